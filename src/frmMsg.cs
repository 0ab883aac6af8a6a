/*
 * Shows a top-most message that closes with result Cancel through the close button, its label,
 * Enter or Escape, or closes itself with result OK once the one-second countdown from tClose runs
 * out.
 */
using System;
using System.Windows.Forms;


namespace RalnoTia
{
	public partial class frmMsg : RalnoTia.Controls.atForm
	{


		public frmMsg()
		{

			InitializeComponent();
		}


		// Handle KeyDown
		private void frmRange_KeyDown(object sender, KeyEventArgs e)
		{
			switch(e.KeyCode)
			{
				case Keys.Enter:
				case Keys.Escape:
					e.Handled = true;
					bClose_Click(sender, null);
					break;
			}
		}


		private void bClose_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			this.Close();
		}


		int total;
		private void tClose_Tick(object sender, EventArgs e)
		{
			total++;
			if (total > 30)
			{
				DialogResult = DialogResult.OK;
				Close();
			}
			lClosing.Text = "החלון נסגר עוד " + (30 - total) + " שניות";
		}

		private void frmMsg_Shown(object sender, EventArgs e)
		{
			// This call makes total 1, so the label reads 29 before the first tick, and the 31st
			// call closes the form.
			tClose_Tick(sender, null);
			tClose.Enabled = true;
		}
	}
}
