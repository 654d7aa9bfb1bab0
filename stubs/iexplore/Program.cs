// Stand-in for the web browser (iexplore.exe) that PosInvoice opens a stamped invoice's XML with:
//   iexplore.exe <file>
// It is not a browser: it shows the file in a window, an XML file indented, and closes with the window.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;

namespace IExplore
{
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length == 0 || !File.Exists(args[0]))
            {
                Console.Error.WriteLine("Uso: iexplore.exe <archivo>");
                return 1;
            }
            string texto = File.ReadAllText(args[0]);
            try
            {
                texto = XDocument.Parse(texto).ToString();
            }
            catch (System.Xml.XmlException)
            {
            }
            var ventana = new Form { Text = Path.GetFileName(args[0]), Size = new Size(900, 700) };
            ventana.Controls.Add(new TextBox
            {
                Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false,
                Font = new Font(FontFamily.GenericMonospace, 9), Text = texto.Replace("\n", Environment.NewLine)
            });
            Application.Run(ventana);
            return 0;
        }
    }
}
