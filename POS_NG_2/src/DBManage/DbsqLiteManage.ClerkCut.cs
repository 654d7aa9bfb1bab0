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
        /// clerk's turns (MakeCuttingDay), and of the clerk's turns that were open
        /// that day the fund (CashBox), the stored difference (CashMissing) and the status: 1 while
        /// any of them is open, 2 when all are closed, 0 when there was none.
        /// </summary>
        public CuttingAmounts MakeCuttingClerck(int clerkId, DateTime day)
        {
            CuttingAmounts amounts = MakeCuttingDay(day, clerkId);
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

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
