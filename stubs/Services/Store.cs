// Stand-in for the remote services of the point of sale (see README.md, "Stand-ins"): its state. What it starts from
// are the plain files in data/ (account and credentials, carriers with their starting balances, categories,
// electronic products with their reference rules, screen savers, banners, notifications) and images/; what it records
// at run time (balances, transactions, payment reports, SMS subscribers) is kept in memory, and in <state>/state.json
// when a state folder is given on the command line.
using System.Text.Json;

namespace Services
{
    public class Account
    {
        public int ClientId { get; set; }
        public int StoreId { get; set; }
        public int PosId { get; set; }
        public string ClerkCode { get; set; }
        public string ClerkName { get; set; }
        public string ClerkLastName { get; set; }
        public string[] Banks { get; set; }
        public string[] PaymentMethods { get; set; }
    }

    public class Notification
    {
        public int NotId { get; set; }
        public DateTime NotStartDate { get; set; }
        public DateTime NotEndDate { get; set; }
        public string NotTitle { get; set; }
        public string NotMessage { get; set; }
        public string NotUrl { get; set; }
        public int NotificationTypeId { get; set; }
        public byte[] NotImage { get; set; }
    }

    /// <summary>What the service records while it runs.</summary>
    public class RunState
    {
        public Dictionary<int, double> Balances { get; set; } = new Dictionary<int, double>();
        public List<TransactionsSales> Transactions { get; set; } = new List<TransactionsSales>();
        public List<PaymentsInfo> Payments { get; set; } = new List<PaymentsInfo>();
        public List<Suscriberinfo> Subscribers { get; set; } = new List<Suscriberinfo>();
    }

    public class Store
    {
        static readonly JsonSerializerOptions Json = new JsonSerializerOptions { WriteIndented = true };

        public string ImagesDir { get; }
        public Account Account { get; }
        public List<Carrier> Carriers { get; }
        public List<ProductCategories> Categories { get; }
        public List<ProductExtended> Products { get; }
        public List<InfoScreenSaver> ScreenSavers { get; }
        public List<InfoBanner> Banners { get; }
        public List<Notification> Notifications { get; }
        public RunState State { get; }
        readonly string _stateFile;

        public Store(string baseDir, string stateDir)
        {
            string data = Path.Combine(baseDir, "data");
            ImagesDir = Path.Combine(baseDir, "images");
            Account = Read<Account>(data, "account.json");
            Carriers = Read<List<Carrier>>(data, "carriers.json");
            Categories = Read<List<ProductCategories>>(data, "categories.json");
            Products = Read<List<ProductExtended>>(data, "products.json");
            ScreenSavers = Read<List<InfoScreenSaver>>(data, "screensavers.json");
            Banners = Read<List<InfoBanner>>(data, "banners.json");
            Notifications = Read<List<Notification>>(data, "notifications.json");

            if (stateDir != null)
            {
                Directory.CreateDirectory(stateDir);
                _stateFile = Path.Combine(stateDir, "state.json");
            }
            State = _stateFile != null && File.Exists(_stateFile)
                ? JsonSerializer.Deserialize<RunState>(File.ReadAllText(_stateFile), Json)
                : new RunState();
            foreach (Carrier carrier in Carriers)
            {
                State.Balances.TryAdd(carrier.CarrierId, carrier.StartingBalance);
            }
        }

        static T Read<T>(string dir, string name)
        {
            return JsonSerializer.Deserialize<T>(File.ReadAllText(Path.Combine(dir, name)), Json);
        }

        /// <summary>Call inside lock (this) after a change.</summary>
        public void Save()
        {
            if (_stateFile != null)
            {
                File.WriteAllText(_stateFile, JsonSerializer.Serialize(State, Json));
            }
        }

        public bool IsClient(int clientId) => clientId == Account.ClientId;

        public bool IsKnown(int clientId, int storeId, int posId, string clerkCode) =>
            clientId == Account.ClientId && storeId == Account.StoreId && posId == Account.PosId && clerkCode == Account.ClerkCode;

        /// <summary>For the operations that send no POS id.</summary>
        public bool IsKnown(string clientId, string storeId, string clerkCode) =>
            clientId == Account.ClientId.ToString() && storeId == Account.StoreId.ToString() && clerkCode == Account.ClerkCode;

        public string ImagePath(string relative)
        {
            string full = Path.GetFullPath(Path.Combine(ImagesDir, relative ?? string.Empty));
            return full.StartsWith(Path.GetFullPath(ImagesDir) + Path.DirectorySeparatorChar) && File.Exists(full) ? full : null;
        }
    }
}
