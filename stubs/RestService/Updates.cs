// Part of the stand-in for the product's server (see Program.cs): the program updates that the
// login window checks for and FrmAutoUpdate downloads.
using System;
using System.IO;
using System.Xml;

namespace RestService
{
    /// <summary>
    /// An update folder: UpdateList.xml (the list the client installs, with
    /// &lt;Application applicationId="…"&gt;&lt;Version&gt;…&lt;/Version&gt;&lt;/Application&gt; and
    /// &lt;Files&gt;&lt;File Name="…" Ver="…"/&gt;&lt;/Files&gt;) and the files it names, by their paths
    /// relative to the folder. Read afresh on each call, so a new version can be dropped in while running.
    /// </summary>
    public class Updates
    {
        public const string ListName = "UpdateList.xml";
        readonly string dir;

        public Updates(string dir) { this.dir = Path.GetFullPath(dir); }

        /// <summary>The folder's list when it is for the application appName; null otherwise.</summary>
        XmlDocument List(string appName)
        {
            string file = Path.Combine(dir, ListName);
            if (!File.Exists(file)) return null;
            XmlDocument doc = new XmlDocument { XmlResolver = null };
            doc.Load(file);
            XmlAttribute id = doc.SelectSingleNode("//Application/@applicationId") as XmlAttribute;
            return id != null && string.Equals(id.Value.Trim(), appName, StringComparison.OrdinalIgnoreCase) ? doc : null;
        }

        /// <summary>CheckAutoUpdate/{version}/{appName}: true when the folder holds a newer version of the application.</summary>
        public bool Check(string version, string appName)
        {
            XmlDocument doc = List(appName);
            XmlNode node = doc == null ? null : doc.SelectSingleNode("//Version");
            Version offered, current;
            return node != null && Version.TryParse(node.InnerText.Trim(), out offered)
                && Version.TryParse(version, out current) && offered > current;
        }

        /// <summary>GetAutoUpdateXml/{appName}: the list's text, empty when there is none for the application.</summary>
        public string Xml(string appName)
        {
            return List(appName) == null ? "" : File.ReadAllText(Path.Combine(dir, ListName));
        }

        /// <summary>GetAutoUpdateFile/{appName}/{name}: the bytes of a file inside the folder; null when there is none.</summary>
        public byte[] FileBytes(string appName, string name)
        {
            if (List(appName) == null || string.IsNullOrEmpty(name)) return null;
            string root = dir.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string path = Path.GetFullPath(Path.Combine(root, name.Replace('\\', '/').TrimStart('/')));
            return path.StartsWith(root, StringComparison.Ordinal) && File.Exists(path) ? File.ReadAllBytes(path) : null;
        }
    }
}
