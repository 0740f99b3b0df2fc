/*
 * Writes log lines to the console through a log4net repository of its own, created once on first
 * use of the class, so Info and Error share one configured logger.
 */
using System;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;
using log4net.Repository;

namespace MedicalManage.Common.Log4Net
{
    /// <summary>
    /// Log over log4net, configured here to write to the console.
    /// </summary>
    public static class RaltariaLogger
    {
        private const string Name = "RaltariaLogger";

        /// <summary>
        /// The static initializer runs once; if creating the repository throws, every later use of
        /// the class throws TypeInitializationException.
        /// </summary>
        private static readonly ILog log = CreateLogger();

        private static ILog CreateLogger()
        {
            ILoggerRepository repository = LogManager.CreateRepository(Name);
            ConsoleAppender appender = new ConsoleAppender();
            appender.Layout = new PatternLayout("%date %-5level %logger - %message%newline");
            appender.ActivateOptions();
            BasicConfigurator.Configure(repository, appender);
            // The logger is taken from the named repository, not the default one, so it writes
            // through the console appender set up above.
            return LogManager.GetLogger(Name, Name);
        }

        public static void Info(string message)
        {
            log.Info(message);
        }

        public static void Error(string message, Exception ex)
        {
            log.Error(message, ex);
        }
    }
}
