using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using POS_NG_2.DBManage;
using POS_NG_2.GenericClass;
using POS_NG_2.multifacturas;
using POS_NG_2.PosForms;
using POS_NG_2.Tests.Services;
using Telerik.WinControls.UI;
using Xunit;
using static POS_NG_2.NotificationsService.CommandEnums;

namespace POS_NG_2.Tests.Invoicing
{
    /// <summary>
    /// The program keeps one database (InvoiceTools.DbControl), one SAT catalogue and one invoice folder
    /// beside itself, so these tests run on their own, with the services stand-in.
    /// </summary>
    [CollectionDefinition("Facturacion", DisableParallelization = true)]
    public class FacturacionCollection : ICollectionFixture<ServicesFixture> { }

    /// <summary>
    /// A sale of a product with IVA on a new database with the issuer's fiscal data, invoiced the way
    /// PosInvoice does it.
    /// </summary>
    [Collection("Facturacion")]
    public class InvoicingTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "posfact_" + Guid.NewGuid().ToString("N"));
        readonly dbControl control;
        DbsqLiteManage Db => control.Db;

        public InvoicingTests(ServicesFixture servicios)
        {
            control = servicios.NewDatabase(dir);
            control.FacturacionCatCFDI = servicios.BaseUrl + "/catcfdi?version=";
            control.UrlWebServiceMulti = servicios.BaseUrl + "/facturacion";
            control.FacturacionRFC = "EKU9003173C9";
            control.FacturacionNombre = "Abarrotes La Esperanza";
            control.FacturacionRegimenFiscal = "601";
            control.FacturacionCodigoPostal = "06000";
            control.FacturacionClave = "clave";
            control.FacturacionClaveCSD = "12345678a";
        }

        public void Dispose()
        {
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        /// <summary>Two units at 116 with IVA included (100 + 16 each), sold to client 1, as read back for the sales report.</summary>
        Sales Venta()
        {
            var turn = new Turn();
            turn.ClerkTurn.ClerkUser = "admin";
            turn.ClerkTurn.ClerkPassword = "admin";
            Assert.True(Db.ClerkLogin(turn));
            turn.StartClearTurn();
            Assert.True(Db.StartTurn(turn, 0));

            int id = Db.InsertProduct(new Products("7501000000017", "Cafe molido", 50, 116) { QtyStored = 10, IsInvoiceable = true, ClaveProdServ = "50201706", ClaveUnidad = "H87", ValorUnitario = 100, PrecioNeto = 116 });
            var taxes = new ProductTaxes { Producto = Db.GetProductDataComplete(id) };
            taxes.Impuestos.Add(new ImpuestoProducto
            {
                Tipo = 'T', TasaCuota = 0.16, Importe = 16,
                Impuesto = new TasaOCuota { Impuesto = new Impuesto { ClaveSAT = "002", Nombre = "IVA" }, TipoFactor = new TipoFactor { TipoFactorId = 1, Nombre = "Tasa" }, ValorFijo = 0.16, Traslado = true }
            });
            Assert.True(Db.InsertImpuestosProducto(taxes));

            taxes.Producto.Quantity = 2;
            var sale = new Sales(turn) { ClientSale = Db.GetClient(1) };
            sale.ProductsSale.Add(new ProductsSale(taxes));
            sale.CalculateAmounts();
            sale.SalesPaymentMethod.Add(new Sales_PaymentMethod(PaymentMethods.Cash, 232));
            Assert.True(Db.InsertSale(sale));
            return Db.GetSaleDetail(sale.SaleId);
        }

        static readonly string catalogo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catcfdi.sqlite");

        /// <summary>What the "Catálogo CFDI" menu does (PosMain.rmiCatCFDI_Click); true when a newer catalogue came.</summary>
        bool DescargaCatalogo()
        {
            byte[] data = new WebClient().DownloadData(control.FacturacionCatCFDI + InvoiceTools.VersionCatCFDI);
            if (data.Length > 0)
                File.WriteAllBytes(catalogo, data);
            return data.Length > 0;
        }

        static T Ctl<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>What PosInvoice's Facturar sets and stores before it stamps.</summary>
        Invoice Guardada(Sales venta)
        {
            Invoice inv = InvoiceTools.VentaAFactura(venta, control);
            InvoiceSerie serie = Db.GetInvoiceSeries().Single();
            inv.Serie = serie.Serie;
            inv.Folio = serie.CurrentFolio;
            inv.UsoCFDI = new UsoCFDI { ClaveSAT = "G03", Descripcion = "Gastos en general" };
            inv.FormaPago = new FormaPago { ClaveSAT = "01", Descripcion = "Efectivo" };
            inv.MetodoPago = new MetodoPago { ClaveSAT = "PUE", Descripcion = "Pago en una sola exhibición" };
            Assert.True(Db.InsertInvoice(inv));
            return inv;
        }

        [Fact]
        public void VentaAFactura_SaleBecomesInvoiceWithItsConceptosAndTaxes()
        {
            Invoice inv = InvoiceTools.VentaAFactura(Venta(), control);

            Assert.Equal(InvoiceStatus.SinGuardar, inv.Status);
            Assert.Equal("XAXX010101000", inv.Client.RFC);
            Assert.Equal("EKU9003173C9", inv.InformacionFiscal.RFC);
            var concepto = inv.Conceptos.Single();
            Assert.Equal("7501000000017 Cafe molido 50201706 H87 2 100 200", string.Join(" ", concepto.NoIdentificacion, concepto.Descripcion, concepto.ClaveProdServ, concepto.ClaveUnidad, concepto.Cantidad, concepto.ValorUnitario, concepto.Importe));
            var iva = concepto.Impuestos.Single();
            Assert.True(iva.EsTraslado);
            Assert.Equal(new[] { 200, 0.16, 32 }, new[] { iva.Base, iva.TasaCuota, iva.Importe });
            Assert.Equal(32, inv.Traslados["002|IVA|Tasa|0.160000"]);
            Assert.Equal(new[] { 200, 32, 232.0 }, new[] { inv.SubTotal, inv.TotalTraslados, inv.Total });
        }

        [Fact]
        public void Stamping_StoresTheInvoiceAsTimbradaWithUuidDateAndXml()
        {
            Sales venta = Venta();
            Invoice inv = Guardada(venta);

            RespuestaWS respuesta = InvoiceTools.InvoiceToCFDI(inv, Path.Combine(dir, "factura"));
            Assert.Equal(0, respuesta.codigo_mf_numero);
            inv.Status = InvoiceStatus.Timbrada;
            inv.UUID = respuesta.uuid.ToUpper();
            inv.FechaTimbrado = InvoiceTools.GetFechaTimbrado(respuesta.cfdi);
            inv.XML = InvoiceTools.InvoicePath(inv) + string.Format("{0}-{1}.xml", inv.Serie, inv.Folio);
            File.WriteAllText(inv.XML, respuesta.cfdi);
            inv.Correo = "cliente@example.com";
            InvoiceTools.SendInvoice(inv);
            Assert.True(Db.SetInvoiceToSinged(inv));

            Invoice stored = Db.GetInvoiceFromSaleId(venta.SaleId);
            Assert.Equal(InvoiceStatus.Timbrada, stored.Status);
            Assert.Matches("^[0-9A-F-]{36}$", stored.UUID);
            Assert.InRange(stored.FechaTimbrado, DateTime.Now.AddMinutes(-1), DateTime.Now);
            Assert.Contains("UUID=\"" + stored.UUID + "\"", File.ReadAllText(stored.XML));
            Assert.Equal(2, Db.GetInvoiceSeries().Single().CurrentFolio);
            Assert.StartsWith("%PDF", File.ReadAllText(stored.PDF));
            string correo = File.ReadAllText(Path.Combine(Path.GetTempPath(), "pos-services", "correos", stored.UUID + ".eml"));
            Assert.Contains("To: cliente@example.com", correo);
            Assert.Contains("filename=\"A-1.pdf\"", correo);

            using (var historial = new POSHistorialTimbrado(control))
            {
                historial.Show();
                var row = Ctl<RadGridView>(historial, "gvHistorial").Rows.Single();
                Assert.Equal("A-1 " + stored.UUID + " Timbrada", row.Cells["Serie-Folio"].Value + " " + row.Cells["UUID"].Value + " " + row.Cells["Estatus"].Value);
            }
        }

        [Fact]
        public void InvoiceReport_ListsTheInvoicesOfTheChosenStatus()
        {
            Guardada(Venta());
            using (var report = new POSInvoiceReport(control))
            {
                report.Show();
                var grid = Ctl<RadGridView>(report, "gvInvoices");
                var status = Ctl<RadDropDownList>(report, "rddlStatus");
                status.Text = "Timbrada";
                Ctl<RadButton>(report, "btnGenerateReport").PerformClick();
                Assert.Equal(0, grid.RowCount);

                status.Text = "Sin Timbrar";
                Ctl<RadButton>(report, "btnGenerateReport").PerformClick();
                Assert.Equal("A-1 Publico en general $232.00", string.Join(" ", new[] { "Serie-Folio", "Cliente", "Total" }.Select(c => grid.Rows.Single().Cells[c].Value)));

                // The invoice opens in PosInvoice (a dialog: a timer reads it and closes it).
                DescargaCatalogo();
                string mostrada = null;
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    PosInvoice factura = Application.OpenForms.OfType<PosInvoice>().FirstOrDefault();
                    if (factura == null)
                        return;
                    timer.Stop();
                    mostrada = Ctl<RadTextBox>(factura, "rtbFolio").Text + " " + Ctl<RadTextBox>(factura, "rtbStatusFactura").Text;
                    factura.Close();
                };
                timer.Start();
                Ctl<RadButton>(report, "btnVerFactura").PerformClick();
                Assert.Equal("1 Sin Timbrar", mostrada);
            }
        }

        [Fact]
        public void CatalogueMenu_DownloadsTheSatCatalogue_ThenHasTheLatest()
        {
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            File.Delete(catalogo);

            Assert.True(DescargaCatalogo());
            Assert.Equal("2024-06-01", InvoiceTools.VersionCatCFDI);
            Assert.Equal("Traslado Retención", string.Join(" ", InvoiceTools.DBSAT().GetListaTipoImpuestos().Select(t => t.Nombre)));
            Assert.Contains(InvoiceTools.DBSAT().GetTasaOCuota(), t => t.Impuesto.Nombre == "IVA" && t.TipoFactor.Nombre == "Tasa" && t.Texto == "0.160000");
            Assert.False(DescargaCatalogo());
        }

        [Fact]
        public void InformacionFiscal_SavesRfcRegimeCertificatesPasswordsAndTheUploadedLogo()
        {
            DescargaCatalogo();
            string cer = Path.Combine(dir, "csd.cer"), key = Path.Combine(dir, "csd.key"), logo = Path.Combine(dir, "logo.png");
            File.WriteAllText(cer, "certificado");
            File.WriteAllText(key, "llave");
            File.WriteAllBytes(logo, new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 1, 2, 3 });
            control.FacturacionRFC = "";
            using (var form = new PosInformacionFiscal(control))
            {
                form.Show();
                Ctl<RadTextBox>(form, "rtbRfc").Text = "EKU9003173C9";
                Ctl<RadTextBox>(form, "rtbNombreFiscal").Text = "Abarrotes La Esperanza";
                Ctl<RadDropDownList>(form, "rddlTipoPersona").SelectedIndex = 1;
                Ctl<RadDropDownList>(form, "rddlRegimenFiscal").Text = "General de Ley Personas Morales";
                Ctl<RadTextBox>(form, "rtbCer").Text = cer;
                Ctl<RadTextBox>(form, "rtbKey").Text = key;
                Ctl<RadTextBox>(form, "rtbPassCSD").Text = "12345678a";
                Ctl<RadTextBox>(form, "rtbClaveTimbrado").Text = "timbrado";
                Ctl<RadTextBox>(form, "rtbLogo").Text = logo;
                Ctl<RadButton>(form, "rbAceptar").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal("EKU9003173C9 601 M 12345678a timbrado", string.Join(" ", control.FacturacionRFC, control.FacturacionRegimenFiscal, control.FacturacionTipoPersona, control.FacturacionClaveCSD, control.FacturacionClave));
            Assert.Equal("llave", File.ReadAllText(control.FacturacionArchivoKey));
            Assert.Equal(InvoiceTools._satFolder + @"\csd.cer", control.FacturacionArchivoCer);
            Assert.Equal(File.ReadAllBytes(logo), new WebClient().DownloadData(control.FacturacionLogo));
        }

        [Fact]
        public void Series_AddsASerieAndMovesTheNextFolioOfAnother()
        {
            using (var form = new PosSeries(control))
            {
                form.Show();
                Ctl<RadButton>(form, "btnNuevaSerie").PerformClick();
                Ctl<RadTextBox>(form, "tbSerie").Text = "b";
                Ctl<RadSpinEditor>(form, "seFolio").Value = 10;
                Ctl<RadButton>(form, "btnGuardarSerie").PerformClick();

                Ctl<RadGridView>(form, "gvSeries").Rows[0].IsSelected = true;
                Ctl<RadButton>(form, "btnEditarSerie").PerformClick();
                Ctl<RadSpinEditor>(form, "seFolio").Value = 5;
                Ctl<RadButton>(form, "btnGuardarSerie").PerformClick();

                Assert.Equal(2, Ctl<RadGridView>(form, "gvSeries").RowCount);
            }
            Assert.Equal("A5 B10", string.Join(" ", Db.GetInvoiceSeries().Select(s => s.Serie + s.CurrentFolio)));
        }

        [Fact]
        public void NonZeroReply_LeavesItSinTimbrar_AndTheIniCarriesReceptorAndConceptos()
        {
            Invoice inv = Guardada(Venta());
            inv.UsoCFDI = null;
            string carpeta = Path.Combine(dir, "factura");

            RespuestaWS respuesta = InvoiceTools.InvoiceToCFDI(inv, carpeta);
            Assert.NotEqual(0, respuesta.codigo_mf_numero);
            Assert.Contains("UsoCFDI", respuesta.codigo_mf_texto);
            Assert.True(Db.SetStatusToInvoice(inv));
            Assert.Equal(InvoiceStatus.SinTimbrar, Db.GetInvoiceById(inv.InvoiceId).Status);

            string ini = File.ReadAllText(Path.Combine(carpeta, "A-1.ini"));
            Assert.Contains("[receptor]\r\nRfc=XAXX010101000", ini);
            Assert.Contains("[conceptos.0]\r\nClaveProdServ=50201706\r\nNoIdentificacion=7501000000017\r\nCantidad=2.000000", ini);
            Assert.Contains("[conceptos.0.impuestos.traslados.0]\r\nBase=200.000000\r\nImpuesto=002\r\nTipoFactor=Tasa\r\nTasaOCuota=0.160000\r\nImporte=32.000000", ini);
        }
    }
}
