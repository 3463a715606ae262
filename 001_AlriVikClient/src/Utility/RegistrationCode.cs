/*
 * Collects identifiers of the local machine and checks a registration code. GetSysDisk finds the
 * drive that holds the system directory, and GetDiskVolumeSerialNumber then asks WMI for that
 * volume's serial number. GetCpuID and GetMacList read the processor ID and the network adapters'
 * addresses. Check verifies that encryptKey is an RSA PKCS#1 v1.5 signature, computed over a SHA-1
 * hash, of the given system code under the supplied public key.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Management;
using System.Net.NetworkInformation;
using System.IO;
using System.Security;
using System.Security.Cryptography;

namespace AlriVik.Client.Utility
{
    /// <summary>
    /// 注册码
    /// </summary>
    public class RegistrationCode
    {
        /// <summary>
        /// 获取系统盘
        /// </summary>
        /// <returns></returns>
        public static string GetSysDisk()
        {
            string strDrive = string.Empty;

            DriveInfo[] drives = DriveInfo.GetDrives();
            foreach (DriveInfo driveinfo in drives)
            {
                // Roots are compared ignoring case; for example a system directory of
                // C:\Windows\system32 has root C:\, which matches the drive name C:\. If no fixed
                // drive matches, the result stays empty.
                if (driveinfo.DriveType == DriveType.Fixed && (string.Compare(Path.GetPathRoot(Environment.SystemDirectory), driveinfo.Name, true) == 0))
                {
                    strDrive = driveinfo.Name;
                }
            }
            return strDrive;
        }

        /// <summary>
        /// 取得CPU的ID号
        /// </summary>
        /// <returns></returns>
        public static string GetCpuID()
        {
            //获取CPU序列号代码
            string cpuInfo = null;//cpu序列号
            ManagementClass mc = new ManagementClass("win32_Processor");
            ManagementObjectCollection moc = mc.GetInstances();

            foreach (ManagementObject mo in moc)
            {
                // Only the first processor instance is read; if there is none, null is returned.
                cpuInfo = mo.Properties["Processorid"].Value.ToString();
                break;
            }
            return cpuInfo;
        }
        /// <summary>
        /// 取得磁盘序列号
        /// </summary>
        /// <returns></returns>
        public static string GetDiskVolumeSerialNumber()
        {
            //获取硬盘ID
            try
            {
                //只有获取到系统盘才行，即硬盘序列号跟特定盘有关
                string sysDisk = GetSysDisk();

                // The trailing backslash is removed because the WMI key is the bare device ID, for
                // example C:\ becomes C:.
                ManagementObject disk = new ManagementObject(string.Format("win32_logicaldisk.deviceid=\"{0}\"", sysDisk.TrimEnd("\\".ToCharArray())));
                disk.Get();
                string serialNumber = disk.GetPropertyValue("VolumeSerialNumber").ToString();

                //因为这里无法获取硬盘的真正ID，所以返回WMI硬盘卷标号
                return serialNumber;
            }
            catch (Exception exp)
            {
                // Any WMI or lookup failure reaches the caller as an exception, not as an empty
                // result.
                throw exp;
            }
        }

        /// <summary>
        /// 取得物理网卡MAC地址
        /// </summary>
        /// <returns></returns>
        public static List<string> GetMacList()
        {
            List<string> macList = new List<string>();
            NetworkInterface[] adapters = NetworkInterface.GetAllNetworkInterfaces();
            if (adapters == null || adapters.Length == 0)
            {
                return macList;
            }

            string str;
            // No filter on adapter type or state: every interface whose address is non-empty is
            // listed, as upper-case hex digits without separators.
            foreach (NetworkInterface adapter in adapters)
            {
                str = adapter.GetPhysicalAddress().ToString();
                if (string.IsNullOrEmpty(str))
                {
                    continue;
                }
                macList.Add(str);
            }
            return macList;
        }
        /// <summary>
        /// 验证加密
        /// </summary>
        /// <param name="systemCode"></param>
        /// <param name="publicKey"></param>
        /// <param name="encryptKey"></param>
        /// <returns></returns>
        public static bool Check(string systemCode, string publicKey, string encryptKey)
        {
            //导入密钥的公钥部分
            using (RSACryptoServiceProvider rsaKey = new RSACryptoServiceProvider())
            {
                // publicKey must be an RSA key in XML form; only its public part is needed to
                // verify.
                rsaKey.FromXmlString(publicKey);

                RSAPKCS1SignatureDeformatter deFormatter = new RSAPKCS1SignatureDeformatter(rsaKey);
                deFormatter.SetHashAlgorithm("SHA1");

                // encryptKey is the signature as Base64 text; malformed Base64 throws instead of
                // returning false.
                byte[] encryptValue = Convert.FromBase64String(encryptKey);
                byte[] systemCodeValue;

                SHA1Managed sh1 = new SHA1Managed();
                // The code is hashed as ASCII, so each non-ASCII character becomes '?' first, and
                // the signer must have hashed it the same way.
                systemCodeValue = sh1.ComputeHash(System.Text.Encoding.ASCII.GetBytes(systemCode));
                // True only if the signature matches this exact hash under the given key.
                return deFormatter.VerifySignature(systemCodeValue, encryptValue);
            }
        }

    }
}
