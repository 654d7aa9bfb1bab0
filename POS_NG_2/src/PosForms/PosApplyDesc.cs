using System;
using System.Windows.Forms;
using POS_NG_2.GenericClass;
using Telerik.WinControls.UI;

namespace POS_NG_2.PosForms
{
    /// <summary>
    /// Discount for the selected ticket line: the amount (or the percentage, which fills it in) is
    /// written to that same line's ProductDesc and the form closes with OK. A discount above the
    /// line's amount is refused; Cancelar or Escape leave the line unchanged.
    /// </summary>
    public partial class PosApplyDesc : ShapedForm
    {
        private readonly ProductsSale _productSale;

        public PosApplyDesc(ProductsSale productSale)
        {
            _productSale = productSale;
            InitializeComponent();

            lbProductName.Text = _productSale.ProductName;
            tbQty.Text = string.Format("{0}", _productSale.ProductQty);
            tbPrice.Text = string.Format("{0:f}", _productSale.ProductPriceOutTax);
            tbAmount.Text = string.Format("{0:f}", MaxDiscount);
            tbDiscount.Text = string.Format("{0:f}", _productSale.ProductDesc);
        }

        /// <summary>
        /// The same limit RadPageViewInherited.ApplyDiscount checks: the line's subtotal.
        /// </summary>
        private double MaxDiscount
        {
            get { return _productSale.ProductSubtotal; }
        }

        private void tbDiscount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, control keys such as Backspace and Enter, and a single dot get through.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.')) e.Handled = true;
            if ((e.KeyChar == '.') && (((RadTextBox)sender).Text.IndexOf('.') > -1)) e.Handled = true;
        }

        private void tbPercent_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Example: 10 % of a 25.00 line gives 2.50.
                tbDiscount.Text = string.Format("{0:f}", MaxDiscount * Convert.ToDouble(tbPercent.Text) / 100);
            }
            catch (Exception)
            {
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            double discount;
            try
            {
                discount = Convert.ToDouble(tbDiscount.Text);
            }
            catch (Exception)
            {
                Console.Beep();
                tbDiscount.Focus();
                return;
            }

            if (discount > MaxDiscount)
            {
                // Told on the form, as the login does: a message box owned by a dialog that is never
                // disposed can bring Mono down when both are finalized.
                lbMessage.Visible = true;
                tbDiscount.Focus();
                return;
            }

            _productSale.ProductDesc = discount;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void PosApplyDesc_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview lets Escape reach this handler from any control.
            if (e.KeyData == Keys.Escape)
            {
                Close();
            }
        }
    }
}
