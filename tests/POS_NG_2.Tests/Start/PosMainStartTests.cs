using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using POS_NG_2.DBManage;
using POS_NG_2.GenericClass;
using POS_NG_2.Tests.Services;
using Xunit;

namespace POS_NG_2.Tests.Start
{
    /// <summary>
    /// The sale screen as Program.Main opens it: the seeded clerk's open turn, a product typed by barcode.
    /// </summary>
    [Collection("Services")]
    public class PosMainStartTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "posmain_" + Guid.NewGuid().ToString("N"));
        readonly dbControl db;

        public PosMainStartTests(ServicesFixture svc)
        {
            db = svc.NewDatabase(dir);
        }

        public void Dispose()
        {
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        [Fact]
        public void BarcodeAndEnter_AddsTheProductToTheTicket_WithItsTotalsForEveryUnit()
        {
            // A product sold at 116 with 16 % IVA included, as PosInventarioMain stores it.
            var product = new ProductTaxes { Producto = new Products("7501000000017", "Refresco", 50, 116) { IncludeTax = true, IsInvoiceable = true, QtyStored = 10, ClaveProdServ = "", ClaveUnidad = "" } };
            // The "Tasa" factor at 0.16 with IncludeTax means the price of 116 holds 100 of base
            // and 16 of IVA.
            product.AddTax(new ImpuestoProducto { Tipo = 'T', TasaCuota = 0.16, Impuesto = new TasaOCuota { Impuesto = new Impuesto { ClaveSAT = "002", Nombre = "IVA" }, TipoFactor = new TipoFactor { TipoFactorId = 1, Nombre = "Tasa" } } }, true);
            // The new id is written back into the product first, so that the tax rows stored next
            // refer to it.
            product.Producto.ProductId = db.Db.InsertProduct(product.Producto);
            Assert.True(db.Db.InsertImpuestosProducto(product));

            var main = Forms.OpenSaleScreen(db, dir);
            try
            {
                Assert.Equal("Administrador", Forms.Find<Control>(main, "lbClerkName").Text);

                // The code, then "2*code": the second one joins the line.
                var box = Forms.Find<Control>(main, "acbProducts");
                // The plain code adds one unit, and "2*code" adds two more to the same line, so
                // one line with 3 units is expected.
                foreach (string typed in new[] { "7501000000017", "2*7501000000017" })
                {
                    box.Text = typed;
                    // Enter is delivered through OnKeyPress, and DoEvents lets the queued UI work
                    // finish before the next entry.
                    Forms.Press(box, '\r');
                    Application.DoEvents();
                }

                var page = (RadPageViewInherited)Forms.Find<global::Telerik.WinControls.UI.RadPageView>(main, "PageViewTicketsContainer").SelectedPage;
                var line = page.ListProduct.Single();
                Assert.Equal("Refresco", line.ProductName);
                Assert.Equal(3, line.ProductQty);
                // Totals traced: 3 × 116 = 348 net, 3 × 16 = 48 IVA, and a subtotal of 348 − 48 =
                // 300.
                Assert.Equal(348, line.ProductNetCost, 2);
                Assert.Equal(48, line.ProductIVA, 2);
                Assert.Equal(InvoiceTools.FormatoPrecio(300, 2), Forms.Find<Control>(main, "tbSubtotal").Text);
                Assert.Equal(InvoiceTools.FormatoPrecio(48, 2), Forms.Find<Control>(main, "tbIVA").Text);
                Assert.Equal(InvoiceTools.FormatoPrecio(348, 2), Forms.Find<Control>(main, "tbTotal").Text);
                // The box must be cleared after each entry is accepted.
                Assert.Equal("", box.Text);
            }
            finally
            {
                Forms.CloseSaleScreen(main);
            }
        }
    }
}
