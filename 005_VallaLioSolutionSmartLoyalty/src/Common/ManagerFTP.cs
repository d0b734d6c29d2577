using System;
using System.IO;
using System.Net;
using System.Text;

namespace VallaLio.Solution.SmartLoyalty.Common
{
    /// <summary>
    /// Wraps FtpWebRequest operations against one server; serverFTP must end with "/" because file
    /// names are appended to it directly.
    /// </summary>
    public class ManagerFTP
    {

        private string userFTP = string.Empty;
        private string passwordFTP = string.Empty;
        private string serverFTP = string.Empty;

        public ManagerFTP(string server, string user, string password)
        {
            serverFTP = server;
            userFTP = user;
            passwordFTP = password;
        }

        /// <summary>
        /// Metodo para subir archivos por FTP.
        /// </summary>
        /// <param name="filePath">Ruta del archivo a subir.</param>
        /// <returns>True si el archivo se subio correctamente, false si no lo hizo.</returns>
        public bool UploadFiles(string filePath, bool isImage = false)
        {
            try
            {
                bool result = false;

                // Only the file name is kept, so uploads always land in the server folder
                // regardless of the local directory.
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri(serverFTP + Path.GetFileName(filePath)));
                request.Method = WebRequestMethods.Ftp.UploadFile;
                request.Credentials = new NetworkCredential(userFTP, passwordFTP);


                byte[] fileContents;

                if (!isImage)
                {
                    StreamReader sourceStream = new StreamReader(filePath);
                    fileContents = Encoding.UTF8.GetBytes(sourceStream.ReadToEnd());
                    sourceStream.Close();
                }
                else {
                    fileContents = System.IO.File.ReadAllBytes(filePath);
                }

                // ContentLength must be set before GetRequestStream opens the data connection.
                request.ContentLength = fileContents.Length;

                Stream newFile = request.GetRequestStream();
                newFile.Write(fileContents, 0, fileContents.Length);
                newFile.Close();

                FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                // Success means code 226; any other completion code returns false rather than
                // throwing.
                if (response.StatusCode == FtpStatusCode.ClosingData)
                {
                    result = true;
                }

                response.Close();
                return result;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Metodo para subir archivos por FTP con nombre.
        /// </summary>
        /// <param name="filePath">Ruta del archivo a subir.</param>
        /// <param name="fileNameFTP">Nombre del archivo a subir.</param>
        /// <returns>True si el archivo se subio correctamente, false si no lo hizo.</returns>
        public bool UploadFiles(string filePath, string fileNameFTP)
        {
            try
            {
                bool result = false;

                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri(serverFTP + fileNameFTP));
                request.Method = WebRequestMethods.Ftp.UploadFile;
                request.Credentials = new NetworkCredential(userFTP, passwordFTP);

                StreamReader sourceStream = new StreamReader(filePath);
                byte[] fileContents = Encoding.UTF8.GetBytes(sourceStream.ReadToEnd());
                sourceStream.Close();

                request.ContentLength = fileContents.Length;

                Stream newFile = request.GetRequestStream();
                newFile.Write(fileContents, 0, fileContents.Length);
                newFile.Close();

                FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                if (response.StatusCode == FtpStatusCode.ClosingData)
                {
                    result = true;
                }

                response.Close();
                return result;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Metodo para eliminar archivos por FTP.
        /// </summary>
        /// <param name="fileName">Nombre del archivo a eliminar.</param>
        /// <returns>True si el archivo se elimino correctamente, false si no lo hizo.</returns>
        public bool DeleteFile(string fileName)
        {
            try
            {
                bool result = false;

                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri(serverFTP + Path.GetFileName(fileName)));
                request.Method = WebRequestMethods.Ftp.DeleteFile;
                request.Credentials = new NetworkCredential(userFTP, passwordFTP);

                FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                if (response.StatusCode == FtpStatusCode.FileActionOK)
                {
                    result = true;
                }

                response.Close();

                return result;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Metodo para descargar archivos por FTP.
        /// </summary>
        /// <param name="pathFTP">Ruta del archivo.</param>
        /// <param name="pathDownload">Ruta de descarga.</param>
        /// <returns>True si el archivo se descargo correctamente, false si no lo hizo.</returns>
        public bool DownloadFiles(string pathFTP, string pathDownload)
        {
            try
            {
                bool result = false;

                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri(serverFTP + pathFTP));
                request.Method = WebRequestMethods.Ftp.DownloadFile;
                request.Credentials = new NetworkCredential(userFTP, passwordFTP);

                FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                if (response.StatusCode == FtpStatusCode.DataAlreadyOpen || response.StatusCode == FtpStatusCode.OpeningData)
                {
                    Stream sourceStream = response.GetResponseStream();
                    using (FileStream downloadedFile = File.Create(pathDownload + Path.GetFileName(pathFTP)))
                        sourceStream.CopyTo(downloadedFile);
                    sourceStream.Close();
                    result = true;
                }

                response.Close();
                return result;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Metodo para verificar si un archivo existe en servidor FTP. Si accedemos a un archivo inexistente
        /// mediante el metodo FtpWebRequest lanza una WebException con la descripcion: El archivo es ilegible
        /// y el codigo de estado: ActionNotTakenFileUnavailable.
        /// </summary>
        /// <param name="fileName">Nombre del archivo.</param>
        public bool CheckFileExists(string fileName)
        {
            bool result = false;
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri(serverFTP + fileName));
            request.Credentials = new NetworkCredential(userFTP, passwordFTP);
            request.Method = WebRequestMethods.Ftp.GetFileSize;

            try
            {
                FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                result = true;
                response.Close();
            }
            catch (WebException wex)
            {
                // Other WebExceptions also return false; a failure without an FTP response
                // (wex.Response null) throws NullReferenceException here.
                FtpWebResponse response = (FtpWebResponse)wex.Response;

                if (response.StatusCode == FtpStatusCode.ActionNotTakenFileUnavailable)
                {
                    result = false;
                }
            }

            return result;
        }
    }
}
