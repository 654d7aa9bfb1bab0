/*
 * A sale: its turn, client, date, sale lines, electronic products and payments, with running
 * amounts for subtotal, IVA, IEPS, discount and total. Both constructors stamp the current time
 * and start with empty lists. The lookup methods search the lists and return null when nothing
 * matches. SetElectronicProducts turns plain products into electronic sale entries, and
 * GetSaleDifference compares what was paid with SaleTotal.
 */
using System;
using System.Collections.Generic;
using POS_NG_2.NotificationsService;

namespace POS_NG_2.GenericClass
{
    public class Sales
    {
        #region Properties

        public Sales()
        {
            TurnSale = new Turn();
            ClientSale = new Clients();
            SaleDate = DateTime.Now;
            SaleSubtotal = 0;
            SaleIVA = 0;
            SaleTotal = 0;
            ProductsSale = new List<ProductsSale>();
            ElectronicProdsSale = new List<ElectronicProducts>();
            SalesPaymentMethod = new List<Sales_PaymentMethod>();
        }
        /// <summary>
        /// Same as the parameterless constructor, except that the sale is tied to the given turn.
        /// </summary>
        public Sales(Turn turn)
        {
            TurnSale = turn;
            ClientSale = new Clients();
            SaleDate = DateTime.Now;
            SaleSubtotal = 0;
            SaleIVA = 0;
            SaleTotal = 0;
            ProductsSale = new List<ProductsSale>();
            ElectronicProdsSale = new List<ElectronicProducts>();
            SalesPaymentMethod = new List<Sales_PaymentMethod>();
        }

        /// <summary>
        /// Adds each line's pre-tax price, IVA and net cost onto SaleSubtotal, SaleIVA and
        /// SaleTotal; SaleIEPS and SaleDesc are left as they are.
        /// </summary>
        public void CalculateAmounts()
        {
            foreach (ProductsSale productsSale in ProductsSale)
            {
                SaleSubtotal += productsSale.ProductPriceOutTax;
                SaleIVA += productsSale.ProductIVA;
                SaleTotal += productsSale.ProductNetCost;
            }
        }

        public int SaleId { get; set; }
        public Turn TurnSale { get; set; }
        public Clients ClientSale { get; set; }
        public DateTime SaleDate { get; set; }
        public double SaleSubtotal { get; set; }
        public double SaleIVA { get; set; }
        public double SaleIEPS { get; set; }
        public double SaleDesc { get; set; }
        public double SaleTotal { get; set; }
        public List<Sales_PaymentMethod> SalesPaymentMethod { get; set; }
        public List<ProductsSale> ProductsSale { get; set; }
        public List<ElectronicProducts> ElectronicProdsSale { get; set; }
        public int InvoiceableProducts { get; set; }
        /// <summary>
        /// True only when InvoiceableProducts is at least 1.
        /// </summary>
        public bool IsInvoiceable { get { return InvoiceableProducts > 0; } }
        public bool HasInvoice { get; set; }

        public Sales_PaymentMethod GetPaymentMethod(int pmId)
        {
            try
            {
                // Casts the int to the PaymentMethods enum and returns the first payment using
                // that method, or null from Find when none does.
                return SalesPaymentMethod.Find(m => m.PaymentMethodId.Equals((CommandEnums.PaymentMethods)pmId));
            }
            catch (Exception)
            {
                return null;
            }
        }
        public ElectronicProducts GetElectProduct(int productId)
        {
            try
            {
                // Matches only electronic entries for the product that are not yet linked to a
                // sale line, that is, whose ProductSaleId is still 0.
                return ElectronicProdsSale.Find(p => p.EProduct.ProductId.Equals(productId) && p.ProductSaleId.Equals(0));
            }
            catch (Exception)
            {
                return null;
            }
        }

        public ElectronicProducts GetElectProdByProdSaleId(int prodSaleId)
        {
            try
            {
                return ElectronicProdsSale.Find(p => p.ProductSaleId.Equals(prodSaleId));
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Each product becomes one entry whose Amount is the sale price and whose three references
        /// come from the stored values; entries are appended, so calling it twice adds duplicates.
        /// </summary>
        public void SetElectronicProducts(List<Products> lstElectProducts)
        {
            foreach (Products eProd in lstElectProducts)
            {
                ElectronicProducts newElectronicSale = new ElectronicProducts();
                newElectronicSale.EProduct = eProd;
                newElectronicSale.Amount = eProd.SalePrice;
                newElectronicSale.Ref1 = eProd.Ref1Stored;
                newElectronicSale.Ref2 = eProd.Ref2Stored;
                newElectronicSale.Ref3 = eProd.Ref3Stored;
                ElectronicProdsSale.Add(newElectronicSale);
            }
        }

        /// <summary>
        /// Sums every payment and subtracts SaleTotal. Example: payments 100 and 50 against a total
        /// of 120 give 30; a negative result means less was paid than the total.
        /// </summary>
        public double GetSaleDifference()
        {
            double totalPayment = 0;
            foreach (Sales_PaymentMethod paymentMethod in SalesPaymentMethod)
            {
                totalPayment += paymentMethod.PaymentAmount;
            }
            return totalPayment - SaleTotal;
        }
        #endregion
    }
}
