namespace RalnoTia
{
    using RalnoTia.Controls;

    partial class frmTotoCheck
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTotoCheck));
            this.shadowPanel1 = new RalnoTia.Controls.ShadowPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.bRand = new RalnoTia.Controls.atImageButton();
            this.atlabel2 = new RalnoTia.Controls.atlabel();
            this.atlabel1 = new RalnoTia.Controls.atlabel();
            this.bClose = new RalnoTia.Controls.atImageButton();
            this.label1 = new System.Windows.Forms.Label();
            this.bCheck = new atlabel();
            this.t = new RalnoTia.Controls.totoLine();
            this.shadowPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // shadowPanel1
            // 
            this.shadowPanel1.BackColor = System.Drawing.Color.Transparent;
            this.shadowPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(1)))), ((int)(((byte)(1)))));
            this.shadowPanel1.BorderWidth = 3;
            this.shadowPanel1.Controls.Add(this.label3);
            this.shadowPanel1.Controls.Add(this.label2);
            this.shadowPanel1.Controls.Add(this.bRand);
            this.shadowPanel1.Controls.Add(this.atlabel2);
            this.shadowPanel1.Controls.Add(this.atlabel1);
            this.shadowPanel1.Controls.Add(this.bClose);
            this.shadowPanel1.Controls.Add(this.label1);
            this.shadowPanel1.Controls.Add(this.bCheck);
            this.shadowPanel1.Controls.Add(this.t);
            this.shadowPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadowPanel1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.shadowPanel1.ForeColor = System.Drawing.Color.Black;
            this.shadowPanel1.Location = new System.Drawing.Point(0, 0);
            this.shadowPanel1.Name = "shadowPanel1";
            this.shadowPanel1.Size = new System.Drawing.Size(350, 555);
            this.shadowPanel1.PanelColor = System.Drawing.Color.Empty;
            this.shadowPanel1.ShadowMargin = new System.Windows.Forms.Padding(0);
            this.shadowPanel1.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label3.ForeColor = System.Drawing.Color.YellowGreen;
            this.label3.Location = new System.Drawing.Point(3, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 12);
            this.label3.TabIndex = 260;
            this.label3.Text = "מילוי אוטומטי";
            this.label3.Click += new System.EventHandler(this.bRand_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label2.ForeColor = System.Drawing.Color.YellowGreen;
            this.label2.Location = new System.Drawing.Point(318, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(25, 12);
            this.label2.TabIndex = 259;
            this.label2.Text = "בטל";
            this.label2.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bRand
            // 
            this.bRand.BackColor = System.Drawing.Color.Transparent;
            this.bRand.BorderColor = System.Drawing.Color.Transparent;
            this.bRand.ButtonDrawHoverBackGround = false;
            this.bRand.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bRand.ImageNormal")));
            this.bRand.Location = new System.Drawing.Point(20, 3);
            this.bRand.Name = "bRand";
            this.bRand.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bRand.Size = new System.Drawing.Size(33, 30);
            this.bRand.HighlightOnHoover = false;
            this.bRand.TabIndex = 258;
            this.bRand.ToolTipText = null;
            this.bRand.unselected = false;
            this.bRand.Click += new System.EventHandler(this.bRand_Click);
            // 
            // atlabel2
            // 
            this.atlabel2.BackColor = System.Drawing.Color.Transparent;
            this.atlabel2.BorderColor = System.Drawing.Color.Transparent;
            this.atlabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.atlabel2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.atlabel2.ForeColor = System.Drawing.Color.White;
            this.atlabel2.Location = new System.Drawing.Point(197, 83);
            this.atlabel2.Name = "atlabel2";
            this.atlabel2.Size = new System.Drawing.Size(25, 23);
            this.atlabel2.TabIndex = 114;
            this.atlabel2.Text = " ";
            this.atlabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // atlabel1
            // 
            this.atlabel1.BackColor = System.Drawing.Color.Transparent;
            this.atlabel1.BorderColor = System.Drawing.Color.Transparent;
            this.atlabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.atlabel1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.atlabel1.ForeColor = System.Drawing.Color.White;
            this.atlabel1.Location = new System.Drawing.Point(125, 83);
            this.atlabel1.Name = "atlabel1";
            this.atlabel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.atlabel1.Size = new System.Drawing.Size(70, 23);
            this.atlabel1.TabIndex = 113;
            this.atlabel1.Text = " 2   X   1";
            this.atlabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bClose
            // 
            this.bClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bClose.BackColor = System.Drawing.Color.Transparent;
            this.bClose.BorderColor = System.Drawing.Color.White;
            this.bClose.ButtonDrawHoverBackGround = true;
            this.bClose.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bClose.ImageNormal")));
            this.bClose.Location = new System.Drawing.Point(313, 2);
            this.bClose.Name = "bClose";
            this.bClose.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bClose.Size = new System.Drawing.Size(33, 32);
            this.bClose.HighlightOnHoover = false;
            this.bClose.TabIndex = 112;
            this.bClose.ToolTipText = "יציאה";
            this.bClose.unselected = false;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(350, 71);
            this.label1.TabIndex = 5;
            this.label1.Text = "אנא הקלידו את\r\nהתוצאות לבדיקה";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // bCheck
            // 
            this.bCheck.BackColor = System.Drawing.Color.Chartreuse;
            this.bCheck.BorderColor = System.Drawing.Color.Black;
            this.bCheck.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bCheck.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.bCheck.ForeColor = System.Drawing.Color.Black;
            this.bCheck.Location = new System.Drawing.Point(105, 504);
            this.bCheck.Name = "bCheck";
            this.bCheck.Size = new System.Drawing.Size(140, 28);
            this.bCheck.TabIndex = 4;
            this.bCheck.Text = "בצע בדיקה";
            this.bCheck.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bCheck.Click += new System.EventHandler(this.bCheck_Click);
            // 
            // t
            // 
            this.t.BackColor = System.Drawing.Color.Gainsboro;
            this.t.Cursor = System.Windows.Forms.Cursors.Hand;
            this.t.ForeColor = System.Drawing.Color.Black;
            this.t.Highlighted = 1;
            this.t.Location = new System.Drawing.Point(125, 108);
            this.t.Lines = new int[16];
            this.t.Margin = new System.Windows.Forms.Padding(0);
            this.t.MaximumSize = new System.Drawing.Size(103, 400);
            this.t.modeBatim = false;
            this.t.modeFilterBatim = 0;
            this.t.modeResult = true;
            this.t.Name = "t";
            this.t.NoHeaders = false;
            this.t.NoTopHeaders = true;
            this.t.NumOfLines = 16;
            this.t.Size = new System.Drawing.Size(98, 383);
            this.t.StandColor = System.Drawing.Color.Cyan;
            this.t.TabIndex = 3;
            // 
            // frmTotoCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(350, 555);
            this.Controls.Add(this.shadowPanel1);
            this.Name = "frmTotoCheck";
            this.Text = "frmTotoCheck";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTotoCheck_KeyDown);
            this.shadowPanel1.ResumeLayout(false);
            this.shadowPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private atlabel bCheck;
        private totoLine t;
        private System.Windows.Forms.Label label1;
        private RalnoTia.Controls.atImageButton bClose;
        private RalnoTia.Controls.atlabel atlabel2;
        private RalnoTia.Controls.atlabel atlabel1;
        private RalnoTia.Controls.atImageButton bRand;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private RalnoTia.Controls.ShadowPanel shadowPanel1;
    }
}
