/*
 * Dialog for entering one line of 16 results in a totoLine, either key by key or with random
 * values. Line values are 1, 0x0010 or 0x0100, following the markers in bRand_Click, and 0 means
 * empty. Only bCheck_Click, reached by its button or by Enter once every line is filled, closes
 * with DialogResult.OK. The caller then reads Lines.
 */
using System;
using System.Windows.Forms;

namespace RalnoTia
{
    using RalnoTia.Controls;

    public partial class frmTotoCheck : atForm
    {
        public frmTotoCheck()
        {
            InitializeComponent();
            // Only bCheck_Click sets OK, so callers should test for OK.
            this.DialogResult = DialogResult.None;
        }

        internal int[] getLines()
        {
            return t.Lines;
        }
        public int[] Lines
        {
            get
            {
                return t.Lines;
            }
            set
            {
                t.Lines = value;
            }
        }
        private void bClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void bCheck_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Up)
            {
                if (t.Highlighted == 0)
                {
                    t.Highlighted = 1;
                }
                else
                {
                    t.Highlighted--;
                }
            }
            if (keyData == Keys.Down)
            {
                if (t.Highlighted == 0)
                {
                    t.Highlighted = 1;
                }
                else
                {
                    t.Highlighted++;
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void frmTotoCheck_KeyDown(object sender, KeyEventArgs e)
        {
            if (t.Highlighted < 1)
            {
                t.Highlighted = 1;
            }
            // _currH is written back to Highlighted at the end. It is read again after each value
            // is set, so any change to Highlighted made during the set is kept.
            int _currH = t.Highlighted;

            switch (e.KeyCode)
            {
                case Keys.D1:
                case Keys.NumPad1:
                case Keys.OemSemicolon:
                    t[t.Highlighted] = 1;
                    _currH = t.Highlighted;
                    break;
                case Keys.D2:
                case Keys.NumPad2:
                case Keys.OemQuestion:
                    t[t.Highlighted] = 0x0100;
                    _currH = t.Highlighted;
                    break;
                case Keys.D3:
                case Keys.X:
                case Keys.NumPad3:
                case Keys.Oemtilde:
                    t[t.Highlighted] = 0x0010;
                    _currH = t.Highlighted;
                    break;
                case Keys.D0:
                case Keys.Space:
                case Keys.Delete:
                case Keys.NumPad0:
                case Keys.OemClear:
                    t[t.Highlighted] = 0;
                    break;

                // The first empty line found only moves the highlight down one line. The check
                // runs only when all NumOfLines lines are filled.
                case Keys.Return:
                    for (int i = 1; i <= t.NumOfLines; i++)
                    {
                        if (t[i] == 0)
                        {
                            _currH = t.Highlighted = ++t.Highlighted;

                            return;
                        }
                    }
                    this.bCheck_Click(null, null);
                    break;

                case Keys.Back:
                    t[t.Highlighted] = 0;
                    _currH = t.Highlighted = t.Highlighted - 2;
                    break;

                case Keys.Help:
                    return;

                default:
                    return;
            }

            t.Highlighted = _currH;
        }

        private void bRand_Click(object sender, EventArgs e)
        {
            Random rnd = new Random((int)DateTime.Now.Ticks);

            for (int j = 1; j <= t.NumOfLines; j++)
            {
                // Next(9) gives 0 to 8: 6 to 8 give 1 (3 in 9), 4 and 5 give X (2 in 9), and 0 to
                // 3 give 2 (4 in 9).
                int chance = rnd.Next(9);
                if (chance > 5)
                    t[j] = 0x0001; // 1
                else if (chance > 3)
                    t[j] = 0x0010; // X
                else
                    t[j] = 0x0100; // 2
            }
            t.Highlighted = 0;
        }
    }
}
