using System.Collections.Generic;
using System.IO;
using System.Net;

namespace Core.BAL
{
    /// <summary>
    /// Talks to one FTP folder, given as a full ftp:// path, with one user's credentials.
    /// </summary>
    public class FtpHelper
    {
        private string _fullPath;
        private NetworkCredential _credential;

        public FtpHelper(string fullPath, string userName, string password)
        {
            _fullPath = fullPath.TrimEnd('/') + "/";
            _credential = new NetworkCredential(userName, password);
        }

        public bool UseSSL { get; set; }

        /// <summary>
        /// Lists the names in the folder, or in subFolder below it when one is given, keeping only
        /// the names that contain nameFilter when one is given. A failed request throws.
        /// </summary>
        public List<string> GetFileList(string subFolder, string nameFilter)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(_fullPath + (string.IsNullOrEmpty(subFolder) ? "" : subFolder.TrimEnd('/') + "/"));
            request.Method = WebRequestMethods.Ftp.ListDirectory;
            request.Credentials = _credential;
            request.EnableSsl = UseSSL;
            request.UsePassive = true;

            List<string> files = new List<string>();
            using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string name = Path.GetFileName(line.TrimEnd('/'));
                    if (name.Length > 0 && (string.IsNullOrEmpty(nameFilter) || name.Contains(nameFilter)))
                        files.Add(name);
                }
            }
            return files;
        }
    }
}
