using System;
using System.Collections.Generic;
using System.Text;

namespace AlriVik.Client.Utility
{
    /// <summary>
    /// 汉字拼音首字母（拼音码）转换：按 GB2312 一级汉字的拼音区段取首字母，少量常用二级汉字查表
    /// </summary>
    public static class ChineseSpell
    {
        /// <summary>
        /// 无法转换的汉字在拼音码中的占位符
        /// </summary>
        public const char UnknownFlag = '*';

        // GB2312 level-1 characters are ordered by pinyin, so each initial owns one code range.
        // The values are the first code of A, B, C ... Z; I, U and V start no syllable and share
        // the next letter's start, which leaves their ranges empty.
        private static readonly int[] areaCodes =
        {
            0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7, 0xBBF7,
            0xBFA6, 0xC0AC, 0xC2E8, 0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6, 0xCBFA,
            0xCDDA, 0xCDDA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1
        };

        // Last code of the level-1 block; level-2 characters after it are ordered by radical.
        private const int areaEnd = 0xD7F9;

        // Level-2 (or GBK-only) characters often met in company, person and product names.
        private static readonly Dictionary<char, char> extraChars = BuildExtraChars(
            "鑫X淼M垚Y犇B焱Y昊H晟S琦Q琪Q玮W珺J瑜Y璐L菁J萱X钰Y珈J祺Q骐Q骅H煜Y炜W婷T" +
            "娅Y婕J妍Y岚L嵘R赟Y喆Z堃K彧Y旻M曦X沣F浔X滢Y潇X濠H炫X熠Y琨K瑾J璇X瓒Z" +
            "甯N皓H睿R禛Z筠Y翀C臻Z蓓B蔚W邑Y郦L铠K锟K镕R霖L韬T颢H馨X骞Q");

        private static Encoding gbEncoding;

        /// <summary>
        /// 取文本的拼音码：汉字取拼音首字母（大写），英文字母和数字原样保留（转大写），
        /// 空格和标点忽略，不能识别的汉字以 * 表示
        /// </summary>
        /// <param name="text">要转换的文本，可为空</param>
        /// <returns>拼音码，例如 "中国人2号" 得到 "ZGR2H"</returns>
        public static string GetPYCode(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            StringBuilder sb = new StringBuilder(text.Length);
            foreach (char ch in text)
            {
                char initial = GetCharSpell(ch);
                if (initial != '\0')
                {
                    sb.Append(initial);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// 取单个字符的拼音首字母；字母数字返回其大写，不能识别的汉字返回 *，其他字符返回 '\0'
        /// </summary>
        /// <param name="ch">字符</param>
        public static char GetCharSpell(char ch)
        {
            // Full-width letters and digits (Ａ, ｂ, ３ ...) count as their ASCII forms.
            if (ch >= '\uFF10' && ch <= '\uFF5A')
            {
                ch = (char)(ch - 0xFEE0);
            }
            if (ch < 0x80)
            {
                return char.IsLetterOrDigit(ch) ? char.ToUpperInvariant(ch) : '\0';
            }

            char extra;
            if (extraChars.TryGetValue(ch, out extra))
            {
                return extra;
            }

            int code = GetGBCode(ch);
            if (code >= areaCodes[0] && code <= areaEnd)
            {
                // The last range whose start is not above the code gives the initial.
                for (int i = areaCodes.Length - 1; i >= 0; i--)
                {
                    if (code >= areaCodes[i])
                    {
                        return (char)('A' + i);
                    }
                }
            }

            // A CJK ideograph outside the level-1 block cannot be converted; anything else
            // (full-width punctuation, symbols) is dropped from the code.
            if (ch >= '\u4E00' && ch <= '\u9FA5')
            {
                return UnknownFlag;
            }
            return '\0';
        }

        /// <summary>
        /// 字符的 GB2312/GBK 双字节编码（高字节*256+低字节），单字节字符返回 0
        /// </summary>
        private static int GetGBCode(char ch)
        {
            try
            {
                if (gbEncoding == null)
                {
                    gbEncoding = Encoding.GetEncoding(936);
                }
                byte[] bytes = gbEncoding.GetBytes(new char[] { ch });
                if (bytes.Length < 2)
                {
                    return 0;
                }
                return bytes[0] * 256 + bytes[1];
            }
            catch (ArgumentException)
            {
                // No code page 936 on this machine: only the table above can be used.
                return 0;
            }
            catch (NotSupportedException)
            {
                return 0;
            }
        }

        private static Dictionary<char, char> BuildExtraChars(string pairs)
        {
            Dictionary<char, char> dic = new Dictionary<char, char>();
            for (int i = 0; i + 1 < pairs.Length; i += 2)
            {
                dic[pairs[i]] = pairs[i + 1];
            }
            return dic;
        }
    }
}
