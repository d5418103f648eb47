/*
 * Reads the update server address from the application settings and fetches the server's
 * plain-text reply for an application GUID. It then compares the version in that reply with the
 * running assembly's version. CheckForNewerVersion fills NewestVersion and DownloadLink, or
 * ErrorMessage, for the caller to read afterwards.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;

namespace SolveTix.WvfUpdate.Client.Library
{
    public enum CheckForNewerVersionStatus
    {
        NewVersionAvailable,
        UpToDate,
        CheckFailed
    }

    /// <summary>
    /// Asks the update server for the newest version of the program and compares it with the
    /// running one. The server is the UpdateServerUrl setting of the program's .config; it
    /// answers GET {url}?application={guid} with "version=..." and "link=..." lines.
    /// </summary>
    public class StudioInfo
    {
        public StudioInfo()
        {
            UpdateServerUrl = ConfigurationManager.AppSettings["UpdateServerUrl"];
            CurrentVersion = typeof(StudioInfo).Assembly.GetName().Version;
        }

        public string UpdateServerUrl { get; set; }
        public Version CurrentVersion { get; private set; }
        public Version NewestVersion { get; private set; }
        public string DownloadLink { get; private set; }
        public string ErrorMessage { get; private set; }

        public CheckForNewerVersionStatus CheckForNewerVersion(Guid applicationGuid)
        {
            try
            {
                if (String.IsNullOrEmpty(UpdateServerUrl))
                    throw new InvalidOperationException("No update server is set.");
                // The GUID goes into the query in its default hyphenated form, and GetResponse
                // gives up after 10000 ms.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(UpdateServerUrl + "?application=" + applicationGuid);
                request.Timeout = 10000;
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    string line;
                    // Every line is read to the end, so a later version= or link= line replaces an
                    // earlier one; other lines are ignored.
                    while ((line = reader.ReadLine()) != null)
                    {
                        if (line.StartsWith("version="))
                            NewestVersion = new Version(line.Substring(8).Trim());
                        else if (line.StartsWith("link="))
                            DownloadLink = line.Substring(5).Trim();
                    }
                }
                if (NewestVersion == null)
                    throw new InvalidDataException("The update server sent no version.");
                return NewestVersion > CurrentVersion ? CheckForNewerVersionStatus.NewVersionAvailable : CheckForNewerVersionStatus.UpToDate;
            }
            catch (Exception ex)
            {
                // Every failure lands here and is reported as CheckFailed with its message: a
                // missing address, a network error or timeout, or a malformed version string.
                ErrorMessage = ex.Message;
                return CheckForNewerVersionStatus.CheckFailed;
            }
        }
    }
}
