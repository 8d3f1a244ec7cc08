namespace InternetTicketing.Domain.WebClientService {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.ComponentModel;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetSessionSeatDataRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ticketvendor.example/services/WSVistaWebClient.ServiceContracts/1", Order=0)]
        public GetSessionSeatDataRequest GetSessionSeatDataRequest;

        public GetSessionSeatDataRequest1() {
        }
        
        public GetSessionSeatDataRequest1(GetSessionSeatDataRequest GetSessionSeatDataRequest) {
            this.GetSessionSeatDataRequest = GetSessionSeatDataRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SetSelectedSeatsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ticketvendor.example/services/WSVistaWebClient.ServiceContracts/1", Order=0)]
        public SetSelectedSeatsResponse SetSelectedSeatsResult;

        public SetSelectedSeatsResponse1() {
        }
        
        public SetSelectedSeatsResponse1(SetSelectedSeatsResponse SetSelectedSeatsResult) {
            this.SetSelectedSeatsResult = SetSelectedSeatsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class AddConcessionsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ticketvendor.example/services/WSVistaWebClient.ServiceContracts/1", Order=0)]
        public AddConcessionsResponse AddConcessionsResult;

        public AddConcessionsResponse1() {
        }
        
        public AddConcessionsResponse1(AddConcessionsResponse AddConcessionsResult) {
            this.AddConcessionsResult = AddConcessionsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CompleteOrderResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ticketvendor.example/services/WSVistaWebClient.ServiceContracts/1", Order=0)]
        public CompleteOrderResponse CompleteOrderResult;

        public CompleteOrderResponse1() {
        }
        
        public CompleteOrderResponse1(CompleteOrderResponse CompleteOrderResult) {
            this.CompleteOrderResult = CompleteOrderResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ApplyDiscountsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ticketvendor.example/services/WSVistaWebClient.ServiceContracts/1", Order=0)]
        public ApplyDiscountsResponse ApplyDiscountsResult;

        public ApplyDiscountsResponse1() {
        }
        
        public ApplyDiscountsResponse1(ApplyDiscountsResponse ApplyDiscountsResult) {
            this.ApplyDiscountsResult = ApplyDiscountsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class RemoveTicketsRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ticketvendor.example/services/WSVistaWebClient.ServiceContracts/1", Order=0)]
        public RemoveTicketsRequest RemoveTicketsRequest;

        public RemoveTicketsRequest1() {
        }
        
        public RemoveTicketsRequest1(RemoveTicketsRequest RemoveTicketsRequest) {
            this.RemoveTicketsRequest = RemoveTicketsRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class RemoveConcessionsRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ticketvendor.example/services/WSVistaWebClient.ServiceContracts/1", Order=0)]
        public RemoveConcessionsRequest RemoveConcessionsRequest;

        public RemoveConcessionsRequest1() {
        }
        
        public RemoveConcessionsRequest1(RemoveConcessionsRequest RemoveConcessionsRequest) {
            this.RemoveConcessionsRequest = RemoveConcessionsRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class RemoveConcessionsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ticketvendor.example/services/WSVistaWebClient.ServiceContracts/1", Order=0)]
        public RemoveConcessionsResponse RemoveConcessionsResult;

        public RemoveConcessionsResponse1() {
        }
        
        public RemoveConcessionsResponse1(RemoveConcessionsResponse RemoveConcessionsResult) {
            this.RemoveConcessionsResult = RemoveConcessionsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetCardWalletResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ticketvendor.example/services/WSVistaWebClient.ServiceContracts/1", Order=0)]
        public GetCardWalletResponse GetCardWalletResult;

        public GetCardWalletResponse1() {
        }
        
        public GetCardWalletResponse1(GetCardWalletResponse GetCardWalletResult) {
            this.GetCardWalletResult = GetCardWalletResult;
        }
    }
}
