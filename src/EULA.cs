/*
 * Shows the licence text in a fixed, read-only dialog with Accept and Decline buttons. The choice
 * is reported through Val2Return, which a caller reads once the form has closed.
 */
using System.Drawing;
using System.Windows.Forms;

namespace XRV
{
    /// <summary>
    /// The licence agreement shown at start. Val2Return is true only after Accept.
    /// </summary>
    public class EULA : Form
    {
        /// <summary>
        /// Starts false, so closing the window with its title-bar button, which runs neither button
        /// handler, reads the same as Decline.
        /// </summary>
        public bool Val2Return = false;

        public EULA(Form owner)
        {
            TextBox agreement = new TextBox();
            Button btnAccept = new Button();
            Button btnDecline = new Button();

            agreement.Multiline = true;
            agreement.ReadOnly = true;
            agreement.ScrollBars = ScrollBars.Vertical;
            // Keeps keyboard focus off the text box, so Tab moves only between the two buttons.
            agreement.TabStop = false;
            agreement.SetBounds(12, 12, 496, 250);
            agreement.Text = "END USER LICENSE AGREEMENT\r\n\r\n" +
                "This placeholder stands for the agreement text that ships with the program.\r\n\r\n" +
                "The software operates a high-voltage X-ray supply. Use it only as trained and " +
                "authorized, and only with the interlocks of the installation in place.\r\n\r\n" +
                "Click Accept to agree and continue, or Decline to close the program.";
            btnAccept.SetBounds(322, 274, 90, 30);
            btnAccept.Text = "Accept";
            // The flag is set before Close, so it already holds the answer when the form finishes
            // closing.
            btnAccept.Click += delegate { Val2Return = true; Close(); };
            btnDecline.SetBounds(418, 274, 90, 30);
            btnDecline.Text = "Decline";
            // Sets false explicitly, so a Decline always leaves the flag false whatever it held
            // before.
            btnDecline.Click += delegate { Val2Return = false; Close(); };

            Text = "License Agreement";
            ClientSize = new Size(520, 316);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            Controls.AddRange(new Control[] { agreement, btnAccept, btnDecline });
        }
    }
}
