using System.Xml.Serialization;

namespace InternetTicketing.Domain.WebClientService
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.example/services/WebClient.ServiceContracts/1")]
    public enum SeatStyle {
        
        /// <remarks/>
        Normal,
        
        /// <remarks/>
        SofaLeft,
        
        /// <remarks/>
        SofaMiddle,
        
        /// <remarks/>
        SofaRight,
    }
}
