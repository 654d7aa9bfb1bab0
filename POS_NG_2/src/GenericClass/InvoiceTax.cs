/*
 * Stores one tax on the line InvoiceProductId, with its Base, TipoFactor, TasaCuota and Importe.
 */
namespace POS_NG_2.GenericClass
{
    public class InvoiceTax
    {
        public long InvoiceProductId;
        public bool EsTraslado;
        public double Base;
        public string Impuesto;
        public string ImpuestoNombre;
        public string TipoFactor;
        public double TasaCuota;
        public double Importe;
    }
}
