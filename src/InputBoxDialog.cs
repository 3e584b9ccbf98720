/*
 * A fixed-size dialog that asks for a line of text. FormPrompt sets the question, InputResponse
 * sets the default answer and reads back what was typed, and the buttons set the result that
 * ShowDialog returns.
 */
using System.Drawing;
using System.Windows.Forms;

namespace XRV
{
    /// <summary>
    /// A prompt with a text box holding a default answer, and OK and Cancel.
    /// </summary>
    public class InputBoxDialog : Form
    {
        private Label lblPrompt = new Label();
        private TextBox txtInput = new TextBox();
        private Button btnOK = new Button();
        private Button btnCancel = new Button();

        public InputBoxDialog()
        {
            // Bounds are fixed pixels inside the 400 by 152 client area, and the label is 60
            // pixels high so a long prompt has room for several lines.
            lblPrompt.SetBounds(12, 12, 376, 60);
            txtInput.SetBounds(12, 78, 376, 24);
            btnOK.SetBounds(232, 112, 75, 28);
            btnOK.Text = "OK";
            // A button with a DialogResult closes a modally shown form with that result, so no
            // click handlers are needed.
            btnOK.DialogResult = DialogResult.OK;
            btnCancel.SetBounds(313, 112, 75, 28);
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;

            ClientSize = new Size(400, 152);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            // Enter acts as OK and Esc as Cancel, with the same results as clicking the buttons.
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Controls.AddRange(new Control[] { lblPrompt, txtInput, btnOK, btnCancel });
        }

        /// <summary>
        /// Each showing starts in the text box with its default text selected, so typing replaces it.
        /// </summary>
        protected override void OnVisibleChanged(System.EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                ActiveControl = txtInput;
                txtInput.SelectAll();
            }
        }

        public string FormPrompt
        {
            get { return lblPrompt.Text; }
            set { lblPrompt.Text = value; }
        }

        public string InputResponse
        {
            get { return txtInput.Text; }
            set { txtInput.Text = value; }
        }
    }
}
