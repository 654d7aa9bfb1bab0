/*
 * Opens the products screen both ways, for the product list and for an unknown barcode, and reads
 * which page of pvProducts is selected.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using POS_NG_2.DBManage;
using POS_NG_2.GenericClass;
using POS_NG_2.PosForms;
using Xunit;
using RadPageView = global::Telerik.WinControls.UI.RadPageView;

namespace POS_NG_2.Tests.Telerik
{
    /// <summary>
    /// The products screen opens on its designer's default page (the list), unless it is opened to
    /// create a product from an unknown barcode.
    /// </summary>
    public class PageViewFormsTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "pageview_" + Guid.NewGuid().ToString("N"));
        readonly dbControl db;

        public PageViewFormsTests()
        {
            Directory.CreateDirectory(dir);
            db = new dbControl(Path.Combine(dir, "POS_NG_2.sqlite"));
        }

        public void Dispose()
        {
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        string PageShown(bool isDirect)
        {
            var turn = new Turn();
            // Only the clerk id is set on the turn the screen receives.
            turn.ClerkTurn.ClerkId = 1;
            using (var form = new PosInventarioMain(db, dir, turn, isDirect, "7501000000099"))
            {
                form.Show();
                Application.DoEvents();
                // Show and DoEvents let the form's load run before the selected page is read.
                return ((RadPageView)form.Controls.Find("pvProducts", true).Single()).SelectedPage.Name;
            }
        }

        [Fact]
        public void ProductsScreen_OpensOnTheList_OrOnTheNewProductForAnUnknownBarcode()
        {
            Assert.Equal("pvpProductList", PageShown(false));
            Assert.Equal("pvpProductUpdate", PageShown(true));
        }
    }
}
