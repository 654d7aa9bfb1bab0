// Stand-in for the vendor UI control library (see Telerik.csproj): the two form bases and the title bar
// that gives a borderless ShapedForm its caption, drag, minimise and close.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>A form without window chrome; a docked RadTitleBar on it gives caption, drag and buttons.</summary>
    public class ShapedForm : Form
    {
        public ShapedForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            // Most dialogs are shown with ShowDialog(owner) and never disposed. Under Mono the finalizer
            // then runs Form.Dispose(false) off the UI thread, which takes the form off its owner and lays
            // the owner out; GDI+ fails there (InvalidParameter) and the unhandled exception ends the
            // program. .NET's finalizer does no such work, so these forms are not finalized: the GC frees
            // them, and Dispose() still tears one down on the UI thread.
            GC.SuppressFinalize(this);
        }

        public ElementShape Shape { get; set; }
    }

    public class RadForm : Form, ISupportInitialize
    {
        public RadForm()
        {
            GC.SuppressFinalize(this);   // as ShapedForm: under Mono a form's finalizer can end the program
        }

        public RootRadElement RootElement { get; } = new RootRadElement();
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Caption bar acting on the form it sits on: drag moves it, the buttons minimise and close it.</summary>
    public class RadTitleBar : UserControl, ISupportInitialize
    {
        readonly Label caption = new Label();
        readonly Button btnMinimize = new Button();
        readonly Button btnClose = new Button();
        Point dragStart;
        bool dragging;

        public RadTitleBar()
        {
            Height = 23;
            BackColor = SystemColors.ActiveCaption;
            caption.Dock = DockStyle.Fill;
            caption.TextAlign = ContentAlignment.MiddleLeft;
            caption.ForeColor = SystemColors.ActiveCaptionText;
            caption.Font = new Font(Font, FontStyle.Bold);
            foreach (Button b in new[] { btnMinimize, btnClose })
            {
                b.Dock = DockStyle.Right;
                b.Width = 23;
                b.FlatStyle = FlatStyle.Flat;
                b.FlatAppearance.BorderSize = 0;
                b.TabStop = false;
            }
            btnMinimize.Text = "_";
            btnClose.Text = "X";
            btnMinimize.Click += (s, e) => { Form f = FindForm(); if (f != null) f.WindowState = FormWindowState.Minimized; };
            btnClose.Click += (s, e) => FindForm()?.Close();
            caption.MouseDown += (s, e) => { dragging = e.Button == MouseButtons.Left; dragStart = Cursor.Position; };
            caption.MouseUp += (s, e) => dragging = false;
            caption.MouseMove += (s, e) =>
            {
                Form f = FindForm();
                if (!dragging || f == null)
                    return;
                Point now = Cursor.Position;
                f.Location = new Point(f.Left + now.X - dragStart.X, f.Top + now.Y - dragStart.Y);
                dragStart = now;
            };
            Controls.Add(caption);
            Controls.Add(btnMinimize);
            Controls.Add(btnClose);
        }

        public RootRadElement RootElement { get; } = new RootRadElement();

        [Browsable(true)]
        public override string Text
        {
            get { return caption.Text; }
            set { caption.Text = value; base.Text = value; }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Form f = FindForm();
            if (f != null)
                btnMinimize.Visible = f.MinimizeBox;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
