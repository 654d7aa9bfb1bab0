namespace POS_NG_2.PosForms
{
    partial class PosMain
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PosMain));
            this.roundRectShapeTitle = new Telerik.WinControls.RoundRectShape(this.components);
            this.radThemeManager1 = new Telerik.WinControls.RadThemeManager();
            this.radTitleBar1 = new Telerik.WinControls.UI.RadTitleBar();
            this.radMenu1 = new Telerik.WinControls.UI.RadMenu();
            this.miSales = new Telerik.WinControls.UI.RadMenuItem();
            this.miSalesReport = new Telerik.WinControls.UI.RadMenuItem();
            this.miVirtualProducts = new Telerik.WinControls.UI.RadMenuItem();
            this.miVirtualProd = new Telerik.WinControls.UI.RadMenuItem();
            this.miElectProdReport = new Telerik.WinControls.UI.RadMenuItem();
            this.miCheckBalances = new Telerik.WinControls.UI.RadMenuItem();
            this.smsMarketing = new Telerik.WinControls.UI.RadMenuItem();
            this.miCutting = new Telerik.WinControls.UI.RadMenuItem();
            this.miCuttingClerck = new Telerik.WinControls.UI.RadMenuItem();
            this.miCuttingDaily = new Telerik.WinControls.UI.RadMenuItem();
            this.miCloseTurn = new Telerik.WinControls.UI.RadMenuItem();
            this.miInventario = new Telerik.WinControls.UI.RadMenuItem();
            this.miProductos = new Telerik.WinControls.UI.RadMenuItem();
            this.miInventoryReport = new Telerik.WinControls.UI.RadMenuItem();
            this.miChargeFileProducts = new Telerik.WinControls.UI.RadMenuItem();
            this.miClients = new Telerik.WinControls.UI.RadMenuItem();
            this.rmiFacturacion = new Telerik.WinControls.UI.RadMenuItem();
            this.rmiInformacionFiscal = new Telerik.WinControls.UI.RadMenuItem();
            this.rmiSeries = new Telerik.WinControls.UI.RadMenuItem();
            this.rmiFacturas = new Telerik.WinControls.UI.RadMenuItem();
            this.rmiHistorialTimbrado = new Telerik.WinControls.UI.RadMenuItem();
            this.rmiCatCFDI = new Telerik.WinControls.UI.RadMenuItem();
            this.miNotifications = new Telerik.WinControls.UI.RadMenuItem();
            this.miElectroProd = new Telerik.WinControls.UI.RadMenuItem();
            this.miPublicity = new Telerik.WinControls.UI.RadMenuItem();
            this.miNews = new Telerik.WinControls.UI.RadMenuItem();
            this.miPromo = new Telerik.WinControls.UI.RadMenuItem();
            this.miReportMessage = new Telerik.WinControls.UI.RadMenuItem();
            this.miConfiguration = new Telerik.WinControls.UI.RadMenuItem();
            this.radMBackupDb = new Telerik.WinControls.UI.RadMenuItem();
            this.radMRestoreDB = new Telerik.WinControls.UI.RadMenuItem();
            this.miConfigMain = new Telerik.WinControls.UI.RadMenuItem();
            this.miReportPayments = new Telerik.WinControls.UI.RadMenuItem();
            this.tlMain = new System.Windows.Forms.TableLayoutPanel();
            this.pnlInfoVenta = new System.Windows.Forms.Panel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.acbProducts = new Telerik.WinControls.UI.RadAutoCompleteBox();
            this.btnProductSearch = new Telerik.WinControls.UI.RadButton();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.acbClients = new Telerik.WinControls.UI.RadAutoCompleteBox();
            this.pImaLogo = new Telerik.WinControls.UI.RadPanel();
            this.pnlDetalleVenta = new System.Windows.Forms.Panel();
            this.PageViewTicketsContainer = new Telerik.WinControls.UI.RadPageView();
            this.pnlResumen = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.pImaProduct = new Telerik.WinControls.UI.RadPanel();
            this.pnlDetalle = new System.Windows.Forms.Panel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.tbSubtotal = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.tbTotalDiscount = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.tbIVA = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.tbIEPS = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.tbTotal = new Telerik.WinControls.UI.RadTextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnNewTicket = new Telerik.WinControls.UI.RadButton();
            this.btnApplyDesc = new Telerik.WinControls.UI.RadButton();
            this.btnCharge = new Telerik.WinControls.UI.RadButton();
            this.radGroupBox2 = new Telerik.WinControls.UI.RadGroupBox();
            this.lbClerkName = new Telerik.WinControls.UI.RadLabel();
            this.panelBanner = new Telerik.WinControls.UI.RadPanel();
            this.gbSS = new Telerik.WinControls.UI.RadGroupBox();
            this.panelProductNoFound = new Telerik.WinControls.UI.RadPanel();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.panelEndSale = new Telerik.WinControls.UI.RadPanel();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.panelNewNotifications = new Telerik.WinControls.UI.RadPanel();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.printDialogTicket = new System.Windows.Forms.PrintDialog();
            this.printDocumentTicket = new Telerik.WinControls.UI.RadPrintDocument();
            this.timerShowPublicity = new System.Windows.Forms.Timer(this.components);
            this.timerShowMessage = new System.Windows.Forms.Timer(this.components);
            this.timerShowElectProd = new System.Windows.Forms.Timer(this.components);
            this.timerShowNotifications = new System.Windows.Forms.Timer(this.components);
            this.timerGetNotifications = new System.Windows.Forms.Timer(this.components);
            this.timBuscaBanner = new System.Windows.Forms.Timer(this.components);
            this.timBanners = new System.Windows.Forms.Timer(this.components);
            this.timScreenSavers = new System.Windows.Forms.Timer(this.components);
            this.bgwUpdateProducts = new System.ComponentModel.BackgroundWorker();
            this.bgwDownloadPublicity = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.radTitleBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.acbProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnProductSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.acbClients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pImaLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageViewTicketsContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pImaProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSubtotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTotalDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbIVA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbIEPS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNewTicket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnApplyDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbClerkName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBanner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelProductNoFound)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelEndSale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelNewNotifications)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).BeginInit();
            this.tlMain.SuspendLayout();
            this.pnlInfoVenta.SuspendLayout();
            this.pnlDetalleVenta.SuspendLayout();
            this.pnlResumen.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.pnlDetalle.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.radGroupBox2.SuspendLayout();
            this.panelProductNoFound.SuspendLayout();
            this.panelEndSale.SuspendLayout();
            this.panelNewNotifications.SuspendLayout();
            this.SuspendLayout();
            // 
            // roundRectShapeTitle
            // 
            this.roundRectShapeTitle.BottomLeftRounded = false;
            this.roundRectShapeTitle.BottomRightRounded = false;
            // 
            // radTitleBar1
            // 
            this.radTitleBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.radTitleBar1.Location = new System.Drawing.Point(0, 0);
            this.radTitleBar1.Name = "radTitleBar1";
            this.radTitleBar1.Size = new System.Drawing.Size(1000, 23);
            this.radTitleBar1.RootElement.ApplyShapeToControl = true;
            this.radTitleBar1.RootElement.Shape = this.roundRectShapeTitle;
            this.radTitleBar1.TabIndex = 0;
            this.radTitleBar1.TabStop = false;
            this.radTitleBar1.Text = "Punto de Venta";
            // 
            // radMenu1
            // 
            this.radMenu1.Dock = System.Windows.Forms.DockStyle.Top;
            this.radMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miSales,
            this.miVirtualProducts,
            this.miCutting,
            this.miInventario,
            this.miClients,
            this.rmiFacturacion,
            this.miNotifications,
            this.miConfiguration});
            this.radMenu1.Location = new System.Drawing.Point(0, 23);
            this.radMenu1.Name = "radMenu1";
            this.radMenu1.Size = new System.Drawing.Size(1000, 24);
            this.radMenu1.TabIndex = 1;
            this.radMenu1.TabStop = false;
            // 
            // miSales
            // 
            this.miSales.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miSalesReport});
            this.miSales.Name = "miSales";
            this.miSales.Text = "Ventas";
            // 
            // miSalesReport
            // 
            this.miSalesReport.Name = "miSalesReport";
            this.miSalesReport.Text = "Reporte de Ventas";
            this.miSalesReport.Click += new System.EventHandler(this.miSalesReport_Click);
            // 
            // miVirtualProducts
            // 
            this.miVirtualProducts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miVirtualProd,
            this.miElectProdReport,
            this.miCheckBalances,
            this.smsMarketing});
            this.miVirtualProducts.Name = "miVirtualProducts";
            this.miVirtualProducts.Text = "Productos Electrónicos";
            // 
            // miVirtualProd
            // 
            this.miVirtualProd.Name = "miVirtualProd";
            this.miVirtualProd.Text = "Venta de Productos Electrónicos (F2)";
            this.miVirtualProd.Click += new System.EventHandler(this.miVirtualProd_Click);
            // 
            // miElectProdReport
            // 
            this.miElectProdReport.Name = "miElectProdReport";
            this.miElectProdReport.Text = "Reporte de Productos Electrónicos";
            this.miElectProdReport.Click += new System.EventHandler(this.miElectProdReport_Click);
            // 
            // miCheckBalances
            // 
            this.miCheckBalances.Name = "miCheckBalances";
            this.miCheckBalances.Text = "Consulta de Saldos";
            this.miCheckBalances.Click += new System.EventHandler(this.miCheckBalances_Click);
            // 
            // smsMarketing
            // 
            this.smsMarketing.Name = "smsMarketing";
            this.smsMarketing.Text = "SMS Marketing";
            this.smsMarketing.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            this.smsMarketing.Click += new System.EventHandler(this.smsMarketing_Click);
            // 
            // miCutting
            // 
            this.miCutting.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miCuttingClerck,
            this.miCuttingDaily,
            this.miCloseTurn});
            this.miCutting.Name = "miCutting";
            this.miCutting.Text = "Cortes";
            // 
            // miCuttingClerck
            // 
            this.miCuttingClerck.Name = "miCuttingClerck";
            this.miCuttingClerck.Text = "Corte de Cajero";
            this.miCuttingClerck.Click += new System.EventHandler(this.miCuttingClerck_Click);
            // 
            // miCuttingDaily
            // 
            this.miCuttingDaily.Name = "miCuttingDaily";
            this.miCuttingDaily.Text = "Corte del Día";
            this.miCuttingDaily.Click += new System.EventHandler(this.miCuttingDaily_Click);
            // 
            // miCloseTurn
            // 
            this.miCloseTurn.Name = "miCloseTurn";
            this.miCloseTurn.Text = "Cerrar Turno (F5)";
            this.miCloseTurn.Click += new System.EventHandler(this.miCloseTurn_Click);
            // 
            // miInventario
            // 
            this.miInventario.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miProductos,
            this.miInventoryReport,
            this.miChargeFileProducts});
            this.miInventario.Name = "miInventario";
            this.miInventario.Text = "Inventario";
            // 
            // miProductos
            // 
            this.miProductos.Name = "miProductos";
            this.miProductos.Text = "Productos";
            this.miProductos.Click += new System.EventHandler(this.miProductos_Click);
            // 
            // miInventoryReport
            // 
            this.miInventoryReport.Name = "miInventoryReport";
            this.miInventoryReport.Text = "Reporte de Inventario";
            this.miInventoryReport.Click += new System.EventHandler(this.miInventoryReport_Click);
            // 
            // miChargeFileProducts
            // 
            this.miChargeFileProducts.Name = "miChargeFileProducts";
            this.miChargeFileProducts.Text = "Cargar Productos de Archivo";
            this.miChargeFileProducts.Click += new System.EventHandler(this.miChargeFileProducts_Click);
            // 
            // miClients
            // 
            this.miClients.Name = "miClients";
            this.miClients.Text = "Clientes (F7)";
            this.miClients.Click += new System.EventHandler(this.miClients_Click);
            // 
            // rmiFacturacion
            // 
            this.rmiFacturacion.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rmiInformacionFiscal,
            this.rmiSeries,
            this.rmiFacturas,
            this.rmiHistorialTimbrado,
            this.rmiCatCFDI});
            this.rmiFacturacion.Name = "rmiFacturacion";
            this.rmiFacturacion.Text = "Facturación";
            // 
            // rmiInformacionFiscal
            // 
            this.rmiInformacionFiscal.Name = "rmiInformacionFiscal";
            this.rmiInformacionFiscal.Text = "Información Fiscal";
            this.rmiInformacionFiscal.Click += new System.EventHandler(this.rmiInformacionFiscal_Click);
            // 
            // rmiSeries
            // 
            this.rmiSeries.Name = "rmiSeries";
            this.rmiSeries.Text = "Series";
            this.rmiSeries.Click += new System.EventHandler(this.rmiSeries_Click);
            // 
            // rmiFacturas
            // 
            this.rmiFacturas.Name = "rmiFacturas";
            this.rmiFacturas.Text = "Facturas";
            this.rmiFacturas.Click += new System.EventHandler(this.radMenuItem1_Click);
            // 
            // rmiHistorialTimbrado
            // 
            this.rmiHistorialTimbrado.Name = "rmiHistorialTimbrado";
            this.rmiHistorialTimbrado.Text = "Historial de Timbrado";
            this.rmiHistorialTimbrado.Click += new System.EventHandler(this.rmiHistorialTimbrado_Click);
            // 
            // rmiCatCFDI
            // 
            this.rmiCatCFDI.Name = "rmiCatCFDI";
            this.rmiCatCFDI.Text = "Actualizar Catálogo del SAT";
            this.rmiCatCFDI.Click += new System.EventHandler(this.rmiCatCFDI_Click);
            // 
            // miNotifications
            // 
            this.miNotifications.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miElectroProd,
            this.miPublicity,
            this.miNews,
            this.miPromo,
            this.miReportMessage});
            this.miNotifications.Name = "miNotifications";
            this.miNotifications.Text = "Notificaciones";
            this.miNotifications.Click += new System.EventHandler(this.miNotifications_Click);
            // 
            // miElectroProd
            // 
            this.miElectroProd.Name = "miElectroProd";
            this.miElectroProd.Text = "Productos Electrónicos";
            // 
            // miPublicity
            // 
            this.miPublicity.Name = "miPublicity";
            this.miPublicity.Text = "Publicidad";
            // 
            // miNews
            // 
            this.miNews.Name = "miNews";
            this.miNews.Text = "Noticias";
            // 
            // miPromo
            // 
            this.miPromo.Name = "miPromo";
            this.miPromo.Text = "Promociones";
            // 
            // miReportMessage
            // 
            this.miReportMessage.Name = "miReportMessage";
            this.miReportMessage.Text = "Reporte de Notificaciones";
            this.miReportMessage.Click += new System.EventHandler(this.miReportMessage_Click);
            // 
            // miConfiguration
            // 
            this.miConfiguration.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.radMBackupDb,
            this.radMRestoreDB});
            this.miConfiguration.Name = "miConfiguration";
            this.miConfiguration.Text = "Configuración";
            // miConfiguration_Click is not wired: a click on this parent would open the configuration over its own
            // drop-down, so its items (Configuración General, Reporte de Pagos, the backups) could not be reached.
            // 
            // radMBackupDb
            // 
            this.radMBackupDb.Name = "radMBackupDb";
            this.radMBackupDb.Text = "Respaldar Base de Datos";
            this.radMBackupDb.Click += new System.EventHandler(this.radMBackupDb_Click);
            // 
            // radMRestoreDB
            // 
            this.radMRestoreDB.Name = "radMRestoreDB";
            this.radMRestoreDB.Text = "Restaurar Base de Datos";
            this.radMRestoreDB.Click += new System.EventHandler(this.radMRestoreDB_Click);
            // 
            // miConfigMain (placed under miConfiguration by ApplyPermissions)
            // 
            this.miConfigMain.Name = "miConfigMain";
            this.miConfigMain.Text = "Configuración General (F8)";
            this.miConfigMain.Click += new System.EventHandler(this.miConfigMain_Click);
            // 
            // miReportPayments (placed under miConfiguration by ApplyPermissions)
            // 
            this.miReportPayments.Name = "miReportPayments";
            this.miReportPayments.Text = "Reporte de Pagos";
            this.miReportPayments.Click += new System.EventHandler(this.miReportPayments_Click);
            // 
            // tlMain
            // 
            this.tlMain.ColumnCount = 2;
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlMain.Controls.Add(this.pnlInfoVenta, 0, 0);
            this.tlMain.Controls.Add(this.pImaLogo, 1, 0);
            this.tlMain.Controls.Add(this.pnlDetalleVenta, 0, 1);
            this.tlMain.Controls.Add(this.pnlResumen, 1, 1);
            this.tlMain.Controls.Add(this.panelBanner, 0, 2);
            this.tlMain.SetColumnSpan(this.panelBanner, 2);
            this.tlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMain.Location = new System.Drawing.Point(0, 47);
            this.tlMain.Name = "tlMain";
            this.tlMain.Size = new System.Drawing.Size(1000, 603);
            this.tlMain.RowCount = 3;
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlMain.TabIndex = 0;
            this.tlMain.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Aplication_MouseMove);
            // 
            // pnlInfoVenta
            // 
            this.pnlInfoVenta.Controls.Add(this.radLabel4);
            this.pnlInfoVenta.Controls.Add(this.acbProducts);
            this.pnlInfoVenta.Controls.Add(this.btnProductSearch);
            this.pnlInfoVenta.Controls.Add(this.radLabel5);
            this.pnlInfoVenta.Controls.Add(this.acbClients);
            this.pnlInfoVenta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInfoVenta.Location = new System.Drawing.Point(3, 3);
            this.pnlInfoVenta.Name = "pnlInfoVenta";
            this.pnlInfoVenta.Size = new System.Drawing.Size(694, 78);
            this.pnlInfoVenta.TabIndex = 0;
            // 
            // radLabel4
            // 
            this.radLabel4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.radLabel4.Location = new System.Drawing.Point(6, 8);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(80, 25);
            this.radLabel4.TabIndex = 0;
            this.radLabel4.Text = "Producto";
            // 
            // acbProducts
            // 
            this.acbProducts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.acbProducts.Delimiter = '*';
            this.acbProducts.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.acbProducts.Location = new System.Drawing.Point(90, 6);
            this.acbProducts.Name = "acbProducts";
            this.acbProducts.Size = new System.Drawing.Size(460, 29);
            this.acbProducts.TabIndex = 0;
            this.acbProducts.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.acbProducts_KeyPress);
            // 
            // btnProductSearch
            // 
            this.btnProductSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProductSearch.Location = new System.Drawing.Point(556, 6);
            this.btnProductSearch.Name = "btnProductSearch";
            this.btnProductSearch.Size = new System.Drawing.Size(130, 29);
            this.btnProductSearch.TabIndex = 2;
            this.btnProductSearch.TabStop = false;
            this.btnProductSearch.Text = "Buscar (F12)";
            this.btnProductSearch.Click += new System.EventHandler(this.btnProductSearch_Click);
            // 
            // radLabel5
            // 
            this.radLabel5.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.radLabel5.Location = new System.Drawing.Point(6, 45);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(80, 25);
            this.radLabel5.TabIndex = 0;
            this.radLabel5.Text = "Cliente";
            // 
            // acbClients
            // 
            this.acbClients.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.acbClients.Delimiter = '*';
            this.acbClients.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.acbClients.Location = new System.Drawing.Point(90, 43);
            this.acbClients.Name = "acbClients";
            this.acbClients.Size = new System.Drawing.Size(460, 29);
            this.acbClients.TabIndex = 1;
            this.acbClients.Text = "Publico en general*";
            this.acbClients.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.acbClients_KeyPress);
            // 
            // pImaLogo
            // 
            this.pImaLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pImaLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pImaLogo.Location = new System.Drawing.Point(703, 3);
            this.pImaLogo.Name = "pImaLogo";
            this.pImaLogo.Size = new System.Drawing.Size(294, 78);
            this.pImaLogo.TabIndex = 0;
            // 
            // pnlDetalleVenta
            // 
            this.pnlDetalleVenta.Controls.Add(this.PageViewTicketsContainer);
            this.pnlDetalleVenta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDetalleVenta.Location = new System.Drawing.Point(3, 87);
            this.pnlDetalleVenta.Name = "pnlDetalleVenta";
            this.pnlDetalleVenta.Size = new System.Drawing.Size(694, 413);
            this.pnlDetalleVenta.TabIndex = 1;
            // 
            // PageViewTicketsContainer
            // 
            this.PageViewTicketsContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PageViewTicketsContainer.Location = new System.Drawing.Point(0, 0);
            this.PageViewTicketsContainer.Name = "PageViewTicketsContainer";
            this.PageViewTicketsContainer.Size = new System.Drawing.Size(694, 413);
            this.PageViewTicketsContainer.TabIndex = 0;
            this.PageViewTicketsContainer.TabStop = false;
            this.PageViewTicketsContainer.ViewMode = Telerik.WinControls.UI.PageViewMode.Strip;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.PageViewTicketsContainer.GetChildAt(0))).StripButtons = Telerik.WinControls.UI.StripViewButtons.Scroll;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.PageViewTicketsContainer.GetChildAt(0))).ShowItemCloseButton = true;
            this.PageViewTicketsContainer.SelectedPageChanged += new System.EventHandler(this.PageViewTicketsContainer_SelectedPageChanged);
            this.PageViewTicketsContainer.PageRemoving += new System.EventHandler<Telerik.WinControls.UI.RadPageViewCancelEventArgs>(this.PageViewTicketsContainer_PageRemoving);
            // 
            // pnlResumen
            // 
            this.pnlResumen.Controls.Add(this.tableLayoutPanel2);
            this.pnlResumen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlResumen.Location = new System.Drawing.Point(703, 87);
            this.pnlResumen.Name = "pnlResumen";
            this.pnlResumen.Size = new System.Drawing.Size(294, 413);
            this.pnlResumen.TabIndex = 2;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.pImaProduct, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.pnlDetalle, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel1, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.radGroupBox2, 0, 3);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Size = new System.Drawing.Size(294, 413);
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 184F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // pImaProduct
            // 
            this.pImaProduct.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pImaProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pImaProduct.Location = new System.Drawing.Point(3, 3);
            this.pImaProduct.Name = "pImaProduct";
            this.pImaProduct.Size = new System.Drawing.Size(288, 83);
            this.pImaProduct.TabIndex = 0;
            // 
            // pnlDetalle
            // 
            this.pnlDetalle.Controls.Add(this.radLabel1);
            this.pnlDetalle.Controls.Add(this.tbSubtotal);
            this.pnlDetalle.Controls.Add(this.radLabel8);
            this.pnlDetalle.Controls.Add(this.tbTotalDiscount);
            this.pnlDetalle.Controls.Add(this.radLabel2);
            this.pnlDetalle.Controls.Add(this.tbIVA);
            this.pnlDetalle.Controls.Add(this.radLabel10);
            this.pnlDetalle.Controls.Add(this.tbIEPS);
            this.pnlDetalle.Controls.Add(this.radLabel3);
            this.pnlDetalle.Controls.Add(this.tbTotal);
            this.pnlDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDetalle.Location = new System.Drawing.Point(3, 92);
            this.pnlDetalle.Name = "pnlDetalle";
            this.pnlDetalle.Size = new System.Drawing.Size(288, 178);
            this.pnlDetalle.TabIndex = 1;
            // 
            // radLabel1
            // 
            this.radLabel1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.radLabel1.Location = new System.Drawing.Point(6, 4);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(90, 25);
            this.radLabel1.TabIndex = 0;
            this.radLabel1.Text = "Subtotal";
            // 
            // tbSubtotal
            // 
            this.tbSubtotal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSubtotal.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tbSubtotal.Location = new System.Drawing.Point(100, 2);
            this.tbSubtotal.Name = "tbSubtotal";
            this.tbSubtotal.Size = new System.Drawing.Size(180, 27);
            this.tbSubtotal.ReadOnly = true;
            this.tbSubtotal.TabIndex = 0;
            this.tbSubtotal.TabStop = false;
            this.tbSubtotal.Text = "$0.00";
            this.tbSubtotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // radLabel8
            // 
            this.radLabel8.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.radLabel8.Location = new System.Drawing.Point(6, 38);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Size = new System.Drawing.Size(90, 25);
            this.radLabel8.TabIndex = 0;
            this.radLabel8.Text = "Descuento";
            // 
            // tbTotalDiscount
            // 
            this.tbTotalDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTotalDiscount.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tbTotalDiscount.Location = new System.Drawing.Point(100, 36);
            this.tbTotalDiscount.Name = "tbTotalDiscount";
            this.tbTotalDiscount.Size = new System.Drawing.Size(180, 27);
            this.tbTotalDiscount.ReadOnly = true;
            this.tbTotalDiscount.TabIndex = 0;
            this.tbTotalDiscount.TabStop = false;
            this.tbTotalDiscount.Text = "$0.00";
            this.tbTotalDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // radLabel2
            // 
            this.radLabel2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.radLabel2.Location = new System.Drawing.Point(6, 72);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(90, 25);
            this.radLabel2.TabIndex = 0;
            this.radLabel2.Text = "IVA";
            // 
            // tbIVA
            // 
            this.tbIVA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbIVA.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tbIVA.Location = new System.Drawing.Point(100, 70);
            this.tbIVA.Name = "tbIVA";
            this.tbIVA.Size = new System.Drawing.Size(180, 27);
            this.tbIVA.ReadOnly = true;
            this.tbIVA.TabIndex = 0;
            this.tbIVA.TabStop = false;
            this.tbIVA.Text = "$0.00";
            this.tbIVA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // radLabel10
            // 
            this.radLabel10.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.radLabel10.Location = new System.Drawing.Point(6, 106);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Size = new System.Drawing.Size(90, 25);
            this.radLabel10.TabIndex = 0;
            this.radLabel10.Text = "IEPS";
            // 
            // tbIEPS
            // 
            this.tbIEPS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbIEPS.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tbIEPS.Location = new System.Drawing.Point(100, 104);
            this.tbIEPS.Name = "tbIEPS";
            this.tbIEPS.Size = new System.Drawing.Size(180, 27);
            this.tbIEPS.ReadOnly = true;
            this.tbIEPS.TabIndex = 0;
            this.tbIEPS.TabStop = false;
            this.tbIEPS.Text = "$0.00";
            this.tbIEPS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // radLabel3
            // 
            this.radLabel3.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.radLabel3.Location = new System.Drawing.Point(6, 140);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(90, 28);
            this.radLabel3.TabIndex = 0;
            this.radLabel3.Text = "Total";
            // 
            // tbTotal
            // 
            this.tbTotal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTotal.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.tbTotal.Location = new System.Drawing.Point(100, 138);
            this.tbTotal.Name = "tbTotal";
            this.tbTotal.Size = new System.Drawing.Size(180, 32);
            this.tbTotal.ReadOnly = true;
            this.tbTotal.TabIndex = 0;
            this.tbTotal.TabStop = false;
            this.tbTotal.Text = "$0.00";
            this.tbTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.btnNewTicket, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnApplyDesc, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnCharge, 0, 1);
            this.tableLayoutPanel1.SetColumnSpan(this.btnCharge, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 276);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Size = new System.Drawing.Size(288, 84);
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // btnNewTicket
            // 
            this.btnNewTicket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNewTicket.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnNewTicket.Location = new System.Drawing.Point(3, 3);
            this.btnNewTicket.Name = "btnNewTicket";
            this.btnNewTicket.Size = new System.Drawing.Size(138, 36);
            this.btnNewTicket.TabIndex = 0;
            this.btnNewTicket.TabStop = false;
            this.btnNewTicket.Text = "Nuevo Ticket (F4)";
            this.btnNewTicket.Click += new System.EventHandler(this.btnNewTicket_Click);
            // 
            // btnApplyDesc
            // 
            this.btnApplyDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnApplyDesc.Enabled = false;
            this.btnApplyDesc.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnApplyDesc.Location = new System.Drawing.Point(147, 3);
            this.btnApplyDesc.Name = "btnApplyDesc";
            this.btnApplyDesc.Size = new System.Drawing.Size(138, 36);
            this.btnApplyDesc.TabIndex = 1;
            this.btnApplyDesc.TabStop = false;
            this.btnApplyDesc.Text = "Descuento (F6)";
            this.btnApplyDesc.Click += new System.EventHandler(this.btnApplyDesc_Click);
            // 
            // btnCharge
            // 
            this.btnCharge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCharge.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.btnCharge.Location = new System.Drawing.Point(3, 45);
            this.btnCharge.Name = "btnCharge";
            this.btnCharge.Size = new System.Drawing.Size(282, 36);
            this.btnCharge.TabIndex = 2;
            this.btnCharge.TabStop = false;
            this.btnCharge.Text = "Cobrar (F11)";
            this.btnCharge.Click += new System.EventHandler(this.btnCharge_Click);
            // 
            // radGroupBox2
            // 
            this.radGroupBox2.Controls.Add(this.lbClerkName);
            this.radGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGroupBox2.HeaderText = "Cajero";
            this.radGroupBox2.Location = new System.Drawing.Point(3, 366);
            this.radGroupBox2.Name = "radGroupBox2";
            this.radGroupBox2.Size = new System.Drawing.Size(288, 44);
            this.radGroupBox2.TabIndex = 3;
            // 
            // lbClerkName
            // 
            this.lbClerkName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbClerkName.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.lbClerkName.Location = new System.Drawing.Point(3, 16);
            this.lbClerkName.Name = "lbClerkName";
            this.lbClerkName.Size = new System.Drawing.Size(282, 25);
            this.lbClerkName.TabIndex = 0;
            this.lbClerkName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelBanner
            // 
            this.panelBanner.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelBanner.BackgroundImage")));
            this.panelBanner.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelBanner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBanner.Location = new System.Drawing.Point(3, 506);
            this.panelBanner.Name = "panelBanner";
            this.panelBanner.Size = new System.Drawing.Size(994, 94);
            this.panelBanner.TabIndex = 3;
            // 
            // gbSS
            // 
            this.gbSS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.gbSS.HeaderText = "";
            this.gbSS.Location = new System.Drawing.Point(0, 47);
            this.gbSS.Name = "gbSS";
            this.gbSS.Size = new System.Drawing.Size(200, 100);
            this.gbSS.TabIndex = 0;
            this.gbSS.TabStop = false;
            this.gbSS.Visible = false;
            this.gbSS.Click += new System.EventHandler(this.gbSS_Click);
            this.gbSS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gbSS_KeyPress);
            this.gbSS.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gbSS_MouseMove);
            // 
            // panelProductNoFound
            // 
            this.panelProductNoFound.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelProductNoFound.BackColor = System.Drawing.Color.LightCoral;
            this.panelProductNoFound.Controls.Add(this.radLabel6);
            this.panelProductNoFound.Location = new System.Drawing.Point(290, 285);
            this.panelProductNoFound.Name = "panelProductNoFound";
            this.panelProductNoFound.Size = new System.Drawing.Size(420, 80);
            this.panelProductNoFound.TabIndex = 0;
            this.panelProductNoFound.Visible = false;
            // 
            // radLabel6
            // 
            this.radLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLabel6.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold);
            this.radLabel6.Location = new System.Drawing.Point(0, 0);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(420, 80);
            this.radLabel6.TabIndex = 0;
            this.radLabel6.Text = "Producto no encontrado";
            this.radLabel6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelEndSale
            // 
            this.panelEndSale.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelEndSale.BackColor = System.Drawing.Color.PaleGreen;
            this.panelEndSale.Controls.Add(this.radLabel7);
            this.panelEndSale.Location = new System.Drawing.Point(290, 285);
            this.panelEndSale.Name = "panelEndSale";
            this.panelEndSale.Size = new System.Drawing.Size(420, 80);
            this.panelEndSale.TabIndex = 0;
            this.panelEndSale.Visible = false;
            // 
            // radLabel7
            // 
            this.radLabel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLabel7.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold);
            this.radLabel7.Location = new System.Drawing.Point(0, 0);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new System.Drawing.Size(420, 80);
            this.radLabel7.TabIndex = 0;
            this.radLabel7.Text = "Venta finalizada";
            this.radLabel7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelNewNotifications
            // 
            this.panelNewNotifications.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelNewNotifications.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelNewNotifications.Controls.Add(this.radLabel9);
            this.panelNewNotifications.Location = new System.Drawing.Point(290, 375);
            this.panelNewNotifications.Name = "panelNewNotifications";
            this.panelNewNotifications.Size = new System.Drawing.Size(420, 80);
            this.panelNewNotifications.TabIndex = 0;
            this.panelNewNotifications.Visible = false;
            // 
            // radLabel9
            // 
            this.radLabel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLabel9.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold);
            this.radLabel9.Location = new System.Drawing.Point(0, 0);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Size = new System.Drawing.Size(420, 80);
            this.radLabel9.TabIndex = 0;
            this.radLabel9.Text = "Tiene nuevas notificaciones";
            this.radLabel9.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // imageList2
            // 
            this.imageList2.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList2.ImageSize = new System.Drawing.Size(32, 32);
            // 
            // printDialogTicket
            // 
            this.printDialogTicket.UseEXDialog = true;
            // 
            // printDocumentTicket
            // 
            this.printDocumentTicket.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocumentTicket_PrintPage);
            // 
            // timerShowPublicity (one tick every 5 s: the idle count and the screen-saver durations are in 5 s steps)
            // 
            this.timerShowPublicity.Enabled = true;
            this.timerShowPublicity.Interval = 5000;
            this.timerShowPublicity.Tick += new System.EventHandler(this.timerShowPublicity_Tick);
            // 
            // timerShowMessage
            // 
            this.timerShowMessage.Interval = 500;
            this.timerShowMessage.Tick += new System.EventHandler(this.timerShowMessage_Tick);
            // 
            // timerShowElectProd
            // 
            this.timerShowElectProd.Interval = 3000;
            this.timerShowElectProd.Tick += new System.EventHandler(this.timerShowElectProd_Tick);
            // 
            // timerShowNotifications
            // 
            this.timerShowNotifications.Enabled = true;
            this.timerShowNotifications.Interval = 5000;
            this.timerShowNotifications.Tick += new System.EventHandler(this.timerNotifications_Tick);
            // 
            // timerGetNotifications (the first tick sets one minute)
            // 
            this.timerGetNotifications.Enabled = true;
            this.timerGetNotifications.Interval = 5000;
            this.timerGetNotifications.Tick += new System.EventHandler(this.timerGetNotifications_Tick);
            // 
            // timBuscaBanner (enabled by the constructor)
            // 
            this.timBuscaBanner.Interval = 1000;
            this.timBuscaBanner.Tick += new System.EventHandler(this.timBuscaBanner_Tick);
            // 
            // timBanners (its interval is the banner's duration)
            // 
            this.timBanners.Interval = 120000;
            this.timBanners.Tick += new System.EventHandler(this.timBanners_Tick);
            // 
            // timScreenSavers
            // 
            this.timScreenSavers.Enabled = true;
            this.timScreenSavers.Interval = 600000;
            this.timScreenSavers.Tick += new System.EventHandler(this.timScreenSavers_Tick);
            // 
            // bgwUpdateProducts
            // 
            this.bgwUpdateProducts.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwUpdateProducts_DoWork);
            // 
            // bgwDownloadPublicity
            // 
            this.bgwDownloadPublicity.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwDownloadPublicity_DoWork);
            // 
            // PosMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.panelNewNotifications);
            this.Controls.Add(this.panelEndSale);
            this.Controls.Add(this.panelProductNoFound);
            this.Controls.Add(this.gbSS);
            this.Controls.Add(this.tlMain);
            this.Controls.Add(this.radMenu1);
            this.Controls.Add(this.radTitleBar1);
            this.KeyPreview = true;
            this.MainMenuStrip = this.radMenu1;
            this.Name = "PosMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Punto de Venta";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PosMain_FormClosing);
            this.Load += new System.EventHandler(this.PosMain_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PosMain_KeyUp);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PosMain_MouseClick);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Aplication_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.radTitleBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.acbProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnProductSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.acbClients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pImaLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageViewTicketsContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pImaProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSubtotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTotalDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbIVA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbIEPS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNewTicket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnApplyDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbClerkName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBanner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelProductNoFound)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelEndSale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelNewNotifications)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).EndInit();
            this.tlMain.ResumeLayout(false);
            this.pnlInfoVenta.ResumeLayout(false);
            this.pnlDetalleVenta.ResumeLayout(false);
            this.pnlResumen.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.pnlDetalle.ResumeLayout(false);
            this.pnlDetalle.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.radGroupBox2.ResumeLayout(false);
            this.panelProductNoFound.ResumeLayout(false);
            this.panelEndSale.ResumeLayout(false);
            this.panelNewNotifications.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
