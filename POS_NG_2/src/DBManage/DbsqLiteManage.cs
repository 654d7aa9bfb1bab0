/*
 * Reads client and product rows from a SQLite database, and deletes products, returning the
 * results as BindingLists, a DataTable, lists, flags or single Products objects. Each method
 * except GetProducts opens its own SQLiteConnection from the instance's connection string, runs
 * one command and closes the connection in a finally block, so no connection is shared and the
 * methods can be called in any order; GetProducts hands the same string to a SQLiteDataAdapter,
 * which opens and closes its own connection. Columns are copied into GenericClass objects one at a
 * time, each in its own try/catch, so a NULL or mistyped value leaves that property at its default
 * while the rest of the row is still read. Errors from opening, querying or reading are caught and
 * discarded, and callers get an empty or partial list, false, zero or null instead of an
 * exception.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Serialization;

#endregion

namespace POS_NG_2.DBManage
{
    /// <summary>
    /// Manage the DB (SQLite)
    /// </summary>
    public partial class DbsqLiteManage
    {
        #region Get Clients
     
        /// <summary>
        /// Get the client list
        /// </summary>
        /// <param name="ClientName">Partial client name</param>
        /// <param name="lstClients">The list that receives the clients found</param>
        public void GetBindingListClients(string ClientName, System.ComponentModel.BindingList<POS_NG_2.GenericClass.Clients> lstClients)
        {
            // A new connection for this call; the finally block below closes it even when Open,
            // the query or a read throws, so no connection outlives the call.
            SQLiteConnection DBConn = new SQLiteConnection();
            try
            {
                DBConn.ConnectionString = this._sConnectionString;
                DBConn.Open();

                // Besides the prefix matches, the WHERE clause matches the row with ClientId 1
                // whatever the search text is, so that row comes back whenever it exists. LIMIT 75
                // caps the number of rows after sorting by ClientName. ClientName is upper-cased
                // before the LIKE, and the search text is bound unchanged.
                SQLiteCommand m_dbCmd = new SQLiteCommand("SELECT "
                    + "   ClientId, ClientName "
                    + "FROM "
                    + "     clients "
                    + "WHERE "
                    + "     UPPER(ClientName) like @ClientName OR "
                    + "        ClientId = 1 "
                    + "ORDER BY "
                    + "  ClientName LIMIT 75"
                    , DBConn);
                // Appending "%" makes this a prefix search: "JU" becomes "JU%", which matches
                // names that start with JU. A null ClientName concatenates to just "%".
                m_dbCmd.Parameters.AddWithValue("@ClientName", ClientName + "%");
                
                // The query runs before the empty-text check below, so it executes even when its
                // rows are not read.
                SQLiteDataReader reader = m_dbCmd.ExecuteReader();

                // With a null or empty ClientName the loop is skipped, so nothing is added and the
                // caller's list stays as it was; the "%" pattern never turns into a list of every
                // client.
                if(!String.IsNullOrEmpty(ClientName))
                while (reader.Read())
                {
                    // One Clients object per row. If a column read fails, that property keeps its
                    // default and the object is still added.
                    POS_NG_2.GenericClass.Clients itemClient = new POS_NG_2.GenericClass.Clients();

                    try
                    {
                        // GetInt32 throws on a NULL or non-integer value; the empty catch leaves
                        // ClientId at the Clients default and moves on to the name.
                        itemClient.ClientId = reader.GetInt32(0);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        // A NULL name throws here and is skipped, so the item can be added with a
                        // default ClientName.
                        itemClient.ClientName = reader.GetString(1);
                    }
                    catch (Exception)
                    {

                    }
                    // Rows are appended to the list the caller passed in, and nothing here clears
                    // it first, so the caller must clear it between searches or results pile up. A
                    // BindingList raises ListChanged for each Add, so bound controls see every row
                    // as it arrives.
                    lstClients.Add(itemClient);
                }
            }
            catch (Exception ex)
            {
                // Any failure ends the search. Rows added before the failure stay in the caller's
                // list.
                string error = ex.Message;
            }
            finally
            {
                // Closing in finally releases the database whether the read finished or failed.
                DBConn.Close();
            }
        }

        /// <summary>
        /// Get the client list
        /// </summary>
        /// <returns>The client list</returns>
        public System.ComponentModel.BindingList<POS_NG_2.GenericClass.Clients> GetBindingListClients()
        {
            // The list is created before the try, so the method never returns null: on failure it
            // returns an empty or partly filled list.
            System.ComponentModel.BindingList<POS_NG_2.GenericClass.Clients> lstClients = new System.ComponentModel.BindingList<POS_NG_2.GenericClass.Clients>();
            SQLiteConnection DBConn = new SQLiteConnection();
            try
            {
                DBConn.ConnectionString = this._sConnectionString;
                DBConn.Open();

                // There is no filter and no limit, so every client row comes back, sorted by
                // ClientName.
                SQLiteCommand m_dbCmd = new SQLiteCommand("SELECT "
                    + "   ClientId, ClientName "
                    + "FROM "
                    + "     clients "
                    + "ORDER BY "
                    + "  ClientName "
                    , DBConn);
                
                SQLiteDataReader reader = m_dbCmd.ExecuteReader();

                while (reader.Read())
                {
                    // Same per-column pattern as the search overload. Each row becomes one Clients
                    // object even when a column read fails.
                    POS_NG_2.GenericClass.Clients itemClient = new POS_NG_2.GenericClass.Clients();

                    try
                    {
                        itemClient.ClientId = reader.GetInt32(0);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        itemClient.ClientName = reader.GetString(1);
                    }
                    catch (Exception)
                    {

                    }
                    lstClients.Add(itemClient);
                }
            }
            catch (Exception ex)
            {
                // Errors are swallowed here, and the rows read before the failure are still
                // returned.
                string error = ex.Message;
            }
            finally
            {
                DBConn.Close();
            }
            // Returned after the finally block has closed the connection.
            return lstClients;
        }

        #endregion      

        #region Get Products

        /// <summary>
        /// Get the product registers to show in a table
        /// </summary>
        /// <returns>The product list</returns>
        public DataTable GetProducts()
        {
            // Returned even if the query fails, in which case it has no columns and no rows.
            DataTable dataTableProducts = new DataTable();
            // Declared outside the try so the finally block can reach it.
            SQLiteDataAdapter sql = null;
            try
            {
                // Several columns get Spanish display aliases ('Código', 'Nombre',
                // 'Precio/Compra', 'Precio/Venta', 'Inventario', 'Facturable'). Code that reads
                // this table by column name must use these aliases. IFNULL turns a NULL PrecioNeto
                // or ValorUnitario into 0. The ValorUnitario expression has no alias, so SQLite
                // chooses its column name. The filter uses ElectProdDisable, not ProdDisable,
                // which is returned as an ordinary column. Because NULL <> 1 is not true in SQL,
                // rows whose ElectProdDisable is NULL are left out too.
                sql = new SQLiteDataAdapter("SELECT "
                    + "   ProductId, "
                    + "   BarCode AS 'Código', "
                    + "   ProductName AS 'Nombre', "
                    + "   PurchasePrice AS 'Precio/Compra', "
                    + "   IFNULL(PrecioNeto, 0) AS 'Precio/Venta', "
                    + "   QtyStored AS 'Inventario', ReorderAlert,  "
                    + "   VirtualProductsId, "
                    + "   IncludeTax,  "
                    + "   ReprintTicket,  "
                    + "   ProductQtyAlert,  "
                    + "   ProdDisable, "
                    + "   IsInvoiceable AS 'Facturable', ClaveProdServ, ClaveUnidad, IvaIncluido, IFNULL(ValorUnitario, 0), SalePrice "
                    + "FROM "
                    + "     products "
                    + "WHERE "
                    + "    ElectProdDisable <> 1 AND "
                    + "   VirtualProductsId = 0 "
                    + "ORDER BY "
                    + " BarCode " ,
                    _sConnectionString);

                // Fill opens the adapter's connection, builds the DataTable columns from the
                // result set, loads every row and then closes the connection.
                sql.Fill(dataTableProducts);
            }
            catch
            {
            }
            finally
            {
                sql.Dispose();
            }
            // Errors are swallowed above, so a failed query looks the same to callers as an empty
            // product table.
            return dataTableProducts;
        }


        /// <summary>
        /// Asks if a barcode already exits to another product
        /// </summary>
        /// <param name="barcode">The barcode to find</param>
        /// <param name="productId">The Product Id, in case of a modified product</param>
        /// <returns>True exist already another product, is false the barcode is free</returns>
        public bool existBarCode(string barcode, int productId)
        {
            // Stays false if opening or querying fails, so a database error reads as "barcode is
            // free".
            bool exist = false;
            SQLiteConnection DBConn = new SQLiteConnection();
            try
            {
                DBConn.ConnectionString = this._sConnectionString;
                DBConn.Open();
                // SQLite accepts "==" as equality, the same as "=". COUNT makes the query return
                // exactly one row.
                string Sql = "SELECT COUNT(ProductId) from products where BarCode == @BarCode";

                // For an existing product (id above 0) its own row is excluded, so saving a
                // product without changing its barcode is not reported as a clash. Example:
                // product 12 has barcode "750100". existBarCode("750100", 12) counts 0 and returns
                // false, while existBarCode("750100", 0) counts 1 and returns true.
                if (productId > 0)
                {
                    // productId is an int, so appending it to the SQL text only ever adds a
                    // number.
                    Sql += " AND ProductId != " + productId;
                }

                SQLiteCommand m_dbCmd = new SQLiteCommand(Sql, DBConn);
                // A null barcode is bound as DBNull. "BarCode == NULL" is never true in SQL, so
                // the count is 0 and the method returns false.
                m_dbCmd.Parameters.AddWithValue("@BarCode", (object)barcode ?? DBNull.Value);
                SQLiteDataReader reader = m_dbCmd.ExecuteReader();

                // COUNT yields a single row, so this loop body runs once when the query succeeds.
                while (reader.Read())
                {
                    try
                    {
                        // True when at least one product other than the excluded one uses the
                        // barcode.
                        exist = reader.GetInt32(0) > 0;
                    }
                    catch (Exception)
                    {

                    }

                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs on both the success path and the error path before the flag is returned.
                DBConn.Close();
            }
            return exist;
        }
        /// <summary>
        /// Delete the product from DB
        /// </summary>
        /// <param name="productId">The Product Id</param>
        /// <returns>Number of rows affected</returns>
        public int DeleteProduct(int productId)
        {
            // Stays 0 when opening or executing fails, so callers cannot tell a failure from an id
            // that matched nothing.
            int rowsAffected = 0;
            SQLiteConnection DBConn = new SQLiteConnection();
            try
            {
                DBConn.ConnectionString = this._sConnectionString;
                DBConn.Open();
                
                // The int id becomes a numeric literal in the SQL text. Only rows of the products
                // table are removed by this statement.
                string Sql = "DELETE from  products WHERE   ProductId =" + productId;

                SQLiteCommand sql_cmd = new SQLiteCommand();
                sql_cmd.CommandText = Sql;
                sql_cmd.Connection = DBConn;

                // ExecuteNonQuery returns the number of deleted rows. It is 1 for an existing
                // unique id and 0 when no product has that id.
                rowsAffected = sql_cmd.ExecuteNonQuery(); 
            }
            catch (Exception)
            {
            }
            finally
            {
                // The connection is closed whether or not the delete ran.
                DBConn.Close();
            }
            return rowsAffected;
        }

        /// <summary>
        /// Ask if there is some products in the following categories
        /// </summary>
        /// <param name="categoryList">Comma separated list of category ids</param>
        /// <returns>True if some enabled product belongs to the categories</returns>
        public bool ResultProductsByCategory(string categoryList)
        {
            // Stays false on any error, which callers cannot tell apart from "no products in these
            // categories".
            bool searchResult = false;
            SQLiteConnection DBConn = new SQLiteConnection();
            try
            {
                DBConn.ConnectionString = this._sConnectionString;
                DBConn.Open();
                // A null list is treated as empty. Splitting an empty string still gives one empty
                // element, so the IN list below always has at least one placeholder. Example: "3,
                // 7" gives the elements "3" and " 7".
                string[] categories = (categoryList ?? string.Empty).Split(',');
                List<string> parameterNames = new List<string>();
                for (int i = 0; i < categories.Length; i++)
                {
                    // One named placeholder per element, "@Category0", "@Category1" and so on. The
                    // values are bound as parameters instead of being written into the SQL text.
                    parameterNames.Add("@Category" + i);
                }
                // For "3, 7" the text becomes "... CategoryId IN (@Category0, @Category1) AND
                // ProdDisable = 0". Only products whose ProdDisable is exactly 0 are counted, and
                // a NULL ProdDisable does not match.
                string Sql = "SELECT COUNT(ProductId) FROM products WHERE CategoryId IN (" + string.Join(", ", parameterNames) + ") AND ProdDisable = 0";

                SQLiteCommand m_dbCmd = new SQLiteCommand(Sql, DBConn);
                for (int i = 0; i < categories.Length; i++)
                {
                    long categoryId;
                    // Trim removes the spaces left by input written as "3, 7".
                    string category = categories[i].Trim();
                    // An entry that parses as a number is bound as a long, so it compares as an
                    // integer with CategoryId. Any other entry, including the empty string
                    // produced by empty input, is bound as the trimmed text.
                    m_dbCmd.Parameters.AddWithValue(parameterNames[i], long.TryParse(category, out categoryId) ? (object)categoryId : category);
                }
                SQLiteDataReader reader = m_dbCmd.ExecuteReader();

                while (reader.Read())
                {
                    try
                    {
                        // The single COUNT row becomes true when any enabled product belongs to
                        // one of the listed categories.
                        searchResult =  reader.GetInt32(0) > 0;
                    }
                    catch (Exception)
                    {

                    }

                }
            }
            catch (Exception)
            {
            }
            finally
            {
                DBConn.Close();
            }
            // False both when nothing matches and when an error was swallowed.
            return searchResult;
        }



        /// <summary>
        /// Get product data of the product is a phone or telephone recharge
        /// </summary>
        /// <returns>Products</returns>
        public POS_NG_2.GenericClass.Products GetProductSMS()
        {
            // Stays null when no enabled row has the filtered category or the query fails, so
            // callers must check for null.
            POS_NG_2.GenericClass.Products product = null;

            SQLiteConnection DBConn = new SQLiteConnection();
            
            try
            {
                DBConn.ConnectionString = this._sConnectionString;
                DBConn.Open();

                // Selects 41 columns in a fixed order. The reads below fetch them by position (0
                // to 40), so adding, removing or reordering a column here shifts every index after
                // it. The category filter is a fixed value in the SQL. Rows whose ProdDisable is
                // NULL are excluded as well as those set to 1.
                SQLiteCommand m_dbCmd = new SQLiteCommand(
                    "SELECT "
                    + "     ProductId, ProductName, BarCode, PurchasePrice, SalePrice, QtyStored, ReorderAlert, VirtualProductsId, "
                    + "           IncludeTax, Ref1, Ref2, Ref3, Length1, Length2, Length3, RefValida1, RefValida2, RefValida3, FixedAmount, RefValideChar1, RefValideChar2, "
                    + "           RefValideChar3, ExtraChangeClient, TotalPaymentVisible, ProductInfo, ProductUrlImage, ExtraInfoLabel1, ExtraInfoLabel2, ExtraInfoLabel3, "
                    + "           ExtraInfoLabel4, ExtraInfoLabel5, ExtraInfoContent1, ExtraInfoContent2, ExtraInfoContent3, ExtraInfoContent4, ExtraInfoContent5, "
                    + "           RegexRef1, RegexRef2, RegexRef3, ReprintTicket, CategoryId "
                    + "FROM "
                    + "      products "
                    + "WHERE "
                    + "     CategoryId = 5 AND "
                    + "       ProdDisable <> 1"
                    , DBConn);

                SQLiteDataReader reader = m_dbCmd.ExecuteReader();

                // Each matching row replaces the product built from the row before. Without an
                // ORDER BY, which row is read last, and so returned, is not fixed by this query.
                while (reader.Read())
                {
                    // A new object for each row. Properties whose reads fail keep the Products
                    // defaults.
                    product = new POS_NG_2.GenericClass.Products();

                    try
                    {
                        // Each column has its own try/catch, so one NULL or mismatched value does
                        // not stop the rest of the row from being read.
                        product.ProductId = reader.GetInt32(0);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.ProductName = reader.GetString(1);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.BarCode = reader.GetString(2);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        // Prices and the stored quantity are read as doubles. A NULL leaves the
                        // default instead of stopping the row.
                        product.PurchasePrice = reader.GetDouble(3);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.SalePrice = reader.GetDouble(4);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.QtyStored = reader.GetDouble(5);
                    }
                    catch (Exception)
                    {

                    }


                    try
                    {
                        // Flags are read with GetBoolean. A NULL or unconvertible value is caught
                        // and the flag keeps its default.
                        product.ReorderAlert = reader.GetBoolean(6);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.VirtualProductsId = reader.GetInt32(7);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.IncludeTax = reader.GetBoolean(8);
                    }
                    catch (Exception)
                    {

                    }
                    
                    try
                    {
                        // The three Ref texts are read as strings from positions 9 to 11. A NULL
                        // leaves each at its default.
                        product.Ref1 = reader.GetString(9);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.Ref2 = reader.GetString(10);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.Ref3 = reader.GetString(11);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        // Length1 to Length3 come from positions 12 to 14 as integers.
                        product.Length1 = reader.GetInt32(12);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.Length2 = reader.GetInt32(13);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.Length3 = reader.GetInt32(14);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        // RefValida1 to RefValida3 and FixedAmount are flags at positions 15 to
                        // 18.
                        product.RefValida1 = reader.GetBoolean(15);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.RefValida2 = reader.GetBoolean(16);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.RefValida3 = reader.GetBoolean(17);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.FixedAmount = reader.GetBoolean(18);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.RefValideChar1 = reader.GetString(19);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.RefValideChar2 = reader.GetString(20);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.RefValideChar3 = reader.GetString(21);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        // Position 22 is the ExtraChangeClient column of the SELECT. It is matched
                        // to this property only by its index.
                        product.ExtraChargeClient = reader.GetDouble(22);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.TotalPaymentVisible = reader.GetBoolean(23);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.ProductInfo = reader.GetString(24);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.ProductUrlImage = reader.GetString(25);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        // The five ExtraInfoLabel columns fill positions 26 to 30, and the five
                        // ExtraInfoContent columns follow at 31 to 35.
                        product.ExtraInfoLabel1 = reader.GetString(26);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.ExtraInfoLabel2 = reader.GetString(27);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.ExtraInfoLabel3 = reader.GetString(28);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.ExtraInfoLabel4 = reader.GetString(29);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.ExtraInfoLabel5 = reader.GetString(30);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.ExtraInfoContent1 = reader.GetString(31);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.ExtraInfoContent2 = reader.GetString(32);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.ExtraInfoContent3 = reader.GetString(33);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.ExtraInfoContent4 = reader.GetString(34);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.ExtraInfoContent5 = reader.GetString(35);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        // The RegexRef texts come from positions 36 to 38.
                        product.RegexRef1 = reader.GetString(36);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.RegexRef2 = reader.GetString(37);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.RegexRef3 = reader.GetString(38);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.ReprintTicket = reader.GetBoolean(39);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        // Because the WHERE clause fixes CategoryId, a successful read here always
                        // yields the filtered category value.
                        product.CategoryId = reader.GetInt32(40);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch
            {

            }
            finally
            {
                DBConn.Close();
            }
            // Null if the loop never ran or the query failed before the first row was built.
            return product;
        }
        /// <summary>
        /// Get product data
        /// </summary>
        /// <param name="barCode">Barcode of the product</param>
        /// <returns>Products</returns>
        public POS_NG_2.GenericClass.Products GetProductDataComplete(string barCode)
        {
            // Stays null when the barcode is not found, the product is disabled, or an error is
            // swallowed.
            POS_NG_2.GenericClass.Products product = null;

            SQLiteConnection DBConn = new SQLiteConnection();
            
            try
            {
                DBConn.ConnectionString = this._sConnectionString;
                DBConn.Open();

                // The same 41 columns as the category lookup, plus three more at positions 41 to
                // 43. IFNULL turns a missing PrecioNeto or ValorUnitario into 0, so the GetDouble
                // calls get a value instead of leaving the default. IsInvoiceable has no IFNULL,
                // so a NULL there leaves the default. Rows whose ProdDisable is NULL are excluded
                // along with those set to 1.
                SQLiteCommand m_dbCmd = new SQLiteCommand(
                    "SELECT "
                    + "     ProductId, ProductName, BarCode, PurchasePrice, SalePrice, QtyStored, ReorderAlert, VirtualProductsId, "
                    + "           IncludeTax, Ref1, Ref2, Ref3, Length1, Length2, Length3, RefValida1, RefValida2, RefValida3, FixedAmount, RefValideChar1, RefValideChar2, "
                    + "           RefValideChar3, ExtraChangeClient, TotalPaymentVisible, ProductInfo, ProductUrlImage, ExtraInfoLabel1, ExtraInfoLabel2, ExtraInfoLabel3, "
                    + "           ExtraInfoLabel4, ExtraInfoLabel5, ExtraInfoContent1, ExtraInfoContent2, ExtraInfoContent3, ExtraInfoContent4, ExtraInfoContent5, "
                    + "           RegexRef1, RegexRef2, RegexRef3, ReprintTicket, CategoryId, IFNULL(PrecioNeto, 0), IsInvoiceable, IFNULL(ValorUnitario, 0) "
                    + "FROM "
                    + "      products "
                    + "WHERE "
                    + "     BarCode = @BarCode AND "
                    + "       ProdDisable <> 1"
                    , DBConn);
                // A null barcode is bound as DBNull. "BarCode = NULL" never matches, so the method
                // returns null.
                m_dbCmd.Parameters.AddWithValue("@BarCode", (object)barCode ?? DBNull.Value);

                SQLiteDataReader reader = m_dbCmd.ExecuteReader();

                // If several enabled products share the barcode, each row overwrites the previous
                // one and the last one read is returned. existBarCode can detect such duplicates.
                while (reader.Read())
                {
                    // A fresh object per row, so fields from an earlier duplicate row do not carry
                    // over.
                    product = new POS_NG_2.GenericClass.Products();

                    try
                    {
                        product.ProductId = reader.GetInt32(0);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.ProductName = reader.GetString(1);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.BarCode = reader.GetString(2);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.PurchasePrice = reader.GetDouble(3);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.SalePrice = reader.GetDouble(4);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.QtyStored = reader.GetDouble(5);
                    }
                    catch (Exception)
                    {

                    }


                    try
                    {
                        product.ReorderAlert = reader.GetBoolean(6);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.VirtualProductsId = reader.GetInt32(7);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.IncludeTax = reader.GetBoolean(8);
                    }
                    catch (Exception)
                    {

                    }
                    
                    try
                    {
                        product.Ref1 = reader.GetString(9);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.Ref2 = reader.GetString(10);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.Ref3 = reader.GetString(11);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.Length1 = reader.GetInt32(12);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.Length2 = reader.GetInt32(13);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.Length3 = reader.GetInt32(14);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.RefValida1 = reader.GetBoolean(15);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.RefValida2 = reader.GetBoolean(16);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.RefValida3 = reader.GetBoolean(17);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.FixedAmount = reader.GetBoolean(18);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.RefValideChar1 = reader.GetString(19);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.RefValideChar2 = reader.GetString(20);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.RefValideChar3 = reader.GetString(21);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.ExtraChargeClient = reader.GetDouble(22);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.TotalPaymentVisible = reader.GetBoolean(23);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.ProductInfo = reader.GetString(24);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.ProductUrlImage = reader.GetString(25);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.ExtraInfoLabel1 = reader.GetString(26);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.ExtraInfoLabel2 = reader.GetString(27);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.ExtraInfoLabel3 = reader.GetString(28);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.ExtraInfoLabel4 = reader.GetString(29);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.ExtraInfoLabel5 = reader.GetString(30);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.ExtraInfoContent1 = reader.GetString(31);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.ExtraInfoContent2 = reader.GetString(32);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.ExtraInfoContent3 = reader.GetString(33);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.ExtraInfoContent4 = reader.GetString(34);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.ExtraInfoContent5 = reader.GetString(35);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.RegexRef1 = reader.GetString(36);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.RegexRef2 = reader.GetString(37);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.RegexRef3 = reader.GetString(38);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.ReprintTicket = reader.GetBoolean(39);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.CategoryId = reader.GetInt32(40);
                    }
                    catch (Exception)
                    {

                    }
                    try
                    {
                        // Thanks to IFNULL in the query, a NULL net price arrives here as 0
                        // instead of throwing.
                        product.PrecioNeto = reader.GetDouble(41);
                    }
                    catch (Exception)
                    {

                    }
                    try
                    {
                        // Read with GetBoolean. A NULL or unconvertible value is caught and
                        // IsInvoiceable keeps the Products default.
                        product.IsInvoiceable = reader.GetBoolean(42);
                    }
                    catch (Exception)
                    {

                    }
                    try
                    {
                        // A NULL ValorUnitario reaches this read as 0 because of IFNULL in the
                        // query.
                        product.ValorUnitario = reader.GetDouble(43);
                    }
                    catch (Exception)
                    {

                    }
                }
            }
            catch
            {

            }
            finally
            {
                // The connection is closed before the product, or null, is returned.
                DBConn.Close();
            }
            return product;
        }

        /// <summary>
        /// Get all the product registers
        /// </summary>
        /// <returns>The list of enabled, non virtual products</returns>
        public List<POS_NG_2.GenericClass.Products> GetAllProductDataComplete()
        {
            // Created before the try so rows read before an error are still returned.
            List<POS_NG_2.GenericClass.Products> lstProducts = new List<POS_NG_2.GenericClass.Products>();
            SQLiteConnection DBConn = new SQLiteConnection();
            try
            {
                DBConn.ConnectionString = this._sConnectionString;
                DBConn.Open();

                // The same 41 columns, in the same order, as the category lookup. It returns
                // enabled rows (ProdDisable not 1, and not NULL) with VirtualProductsId 0.
                // PrecioNeto, IsInvoiceable and ValorUnitario are not selected, so those
                // properties keep their Products defaults in this list. There is no ORDER BY, so
                // the row order is not fixed.
                SQLiteCommand m_dbCmd = new SQLiteCommand(
                    "SELECT "
                    + "     ProductId, ProductName, BarCode, PurchasePrice, SalePrice, QtyStored, ReorderAlert, VirtualProductsId, "
                    + "           IncludeTax, Ref1, Ref2, Ref3, Length1, Length2, Length3, RefValida1, RefValida2, RefValida3, FixedAmount, RefValideChar1, RefValideChar2, "
                    + "           RefValideChar3, ExtraChangeClient, TotalPaymentVisible, ProductInfo, ProductUrlImage, ExtraInfoLabel1, ExtraInfoLabel2, ExtraInfoLabel3, "
                    + "           ExtraInfoLabel4, ExtraInfoLabel5, ExtraInfoContent1, ExtraInfoContent2, ExtraInfoContent3, ExtraInfoContent4, ExtraInfoContent5, "
                    + "           RegexRef1, RegexRef2, RegexRef3, ReprintTicket, CategoryId "
                    + "FROM "
                    + "      products "
                    + "WHERE "
                    + "      ProdDisable <> 1 "
                    + " AND VirtualProductsId = 0 "
                    , DBConn);

                SQLiteDataReader reader = m_dbCmd.ExecuteReader();

                while (reader.Read())
                {
                    // A new object for every row. Unlike the single-product lookups, every
                    // matching row ends up in the list.
                    POS_NG_2.GenericClass.Products product = new POS_NG_2.GenericClass.Products();

                    try
                    {
                        // The same position-by-position reads as the lookups above. Changing the
                        // column list in the SELECT means changing these indexes too.
                        product.ProductId = reader.GetInt32(0);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.ProductName = reader.GetString(1);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.BarCode = reader.GetString(2);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.PurchasePrice = reader.GetDouble(3);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.SalePrice = reader.GetDouble(4);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.QtyStored = reader.GetDouble(5);
                    }
                    catch (Exception)
                    {

                    }


                    try
                    {
                        product.ReorderAlert = reader.GetBoolean(6);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.VirtualProductsId = reader.GetInt32(7);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.IncludeTax = reader.GetBoolean(8);
                    }
                    catch (Exception)
                    {

                    }
                    
                    try
                    {
                        product.Ref1 = reader.GetString(9);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.Ref2 = reader.GetString(10);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.Ref3 = reader.GetString(11);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.Length1 = reader.GetInt32(12);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.Length2 = reader.GetInt32(13);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.Length3 = reader.GetInt32(14);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.RefValida1 = reader.GetBoolean(15);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.RefValida2 = reader.GetBoolean(16);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.RefValida3 = reader.GetBoolean(17);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.FixedAmount = reader.GetBoolean(18);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.RefValideChar1 = reader.GetString(19);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.RefValideChar2 = reader.GetString(20);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.RefValideChar3 = reader.GetString(21);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.ExtraChargeClient = reader.GetDouble(22);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.TotalPaymentVisible = reader.GetBoolean(23);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.ProductInfo = reader.GetString(24);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.ProductUrlImage = reader.GetString(25);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.ExtraInfoLabel1 = reader.GetString(26);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.ExtraInfoLabel2 = reader.GetString(27);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.ExtraInfoLabel3 = reader.GetString(28);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.ExtraInfoLabel4 = reader.GetString(29);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.ExtraInfoLabel5 = reader.GetString(30);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.ExtraInfoContent1 = reader.GetString(31);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.ExtraInfoContent2 = reader.GetString(32);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.ExtraInfoContent3 = reader.GetString(33);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.ExtraInfoContent4 = reader.GetString(34);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.ExtraInfoContent5 = reader.GetString(35);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.RegexRef1 = reader.GetString(36);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.RegexRef2 = reader.GetString(37);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.RegexRef3 = reader.GetString(38);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.ReprintTicket = reader.GetBoolean(39);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        product.CategoryId = reader.GetInt32(40);
                    }
                    catch (Exception)
                    {
                    }
                    // Added even when some of its column reads failed, so a product can carry
                    // default values for those fields.
                    lstProducts.Add(product);
                }
            }
            catch
            {

            }
            finally
            {
                DBConn.Close();
            }
            // If a failure happens mid-read, the rows already added are returned with no sign that
            // the list is incomplete.
            return lstProducts;
        }

        #endregion
    }
}
