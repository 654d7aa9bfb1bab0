using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using POS_NG_2.DBManage;
using POS_NG_2.GenericClass;
using POS_NG_2.PosForms;
using Xunit;
using static POS_NG_2.NotificationsService.CommandEnums;

namespace POS_NG_2.Tests.Reports
{
    /// <summary>
    /// The report, cut and stock screens opened on a temporary database and driven as a user
    /// would: controls set, buttons clicked, the shown values read back.
    /// </summary>
    public class ReportsTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "posrep_" + Guid.NewGuid().ToString("N"));
        readonly dbControl db;

        public ReportsTests()
        {
            Directory.CreateDirectory(dir);
            db = new dbControl(Path.Combine(dir, "pos.sqlite"));
        }

        public void Dispose()
        {
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        Turn OpenTurn(string user, string password)
        {
            var turn = new Turn();
            turn.ClerkTurn.ClerkUser = user;
            turn.ClerkTurn.ClerkPassword = password;
            Assert.True(db.Db.ClerkLogin(turn));
            turn.StartClearTurn();
            turn.CashFund = 100;
            Assert.True(db.Db.StartTurn(turn, 0));
            return turn;
        }

        Products AddProduct(string barCode, string name, double price, double stock)
        {
            int id = db.Db.InsertProduct(new Products(barCode, name, price / 2, price) { QtyStored = stock, PrecioNeto = price, ClaveProdServ = "", ClaveUnidad = "" });
            return db.Db.GetProductDataComplete(id);
        }

        Sales Sell(Turn turn, Products product, int clientId, params Sales_PaymentMethod[] payments)
        {
            product.Quantity = 1;
            var sale = new Sales(turn) { ClientSale = db.Db.GetClient(clientId) };
            sale.ProductsSale.Add(new ProductsSale(product));
            sale.CalculateAmounts();
            sale.SalesPaymentMethod.AddRange(payments);
            Assert.True(db.Db.InsertSale(sale));
            return sale;
        }

        static string Money(double amount)
        {
            return string.Format("{0:f}", amount);
        }

        [Fact]
        public void DailyCutAndClerksCut_AddUpTheDaysPaymentsPerMethod()
        {
            var admin = OpenTurn("admin", "admin");
            Assert.True(db.Db.InsertClerk(new Clerks(0, "cajero", "Cajero Dos", "cajero")));
            var other = OpenTurn("cajero", "cajero");
            var product = AddProduct("7501", "Refresco", 150, 10);
            // admin: cash 100 (paid 120, 20 of change) and debit 50; then credit 90 and vouchers 60.
            Sell(admin, product, 1, new Sales_PaymentMethod(PaymentMethods.Cash, 120), new Sales_PaymentMethod(PaymentMethods.DebitCard, 50));
            Sell(admin, product, 1, new Sales_PaymentMethod(PaymentMethods.CreditCard, 90), new Sales_PaymentMethod(PaymentMethods.Voucher, 60));
            Sell(other, product, 1, new Sales_PaymentMethod(PaymentMethods.Cash, 150));

            using (var daily = new PosCuttingDaily(db))
            {
                daily.Show();
                Assert.Equal(new[] { Money(250), Money(50), Money(90), Money(60), Money(450) },
                    new[] { "tbCash", "tbDebitCard", "tbCreditCard", "tbVoucher", "tbTotalSales" }.Select(n => Find<TextBox>(daily, n).Text));
            }
            using (var clerk = new PosCuttingClerck(db))
            {
                clerk.Show();
                Assert.Equal("Administrador", Find<ComboBox>(clerk, "ddlClerk").Text);
                Assert.Equal(new[] { "Abierto", Money(100), Money(100), Money(50), Money(90), Money(60), Money(300) },
                    new[] { "tbTurnStatus", "tbCashBox", "tbCash", "tbDebitCard", "tbCreditCard", "tbVoucher", "tbTotalSales" }.Select(n => Find<TextBox>(clerk, n).Text));
            }
        }

        [Fact]
        public void SalesReport_FindsARecordedSaleByFolioAndByClient()
        {
            var turn = OpenTurn("admin", "admin");
            Assert.True(db.Db.InsertClient(new Clients { ClientName = "Abarrotes Lupita", RFC = "" }));
            var product = AddProduct("7504", "Cafe", 80, 10);
            Sell(turn, product, 1, new Sales_PaymentMethod(PaymentMethods.Cash, 80));
            var sale = Sell(turn, product, 2, new Sales_PaymentMethod(PaymentMethods.DebitCard, 80));
            Sell(turn, product, 1, new Sales_PaymentMethod(PaymentMethods.Cash, 80));

            using (var form = new PosSalesReport(db, turn.ClerkTurn))
            {
                form.Show();
                var sales = Find<DataGridView>(form, "gvSales");
                Assert.Equal(3, sales.Rows.Count);
                Find<TextBox>(form, "tbFolio").Text = sale.SaleId.ToString();
                Find<Button>(form, "btnSearch").PerformClick();
                Assert.Equal(sale.SaleId.ToString() + "|Abarrotes Lupita", string.Join(",", sales.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Folio"].Value + "|" + r.Cells["Cliente"].Value)));
                Assert.Equal("Cafe", Find<DataGridView>(form, "gvSaleDetail").Rows[0].Cells[1].Value);

                Find<TextBox>(form, "tbFolio").Text = "";
                Find<ComboBox>(form, "ddlClient").Text = "Abarrotes Lupita";
                Find<Button>(form, "btnSearch").PerformClick();
                Assert.Equal(new[] { sale.SaleId.ToString() }, sales.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Folio"].Value.ToString()));
            }
        }

        [Fact]
        public void StockEntry_RaisesTheStock_AndShowsInTheEntriesReport()
        {
            var turn = OpenTurn("admin", "admin");
            var product = AddProduct("7502", "Leche", 20, 10);
            using (var inventario = new PosInventarioMain(db, dir, turn))
            {
                inventario.Show();
                var pages = Find<TabControl>(inventario, "pvProducts");
                pages.SelectedTab = Find<TabPage>(inventario, "pvpProductList");
                // The entry dialog is modal: it is filled in once it shows, as the clerk would.
                EventHandler enter = null;
                enter = (s, e) =>
                {
                    var entry = Application.OpenForms.OfType<PosInnInventario>().FirstOrDefault();
                    if (entry == null || !entry.Visible)
                        return;
                    Application.Idle -= enter;
                    Find<TextBox>(entry, "tbQty").Text = "5";
                    Find<Button>(entry, "btnAceptar").PerformClick();
                };
                Application.Idle += enter;
                Find<Button>(inventario, "rbInventarioInn").PerformClick();
                Application.Idle -= enter;
                Assert.Equal(15, db.Db.GetProductData(product.ProductId).QtyStored, 6);

                pages.SelectedTab = Find<TabPage>(inventario, "pvpInvMovReport");
                Find<Button>(inventario, "btnGenReportInvMov").PerformClick();
                var report = Find<DataGridView>(inventario, "gvInvReport");
                Assert.Equal("Leche|Administrador|5|10|15", string.Join(",", report.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells[1].Value, r.Cells[3].Value, r.Cells[4].Value, r.Cells[5].Value, r.Cells[6].Value))));
            }
        }

        [Fact]
        public void InventoryReport_SavesTheAlertLevelsEdited()
        {
            AddProduct("7503", "Galletas", 16, 3);
            using (var form = new PosInventoryReport(db))
            {
                form.Show();
                Application.DoEvents();
                var grid = Find<DataGridView>(form, "gvInventoryReport");
                grid.Rows[0].Cells["ReorderAlert"].Value = true;
                grid.Rows[0].Cells["ProductQtyAlert"].Value = "5";
                Find<Button>(form, "btnOk").PerformClick();
            }

            var stored = db.Db.GetListProductsInventoryReport("Galletas", true).Rows[0];
            Assert.Equal(true, stored["ReorderAlert"]);
            Assert.Equal(5.0, stored["ProductQtyAlert"]);
        }
    }
}
