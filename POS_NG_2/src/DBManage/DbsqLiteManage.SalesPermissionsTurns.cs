/*
 * Reads and writes sales, their product lines, payments and electronic product records, clerk
 * permissions and clerk turns in the SQLite database named by _sConnectionString. Most methods
 * open their own SQLiteConnection, run one statement or query, and close it in finally; every
 * exception is swallowed, so callers get a default result (false, an empty table or hashtable, a
 * partly filled object) instead of an error. GetSaleDetail reads the sale header and then calls
 * GetSaleProducts, GetSaleElectProducts and GetSalePayments in that order, because the electronic
 * query is built from the product lines already loaded. The three _ResultTransaction methods take
 * one product line's amounts off the sale totals and one payment, and zero that line. StartTurn
 * inserts a turn, closes the turn the caller's object named, then reloads the object from the
 * clerk's newest open turn.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using POS_NG_2.GenericClass;
using static POS_NG_2.NotificationsService.CommandEnums;

namespace POS_NG_2.DBManage
{
    public partial class DbsqLiteManage
    {
        #region Ventas

        /// <summary>
        /// Takes one product line's amounts off the sale header: each total becomes itself minus
        /// the matching value on prodSale. Example: SaleTotal 150 and ProductNetCost 50 leave
        /// SaleTotal 100. The amounts come from the in-memory prodSale, not from sale_products, so
        /// the result does not depend on whether UpdateProduct_ResultTransaction has already zeroed
        /// that row. No matching SaleId changes nothing, and a failure is swallowed with no signal
        /// to the caller.
        /// </summary>
        private void UpdateSale_ResultTransaction(int saleId, ProductsSale prodSale)
        {
            var dbSqLiteConn = new SQLiteConnection();

            try
            {
                dbSqLiteConn.ConnectionString = _sConnectionString;
                dbSqLiteConn.Open();

                // The subtraction happens inside the UPDATE, so the new totals come from the
                // stored values at the moment it runs rather than from values read earlier by the
                // caller.
                const string sqLcmdText =
                    @"UPDATE sales SET SaleSubtotal = SaleSubtotal - @SaleSubtotal,                   
                  SaleTax = SaleTax - @SaleTax,                  
                  SaleDesc = SaleDesc - @SaleDesc,                  
                  SaleTotal = SaleTotal - @SaleTotal 
                  WHERE SaleId = @SaleId ";

                var sqLcmd = new SQLiteCommand
                {
                    CommandText = sqLcmdText,
                    Connection = dbSqLiteConn
                };

                sqLcmd.Parameters.Add("@SaleSubtotal", DbType.String).Value = prodSale.ProductSubtotal;
                sqLcmd.Parameters.Add("@SaleTax", DbType.String).Value = prodSale.ProductIVA;
                sqLcmd.Parameters.Add("@SaleDesc", DbType.Double).Value = prodSale.ProductDesc;
                sqLcmd.Parameters.Add("@SaleTotal", DbType.Double).Value = prodSale.ProductNetCost;
                sqLcmd.Parameters.Add("@SaleId", DbType.String).Value = saleId;

                sqLcmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
            }
            finally
            {
                dbSqLiteConn.Close();
            }
        }

        /// <summary>
        /// Takes a product line's net cost off one payment of the sale and off the cash box.
        /// Payments come from GetSalePayments(int), ordered by PaymentMethodId, and the first one
        /// whose amount is at least the net cost is used. Example: payments of 30 and 100 with a
        /// net cost of 50 skip the 30 and leave the other at 50. If no single payment is large
        /// enough, or the sale has no payments, nothing is changed.
        /// </summary>
        private void UpdatePaymentMethod_ResultTransaction(int saleId, int turnId, ProductsSale prodSale)
        {
            List<Sales_PaymentMethod> saleP = GetSalePayments(saleId);
            foreach (Sales_PaymentMethod sp in saleP)
            {
                // Only a payment that can absorb the whole amount is touched; the amount is never
                // split across payments.
                if (sp.PaymentAmount >= prodSale.ProductNetCost)
                {
                    var dbSqLiteConn = new SQLiteConnection();
                    try
                    {
                        dbSqLiteConn.ConnectionString = _sConnectionString;
                        dbSqLiteConn.Open();

                        const string sqLcmdText =
                            @"UPDATE   sales_payments SET PaymentAmount = PaymentAmount - @PaymentAmount WHERE
                  SaleId = @SaleId AND      PaymentMethodId = @PaymentMethodId ";

                        var sqLcmd = new SQLiteCommand
                        {
                            CommandText = sqLcmdText,
                            Connection = dbSqLiteConn
                        };

                        sqLcmd.Parameters.Add("@PaymentAmount", DbType.String).Value = prodSale.ProductNetCost;
                        sqLcmd.Parameters.Add("@SaleId", DbType.String).Value = saleId;
                        sqLcmd.Parameters.Add("@PaymentMethodId", DbType.String).Value = (int) sp.PaymentMethodId;
                        sqLcmd.ExecuteNonQuery();

                        // The net cost is negated before UpdateCashBox, e.g. 50 becomes -50, and
                        // the given turnId is passed along with the payment method.
                        UpdateCashBox(sp.PaymentMethodId, (-1)*prodSale.ProductNetCost, turnId);
                        // Returning here stops the loop, so the amount is taken off exactly one
                        // payment. The catch also returns, so a failed update does not move on to
                        // try the next payment.
                        return;
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    finally
                    {
                        dbSqLiteConn.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Zeroes tax, subtotal, net cost and discount of one sale_products row, matched by both
        /// ProductSaleId and SaleId. Quantity and ProductPriceOutTax are left as they were, so the
        /// line stays in the sale with no value.
        /// </summary>
        private void UpdateProduct_ResultTransaction(int saleId, ProductsSale prodSale)
        {
            var dbSqLiteConn = new SQLiteConnection();

            try
            {
                dbSqLiteConn.ConnectionString = _sConnectionString;
                dbSqLiteConn.Open();

                const string sqLcmdText =
                    @"UPDATE sale_products SET ProductTax = 0.00,                           
                  ProductSubtotal = 0.00,                          
                  ProductNetCost = 0.00,                          
                  ProductDesc = 0.00 WHERE    
                  ProductSaleId = @ProductSaleId AND      
                  SaleId = @SaleId ";

                var sqLcmd = new SQLiteCommand
                {
                    CommandText = sqLcmdText,
                    Connection = dbSqLiteConn
                };

                sqLcmd.Parameters.Add("@ProductSaleId", DbType.String).Value = prodSale.ProductSaleId;
                sqLcmd.Parameters.Add("@SaleId", DbType.String).Value = saleId;
                sqLcmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
            }
            finally
            {
                dbSqLiteConn.Close();
            }
        }

        /// <summary>
        /// Inserts one sales_payments row per entry in sale.SalesPaymentMethod and returns true
        /// only when the count of inserted rows equals the number of entries. An empty list gives 0
        /// == 0 and returns true. Rows already inserted stay when a later one fails; there is no
        /// rollback.
        /// </summary>
        public bool InsertSalesPayments(Sales sale)
        {
            int salesPaymentResult = 0;
            // One connection object serves every iteration. The finally block closes it each time,
            // so the next Open inside the loop can succeed.
            var dbSqLiteConn = new SQLiteConnection();
            
            foreach (Sales_PaymentMethod item in sale.SalesPaymentMethod)
            {
                try
                {
                    dbSqLiteConn.ConnectionString = _sConnectionString;
                    dbSqLiteConn.Open();

                    const string sqLcmdText =
                        @"INSERT INTO sales_payments 
                  (SaleId, PaymentMethodId, PaymentAmount) 
                  VALUES (@SaleId, @PaymentMethodId, @PaymentAmount)";

                    var sqLcmd = new SQLiteCommand
                    {
                        CommandText = sqLcmdText,
                        Connection = dbSqLiteConn
                    };

                    sqLcmd.Parameters.Add("@SaleId", DbType.Int32).Value = sale.SaleId;
                    sqLcmd.Parameters.Add("@PaymentMethodId", DbType.Int32).Value = (int) item.PaymentMethodId;

                    // A cash entry is stored minus whatever GetSaleDifference returns, so cash 200
                    // with a difference of 30 is saved as 170. Every other method is stored as
                    // entered.
                    if (item.PaymentMethodId.Equals(PaymentMethods.Cash))
                    {
                        sqLcmd.Parameters.Add("@PaymentAmount", DbType.Double).Value =
                            item.PaymentAmount - sale.GetSaleDifference();
                    }
                    else
                    {
                        sqLcmd.Parameters.Add("@PaymentAmount", DbType.Double).Value = item.PaymentAmount;
                    }
                    

                    salesPaymentResult += sqLcmd.ExecuteNonQuery();

                    // UpdateCashBox gets the whole sale and runs once per inserted payment row,
                    // not once per sale. It is skipped for any row whose insert threw.
                    UpdateCashBox(sale);
                }
                catch (Exception)
                {
                }
                finally
                {
                    dbSqLiteConn.Close();
                }
            }
            
            // Example: three payments where the second insert throws give a count of 2, so the
            // method returns false even though two rows were written.
            if (salesPaymentResult == sale.SalesPaymentMethod.Count)
                return true;

            return false;
        }

        /// <summary>
        /// Subtracts the sold quantity from QtyStored, but only for a product whose
        /// VirtualProductsId is 0. The result is true whenever the statement runs without throwing,
        /// even when no row matched (an unknown ProductId or a virtual product), so it does not
        /// prove that stock changed.
        /// </summary>
        private bool UpdateInventory(ProductsSale product)
        {
            bool result = false;
            var dbSqLiteConn = new SQLiteConnection();
            try
            {
                dbSqLiteConn.ConnectionString = _sConnectionString;
                dbSqLiteConn.Open();

                const string sqLcmdText =
                    @"UPDATE products SET QtyStored = QtyStored - @QtyStored WHERE ProductId = @ProductId AND VirtualProductsId = 0; ";

                var sqLcmd = new SQLiteCommand
                {
                    CommandText = sqLcmdText,
                    Connection = dbSqLiteConn
                };

                sqLcmd.Parameters.Add("@QtyStored", DbType.Double).Value = product.ProductQty;
                sqLcmd.Parameters.Add("@ProductId", DbType.Int32).Value = product.ProductId;

                sqLcmd.ExecuteNonQuery();
                result = true;
            }
            catch (Exception)
            {
                result = false;
            }
            finally
            {
                dbSqLiteConn.Close();
            }

            return result;
        }

        /// <summary>
        /// Returns a report table for display. Dates are formatted as day/month/year with time,
        /// money as "$" plus two decimals through printf, and the column aliases are the captions
        /// the caller sees. Each of clerkId, folio and clientId adds a filter only when it is above
        /// 0, so 0 or a negative value means any. A failed query returns an empty or partly filled
        /// table.
        /// </summary>
        public DataTable GetSales(int folio, int clerkId, DateTime initialDate, DateTime finalDate, int clientId)
        {
            var dtDatos = new DataTable();
            SQLiteDataAdapter dbSqLiteDa = null;
            try
            {
                // The range runs from 00:00:00 of initialDate to 23:59:59 of finalDate, so both
                // end days are included in full. Passing the same day twice selects that whole
                // day. The bounds are text, so the match depends on SaleDate being stored in that
                // same year-month-day text form.
                string sqLcmdText =
                    @"SELECT    sales.SaleId AS 'Folio',           sales.TurnId,           sales.ClientId,           clients.ClientName,           strftime('%d/%m/%Y %H:%M:%S', sales.SaleDate) AS 'Fecha Venta',           '$' || printf('%.2f', sales.SaleSubtotal) 'Subtotal',           '$' || printf('%.2f', sales.SaleTax) AS 'IVA',           '$' || printf('%.2f', sales.SaleIEPS) AS 'IEPS',           '$' || printf('%.2f', sales.SaleDesc) AS 'Descuento',           '$' || printf('%.2f', sales.SaleTotal) AS 'Total',          clients.ClientName AS 'Cliente',           clerks.ClerkName AS 'Cajero' FROM      sales LEFT JOIN clients ON clients.ClientId = sales.ClientId LEFT JOIN turns ON turns.TurnId = sales.TurnId LEFT JOIN clerks ON clerks.ClerkId = turns.ClerkId WHERE     SaleDate BETWEEN '" +
                    initialDate.ToString("yyyy-MM-dd") + " 00:00:00'                    AND '" + finalDate.ToString("yyyy-MM-dd") + " 23:59:59' ";

                // Each optional fragment ends with a space, so the fragments and the ORDER BY
                // added last stay separate tokens.
                if (clerkId > 0)
                    sqLcmdText += "AND       clerks.ClerkId = " + clerkId + " ";

                if (folio > 0)
                    sqLcmdText += "AND       sales.SaleId = " + folio + " ";

                if (clientId > 0)
                    sqLcmdText += "AND       sales.ClientId = " + clientId + " ";

                sqLcmdText += @"ORDER BY  SaleDate";


                // Given a connection string, the adapter creates its own connection, and Fill
                // opens and closes it. Only the adapter needs disposing here.
                dbSqLiteDa = new SQLiteDataAdapter(sqLcmdText, _sConnectionString);
                dbSqLiteDa.Fill(dtDatos);
            }
            catch
            {
            }
            finally
            {
                if (dbSqLiteDa != null)
                    dbSqLiteDa.Dispose();
            }            

            return dtDatos;
        }

        /// <summary>
        /// Builds a complete Sales object for one SaleId. If no row matches, the new Sales is
        /// returned with only InvoiceableProducts computed. The header columns are read by
        /// position, so the order of the SELECT list must match the GetXxx indexes below.
        /// </summary>
        public Sales GetSaleDetail(int saleId)
        {
            var sale = new Sales();
            var dbSqLiteConn = new SQLiteConnection();
            try
            {
                #region Sales

                dbSqLiteConn.ConnectionString = _sConnectionString;
                dbSqLiteConn.Open();

                // The LEFT JOINs keep the sale even when its client, turn or clerk row is missing.
                // The reads below then decide what such a row yields.
                string sqLcmdText =
                    @"SELECT sales.SaleId,        sales.SaleDate,        sales.SaleSubtotal,       sales.SaleTax,        sales.SaleDesc, 
                        sales.SaleTotal,       turns.TurnId,       clerks.ClerkId,       clerks.ClerkUser,       clerks.ClerkName,       clients.ClientId,       clients.ClientName,
	                       sales.HasInvoice,
	                       sales.SaleIEPS
	                FROM      sales LEFT JOIN clients ON clients.ClientId = sales.ClientId LEFT JOIN turns ON turns.TurnId = sales.TurnId LEFT JOIN clerks ON clerks.ClerkId = turns.ClerkId WHERE     sales.SaleId = " +
                    saleId + " ";

                var sqLcmd = new SQLiteCommand
                {
                    CommandText = sqLcmdText,
                    Connection = dbSqLiteConn
                };

                SQLiteDataReader dbSqLiteReader = sqLcmd.ExecuteReader();

                while (dbSqLiteReader.Read())
                {
                    // A sale with no client on the LEFT JOIN gets client 0 with no name. A null in
                    // any other read column below throws, and the rest of the row is then skipped,
                    // including the product and payment loading.
                    try
                    {
                        sale.SaleId = dbSqLiteReader.GetInt32(0);
                        sale.SaleDate = dbSqLiteReader.GetDateTime(1);
                        sale.SaleSubtotal = dbSqLiteReader.GetDouble(2);
                        sale.SaleIVA = dbSqLiteReader.GetDouble(3);
                        sale.SaleDesc = dbSqLiteReader.GetDouble(4);
                        sale.SaleTotal = dbSqLiteReader.GetDouble(5);

                        #region Turn

                        // Turn and clerk columns are read without IsDBNull checks, unlike the
                        // client columns. A sale whose turn or clerk row is missing therefore ends
                        // up in the catch.
                        var turn = new Turn {TurnId = dbSqLiteReader.GetInt32(6)};

                        var clerk = new Clerks {ClerkId = dbSqLiteReader.GetInt32(7)};
                        clerk.ClerkUser = dbSqLiteReader.GetString(8);
                        clerk.ClerkName = dbSqLiteReader.GetString(9);
                        turn.ClerkTurn = clerk;

                        sale.TurnSale = turn;
                        #endregion

                        #region Client

                        var client = new Clients {ClientId = dbSqLiteReader.IsDBNull(10) ? 0 : dbSqLiteReader.GetInt32(10)};
                        client.ClientName = dbSqLiteReader.IsDBNull(11) ? string.Empty : dbSqLiteReader.GetString(11);
                        sale.ClientSale = client;

                        #endregion

                        sale.HasInvoice = dbSqLiteReader.GetBoolean(12);
                        sale.SaleIEPS = dbSqLiteReader.GetDouble(13);

                        // The order matters. GetSaleElectProducts builds its IN list from
                        // sale.ProductsSale, so the products must be loaded first. Each helper
                        // opens its own connection while this reader is still open.
                        GetSaleProducts(sale);
                        GetSaleElectProducts(sale);
                        GetSalePayments(sale);
                    }
                    catch (Exception)
                    {
                    }
                }

                #endregion
                // Counts over ProductsSale after all rows are read, so a product line that failed
                // to load in GetSaleProducts is not counted.
                sale.InvoiceableProducts = sale.ProductsSale.Where(p => p.IsInvoiceable).Count();
            }
            catch
            {
            }
            finally
            {
                dbSqLiteConn.Close();
            }

            return sale;
        }

        /// <summary>
        /// Appends the sale's product lines to sale.ProductsSale, so calling it twice for the same
        /// object duplicates them. A null in any read column other than the barcode, such as a
        /// missing products row from the LEFT JOIN leaving ProductName null, throws in the inner
        /// try and drops that line only.
        /// </summary>
        private void GetSaleProducts(Sales sale)
        {
            var dbSqLiteConn = new SQLiteConnection();
            try
            {
                #region Sale products

                dbSqLiteConn.ConnectionString = _sConnectionString;
                dbSqLiteConn.Open();

                string sqLcmdText =
                    @"SELECT     sale_products.ProductSaleId, sale_products.ProductPriceOutTax, sale_products.ProductTax, sale_products.ProductSubtotal,
                       sale_products.ProductNetCost, sale_products.ProductDesc, sale_products.DescClerkId, sale_products.ProductQty,
                       products.ProductId, products.ProductName, products.BarCode, products.IsInvoiceable 
	                FROM       sale_products LEFT JOIN  products ON sale_products.ProductId = products.ProductId
	                WHERE      sale_products.SaleId = " + sale.SaleId;

                var sqLcmd = new SQLiteCommand
                {
                    CommandText = sqLcmdText,
                    Connection = dbSqLiteConn
                };

                SQLiteDataReader dbSqLiteReader = sqLcmd.ExecuteReader();

                while (dbSqLiteReader.Read())
                {
                    try
                    {
                        var prodSale = new ProductsSale
                        {
                            ProductSaleId = dbSqLiteReader.GetInt32(0),
                            ProductPriceOutTax = dbSqLiteReader.GetDouble(1),
                            ProductIVA = dbSqLiteReader.GetDouble(2),
                            ProductSubtotal = dbSqLiteReader.GetDouble(3),
                            ProductNetCost = dbSqLiteReader.GetDouble(4),
                            ProductDesc = dbSqLiteReader.GetDouble(5),
                            DescClerkId = dbSqLiteReader.GetInt32(6),
                            ProductQty = dbSqLiteReader.GetInt32(7),
                            ProductId = dbSqLiteReader.GetInt32(8),
                            ProductName = dbSqLiteReader.GetString(9)
                            
                        };

                        // The barcode has its own try, so a product without one is still added
                        // with ProductBarCode left at its default.
                        try
                        {
                            prodSale.ProductBarCode = dbSqLiteReader.GetString(10);
                        }
                        catch (Exception)
                        {
                            
                        }

                        prodSale.IsInvoiceable = dbSqLiteReader.GetBoolean(11);

                        sale.ProductsSale.Add(prodSale);
                    }
                    catch (Exception)
                    {
                    }
                }

                #endregion
            }
            catch
            {
            }
            finally
            {
                dbSqLiteConn.Close();
            }
        }

        /// <summary>
        /// Loads the electronic-product records tied to the sale's product lines into
        /// sale.ElectronicProdsSale, and looks up each record's product through GetProductData.
        /// </summary>
        private void GetSaleElectProducts(Sales sale)
        {
            var dbSqLiteConn = new SQLiteConnection();
            try
            {
                dbSqLiteConn.ConnectionString = _sConnectionString;
                dbSqLiteConn.Open();

                string prodIds = string.Empty;

                foreach (var item in sale.ProductsSale)
                {
                    if (string.IsNullOrEmpty(prodIds))
                    {
                        prodIds += item.ProductSaleId;
                    }
                    else
                    {
                        prodIds += "," + item.ProductSaleId;
                    }
                }

                string sqLcmdText =
                    @"SELECT     sale_prod_electronics.ProductSaleId, Amount, Ref1, Ref2, Ref3, ResponseCode, ResponseMessge, Status, ProviderAuto, ProviderTransactionId, TransactionId,
                       sale_products.ProductId
	                FROM       sale_prod_electronics LEFT JOIN  sale_products ON sale_products.ProductSaleId = sale_prod_electronics.ProductSaleId
	                WHERE      sale_prod_electronics.ProductSaleId IN (" + prodIds + "); ";

                var sqLcmd = new SQLiteCommand
                {
                    CommandText = sqLcmdText,
                    Connection = dbSqLiteConn
                };

                SQLiteDataReader dbSqLiteReader = sqLcmd.ExecuteReader();

                while (dbSqLiteReader.Read())
                {
                    try
                    {
                        var eProdSale = new ElectronicProducts();

                        // Every column is read in its own try, so a null or mismatched value
                        // leaves just that property at its default and the record is still added.
                        try
                        {
                            eProdSale.ProductSaleId = dbSqLiteReader.GetInt32(0);
                        }
                        catch (Exception)
                        {
                        }
                        try
                        {
                            eProdSale.Amount = dbSqLiteReader.GetDouble(1);
                        }
                        catch (Exception)
                        {
                        }
                        try
                        {
                            eProdSale.Ref1 = dbSqLiteReader.GetString(2);
                        }
                        catch (Exception)
                        {
                        }
                        try
                        {
                            eProdSale.Ref2 = dbSqLiteReader.GetString(3);
                        }
                        catch (Exception)
                        {
                        }
                        try
                        {
                            eProdSale.Ref3 = dbSqLiteReader.GetString(4);
                        }
                        catch (Exception)
                        {
                        }
                        try
                        {
                            eProdSale.ResponseCode = dbSqLiteReader.GetString(5);
                        }
                        catch (Exception)
                        {
                        }
                        try
                        {
                            eProdSale.ResponseMessage = dbSqLiteReader.GetString(6);
                        }
                        catch (Exception)
                        {
                        }
                        try
                        {
                            eProdSale.Status = dbSqLiteReader.GetInt32(7);
                        }
                        catch (Exception)
                        {
                        }
                        try
                        {
                            eProdSale.ProviderAuto = dbSqLiteReader.GetString(8);
                        }
                        catch (Exception)
                        {
                        }
                        try
                        {
                            eProdSale.ProviderTransactionId = dbSqLiteReader.GetString(9);
                        }
                        catch (Exception)
                        {
                        }
                        try
                        {
                            eProdSale.TransactionId = dbSqLiteReader.GetInt32(10);
                        }
                        catch (Exception)
                        {
                        }
                        try
                        {
                            // ProductId comes from the LEFT JOIN to sale_products. When it is null
                            // the read throws and EProduct stays unset, and the record is added
                            // without it.
                            eProdSale.EProduct = GetProductData(dbSqLiteReader.GetInt32(11));
                        }
                        catch (Exception)
                        {
                        }

                        sale.ElectronicProdsSale.Add(eProdSale);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch
            {
            }
            finally
            {
                dbSqLiteConn.Close();
            }
        }

        /// <summary>
        /// Appends the sale's payments in ascending PaymentMethodId order. The method id is read
        /// from the payment_method side of the LEFT JOIN, so a payment whose method has no
        /// payment_method row throws on GetInt32 and is skipped. PaymentMethodName is selected but
        /// not read.
        /// </summary>
        private void GetSalePayments(Sales sale)
        {
            var dbSqLiteConn = new SQLiteConnection();
            try
            {
                #region Sale payments

                dbSqLiteConn.ConnectionString = _sConnectionString;
                dbSqLiteConn.Open();

                string sqLcmdText =
                    @"SELECT     sales_payments.PaymentAmount,
                       payment_method.PaymentMethodId, payment_method.PaymentMethodName
	                FROM       sales_payments LEFT JOIN  payment_method ON sales_payments.PaymentMethodId = payment_method.PaymentMethodId
	                WHERE      sales_payments.SaleId = " + sale.SaleId + " ORDER BY   payment_method.PaymentMethodId ";

                var sqLcmd = new SQLiteCommand
                {
                    CommandText = sqLcmdText,
                    Connection = dbSqLiteConn
                };

                SQLiteDataReader dbSqLiteReader = sqLcmd.ExecuteReader();

                while (dbSqLiteReader.Read())
                {
                    try
                    {
                        // The int is cast straight to PaymentMethods with no range check, so an id
                        // outside the enum still yields a value.
                        var pm = new Sales_PaymentMethod((PaymentMethods) dbSqLiteReader.GetInt32(1),
                            dbSqLiteReader.GetDouble(0));

                        sale.SalesPaymentMethod.Add(pm);
                    }
                    catch (Exception)
                    {
                    }
                }

                #endregion
            }
            catch
            {
            }
            finally
            {
                dbSqLiteConn.Close();
            }
        }

        /// <summary>
        /// Same query as the overload above, but returns a new list instead of filling a Sales
        /// object. UpdatePaymentMethod_ResultTransaction relies on its ascending PaymentMethodId
        /// order to pick which payment to reduce.
        /// </summary>
        private List<Sales_PaymentMethod> GetSalePayments(int saleId)
        {
            var list = new List<Sales_PaymentMethod>();
            var dbSqLiteConn = new SQLiteConnection();
            try
            {
                #region Sale payments

                dbSqLiteConn.ConnectionString = _sConnectionString;
                dbSqLiteConn.Open();

                string sqLcmdText =
                    @"SELECT     sales_payments.PaymentAmount,
                       payment_method.PaymentMethodId, payment_method.PaymentMethodName
	                FROM       sales_payments LEFT JOIN  payment_method ON sales_payments.PaymentMethodId = payment_method.PaymentMethodId
	                WHERE      sales_payments.SaleId = " + saleId + " ORDER BY   payment_method.PaymentMethodId ";

                var sqLcmd = new SQLiteCommand
                {
                    CommandText = sqLcmdText,
                    Connection = dbSqLiteConn
                };

                SQLiteDataReader dbSqLiteReader = sqLcmd.ExecuteReader();

                while (dbSqLiteReader.Read())
                {
                    try
                    {
                        var pm = new Sales_PaymentMethod((PaymentMethods) dbSqLiteReader.GetInt32(1),
                            dbSqLiteReader.GetDouble(0));
                        list.Add(pm);
                    }
                    catch (Exception)
                    {
                    }
                }

                #endregion
            }
            catch
            {
            }
            finally
            {
                dbSqLiteConn.Close();
            }

            return list;
        }

        #endregion

        #region Permissions

        /// <summary>
        /// Returns, keyed by PermissionsId with the name as value, every permission the clerk does
        /// not yet have in clerk_permissions. The Contains check avoids the exception Hashtable.Add
        /// throws on a duplicate key. A Hashtable does not keep insertion order, so the ORDER BY
        /// does not reach callers that enumerate it. A read error returns whatever was collected
        /// before it.
        /// </summary>
        public Hashtable GetPermissionsAvailableUser(int clerkId)
        {
            var permissions = new Hashtable();
            var dbSqLiteConn = new SQLiteConnection();
            try
            {
                dbSqLiteConn.ConnectionString = _sConnectionString;
                dbSqLiteConn.Open();

                string sqlcmdText =
                    @"SELECT    PermissionsId, PermissionsName FROM      permissions WHERE     PermissionsId NOT IN (SELECT PermissionsId FROM clerk_permissions WHERE ClerkId = " +
                    clerkId + ") ORDER BY  PermissionsName";

                var sqLcmd = new SQLiteCommand
                {
                    CommandText = sqlcmdText,
                    Connection = dbSqLiteConn
                };
                SQLiteDataReader dbSqLiteReader = sqLcmd.ExecuteReader();

                while (dbSqLiteReader.Read())
                {
                    int permissionId = dbSqLiteReader.GetInt32(0);
                    string permissionName = dbSqLiteReader.GetString(1);

                    if (!permissions.Contains(permissionId))
                        permissions.Add(permissionId, permissionName);
                }
            }
            catch(Exception)
            {
            }
            finally
            {
                dbSqLiteConn.Close();
            }

            return permissions;
        }

        /// <summary>
        /// Returns the permissions assigned to the clerk, keyed by id with the name as value, and
        /// duplicate assignments collapse to one key. With the LEFT JOIN, an assignment to an id
        /// missing from permissions gives a null name. GetString then throws, reading stops, and
        /// only the entries read before it are returned.
        /// </summary>
        public Hashtable GetPermissionsRelUser(int clerkId)
        {
            var permissions = new Hashtable();
            var dbSqLiteConn = new SQLiteConnection();
            try
            {
                dbSqLiteConn.ConnectionString = _sConnectionString;
                dbSqLiteConn.Open();

                string sqlcmdText =
                    @"SELECT    clerk_permissions.PermissionsId, permissions.PermissionsName FROM      clerk_permissions LEFT JOIN permissions ON permissions.PermissionsId = clerk_permissions.PermissionsId WHERE     clerk_permissions.ClerkId = " +
                    clerkId + " ORDER BY  PermissionsName";

                var sqLcmd = new SQLiteCommand
                {
                    CommandText = sqlcmdText,
                    Connection = dbSqLiteConn
                };
                SQLiteDataReader dbSqLiteReader = sqLcmd.ExecuteReader();

                while (dbSqLiteReader.Read())
                {
                    int permissionId = dbSqLiteReader.GetInt32(0);
                    string permissionName = dbSqLiteReader.GetString(1);

                    if (!permissions.Contains(permissionId))
                        permissions.Add(permissionId, permissionName);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                dbSqLiteConn.Close();
            }

            return permissions;
        }

        #endregion

        #region Turns

        /// <summary>
        /// Inserts a new turn row, then calls CloseTurn with the TurnId the object holds on entry,
        /// and only then refreshes the object. Example: the caller passes TurnId 5; the insert
        /// creates a new row, CloseTurn marks turn 5 as closed with CashMissing set to difference,
        /// and GetTurnById loads the clerk's newest open turn, which is the new row when the
        /// inserted status is 1. CloseTurn's bool result is not checked. The result is true when
        /// none of the steps threw.
        /// </summary>
        public bool StartTurn(Turn turn, double difference)
        {
            bool result = false;
            var dbSqLiteConn = new SQLiteConnection();
            try
            {
                dbSqLiteConn.ConnectionString = _sConnectionString;
                dbSqLiteConn.Open();

                const string sqlcmdText =
                    @"INSERT INTO turns (ClerkId, IniDate, TurnStatusId, CashFund, CashSale) 
                VALUES (@ClerkId, @IniDate, @TurnStatusId, @CashFund, @CashSale)";

                var sqLcmd = new SQLiteCommand
                {
                    CommandText = sqlcmdText,
                    Connection = dbSqLiteConn
                };

                sqLcmd.Parameters.Add("@ClerkId", DbType.String).Value = turn.ClerkTurn.ClerkId;
                sqLcmd.Parameters.Add("@IniDate", DbType.DateTime).Value = turn.IniDate;
                sqLcmd.Parameters.Add("@TurnStatusId", DbType.Int32).Value = turn.TurnStatusId;
                sqLcmd.Parameters.Add("@CashFund", DbType.Double).Value = turn.CashFund;
                // The CashSale column is written with turn.CashFund, the same value as CashFund.
                sqLcmd.Parameters.Add("@CashSale", DbType.Double).Value = turn.CashFund;
                
                sqLcmd.ExecuteNonQuery();

                CloseTurn(turn.TurnId, difference);
                GetTurnById(turn);

                result = true;
            }
            catch (Exception)
            {
                result = false;
            }
            finally
            {
                dbSqLiteConn.Close();
            }

            return result;
        }

        /// <summary>
        /// Marks a turn as status 2 with EndDate set to the local current time and CashMissing set
        /// to difference. It returns true whenever the UPDATE runs, including when no row has that
        /// TurnId.
        /// </summary>
        public bool CloseTurn(int turnId, double difference)
        {
            bool result = false;

            var dbSqLiteConn = new SQLiteConnection();
            try
            {
                dbSqLiteConn.ConnectionString = _sConnectionString;
                dbSqLiteConn.Open();

                const string sqlcmdText =
                    @"UPDATE turns SET TurnStatusId = 2, EndDate = @EndDate, CashMissing = @CashMissing WHERE TurnId = @TurnId ";

                var sqLcmd = new SQLiteCommand
                {
                    CommandText = sqlcmdText,
                    Connection = dbSqLiteConn
                };

                sqLcmd.Parameters.Add("@TurnId", DbType.String).Value = turnId;
                sqLcmd.Parameters.Add("@EndDate", DbType.DateTime).Value = DateTime.Now;
                sqLcmd.Parameters.Add("@CashMissing", DbType.Double).Value = difference;

                sqLcmd.ExecuteNonQuery();

                result = true;
            }
            catch (Exception)
            {
                result = false;
            }
            finally
            {
                dbSqLiteConn.Close();
            }

            return result;
        }

        /// <summary>
        /// Fills the given Turn from the clerk's newest turn with status 1 by IniDate. The lookup
        /// uses turn.ClerkTurn.ClerkId, not turn.TurnId. If the clerk has no open turn, the object
        /// is left unchanged.
        /// </summary>
        public void GetTurnById(Turn turn)
        {
            var dbSqLiteConn = new SQLiteConnection();

            try
            {
                dbSqLiteConn.ConnectionString = _sConnectionString;
                dbSqLiteConn.Open();

                const string sqlcmdText =
                    @"SELECT    TurnId, IniDate, TurnStatusId, CashFund, CashSale, CashMissing, DebitSale, CreditSale, VoucherSale FROM      turns WHERE     ClerkId = @ClerkId AND       TurnStatusId = 1 ORDER BY  IniDate DESC LIMIT 1";

                var sqLcmd = new SQLiteCommand
                {
                    CommandText = sqlcmdText,
                    Connection = dbSqLiteConn
                };

                sqLcmd.Parameters.Add("@ClerkId", DbType.String).Value = turn.ClerkTurn.ClerkId;

                SQLiteDataReader dbSqLiteReader = sqLcmd.ExecuteReader();

                while (dbSqLiteReader.Read())
                {
                    try
                    {
                        // Fields are set one by one, so a null column, for example CashMissing on
                        // a turn not yet closed, throws midway. The fields before it are updated
                        // and the ones after it keep their old values.
                        turn.TurnId = dbSqLiteReader.GetInt32(0);
                        turn.IniDate = dbSqLiteReader.GetDateTime(1);
                        turn.TurnStatusId = dbSqLiteReader.GetInt32(2);
                        turn.CashFund = dbSqLiteReader.GetDouble(3);
                        turn.CashSale = dbSqLiteReader.GetDouble(4);
                        turn.CashMissing = dbSqLiteReader.GetDouble(5);
                        turn.DebitSale = dbSqLiteReader.GetDouble(6);
                        turn.CreditSale = dbSqLiteReader.GetDouble(7);
                        turn.VoucherSale = dbSqLiteReader.GetDouble(8);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch
            {
            }
            finally
            {
                dbSqLiteConn.Close();
            }
        }

        #endregion
    }
}
