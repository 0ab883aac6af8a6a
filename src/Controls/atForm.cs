using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalnoTia.Controls
{
    /// <summary>
    /// Base of the program's windows: no system frame (each window draws its own close and minimize
    /// buttons), a border of BorderSize in BorderColor, form-level keys, and dragging by the background.
    /// </summary>
    public class atForm : Form
    {
        Color borderColor = Color.Black;
        int borderSize = 1;
        Point dragFrom;

        public atForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            KeyPreview = true;
            ShowIcon = false;
            ShowInTaskbar = false;
            DoubleBuffered = true;
        }

        [DefaultValue(typeof(Color), "Black")]
        public Color BorderColor { get { return borderColor; } set { borderColor = value; Invalidate(); } }

        [DefaultValue(1)]
        public int BorderSize { get { return borderSize; } set { borderSize = value; Invalidate(); } }

        // The designers laid the windows out in pixels for the font they measured (AutoScaleDimensions).
        // Under Mono that font is replaced by one that measures smaller, which would shrink every
        // window until its labels no longer fit their text; there the layout stays as designed.
        protected override bool ScaleChildren => !Program.OnMono && base.ScaleChildren;

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            if (!Program.OnMono)
                base.ScaleControl(factor, specified);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (borderSize > 0)
                using (var p = new Pen(borderColor, borderSize) { Alignment = System.Drawing.Drawing2D.PenAlignment.Inset })
                    e.Graphics.DrawRectangle(p, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            dragFrom = e.Location;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left)
                Location = new Point(Left + e.X - dragFrom.X, Top + e.Y - dragFrom.Y);
        }
    }
}
