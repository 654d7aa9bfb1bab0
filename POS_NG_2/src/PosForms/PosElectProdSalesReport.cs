/*
 * A form that asks a web service for the transactions of one client, store and POS over a chosen
 * date range and shows them in a read-only grid. The constructor points the service at the URL
 * held by the database-control object and sets a default range. Each report click calls the
 * service and binds the result. Only after a click that fully succeeds are the columns labelled
 * and formatted, and the export button revealed. Exporting writes the grid as a CSV file in the
 * user's Documents folder and then asks the shell to open it.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls.UI.Export;
using POS_NG_2.DBManage;
using POS_NG_2.WS_Rendalia;

namespace POS_NG_2.PosForms
{
    public class PosElectProdSalesReport : Telerik.WinControls.UI.ShapedForm
    {
        /// <summary>
        /// Supplies the service URL and the client, store and POS ids sent with every report
        /// request.
        /// </summary>
        private readonly dbControl _objDbControl;
        private Service objWsTM;
        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadTitleBar radTitleBar1;
        private Telerik.WinControls.RoundRectShape roundRectShapeForm;
        private Telerik.WinControls.RoundRectShape roundRectShapeTitle;
        private Telerik.WinControls.UI.RadGridView gvElectProdReport;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadDateTimePicker dtFinalDate;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadButton btnGenerateReport;
        private Telerik.WinControls.UI.RadDateTimePicker dtInitialDate;
        private System.Windows.Forms.Button btnExport;
        /// <summary>
        /// Stays true until one report has run through all column settings without throwing, so a
        /// failure partway leaves it true and the next successful report applies the settings
        /// again.
        /// </summary>
        private bool _loadGrid = true;

        /// <summary>
        /// InitializeComponent runs first, so the picker values it sets are replaced by the default
        /// range below. The 30000 ms timeout means a request waits up to 30 seconds.
        /// </summary>
        public PosElectProdSalesReport(dbControl objDbControl)
        {
            _objDbControl = objDbControl;
            InitializeComponent();

            objWsTM = new Service();
            objWsTM.Url = _objDbControl.Chann5Url;
            objWsTM.Timeout = 30000;

            // Defaults to midnight of the previous day through midnight of today, so a form opened
            // on any day covers that day and the one before.
            dtInitialDate.Value = DateTime.Now.Date.AddDays(-1);
            dtFinalDate.Value = DateTime.Now.Date;
        }

        private void btnGenerateReport_Click(object sender, EventArgs e)
        {
            try
            {               
                // Both dates are sent as eight digits, year then month then day, so only the day
                // part of each picker matters. The ids are sent as strings, and the last argument
                // is always empty here.
                var objVirtualProdTransactions = objWsTM.GetTransactionFromPeriod(dtInitialDate.Value.ToString("yyyyMMdd"), dtFinalDate.Value.ToString("yyyyMMdd"), _objDbControl.Chann5ClientId.ToString(), _objDbControl.Chann5StoreId.ToString(), _objDbControl.Chann5PosId.ToString(), string.Empty);
                gvElectProdReport.DataSource = objVirtualProdTransactions;

                // Column settings are applied by position, so they assume the service result keeps
                // the same field order with at least 21 columns (indexes 0 to 20). A shorter
                // result makes the indexer throw, and the catch below tells the user, so the grid
                // shows data without headings and the export button stays hidden.
                if (_loadGrid)
                {
                    // Configuración del Grid 
                    gvElectProdReport.Columns[0].Width = 100;
                    gvElectProdReport.Columns[0].HeaderText = "ID Transacción";
                    gvElectProdReport.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                    gvElectProdReport.Columns[1].Width = 100;
                    gvElectProdReport.Columns[1].HeaderText = "ID Cliente";
                    gvElectProdReport.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                    gvElectProdReport.Columns[2].Width = 100;
                    gvElectProdReport.Columns[2].HeaderText = "ID POS";
                    gvElectProdReport.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                   
                    gvElectProdReport.Columns[3].Width = 200;
                    gvElectProdReport.Columns[3].HeaderText = "Fecha de Transacción";
                    gvElectProdReport.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    
                    gvElectProdReport.Columns[4].Width = 200;
                    gvElectProdReport.Columns[4].HeaderText = "Producto";

                    gvElectProdReport.Columns[5].Width = 150;
                    gvElectProdReport.Columns[5].HeaderText = "Proveedor";

                    gvElectProdReport.Columns[6].Width = 100;
                    gvElectProdReport.Columns[6].HeaderText = "Importe ($)";
                    // "${0:f}" prefixes a dollar sign and prints fixed-point with the current
                    // culture's default decimal digits; where that is two, 12.5 shows as $12.50.
                    gvElectProdReport.Columns[6].FormatString = "${0:f}";
                    gvElectProdReport.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleRight;

                    gvElectProdReport.Columns[7].Width = 100;
                    gvElectProdReport.Columns[7].HeaderText = "Total ($)";
                    gvElectProdReport.Columns[7].FormatString = "${0:f}";
                    gvElectProdReport.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleRight;

                    gvElectProdReport.Columns[8].Width = 230;
                    gvElectProdReport.Columns[8].HeaderText = "Folio de Autorización";
                    gvElectProdReport.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                    gvElectProdReport.Columns[9].Width = 100;
                    gvElectProdReport.Columns[9].HeaderText = "Código de Respuesta";
                    gvElectProdReport.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                    gvElectProdReport.Columns[10].Width = 400;
                    gvElectProdReport.Columns[10].HeaderText = "Mensaje de Respuesta";

                    gvElectProdReport.Columns[11].Width = 100;
                    gvElectProdReport.Columns[11].HeaderText = "ID Transacción POS";

                    gvElectProdReport.Columns[12].Width = 150;
                    gvElectProdReport.Columns[12].HeaderText = "Referncia 1";
                    gvElectProdReport.Columns[12].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                    gvElectProdReport.Columns[13].Width = 100;
                    gvElectProdReport.Columns[13].HeaderText = "Estableciemiento";
                    gvElectProdReport.Columns[13].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                    // Columnas ocultas
                    gvElectProdReport.Columns[14].IsVisible = false;
                    // Indexes 14, 15, 19 and 20 stay bound, but are never shown.
                    gvElectProdReport.Columns[15].IsVisible  = false;

                    gvElectProdReport.Columns[16].Width = 180;
                    gvElectProdReport.Columns[16].HeaderText = "Nombre Cajero";

                    gvElectProdReport.Columns[17].Width = 150;
                    gvElectProdReport.Columns[17].HeaderText = "Apellido Cajero";

                    gvElectProdReport.Columns[18].Width = 100;
                    gvElectProdReport.Columns[18].HeaderText = "Comisión ($)";
                    gvElectProdReport.Columns[18].FormatString = "${0:f}";
                    gvElectProdReport.Columns[18].TextAlignment = System.Drawing.ContentAlignment.MiddleRight;

                    // Columnas ocultas
                    gvElectProdReport.Columns[19].IsVisible = false;
                    gvElectProdReport.Columns[20].IsVisible = false;

                    _loadGrid = false; // Variable para que el grid no cree cada vez que se genera el reporte columnas nuevas
                }

                // Mostrar Boton para exportar datos del grid
                btnExport.Visible = true;
            }
            catch (Exception ex)
            {
                // Every failure, including a timeout after 30 seconds, is told here, and the grid
                // keeps its previous contents.
                MessageBox.Show("No fue posible obtener el reporte: " + ex.Message);
            }           
        }
        
        /// <summary>
        /// KeyPreview is set in InitializeComponent, so the form sees this key before the focused
        /// control, and Escape closes it from anywhere on the form.
        /// </summary>
        private void PosElectProdSalesReport_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void gvElectProdReport_Click(object sender, EventArgs e)
        {

        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Set only once RunExport returns, so the catch can tell an export failure from a
            // failure while opening the file.
            bool exportado = false;
            try
            {
                // Encoding.Unicode writes UTF-16 little-endian, so accented headings such as
                // "Transacción" keep their characters.
                var exportCsv = new ExportToCSV(gvElectProdReport) {Encoding = Encoding.Unicode};
                    
                var pathReportes = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                // The name begins with a backslash so that appending it to the Documents path
                // gives a full file path. The dates are read from the pickers at export time, as
                // day_month_year, so changing the pickers after generating a report changes the
                // name but not the exported rows.
                var filename = "\\Reporte_de_Ventas_Prod_Electronicos_del_ " + Convert.ToDateTime(dtInitialDate.Value).ToString("dd_MM_yyyy") + "_al_" + Convert.ToDateTime(dtFinalDate.Value).ToString("dd_MM_yyyy") + ".csv";

                exportCsv.RunExport(pathReportes + filename);
                exportado = true;
                MessageBox.Show("El archivo fue exportado exitosamente!");

                // Ejecutar proceso para abrir el archivo exportado
                using (var process = new System.Diagnostics.Process())
                {
                    // Asks for the opened program's window to start maximized.
                    process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized;
                    process.StartInfo.WorkingDirectory = pathReportes;
                    // Starting the .csv file path opens it in whatever program the shell associates
                    // with that extension. If no program is associated, the error is not told below,
                    // since the success message has already been shown.
                    process.StartInfo.FileName = pathReportes + filename;
                    process.Start();
                }
            }
            catch (Exception ex)
            {
                // A failed export is told. Opening the written file is left to the shell, and a
                // failure there, after the success message, is not.
                if (!exportado)
                {
                    MessageBox.Show("No fue posible exportar el archivo: " + ex.Message);
                }
            }       
        }

        /// <summary>
        /// components owns the two round shapes created with it in InitializeComponent; disposing
        /// it releases them along with the form's other resources.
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
        /// Builds the form's layout. The grid is read-only with a search row and no editing,
        /// reordering or context menus, and the export button starts hidden until a report
        /// succeeds.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(PosElectProdSalesReport));
            this.radTitleBar1 = new Telerik.WinControls.UI.RadTitleBar();
            this.roundRectShapeTitle = new Telerik.WinControls.RoundRectShape(this.components);
            this.roundRectShapeForm = new Telerik.WinControls.RoundRectShape(this.components);
            this.gvElectProdReport = new Telerik.WinControls.UI.RadGridView();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.dtFinalDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.btnGenerateReport = new Telerik.WinControls.UI.RadButton();
            this.dtInitialDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.btnExport = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.radTitleBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvElectProdReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvElectProdReport.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinalDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGenerateReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInitialDate)).BeginInit();
            this.SuspendLayout();
            // 
            // radTitleBar1
            // 
            this.radTitleBar1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.radTitleBar1.Location = new System.Drawing.Point(1, 1);
            this.radTitleBar1.Name = "radTitleBar1";
            this.radTitleBar1.RootElement.ApplyShapeToControl = true;
            this.radTitleBar1.RootElement.Shape = this.roundRectShapeTitle;
            this.radTitleBar1.Size = new System.Drawing.Size(910, 23);
            this.radTitleBar1.TabIndex = 0;
            this.radTitleBar1.TabStop = false;
            this.radTitleBar1.Text = "Reporte Venta - Productos Virtuales";
            // 
            // roundRectShapeTitle
            // 
            this.roundRectShapeTitle.BottomLeftRounded = false;
            this.roundRectShapeTitle.BottomRightRounded = false;
            // 
            // gvElectProdReport
            // 
            this.gvElectProdReport.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gvElectProdReport.EnableCustomFiltering = true;
            this.gvElectProdReport.Location = new System.Drawing.Point(12, 74);
            this.gvElectProdReport.MasterTemplate.AllowAddNewRow = false;
            this.gvElectProdReport.MasterTemplate.AllowCellContextMenu = false;
            this.gvElectProdReport.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.gvElectProdReport.MasterTemplate.AllowColumnReorder = false;
            this.gvElectProdReport.MasterTemplate.AllowDeleteRow = false;
            this.gvElectProdReport.MasterTemplate.AllowDragToGroup = false;
            this.gvElectProdReport.MasterTemplate.AllowEditRow = false;
            this.gvElectProdReport.MasterTemplate.AllowRowResize = false;
            this.gvElectProdReport.MasterTemplate.AllowSearchRow = true;
            this.gvElectProdReport.MasterTemplate.EnableCustomFiltering = true;
            this.gvElectProdReport.MasterTemplate.HorizontalScrollState = Telerik.WinControls.UI.ScrollState.AlwaysShow;
            this.gvElectProdReport.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gvElectProdReport.Name = "gvElectProdReport";
            this.gvElectProdReport.ReadOnly = true;
            this.gvElectProdReport.Size = new System.Drawing.Size(888, 490);
            this.gvElectProdReport.TabIndex = 1;
            this.gvElectProdReport.Click += new EventHandler(this.gvElectProdReport_Click);
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(216, 38);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(61, 18);
            this.radLabel3.TabIndex = 8;
            this.radLabel3.Text = "Fecha Final";
            // 
            // dtFinalDate
            // 
            this.dtFinalDate.Format = DateTimePickerFormat.Short;
            this.dtFinalDate.Location = new System.Drawing.Point(283, 37);
            this.dtFinalDate.Name = "dtFinalDate";
            this.dtFinalDate.Size = new System.Drawing.Size(108, 20);
            this.dtFinalDate.TabIndex = 6;
            this.dtFinalDate.TabStop = false;
            this.dtFinalDate.Text = "04/12/2014";
            this.dtFinalDate.Value = new DateTime(2014, 12, 4, 0, 0, 0, 0);
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(15, 37);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(67, 18);
            this.radLabel2.TabIndex = 7;
            this.radLabel2.Text = "Fecha Inicial";
            // 
            // btnGenerateReport
            // 
            this.btnGenerateReport.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnGenerateReport.Location = new System.Drawing.Point(418, 33);
            this.btnGenerateReport.Name = "btnGenerateReport";
            this.btnGenerateReport.Size = new System.Drawing.Size(162, 24);
            this.btnGenerateReport.TabIndex = 9;
            this.btnGenerateReport.Text = "&Generar Reporte";
            this.btnGenerateReport.Click += new EventHandler(this.btnGenerateReport_Click);
            // 
            // dtInitialDate
            // 
            this.dtInitialDate.Format = DateTimePickerFormat.Short;
            this.dtInitialDate.Location = new System.Drawing.Point(88, 36);
            this.dtInitialDate.Name = "dtInitialDate";
            this.dtInitialDate.Size = new System.Drawing.Size(108, 20);
            this.dtInitialDate.TabIndex = 5;
            this.dtInitialDate.TabStop = false;
            this.dtInitialDate.Text = "04/12/2014";
            this.dtInitialDate.Value = new DateTime(2014, 12, 4, 0, 0, 0, 0);
            // 
            // btnExport
            // 
            this.btnExport.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnExport.BackgroundImage");
            this.btnExport.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnExport.ImageIndex = 0;
            this.btnExport.Location = new System.Drawing.Point(861, 36);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(39, 30);
            this.btnExport.TabIndex = 10;
            this.btnExport.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Visible = false;
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            // 
            // PosElectProdSalesReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(912, 590);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.dtFinalDate);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.btnGenerateReport);
            this.Controls.Add(this.dtInitialDate);
            this.Controls.Add(this.gvElectProdReport);
            this.Controls.Add(this.radTitleBar1);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.Name = "PosElectProdSalesReport";
            this.Shape = this.roundRectShapeForm;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Reporte Venta - Productos Electrónicos";
            this.KeyUp += new KeyEventHandler(this.PosElectProdSalesReport_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.radTitleBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvElectProdReport.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvElectProdReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinalDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGenerateReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInitialDate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
