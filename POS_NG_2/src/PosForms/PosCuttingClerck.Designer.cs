namespace POS_NG_2.PosForms
{
    partial class PosCuttingClerck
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
            this.ddlClerk = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.dtpCuttingDay = new Telerik.WinControls.UI.RadDateTimePicker();
            this.btnMakeCutting = new Telerik.WinControls.UI.RadButton();
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.tbTurnStatus = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.tbCashBox = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.tbCash = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.tbDebitCard = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.tbCreditCard = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.tbVoucher = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.tbTotalSales = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.tbCashMissing = new Telerik.WinControls.UI.RadTextBox();
            this.btnPrint = new Telerik.WinControls.UI.RadButton();
            this.btnOK = new Telerik.WinControls.UI.RadButton();
            this.printDialogTicket = new System.Windows.Forms.PrintDialog();
            this.printDocumentTicket = new System.Drawing.Printing.PrintDocument();
            ((System.ComponentModel.ISupportInitialize)(this.radTitleBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlClerk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCuttingDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMakeCutting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).BeginInit();
            this.radPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).BeginInit();
            this.SuspendLayout();
            // 
            // radTitleBar1
            // 
            this.radTitleBar1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.radTitleBar1.Location = new System.Drawing.Point(1, 1);
            this.radTitleBar1.Name = "radTitleBar1";
            this.radTitleBar1.RootElement.ApplyShapeToControl = true;
            this.radTitleBar1.RootElement.Shape = this.roundRectShapeTitle;
            this.radTitleBar1.Size = new System.Drawing.Size(427, 23);
            this.radTitleBar1.TabIndex = 0;
            this.radTitleBar1.TabStop = false;
            this.radTitleBar1.Text = "Corte de Cajero";
            // 
            // roundRectShapeTitle
            // 
            this.roundRectShapeTitle.BottomLeftRounded = false;
            this.roundRectShapeTitle.BottomRightRounded = false;
            // 
            // radLabel1
            // 
            this.radLabel1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.radLabel1.Location = new System.Drawing.Point(33, 34);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(96, 25);
            this.radLabel1.Text = "Cajero";
            // 
            // ddlClerk
            // 
            this.ddlClerk.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.ddlClerk.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.ddlClerk.Location = new System.Drawing.Point(135, 34);
            this.ddlClerk.Name = "ddlClerk";
            this.ddlClerk.Size = new System.Drawing.Size(261, 27);
            this.ddlClerk.TabIndex = 1;
            // 
            // radLabel2
            // 
            this.radLabel2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.radLabel2.Location = new System.Drawing.Point(33, 70);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(96, 25);
            this.radLabel2.Text = "Día de corte";
            // 
            // dtpCuttingDay
            // 
            this.dtpCuttingDay.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.dtpCuttingDay.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpCuttingDay.Location = new System.Drawing.Point(135, 70);
            this.dtpCuttingDay.Name = "dtpCuttingDay";
            this.dtpCuttingDay.ShowUpDown = true;
            this.dtpCuttingDay.Size = new System.Drawing.Size(133, 27);
            this.dtpCuttingDay.TabIndex = 2;
            // 
            // btnMakeCutting
            // 
            this.btnMakeCutting.Location = new System.Drawing.Point(286, 71);
            this.btnMakeCutting.Name = "btnMakeCutting";
            this.btnMakeCutting.Size = new System.Drawing.Size(110, 24);
            this.btnMakeCutting.TabIndex = 3;
            this.btnMakeCutting.Text = "&Generar";
            this.btnMakeCutting.Click += new System.EventHandler(this.btnMakeCutting_Click);
            // 
            // radPanel1
            // 
            this.radPanel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.radPanel1.Controls.Add(this.radLabel3);
            this.radPanel1.Controls.Add(this.tbTurnStatus);
            this.radPanel1.Controls.Add(this.radLabel4);
            this.radPanel1.Controls.Add(this.tbCashBox);
            this.radPanel1.Controls.Add(this.radLabel5);
            this.radPanel1.Controls.Add(this.tbCash);
            this.radPanel1.Controls.Add(this.radLabel6);
            this.radPanel1.Controls.Add(this.tbDebitCard);
            this.radPanel1.Controls.Add(this.radLabel7);
            this.radPanel1.Controls.Add(this.tbCreditCard);
            this.radPanel1.Controls.Add(this.radLabel8);
            this.radPanel1.Controls.Add(this.tbVoucher);
            this.radPanel1.Controls.Add(this.radLabel9);
            this.radPanel1.Controls.Add(this.tbTotalSales);
            this.radPanel1.Controls.Add(this.radLabel10);
            this.radPanel1.Controls.Add(this.tbCashMissing);
            this.radPanel1.Location = new System.Drawing.Point(1, 110);
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.Size = new System.Drawing.Size(427, 300);
            this.radPanel1.TabIndex = 4;
            // 
            // radLabel3
            // 
            this.radLabel3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.radLabel3.Location = new System.Drawing.Point(60, 12);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(150, 25);
            this.radLabel3.Text = "Turno";
            // 
            // tbTurnStatus
            // 
            this.tbTurnStatus.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tbTurnStatus.Location = new System.Drawing.Point(219, 12);
            this.tbTurnStatus.Name = "tbTurnStatus";
            this.tbTurnStatus.ReadOnly = true;
            this.tbTurnStatus.Size = new System.Drawing.Size(130, 27);
            this.tbTurnStatus.TabStop = false;
            this.tbTurnStatus.Text = "0.00";
            this.tbTurnStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // radLabel4
            // 
            this.radLabel4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.radLabel4.Location = new System.Drawing.Point(60, 47);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(150, 25);
            this.radLabel4.Text = "Fondo de caja ($)";
            // 
            // tbCashBox
            // 
            this.tbCashBox.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tbCashBox.Location = new System.Drawing.Point(219, 47);
            this.tbCashBox.Name = "tbCashBox";
            this.tbCashBox.ReadOnly = true;
            this.tbCashBox.Size = new System.Drawing.Size(130, 27);
            this.tbCashBox.TabStop = false;
            this.tbCashBox.Text = "0.00";
            this.tbCashBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // radLabel5
            // 
            this.radLabel5.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.radLabel5.Location = new System.Drawing.Point(60, 82);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(150, 25);
            this.radLabel5.Text = "Efectivo ($)";
            // 
            // tbCash
            // 
            this.tbCash.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tbCash.Location = new System.Drawing.Point(219, 82);
            this.tbCash.Name = "tbCash";
            this.tbCash.ReadOnly = true;
            this.tbCash.Size = new System.Drawing.Size(130, 27);
            this.tbCash.TabStop = false;
            this.tbCash.Text = "0.00";
            this.tbCash.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // radLabel6
            // 
            this.radLabel6.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.radLabel6.Location = new System.Drawing.Point(60, 117);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(150, 25);
            this.radLabel6.Text = "T. Debito ($)";
            // 
            // tbDebitCard
            // 
            this.tbDebitCard.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tbDebitCard.Location = new System.Drawing.Point(219, 117);
            this.tbDebitCard.Name = "tbDebitCard";
            this.tbDebitCard.ReadOnly = true;
            this.tbDebitCard.Size = new System.Drawing.Size(130, 27);
            this.tbDebitCard.TabStop = false;
            this.tbDebitCard.Text = "0.00";
            this.tbDebitCard.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // radLabel7
            // 
            this.radLabel7.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.radLabel7.Location = new System.Drawing.Point(60, 152);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new System.Drawing.Size(150, 25);
            this.radLabel7.Text = "T. Credito ($)";
            // 
            // tbCreditCard
            // 
            this.tbCreditCard.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tbCreditCard.Location = new System.Drawing.Point(219, 152);
            this.tbCreditCard.Name = "tbCreditCard";
            this.tbCreditCard.ReadOnly = true;
            this.tbCreditCard.Size = new System.Drawing.Size(130, 27);
            this.tbCreditCard.TabStop = false;
            this.tbCreditCard.Text = "0.00";
            this.tbCreditCard.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // radLabel8
            // 
            this.radLabel8.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.radLabel8.Location = new System.Drawing.Point(60, 187);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Size = new System.Drawing.Size(150, 25);
            this.radLabel8.Text = "Vales ($)";
            // 
            // tbVoucher
            // 
            this.tbVoucher.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tbVoucher.Location = new System.Drawing.Point(219, 187);
            this.tbVoucher.Name = "tbVoucher";
            this.tbVoucher.ReadOnly = true;
            this.tbVoucher.Size = new System.Drawing.Size(130, 27);
            this.tbVoucher.TabStop = false;
            this.tbVoucher.Text = "0.00";
            this.tbVoucher.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // radLabel9
            // 
            this.radLabel9.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.radLabel9.Location = new System.Drawing.Point(60, 222);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Size = new System.Drawing.Size(150, 25);
            this.radLabel9.Text = "Ventas Totales ($)";
            // 
            // tbTotalSales
            // 
            this.tbTotalSales.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tbTotalSales.Location = new System.Drawing.Point(219, 222);
            this.tbTotalSales.Name = "tbTotalSales";
            this.tbTotalSales.ReadOnly = true;
            this.tbTotalSales.Size = new System.Drawing.Size(130, 27);
            this.tbTotalSales.TabStop = false;
            this.tbTotalSales.Text = "0.00";
            this.tbTotalSales.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // radLabel10
            // 
            this.radLabel10.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.radLabel10.Location = new System.Drawing.Point(60, 257);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Size = new System.Drawing.Size(150, 25);
            this.radLabel10.Text = "Diferencia ($)";
            // 
            // tbCashMissing
            // 
            this.tbCashMissing.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tbCashMissing.Location = new System.Drawing.Point(219, 257);
            this.tbCashMissing.Name = "tbCashMissing";
            this.tbCashMissing.ReadOnly = true;
            this.tbCashMissing.Size = new System.Drawing.Size(130, 27);
            this.tbCashMissing.TabStop = false;
            this.tbCashMissing.Text = "0.00";
            this.tbCashMissing.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(187, 425);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(110, 24);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "&Imprimir";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(303, 425);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(110, 24);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "&Aceptar";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // printDialogTicket
            // 
            this.printDialogTicket.UseEXDialog = true;
            // 
            // printDocumentTicket
            // 
            this.printDocumentTicket.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocumentTicket_PrintPage);
            // 
            // PosCuttingClerck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(429, 461);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.radPanel1);
            this.Controls.Add(this.btnMakeCutting);
            this.Controls.Add(this.dtpCuttingDay);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.ddlClerk);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.radTitleBar1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PosCuttingClerck";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Corte de Cajero";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PosCuttingClerck_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.radTitleBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlClerk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCuttingDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMakeCutting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).EndInit();
            this.radPanel1.ResumeLayout(false);
            this.radPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadTitleBar radTitleBar1;
        private Telerik.WinControls.RoundRectShape roundRectShapeTitle;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadDropDownList ddlClerk;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadDateTimePicker dtpCuttingDay;
        private Telerik.WinControls.UI.RadButton btnMakeCutting;
        private Telerik.WinControls.UI.RadPanel radPanel1;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadTextBox tbTurnStatus;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadTextBox tbCashBox;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadTextBox tbCash;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadTextBox tbDebitCard;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadTextBox tbCreditCard;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadTextBox tbVoucher;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private Telerik.WinControls.UI.RadTextBox tbTotalSales;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private Telerik.WinControls.UI.RadTextBox tbCashMissing;
        private Telerik.WinControls.UI.RadButton btnPrint;
        private Telerik.WinControls.UI.RadButton btnOK;
        private System.Windows.Forms.PrintDialog printDialogTicket;
        private System.Drawing.Printing.PrintDocument printDocumentTicket;
    }
}
