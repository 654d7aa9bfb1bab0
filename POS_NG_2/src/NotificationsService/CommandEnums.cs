/*
 * Defines numeric command codes for notification messages and the codes for payment methods.
 */
namespace POS_NG_2.NotificationsService
{
    public class CommandEnums
    {
        /// <summary>
        /// IM_StartConn is an int, while the other codes are single bytes.
        /// </summary>
        public static int IM_StartConn = 2000;
        public static byte IM_LogIn = 1;
        public static byte IM_LogOut = 2;
        public static byte IM_SendNotification = 3;
        public static byte IM_IsAvailable = 4;
        public static byte IM_Received = 5;

        public enum PaymentMethods
        {
            /// <summary>
            /// Values start at 1, so 0 is not a defined method.
            /// </summary>
            Cash = 1,
            DebitCard = 2,
            CreditCard = 3,
            Voucher = 4
        }
    }
}
