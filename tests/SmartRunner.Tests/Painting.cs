using System.Drawing;
using System.Windows.Forms;

namespace SmartRunner.Tests
{
    internal static class Painting
    {
        /// <summary>
        /// Paints the control into a bitmap of its own size, through its own OnPaint.
        /// </summary>
        public static Bitmap Of(Control control)
        {
            Bitmap bitmap = new Bitmap(control.Width, control.Height);
            control.DrawToBitmap(bitmap, new Rectangle(0, 0, control.Width, control.Height));
            return bitmap;
        }
    }
}
