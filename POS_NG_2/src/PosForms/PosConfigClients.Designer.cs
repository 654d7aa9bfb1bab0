namespace POS_NG_2.PosForms
{
    partial class PosConfigClients
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PosConfigClients));
            this.radTitleBar1 = new Telerik.WinControls.UI.RadTitleBar();
            this.roundRectShapeTitle = new Telerik.WinControls.RoundRectShape(this.components);
            this.btnCancelar = new Telerik.WinControls.UI.RadButton();
            this.btnAceptar = new Telerik.WinControls.UI.RadButton();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.tbCteName = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.pvGeneralData = new Telerik.WinControls.UI.RadPageViewPage();
            this.rtbCorreo = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel18 = new Telerik.WinControls.UI.RadLabel();
            this.cbFact = new Telerik.WinControls.UI.RadCheckBox();
            this.tbCell = new Telerik.WinControls.UI.RadTextBox();
            this.tbPhone = new Telerik.WinControls.UI.RadTextBox();
            this.pvClientsData = new Telerik.WinControls.UI.RadPageView();
            this.pvFacturationData = new Telerik.WinControls.UI.RadPageViewPage();
            this.tbRFC = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel17 = new Telerik.WinControls.UI.RadLabel();
            this.tbZipCode = new Telerik.WinControls.UI.RadTextBox();
            this.tbColony = new Telerik.WinControls.UI.RadTextBox();
            this.tbNumInt = new Telerik.WinControls.UI.RadTextBox();
            this.tbNumExt = new Telerik.WinControls.UI.RadTextBox();
            this.tbStreet = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel16 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel15 = new Telerik.WinControls.UI.RadLabel();
            this.acbStates = new Telerik.WinControls.UI.RadAutoCompleteBox();
            this.acbCities = new Telerik.WinControls.UI.RadAutoCompleteBox();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel14 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel13 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.pvClients = new Telerik.WinControls.UI.RadPageView();
            this.pvpClientsList = new Telerik.WinControls.UI.RadPageViewPage();
            this.btnEditClient = new Telerik.WinControls.UI.RadButton();
            this.btnNewClient = new Telerik.WinControls.UI.RadButton();
            this.gvClients = new Telerik.WinControls.UI.RadGridView();
            this.pvpClientsEdit = new Telerik.WinControls.UI.RadPageViewPage();
            this.btnCancelEdit = new Telerik.WinControls.UI.RadButton();
            this.btnSaveClient = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radTitleBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAceptar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCteName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            this.pvGeneralData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rtbCorreo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pvClientsData)).BeginInit();
            this.pvClientsData.SuspendLayout();
            this.pvFacturationData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbRFC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbZipCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbColony)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNumInt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNumExt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.acbStates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.acbCities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pvClients)).BeginInit();
            this.pvClients.SuspendLayout();
            this.pvpClientsList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNewClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClients.MasterTemplate)).BeginInit();
            this.pvpClientsEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSaveClient)).BeginInit();
            this.SuspendLayout();
            // 
            // radTitleBar1
            // 
            this.radTitleBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.radTitleBar1.Location = new System.Drawing.Point(1, 1);
            this.radTitleBar1.Name = "radTitleBar1";
            this.radTitleBar1.RootElement.ApplyShapeToControl = true;
            this.radTitleBar1.RootElement.Shape = this.roundRectShapeTitle;
            this.radTitleBar1.Size = new System.Drawing.Size(937, 23);
            this.radTitleBar1.TabIndex = 0;
            this.radTitleBar1.TabStop = false;
            this.radTitleBar1.Text = "Clientes";
            // 
            // roundRectShapeTitle
            // 
            this.roundRectShapeTitle.BottomLeftRounded = false;
            this.roundRectShapeTitle.BottomRightRounded = false;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.Location = new System.Drawing.Point(817, 463);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(110, 24);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnAceptar
            // 
            this.btnAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAceptar.Location = new System.Drawing.Point(692, 463);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(110, 24);
            this.btnAceptar.TabIndex = 1;
            this.btnAceptar.Text = "&Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(5, 8);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(48, 18);
            this.radLabel1.TabIndex = 5;
            this.radLabel1.Text = "Nombre";
            // 
            // tbCteName
            // 
            this.tbCteName.Location = new System.Drawing.Point(70, 7);
            this.tbCteName.Name = "tbCteName";
            this.tbCteName.Size = new System.Drawing.Size(380, 20);
            this.tbCteName.TabIndex = 0;
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(5, 46);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(50, 18);
            this.radLabel3.TabIndex = 6;
            this.radLabel3.Text = "Teléfono";
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(5, 88);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(41, 18);
            this.radLabel4.TabIndex = 6;
            this.radLabel4.Text = "Celular";
            // 
            // radLabel5
            // 
            this.radLabel5.Location = new System.Drawing.Point(5, 176);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(58, 18);
            this.radLabel5.TabIndex = 6;
            this.radLabel5.Text = "Facturable";
            // 
            // radLabel6
            // 
            this.radLabel6.Location = new System.Drawing.Point(5, 218);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(55, 18);
            this.radLabel6.TabIndex = 6;
            this.radLabel6.Text = "radLabel6";
            this.radLabel6.Visible = false;
            // 
            // radLabel7
            // 
            this.radLabel7.Location = new System.Drawing.Point(5, 260);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new System.Drawing.Size(55, 18);
            this.radLabel7.TabIndex = 6;
            this.radLabel7.Text = "radLabel7";
            this.radLabel7.Visible = false;
            // 
            // pvGeneralData
            // 
            this.pvGeneralData.Controls.Add(this.rtbCorreo);
            this.pvGeneralData.Controls.Add(this.radLabel18);
            this.pvGeneralData.Controls.Add(this.cbFact);
            this.pvGeneralData.Controls.Add(this.tbCell);
            this.pvGeneralData.Controls.Add(this.tbPhone);
            this.pvGeneralData.Controls.Add(this.radLabel1);
            this.pvGeneralData.Controls.Add(this.tbCteName);
            this.pvGeneralData.Controls.Add(this.radLabel3);
            this.pvGeneralData.Controls.Add(this.radLabel4);
            this.pvGeneralData.Controls.Add(this.radLabel5);
            this.pvGeneralData.Controls.Add(this.radLabel6);
            this.pvGeneralData.Controls.Add(this.radLabel7);
            this.pvGeneralData.ItemSize = new System.Drawing.SizeF(88F, 28F);
            this.pvGeneralData.Location = new System.Drawing.Point(10, 37);
            this.pvGeneralData.Name = "pvGeneralData";
            this.pvGeneralData.Size = new System.Drawing.Size(605, 342);
            this.pvGeneralData.Text = "Datos Clientes";
            // 
            // rtbCorreo
            // 
            this.rtbCorreo.Location = new System.Drawing.Point(70, 127);
            this.rtbCorreo.Name = "rtbCorreo";
            this.rtbCorreo.Size = new System.Drawing.Size(142, 20);
            this.rtbCorreo.TabIndex = 7;
            // 
            // radLabel18
            // 
            this.radLabel18.Location = new System.Drawing.Point(5, 128);
            this.radLabel18.Name = "radLabel18";
            this.radLabel18.Size = new System.Drawing.Size(40, 18);
            this.radLabel18.TabIndex = 8;
            this.radLabel18.Text = "Correo";
            // 
            // cbFact
            // 
            this.cbFact.Location = new System.Drawing.Point(70, 176);
            this.cbFact.Name = "cbFact";
            this.cbFact.Size = new System.Drawing.Size(15, 15);
            this.cbFact.TabIndex = 4;
            this.cbFact.CheckStateChanged += new System.EventHandler(this.cbFact_CheckStateChanged);
            // 
            // tbCell
            // 
            this.tbCell.Location = new System.Drawing.Point(70, 87);
            this.tbCell.Name = "tbCell";
            this.tbCell.Size = new System.Drawing.Size(142, 20);
            this.tbCell.TabIndex = 3;
            // 
            // tbPhone
            // 
            this.tbPhone.Location = new System.Drawing.Point(70, 45);
            this.tbPhone.Name = "tbPhone";
            this.tbPhone.Size = new System.Drawing.Size(142, 20);
            this.tbPhone.TabIndex = 2;
            // 
            // pvClientsData
            // 
            this.pvClientsData.Controls.Add(this.pvGeneralData);
            this.pvClientsData.Controls.Add(this.pvFacturationData);
            this.pvClientsData.DefaultPage = this.pvGeneralData;
            this.pvClientsData.EnableGestures = false;
            this.pvClientsData.Location = new System.Drawing.Point(0, -1);
            this.pvClientsData.Name = "pvClientsData";
            this.pvClientsData.SelectedPage = this.pvGeneralData;
            this.pvClientsData.ShowItemToolTips = false;
            this.pvClientsData.Size = new System.Drawing.Size(626, 390);
            this.pvClientsData.TabIndex = 0;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.pvClientsData.GetChildAt(0))).StripButtons = ((Telerik.WinControls.UI.StripViewButtons)(-1));
            // 
            // pvFacturationData
            // 
            this.pvFacturationData.Controls.Add(this.tbRFC);
            this.pvFacturationData.Controls.Add(this.radLabel17);
            this.pvFacturationData.Controls.Add(this.tbZipCode);
            this.pvFacturationData.Controls.Add(this.tbColony);
            this.pvFacturationData.Controls.Add(this.tbNumInt);
            this.pvFacturationData.Controls.Add(this.tbNumExt);
            this.pvFacturationData.Controls.Add(this.tbStreet);
            this.pvFacturationData.Controls.Add(this.radLabel16);
            this.pvFacturationData.Controls.Add(this.radLabel15);
            this.pvFacturationData.Controls.Add(this.acbStates);
            this.pvFacturationData.Controls.Add(this.acbCities);
            this.pvFacturationData.Controls.Add(this.radLabel8);
            this.pvFacturationData.Controls.Add(this.radLabel14);
            this.pvFacturationData.Controls.Add(this.radLabel9);
            this.pvFacturationData.Controls.Add(this.radLabel12);
            this.pvFacturationData.Controls.Add(this.radLabel13);
            this.pvFacturationData.Controls.Add(this.radLabel11);
            this.pvFacturationData.Controls.Add(this.radLabel10);
            this.pvFacturationData.Enabled = false;
            this.pvFacturationData.ItemSize = new System.Drawing.SizeF(106F, 28F);
            this.pvFacturationData.Location = new System.Drawing.Point(10, 37);
            this.pvFacturationData.Name = "pvFacturationData";
            this.pvFacturationData.Size = new System.Drawing.Size(605, 342);
            this.pvFacturationData.Text = "Datos Facturación";
            // 
            // tbRFC
            // 
            this.tbRFC.Location = new System.Drawing.Point(111, 7);
            this.tbRFC.Name = "tbRFC";
            this.tbRFC.Size = new System.Drawing.Size(222, 20);
            this.tbRFC.TabIndex = 0;
            // 
            // radLabel17
            // 
            this.radLabel17.Location = new System.Drawing.Point(11, 8);
            this.radLabel17.Name = "radLabel17";
            this.radLabel17.Size = new System.Drawing.Size(25, 18);
            this.radLabel17.TabIndex = 19;
            this.radLabel17.Text = "RFC";
            // 
            // tbZipCode
            // 
            this.tbZipCode.Location = new System.Drawing.Point(111, 137);
            this.tbZipCode.Name = "tbZipCode";
            this.tbZipCode.Size = new System.Drawing.Size(98, 20);
            this.tbZipCode.TabIndex = 5;
            // 
            // tbColony
            // 
            this.tbColony.Location = new System.Drawing.Point(111, 111);
            this.tbColony.Name = "tbColony";
            this.tbColony.Size = new System.Drawing.Size(333, 20);
            this.tbColony.TabIndex = 4;
            // 
            // tbNumInt
            // 
            this.tbNumInt.Location = new System.Drawing.Point(111, 85);
            this.tbNumInt.Name = "tbNumInt";
            this.tbNumInt.Size = new System.Drawing.Size(98, 20);
            this.tbNumInt.TabIndex = 3;
            // 
            // tbNumExt
            // 
            this.tbNumExt.Location = new System.Drawing.Point(111, 59);
            this.tbNumExt.Name = "tbNumExt";
            this.tbNumExt.Size = new System.Drawing.Size(98, 20);
            this.tbNumExt.TabIndex = 2;
            // 
            // tbStreet
            // 
            this.tbStreet.Location = new System.Drawing.Point(111, 33);
            this.tbStreet.Name = "tbStreet";
            this.tbStreet.Size = new System.Drawing.Size(333, 20);
            this.tbStreet.TabIndex = 1;
            // 
            // radLabel16
            // 
            this.radLabel16.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel16.Location = new System.Drawing.Point(117, 239);
            this.radLabel16.Name = "radLabel16";
            this.radLabel16.Size = new System.Drawing.Size(183, 15);
            this.radLabel16.TabIndex = 25;
            this.radLabel16.Text = "Para agregar una ciudad nueva presione '+'";
            // 
            // radLabel15
            // 
            this.radLabel15.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel15.Location = new System.Drawing.Point(117, 189);
            this.radLabel15.Name = "radLabel15";
            this.radLabel15.Size = new System.Drawing.Size(179, 15);
            this.radLabel15.TabIndex = 16;
            this.radLabel15.Text = "Para agregar un estado nuevo presione '+'";
            // 
            // acbStates
            // 
            this.acbStates.Delimiter = '+';
            this.acbStates.Location = new System.Drawing.Point(111, 163);
            this.acbStates.Name = "acbStates";
            this.acbStates.Size = new System.Drawing.Size(222, 26);
            this.acbStates.TabIndex = 6;
            this.acbStates.TextChanged += new System.EventHandler(this.acbStates_TextChanged);
            this.acbStates.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.acb_KeyPress);
            // 
            // acbCities
            // 
            this.acbCities.Delimiter = '+';
            this.acbCities.Location = new System.Drawing.Point(111, 210);
            this.acbCities.Name = "acbCities";
            this.acbCities.Size = new System.Drawing.Size(222, 26);
            this.acbCities.TabIndex = 7;
            this.acbCities.TextChanged += new System.EventHandler(this.acbCitys_TextChanged);
            this.acbCities.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.acb_KeyPress);
            // 
            // radLabel8
            // 
            this.radLabel8.Location = new System.Drawing.Point(11, 33);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Size = new System.Drawing.Size(30, 18);
            this.radLabel8.TabIndex = 18;
            this.radLabel8.Text = "Calle";
            // 
            // radLabel14
            // 
            this.radLabel14.Location = new System.Drawing.Point(11, 214);
            this.radLabel14.Name = "radLabel14";
            this.radLabel14.Size = new System.Drawing.Size(41, 18);
            this.radLabel14.TabIndex = 24;
            this.radLabel14.Text = "Ciudad";
            // 
            // radLabel9
            // 
            this.radLabel9.Location = new System.Drawing.Point(11, 59);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Size = new System.Drawing.Size(74, 18);
            this.radLabel9.TabIndex = 19;
            this.radLabel9.Text = "Num. Exterior";
            // 
            // radLabel12
            // 
            this.radLabel12.Location = new System.Drawing.Point(11, 138);
            this.radLabel12.Name = "radLabel12";
            this.radLabel12.Size = new System.Drawing.Size(76, 18);
            this.radLabel12.TabIndex = 20;
            this.radLabel12.Text = "Código Postal";
            // 
            // radLabel13
            // 
            this.radLabel13.Location = new System.Drawing.Point(11, 168);
            this.radLabel13.Name = "radLabel13";
            this.radLabel13.Size = new System.Drawing.Size(94, 18);
            this.radLabel13.TabIndex = 23;
            this.radLabel13.Text = "Estado/Municipio";
            // 
            // radLabel11
            // 
            this.radLabel11.Location = new System.Drawing.Point(11, 111);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.Size = new System.Drawing.Size(44, 18);
            this.radLabel11.TabIndex = 21;
            this.radLabel11.Text = "Colonia";
            // 
            // radLabel10
            // 
            this.radLabel10.Location = new System.Drawing.Point(11, 85);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Size = new System.Drawing.Size(73, 18);
            this.radLabel10.TabIndex = 22;
            this.radLabel10.Text = "Num. Interior";
            // 
            // pvClients
            // 
            this.pvClients.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pvClients.Controls.Add(this.pvpClientsList);
            this.pvClients.Controls.Add(this.pvpClientsEdit);
            this.pvClients.DefaultPage = this.pvpClientsList;
            this.pvClients.Location = new System.Drawing.Point(3, 25);
            this.pvClients.Name = "pvClients";
            this.pvClients.SelectedPage = this.pvpClientsEdit;
            this.pvClients.Size = new System.Drawing.Size(935, 432);
            this.pvClients.TabIndex = 3;
            this.pvClients.ViewMode = Telerik.WinControls.UI.PageViewMode.Backstage;
            // 
            // pvpClientsList
            // 
            this.pvpClientsList.Controls.Add(this.btnEditClient);
            this.pvpClientsList.Controls.Add(this.btnNewClient);
            this.pvpClientsList.Controls.Add(this.gvClients);
            this.pvpClientsList.ItemSize = new System.Drawing.SizeF(85F, 45F);
            this.pvpClientsList.Location = new System.Drawing.Point(305, 4);
            this.pvpClientsList.Name = "pvpClientsList";
            this.pvpClientsList.Size = new System.Drawing.Size(626, 424);
            this.pvpClientsList.Text = "Lista Clientes";
            // 
            // btnEditClient
            // 
            this.btnEditClient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditClient.Location = new System.Drawing.Point(116, 394);
            this.btnEditClient.Name = "btnEditClient";
            this.btnEditClient.Size = new System.Drawing.Size(110, 24);
            this.btnEditClient.TabIndex = 3;
            this.btnEditClient.Text = "&Editar";
            this.btnEditClient.Click += new System.EventHandler(this.btnEditClient_Click);
            // 
            // btnNewClient
            // 
            this.btnNewClient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNewClient.Location = new System.Drawing.Point(0, 394);
            this.btnNewClient.Name = "btnNewClient";
            this.btnNewClient.Size = new System.Drawing.Size(110, 24);
            this.btnNewClient.TabIndex = 2;
            this.btnNewClient.Text = "&Nuevo";
            this.btnNewClient.Click += new System.EventHandler(this.btnNewClient_Click);
            // 
            // gvClients
            // 
            this.gvClients.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gvClients.Location = new System.Drawing.Point(0, 2);
            this.gvClients.MasterTemplate.AllowAddNewRow = false;
            this.gvClients.MasterTemplate.AllowColumnReorder = false;
            this.gvClients.MasterTemplate.AllowColumnResize = false;
            this.gvClients.MasterTemplate.AllowDeleteRow = false;
            this.gvClients.MasterTemplate.AllowDragToGroup = false;
            this.gvClients.MasterTemplate.AllowEditRow = false;
            this.gvClients.MasterTemplate.AllowRowResize = false;
            this.gvClients.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.gvClients.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gvClients.Name = "gvClients";
            this.gvClients.ReadOnly = true;
            this.gvClients.Size = new System.Drawing.Size(626, 386);
            this.gvClients.TabIndex = 0;
            this.gvClients.Text = "radGridView1";
            this.gvClients.DoubleClick += new System.EventHandler(this.gvClients_DoubleClick);
            // 
            // pvpClientsEdit
            // 
            this.pvpClientsEdit.Controls.Add(this.btnCancelEdit);
            this.pvpClientsEdit.Controls.Add(this.btnSaveClient);
            this.pvpClientsEdit.Controls.Add(this.pvClientsData);
            this.pvpClientsEdit.Enabled = false;
            this.pvpClientsEdit.ItemSize = new System.Drawing.SizeF(85F, 45F);
            this.pvpClientsEdit.Location = new System.Drawing.Point(305, 4);
            this.pvpClientsEdit.Name = "pvpClientsEdit";
            this.pvpClientsEdit.Size = new System.Drawing.Size(626, 424);
            this.pvpClientsEdit.Text = "Edición";
            // 
            // btnCancelEdit
            // 
            this.btnCancelEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelEdit.Location = new System.Drawing.Point(116, 396);
            this.btnCancelEdit.Name = "btnCancelEdit";
            this.btnCancelEdit.Size = new System.Drawing.Size(110, 24);
            this.btnCancelEdit.TabIndex = 27;
            this.btnCancelEdit.Text = "Cancelar &Edición";
            this.btnCancelEdit.Click += new System.EventHandler(this.btnCancelEdit_Click);
            // 
            // btnSaveClient
            // 
            this.btnSaveClient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveClient.Location = new System.Drawing.Point(0, 396);
            this.btnSaveClient.Name = "btnSaveClient";
            this.btnSaveClient.Size = new System.Drawing.Size(110, 24);
            this.btnSaveClient.TabIndex = 26;
            this.btnSaveClient.Text = "Guardar";
            this.btnSaveClient.Click += new System.EventHandler(this.btnSaveClient_Click);
            // 
            // PosConfigClients
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(939, 497);
            this.Controls.Add(this.pvClients);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.radTitleBar1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PosConfigClients";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Clientes";
            this.Load += new System.EventHandler(this.PosAddClients_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PosConfigClients_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.radTitleBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAceptar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCteName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            this.pvGeneralData.ResumeLayout(false);
            this.pvGeneralData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rtbCorreo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pvClientsData)).EndInit();
            this.pvClientsData.ResumeLayout(false);
            this.pvFacturationData.ResumeLayout(false);
            this.pvFacturationData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbRFC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbZipCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbColony)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNumInt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNumExt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.acbStates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.acbCities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pvClients)).EndInit();
            this.pvClients.ResumeLayout(false);
            this.pvpClientsList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnEditClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNewClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClients.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClients)).EndInit();
            this.pvpClientsEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSaveClient)).EndInit();
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.UI.RadTitleBar radTitleBar1;
        private Telerik.WinControls.RoundRectShape roundRectShapeTitle;
        private Telerik.WinControls.UI.RadButton btnCancelar;
        private Telerik.WinControls.UI.RadButton btnAceptar;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadTextBox tbCteName;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadPageViewPage pvGeneralData;
        private Telerik.WinControls.UI.RadPageView pvClientsData;
        private Telerik.WinControls.UI.RadCheckBox cbFact;
        private Telerik.WinControls.UI.RadTextBox tbCell;
        private Telerik.WinControls.UI.RadTextBox tbPhone;
        private Telerik.WinControls.UI.RadPageViewPage pvFacturationData;
        private Telerik.WinControls.UI.RadTextBox tbZipCode;
        private Telerik.WinControls.UI.RadTextBox tbColony;
        private Telerik.WinControls.UI.RadTextBox tbNumInt;
        private Telerik.WinControls.UI.RadTextBox tbNumExt;
        private Telerik.WinControls.UI.RadTextBox tbStreet;
        private Telerik.WinControls.UI.RadLabel radLabel16;
        private Telerik.WinControls.UI.RadLabel radLabel15;
        private Telerik.WinControls.UI.RadAutoCompleteBox acbStates;
        private Telerik.WinControls.UI.RadAutoCompleteBox acbCities;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadLabel radLabel14;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private Telerik.WinControls.UI.RadLabel radLabel12;
        private Telerik.WinControls.UI.RadLabel radLabel13;
        private Telerik.WinControls.UI.RadLabel radLabel11;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private Telerik.WinControls.UI.RadTextBox tbRFC;
        private Telerik.WinControls.UI.RadLabel radLabel17;
        private Telerik.WinControls.UI.RadPageView pvClients;
        private Telerik.WinControls.UI.RadPageViewPage pvpClientsList;
        private Telerik.WinControls.UI.RadGridView gvClients;
        private Telerik.WinControls.UI.RadPageViewPage pvpClientsEdit;
        private Telerik.WinControls.UI.RadButton btnSaveClient;
        private Telerik.WinControls.UI.RadButton btnNewClient;
        private Telerik.WinControls.UI.RadButton btnEditClient;
        private Telerik.WinControls.UI.RadButton btnCancelEdit;
        private Telerik.WinControls.UI.RadTextBox rtbCorreo;
        private Telerik.WinControls.UI.RadLabel radLabel18;
    }
}
