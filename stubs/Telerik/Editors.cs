// Stand-in for the vendor UI control library (see Telerik.csproj): the simple controls and editors, each
// the WinForms control of the same kind plus the few members the forms name differently.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;

namespace Telerik.WinControls.UI
{
    public enum MaskType { None, Standard }

    public enum ClockPosition { HideClock, ClockBeforeButtons, ClockAfterButtons }

    public class RadLabel : Label, ISupportInitialize
    {
        public ContentAlignment TextAlignment { get { return TextAlign; } set { TextAlign = value; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadTextBox : TextBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadMaskedEditBox : MaskedTextBox, ISupportInitialize
    {
        public MaskType MaskType { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadButton : Button, ISupportInitialize
    {
        public ContentAlignment ImageAlignment { get { return ImageAlign; } set { ImageAlign = value; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public delegate void StateChangedEventHandler(object sender, StateChangedEventArgs args);

    public class StateChangedEventArgs : EventArgs
    {
        public StateChangedEventArgs(ToggleState toggleState) { ToggleState = toggleState; }
        public ToggleState ToggleState { get; }
    }

    /// <summary>
    /// A CheckBox whose ToggleState is its CheckState. Setting Checked goes through CheckState, so
    /// CheckStateChanged and ToggleStateChanged follow every change, from code too, with Checked already set.
    /// </summary>
    public class RadCheckBox : CheckBox, ISupportInitialize
    {
        ToggleState raised;

        public event StateChangedEventHandler ToggleStateChanged;

        public ToggleState ToggleState
        {
            get { return (ToggleState)CheckState; }
            set { CheckState = (CheckState)value; }
        }

        public new bool Checked
        {
            get { return base.Checked; }
            set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            RaiseToggleStateChanged();
        }

        protected override void OnCheckStateChanged(EventArgs e)
        {
            base.OnCheckStateChanged(e);
            RaiseToggleStateChanged();
        }

        void RaiseToggleStateChanged()
        {
            if (ToggleState == raised)
                return;
            raised = ToggleState;
            ToggleStateChanged?.Invoke(this, new StateChangedEventArgs(raised));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A GroupBox whose HeaderText is its caption.</summary>
    public class RadGroupBox : GroupBox, ISupportInitialize
    {
        public string HeaderText { get { return Text; } set { Text = value; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadScrollablePanelContainer : Panel
    {
    }

    /// <summary>A scrolling Panel; PanelContainer is kept for the designer's Size only.</summary>
    public class RadScrollablePanel : Panel, ISupportInitialize
    {
        public RadScrollablePanel() { AutoScroll = true; }
        public RadScrollablePanelContainer PanelContainer { get; } = new RadScrollablePanelContainer();
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A DateTimePicker with ReadOnly: while it is set, a change the user makes is put back.</summary>
    public class RadDateTimePicker : DateTimePicker, ISupportInitialize
    {
        DateTime shown;
        bool reverting;

        public RadDateTimePicker() { shown = base.Value; }

        public bool ReadOnly { get; set; }

        public new DateTime Value
        {
            get { return base.Value; }
            set { shown = value; base.Value = value; }
        }

        /// <summary>The shown text follows Value; the designer's caption text is not a date and is not parsed.</summary>
        public new string Text { get { return base.Text; } set { } }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            if (reverting)
                return;
            if (ReadOnly && base.Value != shown)
            {
                reverting = true;
                base.Value = shown;
                reverting = false;
                return;
            }
            shown = base.Value;
            base.OnValueChanged(eventargs);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A time-only picker whose Value may be null; ReadOnly as on RadDateTimePicker.</summary>
    public class RadTimePicker : DateTimePicker, ISupportInitialize
    {
        DateTime? value;
        bool reverting;

        public RadTimePicker()
        {
            Format = DateTimePickerFormat.Time;
            ShowUpDown = true;
            value = base.Value;
        }

        public bool ReadOnly { get; set; }
        public ClockPosition ClockPosition { get; set; }
        public string CloseButtonText { get; set; }
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }

        public new DateTime? Value
        {
            get { return value; }
            set
            {
                if (Nullable.Equals(this.value, value))
                    return;
                this.value = value;
                if (value.HasValue && base.Value != value.Value)
                    base.Value = value.Value;
                else
                    base.OnValueChanged(EventArgs.Empty);
            }
        }

        public new string Text { get { return base.Text; } set { } }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            if (reverting)
                return;
            if (ReadOnly && base.Value != value)
            {
                reverting = true;
                base.Value = value ?? base.Value;
                reverting = false;
                return;
            }
            value = base.Value;
            base.OnValueChanged(eventargs);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A NumericUpDown (which already takes BeginInit/EndInit).</summary>
    public class RadSpinEditor : NumericUpDown
    {
        public bool ShowUpDownButtons { get; set; } = true;
    }
}
