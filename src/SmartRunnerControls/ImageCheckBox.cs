/*
 * A two-state check box that flips Checked on each click and repaints with one of two resource
 * bitmaps drawn at its top-left corner. InitializeComponent gives it a 32×32 default size.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace SmartRunnerControls
{
    public class ImageCheckBox : UserControl
    {
        #region "Declarations"
        private System.ComponentModel.IContainer components;
        #endregion

        #region "Properties"
        /// <summary>
        /// Plain auto-property: setting it from code raises no event and does not repaint the
        /// control by itself.
        /// </summary>
        public bool Checked
        {
            get;
            set;
        }
        #endregion
      
        public ImageCheckBox()
        {
            components = null;
            InitializeComponent();
            // The Invalidate call is what makes the new image appear after a click has toggled the
            // state.
            this.Click += new EventHandler((object sender, EventArgs e) =>
            {
                this.Checked = !this.Checked;
                this.Invalidate();
            });
        }

        #region "Painting"
        protected override void OnPaint(PaintEventArgs e)
        {
            // Each resource read gives a new bitmap, so it is disposed once drawn.
            if (Checked)
                using (Bitmap image = Resources.check_box_checked)
                    e.Graphics.DrawImage(image,0,0);
            else
                using (Bitmap image = Resources.check_box_unchecked)
                    e.Graphics.DrawImage(image, 0, 0);
        }
        #endregion

        #region "Clean Up"
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
       
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ImageCheckBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "ImageCheckBox";
            this.Size = new System.Drawing.Size(32, 32);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
