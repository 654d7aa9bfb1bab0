/*
 * Defines the product record used across the point of sale and a slimmer id, name and barcode view
 * of it. Products carries pricing, stock, reference-capture settings, extra labels and fiscal
 * fields. It derives ElectronicProduct from VirtualProductsId. Its copy constructor yields a
 * second instance whose property changes leave the source untouched. ProductsSale builds sale
 * lines from these values.
 */
using System;

namespace POS_NG_2.GenericClass
{
    public class Products
    {
        /// <summary>
        /// Only the id, name and quantity are set. BarCode and the other strings stay null, numbers
        /// stay 0, flags stay false and LastUpdatedDate stays at DateTime.MinValue.
        /// </summary>
        public Products()
        {
            ProductId = 0;
            ProductName = string.Empty;
            Quantity = 0;
        }
        /// <summary>
        /// Copies property by property, so later assignments on either object do not touch the
        /// other, since every copied member is a value or an immutable string. ItemId,
        /// VirtualProductsNTid, CarrierId and the fiscal fields are not copied and keep their
        /// defaults, for example PrecioNeto null and IsInvoiceable false. A null newProd throws
        /// NullReferenceException at the first read.
        /// </summary>
        public Products(Products newProd)
        {
            ProductId = newProd.ProductId;
            ProductName = newProd.ProductName;
            BarCode = newProd.BarCode;
            PurchasePrice = newProd.PurchasePrice;
            SalePrice = newProd.SalePrice;
            QtyStored = newProd.QtyStored;
            ReorderAlert = newProd.ReorderAlert;
            VirtualProductsId = newProd.VirtualProductsId;
            IncludeTax = newProd.IncludeTax;
            ReprintTicket = newProd.ReprintTicket;
            ProductQtyAlert = newProd.ProductQtyAlert;
            Quantity = newProd.Quantity;
            CategoryId = newProd.CategoryId;
            LastUpdatedDate = newProd.LastUpdatedDate;
            ProdDisable = newProd.ProdDisable;
            ElectProdDisable = newProd.ElectProdDisable;
            Ref1 = newProd.Ref1;
            Ref2 = newProd.Ref2;
            Ref3 = newProd.Ref3;
            Length1 = newProd.Length1;
            Length2 = newProd.Length2;
            Length3 = newProd.Length3;
            RefValida1 = newProd.RefValida1;
            RefValida2 = newProd.RefValida2;
            RefValida3 = newProd.RefValida3;
            ExtraInfoLabel1 = newProd.ExtraInfoLabel1;
            ExtraInfoLabel2 = newProd.ExtraInfoLabel2;
            ExtraInfoLabel3 = newProd.ExtraInfoLabel3;
            ExtraInfoLabel4 = newProd.ExtraInfoLabel4;
            ExtraInfoLabel5 = newProd.ExtraInfoLabel5;
            ExtraInfoContent1 = newProd.ExtraInfoContent1;
            ExtraInfoContent2 = newProd.ExtraInfoContent2;
            ExtraInfoContent3 = newProd.ExtraInfoContent3;
            ExtraInfoContent4 = newProd.ExtraInfoContent4;
            ExtraInfoContent5 = newProd.ExtraInfoContent5;
            FixedAmount = newProd.FixedAmount;
            RefValideChar1 = newProd.RefValideChar1;
            RefValideChar2 = newProd.RefValideChar2;
            RefValideChar3 = newProd.RefValideChar3;
            ExtraChargeClient = newProd.ExtraChargeClient;
            TotalPaymentVisible = newProd.TotalPaymentVisible;
            ProductInfo = newProd.ProductInfo;
            ProductUrlImage = newProd.ProductUrlImage;
            Ref1Stored = newProd.Ref1Stored;
            Ref2Stored = newProd.Ref2Stored;
            Ref3Stored = newProd.Ref3Stored;
            RegexRef1 = newProd.RegexRef1;
            RegexRef2 = newProd.RegexRef2;
            RegexRef3 = newProd.RegexRef3;
        }
        /// <summary>
        /// Builds a product from catalog basics. ProductId stays 0, and ProductName takes whatever
        /// was passed, null included.
        /// </summary>
        public Products(string barCode, string productName, double purchasePrice, double salePrice)
        {
            BarCode = barCode;
            ProductName = productName;
            PurchasePrice = purchasePrice;
            SalePrice = salePrice;
            IncludeTax = false;
            Quantity = 0;
            ReorderAlert = false;
            ProductQtyAlert = 0;
            ProdDisable = false;
        }

        public int ProductId { get; set; }
        public int ItemId { get; set; }
        public string ProductName { get; set; }
        public string BarCode { get; set; }
        public double PurchasePrice { get; set; }
        public double SalePrice { get; set; }
        public double QtyStored { get; set; }
        public bool ReorderAlert { get; set; }
        public int VirtualProductsId { get; set; }
        public int VirtualProductsNTid { get; set; }
        public bool IncludeTax { get; set; }
        public bool ReprintTicket { get; set; }
        /// <summary>
        /// True for any non-zero VirtualProductsId, negative ids included. It has no setter, so
        /// changing VirtualProductsId is the only way to switch it. ProductsSale copies it into
        /// IsElectronic.
        /// </summary>
        public bool ElectronicProduct { get { if (VirtualProductsId != 0) { return true; } else { return false; } } }
        public double ProductQtyAlert { get; set; }
        public double Quantity { get; set; }
        public int CategoryId { get; set; }
        public DateTime LastUpdatedDate { get; set; }
        public bool ProdDisable { get; set; }
        public bool ElectProdDisable { get; set; }
        public string Ref1 { get; set; }
        public string Ref2 { get; set; }
        public string Ref3 { get; set; }
        public int Length1 { get; set; }
        public int Length2 { get; set; }
        public int Length3 { get; set; }
        public bool RefValida1 { get; set; }
        public bool RefValida2 { get; set; }
        public bool RefValida3 { get; set; }

        public string ExtraInfoLabel1 { get; set; }
        public string ExtraInfoLabel2 { get; set; }
        public string ExtraInfoLabel3 { get; set; }
        public string ExtraInfoLabel4 { get; set; }
        public string ExtraInfoLabel5 { get; set; }
        public string ExtraInfoContent1 { get; set; }
        public string ExtraInfoContent2 { get; set; }
        public string ExtraInfoContent3 { get; set; }
        public string ExtraInfoContent4 { get; set; }
        public string ExtraInfoContent5 { get; set; }

        public bool FixedAmount { get; set; }
        public string RefValideChar1 { get; set; }
        public string RefValideChar2 { get; set; }
        public string RefValideChar3 { get; set; }
        public double ExtraChargeClient { get; set; }
        public bool TotalPaymentVisible { get; set; }
        public string ProductInfo { get; set; }
        public string ProductUrlImage { get; set; }
        public string Ref1Stored { get; set; }
        public string Ref2Stored { get; set; }
        public string Ref3Stored { get; set; }
        public string RegexRef1 { get; set; }
        public string RegexRef2 { get; set; }
        public string RegexRef3 { get; set; }
        public int CarrierId { get; set; }

        #region Datos Fiscales
        public bool IsInvoiceable { get; set; }
        public string ClaveProdServ { get; set; }
        public string ClaveUnidad { get; set; }
        public bool IvaIncluido { get; set; }

        public double ValorUnitario { get; set; }
        /// <summary>
        /// Nullable. The ProductsSale constructor that takes tax data reads .Value for non-virtual
        /// products, which throws InvalidOperationException when this is null.
        /// </summary>
        public double? PrecioNeto { get; set; }
        #endregion


    }

    /// <summary>
    /// Holds only id, name and barcode, with no link back to a full Products instance.
    /// </summary>
    public class ProductsSmall
    {
        /// <summary>
        /// BarCode stays null here, unlike ProductName, which becomes empty.
        /// </summary>
        public ProductsSmall()
        {
            ProductId = 0;
            ProductName = string.Empty;
        }
        public ProductsSmall(int productId, string productName, string barCode)
        {
            ProductId = productId;
            ProductName = productName;
            BarCode = barCode;
        }

        public int ProductId { get; set; }
        public string ProductName { get; set; }
        public string BarCode { get; set; }
    }
}
