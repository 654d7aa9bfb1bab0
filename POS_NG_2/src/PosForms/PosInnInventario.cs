/*
 * Dialog for a stock entry of one product, which the constructor loads once; the clerk types a
 * quantity. As the quantity changes, the total cost is recalculated. On accept, the quantity must
 * be above zero, and one movement is written through InsertInvMov. The dialog closes with OK only
 * if that write succeeds; Cancel and Escape close with Cancel.
 */
using System;
using System.Windows.Forms;
using POS_NG_2.DBManage;
using POS_NG_2.GenericClass;
using Telerik.WinControls.UI;

namespace POS_NG_2.PosForms
{
    /// <summary>
    /// Entrada a inventario de un producto: the quantity received raises its stock and is recorded
    /// as a movement with the clerk, which the "entradas a inventario" report lists. The cost shown
    /// is the product's purchase price times the quantity.
    /// </summary>
    public partial class PosInnInventario : ShapedForm
    {
        private readonly dbControl _objDbControl;
        private readonly Clerks _clerk;
        private readonly Products _product;

        public PosInnInventario(int productId, dbControl objDbControl, Clerks clerk)
        {
            _objDbControl = objDbControl;
            _clerk = clerk;
            InitializeComponent();
            // Every handler below reads _product, which is set only here, so the stock shown is as
            // of opening.
            _product = _objDbControl.Db.GetProductData(productId);
            tbBarCode.Text = _product.BarCode;
            tbProductName.Text = _product.ProductName;
            tbQtyStored.Text = string.Format("{0:f}", _product.QtyStored);
            tbCost.Text = string.Format("{0:f}", _product.PurchasePrice);
        }

        private void tbQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, control keys and a single dot get through; Enter accepts.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.')) e.Handled = true;
            // The whole text is checked, so a second dot is dropped: with "12.5" typed, another
            // '.' is ignored.
            if ((e.KeyChar == '.') && (((RadTextBox)sender).Text.IndexOf('.') > -1)) e.Handled = true;
            if (e.KeyChar == '\r')
            {
                // Enter goes through the same validation as a click on the button.
                btnAceptar.PerformClick();
            }
        }

        private void tbQty_TextChanged(object sender, EventArgs e)
        {
            double qty;
            // Example: a quantity of "2.5" at a price of 40 shows "100.00", while an empty box or
            // a lone "." fails parsing and shows "0.00".
            tbTotalCost.Text = string.Format("{0:f}", double.TryParse(tbQty.Text, out qty) ? qty * _product.PurchasePrice : 0);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            double qty;
            // Empty, unparsable, zero and negative quantities are rejected before anything is
            // written.
            if (!double.TryParse(tbQty.Text, out qty) || qty <= 0)
            {
                MessageBox.Show("Favor de capturar una cantidad mayor a cero.", "Entrada a inventario", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbQty.Focus();
                return;
            }
            // If the write fails, the form stays open with the quantity kept, so the clerk can
            // retry.
            if (!_objDbControl.Db.InsertInvMov(_product.ProductId, _clerk.ClerkId, qty))
            {
                MessageBox.Show("No se pudo registrar la entrada a inventario.", "Entrada a inventario", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The caller gets OK only after a movement was stored.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void PosInnInventario_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }
    }
}
