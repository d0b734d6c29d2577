/*
 * Carries the outcome of adding a customer as a single string.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.IntentionResponseContext
{
    public class AddCustomerResponse
    {
        public string Result { get; set; }
    }
}
