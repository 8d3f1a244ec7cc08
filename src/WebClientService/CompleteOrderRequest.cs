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
    public partial class CompleteOrderRequest : ClientRequest {
        
        private string userSessionIdField;
        
        private PaymentInfo paymentInfoField;
        
        private PaymentInfo[] paymentInfoCollectionField;
        
        private bool performPaymentField;
        
        private string customerEmailField;
        
        private string customerPhoneField;
        
        private string customerNameField;
        
        private bool generatePrintStreamField;
        
        private bool returnPrintStreamField;
        
        private bool unpaidBookingField;
        
        private string printTemplateNameField;
        
        private string optionalMemberIdField;
        
        private bool optionalReturnMemberBalancesField;
        
        private string customerZipCodeField;
        
        private System.Nullable<int> bookingModeField;
        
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
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PaymentInfo PaymentInfo {
            get {
                return this.paymentInfoField;
            }
            set {
                this.paymentInfoField = value;
                this.RaisePropertyChanged("PaymentInfo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        public PaymentInfo[] PaymentInfoCollection {
            get {
                return this.paymentInfoCollectionField;
            }
            set {
                this.paymentInfoCollectionField = value;
                this.RaisePropertyChanged("PaymentInfoCollection");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool PerformPayment {
            get {
                return this.performPaymentField;
            }
            set {
                this.performPaymentField = value;
                this.RaisePropertyChanged("PerformPayment");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CustomerEmail {
            get {
                return this.customerEmailField;
            }
            set {
                this.customerEmailField = value;
                this.RaisePropertyChanged("CustomerEmail");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CustomerPhone {
            get {
                return this.customerPhoneField;
            }
            set {
                this.customerPhoneField = value;
                this.RaisePropertyChanged("CustomerPhone");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CustomerName {
            get {
                return this.customerNameField;
            }
            set {
                this.customerNameField = value;
                this.RaisePropertyChanged("CustomerName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool GeneratePrintStream {
            get {
                return this.generatePrintStreamField;
            }
            set {
                this.generatePrintStreamField = value;
                this.RaisePropertyChanged("GeneratePrintStream");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool ReturnPrintStream {
            get {
                return this.returnPrintStreamField;
            }
            set {
                this.returnPrintStreamField = value;
                this.RaisePropertyChanged("ReturnPrintStream");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool UnpaidBooking {
            get {
                return this.unpaidBookingField;
            }
            set {
                this.unpaidBookingField = value;
                this.RaisePropertyChanged("UnpaidBooking");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string PrintTemplateName {
            get {
                return this.printTemplateNameField;
            }
            set {
                this.printTemplateNameField = value;
                this.RaisePropertyChanged("PrintTemplateName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string OptionalMemberId {
            get {
                return this.optionalMemberIdField;
            }
            set {
                this.optionalMemberIdField = value;
                this.RaisePropertyChanged("OptionalMemberId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool OptionalReturnMemberBalances {
            get {
                return this.optionalReturnMemberBalancesField;
            }
            set {
                this.optionalReturnMemberBalancesField = value;
                this.RaisePropertyChanged("OptionalReturnMemberBalances");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string CustomerZipCode {
            get {
                return this.customerZipCodeField;
            }
            set {
                this.customerZipCodeField = value;
                this.RaisePropertyChanged("CustomerZipCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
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
