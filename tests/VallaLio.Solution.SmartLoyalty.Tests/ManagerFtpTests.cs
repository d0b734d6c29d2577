/*
 * Runs integration tests of ManagerFTP against a real FTP server started as a Python child
 * process. FtpServerFixture pipes a server script to python3, passes a fresh temp folder as the
 * served root, and blocks until port 2121 accepts connections. xUnit shares one fixture across all
 * tests in ManagerFtpTests and disposes it afterwards, which stops the server and deletes that
 * folder. Each test instance gets its own local temp folder, while remote files stay in the shared
 * root between tests.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using VallaLio.Solution.SmartLoyalty.Common;
using Xunit;

namespace VallaLio.Solution.SmartLoyalty.Tests
{
    /// <summary>Debian's pyftpdlib on 127.0.0.1:2121, serving a temp folder to one user with write access.</summary>
    public sealed class FtpServerFixture : IDisposable
    {
        // .NET's FtpWebRequest sends TYPE I before SIZE, Mono's does not, and pyftpdlib refuses SIZE in ASCII type.
        private const string Script = @"import sys
from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer

class Handler(FTPHandler):
    def ftp_SIZE(self, path):
        self._current_type = 'i'
        return FTPHandler.ftp_SIZE(self, path)

Handler.authorizer = DummyAuthorizer()
Handler.authorizer.add_user('loyalty', 'secret', sys.argv[1], perm='elradfmw')
FTPServer(('127.0.0.1', 2121), Handler).serve_forever()
";
        public readonly string Root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "sl-ftp-" + Guid.NewGuid().ToString("N"))).FullName;
        private readonly Process server;

        public FtpServerFixture()
        {
            // The "-" argument makes Python read its program from stdin, and the root path is
            // quoted so spaces in the temp path survive.
            server = Process.Start(new ProcessStartInfo("/usr/bin/python3", "- \"" + Root + "\"")
            { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardError = true });
            // Stderr is redirected and drained with a no-op handler so the server can keep writing
            // its log without the pipe filling up.
            server.ErrorDataReceived += (s, e) => { };
            server.BeginErrorReadLine();
            server.StandardInput.Write(Script);
            // Python runs a script from stdin only after it reaches end of input, so closing stdin
            // starts the server.
            server.StandardInput.Close();
            // Polls about every 100 ms; on the attempt where i reaches 100, or once the process
            // has exited, the filter stops matching and the SocketException fails fixture
            // construction.
            for (var i = 0; ; i++)
            {
                try { using (new TcpClient("127.0.0.1", 2121)) return; }
                catch (SocketException) when (i < 100 && !server.HasExited) { Thread.Sleep(100); }
            }
        }

        public void Dispose()
        {
            if (!server.HasExited) server.Kill();
            // Waiting after Kill ensures the process has exited before its root folder is deleted.
            server.WaitForExit();
            server.Dispose();
            Directory.Delete(Root, true);
        }
    }

    public class ManagerFtpTests : IClassFixture<FtpServerFixture>, IDisposable
    {
        private readonly FtpServerFixture ftp;
        private readonly string local = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "sl-ftplocal-" + Guid.NewGuid().ToString("N"))).FullName;
        private readonly ManagerFTP manager = new ManagerFTP("ftp://127.0.0.1:2121/", "loyalty", "secret");

        public ManagerFtpTests(FtpServerFixture ftp)
        {
            this.ftp = ftp;
        }

        public void Dispose()
        {
            Directory.Delete(local, true);
        }

        [Fact]
        public void TextAndImageAreUploadedFoundDownloadedAndDeleted()
        {
            var text = Path.Combine(local, "socios.txt");
            File.WriteAllText(text, "Socio;Puntos\nMaría;120\n");
            var image = Path.Combine(local, "promo.png");
            var pixels = new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A, 0x00, 0xFF, 0xC3, 0x28 };
            File.WriteAllBytes(image, pixels);

            Assert.True(manager.UploadFiles(text));
            Assert.True(manager.UploadFiles(image, true));
            // Compared byte for byte in the server root, so any altered byte in the non-text data
            // fails the test.
            Assert.Equal(pixels, File.ReadAllBytes(Path.Combine(ftp.Root, "promo.png")));
            Assert.True(manager.CheckFileExists("socios.txt"));

            // The destination folder ends with "/", and the test reads each download back at that
            // path plus the remote name.
            var downloads = Directory.CreateDirectory(Path.Combine(local, "down")).FullName + "/";
            Assert.True(manager.DownloadFiles("socios.txt", downloads));
            Assert.Equal("Socio;Puntos\nMaría;120\n", File.ReadAllText(downloads + "socios.txt"));
            Assert.True(manager.DownloadFiles("promo.png", downloads));
            Assert.Equal(pixels, File.ReadAllBytes(downloads + "promo.png"));

            Assert.True(manager.DeleteFile("socios.txt"));
            Assert.False(manager.CheckFileExists("socios.txt"));
        }

        [Fact]
        public void TextIsUploadedUnderTheGivenNameAsUtf8()
        {
            var text = Path.Combine(local, "local.txt");
            // Encoding.Unicode writes UTF-16 with a byte order mark, so matching plain UTF-8 bytes
            // shows the upload re-encoded the text rather than copying the file.
            File.WriteAllText(text, "Córdoba", Encoding.Unicode);

            Assert.True(manager.UploadFiles(text, "remoto.txt"));
            Assert.Equal(Encoding.UTF8.GetBytes("Córdoba"), File.ReadAllBytes(Path.Combine(ftp.Root, "remoto.txt")));
        }

        [Fact]
        public void MissingFileCannotBeDownloadedOrDeleted()
        {
            // A missing remote file is expected to raise WebException rather than return false.
            Assert.Throws<WebException>(() => manager.DownloadFiles("nada.txt", local + "/"));
            Assert.Throws<WebException>(() => manager.DeleteFile("nada.txt"));
        }
    }
}
