using System;
using System.Data;
using System.Data.SQLite;
using POS_NG_2.GenericClass;

namespace POS_NG_2.DBManage
{
    public partial class DbsqLiteManage
    {
        #region Corte Cajero

        /// <summary>
        /// Corte de un cajero: totals per payment method of the sales made on the day in the
        /// clerk's turns (cash already net of change), and of the clerk's turns that were open
        /// that day the fund (CashBox), the stored difference (CashMissing) and the status: 1 while
        /// any of them is open, 2 when all are closed, 0 when there was none.
        /// </summary>
        public CuttingAmounts MakeCuttingClerck(int clerkId, DateTime day)
        {
            CuttingAmounts amounts = new CuttingAmounts();
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                string strQuery = "SELECT sales_payments.PaymentMethodId, SUM(sales_payments.PaymentAmount) " +
                    "FROM sales_payments " +
                    "JOIN sales ON sales.SaleId = sales_payments.SaleId " +
                    "JOIN turns ON turns.TurnId = sales.TurnId " +
                    "WHERE turns.ClerkId = @ClerkId AND sales.SaleDate >= @DateFrom AND sales.SaleDate < @DateTo " +
                    "GROUP BY sales_payments.PaymentMethodId";

                SQLiteCommand command = new SQLiteCommand(strQuery, cnn);
                command.Parameters.Add("@ClerkId", DbType.Int32).Value = clerkId;
                command.Parameters.Add("@DateFrom", DbType.DateTime).Value = day.Date;
                command.Parameters.Add("@DateTo", DbType.DateTime).Value = day.Date.AddDays(1);

                using (SQLiteDataReader rdr = command.ExecuteReader())
                {
                    while (rdr.Read())
                    {
                        try
                        {
                            double amount = rdr.GetDouble(1);
                            switch (rdr.GetInt32(0))
                            {
                                case 1:
                                    amounts.CashAmount = amount;
                                    break;
                                case 2:
                                    amounts.DebitAmount = amount;
                                    break;
                                case 3:
                                    amounts.CreditAmount = amount;
                                    break;
                                case 4:
                                    amounts.VoucherAmount = amount;
                                    break;
                            }
                        }
                        catch (Exception) { }
                    }
                }

                SQLiteCommand turns = new SQLiteCommand("SELECT IFNULL(MIN(TurnStatusId), 0), IFNULL(SUM(CashFund), 0.0), IFNULL(SUM(CashMissing), 0.0) " +
                    "FROM turns " +
                    "WHERE ClerkId = @ClerkId AND IniDate < @DateTo AND (EndDate IS NULL OR EndDate >= @DateFrom)", cnn);
                turns.Parameters.Add("@ClerkId", DbType.Int32).Value = clerkId;
                turns.Parameters.Add("@DateFrom", DbType.DateTime).Value = day.Date;
                turns.Parameters.Add("@DateTo", DbType.DateTime).Value = day.Date.AddDays(1);

                using (SQLiteDataReader rdr = turns.ExecuteReader())
                {
                    while (rdr.Read())
                    {
                        try { amounts.TurnStatus = rdr.GetInt32(0); } catch (Exception) { }
                        try { amounts.CashBox = rdr.GetDouble(1); } catch (Exception) { }
                        try { amounts.CashMissing = rdr.GetDouble(2); } catch (Exception) { }
                    }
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
