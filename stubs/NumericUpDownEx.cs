// Stand-in for the outside control CSharpWin.NumericUpDownEx (no package is served for it):
// a NumericUpDown that shows a unit after its number and draws its border and spin buttons
// in the colours the callers set. Only the members the program calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CSharpWin
{
    public class NumericUpDownEx : NumericUpDown
    {
        private string _unitText;
        private Color _baseColor = Color.FromArgb(115, 153, 39);
        private Color _borderColor = Color.FromArgb(115, 153, 39);
        private Color _arrowColor = Color.White;
        private bool _enabledHaveStyle;

        public NumericUpDownEx()
        {
            foreach (Control c in Controls)
                if (!(c is TextBoxBase))
                    c.HandleCreated += (s, e) => new ButtonsPainter(this, (Control)s);
        }

        /// <summary>Unit shown after the number, e.g. "°C" or "m".</summary>
        public string unitText
        {
            get { return _unitText; }
            set { _unitText = value; UpdateEditText(); }
        }

        public Color BaseColor { get { return _baseColor; } set { _baseColor = value; Invalidate(true); } }
        public Color BorderColor { get { return _borderColor; } set { _borderColor = value; Invalidate(true); } }
        public Color ArrowColor { get { return _arrowColor; } set { _arrowColor = value; Invalidate(true); } }

        /// <summary>When true, a disabled control keeps its colours; otherwise it is drawn grey.</summary>
        public bool EnabledHaveStyle { get { return _enabledHaveStyle; } set { _enabledHaveStyle = value; Invalidate(true); } }

        private string Suffix { get { return string.IsNullOrEmpty(_unitText) ? null : " " + _unitText; } }

        private void StripUnit()
        {
            string s = Suffix;
            if (s != null && Text.EndsWith(s))
            {
                bool edit = UserEdit;
                Text = Text.Substring(0, Text.Length - s.Length);
                UserEdit = edit;
            }
        }

        protected override void ValidateEditText()
        {
            StripUnit();
            base.ValidateEditText();
        }

        protected override void UpdateEditText()
        {
            if (UserEdit)
                StripUnit();
            base.UpdateEditText();
            string s = Suffix;
            if (s != null && Text.Length > 0 && !Text.EndsWith(s))
            {
                ChangingText = true;
                Text = Text + s;
            }
        }

        private Color Styled(Color c)
        {
            return (Enabled || _enabledHaveStyle) ? c : SystemColors.ControlDark;
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Invalidate(true);
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT)
                using (Graphics g = CreateGraphics())
                using (Pen pen = new Pen(Styled(_borderColor)))
                    g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }

        private const int WM_PAINT = 0x000F;

        /// <summary>Draws the spin buttons over the system's after each paint of the button control.</summary>
        private class ButtonsPainter : NativeWindow
        {
            private readonly NumericUpDownEx owner;
            private readonly Control buttons;

            public ButtonsPainter(NumericUpDownEx owner, Control buttons)
            {
                this.owner = owner;
                this.buttons = buttons;
                AssignHandle(buttons.Handle);
                buttons.HandleDestroyed += (s, e) => ReleaseHandle();
            }

            protected override void WndProc(ref Message m)
            {
                base.WndProc(ref m);
                if (m.Msg == WM_PAINT)
                    using (Graphics g = buttons.CreateGraphics())
                        owner.DrawButtons(g, buttons);
            }
        }

        private void DrawButtons(Graphics g, Control c)
        {
            int w = c.Width, h = c.Height / 2;
            using (SolidBrush back = new SolidBrush(Styled(_baseColor)))
            using (SolidBrush arrow = new SolidBrush(Styled(_arrowColor)))
            using (Pen line = new Pen(Styled(_borderColor)))
            {
                g.FillRectangle(back, 0, 0, w, c.Height);
                g.DrawLine(line, 0, h, w, h);
                int cx = w / 2, a = Math.Max(3, Math.Min(w, h) / 3);
                g.FillPolygon(arrow, new Point[] {
                    new Point(cx - a, h / 2 + a / 2), new Point(cx + a, h / 2 + a / 2), new Point(cx, h / 2 - a / 2) });
                g.FillPolygon(arrow, new Point[] {
                    new Point(cx - a, h + h / 2 - a / 2), new Point(cx + a, h + h / 2 - a / 2), new Point(cx, h + h / 2 + a / 2) });
            }
        }
    }
}
