using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using POS_NG_2.DBManage;
using POS_NG_2.GenericClass;
using POS_NG_2.WS_Rendalia;
using Telerik.WinControls.UI;
using static POS_NG_2.NotificationsService.CommandEnums;

namespace POS_NG_2.PosForms
{
    /// <summary>
    /// Charges the sale: the amount paid with each payment method and the change. Once paid in full
    /// it records the sale, sends each electronic product to the provider's service, prints the
    /// ticket and closes with OK; TransactionSuccess is true when the sale and every transaction went
    /// through. The totals come set by the caller; this form never recalculates them.
    /// </summary>
    public partial class PosPaymentSale : ShapedForm
    {
        private readonly dbControl _objDbControl;
        private readonly Sales _sale;
        private string _ticketText;

        public bool TransactionSuccess { get; set; }

        public PosPaymentSale(dbControl objDbControl, Sales sale)
        {
            _objDbControl = objDbControl;
            _sale = sale;
            InitializeComponent();

            tbTotal.Text = string.Format("{0:f}", _sale.SaleTotal);
            SetPayments();
        }

        #region Pagos

        private void tbPayment_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, control keys such as Backspace and Enter, and a single dot get through.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.')) e.Handled = true;
            if ((e.KeyChar == '.') && (((RadTextBox)sender).Text.IndexOf('.') > -1)) e.Handled = true;
        }

        private void tbPayment_TextChanged(object sender, EventArgs e)
        {
            SetPayments();
        }

        /// <summary>
        /// Rebuilds the sale's payments from the four boxes (an empty box is no payment) and shows
        /// the change. Returns false when a box holds text that is not an amount.
        /// </summary>
        private bool SetPayments()
        {
            bool valid = true;
            _sale.SalesPaymentMethod.Clear();
            valid &= AddPayment(PaymentMethods.Cash, tbCash);
            valid &= AddPayment(PaymentMethods.DebitCard, tbDebitCard);
            valid &= AddPayment(PaymentMethods.CreditCard, tbCreditCard);
            valid &= AddPayment(PaymentMethods.Voucher, tbVoucher);

            // Positive is the change owed, negative what is still missing.
            double difference = _sale.GetSaleDifference();
            tbChange.Text = string.Format("{0:f}", difference);
            tbChange.ForeColor = Math.Round(difference, 2) < 0 ? Color.Red : Color.Green;
            return valid;
        }

        private bool AddPayment(PaymentMethods paymentMethod, RadTextBox tbAmount)
        {
            if (string.IsNullOrEmpty(tbAmount.Text.Trim()))
            {
                return true;
            }
            double amount;
            try
            {
                amount = Convert.ToDouble(tbAmount.Text);
            }
            catch (Exception)
            {
                return false;
            }
            if (amount > 0)
            {
                _sale.SalesPaymentMethod.Add(new Sales_PaymentMethod(paymentMethod, amount));
            }
            return true;
        }

        #endregion

        private void btnAccept_Click(object sender, EventArgs e)
        {
            if (!SetPayments())
            {
                // Told on the form, as the login does: a message box owned by a dialog that is never
                // disposed can bring Mono down when both are finalized.
                lbMessage.Text = "Importe invalido, favor de verificarlo.";
                lbMessage.Visible = true;
                return;
            }
            // Amounts are compared to the cent, so 99.999999 paid on 100.00 is not short.
            if (Math.Round(_sale.GetSaleDifference(), 2) < 0)
            {
                lbMessage.Text = "El pago es menor al total de la venta.";
                lbMessage.Visible = true;
                tbCash.Focus();
                return;
            }

            if (!_objDbControl.Db.InsertSale(_sale))
            {
                MessageBox.Show("     No fue posible registrar la venta.     ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }

            TransactionSuccess = true;
            // Each electronic product is sent after the sale is stored, so its line is linked
            // (ProductSaleId) and a refused one can be taken off the sale.
            foreach (ElectronicProducts eProd in _sale.ElectronicProdsSale)
            {
                DoTransaction(eProd);
                if (eProd.Status == 0)
                {
                    TransactionSuccess = false;
                }
            }

            PrintSale();

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Sends one electronic product to the provider's service and stores its answer; a call
        /// that fails counts as a refused transaction (Status 0).
        /// </summary>
        private void DoTransaction(ElectronicProducts eProd)
        {
            Service objServiceRendalia = new Service();
            objServiceRendalia.Url = _objDbControl.Chann5Url;
            objServiceRendalia.Timeout = _objDbControl.Chann5TimeOut * 1000;

            TransactionRequest request = new TransactionRequest
            {
                ClientId = Convert.ToInt32(_objDbControl.Chann5ClientId),
                StoreId = Convert.ToInt32(_objDbControl.Chann5StoreId),
                PosId = Convert.ToInt32(_objDbControl.Chann5PosId),
                ClerkCode = _objDbControl.Chann5ClerkCode,
                ProductId = eProd.EProduct.VirtualProductsId,
                Amount = Convert.ToDecimal(eProd.Amount),
                Reference1 = eProd.Ref1,
                Reference2 = eProd.Ref2,
                Reference3 = eProd.Ref3,
                PosTransactionId = _objDbControl.Chann5PosTransaction
            };
            // The point of sale numbers its own transactions.
            _objDbControl.Chann5PosTransaction = request.PosTransactionId + 1;

            try
            {
                TransactionResponse response = objServiceRendalia.DoTransaction(request);
                eProd.ResponseCode = response.ResponseCode;
                eProd.ResponseMessage = response.ResponseMessage;
                eProd.Status = response.Status;
                eProd.ProviderAuto = response.ProviderAuto;
                eProd.ProviderTransactionId = response.ProviderTransactionId;
                eProd.TransactionId = response.TransactionId;
            }
            catch (Exception ex)
            {
                Program.WriteMessageToLog(ex);
                eProd.Status = 0;
                eProd.ResponseCode = string.Empty;
                eProd.ResponseMessage = "No fue posible realizar la transaccion.";
            }

            _objDbControl.Db.UpdateResultTransaction(eProd, _sale.TurnSale.TurnId);

            TrxResponse wfTrxResponse = new TrxResponse(eProd.ResponseCode, eProd.ResponseMessage);
            wfTrxResponse.ShowDialog(this);
        }

        #region Impresion

        /// <summary>
        /// Opens the cash drawer when it is configured, then prints the sale ticket and the voucher
        /// of each approved electronic product when tickets are printed. A printer that fails is
        /// logged; the sale is already stored.
        /// </summary>
        private void PrintSale()
        {
            try
            {
                if (_objDbControl.ChashDrawer)
                {
                    RawPrinterHelper.OpenCashDrawer(_objDbControl.DefaultPrinter);
                }
                if (_objDbControl.PrintTicket)
                {
                    var printer = new TicketPrinter(_objDbControl);
                    ToPrint(printer.CreateTicketBody(_sale));
                    foreach (ElectronicProducts eProd in _sale.ElectronicProdsSale)
                    {
                        if (eProd.Status != 0)
                        {
                            ToPrint(printer.CreateTicketElectProduct(eProd));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Program.WriteMessageToLog(ex);
            }
        }

        private void ToPrint(string ticket)
        {
            _ticketText = ticket;
            // With no default printer the user picks one in a dialog; with one set, printing goes
            // straight to it without asking.
            if (string.IsNullOrEmpty(_objDbControl.DefaultPrinter))
            {
                switch (_objDbControl.TypePrinting)
                {
                    case (int)TicketPrintType.RAW_TEXT:
                        PrintDialog pd = new PrintDialog
                        {
                            PrinterSettings = new PrinterSettings()
                        };
                        if (pd.ShowDialog() == DialogResult.OK)
                        {
                            RawPrinterHelper.SendStringToPrinter2(pd.PrinterSettings.PrinterName, ticket, "Ticket");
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
                        RawPrinterHelper.SendStringToPrinter2(_objDbControl.DefaultPrinter, ticket, "Ticket");
                        break;
                    case (int)TicketPrintType.FORMATED_PRINT:
                        printDocumentTicket.PrinterSettings.PrinterName = _objDbControl.DefaultPrinter;
                        printDocumentTicket.Print();
                        break;
                }
            }
        }

        private void printDocumentTicket_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The text wraps inside a 250 by 800 area starting 5 units from the corner, as the
            // daily cut ticket does.
            RectangleF drawRect = new RectangleF(5, 5, 250, 800);
            SolidBrush drawBrush = new SolidBrush(Color.Black);
            using (Font printFont = new Font("Arial Narrow", 9.75f, FontStyle.Regular, GraphicsUnit.Point))
            {
                e.Graphics.DrawString(_ticketText, printFont, drawBrush, drawRect);
            }
            drawBrush.Dispose();
        }

        #endregion

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void PosPaymentSale_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview lets Escape reach this handler from any control.
            if (e.KeyData == Keys.Escape)
            {
                Close();
            }
        }
    }
}
