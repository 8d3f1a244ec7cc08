namespace InternetTicketing.Domain.WebClientService
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ticketvendor.example/services/WSVistaWebClient.ServiceContracts/1")]
    public partial class RemoveConcessionsRequest : ClientRequest {
        
        private string userSessionIdField;
        
        private ConcessionRemoval[] concessionRemovalsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string UserSessionId {
            get {
                return this.userSessionIdField;
            }
            set {
                this.userSessionIdField = value;
                this.RaisePropertyChanged("UserSessionId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        public ConcessionRemoval[] ConcessionRemovals {
            get {
                return this.concessionRemovalsField;
            }
            set {
                this.concessionRemovalsField = value;
                this.RaisePropertyChanged("ConcessionRemovals");
            }
        }
    }
}
