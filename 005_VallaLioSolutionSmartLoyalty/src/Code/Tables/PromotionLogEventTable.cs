/*
 * Events recorded in a promotion's log: creation, update, activation, deactivation and a change to
 * the validity end date.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    public class PromotionLogEventTable
    {
        /// <summary>
        /// In each item, Name and Description hold the same Spanish label.
        /// </summary>
        public readonly CodeItem Creation = new CodeItem { Code = "Creation", Name = "Creación de promociones", Description = "Creación de promociones" };
        public readonly CodeItem Update = new CodeItem { Code = "Update", Name = "Actualización de promoción", Description = "Actualizacion de promoción" };
        public readonly CodeItem Activation = new CodeItem { Code = "Activation", Name = "Activación de promoción", Description = "Activación de promoción" };
        public readonly CodeItem Deactivation = new CodeItem { Code = "Deactivation", Name = "Desactivación de promoción", Description = "Desactivación de promoción" };
        /// <summary>
        /// UpdateValidTo has its own code, distinct from the general Update event.
        /// </summary>
        public readonly CodeItem UpdateValidTo = new CodeItem { Code = "UpdateValidTo", Name = "Modificación de vigencia", Description = "Modificación de vigencia" };
    }
}
