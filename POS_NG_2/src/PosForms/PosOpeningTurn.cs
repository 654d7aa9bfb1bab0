using System;
using System.Windows.Forms;
using POS_NG_2.DBManage;
using POS_NG_2.GenericClass;

namespace POS_NG_2.PosForms
{
    /// <summary>
    /// Opens a new turn for the logged-in clerk with the cash fund counted in the drawer. It returns
    /// OK only after the database has the new turn, whose TurnId is then in the given Turn.
    /// </summary>
    public partial class PosOpeningTurn : Telerik.WinControls.UI.ShapedForm
    {
        private readonly dbControl _objDbControl;
        private readonly Turn _turn;

        public PosOpeningTurn(dbControl objDbControl, Turn turn)
        {
            _objDbControl = objDbControl;
            _turn = turn;
            InitializeComponent();
            lbClerkName.Text = _turn.ClerkTurn.ClerkName;
        }

        private void tbCashFund_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, control keys and a single dot get through.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.')) e.Handled = true;
            if ((e.KeyChar == '.') && (((Telerik.WinControls.UI.RadTextBox)sender).Text.IndexOf('.') > -1)) e.Handled = true;
        }

        private void btnOpenTurn_Click(object sender, EventArgs e)
        {
            double cashFund;
            try
            {
                cashFund = Convert.ToDouble(tbCashFund.Text);
            }
            catch (Exception)
            {
                Console.Beep();
                tbCashFund.Focus();
                return;
            }
            _turn.StartClearTurn();
            _turn.CashFund = cashFund;
            if (_objDbControl.Db.StartTurn(_turn, 0))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageBox.Show("     No se pudo abrir el turno, intente de nuevo.     ", "Apertura de Turno", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void PosOpeningTurn_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                Close();
            }
        }
    }
}
