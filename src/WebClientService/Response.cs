namespace InternetTicketing.Domain.WebClientService
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using Vista.Service.SOAP.Faults.VistaWebClient.ServiceContracts;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ticketvendor.example/services/WSVistaWebClient.ServiceContracts/1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetOrderResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RemoveConcessionsResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResetOrderExpiryResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AddTicketsResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AddConcessionsResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetSessionSeatDataResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SetSelectedSeatsResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExternalPaymentStartingResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CompleteOrderResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplyDiscountsResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RemoveTicketsResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ValidateMemberTicketResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetCardWalletResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RemoveCardFromWalletResponse))]
    public partial class Response : object, System.ComponentModel.INotifyPropertyChanged {
        
        private CommandResult resultField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CommandResult Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
