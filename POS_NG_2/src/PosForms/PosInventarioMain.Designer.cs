namespace POS_NG_2.PosForms
{
    partial class PosInventarioMain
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PosInventarioMain));
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            this.rtbInventario = new Telerik.WinControls.UI.RadTitleBar();
            this.roundRectShapeTitleInventario = new Telerik.WinControls.RoundRectShape(this.components);
            this.pvInventarioConfiguration = new Telerik.WinControls.UI.RadPageView();
            this.pvpAddProducts = new Telerik.WinControls.UI.RadPageViewPage();
            this.pvProducts = new Telerik.WinControls.UI.RadPageView();
            this.pvpProductList = new Telerik.WinControls.UI.RadPageViewPage();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnDeleteProduct = new Telerik.WinControls.UI.RadButton();
            this.rbInventarioInn = new Telerik.WinControls.UI.RadButton();
            this.btnEditProduct = new Telerik.WinControls.UI.RadButton();
            this.btnNewProduct = new Telerik.WinControls.UI.RadButton();
            this.gvProducts = new Telerik.WinControls.UI.RadGridView();
            this.pvpProductUpdate = new Telerik.WinControls.UI.RadPageViewPage();
            this.rlbSalePrice = new System.Windows.Forms.Label();
            this.rcbIvaIncl = new Telerik.WinControls.UI.RadCheckBox();
            this.radLabel19 = new Telerik.WinControls.UI.RadLabel();
            this.tbSalePriceTaxes = new Telerik.WinControls.UI.RadTextBox();
            this.rlbSalePriceTaxes = new Telerik.WinControls.UI.RadLabel();
            this.rcbIsInvoiceable = new Telerik.WinControls.UI.RadCheckBox();
            this.pbFoto = new System.Windows.Forms.PictureBox();
            this.btnCancelProduct = new Telerik.WinControls.UI.RadButton();
            this.cbDisableProd = new Telerik.WinControls.UI.RadCheckBox();
            this.tbQtyAlert = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel31 = new Telerik.WinControls.UI.RadLabel();
            this.cbReprint = new Telerik.WinControls.UI.RadCheckBox();
            this.radLabel30 = new Telerik.WinControls.UI.RadLabel();
            this.btnSaveProduct = new Telerik.WinControls.UI.RadButton();
            this.radLabel17 = new Telerik.WinControls.UI.RadLabel();
            this.tbImaProdPath = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.cbAlert = new Telerik.WinControls.UI.RadCheckBox();
            this.tbQtyStored = new Telerik.WinControls.UI.RadTextBox();
            this.tbSalePrice = new Telerik.WinControls.UI.RadTextBox();
            this.tbPurchasePrice = new Telerik.WinControls.UI.RadTextBox();
            this.tbBarCode = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.tbProductName = new Telerik.WinControls.UI.RadTextBox();
            this.btnAddImage = new Telerik.WinControls.UI.RadButton();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.rgbImpuestos = new Telerik.WinControls.UI.RadGroupBox();
            this.dgvImpuestos = new System.Windows.Forms.DataGridView();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.rtbVUnit = new Telerik.WinControls.UI.RadTextBox();
            this.rlbValorUnitario = new Telerik.WinControls.UI.RadLabel();
            this.rseImporte = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel20 = new Telerik.WinControls.UI.RadLabel();
            this.rbtnAgregarImpuesto = new Telerik.WinControls.UI.RadButton();
            this.radLabel18 = new Telerik.WinControls.UI.RadLabel();
            this.rddlFactor = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel16 = new Telerik.WinControls.UI.RadLabel();
            this.rddlImpuesto = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel15 = new Telerik.WinControls.UI.RadLabel();
            this.rddlTipoImpuesto = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.rseTasaCuota = new Telerik.WinControls.UI.RadSpinEditor();
            this.rddlTasaCuota = new Telerik.WinControls.UI.RadDropDownList();
            this.rddlClaveUnidad = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.rddlClaveProdServ = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.cbIncTaxes = new Telerik.WinControls.UI.RadCheckBox();
            this.pvpInvMovReport = new Telerik.WinControls.UI.RadPageViewPage();
            this.btnGenReportInvMov = new Telerik.WinControls.UI.RadButton();
            this.radLabel13 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel14 = new Telerik.WinControls.UI.RadLabel();
            this.ddlCashier = new Telerik.WinControls.UI.RadDropDownList();
            this.ddlProductInv = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.dtpDEndInv = new Telerik.WinControls.UI.RadDateTimePicker();
            this.dtpDStartInv = new Telerik.WinControls.UI.RadDateTimePicker();
            this.gvInvReport = new Telerik.WinControls.UI.RadGridView();
            this.btnInventarioAceptar = new Telerik.WinControls.UI.RadButton();
            this.btnInventarioCancelar = new Telerik.WinControls.UI.RadButton();
            this.openFileDialog1Inventario = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.rtbInventario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pvInventarioConfiguration)).BeginInit();
            this.pvInventarioConfiguration.SuspendLayout();
            this.pvpAddProducts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pvProducts)).BeginInit();
            this.pvProducts.SuspendLayout();
            this.pvpProductList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbInventarioInn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNewProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProducts.MasterTemplate)).BeginInit();
            this.pvpProductUpdate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rcbIvaIncl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSalePriceTaxes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlbSalePriceTaxes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbIsInvoiceable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDisableProd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQtyAlert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbReprint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSaveProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbImaProdPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAlert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQtyStored)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSalePrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPurchasePrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbProductName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgbImpuestos)).BeginInit();
            this.rgbImpuestos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvImpuestos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rtbVUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlbValorUnitario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rseImporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnAgregarImpuesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rddlFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rddlImpuesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rddlTipoImpuesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rseTasaCuota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rddlTasaCuota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rddlClaveUnidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rddlClaveProdServ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIncTaxes)).BeginInit();
            this.pvpInvMovReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnGenReportInvMov)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlCashier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlProductInv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDEndInv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDStartInv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInvReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInvReport.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInventarioAceptar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInventarioCancelar)).BeginInit();
            this.SuspendLayout();
            // 
            // rtbInventario
            // 
            this.rtbInventario.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbInventario.Location = new System.Drawing.Point(1, 1);
            this.rtbInventario.Name = "rtbInventario";
            this.rtbInventario.RootElement.ApplyShapeToControl = true;
            this.rtbInventario.RootElement.Shape = this.roundRectShapeTitleInventario;
            this.rtbInventario.Size = new System.Drawing.Size(1213, 23);
            this.rtbInventario.TabIndex = 0;
            this.rtbInventario.TabStop = false;
            this.rtbInventario.Text = "Configuración";
            // 
            // roundRectShapeTitleInventario
            // 
            this.roundRectShapeTitleInventario.BottomLeftRounded = false;
            this.roundRectShapeTitleInventario.BottomRightRounded = false;
            // 
            // pvInventarioConfiguration
            // 
            this.pvInventarioConfiguration.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pvInventarioConfiguration.Controls.Add(this.pvpAddProducts);
            this.pvInventarioConfiguration.DefaultPage = this.pvpAddProducts;
            this.pvInventarioConfiguration.EnableGestures = false;
            this.pvInventarioConfiguration.Location = new System.Drawing.Point(1, 25);
            this.pvInventarioConfiguration.Name = "pvInventarioConfiguration";
            this.pvInventarioConfiguration.SelectedPage = this.pvpAddProducts;
            this.pvInventarioConfiguration.ShowItemToolTips = false;
            this.pvInventarioConfiguration.Size = new System.Drawing.Size(1212, 705);
            this.pvInventarioConfiguration.TabIndex = 0;
            this.pvInventarioConfiguration.ViewMode = Telerik.WinControls.UI.PageViewMode.Backstage;
            // 
            // pvpAddProducts
            // 
            this.pvpAddProducts.Controls.Add(this.pvProducts);
            this.pvpAddProducts.ItemSize = new System.Drawing.SizeF(70F, 45F);
            this.pvpAddProducts.Location = new System.Drawing.Point(305, 4);
            this.pvpAddProducts.Name = "pvpAddProducts";
            this.pvpAddProducts.Size = new System.Drawing.Size(903, 697);
            this.pvpAddProducts.Text = "Productos";
            // 
            // pvProducts
            // 
            this.pvProducts.Controls.Add(this.pvpProductList);
            this.pvProducts.Controls.Add(this.pvpProductUpdate);
            this.pvProducts.Controls.Add(this.pvpInvMovReport);
            this.pvProducts.DefaultPage = this.pvpProductList;
            this.pvProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pvProducts.EnableGestures = false;
            this.pvProducts.Location = new System.Drawing.Point(0, 0);
            this.pvProducts.Name = "pvProducts";
            this.pvProducts.SelectedPage = this.pvpProductUpdate;
            this.pvProducts.ShowItemToolTips = false;
            this.pvProducts.Size = new System.Drawing.Size(903, 697);
            this.pvProducts.TabIndex = 23;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.pvProducts.GetChildAt(0))).StripButtons = ((Telerik.WinControls.UI.StripViewButtons)(-1));
            // 
            // pvpProductList
            // 
            this.pvpProductList.AllowDrop = true;
            this.pvpProductList.AutoScroll = true;
            this.pvpProductList.Controls.Add(this.btnExport);
            this.pvpProductList.Controls.Add(this.btnDeleteProduct);
            this.pvpProductList.Controls.Add(this.rbInventarioInn);
            this.pvpProductList.Controls.Add(this.btnEditProduct);
            this.pvpProductList.Controls.Add(this.btnNewProduct);
            this.pvpProductList.Controls.Add(this.gvProducts);
            this.pvpProductList.ItemSize = new System.Drawing.SizeF(108F, 28F);
            this.pvpProductList.Location = new System.Drawing.Point(10, 37);
            this.pvpProductList.Name = "pvpProductList";
            this.pvpProductList.Size = new System.Drawing.Size(882, 649);
            this.pvpProductList.Text = "Lista de Productos";
            // 
            // btnExport
            // 
            this.btnExport.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExport.BackgroundImage")));
            this.btnExport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnExport.ImageIndex = 0;
            this.btnExport.Location = new System.Drawing.Point(785, 3);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(44, 31);
            this.btnExport.TabIndex = 35;
            this.btnExport.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnDeleteProduct
            // 
            this.btnDeleteProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteProduct.Location = new System.Drawing.Point(288, 524);
            this.btnDeleteProduct.Name = "btnDeleteProduct";
            this.btnDeleteProduct.Size = new System.Drawing.Size(110, 24);
            this.btnDeleteProduct.TabIndex = 34;
            this.btnDeleteProduct.Text = "Eliminar";
            this.btnDeleteProduct.Click += new System.EventHandler(this.btnDeleteProduct_Click);
            // 
            // rbInventarioInn
            // 
            this.rbInventarioInn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.rbInventarioInn.Location = new System.Drawing.Point(683, 524);
            this.rbInventarioInn.Name = "rbInventarioInn";
            this.rbInventarioInn.Size = new System.Drawing.Size(196, 24);
            this.rbInventarioInn.TabIndex = 4;
            this.rbInventarioInn.Text = "&Orden entrada a inventario";
            this.rbInventarioInn.Click += new System.EventHandler(this.rbInventarioInn_Click);
            // 
            // btnEditProduct
            // 
            this.btnEditProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditProduct.Location = new System.Drawing.Point(172, 524);
            this.btnEditProduct.Name = "btnEditProduct";
            this.btnEditProduct.Size = new System.Drawing.Size(110, 24);
            this.btnEditProduct.TabIndex = 3;
            this.btnEditProduct.Text = "&Editar";
            this.btnEditProduct.Click += new System.EventHandler(this.btnEditProduct_Click);
            // 
            // btnNewProduct
            // 
            this.btnNewProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNewProduct.Location = new System.Drawing.Point(56, 524);
            this.btnNewProduct.Name = "btnNewProduct";
            this.btnNewProduct.Size = new System.Drawing.Size(110, 24);
            this.btnNewProduct.TabIndex = 2;
            this.btnNewProduct.Text = "&Nuevo";
            this.btnNewProduct.Click += new System.EventHandler(this.btnNewProduct_Click);
            // 
            // gvProducts
            // 
            this.gvProducts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvProducts.EnableCustomFiltering = true;
            this.gvProducts.Location = new System.Drawing.Point(3, 40);
            // 
            // 
            // 
            this.gvProducts.MasterTemplate.AllowAddNewRow = false;
            this.gvProducts.MasterTemplate.AllowColumnChooser = false;
            this.gvProducts.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.gvProducts.MasterTemplate.AllowColumnReorder = false;
            this.gvProducts.MasterTemplate.AllowColumnResize = false;
            this.gvProducts.MasterTemplate.AllowDeleteRow = false;
            this.gvProducts.MasterTemplate.AllowDragToGroup = false;
            this.gvProducts.MasterTemplate.AllowEditRow = false;
            this.gvProducts.MasterTemplate.AllowRowResize = false;
            this.gvProducts.MasterTemplate.AllowSearchRow = true;
            this.gvProducts.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.gvProducts.MasterTemplate.EnableCustomFiltering = true;
            this.gvProducts.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gvProducts.Name = "gvProducts";
            this.gvProducts.ReadOnly = true;
            this.gvProducts.Size = new System.Drawing.Size(876, 478);
            this.gvProducts.TabIndex = 0;
            this.gvProducts.DoubleClick += new System.EventHandler(this.gvProducts_DoubleClick);
            // 
            // pvpProductUpdate
            // 
            this.pvpProductUpdate.Controls.Add(this.rlbSalePrice);
            this.pvpProductUpdate.Controls.Add(this.rcbIvaIncl);
            this.pvpProductUpdate.Controls.Add(this.radLabel19);
            this.pvpProductUpdate.Controls.Add(this.tbSalePriceTaxes);
            this.pvpProductUpdate.Controls.Add(this.rlbSalePriceTaxes);
            this.pvpProductUpdate.Controls.Add(this.rcbIsInvoiceable);
            this.pvpProductUpdate.Controls.Add(this.pbFoto);
            this.pvpProductUpdate.Controls.Add(this.btnCancelProduct);
            this.pvpProductUpdate.Controls.Add(this.cbDisableProd);
            this.pvpProductUpdate.Controls.Add(this.tbQtyAlert);
            this.pvpProductUpdate.Controls.Add(this.radLabel31);
            this.pvpProductUpdate.Controls.Add(this.cbReprint);
            this.pvpProductUpdate.Controls.Add(this.radLabel30);
            this.pvpProductUpdate.Controls.Add(this.btnSaveProduct);
            this.pvpProductUpdate.Controls.Add(this.radLabel17);
            this.pvpProductUpdate.Controls.Add(this.tbImaProdPath);
            this.pvpProductUpdate.Controls.Add(this.radLabel11);
            this.pvpProductUpdate.Controls.Add(this.cbAlert);
            this.pvpProductUpdate.Controls.Add(this.tbQtyStored);
            this.pvpProductUpdate.Controls.Add(this.tbSalePrice);
            this.pvpProductUpdate.Controls.Add(this.tbPurchasePrice);
            this.pvpProductUpdate.Controls.Add(this.tbBarCode);
            this.pvpProductUpdate.Controls.Add(this.radLabel7);
            this.pvpProductUpdate.Controls.Add(this.radLabel6);
            this.pvpProductUpdate.Controls.Add(this.radLabel4);
            this.pvpProductUpdate.Controls.Add(this.radLabel3);
            this.pvpProductUpdate.Controls.Add(this.tbProductName);
            this.pvpProductUpdate.Controls.Add(this.btnAddImage);
            this.pvpProductUpdate.Controls.Add(this.radLabel2);
            this.pvpProductUpdate.Controls.Add(this.rgbImpuestos);
            this.pvpProductUpdate.Controls.Add(this.cbIncTaxes);
            this.pvpProductUpdate.Enabled = false;
            this.pvpProductUpdate.ItemSize = new System.Drawing.SizeF(76F, 28F);
            this.pvpProductUpdate.Location = new System.Drawing.Point(10, 37);
            this.pvpProductUpdate.Name = "pvpProductUpdate";
            this.pvpProductUpdate.Size = new System.Drawing.Size(882, 649);
            this.pvpProductUpdate.TabStop = true;
            this.pvpProductUpdate.Text = "Alta/Edicion ";
            // 
            // rlbSalePrice
            // 
            this.rlbSalePrice.AutoSize = true;
            this.rlbSalePrice.ForeColor = System.Drawing.Color.Black;
            this.rlbSalePrice.Location = new System.Drawing.Point(247, 111);
            this.rlbSalePrice.Name = "rlbSalePrice";
            this.rlbSalePrice.Size = new System.Drawing.Size(127, 13);
            this.rlbSalePrice.TabIndex = 41;
            this.rlbSalePrice.Text = "Precio sin Impuestos ($)";
            this.rlbSalePrice.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // rcbIvaIncl
            // 
            this.rcbIvaIncl.Location = new System.Drawing.Point(481, 109);
            this.rcbIvaIncl.Name = "rcbIvaIncl";
            this.rcbIvaIncl.Size = new System.Drawing.Size(110, 18);
            this.rcbIvaIncl.TabIndex = 38;
            this.rcbIvaIncl.Text = "Incluye Impuestos";
            this.rcbIvaIncl.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.rcbIvaIncl_ToggleStateChanged);
            // 
            // radLabel19
            // 
            this.radLabel19.Location = new System.Drawing.Point(53, 293);
            this.radLabel19.Name = "radLabel19";
            this.radLabel19.Size = new System.Drawing.Size(72, 18);
            this.radLabel19.TabIndex = 36;
            this.radLabel19.Text = "Es Facturable";
            // 
            // tbSalePriceTaxes
            // 
            this.tbSalePriceTaxes.Location = new System.Drawing.Point(375, 134);
            this.tbSalePriceTaxes.Name = "tbSalePriceTaxes";
            this.tbSalePriceTaxes.ReadOnly = true;
            this.tbSalePriceTaxes.Size = new System.Drawing.Size(100, 20);
            this.tbSalePriceTaxes.TabIndex = 39;
            this.tbSalePriceTaxes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSalePriceTaxes.Visible = false;
            // 
            // rlbSalePriceTaxes
            // 
            this.rlbSalePriceTaxes.Location = new System.Drawing.Point(252, 135);
            this.rlbSalePriceTaxes.Name = "rlbSalePriceTaxes";
            this.rlbSalePriceTaxes.Size = new System.Drawing.Size(113, 18);
            this.rlbSalePriceTaxes.TabIndex = 40;
            this.rlbSalePriceTaxes.Text = "Precio Venta Neto ($)";
            this.rlbSalePriceTaxes.Visible = false;
            // 
            // rcbIsInvoiceable
            // 
            this.rcbIsInvoiceable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rcbIsInvoiceable.Location = new System.Drawing.Point(136, 296);
            this.rcbIsInvoiceable.Name = "rcbIsInvoiceable";
            this.rcbIsInvoiceable.Size = new System.Drawing.Size(15, 15);
            this.rcbIsInvoiceable.TabIndex = 37;
            this.rcbIsInvoiceable.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.rcbIsInvoiceable.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.rcbIsInvoiceable_ToggleStateChanged);
            // 
            // pbFoto
            // 
            this.pbFoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbFoto.Location = new System.Drawing.Point(597, 11);
            this.pbFoto.Name = "pbFoto";
            this.pbFoto.Size = new System.Drawing.Size(281, 249);
            this.pbFoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbFoto.TabIndex = 34;
            this.pbFoto.TabStop = false;
            this.pbFoto.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pbFoto_MouseDoubleClick);
            // 
            // btnCancelProduct
            // 
            this.btnCancelProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelProduct.Location = new System.Drawing.Point(156, 622);
            this.btnCancelProduct.Name = "btnCancelProduct";
            this.btnCancelProduct.Size = new System.Drawing.Size(110, 24);
            this.btnCancelProduct.TabIndex = 13;
            this.btnCancelProduct.Text = "Cancelar &Edición";
            this.btnCancelProduct.Click += new System.EventHandler(this.btnCancelProduct_Click);
            // 
            // cbDisableProd
            // 
            this.cbDisableProd.Location = new System.Drawing.Point(136, 265);
            this.cbDisableProd.Name = "cbDisableProd";
            this.cbDisableProd.Size = new System.Drawing.Size(15, 15);
            this.cbDisableProd.TabIndex = 31;
            this.cbDisableProd.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.cbDisableProd_ToggleStateChanged);
            // 
            // tbQtyAlert
            // 
            this.tbQtyAlert.Location = new System.Drawing.Point(269, 193);
            this.tbQtyAlert.Name = "tbQtyAlert";
            this.tbQtyAlert.Size = new System.Drawing.Size(100, 20);
            this.tbQtyAlert.TabIndex = 9;
            this.tbQtyAlert.Text = "0";
            this.tbQtyAlert.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbQtyAlert.TextChanged += new System.EventHandler(this.tbQtyAlert_TextChanged);
            this.tbQtyAlert.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbOnlyDecimalNums_KeyPress);
            // 
            // radLabel31
            // 
            this.radLabel31.Location = new System.Drawing.Point(7, 264);
            this.radLabel31.Name = "radLabel31";
            this.radLabel31.Size = new System.Drawing.Size(117, 18);
            this.radLabel31.TabIndex = 32;
            this.radLabel31.Text = "Deshabilitar  Producto";
            // 
            // cbReprint
            // 
            this.cbReprint.Location = new System.Drawing.Point(137, 229);
            this.cbReprint.Name = "cbReprint";
            this.cbReprint.Size = new System.Drawing.Size(15, 15);
            this.cbReprint.TabIndex = 10;
            this.cbReprint.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.cbReprint_ToggleStateChanged);
            // 
            // radLabel30
            // 
            this.radLabel30.Location = new System.Drawing.Point(167, 194);
            this.radLabel30.Name = "radLabel30";
            this.radLabel30.Size = new System.Drawing.Size(98, 18);
            this.radLabel30.TabIndex = 24;
            this.radLabel30.Text = "Inventario Minimo";
            // 
            // btnSaveProduct
            // 
            this.btnSaveProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveProduct.Location = new System.Drawing.Point(37, 622);
            this.btnSaveProduct.Name = "btnSaveProduct";
            this.btnSaveProduct.Size = new System.Drawing.Size(110, 24);
            this.btnSaveProduct.TabIndex = 12;
            this.btnSaveProduct.Text = "Guardar";
            this.btnSaveProduct.Click += new System.EventHandler(this.btnSaveProduct_Click);
            // 
            // radLabel17
            // 
            this.radLabel17.Location = new System.Drawing.Point(8, 228);
            this.radLabel17.Name = "radLabel17";
            this.radLabel17.Size = new System.Drawing.Size(117, 18);
            this.radLabel17.TabIndex = 30;
            this.radLabel17.Text = "Reimpresión de Ticket";
            // 
            // tbImaProdPath
            // 
            this.tbImaProdPath.Location = new System.Drawing.Point(137, 162);
            this.tbImaProdPath.Name = "tbImaProdPath";
            this.tbImaProdPath.ReadOnly = true;
            this.tbImaProdPath.Size = new System.Drawing.Size(380, 20);
            this.tbImaProdPath.TabIndex = 6;
            // 
            // radLabel11
            // 
            this.radLabel11.Location = new System.Drawing.Point(8, 163);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.Size = new System.Drawing.Size(44, 18);
            this.radLabel11.TabIndex = 18;
            this.radLabel11.Text = "Imagen";
            // 
            // cbAlert
            // 
            this.cbAlert.Location = new System.Drawing.Point(137, 195);
            this.cbAlert.Name = "cbAlert";
            this.cbAlert.Size = new System.Drawing.Size(15, 15);
            this.cbAlert.TabIndex = 8;
            this.cbAlert.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.cbAlert_ToggleStateChanged);
            // 
            // tbQtyStored
            // 
            this.tbQtyStored.Location = new System.Drawing.Point(137, 75);
            this.tbQtyStored.Name = "tbQtyStored";
            this.tbQtyStored.Size = new System.Drawing.Size(100, 20);
            this.tbQtyStored.TabIndex = 2;
            this.tbQtyStored.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbQtyStored.TextChanged += new System.EventHandler(this.tbQtyStored_TextChanged);
            this.tbQtyStored.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbOnlyNumbers_KeyPress);
            // 
            // tbSalePrice
            // 
            this.tbSalePrice.Location = new System.Drawing.Point(375, 108);
            this.tbSalePrice.Name = "tbSalePrice";
            this.tbSalePrice.Size = new System.Drawing.Size(100, 20);
            this.tbSalePrice.TabIndex = 4;
            this.tbSalePrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSalePrice.TextChanged += new System.EventHandler(this.tbSalePrice_TextChanged);
            this.tbSalePrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbOnlyDecimalNums_KeyPress);
            this.tbSalePrice.Leave += new System.EventHandler(this.tbSalePrice_Leave);
            // 
            // tbPurchasePrice
            // 
            this.tbPurchasePrice.Location = new System.Drawing.Point(137, 107);
            this.tbPurchasePrice.Name = "tbPurchasePrice";
            this.tbPurchasePrice.Size = new System.Drawing.Size(100, 20);
            this.tbPurchasePrice.TabIndex = 3;
            this.tbPurchasePrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbPurchasePrice.TextChanged += new System.EventHandler(this.tbPurchasePrice_TextChanged);
            this.tbPurchasePrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbOnlyDecimalNums_KeyPress);
            // 
            // tbBarCode
            // 
            this.tbBarCode.Location = new System.Drawing.Point(137, 43);
            this.tbBarCode.Name = "tbBarCode";
            this.tbBarCode.Size = new System.Drawing.Size(297, 20);
            this.tbBarCode.TabIndex = 1;
            this.tbBarCode.TextChanged += new System.EventHandler(this.tbBarCode_TextChanged);
            // 
            // radLabel7
            // 
            this.radLabel7.Location = new System.Drawing.Point(8, 194);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new System.Drawing.Size(105, 18);
            this.radLabel7.TabIndex = 28;
            this.radLabel7.Text = "Alerta de Inventario";
            // 
            // radLabel6
            // 
            this.radLabel6.Location = new System.Drawing.Point(7, 76);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(120, 18);
            this.radLabel6.TabIndex = 26;
            this.radLabel6.Text = "Cantidad de Inventario";
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(7, 108);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(96, 18);
            this.radLabel4.TabIndex = 22;
            this.radLabel4.Text = "Precio Compra ($)";
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(7, 44);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(43, 18);
            this.radLabel3.TabIndex = 15;
            this.radLabel3.Text = "Código";
            // 
            // tbProductName
            // 
            this.tbProductName.Location = new System.Drawing.Point(137, 11);
            this.tbProductName.Name = "tbProductName";
            this.tbProductName.Size = new System.Drawing.Size(425, 20);
            this.tbProductName.TabIndex = 0;
            this.tbProductName.TextChanged += new System.EventHandler(this.tbProductName_TextChanged);
            // 
            // btnAddImage
            // 
            this.btnAddImage.Location = new System.Drawing.Point(527, 160);
            this.btnAddImage.Name = "btnAddImage";
            this.btnAddImage.Size = new System.Drawing.Size(35, 24);
            this.btnAddImage.TabIndex = 7;
            this.btnAddImage.Text = "...";
            this.btnAddImage.Click += new System.EventHandler(this.btnAddImage_Click);
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(7, 12);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(96, 18);
            this.radLabel2.TabIndex = 13;
            this.radLabel2.Text = "Nombre Producto";
            // 
            // rgbImpuestos
            // 
            this.rgbImpuestos.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.rgbImpuestos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rgbImpuestos.Controls.Add(this.dgvImpuestos);
            this.rgbImpuestos.Controls.Add(this.radGroupBox1);
            this.rgbImpuestos.Controls.Add(this.rddlClaveUnidad);
            this.rgbImpuestos.Controls.Add(this.radLabel8);
            this.rgbImpuestos.Controls.Add(this.rddlClaveProdServ);
            this.rgbImpuestos.Controls.Add(this.radLabel1);
            this.rgbImpuestos.HeaderText = "Información Fiscal:";
            this.rgbImpuestos.Location = new System.Drawing.Point(7, 316);
            this.rgbImpuestos.Name = "rgbImpuestos";
            this.rgbImpuestos.Size = new System.Drawing.Size(871, 282);
            this.rgbImpuestos.TabIndex = 33;
            this.rgbImpuestos.Text = "Información Fiscal:";
            // 
            // dgvImpuestos
            // 
            this.dgvImpuestos.AllowUserToAddRows = false;
            this.dgvImpuestos.AllowUserToDeleteRows = false;
            this.dgvImpuestos.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(249)))));
            this.dgvImpuestos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvImpuestos.Location = new System.Drawing.Point(335, 16);
            this.dgvImpuestos.MultiSelect = false;
            this.dgvImpuestos.Name = "dgvImpuestos";
            this.dgvImpuestos.ReadOnly = true;
            this.dgvImpuestos.RowHeadersVisible = false;
            this.dgvImpuestos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvImpuestos.Size = new System.Drawing.Size(531, 261);
            this.dgvImpuestos.TabIndex = 6;
            this.dgvImpuestos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvImpuestos_CellClick);
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.radGroupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(249)))));
            this.radGroupBox1.Controls.Add(this.rtbVUnit);
            this.radGroupBox1.Controls.Add(this.rlbValorUnitario);
            this.radGroupBox1.Controls.Add(this.rseImporte);
            this.radGroupBox1.Controls.Add(this.radLabel20);
            this.radGroupBox1.Controls.Add(this.rbtnAgregarImpuesto);
            this.radGroupBox1.Controls.Add(this.radLabel18);
            this.radGroupBox1.Controls.Add(this.rddlFactor);
            this.radGroupBox1.Controls.Add(this.radLabel16);
            this.radGroupBox1.Controls.Add(this.rddlImpuesto);
            this.radGroupBox1.Controls.Add(this.radLabel15);
            this.radGroupBox1.Controls.Add(this.rddlTipoImpuesto);
            this.radGroupBox1.Controls.Add(this.radLabel10);
            this.radGroupBox1.Controls.Add(this.rseTasaCuota);
            this.radGroupBox1.Controls.Add(this.rddlTasaCuota);
            this.radGroupBox1.HeaderText = "Agregar Impuesto:";
            this.radGroupBox1.Location = new System.Drawing.Point(14, 68);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Size = new System.Drawing.Size(315, 209);
            this.radGroupBox1.TabIndex = 5;
            this.radGroupBox1.Text = "Agregar Impuesto:";
            // 
            // rtbVUnit
            // 
            this.rtbVUnit.Location = new System.Drawing.Point(174, 179);
            this.rtbVUnit.Name = "rtbVUnit";
            this.rtbVUnit.Size = new System.Drawing.Size(133, 20);
            this.rtbVUnit.TabIndex = 13;
            this.rtbVUnit.Visible = false;
            // 
            // rlbValorUnitario
            // 
            this.rlbValorUnitario.Location = new System.Drawing.Point(126, 180);
            this.rlbValorUnitario.Name = "rlbValorUnitario";
            this.rlbValorUnitario.Size = new System.Drawing.Size(42, 18);
            this.rlbValorUnitario.TabIndex = 12;
            this.rlbValorUnitario.Text = "V. Unit:";
            this.rlbValorUnitario.Visible = false;
            // 
            // rseImporte
            // 
            this.rseImporte.DecimalPlaces = 6;
            this.rseImporte.InterceptArrowKeys = false;
            this.rseImporte.Location = new System.Drawing.Point(76, 151);
            this.rseImporte.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.rseImporte.Name = "rseImporte";
            this.rseImporte.ReadOnly = true;
            this.rseImporte.ShowUpDownButtons = false;
            this.rseImporte.Size = new System.Drawing.Size(182, 20);
            this.rseImporte.TabIndex = 11;
            this.rseImporte.TabStop = false;
            // 
            // radLabel20
            // 
            this.radLabel20.Location = new System.Drawing.Point(22, 153);
            this.radLabel20.Name = "radLabel20";
            this.radLabel20.Size = new System.Drawing.Size(48, 18);
            this.radLabel20.TabIndex = 10;
            this.radLabel20.Text = "Importe:";
            // 
            // rbtnAgregarImpuesto
            // 
            this.rbtnAgregarImpuesto.Enabled = false;
            this.rbtnAgregarImpuesto.Location = new System.Drawing.Point(10, 177);
            this.rbtnAgregarImpuesto.Name = "rbtnAgregarImpuesto";
            this.rbtnAgregarImpuesto.Size = new System.Drawing.Size(110, 24);
            this.rbtnAgregarImpuesto.TabIndex = 9;
            this.rbtnAgregarImpuesto.Text = "Agregar Impuesto";
            this.rbtnAgregarImpuesto.Click += new System.EventHandler(this.rbtnAgregarImpuesto_Click);
            // 
            // radLabel18
            // 
            this.radLabel18.Location = new System.Drawing.Point(5, 99);
            this.radLabel18.Name = "radLabel18";
            this.radLabel18.Size = new System.Drawing.Size(65, 18);
            this.radLabel18.TabIndex = 6;
            this.radLabel18.Text = "Tasa/Cuota:";
            // 
            // rddlFactor
            // 
            this.rddlFactor.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.rddlFactor.Location = new System.Drawing.Point(76, 73);
            this.rddlFactor.Name = "rddlFactor";
            this.rddlFactor.Size = new System.Drawing.Size(182, 20);
            this.rddlFactor.TabIndex = 5;
            this.rddlFactor.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.rddlFactor_SelectedIndexChanged);
            // 
            // radLabel16
            // 
            this.radLabel16.Location = new System.Drawing.Point(30, 73);
            this.radLabel16.Name = "radLabel16";
            this.radLabel16.Size = new System.Drawing.Size(40, 18);
            this.radLabel16.TabIndex = 4;
            this.radLabel16.Text = "Factor:";
            // 
            // rddlImpuesto
            // 
            this.rddlImpuesto.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.rddlImpuesto.Location = new System.Drawing.Point(76, 47);
            this.rddlImpuesto.Name = "rddlImpuesto";
            this.rddlImpuesto.Size = new System.Drawing.Size(182, 20);
            this.rddlImpuesto.TabIndex = 3;
            this.rddlImpuesto.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.rddlImpuesto_SelectedIndexChanged);
            // 
            // radLabel15
            // 
            this.radLabel15.Location = new System.Drawing.Point(14, 47);
            this.radLabel15.Name = "radLabel15";
            this.radLabel15.Size = new System.Drawing.Size(56, 18);
            this.radLabel15.TabIndex = 2;
            this.radLabel15.Text = "Impuesto:";
            // 
            // rddlTipoImpuesto
            // 
            this.rddlTipoImpuesto.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.rddlTipoImpuesto.Location = new System.Drawing.Point(76, 21);
            this.rddlTipoImpuesto.Name = "rddlTipoImpuesto";
            this.rddlTipoImpuesto.Size = new System.Drawing.Size(182, 20);
            this.rddlTipoImpuesto.TabIndex = 1;
            this.rddlTipoImpuesto.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.rddlTipoImpuesto_SelectedIndexChanged);
            // 
            // radLabel10
            // 
            this.radLabel10.Location = new System.Drawing.Point(39, 21);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Size = new System.Drawing.Size(31, 18);
            this.radLabel10.TabIndex = 0;
            this.radLabel10.Text = "Tipo:";
            // 
            // rseTasaCuota
            // 
            this.rseTasaCuota.DecimalPlaces = 6;
            this.rseTasaCuota.InterceptArrowKeys = false;
            this.rseTasaCuota.Location = new System.Drawing.Point(76, 125);
            this.rseTasaCuota.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.rseTasaCuota.Name = "rseTasaCuota";
            this.rseTasaCuota.ShowUpDownButtons = false;
            this.rseTasaCuota.Size = new System.Drawing.Size(182, 20);
            this.rseTasaCuota.TabIndex = 8;
            this.rseTasaCuota.TabStop = false;
            this.rseTasaCuota.Visible = false;
            this.rseTasaCuota.Leave += new System.EventHandler(this.rseTasaCuota_Leave);
            // 
            // rddlTasaCuota
            // 
            this.rddlTasaCuota.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.rddlTasaCuota.Location = new System.Drawing.Point(76, 99);
            this.rddlTasaCuota.Name = "rddlTasaCuota";
            this.rddlTasaCuota.Size = new System.Drawing.Size(182, 20);
            this.rddlTasaCuota.TabIndex = 7;
            this.rddlTasaCuota.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.rddlTasaCuota_SelectedIndexChanged);
            // 
            // rddlClaveUnidad
            // 
            this.rddlClaveUnidad.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.rddlClaveUnidad.DropDownMinSize = new System.Drawing.Size(500, 100);
            this.rddlClaveUnidad.DropDownSizingMode = Telerik.WinControls.UI.SizingMode.RightBottom;
            this.rddlClaveUnidad.FitItemsToSize = false;
            this.rddlClaveUnidad.Location = new System.Drawing.Point(111, 40);
            this.rddlClaveUnidad.Name = "rddlClaveUnidad";
            this.rddlClaveUnidad.Size = new System.Drawing.Size(218, 20);
            this.rddlClaveUnidad.TabIndex = 3;
            this.rddlClaveUnidad.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.rddlClaveUnidad_SelectedIndexChanged);
            // 
            // radLabel8
            // 
            this.radLabel8.Location = new System.Drawing.Point(14, 40);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Size = new System.Drawing.Size(90, 18);
            this.radLabel8.TabIndex = 2;
            this.radLabel8.Text = "Clave de Unidad:";
            // 
            // rddlClaveProdServ
            // 
            this.rddlClaveProdServ.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.rddlClaveProdServ.DropDownMinSize = new System.Drawing.Size(500, 100);
            this.rddlClaveProdServ.DropDownSizingMode = Telerik.WinControls.UI.SizingMode.RightBottom;
            this.rddlClaveProdServ.FitItemsToSize = false;
            this.rddlClaveProdServ.Location = new System.Drawing.Point(111, 16);
            this.rddlClaveProdServ.Name = "rddlClaveProdServ";
            this.rddlClaveProdServ.Size = new System.Drawing.Size(218, 20);
            this.rddlClaveProdServ.TabIndex = 1;
            this.rddlClaveProdServ.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.rddlClaveProdServ_SelectedIndexChanged);
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(5, 16);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(100, 18);
            this.radLabel1.TabIndex = 0;
            this.radLabel1.Text = "Clave de Producto:";
            // 
            // cbIncTaxes
            // 
            this.cbIncTaxes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbIncTaxes.Location = new System.Drawing.Point(762, 207);
            this.cbIncTaxes.Name = "cbIncTaxes";
            this.cbIncTaxes.Size = new System.Drawing.Size(81, 18);
            this.cbIncTaxes.TabIndex = 5;
            this.cbIncTaxes.Text = "IVA Incluido";
            this.cbIncTaxes.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.cbIncTaxes.Visible = false;
            this.cbIncTaxes.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.cbIncTaxes_ToggleStateChanged);
            // 
            // pvpInvMovReport
            // 
            this.pvpInvMovReport.Controls.Add(this.btnGenReportInvMov);
            this.pvpInvMovReport.Controls.Add(this.radLabel13);
            this.pvpInvMovReport.Controls.Add(this.radLabel14);
            this.pvpInvMovReport.Controls.Add(this.ddlCashier);
            this.pvpInvMovReport.Controls.Add(this.ddlProductInv);
            this.pvpInvMovReport.Controls.Add(this.radLabel12);
            this.pvpInvMovReport.Controls.Add(this.radLabel9);
            this.pvpInvMovReport.Controls.Add(this.dtpDEndInv);
            this.pvpInvMovReport.Controls.Add(this.dtpDStartInv);
            this.pvpInvMovReport.Controls.Add(this.gvInvReport);
            this.pvpInvMovReport.ItemSize = new System.Drawing.SizeF(164F, 28F);
            this.pvpInvMovReport.Location = new System.Drawing.Point(10, 37);
            this.pvpInvMovReport.Name = "pvpInvMovReport";
            this.pvpInvMovReport.Size = new System.Drawing.Size(852, 608);
            this.pvpInvMovReport.Text = "Reporte entradas a inventario";
            // 
            // btnGenReportInvMov
            // 
            this.btnGenReportInvMov.Location = new System.Drawing.Point(693, 25);
            this.btnGenReportInvMov.Name = "btnGenReportInvMov";
            this.btnGenReportInvMov.Size = new System.Drawing.Size(120, 37);
            this.btnGenReportInvMov.TabIndex = 10;
            this.btnGenReportInvMov.Text = "Generar";
            this.btnGenReportInvMov.Click += new System.EventHandler(this.btnGenReportInvMov_Click);
            // 
            // radLabel13
            // 
            this.radLabel13.Location = new System.Drawing.Point(396, 16);
            this.radLabel13.Name = "radLabel13";
            this.radLabel13.Size = new System.Drawing.Size(52, 18);
            this.radLabel13.TabIndex = 8;
            this.radLabel13.Text = "Producto";
            // 
            // radLabel14
            // 
            this.radLabel14.Location = new System.Drawing.Point(542, 16);
            this.radLabel14.Name = "radLabel14";
            this.radLabel14.Size = new System.Drawing.Size(38, 18);
            this.radLabel14.TabIndex = 8;
            this.radLabel14.Text = "Cajero";
            // 
            // ddlCashier
            // 
            this.ddlCashier.Location = new System.Drawing.Point(546, 39);
            this.ddlCashier.Name = "ddlCashier";
            this.ddlCashier.Size = new System.Drawing.Size(125, 20);
            this.ddlCashier.TabIndex = 9;
            // 
            // ddlProductInv
            // 
            this.ddlProductInv.Location = new System.Drawing.Point(401, 39);
            this.ddlProductInv.Name = "ddlProductInv";
            this.ddlProductInv.SelectNextOnDoubleClick = true;
            this.ddlProductInv.Size = new System.Drawing.Size(125, 20);
            this.ddlProductInv.TabIndex = 8;
            // 
            // radLabel12
            // 
            this.radLabel12.Location = new System.Drawing.Point(209, 16);
            this.radLabel12.Name = "radLabel12";
            this.radLabel12.Size = new System.Drawing.Size(55, 18);
            this.radLabel12.TabIndex = 7;
            this.radLabel12.Text = "Fecha Fin:";
            // 
            // radLabel9
            // 
            this.radLabel9.Location = new System.Drawing.Point(27, 14);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Size = new System.Drawing.Size(67, 18);
            this.radLabel9.TabIndex = 6;
            this.radLabel9.Text = "Fecha Inicio:";
            // 
            // dtpDEndInv
            // 
            this.dtpDEndInv.Location = new System.Drawing.Point(216, 39);
            this.dtpDEndInv.Name = "dtpDEndInv";
            this.dtpDEndInv.Size = new System.Drawing.Size(164, 20);
            this.dtpDEndInv.TabIndex = 5;
            this.dtpDEndInv.TabStop = false;
            this.dtpDEndInv.Text = "lunes, 8 de mayo de 2017";
            this.dtpDEndInv.Value = new System.DateTime(2017, 5, 8, 18, 43, 58, 758);
            // 
            // dtpDStartInv
            // 
            this.dtpDStartInv.Location = new System.Drawing.Point(34, 38);
            this.dtpDStartInv.Name = "dtpDStartInv";
            this.dtpDStartInv.Size = new System.Drawing.Size(164, 20);
            this.dtpDStartInv.TabIndex = 1;
            this.dtpDStartInv.TabStop = false;
            this.dtpDStartInv.Text = "lunes, 8 de mayo de 2017";
            this.dtpDStartInv.Value = new System.DateTime(2017, 5, 8, 18, 43, 58, 758);
            // 
            // gvInvReport
            // 
            this.gvInvReport.Location = new System.Drawing.Point(0, 80);
            // 
            // 
            // 
            this.gvInvReport.MasterTemplate.AllowAddNewRow = false;
            this.gvInvReport.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.gvInvReport.Name = "gvInvReport";
            this.gvInvReport.ReadOnly = true;
            this.gvInvReport.Size = new System.Drawing.Size(829, 471);
            this.gvInvReport.TabIndex = 0;
            this.gvInvReport.Text = "radGridView1";
            // 
            // btnInventarioAceptar
            // 
            this.btnInventarioAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInventarioAceptar.Location = new System.Drawing.Point(960, 736);
            this.btnInventarioAceptar.Name = "btnInventarioAceptar";
            this.btnInventarioAceptar.Size = new System.Drawing.Size(110, 24);
            this.btnInventarioAceptar.TabIndex = 1;
            this.btnInventarioAceptar.Text = "&Aceptar";
            this.btnInventarioAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnInventarioCancelar
            // 
            this.btnInventarioCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInventarioCancelar.Location = new System.Drawing.Point(1085, 736);
            this.btnInventarioCancelar.Name = "btnInventarioCancelar";
            this.btnInventarioCancelar.Size = new System.Drawing.Size(110, 24);
            this.btnInventarioCancelar.TabIndex = 2;
            this.btnInventarioCancelar.Text = "&Cancelar";
            this.btnInventarioCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // openFileDialog1Inventario
            // 
            this.openFileDialog1Inventario.DefaultExt = "jpg";
            this.openFileDialog1Inventario.Filter = "Image files (*.jpg;*.jpeg)|*.jpg;*.jpeg|Image files (*.png)|*.png";
            // 
            // PosInventarioMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1215, 767);
            this.Controls.Add(this.pvInventarioConfiguration);
            this.Controls.Add(this.btnInventarioCancelar);
            this.Controls.Add(this.btnInventarioAceptar);
            this.Controls.Add(this.rtbInventario);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PosInventarioMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuración";
            this.Load += new System.EventHandler(this.PosConfigMain_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PosConfigMain_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.rtbInventario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pvInventarioConfiguration)).EndInit();
            this.pvInventarioConfiguration.ResumeLayout(false);
            this.pvpAddProducts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pvProducts)).EndInit();
            this.pvProducts.ResumeLayout(false);
            this.pvpProductList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbInventarioInn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNewProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProducts.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProducts)).EndInit();
            this.pvpProductUpdate.ResumeLayout(false);
            this.pvpProductUpdate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rcbIvaIncl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSalePriceTaxes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlbSalePriceTaxes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbIsInvoiceable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDisableProd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQtyAlert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbReprint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSaveProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbImaProdPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAlert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQtyStored)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSalePrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPurchasePrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbProductName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgbImpuestos)).EndInit();
            this.rgbImpuestos.ResumeLayout(false);
            this.rgbImpuestos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvImpuestos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            this.radGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rtbVUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlbValorUnitario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rseImporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnAgregarImpuesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rddlFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rddlImpuesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rddlTipoImpuesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rseTasaCuota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rddlTasaCuota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rddlClaveUnidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rddlClaveProdServ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIncTaxes)).EndInit();
            this.pvpInvMovReport.ResumeLayout(false);
            this.pvpInvMovReport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnGenReportInvMov)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlCashier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlProductInv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDEndInv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDStartInv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInvReport.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInvReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInventarioAceptar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInventarioCancelar)).EndInit();
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.UI.RadTitleBar rtbInventario;
        private Telerik.WinControls.RoundRectShape roundRectShapeTitleInventario;
        private Telerik.WinControls.UI.RadPageView pvInventarioConfiguration;
        private Telerik.WinControls.UI.RadButton btnInventarioAceptar;
        private Telerik.WinControls.UI.RadButton btnInventarioCancelar;
        private System.Windows.Forms.OpenFileDialog openFileDialog1Inventario;
        private Telerik.WinControls.UI.RadPageViewPage pvpAddProducts;
        private Telerik.WinControls.UI.RadPageView pvProducts;
        private Telerik.WinControls.UI.RadPageViewPage pvpProductList;
        private Telerik.WinControls.UI.RadButton btnNewProduct;
        private Telerik.WinControls.UI.RadGridView gvProducts;
        private Telerik.WinControls.UI.RadPageViewPage pvpProductUpdate;
        private Telerik.WinControls.UI.RadButton btnSaveProduct;
        private Telerik.WinControls.UI.RadTextBox tbImaProdPath;
        private Telerik.WinControls.UI.RadLabel radLabel11;
        private Telerik.WinControls.UI.RadCheckBox cbAlert;
        private Telerik.WinControls.UI.RadTextBox tbQtyStored;
        private Telerik.WinControls.UI.RadTextBox tbSalePrice;
        private Telerik.WinControls.UI.RadTextBox tbPurchasePrice;
        private Telerik.WinControls.UI.RadTextBox tbBarCode;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadCheckBox cbIncTaxes;
        private Telerik.WinControls.UI.RadTextBox tbProductName;
        private Telerik.WinControls.UI.RadButton btnAddImage;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadCheckBox cbReprint;
        private Telerik.WinControls.UI.RadLabel radLabel17;
        private Telerik.WinControls.UI.RadButton btnEditProduct;
        private Telerik.WinControls.UI.RadTextBox tbQtyAlert;
        private Telerik.WinControls.UI.RadLabel radLabel30;
        private Telerik.WinControls.UI.RadCheckBox cbDisableProd;
        private Telerik.WinControls.UI.RadLabel radLabel31;
        private Telerik.WinControls.UI.RadButton btnCancelProduct;
        private Telerik.WinControls.UI.RadButton rbInventarioInn;
        private Telerik.WinControls.UI.RadPageViewPage pvpInvMovReport;
        private Telerik.WinControls.UI.RadButton btnGenReportInvMov;
        private Telerik.WinControls.UI.RadLabel radLabel13;
        private Telerik.WinControls.UI.RadLabel radLabel14;
        private Telerik.WinControls.UI.RadDropDownList ddlCashier;
        private Telerik.WinControls.UI.RadDropDownList ddlProductInv;
        private Telerik.WinControls.UI.RadLabel radLabel12;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private Telerik.WinControls.UI.RadDateTimePicker dtpDEndInv;
        private Telerik.WinControls.UI.RadDateTimePicker dtpDStartInv;
        private Telerik.WinControls.UI.RadGridView gvInvReport;
        private Telerik.WinControls.UI.RadButton btnDeleteProduct;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private Telerik.WinControls.UI.RadGroupBox rgbImpuestos;
        private System.Windows.Forms.PictureBox pbFoto;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadDropDownList rddlClaveProdServ;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadDropDownList rddlClaveUnidad;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private Telerik.WinControls.UI.RadDropDownList rddlImpuesto;
        private Telerik.WinControls.UI.RadLabel radLabel15;
        private Telerik.WinControls.UI.RadDropDownList rddlTipoImpuesto;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private Telerik.WinControls.UI.RadDropDownList rddlFactor;
        private Telerik.WinControls.UI.RadLabel radLabel16;
        private Telerik.WinControls.UI.RadLabel radLabel18;
        private Telerik.WinControls.UI.RadDropDownList rddlTasaCuota;
        private Telerik.WinControls.UI.RadSpinEditor rseTasaCuota;
        private Telerik.WinControls.UI.RadButton rbtnAgregarImpuesto;
        private Telerik.WinControls.UI.RadLabel radLabel19;
        private Telerik.WinControls.UI.RadSpinEditor rseImporte;
        private Telerik.WinControls.UI.RadLabel radLabel20;
        private System.Windows.Forms.DataGridView dgvImpuestos;
        private Telerik.WinControls.UI.RadCheckBox rcbIsInvoiceable;
        private Telerik.WinControls.UI.RadCheckBox rcbIvaIncl;
        private Telerik.WinControls.UI.RadTextBox rtbVUnit;
        private Telerik.WinControls.UI.RadLabel rlbValorUnitario;
        private Telerik.WinControls.UI.RadTextBox tbSalePriceTaxes;
        private Telerik.WinControls.UI.RadLabel rlbSalePriceTaxes;
        private System.Windows.Forms.Label rlbSalePrice;
    }
}
