/*
 * A settings dialog that reads and writes POS settings held on a dbControl object: the logo path
 * and screen-lock minutes, clerk accounts with their permissions, ticket printing options, and the
 * service values for electronic products. The constructor and Load copy the stored values into the
 * controls. Accept writes them back, saves a clerk edit if one is open, and closes only when that
 * save succeeds; ticket and service values are written even when the clerk save fails. Permission
 * moves change two Hashtables keyed by permission id, and UpdateListPermissions then rebuilds both
 * list boxes from them. SaveClerks copies the assigned table into the clerk before storing it.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using POS_NG_2.DBManage;
using POS_NG_2.GenericClass;
using POS_NG_2.Security;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace POS_NG_2.PosForms
{
    public partial class PosConfigMain : ShapedForm
    {
        private readonly dbControl _objDbControl;
        private readonly string _pathImagesProducts = "";
        #region var defs
        private bool editProducts;
        private bool editConfiguration;
        private bool editClerks;
        private bool newProduct = true;
        private bool newClerk = true;
        /// <summary>
        /// Permission id to name, for permissions the clerk being edited does not hold; refilled
        /// from the database on each new or edit, and not emptied by ClearClerkFields.
        /// </summary>
        private Hashtable _userPermisAvailable = new Hashtable();
        /// <summary>
        /// Permission id to name, for permissions the clerk being edited holds; this table, not the
        /// list box, is what SaveClerks stores.
        /// </summary>
        private Hashtable _userPermisAssigned = new Hashtable();
        private Clerks clerk;
        private Products Product;
        private readonly PrintDialog printDialogTicket = new PrintDialog();
        
        #endregion

        public PosConfigMain(dbControl objDbControl, string currentDirectory)
        {
            _objDbControl = objDbControl;
            _pathImagesProducts = System.IO.Path.Combine(currentDirectory, "Images", "Products");
            InitializeComponent();

            cbPrintTicket.Checked = _objDbControl.PrintTicket;
            tbDefaultPrinter.Text = _objDbControl.DefaultPrinter;
            // The drop-down holds two items, Texto at index 0 and Imagen at index 1, so the stored
            // value is used as an index into that pair.
            dlstTypePrinting.SelectedIndex = _objDbControl.TypePrinting;
            cbChashDrawer.Checked = _objDbControl.ChashDrawer;
            // NumericUpDown throws when a value lies outside Minimum..Maximum, which is 0..10 for
            // both line counters.
            nudHeaderLines.Value = _objDbControl.HeaderLines;
            tbHeader1.Text = _objDbControl.Header1;
            tbHeader2.Text = _objDbControl.Header2;
            tbHeader3.Text = _objDbControl.Header3;
            tbHeader4.Text = _objDbControl.Header4;
            tbHeader5.Text = _objDbControl.Header5;
            nudFooderLines.Value = _objDbControl.FooderLines;
            tbFooder1.Text = _objDbControl.Fooder1;
            tbFooder2.Text = _objDbControl.Fooder2;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            bool resultado = true;
            #region Save Configuration
            if (editConfiguration)
            {
                if (!string.IsNullOrEmpty(tbImaLogoPath.Text))
                {
                    _objDbControl.ClientLogo = tbImaLogoPath.Text;
                }
                editConfiguration = false;
            }
            // The lock time is written on every accept, whether or not the logo changed; the
            // control keeps it within 1..60.
            _objDbControl.BlockTime = Convert.ToInt32(nudBlockScrean.Value);
            #endregion
            #region Save clerks
            if (editClerks)
            {
                // A false result means a required clerk field failed validation. The message and
                // focus were already set inside SaveClerks, and the edit stays open for the next
                // accept.
                if (!SaveClerks())
                    resultado = false;
                else
                    editClerks = false;
            }
            #endregion
            // These run on every accept, so ticket and service values are written even when a
            // clerk save has just failed; the second also disables the service boxes.
            ConfigTicket();
            ConfigElectronicProducts();

            if (resultado)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Only the dialog result is set here, so values already written by Apply, Save or the
            // ticket and service buttons stay in _objDbControl.
            pvClerks.SelectedPage = pvpClerkUpdate;
            pvpClerkUpdate.Enabled = false;
            pvpClerkList.Enabled = true;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void LoadLogo()
        {
            // Cleared so the dialog does not open with the previously chosen file name.
            openFileDialog1.FileName = string.Empty;
            DialogResult result = openFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Set as soon as the dialog returns OK, before the image loads; if loading throws,
                // the panel and path box keep their old contents, and Accept writes the old path
                // again.
                editConfiguration = true;
                Image newImage = null;
                try
                {
                    // Image.FromFile keeps the file open for as long as the image lives, so the
                    // image it replaces is disposed.
                    newImage = Image.FromFile(openFileDialog1.FileName);
                    Image anterior = pImaLogo.BackgroundImage;
                    pImaLogo.BackgroundImage = newImage;
                    anterior?.Dispose();
                    tbImaLogoPath.Text = openFileDialog1.FileName;
                }
                catch (Exception ex)
                {
                }
            }
        }
        private void btnAddLogo_Click(object sender, EventArgs e)
        {
            LoadLogo();
        }

        private void pImaLogo_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            LoadLogo();
        }

        private void PosConfigMain_Load(object sender, EventArgs e)
        {
            Image newImage = null;
            try
            {
                // With an empty setting, or a file that fails to load, the panel and path box stay
                // empty.
                if (!string.IsNullOrEmpty(_objDbControl.ClientLogo))
                {
                    newImage = Image.FromFile(_objDbControl.ClientLogo);
                    pImaLogo.BackgroundImage = newImage;
                    tbImaLogoPath.Text = _objDbControl.ClientLogo;
                }
            }
            catch (Exception ex)
            {
            }

            // Outside the try, so a stored value outside 1..60 makes the control throw here.
            nudBlockScrean.Value = _objDbControl.BlockTime;

            #region Clerks
            ClearClerkFields();
            try
            {
                // Columns are addressed by index. EditClerks reads the same four cells by the same
                // indexes, so the column order GetClerks returns has to stay fixed; the fourth
                // column is loaded but hidden.
                gvClerks.DataSource = _objDbControl.Db.GetClerks();
                gvClerks.Columns[0].Width = 100;
                gvClerks.Columns[1].Width = 230;
                gvClerks.Columns[2].Width = 240;
                gvClerks.Columns[3].IsVisible = false;
            }
            catch (Exception)
            {
            }
            #endregion

            tbUrlService.Text = _objDbControl.Chann5Url;
            // The ids are numbers, so an unset id shows as "0" rather than as an empty box.
            tbClienteId.Text = _objDbControl.Chann5ClientId.ToString();
            tbStoreId.Text = _objDbControl.Chann5StoreId.ToString();
            tbPosId.Text = _objDbControl.Chann5PosId.ToString();
            tbClerkCode.Text = _objDbControl.Chann5ClerkCode;
        }


        private void tbOnlyNumbers_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters pass so that Backspace works. Ctrl+V also passes, so pasted text
            // can still hold non-digits, and the int.Parse calls in ConfigElectronicProducts can
            // then throw.
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true; // Ignora el evento Keypress  
            }
        }

        #region operations

        private void btnNewClerk_Click(object sender, EventArgs e)
        {
            editClerks = true;
            newClerk = true;
            // The fresh clerk's id is sent to both permission queries, so the two tables start
            // from whatever the database returns for that id.
            clerk = new Clerks();
            ClearClerkFields();
            _userPermisAvailable = _objDbControl.Db.GetPermissionsAvailableUser(clerk.ClerkId);
            _userPermisAssigned = _objDbControl.Db.GetPermissionsRelUser(clerk.ClerkId);
            UpdateListPermissions();
            pvClerks.SelectedPage = pvpClerkUpdate;
            pvpClerkUpdate.Enabled = true;
            // The list page is disabled so the grid cannot start a second edit while a new clerk
            // is open.
            pvpClerkList.Enabled = false;
            tbClerkUser.Focus();
        }

        private void btnSaveClerks_Click(object sender, EventArgs e)
        {
            // On failure editClerks stays true, so Accept tries the same save again.
            if (SaveClerks())
                editClerks = false;
        }

        private void btnCancelClerks_Click(object sender, EventArgs e)
        {
            ClearClerkFields();
            // The grid is reloaded from the database, which leaves out any unsaved edits.
            gvClerks.DataSource = _objDbControl.Db.GetClerks();
            pvClerks.SelectedPage = pvpClerkList;
            pvpClerkList.Enabled = true;
            pvpClerkUpdate.Enabled = false;
            editClerks = false;
        }

        /// <summary>
        /// The checks run in this order: user, name, then password and confirmation. The first
        /// failure shows a message, focuses that field and returns false, leaving the edit page
        /// open with the other fields intact. A mismatched password clears both password boxes.
        /// A clerk the database does not store also gives a message and false.
        /// </summary>
        private bool SaveClerks()
        {
            if (!string.IsNullOrEmpty(tbClerkUser.Text))
            {
                // Each field is copied into clerk as soon as it passes, so when a later check
                // fails the clerk object already holds the new user and name.
                clerk.ClerkUser = tbClerkUser.Text;
            }
            else
            {
                MessageBox.Show(@"El campo Usuario es obigatorio.");
                tbClerkUser.Focus();
                return false;
            }

            if (!string.IsNullOrEmpty(tbClerkName.Text))
            {
                clerk.ClerkName = tbClerkName.Text;
            }
            else
            {
                MessageBox.Show(@"El campo Nombre es obigatorio.");
                tbClerkName.Focus();
                return false;
            }

            if (!string.IsNullOrEmpty(tbClerkPass.Text) && !string.IsNullOrEmpty(tbClerkPassConfirm.Text))
            {
                if (tbClerkPass.Text.Equals(tbClerkPassConfirm.Text))
                {
                    // Only the hash is stored. An edited clerk's boxes hold the stored hash, which
                    // is kept as it is when the password was not retyped.
                    if (tbClerkPassConfirm.Text != clerk.ClerkPassword)
                        clerk.ClerkPassword = EncryptionTools.HashPassword(tbClerkPassConfirm.Text);
                }
                else
                {
                    MessageBox.Show(@"Las Contraseñas no coinciden favor de verificarlas.");
                    tbClerkPass.Clear();
                    tbClerkPassConfirm.Clear();
                    tbClerkPass.Focus();
                    return false;
                }
            }
            else
            {
                MessageBox.Show(@"El campo Contraseña es obigatorio.");
                tbClerkPass.Focus();
                return false;
            }
            // The permission list is rebuilt from the assigned table on every save, in Hashtable
            // order, which is not the order shown in the list box.
            clerk.ClerkPermissions.Clear();
            foreach (DictionaryEntry item in _userPermisAssigned)
            {
                clerk.ClerkPermissions.Add(new Permission
                {
                    PermissionId = (int)item.Key,
                    PermissionName = (string)item.Value
                });
            }

            if (newClerk)
            {
                if (_objDbControl.Db.InsertClerk(clerk))
                {
                    MessageBox.Show(@"Cajero insertado correctamente.");
                    // Set back to true after each save, so the next save inserts unless EditClerks
                    // sets it to false again.
                    newClerk = true;
                }
                else
                {
                    MessageBox.Show(@"No fue posible guardar el cajero.");
                    return false;
                }
            }
            else
            {
                if (_objDbControl.Db.UpdateClerk(clerk))
                {
                    MessageBox.Show(@"Cajero guardado correctamente.");
                    newClerk = true;
                }
                else
                {
                    MessageBox.Show(@"No fue posible guardar el cajero.");
                    return false;
                }
            }

            // Only a successful save clears the fields, reloads the grid and returns to the list
            // page.
            ClearClerkFields();
            gvClerks.DataSource = _objDbControl.Db.GetClerks();
            pvClerks.SelectedPage = pvpClerkList;
            pvpClerkList.Enabled = true;
            pvpClerkUpdate.Enabled = false;
            return true;
        }

        /// <summary>
        /// Empties the boxes and both list controls but not the two Hashtables; those keep their
        /// contents until the next new or edit loads them.
        /// </summary>
        private void ClearClerkFields()
        {
            tbClerkName.Clear();
            tbClerkUser.Clear();
            tbClerkPass.Clear();
            tbClerkPassConfirm.Clear();
            try
            {
                lstPermissions.Items.Clear();
            }
            catch (Exception)
            {
            }

            try
            {
                lstPermissionsAssigned.Items.Clear();
            }
            catch (Exception)
            {
            }
        }

        #endregion

        /// <summary>
        /// Writes the same two configuration values that Accept writes, without closing the dialog.
        /// </summary>
        private void btnConfigApply_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(tbImaLogoPath.Text))
            {
                _objDbControl.ClientLogo = tbImaLogoPath.Text;
            }
            editConfiguration = false;
            _objDbControl.BlockTime = Convert.ToInt32(nudBlockScrean.Value);
        }

        private void gvClerks_DoubleClick(object sender, EventArgs e)
        {
            EditClerks();
        }

        private void btnEditClerk_Click(object sender, EventArgs e)
        {
            EditClerks();
        }

        private void EditClerks()
        {
            // With no row selected nothing happens, and any edit that is already open stays as it
            // is.
            if (gvClerks.SelectedRows.Count != 0)
            {
                editClerks = true;
                // False here makes SaveClerks call UpdateClerk instead of InsertClerk.
                newClerk = false;
                GridViewDataRowInfo row = (GridViewDataRowInfo)gvClerks.SelectedRows[0];
                // Cell 0 must parse as an int; a null cell value throws at ToString.
                clerk = new Clerks(int.Parse(row.Cells[0].Value.ToString()), row.Cells[1].Value.ToString(), row.Cells[2].Value.ToString(), row.Cells[3].Value.ToString());
                tbClerkUser.Text = clerk.ClerkUser;
                tbClerkName.Text = clerk.ClerkName;
                // Both password boxes are filled with the stored hash, so saving without retyping
                // passes the match check and keeps the password.
                tbClerkPass.Text = clerk.ClerkPassword;
                tbClerkPassConfirm.Text = clerk.ClerkPassword;
                _userPermisAvailable = _objDbControl.Db.GetPermissionsAvailableUser(clerk.ClerkId);
                _userPermisAssigned = _objDbControl.Db.GetPermissionsRelUser(clerk.ClerkId);
                UpdateListPermissions();
                // Unlike the new-clerk path, the list page stays enabled, so a double-click on the
                // grid can reload another clerk over this edit.
                pvpClerkUpdate.Enabled = true;
                pvClerks.SelectedPage = pvpClerkUpdate;
            }
        }

        private void UpdateListPermissions()
        {
            lstPermissions.Items.Clear();
            lstPermissionsAssigned.Items.Clear();
            foreach (DictionaryEntry item in _userPermisAvailable)
            {
                // Each item shows the name and carries the permission id as a boxed int, which the
                // move handlers unbox with (int).
                lstPermissions.Items.Add(new RadListDataItem((string)item.Value, item.Key));
            }
            foreach (DictionaryEntry item in _userPermisAssigned)
            {
                lstPermissionsAssigned.Items.Add(new RadListDataItem((string)item.Value, item.Key));
            }
            
        }

        private void btnAddAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstPermissions.Items.Count > 0)
                {
                    // Iterates the list control's items while only the Hashtables change; the
                    // lists are rebuilt after the loop. Example: available {1,2}, assigned {3}
                    // becomes available {}, assigned {1,2,3}.
                    foreach (RadListDataItem permissionItem in lstPermissions.Items)
                    {
                        int k = (int)permissionItem.Value;
                        string v = permissionItem.Text;
                        if (_userPermisAvailable.Contains(k))
                            _userPermisAvailable.Remove(k);
                        // The Contains check is needed because Hashtable.Add throws on a duplicate
                        // key.
                        if (!_userPermisAssigned.Contains(k))
                            _userPermisAssigned.Add(k, v);
                    }
                }
            }
            catch (Exception ex)
            {
                string message = ex.Message;
            }
            UpdateListPermissions();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstPermissions.Items.Count > 0)
                {
                    // MultiExtended selection lets several items move at once; if none is
                    // selected, the loop does nothing and the lists are only rebuilt.
                    foreach (RadListDataItem permissionItem in lstPermissions.SelectedItems)
                    {
                        int k = (int)permissionItem.Value;
                        string v = permissionItem.Text;
                        if (_userPermisAvailable.Contains(k))
                            _userPermisAvailable.Remove(k);
                        if (!_userPermisAssigned.Contains(k))
                            _userPermisAssigned.Add(k, v);
                    }
                }
            }
            catch (Exception ex)
            {
                string message = ex.Message;
            }
            UpdateListPermissions();
        }

        private void lstPermissions_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // The double-click moves only the single SelectedItem, and the lists are rebuilt
                // only when one exists.
                if (lstPermissions.SelectedItem != null)
                {
                    RadListDataItem permissionItem = lstPermissions.SelectedItem;
                    int k = (int)permissionItem.Value;
                    string v = permissionItem.Text;
                    if (_userPermisAvailable.Contains(k))
                        _userPermisAvailable.Remove(k);
                    if (!_userPermisAssigned.Contains(k))
                        _userPermisAssigned.Add(k, v);
                    UpdateListPermissions();
                }
            }
            catch (Exception ex)
            {
                string message = ex.Message;
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                // Mirrors btnAdd_Click in the other direction, from the assigned table back to the
                // available one.
                if (lstPermissionsAssigned.Items.Count > 0)
                {
                    foreach (RadListDataItem permissionItem in lstPermissionsAssigned.SelectedItems)
                    {
                        int k = (int)permissionItem.Value;
                        string v = permissionItem.Text;
                        if (_userPermisAssigned.Contains(k))
                            _userPermisAssigned.Remove(k);
                        if (!_userPermisAvailable.Contains(k))
                            _userPermisAvailable.Add(k, v);
                    }
                }
            }
            catch (Exception ex)
            {
                string message = ex.Message;
            }
            UpdateListPermissions();
        }

        private void lstPermissionsAssigned_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (lstPermissionsAssigned.SelectedItem != null)
                {
                    RadListDataItem permissionItem = lstPermissionsAssigned.SelectedItem;
                    int k = (int)permissionItem.Value;
                    string v = permissionItem.Text;
                    if (_userPermisAssigned.Contains(k))
                        _userPermisAssigned.Remove(k);
                    if (!_userPermisAvailable.Contains(k))
                        _userPermisAvailable.Add(k, v);
                    UpdateListPermissions();
                }
            }
            catch (Exception ex)
            {
                string message = ex.Message;
            }
        }

        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstPermissionsAssigned.Items.Count > 0)
                {
                    // Moves every assigned permission back; for example, assigned {3}, available
                    // {} becomes assigned {}, available {3}.
                    foreach (RadListDataItem permissionItem in lstPermissionsAssigned.Items)
                    {
                        int k = (int)permissionItem.Value;
                        string v = permissionItem.Text;
                        if (_userPermisAssigned.Contains(k))
                            _userPermisAssigned.Remove(k);
                        if (!_userPermisAvailable.Contains(k))
                            _userPermisAvailable.Add(k, v);
                    }
                }
            }
            catch (Exception ex)
            {
                string message = ex.Message;
            }
            UpdateListPermissions();
        }

        private void PosConfigMain_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // KeyPreview is on, so Escape reaches the form even while a child control has
                // focus; like Cancel, this writes nothing back.
                case Keys.Escape:
                    DialogResult = DialogResult.Cancel;
                    Close();
                    break;
            }
        }

        private void btnSelectPrinter_Click(object sender, EventArgs e)
        {
            // A new PrinterSettings starts on the system default printer, not the saved one; the
            // chosen name reaches _objDbControl only through ConfigTicket.
            printDialogTicket.PrinterSettings = new PrinterSettings();
            if (printDialogTicket.ShowDialog(this) == DialogResult.OK)
            {
                tbDefaultPrinter.Text = printDialogTicket.PrinterSettings.PrinterName;
            }
        }

        private void btnChashDrawerTest_Click(object sender, EventArgs e)
        {
            // Uses the printer name in the box, which may not be saved yet.
            RawPrinterHelper.OpenCashDrawer(tbDefaultPrinter.Text);
        }

        private void btnTicketOk_Click(object sender, EventArgs e)
        {
            ConfigTicket();
        }

        private void ConfigTicket()
        {
            _objDbControl.PrintTicket = cbPrintTicket.Checked;
            _objDbControl.DefaultPrinter = tbDefaultPrinter.Text;
            // SelectedIndex is -1 when no item is selected, and that value is stored as it is.
            _objDbControl.TypePrinting = dlstTypePrinting.SelectedIndex;
            _objDbControl.ChashDrawer = cbChashDrawer.Checked;
            // Both counters are limited to 0..10 by their controls, so these conversions cannot
            // overflow.
            _objDbControl.HeaderLines = Convert.ToInt32(nudHeaderLines.Value);
            _objDbControl.Header1 = tbHeader1.Text;
            _objDbControl.Header2 = tbHeader2.Text;
            _objDbControl.Header3 = tbHeader3.Text;
            _objDbControl.Header4 = tbHeader4.Text;
            _objDbControl.Header5 = tbHeader5.Text;
            _objDbControl.FooderLines = Convert.ToInt32(nudFooderLines.Value);
            _objDbControl.Fooder1 = tbFooder1.Text;
            _objDbControl.Fooder2 = tbFooder2.Text;
        }

        private void btnElectProdSave_Click(object sender, EventArgs e)
        {
            ConfigElectronicProducts();
        }

        private void ConfigElectronicProducts()
        {
            try
            {
                // The URL is always written, even when empty. The other values are written only
                // when their box has text, so clearing a box keeps the old stored value.
                _objDbControl.Chann5Url = tbUrlService.Text;
                if (!string.IsNullOrEmpty(tbClienteId.Text))
                {
                    // Text that is too large for an int, for example 99999999999, throws
                    // OverflowException; the catch then skips every assignment after the failing
                    // one.
                    _objDbControl.Chann5ClientId = int.Parse(tbClienteId.Text);
                }
                if (!string.IsNullOrEmpty(tbStoreId.Text))
                {
                    _objDbControl.Chann5StoreId = int.Parse(tbStoreId.Text);
                }
                if (!string.IsNullOrEmpty(tbPosId.Text))
                {
                    _objDbControl.Chann5PosId = int.Parse(tbPosId.Text);
                }
                if (!string.IsNullOrEmpty(tbClerkCode.Text))
                {
                    _objDbControl.Chann5ClerkCode = tbClerkCode.Text;
                }
            }
            catch (Exception ex)
            {
            }
            // The boxes are locked again even when a parse failed, so Edit must be pressed before
            // changing them once more.
            tbUrlService.Enabled = false;
            tbClienteId.Enabled = false;
            tbPosId.Enabled = false;
            tbStoreId.Enabled = false;
            tbClerkCode.Enabled = false;
        }

        private void btnElectProdEdit_Click(object sender, EventArgs e)
        {
            // Unlocks the service boxes for typing; they stay enabled until Save or Accept runs
            // ConfigElectronicProducts.
            tbUrlService.Enabled = true;
            tbClienteId.Enabled = true;
            tbPosId.Enabled = true;
            tbStoreId.Enabled = true;
            tbClerkCode.Enabled = true;
        }
    }
}
