namespace RalnoTia
{
    partial class frmMsgBox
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMsgBox));
            this.tClose = new System.Windows.Forms.Timer(this.components);
            this.shadowPanel2 = new RalnoTia.Controls.ShadowPanel();
            this.lOkPanel = new RalnoTia.Controls.ShadowPanel();
            this.lOk = new RalnoTia.Controls.labelButton();
            this.lCancel = new RalnoTia.Controls.labelButton();
            this.lMsg = new System.Windows.Forms.Label();
            this.lClosing = new System.Windows.Forms.Label();
            this.shadowPanel2.SuspendLayout();
            this.lOkPanel.SuspendLayout();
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
            this.shadowPanel2.BorderColor = System.Drawing.Color.LightGray;
            this.shadowPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.shadowPanel2.BorderWidth = 1;
            this.shadowPanel2.Controls.Add(this.lOkPanel);
            this.shadowPanel2.Controls.Add(this.lMsg);
            this.shadowPanel2.Controls.Add(this.lClosing);
            this.shadowPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadowPanel2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.shadowPanel2.Location = new System.Drawing.Point(0, 0);
            this.shadowPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.shadowPanel2.Name = "shadowPanel2";
            this.shadowPanel2.PanelColor = System.Drawing.Color.Empty;
            this.shadowPanel2.ShadowMargin = new System.Windows.Forms.Padding(0);
            this.shadowPanel2.Size = new System.Drawing.Size(600, 200);
            this.shadowPanel2.TabIndex = 69;
            // 
            // lOkPanel
            // 
            this.lOkPanel.AutoSize = true;
            this.lOkPanel.BackColor = System.Drawing.Color.Transparent;
            this.lOkPanel.BorderColor = System.Drawing.Color.Empty;
            this.lOkPanel.BorderWidth = 1;
            this.lOkPanel.Controls.Add(this.lOk);
            this.lOkPanel.Controls.Add(this.lCancel);
            this.lOkPanel.Location = new System.Drawing.Point(2, 120);
            this.lOkPanel.Name = "lOkPanel";
            this.lOkPanel.PanelColor = System.Drawing.Color.Empty;
            this.lOkPanel.ShadowMargin = new System.Windows.Forms.Padding(0);
            this.lOkPanel.Size = new System.Drawing.Size(594, 46);
            this.lOkPanel.TabIndex = 108;
            // 
            // lOk
            // 
            this.lOk.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lOk.BackColor = System.Drawing.Color.DarkGreen;
            this.lOk.BorderColor = System.Drawing.Color.White;
            this.lOk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lOk.colorBack = System.Drawing.Color.DarkGreen;
            this.lOk.colorClick = System.Drawing.Color.FromArgb(0, 192, 0);
            this.lOk.colorHover = System.Drawing.Color.Lime;
            this.lOk.colorSelected = System.Drawing.Color.FromArgb(128, 255, 128);
            this.lOk.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lOk.ForeColorSec = System.Drawing.Color.Red;
            this.lOk.Location = new System.Drawing.Point(232, 10);
            this.lOk.Name = "lOk";
            this.lOk.Selected = false;
            this.lOk.Size = new System.Drawing.Size(135, 32);
            this.lOk.TabIndex = 107;
            this.lOk.Text = "OK";
            this.lOk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lOk.TextSec = "";
            this.lOk.Click += new System.EventHandler(this.labelButton1_Click);
            // 
            // lCancel
            // 
            this.lCancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lCancel.BackColor = System.Drawing.Color.Red;
            this.lCancel.BorderColor = System.Drawing.Color.White;
            this.lCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lCancel.colorBack = System.Drawing.Color.Red;
            this.lCancel.colorClick = System.Drawing.Color.FromArgb(255, 128, 128);
            this.lCancel.colorHover = System.Drawing.Color.DarkRed;
            this.lCancel.colorSelected = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lCancel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lCancel.ForeColorSec = System.Drawing.Color.Red;
            this.lCancel.Location = new System.Drawing.Point(232, 10);
            this.lCancel.Name = "lCancel";
            this.lCancel.Selected = false;
            this.lCancel.Size = new System.Drawing.Size(135, 32);
            this.lCancel.TabIndex = 108;
            this.lCancel.Text = "בטל";
            this.lCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lCancel.TextSec = "";
            this.lCancel.Click += new System.EventHandler(this.lCancel_Click);
            // 
            // lMsg
            // 
            this.lMsg.Dock = System.Windows.Forms.DockStyle.Top;
            this.lMsg.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lMsg.ForeColor = System.Drawing.Color.White;
            this.lMsg.Location = new System.Drawing.Point(0, 0);
            this.lMsg.Name = "lMsg";
            this.lMsg.Size = new System.Drawing.Size(598, 127);
            this.lMsg.TabIndex = 104;
            this.lMsg.Text = "לחץ על כפתור ה-EGU";
            this.lMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lClosing
            // 
            this.lClosing.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lClosing.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lClosing.ForeColor = System.Drawing.Color.Black;
            this.lClosing.Location = new System.Drawing.Point(0, 168);
            this.lClosing.Name = "lClosing";
            this.lClosing.Size = new System.Drawing.Size(598, 30);
            this.lClosing.TabIndex = 106;
            this.lClosing.Text = "closing";
            this.lClosing.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmMsgBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(600, 200);
            this.Controls.Add(this.shadowPanel2);
            this.MinimumSize = new System.Drawing.Size(600, 200);
            this.Name = "frmMsgBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "הודעה";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.frmMsgBox_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRange_KeyDown);
            this.shadowPanel2.ResumeLayout(false);
            this.shadowPanel2.PerformLayout();
            this.lOkPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private RalnoTia.Controls.ShadowPanel shadowPanel2;
        private System.Windows.Forms.Timer tClose;
        private System.Windows.Forms.Label lMsg;
        private System.Windows.Forms.Label lClosing;
        private RalnoTia.Controls.labelButton lOk;
        private RalnoTia.Controls.ShadowPanel lOkPanel;
        private RalnoTia.Controls.labelButton lCancel;
    }
}
