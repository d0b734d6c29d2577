/*
 * Lists the event types that label changes to a points balance, plus the setup events NewCustomer
 * and NewBranchOffice, each a readonly CodeItem keyed by its Code. The nested Code struct repeats
 * every item's code as a const string, so callers can compare or switch on event types without an
 * instance of the table. The item Codes and the struct constants are separate literals, so
 * renaming one requires the same edit in the other. UnsubscribeCauses is the only list field, and
 * its entries all share a single code.
 */
using VallaLio.Seed.CodeTable;
using System.Collections.Generic;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    public class EventTypeTable : CodeTable
    {
        /// <summary>
        /// Per their labels, these two events initialize a customer or a franchise.
        /// </summary>
        public readonly CodeItem NewCustomer = new CodeItem { Code = "NewCustomer", Name = "Inicializa socio" };
        public readonly CodeItem NewBranchOffice = new CodeItem { Code = "NewBranchOffice", Name = "Inicializa Franquicia" };
        public readonly CodeItem EarnPointsByBuying = new CodeItem { Code = "EarnPointsByBuying", Name = "Suma puntos por compra" };
        /// <summary>
        /// Only the labels give each event's direction: DiscountPointsByExchange deducts points for
        /// a redemption and ExpiredPoints deducts lapsed points. The items themselves carry no
        /// sign, only a code and a label.
        /// </summary>
        public readonly CodeItem DiscountPointsByExchange = new CodeItem { Code = "DiscountPointsByExchange", Name = "Descuenta puntos por canje" };
        public readonly CodeItem ExpiredPoints = new CodeItem { Code = "ExpiredPoints", Name = "Descuenta puntos caducados." };
        /// <summary>
        /// ReturnPointsByExchageInvalidation gives points back when a redemption is annulled,
        /// reversing DiscountPointsByExchange. RemovePointsBySaleInvalidation takes them away when
        /// a purchase is annulled, reversing EarnPointsByBuying.
        /// </summary>
        public readonly CodeItem ReturnPointsByExchageInvalidation = new CodeItem { Code = "ReturnPointsByExchageInvalidation", 
        	Name = "Retribución de puntos por anulación de canje" };
        public readonly CodeItem RemovePointsBySaleInvalidation = new CodeItem { Code = "RemovePointsBySaleInvalidation", 
        	Name = "Sustracción de puntos por anulación de compra" };
        /// <summary>
        /// Several bonus types differ only by channel. BonusByExtraDataForm and
        /// BonusByExtraDataFormSelfManagement both reward extra data, and the latter is labelled
        /// for data entered through a web request, so the channel is carried in the code itself.
        /// </summary>
        public readonly CodeItem BonusByExtraDataForm = new CodeItem { Code = "BonusByExtraDataForm", Name = "Bonus por carga de datos extra" };
        public readonly CodeItem BonusByComplementaryDataForm = new CodeItem { Code = "BonusByComplementaryDataForm", Name = "Bonus por carga de datos complementarios" };
        public readonly CodeItem GiftToCustomer = new CodeItem { Code = "GiftToCustomer", Name = "Puntos de regalo para Socio" };
        public readonly CodeItem AsignPointsToEmployee = new CodeItem { Code = "AsignPointsToEmployee", Name = "Asignacion de puntos mensuales a empleado" };
        public readonly CodeItem BonusByExtraDataFormSelfManagement = new CodeItem { Code = "BonusByExtraDataFormSelfManagement", Name = "Bonus por carga de datos extra en solicitud web" };
        public readonly CodeItem BonusByWebData = new CodeItem { Code = "BonusByWebData", Name = "Bonus por carga de datos en solicitud web" };
        /// <summary>
        /// BonusByCampaignPromotionalCode is labelled as the bonus for entering a benefit code.
        /// </summary>
        public readonly CodeItem BonusByCampaignPromotionalCode = new CodeItem { Code = "BonusByCampaignPromotionalCode", Name = "Bonus por ingreso del código de beneficio" };
        /// <summary>
        /// HumanResourcesPoints through DataUploadPoints are labelled as point grants by origin:
        /// human resources, institutional, quality compensation, prize and data upload.
        /// </summary>
        public readonly CodeItem HumanResourcesPoints = new CodeItem { Code = "HumanResourcesPoints", Name = "Puntos Recursos Humanos" };
        public readonly CodeItem InstitutionalPoints = new CodeItem { Code = "InstitutionalPoints", Name = "Puntos Institucionales" };
        /// <summary>
        /// The field is CompensationPoints but its Code is CompensationalPoints, matching
        /// Code.CompensationalPoints. Search by the code string, not the field name.
        /// </summary>
        public readonly CodeItem CompensationPoints = new CodeItem { Code = "CompensationalPoints", Name = "Puntos Compensación de Calidad" };
        public readonly CodeItem PrizePoints = new CodeItem { Code = "PrizePoints", Name = "Puntos por Premio" };
        public readonly CodeItem DataUploadPoints = new CodeItem { Code = "DataUploadPoints", Name = "Puntos por Carga de Datos" };

        /// <summary>
        /// PointsByUpdateData is labelled as points for completing personal data, a type separate
        /// from the bonus types above.
        /// </summary>
        public readonly CodeItem PointsByUpdateData = new CodeItem { Code = "PointsByUpdateData", Name = "Asignación de puntos por completar datos personales" };

        /// <summary>
        /// All four entries share the code UnsubscribeCause, matching Code.UnsubscribeCause, so the
        /// Code alone cannot tell them apart. Only Name, the Spanish reason text, distinguishes one
        /// cause from another, so editing that text changes what identifies the cause.
        /// </summary>
        public readonly List<CodeItem> UnsubscribeCauses = new List<CodeItem>{
           new CodeItem { Code = "UnsubscribeCause", Name = "Esperaba mejores beneficios." },
           new CodeItem { Code = "UnsubscribeCause", Name = "Esperaba mayor información sobre Club Briredex en las heladerías." },
           new CodeItem { Code = "UnsubscribeCause", Name = "La atención en las heladerías no fue la adecuada." },
           new CodeItem { Code = "UnsubscribeCause", Name = "Encontré otro club que satisface mis necesidades." }
        };

        /// <summary>
        /// A transfer is described by a pair of types, per their labels: PointsByTransferSent
        /// deducts from the sender and PointsByTransferReceived adds to the receiver.
        /// </summary>
        public readonly CodeItem PointsByTransferSent = new CodeItem { Code = "PointsByTransferSent", Name = "Descuenta puntos por transferencia enviada" };
        public readonly CodeItem PointsByTransferReceived = new CodeItem { Code = "PointsByTransferReceived", Name = "Suma puntos por transferencia recibida" };

        /// <summary>
        /// The promotion pair mirrors the transfer pair: one type deducts points and the other adds
        /// them.
        /// </summary>
        public readonly CodeItem DiscountPointsByPromotion = new CodeItem { Code = "DiscountPointsByPromotion", Name = "Descuento de puntos por promoción" };
        public readonly CodeItem EarnPointsByPromotion = new CodeItem { Code = "EarnPointsByPromotion", Name = "Suma de puntos por promoción" };

        /// <summary>
        /// Article99999WithoutPoints is labelled as a purchase line that adds no points, so this
        /// type records an event where the balance does not grow.
        /// </summary>
        public readonly CodeItem Article99999WithoutPoints = new CodeItem { Code = "Article99999WithoutPoints", Name = "Articulo homologado con 99999 - No suma puntos" };

        /// <summary>
        /// Because these members are const, they can appear in switch cases and attribute
        /// arguments, which readonly CodeItem fields cannot.
        /// </summary>
        public struct Code
        {
            public const string NewCustomer = "NewCustomer";
            public const string ExpiredPoints = "ExpiredPoints";
            public const string NewBranchOffice = "NewBranchOffice";
            public const string EarnPointsByBuying = "EarnPointsByBuying";
            public const string DiscountPointsByExchange = "DiscountPointsByExchange";
            public const string ReturnPointsByExchageInvalidation = "ReturnPointsByExchageInvalidation";
            public const string RemovePointsBySaleInvalidation = "RemovePointsBySaleInvalidation";
            public const string BonusByExtraDataForm = "BonusByExtraDataForm";
            public const string BonusByComplementaryDataForm = "BonusByComplementaryDataForm";
            public const string GiftToCustomer = "GiftToCustomer";
            /// <summary>
            /// SpecialPointsAssingment and FixErrorAssingment exist only as constants; no CodeItem
            /// field above carries these codes.
            /// </summary>
            public const string SpecialPointsAssingment = "SpecialPointsAssingment";
            public const string FixErrorAssingment = "FixErrorAssingment";
            public const string AsignPointsToEmployee = "AsignPointsToEmployee";
            public const string BonusByExtraDataFormSelfManagement = "BonusByExtraDataFormSelfManagement";
            public const string BonusByWebData = "BonusByWebData";
            public const string BonusByCampaignPromotionalCode = "BonusByCampaignPromotionalCode";
            public const string HumanResourcesPoints = "HumanResourcesPoints";
            public const string InstitutionalPoints = "InstitutionalPoints";
            public const string CompensationalPoints = "CompensationalPoints";
            public const string PrizePoints = "PrizePoints";
            public const string DataUploadPoints = "DataUploadPoints";
            public const string UnsubscribeCause = "UnsubscribeCause";
            public const string PointsByUpdateData = "PointsByUpdateData";
            public const string PointsByTransferSent = "PointsByTransferSent";
            public const string PointsByTransferReceived = "PointsByTransferReceived";
            public const string DiscountPointsByPromotion = "DiscountPointsByPromotion";
            public const string EarnPointsByPromotion = "EarnPointsByPromotion";
            public const string Article99999WithoutPoints = "Article99999WithoutPoints";
        }
    }
}
