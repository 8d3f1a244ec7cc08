namespace InternetTicketing.Domain.WebClientService
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vista.co.nz/services/WSVistaWebClient.ServiceContracts/1")]
    public partial class ApplyDiscountsRequest : ClientRequest {
        
        private string userSessionIdField;
        
        private ConcessionDiscountApplied[] concessionDiscountsField;
        
        private TicketDiscountApplied[] ticketDiscountsField;
        
        private bool returnOrderField;
        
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
        public ConcessionDiscountApplied[] ConcessionDiscounts {
            get {
                return this.concessionDiscountsField;
            }
            set {
                this.concessionDiscountsField = value;
                this.RaisePropertyChanged("ConcessionDiscounts");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        public TicketDiscountApplied[] TicketDiscounts {
            get {
                return this.ticketDiscountsField;
            }
            set {
                this.ticketDiscountsField = value;
                this.RaisePropertyChanged("TicketDiscounts");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool ReturnOrder {
            get {
                return this.returnOrderField;
            }
            set {
                this.returnOrderField = value;
                this.RaisePropertyChanged("ReturnOrder");
            }
        }
    }
}
