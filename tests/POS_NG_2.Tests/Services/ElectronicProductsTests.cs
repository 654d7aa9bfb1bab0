using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using POS_NG_2.DBManage;
using POS_NG_2.GenericClass;
using POS_NG_2.PosForms;
using POS_NG_2.WS_Rendalia;
using Xunit;

namespace POS_NG_2.Tests.Services
{
    /// <summary>
    /// Electronic products against the running services stand-in: the catalogue sync, the F2 path
    /// (categories, products, PosElectProd_1 with its balance) sold through PosPaymentSale, and the
    /// electronic sales report.
    /// </summary>
    [Collection("Services")]
    public class ElectronicProductsTests : IDisposable
    {
        readonly ServicesFixture svc;
        readonly string dir = Path.Combine(Path.GetTempPath(), "possvc_" + Guid.NewGuid().ToString("N"));
        readonly dbControl control;
        DbsqLiteManage Db => control.Db;

        public ElectronicProductsTests(ServicesFixture svc)
        {
            this.svc = svc;
            control = svc.NewDatabase(dir);
        }

        public void Dispose()
        {
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        // The catalogue sync of the login (PosMain.bgwUpdateProducts): the service's answer stored
        // through the data layer.
        void Sync()
        {
            var service = new Service { Url = control.Chann5Url };
            Db.UpdateDailyCategories(service.GetProductCategory().Select(c => new Categories
            {
                CategoryId = c.ProductCategoryId, CategoryName = c.ProductCategoryName, CategoryImage = c.ImageUrl, LastUpdate = c.LastUpdateDate
            }).ToList(), Path.Combine(dir, "Images", "Categories"));
            Db.UpdateDailyProduct(service.GetAllProductExtendList(new Credentials { ClientId = control.Chann5ClientId }).Select(p => new Products
            {
                ProductName = p.ProductName, PurchasePrice = (double)p.Amount, SalePrice = (double)p.Amount, VirtualProductsId = p.ProductId,
                CategoryId = p.CategoryId, CarrierId = p.CarrierId, Ref1 = p.Reference1, Length1 = p.LenghtRef1, RegexRef1 = p.RegexRef1,
                RefValida1 = p.ValidateRef1, RefValideChar1 = p.ValidateCharRef1.ToString(), FixedAmount = p.FixAmount,
                ExtraChargeClient = p.ExtraChargeEndClient, TotalPaymentVisible = p.TotalPaymentVisible, ProductUrlImage = p.ProductImageUrl,
                LastUpdatedDate = p.LastUpdatedDate
            }).ToList(), Path.Combine(dir, "Images", "Products"));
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

        // F2: the category button, then the product button, as the clerk clicks them.
        Products PickProduct(int categoryId, string productName)
        {
            using (var categories = new PosVirtualProductsCategories(control, dir))
            {
                categories.Show();
                Forms.Find<Button>(categories, categoryId.ToString()).PerformClick();
                Assert.Equal(categoryId, categories.CategoryId);
            }
            using (var products = new PosVirtualProducts(control, categoryId))
            {
                products.Show();
                var list = Forms.Find<ListBox>(products, "lstCtrlProducts");
                list.SelectedIndex = list.Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf(productName);
                Forms.Press(list, '\r');
                return products.objResult;
            }
        }

        // PosElectProd_1 as PosMain opens it for the product: the balance it shows, then the
        // reference typed twice and accepted.
        string TypeReference(Products product, string reference, out bool accepted)
        {
            using (var form = new PosElectProd_1(control, Path.Combine(dir, "Images", "Products")) { Product = product })
            {
                form.Show();
                string balance = Forms.Find<Control>(form, "lbAccountBalance").Text;
                Forms.Find<TextBox>(form, "txbReference1").Text = reference;
                Forms.Find<TextBox>(form, "txbReference1Validate").Text = reference;
                Forms.Find<Button>(form, "btnAceptar").PerformClick();
                accepted = form.DialogResult == DialogResult.OK;
                return balance;
            }
        }

        // The ticket PosMain hands to PosPaymentSale for one electronic product, paid in cash.
        (PosPaymentSale form, Sales sale, List<string> dialogs) Charge(Turn turn, Products product, string cash)
        {
            product.Quantity = 1;
            var sale = new Sales(turn) { ClientSale = Db.GetClient(1) };
            var line = new ProductsSale(new ProductTaxes { Producto = product, Impuestos = Db.GetProductsTaxes(product.ProductId) });
            sale.ProductsSale.Add(line);
            sale.SaleSubtotal += line.ProductSubtotal;
            sale.SaleTotal += line.ProductNetCost;
            sale.SetElectronicProducts(new List<Products> { product });
            using (var dialogs = new Forms.ModalCloser())
            {
                var form = new PosPaymentSale(control, sale);
                form.Show();
                Forms.Find<TextBox>(form, "tbCash").Text = cash;
                Forms.Find<Button>(form, "btnAccept").PerformClick();
                return (form, sale, dialogs.Captions);
            }
        }

        [Fact]
        public void LoginSync_StoresTheServedCategoriesAndProducts_WithTheirImages()
        {
            Sync();
            Assert.Equal(new[] { "Tiempo aire", "Pago de servicios", "SMS Marketing" }, Db.GetElProdCategories().Select(c => c.CategoryName));
            Products luz = Db.GetProductDataComplete(Db.GetElectronicProducts(2, "luz").Single().ProductId);
            Assert.Equal(("Número de servicio", 12, "^[0-9]{12}$", 8.0), (luz.Ref1, luz.Length1, luz.RegexRef1, luz.ExtraChargeClient));
            Assert.True(File.Exists(Path.Combine(dir, "Images", "Categories", "2.png")));
            Assert.True(File.Exists(Path.Combine(dir, "Images", "Products", "pe301.png")));
        }

        [Fact]
        public void F2Sale_IsApproved_Recorded_LowersTheBalanceShown_AndIsListedAndExportedInTheReport()
        {
            Sync();
            Turn turn = OpenTurn();
            Products product = PickProduct(1, "Móvil Azul $50");
            string before = TypeReference(product, "55123", out bool accepted);
            Assert.False(accepted);
            TypeReference(product, "5512345678", out accepted);
            Assert.True(accepted);

            var (form, sale, dialogs) = Charge(turn, product, "50");
            Assert.True(form.TransactionSuccess);
            ElectronicProducts done = Db.GetSaleDetail(sale.SaleId).ElectronicProdsSale.Single();
            Assert.Equal(("00", 1, "5512345678"), (done.ResponseCode, done.Status, done.Ref1));
            Assert.Matches("^[0-9]{6}$", done.ProviderAuto);
            string after = TypeReference(Db.GetProductDataComplete(product.ProductId), "5512345678", out accepted);
            Assert.Equal(double.Parse(before.Trim('¤', '$')) - 50, double.Parse(after.Trim('¤', '$')));

            using (var report = new PosElectProdSalesReport(control))
            using (var dialogBox = new Forms.ModalCloser())
            {
                report.Show();
                Forms.Find<Button>(report, "btnGenerateReport").PerformClick();
                var grid = Forms.Find<global::Telerik.WinControls.UI.RadGridView>(report, "gvElectProdReport");
                Assert.Contains(grid.Rows, r => (string)r.Cells[8].Value == done.ProviderAuto && (string)r.Cells[12].Value == "5512345678");
                Forms.Find<Button>(report, "btnExport").PerformClick();
                string csv = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments),
                    "Reporte_de_Ventas_Prod_Electronicos_del_ " + DateTime.Today.AddDays(-1).ToString("dd_MM_yyyy") + "_al_" + DateTime.Today.ToString("dd_MM_yyyy") + ".csv");
                try
                {
                    Assert.Contains(done.ProviderAuto, File.ReadAllText(csv));
                }
                finally
                {
                    File.Delete(csv);
                }
            }
        }

        [Fact]
        public void WrongReference_IsRefusedByTheService_AndTakenOffTheSaleAndTheTurn()
        {
            Sync();
            Turn turn = OpenTurn();
            Products product = Db.GetProductDataComplete(Db.GetElectronicProducts(1, "Rojo").Single().ProductId);
            product.Ref1Stored = "55-1234567";

            var (form, sale, dialogs) = Charge(turn, product, "100");
            Assert.False(form.TransactionSuccess);
            ElectronicProducts refused = Db.GetSaleDetail(sale.SaleId).ElectronicProdsSale.Single();
            Assert.Equal(("14", 0), (refused.ResponseCode, refused.Status));
            Assert.Equal(0, Db.GetSaleDetail(sale.SaleId).SaleTotal, 6);
            var totals = new Turn();
            totals.ClerkTurn.ClerkId = turn.ClerkTurn.ClerkId;
            Db.GetTurnById(totals);
            Assert.Equal(100, totals.CashSale, 6);
        }
    }
}
