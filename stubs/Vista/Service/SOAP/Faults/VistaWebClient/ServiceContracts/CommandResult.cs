// Stand-in: the result code of a ticketing SOAP service call.
namespace Vista.Service.SOAP.Faults.VistaWebClient.ServiceContracts
{
    public enum CommandResult
    {
        Success,

        /// <summary>The call could not be done, for example because the order or an item is not there.</summary>
        Failure
    }
}
