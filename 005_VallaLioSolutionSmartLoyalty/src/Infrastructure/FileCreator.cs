/*
 * Writes a sequence of objects to an Excel workbook on disk, split into worksheets of up to one
 * million rows each, and can pack files into a zip archive with an optional password.
 * CreateXlsAndZip chains the two steps: it builds the workbook, disposes the stream that
 * GenerateExcel returns so the file is released, then zips the file. GenerateZip deletes each
 * source file once it is archived. Two helpers reopen a file by path, either as an open FileStream
 * or copied into a MemoryStream. Caught exceptions are rethrown as a plain Exception that carries
 * the original message.
 */
namespace VallaLio.Solution.SmartLoyalty.Infrastructure
{
    using Ionic.Zip;
    using OfficeOpenXml;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Linq;

    public class FileCreator<T> where T : class
    {

        public FileStream GenerateExcel(IEnumerable<T> parameterList, List<string> headerNames, string fullPath)
        {
            try
            {
                // Pairs each item with its index and groups by index / 1000000. For example,
                // 2,500,000 items give three lists of 1,000,000, 1,000,000 and 500,000 items, and
                // each list becomes one worksheet.
                List<List<T>> pagedList = parameterList.Select((x, i) => new { Index = i, Value = x }).GroupBy(x => x.Index / 1000000).Select(x => x.Select(v => v.Value).ToList()).ToList();
                FileInfo newFile = new FileInfo(fullPath);
                // An existing file is deleted and the FileInfo is recreated, so the package starts
                // from an empty workbook instead of opening the old one.
                if (newFile.Exists)
                {
                    newFile.Delete();
                    newFile = new FileInfo(fullPath);
                }
                using (ExcelPackage xlPackage = new ExcelPackage(newFile))
                {
                    for (int i = 0; i < pagedList.Count; i++)
                    {
                        // Sheet names carry the 1-based page number and the page total, such as 2
                        // of 3.
                        ExcelWorksheet worksheet = xlPackage.Workbook.Worksheets.Add(string.Format("Registros de la Hoja de trabajo {0} de {1} ", i + 1, pagedList.Count));
                        using (ExcelRange header = worksheet.Cells[1, 1, 1, headerNames.Count])
                        {
                            header.Style.Font.Bold = true;
                            header.Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                        }
                        DataTable registros = new DataTable();
                        // Data starts at row 2 to leave row 1 for the headers, and columns are
                        // filled from the members of T, so headerNames should follow the same
                        // order.
                        worksheet.Cells[2, 1].LoadFromCollection(pagedList[i]);
                        for (int j = 0; j < headerNames.Count; j++)
                        {
                            var k = j + 1;
                            worksheet.Cells[1, k].Value = headerNames[j];
                            // AutoFit runs after the data is loaded, so each column width covers
                            // both the header and the data.
                            worksheet.Column(k).AutoFit();
                        }
                    }
                    xlPackage.Save();
                }
                // The file is reopened for reading after the save, and the caller must dispose the
                // returned stream.
                return GetFileStreamByFullPath(fullPath);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void CreateXlsAndZip(IEnumerable<T> parameterList, List<string> headerNames, string xlsPath, string zipPath, string password)
        {
            try
            {
                // Disposing the returned stream releases the file handle, so GenerateZip can
                // delete the workbook after archiving it.
                this.GenerateExcel(parameterList, headerNames, xlsPath).Dispose();

                List<string> files = new List<string>();
                files.Add(xlsPath);
                this.GenerateZip(files, zipPath, password);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        public void GenerateZip(List<string> documentsPath, string zipPath, string password)
        {
            try
            {
                // Removing any earlier archive makes the result hold only the listed files.
                if (File.Exists(zipPath))
                {
                    File.Delete(zipPath);
                }
                foreach (var filePath in documentsPath)
                {
                    // Each file opens and saves the same archive path, so the second and later
                    // files are added to the archive written on the previous pass.
                    using (ZipFile zip = new ZipFile(zipPath))
                    {
                        if (!string.IsNullOrEmpty(password))
                        {
                            zip.Password = password;
                        }
                        zip.CompressionLevel = Ionic.Zlib.CompressionLevel.BestCompression;
                        // An empty directory name places the file at the archive root.
                        zip.AddFile(filePath, string.Empty);
                        zip.Save();
                        if (File.Exists(filePath))
                        {
                            File.Delete(filePath);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        public FileStream GetFileStreamByFullPath(string filePath)
        {
            try
            {
                return File.OpenRead(filePath);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        public Stream GetStreamByFullPath(string filePath)
        {
            try
            {
                using (FileStream fileStream = File.OpenRead(filePath))
                {
                    MemoryStream stream = new MemoryStream();
                    // Setting the length first makes GetBuffer expose a buffer the size of the
                    // file; the position stays at 0, so the caller reads from the start.
                    stream.SetLength(fileStream.Length);
                    fileStream.Read(stream.GetBuffer(), 0, (int)fileStream.Length);
                    return stream;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
    }
}
