namespace RalnoTia
{
    partial class frmVersion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVersion));
            this.label2 = new System.Windows.Forms.Label();
            this.lNumber = new System.Windows.Forms.Label();
            this.bSend = new RalnoTia.Controls.atImageButton();
            this.label1 = new System.Windows.Forms.Label();
            this.lDate = new System.Windows.Forms.Label();
            this.cbShowVersion = new System.Windows.Forms.CheckBox();
            this.bClose = new RalnoTia.Controls.atImageButton();
            this.lNoPlug = new System.Windows.Forms.Label();
            this.lCompilationMode = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label2.ForeColor = System.Drawing.Color.MintCream;
            this.label2.Location = new System.Drawing.Point(83, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(362, 25);
            this.label2.TabIndex = 150;
            this.label2.Text = "גירסה חדשה עודכנה";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lNumber
            // 
            this.lNumber.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lNumber.BackColor = System.Drawing.Color.Transparent;
            this.lNumber.Font = new System.Drawing.Font("Segoe UI Light", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lNumber.ForeColor = System.Drawing.Color.White;
            this.lNumber.Location = new System.Drawing.Point(41, 230);
            this.lNumber.Name = "lNumber";
            this.lNumber.Size = new System.Drawing.Size(62, 15);
            this.lNumber.TabIndex = 149;
            this.lNumber.Text = "סגור חלון";
            this.lNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lNumber.Click += new System.EventHandler(this.bSend_Click);
            // 
            // bSend
            // 
            this.bSend.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.bSend.BackColor = System.Drawing.Color.Transparent;
            this.bSend.BorderColor = System.Drawing.Color.White;
            this.bSend.BorderVisibleOnChecked = false;
            this.bSend.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.bSend.BorderVisibleOnCheckedWidth = 4;
            this.bSend.ButtonDrawHoverBackGround = false;
            this.bSend.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bSend.Checked = false;
            this.bSend.HighlightOnHoover = false;
            this.bSend.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bSend.ImageNormal")));
            this.bSend.Location = new System.Drawing.Point(46, 179);
            this.bSend.Name = "bSend";
            this.bSend.Size = new System.Drawing.Size(48, 48);
            this.bSend.TabIndex = 148;
            this.bSend.ToolTipText = null;
            this.bSend.unselected = false;
            this.bSend.Click += new System.EventHandler(this.bSend_Click);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label1.ForeColor = System.Drawing.Color.Yellow;
            this.label1.Location = new System.Drawing.Point(83, 92);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(362, 87);
            this.label1.TabIndex = 110;
            this.label1.Text = "גירבה מעודכנת ל-2023";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lDate
            // 
            this.lDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lDate.BackColor = System.Drawing.Color.Transparent;
            this.lDate.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lDate.ForeColor = System.Drawing.Color.Gainsboro;
            this.lDate.Location = new System.Drawing.Point(41, 21);
            this.lDate.Name = "lDate";
            this.lDate.Size = new System.Drawing.Size(440, 14);
            this.lDate.TabIndex = 109;
            this.lDate.Text = "15 - ינואר- 2023";
            this.lDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbShowVersion
            // 
            this.cbShowVersion.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cbShowVersion.BackColor = System.Drawing.Color.Transparent;
            this.cbShowVersion.Checked = true;
            this.cbShowVersion.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbShowVersion.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.cbShowVersion.ForeColor = System.Drawing.Color.Gainsboro;
            this.cbShowVersion.Location = new System.Drawing.Point(-20, 201);
            this.cbShowVersion.Name = "cbShowVersion";
            this.cbShowVersion.Size = new System.Drawing.Size(487, 25);
            this.cbShowVersion.TabIndex = 107;
            this.cbShowVersion.Text = "אל תציג את המידע אודות הגירסה החדשה שוב";
            this.cbShowVersion.UseVisualStyleBackColor = false;
            this.cbShowVersion.CheckedChanged += new System.EventHandler(this.cbShowVersion_CheckedChanged);
            // 
            // bClose
            // 
            this.bClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.bClose.BackColor = System.Drawing.Color.Transparent;
            this.bClose.BorderColor = System.Drawing.Color.White;
            this.bClose.BorderVisibleOnChecked = false;
            this.bClose.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.bClose.BorderVisibleOnCheckedWidth = 4;
            this.bClose.ButtonDrawHoverBackGround = true;
            this.bClose.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bClose.Checked = false;
            this.bClose.HighlightOnHoover = false;
            this.bClose.ImageHover = ((System.Drawing.Image)(resources.GetObject("bClose.ImageHover")));
            this.bClose.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bClose.ImageNormal")));
            this.bClose.Location = new System.Drawing.Point(551, 2);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(31, 31);
            this.bClose.TabIndex = 106;
            this.bClose.ToolTipText = "יציאה";
            this.bClose.unselected = false;
            this.bClose.Click += new System.EventHandler(this.bSend_Click);
            // 
            // lNoPlug
            // 
            this.lNoPlug.AutoSize = true;
            this.lNoPlug.BackColor = System.Drawing.Color.Transparent;
            this.lNoPlug.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lNoPlug.ForeColor = System.Drawing.Color.Lime;
            this.lNoPlug.Location = new System.Drawing.Point(100, 176);
            this.lNoPlug.Name = "lNoPlug";
            this.lNoPlug.Size = new System.Drawing.Size(359, 30);
            this.lNoPlug.TabIndex = 327;
            this.lNoPlug.Text = "גירסה חלקית ללא תמיכה בטרמינל";
            this.lNoPlug.Visible = false;
            // 
            // lCompilationMode
            // 
            this.lCompilationMode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lCompilationMode.BackColor = System.Drawing.Color.Transparent;
            this.lCompilationMode.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lCompilationMode.ForeColor = System.Drawing.Color.Gainsboro;
            this.lCompilationMode.Location = new System.Drawing.Point(41, 37);
            this.lCompilationMode.Name = "lCompilationMode";
            this.lCompilationMode.Size = new System.Drawing.Size(440, 19);
            this.lCompilationMode.TabIndex = 328;
            this.lCompilationMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmVersion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(585, 257);
            this.Controls.Add(this.lNoPlug);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lNumber);
            this.Controls.Add(this.bSend);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lDate);
            this.Controls.Add(this.cbShowVersion);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.lCompilationMode);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "frmVersion";
            this.Text = "frmVersion";
            this.Load += new System.EventHandler(this.frmVersion_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private RalnoTia.Controls.atImageButton bClose;
        private System.Windows.Forms.CheckBox cbShowVersion;
        private System.Windows.Forms.Label lDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lNumber;
        private RalnoTia.Controls.atImageButton bSend;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lNoPlug;
        private System.Windows.Forms.Label lCompilationMode;
    }
}
