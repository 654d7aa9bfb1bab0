namespace POS_NG_2.PosForms
{
    partial class PosConfigMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PosConfigMain));
            this.radTitleBar1 = new Telerik.WinControls.UI.RadTitleBar();
            this.roundRectShapeTitle = new Telerik.WinControls.RoundRectShape(this.components);
            this.pvConfiguration = new Telerik.WinControls.UI.RadPageView();
            this.pvpConfiguration = new Telerik.WinControls.UI.RadPageViewPage();
            this.radLabel33 = new Telerik.WinControls.UI.RadLabel();
            this.nudBlockScrean = new System.Windows.Forms.NumericUpDown();
            this.radLabel32 = new Telerik.WinControls.UI.RadLabel();
            this.btnConfigApply = new Telerik.WinControls.UI.RadButton();
            this.btnAddLogo = new Telerik.WinControls.UI.RadButton();
            this.tbImaLogoPath = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.pImaLogo = new Telerik.WinControls.UI.RadPanel();
            this.pvpClerks = new Telerik.WinControls.UI.RadPageViewPage();
            this.pvClerks = new Telerik.WinControls.UI.RadPageView();
            this.pvpClerkList = new Telerik.WinControls.UI.RadPageViewPage();
            this.btnEditClerk = new Telerik.WinControls.UI.RadButton();
            this.btnNewClerk = new Telerik.WinControls.UI.RadButton();
            this.gvClerks = new Telerik.WinControls.UI.RadGridView();
            this.pvpClerkUpdate = new Telerik.WinControls.UI.RadPageViewPage();
            this.btnCancelClerks = new Telerik.WinControls.UI.RadButton();
            this.tbClerkName = new Telerik.WinControls.UI.RadTextBox();
            this.btnSaveClerks = new Telerik.WinControls.UI.RadButton();
            this.radLabel16 = new Telerik.WinControls.UI.RadLabel();
            this.tbClerkPass = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel14 = new Telerik.WinControls.UI.RadLabel();
            this.lstPermissions = new Telerik.WinControls.UI.RadListControl();
            this.tbClerkPassConfirm = new Telerik.WinControls.UI.RadTextBox();
            this.lstPermissionsAssigned = new Telerik.WinControls.UI.RadListControl();
            this.btnAddAll = new Telerik.WinControls.UI.RadButton();
            this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
            this.btnRemoveAll = new Telerik.WinControls.UI.RadButton();
            this.btnRemove = new Telerik.WinControls.UI.RadButton();
            this.btnAdd = new Telerik.WinControls.UI.RadButton();
            this.tbClerkUser = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel13 = new Telerik.WinControls.UI.RadLabel();
            this.pvpTicket = new Telerik.WinControls.UI.RadPageViewPage();
            this.btnTicketOk = new Telerik.WinControls.UI.RadButton();
            this.TicketIma = new Telerik.WinControls.UI.RadPanel();
            this.tbHeader5 = new Telerik.WinControls.UI.RadTextBox();
            this.tbFooder2 = new Telerik.WinControls.UI.RadTextBox();
            this.tbHeader4 = new Telerik.WinControls.UI.RadTextBox();
            this.tbFooder1 = new Telerik.WinControls.UI.RadTextBox();
            this.tbHeader3 = new Telerik.WinControls.UI.RadTextBox();
            this.tbHeader2 = new Telerik.WinControls.UI.RadTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbHeader1 = new Telerik.WinControls.UI.RadTextBox();
            this.nudFooderLines = new System.Windows.Forms.NumericUpDown();
            this.nudHeaderLines = new System.Windows.Forms.NumericUpDown();
            this.btnSelectPrinter = new Telerik.WinControls.UI.RadButton();
            this.tbDefaultPrinter = new Telerik.WinControls.UI.RadTextBox();
            this.cbChashDrawer = new Telerik.WinControls.UI.RadCheckBox();
            this.dlstTypePrinting = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.btnChashDrawerTest = new Telerik.WinControls.UI.RadButton();
            this.radLabel15 = new Telerik.WinControls.UI.RadLabel();
            this.cbPrintTicket = new Telerik.WinControls.UI.RadCheckBox();
            this.pvpElectronicProd = new Telerik.WinControls.UI.RadPageViewPage();
            this.radLabel22 = new Telerik.WinControls.UI.RadLabel();
            this.btnElectProdEdit = new Telerik.WinControls.UI.RadButton();
            this.radLabel21 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel20 = new Telerik.WinControls.UI.RadLabel();
            this.btnElectProdSave = new Telerik.WinControls.UI.RadButton();
            this.radLabel19 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel18 = new Telerik.WinControls.UI.RadLabel();
            this.tbClerkCode = new Telerik.WinControls.UI.RadTextBox();
            this.tbUrlService = new Telerik.WinControls.UI.RadTextBox();
            this.tbPosId = new Telerik.WinControls.UI.RadTextBox();
            this.tbClienteId = new Telerik.WinControls.UI.RadTextBox();
            this.tbStoreId = new Telerik.WinControls.UI.RadTextBox();
            this.btnAceptar = new Telerik.WinControls.UI.RadButton();
            this.btnCancelar = new Telerik.WinControls.UI.RadButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.radTitleBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pvConfiguration)).BeginInit();
            this.pvConfiguration.SuspendLayout();
            this.pvpConfiguration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBlockScrean)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnConfigApply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbImaLogoPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pImaLogo)).BeginInit();
            this.pvpClerks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pvClerks)).BeginInit();
            this.pvClerks.SuspendLayout();
            this.pvpClerkList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditClerk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNewClerk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClerks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClerks.MasterTemplate)).BeginInit();
            this.pvpClerkUpdate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelClerks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbClerkName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSaveClerks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbClerkPass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstPermissions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbClerkPassConfirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstPermissionsAssigned)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemoveAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbClerkUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel13)).BeginInit();
            this.pvpTicket.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnTicketOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TicketIma)).BeginInit();
            this.TicketIma.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbHeader5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFooder2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbHeader4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFooder1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbHeader3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbHeader2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbHeader1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFooderLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeaderLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectPrinter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDefaultPrinter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbChashDrawer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dlstTypePrinting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChashDrawerTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrintTicket)).BeginInit();
            this.pvpElectronicProd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnElectProdEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnElectProdSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbClerkCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbUrlService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPosId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbClienteId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbStoreId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAceptar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelar)).BeginInit();
            this.SuspendLayout();
            // 
            // radTitleBar1
            // 
            this.radTitleBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radTitleBar1.Location = new System.Drawing.Point(1, 1);
            this.radTitleBar1.Name = "radTitleBar1";
            this.radTitleBar1.RootElement.ApplyShapeToControl = true;
            this.radTitleBar1.RootElement.Shape = this.roundRectShapeTitle;
            this.radTitleBar1.Size = new System.Drawing.Size(928, 23);
            this.radTitleBar1.TabIndex = 0;
            this.radTitleBar1.TabStop = false;
            this.radTitleBar1.Text = "Configuración";
            // 
            // roundRectShapeTitle
            // 
            this.roundRectShapeTitle.BottomLeftRounded = false;
            this.roundRectShapeTitle.BottomRightRounded = false;
            // 
            // pvConfiguration
            // 
            this.pvConfiguration.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pvConfiguration.Controls.Add(this.pvpConfiguration);
            this.pvConfiguration.Controls.Add(this.pvpClerks);
            this.pvConfiguration.Controls.Add(this.pvpTicket);
            this.pvConfiguration.Controls.Add(this.pvpElectronicProd);
            this.pvConfiguration.EnableGestures = false;
            this.pvConfiguration.Location = new System.Drawing.Point(1, 25);
            this.pvConfiguration.Name = "pvConfiguration";
            this.pvConfiguration.SelectedPage = this.pvpConfiguration;
            this.pvConfiguration.ShowItemToolTips = false;
            this.pvConfiguration.Size = new System.Drawing.Size(927, 406);
            this.pvConfiguration.TabIndex = 0;
            this.pvConfiguration.ViewMode = Telerik.WinControls.UI.PageViewMode.Backstage;
            // 
            // pvpConfiguration
            // 
            this.pvpConfiguration.Controls.Add(this.radLabel33);
            this.pvpConfiguration.Controls.Add(this.nudBlockScrean);
            this.pvpConfiguration.Controls.Add(this.radLabel32);
            this.pvpConfiguration.Controls.Add(this.btnConfigApply);
            this.pvpConfiguration.Controls.Add(this.btnAddLogo);
            this.pvpConfiguration.Controls.Add(this.tbImaLogoPath);
            this.pvpConfiguration.Controls.Add(this.radLabel1);
            this.pvpConfiguration.Controls.Add(this.pImaLogo);
            this.pvpConfiguration.ItemSize = new System.Drawing.SizeF(138F, 45F);
            this.pvpConfiguration.Location = new System.Drawing.Point(305, 4);
            this.pvpConfiguration.Name = "pvpConfiguration";
            this.pvpConfiguration.Size = new System.Drawing.Size(618, 398);
            this.pvpConfiguration.Text = "Configuración";
            // 
            // radLabel33
            // 
            this.radLabel33.Location = new System.Drawing.Point(172, 154);
            this.radLabel33.Name = "radLabel33";
            this.radLabel33.Size = new System.Drawing.Size(28, 18);
            this.radLabel33.TabIndex = 29;
            this.radLabel33.Text = "min.";
            // 
            // nudBlockScrean
            // 
            this.nudBlockScrean.Location = new System.Drawing.Point(119, 153);
            this.nudBlockScrean.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudBlockScrean.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudBlockScrean.Name = "nudBlockScrean";
            this.nudBlockScrean.Size = new System.Drawing.Size(47, 22);
            this.nudBlockScrean.TabIndex = 29;
            this.nudBlockScrean.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // radLabel32
            // 
            this.radLabel32.Location = new System.Drawing.Point(3, 154);
            this.radLabel32.Name = "radLabel32";
            this.radLabel32.Size = new System.Drawing.Size(106, 18);
            this.radLabel32.TabIndex = 28;
            this.radLabel32.Text = "Bloqueo de Pantalla";
            // 
            // btnConfigApply
            // 
            this.btnConfigApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfigApply.Location = new System.Drawing.Point(3, 371);
            this.btnConfigApply.Name = "btnConfigApply";
            this.btnConfigApply.Size = new System.Drawing.Size(110, 24);
            this.btnConfigApply.TabIndex = 25;
            this.btnConfigApply.Text = "&Aplicar";
            this.btnConfigApply.Click += new System.EventHandler(this.btnConfigApply_Click);
            // 
            // btnAddLogo
            // 
            this.btnAddLogo.Location = new System.Drawing.Point(530, 11);
            this.btnAddLogo.Name = "btnAddLogo";
            this.btnAddLogo.Size = new System.Drawing.Size(74, 24);
            this.btnAddLogo.TabIndex = 24;
            this.btnAddLogo.Text = "&Buscar ...";
            this.btnAddLogo.Click += new System.EventHandler(this.btnAddLogo_Click);
            // 
            // tbImaLogoPath
            // 
            this.tbImaLogoPath.Location = new System.Drawing.Point(52, 13);
            this.tbImaLogoPath.Name = "tbImaLogoPath";
            this.tbImaLogoPath.ReadOnly = true;
            this.tbImaLogoPath.Size = new System.Drawing.Size(472, 20);
            this.tbImaLogoPath.TabIndex = 23;
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(3, 14);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(41, 18);
            this.radLabel1.TabIndex = 22;
            this.radLabel1.Text = "Banner";
            // 
            // pImaLogo
            // 
            this.pImaLogo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pImaLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pImaLogo.Location = new System.Drawing.Point(52, 39);
            this.pImaLogo.Name = "pImaLogo";
            this.pImaLogo.Size = new System.Drawing.Size(497, 100);
            this.pImaLogo.TabIndex = 21;
            this.pImaLogo.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pImaLogo_MouseDoubleClick);
            // 
            // pvpClerks
            // 
            this.pvpClerks.Controls.Add(this.pvClerks);
            this.pvpClerks.ItemSize = new System.Drawing.SizeF(138F, 45F);
            this.pvpClerks.Location = new System.Drawing.Point(305, 4);
            this.pvpClerks.Name = "pvpClerks";
            this.pvpClerks.Size = new System.Drawing.Size(618, 398);
            this.pvpClerks.Text = "Cajeros";
            // 
            // pvClerks
            // 
            this.pvClerks.Controls.Add(this.pvpClerkList);
            this.pvClerks.Controls.Add(this.pvpClerkUpdate);
            this.pvClerks.DefaultPage = this.pvpClerkList;
            this.pvClerks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pvClerks.EnableGestures = false;
            this.pvClerks.Location = new System.Drawing.Point(0, 0);
            this.pvClerks.Name = "pvClerks";
            this.pvClerks.SelectedPage = this.pvpClerkList;
            this.pvClerks.ShowItemToolTips = false;
            this.pvClerks.Size = new System.Drawing.Size(618, 398);
            this.pvClerks.TabIndex = 22;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.pvClerks.GetChildAt(0))).StripButtons = Telerik.WinControls.UI.StripViewButtons.All;
            // 
            // pvpClerkList
            // 
            this.pvpClerkList.AllowDrop = true;
            this.pvpClerkList.AutoScroll = true;
            this.pvpClerkList.Controls.Add(this.btnEditClerk);
            this.pvpClerkList.Controls.Add(this.btnNewClerk);
            this.pvpClerkList.Controls.Add(this.gvClerks);
            this.pvpClerkList.ItemSize = new System.Drawing.SizeF(94F, 28F);
            this.pvpClerkList.Location = new System.Drawing.Point(10, 37);
            this.pvpClerkList.Name = "pvpClerkList";
            this.pvpClerkList.Size = new System.Drawing.Size(597, 350);
            this.pvpClerkList.Text = "Lista de Cajeros";
            // 
            // btnEditClerk
            // 
            this.btnEditClerk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditClerk.Location = new System.Drawing.Point(119, 323);
            this.btnEditClerk.Name = "btnEditClerk";
            this.btnEditClerk.Size = new System.Drawing.Size(110, 24);
            this.btnEditClerk.TabIndex = 3;
            this.btnEditClerk.Text = "&Editar";
            this.btnEditClerk.Click += new System.EventHandler(this.btnEditClerk_Click);
            // 
            // btnNewClerk
            // 
            this.btnNewClerk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNewClerk.Location = new System.Drawing.Point(3, 323);
            this.btnNewClerk.Name = "btnNewClerk";
            this.btnNewClerk.Size = new System.Drawing.Size(110, 24);
            this.btnNewClerk.TabIndex = 2;
            this.btnNewClerk.Text = "&Nuevo";
            this.btnNewClerk.Click += new System.EventHandler(this.btnNewClerk_Click);
            // 
            // gvClerks
            // 
            this.gvClerks.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvClerks.Location = new System.Drawing.Point(3, 3);
            // 
            // 
            // 
            this.gvClerks.MasterTemplate.AllowAddNewRow = false;
            this.gvClerks.MasterTemplate.AllowColumnReorder = false;
            this.gvClerks.MasterTemplate.AllowColumnResize = false;
            this.gvClerks.MasterTemplate.AllowDeleteRow = false;
            this.gvClerks.MasterTemplate.AllowDragToGroup = false;
            this.gvClerks.MasterTemplate.AllowEditRow = false;
            this.gvClerks.MasterTemplate.AllowRowResize = false;
            this.gvClerks.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.gvClerks.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gvClerks.Name = "gvClerks";
            this.gvClerks.ReadOnly = true;
            this.gvClerks.Size = new System.Drawing.Size(591, 314);
            this.gvClerks.TabIndex = 0;
            this.gvClerks.Text = "radGridView1";
            this.gvClerks.DoubleClick += new System.EventHandler(this.gvClerks_DoubleClick);
            // 
            // pvpClerkUpdate
            // 
            this.pvpClerkUpdate.Controls.Add(this.btnCancelClerks);
            this.pvpClerkUpdate.Controls.Add(this.tbClerkName);
            this.pvpClerkUpdate.Controls.Add(this.btnSaveClerks);
            this.pvpClerkUpdate.Controls.Add(this.radLabel16);
            this.pvpClerkUpdate.Controls.Add(this.tbClerkPass);
            this.pvpClerkUpdate.Controls.Add(this.radLabel8);
            this.pvpClerkUpdate.Controls.Add(this.radLabel14);
            this.pvpClerkUpdate.Controls.Add(this.lstPermissions);
            this.pvpClerkUpdate.Controls.Add(this.tbClerkPassConfirm);
            this.pvpClerkUpdate.Controls.Add(this.lstPermissionsAssigned);
            this.pvpClerkUpdate.Controls.Add(this.btnAddAll);
            this.pvpClerkUpdate.Controls.Add(this.radLabel12);
            this.pvpClerkUpdate.Controls.Add(this.btnRemoveAll);
            this.pvpClerkUpdate.Controls.Add(this.btnRemove);
            this.pvpClerkUpdate.Controls.Add(this.btnAdd);
            this.pvpClerkUpdate.Controls.Add(this.tbClerkUser);
            this.pvpClerkUpdate.Controls.Add(this.radLabel13);
            this.pvpClerkUpdate.Enabled = false;
            this.pvpClerkUpdate.ItemSize = new System.Drawing.SizeF(76F, 28F);
            this.pvpClerkUpdate.Location = new System.Drawing.Point(10, 37);
            this.pvpClerkUpdate.Name = "pvpClerkUpdate";
            this.pvpClerkUpdate.Size = new System.Drawing.Size(597, 358);
            this.pvpClerkUpdate.TabStop = true;
            this.pvpClerkUpdate.Text = "Alta/Edicion ";
            // 
            // btnCancelClerks
            // 
            this.btnCancelClerks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelClerks.Location = new System.Drawing.Point(119, 330);
            this.btnCancelClerks.Name = "btnCancelClerks";
            this.btnCancelClerks.Size = new System.Drawing.Size(110, 24);
            this.btnCancelClerks.TabIndex = 11;
            this.btnCancelClerks.Text = "Cancelar &Edición";
            this.btnCancelClerks.Click += new System.EventHandler(this.btnCancelClerks_Click);
            // 
            // tbClerkName
            // 
            this.tbClerkName.Location = new System.Drawing.Point(129, 37);
            this.tbClerkName.Name = "tbClerkName";
            this.tbClerkName.Size = new System.Drawing.Size(426, 20);
            this.tbClerkName.TabIndex = 1;
            // 
            // btnSaveClerks
            // 
            this.btnSaveClerks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveClerks.Location = new System.Drawing.Point(3, 331);
            this.btnSaveClerks.Name = "btnSaveClerks";
            this.btnSaveClerks.Size = new System.Drawing.Size(110, 24);
            this.btnSaveClerks.TabIndex = 10;
            this.btnSaveClerks.Text = "Guardar";
            this.btnSaveClerks.Click += new System.EventHandler(this.btnSaveClerks_Click);
            // 
            // radLabel16
            // 
            this.radLabel16.Location = new System.Drawing.Point(3, 38);
            this.radLabel16.Name = "radLabel16";
            this.radLabel16.Size = new System.Drawing.Size(48, 18);
            this.radLabel16.TabIndex = 24;
            this.radLabel16.Text = "Nombre";
            // 
            // tbClerkPass
            // 
            this.tbClerkPass.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbClerkPass.Location = new System.Drawing.Point(129, 74);
            this.tbClerkPass.Name = "tbClerkPass";
            this.tbClerkPass.PasswordChar = '*';
            this.tbClerkPass.Size = new System.Drawing.Size(297, 20);
            this.tbClerkPass.TabIndex = 2;
            // 
            // radLabel8
            // 
            this.radLabel8.Location = new System.Drawing.Point(3, 107);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Size = new System.Drawing.Size(112, 18);
            this.radLabel8.TabIndex = 26;
            this.radLabel8.Text = "Confirma Contraseña";
            // 
            // radLabel14
            // 
            this.radLabel14.Location = new System.Drawing.Point(3, 143);
            this.radLabel14.Name = "radLabel14";
            this.radLabel14.Size = new System.Drawing.Size(51, 18);
            this.radLabel14.TabIndex = 27;
            this.radLabel14.Text = "Permisos";
            // 
            // lstPermissions
            // 
            this.lstPermissions.Location = new System.Drawing.Point(129, 143);
            this.lstPermissions.Name = "lstPermissions";
            this.lstPermissions.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstPermissions.Size = new System.Drawing.Size(110, 181);
            this.lstPermissions.TabIndex = 4;
            this.lstPermissions.Text = "radListControl1";
            this.lstPermissions.DoubleClick += new System.EventHandler(this.lstPermissions_DoubleClick);
            // 
            // tbClerkPassConfirm
            // 
            this.tbClerkPassConfirm.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbClerkPassConfirm.Location = new System.Drawing.Point(129, 106);
            this.tbClerkPassConfirm.Name = "tbClerkPassConfirm";
            this.tbClerkPassConfirm.PasswordChar = '*';
            this.tbClerkPassConfirm.Size = new System.Drawing.Size(297, 20);
            this.tbClerkPassConfirm.TabIndex = 3;
            // 
            // lstPermissionsAssigned
            // 
            this.lstPermissionsAssigned.Location = new System.Drawing.Point(316, 143);
            this.lstPermissionsAssigned.Name = "lstPermissionsAssigned";
            this.lstPermissionsAssigned.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstPermissionsAssigned.Size = new System.Drawing.Size(110, 181);
            this.lstPermissionsAssigned.TabIndex = 5;
            this.lstPermissionsAssigned.Text = "radListControl2";
            this.lstPermissionsAssigned.DoubleClick += new System.EventHandler(this.lstPermissionsAssigned_DoubleClick);
            // 
            // btnAddAll
            // 
            this.btnAddAll.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddAll.Location = new System.Drawing.Point(258, 170);
            this.btnAddAll.Name = "btnAddAll";
            this.btnAddAll.Size = new System.Drawing.Size(37, 24);
            this.btnAddAll.TabIndex = 6;
            this.btnAddAll.Text = ">>";
            this.btnAddAll.Click += new System.EventHandler(this.btnAddAll_Click);
            // 
            // radLabel12
            // 
            this.radLabel12.Location = new System.Drawing.Point(3, 75);
            this.radLabel12.Name = "radLabel12";
            this.radLabel12.Size = new System.Drawing.Size(63, 18);
            this.radLabel12.TabIndex = 24;
            this.radLabel12.Text = "Contraseña";
            // 
            // btnRemoveAll
            // 
            this.btnRemoveAll.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveAll.Location = new System.Drawing.Point(258, 236);
            this.btnRemoveAll.Name = "btnRemoveAll";
            this.btnRemoveAll.Size = new System.Drawing.Size(37, 24);
            this.btnRemoveAll.TabIndex = 8;
            this.btnRemoveAll.Text = "<<";
            this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemove.Location = new System.Drawing.Point(258, 266);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(37, 24);
            this.btnRemove.TabIndex = 9;
            this.btnRemove.Text = "<";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(258, 200);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(37, 24);
            this.btnAdd.TabIndex = 7;
            this.btnAdd.Text = ">";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // tbClerkUser
            // 
            this.tbClerkUser.Location = new System.Drawing.Point(129, 2);
            this.tbClerkUser.Name = "tbClerkUser";
            this.tbClerkUser.Size = new System.Drawing.Size(426, 20);
            this.tbClerkUser.TabIndex = 0;
            // 
            // radLabel13
            // 
            this.radLabel13.Location = new System.Drawing.Point(3, 3);
            this.radLabel13.Name = "radLabel13";
            this.radLabel13.Size = new System.Drawing.Size(44, 18);
            this.radLabel13.TabIndex = 22;
            this.radLabel13.Text = "Usuario";
            // 
            // pvpTicket
            // 
            this.pvpTicket.Controls.Add(this.btnTicketOk);
            this.pvpTicket.Controls.Add(this.TicketIma);
            this.pvpTicket.Controls.Add(this.btnSelectPrinter);
            this.pvpTicket.Controls.Add(this.tbDefaultPrinter);
            this.pvpTicket.Controls.Add(this.cbChashDrawer);
            this.pvpTicket.Controls.Add(this.dlstTypePrinting);
            this.pvpTicket.Controls.Add(this.radLabel9);
            this.pvpTicket.Controls.Add(this.btnChashDrawerTest);
            this.pvpTicket.Controls.Add(this.radLabel15);
            this.pvpTicket.Controls.Add(this.cbPrintTicket);
            this.pvpTicket.ItemSize = new System.Drawing.SizeF(138F, 45F);
            this.pvpTicket.Location = new System.Drawing.Point(305, 4);
            this.pvpTicket.Name = "pvpTicket";
            this.pvpTicket.Size = new System.Drawing.Size(618, 398);
            this.pvpTicket.Text = "Ticket";
            // 
            // btnTicketOk
            // 
            this.btnTicketOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTicketOk.Location = new System.Drawing.Point(3, 371);
            this.btnTicketOk.Name = "btnTicketOk";
            this.btnTicketOk.Size = new System.Drawing.Size(110, 24);
            this.btnTicketOk.TabIndex = 18;
            this.btnTicketOk.Text = "&Guardar";
            this.btnTicketOk.Click += new System.EventHandler(this.btnTicketOk_Click);
            // 
            // TicketIma
            // 
            this.TicketIma.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TicketIma.BackColor = System.Drawing.Color.White;
            this.TicketIma.Controls.Add(this.tbHeader5);
            this.TicketIma.Controls.Add(this.tbFooder2);
            this.TicketIma.Controls.Add(this.tbHeader4);
            this.TicketIma.Controls.Add(this.tbFooder1);
            this.TicketIma.Controls.Add(this.tbHeader3);
            this.TicketIma.Controls.Add(this.tbHeader2);
            this.TicketIma.Controls.Add(this.label2);
            this.TicketIma.Controls.Add(this.label1);
            this.TicketIma.Controls.Add(this.tbHeader1);
            this.TicketIma.Controls.Add(this.nudFooderLines);
            this.TicketIma.Controls.Add(this.nudHeaderLines);
            this.TicketIma.Location = new System.Drawing.Point(355, 3);
            this.TicketIma.Name = "TicketIma";
            this.TicketIma.Size = new System.Drawing.Size(260, 392);
            this.TicketIma.TabIndex = 17;
            // 
            // tbHeader5
            // 
            this.tbHeader5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbHeader5.Location = new System.Drawing.Point(8, 121);
            this.tbHeader5.MaxLength = 40;
            this.tbHeader5.Name = "tbHeader5";
            this.tbHeader5.Size = new System.Drawing.Size(244, 20);
            this.tbHeader5.TabIndex = 5;
            this.tbHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbFooder2
            // 
            this.tbFooder2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFooder2.Location = new System.Drawing.Point(8, 326);
            this.tbFooder2.MaxLength = 40;
            this.tbFooder2.Name = "tbFooder2";
            this.tbFooder2.Size = new System.Drawing.Size(244, 20);
            this.tbFooder2.TabIndex = 7;
            this.tbFooder2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbHeader4
            // 
            this.tbHeader4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbHeader4.Location = new System.Drawing.Point(8, 102);
            this.tbHeader4.MaxLength = 40;
            this.tbHeader4.Name = "tbHeader4";
            this.tbHeader4.Size = new System.Drawing.Size(244, 20);
            this.tbHeader4.TabIndex = 4;
            this.tbHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbFooder1
            // 
            this.tbFooder1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFooder1.Location = new System.Drawing.Point(8, 307);
            this.tbFooder1.MaxLength = 40;
            this.tbFooder1.Name = "tbFooder1";
            this.tbFooder1.Size = new System.Drawing.Size(244, 20);
            this.tbFooder1.TabIndex = 6;
            this.tbFooder1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbHeader3
            // 
            this.tbHeader3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbHeader3.Location = new System.Drawing.Point(8, 83);
            this.tbHeader3.MaxLength = 40;
            this.tbHeader3.Name = "tbHeader3";
            this.tbHeader3.Size = new System.Drawing.Size(244, 20);
            this.tbHeader3.TabIndex = 3;
            this.tbHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbHeader2
            // 
            this.tbHeader2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbHeader2.Location = new System.Drawing.Point(8, 64);
            this.tbHeader2.MaxLength = 40;
            this.tbHeader2.Name = "tbHeader2";
            this.tbHeader2.Size = new System.Drawing.Size(244, 20);
            this.tbHeader2.TabIndex = 2;
            this.tbHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(136, 356);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Lineas";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(135, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Lineas";
            // 
            // tbHeader1
            // 
            this.tbHeader1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbHeader1.Location = new System.Drawing.Point(8, 45);
            this.tbHeader1.MaxLength = 40;
            this.tbHeader1.Name = "tbHeader1";
            this.tbHeader1.Size = new System.Drawing.Size(244, 20);
            this.tbHeader1.TabIndex = 1;
            this.tbHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nudFooderLines
            // 
            this.nudFooderLines.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nudFooderLines.Location = new System.Drawing.Point(90, 354);
            this.nudFooderLines.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudFooderLines.Name = "nudFooderLines";
            this.nudFooderLines.Size = new System.Drawing.Size(39, 22);
            this.nudFooderLines.TabIndex = 8;
            // 
            // nudHeaderLines
            // 
            this.nudHeaderLines.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nudHeaderLines.Location = new System.Drawing.Point(90, 19);
            this.nudHeaderLines.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudHeaderLines.Name = "nudHeaderLines";
            this.nudHeaderLines.Size = new System.Drawing.Size(39, 22);
            this.nudHeaderLines.TabIndex = 0;
            // 
            // btnSelectPrinter
            // 
            this.btnSelectPrinter.Location = new System.Drawing.Point(307, 32);
            this.btnSelectPrinter.Name = "btnSelectPrinter";
            this.btnSelectPrinter.Size = new System.Drawing.Size(37, 24);
            this.btnSelectPrinter.TabIndex = 10;
            this.btnSelectPrinter.Text = "...";
            this.btnSelectPrinter.Click += new System.EventHandler(this.btnSelectPrinter_Click);
            // 
            // tbDefaultPrinter
            // 
            this.tbDefaultPrinter.Location = new System.Drawing.Point(124, 34);
            this.tbDefaultPrinter.Name = "tbDefaultPrinter";
            this.tbDefaultPrinter.ReadOnly = true;
            this.tbDefaultPrinter.Size = new System.Drawing.Size(177, 20);
            this.tbDefaultPrinter.TabIndex = 13;
            // 
            // cbChashDrawer
            // 
            this.cbChashDrawer.Location = new System.Drawing.Point(3, 103);
            this.cbChashDrawer.Name = "cbChashDrawer";
            this.cbChashDrawer.Size = new System.Drawing.Size(100, 18);
            this.cbChashDrawer.TabIndex = 12;
            this.cbChashDrawer.Text = "Cajón de dinero";
            // 
            // dlstTypePrinting
            // 
            this.dlstTypePrinting.AutoCompleteDisplayMember = null;
            this.dlstTypePrinting.AutoCompleteValueMember = null;
            radListDataItem1.Text = "Texto";
            radListDataItem2.Text = "Imagen";
            this.dlstTypePrinting.Items.Add(radListDataItem1);
            this.dlstTypePrinting.Items.Add(radListDataItem2);
            this.dlstTypePrinting.Location = new System.Drawing.Point(124, 67);
            this.dlstTypePrinting.Name = "dlstTypePrinting";
            this.dlstTypePrinting.Size = new System.Drawing.Size(177, 20);
            this.dlstTypePrinting.TabIndex = 11;
            // 
            // radLabel9
            // 
            this.radLabel9.Location = new System.Drawing.Point(3, 67);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Size = new System.Drawing.Size(97, 18);
            this.radLabel9.TabIndex = 16;
            this.radLabel9.Text = "Tipo de impresión";
            // 
            // btnChashDrawerTest
            // 
            this.btnChashDrawerTest.Location = new System.Drawing.Point(3, 135);
            this.btnChashDrawerTest.Name = "btnChashDrawerTest";
            this.btnChashDrawerTest.Size = new System.Drawing.Size(298, 24);
            this.btnChashDrawerTest.TabIndex = 14;
            this.btnChashDrawerTest.Text = "&Probar cajón del dinero";
            this.btnChashDrawerTest.Click += new System.EventHandler(this.btnChashDrawerTest_Click);
            // 
            // radLabel15
            // 
            this.radLabel15.Location = new System.Drawing.Point(3, 35);
            this.radLabel15.Name = "radLabel15";
            this.radLabel15.Size = new System.Drawing.Size(115, 18);
            this.radLabel15.TabIndex = 15;
            this.radLabel15.Text = "Impresora por default";
            // 
            // cbPrintTicket
            // 
            this.cbPrintTicket.Location = new System.Drawing.Point(3, 3);
            this.cbPrintTicket.Name = "cbPrintTicket";
            this.cbPrintTicket.Size = new System.Drawing.Size(188, 18);
            this.cbPrintTicket.TabIndex = 9;
            this.cbPrintTicket.Text = "Imprimir ticket después de cobrar";
            // 
            // pvpElectronicProd
            // 
            this.pvpElectronicProd.Controls.Add(this.radLabel22);
            this.pvpElectronicProd.Controls.Add(this.btnElectProdEdit);
            this.pvpElectronicProd.Controls.Add(this.radLabel21);
            this.pvpElectronicProd.Controls.Add(this.radLabel20);
            this.pvpElectronicProd.Controls.Add(this.btnElectProdSave);
            this.pvpElectronicProd.Controls.Add(this.radLabel19);
            this.pvpElectronicProd.Controls.Add(this.radLabel18);
            this.pvpElectronicProd.Controls.Add(this.tbClerkCode);
            this.pvpElectronicProd.Controls.Add(this.tbUrlService);
            this.pvpElectronicProd.Controls.Add(this.tbPosId);
            this.pvpElectronicProd.Controls.Add(this.tbClienteId);
            this.pvpElectronicProd.Controls.Add(this.tbStoreId);
            this.pvpElectronicProd.ItemSize = new System.Drawing.SizeF(138F, 45F);
            this.pvpElectronicProd.Location = new System.Drawing.Point(305, 4);
            this.pvpElectronicProd.Name = "pvpElectronicProd";
            this.pvpElectronicProd.Size = new System.Drawing.Size(618, 398);
            this.pvpElectronicProd.Text = "Productos Electronicos";
            // 
            // radLabel22
            // 
            this.radLabel22.Location = new System.Drawing.Point(27, 182);
            this.radLabel22.Name = "radLabel22";
            this.radLabel22.Size = new System.Drawing.Size(84, 18);
            this.radLabel22.TabIndex = 9;
            this.radLabel22.Text = "Clave de Cajero";
            // 
            // btnElectProdEdit
            // 
            this.btnElectProdEdit.Location = new System.Drawing.Point(10, 367);
            this.btnElectProdEdit.Name = "btnElectProdEdit";
            this.btnElectProdEdit.Size = new System.Drawing.Size(110, 24);
            this.btnElectProdEdit.TabIndex = 2;
            this.btnElectProdEdit.Text = "&Editar";
            this.btnElectProdEdit.Click += new System.EventHandler(this.btnElectProdEdit_Click);
            // 
            // radLabel21
            // 
            this.radLabel21.Location = new System.Drawing.Point(27, 146);
            this.radLabel21.Name = "radLabel21";
            this.radLabel21.Size = new System.Drawing.Size(57, 18);
            this.radLabel21.TabIndex = 8;
            this.radLabel21.Text = "ID de Caja";
            // 
            // radLabel20
            // 
            this.radLabel20.Location = new System.Drawing.Point(27, 110);
            this.radLabel20.Name = "radLabel20";
            this.radLabel20.Size = new System.Drawing.Size(69, 18);
            this.radLabel20.TabIndex = 7;
            this.radLabel20.Text = "ID de Tienda";
            // 
            // btnElectProdSave
            // 
            this.btnElectProdSave.Location = new System.Drawing.Point(126, 367);
            this.btnElectProdSave.Name = "btnElectProdSave";
            this.btnElectProdSave.Size = new System.Drawing.Size(110, 24);
            this.btnElectProdSave.TabIndex = 1;
            this.btnElectProdSave.Text = "&Guardar";
            this.btnElectProdSave.Click += new System.EventHandler(this.btnElectProdSave_Click);
            // 
            // radLabel19
            // 
            this.radLabel19.Location = new System.Drawing.Point(27, 74);
            this.radLabel19.Name = "radLabel19";
            this.radLabel19.Size = new System.Drawing.Size(71, 18);
            this.radLabel19.TabIndex = 1;
            this.radLabel19.Text = "ID de Cliente";
            // 
            // radLabel18
            // 
            this.radLabel18.Location = new System.Drawing.Point(27, 38);
            this.radLabel18.Name = "radLabel18";
            this.radLabel18.Size = new System.Drawing.Size(84, 18);
            this.radLabel18.TabIndex = 0;
            this.radLabel18.Text = "URL de Servicio";
            // 
            // tbClerkCode
            // 
            this.tbClerkCode.Enabled = false;
            this.tbClerkCode.Location = new System.Drawing.Point(143, 181);
            this.tbClerkCode.Name = "tbClerkCode";
            this.tbClerkCode.PasswordChar = '*';
            this.tbClerkCode.Size = new System.Drawing.Size(161, 20);
            this.tbClerkCode.TabIndex = 6;
            this.tbClerkCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbOnlyNumbers_KeyPress);
            // 
            // tbUrlService
            // 
            this.tbUrlService.Enabled = false;
            this.tbUrlService.Location = new System.Drawing.Point(143, 37);
            this.tbUrlService.Name = "tbUrlService";
            this.tbUrlService.Size = new System.Drawing.Size(436, 20);
            this.tbUrlService.TabIndex = 2;
            // 
            // tbPosId
            // 
            this.tbPosId.Enabled = false;
            this.tbPosId.Location = new System.Drawing.Point(143, 145);
            this.tbPosId.Name = "tbPosId";
            this.tbPosId.PasswordChar = '*';
            this.tbPosId.Size = new System.Drawing.Size(161, 20);
            this.tbPosId.TabIndex = 5;
            this.tbPosId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbOnlyNumbers_KeyPress);
            // 
            // tbClienteId
            // 
            this.tbClienteId.Enabled = false;
            this.tbClienteId.Location = new System.Drawing.Point(143, 73);
            this.tbClienteId.Name = "tbClienteId";
            this.tbClienteId.Size = new System.Drawing.Size(161, 20);
            this.tbClienteId.TabIndex = 3;
            this.tbClienteId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbOnlyNumbers_KeyPress);
            // 
            // tbStoreId
            // 
            this.tbStoreId.Enabled = false;
            this.tbStoreId.Location = new System.Drawing.Point(143, 109);
            this.tbStoreId.Name = "tbStoreId";
            this.tbStoreId.PasswordChar = '*';
            this.tbStoreId.Size = new System.Drawing.Size(161, 20);
            this.tbStoreId.TabIndex = 4;
            this.tbStoreId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbOnlyNumbers_KeyPress);
            // 
            // btnAceptar
            // 
            this.btnAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAceptar.Location = new System.Drawing.Point(675, 437);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(110, 24);
            this.btnAceptar.TabIndex = 1;
            this.btnAceptar.Text = "&Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.Location = new System.Drawing.Point(800, 437);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(110, 24);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "jpg";
            this.openFileDialog1.Filter = "Image files (*.jpg)|*.jpg|Image files (*.png)|*.png";
            // 
            // PosConfigMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(930, 468);
            this.Controls.Add(this.pvConfiguration);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.radTitleBar1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PosConfigMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuración";
            this.Load += new System.EventHandler(this.PosConfigMain_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PosConfigMain_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.radTitleBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pvConfiguration)).EndInit();
            this.pvConfiguration.ResumeLayout(false);
            this.pvpConfiguration.ResumeLayout(false);
            this.pvpConfiguration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBlockScrean)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnConfigApply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbImaLogoPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pImaLogo)).EndInit();
            this.pvpClerks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pvClerks)).EndInit();
            this.pvClerks.ResumeLayout(false);
            this.pvpClerkList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnEditClerk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNewClerk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClerks.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClerks)).EndInit();
            this.pvpClerkUpdate.ResumeLayout(false);
            this.pvpClerkUpdate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelClerks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbClerkName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSaveClerks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbClerkPass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstPermissions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbClerkPassConfirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstPermissionsAssigned)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemoveAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbClerkUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel13)).EndInit();
            this.pvpTicket.ResumeLayout(false);
            this.pvpTicket.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnTicketOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TicketIma)).EndInit();
            this.TicketIma.ResumeLayout(false);
            this.TicketIma.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbHeader5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFooder2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbHeader4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFooder1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbHeader3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbHeader2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbHeader1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFooderLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeaderLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectPrinter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDefaultPrinter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbChashDrawer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dlstTypePrinting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChashDrawerTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrintTicket)).EndInit();
            this.pvpElectronicProd.ResumeLayout(false);
            this.pvpElectronicProd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnElectProdEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnElectProdSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbClerkCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbUrlService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPosId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbClienteId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbStoreId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAceptar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadTitleBar radTitleBar1;
        private Telerik.WinControls.RoundRectShape roundRectShapeTitle;
        private Telerik.WinControls.UI.RadPageView pvConfiguration;
        private Telerik.WinControls.UI.RadPageViewPage pvpConfiguration;
        private Telerik.WinControls.UI.RadButton btnAceptar;
        private Telerik.WinControls.UI.RadButton btnCancelar;
        private Telerik.WinControls.UI.RadButton btnAddLogo;
        private Telerik.WinControls.UI.RadTextBox tbImaLogoPath;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private Telerik.WinControls.UI.RadPanel pImaLogo;
        private Telerik.WinControls.UI.RadPageViewPage pvpClerks;
        private Telerik.WinControls.UI.RadPageView pvClerks;
        private Telerik.WinControls.UI.RadPageViewPage pvpClerkList;
        private Telerik.WinControls.UI.RadPageViewPage pvpClerkUpdate;
        private Telerik.WinControls.UI.RadGridView gvClerks;
        private Telerik.WinControls.UI.RadButton btnSaveClerks;
        private Telerik.WinControls.UI.RadTextBox tbClerkPass;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadLabel radLabel14;
        private Telerik.WinControls.UI.RadListControl lstPermissions;
        private Telerik.WinControls.UI.RadTextBox tbClerkPassConfirm;
        private Telerik.WinControls.UI.RadListControl lstPermissionsAssigned;
        private Telerik.WinControls.UI.RadButton btnAddAll;
        private Telerik.WinControls.UI.RadLabel radLabel12;
        private Telerik.WinControls.UI.RadButton btnRemoveAll;
        private Telerik.WinControls.UI.RadButton btnRemove;
        private Telerik.WinControls.UI.RadButton btnAdd;
        private Telerik.WinControls.UI.RadTextBox tbClerkUser;
        private Telerik.WinControls.UI.RadLabel radLabel13;
        private Telerik.WinControls.UI.RadButton btnNewClerk;
        private Telerik.WinControls.UI.RadButton btnConfigApply;
        private Telerik.WinControls.UI.RadPageViewPage pvpTicket;
        private Telerik.WinControls.UI.RadButton btnSelectPrinter;
        private Telerik.WinControls.UI.RadTextBox tbDefaultPrinter;
        private Telerik.WinControls.UI.RadCheckBox cbChashDrawer;
        private Telerik.WinControls.UI.RadDropDownList dlstTypePrinting;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private Telerik.WinControls.UI.RadButton btnChashDrawerTest;
        private Telerik.WinControls.UI.RadLabel radLabel15;
        private Telerik.WinControls.UI.RadCheckBox cbPrintTicket;
        private Telerik.WinControls.UI.RadPanel TicketIma;
        private Telerik.WinControls.UI.RadTextBox tbHeader5;
        private Telerik.WinControls.UI.RadTextBox tbFooder2;
        private Telerik.WinControls.UI.RadTextBox tbHeader4;
        private Telerik.WinControls.UI.RadTextBox tbFooder1;
        private Telerik.WinControls.UI.RadTextBox tbHeader3;
        private Telerik.WinControls.UI.RadTextBox tbHeader2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadTextBox tbHeader1;
        private System.Windows.Forms.NumericUpDown nudFooderLines;
        private System.Windows.Forms.NumericUpDown nudHeaderLines;
        private Telerik.WinControls.UI.RadButton btnTicketOk;
        private Telerik.WinControls.UI.RadTextBox tbClerkName;
        private Telerik.WinControls.UI.RadLabel radLabel16;
        private Telerik.WinControls.UI.RadPageViewPage pvpElectronicProd;
        private Telerik.WinControls.UI.RadLabel radLabel22;
        private Telerik.WinControls.UI.RadLabel radLabel21;
        private Telerik.WinControls.UI.RadLabel radLabel20;
        private Telerik.WinControls.UI.RadLabel radLabel19;
        private Telerik.WinControls.UI.RadTextBox tbClerkCode;
        private Telerik.WinControls.UI.RadTextBox tbPosId;
        private Telerik.WinControls.UI.RadTextBox tbStoreId;
        private Telerik.WinControls.UI.RadTextBox tbClienteId;
        private Telerik.WinControls.UI.RadTextBox tbUrlService;
        private Telerik.WinControls.UI.RadButton btnElectProdSave;
        private Telerik.WinControls.UI.RadLabel radLabel18;
        private Telerik.WinControls.UI.RadButton btnEditClerk;
        private System.Windows.Forms.NumericUpDown nudBlockScrean;
        private Telerik.WinControls.UI.RadLabel radLabel32;
        private Telerik.WinControls.UI.RadLabel radLabel33;
        private Telerik.WinControls.UI.RadButton btnElectProdEdit;
        private Telerik.WinControls.UI.RadButton btnCancelClerks;
    }
}
