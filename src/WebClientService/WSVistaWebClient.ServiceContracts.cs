namespace InternetTicketing.Domain.WebClientService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetSessionSeatDataResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ticketvendor.example/services/WSVistaWebClient.ServiceContracts/1", Order=0)]
        public GetSessionSeatDataResponse GetSessionSeatDataResult;

        public GetSessionSeatDataResponse1() {
        }
        
        public GetSessionSeatDataResponse1(GetSessionSeatDataResponse GetSessionSeatDataResult) {
            this.GetSessionSeatDataResult = GetSessionSeatDataResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SetSelectedSeatsRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ticketvendor.example/services/WSVistaWebClient.DataTypes/1/", Order=0)]
        public SetSelectedSeatsRequest SetSelectedSeatsRequest;

        public SetSelectedSeatsRequest1() {
        }
        
        public SetSelectedSeatsRequest1(SetSelectedSeatsRequest SetSelectedSeatsRequest) {
            this.SetSelectedSeatsRequest = SetSelectedSeatsRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ExternalPaymentStartingRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ticketvendor.example/services/WSVistaWebClient.ServiceContracts/1", Order=0)]
        public ExternalPaymentStartingRequest ExternalPaymentStartingRequest;

        public ExternalPaymentStartingRequest1() {
        }
        
        public ExternalPaymentStartingRequest1(ExternalPaymentStartingRequest ExternalPaymentStartingRequest) {
            this.ExternalPaymentStartingRequest = ExternalPaymentStartingRequest;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ExternalPaymentStartingResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ticketvendor.example/services/WSVistaWebClient.ServiceContracts/1", Order=0)]
        public ExternalPaymentStartingResponse ExternalPaymentStartingResult;

        public ExternalPaymentStartingResponse1() {
        }
        
        public ExternalPaymentStartingResponse1(ExternalPaymentStartingResponse ExternalPaymentStartingResult) {
            this.ExternalPaymentStartingResult = ExternalPaymentStartingResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CompleteOrderRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ticketvendor.example/services/WSVistaWebClient.ServiceContracts/1", Order=0)]
        public CompleteOrderRequest CompleteOrderRequest;

        public CompleteOrderRequest1() {
        }
        
        public CompleteOrderRequest1(CompleteOrderRequest CompleteOrderRequest) {
            this.CompleteOrderRequest = CompleteOrderRequest;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ApplyDiscountsRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ticketvendor.example/services/WSVistaWebClient.ServiceContracts/1", Order=0)]
        public ApplyDiscountsRequest SelectItemDiscountsRequest;

        public ApplyDiscountsRequest1() {
        }
        
        public ApplyDiscountsRequest1(ApplyDiscountsRequest SelectItemDiscountsRequest) {
            this.SelectItemDiscountsRequest = SelectItemDiscountsRequest;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RemoveTicketsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ticketvendor.example/services/WSVistaWebClient.ServiceContracts/1", Order=0)]
        public RemoveTicketsResponse RemoveTicketsResult;

        public RemoveTicketsResponse1() {
        }
        
        public RemoveTicketsResponse1(RemoveTicketsResponse RemoveTicketsResult) {
            this.RemoveTicketsResult = RemoveTicketsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ValidateMemberTicket {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ticketvendor.example/services/WSVistaWebClient.DataTypes/1/", Order=0)]
        public ValidateMemberTicketRequest ValidateMemberTicketRequest;

        public ValidateMemberTicket() {
        }
        
        public ValidateMemberTicket(ValidateMemberTicketRequest ValidateMemberTicketRequest) {
            this.ValidateMemberTicketRequest = ValidateMemberTicketRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ValidateMemberTicket1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ticketvendor.example/services/WSVistaWebClient.ServiceContracts/1", Order=0)]
        public ValidateMemberTicketResponse ValidateMemberTicketResult;

        public ValidateMemberTicket1() {
        }
        
        public ValidateMemberTicket1(ValidateMemberTicketResponse ValidateMemberTicketResult) {
            this.ValidateMemberTicketResult = ValidateMemberTicketResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetCardWalletRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ticketvendor.example/services/WSVistaWebClient.ServiceContracts/1", Order=0)]
        public GetCardWalletRequest GetCardWalletRequest;

        public GetCardWalletRequest1() {
        }
        
        public GetCardWalletRequest1(GetCardWalletRequest GetCardWalletRequest) {
            this.GetCardWalletRequest = GetCardWalletRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class RemoveCardFromWalletRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ticketvendor.example/services/WSVistaWebClient.ServiceContracts/1", Order=0)]
        public RemoveCardFromWalletRequest RemoveCardFromWalletRequest;

        public RemoveCardFromWalletRequest1() {
        }
        
        public RemoveCardFromWalletRequest1(RemoveCardFromWalletRequest RemoveCardFromWalletRequest) {
            this.RemoveCardFromWalletRequest = RemoveCardFromWalletRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class RemoveCardFromWalletResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ticketvendor.example/services/WSVistaWebClient.ServiceContracts/1", Order=0)]
        public RemoveCardFromWalletResponse RemoveCardFromWalletResult;

        public RemoveCardFromWalletResponse1() {
        }
        
        public RemoveCardFromWalletResponse1(RemoveCardFromWalletResponse RemoveCardFromWalletResult) {
            this.RemoveCardFromWalletResult = RemoveCardFromWalletResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class TicketingServiceClient : System.ServiceModel.ClientBase<TicketingService>, TicketingService {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TicketingServiceClient"/> class.
        /// </summary>
        public TicketingServiceClient() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TicketingServiceClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">The endpoint configuration name.</param>
        public TicketingServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TicketingServiceClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">The endpoint configuration name.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public TicketingServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TicketingServiceClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">The endpoint configuration name.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public TicketingServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TicketingServiceClient"/> class.
        /// </summary>
        /// <param name="binding">The binding.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public TicketingServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetOrderResponse1 TicketingService.GetOrder(GetOrderRequest1 request) {
            return base.Channel.GetOrder(request);
        }
        
        /// <summary>
        /// gets an existing order
        /// </summary>
        public GetOrderResponse GetOrder(GetOrderRequest GetOrderRequest) {
            GetOrderRequest1 inValue = new GetOrderRequest1();
            inValue.GetOrderRequest = GetOrderRequest;
            GetOrderResponse1 retVal = ((TicketingService)(this)).GetOrder(inValue);
            return retVal.GetOrderResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CancelOrderResponse TicketingService.CancelOrder(CancelOrderRequest1 request) {
            return base.Channel.CancelOrder(request);
        }
        
        /// <summary>
        /// cancels an order
        /// </summary>
        public Response CancelOrder(CancelOrderRequest CancelOrderRequest) {
            CancelOrderRequest1 inValue = new CancelOrderRequest1();
            inValue.CancelOrderRequest = CancelOrderRequest;
            CancelOrderResponse retVal = ((TicketingService)(this)).CancelOrder(inValue);
            return retVal.CancelOrderResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ResetOrderExpiryResponse1 TicketingService.ResetOrderExpiry(ResetOrderExpiryRequest1 request) {
            return base.Channel.ResetOrderExpiry(request);
        }
        
        /// <summary>
        /// reset the timer on an order
        /// </summary>
        public ResetOrderExpiryResponse ResetOrderExpiry(ResetOrderExpiryRequest ResetOrderExpiryRequest) {
            ResetOrderExpiryRequest1 inValue = new ResetOrderExpiryRequest1();
            inValue.ResetOrderExpiryRequest = ResetOrderExpiryRequest;
            ResetOrderExpiryResponse1 retVal = ((TicketingService)(this)).ResetOrderExpiry(inValue);
            return retVal.ResetOrderExpiryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddTicketsResponse1 TicketingService.AddTickets(AddTicketsRequest1 request) {
            return base.Channel.AddTickets(request);
        }
        
        /// <summary>
        /// adds tickets to the order
        /// </summary>
        public AddTicketsResponse AddTickets(AddTicketsRequest AddTicketsRequest) {
            AddTicketsRequest1 inValue = new AddTicketsRequest1();
            inValue.AddTicketsRequest = AddTicketsRequest;
            AddTicketsResponse1 retVal = ((TicketingService)(this)).AddTickets(inValue);
            return retVal.AddTicketsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddConcessionsResponse1 TicketingService.AddConcessions(AddConcessionsRequest1 request) {
            return base.Channel.AddConcessions(request);
        }
        
        /// <summary>
        /// adds concessions to the order
        /// </summary>
        public AddConcessionsResponse AddConcessions(AddConcessionsRequest AddConcessionsRequest) {
            AddConcessionsRequest1 inValue = new AddConcessionsRequest1();
            inValue.AddConcessionsRequest = AddConcessionsRequest;
            AddConcessionsResponse1 retVal = ((TicketingService)(this)).AddConcessions(inValue);
            return retVal.AddConcessionsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSessionSeatDataResponse1 TicketingService.GetSessionSeatData(GetSessionSeatDataRequest1 request) {
            return base.Channel.GetSessionSeatData(request);
        }
        
        /// <summary>
        /// gets seating data for a specific session
        /// </summary>
        public GetSessionSeatDataResponse GetSessionSeatData(GetSessionSeatDataRequest GetSessionSeatDataRequest) {
            GetSessionSeatDataRequest1 inValue = new GetSessionSeatDataRequest1();
            inValue.GetSessionSeatDataRequest = GetSessionSeatDataRequest;
            GetSessionSeatDataResponse1 retVal = ((TicketingService)(this)).GetSessionSeatData(inValue);
            return retVal.GetSessionSeatDataResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetSelectedSeatsResponse1 TicketingService.SetSelectedSeats(SetSelectedSeatsRequest1 request) {
            return base.Channel.SetSelectedSeats(request);
        }
        
        /// <summary>
        /// sets selected seats for a session
        /// </summary>
        public SetSelectedSeatsResponse SetSelectedSeats(SetSelectedSeatsRequest SetSelectedSeatsRequest) {
            SetSelectedSeatsRequest1 inValue = new SetSelectedSeatsRequest1();
            inValue.SetSelectedSeatsRequest = SetSelectedSeatsRequest;
            SetSelectedSeatsResponse1 retVal = ((TicketingService)(this)).SetSelectedSeats(inValue);
            return retVal.SetSelectedSeatsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ExternalPaymentStartingResponse1 TicketingService.ExternalPaymentStarting(ExternalPaymentStartingRequest1 request) {
            return base.Channel.ExternalPaymentStarting(request);
        }
        
        /// <summary>
        /// starts the external payment
        /// </summary>
        public ExternalPaymentStartingResponse ExternalPaymentStarting(ExternalPaymentStartingRequest ExternalPaymentStartingRequest) {
            ExternalPaymentStartingRequest1 inValue = new ExternalPaymentStartingRequest1();
            inValue.ExternalPaymentStartingRequest = ExternalPaymentStartingRequest;
            ExternalPaymentStartingResponse1 retVal = ((TicketingService)(this)).ExternalPaymentStarting(inValue);
            return retVal.ExternalPaymentStartingResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CompleteOrderResponse1 TicketingService.CompleteOrder(CompleteOrderRequest1 request) {
            return base.Channel.CompleteOrder(request);
        }
        
        /// <summary>
        /// completes the order
        /// </summary>
        public CompleteOrderResponse CompleteOrder(CompleteOrderRequest CompleteOrderRequest) {
            CompleteOrderRequest1 inValue = new CompleteOrderRequest1();
            inValue.CompleteOrderRequest = CompleteOrderRequest;
            CompleteOrderResponse1 retVal = ((TicketingService)(this)).CompleteOrder(inValue);
            return retVal.CompleteOrderResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ApplyDiscountsResponse1 TicketingService.ApplyDiscounts(ApplyDiscountsRequest1 request) {
            return base.Channel.ApplyDiscounts(request);
        }
        
        /// <summary>
        /// applies discounts to the order
        /// </summary>
        public ApplyDiscountsResponse ApplyDiscounts(ApplyDiscountsRequest SelectItemDiscountsRequest) {
            ApplyDiscountsRequest1 inValue = new ApplyDiscountsRequest1();
            inValue.SelectItemDiscountsRequest = SelectItemDiscountsRequest;
            ApplyDiscountsResponse1 retVal = ((TicketingService)(this)).ApplyDiscounts(inValue);
            return retVal.ApplyDiscountsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RemoveTicketsResponse1 TicketingService.RemoveTickets(RemoveTicketsRequest1 request) {
            return base.Channel.RemoveTickets(request);
        }
        
        /// <summary>
        /// removes tickets from the order
        /// </summary>
        public RemoveTicketsResponse RemoveTickets(RemoveTicketsRequest RemoveTicketsRequest) {
            RemoveTicketsRequest1 inValue = new RemoveTicketsRequest1();
            inValue.RemoveTicketsRequest = RemoveTicketsRequest;
            RemoveTicketsResponse1 retVal = ((TicketingService)(this)).RemoveTickets(inValue);
            return retVal.RemoveTicketsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RemoveConcessionsResponse1 TicketingService.RemoveConcessions(RemoveConcessionsRequest1 request) {
            return base.Channel.RemoveConcessions(request);
        }
        
        /// <summary>
        /// removes concessions from the order
        /// </summary>
        public RemoveConcessionsResponse RemoveConcessions(RemoveConcessionsRequest RemoveConcessionsRequest) {
            RemoveConcessionsRequest1 inValue = new RemoveConcessionsRequest1();
            inValue.RemoveConcessionsRequest = RemoveConcessionsRequest;
            RemoveConcessionsResponse1 retVal = ((TicketingService)(this)).RemoveConcessions(inValue);
            return retVal.RemoveConcessionsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValidateMemberTicket1 TicketingService.ValidateMemberTickets(ValidateMemberTicket request) {
            return base.Channel.ValidateMemberTickets(request);
        }
        
        /// <summary>
        /// validates the given member tickets
        /// </summary>
        public ValidateMemberTicketResponse ValidateMemberTickets(ValidateMemberTicketRequest ValidateMemberTicketRequest) {
            ValidateMemberTicket inValue = new ValidateMemberTicket();
            inValue.ValidateMemberTicketRequest = ValidateMemberTicketRequest;
            ValidateMemberTicket1 retVal = ((TicketingService)(this)).ValidateMemberTickets(inValue);
            return retVal.ValidateMemberTicketResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCardWalletResponse1 TicketingService.GetCardWallet(GetCardWalletRequest1 request) {
            return base.Channel.GetCardWallet(request);
        }
        
        /// <summary>
        /// gets the cards stored in the wallet
        /// </summary>
        public GetCardWalletResponse GetCardWallet(GetCardWalletRequest GetCardWalletRequest) {
            GetCardWalletRequest1 inValue = new GetCardWalletRequest1();
            inValue.GetCardWalletRequest = GetCardWalletRequest;
            GetCardWalletResponse1 retVal = ((TicketingService)(this)).GetCardWallet(inValue);
            return retVal.GetCardWalletResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RemoveCardFromWalletResponse1 TicketingService.RemoveCardFromWallet(RemoveCardFromWalletRequest1 request) {
            return base.Channel.RemoveCardFromWallet(request);
        }
        
        /// <summary>
        /// removes the given card from the wallet
        /// </summary>
        public RemoveCardFromWalletResponse RemoveCardFromWallet(RemoveCardFromWalletRequest RemoveCardFromWalletRequest) {
            RemoveCardFromWalletRequest1 inValue = new RemoveCardFromWalletRequest1();
            inValue.RemoveCardFromWalletRequest = RemoveCardFromWalletRequest;
            RemoveCardFromWalletResponse1 retVal = ((TicketingService)(this)).RemoveCardFromWallet(inValue);
            return retVal.RemoveCardFromWalletResult;
        }
    }
}
