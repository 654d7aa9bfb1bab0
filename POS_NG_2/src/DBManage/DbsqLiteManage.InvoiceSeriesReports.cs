/*
 * Saves invoice series and reads invoice lists as DataTables whose column names are the display
 * headers. Inserting and updating a serie share SaveInvoiceSerie, which binds the same three
 * parameters to either statement. Both invoice lists share GetInvoicesTable, which binds a range
 * of days and a status filter; GetHistorialTimbrado passes values its query never reads.
 */
using System;
using System.Data;
using System.Data.SQLite;
using POS_NG_2.GenericClass;

namespace POS_NG_2.DBManage
{
    public partial class DbsqLiteManage
    {
        #region Series y reportes de facturas

        /// <summary>
        /// A new serie with the folio it starts at. False when the serie already exists.
        /// </summary>
        public bool InsertInvoiceSerie(InvoiceSerie serie)
        {
            return SaveInvoiceSerie(serie, "INSERT INTO invoice_series (Serie, CurrentFolio) VALUES (@Serie, @CurrentFolio)");
        }

        /// <summary>
        /// Renames the serie or moves its next folio.
        /// </summary>
        public bool UpdateInvoiceSerie(InvoiceSerie serie)
        {
            return SaveInvoiceSerie(serie, "UPDATE invoice_series SET Serie = @Serie, CurrentFolio = @CurrentFolio WHERE SerieId = @SerieId");
        }

        /// <summary>
        /// Both statements get all three parameters; the result is true only when a row was
        /// written, so updating a SerieId that does not exist returns false.
        /// </summary>
        private bool SaveInvoiceSerie(InvoiceSerie serie, string strQuery)
        {
            bool result = false;
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                SQLiteCommand command = new SQLiteCommand(strQuery, cnn);
                command.Parameters.Add("@SerieId", DbType.Int32).Value = serie.SerieId;
                command.Parameters.Add("@Serie", DbType.String).Value = serie.Serie;
                command.Parameters.Add("@CurrentFolio", DbType.Int32).Value = serie.CurrentFolio;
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
        /// Invoices issued between the two days (both whole), with the given status or, when status is
        /// negative, any. Column 0 is the InvoiceId.
        /// </summary>
        public DataTable GetInvoices(DateTime initialDate, DateTime finalDate, int status)
        {
            // date() drops the time of FechaExpedicion and BETWEEN includes both ends, so passing
            // the same day twice lists that day's invoices. A Status with no WHEN in StatusText
            // gives NULL for Estatus, and printf shows Total with two decimals, 1234.5 as
            // $1234.50.
            return GetInvoicesTable("SELECT InvoiceId, Serie || '-' || Folio AS 'Serie-Folio', " +
                "strftime('%d/%m/%Y %H:%M', FechaExpedicion) AS 'Fecha', clients.ClientName AS 'Cliente', clients.RFC AS 'RFC', " +
                "'$' || printf('%.2f', Total) AS 'Total', " + StatusText + " AS 'Estatus' " +
                "FROM invoices LEFT JOIN clients ON clients.ClientId = invoices.ClientId " +
                "WHERE date(FechaExpedicion) BETWEEN @Inicio AND @Fin AND (@Status < 0 OR Status = @Status) " +
                "ORDER BY FechaExpedicion", initialDate, finalDate, status);
        }

        /// <summary>
        /// Every stamped invoice (it has a UUID), the latest stamp first.
        /// </summary>
        public DataTable GetHistorialTimbrado()
        {
            // The query has no @Inicio, @Fin or @Status, so the range and -1 passed here change
            // nothing.
            return GetInvoicesTable("SELECT Serie || '-' || Folio AS 'Serie-Folio', UUID, " +
                "strftime('%d/%m/%Y %H:%M:%S', FechaTimbrado) AS 'Fecha de timbrado', clients.ClientName AS 'Cliente', " +
                "'$' || printf('%.2f', Total) AS 'Total', " + StatusText + " AS 'Estatus' " +
                "FROM invoices LEFT JOIN clients ON clients.ClientId = invoices.ClientId " +
                "WHERE IFNULL(UUID, '') <> '' ORDER BY FechaTimbrado DESC", DateTime.MinValue, DateTime.MaxValue, -1);
        }

        /// <summary>
        /// The status as PosInvoice shows it.
        /// </summary>
        private const string StatusText = "CASE Status WHEN 0 THEN 'Sin guardar' WHEN 1 THEN 'Sin Timbrar' WHEN 2 THEN 'Timbrada' " +
            "WHEN 3 THEN 'Cancelada' WHEN 4 THEN 'Cancelada sin Timbrar' END";

        private DataTable GetInvoicesTable(string strQuery, DateTime initialDate, DateTime finalDate, int status)
        {
            DataTable dtDatos = new DataTable();
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                SQLiteCommand command = new SQLiteCommand(strQuery, cnn);
                // Only the date part of each argument is sent, as yyyy-MM-dd text, the same form
                // date() gives in the query.
                command.Parameters.Add("@Inicio", DbType.String).Value = initialDate.ToString("yyyy-MM-dd");
                command.Parameters.Add("@Fin", DbType.String).Value = finalDate.ToString("yyyy-MM-dd");
                command.Parameters.Add("@Status", DbType.Int32).Value = status;
                // The adapter names the columns after the aliases; on an error the table is
                // returned as the adapter left it, possibly empty.
                new SQLiteDataAdapter(command).Fill(dtDatos);
            }
            catch (Exception) { }
            finally
            {
                cnn.Close();
            }
            return dtDatos;
        }

        #endregion
    }
}
