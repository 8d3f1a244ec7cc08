namespace InternetTicketing.Domain.WebClientService
{
    using System.Diagnostics;
    using System.ServiceModel;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetOrderRequest1 {
        [MessageBodyMember(Namespace="http://vista.co.nz/services/WSVistaWebClient.ServiceContracts/1", Order=0)]
        public GetOrderRequest GetOrderRequest;
        
        public GetOrderRequest1() {
        }
        
        public GetOrderRequest1(GetOrderRequest GetOrderRequest) {
            this.GetOrderRequest = GetOrderRequest;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetOrderResponse1 {
        [MessageBodyMember(Namespace="http://vista.co.nz/services/WSVistaWebClient.ServiceContracts/1", Order=0)]
        public GetOrderResponse GetOrderResult;
        
        public GetOrderResponse1() {
        }
        
        public GetOrderResponse1(GetOrderResponse GetOrderResult) {
            this.GetOrderResult = GetOrderResult;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CancelOrderRequest1 {
        [MessageBodyMember(Namespace="http://vista.co.nz/services/WSVistaWebClient.ServiceContracts/1", Order=0)]
        public CancelOrderRequest CancelOrderRequest;

        public CancelOrderRequest1() {
        }
        
        public CancelOrderRequest1(CancelOrderRequest CancelOrderRequest) {
            this.CancelOrderRequest = CancelOrderRequest;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CancelOrderResponse {
        [MessageBodyMember(Namespace="http://vista.co.nz/services/WSVistaWebClient.ServiceContracts/1", Order=0)]
        public Response CancelOrderResult;
        
        public CancelOrderResponse() {
        }
        
        public CancelOrderResponse(Response CancelOrderResult) {
            this.CancelOrderResult = CancelOrderResult;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ResetOrderExpiryRequest1 {
        [MessageBodyMember(Namespace="http://vista.co.nz/services/WSVistaWebClient.ServiceContracts/1", Order=0)]
        public ResetOrderExpiryRequest ResetOrderExpiryRequest;
        
        public ResetOrderExpiryRequest1() {
        }
        
        public ResetOrderExpiryRequest1(ResetOrderExpiryRequest ResetOrderExpiryRequest) {
            this.ResetOrderExpiryRequest = ResetOrderExpiryRequest;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ResetOrderExpiryResponse1 {
        [MessageBodyMember(Namespace="http://vista.co.nz/services/WSVistaWebClient.ServiceContracts/1", Order=0)]
        public ResetOrderExpiryResponse ResetOrderExpiryResult;
        
        public ResetOrderExpiryResponse1() {
        }
        
        public ResetOrderExpiryResponse1(ResetOrderExpiryResponse ResetOrderExpiryResult) {
            this.ResetOrderExpiryResult = ResetOrderExpiryResult;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddTicketsRequest1 {
        [MessageBodyMember(Namespace="http://vista.co.nz/services/WSVistaWebClient.ServiceContracts/1", Order=0)]
        public AddTicketsRequest AddTicketsRequest;

        public AddTicketsRequest1() {
        }
        
        public AddTicketsRequest1(AddTicketsRequest AddTicketsRequest) {
            this.AddTicketsRequest = AddTicketsRequest;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddTicketsResponse1 {
        [MessageBodyMember(Namespace="http://vista.co.nz/services/WSVistaWebClient.ServiceContracts/1", Order=0)]
        public AddTicketsResponse AddTicketsResult;
        
        public AddTicketsResponse1() {
        }
        
        public AddTicketsResponse1(AddTicketsResponse AddTicketsResult) {
            this.AddTicketsResult = AddTicketsResult;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddConcessionsRequest1 {
        [MessageBodyMember(Namespace="http://vista.co.nz/services/WSVistaWebClient.ServiceContracts/1", Order=0)]
        public AddConcessionsRequest AddConcessionsRequest;

        public AddConcessionsRequest1() {
        }
        
        public AddConcessionsRequest1(AddConcessionsRequest AddConcessionsRequest) {
            this.AddConcessionsRequest = AddConcessionsRequest;
        }
    }
}
