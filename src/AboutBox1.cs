/*
 * Builds the About dialog in code, taking its name and version from the application's assembly
 * information. One instance is meant to be reused: the OK button and a user close both only hide
 * it, so it can be shown again without creating a new form.
 */
using System.Drawing;
using System.Windows.Forms;

namespace XRV
{
    /// <summary>
    /// The program's name and version. Closing only hides it, so Help > About opens it again.
    /// </summary>
    public class AboutBox1 : Form
    {
        public AboutBox1()
        {
            Label info = new Label();
            Button btnOK = new Button();

            info.SetBounds(12, 12, 296, 60);
            info.Text = Application.ProductName + "\r\nVersion " + Application.ProductVersion;
            btnOK.SetBounds(233, 80, 75, 28);
            btnOK.Text = "OK";
            // Hides rather than closes, so the form is not disposed and a later Show still works.
            btnOK.Click += delegate { Hide(); };

            Text = "About " + Application.ProductName;
            ClientSize = new Size(320, 120);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            Controls.AddRange(new Control[] { info, btnOK });
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Only a close by the user becomes a hide. Closes for other reasons, such as
            // application exit, go ahead, so shutdown is not blocked.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }
    }
}
