/*
 * Outcome codes for a gift evaluation; each item has only a Code and no Name.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    public class GiftResultTypeTable
    {
        /// <summary>
        /// NotConsumeProducts and IsPendingCustomer are the same strings as in
        /// GiftPolicyResultTypeTable. PromotionGiftType and ChanceGiftType match the Promotion and
        /// Chance codes in GiftTypeTable.
        /// </summary>
        public readonly CodeItem NotConsumeProducts = new CodeItem { Code = "NotConsumeProducts" };
        public readonly CodeItem IsPendingCustomer = new CodeItem { Code = "IsPendingCustomer" };
        public readonly CodeItem PromotionGiftType = new CodeItem { Code = "PromotionGiftType" };
        public readonly CodeItem ChanceGiftType = new CodeItem { Code = "ChanceGiftType" };
        public readonly CodeItem ArticleGiftType = new CodeItem { Code = "ArticleGiftType" };
        public readonly CodeItem PreAssignedGiftType = new CodeItem { Code = "PreAssignedGiftType" };
    }
}
