/*
 * Reads an encrypted configuration file whose whole content is Base64 text, decodes it to bytes
 * and decrypts it with RijndaelCrypt.Decrypt.
 */
using Evvovik.Cryptography;
using System;
using System.IO;

namespace Evvovik.Logging.Config
{
    public class CEncryptedConfig
    {
        public static string GetConfig(string configFile)
        {
            // Stays empty when reading, decoding or decrypting throws, so callers get an empty
            // string instead of an exception; the message only goes to the console.
            string tConfig = "";
            try
            {
                
                using (StreamReader srConfig = new StreamReader(configFile))
                {
                    tConfig = RijndaelCrypt.Decrypt(Convert.FromBase64String(srConfig.ReadToEnd()));
                }
            }
            catch(Exception ex)
            {
                Console.WriteLine("Failed to decrypt config: " + ex.Message);
            }

            return tConfig;
        }
    }
}
