using System;
using System.Security.Cryptography;
using System.Text;

namespace Velrevex.Extensions
{
    /// <summary>
    /// String helpers.
    /// </summary>
    public static class StringHelper
    {
        /// <summary>
        /// Decrypts a stored password: the text is Base64 of TripleDES (ECB, PKCS7 padding) under
        /// the MD5 hash of anahtar, and the plain text is UTF-8.
        /// </summary>
        public static string MD5Decrypt(string sifreli, string anahtar)
        {
            byte[] veri = Convert.FromBase64String(sifreli);
            using (var md5 = MD5.Create())
            using (var tdes = TripleDES.Create())
            {
                tdes.Key = md5.ComputeHash(Encoding.UTF8.GetBytes(anahtar));
                tdes.Mode = CipherMode.ECB;
                tdes.Padding = PaddingMode.PKCS7;
                using (var cozucu = tdes.CreateDecryptor())
                {
                    byte[] acik = cozucu.TransformFinalBlock(veri, 0, veri.Length);
                    return Encoding.UTF8.GetString(acik);
                }
            }
        }
    }
}
