// Stand-in for the Teroid MultiSegmentDisplay control library, which no package registry serves.
// Written from the program's callers: a display that shows DisplayText as large digits.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Teroid.MultiSegmentDisplay
{
    public class MultiSegmentDisplay : Control
    {
        private string shown = "";

        public MultiSegmentDisplay()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.Black;
            ForeColor = Color.Lime;
        }

        public string DisplayText
        {
            get { return shown; }
            set { shown = value ?? ""; Invalidate(); }
        }

        // The text is drawn in a bold monospace face as tall as the control allows, narrowed to fit its width.
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            float size = Math.Max(4f, Height * 0.8f);
            using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap })
            using (Brush text = new SolidBrush(ForeColor))
            {
                Font f = new Font(FontFamily.GenericMonospace, size, FontStyle.Bold, GraphicsUnit.Pixel);
                float width = g.MeasureString(shown, f).Width;
                if (width > Width - 2 && width > 0)
                {
                    f.Dispose();
                    f = new Font(FontFamily.GenericMonospace, Math.Max(4f, size * (Width - 2) / width), FontStyle.Bold, GraphicsUnit.Pixel);
                }
                g.DrawString(shown, f, text, ClientRectangle, sf);
                f.Dispose();
            }
        }
    }
}
