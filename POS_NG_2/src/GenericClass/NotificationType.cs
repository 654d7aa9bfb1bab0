namespace POS_NG_2.GenericClass
{
    /// <summary>
    /// Kind of a notification; the values are the NotificationTypeId the notifications JSON carries.
    /// </summary>
    public enum NotificationType
    {
        ProdElectMsg = 1,
        PublicityMsg = 2,
        NewsMsg = 3,
        PromoMsg = 4
    }
}
