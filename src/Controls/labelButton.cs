/*
 * A clickable label that shows mouse activity by swapping its background color. It uses colorHover
 * while the pointer is over it and after a button release, and colorClick while a button is
 * pressed. On leaving, it uses colorSelected or colorBack, depending on Selected. Each paint adds
 * a solid frame in BorderColor and draws TextSec in ForeColorSec at point (1, 1).
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RalnoTia.Controls
{
    public class labelButton : Label
    {
        /// <summary>
        /// Backing field for Selected; MouseLeaveCallBack reads it to choose the resting color.
        /// </summary>
        private bool selected = false;
        [RefreshProperties(RefreshProperties.Repaint)]
        public Color BorderColor { get; set; } = Color.White;
        public Color colorHover { get; set; } = Color.Gray;
        [RefreshProperties(RefreshProperties.Repaint)]
        public Color colorClick { get; set; } = Color.DarkGray;
        [RefreshProperties(RefreshProperties.Repaint)]
        public Color colorSelected { get; set; } = Color.Cyan;
        [RefreshProperties(RefreshProperties.Repaint)]
        public Color colorBack { get; set; } = Color.Transparent;
        [RefreshProperties(RefreshProperties.Repaint)]
        public string TextSec { get; set; } = "";
        [RefreshProperties(RefreshProperties.Repaint)]
        public Color ForeColorSec { get; set; } = Color.Red;

        public labelButton()
        {

            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            BackColor = Color.Transparent;

           
            this.Font = new Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));

            MouseDown += MouseDownCallBack;
            MouseEnter += MouseEnterCallBack;
            MouseLeave += MouseLeaveCallBack;
            // A button release reuses the hover handler, so the background returns to colorHover,
            // not the resting color, until the pointer leaves.
            MouseUp += MouseEnterCallBack;
            Paint += LabelButton_Paint;
            // Runs the Selected setter once so the starting background comes from colorBack.
            Selected = false;

        }

        private void LabelButton_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            ControlPaint.DrawBorder(e.Graphics, DisplayRectangle, BorderColor, ButtonBorderStyle.Solid);
            e.Graphics.DrawString(TextSec, Font, new SolidBrush(ForeColorSec), new Point(1, 1));
        }


        [RefreshProperties(RefreshProperties.Repaint)]
        public bool Selected
        {
            get { return selected; }
            // Applies the resting color at once through the leave handler, even if the pointer is
            // still over the control, then repaints synchronously with Refresh.
            set
            {
                selected = value;
                MouseLeaveCallBack(this, null);
                Invalidate();
                Refresh();
            }
        }

        /// <summary>
        /// Each handler ignores senders that are not Labels; Selected passes this, which qualifies
        /// because the control is itself a Label.
        /// </summary>
        private void MouseEnterCallBack(object sender, EventArgs e)
        {
            Label sl = sender as Label;
            if (sl != null )
                sl.BackColor = colorHover;
        }

        private void MouseLeaveCallBack(object sender, EventArgs e)
        {
            Label sl = sender as Label;
            if (sl != null)
                sl.BackColor = Selected ? colorSelected : colorBack;
        }

        private void MouseDownCallBack(object sender, MouseEventArgs e)
        {
            Label sl = sender as Label;
            if (sl != null)
                sl.BackColor = colorClick;
        }

    }
}
