/*
 * Holds one notification's display dates, title, message, link and image bytes, and stores its
 * type as an integer.
 */
using System;

namespace POS_NG_2.GenericClass
{
    public class Notification
    {
        public int NotId;
        public DateTime NotStartDate;
        public DateTime NotEndDate;
        public string NotTitle;
        public string NotMessage;
        public string NotUrl;

        public int NotificationTypeId;
        public NotificationType NotType
        {
            get
            {
                // The cast never checks the number, so an id with no matching enum member still
                // passes through.
                return (NotificationType)NotificationTypeId;
            }
        }
        public byte[] NotImage;
    }
}
