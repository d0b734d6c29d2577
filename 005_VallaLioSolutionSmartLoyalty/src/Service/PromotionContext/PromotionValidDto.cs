/*
 * Internal result pairing a name and message with a validity flag.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.PromotionContext
{
    class PromotionValidDto
    {
        public string Name { get; set; }

        public string Message { get; set; }

        public bool PromotionIsValid { get; set; }
    }
}
