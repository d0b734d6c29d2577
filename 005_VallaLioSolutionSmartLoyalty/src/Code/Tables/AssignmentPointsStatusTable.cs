/*
 * Status values for a points assignment: pending evaluation, approved or refused.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    public class AssignmentPointsStatusTable 
    {
        public readonly CodeItem PendingEvaluation = new CodeItem { Code = Code.PendingEvaluation, Name = "Pendiente de Evaluacion" };
        public readonly CodeItem Approved = new CodeItem { Code = Code.Approved, Name = "Aprobado" };
        public readonly CodeItem Refused = new CodeItem { Code = Code.Refused, Name = "Rechazado" };



        /// <summary>
        /// These constants supply the item Codes, so the same strings can appear where a
        /// compile-time constant is required, such as switch labels, and each constant always
        /// matches its item.
        /// </summary>
        public struct Code
        {
            public const string Approved = "Approved";
            public const string Refused = "Refused";
            public const string PendingEvaluation = "PendingEvaluation";
        }
    }
}
