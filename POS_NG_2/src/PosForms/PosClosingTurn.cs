/*
 * Shows a turn's sales totals and asks the cashier to count the cash in the drawer before the turn
 * is closed. The constructor calls GetTurnById with the turn, then fills read-only boxes from it
 * and seeds the editable count with the cash sale. Pressing Enter in the count, or leaving it,
 * runs CalculateDifference. That method stores counted minus expected cash in difference and
 * colours the panel green or red. The close button recomputes that value and passes it with the
 * turn id to CloseTurn, closing with OK only when that call returns true.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using POS_NG_2.DBManage;
using POS_NG_2.GenericClass;
using POS_NG_2.Properties;

namespace POS_NG_2.PosForms
{
    public class PosClosingTurn : ShapedForm
    {
        private readonly dbControl _objDbControl;

        private Turn _turn;

        private IContainer components;
        private RadTitleBar radTitleBar1;
        private RoundRectShape roundRectShapeForm;
        private RoundRectShape roundRectShapeTitle;
        private RadLabel radLabel1;
        private RadButton btnCloseTurn;
        private RadTextBox tbCash;
        private RadLabel radLabel2;
        private RadLabel radLabel3;
        private RadLabel radLabel4;
        private RadLabel radLabel5;
        private RadPanel radPanel1;
        private RadTextBox tbVoucher;
        private RadTextBox tbCredit;
        private RadTextBox tbDebit;
        private RadButton btnCancel;
        private RadTextBox tbCashDifference;
        private RadLabel lbDiffernce;
        private RadLabel radLabel7;
        private RadTextBox tbCashBox;
        private RadPanel panelDiffernece;

        /// <summary>
        /// Counted cash minus _turn.CashSale, set only by a successful CalculateDifference and sent
        /// to CloseTurn.
        /// </summary>
        public double difference { get; set; }

        public PosClosingTurn(dbControl objDbControl, Turn turn)
        {
            _objDbControl = objDbControl;
            _turn = turn;
            InitializeComponent();

            _objDbControl.Db.GetTurnById(_turn);
            tbCash.Text = string.Format("{0:f}", _turn.CashSale);
            tbDebit.Text = string.Format("{0:f}", _turn.DebitSale);
            tbCredit.Text = string.Format("{0:f}", _turn.CreditSale);
            tbVoucher.Text = string.Format("{0:f}", _turn.VoucherSale);
            // Seeding the count with the expected cash makes the first difference 0.00, shown
            // green.
            tbCashBox.Text = string.Format("{0:f}", _turn.CashSale);
        }

        private void tbCashBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, control keys and '.' get through, so a minus sign cannot be typed.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.')) e.Handled = true;
            // A second '.' is refused when the text already holds one.
            if ((e.KeyChar == '.') && (((RadTextBox)sender).Text.IndexOf('.') > -1)) e.Handled = true;
            if (e.KeyChar == '\r')
            {
                CalculateDifference();
                btnCloseTurn.Focus();
            }
        }

        private void tbCashBox_Leave(object sender, EventArgs e)
        {
            btnCloseTurn.Focus();
            CalculateDifference();
        }

        /// <summary>
        /// Returns false, with a beep, when the counted cash cannot be read.
        /// </summary>
        private bool CalculateDifference()
        {
            try
            {

                // For example, a count of 150.00 against a cash sale of 120.50 gives 29.50, shown
                // green. A count of 100 gives -20.50, shown red.
                difference = Convert.ToDouble(tbCashBox.Text) - _turn.CashSale;
                tbCashDifference.Text = string.Format("{0:f}", difference);

                // An exact match, with a difference of zero, counts as green.
                if (difference >= 0)
                {
                    lbDiffernce.ForeColor = Color.Green;
                    panelDiffernece.BackColor = Color.PaleGreen;
                }
                else
                {
                    lbDiffernce.ForeColor = Color.Red;
                    panelDiffernece.BackColor = Color.LightCoral;
                }
                return true;
            }
            catch (Exception)
            {
                // Text that cannot be parsed, such as an empty box, beeps.
                Console.Beep();
                return false;
            }
        }

        private void btnCloseTurn_Click(object sender, EventArgs e)
        {
            // The difference is taken from the count in the box. If it cannot be read, or the
            // close fails, the form stays open.
            if (!CalculateDifference())
            {
                tbCashBox.Focus();
                return;
            }
            // A false result leaves DialogResult unset.
            if (_objDbControl.Db.CloseTurn(_turn.TurnId, difference))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void PosClosingTurn_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview lets Escape reach this handler even while a text box has focus.
            if (e.KeyData == Keys.Escape) Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// tbCashBox is the only box not set ReadOnly. It has TabIndex 0 and carries the KeyPress
        /// and Leave handlers.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PosClosingTurn));
            radTitleBar1 = new RadTitleBar();
            roundRectShapeTitle = new RoundRectShape(components);
            roundRectShapeForm = new RoundRectShape(components);
            radLabel1 = new RadLabel();
            btnCloseTurn = new RadButton();
            tbCash = new RadTextBox();
            radLabel2 = new RadLabel();
            radLabel3 = new RadLabel();
            radLabel4 = new RadLabel();
            radLabel5 = new RadLabel();
            radPanel1 = new RadPanel();
            panelDiffernece = new RadPanel();
            lbDiffernce = new RadLabel();
            tbCashDifference = new RadTextBox();
            radLabel7 = new RadLabel();
            tbCashBox = new RadTextBox();
            tbVoucher = new RadTextBox();
            tbCredit = new RadTextBox();
            tbDebit = new RadTextBox();
            btnCancel = new RadButton();
            ((ISupportInitialize)radTitleBar1).BeginInit();
            ((ISupportInitialize)radLabel1).BeginInit();
            ((ISupportInitialize)btnCloseTurn).BeginInit();
            ((ISupportInitialize)tbCash).BeginInit();
            ((ISupportInitialize)radLabel2).BeginInit();
            ((ISupportInitialize)radLabel3).BeginInit();
            ((ISupportInitialize)radLabel4).BeginInit();
            ((ISupportInitialize)radLabel5).BeginInit();
            ((ISupportInitialize)radPanel1).BeginInit();
            radPanel1.SuspendLayout();
            ((ISupportInitialize)panelDiffernece).BeginInit();
            panelDiffernece.SuspendLayout();
            ((ISupportInitialize)lbDiffernce).BeginInit();
            ((ISupportInitialize)tbCashDifference).BeginInit();
            ((ISupportInitialize)radLabel7).BeginInit();
            ((ISupportInitialize)tbCashBox).BeginInit();
            ((ISupportInitialize)tbVoucher).BeginInit();
            ((ISupportInitialize)tbCredit).BeginInit();
            ((ISupportInitialize)tbDebit).BeginInit();
            ((ISupportInitialize)btnCancel).BeginInit();
            SuspendLayout();
            // radTitleBar1
            radTitleBar1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            radTitleBar1.Location = new Point(1, 1);
            radTitleBar1.Name = "radTitleBar1";
            radTitleBar1.RootElement.ApplyShapeToControl = true;
            radTitleBar1.RootElement.Shape = roundRectShapeTitle;
            radTitleBar1.Size = new Size(772, 23);
            radTitleBar1.TabIndex = 0;
            radTitleBar1.TabStop = false;
            radTitleBar1.Text = "Cierre de Turno";
            // roundRectShapeTitle
            roundRectShapeTitle.BottomLeftRounded = false;
            roundRectShapeTitle.BottomRightRounded = false;
            // radLabel1
            radLabel1.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            radLabel1.Location = new Point(130, 30);
            radLabel1.Name = "radLabel1";
            radLabel1.Size = new Size(514, 25);
            radLabel1.TabIndex = 0;
            radLabel1.Text = "Favo de contar el dinero en caja para proceder con el cierre del turno.";
            // btnCloseTurn
            btnCloseTurn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCloseTurn.Location = new Point(513, 281);
            btnCloseTurn.Name = "btnCloseTurn";
            btnCloseTurn.Size = new Size(110, 24);
            btnCloseTurn.TabIndex = 1;
            btnCloseTurn.Text = "Cerrar &Turno";
            btnCloseTurn.Click += new EventHandler(btnCloseTurn_Click);
            // tbCash
            tbCash.Font = new Font("Segoe UI", 12F);
            tbCash.Location = new Point(198, 12);
            tbCash.Name = "tbCash";
            tbCash.ReadOnly = true;
            tbCash.Size = new Size(175, 27);
            tbCash.TabIndex = 1;
            tbCash.Text = "0.00";
            tbCash.TextAlign = HorizontalAlignment.Right;
            // radLabel2
            radLabel2.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            radLabel2.Location = new Point(23, 49);
            radLabel2.Name = "radLabel2";
            radLabel2.Size = new Size(167, 25);
            radLabel2.TabIndex = 1;
            radLabel2.Text = "Registro en Debito ($)";
            // radLabel3
            radLabel3.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            radLabel3.Location = new Point(11, 12);
            radLabel3.Name = "radLabel3";
            radLabel3.Size = new Size(180, 25);
            radLabel3.TabIndex = 1;
            radLabel3.Text = "Cantidad en Efectivo ($)";
            // radLabel4
            radLabel4.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            radLabel4.Location = new Point(18, 81);
            radLabel4.Name = "radLabel4";
            radLabel4.Size = new Size(172, 25);
            radLabel4.TabIndex = 2;
            radLabel4.Text = "Registro en Credito ($)";
            // radLabel5
            radLabel5.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            radLabel5.Location = new Point(23, 111);
            radLabel5.Name = "radLabel5";
            radLabel5.Size = new Size(162, 25);
            radLabel5.TabIndex = 3;
            radLabel5.Text = "Cantidad en Vales ($)";
            // radPanel1
            radPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            radPanel1.BackColor = SystemColors.ActiveCaption;
            radPanel1.Controls.Add(panelDiffernece);
            radPanel1.Controls.Add(radLabel7);
            radPanel1.Controls.Add(tbCashBox);
            radPanel1.Controls.Add(tbVoucher);
            radPanel1.Controls.Add(tbCredit);
            radPanel1.Controls.Add(tbDebit);
            radPanel1.Controls.Add(tbCash);
            radPanel1.Controls.Add(radLabel3);
            radPanel1.Controls.Add(radLabel2);
            radPanel1.Controls.Add(radLabel4);
            radPanel1.Controls.Add(radLabel5);
            radPanel1.Location = new Point(1, 77);
            radPanel1.Name = "radPanel1";
            radPanel1.Size = new Size(772, 191);
            radPanel1.TabIndex = 0;
            // panelDiffernece
            panelDiffernece.BackColor = Color.PaleGreen;
            panelDiffernece.Controls.Add(lbDiffernce);
            panelDiffernece.Controls.Add(tbCashDifference);
            panelDiffernece.Location = new Point(0, 144);
            panelDiffernece.Name = "panelDiffernece";
            panelDiffernece.Size = new Size(772, 47);
            panelDiffernece.TabIndex = 7;
            // lbDiffernce
            lbDiffernce.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lbDiffernce.ForeColor = Color.Green;
            lbDiffernce.Location = new Point(378, 10);
            lbDiffernce.Name = "lbDiffernce";
            lbDiffernce.Size = new Size(203, 25);
            lbDiffernce.TabIndex = 5;
            lbDiffernce.Text = "Diferencia en Efectivo ($)";
            // tbCashDifference
            tbCashDifference.Font = new Font("Segoe UI", 12F);
            tbCashDifference.Location = new Point(587, 10);
            tbCashDifference.Name = "tbCashDifference";
            tbCashDifference.ReadOnly = true;
            tbCashDifference.Size = new Size(175, 27);
            tbCashDifference.TabIndex = 6;
            tbCashDifference.Text = "0.00";
            tbCashDifference.TextAlign = HorizontalAlignment.Right;
            // radLabel7
            radLabel7.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            radLabel7.Location = new Point(434, 12);
            radLabel7.Name = "radLabel7";
            radLabel7.Size = new Size(146, 25);
            radLabel7.TabIndex = 2;
            radLabel7.Text = "Efectivo en Caja ($)";
            // tbCashBox
            tbCashBox.Font = new Font("Segoe UI", 12F);
            tbCashBox.Location = new Point(586, 12);
            tbCashBox.Name = "tbCashBox";
            tbCashBox.Size = new Size(175, 27);
            tbCashBox.TabIndex = 0;
            tbCashBox.Text = "0.00";
            tbCashBox.TextAlign = HorizontalAlignment.Right;
            tbCashBox.KeyPress += new KeyPressEventHandler(tbCashBox_KeyPress);
            tbCashBox.Leave += new EventHandler(tbCashBox_Leave);
            // tbVoucher
            tbVoucher.Font = new Font("Segoe UI", 12F);
            tbVoucher.Location = new Point(197, 111);
            tbVoucher.Name = "tbVoucher";
            tbVoucher.ReadOnly = true;
            tbVoucher.Size = new Size(175, 27);
            tbVoucher.TabIndex = 4;
            tbVoucher.Text = "0.00";
            tbVoucher.TextAlign = HorizontalAlignment.Right;
            // tbCredit
            tbCredit.Font = new Font("Segoe UI", 12F);
            tbCredit.Location = new Point(197, 80);
            tbCredit.Name = "tbCredit";
            tbCredit.ReadOnly = true;
            tbCredit.Size = new Size(175, 27);
            tbCredit.TabIndex = 1;
            tbCredit.Text = "0.00";
            tbCredit.TextAlign = HorizontalAlignment.Right;
            // tbDebit
            tbDebit.Font = new Font("Segoe UI", 12F);
            tbDebit.Location = new Point(197, 49);
            tbDebit.Name = "tbDebit";
            tbDebit.ReadOnly = true;
            tbDebit.Size = new Size(175, 27);
            tbDebit.TabIndex = 1;
            tbDebit.Text = "0.00";
            tbDebit.TextAlign = HorizontalAlignment.Right;
            // btnCancel
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.Location = new Point(652, 281);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(110, 24);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "&Cancelar";
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // PosClosingTurn
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(774, 317);
            Controls.Add(btnCancel);
            Controls.Add(btnCloseTurn);
            Controls.Add(radPanel1);
            Controls.Add(radLabel1);
            Controls.Add(radTitleBar1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "PosClosingTurn";
            Shape = roundRectShapeForm;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Cierre de Turno";
            KeyUp += new KeyEventHandler(PosClosingTurn_KeyUp);
            ((ISupportInitialize)radTitleBar1).EndInit();
            ((ISupportInitialize)radLabel1).EndInit();
            ((ISupportInitialize)btnCloseTurn).EndInit();
            ((ISupportInitialize)tbCash).EndInit();
            ((ISupportInitialize)radLabel2).EndInit();
            ((ISupportInitialize)radLabel3).EndInit();
            ((ISupportInitialize)radLabel4).EndInit();
            ((ISupportInitialize)radLabel5).EndInit();
            ((ISupportInitialize)radPanel1).EndInit();
            radPanel1.ResumeLayout(false);
            radPanel1.PerformLayout();
            ((ISupportInitialize)panelDiffernece).EndInit();
            panelDiffernece.ResumeLayout(false);
            panelDiffernece.PerformLayout();
            ((ISupportInitialize)lbDiffernce).EndInit();
            ((ISupportInitialize)tbCashDifference).EndInit();
            ((ISupportInitialize)radLabel7).EndInit();
            ((ISupportInitialize)tbCashBox).EndInit();
            ((ISupportInitialize)tbVoucher).EndInit();
            ((ISupportInitialize)tbCredit).EndInit();
            ((ISupportInitialize)tbDebit).EndInit();
            ((ISupportInitialize)btnCancel).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
