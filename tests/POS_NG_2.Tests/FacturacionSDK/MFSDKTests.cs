/*
 * Tests MFSDK, which collects invoice fields and nested MFObject sections, writes them as INI text
 * and runs the Timbrado.exe tool found beside the tests through Timbrar. It also tests
 * SDKRespuesta, which parses the tool's reply. Factura builds one invoice with a single concept
 * taxed with IVA, with or without its receptor section. The Timbrar tests run that invoice in a
 * fresh temporary folder, then check the reply fields and which files are left behind.
 */
using System;
using System.IO;
using FacturacionSDK;
using Xunit;

namespace POS_NG_2.Tests.FacturacionSDKTests
{
    public class MFSDKTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "mfsdk_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The stamping tool is looked up in the test output folder, so it must be copied there for
        /// the Timbrar tests.
        /// </summary>
        static readonly string timbrado = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Timbrado.exe");

        public MFSDKTests() { Directory.CreateDirectory(dir); }
        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>
        /// pares is read two at a time as name then value, so callers pass an even count.
        /// </summary>
        static MFObject Seccion(string nombre, params string[] pares)
        {
            var o = new MFObject(nombre);
            for (int i = 0; i < pares.Length; i += 2)
                o[pares[i]] = pares[i + 1];
            return o;
        }

        /// <summary>
        /// Values are already written as the INI carries them: 2 × 10.00 = 20.00, 20.00 × 0.16 =
        /// 3.20 of IVA, and 20.00 + 3.20 = 23.20 in total. Passing false for conReceptor leaves out
        /// the section whose absence the error test relies on.
        /// </summary>
        static MFSDK Factura(bool conReceptor)
        {
            var sdk = new MFSDK();
            sdk.AgregaCampo("version", "3.3");
            var conceptos = new MFObject("conceptos");
            var c0 = Seccion("0", "ClaveProdServ", "01010101", "Cantidad", "2", "ClaveUnidad", "H87", "Descripcion", "Refresco", "ValorUnitario", "10.00", "Importe", "20.00");
            var impuestos = new MFObject("impuestos");
            var traslados = new MFObject("traslados");
            traslados.AgregaSubnodo(Seccion("0", "Base", "20.00", "Impuesto", "002", "TipoFactor", "Tasa", "TasaOCuota", "0.160000", "Importe", "3.20"));
            impuestos.AgregaSubnodo(traslados);
            c0.AgregaSubnodo(impuestos);
            conceptos.AgregaSubnodo(c0);
            sdk.AgregaObjeto(conceptos);
            if (conReceptor)
                sdk.AgregaObjeto(Seccion("receptor", "Rfc", "XAXX010101000", "Nombre", "Publico en general", "UsoCFDI", "G03"));
            sdk.AgregaObjeto(Seccion("emisor", "Rfc", "EKU9003173C9", "Nombre", "Tienda", "RegimenFiscal", "601"));
            sdk.AgregaObjeto(Seccion("factura", "Serie", "A", "Folio", "7", "SubTotal", "20.00", "Total", "23.20"));
            sdk.AgregaObjeto(Seccion("PAC", "usuario", "DEMO"));
            return sdk;
        }

        [Fact]
        public void GeneraINI_TopLevelFirstThenSectionsInFixedOrderWithDottedChildren()
        {
            var sdk = new MFSDK();
            sdk.AgregaCampo("version", "3.3");
            sdk.AgregaObjeto(Seccion("otro", "a", "1"));
            sdk.AgregaObjeto(Seccion("receptor", "Rfc", "XAXX010101000"));
            var conceptos = new MFObject("conceptos");
            var c0 = Seccion("0", "Importe", "5");
            c0.AgregaSubnodo(Seccion("impuestos", "x", "y"));
            conceptos.AgregaSubnodo(c0);
            sdk.AgregaObjeto(conceptos);
            sdk.AgregaObjeto(Seccion("PAC", "usuario", "u"));

            // Top-level fields come first. PAC, receptor and conceptos come ahead of "otro" even
            // though "otro" was added before them. Each child section is named by its dotted path,
            // and lines are joined by CRLF with no trailing newline.
            string ini = "version=3.3\r\n[PAC]\r\nusuario=u\r\n[receptor]\r\nRfc=XAXX010101000\r\n[conceptos]\r\n[conceptos.0]\r\nImporte=5\r\n[conceptos.0.impuestos]\r\nx=y\r\n[otro]\r\na=1";
            Assert.Equal(ini, sdk.GeneraINI());
            // A second INI of the same invoice (a second Timbrar) is the same text.
            Assert.Equal(ini, sdk.GeneraINI());
        }

        [Fact]
        public void Timbrar_GoodInvoice_ParsesReplyAndDeletesFiles()
        {
            // "A-7" names this stamp's files. A good stamp must leave the folder empty afterwards.
            SDKRespuesta r = Factura(true).Timbrar(timbrado, dir, "A-7", true);

            Assert.Equal("0", r.Codigo_MF_Numero);
            Assert.Matches("^[0-9A-F-]{36}$", r.UUID);
            Assert.Contains("UUID=\"" + r.UUID + "\"", r.CFDI);
            Assert.Contains("Rfc=\"XAXX010101000\"", r.CFDI);
            Assert.Contains("Descripcion=\"Refresco\"", r.CFDI);
            Assert.Empty(Directory.GetFiles(dir));
        }

        [Fact]
        public void Timbrar_WithoutReceptor_GivesErrorCodeAndKeepsFiles()
        {
            SDKRespuesta r = Factura(false).Timbrar(timbrado, dir, "A-8", true);

            Assert.NotEqual("0", r.Codigo_MF_Numero);
            Assert.Contains("receptor", r.Codigo_MF_Texto);
            Assert.Equal(string.Empty, r.UUID);
            // On an error exactly two files stay in the folder, unlike the success case.
            Assert.Equal(2, Directory.GetFiles(dir).Length);
        }

        [Fact]
        public void Timbrar_ToolWritesNoReply_ReturnsNull()
        {
            // /bin/true exits without writing anything, so there is no reply to read and Timbrar
            // is expected to return null rather than throw.
            Assert.Null(Factura(true).Timbrar("/bin/true", dir, "A-9", true));
        }

        [Fact]
        public void SDKRespuesta_KeepsValuesWithEqualsAndReadsAbsentFieldsAsEmpty()
        {
            // Entries are split on the asterisk lines. Only the first '=' separates name from
            // value, so "ab=c" survives. The CRLF inside the cfdi value is dropped.
            // representacion_impresa_sello fills Sello, and the absent uuid reads as an empty
            // string.
            var r = new SDKRespuesta("codigo_mf_numero=0\r\n**********\r\ncfdi=<a b=\"1\"\r\n/>**********representacion_impresa_sello=ab=c**********\r\n");

            Assert.Equal("0", r.Codigo_MF_Numero);
            Assert.Equal("<a b=\"1\"/>", r.CFDI);
            Assert.Equal("ab=c", r.Sello);
            Assert.Equal(string.Empty, r.UUID);
        }
    }
}
