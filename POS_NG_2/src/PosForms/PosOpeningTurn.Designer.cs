namespace POS_NG_2.PosForms
{
    partial class PosOpeningTurn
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
            this.roundRectShapeTitle = new Telerik.WinControls.RoundRectShape(this.components);
            this.roundRectShapeForm = new Telerik.WinControls.RoundRectShape(this.components);
            this.radTitleBar1 = new Telerik.WinControls.UI.RadTitleBar();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.lbClerkName = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.tbCashFund = new Telerik.WinControls.UI.RadTextBox();
            this.btnOpenTurn = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radTitleBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbClerkName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCashFund)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOpenTurn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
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
            this.radTitleBar1.Size = new System.Drawing.Size(398, 23);
            this.radTitleBar1.TabIndex = 0;
            this.radTitleBar1.TabStop = false;
            this.radTitleBar1.Text = "Apertura de Turno";
            // 
            // radLabel1
            // 
            this.radLabel1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.radLabel1.Location = new System.Drawing.Point(30, 45);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(110, 25);
            this.radLabel1.TabIndex = 0;
            this.radLabel1.Text = "Cajero";
            // 
            // lbClerkName
            // 
            this.lbClerkName.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lbClerkName.Location = new System.Drawing.Point(150, 45);
            this.lbClerkName.Name = "lbClerkName";
            this.lbClerkName.Size = new System.Drawing.Size(210, 25);
            this.lbClerkName.TabIndex = 0;
            // 
            // radLabel2
            // 
            this.radLabel2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.radLabel2.Location = new System.Drawing.Point(30, 85);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(120, 25);
            this.radLabel2.TabIndex = 0;
            this.radLabel2.Text = "Fondo de caja ($)";
            // 
            // tbCashFund
            // 
            this.tbCashFund.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tbCashFund.Location = new System.Drawing.Point(185, 83);
            this.tbCashFund.Name = "tbCashFund";
            this.tbCashFund.Size = new System.Drawing.Size(175, 27);
            this.tbCashFund.TabIndex = 1;
            this.tbCashFund.Text = "0.00";
            this.tbCashFund.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCashFund.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbCashFund_KeyPress);
            // 
            // btnOpenTurn
            // 
            this.btnOpenTurn.Location = new System.Drawing.Point(150, 135);
            this.btnOpenTurn.Name = "btnOpenTurn";
            this.btnOpenTurn.Size = new System.Drawing.Size(100, 24);
            this.btnOpenTurn.TabIndex = 2;
            this.btnOpenTurn.Text = "Abrir &Turno";
            this.btnOpenTurn.Click += new System.EventHandler(this.btnOpenTurn_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(260, 135);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 24);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancelar";
            // 
            // PosOpeningTurn
            // 
            this.AcceptButton = this.btnOpenTurn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(400, 175);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOpenTurn);
            this.Controls.Add(this.tbCashFund);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.lbClerkName);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.radTitleBar1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PosOpeningTurn";
            this.Shape = this.roundRectShapeForm;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Apertura de Turno";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PosOpeningTurn_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.radTitleBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbClerkName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCashFund)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOpenTurn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.RoundRectShape roundRectShapeTitle;
        private Telerik.WinControls.RoundRectShape roundRectShapeForm;
        private Telerik.WinControls.UI.RadTitleBar radTitleBar1;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel lbClerkName;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadTextBox tbCashFund;
        private Telerik.WinControls.UI.RadButton btnOpenTurn;
        private Telerik.WinControls.UI.RadButton btnCancel;
    }
}
