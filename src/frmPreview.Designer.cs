namespace RalnoTia
{
	partial class frmPreview
	{
		private System.ComponentModel.IContainer components = null;
		private RalnoTia.Controls.ShadowPanel shadowPanel1;
		private RalnoTia.Controls.atImageButton bClose;
		private System.Windows.Forms.Label lPrev;
		private RalnoTia.Controls.atImageButton bPrev;
		private System.Windows.Forms.Label lNext;
		private RalnoTia.Controls.atImageButton bNext;
		private RalnoTia.Controls.atNumList Numbers;
		private System.Windows.Forms.Label lPages;
		private RalnoTia.Controls.atImageButton atImageButton1;
		private System.Windows.Forms.Label label1;
		private RalnoTia.Controls.atImageButton bPrint;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label lNum;
		private System.Windows.Forms.Label lStr;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPreview));
			this.bClose = new RalnoTia.Controls.atImageButton();
			this.lPrev = new System.Windows.Forms.Label();
			this.lNext = new System.Windows.Forms.Label();
			this.shadowPanel1 = new RalnoTia.Controls.ShadowPanel();
			this.lStr = new System.Windows.Forms.Label();
			this.lNum = new System.Windows.Forms.Label();
			this.atImageButton1 = new RalnoTia.Controls.atImageButton();
			this.label1 = new System.Windows.Forms.Label();
			this.bPrev = new RalnoTia.Controls.atImageButton();
			this.bNext = new RalnoTia.Controls.atImageButton();
			this.bPrint = new RalnoTia.Controls.atImageButton();
			this.label11 = new System.Windows.Forms.Label();
			this.lPages = new System.Windows.Forms.Label();
			this.Numbers = new RalnoTia.Controls.atNumList();
			this.shadowPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// bClose
			// 
			this.bClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bClose.BackColor = System.Drawing.Color.Transparent;
			this.bClose.ButtonDrawHoverBackGround = true;
			this.bClose.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
			this.bClose.HighlightOnHoover = false;
			this.bClose.ImageHover = ((System.Drawing.Image)(resources.GetObject("bClose.ImageHover")));
			this.bClose.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bClose.ImageNormal")));
			this.bClose.Location = new System.Drawing.Point(463, 3);
			this.bClose.Name = "bClose";
			this.bClose.Size = new System.Drawing.Size(31, 31);
			this.bClose.TabIndex = 84;
			this.bClose.ToolTipText = "יציאה";
			this.bClose.Click += new System.EventHandler(this.bClose_Click);
			// 
			// lPrev
			// 
			this.lPrev.AutoSize = true;
			this.lPrev.BackColor = System.Drawing.Color.Transparent;
			this.lPrev.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lPrev.ForeColor = System.Drawing.Color.White;
			this.lPrev.Location = new System.Drawing.Point(100, 709);
			this.lPrev.Name = "lPrev";
			this.lPrev.Size = new System.Drawing.Size(50, 19);
			this.lPrev.TabIndex = 108;
			this.lPrev.Text = "הקודם";
			// 
			// lNext
			// 
			this.lNext.AutoSize = true;
			this.lNext.BackColor = System.Drawing.Color.Transparent;
			this.lNext.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lNext.ForeColor = System.Drawing.Color.White;
			this.lNext.Location = new System.Drawing.Point(356, 709);
			this.lNext.Name = "lNext";
			this.lNext.Size = new System.Drawing.Size(38, 19);
			this.lNext.TabIndex = 106;
			this.lNext.Text = "הבא";
			// 
			// shadowPanel1
			// 
			this.shadowPanel1.BackColor = System.Drawing.Color.Transparent;
			this.shadowPanel1.BorderColor = System.Drawing.Color.Empty;
			this.shadowPanel1.BorderWidth = 1;
			this.shadowPanel1.Controls.Add(this.lStr);
			this.shadowPanel1.Controls.Add(this.lNum);
			this.shadowPanel1.Controls.Add(this.atImageButton1);
			this.shadowPanel1.Controls.Add(this.label1);
			this.shadowPanel1.Controls.Add(this.bPrev);
			this.shadowPanel1.Controls.Add(this.bNext);
			this.shadowPanel1.Controls.Add(this.bPrint);
			this.shadowPanel1.Controls.Add(this.label11);
			this.shadowPanel1.Controls.Add(this.lPages);
			this.shadowPanel1.Controls.Add(this.Numbers);
			this.shadowPanel1.Location = new System.Drawing.Point(22, 15);
			this.shadowPanel1.Name = "shadowPanel1";
			this.shadowPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 20);
			this.shadowPanel1.PanelColor = System.Drawing.Color.Empty;
			this.shadowPanel1.ShadowMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
			this.shadowPanel1.Size = new System.Drawing.Size(450, 741);
			this.shadowPanel1.TabIndex = 0;
			// 
			// lStr
			// 
			this.lStr.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lStr.ForeColor = System.Drawing.Color.White;
			this.lStr.Location = new System.Drawing.Point(28, 11);
			this.lStr.Name = "lStr";
			this.lStr.Size = new System.Drawing.Size(406, 597);
			this.lStr.TabIndex = 117;
			this.lStr.Text = "label2";
			// 
			// lNum
			// 
			this.lNum.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lNum.ForeColor = System.Drawing.Color.White;
			this.lNum.Location = new System.Drawing.Point(133, 694);
			this.lNum.Name = "lNum";
			this.lNum.Size = new System.Drawing.Size(190, 19);
			this.lNum.TabIndex = 115;
			this.lNum.Text = "הדפסה";
			this.lNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// atImageButton1
			// 
			this.atImageButton1.BackColor = System.Drawing.Color.Transparent;
			this.atImageButton1.ButtonDrawHoverBackGround = false;
			this.atImageButton1.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
			this.atImageButton1.HighlightOnHoover = false;
			this.atImageButton1.ImageNormal = ((System.Drawing.Image)(resources.GetObject("atImageButton1.ImageNormal")));
			this.atImageButton1.Location = new System.Drawing.Point(391, 643);
			this.atImageButton1.Name = "atImageButton1";
			this.atImageButton1.Size = new System.Drawing.Size(48, 48);
			this.atImageButton1.TabIndex = 113;
			this.atImageButton1.ToolTipText = null;
			this.atImageButton1.Click += new System.EventHandler(this.atImageButton1_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(392, 695);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(46, 19);
			this.label1.TabIndex = 114;
			this.label1.Text = "יציאה";
			// 
			// bPrev
			// 
			this.bPrev.BackColor = System.Drawing.Color.Transparent;
			this.bPrev.ButtonDrawHoverBackGround = false;
			this.bPrev.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
			this.bPrev.HighlightOnHoover = false;
			this.bPrev.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bPrev.ImageNormal")));
			this.bPrev.Location = new System.Drawing.Point(79, 643);
			this.bPrev.Name = "bPrev";
			this.bPrev.Size = new System.Drawing.Size(48, 48);
			this.bPrev.TabIndex = 107;
			this.bPrev.ToolTipText = null;
			this.bPrev.Click += new System.EventHandler(this.bPrev_Click);
			// 
			// bNext
			// 
			this.bNext.BackColor = System.Drawing.Color.Transparent;
			this.bNext.ButtonDrawHoverBackGround = false;
			this.bNext.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
			this.bNext.HighlightOnHoover = false;
			this.bNext.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bNext.ImageNormal")));
			this.bNext.Location = new System.Drawing.Point(329, 643);
			this.bNext.Name = "bNext";
			this.bNext.Size = new System.Drawing.Size(48, 48);
			this.bNext.TabIndex = 105;
			this.bNext.ToolTipText = null;
			this.bNext.Click += new System.EventHandler(this.bNext_Click);
			// 
			// bPrint
			// 
			this.bPrint.BackColor = System.Drawing.Color.Transparent;
			this.bPrint.ButtonDrawHoverBackGround = false;
			this.bPrint.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
			this.bPrint.HighlightOnHoover = false;
			this.bPrint.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bPrint.ImageNormal")));
			this.bPrint.Location = new System.Drawing.Point(20, 643);
			this.bPrint.Name = "bPrint";
			this.bPrint.Size = new System.Drawing.Size(48, 48);
			this.bPrint.TabIndex = 111;
			this.bPrint.ToolTipText = null;
			this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.label11.ForeColor = System.Drawing.Color.White;
			this.label11.Location = new System.Drawing.Point(17, 694);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(55, 19);
			this.label11.TabIndex = 112;
			this.label11.Text = "הדפסה";
			// 
			// lPages
			// 
			this.lPages.BackColor = System.Drawing.Color.Transparent;
			this.lPages.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lPages.ForeColor = System.Drawing.Color.White;
			this.lPages.Location = new System.Drawing.Point(133, 650);
			this.lPages.Name = "lPages";
			this.lPages.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lPages.Size = new System.Drawing.Size(190, 34);
			this.lPages.TabIndex = 109;
			this.lPages.Text = "הקודם";
			this.lPages.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Numbers
			// 
			this.Numbers.BackColor = System.Drawing.Color.Transparent;
			this.Numbers.Cols = 6;
			this.Numbers.ExtraCols = 1;
			this.Numbers.Font = new System.Drawing.Font("Segoe UI", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Numbers.ForeColor = System.Drawing.Color.White;
			this.Numbers.Location = new System.Drawing.Point(20, 11);
			this.Numbers.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Numbers.Name = "Numbers";
			this.Numbers.Numbers = ((System.Collections.Generic.List<int>)(resources.GetObject("Numbers.Numbers")));
			this.Numbers.Page = 1;
			this.Numbers.Rows = 14;
			this.Numbers.Size = new System.Drawing.Size(419, 628);
			this.Numbers.spx = 1;
			this.Numbers.spy = 2;
			this.Numbers.TabIndex = 109;
			// 
			// frmPreview
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(496, 754);
			this.Controls.Add(this.bClose);
			this.Controls.Add(this.lPrev);
			this.Controls.Add(this.lNext);
			this.Controls.Add(this.shadowPanel1);
			this.Name = "frmPreview";
			this.Text = "frmPreview";
			this.Shown += new System.EventHandler(this.frmPreview_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPreview_KeyDown);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPreview_KeyUp);
			this.shadowPanel1.ResumeLayout(false);
			this.shadowPanel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
