/*
 * Sells electronic products (airtime and service payments) through the sale screen against the
 * running services, and checks the catalogue kept in the database, the answers the service gives,
 * the balance, the turn, the ticket and the electronic sales report. Each test gets a fresh folder
 * and database, and the constructor opens the sale screen straight away, so every test starts
 * after the catalogue sync that opening runs. Dialogs are answered by type in ModalCloser
 * callbacks while keys are pressed on the screen. LastSale reads back today's newest sale, and
 * BalanceShown opens the reference form alone to read the balance it displays.
 */
using System;
using System.Collections.Generic;
using System.Data;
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
    /// Electronic products on the sale screen against the running services stand-in: the catalogue
    /// sync at login, F2 (categories, products, PosElectProd_1 with its balance and references)
    /// charged with F11, and the electronic sales report.
    /// </summary>
    [Collection("Services")]
    public class ElectronicProductsTests : IDisposable
    {
        /// <summary>
        /// A new GUID per instance, so each test has its own images and database.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "possvc_" + Guid.NewGuid().ToString("N"));
        readonly dbControl control;
        /// <summary>
        /// Opened here, so the first test's assertions already see the synced categories, products
        /// and images.
        /// </summary>
        readonly PosMain main;
        DbsqLiteManage Db => control.Db;

        public ElectronicProductsTests(ServicesFixture svc)
        {
            control = svc.NewDatabase(dir);
            main = Forms.OpenSaleScreen(control, dir);
        }

        public void Dispose()
        {
            Forms.CloseSaleScreen(main);
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        Sales LastSale()
        {
            // The highest folio of today is the sale just made.
            return Db.GetSaleDetail(Db.GetSales(0, 0, DateTime.Today, DateTime.Today, 0).Rows.Cast<DataRow>().Max(r => Convert.ToInt32(r["Folio"])));
        }

        // The balance PosElectProd_1 shows for a product, as PosMain opens it.
        double BalanceShown(Products product)
        {
            using (var form = new PosElectProd_1(control, Path.Combine(dir, "Images", "Products")) { Product = product })
            {
                form.Show();
                // The label carries a currency sign, '$' or the generic '¤', which is trimmed
                // before parsing.
                return double.Parse(Forms.Find<Control>(form, "lbAccountBalance").Text.Trim('¤', '$'));
            }
        }

        [Fact]
        public void Login_SyncsTheServedCategoriesAndProducts_WithTheirImages()
        {
            Assert.Equal(new[] { "Tiempo aire", "Pago de servicios", "SMS Marketing" }, Db.GetElProdCategories().Select(c => c.CategoryName));
            // Category 2 searched for "luz"; Single() also checks that only one product matches.
            Products luz = Db.GetProductDataComplete(Db.GetElectronicProducts(2, "luz").Single().ProductId);
            // Reference label, length, pattern and extra charge to the client, checked together as
            // one tuple.
            Assert.Equal(("Número de servicio", 12, "^[0-9]{12}$", 8.0), (luz.Ref1, luz.Length1, luz.RegexRef1, luz.ExtraChargeClient));
            Products gas = Db.GetProductDataComplete(Db.GetElectronicProducts(2, "gas").Single().ProductId);
            Assert.Equal(("Código postal", "#"), (gas.Ref2, gas.RefValideChar2));
            Assert.True(File.Exists(Path.Combine(dir, "Images", "Categories", "2.png")));
            Assert.True(File.Exists(Path.Combine(dir, "Images", "Products", "pe301.png")));

            // The service's price changes (a newer date): the next sync refreshes the enabled product.
            luz.SalePrice = 99;
            // A day ahead makes the date newer than the stored one, so the sync takes the new
            // price.
            luz.LastUpdatedDate = DateTime.Now.AddDays(1);
            Db.UpdateDailyProduct(new List<Products> { luz }, Path.Combine(dir, "Images", "Products"));
            Assert.Equal(99, Db.GetProductDataComplete(luz.ProductId).SalePrice);

            // Left out of a catalogue, a product is disabled; back in one, with its own date or an
            // older one than the local time of its last refresh, it is enabled again.
            Assert.Empty(Db.GetElectronicProducts(2, "gas"));
            Db.UpdateDailyProduct(new List<Products> { gas }, Path.Combine(dir, "Images", "Products"));
            Assert.Single(Db.GetElectronicProducts(2, "gas"));
            Assert.Empty(Db.GetElectronicProducts(2, "luz"));
            // An older date still enables the product again, as the test's comment says.
            luz.LastUpdatedDate = new DateTime(2024, 1, 1);
            Db.UpdateDailyProduct(new List<Products> { luz }, Path.Combine(dir, "Images", "Products"));
            Assert.Single(Db.GetElectronicProducts(2, "luz"));
        }

        [Fact]
        public void F2Sale_IsApproved_Recorded_LowersTheBalanceShown_AndIsListedAndExportedInTheReport()
        {
            // Category 1's "Azul $50", loaded in full so its name and balance can be used below.
            Products product = Db.GetProductDataComplete(Db.GetElectronicProducts(1, "Azul $50").Single().ProductId);
            double before = BalanceShown(product);
            string refused = null;
            using (new Forms.ModalCloser(f =>
            {
                switch (f)
                {
                    case PosVirtualProductsCategories categories:
                        // The category buttons are named by id; "1" picks the category of the
                        // product above.
                        Forms.Find<Button>(categories, "1").PerformClick();
                        break;
                    case PosVirtualProducts products:
                        var list = Forms.Find<ListBox>(products, "lstCtrlProducts");
                        // The item is chosen by matching the shown text with the product's name.
                        list.SelectedIndex = list.Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf(product.ProductName);
                        Forms.Press(list, '\r');
                        break;
                    case PosElectProd_1 references:
                        // "55123" is meant to be refused by the form, then the full number
                        // accepted.
                        foreach (string reference in new[] { "55123", "5512345678" })
                        {
                            Forms.Find<TextBox>(references, "txbReference1").Text = reference;
                            Forms.Find<TextBox>(references, "txbReference1Validate").Text = reference;
                            Forms.Find<Button>(references, "btnAceptar").PerformClick();
                            // ?? keeps only the result of the first click; "None" means the form
                            // stayed open.
                            refused = refused ?? references.DialogResult.ToString();
                        }
                        break;
                    case PosPaymentSale payment:
                        // 50 in cash covers the $50 product exactly.
                        Forms.Find<TextBox>(payment, "tbCash").Text = "50";
                        Forms.Find<Button>(payment, "btnAccept").PerformClick();
                        break;
                }
            }))
            {
                Forms.KeyUp(main, Keys.F2);
                Assert.Equal("None", refused);
                Forms.KeyUp(main, Keys.F11);
            }

            ElectronicProducts done = LastSale().ElectronicProdsSale.Single();
            // Response "00" with status 1 is an approved sale carrying the second reference.
            Assert.Equal(("00", 1, "5512345678"), (done.ResponseCode, done.Status, done.Ref1));
            Assert.Matches("^[0-9]{6}$", done.ProviderAuto);
            // The balance the form shows drops by the 50 sold.
            Assert.Equal(before - 50, BalanceShown(product), 6);

            // The export's file name carries yesterday and today as its date range.
            string csv = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments),
                "Reporte_de_Ventas_Prod_Electronicos_del_ " + DateTime.Today.AddDays(-1).ToString("dd_MM_yyyy") + "_al_" + DateTime.Today.ToString("dd_MM_yyyy") + ".csv");
            bool listed = false;
            using (new Forms.ModalCloser(f =>
            {
                if (f is PosElectProdSalesReport report)
                {
                    Forms.Find<Button>(report, "btnGenerateReport").PerformClick();
                    // Columns 8 and 12 of the grid hold the authorisation and the reference.
                    listed = Forms.Find<Grid>(report, "gvElectProdReport").Rows
                        .Any(r => (string)r.Cells[8].Value == done.ProviderAuto && (string)r.Cells[12].Value == "5512345678");
                    Forms.Find<Button>(report, "btnExport").PerformClick();
                }
            }))
            {
                ((ToolStripMenuItem)Forms.Private(main, "miElectProdReport")).PerformClick();
            }
            try
            {
                Assert.True(listed);
                Assert.Contains(done.ProviderAuto, File.ReadAllText(csv));
            }
            finally
            {
                // Deleted even when an assertion fails, so later runs do not read a stale export.
                File.Delete(csv);
            }
        }

        // F2, a product, Cancelar, then the product list closed: back on the sale screen with the ticket as it was.
        [Fact]
        public void F2_CancelledProduct_ThenTheListClosed_LeavesTheTicketAsItWas()
        {
            // A normal product is scanned first, so the ticket's total of 15.50 shows whether it
            // changed.
            Forms.AddProduct(control, "7501001", "Refresco", 15.5, 10);
            var scan = Forms.Find<global::Telerik.WinControls.UI.RadAutoCompleteBox>(main, "acbProducts");
            scan.Text = "7501001";
            Forms.Press(scan, '\r');
            int productForms = 0;
            using (new Forms.ModalCloser(f =>
            {
                switch (f)
                {
                    // The guards stop once a reference form has been seen, so the category and
                    // product forms shown again are left to the closer.
                    case PosVirtualProductsCategories categories when productForms == 0:
                        Forms.Find<Button>(categories, "1").PerformClick();
                        break;
                    case PosVirtualProducts products when productForms == 0:
                        var list = Forms.Find<ListBox>(products, "lstCtrlProducts");
                        list.SelectedIndex = list.Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf("Móvil Azul $50");
                        Forms.Press(list, '\r');
                        break;
                    case PosElectProd_1 references:
                        if (productForms++ == 0)
                        {
                            Forms.Find<Button>(references, "btnCancelar").PerformClick();
                            break;
                        }
                        // Shown again: accepted, as the clerk at last does.
                        Forms.Find<TextBox>(references, "txbReference1").Text = "5512345678";
                        Forms.Find<TextBox>(references, "txbReference1Validate").Text = "5512345678";
                        Forms.Find<Button>(references, "btnAceptar").PerformClick();
                        break;
                }
            }))
            {
                Forms.KeyUp(main, Keys.F2);
            }
            Assert.Equal(1, productForms);
            // Still only the refresco's 15.50.
            Assert.Equal("$15.50", Forms.Find<TextBox>(main, "tbTotal").Text);
        }

        // A quantity of 2 typed before F12 and an electronic product picked: one unit accepted, the
        // other cancelled; the ticket's totals count the one on it.
        [Fact]
        public void F12_TwoUnitsOfAnElectronicProduct_OneCancelled_TheTotalsCountTheOneAccepted()
        {
            // Counts reference forms, one per unit of the quantity typed.
            int referenceForms = 0;
            using (new Forms.ModalCloser(f =>
            {
                switch (f)
                {
                    case PosProductSearch search:
                        Forms.Find<TextBox>(search, "tbSearch").Text = "Azul $50";
                        Forms.Find<Button>(search, "btnAccept").PerformClick();
                        break;
                    case PosElectProd_1 references:
                        if (referenceForms++ == 0)
                        {
                            Forms.Find<TextBox>(references, "txbReference1").Text = "5512345678";
                            Forms.Find<TextBox>(references, "txbReference1Validate").Text = "5512345678";
                            Forms.Find<Button>(references, "btnAceptar").PerformClick();
                        }
                        else
                            Forms.Find<Button>(references, "btnCancelar").PerformClick();
                        break;
                }
            }))
            {
                // The "2*" prefix sits in the box when F12 opens the search, so the picked product
                // is asked for twice.
                Forms.Find<global::Telerik.WinControls.UI.RadAutoCompleteBox>(main, "acbProducts").Text = "2*";
                Forms.KeyUp(main, Keys.F12);
            }
            // Two reference forms; only the accepted unit's $50 is on the ticket.
            Assert.Equal(2, referenceForms);
            Assert.Equal("$50.00", Forms.Find<TextBox>(main, "tbTotal").Text);
        }

        [Fact]
        public void WrongReference_IsRefusedByTheService_AndTakenOffTheSaleAndTheTurn_AndTheTicketSaysSo()
        {
            // Set here because this class's constructor does not set it, and the ticket is read
            // from this folder.
            Environment.SetEnvironmentVariable("POS_PRINTER_DIR", dir);
            control.PrintTicket = true;
            control.TypePrinting = (int)TicketPrintType.RAW_TEXT;
            control.DefaultPrinter = "Caja";
            List<string> captions;
            using (var dialogs = new Forms.ModalCloser(f =>
            {
                switch (f)
                {
                    case PosVirtualProductsCategories categories:
                        Forms.Find<Button>(categories, "1").PerformClick();
                        break;
                    case PosVirtualProducts products:
                        var list = Forms.Find<ListBox>(products, "lstCtrlProducts");
                        list.SelectedIndex = list.Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf("Móvil Rojo $100");
                        Forms.Press(list, '\r');
                        break;
                    case PosElectProd_1 references:
                        // A point of sale whose catalogue lacks the pattern lets the reference through.
                        references.Product.RegexRef1 = null;
                        Forms.Find<TextBox>(references, "txbReference1").Text = "55-1234567";
                        Forms.Find<TextBox>(references, "txbReference1Validate").Text = "55-1234567";
                        Forms.Find<Button>(references, "btnAceptar").PerformClick();
                        break;
                    case PosPaymentSale payment:
                        Forms.Find<TextBox>(payment, "tbCash").Text = "100";
                        Forms.Find<Button>(payment, "btnAccept").PerformClick();
                        break;
                }
            }))
            {
                Forms.KeyUp(main, Keys.F2);
                Forms.KeyUp(main, Keys.F11);
                captions = dialogs.Captions;
            }

            Sales sale = LastSale();
            ElectronicProducts refused = sale.ElectronicProdsSale.Single();
            // Response "14" with status 0 is the refusal kept on the sale.
            Assert.Equal(("14", 0), (refused.ResponseCode, refused.Status));
            Assert.Contains(captions, c => c.Contains("Número celular incorrecto"));
            // The refused product is taken off, so the sale total is 0.
            Assert.Equal(0, sale.SaleTotal, 6);
            var totals = new Turn();
            totals.ClerkTurn.ClerkId = 1;
            Db.GetTurnById(totals);
            Assert.Equal(100, totals.CashSale, 6);
            // The raw ticket, decoded as UTF-32, names the failed transaction with the reference
            // on the next line.
            Assert.Contains("TRANSACCCION FALLIDA\n     55-1234567", System.Text.Encoding.UTF32.GetString(File.ReadAllBytes(Path.Combine(dir, "Caja.prn"))));
        }
    }
}
