/*
 * Loads one day's sales totals, split by payment type, from the database layer, shows them in
 * read-only boxes and prints them as a ticket. The constructor and the Generar button both call
 * MakeCuttingDay, which stores the returned amounts and their day in fields. Printing and the
 * ticket text read only those stored fields. ToPrint chooses raw-text or formatted printing from
 * the dbControl settings and asks for a printer only when no default printer is set. Both print
 * paths build the same text through CreateTicketBody.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using log4net;
using POS_NG_2.DBManage;
using POS_NG_2.GenericClass;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace POS_NG_2.PosForms
{
    public class PosCuttingDaily : ShapedForm
    {
        /// <summary>
        /// Supplies the database access, the default printer, the print type and the header and
        /// footer line counts used below.
        /// </summary>
        private readonly dbControl _objDbControl;
        /// <summary>
        /// Null until a load succeeds, and the print button does nothing while it is null.
        /// </summary>
        private CuttingAmounts _cuttingAmounts;
        private DateTime _cuttingDay;
        private PrintDialog printDialog;
        private IContainer components;
        private RadTitleBar radTitleBar1;
        private RoundRectShape roundRectShapeTitle;
        private RoundRectShape roundRectShape2;
        private RadDateTimePicker dtpCuttingDay;
        private RadButton btnOK;
        private RadLabel radLabel1;
        private RadPanel radPanel1;
        private RadTextBox tbTotal;
        private RadTextBox tbTotalSales;
        private RadTextBox tbVoucher;
        private RadLabel radLabel2;
        private RadTextBox tbCreditCard;
        private RadTextBox tbDebitCard;
        private RadTextBox tbCash;
        private RadLabel radLabel12;
        private RadLabel radLabel11;
        private RadLabel radLabel10;
        private RadLabel radLabel5;
        private RadButton btnMakeCutting;
        private RadButton btnPrint;
        private PrintDialog printDialogTicket;
        private PrintDocument printDocumentTicket;

        /// <summary>
        /// InitializeComponent must run first because it creates the picker. The picker's designer
        /// value is then replaced with today's date, and today's amounts are loaded so a ticket can
        /// be printed without pressing Generar.
        /// </summary>
        public PosCuttingDaily(dbControl objDbControl)
        {
            _objDbControl = objDbControl;
            InitializeComponent();
            dtpCuttingDay.Value = DateTime.Now.Date;
            MakeCuttingDay(DateTime.Now.Date);
        }

        private void btnMakeCutting_Click(object sender, EventArgs e)
        {
            MakeCuttingDay(Convert.ToDateTime(dtpCuttingDay.Value));
        }

        private void MakeCuttingDay(DateTime day)
        {
            try
            {
                // Printing reads these cached amounts and their day, so a ticket reflects the last
                // day loaded, not necessarily the date now shown in the picker.
                _cuttingAmounts = _objDbControl.Db.MakeCuttingDay(day);
                _cuttingDay = day;
                // The total is the sum of the four amounts. For example, 100.50 cash + 20 debit +
                // 0 credit + 5 vouchers gives 125.50, which the "f" format shows with two
                // decimals. The total fills both the top and bottom boxes.
                var total = _cuttingAmounts.CashAmount + _cuttingAmounts.DebitAmount + _cuttingAmounts.CreditAmount + _cuttingAmounts.VoucherAmount;
                tbTotalSales.Text = $"{total:f}";
                tbCash.Text = $"{_cuttingAmounts.CashAmount:f}";
                tbDebitCard.Text = $"{_cuttingAmounts.DebitAmount:f}";
                tbCreditCard.Text = $"{_cuttingAmounts.CreditAmount:f}";
                tbVoucher.Text = $"{_cuttingAmounts.VoucherAmount:f}";
                tbTotal.Text = $"{total:f}";
            }
            catch (Exception ex)
            {
                // The amounts and day are stored only after the database call returns. If that
                // call throws, the earlier values and boxes stay as they were, and printing keeps
                // using them.
                Program.WriteMessageToLog(ex);
                MessageBox.Show("No fue posible obtener el corte del día.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Nothing is printed until a day's amounts have been loaded.
            if (_cuttingAmounts != null)
            {
                ToPrint();
            }
        }

        private void ToPrint()
        {
            PrintDialog pd = new PrintDialog
            {
                PrinterSettings = new PrinterSettings()
            };
            // With no default printer, raw text goes through a fresh dialog, and formatted
            // printing uses the designer's dialog bound to the print document. A print type
            // matching neither case prints nothing.
            if (String.IsNullOrEmpty(_objDbControl.DefaultPrinter))
            {
                switch (_objDbControl.TypePrinting)
                {
                    case (int)TicketPrintType.RAW_TEXT:
                        if (pd.ShowDialog() == DialogResult.OK)
                        {
                            RawPrinterHelper.SendStringToPrinter2(pd.PrinterSettings.PrinterName, CreateTicketBody(), "Ticket");
                        }
                        break;
                    case (int)TicketPrintType.FORMATED_PRINT:
                        // Binding the document makes the printer chosen in the dialog apply to the
                        // document that is printed.
                        printDialogTicket.Document = printDocumentTicket;
                        if (printDialogTicket.ShowDialog() == DialogResult.OK)
                        {
                            printDocumentTicket.Print();
                        }
                        break;
                }
            }
            else
            {
                // With a default printer set, either type prints at once without a dialog.
                switch (_objDbControl.TypePrinting)
                {
                    case (int)TicketPrintType.RAW_TEXT:
                        RawPrinterHelper.SendStringToPrinter2(_objDbControl.DefaultPrinter, CreateTicketBody(), "Ticket");
                        break;
                    case (int)TicketPrintType.FORMATED_PRINT:
                        printDocumentTicket.PrinterSettings.PrinterName = _objDbControl.DefaultPrinter;
                        printDocumentTicket.Print();
                        break;
                }
            }
            pd = null;
        }

        private string CreateTicketBody()
        {
            string comandaTicket = String.Empty;
            // Blank header lines come first. A count of zero or less adds none.
            for (var i = 0; i < _objDbControl.HeaderLines; i++)
            {
                comandaTicket = comandaTicket + "\n";
            }

            // The heading date is the day whose amounts are cached, which can differ from the
            // picker's value if Generar was not pressed after changing it.
            comandaTicket = comandaTicket + "Corte del dia " + _cuttingDay.ToString("dd/MM/yyyy");
            comandaTicket = comandaTicket + "\n";
            comandaTicket = comandaTicket + "\n";

            var total = _cuttingAmounts.CashAmount + _cuttingAmounts.DebitAmount + _cuttingAmounts.CreditAmount + _cuttingAmounts.VoucherAmount;
            // Each label is padded to 20 characters and each "$" amount is left-padded to 10, so
            // amounts end at column 30 if they fit. For example, "Efectivo " gets 11 spaces and
            // "$100.50" gets 3 leading spaces.
            comandaTicket = comandaTicket + "Ventas Totales ".PadRight(20, ' ') + (string.Format("${0:f}", total).PadLeft(10, ' ')) + "\n";
            comandaTicket = comandaTicket + "Efectivo ".PadRight(20, ' ') + (string.Format("${0:f}", _cuttingAmounts.CashAmount).PadLeft(10, ' ')) + "\n";
            comandaTicket = comandaTicket + "Tarjeta Debito ".PadRight(20, ' ') + (string.Format("${0:f}", _cuttingAmounts.DebitAmount).PadLeft(10, ' ')) + "\n";
            comandaTicket = comandaTicket + "Tarjeta Credito ".PadRight(20, ' ') + (string.Format("${0:f}", _cuttingAmounts.CreditAmount).PadLeft(10, ' ')) + "\n";
            comandaTicket = comandaTicket + "Vales ".PadRight(20, ' ') + (string.Format("${0:f}", _cuttingAmounts.VoucherAmount).PadLeft(10, ' ')) + "\n";
            // This unlabeled row repeats the total in the amount column.
            comandaTicket = comandaTicket + " ".PadRight(20, ' ') + (string.Format("${0:f}", total).PadLeft(10, ' ')) + "\n";
            comandaTicket = comandaTicket + "\n";

            // The print timestamp is the current time, separate from the day of the amounts.
            comandaTicket = comandaTicket + "Fecha de impresión: \n" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + "\n";
            for (var i = 0; i < _objDbControl.FooderLines; i++)
            {
                comandaTicket = comandaTicket + "\n";
            }
            return comandaTicket;
        }

        /// <summary>
        /// Draws the same text as the raw ticket inside a 250 by 800 rectangle at 5,5, where
        /// DrawString wraps lines. Text beyond the rectangle is not drawn, and HasMorePages is
        /// never set, so a single page prints.
        /// </summary>
        private void printDocumentTicket_PrintPage(object sender, PrintPageEventArgs e)
        {
            RectangleF drawRect = new RectangleF(5, 5, 250, 800); 
            SolidBrush drawBrush = new SolidBrush(Color.Black);
            using (Font printFont = new Font("Arial Narrow", 9.75f, FontStyle.Regular, GraphicsUnit.Point))
            {
                e.Graphics.DrawString(CreateTicketBody(), printFont, drawBrush, drawRect);
            }
            drawBrush.Dispose();
        }

        private void PosCuttingDaily_KeyUp(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so Escape closes the form even when a child control
            // has focus.
            if (e.KeyData == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// The container holds the round-rect shapes created with it in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, makes the amount boxes read-only and starting at "0.00", and wires
        /// the button clicks, PrintPage and KeyUp handlers.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PosCuttingDaily));
            radTitleBar1 = new RadTitleBar();
            roundRectShapeTitle = new RoundRectShape(components);
            roundRectShape2 = new RoundRectShape(components);
            dtpCuttingDay = new RadDateTimePicker();
            btnOK = new RadButton();
            radLabel1 = new RadLabel();
            radPanel1 = new RadPanel();
            tbTotal = new RadTextBox();
            tbTotalSales = new RadTextBox();
            tbVoucher = new RadTextBox();
            radLabel2 = new RadLabel();
            tbCreditCard = new RadTextBox();
            tbDebitCard = new RadTextBox();
            tbCash = new RadTextBox();
            radLabel12 = new RadLabel();
            radLabel11 = new RadLabel();
            radLabel10 = new RadLabel();
            radLabel5 = new RadLabel();
            btnPrint = new RadButton();
            btnMakeCutting = new RadButton();
            printDialogTicket = new PrintDialog();
            printDocumentTicket = new PrintDocument();
            ((ISupportInitialize)radTitleBar1).BeginInit();
            ((ISupportInitialize)dtpCuttingDay).BeginInit();
            ((ISupportInitialize)btnOK).BeginInit();
            ((ISupportInitialize)radLabel1).BeginInit();
            ((ISupportInitialize)radPanel1).BeginInit();
            radPanel1.SuspendLayout();
            ((ISupportInitialize)tbTotal).BeginInit();
            ((ISupportInitialize)tbTotalSales).BeginInit();
            ((ISupportInitialize)tbVoucher).BeginInit();
            ((ISupportInitialize)radLabel2).BeginInit();
            ((ISupportInitialize)tbCreditCard).BeginInit();
            ((ISupportInitialize)tbDebitCard).BeginInit();
            ((ISupportInitialize)tbCash).BeginInit();
            ((ISupportInitialize)radLabel12).BeginInit();
            ((ISupportInitialize)radLabel11).BeginInit();
            ((ISupportInitialize)radLabel10).BeginInit();
            ((ISupportInitialize)radLabel5).BeginInit();
            ((ISupportInitialize)btnPrint).BeginInit();
            ((ISupportInitialize)btnMakeCutting).BeginInit();
            SuspendLayout();
            // 
            // radTitleBar1
            // 
            radTitleBar1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            radTitleBar1.Location = new Point(1, 1);
            radTitleBar1.Name = "radTitleBar1";
            radTitleBar1.RootElement.ApplyShapeToControl = true;
            radTitleBar1.RootElement.Shape = roundRectShapeTitle;
            radTitleBar1.Size = new Size(427, 23);
            radTitleBar1.TabIndex = 0;
            radTitleBar1.TabStop = false;
            radTitleBar1.Text = "Cierre Día";
            // 
            // roundRectShapeTitle
            // 
            roundRectShapeTitle.BottomLeftRounded = false;
            roundRectShapeTitle.BottomRightRounded = false;
            // 
            // dtpCuttingDay
            // 
            dtpCuttingDay.Anchor = AnchorStyles.Top;
            dtpCuttingDay.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dtpCuttingDay.Format = DateTimePickerFormat.Short;
            dtpCuttingDay.Location = new Point(135, 34);
            dtpCuttingDay.Name = "dtpCuttingDay";
            dtpCuttingDay.ShowUpDown = true;
            dtpCuttingDay.Size = new Size(133, 27);
            dtpCuttingDay.TabIndex = 28;
            dtpCuttingDay.TabStop = false;
            dtpCuttingDay.Text = "08/12/2014";
            dtpCuttingDay.Value = new DateTime(2014, 12, 8, 17, 56, 48, 724);
            // 
            // btnOK
            // 
            btnOK.Location = new Point(303, 363);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(110, 24);
            btnOK.TabIndex = 26;
            btnOK.Text = "&Aceptar";
            btnOK.Click += new EventHandler(btnOK_Click);
            // 
            // radLabel1
            // 
            radLabel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            radLabel1.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            radLabel1.Location = new Point(33, 34);
            radLabel1.Name = "radLabel1";
            radLabel1.Size = new Size(96, 25);
            radLabel1.TabIndex = 27;
            radLabel1.Text = "Día de corte";
            // 
            // radPanel1
            // 
            radPanel1.BackColor = SystemColors.ActiveCaption;
            radPanel1.Controls.Add(tbTotal);
            radPanel1.Controls.Add(tbTotalSales);
            radPanel1.Controls.Add(tbVoucher);
            radPanel1.Controls.Add(radLabel2);
            radPanel1.Controls.Add(tbCreditCard);
            radPanel1.Controls.Add(tbDebitCard);
            radPanel1.Controls.Add(tbCash);
            radPanel1.Controls.Add(radLabel12);
            radPanel1.Controls.Add(radLabel11);
            radPanel1.Controls.Add(radLabel10);
            radPanel1.Controls.Add(radLabel5);
            radPanel1.Location = new Point(1, 78);
            radPanel1.Name = "radPanel1";
            radPanel1.Size = new Size(427, 270);
            radPanel1.TabIndex = 29;
            // 
            // tbTotal
            // 
            tbTotal.Anchor = AnchorStyles.Top;
            tbTotal.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tbTotal.Location = new Point(219, 221);
            tbTotal.Name = "tbTotal";
            tbTotal.ReadOnly = true;
            tbTotal.Size = new Size(130, 27);
            tbTotal.TabIndex = 48;
            tbTotal.Text = "0.00";
            tbTotal.TextAlign = HorizontalAlignment.Right;
            // 
            // tbTotalSales
            // 
            tbTotalSales.Anchor = AnchorStyles.Top;
            tbTotalSales.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tbTotalSales.Location = new Point(219, 23);
            tbTotalSales.Name = "tbTotalSales";
            tbTotalSales.ReadOnly = true;
            tbTotalSales.Size = new Size(130, 27);
            tbTotalSales.TabIndex = 45;
            tbTotalSales.Text = "0.00";
            tbTotalSales.TextAlign = HorizontalAlignment.Right;
            // 
            // tbVoucher
            // 
            tbVoucher.Anchor = AnchorStyles.Top;
            tbVoucher.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tbVoucher.Location = new Point(219, 173);
            tbVoucher.Name = "tbVoucher";
            tbVoucher.ReadOnly = true;
            tbVoucher.Size = new Size(130, 27);
            tbVoucher.TabIndex = 47;
            tbVoucher.Text = "0.00";
            tbVoucher.TextAlign = HorizontalAlignment.Right;
            // 
            // radLabel2
            // 
            radLabel2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            radLabel2.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            radLabel2.Location = new Point(77, 23);
            radLabel2.Name = "radLabel2";
            radLabel2.Size = new Size(137, 25);
            radLabel2.TabIndex = 43;
            radLabel2.Text = "Ventas Totales ($)";
            // 
            // tbCreditCard
            // 
            tbCreditCard.Anchor = AnchorStyles.Top;
            tbCreditCard.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tbCreditCard.Location = new Point(219, 139);
            tbCreditCard.Name = "tbCreditCard";
            tbCreditCard.ReadOnly = true;
            tbCreditCard.Size = new Size(130, 27);
            tbCreditCard.TabIndex = 46;
            tbCreditCard.Text = "0.00";
            tbCreditCard.TextAlign = HorizontalAlignment.Right;
            // 
            // tbDebitCard
            // 
            tbDebitCard.Anchor = AnchorStyles.Top;
            tbDebitCard.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tbDebitCard.Location = new Point(219, 104);
            tbDebitCard.Name = "tbDebitCard";
            tbDebitCard.ReadOnly = true;
            tbDebitCard.Size = new Size(130, 27);
            tbDebitCard.TabIndex = 44;
            tbDebitCard.Text = "0.00";
            tbDebitCard.TextAlign = HorizontalAlignment.Right;
            // 
            // tbCash
            // 
            tbCash.Anchor = AnchorStyles.Top;
            tbCash.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tbCash.Location = new Point(219, 69);
            tbCash.Name = "tbCash";
            tbCash.ReadOnly = true;
            tbCash.Size = new Size(130, 27);
            tbCash.TabIndex = 42;
            tbCash.Text = "0.00";
            tbCash.TextAlign = HorizontalAlignment.Right;
            // 
            // radLabel12
            // 
            radLabel12.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            radLabel12.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            radLabel12.Location = new Point(77, 139);
            radLabel12.Name = "radLabel12";
            radLabel12.Size = new Size(101, 25);
            radLabel12.TabIndex = 41;
            radLabel12.Text = "T. Credito ($)";
            // 
            // radLabel11
            // 
            radLabel11.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            radLabel11.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            radLabel11.Location = new Point(77, 105);
            radLabel11.Name = "radLabel11";
            radLabel11.Size = new Size(97, 25);
            radLabel11.TabIndex = 39;
            radLabel11.Text = "T. Debito ($)";
            // 
            // radLabel10
            // 
            radLabel10.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            radLabel10.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            radLabel10.Location = new Point(77, 69);
            radLabel10.Name = "radLabel10";
            radLabel10.Size = new Size(88, 25);
            radLabel10.TabIndex = 40;
            radLabel10.Text = "Efectivo ($)";
            // 
            // radLabel5
            // 
            radLabel5.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            radLabel5.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            radLabel5.Location = new Point(77, 172);
            radLabel5.Name = "radLabel5";
            radLabel5.Size = new Size(69, 25);
            radLabel5.TabIndex = 38;
            radLabel5.Text = "Vales ($)";
            // 
            // btnPrint
            // 
            btnPrint.Location = new Point(187, 363);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new Size(110, 24);
            btnPrint.TabIndex = 27;
            btnPrint.Text = "&Imprimir";
            btnPrint.Click += new EventHandler(btnPrint_Click);
            // 
            // btnMakeCutting
            // 
            btnMakeCutting.Location = new Point(286, 35);
            btnMakeCutting.Name = "btnMakeCutting";
            btnMakeCutting.Size = new Size(110, 24);
            btnMakeCutting.TabIndex = 27;
            btnMakeCutting.Text = "&Generar";
            btnMakeCutting.Click += new EventHandler(btnMakeCutting_Click);
            // 
            // printDialogTicket
            // 
            printDialogTicket.UseEXDialog = true;
            // 
            // printDocumentTicket
            // 
            printDocumentTicket.PrintPage += new PrintPageEventHandler(printDocumentTicket_PrintPage);
            // 
            // PosCuttingDaily
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(429, 399);
            Controls.Add(btnPrint);
            Controls.Add(btnMakeCutting);
            Controls.Add(radPanel1);
            Controls.Add(btnOK);
            Controls.Add(dtpCuttingDay);
            Controls.Add(radLabel1);
            Controls.Add(radTitleBar1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "PosCuttingDaily";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Cierre Día";
            KeyUp += new KeyEventHandler(PosCuttingDaily_KeyUp);
            ((ISupportInitialize)radTitleBar1).EndInit();
            ((ISupportInitialize)dtpCuttingDay).EndInit();
            ((ISupportInitialize)btnOK).EndInit();
            ((ISupportInitialize)radLabel1).EndInit();
            ((ISupportInitialize)radPanel1).EndInit();
            radPanel1.ResumeLayout(false);
            radPanel1.PerformLayout();
            ((ISupportInitialize)tbTotal).EndInit();
            ((ISupportInitialize)tbTotalSales).EndInit();
            ((ISupportInitialize)tbVoucher).EndInit();
            ((ISupportInitialize)radLabel2).EndInit();
            ((ISupportInitialize)tbCreditCard).EndInit();
            ((ISupportInitialize)tbDebitCard).EndInit();
            ((ISupportInitialize)tbCash).EndInit();
            ((ISupportInitialize)radLabel12).EndInit();
            ((ISupportInitialize)radLabel11).EndInit();
            ((ISupportInitialize)radLabel10).EndInit();
            ((ISupportInitialize)radLabel5).EndInit();
            ((ISupportInitialize)btnPrint).EndInit();
            ((ISupportInitialize)btnMakeCutting).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
