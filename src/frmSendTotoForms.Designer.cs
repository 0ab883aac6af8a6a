namespace RalnoTia
{
    using RalnoTia.Controls;
    partial class frmSendTotoForms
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSendTotoForms));
            this.shadowPanel2 = new RalnoTia.Controls.ShadowPanel();
            this.pProgress = new System.Windows.Forms.ProgressBar();
            this.bStop = new RalnoTia.Controls.labelButton();
            this.lSend = new System.Windows.Forms.Label();
            this.lClose = new System.Windows.Forms.Label();
            this.bClose = new RalnoTia.Controls.atImageButton();
            this.lMsg = new System.Windows.Forms.Label();
            this.tProcess = new System.Windows.Forms.Timer(this.components);
            this.shadowPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // shadowPanel2
            // 
            this.shadowPanel2.BackColor = System.Drawing.Color.Transparent;
            this.shadowPanel2.BorderColor = System.Drawing.Color.Black;
            this.shadowPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.shadowPanel2.BorderWidth = 3;
            this.shadowPanel2.Controls.Add(this.pProgress);
            this.shadowPanel2.Controls.Add(this.bStop);
            this.shadowPanel2.Controls.Add(this.lSend);
            this.shadowPanel2.Controls.Add(this.lClose);
            this.shadowPanel2.Controls.Add(this.bClose);
            this.shadowPanel2.Controls.Add(this.lMsg);
            this.shadowPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadowPanel2.Location = new System.Drawing.Point(0, 0);
            this.shadowPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.shadowPanel2.Name = "shadowPanel2";
            this.shadowPanel2.Size = new System.Drawing.Size(560, 241);
            this.shadowPanel2.PanelColor = System.Drawing.Color.Empty;
            this.shadowPanel2.ShadowMargin = new System.Windows.Forms.Padding(0);
            this.shadowPanel2.TabIndex = 69;
            // 
            // pProgress
            // 
            this.pProgress.BackColor = System.Drawing.Color.Black;
            this.pProgress.Location = new System.Drawing.Point(39, 124);
            this.pProgress.Name = "pProgress";
            this.pProgress.Size = new System.Drawing.Size(476, 7);
            this.pProgress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pProgress.TabIndex = 108;
            this.pProgress.Value = 25;
            this.pProgress.Visible = false;
            // 
            // bStop
            // 
            this.bStop.BackColor = System.Drawing.Color.YellowGreen;
            this.bStop.BorderColor = System.Drawing.Color.White;
            this.bStop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.bStop.colorBack = System.Drawing.Color.YellowGreen;
            this.bStop.colorClick = System.Drawing.Color.Green;
            this.bStop.colorHover = System.Drawing.Color.Chartreuse;
            this.bStop.colorSelected = System.Drawing.Color.Cyan;
            this.bStop.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.bStop.ForeColorSec = System.Drawing.Color.Red;
            this.bStop.Location = new System.Drawing.Point(187, 179);
            this.bStop.Name = "bStop";
            this.bStop.Selected = false;
            this.bStop.Size = new System.Drawing.Size(165, 27);
            this.bStop.TabIndex = 107;
            this.bStop.Text = "עצור משלוח טפסים";
            this.bStop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bStop.TextSec = "";
            this.bStop.Visible = false;
            this.bStop.Click += new System.EventHandler(this.bStop_Click);
            // 
            // lSend
            // 
            this.lSend.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lSend.ForeColor = System.Drawing.Color.White;
            this.lSend.Location = new System.Drawing.Point(9, 91);
            this.lSend.Name = "lSend";
            this.lSend.Size = new System.Drawing.Size(543, 30);
            this.lSend.TabIndex = 104;
            this.lSend.Text = "לחץ על כפתור ה-EGU להתחלת משלוח הטפסים";
            this.lSend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lClose
            // 
            this.lClose.AutoSize = true;
            this.lClose.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lClose.ForeColor = System.Drawing.Color.White;
            this.lClose.Location = new System.Drawing.Point(524, 38);
            this.lClose.Name = "lClose";
            this.lClose.Size = new System.Drawing.Size(35, 15);
            this.lClose.TabIndex = 105;
            this.lClose.Text = "ביטול";
            this.lClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bClose
            // 
            this.bClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bClose.BackColor = System.Drawing.Color.Transparent;
            this.bClose.BorderColor = System.Drawing.Color.White;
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
            this.bClose.unselected = false;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // lMsg
            // 
            this.lMsg.Dock = System.Windows.Forms.DockStyle.Top;
            this.lMsg.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lMsg.ForeColor = System.Drawing.Color.White;
            this.lMsg.Location = new System.Drawing.Point(0, 0);
            this.lMsg.Name = "lMsg";
            this.lMsg.Size = new System.Drawing.Size(558, 34);
            this.lMsg.TabIndex = 106;
            this.lMsg.Text = "Message";
            this.lMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tProcess
            // 
            this.tProcess.Interval = 300;
            this.tProcess.Tick += new System.EventHandler(this.tProcess_Tick);
            // 
            // frmSendTotoForms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(560, 241);
            this.Controls.Add(this.shadowPanel2);
            this.Name = "frmSendTotoForms";
            this.Text = "frmRange";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRange_KeyDown);
            this.shadowPanel2.ResumeLayout(false);
            this.shadowPanel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private RalnoTia.Controls.ShadowPanel shadowPanel2;
        private RalnoTia.Controls.atImageButton bClose;
        private System.Windows.Forms.Label lClose;
        private System.Windows.Forms.Label lSend;
        private System.Windows.Forms.Label lMsg;
        private RalnoTia.Controls.labelButton bStop;
        private System.Windows.Forms.Timer tProcess;
        private System.Windows.Forms.ProgressBar pProgress;
    }
}
