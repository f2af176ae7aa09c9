using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;

namespace Core.Tests
{
    /// <summary>
    /// A server from Debian's Python packages on this machine's loopback, for as long as a test
    /// class needs it: SMTP (python3-aiosmtpd, delivering into a maildir) or FTP (python3-pyftpdlib).
    /// </summary>
    public class LoopbackServer : IDisposable
    {
        private readonly Process _process;

        public readonly string Folder = Path.Combine(Path.GetTempPath(), "core-tests-" + Guid.NewGuid().ToString("N"));

        protected LoopbackServer(int port, string arguments)
        {
            Directory.CreateDirectory(Folder);
            _process = Process.Start(new ProcessStartInfo("/usr/bin/python3", string.Format(arguments, port, Folder)) { UseShellExecute = false });
            for (int i = 0; i < 100 && !Answers(port); i++)
            {
                Thread.Sleep(100);
            }
        }

        public static bool Answers(int port)
        {
            try
            {
                using (new TcpClient("127.0.0.1", port))
                {
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }

        public void Dispose()
        {
            _process.Kill();
            _process.WaitForExit();
            Directory.Delete(Folder, true);
        }
    }

    /// <summary>The SMTP server that the test App.config's MailerConfig names (127.0.0.1:2525).</summary>
    public class SmtpServer : LoopbackServer
    {
        public SmtpServer() : base(2525, "-m aiosmtpd -n -l 127.0.0.1:{0} -c aiosmtpd.handlers.Mailbox {1}/mail")
        {
        }

        /// <summary>The messages delivered so far, waiting up to ten seconds for count of them.</summary>
        public string[] Messages(int count)
        {
            var folder = Path.Combine(Folder, "mail", "new");
            for (int i = 0; i < 100 && (!Directory.Exists(folder) || Directory.GetFiles(folder).Length < count); i++)
            {
                Thread.Sleep(100);
            }
            return Directory.Exists(folder) ? Directory.GetFiles(folder).Select(File.ReadAllText).ToArray() : new string[0];
        }
    }

    /// <summary>An FTP server on 127.0.0.1:2121 for the user rtgs with password secret.</summary>
    public class FtpServer : LoopbackServer
    {
        public FtpServer() : base(2121, "-m pyftpdlib -i 127.0.0.1 -p {0} -d {1} -u rtgs -P secret")
        {
        }
    }
}
