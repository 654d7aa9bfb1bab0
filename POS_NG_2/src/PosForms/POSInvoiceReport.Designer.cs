namespace POS_NG_2.PosForms
{
    partial class POSInvoiceReport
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
            this.radTitleBar1 = new Telerik.WinControls.UI.RadTitleBar();
            this.roundRectShapeTitle = new Telerik.WinControls.RoundRectShape(this.components);
            this.roundRectShapeForm = new Telerik.WinControls.RoundRectShape(this.components);
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.dtInitialDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.dtFinalDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.rddlStatus = new Telerik.WinControls.UI.RadDropDownList();
            this.btnGenerateReport = new Telerik.WinControls.UI.RadButton();
            this.gvInvoices = new Telerik.WinControls.UI.RadGridView();
            this.btnVerFactura = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radTitleBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInitialDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinalDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rddlStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGenerateReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInvoices.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnVerFactura)).BeginInit();
            this.SuspendLayout();
            // 
            // radTitleBar1
            // 
            this.radTitleBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.radTitleBar1.Location = new System.Drawing.Point(1, 1);
            this.radTitleBar1.Name = "radTitleBar1";
            this.radTitleBar1.RootElement.ApplyShapeToControl = true;
            this.radTitleBar1.RootElement.Shape = this.roundRectShapeTitle;
            this.radTitleBar1.Size = new System.Drawing.Size(910, 23);
            this.radTitleBar1.TabIndex = 0;
            this.radTitleBar1.TabStop = false;
            this.radTitleBar1.Text = "Reporte de facturas";
            // 
            // roundRectShapeTitle
            // 
            this.roundRectShapeTitle.BottomLeftRounded = false;
            this.roundRectShapeTitle.BottomRightRounded = false;
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(15, 37);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(67, 18);
            this.radLabel2.TabIndex = 1;
            this.radLabel2.Text = "Fecha Inicial";
            // 
            // dtInitialDate
            // 
            this.dtInitialDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtInitialDate.Location = new System.Drawing.Point(88, 36);
            this.dtInitialDate.Name = "dtInitialDate";
            this.dtInitialDate.Size = new System.Drawing.Size(108, 20);
            this.dtInitialDate.TabIndex = 2;
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(216, 37);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(61, 18);
            this.radLabel3.TabIndex = 3;
            this.radLabel3.Text = "Fecha Final";
            // 
            // dtFinalDate
            // 
            this.dtFinalDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFinalDate.Location = new System.Drawing.Point(283, 36);
            this.dtFinalDate.Name = "dtFinalDate";
            this.dtFinalDate.Size = new System.Drawing.Size(108, 20);
            this.dtFinalDate.TabIndex = 4;
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(411, 37);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(43, 18);
            this.radLabel4.TabIndex = 5;
            this.radLabel4.Text = "Estatus";
            // 
            // rddlStatus
            // 
            this.rddlStatus.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.rddlStatus.Location = new System.Drawing.Point(460, 36);
            this.rddlStatus.Name = "rddlStatus";
            this.rddlStatus.Size = new System.Drawing.Size(150, 20);
            this.rddlStatus.TabIndex = 6;
            // 
            // btnGenerateReport
            // 
            this.btnGenerateReport.Location = new System.Drawing.Point(630, 33);
            this.btnGenerateReport.Name = "btnGenerateReport";
            this.btnGenerateReport.Size = new System.Drawing.Size(130, 24);
            this.btnGenerateReport.TabIndex = 7;
            this.btnGenerateReport.Text = "&Generar Reporte";
            this.btnGenerateReport.Click += new System.EventHandler(this.btnGenerateReport_Click);
            // 
            // gvInvoices
            // 
            this.gvInvoices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gvInvoices.Location = new System.Drawing.Point(12, 70);
            this.gvInvoices.MasterTemplate.AllowAddNewRow = false;
            this.gvInvoices.MasterTemplate.AllowDeleteRow = false;
            this.gvInvoices.MasterTemplate.AllowEditRow = false;
            this.gvInvoices.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.gvInvoices.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gvInvoices.Name = "gvInvoices";
            this.gvInvoices.ReadOnly = true;
            this.gvInvoices.Size = new System.Drawing.Size(888, 470);
            this.gvInvoices.TabIndex = 8;
            this.gvInvoices.DoubleClick += new System.EventHandler(this.gvInvoices_DoubleClick);
            // 
            // btnVerFactura
            // 
            this.btnVerFactura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVerFactura.Location = new System.Drawing.Point(770, 552);
            this.btnVerFactura.Name = "btnVerFactura";
            this.btnVerFactura.Size = new System.Drawing.Size(130, 24);
            this.btnVerFactura.TabIndex = 9;
            this.btnVerFactura.Text = "&Ver factura";
            this.btnVerFactura.Click += new System.EventHandler(this.btnVerFactura_Click);
            // 
            // POSInvoiceReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(912, 588);
            this.Controls.Add(this.btnVerFactura);
            this.Controls.Add(this.gvInvoices);
            this.Controls.Add(this.btnGenerateReport);
            this.Controls.Add(this.rddlStatus);
            this.Controls.Add(this.radLabel4);
            this.Controls.Add(this.dtFinalDate);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.dtInitialDate);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.radTitleBar1);
            this.KeyPreview = true;
            this.Name = "POSInvoiceReport";
            this.Shape = this.roundRectShapeForm;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reporte de facturas";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.POSInvoiceReport_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.radTitleBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInitialDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinalDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rddlStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGenerateReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInvoices.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnVerFactura)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadTitleBar radTitleBar1;
        private Telerik.WinControls.RoundRectShape roundRectShapeTitle;
        private Telerik.WinControls.RoundRectShape roundRectShapeForm;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadDateTimePicker dtInitialDate;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadDateTimePicker dtFinalDate;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadDropDownList rddlStatus;
        private Telerik.WinControls.UI.RadButton btnGenerateReport;
        private Telerik.WinControls.UI.RadGridView gvInvoices;
        private Telerik.WinControls.UI.RadButton btnVerFactura;
    }
}
