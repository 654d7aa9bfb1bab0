using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace POS_NG_2.PosForms
{
    /// <summary>
    /// Aviso de producto no encontrado: Sí cierra con OK (el llamador abre el alta del producto),
    /// No o Escape cierran con Cancel.
    /// </summary>
    public partial class AlertProductNotFound : ShapedForm
    {
        public AlertProductNotFound()
        {
            InitializeComponent();
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void AlertProductNotFound_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview lets Escape reach this handler from any control.
            if (e.KeyData == Keys.Escape)
            {
                Close();
            }
        }
    }
}
