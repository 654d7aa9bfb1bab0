namespace POS_NG_2.PosForms
{
    partial class SmsMarketing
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
            this.lblPhone = new Telerik.WinControls.UI.RadLabel();
            this.txbPhone = new Telerik.WinControls.UI.RadTextBox();
            this.lblCarrier = new Telerik.WinControls.UI.RadLabel();
            this.ddlCarrier = new Telerik.WinControls.UI.RadDropDownList();
            this.lblComments = new Telerik.WinControls.UI.RadLabel();
            this.txbComments = new Telerik.WinControls.UI.RadTextBox();
            this.btnRegister = new Telerik.WinControls.UI.RadButton();
            this.btnUnregister = new Telerik.WinControls.UI.RadButton();
            this.btnSelectSubscribers = new Telerik.WinControls.UI.RadButton();
            this.lblSelected = new Telerik.WinControls.UI.RadLabel();
            this.lblMessageText = new Telerik.WinControls.UI.RadLabel();
            this.txbMessage = new Telerik.WinControls.UI.RadTextBox();
            this.lblChars = new Telerik.WinControls.UI.RadLabel();
            this.btnSend = new Telerik.WinControls.UI.RadButton();
            this.lblMessage = new Telerik.WinControls.UI.RadLabel();
            this.btnClose = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radTitleBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCarrier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlCarrier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbComments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRegister)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUnregister)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectSubscribers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMessageText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblChars)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMessage)).BeginInit();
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
            this.radTitleBar1.Size = new System.Drawing.Size(550, 23);
            this.radTitleBar1.TabIndex = 0;
            this.radTitleBar1.TabStop = false;
            this.radTitleBar1.Text = "SMS Marketing";
            // 
            // lblPhone
            // 
            this.lblPhone.Location = new System.Drawing.Point(12, 42);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(150, 18);
            this.lblPhone.Text = "Teléfono (10 dígitos)";
            // 
            // txbPhone
            // 
            this.txbPhone.Location = new System.Drawing.Point(170, 40);
            this.txbPhone.Name = "txbPhone";
            this.txbPhone.Size = new System.Drawing.Size(180, 20);
            this.txbPhone.TabIndex = 1;
            this.txbPhone.MaxLength = 10;
            this.txbPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbPhone_KeyPress);
            // 
            // lblCarrier
            // 
            this.lblCarrier.Location = new System.Drawing.Point(12, 74);
            this.lblCarrier.Name = "lblCarrier";
            this.lblCarrier.Size = new System.Drawing.Size(150, 18);
            this.lblCarrier.Text = "Compañía";
            // 
            // ddlCarrier
            // 
            this.ddlCarrier.Location = new System.Drawing.Point(170, 72);
            this.ddlCarrier.Name = "ddlCarrier";
            this.ddlCarrier.Size = new System.Drawing.Size(180, 20);
            this.ddlCarrier.TabIndex = 2;
            this.ddlCarrier.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            // 
            // lblComments
            // 
            this.lblComments.Location = new System.Drawing.Point(12, 106);
            this.lblComments.Name = "lblComments";
            this.lblComments.Size = new System.Drawing.Size(150, 18);
            this.lblComments.Text = "Motivo de la baja";
            // 
            // txbComments
            // 
            this.txbComments.Location = new System.Drawing.Point(170, 104);
            this.txbComments.Name = "txbComments";
            this.txbComments.Size = new System.Drawing.Size(370, 20);
            this.txbComments.TabIndex = 3;
            this.txbComments.MaxLength = 100;
            // 
            // btnRegister
            // 
            this.btnRegister.Location = new System.Drawing.Point(310, 136);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(110, 28);
            this.btnRegister.TabIndex = 4;
            this.btnRegister.Text = "&Registrar";
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // btnUnregister
            // 
            this.btnUnregister.Location = new System.Drawing.Point(430, 136);
            this.btnUnregister.Name = "btnUnregister";
            this.btnUnregister.Size = new System.Drawing.Size(110, 28);
            this.btnUnregister.TabIndex = 5;
            this.btnUnregister.Text = "&Dar de baja";
            this.btnUnregister.Click += new System.EventHandler(this.btnUnregister_Click);
            // 
            // btnSelectSubscribers
            // 
            this.btnSelectSubscribers.Location = new System.Drawing.Point(12, 184);
            this.btnSelectSubscribers.Name = "btnSelectSubscribers";
            this.btnSelectSubscribers.Size = new System.Drawing.Size(180, 28);
            this.btnSelectSubscribers.TabIndex = 6;
            this.btnSelectSubscribers.Text = "&Seleccionar suscriptores";
            this.btnSelectSubscribers.Click += new System.EventHandler(this.btnSelectSubscribers_Click);
            // 
            // lblSelected
            // 
            this.lblSelected.Location = new System.Drawing.Point(200, 190);
            this.lblSelected.Name = "lblSelected";
            this.lblSelected.Size = new System.Drawing.Size(340, 18);
            this.lblSelected.Text = "Ningún suscriptor seleccionado";
            this.lblSelected.AutoSize = false;
            // 
            // lblMessageText
            // 
            this.lblMessageText.Location = new System.Drawing.Point(12, 224);
            this.lblMessageText.Name = "lblMessageText";
            this.lblMessageText.Size = new System.Drawing.Size(150, 18);
            this.lblMessageText.Text = "Mensaje";
            // 
            // txbMessage
            // 
            this.txbMessage.Location = new System.Drawing.Point(12, 246);
            this.txbMessage.Name = "txbMessage";
            this.txbMessage.Size = new System.Drawing.Size(528, 60);
            this.txbMessage.TabIndex = 7;
            this.txbMessage.MaxLength = 160;
            this.txbMessage.Multiline = true;
            this.txbMessage.TextChanged += new System.EventHandler(this.txbMessage_TextChanged);
            // 
            // lblChars
            // 
            this.lblChars.Location = new System.Drawing.Point(12, 310);
            this.lblChars.Name = "lblChars";
            this.lblChars.Size = new System.Drawing.Size(150, 18);
            this.lblChars.Text = "0 de 160";
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(430, 312);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(110, 28);
            this.btnSend.TabIndex = 8;
            this.btnSend.Text = "&Enviar";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(12, 350);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(528, 36);
            this.lblMessage.Text = "";
            this.lblMessage.AutoSize = false;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(430, 394);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 28);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "&Cerrar";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // SmsMarketing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 434);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.lblChars);
            this.Controls.Add(this.txbMessage);
            this.Controls.Add(this.lblMessageText);
            this.Controls.Add(this.lblSelected);
            this.Controls.Add(this.btnSelectSubscribers);
            this.Controls.Add(this.btnUnregister);
            this.Controls.Add(this.btnRegister);
            this.Controls.Add(this.txbComments);
            this.Controls.Add(this.lblComments);
            this.Controls.Add(this.ddlCarrier);
            this.Controls.Add(this.lblCarrier);
            this.Controls.Add(this.txbPhone);
            this.Controls.Add(this.lblPhone);
            this.Controls.Add(this.radTitleBar1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SmsMarketing";
            this.Shape = this.roundRectShapeForm;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SMS Marketing";
            this.Load += new System.EventHandler(this.SmsMarketing_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SmsMarketing_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.radTitleBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCarrier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlCarrier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbComments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRegister)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUnregister)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectSubscribers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMessageText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblChars)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.RoundRectShape roundRectShapeForm;
        private Telerik.WinControls.RoundRectShape roundRectShapeTitle;
        private Telerik.WinControls.UI.RadTitleBar radTitleBar1;
        private Telerik.WinControls.UI.RadLabel lblPhone;
        private Telerik.WinControls.UI.RadTextBox txbPhone;
        private Telerik.WinControls.UI.RadLabel lblCarrier;
        private Telerik.WinControls.UI.RadDropDownList ddlCarrier;
        private Telerik.WinControls.UI.RadLabel lblComments;
        private Telerik.WinControls.UI.RadTextBox txbComments;
        private Telerik.WinControls.UI.RadButton btnRegister;
        private Telerik.WinControls.UI.RadButton btnUnregister;
        private Telerik.WinControls.UI.RadButton btnSelectSubscribers;
        private Telerik.WinControls.UI.RadLabel lblSelected;
        private Telerik.WinControls.UI.RadLabel lblMessageText;
        private Telerik.WinControls.UI.RadTextBox txbMessage;
        private Telerik.WinControls.UI.RadLabel lblChars;
        private Telerik.WinControls.UI.RadButton btnSend;
        private Telerik.WinControls.UI.RadLabel lblMessage;
        private Telerik.WinControls.UI.RadButton btnClose;
    }
}
