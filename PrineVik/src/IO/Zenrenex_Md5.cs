using System;
using System.Text;
using System.Security.Cryptography;

namespace PrineVik.IO
{
    /// <summary>
    /// MD5 helper
    /// </summary>
    public class Zenrenex_Md5
    {
        #region Method
        /// <summary>
        /// Get the MD5 hash of a string
        /// </summary>
        /// <param name="str">String to hash</param>
        /// <returns>Hex string of the hash</returns>
        #endregion
        public static string GetMd5Hash(string str)
        {
            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] bytes = Encoding.Default.GetBytes(str);
            byte[] result = md5.ComputeHash(bytes, 0, bytes.Length);
            return BitConverter.ToString(result).Replace("-", "");
        }
    }
}
