/*
 * Exercises invoicing end to end. Venta records a sale of two taxed units through the data layer.
 * DescargaCatalogo fetches the SAT catalogue from the fixture's services. Facturar drives
 * PosInvoice as a clerk would and then reads the stored invoice back. Other tests open the report,
 * history, fiscal data, inventory and series forms on the same database and check the grids,
 * controls and stored settings afterwards. The constructor points the catalogue and stamping URLs
 * at the fixture and fills in the issuer's fiscal data, so each test starts with a complete issuer
 * unless it blanks a field.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using POS_NG_2.DBManage;
using POS_NG_2.GenericClass;
using POS_NG_2.PosForms;
using POS_NG_2.Tests.Services;
using Telerik.WinControls.UI;
using Xunit;
using static POS_NG_2.NotificationsService.CommandEnums;

namespace POS_NG_2.Tests.Invoicing
{
    /// <summary>
    /// A sale of a product with IVA on a new database with the issuer's fiscal data, invoiced in
    /// PosInvoice. The program keeps one database (InvoiceTools.DbControl) and one SAT catalogue
    /// beside itself, so these tests run one at a time with the services stand-in.
    /// </summary>
    [Collection("Services")]
    public class InvoicingTests : IDisposable
    {
        /// <summary>
        /// A GUID keeps each test's database folder apart from any other run.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "posfact_" + Guid.NewGuid().ToString("N"));
        readonly dbControl control;
        DbsqLiteManage Db => control.Db;

        public InvoicingTests(ServicesFixture servicios)
        {
            // NewDatabase gets the per-test folder, and Dispose removes that folder afterwards.
            control = servicios.NewDatabase(dir);
            // The URL ends in "version=" because DescargaCatalogo appends the version of the
            // catalogue already held.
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
            // Pooled connections are cleared first so no open database file blocks deleting the
            // folder. An IOException on delete is ignored.
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        /// <summary>Two units at 116 with IVA included (100 + 16 each), sold to client 1, as read back for the sales report.</summary>
        Sales Venta()
        {
            // The sale below is built on this turn.
            Turn turn = Forms.OpenTurn(control);

            // ValorUnitario is the price before tax: 100 × 1.16 = 116, the net price.
            int id = Db.InsertProduct(new Products("7501000000017", "Cafe molido", 50, 116) { QtyStored = 10, IsInvoiceable = true, ClaveProdServ = "50201706", ClaveUnidad = "H87", ValorUnitario = 100, PrecioNeto = 116 });
            var taxes = new ProductTaxes { Producto = Db.GetProductDataComplete(id) };
            taxes.Impuestos.Add(new ImpuestoProducto
            {
                Tipo = 'T', TasaCuota = 0.16, Importe = 16,
                Impuesto = new TasaOCuota { Impuesto = new Impuesto { ClaveSAT = "002", Nombre = "IVA" }, TipoFactor = new TipoFactor { TipoFactorId = 1, Nombre = "Tasa" }, ValorFijo = 0.16, Traslado = true }
            });
            // The product's IVA must be stored before the sale, because ProductsSale is built from
            // these taxes.
            Assert.True(Db.InsertImpuestosProducto(taxes));

            // Two units give the expected amounts: 2 × 100 = 200 of base, 200 × 0.16 = 32 of IVA
            // and 232 in total, which the cash payment covers.
            taxes.Producto.Quantity = 2;
            var sale = new Sales(turn) { ClientSale = Db.GetClient(1) };
            sale.ProductsSale.Add(new ProductsSale(taxes));
            sale.CalculateAmounts();
            sale.SalesPaymentMethod.Add(new Sales_PaymentMethod(PaymentMethods.Cash, 232));
            Assert.True(Db.InsertSale(sale));
            // The sale is returned as read back from the database, so invoices are built from
            // stored data and not from this object.
            return Db.GetSaleDetail(sale.SaleId);
        }

        /// <summary>
        /// The downloaded catalogue is written to the test output folder. The catalogue test
        /// deletes this file before it downloads.
        /// </summary>
        static readonly string catalogo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catcfdi.sqlite");

        /// <summary>What the "Catálogo CFDI" menu does (PosMain.rmiCatCFDI_Click); true when a newer catalogue came.</summary>
        bool DescargaCatalogo()
        {
            // The current version is appended to the URL. Only a non-empty reply overwrites the
            // file, so an empty reply leaves the current catalogue in place and returns false.
            byte[] data = new WebClient().DownloadData(control.FacturacionCatCFDI + InvoiceTools.VersionCatCFDI);
            if (data.Length > 0)
                File.WriteAllBytes(catalogo, data);
            return data.Length > 0;
        }

        [Fact]
        public void VentaAFactura_SaleBecomesInvoiceWithItsConceptosAndTaxes()
        {
            // VentaAFactura builds the invoice from the stored sale. It comes back with status
            // SinGuardar, the client's RFC and the issuer RFC set in the constructor.
            Invoice inv = InvoiceTools.VentaAFactura(Venta(), control);

            Assert.Equal(InvoiceStatus.SinGuardar, inv.Status);
            Assert.Equal("XAXX010101000", inv.Client.RFC);
            Assert.Equal("EKU9003173C9", inv.InformacionFiscal.RFC);
            var concepto = inv.Conceptos.Single();
            // Cantidad 2 × ValorUnitario 100 gives Importe 200. The concepto uses ValorUnitario,
            // not the net price of 116.
            Assert.Equal("7501000000017 Cafe molido 50201706 H87 2 100 200", string.Join(" ", concepto.NoIdentificacion, concepto.Descripcion, concepto.ClaveProdServ, concepto.ClaveUnidad, concepto.Cantidad, concepto.ValorUnitario, concepto.Importe));
            var iva = concepto.Impuestos.Single();
            Assert.True(iva.EsTraslado);
            Assert.Equal(new[] { 200, 0.16, 32 }, new[] { iva.Base, iva.TasaCuota, iva.Importe });
            // Traslados sums taxes under a key of clave, name, factor and the rate written with
            // six decimals, so the one IVA line's 32 is found under this key.
            Assert.Equal(32, inv.Traslados["002|IVA|Tasa|0.160000"]);
            // SubTotal 200 plus TotalTraslados 32 gives Total 232.
            Assert.Equal(new[] { 200, 32, 232.0 }, new[] { inv.SubTotal, inv.TotalTraslados, inv.Total });
        }

        /// <summary>PosInvoice on the sale, as the sales report opens it: the clerk picks use, form and method of payment, types the mail and presses Facturar.</summary>
        Invoice Facturar(Sales venta)
        {
            // ModalCloser is kept open while the form works, so a modal dialog raised by Facturar
            // does not leave the test waiting.
            using (var form = new PosInvoice(control, venta))
            using (new Forms.ModalCloser())
            {
                form.Show();
                // Drop-downs are set by their visible text, so a changed caption in the catalogue
                // or in the form breaks these lines.
                Forms.Find<RadDropDownList>(form, "rddlUsoCFDI").Text = "Gastos en general";
                Forms.Find<RadDropDownList>(form, "rddlFormaPago").Text = "Efectivo";
                Forms.Find<RadDropDownList>(form, "rddlMetodoPago").Text = "Pago en una sola exhibición";
                Forms.Find<RadTextBox>(form, "rtbCorreo").Text = "cliente@example.com";
                Forms.Find<RadButton>(form, "rbtnFacturar").PerformClick();
            }
            // The invoice is read from the database by sale id, so the tests check what PosInvoice
            // stored and not the form's state.
            return Db.GetInvoiceFromSaleId(venta.SaleId);
        }

        [Fact]
        public void Facturar_StampsTheSale_KeepsXmlAndPdf_MailsThem_AndTheHistoryListsIt()
        {
            // The catalogue is fetched so the form can read the SAT lists. The result is ignored
            // because an up-to-date copy is fine too.
            DescargaCatalogo();
            Invoice stored = Facturar(Venta());

            Assert.Equal(InvoiceStatus.Timbrada, stored.Status);
            Assert.Matches("^[0-9A-F-]{36}$", stored.UUID);
            // FechaTimbrado must fall within the last minute, that is, the stamp just made.
            Assert.InRange(stored.FechaTimbrado, DateTime.Now.AddMinutes(-1), DateTime.Now);
            // This invoice took folio 1, so the series' next folio is 2.
            Assert.Equal(2, Db.GetInvoiceSeries().Single().CurrentFolio);
            string xml = File.ReadAllText(stored.XML);
            Assert.Contains("UUID=\"" + stored.UUID + "\"", xml);
            Assert.Contains("UsoCFDI=\"G03\"", xml);
            // The stamped XML writes amounts with six decimals, so 2 appears as 2.000000 and 32 as
            // 32.000000.
            Assert.Contains("ClaveProdServ=\"50201706\" NoIdentificacion=\"7501000000017\" Cantidad=\"2.000000\"", xml);
            Assert.Contains("Base=\"200.000000\" Impuesto=\"002\" TipoFactor=\"Tasa\" TasaOCuota=\"0.160000\" Importe=\"32.000000\"", xml);
            Assert.StartsWith("%PDF", File.ReadAllText(stored.PDF));
            // The mail is read from a file named by the UUID under the services' folder in the
            // temp path.
            string correo = File.ReadAllText(Path.Combine(Path.GetTempPath(), "pos-services", "correos", stored.UUID + ".eml"));
            Assert.Contains("To: cliente@example.com", correo);
            // The PDF attachment is named by serie and folio, A-1.
            Assert.Contains("filename=\"A-1.pdf\"", correo);

            using (var historial = new POSHistorialTimbrado(control))
            {
                historial.Show();
                var row = Forms.Find<RadGridView>(historial, "gvHistorial").Rows.Single();
                // The history grid's cells are read by column name and joined with spaces.
                Assert.Equal("A-1 " + stored.UUID + " Timbrada", row.Cells["Serie-Folio"].Value + " " + row.Cells["UUID"].Value + " " + row.Cells["Estatus"].Value);
            }
        }

        [Fact]
        public void InvoiceReport_ListsTheInvoicesOfTheChosenStatus()
        {
            DescargaCatalogo();
            control.FacturacionRegimenFiscal = "";   // the stamp is refused: the invoice stays Sin Timbrar
            Facturar(Venta());
            using (var report = new POSInvoiceReport(control))
            {
                report.Show();
                var grid = Forms.Find<RadGridView>(report, "gvInvoices");
                var status = Forms.Find<RadDropDownList>(report, "rddlStatus");
                status.Text = "Timbrada";
                Forms.Find<RadButton>(report, "btnGenerateReport").PerformClick();
                // The only invoice stored is unstamped, so filtering by Timbrada gives no rows.
                Assert.Equal(0, grid.RowCount);

                status.Text = "Sin Timbrar";
                Forms.Find<RadButton>(report, "btnGenerateReport").PerformClick();
                // The row shows serie-folio, the client's name and the total formatted as
                // currency.
                Assert.Equal("A-1 Publico en general $232.00", string.Join(" ", new[] { "Serie-Folio", "Cliente", "Total" }.Select(c => grid.Rows.Single().Cells[c].Value)));

                // The invoice opens in PosInvoice, a dialog.
                string mostrada = null;
                // PosInvoice opens modally, so its folio and status are read in the callback while
                // it is up. mostrada stays null if no PosInvoice shows.
                using (new Forms.ModalCloser(f =>
                {
                    if (f is PosInvoice)
                        mostrada = Forms.Find<RadTextBox>(f, "rtbFolio").Text + " " + Forms.Find<RadTextBox>(f, "rtbStatusFactura").Text;
                }))
                {
                    Forms.Find<RadButton>(report, "btnVerFactura").PerformClick();
                }
                Assert.Equal("1 Sin Timbrar", mostrada);
            }
        }

        [Fact]
        public void CatalogueMenu_DownloadsTheSatCatalogue_ThenHasTheLatest()
        {
            // Pooled connections may hold the catalogue file open, so they are cleared before it
            // is deleted.
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            File.Delete(catalogo);

            // With the file gone, the download must bring a catalogue. After that, VersionCatCFDI
            // reads the version of the new file, and the second call further down gets an empty
            // reply.
            Assert.True(DescargaCatalogo());
            Assert.Equal("2024-06-01", InvoiceTools.VersionCatCFDI);
            // The tax types come back in catalogue order, Traslado first.
            Assert.Equal("Traslado Retención", string.Join(" ", InvoiceTools.DBSAT().GetListaTipoImpuestos().Select(t => t.Nombre)));
            Assert.Contains(InvoiceTools.DBSAT().GetTasaOCuota(), t => t.Impuesto.Nombre == "IVA" && t.TipoFactor.Nombre == "Tasa" && t.Texto == "0.160000");
            Assert.False(DescargaCatalogo());
        }

        [Fact]
        public void InformacionFiscal_SavesRfcRegimeCertificatesPasswordsAndTheUploadedLogo()
        {
            DescargaCatalogo();
            // The certificate and key files hold short texts and the logo a PNG header plus three
            // bytes. Only their contents are compared later.
            string cer = Path.Combine(dir, "csd.cer"), key = Path.Combine(dir, "csd.key"), logo = Path.Combine(dir, "logo.png");
            File.WriteAllText(cer, "certificado");
            File.WriteAllText(key, "llave");
            File.WriteAllBytes(logo, new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 1, 2, 3 });
            // With the RFC blanked, the RFC checked below can only come from what the form saves.
            control.FacturacionRFC = "";
            using (var form = new PosInformacionFiscal(control))
            {
                form.Show();
                Forms.Find<RadTextBox>(form, "rtbRfc").Text = "EKU9003173C9";
                Forms.Find<RadTextBox>(form, "rtbNombreFiscal").Text = "Abarrotes La Esperanza";
                // Index 1 of the person type list is saved as "M", as the check below shows.
                Forms.Find<RadDropDownList>(form, "rddlTipoPersona").SelectedIndex = 1;
                Forms.Find<RadDropDownList>(form, "rddlRegimenFiscal").Text = "General de Ley Personas Morales";
                Forms.Find<RadTextBox>(form, "rtbCer").Text = cer;
                Forms.Find<RadTextBox>(form, "rtbKey").Text = key;
                Forms.Find<RadTextBox>(form, "rtbPassCSD").Text = "12345678a";
                Forms.Find<RadTextBox>(form, "rtbClaveTimbrado").Text = "timbrado";
                Forms.Find<RadTextBox>(form, "rtbLogo").Text = logo;
                Forms.Find<RadButton>(form, "rbAceptar").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            // The regime is picked by its description and stored as its key, 601.
            Assert.Equal("EKU9003173C9 601 M 12345678a timbrado", string.Join(" ", control.FacturacionRFC, control.FacturacionRegimenFiscal, control.FacturacionTipoPersona, control.FacturacionClaveCSD, control.FacturacionClave));
            // The stored key path must lead to a file with the same content as the one picked.
            Assert.Equal("llave", File.ReadAllText(control.FacturacionArchivoKey));
            // The certificate path is stored as the SAT folder plus the picked file's name.
            Assert.Equal(InvoiceTools._satFolder + @"\csd.cer", control.FacturacionArchivoCer);
            // FacturacionLogo is a URL. Downloading it must give back the logo's bytes, which
            // shows the upload reached the services.
            Assert.Equal(File.ReadAllBytes(logo), new WebClient().DownloadData(control.FacturacionLogo));

            // Another logo, picked from the SAT folder itself, is kept there and uploaded.
            string otro = Path.Combine(InvoiceTools._satFolder, "otro.png");
            // The second logo is written into the shared SAT folder, so the finally block deletes
            // it even if an assertion fails.
            File.WriteAllBytes(otro, new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 4, 5, 6 });
            try
            {
                using (var form = new PosInformacionFiscal(control))
                {
                    form.Show();
                    Forms.Find<RadButton>(form, "rbtnEliminar").PerformClick();   // "Modificar"
                    Forms.Find<RadTextBox>(form, "rtbLogo").Text = otro;
                    Forms.Find<RadButton>(form, "rbAceptar").PerformClick();
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
                Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 4, 5, 6 }, new WebClient().DownloadData(control.FacturacionLogo));
                // Picking a file that already sits in the SAT folder must not remove it.
                Assert.True(File.Exists(otro));
            }
            finally
            {
                File.Delete(otro);
            }
        }

        [Fact]
        public void NewProduct_EliminarRemovesItsTax_AfterThePriceRedrawsTheTaxGrid()
        {
            DescargaCatalogo();
            using (var form = new PosInventarioMain(control, dir, Forms.OpenTurn(control)))
            using (new Forms.ModalCloser())
            {
                form.Show();
                Forms.Find<RadButton>(form, "btnNewProduct").PerformClick();
                Forms.Find<RadCheckBox>(form, "rcbIsInvoiceable").Checked = true;
                // Index 0 is the first tax type of the catalogue, Traslado.
                Forms.Find<RadDropDownList>(form, "rddlTipoImpuesto").SelectedIndex = 0;
                Forms.Find<RadDropDownList>(form, "rddlImpuesto").Text = "IVA";
                Forms.Find<RadDropDownList>(form, "rddlFactor").Text = "Tasa";
                Forms.Find<RadDropDownList>(form, "rddlTasaCuota").Text = "0.160000";
                Forms.Find<RadButton>(form, "rbtnAgregarImpuesto").PerformClick();
                Forms.Find<TextBox>(form, "tbSalePrice").Text = ".";   // the first key of ".50"
                // Typing the price redraws the tax grid, and the delete button must still act
                // after that.
                Forms.Find<TextBox>(form, "tbSalePrice").Text = "116";

                var grid = Forms.Find<DataGridView>(form, "dgvImpuestos");
                // The delete button is the sixth column, index 5, which the cell click below
                // targets.
                Assert.Equal(5, grid.Columns.OfType<DataGridViewButtonColumn>().Single().Index);
                // OnCellClick is invoked directly with column 5 and row 0, as a click on that
                // button would raise it.
                Forms.Run(grid, "OnCellClick", new DataGridViewCellEventArgs(5, 0));
                // impuestosProducto is read from the form's private field, so the check covers the
                // tax list itself and not only the grid.
                Assert.Empty(((ProductTaxes)Forms.Private(form, "impuestosProducto")).Impuestos);
                Assert.Equal(0, grid.RowCount);
                // With the tax removed, the unit value shown equals the sale price of 116.
                Assert.Equal("$116", Forms.Find<RadTextBox>(form, "rtbVUnit").Text);
            }
        }

        // A product edited and saved keeps what it was not edited in: its SAT keys and its ticket reprint.
        [Fact]
        public void EditedProduct_KeepsItsSatKeysAndReprintFlag()
        {
            DescargaCatalogo();
            // The SAT keys and ReprintTicket are set only here. The edit form is saved without
            // changing anything.
            int id = Db.InsertProduct(new Products("7501000000100", "Refresco", 5, 10) { QtyStored = 4, ReprintTicket = true, PrecioNeto = 10, ValorUnitario = 10, ClaveProdServ = "50202306", ClaveUnidad = "H87" });
            using (var form = new PosInventarioMain(control, dir, Forms.OpenTurn(control)))
            using (new Forms.ModalCloser())
            {
                form.Show();
                // The one product is selected before Editar so the edit form loads it.
                Forms.Find<RadGridView>(form, "gvProducts").Rows.Single().IsSelected = true;
                Forms.Find<RadButton>(form, "btnEditProduct").PerformClick();
                Forms.Find<RadButton>(form, "btnSaveProduct").PerformClick();
            }
            Products saved = Db.GetProductDataComplete(id);
            Assert.Equal(("50202306", "H87", true), (saved.ClaveProdServ, saved.ClaveUnidad, saved.ReprintTicket));
        }

        [Fact]
        public void Series_AddsASerieAndMovesTheNextFolioOfAnother()
        {
            using (var form = new PosSeries(control))
            {
                form.Show();
                Forms.Find<RadButton>(form, "btnNuevaSerie").PerformClick();
                Forms.Find<RadTextBox>(form, "tbSerie").Text = "b";
                // The series is typed in lowercase and stored as B, as the final check shows.
                Forms.Find<RadSpinEditor>(form, "seFolio").Value = 10;
                Forms.Find<RadButton>(form, "btnGuardarSerie").PerformClick();

                // Row 0 is series A, the only one before this test, and its next folio is moved to
                // 5.
                Forms.Find<RadGridView>(form, "gvSeries").Rows[0].IsSelected = true;
                Forms.Find<RadButton>(form, "btnEditarSerie").PerformClick();
                Forms.Find<RadSpinEditor>(form, "seFolio").Value = 5;
                Forms.Find<RadButton>(form, "btnGuardarSerie").PerformClick();

                Assert.Equal(2, Forms.Find<RadGridView>(form, "gvSeries").RowCount);
            }
            // The series come back A then B with their next folios, 5 and 10.
            Assert.Equal("A5 B10", string.Join(" ", Db.GetInvoiceSeries().Select(s => s.Serie + s.CurrentFolio)));
        }

        [Fact]
        public void RefusedStamp_LeavesItSinTimbrar_AndReopenedItIsStampedOnceTheFiscalDataIsComplete()
        {
            DescargaCatalogo();
            // Without a regime the stamp is refused, and the invoice is stored unstamped with no
            // UUID.
            control.FacturacionRegimenFiscal = "";
            Invoice stored = Facturar(Venta());
            Assert.Equal(InvoiceStatus.SinTimbrar, stored.Status);
            Assert.Null(stored.UUID);

            // Opened again from the invoice report, as stored, and stamped.
            control.FacturacionRegimenFiscal = "601";
            // This constructor takes the stored invoice's id instead of a sale.
            using (var form = new PosInvoice(control, stored.InvoiceId))
            using (new Forms.ModalCloser())
            {
                form.Show();
                Forms.Find<RadButton>(form, "rbtnFacturar").PerformClick();
            }
            Invoice timbrada = Db.GetInvoiceById(stored.InvoiceId);
            Assert.Equal(InvoiceStatus.Timbrada, timbrada.Status);
            Assert.Contains("ClaveProdServ=\"50201706\" NoIdentificacion=\"7501000000017\" Cantidad=\"2.000000\"", File.ReadAllText(timbrada.XML));
            // The retry stamps under the invoice's first folio, so the next folio is still 2 and
            // not 3.
            Assert.Equal(2, Db.GetInvoiceSeries().Single().CurrentFolio);
        }
    }
}
