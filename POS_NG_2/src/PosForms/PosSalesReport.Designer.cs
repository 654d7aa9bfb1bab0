namespace POS_NG_2.PosForms
{
    partial class PosSalesReport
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
            this.radTitleBar1 = new Telerik.WinControls.UI.RadTitleBar();
            this.roundRectShapeTitle = new Telerik.WinControls.RoundRectShape(this.components);
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.tbFolio = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.ddlClerk = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.ddlClient = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.dtpFrom = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.dtpTo = new Telerik.WinControls.UI.RadDateTimePicker();
            this.btnSearch = new Telerik.WinControls.UI.RadButton();
            this.gvSales = new Telerik.WinControls.UI.RadGridView();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.gvSaleDetail = new Telerik.WinControls.UI.RadGridView();
            this.lbPayments = new Telerik.WinControls.UI.RadLabel();
            this.btnReprint = new Telerik.WinControls.UI.RadButton();
            this.btnInvoice = new Telerik.WinControls.UI.RadButton();
            this.btnClose = new Telerik.WinControls.UI.RadButton();
            this.colBarCode = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.colProductName = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.colQty = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.colNetCost = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.printDialogTicket = new System.Windows.Forms.PrintDialog();
            this.printDocumentTicket = new System.Drawing.Printing.PrintDocument();
            ((System.ComponentModel.ISupportInitialize)(this.radTitleBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFolio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlClerk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSales.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSaleDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSaleDetail.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbPayments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReprint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            this.SuspendLayout();
            // 
            // radTitleBar1
            // 
            this.radTitleBar1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.radTitleBar1.Location = new System.Drawing.Point(1, 1);
            this.radTitleBar1.Name = "radTitleBar1";
            this.radTitleBar1.RootElement.ApplyShapeToControl = true;
            this.radTitleBar1.RootElement.Shape = this.roundRectShapeTitle;
            this.radTitleBar1.Size = new System.Drawing.Size(898, 23);
            this.radTitleBar1.TabIndex = 0;
            this.radTitleBar1.TabStop = false;
            this.radTitleBar1.Text = "Reporte de Ventas";
            // 
            // roundRectShapeTitle
            // 
            this.roundRectShapeTitle.BottomLeftRounded = false;
            this.roundRectShapeTitle.BottomRightRounded = false;
            // 
            // radLabel1
            // 
            this.radLabel1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.radLabel1.Location = new System.Drawing.Point(20, 37);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(50, 21);
            this.radLabel1.Text = "Folio";
            // 
            // tbFolio
            // 
            this.tbFolio.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.tbFolio.Location = new System.Drawing.Point(70, 35);
            this.tbFolio.Name = "tbFolio";
            this.tbFolio.Size = new System.Drawing.Size(90, 24);
            this.tbFolio.TabIndex = 1;
            this.tbFolio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFolio.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbFolio_KeyPress);
            // 
            // radLabel2
            // 
            this.radLabel2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.radLabel2.Location = new System.Drawing.Point(180, 37);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(50, 21);
            this.radLabel2.Text = "Cajero";
            // 
            // ddlClerk
            // 
            this.ddlClerk.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.ddlClerk.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.ddlClerk.Location = new System.Drawing.Point(240, 35);
            this.ddlClerk.Name = "ddlClerk";
            this.ddlClerk.Size = new System.Drawing.Size(200, 24);
            this.ddlClerk.TabIndex = 2;
            // 
            // radLabel3
            // 
            this.radLabel3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.radLabel3.Location = new System.Drawing.Point(460, 37);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(50, 21);
            this.radLabel3.Text = "Cliente";
            // 
            // ddlClient
            // 
            this.ddlClient.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.ddlClient.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.ddlClient.Location = new System.Drawing.Point(520, 35);
            this.ddlClient.Name = "ddlClient";
            this.ddlClient.Size = new System.Drawing.Size(250, 24);
            this.ddlClient.TabIndex = 3;
            // 
            // radLabel4
            // 
            this.radLabel4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.radLabel4.Location = new System.Drawing.Point(20, 70);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(50, 21);
            this.radLabel4.Text = "Desde";
            // 
            // dtpFrom
            // 
            this.dtpFrom.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(70, 68);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(120, 24);
            this.dtpFrom.TabIndex = 4;
            // 
            // radLabel5
            // 
            this.radLabel5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.radLabel5.Location = new System.Drawing.Point(210, 70);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(50, 21);
            this.radLabel5.Text = "Hasta";
            // 
            // dtpTo
            // 
            this.dtpTo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(260, 68);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(120, 24);
            this.dtpTo.TabIndex = 5;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(520, 68);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(110, 24);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "&Buscar";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // gvSales
            // 
            this.gvSales.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gvSales.Location = new System.Drawing.Point(20, 102);
            this.gvSales.MasterTemplate.AllowAddNewRow = false;
            this.gvSales.MasterTemplate.AllowDeleteRow = false;
            this.gvSales.MasterTemplate.AllowEditRow = false;
            this.gvSales.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.gvSales.Name = "gvSales";
            this.gvSales.Size = new System.Drawing.Size(860, 250);
            this.gvSales.TabIndex = 7;
            this.gvSales.SelectionChanged += new System.EventHandler(this.gvSales_SelectionChanged);
            // 
            // radLabel6
            // 
            this.radLabel6.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.radLabel6.Location = new System.Drawing.Point(20, 360);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(200, 21);
            this.radLabel6.Text = "Detalle de la venta";
            // 
            // colBarCode
            // 
            this.colBarCode.FieldName = "ProductBarCode";
            this.colBarCode.HeaderText = "Código";
            this.colBarCode.Name = "colBarCode";
            this.colBarCode.Width = 120;
            // 
            // colProductName
            // 
            this.colProductName.FieldName = "ProductName";
            this.colProductName.HeaderText = "Producto";
            this.colProductName.Name = "colProductName";
            this.colProductName.Width = 400;
            // 
            // colQty
            // 
            this.colQty.FieldName = "ProductQty";
            this.colQty.HeaderText = "Cantidad";
            this.colQty.Name = "colQty";
            this.colQty.Width = 80;
            // 
            // colNetCost
            // 
            this.colNetCost.FieldName = "ProductNetCost";
            this.colNetCost.FormatString = "${0:f}";
            this.colNetCost.HeaderText = "Importe";
            this.colNetCost.Name = "colNetCost";
            this.colNetCost.Width = 100;
            // 
            // gvSaleDetail
            // 
            this.gvSaleDetail.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gvSaleDetail.Location = new System.Drawing.Point(20, 385);
            this.gvSaleDetail.MasterTemplate.AllowAddNewRow = false;
            this.gvSaleDetail.MasterTemplate.AllowDeleteRow = false;
            this.gvSaleDetail.MasterTemplate.AllowEditRow = false;
            this.gvSaleDetail.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.gvSaleDetail.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            this.colBarCode,
            this.colProductName,
            this.colQty,
            this.colNetCost});
            this.gvSaleDetail.Name = "gvSaleDetail";
            this.gvSaleDetail.Size = new System.Drawing.Size(860, 150);
            this.gvSaleDetail.TabIndex = 8;
            // 
            // lbPayments
            // 
            this.lbPayments.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lbPayments.Location = new System.Drawing.Point(20, 542);
            this.lbPayments.Name = "lbPayments";
            this.lbPayments.Size = new System.Drawing.Size(860, 21);
            this.lbPayments.Text = "";
            // 
            // btnReprint
            // 
            this.btnReprint.Location = new System.Drawing.Point(538, 572);
            this.btnReprint.Name = "btnReprint";
            this.btnReprint.Size = new System.Drawing.Size(110, 24);
            this.btnReprint.TabIndex = 9;
            this.btnReprint.Text = "&Reimprimir";
            this.btnReprint.Click += new System.EventHandler(this.btnReprint_Click);
            // 
            // btnInvoice
            // 
            this.btnInvoice.Location = new System.Drawing.Point(654, 572);
            this.btnInvoice.Name = "btnInvoice";
            this.btnInvoice.Size = new System.Drawing.Size(110, 24);
            this.btnInvoice.TabIndex = 10;
            this.btnInvoice.Text = "&Facturar";
            this.btnInvoice.Click += new System.EventHandler(this.btnInvoice_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(770, 572);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 24);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "&Cerrar";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // printDialogTicket
            // 
            this.printDialogTicket.UseEXDialog = true;
            // 
            // printDocumentTicket
            // 
            this.printDocumentTicket.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocumentTicket_PrintPage);
            // 
            // PosSalesReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 608);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnInvoice);
            this.Controls.Add(this.btnReprint);
            this.Controls.Add(this.lbPayments);
            this.Controls.Add(this.gvSaleDetail);
            this.Controls.Add(this.radLabel6);
            this.Controls.Add(this.gvSales);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.radLabel5);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.radLabel4);
            this.Controls.Add(this.ddlClient);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.ddlClerk);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.tbFolio);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.radTitleBar1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PosSalesReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reporte de Ventas";
            this.Load += new System.EventHandler(this.PosSalesReport_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PosSalesReport_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.radTitleBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFolio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlClerk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSales.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSaleDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSaleDetail.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbPayments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReprint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadTitleBar radTitleBar1;
        private Telerik.WinControls.RoundRectShape roundRectShapeTitle;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadTextBox tbFolio;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadDropDownList ddlClerk;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadDropDownList ddlClient;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadDateTimePicker dtpFrom;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadDateTimePicker dtpTo;
        private Telerik.WinControls.UI.RadButton btnSearch;
        private Telerik.WinControls.UI.RadGridView gvSales;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadGridView gvSaleDetail;
        private Telerik.WinControls.UI.RadLabel lbPayments;
        private Telerik.WinControls.UI.RadButton btnReprint;
        private Telerik.WinControls.UI.RadButton btnInvoice;
        private Telerik.WinControls.UI.RadButton btnClose;
        private Telerik.WinControls.UI.GridViewTextBoxColumn colBarCode;
        private Telerik.WinControls.UI.GridViewTextBoxColumn colProductName;
        private Telerik.WinControls.UI.GridViewTextBoxColumn colQty;
        private Telerik.WinControls.UI.GridViewTextBoxColumn colNetCost;
        private System.Windows.Forms.PrintDialog printDialogTicket;
        private System.Drawing.Printing.PrintDocument printDocumentTicket;
    }
}
