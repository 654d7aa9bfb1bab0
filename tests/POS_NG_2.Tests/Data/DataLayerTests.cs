using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using POS_NG_2.DBManage;
using POS_NG_2.GenericClass;
using Xunit;
using static POS_NG_2.NotificationsService.CommandEnums;

namespace POS_NG_2.Tests.Data
{
    /// <summary>
    /// Each test opens a new database file through dbControl, as the program does, so the schema
    /// and the seed come from the program's own code.
    /// </summary>
    public class DataLayerTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "posdb_" + Guid.NewGuid().ToString("N"));
        readonly string path;
        readonly dbControl control;
        DbsqLiteManage Db => control.Db;

        public DataLayerTests()
        {
            Directory.CreateDirectory(dir);
            path = Path.Combine(dir, "pos.sqlite");
            control = new dbControl(path);
        }

        public void Dispose()
        {
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        // The seeded clerk logs in and opens a turn with a cash fund of 100.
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

        Turn TurnTotals()
        {
            var turn = new Turn();
            turn.ClerkTurn.ClerkId = 1;
            Db.GetTurnById(turn);
            return turn;
        }

        Products AddProduct(string name, double price, double stock)
        {
            int id = Db.InsertProduct(new Products("750100" + name.Length, name, price / 2, price) { QtyStored = stock, PrecioNeto = price, ClaveProdServ = "", ClaveUnidad = "" });
            Assert.True(id > 0);
            return Db.GetProductDataComplete(id);
        }

        Sales Sell(Turn turn, Products product, double qty, params Sales_PaymentMethod[] payments)
        {
            product.Quantity = qty;
            var sale = new Sales(turn) { ClientSale = Db.GetClient(1) };
            sale.ProductsSale.Add(new ProductsSale(product));
            if (product.ElectronicProduct)
                sale.SetElectronicProducts(new List<Products> { product });
            sale.CalculateAmounts();
            sale.SalesPaymentMethod.AddRange(payments);
            Assert.True(Db.InsertSale(sale));
            return sale;
        }

        [Fact]
        public void SalePaidWithCashAndCard_ShowsInTurnTotals_SalesList_Detail_AndDailyCut()
        {
            var turn = OpenTurn();
            var product = AddProduct("Refresco", 50, 10);

            // Total 100: cash 70 with 20 of change, and 50 by debit card.
            var sale = Sell(turn, product, 2, new Sales_PaymentMethod(PaymentMethods.Cash, 70), new Sales_PaymentMethod(PaymentMethods.DebitCard, 50));

            var totals = TurnTotals();
            Assert.Equal(150, totals.CashSale, 6);   // fund 100 + cash 50 net of change
            Assert.Equal(50, totals.DebitSale, 6);
            Assert.Equal(0, totals.CreditSale, 6);

            var list = Db.GetSales(0, 0, DateTime.Today, DateTime.Today, 0);
            Assert.Equal(1, list.Rows.Count);
            Assert.Equal("$100.00", list.Rows[0]["Total"]);

            var detail = Db.GetSaleDetail(sale.SaleId);
            Assert.Equal("Publico en general", detail.ClientSale.ClientName);
            Assert.Equal(2, detail.ProductsSale.Single().ProductQty);
            Assert.Equal(new[] { 50.0, 50.0 }, detail.SalesPaymentMethod.Select(p => p.PaymentAmount));
            Assert.Equal(8, Db.GetProductData(product.ProductId).QtyStored, 6);

            var cut = Db.MakeCuttingDay(DateTime.Today);
            Assert.Equal(50, cut.CashAmount, 6);
            Assert.Equal(50, cut.DebitAmount, 6);
            Assert.Equal(0, cut.VoucherAmount, 6);
        }

        [Fact]
        public void CloseOfTurnReport_ListsTheTurnsSoldLines()
        {
            var turn = OpenTurn();
            Assert.False(Db.thereWereSales(DateTime.Now, turn));
            Sell(turn, AddProduct("Pan", 12.5, 10), 2, new Sales_PaymentMethod(PaymentMethods.Cash, 25));

            Assert.True(Db.thereWereSales(DateTime.Now, turn));
            var ids = Db.GetSaleGroceriesIds(DateTime.Now, DateTime.Now, turn);
            var rows = Db.GetSalesDetailReport(string.Join(",", ids));
            var row = rows.Single();
            Assert.Equal("Pan", row.productName);
            Assert.Equal("Administrador", row.clerkName);
            Assert.Equal(2, row.qty);
            Assert.Equal(25m, row.amount);
            Assert.Equal(12.5m, row.unitPrice);
            Assert.Empty(Db.GetSalesDetailReport(""));
        }

        [Fact]
        public void FailedElectronicTransaction_IsTakenOffTheTurnTotalsAndTheCut()
        {
            var turn = OpenTurn();
            Assert.True(Db.InsertInitalProduct(new Products { ProductName = "Recarga 30", VirtualProductsId = 77, CategoryId = 1, SalePrice = 30, LastUpdatedDate = DateTime.Now }));
            var recarga = Db.GetProductDataComplete(Db.GetElectronicProducts(1, "").Single().ProductId);
            var sale = Sell(turn, recarga, 1, new Sales_PaymentMethod(PaymentMethods.Cash, 30));
            Assert.Equal(130, TurnTotals().CashSale, 6);

            var eProd = sale.ElectronicProdsSale.Single();
            eProd.Status = 0;
            Db.UpdateResultTransaction(eProd, turn.TurnId);

            Assert.Equal(100, TurnTotals().CashSale, 6);
            Assert.Equal(0, Db.MakeCuttingDay(DateTime.Today).CashAmount, 6);
            Assert.Empty(Db.GetSaleElectronicsIds(DateTime.Now, DateTime.Now, turn));
        }

        static ImpuestoProducto Tax(char tipo, string clave, string nombre, double tasa, double importe)
        {
            return new ImpuestoProducto
            {
                Tipo = tipo, TasaCuota = tasa, Importe = importe,
                Impuesto = new TasaOCuota
                {
                    Impuesto = new Impuesto { ClaveSAT = clave, Nombre = nombre },
                    TipoFactor = new TipoFactor { TipoFactorId = 1, Nombre = "Tasa" },
                    ValorFijo = tasa, Traslado = tipo == 'T', Retencion = tipo == 'R'
                }
            };
        }

        [Fact]
        public void ProductTaxes_RoundTripComplete_AndASecondSaveReplacesTheSet()
        {
            var product = AddProduct("Galletas", 116, 5);
            var taxes = new ProductTaxes { Producto = product };
            taxes.Impuestos.Add(Tax('T', "002", "IVA", 0.16, 16));
            taxes.Impuestos.Add(Tax('R', "001", "ISR", 0.10, 10));
            Assert.True(Db.InsertImpuestosProducto(taxes));

            var read = new ProductTaxes { Producto = product, Impuestos = Db.GetProductsTaxes(product.ProductId) };
            var copy = new ProductTaxes(read);  // needs every Impuesto and TipoFactor filled in
            Assert.Equal("T002IVA0.16|R001ISR0.1", string.Join("|", copy.Impuestos.Select(i => i.Tipo + i.Impuesto.Impuesto.ClaveSAT + i.Impuesto.Impuesto.Nombre + i.TasaCuota.ToString(System.Globalization.CultureInfo.InvariantCulture))));
            Assert.Equal("Tasa", copy.Impuestos[0].Impuesto.TipoFactor.Nombre);
            product.Quantity = 1;
            Assert.Equal(16, new ProductsSale(read).ProductIVA, 6);   // IVA is the 'T' tax with clave 002

            taxes.Impuestos.RemoveAt(1);
            Assert.True(Db.InsertImpuestosProducto(taxes));
            Assert.Equal("002", Db.GetProductsTaxes(product.ProductId).Single().Impuesto.Impuesto.ClaveSAT);
        }

        [Fact]
        public void Invoice_RoundTrips_MarksTheSale_AndAdvancesItsSeriesFolio()
        {
            var turn = OpenTurn();
            var sale = Sell(turn, AddProduct("Cafe", 116, 5), 1, new Sales_PaymentMethod(PaymentMethods.CreditCard, 116));
            var serie = Db.GetInvoiceSeries().Single();
            Assert.Equal("A", serie.Serie);

            var invoice = new Invoice
            {
                SaleId = sale.SaleId, Client = Db.GetClient(1), Serie = serie.Serie, Folio = serie.CurrentFolio,
                FechaExpedicion = new DateTime(2024, 5, 6, 7, 8, 9), SubTotal = 100, Total = 116, TotalTraslados = 16, Correo = "a@b.mx",
                UsoCFDI = new UsoCFDI { ClaveSAT = "G03", Descripcion = "Gastos en general" },
                FormaPago = new FormaPago { ClaveSAT = "04", Descripcion = "Tarjeta de crédito" },
                MetodoPago = new MetodoPago { ClaveSAT = "PUE", Descripcion = "Pago en una sola exhibición" }
            };
            invoice.Conceptos.Add(new InvoiceProduct
            {
                NoIdentificacion = "7501004", Descripcion = "Cafe", ClaveProdServ = "50201706", ClaveUnidad = "H87", Cantidad = 1, ValorUnitario = 100, Importe = 100,
                Impuestos = new List<InvoiceTax> { new InvoiceTax { EsTraslado = true, Base = 100, Impuesto = "002", ImpuestoNombre = "IVA", TipoFactor = "Tasa", TasaCuota = 0.16, Importe = 16 } }
            });
            invoice.Traslados.Add("002|IVA|Tasa|0.160000", 16);

            Assert.True(Db.InsertInvoice(invoice));
            Assert.True(invoice.InvoiceId > 0);
            Assert.Equal(serie.CurrentFolio + 1, Db.GetInvoiceSeries().Single().CurrentFolio);
            Assert.True(Db.GetSaleDetail(sale.SaleId).HasInvoice);

            var stored = Db.GetInvoiceFromSaleId(sale.SaleId);
            Assert.Equal(invoice.InvoiceId, stored.InvoiceId);
            Assert.Equal(InvoiceStatus.SinTimbrar, stored.Status);
            Assert.Equal(invoice.FechaExpedicion, stored.FechaExpedicion);
            Assert.Equal("Gastos en general", stored.UsoCFDI.Descripcion);
            Assert.Equal("PUE", stored.MetodoPago.ClaveSAT);
            Assert.Equal("XAXX010101000", stored.Client.RFC);
            Assert.Equal("50201706", stored.Conceptos.Single().ClaveProdServ);
            Assert.Equal(16, stored.Conceptos.Single().Impuestos.Single().Importe, 6);
            Assert.Equal(16, stored.Traslados["002|IVA|Tasa|0.160000"], 6);

            stored.Status = InvoiceStatus.Timbrada;
            stored.UUID = "ABCDEF01-2345-6789-ABCD-EF0123456789";
            stored.FechaTimbrado = new DateTime(2024, 5, 6, 7, 9, 0);
            Assert.True(Db.SetInvoiceToSinged(stored));
            var signed = Db.GetInvoiceById(invoice.InvoiceId);
            Assert.Equal(InvoiceStatus.Timbrada, signed.Status);
            Assert.Equal(stored.UUID, signed.UUID);
            Assert.Equal(stored.FechaTimbrado, signed.FechaTimbrado);
        }

        [Fact]
        public void Properties_RoundTripThroughDbControl_AndSurviveReopening()
        {
            control.ComercioId = 42;
            control.FacturacionRFC = "AAA010101AAA";
            Assert.True(Db.DeleteInformacionFiscalProperty("FacturacionCodigoPostal"));

            var reopened = new dbControl(path);
            Assert.Equal(42, reopened.ComercioId);
            Assert.Equal("AAA010101AAA", reopened.FacturacionRFC);
            Assert.Equal(0, reopened.MinCasoA);          // its getter has no fallback for ""
            Assert.Equal(0.16, reopened.Tax, 6);
        }

        [Fact]
        public void Notifications_SentAgainAreStoredOnce_AndACheckedOneIsNoLongerShown()
        {
            var notification = new Notification { NotId = 5, NotificationTypeId = 1, NotMessage = "Hola", NotStartDate = DateTime.Now.AddDays(-1), NotEndDate = DateTime.Now.AddDays(1) };
            Db.InsertNotification(notification);
            notification.NotMessage = "Otra vez";
            Db.InsertNotification(notification);

            Assert.Equal("Hola", Db.GetNotifications(new List<Notification>()).Single().NotMessage);
            Assert.Empty(Db.GetNotifications(new List<Notification> { notification }));
            Db.CheckedNotification(5);
            Assert.Empty(Db.GetNotifications(new List<Notification>()));
        }

        [Fact]
        public void StockEntry_RaisesTheStock_AndShowsInTheMovementsReport()
        {
            var product = AddProduct("Leche", 20, 10);
            Assert.True(Db.InsertInvMov(product.ProductId, 1, 5));

            Assert.Equal(15, Db.GetProductData(product.ProductId).QtyStored, 6);
            var report = Db.GetInvMov(DateTime.Today.ToString("yyyy-MM-dd 00:00:00"), DateTime.Today.ToString("yyyy-MM-dd 23:59:59"), "1", product.ProductId.ToString());
            Assert.Equal(7, report.Columns.Count);
            var row = report.Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal("Leche", row["Producto"]);
            Assert.Equal("Administrador", row["Cajero"]);
            Assert.Equal(15.0, Convert.ToDouble(row["Existencia nueva"]));
            Assert.Equal(0, Db.GetInvMov(DateTime.Today.ToString("yyyy-MM-dd 00:00:00"), DateTime.Today.ToString("yyyy-MM-dd 23:59:59"), "2", "").Rows.Count);
        }
    }
}
