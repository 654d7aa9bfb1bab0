namespace POS_NG_2.PosForms
{
    partial class PosInformacionFiscal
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
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PosInformacionFiscal));
            this.rgbDatosFacturacion = new Telerik.WinControls.UI.RadGroupBox();
            this.rmebCP = new Telerik.WinControls.UI.RadMaskedEditBox();
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.rddlTipoPersona = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.rddlRegimenFiscal = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.rtbNombreFiscal = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.rtbRfc = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.rtbUsuario = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.rtbClaveTimbrado = new Telerik.WinControls.UI.RadTextBox();
            this.rbtnLogo = new Telerik.WinControls.UI.RadButton();
            this.ilIcons = new System.Windows.Forms.ImageList(this.components);
            this.rtbLogo = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.rtbPassCSD = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.rbtnKey = new Telerik.WinControls.UI.RadButton();
            this.rbtnCer = new Telerik.WinControls.UI.RadButton();
            this.rtbKey = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.rtbCer = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.rbAceptar = new Telerik.WinControls.UI.RadButton();
            this.rbCancelar = new Telerik.WinControls.UI.RadButton();
            this.rbtnEliminar = new Telerik.WinControls.UI.RadButton();
            this.ofdCSD = new System.Windows.Forms.OpenFileDialog();
            this.radGroupBox2 = new Telerik.WinControls.UI.RadGroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.rgbDatosFacturacion)).BeginInit();
            this.rgbDatosFacturacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rmebCP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rddlTipoPersona)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rddlRegimenFiscal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtbNombreFiscal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtbRfc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtbUsuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtbClaveTimbrado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtbLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtbPassCSD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnCer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtbKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtbCer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbAceptar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbCancelar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnEliminar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).BeginInit();
            this.radGroupBox2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // rgbDatosFacturacion
            // 
            this.rgbDatosFacturacion.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.rgbDatosFacturacion.Controls.Add(this.rmebCP);
            this.rgbDatosFacturacion.Controls.Add(this.radLabel11);
            this.rgbDatosFacturacion.Controls.Add(this.rddlTipoPersona);
            this.rgbDatosFacturacion.Controls.Add(this.radLabel4);
            this.rgbDatosFacturacion.Controls.Add(this.rddlRegimenFiscal);
            this.rgbDatosFacturacion.Controls.Add(this.radLabel3);
            this.rgbDatosFacturacion.Controls.Add(this.rtbNombreFiscal);
            this.rgbDatosFacturacion.Controls.Add(this.radLabel2);
            this.rgbDatosFacturacion.Controls.Add(this.rtbRfc);
            this.rgbDatosFacturacion.Controls.Add(this.radLabel1);
            this.rgbDatosFacturacion.Enabled = false;
            this.rgbDatosFacturacion.HeaderText = "";
            this.rgbDatosFacturacion.Location = new System.Drawing.Point(12, 17);
            this.rgbDatosFacturacion.Name = "rgbDatosFacturacion";
            this.rgbDatosFacturacion.Size = new System.Drawing.Size(446, 152);
            this.rgbDatosFacturacion.TabIndex = 16;
            this.rgbDatosFacturacion.EnabledChanged += new System.EventHandler(this.rgbDatosFacturacion_EnabledChanged);
            // 
            // rmebCP
            // 
            this.rmebCP.Location = new System.Drawing.Point(98, 123);
            this.rmebCP.Mask = "99999";
            this.rmebCP.MaskType = Telerik.WinControls.UI.MaskType.Standard;
            this.rmebCP.Name = "rmebCP";
            this.rmebCP.Size = new System.Drawing.Size(125, 20);
            this.rmebCP.TabIndex = 9;
            this.rmebCP.TabStop = false;
            this.rmebCP.Text = "_____";
            // 
            // radLabel11
            // 
            this.radLabel11.Location = new System.Drawing.Point(14, 124);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.Size = new System.Drawing.Size(78, 18);
            this.radLabel11.TabIndex = 7;
            this.radLabel11.Text = "Código Postal:";
            // 
            // rddlTipoPersona
            // 
            this.rddlTipoPersona.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            radListDataItem1.Text = "Persona Física";
            radListDataItem2.Text = "Persona Moral";
            this.rddlTipoPersona.Items.Add(radListDataItem1);
            this.rddlTipoPersona.Items.Add(radListDataItem2);
            this.rddlTipoPersona.Location = new System.Drawing.Point(98, 71);
            this.rddlTipoPersona.Name = "rddlTipoPersona";
            this.rddlTipoPersona.Size = new System.Drawing.Size(302, 20);
            this.rddlTipoPersona.TabIndex = 2;
            this.rddlTipoPersona.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.rddlTipoPersona_SelectedIndexChanged);
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(3, 71);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(89, 18);
            this.radLabel4.TabIndex = 6;
            this.radLabel4.Text = "Tipo de Persona:";
            // 
            // rddlRegimenFiscal
            // 
            this.rddlRegimenFiscal.AutoSizeItems = true;
            this.rddlRegimenFiscal.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.rddlRegimenFiscal.Location = new System.Drawing.Point(98, 97);
            this.rddlRegimenFiscal.Name = "rddlRegimenFiscal";
            this.rddlRegimenFiscal.Size = new System.Drawing.Size(302, 20);
            this.rddlRegimenFiscal.TabIndex = 3;
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(6, 97);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(83, 18);
            this.radLabel3.TabIndex = 4;
            this.radLabel3.Text = "Régimen Fiscal:";
            // 
            // rtbNombreFiscal
            // 
            this.rtbNombreFiscal.Location = new System.Drawing.Point(98, 45);
            this.rtbNombreFiscal.MaxLength = 50;
            this.rtbNombreFiscal.Name = "rtbNombreFiscal";
            this.rtbNombreFiscal.Size = new System.Drawing.Size(302, 20);
            this.rtbNombreFiscal.TabIndex = 1;
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(38, 46);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(50, 18);
            this.radLabel2.TabIndex = 2;
            this.radLabel2.Text = "Nombre:";
            // 
            // rtbRfc
            // 
            this.rtbRfc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.rtbRfc.Location = new System.Drawing.Point(98, 19);
            this.rtbRfc.MaxLength = 13;
            this.rtbRfc.Name = "rtbRfc";
            this.rtbRfc.Size = new System.Drawing.Size(170, 20);
            this.rtbRfc.TabIndex = 0;
            this.rtbRfc.TextChanged += new System.EventHandler(this.rtbRfc_TextChanged);
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(61, 20);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(28, 18);
            this.radLabel1.TabIndex = 0;
            this.radLabel1.Text = "RFC:";
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox1.Controls.Add(this.tableLayoutPanel1);
            this.radGroupBox1.HeaderText = "";
            this.radGroupBox1.Location = new System.Drawing.Point(11, 333);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Size = new System.Drawing.Size(446, 85);
            this.radGroupBox1.TabIndex = 17;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.radLabel9, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.rtbUsuario, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.radLabel10, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.rtbClaveTimbrado, 1, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 21);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(434, 53);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // radLabel9
            // 
            this.radLabel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLabel9.Location = new System.Drawing.Point(3, 3);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Size = new System.Drawing.Size(47, 18);
            this.radLabel9.TabIndex = 0;
            this.radLabel9.Text = "Usuario:";
            this.radLabel9.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rtbUsuario
            // 
            this.rtbUsuario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbUsuario.Enabled = false;
            this.rtbUsuario.Location = new System.Drawing.Point(74, 3);
            this.rtbUsuario.Name = "rtbUsuario";
            this.rtbUsuario.ReadOnly = true;
            this.rtbUsuario.Size = new System.Drawing.Size(357, 20);
            this.rtbUsuario.TabIndex = 1;
            this.rtbUsuario.TabStop = false;
            // 
            // radLabel10
            // 
            this.radLabel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLabel10.Location = new System.Drawing.Point(3, 29);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Size = new System.Drawing.Size(65, 18);
            this.radLabel10.TabIndex = 2;
            this.radLabel10.Text = "Contraseña:";
            this.radLabel10.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rtbClaveTimbrado
            // 
            this.rtbClaveTimbrado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbClaveTimbrado.Location = new System.Drawing.Point(74, 29);
            this.rtbClaveTimbrado.Name = "rtbClaveTimbrado";
            this.rtbClaveTimbrado.PasswordChar = '●';
            this.rtbClaveTimbrado.Size = new System.Drawing.Size(357, 20);
            this.rtbClaveTimbrado.TabIndex = 3;
            this.rtbClaveTimbrado.UseSystemPasswordChar = true;
            // 
            // rbtnLogo
            // 
            this.rbtnLogo.Dock = System.Windows.Forms.DockStyle.Right;
            this.rbtnLogo.ImageKey = "folder_open";
            this.rbtnLogo.ImageList = this.ilIcons;
            this.rbtnLogo.Location = new System.Drawing.Point(363, 81);
            this.rbtnLogo.Name = "rbtnLogo";
            this.rbtnLogo.Size = new System.Drawing.Size(68, 23);
            this.rbtnLogo.TabIndex = 17;
            this.rbtnLogo.Text = "Buscar";
            this.rbtnLogo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbtnLogo.Click += new System.EventHandler(this.rbtnLogo_Click);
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
            // 
            // rtbLogo
            // 
            this.rtbLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbLogo.Location = new System.Drawing.Point(114, 81);
            this.rtbLogo.Name = "rtbLogo";
            this.rtbLogo.Size = new System.Drawing.Size(243, 20);
            this.rtbLogo.TabIndex = 16;
            this.rtbLogo.TabStop = false;
            // 
            // radLabel8
            // 
            this.radLabel8.Location = new System.Drawing.Point(3, 81);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Size = new System.Drawing.Size(54, 18);
            this.radLabel8.TabIndex = 15;
            this.radLabel8.Text = "Logotipo:";
            // 
            // rtbPassCSD
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.rtbPassCSD, 2);
            this.rtbPassCSD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbPassCSD.Location = new System.Drawing.Point(114, 55);
            this.rtbPassCSD.Name = "rtbPassCSD";
            this.rtbPassCSD.PasswordChar = '●';
            this.rtbPassCSD.Size = new System.Drawing.Size(317, 20);
            this.rtbPassCSD.TabIndex = 8;
            this.rtbPassCSD.UseSystemPasswordChar = true;
            // 
            // radLabel7
            // 
            this.radLabel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLabel7.Location = new System.Drawing.Point(3, 55);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new System.Drawing.Size(65, 18);
            this.radLabel7.TabIndex = 14;
            this.radLabel7.Text = "Contraseña:";
            // 
            // rbtnKey
            // 
            this.rbtnKey.Dock = System.Windows.Forms.DockStyle.Right;
            this.rbtnKey.ImageKey = "folder_open";
            this.rbtnKey.ImageList = this.ilIcons;
            this.rbtnKey.Location = new System.Drawing.Point(363, 29);
            this.rbtnKey.Name = "rbtnKey";
            this.rbtnKey.Size = new System.Drawing.Size(68, 20);
            this.rbtnKey.TabIndex = 7;
            this.rbtnKey.Text = "Buscar";
            this.rbtnKey.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbtnKey.Click += new System.EventHandler(this.rbtnCer_Click);
            // 
            // rbtnCer
            // 
            this.rbtnCer.Dock = System.Windows.Forms.DockStyle.Right;
            this.rbtnCer.ImageKey = "folder_open";
            this.rbtnCer.ImageList = this.ilIcons;
            this.rbtnCer.Location = new System.Drawing.Point(363, 3);
            this.rbtnCer.Name = "rbtnCer";
            this.rbtnCer.Size = new System.Drawing.Size(68, 20);
            this.rbtnCer.TabIndex = 5;
            this.rbtnCer.Text = "Buscar";
            this.rbtnCer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbtnCer.Click += new System.EventHandler(this.rbtnCer_Click);
            // 
            // rtbKey
            // 
            this.rtbKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbKey.Location = new System.Drawing.Point(114, 29);
            this.rtbKey.Name = "rtbKey";
            this.rtbKey.Size = new System.Drawing.Size(243, 20);
            this.rtbKey.TabIndex = 6;
            this.rtbKey.TabStop = false;
            // 
            // radLabel6
            // 
            this.radLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLabel6.Location = new System.Drawing.Point(3, 29);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(105, 20);
            this.radLabel6.TabIndex = 10;
            this.radLabel6.Text = "Clave Privada (.key):";
            // 
            // rtbCer
            // 
            this.rtbCer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbCer.Location = new System.Drawing.Point(114, 3);
            this.rtbCer.Name = "rtbCer";
            this.rtbCer.ReadOnly = true;
            this.rtbCer.Size = new System.Drawing.Size(243, 20);
            this.rtbCer.TabIndex = 4;
            this.rtbCer.TabStop = false;
            // 
            // radLabel5
            // 
            this.radLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLabel5.Location = new System.Drawing.Point(3, 3);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(105, 20);
            this.radLabel5.TabIndex = 8;
            this.radLabel5.Text = "Clave Pública(.cer):";
            // 
            // rbAceptar
            // 
            this.rbAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.rbAceptar.Enabled = false;
            this.rbAceptar.ImageKey = "accept";
            this.rbAceptar.ImageList = this.ilIcons;
            this.rbAceptar.Location = new System.Drawing.Point(269, 426);
            this.rbAceptar.Name = "rbAceptar";
            this.rbAceptar.Size = new System.Drawing.Size(91, 24);
            this.rbAceptar.TabIndex = 10;
            this.rbAceptar.Text = "&Aceptar";
            this.rbAceptar.Click += new System.EventHandler(this.rbAceptar_Click);
            // 
            // rbCancelar
            // 
            this.rbCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.rbCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.rbCancelar.ImageKey = "cancel";
            this.rbCancelar.ImageList = this.ilIcons;
            this.rbCancelar.Location = new System.Drawing.Point(366, 426);
            this.rbCancelar.Name = "rbCancelar";
            this.rbCancelar.Size = new System.Drawing.Size(91, 24);
            this.rbCancelar.TabIndex = 11;
            this.rbCancelar.Text = "&Cancelar";
            // 
            // rbtnEliminar
            // 
            this.rbtnEliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rbtnEliminar.ImageKey = "eraser";
            this.rbtnEliminar.ImageList = this.ilIcons;
            this.rbtnEliminar.Location = new System.Drawing.Point(11, 426);
            this.rbtnEliminar.Name = "rbtnEliminar";
            this.rbtnEliminar.Size = new System.Drawing.Size(91, 24);
            this.rbtnEliminar.TabIndex = 9;
            this.rbtnEliminar.Text = "&Eliminar";
            this.rbtnEliminar.Visible = false;
            this.rbtnEliminar.Click += new System.EventHandler(this.rbtnEliminar_Click);
            // 
            // radGroupBox2
            // 
            this.radGroupBox2.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox2.Controls.Add(this.tableLayoutPanel2);
            this.radGroupBox2.HeaderText = "";
            this.radGroupBox2.Location = new System.Drawing.Point(12, 186);
            this.radGroupBox2.Name = "radGroupBox2";
            this.radGroupBox2.Size = new System.Drawing.Size(446, 133);
            this.radGroupBox2.TabIndex = 18;
            this.radGroupBox2.Click += new System.EventHandler(this.radGroupBox2_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.radLabel8, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.rbtnLogo, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.radLabel5, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.rtbLogo, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.radLabel6, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.rtbPassCSD, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.radLabel7, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.rbtnKey, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.rtbCer, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.rtbKey, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.rbtnCer, 2, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(5, 21);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(434, 107);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(20, 327);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(168, 17);
            this.label1.TabIndex = 19;
            this.label1.Text = "Credenciales de Timbrado";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(20, 177);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(213, 17);
            this.label2.TabIndex = 20;
            this.label2.Text = "Certificado de Sello Digital (CSD)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(20, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(138, 17);
            this.label3.TabIndex = 21;
            this.label3.Text = "Datos de Facturación";
            // 
            // PosInformacionFiscal
            // 
            this.AcceptButton = this.rbAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.rbCancelar;
            this.ClientSize = new System.Drawing.Size(470, 459);
            this.ControlBox = false;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.radGroupBox2);
            this.Controls.Add(this.radGroupBox1);
            this.Controls.Add(this.rbtnEliminar);
            this.Controls.Add(this.rbCancelar);
            this.Controls.Add(this.rbAceptar);
            this.Controls.Add(this.rgbDatosFacturacion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "PosInformacionFiscal";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Información Fiscal";
            ((System.ComponentModel.ISupportInitialize)(this.rgbDatosFacturacion)).EndInit();
            this.rgbDatosFacturacion.ResumeLayout(false);
            this.rgbDatosFacturacion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rmebCP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rddlTipoPersona)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rddlRegimenFiscal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtbNombreFiscal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtbRfc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtbUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtbClaveTimbrado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtbLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtbPassCSD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnCer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtbKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtbCer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbAceptar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbCancelar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnEliminar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).EndInit();
            this.radGroupBox2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Telerik.WinControls.UI.RadGroupBox rgbDatosFacturacion;
        private Telerik.WinControls.UI.RadDropDownList rddlTipoPersona;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadDropDownList rddlRegimenFiscal;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadTextBox rtbNombreFiscal;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadTextBox rtbRfc;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadButton rbAceptar;
        private Telerik.WinControls.UI.RadButton rbCancelar;
        private System.Windows.Forms.ImageList ilIcons;
        private Telerik.WinControls.UI.RadButton rbtnEliminar;
        private Telerik.WinControls.UI.RadTextBox rtbPassCSD;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadButton rbtnKey;
        private Telerik.WinControls.UI.RadButton rbtnCer;
        private Telerik.WinControls.UI.RadTextBox rtbKey;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadTextBox rtbCer;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private System.Windows.Forms.OpenFileDialog ofdCSD;
        private Telerik.WinControls.UI.RadButton rbtnLogo;
        private Telerik.WinControls.UI.RadTextBox rtbLogo;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private Telerik.WinControls.UI.RadTextBox rtbUsuario;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private Telerik.WinControls.UI.RadTextBox rtbClaveTimbrado;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private Telerik.WinControls.UI.RadMaskedEditBox rmebCP;
        private Telerik.WinControls.UI.RadLabel radLabel11;
    }
}
