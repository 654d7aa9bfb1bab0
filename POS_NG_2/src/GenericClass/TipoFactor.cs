/*
 * Pairs a numeric TipoFactorId with its Nombre.
 */
namespace POS_NG_2.GenericClass
{
    public class TipoFactor
    {
        public int TipoFactorId;
        public string Nombre;
    }
}
