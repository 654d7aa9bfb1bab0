/*
 * Keeps a product together with its list of taxes, and keeps the product's ValorUnitario, each
 * tax's Importe and PrecioNeto in step with that list. AddTax and RemoveTax change the list and
 * then call RecalcTaxes, which recomputes all of these from SalePrice and Producto.IncludeTax.
 * Code that edits Impuestos directly must call RecalcTaxes itself.
 */
using System.Collections.Generic;
using System.Linq;

namespace POS_NG_2.GenericClass
{
    public class ProductTaxes
    {
        public Products Producto;
        public List<ImpuestoProducto> Impuestos = new List<ImpuestoProducto>();

        public ProductTaxes() { }

        /// <summary>
        /// Deep-copies the source, building a new Products from the source product and fresh
        /// ImpuestoProducto, TasaOCuota, Impuesto and TipoFactor objects for each tax, so edits to
        /// the copy's taxes leave the source alone. Each source tax needs a non-null
        /// Impuesto.Impuesto and Impuesto.TipoFactor, or this throws NullReferenceException.
        /// </summary>
        public ProductTaxes(ProductTaxes productTaxes)
        {
            Producto = new Products(productTaxes.Producto);

            foreach (ImpuestoProducto tax in productTaxes.Impuestos)
            {
                Impuestos.Add(new ImpuestoProducto
                {
                    Tipo = tax.Tipo,
                    Importe = tax.Importe,
                    TasaCuota = tax.TasaCuota,
                    Impuesto = new TasaOCuota
                    {
                        Impuesto = new Impuesto
                        {
                            ClaveSAT = tax.Impuesto.Impuesto.ClaveSAT,
                            Nombre = tax.Impuesto.Impuesto.Nombre
                        },
                        Retencion = tax.Impuesto.Retencion,
                        Traslado = tax.Impuesto.Traslado,
                        Texto = tax.Impuesto.Texto,
                        TipoFactor = new TipoFactor
                        {
                            TipoFactorId = tax.Impuesto.TipoFactor.TipoFactorId,
                            Nombre = tax.Impuesto.TipoFactor.Nombre
                        },
                        ValorFijo = tax.Impuesto.ValorFijo,
                        ValorMinimo = tax.Impuesto.ValorMinimo,
                        ValorMaximo = tax.Impuesto.ValorMaximo
                    },
                });
            }
        }

        /// <summary>
        /// The new tax at once changes ValorUnitario, every Importe and PrecioNeto, on the price
        /// basis incTaxes gives (whether the sale price includes the taxes).
        /// </summary>
        public void AddTax(ImpuestoProducto tax, bool incTaxes)
        {
            Impuestos.Add(tax);
            // IncludeTax is one flag for the whole product, so the incTaxes of the latest call
            // sets the price basis for every tax, not only the new one.
            Producto.IncludeTax = incTaxes;

            RecalcTaxes();
        }

        public void RemoveTax(int index)
        {
            // An index outside 0 to Count-1 throws ArgumentOutOfRangeException here, before
            // anything is removed.
            var tax = Impuestos[index];

            Impuestos.RemoveAt(index);
            RecalcTaxes();
        }

        public void RecalcTaxes()
        {
            // Rates are summed by type: only 'T' goes into totTraslados and only 'R' into
            // totRetenciones.
            double totTraslados = Impuestos.Where(imp => imp.Tipo == 'T').Select(imp => imp.TasaCuota).Sum();
            double totRetenciones = Impuestos.Where(imp => imp.Tipo == 'R').Select(imp => imp.TasaCuota).Sum();

            double importeTraslados = 0.0f, importeRetenciones = 0.0f;

            if (Producto.IncludeTax)
            {
                // This backs the base price out of a price that includes the taxes: with SalePrice
                // 116 and one 'T' tax at 0.16, 116 / (1 + 0.16 - 0) gives ValorUnitario 100, which
                // is then passed through InvoiceTools.Truncar with 6.
                Producto.ValorUnitario = InvoiceTools.Truncar(Producto.SalePrice / ((1.0 + totTraslados) - totRetenciones), 6);
            }
            else
            {
                Producto.ValorUnitario = Producto.SalePrice;
            }

            foreach (var impuesto in Impuestos)
            {
                // Without IncludeTax, ValorUnitario already equals SalePrice, so both branches
                // multiply the rate by the same base; in the example, 100 * 0.16 gives Importe 16.
                impuesto.Importe = InvoiceTools.Truncar(Producto.IncludeTax ? Producto.ValorUnitario * impuesto.TasaCuota : Producto.SalePrice * impuesto.TasaCuota, 6);

                if (impuesto.Tipo == 'T')
                {
                    importeTraslados += impuesto.Importe;
                }
                else
                {
                    // Any Tipo other than 'T' is summed here as a retention.
                    importeRetenciones += impuesto.Importe;
                }
            }

            // In the example, 100 + 16 - 0 gives PrecioNeto 116, which recovers SalePrice apart
            // from any change made by Truncar.
            Producto.PrecioNeto = Producto.ValorUnitario + importeTraslados - importeRetenciones;
        }
    }
}
