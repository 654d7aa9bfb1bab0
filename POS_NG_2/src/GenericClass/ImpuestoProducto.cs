/*
 * One tax on a product: ProductTaxes reads Tipo as 'T' or otherwise and fills in Importe.
 */
namespace POS_NG_2.GenericClass
{
    public class ImpuestoProducto
    {
        public char Tipo;
        public TasaOCuota Impuesto = new TasaOCuota();
        public double Importe;
        public double TasaCuota;
    }
}
