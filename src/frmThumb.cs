/*
 * Lets the user save a scaled copy of the opened picture. The constructor loads the file whose
 * path is in Settings.openedPic, shows it, and caps the width at the picture's own. Each width
 * change recomputes the height through thumbSize. The save dialog's FileOk then writes a resized
 * bitmap in the format of the chosen filter. The loaded bitmap stays open for the window's whole
 * lifetime and is freed in Dispose.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace CalviTec
{
    public class frmThumb : Form
    {
        private PictureBox pbPreview;
        private Label lblWidth;
        private NumericUpDown nudWidth;
        private Label lblHeight;
        private Button btnSave;
        private SaveFileDialog sfdThumb;

        /// <summary>
        /// The picture named by Settings.openedPic; it is released when the window is disposed.
        /// </summary>
        private Bitmap original;

        protected override void Dispose(bool disposing)
        {
            if (disposing && original != null)
                original.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            pbPreview = new PictureBox();
            lblWidth = new Label();
            nudWidth = new NumericUpDown();
            lblHeight = new Label();
            btnSave = new Button();
            sfdThumb = new SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(pbPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudWidth)).BeginInit();
            SuspendLayout();
            // 
            // pbPreview
            // 
            pbPreview.Location = new System.Drawing.Point(12, 12);
            pbPreview.Name = "pbPreview";
            pbPreview.Size = new System.Drawing.Size(300, 225);
            pbPreview.SizeMode = PictureBoxSizeMode.Zoom;
            pbPreview.TabIndex = 0;
            pbPreview.TabStop = false;
            // 
            // lblWidth
            // 
            lblWidth.AutoSize = true;
            lblWidth.Location = new System.Drawing.Point(12, 250);
            lblWidth.Name = "lblWidth";
            lblWidth.Text = "Width:";
            // 
            // nudWidth
            // 
            nudWidth.Location = new System.Drawing.Point(60, 247);
            nudWidth.Minimum = 1;
            nudWidth.Name = "nudWidth";
            nudWidth.Size = new System.Drawing.Size(70, 20);
            nudWidth.TabIndex = 1;
            nudWidth.ValueChanged += new System.EventHandler(nudWidth_ValueChanged);
            // 
            // lblHeight
            // 
            lblHeight.AutoSize = true;
            lblHeight.Location = new System.Drawing.Point(140, 250);
            lblHeight.Name = "lblHeight";
            // 
            // btnSave
            // 
            btnSave.Location = new System.Drawing.Point(192, 277);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(120, 23);
            btnSave.TabIndex = 2;
            btnSave.Text = "Save thumbnail...";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // 
            // sfdThumb
            // 
            sfdThumb.Filter = "PNG files|*.png|JPEG files|*.jpg;*.jpeg|Bitmap files|*.bmp|GIF files|*.gif";
            sfdThumb.FileOk += new System.ComponentModel.CancelEventHandler(sfdThumb_FileOk);
            // 
            // frmThumb
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(324, 312);
            Controls.Add(btnSave);
            Controls.Add(lblHeight);
            Controls.Add(nudWidth);
            Controls.Add(lblWidth);
            Controls.Add(pbPreview);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "frmThumb";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Create thumbnail - CalviTec";
            ((System.ComponentModel.ISupportInitialize)(pbPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudWidth)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        public frmThumb()
        {
            InitializeComponent();
            // A thumbnail is never wider than the picture itself; it starts at a quarter of it.
            original = new Bitmap(Properties.Settings.Default.openedPic);
            pbPreview.Image = original;
            nudWidth.Maximum = original.Width;
            // A 1000-pixel-wide picture starts at 250. For one 3 pixels wide, 3 / 4 is 0 in
            // integer division, so Math.Max raises it to the minimum of 1.
            nudWidth.Value = Math.Max(1, original.Width / 4);
            // The direct call fills the height label even when setting Value raised no
            // ValueChanged, as when the value stays what it was.
            nudWidth_ValueChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// The height follows the width in the picture's own aspect ratio.
        /// </summary>
        private Size thumbSize()
        {
            int width = (int)nudWidth.Value;
            // Multiplying before dividing keeps precision. For an 800x600 picture at width 200
            // this gives 600 * 200 / 800 = 150. A very flat picture whose height rounds to 0 gets
            // 1.
            int height = Math.Max(1, (int)Math.Round((double)original.Height * width / original.Width));
            return new Size(width, height);
        }

        private void nudWidth_ValueChanged(object sender, EventArgs e)
        {
            lblHeight.Text = "Height: " + thumbSize().Height;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            sfdThumb.ShowDialog();
        }

        private void sfdThumb_FileOk(object sender, CancelEventArgs e)
        {
            // The order matches the four entries of the save filter. FilterIndex counts from 1,
            // hence the - 1 below.
            ImageFormat[] formats = { ImageFormat.Png, ImageFormat.Jpeg, ImageFormat.Bmp, ImageFormat.Gif };
            try
            {
                using (Bitmap thumb = new Bitmap(original, thumbSize()))
                {
                    thumb.Save(sfdThumb.FileName, formats[sfdThumb.FilterIndex - 1]);
                }
            }
            catch
            {
                // Any failure, such as an unwritable path, only shows this message; the dialog
                // still closes.
                MessageBox.Show("The thumbnail could not be saved.", "CalviTec", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
