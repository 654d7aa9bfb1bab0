/*
 * A tab page that holds one sales ticket as a read-only Telerik grid of sale lines, backed by a
 * Hashtable keyed by a running item number. Either AddItemToList overload folds a product into an
 * existing line with the same barcode, unless the product is electronic; otherwise it gets a new
 * key, and electronic products are also stored in a second table under that same key. After every
 * change the grid is rebound from the table. The hidden ItemId column links the selected row back
 * to its entry for selection, deletion and discounts. Running totals sit in public properties that
 * deletion decrements and ApplyDiscount rebuilds from every line.
 */
namespace POS_NG_2.GenericClass
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Telerik.WinControls.UI;
    using PosForms;
    using System.Linq;



    internal class RadPageViewInherited : RadPageViewPage
    {
        private readonly string _caption;
        /// <summary>
        /// Created in the constructor and never replaced; only UpdateGrid changes what it shows, by
        /// rebinding DataSource.
        /// </summary>
        private RadGridView gridView;
        /// <summary>
        /// Rate multiplied by the discounted subtotal to get IVA, in the Products overload of
        /// AddItemToList and in ApplyDiscount; the ProductTaxes overload takes amounts from the
        /// product's tax list instead.
        /// </summary>
        private double _tax;
        /// <summary>
        /// Keys are the int values handed out by iCountItems and values are ProductsSale lines; the
        /// grid rows are rebuilt from this table, so its enumeration order, which a Hashtable does
        /// not tie to insertion order, sets the row order.
        /// </summary>
        internal Hashtable itemsInGrid = new Hashtable();
        /// <summary>
        /// Shares its keys with itemsInGrid, so removing a line by ItemId can remove its electronic
        /// entry too.
        /// </summary>
        internal Hashtable itemsElectronics = new Hashtable();
        /// <summary>
        /// Starts at 1 and only grows, so an ItemId freed by DeleteItemToList is never handed out
        /// again within this page.
        /// </summary>
        int iCountItems = 1;
        
        /// <summary>
        /// Initializes a new instance of the RadPageViewInherited class.
        /// </summary>
        /// <param name="caption"></param>
        public RadPageViewInherited(string caption, double tax)
        {
            // Every setting below makes the grid display-only: rows can't be typed, added,
            // reordered, resized or grouped, so lines change only through this class's methods.
            _tax = tax;
            Text = caption;
            gridView = new RadGridView();
            gridView.Dock = DockStyle.Fill;
            gridView.SelectionMode = GridViewSelectionMode.FullRowSelect;
            // A click on the grid only forwards to PosMain.ShowImage; it does not change the
            // selection logic here.
            gridView.Click += new System.EventHandler(this.gridView_Click);
            gridView.Location = new System.Drawing.Point(3, 3);
            gridView.ReadOnly = true;
            gridView.AllowAddNewRow = false;
            gridView.AllowColumnReorder = false;
            gridView.AllowColumnResize = false;
            gridView.AllowDragToGroup = false;
            gridView.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;

            #region Grid

            GridViewTextBoxColumn cIterm = new GridViewTextBoxColumn();
            GridViewTextBoxColumn cIdProd = new GridViewTextBoxColumn();
            GridViewTextBoxColumn cBarCode = new GridViewTextBoxColumn();
            GridViewTextBoxColumn cQty = new GridViewTextBoxColumn();
            GridViewTextBoxColumn cProductName = new GridViewTextBoxColumn();
            GridViewTextBoxColumn cPrecioUnit = new GridViewTextBoxColumn();
            GridViewTextBoxColumn cDesc = new GridViewTextBoxColumn();
            GridViewTextBoxColumn cTotal = new GridViewTextBoxColumn();
            GridViewTextBoxColumn cTax = new GridViewTextBoxColumn();

            //control de items del grid//

            cIterm.FieldName = "ItemId";
            cIterm.HeaderText = "ItemId";
            cIterm.Name = "ItemId";
            cIterm.IsVisible = false;

            //control de productId//

            cIdProd.FieldName = "ProductId";
            cIdProd.HeaderText = "colProdId";
            cIdProd.Name = "colProdId";
            cIdProd.IsVisible = false;

            //columna con el código de barras del producto//
            cBarCode.FieldName = "ProductBarCode";
            cBarCode.Name = "colBarCode";
            cBarCode.Width = 228;
            cBarCode.HeaderText = "Código";

            //columna de cantidad//
            cQty.FieldName = "productQty";
            cQty.Name = "colQuantity";
            cQty.Width = 91;
            cQty.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            cQty.HeaderText = "Cant.";

            //columna descripcion del producto//
            cProductName.FieldName = "ProductName";
            cProductName.Name = "colProductName";
            cProductName.Width = 410;
            cProductName.HeaderText = "Descripción del Producto";

            //columna precio sin impuestos del producto unitario//
            cPrecioUnit.FieldName = "ProductSalePrice";
            cPrecioUnit.FormatString = "${0:f}";
            cPrecioUnit.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            cPrecioUnit.Name = "colSalePrice";
            cPrecioUnit.Width = 91;
            cPrecioUnit.HeaderText = "Precio Uni. ($)";

            //columna descuento//
            cDesc.FieldName = "ProductDesc";
            cDesc.FormatString = "${0:f}";
            cDesc.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            cDesc.Name = "colDesc";
            cDesc.Width = 91;
            cDesc.HeaderText = "Descuento ($)";

            //columna con el precio final
            cTotal.FieldName = "productNetCost";
            cTotal.Name = "colTotal";
            cTotal.FormatString = "${0:f}";
            cTotal.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            cTotal.Width = 92;
            cTotal.HeaderText = "Importe ($)";

            //control de IVA//
            cTax.FieldName = "ProductTax";
            cTax.Name = "colTax";
            cTax.IsVisible = false;

            // The order of this array is the left-to-right display order of the columns.
            this.gridView.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] {
                    
                    cIterm,
                    cIdProd,
                    cBarCode,
                    cQty,               
                    cProductName,
                    cPrecioUnit,
                    cDesc,
                    cTotal,
                    cTax
                });
            # endregion
            //añade los control al grid//
            Controls.Add(gridView);
        }
        private void gridView_Click(object sender, EventArgs e)
        {
            PosMain.ShowImage();
        }
        public ProductsSale SelectProduct
        {
            get
            {
                // Reads the hidden ItemId cell of the first selected row and looks that key up in
                // itemsInGrid; with nothing selected it returns null instead of throwing.
                if (gridView.SelectedRows.Count > 0)
                    return (ProductsSale)itemsInGrid[gridView.SelectedRows[0].Cells["ItemId"].Value];
                else
                    return null;
            }

        }


        /// <summary>
        /// AddItemToList does not touch these totals; DeleteItemToList subtracts a removed line
        /// from them and ApplyDiscount rebuilds Subtotal, Discount, IVA and Total from the rows.
        /// </summary>
        public double Subtotal { get; set; }
        public double Discount { get; set; }
        public double IVA { get; set; }
        public double IEPS { get; set; }
        public double Total { get; set; }

        public void AddItemToList(Products product, double discount)
        {
            bool validate = false;
            // Electronic products skip the merge loop, so each one always gets its own line and
            // its own itemsElectronics entry.
            if (!product.ElectronicProduct)
            {
                foreach (DictionaryEntry item in itemsInGrid)
                {
                    ProductsSale productsSale = (ProductsSale)item.Value;

                    // Only the first line with an equal barcode is merged, because the loop breaks
                    // after it.
                    if (productsSale.ProductBarCode == product.BarCode)
                    {
                        productsSale.ProductQty += product.Quantity;
                        productsSale.ProductDesc += discount;
                        if (product.IncludeTax)
                        {
                            // The subtotal is recomputed from the pre-tax unit price and the
                            // merged quantity, and IVA is charged on the subtotal after discount.
                            // Example with rate 0.10: price 10, quantity 2 plus 1 gives 3,
                            // subtotal 30, discount 0, IVA 3, net cost 33.
                            productsSale.ProductSubtotal = productsSale.ProductPriceOutTax * productsSale.ProductQty;
                            productsSale.ProductIVA = (productsSale.ProductSubtotal - productsSale.ProductDesc) * _tax;
                        }
                        else
                        {
                            productsSale.ProductSubtotal = productsSale.ProductPriceOutTax * productsSale.ProductQty;
                            productsSale.ProductIVA = 0;
                        }
                        productsSale.ProductNetCost = productsSale.ProductSubtotal - productsSale.ProductDesc + productsSale.ProductIVA;
                        // Writing to the Hashtable changes its version, so the break right after
                        // this is what keeps the enumeration from moving on and throwing.
                        itemsInGrid[productsSale.ItemId] = productsSale;
                        validate = true;
                        break;
                    }
                    
                }
            }
            if (!validate)
            {
                // The product is stamped with the new key before the line is built from it, so the
                // line carries the same ItemId that the hidden grid column later uses to find it.
                product.ItemId = iCountItems;
                itemsInGrid.Add(iCountItems, new ProductsSale(product));

                if (product.ElectronicProduct)
                {
                    itemsElectronics.Add(iCountItems, new Products(product));
                }

                iCountItems++;
            }
            // Rebinding after both merge and insert keeps the grid in step with itemsInGrid.
            UpdateGrid();
        }
        
        /// <summary>
        /// Same merge rule as the Products overload, but taxes come from the product's tax list.
        /// Transferred ('T') taxes with SAT key "002" are added to IVA and "003" to IEPS. The net
        /// cost grows by PrecioNeto times the quantity, and a null PrecioNeto adds 0.
        /// </summary>
        public void AddItemToList(ProductTaxes product, double discount)
        {
            bool validate = false;
            if (!product.Producto.ElectronicProduct)
            {
                foreach (DictionaryEntry item in itemsInGrid)
                {
                    ProductsSale productsSale = (ProductsSale)item.Value;

                    if (productsSale.ProductBarCode == product.Producto.BarCode)
                    {
                        productsSale.ProductQty += product.Producto.Quantity;
                        productsSale.ProductDesc += discount;

                        if (product.Producto.IncludeTax)
                        {
                            // With tax included the merged subtotal uses ValorUnitario; otherwise
                            // it uses the line's stored pre-tax price, both times the merged
                            // quantity.
                            productsSale.ProductSubtotal = product.Producto.ValorUnitario * productsSale.ProductQty;
                        }
                        else
                        {
                            productsSale.ProductSubtotal = productsSale.ProductPriceOutTax * productsSale.ProductQty;
                        }
                        // IVA and IEPS accumulate the new quantity's tax amounts instead of being
                        // recomputed from the merged subtotal.
                        productsSale.ProductIVA += product.Impuestos.Where(imp => imp.Tipo == 'T' && imp.Impuesto.Impuesto.ClaveSAT == "002").Sum(imp=>imp.Importe) * product.Producto.Quantity;
                        productsSale.ProductIEPS += product.Impuestos.Where(imp => imp.Tipo == 'T' && imp.Impuesto.Impuesto.ClaveSAT == "003").Sum(imp => imp.Importe) * product.Producto.Quantity;

                        productsSale.ProductNetCost += (product.Producto.PrecioNeto??0) * product.Producto.Quantity;
                        itemsInGrid[productsSale.ItemId] = productsSale;
                        validate = true;
                        break;
                    }

                }
            }
            if (!validate)
            {
                // As in the other overload, the key is written onto the product before the
                // ProductsSale is built, so the row and the table entry share it.
                product.Producto.ItemId = iCountItems;

                itemsInGrid.Add(iCountItems, new ProductsSale(product));

                if (product.Producto.ElectronicProduct)
                {
                    itemsElectronics.Add(iCountItems, new Products(product.Producto));
                }

                iCountItems++;
            }
            UpdateGrid();
        }
        public void DeleteItemToList()
        {
            // Does nothing when the grid is empty or no row is selected.
            if (gridView.RowCount > 0 && gridView.SelectedRows.Count > 0)
            {
                ProductsSale item = (ProductsSale)itemsInGrid[gridView.SelectedRows[0].Cells["ItemId"].Value];

                // The line's amounts come off the running totals before the line leaves the table,
                // since they can't be read from it afterwards.
                Subtotal -= item.ProductSubtotal;           
                IVA -= item.ProductIVA;
                Discount -= item.ProductDesc;
                Total -= item.ProductNetCost;
                IEPS -= item.ProductIEPS;
                
                itemsInGrid.Remove(item.ItemId);

                if (gridView.RowCount > 0)
                    gridView.Rows[0].IsSelected = true;

                // Electronic products share the line's key, so their entry is removed with it.
                if (itemsElectronics.Contains(item.ItemId))
                    itemsElectronics.Remove(item.ItemId);

                    UpdateGrid();

                // After the rebind the first row is selected again, so SelectProduct,
                // ApplyDiscount and KeyMoveSelectProduct have a selected row to read whenever
                // lines remain.
                if (gridView.RowCount > 0)
                    gridView.Rows[0].IsSelected = true;

            }
        }

        /// <summary>
        /// Assumes the selected item's ProductDesc has already been set. It is rejected when the
        /// discount exceeds the line's subtotal; a discount equal to it is allowed. On success the
        /// totals are recomputed from every row.
        /// </summary>
        public bool ApplyDiscount()
        {
            // Requires a selected row: SelectedRows[0] throws when the selection is empty.
            ProductsSale item = (ProductsSale)itemsInGrid[gridView.SelectedRows[0].Cells["ItemId"].Value];

            if (item.ProductSubtotal >= item.ProductDesc)
            {
                // Only rows that carry IVA, or carried it before a full discount took it to zero,
                // get it recomputed on the discounted base, so tax-free rows stay tax-free.
                if (item.ProductIVA > 0 || item.HasIVA)
                {
                    // IVA is charged on the discounted base and IEPS is added unchanged. Example
                    // with rate 0.10: subtotal 30 and discount 5 give IVA 2.5 and net cost 27.5
                    // plus IEPS.
                    item.ProductIVA = (item.ProductSubtotal - item.ProductDesc) * _tax;
                    item.ProductNetCost = item.ProductSubtotal - item.ProductDesc + item.ProductIVA + item.ProductIEPS;
                }
                else
                {
                    item.ProductNetCost = item.ProductSubtotal - item.ProductDesc + item.ProductIEPS;
                }

                itemsInGrid[item.ItemId] = item;
                // The totals are rebuilt from every line rather than adjusted by a difference, so
                // earlier drift from adds and deletes is replaced by the sum of the current lines.
                Subtotal = 0;
                Discount = 0;
                IVA = 0;
                Total = 0;

                foreach (DictionaryEntry itemt in itemsInGrid)
                {
                    ProductsSale p = (ProductsSale)itemt.Value;

                    Subtotal += p.ProductSubtotal;
                    Discount += p.ProductDesc;
                    IVA += p.ProductIVA;
                    Total += p.ProductNetCost;
                }

                UpdateGrid();
                return true;
            }
            return false;
        }
        public List<ProductsSale> ListProduct
        {
            get
            {
                // Builds a new list on each call from the table's values, in the table's
                // enumeration order.
                return (from DictionaryEntry dictionaryEntry in itemsInGrid select (ProductsSale)dictionaryEntry.Value).ToList();
            }
        }
        public List<Products> ListElectronicProduct
        {
            get
            {
                // Same as ListProduct but over the electronic products, one per electronic line
                // still present.
                return (from DictionaryEntry dictionaryEntry in itemsElectronics select (Products)dictionaryEntry.Value).ToList();
            }
        }

        void UpdateGrid()
        {
            // Binding to a new list each time makes the grid redraw all rows from itemsInGrid.
            gridView.DataSource = (from DictionaryEntry dictionaryEntry in itemsInGrid select (ProductsSale)dictionaryEntry.Value).ToList();
        }

        /// <summary>
        /// Moves the selection one row up or down and stops at the first or last row; any other key
        /// is ignored.
        /// </summary>
        public void KeyMoveSelectProduct(Keys key)
        {
            try
            {
                switch (key)
                {
                    case Keys.Up :

                        // With no selected row, SelectedRows[0] throws and the empty catch leaves
                        // the selection as it is.
                        if (((GridViewDataRowInfo)gridView.SelectedRows[0]).Index > 0)
                            gridView.Rows[((GridViewDataRowInfo)gridView.SelectedRows[0]).Index - 1].IsSelected = true;

                        break;
                    case Keys.Down:

                        if (((GridViewDataRowInfo)gridView.SelectedRows[0]).Index < gridView.RowCount - 1)
                            gridView.Rows[((GridViewDataRowInfo)gridView.SelectedRows[0]).Index + 1].IsSelected = true;
                
                        break;
                    
                }
            }
            catch (Exception)
            {
            }

        }
    }
}
