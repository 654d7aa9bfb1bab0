/*
 * Collects top-level fields and INI sections, writes them to an INI file, runs an external
 * executable on it and parses a response file read from the same directory. GeneraINI reorders
 * sections through AsignaValor and Orden, then concatenates each section's text. CreaINI saves
 * that text, and Timbrar wraps the whole cycle, returning an SDKRespuesta or null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;

namespace FacturacionSDK
{
    public class MFSDK
    {
        /// <summary>
        /// Sections keyed by name; GeneraINI replaces this with a sorted copy on every run.
        /// </summary>
        private Dictionary<string, MFObject> apartados;
        private Dictionary<string, string> iniciales;

        private String ini;
        private bool normal;       
        private Orden catalogo;

        public MFSDK()
        {
            this.apartados = new Dictionary<string, MFObject>();
            this.iniciales = new Dictionary<string, string>();
            catalogo = new Orden();
        }

        public void AgregaObjeto(MFObject objeto)
        {
            // A second section with the same Apartado throws ArgumentException from
            // Dictionary.Add.
            this.apartados.Add(objeto.Apartado, objeto);
        }
        public void AgregaCampo(string campo, string valor)
        {
            this.iniciales.Add(campo, valor);
        }

        public void AsignaValor()
        {
            foreach (KeyValuePair<string, MFObject> apartado in this.apartados)
            {
                // Matching is case-sensitive, so "pac" or "Factura" fall to the default weight
                // 7000 and sort after all named sections.
                switch (apartado.Key)
                {
                    case "PAC":
                        catalogo.AgregaValor(apartado.Key, 100);
                        break;
                    case "conf":
                        catalogo.AgregaValor(apartado.Key, 200);
                        break;
                    case "CfdiRelacionados":
                        catalogo.AgregaValor(apartado.Key, 2000);
                        break;
                    case "factura":
                        catalogo.AgregaValor(apartado.Key, 1000);
                        break;
                    case "emisor":
                        catalogo.AgregaValor(apartado.Key, 3000);
                        break;
                    case "receptor":
                        catalogo.AgregaValor(apartado.Key, 4000);
                        break;
                    case "conceptos":
                        catalogo.AgregaValor(apartado.Key, 5000);
                        break;
                    case "impuestos":
                        catalogo.AgregaValor(apartado.Key, 6000);
                        break;
                    default:
                        catalogo.AgregaValor(apartado.Key, 7000);
                        break;
                }
            }
            // Example: sections emisor, PAC and extra get 3000, 100 and 7000, so the order becomes
            // PAC, emisor, extra; ties at 7000 keep their earlier relative order because OrderBy
            // is stable.
            List<string> ordenadoPor = catalogo.Ordenar();
            Dictionary<string, MFObject> dicOrdenado = new Dictionary<string, MFObject>();

            foreach (string orden in ordenadoPor){
                foreach (KeyValuePair<string, MFObject> apartado in this.apartados)
                {
                    if (apartado.Key.Equals(orden))
                        dicOrdenado.Add(apartado.Key, apartado.Value);
                }
            }
            
            // Clear empties the old dictionary object itself, so a dictionary handed in through
            // the Apartados setter or read from its getter is emptied too.
            this.apartados.Clear();
            this.apartados = dicOrdenado;
            // Resetting the catalog lets the next call add the same names again; otherwise
            // AgregaValor would throw on the duplicate keys.
            this.catalogo.Limpiar();
        }

        public Dictionary<string,MFObject> Apartados
        {
            set { this.apartados = value; }
            get { return this.apartados; }
        }
        public Dictionary<string, string> Iniciales
        {
            set { this.iniciales = value; }
            get { return this.iniciales; }
        }
        public String Ini
        {
            set { this.ini = value; }
            get { return this.ini; }
        }
        public bool Normal {set => this.normal = value;
            get => this.normal;
        }

        public SDKRespuesta Timbrar(string ruta_sdk, string directorio, string archivo, bool eliminaINI)
        {
            if (!directorio.EndsWith(@"\"))
                directorio += @"\";

            string iniRuta = directorio + archivo + ".ini";
            this.CreaINI(iniRuta);

            EjecutaSDK(iniRuta, ruta_sdk);

            // The response is read from the input name plus _respuesta.ini in the same directory;
            // when no such file exists, null is returned.
            string rutaRespuesta = directorio + archivo + "_respuesta.ini";

            SDKRespuesta sdkRespuesta = null;
            if (System.IO.File.Exists(rutaRespuesta))
            {

                System.IO.StreamReader archivoRespuesta = new System.IO.StreamReader(rutaRespuesta);
                string respuesta = archivoRespuesta.ReadToEnd();
                archivoRespuesta.Close();

                sdkRespuesta = new SDKRespuesta(respuesta);

                try
                {
                    // Deletion needs both eliminaINI and code "0"; any exception it throws is
                    // swallowed and the response is still returned.
                    if (sdkRespuesta.Codigo_MF_Numero == "0")
                    {
                        if (eliminaINI)
                        {
                            System.IO.File.Delete(iniRuta);
                            System.IO.File.Delete(rutaRespuesta);
                        }
                    }
                }
                catch (Exception) { }
            }


            return sdkRespuesta;
        }

        private void EjecutaSDK(string ini, string ruta_sdk)
        {
            using (Process proc = new Process())
            {
                proc.StartInfo.FileName = ruta_sdk;
                // Quoting keeps a path containing spaces as a single argument.
                proc.StartInfo.Arguments = "\""+ ini + "\"";
                proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                proc.Start();
                // Timbrar learns the outcome only from the response file; the exit code is not
                // read.
                proc.WaitForExit();
            }
        }

        /// <summary>
        /// Writes top-level key=value lines, each ending in CRLF, then the ordered sections
        /// separated by CRLF, with none after the last section. Each call starts the text afresh.
        /// </summary>
        public string GeneraINI()
        {
            this.ini = string.Empty;
            foreach(KeyValuePair<string, string> conf in this.iniciales)
            {
                this.ini += conf.Key + "=" + conf.Value;
                this.ini += "\r\n";
            }

            // Sorts this.apartados as a lasting side effect, so the Apartados getter afterwards
            // returns the sorted dictionary.
            AsignaValor();

            int contador = 0;
            foreach (KeyValuePair<string, MFObject> apartado in this.apartados)
            {
                contador++;
                Apartado ap = new Apartado();
                this.ini += ap.ToIni(apartado.Value);

                // With three sections, CRLF follows the first and second only.
                if (contador != this.apartados.Count)
                    this.ini += "\r\n";
            }

            return this.ini;
        }

        public void CreaINI(string rutaINI)
        {
            try
            {
                String ini = GeneraINI();

                if (!rutaINI.ToUpper().EndsWith(".INI"))
                    rutaINI += ".ini";

                StreamWriter writer = new StreamWriter(rutaINI);
                // WriteLine adds one more line break after the generated text.
                writer.WriteLine(ini);
                writer.Close();
            }
            catch (Exception) {
                // Any failure, including one raised inside GeneraINI, surfaces as this generic
                // exception, whose message replaces the original error's.
                throw new Exception("La ruta no existe o no se ha podido generar el archivo .ini");
            }
        }
    }
}
