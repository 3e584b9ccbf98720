// Stand-in for the National Instruments Measurement Studio Windows Forms UI library (NationalInstruments.UI
// and NationalInstruments.UI.WindowsForms), which no package registry serves. Written from the program's
// callers: only the types and members they use, drawn as plain owner-painted controls.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace NationalInstruments.UI
{
    public class Range
    {
        public Range(double minimum, double maximum)
        {
            Minimum = minimum;
            Maximum = maximum;
        }

        public double Minimum { get; private set; }
        public double Maximum { get; private set; }
    }

    /// <summary>
    /// What changed a control's value: code, the mouse or the keyboard.
    /// </summary>
    public enum Action
    {
        Programmatic,
        Mouse,
        Keyboard
    }

    public class ActionEventArgs : EventArgs
    {
        public ActionEventArgs(Action action)
        {
            Action = action;
        }

        public Action Action { get; private set; }
    }

    public delegate void ActionEventHandler(object sender, ActionEventArgs e);

    public class AfterChangeNumericValueEventArgs : ActionEventArgs
    {
        public AfterChangeNumericValueEventArgs(double oldValue, double newValue, Action action) : base(action)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public double OldValue { get; private set; }
        public double NewValue { get; private set; }
    }

    public delegate void AfterChangeNumericValueEventHandler(object sender, AfterChangeNumericValueEventArgs e);
}

namespace NationalInstruments.UI.WindowsForms
{
    /// <summary>
    /// A round lamp: bright green when Value is true, dark when false.
    /// </summary>
    public class Led : Control
    {
        private bool lit;

        public Led()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            SetStyle(ControlStyles.StandardClick | ControlStyles.StandardDoubleClick, true);
        }

        public bool Value
        {
            get { return lit; }
            set { lit = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            int d = Math.Max(4, Math.Min(Width, Height) - 2);
            Rectangle lamp = new Rectangle((Width - d) / 2, (Height - d) / 2, d, d);
            using (Brush b = new SolidBrush(lit ? Color.Lime : Color.FromArgb(0, 60, 0)))
            {
                g.FillEllipse(b, lamp);
            }
            if (lit)
            {
                using (Brush shine = new SolidBrush(Color.FromArgb(170, Color.White)))
                {
                    g.FillEllipse(shine, lamp.X + d / 4, lamp.Y + d / 5, d / 3, d / 4);
                }
            }
            g.DrawEllipse(Pens.Black, lamp);
        }
    }

    /// <summary>
    /// A two-position switch with an OFF and an ON half; a click toggles it.
    /// </summary>
    public class Switch : Control
    {
        private bool on;

        public event ActionEventHandler StateChanged;

        public Switch()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            // Every click toggles, so two quick clicks are two clicks, not a double click.
            SetStyle(ControlStyles.StandardDoubleClick, false);
        }

        public bool Value
        {
            get { return on; }
            set { SetValue(value, Action.Programmatic); }
        }

        private void SetValue(bool value, Action action)
        {
            if (value == on)
            {
                return;
            }
            on = value;
            Invalidate();
            if (StateChanged != null)
            {
                StateChanged(this, new ActionEventArgs(action));
            }
        }

        protected override void OnClick(EventArgs e)
        {
            SetValue(!on, Action.Mouse);
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            Rectangle r = new Rectangle(0, 0, Width - 1, Height - 1);
            bool across = Width >= Height;
            // Across: OFF on the left, ON on the right. Upright: ON on top, OFF below.
            Rectangle first = across ? new Rectangle(r.X, r.Y, r.Width / 2, r.Height) : new Rectangle(r.X, r.Y, r.Width, r.Height / 2);
            Rectangle second = across ? new Rectangle(first.Right, r.Y, r.Width - first.Width, r.Height) : new Rectangle(r.X, first.Bottom, r.Width, r.Height - first.Height);
            Rectangle onHalf = across ? second : first;
            Rectangle offHalf = across ? first : second;
            float size = Math.Max(6f, Math.Min(onHalf.Height * 0.55f, onHalf.Width * 0.32f));
            g.FillRectangle(Brushes.DimGray, r);
            g.FillRectangle(on ? Brushes.LimeGreen : Brushes.Gainsboro, on ? onHalf : offHalf);
            using (Font f = new Font(Font.FontFamily, size, FontStyle.Bold, GraphicsUnit.Pixel))
            using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                g.DrawString("ON", f, on ? Brushes.Black : Brushes.DarkGray, onHalf, sf);
                g.DrawString("OFF", f, on ? Brushes.DarkGray : Brushes.Black, offHalf, sf);
            }
            g.DrawRectangle(Pens.Black, r);
        }
    }

    /// <summary>
    /// Shared part of the numeric controls: a Value that must lie inside Range.
    /// </summary>
    public abstract class NumericControl : Control
    {
        private double current;
        private Range range;

        protected NumericControl(Range defaultRange)
        {
            range = defaultRange;
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public double Value
        {
            get { return current; }
            set { SetValue(value, Action.Programmatic); }
        }

        /// <summary>
        /// A new range that leaves Value outside it pulls Value to its nearer end.
        /// </summary>
        public Range Range
        {
            get { return range; }
            set
            {
                range = value;
                SetValue(Math.Min(Math.Max(current, range.Minimum), range.Maximum), Action.Programmatic);
                Invalidate();
            }
        }

        protected void SetValue(double value, Action action)
        {
            if (value < range.Minimum || value > range.Maximum)
            {
                throw new ArgumentOutOfRangeException("value", value, "Value must lie within Range.");
            }
            if (value == current)
            {
                return;
            }
            double old = current;
            current = value;
            Invalidate();
            OnAfterChangeValue(new AfterChangeNumericValueEventArgs(old, value, action));
        }

        protected virtual void OnAfterChangeValue(AfterChangeNumericValueEventArgs e)
        {
        }

        protected static string Format(double value)
        {
            return value.ToString("0.###", CultureInfo.CurrentCulture);
        }
    }

    /// <summary>
    /// A dial turned by dragging or clicking on it, or with the mouse wheel.
    /// </summary>
    public class Knob : NumericControl
    {
        // The pointer sweeps 270 degrees, from lower left (Minimum) to lower right (Maximum).
        private const double Sweep = 270;
        private string caption = "";

        public event AfterChangeNumericValueEventHandler AfterChangeValue;

        public Knob() : base(new Range(0, 10))
        {
            SetStyle(ControlStyles.Selectable, true);
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; Invalidate(); }
        }

        protected override void OnAfterChangeValue(AfterChangeNumericValueEventArgs e)
        {
            if (AfterChangeValue != null)
            {
                AfterChangeValue(this, e);
            }
        }

        private Rectangle Dial
        {
            get
            {
                int top = caption.Length > 0 ? Font.Height : 0;
                int d = Math.Max(8, Math.Min(Width, Height - top - Font.Height) - 6);
                return new Rectangle((Width - d) / 2, top + 3, d, d);
            }
        }

        // Mouse positions and the wheel move the value in steps of about a hundredth of the range.
        private double Step
        {
            get
            {
                double span = Range.Maximum - Range.Minimum;
                return span > 0 ? Math.Pow(10, Math.Floor(Math.Log10(span)) - 2) : 1;
            }
        }

        private void TurnTo(double value)
        {
            double step = Step;
            value = Range.Minimum + Math.Round((value - Range.Minimum) / step) * step;
            value = Math.Round(value, Math.Min(15, Math.Max(0, (int)-Math.Log10(step) + 1)));
            SetValue(Math.Min(Math.Max(value, Range.Minimum), Range.Maximum), Action.Mouse);
        }

        private void TurnToPoint(Point p)
        {
            Rectangle dial = Dial;
            double dx = p.X - (dial.X + dial.Width / 2.0), dy = p.Y - (dial.Y + dial.Height / 2.0);
            double angle = Math.Atan2(dx, -dy) * 180 / Math.PI;
            double fraction = Math.Min(Math.Max((angle + Sweep / 2) / Sweep, 0), 1);
            TurnTo(Range.Minimum + fraction * (Range.Maximum - Range.Minimum));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            if (e.Button == MouseButtons.Left)
            {
                TurnToPoint(e.Location);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left)
            {
                TurnToPoint(e.Location);
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            TurnTo(Math.Min(Math.Max(Value + Math.Sign(e.Delta) * Step, Range.Minimum), Range.Maximum));
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Rectangle dial = Dial;
            float cx = dial.X + dial.Width / 2f, cy = dial.Y + dial.Height / 2f, radius = dial.Width / 2f;
            double span = Range.Maximum - Range.Minimum;
            double fraction = span > 0 ? (Value - Range.Minimum) / span : 0;
            double angle = (fraction * Sweep - Sweep / 2) * Math.PI / 180;
            g.FillEllipse(Brushes.Silver, dial);
            g.DrawEllipse(Focused ? Pens.Blue : Pens.Black, dial);
            for (int i = 0; i <= 10; i++)
            {
                double a = (i * Sweep / 10 - Sweep / 2) * Math.PI / 180;
                float sin = (float)Math.Sin(a), cos = (float)Math.Cos(a);
                g.DrawLine(Pens.Black, cx + sin * radius * 0.85f, cy - cos * radius * 0.85f, cx + sin * radius, cy - cos * radius);
            }
            using (Pen pointer = new Pen(Color.DarkRed, Math.Max(2f, radius / 10)))
            {
                g.DrawLine(pointer, cx, cy, cx + (float)Math.Sin(angle) * radius * 0.8f, cy - (float)Math.Cos(angle) * radius * 0.8f);
            }
            using (Brush text = new SolidBrush(ForeColor))
            using (Font bold = new Font(Font, FontStyle.Bold))
            using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center })
            {
                if (caption.Length > 0)
                {
                    // A caption wider than the knob is drawn smaller rather than wrapped.
                    float wide = g.MeasureString(caption, Font).Width;
                    using (Font f = new Font(Font.FontFamily, Font.Size * Math.Min(1f, Width / Math.Max(1f, wide)), Font.Style))
                    {
                        g.DrawString(caption, f, text, new RectangleF(0, 0, Width, Font.Height), sf);
                    }
                }
                RectangleF row = new RectangleF(0, Height - Font.Height - 1, Width, Font.Height + 1);
                g.DrawString(Format(Value), bold, text, row, sf);
                sf.Alignment = StringAlignment.Near;
                g.DrawString(Format(Range.Minimum), Font, text, row, sf);
                sf.Alignment = StringAlignment.Far;
                g.DrawString(Format(Range.Maximum), Font, text, row, sf);
            }
        }
    }

    /// <summary>
    /// A number the operator types; Enter or leaving the box takes it, a bad entry puts the value back.
    /// </summary>
    public class NumericEdit : NumericControl
    {
        private readonly TextBox box = new TextBox();

        public event AfterChangeNumericValueEventHandler AfterChangeValue;

        public NumericEdit() : base(new Range(double.MinValue, double.MaxValue))
        {
            box.Dock = DockStyle.Fill;
            box.TextAlign = HorizontalAlignment.Right;
            box.Text = Format(Value);
            box.KeyDown += delegate(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    e.SuppressKeyPress = true;
                    Commit();
                }
            };
            box.Leave += delegate { Commit(); };
            Controls.Add(box);
        }

        private void Commit()
        {
            double typed;
            if (double.TryParse(box.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out typed)
                && typed >= Range.Minimum && typed <= Range.Maximum)
            {
                SetValue(typed, Action.Keyboard);
            }
            box.Text = Format(Value);
        }

        protected override void OnAfterChangeValue(AfterChangeNumericValueEventArgs e)
        {
            box.Text = Format(Value);
            if (AfterChangeValue != null)
            {
                AfterChangeValue(this, e);
            }
        }
    }

    /// <summary>
    /// A vertical bar filled up to Value.
    /// </summary>
    public class Thermometer : NumericControl
    {
        public Thermometer() : base(new Range(0, 100))
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            double span = Range.Maximum - Range.Minimum;
            double fraction = span > 0 ? (Value - Range.Minimum) / span : 0;
            int labels = Font.Height;
            Rectangle tube = new Rectangle(Width / 8, labels / 2, Math.Max(4, Width / 4), Math.Max(4, Height - labels));
            int filled = (int)(tube.Height * fraction);
            g.FillRectangle(Brushes.White, tube);
            g.FillRectangle(Brushes.Red, tube.X, tube.Bottom - filled, tube.Width, filled);
            g.DrawRectangle(Pens.Black, tube);
            using (Brush text = new SolidBrush(ForeColor))
            {
                g.DrawString(Format(Range.Maximum), Font, text, tube.Right + 2, 0);
                g.DrawString(Format(Range.Minimum), Font, text, tube.Right + 2, Height - labels);
            }
        }
    }
}
