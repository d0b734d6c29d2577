/*
 * Holds a user record as strings: UserId, Nombre, Apellido, Username, Tipo_Documento and
 * Nro_Documento.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    public class CustomerDataWSDto
    {
        public string UserId { get; set; }

        public string Nombre { get; set; }

        public string Apellido { get; set; }

        public string Username { get; set; }

        public string Tipo_Documento { get; set; }

        public string Nro_Documento { get; set; }
    }
}
