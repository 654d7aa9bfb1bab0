// Stand-in for the remote services of the point of sale (see README.md, "Stand-ins"): the SOAP contracts of the
// electronic-products service (Service.asmx) and of the POS manager (PosService.asmx), with only the operations the
// program calls, and their data types as the program's proxies (WS_Rendalia, WS_Pos_Mgr) read and write them.
using System.ServiceModel;
using System.Xml.Serialization;

namespace Services
{
    [ServiceContract(Namespace = Ns.Rendalia, Name = "ServiceSoap")]
    public interface IService
    {
        [OperationContract(Action = Ns.Rendalia + "GetProductCategory")]
        ProductCategories[] GetProductCategory();

        [OperationContract(Action = Ns.Rendalia + "GetAllProductExtendList")]
        ProductExtended[] GetAllProductExtendList(Credentials credentials);

        [OperationContract(Action = Ns.Rendalia + "GetBalancebyCarrierId")]
        string GetBalancebyCarrierId(Credentials credentials, int CarrierId);

        [OperationContract(Action = Ns.Rendalia + "GetBalancesbyClient")]
        AccountBalance[] GetBalancesbyClient(Credentials credentials);

        [OperationContract(Action = Ns.Rendalia + "DoTransaction")]
        TransactionResponse DoTransaction(TransactionRequest transactionRequest);

        [OperationContract(Action = Ns.Rendalia + "GetTransactionFromPeriod")]
        TransactionsSales[] GetTransactionFromPeriod(string dtStartyyyyMMdd, string dtEndyyyyMMdd, string clientId, string storeId, string posid, string productcategory);

        [OperationContract(Action = Ns.Rendalia + "SubmitPayNotification")]
        PayNotificationResult SubmitPayNotification(string clientId, string storeId, string clerkCode, string amount, string bank, string documentNumber, string documentDateyyyyMMdd, string originAccountNumber, string paymentMethod, string carriername);

        [OperationContract(Action = Ns.Rendalia + "PaymentsStatus")]
        PaymentsInfo[] PaymentsStatus(string clientId, string storeId, string clerkCode);

        [OperationContract(Action = Ns.Rendalia + "GetAvailablePaymentMethods")]
        string[] GetAvailablePaymentMethods();

        [OperationContract(Action = Ns.Rendalia + "GetAvailableBanks")]
        string[] GetAvailableBanks();

        [OperationContract(Action = Ns.Rendalia + "GetAvailableCarriers")]
        Carrier[] GetAvailableCarriers();

        [OperationContract(Action = Ns.Rendalia + "GetCarriersSMSMarketing")]
        Carrier[] GetCarriersSMSMarketing();

        [OperationContract(Action = Ns.Rendalia + "InsertSuscriberSMSMarketing")]
        TransactionResponse InsertSuscriberSMSMarketing(Credentials credentials, string phoneNumber, string carriername);

        [OperationContract(Action = Ns.Rendalia + "UnSuscribeSMSMarketing")]
        TransactionResponse UnSuscribeSMSMarketing(Credentials credentials, string phoneNumber, string comments);

        [OperationContract(Action = Ns.Rendalia + "SendSMS")]
        SMS_SendResponse SendSMS(string username, string password, Suscriberinfo[] suscribers, int storeid, string message, int messagetype);
    }

    [ServiceContract(Namespace = Ns.PosManager, Name = "PosServiceSoap")]
    public interface IPosService
    {
        [OperationContract(Action = Ns.PosManager + "GetInfoScreenSavers")]
        InfoScreenSaver[] GetInfoScreenSavers(int clientId);

        [OperationContract(Action = Ns.PosManager + "GetImageByScreenSaverId")]
        byte[] GetImageByScreenSaverId(int id);

        [OperationContract(Action = Ns.PosManager + "GetInfoBanners")]
        InfoBanner[] GetInfoBanners(int clientId);

        [OperationContract(Action = Ns.PosManager + "GetImageByBannerId")]
        byte[] GetImageByBannerId(int id);
    }

    public static class Ns
    {
        public const string Rendalia = "http://productsandServices.com/";
        public const string PosManager = "http://posmanager.com/";
    }

    [XmlType(Namespace = Ns.Rendalia)]
    public class Credentials
    {
        public int ClientId { get; set; }
        public int StoreId { get; set; }
        public int PosId { get; set; }
        public string ClerkCode { get; set; }
    }

    [XmlType(Namespace = Ns.Rendalia)]
    public class TransactionRequest
    {
        public int ClientId { get; set; }
        public int StoreId { get; set; }
        public int PosId { get; set; }
        public string ClerkCode { get; set; }
        public int ProductId { get; set; }
        public decimal Amount { get; set; }
        public string Reference1 { get; set; }
        public string Reference2 { get; set; }
        public string Reference3 { get; set; }
        public int PosTransactionId { get; set; }
    }

    [XmlType(Namespace = Ns.Rendalia)]
    public class TransactionResponse
    {
        public string ResponseCode { get; set; }
        public string ResponseMessage { get; set; }
        /// <summary>1 approved, 0 refused (the program reverses a line with status 0).</summary>
        public int Status { get; set; }
        public string ProviderAuto { get; set; }
        public string ProviderTransactionId { get; set; }
        public int TransactionId { get; set; }
    }

    /// <summary>The order of the members is the column order of the program's report.</summary>
    [XmlType(Namespace = Ns.Rendalia)]
    public class TransactionsSales
    {
        public int TransactionId { get; set; }
        public int ClientId { get; set; }
        public int PosId { get; set; }
        public DateTime TransactionDate { get; set; }
        public string ProductName { get; set; }
        public string CarrierName { get; set; }
        public decimal Amount { get; set; }
        public decimal Total { get; set; }
        public string ProviderAuto { get; set; }
        public string ResponseCode { get; set; }
        public string ResponseMessage { get; set; }
        public int PosTransactionId { get; set; }
        public string Reference1 { get; set; }
        public int StoreId { get; set; }
        public int ProductId { get; set; }
        public int CarrierId { get; set; }
        public string ClerkName { get; set; }
        public string ClerkLastName { get; set; }
        public decimal Commission { get; set; }
        public string Reference2 { get; set; }
        public string Reference3 { get; set; }
        /// <summary>Kept for the category filter of GetTransactionFromPeriod; not sent.</summary>
        [XmlIgnore] public int CategoryId { get; set; }
    }

    /// <summary>An electronic product with its reference rules; data/products.json holds them.</summary>
    [XmlType(Namespace = Ns.Rendalia)]
    public class ProductExtended
    {
        public int ProductId { get; set; }
        public string ProductName { get; set; }
        public int CategoryId { get; set; }
        public int CarrierId { get; set; }
        public decimal Amount { get; set; }
        public bool FixAmount { get; set; }
        public double ExtraChargeEndClient { get; set; }
        public bool Include_Tax { get; set; }
        public bool IsRePrintable { get; set; }
        public bool TotalPaymentVisible { get; set; }
        public string Reference1 { get; set; }
        public int LenghtRef1 { get; set; }
        public string RegexRef1 { get; set; }
        public bool ValidateRef1 { get; set; }
        public char ValidateCharRef1 { get; set; }
        public string Reference2 { get; set; }
        public int LenghtRef2 { get; set; }
        public string RegexRef2 { get; set; }
        public bool ValidateRef2 { get; set; }
        public char ValidateCharRef2 { get; set; }
        public string Reference3 { get; set; }
        public int LenghtRef3 { get; set; }
        public string RegexRef3 { get; set; }
        public bool ValidateRef3 { get; set; }
        public char ValidateCharRef3 { get; set; }
        public string ExtraInfoLabel1 { get; set; }
        public string ExtraInfoContent1 { get; set; }
        public string ExtraInfoLabel2 { get; set; }
        public string ExtraInfoContent2 { get; set; }
        public string ExtraInfoLabel3 { get; set; }
        public string ExtraInfoContent3 { get; set; }
        public string ExtraInfoLabel4 { get; set; }
        public string ExtraInfoContent4 { get; set; }
        public string ExtraInfoLabel5 { get; set; }
        public string ExtraInfoContent5 { get; set; }
        public string ProductInfo { get; set; }
        /// <summary>In the data file a path under images/; answered as a URL on the address the request came to.</summary>
        public string ProductImageUrl { get; set; }
        public DateTime LastUpdatedDate { get; set; }

        /// <summary>
        /// Gives a shallow copy with only the image URL changed, so the product loaded from the
        /// data file keeps its path under images/ for later requests.
        /// </summary>
        public ProductExtended WithImageUrl(string url)
        {
            var copy = (ProductExtended)MemberwiseClone();
            copy.ProductImageUrl = url;
            return copy;
        }
    }

    [XmlType(Namespace = Ns.Rendalia)]
    public class ProductCategories
    {
        public int ProductCategoryId { get; set; }
        public string ProductCategoryName { get; set; }
        /// <summary>In the data file a path under images/; answered as a URL.</summary>
        public string ImageUrl { get; set; }
        public DateTime LastUpdateDate { get; set; }
    }

    [XmlType(Namespace = Ns.Rendalia)]
    public class AccountBalance
    {
        public string ProviderName { get; set; }
        public double Balance { get; set; }
        public int CarrierId { get; set; }
    }

    [XmlType(Namespace = Ns.Rendalia)]
    public class PayNotificationResult
    {
        public string ResponseCode { get; set; }
        public string ResponseMessage { get; set; }
    }

    [XmlType(Namespace = Ns.Rendalia)]
    public class PaymentsInfo
    {
        public string Bank { get; set; }
        public string DocumentNumber { get; set; }
        public DateTime DocumentDate { get; set; }
        public decimal Amount { get; set; }
        public string OriginAccountNumber { get; set; }
        public string PaymentMethod { get; set; }
        public string CarrierName { get; set; }
        public string Status { get; set; }
        /// <summary>Whose report it is; not sent.</summary>
        [XmlIgnore] public int ClientId { get; set; }
    }

    /// <summary>A carrier (provider); data/carriers.json adds its starting balance and whether it sends SMS.</summary>
    [XmlType(Namespace = Ns.Rendalia)]
    public class Carrier
    {
        public int CarrierId { get; set; }
        public string CarrierName { get; set; }
        /// <summary>
        /// XmlIgnore leaves these two out of the SOAP body, so they are filled only from
        /// data/carriers.json and callers never receive them.
        /// </summary>
        [XmlIgnore] public double StartingBalance { get; set; }
        [XmlIgnore] public bool Sms { get; set; }
    }

    [XmlType(Namespace = Ns.Rendalia)]
    public class Suscriberinfo
    {
        public string PhoneNumber { get; set; }
        public string CarrierName { get; set; }
    }

    [XmlType(Namespace = Ns.Rendalia)]
    public class SMS_SendResponse
    {
        public string ResponseCode { get; set; }
        public string ResponseMessage { get; set; }
    }

    /// <summary>A screen saver; data/screensavers.json adds its image file.</summary>
    [XmlType(Namespace = Ns.PosManager)]
    public class InfoScreenSaver
    {
        public int ScreenSaverId { get; set; }
        public DateTime ScreenSaverStartDate { get; set; }
        public DateTime ScreenSaverEndDate { get; set; }
        public int ScreenSaverDuration { get; set; }
        public bool Enabled { get; set; }
        [XmlIgnore] public string Image { get; set; }
    }

    /// <summary>A banner; data/banners.json adds its image file.</summary>
    [XmlType(Namespace = Ns.PosManager)]
    public class InfoBanner
    {
        public int BannerId { get; set; }
        public DateTime BannerStartDate { get; set; }
        public DateTime BannerEndDate { get; set; }
        public int BannerDuration { get; set; }
        public bool Enabled { get; set; }
        [XmlIgnore] public string Image { get; set; }
    }
}
