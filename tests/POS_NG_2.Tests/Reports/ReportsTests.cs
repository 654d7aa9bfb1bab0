/*
 * Drives the cut, turn closing, sales report, inventory, inventory report and clients forms on a
 * database created in a fresh temporary folder. Sell records a one-unit sale with the given
 * payments through the data layer. Each test then shows a form, sets its controls and clicks its
 * buttons, reading values back from the controls or the database. Dispose clears the SQLite pools
 * before deleting the folder, so no open file blocks the delete.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using POS_NG_2.DBManage;
using POS_NG_2.GenericClass;
using POS_NG_2.PosForms;
using POS_NG_2.Tests.Services;
using Xunit;
using static POS_NG_2.NotificationsService.CommandEnums;

namespace POS_NG_2.Tests.Reports
{
    /// <summary>
    /// The report, cut, stock and clients screens opened on a temporary database and driven as a
    /// user would: controls set, buttons clicked, the shown values read back.
    /// </summary>
    public class ReportsTests : IDisposable
    {
        /// <summary>
        /// A GUID keeps each test's folder and database separate.
        /// </summary>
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

        /// <summary>
        /// Quantity is forced to 1 on the product passed in, so each sale is one unit at its price.
        /// Payments are added after CalculateAmounts and may exceed the total, the excess being
        /// change.
        /// </summary>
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
            // "{0:f}" gives two decimals in the current culture, so the expected text matches the
            // forms on any machine locale.
            return string.Format("{0:f}", amount);
        }

        [Fact]
        public void DailyCutAndClerksCut_AddUpTheDaysPaymentsPerMethod()
        {
            var admin = Forms.OpenTurn(db);
            // A second clerk logs in as "cajero", so the same day has sales on two turns.
            Assert.True(db.Db.InsertClerk(new Clerks(0, "cajero", "Cajero Dos", Security.EncryptionTools.HashPassword("cajero"))));
            var other = Forms.OpenTurn(db, "cajero", "cajero");
            // Each unit sells for 150, the total each set of payments covers.
            var product = Forms.AddProduct(db, "7501", "Refresco", 150, 10);
            // admin: cash 100 (paid 120, 20 of change) and debit 50; then credit 90 and vouchers 60.
            Sell(admin, product, 1, new Sales_PaymentMethod(PaymentMethods.Cash, 120), new Sales_PaymentMethod(PaymentMethods.DebitCard, 50));
            Sell(admin, product, 1, new Sales_PaymentMethod(PaymentMethods.CreditCard, 90), new Sales_PaymentMethod(PaymentMethods.Voucher, 60));
            Sell(other, product, 1, new Sales_PaymentMethod(PaymentMethods.Cash, 150));

            using (var daily = new PosCuttingDaily(db))
            {
                daily.Show();
                // The daily totals cover both clerks. Cash is 100 + 150 = 250, because the 20 of
                // change is not counted. Debit is 50, credit 90, vouchers 60, and the total is 3 ×
                // 150 = 450.
                Assert.Equal(new[] { Money(250), Money(50), Money(90), Money(60), Money(450) },
                    new[] { "tbCash", "tbDebitCard", "tbCreditCard", "tbVoucher", "tbTotalSales" }.Select(n => Forms.Find<TextBox>(daily, n).Text));

                // Another day picked but not generated: the ticket is that of the day shown.
                db.TypePrinting = (int)TicketPrintType.RAW_TEXT;
                db.DefaultPrinter = "Caja";
                // RAW_TEXT printing to "Caja" with POS_PRINTER_DIR set puts the ticket in dir as
                // Caja.prn, which is read back as UTF-32.
                Environment.SetEnvironmentVariable("POS_PRINTER_DIR", dir);
                Forms.Find<DateTimePicker>(daily, "dtpCuttingDay").Value = DateTime.Today.AddDays(-1);
                Forms.Find<Button>(daily, "btnPrint").PerformClick();
                string ticket = System.Text.Encoding.UTF32.GetString(File.ReadAllBytes(Path.Combine(dir, "Caja.prn")));
                // The ticket names today, the day generated, not yesterday's date left in the
                // picker.
                Assert.Contains("Corte del dia " + DateTime.Today.ToString("dd/MM/yyyy"), ticket);
                Assert.Matches(@"Efectivo\s+\$250\.00", ticket);
            }
            using (var clerk = new PosCuttingClerck(db))
            {
                clerk.Show();
                // The clerk cut opens on the first clerk, whose turn holds the two admin sales.
                Assert.Equal("Administrador", Forms.Find<ComboBox>(clerk, "ddlClerk").Text);
                // The cash box shows the 100 of net cash. The clerk's total is 100 + 50 + 90 + 60
                // = 300.
                Assert.Equal(new[] { "Abierto", Money(100), Money(100), Money(50), Money(90), Money(60), Money(300) },
                    new[] { "tbTurnStatus", "tbCashBox", "tbCash", "tbDebitCard", "tbCreditCard", "tbVoucher", "tbTotalSales" }.Select(n => Forms.Find<TextBox>(clerk, n).Text));
            }
        }

        // F5's close of turn: a count left blank closes nothing; the count typed gives the difference stored.
        [Fact]
        public void ClosingTurn_WithTheCountClearedStaysOpen_AndStoresTheDifferenceOfTheCountTyped()
        {
            Turn turn = Forms.OpenTurn(db);
            using (var closing = new PosClosingTurn(db, turn))
            {
                closing.Show();
                var count = Forms.Find<TextBox>(closing, "tbCashBox");
                count.Text = "";
                // With the count blank, the click must leave the form open and the turn unclosed.
                Forms.Find<Button>(closing, "btnCloseTurn").PerformClick();
                Assert.True(closing.Visible);
                count.Text = "90";
                Forms.Find<Button>(closing, "btnCloseTurn").PerformClick();
                Assert.Equal(DialogResult.OK, closing.DialogResult);
            }
            CuttingAmounts cut = db.Db.MakeCuttingClerck(1, DateTime.Today);
            // The turn of clerk 1 is read back for today. The count of 90 is stored with a
            // CashMissing of −10.
            Assert.Equal((2, -10.0), (cut.TurnStatus, cut.CashMissing));
        }

        [Fact]
        public void SalesReport_FindsARecordedSaleByFolioAndByClient()
        {
            var turn = Forms.OpenTurn(db);
            // This client is the one the middle sale uses as client 2.
            Assert.True(db.Db.InsertClient(new Clients { ClientName = "Abarrotes Lupita", RFC = "" }));
            var product = Forms.AddProduct(db, "7504", "Cafe", 80, 10);
            Sell(turn, product, 1, new Sales_PaymentMethod(PaymentMethods.Cash, 80));
            var sale = Sell(turn, product, 2, new Sales_PaymentMethod(PaymentMethods.DebitCard, 80));
            Sell(turn, product, 1, new Sales_PaymentMethod(PaymentMethods.Cash, 80));

            using (var form = new PosSalesReport(db, turn.ClerkTurn))
            {
                form.Show();
                var sales = Forms.Find<DataGridView>(form, "gvSales");
                Assert.Equal(3, sales.Rows.Count);
                sales.Rows[1].Selected = true;   // the clerk picks the second sale: its lines and payments show
                Assert.Equal("Cafe", Forms.Find<DataGridView>(form, "gvSaleDetail").Rows[0].Cells[1].Value);
                // lbPayments lists each payment of the selected sale with its amount, here the
                // debit payment of 80.
                Assert.Equal("T. Debito " + string.Format("${0:f}", 80.0), Forms.Find<Label>(form, "lbPayments").Text.Trim());

                Forms.Find<TextBox>(form, "tbFolio").Text = sale.SaleId.ToString();
                Forms.Find<Button>(form, "btnSearch").PerformClick();
                // Searching by folio leaves only the middle sale, shown with its client's name.
                Assert.Equal(sale.SaleId.ToString() + "|Abarrotes Lupita", string.Join(",", sales.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Folio"].Value + "|" + r.Cells["Cliente"].Value)));

                // The folio is cleared so the next search filters by client alone.
                Forms.Find<TextBox>(form, "tbFolio").Text = "";
                Forms.Find<ComboBox>(form, "ddlClient").Text = "Abarrotes Lupita";
                Forms.Find<Button>(form, "btnSearch").PerformClick();
                Assert.Equal(new[] { sale.SaleId.ToString() }, sales.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Folio"].Value.ToString()));
            }
        }

        [Fact]
        public void StockEntry_RaisesTheStock_AndShowsInTheEntriesReport()
        {
            var turn = Forms.OpenTurn(db);
            var product = Forms.AddProduct(db, "7502", "Leche", 20, 10);
            using (var inventario = new PosInventarioMain(db, dir, turn))
            {
                inventario.Show();
                var pages = Forms.Find<TabControl>(inventario, "pvProducts");
                pages.SelectedTab = Forms.Find<TabPage>(inventario, "pvpProductList");
                // The entry dialog is modal: it is filled in once it shows, as the clerk would.
                using (new Forms.ModalCloser(f =>
                {
                    if (f is PosInnInventario)
                    {
                        Forms.Find<TextBox>(f, "tbQty").Text = "5";
                        Forms.Find<Button>(f, "btnAceptar").PerformClick();
                    }
                }))
                {
                    Forms.Find<Button>(inventario, "rbInventarioInn").PerformClick();
                }
                // 10 in stock plus the 5 entered gives 15.
                Assert.Equal(15, db.Db.GetProductData(product.ProductId).QtyStored, 6);

                pages.SelectedTab = Forms.Find<TabPage>(inventario, "pvpInvMovReport");
                Forms.Find<Button>(inventario, "btnGenReportInvMov").PerformClick();
                var report = Forms.Find<DataGridView>(inventario, "gvInvReport");
                // Columns 1, 3, 4, 5 and 6 of the one movement row read product, clerk, quantity
                // entered, stock before and stock after.
                Assert.Equal("Leche|Administrador|5|10|15", string.Join(",", report.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells[1].Value, r.Cells[3].Value, r.Cells[4].Value, r.Cells[5].Value, r.Cells[6].Value))));
            }
        }

        [Fact]
        public void InventoryReport_SavesTheAlertLevelsEdited()
        {
            Forms.AddProduct(db, "7503", "Galletas", 16, 3);
            Forms.AddProduct(db, "7504", "Harina", 20, 8);
            using (var form = new PosInventoryReport(db))
            {
                form.Show();
                // DoEvents lets the grid fill before its cells are edited.
                Application.DoEvents();
                var grid = Forms.Find<DataGridView>(form, "gvInventoryReport");
                // Row 0 is Galletas. The alert level is set as text, as typed in the cell.
                grid.Rows[0].Cells["ReorderAlert"].Value = true;
                grid.Rows[0].Cells["ProductQtyAlert"].Value = "5";
                // A search for another product after the edit: the edit is still saved.
                Forms.Find<TextBox>(form, "tbReportFilter").Text = "Harina";
                // The filter leaves only Harina and hides the edited row.
                Assert.Equal(1, grid.RowCount);
                Forms.Find<Button>(form, "btnOk").PerformClick();
            }

            // Galletas is looked up in the stored report to confirm the flag and the level of 5
            // were saved.
            var stored = db.Db.GetListProductsInventoryReport("Galletas", true).Rows[0];
            Assert.Equal(true, stored["ReorderAlert"]);
            Assert.Equal(5.0, stored["ProductQtyAlert"]);
        }

        System.Data.DataRow StoredClient(string name)
        {
            // Single throws if the name is missing or repeated, so each name must be unique among
            // the stored clients.
            return db.Db.GetClients(false).Rows.Cast<System.Data.DataRow>().Single(r => (string)r["Nombre"] == name);
        }

        // F7: a client picked from the list with Editar, after going back to the list without cancelling.
        static void EditClient(Form form, string name)
        {
            // Going to the list page first means Editar is reached without cancelling the edit in
            // progress.
            Forms.Find<global::Telerik.WinControls.UI.RadPageView>(form, "pvClients").SelectedPage = Forms.Find<global::Telerik.WinControls.UI.RadPageViewPage>(form, "pvpClientsList");
            Forms.Find<global::Telerik.WinControls.UI.RadGridView>(form, "gvClients").Rows.First(r => (string)r.Cells[1].Value == name).IsSelected = true;
            Forms.Find<Button>(form, "btnEditClient").PerformClick();
        }

        [Fact]
        public void EditedClient_KeepsItsOwnBillingDataAndBalance_AndUncheckedIsNoLongerInvoiceable()
        {
            // The first client has billing data, a balance of 25 and loyalty id 7. The second has
            // none of these.
            Assert.True(db.Db.InsertClient(new Clients { ClientName = "Con saldo", Phone = "", CellPhone = "", Email = "saldo@correo.mx", RFC = "AAA010101AAA", StreetFact = "Juarez", Valance = 25, LoyaltyId = 7 }));
            Assert.True(db.Db.InsertClient(new Clients { ClientName = "Sin factura", Phone = "5551234", CellPhone = "", Email = "" }));
            using (var form = new PosConfigClients(db))
            using (new Forms.ModalCloser())
            {
                form.Show();
                EditClient(form, "Con saldo");
                Assert.Equal("AAA010101AAA", Forms.Find<TextBox>(form, "tbRFC").Text);
                // The next client shows only its own data.
                EditClient(form, "Sin factura");
                Assert.False(Forms.Find<CheckBox>(form, "cbFact").Checked);
                Assert.Equal("", Forms.Find<TextBox>(form, "tbStreet").Text);
                Forms.Find<Button>(form, "btnSaveClient").PerformClick();

                EditClient(form, "Con saldo");
                // Unchecking the invoice box must clear the RFC on save while the balance and
                // loyalty id stay.
                Forms.Find<CheckBox>(form, "cbFact").Checked = false;
                Forms.Find<Button>(form, "btnSaveClient").PerformClick();
            }
            Assert.Equal("", StoredClient("Sin factura")["RFC"]);
            System.Data.DataRow saldo = StoredClient("Con saldo");
            // The balance and loyalty id are converted because SQLite may return them as other
            // numeric types.
            Assert.Equal(("", 25.0, 7L), ((string)saldo["RFC"], Convert.ToDouble(saldo["Valance"]), Convert.ToInt64(saldo["LoyaltyId"])));
        }
    }
}
