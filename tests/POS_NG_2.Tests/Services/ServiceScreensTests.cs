using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Newtonsoft.Json;
using POS_NG_2.DBManage;
using POS_NG_2.GenericClass;
using POS_NG_2.PosForms;
using Xunit;
using Grid = global::Telerik.WinControls.UI.RadGridView;

namespace POS_NG_2.Tests.Services
{
    /// <summary>
    /// The screens of the electronic-products account and the notifications, against the running
    /// services stand-in.
    /// </summary>
    [Collection("Services")]
    public class ServiceScreensTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "possvc_" + Guid.NewGuid().ToString("N"));
        readonly dbControl control;

        public ServiceScreensTests(ServicesFixture svc)
        {
            control = svc.NewDatabase(dir);
        }

        public void Dispose()
        {
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        double BalanceShown(string carrier)
        {
            using (var form = new PosCheckBalances(control))
            {
                form.Show();
                var row = Forms.Find<Grid>(form, "gvBalances").Rows.Single(r => (string)r.Cells[0].Value == carrier);
                return (double)row.Cells[1].Value;
            }
        }

        [Fact]
        public void ReportedDeposit_IsListedAsApplied_AndRaisesTheCarriersBalanceShown()
        {
            double before = BalanceShown("Gas Natural");
            string document = "DEP-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var form = new PosReportPayments(control))
            {
                form.Show();
                Forms.Find<global::Telerik.WinControls.UI.RadDropDownList>(form, "ddlCarrier").Text = "Gas Natural";
                Forms.Find<TextBox>(form, "txbAmount").Text = "250";
                Forms.Find<TextBox>(form, "txbDocumentNumber").Text = document;
                Forms.Find<Button>(form, "btnSubmit").PerformClick();
                Assert.StartsWith("00 - ", Forms.Find<Control>(form, "lblMessage").Text);
                var row = Forms.Find<Grid>(form, "gvPayments").Rows.Single(r => (string)r.Cells[1].Value == document);
                Assert.Equal(("Gas Natural", 250m, "Aplicado"), ((string)row.Cells[6].Value, (decimal)row.Cells[3].Value, (string)row.Cells[7].Value));

                Forms.Find<Button>(form, "btnSubmit").PerformClick();
                Assert.Equal("Importe incorrecto", Forms.Find<Control>(form, "lblMessage").Text);
            }
            Assert.Equal(before + 250, BalanceShown("Gas Natural"), 6);
        }

        [Fact]
        public void SmsMarketing_RegistersAPhone_SendsToThePickedSubscriber_AndUnregistersIt()
        {
            using (var form = new SmsMarketing(control))
            {
                form.Show();
                Control message = Forms.Find<Control>(form, "lblMessage");
                Forms.Find<TextBox>(form, "txbPhone").Text = "5598765432";
                Forms.Find<Button>(form, "btnRegister").PerformClick();
                Assert.Equal("00 - Número registrado", message.Text);
                Assert.Equal(new[] { "5598765432" }, control.Db.GetAllSubscribers());

                using (new Forms.ModalCloser(dialog => Forms.Find<CheckedListBox>(dialog, "subscribersList").SetItemChecked(0, true)))
                {
                    Forms.Find<Button>(form, "btnSelectSubscribers").PerformClick();
                }
                Forms.Find<TextBox>(form, "txbMessage").Text = "Promoción de fin de semana";
                Forms.Find<Button>(form, "btnSend").PerformClick();
                Assert.Equal("00 - Mensaje enviado a 1 número(s)", message.Text);

                Forms.Find<Button>(form, "btnUnregister").PerformClick();
                Assert.Equal("00 - Número dado de baja", message.Text);
                Assert.Empty(control.Db.GetAllSubscribers());
            }
        }

        [Fact]
        public void NotificationsReport_OpensOne_AndMarksItRead()
        {
            // What PosMain's notification timer stores.
            string json = new WebClient().DownloadString(string.Format("{0}?clientId={1}", control.NotificationServerURL, control.PagoServiciosClientId));
            foreach (var item in JsonConvert.DeserializeObject<List<Notification>>(json))
            {
                control.Db.InsertNotification(item);
            }
            Assert.Contains(control.Db.GetNotifications(new List<Notification>()), n => n.NotTitle == "Aviso");

            using (var form = new PosReportNotifications(control))
            {
                form.Show();
                var grid = Forms.Find<Grid>(form, "gvNotifications");
                Assert.Equal(4, grid.Rows.Count);
                grid.Rows.Single(r => (string)r.Cells[3].Value == "Aviso").IsSelected = true;
                Forms.Find<Button>(form, "btnOpen").PerformClick();
                Assert.StartsWith("El servicio tendrá mantenimiento", Forms.Find<TextBox>(form, "txbMessage").Text);
                Assert.Equal("Sí", grid.Rows.Single(r => (string)r.Cells[3].Value == "Aviso").Cells[4].Value);
            }
            Assert.DoesNotContain(control.Db.GetNotifications(new List<Notification>()), n => n.NotTitle == "Aviso");
        }
    }
}
