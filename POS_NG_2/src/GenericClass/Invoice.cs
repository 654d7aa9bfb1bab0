/*
 * Carries one invoice's header, totals, catalog selections, timbrado results and line items as
 * public fields. Conceptos holds the lines, and Traslados and Retenciones each map a string key to
 * an amount. All three collections start empty, so callers can add to them without null checks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace POS_NG_2.GenericClass
{
    public class Invoice
    {
        public long InvoiceId;
        public int SaleId;
        public Clients Client;
        public InformacionFiscal InformacionFiscal;
        public string Serie;
        public int Folio;
        public DateTime FechaExpedicion;
        public double SubTotal;
        public double Descuento;
        public double Total;
        public double TotalTraslados;
        public double TotalRetenciones;
        public UsoCFDI UsoCFDI;
        public MetodoPago MetodoPago;
        public FormaPago FormaPago;

        public string UUID;
        /// <summary>
        /// A newly built Invoice starts as SinGuardar until other code assigns another status.
        /// </summary>
        public InvoiceStatus Status = InvoiceStatus.SinGuardar;

        public DateTime FechaTimbrado;
        public DateTime FechaCancelacion;
        public string Correo;

        public string XML;
        public string PDF;

        public List<InvoiceProduct> Conceptos = new List<InvoiceProduct>();
        public Dictionary<string, double> Traslados = new Dictionary<string, double>();
        public Dictionary<string, double> Retenciones = new Dictionary<string, double>();
    }
}
