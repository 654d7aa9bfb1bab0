/*
 * Pairs a single-character TipoImpuestoId with its Nombre.
 */
namespace POS_NG_2.GenericClass
{
    public class TipoImpuesto
    {
        public char TipoImpuestoId;
        public string Nombre;
    }
}
