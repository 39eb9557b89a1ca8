using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;

namespace ServiceApp
{
    /// <summary>
    /// The program's update: update.txt at the update address has one line per entry, fields
    /// separated by ';': name, version, release date, installer address, installer arguments.
    /// </summary>
    class update
    {
        /// <summary>
        /// Downloads url + fileName into tempPath and gives the fields of its line number
        /// lineNumber (1 is the first).
        /// </summary>
        public static List<string> getUpdateInfo(string url, string fileName, string tempPath, int lineNumber)
        {
            string localFile = Path.Combine(tempPath, fileName);
            using (WebClient client = new WebClient())
            {
                client.DownloadFile(url + fileName, localFile);
            }
            string[] lines = File.ReadAllLines(localFile);
            return new List<string>(lines[lineNumber - 1].Split(';'));
        }

        /// <summary>
        /// Downloads the installer into source, copies it to dest and starts it with its
        /// arguments, the service name and the mode; the program then ends so that it can be replaced.
        /// </summary>
        public static void installUpdateRestart(string installerUrl, string arguments, string tempPath, string service, string source, string mode, string dest)
        {
            using (WebClient client = new WebClient())
            {
                client.DownloadFile(installerUrl, source);
            }
            File.Copy(source, dest, true);
            Process.Start(dest, arguments + " " + service + " " + mode);
            System.Environment.Exit(0);
        }
    }
}
