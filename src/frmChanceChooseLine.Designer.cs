namespace RalnoTia
{
    partial class frmChanceChooseLine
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChanceChooseLine));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.bSpade = new RalnoTia.Controls.atImageButton();
            this.bHeart = new RalnoTia.Controls.atImageButton();
            this.bDiamond = new RalnoTia.Controls.atImageButton();
            this.bClubs = new RalnoTia.Controls.atImageButton();
            this.lTitle = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.Location = new System.Drawing.Point(38, 57);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(246, 60);
            this.pictureBox1.TabIndex = 362;
            this.pictureBox1.TabStop = false;
            // 
            // bSpade
            // 
            this.bSpade.BackColor = System.Drawing.Color.Transparent;
            this.bSpade.BorderColor = System.Drawing.Color.White;
            this.bSpade.BorderVisibleOnChecked = false;
            this.bSpade.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.bSpade.BorderVisibleOnCheckedWidth = 4;
            this.bSpade.ButtonDrawHoverBackGround = true;
            this.bSpade.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bSpade.Checked = false;
            this.bSpade.HighlightOnHoover = false;
            this.bSpade.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bSpade.ImageNormal")));
            this.bSpade.Location = new System.Drawing.Point(49, 67);
            this.bSpade.Name = "bSpade";
            this.bSpade.Size = new System.Drawing.Size(40, 38);
            this.bSpade.TabIndex = 363;
            this.bSpade.ToolTipText = null;
            this.bSpade.unselected = false;
            this.bSpade.Click += new System.EventHandler(this.bSpade_Click);
            // 
            // bHeart
            // 
            this.bHeart.BackColor = System.Drawing.Color.Transparent;
            this.bHeart.BorderColor = System.Drawing.Color.White;
            this.bHeart.BorderVisibleOnChecked = false;
            this.bHeart.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.bHeart.BorderVisibleOnCheckedWidth = 4;
            this.bHeart.ButtonDrawHoverBackGround = true;
            this.bHeart.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bHeart.Checked = false;
            this.bHeart.HighlightOnHoover = false;
            this.bHeart.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bHeart.ImageNormal")));
            this.bHeart.Location = new System.Drawing.Point(110, 67);
            this.bHeart.Name = "bHeart";
            this.bHeart.Size = new System.Drawing.Size(40, 38);
            this.bHeart.TabIndex = 364;
            this.bHeart.ToolTipText = null;
            this.bHeart.unselected = false;
            this.bHeart.Click += new System.EventHandler(this.bHeart_Click);
            // 
            // bDiamond
            // 
            this.bDiamond.BackColor = System.Drawing.Color.Transparent;
            this.bDiamond.BorderColor = System.Drawing.Color.White;
            this.bDiamond.BorderVisibleOnChecked = false;
            this.bDiamond.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.bDiamond.BorderVisibleOnCheckedWidth = 4;
            this.bDiamond.ButtonDrawHoverBackGround = true;
            this.bDiamond.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bDiamond.Checked = false;
            this.bDiamond.HighlightOnHoover = false;
            this.bDiamond.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bDiamond.ImageNormal")));
            this.bDiamond.Location = new System.Drawing.Point(171, 67);
            this.bDiamond.Name = "bDiamond";
            this.bDiamond.Size = new System.Drawing.Size(40, 38);
            this.bDiamond.TabIndex = 365;
            this.bDiamond.ToolTipText = null;
            this.bDiamond.unselected = false;
            this.bDiamond.Click += new System.EventHandler(this.bDiamond_Click);
            // 
            // bClubs
            // 
            this.bClubs.BackColor = System.Drawing.Color.Transparent;
            this.bClubs.BorderColor = System.Drawing.Color.White;
            this.bClubs.BorderVisibleOnChecked = false;
            this.bClubs.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.bClubs.BorderVisibleOnCheckedWidth = 4;
            this.bClubs.ButtonDrawHoverBackGround = true;
            this.bClubs.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bClubs.Checked = false;
            this.bClubs.HighlightOnHoover = false;
            this.bClubs.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bClubs.ImageNormal")));
            this.bClubs.Location = new System.Drawing.Point(232, 67);
            this.bClubs.Name = "bClubs";
            this.bClubs.Size = new System.Drawing.Size(40, 38);
            this.bClubs.TabIndex = 366;
            this.bClubs.ToolTipText = null;
            this.bClubs.unselected = false;
            this.bClubs.Click += new System.EventHandler(this.bClubs_Click);
            // 
            // lTitle
            // 
            this.lTitle.BackColor = System.Drawing.Color.Transparent;
            this.lTitle.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lTitle.ForeColor = System.Drawing.Color.GreenYellow;
            this.lTitle.Location = new System.Drawing.Point(49, 21);
            this.lTitle.Name = "lTitle";
            this.lTitle.Size = new System.Drawing.Size(240, 22);
            this.lTitle.TabIndex = 367;
            this.lTitle.Text = "על איזו שורה לוותר ?";
            // 
            // frmChanceChooseLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::RalnoTia.Properties.Resources.tapisBleu;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderSize = 6;
            this.ClientSize = new System.Drawing.Size(326, 142);
            this.Controls.Add(this.lTitle);
            this.Controls.Add(this.bSpade);
            this.Controls.Add(this.bHeart);
            this.Controls.Add(this.bDiamond);
            this.Controls.Add(this.bClubs);
            this.Controls.Add(this.pictureBox1);
            this.Name = "frmChanceChooseLine";
            this.Text = "frmChanceChooseLine";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private RalnoTia.Controls.atImageButton bSpade;
        private RalnoTia.Controls.atImageButton bHeart;
        private RalnoTia.Controls.atImageButton bDiamond;
        private RalnoTia.Controls.atImageButton bClubs;
        private System.Windows.Forms.Label lTitle;
    }
}
