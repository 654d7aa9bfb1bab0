namespace POS_NG_2.PosForms
{
    partial class PosSeries
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.radTitleBar1 = new Telerik.WinControls.UI.RadTitleBar();
            this.roundRectShapeTitle = new Telerik.WinControls.RoundRectShape(this.components);
            this.roundRectShapeForm = new Telerik.WinControls.RoundRectShape(this.components);
            this.gvSeries = new Telerik.WinControls.UI.RadGridView();
            this.btnNuevaSerie = new Telerik.WinControls.UI.RadButton();
            this.btnEditarSerie = new Telerik.WinControls.UI.RadButton();
            this.gbSerie = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.tbSerie = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.seFolio = new Telerik.WinControls.UI.RadSpinEditor();
            this.btnGuardarSerie = new Telerik.WinControls.UI.RadButton();
            this.btnCancelarSerie = new Telerik.WinControls.UI.RadButton();
            this.btnCerrar = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radTitleBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSeries.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNuevaSerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditarSerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSerie)).BeginInit();
            this.gbSerie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seFolio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGuardarSerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelarSerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCerrar)).BeginInit();
            this.SuspendLayout();
            // 
            // radTitleBar1
            // 
            this.radTitleBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.radTitleBar1.Location = new System.Drawing.Point(1, 1);
            this.radTitleBar1.Name = "radTitleBar1";
            this.radTitleBar1.RootElement.ApplyShapeToControl = true;
            this.radTitleBar1.RootElement.Shape = this.roundRectShapeTitle;
            this.radTitleBar1.Size = new System.Drawing.Size(438, 23);
            this.radTitleBar1.TabIndex = 0;
            this.radTitleBar1.TabStop = false;
            this.radTitleBar1.Text = "Series de facturación";
            // 
            // roundRectShapeTitle
            // 
            this.roundRectShapeTitle.BottomLeftRounded = false;
            this.roundRectShapeTitle.BottomRightRounded = false;
            // 
            // gvSeries
            // 
            this.gvSeries.Location = new System.Drawing.Point(12, 36);
            this.gvSeries.MasterTemplate.AllowAddNewRow = false;
            this.gvSeries.MasterTemplate.AllowDeleteRow = false;
            this.gvSeries.MasterTemplate.AllowEditRow = false;
            this.gvSeries.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.gvSeries.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gvSeries.Name = "gvSeries";
            this.gvSeries.ReadOnly = true;
            this.gvSeries.Size = new System.Drawing.Size(300, 200);
            this.gvSeries.TabIndex = 1;
            this.gvSeries.DoubleClick += new System.EventHandler(this.gvSeries_DoubleClick);
            // 
            // btnNuevaSerie
            // 
            this.btnNuevaSerie.Location = new System.Drawing.Point(324, 36);
            this.btnNuevaSerie.Name = "btnNuevaSerie";
            this.btnNuevaSerie.Size = new System.Drawing.Size(104, 24);
            this.btnNuevaSerie.TabIndex = 2;
            this.btnNuevaSerie.Text = "&Nueva";
            this.btnNuevaSerie.Click += new System.EventHandler(this.btnNuevaSerie_Click);
            // 
            // btnEditarSerie
            // 
            this.btnEditarSerie.Location = new System.Drawing.Point(324, 66);
            this.btnEditarSerie.Name = "btnEditarSerie";
            this.btnEditarSerie.Size = new System.Drawing.Size(104, 24);
            this.btnEditarSerie.TabIndex = 3;
            this.btnEditarSerie.Text = "&Editar";
            this.btnEditarSerie.Click += new System.EventHandler(this.btnEditarSerie_Click);
            // 
            // gbSerie
            // 
            this.gbSerie.Controls.Add(this.radLabel1);
            this.gbSerie.Controls.Add(this.tbSerie);
            this.gbSerie.Controls.Add(this.radLabel2);
            this.gbSerie.Controls.Add(this.seFolio);
            this.gbSerie.Controls.Add(this.btnGuardarSerie);
            this.gbSerie.Controls.Add(this.btnCancelarSerie);
            this.gbSerie.Enabled = false;
            this.gbSerie.Location = new System.Drawing.Point(12, 246);
            this.gbSerie.Name = "gbSerie";
            this.gbSerie.Size = new System.Drawing.Size(416, 80);
            this.gbSerie.TabIndex = 4;
            this.gbSerie.Text = "Serie";
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(10, 22);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(33, 18);
            this.radLabel1.TabIndex = 0;
            this.radLabel1.Text = "Serie:";
            // 
            // tbSerie
            // 
            this.tbSerie.Location = new System.Drawing.Point(110, 20);
            this.tbSerie.MaxLength = 25;
            this.tbSerie.Name = "tbSerie";
            this.tbSerie.Size = new System.Drawing.Size(120, 20);
            this.tbSerie.TabIndex = 1;
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(10, 50);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(94, 18);
            this.radLabel2.TabIndex = 2;
            this.radLabel2.Text = "Folio siguiente:";
            // 
            // seFolio
            // 
            this.seFolio.Location = new System.Drawing.Point(110, 48);
            this.seFolio.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.seFolio.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.seFolio.Name = "seFolio";
            this.seFolio.Size = new System.Drawing.Size(120, 20);
            this.seFolio.TabIndex = 3;
            this.seFolio.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // btnGuardarSerie
            // 
            this.btnGuardarSerie.Location = new System.Drawing.Point(300, 18);
            this.btnGuardarSerie.Name = "btnGuardarSerie";
            this.btnGuardarSerie.Size = new System.Drawing.Size(104, 24);
            this.btnGuardarSerie.TabIndex = 4;
            this.btnGuardarSerie.Text = "&Guardar";
            this.btnGuardarSerie.Click += new System.EventHandler(this.btnGuardarSerie_Click);
            // 
            // btnCancelarSerie
            // 
            this.btnCancelarSerie.Location = new System.Drawing.Point(300, 46);
            this.btnCancelarSerie.Name = "btnCancelarSerie";
            this.btnCancelarSerie.Size = new System.Drawing.Size(104, 24);
            this.btnCancelarSerie.TabIndex = 5;
            this.btnCancelarSerie.Text = "&Cancelar";
            this.btnCancelarSerie.Click += new System.EventHandler(this.btnCancelarSerie_Click);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Location = new System.Drawing.Point(324, 336);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(104, 24);
            this.btnCerrar.TabIndex = 5;
            this.btnCerrar.Text = "Ce&rrar";
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // PosSeries
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 372);
            this.Controls.Add(this.btnCerrar);
            this.Controls.Add(this.gbSerie);
            this.Controls.Add(this.btnEditarSerie);
            this.Controls.Add(this.btnNuevaSerie);
            this.Controls.Add(this.gvSeries);
            this.Controls.Add(this.radTitleBar1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PosSeries";
            this.Shape = this.roundRectShapeForm;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Series de facturación";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PosSeries_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.radTitleBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSeries.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSeries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNuevaSerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditarSerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seFolio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGuardarSerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelarSerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSerie)).EndInit();
            this.gbSerie.ResumeLayout(false);
            this.gbSerie.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCerrar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadTitleBar radTitleBar1;
        private Telerik.WinControls.RoundRectShape roundRectShapeTitle;
        private Telerik.WinControls.RoundRectShape roundRectShapeForm;
        private Telerik.WinControls.UI.RadGridView gvSeries;
        private Telerik.WinControls.UI.RadButton btnNuevaSerie;
        private Telerik.WinControls.UI.RadButton btnEditarSerie;
        private Telerik.WinControls.UI.RadGroupBox gbSerie;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadTextBox tbSerie;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadSpinEditor seFolio;
        private Telerik.WinControls.UI.RadButton btnGuardarSerie;
        private Telerik.WinControls.UI.RadButton btnCancelarSerie;
        private Telerik.WinControls.UI.RadButton btnCerrar;
    }
}
