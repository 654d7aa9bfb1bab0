/*
 * Runs the product catalogue screen. It has three pages: a product list, an add/edit editor and a
 * report of inventory entries. All reads and writes go through _objDbControl.Db. While the editor
 * is open, the TextChanged and ToggleStateChanged handlers copy each control into the shared
 * Product object, and SaveProduct validates and stores it. The tax builder works as a cascade of
 * dropdowns: type, then tax, then factor, then rate. Each choice refills the next list and
 * computes ValorUnitario and an amount, and "Agregar Impuesto" appends the result to
 * impuestosProducto, which MostrarImpuestos shows in the grid. Product and impuestosProducto must
 * be set by btnNewProduct_Click or EditProducts before any editor or tax handler runs. The
 * blockSalePrice flag silences recalculation while code, not the user, changes the price or the
 * tax-included box.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using POS_NG_2.DBManage;
using POS_NG_2.GenericClass;
using System.Drawing.Imaging;
using Telerik.WinControls.UI.Export;
using POS_NG_2.Properties;
using log4net;
using System.Data.SQLite;
using System.Xml.Linq;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace POS_NG_2.PosForms
{
    public partial class PosInventarioMain : ShapedForm
    {
        /// <summary>
        /// Every database call on this form goes through the Db member of this object.
        /// </summary>
        private readonly dbControl _objDbControl;
        /// <summary>
        /// Folder for product pictures. Files are named "&lt;ProductId&gt;.png", or
        /// "pe&lt;VirtualProductsId&gt;.png" for electronic products.
        /// </summary>
        private readonly string _pathImagesProducts;
        /// <summary>
        /// Chooses between InsertProduct and UpdateProduct in SaveProduct. btnNewProduct_Click sets
        /// it to true, EditProducts sets it to false, and a successful save sets it back to true.
        /// </summary>
        private bool newProduct = true;
        private bool newClerk = true;
        /// <summary>
        /// True while the editor holds a product. Accept saves only when this is set.
        /// </summary>
        private bool editProducts = false;
        private bool editConfiguration;
        private bool editClerks;
        private Hashtable _userPermisAvailable = new Hashtable();
        private Hashtable _userPermisAssigned = new Hashtable();
        private PrintDialog printDialogTicket = new PrintDialog();
        /// <summary>
        /// Clerk of the login turn. It is passed to the inventory-entry dialog.
        /// </summary>
        private Clerks clerk;
        /// <summary>
        /// The product being edited. It is null outside an edit session, which is why the field
        /// handlers check for null before writing into it.
        /// </summary>
        private Products Product;
        /// <summary>
        /// Set only by the barcode constructor. The Load handler then skips clearing the editor, so
        /// the prefilled barcode survives.
        /// </summary>
        private bool isDirect = false;
        /// <summary>
        /// Copy of the product taken when editing starts. It is reset to null after a successful
        /// save.
        /// </summary>
        private Products OldProduct;
        /// <summary>
        /// Taxes being assembled for Product. SaveProduct stores them only for invoiceable products
        /// and then sets this to null.
        /// </summary>
        private ProductTaxes impuestosProducto;
        private ProductTaxes oldImpuestosProducto;
        /// <summary>
        /// Catalogue datasets, loaded once by CargaCatalagos. EditProducts binds them again to the
        /// two key dropdowns.
        /// </summary>
        private DataSet claveProdServs;
        private DataSet claveUnidad;
        /// <summary>
        /// The full rate catalogue, filtered in memory by the tax dropdowns. It starts as an empty
        /// array so the LINQ filters work before it is loaded.
        /// </summary>
        private TasaOCuota[] _tasacuotas = new TasaOCuota[] { };
        private double valorUnitario;
        /// <summary>
        /// Set around code that writes to tbSalePrice or rcbIvaIncl. Their handlers then skip
        /// overwriting SalePrice and recalculating taxes.
        /// </summary>
        private bool blockSalePrice = false;
        

        /// <summary>
        /// InitializeComponent must run before any control is touched. The date pickers and
        /// catalogues are set up only after it.
        /// </summary>
        public PosInventarioMain(dbControl objDbControl, string currentDirectory, Turn loginTurn)
        {
            _objDbControl = objDbControl;
            // Example: a currentDirectory of "C:\app" gives "C:\app\Images\Products".
            _pathImagesProducts = Path.Combine(currentDirectory, "Images", "Products");
            clerk = loginTurn.ClerkTurn;
            InitializeComponent();
            // Date drops the time, so both pickers start at midnight today. The report query
            // widens each picker to its whole day.
            this.dtpDStartInv.Value = DateTime.Now.Date;
            this.dtpDEndInv.Value = DateTime.Now.Date;
            CargaCatalagos();
        }

        /// <summary>
        /// Opens straight into a new-product editor with the barcode already filled in. In this
        /// mode the inventory report page is disabled.
        /// </summary>
        public PosInventarioMain(dbControl objDbControl, string currentDirectory, Turn loginTurn, bool isDirect, string barCode)
        {
            _objDbControl = objDbControl;
            _pathImagesProducts = Path.Combine(currentDirectory, "Images", "Products");
            clerk = loginTurn.ClerkTurn;
            InitializeComponent();
            this.isDirect = isDirect;
            if (isDirect)
            {
                // The product starts as Productos → Nuevo starts it (its tax set, the tax-included
                // default). The fields are cleared there before the barcode is written. Reversing
                // these steps would wipe the barcode that was passed in.
                this.btnNewProduct_Click(this, EventArgs.Empty);
                this.pvpInvMovReport.Enabled = false;
                this.tbBarCode.Text = barCode;
            }
            this.dtpDStartInv.Value = DateTime.Now.Date;
            this.dtpDEndInv.Value = DateTime.Now.Date;
            // Runs after the new-product setup, so the key dropdowns see the fresh Product when
            // choosing their initial selection.
            CargaCatalagos();
            
        }

        /// <summary>
        /// Accept saves first when a product is being edited. The form closes only if that save
        /// succeeds. The edit flag stays set when validation fails, so the next accept saves the
        /// corrected product.
        /// </summary>
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            var resultado = true;
            if (this.editProducts)
            {
                if (!this.SaveProduct())
                {
                    resultado = false;
                }
                else
                {
                    this.editProducts = false;
                }
            }
            if (resultado)
            {
                // Setting DialogResult before Close tells a caller using ShowDialog that the form
                // ended with OK.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Puts the pages back to list mode, then closes with Cancel. Any unsaved editor changes
        /// are dropped without a prompt.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.pvProducts.SelectedPage = this.pvpProductList;
            this.pvpProductList.Enabled = true;
            this.pvpProductUpdate.Enabled = false;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Fills the fiscal dropdowns. It binds the two key catalogues from InvoiceTools, using
        /// column "texto" as the display and the id column as the value. It then loads the tax
        /// type, tax and factor lists and caches the rate catalogue.
        /// </summary>
        private void CargaCatalagos()
        {
            claveProdServs = InvoiceTools.ClaveProdServs();
            claveUnidad = InvoiceTools.ClaveUnidad();

            // If a dataset comes back with no tables, its dropdown is left unbound and empty.
            if (claveProdServs.Tables.Count > 0)
            {
                this.rddlClaveProdServ.DataSource = claveProdServs.Tables[0];
                this.rddlClaveProdServ.DisplayMember = "texto";
                this.rddlClaveProdServ.ValueMember = "claveprodserv_id";
                // Contains mode suggests every entry whose text includes the typed characters
                // anywhere, not only at the start.
                this.rddlClaveProdServ.DropDownListElement.AutoCompleteSuggest.SuggestMode = Telerik.WinControls.UI.SuggestMode.Contains;
                this.rddlClaveProdServ.DropDownListElement.DropDownWidth = 500;
            }
            if (claveUnidad.Tables.Count > 0)
            {
                this.rddlClaveUnidad.DataSource = claveUnidad.Tables[0];
                this.rddlClaveUnidad.DisplayMember = "texto";
                this.rddlClaveUnidad.ValueMember = "claveunidad_id";
                this.rddlClaveUnidad.DropDownListElement.AutoCompleteSuggest.SuggestMode = Telerik.WinControls.UI.SuggestMode.Contains;
                this.rddlClaveUnidad.DropDownListElement.DropDownWidth = 500;
            }
            // Preselects the product's stored key when there is one. Otherwise index -1 leaves the
            // dropdown with no selection.
            if (this.Product != null && this.Product.ClaveProdServ != "")
            {
                this.rddlClaveProdServ.SelectedValue = this.Product.ClaveProdServ;
            }
            else
            {
                this.rddlClaveProdServ.SelectedIndex = -1;
            }
            if (this.Product != null && this.Product.ClaveUnidad != "")
            {
                this.rddlClaveUnidad.SelectedValue = this.Product.ClaveUnidad;
            }
            else
            {
                this.rddlClaveUnidad.SelectedIndex = -1;
            }

            this.rddlTipoImpuesto.Items.Clear();
            // Each item keeps the catalogue object as its Value. The handlers read it back by
            // casting SelectedItem.Value.
            this.rddlTipoImpuesto.Items.AddRange(InvoiceTools.DBSAT().GetListaTipoImpuestos().Select(ti => new RadListDataItem(ti.Nombre, ti)).ToList());
            // Cached here so the tax type and factor handlers can filter rates without querying
            // again.
            this._tasacuotas = InvoiceTools.DBSAT().GetTasaOCuota();
            this.rddlImpuesto.Items.AddRange(InvoiceTools.DBSAT().GetListaImpuestos().Select(ti => new RadListDataItem(ti.Nombre, ti)));
            this.rddlFactor.Items.AddRange(InvoiceTools.DBSAT().GetListaTipoFactores().Select(tf => new RadListDataItem(tf.Nombre, tf)));
            if (this.Product != null && this.Product.IsInvoiceable && this.Product.IsInvoiceable == false)
            {
                this.rcbIsInvoiceable.Checked = false;
            }
        }

        /// <summary>
        /// Starts a new product. Order matters here: the flags are set and a Product is created
        /// before the fields are cleared, because clearing fires the field handlers and they write
        /// into Product.
        /// </summary>
        private void btnNewProduct_Click(object sender, EventArgs e)
        {
            this.editProducts = true;
            this.newProduct = true;
            this.Product = new Products();
            // Clearing also fires tbSalePrice_TextChanged, which may recalculate the previous
            // impuestosProducto. The fresh objects created below replace the results.
            this.ClearProductFields();

            this.pvProducts.SelectedPage = this.pvpProductUpdate;
            this.pvpProductUpdate.Enabled = true;
            this.pvpProductList.Enabled = false;
            this.tbProductName.Focus();
            
            // A null DataSource empties the tax grid until MostrarImpuestos fills it again.
            this.dgvImpuestos.DataSource = null;
            // Created a second time, so anything the handlers wrote into the first instance while
            // the fields were cleared is thrown away.
            this.Product = new Products();
            // The empty tax set points at the same Product object the editor writes into.
            this.impuestosProducto = new ProductTaxes
            {
                Producto = this.Product
            };
            this.rddlClaveProdServ.SelectedIndex = -1;
            this.rddlClaveUnidad.SelectedIndex = -1;
            // Index -1 sends the tax type handler into its else branch, which clears the tax
            // selection.
            this.rddlTipoImpuesto.SelectedIndex = -1;
            // While blocked, the toggle handler only updates the price labels and resets the tax
            // type. Product.IncludeTax is copied from this box later, when saving.
            this.blockSalePrice = true;
            this.rcbIvaIncl.Checked = true;    //por obligacion se dejar en true  
            this.blockSalePrice = false;
        }

        private void gvProducts_DoubleClick(object sender, EventArgs e)
        {
            this.EditProducts();
        }

        private void btnEditProduct_Click(object sender, EventArgs e)
        {
            this.EditProducts();
        }

        /// <summary>
        /// Loads the selected grid row into a new Product and fills the editor from it. It reloads
        /// the product's taxes from the database and rebinds the fiscal dropdowns. Nothing happens
        /// when no row is selected.
        /// </summary>
        private void EditProducts()
        {
            if (this.gvProducts.SelectedRows.Count != 0)
            {
                this.dgvImpuestos.DataSource = null;
                this.editProducts = true;
                this.newProduct = false;
                // Only the first selected row is used.
                var selectedRow = (GridViewDataRowInfo)this.gvProducts.SelectedRows[0];
                this.Product = new Products();
                // Cells are read by position, so the indices must match the column order returned
                // by GetProducts. The Load handler relies on the same order when it sets column
                // widths and visibility. Cell 17 gives SalePrice and cell 4 gives PrecioNeto.
                this.Product.ProductId = Convert.ToInt32(selectedRow.Cells[0].Value.ToString());
                this.Product.BarCode = selectedRow.Cells[1].Value.ToString();
                this.Product.ProductName = selectedRow.Cells[2].Value.ToString();
                this.Product.PurchasePrice = Convert.ToDouble(selectedRow.Cells[3].Value.ToString());
                this.Product.SalePrice = Convert.ToDouble(selectedRow.Cells[17].Value.ToString());    //17
                this.Product.PrecioNeto = Convert.ToDouble(selectedRow.Cells[4].Value.ToString());
                this.Product.QtyStored = Convert.ToDouble(selectedRow.Cells[5].Value.ToString());
                this.Product.ReorderAlert = Convert.ToBoolean(selectedRow.Cells[6].Value.ToString());
                this.Product.VirtualProductsId = Convert.ToInt32(selectedRow.Cells[7].Value.ToString());
                this.Product.IncludeTax = Convert.ToBoolean(selectedRow.Cells[8].Value.ToString());    //8
                this.Product.ReprintTicket = Convert.ToBoolean(selectedRow.Cells[9].Value.ToString());
                // Shows the stored net price. MostrarImpuestos later overwrites it with a
                // recalculated value.
                this.tbSalePriceTaxes.Text = this.Product.PrecioNeto.ToString();
                if (this.Product.IncludeTax == false)
                {
                    this.rlbSalePriceTaxes.Visible = true;
                    this.tbSalePriceTaxes.Visible = true;
                }
                this.Product.ProductQtyAlert = Convert.ToDouble(selectedRow.Cells[10].Value.ToString());
                this.Product.ProdDisable = Convert.ToBoolean(selectedRow.Cells[11].Value.ToString());
                //impuestos
                this.Product.IsInvoiceable = Convert.ToBoolean(selectedRow.Cells[12].Value.ToString());
                this.Product.ClaveProdServ = selectedRow.Cells[13].Value.ToString();
                this.Product.ClaveUnidad = selectedRow.Cells[14].Value.ToString();
                this.Product.IvaIncluido = Convert.ToBoolean(selectedRow.Cells[15].Value.ToString());
                this.Product.ValorUnitario = Convert.ToDouble(selectedRow.Cells[16].Value.ToString());
                //impuestos
                this.blockSalePrice = true;
                this.rcbIvaIncl.Checked = this.Product.IncludeTax;
                this.blockSalePrice = false;
                this.tbProductName.Text = this.Product.ProductName;
                this.tbBarCode.Text = this.Product.BarCode;
                this.tbQtyStored.Text = this.Product.QtyStored.ToString();
                this.tbPurchasePrice.Text = this.Product.PurchasePrice.ToString();
                // Blocked for the same reason: at this point impuestosProducto still belongs to
                // the previously edited product.
                this.blockSalePrice = true;
                this.tbSalePrice.Text = this.Product.SalePrice.ToString();
                this.blockSalePrice = false;
                try
                {
                    string path = string.Empty;
                    // The picture name depends on ElectronicProduct. Example: product 42 maps to
                    // "42.png", and an electronic product with virtual id 7 maps to "pe7.png".
                    if (this.Product.ElectronicProduct == false)
                    {
                        path = Path.Combine(this._pathImagesProducts, this.Product.ProductId + ".png");
                    }
                    else
                    {
                        path = Path.Combine(this._pathImagesProducts, "pe" + this.Product.VirtualProductsId + ".png");
                    }
                    if (File.Exists(path))
                    {
                        using (FileStream fileStream = File.OpenRead(path))
                        {
                            // The file is copied into a MemoryStream so the file handle is
                            // released when the FileStream closes. The MemoryStream must stay
                            // alive while the Image uses it, so it is not disposed here.
                            var ms = new System.IO.MemoryStream();
                            ms.SetLength(fileStream.Length);
                            fileStream.Read(ms.GetBuffer(), 0, (int)fileStream.Length);
                            this.pbFoto.Image = Image.FromStream(ms);
                        }
                    }
                    else
                    {
                        this.pbFoto.Image = Resources.img_not_found;
                    }
                }
                catch (Exception) { }
                this.rcbIsInvoiceable.Checked = Convert.ToBoolean(this.Product.IsInvoiceable);
                this.cbAlert.Checked = this.Product.ReorderAlert;
                this.tbQtyAlert.Text = this.Product.ProductQtyAlert.ToString();
                this.cbReprint.Checked = this.Product.ReprintTicket;
                this.cbDisableProd.Checked = this.Product.ProdDisable;
                this.pvProducts.SelectedPage = this.pvpProductUpdate;
                this.pvpProductUpdate.Enabled = true;
                this.pvpProductList.Enabled = false;
                if (this.Product != null)
                {
                    this.OldProduct = new Products(Product);
                }
                // The invoiceable box can be changed only for products whose VirtualProductsId is
                // 0.
                this.rcbIsInvoiceable.Enabled = this.Product.VirtualProductsId == 0;
                if (this.Product.IsInvoiceable )
                {
                    this.rcbIsInvoiceable.Checked = true;
                }
                // Replaces any tax set left over from an earlier edit with this product's stored
                // taxes.
                this.impuestosProducto = new ProductTaxes
                {
                    Producto = this.Product,
                    Impuestos = this._objDbControl.Db.GetProductsTaxes(this.Product.ProductId)
                };
                //CambioCatalago productos impuesto
                this.blockSalePrice = true;
                this.rcbIvaIncl.Checked = this.Product.IncludeTax;
                this.blockSalePrice = false;
                // Rebuilds the tax grid and recomputes PrecioNeto from the loaded taxes.
                this.MostrarImpuestos();
                if (claveProdServs.Tables.Count > 0)
                {
                    this.rddlClaveProdServ.DataSource = claveProdServs.Tables[0];
                    this.rddlClaveProdServ.DisplayMember = "texto";
                    this.rddlClaveProdServ.ValueMember = "claveprodserv_id";
                    this.rddlClaveProdServ.DropDownListElement.AutoCompleteSuggest.SuggestMode = Telerik.WinControls.UI.SuggestMode.Contains;
                    this.rddlClaveProdServ.DropDownListElement.DropDownWidth = 500;
                }
                if (claveUnidad.Tables.Count > 0)
                {
                    this.rddlClaveUnidad.DataSource = claveUnidad.Tables[0];
                    this.rddlClaveUnidad.DisplayMember = "texto";
                    this.rddlClaveUnidad.ValueMember = "claveunidad_id";
                    this.rddlClaveUnidad.DropDownListElement.AutoCompleteSuggest.SuggestMode = Telerik.WinControls.UI.SuggestMode.Contains;
                    this.rddlClaveUnidad.DropDownListElement.DropDownWidth = 500;
                }
                // An empty key leaves the dropdown with no selection instead of matching an empty
                // value.
                if (this.Product.ClaveProdServ != "")
                {
                    this.rddlClaveProdServ.SelectedValue = this.Product.ClaveProdServ;
                }
                else
                {
                    this.rddlClaveProdServ.SelectedIndex = -1;
                }
                if (this.Product.ClaveUnidad != "")
                {
                    this.rddlClaveUnidad.SelectedValue = this.Product.ClaveUnidad;
                }
                else
                {
                    this.rddlClaveUnidad.SelectedIndex = -1;
                }
                // Only the tax type list is cleared before refilling. The tax and factor lists are
                // refilled by the cascade handlers as selections change.
                this.rddlTipoImpuesto.Items.Clear();
                this.rddlTipoImpuesto.Items.AddRange(InvoiceTools.DBSAT().GetListaTipoImpuestos().Select(ti => new RadListDataItem(ti.Nombre, ti)).ToList());
                this._tasacuotas = InvoiceTools.DBSAT().GetTasaOCuota();
                this.rddlImpuesto.Items.AddRange(InvoiceTools.DBSAT().GetListaImpuestos().Select(ti => new RadListDataItem(ti.Nombre, ti)));
                this.rddlFactor.Items.AddRange(InvoiceTools.DBSAT().GetListaTipoFactores().Select(tf => new RadListDataItem(tf.Nombre, tf)));

                if (this.Product.IsInvoiceable && this.Product.IsInvoiceable == false)
                {
                    this.rcbIsInvoiceable.Checked = false;
                }
            }
        }

        /// <summary>
        /// Deletes the product in the first selected row. The result is true only when the database
        /// call's result converts to true. No selection or any exception gives false.
        /// </summary>
        private bool DeleteProduct()
        {
            var boolResp = false;
            if (this.gvProducts.SelectedRows.Count != 0)
            {
                var selectedRow = (GridViewDataRowInfo)this.gvProducts.SelectedRows[0];
                var productId = 0;
                productId = Convert.ToInt32(selectedRow.Cells[0].Value.ToString());
                try
                {
                    boolResp = Convert.ToBoolean(this._objDbControl.Db.DeleteProduct(productId));
                }
                catch (Exception) { }
            }
            return boolResp;
        }

        /// <summary>
        /// Copies the tax-included box into the product before validating. On success, the edit
        /// flag is cleared so Accept will not save a second time.
        /// </summary>
        private void btnSaveProduct_Click(object sender, EventArgs e)
        {
            this.Product.IncludeTax = this.rcbIvaIncl.Checked;
            if (this.SaveProduct())
            {
                this.editProducts = false;
            }
        }

        /// <summary>
        /// Product is set to null first, so the handlers fired while the fields are cleared have
        /// nothing to write into. The list is then reloaded and shown.
        /// </summary>
        private void btnCancelProduct_Click(object sender, EventArgs e)
        {
            this.Product = null;
            this.ClearProductFields();
            this.gvProducts.DataSource = this._objDbControl.Db.GetProducts();
            this.pvProducts.SelectedPage = this.pvpProductList;
            this.pvpProductList.Enabled = true;
            this.pvpProductUpdate.Enabled = false;
            this.editProducts = false;
        }

        /// <summary>
        /// Sends the product's own id together with the barcode to the database check.
        /// </summary>
        public bool ExistProdBarCode(string barCode, int productId)
        {
            return _objDbControl.Db.existBarCode(barCode, productId);
        }

        /// <summary>
        /// Validates and stores the product. The fiscal rules are checked first and only for
        /// invoiceable products: both keys chosen, at least one tax, and a tax with ClaveSAT "002"
        /// when IvaIncluido is set. Then come the name, a unique barcode and the numeric fields.
        /// Any failure shows a message and returns false, leaving the editor open with its values.
        /// On success it inserts or updates, saves the picture, stores the taxes, then resets the
        /// editor and reloads the list.
        /// </summary>
        private bool SaveProduct()
        {
            // This flag is kept in sync with rcbIsInvoiceable by its toggle handler.
            if (this.Product.IsInvoiceable)
            {
                if (this.rddlClaveProdServ.SelectedValue == null)
                {
                    MessageBox.Show(this, "Ha indicado que el producto es facturable y no ingresó su clave de producto del del SAT", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                if(this.rddlClaveUnidad.SelectedValue == null)
                {
                    MessageBox.Show(this, "Ha indicado que el producto es facturable y no ingresó su clave de unidad del del SAT", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                // New and Edit both create impuestosProducto, so it is not null here.
                if(this.impuestosProducto.Impuestos.Count == 0)
                {
                    MessageBox.Show(this, "Ha indicado que el producto es facturable y no ingresó ningun impuesto para el producto", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                // Any added tax whose catalogue ClaveSAT equals "002" counts.
                var ivaIncluido = this.impuestosProducto.Impuestos.Where(tiva => tiva.Impuesto.Impuesto.ClaveSAT == "002").ToArray().Count() > 0;
                if (this.Product.IvaIncluido && !ivaIncluido)
                {
                    MessageBox.Show(this, "Ha indicado que el precio de venta del producto incluye iva pero no ha ingresado el impuesto correspondiente.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }
            if (!string.IsNullOrEmpty(this.tbProductName.Text))
            {
                this.Product.ProductName = this.tbProductName.Text;
            }
            else
            {
                MessageBox.Show("El campo Nombre del Producto es obigatorio.");
                this.tbProductName.Focus();
                return false;
            }
            // An empty barcode is allowed and skips the uniqueness check.
            if (!string.IsNullOrEmpty(this.tbBarCode.Text))
            {
                this.Product.BarCode = this.tbBarCode.Text;
            }
            if (!string.IsNullOrEmpty(this.tbBarCode.Text) && this.ExistProdBarCode(this.tbBarCode.Text, Product.ProductId))
            {
                MessageBox.Show("Ya existe un producto con ese codigo de barras");
                this.tbBarCode.Focus();
                return false;
            }
            try
            {
                // int.Parse needs a whole number. Example: "12" gives 12, while "" or "1.5" throws
                // and is reported as a missing field. The typing filter on this box lets only
                // digits through.
                this.Product.QtyStored = int.Parse(this.tbQtyStored.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("El campo Cantidad de Inventario es obigatorio.");
                this.tbQtyStored.Focus();
                return false;
            }
            try
            {
                // Parsed with the current culture. The typing filter allows only digits and a
                // single dot.
                this.Product.PurchasePrice = double.Parse(this.tbPurchasePrice.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("El campo Precio Compra es obigatorio.");
                this.tbPurchasePrice.Focus();
                return false;
            }
            try
            {
                this.Product.SalePrice = double.Parse(this.tbSalePrice.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("El campo Precio Venta es obigatorio.");
                this.tbSalePrice.Focus();
                return false;
            }
            // The minimum quantity is parsed here only when the alert is on. Otherwise
            // ProductQtyAlert keeps whatever tbQtyAlert_TextChanged last stored.
            if (this.cbAlert.Checked)
            {
                try
                {
                    this.Product.ProductQtyAlert = double.Parse(this.tbQtyAlert.Text);
                }
                catch (Exception)
                {
                    MessageBox.Show("Debe designar una cantidad minima de inventario.");
                    this.tbQtyAlert.Focus();
                    return false;
                }
            }
            // The checkboxes are copied last, after all the checks have passed.
            this.Product.IncludeTax = this.rcbIvaIncl.Checked;
            this.Product.IsInvoiceable = this.rcbIsInvoiceable.Checked;
            this.Product.ReorderAlert = this.cbAlert.Checked;
            this.Product.ProdDisable = this.cbDisableProd.Checked;
            if (newProduct)
            {
                // InsertProduct returns the new id. A value of 0 or less means nothing was stored.
                Product.ProductId = _objDbControl.Db.InsertProduct(Product);
                if (Product.ProductId > 0)
                {
                    MessageBox.Show("Producto insertado correctamente.");
                    // Reset in both branches, so later sessions insert unless EditProducts clears
                    // this flag.
                    newProduct = true;
                }
                else
                {
                    // Nothing was stored, so the editor stays open with its values and taxes.
                    MessageBox.Show("No fue posible guardar el producto.");
                    return false;
                }
            }
            else
            {
                if (_objDbControl.Db.UpdateProduct(Product))
                {
                    MessageBox.Show("Producto guardado correctamente.");
                    newProduct = true;
                }
                else
                {
                    MessageBox.Show("No fue posible guardar el producto.");
                    return false;
                }
            }
            // The id must be positive because it names the picture file. If no picture was chosen,
            // the path is empty, Image.FromFile throws, and the exception is swallowed, so any
            // existing picture is left untouched.
            if (this.Product.ProductId > 0)
            {
                Image img = null;
                string path = string.Empty;
                try
                {
                    img = Image.FromFile(this.tbImaProdPath.Text);

                    if (this.Product.ElectronicProduct == false)
                    {
                        path = Path.Combine(this._pathImagesProducts, this.Product.ProductId + ".png");
                    }
                    else
                    {
                        path = Path.Combine(this._pathImagesProducts, "pe" + this.Product.VirtualProductsId + ".png");
                    }
                    if (img != null)
                    {
                        // The old file is removed and the picture is written again as PNG,
                        // whatever format was chosen in the dialog.
                        if (File.Exists(path))
                        {
                            File.Delete(path);
                        }
                        img.Save(path, ImageFormat.Png);
                    }
                }
                catch (Exception e)
                {
                    var eMessage = e.Message;
                }
            }
            // Taxes are written only for invoiceable products. Otherwise the assembled set is not
            // stored.
            if (this.Product.IsInvoiceable && this.impuestosProducto != null)
            {
                this._objDbControl.Db.InsertImpuestosProducto(this.impuestosProducto);
                this.impuestosProducto = null;
            }
            // Clears the editing state so the next session starts from New or Edit.
            this.Product = null;
            this.OldProduct = null;
            this.ClearProductFields();
            this.gvProducts.DataSource = this._objDbControl.Db.GetProducts();
            this.pvProducts.SelectedPage = this.pvpProductList;
            this.pvpProductList.Enabled = true;
            this.pvpProductUpdate.Enabled = false;
            
            return true;
        }

        #region Eventos comunes   

        private void LoadLogo()
        {
            this.openFileDialog1Inventario.FileName = string.Empty;
            if (this.openFileDialog1Inventario.ShowDialog() == DialogResult.OK)
            {
                // The flag is set as soon as a file is chosen, even if loading the image then
                // fails.
                this.editConfiguration = true;
                try
                {
                    Image imagenLogo = Image.FromFile(this.openFileDialog1Inventario.FileName);
                }
                catch (Exception) { }
            }
        }

        #endregion

        #region Productos

        /// <summary>
        /// Clears the editor unless the form was opened in barcode mode. It then binds the cashier
        /// and product dropdowns and the product grid. Each block has its own try, so one failure
        /// does not stop the others.
        /// </summary>
        private void PosConfigMain_Load(object sender, EventArgs e)
        {
            if (this.isDirect == false)
            {
                this.ClearProductFields();
            }
            #region Cargar dropdownlist
            try
            {

                this.ddlCashier.DataSource = this._objDbControl.Db.GetUsers();
                this.ddlCashier.DisplayMember = "ClerkUser";
                this.ddlCashier.ValueMember = "ClerkId";
                this.ddlCashier.SelectedIndex = -1;
                this.ddlCashier.SelectedValue = false;
            }
            catch (Exception) { }
            try
            {

                this.ddlProductInv.DataSource = this._objDbControl.Db.GetProducts();
                this.ddlProductInv.DisplayMember = "Nombre";
                this.ddlProductInv.ValueMember = "ProductId";
                this.ddlProductInv.SelectedIndex = -1;
                this.ddlProductInv.SelectedValue = false;
            }
            catch (Exception) { }
            #endregion
            #region Cargar lista de articulos
            try
            {
                // Columns are addressed by index in the same order EditProducts reads. After this
                // setup only columns 1 to 5 and 12 stay visible.
                this.gvProducts.DataSource = this._objDbControl.Db.GetProducts();
                this.gvProducts.Columns[0].IsVisible = false;
                this.gvProducts.Columns[1].Width = 100;
                this.gvProducts.Columns[2].Width = 205;
                this.gvProducts.Columns[3].Width = 70;
                // Example: 1234.5 shows as "$1,234.50", -3 shows as "($3.00)" and 0 shows as "0".
                this.gvProducts.Columns[3].FormatString = "{0:$#,###0.00;($#,###0.00);0}";

                this.gvProducts.Columns[4].Width = 70;
                this.gvProducts.Columns[4].FormatString = "{0:$#,###0.00;($#,###0.00);0}";

                this.gvProducts.Columns[5].Width = 70;
                this.gvProducts.Columns[6].IsVisible = false;
                this.gvProducts.Columns[7].IsVisible = false;
                this.gvProducts.Columns[8].IsVisible = false; // incluye tasas
                this.gvProducts.Columns[9].IsVisible = false;
                this.gvProducts.Columns[10].IsVisible = false; //cantidad alerta
                this.gvProducts.Columns[11].IsVisible = false; //Baja producto
                this.gvProducts.Columns[12].IsVisible = true; //Producto Facturable
                this.gvProducts.Columns[13].IsVisible = false;
                this.gvProducts.Columns[14].IsVisible = false;
                this.gvProducts.Columns[15].IsVisible = false;
                this.gvProducts.Columns[16].IsVisible = false;
                this.gvProducts.Columns[17].IsVisible = false;

            }
            catch (Exception) { }
            #endregion

        }
        /// <summary>
        /// Reloads the product dropdown and grid after a deletion. Unlike the Load handler, it
        /// hides column 12 and leaves the visibility of columns 13 to 17 as it was.
        /// </summary>
        public void loadProducts()
        {
            #region Cargar dropdownlist           
            try
            {

                this.ddlProductInv.DataSource = this._objDbControl.Db.GetProducts();
                this.ddlProductInv.DisplayMember = "Nombre";
                this.ddlProductInv.ValueMember = "ProductId";
                this.ddlProductInv.SelectedIndex = -1;
            }
            catch (Exception) { }
            #endregion
            #region Cargar lista de articulos
            try
            {
                this.gvProducts.DataSource = this._objDbControl.Db.GetProducts();
                this.gvProducts.Columns[0].IsVisible = false;
                this.gvProducts.Columns[1].Width = 100;
                this.gvProducts.Columns[2].Width = 205;
                this.gvProducts.Columns[3].Width = 70;
                this.gvProducts.Columns[3].FormatString = "{0:$#,###0.00;($#,###0.00);0}";

                this.gvProducts.Columns[4].Width = 70;
                this.gvProducts.Columns[4].FormatString = "{0:$#,###0.00;($#,###0.00);0}";

                this.gvProducts.Columns[5].Width = 70;
                this.gvProducts.Columns[6].IsVisible = false;
                this.gvProducts.Columns[7].IsVisible = false;
                this.gvProducts.Columns[8].IsVisible = false;
                this.gvProducts.Columns[9].IsVisible = false;
                this.gvProducts.Columns[10].IsVisible = false;
                this.gvProducts.Columns[11].IsVisible = false;
                this.gvProducts.Columns[12].IsVisible = false; //Producto Facturable
            }
            catch (Exception) { }
            #endregion
        }
        /// <summary>
        /// Shows the chosen picture and records its path. SaveProduct reads the file again from
        /// that path when it stores the picture. If loading fails, both the picture and the path
        /// stay as they were.
        /// </summary>
        private void LoadProdImage()
        {
            this.openFileDialog1Inventario.FileName = string.Empty;
            if (this.openFileDialog1Inventario.ShowDialog() == DialogResult.OK)
            {
                Image img = null;
                try
                {
                    img = Image.FromFile(this.openFileDialog1Inventario.FileName);
                    this.pbFoto.Image = img;
                    this.tbImaProdPath.Text = this.openFileDialog1Inventario.FileName;
                }
                catch (Exception) { }
            }
        }

        private void btnAddImage_Click(object sender, EventArgs e)
        {
            this.LoadProdImage();
        }

        /// <summary>
        /// Each assignment fires its control's handler. When Product is not null, those handlers
        /// write the cleared values into it, for example SalePrice 0.
        /// </summary>
        private void ClearProductFields()
        {
            this.tbProductName.Clear();
            this.tbBarCode.Clear();
            this.tbQtyStored.Clear();
            this.tbPurchasePrice.Clear();
            this.tbSalePrice.Clear();
            // Unchecking runs the toggle handler, which shows the net price fields and resets the
            // tax type.
            this.rcbIvaIncl.Checked = false;
            // Unchecking hides the tax-included box and disables the fiscal group.
            this.rcbIsInvoiceable.Checked = false;
            this.tbImaProdPath.Clear();
            this.cbAlert.Checked = false;
            this.cbReprint.Checked = false;
            this.tbQtyAlert.Text = "0.00";
            this.pbFoto.Image = Resources.img_not_found;
        }

        /// <summary>
        /// Control characters such as Backspace pass through. Pasted text does not raise KeyPress,
        /// so it is not filtered.
        /// </summary>
        private void tbOnlyNumbers_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar)
            && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Attached only to RadTextBox controls, which the sender cast relies on.
        /// </summary>
        private void tbOnlyDecimalNums_KeyPress(object sender, KeyPressEventArgs e)
        {
            // only allow digits, control and dot characters 
            if (!Char.IsControl(e.KeyChar)
            && !Char.IsDigit(e.KeyChar)
            && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // only allow dot characters if there isn't already one 
            if (e.KeyChar == '.'
            && (sender as RadTextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }
        #endregion

        #region Eventos comunes
        /// <summary>
        /// KeyPreview is on, so Escape reaches the form from any control and closes it with Cancel
        /// without saving.
        /// </summary>
        private void PosConfigMain_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }
        #endregion

        /// <summary>
        /// Opens the inventory-entry dialog for the selected product and reloads the list
        /// afterwards. Products whose stored data marks them as electronic get a message instead.
        /// </summary>
        private void rbInventarioInn_Click(object sender, EventArgs e)
        {
            if (this.gvProducts.SelectedRows.Count != 0)
            {
                var selectedRow = (GridViewDataRowInfo)this.gvProducts.SelectedRows[0];
                this.Product = new Products();
                var productId = Convert.ToInt32(selectedRow.Cells[0].Value.ToString());
                if (!this._objDbControl.Db.GetProductData(productId).ElectronicProduct)
                {
                    var innInventario = new PosInnInventario(productId, this._objDbControl, this.clerk);
                    innInventario.ShowDialog();
                    this.gvProducts.DataSource = this._objDbControl.Db.GetProducts();
                    return;
                }
                RadMessageBox.Show("El producto es de tipo Virtual. No se contabiliza en inventario");
            }
        }

        /// <summary>
        /// Queries inventory entries between the two dates, optionally filtered by cashier and
        /// product, and sizes the first seven report columns.
        /// </summary>
        private void btnGenReportInvMov_Click(object sender, EventArgs e)
        {
            // Value includes the time, but both pickers start at midnight today, so equal dates
            // pass this check.
            if (this.dtpDStartInv == null || this.dtpDEndInv == null || this.dtpDEndInv.Value < this.dtpDStartInv.Value)
            {
                RadMessageBox.Show("Favor de revisar las fechas seleccionadas");
                return;
            }

            DateTime dtStart = this.dtpDStartInv.Value;
            DateTime dtEnd = this.dtpDEndInv.Value;
            string cashierId = string.Empty;
            string idProducto = string.Empty;

            // When no cashier or product is chosen, that filter is passed as an empty string.
            if (this.ddlCashier.SelectedValue != null && this.ddlCashier.Text != "")
            {
                cashierId = this.ddlCashier.SelectedValue.ToString();
            }
            if (this.ddlProductInv.SelectedValue != null && this.ddlProductInv.Text != "")
            {
                idProducto = this.ddlProductInv.SelectedValue.ToString();
            }
            // The dates are widened to whole days. Example: the same day in both pickers becomes
            // "yyyy-MM-dd 00:00:00" to "yyyy-MM-dd 23:59:59" of that day.
            this.gvInvReport.DataSource = _objDbControl.Db.GetInvMov(dtStart.ToString("yyyy-MM-dd 00:00:00"), dtEnd.ToString("yyyy-MM-dd 23:59:59"), cashierId, idProducto);
            this.gvInvReport.Columns[0].Width = 100;
            this.gvInvReport.Columns[1].Width = 180;
            this.gvInvReport.Columns[2].Width = 120;
            this.gvInvReport.Columns[3].Width = 180;
            this.gvInvReport.Columns[4].Width = 80;
            this.gvInvReport.Columns[5].Width = 80;
            this.gvInvReport.Columns[6].Width = 80;

        }

        /// <summary>
        /// Deletes only after the user answers Yes. The list is reloaded whether or not the
        /// deletion succeeded.
        /// </summary>
        private void btnDeleteProduct_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("¿Esta seguro de querer eliminar el producto?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dialogResult == DialogResult.Yes)
            {
                if (this.DeleteProduct())
                {
                    MessageBox.Show("Producto eliminado exitosamente!!!");
                }
                else
                {
                    MessageBox.Show("Error al eliminar producto");
                }
                this.loadProducts();
            }

        }

        /// <summary>
        /// Writes "Reporte_de_productos.csv" to the chosen folder. It builds a separate grid bound
        /// to GetProducts, adds it to the form, and runs the CSV exporter on it.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            folderBrowserDialog.ShowDialog();
            // The dialog result is not checked. Export goes ahead whenever SelectedPath is not
            // empty.
            if (!string.IsNullOrEmpty(folderBrowserDialog.SelectedPath))
            {
                try
                {
                    RadGridView radGridView1 = new RadGridView();
                    radGridView1.Columns.Add("ProductId", "Id producto", "ProductId");
                    radGridView1.Columns.Add("Nombre", "Nombre producto", "Nombre");
                    radGridView1.Columns.Add("Precio/Compra", "Precio/Compra", "Precio/Compra");
                    radGridView1.Columns.Add("Precio/Venta", "Precio/Venta", "Precio/Venta");
                    radGridView1.Columns.Add("Inventario", "Inventario", "Inventario");

                    radGridView1.DataSource = this._objDbControl.Db.GetProducts();
                    this.Controls.Add(radGridView1);

                    ExportToCSV csvExporter = new ExportToCSV(radGridView1);
                    string strPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                    string strNombreCsv = "Reporte_de_productos.csv";
                    string strRutaFinal = Path.Combine(folderBrowserDialog.SelectedPath, strNombreCsv);

                    csvExporter.RunExport(strRutaFinal);

                    MessageBox.Show("Archivo guardado exitosamente");
                }
                catch (Exception)
                {
                    MessageBox.Show("Error al guardar el archivo");
                }
            }

        }

        private void cbIncTaxes_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
        }
        #region Impuestos

        

        private void pbFoto_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            LoadProdImage();
        }

        /// <summary>
        /// Refills the tax list for the chosen type. Index 0 keeps taxes that have a transfer rate,
        /// index 1 keeps those with a withholding rate, and any other index leaves the list empty.
        /// This depends on the order returned by GetListaTipoImpuestos.
        /// </summary>
        private void rddlTipoImpuesto_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (this.rddlTipoImpuesto.SelectedItem != null)
            {
                var clavesSAT = new string[] { };
                switch (this.rddlTipoImpuesto.SelectedIndex)
                {
                    default: break;
                    case 0:
                        clavesSAT = this._tasacuotas.Where(imp => imp.Traslado == true).Select(imp => imp.Impuesto.ClaveSAT).Distinct().ToArray();
                        break;
                    case 1:
                        clavesSAT = this._tasacuotas.Where(imp => imp.Retencion == true).Select(imp => imp.Impuesto.ClaveSAT).Distinct().ToArray();
                        break;
                }
                this.rddlImpuesto.Items.Clear();
                this.rddlImpuesto.Items.AddRange(InvoiceTools.DBSAT().GetListaImpuestos().Where(imp => clavesSAT.Contains(imp.ClaveSAT)).Select(imp => new RadListDataItem(imp.Nombre, imp)));
            }
            else
            {
                this.rddlImpuesto.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// Lists only the factors that have at least one rate for the chosen tax, matched by
        /// ClaveSAT. This queries the catalogue again instead of using _tasacuotas.
        /// </summary>
        private void rddlImpuesto_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (this.rddlImpuesto.SelectedItem != null)
            {
                var impuesto = this.rddlImpuesto.SelectedItem.Value as Impuesto;
                
                var factores = InvoiceTools.DBSAT().GetTasaOCuota().Where(tasacuota => tasacuota.Impuesto.ClaveSAT == impuesto.ClaveSAT).Select(tasacuota => tasacuota.TipoFactor.TipoFactorId).Distinct().ToArray();
                this.rddlFactor.Items.Clear();
                this.rddlFactor.Items.AddRange(InvoiceTools.DBSAT().GetListaTipoFactores().Where(factor => factores.Contains(factor.TipoFactorId)).Select(factor => new RadListDataItem(factor.Nombre, factor)).ToList());
            }
            else
            {
                this.rddlFactor.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Works out the unit value and the amount for the chosen rate. The rates already added are
        /// summed by side, transfers (T) and withholdings (R), and the new fixed rate is added to
        /// the side of the chosen type. When tax is included, ValorUnitario is SalePrice / (1 + T -
        /// R); otherwise it is SalePrice. The amount is ValorUnitario times the rate. Example:
        /// price 116, nothing added yet, transfer rate 0.16, tax included: about 116 / 1.16 = 100,
        /// and the amount is about 16.
        /// </summary>
        private void rddlTasaCuota_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            this.rbtnAgregarImpuesto.Enabled = this.rddlTasaCuota.SelectedIndex > -1;
            // Position -1 is reported when the list is cleared or the selection is reset. The
            // amount goes back to 0.
            if (e.Position == -1)
            {
                this.rseImporte.Value = 0;
                return;
            }
            double ivatrasladado = 0.0;
            double isrretenido = 0.0;
            if (this.impuestosProducto != null && this.impuestosProducto.Impuestos != null)
            {
                ivatrasladado = this.impuestosProducto.Impuestos.Where(imp => imp.Tipo == 'T').Sum(imp => imp.TasaCuota);
                isrretenido = this.impuestosProducto.Impuestos.Where(imp => imp.Tipo == 'R').Sum(imp => imp.TasaCuota);
            }

            var tasacuota = (TasaOCuota)this.rddlTasaCuota.SelectedValue;
            // A rate whose text contains "DESDE" is a range. The spin editor is opened with that
            // range, and rseTasaCuota_Leave finishes the calculation.
            if (this.rddlTasaCuota.Text.Contains("DESDE"))
            {
                this.rseTasaCuota.Minimum = Convert.ToDecimal(((TasaOCuota)this.rddlTasaCuota.SelectedValue).ValorMinimo);
                this.rseTasaCuota.Maximum = Convert.ToDecimal(((TasaOCuota)this.rddlTasaCuota.SelectedValue).ValorMaximo);
                this.rseTasaCuota.Visible = true;
                this.rseTasaCuota.Focus();
                return;
            }
            if (this.rddlTipoImpuesto.SelectedIndex == 0)
            {
                ivatrasladado += tasacuota.ValorFijo;
            }
            else
            {
                isrretenido += tasacuota.ValorFijo;
            }
            
            if (this.rcbIvaIncl.Checked)
            {
                this.Product.ValorUnitario = InvoiceTools.Truncar(this.Product.SalePrice / (1 + ivatrasladado - isrretenido), 6);
            }
            else
            {
                this.Product.ValorUnitario = InvoiceTools.Truncar(this.Product.SalePrice, 6);
            }


            this.rtbVUnit.Text = "$" + this.Product.ValorUnitario;
            // Sets the spin editor back to a hidden 0 to 1 range, since fixed rates do not use it.
            this.rseTasaCuota.Minimum = 0;
            this.rseTasaCuota.Maximum = 1;
            this.rseTasaCuota.Value = 0;
            this.rseTasaCuota.Visible = false;
            this.rseImporte.Value = Convert.ToDecimal(InvoiceTools.Truncar(this.Product.ValorUnitario * ((TasaOCuota)this.rddlTasaCuota.SelectedItem.Value).ValorFijo, 2));

        }


        /// <summary>
        /// Fills the rate list for the chosen type, factor and tax. Each item holds a new
        /// TasaOCuota copy, so taxes added later do not share objects with the cached catalogue.
        /// </summary>
        private void rddlFactor_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (this.rddlFactor.SelectedItem != null)
            {
                if (this.rddlImpuesto.SelectedItem == null)
                {
                    MessageBox.Show(this, "Debe seleccionar un impuesto", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // Index 0 of the type list means transfer, and any other index means withholding.
                bool traslado = (this.rddlTipoImpuesto.SelectedIndex == 0);
                var impuesto = this.rddlImpuesto.SelectedItem.Value as Impuesto;
                var tasacuota = new List<RadListDataItem>();
                if (traslado)
                {
                    tasacuota = this._tasacuotas.Where(toc => toc.Traslado && toc.TipoFactor.TipoFactorId == ((TipoFactor)this.rddlFactor.SelectedValue).TipoFactorId && toc.Impuesto.ClaveSAT == impuesto.ClaveSAT).Select(toc => new RadListDataItem(toc.Texto, new TasaOCuota { ValorFijo = toc.ValorFijo, ValorMinimo = toc.ValorMinimo, ValorMaximo = toc.ValorMaximo, Impuesto = toc.Impuesto, Traslado = toc.Traslado, Retencion = toc.Retencion, TipoFactor = toc.TipoFactor, Texto = toc.Texto })).ToList() ;
                }
                else
                {
                    tasacuota = this._tasacuotas.Where(toc => toc.Retencion && toc.TipoFactor.TipoFactorId == ((TipoFactor)this.rddlFactor.SelectedValue).TipoFactorId && toc.Impuesto.ClaveSAT == impuesto.ClaveSAT).Select(toc => new RadListDataItem(toc.Texto, new TasaOCuota { ValorFijo = toc.ValorFijo, ValorMinimo = toc.ValorMinimo, ValorMaximo = toc.ValorMaximo, Impuesto = toc.Impuesto, Traslado = toc.Traslado, Retencion = toc.Retencion, TipoFactor = toc.TipoFactor, Texto = toc.Texto })).ToList();
                }
                this.rddlTasaCuota.Items.Clear();
                this.rddlTasaCuota.Items.AddRange(tasacuota);
                
            }
            else
            {
                this.rddlTasaCuota.Items.Clear();
            }
        }

        /// <summary>
        /// Completes a range rate after it is typed. An out-of-range value is reset to the minimum,
        /// and the amount is set to 0. Otherwise it recomputes ValorUnitario as SalePrice / (1 + T
        /// - R), whether or not tax is included, and the amount as ValorUnitario times the rate.
        /// This needs impuestosProducto to be set.
        /// </summary>
        private void rseTasaCuota_Leave(object sender, EventArgs e)
        {
            var capturado = Convert.ToDecimal(this.rseTasaCuota.Text);
            var ivatrasladado = this.impuestosProducto.Impuestos.Where(imp => imp.Tipo == 'T').Sum(imp => imp.TasaCuota);
            var isrretenido = this.impuestosProducto.Impuestos.Where(imp => imp.Tipo == 'R').Sum(imp => imp.TasaCuota);
            if (capturado < this.rseTasaCuota.Minimum || capturado > this.rseTasaCuota.Maximum)
            {
                this.rseTasaCuota.Value = this.rseTasaCuota.Minimum;
                MessageBox.Show(this, string.Format("El valor de la tasa debe ser un valor entre {0} y {1}", this.rseTasaCuota.Minimum, this.rseTasaCuota.Maximum), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.rseTasaCuota.Focus();
                this.rseImporte.Value = 0;
                return;
            }
            // A range reaching 1 or more is read as a percentage. Example: with a 0 to 30 range,
            // typing 8 gives 0.08. With a price of 108 and no other taxes, that gives about 100
            // and an amount of about 8.
            capturado = (this.rseTasaCuota.Maximum >= 1 ? capturado / 100 : capturado);
            var tasacuota = ((TasaOCuota)this.rddlTasaCuota.SelectedValue);
            if (this.rddlTipoImpuesto.SelectedIndex == 0)
            {
                ivatrasladado += Convert.ToDouble(capturado);
            }
            else
            {
                isrretenido += Convert.ToDouble(capturado);
            }
            this.Product.ValorUnitario = InvoiceTools.Truncar(this.Product.SalePrice / (1 + ivatrasladado - isrretenido), 6);
            this.rtbVUnit.Text = "$" + this.Product.ValorUnitario;
            this.rseImporte.Value = Convert.ToDecimal(InvoiceTools.Truncar(this.Product.ValorUnitario * Convert.ToDouble(capturado), 2));
        }
        /// <summary>
        /// Appends the selected tax to impuestosProducto, creating the set if needed. It then shows
        /// the list again and resets the builder for the next tax.
        /// </summary>
        private void rbtnAgregarImpuesto_Click(object sender, EventArgs e)
        {
            if (this.impuestosProducto == null)
            {
                this.impuestosProducto = new ProductTaxes { Producto = this.Product };
            }
            // TasaCuota uses the same percentage rule as rseTasaCuota_Leave. A visible spin value
            // is divided by 100 when the rate's ValorMaximo is 1 or more; otherwise the fixed rate
            // is used.
            var impuesto = new ImpuestoProducto
            {
                Importe = Convert.ToDouble(this.rseImporte.Value),
                Impuesto = this.rddlTasaCuota.SelectedItem.Value as TasaOCuota,
                Tipo = this.rddlTipoImpuesto.SelectedIndex == 0 ? 'T' : 'R',
                TasaCuota = this.rseTasaCuota.Visible ? (((TasaOCuota)this.rddlTasaCuota.SelectedItem.Value).ValorMaximo < 1 ? Convert.ToDouble(this.rseTasaCuota.Value) : Convert.ToDouble(this.rseTasaCuota.Value) / 100) : ((TasaOCuota)this.rddlTasaCuota.SelectedItem.Value).ValorFijo
            };
            
            this.impuestosProducto.AddTax(impuesto, this.rcbIvaIncl.Checked);
            this.MostrarImpuestos();
            this.rseTasaCuota.Value = 0;
            this.rseTasaCuota.Visible = false;
            this.rddlImpuesto.Items.Clear();
            // Index -1 runs the tax type handler, which clears the tax selection, and the cascade
            // below it follows.
            this.rddlTipoImpuesto.SelectedIndex = -1;
        }

        /// <summary>
        /// Column 5 is the "Eliminar" button column that MostrarImpuestos adds after the five data
        /// columns (indices 0 to 4). The grid rows are built in list order, so the row index also
        /// indexes Impuestos.
        /// </summary>
        private void dgvImpuestos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 5 && e.RowIndex >= 0)
            {
                this.dgvImpuestos.Rows.RemoveAt(e.RowIndex);
                this.impuestosProducto.RemoveTax(e.RowIndex);
                this.MostrarImpuestos();
                this.rtbVUnit.Text = "$" + this.Product.ValorUnitario;
            }
        }

        /// <summary>
        /// Recalculates taxes whenever the sale price is typed. An empty box, or text that is not
        /// yet a number such as a lone dot, counts as 0. This is skipped while blockSalePrice is set.
        /// </summary>
        private void tbSalePrice_TextChanged(object sender, EventArgs e)
        {
            if (this.Product != null && this.blockSalePrice == false)
            {
                double douVal;
                // TryParse leaves 0 when parsing fails.
                double.TryParse(this.tbSalePrice.Text, out douVal);
                this.Product.SalePrice = Convert.ToDouble(douVal);
                if (this.impuestosProducto != null)
                {
                    this.impuestosProducto.RecalcTaxes();
                    this.MostrarImpuestos();
                }
                this.rtbVUnit.Text = "$" + this.Product.ValorUnitario;
            }
        }



        #endregion



        /// <summary>
        /// The three checkbox handlers copy each box into Product as soon as it changes, so
        /// SaveProduct sees current values.
        /// </summary>
        private void cbDisableProd_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (this.Product != null)
            {
                this.Product.ProdDisable = this.cbDisableProd.Checked;
            }
        }

        private void cbReprint_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (this.Product != null)
            {
                this.Product.ReprintTicket = this.cbReprint.Checked;
            }
        }

        private void cbAlert_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (this.Product != null)
            {
                this.Product.ReorderAlert = this.cbAlert.Checked;
            }
        }

        private void tbQtyAlert_TextChanged(object sender, EventArgs e)
        {
            // Text that is not yet a number, such as a lone dot, leaves the value as it was.
            double cantidad;
            if (this.Product != null && double.TryParse(this.tbQtyAlert.Text, out cantidad))
            {
                this.Product.ProductQtyAlert = cantidad;
            }
        }

        private void tbPurchasePrice_TextChanged(object sender, EventArgs e)
        {
            if (this.Product != null)
            {
                // An empty box, or a lone dot, counts as 0.
                double precio;
                double.TryParse(this.tbPurchasePrice.Text, out precio);
                this.Product.PurchasePrice = precio;
            }
        }

        private void tbQtyStored_TextChanged(object sender, EventArgs e)
        {
            if (this.Product != null)
            {
                // An empty box counts as 0. SaveProduct parses the box again as a whole number.
                this.Product.QtyStored = Convert.ToDouble(this.tbQtyStored.Text != "" ? this.tbQtyStored.Text : "0");
            }
        }

        private void tbBarCode_TextChanged(object sender, EventArgs e)
        {
            // An empty box leaves the previous barcode in Product.
            if (this.Product != null && !string.IsNullOrEmpty(this.tbBarCode.Text))
            {
                this.Product.BarCode = this.tbBarCode.Text;
            }
        }

        private void tbProductName_TextChanged(object sender, EventArgs e)
        {
            if (this.Product != null & !string.IsNullOrEmpty(this.tbProductName.Text))
            {
                this.Product.ProductName = this.tbProductName.Text;
            }
        }


        /// <summary>
        /// An empty price becomes "0". That fires TextChanged, so SalePrice becomes 0 and the parse
        /// in SaveProduct succeeds.
        /// </summary>
        private void tbSalePrice_Leave(object sender, EventArgs e)
        {
            if (this.tbSalePrice.Text == "")
            {
                this.tbSalePrice.Text = "0";
            }
        }

        private void rddlClaveProdServ_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // A DataRowView value is skipped, so only a plain key value is copied into Product.
            if (this.Product != null && this.rddlClaveProdServ.SelectedValue != null && this.rddlClaveProdServ.SelectedValue as DataRowView == null)
            {
                this.Product.ClaveProdServ = this.rddlClaveProdServ.SelectedValue.ToString();
            }
        }

        private void rddlClaveUnidad_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (this.Product != null && this.rddlClaveUnidad.SelectedValue != null && this.rddlClaveUnidad.SelectedValue as DataRowView == null)
            {
                this.Product.ClaveUnidad = this.rddlClaveUnidad.SelectedValue.ToString();
            }
        }

        /// <summary>
        /// The tax-included box and the fiscal group are available only while the product is
        /// invoiceable.
        /// </summary>
        private void rcbIsInvoiceable_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            this.rcbIvaIncl.Visible = this.rcbIsInvoiceable.Checked;
            if (this.Product != null)
            {
                this.Product.IsInvoiceable = this.rcbIsInvoiceable.Checked;
            }

            this.rgbImpuestos.Enabled = this.rcbIsInvoiceable.Checked;
        }

        /// <summary>
        /// Rebuilds the tax grid from the tax list each time. The button column is removed before
        /// binding and added again afterwards, which keeps it last at index 5. It also recomputes
        /// the net price. This needs Product to be set, and needs impuestosProducto whenever tax is
        /// not included.
        /// </summary>
        private void MostrarImpuestos()
        {
            var data = new DataTable("impuestos");
            data.Columns.AddRange(new DataColumn[] { new DataColumn("Tipo"), new DataColumn("Impuesto"), new DataColumn("Factor"), new DataColumn("Tasa/Cuota"), new DataColumn("Importe") });
            if (this.impuestosProducto != null)
            {
                foreach (ImpuestoProducto imp in this.impuestosProducto.Impuestos)
                {
                    var row = data.NewRow();
                    row["Tipo"] = imp.Tipo == 'T' ? "Traslado" : "Retención";
                    row["Impuesto"] = imp.Impuesto.Impuesto.Nombre;
                    row["Factor"] = imp.Impuesto.TipoFactor.Nombre;
                    row["Tasa/Cuota"] = imp.TasaCuota;
                    row["Importe"] = InvoiceTools.FormatoPrecio(imp.Importe, 6);
                    data.Rows.Add(row);
                }
                if (this.dgvImpuestos.Columns.Contains("colEliminar"))
                {
                    this.dgvImpuestos.Columns.Remove("colEliminar");
                }
            }

            this.dgvImpuestos.DataSource = data;
            this.dgvImpuestos.Columns.Add(new DataGridViewButtonColumn { HeaderText = "Eliminar", UseColumnTextForButtonValue = true, Text = "Eliminar", Name = "colEliminar" });
            this.rtbVUnit.Text = "$" + this.Product.ValorUnitario;
            if (this.Product.IncludeTax)
            {
                // With tax included, the net price is the sale price itself.
                this.Product.PrecioNeto = InvoiceTools.Truncar(this.Product.SalePrice, 6);
            }
            else
            {
                // Without tax included, the net price is the unit value plus the transferred
                // amounts. Example: 100 + 16 = 116.
                this.Product.PrecioNeto = InvoiceTools.Truncar(this.Product.ValorUnitario + this.impuestosProducto.Impuestos.Where(imp => imp.Tipo == 'T').Sum(imp => imp.Importe), 6);
            }
            this.tbSalePriceTaxes.Text = this.Product.PrecioNeto.ToString();

        }
        /// <summary>Cambiar el precio Neto</summary>
        private void rcbIvaIncl_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Resets the tax builder, because the basis for the unit value has changed.
            rddlTipoImpuesto.SelectedIndex = -1;
            if (rcbIvaIncl.Checked)
            {
                this.rlbSalePrice.Text = "Precio Venta ($)";
                this.tbSalePriceTaxes.Visible = false;
                this.rlbSalePriceTaxes.Visible = false;
            }
            else
            {
                this.rlbSalePrice.Text = "Precio sin Impuestos ($)";
                this.tbSalePriceTaxes.Visible = true;
                this.rlbSalePriceTaxes.Visible = true;
            }
            if (this.Product != null && this.impuestosProducto != null)
            {
                if (this.blockSalePrice == false)
                {
                    this.Product.IncludeTax = this.rcbIvaIncl.Checked;
                    if (this.rcbIvaIncl.Checked)
                    {
                        // Switching to tax included turns the current tax-exclusive value into the
                        // sale price. Example: ValorUnitario 100 makes SalePrice 100, and then the
                        // taxes are recalculated from it.
                        this.Product.SalePrice = this.Product.ValorUnitario;
                    }
                    this.impuestosProducto.RecalcTaxes();
                    this.MostrarImpuestos();
                }
            }

        }
    }
}
