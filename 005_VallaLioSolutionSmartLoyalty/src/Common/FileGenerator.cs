using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Reflection;
using System.Xml.Serialization;
using System.Xml;

namespace VallaLio.Solution.SmartLoyalty.Common
{
    /// <summary>
    /// Clase que contiene los metodos para manejar tanto archivos CSV como XML (crear, sobreescribir, eliminar, reemplazar, etc).
    /// </summary>
    public static class FileGenerator
    {
        /// <summary>
        /// Metodo que genera un archivo CSV.
        /// </summary>
        /// <param name="path">Ruta de acceso destino al archivo CSV.</param>
        /// <param name="fileName">Nombre del archivo CSV.</param>
        /// <param name="list">Objeto que contiene el listado de los datos para generarlo.</param>
        /// <param name="fileConfig">Configuracion</param>
        /// <param name="separator">Opcional: separador de las columnas en el archivo CSV.</param>
        /// <returns>True si se pudo generar el archivo, false si no se pudo.</returns>
        public static bool GenerateCSV<T>(string path, string fileName, List<T> list, Dictionary<string, string> fileConfig, string separator = null)
        {
            var csv = new StringBuilder();
            var headers = new List<string>();

            foreach (var config in fileConfig)
            {
                headers.Add(config.Key);
            }

            separator = string.IsNullOrEmpty(separator) ? "," : separator;

            csv.AppendLine(string.Join(separator, headers));
            list.ForEach(item =>
            {
                var values = new List<string>();
                var properties = item.GetType().GetProperties();

                foreach (var config in fileConfig)
                {
                    // A config value naming no property throws NullReferenceException; a null
                    // property value becomes an empty field. Values are not quoted or escaped, so
                    // a separator inside a value shifts columns.
                    values.Add(properties.FirstOrDefault(x => x.Name == config.Value).GetValue(item, null)?.ToString());
                }
                csv.AppendLine(string.Join(separator, values));
            });

            // Always true, since the header line is appended even for an empty list or config, so
            // the exception below is not reached.
            if (csv.Length > 0)
            {
                try
                {
                    // Path and name are joined with "/"; an existing file is overwritten.
                    var fileDestination = path + "/" + fileName + ".csv";

                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }

                    File.WriteAllText(fileDestination, csv.ToString());
                    return File.Exists(fileDestination);
                }
                catch (Exception)
                {

                    throw;
                }
            }
            else
            {
                throw new Exception("Cadena de texto vacia.");
            }

        }

        /// <summary>
        /// Metodo que genera un archivo XML.
        /// </summary>
        /// <param name="obj">Objeto que contiene el listado de los datos para generarlo.</param>
        /// <param name="path">Ruta de acceso destino al archivo XML.</param>
        /// <param name="fileName">Nombre del archivo XML.</param>
        /// <returns>True si se pudo generar el archivo, false si no se pudo.</returns>
        public static bool GenerateXML<T>(T obj, string path, string fileName)
        {
            if (obj != null)
            {
                try
                {
                    XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
                    // The empty prefix/namespace pair stops the serializer from writing the xsi
                    // and xsd namespace declarations.
                    namespaces.Add("", "");
                    XmlSerializer serializer = new XmlSerializer(typeof(T));

                    StringWriter stringWriter = new StringWriter();
                    string xmlTypeValues = string.Empty;

                    // The declaration is omitted so the file starts directly with the root
                    // element.
                    using (XmlWriter writer = XmlWriter.Create(stringWriter, new XmlWriterSettings { OmitXmlDeclaration = true }))
                    {
                        serializer.Serialize(writer, obj, namespaces);
                        // Read inside the using block, before the writer is disposed, so any
                        // unflushed output is missing from the text.
                        xmlTypeValues = stringWriter.ToString();
                    }

                    var fileDestination = path + "/" + fileName + ".xml";

                    File.WriteAllText(fileDestination, xmlTypeValues);
                    return File.Exists(fileDestination);
                }
                catch (Exception)
                {
                    throw;
                }
            }
            else
            {
                throw new Exception("Objeto vacio.");
            }
        }

        /// <summary>
        /// Metodo que elimina los anteriores archivos, utilizado para validaciones de automatizar la generación de archivos.
        /// </summary>
        public static void DeleteFiles(string path, string fileName)
        {
            try
            {
                File.Delete(path+"/"+fileName);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Metodo que verifica si existe o no un archivo.
        /// </summary>
        public static bool CheckExistFile(string path, string fileName)
        {
            try
            {
                return File.Exists(path + "/" + fileName);
            }
            catch (Exception)
            {
                throw;
            }
        }

    }
}
