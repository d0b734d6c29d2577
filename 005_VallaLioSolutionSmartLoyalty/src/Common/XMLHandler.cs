/*
 * Serializes an object of type T into an XML string with XmlSerializer and returns it without an
 * XML declaration.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Common
{
	public static class XMLHandler
	{
		public static string GetXmlFromObject<T>(T obj)
		{
			var namespaces = new XmlSerializerNamespaces();
			// Mapping an empty prefix to an empty namespace stops the serializer from adding its
			// default xsi and xsd namespace declarations.
			namespaces.Add(string.Empty, string.Empty);
			var serializer = new XmlSerializer(typeof(T));

			var stringWriter = new StringWriter();
			var xmlTypeValues = string.Empty;

			using (var writer = XmlWriter.Create(stringWriter, new XmlWriterSettings { OmitXmlDeclaration = true }))
			{
				serializer.Serialize(writer, obj, namespaces);
				xmlTypeValues = stringWriter.ToString();
			}

			return xmlTypeValues;
		}
	}
}
