namespace RalnoTia
{
    partial class frmCustomerView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomerView));
            this.l = new System.Windows.Forms.ListView();
            this.atImageButton1 = new RalnoTia.Controls.atImageButton();
            this.label1 = new System.Windows.Forms.Label();
            this.bPrint = new RalnoTia.Controls.atImageButton();
            this.label11 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.atImageButton4 = new RalnoTia.Controls.atImageButton();
            this.SuspendLayout();
            // 
            // l
            // 
            this.l.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.l.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.l.Location = new System.Drawing.Point(39, 26);
            this.l.Name = "l";
            this.l.OwnerDraw = true;
            this.l.RightToLeftLayout = true;
            this.l.ShowGroups = false;
            this.l.Size = new System.Drawing.Size(390, 435);
            this.l.TabIndex = 0;
            this.l.UseCompatibleStateImageBehavior = false;
            this.l.View = System.Windows.Forms.View.Details;
            this.l.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.l_DrawItem);
            // 
            // atImageButton1
            // 
            this.atImageButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.atImageButton1.BackColor = System.Drawing.Color.Transparent;
            this.atImageButton1.BorderColor = System.Drawing.Color.White;
            this.atImageButton1.BorderVisibleOnChecked = false;
            this.atImageButton1.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.atImageButton1.BorderVisibleOnCheckedWidth = 4;
            this.atImageButton1.ButtonDrawHoverBackGround = false;
            this.atImageButton1.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.atImageButton1.Checked = false;
            this.atImageButton1.HighlightOnHoover = false;
            this.atImageButton1.ImageNormal = ((System.Drawing.Image)(resources.GetObject("atImageButton1.ImageNormal")));
            this.atImageButton1.Location = new System.Drawing.Point(348, 477);
            this.atImageButton1.Name = "atImageButton1";
            this.atImageButton1.Size = new System.Drawing.Size(48, 48);
            this.atImageButton1.TabIndex = 117;
            this.atImageButton1.ToolTipText = null;
            this.atImageButton1.unselected = false;
            this.atImageButton1.Click += new System.EventHandler(this.atImageButton1_Click);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(348, 528);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 19);
            this.label1.TabIndex = 118;
            this.label1.Text = "יציאה";
            this.label1.Click += new System.EventHandler(this.atImageButton1_Click);
            // 
            // bPrint
            // 
            this.bPrint.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.bPrint.BackColor = System.Drawing.Color.Transparent;
            this.bPrint.BorderColor = System.Drawing.Color.White;
            this.bPrint.BorderVisibleOnChecked = false;
            this.bPrint.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.bPrint.BorderVisibleOnCheckedWidth = 4;
            this.bPrint.ButtonDrawHoverBackGround = false;
            this.bPrint.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bPrint.Checked = false;
            this.bPrint.HighlightOnHoover = false;
            this.bPrint.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bPrint.ImageNormal")));
            this.bPrint.Location = new System.Drawing.Point(70, 477);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(48, 48);
            this.bPrint.TabIndex = 115;
            this.bPrint.ToolTipText = null;
            this.bPrint.unselected = false;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(67, 528);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(55, 19);
            this.label11.TabIndex = 116;
            this.label11.Text = "הדפסה";
            this.label11.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(159, 528);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 19);
            this.label2.TabIndex = 120;
            this.label2.Text = "תצוגה";
            this.label2.Click += new System.EventHandler(this.atImageButton4_Click);
            // 
            // atImageButton4
            // 
            this.atImageButton4.BackColor = System.Drawing.Color.Transparent;
            this.atImageButton4.BorderColor = System.Drawing.Color.White;
            this.atImageButton4.BorderVisibleOnChecked = false;
            this.atImageButton4.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.atImageButton4.BorderVisibleOnCheckedWidth = 4;
            this.atImageButton4.ButtonDrawHoverBackGround = false;
            this.atImageButton4.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.atImageButton4.Checked = false;
            this.atImageButton4.HighlightOnHoover = false;
            this.atImageButton4.ImageNormal = ((System.Drawing.Image)(resources.GetObject("atImageButton4.ImageNormal")));
            this.atImageButton4.Location = new System.Drawing.Point(159, 477);
            this.atImageButton4.Name = "atImageButton4";
            this.atImageButton4.Size = new System.Drawing.Size(48, 48);
            this.atImageButton4.TabIndex = 365;
            this.atImageButton4.ToolTipText = null;
            this.atImageButton4.unselected = false;
            this.atImageButton4.Click += new System.EventHandler(this.atImageButton4_Click);
            // 
            // frmCustomerView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::RalnoTia.Properties.Resources.DarkBack;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BorderSize = 10;
            this.ClientSize = new System.Drawing.Size(471, 556);
            this.Controls.Add(this.atImageButton4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.atImageButton1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.l);
            this.Name = "frmCustomerView";
            this.Text = "frmWinnerCustomerView";
            this.Load += new System.EventHandler(this.frmCustomerView_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListView l;
        private RalnoTia.Controls.atImageButton atImageButton1;
        private System.Windows.Forms.Label label1;
        private RalnoTia.Controls.atImageButton bPrint;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label2;
        private RalnoTia.Controls.atImageButton atImageButton4;
    }
}
