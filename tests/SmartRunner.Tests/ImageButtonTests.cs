/*
 * Tests how ImageButton draws a press and when it passes clicks on. A subclass drives its
 * protected OnMouseDown and OnClick, and Painting.Of renders it to a bitmap. At rest pixel (0,0)
 * is light blue. While an enabled button is pressed the frame shifts one pixel, so (0,0) changes
 * while (1,1) and (79,59) stay light blue. A disabled button neither shifts nor forwards clicks,
 * and a click clears the pressed state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SmartRunner.Controls;
using Xunit;

namespace SmartRunner.Tests
{
    public class ImageButtonTests
    {
        /// <summary>
        /// Raises the mouse down and click through the control's own handlers, as a form would.
        /// </summary>
        private class PressableButton : ImageButton
        {
            public void Press()
            {
                // Left button, one click, at (5,5), wheel delta 0.
                this.OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            }

            public void Release()
            {
                // Raises the click directly, without a mouse-up event.
                this.OnClick(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Compared as ARGB integers because Color equality also compares known-color names.
        /// </summary>
        private static readonly int LightBlue = Color.LightBlue.ToArgb();

        private static PressableButton NewButton(bool enabled)
        {
            // At 80x60, (79,59) is the bitmap's bottom-right pixel.
            return new PressableButton { Size = new Size(80, 60), ButtonEnabled = enabled };
        }

        [Fact]
        public void FrameShiftsOnePixelWhilePressedOnlyWhenEnabled()
        {
            PressableButton button = NewButton(true);
            Assert.Equal(LightBlue, Painting.Of(button).GetPixel(0, 0).ToArgb());

            button.Press();
            Bitmap pressed = Painting.Of(button);
            Assert.NotEqual(LightBlue, pressed.GetPixel(0, 0).ToArgb());
            Assert.Equal(LightBlue, pressed.GetPixel(1, 1).ToArgb());
            Assert.Equal(LightBlue, pressed.GetPixel(79, 59).ToArgb());

            PressableButton disabled = NewButton(false);
            disabled.Press();
            Assert.Equal(LightBlue, Painting.Of(disabled).GetPixel(0, 0).ToArgb());
        }

        [Fact]
        public void ClickReachesSubscribersOnlyWhenEnabledAndClearsPressedState()
        {
            PressableButton button = NewButton(true);
            int clicks = 0;
            button.Click += (sender, e) => clicks++;

            button.Press();
            button.Release();
            Assert.Equal(1, clicks);
            // (0,0) is light blue again, so the click ended the pressed drawing.
            Assert.Equal(LightBlue, Painting.Of(button).GetPixel(0, 0).ToArgb());

            button.ButtonEnabled = false;
            // Disabled now, so this click leaves the count at one.
            button.Release();
            Assert.Equal(1, clicks);
        }
    }
}
