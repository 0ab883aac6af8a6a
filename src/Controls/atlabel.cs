/*
 * Draws a fixed-size, transparent, non-focusable label with centered text. Its own Paint handler
 * then adds a one-pixel solid frame in BorderColor on each repaint.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace RalnoTia.Controls
{
    sealed class atlabel : Label
    {
        [RefreshProperties(RefreshProperties.Repaint)]
        public Color BorderColor { get; set; } = Color.White;

        /// <summary>
        /// Setting AutoSize to false keeps the designer-set size, so the frame does not follow the
        /// text.
        /// </summary>
        public atlabel()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            BackColor = Color.Transparent;
            BorderStyle = BorderStyle.None;
            AutoSize = false;
            BorderStyle = BorderStyle.FixedSingle;
            Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 177);
            TextAlign = ContentAlignment.MiddleCenter;
            this.Paint += LabelButton_Paint;
        }
        /// <summary>
        /// The BorderColor setter does not invalidate, so a new color shows only on the next
        /// repaint.
        /// </summary>
        private void LabelButton_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, DisplayRectangle, BorderColor, ButtonBorderStyle.Solid);
        }
    }
}
