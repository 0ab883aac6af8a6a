using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalnoTia.Controls
{
    /// <summary>
    /// A panel drawn as a rounded-off box in PanelColor with a border and a shadow that fills
    /// ShadowMargin; the rest of its background is transparent.
    /// </summary>
    public class ShadowPanel : Panel
    {
        Color borderColor = Color.Black, panelColor = Color.White;
        int borderWidth = 1;
        Padding shadowMargin = new Padding(0, 0, 4, 4);

        public ShadowPanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Transparent;
        }

        public Color BorderColor { get { return borderColor; } set { borderColor = value; Invalidate(); } }
        [DefaultValue(1)] public int BorderWidth { get { return borderWidth; } set { borderWidth = value; Invalidate(); } }
        public Color PanelColor { get { return panelColor; } set { panelColor = value; Invalidate(); } }
        public Padding ShadowMargin { get { return shadowMargin; } set { shadowMargin = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var box = new Rectangle(shadowMargin.Left, shadowMargin.Top,
                Width - shadowMargin.Horizontal - 1, Height - shadowMargin.Vertical - 1);
            var shadow = box;
            shadow.Offset(shadowMargin.Right, shadowMargin.Bottom);
            using (var b = new SolidBrush(Color.FromArgb(80, Color.Black)))
                e.Graphics.FillRectangle(b, shadow);
            using (var b = new SolidBrush(panelColor))
                e.Graphics.FillRectangle(b, box);
            if (BackgroundImage != null)
                e.Graphics.DrawImage(BackgroundImage, box);
            if (borderWidth > 0)
                using (var p = new Pen(borderColor, borderWidth))
                    e.Graphics.DrawRectangle(p, box);
        }
    }
}
