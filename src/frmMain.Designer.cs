using System;
using System.Drawing;
using System.Windows.Forms;
using RalnoTia.Controls;

namespace RalnoTia {
	partial class frmMain {
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && this.components != null) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.panel1 = new ShadowPanel();
			this.bKeno = new GlassButton();
			this.glassButton6 = new GlassButton();
			this.bLotto = new GlassButton();
			this.glassButton4 = new GlassButton();
			this.glassButton3 = new GlassButton();
			this.bToto = new GlassButton();
			this.lMsgs = new System.Windows.Forms.Label();
			this.bMsgs = new Controls.atImageButton();
			this.lSendTo = new System.Windows.Forms.Label();
			this.lLotto = new System.Windows.Forms.Label();
			this.lToto = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.bMinimize = new Controls.atImageButton();
			this.label1 = new System.Windows.Forms.Label();
			this.bSettings = new Controls.atImageButton();
			this.lVersion = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.lClose = new System.Windows.Forms.Label();
			this.bClose = new Controls.atImageButton();
			this.atImageButton2 = new Controls.atImageButton();
			this.atImageButton10 = new Controls.atImageButton();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.lNoPlug = new System.Windows.Forms.Label();
			ToolTip toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolTip1
			// 
			toolTip1.AutomaticDelay = 100;
			toolTip1.ShowAlways = true;
			// 
			// bKeno
			// 
			this.bKeno.BackColor = System.Drawing.Color.Aqua;
			this.bKeno.ColorBack = System.Drawing.Color.Aqua;
			this.bKeno.ColorFore = System.Drawing.Color.White;
			this.bKeno.ColorGlow = System.Drawing.Color.DeepSkyBlue;
			this.bKeno.ColorInnerBorder = System.Drawing.Color.Transparent;
			this.bKeno.ColorOuterBorder = System.Drawing.Color.Black;
			this.bKeno.ColorShine = System.Drawing.Color.DeepSkyBlue;
			this.bKeno.Image = ((System.Drawing.Image)(resources.GetObject("bKeno.Image")));
			this.bKeno.Location = new System.Drawing.Point(620, 280);
			this.bKeno.Name = "bKeno";
			this.bKeno.Size = new System.Drawing.Size(165, 60);
			this.bKeno.TabIndex = 25;
			toolTip1.SetToolTip(this.bKeno, "777");
			this.bKeno.Click += new System.EventHandler(this.bKeno_Click);
			// 
			// glassButton6
			// 
			this.glassButton6.BackColor = System.Drawing.Color.Aqua;
			this.glassButton6.ColorBack = System.Drawing.Color.Aqua;
			this.glassButton6.ColorFore = System.Drawing.Color.White;
			this.glassButton6.ColorGlow = System.Drawing.Color.DeepSkyBlue;
			this.glassButton6.ColorInnerBorder = System.Drawing.Color.Transparent;
			this.glassButton6.ColorOuterBorder = System.Drawing.Color.Black;
			this.glassButton6.ColorShine = System.Drawing.Color.DeepSkyBlue;
			this.glassButton6.Image = ((System.Drawing.Image)(resources.GetObject("glassButton6.Image")));
			this.glassButton6.Location = new System.Drawing.Point(620, 201);
			this.glassButton6.Name = "glassButton6";
			this.glassButton6.Size = new System.Drawing.Size(165, 60);
			this.glassButton6.TabIndex = 24;
			toolTip1.SetToolTip(this.glassButton6, "צ\'אנס");
			this.glassButton6.Click += new System.EventHandler(this.bChance_onClick);
			// 
			// bLotto
			// 
			this.bLotto.BackColor = System.Drawing.Color.Aqua;
			this.bLotto.ColorBack = System.Drawing.Color.Aqua;
			this.bLotto.ColorFore = System.Drawing.Color.White;
			this.bLotto.ColorGlow = System.Drawing.Color.DeepSkyBlue;
			this.bLotto.ColorInnerBorder = System.Drawing.Color.Transparent;
			this.bLotto.ColorOuterBorder = System.Drawing.Color.Black;
			this.bLotto.ColorShine = System.Drawing.Color.DeepSkyBlue;
			this.bLotto.Image = ((System.Drawing.Image)(resources.GetObject("bLotto.Image")));
			this.bLotto.Location = new System.Drawing.Point(620, 122);
			this.bLotto.Name = "bLotto";
			this.bLotto.Size = new System.Drawing.Size(165, 60);
			this.bLotto.TabIndex = 23;
			toolTip1.SetToolTip(this.bLotto, "לוטו");
			this.bLotto.Click += new System.EventHandler(this.bLotto_Click);
			// 
			// glassButton4
			// 
			this.glassButton4.BackColor = System.Drawing.Color.Transparent;
			this.glassButton4.ColorBack = System.Drawing.Color.Transparent;
			this.glassButton4.ColorFore = System.Drawing.Color.White;
			this.glassButton4.ColorGlow = System.Drawing.Color.Gold;
			this.glassButton4.ColorInnerBorder = System.Drawing.Color.Transparent;
			this.glassButton4.ColorOuterBorder = System.Drawing.Color.Black;
			this.glassButton4.ColorShine = System.Drawing.Color.Orange;
			this.glassButton4.Image = ((System.Drawing.Image)(resources.GetObject("glassButton4.Image")));
			this.glassButton4.Location = new System.Drawing.Point(428, 280);
			this.glassButton4.Name = "glassButton4";
			this.glassButton4.Size = new System.Drawing.Size(165, 60);
			this.glassButton4.TabIndex = 22;
			toolTip1.SetToolTip(this.glassButton4, "מיליונר");
			this.glassButton4.Click += new System.EventHandler(this.atImageButton1_Click);
			// 
			// glassButton3
			// 
			this.glassButton3.BackColor = System.Drawing.Color.Transparent;
			this.glassButton3.ColorBack = System.Drawing.Color.Transparent;
			this.glassButton3.ColorFore = System.Drawing.Color.White;
			this.glassButton3.ColorGlow = System.Drawing.Color.Gold;
			this.glassButton3.ColorInnerBorder = System.Drawing.Color.Transparent;
			this.glassButton3.ColorOuterBorder = System.Drawing.Color.Black;
			this.glassButton3.ColorShine = System.Drawing.Color.Orange;
			this.glassButton3.Image = ((System.Drawing.Image)(resources.GetObject("glassButton3.Image")));
			this.glassButton3.Location = new System.Drawing.Point(428, 201);
			this.glassButton3.Name = "glassButton3";
			this.glassButton3.Size = new System.Drawing.Size(165, 60);
			this.glassButton3.TabIndex = 21;
			toolTip1.SetToolTip(this.glassButton3, "Winner Line");
			this.glassButton3.Click += new System.EventHandler(this.glassButton3_Click);
			// 
			// bToto
			// 
			this.bToto.BackColor = System.Drawing.Color.Transparent;
			this.bToto.ColorBack = System.Drawing.Color.Transparent;
			this.bToto.ColorFore = System.Drawing.Color.White;
			this.bToto.ColorGlow = System.Drawing.Color.Gold;
			this.bToto.ColorInnerBorder = System.Drawing.Color.Transparent;
			this.bToto.ColorOuterBorder = System.Drawing.Color.Black;
			this.bToto.ColorShine = System.Drawing.Color.Orange;
			this.bToto.Image = ((System.Drawing.Image)(resources.GetObject("bToto.Image")));
			this.bToto.Location = new System.Drawing.Point(428, 122);
			this.bToto.Name = "bToto";
			this.bToto.Size = new System.Drawing.Size(165, 60);
			this.bToto.TabIndex = 19;
			toolTip1.SetToolTip(this.bToto, "טוטו");
			this.bToto.Click += new System.EventHandler(this.bToto_Click);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panel1.BorderColor = System.Drawing.Color.DarkGreen;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.BorderWidth = 2;
			this.panel1.Controls.Add(this.lMsgs);
			this.panel1.Controls.Add(this.bMsgs);
			this.panel1.Controls.Add(this.lSendTo);
			this.panel1.Controls.Add(this.lLotto);
			this.panel1.Controls.Add(this.lToto);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.bMinimize);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.lVersion);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.lClose);
			this.panel1.Controls.Add(this.bClose);
			this.panel1.Controls.Add(this.bKeno);
			this.panel1.Controls.Add(this.glassButton6);
			this.panel1.Controls.Add(this.bLotto);
			this.panel1.Controls.Add(this.glassButton4);
			this.panel1.Controls.Add(this.glassButton3);
			this.panel1.Controls.Add(this.bToto);
			this.panel1.Controls.Add(this.atImageButton2);
			this.panel1.Controls.Add(this.atImageButton10);
			this.panel1.Controls.Add(this.bSettings);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.lNoPlug);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.PanelColor = System.Drawing.Color.Empty;
			this.panel1.ShadowMargin = new System.Windows.Forms.Padding(0);
			this.panel1.Size = new System.Drawing.Size(1024, 460);
			this.panel1.TabIndex = 0;
			// 
			// lMsgs
			// 
			this.lMsgs.AutoSize = true;
			this.lMsgs.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lMsgs.ForeColor = System.Drawing.Color.White;
			this.lMsgs.Location = new System.Drawing.Point(856, 35);
			this.lMsgs.Name = "lMsgs";
			this.lMsgs.Size = new System.Drawing.Size(36, 12);
			this.lMsgs.TabIndex = 329;
			this.lMsgs.Text = "הודעות";
			// 
			// bMsgs
			// 
			this.bMsgs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bMsgs.BackColor = System.Drawing.Color.Transparent;
			this.bMsgs.BorderColor = System.Drawing.Color.White;
			this.bMsgs.BorderVisibleOnChecked = false;
			this.bMsgs.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
			this.bMsgs.BorderVisibleOnCheckedWidth = 4;
			this.bMsgs.ButtonDrawHoverBackGround = true;
			this.bMsgs.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
			this.bMsgs.Checked = false;
			this.bMsgs.HighlightOnHoover = false;
			this.bMsgs.ImageChecked = ((System.Drawing.Image)(resources.GetObject("bMsgs.ImageChecked")));
			this.bMsgs.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bMsgs.ImageNormal")));
			this.bMsgs.Location = new System.Drawing.Point(858, 3);
			this.bMsgs.Name = "bMsgs";
			this.bMsgs.Size = new System.Drawing.Size(33, 37);
			this.bMsgs.TabIndex = 328;
			toolTip1.SetToolTip(this.bMsgs, "שינוי הגדרות");
			this.bMsgs.ToolTipText = "שינוי הגדרות";
			this.bMsgs.unselected = false;
			this.bMsgs.Click += new System.EventHandler(this.bMsgs_Click);
			// 
			// lSendTo
			// 
			this.lSendTo.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lSendTo.ForeColor = System.Drawing.Color.YellowGreen;
			this.lSendTo.Location = new System.Drawing.Point(361, 343);
			this.lSendTo.Name = "lSendTo";
			this.lSendTo.Size = new System.Drawing.Size(468, 30);
			this.lSendTo.TabIndex = 327;
			this.lSendTo.Text = "send to";
			this.lSendTo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lSendTo.Visible = false;
			this.lSendTo.DoubleClick += new System.EventHandler(this.lSendTo_DoubleClick);
			// 
			// lLotto
			// 
			this.lLotto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lLotto.ForeColor = System.Drawing.Color.Black;
			this.lLotto.Location = new System.Drawing.Point(419, 340);
			this.lLotto.Name = "lLotto";
			this.lLotto.Size = new System.Drawing.Size(183, 28);
			this.lLotto.TabIndex = 324;
			this.lLotto.Text = "...";
			this.lLotto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lLotto.Visible = false;
			// 
			// lToto
			// 
			this.lToto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lToto.ForeColor = System.Drawing.Color.Black;
			this.lToto.Location = new System.Drawing.Point(611, 340);
			this.lToto.Name = "lToto";
			this.lToto.Size = new System.Drawing.Size(183, 28);
			this.lToto.TabIndex = 323;
			this.lToto.Text = "...";
			this.lToto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lToto.Visible = false;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.label6.ForeColor = System.Drawing.Color.White;
			this.label6.Location = new System.Drawing.Point(945, 35);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(27, 12);
			this.label6.TabIndex = 322;
			this.label6.Text = "מזער";
			this.label6.Click += new System.EventHandler(this.bMinimize_Click);
			// 
			// bMinimize
			// 
			this.bMinimize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bMinimize.BackColor = System.Drawing.Color.Transparent;
			this.bMinimize.BorderColor = System.Drawing.Color.White;
			this.bMinimize.BorderVisibleOnChecked = false;
			this.bMinimize.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
			this.bMinimize.BorderVisibleOnCheckedWidth = 4;
			this.bMinimize.ButtonDrawHoverBackGround = true;
			this.bMinimize.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
			this.bMinimize.Checked = false;
			this.bMinimize.HighlightOnHoover = false;
			this.bMinimize.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bMinimize.ImageNormal")));
			this.bMinimize.Location = new System.Drawing.Point(945, 16);
			this.bMinimize.Name = "bMinimize";
			this.bMinimize.Size = new System.Drawing.Size(26, 10);
			this.bMinimize.TabIndex = 321;
			this.bMinimize.ToolTipText = "יציאה";
			this.bMinimize.unselected = false;
			this.bMinimize.Click += new System.EventHandler(this.bMinimize_Click);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(452, 67);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(170, 25);
			this.label1.TabIndex = 2;
			this.label1.Text = "בחר משחק";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// bSettings
			// 
			this.bSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bSettings.BackColor = System.Drawing.Color.Transparent;
			this.bSettings.BorderColor = System.Drawing.Color.White;
			this.bSettings.BorderVisibleOnChecked = false;
			this.bSettings.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
			this.bSettings.BorderVisibleOnCheckedWidth = 4;
			this.bSettings.ButtonDrawHoverBackGround = true;
			this.bSettings.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
			this.bSettings.Checked = false;
			this.bSettings.HighlightOnHoover = false;
			this.bSettings.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bSettings.ImageNormal")));
			this.bSettings.Location = new System.Drawing.Point(899, 3);
			this.bSettings.Name = "bSettings";
			this.bSettings.Size = new System.Drawing.Size(33, 37);
			this.bSettings.TabIndex = 12;
			toolTip1.SetToolTip(this.bSettings, "שינוי הגדרות");
			this.bSettings.ToolTipText = "שינוי הגדרות";
			this.bSettings.unselected = false;
			this.bSettings.Click += new System.EventHandler(this.bSettings_Click);
			// 
			// lVersion
			// 
			this.lVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lVersion.AutoSize = true;
			this.lVersion.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lVersion.ForeColor = System.Drawing.Color.Silver;
			this.lVersion.Location = new System.Drawing.Point(4, 439);
			this.lVersion.Name = "lVersion";
			this.lVersion.Size = new System.Drawing.Size(36, 12);
			this.lVersion.TabIndex = 109;
			this.lVersion.Text = "version";
			this.lVersion.Click += new System.EventHandler(this.lVersion_Click);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.label5.ForeColor = System.Drawing.Color.White;
			this.label5.Location = new System.Drawing.Point(897, 35);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(37, 12);
			this.label5.TabIndex = 108;
			this.label5.Text = "הגדרות";
			// 
			// lClose
			// 
			this.lClose.AutoSize = true;
			this.lClose.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lClose.ForeColor = System.Drawing.Color.White;
			this.lClose.Location = new System.Drawing.Point(981, 35);
			this.lClose.Name = "lClose";
			this.lClose.Size = new System.Drawing.Size(30, 12);
			this.lClose.TabIndex = 106;
			this.lClose.Text = "יציאה";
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
			this.bClose.ImageHover = ((System.Drawing.Image)(resources.GetObject("bClose.ImageHover")));
			this.bClose.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bClose.ImageNormal")));
			this.bClose.Location = new System.Drawing.Point(980, 3);
			this.bClose.Name = "bClose";
			this.bClose.Size = new System.Drawing.Size(33, 37);
			this.bClose.TabIndex = 107;
			toolTip1.SetToolTip(this.bClose, "יציאה");
			this.bClose.ToolTipText = "יציאה";
			this.bClose.unselected = false;
			this.bClose.Click += new System.EventHandler(this.bClose_Click);
			// 
			// atImageButton2
			// 
			this.atImageButton2.BackColor = System.Drawing.Color.Transparent;
			this.atImageButton2.BorderColor = System.Drawing.Color.White;
			this.atImageButton2.BorderVisibleOnChecked = false;
			this.atImageButton2.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
			this.atImageButton2.BorderVisibleOnCheckedWidth = 4;
			this.atImageButton2.ButtonDrawHoverBackGround = true;
			this.atImageButton2.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
			this.atImageButton2.Checked = false;
			this.atImageButton2.HighlightOnHoover = false;
			this.atImageButton2.ImageNormal = ((System.Drawing.Image)(resources.GetObject("atImageButton2.ImageNormal")));
			this.atImageButton2.Location = new System.Drawing.Point(489, 33);
			this.atImageButton2.Name = "atImageButton2";
			this.atImageButton2.Size = new System.Drawing.Size(128, 30);
			this.atImageButton2.TabIndex = 15;
			this.atImageButton2.ToolTipText = null;
			this.atImageButton2.unselected = false;
			this.atImageButton2.Click += new System.EventHandler(this.atImageButton2_Click);
			// 
			// atImageButton10
			// 
			this.atImageButton10.BackColor = System.Drawing.Color.Transparent;
			this.atImageButton10.BorderColor = System.Drawing.Color.White;
			this.atImageButton10.BorderVisibleOnChecked = false;
			this.atImageButton10.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
			this.atImageButton10.BorderVisibleOnCheckedWidth = 4;
			this.atImageButton10.ButtonDrawHoverBackGround = true;
			this.atImageButton10.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
			this.atImageButton10.Checked = false;
			this.atImageButton10.HighlightOnHoover = false;
			this.atImageButton10.ImageNormal = ((System.Drawing.Image)(resources.GetObject("atImageButton10.ImageNormal")));
			this.atImageButton10.Location = new System.Drawing.Point(620, 21);
			this.atImageButton10.Name = "atImageButton10";
			this.atImageButton10.Size = new System.Drawing.Size(74, 73);
			this.atImageButton10.TabIndex = 14;
			this.atImageButton10.ToolTipText = null;
			this.atImageButton10.unselected = false;
			this.atImageButton10.Click += new System.EventHandler(this.lVersion_Click);
			// 
			// label4
			// 
			this.label4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.label4.Font = new System.Drawing.Font("Segoe UI Semilight", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.label4.ForeColor = System.Drawing.Color.YellowGreen;
			this.label4.Location = new System.Drawing.Point(0, 391);
			this.label4.Name = "label4";
			this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label4.Size = new System.Drawing.Size(1022, 21);
			this.label4.TabIndex = 11;
			this.label4.Text = "מנהל אזור צפון    - יוסי לוי    טל.  050-0000001";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label3
			// 
			this.label3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.label3.Font = new System.Drawing.Font("Segoe UI Semilight", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.label3.ForeColor = System.Drawing.Color.YellowGreen;
			this.label3.Location = new System.Drawing.Point(0, 412);
			this.label3.Name = "label3";
			this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label3.Size = new System.Drawing.Size(1022, 21);
			this.label3.TabIndex = 10;
			this.label3.Text = "מנהל אזור מרכז   - משה כהן       טל.  050-0000002";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label2
			// 
			this.label2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.label2.Font = new System.Drawing.Font("Segoe UI Semibold", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.label2.ForeColor = System.Drawing.Color.YellowGreen;
			this.label2.Location = new System.Drawing.Point(0, 433);
			this.label2.Name = "label2";
			this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label2.Size = new System.Drawing.Size(1022, 25);
			this.label2.TabIndex = 9;
			this.label2.Text = "©2005-2020- כל הזכויות שמורות לדני אברהם טל.  050-0000003";
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lNoPlug
			// 
			this.lNoPlug.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lNoPlug.ForeColor = System.Drawing.Color.Lime;
			this.lNoPlug.Location = new System.Drawing.Point(390, 93);
			this.lNoPlug.Name = "lNoPlug";
			this.lNoPlug.Size = new System.Drawing.Size(434, 30);
			this.lNoPlug.TabIndex = 326;
			this.lNoPlug.Text = "גירסה חלקית ללא תמיכה בטרמינל";
			this.lNoPlug.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lNoPlug.Visible = false;
			// 
			// frmMain
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(1024, 460);
			this.Controls.Add(this.panel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmMain";
			this.ShowIcon = true;
			this.ShowInTaskbar = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "המפצח";
			this.Activated += new System.EventHandler(this.frmMain_Activated);
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private Controls.ShadowPanel panel1;
		private Controls.atImageButton bSettings;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private Controls.atImageButton atImageButton10;
		private atImageButton atImageButton2;
		private GlassButton bToto;
		private GlassButton glassButton4;
		private GlassButton glassButton3;
		private GlassButton bLotto;
		private GlassButton bKeno;
		private GlassButton glassButton6;
		private Label lClose;
		private atImageButton bClose;
		private Label label5;
		private Label lVersion;
		private Label label6;
		private atImageButton bMinimize;
		private Label lLotto;
		private Label lToto;
		private Label lNoPlug;
		private Label lSendTo;
		private Label lMsgs;
		private atImageButton bMsgs;
	}
}
