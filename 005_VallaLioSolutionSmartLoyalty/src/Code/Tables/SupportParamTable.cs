using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    /// <summary>
    /// Table que representa tabla de parametros de soporte de la aplicación.
    /// </summary>
    public class SupportParamTable : CodeTable
    {
        /// <summary>
        /// Representa el parametro "habilitar el log de invocaciones a la auth del webservice hasta :"
        /// </summary>
        public readonly CodeItem EnabledSinceWebServiceAuth = new CodeItem { Code = Code.EnabledSinceWebServiceAuth, Name = "Log de Auth webservice habilitado hasta..." };
       
        /// <summary>
        /// Representa el parametro "habilitar el log de invocaciones a la access del webservice hasta :"
        /// </summary>
        public readonly CodeItem EnabledSinceWebServiceAccess = new CodeItem { Code = Code.EnabledSinceWebServiceAccess, Name = "Log de Access webservice habilitado hasta..." };

        /// <summary>
        /// Static class rather than struct, unlike the other tables; both only hold constants.
        /// </summary>
        public static class Code
        {
            /// <summary>
            /// Parameter whose value sets the time until which Auth webservice calls are logged.
            /// </summary>
            public const string EnabledSinceWebServiceAuth = "EnabledSinceWebServiceAuth";

            /// <summary>
            /// Same limit for the Access webservice calls.
            /// </summary>
            public const string EnabledSinceWebServiceAccess = "EnabledSinceWebServiceAccess";
        }
    }
}
