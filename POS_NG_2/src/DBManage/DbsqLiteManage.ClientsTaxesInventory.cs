/*
 * Data access for clients, product taxes, categories and stock entries in the local SQLite file
 * named by _sConnectionString. Each method opens its own connection, runs parameterised SQL and
 * closes the connection in finally, so no connection or reader outlives a call. Readers set each
 * field in its own try, so a NULL or mistyped column keeps the default of that field instead of
 * dropping the row. Failures are swallowed: queries return what they managed to read, writers
 * return false, and GetClient alone throws when it read nothing. The two multi-statement writes,
 * replacing a product's taxes and recording a stock entry, run inside one transaction so a failure
 * keeps neither half.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using POS_NG_2.GenericClass;

namespace POS_NG_2.DBManage
{
    public partial class DbsqLiteManage
    {
        #region Clients

        /// <summary>
        /// Clients for the grids. Column order matters: 0 id, 1 name (named Nombre, the display
        /// member of PosInvoice), 2 address, 3 phone, 4 mobile; the other columns are read by name.
        /// onlyInvoiceable leaves out the clients without RFC.
        /// </summary>
        public DataTable GetClients(bool onlyInvoiceable)
        {
            // Created before the try so the finally block can reach and close it whichever step
            // fails.
            SQLiteConnection cnn = new SQLiteConnection();
            DataTable dtbl = new DataTable();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                // IFNULL turns NULL text into '' and NULL ids or amounts into 0, so the grid and
                // the code that reads columns by these alias names get typed values. The LEFT
                // JOINs keep clients whose state or city id is 0 or has no matching row; their
                // StateName and CityName come out as ''.
                string strCommand = "SELECT " +
                   "   clients.ClientId, " +
                   "   IFNULL(ClientName, '') AS 'Nombre', " +
                   "   IFNULL(Address, '') AS 'Dirección', " +
                   "   IFNULL(Phone, '') AS 'Teléfono', " +
                   "   IFNULL(CellPhone, '') AS 'Celular', " +
                   "   IFNULL(RFC, '') AS 'RFC', " +
                   "   IFNULL(StreetFact, '') AS 'StreetFact', " +
                   "   IFNULL(NumExteriorFact, '') AS 'NumExteriorFact', " +
                   "   IFNULL(NumInteriorFact, '') AS 'NumInteriorFact', " +
                   "   IFNULL(ColonyFact, '') AS 'ColonyFact', " +
                   "   IFNULL(ZipCodeFact, '') AS 'ZipCodeFact', " +
                   "   IFNULL(StateIdFact, 0) AS 'StateIdFact', " +
                   "   IFNULL(CityIdFact, 0) AS 'CityIdFact', " +
                   "   IFNULL(states.StateName, '') AS 'StateName', " +
                   "   IFNULL(cities.CityName, '') AS 'CityName', " +
                   "   IFNULL(Valance, 0) AS 'Valance', " +
                   "   IFNULL(LoyaltyId, 0) AS 'LoyaltyId', " +
                   "   IFNULL(Email, '') AS 'Email' " +
                   "FROM " +
                   "     clients " +
                   "LEFT JOIN states ON states.StateId = clients.StateIdFact " +
                   "LEFT JOIN cities ON cities.CityId = clients.CityIdFact ";
                // IFNULL(RFC, '') <> '' leaves out both NULL and empty RFCs. The seeded client 1
                // has an RFC, so it stays in the invoiceable list.
                if (onlyInvoiceable)
                {
                    strCommand += "WHERE IFNULL(RFC, '') <> '' ";
                }
                // Sorts on the raw column, not the IFNULL alias, so in ascending order clients
                // with a NULL name come first, before every named one.
                strCommand += "ORDER BY ClientName";

                SQLiteCommand command = new SQLiteCommand(strCommand, cnn);
                SQLiteDataAdapter da = new SQLiteDataAdapter(command);
                // Fill builds the columns from the query. If Open or the query fails, the catch
                // returns the table as it stands, which can be empty and have no columns.
                da.Fill(dtbl);
            }
            catch { }
            finally
            {
                cnn.Close();
            }

            return dtbl;
        }

        /// <summary>
        /// The whole client. An unknown id throws: the sale form shows "Cliente invalido" on it.
        /// </summary>
        public Clients GetClient(int clientId)
        {
            // Stays null unless the reader returns a row, and that null is what the check after
            // finally turns into an exception.
            Clients client = null;
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                // Valance, LoyaltyId, CityIdFact and StateIdFact are not wrapped in IFNULL; a NULL
                // there makes the typed getter throw, and its own catch keeps the default value of
                // the Clients property.
                string strQuery = "SELECT " +
                    "   ClientId, IFNULL(ClientName, ''), IFNULL(Address, ''), IFNULL(Phone, ''), IFNULL(CellPhone, ''), " +
                    "   Valance, LoyaltyId, IFNULL(StreetFact, ''), IFNULL(NumExteriorFact, ''), IFNULL(NumInteriorFact, ''), " +
                    "   IFNULL(ColonyFact, ''), IFNULL(ZipCodeFact, ''), CityIdFact, StateIdFact, IFNULL(RFC, ''), IFNULL(Email, '') " +
                    "FROM " +
                    "     clients " +
                    "WHERE " +
                    "    ClientId = @ClientId";

                SQLiteCommand command = new SQLiteCommand(strQuery, cnn);
                command.Parameters.Add("@ClientId", DbType.Int32).Value = clientId;

                // ClientId is the primary key, so the loop runs at most once. It builds a new
                // Clients for each row it reads.
                SQLiteDataReader rdr = command.ExecuteReader();
                while (rdr.Read())
                {
                    client = new Clients();
                    try { client.ClientId = rdr.GetInt32(0); } catch (Exception) { }
                    try { client.ClientName = rdr.GetString(1); } catch (Exception) { }
                    try { client.Address = rdr.GetString(2); } catch (Exception) { }
                    try { client.Phone = rdr.GetString(3); } catch (Exception) { }
                    try { client.CellPhone = rdr.GetString(4); } catch (Exception) { }
                    try { client.Valance = rdr.GetDouble(5); } catch (Exception) { }
                    try { client.LoyaltyId = rdr.GetInt32(6); } catch (Exception) { }
                    try { client.StreetFact = rdr.GetString(7); } catch (Exception) { }
                    try { client.NumExteriorFact = rdr.GetString(8); } catch (Exception) { }
                    try { client.NumInteriorFact = rdr.GetString(9); } catch (Exception) { }
                    try { client.ColonyFact = rdr.GetString(10); } catch (Exception) { }
                    try { client.ZipCodeFact = rdr.GetString(11); } catch (Exception) { }
                    try { client.CityIdFact = rdr.GetInt32(12); } catch (Exception) { }
                    try { client.StateIdFact = rdr.GetInt32(13); } catch (Exception) { }
                    try { client.RFC = rdr.GetString(14); } catch (Exception) { }
                    try { client.Email = rdr.GetString(15); } catch (Exception) { }
                }
            }
            catch { }
            finally
            {
                cnn.Close();
            }

            // Reached with null both for an unknown id and for a failed open or query, because the
            // outer catch swallowed the error; in both cases the caller gets this
            // ArgumentException.
            if (client == null)
            {
                throw new ArgumentException("Cliente no encontrado: " + clientId);
            }
            return client;
        }

        public bool InsertClient(Clients client)
        {
            // ClientId is left out of the column list, so AUTOINCREMENT assigns it. The @ClientId
            // that SaveClient binds goes unused here, and the new id is not returned.
            return SaveClient(client, "INSERT INTO clients (ClientName, Address, Phone, CellPhone, Email, Valance, LoyaltyId, RFC, StreetFact, NumExteriorFact, NumInteriorFact, ColonyFact, ZipCodeFact, StateIdFact, CityIdFact) " +
                "VALUES (@ClientName, @Address, @Phone, @CellPhone, @Email, @Valance, @LoyaltyId, @RFC, @StreetFact, @NumExteriorFact, @NumInteriorFact, @ColonyFact, @ZipCodeFact, @StateIdFact, @CityIdFact)");
        }

        public bool UpdateClient(Clients client)
        {
            // Rewrites every stored column from the object, so any property left unset in client
            // overwrites the stored value.
            return SaveClient(client, "UPDATE clients SET ClientName = @ClientName, Address = @Address, Phone = @Phone, CellPhone = @CellPhone, Email = @Email, Valance = @Valance, LoyaltyId = @LoyaltyId, RFC = @RFC, " +
                "StreetFact = @StreetFact, NumExteriorFact = @NumExteriorFact, NumInteriorFact = @NumInteriorFact, ColonyFact = @ColonyFact, ZipCodeFact = @ZipCodeFact, StateIdFact = @StateIdFact, CityIdFact = @CityIdFact " +
                "WHERE ClientId = @ClientId");
        }

        /// <summary>
        /// Shared by the insert and the update: it binds the same sixteen parameters for either
        /// statement and reports whether at least one row changed.
        /// </summary>
        private bool SaveClient(Clients client, string strQuery)
        {
            bool result = false;
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                SQLiteCommand command = new SQLiteCommand(strQuery, cnn);
                command.Parameters.Add("@ClientName", DbType.String).Value = client.ClientName;
                command.Parameters.Add("@Address", DbType.String).Value = client.Address;
                command.Parameters.Add("@Phone", DbType.String).Value = client.Phone;
                command.Parameters.Add("@CellPhone", DbType.String).Value = client.CellPhone;
                command.Parameters.Add("@Email", DbType.String).Value = client.Email;
                command.Parameters.Add("@Valance", DbType.Double).Value = client.Valance;
                command.Parameters.Add("@LoyaltyId", DbType.Int32).Value = client.LoyaltyId;
                command.Parameters.Add("@RFC", DbType.String).Value = client.RFC;
                command.Parameters.Add("@StreetFact", DbType.String).Value = client.StreetFact;
                command.Parameters.Add("@NumExteriorFact", DbType.String).Value = client.NumExteriorFact;
                command.Parameters.Add("@NumInteriorFact", DbType.String).Value = client.NumInteriorFact;
                command.Parameters.Add("@ColonyFact", DbType.String).Value = client.ColonyFact;
                command.Parameters.Add("@ZipCodeFact", DbType.String).Value = client.ZipCodeFact;
                command.Parameters.Add("@StateIdFact", DbType.Int32).Value = client.StateIdFact;
                command.Parameters.Add("@CityIdFact", DbType.Int32).Value = client.CityIdFact;
                command.Parameters.Add("@ClientId", DbType.Int32).Value = client.ClientId;

                // An insert that succeeds affects one row. An update affects one row for a known
                // id and 0 for an unknown id, and 0 gives false here.
                result = command.ExecuteNonQuery() > 0;
            }
            catch (Exception)
            {
                result = false;
            }
            finally
            {
                cnn.Close();
            }
            return result;
        }

        #endregion

        #region Products

        /// <summary>
        /// Fills the sale box's autocomplete list with the enabled products whose name or barcode
        /// starts with the (upper-case) filter. Without the electronic permission only own
        /// products are listed. An empty filter adds nothing.
        /// </summary>
        public void GetBindingListProducts(string filter, BindingList<ProductsSmall> lstProducts, bool electronicPermission)
        {
            // Returns before any connection is opened. The method only ever adds to lstProducts
            // and never clears it, so entries already in the list stay.
            if (string.IsNullOrEmpty(filter))
            {
                return;
            }
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                // The '%' is appended inside the SQL, so this is a prefix match. A '%' or '_'
                // typed in the filter still acts as a LIKE wildcard. A NULL ProdDisable or
                // ElectProdDisable makes the <> test NULL and hides the row; the schema defaults
                // both to 0.
                string strQuery = "SELECT " +
                    "   ProductId, ProductName, BarCode " +
                    "FROM " +
                    "     products " +
                    "WHERE " +
                    "    ProdDisable <> 1 AND ElectProdDisable <> 1 AND " +
                    "    (UPPER(ProductName) LIKE @Filter || '%' OR BarCode LIKE @Filter || '%') ";
                if (!electronicPermission)
                {
                    // Own products carry VirtualProductsId 0. With the permission this clause is
                    // left out, so products with any VirtualProductsId can match.
                    strQuery += "AND VirtualProductsId = 0 ";
                }
                // Caps the list at the first 75 matches by name order. A short filter that matches
                // more products than that shows only the first 75 alphabetically.
                strQuery += "ORDER BY ProductName LIMIT 75";

                SQLiteCommand command = new SQLiteCommand(strQuery, cnn);
                command.Parameters.Add("@Filter", DbType.String).Value = filter;

                SQLiteDataReader rdr = command.ExecuteReader();
                while (rdr.Read())
                {
                    // Reset for every row, so a value that fails to read falls back to these
                    // defaults instead of carrying over from the previous row. barCode stays null
                    // when the column is NULL.
                    int productId = 0;
                    string productName = string.Empty;
                    string barCode = null;
                    try { productId = rdr.GetInt32(0); } catch (Exception) { }
                    try { productName = rdr.GetString(1); } catch (Exception) { }
                    try { barCode = rdr.GetString(2); } catch (Exception) { }
                    lstProducts.Add(new ProductsSmall(productId, productName, barCode));
                }
            }
            catch { }
            finally
            {
                cnn.Close();
            }
        }

        /// <summary>
        /// The product's taxes, each one complete (Impuesto and TipoFactor set). Never null.
        /// </summary>
        public List<ImpuestoProducto> GetProductsTaxes(int productId)
        {
            // Created before the try, so the caller gets an empty or partial list on error and
            // never null.
            List<ImpuestoProducto> lstTaxes = new List<ImpuestoProducto>();
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                string strQuery = "SELECT " +
                    "   Tipo, Impuesto, IFNULL(ImpuestoNombre, ''), TipoFactorId, IFNULL(TipoFactorNombre, ''), TasaCuota, " +
                    "   ValorFijo, ValorMinimo, ValorMaximo, Texto, Traslado, Retencion, Importe " +
                    "FROM " +
                    "     product_taxes " +
                    "WHERE " +
                    "    ProductId = @ProductId " +
                    "ORDER BY " +
                    " ProductTaxId";

                // Orders by ProductTaxId. InsertImpuestosProducto deletes and reinserts the whole
                // set, so this is the order of productTaxes.Impuestos at the last save.
                SQLiteCommand command = new SQLiteCommand(strQuery, cnn);
                command.Parameters.Add("@ProductId", DbType.Int32).Value = productId;

                SQLiteDataReader rdr = command.ExecuteReader();
                while (rdr.Read())
                {
                    ImpuestoProducto tax = new ImpuestoProducto();
                    // Both nested objects are created before any column is read, so the
                    // assignments below and later users of the tax find them non-null even when a
                    // column fails to read.
                    tax.Impuesto.Impuesto = new Impuesto();
                    tax.Impuesto.TipoFactor = new TipoFactor();
                    // The column holds tax.Tipo.ToString() as written by InsertImpuestosProducto;
                    // the first character is read back. An empty or NULL value throws, the catch
                    // swallows it and Tipo keeps its default.
                    try { tax.Tipo = rdr.GetString(0)[0]; } catch (Exception) { }
                    try { tax.Impuesto.Impuesto.ClaveSAT = rdr.GetString(1); } catch (Exception) { }
                    try { tax.Impuesto.Impuesto.Nombre = rdr.GetString(2); } catch (Exception) { }
                    try { tax.Impuesto.TipoFactor.TipoFactorId = rdr.GetInt32(3); } catch (Exception) { }
                    try { tax.Impuesto.TipoFactor.Nombre = rdr.GetString(4); } catch (Exception) { }
                    try { tax.TasaCuota = rdr.GetDouble(5); } catch (Exception) { }
                    try { tax.Impuesto.ValorFijo = rdr.GetDouble(6); } catch (Exception) { }
                    try { tax.Impuesto.ValorMinimo = rdr.GetDouble(7); } catch (Exception) { }
                    try { tax.Impuesto.ValorMaximo = rdr.GetDouble(8); } catch (Exception) { }
                    try { tax.Impuesto.Texto = rdr.GetString(9); } catch (Exception) { }
                    try { tax.Impuesto.Traslado = rdr.GetBoolean(10); } catch (Exception) { }
                    try { tax.Impuesto.Retencion = rdr.GetBoolean(11); } catch (Exception) { }
                    try { tax.Importe = rdr.GetDouble(12); } catch (Exception) { }
                    lstTaxes.Add(tax);
                }
            }
            catch { }
            finally
            {
                cnn.Close();
            }
            return lstTaxes;
        }

        /// <summary>
        /// Replaces the product's whole tax set with productTaxes.Impuestos, in one transaction.
        /// </summary>
        public bool InsertImpuestosProducto(ProductTaxes productTaxes)
        {
            // Stays false when Open, the delete or any insert throws.
            bool result = false;
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                // If any statement throws, Commit is never reached and disposing the transaction
                // rolls it back, so the product keeps its previous taxes.
                using (SQLiteTransaction tran = cnn.BeginTransaction())
                {
                    // The delete comes first so the saved list replaces the old set instead of
                    // adding to it. An empty Impuestos list leaves the product with no taxes and
                    // still returns true.
                    SQLiteCommand delete = new SQLiteCommand("DELETE FROM product_taxes WHERE ProductId = @ProductId", cnn, tran);
                    delete.Parameters.Add("@ProductId", DbType.Int32).Value = productTaxes.Producto.ProductId;
                    delete.ExecuteNonQuery();

                    foreach (ImpuestoProducto tax in productTaxes.Impuestos)
                    {
                        // A new command for each tax, each bound to the same connection and
                        // transaction.
                        SQLiteCommand command = new SQLiteCommand("INSERT INTO product_taxes " +
                            "(ProductId, Tipo, Impuesto, ImpuestoNombre, TipoFactorId, TipoFactorNombre, TasaCuota, ValorFijo, ValorMinimo, ValorMaximo, Texto, Traslado, Retencion, Importe) " +
                            "VALUES (@ProductId, @Tipo, @Impuesto, @ImpuestoNombre, @TipoFactorId, @TipoFactorNombre, @TasaCuota, @ValorFijo, @ValorMinimo, @ValorMaximo, @Texto, @Traslado, @Retencion, @Importe)", cnn, tran);
                        command.Parameters.Add("@ProductId", DbType.Int32).Value = productTaxes.Producto.ProductId;
                        command.Parameters.Add("@Tipo", DbType.String).Value = tax.Tipo.ToString();
                        command.Parameters.Add("@Impuesto", DbType.String).Value = tax.Impuesto.Impuesto.ClaveSAT;
                        command.Parameters.Add("@ImpuestoNombre", DbType.String).Value = tax.Impuesto.Impuesto.Nombre;
                        command.Parameters.Add("@TipoFactorId", DbType.Int32).Value = tax.Impuesto.TipoFactor.TipoFactorId;
                        command.Parameters.Add("@TipoFactorNombre", DbType.String).Value = tax.Impuesto.TipoFactor.Nombre;
                        command.Parameters.Add("@TasaCuota", DbType.Double).Value = tax.TasaCuota;
                        command.Parameters.Add("@ValorFijo", DbType.Double).Value = tax.Impuesto.ValorFijo;
                        command.Parameters.Add("@ValorMinimo", DbType.Double).Value = tax.Impuesto.ValorMinimo;
                        command.Parameters.Add("@ValorMaximo", DbType.Double).Value = tax.Impuesto.ValorMaximo;
                        command.Parameters.Add("@Texto", DbType.String).Value = tax.Impuesto.Texto;
                        command.Parameters.Add("@Traslado", DbType.Boolean).Value = tax.Impuesto.Traslado;
                        command.Parameters.Add("@Retencion", DbType.Boolean).Value = tax.Impuesto.Retencion;
                        command.Parameters.Add("@Importe", DbType.Double).Value = tax.Importe;
                        command.ExecuteNonQuery();
                    }
                    tran.Commit();
                }
                // Set only after Commit ran and the using block ended without an exception.
                result = true;
            }
            catch (Exception)
            {
                result = false;
            }
            finally
            {
                cnn.Close();
            }
            return result;
        }

        /// <summary>
        /// Syncs the categories sent by the catalogue: unknown ids are inserted, known ones are
        /// rewritten when the catalogue's LastUpdate is newer. Each inserted or changed category
        /// (or one whose image file is missing) gets its image as {CategoryId}.png.
        /// </summary>
        public void UpdateDailyCategories(List<Categories> lstCategories, string imagesPath)
        {
            // The folder is checked once, before the loop, so every category image below has a
            // place to go.
            if (!System.IO.Directory.Exists(imagesPath))
            {
                System.IO.Directory.CreateDirectory(imagesPath);
            }
            foreach (Categories category in lstCategories)
            {
                // Reset for each category. It stays 0 when the database step fails, and then the
                // image is fetched only if its file is missing.
                int changed = 0;
                // Each category gets its own connection, opened and closed within one loop pass.
                SQLiteConnection cnn = new SQLiteConnection();
                try
                {
                    cnn.ConnectionString = _sConnectionString;
                    cnn.Open();

                    SQLiteCommand insert = new SQLiteCommand("INSERT OR IGNORE INTO categories (CategoryId, CategoryName, CategoryImage, LastUpdate) " +
                        "VALUES (@CategoryId, @CategoryName, @CategoryImage, @LastUpdate)", cnn);
                    insert.Parameters.Add("@CategoryId", DbType.Int32).Value = category.CategoryId;
                    insert.Parameters.Add("@CategoryName", DbType.String).Value = category.CategoryName;
                    insert.Parameters.Add("@CategoryImage", DbType.String).Value = category.CategoryImage;
                    insert.Parameters.Add("@LastUpdate", DbType.DateTime).Value = category.LastUpdate;
                    // Because CategoryId is the primary key, INSERT OR IGNORE affects 0 rows when
                    // the id already exists. That 0 is the cue to try the update.
                    changed = insert.ExecuteNonQuery();

                    if (changed == 0)
                    {
                        // Writes only when the stored LastUpdate is NULL or older than the
                        // incoming one. An equal or newer stored value leaves the row as it is,
                        // and changed stays 0.
                        SQLiteCommand update = new SQLiteCommand("UPDATE categories SET CategoryName = @CategoryName, CategoryImage = @CategoryImage, LastUpdate = @LastUpdate " +
                            "WHERE CategoryId = @CategoryId AND (LastUpdate IS NULL OR LastUpdate < @LastUpdate)", cnn);
                        update.Parameters.Add("@CategoryId", DbType.Int32).Value = category.CategoryId;
                        update.Parameters.Add("@CategoryName", DbType.String).Value = category.CategoryName;
                        update.Parameters.Add("@CategoryImage", DbType.String).Value = category.CategoryImage;
                        update.Parameters.Add("@LastUpdate", DbType.DateTime).Value = category.LastUpdate;
                        changed = update.ExecuteNonQuery();
                    }
                }
                catch (Exception) { }
                finally
                {
                    cnn.Close();
                }

                // The file name comes from the id alone, so a category's new image replaces its
                // old file.
                string saveLocation = System.IO.Path.Combine(imagesPath, category.CategoryId + ".png");
                // Downloads when the row was inserted or changed, or when the file is absent. A
                // download that fails is swallowed, and because the file is still missing it is
                // tried again on the next sync.
                if (changed > 0 || !System.IO.File.Exists(saveLocation))
                {
                    try
                    {
                        System.Net.WebClient webClient = new System.Net.WebClient();
                        // CategoryImage is used directly as the address to download from.
                        webClient.DownloadFile(category.CategoryImage, saveLocation);
                    }
                    catch (Exception) { }
                }
            }
        }

        #endregion

        #region Inventario

        /// <summary>
        /// Stock entries between two "yyyy-MM-dd HH:mm:ss" texts; an empty clerk or product id
        /// means no filter on it. Seven columns, as the report grid sizes them.
        /// </summary>
        public DataTable GetInvMov(string dateFrom, string dateTo, string clerkId, string productId)
        {
            SQLiteConnection cnn = new SQLiteConnection();
            DataTable dtbl = new DataTable();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                // The LEFT JOINs keep movements whose product or clerk row is missing; those cells
                // come out NULL. strftime formats the date for display only, and ORDER BY uses the
                // stored MovDate, because the day/month text would not sort by time across months.
                string strCommand = "SELECT " +
                   "   products.BarCode AS 'Código', " +
                   "   products.ProductName AS 'Producto', " +
                   "   strftime('%d/%m/%Y %H:%M:%S', inv_mov.MovDate) AS 'Fecha', " +
                   "   clerks.ClerkName AS 'Cajero', " +
                   "   inv_mov.Qty AS 'Cantidad', " +
                   "   inv_mov.QtyBefore AS 'Existencia anterior', " +
                   "   inv_mov.QtyAfter AS 'Existencia nueva' " +
                   "FROM " +
                   "     inv_mov " +
                   "LEFT JOIN products ON products.ProductId = inv_mov.ProductId " +
                   "LEFT JOIN clerks ON clerks.ClerkId = inv_mov.ClerkId " +
                   "WHERE " +
                   "    inv_mov.MovDate BETWEEN @DateFrom AND @DateTo ";
                // The same test is repeated when binding parameters, so each placeholder and its
                // parameter are added together; the two pairs of tests must stay in step.
                if (!string.IsNullOrEmpty(clerkId))
                {
                    strCommand += "AND inv_mov.ClerkId = @ClerkId ";
                }
                if (!string.IsNullOrEmpty(productId))
                {
                    strCommand += "AND inv_mov.ProductId = @ProductId ";
                }
                strCommand += "ORDER BY inv_mov.MovDate";

                SQLiteCommand command = new SQLiteCommand(strCommand, cnn);
                // Bound as text and compared with BETWEEN, which includes both ends. A whole day
                // therefore runs from 'yyyy-MM-dd 00:00:00' to 'yyyy-MM-dd 23:59:59'.
                command.Parameters.Add("@DateFrom", DbType.String).Value = dateFrom;
                command.Parameters.Add("@DateTo", DbType.String).Value = dateTo;
                if (!string.IsNullOrEmpty(clerkId))
                {
                    command.Parameters.Add("@ClerkId", DbType.String).Value = clerkId;
                }
                if (!string.IsNullOrEmpty(productId))
                {
                    command.Parameters.Add("@ProductId", DbType.String).Value = productId;
                }

                // On error the catch returns the table as it stands, possibly without columns, so
                // the report grid's seven columns are not guaranteed.
                SQLiteDataAdapter da = new SQLiteDataAdapter(command);
                da.Fill(dtbl);
            }
            catch { }
            finally
            {
                cnn.Close();
            }

            return dtbl;
        }

        /// <summary>
        /// Entrada a inventario: raises the product's stock by qty and records the movement with
        /// the stock before and after, in one transaction.
        /// </summary>
        public bool InsertInvMov(int productId, int clerkId, double qty)
        {
            // Stays false when the product id is unknown, because then nothing is inserted and
            // nothing is committed.
            bool result = false;
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                using (SQLiteTransaction tran = cnn.BeginTransaction())
                {
                    // INSERT ... SELECT reads QtyStored within the same statement, so the
                    // movement's before and after values come from the current stock. For example,
                    // QtyStored 10 with qty 5 stores QtyBefore 10 and QtyAfter 15, and the update
                    // below then sets QtyStored to 15. qty is not checked, so a negative value
                    // lowers the stock.
                    SQLiteCommand command = new SQLiteCommand("INSERT INTO inv_mov (ProductId, ClerkId, MovDate, Qty, QtyBefore, QtyAfter) " +
                        "SELECT ProductId, @ClerkId, @MovDate, @Qty, QtyStored, QtyStored + @Qty FROM products WHERE ProductId = @ProductId", cnn, tran);
                    command.Parameters.Add("@ProductId", DbType.Int32).Value = productId;
                    command.Parameters.Add("@ClerkId", DbType.Int32).Value = clerkId;
                    // Local time from DateTime.Now, so the date texts passed to GetInvMov must be
                    // local time too.
                    command.Parameters.Add("@MovDate", DbType.DateTime).Value = DateTime.Now;
                    command.Parameters.Add("@Qty", DbType.Double).Value = qty;
                    // An unknown ProductId makes the SELECT return no rows, so the insert affects
                    // 0 rows. The stock update and the Commit are then skipped, and disposing the
                    // transaction rolls it back.
                    if (command.ExecuteNonQuery() > 0)
                    {
                        SQLiteCommand update = new SQLiteCommand("UPDATE products SET QtyStored = QtyStored + @Qty WHERE ProductId = @ProductId", cnn, tran);
                        update.Parameters.Add("@ProductId", DbType.Int32).Value = productId;
                        update.Parameters.Add("@Qty", DbType.Double).Value = qty;
                        update.ExecuteNonQuery();
                        // The commit covers both the movement row and the stock change, so neither
                        // is kept without the other.
                        tran.Commit();
                        result = true;
                    }
                }
            }
            catch (Exception)
            {
                result = false;
            }
            finally
            {
                cnn.Close();
            }
            return result;
        }

        #endregion
    }
}
