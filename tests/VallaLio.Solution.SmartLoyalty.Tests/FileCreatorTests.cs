/*
 * Checks FileCreator's exports by reading its output back, the XLSX through EPPlus and the ZIP
 * through DotNetZip. xUnit builds a new instance per test, so each test gets its own temporary
 * folder, which Dispose deletes. AssertSheet holds the expected sheet for the shared rows and
 * headers, so the zipped and the direct Excel paths are checked against the same shape.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Ionic.Zip;
using OfficeOpenXml;
using VallaLio.Solution.SmartLoyalty.Infrastructure;
using Xunit;

namespace VallaLio.Solution.SmartLoyalty.Tests
{
    public class FileCreatorTests : IDisposable
    {
        /// <summary>
        /// Created when the instance is built, so there is one per test; the N format leaves no
        /// hyphens in the folder name.
        /// </summary>
        private readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "sl-xlsx-" + Guid.NewGuid().ToString("N"))).FullName;
        private readonly List<ExportRow> rows = new List<ExportRow> { new ExportRow { Name = "Ana", Points = 120 }, new ExportRow { Name = "Luis", Points = 7 } };
        private readonly List<string> headers = new List<string> { "Socio", "Puntos" };

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        private static void AssertSheet(Stream xlsx)
        {
            using (var package = new ExcelPackage(xlsx))
            {
                var sheet = package.Workbook.Worksheets.Single();
                Assert.Equal(new object[] { "Socio", "Puntos" }, new[] { sheet.Cells[1, 1].Value, sheet.Cells[1, 2].Value });
                // The header row, A1 to B1, must be bold.
                Assert.True(sheet.Cells[1, 1, 1, 2].Style.Font.Bold);
                Assert.Equal("Ana", sheet.Cells[2, 1].Value);
                // Converted because the cell may hold the number as a numeric type other than int.
                Assert.Equal(7, Convert.ToInt32(sheet.Cells[3, 2].Value));
                // The used range ends at row 3: one header row plus the two data rows, with
                // nothing below them.
                Assert.Equal(3, sheet.Dimension.End.Row);
            }
        }

        [Fact]
        public void XlsxIsZippedWithThePasswordAndReadBack()
        {
            var xls = Path.Combine(dir, "socios.xlsx");
            var zipPath = Path.Combine(dir, "socios.zip");

            new FileCreator<ExportRow>().CreateXlsAndZip(rows, headers, xls, zipPath, "Clave-1");

            // The intermediate xlsx is removed once it is in the zip.
            Assert.False(File.Exists(xls));
            using (var zip = ZipFile.Read(zipPath))
            {
                var entry = zip["socios.xlsx"];
                // Extracting without the password must fail, which proves the entry is encrypted.
                Assert.Throws<BadPasswordException>(() => entry.Extract(new MemoryStream()));
                var xlsx = new MemoryStream();
                entry.ExtractWithPassword(xlsx, "Clave-1");
                // Rewound so EPPlus reads the extracted workbook from its start.
                xlsx.Position = 0;
                AssertSheet(xlsx);
            }
        }

        [Fact]
        public void ExcelOverwritesAnOldFileAndHandsBackAReadableStream()
        {
            var xls = Path.Combine(dir, "socios.xlsx");
            // A file that is not a workbook already sits at the path and must be replaced, not
            // read or appended to.
            File.WriteAllText(xls, "old");

            using (var stream = new FileCreator<ExportRow>().GenerateExcel(rows, headers, xls))
            {
                AssertSheet(stream);
            }
        }

        [Fact]
        public void ZipWithoutPasswordKeepsEveryFile()
        {
            var files = new List<string> { Path.Combine(dir, "a.txt"), Path.Combine(dir, "b.txt") };
            files.ForEach(f => File.WriteAllText(f, Path.GetFileName(f)));
            var zipPath = Path.Combine(dir, "ab.zip");

            // A null password gives plain entries, which Extract then reads without one.
            new FileCreator<ExportRow>().GenerateZip(files, zipPath, null);

            using (var zip = ZipFile.Read(zipPath))
            {
                Assert.Equal(new[] { "a.txt", "b.txt" }, zip.EntryFileNames.OrderBy(n => n));
                var text = new MemoryStream();
                zip["b.txt"].Extract(text);
                Assert.Equal("b.txt", System.Text.Encoding.UTF8.GetString(text.ToArray()));
            }
            // The source files are removed after zipping.
            Assert.DoesNotContain(files, File.Exists);
        }
    }
}
