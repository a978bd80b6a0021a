/*
 * Shows a first-run dialog with two options that start out checked, and applies them when the
 * start button is clicked. On the portable build the standard-viewer option is disabled and
 * cleared. On click, the form may launch invhelper.exe after a Yes/No prompt, may switch off
 * automatic updates, marks the first start as done, and then closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CalviTec
{
    public class frmFirstUse : Form
    {
        private IContainer components;
        private CheckBox cbStandard;
        private CheckBox cbUpdates;
        private Label lblWelcome;
        private Button btnStart;
        private PictureBox pbLogo;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmFirstUse));
            cbStandard = new CheckBox();
            cbUpdates = new CheckBox();
            lblWelcome = new Label();
            btnStart = new Button();
            pbLogo = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(pbLogo)).BeginInit();
            SuspendLayout();
            // 
            // cbStandard
            // 
            cbStandard.AutoSize = true;
            cbStandard.Checked = true;
            cbStandard.CheckState = CheckState.Checked;
            cbStandard.Location = new System.Drawing.Point(12, 96);
            cbStandard.Name = "cbStandard";
            cbStandard.Size = new System.Drawing.Size(295, 17);
            cbStandard.TabIndex = 0;
            cbStandard.Text = "Set CalviTec as standard viewer for supported media files";
            cbStandard.UseVisualStyleBackColor = true;
            // 
            // cbUpdates
            // 
            cbUpdates.AutoSize = true;
            cbUpdates.Checked = true;
            cbUpdates.CheckState = CheckState.Checked;
            cbUpdates.Location = new System.Drawing.Point(12, 119);
            cbUpdates.Name = "cbUpdates";
            cbUpdates.Size = new System.Drawing.Size(303, 17);
            cbUpdates.TabIndex = 1;
            cbUpdates.Text = "Automatically check for updates on startup (recommended)";
            cbUpdates.UseVisualStyleBackColor = true;
            // 
            // lblWelcome
            // 
            lblWelcome.Location = new System.Drawing.Point(9, 9);
            lblWelcome.Name = "lblWelcome";
            lblWelcome.Size = new System.Drawing.Size(220, 78);
            lblWelcome.TabIndex = 39;
            lblWelcome.Text = "Thank you for installing CalviTec.\r\n\r\nIn the following section you can set up CalviTec for the first use. All these settings can also be changed later in the settings.";
            // 
            // btnStart
            // 
            btnStart.Location = new System.Drawing.Point(168, 149);
            btnStart.Name = "btnStart";
            btnStart.Size = new System.Drawing.Size(146, 23);
            btnStart.TabIndex = 40;
            btnStart.Text = "Save and start CalviTec";
            btnStart.UseVisualStyleBackColor = true;
            btnStart.Click += new System.EventHandler(btnStart_Click);
            // 
            // pbLogo
            // 
            pbLogo.Image = global::CalviTec.Properties.Resources.logo_big2;
            pbLogo.Location = new System.Drawing.Point(216, 8);
            pbLogo.Name = "pbLogo";
            pbLogo.Size = new System.Drawing.Size(91, 76);
            pbLogo.TabIndex = 41;
            pbLogo.TabStop = false;
            // 
            // frmFirstUse
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(326, 185);
            Controls.Add(pbLogo);
            Controls.Add(btnStart);
            Controls.Add(lblWelcome);
            Controls.Add(cbUpdates);
            Controls.Add(cbStandard);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            Name = "frmFirstUse";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "CalviTec Initialization";
            ((System.ComponentModel.ISupportInitialize)(pbLogo)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        public frmFirstUse()
        {
            InitializeComponent();
            // This runs after InitializeComponent, so it overrides the designer's checked default.
            if (Properties.Settings.Default.portableVersion)
            {
                cbStandard.Enabled = false;
                cbStandard.Checked = false;
            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            if (cbStandard.Checked)
            {
                try
                {
                    DialogResult dr = MessageBox.Show("To set CalviTec as standard viewer, 'invhelper.exe' needs administrator privileges.\nIf you do not trust this application, you can deny this action, then you have to apply CalviTec manually.\n\nContinue?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // Process.Start throws if the helper cannot be started. The catch then shows a
                    // notice and sets showhelper.
                    if (cbStandard.Checked == true && dr == DialogResult.Yes)
                        System.Diagnostics.Process.Start("invhelper.exe", "ALL");
                }
                catch
                {
                    MessageBox.Show("You have to do a clean start (start CalviTec without media) to set it as standard program.", "CalviTec");
                    Properties.Settings.Default.showhelper = true;
                }
            }
            // This only clears autoUpdate, so a checked box leaves the stored value unchanged.
            if (!cbUpdates.Checked)
                Properties.Settings.Default.autoUpdate = false;
            Properties.Settings.Default.firstStart = false;
            
            this.Close();

        }
    }
}
