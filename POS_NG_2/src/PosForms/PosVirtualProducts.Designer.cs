namespace POS_NG_2.PosForms
{
    partial class PosVirtualProducts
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PosVirtualProducts));
            this.radTitleBar1 = new Telerik.WinControls.UI.RadTitleBar();
            this.roundRectShapeTitle = new Telerik.WinControls.RoundRectShape(this.components);
            this.acbProductsFilter = new Telerik.WinControls.UI.RadAutoCompleteBox();
            this.lstCtrlProducts = new Telerik.WinControls.UI.RadListControl();
            this.btnProd01 = new Telerik.WinControls.UI.RadButton();
            this.btnProd02 = new Telerik.WinControls.UI.RadButton();
            this.btnProd03 = new Telerik.WinControls.UI.RadButton();
            this.btnProd04 = new Telerik.WinControls.UI.RadButton();
            this.btnProd05 = new Telerik.WinControls.UI.RadButton();
            this.btnProd06 = new Telerik.WinControls.UI.RadButton();
            this.btnProd07 = new Telerik.WinControls.UI.RadButton();
            this.btnProd08 = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radTitleBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.acbProductsFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstCtrlProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnProd01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnProd02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnProd03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnProd04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnProd05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnProd06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnProd07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnProd08)).BeginInit();
            this.SuspendLayout();
            // 
            // radTitleBar1
            // 
            this.radTitleBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radTitleBar1.Location = new System.Drawing.Point(1, 1);
            this.radTitleBar1.Name = "radTitleBar1";
            this.radTitleBar1.RootElement.ApplyShapeToControl = true;
            this.radTitleBar1.RootElement.Shape = this.roundRectShapeTitle;
            this.radTitleBar1.Size = new System.Drawing.Size(627, 23);
            this.radTitleBar1.TabIndex = 0;
            this.radTitleBar1.TabStop = false;
            this.radTitleBar1.Text = "Productos Virtuales";
            // 
            // roundRectShapeTitle
            // 
            this.roundRectShapeTitle.BottomLeftRounded = false;
            this.roundRectShapeTitle.BottomRightRounded = false;
            // 
            // acbProductsFilter
            // 
            this.acbProductsFilter.Location = new System.Drawing.Point(13, 30);
            this.acbProductsFilter.Name = "acbProductsFilter";
            this.acbProductsFilter.Size = new System.Drawing.Size(217, 26);
            this.acbProductsFilter.TabIndex = 0;
            this.acbProductsFilter.TextChanged += new System.EventHandler(this.acbProductsFilter_TextChanged);
            this.acbProductsFilter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.acbProductsFilter_KeyPress);
            // 
            // lstCtrlProducts
            // 
            this.lstCtrlProducts.Location = new System.Drawing.Point(13, 62);
            this.lstCtrlProducts.Name = "lstCtrlProducts";
            this.lstCtrlProducts.Size = new System.Drawing.Size(217, 308);
            this.lstCtrlProducts.TabIndex = 1;
            this.lstCtrlProducts.Text = "radListControl1";
            this.lstCtrlProducts.DoubleClick += new System.EventHandler(this.lstCtrlProducts_DoubleClick);
            this.lstCtrlProducts.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lstCtrlProducts_KeyPress);
            // 
            // btnProd01
            // 
            this.btnProd01.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnProd01.Location = new System.Drawing.Point(239, 62);
            this.btnProd01.Name = "btnProd01";
            this.btnProd01.Size = new System.Drawing.Size(185, 73);
            this.btnProd01.TabIndex = 2;
            this.btnProd01.Visible = false;
            this.btnProd01.Click += new System.EventHandler(this.btnProd_Click);
            // 
            // btnProd02
            // 
            this.btnProd02.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnProd02.Location = new System.Drawing.Point(430, 62);
            this.btnProd02.Name = "btnProd02";
            this.btnProd02.Size = new System.Drawing.Size(185, 73);
            this.btnProd02.TabIndex = 3;
            this.btnProd02.Visible = false;
            this.btnProd02.Click += new System.EventHandler(this.btnProd_Click);
            // 
            // btnProd03
            // 
            this.btnProd03.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnProd03.Location = new System.Drawing.Point(239, 141);
            this.btnProd03.Name = "btnProd03";
            this.btnProd03.Size = new System.Drawing.Size(185, 73);
            this.btnProd03.TabIndex = 4;
            this.btnProd03.Visible = false;
            this.btnProd03.Click += new System.EventHandler(this.btnProd_Click);
            // 
            // btnProd04
            // 
            this.btnProd04.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnProd04.Location = new System.Drawing.Point(430, 141);
            this.btnProd04.Name = "btnProd04";
            this.btnProd04.Size = new System.Drawing.Size(185, 73);
            this.btnProd04.TabIndex = 5;
            this.btnProd04.Visible = false;
            this.btnProd04.Click += new System.EventHandler(this.btnProd_Click);
            // 
            // btnProd05
            // 
            this.btnProd05.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnProd05.Location = new System.Drawing.Point(239, 220);
            this.btnProd05.Name = "btnProd05";
            this.btnProd05.Size = new System.Drawing.Size(185, 73);
            this.btnProd05.TabIndex = 6;
            this.btnProd05.Visible = false;
            this.btnProd05.Click += new System.EventHandler(this.btnProd_Click);
            // 
            // btnProd06
            // 
            this.btnProd06.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnProd06.Location = new System.Drawing.Point(430, 220);
            this.btnProd06.Name = "btnProd06";
            this.btnProd06.Size = new System.Drawing.Size(185, 73);
            this.btnProd06.TabIndex = 7;
            this.btnProd06.Visible = false;
            this.btnProd06.Click += new System.EventHandler(this.btnProd_Click);
            // 
            // btnProd07
            // 
            this.btnProd07.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnProd07.Location = new System.Drawing.Point(239, 299);
            this.btnProd07.Name = "btnProd07";
            this.btnProd07.Size = new System.Drawing.Size(185, 73);
            this.btnProd07.TabIndex = 8;
            this.btnProd07.Visible = false;
            this.btnProd07.Click += new System.EventHandler(this.btnProd_Click);
            // 
            // btnProd08
            // 
            this.btnProd08.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnProd08.Location = new System.Drawing.Point(430, 297);
            this.btnProd08.Name = "btnProd08";
            this.btnProd08.Size = new System.Drawing.Size(185, 73);
            this.btnProd08.TabIndex = 9;
            this.btnProd08.Visible = false;
            this.btnProd08.Click += new System.EventHandler(this.btnProd_Click);
            // 
            // PosVirtualProducts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(629, 382);
            this.Controls.Add(this.btnProd08);
            this.Controls.Add(this.btnProd07);
            this.Controls.Add(this.btnProd06);
            this.Controls.Add(this.btnProd05);
            this.Controls.Add(this.btnProd04);
            this.Controls.Add(this.btnProd03);
            this.Controls.Add(this.btnProd02);
            this.Controls.Add(this.btnProd01);
            this.Controls.Add(this.lstCtrlProducts);
            this.Controls.Add(this.acbProductsFilter);
            this.Controls.Add(this.radTitleBar1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PosVirtualProducts";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Productos Virtuales";
            this.Load += new System.EventHandler(this.PosVirtualProducts_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PosVirtualProducts_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.radTitleBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.acbProductsFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstCtrlProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnProd01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnProd02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnProd03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnProd04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnProd05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnProd06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnProd07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnProd08)).EndInit();
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.UI.RadTitleBar radTitleBar1;
        private Telerik.WinControls.RoundRectShape roundRectShapeTitle;
        private Telerik.WinControls.UI.RadAutoCompleteBox acbProductsFilter;
        private Telerik.WinControls.UI.RadListControl lstCtrlProducts;
        private Telerik.WinControls.UI.RadButton btnProd01;
        private Telerik.WinControls.UI.RadButton btnProd02;
        private Telerik.WinControls.UI.RadButton btnProd03;
        private Telerik.WinControls.UI.RadButton btnProd04;
        private Telerik.WinControls.UI.RadButton btnProd05;
        private Telerik.WinControls.UI.RadButton btnProd06;
        private Telerik.WinControls.UI.RadButton btnProd07;
        private Telerik.WinControls.UI.RadButton btnProd08;
    }
}
