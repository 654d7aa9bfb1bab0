/*
 * Lists sales from GetSales filtered by folio, clerk, date range and client, then shows the first
 * selected sale's products and a one-line payment summary taken from GetSaleDetail. A search runs
 * on load, on the Search button and on Enter in the folio box. Each search ends in ShowSaleDetail,
 * which reloads _sale and enables the reprint and invoice buttons from it. _sale is then read by
 * the reprint and invoice handlers and by the page printer. Printing goes out as raw text or as a
 * drawn page, depending on TypePrinting, and asks for a printer only when DefaultPrinter is empty.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using POS_NG_2.DBManage;
using POS_NG_2.GenericClass;
using Telerik.WinControls.UI;
using static POS_NG_2.NotificationsService.CommandEnums;

namespace POS_NG_2.PosForms
{
    /// <summary>
    /// Reporte de ventas: the sales found by folio, clerk, dates and client; the selected sale's
    /// lines and payments, the reprint of its ticket and, for an invoiceable sale without invoice,
    /// its invoice.
    /// </summary>
    public partial class PosSalesReport : ShapedForm
    {
        private readonly dbControl _objDbControl;
        private readonly Clerks _clerk;
        /// <summary>
        /// Detail of the first selected sale, or null when no row is selected; only ShowSaleDetail
        /// assigns it.
        /// </summary>
        private Sales _sale;

        public PosSalesReport(dbControl objDbControl, Clerks clerk)
        {
            _objDbControl = objDbControl;
            _clerk = clerk;
            InitializeComponent();
            // Both pickers start on today, so the first search from Load covers a one-day range.
            dtpFrom.Value = DateTime.Now.Date;
            dtpTo.Value = DateTime.Now.Date;
        }

        private void PosSalesReport_Load(object sender, EventArgs e)
        {
            try
            {
                // Id 0 is "Todos": GetSales leaves a filter of zero out.
                var clerks = _objDbControl.Db.GetUsers();
                clerks.Insert(0, new Clerks(0, string.Empty, "Todos", string.Empty));
                ddlClerk.DataSource = clerks;
                ddlClerk.DisplayMember = "ClerkName";
                ddlClerk.ValueMember = "ClerkId";
                // The report starts on the sales of the clerk who opened it.
                ddlClerk.SelectedValue = _clerk.ClerkId;

                var clients = _objDbControl.Db.GetBindingListClients();
                clients.Insert(0, new Clients { ClientId = 0, ClientName = "Todos" });
                ddlClient.DataSource = clients;
                ddlClient.DisplayMember = "ClientName";
                ddlClient.ValueMember = "ClientId";
            }
            catch (Exception)
            {
            }
            // This runs even if the lists above failed to load; with a null SelectedValue,
            // SelectedId passes 0 for both clerk and client.
            SearchSales();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchSales();
        }

        private void tbFolio_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and control keys pass; Enter is a control character, so it is kept and also
            // starts the search.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) e.Handled = true;
            if (e.KeyChar == '\r') SearchSales();
        }

        private void SearchSales()
        {
            // Only the dates are compared, so equal From and To dates are accepted.
            if (dtpTo.Value.Date < dtpFrom.Value.Date)
            {
                MessageBox.Show("Favor de revisar las fechas seleccionadas", "Reporte de Ventas", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int folio;
            // The parse result is ignored: an empty or non-numeric box, or a number above
            // int.MaxValue such as 99999999999, leaves folio at 0.
            int.TryParse(tbFolio.Text, out folio);
            gvSales.DataSource = _objDbControl.Db.GetSales(folio, SelectedId(ddlClerk), dtpFrom.Value, dtpTo.Value, SelectedId(ddlClient));
            // The three columns are hidden in order, so if one is missing from the result, the
            // indexer throws and the columns after it stay visible.
            try
            {
                // Cliente repeats ClientName; the ids are not for the user.
                gvSales.Columns["TurnId"].IsVisible = false;
                gvSales.Columns["ClientId"].IsVisible = false;
                gvSales.Columns["ClientName"].IsVisible = false;
            }
            catch (Exception)
            {
            }
            // The detail is refreshed after every search so that _sale and the buttons match the
            // new grid; an empty result clears both.
            ShowSaleDetail();
        }

        private static int SelectedId(RadDropDownList ddl)
        {
            return ddl.SelectedValue == null ? 0 : Convert.ToInt32(ddl.SelectedValue);
        }

        private void gvSales_SelectionChanged(object sender, EventArgs e)
        {
            // Disposing the grid clears its selection too.
            if (Disposing)
            {
                return;
            }
            ShowSaleDetail();
        }

        private void ShowSaleDetail()
        {
            // The reset comes first, so with no selected row the grid and label are cleared and
            // both buttons are disabled.
            _sale = null;
            string payments = string.Empty;
            if (gvSales.SelectedRows.Count > 0)
            {
                _sale = _objDbControl.Db.GetSaleDetail(Convert.ToInt32(gvSales.SelectedRows[0].Cells["Folio"].Value));
                foreach (Sales_PaymentMethod pay in _sale.SalesPaymentMethod)
                {
                    // Each method adds its name, its amount with two decimals and three spaces,
                    // e.g. cash 150.5 gives "Efectivo $150.50   "; an unknown id shows the amount
                    // with no name.
                    payments += PaymentMethodName((int)pay.PaymentMethodId) + string.Format(" ${0:f}   ", pay.PaymentAmount);
                }
            }
            gvSaleDetail.DataSource = _sale == null ? null : _sale.ProductsSale;
            lbPayments.Text = payments;
            btnReprint.Enabled = _sale != null;
            // Invoicing is offered only for an invoiceable sale that has no invoice yet;
            // btnInvoice_Click repeats this check before opening PosInvoice.
            btnInvoice.Enabled = _sale != null && _sale.IsInvoiceable && !_sale.HasInvoice;
        }

        private static string PaymentMethodName(int paymentMethodId)
        {
            switch (paymentMethodId)
            {
                case (int)PaymentMethods.Cash:
                    return "Efectivo";
                case (int)PaymentMethods.DebitCard:
                    return "T. Debito";
                case (int)PaymentMethods.CreditCard:
                    return "T. Credito";
                case (int)PaymentMethods.Voucher:
                    return "Vales";
                default:
                    return string.Empty;
            }
        }

        private void btnReprint_Click(object sender, EventArgs e)
        {
            if (_sale != null)
            {
                ToPrint();
            }
        }

        private void btnInvoice_Click(object sender, EventArgs e)
        {
            if (_sale == null || !_sale.IsInvoiceable || _sale.HasInvoice)
            {
                return;
            }
            var wfInvoice = new PosInvoice(_objDbControl, _sale);
            wfInvoice.ShowDialog(this);
            // The sale is read again: once invoiced it cannot be invoiced a second time.
            ShowSaleDetail();
        }

        /// <summary>
        /// With no DefaultPrinter, the user chooses a printer in a dialog; otherwise printing goes
        /// straight to DefaultPrinter. In either case, a TypePrinting value that matches no case
        /// prints nothing.
        /// </summary>
        private void ToPrint()
        {
            PrintDialog pd = new PrintDialog
            {
                PrinterSettings = new PrinterSettings()
            };
            if (String.IsNullOrEmpty(_objDbControl.DefaultPrinter))
            {
                switch (_objDbControl.TypePrinting)
                {
                    case (int)TicketPrintType.RAW_TEXT:
                        if (pd.ShowDialog() == DialogResult.OK)
                        {
                            // The raw ticket is the same CreateTicketBody text that
                            // printDocumentTicket_PrintPage draws, so both modes print the same
                            // content.
                            RawPrinterHelper.SendStringToPrinter2(pd.PrinterSettings.PrinterName, new TicketPrinter(_objDbControl).CreateTicketBody(_sale), "Ticket");
                        }
                        break;
                    case (int)TicketPrintType.FORMATED_PRINT:
                        printDialogTicket.Document = printDocumentTicket;
                        if (printDialogTicket.ShowDialog() == DialogResult.OK)
                        {
                            printDocumentTicket.Print();
                        }
                        break;
                }
            }
            else
            {
                switch (_objDbControl.TypePrinting)
                {
                    case (int)TicketPrintType.RAW_TEXT:
                        RawPrinterHelper.SendStringToPrinter2(_objDbControl.DefaultPrinter, new TicketPrinter(_objDbControl).CreateTicketBody(_sale), "Ticket");
                        break;
                    case (int)TicketPrintType.FORMATED_PRINT:
                        // The printer name stays set on printDocumentTicket for later prints from
                        // this form.
                        printDocumentTicket.PrinterSettings.PrinterName = _objDbControl.DefaultPrinter;
                        printDocumentTicket.Print();
                        break;
                }
            }
            pd = null;
        }

        private void printDocumentTicket_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The whole ticket is drawn into one 250 by 800 rectangle and HasMorePages is never
            // set, so text beyond the rectangle is cut off and only one page prints.
            RectangleF drawRect = new RectangleF(5, 5, 250, 800);
            SolidBrush drawBrush = new SolidBrush(Color.Black);
            using (Font printFont = new Font("Arial Narrow", 9.75f, FontStyle.Regular, GraphicsUnit.Point))
            {
                e.Graphics.DrawString(new TicketPrinter(_objDbControl).CreateTicketBody(_sale), printFont, drawBrush, drawRect);
            }
            drawBrush.Dispose();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void PosSalesReport_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                Close();
            }
        }
    }
}
