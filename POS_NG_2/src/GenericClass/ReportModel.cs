/*
 * A data holder for one report row: client and clerk names, the product's id, name and code,
 * quantity, unit price and amount, and the totals for quantity and amount. The parameterless
 * constructor sets the strings to empty and the numbers to zero.
 */
namespace POS_NG_2.GenericClass
{
    public class ReportModel
    {
        public string clientName { get; set; }
        public string clerkName { get; set; }

        public int? productId { get; set; }
        public string productName { get; set; }
        public long? productCode { get; set; }

        public int? qty { get; set; }
        public decimal? unitPrice { get; set; }
        public decimal? amount { get; set; }

        public int? totalQty { get; set; }
        public decimal? totalAmount { get; set; }

        public ReportModel()
        {
            clientName = "";
            clerkName = "";
            productId = 0;
            productName = "";
            productCode = 0;
            qty = 0;
            unitPrice = 0;
            amount = 0;
            totalQty = 0;
            totalAmount = 0;
        }

        /// <summary>
        /// Fills the line fields only, so totalQty and totalAmount stay null with this constructor.
        /// </summary>
        public ReportModel(string clientName, string clerkName, int productId, string productName, long productCode, int qty, decimal unitPrice, decimal amount)
        {
            this.clientName = clientName;
            this.clerkName = clerkName;
            this.productId = productId;
            this.productName = productName;
            this.productCode = productCode;
            this.qty = qty;
            this.unitPrice = unitPrice;
            this.amount = amount;
        }
    }
}
