/*
 * Covers the FileGenerator helpers for CSV and XML output and declares ExportRow, the row type
 * that FileCreatorTests also uses. The CSV columns come from a dictionary that maps header text to
 * property name. The tests never create the folder themselves. GenerateCSV succeeding shows it
 * creates the folder, while GenerateXML into a missing folder throws.
 */
using System;
using System.Collections.Generic;
using System.IO;
using VallaLio.Solution.SmartLoyalty.Common;
using Xunit;

namespace VallaLio.Solution.SmartLoyalty.Tests
{
    public class ExportRow
    {
        public string Name { get; set; }
        public int Points { get; set; }
    }

    public class FileGeneratorTests : IDisposable
    {
        /// <summary>
        /// Only a path; Dispose checks that it exists because the failure test never creates it.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "sl-files-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }

        [Fact]
        public void CsvAndXmlAreWrittenFoundAndDeleted()
        {
            var rows = new List<ExportRow> { new ExportRow { Name = "Ana", Points = 120 }, new ExportRow { Name = "Luis", Points = 7 } };
            // Header text maps to property name, and the order of the entries gives the column
            // order.
            var config = new Dictionary<string, string> { { "Socio", "Name" }, { "Puntos", "Points" } };

            Assert.True(FileGenerator.GenerateCSV(dir, "socios", rows, config));
            Assert.Equal(new[] { "Socio,Puntos", "Ana,120", "Luis,7" }, File.ReadAllLines(Path.Combine(dir, "socios.csv")));

            Assert.True(FileGenerator.GenerateXML(rows[0], dir, "socio"));
            var xml = File.ReadAllText(Path.Combine(dir, "socio.xml"));
            // Serialized with no XML declaration, no namespaces and no indentation, and identical
            // to XMLHandler's output.
            Assert.Equal("<ExportRow><Name>Ana</Name><Points>120</Points></ExportRow>", xml);
            Assert.Equal(xml, XMLHandler.GetXmlFromObject(rows[0]));

            Assert.True(FileGenerator.CheckExistFile(dir, "socio.xml"));
            FileGenerator.DeleteFiles(dir, "socio.xml");
            Assert.False(FileGenerator.CheckExistFile(dir, "socio.xml"));
        }

        [Fact]
        public void CsvTakesTheGivenSeparatorAndLeavesNullValuesEmpty()
        {
            var rows = new List<ExportRow> { new ExportRow { Points = 3 } };
            var config = new Dictionary<string, string> { { "Socio", "Name" }, { "Puntos", "Points" } };

            Assert.True(FileGenerator.GenerateCSV(dir, "socios", rows, config, ";"));
            // The null Name leaves an empty first field before the separator.
            Assert.Equal(new[] { "Socio;Puntos", ";3" }, File.ReadAllLines(Path.Combine(dir, "socios.csv")));
        }

        [Fact]
        public void XmlFailsOnNullObjectAndOnMissingFolder()
        {
            // A null object fails with its own message before any file work.
            Assert.Equal("Objeto vacio.", Assert.Throws<Exception>(() => FileGenerator.GenerateXML<ExportRow>(null, dir, "x")).Message);
            Assert.Throws<DirectoryNotFoundException>(() => FileGenerator.GenerateXML(new ExportRow(), dir, "x"));
        }
    }
}
