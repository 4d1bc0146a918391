using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace OE1FSTokenService
{

    [GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name = "OE1FSWebServiceSoapBinding", Namespace = "https://oe1fs.webservices.rewards-portal.example/services/OE1FSWebService")]
    public class OE1FSWebService : SoapHttpClientProtocol
    {

        private System.Threading.SendOrPostCallback getParticipantConfigurationsOperationCompleted;

        private System.Threading.SendOrPostCallback doParticipantLoginOperationCompleted;

        public OE1FSWebService()
        {
            if (System.Configuration.ConfigurationManager.AppSettings["1FSTokenServiceUrl"] != null)
            {
                this.Url = System.Configuration.ConfigurationManager.AppSettings["1FSTokenServiceUrl"];

                if (System.Configuration.ConfigurationManager.AppSettings["1FSTimeOut"] != null )
                {
                    this.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["1FSTimeOut"]);
                }

            }


        }

        public event getParticipantConfigurationsCompletedEventHandler getParticipantConfigurationsCompleted;

        public event doParticipantLoginCompletedEventHandler doParticipantLoginCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://oe1fs.webservices.rewards-portal.example/services/OE1FSWebService/getParticipantConfigurations", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getParticipantConfigurationsResponse", Namespace = "https://oe1fs.webservices.rewards-portal.example/services/OE1FSWebService")]
        public ParticipantConfigurationsResponse getParticipantConfigurations([System.Xml.Serialization.XmlElementAttribute(Namespace = "https://oe1fs.webservices.rewards-portal.example/services/OE1FSWebService")] ParticipantConfigurationsRequest getParticipantConfigurationsRequest)
        {
            object[] results = this.Invoke("getParticipantConfigurations", new object[] {
                        getParticipantConfigurationsRequest});
            return ((ParticipantConfigurationsResponse)(results[0]));
        }

        public System.IAsyncResult BegingetParticipantConfigurations(ParticipantConfigurationsRequest getParticipantConfigurationsRequest, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("getParticipantConfigurations", new object[] {
                        getParticipantConfigurationsRequest}, callback, asyncState);
        }

        public ParticipantConfigurationsResponse EndgetParticipantConfigurations(System.IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((ParticipantConfigurationsResponse)(results[0]));
        }

        public void getParticipantConfigurationsAsync(ParticipantConfigurationsRequest getParticipantConfigurationsRequest)
        {
            this.getParticipantConfigurationsAsync(getParticipantConfigurationsRequest, null);
        }

        public void getParticipantConfigurationsAsync(ParticipantConfigurationsRequest getParticipantConfigurationsRequest, object userState)
        {
            if ((this.getParticipantConfigurationsOperationCompleted == null))
            {
                this.getParticipantConfigurationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetParticipantConfigurationsOperationCompleted);
            }
            this.InvokeAsync("getParticipantConfigurations", new object[] {
                        getParticipantConfigurationsRequest}, this.getParticipantConfigurationsOperationCompleted, userState);
        }

        private void OngetParticipantConfigurationsOperationCompleted(object arg)
        {
            if ((this.getParticipantConfigurationsCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getParticipantConfigurationsCompleted(this, new getParticipantConfigurationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://oe1fs.webservices.rewards-portal.example/services/OE1FSWebService/doParticipantLogin", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("doParticipantLoginResponse", Namespace = "https://oe1fs.webservices.rewards-portal.example/services/OE1FSWebService")]
        public ParticipantLoginResponse doParticipantLogin([System.Xml.Serialization.XmlElementAttribute(Namespace = "https://oe1fs.webservices.rewards-portal.example/services/OE1FSWebService")] ParticipantLoginRequest doParticipantLoginRequest)
        {
            object[] results = this.Invoke("doParticipantLogin", new object[] {
                        doParticipantLoginRequest});
            return ((ParticipantLoginResponse)(results[0]));
        }

        public System.IAsyncResult BegindoParticipantLogin(ParticipantLoginRequest doParticipantLoginRequest, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("doParticipantLogin", new object[] {
                        doParticipantLoginRequest}, callback, asyncState);
        }

        public ParticipantLoginResponse EnddoParticipantLogin(System.IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((ParticipantLoginResponse)(results[0]));
        }

        public void doParticipantLoginAsync(ParticipantLoginRequest doParticipantLoginRequest)
        {
            this.doParticipantLoginAsync(doParticipantLoginRequest, null);
        }

        public void doParticipantLoginAsync(ParticipantLoginRequest doParticipantLoginRequest, object userState)
        {
            if ((this.doParticipantLoginOperationCompleted == null))
            {
                this.doParticipantLoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoParticipantLoginOperationCompleted);
            }
            this.InvokeAsync("doParticipantLogin", new object[] {
                        doParticipantLoginRequest}, this.doParticipantLoginOperationCompleted, userState);
        }

        private void OndoParticipantLoginOperationCompleted(object arg)
        {
            if ((this.doParticipantLoginCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doParticipantLoginCompleted(this, new doParticipantLoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        public new void CancelAsync(object userState)
        {
            base.CancelAsync(userState);
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getParticipantConfigurationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {

        private object[] results;

        internal getParticipantConfigurationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public ParticipantConfigurationsResponse Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((ParticipantConfigurationsResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class doParticipantLoginCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {

        private object[] results;

        internal doParticipantLoginCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public ParticipantLoginResponse Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((ParticipantLoginResponse)(this.results[0]));
            }
        }
    }
}
#pragma warning restore 1591
