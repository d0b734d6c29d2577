/*
 * Both fields are nullable, so a response can leave the points or the pending state unset.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.IntentionResponseContext
{
    public class CustomerPointsResponse
    {
        public int? CustomerPoints { get; set; }

        public bool? PendingPoints { get; set; }
    }
}
