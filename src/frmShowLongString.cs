/*
 * Shows a given text in a multiline box that cannot be edited, does not wrap and has both scroll
 * bars, with a close button below it. The constructor builds and styles all of it, and the form
 * closes from the button or from Escape.
 */
using System.Drawing;
using System.Windows.Forms;
using RalnoTia.Controls;

namespace RalnoTia
{
    /// <summary>
    /// Shows a long text, such as a checker's list of prizes, in a scrollable read-only box with a
    /// close button.
    /// </summary>
    public class frmShowLongString : atForm
    {
        internal readonly TextBox tText;
        internal readonly Button bClose;

        public frmShowLongString(string text)
        {
            RightToLeft = RightToLeft.Yes;
            BackColor = Color.FromArgb(30, 42, 58);
            ForeColor = Color.White;
            BorderColor = Color.Gold;
            BorderSize = 3;
            ClientSize = new Size(640, 560);
            StartPosition = FormStartPosition.CenterScreen;
            Font = new Font("Segoe UI", 10F);

            // Turning off word wrap keeps each line of the text on one row, so the horizontal
            // scroll bar is needed for long lines.
            tText = new TextBox
            {
                Name = "tText",
                Multiline = true,
                ReadOnly = true,
                WordWrap = false,
                ScrollBars = ScrollBars.Both,
                Location = new Point(12, 12),
                Size = new Size(616, 484),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                BackColor = Color.White,
                ForeColor = Color.Black,
                Text = text,
            };
            // The button is anchored only to the bottom, so it stays near the bottom edge when the
            // form is resized. With no left or right anchor it keeps its centred place: 270 + 50 =
            // 320, half of 640.
            bClose = new Button { Name = "bClose", Text = "יציאה", Size = new Size(100, 34), Location = new Point(270, 512), BackColor = Color.DarkRed, Anchor = AnchorStyles.Bottom };
            bClose.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { tText, bClose });
            // Escape presses the close button.
            CancelButton = bClose;
            // On Shown the selection length is set to zero so the text does not appear selected,
            // and focus moves to the close button.
            Shown += (s, e) => { tText.SelectionLength = 0; bClose.Focus(); };
        }
    }
}
