namespace POS_NG_2.PosForms
{
    partial class PosPaymentSale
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
            this.radTitleBar1 = new Telerik.WinControls.UI.RadTitleBar();
            this.roundRectShapeTitle = new Telerik.WinControls.RoundRectShape(this.components);
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.tbTotal = new Telerik.WinControls.UI.RadTextBox();
            this.tbCash = new Telerik.WinControls.UI.RadTextBox();
            this.tbDebitCard = new Telerik.WinControls.UI.RadTextBox();
            this.tbCreditCard = new Telerik.WinControls.UI.RadTextBox();
            this.tbVoucher = new Telerik.WinControls.UI.RadTextBox();
            this.tbChange = new Telerik.WinControls.UI.RadTextBox();
            this.lbMessage = new Telerik.WinControls.UI.RadLabel();
            this.btnAccept = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.printDialogTicket = new System.Windows.Forms.PrintDialog();
            this.printDocumentTicket = new System.Drawing.Printing.PrintDocument();
            ((System.ComponentModel.ISupportInitialize)(this.radTitleBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDebitCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCreditCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbVoucher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAccept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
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
            this.radTitleBar1.Size = new System.Drawing.Size(427, 23);
            this.radTitleBar1.TabIndex = 0;
            this.radTitleBar1.TabStop = false;
            this.radTitleBar1.Text = "Cobrar";
            // 
            // roundRectShapeTitle
            // 
            this.roundRectShapeTitle.BottomLeftRounded = false;
            this.roundRectShapeTitle.BottomRightRounded = false;
            // 
            // radLabel1
            // 
            this.radLabel1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel1.Location = new System.Drawing.Point(60, 41);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(73, 25);
            this.radLabel1.TabIndex = 10;
            this.radLabel1.Text = "Total ($)";
            // 
            // tbTotal
            // 
            this.tbTotal.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTotal.Location = new System.Drawing.Point(219, 40);
            this.tbTotal.Name = "tbTotal";
            this.tbTotal.ReadOnly = true;
            this.tbTotal.Size = new System.Drawing.Size(130, 27);
            this.tbTotal.TabIndex = 20;
            this.tbTotal.TabStop = false;
            this.tbTotal.Text = "0.00";
            this.tbTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // radLabel2
            // 
            this.radLabel2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel2.Location = new System.Drawing.Point(60, 89);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(88, 25);
            this.radLabel2.TabIndex = 11;
            this.radLabel2.Text = "Efectivo ($)";
            // 
            // tbCash
            // 
            this.tbCash.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCash.Location = new System.Drawing.Point(219, 88);
            this.tbCash.Name = "tbCash";
            this.tbCash.Size = new System.Drawing.Size(130, 27);
            this.tbCash.TabIndex = 1;
            this.tbCash.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCash.TextChanged += new System.EventHandler(this.tbPayment_TextChanged);
            this.tbCash.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbPayment_KeyPress);
            // 
            // radLabel3
            // 
            this.radLabel3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel3.Location = new System.Drawing.Point(60, 125);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(97, 25);
            this.radLabel3.TabIndex = 12;
            this.radLabel3.Text = "T. Debito ($)";
            // 
            // tbDebitCard
            // 
            this.tbDebitCard.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDebitCard.Location = new System.Drawing.Point(219, 124);
            this.tbDebitCard.Name = "tbDebitCard";
            this.tbDebitCard.Size = new System.Drawing.Size(130, 27);
            this.tbDebitCard.TabIndex = 2;
            this.tbDebitCard.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDebitCard.TextChanged += new System.EventHandler(this.tbPayment_TextChanged);
            this.tbDebitCard.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbPayment_KeyPress);
            // 
            // radLabel4
            // 
            this.radLabel4.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel4.Location = new System.Drawing.Point(60, 161);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(101, 25);
            this.radLabel4.TabIndex = 13;
            this.radLabel4.Text = "T. Credito ($)";
            // 
            // tbCreditCard
            // 
            this.tbCreditCard.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCreditCard.Location = new System.Drawing.Point(219, 160);
            this.tbCreditCard.Name = "tbCreditCard";
            this.tbCreditCard.Size = new System.Drawing.Size(130, 27);
            this.tbCreditCard.TabIndex = 3;
            this.tbCreditCard.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCreditCard.TextChanged += new System.EventHandler(this.tbPayment_TextChanged);
            this.tbCreditCard.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbPayment_KeyPress);
            // 
            // radLabel5
            // 
            this.radLabel5.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel5.Location = new System.Drawing.Point(60, 197);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(69, 25);
            this.radLabel5.TabIndex = 14;
            this.radLabel5.Text = "Vales ($)";
            // 
            // tbVoucher
            // 
            this.tbVoucher.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbVoucher.Location = new System.Drawing.Point(219, 196);
            this.tbVoucher.Name = "tbVoucher";
            this.tbVoucher.Size = new System.Drawing.Size(130, 27);
            this.tbVoucher.TabIndex = 4;
            this.tbVoucher.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbVoucher.TextChanged += new System.EventHandler(this.tbPayment_TextChanged);
            this.tbVoucher.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbPayment_KeyPress);
            // 
            // radLabel6
            // 
            this.radLabel6.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel6.Location = new System.Drawing.Point(60, 245);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(84, 25);
            this.radLabel6.TabIndex = 15;
            this.radLabel6.Text = "Cambio ($)";
            // 
            // tbChange
            // 
            this.tbChange.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbChange.Location = new System.Drawing.Point(219, 244);
            this.tbChange.Name = "tbChange";
            this.tbChange.ReadOnly = true;
            this.tbChange.Size = new System.Drawing.Size(130, 27);
            this.tbChange.TabIndex = 25;
            this.tbChange.TabStop = false;
            this.tbChange.Text = "0.00";
            this.tbChange.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbMessage
            // 
            this.lbMessage.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lbMessage.ForeColor = System.Drawing.Color.Red;
            this.lbMessage.Location = new System.Drawing.Point(12, 274);
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.Size = new System.Drawing.Size(405, 20);
            this.lbMessage.TabIndex = 30;
            this.lbMessage.Text = "El pago es menor al total de la venta.";
            this.lbMessage.Visible = false;
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(187, 298);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(110, 24);
            this.btnAccept.TabIndex = 5;
            this.btnAccept.Text = "&Aceptar";
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(303, 298);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(110, 24);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "&Cancelar";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // printDialogTicket
            // 
            this.printDialogTicket.UseEXDialog = true;
            // 
            // printDocumentTicket
            // 
            this.printDocumentTicket.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocumentTicket_PrintPage);
            // 
            // PosPaymentSale
            // 
            this.AcceptButton = this.btnAccept;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(429, 334);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.lbMessage);
            this.Controls.Add(this.tbChange);
            this.Controls.Add(this.tbVoucher);
            this.Controls.Add(this.tbCreditCard);
            this.Controls.Add(this.tbDebitCard);
            this.Controls.Add(this.tbCash);
            this.Controls.Add(this.tbTotal);
            this.Controls.Add(this.radLabel6);
            this.Controls.Add(this.radLabel5);
            this.Controls.Add(this.radLabel4);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.radTitleBar1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PosPaymentSale";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cobrar";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PosPaymentSale_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.radTitleBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDebitCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCreditCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbVoucher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAccept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadTitleBar radTitleBar1;
        private Telerik.WinControls.RoundRectShape roundRectShapeTitle;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadTextBox tbTotal;
        private Telerik.WinControls.UI.RadTextBox tbCash;
        private Telerik.WinControls.UI.RadTextBox tbDebitCard;
        private Telerik.WinControls.UI.RadTextBox tbCreditCard;
        private Telerik.WinControls.UI.RadTextBox tbVoucher;
        private Telerik.WinControls.UI.RadTextBox tbChange;
        private Telerik.WinControls.UI.RadLabel lbMessage;
        private Telerik.WinControls.UI.RadButton btnAccept;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private System.Windows.Forms.PrintDialog printDialogTicket;
        private System.Drawing.Printing.PrintDocument printDocumentTicket;
    }
}
