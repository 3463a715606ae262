/*
 * Turns the key/value entries of a configuration section into a WinFormConfiguration:
 * NameValueSectionHandler parses the XML, then each named key is copied into the matching
 * property.
 */
using System.Xml;
using System.Configuration;
using System.Collections.Specialized;

namespace AlriVik.Client.Utility
{
    /// <summary>
    /// WinFormConfigurationHandler 
    /// </summary>
    public class WinFormConfigurationHandler : IConfigurationSectionHandler
    {
        #region IConfigurationSectionHandler Members

        public object Create(object parent, object configContext, XmlNode section)
        {
            WinFormConfiguration configuration = new WinFormConfiguration();
            NameValueCollection settings;

            // Any parse failure is swallowed here, and the result is an object holding only its
            // field defaults.
            try
            {
                NameValueSectionHandler handler = new NameValueSectionHandler();
                settings = (NameValueCollection)handler.Create(parent, configContext, section);
            }
            catch
            {
                settings = null;
            }

            if (settings != null)
            {
                // A missing key reads as null, which replaces the empty-string default of the
                // string properties.
                configuration.ServerPort = settings["ServerPort"];
                configuration.ServerName = settings["ServerName"];
                configuration.OfficalWebSite = settings["OfficalWebSite"];
                // IsLoged, ServerTimeOut and IsAutoUpdate must be present and parseable; a null
                // value throws ArgumentNullException and unparseable text throws FormatException,
                // either of which escapes Create.
                configuration.IsLoged = bool.Parse(settings["IsLoged"]);
                configuration.EMail = settings["EMail"];
                configuration.QQ = settings["QQ"];
                configuration.ServerTimeOut = int.Parse(settings["ServerTimeOut"]);
                configuration.IsAutoUpdate = bool.Parse(settings["IsAutoUpdate"]);
            }
            return configuration;
        }

        #endregion
    }
}
