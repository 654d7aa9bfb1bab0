/*
 * Shows an entry dialog for one Products record, which must be assigned to Product before the form
 * loads; on acceptance it writes the user's entries back into that same object. Load stacks
 * label/textbox pairs top to bottom in a fixed order: three references, their optional
 * confirmations, the amount, up to five read-only extra-info rows and an optional total. It counts
 * these rows in iCountLabelsAndText so the buttons and the form height follow the last row. Each
 * entry box checks itself on Leave through a Validate method that sets or clears its own
 * ErrorProvider, and Aceptar reruns all checks before storing the values and closing with
 * DialogResult.OK. Load also asks a SOAP service for the carrier's balance, parses the XML reply
 * and shows the first balance, or zero on any failure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using POS_NG_2.DBManage;
using POS_NG_2.GenericClass;
using System.Xml;
using System.IO;
using POS_NG_2.WS_Rendalia;

namespace POS_NG_2.PosForms
{
    public class PosElectProd_1 : global::Telerik.WinControls.UI.ShapedForm
    {
        /// <summary>
        /// Position of row 0 for the label column; the designer puts lblRef1 at (12, 71), so a
        /// label sits 2 px below its text box at y 69.
        /// </summary>
        int xLabelPos0 = 12;
        int yLabelPos0 = 71;
        int xTextPos0 = 143;
        int yTextPos0 = 69;
        /// <summary>
        /// Vertical pitch between rows, the same 36 px spacing the designer uses (71, 107, 143, …),
        /// so row n is at y0 + 36 * n.
        /// </summary>
        int factorYincrease = 36;
        /// <summary>
        /// Number of rows placed so far during Load. Every shown row takes the current value as its
        /// index and then increments it, so the rows have no gaps.
        /// </summary>
        int iCountLabelsAndText;

        /// <summary>
        /// 567 px wide fits the picture and product-info column that starts at x 371; the
        /// image-less width of 369 ends just past the text boxes (143 + 203 = 346).
        /// </summary>
        Size formSizeWithImage = new Size(567 ,469);
        Size formSizeWithoutImage = new Size(369 , 469);
        /// <summary>
        /// Height of a form with exactly one row. Load adds 36 for each row beyond the first, so 3
        /// rows give 138 + 72 = 210.
        /// </summary>
        int MinHeightForm = 138;

        /// <summary>
        /// Amount the dialog starts with: the sale price when the product has a fixed amount,
        /// otherwise 0 for the user to fill in.
        /// </summary>
        float fProductAmount;

        /// <summary>
        /// Source of the service URL and the numeric client, store and POS ids plus the clerk code
        /// used to build Credentials in GetAccountBalence.
        /// </summary>
        internal dbControl _objDbControl;
        /// <summary>
        /// Folder searched for the product picture files named in Load.
        /// </summary>
        string _pathImagesProducts;

        /// <summary>
        /// Only stores the two dependencies; nothing about the product is read until Load, so
        /// Product may be assigned after construction as long as it is set before the form is
        /// shown.
        /// </summary>
        public PosElectProd_1(dbControl objDbControl, string pathImagesProducts)
        {
            _objDbControl = objDbControl;
            _pathImagesProducts = pathImagesProducts;
            InitializeComponent();
        }

        /// <summary>
        /// Read without a null check throughout Load and the validators; btnAceptar_Click writes
        /// the entered references and prices into this same object, so the caller sees them after
        /// the dialog closes.
        /// </summary>
        internal Products Product { get; set; }

        private void PosAddElectProd_Load(object sender, EventArgs e)
        {
            //Clear all controls
            txbProductName.Clear(); 
            // Every entry and display box is emptied before it is refilled, so a reference box
            // that stays hidden still yields an empty string when Aceptar copies it into
            // Ref1Stored..Ref3Stored.
            txbReference1.Clear();
            txbReference2.Clear(); 
            txbReference3.Clear(); 
            txbReference1Validate.Clear(); 
            txbReference2Validate.Clear(); 
            txbReference3Validate.Clear(); 
            txbExtraInfo1.Clear(); 
            txbExtraInfo2.Clear(); 
            txbExtraInfo3.Clear(); 
            txbExtraInfo4.Clear(); 
            txbExtraInfo5.Clear(); 
            txbTotalPayment.Clear(); 
            txbProductInfo.Text = string.Empty; 
            txbAmount.Clear(); 

            iCountLabelsAndText = 0;//Número de filas con Label y Texto

            //Assign product properties
            //Product Name
            txbProductName.Text = Product.ProductName;
            
            //Reference 1
            if (!string.IsNullOrEmpty(Product.Ref1))
            {
                lblRef1.Visible = true;
                lblRef1.Text = Product.Ref1;
                // Row formula: with Ref1 shown first, the count is 0 and the pair lands at (12,
                // 71) and (143, 69); a row with count 2 would land at y 143 and 141.
                lblRef1.Location = new Point(xLabelPos0, yLabelPos0 + factorYincrease * iCountLabelsAndText);
                txbReference1.Visible = true;
                // Limits typing to the length configured for this reference; the matching
                // confirmation box uses the same limit.
                txbReference1.MaxLength = Product.Length1;
                txbReference1.Location = new Point(xTextPos0, yTextPos0 + factorYincrease * iCountLabelsAndText);
                iCountLabelsAndText += 1;
            }
            //Reference 2
            if (!string.IsNullOrEmpty(Product.Ref2))
            {
                lblRef2.Visible = true;
                lblRef2.Text = Product.Ref2;
                lblRef2.Location = new Point(xLabelPos0, yLabelPos0 + factorYincrease * iCountLabelsAndText);
                txbReference2.Visible = true;
                txbReference2.MaxLength = Product.Length2;
                txbReference2.Location = new Point(xTextPos0, yTextPos0 + factorYincrease * iCountLabelsAndText);
                iCountLabelsAndText += 1;
            }
            //Reference 3
            if (!string.IsNullOrEmpty(Product.Ref3))
            {
                lblRef3.Visible = true;
                lblRef3.Text = Product.Ref3;
                lblRef3.Location = new Point(xLabelPos0, yLabelPos0 + factorYincrease * iCountLabelsAndText);
                txbReference3.Visible = true;
                txbReference3.MaxLength = Product.Length3;
                txbReference3.Location = new Point(xTextPos0, yTextPos0 + factorYincrease * iCountLabelsAndText);
                iCountLabelsAndText += 1;
            }
            //Validate Reference 1
            if (Product.RefValida1)
            {
                lblRef1Validate.Visible = true;
                // The confirmation row reuses the caption of the reference it repeats, so both
                // rows show the same text.
                lblRef1Validate.Text = Product.Ref1;
                lblRef1Validate.Location = new Point(xLabelPos0, yLabelPos0 + factorYincrease * iCountLabelsAndText);
                txbReference1Validate.Visible = true;
                txbReference1Validate.MaxLength = Product.Length1;
                txbReference1Validate.Location = new Point(xTextPos0, yTextPos0 + factorYincrease * iCountLabelsAndText);
                // When a mask character is configured, the confirmation box hides its input behind
                // it. Convert.ToChar of a string needs exactly one character and throws otherwise.
                if (!string.IsNullOrEmpty(Product.RefValideChar1))
                    txbReference1Validate.PasswordChar = Convert.ToChar(Product.RefValideChar1);
                iCountLabelsAndText += 1;
            }
            //Validate Reference 2
            if (Product.RefValida2)
            {
                lblRef2Validate.Visible = true;
                lblRef2Validate.Text = Product.Ref2;
                lblRef2Validate.Location = new Point(xLabelPos0, yLabelPos0 + factorYincrease * iCountLabelsAndText);
                txbReference2Validate.Visible = true;
                txbReference2Validate.MaxLength = Product.Length2;
                txbReference2Validate.Location = new Point(xTextPos0, yTextPos0 + factorYincrease * iCountLabelsAndText);
                if (!string.IsNullOrEmpty(Product.RefValideChar2))
                    txbReference2Validate.PasswordChar = Convert.ToChar(Product.RefValideChar2);
                iCountLabelsAndText += 1;
            }
            //Validate Reference 3
            if (Product.RefValida3)
            {
                lblRef3Validate.Visible = true;
                lblRef3Validate.Text = Product.Ref3;
                lblRef3Validate.Location = new Point(xLabelPos0, yLabelPos0 + factorYincrease * iCountLabelsAndText);
                txbReference3Validate.Visible = true;
                txbReference3Validate.MaxLength = Product.Length3;
                txbReference3Validate.Location = new Point(xTextPos0, yTextPos0 + factorYincrease * iCountLabelsAndText);
                if (!string.IsNullOrEmpty(Product.RefValideChar3))
                    txbReference3Validate.PasswordChar = Convert.ToChar(Product.RefValideChar3);
                iCountLabelsAndText += 1;
            }
            //Amount (Input by user, else use sale price)
            txbAmount.Enabled = !Product.FixedAmount;
            // With FixedAmount the amount box is disabled and shows the sale price, e.g. 49.99
            // stored as a float; otherwise it starts at 0 and stays editable. The float text is
            // later parsed back as a double.
            fProductAmount = Product.FixedAmount ? (float)Product.SalePrice : 0;
            txbAmount.Text = fProductAmount.ToString();
            txbTotalPayment.Text = "$ " + fProductAmount.ToString("f");
            // The amount row is always shown, so the count is at least 1 after it and the height
            // expression (count - 1) never goes negative.
            lblAmount.Visible = true;
            txbAmount.Visible = true;
            lblAmount.Location = new Point(xLabelPos0, yLabelPos0 + factorYincrease * iCountLabelsAndText);
            txbAmount.Location = new Point(xTextPos0, yTextPos0 + factorYincrease * iCountLabelsAndText);
            iCountLabelsAndText += 1;

            //Extra Info 1
            if (!string.IsNullOrEmpty(Product.ExtraInfoContent1))
            {
                // An extra-info row appears only when its content is non-empty; the caption comes
                // from the matching ExtraInfoLabel, and the box is read-only and
                // designer-disabled, so it never takes focus.
                lblExtraInfo1.Visible = true;
                lblExtraInfo1.Text = Product.ExtraInfoLabel1;
                lblExtraInfo1.Location = new Point(xLabelPos0, yLabelPos0 + factorYincrease * iCountLabelsAndText);
                txbExtraInfo1.Visible = true;
                txbExtraInfo1.ReadOnly = true;
                txbExtraInfo1.Text = Product.ExtraInfoContent1;
                txbExtraInfo1.Location = new Point(xTextPos0, yTextPos0 + factorYincrease * iCountLabelsAndText);
                iCountLabelsAndText += 1;
            }
            //Extra Info 2
            if (!string.IsNullOrEmpty(Product.ExtraInfoContent2))
            {
                lblExtraInfo2.Visible = true;
                lblExtraInfo2.Text = Product.ExtraInfoLabel2;
                lblExtraInfo2.Location = new Point(xLabelPos0, yLabelPos0 + factorYincrease * iCountLabelsAndText);
                txbExtraInfo2.Visible = true;
                txbExtraInfo2.ReadOnly = true;
                txbExtraInfo2.Text = Product.ExtraInfoContent2;
                txbExtraInfo2.Location = new Point(xTextPos0, yTextPos0 + factorYincrease * iCountLabelsAndText);
                iCountLabelsAndText += 1;
            }
            //Extra Info 3
            if (!string.IsNullOrEmpty(Product.ExtraInfoContent3))
            {
                lblExtraInfo3.Visible = true;
                lblExtraInfo3.Text = Product.ExtraInfoLabel3;
                lblExtraInfo3.Location = new Point(xLabelPos0, yLabelPos0 + factorYincrease * iCountLabelsAndText);
                txbExtraInfo3.Visible = true;
                txbExtraInfo3.ReadOnly = true;
                txbExtraInfo3.Text = Product.ExtraInfoContent3;
                txbExtraInfo3.Location = new Point(xTextPos0, yTextPos0 + factorYincrease * iCountLabelsAndText);
                iCountLabelsAndText += 1;
            }
            //Extra Info 4
            if (!string.IsNullOrEmpty(Product.ExtraInfoContent4))
            {
                lblExtraInfo4.Visible = true;
                lblExtraInfo4.Text = Product.ExtraInfoLabel4;
                lblExtraInfo4.Location = new Point(xLabelPos0, yLabelPos0 + factorYincrease * iCountLabelsAndText);
                txbExtraInfo4.Visible = true;
                txbExtraInfo4.ReadOnly = true;
                txbExtraInfo4.Text = Product.ExtraInfoContent4;
                txbExtraInfo4.Location = new Point(xTextPos0, yTextPos0 + factorYincrease * iCountLabelsAndText);
                iCountLabelsAndText += 1;
            }
            //Extra Info 5
            if (!string.IsNullOrEmpty(Product.ExtraInfoContent5))
            {
                lblExtraInfo5.Visible = true;
                lblExtraInfo5.Text = Product.ExtraInfoLabel5;
                lblExtraInfo5.Location = new Point(xLabelPos0, yLabelPos0 + factorYincrease * iCountLabelsAndText);
                txbExtraInfo5.Visible = true;
                txbExtraInfo5.ReadOnly = true;
                txbExtraInfo5.Text = Product.ExtraInfoContent5;
                txbExtraInfo5.Location = new Point(xTextPos0, yTextPos0 + factorYincrease * iCountLabelsAndText);
                iCountLabelsAndText += 1;
            }
            if (Product.TotalPaymentVisible)
            {
                //Show 'Total a Pagar'
                lblTotalPayment.Visible = true;
                //Align to first text column
                lblTotalPayment.Location = new Point(xLabelPos0, yLabelPos0 + factorYincrease * iCountLabelsAndText);
                // The default "$ " text set above is replaced by amount plus the client's extra
                // charge, e.g. 100 + 5 gives "105". ValidateAmount rewrites this box whenever the
                // amount box loses focus.
                txbTotalPayment.Text = (fProductAmount + Product.ExtraChargeClient).ToString();
                txbTotalPayment.Visible = true;
                txbTotalPayment.Location = new Point(xTextPos0, yTextPos0 + factorYincrease * iCountLabelsAndText);
                iCountLabelsAndText += 1;
            }
            //Move buttons down
            btnAceptar.Location = new Point(btnAceptar.Location.X, yTextPos0 + factorYincrease * iCountLabelsAndText);
            // Both buttons go on the row after the last used one, at the text-column y; five rows
            // put them at 69 + 36 * 5 = 249.
            btnCancelar.Location = new Point(btnCancelar.Location.X, yTextPos0 + factorYincrease * iCountLabelsAndText);
            // Only the presence of ProductUrlImage picks the wide layout. The picture itself is
            // always looked up in the local image folder further down.
            if (!string.IsNullOrEmpty(Product.ProductUrlImage))
            {
                //Show image and Data Web Service
                picBoxProduct.Visible = true;
                lblProductInfo.Visible = true;
                txbProductInfo.Visible = true;
                txbProductInfo.Text = Product.ProductInfo;
                //If not exist web service information close panel
                if (string.IsNullOrEmpty(Product.ProductInfo))
                {
                    //Change Size by rows
                    formSizeWithImage.Height = MinHeightForm + factorYincrease * (iCountLabelsAndText - 1);
                    // Without product info the wide form shrinks to fit the rows, as the narrow
                    // one does; with product info it keeps the designer height of 469.
                    lblProductInfo.Visible = false;
                    txbProductInfo.Visible = false;
                }
                else
                {
                    lblProductInfo.Visible = true;
                    txbProductInfo.Visible = true;
                }
                Size = formSizeWithImage;
                // Setting the maximum and minimum size to the same value as Size locks the form
                // against resizing.
                MaximumSize = formSizeWithImage;
                MinimumSize = formSizeWithImage;
            }
            else
            {
                //Not display image and Data Web Service
                picBoxProduct.Visible = false;
                lblProductInfo.Visible = false;
                txbProductInfo.Visible = false;
                txbProductInfo.Text = Product.ProductInfo;
                //Change Size by rows
                formSizeWithoutImage.Height = MinHeightForm + factorYincrease * (iCountLabelsAndText - 1);
                // Narrow-form height example: Ref1, Ref1 confirmation, amount and total make 4
                // rows, so 138 + 36 * 3 = 246.
                Size = formSizeWithoutImage;
                MaximumSize = formSizeWithoutImage;
                MinimumSize = formSizeWithoutImage;
            }

            // Stays 0 when the balance lookup throws, including failures in building credentials
            // before the service call, which GetAccountBalence does not catch itself.
            double currentBalance = 0;
            try
            {
                currentBalance = GetAccountBalence(Product.CarrierId);
            }
            catch (Exception )
            {}
            
            //Try to load the product picture
            try
            {
                string sPathImage = string.Empty;
                // Ordinary products are found by ProductId + ".png"; electronic ones by "pe"
                // followed by VirtualProductsId and ".png" in the same folder.
                if (!Product.ElectronicProduct)
                {
                    sPathImage = Path.Combine(_pathImagesProducts, Product.ProductId + ".png"); 
                }
                else
                {
                    sPathImage = Path.Combine(_pathImagesProducts, "pe" + Product.VirtualProductsId + ".png"); 
                }
                if (File.Exists(sPathImage))
                {
                    picBoxProduct.Image = Image.FromFile(sPathImage);
                }
                else
                {
                    // A missing file shows the built-in placeholder image. A file that exists but
                    // fails to load is caught below and leaves the picture box as it was.
                    picBoxProduct.Image = Properties.Resources.img_not_found;
                }
            }
            catch (Exception)
            {}

            // Formats with the thread's current culture, so the currency symbol and decimal
            // separator follow the machine settings.
            lbAccountBalance.Text = string.Format(System.Threading.Thread.CurrentThread.CurrentCulture, "{0:C}", currentBalance);
        }
       

        /// <summary>
        /// The &amp;&amp; chain stops at the first failing check, so only that field's error icon
        /// is refreshed on this click and the dialog stays open.
        /// </summary>
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            if (ValidatetxbReference1() && ValidatetxbReference2() && ValidatetxbReference3() && 
                ValidatetxbReference1Validate() && ValidatetxbReference2Validate() && ValidatetxbReference3Validate() && ValidateAmount())
            {
                // Setting DialogResult before Close lets the caller distinguish acceptance from
                // Cancel and Escape.
                DialogResult = DialogResult.OK;
                Product.Ref1Stored = txbReference1.Text;
                Product.Ref2Stored = txbReference2.Text;
                Product.Ref3Stored = txbReference3.Text;
                try
                {
                    // ValidateAmount has already parsed this text with the same culture, so this
                    // parse normally succeeds. The purchase price is the typed amount, and the
                    // sale price adds the client charge, e.g. 100 and 105 with a charge of 5.
                    Product.PurchasePrice = Double.Parse(txbAmount.Text);
                    Product.SalePrice = Double.Parse(txbAmount.Text) + Product.ExtraChargeClient;
                }
                catch (Exception)
                {
                     
                } 
                Close();
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Product is left untouched on cancel.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void txbReference1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves focus forward from this box to the next tab stop. SelectNextControl
            // with tabStopOnly only lands on visible, enabled tab stops, so hidden rows are skipped.
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                SelectNextControl(txbReference1, true, true, true, true);
            }
        }

        private void txbReference2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                SelectNextControl(txbReference2, true, true, true, true);
            }
        }

        private void txbReference3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                SelectNextControl(txbReference3, true, true, true, true);
            }
        }

        private void txbReference1Validate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                SelectNextControl(txbReference1Validate, true, true, true, true);
            }
        }

        private void txbReference2Validate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                SelectNextControl(txbReference2Validate, true, true, true, true);
            }
        }

        private void txbReference3Validate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                SelectNextControl(txbReference3Validate, true, true, true, true);
            }
        }

        /// <summary>
        /// Unlike the reference boxes, this starts from ActiveControl and passes wrap = false, so
        /// Enter on the last tab stop does not cycle back to the first field. The next tab stop
        /// after the amount (TabIndex 6) is Aceptar (7).
        /// </summary>
        private void txbAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                SelectNextControl(ActiveControl, true, true, false, false);
            }
        }

        /// <summary>
        /// Recomputes the shown total each time focus leaves the amount box, and marks the box when
        /// its text does not parse.
        /// </summary>
        private void txbAmount_Leave(object sender, EventArgs e)
        {
            ValidateAmount();
        }
        

        /// <summary>
        /// Leave handlers only show or clear an error icon; an invalid value does not keep focus in
        /// the box. Blocking happens only in btnAceptar_Click.
        /// </summary>
        private void txbReference1_Leave(object sender, EventArgs e)
        {
            ValidatetxbReference1();
        }
        private void txbReference2_Leave(object sender, EventArgs e)
        {
            ValidatetxbReference2();
        }
        private void txbReference3_Leave(object sender, EventArgs e)
        {
                ValidatetxbReference3();
        }
        private void txbReference1Validate_Leave(object sender, EventArgs e)
        {
            ValidatetxbReference1Validate();
            try
            {
                GetNextControl(ActiveControl, true);
            }
            catch (Exception)
            { }
        }
        private void txbReference2Validate_Leave(object sender, EventArgs e)
        {
                ValidatetxbReference2Validate();
        }
        private void txbReference3Validate_Leave(object sender, EventArgs e)
        {
                ValidatetxbReference3Validate();
        }

        #region Validate textbox controls

        /// <summary>
        /// Empty or missing pattern means any text, including an empty one, passes.
        /// </summary>
        private bool ValidatetxbReference1()
        {
            bool bValid = false;
            if (!string.IsNullOrEmpty(Product.RegexRef1))
            {
                // Regex.IsMatch succeeds on a match anywhere in the text unless the pattern itself
                // uses ^ and $ anchors; for example, a pattern of ten digits would accept
                // "x1234567890y".
                if (!Regex.IsMatch(txbReference1.Text, Product.RegexRef1))
                {
                    errorProvider1.SetError(txbReference1, Product.Ref1 + " incorrecto");
                }
                else
                {
                    bValid = true;
                    // Each reference box has its own ErrorProvider, so clearing this one removes
                    // only this field's icon.
                    errorProvider1.Clear();
                }
            }
            else
                bValid = true;

            return bValid;
             
        }

        /// <summary>
        /// Same rules as Ref1 applied to the second reference, reported through errorProvider2.
        /// </summary>
        private bool  ValidatetxbReference2()
        {
            bool bValid = false ;
            if (!string.IsNullOrEmpty(Product.RegexRef2))
            {
                if (!Regex.IsMatch(txbReference2.Text, Product.RegexRef2))
                {
                    errorProvider2.SetError(txbReference2, Product.Ref2 + " incorrecto");
                }
                else
                {
                    bValid = true;
                    errorProvider2.Clear();
                }
            }
            else
                bValid = true;

            return bValid;
        }

        /// <summary>
        /// Same rules as Ref1 applied to the third reference, reported through errorProvider3.
        /// </summary>
        private bool  ValidatetxbReference3()
        {
            bool bValid = false;
            if (!string.IsNullOrEmpty(Product.RegexRef3))
            {
                if (!Regex.IsMatch(txbReference3.Text, Product.RegexRef3))
                {
                    errorProvider3.SetError(txbReference3, Product.Ref3 + " incorrecto");
                }
                else
                {
                    bValid = true;
                    errorProvider3.Clear();
                }
            }
            else
                bValid = true;

            return bValid;
        }

        /// <summary>
        /// Passes at once when no confirmation is required. Otherwise the confirmation text must
        /// first match the Ref1 pattern and then equal the Ref1 box exactly (case-sensitive); a
        /// missing pattern skips both checks.
        /// </summary>
        private bool  ValidatetxbReference1Validate()
        {
            bool bValid = false;
            //If Validate ref 1 and reference not empty
            if (Product.RefValida1)
            {
                if (!string.IsNullOrEmpty(Product.RegexRef1))
                {
                    if (!Regex.IsMatch(txbReference1Validate.Text, Product.RegexRef1))
                    {
                        errorProvider4.SetError(txbReference1Validate, Product.Ref1 + " incorrecto");
                    }
                    else if (txbReference1.Text != txbReference1Validate.Text)
                    {
                        // Reached only when the confirmation itself is well-formed, so the
                        // "distinto" message always means the two entries differ, not that the
                        // format is wrong.
                        errorProvider4.SetError(txbReference1Validate, Product.Ref1 + " distinto");
                    }
                    else
                    {
                        bValid = true;
                        errorProvider4.Clear();
                    }
                }
                else
                    bValid = true;
            }
            else
                bValid = true;

            return bValid;
        }

        /// <summary>
        /// As for Ref1, the pattern is tested on the confirmation, then the two entries must be
        /// identical. When there is no pattern, the two entries are not compared.
        /// </summary>
        private bool  ValidatetxbReference2Validate()
        {
            bool bValid = false;
            if (Product.RefValida2)
            {
                if (!string.IsNullOrEmpty(Product.RegexRef2))
                {
                    if (!Regex.IsMatch(txbReference2Validate.Text, Product.RegexRef2))
                    {
                        errorProvider5.SetError(txbReference2Validate, Product.Ref2 + " incorrecto");
                    }
                    else if (txbReference2.Text != txbReference2Validate.Text)
                    {
                        errorProvider5.SetError(txbReference2Validate, Product.Ref2 + " distinto");
                    }
                    else
                    {
                        bValid = true;
                        errorProvider5.Clear();
                    }
                }
                else
                    bValid = true;
            }
            else
                bValid = true;

            return bValid;
        }

        /// <summary>
        /// Works the same way for Ref3: the pattern is tested on the confirmation, then the entries
        /// must be equal.
        /// </summary>
        private bool  ValidatetxbReference3Validate()
        {
            bool bValid = false;
            if (Product.RefValida3)
            {
                if (!string.IsNullOrEmpty(Product.RegexRef3))
                {
                    if (!Regex.IsMatch(txbReference3Validate.Text, Product.RegexRef3))
                    {
                        errorProvider6.SetError(txbReference3Validate, Product.Ref3 + " incorrecto");
                    }
                    else if (txbReference3.Text != txbReference3Validate.Text)
                    {
                        errorProvider6.SetError(txbReference3Validate, Product.Ref3 + " distinto");
                    }
                    else
                    {
                        bValid = true;
                        errorProvider6.Clear();
                    }
                }
                else
                    bValid = true;
            }
            else
                bValid = true;

            return bValid;
        }

        private bool ValidateAmount()
        {
            bool bValid = false;

            // Clearing first means a corrected amount loses its old error icon even before the new
            // parse runs.
            errorProvider7.Clear();

            double doubleAmount = 0;
            try
            {
                // Double.Parse uses the current culture, so the decimal separator the user types
                // must match the machine settings.
                doubleAmount = Double.Parse(txbAmount.Text);
                bValid = true;

            }
            catch (Exception)
            {
                // On a parse failure the amount counts as 0, so the total below shows only the
                // extra charge.
                errorProvider7.SetError(txbAmount, "Monto incorrecto");
            }
            // Two-decimal total with a "$ " prefix, e.g. "100" and a charge of 5 give "$ 105.00",
            // with the separator taken from the current culture.
            txbTotalPayment.Text = "$ " + (doubleAmount + Product.ExtraChargeClient).ToString("f");
            return bValid;
        }

        /// <summary>
        /// True only when none of the seven providers holds a message for its own field; it reads
        /// the icons left by earlier checks and reruns no validation.
        /// </summary>
        private bool CheckAllErrorProviders()
        {
            bool bError1 = !string.IsNullOrEmpty(errorProvider1.GetError(txbReference1));
            bool bError2 = !string.IsNullOrEmpty(errorProvider2.GetError(txbReference2));
            bool bError3 = !string.IsNullOrEmpty(errorProvider3.GetError(txbReference3));
            bool bError4 = !string.IsNullOrEmpty(errorProvider4.GetError(txbReference1Validate));
            bool bError5 = !string.IsNullOrEmpty(errorProvider5.GetError(txbReference2Validate));
            bool bError6 = !string.IsNullOrEmpty(errorProvider6.GetError(txbReference3Validate));
            bool bError7 = !string.IsNullOrEmpty(errorProvider7.GetError(txbAmount));

            if (bError1 || bError2 || bError3 || bError4 || bError5 || bError6 || bError7)
                return false;
            else
                return true;
        }
        #endregion

        private void PosElectProd_1_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so Escape reaches the form even while a text box
            // has focus.
            if (e.KeyData == Keys.Escape)
            {
                Close();
            }
        }
        /// <summary>
        /// Get Current account balance
        /// </summary>
        /// <param name="carrierId"></param>
        /// <returns></returns>
        private double GetAccountBalence(int carrierId)
        {
            // Both the network call and an unusable reply end as 0, so the caller cannot tell a
            // zero balance from a failure.
            double accountBalance = 0d;
            string sResponseBalance = string.Empty;


            //Consultar el saldo del carrier
            WS_Rendalia.Service objServiceRendalia = new WS_Rendalia.Service();
            objServiceRendalia.Url = _objDbControl.Chann5Url;
            // The SOAP client timeout is in milliseconds, so a slow service can delay Load by up
            // to 30 seconds.
            objServiceRendalia.Timeout = 30000;
            // Convert.ToInt32 throws on non-numeric stored ids; that exception escapes this method
            // and is caught by the caller in Load.
            Credentials crt = new Credentials
            {
                ClientId = Convert.ToInt32(_objDbControl.Chann5ClientId),
                StoreId = Convert.ToInt32(_objDbControl.Chann5StoreId),
                PosId = Convert.ToInt32(_objDbControl.Chann5PosId),
                ClerkCode = _objDbControl.Chann5ClerkCode
            };
            try
            {
                sResponseBalance = objServiceRendalia.GetBalancebyCarrierId(crt, carrierId);
            }
            catch (Exception)
            {
                return 0.0d;
            }


            if (!string.IsNullOrEmpty(sResponseBalance))
            {
                string sResponseCode = string.Empty;
                string sResponseMessage = string.Empty;
                List<InternalAccountBalance> InterAccountBalance = GetBalancefromXml(sResponseBalance, ref sResponseCode, ref sResponseMessage);
                // A balance is used only when at least one AccountBalance element was read and no
                // error message came back; the first element wins when there are several.
                if (InterAccountBalance.Count > 0 && string.IsNullOrEmpty(sResponseMessage))
                {
                    accountBalance = InterAccountBalance[0].Balance;
                }
            }

            return accountBalance;
        }

        /// <summary>
        /// Returns every AccountBalance element found anywhere in the reply, and passes the error
        /// code and message back through the ref parameters.
        /// </summary>
        private List<InternalAccountBalance> GetBalancefromXml(string XmlDocToRead, ref string sResponseCode, ref string sResponseMessage)
        {
            List<InternalAccountBalance> returnBalanceList = new List<InternalAccountBalance>();

            XmlDocument responseDoc = new XmlDocument();
            // A null resolver stops the parser from fetching external DTDs or entities referenced
            // by the reply.
            responseDoc.XmlResolver = null;
            try
            {
                // Unparsable text leaves an empty document, on which both error lookups return
                // empty strings and the element search finds nothing.
                responseDoc.LoadXml(XmlDocToRead);
            }
            catch (Exception)
            {}

            // The path is relative to the document, so these match only when the root element is
            // ErrorResponseMessage.
            sResponseCode = GetXpath(responseDoc, "ErrorResponseMessage/ResponseCode");
            sResponseMessage = GetXpath(responseDoc, "ErrorResponseMessage/ResponseMessage");
            // Balances are read unless both the code and the message are present; a reply with a
            // code but an empty message is still scanned.
            if (string.IsNullOrEmpty(sResponseCode) || string.IsNullOrEmpty(sResponseMessage))
            {
                try
                {
                    foreach (XmlElement node in responseDoc.GetElementsByTagName("AccountBalance"))
                    {
                        InternalAccountBalance mItem = new InternalAccountBalance();
                        try
                        {
                            // A missing child makes the indexer return null, so the exception
                            // leaves that field at its default while the other fields are still
                            // read.
                            mItem.ProviderName = node["ProviderName"].InnerText;
                        }
                        catch (Exception)
                        { }
                        try
                        {
                            mItem.Balance = Convert.ToDouble(node["Balance"].InnerText);
                        }
                        catch (Exception)
                        { }
                        try
                        {
                            mItem.CarrierId = Convert.ToInt32 (node["CarrierId"].InnerText);
                        }
                        catch (Exception)
                        { }
                        // Added even when every field failed, so a bare AccountBalance element
                        // counts as a balance of 0.
                        returnBalanceList.Add(mItem);
                    }
                }
                catch (Exception)
                {}
            }
            return returnBalanceList;
        }

        private static string GetXpath(XmlDocument responseDoc, string xpath)
        {
            try
            {
                // Turns both a missing node, which gives a null reference, and an invalid path
                // into an empty string.
                return responseDoc.SelectSingleNode(xpath).InnerText;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Owns the seven ErrorProviders, which are created with it, so Dispose releases them.
        /// </summary>
        private IContainer components;
        private Telerik.WinControls.UI.RadButton btnAceptar;
        private Telerik.WinControls.UI.RadButton btnCancelar;
        private Telerik.WinControls.UI.RadLabel lblRef1;
        private Telerik.WinControls.UI.RadLabel lblRef2;
        private Telerik.WinControls.UI.RadLabel lblRef3;
        private Telerik.WinControls.UI.RadLabel lblAmount;
        private Telerik.WinControls.UI.RadLabel lblExtraInfo1;
        private Telerik.WinControls.UI.RadLabel lblExtraInfo2;
        private Telerik.WinControls.UI.RadLabel lblExtraInfo3;
        private Telerik.WinControls.UI.RadLabel lblExtraInfo4;
        private Telerik.WinControls.UI.RadLabel lblExtraInfo5;
        private Telerik.WinControls.UI.RadTextBox txbReference1;
        private Telerik.WinControls.UI.RadTextBox txbTotalPayment;
        private Telerik.WinControls.UI.RadTextBox txbReference2;
        private Telerik.WinControls.UI.RadTextBox txbReference3;
        private Telerik.WinControls.UI.RadTextBox txbAmount;
        private Telerik.WinControls.UI.RadTextBox txbExtraInfo1;
        private Telerik.WinControls.UI.RadTextBox txbExtraInfo2;
        private Telerik.WinControls.UI.RadTextBox txbExtraInfo3;
        private Telerik.WinControls.UI.RadTextBox txbExtraInfo4;
        private Telerik.WinControls.UI.RadTextBox txbExtraInfo5;
        private PictureBox picBoxProduct;
        private Telerik.WinControls.UI.RadTextBox txbProductName;
        private Telerik.WinControls.UI.RadLabel lblProductInfo;
        private Telerik.WinControls.UI.RadLabel lblTotalPayment;
        /// <summary>
        /// Rich text box for the product info; only its Text is set, and it is shown only in the
        /// wide layout with non-empty info.
        /// </summary>
        private Telerik.WinControls.RichTextBox.RadRichTextBox txbProductInfo;
        private ErrorProvider errorProvider1;
        private Telerik.WinControls.UI.RadTextBox txbReference3Validate;
        private Telerik.WinControls.UI.RadTextBox txbReference2Validate;
        private Telerik.WinControls.UI.RadTextBox txbReference1Validate;
        private Telerik.WinControls.UI.RadLabel lblRef3Validate;
        private Telerik.WinControls.UI.RadLabel lblRef2Validate;
        private Telerik.WinControls.UI.RadLabel lblRef1Validate;
        private ErrorProvider errorProvider2;
        private ErrorProvider errorProvider3;
        private ErrorProvider errorProvider4;
        private ErrorProvider errorProvider5;
        private ErrorProvider errorProvider6;
        private ErrorProvider errorProvider7;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        /// <summary>
        /// Shows the balance text formatted at the end of Load; radLabel1 is its fixed caption.
        /// </summary>
        private Telerik.WinControls.UI.RadLabel lbAccountBalance;

        /// <summary>
        /// Disposes the component container when the form itself is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the row positions set here are overwritten by Load. TabIndex 0–8 gives
        /// the references, confirmations, amount, Aceptar and Cancelar in that order, which drives
        /// Enter navigation, and the Load and KeyUp handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PosElectProd_1));
            btnAceptar = new Telerik.WinControls.UI.RadButton();
            btnCancelar = new Telerik.WinControls.UI.RadButton();
            lblRef1 = new Telerik.WinControls.UI.RadLabel();
            lblRef2 = new Telerik.WinControls.UI.RadLabel();
            lblRef3 = new Telerik.WinControls.UI.RadLabel();
            lblAmount = new Telerik.WinControls.UI.RadLabel();
            lblExtraInfo1 = new Telerik.WinControls.UI.RadLabel();
            lblExtraInfo2 = new Telerik.WinControls.UI.RadLabel();
            lblExtraInfo3 = new Telerik.WinControls.UI.RadLabel();
            lblExtraInfo4 = new Telerik.WinControls.UI.RadLabel();
            lblExtraInfo5 = new Telerik.WinControls.UI.RadLabel();
            txbReference1 = new Telerik.WinControls.UI.RadTextBox();
            txbReference2 = new Telerik.WinControls.UI.RadTextBox();
            txbReference3 = new Telerik.WinControls.UI.RadTextBox();
            txbAmount = new Telerik.WinControls.UI.RadTextBox();
            txbExtraInfo1 = new Telerik.WinControls.UI.RadTextBox();
            txbExtraInfo2 = new Telerik.WinControls.UI.RadTextBox();
            txbExtraInfo3 = new Telerik.WinControls.UI.RadTextBox();
            txbExtraInfo4 = new Telerik.WinControls.UI.RadTextBox();
            txbExtraInfo5 = new Telerik.WinControls.UI.RadTextBox();
            txbProductName = new Telerik.WinControls.UI.RadTextBox();
            lblProductInfo = new Telerik.WinControls.UI.RadLabel();
            lblTotalPayment = new Telerik.WinControls.UI.RadLabel();
            txbTotalPayment = new Telerik.WinControls.UI.RadTextBox();
            txbProductInfo = new Telerik.WinControls.RichTextBox.RadRichTextBox();
            errorProvider1 = new ErrorProvider(components);
            picBoxProduct = new PictureBox();
            lblRef1Validate = new Telerik.WinControls.UI.RadLabel();
            lblRef2Validate = new Telerik.WinControls.UI.RadLabel();
            lblRef3Validate = new Telerik.WinControls.UI.RadLabel();
            txbReference1Validate = new Telerik.WinControls.UI.RadTextBox();
            txbReference2Validate = new Telerik.WinControls.UI.RadTextBox();
            txbReference3Validate = new Telerik.WinControls.UI.RadTextBox();
            errorProvider2 = new ErrorProvider(components);
            errorProvider3 = new ErrorProvider(components);
            errorProvider4 = new ErrorProvider(components);
            errorProvider5 = new ErrorProvider(components);
            errorProvider6 = new ErrorProvider(components);
            errorProvider7 = new ErrorProvider(components);
            radLabel1 = new Telerik.WinControls.UI.RadLabel();
            lbAccountBalance = new Telerik.WinControls.UI.RadLabel();
            ((ISupportInitialize)(btnAceptar)).BeginInit();
            ((ISupportInitialize)(btnCancelar)).BeginInit();
            ((ISupportInitialize)(lblRef1)).BeginInit();
            ((ISupportInitialize)(lblRef2)).BeginInit();
            ((ISupportInitialize)(lblRef3)).BeginInit();
            ((ISupportInitialize)(lblAmount)).BeginInit();
            ((ISupportInitialize)(lblExtraInfo1)).BeginInit();
            ((ISupportInitialize)(lblExtraInfo2)).BeginInit();
            ((ISupportInitialize)(lblExtraInfo3)).BeginInit();
            ((ISupportInitialize)(lblExtraInfo4)).BeginInit();
            ((ISupportInitialize)(lblExtraInfo5)).BeginInit();
            ((ISupportInitialize)(txbReference1)).BeginInit();
            ((ISupportInitialize)(txbReference2)).BeginInit();
            ((ISupportInitialize)(txbReference3)).BeginInit();
            ((ISupportInitialize)(txbAmount)).BeginInit();
            ((ISupportInitialize)(txbExtraInfo1)).BeginInit();
            ((ISupportInitialize)(txbExtraInfo2)).BeginInit();
            ((ISupportInitialize)(txbExtraInfo3)).BeginInit();
            ((ISupportInitialize)(txbExtraInfo4)).BeginInit();
            ((ISupportInitialize)(txbExtraInfo5)).BeginInit();
            ((ISupportInitialize)(txbProductName)).BeginInit();
            ((ISupportInitialize)(lblProductInfo)).BeginInit();
            ((ISupportInitialize)(lblTotalPayment)).BeginInit();
            ((ISupportInitialize)(txbTotalPayment)).BeginInit();
            ((ISupportInitialize)(txbProductInfo)).BeginInit();
            ((ISupportInitialize)(errorProvider1)).BeginInit();
            ((ISupportInitialize)(picBoxProduct)).BeginInit();
            ((ISupportInitialize)(lblRef1Validate)).BeginInit();
            ((ISupportInitialize)(lblRef2Validate)).BeginInit();
            ((ISupportInitialize)(lblRef3Validate)).BeginInit();
            ((ISupportInitialize)(txbReference1Validate)).BeginInit();
            ((ISupportInitialize)(txbReference2Validate)).BeginInit();
            ((ISupportInitialize)(txbReference3Validate)).BeginInit();
            ((ISupportInitialize)(errorProvider2)).BeginInit();
            ((ISupportInitialize)(errorProvider3)).BeginInit();
            ((ISupportInitialize)(errorProvider4)).BeginInit();
            ((ISupportInitialize)(errorProvider5)).BeginInit();
            ((ISupportInitialize)(errorProvider6)).BeginInit();
            ((ISupportInitialize)(errorProvider7)).BeginInit();
            ((ISupportInitialize)(radLabel1)).BeginInit();
            ((ISupportInitialize)(lbAccountBalance)).BeginInit();
            SuspendLayout();
            // 
            // btnAceptar
            // 
            btnAceptar.Location = new Point(12, 539);
            btnAceptar.Name = "btnAceptar";
            btnAceptar.Size = new Size(110, 24);
            btnAceptar.TabIndex = 7;
            btnAceptar.Text = "Aceptar";
            btnAceptar.Click += new EventHandler(btnAceptar_Click);
            // 
            // btnCancelar
            // 
            btnCancelar.Location = new Point(236, 539);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new Size(110, 24);
            btnCancelar.TabIndex = 8;
            btnCancelar.Text = "Cancelar";
            btnCancelar.Click += new EventHandler(btnCancelar_Click);
            // 
            // lblRef1
            // 
            lblRef1.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblRef1.Location = new Point(12, 71);
            lblRef1.Name = "lblRef1";
            lblRef1.Size = new Size(79, 25);
            lblRef1.TabIndex = 100;
            lblRef1.Text = "radLabel1";
            lblRef1.Visible = false;
            // 
            // lblRef2
            // 
            lblRef2.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblRef2.Location = new Point(12, 107);
            lblRef2.Name = "lblRef2";
            lblRef2.Size = new Size(79, 25);
            lblRef2.TabIndex = 101;
            lblRef2.Text = "radLabel2";
            lblRef2.Visible = false;
            // 
            // lblRef3
            // 
            lblRef3.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblRef3.Location = new Point(12, 143);
            lblRef3.Name = "lblRef3";
            lblRef3.Size = new Size(79, 25);
            lblRef3.TabIndex = 102;
            lblRef3.Text = "radLabel2";
            lblRef3.Visible = false;
            // 
            // lblAmount
            // 
            lblAmount.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblAmount.Location = new Point(12, 287);
            lblAmount.Name = "lblAmount";
            lblAmount.Size = new Size(60, 25);
            lblAmount.TabIndex = 106;
            lblAmount.Text = "Monto:";
            lblAmount.Visible = false;
            // 
            // lblExtraInfo1
            // 
            lblExtraInfo1.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblExtraInfo1.Location = new Point(12, 323);
            lblExtraInfo1.Name = "lblExtraInfo1";
            lblExtraInfo1.Size = new Size(79, 25);
            lblExtraInfo1.TabIndex = 107;
            lblExtraInfo1.Text = "radLabel2";
            lblExtraInfo1.Visible = false;
            // 
            // lblExtraInfo2
            // 
            lblExtraInfo2.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblExtraInfo2.Location = new Point(12, 359);
            lblExtraInfo2.Name = "lblExtraInfo2";
            lblExtraInfo2.Size = new Size(79, 25);
            lblExtraInfo2.TabIndex = 108;
            lblExtraInfo2.Text = "radLabel2";
            lblExtraInfo2.Visible = false;
            // 
            // lblExtraInfo3
            // 
            lblExtraInfo3.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblExtraInfo3.Location = new Point(12, 395);
            lblExtraInfo3.Name = "lblExtraInfo3";
            lblExtraInfo3.Size = new Size(79, 25);
            lblExtraInfo3.TabIndex = 109;
            lblExtraInfo3.Text = "radLabel2";
            lblExtraInfo3.Visible = false;
            // 
            // lblExtraInfo4
            // 
            lblExtraInfo4.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblExtraInfo4.Location = new Point(12, 431);
            lblExtraInfo4.Name = "lblExtraInfo4";
            lblExtraInfo4.Size = new Size(79, 25);
            lblExtraInfo4.TabIndex = 110;
            lblExtraInfo4.Text = "radLabel2";
            lblExtraInfo4.Visible = false;
            // 
            // lblExtraInfo5
            // 
            lblExtraInfo5.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblExtraInfo5.Location = new Point(12, 467);
            lblExtraInfo5.Name = "lblExtraInfo5";
            lblExtraInfo5.Size = new Size(79, 25);
            lblExtraInfo5.TabIndex = 111;
            lblExtraInfo5.Text = "radLabel2";
            lblExtraInfo5.Visible = false;
            // 
            // txbReference1
            // 
            txbReference1.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txbReference1.Location = new Point(143, 69);
            txbReference1.Name = "txbReference1";
            txbReference1.Size = new Size(203, 27);
            txbReference1.TabIndex = 0;
            txbReference1.TextAlign = HorizontalAlignment.Right;
            txbReference1.Visible = false;
            txbReference1.KeyPress += new KeyPressEventHandler(txbReference1_KeyPress);
            txbReference1.Leave += new EventHandler(txbReference1_Leave);
            // 
            // txbReference2
            // 
            txbReference2.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txbReference2.Location = new Point(143, 105);
            txbReference2.Name = "txbReference2";
            txbReference2.Size = new Size(203, 27);
            txbReference2.TabIndex = 1;
            txbReference2.TextAlign = HorizontalAlignment.Right;
            txbReference2.Visible = false;
            txbReference2.KeyPress += new KeyPressEventHandler(txbReference2_KeyPress);
            txbReference2.Leave += new EventHandler(txbReference2_Leave);
            // 
            // txbReference3
            // 
            txbReference3.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txbReference3.Location = new Point(143, 141);
            txbReference3.Name = "txbReference3";
            txbReference3.Size = new Size(203, 27);
            txbReference3.TabIndex = 2;
            txbReference3.TextAlign = HorizontalAlignment.Right;
            txbReference3.Visible = false;
            txbReference3.KeyPress += new KeyPressEventHandler(txbReference3_KeyPress);
            txbReference3.Leave += new EventHandler(txbReference3_Leave);
            // 
            // txbAmount
            // 
            txbAmount.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txbAmount.Location = new Point(143, 285);
            txbAmount.Name = "txbAmount";
            txbAmount.Size = new Size(203, 27);
            txbAmount.TabIndex = 6;
            txbAmount.TextAlign = HorizontalAlignment.Right;
            txbAmount.Visible = false;
            txbAmount.KeyPress += new KeyPressEventHandler(txbAmount_KeyPress);
            txbAmount.Leave += new EventHandler(txbAmount_Leave);
            // 
            // txbExtraInfo1
            // 
            txbExtraInfo1.Enabled = false;
            txbExtraInfo1.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txbExtraInfo1.Location = new Point(143, 321);
            txbExtraInfo1.Name = "txbExtraInfo1";
            txbExtraInfo1.Size = new Size(203, 27);
            txbExtraInfo1.TabIndex = 20;
            txbExtraInfo1.TextAlign = HorizontalAlignment.Right;
            txbExtraInfo1.Visible = false;
            // 
            // txbExtraInfo2
            // 
            txbExtraInfo2.Enabled = false;
            txbExtraInfo2.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txbExtraInfo2.Location = new Point(143, 357);
            txbExtraInfo2.Name = "txbExtraInfo2";
            txbExtraInfo2.Size = new Size(203, 27);
            txbExtraInfo2.TabIndex = 21;
            txbExtraInfo2.TextAlign = HorizontalAlignment.Right;
            txbExtraInfo2.Visible = false;
            // 
            // txbExtraInfo3
            // 
            txbExtraInfo3.Enabled = false;
            txbExtraInfo3.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txbExtraInfo3.Location = new Point(143, 393);
            txbExtraInfo3.Name = "txbExtraInfo3";
            txbExtraInfo3.Size = new Size(203, 27);
            txbExtraInfo3.TabIndex = 22;
            txbExtraInfo3.TextAlign = HorizontalAlignment.Right;
            txbExtraInfo3.Visible = false;
            // 
            // txbExtraInfo4
            // 
            txbExtraInfo4.Enabled = false;
            txbExtraInfo4.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txbExtraInfo4.Location = new Point(143, 429);
            txbExtraInfo4.Name = "txbExtraInfo4";
            txbExtraInfo4.Size = new Size(203, 27);
            txbExtraInfo4.TabIndex = 23;
            txbExtraInfo4.TextAlign = HorizontalAlignment.Right;
            txbExtraInfo4.Visible = false;
            // 
            // txbExtraInfo5
            // 
            txbExtraInfo5.Enabled = false;
            txbExtraInfo5.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txbExtraInfo5.Location = new Point(143, 465);
            txbExtraInfo5.Name = "txbExtraInfo5";
            txbExtraInfo5.Size = new Size(203, 27);
            txbExtraInfo5.TabIndex = 24;
            txbExtraInfo5.TextAlign = HorizontalAlignment.Right;
            txbExtraInfo5.Visible = false;
            // 
            // txbProductName
            // 
            txbProductName.Enabled = false;
            txbProductName.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txbProductName.Location = new Point(12, 36);
            txbProductName.Name = "txbProductName";
            txbProductName.Size = new Size(334, 27);
            txbProductName.TabIndex = 28;
            txbProductName.TextAlign = HorizontalAlignment.Center;
            // 
            // lblProductInfo
            // 
            lblProductInfo.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblProductInfo.Location = new Point(371, 215);
            lblProductInfo.Name = "lblProductInfo";
            lblProductInfo.Size = new Size(194, 25);
            lblProductInfo.TabIndex = 113;
            lblProductInfo.Text = "Información del producto";
            // 
            // lblTotalPayment
            // 
            lblTotalPayment.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblTotalPayment.Location = new Point(12, 503);
            lblTotalPayment.Name = "lblTotalPayment";
            lblTotalPayment.Size = new Size(111, 25);
            lblTotalPayment.TabIndex = 112;
            lblTotalPayment.Text = "Total a pagar: ";
            lblTotalPayment.Visible = false;
            // 
            // txbTotalPayment
            // 
            txbTotalPayment.Enabled = false;
            txbTotalPayment.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txbTotalPayment.Location = new Point(143, 501);
            txbTotalPayment.Name = "txbTotalPayment";
            txbTotalPayment.Size = new Size(203, 27);
            txbTotalPayment.TabIndex = 25;
            txbTotalPayment.TextAlign = HorizontalAlignment.Right;
            txbTotalPayment.Visible = false;
            // 
            // txbProductInfo
            // 
            txbProductInfo.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txbProductInfo.HyperlinkToolTipFormatString = null;
            txbProductInfo.Location = new Point(371, 249);
            txbProductInfo.Name = "txbProductInfo";
            txbProductInfo.Size = new Size(184, 200);
            txbProductInfo.TabIndex = 26;
            txbProductInfo.Text = "radRichTextBox1";
            // 
            // errorProvider1
            // 
            errorProvider1.ContainerControl = this;
            errorProvider1.Icon = ((Icon)(resources.GetObject("errorProvider1.Icon")));
            // 
            // picBoxProduct
            // 
            picBoxProduct.BorderStyle = BorderStyle.Fixed3D;
            picBoxProduct.Location = new Point(371, 36);
            picBoxProduct.Name = "picBoxProduct";
            picBoxProduct.Size = new Size(184, 155);
            picBoxProduct.SizeMode = PictureBoxSizeMode.StretchImage;
            picBoxProduct.TabIndex = 13;
            picBoxProduct.TabStop = false;
            // 
            // lblRef1Validate
            // 
            lblRef1Validate.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblRef1Validate.Location = new Point(12, 179);
            lblRef1Validate.Name = "lblRef1Validate";
            lblRef1Validate.Size = new Size(79, 25);
            lblRef1Validate.TabIndex = 103;
            lblRef1Validate.Text = "radLabel1";
            lblRef1Validate.Visible = false;
            // 
            // lblRef2Validate
            // 
            lblRef2Validate.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblRef2Validate.Location = new Point(12, 215);
            lblRef2Validate.Name = "lblRef2Validate";
            lblRef2Validate.Size = new Size(79, 25);
            lblRef2Validate.TabIndex = 104;
            lblRef2Validate.Text = "radLabel2";
            lblRef2Validate.Visible = false;
            // 
            // lblRef3Validate
            // 
            lblRef3Validate.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblRef3Validate.Location = new Point(12, 251);
            lblRef3Validate.Name = "lblRef3Validate";
            lblRef3Validate.Size = new Size(79, 25);
            lblRef3Validate.TabIndex = 105;
            lblRef3Validate.Text = "radLabel2";
            lblRef3Validate.Visible = false;
            // 
            // txbReference1Validate
            // 
            txbReference1Validate.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txbReference1Validate.Location = new Point(143, 177);
            txbReference1Validate.Name = "txbReference1Validate";
            txbReference1Validate.Size = new Size(203, 27);
            txbReference1Validate.TabIndex = 3;
            txbReference1Validate.TextAlign = HorizontalAlignment.Right;
            txbReference1Validate.Visible = false;
            txbReference1Validate.KeyPress += new KeyPressEventHandler(txbReference1Validate_KeyPress);
            txbReference1Validate.Leave += new EventHandler(txbReference1Validate_Leave);
            // 
            // txbReference2Validate
            // 
            txbReference2Validate.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txbReference2Validate.Location = new Point(143, 213);
            txbReference2Validate.Name = "txbReference2Validate";
            txbReference2Validate.Size = new Size(203, 27);
            txbReference2Validate.TabIndex = 4;
            txbReference2Validate.TextAlign = HorizontalAlignment.Right;
            txbReference2Validate.Visible = false;
            txbReference2Validate.KeyPress += new KeyPressEventHandler(txbReference2Validate_KeyPress);
            txbReference2Validate.Leave += new EventHandler(txbReference2Validate_Leave);
            // 
            // txbReference3Validate
            // 
            txbReference3Validate.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txbReference3Validate.Location = new Point(143, 249);
            txbReference3Validate.Name = "txbReference3Validate";
            txbReference3Validate.Size = new Size(203, 27);
            txbReference3Validate.TabIndex = 5;
            txbReference3Validate.TextAlign = HorizontalAlignment.Right;
            txbReference3Validate.Visible = false;
            txbReference3Validate.KeyPress += new KeyPressEventHandler(txbReference3Validate_KeyPress);
            txbReference3Validate.Leave += new EventHandler(txbReference3Validate_Leave);
            // 
            // errorProvider2
            // 
            errorProvider2.ContainerControl = this;
            errorProvider2.Icon = ((Icon)(resources.GetObject("errorProvider2.Icon")));
            // 
            // errorProvider3
            // 
            errorProvider3.ContainerControl = this;
            errorProvider3.Icon = ((Icon)(resources.GetObject("errorProvider3.Icon")));
            // 
            // errorProvider4
            // 
            errorProvider4.ContainerControl = this;
            errorProvider4.Icon = ((Icon)(resources.GetObject("errorProvider4.Icon")));
            // 
            // errorProvider5
            // 
            errorProvider5.ContainerControl = this;
            errorProvider5.Icon = ((Icon)(resources.GetObject("errorProvider5.Icon")));
            // 
            // errorProvider6
            // 
            errorProvider6.ContainerControl = this;
            errorProvider6.Icon = ((Icon)(resources.GetObject("errorProvider6.Icon")));
            // 
            // errorProvider7
            // 
            errorProvider7.ContainerControl = this;
            errorProvider7.Icon = ((Icon)(resources.GetObject("errorProvider7.Icon")));
            // 
            // radLabel1
            // 
            radLabel1.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            radLabel1.Location = new Point(12, 5);
            radLabel1.Name = "radLabel1";
            radLabel1.Size = new Size(138, 25);
            radLabel1.TabIndex = 114;
            radLabel1.Text = "Saldo Disponible: ";
            // 
            // lbAccountBalance
            // 
            lbAccountBalance.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbAccountBalance.Location = new Point(156, 5);
            lbAccountBalance.Name = "lbAccountBalance";
            lbAccountBalance.Size = new Size(47, 25);
            lbAccountBalance.TabIndex = 114;
            lbAccountBalance.Text = "$0.00";
            // 
            // PosElectProd_1
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(567, 575);
            Controls.Add(lbAccountBalance);
            Controls.Add(radLabel1);
            Controls.Add(txbProductInfo);
            Controls.Add(txbProductName);
            Controls.Add(picBoxProduct);
            Controls.Add(txbTotalPayment);
            Controls.Add(txbExtraInfo5);
            Controls.Add(txbExtraInfo4);
            Controls.Add(txbExtraInfo3);
            Controls.Add(txbExtraInfo2);
            Controls.Add(txbExtraInfo1);
            Controls.Add(txbAmount);
            Controls.Add(txbReference3Validate);
            Controls.Add(txbReference3);
            Controls.Add(txbReference2Validate);
            Controls.Add(txbReference2);
            Controls.Add(lblTotalPayment);
            Controls.Add(txbReference1Validate);
            Controls.Add(txbReference1);
            Controls.Add(lblExtraInfo5);
            Controls.Add(lblExtraInfo4);
            Controls.Add(lblExtraInfo3);
            Controls.Add(lblExtraInfo2);
            Controls.Add(lblProductInfo);
            Controls.Add(lblExtraInfo1);
            Controls.Add(lblAmount);
            Controls.Add(lblRef3Validate);
            Controls.Add(lblRef3);
            Controls.Add(lblRef2Validate);
            Controls.Add(lblRef2);
            Controls.Add(lblRef1Validate);
            Controls.Add(lblRef1);
            Controls.Add(btnCancelar);
            Controls.Add(btnAceptar);
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "PosElectProd_1";
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Productos Electronicos";
            Load += new EventHandler(PosAddElectProd_Load);
            KeyUp += new KeyEventHandler(PosElectProd_1_KeyUp);
            ((ISupportInitialize)(btnAceptar)).EndInit();
            ((ISupportInitialize)(btnCancelar)).EndInit();
            ((ISupportInitialize)(lblRef1)).EndInit();
            ((ISupportInitialize)(lblRef2)).EndInit();
            ((ISupportInitialize)(lblRef3)).EndInit();
            ((ISupportInitialize)(lblAmount)).EndInit();
            ((ISupportInitialize)(lblExtraInfo1)).EndInit();
            ((ISupportInitialize)(lblExtraInfo2)).EndInit();
            ((ISupportInitialize)(lblExtraInfo3)).EndInit();
            ((ISupportInitialize)(lblExtraInfo4)).EndInit();
            ((ISupportInitialize)(lblExtraInfo5)).EndInit();
            ((ISupportInitialize)(txbReference1)).EndInit();
            ((ISupportInitialize)(txbReference2)).EndInit();
            ((ISupportInitialize)(txbReference3)).EndInit();
            ((ISupportInitialize)(txbAmount)).EndInit();
            ((ISupportInitialize)(txbExtraInfo1)).EndInit();
            ((ISupportInitialize)(txbExtraInfo2)).EndInit();
            ((ISupportInitialize)(txbExtraInfo3)).EndInit();
            ((ISupportInitialize)(txbExtraInfo4)).EndInit();
            ((ISupportInitialize)(txbExtraInfo5)).EndInit();
            ((ISupportInitialize)(txbProductName)).EndInit();
            ((ISupportInitialize)(lblProductInfo)).EndInit();
            ((ISupportInitialize)(lblTotalPayment)).EndInit();
            ((ISupportInitialize)(txbTotalPayment)).EndInit();
            ((ISupportInitialize)(txbProductInfo)).EndInit();
            ((ISupportInitialize)(errorProvider1)).EndInit();
            ((ISupportInitialize)(picBoxProduct)).EndInit();
            ((ISupportInitialize)(lblRef1Validate)).EndInit();
            ((ISupportInitialize)(lblRef2Validate)).EndInit();
            ((ISupportInitialize)(lblRef3Validate)).EndInit();
            ((ISupportInitialize)(txbReference1Validate)).EndInit();
            ((ISupportInitialize)(txbReference2Validate)).EndInit();
            ((ISupportInitialize)(txbReference3Validate)).EndInit();
            ((ISupportInitialize)(errorProvider2)).EndInit();
            ((ISupportInitialize)(errorProvider3)).EndInit();
            ((ISupportInitialize)(errorProvider4)).EndInit();
            ((ISupportInitialize)(errorProvider5)).EndInit();
            ((ISupportInitialize)(errorProvider6)).EndInit();
            ((ISupportInitialize)(errorProvider7)).EndInit();
            ((ISupportInitialize)(radLabel1)).EndInit();
            ((ISupportInitialize)(lbAccountBalance)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
