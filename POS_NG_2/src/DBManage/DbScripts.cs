namespace POS_NG_2.DBManage
{
    /// <summary>
    /// SQL scripts of the local database. Every table script can run again on an existing file:
    /// it only creates what is missing. The seed runs once, when the database file is new.
    /// </summary>
    public static class DbScripts
    {
        /// <summary>
        /// Entradas a inventario. dbControl runs it on every start.
        /// </summary>
        public const string SCRIPT_TABLE_INVMOV = @"
CREATE TABLE IF NOT EXISTS inv_mov (
    InvMovId    INTEGER PRIMARY KEY AUTOINCREMENT,
    ProductId   INTEGER NOT NULL,
    ClerkId     INTEGER NOT NULL,
    MovDate     DATETIME NOT NULL,
    Qty         REAL NOT NULL,
    QtyBefore   REAL DEFAULT 0,
    QtyAfter    REAL DEFAULT 0
);
CREATE INDEX IF NOT EXISTS IX_inv_mov_MovDate ON inv_mov(MovDate);
CREATE INDEX IF NOT EXISTS IX_inv_mov_ProductId ON inv_mov(ProductId);
";

        /// <summary>
        /// Every other table the program uses. Ids are INTEGER and booleans 0/1, because the
        /// readers take them with GetInt32/GetBoolean; the defaults cover the columns that the
        /// inserts leave out and the readers need.
        /// </summary>
        public const string SCRIPT_SCHEMA = @"
CREATE TABLE IF NOT EXISTS products (
    ProductId           INTEGER PRIMARY KEY AUTOINCREMENT,
    ProductName         TEXT,
    BarCode             TEXT,
    PurchasePrice       REAL DEFAULT 0,
    SalePrice           REAL DEFAULT 0,
    QtyStored           REAL DEFAULT 0,
    ReorderAlert        BOOLEAN DEFAULT 0,
    ProductQtyAlert     REAL DEFAULT 0,
    VirtualProductsId   INTEGER DEFAULT 0,
    IncludeTax          BOOLEAN DEFAULT 0,
    ReprintTicket       BOOLEAN DEFAULT 0,
    ProdDisable         BOOLEAN DEFAULT 0,
    ElectProdDisable    BOOLEAN DEFAULT 0,
    CategoryId          INTEGER,
    CarrierId           INTEGER,
    LastUpdatedDate     DATETIME,
    Ref1 TEXT, Ref2 TEXT, Ref3 TEXT,
    Length1 INTEGER, Length2 INTEGER, Length3 INTEGER,
    RefValida1 BOOLEAN, RefValida2 BOOLEAN, RefValida3 BOOLEAN,
    FixedAmount         BOOLEAN,
    RefValideChar1 TEXT, RefValideChar2 TEXT, RefValideChar3 TEXT,
    ExtraChangeClient   REAL,
    TotalPaymentVisible BOOLEAN,
    ProductInfo TEXT, ProductUrlImage TEXT,
    ExtraInfoLabel1 TEXT, ExtraInfoLabel2 TEXT, ExtraInfoLabel3 TEXT, ExtraInfoLabel4 TEXT, ExtraInfoLabel5 TEXT,
    ExtraInfoContent1 TEXT, ExtraInfoContent2 TEXT, ExtraInfoContent3 TEXT, ExtraInfoContent4 TEXT, ExtraInfoContent5 TEXT,
    RegexRef1 TEXT, RegexRef2 TEXT, RegexRef3 TEXT,
    IsInvoiceable       BOOLEAN DEFAULT 0,
    ClaveProdServ       TEXT,
    ClaveUnidad         TEXT,
    IvaIncluido         BOOLEAN DEFAULT 0,
    ValorUnitario       REAL,
    PrecioNeto          REAL
);
CREATE INDEX IF NOT EXISTS IX_products_BarCode ON products(BarCode);
CREATE INDEX IF NOT EXISTS IX_products_VirtualProductsId ON products(VirtualProductsId);

CREATE TABLE IF NOT EXISTS categories (
    CategoryId      INTEGER PRIMARY KEY,
    CategoryName    TEXT,
    CategoryImage   TEXT,
    LastUpdate      DATETIME
);

CREATE TABLE IF NOT EXISTS product_taxes (
    ProductTaxId     INTEGER PRIMARY KEY AUTOINCREMENT,
    ProductId        INTEGER NOT NULL,
    Tipo             TEXT NOT NULL,
    Impuesto         TEXT,
    ImpuestoNombre   TEXT,
    TipoFactorId     INTEGER DEFAULT 0,
    TipoFactorNombre TEXT,
    TasaCuota        REAL DEFAULT 0,
    ValorFijo        REAL DEFAULT 0,
    ValorMinimo      REAL DEFAULT 0,
    ValorMaximo      REAL DEFAULT 0,
    Texto            TEXT,
    Traslado         BOOLEAN DEFAULT 0,
    Retencion        BOOLEAN DEFAULT 0,
    Importe          REAL DEFAULT 0
);
CREATE INDEX IF NOT EXISTS IX_product_taxes_ProductId ON product_taxes(ProductId);

CREATE TABLE IF NOT EXISTS clerks (
    ClerkId         INTEGER PRIMARY KEY AUTOINCREMENT,
    ClerkUser       TEXT,
    ClerkName       TEXT,
    ClerkPassword   TEXT
);
CREATE TABLE IF NOT EXISTS permissions (
    PermissionsId   INTEGER PRIMARY KEY,
    PermissionsName TEXT
);
CREATE TABLE IF NOT EXISTS clerk_permissions (
    ClerkId         INTEGER NOT NULL,
    PermissionsId   INTEGER NOT NULL
);

CREATE TABLE IF NOT EXISTS turns (
    TurnId          INTEGER PRIMARY KEY AUTOINCREMENT,
    ClerkId         INTEGER NOT NULL,
    IniDate         DATETIME,
    EndDate         DATETIME,
    TurnStatusId    INTEGER DEFAULT 1,
    CashFund        REAL DEFAULT 0,
    CashSale        REAL DEFAULT 0,
    CashMissing     REAL DEFAULT 0,
    DebitSale       REAL DEFAULT 0,
    CreditSale      REAL DEFAULT 0,
    VoucherSale     REAL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS states (
    StateId         INTEGER PRIMARY KEY AUTOINCREMENT,
    StateName       TEXT
);
CREATE TABLE IF NOT EXISTS cities (
    CityId          INTEGER PRIMARY KEY AUTOINCREMENT,
    CityName        TEXT,
    StateId         INTEGER
);
CREATE TABLE IF NOT EXISTS clients (
    ClientId        INTEGER PRIMARY KEY AUTOINCREMENT,
    ClientName      TEXT,
    Address         TEXT,
    Phone           TEXT,
    CellPhone       TEXT,
    Valance         REAL DEFAULT 0,
    LoyaltyId       INTEGER DEFAULT 0,
    RFC             TEXT,
    Email           TEXT,
    StreetFact      TEXT,
    NumExteriorFact TEXT,
    NumInteriorFact TEXT,
    ColonyFact      TEXT,
    ZipCodeFact     TEXT,
    StateIdFact     INTEGER DEFAULT 0,
    CityIdFact      INTEGER DEFAULT 0
);

CREATE TABLE IF NOT EXISTS sales (
    SaleId          INTEGER PRIMARY KEY AUTOINCREMENT,
    TurnId          INTEGER NOT NULL,
    ClientId        INTEGER DEFAULT 1,
    SaleDate        DATETIME,
    SaleSubtotal    REAL DEFAULT 0,
    SaleTax         REAL DEFAULT 0,
    SaleIEPS        REAL DEFAULT 0,
    SaleDesc        REAL DEFAULT 0,
    SaleTotal       REAL DEFAULT 0,
    HasInvoice      BOOLEAN DEFAULT 0
);
CREATE INDEX IF NOT EXISTS IX_sales_TurnId ON sales(TurnId);
CREATE INDEX IF NOT EXISTS IX_sales_SaleDate ON sales(SaleDate);

CREATE TABLE IF NOT EXISTS sale_products (
    ProductSaleId       INTEGER PRIMARY KEY AUTOINCREMENT,
    SaleId              INTEGER NOT NULL,
    ProductId           INTEGER NOT NULL,
    ProductSubtotal     REAL DEFAULT 0,
    ProductPriceOutTax  REAL DEFAULT 0,
    ProductTax          REAL DEFAULT 0,
    ProductNetCost      REAL DEFAULT 0,
    ProductDesc         REAL DEFAULT 0,
    DescClerkId         INTEGER DEFAULT 0,
    ProductQty          INTEGER DEFAULT 0
);
CREATE INDEX IF NOT EXISTS IX_sale_products_SaleId ON sale_products(SaleId);

CREATE TABLE IF NOT EXISTS sale_prod_electronics (
    ProductSaleId           INTEGER NOT NULL,
    Amount                  REAL DEFAULT 0,
    Ref1 TEXT, Ref2 TEXT, Ref3 TEXT,
    ResponseCode            TEXT,
    ResponseMessge          TEXT,
    Status                  INTEGER,
    ProviderAuto            TEXT,
    ProviderTransactionId   TEXT,
    TransactionId           INTEGER
);
CREATE INDEX IF NOT EXISTS IX_sale_prod_electronics_ProductSaleId ON sale_prod_electronics(ProductSaleId);

CREATE TABLE IF NOT EXISTS payment_method (
    PaymentMethodId     INTEGER PRIMARY KEY,
    PaymentMethodName   TEXT
);
CREATE TABLE IF NOT EXISTS sales_payments (
    SaleId          INTEGER NOT NULL,
    PaymentMethodId INTEGER NOT NULL,
    PaymentAmount   REAL DEFAULT 0
);
CREATE INDEX IF NOT EXISTS IX_sales_payments_SaleId ON sales_payments(SaleId);

CREATE TABLE IF NOT EXISTS properties (
    PropertyName    TEXT PRIMARY KEY NOT NULL,
    PropertyValue   TEXT
);
CREATE TABLE IF NOT EXISTS informacion_fiscal (
    PropertyName    TEXT PRIMARY KEY NOT NULL,
    PropertyValue   TEXT
);

CREATE TABLE IF NOT EXISTS invoice_series (
    SerieId         INTEGER PRIMARY KEY AUTOINCREMENT,
    Serie           TEXT NOT NULL UNIQUE,
    CurrentFolio    INTEGER DEFAULT 1
);
CREATE TABLE IF NOT EXISTS invoices (
    InvoiceId           INTEGER PRIMARY KEY AUTOINCREMENT,
    SaleId              INTEGER NOT NULL,
    ClientId            INTEGER,
    Serie               TEXT,
    Folio               INTEGER DEFAULT 0,
    FechaExpedicion     DATETIME,
    SubTotal            REAL DEFAULT 0,
    Descuento           REAL DEFAULT 0,
    Total               REAL DEFAULT 0,
    TotalTraslados      REAL DEFAULT 0,
    TotalRetenciones    REAL DEFAULT 0,
    UsoCFDI             TEXT,
    UsoCFDIDesc         TEXT,
    FormaPago           TEXT,
    FormaPagoDesc       TEXT,
    MetodoPago          TEXT,
    MetodoPagoDesc      TEXT,
    UUID                TEXT,
    Status              INTEGER DEFAULT 0,
    FechaTimbrado       DATETIME,
    FechaCancelacion    DATETIME,
    Correo              TEXT,
    XML                 TEXT,
    PDF                 TEXT
);
CREATE INDEX IF NOT EXISTS IX_invoices_SaleId ON invoices(SaleId);
CREATE TABLE IF NOT EXISTS invoice_products (
    InvoiceProductId    INTEGER PRIMARY KEY AUTOINCREMENT,
    InvoiceId           INTEGER NOT NULL,
    NoIdentificacion    TEXT,
    Cantidad            REAL DEFAULT 0,
    Descripcion         TEXT,
    ClaveProdServ       TEXT,
    ClaveUnidad         TEXT,
    ValorUnitario       REAL DEFAULT 0,
    Descuento           REAL DEFAULT 0,
    Importe             REAL DEFAULT 0
);
CREATE TABLE IF NOT EXISTS invoice_taxes (
    InvoiceTaxId        INTEGER PRIMARY KEY AUTOINCREMENT,
    InvoiceProductId    INTEGER NOT NULL,
    EsTraslado          BOOLEAN DEFAULT 1,
    Base                REAL DEFAULT 0,
    Impuesto            TEXT,
    ImpuestoNombre      TEXT,
    TipoFactor          TEXT,
    TasaCuota           REAL DEFAULT 0,
    Importe             REAL DEFAULT 0
);
CREATE TABLE IF NOT EXISTS invoice_tax_totals (
    InvoiceId           INTEGER NOT NULL,
    EsTraslado          BOOLEAN DEFAULT 1,
    Clave               TEXT NOT NULL,
    Importe             REAL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS screen_savers (
    ScreenSaverId           INTEGER PRIMARY KEY,
    ScreenSaverName         TEXT,
    ScreenSaverStartDate    DATETIME,
    ScreenSaverEndDate      DATETIME,
    ScreenSaverDuration     INTEGER DEFAULT 10,
    ScreenSaverPath         TEXT DEFAULT '',
    Enabled                 BOOLEAN DEFAULT 1
);
CREATE TABLE IF NOT EXISTS banners (
    BannerId            INTEGER PRIMARY KEY,
    BannerStartDate     DATETIME,
    BannerEndDate       DATETIME,
    BannerDuration      INTEGER DEFAULT 120,
    BannerPath          TEXT DEFAULT '',
    Enabled             BOOLEAN DEFAULT 1
);

CREATE TABLE IF NOT EXISTS notifications (
    NotId               INTEGER PRIMARY KEY,
    NotificationTypeId  INTEGER DEFAULT 0,
    NotTitle            TEXT,
    NotMessage          TEXT DEFAULT '',
    NotUrl              TEXT,
    NotStartDate        DATETIME,
    NotEndDate          DATETIME,
    NotImage            BLOB,
    Checked             BOOLEAN DEFAULT 0,
    CheckedDate         DATETIME
);

CREATE TABLE IF NOT EXISTS subscribers (
    SubscriberId    INTEGER PRIMARY KEY AUTOINCREMENT,
    PhoneNumber     TEXT NOT NULL UNIQUE,
    CarrierName     TEXT
);
";

        /// <summary>
        /// Datos iniciales de una base nueva: permisos (los ids que revisa PosMain), el cajero
        /// admin/admin (su contraseña guardada como EncryptionTools.HashPassword("admin")) con todos
        /// ellos, el cliente 1, las formas de pago del enum PaymentMethods,
        /// la serie de facturas A y los valores de configuración que el programa convierte a
        /// número, con los servicios externos en esta máquina.
        /// </summary>
        public const string SCRIPT_SEED = @"
INSERT OR IGNORE INTO permissions (PermissionsId, PermissionsName) VALUES
    (1, 'Descuentos'), (2, 'Configuración general'), (3, 'Productos electrónicos'), (4, 'Notificaciones'),
    (5, 'Clientes'), (6, 'Corte general'), (7, 'Reporte de pagos');
INSERT OR IGNORE INTO clerks (ClerkId, ClerkUser, ClerkName, ClerkPassword) VALUES (1, 'admin', 'Administrador', 'PX6vYdk/FZl+fsyvjin2cotOB13PZIN0DkR0aujEXhA=');
INSERT INTO clerk_permissions (ClerkId, PermissionsId) SELECT 1, PermissionsId FROM permissions;
INSERT OR IGNORE INTO clients (ClientId, ClientName, RFC, Email) VALUES (1, 'Publico en general', 'XAXX010101000', '');
INSERT OR IGNORE INTO payment_method (PaymentMethodId, PaymentMethodName) VALUES
    (1, 'Efectivo'), (2, 'T. Debito'), (3, 'T. Credito'), (4, 'Vales');
INSERT OR IGNORE INTO invoice_series (Serie, CurrentFolio) VALUES ('A', 1);
INSERT OR IGNORE INTO properties (PropertyName, PropertyValue) VALUES
    ('Comercio_ID', '1'), ('Chann5_ClientId', '1'), ('Chann5_StoreId', '1'), ('Chann5_PosId', '1'),
    ('Chann5ClerkCode', '1001'), ('Chann5_TimeOut', '60'),
    ('PagoServicios_ClientId', '1'), ('PagoServicios_StoreId', '1'), ('PagoServicios_PosId', '1'),
    ('PagoServicios_TimeOut', '60'),
    ('Chann5_URL', 'http://127.0.0.1:8085/Service.asmx'),
    ('NotificationServerURL', 'http://127.0.0.1:8085/notifications'),
    ('PublicityUrlFiles', 'http://127.0.0.1:8085/publicity'),
    ('FacturacionCatCFDI', 'http://127.0.0.1:8085/catcfdi?version='),
    ('UrlWebServiceMulti', 'http://127.0.0.1:8085/facturacion'),
    ('DefaultPrinter', 'PDF'), ('HeaderLines', '0'), ('FooderLines', '0'),
    ('Tax', '0.16'), ('PosType', '1'), ('Block_Time', '1'),
    ('ChannDefault', '0'),
    ('Chann0_TimeOutWS', '60'), ('Chann1_TimeOutWS', '60'), ('Chann2_TimeOutWS', '60'), ('Chann3_TimeOutWS', '60'),
    ('minCasoA', '0'), ('minCasoB', '0'), ('minCasoC', '0'), ('recargasB', '0'), ('montoC', '0'),
    ('maxTrxD', '0'), ('maxMontoE', '0'), ('idCiudad', '0'), ('idEstado', '0'), ('idGiro', '0'),
    ('habilitadoA', 'True'), ('habilitadoB', 'True'), ('habilitadoC', 'True'), ('habilitadoD', 'False'),
    ('habilitadoE', 'False'), ('ReportePagoEnabled', 'False');
";
    }
}
