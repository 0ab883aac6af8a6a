/*
 * Draws an extra value after the default text rendering. The item named mMergeForms shows one of
 * two fixed strings picked by its Checked state. Menu items with no subitems show their Tag text.
 */
using System;
using System.Windows.Forms;
using System.Media;
using System.Linq;
using ToolControls.Controls;
using RalnoTia.Controls;
using System.Drawing;

namespace RalnoTia
{
	public partial class frmToto : atForm
	{
		#region מחלקה לציור ערכים בצד השמאלי של פריטי התפריט

		private class MenuRenderer : ToolStripProfessionalRenderer
		{
			protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
			{
				base.OnRenderItemText(e);

				if (e.Item.Name.Equals(@"mMergeForms"))
				{
					string sTxt = ((e.Item as ToolStripMenuItem).Checked) ? @"כן" : @"לא";

					Rectangle rctLeftTxt = e.TextRectangle;
					// Shrinking the width pulls the box's right edge 125 pixels in, so the
					// far-aligned value ends short of the text area's end.
					rctLeftTxt.Width -= 125;

					e.Graphics.DrawString(
						sTxt,
						e.TextFont,
						new SolidBrush(e.TextColor),
						rctLeftTxt,
						new StringFormat { FormatFlags = StringFormatFlags.NoWrap, Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center }
					);
				}
				else if ((e.Item as ToolStripMenuItem)?.DropDownItems?.Count == 0)
				{
					string sTxt = e.Item?.Tag?.ToString();
					// A Tag with no '.' or '-' that converts to 0 is drawn as "-". For example,
					// "0" becomes "-", while "0.0" and text that fails to convert (default 1) stay
					// as is.
					if ((sTxt != null) && !sTxt.Contains(@".") && !sTxt.Contains(@"-") && (sTxt.toInt(defaultValue: 1) == 0))
						sTxt = @"-";

					// A null, empty or blank Tag draws nothing.
					if (!string.IsNullOrWhiteSpace(sTxt))
					{
						Rectangle rctLeftTxt = e.TextRectangle;
						rctLeftTxt.Width -= 125;

						e.Graphics.DrawString(
							sTxt,
							e.TextFont,
							new SolidBrush(e.TextColor),
							rctLeftTxt,
							new StringFormat { FormatFlags = StringFormatFlags.NoWrap, Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center }
						);
					}
				}
			}
		}

		#endregion
	}
}
