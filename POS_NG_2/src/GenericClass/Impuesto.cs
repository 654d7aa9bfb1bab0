/*
 * Pairs a ClaveSAT code with its Nombre; each TasaOCuota references one of these.
 */
namespace POS_NG_2.GenericClass
{
    public class Impuesto
    {
        public string ClaveSAT;
        public string Nombre;
    }
}
