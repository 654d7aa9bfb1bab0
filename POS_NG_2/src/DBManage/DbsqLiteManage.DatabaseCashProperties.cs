/*
 * Holds the connection string the other database methods read, builds or completes the database
 * when the object is created, and keeps the turn cash totals and two key/value tables. The
 * constructor runs the schema script through ExecuteSqlScript and, for a new file, the seed script
 * after it. The two UpdateCashBox overloads change the per-method totals stored in a turns row:
 * one moves a single method by a delta, the other recomputes all four from the stored payments.
 * The properties and fiscal information methods hand a fixed table name to four shared key/value
 * helpers, each opening and closing its own connection.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using POS_NG_2.GenericClass;
using static POS_NG_2.NotificationsService.CommandEnums;

namespace POS_NG_2.DBManage
{
    public partial class DbsqLiteManage
    {
        #region Base de datos

        /// <summary>
        /// Set once by the constructor; the methods build a new connection from it on each call.
        /// </summary>
        private string _sConnectionString;

        /// <summary>
        /// Opens the database file at sPathDb. The tables that are missing are created on every
        /// open; a file that does not exist yet (or is empty) also gets the seed data.
        /// </summary>
        public DbsqLiteManage(string sPathDb)
        {
            // Default DateTimeFormat (ISO8601 text): GetSales compares SaleDate as text.
            _sConnectionString = "Data Source=" + sPathDb + ";Version=3;";

            // isNew is taken before the schema script runs, because opening a connection creates a
            // missing file and the script writes tables into it, after which the file exists and
            // is not empty.
            bool isNew = !File.Exists(sPathDb) || new FileInfo(sPathDb).Length == 0;
            // The schema script runs on every open, so it has to succeed against a database that
            // already has its tables.
            ExecuteSqlScript(DbScripts.SCRIPT_SCHEMA);
            if (isNew)
            {
                // The seed runs after the schema, since it fills tables the schema creates.
                ExecuteSqlScript(DbScripts.SCRIPT_SEED);
            }
        }

        /// <summary>
        /// Runs a script of one or more statements in one transaction. Returns false, with nothing
        /// applied, when any statement fails.
        /// </summary>
        public bool ExecuteSqlScript(string script)
        {
            bool result = false;
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                // When a statement throws, the transaction is disposed without Commit, which rolls
                // back the statements already run.
                using (SQLiteTransaction tran = cnn.BeginTransaction())
                {
                    // The whole script goes in as one command text; the SQLite provider runs its
                    // statements one after another.
                    SQLiteCommand command = new SQLiteCommand(script, cnn, tran);
                    command.ExecuteNonQuery();
                    tran.Commit();
                }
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

        #endregion

        #region Caja

        /// <summary>
        /// Moves one payment method's total of the turn by amount (negative when a failed
        /// electronic transaction is reversed).
        /// </summary>
        private bool UpdateCashBox(PaymentMethods paymentMethodId, double amount, int turnId)
        {
            // Only these four column names can reach the SQL text; any other method returns false
            // before a connection is opened.
            string column;
            switch (paymentMethodId)
            {
                case PaymentMethods.Cash:
                    column = "CashSale";
                    break;
                case PaymentMethods.DebitCard:
                    column = "DebitSale";
                    break;
                case PaymentMethods.CreditCard:
                    column = "CreditSale";
                    break;
                case PaymentMethods.Voucher:
                    column = "VoucherSale";
                    break;
                default:
                    return false;
            }

            bool result = false;
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                // The update adds to the stored value inside SQL, so an amount of -50 on a
                // CreditSale of 200 leaves 150.
                SQLiteCommand command = new SQLiteCommand("UPDATE turns SET " + column + " = " + column + " + @Amount WHERE TurnId = @TurnId", cnn);
                command.Parameters.Add("@Amount", DbType.Double).Value = amount;
                command.Parameters.Add("@TurnId", DbType.Int32).Value = turnId;
                // False when no turn has turnId, as well as on any error.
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

        /// <summary>
        /// Recomputes the turn of the sale from its stored payments: cash is the opening fund
        /// plus the cash payments (already net of change), and each card/voucher total is the sum
        /// of its payments. InsertSalesPayments calls it after every payment row, so it must give
        /// the same result however often it runs.
        /// </summary>
        private bool UpdateCashBox(Sales sale)
        {
            bool result = false;
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                // Each subquery is tied to the row being updated through turns.TurnId, and IFNULL
                // makes a method with no payments 0 instead of NULL. The literal ids 1 to 4 fill
                // CashSale, DebitSale, CreditSale and VoucherSale in that order. With a CashFund
                // of 500 and cash payments of 120 and 80, CashSale becomes 700 on every run.
                string strCommand = "UPDATE turns SET " +
                    "   CashSale = CashFund + (SELECT IFNULL(SUM(sp.PaymentAmount), 0) FROM sales_payments sp JOIN sales s ON s.SaleId = sp.SaleId WHERE s.TurnId = turns.TurnId AND sp.PaymentMethodId = 1), " +
                    "   DebitSale = (SELECT IFNULL(SUM(sp.PaymentAmount), 0) FROM sales_payments sp JOIN sales s ON s.SaleId = sp.SaleId WHERE s.TurnId = turns.TurnId AND sp.PaymentMethodId = 2), " +
                    "   CreditSale = (SELECT IFNULL(SUM(sp.PaymentAmount), 0) FROM sales_payments sp JOIN sales s ON s.SaleId = sp.SaleId WHERE s.TurnId = turns.TurnId AND sp.PaymentMethodId = 3), " +
                    "   VoucherSale = (SELECT IFNULL(SUM(sp.PaymentAmount), 0) FROM sales_payments sp JOIN sales s ON s.SaleId = sp.SaleId WHERE s.TurnId = turns.TurnId AND sp.PaymentMethodId = 4) " +
                    "WHERE TurnId = @TurnId";

                SQLiteCommand command = new SQLiteCommand(strCommand, cnn);
                // A sale without a TurnSale throws here, inside the try, so the method returns
                // false.
                command.Parameters.Add("@TurnId", DbType.Int32).Value = sale.TurnSale.TurnId;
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

        #region Propiedades

        /// <summary>
        /// The four property methods pass the fixed table name properties to the key/value helpers
        /// below; the fiscal information methods do the same with informacion_fiscal.
        /// </summary>
        public bool ExistProperty(string key)
        {
            return ExistKey("properties", key);
        }

        public bool InsertProperty(string key, string value)
        {
            return InsertKey("properties", key, value);
        }

        /// <summary>
        /// Never null: a missing key or a NULL value reads as an empty string.
        /// </summary>
        public string GetProperty(string key)
        {
            return GetKey("properties", key);
        }

        public bool UpdateProperty(string key, string value)
        {
            return UpdateKey("properties", key, value);
        }

        #endregion

        #region Información fiscal

        public bool ExistInformacionFiscalProperty(string key)
        {
            return ExistKey("informacion_fiscal", key);
        }

        public bool InsertInformacionFiscalProperty(string key, string value)
        {
            return InsertKey("informacion_fiscal", key, value);
        }

        /// <summary>
        /// Goes through GetKey, so a missing fiscal key also reads as an empty string.
        /// </summary>
        public string GetInformacionFiscalProperty(string key)
        {
            return GetKey("informacion_fiscal", key);
        }

        public bool UpdateInformacionFiscalProperty(string key, string value)
        {
            return UpdateKey("informacion_fiscal", key, value);
        }

        /// <summary>
        /// True when the statement ran, also when there was no such key.
        /// </summary>
        public bool DeleteInformacionFiscalProperty(string key)
        {
            bool result = false;
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                SQLiteCommand command = new SQLiteCommand("DELETE FROM informacion_fiscal WHERE PropertyName = @PropertyName", cnn);
                command.Parameters.Add("@PropertyName", DbType.String).Value = key;
                // The count of deleted rows is not checked, which is why a missing key still gives
                // true.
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

        #endregion

        #region Llave/valor

        // table is one of the two constant names above, never user text.
        private bool ExistKey(string table, string key)
        {
            bool exist = false;
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                // COUNT(*) returns one row, so exist is true when at least one row has the key.
                SQLiteCommand command = new SQLiteCommand("SELECT COUNT(*) FROM " + table + " WHERE PropertyName = @PropertyName", cnn);
                command.Parameters.Add("@PropertyName", DbType.String).Value = key;
                SQLiteDataReader rdr = command.ExecuteReader();
                while (rdr.Read())
                {
                    try { exist = rdr.GetInt32(0) > 0; } catch (Exception) { }
                }
            }
            catch { }
            finally
            {
                cnn.Close();
            }
            return exist;
        }

        private bool InsertKey(string table, string key, string value)
        {
            bool result = false;
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                // INSERT OR IGNORE never overwrites: if a constraint rejects the row,
                // ExecuteNonQuery reports 0 and the result is false without an exception, so an
                // existing value is changed through UpdateKey instead.
                SQLiteCommand command = new SQLiteCommand("INSERT OR IGNORE INTO " + table + " (PropertyName, PropertyValue) VALUES (@PropertyName, @PropertyValue)", cnn);
                command.Parameters.Add("@PropertyName", DbType.String).Value = key;
                command.Parameters.Add("@PropertyValue", DbType.String).Value = value;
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

        private string GetKey(string table, string key)
        {
            string value = string.Empty;
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                // IFNULL maps a NULL value to '', and value keeps string.Empty for a missing key
                // or an error; if several rows share the key, the last one read wins.
                SQLiteCommand command = new SQLiteCommand("SELECT IFNULL(PropertyValue, '') FROM " + table + " WHERE PropertyName = @PropertyName", cnn);
                command.Parameters.Add("@PropertyName", DbType.String).Value = key;
                SQLiteDataReader rdr = command.ExecuteReader();
                while (rdr.Read())
                {
                    try { value = rdr.GetString(0); } catch (Exception) { }
                }
            }
            catch { }
            finally
            {
                cnn.Close();
            }
            return value;
        }

        private bool UpdateKey(string table, string key, string value)
        {
            bool result = false;
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                // Only changes an existing key: a missing one matches no row and gives false
                // without inserting, so a new key goes through InsertKey.
                SQLiteCommand command = new SQLiteCommand("UPDATE " + table + " SET PropertyValue = @PropertyValue WHERE PropertyName = @PropertyName", cnn);
                command.Parameters.Add("@PropertyName", DbType.String).Value = key;
                command.Parameters.Add("@PropertyValue", DbType.String).Value = value;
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
    }
}
