/*
 * Configures the log4net root logger in code. It sends every event at Info level and above to a
 * size-rolling file at the given path and also to an in-memory appender. The repository is then
 * marked as configured.
 */
namespace SearchAssistant.Utils
{
    using log4net;
    using log4net.Repository.Hierarchy;
    using log4net.Layout;
    using log4net.Appender;
    using log4net.Core;

    public class LoggerConfig
    {
        public static void Setup(string path)
        {
            var hierarchy = (Hierarchy)LogManager.GetRepository();

            var patternLayout = new PatternLayout();
            patternLayout.ConversionPattern = "%date [%thread] %-5level %logger - %message%newline";
            patternLayout.ActivateOptions();

            var roller = new RollingFileAppender();
            roller.AppendToFile = true;
            roller.File = path;
            roller.Layout = patternLayout;
            // Keeps at most five backups of up to 1GB each, plus the current file.
            roller.MaxSizeRollBackups = 5;
            roller.MaximumFileSize = "1GB";
            roller.RollingStyle = RollingFileAppender.RollingMode.Size;
            // The current log is always written to the given path, and the older files take
            // numbered names.
            roller.StaticLogFileName = true;
            roller.ActivateOptions();
            hierarchy.Root.AddAppender(roller);

            var memory = new MemoryAppender();
            memory.ActivateOptions();
            hierarchy.Root.AddAppender(memory);

            hierarchy.Root.Level = Level.Info;
            // Marks the repository as configured so log4net treats the appenders added above as
            // the active setup.
            hierarchy.Configured = true;
        }
    }
}
