namespace VallaLio.Solution.SmartLoyalty.Service.Response
{
    /// <summary>
    /// Describes the client view to build; codes such as ViewData and ViewType travel as strings,
    /// not numbers.
    /// </summary>
    public class ComunicationData
    {
        /// <summary>
        /// ViewData: Es una lista de componentes que hacen diversas acciones como pintar, mostrar o poner en modo listo para recibir datos.
        ///  Existen los siguientes ViewData:
        ///  --  0:Ninguno 1:TextView 2:EditText 3:ButtonView 4:RadioSelectView 5:MultilineView 6:ComboView 7:ListView 8:Tabs 9:MapsView
        ///  --  50:ShowProcessView 51:HideProcessView
        ///  --  99:AlertView
        ///  --  93:ConfirmationView
        /// </summary>
        public string ViewData { get; set; }

        /// <summary>
        /// ViewType: Es el tipo de vista. (Valores 0=sin identificar,1=ventana, 2 = modal)
        /// </summary>
        public string ViewType { get; set; }

        /// <summary>
        /// autoStart: Indica si la llamada se ejecuta inilcialmente en la aplicación
        /// </summary>
        public string AutoStart { get; set; }

        /// <summary>
        /// Actions: Es un array de las acciones que realizara el cliente; las acciones pueden ser desde el lanzar una nueva llamada al servicio
        /// hasta mandar un correo si se pulsa un botón de la previsualiación de la factura
        /// </summary>
        public ComunicationDataActions[] Actions { get; set; }
    }
}
