/*
 * Builds the inventory alert form from two in-memory products, with no database, and checks its
 * list rows and its Details view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using POS_NG_2.GenericClass;
using POS_NG_2.PosForms;
using Xunit;

namespace POS_NG_2.Tests.Telerik
{
    public class PosInventoryAlertTests
    {
        [Fact]
        public void Load_ListsEachProductWithItsAlertLevelAndStock()
        {
            var products = new List<Products>
            {
                new Products { ProductName = "Refresco", ProductQtyAlert = 5, QtyStored = 2 },
                new Products { ProductName = "Galletas", ProductQtyAlert = 10, QtyStored = 0 }
            };
            using (var form = new PosInventoryAlert(products))
            {
                form.Show();
                Application.DoEvents();
                var list = (ListView)form.Controls.Find("lstvAlertProducts", true).Single();
                // Each row is flattened to its sub-item texts: name, alert level, stock.
                string[][] rows = list.Items.Cast<ListViewItem>()
                    .Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray();
                // Numbers are expected as " {0:f}" with a leading space, formatted with the
                // current culture as the form does; in en-US, 5 becomes " 5.00".
                Assert.Equal(new[]
                {
                    new[] { "Refresco", string.Format(" {0:f}", 5.0), string.Format(" {0:f}", 2.0) },
                    new[] { "Galletas", string.Format(" {0:f}", 10.0), string.Format(" {0:f}", 0.0) }
                }, rows);
                Assert.Equal(View.Details, list.View);
            }
        }
    }
}
