/*
 * Describes one electronic product sale: the product, amount, three reference strings, the
 * provider's response code and message, status, reprint flag, and both provider and local
 * transaction ids.
 */
namespace POS_NG_2.GenericClass
{
    public class ElectronicProducts
    {
        public int ProductSaleId { get; set; }
        public Products EProduct { get; set; }
        public double Amount { get; set; }
        public string Ref1 { get; set; }
        public string Ref2 { get; set; }
        public string Ref3 { get; set; }
        public string ResponseMessage { get; set; }
        public string ResponseCode { get; set; }
        public int Status { get; set; }
        public bool ReprintTicket { get; set; }
        public string ProviderAuto { get; set; }
        public string ProviderTransactionId { get; set; }
        public int TransactionId { get; set; }
    }
}
