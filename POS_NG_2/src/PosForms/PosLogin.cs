using System;
using System.Windows.Forms;
using POS_NG_2.DBManage;
using POS_NG_2.GenericClass;

namespace POS_NG_2.PosForms
{
    /// <summary>
    /// Clerk login at the start of the program. OK returns the clerk's turn in LoginTurn (open when
    /// the clerk still has one); a wrong user or password is told and the clerk can try again.
    /// </summary>
    public partial class PosLogin : Telerik.WinControls.UI.ShapedForm
    {
        private readonly dbControl _objDbControl;

        public Turn LoginTurn { get; private set; }

        public PosLogin(dbControl objDbControl)
        {
            _objDbControl = objDbControl;
            InitializeComponent();
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            var turn = new Turn();
            turn.ClerkTurn.ClerkUser = tbUser.Text;
            turn.ClerkTurn.ClerkPassword = tbPassword.Text;
            if (_objDbControl.Db.ClerkLogin(turn))
            {
                LoginTurn = turn;
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                lbMessage.Visible = true;
                tbPassword.Clear();
                tbPassword.Focus();
            }
        }

        private void PosLogin_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                Close();
            }
        }
    }
}
