/*
 * Reads the sales tables for the turn and day cuts: whether a turn sold anything on a day, which
 * sold lines of a turn fall in a range of days, one detail row per sold line, and the day's totals
 * per payment method. Each method opens its own connection from _sConnectionString, runs one
 * parameterised query and closes the connection in finally. GetSalesDetailReport takes
 * ProductSaleIds like the two id methods return, but as comma separated text. Errors are caught
 * inside each method, which then returns what it had built so far.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using POS_NG_2.GenericClass;
using static POS_NG_2.NotificationsService.CommandEnums;

namespace POS_NG_2.DBManage
{
    public partial class DbsqLiteManage
    {
        #region Cortes

        /// <summary>
        /// True when the turn has sales on the given day.
        /// </summary>
        public bool thereWereSales(DateTime date, Turn turn)
        {
            // Stays false when the connection or the query fails, so an error reads the same as a
            // turn with no sales.
            bool result = false;
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                // The window is half open, from midnight of the day up to but not including
                // midnight of the next. A sale at 23:59:59 counts and one at 00:00 of the next day
                // does not, and any time of day in date is dropped by .Date.
                SQLiteCommand command = new SQLiteCommand("SELECT COUNT(SaleId) FROM sales WHERE TurnId = @TurnId AND SaleDate >= @DateFrom AND SaleDate < @DateTo", cnn);
                command.Parameters.Add("@TurnId", DbType.Int32).Value = turn.TurnId;
                command.Parameters.Add("@DateFrom", DbType.DateTime).Value = date.Date;
                command.Parameters.Add("@DateTo", DbType.DateTime).Value = date.Date.AddDays(1);

                SQLiteDataReader rdr = command.ExecuteReader();
                // COUNT returns a single row, so the loop runs once.
                while (rdr.Read())
                {
                    try { result = rdr.GetInt32(0) > 0; } catch (Exception) { }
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
        /// ProductSaleIds of the own (non electronic) products sold in the turn, whole days from
        /// dateFrom to dateTo.
        /// </summary>
        public List<int> GetSaleGroceriesIds(DateTime dateFrom, DateTime dateTo, Turn turn)
        {
            // Keeps lines whose product row has VirtualProductsId 0; a line whose ProductId has no
            // products row is dropped by the inner JOIN.
            return GetTurnProductSaleIds(dateFrom, dateTo, turn,
                "JOIN products ON products.ProductId = sale_products.ProductId WHERE products.VirtualProductsId = 0 ");
        }

        /// <summary>
        /// ProductSaleIds of the electronic products sold in the turn whose transaction succeeded
        /// (a failed one has Status 0 and its amounts zeroed).
        /// </summary>
        public List<int> GetSaleElectronicsIds(DateTime dateFrom, DateTime dateTo, Turn turn)
        {
            // The inner JOIN drops every line that has no sale_prod_electronics row.
            return GetTurnProductSaleIds(dateFrom, dateTo, turn,
                "JOIN sale_prod_electronics ON sale_prod_electronics.ProductSaleId = sale_products.ProductSaleId WHERE sale_prod_electronics.Status <> 0 ");
        }

        /// <summary>
        /// joinAndWhere is pasted between the sales JOIN and the turn and date conditions, which
        /// start with AND, so it must end in a WHERE condition followed by a space; both callers
        /// pass constant text.
        /// </summary>
        private List<int> GetTurnProductSaleIds(DateTime dateFrom, DateTime dateTo, Turn turn, string joinAndWhere)
        {
            List<int> ids = new List<int>();
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                // DISTINCT keeps each ProductSaleId once even when the extra JOIN matches several
                // rows for one line, and ORDER BY returns the ids ascending.
                string strQuery = "SELECT DISTINCT sale_products.ProductSaleId " +
                    "FROM sale_products " +
                    "JOIN sales ON sales.SaleId = sale_products.SaleId " +
                    joinAndWhere +
                    "AND sales.TurnId = @TurnId AND sales.SaleDate >= @DateFrom AND sales.SaleDate < @DateTo " +
                    "ORDER BY sale_products.ProductSaleId";

                SQLiteCommand command = new SQLiteCommand(strQuery, cnn);
                command.Parameters.Add("@TurnId", DbType.Int32).Value = turn.TurnId;
                command.Parameters.Add("@DateFrom", DbType.DateTime).Value = dateFrom.Date;
                // dateTo is widened to the midnight after it, so a dateFrom and dateTo on the same
                // day cover that whole day; a dateTo before dateFrom gives an empty window and an
                // empty list.
                command.Parameters.Add("@DateTo", DbType.DateTime).Value = dateTo.Date.AddDays(1);

                SQLiteDataReader rdr = command.ExecuteReader();
                while (rdr.Read())
                {
                    // An id that cannot be read as Int32 is skipped, and an error partway through
                    // keeps the ids read before it.
                    try { ids.Add(rdr.GetInt32(0)); } catch (Exception) { }
                }
            }
            catch { }
            finally
            {
                cnn.Close();
            }
            return ids;
        }

        /// <summary>
        /// One report row per sold line, for a comma separated list of ProductSaleIds. A new list
        /// on every call; an empty list for an empty id list.
        /// </summary>
        public List<ReportModel> GetSalesDetailReport(string productSaleIds)
        {
            List<ReportModel> lstReport = new List<ReportModel>();
            List<long> ids = new List<long>();
            // The text is split on commas and each piece trimmed; pieces that are not whole
            // numbers are dropped, so "3, x,5" gives the ids 3 and 5, and null or empty text gives
            // none.
            foreach (string id in (productSaleIds ?? string.Empty).Split(','))
            {
                long value;
                if (long.TryParse(id.Trim(), out value))
                {
                    ids.Add(value);
                }
            }
            // Returning here means no query is built with an empty IN list.
            if (ids.Count == 0)
            {
                return lstReport;
            }

            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                // One named parameter per id keeps the values out of the SQL text: with the ids 3
                // and 5 the filter reads IN (@Id0, @Id1) and the loop below binds 3 and 5 to them
                // in that order.
                List<string> parameterNames = new List<string>();
                for (int i = 0; i < ids.Count; i++)
                {
                    parameterNames.Add("@Id" + i);
                }

                // The LEFT JOINs keep a line whose turn, clerk, client or product row is missing,
                // and IFNULL turns those missing text columns into empty strings so GetString can
                // read them.
                string strQuery = "SELECT " +
                    "   IFNULL(clients.ClientName, ''), IFNULL(clerks.ClerkName, ''), sale_products.ProductId, IFNULL(products.ProductName, ''), " +
                    "   IFNULL(products.BarCode, ''), sale_products.ProductQty, sale_products.ProductNetCost " +
                    "FROM sale_products " +
                    "JOIN sales ON sales.SaleId = sale_products.SaleId " +
                    "LEFT JOIN turns ON turns.TurnId = sales.TurnId " +
                    "LEFT JOIN clerks ON clerks.ClerkId = turns.ClerkId " +
                    "LEFT JOIN clients ON clients.ClientId = sales.ClientId " +
                    "LEFT JOIN products ON products.ProductId = sale_products.ProductId " +
                    "WHERE sale_products.ProductSaleId IN (" + string.Join(", ", parameterNames) + ") " +
                    "ORDER BY sale_products.ProductSaleId";

                SQLiteCommand command = new SQLiteCommand(strQuery, cnn);
                for (int i = 0; i < ids.Count; i++)
                {
                    command.Parameters.Add(parameterNames[i], DbType.Int64).Value = ids[i];
                }

                SQLiteDataReader rdr = command.ExecuteReader();
                while (rdr.Read())
                {
                    // Each field is read in its own try, so a value that cannot be read leaves
                    // only that field at its default and the row is still added.
                    ReportModel row = new ReportModel();
                    try { row.clientName = rdr.GetString(0); } catch (Exception) { }
                    try { row.clerkName = rdr.GetString(1); } catch (Exception) { }
                    try { row.productId = rdr.GetInt32(2); } catch (Exception) { }
                    try { row.productName = rdr.GetString(3); } catch (Exception) { }
                    try
                    {
                        long code;
                        // The bar code is stored as text; a code that is not a whole number gives
                        // productCode 0.
                        row.productCode = long.TryParse(rdr.GetString(4), out code) ? code : 0;
                    }
                    catch (Exception) { }
                    try { row.qty = rdr.GetInt32(5); } catch (Exception) { }
                    try { row.amount = Convert.ToDecimal(rdr.GetDouble(6)); } catch (Exception) { }
                    // The unit price is only set when qty is positive, so there is no division by
                    // zero; an amount of 30 for 4 units gives 7.5.
                    if (row.qty > 0)
                    {
                        row.unitPrice = row.amount / row.qty;
                    }
                    lstReport.Add(row);
                }
            }
            catch { }
            finally
            {
                cnn.Close();
            }
            return lstReport;
        }

        /// <summary>
        /// Totals per payment method of every sale made on the day (cash already net of change), or
        /// only of those made in the turns of the clerk given.
        /// </summary>
        public CuttingAmounts MakeCuttingDay(DateTime day, int clerkId = 0)
        {
            CuttingAmounts amounts = new CuttingAmounts();
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                // GROUP BY gives one row per payment method, so each total below is assigned, not
                // added to.
                string strQuery = "SELECT sales_payments.PaymentMethodId, SUM(sales_payments.PaymentAmount) " +
                    "FROM sales_payments " +
                    "JOIN sales ON sales.SaleId = sales_payments.SaleId " +
                    "WHERE sales.SaleDate >= @DateFrom AND sales.SaleDate < @DateTo " +
                    "AND (@ClerkId = 0 OR sales.TurnId IN (SELECT TurnId FROM turns WHERE ClerkId = @ClerkId)) " +
                    "GROUP BY sales_payments.PaymentMethodId";

                SQLiteCommand command = new SQLiteCommand(strQuery, cnn);
                // A clerkId of 0 makes the first half of the OR true, so sales of every clerk
                // count; any other id keeps only sales whose TurnId belongs to a turn of that
                // clerk.
                command.Parameters.Add("@ClerkId", DbType.Int32).Value = clerkId;
                command.Parameters.Add("@DateFrom", DbType.DateTime).Value = day.Date;
                command.Parameters.Add("@DateTo", DbType.DateTime).Value = day.Date.AddDays(1);

                SQLiteDataReader rdr = command.ExecuteReader();
                while (rdr.Read())
                {
                    try
                    {
                        double amount = rdr.GetDouble(1);
                        // A method id outside the four cases goes into none of the totals, and a
                        // method with no payments that day leaves its field at its default.
                        switch (rdr.GetInt32(0))
                        {
                            case (int)PaymentMethods.Cash:
                                amounts.CashAmount = amount;
                                break;
                            case (int)PaymentMethods.DebitCard:
                                amounts.DebitAmount = amount;
                                break;
                            case (int)PaymentMethods.CreditCard:
                                amounts.CreditAmount = amount;
                                break;
                            case (int)PaymentMethods.Voucher:
                                amounts.VoucherAmount = amount;
                                break;
                        }
                    }
                    catch (Exception) { }
                }
            }
            catch { }
            finally
            {
                cnn.Close();
            }
            return amounts;
        }

        #endregion
    }
}
