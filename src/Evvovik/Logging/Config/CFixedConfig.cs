/*
 * Returns the configuration stored in Resources.Config as is, with no decryption.
 */
using NLog.LayoutRenderers.Wrappers;

namespace Evvovik.Logging.Config
{
    public class CFixedConfig
    {
        public static string GetConfig()
        {
            return Resources.Config;
        }
    }
}
