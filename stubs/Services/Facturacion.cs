// Stand-in for the invoicing services of the point of sale (part of stubs/Services, see README.md, "Stand-ins"):
// - GET  /catcfdi?version=yyyy-MM-dd   the SAT catalogue file (catcfdi.sqlite, built at start from catcfdi.sql) when its
//                                      date (schema_version) is newer than the version asked for; an empty body otherwise.
// - POST /facturacion/logo             form field imagen (base64): keeps the image and answers its link (text), which
//   GET  /facturacion/logo/{name}      gives back.
// - POST /facturacion/factura          form fields xml (a stamped CFDI) and correo: answers a plain PDF made from the
//                                      XML's data and "sends" XML and PDF to correo: each mail is kept as a file
//                                      <UUID>.eml in <state folder>/correos (the temporary folder's pos-services without one).
using System.Globalization;
using System.Text;
using System.Xml.Linq;
using Microsoft.Data.Sqlite;

namespace Services
{
    public static class Facturacion
    {
        public static void Map(WebApplication app, string stateDir)
        {
            string state = stateDir ?? Path.Combine(Path.GetTempPath(), "pos-services");
            string logos = Directory.CreateDirectory(Path.Combine(state, "logos")).FullName;
            string correos = Directory.CreateDirectory(Path.Combine(state, "correos")).FullName;
            string version;
            byte[] catalogo = Catalogo(Path.Combine(AppContext.BaseDirectory, "catcfdi.sql"), out version);

            // Ordinal comparison of yyyy-MM-dd strings follows date order, so the catalogue file
            // is sent only when its date is later than the version asked for.
            app.MapGet("/catcfdi", (HttpRequest request) =>
                string.CompareOrdinal(version, request.Query["version"].ToString()) > 0
                    ? Results.File(catalogo, "application/octet-stream", "catcfdi.sqlite")
                    : Results.Bytes(new byte[0], "application/octet-stream"));

            app.MapPost("/facturacion/logo", async (HttpRequest request) =>
            {
                byte[] imagen;
                try
                {
                    imagen = Convert.FromBase64String((await request.ReadFormAsync())["imagen"].ToString());
                }
                catch (FormatException)
                {
                    return Results.BadRequest("La imagen no está en base64");
                }
                // The name comes from the SHA-1 of the bytes, so uploading the same image again
                // rewrites one file and answers the same link.
                string nombre = Convert.ToHexString(System.Security.Cryptography.SHA1.HashData(imagen)).ToLower() + Extension(imagen);
                File.WriteAllBytes(Path.Combine(logos, nombre), imagen);
                return Results.Text($"{request.Scheme}://{request.Host}/facturacion/logo/{nombre}");
            });
            app.MapGet("/facturacion/logo/{nombre}", (string nombre) =>
            {
                // Path.GetFileName strips any folder part, so only files directly in the logos
                // folder are read.
                string archivo = Path.Combine(logos, Path.GetFileName(nombre));
                return File.Exists(archivo) ? Results.File(File.ReadAllBytes(archivo), "application/octet-stream") : Results.NotFound();
            });

            app.MapPost("/facturacion/factura", async (HttpRequest request) =>
            {
                var form = await request.ReadFormAsync();
                string xml = form["xml"].ToString(), correo = form["correo"].ToString();
                XDocument cfdi;
                try
                {
                    cfdi = XDocument.Parse(xml);
                }
                catch (System.Xml.XmlException)
                {
                    return Results.BadRequest("El XML de la factura no es válido");
                }
                string uuid = Atributo(cfdi, "TimbreFiscalDigital", "UUID");
                if (uuid == "")
                {
                    return Results.BadRequest("La factura no está timbrada");
                }
                byte[] pdf = Pdf(Lineas(cfdi));
                string serieFolio = Atributo(cfdi, "Comprobante", "Serie") + "-" + Atributo(cfdi, "Comprobante", "Folio");
                File.WriteAllText(Path.Combine(correos, uuid + ".eml"), Correo(correo, serieFolio, Encoding.UTF8.GetBytes(xml), pdf));
                return Results.File(pdf, "application/pdf", serieFolio + ".pdf");
            });
        }

        /// <summary>Runs the script into a new SQLite file and gives its bytes and the catalogue's date.</summary>
        static byte[] Catalogo(string script, out string version)
        {
            string archivo = Path.Combine(Path.GetTempPath(), "catcfdi_" + Guid.NewGuid().ToString("N") + ".sqlite");
            // Pooling=False lets the connection release the file when it is disposed, so the
            // File.Delete after reading it does not meet an open handle.
            using (var cnn = new SqliteConnection("Data Source=" + archivo + ";Pooling=False"))
            {
                cnn.Open();
                var cmd = cnn.CreateCommand();
                cmd.CommandText = File.ReadAllText(script);
                cmd.ExecuteNonQuery();
                cmd.CommandText = "SELECT ultima_actualizacion FROM schema_version";
                version = (string)cmd.ExecuteScalar();
            }
            byte[] bytes = File.ReadAllBytes(archivo);
            File.Delete(archivo);
            return bytes;
        }

        static string Extension(byte[] imagen)
        {
            if (imagen.Length > 3 && imagen[0] == 0x89 && imagen[1] == 'P')
                return ".png";
            if (imagen.Length > 2 && imagen[0] == 0xFF && imagen[1] == 0xD8)
                return ".jpg";
            if (imagen.Length > 2 && imagen[0] == 'G' && imagen[1] == 'I')
                return ".gif";
            return ".img";
        }

        static string Atributo(XDocument cfdi, string elemento, string atributo)
        {
            XElement e = cfdi.Descendants().FirstOrDefault(x => x.Name.LocalName == elemento);
            return (string)e?.Attribute(atributo) ?? "";
        }

        /// <summary>The invoice's data as the PDF's lines of text.</summary>
        static List<string> Lineas(XDocument cfdi)
        {
            XElement comprobante = cfdi.Root;
            string A(XElement e, string nombre) => (string)e?.Attribute(nombre) ?? "";
            XElement Hijo(string nombre) => comprobante.Elements().FirstOrDefault(x => x.Name.LocalName == nombre);
            var lineas = new List<string>
            {
                "Factura " + A(comprobante, "Serie") + "-" + A(comprobante, "Folio") + "    Fecha: " + A(comprobante, "Fecha"),
                "UUID: " + Atributo(cfdi, "TimbreFiscalDigital", "UUID") + "    Timbrado: " + Atributo(cfdi, "TimbreFiscalDigital", "FechaTimbrado"),
                "Emisor: " + A(Hijo("Emisor"), "Rfc") + "  " + A(Hijo("Emisor"), "Nombre") + "  Régimen " + A(Hijo("Emisor"), "RegimenFiscal"),
                "Receptor: " + A(Hijo("Receptor"), "Rfc") + "  " + A(Hijo("Receptor"), "Nombre") + "  Uso CFDI " + A(Hijo("Receptor"), "UsoCFDI"),
                "Forma de pago: " + A(comprobante, "FormaPago") + "    Método de pago: " + A(comprobante, "MetodoPago"),
                "",
                "Cantidad  Unidad  Clave     Descripción                         V. Unitario       Importe"
            };
            foreach (XElement c in cfdi.Descendants().Where(x => x.Name.LocalName == "Concepto"))
            {
                lineas.Add(string.Format(CultureInfo.InvariantCulture, "{0,8}  {1,-6}  {2,-8}  {3,-34}  {4,11}  {5,12}",
                    A(c, "Cantidad"), A(c, "ClaveUnidad"), A(c, "ClaveProdServ"), A(c, "Descripcion"), A(c, "ValorUnitario"), A(c, "Importe")));
            }
            lineas.Add("");
            lineas.Add("Subtotal: " + A(comprobante, "SubTotal"));
            if (A(comprobante, "Descuento") != "")
                lineas.Add("Descuento: " + A(comprobante, "Descuento"));
            lineas.Add("Impuestos trasladados: " + A(Hijo("Impuestos"), "TotalImpuestosTrasladados"));
            if (A(Hijo("Impuestos"), "TotalImpuestosRetenidos") != "")
                lineas.Add("Impuestos retenidos: " + A(Hijo("Impuestos"), "TotalImpuestosRetenidos"));
            lineas.Add("Total: " + A(comprobante, "Total"));
            return lineas;
        }

        /// <summary>A one-page PDF (letter size, Courier) with the lines of text, in Latin-1.</summary>
        static byte[] Pdf(List<string> lineas)
        {
            var texto = new StringBuilder("BT /F1 9 Tf 40 750 Td 12 TL\n");
            foreach (string linea in lineas)
                texto.Append('(').Append(linea.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") '\n");
            texto.Append("ET");
            Encoding latin1 = Encoding.Latin1;
            byte[] contenido = latin1.GetBytes(texto.ToString());
            string[] objetos =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding /WinAnsiEncoding >>",
                "<< /Length " + contenido.Length + " >>\nstream\n" + texto + "\nendstream"
            };
            var pdf = new MemoryStream();
            void Escribe(string s) { byte[] b = latin1.GetBytes(s); pdf.Write(b, 0, b.Length); }
            Escribe("%PDF-1.4\n");
            var posiciones = new List<long>();
            for (int i = 0; i < objetos.Length; i++)
            {
                // The xref table needs each object's byte offset, taken from the stream position
                // before the object is written.
                posiciones.Add(pdf.Position);
                Escribe((i + 1) + " 0 obj\n" + objetos[i] + "\nendobj\n");
            }
            long xref = pdf.Position;
            Escribe("xref\n0 " + (objetos.Length + 1) + "\n0000000000 65535 f \n");
            foreach (long p in posiciones)
                Escribe(p.ToString("D10") + " 00000 n \n");
            Escribe("trailer\n<< /Size " + (objetos.Length + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            return pdf.ToArray();
        }

        /// <summary>The mail as a MIME message with the XML and the PDF attached.</summary>
        static string Correo(string para, string serieFolio, byte[] xml, byte[] pdf)
        {
            string limite = "==" + Guid.NewGuid().ToString("N");
            string Adjunto(string tipo, string nombre, byte[] datos) =>
                "--" + limite + "\r\nContent-Type: " + tipo + "; name=\"" + nombre + "\"\r\nContent-Transfer-Encoding: base64\r\n" +
                "Content-Disposition: attachment; filename=\"" + nombre + "\"\r\n\r\n" +
                Convert.ToBase64String(datos, Base64FormattingOptions.InsertLineBreaks) + "\r\n";
            return "To: " + para + "\r\nSubject: Factura " + serieFolio + "\r\nDate: " + DateTime.Now.ToString("R") +
                "\r\nMIME-Version: 1.0\r\nContent-Type: multipart/mixed; boundary=\"" + limite + "\"\r\n\r\n" +
                "--" + limite + "\r\nContent-Type: text/plain; charset=utf-8\r\n\r\nLe enviamos su factura " + serieFolio + " (XML y PDF).\r\n" +
                Adjunto("application/xml", serieFolio + ".xml", xml) + Adjunto("application/pdf", serieFolio + ".pdf", pdf) +
                "--" + limite + "--\r\n";
        }
    }
}
