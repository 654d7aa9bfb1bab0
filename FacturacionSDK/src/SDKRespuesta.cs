/*
 * Parses the text of the executable's response file into named fields and exposes them as
 * read-only string properties. The constructor splits the text on the asterisk separator string
 * and strips line breaks from each segment. It stores the part before the first '=' as key and the
 * rest as value. Each property looks up one fixed key and returns an empty string when it is
 * absent, so a missing field and an empty value read the same. The raw text stays available
 * unchanged.
 */
using System;
using System.Collections.Generic;

namespace FacturacionSDK
{
    public class SDKRespuesta
    {
        /// <summary>
        /// The response exactly as read, separators and line breaks included.
        /// </summary>
        private string respuesta_original;
        /// <summary>
        /// Parsed fields; lookups are case-sensitive and keys are not trimmed, so a key must match
        /// a property's lookup name exactly.
        /// </summary>
        private Dictionary<string, string> campos;
        /// <summary>
        /// Internal, so instances come only from MFSDK.Timbrar. Every segment with text must
        /// contain '=', and keys must be unique, otherwise Substring or Dictionary.Add throws.
        /// </summary>
        internal SDKRespuesta(string sdkRespuesta)
        {
            this.campos = new Dictionary<string, string>();
            this.respuesta_original = sdkRespuesta;

            // Empty segments, and those left empty once line breaks are removed, are dropped, so
            // leading, trailing or doubled separators do not produce empty fields.
            string[] campos = sdkRespuesta.Split(new string[] { "**********" }, StringSplitOptions.RemoveEmptyEntries);

            for(int i=0; i < campos.Length; i++)
            {
                // Every CR and LF is removed, including those inside a value, so a value spread
                // over several lines is joined into one.
                campos[i] = campos[i].Replace("\r", string.Empty);
                campos[i] = campos[i].Replace("\n", string.Empty);
                // A segment of line breaks alone, such as one after a final separator, holds no
                // field.
                if (campos[i].Length == 0)
                    continue;
                // Only the first '=' splits the segment, so a value may itself contain '='; a
                // segment starting with '=' gives an empty key.
                string campo = campos[i].Substring(0, campos[i].IndexOf('='));
                // Example: "saldo=15" has length 8 and key length 5, so the value starts at 6 and
                // is 8 - 5 - 1 = 2 characters, "15".
                string valor = campos[i].Substring(campo.Length + 1, campos[i].Length -campo.Length - 1);
                // The dictionary field, not the local array of the same name, receives the pair.
                this.campos.Add(campo,valor);
            }
        }

        public string RespuestaOriginalSDK { get => respuesta_original; }

        /// <summary>
        /// This is the only key looked up in upper case; "advertencia" in the response would not be
        /// found.
        /// </summary>
        public string Advertencia {
            get
            {
                if (campos.ContainsKey("ADVERTENCIA"))
                    return campos["ADVERTENCIA"];
                else
                    return string.Empty;
            }
        }

        public string Acuse
        {
            get
            {
                if (campos.ContainsKey("acuse"))
                    return campos["acuse"];
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns the text under lowercase "cfdi"; the property name is upper case but the lookup
        /// is not.
        /// </summary>
        public string CFDI
        {
            get
            {
                if (campos.ContainsKey("cfdi"))
                    return campos["cfdi"];
                else
                    return string.Empty;
            }
        }
        /// <summary>
        /// Reads key "png", distinct from archivo_png, which RutaPNG returns.
        /// </summary>
        public string PNG64
        {
            get
            {
                if (campos.ContainsKey("png"))
                    return campos["png"];
                else
                    return string.Empty;
            }
        }

        public string IdPac
        {
            get
            {
                if (campos.ContainsKey("idpac"))
                    return campos["idpac"];
                else
                    return string.Empty;
            }
        }
        /// <summary>
        /// Reads "pac", separate from "idpac" read by IdPac.
        /// </summary>
        public string Pac
        {
            get
            {
                if (campos.ContainsKey("pac"))
                    return campos["pac"];
                else
                    return string.Empty;
            }
        }
        public string Produccion
        {
            get
            {
                if (campos.ContainsKey("produccion"))
                    return campos["produccion"];
                else
                    return string.Empty;
            }
        }
        /// <summary>
        /// Timbrar deletes its files only when this is exactly "0"; values such as "00" or " 0" do
        /// not count.
        /// </summary>
        public string Codigo_MF_Numero
        {
            get
            {
                if (campos.ContainsKey("codigo_mf_numero"))
                    return campos["codigo_mf_numero"];
                else
                    return string.Empty;
            }
        }

        public string Codigo_MF_Texto
        {
            get
            {
                if (campos.ContainsKey("codigo_mf_texto"))
                    return campos["codigo_mf_texto"];
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// Holds the message as text; no JSON parsing is done here.
        /// </summary>
        public string MensajeOriginalPacJSON
        {
            get
            {
                if (campos.ContainsKey("mensaje_original_pac_json"))
                    return campos["mensaje_original_pac_json"];
                else
                    return string.Empty;
            }
        }
        /// <summary>
        /// Returned as raw text with no conversion, like Saldo and Produccion; callers parse these
        /// themselves.
        /// </summary>
        public string Cancelada
        {
            get
            {
                if (campos.ContainsKey("cancelada"))
                    return campos["cancelada"];
                else
                    return string.Empty;
            }
        }
        public string Saldo
        {
            get
            {
                if (campos.ContainsKey("saldo"))
                    return campos["saldo"];
                else
                    return string.Empty;
            }
        }

        public string UUID
        {
            get
            {
                if (campos.ContainsKey("uuid"))
                    return campos["uuid"];
                else
                    return string.Empty;
            }
        }

        public string Servidor
        {
            get
            {
                if (campos.ContainsKey("servidor"))
                    return campos["servidor"];
                else
                    return string.Empty;
            }
        }

        public string Ejecucion
        {
            get
            {
                if (campos.ContainsKey("ejecucion"))
                    return campos["ejecucion"];
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// RutaPNG and RutaXML return whatever path text the response carries, without checking
        /// that the file exists.
        /// </summary>
        public string RutaPNG
        {
            get
            {
                if (campos.ContainsKey("archivo_png"))
                    return campos["archivo_png"];
                else
                    return string.Empty;
            }
        }

        public string RutaXML
        {
            get
            {
                if (campos.ContainsKey("archivo_xml"))
                    return campos["archivo_xml"];
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// This and the next five properties read keys with the representacion_impresa_ prefix;
        /// SelloSAT and CertificadoSAT mix upper case into their keys.
        /// </summary>
        public string Cadena
        {
            get
            {
                if (campos.ContainsKey("representacion_impresa_cadena"))
                    return campos["representacion_impresa_cadena"];
                else
                    return string.Empty;
            }
        }

        public string NoCertificado
        {
            get
            {
                if (campos.ContainsKey("representacion_impresa_certificado_no"))
                    return campos["representacion_impresa_certificado_no"];
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// The date is returned as the raw string, not parsed into a DateTime.
        /// </summary>
        public string FechaTimbrado
        {
            get
            {
                if (campos.ContainsKey("representacion_impresa_fecha_timbrado"))
                    return campos["representacion_impresa_fecha_timbrado"];
                else
                    return string.Empty;
            }
        }

        public string Sello
        {
            get
            {
                if (campos.ContainsKey("representacion_impresa_sello"))
                    return campos["representacion_impresa_sello"];
                else
                    return string.Empty;
            }
        }

        public string SelloSAT
        {
            get
            {
                if (campos.ContainsKey("representacion_impresa_selloSAT"))
                    return campos["representacion_impresa_selloSAT"];
                else
                    return string.Empty;
            }
        }

        public string CertificadoSAT
        {
            get
            {
                if (campos.ContainsKey("representacion_impresa_certificadoSAT"))
                    return campos["representacion_impresa_certificadoSAT"];
                else
                    return string.Empty;
            }
        }


    }
}
