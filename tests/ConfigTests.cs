/*
 * Checks the config helpers: encrypted file text reads back as the plain NLog XML, plain or
 * missing files read as empty, the fixed config yields a console target at Info, and
 * MustBeRethrown sorts exceptions.
 */
using Evvovik.Logging;
using Evvovik.Logging.Config;
using NLog;
using NLog.Config;
using NLog.Targets;
using System;
using System.IO;
using Xunit;

public class ConfigTests
{
    // Made with the README's openssl line from Plain.
    const string Plain = "<nlog><targets><target name=\"m\" type=\"Memory\" /></targets><rules><logger name=\"*\" writeTo=\"m\" /></rules></nlog>";
    /// <summary>
    /// Ciphertext of Plain as written into the file; regenerate it whenever Plain changes, or the
    /// first test fails.
    /// </summary>
    const string Encrypted = "MdCDnL1OXIQkM3wUgDD8tEpUpY5Q4Qn2RRsaRpqfhO3JT2haE6GRhLtvqYz+TGsKD0ZAVYBfWk6xsmLmL0OOBFwyLMRP6cdfWiLmnr99pCz3OhSa8cyZb6zj+Sgs15foK86Y7BZQK9vovdOxBbh6Jw==";

    [Fact]
    public void EncryptedConfigIsDecrypted()
    {
        string tFile = Path.GetTempFileName();
        File.WriteAllText(tFile, Encrypted);
        Assert.Equal(Plain, CEncryptedConfig.GetConfig(tFile));
    }

    [Fact]
    public void MissingOrPlainFileGivesEmpty()
    {
        string tFile = Path.GetTempFileName();
        File.WriteAllText(tFile, Plain);
        // Plain text that cannot be decrypted gives an empty string rather than an exception, and
        // so does a missing path.
        Assert.Equal("", CEncryptedConfig.GetConfig(tFile));
        Assert.Equal("", CEncryptedConfig.GetConfig(tFile + ".missing"));
    }

    [Fact]
    public void FixedConfigLogsInfoToConsole()
    {
        LoggingConfiguration tConfig = XmlLoggingConfiguration.CreateFromXmlString(CFixedConfig.GetConfig());
        Assert.IsType<ConsoleTarget>(tConfig.FindTargetByName("console"));
        // Rule 0 passes Info but not Debug, so Debug events are filtered out.
        Assert.True(tConfig.LoggingRules[0].IsLoggingEnabledForLevel(LogLevel.Info));
        Assert.False(tConfig.LoggingRules[0].IsLoggingEnabledForLevel(LogLevel.Debug));
    }

    [Fact]
    public void MustBeRethrownOnlyForFatalAndConfigErrors()
    {
        Assert.True(new OutOfMemoryException().MustBeRethrown());
        Assert.True(new NLogConfigurationException("bad").MustBeRethrown());
        Assert.False(new IOException().MustBeRethrown());
    }
}
