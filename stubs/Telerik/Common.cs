// Stand-in for the vendor UI control library (see Telerik.csproj): element tree, shapes, theme manager,
// message box and the small enums and event types shared by the controls. Shapes and themes keep what is
// set and draw nothing.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public enum ElementVisibility { Visible, Hidden, Collapsed }

    public enum RadDropDownStyle { DropDown, DropDownList }

    /// <summary>Node of a control's element tree; only what the designer code sets.</summary>
    public class RadElement
    {
    }

    public class RootRadElement : RadElement
    {
        public bool ApplyShapeToControl { get; set; }
        public ElementShape Shape { get; set; }
    }

    public class ElementShape : Component
    {
    }

    public class RoundRectShape : ElementShape
    {
        public RoundRectShape() { }
        public RoundRectShape(IContainer container) { container?.Add(this); }
        public bool BottomLeftRounded { get; set; } = true;
        public bool BottomRightRounded { get; set; } = true;
    }

    public class RadThemeManager : Component
    {
        public RadThemeManager() { }
        public RadThemeManager(IContainer container) { container?.Add(this); }
    }

    public static class RadMessageBox
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
    }
}

namespace Telerik.WinControls.Enumerations
{
    public enum ToggleState { Off, On, Indeterminate }
}

namespace Telerik.WinControls.UI.Data
{
    public delegate void PositionChangedEventHandler(object sender, PositionChangedEventArgs e);

    public class PositionChangedEventArgs : EventArgs
    {
        public PositionChangedEventArgs(int position) { Position = position; }
        public int Position { get; }
    }
}

namespace Telerik.WinControls.RichTextBox
{
    public class RadRichTextBox : System.Windows.Forms.RichTextBox, ISupportInitialize
    {
        public string HyperlinkToolTipFormatString { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
