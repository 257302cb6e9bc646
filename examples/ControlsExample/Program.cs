/*
 * Builds a 240x110 form that holds two image buttons and an image check box, wires their clicks to
 * console output, and runs the message loop on it. The two buttons share one click handler, which
 * casts the sender to print its caption. The check box handler reads Checked from the captured
 * variable instead. The stop button starts with ButtonEnabled false and shows run's bitmap.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SmartRunner.Controls;
using SmartRunnerControls;

namespace ControlsExample
{
    /// <summary>
    /// Hosts both controls in one form, as a program that uses them would.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Form form = new Form();
            form.Text = "SmartRunner controls";
            form.ClientSize = new Size(240, 110);

            // The cast assumes only ImageButton instances subscribe this handler; both buttons
            // below do.
            EventHandler buttonClick = new EventHandler((object sender, EventArgs e) =>
            {
                Console.WriteLine("clicked " + ((ImageButton)sender).Caption);
            });

            ImageButton run = new ImageButton();
            run.Location = new Point(10, 10);
            run.Size = new Size(80, 60);
            run.Image = SystemIcons.Information.ToBitmap();
            run.Caption = "Run";
            run.Click += buttonClick;

            ImageButton stop = new ImageButton();
            stop.Location = new Point(100, 10);
            stop.Size = new Size(80, 60);
            // Assigns the same Bitmap object run holds, not a second icon conversion.
            stop.Image = run.Image;
            stop.Caption = "Stop";
            stop.ButtonEnabled = false;
            stop.Click += buttonClick;

            ImageCheckBox check = new ImageCheckBox();
            check.Location = new Point(190, 10);
            check.Size = new Size(32, 32);
            check.Click += new EventHandler((object sender, EventArgs e) =>
            {
                Console.WriteLine("checked: " + check.Checked);
            });

            form.Controls.Add(run);
            form.Controls.Add(stop);
            form.Controls.Add(check);
            // Blocks until the form closes; WinForms needs the STAThread marked on Main.
            Application.Run(form);
        }
    }
}
