/*
 * Shows one invoice on the form, builds it from a sale or loads it from storage, lets the user
 * change its fiscal fields and, on Facturar, saves it, sends it for stamping and records the
 * outcome. Every constructor fills the catalogue drop-downs first and then copies `_invoice` into
 * the controls. Change handlers write control values back into the same `_invoice`, except while
 * `_cargandoFactura` is true, which marks code-driven filling. `GuardarFactura` validates,
 * persists and stamps, then calls `MostrarFactura` again so that the enabled and read-only states
 * match the new status.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using POS_NG_2.DBManage;
using POS_NG_2.GenericClass;
using POS_NG_2.multifacturas;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;

namespace POS_NG_2.PosForms
{
    public partial class PosInvoice : Telerik.WinControls.UI.RadForm
    {
        private dbControl _dbControl;
        /// <summary>
        /// Only the sale constructor sets this; the constructor that takes an invoice id leaves it
        /// null. `GuardarFactura` sets `HasInvoice` on it after a successful insert.
        /// </summary>
        private Sales _venta;
        private Invoice _invoice;
        /// <summary>
        /// `rbtnEditarFactura_Click` sets this and nothing here clears it. From then on, every save
        /// in this form also calls `UpdateInvoiceInfo`.
        /// </summary>
        private bool _facturaEditada;
        /// <summary>
        /// True while code fills controls, so that change handlers that check it do not copy
        /// half-loaded values into `_invoice`. `rddlSerie` and `rtbCorreo` handlers ignore it.
        /// </summary>
        private bool _cargandoFactura;

        public PosInvoice(dbControl objDbControl, Sales venta)
        {
            InitializeComponent();
            _dbControl = objDbControl;
            _venta = venta;
            if (!venta.HasInvoice)
            {
                // `_invoice` must exist before the pickers are set. The flag is still false here,
                // so both `ValueChanged` handlers run and write `FechaExpedicion`. The date
                // handler runs first with the designer's time, then the time handler overwrites it
                // with today's date and the current time.
                _invoice = InvoiceTools.VentaAFactura(venta, objDbControl);
                this.rdtpFecha.Value = DateTime.Now;
                this.rtpHora.Value = DateTime.Now;
            }
            else
                _invoice = objDbControl.Db.GetInvoiceFromSaleId(venta.SaleId);
            // Catalogues must load before `MostrarFactura`, which selects the `UsoCFDI` item by
            // its text and auto-selects single-item lists.
            MostrarCatalogos();
            this.MostrarFactura();
        }

        public PosInvoice(dbControl objDbControl, long invoiceId)
        {
            InitializeComponent();
            _dbControl = objDbControl;
            _invoice = _dbControl.Db.GetInvoiceById(invoiceId);
            MostrarCatalogos();
            this.MostrarFactura();
        }

        /// <summary>
        /// Each catalogue item keeps its source object in `Value`, and the selection handlers cast
        /// it back to `InvoiceSerie`, `UsoCFDI`, `FormaPago` or `MetodoPago`. Clients are
        /// data-bound instead, with `ClientId` as the value member.
        /// </summary>
        private void MostrarCatalogos()
        {
            _cargandoFactura = true;
            List<InvoiceSerie> series = _dbControl.Db.GetInvoiceSeries();

            rddlSerie.Items.AddRange(series.Select(s => new RadListDataItem { Text = s.Serie, Value = s }));

            rddlCliente.DataSource = _dbControl.Db.GetClients(false);
            rddlCliente.DisplayMember = "Nombre";
            rddlCliente.ValueMember = "ClientId";

            var usos = InvoiceTools.DBSAT().GetListaUsoCFDI();
            rddlUsoCFDI.Items.AddRange(usos.Select(uso => new RadListDataItem { Text = uso.Descripcion, Value = uso }));

            var formapagos = InvoiceTools.DBSAT().GetListaFormaPago();
            rddlFormaPago.Items.AddRange(formapagos.Select(fp => new RadListDataItem { Text = fp.Descripcion, Value = fp }));

            var metodopagos = InvoiceTools.DBSAT().GetListaMetodoPago();
            rddlMetodoPago.Items.AddRange(metodopagos.Select(mp => new RadListDataItem { Text = mp.Descripcion, Value = mp }));
            _cargandoFactura = false;
        }

        /// <summary>
        /// Sets which controls are enabled from `_invoice.Status`, then fills fields, concept rows
        /// and tax grids. For example, a `Timbrada` invoice disables Facturar, enables PDF and XML,
        /// and makes RFC and payment method read-only.
        /// </summary>
        private void MostrarFactura()
        {
            _cargandoFactura = true;
            rtbSubTotal.Text = "$" + _invoice.SubTotal;
            rtbTotal.Text = "$" + _invoice.Total;
            rtbDescuento.Text = "$" + _invoice.Descuento;
            rtbCorreo.Text = _invoice.Correo;
            rbtnCancelarFactura.Enabled = _invoice.Status == InvoiceStatus.Timbrada || _invoice.Status == InvoiceStatus.SinTimbrar;
            rbtnFacturar.Enabled = _invoice.Status != InvoiceStatus.Timbrada
                                   && _invoice.Status != InvoiceStatus.Cancelada
                                   && _invoice.Status != InvoiceStatus.CanceladaSinTimbrar;
            rbtnImprimir.Enabled = _invoice.Status == InvoiceStatus.Timbrada;
            rbtnPdf.Enabled = _invoice.Status == InvoiceStatus.Timbrada;
            rbtnXML.Enabled = _invoice.Status == InvoiceStatus.Timbrada;
            // RFC and payment method stay editable only while the invoice is unsaved or saved but
            // not stamped.
            rtbRfc.ReadOnly = _invoice.Status != InvoiceStatus.SinGuardar && _invoice.Status != InvoiceStatus.SinTimbrar;
            rddlMetodoPago.ReadOnly = _invoice.Status != InvoiceStatus.SinGuardar && _invoice.Status != InvoiceStatus.SinTimbrar;

            switch (_invoice.Status)
            {
                case InvoiceStatus.SinGuardar:
                    rddlFormaPago.ReadOnly = false;
                    // The flag is dropped briefly so that auto-selecting a lone serie or payment
                    // method runs their handlers. That fills the folio and writes `Serie`, `Folio`
                    // and `MetodoPago` into `_invoice`; the flag is restored before the remaining
                    // fills.
                    _cargandoFactura = false;
                    if (rddlSerie.Items.Count == 1)
                        rddlSerie.SelectedIndex = 0;
                    if (rddlMetodoPago.Items.Count == 1)
                        rddlMetodoPago.SelectedIndex = 0;
                    _cargandoFactura = true;
                    break;
                default:
                    rddlSerie.ReadOnly = true;
                    rddlFormaPago.ReadOnly = _invoice.Status == InvoiceStatus.SinTimbrar;
                    rdtpFecha.ReadOnly = true;
                    rtpHora.ReadOnly = true;
                    rddlCliente.ReadOnly = true;
                    rbtnEditarFactura.Enabled = _invoice.Status == InvoiceStatus.SinTimbrar;
                    if (_invoice.Status == InvoiceStatus.Timbrada)
                    {
                        rtbUUID.Text = _invoice.UUID;
                        rtbCorreo.ReadOnly = true;
                        // The "s" format yields `yyyy-MM-ddTHH:mm:ss`, and replacing the `T` gives
                        // `yyyy-MM-dd HH:mm:ss` for display.
                        rtbFechaTimbrado.Text = _invoice.FechaTimbrado.ToString("s").Replace("T", " ");
                    }
                    // Matches by description text. `First()` throws if no catalogue entry has the
                    // stored description.
                    var objUsoCFDi = rddlUsoCFDI.Items.Where(uso => uso.Text == _invoice.UsoCFDI.Descripcion).First();
                    rddlUsoCFDI.SelectedItem = objUsoCFDi;
                    rdtpFecha.Value = _invoice.FechaExpedicion;
                    rtpHora.Value = _invoice.FechaExpedicion;
                    rddlSerie.Text = _invoice.Serie;
                    rtbFolio.Text = _invoice.Folio.ToString();
                    rddlFormaPago.Text = _invoice.FormaPago.Descripcion;
                    rddlMetodoPago.Text = _invoice.MetodoPago.Descripcion;
                    break;
            }

            switch (_invoice.Status)
            {
                case InvoiceStatus.SinTimbrar:
                    rtbStatusFactura.Text = "Sin Timbrar";
                    break;
                case InvoiceStatus.Timbrada:
                    rtbStatusFactura.Text = "Timbrada";
                    break;
                case InvoiceStatus.Cancelada:
                    rtbStatusFactura.Text = "Cancelada";
                    break;
                case InvoiceStatus.CanceladaSinTimbrar:
                    rtbStatusFactura.Text = "Cancelada sin Timbrar";
                    break;
                case InvoiceStatus.SinGuardar:
                    rtbStatusFactura.Text = "Sin guardar";
                    break;
            }
            rtbRfc.Text = _invoice.Client.RFC;
            rddlCliente.Text = _invoice.Client.ClientName;
            // An unsaved invoice takes the client's email and a stored one keeps its own. Because
            // `rtbCorreo_TextChanged` has no loading guard, this assignment also writes the value
            // into `_invoice.Correo`.
            rtbCorreo.Text = _invoice.Status == InvoiceStatus.SinGuardar ? _invoice.Client.Email : _invoice.Correo;

            // All columns are untyped and hold preformatted strings: quantity with two decimals,
            // and money with a `$` prefix.
            DataTable dtbl = new DataTable();
            dtbl.Columns.Add("Cantidad");
            dtbl.Columns.Add("Código");
            dtbl.Columns.Add("Descripción");
            dtbl.Columns.Add("ClaveProdServ");
            dtbl.Columns.Add("ClaveUnidad");
            dtbl.Columns.Add("V. Unitario");
            dtbl.Columns.Add("Descuento");
            dtbl.Columns.Add("Importe");
            foreach (var item in _invoice.Conceptos)
            {
                DataRow newRow = dtbl.NewRow();
                newRow["Código"] = item.NoIdentificacion;
                newRow["Cantidad"] = item.Cantidad.ToString("N2");
                newRow["Descripción"] = item.Descripcion;
                newRow["ClaveProdServ"] = item.ClaveProdServ;
                newRow["ClaveUnidad"] = item.ClaveUnidad;
                newRow["V. Unitario"] = "$" + item.ValorUnitario;
                newRow["Descuento"] = "$" + item.Descuento;
                newRow["Importe"] = "$" + item.Importe;
                dtbl.Rows.Add(newRow);
            }
            rgvConceptos.DataSource = dtbl;
            // `Descripción` gets a fixed 450-pixel width; every other column is sized to its
            // content.
            foreach (GridViewDataColumn col in rgvConceptos.Columns)
            {
                switch (col.Name)
                {
                    case "Descripción":
                        col.Width = 450;
                        break;
                    default:
                        col.BestFit();
                        break;
                }
            }
            DataTable dtTraslados = new DataTable();
            dtTraslados.Columns.Add();
            dtTraslados.Columns.Add();
            foreach (var traslado in _invoice.Traslados)
            {
                DataRow newRow = dtTraslados.NewRow();
                // The key is pipe-separated; field 1 is the label and field 3 is the rate, so keys
                // with fewer than four fields throw here. Rates above 1 are taken as percentages:
                // 16 becomes 0.16 and shows as 16% under "P". A rate of 0.16 is used as is, and a
                // rate of exactly 1 shows as 100%.
                var parts = traslado.Key.Split(new[] { '|' });
                var porcentage = Convert.ToDouble(parts[3]);
                newRow[0] = string.Format("{0} {1}", parts[1], (porcentage > 1 ? porcentage / 100 : porcentage).ToString("P"));
                newRow[1] = traslado.Value.ToString("C2");
                dtTraslados.Rows.Add(newRow);
            }
            rgvTraslados.DataSource = dtTraslados;
            rgvTraslados.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            rgvTraslados.Columns[0].TextAlignment = ContentAlignment.MiddleLeft;
            rgvTraslados.Columns[1].TextAlignment = ContentAlignment.MiddleRight;
            DataTable dtRetenciones = new DataTable();
            dtRetenciones.Columns.Add();
            dtRetenciones.Columns.Add();
            foreach (var retencion in _invoice.Retenciones)
            {
                DataRow newRow = dtRetenciones.NewRow();
                // Withholding keys only need two fields; field 1 is shown and no rate is parsed.
                var parts = retencion.Key.Split(new[] { '|' });
                newRow[0] = parts[1];
                newRow[1] = retencion.Value.ToString("C2");
                dtRetenciones.Rows.Add(newRow);
            }
            rgvRetenciones.DataSource = dtRetenciones;
            rgvRetenciones.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            rgvRetenciones.Columns[0].TextAlignment = ContentAlignment.MiddleLeft;
            rgvRetenciones.Columns[1].TextAlignment = ContentAlignment.MiddleRight;
            _cargandoFactura = false;
        }

        /// <summary>
        /// This handler is guarded by status rather than the loading flag, so it also runs during
        /// the auto-selection in `MostrarFactura`. The serie's `CurrentFolio` becomes the invoice's
        /// folio.
        /// </summary>
        private void rddlSerie_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            if (rddlSerie.SelectedIndex >= 0 && _invoice.Status == InvoiceStatus.SinGuardar)
            {
                InvoiceSerie serie = (InvoiceSerie)rddlSerie.SelectedItem.Value;
                rtbFolio.Text = serie.CurrentFolio.ToString();
                _invoice.Serie = serie.Serie;
                _invoice.Folio = serie.CurrentFolio;
            }
        }

        private void rddlFormaPago_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            if (rddlFormaPago.SelectedIndex >= 0 && !_cargandoFactura)
            {
                FormaPago forma = (FormaPago)rddlFormaPago.SelectedItem.Value;
                _invoice.FormaPago = forma;
            }
        }

        private void rddlMetodoPago_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            if (rddlMetodoPago.SelectedIndex >= 0 && !_cargandoFactura)
            {
                MetodoPago metodo = (MetodoPago)rddlMetodoPago.SelectedItem.Value;
                _invoice.MetodoPago = metodo;
            }
        }

        /// <summary>
        /// Combines the date picker's day with the time picker's time, including milliseconds. For
        /// a time of 15:40:22.376 the invoice gets that exact time, while `rdtpFecha_ValueChanged`
        /// builds the same value without milliseconds (15:40:22.000). `rtpHora.Value` is nullable
        /// and `.Value.Value` throws when it is empty.
        /// </summary>
        private void rtpHora_ValueChanged(object sender, EventArgs e)
        {
            if (!_cargandoFactura)
                _invoice.FechaExpedicion = new DateTime(this.rdtpFecha.Value.Year, this.rdtpFecha.Value.Month,
                    this.rdtpFecha.Value.Day,
                    rtpHora.Value.Value.Hour, rtpHora.Value.Value.Minute, rtpHora.Value.Value.Second,
                    rtpHora.Value.Value.Millisecond);
        }

        private void rbtnFacturar_Click(object sender, EventArgs e)
        {
            GuardarFactura();
        }

        /// <summary>
        /// Locks every input first. Each failed check then unlocks only the control at fault,
        /// focuses it and returns without calling `MostrarFactura`. Once the checks pass, it saves,
        /// stamps and refreshes.
        /// </summary>
        private void GuardarFactura()
        {
            rbtnEditarFactura.Enabled = false;
            rddlSerie.ReadOnly = true;
            rddlFormaPago.ReadOnly = true;
            rdtpFecha.ReadOnly = true;
            rtpHora.ReadOnly = true;
            rddlCliente.ReadOnly = true;
            rddlUsoCFDI.ReadOnly = true;
            if (rddlSerie.SelectedIndex < 0
                && string.IsNullOrEmpty(rddlSerie.Text)
                && string.IsNullOrWhiteSpace(rddlSerie.Text))
            {
                MessageBox.Show(this, "Debe seleccionar una serie para la factura", Application.ProductName, MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                rddlSerie.ReadOnly = false;
                rddlSerie.Focus();
                return;
            }
            if (rddlUsoCFDI.SelectedIndex < 0)
            {
                MessageBox.Show(this, "Debe especificar el uso de CFDI", Application.ProductName, MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                rddlUsoCFDI.ReadOnly = false;
                rddlUsoCFDI.Focus();
                return;
            }
            if (rddlFormaPago.SelectedIndex < 0
                && string.IsNullOrEmpty(rddlFormaPago.Text)
                && string.IsNullOrWhiteSpace(rddlFormaPago.Text))
            {
                MessageBox.Show(this, "Debe seleccionar una forma de pago para la factura", Application.ProductName, MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                rddlFormaPago.ReadOnly = false;
                rddlFormaPago.Focus();
                return;
            }
            if (rddlMetodoPago.SelectedIndex < 0
                && string.IsNullOrEmpty(rddlMetodoPago.Text)
                && string.IsNullOrWhiteSpace(rddlMetodoPago.Text))
            {
                MessageBox.Show(this, "Debe seleccionar un metodo de pago para la factura", Application.ProductName, MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                rddlMetodoPago.ReadOnly = false;
                rddlMetodoPago.Focus();
                return;
            }
            if (string.IsNullOrEmpty(rtbRfc.Text) || string.IsNullOrWhiteSpace(rtbRfc.Text))
            {
                MessageBox.Show(this, "El cliente que seleccionó no tiene RFC", Application.ProductName, MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                // A missing RFC unlocks the client list so that another client can be chosen,
                // although focus goes to the RFC box.
                rddlCliente.ReadOnly = false;
                rtbRfc.Focus();
                return;
            }
            if (rddlCliente.SelectedIndex < 0)
            {
                MessageBox.Show(this, "Ingrese el nombre del cliente", Application.ProductName, MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                rddlCliente.ReadOnly = false;
                rddlCliente.Focus();
                return;
            }
            if (string.IsNullOrEmpty(rtbCorreo.Text) || string.IsNullOrWhiteSpace(rtbCorreo.Text))
            {
                MessageBox.Show(this, "Ingrese el correo electrónico del cliente", Application.ProductName, MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                rtbCorreo.Focus();
                return;
            }
            // Only an unsaved invoice is inserted. The sale is flagged as invoiced only when the
            // insert reports success.
            if (_invoice.Status == InvoiceStatus.SinGuardar)
            {
                if (_dbControl.Db.InsertInvoice(_invoice))
                    _venta.HasInvoice = true;
            }
            if (_facturaEditada)
            {
                _dbControl.Db.UpdateInvoiceInfo(_invoice);
            }
            // A zero `InvoiceId` after saving means no stored record is known, so stamping is not
            // attempted.
            if (_invoice.InvoiceId == 0)
            {
                MessageBox.Show(this, "No se pudo guardar la información de la factura, intentelo nuevamente", Application.ProductName, MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                // Output goes to the `factura` folder under the application's startup path. A null
                // response and a nonzero `codigo_mf_numero` both leave the invoice stored as
                // `SinTimbrar`, so it can be retried.
                RespuestaWS respuesta = InvoiceTools.InvoiceToCFDI(_invoice, Application.StartupPath + "\\factura");
                if (respuesta == null)// timbrado fallo
                {
                    _invoice.Status = InvoiceStatus.SinTimbrar;
                    _dbControl.Db.SetStatusToInvoice(_invoice);
                    MessageBox.Show(this, "No se pudo conectar con el servicio de timbrado o informacion fiscal erronea", Application.ProductName, MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                }
                else
                {
                    if (respuesta.codigo_mf_numero != 0)
                    {
                        _invoice.Status = InvoiceStatus.SinTimbrar;
                        _dbControl.Db.SetStatusToInvoice(_invoice);
                        MessageBox.Show(this, string.Format("No se pudo timbrar la factura: Código {0} Respuesta: {1}",
                            respuesta.codigo_mf_numero, respuesta.codigo_mf_texto), Application.ProductName,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        _invoice.Status = InvoiceStatus.Timbrada;
                        // The returned UUID is upper-cased before it is kept and shown.
                        _invoice.UUID = respuesta.uuid.ToUpper();
                        var fechaTimbrado = InvoiceTools.GetFechaTimbrado(respuesta.cfdi);
                        // `DateTime.MinValue` means no stamp date was read from the CFDI, so the
                        // local current time is used instead.
                        _invoice.FechaTimbrado = fechaTimbrado == DateTime.MinValue
                            ? DateTime.Now
                            : fechaTimbrado;
                        try
                        {
                            // The file is named `serie-folio.xml` inside the invoice's folder. If
                            // the write fails, `XML` keeps its previous value and the code still
                            // goes on to send and persist.
                            var archivoCfdi = InvoiceTools.InvoicePath((_invoice)) +
                                              string.Format("{0}-{1}.xml", _invoice.Serie, _invoice.Folio);
                            File.WriteAllText(archivoCfdi, respuesta.cfdi);
                            _invoice.XML = archivoCfdi;
                        }
                        catch (Exception ex)
                        {
                            // The invoice is stamped, but this file is the only copy of its CFDI:
                            // the user is told, with the UUID to recover it by.
                            Program.WriteMessageToLog(ex);
                            MessageBox.Show(this, string.Format("La factura se timbró (UUID {0}) pero no se pudo guardar su XML: {1}", _invoice.UUID, ex.Message),
                                Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        // If this throws, the outer catch runs and `SetInvoiceToSinged` is
                        // skipped. `_invoice.Status` is already `Timbrada` in memory, so the
                        // refresh shows it as stamped.
                        InvoiceTools.SendInvoice(_invoice);
                        _dbControl.Db.SetInvoiceToSinged(_invoice);
                        MessageBox.Show(this, "Factura timbrada correctamente", Application.ProductName, MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception)
            {
                // Any exception from stamping lands here, and status changes already made to
                // `_invoice` remain.
                MessageBox.Show(this, "No se pudo certificar la factura", Application.ProductName, MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
            }
            // Re-applies enabled and read-only states from the possibly changed status.
            MostrarFactura();
        }

        /// <summary>
        /// Runs on every text change, including assignments made by `MostrarFactura` and the client
        /// handler.
        /// </summary>
        private void rtbCorreo_TextChanged(object sender, EventArgs e)
        {
            _invoice.Correo = rtbCorreo.Text;
        }

        private void rbtnCancelarFactura_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, "Función deshabilitada temporalmente por actualización del SAT");
        }

        /// <summary>
        /// The PDF opens with the shell's default handler. A null or missing path fails
        /// `File.Exists`, which shows the not-found message rather than throwing.
        /// </summary>
        private void rbtnPdf_Click(object sender, EventArgs e)
        {
            try
            {
                if (_invoice != null && File.Exists(_invoice.PDF))
                    System.Diagnostics.Process.Start(_invoice.PDF);
                else
                    MessageBox.Show(this, @"No se encontro el documento PDF", Application.ProductName,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
            }
            catch (Exception)
            {
                MessageBox.Show(this, @"No se se pudo abrir el documento PDF", Application.ProductName, MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// The XML is passed as an argument to `iexplore.exe`. A failure to start that process is
        /// caught and reported as "could not open".
        /// </summary>
        private void rbtnXML_Click(object sender, EventArgs e)
        {
            try
            {
                if (_invoice != null && File.Exists(_invoice.XML))
                    System.Diagnostics.Process.Start("iexplore.exe",_invoice.XML);
                else
                    MessageBox.Show(this, @"No se encontro el documento XML", Application.ProductName,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
            }
            catch (Exception)
            {
                MessageBox.Show(this, @"No se pudo abrir el documento XML", Application.ProductName, MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
            }
        }

        private void rdtpFecha_ValueChanged(object sender, EventArgs e)
        {
            if (!_cargandoFactura)
                _invoice.FechaExpedicion = new DateTime(this.rdtpFecha.Value.Year, this.rdtpFecha.Value.Month, this.rdtpFecha.Value.Day,
                    rtpHora.Value.Value.Hour, rtpHora.Value.Value.Minute, rtpHora.Value.Value.Second);
        }

        /// <summary>
        /// `SelectedValue` returns the `UsoCFDI` object stored in each item's `Value` by
        /// `MostrarCatalogos`.
        /// </summary>
        private void rddlUsoCFDI_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            if (_invoice != null && rddlUsoCFDI.SelectedIndex >= 0 && !_cargandoFactura)
            {
                _invoice.UsoCFDI = (UsoCFDI)rddlUsoCFDI.SelectedValue;
            }
        }

        /// <summary>
        /// Unlocks the header and payment fields and marks the invoice as edited, so that the next
        /// save also calls `UpdateInvoiceInfo`. `MostrarFactura` enables this button only for
        /// `SinTimbrar`.
        /// </summary>
        private void rbtnEditarFactura_Click(object sender, EventArgs e)
        {
            _facturaEditada = true;
            this.rddlSerie.ReadOnly = false;
            this.rddlFormaPago.ReadOnly = false;
            this.rdtpFecha.ReadOnly = false;
            this.rtpHora.ReadOnly = false;
            this.rddlCliente.ReadOnly = false;
            rddlMetodoPago.ReadOnly = false;
            rddlUsoCFDI.ReadOnly = false;
        }

        /// <summary>
        /// `SelectedValue` depends on what the bound client source yields. For a `DataRowView`,
        /// column 0 is used as the id; a `long` is used directly. Any other type leaves `Client`
        /// unchanged, although RFC and email are still refreshed from it. `Convert.ToInt32` throws
        /// `OverflowException` for ids beyond the `Int32` range.
        /// </summary>
        private void rddlCliente_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            if (rddlCliente.SelectedIndex >= 0 && !_cargandoFactura)
            {
                var value = rddlCliente.SelectedValue;
                if (value is DataRowView)
                {
                    var id = ((DataRowView)value)[0];
                    _invoice.Client = _dbControl.Db.GetClient(Convert.ToInt32(id));
                }
                if (value is long)
                {
                    _invoice.Client = _dbControl.Db.GetClient(Convert.ToInt32(value));
                }
                rtbRfc.Text = _invoice.Client.RFC;
                rtbCorreo.Text = _invoice.Client.Email;
            }
        }
    }
}
