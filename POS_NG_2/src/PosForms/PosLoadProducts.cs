/*
 * Loads product lists from up to five category CSV files in a ProductsFiles folder and inserts
 * each line into the database as a product, with a progress bar. The click handler must run first:
 * it reads each checked category's file into memory and adds its line count to a shared total,
 * then starts a BackgroundWorker. The worker inserts the lines and reports a running percentage of
 * that total. Files that are missing or unreadable are named in one error message, and the load
 * still goes ahead with whatever was read. When the worker finishes, the form is re-enabled and
 * closed.
 */
namespace POS_NG_2.PosForms
{
    using POS_NG_2.DBManage;
    using POS_NG_2.GenericClass;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Telerik.WinControls;
    using Telerik.WinControls.UI;
    using System.IO;

    public class PosLoadProducts : ShapedForm
    {
        /// <summary>
        /// Database access; the worker calls it once per parsed line to insert the product.
        /// </summary>
        private readonly dbControl _objDbControl;
        /// <summary>
        /// Built in the constructor from the given directory, so a directory D gives
        /// D\ProductsFiles.
        /// </summary>
        private readonly string _defaultFilePath;
        /// <summary>
        /// Raw lines of one category file each; an array stays null when its box is unchecked or
        /// its file was not read, and InsertProductList then skips it.
        /// </summary>
        private string[] _lstProdAbarrotesEx;
        private string[] _lstProdAbarrotesGrav;
        private string[] _lstProdGeneral;
        private string[] _lstProdOrientales;
        private string[] _lstProdCarniceria;
        /// <summary>
        /// Sum of the line counts of every file read, used as the denominator of the progress
        /// percentage.
        /// </summary>
        private int _totalCountProd;
        private IContainer components;
        private RadTitleBar radTitleBar1;
        private RoundRectShape roundRectShapeForm;
        private RoundRectShape roundRectShapeTitle;
        private RadTitleBar radTitleBar2;
        private RoundRectShape roundRectShape1;
        private RoundRectShape roundRectShape2;
        private RadLabel radLabel1;
        private RadButton btnOk;
        private ProgressBar pbSaveProducts;
        private RadCheckBox cbProductosOrientales;
        private RadCheckBox cbAbarrotesGravados;
        private RadCheckBox cbCarniceria;
        private RadCheckBox cbGeneral;
        private RadCheckBox cbAbarrotesExentos;
        private BackgroundWorker bgwChargeProducts;
        

        public PosLoadProducts(dbControl objDbControl, string currentDirectory)
        {
            _objDbControl = objDbControl;
            // Only the folder is fixed here; each file name is appended per category in
            // btnOk_Click.
            _defaultFilePath = Path.Combine(currentDirectory, "ProductsFiles");
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Collects each failed file name with a leading space, e.g. " General.csv
            // Carniceria.csv", so it can be appended straight into the error message.
            var fileNotFound = string.Empty;
            if (cbAbarrotesExentos.Checked)
            {
                // The existence check and the read share one try, so a file that exists but cannot
                // be read is reported the same way as a missing one.
                try
                {
                    if (File.Exists(Path.Combine(_defaultFilePath, "Abarrotes Exentos.csv")) == false)
                    {
                        fileNotFound += " Abarrotes Exentos.csv";
                    }
                    else
                    {
                        _lstProdAbarrotesEx = File.ReadAllLines(Path.Combine(_defaultFilePath, "Abarrotes Exentos.csv"));
                        _totalCountProd += _lstProdAbarrotesEx.Length;
                    }
                }
                catch (Exception)
                {
                    fileNotFound += " Abarrotes Exentos.csv";
                }
            }
            if (cbAbarrotesGravados.Checked)
            {
                try
                {
                    if (File.Exists(Path.Combine(_defaultFilePath, "Abarrotes Gravados.csv")) == false)
                    {
                        fileNotFound += " Abarrotes Gravados.csv";
                    }
                    else
                    {
                        _lstProdAbarrotesGrav = File.ReadAllLines(Path.Combine(_defaultFilePath, "Abarrotes Gravados.csv"));
                        _totalCountProd += _lstProdAbarrotesGrav.Length;
                    }
                }
                catch (Exception)
                {
                    fileNotFound += " Abarrotes Gravados.csv";
                }
            }
            if (cbGeneral.Checked)
            {
                try
                {
                    if (File.Exists(Path.Combine(_defaultFilePath, "General.csv")) == false)
                    {
                        fileNotFound += " General.csv";
                    }
                    else
                    {
                        _lstProdGeneral = File.ReadAllLines(Path.Combine(_defaultFilePath, "General.csv"));
                        _totalCountProd += _lstProdGeneral.Length;
                    }
                }
                catch (Exception)
                {
                    fileNotFound += " General.csv";
                }
            }
            if (cbCarniceria.Checked)
            {
                try
                {
                    if (File.Exists(Path.Combine(_defaultFilePath, "Carniceria.csv")) == false)
                    {
                        fileNotFound += " Carniceria.csv";
                    }
                    else
                    {
                        _lstProdCarniceria = File.ReadAllLines(Path.Combine(_defaultFilePath, "Carniceria.csv"));
                        _totalCountProd += _lstProdCarniceria.Length;
                    }
                }
                catch (Exception)
                {
                    fileNotFound += " Carniceria.csv";
                }
            }
            if (cbProductosOrientales.Checked)
            {
                try
                {
                    if (File.Exists(Path.Combine(_defaultFilePath, "Productos Orientales.csv")) == false)
                    {
                        fileNotFound += " Productos Orientales.csv";

                    }
                    else
                    {
                        _lstProdOrientales = File.ReadAllLines(Path.Combine(_defaultFilePath, "Productos Orientales.csv"));
                        _totalCountProd += _lstProdOrientales.Length;
                    }
                }
                catch (Exception)
                {
                    fileNotFound += " Productos Orientales.csv";

                }
            }
            if (string.IsNullOrEmpty(fileNotFound) == false)
            {
                MessageBox.Show(string.Format("No se han encontrado los siguentes archivos, favor de verificarlos{0}.", fileNotFound), "Error en el Archivo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Disabling the form stops a second click from calling RunWorkerAsync on a busy
            // worker, which would throw; RunWorkerCompleted turns it back on.
            this.Enabled = false;
            bgwChargeProducts.RunWorkerAsync();
        }

        /// <summary>
        /// Runs off the UI thread and inserts the categories in a fixed order, passing both
        /// counters by ref so the line count and percentage keep rising across files instead of
        /// restarting. Any exception that escapes InsertProductList stops the remaining files and
        /// shows the format error instead of the success message.
        /// </summary>
        private void bgwChargeProducts_DoWork(object sender, DoWorkEventArgs e)
        {
            var advanceFile = 0;
            var advancePercentage = 0;
            try
            {
                InsertProductList(_lstProdAbarrotesEx, ref advanceFile, ref advancePercentage);
                InsertProductList(_lstProdAbarrotesGrav, ref advanceFile, ref advancePercentage);
                InsertProductList(_lstProdGeneral, ref advanceFile, ref advancePercentage);
                InsertProductList(_lstProdCarniceria, ref advanceFile, ref advancePercentage);
                InsertProductList(_lstProdOrientales, ref advanceFile, ref advancePercentage);
                MessageBox.Show("Se han guardado los productos seleccionados correctamente.", "Productos Guardados", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception)
            {
                MessageBox.Show("Se ha producido un error mientras se guardaba la lista de productos, favor de verificar el formato del archivo.", "Error al guardar", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Splits each line on plain commas with no quote handling, so a comma inside a name shifts
        /// the columns. Columns 0 and 1 go straight to the Products constructor.
        /// </summary>
        private void InsertProductList(string[] lstProd, ref int advanceFile, ref int advancePercentage)
        {
            if (lstProd == null)
                return;
            foreach (var line in lstProd)
            {
                var lineData = line.Split(',');
                try
                {
                    // Both price arguments, and the unit value and net price a sale line is
                    // priced from (no taxes), are parsed from the third column. A line with fewer
                    // than three fields or a non-numeric price throws here and is skipped by the
                    // catch below, so bad lines never stop the rest of the file.
                    var prod = new Products(lineData[0], lineData[1], double.Parse(lineData[2]), double.Parse(lineData[2])) { ValorUnitario = double.Parse(lineData[2]), PrecioNeto = double.Parse(lineData[2]) };
                    // Counts every line that parsed, whether or not the insert below succeeds.
                    advanceFile++;
                    if (_objDbControl.Db.InsertProduct(prod) != 0)
                    {
                        // Recomputed only when InsertProduct returns nonzero; otherwise the
                        // previous value is reported again. Integer division truncates: the 3rd
                        // line of 200 gives 300 / 200 = 1.
                        advancePercentage = (advanceFile * 100) / _totalCountProd;
                    }
                    bgwChargeProducts.ReportProgress(advancePercentage);
                }
                catch(Exception)
                {
                    // A bad line or a failed insert call is dropped, and its later lines still
                    // run.
                    continue;
                }
            }
        }

        /// <summary>
        /// Raised on the UI thread, so the progress bar can be set directly here.
        /// </summary>
        private void bgwChargeProducts_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            pbSaveProducts.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Close raises FormClosing, which sets the dialog result seen by the caller.
        /// </summary>
        private void bgwChargeProducts_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.Enabled = true;
            this.Close();
        }
        
        /// <summary>
        /// Sets OK on every close, so the caller gets the same result whether or not a load ran.
        /// </summary>
        private void PosLoadProducts_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult = DialogResult.OK;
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
        /// All five category boxes start checked, so by default every file is loaded. The worker is
        /// wired to its three handlers and supports progress reporting.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(PosLoadProducts));
            this.radTitleBar1 = new RadTitleBar();
            this.roundRectShapeTitle = new RoundRectShape(this.components);
            this.roundRectShapeForm = new RoundRectShape(this.components);
            this.radTitleBar2 = new RadTitleBar();
            this.roundRectShape1 = new RoundRectShape(this.components);
            this.roundRectShape2 = new RoundRectShape(this.components);
            this.radLabel1 = new RadLabel();
            this.btnOk = new RadButton();
            this.pbSaveProducts = new ProgressBar();
            this.cbProductosOrientales = new RadCheckBox();
            this.cbAbarrotesGravados = new RadCheckBox();
            this.cbCarniceria = new RadCheckBox();
            this.cbGeneral = new RadCheckBox();
            this.cbAbarrotesExentos = new RadCheckBox();
            this.bgwChargeProducts = new BackgroundWorker();
            ((ISupportInitialize)this.radTitleBar1).BeginInit();
            ((ISupportInitialize)this.radTitleBar2).BeginInit();
            ((ISupportInitialize)this.radLabel1).BeginInit();
            ((ISupportInitialize)this.btnOk).BeginInit();
            ((ISupportInitialize)this.cbProductosOrientales).BeginInit();
            ((ISupportInitialize)this.cbAbarrotesGravados).BeginInit();
            ((ISupportInitialize)this.cbCarniceria).BeginInit();
            ((ISupportInitialize)this.cbGeneral).BeginInit();
            ((ISupportInitialize)this.cbAbarrotesExentos).BeginInit();
            this.SuspendLayout();
            // 
            // radTitleBar1
            // 
            this.radTitleBar1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.radTitleBar1.Location = new System.Drawing.Point(1, 1);
            this.radTitleBar1.Name = "radTitleBar1";
            this.radTitleBar1.RootElement.ApplyShapeToControl = true;
            this.radTitleBar1.RootElement.Shape = this.roundRectShapeTitle;
            this.radTitleBar1.Size = new System.Drawing.Size(537, 23);
            this.radTitleBar1.TabIndex = 0;
            this.radTitleBar1.TabStop = false;
            this.radTitleBar1.Text = "Cargar Productos";
            // 
            // roundRectShapeTitle
            // 
            this.roundRectShapeTitle.BottomLeftRounded = false;
            this.roundRectShapeTitle.BottomRightRounded = false;
            // 
            // radTitleBar2
            // 
            this.radTitleBar2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.radTitleBar2.Location = new System.Drawing.Point(1, 7);
            this.radTitleBar2.Name = "radTitleBar2";
            this.radTitleBar2.RootElement.ApplyShapeToControl = true;
            this.radTitleBar2.RootElement.Shape = this.roundRectShape1;
            this.radTitleBar2.Size = new System.Drawing.Size(537, 23);
            this.radTitleBar2.TabIndex = 10;
            this.radTitleBar2.TabStop = false;
            this.radTitleBar2.Text = "Cargar Productos";
            // 
            // roundRectShape1
            // 
            this.roundRectShape1.BottomLeftRounded = false;
            this.roundRectShape1.BottomRightRounded = false;
            // 
            // radLabel1
            // 
            this.radLabel1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.radLabel1.Location = new System.Drawing.Point(15, 38);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(518, 19);
            this.radLabel1.TabIndex = 18;
            this.radLabel1.Text = "¿Desean precargar la lista de productos del sistema? Este proceso puede tardar un" +
                "os minutos.";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.Location = new System.Drawing.Point(417, 242);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(110, 24);
            this.btnOk.TabIndex = 17;
            this.btnOk.Text = "&Aceptar";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // pbSaveProducts
            // 
            this.pbSaveProducts.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pbSaveProducts.Location = new System.Drawing.Point(12, 242);
            this.pbSaveProducts.Name = "pbSaveProducts";
            this.pbSaveProducts.Size = new System.Drawing.Size(388, 23);
            this.pbSaveProducts.Style = ProgressBarStyle.Continuous;
            this.pbSaveProducts.TabIndex = 16;
            // 
            // cbProductosOrientales
            // 
            this.cbProductosOrientales.CheckState = CheckState.Checked;
            this.cbProductosOrientales.Location = new System.Drawing.Point(25, 202);
            this.cbProductosOrientales.Name = "cbProductosOrientales";
            this.cbProductosOrientales.Size = new System.Drawing.Size(124, 18);
            this.cbProductosOrientales.TabIndex = 15;
            this.cbProductosOrientales.Text = "Productos Orientales";
            this.cbProductosOrientales.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // cbAbarrotesGravados
            // 
            this.cbAbarrotesGravados.CheckState = CheckState.Checked;
            this.cbAbarrotesGravados.Location = new System.Drawing.Point(25, 106);
            this.cbAbarrotesGravados.Name = "cbAbarrotesGravados";
            this.cbAbarrotesGravados.Size = new System.Drawing.Size(119, 18);
            this.cbAbarrotesGravados.TabIndex = 14;
            this.cbAbarrotesGravados.Text = "Abarrotes Gravados";
            this.cbAbarrotesGravados.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // cbCarniceria
            // 
            this.cbCarniceria.CheckState = CheckState.Checked;
            this.cbCarniceria.Location = new System.Drawing.Point(25, 138);
            this.cbCarniceria.Name = "cbCarniceria";
            this.cbCarniceria.Size = new System.Drawing.Size(70, 18);
            this.cbCarniceria.TabIndex = 13;
            this.cbCarniceria.Text = "Carnicería";
            this.cbCarniceria.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // cbGeneral
            // 
            this.cbGeneral.CheckState = CheckState.Checked;
            this.cbGeneral.Location = new System.Drawing.Point(25, 170);
            this.cbGeneral.Name = "cbGeneral";
            this.cbGeneral.Size = new System.Drawing.Size(59, 18);
            this.cbGeneral.TabIndex = 12;
            this.cbGeneral.Text = "General";
            this.cbGeneral.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // cbAbarrotesExentos
            // 
            this.cbAbarrotesExentos.CheckState = CheckState.Checked;
            this.cbAbarrotesExentos.Location = new System.Drawing.Point(25, 74);
            this.cbAbarrotesExentos.Name = "cbAbarrotesExentos";
            this.cbAbarrotesExentos.Size = new System.Drawing.Size(111, 18);
            this.cbAbarrotesExentos.TabIndex = 11;
            this.cbAbarrotesExentos.Text = "Abarrotes Exentos";
            this.cbAbarrotesExentos.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // bgwChargeProducts
            // 
            this.bgwChargeProducts.WorkerReportsProgress = true;
            this.bgwChargeProducts.WorkerSupportsCancellation = true;
            this.bgwChargeProducts.DoWork += new DoWorkEventHandler(this.bgwChargeProducts_DoWork);
            this.bgwChargeProducts.ProgressChanged += new ProgressChangedEventHandler(this.bgwChargeProducts_ProgressChanged);
            this.bgwChargeProducts.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgwChargeProducts_RunWorkerCompleted);
            // 
            // PosLoadProducts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(539, 272);
            this.Controls.Add(this.radTitleBar2);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.pbSaveProducts);
            this.Controls.Add(this.cbProductosOrientales);
            this.Controls.Add(this.cbAbarrotesGravados);
            this.Controls.Add(this.cbCarniceria);
            this.Controls.Add(this.cbGeneral);
            this.Controls.Add(this.cbAbarrotesExentos);
            this.Controls.Add(this.radTitleBar1);
            this.Icon = ((System.Drawing.Icon)(componentResourceManager.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(539, 272);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(539, 272);
            this.Name = "PosLoadProducts";
            this.Shape = this.roundRectShapeForm;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Cargar Productos";
            this.FormClosing += new FormClosingEventHandler(this.PosLoadProducts_FormClosing);
            ((ISupportInitialize)this.radTitleBar1).EndInit();
            ((ISupportInitialize)this.radTitleBar2).EndInit();
            ((ISupportInitialize)this.radLabel1).EndInit();
            ((ISupportInitialize)this.btnOk).EndInit();
            ((ISupportInitialize)this.cbProductosOrientales).EndInit();
            ((ISupportInitialize)this.cbAbarrotesGravados).EndInit();
            ((ISupportInitialize)this.cbCarniceria).EndInit();
            ((ISupportInitialize)this.cbGeneral).EndInit();
            ((ISupportInitialize)this.cbAbarrotesExentos).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
