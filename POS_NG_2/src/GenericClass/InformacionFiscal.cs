/*
 * Groups the RFC, Nombre, RegimenFiscal and CodigoPostal with the ArchivoCer and ArchivoKey paths,
 * ClaveCSD, FacturacionLogo and timbrado credentials.
 */
namespace POS_NG_2.GenericClass
{
    public class InformacionFiscal
    {
        public string RFC;
        public string Nombre;
        public string RegimenFiscal;
        public string CodigoPostal;

        public string ArchivoCer;
        public string ArchivoKey;
        public string ClaveCSD;
        public string FacturacionLogo;

        public string UsuarioTimbrado;
        public string ClaveTimbrado;
    }
}
