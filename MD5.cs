using System;
using System.Text;

namespace BELMEFEN
{
    /// <summary>
    /// MD5签名
    /// </summary>
    public class MD5
    {
        /// <summary>
        /// The MD5 of the string's UTF-8 bytes as 32 upper-case hex digits.
        /// </summary>
        public static string MD5_Encrypt(string strText)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(strText))).Replace("-", "");
            }
        }
    }
}
