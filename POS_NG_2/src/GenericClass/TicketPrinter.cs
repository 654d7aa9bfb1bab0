/*
 * Builds the plain-text bodies sent to the ticket printer: a sale receipt, a cashier cut report,
 * and a receipt for an electronic product transaction. Blank-line padding, header and footer text
 * come from the dbControl passed to the constructor. Item and total lines use fixed widths:
 * quantity, an 18-column name and an 8-column right-aligned amount, or a 23-column label plus an
 * 8-column amount, so both kinds of line are 31 characters wide when the quantity fits in 5. The
 * two sale builders swallow any exception and return the text built up to that point, while
 * CreateTicketElectProduct lets exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using static POS_NG_2.NotificationsService.CommandEnums;

namespace POS_NG_2.GenericClass
{
    class TicketPrinter
    {
        /// <summary>
        /// Supplies the header and footer lines, the blank-line counts, and product lookups through
        /// Db.
        /// </summary>
        readonly DBManage.dbControl _objDbControl;
        public TicketPrinter(DBManage.dbControl objDbControl)
        {
            _objDbControl = objDbControl;
        }

        /// <summary>
        /// Layout order: HeaderLines blank lines, folio, the non-empty Header1 to Header5, the
        /// clerk, product lines, totals, one line per payment method used, total paid, change,
        /// date, the non-empty footers, then FooderLines blank lines and one more.
        /// </summary>
        public string CreateTicketBody(Sales sale)
        {
            string data = string.Empty;
            try
            {
                for (int i = 0; i < _objDbControl.HeaderLines; i++)
                {
                    data += "\n";
                }
                data += "Folio " + sale.SaleId.ToString() + "\n";
                data += "\n";
                data += string.IsNullOrEmpty(_objDbControl.Header1) ? "" : _objDbControl.Header1 + "\n";
                data += string.IsNullOrEmpty(_objDbControl.Header2) ? "" : _objDbControl.Header2 + "\n";
                data += string.IsNullOrEmpty(_objDbControl.Header3) ? "" : _objDbControl.Header3 + "\n";
                data += string.IsNullOrEmpty(_objDbControl.Header4) ? "" : _objDbControl.Header4 + "\n";
                data += string.IsNullOrEmpty(_objDbControl.Header5) ? "" : _objDbControl.Header5 + "\n";
                data += "Le atendio " + sale.TurnSale.ClerkTurn.ClerkName + "\n";
                data += "\n";

                foreach (ProductsSale p in sale.ProductsSale)
                {
                    // Each product's name is fetched from the database, since the sale line
                    // carries only its id.
                    string name = _objDbControl.Db.GetProductData(p.ProductId).ProductName;

                    // Names longer than 18 characters are cut to 17 and then padded back to 18. A
                    // 25-character name prints as its first 17 characters plus a space.
                    if (name.Length > 18)
                        name = name.Substring(0, 17);
                    
                    // Example: quantity 2 and cost 15.5 give "2    " + the 18-column name + "
                    // $15.50". The {0:f} format uses two decimals in the current culture.
                    data += p.ProductQty.ToString().PadRight(5,' ') + name.PadRight(18,' ') + string.Format("${0:f}", p.ProductNetCost).PadLeft(8,' ') + "\n";

                    var eProd = sale.GetElectProdByProdSaleId(p.ProductSaleId);
                    // A linked electronic product with Status 0 adds a failure note and its Ref1
                    // under the item line.
                    if (eProd != null && eProd.Status == 0)
                    {
                        data += "     TRANSACCCION FALLIDA\n";
                        data += "     " + eProd.Ref1 + "\n";
                    }
                }

                data += "\n";
                data += "Subtotal".PadRight(23,' ') + string.Format("${0:f}", sale.SaleSubtotal).PadLeft(8, ' ') + "\n";
                data += "IVA".PadRight(23, ' ') + string.Format("${0:f}", sale.SaleIVA).PadLeft(8, ' ') + "\n";
                data += "IEPS".PadRight(23, ' ') + string.Format("${0:f}", sale.SaleIEPS).PadLeft(8, ' ') + "\n";
                data += "Ahorro".PadRight(23, ' ') + string.Format("${0:f}", sale.SaleDesc).PadLeft(8, ' ') + "\n"; ;
                data += "Total".PadRight(23, ' ') + string.Format("${0:f}", sale.SaleTotal).PadLeft(8, ' ') + "\n";
                data += "\n";

                Sales_PaymentMethod pay = null;
                double cashAmount = 0;
                // Each of the four payment methods prints a line only when the sale has a payment
                // of that kind.
                pay = sale.GetPaymentMethod((int)PaymentMethods.Cash);
                data += pay != null ? "Efectivo".PadRight(23, ' ') + string.Format("${0:f}", pay.PaymentAmount).PadLeft(8, ' ') + "\n" : string.Empty;
                // The amount is added to cashAmount for every method, card and voucher included,
                // so the change is calculated from the sum of all payments.
                cashAmount += pay != null ? pay.PaymentAmount : 0;

                pay = sale.GetPaymentMethod((int)PaymentMethods.DebitCard);
                data += pay != null ? "T. Debito".PadRight(23, ' ') + string.Format("${0:f}", pay.PaymentAmount).PadLeft(8, ' ') + "\n" : string.Empty;
                cashAmount += pay != null ? pay.PaymentAmount : 0;

                pay = sale.GetPaymentMethod((int)PaymentMethods.CreditCard);
                data += pay != null ? "T. Credito".PadRight(23, ' ') + string.Format("${0:f}", pay.PaymentAmount).PadLeft(8, ' ') + "\n" : string.Empty;
                cashAmount += pay != null ? pay.PaymentAmount : 0;

                pay = sale.GetPaymentMethod((int)PaymentMethods.Voucher);
                data += pay != null ? "Vales".PadRight(23, ' ') + string.Format("${0:f}", pay.PaymentAmount).PadLeft(8, ' ') + "\n" : string.Empty;
                cashAmount += pay != null ? pay.PaymentAmount : 0;
                
                data += "\n";

                data += "Total Pago".PadRight(23, ' ') + string.Format("${0:f}", sale.SaleTotal).PadLeft(8, ' ') + "\n";
                data += "\n";

                // Example: cash 100 plus debit 50 against a total of 120 gives a change of $30.00.
                // When the payments add up to exactly the total, the change is $0.00.
                data += "Cambio".PadRight(23, ' ') + string.Format("${0:f}", cashAmount - sale.SaleTotal).PadLeft(8, ' ') + "\n";
                data += "\n";

                data += sale.SaleDate.ToString("dd/MM/yyyy HH:mm:ss") + "\n";
                data += string.IsNullOrEmpty(_objDbControl.Fooder1) ? "" : _objDbControl.Fooder1 + "\n";
                data += string.IsNullOrEmpty(_objDbControl.Fooder2) ? "" : _objDbControl.Fooder2 + "\n";
                for (int i = 0; i < _objDbControl.FooderLines; i++)
                {
                    data += "\n";
                }

                data += "\n";
            }
            catch (Exception ex)
            {
            }
            return data;
        }


        /// <summary>
        /// The first report row provides the clerk and client names for the heading. An empty list
        /// throws at sales[0], the exception is caught, and an empty string is returned.
        /// </summary>
        public string CreateTicketBodySales(List<ReportModel> sales, int? qty, decimal? totAmount)
        {
            string data = string.Empty;
            try
            {
                ReportModel rep = sales[0];

                data += "Reporte Corte Cajero\n";
                data += "Cajero: " + rep.clerkName + "\n";
                data += "Cliente: " + rep.clientName + "\n";
                data += DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                data += "\n";
                data += "\n";

                foreach (ReportModel p in sales)
                {
                    string name = p.productName;

                    if (name.Length > 18)
                        name = name.Substring(0, 17);


                    // The quantity gets a 3-column field here, and each item is followed by a
                    // second line with the unit price right-aligned to 8 columns and marked with
                    // "U".
                    data += p.qty.ToString().PadRight(3, ' ') + name.PadRight(18, ' ') + string.Format("${0:f}", p.amount).PadLeft(8, ' ') + "\n" + string.Format("${0:f}U", p.unitPrice).PadLeft(8, ' ') + "\n";
                }

                data += "\n";

                // A null qty or totAmount turns into an empty string in these lines, because
                // Nullable.ToString and string.Format render null that way.
                data += "Total Articulos: ".PadRight(5, ' ') + qty.ToString() + "\n";
                data += "Total: ".PadRight(5, ' ') + string.Format("${0:f}", totAmount) + "\n";

           
                data += "\n";

                for (int i = 0; i < _objDbControl.FooderLines; i++)
                {
                    data += "\n";
                }
                data += "\n";
                data += "\n";
                data += "\n";
            }
            catch (Exception ex)
            {
            }
            return data;
        }


        /// <summary>
        /// The labels for Ref1 to Ref3 come from the product definition (eProd.EProduct) and the
        /// values from the transaction. A line is printed only when its value is non-empty.
        /// </summary>
        public string CreateTicketElectProduct(ElectronicProducts eProd)
        {
            string data = string.Empty;
            for (int i = 0; i < _objDbControl.HeaderLines; i++)
            {
                data += "\n";
            }
            data += "Id Transaccion: " + eProd.TransactionId + "\n";
            data += "Producto: " + eProd.EProduct.ProductName + "\n";
            data += "Autorizacion: " + eProd.ProviderAuto + "\n";
            if (!string.IsNullOrEmpty(eProd.Ref1))
            {
                data += eProd.EProduct.Ref1 + ": " + eProd.Ref1 + "\n";
            }
            if (!string.IsNullOrEmpty(eProd.Ref2))
            {
                data += eProd.EProduct.Ref2 + ": " + eProd.Ref2 + "\n";
            }
            if (!string.IsNullOrEmpty(eProd.Ref3))
            {
                data += eProd.EProduct.Ref3 + ": " + eProd.Ref3 + "\n";
            }
            data += "Informacion: " + eProd.ResponseMessage + "\n";

            for (int i = 0; i < _objDbControl.FooderLines; i++)
            {
                data += "\n";
            }
            data += "\n";
            return data;
        }
    }
}
