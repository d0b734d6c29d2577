/*
 * Carries a single web code string back to the caller.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.IntentionResponseContext
{
    public class WebCodeResponse
    {
        public string WebCode { get; set; }
    }
}
