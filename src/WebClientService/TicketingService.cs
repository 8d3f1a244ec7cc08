namespace InternetTicketing.Domain.WebClientService {
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ticketvendor.example/services/WSVistaWebClient.ServiceContracts/1", ConfigurationName="WebClientService.TicketingService")]
    [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    public interface TicketingService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ticketvendor.example/services/WSVistaWebClient.ServiceContracts/1/GetOrder", ReplyAction="*")]
        GetOrderResponse1 GetOrder(GetOrderRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ticketvendor.example/services/WSVistaWebClient.ServiceContracts/1/CancelOrder", ReplyAction="*")]
        CancelOrderResponse CancelOrder(CancelOrderRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ticketvendor.example/services/WSVistaWebClient.ServiceContracts/1/ResetOrderExpiry", ReplyAction="*")]
        ResetOrderExpiryResponse1 ResetOrderExpiry(ResetOrderExpiryRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ticketvendor.example/services/WSVistaWebClient.ServiceContracts/1/AddTickets", ReplyAction="*")]
        AddTicketsResponse1 AddTickets(AddTicketsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ticketvendor.example/services/WSVistaWebClient.ServiceContracts/1/AddConcessions", ReplyAction="*")]
        AddConcessionsResponse1 AddConcessions(AddConcessionsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ticketvendor.example/services/WSVistaWebClient.ServiceContracts/1/GetSessionSeatData", ReplyAction="*")]
        GetSessionSeatDataResponse1 GetSessionSeatData(GetSessionSeatDataRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ticketvendor.example/services/WSVistaWebClient.ServiceContracts/1/SetSelectedSeats", ReplyAction="*")]
        SetSelectedSeatsResponse1 SetSelectedSeats(SetSelectedSeatsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ticketvendor.example/services/WSVistaWebClient.ServiceContracts/1/ExternalPaymentStarting", ReplyAction="*")]
        ExternalPaymentStartingResponse1 ExternalPaymentStarting(ExternalPaymentStartingRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ticketvendor.example/services/WSVistaWebClient.ServiceContracts/1/CompleteOrder", ReplyAction="*")]
        CompleteOrderResponse1 CompleteOrder(CompleteOrderRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ticketvendor.example/services/WSVistaWebClient.ServiceContracts/1/ApplyDiscounts", ReplyAction="*")]
        ApplyDiscountsResponse1 ApplyDiscounts(ApplyDiscountsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ticketvendor.example/services/WSVistaWebClient.ServiceContracts/1/RemoveTickets", ReplyAction="*")]
        RemoveTicketsResponse1 RemoveTickets(RemoveTicketsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ticketvendor.example/services/WSVistaWebClient.ServiceContracts/1/RemoveConcessions", ReplyAction="*")]
        RemoveConcessionsResponse1 RemoveConcessions(RemoveConcessionsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ticketvendor.example/services/WSVistaWebClient.ServiceContracts/1/ValidateMemberTickets", ReplyAction="*")]
        ValidateMemberTicket1 ValidateMemberTickets(ValidateMemberTicket request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ticketvendor.example/services/WSVistaWebClient.ServiceContracts/1/GetCardWallet", ReplyAction="*")]
        GetCardWalletResponse1 GetCardWallet(GetCardWalletRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ticketvendor.example/services/WSVistaWebClient.ServiceContracts/1/RemoveCardFromWallet", ReplyAction="*")]
        RemoveCardFromWalletResponse1 RemoveCardFromWallet(RemoveCardFromWalletRequest1 request);
    }
}
