/*
 * A payment on a sale: which method was used and how much was paid with it, both set by the
 * constructor.
 */
using POS_NG_2.NotificationsService;
using static POS_NG_2.NotificationsService.CommandEnums;

namespace POS_NG_2.GenericClass
{
    public class Sales_PaymentMethod
    {
        public Sales_PaymentMethod(PaymentMethods paymentMethodId, double paymentAmount)
        {
            PaymentMethodId = paymentMethodId;
            PaymentAmount = paymentAmount;
        }
        public CommandEnums.PaymentMethods PaymentMethodId { get; set; }
        public double PaymentAmount { get; set; }
    }
}
