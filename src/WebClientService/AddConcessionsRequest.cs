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
    public partial class AddConcessionsRequest : ClientRequest {
        
        private string userSessionIdField;
        
        private string cinemaIdField;
        
        private Concession[] concessionsField;
        
        private bool returnOrderField;
        
        private bool processOrderValueField;
        
        private System.Nullable<int> bookingModeField;

        private string sessionIdField;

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
        public string CinemaId {
            get {
                return this.cinemaIdField;
            }
            set {
                this.cinemaIdField = value;
                this.RaisePropertyChanged("CinemaId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        public Concession[] Concessions {
            get {
                return this.concessionsField;
            }
            set {
                this.concessionsField = value;
                this.RaisePropertyChanged("Concessions");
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool ProcessOrderValue {
            get {
                return this.processOrderValueField;
            }
            set {
                this.processOrderValueField = value;
                this.RaisePropertyChanged("ProcessOrderValue");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<int> BookingMode {
            get {
                return this.bookingModeField;
            }
            set {
                this.bookingModeField = value;
                this.RaisePropertyChanged("BookingMode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string SessionId {
            get {
                return this.sessionIdField;
            }
            set {
                this.sessionIdField = value;
                this.RaisePropertyChanged("SessionId");
            }
        }
    }
}
