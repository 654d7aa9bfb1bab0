using System;
using System.Collections.Specialized;
using System.Net;
using System.Text;

namespace POS_NG_2.DBManage.MultiFacturas
{
    /// <summary>
    /// Servicio de PDF de las facturas (UrlWebServiceMulti): guarda el logo que llevan los PDF.
    /// </summary>
    public static class mfpdf
    {
        /// <summary>
        /// Sube la imagen (en base64) y devuelve su liga; "" cuando no se pudo subir.
        /// </summary>
        public static string subirImagen(string imagenBase64)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    NameValueCollection datos = new NameValueCollection();
                    datos.Add("imagen", imagenBase64);
                    return Encoding.UTF8.GetString(client.UploadValues(InvoiceTools.DbControl.UrlWebServiceMulti + "/logo", datos));
                }
            }
            catch (Exception ex)
            {
                Program.WriteMessageToLog(ex);
                return string.Empty;
            }
        }
    }
}
