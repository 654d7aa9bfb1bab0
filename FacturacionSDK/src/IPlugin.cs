/*
 * Contract for rendering a node as INI text and initializing.
 */
namespace FacturacionSDK
{
    public interface IPlugin
    {
        string ToIni(MFObject nodo);
        void Initialize();
    }
}
