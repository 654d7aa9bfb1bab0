namespace POS_NG_2.Security
{
    /// <summary>
    /// Fuente de la referencia del CDKEY; dbControl guarda el valor como entero en MethodSecure
    /// (-1 significa que ninguna fuente funcionó).
    /// </summary>
    public enum EMethodSecure
    {
        SerieDiscoDuro = 0,
        RegistryPC = 1,
        MacAddress = 2
    }
}
