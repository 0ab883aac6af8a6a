namespace RalnoTia
{
	partial class frmMsg
	{
		private System.ComponentModel.IContainer components;
		private RalnoTia.Controls.ShadowPanel shadowPanel2;
		private RalnoTia.Controls.atImageButton bClose;
		private System.Windows.Forms.Label lClose;
		private System.Windows.Forms.Timer tClose;
		private System.Windows.Forms.Label lSend;
		private System.Windows.Forms.Label lClosing;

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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMsg));
			this.tClose = new System.Windows.Forms.Timer(this.components);
			this.shadowPanel2 = new RalnoTia.Controls.ShadowPanel();
			this.lClosing = new System.Windows.Forms.Label();
			this.lSend = new System.Windows.Forms.Label();
			this.lClose = new System.Windows.Forms.Label();
			this.bClose = new RalnoTia.Controls.atImageButton();
			this.shadowPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// tClose
			// 
			this.tClose.Interval = 1000;
			this.tClose.Tick += new System.EventHandler(this.tClose_Tick);
			// 
			// shadowPanel2
			// 
			this.shadowPanel2.BackColor = System.Drawing.Color.Transparent;
			this.shadowPanel2.BorderColor = System.Drawing.Color.Black;
			this.shadowPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.shadowPanel2.BorderWidth = 3;
			this.shadowPanel2.Controls.Add(this.lClosing);
			this.shadowPanel2.Controls.Add(this.lSend);
			this.shadowPanel2.Controls.Add(this.lClose);
			this.shadowPanel2.Controls.Add(this.bClose);
			this.shadowPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.shadowPanel2.Location = new System.Drawing.Point(0, 0);
			this.shadowPanel2.Margin = new System.Windows.Forms.Padding(0);
			this.shadowPanel2.Name = "shadowPanel2";
			this.shadowPanel2.PanelColor = System.Drawing.Color.Empty;
			this.shadowPanel2.ShadowMargin = new System.Windows.Forms.Padding(0);
			this.shadowPanel2.Size = new System.Drawing.Size(560, 241);
			this.shadowPanel2.TabIndex = 69;
			// 
			// lClosing
			// 
			this.lClosing.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lClosing.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lClosing.ForeColor = System.Drawing.Color.Black;
			this.lClosing.Location = new System.Drawing.Point(0, 209);
			this.lClosing.Name = "lClosing";
			this.lClosing.Size = new System.Drawing.Size(558, 30);
			this.lClosing.TabIndex = 106;
			this.lClosing.Text = "closing";
			this.lClosing.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lSend
			// 
			this.lSend.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lSend.ForeColor = System.Drawing.Color.White;
			this.lSend.Location = new System.Drawing.Point(11, 62);
			this.lSend.Name = "lSend";
			this.lSend.Size = new System.Drawing.Size(543, 30);
			this.lSend.TabIndex = 104;
			this.lSend.Text = "לחץ על כפתור ה-EGU";
			this.lSend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lClose
			// 
			this.lClose.AutoSize = true;
			this.lClose.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lClose.ForeColor = System.Drawing.Color.White;
			this.lClose.Location = new System.Drawing.Point(524, 38);
			this.lClose.Name = "lClose";
			this.lClose.Size = new System.Drawing.Size(30, 12);
			this.lClose.TabIndex = 105;
			this.lClose.Text = "ביטול";
			this.lClose.Click += new System.EventHandler(this.bClose_Click);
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
			this.bClose.Location = new System.Drawing.Point(523, 6);
			this.bClose.Name = "bClose";
			this.bClose.Size = new System.Drawing.Size(31, 31);
			this.bClose.TabIndex = 83;
			this.bClose.ToolTipText = "יציאה";
			this.bClose.Click += new System.EventHandler(this.bClose_Click);
			// 
			// frmMsg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(560, 241);
			this.Controls.Add(this.shadowPanel2);
			this.Name = "frmMsg";
			this.Text = "frmRange";
			this.TopMost = true;
			this.Shown += new System.EventHandler(this.frmMsg_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRange_KeyDown);
			this.shadowPanel2.ResumeLayout(false);
			this.shadowPanel2.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
