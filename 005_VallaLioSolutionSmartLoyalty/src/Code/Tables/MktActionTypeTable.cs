/*
 * Kinds of marketing action: mail, send mail, export, push notification, alert message and points
 * assignment.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    public class MktActionTypeTable : CodeTable
    {
        /// <summary>
        /// MktMailAction and MktAlertMessageAction leave Name unset, unlike the other four, which
        /// carry Spanish labels.
        /// </summary>
        public readonly CodeItem MktMailAction = new CodeItem { Code = "MktMailAction" };
        public readonly CodeItem MktSendMailAction = new CodeItem { Code = "MktSendMailAction", Name = "Acción de mail"};
        public readonly CodeItem MktExportAction = new CodeItem { Code = "MktExportAction", Name = "Acción de exportación"};
        public readonly CodeItem MktPushMessageAction = new CodeItem { Code = "MktPushMessageAction", Name = "Acción de notificaciones push" };
        public readonly CodeItem MktAlertMessageAction = new CodeItem { Code = "MktAlertMessageAction" };
        public readonly CodeItem MktAsignationPointsAction = new CodeItem { Code = "MktAsignationPointsAction", Name = "Acción de asignación de puntos" };
    }
}
