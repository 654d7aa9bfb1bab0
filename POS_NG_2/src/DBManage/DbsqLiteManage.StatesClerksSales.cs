/*
 * Reads and writes the SQLite tables behind the low-stock report, states and cities, clerks and
 * their permissions, and sales. Each method opens its own connection from _sConnectionString and
 * closes it in finally. Most failures are caught and swallowed, so callers get an empty result, a
 * default field or a false return rather than an exception. Inserts read the newest id back right
 * after writing: InsertClerk takes the highest ClerkId before storing permissions, and InsertSale
 * takes the latest SaleId of the turn before storing product lines, payments and electronic
 * products. Login matches user and hashed password, then fills the passed Turn with the clerk's
 * open turn and permissions.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SQLite;
using System.Data;
using System.ComponentModel;
using POS_NG_2.GenericClass;
using POS_NG_2.Security;

namespace POS_NG_2.DBManage
{

    public partial class DbsqLiteManage
    {
        #region Reportes

        /// <summary>
        /// Returns the products of a sale that have reached their reorder level: only those whose
        /// QtyStored is at or below ProductQtyAlert and whose ReorderAlert is 1, sorted by name.
        /// Any failure ends the read and returns the products collected so far.
        /// </summary>
        public List<Products> GetListProductsInventoryReport(List<ProductsSale> lstProdSale)
        {
            List<Products> lstProducts = new List<Products>();
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                // Joins the sale's product ids into a comma-separated list for the IN clause. For
                // ids 3, 7 and 12 the loop yields "3", then "3,7", then "3,7,12". An id repeated
                // in the sale appears twice in the list, which still matches its product row only
                // once.
                string strProductsIds = string.Empty;
                foreach (ProductsSale prod in lstProdSale)
                {
                    if (string.IsNullOrEmpty(strProductsIds))
                    {
                        strProductsIds += prod.ProductId;
                    }
                    else
                    {
                        strProductsIds += "," + prod.ProductId;
                    }
                }

                string strCommand = "SELECT " +
                   "   BarCode, " +
                   "   ProductName, " +
                   "   QtyStored, " +
                   "   ReorderAlert, " +
                   "   ProductQtyAlert " +
                   "FROM " +
                   "     products " +
                   "WHERE " +
                   "    ProductId IN (" + strProductsIds + ") AND " +
                   "      QtyStored <= ProductQtyAlert " +
                   " AND ReorderAlert = 1 " +
                   "ORDER BY " +
                   " ProductName ";
                SQLiteCommand command = new SQLiteCommand(strCommand, cnn);
                SQLiteDataReader rdr = command.ExecuteReader();
                // Each column is read in its own try, so a null or unreadable value leaves only
                // that property at its default and the product is still added.
                while (rdr.Read())
                {
                    Products tempProds = new Products();
                    try
                    {
                        tempProds.BarCode = rdr.GetString(0);
                    }
                    catch (Exception) { }
                    try
                    {
                        tempProds.ProductName = rdr.GetString(1);
                    }
                    catch (Exception) { }
                    try
                    {
                        tempProds.QtyStored = rdr.GetDouble(2);
                    }
                    catch (Exception) { }
                    try
                    {
                        tempProds.ReorderAlert = rdr.GetBoolean(3);
                    }
                    catch (Exception) { }
                    try
                    {
                        tempProds.ProductQtyAlert = rdr.GetDouble(4);
                    }
                    catch (Exception) { }
                    lstProducts.Add(tempProds);
                }
            }
            catch { }
            finally
            {
                cnn.Close();
            }

            return lstProducts;
        }
        #endregion Reportes

        #region Stats

        #region States

        /// <summary>
        /// Returns every state as StateId and StateName, ordered by name. On any error the table
        /// comes back empty, or holding whatever rows were filled before the failure.
        /// </summary>
        public DataTable GetDataTableListStates()
        {
            SQLiteConnection cnn = new SQLiteConnection();
            DataTable dtbl = new DataTable();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                string strCommand = "SELECT " +
                   "   StateId, " +
                   "   StateName " +
                   "FROM " +
                   "     states " +
                   "ORDER BY " +
                   " StateName ";
                SQLiteCommand command = new SQLiteCommand(strCommand, cnn);

                SQLiteDataAdapter da = new SQLiteDataAdapter(command);
                // With AcceptChangesDuringFill off, the filled rows keep the Added row state
                // instead of Unchanged.
                da.AcceptChangesDuringFill = false;
                da.Fill(dtbl);

            }
            catch { }
            finally
            {
                cnn.Close();
            }

            return dtbl;
        }
        #endregion States

        #region Citys

        /// <summary>
        /// Returns the cities of one state, ordered by name, with the same fill and error handling
        /// as the state list. An id with no cities gives an empty table.
        /// </summary>
        public DataTable GetDataTableListCitys(int stateId)
        {
            SQLiteConnection cnn = new SQLiteConnection();
            DataTable dtbl = new DataTable();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                string strCommand = "SELECT " +
                   "   CityId, " +
                   "   CityName, " +
                   "   StateId " +
                   "FROM " +
                   "     cities " +
                   "WHERE " +
                   "    StateId = " + stateId + " " +
                   "ORDER BY " +
                   " CityName ";
                SQLiteCommand command = new SQLiteCommand(strCommand, cnn);

                SQLiteDataAdapter da = new SQLiteDataAdapter(command);
                da.AcceptChangesDuringFill = false;
                da.Fill(dtbl);

            }
            catch { }
            finally
            {
                cnn.Close();
            }

            return dtbl;
        }

        #endregion Citys

        #region NewState
        /// <summary>
        /// Adds one state row. Any error is swallowed, so the caller gets no sign of whether the
        /// row was written.
        /// </summary>
        public void InsertState(string stateName)
        {
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                //Query to insert using parameters
                //Always use parameter to avoid SQL Injection...
                string strQuery = "INSERT INTO states (StateName) VALUES (@StateName)";
                SQLiteCommand command = new SQLiteCommand();
                command.CommandText = strQuery;
                command.Connection = cnn;
                command.Parameters.Add("@StateName", DbType.String).Value = stateName;

                command.ExecuteNonQuery();

            }
            catch (Exception) { }
            finally
            {
                cnn.Close();
            }
        }

        #endregion NewState

        #region NewCity
        /// <summary>
        /// Adds one city under the given state. As with InsertState, errors are swallowed and
        /// nothing is returned.
        /// </summary>
        public void InsertCity(string CityName, int stateId)
        {
            SQLiteConnection cnn = new SQLiteConnection();

            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                //Query to insert using parameters
                //Always use parameter to avoid SQL Injection...
                string strQuery = "INSERT INTO cities " +
                   "(CityName, " +
                   "StateId) " +
                   "VALUES " +
                   "(@CityName, " +
                   "@StateId)";
                SQLiteCommand command = new SQLiteCommand();
                command.CommandText = strQuery;
                command.Connection = cnn;

                command.Parameters.Add("@CityName", DbType.String).Value = CityName;
                command.Parameters.Add("@StateId", DbType.Int32).Value = stateId;

                command.ExecuteNonQuery();

            }
            catch (Exception) { }
            finally
            {
                cnn.Close();
            }
        }

        #endregion NewCity
        #endregion

        #region Clerks
        /// <summary>
        /// Returns all clerks for display, with column aliases used as grid headers, including the
        /// stored password column. The adapter opens and closes its own connection from the
        /// connection string. On error the table is returned empty.
        /// </summary>
        public DataTable GetClerks()
        {
            DataTable dtbl = new DataTable();
            SQLiteDataAdapter sda = null;
            try
            {
                sda = new SQLiteDataAdapter("SELECT " +
                   "   ClerkId AS 'ID de Cajero', " +
                   "   ClerkUser AS 'Usuario', " +
                   "   ClerkName AS 'Nombre', " +
                   "   ClerkPassword AS 'Contraseña'" +
                   "FROM " +
                   "     clerks " +
                   "ORDER BY " +
                   " ClerkId ASC", _sConnectionString);
                sda.Fill(dtbl);
            }
            catch { }
            finally
            {
                sda.Dispose();
            }
            return dtbl;
        }

        /// <summary>
        /// Inserts the clerk, reads back its new id, then stores its permissions. The result is
        /// true when the insert and the id lookup complete. The bool returned by
        /// InsertClerkPermissions is not checked, so a failed permission insert still leaves the
        /// result true.
        /// </summary>
        public bool InsertClerk(Clerks clerk)
        {
            bool result = false;
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                //Query to insert using parameters
                //Always use parameter to avoid SQL Injection...
                string strQuery = "INSERT INTO clerks " +
                   "(ClerkUser, " +
                   "ClerkName, " +
                   "ClerkPassword) " +
                   "VALUES " +
                   "(@ClerkUser, " +
                   "@ClerkName, " +
                   "@ClerkPassword)";
                SQLiteCommand command = new SQLiteCommand();
                command.CommandText = strQuery;
                command.Connection = cnn;

                command.Parameters.Add("@ClerkUser", DbType.String).Value = clerk.ClerkUser;
                command.Parameters.Add("@ClerkName", DbType.String).Value = clerk.ClerkName;
                // The password is stored exactly as held in clerk.ClerkPassword. ClerkLogin
                // compares against EncryptionTools.HashPassword of the entered password, so login
                // only succeeds if this value already is that hash.
                command.Parameters.Add("@ClerkPassword", DbType.String).Value = clerk.ClerkPassword;

                command.ExecuteNonQuery();

                // Takes the highest ClerkId in the table as the id of the row just inserted. The
                // permissions below are written under that id, so it must be known before they are
                // stored.
                clerk.ClerkId = GetClerkIdFromName();
                InsertClerkPermissions(clerk);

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
        /// Updates user, name and password of the clerk with the given ClerkId, then replaces its
        /// permissions. If the update throws, false is returned and the permissions are left alone.
        /// Otherwise the result is whatever the permission replacement returns. An id that matches
        /// no row updates nothing and does not count as a failure.
        /// </summary>
        public bool UpdateClerk(Clerks clerk)
        {
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                //Query to insert using parameters
                //Always use parameter to avoid SQL Injection...
                string strQuery = "UPDATE clerks SET ClerkUser = @ClerkUser, " +
                                  "ClerkName = @ClerkName, " +
                                  "ClerkPassword = @ClerkPassword " +
                                  "WHERE ClerkId = @ClerkId ";

                SQLiteCommand command = new SQLiteCommand();
                command.CommandText = strQuery;
                command.Connection = cnn;

                command.Parameters.Add("@ClerkUser", DbType.String).Value = clerk.ClerkUser;
                command.Parameters.Add("@ClerkName", DbType.String).Value = clerk.ClerkName;
                command.Parameters.Add("@ClerkPassword", DbType.String).Value = clerk.ClerkPassword;
                command.Parameters.Add("@ClerkId", DbType.Int32).Value = clerk.ClerkId;

                command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // The clerk was not updated, so neither are its permissions.
                return false;
            }
            finally
            {
                cnn.Close();
            }

            return UpdateClerkpermissions(clerk);
        }

        /// <summary>
        /// Replaces a clerk's permissions by deleting all of its clerk_permissions rows and then
        /// inserting the current list. A failed delete is swallowed and the insert still runs, so
        /// the return value reflects only the insert.
        /// </summary>
        private bool UpdateClerkpermissions(Clerks clerk)
        {
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                string strQuery = "DELETE from clerk_permissions WHERE clerk_permissions.ClerkId =" + clerk.ClerkId + "; ";
                SQLiteCommand command = new SQLiteCommand();
                command.CommandText = strQuery;
                command.Connection = cnn;

                command.ExecuteNonQuery();
            }
            catch (Exception)
            {

            }
            finally
            {
                cnn.Close();
            }

            return InsertClerkPermissions(clerk);
        }

        /// <summary>
        /// Despite taking no name, returns the highest ClerkId in the clerks table, or 0 when the
        /// table is empty or the query fails. The exception message is kept in a local variable
        /// only and goes nowhere.
        /// </summary>
        internal int GetClerkIdFromName()
        {
            int clerkId = 0;
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                string strCommand = "SELECT ClerkId FROM clerks ORDER BY ClerkId DESC LIMIT 1";
                SQLiteCommand command = new SQLiteCommand(strCommand, cnn);
                SQLiteDataReader rdr = command.ExecuteReader();
                while (rdr.Read())
                {
                    clerkId = rdr.GetInt32(0);
                }
            }
            catch (Exception ex)
            {
                string message = ex.Message;
            }
            finally
            {
                cnn.Close();
            }
            return clerkId;
        }

        /// <summary>
        /// Writes one clerk_permissions row per entry in clerk.ClerkPermissions in a single
        /// multi-statement command. Returns true when it runs without error and false when any
        /// statement throws.
        /// </summary>
        public bool InsertClerkPermissions(Clerks clerk)
        {
            bool result = false;
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                string strCommand = string.Empty;
                // {0} is replaced by the loop index so that every statement gets its own parameter
                // names. With two permissions the text becomes "INSERT ... VALUES (@ClerkId0,
                // @PermissionsId0); INSERT ... VALUES (@ClerkId1, @PermissionsId1); ".
                string strQuery = "INSERT INTO clerk_permissions (ClerkId, PermissionsId) VALUES (@ClerkId{0}, @PermissionsId{0}); ";

                for (int i = 0; i < clerk.ClerkPermissions.Count; i++)
                {
                    strCommand += string.Format(strQuery, i);
                }

                SQLiteCommand command = new SQLiteCommand();
                command.CommandText = strCommand;
                command.Connection = cnn;

                // Binds the parameters numbered by the first loop. Index i here must match the
                // same permission at index i there. Both values are bound as strings while holding
                // numeric ids.
                for (int i = 0; i < clerk.ClerkPermissions.Count; i++)
                {
                    command.Parameters.Add("@ClerkId" + i, DbType.String).Value = clerk.ClerkId;
                    command.Parameters.Add("@PermissionsId" + i, DbType.String).Value = clerk.ClerkPermissions[i].PermissionId;
                }

                command.ExecuteNonQuery();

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
        /// Loads the clerk's most recent turn whose TurnStatusId is 1, newest IniDate first, into
        /// the given turn. If no such turn exists, or an error occurs, the turn keeps the values it
        /// already had.
        /// </summary>
        private void CheckNewTurn(Turn turn)
        {
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                //Buscar un turno que este en estado de apertura
                string strCommand = "SELECT " +
                   "   TurnId, " +
                   "   IniDate, " +
                   "   TurnStatusId, " +
                   "   CashFund " +
                   "FROM " +
                   "     turns " +
                   "WHERE " +
                   "    ClerkId = @ClerkId AND " +
                   "      TurnStatusId = 1 " +
                   "ORDER BY " +
                   " IniDate DESC LIMIT 1 ";

                SQLiteCommand command = new SQLiteCommand();
                command.CommandText = strCommand;
                command.Connection = cnn;

                command.Parameters.Add("@ClerkId", DbType.String).Value = turn.ClerkTurn.ClerkId;

                SQLiteDataReader rdr = command.ExecuteReader();
                while (rdr.Read())
                {
                    // The four fields share one try, so a failure on an early column skips the
                    // later ones and keeps the turn partly filled.
                    try
                    {
                        turn.TurnId = rdr.GetInt32(0);
                        turn.IniDate = rdr.GetDateTime(1);
                        turn.TurnStatusId = rdr.GetInt32(2);
                        turn.CashFund = rdr.GetDouble(3);
                    }
                    catch (Exception) { }
                }

            }
            catch { }
            finally
            {
                cnn.Close();
            }
        }

        /// <summary>
        /// Checks the entered user and password against the clerks table. When a row matches, it
        /// fills the clerk's id and name, loads its open turn and permissions, and returns true. No
        /// match, or any error while reading, returns false.
        /// </summary>
        public bool ClerkLogin(Turn turn)
        {
            bool result = false;
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                string strQuery = "SELECT " +
                    "   ClerkId, " +
                    "   ClerkUser, " +
                    "   ClerkName " +
                    "FROM " +
                    "     clerks " +
                    "WHERE " +
                    "    ClerkUser = @ClerkUser AND " +
                    "      ClerkPassword = @ClerkPassword ";

                SQLiteCommand command = new SQLiteCommand();
                command.CommandText = strQuery;
                command.Connection = cnn;

                command.Parameters.Add("@ClerkUser", DbType.String).Value = turn.ClerkTurn.ClerkUser;
                // The entered password is hashed before comparison, so the table must hold the
                // hashed form produced by EncryptionTools.HashPassword.
                command.Parameters.Add("@ClerkPassword", DbType.String).Value = EncryptionTools.HashPassword(turn.ClerkTurn.ClerkPassword);

                SQLiteDataReader rdr = command.ExecuteReader();
                while (rdr.Read())
                {
                    try
                    {
                        turn.ClerkTurn.ClerkId = rdr.GetInt32(0);
                        turn.ClerkTurn.ClerkName = rdr.GetString(2);
                        // Needs ClerkId, set just above, because both calls look up rows by that
                        // id. Each of these calls opens a second connection while this reader is
                        // still open.
                        CheckNewTurn(turn);
                        GetClerkPermissions(turn.ClerkTurn);
                        result = true;
                    }
                    catch (Exception) { }
                 }

            }
            catch { }
            finally
            {
                cnn.Close();
            }

            return result;
        }

        /// <summary>
        /// Returns every clerk's id, user and name, ordered by id, in a BindingList for data
        /// binding. Passwords are not loaded. A row that fails to read is skipped, and any other
        /// error returns the clerks read so far.
        /// </summary>
        public BindingList<Clerks> GetUsers()
        {
            BindingList<Clerks> users = new BindingList<Clerks>();
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                string strQuery = "SELECT " +
                   "   ClerkId, " +
                   "   ClerkUser, " +
                   "   ClerkName " +
                   "FROM " +
                   "     clerks " +
                   "ORDER BY " +
                   " ClerkId";

                SQLiteCommand command = new SQLiteCommand();
                command.CommandText = strQuery;
                command.Connection = cnn;

                SQLiteDataReader rdr = command.ExecuteReader();
                while (rdr.Read())
                {
                    try
                    {
                        Clerks clerk = new Clerks();
                        clerk.ClerkId = rdr.GetInt32(0);
                        clerk.ClerkUser = rdr.GetString(1);
                        clerk.ClerkName = rdr.GetString(2);

                        users.Add(clerk);
                    }
                    catch (Exception) { }
                }
            }
            catch { }
            finally
            {
                cnn.Close();
            }

            return users;
        }

        /// <summary>
        /// Reloads clerk.ClerkPermissions from the database for clerk.ClerkId. The list is cleared
        /// only after the query has run, so a failure to open or query leaves the previous
        /// permissions in place.
        /// </summary>
        public void GetClerkPermissions(Clerks clerk)
        {
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                string strQuery = "SELECT " +
                    "   clerk_permissions.PermissionsId, " +
                    "   permissions.PermissionsName " +
                    "FROM " +
                    "     clerk_permissions " +
                    "LEFT JOIN permissions ON permissions.PermissionsId = clerk_permissions.PermissionsId " +
                    "WHERE " +
                    "    clerk_permissions.ClerkId = " + clerk.ClerkId + " ";

                SQLiteCommand command = new SQLiteCommand();
                command.CommandText = strQuery;
                command.Connection = cnn;

                SQLiteDataReader rdr = command.ExecuteReader();
                clerk.ClerkPermissions.Clear();
                while (rdr.Read())
                {
                    Permission permision = new Permission();
                    try
                    {
                        permision.PermissionId = rdr.GetInt32(0);
                    }
                    catch (Exception) { }
                    try
                    {
                        permision.PermissionName = rdr.GetString(1);
                    }
                    catch (Exception) { }

                    clerk.ClerkPermissions.Add(permision);
                }
            }
            catch { }
            finally
            {
                cnn.Close();
            }
        }
        #endregion

        #region Sales

        /// <summary>
        /// Sets sale.SaleId to the id of the turn's sale with the latest SaleDate, which InsertSale
        /// takes to be the row it has just written. If the turn has no sales, or the query fails,
        /// SaleId keeps its previous value.
        /// </summary>
        public void GetNewSale(Sales sale)
        {
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                string strQuery = "SELECT " +
                    "   SaleId " +
                    "FROM " +
                    "     sales " +
                    "WHERE " +
                    "    TurnId = " + sale.TurnSale.TurnId + " " +
                    "ORDER BY " +
                    " SaleDate DESC LIMIT 1 ";

                SQLiteCommand command = new SQLiteCommand(strQuery, cnn);

                SQLiteDataReader rdr = command.ExecuteReader();

                while (rdr.Read())
                {
                    try
                    {
                        sale.SaleId = rdr.GetInt32(0);
                    }
                    catch (Exception) { }
                }

            }
            catch { }
            finally
            {
                cnn.Close();
            }
        }

        /// <summary>
        /// Stores a sale in steps. It writes the sales row, then reads back its id, then writes the
        /// product lines, payments and electronic products. The &amp;&amp; chain stops at the first
        /// step that returns false. If the product lines fail, payments and electronic products are
        /// not written, and the method returns false.
        /// </summary>
        public bool InsertSale(Sales sale)
        {
            bool result = false;
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                string strQuery = "INSERT INTO sales (TurnId, ClientId, SaleDate, SaleSubtotal, SaleTax, SaleDesc, SaleTotal, SaleIEPS) " +
                   "VALUES (@TurnId, @ClientId, @SaleDate, @SaleSubtotal, @SaleTax, @SaleDesc, @SaleTotal, @SaleIEPS)";

                SQLiteCommand command = new SQLiteCommand();
                command.CommandText = strQuery;
                command.Connection = cnn;

                command.Parameters.Add("@TurnId", DbType.Int32).Value = sale.TurnSale.TurnId;
                command.Parameters.Add("@ClientId", DbType.Int32).Value = sale.ClientSale.ClientId;
                command.Parameters.Add("@SaleDate", DbType.DateTime).Value = sale.SaleDate;
                command.Parameters.Add("@SaleSubtotal", DbType.Double).Value = sale.SaleSubtotal;
                // The SaleTax column receives the sale's SaleIVA value.
                command.Parameters.Add("@SaleTax", DbType.Double).Value = sale.SaleIVA;
                command.Parameters.Add("@SaleDesc", DbType.Double).Value = sale.SaleDesc;
                command.Parameters.Add("@SaleTotal", DbType.Double).Value = sale.SaleTotal;
                command.Parameters.Add("@SaleIEPS", DbType.Double).Value = sale.SaleIEPS;

                command.ExecuteNonQuery();

            }
            catch (Exception)
            {
                // Without its own row the sale has no id, so its lines are not stored under the
                // previous sale's.
                return false;
            }
            finally
            {
                cnn.Close();
            }

            // Product lines, payments and electronic products are all keyed by SaleId, so it must
            // be read back before any of them is written.
            GetNewSale(sale);

            // InsertSaleProducts has to run before InsertElectronicProducts because it sets the
            // ProductSaleId that each electronic product row refers to.
            if (InsertSaleProducts(sale) && InsertSalesPayments(sale) && InsertElectronicProducts(sale))
            {
                result = true;
            }

            return result;
        }
        
        /// <summary>
        /// Writes one sale_products row per product of the sale. After each row it records the line
        /// id for an electronic product, or updates the stock of any other product. Because result
        /// starts false and is only set inside the loop, a sale with no products returns false. One
        /// connection object is reused, opened and closed once per product.
        /// </summary>
        public bool InsertSaleProducts(Sales sale)
        {
            bool result = false;
            SQLiteConnection cnn = new SQLiteConnection();

            foreach (ProductsSale prod in sale.ProductsSale)
            {
                result = false;
                try
                {
                    cnn.ConnectionString = _sConnectionString;
                    cnn.Open();

                    string strQuery = "INSERT INTO " +
                       "sale_products " +
                       "(SaleId, " +
                       "ProductId, " +
                       "ProductSubtotal, " +
                       "ProductPriceOutTax, " +
                       "ProductTax, " +
                       "ProductNetCost, " +
                       "ProductDesc, " +
                       "DescClerkId, " +
                       "ProductQty) " +
                       "VALUES " +
                       "(@SaleId, " +
                       "@ProductId, " +
                       "@ProductSubtotal, " +
                       "@ProductPriceOutTax, " +
                       "@ProductTax, " +
                       "@ProductNetCost, " +
                       "@ProductDesc, " +
                       "@DescClerkId, " +
                       "@ProductQty); ";

                    SQLiteCommand command = new SQLiteCommand();
                    command.CommandText = strQuery;
                    command.Connection = cnn;

                    command.Parameters.Add("@SaleId", DbType.Int32).Value = sale.SaleId;
                    command.Parameters.Add("@ProductId", DbType.Int32).Value = prod.ProductId;
                    command.Parameters.Add("@ProductSubtotal", DbType.Double).Value = prod.ProductSubtotal;
                    command.Parameters.Add("@ProductPriceOutTax", DbType.Double).Value = prod.ProductPriceOutTax;
                    // The ProductTax column receives the product's ProductIVA value.
                    command.Parameters.Add("@ProductTax", DbType.Double).Value = prod.ProductIVA;
                    command.Parameters.Add("@ProductNetCost", DbType.Double).Value = prod.ProductNetCost;
                    command.Parameters.Add("@ProductDesc", DbType.Double).Value = prod.ProductDesc;
                    command.Parameters.Add("@DescClerkId", DbType.Int32).Value = prod.DescClerkId;
                    command.Parameters.Add("@ProductQty", DbType.Int32).Value = prod.ProductQty;

                    command.ExecuteNonQuery();

                    // Electronic products take no inventory update here; UpdateResultTransaction
                    // handles them later, once their transaction result is known. They need their
                    // new line id for the electronic row and for that later update.
                    if (prod.IsElectronic)
                    {
                        prod.ProductSaleId = GetProductSaleId(sale, prod.ProductId);
                    }
                    else
                    {
                        UpdateInventory(prod);
                    }
                    result = true;
                }
                catch (Exception)
                {
                    // A line that is not stored fails the whole sale, whatever the later lines do.
                    return false;
                }
                finally
                {
                    cnn.Close();
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the highest ProductSaleId among the lines of this sale with this product, which
        /// is the line just inserted. It also copies that id onto the matching electronic product
        /// via GetElectProduct. Returns 0 if no line is found or the query fails.
        /// </summary>
        private int GetProductSaleId(Sales sale, int productId)
        {
            int productSaleId = 0;
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                string strQuery = "SELECT " +
                   "    ProductSaleId " +
                   "FROM " +
                   "      sale_products " +
                   "WHERE " +
                   "     ProductId = " + productId + " AND " +
                   "       SaleId = " + sale.SaleId + " " +
                   "ORDER BY " +
                   "  ProductSaleId DESC LIMIT 1";

                SQLiteCommand command = new SQLiteCommand();
                command.CommandText = strQuery;
                command.Connection = cnn;

                SQLiteDataReader rdr = command.ExecuteReader();
                while (rdr.Read())
                {
                    // For a product appearing in two lines of one sale, the second insert's lookup
                    // returns the second line's id, which overwrites the first on the product
                    // found by GetElectProduct.
                    productSaleId = rdr.GetInt32(0);
                    sale.GetElectProduct(productId).ProductSaleId = productSaleId;
                }

            }
            catch { }
            finally
            {
                cnn.Close();
            }
            return productSaleId;
        }

        /// <summary>
        /// Writes one sale_prod_electronics row per electronic product, linked by the ProductSaleId
        /// filled in by InsertSaleProducts. Because result starts true, a sale without electronic
        /// products returns true and InsertSale does not fail on this step. This differs from
        /// InsertSaleProducts, which returns false for an empty list.
        /// </summary>
        private bool InsertElectronicProducts(Sales sale)
        {
            bool result = true;
            SQLiteConnection cnn = new SQLiteConnection();
            
            foreach (ElectronicProducts eProd in sale.ElectronicProdsSale)
            {
                result = false;

                try
                {
                    cnn.ConnectionString = _sConnectionString;
                    cnn.Open();

                    string strQuery = "INSERT INTO sale_prod_electronics (ProductSaleId, Amount, Ref1, Ref2, Ref3) " +
                       "VALUES (@ProductSaleId, @Amount, @Ref1, @Ref2, @Ref3) ";

                    SQLiteCommand command = new SQLiteCommand();
                    command.CommandText = strQuery;
                    command.Connection = cnn;

                    command.Parameters.Add("@ProductSaleId", DbType.Int32).Value = eProd.ProductSaleId;
                    command.Parameters.Add("@Amount", DbType.Double).Value = eProd.Amount;
                    command.Parameters.Add("@Ref1", DbType.String).Value = eProd.Ref1;
                    command.Parameters.Add("@Ref2", DbType.String).Value = eProd.Ref2;
                    command.Parameters.Add("@Ref3", DbType.String).Value = eProd.Ref3;

                    command.ExecuteNonQuery();

                    result = true;
                }
                catch (Exception)
                {
                    // One electronic product not stored fails the sale, whatever the later ones do.
                    return false;
                }
                finally
                {
                    cnn.Close();
                }
            }

            return result;
        }


        /// <summary>
        /// Records a provider's reply on the electronic product row found by ProductSaleId:
        /// response code, message, status and transaction ids. When Status is 0, it goes on to
        /// update the related sale, product and payment records for the given turn. Any error in
        /// these steps is swallowed, leaving the earlier updates in place.
        /// </summary>
        public void UpdateResultTransaction(ElectronicProducts eProd, int turnId)
        {
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                string strQuery = "UPDATE sale_prod_electronics SET ResponseCode = @ResponseCode, " +
                                  "                                  ResponseMessge = @ResponseMessge, " +
                                  "                                 Status = @Status, " +
                                  "                                 ProviderAuto = @ProviderAuto, " +
                                  "                                 ProviderTransactionId = @ProviderTransactionId, " +
                                  "                                 TransactionId = @TransactionId " +
                                  "WHERE ProductSaleId = @ProductSaleId ";

                SQLiteCommand command = new SQLiteCommand();
                command.CommandText = strQuery;
                command.Connection = cnn;

                command.Parameters.Add("@ResponseCode", DbType.String).Value = eProd.ResponseCode;
                // The parameter and column are spelled ResponseMessge, as the table's column is,
                // while the value comes from ResponseMessage.
                command.Parameters.Add("@ResponseMessge", DbType.String).Value = eProd.ResponseMessage;
                command.Parameters.Add("@Status", DbType.Int32).Value = eProd.Status;
                command.Parameters.Add("@ProviderAuto", DbType.String).Value = eProd.ProviderAuto;
                command.Parameters.Add("@ProviderTransactionId", DbType.String).Value = eProd.ProviderTransactionId;
                command.Parameters.Add("@TransactionId", DbType.Int32).Value = eProd.TransactionId;
                command.Parameters.Add("@ProductSaleId", DbType.String).Value = eProd.ProductSaleId;

                command.ExecuteNonQuery();

                // Only a Status of 0 leads to the follow-up updates; any other status stops after
                // saving the reply.
                if (eProd.Status == 0)
                {
                    //Obtener el producto para poder obtener la venta, el id del producto, para después descontar el inventario
                    ProductsSale prod = new ProductsSale();
                    prod.ProductSaleId = eProd.ProductSaleId;
                    //Se actualiza la venta del producto, y se obtiene el id de la venta
                    int saleId = GetSale_ProductData(prod);
                    //Actualizar el estado de la venta
                    UpdateSale_ResultTransaction(saleId, prod);
                    //Actualizar el producto
                    UpdateProduct_ResultTransaction(saleId, prod);

                    // Uses the sale id returned by GetSale_ProductData together with the caller's
                    // turn id; it runs last, after the sale and product updates above.
                    UpdatePaymentMethod_ResultTransaction(saleId, turnId, prod);

                }
            }
            catch (Exception) 
            {
                
            }
            finally
            {
                cnn.Close();
            }
        }

        #endregion Sales
    }
}
