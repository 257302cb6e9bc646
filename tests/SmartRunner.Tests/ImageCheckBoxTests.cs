using System;
using System.Drawing;
using SmartRunnerControls;
using Xunit;

namespace SmartRunner.Tests
{
    public class ImageCheckBoxTests
    {
        /// <summary>
        /// Raises a click through the control's own handler, as a form would.
        /// </summary>
        private class ClickableCheckBox : ImageCheckBox
        {
            public void Press()
            {
                this.OnClick(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Both images draw the frame; only the checked one fills its middle.
        /// </summary>
        private static void AssertPainted(ImageCheckBox box, bool isChecked)
        {
            Assert.Equal(isChecked, box.Checked);
            Bitmap painted = Painting.Of(box);
            int dark = Color.FromArgb(0x33, 0x33, 0x33).ToArgb();
            Assert.Equal(dark, painted.GetPixel(4, 4).ToArgb());
            Assert.Equal(isChecked ? dark : Color.White.ToArgb(), painted.GetPixel(16, 16).ToArgb());
        }

        [Fact]
        public void EachClickTogglesCheckedAndPaintsItsImage()
        {
            ClickableCheckBox box = new ClickableCheckBox();
            AssertPainted(box, false);

            box.Press();
            AssertPainted(box, true);

            box.Press();
            AssertPainted(box, false);
        }
    }
}
