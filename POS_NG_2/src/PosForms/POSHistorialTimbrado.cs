/*
 * Fills a read-only grid once, in the constructor, with the stamping history from the database
 * layer and shows the row count beneath it; Escape closes the form.
 */
using System.Windows.Forms;
using POS_NG_2.DBManage;
using Telerik.WinControls.UI;

namespace POS_NG_2.PosForms
{
    /// <summary>
    /// Stamping history: every stamped invoice with its UUID and stamp date, the latest first.
    /// </summary>
    public partial class POSHistorialTimbrado : ShapedForm
    {
        private readonly dbControl _objDbControl;

        public POSHistorialTimbrado(dbControl objDbControl)
        {
            _objDbControl = objDbControl;
            InitializeComponent();

            gvHistorial.DataSource = _objDbControl.Db.GetHistorialTimbrado();
            // RowCount is read after binding, so the label shows how many rows the query returned,
            // zero if none.
            lblTotal.Text = string.Format("Facturas timbradas: {0}", gvHistorial.RowCount);
        }

        private void POSHistorialTimbrado_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
