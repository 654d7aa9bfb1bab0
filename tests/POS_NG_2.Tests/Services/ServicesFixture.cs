using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using POS_NG_2.DBManage;
using Xunit;

namespace POS_NG_2.Tests.Services
{
    /// <summary>
    /// Starts the services stand-in (stubs/Services, built by the solution) on a free port of 127.0.0.1 for the tests
    /// of this collection, and gives each test a temporary database whose settings point at it.
    /// </summary>
    public sealed class ServicesFixture : IDisposable
    {
        readonly Process _process;
        public string BaseUrl { get; }

        public ServicesFixture()
        {
            string testDir = Path.GetDirectoryName(typeof(ServicesFixture).Assembly.Location);
            string root = testDir;
            while (!File.Exists(Path.Combine(root, "POS_NG_2.slnx")))
            {
                root = Path.GetDirectoryName(root);
            }
            string configuration = new DirectoryInfo(testDir).Parent.Name;
            string dll = Path.Combine(root, "stubs", "Services", "bin", configuration, "net10.0", "Services.dll");

            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            BaseUrl = "http://127.0.0.1:" + port;

            _process = Process.Start(new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet", $"\"{dll}\" {port}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            _process.OutputDataReceived += (s, e) => { };
            _process.ErrorDataReceived += (s, e) => { };
            _process.BeginOutputReadLine();
            _process.BeginErrorReadLine();
            for (int i = 0; ; i++)
            {
                try
                {
                    new WebClient().DownloadString(BaseUrl + "/notifications?clientId=0");
                    break;
                }
                catch (WebException) when (i < 100 && !_process.HasExited)
                {
                    System.Threading.Thread.Sleep(200);
                }
            }
        }

        /// <summary>A new database (schema and seed from the program's own code) whose service settings name the stand-in.</summary>
        public dbControl NewDatabase(string dir)
        {
            Directory.CreateDirectory(dir);
            var db = new dbControl(Path.Combine(dir, "pos.sqlite"));
            db.Chann5Url = BaseUrl + "/Service.asmx";
            db.PagoServiciosUrl = BaseUrl + "/PosService.asmx";
            db.NotificationServerURL = BaseUrl + "/notifications";
            db.PublicityUrlFiles = BaseUrl + "/publicity";
            return db;
        }

        public void Dispose()
        {
            try { _process.Kill(); } catch (InvalidOperationException) { }
            _process.Dispose();
        }
    }

    /// <summary>
    /// Opens a clerk's turn and the sale screen, stores products, finds the controls of a form shown in a test and
    /// answers the modal dialogs it opens.
    /// </summary>
    static class Forms
    {
        /// <summary>The clerk logs in and opens a turn with a cash fund of 100.</summary>
        public static GenericClass.Turn OpenTurn(dbControl control, string user = "admin", string password = "admin")
        {
            var turn = new GenericClass.Turn();
            turn.ClerkTurn.ClerkUser = user;
            turn.ClerkTurn.ClerkPassword = password;
            Assert.True(control.Db.ClerkLogin(turn));
            turn.StartClearTurn();
            turn.CashFund = 100;
            Assert.True(control.Db.StartTurn(turn, 0));
            return turn;
        }

        /// <summary>A product with its price, as a products file loads it (PosLoadProducts).</summary>
        public static GenericClass.Products AddProduct(dbControl control, string barCode, string name, double price, double stock)
        {
            int id = control.Db.InsertProduct(new GenericClass.Products(barCode, name, price / 2, price) { QtyStored = stock, PrecioNeto = price, ValorUnitario = price, ClaveProdServ = "", ClaveUnidad = "" });
            Assert.True(id > 0);
            return control.Db.GetProductDataComplete(id);
        }

        /// <summary>
        /// The sale screen as Program.Main opens it for the clerk's turn (the seeded clerk's new one when none is
        /// given), once its start-up work against the services (catalogue sync, screen savers and publicity) is done.
        /// </summary>
        public static PosForms.PosMain OpenSaleScreen(dbControl control, string dir, GenericClass.Turn turn = null)
        {
            turn = turn ?? OpenTurn(control);
            var main = new PosForms.PosMain(control, null, turn, dir, new WS_Pos_Mgr.PosService { Url = control.PagoServiciosUrl });
            main.Show();
            foreach (string worker in new[] { "bgwUpdateProducts", "bgwDownloadPublicity" })
            {
                var bgw = (System.ComponentModel.BackgroundWorker)Private(main, worker);
                for (int i = 0; bgw.IsBusy && i < 300; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
            }
            return main;
        }

        /// <summary>PosMain closes only through the close of turn.</summary>
        public static void CloseSaleScreen(PosForms.PosMain main)
        {
            if (main != null && !main.IsDisposed)
                using (new ModalCloser(f => { if (f is PosForms.PosClosingTurn) Find<Button>(f, "btnCloseTurn").PerformClick(); }))
                    main.Close();
        }

        public static object Private(object owner, string field)
        {
            return owner.GetType().GetField(field, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>What a timer's tick or a key runs: the form's own handler.</summary>
        public static void Run(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(owner, args);
        }

        public static void KeyUp(Control control, Keys key)
        {
            Run(control, "OnKeyUp", new KeyEventArgs(key));
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>A key typed in the control (its KeyPress).</summary>
        public static void Press(Control control, char key)
        {
            typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(control, new object[] { new KeyPressEventArgs(key) });
        }

        public static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        /// <summary>Closes every modal dialog that opens while it lives and keeps their captions.</summary>
        public sealed class ModalCloser : IDisposable
        {
            readonly Timer timer = new Timer { Interval = 100 };
            public readonly List<string> Captions = new List<string>();

            /// <param name="answer">what the user does in a dialog before it closes</param>
            public ModalCloser(Action<Form> answer = null)
            {
                var seen = new HashSet<Form>();
                timer.Tick += (s, e) =>
                {
                    seen.RemoveWhere(f => !f.Visible);   // a dialog shown again is answered again
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && seen.Add(f)).ToList())
                    {
                        Captions.Add(f.Text + ": " + string.Join(" ", All(f).Select(c => c.Text)));
                        // Answered from the message loop, not inside Tick: a dialog the answer opens
                        // is answered in its turn.
                        f.BeginInvoke(new Action(() =>
                        {
                            answer?.Invoke(f);
                            if (!f.IsDisposed && f.Visible)
                            {
                                f.Close();
                            }
                        }));
                    }
                };
                timer.Start();
            }

            public void Dispose() { timer.Dispose(); }
        }
    }

    [CollectionDefinition("Services")]
    public class ServicesCollection : ICollectionFixture<ServicesFixture>
    {
    }
}
