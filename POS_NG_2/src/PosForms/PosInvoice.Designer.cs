namespace POS_NG_2.PosForms
{
    partial class PosInvoice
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PosInvoice));
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition3 = new Telerik.WinControls.UI.TableViewDefinition();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.tableLayoutPanel20 = new System.Windows.Forms.TableLayoutPanel();
            this.radLabel16 = new Telerik.WinControls.UI.RadLabel();
            this.rddlUsoCFDI = new Telerik.WinControls.UI.RadDropDownList();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            this.rtpHora = new Telerik.WinControls.UI.RadTimePicker();
            this.rdtpFecha = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.rtbDescuento = new Telerik.WinControls.UI.RadTextBox();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.rtbTotal = new Telerik.WinControls.UI.RadTextBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.rtbSubTotal = new Telerik.WinControls.UI.RadTextBox();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.rddlMetodoPago = new Telerik.WinControls.UI.RadDropDownList();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.rtbFolio = new Telerik.WinControls.UI.RadTextBox();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.rddlFormaPago = new Telerik.WinControls.UI.RadDropDownList();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.rddlSerie = new Telerik.WinControls.UI.RadDropDownList();
            this.ilIcons = new System.Windows.Forms.ImageList(this.components);
            this.radGroupBox2 = new Telerik.WinControls.UI.RadGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.rtbCorreo = new Telerik.WinControls.UI.RadTextBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.rddlCliente = new Telerik.WinControls.UI.RadDropDownList();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.rtbRfc = new Telerik.WinControls.UI.RadTextBox();
            this.radGroupBox3 = new Telerik.WinControls.UI.RadGroupBox();
            this.rgvConceptos = new Telerik.WinControls.UI.RadGridView();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
            this.radGroupBox4 = new Telerik.WinControls.UI.RadGroupBox();
            this.rpvImpuestos = new Telerik.WinControls.UI.RadPageView();
            this.rpvpTraslados = new Telerik.WinControls.UI.RadPageViewPage();
            this.rgvTraslados = new Telerik.WinControls.UI.RadGridView();
            this.rpvpRetenciones = new Telerik.WinControls.UI.RadPageViewPage();
            this.rgvRetenciones = new Telerik.WinControls.UI.RadGridView();
            this.radGroupBox5 = new Telerik.WinControls.UI.RadGroupBox();
            this.tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
            this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
            this.rtbFechaTimbrado = new Telerik.WinControls.UI.RadTextBox();
            this.tableLayoutPanel19 = new System.Windows.Forms.TableLayoutPanel();
            this.radLabel15 = new Telerik.WinControls.UI.RadLabel();
            this.rtbFechaCancelacion = new Telerik.WinControls.UI.RadTextBox();
            this.tableLayoutPanel18 = new System.Windows.Forms.TableLayoutPanel();
            this.rtbStatusFactura = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel14 = new Telerik.WinControls.UI.RadLabel();
            this.tableLayoutPanel17 = new System.Windows.Forms.TableLayoutPanel();
            this.radLabel13 = new Telerik.WinControls.UI.RadLabel();
            this.rtbUUID = new Telerik.WinControls.UI.RadTextBox();
            this.radGroupBox6 = new Telerik.WinControls.UI.RadGroupBox();
            this.rbtnEditarFactura = new Telerik.WinControls.UI.RadButton();
            this.rbtnXML = new Telerik.WinControls.UI.RadButton();
            this.rbtnPdf = new Telerik.WinControls.UI.RadButton();
            this.rbtnCancelarFactura = new Telerik.WinControls.UI.RadButton();
            this.rbtnImprimir = new Telerik.WinControls.UI.RadButton();
            this.rbtnCancelar = new Telerik.WinControls.UI.RadButton();
            this.rbtnFacturar = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            this.tableLayoutPanel20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rddlUsoCFDI)).BeginInit();
            this.tableLayoutPanel13.SuspendLayout();
            this.tableLayoutPanel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rtpHora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdtpFecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).BeginInit();
            this.tableLayoutPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtbDescuento)).BeginInit();
            this.tableLayoutPanel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtbTotal)).BeginInit();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtbSubTotal)).BeginInit();
            this.tableLayoutPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rddlMetodoPago)).BeginInit();
            this.tableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtbFolio)).BeginInit();
            this.tableLayoutPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rddlFormaPago)).BeginInit();
            this.tableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rddlSerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).BeginInit();
            this.radGroupBox2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtbCorreo)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rddlCliente)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtbRfc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox3)).BeginInit();
            this.radGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgvConceptos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvConceptos.MasterTemplate)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox4)).BeginInit();
            this.radGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rpvImpuestos)).BeginInit();
            this.rpvImpuestos.SuspendLayout();
            this.rpvpTraslados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgvTraslados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvTraslados.MasterTemplate)).BeginInit();
            this.rpvpRetenciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgvRetenciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvRetenciones.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox5)).BeginInit();
            this.radGroupBox5.SuspendLayout();
            this.tableLayoutPanel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtbFechaTimbrado)).BeginInit();
            this.tableLayoutPanel19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtbFechaCancelacion)).BeginInit();
            this.tableLayoutPanel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rtbStatusFactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel14)).BeginInit();
            this.tableLayoutPanel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtbUUID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox6)).BeginInit();
            this.radGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnEditarFactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnXML)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnPdf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnCancelarFactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnImprimir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnCancelar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnFacturar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radGroupBox1.Controls.Add(this.tableLayoutPanel20);
            this.radGroupBox1.Controls.Add(this.tableLayoutPanel13);
            this.radGroupBox1.Controls.Add(this.tableLayoutPanel11);
            this.radGroupBox1.Controls.Add(this.tableLayoutPanel12);
            this.radGroupBox1.Controls.Add(this.tableLayoutPanel6);
            this.radGroupBox1.Controls.Add(this.tableLayoutPanel10);
            this.radGroupBox1.Controls.Add(this.tableLayoutPanel8);
            this.radGroupBox1.Controls.Add(this.tableLayoutPanel9);
            this.radGroupBox1.Controls.Add(this.tableLayoutPanel7);
            this.radGroupBox1.HeaderText = "Datos Generacles";
            this.radGroupBox1.Location = new System.Drawing.Point(3, 3);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Size = new System.Drawing.Size(873, 86);
            this.radGroupBox1.TabIndex = 0;
            this.radGroupBox1.Text = "Datos Generacles";
            // 
            // tableLayoutPanel20
            // 
            this.tableLayoutPanel20.ColumnCount = 2;
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel20.Controls.Add(this.radLabel16, 0, 0);
            this.tableLayoutPanel20.Controls.Add(this.rddlUsoCFDI, 1, 0);
            this.tableLayoutPanel20.Location = new System.Drawing.Point(239, 53);
            this.tableLayoutPanel20.Name = "tableLayoutPanel20";
            this.tableLayoutPanel20.RowCount = 1;
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel20.Size = new System.Drawing.Size(197, 26);
            this.tableLayoutPanel20.TabIndex = 100;
            // 
            // radLabel16
            // 
            this.radLabel16.Location = new System.Drawing.Point(3, 3);
            this.radLabel16.Name = "radLabel16";
            this.radLabel16.Size = new System.Drawing.Size(54, 18);
            this.radLabel16.TabIndex = 0;
            this.radLabel16.Text = "Uso CFDI:";
            // 
            // rddlUsoCFDI
            // 
            this.rddlUsoCFDI.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.rddlUsoCFDI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rddlUsoCFDI.DropDownMinSize = new System.Drawing.Size(220, 0);
            this.rddlUsoCFDI.DropDownSizingMode = Telerik.WinControls.UI.SizingMode.RightBottom;
            this.rddlUsoCFDI.Location = new System.Drawing.Point(63, 3);
            this.rddlUsoCFDI.Name = "rddlUsoCFDI";
            this.rddlUsoCFDI.Size = new System.Drawing.Size(131, 20);
            this.rddlUsoCFDI.TabIndex = 5;
            this.rddlUsoCFDI.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.rddlUsoCFDI_SelectedIndexChanged);
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.AutoSize = true;
            this.tableLayoutPanel13.ColumnCount = 2;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel13.Controls.Add(this.tableLayoutPanel14, 1, 0);
            this.tableLayoutPanel13.Controls.Add(this.radLabel11, 0, 0);
            this.tableLayoutPanel13.Location = new System.Drawing.Point(630, 21);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 1;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel13.Size = new System.Drawing.Size(238, 26);
            this.tableLayoutPanel13.TabIndex = 8;
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.ColumnCount = 2;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel14.Controls.Add(this.rtpHora, 1, 0);
            this.tableLayoutPanel14.Controls.Add(this.rdtpFecha, 0, 0);
            this.tableLayoutPanel14.Location = new System.Drawing.Point(43, 0);
            this.tableLayoutPanel14.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 1;
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel14.Size = new System.Drawing.Size(192, 26);
            this.tableLayoutPanel14.TabIndex = 8;
            // 
            // rtpHora
            // 
            this.rtpHora.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtpHora.ClockPosition = Telerik.WinControls.UI.ClockPosition.HideClock;
            this.rtpHora.CloseButtonText = "Cerrar";
            this.rtpHora.Location = new System.Drawing.Point(91, 3);
            this.rtpHora.MaxValue = new System.DateTime(9999, 12, 31, 23, 59, 59, 0);
            this.rtpHora.MinValue = new System.DateTime(((long)(0)));
            this.rtpHora.Name = "rtpHora";
            this.rtpHora.Size = new System.Drawing.Size(98, 19);
            this.rtpHora.TabIndex = 4;
            this.rtpHora.TabStop = false;
            this.rtpHora.Text = "radTimePicker1";
            this.rtpHora.Value = new System.DateTime(2018, 9, 5, 15, 40, 22, 376);
            this.rtpHora.ValueChanged += new System.EventHandler(this.rtpHora_ValueChanged);
            // 
            // rdtpFecha
            // 
            this.rdtpFecha.CustomFormat = "";
            this.rdtpFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.rdtpFecha.Location = new System.Drawing.Point(3, 3);
            this.rdtpFecha.Name = "rdtpFecha";
            this.rdtpFecha.Size = new System.Drawing.Size(82, 20);
            this.rdtpFecha.TabIndex = 3;
            this.rdtpFecha.TabStop = false;
            this.rdtpFecha.Text = "05/09/2018";
            this.rdtpFecha.Value = new System.DateTime(2018, 9, 5, 13, 56, 25, 286);
            this.rdtpFecha.ValueChanged += new System.EventHandler(this.rdtpFecha_ValueChanged);
            // 
            // radLabel11
            // 
            this.radLabel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLabel11.Location = new System.Drawing.Point(3, 3);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.Size = new System.Drawing.Size(37, 20);
            this.radLabel11.TabIndex = 0;
            this.radLabel11.Text = "Fecha:";
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.AutoSize = true;
            this.tableLayoutPanel11.ColumnCount = 2;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel11.Controls.Add(this.radLabel8, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.rtbDescuento, 1, 0);
            this.tableLayoutPanel11.Location = new System.Drawing.Point(582, 53);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 1;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel11.Size = new System.Drawing.Size(143, 26);
            this.tableLayoutPanel11.TabIndex = 7;
            // 
            // radLabel8
            // 
            this.radLabel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLabel8.Location = new System.Drawing.Point(3, 3);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Size = new System.Drawing.Size(62, 20);
            this.radLabel8.TabIndex = 0;
            this.radLabel8.Text = "Descuento:";
            // 
            // rtbDescuento
            // 
            this.rtbDescuento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbDescuento.Location = new System.Drawing.Point(71, 3);
            this.rtbDescuento.Name = "rtbDescuento";
            this.rtbDescuento.ReadOnly = true;
            this.rtbDescuento.Size = new System.Drawing.Size(69, 20);
            this.rtbDescuento.TabIndex = 7;
            this.rtbDescuento.TabStop = false;
            this.rtbDescuento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.AutoSize = true;
            this.tableLayoutPanel12.ColumnCount = 2;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel12.Controls.Add(this.radLabel10, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.rtbTotal, 1, 0);
            this.tableLayoutPanel12.Location = new System.Drawing.Point(728, 53);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 1;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel12.Size = new System.Drawing.Size(140, 26);
            this.tableLayoutPanel12.TabIndex = 6;
            // 
            // radLabel10
            // 
            this.radLabel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLabel10.Location = new System.Drawing.Point(3, 3);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Size = new System.Drawing.Size(34, 20);
            this.radLabel10.TabIndex = 0;
            this.radLabel10.Text = "Total:";
            // 
            // rtbTotal
            // 
            this.rtbTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbTotal.Location = new System.Drawing.Point(43, 3);
            this.rtbTotal.Name = "rtbTotal";
            this.rtbTotal.ReadOnly = true;
            this.rtbTotal.Size = new System.Drawing.Size(94, 20);
            this.rtbTotal.TabIndex = 8;
            this.rtbTotal.TabStop = false;
            this.rtbTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.AutoSize = true;
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.Controls.Add(this.radLabel9, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.rtbSubTotal, 1, 0);
            this.tableLayoutPanel6.Location = new System.Drawing.Point(439, 53);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.Size = new System.Drawing.Size(140, 26);
            this.tableLayoutPanel6.TabIndex = 5;
            // 
            // radLabel9
            // 
            this.radLabel9.Location = new System.Drawing.Point(3, 3);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Size = new System.Drawing.Size(55, 18);
            this.radLabel9.TabIndex = 0;
            this.radLabel9.Text = "SubTotal:";
            // 
            // rtbSubTotal
            // 
            this.rtbSubTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbSubTotal.Location = new System.Drawing.Point(64, 3);
            this.rtbSubTotal.Name = "rtbSubTotal";
            this.rtbSubTotal.ReadOnly = true;
            this.rtbSubTotal.Size = new System.Drawing.Size(73, 20);
            this.rtbSubTotal.TabIndex = 6;
            this.rtbSubTotal.TabStop = false;
            this.rtbSubTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.ColumnCount = 2;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel10.Controls.Add(this.radLabel7, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.rddlMetodoPago, 1, 0);
            this.tableLayoutPanel10.Location = new System.Drawing.Point(8, 53);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 1;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(228, 26);
            this.tableLayoutPanel10.TabIndex = 3;
            // 
            // radLabel7
            // 
            this.radLabel7.Location = new System.Drawing.Point(3, 3);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new System.Drawing.Size(77, 18);
            this.radLabel7.TabIndex = 0;
            this.radLabel7.Text = "Método Pago:";
            // 
            // rddlMetodoPago
            // 
            this.rddlMetodoPago.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rddlMetodoPago.DropDownMinSize = new System.Drawing.Size(220, 0);
            this.rddlMetodoPago.DropDownSizingMode = Telerik.WinControls.UI.SizingMode.RightBottom;
            this.rddlMetodoPago.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.rddlMetodoPago.Location = new System.Drawing.Point(86, 3);
            this.rddlMetodoPago.Name = "rddlMetodoPago";
            this.rddlMetodoPago.Size = new System.Drawing.Size(139, 20);
            this.rddlMetodoPago.TabIndex = 5;
            this.rddlMetodoPago.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.rddlMetodoPago_SelectedIndexChanged);
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.AutoSize = true;
            this.tableLayoutPanel8.ColumnCount = 2;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel8.Controls.Add(this.radLabel5, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.rtbFolio, 1, 0);
            this.tableLayoutPanel8.Location = new System.Drawing.Point(150, 21);
            this.tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.Size = new System.Drawing.Size(139, 26);
            this.tableLayoutPanel8.TabIndex = 1;
            // 
            // radLabel5
            // 
            this.radLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLabel5.Location = new System.Drawing.Point(3, 3);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(33, 20);
            this.radLabel5.TabIndex = 0;
            this.radLabel5.Text = "Folio:";
            // 
            // rtbFolio
            // 
            this.rtbFolio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbFolio.Location = new System.Drawing.Point(42, 3);
            this.rtbFolio.Name = "rtbFolio";
            this.rtbFolio.ReadOnly = true;
            this.rtbFolio.Size = new System.Drawing.Size(94, 20);
            this.rtbFolio.TabIndex = 1;
            this.rtbFolio.TabStop = false;
            this.rtbFolio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.AutoSize = true;
            this.tableLayoutPanel9.ColumnCount = 2;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel9.Controls.Add(this.radLabel6, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.rddlFormaPago, 1, 0);
            this.tableLayoutPanel9.Location = new System.Drawing.Point(292, 21);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 1;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel9.Size = new System.Drawing.Size(332, 26);
            this.tableLayoutPanel9.TabIndex = 2;
            // 
            // radLabel6
            // 
            this.radLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLabel6.Location = new System.Drawing.Point(3, 3);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(84, 20);
            this.radLabel6.TabIndex = 0;
            this.radLabel6.Text = "Forma de Pago:";
            // 
            // rddlFormaPago
            // 
            this.rddlFormaPago.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.rddlFormaPago.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rddlFormaPago.DropDownMinSize = new System.Drawing.Size(220, 0);
            this.rddlFormaPago.DropDownSizingMode = Telerik.WinControls.UI.SizingMode.RightBottom;
            this.rddlFormaPago.Location = new System.Drawing.Point(93, 3);
            this.rddlFormaPago.Name = "rddlFormaPago";
            this.rddlFormaPago.Size = new System.Drawing.Size(236, 20);
            this.rddlFormaPago.TabIndex = 2;
            this.rddlFormaPago.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.rddlFormaPago_SelectedIndexChanged);
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.AutoSize = true;
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.Controls.Add(this.radLabel4, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.rddlSerie, 1, 0);
            this.tableLayoutPanel7.Location = new System.Drawing.Point(8, 21);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.Size = new System.Drawing.Size(139, 26);
            this.tableLayoutPanel7.TabIndex = 0;
            // 
            // radLabel4
            // 
            this.radLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLabel4.Location = new System.Drawing.Point(3, 3);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(33, 20);
            this.radLabel4.TabIndex = 0;
            this.radLabel4.Text = "Serie:";
            // 
            // rddlSerie
            // 
            this.rddlSerie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rddlSerie.Location = new System.Drawing.Point(42, 3);
            this.rddlSerie.Name = "rddlSerie";
            this.rddlSerie.Size = new System.Drawing.Size(94, 20);
            this.rddlSerie.TabIndex = 0;
            this.rddlSerie.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.rddlSerie_SelectedIndexChanged);
            // 
            // ilIcons
            // 
            this.ilIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilIcons.ImageStream")));
            this.ilIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.ilIcons.Images.SetKeyName(0, "cancel");
            this.ilIcons.Images.SetKeyName(1, "accept");
            this.ilIcons.Images.SetKeyName(2, "eraser");
            this.ilIcons.Images.SetKeyName(3, "magnifier");
            this.ilIcons.Images.SetKeyName(4, "folder_open");
            this.ilIcons.Images.SetKeyName(5, "edit");
            this.ilIcons.Images.SetKeyName(6, "pdf");
            this.ilIcons.Images.SetKeyName(7, "printer");
            this.ilIcons.Images.SetKeyName(8, "invoice");
            this.ilIcons.Images.SetKeyName(9, "mailsend");
            this.ilIcons.Images.SetKeyName(10, "cross");
            // 
            // radGroupBox2
            // 
            this.radGroupBox2.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox2.Controls.Add(this.tableLayoutPanel1);
            this.radGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGroupBox2.HeaderText = "Datos del Receptor";
            this.radGroupBox2.Location = new System.Drawing.Point(3, 95);
            this.radGroupBox2.Name = "radGroupBox2";
            this.radGroupBox2.Size = new System.Drawing.Size(873, 56);
            this.radGroupBox2.TabIndex = 3;
            this.radGroupBox2.Text = "Datos del Receptor";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 281F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 18);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(869, 36);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.Controls.Add(this.radLabel3, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.rtbCorreo, 1, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(591, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(275, 30);
            this.tableLayoutPanel4.TabIndex = 6;
            // 
            // radLabel3
            // 
            this.radLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLabel3.Location = new System.Drawing.Point(3, 3);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(43, 24);
            this.radLabel3.TabIndex = 0;
            this.radLabel3.Text = "Correo:";
            this.radLabel3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rtbCorreo
            // 
            this.rtbCorreo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbCorreo.Location = new System.Drawing.Point(52, 3);
            this.rtbCorreo.Name = "rtbCorreo";
            this.rtbCorreo.Size = new System.Drawing.Size(220, 24);
            this.rtbCorreo.TabIndex = 11;
            this.rtbCorreo.TabStop = false;
            this.rtbCorreo.TextChanged += new System.EventHandler(this.rtbCorreo_TextChanged);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.radLabel2, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.rddlCliente, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(205, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(380, 30);
            this.tableLayoutPanel3.TabIndex = 5;
            // 
            // radLabel2
            // 
            this.radLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLabel2.Location = new System.Drawing.Point(3, 3);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(50, 24);
            this.radLabel2.TabIndex = 0;
            this.radLabel2.Text = "Nombre:";
            this.radLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rddlCliente
            // 
            this.rddlCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rddlCliente.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.rddlCliente.Location = new System.Drawing.Point(59, 3);
            this.rddlCliente.Name = "rddlCliente";
            this.rddlCliente.Size = new System.Drawing.Size(318, 20);
            this.rddlCliente.TabIndex = 1;
            this.rddlCliente.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.rddlCliente_SelectedIndexChanged);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.radLabel1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.rtbRfc, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(196, 30);
            this.tableLayoutPanel2.TabIndex = 4;
            // 
            // radLabel1
            // 
            this.radLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLabel1.Location = new System.Drawing.Point(3, 3);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(28, 24);
            this.radLabel1.TabIndex = 0;
            this.radLabel1.Text = "RFC:";
            this.radLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rtbRfc
            // 
            this.rtbRfc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbRfc.Location = new System.Drawing.Point(37, 3);
            this.rtbRfc.Name = "rtbRfc";
            this.rtbRfc.Size = new System.Drawing.Size(156, 24);
            this.rtbRfc.TabIndex = 9;
            this.rtbRfc.TabStop = false;
            this.rtbRfc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // radGroupBox3
            // 
            this.radGroupBox3.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radGroupBox3.Controls.Add(this.rgvConceptos);
            this.radGroupBox3.HeaderText = "Conceptos";
            this.radGroupBox3.Location = new System.Drawing.Point(3, 157);
            this.radGroupBox3.Name = "radGroupBox3";
            this.radGroupBox3.Size = new System.Drawing.Size(873, 170);
            this.radGroupBox3.TabIndex = 4;
            this.radGroupBox3.Text = "Conceptos";
            // 
            // rgvConceptos
            // 
            this.rgvConceptos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rgvConceptos.Location = new System.Drawing.Point(5, 21);
            this.rgvConceptos.MasterTemplate.AllowAddNewRow = false;
            this.rgvConceptos.MasterTemplate.AllowColumnReorder = false;
            this.rgvConceptos.MasterTemplate.ShowFilteringRow = false;
            this.rgvConceptos.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.rgvConceptos.Name = "rgvConceptos";
            this.rgvConceptos.ReadOnly = true;
            this.rgvConceptos.ShowGroupPanel = false;
            this.rgvConceptos.Size = new System.Drawing.Size(863, 144);
            this.rgvConceptos.TabIndex = 12;
            this.rgvConceptos.Text = "radGridView1";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.radGroupBox1, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.radGroupBox3, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.radGroupBox2, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel15, 0, 3);
            this.tableLayoutPanel5.Location = new System.Drawing.Point(12, 12);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 4;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.Size = new System.Drawing.Size(879, 516);
            this.tableLayoutPanel5.TabIndex = 5;
            // 
            // tableLayoutPanel15
            // 
            this.tableLayoutPanel15.ColumnCount = 2;
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel15.Controls.Add(this.radGroupBox4, 0, 0);
            this.tableLayoutPanel15.Controls.Add(this.radGroupBox5, 1, 0);
            this.tableLayoutPanel15.Controls.Add(this.radGroupBox6, 1, 1);
            this.tableLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel15.Location = new System.Drawing.Point(3, 333);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            this.tableLayoutPanel15.RowCount = 2;
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel15.Size = new System.Drawing.Size(873, 180);
            this.tableLayoutPanel15.TabIndex = 5;
            // 
            // radGroupBox4
            // 
            this.radGroupBox4.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox4.Controls.Add(this.rpvImpuestos);
            this.radGroupBox4.HeaderText = "Impuestos:";
            this.radGroupBox4.Location = new System.Drawing.Point(3, 3);
            this.radGroupBox4.Name = "radGroupBox4";
            this.tableLayoutPanel15.SetRowSpan(this.radGroupBox4, 2);
            this.radGroupBox4.Size = new System.Drawing.Size(283, 174);
            this.radGroupBox4.TabIndex = 0;
            this.radGroupBox4.Text = "Impuestos:";
            // 
            // rpvImpuestos
            // 
            this.rpvImpuestos.Controls.Add(this.rpvpTraslados);
            this.rpvImpuestos.Controls.Add(this.rpvpRetenciones);
            this.rpvImpuestos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rpvImpuestos.Location = new System.Drawing.Point(2, 18);
            this.rpvImpuestos.Name = "rpvImpuestos";
            this.rpvImpuestos.SelectedPage = this.rpvpTraslados;
            this.rpvImpuestos.Size = new System.Drawing.Size(279, 154);
            this.rpvImpuestos.TabIndex = 13;
            this.rpvImpuestos.Text = "radPageView1";
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.rpvImpuestos.GetChildAt(0))).ShowItemPinButton = false;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.rpvImpuestos.GetChildAt(0))).StripButtons = Telerik.WinControls.UI.StripViewButtons.Auto;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.rpvImpuestos.GetChildAt(0))).ItemAlignment = Telerik.WinControls.UI.StripViewItemAlignment.Near;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.rpvImpuestos.GetChildAt(0))).ShowItemCloseButton = false;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.rpvImpuestos.GetChildAt(0))).ItemSpacing = 0;
            // 
            // rpvpTraslados
            // 
            this.rpvpTraslados.Controls.Add(this.rgvTraslados);
            this.rpvpTraslados.ItemSize = new System.Drawing.SizeF(63F, 28F);
            this.rpvpTraslados.Location = new System.Drawing.Point(10, 37);
            this.rpvpTraslados.Name = "rpvpTraslados";
            this.rpvpTraslados.Size = new System.Drawing.Size(258, 106);
            this.rpvpTraslados.Text = "Traslados";
            // 
            // rgvTraslados
            // 
            this.rgvTraslados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgvTraslados.Location = new System.Drawing.Point(0, 0);
            this.rgvTraslados.MasterTemplate.AllowAddNewRow = false;
            this.rgvTraslados.MasterTemplate.AllowColumnReorder = false;
            this.rgvTraslados.MasterTemplate.ShowColumnHeaders = false;
            this.rgvTraslados.MasterTemplate.ShowRowHeaderColumn = false;
            this.rgvTraslados.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.rgvTraslados.Name = "rgvTraslados";
            this.rgvTraslados.ReadOnly = true;
            this.rgvTraslados.ShowGroupPanel = false;
            this.rgvTraslados.Size = new System.Drawing.Size(258, 106);
            this.rgvTraslados.TabIndex = 2;
            this.rgvTraslados.Text = "radGridView1";
            // 
            // rpvpRetenciones
            // 
            this.rpvpRetenciones.Controls.Add(this.rgvRetenciones);
            this.rpvpRetenciones.ItemSize = new System.Drawing.SizeF(77F, 28F);
            this.rpvpRetenciones.Location = new System.Drawing.Point(10, 37);
            this.rpvpRetenciones.Name = "rpvpRetenciones";
            this.rpvpRetenciones.Size = new System.Drawing.Size(258, 106);
            this.rpvpRetenciones.Text = "Retenciones";
            // 
            // rgvRetenciones
            // 
            this.rgvRetenciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgvRetenciones.Location = new System.Drawing.Point(0, 0);
            this.rgvRetenciones.MasterTemplate.AllowAddNewRow = false;
            this.rgvRetenciones.MasterTemplate.AllowColumnReorder = false;
            this.rgvRetenciones.MasterTemplate.ShowColumnHeaders = false;
            this.rgvRetenciones.MasterTemplate.ShowRowHeaderColumn = false;
            this.rgvRetenciones.MasterTemplate.ViewDefinition = tableViewDefinition3;
            this.rgvRetenciones.Name = "rgvRetenciones";
            this.rgvRetenciones.ReadOnly = true;
            this.rgvRetenciones.ShowGroupPanel = false;
            this.rgvRetenciones.Size = new System.Drawing.Size(258, 106);
            this.rgvRetenciones.TabIndex = 1;
            this.rgvRetenciones.Text = "radGridView1";
            // 
            // radGroupBox5
            // 
            this.radGroupBox5.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radGroupBox5.Controls.Add(this.tableLayoutPanel16);
            this.radGroupBox5.Controls.Add(this.tableLayoutPanel19);
            this.radGroupBox5.Controls.Add(this.tableLayoutPanel18);
            this.radGroupBox5.Controls.Add(this.tableLayoutPanel17);
            this.radGroupBox5.HeaderText = "Timbre Fiscal:";
            this.radGroupBox5.Location = new System.Drawing.Point(292, 3);
            this.radGroupBox5.Name = "radGroupBox5";
            this.radGroupBox5.Size = new System.Drawing.Size(578, 79);
            this.radGroupBox5.TabIndex = 1;
            this.radGroupBox5.Text = "Timbre Fiscal:";
            // 
            // tableLayoutPanel16
            // 
            this.tableLayoutPanel16.AutoSize = true;
            this.tableLayoutPanel16.ColumnCount = 2;
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel16.Controls.Add(this.radLabel12, 0, 0);
            this.tableLayoutPanel16.Controls.Add(this.rtbFechaTimbrado, 1, 0);
            this.tableLayoutPanel16.Location = new System.Drawing.Point(7, 18);
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            this.tableLayoutPanel16.RowCount = 1;
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel16.Size = new System.Drawing.Size(272, 26);
            this.tableLayoutPanel16.TabIndex = 6;
            // 
            // radLabel12
            // 
            this.radLabel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLabel12.Location = new System.Drawing.Point(3, 3);
            this.radLabel12.Name = "radLabel12";
            this.radLabel12.Size = new System.Drawing.Size(104, 20);
            this.radLabel12.TabIndex = 0;
            this.radLabel12.Text = "Fecha de Timbrado:";
            // 
            // rtbFechaTimbrado
            // 
            this.rtbFechaTimbrado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbFechaTimbrado.Location = new System.Drawing.Point(113, 3);
            this.rtbFechaTimbrado.Name = "rtbFechaTimbrado";
            this.rtbFechaTimbrado.ReadOnly = true;
            this.rtbFechaTimbrado.Size = new System.Drawing.Size(156, 20);
            this.rtbFechaTimbrado.TabIndex = 6;
            this.rtbFechaTimbrado.TabStop = false;
            // 
            // tableLayoutPanel19
            // 
            this.tableLayoutPanel19.AutoSize = true;
            this.tableLayoutPanel19.ColumnCount = 2;
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel19.Controls.Add(this.radLabel15, 0, 0);
            this.tableLayoutPanel19.Controls.Add(this.rtbFechaCancelacion, 1, 0);
            this.tableLayoutPanel19.Location = new System.Drawing.Point(7, 47);
            this.tableLayoutPanel19.Name = "tableLayoutPanel19";
            this.tableLayoutPanel19.RowCount = 1;
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel19.Size = new System.Drawing.Size(272, 26);
            this.tableLayoutPanel19.TabIndex = 9;
            // 
            // radLabel15
            // 
            this.radLabel15.Location = new System.Drawing.Point(3, 3);
            this.radLabel15.Name = "radLabel15";
            this.radLabel15.Size = new System.Drawing.Size(100, 18);
            this.radLabel15.TabIndex = 0;
            this.radLabel15.Text = " Fecha Cancelación:";
            // 
            // rtbFechaCancelacion
            // 
            this.rtbFechaCancelacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbFechaCancelacion.Location = new System.Drawing.Point(109, 3);
            this.rtbFechaCancelacion.Name = "rtbFechaCancelacion";
            this.rtbFechaCancelacion.ReadOnly = true;
            this.rtbFechaCancelacion.Size = new System.Drawing.Size(160, 20);
            this.rtbFechaCancelacion.TabIndex = 6;
            this.rtbFechaCancelacion.TabStop = false;
            // 
            // tableLayoutPanel18
            // 
            this.tableLayoutPanel18.AutoSize = true;
            this.tableLayoutPanel18.ColumnCount = 2;
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel18.Controls.Add(this.rtbStatusFactura, 0, 0);
            this.tableLayoutPanel18.Controls.Add(this.radLabel14, 0, 0);
            this.tableLayoutPanel18.Location = new System.Drawing.Point(274, 47);
            this.tableLayoutPanel18.Name = "tableLayoutPanel18";
            this.tableLayoutPanel18.RowCount = 1;
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel18.Size = new System.Drawing.Size(297, 26);
            this.tableLayoutPanel18.TabIndex = 8;
            // 
            // rtbStatusFactura
            // 
            this.rtbStatusFactura.Location = new System.Drawing.Point(51, 3);
            this.rtbStatusFactura.Name = "rtbStatusFactura";
            this.rtbStatusFactura.ReadOnly = true;
            this.rtbStatusFactura.Size = new System.Drawing.Size(243, 20);
            this.rtbStatusFactura.TabIndex = 7;
            this.rtbStatusFactura.TabStop = false;
            // 
            // radLabel14
            // 
            this.radLabel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLabel14.Location = new System.Drawing.Point(3, 3);
            this.radLabel14.Name = "radLabel14";
            this.radLabel14.Size = new System.Drawing.Size(42, 20);
            this.radLabel14.TabIndex = 0;
            this.radLabel14.Text = "Estado:";
            // 
            // tableLayoutPanel17
            // 
            this.tableLayoutPanel17.AutoSize = true;
            this.tableLayoutPanel17.ColumnCount = 2;
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel17.Controls.Add(this.radLabel13, 0, 0);
            this.tableLayoutPanel17.Controls.Add(this.rtbUUID, 1, 0);
            this.tableLayoutPanel17.Location = new System.Drawing.Point(274, 18);
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            this.tableLayoutPanel17.RowCount = 1;
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel17.Size = new System.Drawing.Size(297, 26);
            this.tableLayoutPanel17.TabIndex = 7;
            // 
            // radLabel13
            // 
            this.radLabel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLabel13.Location = new System.Drawing.Point(3, 3);
            this.radLabel13.Name = "radLabel13";
            this.radLabel13.Size = new System.Drawing.Size(44, 20);
            this.radLabel13.TabIndex = 0;
            this.radLabel13.Text = "UUID:   ";
            // 
            // rtbUUID
            // 
            this.rtbUUID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbUUID.Location = new System.Drawing.Point(53, 3);
            this.rtbUUID.Name = "rtbUUID";
            this.rtbUUID.ReadOnly = true;
            this.rtbUUID.Size = new System.Drawing.Size(241, 20);
            this.rtbUUID.TabIndex = 6;
            this.rtbUUID.TabStop = false;
            // 
            // radGroupBox6
            // 
            this.radGroupBox6.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox6.Controls.Add(this.rbtnEditarFactura);
            this.radGroupBox6.Controls.Add(this.rbtnXML);
            this.radGroupBox6.Controls.Add(this.rbtnPdf);
            this.radGroupBox6.Controls.Add(this.rbtnCancelarFactura);
            this.radGroupBox6.Controls.Add(this.rbtnImprimir);
            this.radGroupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGroupBox6.HeaderText = "Operaciones:";
            this.radGroupBox6.Location = new System.Drawing.Point(292, 88);
            this.radGroupBox6.Name = "radGroupBox6";
            this.radGroupBox6.Size = new System.Drawing.Size(578, 89);
            this.radGroupBox6.TabIndex = 2;
            this.radGroupBox6.Text = "Operaciones:";
            // 
            // rbtnEditarFactura
            // 
            this.rbtnEditarFactura.ImageKey = "edit";
            this.rbtnEditarFactura.ImageList = this.ilIcons;
            this.rbtnEditarFactura.Location = new System.Drawing.Point(10, 52);
            this.rbtnEditarFactura.Name = "rbtnEditarFactura";
            this.rbtnEditarFactura.Size = new System.Drawing.Size(110, 24);
            this.rbtnEditarFactura.TabIndex = 5;
            this.rbtnEditarFactura.Text = "Editar Factura";
            this.rbtnEditarFactura.Click += new System.EventHandler(this.rbtnEditarFactura_Click);
            // 
            // rbtnXML
            // 
            this.rbtnXML.ImageKey = "invoice";
            this.rbtnXML.ImageList = this.ilIcons;
            this.rbtnXML.Location = new System.Drawing.Point(126, 21);
            this.rbtnXML.Name = "rbtnXML";
            this.rbtnXML.Size = new System.Drawing.Size(110, 24);
            this.rbtnXML.TabIndex = 4;
            this.rbtnXML.Text = "Abrir XML";
            this.rbtnXML.Click += new System.EventHandler(this.rbtnXML_Click);
            // 
            // rbtnPdf
            // 
            this.rbtnPdf.ImageKey = "pdf";
            this.rbtnPdf.ImageList = this.ilIcons;
            this.rbtnPdf.Location = new System.Drawing.Point(10, 21);
            this.rbtnPdf.Name = "rbtnPdf";
            this.rbtnPdf.Size = new System.Drawing.Size(110, 24);
            this.rbtnPdf.TabIndex = 3;
            this.rbtnPdf.Text = "Abrir PDF";
            this.rbtnPdf.Click += new System.EventHandler(this.rbtnPdf_Click);
            // 
            // rbtnCancelarFactura
            // 
            this.rbtnCancelarFactura.ImageKey = "cross";
            this.rbtnCancelarFactura.ImageList = this.ilIcons;
            this.rbtnCancelarFactura.Location = new System.Drawing.Point(451, 21);
            this.rbtnCancelarFactura.Name = "rbtnCancelarFactura";
            this.rbtnCancelarFactura.Size = new System.Drawing.Size(119, 24);
            this.rbtnCancelarFactura.TabIndex = 2;
            this.rbtnCancelarFactura.Text = "Cancelar Factura";
            this.rbtnCancelarFactura.Click += new System.EventHandler(this.rbtnCancelarFactura_Click);
            // 
            // rbtnImprimir
            // 
            this.rbtnImprimir.ImageKey = "printer";
            this.rbtnImprimir.ImageList = this.ilIcons;
            this.rbtnImprimir.Location = new System.Drawing.Point(242, 21);
            this.rbtnImprimir.Name = "rbtnImprimir";
            this.rbtnImprimir.Size = new System.Drawing.Size(124, 24);
            this.rbtnImprimir.TabIndex = 0;
            this.rbtnImprimir.Text = "Imprimir Factura";
            this.rbtnImprimir.Visible = false;
            // 
            // rbtnCancelar
            // 
            this.rbtnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.rbtnCancelar.ImageKey = "cancel";
            this.rbtnCancelar.ImageList = this.ilIcons;
            this.rbtnCancelar.Location = new System.Drawing.Point(781, 534);
            this.rbtnCancelar.Name = "rbtnCancelar";
            this.rbtnCancelar.Size = new System.Drawing.Size(110, 24);
            this.rbtnCancelar.TabIndex = 99;
            this.rbtnCancelar.Text = "&Salir";
            // 
            // rbtnFacturar
            // 
            this.rbtnFacturar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtnFacturar.ImageKey = "accept";
            this.rbtnFacturar.ImageList = this.ilIcons;
            this.rbtnFacturar.Location = new System.Drawing.Point(665, 534);
            this.rbtnFacturar.Name = "rbtnFacturar";
            this.rbtnFacturar.Size = new System.Drawing.Size(110, 24);
            this.rbtnFacturar.TabIndex = 98;
            this.rbtnFacturar.Text = "Facturar";
            this.rbtnFacturar.Click += new System.EventHandler(this.rbtnFacturar_Click);
            // 
            // PosInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.rbtnCancelar;
            this.ClientSize = new System.Drawing.Size(903, 570);
            this.Controls.Add(this.tableLayoutPanel5);
            this.Controls.Add(this.rbtnCancelar);
            this.Controls.Add(this.rbtnFacturar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PosInvoice";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Factura";
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            this.radGroupBox1.PerformLayout();
            this.tableLayoutPanel20.ResumeLayout(false);
            this.tableLayoutPanel20.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rddlUsoCFDI)).EndInit();
            this.tableLayoutPanel13.ResumeLayout(false);
            this.tableLayoutPanel13.PerformLayout();
            this.tableLayoutPanel14.ResumeLayout(false);
            this.tableLayoutPanel14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rtpHora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdtpFecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).EndInit();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtbDescuento)).EndInit();
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtbTotal)).EndInit();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtbSubTotal)).EndInit();
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rddlMetodoPago)).EndInit();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtbFolio)).EndInit();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rddlFormaPago)).EndInit();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rddlSerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).EndInit();
            this.radGroupBox2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtbCorreo)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rddlCliente)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtbRfc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox3)).EndInit();
            this.radGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgvConceptos.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvConceptos)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox4)).EndInit();
            this.radGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rpvImpuestos)).EndInit();
            this.rpvImpuestos.ResumeLayout(false);
            this.rpvpTraslados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgvTraslados.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvTraslados)).EndInit();
            this.rpvpRetenciones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgvRetenciones.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvRetenciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox5)).EndInit();
            this.radGroupBox5.ResumeLayout(false);
            this.radGroupBox5.PerformLayout();
            this.tableLayoutPanel16.ResumeLayout(false);
            this.tableLayoutPanel16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtbFechaTimbrado)).EndInit();
            this.tableLayoutPanel19.ResumeLayout(false);
            this.tableLayoutPanel19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtbFechaCancelacion)).EndInit();
            this.tableLayoutPanel18.ResumeLayout(false);
            this.tableLayoutPanel18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rtbStatusFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel14)).EndInit();
            this.tableLayoutPanel17.ResumeLayout(false);
            this.tableLayoutPanel17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtbUUID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox6)).EndInit();
            this.radGroupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rbtnEditarFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnXML)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnPdf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnCancelarFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnImprimir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnCancelar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnFacturar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private Telerik.WinControls.UI.RadButton rbtnFacturar;
        private Telerik.WinControls.UI.RadButton rbtnCancelar;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadTextBox rtbCorreo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadTextBox rtbRfc;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox3;
        private Telerik.WinControls.UI.RadGridView rgvConceptos;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadDropDownList rddlSerie;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadTextBox rtbFolio;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadDropDownList rddlFormaPago;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadDropDownList rddlMetodoPago;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private Telerik.WinControls.UI.RadTextBox rtbTotal;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private Telerik.WinControls.UI.RadTextBox rtbSubTotal;
        private Telerik.WinControls.UI.RadPageView rpvImpuestos;
        private Telerik.WinControls.UI.RadPageViewPage rpvpTraslados;
        private Telerik.WinControls.UI.RadPageViewPage rpvpRetenciones;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadTextBox rtbDescuento;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private Telerik.WinControls.UI.RadLabel radLabel11;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        private Telerik.WinControls.UI.RadTimePicker rtpHora;
        private Telerik.WinControls.UI.RadDateTimePicker rdtpFecha;
        private Telerik.WinControls.UI.RadGridView rgvRetenciones;
        private Telerik.WinControls.UI.RadGridView rgvTraslados;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox4;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox5;
        private Telerik.WinControls.UI.RadTextBox rtbUUID;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel18;
        private Telerik.WinControls.UI.RadLabel radLabel14;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel17;
        private Telerik.WinControls.UI.RadLabel radLabel13;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel16;
        private Telerik.WinControls.UI.RadLabel radLabel12;
        private Telerik.WinControls.UI.RadTextBox rtbFechaTimbrado;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox6;
        private Telerik.WinControls.UI.RadTextBox rtbFechaCancelacion;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel19;
        private Telerik.WinControls.UI.RadLabel radLabel15;
        private Telerik.WinControls.UI.RadTextBox rtbStatusFactura;
        private Telerik.WinControls.UI.RadButton rbtnImprimir;
        private Telerik.WinControls.UI.RadButton rbtnCancelarFactura;
        private Telerik.WinControls.UI.RadButton rbtnXML;
        private Telerik.WinControls.UI.RadButton rbtnPdf;
        private System.Windows.Forms.ImageList ilIcons;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel20;
        private Telerik.WinControls.UI.RadLabel radLabel16;
        private Telerik.WinControls.UI.RadDropDownList rddlUsoCFDI;
        private Telerik.WinControls.UI.RadButton rbtnEditarFactura;
        private Telerik.WinControls.UI.RadDropDownList rddlCliente;
    }
}
