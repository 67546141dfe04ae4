using System.Security.Cryptography;
using System.Text;

namespace Evvovik.Cryptography
{
    public class RijndaelCrypt
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("Evvovik.Logging.NLog.Config.Key!");
        private static readonly byte[] IV = Encoding.ASCII.GetBytes("Evvovik.NLog.IV!");

        /// <summary>
        /// Decrypts Rijndael (AES, CBC, PKCS7) data with the fixed key and IV and returns it as UTF-8 text.
        /// </summary>
        public static string Decrypt(byte[] data)
        {
            using (Rijndael tRijndael = Rijndael.Create())
            {
                tRijndael.Mode = CipherMode.CBC;
                tRijndael.Padding = PaddingMode.PKCS7;
                using (ICryptoTransform tDecryptor = tRijndael.CreateDecryptor(Key, IV))
                {
                    return Encoding.UTF8.GetString(tDecryptor.TransformFinalBlock(data, 0, data.Length));
                }
            }
        }
    }
}
