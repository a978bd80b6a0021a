/*
 * Shows a fixed-size window with the program name, its version and the key and mouse functions;
 * OK, or Enter through AcceptButton, closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CalviTec
{
    public class frmAbout : Form
    {
        private Label lblName;
        private Label lblKeys;
        private Button btnOK;

        private void InitializeComponent()
        {
            lblName = new Label();
            lblKeys = new Label();
            btnOK = new Button();
            SuspendLayout();
            // 
            // lblName
            // 
            lblName.Font = new Font("Verdana", 12F, FontStyle.Bold);
            lblName.Location = new System.Drawing.Point(12, 9);
            lblName.Name = "lblName";
            lblName.Size = new System.Drawing.Size(336, 48);
            lblName.TabIndex = 0;
            lblName.Text = "CalviTec\r\nVersion 1.4.2.999";
            // 
            // lblKeys
            // 
            lblKeys.Location = new System.Drawing.Point(12, 66);
            lblKeys.Name = "lblKeys";
            lblKeys.Size = new System.Drawing.Size(336, 160);
            lblKeys.TabIndex = 1;
            lblKeys.Text = "Button functions:\r\n\r\nLeft / Right: previous / next picture\r\nHome / End: first / last picture\r\nR: random picture\r\nDelete: delete the file\r\nPause: pause / resume a GIF\r\nF11: fullscreen on / off\r\nEsc: leave fullscreen\r\nMouse wheel: zoom in / out\r\nDouble click: fullscreen on / off\r\nRight click: menu of the picture or playlist";
            // 
            // btnOK
            // 
            btnOK.Location = new System.Drawing.Point(273, 232);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(75, 23);
            btnOK.TabIndex = 2;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new System.EventHandler(btnOK_Click);
            // 
            // frmAbout
            // 
            AcceptButton = btnOK;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(360, 267);
            Controls.Add(btnOK);
            Controls.Add(lblKeys);
            Controls.Add(lblName);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "frmAbout";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "About CalviTec";
            ResumeLayout(false);
        }

        public frmAbout()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
