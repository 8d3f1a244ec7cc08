namespace InternetTicketing.Domain.WebClientService
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ticketing-vendor.example/services/WSVistaWebClient.DataTypes/1/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetCardWalletRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExternalPaymentStartingRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RemoveCardFromWalletRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetSessionSeatDataRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SetSelectedSeatsRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RemoveTicketsRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RemoveConcessionsRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ValidateMemberTicketRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CancelOrderRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResetOrderExpiryRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetOrderRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AddTicketsRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AddConcessionsRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplyDiscountsRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CompleteOrderRequest))]
    public partial class ClientRequest : object, INotifyPropertyChanged {
        
        private string optionalClientClassField;

        private string optionalClientIdField;

        private string optionalClientNameField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string OptionalClientClass {
            get {
                return this.optionalClientClassField;
            }
            set {
                this.optionalClientClassField = value;
                this.RaisePropertyChanged("OptionalClientClass");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string OptionalClientId {
            get {
                return this.optionalClientIdField;
            }
            set {
                this.optionalClientIdField = value;
                this.RaisePropertyChanged("OptionalClientId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string OptionalClientName {
            get {
                return this.optionalClientNameField;
            }
            set {
                this.optionalClientNameField = value;
                this.RaisePropertyChanged("OptionalClientName");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ticketing-vendor.example/services/WSVistaWebClient.ServiceContracts/1")]
    public partial class GetOrderRequest : ClientRequest {
        
        private string userSessionIdField;

        private bool processOrderValueField;

        private System.Nullable<int> bookingModeField;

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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool ProcessOrderValue {
            get {
                return this.processOrderValueField;
            }
            set {
                this.processOrderValueField = value;
                this.RaisePropertyChanged("ProcessOrderValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<int> BookingMode {
            get {
                return this.bookingModeField;
            }
            set {
                this.bookingModeField = value;
                this.RaisePropertyChanged("BookingMode");
            }
        }
    }
}
