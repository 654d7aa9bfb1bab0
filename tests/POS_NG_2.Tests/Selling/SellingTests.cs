/*
 * Drives the sale screen the way a clerk does, with scanned codes, function keys and answered
 * dialogs, then checks the recorded sale, stock, turn totals and printed ticket. Each test builds
 * its own temporary directory and database from the shared fixture, and points POS_PRINTER_DIR
 * there so raw-text tickets become files the test can read. Keys are pressed inside the using
 * block of a ModalCloser, whose callback answers each modal form by its type as it opens.
 * Formatted prints go through cups-pdf and are found by polling its output folder. Dispose closes
 * the screen, releases SQLite connections and then deletes the directory.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using POS_NG_2.DBManage;
using POS_NG_2.GenericClass;
using POS_NG_2.PosForms;
using POS_NG_2.Tests.Services;
using Telerik.WinControls.UI;
using Xunit;

namespace POS_NG_2.Tests.Selling
{
    /// <summary>
    /// Selling on the sale screen (PosMain, over a new database whose services are the stand-in) with
    /// the keys and buttons a clerk uses; the dialogs it opens are answered by a ModalCloser.
    /// </summary>
    [Collection("Services")]
    public class SellingTests : IDisposable
    {
        /// <summary>
        /// A fresh GUID per instance, and xUnit builds a new instance for each test, so every test
        /// works in a folder of its own.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "possell_" + Guid.NewGuid().ToString("N"));
        readonly dbControl control;
        DbsqLiteManage Db => control.Db;
        /// <summary>
        /// Stays null in tests that show a dialog directly; Dispose passes it on as it is.
        /// </summary>
        PosMain main;

        public SellingTests(ServicesFixture svc)
        {
            control = svc.NewDatabase(dir);
            // Process-wide setting, made before any screen opens; with RAW_TEXT printing the
            // ticket is read back from this folder as the printer's .prn file.
            Environment.SetEnvironmentVariable("POS_PRINTER_DIR", dir);
        }

        public void Dispose()
        {
            Forms.CloseSaleScreen(main);
            // Pooled connections can keep the database file in the folder open, which would make
            // the delete below fail.
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            // A file that is still locked only leaves the folder behind, instead of failing a test
            // that has already passed.
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        /// <summary>
        /// Types into the product box and presses Enter, as a scanner would; a "2*" prefix sets the
        /// quantity, which is why the first test's refresco stock drops by 2.
        /// </summary>
        void Scan(string code)
        {
            var products = Forms.Find<RadAutoCompleteBox>(main, "acbProducts");
            products.Text = code;
            Forms.Press(products, '\r');
        }

        // The text of the PDF with 'marker' that cups-pdf writes after 'since' (cups prints in the
        // background, and other tests may print too).
        static string PrintedPdf(DateTime since, string marker)
        {
            // cups-pdf writes its files under the home folder's PDF directory.
            string outDir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            // Up to 100 passes, 300 ms apart, about 30 seconds in all; null is returned if no file
            // ever holds the marker.
            for (int i = 0; i < 100; i++)
            {
                Thread.Sleep(300);
                foreach (string pdf in Directory.Exists(outDir) ? Directory.GetFiles(outDir, "*.pdf") : new string[0])
                {
                    // Older PDFs come from earlier runs and are skipped.
                    if (File.GetLastWriteTime(pdf) < since)
                        continue;
                    // pdftotext with "-" as its output writes the text to standard output, which
                    // is read in full before waiting for exit.
                    var p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
                    string text = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                    if (text.Contains(marker))
                    {
                        // The matched file is removed so a later call does not find the same
                        // ticket again.
                        File.Delete(pdf);
                        return text;
                    }
                }
            }
            return null;
        }

        [Fact]
        public void ClerkFindsTwoProducts_DiscountsOne_ChargesWithCashAndCard_SaleRecordedAndTicketPrinted()
        {
            // Set before the sale screen opens, so the sale uses these print options.
            control.PrintTicket = true;
            control.TypePrinting = (int)TicketPrintType.RAW_TEXT;
            control.DefaultPrinter = "Caja";
            var refresco = Forms.AddProduct(control, "7501001", "Refresco", 15.5, 10);
            var pan = Forms.AddProduct(control, "7501002", "Pan dulce", 9, 5);
            main = Forms.OpenSaleScreen(control, dir);

            string change = null;
            // The callback only fills in the fields and clicks; the forms it does not recognise
            // are left to the closer.
            using (new Forms.ModalCloser(f =>
            {
                if (f is PosProductSearch)
                {
                    Forms.Find<TextBox>(f, "tbSearch").Text = "dul";   // part of the name
                    Forms.Find<Button>(f, "btnAccept").PerformClick();
                }
                else if (f is PosApplyDesc)
                {
                    Forms.Find<TextBox>(f, "tbDiscount").Text = "5";
                    Forms.Find<Button>(f, "btnAccept").PerformClick();
                }
                else if (f is PosPaymentSale)
                {
                    // 30 + 20 = 50 paid against a total of 35; the change field is read before
                    // Accept, while the form is still filled in.
                    Forms.Find<TextBox>(f, "tbCash").Text = "30";
                    Forms.Find<TextBox>(f, "tbDebitCard").Text = "20";
                    change = Forms.Find<TextBox>(f, "tbChange").Text;
                    Forms.Find<Button>(f, "btnAccept").PerformClick();
                }
            }))
            {
                // F12 opens the product search (Pan dulce, one unit), the scan adds two refrescos,
                // F6 opens the discount dialog and F11 opens the payment.
                Forms.KeyUp(main, Keys.F12);
                Scan("2*7501001");
                Forms.KeyUp(main, Keys.F6);
                Forms.KeyUp(main, Keys.F11);
            }

            // 2 x 15.50 + 9.00 - 5.00 = 35.00; 50 paid, 15 back out of the cash.
            Assert.Equal("15.00", change);
            // Single() also checks that exactly one sale was recorded today in this new database.
            Sales sale = Db.GetSaleDetail(Convert.ToInt32(Db.GetSales(0, 0, DateTime.Today, DateTime.Today, 0).Rows.Cast<System.Data.DataRow>().Single()["Folio"]));
            Assert.Equal(35, sale.SaleTotal, 6);
            // Summed over the lines, so the check does not depend on which line took the discount.
            Assert.Equal(5, sale.ProductsSale.Sum(p => p.ProductDesc), 6);
            // Cash is stored net of change, 30 - 15 = 15, then the card's 20, in that order.
            Assert.Equal(new[] { 15.0, 20.0 }, sale.SalesPaymentMethod.Select(p => p.PaymentAmount));
            // Stock after the sale: 10 - 2 = 8 refrescos and 5 - 1 = 4 pan dulce.
            Assert.Equal(8, Db.GetProductData(refresco.ProductId).QtyStored, 6);
            Assert.Equal(4, Db.GetProductData(pan.ProductId).QtyStored, 6);
            // The turn is looked up by clerk 1 and filled in place by GetTurnById.
            var totals = new Turn();
            totals.ClerkTurn.ClerkId = 1;
            Db.GetTurnById(totals);
            Assert.Equal(115, totals.CashSale, 6);
            Assert.Equal(20, totals.DebitSale, 6);

            // The .prn file is decoded as UTF-32.
            string ticket = Encoding.UTF32.GetString(File.ReadAllBytes(Path.Combine(dir, "Caja.prn")));
            Assert.Contains("Folio " + sale.SaleId, ticket);
            Assert.Contains("Pan dulce", ticket);
            // \s+ allows any padding between the label and the amount in the ticket's columns.
            Assert.Matches(@"Ahorro\s+\$5\.00", ticket);
            Assert.Matches(@"Cambio\s+\$15\.00", ticket);
        }

        [Fact]
        public void UnknownBarcode_OffersToRegisterTheProduct_SavedWithItsPrice()
        {
            main = Forms.OpenSaleScreen(control, dir);
            // Captions collects the caption of every form the closer sees, in order of opening.
            using (var dialogs = new Forms.ModalCloser(f =>
            {
                if (f is AlertProductNotFound)
                    Forms.Find<Button>(f, "btnYes").PerformClick();
                else if (f is PosInventarioMain)
                {
                    Forms.Find<TextBox>(f, "tbProductName").Text = "Chicles";
                    Forms.Find<TextBox>(f, "tbQtyStored").Text = "5";
                    Forms.Find<TextBox>(f, "tbPurchasePrice").Text = "10";
                    Forms.Find<TextBox>(f, "tbSalePrice").Text = "14.50";
                    Forms.Find<Button>(f, "btnInventarioAceptar").PerformClick();
                }
            }))
            {
                Scan("7509999");
                Assert.StartsWith("Producto no encontrado: ", dialogs.Captions[0]);
                Assert.Contains("7509999", dialogs.Captions[1]);   // the new-product form, with the barcode
            }
            Products saved = Db.GetProductDataComplete("7509999");
            // With no tax attached, the value before taxes and the net price are the same 14.50.
            Assert.Equal((14.5, 14.5), (saved.ValorUnitario, saved.PrecioNeto.Value));
        }

        // "Incluye Impuestos" ticked: the IVA added is taken out of the price. A discount on a line
        // with IEPS leaves its IEPS in the line's amount and the ticket's total. A line with IVA
        // discounted in full, then less, is charged IVA again on what is left.
        [Fact]
        public void TaxIncludedPrice_IsSplit_AndADiscountedLineKeepsItsIeps_AndItsIva()
        {
            // 17.40 / 1.16 = 15.00 before tax, and 17.40 - 15.00 = 2.40 of IVA.
            var included = new ProductTaxes { Producto = new Products { SalePrice = 17.40 } };
            included.AddTax(Data.DataLayerTests.Tax('T', "002", "IVA", 0.16, 0), true);
            Assert.Equal(15, included.Producto.ValorUnitario, 5);
            Assert.Equal(2.4, included.Impuestos[0].Importe, 5);
            Assert.Equal(17.4, included.Producto.PrecioNeto.Value, 5);

            // With the 8% IEPS, one unit costs 20 × 1.08 = 21.60.
            var botana = new ProductTaxes { Producto = new Products("7501005", "Botana", 10, 20) { QtyStored = 5, IsInvoiceable = true, ClaveProdServ = "", ClaveUnidad = "" } };
            botana.AddTax(Data.DataLayerTests.Tax('T', "003", "IEPS", 0.08, 0), false);
            // InsertProduct returns the new id, which the taxes inserted next refer to.
            botana.Producto.ProductId = Db.InsertProduct(botana.Producto);
            Assert.True(Db.InsertImpuestosProducto(botana));
            var jugo = new ProductTaxes { Producto = new Products("7501006", "Jugo", 5, 10) { QtyStored = 5, IsInvoiceable = true, ClaveProdServ = "", ClaveUnidad = "" } };
            jugo.AddTax(Data.DataLayerTests.Tax('T', "002", "IVA", 0.16, 0), false);
            jugo.Producto.ProductId = Db.InsertProduct(jugo.Producto);
            Assert.True(Db.InsertImpuestosProducto(jugo));
            main = Forms.OpenSaleScreen(control, dir);
            // Answers the three F6 dialogs in order: 2 on the botana line, then 10 and 4 on the
            // jugo line.
            var discounts = new System.Collections.Generic.Queue<string>(new[] { "2", "10", "4" });
            using (new Forms.ModalCloser(f =>
            {
                if (f is PosApplyDesc)
                {
                    Forms.Find<TextBox>(f, "tbDiscount").Text = discounts.Dequeue();
                    Forms.Find<Button>(f, "btnAccept").PerformClick();
                }
            }))
            {
                // The second scan merges into the first line, which then carries the IEPS of both.
                Scan("7501005");
                Scan("7501005");
                // 2 × 21.60 = 43.20.
                Assert.Equal("$43.20", Forms.Find<TextBox>(main, "tbTotal").Text);
                Forms.KeyUp(main, Keys.F6);
                // 43.20 - 2 = 41.20: the discount comes off the amount and the IEPS stays in it.
                Assert.Equal("$41.20", Forms.Find<TextBox>(main, "tbTotal").Text);

                // After F4 the total is the jugo line alone, 10 × 1.16 = 11.60.
                Forms.KeyUp(main, Keys.F4);
                Scan("7501006");
                Assert.Equal("$11.60", Forms.Find<TextBox>(main, "tbTotal").Text);
                Forms.KeyUp(main, Keys.F6);
                // A discount of 10 covers the whole line, so neither price nor IVA is left.
                Assert.Equal("$0.00", Forms.Find<TextBox>(main, "tbTotal").Text);
                // Discounting 4 instead leaves 6, charged IVA again: 6 × 0.16 = 0.96, total 6.96.
                Forms.KeyUp(main, Keys.F6);
            }
            Assert.Equal(("$0.96", "$6.96"), (Forms.Find<TextBox>(main, "tbIVA").Text, Forms.Find<TextBox>(main, "tbTotal").Text));
        }

        [Fact]
        public void Underpayment_IsRefused_AndNothingIsRecorded()
        {
            var product = Forms.AddProduct(control, "7501001", "Refresco", 15.5, 10);
            product.Quantity = 2;
            // 2 × 15.50 = 31, the total the payment form must cover.
            var sale = new Sales(Forms.OpenTurn(control)) { ClientSale = Db.GetClient(1), SaleTotal = 31 };
            sale.ProductsSale.Add(new ProductsSale(new ProductTaxes { Producto = product }));
            using (var form = new PosPaymentSale(control, sale))
            {
                form.Show();
                Forms.Find<TextBox>(form, "tbCash").Text = "20";
                // 20 - 31 shows a change of -11.00 before Accept is clicked.
                Assert.Equal("-11.00", Forms.Find<TextBox>(form, "tbChange").Text);
                Forms.Find<Button>(form, "btnAccept").PerformClick();
                Assert.Equal("El pago es menor al total de la venta.", Forms.Find<Label>(form, "lbMessage").Text);
                Assert.True(Forms.Find<Label>(form, "lbMessage").Visible);
                Assert.True(form.Visible);
                // The form stayed open and no sale row was written for today.
                Assert.Equal(0, Db.GetSales(0, 0, DateTime.Today, DateTime.Today, 0).Rows.Count);
            }
        }

        [Fact]
        public void DiscountAboveTheLine_IsRefused_AndTheLineKeepsItsDiscount()
        {
            var product = Forms.AddProduct(control, "7501001", "Refresco", 15.5, 10);
            product.Quantity = 2;
            // A price with IVA included is discounted off its value before taxes, 15.00 of 17.40.
            var included = new ProductTaxes { Producto = new Products { SalePrice = 17.40, Quantity = 1 } };
            included.AddTax(Data.DataLayerTests.Tax('T', "002", "IVA", 0.16, 0), true);
            // Each discount is one cent or more above its line: 31.01 against 2 × 15.50 = 31.00,
            // and 17.40 against the 15.00 before IVA.
            foreach (var (line, typed) in new[] { (new ProductsSale(new ProductTaxes { Producto = product }), "31.01"), (new ProductsSale(included), "17.40") })
                using (var form = new PosApplyDesc(line))
                {
                    form.Show();
                    Forms.Find<TextBox>(form, "tbDiscount").Text = typed;
                    Forms.Find<Button>(form, "btnAccept").PerformClick();
                    // The refused discount leaves the line's discount at zero, the form open and
                    // its message shown.
                    Assert.Equal(0, line.ProductDesc);
                    Assert.True(Forms.Find<Label>(form, "lbMessage").Visible);
                    Assert.True(form.Visible);
                }
        }

        // The seed prints formatted (TypePrinting 1) on "PDF", the cups-pdf printer.
        [Fact]
        public void SeededPrinter_PrintsTheSaleTicketAsAPdf()
        {
            // TypePrinting and the printer are left as the database seeds them.
            control.PrintTicket = true;
            var product = Forms.AddProduct(control, "7501003", "Galletas surtidas", 12, 5);
            product.Quantity = 1;
            var sale = new Sales(Forms.OpenTurn(control)) { ClientSale = Db.GetClient(1), SaleTotal = 12 };
            sale.ProductsSale.Add(new ProductsSale(new ProductTaxes { Producto = product }));
            // Starts a second back, so a PDF whose file time is rounded down still passes the age
            // check in PrintedPdf.
            DateTime start = DateTime.Now.AddSeconds(-1);
            using (var form = new PosPaymentSale(control, sale))
            {
                form.Show();
                Forms.Find<TextBox>(form, "tbCash").Text = "12";
                Forms.Find<Button>(form, "btnAccept").PerformClick();
            }
            // Null if no ticket with the product's name appeared in time, and then the assertion
            // below fails.
            string text = PrintedPdf(start, "Galletas surtidas");
            Assert.Contains("Folio " + sale.SaleId, text);
        }

        // F5 with a sale in the turn: the close report, printed formatted, draws its text.
        [Fact]
        public void CloseOfTurnReport_PrintedFormatted_CarriesTheTurnsSales()
        {
            var product = Forms.AddProduct(control, "7501004", "Cafe molido", 12, 5);
            product.Quantity = 1;
            Turn turn = Forms.OpenTurn(control);
            var sale = new Sales(turn) { ClientSale = Db.GetClient(1), SaleTotal = 12 };
            sale.ProductsSale.Add(new ProductsSale(new ProductTaxes { Producto = product }));
            // The sale is inserted directly with a cash payment of 12, so the turn has a sale
            // before the screen opens on it.
            sale.SalesPaymentMethod.Add(new Sales_PaymentMethod(NotificationsService.CommandEnums.PaymentMethods.Cash, 12));
            Assert.True(Db.InsertSale(sale));
            main = Forms.OpenSaleScreen(control, dir, turn);
            DateTime start = DateTime.Now.AddSeconds(-1);
            bool printed = false;
            using (new Forms.ModalCloser(f =>
            {
                // Only the first "Imprimir Corte" prompt gets Yes; any later one is left to the
                // closer.
                if (f.Text == "Imprimir Corte" && !printed)
                    f.DialogResult = DialogResult.Yes;
                // Set after the check above, so it is still false on the first prompt.
                printed |= f.Text == "Imprimir Corte";
                if (f is PosClosingTurn)
                    Forms.Find<Button>(f, "btnCloseTurn").PerformClick();
            }))
            {
                Forms.KeyUp(main, Keys.F5);
            }
            string text = PrintedPdf(start, "Reporte Corte Cajero");
            // The close also writes a CSV to the personal folder; only this run's file with this
            // product is deleted, so other files are left alone.
            foreach (string csv in Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Reporte_de_cierre_de_turno_*.csv"))
                if (File.GetLastWriteTime(csv) >= start && File.ReadAllText(csv).Contains("Cafe molido"))
                    File.Delete(csv);
            Assert.Contains("Cafe molido", text);
        }
    }
}
