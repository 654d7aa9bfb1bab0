/*
 * Queries a web service for balances per carrier and shows them in a read-only grid, once when the
 * form loads and again on each Actualizar click. The endpoint and credentials come from the
 * channel 5 settings of the dbControl passed to the constructor. Column setup runs only on the
 * first successful load, guarded by _loadGrid. Escape or Cerrar close the form.
 */
using System;
using System.Windows.Forms;
using POS_NG_2.DBManage;
using POS_NG_2.WS_Rendalia;

namespace POS_NG_2.PosForms
{
    /// <summary>
    /// Balance of the electronic-products account with each carrier, as the service reports it.
    /// </summary>
    public partial class PosCheckBalances : Telerik.WinControls.UI.ShapedForm
    {
        private readonly dbControl _objDbControl;
        /// <summary>
        /// Stays true until a load succeeds, so a first load that fails still leaves column setup
        /// for the next successful one.
        /// </summary>
        private bool _loadGrid = true;

        public PosCheckBalances(dbControl objDbControl)
        {
            _objDbControl = objDbControl;
            InitializeComponent();
        }

        private void PosCheckBalances_Load(object sender, EventArgs e)
        {
            LoadBalances();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadBalances();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Asks for the balances with the channel 5 credentials, as PosElectProd_1 asks for one
        /// carrier's. When the service fails the grid is emptied and the label says why.
        /// </summary>
        private void LoadBalances()
        {
            try
            {
                Service objServiceRendalia = new Service();
                objServiceRendalia.Url = _objDbControl.Chann5Url;
                // Milliseconds, so the call gives up after 30 seconds.
                objServiceRendalia.Timeout = 30000;
                // Convert.ToInt32 throws on non-numeric settings; that lands in the catch below
                // and shows on the label.
                Credentials crt = new Credentials
                {
                    ClientId = Convert.ToInt32(_objDbControl.Chann5ClientId),
                    StoreId = Convert.ToInt32(_objDbControl.Chann5StoreId),
                    PosId = Convert.ToInt32(_objDbControl.Chann5PosId),
                    ClerkCode = _objDbControl.Chann5ClerkCode
                };
                AccountBalance[] balances = objServiceRendalia.GetBalancesbyClient(crt);
                gvBalances.DataSource = balances;
                if (_loadGrid)
                {
                    // Columns in AccountBalance's order: carrier name, balance, carrier id.
                    gvBalances.Columns[0].HeaderText = "Proveedor";
                    gvBalances.Columns[0].Width = 250;
                    gvBalances.Columns[1].HeaderText = "Saldo ($)";
                    gvBalances.Columns[1].Width = 150;
                    // Two decimals with a leading $, for example 125.5 shows as $125.50.
                    gvBalances.Columns[1].FormatString = "${0:f}";
                    gvBalances.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
                    gvBalances.Columns[2].IsVisible = false;
                    _loadGrid = false;
                }
                lblMessage.Text = string.Format("Saldos al {0:dd/MM/yyyy HH:mm}", DateTime.Now);
            }
            catch (Exception ex)
            {
                // Cleared so balances from an earlier load don't stay next to the error text.
                gvBalances.DataSource = null;
                lblMessage.Text = "No se pudo consultar el saldo: " + ex.Message;
            }
        }

        private void PosCheckBalances_KeyUp(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so Escape pressed inside the grid also reaches this
            // handler.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
