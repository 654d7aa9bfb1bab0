/*
 * Registers or unregisters a phone for SMS marketing through a web service and sends one message
 * to subscribers chosen in the Subscriber form. Each registration call sends credentials built
 * from dbControl settings. A response code of "00" counts as success, and only then is the local
 * subscriber table changed; any other code is still shown. Every outcome or exception text goes to
 * lblMessage. _selectedNumbers carries the selection from the select button to the send button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using POS_NG_2.DBManage;
using POS_NG_2.WS_Rendalia;

namespace POS_NG_2.PosForms
{
    /// <summary>
    /// Registers and unregisters phones for SMS marketing, and sends a message to the subscribers
    /// picked in the Subscriber form.
    /// </summary>
    public partial class SmsMarketing : Telerik.WinControls.UI.ShapedForm
    {
        private readonly dbControl _objDbControl;
        /// <summary>
        /// Web service client; the constructor sets its URL and timeout.
        /// </summary>
        private readonly Service objWsTM;
        /// <summary>
        /// Starts empty, so Send refuses to run until subscribers have been picked.
        /// </summary>
        private List<string> _selectedNumbers = new List<string>();

        public SmsMarketing(dbControl objDbControl)
        {
            _objDbControl = objDbControl;
            InitializeComponent();

            objWsTM = new Service();
            objWsTM.Url = _objDbControl.Chann5Url;
            // The timeout is in milliseconds, so each call waits at most 30 seconds.
            objWsTM.Timeout = 30000;
        }

        /// <summary>
        /// Convert.ToInt32 throws on non-numeric settings, and the callers' catch blocks report
        /// that in lblMessage.
        /// </summary>
        private Credentials GetCredentials()
        {
            return new Credentials
            {
                ClientId = Convert.ToInt32(_objDbControl.Chann5ClientId),
                StoreId = Convert.ToInt32(_objDbControl.Chann5StoreId),
                PosId = Convert.ToInt32(_objDbControl.Chann5PosId),
                ClerkCode = _objDbControl.Chann5ClerkCode
            };
        }

        private void SmsMarketing_Load(object sender, EventArgs e)
        {
            try
            {
                // Display and value are both the carrier name, so ddlCarrier.Text holds the name
                // that registration sends.
                ddlCarrier.DisplayMember = "CarrierName";
                ddlCarrier.ValueMember = "CarrierName";
                ddlCarrier.DataSource = objWsTM.GetCarriersSMSMarketing();
            }
            catch (Exception ex)
            {
                // On failure the carrier list stays empty, but the form stays open and usable.
                lblMessage.Text = "No se pudo conectar con el servicio: " + ex.Message;
            }
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            try
            {
                TransactionResponse response = objWsTM.InsertSuscriberSMSMarketing(GetCredentials(), txbPhone.Text.Trim(), ddlCarrier.Text);
                // Only a "00" answer adds the phone locally, so the local table holds only phones
                // the service accepted.
                if (response.ResponseCode == "00")
                {
                    _objDbControl.Db.InsertSubscriber(txbPhone.Text.Trim(), ddlCarrier.Text);
                }
                lblMessage.Text = response.ResponseCode + " - " + response.ResponseMessage;
            }
            catch (Exception ex)
            {
                lblMessage.Text = "No se pudo registrar el teléfono: " + ex.Message;
            }
        }

        private void btnUnregister_Click(object sender, EventArgs e)
        {
            try
            {
                // Sends the reason typed in txbComments along with the phone.
                TransactionResponse response = objWsTM.UnSuscribeSMSMarketing(GetCredentials(), txbPhone.Text.Trim(), txbComments.Text.Trim());
                if (response.ResponseCode == "00")
                {
                    _objDbControl.Db.DeleteSubscriber(txbPhone.Text.Trim());
                }
                lblMessage.Text = response.ResponseCode + " - " + response.ResponseMessage;
            }
            catch (Exception ex)
            {
                lblMessage.Text = "No se pudo dar de baja el teléfono: " + ex.Message;
            }
        }

        private void btnSelectSubscribers_Click(object sender, EventArgs e)
        {
            Subscriber wfSubscriber = new Subscriber(_objDbControl);
            wfSubscriber.ShowDialog(this);
            // NumbersList is read after the modal dialog closes. Each pick replaces the previous
            // selection, and Distinct drops repeats; for example [a, b, a] becomes [a, b].
            _selectedNumbers = wfSubscriber.NumbersList.Distinct().ToList();
            lblSelected.Text = _selectedNumbers.Count == 0 ? "Ningún suscriptor seleccionado" : string.Join(", ", _selectedNumbers);
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (_selectedNumbers.Count == 0)
            {
                lblMessage.Text = "Seleccione los suscriptores";
                return;
            }
            try
            {
                // The service takes the client id as user name and the clerk code as password.
                Suscriberinfo[] suscribers = _selectedNumbers.Select(n => new Suscriberinfo { PhoneNumber = n }).ToArray();
                // The message is cleared only on "00", so the user can retry after a failure. The
                // selection is kept after sending.
                SMS_SendResponse response = objWsTM.SendSMS(_objDbControl.Chann5ClientId.ToString(), _objDbControl.Chann5ClerkCode, suscribers,
                    Convert.ToInt32(_objDbControl.Chann5StoreId), txbMessage.Text, 1);
                lblMessage.Text = response.ResponseCode + " - " + response.ResponseMessage;
                if (response.ResponseCode == "00")
                {
                    txbMessage.Clear();
                }
            }
            catch (Exception ex)
            {
                lblMessage.Text = "No se pudo enviar el mensaje: " + ex.Message;
            }
        }

        private void txbMessage_TextChanged(object sender, EventArgs e)
        {
            // txbMessage has MaxLength 160, so typed input shows at most "160 de 160".
            lblChars.Text = string.Format("{0} de 160", txbMessage.Text.Length);
        }

        private void txbPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets digits and control keys such as Backspace through and discards any other typed
            // key. This only filters keystrokes.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview is set on the form, so Escape closes it even while a child control has focus.
        /// </summary>
        private void SmsMarketing_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
