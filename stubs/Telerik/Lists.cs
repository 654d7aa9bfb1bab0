// Stand-in for the vendor UI control library (see Telerik.csproj): list items and the list-type controls
// (drop-down list, list control, tokenising auto-complete box, list view). Items and selection are kept
// here, bound lists are read through their property descriptors, and the WinForms base shows them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI.Data;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Holds list items and the selected index in each list control and copies them into the
    /// WinForms base, with a sync flag so that the base's own change events from those copies are
    /// not taken as user input. ListBinding reads any bound source through ListBindingHelper
    /// property descriptors and turns each row into a RadListDataItem of display text and value.
    /// RadAutoCompleteBox uses the same reader to give its delimited tokens their values and to
    /// list suggestions for the text after the last delimiter. RadListView maps its columns and
    /// rows onto ListView columns and items.
    /// </summary>
    public enum SuggestMode { Append, Contains }

    public enum SizingMode { None, RightBottom, UpDown, UpDownAndRightBottom }

    public enum ListViewType { ListView, IconsView, DetailsView }

    /// <summary>Reads a data source (list, array, DataTable, BindingList) and its members by name, case-insensitively.</summary>
    internal static class ListBinding
    {
        internal static IEnumerable Rows(object dataSource)
        {
            return dataSource == null ? new object[0] : (ListBindingHelper.GetList(dataSource) as IEnumerable ?? new object[0]);
        }

        internal static PropertyDescriptor Member(object dataSource, string name)
        {
            return dataSource == null || string.IsNullOrEmpty(name) ? null : ListBindingHelper.GetListItemProperties(dataSource).Find(name, true);
        }

        /// <summary>The member's value, or the row itself when no member is named.</summary>
        internal static object Read(PropertyDescriptor member, object row)
        {
            return member == null ? row : member.GetValue(row);
        }

        internal static List<RadListDataItem> Items(object dataSource, string displayMember, string valueMember)
        {
            PropertyDescriptor display = Member(dataSource, displayMember), value = Member(dataSource, valueMember);
            return Rows(dataSource).Cast<object>()
                .Select(row => new RadListDataItem(Convert.ToString(Read(display, row)), Read(value, row)))
                .ToList();
        }
    }

    public class RadListDataItem
    {
        public RadListDataItem() { }
        public RadListDataItem(string text, object value) { Text = text; Value = value; }

        public string Text { get; set; }
        public object Value { get; set; }

        public override string ToString() { return Text; }
    }

    /// <summary>The items of a RadDropDownList or RadListControl; every change is handed to the owner.</summary>
    public class RadListDataItemCollection : IEnumerable<RadListDataItem>
    {
        readonly List<RadListDataItem> items = new List<RadListDataItem>();
        readonly Action changed;

        internal RadListDataItemCollection(Action changed) { this.changed = changed; }

        public int Count { get { return items.Count; } }
        public RadListDataItem this[int index] { get { return items[index]; } }

        public void Add(RadListDataItem item) { items.Add(item); changed(); }
        public void AddRange(IEnumerable<RadListDataItem> range) { items.AddRange(range); changed(); }
        public void Clear() { items.Clear(); changed(); }
        public int IndexOf(RadListDataItem item) { return items.IndexOf(item); }

        internal void Reset(IEnumerable<RadListDataItem> range)
        {
            items.Clear();
            items.AddRange(range);
            changed();
        }

        public IEnumerator<RadListDataItem> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class AutoCompleteSuggestHelper
    {
        /// <summary>
        /// SuggestMode is only stored in this stub; Telerik's helper uses it to choose between
        /// append and contains matching while the user types.
        /// </summary>
        public SuggestMode SuggestMode { get; set; }
    }

    public class RadDropDownListElement : RadElement
    {
        readonly ComboBox owner;
        internal RadDropDownListElement(ComboBox owner) { this.owner = owner; }
        public AutoCompleteSuggestHelper AutoCompleteSuggest { get; } = new AutoCompleteSuggestHelper();
        public int DropDownWidth { get { return owner.DropDownWidth; } set { owner.DropDownWidth = value; } }
    }

    /// <summary>
    /// A ComboBox over RadListDataItems, unbound (Items) or bound (DataSource with DisplayMember/ValueMember).
    /// The selected index is kept here: SelectedIndexChanged is raised for every change, from code or user,
    /// with Position = the new index (-1 when cleared). Binding selects the first row.
    /// </summary>
    public class RadDropDownList : ComboBox, ISupportInitialize
    {
        readonly RadListDataItemCollection items;
        int selectedIndex = -1;
        bool sync;
        object dataSource;
        string displayMember, valueMember;
        RadDropDownStyle dropDownStyle = RadDropDownStyle.DropDown;

        public RadDropDownList()
        {
            items = new RadListDataItemCollection(ItemsChanged);
            DropDownListElement = new RadDropDownListElement(this);
        }

        public new event PositionChangedEventHandler SelectedIndexChanged;

        public new RadListDataItemCollection Items { get { return items; } }
        public RadDropDownListElement DropDownListElement { get; }
        public bool ReadOnly { get; set; }
        /// <summary>
        /// This hides the ComboBox's own AutoCompleteMode and is only stored, so no completion
        /// happens in this stub. In Telerik, it turns on suggesting or appending while typing.
        /// </summary>
        public new AutoCompleteMode AutoCompleteMode { get; set; }
        public string AutoCompleteDisplayMember { get; set; }
        public string AutoCompleteValueMember { get; set; }
        public Size DropDownMinSize { get; set; }
        /// <summary>
        /// DropDownSizingMode and SelectNextOnDoubleClick are stored only, as are the two flags
        /// between them. In Telerik, the first lets the user resize the popup by a grip, and the
        /// second makes a double click select the next item.
        /// </summary>
        public SizingMode DropDownSizingMode { get; set; }
        public bool FitItemsToSize { get; set; }
        public bool AutoSizeItems { get; set; }
        public bool SelectNextOnDoubleClick { get; set; }

        public new RadDropDownStyle DropDownStyle
        {
            get { return dropDownStyle; }
            set
            {
                dropDownStyle = value;
                base.DropDownStyle = value == RadDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            }
        }

        /// <summary>Setting the source already bound changes nothing, as with a list control.</summary>
        public new object DataSource
        {
            get { return dataSource; }
            set
            {
                if (value == dataSource)
                    return;
                dataSource = value;
                Bind(true);
            }
        }

        public new string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value; Bind(false); }
        }

        public new string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value; Bind(false); }
        }

        public new int SelectedIndex
        {
            get { return selectedIndex; }
            set { Select(value); }
        }

        public new RadListDataItem SelectedItem
        {
            get { return selectedIndex < 0 ? null : items[selectedIndex]; }
            set { Select(value == null ? -1 : items.IndexOf(value)); }
        }

        public new object SelectedValue
        {
            get { return SelectedItem?.Value; }
            set { Select(items.ToList().FindIndex(i => Equals(i.Value, value))); }
        }

        /// <summary>The selected item's text (or the typed text when free typing is allowed); setting it selects the item with that text.</summary>
        public new string Text
        {
            get
            {
                if (dropDownStyle == RadDropDownStyle.DropDown)
                    return base.Text;
                return SelectedItem?.Text ?? string.Empty;
            }
            set
            {
                Select(items.ToList().FindIndex(i => i.Text == value));
                if (selectedIndex < 0 && dropDownStyle == RadDropDownStyle.DropDown)
                    base.Text = value;
            }
        }

        void Bind(bool dataSourceChanged)
        {
            if (dataSource == null && !dataSourceChanged)
                return;
            int keep = selectedIndex;
            items.Reset(ListBinding.Items(dataSource, displayMember, valueMember));
            if (dataSourceChanged)
                Select(items.Count > 0 ? 0 : -1);
            else if (keep < items.Count)
                SyncView();
        }

        void ItemsChanged()
        {
            sync = true;
            try
            {
                base.Items.Clear();
                base.Items.AddRange(items.Cast<object>().ToArray());
            }
            finally { sync = false; }
            if (selectedIndex >= items.Count)
                Select(-1);
            else
                SyncView();
        }

        void Select(int index)
        {
            if (index < -1 || index >= items.Count)
                throw new ArgumentOutOfRangeException(nameof(index));
            bool changed = index != selectedIndex;
            selectedIndex = index;
            SyncView();
            if (changed)
                SelectedIndexChanged?.Invoke(this, new PositionChangedEventArgs(index));
        }

        void SyncView()
        {
            sync = true;
            try
            {
                if (base.SelectedIndex != selectedIndex)
                    base.SelectedIndex = selectedIndex;
            }
            finally { sync = false; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (sync)
                return;
            if (ReadOnly)
                SyncView();
            else
                Select(base.SelectedIndex);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A ListBox over RadListDataItems, unbound or bound like RadDropDownList; the ListBox keeps the selection.</summary>
    public class RadListControl : ListBox, ISupportInitialize
    {
        readonly RadListDataItemCollection items;
        object dataSource;
        string displayMember, valueMember;

        public RadListControl()
        {
            items = new RadListDataItemCollection(() =>
            {
                base.Items.Clear();
                base.Items.AddRange(items.Cast<object>().ToArray());
            });
        }

        public new RadListDataItemCollection Items { get { return items; } }

        public new RadListDataItem SelectedItem
        {
            get { return base.SelectedIndex < 0 || base.SelectedIndex >= items.Count ? null : items[base.SelectedIndex]; }
        }

        public new IReadOnlyCollection<RadListDataItem> SelectedItems
        {
            get { return base.SelectedIndices.Cast<int>().Where(i => i < items.Count).Select(i => items[i]).ToList().AsReadOnly(); }
        }

        public new object DataSource { get { return dataSource; } set { dataSource = value; Bind(); } }
        public new string DisplayMember { get { return displayMember; } set { displayMember = value; Bind(); } }
        public new string ValueMember { get { return valueMember; } set { valueMember = value; Bind(); } }

        void Bind()
        {
            items.Reset(ListBinding.Items(dataSource, displayMember, valueMember));
            if (items.Count > 0 && SelectionMode != SelectionMode.None)
                base.SelectedIndex = 0;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadTokenizedTextItem
    {
        internal RadTokenizedTextItem(string text, object value) { Text = text; Value = value; }
        public string Text { get; }
        /// <summary>The value member of the data row whose display text is this token's text; null when none is.</summary>
        public object Value { get; }
    }

    public class RadTokenizedTextItemCollection : IEnumerable<RadTokenizedTextItem>
    {
        readonly List<RadTokenizedTextItem> items;
        internal RadTokenizedTextItemCollection(List<RadTokenizedTextItem> items) { this.items = items; }
        public int Count { get { return items.Count; } }
        public RadTokenizedTextItem this[int index] { get { return items[index]; } }
        public IEnumerator<RadTokenizedTextItem> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>
    /// A TextBox whose text is tokens ended by Delimiter plus a pending tail. Each token takes its Value from
    /// the AutoCompleteDataSource row whose display member equals its text (case-insensitively), null if none.
    /// While typing, rows whose display text contains the tail are listed under the box: Up/Down move in the
    /// list, Enter or a click turns the chosen one into a token.
    /// </summary>
    public class RadAutoCompleteBox : TextBox, ISupportInitialize
    {
        readonly ListBox suggestions = new ListBox { Visible = false, TabStop = false, IntegralHeight = true };

        public RadAutoCompleteBox()
        {
            suggestions.MouseClick += (s, e) => { if (suggestions.SelectedIndex >= 0) Pick(); };
        }

        public char Delimiter { get; set; } = ';';
        public object AutoCompleteDataSource { get; set; }
        public string AutoCompleteDisplayMember { get; set; }
        public string AutoCompleteValueMember { get; set; }

        public RadTokenizedTextItemCollection Items
        {
            get
            {
                string[] parts = Text.Split(Delimiter);
                var tokens = new List<RadTokenizedTextItem>();
                for (int i = 0; i < parts.Length - 1; i++)
                {
                    string text = parts[i].Trim();
                    if (text.Length > 0)
                        tokens.Add(new RadTokenizedTextItem(text, Find(text)));
                }
                return new RadTokenizedTextItemCollection(tokens);
            }
        }

        object Find(string text)
        {
            object source = AutoCompleteDataSource;
            PropertyDescriptor display = ListBinding.Member(source, AutoCompleteDisplayMember), value = ListBinding.Member(source, AutoCompleteValueMember);
            foreach (object row in ListBinding.Rows(source))
                if (string.Equals(Convert.ToString(ListBinding.Read(display, row)).Trim(), text, StringComparison.OrdinalIgnoreCase))
                    return ListBinding.Read(value, row);
            return null;
        }

        string Tail { get { return Text.Substring(Text.LastIndexOf(Delimiter) + 1); } }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            string tail = Tail.Trim();
            Form form = FindForm();
            if (!Focused || tail.Length == 0 || form == null || AutoCompleteDataSource == null)
            {
                suggestions.Visible = false;
                return;
            }
            PropertyDescriptor display = ListBinding.Member(AutoCompleteDataSource, AutoCompleteDisplayMember);
            object[] found = ListBinding.Rows(AutoCompleteDataSource).Cast<object>()
                .Select(row => Convert.ToString(ListBinding.Read(display, row)))
                .Where(t => t.IndexOf(tail, StringComparison.OrdinalIgnoreCase) >= 0).Take(20).ToArray<object>();
            suggestions.Items.Clear();
            suggestions.Items.AddRange(found);
            if (found.Length == 0)
            {
                suggestions.Visible = false;
                return;
            }
            if (suggestions.Parent != form)
                form.Controls.Add(suggestions);
            Point at = form.PointToClient(Parent.PointToScreen(new Point(Left, Bottom)));
            suggestions.SetBounds(at.X, at.Y, Width, Math.Min(found.Length, 8) * suggestions.ItemHeight + 4);
            suggestions.Visible = true;
            suggestions.BringToFront();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (suggestions.Visible && (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up))
            {
                int i = suggestions.SelectedIndex + (e.KeyCode == Keys.Down ? 1 : -1);
                suggestions.SelectedIndex = Math.Max(-1, Math.Min(i, suggestions.Items.Count - 1));
                e.Handled = true;
                return;
            }
            if (suggestions.Visible && e.KeyCode == Keys.Enter && suggestions.SelectedIndex >= 0)
            {
                Pick();
                e.Handled = e.SuppressKeyPress = true;
                return;
            }
            if (e.KeyCode == Keys.Escape)
                suggestions.Visible = false;
            base.OnKeyDown(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            if (!suggestions.Focused)
                suggestions.Visible = false;
            base.OnLeave(e);
        }

        void Pick()
        {
            string chosen = (string)suggestions.SelectedItem;
            suggestions.Visible = false;
            Text = Text.Substring(0, Text.Length - Tail.Length) + chosen + Delimiter;
            SelectionStart = Text.Length;
            Focus();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ListViewDetailColumn
    {
        internal readonly ColumnHeader Header = new ColumnHeader { Width = 200 };

        public ListViewDetailColumn(string name, string headerText)
        {
            Header.Name = name;
            Header.Text = headerText;
        }

        public string HeaderText { get { return Header.Text; } set { Header.Text = value; } }
        public float Width { get { return Header.Width; } set { Header.Width = (int)value; } }
    }

    public class ListViewColumnCollection
    {
        readonly ListView owner;
        internal ListViewColumnCollection(ListView owner) { this.owner = owner; }
        public void AddRange(params ListViewDetailColumn[] columns)
        {
            foreach (ListViewDetailColumn c in columns)
                owner.Columns.Add(c.Header);
        }
    }

    public class ListViewDataItemCollection
    {
        readonly ListView owner;
        internal ListViewDataItemCollection(ListView owner) { this.owner = owner; }
        public void Clear() { owner.Items.Clear(); }

        /// <summary>Adds a row with one value per column.</summary>
        public void Add(params object[] values)
        {
            owner.Items.Add(new ListViewItem(values.Select(v => Convert.ToString(v)).ToArray()));
        }
    }

    /// <summary>A ListView; ViewType DetailsView shows its columns.</summary>
    public class RadListView : ListView, ISupportInitialize
    {
        ListViewType viewType;

        public RadListView()
        {
            Items = new ListViewDataItemCollection(this);
            Columns = new ListViewColumnCollection(this);
            FullRowSelect = true;
            View = View.List;
        }

        public new ListViewDataItemCollection Items { get; }
        public new ListViewColumnCollection Columns { get; }
        /// <summary>
        /// This is stored only and changes nothing shown, while Telerik's RadListView spaces its
        /// items by it.
        /// </summary>
        public int ItemSpacing { get; set; }

        public ListViewType ViewType
        {
            get { return viewType; }
            set
            {
                viewType = value;
                View = value == ListViewType.DetailsView ? View.Details : value == ListViewType.IconsView ? View.LargeIcon : View.List;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
