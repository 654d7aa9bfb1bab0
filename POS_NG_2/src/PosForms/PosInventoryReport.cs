/*
 * Lets the user search the inventory and change per-product reorder alerts before saving them. The
 * DataTable that Load binds to the grid is shared state for the other handlers. The filter handler
 * only narrows that table's DefaultView, and Aceptar reads that table's Rows to build the list it
 * saves. Load must therefore have bound the table before either handler can work. Cancelar and
 * Escape close the form without touching the database.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using POS_NG_2.DBManage;
using POS_NG_2.GenericClass;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace POS_NG_2.PosForms
{
    /// <summary>
    /// Inventory grid with a search box. Only the alert columns are editable, and Aceptar writes
    /// the loaded rows back.
    /// </summary>
    public class PosInventoryReport : Telerik.WinControls.UI.ShapedForm
    {
        /// <summary>
        /// Supplied by the caller and never reassigned. Its Db member both loads the grid and saves
        /// the alerts.
        /// </summary>
        readonly dbControl _objDbControl;

        private IContainer components;
        private RadTitleBar radTitleBar1;
        private RoundRectShape roundRectShapeForm;
        private RoundRectShape roundRectShapeTitle;
        private RadTextBox tbReportFilter;
        private RadGridView gvInventoryReport;
        private RadButton btnCancel;
        private RadButton btnOk;
        private RadLabel radLabel1;

        /// <summary>
        /// Constructor con parametros de la clase
        /// </summary>
        /// <param name="objDbControl"></param>
        public PosInventoryReport(dbControl objDbControl)
        {
            _objDbControl = objDbControl;
            InitializeComponent();
        }

        /// <summary>
        /// Event handler del Load del Formulario
        /// </summary>
        private void PosInventoryReport_Load(object sender, EventArgs e)
        {
            // Any exception from the query or a column lookup is caught and dropped. A missing
            // column stops the settings after it from being applied, but the form still opens.
            try
            {
                //Fill List with Products Inventory
                gvInventoryReport.DataSource = _objDbControl.Db.GetListProductsInventoryReport(string.Empty, true);
                gvInventoryReport.Columns["BarCode"].HeaderText = "Código";
                gvInventoryReport.Columns["BarCode"].Width = 150;
                gvInventoryReport.Columns["BarCode"].ReadOnly = true;
                gvInventoryReport.Columns["ProductName"].HeaderText = "Descripción del Producto";
                gvInventoryReport.Columns["ProductName"].Width = 300;
                gvInventoryReport.Columns["ProductName"].ReadOnly = true;
                gvInventoryReport.Columns["QtyStored"].HeaderText = "Inventario";
                gvInventoryReport.Columns["QtyStored"].ReadOnly = true;
                gvInventoryReport.Columns["QtyStored"].Width = 70;
                gvInventoryReport.Columns["ReorderAlert"].HeaderText = "Alerta";
                gvInventoryReport.Columns["ReorderAlert"].Width = 50;
                gvInventoryReport.Columns["ProductQtyAlert"].HeaderText = "Cantidad - Alerta";
                gvInventoryReport.Columns["ProductQtyAlert"].Width = 100;
                gvInventoryReport.Columns["ProductQtyAlert"].TextAlignment = ContentAlignment.MiddleLeft;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Event handler del TexBox que Filtra para Buscar.
        /// </summary>
        private void tbReportFilter_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke filters the rows loaded at start by name or barcode, as the query
            // does, so grid edits made before the filter changes are kept for Aceptar. Brackets,
            // wildcards and quotes in the text are matched as they are.
            var productos = (DataTable)gvInventoryReport.DataSource;
            // A search for 50% becomes 50[%], which gives the filter "ProductName LIKE '%50[%]%'
            // OR BarCode LIKE '%50[%]%'". A search for O'Neil becomes O''Neil. An empty box gives
            // '%%', which keeps every row.
            string texto = Regex.Replace(tbReportFilter.Text, @"[\[\]*%]", "[$0]").Replace("'", "''");
            productos.DefaultView.RowFilter = string.Format("ProductName LIKE '%{0}%' OR BarCode LIKE '%{0}%'", texto);
            gvInventoryReport.DataSource = productos;
        }

        /// <summary>
        /// Protected override void Dispose method
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Event handler del boton btnOk
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid is bound to GetListProductsInventoryReport's DataTable; each row becomes
                // the Products the save reads. Every loaded row is saved, shown by the current
                // filter or not. If saving throws, the user is told and the form stays open with
                // the edits.
                var listProd = ((DataTable)gvInventoryReport.DataSource).Rows.Cast<DataRow>().Select(r => new Products { BarCode = r["BarCode"].ToString(), ReorderAlert = Convert.ToBoolean(r["ReorderAlert"]), ProductQtyAlert = Convert.ToDouble(r["ProductQtyAlert"]) }).ToList();
                // A row with ReorderAlert true and ProductQtyAlert 3 becomes a Products with
                // ReorderAlert = true and ProductQtyAlert = 3.0, and its BarCode is copied as
                // text. The whole list is built before UpdateInventoryAlarm is called. A cell that
                // Convert rejects, such as DBNull, therefore throws into the catch before any
                // write is attempted.
                _objDbControl.Db.UpdateInventoryAlarm(listProd);
            }
            catch (Exception ex)
            {
                MessageBox.Show("No fue posible guardar las alertas: " + ex.Message);
                return;
            }

            Close();
        }

        /// <summary>
        /// Event handler del boton btnCancel y cierra el formulario.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // UpdateInventoryAlarm is never called on this path, so edits made in the grid are
            // dropped.
            Close();
        }

        /// <summary>
        /// Event handler del evento KeyUp cierra formulario.
        /// </summary>
        private void PosInventoryReport_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview lets Escape close the form from any focused control, with the same effect
            // as Cancelar.
            if (e.KeyData == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// AllowAddNewRow and AllowDeleteRow are off. This keeps the rows equal to those Load
        /// fetched, which are exactly the rows Aceptar sends.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PosInventoryReport));
            radTitleBar1 = new RadTitleBar();
            roundRectShapeTitle = new RoundRectShape(components);
            roundRectShapeForm = new RoundRectShape(components);
            tbReportFilter = new RadTextBox();
            gvInventoryReport = new RadGridView();
            btnCancel = new RadButton();
            btnOk = new RadButton();
            radLabel1 = new RadLabel();
            ((ISupportInitialize)radTitleBar1).BeginInit();
            ((ISupportInitialize)tbReportFilter).BeginInit();
            ((ISupportInitialize)gvInventoryReport).BeginInit();
            ((ISupportInitialize)gvInventoryReport.MasterTemplate).BeginInit();
            ((ISupportInitialize)btnCancel).BeginInit();
            ((ISupportInitialize)btnOk).BeginInit();
            ((ISupportInitialize)radLabel1).BeginInit();
            SuspendLayout();
            // 
            // radTitleBar1
            // 
            radTitleBar1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            radTitleBar1.Location = new Point(1, 1);
            radTitleBar1.Name = "radTitleBar1";
            radTitleBar1.RootElement.ApplyShapeToControl = true;
            radTitleBar1.RootElement.Shape = roundRectShapeTitle;
            radTitleBar1.Size = new Size(732, 23);
            radTitleBar1.TabIndex = 0;
            radTitleBar1.TabStop = false;
            radTitleBar1.Text = "Reporte de Inventario";
            // 
            // roundRectShapeTitle
            // 
            roundRectShapeTitle.BottomLeftRounded = false;
            roundRectShapeTitle.BottomRightRounded = false;
            // 
            // tbReportFilter
            // 
            tbReportFilter.Anchor = AnchorStyles.Top;
            tbReportFilter.Location = new Point(64, 30);
            tbReportFilter.Name = "tbReportFilter";
            tbReportFilter.Size = new Size(651, 20);
            tbReportFilter.TabIndex = 0;
            tbReportFilter.TextChanged += new EventHandler(tbReportFilter_TextChanged);
            // 
            // gvInventoryReport
            // 
            gvInventoryReport.AllowDrop = true;
            gvInventoryReport.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gvInventoryReport.Location = new Point(19, 56);
            gvInventoryReport.MasterTemplate.AllowAddNewRow = false;
            gvInventoryReport.MasterTemplate.AllowCellContextMenu = false;
            gvInventoryReport.MasterTemplate.AllowColumnChooser = false;
            gvInventoryReport.MasterTemplate.AllowColumnHeaderContextMenu = false;
            gvInventoryReport.MasterTemplate.AllowColumnReorder = false;
            gvInventoryReport.MasterTemplate.AllowColumnResize = false;
            gvInventoryReport.MasterTemplate.AllowDeleteRow = false;
            gvInventoryReport.MasterTemplate.AllowDragToGroup = false;
            gvInventoryReport.MasterTemplate.AllowRowReorder = true;
            gvInventoryReport.MasterTemplate.AllowRowResize = false;
            gvInventoryReport.MasterTemplate.AllowSearchRow = true;
            gvInventoryReport.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            gvInventoryReport.Name = "gvInventoryReport";
            gvInventoryReport.Size = new Size(696, 381);
            gvInventoryReport.TabIndex = 1;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.Location = new Point(605, 443);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(110, 24);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "&Cancelar";
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // btnOk
            // 
            btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOk.Location = new Point(489, 443);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(110, 24);
            btnOk.TabIndex = 2;
            btnOk.Text = "&Aceptar";
            btnOk.Click += new EventHandler(btnOk_Click);
            // 
            // radLabel1
            // 
            radLabel1.Anchor = AnchorStyles.Top;
            radLabel1.Location = new Point(19, 30);
            radLabel1.Name = "radLabel1";
            radLabel1.Size = new Size(39, 18);
            radLabel1.TabIndex = 1;
            radLabel1.Text = "Buscar";
            // 
            // PosInventoryReport
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(734, 479);
            Controls.Add(radLabel1);
            Controls.Add(btnOk);
            Controls.Add(gvInventoryReport);
            Controls.Add(tbReportFilter);
            Controls.Add(radTitleBar1);
            Controls.Add(btnCancel);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MinimizeBox = false;
            Name = "PosInventoryReport";
            Shape = roundRectShapeForm;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Reporte de Inventario";
            Load += new EventHandler(PosInventoryReport_Load);
            KeyUp += new KeyEventHandler(PosInventoryReport_KeyUp);
            ((ISupportInitialize)radTitleBar1).EndInit();
            ((ISupportInitialize)tbReportFilter).EndInit();
            ((ISupportInitialize)gvInventoryReport.MasterTemplate).EndInit();
            ((ISupportInitialize)gvInventoryReport).EndInit();
            ((ISupportInitialize)btnCancel).EndInit();
            ((ISupportInitialize)btnOk).EndInit();
            ((ISupportInitialize)radLabel1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
