// Stand-in for the vendor UI control library (see Telerik.csproj): menus on MenuStrip/ToolStripMenuItem,
// and the print document.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadMenu : MenuStrip, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A menu item whose Items are its drop-down items.</summary>
    public class RadMenuItemBase : ToolStripMenuItem
    {
        public RadMenuItemBase() { }
        public RadMenuItemBase(string text) : base(text) { }
        public ToolStripItemCollection Items { get { return DropDownItems; } }
        public void HideChildItems() { HideDropDown(); }
    }

    public class RadMenuItem : RadMenuItemBase
    {
        ElementVisibility visibility;

        public RadMenuItem() { }

        /// <summary>The text may carry simple markup (&lt;html&gt;&lt;p&gt;..&lt;/p&gt;): paragraphs become lines, tags are dropped.</summary>
        public RadMenuItem(string text) : base(Regex.Replace(text.Replace("</p><p>", "\n"), "<[^>]*>", "")) { }

        public ElementVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; Available = value == ElementVisibility.Visible; }
        }
    }

    public class RadMenuSeparatorItem : ToolStripSeparator
    {
    }

    /// <summary>A bold caption line inside a drop-down.</summary>
    public class RadMenuHeaderItem : ToolStripLabel
    {
        public RadMenuHeaderItem(string text) : base(text)
        {
            Font = new Font(Font, FontStyle.Bold);
        }
    }

    public class RadPrintDocument : PrintDocument
    {
    }
}
