/*
 * Lifecycle states of a benefit, with Spanish names: acquired, consumed, available and expired.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    public class BenefitStatusTable:CodeTable
    {
        public readonly CodeItem Acquired = new CodeItem { Code = Code.Acquired, Name = "Adquirida" };
        /// <summary>
        /// BurntOut is the code for the state displayed as "Consumida", so the code and the Name
        /// use different words for it.
        /// </summary>
        public readonly CodeItem BurntOut = new CodeItem { Code = Code.BurntOut, Name = "Consumida" };
        public readonly CodeItem Available = new CodeItem { Code = Code.Available, Name = "Disponible" };
        public readonly CodeItem Expired = new CodeItem { Code = Code.Expired, Name = "Expirada" };

        /// <summary>
        /// These constants mirror the item Codes so the strings can be used in switch labels.
        /// </summary>
        public struct Code
        {
            public const string Acquired = "Acquired";
            public const string BurntOut = "BurntOut";
            public const string Available = "Available";
            public const string Expired = "Expired";
        }
    }
}
