namespace POS_NG_2.GenericClass
{
    /// <summary>
    /// Estado de una factura; se guarda como entero.
    /// </summary>
    public enum InvoiceStatus
    {
        SinGuardar = 0,
        SinTimbrar = 1,
        Timbrada = 2,
        Cancelada = 3,
        CanceladaSinTimbrar = 4
    }
}
