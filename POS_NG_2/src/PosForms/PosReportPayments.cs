/*
 * Uses one web service client, pointed at the channel 5 URL, to fill the bank, payment method and
 * carrier lists on load, submit a payment report, and list the reports already made. Submitting
 * first checks the amount and document number locally, then sends every field as a string. A
 * response code of "00" clears the entry fields and reloads the status grid. Each action catches
 * service errors and shows them in lblMessage, and a failure during load also disables submitting.
 * The status grid headers are set once, and _loadGrid tracks whether that has happened.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using POS_NG_2.DBManage;
using POS_NG_2.WS_Rendalia;

namespace POS_NG_2.PosForms
{
    /// <summary>
    /// Reports a deposit or payment to the provider (bank, payment method, amount, document and its
    /// date) and lists the status of the payments already reported.
    /// </summary>
    public partial class PosReportPayments : Telerik.WinControls.UI.ShapedForm
    {
        private readonly dbControl _objDbControl;
        /// <summary>
        /// The single client is configured in the constructor and shared by load, submit and
        /// refresh.
        /// </summary>
        private readonly Service objWsTM;
        private bool _loadGrid = true;

        public PosReportPayments(dbControl objDbControl)
        {
            _objDbControl = objDbControl;
            InitializeComponent();

            objWsTM = new Service();
            objWsTM.Url = _objDbControl.Chann5Url;
            // The timeout is in milliseconds, so each call waits at most 30 seconds.
            objWsTM.Timeout = 30000;
            // Only the date part is kept, so the document date defaults to today at midnight.
            dtDocumentDate.Value = DateTime.Now.Date;
        }

        private void PosReportPayments_Load(object sender, EventArgs e)
        {
            try
            {
                ddlBank.DataSource = objWsTM.GetAvailableBanks();
                ddlPaymentMethod.DataSource = objWsTM.GetAvailablePaymentMethods();
                ddlCarrier.DisplayMember = "CarrierName";
                // Display and value are both CarrierName, so the ddlCarrier.Text sent on submit is
                // the carrier name.
                ddlCarrier.ValueMember = "CarrierName";
                ddlCarrier.DataSource = objWsTM.GetAvailableCarriers();
                // This call sits inside the same try block, so a status failure also disables
                // submit even when the three lists loaded.
                LoadPaymentsStatus();
            }
            catch (Exception ex)
            {
                btnSubmit.Enabled = false;
                lblMessage.Text = "No se pudo conectar con el servicio: " + ex.Message;
            }
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            double amount;
            // TryParse uses the current culture, which matches the separator that
            // txbAmount_KeyPress allows. Zero and negative amounts are rejected.
            if (!double.TryParse(txbAmount.Text, out amount) || amount <= 0)
            {
                lblMessage.Text = "Importe incorrecto";
                txbAmount.Focus();
                return;
            }
            if (string.IsNullOrWhiteSpace(txbDocumentNumber.Text))
            {
                lblMessage.Text = "Capture el número de documento";
                txbDocumentNumber.Focus();
                return;
            }
            // The amount is sent with invariant formatting at two decimals, so 12.5 becomes
            // "12.50" and 1234.567 becomes "1234.57". The date is sent as eight digits: year,
            // month, day.
            try
            {
                // The ids are channel 5's; the amount travels with a decimal point.
                PayNotificationResult result = objWsTM.SubmitPayNotification(_objDbControl.Chann5ClientId.ToString(), _objDbControl.Chann5StoreId.ToString(),
                    _objDbControl.Chann5ClerkCode, amount.ToString("0.00", CultureInfo.InvariantCulture), ddlBank.Text, txbDocumentNumber.Text.Trim(),
                    dtDocumentDate.Value.ToString("yyyyMMdd"), txbOriginAccount.Text.Trim(), ddlPaymentMethod.Text, ddlCarrier.Text);
                lblMessage.Text = result.ResponseCode + " - " + result.ResponseMessage;
                // Any code other than "00" leaves the fields filled so the user can correct them
                // and resend. The code and its message are shown either way.
                if (result.ResponseCode == "00")
                {
                    txbAmount.Clear();
                    txbDocumentNumber.Clear();
                    txbOriginAccount.Clear();
                    LoadPaymentsStatus();
                }
            }
            catch (Exception ex)
            {
                lblMessage.Text = "No se pudo reportar el pago: " + ex.Message;
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                LoadPaymentsStatus();
            }
            catch (Exception ex)
            {
                lblMessage.Text = "No se pudo consultar el estado de los pagos: " + ex.Message;
            }
        }

        private void LoadPaymentsStatus()
        {
            // Exceptions are not caught here; each caller shows its own error message.
            gvPayments.DataSource = objWsTM.PaymentsStatus(_objDbControl.Chann5ClientId.ToString(), _objDbControl.Chann5StoreId.ToString(), _objDbControl.Chann5ClerkCode);
            // Column indexes 0 to 7 must exist. If there are fewer, the exception reaches the
            // caller's catch and _loadGrid stays true, so the next load retries.
            if (_loadGrid)
            {
                // Columns in PaymentsInfo's order.
                string[] headers = { "Banco", "Documento", "Fecha", "Importe ($)", "Cuenta de origen", "Forma de pago", "Proveedor", "Estado" };
                for (int i = 0; i < headers.Length; i++)
                {
                    gvPayments.Columns[i].HeaderText = headers[i];
                    gvPayments.Columns[i].Width = 110;
                }
                gvPayments.Columns[2].FormatString = "{0:dd/MM/yyyy}";
                // The $ is a literal before the fixed-point format, so 1500 displays as "$1500.00"
                // when the culture uses a period.
                gvPayments.Columns[3].FormatString = "${0:f}";
                gvPayments.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
                _loadGrid = false;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txbAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, the decimal separator and control keys only.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar.ToString() != CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)
            {
                e.Handled = true;
            }
        }

        private void PosReportPayments_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Escape closes it even while a child control has
            // focus.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
