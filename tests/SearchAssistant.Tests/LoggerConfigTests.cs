/*
 * Checks that LoggerConfig.Setup sends log4net output to the given file, even when the file's
 * folder does not exist yet.
 */
using System.IO;
using log4net;
using SearchAssistant.Utils;
using Xunit;

public class LoggerConfigTests
{
    [Fact]
    public void SetupSendsLoggedLinesToTheFile()
    {
        var path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "companion.log");

        LoggerConfig.Setup(path);
        LogManager.GetLogger(typeof(LoggerConfigTests)).Info("a line for the log file");

        // These sharing flags let the read succeed while the logger still holds the file open.
        using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
        {
            Assert.Contains("a line for the log file", new StreamReader(stream).ReadToEnd());
        }
    }
}
