/*
 * Models one INI section as a named node with key=value attributes and child nodes, and renders
 * the tree as INI text. ToIni writes the root header and attributes, then passes each child to
 * ToIniSubNodos. ToIniSubNodos writes a header for the dotted path from the root and recurses into
 * deeper children. Each child's lineas field serves as the buffer for its own text.
 */
using System.Collections.Generic;

namespace FacturacionSDK
{
    public class MFObject
    {
        private string apartado;
        private Dictionary<string, string> atributos;
        private Dictionary<string, MFObject> subnodos;

        /// <summary>
        /// Holds this node's text from its last render as a subsection; ToIni uses a local of the
        /// same name and never touches it.
        /// </summary>
        private string lineas;

        public MFObject(string ap)
        {
            this.apartado = ap;
            atributos = new Dictionary<string, string>();
            this.subnodos = new Dictionary<string, MFObject>();

            this.lineas = "";
        }

        public void AgregaSubnodo(MFObject subnodo)
        {
            // A sibling with the same Apartado makes Dictionary.Add throw ArgumentException, so
            // names must be unique among one node's children.
            this.subnodos.Add(subnodo.Apartado, subnodo);
        }       

        /// <summary>
        /// Reading a missing attribute gives an empty string rather than throwing; writing adds the
        /// key or overwrites its value.
        /// </summary>
        public string this[string indice]
        {
            get
            {
                if (atributos.ContainsKey(indice))
                    return atributos[indice];
                else
                    return string.Empty;
            }
            set
            {
                if (atributos.ContainsKey(indice))
                    atributos[indice] = value;
                else
                    atributos.Add(indice, value);
            }
        }

        public string Apartado { get => apartado; set => apartado = value; }
        public Dictionary<string, string> Atributos { get => atributos; set => atributos = value; }
        public Dictionary<string, MFObject> Subnodos { get => subnodos; set => subnodos = value; }

        public override string ToString()
        {
            return this.GetType().Name;
        }

        public string ToIni()
        {
            string lineas = "";
            string apartado = this.Apartado;

            lineas += "[" + apartado + "]";

            foreach(KeyValuePair<string,string> entrada in Atributos)
            {
                lineas += "\r\n";
                lineas += entrada.Key + "=" + entrada.Value;
            }

            if(this.subnodos.Count > 0)
            {
                foreach (KeyValuePair<string, MFObject >entrada in this.subnodos)
                {
                    // The section name comes from the dictionary key fixed in AgregaSubnodo, so
                    // renaming a child afterwards does not change its header; root "factura" with
                    // child "detalle" gives [factura.detalle].
                    string apartados = apartado + "." + entrada.Key;
                    lineas += entrada.Value.ToIniSubNodos(apartados, entrada.Value);
                }
            }
            
            return lineas;
        }

        /// <summary>
        /// Writes the header and attributes of the given node, then recurses into its children. The
        /// full dotted path is passed down at each level. Each call starts the node's text afresh,
        /// so writing the same node again gives the same text.
        /// </summary>
        protected string ToIniSubNodos(string apartados, MFObject subnodo)
        {
            // The leading CRLF ends the parent's last line, so every section header starts on a
            // line of its own.
            lineas = "\r\n";
            this.lineas += "[" + apartados + "]";

            foreach(KeyValuePair<string,string> atts in subnodo.Atributos)
            {
                lineas += "\r\n";
                this.lineas += atts.Key + "=" + atts.Value;
            }
            
            foreach (KeyValuePair<string, MFObject> entrada in subnodo.Subnodos)
            {
                string apartAnterior = apartados;
                string nuevoApartado = entrada.Key;

                apartados += "." + nuevoApartado;
                lineas += entrada.Value.ToIniSubNodos(apartados, entrada.Value);
                // Restoring the path keeps siblings at the same depth: after a.b.c is written, the
                // next child gets a.b.d, not a.b.c.d.
                apartados = apartAnterior;
            }

            return lineas;
        }

    }
}
