// Stand-in for the update library K_Updater, which can't be had: one call that reads the newest
// version number (a text such as "1.2.0") from a web address and returns it as a Version.
using System;
using System.Net;

namespace K_Updater
{
    public static class Updater
    {
        public static Version GetNewestVersion(string address)
        {
            using (WebClient client = new WebClient())
            {
                return new Version(client.DownloadString(address).Trim());
            }
        }
    }
}
