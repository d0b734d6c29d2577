namespace VallaLio.Solution.SmartLoyalty.Service.Response
{
    /// <summary>
    /// An action or field for the client to render, as received from the service.
    /// </summary>
    public class ComunicationDataActions
    {
        /// <summary>
        /// Code: Es la etiqueta con la que se identifica este campo en el servicio de repuesta.
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Caption: Es la descripción del nombre del componente a pintar. (Por ejemplo de un TLabel)
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// Type: Es el tipo de atributo a transmitir. Unos ejemplos de esto pueden ser:
        /// - txt (ser campo de texto)
        /// - msg (Muestra un mensaje -error, info...-)
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Data: Es el dato a transmitir.
        /// </summary>
        public string Data
        {
            // The value is held as text whatever Type says.
            get;
            set;
        }

        /// <summary>
        /// NextAction: Código del la acción a ejecutar por el cliente cuando se pulse sobre el componente a mostrar
        /// </summary>
        public string NextAction { get; set; }
        
        /// <summary>
        /// Order: Es la etiqueta con la que se identifica de que orden debe mostrarse.
        /// </summary>
        public string Order { get; set; }

        /// <summary>
        /// Visible: Es la etiqueta indica si es visible u oculto
        /// Solo se aplica a las acciones, en los viewdata si no se realciona la accion el flujo no se ve afectado, solo se mostrarian los viewdata
        /// </summary>
        public bool Visible { get; set; }

        /// <summary>
        /// Hint: Es la etiqueta que muestra los tip cuando pasan por el componente
        /// </summary>
        public string Hint { get; set; }
    }
}
