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
    public partial class AddTicketsRequest : ClientRequest {
        
        private string userSessionIdField;
        
        private string cinemaIdField;
        
        private string sessionIdField;
        
        private TicketType[] ticketTypesField;
        
        private bool returnOrderField;
        
        private bool returnSeatDataField;
        
        private bool processOrderValueField;
        
        private bool userSelectedSeatingSupportedField;
        
        private bool skipAutoAllocationField;
        
        private bool includeAllSeatPrioritiesField;
        
        private bool includeSeatNumbersField;
        
        private bool excludeAreasWithoutTicketsField;
        
        private bool returnDiscountInfoField;
        
        private System.Nullable<int> bookingFeeOverrideField;
        
        private System.Nullable<int> bookingModeField;

        private bool reorderSessionTicketsField;
        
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
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string SessionId {
            get {
                return this.sessionIdField;
            }
            set {
                this.sessionIdField = value;
                this.RaisePropertyChanged("SessionId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        public TicketType[] TicketTypes {
            get {
                return this.ticketTypesField;
            }
            set {
                this.ticketTypesField = value;
                this.RaisePropertyChanged("TicketTypes");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool ReturnSeatData {
            get {
                return this.returnSeatDataField;
            }
            set {
                this.returnSeatDataField = value;
                this.RaisePropertyChanged("ReturnSeatData");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool UserSelectedSeatingSupported {
            get {
                return this.userSelectedSeatingSupportedField;
            }
            set {
                this.userSelectedSeatingSupportedField = value;
                this.RaisePropertyChanged("UserSelectedSeatingSupported");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool SkipAutoAllocation {
            get {
                return this.skipAutoAllocationField;
            }
            set {
                this.skipAutoAllocationField = value;
                this.RaisePropertyChanged("SkipAutoAllocation");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool IncludeAllSeatPriorities {
            get {
                return this.includeAllSeatPrioritiesField;
            }
            set {
                this.includeAllSeatPrioritiesField = value;
                this.RaisePropertyChanged("IncludeAllSeatPriorities");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool IncludeSeatNumbers {
            get {
                return this.includeSeatNumbersField;
            }
            set {
                this.includeSeatNumbersField = value;
                this.RaisePropertyChanged("IncludeSeatNumbers");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool ExcludeAreasWithoutTickets {
            get {
                return this.excludeAreasWithoutTicketsField;
            }
            set {
                this.excludeAreasWithoutTicketsField = value;
                this.RaisePropertyChanged("ExcludeAreasWithoutTickets");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool ReturnDiscountInfo {
            get {
                return this.returnDiscountInfoField;
            }
            set {
                this.returnDiscountInfoField = value;
                this.RaisePropertyChanged("ReturnDiscountInfo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public System.Nullable<int> BookingFeeOverride {
            get {
                return this.bookingFeeOverrideField;
            }
            set {
                this.bookingFeeOverrideField = value;
                this.RaisePropertyChanged("BookingFeeOverride");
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public bool ReorderSessionTickets {
            get {
                return this.reorderSessionTicketsField;
            }
            set {
                this.reorderSessionTicketsField = value;
                this.RaisePropertyChanged("ReorderSessionTickets");
            }
        }
    }
}
