/*
 * Sorts section names by numeric weight: AgregaValor records a name with its weight, Ordenar
 * returns the names in ascending weight, and Limpiar resets everything for the next round.
 */
using System.Collections.Generic;
using System.Linq;

namespace FacturacionSDK
{
    class Orden
    {
        private Dictionary<string, int> catalogos;
        private List<string> apartados;
        private List<int> valores;

        public Orden()
        {
            catalogos = new Dictionary<string, int>();
            apartados = new List<string>();
            valores = new List<int>();
        }

        public void AgregaValor(string apartado, int numOrden)
        {
            // A name already recorded makes Dictionary.Add throw, so Limpiar must run between
            // rounds.
            this.catalogos.Add(apartado, numOrden);
            this.apartados.Add(apartado);
            this.valores.Add(numOrden);
        }
        public void Limpiar()
        {
            this.catalogos.Clear();
            this.apartados.Clear();
            this.valores.Clear();
        }

        public List<string> Ordenar()
        {
            // OrderBy is stable, so equal weights keep the catalog's enumeration order.
            var ordenado = catalogos.OrderBy(cat => cat.Value);
            this.apartados.Clear();
            this.valores.Clear();

            foreach(KeyValuePair<string,int> catalogo in ordenado)
            {
                this.apartados.Add(catalogo.Key);
                this.valores.Add(catalogo.Value);
            }
            
            // Returns the internal list itself, so a later Limpiar or Ordenar changes what the
            // caller holds.
            return this.apartados;
        }

        public Dictionary<string, int> Catalogos
        {
            set { this.catalogos = value; }
            get { return this.catalogos; }
        }

        public List<string> Apartados
        {
            set { this.apartados = value; }
            get { return this.apartados; }
        }        
    }
}
