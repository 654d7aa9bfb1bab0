/*
 * Shows a window listing the products handed to the constructor, one row each with name, alert
 * quantity and stored quantity. The list is only kept by the constructor, and the Load handler
 * turns it into list view rows. Aceptar or Escape close the window without changing anything.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using POS_NG_2.GenericClass;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace POS_NG_2.PosForms
{
    public class PosInventoryAlert : Telerik.WinControls.UI.ShapedForm
    {
        /// <summary>
        /// Set once in the constructor and read only by the Load handler. An empty list leaves the
        /// view empty, and a null list makes the foreach throw when the form loads.
        /// </summary>
        private List<Products> lstProductsAlert;

        private IContainer components;
        private RadTitleBar radTitleBar1;
        private RoundRectShape roundRectShapeTitle;
        private RadLabel radLabel1;
        private RadListView lstvAlertProducts;
        private RadButton btnOk;

        public PosInventoryAlert(List<Products> lstProd)
        {
            InitializeComponent();
            lstProductsAlert = lstProd;
        }

        /// <summary>
        /// Event handler del Load Form.
        /// dsc: Fill List apartir de los Productos recibidos.
        /// </summary>
        private void PosInventoryAlert_Load(object sender, EventArgs e)
        {
            // Perform setup when the form is launched

            lstvAlertProducts.Items.Clear();

            foreach (Products product in lstProductsAlert)
            {
                // The three values must stay in the order of the columns added in
                // InitializeComponent. The "f" format prints fixed-point with the culture's
                // default decimals, so a ProductQtyAlert of 5 shows as " 5.00" under a culture
                // with two decimals and a dot separator.
                lstvAlertProducts.Items.Add(new object[]
                                            {
                                                product.ProductName,
                                                String.Format(" {0:f}", product.ProductQtyAlert),
                                                String.Format(" {0:f}", product.QtyStored)
                                            });
            }
        }

        /// <summary>
        /// Event handler del evento KeyUp
        /// </summary>
        private void PosInventoryAlert_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so the form gets KeyUp even while the list
            // view or button has focus.
            if (e.KeyData == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Event handler del boton btnOk y Cierra el Formulario
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }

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
            components = new Container();
            ListViewDetailColumn listViewDetailColumn1 = new ListViewDetailColumn("Column 0", "Producto");
            ListViewDetailColumn listViewDetailColumn2 = new ListViewDetailColumn("Column 1", "Minimo en Inventario");
            ListViewDetailColumn listViewDetailColumn3 = new ListViewDetailColumn("Column 2", "Cant. Inventario");
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PosInventoryAlert));
            radTitleBar1 = new RadTitleBar();
            roundRectShapeTitle = new RoundRectShape(components);
            radLabel1 = new RadLabel();
            lstvAlertProducts = new RadListView();
            btnOk = new RadButton();
            ((ISupportInitialize)radTitleBar1).BeginInit();
            ((ISupportInitialize)radLabel1).BeginInit();
            ((ISupportInitialize)lstvAlertProducts).BeginInit();
            ((ISupportInitialize)btnOk).BeginInit();
            SuspendLayout();
            // 
            // radTitleBar1
            // 
            radTitleBar1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            radTitleBar1.Location = new Point(1, 1);
            radTitleBar1.Name = "radTitleBar1";
            radTitleBar1.RootElement.ApplyShapeToControl = true;
            radTitleBar1.RootElement.Shape = roundRectShapeTitle;
            radTitleBar1.Size = new Size(468, 23);
            radTitleBar1.TabIndex = 0;
            radTitleBar1.TabStop = false;
            radTitleBar1.Text = "Alerta de Inventario";
            // 
            // roundRectShapeTitle
            // 
            roundRectShapeTitle.BottomLeftRounded = false;
            roundRectShapeTitle.BottomRightRounded = false;
            // 
            // radLabel1
            // 
            radLabel1.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            radLabel1.Location = new Point(10, 30);
            radLabel1.Name = "radLabel1";
            radLabel1.Size = new Size(450, 19);
            radLabel1.TabIndex = 1;
            radLabel1.Text = "Los siguientes productos estan por debajo de la cantidad minima designada:";
            radLabel1.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // lstvAlertProducts
            // 
            listViewDetailColumn1.HeaderText = "Producto";
            listViewDetailColumn2.HeaderText = "Minimo en Inventario";
            listViewDetailColumn2.Width = 115F;
            listViewDetailColumn3.HeaderText = "Cant. Inventario";
            listViewDetailColumn3.Width = 100F;
            lstvAlertProducts.Columns.AddRange(new ListViewDetailColumn[]
                                               {
                                                   listViewDetailColumn1,
                                                   listViewDetailColumn2,
                                                   listViewDetailColumn3
                                               });
            lstvAlertProducts.ItemSpacing = -1;
            lstvAlertProducts.Location = new Point(14, 55);
            lstvAlertProducts.Name = "lstvAlertProducts";
            lstvAlertProducts.Size = new Size(442, 202);
            lstvAlertProducts.TabIndex = 1;
            lstvAlertProducts.Text = "radListView1";
            lstvAlertProducts.ViewType = ListViewType.DetailsView;
            // 
            // btnOk
            // 
            btnOk.Location = new Point(346, 263);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(110, 24);
            btnOk.TabIndex = 0;
            btnOk.Text = "&Aceptar";
            btnOk.Click += new EventHandler(btnOk_Click);
            // 
            // PosInventoryAlert
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.LightCoral;
            ClientSize = new Size(470, 298);
            Controls.Add(btnOk);
            Controls.Add(lstvAlertProducts);
            Controls.Add(radLabel1);
            Controls.Add(radTitleBar1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "PosInventoryAlert";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Alerta de Inventario";
            Load += new EventHandler(PosInventoryAlert_Load);
            KeyUp += new KeyEventHandler(PosInventoryAlert_KeyUp);
            ((ISupportInitialize)radTitleBar1).EndInit();
            ((ISupportInitialize)radLabel1).EndInit();
            ((ISupportInitialize)lstvAlertProducts).EndInit();
            ((ISupportInitialize)btnOk).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
