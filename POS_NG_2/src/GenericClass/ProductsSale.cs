/*
 * Turns a product into one sale line, either straight from a Products record or from ProductTaxes
 * with its tax entries. The tax-aware path sums transferred tax amounts by SAT key into ProductIVA
 * and ProductIEPS, and it takes the subtotal from the fiscal unit value. ProductSubtotalDiscount
 * is derived on each read, so changing ProductDesc or ProductSubtotal updates it.
 */
using System.Linq;

namespace POS_NG_2.GenericClass
{
    public class ProductsSale
    {
        /// <summary>
        /// Zeros the ids and amounts. ProductSubtotal, ProductIEPS and all strings keep their type
        /// defaults.
        /// </summary>
        public ProductsSale()
        {
            ItemId = 0;
            ProductSaleId = 0;
            ProductId = 0;
            ProductPriceOutTax = 0;
            ProductIVA = 0;
            ProductNetCost = 0;
            ProductDesc = 0;
            DescClerkId = 0;
            ProductQty = 0;
            ProductSalePrice = 0;
        }
        /// <summary>
        /// Every money figure here comes from SalePrice. ProductIEPS, HasIVA and IsInvoiceable keep
        /// their defaults.
        /// </summary>
        public ProductsSale(Products product)
        {
            ItemId = product.ItemId;
            ProductSaleId = 0;
            ProductId = product.ProductId;
            ProductPriceOutTax = product.SalePrice;
            ProductIVA = (product.SalePrice - ProductPriceOutTax) * product.Quantity;
            ProductSubtotal = product.SalePrice * product.Quantity;
            // Subtotal and net cost are equal on this path: a SalePrice of 2.5 with Quantity 4
            // gives 10 for both.
            ProductNetCost = product.SalePrice * product.Quantity;
            ProductDesc = 0;
            DescClerkId = 0;
            ProductQty = product.Quantity;
            ProductName = product.ProductName;
            ProductBarCode = product.BarCode;
            IsElectronic = product.ElectronicProduct;
            ProductSalePrice = product.SalePrice;
            VirtualProductsId = product.VirtualProductsId;
        }
        public ProductsSale(ProductTaxes product)
        {
            ItemId = product.Producto.ItemId;
            ProductSaleId = 0;
            ProductId = product.Producto.ProductId;
            ProductPriceOutTax = product.Producto.SalePrice;
            // Keeps only entries with Tipo 'T' and ClaveSAT "002", adds their Importe, then scales
            // the sum by quantity. Importe values 1.6 and 0.4 with quantity 3 give 6, and no
            // matching entry gives 0.
            ProductIVA = product.Impuestos.Where(imp=> imp.Tipo == 'T' && imp.Impuesto.Impuesto.ClaveSAT == "002").Select(imp=> imp.Importe).Sum() * product.Producto.Quantity;
            ProductIEPS = product.Impuestos.Where(imp => imp.Tipo == 'T' && imp.Impuesto.Impuesto.ClaveSAT == "003").Select(imp => imp.Importe).Sum() * product.Producto.Quantity;
            HasIVA = ProductIVA > 0;
            IsInvoiceable = product.Producto.IsInvoiceable;
            ProductSubtotal = product.Producto.ValorUnitario * product.Producto.Quantity;
            // Non-virtual products take the net price from PrecioNeto, which must be set or .Value
            // throws. Virtual products use SalePrice instead.
            if (product.Producto.VirtualProductsId == 0)
            {
                ProductNetCost = product.Producto.PrecioNeto.Value * product.Producto.Quantity;
            }
            else
            {
                ProductNetCost = product.Producto.SalePrice * product.Producto.Quantity;
            }
            ProductDesc = 0;
            DescClerkId = 0;
            ProductQty = product.Producto.Quantity;
            ProductName = product.Producto.ProductName;
            ProductBarCode = product.Producto.BarCode;
            IsElectronic = product.Producto.ElectronicProduct;
            ProductSalePrice = product.Producto.SalePrice;
            VirtualProductsId = product.Producto.VirtualProductsId;
        }

        public double ProductSalePrice { get; set; }

        public int ProductSaleId { get; set; }

        public int ItemId { get; set; }

        public int ProductId { get; set; }

        public double ProductPriceOutTax { get; set; }

        public double ProductIVA { get; set; }
        public double ProductIEPS { get; set; }
        public double ProductNetCost { get; set; }
        public double ProductSubtotal { get; set; }
        /// <summary>
        /// Recomputed on each read: a subtotal of 100 with ProductDesc 15 gives 85, and a discount
        /// above the subtotal yields a negative value.
        /// </summary>
        public double ProductSubtotalDiscount { get { return ProductSubtotal - ProductDesc; } }

        public double ProductDesc { get; set; }

        public int DescClerkId { get; set; }

        public double ProductQty { get; set; }

        public string ProductName { get; set; }

        public string ProductBarCode { get; set; }

        public bool IsElectronic { get; set; }
        public int VirtualProductsId { get; set; }

        public bool IsInvoiceable { get; set; }
        /// <summary>
        /// Whether the line was sold with IVA, kept when a full discount takes its IVA to zero.
        /// </summary>
        public bool HasIVA { get; set; }
    }
}
