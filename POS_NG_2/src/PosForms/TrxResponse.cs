/*
 * Shows a transaction's response code and message in a small fixed-size dialog. ControlBox is off,
 * so the Accept button's Close call is the on-screen way to dismiss it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace POS_NG_2.PosForms
{
    public class TrxResponse : RadForm
    {
        private IContainer components;

        private RadLabel radLabel2;
        private RadLabel radLabel1;
        private RadButton btnAccept;
        private RadLabel lblResponseMessage;
        private RadLabel lblResponseCode;

        /// <summary>
        /// The captions are set after InitializeComponent, replacing the designer placeholder texts
        /// on both labels.
        /// </summary>
        public TrxResponse(string code, string message)
        {
            InitializeComponent();
            lblResponseCode.Text = code;
            lblResponseMessage.Text = message;
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            Close();
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            radLabel2 = new RadLabel();
            radLabel1 = new RadLabel();
            btnAccept = new RadButton();
            lblResponseMessage = new RadLabel();
            lblResponseCode = new RadLabel();
            ((System.ComponentModel.ISupportInitialize)radLabel2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radLabel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnAccept).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblResponseMessage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblResponseCode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            SuspendLayout();

            radLabel2.Font = new System.Drawing.Font("Segoe UI", 12F);
            radLabel2.Location = new System.Drawing.Point(18, 63);
            radLabel2.Name = "radLabel2";
            radLabel2.Size = new System.Drawing.Size(72, 25);
            radLabel2.TabIndex = 14;
            radLabel2.Text = "Mensaje:";

            radLabel1.Font = new System.Drawing.Font("Segoe UI", 12F);
            radLabel1.Location = new System.Drawing.Point(18, 22);
            radLabel1.Name = "radLabel1";
            radLabel1.Size = new System.Drawing.Size(162, 25);
            radLabel1.TabIndex = 13;
            radLabel1.Text = "Codigo de respuesta:";

            btnAccept.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnAccept.Location = new System.Drawing.Point(309, 105);
            btnAccept.Name = "btnAccept";
            btnAccept.Size = new System.Drawing.Size(116, 34);
            btnAccept.TabIndex = 12;
            btnAccept.Text = "Aceptar";
            btnAccept.Click += new EventHandler(btnAccept_Click);

            lblResponseMessage.Font = new System.Drawing.Font("Segoe UI", 12F);
            lblResponseMessage.Location = new System.Drawing.Point(195, 63);
            lblResponseMessage.Name = "lblResponseMessage";
            lblResponseMessage.Size = new System.Drawing.Size(142, 25);
            lblResponseMessage.TabIndex = 11;
            lblResponseMessage.Text = "ResponseMessage";

            lblResponseCode.Font = new System.Drawing.Font("Segoe UI", 12F);
            lblResponseCode.Location = new System.Drawing.Point(195, 22);
            lblResponseCode.Name = "lblResponseCode";
            lblResponseCode.Size = new System.Drawing.Size(116, 25);
            lblResponseCode.TabIndex = 10;
            lblResponseCode.Text = "ResponseCode";

            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(437, 151);
            ControlBox = false;
            Controls.Add(radLabel2);
            Controls.Add(radLabel1);
            Controls.Add(btnAccept);
            Controls.Add(lblResponseMessage);
            Controls.Add(lblResponseCode);
            Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "TrxResponse";
            RootElement.ApplyShapeToControl = true;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Respuesta de la Transaccion.";
            ((System.ComponentModel.ISupportInitialize)radLabel2).EndInit();
            ((System.ComponentModel.ISupportInitialize)radLabel1).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnAccept).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblResponseMessage).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblResponseCode).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
