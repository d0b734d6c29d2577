/*
 * Lists the outcome codes as readonly CodeItem fields built with the table. Each item's Code text
 * equals its field name, and each has a Spanish display Name and Description.
 * CodeConst.ResponseCode hands out one shared table, so these items are compared as the same
 * instances across callers.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Service.Code
{
    /// <summary>
    /// The outcome codes of a call to the sale service, as BaseResponse.Response carries them.
    /// </summary>
    public class ResponseCodeTable : CodeTable
    {
        /// <summary>
        /// Ok is the only item that reports success; every other field describes a failure.
        /// </summary>
        public readonly CodeItem Ok = new CodeItem { Code = "Ok", Name = "Correcto", Description = "La operación se realizó correctamente." };
        /// <summary>
        /// Fail's description covers an unexpected error and names no specific cause.
        /// </summary>
        public readonly CodeItem Fail = new CodeItem { Code = "Fail", Name = "Error", Description = "Se produjo un error inesperado." };
        /// <summary>
        /// From here on each item is named after an exception type, and its description says how
        /// the communication with the service failed.
        /// </summary>
        public readonly CodeItem ServiceNotInitializedException = new CodeItem { Code = "ServiceNotInitializedException", Name = "Servicio no inicializado", Description = "El acceso al servicio no está inicializado." };
        public readonly CodeItem CryptographicException = new CodeItem { Code = "CryptographicException", Name = "Error criptográfico", Description = "Error criptográfico al comunicar con el servicio." };
        public readonly CodeItem InvalidOperationException = new CodeItem { Code = "InvalidOperationException", Name = "Operación no válida", Description = "La operación no es válida en el estado actual de la comunicación." };
        public readonly CodeItem EndpointNotFoundException = new CodeItem { Code = "EndpointNotFoundException", Name = "Servicio no encontrado", Description = "No se pudo conectar con el servicio." };
        public readonly CodeItem ProtocoloException = new CodeItem { Code = "ProtocoloException", Name = "Error de protocolo", Description = "La respuesta del servicio no cumple el protocolo esperado." };
        public readonly CodeItem SecurityNegotiationException = new CodeItem { Code = "SecurityNegotiationException", Name = "Error de negociación de seguridad", Description = "No se pudo negociar la seguridad con el servicio." };
        public readonly CodeItem MessageSecurityException = new CodeItem { Code = "MessageSecurityException", Name = "Error de seguridad del mensaje", Description = "El servicio rechazó las credenciales o la seguridad del mensaje." };
        public readonly CodeItem ServiceActivationException = new CodeItem { Code = "ServiceActivationException", Name = "Servicio no activado", Description = "El servicio no pudo activarse." };
    }
}
