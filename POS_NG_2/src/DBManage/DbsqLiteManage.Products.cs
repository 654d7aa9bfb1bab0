/*
 * Reads and inserts product rows in a SQLite database for this part of DbsqLiteManage. Each method
 * opens its own connection from _sConnectionString, runs one parameterized statement and closes
 * the connection in finally. The reading methods copy columns by ordinal position into Products,
 * VirtualProduct_Category or ProductsSale objects, with each column read in its own try so that a
 * read that throws leaves only that property at its default. An outer catch swallows connection
 * and query errors, so callers get null, a partly filled or default object, an empty list or zero
 * instead of an exception. InsertProduct calls GetNewProductId after a successful insert to learn
 * the id it should return.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using Telerik.WinControls.UI;
using System.Data.SQLite;
using POS_NG_2.GenericClass;

namespace POS_NG_2.DBManage
{
    public partial class DbsqLiteManage
    {
        /// <summary>
        /// Returns one enabled product with every column mapped, or null when no row passes the
        /// filter or when opening or querying fails before a row is read. A row whose ProdDisable
        /// is NULL is also left out, because in SQL NULL &lt;&gt; 1 is not true.
        /// </summary>
        public Products GetProductDataComplete(int productId)
        {
            // Starting at null and creating the object only inside the loop is what lets a caller
            // tell "not found or disabled" apart from a found product.
            Products product = null;
            SQLiteConnection connection = new SQLiteConnection();
            try
            {
                connection.ConnectionString = _sConnectionString;
                connection.Open();
                // The column order here fixes the ordinals used below, so adding or moving a
                // column means renumbering every getter after it. IFNULL makes the last two
                // columns read 0 where the table holds NULL.
                SQLiteCommand command = new SQLiteCommand(
                    "SELECT     ProductId, ProductName, BarCode, " +
                    "           PurchasePrice, SalePrice, QtyStored, ReorderAlert, VirtualProductsId, IncludeTax, " +
                    "           Ref1, Ref2, Ref3, " +
                    "           Length1, Length2, Length3, " +
                    "           RefValida1, RefValida2, RefValida3, " +
                    "           FixedAmount, " +
                    "           RefValideChar1, RefValideChar2, RefValideChar3, " +
                    "           ExtraChangeClient, TotalPaymentVisible, " +
                    "           ProductInfo, ProductUrlImage, " +
                    "           ExtraInfoLabel1, ExtraInfoLabel2, ExtraInfoLabel3, ExtraInfoLabel4, ExtraInfoLabel5, " +
                    "           ExtraInfoContent1, ExtraInfoContent2, ExtraInfoContent3, ExtraInfoContent4, ExtraInfoContent5, " +
                    "           RegexRef1, RegexRef2, RegexRef3, " +
                    "           ReprintTicket, CategoryId, CarrierId, IsInvoiceable, ClaveProdServ, ClaveUnidad, IvaIncluido, IFNULL(PrecioNeto, 0), IFNULL(ValorUnitario, 0) " +
                    "FROM       products " +
                    "WHERE      ProductId = @ProductId " +
                    "AND        ProdDisable <> 1", connection);
                command.Parameters.AddWithValue("@ProductId", productId);
                SQLiteDataReader reader = command.ExecuteReader();
                // If more than one row matched, each pass builds a fresh Products and the last row
                // wins.
                while (reader.Read())
                {
                    product = new Products();
                    // Each column has its own try. If a typed getter throws, for example on a NULL
                    // or on a value it cannot convert, only that property keeps its default and
                    // the remaining columns are still read.
                    try { product.ProductId = reader.GetInt32(0); } catch (Exception) { }
                    try { product.ProductName = reader.GetString(1); } catch (Exception) { }
                    try { product.BarCode = reader.GetString(2); } catch (Exception) { }
                    try { product.PurchasePrice = reader.GetDouble(3); } catch (Exception) { }
                    try { product.SalePrice = reader.GetDouble(4); } catch (Exception) { }
                    try { product.QtyStored = reader.GetDouble(5); } catch (Exception) { }
                    try { product.ReorderAlert = reader.GetBoolean(6); } catch (Exception) { }
                    try { product.VirtualProductsId = reader.GetInt32(7); } catch (Exception) { }
                    try { product.IncludeTax = reader.GetBoolean(8); } catch (Exception) { }
                    try { product.Ref1 = reader.GetString(9); } catch (Exception) { }
                    try { product.Ref2 = reader.GetString(10); } catch (Exception) { }
                    try { product.Ref3 = reader.GetString(11); } catch (Exception) { }
                    try { product.Length1 = reader.GetInt32(12); } catch (Exception) { }
                    try { product.Length2 = reader.GetInt32(13); } catch (Exception) { }
                    try { product.Length3 = reader.GetInt32(14); } catch (Exception) { }
                    try { product.RefValida1 = reader.GetBoolean(15); } catch (Exception) { }
                    try { product.RefValida2 = reader.GetBoolean(16); } catch (Exception) { }
                    try { product.RefValida3 = reader.GetBoolean(17); } catch (Exception) { }
                    try { product.FixedAmount = reader.GetBoolean(18); } catch (Exception) { }
                    try { product.RefValideChar1 = reader.GetString(19); } catch (Exception) { }
                    try { product.RefValideChar2 = reader.GetString(20); } catch (Exception) { }
                    try { product.RefValideChar3 = reader.GetString(21); } catch (Exception) { }
                    // The query's ExtraChangeClient column fills the ExtraChargeClient property.
                    try { product.ExtraChargeClient = reader.GetDouble(22); } catch (Exception) { }
                    try { product.TotalPaymentVisible = reader.GetBoolean(23); } catch (Exception) { }
                    try { product.ProductInfo = reader.GetString(24); } catch (Exception) { }
                    try { product.ProductUrlImage = reader.GetString(25); } catch (Exception) { }
                    try { product.ExtraInfoLabel1 = reader.GetString(26); } catch (Exception) { }
                    try { product.ExtraInfoLabel2 = reader.GetString(27); } catch (Exception) { }
                    try { product.ExtraInfoLabel3 = reader.GetString(28); } catch (Exception) { }
                    try { product.ExtraInfoLabel4 = reader.GetString(29); } catch (Exception) { }
                    try { product.ExtraInfoLabel5 = reader.GetString(30); } catch (Exception) { }
                    try { product.ExtraInfoContent1 = reader.GetString(31); } catch (Exception) { }
                    try { product.ExtraInfoContent2 = reader.GetString(32); } catch (Exception) { }
                    try { product.ExtraInfoContent3 = reader.GetString(33); } catch (Exception) { }
                    try { product.ExtraInfoContent4 = reader.GetString(34); } catch (Exception) { }
                    try { product.ExtraInfoContent5 = reader.GetString(35); } catch (Exception) { }
                    try { product.RegexRef1 = reader.GetString(36); } catch (Exception) { }
                    try { product.RegexRef2 = reader.GetString(37); } catch (Exception) { }
                    try { product.RegexRef3 = reader.GetString(38); } catch (Exception) { }
                    try { product.ReprintTicket = reader.GetBoolean(39); } catch (Exception) { }
                    try { product.CategoryId = reader.GetInt32(40); } catch (Exception) { }
                    try { product.CarrierId = reader.GetInt32(41); } catch (Exception) { }
                    try { product.IsInvoiceable = reader.GetBoolean(42); } catch (Exception) { }
                    try { product.ClaveProdServ = reader.GetString(43); } catch (Exception) { }
                    try { product.ClaveUnidad = reader.GetString(44); } catch (Exception) { }
                    try { product.IvaIncluido = reader.GetBoolean(45); } catch (Exception) { }
                    // Ordinals 46 and 47 are the IFNULL expressions, which have no column name in
                    // the result, so they can only be reached by position.
                    try { product.PrecioNeto = reader.GetDouble(46); } catch (Exception) { }
                    try { product.ValorUnitario = reader.GetDouble(47); } catch (Exception) { }
                }
            }
            catch
            {
            }
            finally
            {
                // Running Close in finally releases the connection both after success and after
                // the empty catch above has swallowed an error.
                connection.Close();
            }
            return product;
        }

        /// <summary>
        /// Unlike GetProductDataComplete, this method starts from a new Products and does not
        /// filter on ProdDisable. It never returns null and also returns disabled products. When
        /// nothing matches, the caller gets an object whose ProductId is still the Products
        /// default.
        /// </summary>
        public Products GetProductData(int productId)
        {
            Products product = new Products();
            SQLiteConnection connection = new SQLiteConnection();
            try
            {
                connection.ConnectionString = _sConnectionString;
                connection.Open();
                // ReprintTicket sits at ordinal 9, ahead of Ref1 to Ref3 at 10 to 12. The ordinals
                // therefore differ from GetProductDataComplete's and cannot be copied between the
                // two methods.
                SQLiteCommand command = new SQLiteCommand(
                    "SELECT    ProductId, ProductName, BarCode, PurchasePrice, SalePrice, QtyStored, ReorderAlert, VirtualProductsId, IncludeTax, ReprintTicket, " +
                    "          Ref1, Ref2, Ref3 " +
                    "FROM      products " +
                    "WHERE     ProductId = @ProductId ", connection);
                command.Parameters.AddWithValue("@ProductId", productId);
                SQLiteDataReader reader = command.ExecuteReader();
                // All matching rows write into the same object. If a column's read throws on a
                // later row, that property keeps the value taken from an earlier row.
                while (reader.Read())
                {
                    try { product.ProductId = reader.GetInt32(0); } catch (Exception) { }
                    try { product.ProductName = reader.GetString(1); } catch (Exception) { }
                    try { product.BarCode = reader.GetString(2); } catch (Exception) { }
                    try { product.PurchasePrice = reader.GetDouble(3); } catch (Exception) { }
                    try { product.SalePrice = reader.GetDouble(4); } catch (Exception) { }
                    try { product.QtyStored = reader.GetDouble(5); } catch (Exception) { }
                    // ReorderAlert is read as an integer and converted, so any nonzero value is
                    // true: 1 or 2 gives true and 0 gives false.
                    try { product.ReorderAlert = Convert.ToBoolean(reader.GetInt32(6)); } catch (Exception) { }
                    try { product.VirtualProductsId = reader.GetInt32(7); } catch (Exception) { }
                    try { product.IncludeTax = reader.GetBoolean(8); } catch (Exception) { }
                    try { product.ReprintTicket = reader.GetBoolean(9); } catch (Exception) { }
                    try { product.Ref1 = reader.GetString(10); } catch (Exception) { }
                    try { product.Ref2 = reader.GetString(11); } catch (Exception) { }
                    try { product.Ref3 = reader.GetString(12); } catch (Exception) { }
                }
            }
            catch
            {
            }
            finally
            {
                connection.Close();
            }
            return product;
        }

        /// <summary>
        /// Lists the categories that at least one product points to, ordered by CategoryId.
        /// </summary>
        public List<VirtualProduct_Category> GetElProdCategories()
        {
            List<VirtualProduct_Category> categories = new List<VirtualProduct_Category>();
            SQLiteConnection connection = new SQLiteConnection();
            try
            {
                connection.ConnectionString = _sConnectionString;
                connection.Open();
                // The query starts from products and left-joins categories. All products whose
                // CategoryId has no matching categories row therefore fall into one group with a
                // NULL id and name. That group is still added as a category, keeping default
                // values for any read that throws.
                SQLiteDataReader reader = new SQLiteCommand(
                    "SELECT    categories.CategoryId, CategoryName, COUNT(products.CategoryId) " +
                    "FROM      products  " +
                    "LEFT JOIN categories ON products.CategoryId = categories.CategoryId " +
                    "WHERE     products.CategoryId IS NOT NULL " +
                    "GROUP BY categories.CategoryId, CategoryName " +
                    "ORDER BY categories.CategoryId ", connection).ExecuteReader();
                while (reader.Read())
                {
                    // A category object is added for every result row, even when both reads fail.
                    VirtualProduct_Category category = new VirtualProduct_Category();
                    try { category.CategoryId = reader.GetInt32(0); } catch (Exception) { }
                    try { category.CategoryName = reader.GetString(1); } catch (Exception) { }
                    categories.Add(category);
                }
            }
            catch
            {
            }
            finally
            {
                connection.Close();
            }
            return categories;
        }

        /// <summary>
        /// Returns the products of one category whose name contains filterName, ignoring letter
        /// case, ordered by VirtualProductsId. Rows turned off by either ProdDisable or
        /// ElectProdDisable are left out. The result is a BindingList so it can be bound straight
        /// to a grid.
        /// </summary>
        public BindingList<Products> GetElectronicProducts(int catId, string filterName)
        {
            BindingList<Products> products = new BindingList<Products>();
            SQLiteConnection connection = new SQLiteConnection();
            try
            {
                connection.ConnectionString = _sConnectionString;
                connection.Open();
                SQLiteCommand command = new SQLiteCommand(
                    "SELECT    ProductId, ProductName, SalePrice, VirtualProductsId " +
                    "FROM      products " +
                    "WHERE     CategoryId = @CategoryId " +
                    "AND        UPPER(ProductName) LIKE @FilterName " +
                    "AND       ProdDisable <> 1 AND ElectProdDisable <> 1 " +
                    "ORDER BY VirtualProductsId ", connection);
                command.Parameters.AddWithValue("@CategoryId", catId);
                // The filter is wrapped for a substring match: "cel" becomes "%CEL%" and is
                // compared against the upper-cased name. An empty filter gives "%%", which matches
                // every non-NULL name. A % or _ typed by the user acts as a wildcard. A null
                // filterName throws here, inside the try, so the method returns an empty list.
                command.Parameters.AddWithValue("@FilterName", "%" + filterName.ToUpper() + "%");
                SQLiteDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    Products product = new Products();
                    try { product.ProductId = reader.GetInt32(0); } catch (Exception) { }
                    try { product.ProductName = reader.GetString(1); } catch (Exception) { }
                    try { product.SalePrice = reader.GetDouble(2); } catch (Exception) { }
                    try { product.VirtualProductsId = reader.GetInt32(3); } catch (Exception) { }
                    // Each row is added even if some of its reads failed, so the list length
                    // always equals the row count.
                    products.Add(product);
                }
            }
            catch
            {
            }
            finally
            {
                connection.Close();
            }
            return products;
        }

        /// <summary>
        /// Returns up to eight best-selling products of a category, with only ProductId,
        /// ProductName and BarCode filled in.
        /// </summary>
        public BindingList<Products> GetTopElectronicProducts(int catId)
        {
            BindingList<Products> products = new BindingList<Products>();
            SQLiteConnection connection = new SQLiteConnection();
            try
            {
                connection.ConnectionString = _sConnectionString;
                connection.Open();
                // Ranks a category's products by the quantity sold over all their sale lines,
                // highest first, and keeps at most 8. For example, lines of qty 2, 1 and 3 give 6.
                // Products with no sales never appear, because the query starts from
                // sale_products.
                SQLiteCommand command = new SQLiteCommand(
                    "SELECT\tsale_products.ProductId, products.ProductName, products.BarCode, SUM(sale_products.ProductQty) AS 'Quantity' " +
                    "FROM\t\tsale_products " +
                    "LEFT JOIN\tproducts ON sale_products.ProductId = products.ProductId " +
                    "WHERE     products.CategoryId = @CategoryId " +
                    "GROUP BY sale_products.ProductId, ProductName " +
                    "ORDER BY Quantity DESC LIMIT 8 ", connection);
                // Because the WHERE clause tests products.CategoryId, sale lines whose product has
                // no products row give NULL there and are dropped, so the LEFT JOIN behaves like
                // an inner join.
                command.Parameters.AddWithValue("@CategoryId", catId);
                SQLiteDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    Products product = new Products();
                    try { product.ProductId = reader.GetInt32(0); } catch (Exception) { }
                    try { product.ProductName = reader.GetString(1); } catch (Exception) { }
                    try { product.BarCode = reader.GetString(2); } catch (Exception) { }
                    products.Add(product);
                }
            }
            catch
            {
            }
            finally
            {
                connection.Close();
            }
            return products;
        }

        /// <summary>
        /// Fills the ProductsSale passed in, in place, from the sale_products row with its
        /// ProductSaleId, and returns that row's SaleId. The caller must set ProductSaleId before
        /// calling. The result is 0 when no row matches or the query fails, and in either case the
        /// object is left unchanged.
        /// </summary>
        public int GetSale_ProductData(ProductsSale productSale)
        {
            int saleId = 0;
            SQLiteConnection connection = new SQLiteConnection();
            try
            {
                connection.ConnectionString = _sConnectionString;
                connection.Open();
                SQLiteCommand command = new SQLiteCommand(
                    "SELECT    ProductSaleId, SaleId, ProductId, ProductSubtotal, ProductPriceOutTax, ProductTax, ProductSubtotal, ProductNetCost, DescClerkId, ProductQty " +
                    "FROM      sale_products " +
                    "WHERE     ProductSaleId = @ProductSaleId ", connection);
                // The lookup key comes from the object that is about to be overwritten, which is
                // why ProductSaleId is both the input and the first column read back.
                command.Parameters.AddWithValue("@ProductSaleId", productSale.ProductSaleId);
                SQLiteDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    try { productSale.ProductSaleId = reader.GetInt32(0); } catch (Exception) { }
                    try { saleId = reader.GetInt32(1); } catch (Exception) { }
                    try { productSale.ProductId = reader.GetInt32(2); } catch (Exception) { }
                    try { productSale.ProductSubtotal = reader.GetDouble(3); } catch (Exception) { }
                    try { productSale.ProductPriceOutTax = reader.GetDouble(4); } catch (Exception) { }
                    // The ProductTax column is stored in the ProductIVA property.
                    try { productSale.ProductIVA = reader.GetDouble(5); } catch (Exception) { }
                    try { productSale.ProductSubtotal = reader.GetDouble(6); } catch (Exception) { }
                    try { productSale.ProductNetCost = reader.GetDouble(7); } catch (Exception) { }
                    try { productSale.DescClerkId = reader.GetInt32(8); } catch (Exception) { }
                    try { productSale.ProductQty = reader.GetInt32(9); } catch (Exception) { }
                }
            }
            catch
            {
            }
            finally
            {
                connection.Close();
            }
            return saleId;
        }

        /// <summary>
        /// Inserts a new product and returns its id, or 0 when the insert affects no row or any
        /// step throws. Columns not listed in the statement are left for the table to fill.
        /// </summary>
        public int InsertProduct(Products prod)
        {
            int productId = 0;
            SQLiteConnection connection = new SQLiteConnection();
            try
            {
                connection.ConnectionString = _sConnectionString;
                connection.Open();
                string query = "INSERT INTO products (ProductName, BarCode, PurchasePrice, SalePrice, QtyStored, ReorderAlert, ProductQtyAlert, IncludeTax, ReprintTicket, ProdDisable, ElectProdDisable, IsInvoiceable, ClaveProdServ, ClaveUnidad, ValorUnitario, PrecioNeto) " +
                               "VALUES (@ProductName, @BarCode, @PurchasePrice, @SalePrice, @QtyStored, @ReorderAlert, @ProductQtyAlert, @IncludeTax, @ReprintTicket, @ProdDisable, @ElectProdDisable, @IsInvoiceable, @ClaveProdServ, @ClaveUnidad, @ValorUnitario, @PrecioNeto)";
                SQLiteCommand command = new SQLiteCommand { CommandText = query, Connection = connection };
                command.Parameters.Add("@ProductName", DbType.String).Value = prod.ProductName;
                command.Parameters.Add("@BarCode", DbType.String).Value = prod.BarCode;
                command.Parameters.Add("@PurchasePrice", DbType.Double).Value = prod.PurchasePrice;
                command.Parameters.Add("@SalePrice", DbType.Double).Value = prod.SalePrice;
                // QtyStored is bound as a double, so a fractional stock is kept as it is.
                command.Parameters.Add("@QtyStored", DbType.Double).Value = prod.QtyStored;
                command.Parameters.Add("@ReorderAlert", DbType.Boolean).Value = prod.ReorderAlert;
                command.Parameters.Add("@ProductQtyAlert", DbType.Double).Value = prod.ProductQtyAlert;
                command.Parameters.Add("@IncludeTax", DbType.Boolean).Value = prod.IncludeTax;
                command.Parameters.Add("@ReprintTicket", DbType.Boolean).Value = prod.ReprintTicket;
                command.Parameters.Add("@ProdDisable", DbType.Boolean).Value = prod.ProdDisable;
                // New products always start with ElectProdDisable false, so that flag alone never
                // hides them from GetElectronicProducts.
                command.Parameters.Add("@ElectProdDisable", DbType.Boolean).Value = false;
                command.Parameters.Add("@IsInvoiceable", DbType.Boolean).Value = prod.IsInvoiceable;
                // An empty key is stored as the four-letter text "null", not as an empty string.
                // Any other value, including a null reference, is passed on unchanged.
                command.Parameters.Add("@ClaveProdServ", DbType.String).Value = prod.ClaveProdServ != "" ? prod.ClaveProdServ : "null";
                command.Parameters.Add("@ClaveUnidad", DbType.String).Value = prod.ClaveUnidad != "" ? prod.ClaveUnidad : "null";
                command.Parameters.Add("@ValorUnitario", DbType.Double).Value = prod.ValorUnitario;
                command.Parameters.Add("@PrecioNeto", DbType.Double).Value = prod.PrecioNeto;
                // ExecuteNonQuery returns the number of rows affected, 1 for a successful
                // single-row insert. Only then is the new id looked up.
                if (command.ExecuteNonQuery() > 0)
                {
                    // The id comes from a separate query on a second connection. It is correct
                    // only while the new row holds the highest ProductId and no other insert lands
                    // in between.
                    productId = GetNewProductId();
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                connection.Close();
            }
            return productId;
        }

        /// <summary>
        /// Returns the highest ProductId in the table, or 0 when the table is empty or the query
        /// fails.
        /// </summary>
        private int GetNewProductId()
        {
            int productId = 0;
            SQLiteConnection connection = new SQLiteConnection();
            try
            {
                connection.ConnectionString = _sConnectionString;
                connection.Open();
                SQLiteDataReader reader = new SQLiteCommand(
                    "SELECT    ProductId " +
                    "FROM      products " +
                    "ORDER BY  ProductId DESC LIMIT 1", connection).ExecuteReader();
                // LIMIT 1 means this loop runs at most once.
                while (reader.Read())
                {
                    try { productId = reader.GetInt32(0); } catch (Exception) { }
                }
            }
            catch
            {
            }
            finally
            {
                connection.Close();
            }
            return productId;
        }
    }
}
