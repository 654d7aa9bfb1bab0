// Stand-in for the external stamping tool that FacturacionSDK's MFSDK.Timbrar runs.
// It is not the real tool and signs nothing with SAT: it reads the INI it is given, checks that the
// sections and fields an invoice needs are there, and writes <name>_respuesta.ini beside it with
// "**********"-separated key=value fields: code 0, a new UUID and a CFDI XML built from the INI's own
// data (with a TimbreFiscalDigital holding that UUID and the stamping date), or a non-zero code and
// a text naming what is missing.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace Timbrado
{
    /// <summary>
    /// Main exits with 1 and writes nothing when the argument is missing or names no file;
    /// otherwise it replaces the extension with _respuesta.ini (facturas/f1.ini gives
    /// facturas/f1_respuesta.ini) and writes Timbra's text as UTF-8 without a byte-order mark,
    /// returning 0 even when that text carries an error code. Timbra's parse lets a repeated key
    /// overwrite the earlier value, while a repeated section header starts an empty section that
    /// replaces the earlier one. Checks stop at the first failure: code 2 for [factura], [emisor]
    /// or [receptor] or their fields, 3 when there is no [conceptos.N], and 4 for a concepto field;
    /// an empty value counts as missing.
    /// </summary>
    public static class Program
    {
        static readonly XNamespace cfdi = "http://www.sat.gob.mx/cfd/3";
        static readonly XNamespace tfd = "http://www.sat.gob.mx/TimbreFiscalDigital";

        public static int Main(string[] args)
        {
            if (args.Length == 0 || !File.Exists(args[0]))
            {
                Console.Error.WriteLine("Uso: Timbrado.exe <archivo.ini>");
                return 1;
            }

            string ini = args[0];
            string respuesta = ini.Substring(0, ini.Length - Path.GetExtension(ini).Length) + "_respuesta.ini";
            File.WriteAllText(respuesta, Timbra(File.ReadAllLines(ini)), new UTF8Encoding(false));
            return 0;
        }

        /// <summary>
        /// Reads the INI lines into sections (top-level lines go to section "") and gives the reply text.
        /// </summary>
        public static string Timbra(string[] lineas)
        {
            var secciones = new Dictionary<string, Dictionary<string, string>>();
            var actual = new Dictionary<string, string>();
            secciones[""] = actual;
            foreach (string l in lineas.Select(x => x.Trim()).Where(x => x.Length > 0 && !x.StartsWith(";")))
            {
                if (l.StartsWith("[") && l.EndsWith("]"))
                {
                    actual = new Dictionary<string, string>();
                    secciones[l.Substring(1, l.Length - 2)] = actual;
                }
                else if (l.Contains("="))
                    actual[l.Substring(0, l.IndexOf('='))] = l.Substring(l.IndexOf('=') + 1);
            }

            string falta = Falta(secciones, "factura", "SubTotal", "Total")
                ?? Falta(secciones, "emisor", "Rfc", "RegimenFiscal")
                ?? Falta(secciones, "receptor", "Rfc", "UsoCFDI");
            if (falta != null)
                return Respuesta(2, falta);

            var conceptos = secciones.Keys.Where(k => k.Split('.').Length == 2 && k.StartsWith("conceptos.")).ToList();
            if (conceptos.Count == 0)
                return Respuesta(3, "La factura no tiene conceptos [conceptos.N]");
            foreach (string c in conceptos)
            {
                falta = Falta(secciones, c, "ClaveProdServ", "Cantidad", "ClaveUnidad", "Descripcion", "ValorUnitario", "Importe");
                if (falta != null)
                    return Respuesta(4, falta);
            }

            string uuid = Guid.NewGuid().ToString().ToUpper();
            string fecha = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);

            var comprobante = new XElement(cfdi + "Comprobante",
                new XAttribute(XNamespace.Xmlns + "cfdi", cfdi.NamespaceName),
                new XAttribute(XNamespace.Xmlns + "tfd", tfd.NamespaceName),
                new XAttribute("Version", Valor(secciones[""], "version", "3.3")),
                Atributos(secciones["factura"]),
                new XElement(cfdi + "Emisor", Atributos(secciones["emisor"])),
                new XElement(cfdi + "Receptor", Atributos(secciones["receptor"])),
                new XElement(cfdi + "Conceptos", conceptos.Select(c => new XElement(cfdi + "Concepto",
                    Atributos(secciones[c]), Impuestos(secciones, c + ".impuestos", null)))));
            XElement impuestos = Impuestos(secciones, "impuestos", secciones.ContainsKey("impuestos") ? secciones["impuestos"] : null);
            if (impuestos != null)
                comprobante.Add(impuestos);

            var timbre = new XElement(tfd + "TimbreFiscalDigital",
                new XAttribute("Version", "1.1"),
                new XAttribute("UUID", uuid),
                new XAttribute("FechaTimbrado", fecha),
                new XAttribute("RfcProvCertif", Valor(secciones.ContainsKey("PAC") ? secciones["PAC"] : secciones[""], "usuario", "")));
            comprobante.Add(new XElement(cfdi + "Complemento", timbre));

            string xml = new XDeclaration("1.0", "UTF-8", null) + comprobante.ToString(SaveOptions.DisableFormatting);
            string cadena = "||1.1|" + uuid + "|" + fecha + "|" + secciones["emisor"]["Rfc"] + "|" + secciones["receptor"]["Rfc"] + "|" + secciones["factura"]["Total"] + "||";

            return Respuesta(0, "Timbrado correcto",
                "uuid=" + uuid,
                "cfdi=" + xml,
                "representacion_impresa_fecha_timbrado=" + fecha,
                "representacion_impresa_cadena=" + cadena);
        }

        /// <summary>
        /// The text naming the first missing section or field, or null when all are there.
        /// </summary>
        static string Falta(Dictionary<string, Dictionary<string, string>> secciones, string seccion, params string[] campos)
        {
            if (!secciones.ContainsKey(seccion))
                return "Falta la sección [" + seccion + "]";
            foreach (string campo in campos)
                if (Valor(secciones[seccion], campo, "") == "")
                    return "Falta el campo " + campo + " en [" + seccion + "]";
            return null;
        }

        static string Valor(Dictionary<string, string> seccion, string campo, string omision)
        {
            string v;
            return seccion.TryGetValue(campo, out v) ? v : omision;
        }

        static IEnumerable<XAttribute> Atributos(Dictionary<string, string> seccion)
        {
            return seccion.Select(a => new XAttribute(a.Key, a.Value));
        }

        /// <summary>
        /// The Impuestos element of a concepto or of the invoice: [raiz.traslados.N] and [raiz.retenciones.N].
        /// </summary>
        static XElement Impuestos(Dictionary<string, Dictionary<string, string>> secciones, string raiz, Dictionary<string, string> totales)
        {
            var traslados = secciones.Where(s => s.Key.StartsWith(raiz + ".traslados.")).Select(s => new XElement(cfdi + "Traslado", Atributos(s.Value))).ToList();
            var retenciones = secciones.Where(s => s.Key.StartsWith(raiz + ".retenciones.")).Select(s => new XElement(cfdi + "Retencion", Atributos(s.Value))).ToList();
            if (traslados.Count == 0 && retenciones.Count == 0 && totales == null)
                return null;
            var impuestos = new XElement(cfdi + "Impuestos", totales == null ? null : Atributos(totales));
            if (retenciones.Count > 0)
                impuestos.Add(new XElement(cfdi + "Retenciones", retenciones));
            if (traslados.Count > 0)
                impuestos.Add(new XElement(cfdi + "Traslados", traslados));
            return impuestos;
        }

        static string Respuesta(int codigo, string texto, params string[] campos)
        {
            var todos = new List<string> { "codigo_mf_numero=" + codigo, "codigo_mf_texto=" + texto };
            todos.AddRange(campos);
            return string.Join("\r\n**********\r\n", todos);
        }
    }
}
