namespace POS_NG_2.PosForms
{
    partial class PosReportPayments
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
            this.roundRectShapeForm = new Telerik.WinControls.RoundRectShape(this.components);
            this.roundRectShapeTitle = new Telerik.WinControls.RoundRectShape(this.components);
            this.radTitleBar1 = new Telerik.WinControls.UI.RadTitleBar();
            this.lblBank = new Telerik.WinControls.UI.RadLabel();
            this.ddlBank = new Telerik.WinControls.UI.RadDropDownList();
            this.lblPaymentMethod = new Telerik.WinControls.UI.RadLabel();
            this.ddlPaymentMethod = new Telerik.WinControls.UI.RadDropDownList();
            this.lblCarrier = new Telerik.WinControls.UI.RadLabel();
            this.ddlCarrier = new Telerik.WinControls.UI.RadDropDownList();
            this.lblAmount = new Telerik.WinControls.UI.RadLabel();
            this.txbAmount = new Telerik.WinControls.UI.RadTextBox();
            this.lblDocumentNumber = new Telerik.WinControls.UI.RadLabel();
            this.txbDocumentNumber = new Telerik.WinControls.UI.RadTextBox();
            this.lblDocumentDate = new Telerik.WinControls.UI.RadLabel();
            this.dtDocumentDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.lblOriginAccount = new Telerik.WinControls.UI.RadLabel();
            this.txbOriginAccount = new Telerik.WinControls.UI.RadTextBox();
            this.btnSubmit = new Telerik.WinControls.UI.RadButton();
            this.lblMessage = new Telerik.WinControls.UI.RadLabel();
            this.lblPayments = new Telerik.WinControls.UI.RadLabel();
            this.gvPayments = new Telerik.WinControls.UI.RadGridView();
            this.btnRefresh = new Telerik.WinControls.UI.RadButton();
            this.btnClose = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radTitleBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPaymentMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlPaymentMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCarrier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlCarrier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDocumentNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbDocumentNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDocumentDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDocumentDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOriginAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbOriginAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPayments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPayments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPayments.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            this.SuspendLayout();
            // 
            // roundRectShapeTitle
            // 
            this.roundRectShapeTitle.BottomLeftRounded = false;
            this.roundRectShapeTitle.BottomRightRounded = false;
            // 
            // radTitleBar1
            // 
            this.radTitleBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radTitleBar1.Location = new System.Drawing.Point(1, 1);
            this.radTitleBar1.Name = "radTitleBar1";
            this.radTitleBar1.RootElement.ApplyShapeToControl = true;
            this.radTitleBar1.RootElement.Shape = this.roundRectShapeTitle;
            this.radTitleBar1.Size = new System.Drawing.Size(898, 23);
            this.radTitleBar1.TabIndex = 0;
            this.radTitleBar1.TabStop = false;
            this.radTitleBar1.Text = "Reporte de Pagos";
            // 
            // lblBank
            // 
            this.lblBank.Location = new System.Drawing.Point(12, 42);
            this.lblBank.Name = "lblBank";
            this.lblBank.Size = new System.Drawing.Size(130, 18);
            this.lblBank.Text = "Banco";
            // 
            // ddlBank
            // 
            this.ddlBank.Location = new System.Drawing.Point(150, 40);
            this.ddlBank.Name = "ddlBank";
            this.ddlBank.Size = new System.Drawing.Size(220, 20);
            this.ddlBank.TabIndex = 1;
            this.ddlBank.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            // 
            // lblPaymentMethod
            // 
            this.lblPaymentMethod.Location = new System.Drawing.Point(12, 74);
            this.lblPaymentMethod.Name = "lblPaymentMethod";
            this.lblPaymentMethod.Size = new System.Drawing.Size(130, 18);
            this.lblPaymentMethod.Text = "Forma de pago";
            // 
            // ddlPaymentMethod
            // 
            this.ddlPaymentMethod.Location = new System.Drawing.Point(150, 72);
            this.ddlPaymentMethod.Name = "ddlPaymentMethod";
            this.ddlPaymentMethod.Size = new System.Drawing.Size(220, 20);
            this.ddlPaymentMethod.TabIndex = 2;
            this.ddlPaymentMethod.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            // 
            // lblCarrier
            // 
            this.lblCarrier.Location = new System.Drawing.Point(12, 106);
            this.lblCarrier.Name = "lblCarrier";
            this.lblCarrier.Size = new System.Drawing.Size(130, 18);
            this.lblCarrier.Text = "Proveedor";
            // 
            // ddlCarrier
            // 
            this.ddlCarrier.Location = new System.Drawing.Point(150, 104);
            this.ddlCarrier.Name = "ddlCarrier";
            this.ddlCarrier.Size = new System.Drawing.Size(220, 20);
            this.ddlCarrier.TabIndex = 3;
            this.ddlCarrier.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(12, 138);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(130, 18);
            this.lblAmount.Text = "Importe";
            // 
            // txbAmount
            // 
            this.txbAmount.Location = new System.Drawing.Point(150, 136);
            this.txbAmount.Name = "txbAmount";
            this.txbAmount.Size = new System.Drawing.Size(220, 20);
            this.txbAmount.TabIndex = 4;
            this.txbAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbAmount_KeyPress);
            // 
            // lblDocumentNumber
            // 
            this.lblDocumentNumber.Location = new System.Drawing.Point(12, 170);
            this.lblDocumentNumber.Name = "lblDocumentNumber";
            this.lblDocumentNumber.Size = new System.Drawing.Size(130, 18);
            this.lblDocumentNumber.Text = "No. de documento";
            // 
            // txbDocumentNumber
            // 
            this.txbDocumentNumber.Location = new System.Drawing.Point(150, 168);
            this.txbDocumentNumber.Name = "txbDocumentNumber";
            this.txbDocumentNumber.Size = new System.Drawing.Size(220, 20);
            this.txbDocumentNumber.TabIndex = 5;
            this.txbDocumentNumber.MaxLength = 30;
            // 
            // lblDocumentDate
            // 
            this.lblDocumentDate.Location = new System.Drawing.Point(12, 202);
            this.lblDocumentDate.Name = "lblDocumentDate";
            this.lblDocumentDate.Size = new System.Drawing.Size(130, 18);
            this.lblDocumentDate.Text = "Fecha del documento";
            // 
            // dtDocumentDate
            // 
            this.dtDocumentDate.Location = new System.Drawing.Point(150, 200);
            this.dtDocumentDate.Name = "dtDocumentDate";
            this.dtDocumentDate.Size = new System.Drawing.Size(220, 20);
            this.dtDocumentDate.TabIndex = 6;
            this.dtDocumentDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lblOriginAccount
            // 
            this.lblOriginAccount.Location = new System.Drawing.Point(12, 234);
            this.lblOriginAccount.Name = "lblOriginAccount";
            this.lblOriginAccount.Size = new System.Drawing.Size(130, 18);
            this.lblOriginAccount.Text = "Cuenta de origen";
            // 
            // txbOriginAccount
            // 
            this.txbOriginAccount.Location = new System.Drawing.Point(150, 232);
            this.txbOriginAccount.Name = "txbOriginAccount";
            this.txbOriginAccount.Size = new System.Drawing.Size(220, 20);
            this.txbOriginAccount.TabIndex = 7;
            this.txbOriginAccount.MaxLength = 30;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(230, 268);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(140, 28);
            this.btnSubmit.TabIndex = 8;
            this.btnSubmit.Text = "&Reportar pago";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(12, 306);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(360, 36);
            this.lblMessage.Text = "";
            this.lblMessage.AutoSize = false;
            // 
            // lblPayments
            // 
            this.lblPayments.Location = new System.Drawing.Point(390, 42);
            this.lblPayments.Name = "lblPayments";
            this.lblPayments.Size = new System.Drawing.Size(200, 18);
            this.lblPayments.Text = "Pagos reportados";
            // 
            // gvPayments
            // 
            this.gvPayments.Location = new System.Drawing.Point(390, 64);
            this.gvPayments.Name = "gvPayments";
            this.gvPayments.Size = new System.Drawing.Size(500, 250);
            this.gvPayments.TabIndex = 9;
            this.gvPayments.MasterTemplate.AllowAddNewRow = false;
            this.gvPayments.MasterTemplate.AllowDeleteRow = false;
            this.gvPayments.MasterTemplate.AllowEditRow = false;
            this.gvPayments.MasterTemplate.AllowDragToGroup = false;
            this.gvPayments.ReadOnly = true;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(660, 324);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(110, 28);
            this.btnRefresh.TabIndex = 10;
            this.btnRefresh.Text = "&Actualizar";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(780, 324);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 28);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "&Cerrar";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // PosReportPayments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 364);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.gvPayments);
            this.Controls.Add(this.lblPayments);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.txbOriginAccount);
            this.Controls.Add(this.lblOriginAccount);
            this.Controls.Add(this.dtDocumentDate);
            this.Controls.Add(this.lblDocumentDate);
            this.Controls.Add(this.txbDocumentNumber);
            this.Controls.Add(this.lblDocumentNumber);
            this.Controls.Add(this.txbAmount);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.ddlCarrier);
            this.Controls.Add(this.lblCarrier);
            this.Controls.Add(this.ddlPaymentMethod);
            this.Controls.Add(this.lblPaymentMethod);
            this.Controls.Add(this.ddlBank);
            this.Controls.Add(this.lblBank);
            this.Controls.Add(this.radTitleBar1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PosReportPayments";
            this.Shape = this.roundRectShapeForm;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reporte de Pagos";
            this.Load += new System.EventHandler(this.PosReportPayments_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PosReportPayments_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.radTitleBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlBank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPaymentMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlPaymentMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCarrier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlCarrier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDocumentNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbDocumentNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDocumentDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDocumentDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOriginAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbOriginAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPayments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPayments.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPayments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.RoundRectShape roundRectShapeForm;
        private Telerik.WinControls.RoundRectShape roundRectShapeTitle;
        private Telerik.WinControls.UI.RadTitleBar radTitleBar1;
        private Telerik.WinControls.UI.RadLabel lblBank;
        private Telerik.WinControls.UI.RadDropDownList ddlBank;
        private Telerik.WinControls.UI.RadLabel lblPaymentMethod;
        private Telerik.WinControls.UI.RadDropDownList ddlPaymentMethod;
        private Telerik.WinControls.UI.RadLabel lblCarrier;
        private Telerik.WinControls.UI.RadDropDownList ddlCarrier;
        private Telerik.WinControls.UI.RadLabel lblAmount;
        private Telerik.WinControls.UI.RadTextBox txbAmount;
        private Telerik.WinControls.UI.RadLabel lblDocumentNumber;
        private Telerik.WinControls.UI.RadTextBox txbDocumentNumber;
        private Telerik.WinControls.UI.RadLabel lblDocumentDate;
        private Telerik.WinControls.UI.RadDateTimePicker dtDocumentDate;
        private Telerik.WinControls.UI.RadLabel lblOriginAccount;
        private Telerik.WinControls.UI.RadTextBox txbOriginAccount;
        private Telerik.WinControls.UI.RadButton btnSubmit;
        private Telerik.WinControls.UI.RadLabel lblMessage;
        private Telerik.WinControls.UI.RadLabel lblPayments;
        private Telerik.WinControls.UI.RadGridView gvPayments;
        private Telerik.WinControls.UI.RadButton btnRefresh;
        private Telerik.WinControls.UI.RadButton btnClose;
    }
}
