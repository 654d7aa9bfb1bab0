/*
 * Reads and writes the SQLite products table through _sConnectionString. Every database method
 * creates its own SQLiteConnection, opens it, runs its statements and closes it in a finally
 * block, so no connection is shared between methods. UpdateDailyProduct drives the catalogue sync.
 * For each incoming product it looks the row up by VirtualProductsId, hands it to
 * UpdateProductComplete or InsertInitalProduct, and refreshes its image file. It also collects the
 * ids into a comma-separated list that DisableProduct uses to flag stocked-out rows missing from
 * the catalogue. UpdateProduct edits one row by ProductId, the two DataTable queries search by
 * name, and UpdateInventoryAlarm rewrites reorder settings by barcode.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using POS_NG_2.GenericClass;

namespace POS_NG_2.DBManage
{
    public partial class DbsqLiteManage
    {
        /// <summary>
        /// Inserts one new row built from the catalogue fields of prod and reports whether it
        /// landed. It returns true only when ExecuteNonQuery counts at least one affected row, and
        /// false when any step throws, including a failed Open or a constraint violation.
        /// </summary>
        public bool InsertInitalProduct(Products prod)
        {
            bool lResult = false;
            var conn = new SQLiteConnection();
            string sql;
            try
            {
                // The connection is created before the try so that the finally block can close it
                // even when Open itself fails.
                conn.ConnectionString = _sConnectionString;
                conn.Open();
                // Parameters are matched by name, not by position. Adding a column means adding it
                // to the column list, to VALUES, and as a Parameters.Add call with the same
                // placeholder name.
                sql = "INSERT INTO products (ProductName, BarCode, PurchasePrice, SalePrice, QtyStored, ReorderAlert, ProductQtyAlert, VirtualProductsId, IncludeTax, Ref1, Ref2, Ref3, Length1, Length2, Length3, RefValida1, RefValida2, RefValida3, ExtraInfoLabel1, ExtraInfoLabel2, ExtraInfoLabel3, ExtraInfoLabel4, ExtraInfoLabel5, ExtraInfoContent1, ExtraInfoContent2, ExtraInfoContent3, ExtraInfoContent4, ExtraInfoContent5, FixedAmount, RefValideChar1, RefValideChar2, RefValideChar3, ExtraChangeClient, TotalPaymentVisible, ProductInfo, ProductUrlImage, RegexRef1, RegexRef2, RegexRef3, ReprintTicket, CategoryId, LastUpdatedDate, CarrierId) VALUES (@ProductName, @BarCode, @PurchasePrice, @SalePrice, @QtyStored, @ReorderAlert, @ProductQtyAlert, @VirtualProductsId, @IncludeTax, @Ref1, @Ref2, @Ref3, @Length1, @Length2, @Length3, @RefValida1, @RefValida2, @RefValida3, @ExtraInfoLabel1, @ExtraInfoLabel2, @ExtraInfoLabel3, @ExtraInfoLabel4, @ExtraInfoLabel5, @ExtraInfoContent1, @ExtraInfoContent2, @ExtraInfoContent3, @ExtraInfoContent4, @ExtraInfoContent5, @FixedAmount, @RefValideChar1, @RefValideChar2, @RefValideChar3, @ExtraChangeClient, @TotalPaymentVisible, @ProductInfo, @ProductUrlImage, @RegexRef1, @RegexRef2, @RegexRef3, @ReprintTicket, @CategoryId, @LastUpdatedDate, @CarrierId)";
                var cmd = new SQLiteCommand { CommandText = sql, Connection = conn };
                cmd.Parameters.Add("@ProductName", DbType.String).Value = prod.ProductName;
                cmd.Parameters.Add("@BarCode", DbType.String).Value = prod.BarCode;
                cmd.Parameters.Add("@PurchasePrice", DbType.Double).Value = prod.PurchasePrice;
                cmd.Parameters.Add("@SalePrice", DbType.Double).Value = prod.SalePrice;
                cmd.Parameters.Add("@QtyStored", DbType.Int32).Value = prod.QtyStored;
                cmd.Parameters.Add("@ReorderAlert", DbType.Boolean).Value = prod.ReorderAlert;
                cmd.Parameters.Add("@ProductQtyAlert", DbType.Double).Value = prod.ProductQtyAlert;
                cmd.Parameters.Add("@VirtualProductsId", DbType.Int32).Value = prod.VirtualProductsId;
                cmd.Parameters.Add("@IncludeTax", DbType.Boolean).Value = prod.IncludeTax;
                cmd.Parameters.Add("@Ref1", DbType.String).Value = prod.Ref1;
                cmd.Parameters.Add("@Ref2", DbType.String).Value = prod.Ref2;
                cmd.Parameters.Add("@Ref3", DbType.String).Value = prod.Ref3;
                cmd.Parameters.Add("@Length1", DbType.Int32).Value = prod.Length1;
                cmd.Parameters.Add("@Length2", DbType.Int32).Value = prod.Length2;
                cmd.Parameters.Add("@Length3", DbType.Int32).Value = prod.Length3;
                cmd.Parameters.Add("@RefValida1", DbType.Boolean).Value = prod.RefValida1;
                cmd.Parameters.Add("@RefValida2", DbType.Boolean).Value = prod.RefValida2;
                cmd.Parameters.Add("@RefValida3", DbType.Boolean).Value = prod.RefValida3;
                cmd.Parameters.Add("@ExtraInfoLabel1", DbType.String).Value = prod.ExtraInfoLabel1;
                cmd.Parameters.Add("@ExtraInfoLabel2", DbType.String).Value = prod.ExtraInfoLabel2;
                cmd.Parameters.Add("@ExtraInfoLabel3", DbType.String).Value = prod.ExtraInfoLabel3;
                cmd.Parameters.Add("@ExtraInfoLabel4", DbType.String).Value = prod.ExtraInfoLabel4;
                cmd.Parameters.Add("@ExtraInfoLabel5", DbType.String).Value = prod.ExtraInfoLabel5;
                cmd.Parameters.Add("@ExtraInfoContent1", DbType.String).Value = prod.ExtraInfoContent1;
                cmd.Parameters.Add("@ExtraInfoContent2", DbType.String).Value = prod.ExtraInfoContent2;
                cmd.Parameters.Add("@ExtraInfoContent3", DbType.String).Value = prod.ExtraInfoContent3;
                cmd.Parameters.Add("@ExtraInfoContent4", DbType.String).Value = prod.ExtraInfoContent4;
                cmd.Parameters.Add("@ExtraInfoContent5", DbType.String).Value = prod.ExtraInfoContent5;
                cmd.Parameters.Add("@FixedAmount", DbType.Boolean).Value = prod.FixedAmount;
                cmd.Parameters.Add("@RefValideChar1", DbType.String).Value = prod.RefValideChar1;
                cmd.Parameters.Add("@RefValideChar2", DbType.String).Value = prod.RefValideChar2;
                cmd.Parameters.Add("@RefValideChar3", DbType.String).Value = prod.RefValideChar3;
                cmd.Parameters.Add("@ExtraChangeClient", DbType.Int32).Value = prod.ExtraChargeClient;
                cmd.Parameters.Add("@TotalPaymentVisible", DbType.Boolean).Value = prod.TotalPaymentVisible;
                cmd.Parameters.Add("@ProductInfo", DbType.String).Value = prod.ProductInfo;
                cmd.Parameters.Add("@ProductUrlImage", DbType.String).Value = prod.ProductUrlImage;
                cmd.Parameters.Add("@RegexRef1", DbType.String).Value = prod.RegexRef1;
                cmd.Parameters.Add("@RegexRef2", DbType.String).Value = prod.RegexRef2;
                cmd.Parameters.Add("@RegexRef3", DbType.String).Value = prod.RegexRef3;
                cmd.Parameters.Add("@ReprintTicket", DbType.Boolean).Value = prod.ReprintTicket;
                cmd.Parameters.Add("@CategoryId", DbType.Int32).Value = prod.CategoryId;
                // The stored date here is the catalogue's own date. A later sync that sends the
                // same date does not rewrite the row unless it is disabled, because
                // UpdateProductComplete needs the stored date to be strictly older. After one
                // rewrite the stored date becomes the local clock, so the next catalogue date has
                // to be newer than that moment.
                cmd.Parameters.Add("@LastUpdatedDate", DbType.DateTime).Value = prod.LastUpdatedDate;
                cmd.Parameters.Add("@CarrierId", DbType.Int32).Value = prod.CarrierId;

                // A single-row INSERT reports 1, so any positive count means the row was written.
                if (cmd.ExecuteNonQuery() > 0)
                    lResult = true;
            }
            catch (Exception)
            {
                lResult = false;
            }
            finally
            {
                conn.Close();
            }
            return lResult;
        }
        /// <summary>
        /// Joins the VirtualProductsId of each product with bare commas and no spaces: ids 5, 12
        /// and 40 give "5,12,40", and an empty list gives an empty string. This is the same shape
        /// of list that UpdateDailyProduct builds for the NOT IN clause in DisableProduct.
        /// </summary>
        public string ConvertListToString(List<Products> productList)
        {
            //Convertir elementos de la lista en texto
            var text = "";
            foreach (var element in productList)
            {
                // A comma is added only once text already holds an id, so the list starts without
                // a leading separator.
                if (text != "")
                    text += ",";
                text += element.VirtualProductsId;
            }
            return text;
        }
        /// <summary>
        /// Syncs the daily catalogue into the local store. A product whose VirtualProductsId is not
        /// stored yet is inserted. A stored product is rewritten when the catalogue's date is newer
        /// than its own, which also re-enables a disabled one. Errors for one product are swallowed,
        /// and the loop moves on to the next.
        /// </summary>
        public void UpdateDailyProduct(List<Products> lstProd, string imageProductsPath)
        {
            // One connection object serves the whole loop. For each product it resets its
            // connection string, reopens, and closes in the inner finally, so it is closed again
            // before UpdateProductComplete or InsertInitalProduct open connections of their own.
            var conn = new SQLiteConnection();
            // Ids of products whose loop body finished are appended here. A product whose
            // iteration throws into the outer catch is left out, so it becomes a candidate for
            // DisableProduct.
            var elementsProduct = string.Empty;
            var lExist = false;
            // The folder is made before the loop so that every DownloadFile call has a target
            // directory; CreateDirectory also makes any missing parent folders.
            if (!System.IO.Directory.Exists(imageProductsPath))
            {
                System.IO.Directory.CreateDirectory(imageProductsPath);
            }
            foreach (var prod in lstProd)
            {
                try
                {
                    // Reset for each product so that a match found for the previous product cannot
                    // send this one down the update branch.
                    lExist = false;
                    try
                    {
                        conn.ConnectionString = _sConnectionString;
                        conn.Open();
                        // Only whether some row matches is used below; the selected columns are
                        // never read. If the lookup throws before a row is read, lExist stays
                        // false and the product goes down the insert branch.
                        var sql = "SELECT    ProductId, ProductName, VirtualProductsId, LastUpdatedDate, ElectProdDisable FROM      products WHERE   VirtualProductsId = " + prod.VirtualProductsId + "";
                        var cmd = new SQLiteCommand(sql, conn);
                        var rdr = cmd.ExecuteReader();
                        // Each returned row sets the flag, so a single match and several duplicate
                        // rows lead to the same update branch.
                        while (rdr.Read())
                        {

                            try
                            {
                                lExist = true;
                            }
                            catch (Exception ex)
                            {

                            }
                        }
                    }
                    catch (Exception ex)
                    {

                    }
                    finally
                    {
                        conn.Close();
                    }
                   
                    // An existing row, disabled or not, is refreshed with its image.
                    if (lExist)
                    {
                        try
                        {
                            // The UPDATE only matches while the stored LastUpdatedDate is older
                            // than the catalogue date, or the row is disabled. If it does not
                            // match, nothing changes, but the image below is still deleted and
                            // downloaded again.
                            UpdateProductComplete(prod);
                            // The image file name is pe followed by the id; for example, id 42 is
                            // stored as pe42.png inside imageProductsPath. The insert branch below
                            // uses the same name.
                            var saveLocation = System.IO.Path.Combine(imageProductsPath, "pe" + prod.VirtualProductsId + ".png");
                            if (System.IO.File.Exists(saveLocation))
                            {
                                // The old file is removed before downloading, so if DownloadFile
                                // then fails, the product is left with no image file rather than
                                // the previous one.
                                System.IO.File.Delete(saveLocation);
                            }
                            System.Net.WebClient webClient = new System.Net.WebClient();
                            // DownloadFile blocks until the whole image is written and throws on a
                            // bad URL or a network error. That exception lands in the catch just
                            // below, and the loop carries on.
                            webClient.DownloadFile(prod.ProductUrlImage, saveLocation);
                        }
                        catch (Exception ex)
                        {

                        }                       
                    }
                    // lExist is not changed after the update branch, so exactly one of the two
                    // branches runs for each product.
                    if(!lExist)
                    { 
                        // The true or false result of the insert is not checked, so the image is
                        // fetched and the id listed even when the row could not be inserted.
                        InsertInitalProduct(prod);
                        var saveLocation = System.IO.Path.Combine(imageProductsPath, "pe" + prod.VirtualProductsId + ".png");
                        if (System.IO.File.Exists(saveLocation))
                        {
                            // This delete sits outside the download's try. An IO error here goes
                            // to the outer catch, which skips both the download and the id append
                            // for this product.
                            System.IO.File.Delete(saveLocation);
                        }
                        try 
                        {
                            System.Net.WebClient webClient = new System.Net.WebClient();
                            webClient.DownloadFile(prod.ProductUrlImage, saveLocation);
                        }
                        catch (Exception ex)
                        {

                        }
                        
                    }

                    // Builds the comma list one id at a time: 7, then 9, then 15 give "7,9,15".
                    if (!string.IsNullOrEmpty(elementsProduct))
                    {
                        elementsProduct += "," + prod.VirtualProductsId;
                    }
                    else
                    {
                        elementsProduct = prod.VirtualProductsId.ToString();
                    }
                }
                catch (Exception ex)
                {

                }
            }
            // When no id was listed, as with an empty catalogue, DisableProduct is not called and
            // no row is disabled.
            if (!string.IsNullOrEmpty(elementsProduct))
            {
                DisableProduct(elementsProduct);
            }
        }
        /// <summary>
        /// Flags as disabled every row whose VirtualProductsId is missing from lstProd, provided
        /// the row has a LastUpdatedDate and QtyStored 0. lstProd goes into the SQL text as is, so
        /// it has to be a comma-separated id list such as "7,9,15". With that list, a row with id
        /// 12, a date and QtyStored 0 gets ElectProdDisable = 1. The same row with QtyStored 3, or
        /// with a NULL date, is left alone.
        /// </summary>
        private void DisableProduct(string lstProd)
        {
            var conn = new SQLiteConnection();

            try
            {
                conn.ConnectionString = _sConnectionString;
                conn.Open();

                var sql = "UPDATE products SET  ElectProdDisable = 1 WHERE   VirtualProductsId NOT IN (" + lstProd + ") AND LastUpdatedDate IS NOT NULL AND QtyStored = 0 ";
                var cmd = new SQLiteCommand { CommandText = sql, Connection = conn };

                // Neither the affected-row count nor any exception reaches the caller.
                cmd.ExecuteNonQuery();
            }
            catch
            {
            }
            finally
            {
                conn.Close();
            }
        }
        /// <summary>
        /// Rewrites the catalogue columns of the row matching prod.VirtualProductsId, which is used
        /// only to find the row. Exceptions are written to the console and not rethrown, and an
        /// update that matches no row is just as silent, so the caller cannot tell whether anything
        /// changed.
        /// </summary>
        private void UpdateProductComplete(Products prod)
        {
            var conn = new SQLiteConnection();

            try
            {
                conn.ConnectionString = _sConnectionString;
                conn.Open();

                // The WHERE clause makes this update one-way in time. A row is overwritten only if
                // its stored date is older than the incoming prod.LastUpdatedDate, or if it was
                // disabled, so a product back in the catalogue is enabled again whatever its date.
                // The update also clears ElectProdDisable and stamps LastUpdatedDate with the local
                // clock, not with the catalogue date.
                var sql = "UPDATE products SET  ProductName = @ProductName, BarCode = @BarCode, PurchasePrice = @PurchasePrice, SalePrice = @SalePrice, QtyStored = @QtyStored, ReorderAlert = @ReorderAlert, ProductQtyAlert = @ProductQtyAlert, IncludeTax = @IncludeTax, ReprintTicket = @ReprintTicket, Ref1 = @Ref1, Ref2 = @Ref2, Ref3 = @Ref3, Length1 = @Length1, Length2 = @Length2, Length3 = @Length3, RefValida1 = @RefValida1, RefValida2 = @RefValida2, RefValida3 = @RefValida3, ExtraInfoLabel1 = @ExtraInfoLabel1, ExtraInfoLabel2 = @ExtraInfoLabel2, ExtraInfoLabel3 = @ExtraInfoLabel3, ExtraInfoLabel4 = @ExtraInfoLabel4, ExtraInfoLabel5 = @ExtraInfoLabel5, ExtraInfoContent1 = @ExtraInfoContent1, ExtraInfoContent2 = @ExtraInfoContent2, ExtraInfoContent3 = @ExtraInfoContent3, ExtraInfoContent4 = @ExtraInfoContent4, ExtraInfoContent5 = @ExtraInfoContent5, FixedAmount = @FixedAmount, RefValideChar1 = @RefValideChar1, RefValideChar2 = @RefValideChar2, RefValideChar3 = @RefValideChar3, ExtraChangeClient = @ExtraChangeClient, TotalPaymentVisible = @TotalPaymentVisible, ProductInfo = @ProductInfo, ProductUrlImage = @ProductUrlImage, RegexRef1 = @RegexRef1, RegexRef2 = @RegexRef2, RegexRef3 = @RegexRef3, CategoryId = @CategoryId, LastUpdatedDate = @LastUpdatedDate, CarrierId = @CarrierId , ElectProdDisable =  @ElectProdDisable WHERE (LastUpdatedDate < @UpdatedDate OR ElectProdDisable = 1) AND   VirtualProductsId = @VirtualProductsId; ";
                var cmd = new SQLiteCommand { CommandText = sql, Connection = conn };
                cmd.Parameters.Add("@ProductName", DbType.String).Value = prod.ProductName;
                cmd.Parameters.Add("@BarCode", DbType.String).Value = prod.BarCode;
                cmd.Parameters.Add("@PurchasePrice", DbType.Double).Value = prod.PurchasePrice;
                cmd.Parameters.Add("@SalePrice", DbType.Double).Value = prod.SalePrice;
                cmd.Parameters.Add("@QtyStored", DbType.Int32).Value = prod.QtyStored;
                cmd.Parameters.Add("@ReorderAlert", DbType.Boolean).Value = prod.ReorderAlert;
                cmd.Parameters.Add("@ProductQtyAlert", DbType.Double).Value = prod.ProductQtyAlert;
                cmd.Parameters.Add("@IncludeTax", DbType.Boolean).Value = prod.IncludeTax;
                cmd.Parameters.Add("@ReprintTicket", DbType.Boolean).Value = prod.ReprintTicket;
                cmd.Parameters.Add("@Ref1", DbType.String).Value = prod.Ref1;
                cmd.Parameters.Add("@Ref2", DbType.String).Value = prod.Ref2;
                cmd.Parameters.Add("@Ref3", DbType.String).Value = prod.Ref3;
                cmd.Parameters.Add("@Length1", DbType.Int32).Value = prod.Length1;
                cmd.Parameters.Add("@Length2", DbType.Int32).Value = prod.Length2;
                cmd.Parameters.Add("@Length3", DbType.Int32).Value = prod.Length3;
                cmd.Parameters.Add("@RefValida1", DbType.Boolean).Value = prod.RefValida1;
                cmd.Parameters.Add("@RefValida2", DbType.Boolean).Value = prod.RefValida2;
                cmd.Parameters.Add("@RefValida3", DbType.Boolean).Value = prod.RefValida3;
                cmd.Parameters.Add("@ExtraInfoLabel1", DbType.String).Value = prod.ExtraInfoLabel1;
                cmd.Parameters.Add("@ExtraInfoLabel2", DbType.String).Value = prod.ExtraInfoLabel2;
                cmd.Parameters.Add("@ExtraInfoLabel3", DbType.String).Value = prod.ExtraInfoLabel3;
                cmd.Parameters.Add("@ExtraInfoLabel4", DbType.String).Value = prod.ExtraInfoLabel4 ;
                cmd.Parameters.Add("@ExtraInfoLabel5", DbType.String).Value = prod.ExtraInfoLabel5 ;
                cmd.Parameters.Add("@ExtraInfoContent1", DbType.String).Value = prod.ExtraInfoContent1 ;
                cmd.Parameters.Add("@ExtraInfoContent2", DbType.String).Value = prod.ExtraInfoContent2 ;
                cmd.Parameters.Add("@ExtraInfoContent3", DbType.String).Value = prod.ExtraInfoContent3 ;
                cmd.Parameters.Add("@ExtraInfoContent4", DbType.String).Value = prod.ExtraInfoContent4 ;
                cmd.Parameters.Add("@ExtraInfoContent5", DbType.String).Value = prod.ExtraInfoContent5 ;
                cmd.Parameters.Add("@FixedAmount", DbType.Boolean).Value = prod.FixedAmount;
                cmd.Parameters.Add("@RefValideChar1", DbType.String).Value = prod.RefValideChar1 ;
                cmd.Parameters.Add("@RefValideChar2", DbType.String).Value = prod.RefValideChar2 ;
                cmd.Parameters.Add("@RefValideChar3", DbType.String).Value = prod.RefValideChar3 ;
                cmd.Parameters.Add("@ExtraChangeClient", DbType.Int32).Value = prod.ExtraChargeClient;
                cmd.Parameters.Add("@TotalPaymentVisible", DbType.Boolean).Value = prod.TotalPaymentVisible;
                cmd.Parameters.Add("@ProductInfo", DbType.String).Value = prod.ProductInfo ;
                cmd.Parameters.Add("@ProductUrlImage", DbType.String).Value = prod.ProductUrlImage ;
                cmd.Parameters.Add("@RegexRef1", DbType.String).Value = prod.RegexRef1 ;
                cmd.Parameters.Add("@RegexRef2", DbType.String).Value = prod.RegexRef2 ;
                cmd.Parameters.Add("@RegexRef3", DbType.String).Value = prod.RegexRef3 ;
                cmd.Parameters.Add("@CategoryId", DbType.Int32).Value = prod.CategoryId;
                // Passed as 0, so every row this update matches comes out enabled.
                cmd.Parameters.Add("@ElectProdDisable", DbType.Boolean).Value = 0;
                // This is the local time at the moment of the sync, not prod.LastUpdatedDate; the
                // next sync compares its catalogue date against this value.
                cmd.Parameters.Add("@LastUpdatedDate", DbType.DateTime).Value = DateTime.Now;
                cmd.Parameters.Add("@CarrierId", DbType.Int32).Value = prod.CarrierId;
                cmd.Parameters.Add("@VirtualProductsId", DbType.Int32).Value = prod.VirtualProductsId;
                // There are two separate date parameters: @LastUpdatedDate is the value written,
                // and @UpdatedDate carries the catalogue date, which only the WHERE comparison
                // reads.
                cmd.Parameters.Add("@UpdatedDate", DbType.DateTime).Value = prod.LastUpdatedDate;
                cmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                // Failures go only to the console, and the method returns normally so that the
                // sync loop keeps going.
                Console.WriteLine(ex);
            }
            finally
            {
                conn.Close();
            }
        }
        /// <summary>
        /// Saves an edit to one row found by ProductId rather than by VirtualProductsId. It writes
        /// a narrower set than UpdateProductComplete: prices, stock, alerts, ProdDisable and the
        /// fields from IsInvoiceable to PrecioNeto. ElectProdDisable and LastUpdatedDate are left
        /// untouched. It returns false when anything throws.
        /// </summary>
        public bool UpdateProduct(Products prod)
        {
            var lResult = false;
            var conn = new SQLiteConnection();

            try
            {
                conn.ConnectionString = _sConnectionString;
                conn.Open();

                var sql = "UPDATE products SET  ProductName = @ProductName, BarCode = @BarCode, PurchasePrice = @PurchasePrice, SalePrice = @SalePrice, QtyStored = @QtyStored, ReorderAlert = @ReorderAlert, ProductQtyAlert = @ProductQtyAlert, IncludeTax = @IncludeTax, ReprintTicket = @ReprintTicket, ProdDisable = @ProdDisable, IsInvoiceable = @IsInvoiceable, ClaveProdServ = @ClaveProdServ, ClaveUnidad = @ClaveUnidad, IvaIncluido = @IvaIncluido, ValorUnitario = @ValorUnitario, PrecioNeto = @PrecioNeto WHERE   ProductId = @ProductId; ";
                var cmd = new SQLiteCommand { CommandText = sql, Connection = conn };
                cmd.Parameters.Add("@ProductName", DbType.String).Value = prod.ProductName;
                cmd.Parameters.Add("@BarCode", DbType.String).Value = prod.BarCode;
                cmd.Parameters.Add("@PurchasePrice", DbType.Double).Value = prod.PurchasePrice;
                cmd.Parameters.Add("@SalePrice", DbType.Double).Value = prod.SalePrice;
                cmd.Parameters.Add("@QtyStored", DbType.Double).Value = prod.QtyStored;
                cmd.Parameters.Add("@ReorderAlert", DbType.Boolean).Value = prod.ReorderAlert;
                cmd.Parameters.Add("@ProductQtyAlert", DbType.Double).Value = prod.ProductQtyAlert;
                cmd.Parameters.Add("@IncludeTax", DbType.Boolean).Value = prod.IncludeTax;
                cmd.Parameters.Add("@ReprintTicket", DbType.Boolean).Value = prod.ReprintTicket;
                cmd.Parameters.Add("@ProdDisable", DbType.Boolean).Value = prod.ProdDisable;
                //Datos SAT
                cmd.Parameters.Add("@IsInvoiceable", DbType.Boolean).Value = prod.IsInvoiceable;
                // An empty key is written as the four-letter text null rather than a database
                // NULL, so code reading ClaveProdServ and ClaveUnidad finds that string for
                // products without a key.
                cmd.Parameters.Add("@ClaveProdServ", DbType.String).Value = prod.ClaveProdServ != "" ? prod.ClaveProdServ : "null";
                cmd.Parameters.Add("@ClaveUnidad", DbType.String).Value = prod.ClaveUnidad != "" ? prod.ClaveUnidad : "null";
                cmd.Parameters.Add("@IvaIncluido", DbType.Boolean).Value = prod.IvaIncluido;
                cmd.Parameters.Add("@ValorUnitario", DbType.Double).Value = prod.ValorUnitario;
                cmd.Parameters.Add("@PrecioNeto", DbType.Double).Value = prod.PrecioNeto;

                cmd.Parameters.Add("@ProductId", DbType.Int32).Value = prod.ProductId;
                cmd.ExecuteNonQuery();
                // Set after ExecuteNonQuery without checking the row count, so a ProductId that
                // matches nothing still yields true.
                lResult = true;
            }
            catch (Exception ex)
            {
                lResult = false;
            }
            finally
            {
                conn.Close();
            }
            return lResult;
        }
        /// <summary>
        /// Returns four columns: ProductId, plus code, description and price under display titles.
        /// The price is formatted as text, so 12.5 becomes "$12.50". Rows flagged by ProdDisable or
        /// ElectProdDisable are left out. Because NULL &lt;&gt; 1 is not true in SQL, a row with
        /// NULL in either flag is left out too.
        /// </summary>
        public DataTable GetDataTableListProducts(string productName, bool elctronicPermission)
        {
            var conn = new SQLiteConnection();
            var list = new DataTable();
            try
            {
                conn.ConnectionString = _sConnectionString;
                conn.Open();
                // The search text is wrapped in % wildcards, so an empty or null productName
                // matches every named row, and any % or _ in the text acts as a wildcard. SQLite's
                // LIKE ignores ASCII case by default, so matching of ASCII letters is
                // case-insensitive either way.
                var sql = "SELECT    ProductId, BarCode AS 'Código', ProductName AS 'Descripción del Producto', '$' || printf('%.2f', SalePrice) AS 'Precio ($)' FROM      products WHERE     ProdDisable <> 1 AND ElectProdDisable <> 1 AND       UPPER(ProductName) like '%' || @ProductName || '%' ";
                // Without the permission, only rows with VirtualProductsId 0 are listed. Each
                // appended fragment ends in a space so that the pieces join into valid SQL, and
                // this filter has to come before ORDER BY.
                if (!elctronicPermission)
                {
                    sql += "AND VirtualProductsId = 0 ";
                }
                sql += "ORDER BY  ProductName ";

                var command = new SQLiteCommand(sql, conn);
                command.Parameters.Add("@ProductName", DbType.String).Value = productName ?? "";
                // With AcceptChangesDuringFill off, the filled rows keep the Added row state
                // instead of Unchanged.
                var adapter = new SQLiteDataAdapter(command) { AcceptChangesDuringFill = false };
                adapter.Fill(list);

            }
            catch
            {
            }
            finally
            {
                conn.Close();
            }
            // On any failure the caller gets the table as filled so far, which is empty when the
            // query never ran, instead of an exception.
            return list;
        }
        /// <summary>
        /// Unlike GetDataTableListProducts, this query applies no disable filters, so disabled
        /// products still appear. The search text matches either the name or any part of the
        /// barcode, and the columns come back with their raw names and unformatted values.
        /// </summary>
        public DataTable GetListProductsInventoryReport(string productName, bool elctronicPermission)
        {
            var conn = new SQLiteConnection();
            var list = new DataTable();
            try
            {
                conn.ConnectionString = _sConnectionString;
                conn.Open();
                // The OR is in parentheses so that the VirtualProductsId filter appended below
                // applies to both the name match and the barcode match.
                var sql = "SELECT    BarCode, ProductName, QtyStored, ReorderAlert, ProductQtyAlert FROM      products WHERE     (UPPER(ProductName) like '%' || @ProductName || '%' OR BarCode like '%' || @ProductName || '%') ";
                if (!elctronicPermission)
                {
                    sql += "AND VirtualProductsId = 0 ";
                }
                sql += "ORDER BY  ProductName ";

                var command = new SQLiteCommand(sql, conn);
                command.Parameters.Add("@ProductName", DbType.String).Value = productName ?? "";
                var adapter = new SQLiteDataAdapter(command) { AcceptChangesDuringFill = false };
                adapter.Fill(list);

            }
            catch
            {
            }
            finally
            {
                conn.Close();
            }
            return list;
        }
        /// <summary>
        /// Writes ReorderAlert and ProductQtyAlert for each product, matching rows by BarCode.
        /// Every row that shares a barcode gets the same settings, and a barcode found nowhere
        /// changes nothing. One connection object is reopened and closed for each product. An error
        /// for one product is dropped and the loop moves to the next, and an empty list does
        /// nothing.
        /// </summary>
        public void UpdateInventoryAlarm(List<Products> lstProd)
        {
            var conn = new SQLiteConnection();
            foreach (var prod in lstProd)
            {
                try
                {
                    conn.ConnectionString = _sConnectionString;
                    conn.Open();

                    var sql = "UPDATE products SET ReorderAlert = @ReorderAlert, ProductQtyAlert = @ProductQtyAlert WHERE BarCode = @BarCode ";
                    var cmd = new SQLiteCommand { CommandText = sql, Connection = conn };
                    cmd.Parameters.Add("@ReorderAlert", DbType.Boolean).Value = prod.ReorderAlert;
                    cmd.Parameters.Add("@ProductQtyAlert", DbType.Double).Value = prod.ProductQtyAlert;
                    cmd.Parameters.Add("@BarCode", DbType.String).Value = prod.BarCode;
                    cmd.ExecuteNonQuery();

                }
                catch (Exception ex)
                {

                }
                finally
                {
                    conn.Close();
                }
            }
        }


    }
}
