/*
 * Shows the subscriber strings returned by DbControl.Db.GetAllSubscribers in a checked list and,
 * when the form closes, copies the text of every checked entry into NumbersList. The list is
 * filled once in the constructor, and NumbersList is only populated by the FormClosed handler, so
 * callers should read it after the form has closed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using POS_NG_2.DBManage;

namespace POS_NG_2.PosForms
{
    public class Subscriber : Telerik.WinControls.UI.RadForm
    {
        private IContainer components;

        private CheckedListBox subscribersList;
        public List<string> NumbersList { get; } = new List<string>();
        public dbControl DbControl { get; }


        public Subscriber(dbControl dbControl)
        {
            InitializeComponent();
            DbControl = dbControl;
            // This runs after InitializeComponent because subscribersList does not exist until
            // that call creates it.
            LoadSubscribers();
        }

        public void LoadSubscribers()
        {
            var subscribers = new List<string>();

            // If the database call throws, subscribers stays an empty list and the form opens with
            // nothing to pick, with no error shown.
            try
            {
                subscribers = DbControl.Db.GetAllSubscribers();
            }
            catch (Exception)
            {

            }

            foreach (var subscriber in subscribers)
            {
                try
                {
                    subscribersList.Items.Add(subscriber);
                }
                catch (Exception ex)
                {
                    _ = ex.Message;
                }
            }
        }

        /// <summary>
        /// This handler runs however the form is closed. It appends to NumbersList without clearing
        /// it first.
        /// </summary>
        private void Subscriber_FormClosed(object sender, FormClosedEventArgs e)
        {
            foreach (var selected in subscribersList.CheckedItems)
            {
                try
                {
                    NumbersList.Add(selected.ToString());
                }
                catch (Exception ex)
                {
                    _ = ex.Message;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            subscribersList = new CheckedListBox();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            SuspendLayout();

            subscribersList.FormattingEnabled = true;
            subscribersList.Location = new System.Drawing.Point(14, 24);
            subscribersList.Name = "subscribersList";
            subscribersList.Size = new System.Drawing.Size(185, 361);
            subscribersList.TabIndex = 1;

            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(212, 412);
            Controls.Add(subscribersList);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Subscriber";
            RootElement.ApplyShapeToControl = true;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Subscriber";
            FormClosed += new FormClosedEventHandler(Subscriber_FormClosed);
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
            ResumeLayout(false);
        }
    }
}
