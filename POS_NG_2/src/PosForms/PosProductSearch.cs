using System;
using System.Windows.Forms;
using POS_NG_2.DBManage;
using POS_NG_2.GenericClass;
using Telerik.WinControls.UI;

namespace POS_NG_2.PosForms
{
    /// <summary>
    /// Product search for the sale: the list follows the typed text; Enter or a double click puts
    /// the selected product in objResult and closes with OK, Escape closes with Cancel.
    /// </summary>
    public partial class PosProductSearch : ShapedForm
    {
        private readonly dbControl _objDbControl;
        private readonly bool _electronicPermission;

        public ProductsSmall objResult { get; set; }

        public PosProductSearch(dbControl objDbControl, bool electronicPermission)
        {
            _objDbControl = objDbControl;
            _electronicPermission = electronicPermission;
            InitializeComponent();
        }

        private void PosProductSearch_Load(object sender, EventArgs e)
        {
            LoadProducts();
            tbSearch.Focus();
        }

        private void LoadProducts()
        {
            // Without the electronic-products permission only shop products are listed.
            gvProducts.DataSource = _objDbControl.Db.GetDataTableListProducts(tbSearch.Text.ToUpper(), _electronicPermission);
            gvProducts.Columns["ProductId"].IsVisible = false;
        }

        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            LoadProducts();
        }

        private void SelectProduct()
        {
            if (gvProducts.SelectedRows.Count == 0)
            {
                return;
            }
            GridViewRowInfo row = gvProducts.SelectedRows[0];
            objResult = new ProductsSmall(Convert.ToInt32(row.Cells["ProductId"].Value),
                                          Convert.ToString(row.Cells["Descripción del Producto"].Value),
                                          Convert.ToString(row.Cells["Código"].Value));
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            SelectProduct();
        }

        private void gvProducts_DoubleClick(object sender, EventArgs e)
        {
            SelectProduct();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void PosProductSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview lets Escape reach this handler from any control; the arrows move the
            // selection while the search box keeps the focus.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Up:
                case Keys.Down:
                    if (gvProducts.SelectedRows.Count > 0)
                    {
                        int index = gvProducts.SelectedRows[0].Index + (e.KeyCode == Keys.Up ? -1 : 1);
                        if (index >= 0 && index < gvProducts.RowCount)
                        {
                            gvProducts.Rows[index].IsSelected = true;
                        }
                    }
                    break;
            }
        }
    }
}
