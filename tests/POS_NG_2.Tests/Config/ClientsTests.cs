using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using POS_NG_2.DBManage;
using POS_NG_2.GenericClass;
using POS_NG_2.PosForms;
using POS_NG_2.Tests.Services;
using Telerik.WinControls.UI;
using Xunit;

namespace POS_NG_2.Tests.Config
{
    /// <summary>
    /// The clients screen (F7) on a temporary database: a client picked from the list, edited and
    /// saved as a clerk does, the dialogs it opens answered.
    /// </summary>
    public class ClientsTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "posclients_" + Guid.NewGuid().ToString("N"));
        readonly dbControl db;

        public ClientsTests()
        {
            Directory.CreateDirectory(dir);
            db = new dbControl(Path.Combine(dir, "pos.sqlite"));
        }

        public void Dispose()
        {
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        DataRow Stored(string name)
        {
            return db.Db.GetClients(false).Rows.Cast<DataRow>().Single(r => (string)r["Nombre"] == name);
        }

        static void Edit(Form form, string name)
        {
            Forms.Find<RadPageView>(form, "pvClients").SelectedPage = Forms.Find<RadPageViewPage>(form, "pvpClientsList");
            Forms.Find<RadGridView>(form, "gvClients").Rows.First(r => (string)r.Cells[1].Value == name).IsSelected = true;
            Forms.Find<Button>(form, "btnEditClient").PerformClick();
        }

        [Fact]
        public void EditedClient_KeepsItsOwnBillingDataAndBalance_AndUncheckedIsNoLongerInvoiceable()
        {
            Assert.True(db.Db.InsertClient(new Clients { ClientName = "Con saldo", Phone = "", CellPhone = "", Email = "saldo@correo.mx", RFC = "AAA010101AAA", StreetFact = "Juarez", Valance = 25, LoyaltyId = 7 }));
            Assert.True(db.Db.InsertClient(new Clients { ClientName = "Sin factura", Phone = "5551234", CellPhone = "", Email = "" }));
            using (var form = new PosConfigClients(db))
            using (new Forms.ModalCloser())
            {
                form.Show();
                Edit(form, "Con saldo");
                Assert.Equal("AAA010101AAA", Forms.Find<TextBox>(form, "tbRFC").Text);
                // Back to the list without cancelling: the next client shows only its own data.
                Edit(form, "Sin factura");
                Assert.False(Forms.Find<CheckBox>(form, "cbFact").Checked);
                Assert.Equal("", Forms.Find<TextBox>(form, "tbStreet").Text);
                Forms.Find<Button>(form, "btnSaveClient").PerformClick();

                Edit(form, "Con saldo");
                Forms.Find<CheckBox>(form, "cbFact").Checked = false;
                Forms.Find<Button>(form, "btnSaveClient").PerformClick();
            }
            Assert.Equal("", Stored("Sin factura")["RFC"]);
            DataRow saldo = Stored("Con saldo");
            Assert.Equal(("", 25.0, 7L), ((string)saldo["RFC"], Convert.ToDouble(saldo["Valance"]), Convert.ToInt64(saldo["LoyaltyId"])));
        }
    }
}
