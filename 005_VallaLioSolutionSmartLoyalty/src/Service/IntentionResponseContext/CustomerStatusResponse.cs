/*
 * Carries a customer's status as free text, not as an enum value.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.IntentionResponseContext
{
    public class CustomerStatusResponse
    {
        public string CustomerStatus { get; set; }
    }
}
