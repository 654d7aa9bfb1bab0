namespace POS_NG_2.multifacturas
{
    /// <summary>
    /// Respuesta del timbrado: código (0 = timbrada) y su texto, el UUID y el XML timbrado.
    /// </summary>
    public class RespuestaWS
    {
        public int codigo_mf_numero;
        public string codigo_mf_texto;
        public string uuid;
        public string cfdi;
    }
}
