/*
 * A ClaveSAT use code, with flags for whether it applies to PersonaFisica and to PersonaMoral.
 */
namespace POS_NG_2.GenericClass
{
    public class UsoCFDI
    {
        public string ClaveSAT;
        public string Descripcion;
        public bool PersonaFisica;
        public bool PersonaMoral;
    }
}
