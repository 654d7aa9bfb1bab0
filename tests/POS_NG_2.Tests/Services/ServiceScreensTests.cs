using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using POS_NG_2.DBManage;
using POS_NG_2.GenericClass;
using POS_NG_2.PosForms;
using Xunit;
using Grid = global::Telerik.WinControls.UI.RadGridView;

namespace POS_NG_2.Tests.Services
{
    /// <summary>
    /// What the sale screen shows from the services stand-in (banners, screen savers, notifications)
    /// and the screens its menus open for the electronic-products account.
    /// </summary>
    [Collection("Services")]
    public class ServiceScreensTests : IDisposable
    {
        /// <summary>
        /// Unique per test instance, so no two tests share a database file or a publicity folder;
        /// Dispose removes it.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "possvc_" + Guid.NewGuid().ToString("N"));
        readonly dbControl control;
        readonly PosMain main;

        public ServiceScreensTests(ServicesFixture svc)
        {
            control = svc.NewDatabase(dir);
            main = Forms.OpenSaleScreen(control, dir);
        }

        public void Dispose()
        {
            // The sale screen closes through the close-of-turn dialog, which CloseSaleScreen
            // answers. It must close first, while pools are still open and the folder still
            // exists, because the screen still uses the database.
            Forms.CloseSaleScreen(main);
            // Pooled SQLite connections keep the file open, and clearing them lets
            // Directory.Delete remove it. A failed delete raises IOException, which is swallowed
            // so a locked temp folder does not fail the test.
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        // A menu item of the sale screen, clicked; the dialogs it opens answered.
        void Menu(string item, Action<Form> answer)
        {
            // The closer must exist before PerformClick, because a modal dialog blocks inside the
            // click. The closer's timer keeps ticking on the dialog's message loop, calls answer
            // and then closes the dialog. Disposing it after the click stops answering later
            // dialogs.
            using (new Forms.ModalCloser(answer))
            {
                ((ToolStripMenuItem)Forms.Private(main, item)).PerformClick();
            }
        }

        /// <summary>
        /// Reads the carrier's balance from the balances dialog, where column 0 holds the carrier
        /// name and column 1 the balance. Single throws if the carrier is missing or listed twice.
        /// The result stays NaN if that dialog never opens, so any comparison with it fails.
        /// </summary>
        double BalanceShown(string carrier)
        {
            double balance = double.NaN;
            Menu("miCheckBalances", f =>
            {
                // Any other dialog the menu opens is closed without an answer.
                if (f is PosCheckBalances)
                    balance = (double)Forms.Find<Grid>(f, "gvBalances").Rows.Single(r => (string)r.Cells[0].Value == carrier).Cells[1].Value;
            });
            return balance;
        }

        /// <summary>
        /// Samples one pixel of the named control's background image, so the image needs to be at
        /// least 11 pixels in each direction. Callers compare it with a set of allowed colours
        /// rather than with one image.
        /// </summary>
        static Color Pixel(Control control, string name)
        {
            return ((Bitmap)Forms.Find<Control>(control, name).BackgroundImage).GetPixel(10, 10);
        }

        [Fact]
        public void SaleScreen_ShowsABannerAndAScreenSaverFromTheService()
        {
            // One tick of the banner timer, run directly, puts a banner into panelBanner. The
            // assertion accepts either of two colours, so either banner passes.
            Forms.Run(main, "timBuscaBanner_Tick", main, EventArgs.Empty);
            Assert.Contains(Pixel(main, "panelBanner").ToArgb(), new[] { Color.LightSkyBlue.ToArgb(), Color.LightSalmon.ToArgb() });

            // The clerk leaves the screen alone: the publicity timer's ticks until the screen saver.
            for (int tick = 0; tick <= control.BlockTime * 12; tick++)
                Forms.Run(main, "timerShowPublicity_Tick", main, EventArgs.Empty);
            // The screen saver group must be visible after BlockTime * 12 + 1 ticks; for example,
            // a BlockTime of 5 runs ticks 0 through 60, which is 61 calls.
            Assert.True(Forms.Find<Control>(main, "gbSS").Visible);
            Assert.Contains(Pixel(main, "gbSS").ToArgb(), new[] { Color.LightSteelBlue.ToArgb(), Color.PaleGreen.ToArgb() });
        }

        // The start's publicity download runs again once a week has passed since the last one.
        [Fact]
        public void PublicityFiles_AreFetchedAgainAWeekAfterTheLastDownload()
        {
            // The banner folder is emptied at the start of each pass, so any file found afterwards
            // came from that pass's download.
            string banners = Path.Combine(dir, "Images", "Banner");
            // Two passes on either side of the one-week boundary: 6 days back must not download
            // and must leave the date unchanged, while 7 days back must download and must store
            // today's date.
            foreach (int daysBack in new[] { 6, 7 })
            {
                foreach (string file in Directory.GetFiles(banners))
                    File.Delete(file);
                // The date is stored as yyyy-MM-dd text, the same format the assertion below
                // expects back.
                string last = DateTime.Today.AddDays(-daysBack).ToString("yyyy-MM-dd");
                control.LastUpdateDatePublicity = last;
                // DoWork runs on the test thread with a null argument, so its effects can be
                // checked right away; no completion handler runs.
                Forms.Run(main, "bgwDownloadPublicity_DoWork", main, new System.ComponentModel.DoWorkEventArgs(null));
                Assert.Equal(daysBack == 7, Directory.GetFiles(banners).Length > 0);
                Assert.Equal(daysBack == 7 ? DateTime.Today.ToString("yyyy-MM-dd") : last, control.LastUpdateDatePublicity);
            }
        }

        /// <summary>
        /// Expects two fetch ticks to store the notification only once, the display tick to add its
        /// title to miNews, and opening it from the report to mark it read.
        /// </summary>
        [Fact]
        public void Notifications_ReachTheMenu_AndTheReportOpensOneAndMarksItRead()
        {
            // Fetched twice, as the timer does each minute: the service's notification is stored once.
            Forms.Run(main, "timerGetNotifications_Tick", main, EventArgs.Empty);
            Forms.Run(main, "timerGetNotifications_Tick", main, EventArgs.Empty);
            // Assert.Single with a predicate fails on zero matches and on two, so a duplicate
            // stored by the second fetch fails here.
            Assert.Single(control.Db.GetNotifications(new List<Notification>()), n => n.NotTitle == "Aviso");
            // Run before reading miNews so that the menu reflects the stored notification.
            Forms.Run(main, "timerNotifications_Tick", main, EventArgs.Empty);
            var news = (ToolStripMenuItem)Forms.Private(main, "miNews");
            Assert.Contains(news.DropDownItems.Cast<ToolStripItem>(), i => i.Text == "Aviso");

            string message = null, read = null;
            // Everything is done inside the callback: select the row whose column 3 is the title,
            // open it, then read the message text and column 4, the read flag.
            Menu("miReportMessage", f =>
            {
                if (f is PosReportNotifications)
                {
                    var grid = Forms.Find<Grid>(f, "gvNotifications");
                    grid.Rows.Single(r => (string)r.Cells[3].Value == "Aviso").IsSelected = true;
                    Forms.Find<Button>(f, "btnOpen").PerformClick();
                    message = Forms.Find<TextBox>(f, "txbMessage").Text;
                    read = (string)grid.Rows.Single(r => (string)r.Cells[3].Value == "Aviso").Cells[4].Value;
                }
            });
            Assert.StartsWith("El servicio tendrá mantenimiento", message);
            Assert.Equal("Sí", read);
            // Once read, the notification no longer comes back from GetNotifications.
            Assert.DoesNotContain(control.Db.GetNotifications(new List<Notification>()), n => n.NotTitle == "Aviso");
        }

        [Fact]
        public void ReportedDeposit_IsListedAsApplied_AndRaisesTheCarriersBalanceShown()
        {
            double before = BalanceShown("Gas Natural");
            string document = "DEP-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string result = null, refused = null;
            (string, decimal, string) row = default;
            Menu("miReportPayments", f =>
            {
                if (f is PosReportPayments)
                {
                    Forms.Find<global::Telerik.WinControls.UI.RadDropDownList>(f, "ddlCarrier").Text = "Gas Natural";
                    Forms.Find<TextBox>(f, "txbAmount").Text = "250";
                    Forms.Find<TextBox>(f, "txbDocumentNumber").Text = document;
                    Forms.Find<Button>(f, "btnSubmit").PerformClick();
                    result = Forms.Find<Control>(f, "lblMessage").Text;
                    var shown = Forms.Find<Grid>(f, "gvPayments").Rows.Single(r => (string)r.Cells[1].Value == document);
                    row = ((string)shown.Cells[6].Value, (decimal)shown.Cells[3].Value, (string)shown.Cells[7].Value);
                    // Submitting the same entries a second time must produce the message checked
                    // below.
                    Forms.Find<Button>(f, "btnSubmit").PerformClick();
                    refused = Forms.Find<Control>(f, "lblMessage").Text;
                }
            });
            Assert.StartsWith("00 - ", result);
            Assert.Equal(("Gas Natural", 250m, "Aplicado"), row);
            Assert.Equal("Importe incorrecto", refused);
            // The comparison uses 6 decimal places to absorb double rounding; for example, a
            // balance of 1000 before must show 1250 after.
            Assert.Equal(before + 250, BalanceShown("Gas Natural"), 6);
        }

        [Fact]
        public void SmsMarketing_RegistersAPhone_SendsToThePickedSubscriber_AndUnregistersIt()
        {
            var results = new List<string>();
            string[] afterRegister = null;
            // Two dialogs are involved. Subscriber, opened by btnSelectSubscribers, is answered by
            // checking its first entry. SmsMarketing drives register, send and unregister. Because
            // ModalCloser answers from the message loop, the Subscriber dialog opened inside the
            // SmsMarketing callback is still answered in its turn.
            Menu("smsMarketing", f =>
            {
                if (f is Subscriber)
                {
                    // Entry 0 is the phone just registered, the only subscriber afterRegister
                    // shows.
                    Forms.Find<CheckedListBox>(f, "subscribersList").SetItemChecked(0, true);
                }
                else if (f is SmsMarketing)
                {
                    Control message = Forms.Find<Control>(f, "lblMessage");
                    Forms.Find<TextBox>(f, "txbPhone").Text = "5598765432";
                    Forms.Find<Button>(f, "btnRegister").PerformClick();
                    // The same label is read after each step, so results collects the three
                    // messages in order.
                    results.Add(message.Text);
                    // Captured right after registering and before unregistering empties the table.
                    afterRegister = control.Db.GetAllSubscribers().ToArray();
                    Forms.Find<Button>(f, "btnSelectSubscribers").PerformClick();
                    Forms.Find<TextBox>(f, "txbMessage").Text = "Promoción de fin de semana";
                    Forms.Find<Button>(f, "btnSend").PerformClick();
                    results.Add(message.Text);
                    Forms.Find<Button>(f, "btnUnregister").PerformClick();
                    results.Add(message.Text);
                }
            });
            Assert.Equal(new[] { "00 - Número registrado", "00 - Mensaje enviado a 1 número(s)", "00 - Número dado de baja" }, results);
            Assert.Equal(new[] { "5598765432" }, afterRegister);
            // After unregistering, no subscriber remains stored.
            Assert.Empty(control.Db.GetAllSubscribers());
        }
    }
}
