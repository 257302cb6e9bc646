/*
 * Draws a clickable image button by rendering an image, a caption and a border into a cached
 * off-screen bitmap and copying it onto the control. The mouse handlers and OnClick share the
 * _mouse_down flag and call Invalidate, so OnPaint redraws the copy shifted one pixel down and
 * right while the button is held. ButtonEnabled is separate from the control's Enabled property.
 * When false, it removes that press offset and stops Click from reaching subscribers. The bitmap
 * lives across paints and is rebuilt only when the control's size changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SmartRunner.Controls
{
    public class ImageButton : UserControl
    {

        #region "Declarations"
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Cached paint target, kept one pixel smaller than the control each way and disposed in
        /// Dispose.
        /// </summary>
        private Bitmap bmpBuffer = null;
        /// <summary>
        /// Read by OnPaint to pick the one-pixel pressed offset.
        /// </summary>
        public bool _mouse_down = false;
        #endregion

        #region "Clean Up"

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && (bmpBuffer != null))
            {
                bmpBuffer.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region "Component Designer generated code"
       
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ImageButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "ImageButton";
            this.ResumeLayout(false);
        }

        #endregion
       
        #region "Properties"

        public Image Image { get; set; }

        public string Caption { get; set; }

        private bool _enabled;
        /// <summary>
        /// The field starts false, so this default holds only because the constructor sets the
        /// property to true.
        /// </summary>
        [DefaultValue(true)]
        public bool ButtonEnabled
        {
            get
            {
                return _enabled;
            }
            set
            {
                _enabled = value;
            }

        }


        #endregion

        public ImageButton()
        {
            components = null;
            InitializeComponent();

            this.BackColor = Color.White;

            // Without this, _enabled stays false, so clicks never reach subscribers and the press
            // never shows.
            ButtonEnabled = true;

            this.MouseDown += new MouseEventHandler((object sender, MouseEventArgs e) =>
            {
                _mouse_down = true;
                this.Invalidate();
            });


            this.MouseUp += new MouseEventHandler((object sender, MouseEventArgs e) =>
            {
                _mouse_down = false;
                this.Invalidate();
            });
        }

     
        #region "Painting"
        protected override void OnPaint(PaintEventArgs e)
        {
            // Needs the control to be at least 2 pixels wide and tall, since a zero-sized Bitmap
            // cannot be created.
            if (bmpBuffer == null)
            {
                bmpBuffer = new Bitmap(this.Width - 1, this.Height - 1);
            }
            else
            {
                // A resize makes the old buffer the wrong size, so it is freed before a new one
                // replaces it.
                if (bmpBuffer.Width != this.Width - 1 || bmpBuffer.Height != this.Height - 1)
                {
                    bmpBuffer.Dispose();
                    bmpBuffer = new Bitmap(this.Width - 1, this.Height - 1);
                }
            }

            Graphics g = Graphics.FromImage(bmpBuffer);

            // Wipes the previous frame, because the buffer is reused between paints.
            g.Clear(Color.Transparent);

            // Centres the image horizontally, 3 pixels from the top. For example, a 100-wide
            // control gives a 99-wide buffer, so a 32-wide image lands at x = (99 - 32) / 2 = 33.
            if (Image != null)
                g.DrawImage(Image, ((bmpBuffer.Width - Image.Width) / 2), 3);

            Font font = new Font("Tahoma", 7, FontStyle.Regular);
            SolidBrush brush = new SolidBrush(Color.Gray);
            Pen pen = new Pen(Color.LightBlue);
            SizeF caption_sz = e.Graphics.MeasureString(Caption,font);
            // The caption starts 7 pixels below the image's top edge plus its height. With a
            // 32-tall image drawn at y 3 and ending at 35, it starts at y 39.
            if (!string.IsNullOrEmpty(Caption))
                g.DrawString(Caption, font, 
                    brush, new RectangleF((bmpBuffer.Width - caption_sz.Width) / 2, 7 + (Image != null ? Image.Height : 0), caption_sz.Width, caption_sz.Height));

            // Width - 1 keeps the right and bottom border lines inside the buffer.
            g.DrawRectangle(pen, 0, 0, this.bmpBuffer.Width - 1, this.bmpBuffer.Height - 1);

            // The pressed offset of 1 still fits, because the buffer is one pixel smaller than the
            // control.
            e.Graphics.DrawImage(bmpBuffer, (_mouse_down && ButtonEnabled) ? 1 : 0, (_mouse_down && ButtonEnabled) ? 1 : 0);

            pen.Dispose();
            brush.Dispose();
            font.Dispose();
            g.Dispose();

        }
        #endregion

        /// <summary>
        /// Copies the image and returns the colour of its top-left pixel.
        /// </summary>
        private Color BackgroundImageColor(Image Image)
        {
            Bitmap b = new Bitmap(Image);
            return b.GetPixel(0, 0);
        }

        #region "Mouse Effects"
        /// <summary>
        /// The pressed state is cleared here and in the MouseUp handler, which also covers a
        /// release off the button, where no click comes.
        /// Subscribers see the click only while ButtonEnabled is true.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            _mouse_down = false;
            this.Invalidate();

            if(ButtonEnabled)
                base.OnClick(e);
        }
        #endregion

    }
}
