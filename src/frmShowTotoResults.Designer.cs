namespace RalnoTia
{
    partial class frmShowTotoResults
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShowTotoResults));
            this.pBack = new RalnoTia.Controls.ShadowPanel();
            this.label13 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lForm = new System.Windows.Forms.Label();
            this.tCheck = new RalnoTia.Controls.totoLine();
            this.bCheck = new RalnoTia.Controls.atImageButton();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.ll0 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lFormColumns = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lFormTours = new System.Windows.Forms.Label();
            this.lRegular = new System.Windows.Forms.Label();
            this.lSpecial = new System.Windows.Forms.Label();
            this.pRegular = new System.Windows.Forms.PictureBox();
            this.pSpecial = new System.Windows.Forms.PictureBox();
            this.lPrice = new System.Windows.Forms.Label();
            this.c0 = new System.Windows.Forms.Label();
            this.lPrevious = new System.Windows.Forms.Label();
            this.lNext = new System.Windows.Forms.Label();
            this.c1 = new System.Windows.Forms.Label();
            this.c2 = new System.Windows.Forms.Label();
            this.c3 = new System.Windows.Forms.Label();
            this.c4 = new System.Windows.Forms.Label();
            this.c5 = new System.Windows.Forms.Label();
            this.c6 = new System.Windows.Forms.Label();
            this.c7 = new System.Windows.Forms.Label();
            this.c8 = new System.Windows.Forms.Label();
            this.c9 = new System.Windows.Forms.Label();
            this.c10 = new System.Windows.Forms.Label();
            this.lColumns = new System.Windows.Forms.Label();
            this.lTours = new System.Windows.Forms.Label();
            this.lStandingD = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tb = new System.Windows.Forms.TrackBar();
            this.label1 = new System.Windows.Forms.Label();
            this.lShita = new System.Windows.Forms.Label();
            this.t0 = new RalnoTia.Controls.totoLine();
            this.lSingles = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lForms = new System.Windows.Forms.Label();
            this.lTriples = new System.Windows.Forms.Label();
            this.l0 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.bDown = new RalnoTia.Controls.atImageButton();
            this.lDoubles = new System.Windows.Forms.Label();
            this.bUp = new RalnoTia.Controls.atImageButton();
            this.label5 = new System.Windows.Forms.Label();
            this.l1 = new System.Windows.Forms.Label();
            this.l2 = new System.Windows.Forms.Label();
            this.l3 = new System.Windows.Forms.Label();
            this.l4 = new System.Windows.Forms.Label();
            this.l5 = new System.Windows.Forms.Label();
            this.l6 = new System.Windows.Forms.Label();
            this.l7 = new System.Windows.Forms.Label();
            this.l8 = new System.Windows.Forms.Label();
            this.l9 = new System.Windows.Forms.Label();
            this.l10 = new System.Windows.Forms.Label();
            this.t1 = new RalnoTia.Controls.totoLine();
            this.t2 = new RalnoTia.Controls.totoLine();
            this.t3 = new RalnoTia.Controls.totoLine();
            this.t4 = new RalnoTia.Controls.totoLine();
            this.t5 = new RalnoTia.Controls.totoLine();
            this.t6 = new RalnoTia.Controls.totoLine();
            this.t7 = new RalnoTia.Controls.totoLine();
            this.t8 = new RalnoTia.Controls.totoLine();
            this.t9 = new RalnoTia.Controls.totoLine();
            this.t10 = new RalnoTia.Controls.totoLine();
            this.lClose = new System.Windows.Forms.Label();
            this.bClose = new RalnoTia.Controls.atImageButton();
            this.lStandingT = new System.Windows.Forms.Label();
            this.lResTotals = new System.Windows.Forms.Label();
            this.bSend = new RalnoTia.Controls.atImageButton();
            this.lSend = new System.Windows.Forms.Label();
            this.pBack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pRegular)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pSpecial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb)).BeginInit();
            this.SuspendLayout();
            // 
            // pBack
            // 
            this.pBack.BackColor = System.Drawing.SystemColors.Control;
            this.pBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pBack.BackgroundImage")));
            this.pBack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pBack.BorderColor = System.Drawing.Color.Black;
            this.pBack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pBack.BorderWidth = 1;
            this.pBack.Controls.Add(this.bSend);
            this.pBack.Controls.Add(this.lSend);
            this.pBack.Controls.Add(this.label13);
            this.pBack.Controls.Add(this.label7);
            this.pBack.Controls.Add(this.label3);
            this.pBack.Controls.Add(this.label15);
            this.pBack.Controls.Add(this.lForm);
            this.pBack.Controls.Add(this.tCheck);
            this.pBack.Controls.Add(this.bCheck);
            this.pBack.Controls.Add(this.label11);
            this.pBack.Controls.Add(this.label10);
            this.pBack.Controls.Add(this.ll0);
            this.pBack.Controls.Add(this.label6);
            this.pBack.Controls.Add(this.lFormColumns);
            this.pBack.Controls.Add(this.label9);
            this.pBack.Controls.Add(this.lFormTours);
            this.pBack.Controls.Add(this.lRegular);
            this.pBack.Controls.Add(this.lSpecial);
            this.pBack.Controls.Add(this.pRegular);
            this.pBack.Controls.Add(this.pSpecial);
            this.pBack.Controls.Add(this.lPrice);
            this.pBack.Controls.Add(this.c0);
            this.pBack.Controls.Add(this.lPrevious);
            this.pBack.Controls.Add(this.lNext);
            this.pBack.Controls.Add(this.c1);
            this.pBack.Controls.Add(this.c2);
            this.pBack.Controls.Add(this.c3);
            this.pBack.Controls.Add(this.c4);
            this.pBack.Controls.Add(this.c5);
            this.pBack.Controls.Add(this.c6);
            this.pBack.Controls.Add(this.c7);
            this.pBack.Controls.Add(this.c8);
            this.pBack.Controls.Add(this.c9);
            this.pBack.Controls.Add(this.c10);
            this.pBack.Controls.Add(this.lColumns);
            this.pBack.Controls.Add(this.lTours);
            this.pBack.Controls.Add(this.lStandingD);
            this.pBack.Controls.Add(this.label4);
            this.pBack.Controls.Add(this.tb);
            this.pBack.Controls.Add(this.label1);
            this.pBack.Controls.Add(this.lShita);
            this.pBack.Controls.Add(this.t0);
            this.pBack.Controls.Add(this.lSingles);
            this.pBack.Controls.Add(this.label2);
            this.pBack.Controls.Add(this.lForms);
            this.pBack.Controls.Add(this.lTriples);
            this.pBack.Controls.Add(this.l0);
            this.pBack.Controls.Add(this.label12);
            this.pBack.Controls.Add(this.bDown);
            this.pBack.Controls.Add(this.lDoubles);
            this.pBack.Controls.Add(this.bUp);
            this.pBack.Controls.Add(this.label5);
            this.pBack.Controls.Add(this.l1);
            this.pBack.Controls.Add(this.l2);
            this.pBack.Controls.Add(this.l3);
            this.pBack.Controls.Add(this.l4);
            this.pBack.Controls.Add(this.l5);
            this.pBack.Controls.Add(this.l6);
            this.pBack.Controls.Add(this.l7);
            this.pBack.Controls.Add(this.l8);
            this.pBack.Controls.Add(this.l9);
            this.pBack.Controls.Add(this.l10);
            this.pBack.Controls.Add(this.t1);
            this.pBack.Controls.Add(this.t2);
            this.pBack.Controls.Add(this.t3);
            this.pBack.Controls.Add(this.t4);
            this.pBack.Controls.Add(this.t5);
            this.pBack.Controls.Add(this.t6);
            this.pBack.Controls.Add(this.t7);
            this.pBack.Controls.Add(this.t8);
            this.pBack.Controls.Add(this.t9);
            this.pBack.Controls.Add(this.t10);
            this.pBack.Controls.Add(this.lClose);
            this.pBack.Controls.Add(this.bClose);
            this.pBack.Controls.Add(this.lStandingT);
            this.pBack.Controls.Add(this.lResTotals);
            this.pBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBack.ForeColor = System.Drawing.Color.White;
            this.pBack.Location = new System.Drawing.Point(0, 0);
            this.pBack.Name = "pBack";
            this.pBack.PanelColor = System.Drawing.Color.Empty;
            this.pBack.ShadowMargin = new System.Windows.Forms.Padding(0);
            this.pBack.Size = new System.Drawing.Size(1024, 596);
            this.pBack.TabIndex = 111;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label13.ForeColor = System.Drawing.Color.GreenYellow;
            this.label13.Location = new System.Drawing.Point(218, 536);
            this.label13.Name = "label13";
            this.label13.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label13.Size = new System.Drawing.Size(127, 15);
            this.label13.TabIndex = 343;
            this.label13.Text = "סכ\"ה מחיר הטפסים";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label7.ForeColor = System.Drawing.Color.GreenYellow;
            this.label7.Location = new System.Drawing.Point(218, 512);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label7.Size = new System.Drawing.Size(112, 15);
            this.label7.TabIndex = 328;
            this.label7.Text = "מספר טורים כולל";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label3.ForeColor = System.Drawing.Color.GreenYellow;
            this.label3.Location = new System.Drawing.Point(218, 488);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label3.Size = new System.Drawing.Size(122, 15);
            this.label3.TabIndex = 326;
            this.label3.Text = "מספר עמודות כולל";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label15.ForeColor = System.Drawing.Color.GreenYellow;
            this.label15.Location = new System.Drawing.Point(218, 464);
            this.label15.Name = "label15";
            this.label15.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label15.Size = new System.Drawing.Size(118, 15);
            this.label15.TabIndex = 315;
            this.label15.Text = "מספר טפסים כולל";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lForm
            // 
            this.lForm.BackColor = System.Drawing.Color.Transparent;
            this.lForm.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lForm.ForeColor = System.Drawing.Color.White;
            this.lForm.Location = new System.Drawing.Point(44, 0);
            this.lForm.Name = "lForm";
            this.lForm.Size = new System.Drawing.Size(772, 20);
            this.lForm.TabIndex = 357;
            this.lForm.Text = "--";
            this.lForm.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tCheck
            // 
            this.tCheck.BackColor = System.Drawing.Color.SeaShell;
            this.tCheck.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tCheck.Enabled = false;
            this.tCheck.ForeColor = System.Drawing.Color.Black;
            this.tCheck.Highlighted = 1;
            this.tCheck.Lines = new int[16];
            this.tCheck.Location = new System.Drawing.Point(839, 48);
            this.tCheck.Margin = new System.Windows.Forms.Padding(0);
            this.tCheck.MaximumSize = new System.Drawing.Size(103, 400);
            this.tCheck.modeBatim = false;
            this.tCheck.modeFilterBatim = 0;
            this.tCheck.modeResult = false;
            this.tCheck.Name = "tCheck";
            this.tCheck.NoHeaders = false;
            this.tCheck.NoTopHeaders = true;
            this.tCheck.NumOfLines = 16;
            this.tCheck.Size = new System.Drawing.Size(97, 383);
            this.tCheck.StandColor = System.Drawing.Color.Cyan;
            this.tCheck.TabIndex = 356;
            this.tCheck.Visible = false;
            // 
            // bCheck
            // 
            this.bCheck.BackColor = System.Drawing.Color.Transparent;
            this.bCheck.BorderColor = System.Drawing.Color.White;
            this.bCheck.ButtonDrawHoverBackGround = false;
            this.bCheck.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bCheck.Checked = false;
            this.bCheck.HighlightOnHoover = false;
            this.bCheck.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bCheck.ImageNormal")));
            this.bCheck.Location = new System.Drawing.Point(958, 271);
            this.bCheck.Name = "bCheck";
            this.bCheck.Size = new System.Drawing.Size(48, 48);
            this.bCheck.TabIndex = 153;
            this.bCheck.ToolTipText = null;
            this.bCheck.unselected = false;
            this.bCheck.Click += new System.EventHandler(this.bCheck_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(964, 324);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(36, 12);
            this.label11.TabIndex = 154;
            this.label11.Text = "בדיקה";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label10.ForeColor = System.Drawing.Color.GreenYellow;
            this.label10.Location = new System.Drawing.Point(913, 559);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label10.Size = new System.Drawing.Size(105, 15);
            this.label10.TabIndex = 354;
            this.label10.Text = "עומדים משולשים";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ll0
            // 
            this.ll0.AutoSize = true;
            this.ll0.BackColor = System.Drawing.Color.Transparent;
            this.ll0.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ll0.ForeColor = System.Drawing.Color.GreenYellow;
            this.ll0.Location = new System.Drawing.Point(599, 490);
            this.ll0.Name = "ll0";
            this.ll0.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ll0.Size = new System.Drawing.Size(77, 15);
            this.ll0.TabIndex = 353;
            this.ll0.Text = "טופס מספר";
            this.ll0.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label6.ForeColor = System.Drawing.Color.GreenYellow;
            this.label6.Location = new System.Drawing.Point(599, 538);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label6.Size = new System.Drawing.Size(124, 15);
            this.label6.TabIndex = 351;
            this.label6.Text = "מספר טורים בטופס";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lFormColumns
            // 
            this.lFormColumns.BackColor = System.Drawing.Color.Transparent;
            this.lFormColumns.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lFormColumns.ForeColor = System.Drawing.Color.White;
            this.lFormColumns.Location = new System.Drawing.Point(356, 535);
            this.lFormColumns.Name = "lFormColumns";
            this.lFormColumns.Size = new System.Drawing.Size(239, 20);
            this.lFormColumns.TabIndex = 352;
            this.lFormColumns.Text = "--";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label9.ForeColor = System.Drawing.Color.GreenYellow;
            this.label9.Location = new System.Drawing.Point(599, 514);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label9.Size = new System.Drawing.Size(134, 15);
            this.label9.TabIndex = 349;
            this.label9.Text = "מספר עמודות בטופס";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lFormTours
            // 
            this.lFormTours.BackColor = System.Drawing.Color.Transparent;
            this.lFormTours.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lFormTours.ForeColor = System.Drawing.Color.White;
            this.lFormTours.Location = new System.Drawing.Point(356, 511);
            this.lFormTours.Name = "lFormTours";
            this.lFormTours.Size = new System.Drawing.Size(239, 20);
            this.lFormTours.TabIndex = 350;
            this.lFormTours.Text = "--";
            // 
            // lRegular
            // 
            this.lRegular.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lRegular.AutoSize = true;
            this.lRegular.BackColor = System.Drawing.Color.Transparent;
            this.lRegular.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lRegular.ForeColor = System.Drawing.Color.White;
            this.lRegular.Location = new System.Drawing.Point(955, 419);
            this.lRegular.Name = "lRegular";
            this.lRegular.Size = new System.Drawing.Size(54, 12);
            this.lRegular.TabIndex = 348;
            this.lRegular.Text = "טופס רגיל";
            // 
            // lSpecial
            // 
            this.lSpecial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lSpecial.AutoSize = true;
            this.lSpecial.BackColor = System.Drawing.Color.Transparent;
            this.lSpecial.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lSpecial.ForeColor = System.Drawing.Color.White;
            this.lSpecial.Location = new System.Drawing.Point(952, 420);
            this.lSpecial.Name = "lSpecial";
            this.lSpecial.Size = new System.Drawing.Size(60, 12);
            this.lSpecial.TabIndex = 347;
            this.lSpecial.Text = "טופס מיוחד";
            this.lSpecial.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pRegular
            // 
            this.pRegular.BackColor = System.Drawing.Color.Transparent;
            this.pRegular.Image = ((System.Drawing.Image)(resources.GetObject("pRegular.Image")));
            this.pRegular.Location = new System.Drawing.Point(947, 347);
            this.pRegular.Name = "pRegular";
            this.pRegular.Size = new System.Drawing.Size(70, 70);
            this.pRegular.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pRegular.TabIndex = 346;
            this.pRegular.TabStop = false;
            // 
            // pSpecial
            // 
            this.pSpecial.BackColor = System.Drawing.Color.Transparent;
            this.pSpecial.Image = ((System.Drawing.Image)(resources.GetObject("pSpecial.Image")));
            this.pSpecial.Location = new System.Drawing.Point(945, 347);
            this.pSpecial.Name = "pSpecial";
            this.pSpecial.Size = new System.Drawing.Size(70, 70);
            this.pSpecial.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pSpecial.TabIndex = 345;
            this.pSpecial.TabStop = false;
            // 
            // lPrice
            // 
            this.lPrice.BackColor = System.Drawing.Color.Transparent;
            this.lPrice.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lPrice.ForeColor = System.Drawing.Color.White;
            this.lPrice.Location = new System.Drawing.Point(97, 533);
            this.lPrice.Name = "lPrice";
            this.lPrice.Size = new System.Drawing.Size(115, 20);
            this.lPrice.TabIndex = 344;
            this.lPrice.Text = "--";
            // 
            // c0
            // 
            this.c0.BackColor = System.Drawing.Color.Transparent;
            this.c0.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.c0.ForeColor = System.Drawing.Color.ForestGreen;
            this.c0.Location = new System.Drawing.Point(823, 435);
            this.c0.Name = "c0";
            this.c0.Size = new System.Drawing.Size(130, 20);
            this.c0.TabIndex = 342;
            this.c0.Text = "מספר טורים בעמודה:";
            this.c0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lPrevious
            // 
            this.lPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lPrevious.AutoSize = true;
            this.lPrevious.BackColor = System.Drawing.Color.Transparent;
            this.lPrevious.Font = new System.Drawing.Font("Segoe UI Semibold", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lPrevious.ForeColor = System.Drawing.Color.GreenYellow;
            this.lPrevious.Location = new System.Drawing.Point(40, 539);
            this.lPrevious.Name = "lPrevious";
            this.lPrevious.Size = new System.Drawing.Size(56, 14);
            this.lPrevious.TabIndex = 341;
            this.lPrevious.Text = "טופס קודם";
            // 
            // lNext
            // 
            this.lNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lNext.AutoSize = true;
            this.lNext.BackColor = System.Drawing.Color.Transparent;
            this.lNext.Font = new System.Drawing.Font("Segoe UI Semibold", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lNext.ForeColor = System.Drawing.Color.GreenYellow;
            this.lNext.Location = new System.Drawing.Point(749, 539);
            this.lNext.Name = "lNext";
            this.lNext.Size = new System.Drawing.Size(52, 14);
            this.lNext.TabIndex = 340;
            this.lNext.Text = "טופס הבא";
            // 
            // c1
            // 
            this.c1.BackColor = System.Drawing.Color.Transparent;
            this.c1.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.c1.ForeColor = System.Drawing.Color.ForestGreen;
            this.c1.Location = new System.Drawing.Point(719, 435);
            this.c1.Name = "c1";
            this.c1.Size = new System.Drawing.Size(72, 20);
            this.c1.TabIndex = 339;
            this.c1.Text = "--";
            this.c1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // c2
            // 
            this.c2.BackColor = System.Drawing.Color.Transparent;
            this.c2.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.c2.ForeColor = System.Drawing.Color.ForestGreen;
            this.c2.Location = new System.Drawing.Point(644, 435);
            this.c2.Name = "c2";
            this.c2.Size = new System.Drawing.Size(72, 20);
            this.c2.TabIndex = 338;
            this.c2.Text = "--";
            this.c2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // c3
            // 
            this.c3.BackColor = System.Drawing.Color.Transparent;
            this.c3.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.c3.ForeColor = System.Drawing.Color.ForestGreen;
            this.c3.Location = new System.Drawing.Point(569, 435);
            this.c3.Name = "c3";
            this.c3.Size = new System.Drawing.Size(72, 20);
            this.c3.TabIndex = 337;
            this.c3.Text = "--";
            this.c3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // c4
            // 
            this.c4.BackColor = System.Drawing.Color.Transparent;
            this.c4.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.c4.ForeColor = System.Drawing.Color.ForestGreen;
            this.c4.Location = new System.Drawing.Point(494, 435);
            this.c4.Name = "c4";
            this.c4.Size = new System.Drawing.Size(72, 20);
            this.c4.TabIndex = 336;
            this.c4.Text = "--";
            this.c4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // c5
            // 
            this.c5.BackColor = System.Drawing.Color.Transparent;
            this.c5.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.c5.ForeColor = System.Drawing.Color.ForestGreen;
            this.c5.Location = new System.Drawing.Point(419, 435);
            this.c5.Name = "c5";
            this.c5.Size = new System.Drawing.Size(72, 20);
            this.c5.TabIndex = 335;
            this.c5.Text = "--";
            this.c5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // c6
            // 
            this.c6.BackColor = System.Drawing.Color.Transparent;
            this.c6.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.c6.ForeColor = System.Drawing.Color.ForestGreen;
            this.c6.Location = new System.Drawing.Point(344, 435);
            this.c6.Name = "c6";
            this.c6.Size = new System.Drawing.Size(72, 20);
            this.c6.TabIndex = 334;
            this.c6.Text = "--";
            this.c6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // c7
            // 
            this.c7.BackColor = System.Drawing.Color.Transparent;
            this.c7.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.c7.ForeColor = System.Drawing.Color.ForestGreen;
            this.c7.Location = new System.Drawing.Point(269, 435);
            this.c7.Name = "c7";
            this.c7.Size = new System.Drawing.Size(72, 20);
            this.c7.TabIndex = 333;
            this.c7.Text = "--";
            this.c7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // c8
            // 
            this.c8.BackColor = System.Drawing.Color.Transparent;
            this.c8.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.c8.ForeColor = System.Drawing.Color.ForestGreen;
            this.c8.Location = new System.Drawing.Point(194, 435);
            this.c8.Name = "c8";
            this.c8.Size = new System.Drawing.Size(72, 20);
            this.c8.TabIndex = 332;
            this.c8.Text = "--";
            this.c8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // c9
            // 
            this.c9.BackColor = System.Drawing.Color.Transparent;
            this.c9.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.c9.ForeColor = System.Drawing.Color.ForestGreen;
            this.c9.Location = new System.Drawing.Point(119, 435);
            this.c9.Name = "c9";
            this.c9.Size = new System.Drawing.Size(72, 20);
            this.c9.TabIndex = 331;
            this.c9.Text = "--";
            this.c9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // c10
            // 
            this.c10.BackColor = System.Drawing.Color.Transparent;
            this.c10.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.c10.ForeColor = System.Drawing.Color.ForestGreen;
            this.c10.Location = new System.Drawing.Point(44, 435);
            this.c10.Name = "c10";
            this.c10.Size = new System.Drawing.Size(72, 20);
            this.c10.TabIndex = 330;
            this.c10.Text = "--";
            this.c10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lColumns
            // 
            this.lColumns.BackColor = System.Drawing.Color.Transparent;
            this.lColumns.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lColumns.ForeColor = System.Drawing.Color.White;
            this.lColumns.Location = new System.Drawing.Point(97, 510);
            this.lColumns.Name = "lColumns";
            this.lColumns.Size = new System.Drawing.Size(115, 20);
            this.lColumns.TabIndex = 329;
            this.lColumns.Text = "--";
            // 
            // lTours
            // 
            this.lTours.BackColor = System.Drawing.Color.Transparent;
            this.lTours.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lTours.ForeColor = System.Drawing.Color.White;
            this.lTours.Location = new System.Drawing.Point(97, 486);
            this.lTours.Name = "lTours";
            this.lTours.Size = new System.Drawing.Size(115, 20);
            this.lTours.TabIndex = 327;
            this.lTours.Text = "--";
            // 
            // lStandingD
            // 
            this.lStandingD.BackColor = System.Drawing.Color.Transparent;
            this.lStandingD.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lStandingD.ForeColor = System.Drawing.Color.White;
            this.lStandingD.Location = new System.Drawing.Point(823, 536);
            this.lStandingD.Name = "lStandingD";
            this.lStandingD.Size = new System.Drawing.Size(74, 19);
            this.lStandingD.TabIndex = 324;
            this.lStandingD.Text = "--";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label4.ForeColor = System.Drawing.Color.GreenYellow;
            this.label4.Location = new System.Drawing.Point(913, 538);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label4.Size = new System.Drawing.Size(93, 15);
            this.label4.TabIndex = 323;
            this.label4.Text = "עומדים כפולים";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb
            // 
            this.tb.AutoSize = false;
            this.tb.BackColor = System.Drawing.Color.Black;
            this.tb.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tb.LargeChange = 100;
            this.tb.Location = new System.Drawing.Point(0, 575);
            this.tb.Maximum = 100;
            this.tb.Name = "tb";
            this.tb.Size = new System.Drawing.Size(1022, 19);
            this.tb.SmallChange = 10;
            this.tb.TabIndex = 322;
            this.tb.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tb.Scroll += new System.EventHandler(this.tb_Scroll);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label1.ForeColor = System.Drawing.Color.GreenYellow;
            this.label1.Location = new System.Drawing.Point(877, 3);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(75, 15);
            this.label1.TabIndex = 321;
            this.label1.Text = "שיטה:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lShita
            // 
            this.lShita.BackColor = System.Drawing.Color.Transparent;
            this.lShita.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lShita.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lShita.ForeColor = System.Drawing.Color.White;
            this.lShita.Location = new System.Drawing.Point(821, 19);
            this.lShita.Name = "lShita";
            this.lShita.Size = new System.Drawing.Size(130, 27);
            this.lShita.TabIndex = 320;
            this.lShita.Text = "אירוע";
            this.lShita.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // t0
            // 
            this.t0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.t0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.t0.Enabled = false;
            this.t0.ForeColor = System.Drawing.Color.Black;
            this.t0.Highlighted = 1;
            this.t0.Lines = new int[16];
            this.t0.Location = new System.Drawing.Point(839, 49);
            this.t0.Margin = new System.Windows.Forms.Padding(0);
            this.t0.MaximumSize = new System.Drawing.Size(103, 400);
            this.t0.modeBatim = false;
            this.t0.modeFilterBatim = 0;
            this.t0.modeResult = false;
            this.t0.Name = "t0";
            this.t0.NoHeaders = false;
            this.t0.NoTopHeaders = true;
            this.t0.NumOfLines = 16;
            this.t0.Size = new System.Drawing.Size(97, 383);
            this.t0.StandColor = System.Drawing.Color.Cyan;
            this.t0.TabIndex = 319;
            // 
            // lSingles
            // 
            this.lSingles.BackColor = System.Drawing.Color.Transparent;
            this.lSingles.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lSingles.ForeColor = System.Drawing.Color.White;
            this.lSingles.Location = new System.Drawing.Point(814, 465);
            this.lSingles.Name = "lSingles";
            this.lSingles.Size = new System.Drawing.Size(83, 19);
            this.lSingles.TabIndex = 318;
            this.lSingles.Text = "--";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label2.ForeColor = System.Drawing.Color.GreenYellow;
            this.label2.Location = new System.Drawing.Point(913, 467);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label2.Size = new System.Drawing.Size(75, 15);
            this.label2.TabIndex = 317;
            this.label2.Text = "בנקרים";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lForms
            // 
            this.lForms.BackColor = System.Drawing.Color.Transparent;
            this.lForms.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lForms.ForeColor = System.Drawing.Color.White;
            this.lForms.Location = new System.Drawing.Point(97, 462);
            this.lForms.Name = "lForms";
            this.lForms.Size = new System.Drawing.Size(115, 20);
            this.lForms.TabIndex = 316;
            this.lForms.Text = "--";
            // 
            // lTriples
            // 
            this.lTriples.BackColor = System.Drawing.Color.Transparent;
            this.lTriples.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lTriples.ForeColor = System.Drawing.Color.White;
            this.lTriples.Location = new System.Drawing.Point(814, 513);
            this.lTriples.Name = "lTriples";
            this.lTriples.Size = new System.Drawing.Size(83, 19);
            this.lTriples.TabIndex = 314;
            this.lTriples.Text = "--";
            // 
            // l0
            // 
            this.l0.BackColor = System.Drawing.Color.Transparent;
            this.l0.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.l0.ForeColor = System.Drawing.Color.White;
            this.l0.Location = new System.Drawing.Point(356, 482);
            this.l0.Name = "l0";
            this.l0.Size = new System.Drawing.Size(239, 24);
            this.l0.TabIndex = 309;
            this.l0.Text = "אירוע";
            this.l0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label12.ForeColor = System.Drawing.Color.GreenYellow;
            this.label12.Location = new System.Drawing.Point(913, 515);
            this.label12.Name = "label12";
            this.label12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label12.Size = new System.Drawing.Size(75, 15);
            this.label12.TabIndex = 313;
            this.label12.Text = "משולשים";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bDown
            // 
            this.bDown.BackColor = System.Drawing.Color.Transparent;
            this.bDown.BorderColor = System.Drawing.Color.White;
            this.bDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bDown.ButtonDrawHoverBackGround = false;
            this.bDown.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bDown.Checked = false;
            this.bDown.HighlightOnHoover = false;
            this.bDown.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bDown.ImageNormal")));
            this.bDown.Location = new System.Drawing.Point(44, 488);
            this.bDown.Name = "bDown";
            this.bDown.Size = new System.Drawing.Size(48, 48);
            this.bDown.TabIndex = 308;
            this.bDown.ToolTipText = null;
            this.bDown.unselected = false;
            this.bDown.Click += new System.EventHandler(this.bDown_Click);
            // 
            // lDoubles
            // 
            this.lDoubles.BackColor = System.Drawing.Color.Transparent;
            this.lDoubles.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lDoubles.ForeColor = System.Drawing.Color.White;
            this.lDoubles.Location = new System.Drawing.Point(814, 489);
            this.lDoubles.Name = "lDoubles";
            this.lDoubles.Size = new System.Drawing.Size(83, 19);
            this.lDoubles.TabIndex = 312;
            this.lDoubles.Text = "--";
            // 
            // bUp
            // 
            this.bUp.BackColor = System.Drawing.Color.Transparent;
            this.bUp.BorderColor = System.Drawing.Color.White;
            this.bUp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bUp.ButtonDrawHoverBackGround = false;
            this.bUp.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bUp.Checked = false;
            this.bUp.HighlightOnHoover = false;
            this.bUp.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bUp.ImageNormal")));
            this.bUp.Location = new System.Drawing.Point(750, 488);
            this.bUp.Name = "bUp";
            this.bUp.Size = new System.Drawing.Size(48, 48);
            this.bUp.TabIndex = 307;
            this.bUp.ToolTipText = null;
            this.bUp.unselected = false;
            this.bUp.Click += new System.EventHandler(this.bUp_Click);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label5.ForeColor = System.Drawing.Color.GreenYellow;
            this.label5.Location = new System.Drawing.Point(913, 491);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label5.Size = new System.Drawing.Size(75, 15);
            this.label5.TabIndex = 311;
            this.label5.Text = "כפולים";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // l1
            // 
            this.l1.BackColor = System.Drawing.Color.Transparent;
            this.l1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l1.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.l1.ForeColor = System.Drawing.Color.ForestGreen;
            this.l1.Location = new System.Drawing.Point(719, 22);
            this.l1.Name = "l1";
            this.l1.Size = new System.Drawing.Size(97, 20);
            this.l1.TabIndex = 306;
            this.l1.Text = "אירוע";
            this.l1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l2
            // 
            this.l2.BackColor = System.Drawing.Color.Transparent;
            this.l2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l2.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.l2.ForeColor = System.Drawing.Color.ForestGreen;
            this.l2.Location = new System.Drawing.Point(644, 22);
            this.l2.Name = "l2";
            this.l2.Size = new System.Drawing.Size(72, 20);
            this.l2.TabIndex = 305;
            this.l2.Text = "אירוע";
            this.l2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l3
            // 
            this.l3.BackColor = System.Drawing.Color.Transparent;
            this.l3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l3.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.l3.ForeColor = System.Drawing.Color.ForestGreen;
            this.l3.Location = new System.Drawing.Point(569, 22);
            this.l3.Name = "l3";
            this.l3.Size = new System.Drawing.Size(72, 20);
            this.l3.TabIndex = 304;
            this.l3.Text = "אירוע";
            this.l3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l4
            // 
            this.l4.BackColor = System.Drawing.Color.Transparent;
            this.l4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l4.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.l4.ForeColor = System.Drawing.Color.ForestGreen;
            this.l4.Location = new System.Drawing.Point(494, 22);
            this.l4.Name = "l4";
            this.l4.Size = new System.Drawing.Size(72, 20);
            this.l4.TabIndex = 303;
            this.l4.Text = "אירוע";
            this.l4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l5
            // 
            this.l5.BackColor = System.Drawing.Color.Transparent;
            this.l5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l5.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.l5.ForeColor = System.Drawing.Color.ForestGreen;
            this.l5.Location = new System.Drawing.Point(419, 22);
            this.l5.Name = "l5";
            this.l5.Size = new System.Drawing.Size(72, 20);
            this.l5.TabIndex = 302;
            this.l5.Text = "אירוע";
            this.l5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l6
            // 
            this.l6.BackColor = System.Drawing.Color.Transparent;
            this.l6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l6.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.l6.ForeColor = System.Drawing.Color.ForestGreen;
            this.l6.Location = new System.Drawing.Point(344, 22);
            this.l6.Name = "l6";
            this.l6.Size = new System.Drawing.Size(72, 20);
            this.l6.TabIndex = 301;
            this.l6.Text = "אירוע";
            this.l6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l7
            // 
            this.l7.BackColor = System.Drawing.Color.Transparent;
            this.l7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l7.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.l7.ForeColor = System.Drawing.Color.ForestGreen;
            this.l7.Location = new System.Drawing.Point(269, 22);
            this.l7.Name = "l7";
            this.l7.Size = new System.Drawing.Size(72, 20);
            this.l7.TabIndex = 300;
            this.l7.Text = "אירוע";
            this.l7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l8
            // 
            this.l8.BackColor = System.Drawing.Color.Transparent;
            this.l8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l8.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.l8.ForeColor = System.Drawing.Color.ForestGreen;
            this.l8.Location = new System.Drawing.Point(194, 22);
            this.l8.Name = "l8";
            this.l8.Size = new System.Drawing.Size(72, 20);
            this.l8.TabIndex = 299;
            this.l8.Text = "אירוע";
            this.l8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l9
            // 
            this.l9.BackColor = System.Drawing.Color.Transparent;
            this.l9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l9.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.l9.ForeColor = System.Drawing.Color.ForestGreen;
            this.l9.Location = new System.Drawing.Point(119, 22);
            this.l9.Name = "l9";
            this.l9.Size = new System.Drawing.Size(72, 20);
            this.l9.TabIndex = 298;
            this.l9.Text = "אירוע";
            this.l9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l10
            // 
            this.l10.BackColor = System.Drawing.Color.Transparent;
            this.l10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l10.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.l10.ForeColor = System.Drawing.Color.ForestGreen;
            this.l10.Location = new System.Drawing.Point(44, 22);
            this.l10.Name = "l10";
            this.l10.Size = new System.Drawing.Size(72, 20);
            this.l10.TabIndex = 297;
            this.l10.Text = "אירוע";
            this.l10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // t1
            // 
            this.t1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(248)))), ((int)(((byte)(224)))), ((int)(((byte)(216)))));
            this.t1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.t1.Enabled = false;
            this.t1.Highlighted = 1;
            this.t1.Lines = new int[16];
            this.t1.Location = new System.Drawing.Point(719, 49);
            this.t1.Margin = new System.Windows.Forms.Padding(0);
            this.t1.MaximumSize = new System.Drawing.Size(103, 400);
            this.t1.modeBatim = false;
            this.t1.modeFilterBatim = 0;
            this.t1.modeResult = false;
            this.t1.Name = "t1";
            this.t1.NoHeaders = false;
            this.t1.NoTopHeaders = true;
            this.t1.NumOfLines = 16;
            this.t1.Size = new System.Drawing.Size(97, 383);
            this.t1.StandColor = System.Drawing.Color.Cyan;
            this.t1.TabIndex = 121;
            // 
            // t2
            // 
            this.t2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(248)))), ((int)(((byte)(224)))), ((int)(((byte)(216)))));
            this.t2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.t2.Enabled = false;
            this.t2.Highlighted = 1;
            this.t2.Lines = new int[16];
            this.t2.Location = new System.Drawing.Point(644, 49);
            this.t2.Margin = new System.Windows.Forms.Padding(0);
            this.t2.MaximumSize = new System.Drawing.Size(103, 400);
            this.t2.modeBatim = false;
            this.t2.modeFilterBatim = 0;
            this.t2.modeResult = false;
            this.t2.Name = "t2";
            this.t2.NoHeaders = true;
            this.t2.NoTopHeaders = true;
            this.t2.NumOfLines = 16;
            this.t2.Size = new System.Drawing.Size(72, 383);
            this.t2.StandColor = System.Drawing.Color.Cyan;
            this.t2.TabIndex = 120;
            // 
            // t3
            // 
            this.t3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(248)))), ((int)(((byte)(224)))), ((int)(((byte)(216)))));
            this.t3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.t3.Enabled = false;
            this.t3.Highlighted = 1;
            this.t3.Lines = new int[16];
            this.t3.Location = new System.Drawing.Point(569, 49);
            this.t3.Margin = new System.Windows.Forms.Padding(0);
            this.t3.MaximumSize = new System.Drawing.Size(103, 400);
            this.t3.modeBatim = false;
            this.t3.modeFilterBatim = 0;
            this.t3.modeResult = false;
            this.t3.Name = "t3";
            this.t3.NoHeaders = true;
            this.t3.NoTopHeaders = true;
            this.t3.NumOfLines = 16;
            this.t3.Size = new System.Drawing.Size(72, 383);
            this.t3.StandColor = System.Drawing.Color.Cyan;
            this.t3.TabIndex = 119;
            // 
            // t4
            // 
            this.t4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(248)))), ((int)(((byte)(224)))), ((int)(((byte)(216)))));
            this.t4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.t4.Enabled = false;
            this.t4.Highlighted = 1;
            this.t4.Lines = new int[16];
            this.t4.Location = new System.Drawing.Point(494, 49);
            this.t4.Margin = new System.Windows.Forms.Padding(0);
            this.t4.MaximumSize = new System.Drawing.Size(103, 400);
            this.t4.modeBatim = false;
            this.t4.modeFilterBatim = 0;
            this.t4.modeResult = false;
            this.t4.Name = "t4";
            this.t4.NoHeaders = true;
            this.t4.NoTopHeaders = true;
            this.t4.NumOfLines = 16;
            this.t4.Size = new System.Drawing.Size(72, 383);
            this.t4.StandColor = System.Drawing.Color.Cyan;
            this.t4.TabIndex = 118;
            // 
            // t5
            // 
            this.t5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(248)))), ((int)(((byte)(224)))), ((int)(((byte)(216)))));
            this.t5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.t5.Enabled = false;
            this.t5.Highlighted = 1;
            this.t5.Lines = new int[16];
            this.t5.Location = new System.Drawing.Point(419, 49);
            this.t5.Margin = new System.Windows.Forms.Padding(0);
            this.t5.MaximumSize = new System.Drawing.Size(103, 400);
            this.t5.modeBatim = false;
            this.t5.modeFilterBatim = 0;
            this.t5.modeResult = false;
            this.t5.Name = "t5";
            this.t5.NoHeaders = true;
            this.t5.NoTopHeaders = true;
            this.t5.NumOfLines = 16;
            this.t5.Size = new System.Drawing.Size(72, 383);
            this.t5.StandColor = System.Drawing.Color.Cyan;
            this.t5.TabIndex = 117;
            // 
            // t6
            // 
            this.t6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(248)))), ((int)(((byte)(224)))), ((int)(((byte)(216)))));
            this.t6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.t6.Enabled = false;
            this.t6.Highlighted = 1;
            this.t6.Lines = new int[16];
            this.t6.Location = new System.Drawing.Point(344, 49);
            this.t6.Margin = new System.Windows.Forms.Padding(0);
            this.t6.MaximumSize = new System.Drawing.Size(103, 400);
            this.t6.modeBatim = false;
            this.t6.modeFilterBatim = 0;
            this.t6.modeResult = false;
            this.t6.Name = "t6";
            this.t6.NoHeaders = true;
            this.t6.NoTopHeaders = true;
            this.t6.NumOfLines = 16;
            this.t6.Size = new System.Drawing.Size(72, 383);
            this.t6.StandColor = System.Drawing.Color.Cyan;
            this.t6.TabIndex = 116;
            // 
            // t7
            // 
            this.t7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(248)))), ((int)(((byte)(224)))), ((int)(((byte)(216)))));
            this.t7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.t7.Enabled = false;
            this.t7.Highlighted = 1;
            this.t7.Lines = new int[16];
            this.t7.Location = new System.Drawing.Point(269, 49);
            this.t7.Margin = new System.Windows.Forms.Padding(0);
            this.t7.MaximumSize = new System.Drawing.Size(103, 400);
            this.t7.modeBatim = false;
            this.t7.modeFilterBatim = 0;
            this.t7.modeResult = false;
            this.t7.Name = "t7";
            this.t7.NoHeaders = true;
            this.t7.NoTopHeaders = true;
            this.t7.NumOfLines = 16;
            this.t7.Size = new System.Drawing.Size(72, 383);
            this.t7.StandColor = System.Drawing.Color.Cyan;
            this.t7.TabIndex = 115;
            // 
            // t8
            // 
            this.t8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(248)))), ((int)(((byte)(224)))), ((int)(((byte)(216)))));
            this.t8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.t8.Enabled = false;
            this.t8.Highlighted = 1;
            this.t8.Lines = new int[16];
            this.t8.Location = new System.Drawing.Point(194, 49);
            this.t8.Margin = new System.Windows.Forms.Padding(0);
            this.t8.MaximumSize = new System.Drawing.Size(103, 400);
            this.t8.modeBatim = false;
            this.t8.modeFilterBatim = 0;
            this.t8.modeResult = false;
            this.t8.Name = "t8";
            this.t8.NoHeaders = true;
            this.t8.NoTopHeaders = true;
            this.t8.NumOfLines = 16;
            this.t8.Size = new System.Drawing.Size(72, 383);
            this.t8.StandColor = System.Drawing.Color.Cyan;
            this.t8.TabIndex = 114;
            // 
            // t9
            // 
            this.t9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(248)))), ((int)(((byte)(224)))), ((int)(((byte)(216)))));
            this.t9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.t9.Enabled = false;
            this.t9.Highlighted = 1;
            this.t9.Lines = new int[16];
            this.t9.Location = new System.Drawing.Point(119, 49);
            this.t9.Margin = new System.Windows.Forms.Padding(0);
            this.t9.MaximumSize = new System.Drawing.Size(103, 400);
            this.t9.modeBatim = false;
            this.t9.modeFilterBatim = 0;
            this.t9.modeResult = false;
            this.t9.Name = "t9";
            this.t9.NoHeaders = true;
            this.t9.NoTopHeaders = true;
            this.t9.NumOfLines = 16;
            this.t9.Size = new System.Drawing.Size(72, 383);
            this.t9.StandColor = System.Drawing.Color.Cyan;
            this.t9.TabIndex = 113;
            // 
            // t10
            // 
            this.t10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(248)))), ((int)(((byte)(224)))), ((int)(((byte)(216)))));
            this.t10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.t10.Enabled = false;
            this.t10.Highlighted = 1;
            this.t10.Lines = new int[16];
            this.t10.Location = new System.Drawing.Point(44, 49);
            this.t10.Margin = new System.Windows.Forms.Padding(0);
            this.t10.MaximumSize = new System.Drawing.Size(103, 400);
            this.t10.modeBatim = false;
            this.t10.modeFilterBatim = 0;
            this.t10.modeResult = false;
            this.t10.Name = "t10";
            this.t10.NoHeaders = true;
            this.t10.NoTopHeaders = true;
            this.t10.NumOfLines = 16;
            this.t10.Size = new System.Drawing.Size(72, 383);
            this.t10.StandColor = System.Drawing.Color.Cyan;
            this.t10.TabIndex = 112;
            // 
            // lClose
            // 
            this.lClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lClose.AutoSize = true;
            this.lClose.BackColor = System.Drawing.Color.Transparent;
            this.lClose.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lClose.ForeColor = System.Drawing.Color.White;
            this.lClose.Location = new System.Drawing.Point(981, 41);
            this.lClose.Name = "lClose";
            this.lClose.Size = new System.Drawing.Size(31, 12);
            this.lClose.TabIndex = 110;
            this.lClose.Text = "יציאה";
            this.lClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bClose
            // 
            this.bClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bClose.BackColor = System.Drawing.Color.Transparent;
            this.bClose.BorderColor = System.Drawing.Color.White;
            this.bClose.ButtonDrawHoverBackGround = true;
            this.bClose.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bClose.Checked = false;
            this.bClose.HighlightOnHoover = false;
            this.bClose.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bClose.ImageNormal")));
            this.bClose.Location = new System.Drawing.Point(979, 9);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(33, 37);
            this.bClose.TabIndex = 111;
            this.bClose.ToolTipText = "יציאה";
            this.bClose.unselected = false;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // lStandingT
            // 
            this.lStandingT.BackColor = System.Drawing.Color.Transparent;
            this.lStandingT.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lStandingT.ForeColor = System.Drawing.Color.White;
            this.lStandingT.Location = new System.Drawing.Point(821, 557);
            this.lStandingT.Name = "lStandingT";
            this.lStandingT.Size = new System.Drawing.Size(76, 19);
            this.lStandingT.TabIndex = 325;
            this.lStandingT.Text = "--";
            // 
            // lResTotals
            // 
            this.lResTotals.BackColor = System.Drawing.Color.Transparent;
            this.lResTotals.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lResTotals.ForeColor = System.Drawing.Color.Yellow;
            this.lResTotals.Location = new System.Drawing.Point(804, 460);
            this.lResTotals.Name = "lResTotals";
            this.lResTotals.Size = new System.Drawing.Size(211, 116);
            this.lResTotals.TabIndex = 358;
            this.lResTotals.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bSend
            // 
            this.bSend.BackColor = System.Drawing.Color.Transparent;
            this.bSend.BorderColor = System.Drawing.Color.White;
            this.bSend.ButtonDrawHoverBackGround = false;
            this.bSend.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bSend.Checked = false;
            this.bSend.HighlightOnHoover = false;
            this.bSend.ImageHover = ((System.Drawing.Image)(resources.GetObject("bSend.ImageHover")));
            this.bSend.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bSend.ImageNormal")));
            this.bSend.Location = new System.Drawing.Point(948, 144);
            this.bSend.Name = "bSend";
            this.bSend.Size = new System.Drawing.Size(67, 65);
            this.bSend.TabIndex = 359;
            this.bSend.ToolTipText = null;
            this.bSend.unselected = false;
            this.bSend.Visible = false;
            this.bSend.Click += new System.EventHandler(this.bSend_Click);
            // 
            // lSend
            // 
            this.lSend.AutoSize = true;
            this.lSend.BackColor = System.Drawing.Color.Transparent;
            this.lSend.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lSend.ForeColor = System.Drawing.Color.White;
            this.lSend.Location = new System.Drawing.Point(956, 212);
            this.lSend.Name = "lSend";
            this.lSend.Size = new System.Drawing.Size(55, 25);
            this.lSend.TabIndex = 360;
            this.lSend.Text = "שלח";
            this.lSend.Visible = false;
            this.lSend.Click += new System.EventHandler(this.bSend_Click);
            // 
            // frmShowTotoResults
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1024, 596);
            this.Controls.Add(this.pBack);
            this.Name = "frmShowTotoResults";
            this.Text = "תצוגת תוצאות";
            this.TopMost = true;
            this.pBack.ResumeLayout(false);
            this.pBack.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pRegular)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pSpecial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb)).EndInit();
            this.ResumeLayout(false);
        }

        private RalnoTia.Controls.ShadowPanel pBack;
        private RalnoTia.Controls.totoLine t1;
        private RalnoTia.Controls.totoLine t2;
        private RalnoTia.Controls.totoLine t3;
        private RalnoTia.Controls.totoLine t4;
        private RalnoTia.Controls.totoLine t5;
        private RalnoTia.Controls.totoLine t6;
        private RalnoTia.Controls.totoLine t7;
        private RalnoTia.Controls.totoLine t8;
        private RalnoTia.Controls.totoLine t9;
        private RalnoTia.Controls.totoLine t10;
        private System.Windows.Forms.Label lClose;
        private RalnoTia.Controls.atImageButton bClose;
        private System.Windows.Forms.Label l1;
        private System.Windows.Forms.Label l2;
        private System.Windows.Forms.Label l3;
        private System.Windows.Forms.Label l4;
        private System.Windows.Forms.Label l5;
        private System.Windows.Forms.Label l6;
        private System.Windows.Forms.Label l7;
        private System.Windows.Forms.Label l8;
        private System.Windows.Forms.Label l9;
        private System.Windows.Forms.Label l10;
        private System.Windows.Forms.Label l0;
        private RalnoTia.Controls.atImageButton bDown;
        private RalnoTia.Controls.atImageButton bUp;
        private System.Windows.Forms.Label lTriples;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lDoubles;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lForms;
        private System.Windows.Forms.Label lSingles;
        private System.Windows.Forms.Label label2;
        private RalnoTia.Controls.totoLine t0;
        private System.Windows.Forms.Label lShita;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TrackBar tb;
        private System.Windows.Forms.Label lStandingD;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lStandingT;
        private System.Windows.Forms.Label lPrevious;
        private System.Windows.Forms.Label lNext;
        private System.Windows.Forms.Label c1;
        private System.Windows.Forms.Label c2;
        private System.Windows.Forms.Label c3;
        private System.Windows.Forms.Label c4;
        private System.Windows.Forms.Label c5;
        private System.Windows.Forms.Label c6;
        private System.Windows.Forms.Label c7;
        private System.Windows.Forms.Label c8;
        private System.Windows.Forms.Label c9;
        private System.Windows.Forms.Label c10;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lColumns;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lTours;
        private System.Windows.Forms.Label lRegular;
        private System.Windows.Forms.Label lSpecial;
        private System.Windows.Forms.PictureBox pRegular;
        private System.Windows.Forms.PictureBox pSpecial;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lPrice;
        private System.Windows.Forms.Label c0;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lFormColumns;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lFormTours;
        private System.Windows.Forms.Label ll0;
        private System.Windows.Forms.Label label10;
        private RalnoTia.Controls.atImageButton bCheck;
        private System.Windows.Forms.Label label11;
        private RalnoTia.Controls.totoLine tCheck;
        private System.Windows.Forms.Label lForm;
        private System.Windows.Forms.Label lResTotals;
        private RalnoTia.Controls.atImageButton bSend;
        private System.Windows.Forms.Label lSend;
    }
}
