using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace POS_NG_2.PosForms
{
    /// <summary>
    /// Asks whether a product that was not found should be registered: Sí closes with OK (the caller
    /// then opens the new-product form), No or Escape close with Cancel.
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
