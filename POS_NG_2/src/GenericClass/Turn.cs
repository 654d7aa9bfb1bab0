/*
 * Holds one cashier shift: the clerk, start and end times, status, starting cash fund, and running
 * sales totals for cash, debit, credit and vouchers. The constructor sets status 0 and zero
 * amounts, and StartClearTurn restarts the clock and the cash fund.
 */
using System;

namespace POS_NG_2.GenericClass
{
    public class Turn
    {
        public int TurnId { get; set; }

        public Clerks ClerkTurn { get; set; }
        public DateTime IniDate { get; set; }
        public DateTime EndDate { get; set; }
        public int TurnStatusId { get; set; }
        public double CashFund { get; set; }
        public double CashSale { get; set; }
        public double CashMissing { get; set; }

        public double DebitSale { get; set; }
        public double CreditSale { get; set; }
        public double VoucherSale { get; set; }



        public Turn()
        {
            ClerkTurn = new Clerks();
            IniDate = DateTime.Now;
            TurnStatusId = 0;
            CashFund = 0;
            CashSale = 0;
            CashMissing = 0;
            DebitSale = 0;
            CreditSale = 0;
            VoucherSale = 0;
        }

        /// <summary>
        /// Sets the start time to now, status to 1 and the cash fund to zero, but leaves the clerk,
        /// end date and all sales and missing-cash totals as they were.
        /// </summary>
        public void StartClearTurn()
        {
            IniDate = DateTime.Now;
            TurnStatusId = 1;
            CashFund = 0;
        }
    }
}
