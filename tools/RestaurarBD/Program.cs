using System;
using System.IO;
using System.Windows.Forms;

namespace RestaurarBD
{
    /// <summary>
    /// Restaurar base de datos: PosMain closes the turn and starts this program, which puts a
    /// backup made by the backup menu (a copy named POS_NG_2.sqlite_bak.sqlite in the folder the
    /// user chose) back in place of the database, POS_NG_2.sqlite beside the program.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            string pathDb = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "POS_NG_2.sqlite");
            using (OpenFileDialog fileDlg = new OpenFileDialog
            {
                Title = "Seleccione el respaldo de la base de datos",
                Filter = "Respaldo de base de datos (*_bak*)|*_bak*|Todos los archivos (*.*)|*.*"
            })
            {
                if (fileDlg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                try
                {
                    File.Copy(fileDlg.FileName, pathDb, true);
                    MessageBox.Show("Base de datos restaurada exitosamente", "Restaurar base de datos", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Ocurrió un error al restaurar la base de datos " + ex.Message, "Restaurar base de datos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
