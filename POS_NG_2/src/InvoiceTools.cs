using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;
using FacturacionSDK;
using POS_NG_2.DBManage;
using POS_NG_2.GenericClass;
using POS_NG_2.multifacturas;

namespace POS_NG_2
{
    public static class InvoiceTools
    {
        #region Catálogos y datos fiscales

        /// <summary>
        /// The program's folder (Application.StartupPath when the program runs), as Program's log uses it.
        /// </summary>
        static string Carpeta
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        /// <summary>
        /// RFC del SAT: 3 letras (persona moral) o 4 (persona física), la fecha aaMMdd y la homoclave.
        /// </summary>
        public static string RegexRFC = @"^[A-ZÑ&]{3,4}[0-9]{2}(0[1-9]|1[0-2])(0[1-9]|[12][0-9]|3[01])[A-Z0-9]{2}[0-9A]$";

        /// <summary>
        /// Regímenes fiscales del catálogo del SAT; PosInformacionFiscal los carga al abrirse.
        /// </summary>
        public static RegimenFiscal[] _listaRegimenFiscal = new RegimenFiscal[0];

        /// <summary>
        /// The program's database, where the invoicing service's address (UrlWebServiceMulti) is kept;
        /// dbControl hands itself here when it is opened.
        /// </summary>
        public static dbControl DbControl;

        /// <summary>
        /// Carpeta (sin "\" final) donde se copian el certificado, la llave y el logo; existe siempre.
        /// </summary>
        public static string _satFolder
        {
            get { return Directory.CreateDirectory(Path.Combine(Carpeta, "SAT")).FullName; }
        }

        /// <summary>
        /// The SAT catalogue file that the "Catálogo CFDI" menu downloads beside the program.
        /// </summary>
        public static catCFDI DBSAT()
        {
            return catCFDI.GetDB(Path.Combine(Carpeta, "catcfdi.sqlite"));
        }

        /// <summary>
        /// Date (yyyy-MM-dd) of the catalogue in use; the server answers an empty body when it has no newer one.
        /// </summary>
        public static string VersionCatCFDI
        {
            get { return DBSAT().GetVersion(); }
        }

        public static DataSet ClaveProdServs()
        {
            return DBSAT().GetListaClaveProdServDS();
        }

        public static DataSet ClaveUnidad()
        {
            return DBSAT().GetListaClaveUnidadDS();
        }

        #endregion

        #region Formatos

        /// <summary>
        /// Cuts value to the given number of decimals without rounding: 2.3456 with 2 gives 2.34.
        /// Works in decimal so that 1.15 with 2 stays 1.15 (in double, 1.15 * 100 is 114.999...).
        /// </summary>
        public static double Truncar(double value, int decimals)
        {
            decimal factor = (decimal)Math.Pow(10, decimals);
            return (double)(Math.Truncate((decimal)value * factor) / factor);
        }

        /// <summary>
        /// "$" and the amount with the given decimals, as the ticket totals show it: 25.5 with 2 gives "$25.50".
        /// </summary>
        public static string FormatoPrecio(double value, int decimals)
        {
            return "$" + value.ToString("F" + decimals);
        }

        public static string FileToBase64(string path)
        {
            return Convert.ToBase64String(File.ReadAllBytes(path));
        }

        /// <summary>
        /// Amounts as the CFDI writes them: invariant culture, fixed decimals.
        /// </summary>
        static string Numero(double value, int decimals)
        {
            return value.ToString("F" + decimals, CultureInfo.InvariantCulture);
        }

        #endregion

        #region Factura

        /// <summary>
        /// Builds an unsaved invoice from the sale's invoiceable products: each one a concepto at its
        /// unit value out of tax, with the product's taxes worked out on the concepto's amount less its
        /// discount, and the taxes summed by "clave|nombre|tipofactor|tasa".
        /// </summary>
        public static Invoice VentaAFactura(Sales venta, dbControl db)
        {
            Invoice inv = new Invoice();
            inv.SaleId = venta.SaleId;
            inv.Client = db.Db.GetClient(venta.ClientSale.ClientId);
            inv.Correo = inv.Client.Email;
            inv.FechaExpedicion = DateTime.Now;
            inv.InformacionFiscal = db.Db.GetInformacionFiscal();

            foreach (ProductsSale linea in venta.ProductsSale.Where(p => p.IsInvoiceable))
            {
                Products producto = db.Db.GetProductDataComplete(linea.ProductId);
                InvoiceProduct concepto = new InvoiceProduct
                {
                    NoIdentificacion = producto.BarCode,
                    Descripcion = producto.ProductName,
                    ClaveProdServ = producto.ClaveProdServ,
                    ClaveUnidad = producto.ClaveUnidad,
                    Cantidad = linea.ProductQty,
                    ValorUnitario = producto.ValorUnitario,
                    Importe = Truncar(linea.ProductQty * producto.ValorUnitario, 6),
                    Descuento = Truncar(linea.ProductDesc, 6)
                };
                foreach (ImpuestoProducto impuesto in db.Db.GetProductsTaxes(linea.ProductId))
                {
                    InvoiceTax tax = new InvoiceTax
                    {
                        EsTraslado = impuesto.Tipo == 'T',
                        Base = concepto.Importe - concepto.Descuento,
                        Impuesto = impuesto.Impuesto.Impuesto.ClaveSAT,
                        ImpuestoNombre = impuesto.Impuesto.Impuesto.Nombre,
                        TipoFactor = impuesto.Impuesto.TipoFactor.Nombre,
                        TasaCuota = impuesto.TasaCuota
                    };
                    tax.Importe = Truncar(tax.Base * tax.TasaCuota, 6);
                    concepto.Impuestos.Add(tax);

                    Dictionary<string, double> totales = tax.EsTraslado ? inv.Traslados : inv.Retenciones;
                    string clave = string.Join("|", tax.Impuesto, tax.ImpuestoNombre, tax.TipoFactor, Numero(tax.TasaCuota, 6));
                    totales[clave] = (totales.ContainsKey(clave) ? totales[clave] : 0) + tax.Importe;
                }
                inv.Conceptos.Add(concepto);
            }

            foreach (string clave in inv.Traslados.Keys.ToList())
                inv.Traslados[clave] = Math.Round(inv.Traslados[clave], 2);
            foreach (string clave in inv.Retenciones.Keys.ToList())
                inv.Retenciones[clave] = Math.Round(inv.Retenciones[clave], 2);
            inv.SubTotal = Math.Round(inv.Conceptos.Sum(c => c.Importe), 2);
            inv.Descuento = Math.Round(inv.Conceptos.Sum(c => c.Descuento), 2);
            inv.TotalTraslados = Math.Round(inv.Traslados.Values.Sum(), 2);
            inv.TotalRetenciones = Math.Round(inv.Retenciones.Values.Sum(), 2);
            inv.Total = Math.Round(inv.SubTotal - inv.Descuento + inv.TotalTraslados - inv.TotalRetenciones, 2);
            return inv;
        }

        /// <summary>
        /// Stamps the invoice: writes it as "{Serie}-{Folio}.ini" in dir with FacturacionSDK, runs the
        /// stamping tool that the RutaTimbrado setting names (beside the program unless the path is
        /// absolute) and gives its reply; null when the tool left none. The INI and the reply stay in
        /// dir when the code is not 0.
        /// </summary>
        public static RespuestaWS InvoiceToCFDI(Invoice inv, string dir)
        {
            Directory.CreateDirectory(dir);
            InformacionFiscal fiscal = inv.InformacionFiscal ?? new InformacionFiscal();

            MFSDK sdk = new MFSDK();
            sdk.AgregaCampo("version", "3.3");
            sdk.AgregaObjeto(Seccion("PAC", "usuario", fiscal.UsuarioTimbrado, "pass", fiscal.ClaveTimbrado));
            sdk.AgregaObjeto(Seccion("conf", "cer", fiscal.ArchivoCer, "key", fiscal.ArchivoKey, "pass", fiscal.ClaveCSD));

            MFObject factura = Seccion("factura", "Serie", inv.Serie, "Folio", inv.Folio.ToString(),
                "Fecha", inv.FechaExpedicion.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture),
                "FormaPago", inv.FormaPago?.ClaveSAT, "MetodoPago", inv.MetodoPago?.ClaveSAT,
                "TipoDeComprobante", "I", "Moneda", "MXN", "LugarExpedicion", fiscal.CodigoPostal,
                "SubTotal", Numero(inv.SubTotal, 2));
            if (inv.Descuento > 0)
                factura["Descuento"] = Numero(inv.Descuento, 2);
            factura["Total"] = Numero(inv.Total, 2);
            sdk.AgregaObjeto(factura);

            sdk.AgregaObjeto(Seccion("emisor", "Rfc", fiscal.RFC, "Nombre", fiscal.Nombre, "RegimenFiscal", fiscal.RegimenFiscal));
            sdk.AgregaObjeto(Seccion("receptor", "Rfc", inv.Client?.RFC, "Nombre", inv.Client?.ClientName, "UsoCFDI", inv.UsoCFDI?.ClaveSAT));

            MFObject conceptos = new MFObject("conceptos");
            for (int i = 0; i < inv.Conceptos.Count; i++)
            {
                InvoiceProduct c = inv.Conceptos[i];
                MFObject concepto = Seccion(i.ToString(), "ClaveProdServ", c.ClaveProdServ, "NoIdentificacion", c.NoIdentificacion,
                    "Cantidad", Numero(c.Cantidad, 6), "ClaveUnidad", c.ClaveUnidad, "Descripcion", c.Descripcion,
                    "ValorUnitario", Numero(c.ValorUnitario, 6), "Importe", Numero(c.Importe, 6));
                if (c.Descuento > 0)
                    concepto["Descuento"] = Numero(c.Descuento, 6);
                if (c.Impuestos.Count > 0)
                {
                    MFObject impuestos = new MFObject("impuestos");
                    AgregaImpuestos(impuestos, "traslados", c.Impuestos.Where(t => t.EsTraslado));
                    AgregaImpuestos(impuestos, "retenciones", c.Impuestos.Where(t => !t.EsTraslado));
                    concepto.AgregaSubnodo(impuestos);
                }
                conceptos.AgregaSubnodo(concepto);
            }
            sdk.AgregaObjeto(conceptos);

            if (inv.Traslados.Count > 0 || inv.Retenciones.Count > 0)
            {
                MFObject impuestos = new MFObject("impuestos");
                if (inv.Retenciones.Count > 0)
                {
                    impuestos["TotalImpuestosRetenidos"] = Numero(inv.TotalRetenciones, 2);
                    impuestos.AgregaSubnodo(Lista("retenciones", inv.Retenciones.Select((r, i) =>
                        Seccion(i.ToString(), "Impuesto", r.Key.Split('|')[0], "Importe", Numero(r.Value, 2)))));
                }
                if (inv.Traslados.Count > 0)
                {
                    impuestos["TotalImpuestosTrasladados"] = Numero(inv.TotalTraslados, 2);
                    // The key is "clave|nombre|tipofactor|tasa".
                    impuestos.AgregaSubnodo(Lista("traslados", inv.Traslados.Select((t, i) =>
                        Seccion(i.ToString(), "Impuesto", t.Key.Split('|')[0], "TipoFactor", t.Key.Split('|')[2],
                            "TasaOCuota", t.Key.Split('|')[3], "Importe", Numero(t.Value, 2)))));
                }
                sdk.AgregaObjeto(impuestos);
            }

            string rutaTimbrado = Path.Combine(Carpeta, Properties.Settings.Default.RutaTimbrado);
            SDKRespuesta respuesta = sdk.Timbrar(rutaTimbrado, dir, string.Format("{0}-{1}", inv.Serie, inv.Folio), true);
            if (respuesta == null)
                return null;

            int codigo;
            return new RespuestaWS
            {
                codigo_mf_numero = int.TryParse(respuesta.Codigo_MF_Numero, out codigo) ? codigo : -1,
                codigo_mf_texto = respuesta.Codigo_MF_Texto,
                uuid = respuesta.UUID,
                cfdi = respuesta.CFDI
            };
        }

        static MFObject Seccion(string nombre, params string[] pares)
        {
            MFObject seccion = new MFObject(nombre);
            for (int i = 0; i < pares.Length; i += 2)
                seccion[pares[i]] = pares[i + 1];
            return seccion;
        }

        /// <summary>
        /// A section holding the numbered ones: [nombre.0], [nombre.1].
        /// </summary>
        static MFObject Lista(string nombre, IEnumerable<MFObject> elementos)
        {
            MFObject lista = new MFObject(nombre);
            foreach (MFObject elemento in elementos)
                lista.AgregaSubnodo(elemento);
            return lista;
        }

        static void AgregaImpuestos(MFObject impuestos, string nombre, IEnumerable<InvoiceTax> taxes)
        {
            if (taxes.Any())
                impuestos.AgregaSubnodo(Lista(nombre, taxes.Select((t, i) => Seccion(i.ToString(), "Base", Numero(t.Base, 6), "Impuesto", t.Impuesto,
                    "TipoFactor", t.TipoFactor, "TasaOCuota", Numero(t.TasaCuota, 6), "Importe", Numero(t.Importe, 6)))));
        }

        /// <summary>
        /// FechaTimbrado of the CFDI's TimbreFiscalDigital; DateTime.MinValue when it cannot be read.
        /// </summary>
        public static DateTime GetFechaTimbrado(string cfdi)
        {
            try
            {
                XElement timbre = XDocument.Parse(cfdi).Descendants().First(e => e.Name.LocalName == "TimbreFiscalDigital");
                return DateTime.ParseExact((string)timbre.Attribute("FechaTimbrado"), "yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Folder of the stamped invoices' files, ending with the separator; it exists.
        /// </summary>
        public static string InvoicePath(Invoice inv)
        {
            return Directory.CreateDirectory(Path.Combine(Carpeta, "factura")).FullName + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// Hands the stamped XML to the invoicing service, which answers the invoice's PDF (kept beside
        /// the XML, in inv.PDF) and mails XML and PDF to inv.Correo. A failure is only logged.
        /// </summary>
        public static void SendInvoice(Invoice inv)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    NameValueCollection datos = new NameValueCollection();
                    datos.Add("xml", File.ReadAllText(inv.XML));
                    datos.Add("correo", inv.Correo);
                    byte[] pdf = client.UploadValues(DbControl.UrlWebServiceMulti + "/factura", datos);
                    string archivoPdf = Path.ChangeExtension(inv.XML, ".pdf");
                    File.WriteAllBytes(archivoPdf, pdf);
                    inv.PDF = archivoPdf;
                }
            }
            catch (Exception ex)
            {
                Program.WriteMessageToLog(ex);
            }
        }

        #endregion
    }
}
