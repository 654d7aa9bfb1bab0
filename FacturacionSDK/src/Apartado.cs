/*
 * Renders a node as INI text through the node's own ToIni.
 */
namespace FacturacionSDK
{
    class Apartado : IPlugin
    {
        public Apartado() { }
        public void Initialize() { }

        public string ToIni(MFObject nodo)
        {
            return nodo.ToIni();
        }

    }
}
