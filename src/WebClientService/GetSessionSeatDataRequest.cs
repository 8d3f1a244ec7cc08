namespace InternetTicketing.Domain.WebClientService
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vista.co.nz/services/WSVistaWebClient.DataTypes/1/")]
    public partial class GetSessionSeatDataRequest : ClientRequest {
        
        private string cinemaIdField;
        
        private string sessionIdField;
        
        private string userSessionIdField;
        
        private bool returnOrderField;
        
        private bool excludeAreasWithoutTicketsField;
        
        private bool includeBrokenSeatsField;
        
        private bool includeHouseSpecialSeatsField;
        
        private bool includeGreyAndSofaSeatsField;
        
        private bool includeAllSeatPrioritiesField;
        
        private bool includeSeatNumbersField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool IncludeBrokenSeats {
            get {
                return this.includeBrokenSeatsField;
            }
            set {
                this.includeBrokenSeatsField = value;
                this.RaisePropertyChanged("IncludeBrokenSeats");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool IncludeHouseSpecialSeats {
            get {
                return this.includeHouseSpecialSeatsField;
            }
            set {
                this.includeHouseSpecialSeatsField = value;
                this.RaisePropertyChanged("IncludeHouseSpecialSeats");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool IncludeGreyAndSofaSeats {
            get {
                return this.includeGreyAndSofaSeatsField;
            }
            set {
                this.includeGreyAndSofaSeatsField = value;
                this.RaisePropertyChanged("IncludeGreyAndSofaSeats");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool IncludeSeatNumbers {
            get {
                return this.includeSeatNumbersField;
            }
            set {
                this.includeSeatNumbersField = value;
                this.RaisePropertyChanged("IncludeSeatNumbers");
            }
        }
    }
}
