using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using POS_NG_2.GenericClass;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Export;
using Xunit;

namespace POS_NG_2.Tests.Telerik
{
    /// <summary>The control behaviours the sale screen and the settings forms read back.</summary>
    public class ControlBehaviourTests
    {
        [Fact]
        public void Grid_BindsFieldNamesIgnoringCase_SelectsOneRowAndGivesRawCellValues()
        {
            var grid = new RadGridView();
            grid.MasterTemplate.Columns.AddRange(
                new GridViewTextBoxColumn { Name = "ItemId", FieldName = "ProductId", IsVisible = false },
                new GridViewTextBoxColumn { Name = "colQuantity", FieldName = "qtystored" },
                new GridViewTextBoxColumn { Name = "colTax", FieldName = "ProductTax" });
            grid.DataSource = new List<Products>
            {
                new Products { ProductId = 7, QtyStored = 3 },
                new Products { ProductId = 9, QtyStored = 1 }
            };

            Assert.Equal(2, grid.RowCount);
            Assert.Equal(7, grid.SelectedRows[0].Cells["ItemId"].Value);
            Assert.Equal(3.0, grid.Rows[0].Cells["colQuantity"].Value);
            Assert.Null(grid.Rows[0].Cells["colTax"].Value);
            grid.Rows[1].IsSelected = true;
            Assert.Equal(1, grid.SelectedRows.Count);
            Assert.Equal(1, ((GridViewDataRowInfo)grid.SelectedRows[0]).Index);
        }

        [Fact]
        public void ExportToCSV_WritesVisibleColumnsUnderTheirHeadersInTheEncodingSet()
        {
            var table = new DataTable();
            table.Columns.Add("ProductId", typeof(int));
            table.Columns.Add("Nombre");
            table.Rows.Add(4, "Pan, blanco");
            var grid = new RadGridView();
            grid.Columns.Add("ProductId", "Id producto", "productid");
            grid.Columns.Add("Nombre", "Nombre", "Nombre");
            grid.Columns.Add("Oculta", "Oculta", "Nombre").IsVisible = false;
            grid.DataSource = table;
            string file = Path.GetTempFileName();

            new ExportToCSV(grid) { Encoding = Encoding.Unicode }.RunExport(file);

            Assert.Equal(new[] { "Id producto,Nombre", "4,\"Pan, blanco\"" }, File.ReadAllLines(file, Encoding.Unicode));
            Assert.Equal(Encoding.Unicode.GetPreamble(), File.ReadAllBytes(file).Take(2));
            File.Delete(file);
        }

        [Fact]
        public void PageView_FirstPageIsSelectedAndPageRemovingCanRefuse()
        {
            var view = new RadPageView();
            var first = new RadPageViewPage();
            var second = new RadPageViewPage();
            int changes = 0;
            view.SelectedPageChanged += (s, e) => changes++;
            view.PageRemoving += (s, e) => e.Cancel = view.Pages.Count <= 1;

            view.Pages.Add(first);
            view.Pages.Add(second);
            Assert.Same(first, view.SelectedPage);
            view.SelectedPage = second;
            view.Pages.Remove(first);
            view.Pages.Remove(second);

            Assert.Equal(new[] { second }, view.Pages.ToArray());
            Assert.Same(second, view.SelectedPage);
            Assert.Equal(2, changes);
        }

        [Fact]
        public void AutoCompleteBox_TokensTakeTheirValueFromTheDataSource()
        {
            var box = new RadAutoCompleteBox { Delimiter = '*' };
            box.AutoCompleteDataSource = new BindingList<Clients> { new Clients { ClientId = 1, ClientName = "Publico en general" } };
            box.AutoCompleteValueMember = "ClientId";
            box.AutoCompleteDisplayMember = "ClientName";

            box.Text = "PUBLICO EN GENERAL*3*7501";

            Assert.Equal(new[] { "PUBLICO EN GENERAL", "3" }, box.Items.Select(t => t.Text));
            Assert.Equal(new object[] { 1, null }, box.Items.Select(t => t.Value));
        }

        [Fact]
        public void DropDownList_RaisesSelectedIndexChangedForEveryChangeFromCode()
        {
            var table = new DataTable();
            table.Columns.Add("texto");
            table.Columns.Add("clave");
            table.Rows.Add("Pieza", "H87");
            table.Rows.Add("Kilo", "KGM");
            var list = new RadDropDownList();
            var positions = new List<int>();
            list.SelectedIndexChanged += (s, e) => positions.Add(e.Position);

            list.DataSource = table;
            list.DisplayMember = "texto";
            list.ValueMember = "clave";
            list.SelectedValue = "KGM";
            string text = list.Text;
            list.SelectedValue = false;
            list.Items.Add(new RadListDataItem("Caja", "XBX"));
            list.SelectedIndex = 2;
            list.Items.Clear();

            Assert.Equal(new[] { 0, 1, -1, 2, -1 }, positions);
            Assert.Equal("Kilo", text);
        }

        [Fact]
        public void CheckBox_ToggleStateChangedFollowsCheckedSetFromCode()
        {
            var box = new RadCheckBox();
            var seen = new List<bool>();
            box.ToggleStateChanged += (s, e) => seen.Add(((RadCheckBox)s).Checked);

            box.Checked = true;
            box.ToggleState = global::Telerik.WinControls.Enumerations.ToggleState.Off;

            Assert.Equal(new[] { true, false }, seen);
        }
    }
}
