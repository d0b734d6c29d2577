/*
 * Two gift kinds whose codes end in GiftType, matching the PromotionGiftType and ChanceGiftType
 * entries of GiftResultTypeTable.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    public class GiftTypeTable : CodeTable
    {
        public readonly CodeItem Promotion = new CodeItem { Code = "PromotionGiftType" };
        public readonly CodeItem Chance = new CodeItem { Code = "ChanceGiftType" };
    }
}
