namespace POS_NG_2.GenericClass
{
    /// <summary>
    /// Saldo de un proveedor leído del XML que devuelve el servicio de productos electrónicos.
    /// </summary>
    public class InternalAccountBalance
    {
        public string ProviderName;
        public double Balance;
        public int CarrierId;
    }
}
