/*
 * Shows and prints one clerk's cash cut for a chosen day. The constructor fills the clerk list,
 * sets the day to today and loads the first cut. Each load asks the database for the amounts and
 * caches them with the clerk's name. The text boxes and the printed ticket both read from that
 * cache. The ticket is sent as raw text or drawn through a print document, either to the
 * configured default printer or to one chosen in a dialog.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using POS_NG_2.DBManage;
using POS_NG_2.GenericClass;
using Telerik.WinControls.UI;

namespace POS_NG_2.PosForms
{
    /// <summary>
    /// Corte de cajero: one clerk's day, the amounts per payment type of the sales in the clerk's
    /// turns, the cash fund and the difference stored when the turn was closed; printed as a
    /// ticket like the daily cut.
    /// </summary>
    public partial class PosCuttingClerck : ShapedForm
    {
        /// <summary>
        /// Supplies the database calls and the print settings: default printer, print type, and
        /// header and footer line counts.
        /// </summary>
        private readonly dbControl _objDbControl;
        /// <summary>
        /// Starts as an empty instance so a print before any successful load still has amounts to
        /// read.
        /// </summary>
        private CuttingAmounts _cuttingAmounts = new CuttingAmounts();
        /// <summary>
        /// Copied from the dropdown text at load time, so the ticket keeps this name even if the
        /// selection changes later without a reload.
        /// </summary>
        private string _clerkName = string.Empty;

        public PosCuttingClerck(dbControl objDbControl)
        {
            _objDbControl = objDbControl;
            InitializeComponent();
            try
            {
                // If fetching users throws, the error is swallowed and the list stays unbound, so
                // the load below finds no selected value and returns.
                ddlClerk.DataSource = _objDbControl.Db.GetUsers();
                ddlClerk.DisplayMember = "ClerkName";
                ddlClerk.ValueMember = "ClerkId";
            }
            catch (Exception)
            {
            }
            // Set before the first load so that query uses today's date with the time part
            // removed.
            dtpCuttingDay.Value = DateTime.Now.Date;
            MakeCuttingClerck();
        }

        private void btnMakeCutting_Click(object sender, EventArgs e)
        {
            MakeCuttingClerck();
        }

        private void MakeCuttingClerck()
        {
            try
            {
                // With no clerk selected, the fields and the cached amounts keep their previous
                // values.
                if (ddlClerk.SelectedValue == null)
                {
                    return;
                }
                // The ticket prints these cached amounts with the clerk and day they were loaded for.
                _cuttingAmounts = _objDbControl.Db.MakeCuttingClerck(Convert.ToInt32(ddlClerk.SelectedValue), dtpCuttingDay.Value.Date);
                _clerkName = ddlClerk.Text;
                // Sums only the four payment types; the cash fund and the difference are left out.
                // For example, cash 100 + debit 50 + credit 25 + vouchers 0 = 175.
                var total = _cuttingAmounts.CashAmount + _cuttingAmounts.DebitAmount + _cuttingAmounts.CreditAmount + _cuttingAmounts.VoucherAmount;
                tbTurnStatus.Text = TurnStatusName(_cuttingAmounts.TurnStatus);
                // The "f" format gives fixed-point text with the current culture's default number
                // of decimals.
                tbCashBox.Text = $"{_cuttingAmounts.CashBox:f}";
                tbCash.Text = $"{_cuttingAmounts.CashAmount:f}";
                tbDebitCard.Text = $"{_cuttingAmounts.DebitAmount:f}";
                tbCreditCard.Text = $"{_cuttingAmounts.CreditAmount:f}";
                tbVoucher.Text = $"{_cuttingAmounts.VoucherAmount:f}";
                tbTotalSales.Text = $"{total:f}";
                tbCashMissing.Text = $"{_cuttingAmounts.CashMissing:f}";
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Only codes 1 and 2 have names; any other value, including 0, shows as "Sin turno".
        /// </summary>
        private static string TurnStatusName(int turnStatus)
        {
            switch (turnStatus)
            {
                case 1:
                    return "Abierto";
                case 2:
                    return "Cerrado";
                default:
                    return "Sin turno";
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            ToPrint();
        }

        /// <summary>
        /// With no default printer the user picks one in a dialog, and cancelling prints nothing. A
        /// print type other than the two handled values also prints nothing.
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
                            RawPrinterHelper.SendStringToPrinter2(pd.PrinterSettings.PrinterName, CreateTicketBody(), "Ticket");
                        }
                        break;
                    case (int)TicketPrintType.FORMATED_PRINT:
                        // Print raises PrintPage, which rebuilds the ticket text from the cache.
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
                        RawPrinterHelper.SendStringToPrinter2(_objDbControl.DefaultPrinter, CreateTicketBody(), "Ticket");
                        break;
                    case (int)TicketPrintType.FORMATED_PRINT:
                        // The printer name stays set on the print document for later prints from
                        // this form.
                        printDocumentTicket.PrinterSettings.PrinterName = _objDbControl.DefaultPrinter;
                        printDocumentTicket.Print();
                        break;
                }
            }
            pd = null;
        }

        private string CreateTicketBody()
        {
            string comandaTicket = String.Empty;
            // Adds HeaderLines blank lines above the title.
            for (var i = 0; i < _objDbControl.HeaderLines; i++)
            {
                comandaTicket = comandaTicket + "\n";
            }

            comandaTicket = comandaTicket + "Corte de cajero " + _clerkName + "\n";
            comandaTicket = comandaTicket + "Dia " + dtpCuttingDay.Value.ToString("dd/MM/yyyy") + "\n";
            comandaTicket = comandaTicket + "Turno " + TurnStatusName(_cuttingAmounts.TurnStatus) + "\n";
            comandaTicket = comandaTicket + "\n";

            var total = _cuttingAmounts.CashAmount + _cuttingAmounts.DebitAmount + _cuttingAmounts.CreditAmount + _cuttingAmounts.VoucherAmount;
            // Each label is padded to 20 characters and each "$" amount is left-padded to 10,
            // giving 30-character rows. For example, a fund of 500 gives "Fondo de caja" plus
            // spaces, then "   $500.00". PadLeft does not truncate, so a longer amount makes the
            // row longer.
            comandaTicket = comandaTicket + "Fondo de caja ".PadRight(20, ' ') + (string.Format("${0:f}", _cuttingAmounts.CashBox).PadLeft(10, ' ')) + "\n";
            comandaTicket = comandaTicket + "Ventas Totales ".PadRight(20, ' ') + (string.Format("${0:f}", total).PadLeft(10, ' ')) + "\n";
            comandaTicket = comandaTicket + "Efectivo ".PadRight(20, ' ') + (string.Format("${0:f}", _cuttingAmounts.CashAmount).PadLeft(10, ' ')) + "\n";
            comandaTicket = comandaTicket + "Tarjeta Debito ".PadRight(20, ' ') + (string.Format("${0:f}", _cuttingAmounts.DebitAmount).PadLeft(10, ' ')) + "\n";
            comandaTicket = comandaTicket + "Tarjeta Credito ".PadRight(20, ' ') + (string.Format("${0:f}", _cuttingAmounts.CreditAmount).PadLeft(10, ' ')) + "\n";
            comandaTicket = comandaTicket + "Vales ".PadRight(20, ' ') + (string.Format("${0:f}", _cuttingAmounts.VoucherAmount).PadLeft(10, ' ')) + "\n";
            comandaTicket = comandaTicket + "Diferencia ".PadRight(20, ' ') + (string.Format("${0:f}", _cuttingAmounts.CashMissing).PadLeft(10, ' ')) + "\n";
            comandaTicket = comandaTicket + "\n";

            comandaTicket = comandaTicket + "Fecha de impresión: \n" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + "\n";
            // Adds FooderLines blank lines after the print timestamp.
            for (var i = 0; i < _objDbControl.FooderLines; i++)
            {
                comandaTicket = comandaTicket + "\n";
            }
            return comandaTicket;
        }

        private void printDocumentTicket_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The whole ticket is drawn into a 250 by 800 rectangle at (5, 5). Text past its edges
            // is clipped, and HasMorePages is never set, so only one page prints.
            RectangleF drawRect = new RectangleF(5, 5, 250, 800);
            SolidBrush drawBrush = new SolidBrush(Color.Black);
            using (Font printFont = new Font("Arial Narrow", 9.75f, FontStyle.Regular, GraphicsUnit.Point))
            {
                e.Graphics.DrawString(CreateTicketBody(), printFont, drawBrush, drawRect);
            }
            drawBrush.Dispose();
        }

        private void PosCuttingClerck_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape closes the form the same way the OK button does.
            if (e.KeyData == Keys.Escape)
            {
                Close();
            }
        }
    }
}
