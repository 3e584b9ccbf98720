/*
 * Builds a touch-sized message dialog in code on each call and disposes it when it returns. The
 * caller blocks until OK, Enter or the close box dismisses it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace XRV
{
    /// <summary>
    /// A message box for the touch screen: large text and a large OK button.
    /// </summary>
    static class TouchMessageBox
    {
        public static void Prompt(string title, string text)
        {
            // The using block disposes the form and its child controls after ShowDialog returns,
            // since a closed modal form is hidden, not disposed.
            using (Form box = new Form())
            {
                Label message = new Label();
                Button ok = new Button();

                message.Text = text;
                message.Font = new Font(FontFamily.GenericSansSerif, 16F);
                message.SetBounds(20, 20, 560, 160);
                ok.Text = "OK";
                ok.Font = new Font(FontFamily.GenericSansSerif, 20F, FontStyle.Bold);
                ok.SetBounds(200, 190, 200, 70);
                // Giving the button a DialogResult makes a click end ShowDialog without any Click
                // handler.
                ok.DialogResult = DialogResult.OK;

                box.Text = title;
                box.ClientSize = new Size(600, 280);
                box.FormBorderStyle = FormBorderStyle.FixedDialog;
                box.StartPosition = FormStartPosition.CenterScreen;
                box.Controls.AddRange(new Control[] { message, ok });
                box.AcceptButton = ok;
                box.ShowDialog();
            }
        }
    }
}
