// Stand-in for the vendor UI control library (see Telerik.csproj): the grid and its row/column/cell model,
// and the CSV export. The model (columns, bound rows, the selected row) lives here and is filled as soon
// as DataSource is set, on or off screen; cells read the bound item's member named by the column's
// FieldName (case-insensitively) and give its value as it is. The DataGridView base only shows the model.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Keeps a grid model of columns, bound rows and one selected row inside RadGridView, and
    /// redraws the DataGridView base from it through ShowRows whenever the source, a column, or a
    /// column's field or format changes. Cells read their bound item's member through property
    /// descriptors. A user's edit is converted, written back to the item, and then the cell is
    /// redrawn from the item. The sync flag marks the grid's own redraws, so that the selection and
    /// value events they raise do not feed back into the model. ExportToCSV reads the same model to
    /// write the visible columns.
    /// </summary>
    public enum GridViewAutoSizeColumnsMode { None, Fill }

    public enum GridViewSelectionMode { FullRowSelect, CellSelect }

    public enum ScrollState { AutoHide, AlwaysShow, AlwaysHide }

    public class TableViewDefinition
    {
    }

    public class GridViewDataColumn
    {
        internal readonly DataGridViewColumn View;
        internal RadGridView Owner;
        string fieldName, formatString;

        public GridViewDataColumn() : this(new DataGridViewTextBoxColumn()) { }

        internal GridViewDataColumn(DataGridViewColumn view)
        {
            View = view;
            View.SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        public string Name { get { return View.Name; } set { View.Name = value; } }
        public string HeaderText { get { return View.HeaderText; } set { View.HeaderText = value; } }
        public int Width { get { return View.Width; } set { View.Width = value; } }
        public bool IsVisible { get { return View.Visible; } set { View.Visible = value; } }
        public bool ReadOnly { get { return View.ReadOnly; } set { View.ReadOnly = value; } }

        public ContentAlignment TextAlignment
        {
            get { return (ContentAlignment)View.DefaultCellStyle.Alignment; }
            set { View.DefaultCellStyle.Alignment = (DataGridViewContentAlignment)value; }
        }

        /// <summary>Name of the bound item's member this column shows.</summary>
        public string FieldName { get { return fieldName; } set { fieldName = value; Owner?.ShowRows(); } }

        /// <summary>Composite format for the shown text, e.g. "${0:f}"; Value stays unformatted.</summary>
        public string FormatString { get { return formatString; } set { formatString = value; Owner?.ShowRows(); } }

        public void BestFit()
        {
            View.DataGridView?.AutoResizeColumn(View.Index, DataGridViewAutoSizeColumnMode.AllCells);
        }
    }

    public class GridViewTextBoxColumn : GridViewDataColumn
    {
    }

    public class GridViewColumnCollection : IEnumerable<GridViewDataColumn>
    {
        readonly RadGridView owner;
        readonly List<GridViewDataColumn> columns = new List<GridViewDataColumn>();

        internal GridViewColumnCollection(RadGridView owner) { this.owner = owner; }

        public int Count { get { return columns.Count; } }
        public GridViewDataColumn this[int index] { get { return columns[index]; } }

        /// <summary>The column with that Name (case-insensitively), or null.</summary>
        public GridViewDataColumn this[string name]
        {
            get { return columns.FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }

        public void Add(GridViewDataColumn column)
        {
            AddRange(column);
        }

        public GridViewDataColumn Add(string name, string headerText, string fieldName)
        {
            var column = new GridViewTextBoxColumn { Name = name, HeaderText = headerText, FieldName = fieldName };
            Add(column);
            return column;
        }

        public void AddRange(params GridViewDataColumn[] range)
        {
            foreach (GridViewDataColumn column in range)
            {
                column.Owner = owner;
                columns.Add(column);
                owner.AddView(column.View);
            }
            owner.ShowRows();
        }

        public IEnumerator<GridViewDataColumn> GetEnumerator() { return columns.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class GridViewCellInfo
    {
        readonly GridViewRowInfo row;
        readonly GridViewDataColumn column;

        internal GridViewCellInfo(GridViewRowInfo row, GridViewDataColumn column) { this.row = row; this.column = column; }

        /// <summary>The bound item's member value itself (boxed as it is, DBNull from a DataTable); null when the FieldName matches no member.</summary>
        public object Value { get { return row.Owner.ValueOf(row, column); } }
    }

    public class GridViewCellInfoCollection
    {
        readonly GridViewRowInfo row;

        internal GridViewCellInfoCollection(GridViewRowInfo row) { this.row = row; }

        public GridViewCellInfo this[int index] { get { return new GridViewCellInfo(row, row.Owner.Columns[index]); } }

        public GridViewCellInfo this[string name]
        {
            get
            {
                GridViewDataColumn column = row.Owner.Columns[name];
                return column == null ? null : new GridViewCellInfo(row, column);
            }
        }
    }

    public class GridViewRowInfo
    {
        internal readonly RadGridView Owner;

        internal GridViewRowInfo(RadGridView owner, object item, int index)
        {
            Owner = owner;
            DataBoundItem = item;
            Index = index;
            Cells = new GridViewCellInfoCollection(this);
        }

        public object DataBoundItem { get; }
        public int Index { get; }
        public GridViewCellInfoCollection Cells { get; }

        /// <summary>One row is selected at a time: selecting this row unselects the one before.</summary>
        public bool IsSelected
        {
            get { return Owner.Selected == this; }
            set { Owner.Select(value ? this : Owner.Selected == this ? null : Owner.Selected); }
        }
    }

    public class GridViewDataRowInfo : GridViewRowInfo
    {
        internal GridViewDataRowInfo(RadGridView owner, object item, int index) : base(owner, item, index) { }
    }

    public class GridViewRowCollection : IEnumerable<GridViewRowInfo>
    {
        readonly RadGridView owner;
        internal GridViewRowCollection(RadGridView owner) { this.owner = owner; }
        public int Count { get { return owner.BoundRows.Count; } }
        public GridViewRowInfo this[int index] { get { return owner.BoundRows[index]; } }
        public IEnumerator<GridViewRowInfo> GetEnumerator() { return owner.BoundRows.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class GridViewSelectedRowsCollection : IEnumerable<GridViewRowInfo>
    {
        readonly RadGridView owner;
        internal GridViewSelectedRowsCollection(RadGridView owner) { this.owner = owner; }
        /// <summary>
        /// This stub lists at most one row, the current one, whereas Telerik's collection holds
        /// every selected row when MultiSelect is on.
        /// </summary>
        IEnumerable<GridViewRowInfo> Rows { get { return owner.Selected == null ? new GridViewRowInfo[0] : new[] { owner.Selected }; } }
        public int Count { get { return Rows.Count(); } }
        public GridViewRowInfo this[int index] { get { return Rows.ToList()[index]; } }
        public IEnumerator<GridViewRowInfo> GetEnumerator() { return Rows.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class MasterGridViewTemplate : ISupportInitialize
    {
        readonly RadGridView owner;

        internal MasterGridViewTemplate(RadGridView owner) { this.owner = owner; }

        public GridViewColumnCollection Columns { get { return owner.Columns; } }
        public GridViewAutoSizeColumnsMode AutoSizeColumnsMode { get { return owner.AutoSizeColumnsMode; } set { owner.AutoSizeColumnsMode = value; } }
        public bool ShowColumnHeaders { get { return owner.ColumnHeadersVisible; } set { owner.ColumnHeadersVisible = value; } }
        public bool ShowRowHeaderColumn { get { return owner.RowHeadersVisible; } set { owner.RowHeadersVisible = value; } }
        public bool AllowEditRow { get { return !owner.ReadOnly; } set { owner.ReadOnly = !value; } }
        /// <summary>
        /// AllowAddNewRow and the members below it, down to ViewDefinition, are only stored in this
        /// stub and change nothing shown. In Telerik, the template acts on them, for example by
        /// showing a new-row line or a search row.
        /// </summary>
        public bool AllowAddNewRow { get; set; }
        public bool AllowDeleteRow { get; set; }
        public bool AllowColumnReorder { get; set; }
        public bool AllowColumnResize { get; set; }
        public bool AllowRowResize { get; set; }
        public bool AllowRowReorder { get; set; }
        public bool AllowDragToGroup { get; set; }
        public bool AllowColumnHeaderContextMenu { get; set; }
        public bool AllowCellContextMenu { get; set; }
        public bool AllowColumnChooser { get; set; }
        public bool AllowSearchRow { get; set; }
        public bool EnableCustomFiltering { get; set; }
        public bool ShowFilteringRow { get; set; }
        public ScrollState HorizontalScrollState { get; set; }
        public TableViewDefinition ViewDefinition { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// A grid over a list, array, BindingList or DataTable. Setting DataSource reads the rows at once (columns
    /// are generated from the members only when the grid has none) and selects the first row.
    /// A user's edit of a cell is written back to the bound item.
    /// </summary>
    public class RadGridView : DataGridView
    {
        object dataSource;
        PropertyDescriptorCollection members;
        internal List<GridViewRowInfo> BoundRows = new List<GridViewRowInfo>();
        internal GridViewRowInfo Selected;
        GridViewAutoSizeColumnsMode autoSizeColumnsMode;
        bool sync;

        public RadGridView()
        {
            Columns = new GridViewColumnCollection(this);
            Rows = new GridViewRowCollection(this);
            SelectedRows = new GridViewSelectedRowsCollection(this);
            MasterTemplate = new MasterGridViewTemplate(this);
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            MultiSelect = false;
            base.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        public MasterGridViewTemplate MasterTemplate { get; }
        public new GridViewColumnCollection Columns { get; }
        public new GridViewRowCollection Rows { get; }
        public new GridViewSelectedRowsCollection SelectedRows { get; }
        public new int RowCount { get { return BoundRows.Count; } }
        /// <summary>
        /// This is stored only; the DataGridView base stays in FullRowSelect. In Telerik,
        /// CellSelect selects single cells instead of whole rows.
        /// </summary>
        public new GridViewSelectionMode SelectionMode { get; set; }
        /// <summary>
        /// These flags are only stored in this stub. In Telerik, ShowGroupPanel shows the panel
        /// that columns are dragged to for grouping, and the others act like the template's flags
        /// of the same names.
        /// </summary>
        public bool AllowAddNewRow { get; set; }
        public bool AllowColumnReorder { get; set; }
        public bool AllowColumnResize { get; set; }
        public bool AllowDragToGroup { get; set; }
        public bool ShowGroupPanel { get; set; }
        public bool EnableCustomFiltering { get; set; }

        public new GridViewAutoSizeColumnsMode AutoSizeColumnsMode
        {
            get { return autoSizeColumnsMode; }
            set
            {
                autoSizeColumnsMode = value;
                base.AutoSizeColumnsMode = value == GridViewAutoSizeColumnsMode.Fill ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            }
        }

        /// <summary>Returns the very object that was set.</summary>
        public new object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                members = value == null ? null : ListBindingHelper.GetListItemProperties(value);
                if (Columns.Count == 0 && members != null)
                    Columns.AddRange(members.Cast<PropertyDescriptor>().Select(NewColumn).ToArray());
                BoundRows = ListBinding.Rows(value).Cast<object>()
                    .Select((item, i) => (GridViewRowInfo)new GridViewDataRowInfo(this, item, i)).ToList();
                Selected = BoundRows.FirstOrDefault();
                ShowRows();
            }
        }

        static GridViewDataColumn NewColumn(PropertyDescriptor member)
        {
            var view = member.PropertyType == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
            return new GridViewDataColumn(view) { Name = member.Name, HeaderText = member.Name, FieldName = member.Name };
        }

        PropertyDescriptor Member(GridViewDataColumn column)
        {
            return members == null || string.IsNullOrEmpty(column.FieldName) ? null : members.Find(column.FieldName, true);
        }

        internal object ValueOf(GridViewRowInfo row, GridViewDataColumn column)
        {
            return Member(column)?.GetValue(row.DataBoundItem);
        }

        object Shown(GridViewRowInfo row, GridViewDataColumn column)
        {
            object value = ValueOf(row, column);
            if (column.View is DataGridViewCheckBoxColumn)
                return value is bool ? value : false;
            if (value == null || value is DBNull)
                return string.Empty;
            return string.IsNullOrEmpty(column.FormatString) ? Convert.ToString(value) : string.Format(column.FormatString, value);
        }

        internal void AddView(DataGridViewColumn view)
        {
            sync = true;
            try { base.Columns.Add(view); }
            finally { sync = false; }
        }

        /// <summary>Fills the shown rows from the model.</summary>
        internal void ShowRows()
        {
            sync = true;
            try
            {
                base.Rows.Clear();
                if (Columns.Count > 0)
                    foreach (GridViewRowInfo row in BoundRows)
                    {
                        DataGridViewRow shown = base.Rows[base.Rows.Add()];
                        for (int c = 0; c < Columns.Count; c++)
                            shown.Cells[c].Value = Shown(row, Columns[c]);
                    }
            }
            finally { sync = false; }
            ShowSelection();
        }

        internal void Select(GridViewRowInfo row)
        {
            Selected = row;
            ShowSelection();
        }

        void ShowSelection()
        {
            sync = true;
            try
            {
                ClearSelection();
                if (Selected != null && Selected.Index < base.Rows.Count)
                    base.Rows[Selected.Index].Selected = true;
            }
            finally { sync = false; }
        }

        /// <summary>The model follows the user's selection before SelectionChanged is raised, so handlers read the new row.</summary>
        protected override void OnSelectionChanged(EventArgs e)
        {
            if (!sync)
            {
                int index = base.SelectedRows.Count > 0 ? base.SelectedRows[0].Index : -1;
                Selected = index >= 0 && index < BoundRows.Count ? BoundRows[index] : null;
            }
            base.OnSelectionChanged(e);
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            if (sync || e.RowIndex < 0 || e.RowIndex >= BoundRows.Count || e.ColumnIndex < 0 || e.ColumnIndex >= Columns.Count)
                return;
            GridViewRowInfo row = BoundRows[e.RowIndex];
            GridViewDataColumn column = Columns[e.ColumnIndex];
            PropertyDescriptor member = Member(column);
            if (member == null || member.IsReadOnly)
                return;
            object typed = base.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            try
            {
                if (typed is string text && member.PropertyType != typeof(string))
                    typed = member.Converter.ConvertFromString(text);
                member.SetValue(row.DataBoundItem, typed);
            }
            catch (Exception ex) when (ex is FormatException || ex is NotSupportedException || ex is ArgumentException)
            {
            }
            sync = true;
            try { base.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Shown(row, column); }
            finally { sync = false; }
        }
    }
}

namespace Telerik.WinControls.UI.Export
{
    /// <summary>Writes the grid's visible columns as CSV: a header line of HeaderTexts, then one line per row.</summary>
    public class ExportToCSV
    {
        readonly RadGridView grid;

        public ExportToCSV(RadGridView grid) { this.grid = grid; }

        public Encoding Encoding { get; set; } = Encoding.UTF8;

        public void RunExport(string fileName)
        {
            List<GridViewDataColumn> columns = grid.Columns.Where(c => c.IsVisible).ToList();
            var csv = new StringBuilder();
            csv.AppendLine(string.Join(",", columns.Select(c => Field(c.HeaderText))));
            foreach (GridViewRowInfo row in grid.Rows)
                csv.AppendLine(string.Join(",", columns.Select(c => Field(Convert.ToString(grid.ValueOf(row, c))))));
            File.WriteAllText(fileName, csv.ToString(), Encoding);
        }

        static string Field(string text)
        {
            text = text ?? string.Empty;
            return text.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0 ? text : "\"" + text.Replace("\"", "\"\"") + "\"";
        }
    }
}
