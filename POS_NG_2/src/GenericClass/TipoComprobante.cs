/*
 * Holds a ClaveSAT code with its Descripcion text as two public strings.
 */
namespace POS_NG_2.GenericClass
{
    public class TipoComprobante
    {
        public string ClaveSAT;
        public string Descripcion;
    }
}
