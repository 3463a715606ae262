using System.Windows.Forms;
using Microsoft.Win32;

namespace AlriVik.Client.Utility
{
    /// <summary>
    /// Keeps per-user values under HKEY_CURRENT_USER\SOFTWARE\AlriVik.
    /// </summary>
    public class SysRegistAccess
    {
        /// <summary>
        /// Returns empty when no subkey of that name exists; the value itself is read as a named
        /// value on the AlriVik key.
        /// </summary>
        public static string GetRegistData(string name)
        {
            if (!IsRegeditExit(name)) return string.Empty;

            string data;
            RegistryKey HKLM = Registry.CurrentUser;
            RegistryKey Software = HKLM.OpenSubKey("SOFTWARE", true);
            RegistryKey aimdir = Software.OpenSubKey("AlriVik", true);
            // The existence check looks at subkeys, not values, so a subkey with no value of the
            // same name makes GetValue return null and ToString throw.
            data = aimdir.GetValue(name).ToString();
            return data;
        }

        /// <summary>
        /// CreateSubKey opens AlriVik when it exists and creates it otherwise, so the first write
        /// needs no setup.
        /// </summary>
        public static void WTRegedit(string name, string tovalue)
        {
            RegistryKey HKLM = Registry.CurrentUser;
            RegistryKey Software = HKLM.OpenSubKey("SOFTWARE", true);
            RegistryKey aimdir = Software.CreateSubKey("AlriVik");
            if (!IsRegeditExit(name))
            {
                // An empty subkey of the same name is created so IsRegeditExit, which checks
                // subkeys, reports the setting later.
                aimdir.CreateSubKey(name);
            }
            aimdir.SetValue(name, tovalue);
        }
        /// <summary>
        /// Removes the subkey of that name and everything below it; the value of the same name is
        /// left in place.
        /// </summary>
        public static void DeleteRegist(string name)
        {
            string[] subkeyNames;
            RegistryKey HKLM = Registry.CurrentUser;
            RegistryKey Software = HKLM.OpenSubKey("SOFTWARE", true);
            RegistryKey aimdir = Software.OpenSubKey("AlriVik", true);
            if (aimdir == null)
                return;
            subkeyNames = aimdir.GetSubKeyNames();
            foreach (string keyName in subkeyNames)
            {
                if (keyName == name)
                {
                    aimdir.DeleteSubKeyTree(name);
                }
            }
        }

        /// <summary>
        /// Checks subkey names only; returns false when the AlriVik key is missing.
        /// </summary>
        public static bool IsRegeditExit(string name)
        {
            bool _exit = false;
            string[] subkeyNames;
            RegistryKey HKLM = Registry.CurrentUser;
            RegistryKey Software = HKLM.OpenSubKey("SOFTWARE", true);
            RegistryKey aimdir = Software.OpenSubKey("AlriVik", true);
            if (aimdir == null)
                return false;
            subkeyNames = aimdir.GetSubKeyNames();
            foreach (string keyName in subkeyNames)
            {
                if (keyName == name)
                {
                    _exit = true;
                    return _exit;
                }
            }
            return _exit;
        }

        /// <summary>
        /// 创建并判断是否有值
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static bool IsRegeditValueExit(string name)
        {
            bool _exit = false;
            string[] subkeyNames;
            RegistryKey HKLM = Registry.CurrentUser;
            RegistryKey Software = HKLM.OpenSubKey("SOFTWARE", true);
            RegistryKey aimdir = Software.CreateSubKey("AlriVik");
            subkeyNames = aimdir.GetValueNames();
            foreach (string keyName in subkeyNames)
            {
                if (keyName == name)
                {
                    _exit = true;
                    return _exit;
                }
            }
            return _exit;
        }
    }
}
