/*
 * Lets the user pick one of four suit rows: each button stores its index (spade 0, heart 1,
 * diamond 2, clubs 3) in LineChoosen and closes the form, so callers read LineChoosen after
 * closing.
 */
using System;
using System.Windows.Forms;

namespace RalnoTia
{
    public partial class frmChanceChooseLine : RalnoTia.Controls.atForm
    {
        /// <summary>
        /// Starts at 3, so closing without clicking a suit gives the same result as clubs.
        /// </summary>
        public int LineChoosen = 3;

        public frmChanceChooseLine(string title=null)
        {
            InitializeComponent();
            // A null title keeps the label text set in the designer.
            if (title != null)
                lTitle.Text = title;
        }

        private void bSpade_Click(object sender, EventArgs e)
        {
            LineChoosen = 0;
            Close();
        }

        private void bHeart_Click(object sender, EventArgs e)
        {
            LineChoosen = 1;
            Close();
        }

        private void bDiamond_Click(object sender, EventArgs e)
        {
            LineChoosen = 2;
            Close();
        }

        private void bClubs_Click(object sender, EventArgs e)
        {
            LineChoosen = 3;
            Close();
        }
    }
}
