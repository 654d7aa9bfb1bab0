using System;
using System.IO;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;

namespace POS_NG_2
{
    static class Program
    {
        /// <summary>
        /// Bitácora del programa: POS_NG_2.log en la carpeta del programa.
        /// </summary>
        private static readonly ILog _log;

        static Program()
        {
            // Configured here, not in Main, so that any class can log before or without Main.
            var repository = LogManager.GetRepository(typeof(Program).Assembly);
            if (!repository.Configured)
            {
                var layout = new PatternLayout("%date [%thread] %-5level - %message%newline");
                layout.ActivateOptions();
                var appender = new FileAppender
                {
                    File = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "POS_NG_2.log"),
                    AppendToFile = true,
                    LockingModel = new FileAppender.MinimalLock(),
                    Layout = layout
                };
                appender.ActivateOptions();
                BasicConfigurator.Configure(repository, appender);
            }
            _log = LogManager.GetLogger(typeof(Program));
        }

        public static void WriteMessageToLog(string message)
        {
            _log.Info(message);
        }

        public static void WriteMessageToLog(Exception ex)
        {
            _log.Error(ex.Message, ex);
        }
    }
}
