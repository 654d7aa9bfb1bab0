/*
 * Lets the user pick one product from a category and hands it back to the caller through objResult
 * and DialogResult. Load queries the category's products once to fill both the autocomplete box
 * and the list. A second query for top products fills up to eight shortcut buttons. Typing in the
 * box re-queries the list with the text as filter. A double click or Enter on the list, Enter in
 * the box, or a shortcut button all end in AddProductToTicket, which loads the full product and
 * closes the form.
 */
using System;
using System.Windows.Forms;
using POS_NG_2.DBManage;
using POS_NG_2.GenericClass;

namespace POS_NG_2.PosForms
{
    public partial class PosVirtualProducts : Telerik.WinControls.UI.ShapedForm
    {
        private readonly dbControl _objDbControl;
        /// <summary>
        /// Category whose products are queried on load and on each filter change; it is set only by
        /// the constructor.
        /// </summary>
        private int _categoryId;

        /// <summary>
        /// Full data of the chosen product, filled just before the form closes with OK; it is null
        /// after a failed load.
        /// </summary>
        public Products objResult { get; set; }

        public PosVirtualProducts(dbControl objDbControl, int catId)
        {
            _objDbControl = objDbControl;
            _categoryId = catId;
            InitializeComponent();
        }

        private void PosVirtualProducts_Load(object sender, EventArgs e)
        {
            var products = _objDbControl.Db.GetElectronicProducts(_categoryId, string.Empty);
            acbProductsFilter.AutoCompleteDataSource = products;
            acbProductsFilter.AutoCompleteValueMember = "ProductId";
            acbProductsFilter.AutoCompleteDisplayMember = "ProductName";
            // The list and the autocomplete box share the same query result, with ProductId as
            // value and ProductName as display text.
            lstCtrlProducts.DataSource = products;
            lstCtrlProducts.ValueMember = "ProductId";
            lstCtrlProducts.DisplayMember = "ProductName";

        // Top products go onto the eight designer buttons in order. Entries past the eighth match
        // no case and are dropped, and buttons with no entry stay hidden as the designer left
        // them. Each button's Name is replaced with the product id so btnProd_Click can parse it
        // back, and the leading & makes the first letter of the name an Alt access key.
        var lstProdsVerButton = _objDbControl.Db.GetTopElectronicProducts(_categoryId);
            for (var i = 0; i < lstProdsVerButton.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        btnProd01.Name = lstProdsVerButton[i].ProductId.ToString();
                        btnProd01.Text = @"&" + lstProdsVerButton[i].ProductName;
                        btnProd01.Visible = true;
                        break;
                    case 1:
                        btnProd02.Name = lstProdsVerButton[i].ProductId.ToString();
                        btnProd02.Text = @"&" + lstProdsVerButton[i].ProductName;
                        btnProd02.Visible = true;
                        break;
                    case 2:
                        btnProd03.Name = lstProdsVerButton[i].ProductId.ToString();
                        btnProd03.Text = @"&" + lstProdsVerButton[i].ProductName;
                        btnProd03.Visible = true;
                        break;
                    case 3:
                        btnProd04.Name = lstProdsVerButton[i].ProductId.ToString();
                        btnProd04.Text = @"&" + lstProdsVerButton[i].ProductName;
                        btnProd04.Visible = true;
                        break;
                    case 4:
                        btnProd05.Name = lstProdsVerButton[i].ProductId.ToString();
                        btnProd05.Text = @"&" + lstProdsVerButton[i].ProductName;
                        btnProd05.Visible = true;
                        break;
                    case 5:
                        btnProd06.Name = lstProdsVerButton[i].ProductId.ToString();
                        btnProd06.Text = @"&" + lstProdsVerButton[i].ProductName;
                        btnProd06.Visible = true;
                        break;
                    case 6:
                        btnProd07.Name = lstProdsVerButton[i].ProductId.ToString();
                        btnProd07.Text = @"&" + lstProdsVerButton[i].ProductName;
                        btnProd07.Visible = true;
                        break;
                    case 7:
                        btnProd08.Name = lstProdsVerButton[i].ProductId.ToString();
                        btnProd08.Text = @"&" + lstProdsVerButton[i].ProductName;
                        btnProd08.Visible = true;
                        break;
                }
            }
        }

        private void acbProductsFilter_TextChanged(object sender, EventArgs e)
        {
            // Rebinds the list to a fresh query on each change of the box text, using that text as
            // the filter.
            lstCtrlProducts.DataSource = _objDbControl.Db.GetElectronicProducts(_categoryId, acbProductsFilter.Text);
        }

        /// <summary>
        /// Every selection path ends here. It fetches the complete product for the id and returns
        /// OK with it, or on any exception clears objResult and returns Cancel; the form closes
        /// either way.
        /// </summary>
        private void AddProductToTicket(int prodId)
        {
            try
            {
                objResult = _objDbControl.Db.GetProductDataComplete(prodId);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception)
            {
                objResult = null;
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void btnProd_Click(object sender, EventArgs e)
        {
            try
            {
                // Name holds the product id written in Load; if parsing fails the exception is
                // swallowed and the form stays open.
                AddProductToTicket(int.Parse(((Telerik.WinControls.UI.RadButton)sender).Name));
            }
            catch (Exception)
            {

            }
        }

        private void lstCtrlProducts_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (lstCtrlProducts.SelectedItem != null)
                {
                    // Value is the ProductId through the ValueMember set in Load.
                    AddProductToTicket(Convert.ToInt32(lstCtrlProducts.SelectedItem.Value));
                }
            }
            catch (Exception)
            {

            }
        }

        private void lstCtrlProducts_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on a selected item picks it, the keyboard counterpart of the double click.
            if (e.KeyChar == '\r' && lstCtrlProducts.SelectedItem != null)
            {
                AddProductToTicket(Convert.ToInt32(lstCtrlProducts.SelectedItem.Value));
            }
        }

        private void acbProductsFilter_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Once the box holds a token, printable characters are discarded so no second product
            // can be typed; control keys such as Enter and Backspace still pass.
            if (acbProductsFilter.Items.Count >= 1 && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
                return;
            }

            if (e.KeyChar == '\r' && acbProductsFilter.Items.Count > 0)
            {
                // Enter takes the first token's value, the ProductId per the
                // AutoCompleteValueMember set in Load.
                AddProductToTicket(Convert.ToInt32(acbProductsFilter.Items[0].Value));
            }
        }

        private void PosVirtualProducts_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so Escape closes the form whichever control has
            // focus.
            if (e.KeyData == Keys.Escape)
            {
                Close();
            }
        }

        private void PosVirtualProducts_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Opens the category picker modally, owned by this form, with the process's current
            // directory as the base for its image folder; its chosen CategoryId is not read here.
            using (var frmCategory = new PosVirtualProductsCategories(_objDbControl, System.IO.Directory.GetCurrentDirectory()))
            {
                frmCategory.ShowDialog(this);
            }
        }
    }
}
