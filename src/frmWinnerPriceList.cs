/*
 * Displays the winner price table in a grid and prints it. On Load it fetches all Price lists once
 * and hands the grid callbacks: PriceGetItem finds the Price for a cell, PriceDraw paints it, and
 * PriceItemAction records the hovered or selected cell so PriceDraw can highlight its row and
 * column. Columns stand for counts and rows for take/give pairs packed into one number, with an
 * extra header row and column in the drawing indices. Printing reuses the same item and draw logic
 * through wrappers that swap rows and columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Tools;
using RalnoTia.Controls;

namespace RalnoTia
{
    public class frmWinnerPriceList : atForm
    {
        public frmWinnerPriceList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// -1 means no cell is selected; otherwise these hold the coordinates from PriceItemAction,
        /// which PriceDraw compares with Col - 1 and Row - 1 because its indices include the header
        /// row and column.
        /// </summary>
        int SelectedCol = -1;
        int SelectedRow = -1;
        /// <summary>
        /// True only while bCheck_Click prints, which makes PriceDraw use black brushes.
        /// </summary>
        private bool printMode = false;
        private void frmWinnerPriceList_Load(object sender, EventArgs e)
        {
            PriceList = Price.generateListOfPrices();

            // The first two arguments evaluate to 170 (19 * (10 - 1) - 1) and 85 (90 - 5);
            // bCheck_Click passes the same values to tablePrinting in the opposite order.
            Prices.Initialize(Price.MaxPairs * (Price.MaxTake - 1) - 1, Price.MaxCount - Price.MinCount, this.PriceGetItem, this.PriceDraw, this.PriceItemAction, this.PriceGetWidth, 25);
        }
        /// <summary>
        /// Select and Hover both move the highlight to the given cell, Unselect clears it, and any
        /// other action leaves it unchanged.
        /// </summary>
        private void PriceItemAction(object item, int Col, int Row, atGrid.itemActions action)
        {
            if (action == atGrid.itemActions.Select || action == atGrid.itemActions.Hover)
            {
                SelectedCol = Col;
                SelectedRow = Row;
            }
            else if (action == atGrid.itemActions.Unselect)
            {
                SelectedCol = -1;
                SelectedRow = -1;
            }
        }
        /// <summary>
        /// Row 0 and column 0 are headers; every other cell shows a Price's _numPerms or an empty
        /// gray box.
        /// </summary>
        private void PriceDraw(Graphics g, Rectangle r, object item, int Col, int Row, bool selected)
        {
            StringFormat format3 = new StringFormat { FormatFlags = StringFormatFlags.DirectionRightToLeft, Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center },
                        format = new StringFormat { FormatFlags = StringFormatFlags.DirectionRightToLeft, Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center };
            Font boldFont = new Font(this.Font.FontFamily, this.Font.Size * 1.1f, FontStyle.Bold);

            if (Row == 0)
                if (Col == 0)
                {
                    using (SolidBrush b = new SolidBrush(Color.Black))
                    {
                        Rectangle r2 = new Rectangle(r.X + 1, r.Y + 2, r.Width - 2, r.Height - 4);
                        frmWinner.drawBox(g, r, false, false, false, false, false, false);
                        r2 = new Rectangle(r.X + 10, r.Y + 2, r.Width - 20, r.Height - 4);

                        g.DrawDynamicString("קבל - תפוס", boldFont, b, r2, format, 10);
                    }
                }
                else
                {
                    using (SolidBrush b = printMode ? new SolidBrush(Color.Black) :
                                          Row != 0 ? new SolidBrush(Col > 0 && SelectedCol == Col - 1 ? Color.Black : Color.White) :
                                                                                                         new SolidBrush(Color.Black))
                    {
                        // Header columns start at 1, so column 1 shows count 5 and column 86 shows
                        // count 90.
                        int c = (Col + Price.MinCount - 1);
                        Rectangle r2 = new Rectangle(r.X + 1, r.Y + 2, r.Width - 2, r.Height - 4);
                        bool hover = Col > 0 && SelectedCol == Col - 1;
                        frmWinner.drawBox(g, r, hover, hover, hover, false, false, false);
                        r2 = new Rectangle(r.X + 10, r.Y + 2, r.Width - 20, r.Height - 4);

                        g.DrawDynamicString(String.Format("{0}", c), hover ? boldFont : this.Font, b, r2, format3, 8);
                    }

                }
            else if (Col == 0)
            {
                using (SolidBrush b = printMode ? new SolidBrush(Color.Black) :
                                    Col != 0 ? new SolidBrush(Row > 0 && SelectedRow == Row - 1 ? Color.Black : Color.White) :
                                                                                                   new SolidBrush(Color.Black))
                {

                    // Row 1 maps to code 0, and a numeric string item overrides the code. The code
                    // decodes as take = c / 19 + 2 and give = c % 19 + take, e.g. code 20 gives
                    // take 3, give 4, the inverse of the match in PriceGetItem.
                    int c = Row - 1;
                    string s = item as string;
                    int take;
                    int give;
                    if(s!=null)
                    {
                        int val = 0;
                        if (int.TryParse(s, out val ))
                        {
                            c = val;
                        }
                    }
                    take = c / Price.MaxPairs + Price.MinPairs;
                    give = c % Price.MaxPairs + take;

                    // Codes that would exceed these limits draw nothing, e.g. code 169 gives take
                    // 10, give 27.
                    if (take <= Price.MaxTake && give <= Price.MaxGive)
                    {
                        Rectangle r2 = new Rectangle(r.X + 1, r.Y + 2, r.Width - 2, r.Height - 4);

                        bool hover = Row > 0 && SelectedRow == Row - 1;
                        r2 = new Rectangle(r.X + 10, r.Y + 2, r.Width - 20, r.Height - 4);
                        frmWinner.drawBox(g, r, hover, hover, hover, false, false, false);

                        g.DrawDynamicString(String.Format("{0} - {1}", take, give), hover ? boldFont : this.Font, b, r2, format, 8);
                    }
                }
            }
            else
            {
                if (item != null && item is Price)
                {
                    Price p = (Price)item;
                    using (Pen l = new Pen(Color.Gray))
                    {
                        // On screen, cells in the selected row or column get a cyan brush.
                        using (SolidBrush b = printMode ? new SolidBrush(Color.Black) : new SolidBrush((SelectedRow == Row - 1 || SelectedCol == Col - 1) ? Color.Cyan : Color.White))
                        {
                            g.DrawRectangle(l, r);

                            if (r.Width > 100)
                                r.Width = PriceGetWidth(Col);

                            // && binds tighter than ||, so a matching row alone makes hover true
                            // even when the column does not match.
                            bool hover = Col > 0 && Row > 0 && SelectedCol == Col - 1 || SelectedRow == Row - 1;
                            Rectangle r2 = new Rectangle(r.X + 10, r.Y + 2, r.Width - 20, r.Height - 4);

                            // Shown with thousands separators, e.g. 1500 as "1,500".
                            g.DrawDynamicString(p._numPerms.ToString("#,##0"), hover ? boldFont : this.Font, b, r2, format3, 8);
                            return;
                        }
                    }
                }
                // Draw as an empty box
                using (Pen l = new Pen(Color.Gray))
                    g.DrawRectangle(l, r);
            }


        }
        /// <summary>
        /// Scans the list for count slot Col and returns the Price whose encoded pair equals Row,
        /// (take - 2) * 19 + (give - take); for take 3, give 4 that is 20. Returns null when the
        /// slot is null, out of range or has no match.
        /// </summary>
        private object PriceGetItem(int Col, int Row)
        {
            int col = Col, row = Row;
            if (PriceList != null && col >= 0 && col < PriceList.Length && PriceList[col] != null)
                foreach (Price p in PriceList[col])
                {
                    int match  = (p._take - Price.MinPairs) * Price.MaxPairs + (p._give - p._take);
                    if (row == match)
                        return p;
                }
            return null;
        }
        private int PriceGetWidth(int column)
        {
            return 65;
        }
        private bool PriceValidate(object item)
        {
            return true;
        }
        private void PriceItemAction(object item, int x, int y, winnerLineList.itemActions action)
        {
        }

        /// <summary>
        /// Filled once on Load and indexed by count - 5, with null slots for counts that have no
        /// file.
        /// </summary>
        private System.Collections.Generic.List<Price>[] PriceList;

        private void bClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bCheck_Click(object sender, EventArgs e)
        {
            tablePrinting printer = new tablePrinting(true, Price.MaxCount - Price.MinCount, Price.MaxPairs * (Price.MaxTake - 1) - 1, this.PrinterPriceGetItem, this.PrinterPriceDraw);
            // printMode is set only around Print, so PriceDraw paints black text on the printout.
            printMode = true;
            printer.Print();
            printMode = false;
        }
        /// <summary>
        /// Both printer callbacks swap Col and Row before delegating, so the printed table is the
        /// transpose of the on-screen grid.
        /// </summary>
        private object PrinterPriceGetItem(int Col, int Row)
        {
            return PriceGetItem(Row, Col);
        }
        private void PrinterPriceDraw(Graphics g, Rectangle r, object item, int Col, int Row, bool selected)
        {
            PriceDraw(g, r, item, Row, Col, selected);
        }

        private System.ComponentModel.IContainer components = null;
        private atImageButton bClose;
        private atGrid Prices;
        private atImageButton bCheck;
        private Label lCheck;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the grid, the close and print buttons and the label; the Load handler wired at
        /// the end fills PriceList and configures the grid.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmWinnerPriceList));
            this.Prices = new atGrid();
            this.bClose = new atImageButton();
            this.bCheck = new atImageButton();
            this.lCheck = new Label();
            this.SuspendLayout();
            // 
            // Prices
            // 
            this.Prices.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Prices.BackColor = Color.FromArgb(19, 35, 68);
            this.Prices.BackgroundImage = (Image)resources.GetObject("Prices.BackgroundImage");
            this.Prices.BackgroundImageLayout = ImageLayout.Stretch;
            this.Prices.Font = new Font("Segoe UI Light", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.Prices.Location = new Point(32, 66);
            this.Prices.Name = "Prices";
            this.Prices.RightToLeft = RightToLeft.No;
            this.Prices.Size = new Size(868, 534);
            this.Prices.TabIndex = 86;
            // 
            // bClose
            // 
            this.bClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.bClose.BackColor = Color.Transparent;
            this.bClose.ButtonDrawHoverBackGround = true;
            this.bClose.ButtonStyle = atImageButton.Style.Default;
            this.bClose.HighlightOnHoover = false;
            this.bClose.ImageHover = (Image)resources.GetObject("bClose.ImageHover");
            this.bClose.ImageNormal = (Image)resources.GetObject("bClose.ImageNormal");
            this.bClose.Location = new Point(902, 6);
            this.bClose.Name = "bClose";
            this.bClose.Size = new Size(31, 31);
            this.bClose.TabIndex = 85;
            this.bClose.ToolTipText = "יציאה";
            this.bClose.Click += new EventHandler(this.bClose_Click);
            // 
            // bCheck
            // 
            this.bCheck.BackColor = Color.Transparent;
            this.bCheck.ButtonDrawHoverBackGround = false;
            this.bCheck.ButtonStyle = atImageButton.Style.Default;
            this.bCheck.HighlightOnHoover = false;
            this.bCheck.ImageNormal = (Image)resources.GetObject("bCheck.ImageNormal");
            this.bCheck.Location = new Point(32, 10);
            this.bCheck.Name = "bCheck";
            this.bCheck.Size = new Size(48, 48);
            this.bCheck.TabIndex = 98;
            this.bCheck.ToolTipText = null;
            this.bCheck.Click += new EventHandler(this.bCheck_Click);
            // 
            // lCheck
            // 
            this.lCheck.AutoSize = true;
            this.lCheck.BackColor = Color.Transparent;
            this.lCheck.Font = new Font("Segoe UI", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.lCheck.ForeColor = Color.White;
            this.lCheck.Location = new Point(86, 10);
            this.lCheck.Name = "lCheck";
            this.lCheck.Size = new Size(30, 12);
            this.lCheck.TabIndex = 99;
            this.lCheck.Text = "הדפס";
            // 
            // frmWinnerPriceList
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(19, 35, 68);
            this.BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(940, 628);
            this.Controls.Add(this.bCheck);
            this.Controls.Add(this.lCheck);
            this.Controls.Add(this.Prices);
            this.Controls.Add(this.bClose);
            this.Name = "frmWinnerPriceList";
            this.ShowIcon = true;
            this.ShowInTaskbar = true;
            this.Text = "מחירון ווינר ליין";
            this.Load += new EventHandler(this.frmWinnerPriceList_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
