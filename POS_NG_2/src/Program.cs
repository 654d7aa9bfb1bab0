using System;
using System.IO;
using System.Windows.Forms;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;
using POS_NG_2.DBManage;
using POS_NG_2.GenericClass;
using POS_NG_2.PosForms;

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

        /// <summary>
        /// Opens the database beside the program, logs the clerk in, opens the turn when the clerk has
        /// none, and runs the sale screen until the turn is closed.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            var db = new dbControl(Path.Combine(Application.StartupPath, "POS_NG_2.sqlite"));
            var login = new PosLogin(db);
            if (login.ShowDialog() != DialogResult.OK)
                return;
            Turn turn = login.LoginTurn;
            if (turn.TurnStatusId != 1 && new PosOpeningTurn(db, turn).ShowDialog() != DialogResult.OK)
                return;

            Application.Run(new PosMain(db, LogManager.GetLogger(typeof(Program)), turn, Application.StartupPath, new WS_Pos_Mgr.PosService()));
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
