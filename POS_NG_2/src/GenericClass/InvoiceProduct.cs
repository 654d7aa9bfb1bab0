using System.Collections.Generic;

namespace POS_NG_2.GenericClass
{
    /// <summary>
    /// One concept (line) of an invoice, with its taxes.
    /// </summary>
    public class InvoiceProduct
    {
        public long InvoiceProductId;
        public string NoIdentificacion;
        public string Descripcion;
        public string ClaveProdServ;
        public string ClaveUnidad;
        public double Cantidad;
        public double ValorUnitario;
        public double Descuento;
        public double Importe;
        public List<InvoiceTax> Impuestos = new List<InvoiceTax>();
    }
}
