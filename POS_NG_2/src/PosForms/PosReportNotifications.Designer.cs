namespace POS_NG_2.PosForms
{
    partial class PosReportNotifications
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
            this.gvNotifications = new Telerik.WinControls.UI.RadGridView();
            this.btnOpen = new Telerik.WinControls.UI.RadButton();
            this.lblTitle = new Telerik.WinControls.UI.RadLabel();
            this.txbMessage = new Telerik.WinControls.UI.RadTextBox();
            this.btnClose = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radTitleBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvNotifications)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvNotifications.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbMessage)).BeginInit();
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
            this.radTitleBar1.Size = new System.Drawing.Size(758, 23);
            this.radTitleBar1.TabIndex = 0;
            this.radTitleBar1.TabStop = false;
            this.radTitleBar1.Text = "Notificaciones";
            // 
            // gvNotifications
            // 
            this.gvNotifications.Location = new System.Drawing.Point(12, 36);
            this.gvNotifications.Name = "gvNotifications";
            this.gvNotifications.Size = new System.Drawing.Size(736, 250);
            this.gvNotifications.TabIndex = 1;
            this.gvNotifications.MasterTemplate.AllowAddNewRow = false;
            this.gvNotifications.MasterTemplate.AllowDeleteRow = false;
            this.gvNotifications.MasterTemplate.AllowEditRow = false;
            this.gvNotifications.MasterTemplate.AllowDragToGroup = false;
            this.gvNotifications.ReadOnly = true;
            this.gvNotifications.DoubleClick += new System.EventHandler(this.gvNotifications_DoubleClick);
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(638, 294);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(110, 28);
            this.btnOpen.TabIndex = 2;
            this.btnOpen.Text = "&Abrir";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(12, 300);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(600, 18);
            this.lblTitle.Text = "";
            // 
            // txbMessage
            // 
            this.txbMessage.Location = new System.Drawing.Point(12, 330);
            this.txbMessage.Name = "txbMessage";
            this.txbMessage.Size = new System.Drawing.Size(736, 90);
            this.txbMessage.TabIndex = 3;
            this.txbMessage.Multiline = true;
            this.txbMessage.ReadOnly = true;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(638, 430);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 28);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Cerrar";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // PosReportNotifications
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 470);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txbMessage);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.gvNotifications);
            this.Controls.Add(this.radTitleBar1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PosReportNotifications";
            this.Shape = this.roundRectShapeForm;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Notificaciones";
            this.Load += new System.EventHandler(this.PosReportNotifications_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PosReportNotifications_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.radTitleBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvNotifications.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvNotifications)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.RoundRectShape roundRectShapeForm;
        private Telerik.WinControls.RoundRectShape roundRectShapeTitle;
        private Telerik.WinControls.UI.RadTitleBar radTitleBar1;
        private Telerik.WinControls.UI.RadGridView gvNotifications;
        private Telerik.WinControls.UI.RadButton btnOpen;
        private Telerik.WinControls.UI.RadLabel lblTitle;
        private Telerik.WinControls.UI.RadTextBox txbMessage;
        private Telerik.WinControls.UI.RadButton btnClose;
    }
}
