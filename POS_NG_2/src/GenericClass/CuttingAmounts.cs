/*
 * Groups a turn's status with cash-box and missing-cash figures and one total for each payment
 * kind: cash, debit, credit and voucher.
 */
namespace POS_NG_2.GenericClass
{
    public class CuttingAmounts
    {
        public int TurnStatus { get; set; }
        public double CashBox { get; set; }
        public double CashMissing { get; set; }
        public double CashAmount { get; set; }
        public double DebitAmount { get; set; }
        public double CreditAmount { get; set; }
        public double VoucherAmount { get; set; }
    }
}
