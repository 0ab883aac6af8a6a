using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalnoTia.Controls {
    partial class SelUpDown {
        private IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SelUpDown));
            this.lText = new Label();
            this.splitContainer5 = new SplitContainer();
            this.panel4 = new Panel();
            this.tUntil = new TextBox();
            this.panel2 = new Panel();
            this.p0 = new Panel();
            this.p1 = new Panel();
            this.panel1 = new Panel();
            this.tFrom = new TextBox();
            this.panel3 = new Panel();
            this.p3 = new Panel();
            this.p2 = new Panel();
            this.pBack = new SplitContainer();
            this.bDown2 = new atImageButton();
            this.bUp2 = new atImageButton();
            this.bDown = new atImageButton();
            this.bUp = new atImageButton();
            ((ISupportInitialize)this.splitContainer5).BeginInit();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.p0.SuspendLayout();
            this.panel1.SuspendLayout();
            this.p3.SuspendLayout();
            ((ISupportInitialize)this.pBack).BeginInit();
            this.pBack.Panel1.SuspendLayout();
            this.pBack.Panel2.SuspendLayout();
            this.pBack.SuspendLayout();
            this.SuspendLayout();
            // 
            // lText
            // 
            this.lText.Dock = DockStyle.Fill;
            this.lText.Location = new Point(0, 0);
            this.lText.Name = "lText";
            this.lText.RightToLeft = RightToLeft.Yes;
            this.lText.Size = new Size(260, 48);
            this.lText.TabIndex = 347;
            this.lText.Text = "Text:";
            this.lText.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // splitContainer5
            // 
            this.splitContainer5.Dock = DockStyle.Fill;
            this.splitContainer5.Location = new Point(0, 0);
            this.splitContainer5.Name = "splitContainer5";
            this.splitContainer5.Panel1.Controls.Add(this.panel4);
            this.splitContainer5.Panel1.Controls.Add(this.p1);
            this.splitContainer5.Panel1.RightToLeft = RightToLeft.No;
            this.splitContainer5.Panel2.Controls.Add(this.panel1);
            this.splitContainer5.Panel2.Controls.Add(this.p2);
            this.splitContainer5.Panel2.RightToLeft = RightToLeft.No;
            this.splitContainer5.Size = new Size(344, 48);
            this.splitContainer5.SplitterDistance = 168;
            this.splitContainer5.TabIndex = 336;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.tUntil);
            this.panel4.Controls.Add(this.panel2);
            this.panel4.Controls.Add(this.p0);
            this.panel4.Dock = DockStyle.Top;
            this.panel4.Location = new Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(142, 48);
            this.panel4.TabIndex = 341;
            // 
            // tUntil
            // 
            this.tUntil.BackColor = Color.FromArgb(10, 20, 5);
            this.tUntil.BorderStyle = BorderStyle.None;
            this.tUntil.Dock = DockStyle.Fill;
            this.tUntil.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, 177);
            this.tUntil.ForeColor = Color.LawnGreen;
            this.tUntil.Location = new Point(29, 11);
            this.tUntil.Multiline = true;
            this.tUntil.Name = "tUntil";
            this.tUntil.Size = new Size(113, 37);
            this.tUntil.TabIndex = 345;
            this.tUntil.Text = "-";
            this.tUntil.TextAlign = HorizontalAlignment.Center;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(10, 20, 5);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(29, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(113, 11);
            this.panel2.TabIndex = 344;
            // 
            // p0
            // 
            this.p0.Controls.Add(this.bDown2);
            this.p0.Controls.Add(this.bUp2);
            this.p0.Dock = DockStyle.Left;
            this.p0.Location = new Point(0, 0);
            this.p0.Name = "p0";
            this.p0.Size = new Size(29, 48);
            this.p0.TabIndex = 343;
            // 
            // p1
            // 
            this.p1.Dock = DockStyle.Right;
            this.p1.Location = new Point(142, 0);
            this.p1.Name = "p1";
            this.p1.Size = new Size(26, 48);
            this.p1.TabIndex = 336;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tFrom);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.p3);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(26, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(146, 48);
            this.panel1.TabIndex = 330;
            // 
            // tFrom
            // 
            this.tFrom.BackColor = Color.FromArgb(10, 20, 5);
            this.tFrom.BorderStyle = BorderStyle.None;
            this.tFrom.Dock = DockStyle.Fill;
            this.tFrom.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, 177);
            this.tFrom.ForeColor = Color.LawnGreen;
            this.tFrom.Location = new Point(0, 11);
            this.tFrom.Multiline = true;
            this.tFrom.Name = "tFrom";
            this.tFrom.Size = new Size(117, 37);
            this.tFrom.TabIndex = 346;
            this.tFrom.Text = "-";
            this.tFrom.TextAlign = HorizontalAlignment.Center;
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.FromArgb(10, 20, 5);
            this.panel3.Dock = DockStyle.Top;
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(117, 11);
            this.panel3.TabIndex = 345;
            // 
            // p3
            // 
            this.p3.Controls.Add(this.bDown);
            this.p3.Controls.Add(this.bUp);
            this.p3.Dock = DockStyle.Right;
            this.p3.Location = new Point(117, 0);
            this.p3.Name = "p3";
            this.p3.Size = new Size(29, 48);
            this.p3.TabIndex = 343;
            // 
            // p2
            // 
            this.p2.Dock = DockStyle.Left;
            this.p2.Location = new Point(0, 0);
            this.p2.Name = "p2";
            this.p2.Size = new Size(26, 48);
            this.p2.TabIndex = 337;
            // 
            // pBack
            // 
            this.pBack.Dock = DockStyle.Fill;
            this.pBack.Location = new Point(0, 0);
            this.pBack.Name = "pBack";
            this.pBack.Panel1.Controls.Add(this.splitContainer5);
            this.pBack.Panel1.RightToLeft = RightToLeft.No;
            this.pBack.Panel2.Controls.Add(this.lText);
            this.pBack.Panel2.RightToLeft = RightToLeft.No;
            this.pBack.RightToLeft = RightToLeft.No;
            this.pBack.Size = new Size(608, 48);
            this.pBack.SplitterDistance = 344;
            this.pBack.TabIndex = 349;
            // 
            // bDown2
            // 
            this.bDown2.BackColor = Color.Transparent;
            this.bDown2.BorderColor = Color.White;
            this.bDown2.ButtonDrawHoverBackGround = true;
            this.bDown2.ButtonStyle = atImageButton.Style.Default;
            this.bDown2.Checked = false;
            this.bDown2.Dock = DockStyle.Bottom;
            this.bDown2.ForeColor = Color.Black;
            this.bDown2.HighlightOnHoover = false;
            this.bDown2.ImageNormal = (Image)resources.GetObject("bDown2.ImageNormal");
            this.bDown2.Location = new Point(0, 24);
            this.bDown2.Name = "bDown2";
            this.bDown2.Size = new Size(29, 24);
            this.bDown2.TabIndex = 333;
            this.bDown2.ToolTipText = null;
            this.bDown2.unselected = false;
            this.bDown2.Click += new System.EventHandler(this.bDown2_Click);
            // 
            // bUp2
            // 
            this.bUp2.BackColor = Color.Transparent;
            this.bUp2.BorderColor = Color.White;
            this.bUp2.ButtonDrawHoverBackGround = true;
            this.bUp2.ButtonStyle = atImageButton.Style.Default;
            this.bUp2.Checked = false;
            this.bUp2.Dock = DockStyle.Top;
            this.bUp2.ForeColor = Color.Black;
            this.bUp2.HighlightOnHoover = false;
            this.bUp2.ImageNormal = (Image)resources.GetObject("bUp2.ImageNormal");
            this.bUp2.Location = new Point(0, 0);
            this.bUp2.Name = "bUp2";
            this.bUp2.Size = new Size(29, 24);
            this.bUp2.TabIndex = 332;
            this.bUp2.ToolTipText = null;
            this.bUp2.unselected = false;
            this.bUp2.Click += new System.EventHandler(this.bUp2_Click);
            // 
            // bDown
            // 
            this.bDown.BackColor = Color.Transparent;
            this.bDown.BorderColor = Color.White;
            this.bDown.ButtonDrawHoverBackGround = true;
            this.bDown.ButtonStyle = atImageButton.Style.Default;
            this.bDown.Checked = false;
            this.bDown.Dock = DockStyle.Bottom;
            this.bDown.ForeColor = Color.Black;
            this.bDown.HighlightOnHoover = false;
            this.bDown.ImageNormal = (Image)resources.GetObject("bDown.ImageNormal");
            this.bDown.Location = new Point(0, 24);
            this.bDown.Name = "bDown";
            this.bDown.Size = new Size(29, 24);
            this.bDown.TabIndex = 333;
            this.bDown.ToolTipText = null;
            this.bDown.unselected = false;
            this.bDown.Click += new System.EventHandler(this.bDown_Click);
            // 
            // bUp
            // 
            this.bUp.BackColor = Color.Transparent;
            this.bUp.BorderColor = Color.White;
            this.bUp.ButtonDrawHoverBackGround = true;
            this.bUp.ButtonStyle = atImageButton.Style.Default;
            this.bUp.Checked = false;
            this.bUp.Dock = DockStyle.Top;
            this.bUp.ForeColor = Color.Black;
            this.bUp.HighlightOnHoover = false;
            this.bUp.ImageNormal = (Image)resources.GetObject("bUp.ImageNormal");
            this.bUp.Location = new Point(0, 0);
            this.bUp.Name = "bUp";
            this.bUp.Size = new Size(29, 24);
            this.bUp.TabIndex = 332;
            this.bUp.ToolTipText = null;
            this.bUp.unselected = false;
            this.bUp.Click += new System.EventHandler(this.bUp_Click);
            // 
            // SelUpDown
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.pBack);
            this.ForeColor = Color.Black;
            this.Name = "SelUpDown";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new Size(608, 48);
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.splitContainer5).EndInit();
            this.splitContainer5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.p0.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.p3.ResumeLayout(false);
            this.pBack.Panel1.ResumeLayout(false);
            this.pBack.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.pBack).EndInit();
            this.pBack.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Label lText;
        private SplitContainer splitContainer5;
        private Panel panel4;
        private Panel p0;
        private atImageButton bDown2;
        private atImageButton bUp2;
        private Panel p1;
        private Panel panel1;
        private Panel p3;
        private atImageButton bDown;
        private atImageButton bUp;
        private Panel p2;
        private SplitContainer pBack;
        private TextBox tUntil;
        private Panel panel2;
        private TextBox tFrom;
        private Panel panel3;
    }
}
