/*
 * Holds the client's settings (server name and port, timeout, contact details, and the login and
 * auto-update flags) as one lazily loaded object. Settings asks ConfigurationManager for the
 * "WinFormConfiguration" section on first use and caches the result in a static field.
 * WinFormConfigurationHandler.Create builds and fills such an object from name/value entries.
 */
using System.Configuration;

namespace AlriVik.Client.Utility
{
    public class WinFormConfiguration
    {
        /// <summary>
        /// Cached result of the first section lookup; if GetSection returns null, this stays null
        /// and the lookup is repeated on the next read.
        /// </summary>
        private static WinFormConfiguration _settings;

        /// <summary>
        /// These initial values survive only when the handler could not read the section; in that
        /// case ServerTimeOut stays 0.
        /// </summary>
        private string _ServerPort = "";
        private string _ServerName = "";
        private string _OfficalWebSite = "";
        private string _QQ = string.Empty;
        private string _EMail = string.Empty;
        private bool _IsLoged = true;
        private bool? _IsAutoUpdate = true;

        public string ServerPort
        {
            get { return _ServerPort; }
            set { _ServerPort = value; }
        }

        public string ServerName
        {
            get { return _ServerName; }
            set { _ServerName = value; }
        }

        public string OfficalWebSite
        {
            get { return _OfficalWebSite; }
            set { _OfficalWebSite = value; }
        }

        public string QQ
        {
            get { return _QQ; }
            set { _QQ = value; }
        }

        public int ServerTimeOut
        {
            get;
            set;
        }

        public string EMail
        {
            get { return _EMail; }
            set { _EMail = value; }
        }

        public bool IsLoged
        {
            get { return _IsLoged; }
            set { _IsLoged = value; }
        }

        public bool? IsAutoUpdate
        {
            get { return _IsAutoUpdate; }
            set { _IsAutoUpdate = value; }
        }

        public static WinFormConfiguration Settings
        {
            get
            {
                if (_settings == null)
                {
                    _settings = (WinFormConfiguration)ConfigurationManager.GetSection("WinFormConfiguration");
                }
                return _settings;
            }
        }
    }


}
