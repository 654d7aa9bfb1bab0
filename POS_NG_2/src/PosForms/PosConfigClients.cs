/*
 * Runs a client-management dialog with two pages: a read-only grid of clients and an edit page
 * split into general and invoicing tabs. New, Edit or a double click fills the edit page and a
 * shared Clients object. Save validates the boxes, copies them into that object, inserts or
 * updates it through the database wrapper depending on _newClient, then reloads the grid. State
 * and city are each picked as a single token in an autocomplete box, and a typed name not yet in
 * the list is added to the database. The _editClient flag tells Aceptar whether it must save
 * before closing with OK.
 */
using System;
using System.Windows.Forms;
using POS_NG_2.DBManage;
using POS_NG_2.GenericClass;
using Telerik.WinControls.UI;

namespace POS_NG_2.PosForms
{
    public partial class PosConfigClients : ShapedForm
    {
        /// <summary>
        /// Chooses insert over update in SaveClient. EditClients sets it to false, and
        /// btnNewClient_Click and a finished update set it back to true.
        /// </summary>
        private bool _newClient = true;
        private readonly dbControl _objDbControl;
        /// <summary>
        /// The client being built or edited. It is replaced by a new object on every New or Edit,
        /// and SaveClient writes the boxes into it before sending it to the database.
        /// </summary>
        private Clients client;
        /// <summary>
        /// True while the edit page holds unsaved work. Aceptar saves first when it is set and
        /// closes directly when it is not.
        /// </summary>
        private bool _editClient;

        public PosConfigClients(dbControl objDbControl)
        {
            // Stored before InitializeComponent so the database wrapper is ready for the Load
            // handler, which needs it.
            _objDbControl = objDbControl;           
            InitializeComponent();
        }

        private void PosAddClients_Load(object sender, EventArgs e)
        {
            // The grid's column indexes and names below depend on the shape of the table this call
            // returns.
            gvClients.DataSource = _objDbControl.Db.GetClients(false);

            // These indexes are the same ones EditClients reads: 1 is the name, 3 the phone and 4
            // the cell phone.
            gvClients.Columns[1].Width = 200;
            gvClients.Columns[2].Width = 200;
            gvClients.Columns[3].Width = 80;
            gvClients.Columns[4].Width = 80;

            // The hidden columns stay in each row, so EditClients can still read the billing data,
            // balance, loyalty ID and e-mail of the selected client.
            gvClients.Columns["ClientId"].IsVisible = false;
            gvClients.Columns["RFC"].IsVisible = false;
            gvClients.Columns["StreetFact"].IsVisible = false;
            gvClients.Columns["NumExteriorFact"].IsVisible = false;
            gvClients.Columns["NumInteriorFact"].IsVisible = false;
            gvClients.Columns["ColonyFact"].IsVisible = false;
            gvClients.Columns["ZipCodeFact"].IsVisible = false;
            gvClients.Columns["StateIdFact"].IsVisible = false;
            gvClients.Columns["CityIdFact"].IsVisible = false;
            gvClients.Columns["StateName"].IsVisible = false;
            gvClients.Columns["CityName"].IsVisible = false;
            gvClients.Columns["Valance"].IsVisible = false;
            gvClients.Columns["LoyaltyId"].IsVisible = false;
            gvClients.Columns["Email"].IsVisible = false;

            // acbStates
            acbStates.AutoCompleteDataSource = _objDbControl.Db.GetDataTableListStates();
            // Each state token's Value becomes its StateId, and the state and city handlers parse
            // it to load that state's cities.
            acbStates.AutoCompleteValueMember = "StateId";
            acbStates.AutoCompleteDisplayMember = "StateName";

            // acbCities
            acbCities.AutoCompleteValueMember = "CityId";
            // Only the members are set here. The city list has no source until a state token
            // exists, and then it is filtered to that state.
            acbCities.AutoCompleteDisplayMember = "CityName";

        }

        private void cbFact_CheckStateChanged(object sender, EventArgs e)
        {
            // The designer starts this tab disabled, so billing fields can be edited only while
            // the client is marked invoiceable.
            pvFacturationData.Enabled = cbFact.Checked;
        }

        private void acbStates_TextChanged(object sender, EventArgs e)
        {
            // Names are kept in upper case, so the names entered here and any new states inserted
            // are stored in upper case.
            acbStates.Text = acbStates.Text.ToUpper();
            // Acts only once the box holds exactly one token, which the '+' delimiter creates from
            // the typed text.
            if (acbStates.Items.Count == 1)
            {
                try
                {
                    // A non-null Value means the token matched a known state, so the city list is
                    // reloaded with that state's cities.
                    if (acbStates.Items[0].Value != null)
                    {
                        acbCities.AutoCompleteDataSource =
                            _objDbControl.Db.GetDataTableListCitys(int.Parse(acbStates.Items[0].Value.ToString()));
                    }
                    else
                    {
                        // A null Value means the name is not in the list. It is inserted, and the
                        // list is reloaded so the state gets an ID.
                        _objDbControl.Db.InsertState(acbStates.Items[0].Text);
                        acbStates.AutoCompleteDataSource =
                            _objDbControl.Db.GetDataTableListStates();


                    }
                }
                catch (Exception)
                {

                }
            }
        }

        private void acb_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The loop body runs only when the box already holds a token. Then any printable key
            // is blocked and the box stays at one token, while control keys such as Backspace
            // still pass so the token can be deleted. With no tokens, the loop does not run and
            // typing is allowed.
            foreach (RadTokenizedTextItem item in (sender as RadAutoCompleteBox).Items)
            {
                if (!char.IsControl(e.KeyChar))
                {
                    e.Handled = true;
                    break;
                }
            }
        }

        private void acbCitys_TextChanged(object sender, EventArgs e)
        {
            acbCities.Text = acbCities.Text.ToUpper();
            if (!string.IsNullOrEmpty(acbCities.Text))
            {
                // A city needs exactly one state token, since its ID is parsed from that token.
                // With none, the city text is cleared and focus goes back to the state box.
                if (acbStates.Items.Count == 1)
                {
                    if (acbCities.Items.Count == 1)
                    {
                        try
                        {
                            // A city token without a Value is a new name. It is inserted under the
                            // selected state's ID, and the list is reloaded so the city gets its
                            // own ID.
                            if (acbCities.Items[0].Value == null)
                            {
                                _objDbControl.Db.InsertCity(acbCities.Items[0].Text, int.Parse(acbStates.Items[0].Value.ToString()));
                                acbCities.AutoCompleteDataSource = _objDbControl.Db.GetDataTableListCitys(int.Parse(acbStates.Items[0].Value.ToString()));
                            }                                                  
                        }
                        catch (Exception)
                        {
                            
                        }
                    }                    
                }
                else
                {
                    MessageBox.Show(@"Favor de intriducir primero el campo Estado/Municipio.");
                    acbCities.Clear();
                    acbStates.Focus();
                }
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void gvClients_DoubleClick(object sender, EventArgs e)
        {
            EditClients();
        }

        /// <summary>
        /// Loads the selected row into the edit page and switches to it. Nothing happens when no
        /// row is selected. The page is cleared first, so no box keeps an earlier client's value.
        /// </summary>
        private void EditClients()
        {
            if (gvClients.SelectedRows.Count != 0)
            {
                _newClient = false;
                _editClient = true;
                // Only the first selected row is loaded.
                var row = (GridViewDataRowInfo)gvClients.SelectedRows[0];

                // Clearing first also unchecks cbFact, which disables the invoicing tab until a
                // non-empty RFC below checks it again.
                ClearClientsFields();
                client = new Clients();

                try
                {
                    // Cell 0 is read by index and holds the ID that UpdateClient uses to find the
                    // record.
                    client.ClientId = Convert.ToInt32(row.Cells[0].Value);
                }
                catch (Exception)
                {

                }
                tbCteName.Text = client.ClientName = row.Cells[1].Value.ToString();
                tbPhone.Text = client.Phone = row.Cells[3].Value.ToString();
                tbCell.Text = client.CellPhone = row.Cells[4].Value.ToString();
                rtbCorreo.Text = client.Email = row.Cells["Email"].Value.ToString();
                // These two values have no box on the form. Keeping them on the object means an
                // update writes them back unchanged, because SaveClient resets them only for new
                // clients.
                client.Valance = Convert.ToDouble(row.Cells["Valance"].Value);
                client.LoyaltyId = Convert.ToInt32(row.Cells["LoyaltyId"].Value);

                try
                {
                    client.RFC = row.Cells["RFC"].Value.ToString();
                }
                catch (Exception)
                {

                }

                // An empty RFC marks a client who is not invoiceable, so the billing fields are
                // neither loaded nor shown.
                if (!string.IsNullOrEmpty(client.RFC))
                {
                    cbFact.Checked = true;
                    tbRFC.Text = client.RFC;
                    tbStreet.Text = client.StreetFact = row.Cells["StreetFact"].Value.ToString();
                    tbNumExt.Text = client.NumExteriorFact = row.Cells["NumExteriorFact"].Value.ToString();
                    tbNumInt.Text = client.NumInteriorFact = row.Cells["NumInteriorFact"].Value.ToString();
                    tbColony.Text = client.ColonyFact = row.Cells["ColonyFact"].Value.ToString();
                    tbZipCode.Text = client.ZipCodeFact = row.Cells["ZipCodeFact"].Value.ToString();

                    try
                    {
                        client.StateIdFact = Convert.ToInt32(row.Cells["StateIdFact"].Value);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        client.CityIdFact = Convert.ToInt32(row.Cells["CityIdFact"].Value);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        // The trailing '+' is the box's delimiter, so the state name becomes one
                        // token. Because the box was cleared above, it is the only token, and its
                        // Value is used to load the city list before the city token is set.
                        acbStates.Text = acbStates.Text = row.Cells["StateName"].Value.ToString() + "+";
                        if (acbStates.Items[0].Value != null)
                        {
                            acbCities.AutoCompleteDataSource =
                                _objDbControl.Db.GetDataTableListCitys(int.Parse(acbStates.Items[0].Value.ToString()));
                        }
                    }
                    catch (Exception)
                    {

                    }
                    // Added as one token the same way, after the city list for the state has been
                    // loaded.
                    acbCities.Text = acbCities.Text = row.Cells["CityName"].Value.ToString() + "+";
                }
                pvClients.SelectedPage = pvpClientsEdit;
                pvpClientsEdit.Enabled = true;
                _newClient = false;
            }
        }

        private void btnEditClient_Click(object sender, EventArgs e)
        {
            EditClients();
        }

        private void ClearClientsFields()
        {
            tbCteName.Clear();
            tbPhone.Clear();
            tbCell.Clear();
            rtbCorreo.Clear();
            cbFact.Checked = false;
            tbRFC.Clear();
            tbStreet.Clear();
            tbNumExt.Clear();
            tbNumInt.Clear();
            tbZipCode.Clear();
            tbColony.Clear();
            // Removing the tokens lets acb_KeyPress accept typing again in both boxes.
            acbStates.Clear();
            acbCities.Clear();
        }

        private void btnNewClient_Click(object sender, EventArgs e)
        {
            ClearClientsFields();
            // A new object, so no ID, balance or billing data carries over from a client edited
            // earlier.
            client = new Clients();
            pvClients.SelectedPage = pvpClientsEdit;
            pvpClientsEdit.Enabled = true;
            // Opens on the general tab, since the invoicing tab stays disabled until cbFact is
            // checked.
            pvClientsData.SelectedPage = pvGeneralData;
            pvClientsData.Focus();
            _newClient = true;
            _editClient = true;
        }

        private void btnSaveClient_Click(object sender, EventArgs e)
        {
            // On failure, SaveClient has already shown a message and moved focus, so the edit page
            // stays open with what was typed.
            if (SaveClient())
            {                                
                gvClients.DataSource = _objDbControl.Db.GetClients(false);
                ClearClientsFields();
                pvClients.SelectedPage = pvpClientsList;
                pvpClientsEdit.Enabled = false;
                _editClient = false;                
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // With no edit in progress it closes at once. Otherwise the form stays open unless the
            // save succeeds.
            if (!_editClient || SaveClient())
            {
                DialogResult = DialogResult.OK;
                Close();
            }

        }

        private bool SaveClient()
        {
            // Checks run in order: name, then RFC and e-mail if the client is invoiceable. The
            // first one that fails shows a message, focuses its box and returns false, with the
            // fields before it already copied into client.
            if (!string.IsNullOrEmpty(tbCteName.Text))
            {
                client.ClientName = tbCteName.Text;
                client.Phone = tbPhone.Text;
                client.CellPhone = tbCell.Text;
                // A new client starts with these two values at 0. An edited one keeps those it
                // was loaded with.
                if (_newClient)
                {
                    client.Valance = 0;
                    client.LoyaltyId = 0;
                }
                client.Email = rtbCorreo.Text;

                if (cbFact.Checked)
                {
                    if (!string.IsNullOrEmpty(tbRFC.Text))
                    {
                        client.RFC = tbRFC.Text;
                    }
                    else
                    {
                        MessageBox.Show(@"El campo RFC es obigatorio.");
                        tbRFC.Focus();
                        return false;
                    }
                    if (!string.IsNullOrEmpty(rtbCorreo.Text))
                    {
                        client.Email = rtbCorreo.Text;
                    }
                    else
                    {
                        MessageBox.Show(@"Debe ingresar una dirección correo electrónico.");
                        rtbCorreo.Focus();
                        return false;
                    }
                    client.StreetFact = tbStreet.Text;
                    client.NumExteriorFact = tbNumExt.Text;
                    client.NumInteriorFact = tbNumInt.Text;

                    // An empty box leaves ColonyFact as the object already had it. For an edited
                    // client, that is the loaded value.
                    if (!string.IsNullOrEmpty(tbColony.Text))
                    {
                        client.ColonyFact = tbColony.Text;
                    }

                    client.ZipCodeFact = tbZipCode.Text;

                    // The ID is set only when exactly one token has a known Value. With a new or
                    // missing state, the object keeps its earlier StateIdFact. The city below
                    // follows the same rule.
                    if (acbStates.Items.Count == 1 && acbStates.Items[0].Value != null)
                    {
                        try
                        {
                            client.StateIdFact = int.Parse(acbStates.Items[0].Value.ToString());
                        }
                        catch (Exception)
                        {

                        }
                        
                    }

                    if (acbCities.Items.Count == 1 && acbCities.Items[0].Value != null)
                    {
                        try
                        {
                            client.CityIdFact = int.Parse(acbCities.Items[0].Value.ToString());
                        }
                        catch (Exception)
                        {

                        }
                        
                    }                    
                }
                else
                {
                    // An empty tax ID is what makes a client not invoiceable.
                    client.RFC = string.Empty;
                }
                if (_newClient)
                {
                    _objDbControl.Db.InsertClient(client);
                    MessageBox.Show(@"Cliente insertado correctamente.");
                    _editClient = false;
                    return true;
                }
                _objDbControl.Db.UpdateClient(client);
                // Resets the default, so the next save is an insert unless EditClients runs first.
                _newClient = true;
                MessageBox.Show(@"Cliente guardado correctamente.");
                _editClient = false;
                return true;
            }
            else
            {
                MessageBox.Show(@"El campo Nombre del Cliente es obigatorio.");
                tbCteName.Focus();
                return false;
            }
        }

        private void PosConfigClients_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // KeyPreview is set in the designer, so Escape reaches this handler even while a
                // child control has focus.
                case Keys.Escape:
                    DialogResult = DialogResult.Cancel;
                    Close();
                    break;
            }
        }

        private void btnCancelEdit_Click(object sender, EventArgs e)
        {
            // Discards the typed values without saving. Clearing _editClient lets Aceptar close
            // without trying to save this client.
            ClearClientsFields();
            pvClients.SelectedPage = pvpClientsList;
            pvpClientsEdit.Enabled = false;
            _editClient = false;
        }
    }
}
