/*
 * Shows the application's default settings in a property grid that edits them in place, and once
 * the window has closed raises SettingsClose so a subscriber can apply the changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CalviTec
{
    public class frmSettings : Form
    {
        private PropertyGrid pgSettings;

        /// <summary>
        /// Raised when the window has closed, so that frmMain re-applies the changed settings.
        /// </summary>
        public event EventHandler<EventArgs> SettingsClose;

        private void InitializeComponent()
        {
            pgSettings = new PropertyGrid();
            SuspendLayout();
            // 
            // pgSettings
            // 
            pgSettings.Dock = DockStyle.Fill;
            pgSettings.Name = "pgSettings";
            pgSettings.PropertySort = PropertySort.Alphabetical;
            pgSettings.TabIndex = 0;
            pgSettings.ToolbarVisible = false;
            // 
            // frmSettings
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(380, 520);
            Controls.Add(pgSettings);
            Name = "frmSettings";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Settings - CalviTec";
            FormClosed += new FormClosedEventHandler(frmSettings_FormClosed);
            ResumeLayout(false);
        }

        public frmSettings()
        {
            // Must run first: it creates pgSettings, which is null until then.
            InitializeComponent();
            // The grid edits the settings object itself, so each change is in force at once.
            pgSettings.SelectedObject = Properties.Settings.Default;
        }

        private void frmSettings_FormClosed(object sender, FormClosedEventArgs e)
        {
            // With no subscriber the event is null, so closing raises nothing.
            if (SettingsClose != null)
                SettingsClose(this, EventArgs.Empty);
        }
    }
}
