using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using POS_NG_2.DBManage;
using POS_NG_2.GenericClass;
using POS_NG_2.PosForms;
using Xunit;

namespace POS_NG_2.Tests.Selling
{
    /// <summary>
    /// The sale screen's dialogs over a new database, shown on the display and driven through their
    /// own buttons. Dialogs they open modally (message boxes) are answered by <see cref="Dialogs"/>.
    /// </summary>
    public class SellingTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "possell_" + Guid.NewGuid().ToString("N"));
        readonly dbControl control;
        DbsqLiteManage Db => control.Db;

        public SellingTests()
        {
            Directory.CreateDirectory(dir);
            control = new dbControl(Path.Combine(dir, "pos.sqlite"));
            Environment.SetEnvironmentVariable("POS_PRINTER_DIR", dir);
        }

        public void Dispose()
        {
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        /// <summary>Closes every modal dialog that opens while it lives and keeps their captions.</summary>
        sealed class Dialogs : IDisposable
        {
            readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            public readonly List<string> Captions = new List<string>();

            public Dialogs()
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        Captions.Add(f.Text);
                        f.Close();
                    }
                };
                timer.Start();
            }

            public void Dispose() { timer.Dispose(); }
        }

        static T Control<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        Turn OpenTurn()
        {
            var turn = new Turn();
            turn.ClerkTurn.ClerkUser = "admin";
            turn.ClerkTurn.ClerkPassword = "admin";
            Assert.True(Db.ClerkLogin(turn));
            turn.StartClearTurn();
            turn.CashFund = 100;
            Assert.True(Db.StartTurn(turn, 0));
            return turn;
        }

        Products AddProduct(string barCode, string name, double price, double stock)
        {
            int id = Db.InsertProduct(new Products(barCode, name, price / 2, price) { QtyStored = stock, PrecioNeto = price, ClaveProdServ = "", ClaveUnidad = "" });
            return Db.GetProductDataComplete(id);
        }

        // The sale as PosMain hands it to the payment form: the ticket's lines and its totals.
        Sales NewSale(Turn turn, params (Products product, double qty)[] lines)
        {
            var sale = new Sales(turn) { ClientSale = Db.GetClient(1) };
            foreach (var line in lines)
            {
                line.product.Quantity = line.qty;
                var item = new ProductsSale(new ProductTaxes { Producto = line.product, Impuestos = Db.GetProductsTaxes(line.product.ProductId) });
                sale.ProductsSale.Add(item);
                sale.SaleSubtotal += item.ProductSubtotal;
                sale.SaleTotal += item.ProductNetCost;
            }
            return sale;
        }

        // Types the amounts and returns the change shown, then accepts.
        string Charge(PosPaymentSale form, string cash, string debit)
        {
            form.Show();
            Control<TextBox>(form, "tbCash").Text = cash;
            Control<TextBox>(form, "tbDebitCard").Text = debit;
            string change = Control<TextBox>(form, "tbChange").Text;
            Control<Button>(form, "btnAccept").PerformClick();
            return change;
        }

        [Fact]
        public void SaleOfTwoProducts_PaidWithCashAndCard_IsRecordedWithItsChange_AndItsTicketPrinted()
        {
            control.PrintTicket = true;
            control.TypePrinting = (int)TicketPrintType.RAW_TEXT;
            control.DefaultPrinter = "Caja";
            var turn = OpenTurn();
            var refresco = AddProduct("7501001", "Refresco", 15.5, 10);
            var pan = AddProduct("7501002", "Pan dulce", 9, 5);
            var sale = NewSale(turn, (refresco, 2), (pan, 1));   // total 40.00

            var form = new PosPaymentSale(control, sale);
            Assert.Equal("10.00", Charge(form, "30", "20"));
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.True(form.TransactionSuccess);
            var stored = Db.GetSaleDetail(sale.SaleId);
            Assert.Equal(40, stored.SaleTotal, 6);
            Assert.Equal(new[] { 1.0, 2.0 }, stored.ProductsSale.Select(p => p.ProductQty).OrderBy(q => q));
            // The change comes out of the cash: 30 paid, 20 kept.
            Assert.Equal(new[] { 20.0, 20.0 }, stored.SalesPaymentMethod.Select(p => p.PaymentAmount));
            Assert.Equal(8, Db.GetProductData(refresco.ProductId).QtyStored, 6);
            Assert.Equal(4, Db.GetProductData(pan.ProductId).QtyStored, 6);
            var totals = new Turn { TurnId = turn.TurnId };
            totals.ClerkTurn.ClerkId = 1;
            Db.GetTurnById(totals);
            Assert.Equal(120, totals.CashSale, 6);
            Assert.Equal(20, totals.DebitSale, 6);

            string ticket = Encoding.UTF32.GetString(File.ReadAllBytes(Path.Combine(dir, "Caja.prn")));
            Assert.Contains("Folio " + sale.SaleId, ticket);
            Assert.Contains("Pan dulce", ticket);
            Assert.Matches(@"Efectivo\s+\$30\.00", ticket);
            Assert.Matches(@"Cambio\s+\$10\.00", ticket);
        }

        [Fact]
        public void Underpayment_IsRefused_AndNothingIsRecorded()
        {
            var sale = NewSale(OpenTurn(), (AddProduct("7501001", "Refresco", 15.5, 10), 2));
            using (var dialogs = new Dialogs())
            {
                var form = new PosPaymentSale(control, sale);
                Assert.Equal("-11.00", Charge(form, "20", ""));
                Assert.Equal(new[] { "Pago Incompleto" }, dialogs.Captions);
                Assert.True(form.Visible);
                Assert.Equal(0, Db.GetSales(0, 0, DateTime.Today, DateTime.Today, 0).Rows.Count);
                form.Close();
            }
        }

        [Fact]
        public void DiscountAboveTheLine_IsRefused_AndOneWithinIsWrittenToTheLine()
        {
            var product = AddProduct("7501001", "Refresco", 15.5, 10);
            product.Quantity = 2;
            var line = new ProductsSale(new ProductTaxes { Producto = product });
            using (var dialogs = new Dialogs())
            using (var form = new PosApplyDesc(line))
            {
                form.Show();
                Control<TextBox>(form, "tbDiscount").Text = "31.01";
                Control<Button>(form, "btnAccept").PerformClick();
                Assert.Equal(new[] { "Descuento Invalido" }, dialogs.Captions);
                Assert.Equal(0, line.ProductDesc);

                Control<TextBox>(form, "tbPercent").Text = "10";
                Control<Button>(form, "btnAccept").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(3.1, line.ProductDesc, 6);
            }
        }

        [Fact]
        public void SearchByPartOfAName_ReturnsTheProduct()
        {
            AddProduct("7501001", "Refresco de cola", 15.5, 10);
            var pan = AddProduct("7501002", "Pan dulce", 9, 5);
            using (var form = new PosProductSearch(control, false))
            {
                form.Show();
                Control<TextBox>(form, "tbSearch").Text = "dul";
                Control<Button>(form, "btnAccept").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(pan.ProductId, form.objResult.ProductId);
            }
        }

        // The seed prints formatted (TypePrinting 1) on "PDF", the cups-pdf printer: the ticket is a PDF.
        [Fact]
        public void SeededPrinter_PrintsTheTicketAsAPdf()
        {
            control.PrintTicket = true;
            string outDir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            DateTime start = DateTime.Now.AddSeconds(-1);
            var sale = NewSale(OpenTurn(), (AddProduct("7501003", "Galletas surtidas", 12, 5), 1));

            Charge(new PosPaymentSale(control, sale), "12", "");

            string pdf = null;
            for (int i = 0; i < 300 && pdf == null; i++)
            {
                Thread.Sleep(100);
                pdf = Directory.Exists(outDir) ? Directory.GetFiles(outDir, "*.pdf").FirstOrDefault(f => File.GetLastWriteTime(f) >= start) : null;
            }
            Assert.NotNull(pdf);
            Thread.Sleep(500);
            var p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            File.Delete(pdf);
            Assert.Contains("Folio " + sale.SaleId, text);
            Assert.Contains("Galletas surtidas", text);
        }
    }
}
