namespace OE1FSTokenService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void doParticipantLoginCompletedEventHandler(object sender, doParticipantLoginCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void getParticipantConfigurationsCompletedEventHandler(object sender, getParticipantConfigurationsCompletedEventArgs e);
}
