// Stand-in for the remote services of the point of sale (see README.md, "Stand-ins"): the electronic-products
// service (Service.asmx). Every answer is computed from the request and the state in Store: credentials other than
// the configured ones, a reference that breaks its product's rules (missing, too long or not matching the pattern) and an amount above the carrier's balance are refused with a code and a
// message; an approved transaction gets an id and an authorization and lowers the carrier's balance. The amount a
// transaction carries is what the client pays: the product's amount plus its extra charge (the commission), as the
// point of sale prices it; the carrier's balance pays the amount without the commission.
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Services
{
    public class RendaliaService : IService
    {
        const string Approved = "00";
        readonly Store _store;
        readonly IHttpContextAccessor _http;

        public RendaliaService(Store store, IHttpContextAccessor http)
        {
            _store = store;
            _http = http;
        }

        /// <summary>Images are answered as URLs on the address the request came to.</summary>
        string Url(string relative)
        {
            HttpRequest request = _http.HttpContext.Request;
            return $"{request.Scheme}://{request.Host}/images/{relative}";
        }

        Carrier CarrierOf(int carrierId) => _store.Carriers.FirstOrDefault(c => c.CarrierId == carrierId);

        static void Refuse(string message) => throw new InvalidOperationException(message);

        public ProductCategories[] GetProductCategory()
        {
            return _store.Categories.Select(c => new ProductCategories
            {
                ProductCategoryId = c.ProductCategoryId,
                ProductCategoryName = c.ProductCategoryName,
                ImageUrl = Url(c.ImageUrl),
                LastUpdateDate = c.LastUpdateDate
            }).ToArray();
        }

        /// <summary>The program sends only the client id here.</summary>
        public ProductExtended[] GetAllProductExtendList(Credentials credentials)
        {
            if (credentials == null || !_store.IsClient(credentials.ClientId))
            {
                Refuse("Cliente no válido");
            }
            return _store.Products.Select(p => p.WithImageUrl(Url(p.ProductImageUrl))).ToArray();
        }

        /// <summary>
        /// The XML the program parses: AccountBalance elements, or ErrorResponseMessage with ResponseCode and
        /// ResponseMessage.
        /// </summary>
        public string GetBalancebyCarrierId(Credentials credentials, int CarrierId)
        {
            Carrier carrier = CarrierOf(CarrierId);
            if (credentials == null || !_store.IsKnown(credentials.ClientId, credentials.StoreId, credentials.PosId, credentials.ClerkCode))
            {
                return ErrorXml("05", "Credenciales no válidas");
            }
            if (carrier == null)
            {
                return ErrorXml("12", "Proveedor no válido");
            }
            AccountBalance balance = Balances().First(b => b.CarrierId == CarrierId);
            return new XElement("ArrayOfAccountBalance",
                new XElement("AccountBalance",
                    new XElement("ProviderName", balance.ProviderName),
                    new XElement("Balance", balance.Balance.ToString("0.00", CultureInfo.InvariantCulture)),
                    new XElement("CarrierId", balance.CarrierId))).ToString();
        }

        static string ErrorXml(string code, string message)
        {
            return new XElement("ErrorResponseMessage", new XElement("ResponseCode", code), new XElement("ResponseMessage", message)).ToString();
        }

        public AccountBalance[] GetBalancesbyClient(Credentials credentials)
        {
            if (credentials == null || !_store.IsKnown(credentials.ClientId, credentials.StoreId, credentials.PosId, credentials.ClerkCode))
            {
                Refuse("Credenciales no válidas");
            }
            return Balances();
        }

        AccountBalance[] Balances()
        {
            lock (_store)
            {
                return _store.Carriers.Select(c => new AccountBalance { ProviderName = c.CarrierName, Balance = _store.State.Balances[c.CarrierId], CarrierId = c.CarrierId }).ToArray();
            }
        }

        public TransactionResponse DoTransaction(TransactionRequest transactionRequest)
        {
            TransactionRequest r = transactionRequest;
            if (r == null || !_store.IsKnown(r.ClientId, r.StoreId, r.PosId, r.ClerkCode))
            {
                return new TransactionResponse { ResponseCode = "05", ResponseMessage = "Credenciales no válidas", Status = 0 };
            }
            ProductExtended product = _store.Products.FirstOrDefault(p => p.ProductId == r.ProductId);
            if (product == null)
            {
                return new TransactionResponse { ResponseCode = "12", ResponseMessage = "Producto no válido", Status = 0 };
            }
            lock (_store)
            {
                string code = Approved, message = "Transacción aprobada";
                string referenceError = CheckReference(product.Reference1, r.Reference1, product.LenghtRef1, product.RegexRef1)
                    ?? CheckReference(product.Reference2, r.Reference2, product.LenghtRef2, product.RegexRef2)
                    ?? CheckReference(product.Reference3, r.Reference3, product.LenghtRef3, product.RegexRef3);
                decimal commission = (decimal)product.ExtraChargeEndClient;
                decimal amount = r.Amount - commission;
                if (amount <= 0)
                {
                    code = "13"; message = "Monto no válido";
                }
                else if (referenceError != null)
                {
                    code = "14"; message = referenceError;
                }
                else if ((double)amount > _store.State.Balances[product.CarrierId])
                {
                    code = "51"; message = "Saldo insuficiente";
                }

                var sale = new TransactionsSales
                {
                    TransactionId = _store.State.Transactions.Count + 1,
                    ClientId = r.ClientId,
                    PosId = r.PosId,
                    StoreId = r.StoreId,
                    TransactionDate = DateTime.Now,
                    ProductId = product.ProductId,
                    ProductName = product.ProductName,
                    CategoryId = product.CategoryId,
                    CarrierId = product.CarrierId,
                    CarrierName = CarrierOf(product.CarrierId)?.CarrierName,
                    Amount = amount,
                    Commission = commission,
                    Total = r.Amount,
                    ResponseCode = code,
                    ResponseMessage = message,
                    PosTransactionId = r.PosTransactionId,
                    Reference1 = r.Reference1,
                    Reference2 = r.Reference2,
                    Reference3 = r.Reference3,
                    ClerkName = _store.Account.ClerkName,
                    ClerkLastName = _store.Account.ClerkLastName
                };
                if (code == Approved)
                {
                    sale.ProviderAuto = Random.Shared.Next(100000, 1000000).ToString();
                    _store.State.Balances[product.CarrierId] -= (double)amount;
                }
                _store.State.Transactions.Add(sale);
                _store.Save();
                return ResponseOf(sale);
            }
        }

        static TransactionResponse ResponseOf(TransactionsSales sale)
        {
            bool approved = sale.ResponseCode == Approved;
            return new TransactionResponse
            {
                ResponseCode = sale.ResponseCode,
                ResponseMessage = sale.ResponseMessage,
                Status = approved ? 1 : 0,
                ProviderAuto = sale.ProviderAuto,
                ProviderTransactionId = approved ? "PRV" + sale.TransactionId.ToString("D8") : null,
                TransactionId = sale.TransactionId
            };
        }

        /// <summary>Null when the reference keeps its product's rules, else the message of the refusal.</summary>
        static string CheckReference(string label, string value, int length, string pattern)
        {
            if (string.IsNullOrEmpty(label))
            {
                return null;
            }
            if (string.IsNullOrEmpty(value))
            {
                return $"Falta {label}";
            }
            if ((length > 0 && value.Length > length)
                || (!string.IsNullOrEmpty(pattern) && !Regex.IsMatch(value, pattern)))
            {
                return $"{label} incorrecto";
            }
            return null;
        }

        public TransactionsSales[] GetTransactionFromPeriod(string dtStartyyyyMMdd, string dtEndyyyyMMdd, string clientId, string storeId, string posid, string productcategory)
        {
            DateTime start = DateTime.ParseExact(dtStartyyyyMMdd, "yyyyMMdd", CultureInfo.InvariantCulture);
            DateTime end = DateTime.ParseExact(dtEndyyyyMMdd, "yyyyMMdd", CultureInfo.InvariantCulture);
            lock (_store)
            {
                return _store.State.Transactions.Where(t => t.TransactionDate.Date >= start && t.TransactionDate.Date <= end
                        && t.ClientId.ToString() == clientId && t.StoreId.ToString() == storeId && t.PosId.ToString() == posid
                        && (string.IsNullOrEmpty(productcategory) || t.CategoryId.ToString() == productcategory))
                    .ToArray();
            }
        }

        /// <summary>
        /// A deposit report. The stand-in applies it at once: the amount is added to the carrier's balance and the
        /// report is listed as "Aplicado".
        /// </summary>
        public PayNotificationResult SubmitPayNotification(string clientId, string storeId, string clerkCode, string amount, string bank, string documentNumber, string documentDateyyyyMMdd, string originAccountNumber, string paymentMethod, string carriername)
        {
            Carrier carrier = _store.Carriers.FirstOrDefault(c => c.CarrierName == carriername);
            string error = null, code = null;
            if (!_store.IsKnown(clientId, storeId, clerkCode))
            {
                code = "05"; error = "Credenciales no válidas";
            }
            else if (!decimal.TryParse(amount, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal value) || value <= 0)
            {
                code = "13"; error = "Monto no válido";
            }
            else if (!_store.Account.Banks.Contains(bank))
            {
                code = "30"; error = "Banco no válido";
            }
            else if (!_store.Account.PaymentMethods.Contains(paymentMethod))
            {
                code = "31"; error = "Forma de pago no válida";
            }
            else if (carrier == null)
            {
                code = "32"; error = "Proveedor no válido";
            }
            else if (!DateTime.TryParseExact(documentDateyyyyMMdd, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date) || date > DateTime.Today)
            {
                code = "34"; error = "Fecha del documento no válida";
            }
            else
            {
                lock (_store)
                {
                    if (string.IsNullOrWhiteSpace(documentNumber) || _store.State.Payments.Any(p => p.Bank == bank && p.DocumentNumber == documentNumber))
                    {
                        return new PayNotificationResult { ResponseCode = "33", ResponseMessage = "Número de documento vacío o ya reportado" };
                    }
                    _store.State.Payments.Add(new PaymentsInfo
                    {
                        ClientId = _store.Account.ClientId,
                        Bank = bank,
                        DocumentNumber = documentNumber,
                        DocumentDate = date,
                        Amount = value,
                        OriginAccountNumber = originAccountNumber,
                        PaymentMethod = paymentMethod,
                        CarrierName = carrier.CarrierName,
                        Status = "Aplicado"
                    });
                    _store.State.Balances[carrier.CarrierId] += (double)value;
                    _store.Save();
                    return new PayNotificationResult { ResponseCode = Approved, ResponseMessage = $"Pago aplicado a {carrier.CarrierName}: {value.ToString("0.00", CultureInfo.InvariantCulture)}" };
                }
            }
            return new PayNotificationResult { ResponseCode = code, ResponseMessage = error };
        }

        public PaymentsInfo[] PaymentsStatus(string clientId, string storeId, string clerkCode)
        {
            if (!_store.IsKnown(clientId, storeId, clerkCode))
            {
                Refuse("Credenciales no válidas");
            }
            lock (_store)
            {
                return _store.State.Payments.Where(p => p.ClientId.ToString() == clientId).ToArray();
            }
        }

        public string[] GetAvailablePaymentMethods() => _store.Account.PaymentMethods;

        public string[] GetAvailableBanks() => _store.Account.Banks;

        public Carrier[] GetAvailableCarriers() => _store.Carriers.ToArray();

        public Carrier[] GetCarriersSMSMarketing() => _store.Carriers.Where(c => c.Sms).ToArray();

        public TransactionResponse InsertSuscriberSMSMarketing(Credentials credentials, string phoneNumber, string carriername)
        {
            return Subscription(credentials, phoneNumber, carriername, true);
        }

        public TransactionResponse UnSuscribeSMSMarketing(Credentials credentials, string phoneNumber, string comments)
        {
            return Subscription(credentials, phoneNumber, null, false);
        }

        TransactionResponse Subscription(Credentials credentials, string phoneNumber, string carriername, bool subscribe)
        {
            string code = Approved, message;
            if (credentials == null || !_store.IsKnown(credentials.ClientId, credentials.StoreId, credentials.PosId, credentials.ClerkCode))
            {
                return new TransactionResponse { ResponseCode = "05", ResponseMessage = "Credenciales no válidas" };
            }
            if (phoneNumber == null || !Regex.IsMatch(phoneNumber, "^[0-9]{10}$"))
            {
                return new TransactionResponse { ResponseCode = "40", ResponseMessage = "Número de teléfono no válido (10 dígitos)" };
            }
            lock (_store)
            {
                Suscriberinfo existing = _store.State.Subscribers.FirstOrDefault(s => s.PhoneNumber == phoneNumber);
                if (subscribe && existing != null)
                {
                    code = "41"; message = "El número ya está registrado";
                }
                else if (!subscribe && existing == null)
                {
                    code = "42"; message = "El número no está registrado";
                }
                else if (subscribe && !_store.Carriers.Any(c => c.Sms && c.CarrierName == carriername))
                {
                    code = "32"; message = "Compañía no válida";
                }
                else if (subscribe)
                {
                    _store.State.Subscribers.Add(new Suscriberinfo { PhoneNumber = phoneNumber, CarrierName = carriername });
                    message = "Número registrado";
                }
                else
                {
                    _store.State.Subscribers.Remove(existing);
                    message = "Número dado de baja";
                }
                _store.Save();
                return new TransactionResponse { ResponseCode = code, ResponseMessage = message, Status = code == Approved ? 1 : 0 };
            }
        }

        /// <summary>username is the client id and password the clerk code; only registered numbers are sent to.</summary>
        public SMS_SendResponse SendSMS(string username, string password, Suscriberinfo[] suscribers, int storeid, string message, int messagetype)
        {
            if (!_store.IsKnown(username, storeid.ToString(), password))
            {
                return new SMS_SendResponse { ResponseCode = "05", ResponseMessage = "Credenciales no válidas" };
            }
            if (string.IsNullOrWhiteSpace(message) || message.Length > 160)
            {
                return new SMS_SendResponse { ResponseCode = "43", ResponseMessage = "El mensaje debe tener de 1 a 160 caracteres" };
            }
            int sent;
            lock (_store)
            {
                sent = (suscribers ?? new Suscriberinfo[0]).Select(s => s.PhoneNumber).Distinct()
                    .Count(phone => _store.State.Subscribers.Any(s => s.PhoneNumber == phone));
            }
            return sent == 0
                ? new SMS_SendResponse { ResponseCode = "44", ResponseMessage = "Ningún número registrado para recibir mensajes" }
                : new SMS_SendResponse { ResponseCode = Approved, ResponseMessage = $"Mensaje enviado a {sent} número(s)" };
        }
    }
}
