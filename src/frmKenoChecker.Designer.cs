namespace RalnoTia
{
    partial class frmKenoChecker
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKenoChecker));
            this.label10 = new System.Windows.Forms.Label();
            this.atImageButton1 = new RalnoTia.Controls.atImageButton();
            this.lCount = new System.Windows.Forms.Label();
            this.lWarn = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.bClean = new RalnoTia.Controls.atImageButton();
            this.lClean = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tSelections = new RalnoTia.Controls.winnerTable();
            this.lClose = new System.Windows.Forms.Label();
            this.bClose = new RalnoTia.Controls.atImageButton();
            this.t6 = new System.Windows.Forms.TextBox();
            this.l5 = new System.Windows.Forms.Label();
            this.t5 = new System.Windows.Forms.TextBox();
            this.l4 = new System.Windows.Forms.Label();
            this.t4 = new System.Windows.Forms.TextBox();
            this.l3 = new System.Windows.Forms.Label();
            this.t3 = new System.Windows.Forms.TextBox();
            this.l2 = new System.Windows.Forms.Label();
            this.l1 = new System.Windows.Forms.Label();
            this.l0 = new System.Windows.Forms.Label();
            this.t2 = new System.Windows.Forms.TextBox();
            this.t1 = new System.Windows.Forms.TextBox();
            this.lNum = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(450, 431);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(34, 12);
            this.label10.TabIndex = 140;
            this.label10.Text = "פרסים";
            // 
            // atImageButton1
            // 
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
            this.atImageButton1.Location = new System.Drawing.Point(443, 380);
            this.atImageButton1.Name = "atImageButton1";
            this.atImageButton1.Size = new System.Drawing.Size(48, 48);
            this.atImageButton1.TabIndex = 139;
            this.atImageButton1.ToolTipText = null;
            this.atImageButton1.unselected = false;
            this.atImageButton1.Click += new System.EventHandler(this.atImageButton1_Click);
            // 
            // lCount
            // 
            this.lCount.BackColor = System.Drawing.Color.Transparent;
            this.lCount.Cursor = System.Windows.Forms.Cursors.Default;
            this.lCount.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lCount.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.lCount.Location = new System.Drawing.Point(71, 268);
            this.lCount.Name = "lCount";
            this.lCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lCount.Size = new System.Drawing.Size(367, 19);
            this.lCount.TabIndex = 157;
            this.lCount.Text = "מספר אפשרויות";
            // 
            // lWarn
            // 
            this.lWarn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lWarn.AutoEllipsis = true;
            this.lWarn.BackColor = System.Drawing.Color.OrangeRed;
            this.lWarn.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lWarn.ForeColor = System.Drawing.Color.Yellow;
            this.lWarn.Location = new System.Drawing.Point(23, 265);
            this.lWarn.Name = "lWarn";
            this.lWarn.Size = new System.Drawing.Size(416, 21);
            this.lWarn.TabIndex = 156;
            this.lWarn.Text = "Warning";
            this.lWarn.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lWarn.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(-258, 323);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(108, 48);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 142;
            this.pictureBox1.TabStop = false;
            // 
            // bClean
            // 
            this.bClean.BackColor = System.Drawing.Color.Transparent;
            this.bClean.BorderColor = System.Drawing.Color.White;
            this.bClean.BorderVisibleOnChecked = false;
            this.bClean.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.bClean.BorderVisibleOnCheckedWidth = 4;
            this.bClean.ButtonDrawHoverBackGround = false;
            this.bClean.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bClean.Checked = false;
            this.bClean.HighlightOnHoover = false;
            this.bClean.ImageHover = ((System.Drawing.Image)(resources.GetObject("bClean.ImageHover")));
            this.bClean.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bClean.ImageNormal")));
            this.bClean.Location = new System.Drawing.Point(443, 295);
            this.bClean.Name = "bClean";
            this.bClean.Size = new System.Drawing.Size(48, 48);
            this.bClean.TabIndex = 135;
            this.bClean.ToolTipText = null;
            this.bClean.unselected = false;
            this.bClean.Click += new System.EventHandler(this.bClean_Click);
            // 
            // lClean
            // 
            this.lClean.AutoSize = true;
            this.lClean.BackColor = System.Drawing.Color.Transparent;
            this.lClean.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lClean.ForeColor = System.Drawing.Color.White;
            this.lClean.Location = new System.Drawing.Point(456, 344);
            this.lClean.Name = "lClean";
            this.lClean.Size = new System.Drawing.Size(23, 12);
            this.lClean.TabIndex = 138;
            this.lClean.Text = "נקה";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label7.ForeColor = System.Drawing.Color.Magenta;
            this.label7.Location = new System.Drawing.Point(169, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(274, 19);
            this.label7.TabIndex = 137;
            this.label7.Text = "בחר 17 מספרים לבדיקה:";
            // 
            // tSelections
            // 
            this.tSelections.AllowInteraction = true;
            this.tSelections.AllowSpCheck = false;
            this.tSelections.BackColor = System.Drawing.Color.Transparent;
            this.tSelections.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tSelections.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tSelections.Columns = 10;
            this.tSelections.ContourColor = System.Drawing.Color.Black;
            this.tSelections.Corner = 4;
            this.tSelections.Count = 70;
            this.tSelections.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tSelections.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.tSelections.ForeColor = System.Drawing.Color.Magenta;
            this.tSelections.GridBackolor = System.Drawing.Color.White;
            this.tSelections.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(224)))), ((int)(((byte)(216)))));
            this.tSelections.HatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent50;
            this.tSelections.Location = new System.Drawing.Point(21, 38);
            this.tSelections.Margin = new System.Windows.Forms.Padding(5);
            this.tSelections.Name = "tSelections";
            this.tSelections.Padding = new System.Windows.Forms.Padding(4, 5, 4, 15);
            this.tSelections.Rows = 7;
            this.tSelections.ShowText = true;
            this.tSelections.Size = new System.Drawing.Size(418, 230);
            this.tSelections.Skip = 0;
            this.tSelections.Spacer = 1;
            this.tSelections.StartCount = 1;
            this.tSelections.Str = "";
            this.tSelections.TabIndex = 162;
            this.tSelections.ToggleMode = false;
            this.tSelections.SelectionChanged += new System.EventHandler(this.tSelections_SelectionChanged);
            // 
            // lClose
            // 
            this.lClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lClose.AutoSize = true;
            this.lClose.BackColor = System.Drawing.Color.Transparent;
            this.lClose.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lClose.ForeColor = System.Drawing.Color.White;
            this.lClose.Location = new System.Drawing.Point(463, 40);
            this.lClose.Name = "lClose";
            this.lClose.Size = new System.Drawing.Size(30, 12);
            this.lClose.TabIndex = 324;
            this.lClose.Text = "יציאה";
            this.lClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bClose
            // 
            this.bClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bClose.BackColor = System.Drawing.Color.Transparent;
            this.bClose.BorderColor = System.Drawing.Color.White;
            this.bClose.BorderVisibleOnChecked = false;
            this.bClose.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.bClose.BorderVisibleOnCheckedWidth = 4;
            this.bClose.ButtonDrawHoverBackGround = true;
            this.bClose.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bClose.Checked = false;
            this.bClose.HighlightOnHoover = false;
            this.bClose.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bClose.ImageNormal")));
            this.bClose.Location = new System.Drawing.Point(462, 12);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(33, 32);
            this.bClose.TabIndex = 325;
            this.bClose.ToolTipText = "יציאה";
            this.bClose.unselected = false;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // t6
            // 
            this.t6.AcceptsReturn = true;
            this.t6.BackColor = System.Drawing.SystemColors.Window;
            this.t6.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.t6.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.t6.ForeColor = System.Drawing.Color.Black;
            this.t6.Location = new System.Drawing.Point(23, 384);
            this.t6.MaxLength = 0;
            this.t6.Name = "t6";
            this.t6.ReadOnly = true;
            this.t6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.t6.Size = new System.Drawing.Size(70, 25);
            this.t6.TabIndex = 334;
            this.t6.TabStop = false;
            this.t6.Text = "12";
            this.t6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // l5
            // 
            this.l5.BackColor = System.Drawing.Color.Transparent;
            this.l5.Cursor = System.Windows.Forms.Cursors.Default;
            this.l5.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.l5.ForeColor = System.Drawing.Color.LightCyan;
            this.l5.Location = new System.Drawing.Point(96, 388);
            this.l5.Name = "l5";
            this.l5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.l5.Size = new System.Drawing.Size(107, 17);
            this.l5.TabIndex = 335;
            this.l5.Text = "פרס שישי (0) ";
            this.l5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // t5
            // 
            this.t5.AcceptsReturn = true;
            this.t5.BackColor = System.Drawing.SystemColors.Window;
            this.t5.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.t5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.t5.ForeColor = System.Drawing.Color.Black;
            this.t5.Location = new System.Drawing.Point(23, 347);
            this.t5.MaxLength = 0;
            this.t5.Name = "t5";
            this.t5.ReadOnly = true;
            this.t5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.t5.Size = new System.Drawing.Size(70, 25);
            this.t5.TabIndex = 332;
            this.t5.TabStop = false;
            this.t5.Text = "12";
            this.t5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // l4
            // 
            this.l4.BackColor = System.Drawing.Color.Transparent;
            this.l4.Cursor = System.Windows.Forms.Cursors.Default;
            this.l4.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.l4.ForeColor = System.Drawing.Color.LightCyan;
            this.l4.Location = new System.Drawing.Point(95, 351);
            this.l4.Name = "l4";
            this.l4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.l4.Size = new System.Drawing.Size(107, 17);
            this.l4.TabIndex = 333;
            this.l4.Text = "פרס חמישי (3)";
            this.l4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // t4
            // 
            this.t4.AcceptsReturn = true;
            this.t4.BackColor = System.Drawing.SystemColors.Window;
            this.t4.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.t4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.t4.ForeColor = System.Drawing.Color.Black;
            this.t4.Location = new System.Drawing.Point(23, 310);
            this.t4.MaxLength = 0;
            this.t4.Name = "t4";
            this.t4.ReadOnly = true;
            this.t4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.t4.Size = new System.Drawing.Size(70, 25);
            this.t4.TabIndex = 330;
            this.t4.TabStop = false;
            this.t4.Text = "12";
            this.t4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // l3
            // 
            this.l3.BackColor = System.Drawing.Color.Transparent;
            this.l3.Cursor = System.Windows.Forms.Cursors.Default;
            this.l3.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.l3.ForeColor = System.Drawing.Color.LightCyan;
            this.l3.Location = new System.Drawing.Point(95, 314);
            this.l3.Name = "l3";
            this.l3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.l3.Size = new System.Drawing.Size(107, 17);
            this.l3.TabIndex = 331;
            this.l3.Text = "פרס רביעי (4) ";
            this.l3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // t3
            // 
            this.t3.AcceptsReturn = true;
            this.t3.BackColor = System.Drawing.SystemColors.Window;
            this.t3.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.t3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.t3.ForeColor = System.Drawing.Color.Black;
            this.t3.Location = new System.Drawing.Point(242, 384);
            this.t3.MaxLength = 0;
            this.t3.Name = "t3";
            this.t3.ReadOnly = true;
            this.t3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.t3.Size = new System.Drawing.Size(70, 25);
            this.t3.TabIndex = 328;
            this.t3.TabStop = false;
            this.t3.Text = "12";
            this.t3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // l2
            // 
            this.l2.BackColor = System.Drawing.Color.Transparent;
            this.l2.Cursor = System.Windows.Forms.Cursors.Default;
            this.l2.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.l2.ForeColor = System.Drawing.Color.LightCyan;
            this.l2.Location = new System.Drawing.Point(315, 388);
            this.l2.Name = "l2";
            this.l2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.l2.Size = new System.Drawing.Size(107, 17);
            this.l2.TabIndex = 329;
            this.l2.Text = "פרס שלישי (5) ";
            this.l2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // l1
            // 
            this.l1.BackColor = System.Drawing.Color.Transparent;
            this.l1.Cursor = System.Windows.Forms.Cursors.Default;
            this.l1.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.l1.ForeColor = System.Drawing.Color.LightCyan;
            this.l1.Location = new System.Drawing.Point(315, 351);
            this.l1.Name = "l1";
            this.l1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.l1.Size = new System.Drawing.Size(107, 17);
            this.l1.TabIndex = 327;
            this.l1.Text = "פרס שני (6)  ";
            this.l1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // l0
            // 
            this.l0.BackColor = System.Drawing.Color.Transparent;
            this.l0.Cursor = System.Windows.Forms.Cursors.Default;
            this.l0.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.l0.ForeColor = System.Drawing.Color.LightCyan;
            this.l0.Location = new System.Drawing.Point(315, 314);
            this.l0.Name = "l0";
            this.l0.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.l0.Size = new System.Drawing.Size(107, 17);
            this.l0.TabIndex = 326;
            this.l0.Text = "פרס ראשון (7)";
            this.l0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // t2
            // 
            this.t2.AcceptsReturn = true;
            this.t2.BackColor = System.Drawing.SystemColors.Window;
            this.t2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.t2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.t2.ForeColor = System.Drawing.Color.Black;
            this.t2.Location = new System.Drawing.Point(242, 348);
            this.t2.MaxLength = 0;
            this.t2.Name = "t2";
            this.t2.ReadOnly = true;
            this.t2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.t2.Size = new System.Drawing.Size(70, 25);
            this.t2.TabIndex = 337;
            this.t2.TabStop = false;
            this.t2.Text = "12";
            this.t2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // t1
            // 
            this.t1.AcceptsReturn = true;
            this.t1.BackColor = System.Drawing.SystemColors.Window;
            this.t1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.t1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.t1.ForeColor = System.Drawing.Color.Black;
            this.t1.Location = new System.Drawing.Point(242, 311);
            this.t1.MaxLength = 0;
            this.t1.Name = "t1";
            this.t1.ReadOnly = true;
            this.t1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.t1.Size = new System.Drawing.Size(70, 25);
            this.t1.TabIndex = 336;
            this.t1.TabStop = false;
            this.t1.Text = "12";
            this.t1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lNum
            // 
            this.lNum.BackColor = System.Drawing.Color.Transparent;
            this.lNum.Cursor = System.Windows.Forms.Cursors.Default;
            this.lNum.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lNum.ForeColor = System.Drawing.Color.LightCyan;
            this.lNum.Location = new System.Drawing.Point(23, 14);
            this.lNum.Name = "lNum";
            this.lNum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lNum.Size = new System.Drawing.Size(191, 19);
            this.lNum.TabIndex = 338;
            this.lNum.Text = "נבחרו:";
            this.lNum.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // frmKenoChecker
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::RalnoTia.Properties.Resources.Keno;
            this.BorderSize = 5;
            this.ClientSize = new System.Drawing.Size(507, 454);
            this.Controls.Add(this.lWarn);
            this.Controls.Add(this.lNum);
            this.Controls.Add(this.t2);
            this.Controls.Add(this.t1);
            this.Controls.Add(this.t6);
            this.Controls.Add(this.l5);
            this.Controls.Add(this.t5);
            this.Controls.Add(this.l4);
            this.Controls.Add(this.t4);
            this.Controls.Add(this.l3);
            this.Controls.Add(this.t3);
            this.Controls.Add(this.l2);
            this.Controls.Add(this.l1);
            this.Controls.Add(this.l0);
            this.Controls.Add(this.lClose);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.tSelections);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.atImageButton1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.bClean);
            this.Controls.Add(this.lClean);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lCount);
            this.Name = "frmKenoChecker";
            this.Text = "frmKenoChecker";
            this.Load += new System.EventHandler(this.frmKenoChecker_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label10;
        private RalnoTia.Controls.atImageButton atImageButton1;
        public System.Windows.Forms.Label lCount;
        private System.Windows.Forms.Label lWarn;
        private System.Windows.Forms.PictureBox pictureBox1;
        private RalnoTia.Controls.atImageButton bClean;
        private System.Windows.Forms.Label lClean;
        private System.Windows.Forms.Label label7;
        protected internal RalnoTia.Controls.winnerTable tSelections;
        private System.Windows.Forms.Label lClose;
        private RalnoTia.Controls.atImageButton bClose;
        public System.Windows.Forms.TextBox t6;
        public System.Windows.Forms.Label l5;
        public System.Windows.Forms.TextBox t5;
        public System.Windows.Forms.Label l4;
        public System.Windows.Forms.TextBox t4;
        public System.Windows.Forms.Label l3;
        public System.Windows.Forms.TextBox t3;
        public System.Windows.Forms.Label l2;
        public System.Windows.Forms.Label l1;
        public System.Windows.Forms.Label l0;
        public System.Windows.Forms.TextBox t2;
        public System.Windows.Forms.TextBox t1;
        public System.Windows.Forms.Label lNum;
    }
}
