/*
 * Runs the main point-of-sale window. Here a clerk builds sales on tabbed tickets, finds products
 * by barcode, autocomplete or a search dialog, charges them through a payment dialog and at the
 * end closes the turn. Each ticket page keeps its own subtotal, taxes, discount and total, and
 * after every change those figures are copied into the summary text boxes. Timers run the idle
 * screensaver, an electronic-product carousel, a rotating banner and notification polling.
 * Background workers sync the catalog and download promotional images into local folders and the
 * local database. Clerk permissions loaded at start-up decide which menus, buttons and function
 * keys are available.
 */
using Ionic.Zip;
using Newtonsoft.Json;
using POS_NG_2.DBManage;
using POS_NG_2.GenericClass;
using POS_NG_2.Tools;
using POS_NG_2.WS_Rendalia;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Export;
using log4net;
using System.Diagnostics;

namespace POS_NG_2.PosForms
{

    /// <summary>
    /// Main POS windows class.
    /// </summary>
    public partial class PosMain : ShapedForm
    {
        private PrintDialog printDialog;
        /// <summary>
        /// Holds the close report text that ToPrint builds. printDocumentTicket_PrintPage draws
        /// this field, so ToPrint must fill it before printDocumentTicket.Print is called.
        /// </summary>
        private string _closeReportText;

        /// <summary>
        /// Search text for the client box, built key by key in acbClients_KeyPress and reset when a
        /// term ends or a new sale starts.
        /// </summary>
        private string acbClients_filter = string.Empty;
        /// <summary>
        /// Holds the whole text of the product box, copied on every key press. Enter reads it
        /// either as a plain barcode or as "quantity*code".
        /// </summary>
        private string carCode_filter = string.Empty;
        /// <summary>
        /// Search text for the product box. acbProducts_KeyPress appends letters, digits and spaces
        /// to it, trims it on backspace and clears it when a term ends.
        /// </summary>
        private string acbProducts_filter = string.Empty;
        /// <summary>
        /// These two binding lists are cleared and refilled in place on every key press, then
        /// assigned as the autocomplete sources of the product and client boxes.
        /// </summary>
        private BindingList<ProductsSmall> _lstProducts = new BindingList<ProductsSmall>();
        private BindingList<Clients> _lstClients = new BindingList<Clients>();
        /// <summary>
        /// Keys are the notification item names ("RadMenuItem_&lt;id&gt;"). redirect_click replaces
        /// the whole table before rebuilding the menus, so Add never meets an old key.
        /// </summary>
        private Hashtable url2Browse = new Hashtable(); //Map Menu Item to URL
        internal Hashtable ticketsTemporary = new Hashtable();
        private int _posId;
        private bool _logged;
        private Thread tcpThread;
        private TcpClient PosClient;
        private NetworkStream NetStream;
        private SslStream SSL;
        private BinaryReader BR;
        private BinaryWriter BW;
        private readonly dbControl _objDbControl;
        private static ILog _log;
        private Turn _loginTurn;
        private readonly string _sCurrentDirectory;
        /// <summary>
        /// True while AddProductToTicket has the gbSS overlay up for a product. While it is set,
        /// clicks, keys and mouse moves on the overlay do not dismiss it.
        /// </summary>
        private bool AddProduct;
        /// <summary>
        /// Number for the next ticket tab. It is post-incremented on every new page, so names only
        /// rise: after "Ticket 3" is charged, its replacement is "Ticket 4".
        /// </summary>
        private int iCountTickets = 1;
        /// <summary>
        /// Counts idle ticks. timerShowPublicity adds one per tick while the screensaver is off.
        /// Any click, mouse move, key, notification click or added product sets it back to 0.
        /// </summary>
        private int SecondToBlock = 0;
        /// <summary>
        /// True while the gbSS overlay is showing images. timerShowPublicity only rotates
        /// screensaver images while this is set.
        /// </summary>
        private bool RunCarousel = false;
        /// <summary>
        /// Ticks the current screensaver image has been shown. timerShowPublicity multiplies it by
        /// 5 and compares the result with the image's duration.
        /// </summary>
        private int tiempoScreenSaverActivo = 1;
        private string _PathSystemImages;
        private string _PathSystemImagesPublicity;
        private string _PathSystemImagesElectProd;
        private string[] _imageCarouselElectProd;
        private string _pathImagesCategories;
        private string _pathImagesProducts;
        private string _PathSystemImagesBanner;
        /// <summary>
        /// Current position in the carousel image arrays. AddProductToTicket reads it directly; the
        /// two carousel timers wrap it against their own array lengths.
        /// </summary>
        private int _imgIndex;
        private int _imgBannerIndex;
        /// <summary>
        /// Set by ShowCloseTurn once the turn-closing dialog returns OK, so PosMain_FormClosing
        /// does not ask for the turn to be closed again.
        /// </summary>
        private bool _closeTurn;
        private bool _newNotification = false;
        /// <summary>
        /// Static so that the static ShowImage can start it from other classes. It is only created
        /// in the constructor; an earlier call throws inside ShowImage's try and is swallowed.
        /// </summary>
        public static BackgroundWorker bgwShowImage;
        /// <summary>
        /// Holds every notification received so far. It is passed back to GetNotifications on each
        /// poll, and newly returned items are appended to it.
        /// </summary>
        private readonly List<Notification> _lstNotifications;
        private readonly CarouselManager _bannerManager;
        private ScreenSaver[] _imageCarouselPublicity;
        private WS_Pos_Mgr.PosService _posService;
        /// <summary>
        /// Set by the restore menu item. PosMain_FormClosing starts RestaurarBD.exe only when this
        /// is set and the clerk accepts the turn-closing dialog.
        /// </summary>
        private bool _callRestaurarDB = false;
        /// <summary>
        /// Counts notification-poll ticks while the "new notifications" panel is visible. The panel
        /// is hidden once the count passes 3.
        /// </summary>
        private int timerShowNewNot;

        private System.ComponentModel.IContainer components;
        private RadLabel radLabel2;
        private RadButton btnNewTicket;
        private RadLabel radLabel1;
        private RadTextBox tbIVA;
        private RadTextBox tbSubtotal;
        private RadLabel radLabel3;
        private System.Windows.Forms.Timer timerShowPublicity;
        private RadTextBox tbTotal;
        private RadPanel pImaLogo;
        private RadPanel pImaProduct;
        private RadLabel lbClerkName;
        private RadGroupBox radGroupBox2;
        private RadTitleBar radTitleBar1;
        private Telerik.WinControls.RoundRectShape roundRectShapeTitle;
        private RadMenuItem miVirtualProducts;
        private RadMenuItem miSales;
        private RadMenuItem miSalesReport;
        private RadMenuItem miCutting;
        private RadMenuItem miCuttingClerck;
        private RadMenuItem miCuttingDaily;
        private RadMenuItem miNotifications;
        private RadMenuItem miElectroProd;
        private RadMenuItem miPublicity;
        private RadMenuItem miNews;
        private RadMenuItem miPromo;
        private RadMenuItem miReportMessage;
        private RadMenuItem miClients;
        private RadMenuItem miConfiguration;
        private RadMenuItem miCloseTurn;
        private Telerik.WinControls.RadThemeManager radThemeManager1;
        private RadGroupBox gbSS;
        private RadPanel panelBanner;
        private RadPageView PageViewTicketsContainer;
        private RadPanel panelProductNoFound;
        private RadLabel radLabel6;
        private System.Windows.Forms.Timer timerShowMessage;
        private RadPanel panelEndSale;
        private RadLabel radLabel7;
        private RadMenuItem miVirtualProd;
        private RadMenuItem miInventoryReport;
        private System.Windows.Forms.Timer timerShowElectProd;
        private BackgroundWorker bgwUpdateProducts;
        private System.Windows.Forms.Timer timerShowNotifications;
        private RadMenuItem miConfigMain;
        private RadMenuItem miReportPayments;
        private RadMenuItem miElectProdReport;
        private BackgroundWorker bgwDownloadPublicity;
        private RadTextBox tbTotalDiscount;
        private RadLabel radLabel8;
        private RadPanel panelNewNotifications;
        private RadLabel radLabel9;
        private RadMenuItem miCheckBalances;
        private RadMenuItem miChargeFileProducts;
        private ImageList imageList1;
        private RadMenuItem radMBackupDb;
        private RadMenuItem radMRestoreDB;
        private RadMenuItem miInventario;
        private RadMenuItem miProductos;
        private PrintDialog printDialogTicket;
        private RadPrintDocument printDocumentTicket;
        private RadMenuItem smsMarketing;
        private RadMenuItem rmiInformacionFiscal;
        private RadMenuItem rmiSeries;
        private RadMenu radMenu1;
        private RadMenuItem rmiFacturacion;
        private RadMenuItem rmiFacturas;
        private RadMenuItem rmiHistorialTimbrado;
        private System.Windows.Forms.Timer timBuscaBanner;
        private System.Windows.Forms.Timer timBanners;
        private TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Timer timScreenSavers;
        private RadMenuItem rmiCatCFDI;
        private ImageList imageList2;
        private TableLayoutPanel tlMain;
        private Panel pnlInfoVenta;
        private RadButton btnCharge;
        private RadButton btnApplyDesc;
        private RadButton btnProductSearch;
        private RadLabel radLabel4;
        private RadLabel radLabel5;
        private RadAutoCompleteBox acbClients;
        private RadAutoCompleteBox acbProducts;
        private Panel pnlDetalleVenta;
        private Panel pnlResumen;
        private TableLayoutPanel tableLayoutPanel2;
        private Panel pnlDetalle;
        private System.Windows.Forms.Timer timerGetNotifications;
        private RadLabel radLabel10;
        private RadTextBox tbIEPS;

        #region Constructor
        /// <summary>
        /// Main POS windows class constructor.
        /// </summary>
        /// <param name="objDbControl"></param>
        /// <param name="log"></param>
        /// <param name="loginTurn"></param>
        /// <param name="sCurrentDirectory"></param>
        /// <param name="posService"></param>
        public PosMain(dbControl objDbControl, ILog log, Turn loginTurn, string sCurrentDirectory, WS_Pos_Mgr.PosService posService)
        {
            //header
            _objDbControl = objDbControl;
            _log = log;
            _loginTurn = loginTurn;
            _sCurrentDirectory = sCurrentDirectory;
            _imgIndex = 0;
            // Every image folder sits under the working directory passed in, for example
            // "<dir>\Images\Banner". Missing folders are created a few lines further down.
            _PathSystemImages = Path.Combine(_sCurrentDirectory, "Images");
            _PathSystemImagesPublicity = Path.Combine(_sCurrentDirectory, "Images", "Publicity");
            _PathSystemImagesElectProd = Path.Combine(_sCurrentDirectory, "Images", "ElectProducts");
            try
            {
                // This runs before the folders are created below. On a first run the folder is
                // absent, GetFiles throws, and the array stays null until DownLoadPublicityFiles
                // fills it.
                _imageCarouselElectProd = Directory.GetFiles(_PathSystemImagesElectProd);
            }
            catch (Exception)
            {
            }
            _pathImagesCategories = Path.Combine(_sCurrentDirectory, "Images", "Categories");
            _pathImagesProducts = Path.Combine(_sCurrentDirectory, "Images", "Products");
            _PathSystemImagesBanner = Path.Combine(_sCurrentDirectory, "Images", "Banner");
            _posService = posService;
            // Picks the banner to show in timBuscaBanner_Tick. Its image list is replaced each
            // time UpdateBanners returns one.
            _bannerManager = new CarouselManager();
            _imgBannerIndex = 0;
            // Loads the screensavers already stored locally, so the idle carousel can start before
            // any download finishes.
            _imageCarouselPublicity = objDbControl.Db.GetActiveScreenSavers();
            // Failures to create folders are swallowed here. Later reads and writes into a missing
            // folder then fail inside their own try blocks.
            try
            {
                if (!Directory.Exists(_PathSystemImages))
                {
                    Directory.CreateDirectory(_PathSystemImages);
                }
                if (!Directory.Exists(_PathSystemImagesPublicity))
                {
                    Directory.CreateDirectory(_PathSystemImagesPublicity);
                }
                if (!Directory.Exists(_PathSystemImagesElectProd))
                {
                    Directory.CreateDirectory(_PathSystemImagesElectProd);
                }
                if (!Directory.Exists(_pathImagesCategories))
                {
                    Directory.CreateDirectory(_pathImagesCategories);
                }
                if (!Directory.Exists(_pathImagesProducts))
                {
                    Directory.CreateDirectory(_pathImagesProducts);
                }
                if (!Directory.Exists(_PathSystemImagesBanner))
                {
                    Directory.CreateDirectory(_PathSystemImagesBanner);
                }
            }
            catch (Exception e)
            {
                string msj = e.Message;
            }
            // Creates the designer controls. Nothing above this line touches a control, and the
            // lines below depend on them.
            InitializeComponent();

            // Starts the banner cycle: timBuscaBanner_Tick loads and shows a banner, then hands
            // control to timBanners.
            timBuscaBanner.Enabled = true;

            //init global vars
            _posId = _objDbControl.ComercioId;

            //update user
            lbClerkName.Text = _loginTurn.ClerkTurn.ClerkName;
            //update publicity UI control
            gbSS.Visible = false;
            // The catalog sync and the promotional download run on worker threads, so the window
            // opens without waiting for the web services.
            bgwUpdateProducts.RunWorkerAsync();
            bgwDownloadPublicity.RunWorkerAsync();
            try
            {
                // Lets timerGetNotifications_Tick begin polling the notification server.
                _logged = true;
            }
            catch (Exception)
            {

            }
            // Needs both _loginTurn and the designer controls, so it has to run after
            // InitializeComponent.
            ApplyPermissions();
            // ShowImage runs this worker. Its DoWork handler marshals straight back to the UI
            // thread to update the product image.
            bgwShowImage = new BackgroundWorker();
            bgwShowImage.DoWork += bgwShowImage_DoWork;
            _lstNotifications = new List<Notification>();
        }

        /// <summary>
        /// Reloads the clerk's permissions from the database and shows or hides each control they
        /// gate. ShowFormConfiguration calls this again after the configuration form closes.
        /// PosMain_KeyUp checks the same numbers for its function keys; for example, permission 1
        /// both shows the discount button and lets F6 call ApplyDiscount.
        /// </summary>
        private void ApplyPermissions()
        {
            _objDbControl.Db.GetClerkPermissions(this._loginTurn.ClerkTurn);
            bool permConfig = false;
            //descuentos
            if (this._loginTurn.ClerkTurn.HavePermission(1))
            {
                btnApplyDesc.Visible = true;
            }
            else
            {
                btnApplyDesc.Visible = false;
            }
            //menu conf general
            if (this._loginTurn.ClerkTurn.HavePermission(2))
            {
                // The general configuration and payments-report entries are added to or removed
                // from the menu rather than hidden. permConfig records whether at least one of
                // them stayed.
                miConfiguration.Items.Add(this.miConfigMain);
                permConfig = true;
            }
            else
            {
                miConfiguration.Items.Remove(this.miConfigMain);
            }
            //virtual products
            if (this._loginTurn.ClerkTurn.HavePermission(3))
            {
                miVirtualProducts.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            }
            else
            {
                miVirtualProducts.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            }
            //Notification
            if (this._loginTurn.ClerkTurn.HavePermission(4))
            {
                miNotifications.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            }
            else
            {
                miNotifications.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            }
            //clients
            if (this._loginTurn.ClerkTurn.HavePermission(5))
            {
                miClients.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            }
            else
            {
                miClients.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            }
            //corte general
            if (this._loginTurn.ClerkTurn.HavePermission(6))
            {
                miCuttingDaily.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            }
            else
            {
                miCuttingDaily.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            }
            //report payments
            if (this._loginTurn.ClerkTurn.HavePermission(7))
            {
                miConfiguration.Items.Add(this.miReportPayments);
                permConfig = true;
            }
            else
            {
                miConfiguration.Items.Remove(this.miReportPayments);
            }
            // If neither entry stayed, the parent Configuration menu is hidden. A clerk with
            // permission 7 but not 2 still sees the menu, holding only the payments report.
            if (!permConfig)
                miConfiguration.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
        }

        /// <summary>
        /// Certificate callback that accepts a server certificate only when SSL reports no policy
        /// error at all. A name mismatch, an unavailable certificate or a chain error makes it
        /// return false.
        /// </summary>
        public static bool ValidateCert(object sender, X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
        }
        #endregion

        private void PosMain_Load(object sender, EventArgs e)
        {
            // The SMS marketing entry appears only when at least one product is stored in category
            // 5. bgwUpdateProducts_DoWork repeats this check after syncing the catalog.
            if (_objDbControl.Db.ResultProductsByCategory("5"))
            {
                smsMarketing.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            }

            // Creates the first ticket page, "Ticket 1". iCountTickets then becomes 2, so the next
            // page NewTicket or a charge creates is "Ticket 2".
            RadPageViewInherited page = new RadPageViewInherited("Ticket " + iCountTickets++, _objDbControl.Tax);
            this.PageViewTicketsContainer.Pages.Add(page);

            //adding autocomplete values mapping
            acbProducts.AutoCompleteValueMember = "ProductId";
            // A token picked from the suggestion list carries ProductId as its Value, which the
            // Enter handler reads. Typed tokens have no Value.
            acbProducts.AutoCompleteDisplayMember = "ProductName";

            // A picked client token likewise carries ClientId. ApplyCharge refuses to charge
            // without such a Value.
            acbClients.AutoCompleteValueMember = "ClientId";
            acbClients.AutoCompleteDisplayMember = "ClientName";

            Image imgFondo = null;
            try
            {
                // Only a non-empty logo path is tried. A missing or unreadable file is swallowed
                // and the designer background stays.
                if (!string.IsNullOrEmpty(_objDbControl.ClientLogo))
                {
                    imgFondo = Image.FromFile(_objDbControl.ClientLogo);
                    this.pImaLogo.BackgroundImage = imgFondo;
                }
            }
            catch (Exception)
            {

            }

            _lstClients.Clear();
            // Loads the first client suggestions from the box text before any '*', upper-cased.
            _objDbControl.Db.GetBindingListClients(acbClients.Text.Split('*')[0].ToUpper(), this._lstClients);
            acbClients.AutoCompleteDataSource = this._lstClients;
            // Until a product is added or selected, the product picture shows the not-found image.
            this.pImaProduct.BackgroundImage = Properties.Resources.img_not_found;

            acbProducts.Focus();
        }

        /// <summary>
        /// Rebuilds the four notification menus from what the database returns for the list of
        /// already known notifications. Each returned item is recorded in _lstNotifications and its
        /// menu entry is mapped to a URL for redirect_click. Notifications whose type matches none
        /// of the four menus are recorded but not shown.
        /// </summary>
        private void ShowNotifications()
        {
            if (this._newNotification)
            {
                panelNewNotifications.Visible = true;
                this._newNotification = false;
            }
            Notification[] notifications = (this._objDbControl.Db.GetNotifications(this._lstNotifications)).ToArray();
            // When nothing new comes back, the menus keep their current entries. They are cleared
            // only when there is something to put back.
            if (notifications.Length == 0)
            {
                return;
            }
            this.miElectroProd.Items.Clear();
            this.miPublicity.Items.Clear();
            this.miNews.Items.Clear();
            this.miPromo.Items.Clear();
            foreach (Notification notif in notifications)
            {
                this._lstNotifications.Add(notif);
                try
                {
                    RadMenuItemBase parentMenu;
                    switch (notif.NotType)
                    {
                        case NotificationType.ProdElectMsg:
                            parentMenu = this.miElectroProd;
                            break;
                        case NotificationType.PublicityMsg:
                            parentMenu = this.miPublicity;
                            break;
                        case NotificationType.NewsMsg:
                            parentMenu = this.miNews;
                            break;
                        case NotificationType.PromoMsg:
                            parentMenu = this.miPromo;
                            break;
                        default:
                            parentMenu = null;
                            break;
                    }
                    if (parentMenu != null)
                    {
                        // Each line of the message becomes its own paragraph, so "Sale\nToday"
                        // becomes "<html><p>Sale</p><p>Today</p></html>". The menu item renders
                        // this as formatted text.
                        string message = "<html><p>" + notif.NotMessage.Replace("\n", "</p><p>") + "</p></html>";
                        RadMenuItem entry = new RadMenuItem(message);
                        // The name carries the notification id after the underscore, which
                        // redirect_click parses back out.
                        entry.Name = "RadMenuItem_" + notif.NotId;

                        // Hashtable.Add throws on a key that is already present. That exception
                        // lands in the general catch below before the separator and header are
                        // added, so a repeated id adds nothing to the menu.
                        this.url2Browse.Add(entry.Name, notif.NotUrl);

                        // If the notification carries picture bytes, they are decoded into the
                        // entry's icon.
                        if (notif.NotImage != null)
                        {
                            MemoryStream ms = new MemoryStream(notif.NotImage);
                            entry.Image = Image.FromStream(ms);
                        }
                        // Each notification gets a separator and a header with its title above its
                        // clickable entry.
                        parentMenu.Items.Add(new RadMenuSeparatorItem());
                        parentMenu.Items.Add(new RadMenuHeaderItem(notif.NotTitle));
                        entry.Click += redirect_click;
                        if (!parentMenu.Items.Contains(entry))
                            parentMenu.Items.Add(entry);
                    }
                }
                catch (ObjectDisposedException ex)
                {
                    string msj = ex.Message;
                }
                catch (Exception e)
                {
                    Debug.WriteLine("SGSclientTCP " + e.Message);
                }

            }
        }

        /// <summary>
        /// Keeps acbProducts_filter in step with the typing and refills _lstProducts with matching
        /// products; the event overload below calls it first on every key. The search is
        /// upper-cased, and whether the clerk holds permission 3 is passed to the lookup. For
        /// example, typing "co" queries "CO". Typing "3*" queries "3" and then clears the filter
        /// because of the '*', so the text after the star starts a new search.
        /// </summary>
        private void acbProducts_KeyPress(KeyPressEventArgs e)
        {
            // Once the box holds two tokens (a quantity and a product), any further printable key
            // is swallowed. Backspace and other control keys still get through.
            if (this.acbProducts.Items.Count >= 2 && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
                return;
            }
            _lstProducts.Clear();
            // Only letters, digits and whitespace extend the filter. Punctuation, including '*',
            // leaves it as it is.
            if (char.IsLetterOrDigit(e.KeyChar) || char.IsWhiteSpace(e.KeyChar))
            {
                acbProducts_filter += e.KeyChar.ToString();
            }
            else if (e.KeyChar == 8)
            {
                //delete key
                if (string.IsNullOrEmpty(acbProducts.Text) || acbProducts.Text.Contains("*"))
                {
                    // Backspace on empty text, or on text containing '*', resets the filter.
                    // Otherwise it drops the filter's last character, and an empty filter stays
                    // empty.
                    acbProducts_filter = string.Empty;
                }
                else if (!string.IsNullOrEmpty(acbProducts_filter))
                {
                    acbProducts_filter = acbProducts_filter.Substring(0, acbProducts_filter.Length - 1);
                }
            }
            if (acbProducts_filter.Contains("*") && !string.IsNullOrEmpty(acbProducts_filter))
            {
                _objDbControl.Db.GetBindingListProducts(acbProducts_filter.Split('*')[0].ToUpper(), this._lstProducts, this._loginTurn.ClerkTurn.HavePermission(3));
            }
            else
            {
                _objDbControl.Db.GetBindingListProducts(acbProducts_filter.ToUpper(), this._lstProducts, this._loginTurn.ClerkTurn.HavePermission(3));
            }

            // Enter, '*' and newline end a search term, so the next keys start a fresh filter.
            if (e.KeyChar == '\r' || e.KeyChar == '*' || e.KeyChar == '\n')
            {
                acbProducts_filter = string.Empty;
            }
        }

        /// <summary>
        /// Handles the product box. After the suggestions are refreshed, Enter decides what the box
        /// holds by counting its tokens, then adds the product to the selected ticket. With no
        /// token, the text is a barcode. One picked token adds that product once. One typed token
        /// is a quantity, with the barcode after '*': "3*ABC1" adds three of code "ABC1". With two
        /// tokens, the first is the quantity and the second is the picked product.
        /// </summary>
        private void acbProducts_KeyPress(object sender, KeyPressEventArgs e)
        {
            acbProducts_KeyPress(e);
            this.carCode_filter = (sender as RadAutoCompleteBox).Text;

            // The source is reassigned on each key so the box offers the list that was just
            // refreshed.
            acbProducts.AutoCompleteDataSource = this._lstProducts;

            Telerik.WinControls.UI.RadTokenizedTextItemCollection lstProductsSelected = acbProducts.Items;
            Products product = null;
            ProductTaxes productTaxes = null;
            double cant = 0;

            if (e.KeyChar == '\r') //ENTER
            {
                if (lstProductsSelected.Count == 0)
                {
                    // Text of two characters or fewer is thrown away rather than looked up.
                    if (carCode_filter.Length > 2)
                    {
                        try
                        {
                            // A failure in the product or tax lookup is treated as not found.
                            product = _objDbControl.Db.GetProductDataComplete(this.carCode_filter);
                            productTaxes = new ProductTaxes();
                            productTaxes.Producto = product;
                            productTaxes.Impuestos = _objDbControl.Db.GetProductsTaxes(product.ProductId);
                        }
                        catch (Exception)
                        {
                            product = null;
                        }
                        // For an unknown code, AlertProduct lets the clerk register it,
                        // timerShowMessage is started, and the box is cleared.
                        if (product == null)
                        {
                            this.AlertProduct(this.carCode_filter);
                            this.timerShowMessage.Enabled = true;
                            this.carCode_filter = string.Empty;
                            this.acbProducts.Clear();
                            return;
                        }

                        // A bare barcode always adds one unit. This path returns before the
                        // category 5 check at the end of the method.
                        cant = 1;
                        this.AddProductToTicket(productTaxes, cant);
                        this.carCode_filter = string.Empty;
                        this.acbProducts.Clear();
                        return;
                    }
                    else
                    {
                        this.carCode_filter = string.Empty;
                        this.acbProducts.Clear();
                        return;
                    }
                }
                else if (lstProductsSelected.Count == 1)
                {
                    // A token with a Value was picked from the suggestions, so that Value is the
                    // ProductId.
                    if (lstProductsSelected[0].Value != null)
                    {
                        try
                        {
                            product = _objDbControl.Db.GetProductDataComplete(Convert.ToInt32(lstProductsSelected[0].Value));
                            productTaxes = new ProductTaxes();
                            productTaxes.Producto = product;
                            productTaxes.Impuestos = _objDbControl.Db.GetProductsTaxes(product.ProductId);
                            cant = 1;
                            this.carCode_filter = string.Empty;
                        }
                        catch (Exception)
                        {
                            this.acbProducts.Clear();
                            this.carCode_filter = string.Empty;
                            return;
                        }
                    }
                    else
                    {
                        // For a typed token, int.Parse reads its text as the quantity. Text such
                        // as "2.5", or text with nothing after a '*', throws, and the entry is
                        // reported as not found.
                        try
                        {
                            cant = int.Parse(lstProductsSelected[0].Text.ToString());
                            product = _objDbControl.Db.GetProductDataComplete(carCode_filter.Split('*')[1]);
                            productTaxes = new ProductTaxes();
                            productTaxes.Producto = product;
                            productTaxes.Impuestos = _objDbControl.Db.GetProductsTaxes(product.ProductId);
                            product.Quantity = cant;
                        }
                        catch (Exception)
                        {
                            product = null;
                        }
                        if (product == null)
                        {
                            this.AlertProduct(this.carCode_filter);
                            this.timerShowMessage.Enabled = true;
                            this.carCode_filter = string.Empty;
                            this.acbProducts.Clear();
                            return;
                        }
                        this.AddProductToTicket(productTaxes, cant);
                        this.carCode_filter = string.Empty;
                        this.acbProducts.Clear();
                        return;
                    }
                }
                else if (lstProductsSelected.Count == 2)
                {
                    if (lstProductsSelected[1].Value != null)
                    {
                        try
                        {
                            product = _objDbControl.Db.GetProductDataComplete(Convert.ToInt32(lstProductsSelected[1].Value));
                            cant = Convert.ToDouble(lstProductsSelected[0].Text.ToString());
                            productTaxes = new ProductTaxes();
                            productTaxes.Producto = product;
                            productTaxes.Impuestos = _objDbControl.Db.GetProductsTaxes(product.ProductId);
                            this.carCode_filter = string.Empty;
                        }
                        catch (Exception)
                        {
                            this.acbProducts.Clear();
                            this.carCode_filter = string.Empty;
                            return;
                        }
                    }
                    else
                    {
                        // If the second token was typed rather than picked, the box is cleared and
                        // nothing is added.
                        this.acbProducts.Clear();
                        return;
                    }
                }
                // Reached only by the picked-token cases. Products in category 5 open the SMS
                // marketing dialog instead of going onto the ticket.
                if (product != null)
                {
                    if (product.CategoryId == 5)
                    {
                        SmsMarketing wfSms = new SmsMarketing(_objDbControl);
                        wfSms.ShowDialog();
                    }
                    else
                    {
                        this.AddProductToTicket(productTaxes, cant);
                    }
                }
            }
        }

        /// <summary>
        /// Asks whether to register the unknown code. OK opens the inventory form with the code
        /// passed in; any other answer just hides the dialog.
        /// </summary>
        private void AlertProduct(string barCode)
        {
            AlertProductNotFound wfAlert = new AlertProductNotFound();
            wfAlert.ShowDialog();
            if (wfAlert.DialogResult == DialogResult.OK)
            {
                PosInventarioMain inventarios = new PosInventarioMain(_objDbControl, this._sCurrentDirectory, this._loginTurn, true, barCode);
                inventarios.ShowDialog();
            }
            else
            {
                wfAlert.Hide();
            }
        }

        /// <summary>
        /// Adds a product picked in the virtual products dialog to the selected ticket and updates
        /// its totals. While the dialogs run, the gbSS overlay fills the window and publicity
        /// rotation is paused. For electronic products, timerShowElectProd rotates their images on
        /// the overlay. The overlay and timers are put back at the end.
        /// </summary>
        private void AddProductToTicket(PosVirtualProducts wfPosVirtualProducts, double cant)
        {
            Products product = wfPosVirtualProducts.objResult;
            // Adding a product counts as activity for the idle screensaver.
            this.SecondToBlock = 0;
            RadPageViewInherited page = (RadPageViewInherited)this.PageViewTicketsContainer.SelectedPage;

            //Unvisible ProdImagen
            this.AddProduct = true;
            this.RunCarousel = true;
            this.gbSS.Visible = true; //ProdImagen
            this.gbSS.BringToFront();
            this.gbSS.Dock = DockStyle.Fill;

            //Obriendo Form ElectroProducto
            try
            {
                this.timerShowPublicity.Enabled = false;
                if (product.ElectronicProduct == true)
                {
                    //Comprobando imagenes para carousel electronicos
                    if (this._imageCarouselElectProd.Length > 0)
                    {
                        this.gbSS.BackgroundImage = Image.FromFile(this._imageCarouselElectProd[this._imgIndex]);
                    }
                    else
                    {
                        this.gbSS.BackgroundImage = Properties.Resources.img_not_found;
                    }
                    this.timerShowElectProd.Enabled = true;
                }
            }
            catch (Exception)
            {
            }

            if (product.ElectronicProduct == true)
            {
                // Electronic products are confirmed one unit at a time, each through its own
                // PosElectProd_1 dialog. A confirmed unit goes onto the ticket with quantity 1.
                for (int i = 0; i < cant; i++)
                {
                    var wfElectProd = new PosElectProd_1(_objDbControl, this._pathImagesProducts);

                    wfElectProd.Product = product;
                    wfElectProd.ShowDialog(this);

                    if (wfElectProd.DialogResult == DialogResult.OK)
                    {
                        product.Quantity = 1;
                        page.AddItemToList(product, 0);
                        this.btnApplyDesc.Enabled = !page.SelectProduct.IsElectronic;
                    }
                    else
                    {
                        product.Quantity = 0;
                        // Mono's ShowDialog keeps the result of the previous showing (OK, the pick); .NET's
                        // starts at None, so that closing the list without a pick answers Cancel.
                        wfPosVirtualProducts.DialogResult = DialogResult.None;
                        wfPosVirtualProducts.ShowDialog();
                        if (wfPosVirtualProducts.DialogResult == DialogResult.OK)
                            AddProductToTicket(wfPosVirtualProducts, 1);
                        else
                            ShowVirtualProducts();
                    }
                }
            }
            else
            {
                // Any other product goes onto the ticket as one line carrying the whole quantity.
                product.Quantity = cant;
                page.AddItemToList(product, 0);
            }
            // Prices, taxes and the product picture are updated only when the product's quantity
            // is positive.
            if (product.Quantity > 0)
            {
                this.btnApplyDesc.Enabled = !page.SelectProduct.IsElectronic;
                try
                {
                    try
                    {
                        string pathImage = string.Empty;
                        if (!product.ElectronicProduct)
                        {
                            // A normal product's image is named after its ProductId and an
                            // electronic one's is "pe" plus its VirtualProductsId, for example
                            // "42.png" or "pe42.png" in the products folder.
                            pathImage = Path.Combine(this._pathImagesProducts, product.ProductId + ".png");
                        }
                        else
                        {
                            pathImage = Path.Combine(this._pathImagesProducts, "pe" + product.VirtualProductsId + ".png");
                        }

                        if (System.IO.File.Exists(pathImage))
                        {
                            this.pImaProduct.BackgroundImage = Image.FromFile(pathImage);
                        }
                        else
                        {
                            this.pImaProduct.BackgroundImage = Properties.Resources.img_not_found;
                        }
                    }
                    catch (Exception ex)
                    {
                        string msj = ex.Message;
                    }

                    // A price that includes tax is split back out: subtotal = price × quantity ÷
                    // (1 + Tax). With price 116, quantity 1 and Tax 0.16, the subtotal is 100, IVA
                    // is 16 and the total is 116.
                    if (product.IncludeTax)
                    {
                        double subtotal = (product.SalePrice * cant) / (1 + this._objDbControl.Tax);

                        page.Subtotal += subtotal;
                        page.IVA += ((product.SalePrice * cant)) - subtotal;
                        page.Total += (product.SalePrice * cant);
                    }
                    else
                    {
                        // A price without included tax goes into subtotal and total as it is and
                        // adds nothing to IVA.
                        page.Subtotal += (product.SalePrice * cant);
                        page.Total += (product.SalePrice * cant);
                    }
                }
                catch (Exception)
                {
                }
            }

            //Visible ProdImagen
            this.AddProduct = false;
            // Takes the overlay down and restores the screensaver state, so the next idle period
            // starts normally.
            this.RunCarousel = false;
            this.gbSS.Visible = false; //ProdImagen
            this.gbSS.SendToBack();
            this.gbSS.Dock = DockStyle.None;


            //Cerrando Form ElectroProducto
            this.timerShowElectProd.Enabled = false;
            this.timerShowPublicity.Enabled = true;

            // The "{0:f}" format shows two decimals in the current culture, so 116 is shown as
            // "$116.00".
            this.tbSubtotal.Text = string.Format("${0:f}", page.Subtotal);
            this.tbTotalDiscount.Text = string.Format("${0:f}", page.Discount);
            this.tbIVA.Text = string.Format("${0:f}", page.IVA);
            this.tbTotal.Text = string.Format("${0:f}", page.Total);

            this.acbProducts.Clear();
            this.acbProducts.Focus();
        }

        /// <summary>
        /// The ProductTaxes variant, used by barcode entry, autocomplete and product search.
        /// Overlay and carousel handling match the overload above. Invoiceable products, however,
        /// take their tax amounts from their own tax lines instead of the global rate. Electronic
        /// units are still confirmed one by one.
        /// </summary>
        private void AddProductToTicket(ProductTaxes Product, double cant)
        {
            this.SecondToBlock = 0;
            RadPageViewInherited page = (RadPageViewInherited)this.PageViewTicketsContainer.SelectedPage;

            //Setting AddProduct to True
            this.AddProduct = true;
            this.RunCarousel = true;
            this.gbSS.Visible = true;
            this.gbSS.BringToFront();
            this.gbSS.Dock = DockStyle.Fill;

            //Aperture ElectroProduct Form
            try
            {
                this.timerShowPublicity.Enabled = false;
                if (Product.Producto.ElectronicProduct == true)
                {
                    //Aperture images to carousel
                    if (this._imageCarouselElectProd.Length > 0)
                    {
                        this.gbSS.BackgroundImage = Image.FromFile(this._imageCarouselElectProd[this._imgIndex]);
                    }
                    else
                    {
                        this.gbSS.BackgroundImage = Properties.Resources.img_not_found;
                    }
                    this.timerShowElectProd.Enabled = true;
                }
            }
            catch (Exception)
            {
            }

            if (Product.Producto.ElectronicProduct == true)
            {
                // Counts the units confirmed across the dialogs.
                double aceptados = 0;
                for (int i = 0; i < cant; i++)
                {
                    PosElectProd_1 wfElectProd = new PosElectProd_1(this._objDbControl, this._pathImagesProducts);
                    wfElectProd.Product = Product.Producto;
                    wfElectProd.ShowDialog(this);

                    if (wfElectProd.DialogResult == DialogResult.OK)
                    {
                        Product.Producto.Quantity = 1;
                        page.AddItemToList(Product, 0);
                        this.btnApplyDesc.Enabled = !page.SelectProduct.IsElectronic;
                        aceptados++;
                    }
                    else
                    {
                        Product.Producto.Quantity = 0;
                    }
                }
                // The totals below count the units accepted, whichever dialog came last.
                cant = aceptados;
                Product.Producto.Quantity = aceptados;
            }
            else
            {
                // A non-electronic product goes onto the ticket as one line with the full
                // quantity.
                Product.Producto.Quantity = cant;
                page.AddItemToList(Product, 0);
            }
            if (Product.Producto.Quantity > 0)
            {
                this.btnApplyDesc.Enabled = !page.SelectProduct.IsElectronic;
                try
                {
                    try
                    {
                        string pathImage = string.Empty;
                        if (!Product.Producto.ElectronicProduct)
                        {
                            pathImage = Path.Combine(this._pathImagesProducts, Product.Producto.ProductId + ".png");
                        }
                        else
                        {
                            pathImage = Path.Combine(this._pathImagesProducts, "pe" + Product.Producto.VirtualProductsId + ".png");
                        }

                        if (System.IO.File.Exists(pathImage))
                        {
                            this.pImaProduct.BackgroundImage = Image.FromFile(pathImage);
                        }
                        else
                        {
                            this.pImaProduct.BackgroundImage = Properties.Resources.img_not_found;
                        }
                    }
                    catch (Exception ex)
                    {
                        string msj = ex.Message;
                    }

                    // For an invoiceable product, the subtotal is unit value × quantity. IVA and
                    // IEPS add the per-unit amounts of its transferred ('T') tax lines with
                    // ClaveSAT "002" and "003", and the total adds net price × quantity. Example:
                    // unit value 100, one "002" line of 16 and quantity 2 give subtotal 200 and
                    // IVA 32.
                    if (Product.Producto.IsInvoiceable)
                    {
                        double subtotal = Product.Producto.ValorUnitario * cant;

                        page.Subtotal += subtotal;
                        page.IVA += Product.Impuestos.Where(imp => imp.Tipo == 'T' && imp.Impuesto.Impuesto.ClaveSAT == "002").Sum(imp => imp.Importe) * cant;
                        page.IEPS += Product.Impuestos.Where(imp => imp.Tipo == 'T' && imp.Impuesto.Impuesto.ClaveSAT == "003").Sum(imp => imp.Importe) * cant;
                        page.Total += Product.Producto.PrecioNeto.Value * cant;
                    }
                    else
                    {
                        // A non-invoiceable product adds sale price × quantity to subtotal and
                        // total, with no tax split.
                        page.Subtotal += (Product.Producto.SalePrice * cant);
                        page.Total += (Product.Producto.SalePrice * cant);
                    }
                }
                catch (Exception)
                {
                }
            }

            AddProduct = false;
            RunCarousel = false;
            this.gbSS.Visible = false;
            this.gbSS.SendToBack();
            this.gbSS.Dock = DockStyle.None;


            //Closing ElectroProduct Form
            this.timerShowElectProd.Enabled = false;
            this.timerShowPublicity.Enabled = true;

            // InvoiceTools.FormatoPrecio formats each figure to two decimals for the summary
            // boxes.
            this.tbSubtotal.Text = InvoiceTools.FormatoPrecio(page.Subtotal, 2);
            this.tbTotalDiscount.Text = InvoiceTools.FormatoPrecio(page.Discount, 2);
            this.tbIVA.Text = InvoiceTools.FormatoPrecio(page.IVA, 2);
            this.tbIEPS.Text = InvoiceTools.FormatoPrecio(page.IEPS, 2);
            this.tbTotal.Text = InvoiceTools.FormatoPrecio(page.Total, 2);

            this.acbProducts.Clear();
            this.acbProducts.Focus();
        }

        private void PosMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            //** Mostrar reporte de cierre y generar archivo csv ***
            GenerateCloseReport();

            // If the turn is still open, the clerk must go through the turn-closing dialog.
            // Cancelling it sets e.Cancel, so the window stays open and the sale can continue.
            if (!this._closeTurn)
            {
                MessageBox.Show("     La aplicación esta por cerrarse, favor de cerrar el turno.     ", "Cierre de Turno", MessageBoxButtons.OK, MessageBoxIcon.Information);
                //** Muestro el formulario de Cierre de turno **
                PosClosingTurn wfClosingTurn = new PosClosingTurn(_objDbControl, _loginTurn);
                if (wfClosingTurn.ShowDialog() == DialogResult.Cancel)
                {
                    //***Cancelo y regreso a la POS
                    e.Cancel = true;
                }
                else
                {
                    // The database restore tool is started only when radMRestoreDB_Click asked for
                    // it and the turn-closing dialog was accepted.
                    if (this._callRestaurarDB)
                    {
                        // The using block disposes only the Process object; the program it started
                        // keeps running.
                        using (Process restBD = new Process())
                        {
                            restBD.StartInfo.FileName = "RestaurarBD.exe";
                            restBD.Start();
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Opens the URL mapped to the clicked notification, marks that notification as checked in
        /// the database and rebuilds the menus. Any failure is swallowed, and focus returns to the
        /// product box.
        /// </summary>
        private void redirect_click(object sender, EventArgs e)
        {
            this.SecondToBlock = 0;
            try
            {
                RadMenuItem menu = (RadMenuItem)sender;
                string itemName = menu.Name;

                // The id is read from the text after the underscore:
                // "RadMenuItem_42".Split('_')[1] gives "42".
                int notId = int.Parse(itemName.Split('_')[1]);

                // Process.Start with a URL hands it to the shell's default handler.
                System.Diagnostics.ProcessStartInfo sInfo = new System.Diagnostics.ProcessStartInfo(this.url2Browse[itemName].ToString());
                System.Diagnostics.Process.Start(sInfo);
                //mark notification as Chequed.
                _objDbControl.Db.CheckedNotification(notId);

                //refresh menu
                this.url2Browse = new Hashtable();
                this.miElectroProd.Items.Clear();
                this.miPublicity.Items.Clear();
                this.miNews.Items.Clear();
                this.miPromo.Items.Clear();
                // The URL table was replaced just above, so this rebuild can add the same item
                // names again without Hashtable.Add throwing.
                ShowNotifications();
            }
            catch (Exception)
            {
            }

            //Set focus on RadControl
            this.acbProducts.Focus();
        }

        /// <summary>
        /// A click anywhere on the form counts as activity and sends focus back to the product box.
        /// </summary>
        private void PosMain_MouseClick(object sender, MouseEventArgs e)
        {
            this.SecondToBlock = 0;

            //Set focus on RadControl
            this.acbProducts.Focus();
        }

        private void Aplication_MouseMove(object sender, MouseEventArgs e)
        {
            this.SecondToBlock = 0;
        }

        /// <summary>
        /// Dismisses the screensaver overlay and resets the idle count, so timerShowPublicity
        /// counts toward the next screensaver from zero. It also clears any half-typed product.
        /// </summary>
        private void StartTimer() //Unlock timer increment
        {
            gbSS.Visible = false;
            gbSS.Dock = DockStyle.None;
            gbSS.SendToBack();
            this.SecondToBlock = 0;
            //Set focus on RadCotrol
            this.acbProducts.Focus();
            //Setting RunCarousel to False
            this.RunCarousel = false;

            //Claning List of Products
            this.acbProducts.Clear();

            //Set focus on ProductSearch RadControl
            this.acbProducts.Focus();

        }

        private void gbSS_Click(object sender, EventArgs e)
        {
            // Input on the overlay dismisses it only when it is the screensaver, never while a
            // product is being added.
            if (this.AddProduct != true)
            {
                StartTimer();
            }
            this.acbProducts.Focus();
        }

        private void gbSS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (AddProduct != true)
            {
                StartTimer();
            }
        }

        /// <summary>
        /// Counts mouse-move events on the overlay since it was last dismissed.
        /// </summary>
        private int gbSS_moves;
        private void gbSS_MouseMove(object sender, MouseEventArgs e)
        {
            if (AddProduct != true)
            {
                // It takes more than ten moves: the counter reaches 11 after the eleventh move and
                // the twelfth dismisses the overlay. The counter is then reset and incremented, so
                // it restarts at 1.
                if (gbSS_moves > 10)
                {
                    //When MouseMove 10 times
                    gbSS_moves = 0;
                    StartTimer();
                    this.acbProducts.Focus();
                }
                //Add everytime theres a movement
                gbSS_moves++;
            }
        }


        /// <summary>
        /// Pauses the publicity timer while the modal configuration form is open. Afterwards it
        /// reloads the logo if the form returned OK and a logo path is set, and re-applies
        /// permissions so any changes take effect.
        /// </summary>
        private void ShowFormConfiguration()
        {
            this.timerShowPublicity.Enabled = false;
            Form wfConfiguration = new PosConfigMain(_objDbControl, this._sCurrentDirectory);
            wfConfiguration.ShowDialog(this);

            Image imgFondo = null;
            //Get Image from Main Config
            if (wfConfiguration.DialogResult == DialogResult.OK && !string.IsNullOrEmpty(_objDbControl.ClientLogo))
            {
                try
                {
                    imgFondo = Image.FromFile(_objDbControl.ClientLogo);

                    this.pImaLogo.BackgroundImage = imgFondo;
                }
                catch (Exception)
                {

                }
            }
            ApplyPermissions();

            this.timerShowPublicity.Enabled = true;
            //Set focus on RadControl
            this.acbProducts.Focus();
        }

        /// <summary>
        /// Worker body for ShowImage. Invoke blocks the worker until ShowSelectProductImage has
        /// finished on the UI thread.
        /// </summary>
        private void bgwShowImage_DoWork(object sender, DoWorkEventArgs e)
        {
            // The controls are read and changed on the thread that owns them.
            this.Invoke(new MethodInvoker(this.ShowSelectProductImage));
        }

        /// <summary>
        /// Lets other forms ask for the selected product's image to be refreshed. A call that
        /// arrives while the worker is still busy is dropped, not queued.
        /// </summary>
        internal static void ShowImage()
        {
            try
            {
                if (!bgwShowImage.IsBusy)
                {
                    bgwShowImage.RunWorkerAsync();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows the selected line's product image, and enables the discount button only when that
        /// line is not electronic. With no line selected, it shows the not-found image and disables
        /// discounts.
        /// </summary>
        private void ShowSelectProductImage()
        {
            RadPageViewInherited currentPage = (RadPageViewInherited)this.PageViewTicketsContainer.SelectedPage;

            if (currentPage.SelectProduct != null)
            {
                this.btnApplyDesc.Enabled = !currentPage.SelectProduct.IsElectronic;
                try
                {
                    string pathImage = string.Empty;
                    if (!currentPage.SelectProduct.IsElectronic)
                    {
                        pathImage = Path.Combine(this._pathImagesProducts, currentPage.SelectProduct.ProductId + ".png");
                    }
                    else
                    {
                        pathImage = Path.Combine(this._pathImagesProducts, "pe" + currentPage.SelectProduct.VirtualProductsId + ".png");
                    }

                    if (System.IO.File.Exists(pathImage))
                    {
                        this.pImaProduct.BackgroundImage = Image.FromFile(pathImage);
                    }
                    else
                    {
                        this.pImaProduct.BackgroundImage = Properties.Resources.img_not_found;
                    }
                }
                catch (Exception ex)
                {
                    string msj = ex.Message;
                }

            }
            else
            {
                this.pImaProduct.BackgroundImage = Properties.Resources.img_not_found;
                this.Invoke(new MethodInvoker(() =>
                {
                    this.btnApplyDesc.Enabled = false;
                }));
            }
        }

        #region Eventos_radtextbox_input

        #region Eventos_producto

        private void btnProductSearch_Click(object sender, EventArgs e)
        {
            ShowFormProductSearch();
            this.acbProducts.Focus();
        }

        /// <summary>
        /// Opens the product search dialog and, on OK, loads the full product. A single token in
        /// the product box sets the quantity, so "4" gives 4; with any other text, or no token, the
        /// quantity is 1. The product is then added the same way the Enter handler does, including
        /// the category 5 check.
        /// </summary>
        private void ShowFormProductSearch()
        {
            PosProductSearch wfPosProductSearch = new PosProductSearch(this._objDbControl, this._loginTurn.ClerkTurn.HavePermission(3));
            wfPosProductSearch.ShowDialog();

            this.timerShowPublicity.Enabled = false;

            this.SecondToBlock = 0;
            Products product = null;
            if (wfPosProductSearch.DialogResult == DialogResult.OK)
            {
                // If the dialog returns OK without a product, the method returns before the
                // publicity timer is re-enabled.
                if (wfPosProductSearch.objResult == null)
                {
                    return;
                }


                product = _objDbControl.Db.GetProductDataComplete(wfPosProductSearch.objResult.ProductId);
                if (this.acbProducts.Items.Count == 1)
                {
                    try
                    {
                        product.Quantity = Convert.ToInt32(this.acbProducts.Items[0].Text);
                    }
                    catch (Exception)
                    {
                        product.Quantity = 1;
                    }
                }
                else
                {
                    product.Quantity = 1;
                }

                if (product.CategoryId == 5)
                {
                    SmsMarketing wfSms = new SmsMarketing(_objDbControl);
                    wfSms.ShowDialog();
                }
                else
                {
                    var productTaxes = new ProductTaxes();
                    productTaxes.Producto = product;
                    productTaxes.Impuestos = _objDbControl.Db.GetProductsTaxes(product.ProductId);
                    AddProductToTicket(productTaxes, product.Quantity);
                }
            }
            else
            {
                this.acbProducts.Focus();
            }
            this.timerShowPublicity.Enabled = true;
        }
        #endregion

        #region reports_label

        /// <summary>
        /// Report dialogs pause the publicity timer while open, so the screensaver cannot start
        /// behind them.
        /// </summary>
        private void ShowFormReportPayments()
        {
            this.timerShowPublicity.Enabled = false;
            Form wfReportPayments = new PosReportPayments(_objDbControl);
            wfReportPayments.ShowDialog(this);
            this.timerShowPublicity.Enabled = true;
        }

        private void ShowFormReportElectProd()
        {
            this.timerShowPublicity.Enabled = false;
            Form wfElectProdReport = new PosElectProdSalesReport(_objDbControl);
            wfElectProdReport.ShowDialog(this);
            this.timerShowPublicity.Enabled = true;
        }

        #endregion

        #region clientes
        /// <summary>
        /// Filters the client box like the product box does, but a single token already blocks
        /// further printable keys. When the filter holds a '*', the text after the first star is
        /// searched. Enter or '*' ends the term and moves focus to the product box.
        /// </summary>
        private void acbClients_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.acbClients.Items.Count >= 1 && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
                return;
            }
            _lstClients.Clear();
            if (char.IsLetterOrDigit(e.KeyChar) || char.IsWhiteSpace(e.KeyChar))
            {
                acbClients_filter += e.KeyChar.ToString();
            }
            else if (e.KeyChar == 8)
            {
                //delete key
                if (string.IsNullOrEmpty(acbClients.Text) || acbClients.Text.Contains("*"))
                {
                    acbClients_filter = string.Empty;
                }
                else if (!string.IsNullOrEmpty(acbClients_filter))
                {
                    acbClients_filter = acbClients_filter.Substring(0, acbClients_filter.Length - 1);
                }
            }
            if (acbClients_filter.Contains("*") && !string.IsNullOrEmpty(acbClients_filter))
            {
                _objDbControl.Db.GetBindingListClients(acbClients_filter.Split('*')[1].ToUpper(), this._lstClients);
            }
            else
            {
                _objDbControl.Db.GetBindingListClients(acbClients_filter.ToUpper(), this._lstClients);
            }


            if (e.KeyChar == '\r' || e.KeyChar == '*')
            {
                acbClients_filter = string.Empty;
                this.acbProducts.Focus();
            }

            // The source is reassigned after each query so the box shows the list that was just
            // refreshed.
            acbClients.AutoCompleteDataSource = this._lstClients;
        }
        #endregion

        #endregion

        /// <summary>
        /// Keyboard shortcuts for the main actions. F2, F6, F7 and F8 check the same permission
        /// numbers as ApplyPermissions (3, 1, 5 and 2). F4, F5, F11, F12, Delete and the arrow keys
        /// work for every clerk. Every key released resets the idle count.
        /// </summary>
        private void PosMain_KeyUp(object sender, KeyEventArgs e)
        {
            this.SecondToBlock = 0;

            switch (e.KeyCode)
            {
                case Keys.F2:
                    if (this._loginTurn.ClerkTurn.HavePermission(3))
                        ShowVirtualProducts();
                    break;
                case Keys.F4:
                    NewTicket();
                    break;
                case Keys.F5:
                    GenerateCloseReport();
                    ShowCloseTurn();
                    break;
                case Keys.F6:
                    if (this._loginTurn.ClerkTurn.HavePermission(1))
                        ApplyDiscount();
                    break;
                case Keys.F7:
                    if (this._loginTurn.ClerkTurn.HavePermission(5))
                        ShowFormClients();
                    break;
                case Keys.F8:
                    if (this._loginTurn.ClerkTurn.HavePermission(2))
                        this.ShowFormConfiguration();
                    break;
                case Keys.F11:
                    this.ApplyCharge();
                    break;
                case Keys.F12:
                    ShowFormProductSearch();
                    break;
                case Keys.Delete:
                    DeleteProduct();
                    break;
                case Keys.Up:
                case Keys.Down:
                    // The arrow keys move the ticket selection and then refresh the product image
                    // for the new line.
                    RadPageViewInherited currentPage = (RadPageViewInherited)this.PageViewTicketsContainer.SelectedPage;
                    currentPage.KeyMoveSelectProduct(e.KeyCode);
                    ShowSelectProductImage();
                    break;
            }

            // Focus goes back to the product box unless the clerk is typing in the client box.
            if (!this.acbClients.Focused)
            {
                //Set focus on RadControl
                this.acbProducts.Focus();
            }
        }
        private void miClients_Click(object sender, EventArgs e)
        {
            ShowFormClients();
            this.acbProducts.Focus();
        }

        private void ShowFormClients()
        {
            var wfClients = new PosConfigClients(_objDbControl);
            this.timerShowPublicity.Enabled = false;
            wfClients.ShowDialog(this);
            this.timerShowPublicity.Enabled = true;
            this.acbProducts.Focus();
        }

        private void btnApplyDesc_Click(object sender, EventArgs e)
        {
            ApplyDiscount();
        }

        /// <summary>
        /// Discounts apply only to a selected line that is not electronic. PosApplyDesc receives
        /// that line, and on OK currentPage.ApplyDiscount recalculates before the summary boxes are
        /// refreshed.
        /// </summary>
        private void ApplyDiscount()
        {
            RadPageViewInherited currentPage = (RadPageViewInherited)this.PageViewTicketsContainer.SelectedPage;
            if (currentPage.SelectProduct != null && !currentPage.SelectProduct.IsElectronic)
            {
                this.timerShowPublicity.Enabled = false;
                PosApplyDesc wfApplyDesc = new PosApplyDesc(currentPage.SelectProduct);
                if (wfApplyDesc.ShowDialog() == DialogResult.OK)
                {
                    currentPage.ApplyDiscount();
                }
                this.tbSubtotal.Text = string.Format("${0:f}", currentPage.Subtotal);
                this.tbTotalDiscount.Text = string.Format("${0:f}", currentPage.Discount);
                this.tbIVA.Text = string.Format("${0:f}", currentPage.IVA);
                this.tbIEPS.Text = string.Format("${0:f}", currentPage.IEPS);
                this.tbTotal.Text = string.Format("${0:f}", currentPage.Total);
            }
            this.timerShowPublicity.Enabled = true;
            this.acbProducts.Focus();
        }

        /// <summary>
        /// Removes the selected line from the current ticket, then refreshes the picture and totals
        /// from the page's new figures.
        /// </summary>
        private void DeleteProduct()
        {
            RadPageViewInherited currentPage = (RadPageViewInherited)this.PageViewTicketsContainer.SelectedPage;
            currentPage.DeleteItemToList();
            ShowSelectProductImage();

            this.tbSubtotal.Text = string.Format("${0:f}", currentPage.Subtotal);
            this.tbTotalDiscount.Text = string.Format("${0:f}", currentPage.Discount);
            this.tbIVA.Text = string.Format("${0:f}", currentPage.IVA);
            this.tbIEPS.Text = string.Format("${0:f}", currentPage.IEPS);
            this.tbTotal.Text = string.Format("${0:f}", currentPage.Total);
        }

        private void btnCharge_Click(object sender, EventArgs e)
        {
            ApplyCharge();
        }

        /// <summary>
        /// Charges the current ticket; an empty ticket does nothing. A client token carrying a
        /// ClientId is required. With no token, a typed token or a failed client lookup, the clerk
        /// sees an error, the client box is cleared and the method returns. After a payment OK, the
        /// ticket is replaced by a new one, a successful transaction shows the end-sale panel, and
        /// the sold products are checked against minimum stock.
        /// </summary>
        private void ApplyCharge()
        {
            try
            {
                RadPageViewInherited currentPage = (RadPageViewInherited)this.PageViewTicketsContainer.SelectedPage;
                if (currentPage.ListProduct.Count > 0)
                {
                    this.timerShowPublicity.Enabled = false;
                    var objSale = new GenericClass.Sales(_loginTurn);
                    if (this.acbClients.Items.Count > 0)
                    {
                        if (this.acbClients.Items[0].Value != null)
                        {
                            try
                            {
                                objSale.ClientSale = _objDbControl.Db.GetClient(Convert.ToInt32(this.acbClients.Items[0].Value));
                            }
                            catch (Exception)
                            {
                                MessageBox.Show("     Cliente invalido, favor de verificarlo.     ", "Cliente Invalido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                this.acbClients.Clear();
                                this.acbClients.Focus();
                                return;
                            }
                        }
                        else
                        {
                            MessageBox.Show("     Cliente invalido, favor de verificarlo.     ", "Cliente Invalido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.acbClients.Clear();
                            this.acbClients.Focus();
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("     Favor de seleccionar un cliente.     ", "Cliente no Seleccionado", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.acbClients.Clear();
                        this.acbClients.Focus();
                        return;
                    }

                    // The sale takes the page's lines and totals as they stand. The boxes are
                    // refreshed so the clerk sees the same figures during payment.
                    objSale.ProductsSale = currentPage.ListProduct;
                    objSale.SetElectronicProducts(currentPage.ListElectronicProduct);
                    objSale.SaleSubtotal = currentPage.Subtotal;
                    objSale.SaleIVA = currentPage.IVA;
                    objSale.SaleIEPS = currentPage.IEPS;
                    objSale.SaleDesc = currentPage.Discount;
                    objSale.SaleTotal = currentPage.Total;

                    this.tbSubtotal.Text = string.Format("${0:f}", currentPage.Subtotal);
                    this.tbTotalDiscount.Text = string.Format("${0:f}", currentPage.Discount);
                    this.tbIVA.Text = string.Format("${0:f}", currentPage.IVA);
                    this.tbIEPS.Text = string.Format("${0:f}", currentPage.IEPS);
                    this.tbTotal.Text = string.Format("${0:f}", currentPage.Total);

                    PosPaymentSale wfPayment1 = new PosPaymentSale(_objDbControl, objSale);
                    if (wfPayment1.ShowDialog(this) == DialogResult.OK)
                    {
                        // This replaces the page, but currentPage still refers to the charged
                        // page, so the stock check below reads the lines that were just sold.
                        this.NewSale_ControlClear();
                        if (wfPayment1.TransactionSuccess)
                        {
                            this.panelEndSale.Visible = true;
                            // With 1000 ms ticks, timerShowMessage_Tick hides the panel a few
                            // seconds later and then sets the interval back to 500.
                            this.timerShowMessage.Enabled = true;
                            //pass to 1 second work time
                            this.timerShowMessage.Interval = 1000;
                        }

                        //Validacion de alerta minima de invetario
                        var productnAlert = _objDbControl.Db.GetListProductsInventoryReport(currentPage.ListProduct);
                        if (productnAlert.Count > 0)
                        {
                            var wfInventAlert = new PosInventoryAlert(productnAlert);
                            wfInventAlert.ShowDialog(this);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            this.timerShowPublicity.Enabled = true;
            this.acbProducts.Focus();
        }

        /// <summary>
        /// Resets both entry boxes for the next sale and puts the default public-client label in
        /// the client box. It also swaps the charged page for a fresh one and shows that page's
        /// zero totals.
        /// </summary>
        private void NewSale_ControlClear()
        {
            this.acbClients.Clear();
            this.acbClients_filter = string.Empty;
            this.acbClients.Text = "Publico en general*";

            this.acbProducts.Clear();
            this.acbProducts_filter = string.Empty;
            try
            {
                this.pImaProduct.BackgroundImage = Properties.Resources.img_not_found;
            }
            catch (Exception)
            {

            }
            RadPageViewInherited currentPage = (RadPageViewInherited)this.PageViewTicketsContainer.SelectedPage;
            // The new page is added and selected before the old one is removed, because
            // PageViewTicketsContainer_PageRemoving cancels any removal that would leave no pages.
            RadPageViewInherited newPage = new RadPageViewInherited("Ticket " + iCountTickets++, _objDbControl.Tax);
            this.PageViewTicketsContainer.Pages.Add(newPage);
            this.PageViewTicketsContainer.SelectedPage = newPage;
            this.PageViewTicketsContainer.Pages.Remove(currentPage);

            this.tbSubtotal.Text = string.Format("${0:f}", newPage.Subtotal);
            this.tbTotalDiscount.Text = string.Format("${0:f}", newPage.Discount);
            this.tbIVA.Text = string.Format("${0:f}", newPage.IVA);
            this.tbIEPS.Text = string.Format("${0:f}", newPage.IEPS);
            this.tbTotal.Text = string.Format("${0:f}", newPage.Total);

            this.acbProducts.Focus();
        }

        private void miReportMessage_Click(object sender, EventArgs e)
        {
            var wfReportMsg = new PosReportNotifications(_objDbControl);
            this.timerShowPublicity.Enabled = false;
            wfReportMsg.ShowDialog(this);
            this.timerShowPublicity.Enabled = true;

        }

        private void miSalesReport_Click(object sender, EventArgs e)
        {
            var wfSalesRep = new PosSalesReport(_objDbControl, _loginTurn.ClerkTurn);
            this.timerShowPublicity.Enabled = false;
            wfSalesRep.ShowDialog(this);
            this.timerShowPublicity.Enabled = true;
        }

        /// <summary>
        /// Runs when the turn is being closed. If the turn had sales today and the clerk agrees, it
        /// writes a CSV of today's sale lines plus summary rows to the user's documents folder,
        /// then prints a summary ticket through ToPrint. Answering No, or having no sales, does
        /// nothing.
        /// </summary>
        public void GenerateCloseReport()
        {
            //Fecha y Hora actual
            DateTime currentDate = DateTime.Now;
            if (_objDbControl.Db.thereWereSales(currentDate, _loginTurn))
            {
                //** Mensaje de Confirmación **
                if (MessageBox.Show("¿Desea imprimir el corte?", "Imprimir Corte", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {

                    //Realizando lista tipo int de los Idis de las ventas, enviados desde DbSqLiteManage
                    List<int> keyId = new List<int>();

                    //Crear listas para guardar datos respectivos a venta y detalle de venta
                    List<ReportModel> reportModel = new List<ReportModel>();
                    List<ReportModel> salesToPrint = new List<ReportModel>();

                    //Agregar listas de idis de los productos vendidos
                    keyId.AddRange(_objDbControl.Db.GetSaleGroceriesIds(currentDate, currentDate, _loginTurn));
                    // Grocery and electronic sale ids for today are merged into one list; the
                    // current date is used as both ends of the range.
                    keyId.AddRange(_objDbControl.Db.GetSaleElectronicsIds(currentDate, currentDate, _loginTurn));

                    //Ocupar lista int como parametro para la sig lista
                    string id = ConvertListToString(keyId);
                    // The detail is loaded twice: reportModel receives the summary rows for the
                    // CSV, while salesToPrint stays as plain lines for the printed ticket.
                    reportModel = _objDbControl.Db.GetSalesDetailReport(id);
                    salesToPrint = _objDbControl.Db.GetSalesDetailReport(id);

                    //Calcular sumas totales
                    int? sumQty = reportModel.Sum(x => x.qty);
                    // Sum over nullable values skips nulls, so quantities 2, null and 3 give 5.
                    decimal? sumTotAmount = reportModel.Sum(x => x.amount);

                    //Agregar filas totales a la lista
                    ReportModel blankRow = new ReportModel { clientName = null, clerkName = null, productId = null, productName = null, qty = null, unitPrice = null, amount = null };
                    ReportModel row = new ReportModel { clientName = "--", clerkName = "--", productId = null, productName = "Resumen", qty = null, unitPrice = null, amount = null };
                    ReportModel qtyRow = new ReportModel { clientName = null, clerkName = null, productId = null, productName = "Total de articulos", qty = sumQty, unitPrice = null, amount = null };
                    ReportModel amountRow = new ReportModel { clientName = null, clerkName = null, productId = null, productName = "Monto total", qty = null, unitPrice = null, amount = sumTotAmount };

                    // Four rows are appended after the data: a blank row, a "Resumen" marker, the
                    // item total and the amount total. Each fills only its own column.
                    reportModel.Add(blankRow);
                    reportModel.Add(row);
                    reportModel.Add(qtyRow);
                    reportModel.Add(amountRow);

                    //Crear información en RadGridView
                    RadGridView radGridView = new RadGridView();
                    // The column names match the ReportModel property names, so the grid binds
                    // directly to the list.
                    radGridView.Columns.Add("clientName", "Cliente", "clientName");
                    radGridView.Columns.Add("clerkName", "Nombre cajero", "clerkName");
                    radGridView.Columns.Add("productId", "Id producto", "productId");
                    radGridView.Columns.Add("productName", "Nombre producto", "productName");
                    radGridView.Columns.Add("qty", "Cantidad", "qty");
                    radGridView.Columns.Add("unitPrice", "Precio Unitario", "unitPrice");
                    radGridView.Columns.Add("amount", "Total", "amount");
                    radGridView.DataSource = reportModel;
                    this.Controls.Add(radGridView);
                    try
                    {
                        //este llama la clase para pasar la información a CSV
                        ExportToCSV exportToCSV = new ExportToCSV(radGridView);
                        string pathDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                        // The file name includes the current time to the second, so each export
                        // writes a new file instead of overwriting the last one.
                        string fileName = "Reporte_de_cierre_de_turno_ " + DateTime.Now.ToString("yyyy_MM_dd HH_mm_ss") + "_.csv";
                        string folderTotalName = Path.Combine(pathDirectory, fileName);
                        exportToCSV.RunExport(folderTotalName);

                        ToPrint(salesToPrint, sumQty, sumTotAmount);
                    }
                    catch (Exception)
                    {
                        // Any export or print failure ends the report without a message.
                        return;
                    }
                }
            }
        }

        private void miCloseTurn_Click(object sender, EventArgs e)
        {
            GenerateCloseReport();
            ShowCloseTurn();
        }

        /// <summary>
        /// Prints the closing report ticket.
        /// </summary>
        /// <param name="sales"></param>
        /// <param name="qty"></param>
        /// <param name="totAmount"></param>
        private void ToPrint(List<ReportModel> sales, int? qty, decimal? totAmount)
        {
            printDialog = new PrintDialog();
            printDialog.PrinterSettings = new PrinterSettings();

            var printer = new TicketPrinter(_objDbControl);
            // Stored for printDocumentTicket_PrintPage. The raw-text branches build the same text
            // again when sending it.
            _closeReportText = printer.CreateTicketBodySales(sales, qty, totAmount);

            // With no default printer configured, the clerk picks one in a dialog; with one
            // configured, printing goes straight to it. A TypePrinting value matching neither case
            // prints nothing.
            if (string.IsNullOrEmpty(_objDbControl.DefaultPrinter))
            {
                switch (_objDbControl.TypePrinting)
                {
                    case (int)TicketPrintType.RAW_TEXT:
                        {
                            if (printDialog.ShowDialog() == DialogResult.OK)
                            {
                                // When the cash-drawer setting is on, the drawer is opened before
                                // the ticket is sent.
                                if (_objDbControl.ChashDrawer)
                                {
                                    RawPrinterHelper.OpenCashDrawer(_objDbControl.DefaultPrinter);
                                }
                                RawPrinterHelper.SendStringToPrinter2(printDialog.PrinterSettings.PrinterName, printer.CreateTicketBodySales(sales, qty, totAmount), "Ticket");
                            }
                        }
                        break;
                    case (int)TicketPrintType.FORMATED_PRINT:
                        {
                            
                            printDialogTicket.Document = printDocumentTicket;
                            if (printDialogTicket.ShowDialog() == DialogResult.OK)
                            {
                                if (_objDbControl.ChashDrawer)
                                {
                                    RawPrinterHelper.OpenCashDrawer(_objDbControl.DefaultPrinter);
                                }
                                printDocumentTicket.Print();
                            }
                        }
                        break;
                }
            }
            else
            {
                switch (_objDbControl.TypePrinting)
                {
                    case (int)TicketPrintType.RAW_TEXT:
                        if (_objDbControl.ChashDrawer)
                        {
                            RawPrinterHelper.OpenCashDrawer(_objDbControl.DefaultPrinter);
                        }
                        RawPrinterHelper.SendStringToPrinter2(_objDbControl.DefaultPrinter, printer.CreateTicketBodySales(sales, qty, totAmount), "Ticket");
                        break;
                    case (int)TicketPrintType.FORMATED_PRINT:
                        if (_objDbControl.ChashDrawer)
                        {
                            RawPrinterHelper.OpenCashDrawer(_objDbControl.DefaultPrinter);
                        }
                        // Directs the formatted document to the configured printer without showing
                        // a dialog.
                        printDocumentTicket.PrinterSettings.PrinterName = _objDbControl.DefaultPrinter;
                        printDocumentTicket.Print();
                        break;
                }
            }
            this.printDialog = null;

        }

        /// <summary>
        /// Draws the whole report on one page inside a 250 × 800 rectangle at (5,5), in page units.
        /// DrawString wraps lines to that width and leaves out text that falls below the rectangle.
        /// HasMorePages is never set, so only one page prints.
        /// </summary>
        private void printDocumentTicket_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The close report text ToPrint built, drawn as the daily cut draws its ticket.
            RectangleF drawRect = new RectangleF(5, 5, 250, 800);
            SolidBrush drawBrush = new SolidBrush(Color.Black);
            using (Font printFont = new Font("Arial Narrow", 9.75f, FontStyle.Regular, GraphicsUnit.Point))
            {
                e.Graphics.DrawString(_closeReportText, printFont, drawBrush, drawRect);
            }
            drawBrush.Dispose();
        }

        //Convertir la lista tipo int a string para enviar el where in
        public string ConvertListToString(List<int> list)
        {
            // Joins the ids with commas, so [4, 7, 9] gives "4,7,9" and an empty list gives "".
            string result = "";
            foreach (int element in list)
            {
                if (result != "") result += ",";
                result += element;
            }

            return result;
        }

        /// <summary>
        /// Only an OK from the turn-closing dialog closes the window. It sets _closeTurn first, so
        /// PosMain_FormClosing skips its own closing prompt, and sets DialogResult to OK for the
        /// code that opened this form.
        /// </summary>
        private void ShowCloseTurn()
        {
            var wfClosingTurn = new PosClosingTurn(_objDbControl, _loginTurn);
            timerShowPublicity.Enabled = false;
            if (wfClosingTurn.ShowDialog() == DialogResult.OK)
            {
                this._closeTurn = true;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // If the clerk cancels, sales go on and the screensaver timer restarts.
                timerShowPublicity.Enabled = true;
            }
        }

        private void miCuttingClerck_Click(object sender, EventArgs e)
        {
            var wfCutClerck = new PosCuttingClerck(_objDbControl);
            this.timerShowPublicity.Enabled = false;
            wfCutClerck.ShowDialog(this);
            this.timerShowPublicity.Enabled = true;
        }

        private void miCuttingDaily_Click(object sender, EventArgs e)
        {
            var wfCutDaily = new PosCuttingDaily(_objDbControl);
            this.timerShowPublicity.Enabled = false;
            wfCutDaily.ShowDialog();
            this.timerShowPublicity.Enabled = true;
        }

        private void miConfiguration_Click(object sender, EventArgs e)
        {
            ShowFormConfiguration();
            this.acbProducts.Focus();
        }

        private void btnNewTicket_Click(object sender, EventArgs e)
        {
            NewTicket();
        }

        /// <summary>
        /// Opens another empty ticket next to the existing ones and shows its zero totals. The
        /// other tickets keep their lines and totals while the clerk switches between them.
        /// </summary>
        private void NewTicket()
        {
            RadPageViewInherited newPage = new RadPageViewInherited("Ticket " + iCountTickets++, _objDbControl.Tax);
            this.PageViewTicketsContainer.Pages.Add(newPage);
            this.PageViewTicketsContainer.SelectedPage = newPage;

            this.tbSubtotal.Text = string.Format("${0:f}", newPage.Subtotal);
            this.tbTotalDiscount.Text = string.Format("${0:f}", newPage.Discount);
            this.tbIVA.Text = string.Format("${0:f}", newPage.IVA);
            this.tbIEPS.Text = string.Format("${0:f}", newPage.IEPS);
            this.tbTotal.Text = string.Format("${0:f}", newPage.Total);
        }

        /// <summary>
        /// Switching tickets shows that ticket's own totals and clears any half-typed product.
        /// </summary>
        private void PageViewTicketsContainer_SelectedPageChanged(object sender, EventArgs e)
        {
            RadPageViewInherited currentPage = (RadPageViewInherited)this.PageViewTicketsContainer.SelectedPage;

            this.tbSubtotal.Text = string.Format("${0:f}", currentPage.Subtotal);
            this.tbTotalDiscount.Text = string.Format("${0:f}", currentPage.Discount);
            this.tbIVA.Text = string.Format("${0:f}", currentPage.IVA);
            this.tbIEPS.Text = string.Format("${0:f}", currentPage.IEPS);
            this.tbTotal.Text = string.Format("${0:f}", currentPage.Total);

            this.acbProducts.Clear();
            this.acbProducts.Focus();
        }

        private int timerImageNoFound = 0;
        /// <summary>
        /// Hides the message panels on the third tick after being enabled from a count of 0: the
        /// counter goes 0, 1, 2, and the tick that finds it above 1 hides them. That tick also
        /// resets the interval to 500 ms. The counter is then incremented after its reset, so it
        /// sits at 1.
        /// </summary>
        private void timerShowMessage_Tick(object sender, EventArgs e)
        {
            if (timerImageNoFound > 1)
            {
                this.timerImageNoFound = 0;
                this.timerShowMessage.Enabled = false;
                this.panelProductNoFound.Visible = false;
                this.timerShowMessage.Enabled = false;
                this.panelEndSale.Visible = false;
                timerShowMessage.Interval = 500;
            }
            timerImageNoFound++;
        }

        private void miVirtualProd_Click(object sender, EventArgs e)
        {
            ShowVirtualProducts();
        }

        /// <summary>
        /// Shows the category dialog, then the product dialog. Cancelling the product list brings
        /// the categories back, and only cancelling the categories ends the loop. A pick goes onto
        /// the ticket with quantity 1.
        /// </summary>
        private void ShowVirtualProducts()
        {
            var wfProdCategories = new PosVirtualProductsCategories(_objDbControl, _sCurrentDirectory);
            //let show default
            wfProdCategories.ShowDialog(this);
            this.timerShowPublicity.Enabled = false;
            if (wfProdCategories.DialogResult == DialogResult.OK)
            {
                var wfPosVirtualProducts = new PosVirtualProducts(_objDbControl, wfProdCategories.CategoryId);
                wfPosVirtualProducts.ShowDialog(this);
                if (wfPosVirtualProducts.DialogResult == DialogResult.OK)
                {
                    AddProductToTicket(wfPosVirtualProducts, 1);
                }
                else
                {
                    ShowVirtualProducts();
                }
            }
            this.timerShowPublicity.Enabled = true;
        }

        private void miInventoryReport_Click(object sender, EventArgs e)
        {
            var wfInventReport = new PosInventoryReport(_objDbControl);
            this.timerShowPublicity.Enabled = false;
            wfInventReport.ShowDialog(this);
            this.timerShowPublicity.Enabled = true;
        }

        /// <summary>
        /// Keeps at least one ticket page open by cancelling the removal of the last one.
        /// </summary>
        private void PageViewTicketsContainer_PageRemoving(object sender, RadPageViewCancelEventArgs e)
        {
            if (this.PageViewTicketsContainer.Pages.Count <= 1)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Drives the idle screensaver from the stored publicity list. While it is off, each tick
        /// adds one idle tick. At BlockTime × 12 idle ticks the overlay fills the window and
        /// RunCarousel starts. While it runs, timeGap grows by 5 per tick and the image advances
        /// once timeGap reaches the image's duration. With duration 15 the image changes on the
        /// fourth tick (0, 5, 10, 15). With no screensavers stored, the timer does nothing.
        /// </summary>
        private void timerShowPublicity_Tick(object sender, EventArgs e)
        {
            //Comprobando imagenes para carousel publicitario
            if (_imageCarouselPublicity.Length > 0)
            {
                try
                {
                    // The electronic-products carousel moves the same index over its own images.
                    if (this._imgIndex >= this._imageCarouselPublicity.Length)
                    {
                        this._imgIndex = 0;
                    }
                    var screenSaver = this._imageCarouselPublicity[this._imgIndex];

                    // With BlockTime 2, the overlay appears after 24 ticks without activity. The
                    // idle count is not reset while the carousel runs, so this branch keeps
                    // re-showing the current image on every tick until StartTimer clears it.
                    if (SecondToBlock >= _objDbControl.BlockTime * 12)
                    {
                        this.gbSS.Visible = true;
                        this.gbSS.BringToFront();
                        this.gbSS.Dock = DockStyle.Fill;
                        this.gbSS.Focus();

                        RunCarousel = true;

                        this.gbSS.BackgroundImage = Image.FromFile(screenSaver.ScreenSaverPath);

                    }


                    //Setting carousel image
                    if (RunCarousel)
                    {
                        int timeGap = this.tiempoScreenSaverActivo * 5; //Seconds after work the screensaver
                        int imgDuration = screenSaver.ScreenSaverDuration;

                        if (timeGap >= imgDuration)
                        {
                            this.tiempoScreenSaverActivo = 0;

                            // Moves to the next image, wrapping from the last back to the first.
                            if ((this._imgIndex + 1) < this._imageCarouselPublicity.Length)
                            {
                                this._imgIndex = this._imgIndex + 1;
                            }
                            else
                            {
                                this._imgIndex = 0;
                            }

                            screenSaver = this._imageCarouselPublicity[this._imgIndex];
                            //Set Image
                            try
                            {
                                miNotifications.HideChildItems();
                                if (_imageCarouselPublicity.Length > 0)
                                {
                                    this.gbSS.BackgroundImage = Image.FromFile(screenSaver.ScreenSaverPath);
                                }
                                else
                                {
                                    this.gbSS.BackgroundImage = Properties.Resources.img_not_found;
                                }
                            }
                            catch (Exception ex)
                            {
                                Program.WriteMessageToLog(string.Format("Exception in timerShowPublicity catch 1 ex: {0}", ex.Message));
                            }

                        }
                        tiempoScreenSaverActivo++;
                    }
                    else
                    {
                        SecondToBlock++;
                        tiempoScreenSaverActivo = 0;
                    }
                }
                catch (Exception ex)
                {
                    Program.WriteMessageToLog(string.Format("Exception in timerShowPublicity catch 2 ex: {0}", ex.Message));
                }
            }
        }

        /// <summary>
        /// Rotates the electronic-product images on the overlay: it shows the image at the shared
        /// index, then advances the index and wraps it. With an empty array, the index becomes 1
        /// and wraps to 0 straight away.
        /// </summary>
        private void timerShowElectProd_Tick(object sender, EventArgs e)
        {
            //Comprobando imagenes para carousel electronicos
            try
            {
                if (_imageCarouselElectProd.Length > 0)
                {
                    gbSS.BackgroundImage = Image.FromFile(_imageCarouselElectProd[_imgIndex]);
                }
                else
                {
                    gbSS.BackgroundImage = Properties.Resources.img_not_found;
                }
            }
            catch (Exception)
            { }
            _imgIndex++;
            if (_imgIndex >= _imageCarouselElectProd.Length)
            {
                _imgIndex = 0;
            }
        }

        /// <summary>
        /// Syncs categories and the product catalog from the web service into the local database,
        /// which also receives the image folders for each. Any failure ends the sync silently; a
        /// failure while fetching categories also skips the products.
        /// </summary>
        private void bgwUpdateProducts_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var service = new Service();
                service.Url = _objDbControl.Chann5Url;
                // 30000 ms gives each service call up to 30 seconds.
                service.Timeout = 30000; //Cambio para la segunda release para que descarguen las imagenes y productos de acuerdo a su conexion a internet
                Credentials cred = new Credentials();
                // The client id from the configuration is sent with the request for the extended
                // product list.
                cred.ClientId = Convert.ToInt32(_objDbControl.Chann5ClientId);

                WS_Rendalia.ProductCategories[] productCategories = service.GetProductCategory();
                List<GenericClass.Categories> lstCategories = new List<Categories>();
                foreach (ProductCategories pr in productCategories)
                {
                    Categories category = new Categories();
                    category.CategoryId = pr.ProductCategoryId;
                    category.CategoryName = pr.ProductCategoryName;
                    category.CategoryImage = pr.ImageUrl;
                    category.LastUpdate = pr.LastUpdateDate;
                    lstCategories.Add(category);
                }
                _objDbControl.Db.UpdateDailyCategories(lstCategories, this._pathImagesCategories);

                var extendedProducts = service.GetAllProductExtendList(cred);
                List<Products> lstProducts = new List<Products>();
                foreach (var prod in extendedProducts)
                {
                    GenericClass.Products product = new GenericClass.Products();
                    product.ProductName = prod.ProductName;
                    // The service returns a single Amount, used as both purchase and sale price.
                    // Stock starts at 0.
                    product.PurchasePrice = (double)prod.Amount;
                    product.SalePrice = (double)prod.Amount;
                    product.QtyStored = 0;
                    product.VirtualProductsId = prod.ProductId;
                    product.IncludeTax = prod.Include_Tax;
                    product.ReprintTicket = prod.IsRePrintable;
                    product.CategoryId = prod.CategoryId;
                    product.Ref1 = prod.Reference1;
                    product.Ref2 = prod.Reference2;
                    product.Ref3 = prod.Reference3;
                    product.Length1 = prod.LenghtRef1;
                    product.Length2 = prod.LenghtRef2;
                    product.Length3 = prod.LenghtRef3;
                    product.RefValida1 = prod.ValidateRef1;
                    product.RefValida2 = prod.ValidateRef2;
                    product.RefValida3 = prod.ValidateRef3;
                    product.ExtraInfoLabel1 = prod.ExtraInfoLabel1;
                    product.ExtraInfoLabel2 = prod.ExtraInfoLabel2;
                    product.ExtraInfoLabel3 = prod.ExtraInfoLabel3;
                    product.ExtraInfoLabel4 = prod.ExtraInfoLabel4;
                    product.ExtraInfoLabel5 = prod.ExtraInfoLabel5;
                    product.ExtraInfoContent1 = prod.ExtraInfoContent1;
                    product.ExtraInfoContent2 = prod.ExtraInfoContent2;
                    product.ExtraInfoContent3 = prod.ExtraInfoContent3;
                    product.ExtraInfoContent4 = prod.ExtraInfoContent4;
                    product.ExtraInfoContent5 = prod.ExtraInfoContent5;
                    product.FixedAmount = prod.FixAmount;
                    product.RefValideChar1 = prod.ValidateCharRef1.ToString();
                    product.RefValideChar2 = prod.ValidateCharRef2.ToString();
                    product.RefValideChar3 = prod.ValidateCharRef3.ToString();
                    product.ExtraChargeClient = prod.ExtraChargeEndClient;
                    product.TotalPaymentVisible = prod.TotalPaymentVisible;
                    product.ProductInfo = prod.ProductInfo;
                    product.ProductUrlImage = prod.ProductImageUrl;
                    product.RegexRef1 = prod.RegexRef1;
                    product.RegexRef2 = prod.RegexRef2;
                    product.RegexRef3 = prod.RegexRef3;
                    product.LastUpdatedDate = prod.LastUpdatedDate;
                    product.CarrierId = prod.CarrierId;
                    lstProducts.Add(product);
                }
                //actualizando los productos
                _objDbControl.Db.UpdateDailyProduct(lstProducts, this._pathImagesProducts);


                // Repeats the start-up check now that the catalog has been refreshed.
                if (this._objDbControl.Db.ResultProductsByCategory("5"))
                {
                    this.smsMarketing.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Polls for notifications and keeps the "new" panel up for a few ticks. The panel hides
        /// once it has been visible for more than three ticks, that is, on the fourth.
        /// </summary>
        private void timerNotifications_Tick(object sender, EventArgs e)
        {
            ShowNotifications();

            if (this.panelNewNotifications.Visible == true)
            {
                this.timerShowNewNot++;

                if (this.timerShowNewNot > 3)
                {
                    this.timerShowNewNot = 0;
                    this.panelNewNotifications.Visible = false;
                }
            }
        }

        private void miConfigMain_Click(object sender, EventArgs e)
        {
            ShowFormConfiguration();
            this.acbProducts.Focus();
        }

        private void miReportPayments_Click(object sender, EventArgs e)
        {
            ShowFormReportPayments();
            this.acbProducts.Focus();
        }

        private void miElectProdReport_Click(object sender, EventArgs e)
        {
            ShowFormReportElectProd();
            this.acbProducts.Focus();
        }

        /// <summary>
        /// Fetches any new screensavers first. The promotional zip files are then downloaded if
        /// none were downloaded before, or if the last download is at least seven days old: a
        /// download made on day D repeats on day D+7 but not on day D+6.
        /// </summary>
        private void bgwDownloadPublicity_DoWork(object sender, DoWorkEventArgs e)
        {
            GetScreenSavers(_posService, _objDbControl);
            DateTime lastUpdate;
            string lstUpd = _objDbControl.LastUpdateDatePublicity;
            try
            {
                if (string.IsNullOrEmpty(lstUpd))
                {
                    DownLoadPublicityFiles();
                    // Stored as year-month-day so DateTime.Parse can read it back on the next run.
                    _objDbControl.LastUpdateDatePublicity = DateTime.Now.ToString("yyyy-MM-dd");
                }
                else
                {
                    lastUpdate = DateTime.Parse(lstUpd);
                    if (lastUpdate.AddDays(7) <= DateTime.Now.Date)
                    {
                        DownLoadPublicityFiles();
                        _objDbControl.LastUpdateDatePublicity = DateTime.Now.ToString("yyyy-MM-dd");
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Downloads three zip files (banners, electronic-product images and publicity) from the
        /// configured base address, each into its own folder, then unpacks and deletes it. Each
        /// download has its own try, so one failure does not stop the others. After unpacking, the
        /// in-memory image lists are refreshed.
        /// </summary>
        private void DownLoadPublicityFiles()
        {
            string bannerZipFile = "bannerFiles.zip";
            string publZipFile = "publicityFiles.zip";
            string electProdZipFile = "prodElectFiles.zip";
            WebClient downClient = new WebClient();
            //bannerFiles
            try
            {
                downClient.DownloadFile(Path.Combine(_objDbControl.PublicityUrlFiles, bannerZipFile), Path.Combine(this._PathSystemImagesBanner, bannerZipFile));
                DescompressFiles(Path.Combine(this._PathSystemImagesBanner, bannerZipFile), this._PathSystemImagesBanner);
                if (File.Exists(Path.Combine(this._PathSystemImagesBanner, bannerZipFile)))
                {
                    File.Delete(Path.Combine(_PathSystemImagesBanner, bannerZipFile));
                }
            }
            catch (Exception ex)
            {
                Program.WriteMessageToLog(ex);
            }
            //electProdFiles
            try
            {
                downClient.DownloadFile(Path.Combine(_objDbControl.PublicityUrlFiles, electProdZipFile), Path.Combine(this._PathSystemImagesElectProd, electProdZipFile));
                DescompressFiles(Path.Combine(this._PathSystemImagesElectProd, electProdZipFile), this._PathSystemImagesElectProd);
                if (File.Exists(Path.Combine(this._PathSystemImagesElectProd, electProdZipFile)))
                {
                    File.Delete(Path.Combine(_PathSystemImagesElectProd, electProdZipFile));
                }
                //electProdImagefiles comprobacion
                this._imageCarouselElectProd = Directory.GetFiles(_PathSystemImagesElectProd);
            }
            catch (Exception)
            {
            }
            //publFiles
            try
            {
                downClient.DownloadFile(Path.Combine(_objDbControl.PublicityUrlFiles, publZipFile), Path.Combine(this._PathSystemImagesPublicity, publZipFile));
                DescompressFiles(Path.Combine(this._PathSystemImagesPublicity, publZipFile), this._PathSystemImagesPublicity);
                if (File.Exists(Path.Combine(this._PathSystemImagesPublicity, publZipFile)))
                {
                    File.Delete(Path.Combine(_PathSystemImagesPublicity, publZipFile));
                }
                //publicityFiles comprobacion
                this._imageCarouselPublicity = _objDbControl.Db.GetActiveScreenSavers();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Unpacks a zip into path in two passes. The first deletes existing files that entries
        /// would replace; the second extracts. Entries that would resolve outside path are skipped
        /// in both passes.
        /// </summary>
        private void DescompressFiles(string fileCompress, string path)
        {
            try
            {
                Ionic.Zip.ZipFile zip = null;
                zip = Ionic.Zip.ZipFile.Read(fileCompress);
                foreach (string file in zip.EntryFileNames)
                {
                    if (!IsInsideFolder(path, file))
                    {
                        continue;
                    }
                    if (File.Exists(Path.Combine(path, file)))
                    {
                        File.Delete(Path.Combine(path, file));
                    }
                }
                foreach (ZipEntry entry in zip)
                {
                    if (IsInsideFolder(path, entry.FileName))
                    {
                        entry.Extract(path);
                    }
                }
                zip.Dispose();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns true only when basePath combined with entryName resolves inside basePath. The
        /// trailing separator stops a sibling such as "C:\img\Banner2" from matching
        /// "C:\img\Banner". An entry "..\x.png" resolves to "C:\img\x.png" and fails. Paths that
        /// cannot be resolved return false.
        /// </summary>
        private static bool IsInsideFolder(string basePath, string entryName)
        {
            try
            {
                string baseFull = Path.GetFullPath(basePath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                string target = Path.GetFullPath(Path.Combine(basePath, entryName));
                return target.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void miNotifications_Click(object sender, EventArgs e)
        {
        }

        private void timerBanner_Tick(object sender, EventArgs e)
        {
        }

        private void miCheckBalances_Click(object sender, EventArgs e)
        {
            this.timerShowPublicity.Enabled = false;
            PosCheckBalances wfCheckBal = new PosCheckBalances(_objDbControl);
            wfCheckBal.ShowDialog();
            this.timerShowPublicity.Enabled = true;
        }

        private void miChargeFileProducts_Click(object sender, EventArgs e)
        {
            this.timerShowPublicity.Enabled = false;
            var wfCharge = new PosLoadProducts(_objDbControl, this._sCurrentDirectory);
            wfCharge.ShowDialog(this);
            this.timerShowPublicity.Enabled = true;
        }

        /// <summary>
        /// Copies the database file into a folder the clerk picks, named "&lt;name with
        /// extension&gt;_bak&lt;extension&gt;". For example, "pos.db" becomes "pos.db_bak.db",
        /// replacing any copy already there.
        /// </summary>
        private void radMBackupDb_Click(object sender, EventArgs e)
        {
            if (File.Exists(_objDbControl.sPathDb))
            {
                try
                {
                    FolderBrowserDialog folderDlg = new FolderBrowserDialog();                    
                    //save file in default folder
                    if (folderDlg.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(folderDlg.SelectedPath))
                    {
                        File.Copy(_objDbControl.sPathDb, Path.Combine(folderDlg.SelectedPath, (Path.GetFileName(_objDbControl.sPathDb) + "_bak" + Path.GetExtension(_objDbControl.sPathDb))), true);
                    }

                    MessageBox.Show("Respaldo de base de datos Exitoso");                    
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Ocurrió un error al respaldar base de datos " + ex.InnerException);
                }

            }
        }

        /// <summary>
        /// Needs RestaurarBD.exe in the working directory. The restore itself starts from
        /// PosMain_FormClosing once the form closes, not here.
        /// </summary>
        private void radMRestoreDB_Click(object sender, EventArgs e)
        {
            if (File.Exists(@"RestaurarBD.exe") == false)
            {
                MessageBox.Show(this, "No se encontro la herramienta para restaurar la base de datos");                
                return;
            }
            this._callRestaurarDB = true;
            this.Close();
        }

        private void miProductos_Click(object sender, EventArgs e)
        {
            PosInventarioMain inventarioMain = new PosInventarioMain(_objDbControl, this._sCurrentDirectory, this._loginTurn);
            inventarioMain.ShowDialog(this);
        }

        private void smsMarketing_Click(object sender, EventArgs e)
        {
            var wfSmsMarketing = new SmsMarketing(this._objDbControl);
            wfSmsMarketing.ShowDialog();
        }

        /// <summary>
        /// Downloads screensavers that are not yet stored. Each new id is recorded, and its image
        /// is saved under a random 10-letter name in the publicity folder before its path is
        /// stored. Ids that already exist are skipped; timScreenSavers_Tick handles changes to
        /// them. Afterwards the carousel list is reloaded from the database.
        /// </summary>
        private void GetScreenSavers(WS_Pos_Mgr.PosService posService, dbControl dbControl)
        {
            DbsqLiteManage dbSqlLite = dbControl.Db;

            try
            {
                WS_Pos_Mgr.InfoScreenSaver[] posScreenSaverInfo = posService.GetInfoScreenSavers(dbControl.PagoServiciosClientId);

                foreach (var iss in posScreenSaverInfo)
                {
                    if (dbSqlLite.CheckScreenSaverExistById(iss.ScreenSaverId))
                    {
                        Program.WriteMessageToLog(string.Format("GetScreenSavers: El ScreenSaver con Id {0} ya existe", iss.ScreenSaverId));
                        continue;
                    }

                    if (!dbSqlLite.InsertScreenSaverInfo(iss))
                    {
                        Program.WriteMessageToLog(string.Format("GetScreenSavers: No se pudo insertar el ScreenSaver => ID: {0}", iss.ScreenSaverId));
                        continue;
                    }

                    byte[] imageInfo = posService.GetImageByScreenSaverId(iss.ScreenSaverId);
                    if (imageInfo != null && imageInfo.Length > 0)
                    {
                        string screenSaverPath = Path.Combine(this._PathSystemImagesPublicity, string.Format("{0}.jpg", GetRandomString(10)));

                        File.WriteAllBytes(screenSaverPath, imageInfo);

                        if (!dbSqlLite.UpdateScreenSaverPath(iss.ScreenSaverId, screenSaverPath))
                        {
                            Program.WriteMessageToLog(string.Format("GetScreenSavers: No se pudo actualizar la ruta del ScreenSaver => ID: {0}", iss.ScreenSaverId));
                            continue;
                        }
                    }
                    else
                    {
                        Program.WriteMessageToLog(string.Format("GetScreenSavers: No se pudo descargar la imagen del ScreenSaver => ID: {0}", iss.ScreenSaverId));
                        continue;
                    }
                }

                this._imageCarouselPublicity = dbControl.Db.GetActiveScreenSavers();
            }
            catch (Exception e)
            {
                Program.WriteMessageToLog(string.Format("Exception in GetScreenSavers message: {0} | InnnerEx: {1}", e.Message, e.InnerException));
            }
        }

        /// <summary>
        /// One generator for every name, so names asked for within the same clock tick differ.
        /// </summary>
        private static readonly Random _random = new Random();

        /// <summary>
        /// Next(97, 123) returns 97 to 122, the ASCII codes of 'a' to 'z'. A length of 10 therefore
        /// gives a name such as "kqzmwbrtae", from 26^10 possibilities.
        /// </summary>
        private string GetRandomString(int length)
        {
            string strRandom = string.Empty;

            for (int i = 0; i < length; i++)
            {
                int n = _random.Next(97, 123);
                strRandom += Convert.ToChar(n).ToString();
            }

            return strRandom;
        }

        private void rmiInformacionFiscal_Click(object sender, EventArgs e)
        {
            PosInformacionFiscal formInformacionFiscal = new PosInformacionFiscal(this._objDbControl);
            // The fiscal information dialog reports its outcome through its result: OK means
            // saved, Retry means deleted and Ignore means the delete failed. Any other result
            // shows no message.
            switch (formInformacionFiscal.ShowDialog(this))
            {
                case DialogResult.OK:
                    {
                        MessageBox.Show(this, "Se guardó su inforación fiscal correctamente.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }
                case DialogResult.Retry:
                    {
                        MessageBox.Show(this, "Se eliminó su inforación fiscal correctamente.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }
                case DialogResult.Ignore:
                    {
                        MessageBox.Show(this, "No se pudo eliminar su información fiscal, inténtelo más tarde.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }
            }

        }

        private void rmiSeries_Click(object sender, EventArgs e)
        {
            PosSeries formSeries = new PosSeries(this._objDbControl);
            formSeries.ShowDialog(this);
        }

        private void radMenuItem1_Click(object sender, EventArgs e)
        {
            POSInvoiceReport formInvoiceReport = new POSInvoiceReport(this._objDbControl);
            formInvoiceReport.ShowDialog(this);
        }

        private void rmiHistorialTimbrado_Click(object sender, EventArgs e)
        {
            POSHistorialTimbrado posHistorialTimbrado = new POSHistorialTimbrado(this._objDbControl);
            posHistorialTimbrado.ShowDialog(this);
        }


        /// <summary>
        /// Shows the next banner. It refreshes the stored banners from the service, lets
        /// _bannerManager pick one and keeps it on screen for the banner's duration through
        /// timBanners. If nothing loads, the form's own designer image is shown for 120 seconds.
        /// </summary>
        private void timBuscaBanner_Tick(object sender, EventArgs e)
        {
            this.timBuscaBanner.Enabled = false;
            this.panelBanner.BackgroundImage = null;
            Banner[] banners = this.UpdateBanners();
            // A failed refresh returns null, and the manager keeps its previous list.
            if (banners != null)
            {
                this._bannerManager.ImagesList = banners.Select(b => b).ToArray();
            }
            Banner banner = this._bannerManager.GetImage();
            string bannerPath = banner != null ? banner.BannerPath : string.Empty;
            Image imgFondo = null;
            try
            {
                imgFondo = bannerPath != string.Empty ? Image.FromFile(bannerPath) : null;
            }
            catch (Exception)
            {
            }
            if (imgFondo == null)
            {
                var resources = new System.ComponentModel.ComponentResourceManager(typeof(PosMain));
                imgFondo = ((System.Drawing.Image)(resources.GetObject("panelBanner.BackgroundImage")));
            }
            int bannerDuration = 120;
            if (banner != null)
            {
                this.timBuscaBanner.Enabled = false;
                bannerDuration = banner.BannerDuration;
            }
            // Banner durations are in seconds, so a duration of 30 gives a 30000 ms interval.
            this.timBanners.Interval = (bannerDuration * 1000);
            this.panelBanner.BackgroundImage = imgFondo;
            this.timBanners.Enabled = true;
        }

        /// <summary>
        /// When a banner's time is up, timBuscaBanner runs again after 1 ms to load the next one.
        /// </summary>
        private void timBanners_Tick(object sender, EventArgs e)
        {
            this.timBuscaBanner.Interval = 1;
            this.timBuscaBanner.Enabled = true;
        }

        /// <summary>
        /// Syncs banner records and images from the service into the database and the banner
        /// folder. Returns the active banners, or null if anything fails.
        /// </summary>
        private Banner[] UpdateBanners()
        {
            try
            {
                foreach (var ifb in this._posService.GetInfoBanners(this._objDbControl.PagoServiciosClientId))
                {
                    Banner bannerReg = this._objDbControl.Db.GetBannerById(ifb.BannerId);
                    string bannerPath = (bannerReg == null) ? string.Empty : bannerReg.BannerPath;
                    bool isExistsFile = File.Exists(bannerPath);
                    bool isNullBannerReg = bannerReg == null;
                    byte[] newImageArray = this._posService.GetImageByBannerId(ifb.BannerId);
                    byte[] imageArray = !isNullBannerReg && isExistsFile ? SafeFile.ReadAllBytes(bannerReg.BannerPath) : new byte[0];
                    // An image counts as different when the stored file's bytes differ from the
                    // service's, or when the file is missing.
                    bool isDiferentImage = (!isNullBannerReg && !newImageArray.SequenceEqual(imageArray)) || !isExistsFile;
                    byte[] imageSave = (bannerReg == null) ? newImageArray : (isDiferentImage) ? newImageArray : imageArray;
                    // A banner with no record never needs an update. It is inserted below if the
                    // database does not already hold its id.
                    bool isNeedUpdate = (bannerReg == null) ? false
                        : (bannerReg.BannerStartDate != ifb.BannerStartDate
                        || bannerReg.BannerEndDate != ifb.BannerEndDate
                        || bannerReg.BannerDuration != ifb.BannerDuration
                        || bannerReg.Enabled != ifb.Enabled) || isDiferentImage;

                    // A new banner gets a random file name in the banner folder.
                    if (bannerPath == string.Empty) bannerPath = Path.Combine(this._PathSystemImagesBanner, string.Format("{0}.jpg", GetRandomString(10)));

                    bannerReg = new Banner() { BannerId = ifb.BannerId, BannerStartDate = ifb.BannerStartDate, BannerEndDate = ifb.BannerEndDate, BannerDuration = ifb.BannerDuration, BannerPath = bannerPath, Enabled = ifb.Enabled };

                    if (isNeedUpdate)
                    {
                        File.WriteAllBytes(bannerReg.BannerPath, imageSave);
                        this._objDbControl.Db.UpdateBanner(bannerReg);
                    }
                    else if (!isNeedUpdate && !this._objDbControl.Db.CheckBannerExistById(bannerReg.BannerId))
                    {
                        File.WriteAllBytes(bannerReg.BannerPath, imageSave);
                        this._objDbControl.Db.InsertBanner(bannerReg);
                    }
                }
                return this._objDbControl.Db.GetActiveBanners().ToArray();
            }
            catch (Exception e)
            {
                Program.WriteMessageToLog(string.Format("Exception in UpdateBanners message: {0} | InnnerEx: {1}", e.Message, e.InnerException));
                return null;
            }
        }

        /// <summary>
        /// Runs the same sync as UpdateBanners, but for screensavers. Here the image file is
        /// rewritten only when it differs. The carousel list is reloaded afterwards.
        /// </summary>
        private void timScreenSavers_Tick(object sender, EventArgs e)
        {
            try
            {
                foreach (var iss in this._posService.GetInfoScreenSavers(this._objDbControl.PagoServiciosClientId))
                {
                    ScreenSaver ssReg = this._objDbControl.Db.GetScreenSaverById(iss.ScreenSaverId);
                    string screenSaverPath = (ssReg == null) ? string.Empty : ssReg.ScreenSaverPath;
                    bool isExistsFile = File.Exists(screenSaverPath);
                    bool isNullSsReg = ssReg == null;
                    byte[] newImageArray = this._posService.GetImageByScreenSaverId(iss.ScreenSaverId);
                    byte[] imageArray = !isNullSsReg && isExistsFile ? SafeFile.ReadAllBytes(ssReg.ScreenSaverPath) : new byte[0];
                    bool isDiferentImage = (!isNullSsReg && !newImageArray.SequenceEqual(imageArray)) || !isExistsFile;
                    byte[] imageSave = (ssReg == null) ? newImageArray : (isDiferentImage) ? newImageArray : imageArray;
                    bool isNeedUpdate = (ssReg == null) ? false
                        : (ssReg.ScreenSaverStartDate != iss.ScreenSaverStartDate
                        || ssReg.ScreenSaverEndDate != iss.ScreenSaverEndDate
                        || ssReg.ScreenSaverDuration != iss.ScreenSaverDuration
                        || ssReg.Enabled != iss.Enabled) || isDiferentImage;

                    if (screenSaverPath == string.Empty) screenSaverPath = Path.Combine(this._PathSystemImagesBanner, string.Format("{0}.jpg", GetRandomString(10)));

                    ssReg = new ScreenSaver() { ScreenSaverId = iss.ScreenSaverId, ScreenSaverStartDate = iss.ScreenSaverStartDate, ScreenSaverEndDate = iss.ScreenSaverEndDate, ScreenSaverDuration = iss.ScreenSaverDuration, ScreenSaverPath = screenSaverPath, Enabled = iss.Enabled };

                    if (isNeedUpdate)
                    {
                        if (isDiferentImage)
                        {
                            File.WriteAllBytes(ssReg.ScreenSaverPath, imageSave);
                        }
                        this._objDbControl.Db.UpdateScreenSaver(ssReg);
                    }
                    else if (!isNeedUpdate && !this._objDbControl.Db.CheckScreenSaverExistById(ssReg.ScreenSaverId))
                    {
                        SafeFile.WriteAllBytes(ssReg.ScreenSaverPath, imageSave);
                        this._objDbControl.Db.InsertScreenSaver(ssReg);
                    }
                }
                this._imageCarouselPublicity = this._objDbControl.Db.GetActiveScreenSavers().ToArray();
            }
            catch (Exception ex)
            {
                Program.WriteMessageToLog(string.Format("Exception in UpdateScreenSavers message: {0} | InnnerEx: {1}", ex.Message, ex.InnerException));
            }
        }

        /// <summary>
        /// Downloads the CFDI catalog from the configured base address plus the version
        /// InvoiceTools gives, and writes it as catcfdi.sqlite in the startup folder. An empty
        /// response means the local catalog is already current.
        /// </summary>
        private void rmiCatCFDI_Click(object sender, EventArgs e)
        {
            WebClient client = new WebClient();
            byte[] data = null;
            try
            {
                string url = $"{this._objDbControl.FacturacionCatCFDI}{InvoiceTools.VersionCatCFDI}";
                data = client.DownloadData(url);
            }
            catch (Exception ex)
            {
                Program.WriteMessageToLog(ex);
                MessageBox.Show(this, "No se pudo descargar el catalago del sat, intentelo más tarde", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                if (data != null)
                {
                    if (data.Length <= 0)
                    {
                        MessageBox.Show(this, "Ya tiene el catalogó del SAT más reciente", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    File.WriteAllBytes($"{Application.StartupPath}\\catcfdi.sqlite", data);
                    MessageBox.Show(this, "Catalogo actualizado correctamente", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                Program.WriteMessageToLog(ex);
                MessageBox.Show(this, "No se pudo descargar el catalago del sat, intentelo más tarde", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Every minute while logged in, downloads notifications as JSON from the notification
        /// server for this client id and inserts each one into the local database, where
        /// ShowNotifications picks them up. The first tick sets the interval to 60 seconds.
        /// </summary>
        private void timerGetNotifications_Tick(object sender, EventArgs e)
        {
            if (_logged)
            {
                timerGetNotifications.Interval = 60000; //cada minuto

                WebClient client = new WebClient();
                List<Notification> lstNotifications = new List<Notification>();
                try
                {
                    string urlNot = string.Format("{0}?clientId={1}", _objDbControl.NotificationServerURL, _objDbControl.PagoServiciosClientId);
                    string jsonData = client.DownloadString(urlNot);
                    lstNotifications = JsonConvert.DeserializeObject<List<Notification>>(jsonData);

                    foreach (var item in lstNotifications)
                    {
                        _objDbControl.Db.InsertNotification(item);
                    }
                }
                catch (Exception ex)
                {
                    var msg = "Exception in SetupConn: " + ex.Message + "InnerException: " + ((ex.InnerException != null) ? ex.InnerException.Message : "--");
                    Program.WriteMessageToLog(msg);
                }
            }
        }

        /// <summary>
        /// Disposes the designer's component container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
