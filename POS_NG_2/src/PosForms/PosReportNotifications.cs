/*
 * Loads the notifications table from the local database into a grid and, when one is opened by
 * button, double-click or Enter on the grid, shows its title and message and marks it checked in
 * the database. After marking, the grid is reloaded and the row at the same position is selected
 * again. The column layout is applied only once, on the first load that returns more than six
 * columns, and _loadGrid tracks whether that has happened.
 */
using System;
using System.Windows.Forms;
using POS_NG_2.DBManage;
using Telerik.WinControls.UI;

namespace POS_NG_2.PosForms
{
    /// <summary>
    /// Notifications received from the server: the list, and the message of the one opened, which
    /// is marked as read.
    /// </summary>
    public partial class PosReportNotifications : Telerik.WinControls.UI.ShapedForm
    {
        private readonly dbControl _objDbControl;
        /// <summary>
        /// Stays true until the column layout has been applied; later reloads rebind the data but
        /// skip the layout step.
        /// </summary>
        private bool _loadGrid = true;

        public PosReportNotifications(dbControl objDbControl)
        {
            _objDbControl = objDbControl;
            InitializeComponent();
        }

        private void PosReportNotifications_Load(object sender, EventArgs e)
        {
            LoadNotifications();
        }

        private void LoadNotifications()
        {
            gvNotifications.DataSource = _objDbControl.Db.GetDataTableNotifications();
            // The count check keeps indexes 0 to 6 valid. With fewer columns the layout is
            // skipped, _loadGrid stays true, and the next reload tries again.
            if (_loadGrid && gvNotifications.Columns.Count > 6)
            {
                // Column 0 is the id; 6 the message, shown below when the notification is opened.
                gvNotifications.Columns[0].IsVisible = false;
                gvNotifications.Columns[1].Width = 130;
                gvNotifications.Columns[1].FormatString = "{0:dd/MM/yyyy HH:mm}";
                gvNotifications.Columns[2].Width = 150;
                gvNotifications.Columns[3].Width = 250;
                gvNotifications.Columns[4].Width = 60;
                gvNotifications.Columns[5].Width = 130;
                gvNotifications.Columns[5].FormatString = "{0:dd/MM/yyyy HH:mm}";
                gvNotifications.Columns[6].IsVisible = false;
                _loadGrid = false;
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            OpenSelected();
        }

        private void gvNotifications_DoubleClick(object sender, EventArgs e)
        {
            OpenSelected();
        }

        private void OpenSelected()
        {
            if (gvNotifications.SelectedRows.Count == 0)
            {
                return;
            }
            // The cells are read by position, so they must match the layout set in
            // LoadNotifications: 0 is the id, 3 the title and 6 the message.
            GridViewDataRowInfo row = (GridViewDataRowInfo)gvNotifications.SelectedRows[0];
            int notId = Convert.ToInt32(row.Cells[0].Value);
            // The position is saved before LoadNotifications rebinds the grid. Afterwards the row
            // at that index is reselected only if it still exists; for example, index 4 with four
            // rows after the reload is skipped.
            int index = row.Index;
            lblTitle.Text = Convert.ToString(row.Cells[3].Value);
            txbMessage.Text = Convert.ToString(row.Cells[6].Value).Replace("\n", Environment.NewLine);

            _objDbControl.Db.CheckedNotification(notId);
            LoadNotifications();
            if (index < gvNotifications.Rows.Count)
            {
                gvNotifications.Rows[index].IsSelected = true;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void PosReportNotifications_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if (e.KeyCode == Keys.Enter && gvNotifications.Focused)
            {
                OpenSelected();
            }
        }
    }
}
