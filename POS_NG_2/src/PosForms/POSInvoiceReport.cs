/*
 * Lists the invoices between two chosen dates, filtered by status, and lets the user open one in
 * PosInvoice. The constructor fills the status list, sets the range to the last seven days and
 * loads the grid. Every load goes through CargarFacturas: Generar Reporte reloads with the current
 * filters, and so does closing an opened invoice.
 */
using System;
using System.Windows.Forms;
using POS_NG_2.DBManage;
using POS_NG_2.GenericClass;
using Telerik.WinControls.UI;

namespace POS_NG_2.PosForms
{
    /// <summary>
    /// Invoices issued between two days, of one status or all; each opens in PosInvoice.
    /// </summary>
    public partial class POSInvoiceReport : ShapedForm
    {
        private readonly dbControl _objDbControl;

        public POSInvoiceReport(dbControl objDbControl)
        {
            _objDbControl = objDbControl;
            InitializeComponent();

            // The Todas item carries -1, and the other items carry the InvoiceStatus value cast to
            // int. CargarFacturas passes the selected value to GetInvoices unchanged.
            rddlStatus.Items.Add(new RadListDataItem("Todas", -1));
            rddlStatus.Items.Add(new RadListDataItem("Sin Timbrar", (int)InvoiceStatus.SinTimbrar));
            rddlStatus.Items.Add(new RadListDataItem("Timbrada", (int)InvoiceStatus.Timbrada));
            rddlStatus.Items.Add(new RadListDataItem("Cancelada", (int)InvoiceStatus.Cancelada));
            rddlStatus.Items.Add(new RadListDataItem("Cancelada sin Timbrar", (int)InvoiceStatus.CanceladaSinTimbrar));
            // A selection must exist before the first load, because CargarFacturas casts
            // SelectedValue to int.
            rddlStatus.SelectedIndex = 0;
            dtInitialDate.Value = DateTime.Now.Date.AddDays(-7);
            dtFinalDate.Value = DateTime.Now.Date;
            CargarFacturas();
        }

        private void CargarFacturas()
        {
            gvInvoices.DataSource = _objDbControl.Db.GetInvoices(dtInitialDate.Value, dtFinalDate.Value, (int)rddlStatus.SelectedValue);
            // InvoiceId stays in the grid, hidden, because btnVerFactura_Click reads it from the
            // selected row.
            gvInvoices.Columns["InvoiceId"].IsVisible = false;
            btnVerFactura.Enabled = gvInvoices.RowCount > 0;
        }

        private void btnGenerateReport_Click(object sender, EventArgs e)
        {
            CargarFacturas();
        }

        /// <summary>
        /// Opens the selected invoice; it may be stamped or edited there, so the list is read again.
        /// </summary>
        private void btnVerFactura_Click(object sender, EventArgs e)
        {
            if (gvInvoices.SelectedRows.Count == 0)
            {
                return;
            }
            long invoiceId = Convert.ToInt64(gvInvoices.SelectedRows[0].Cells["InvoiceId"].Value);
            PosInvoice formInvoice = new PosInvoice(_objDbControl, invoiceId);
            formInvoice.ShowDialog(this);
            CargarFacturas();
        }

        private void gvInvoices_DoubleClick(object sender, EventArgs e)
        {
            btnVerFactura_Click(sender, e);
        }

        private void POSInvoiceReport_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
