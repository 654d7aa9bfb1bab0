/*
 * Fills a DataTable of all notifications for a report, and adds or removes phone numbers in the
 * SMS subscriber table. Each method opens its own connection and closes it in finally. A failure
 * returns an empty table or false rather than throwing. Both subscriber writes go through
 * ExecuteSubscriber, which binds the same two parameters to whichever statement it is given.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace POS_NG_2.DBManage
{
    public partial class DbsqLiteManage
    {
        #region Notifications

        /// <summary>
        /// Every notification received, newest first, for the notifications report. Column 0 is the
        /// id, 6 the message; the others are shown.
        /// </summary>
        public DataTable GetDataTableNotifications()
        {
            SQLiteConnection cnn = new SQLiteConnection();
            // Created before the try, so a failure returns an empty table with no columns rather
            // than null.
            DataTable dtbl = new DataTable();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                // The SQL turns type ids 1 to 4 into labels, and any other id becomes an empty
                // string. Checked = 1 shows as 'Sí', while any other value, NULL included, shows
                // as 'No'. The aliases become the DataTable's column names. NotId DESC orders
                // notifications that share a start date.
                string strCommand = "SELECT " +
                   "   NotId, " +
                   "   NotStartDate AS 'Fecha', " +
                   "   CASE NotificationTypeId WHEN 1 THEN 'Productos electrónicos' WHEN 2 THEN 'Publicidad' " +
                   "        WHEN 3 THEN 'Noticias' WHEN 4 THEN 'Promociones' ELSE '' END AS 'Tipo', " +
                   "   IFNULL(NotTitle, '') AS 'Título', " +
                   "   CASE WHEN Checked = 1 THEN 'Sí' ELSE 'No' END AS 'Leída', " +
                   "   CheckedDate AS 'Fecha de lectura', " +
                   "   IFNULL(NotMessage, '') AS 'Mensaje' " +
                   "FROM notifications " +
                   "ORDER BY NotStartDate DESC, NotId DESC";

                SQLiteDataAdapter da = new SQLiteDataAdapter(new SQLiteCommand(strCommand, cnn));
                // Fill creates the columns from the aliases and adds every row. If it throws, the
                // table may be left with whatever it had received.
                da.Fill(dtbl);
            }
            catch { }
            finally
            {
                cnn.Close();
            }
            return dtbl;
        }

        #endregion

        #region Subscribers

        /// <summary>
        /// Stores a phone number registered for SMS marketing; one already stored is kept.
        /// </summary>
        public bool InsertSubscriber(string phoneNumber, string carrierName)
        {
            // When OR IGNORE skips the row, ExecuteNonQuery counts 0 rows, so this returns false
            // just as a failure does.
            return ExecuteSubscriber("INSERT OR IGNORE INTO subscribers (PhoneNumber, CarrierName) VALUES (@PhoneNumber, @CarrierName)", phoneNumber, carrierName);
        }

        /// <summary>
        /// Removes a phone number unregistered from SMS marketing.
        /// </summary>
        public bool DeleteSubscriber(string phoneNumber)
        {
            // Returns false when the number was not stored. The null carrier is bound but not
            // referenced by this SQL.
            return ExecuteSubscriber("DELETE FROM subscribers WHERE PhoneNumber = @PhoneNumber", phoneNumber, null);
        }

        /// <summary>
        /// Returns true only when the statement changed at least one row.
        /// </summary>
        private bool ExecuteSubscriber(string strQuery, string phoneNumber, string carrierName)
        {
            bool result = false;
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                SQLiteCommand command = new SQLiteCommand(strQuery, cnn);
                command.Parameters.Add("@PhoneNumber", DbType.String).Value = phoneNumber;
                command.Parameters.Add("@CarrierName", DbType.String).Value = carrierName;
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
