using OneFSServices.Order.OrderManagementService;
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
public delegate void getParticipantItemsCompletedEventHandler(object sender, getParticipantItemsCompletedEventArgs e);
