using System;
using System.Security.Cryptography;
using System.Text;

namespace AlriVik.ClientModel
{
    /// <summary>
    /// DES 加密解密（程序内固定密钥，结果为 Base64 文本），用于登录信息文件和用户密码
    /// </summary>
    public static class DESEncrypt
    {
        // Fixed 8-byte program key and IV; changing them makes earlier saved data unreadable.
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("AlriVik8");
        private static readonly byte[] IV = Encoding.ASCII.GetBytes("ClntDES1");

        /// <summary>
        /// 加密文本（UTF-8 编码后 DES-CBC 加密，返回 Base64 字符串）；null 按空串加密
        /// </summary>
        /// <param name="text">明文</param>
        public static string Encrypt(string text)
        {
            byte[] input = Encoding.UTF8.GetBytes(text ?? string.Empty);
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (ICryptoTransform encryptor = des.CreateEncryptor(Key, IV))
            {
                byte[] output = encryptor.TransformFinalBlock(input, 0, input.Length);
                return Convert.ToBase64String(output);
            }
        }

        /// <summary>
        /// 解密 Encrypt 生成的 Base64 字符串；null 或空串返回空串，格式不对时抛出异常
        /// </summary>
        /// <param name="text">密文</param>
        public static string Decrypt(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            // Surrounding whitespace (e.g. a trailing newline in the saved file) is not part of
            // the Base64 text.
            byte[] input = Convert.FromBase64String(text.Trim());
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (ICryptoTransform decryptor = des.CreateDecryptor(Key, IV))
            {
                byte[] output = decryptor.TransformFinalBlock(input, 0, input.Length);
                return Encoding.UTF8.GetString(output);
            }
        }
    }
}
