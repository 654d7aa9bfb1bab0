/*
 * Groups an Impuesto and a TipoFactor with the ValorFijo, ValorMinimo and ValorMaximo values, the
 * Traslado and Retencion flags and a Texto.
 */
namespace POS_NG_2.GenericClass
{
    public class TasaOCuota
    {
        public double ValorFijo;
        public double ValorMinimo;
        public double ValorMaximo;
        public Impuesto Impuesto;
        public TipoFactor TipoFactor;
        public bool Traslado;
        public bool Retencion;
        public string Texto;
    }
}
