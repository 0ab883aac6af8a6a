using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Security;
using System.Security.Cryptography;
using RalnoTia.Controls;
using System.ComponentModel.Design;
using System.Web.Script.Serialization;
namespace RalnoTia
{
	public partial class frmToto : atForm
	{
		/// <summary>
		/// Layout stays suspended until every control is added, so positions are applied once.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmToto));
            this.mShita = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.m1 = new System.Windows.Forms.ToolStripMenuItem();
            this.m2 = new System.Windows.Forms.ToolStripMenuItem();
            this.m3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.m4 = new System.Windows.Forms.ToolStripMenuItem();
            this.m5 = new System.Windows.Forms.ToolStripMenuItem();
            this.m6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.m7 = new System.Windows.Forms.ToolStripMenuItem();
            this.mt0 = new System.Windows.Forms.ToolStripMenuItem();
            this.mt1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mt2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mt3 = new System.Windows.Forms.ToolStripMenuItem();
            this.mt4 = new System.Windows.Forms.ToolStripMenuItem();
            this.mt5 = new System.Windows.Forms.ToolStripMenuItem();
            this.tempHiddenItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mi0 = new System.Windows.Forms.ToolStripMenuItem();
            this.mi1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mi2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mi3 = new System.Windows.Forms.ToolStripMenuItem();
            this.mi4 = new System.Windows.Forms.ToolStripMenuItem();
            this.mi5 = new System.Windows.Forms.ToolStripMenuItem();
            this.temporaryLongHiddenItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.temporaryItemThatWillNotNeUsedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.temporaryUnusedHiddenItemToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.m0 = new System.Windows.Forms.ToolStripMenuItem();
            this.m8 = new System.Windows.Forms.ToolStripMenuItem();
            this.tnaiDef = new System.Windows.Forms.ToolStripMenuItem();
            this.sBatim = new System.Windows.Forms.ToolStripSeparator();
            this.mBatim = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mMergeForms = new System.Windows.Forms.ToolStripMenuItem();
            this.shadowPanel1 = new RalnoTia.Controls.ShadowPanel();
            this.labelButton20 = new RalnoTia.Controls.labelButton();
            this.bClear = new RalnoTia.Controls.atImageButton();
            this.bRand = new RalnoTia.Controls.atImageButton();
            this.labelButton4 = new RalnoTia.Controls.labelButton();
            this.labelButton5 = new RalnoTia.Controls.labelButton();
            this.labelButton6 = new RalnoTia.Controls.labelButton();
            this.bDown = new RalnoTia.Controls.atImageButton();
            this.bUp = new RalnoTia.Controls.atImageButton();
            this.labelButton19 = new RalnoTia.Controls.labelButton();
            this.labelButton18 = new RalnoTia.Controls.labelButton();
            this.labelButton17 = new RalnoTia.Controls.labelButton();
            this.labelButton16 = new RalnoTia.Controls.labelButton();
            this.labelButton15 = new RalnoTia.Controls.labelButton();
            this.labelButton14 = new RalnoTia.Controls.labelButton();
            this.labelButton13 = new RalnoTia.Controls.labelButton();
            this.labelButton11 = new RalnoTia.Controls.labelButton();
            this.labelButton12 = new RalnoTia.Controls.labelButton();
            this.labelButton9 = new RalnoTia.Controls.labelButton();
            this.labelButton10 = new RalnoTia.Controls.labelButton();
            this.labelButton8 = new RalnoTia.Controls.labelButton();
            this.labelButton7 = new RalnoTia.Controls.labelButton();
            this.labelButton3 = new RalnoTia.Controls.labelButton();
            this.labelButton2 = new RalnoTia.Controls.labelButton();
            this.labelButton1 = new RalnoTia.Controls.labelButton();
            this.games = new RalnoTia.Controls.winnerLineList();
            this.bClose = new RalnoTia.Controls.atImageButton();
            this.lClose = new System.Windows.Forms.Label();
            this.lCheck = new System.Windows.Forms.Label();
            this.bView = new RalnoTia.Controls.atImageButton();
            this.label4 = new System.Windows.Forms.Label();
            this.bPriceList = new RalnoTia.Controls.atImageButton();
            this.label6 = new System.Windows.Forms.Label();
            this.bSave = new RalnoTia.Controls.atImageButton();
            this.label2 = new System.Windows.Forms.Label();
            this.bLoad = new RalnoTia.Controls.atImageButton();
            this.label7 = new System.Windows.Forms.Label();
            this.bCheck = new RalnoTia.Controls.atImageButton();
            this.lAdd = new System.Windows.Forms.Label();
            this.bAdd = new RalnoTia.Controls.atImageButton();
            this.lSend = new System.Windows.Forms.Label();
            this.bSend = new RalnoTia.Controls.atImageButton();
            this.pGames = new RalnoTia.Controls.ShadowPanel();
            this.ibH = new RalnoTia.Controls.atImageButton();
            this.ibW = new RalnoTia.Controls.atImageButton();
            this.ib16 = new RalnoTia.Controls.atImageButton();
            this.pBack = new RalnoTia.Controls.ShadowPanel();
            this.lMsgs = new System.Windows.Forms.Label();
            this.lScan = new System.Windows.Forms.Label();
            this.bMsgs = new RalnoTia.Controls.atImageButton();
            this.bScan = new RalnoTia.Controls.atImageButton();
            this.bPrint = new RalnoTia.Controls.atImageButton();
            this.lPrint = new System.Windows.Forms.Label();
            this.bLoadExternalData = new RalnoTia.Controls.atImageButton();
            this.label12 = new System.Windows.Forms.Label();
            this.swStat = new RalnoTia.Controls.atImageButton();
            this.bStats = new RalnoTia.Controls.atImageButton();
            this.lStats = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lTop = new System.Windows.Forms.Label();
            this.atImageButton2 = new RalnoTia.Controls.atImageButton();
            this.bCleanAll = new RalnoTia.Controls.atImageButton();
            this.label10 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lSingles = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lComb = new System.Windows.Forms.Label();
            this.lTriples = new System.Windows.Forms.Label();
            this.l4 = new System.Windows.Forms.Label();
            this.lDoubles = new System.Windows.Forms.Label();
            this.l3 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.bClean = new RalnoTia.Controls.atImageButton();
            this.lClean = new System.Windows.Forms.Label();
            this.lPrice = new System.Windows.Forms.Label();
            this.l1 = new System.Windows.Forms.Label();
            this.t5 = new RalnoTia.Controls.totoColumn();
            this.t4 = new RalnoTia.Controls.totoColumn();
            this.t3 = new RalnoTia.Controls.totoColumn();
            this.t2 = new RalnoTia.Controls.totoColumn();
            this.t0 = new RalnoTia.Controls.totoColumn();
            this.t1 = new RalnoTia.Controls.totoColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.lTotPrice = new System.Windows.Forms.Label();
            this.lTotalTours = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.mShita.SuspendLayout();
            this.shadowPanel1.SuspendLayout();
            this.pGames.SuspendLayout();
            this.pBack.SuspendLayout();
            this.SuspendLayout();
            // 
            // mShita
            // 
            this.mShita.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.mShita.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.mShita.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.mShita.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m1,
            this.m2,
            this.m3,
            this.toolStripSeparator1,
            this.m4,
            this.m5,
            this.m6,
            this.toolStripSeparator2,
            this.m7,
            this.mt0,
            this.mi0,
            this.temporaryItemThatWillNotNeUsedToolStripMenuItem,
            this.toolStripSeparator3,
            this.m0,
            this.m8,
            this.tnaiDef,
            this.sBatim,
            this.mBatim,
            this.toolStripSeparator4,
            this.mMergeForms});
            this.mShita.Name = "contextMenuStrip1";
            this.mShita.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mShita.ShowCheckMargin = true;
            this.mShita.ShowImageMargin = false;
            this.mShita.ShowItemToolTips = false;
            this.mShita.Size = new System.Drawing.Size(270, 394);
            this.mShita.Text = "שיטה";
            // 
            // m1
            // 
            this.m1.Name = "m1";
            this.m1.Size = new System.Drawing.Size(269, 24);
            this.m1.Tag = "1";
            this.m1.Text = "נפילה אחת";
            this.m1.Click += new System.EventHandler(this.menu_clicked);
            // 
            // m2
            // 
            this.m2.Name = "m2";
            this.m2.Size = new System.Drawing.Size(269, 24);
            this.m2.Tag = "2";
            this.m2.Text = "שתי נפילות";
            this.m2.Click += new System.EventHandler(this.menu_clicked);
            // 
            // m3
            // 
            this.m3.Name = "m3";
            this.m3.Size = new System.Drawing.Size(269, 24);
            this.m3.Tag = "3";
            this.m3.Text = "שלוש נפילות";
            this.m3.Click += new System.EventHandler(this.menu_clicked);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(266, 6);
            // 
            // m4
            // 
            this.m4.Name = "m4";
            this.m4.Size = new System.Drawing.Size(269, 24);
            this.m4.Tag = "4";
            this.m4.Text = "יחס 1:4";
            this.m4.Click += new System.EventHandler(this.menu_clicked);
            // 
            // m5
            // 
            this.m5.Name = "m5";
            this.m5.Size = new System.Drawing.Size(269, 24);
            this.m5.Tag = "5";
            this.m5.Text = "יחס 1:8";
            this.m5.Click += new System.EventHandler(this.menu_clicked);
            // 
            // m6
            // 
            this.m6.Name = "m6";
            this.m6.Size = new System.Drawing.Size(269, 24);
            this.m6.Tag = "6";
            this.m6.Text = "יחס 1:9";
            this.m6.Click += new System.EventHandler(this.menu_clicked);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(266, 6);
            // 
            // m7
            // 
            this.m7.Name = "m7";
            this.m7.Size = new System.Drawing.Size(269, 24);
            this.m7.Text = "יהלום";
            this.m7.Click += new System.EventHandler(this.menu_clicked);
            // 
            // mt0
            // 
            this.mt0.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mt1,
            this.mt2,
            this.mt3,
            this.mt4,
            this.mt5,
            this.tempHiddenItemToolStripMenuItem});
            this.mt0.Name = "mt0";
            this.mt0.Size = new System.Drawing.Size(269, 24);
            this.mt0.Text = "צימצום + תנאי";
            // 
            // mt1
            // 
            this.mt1.Name = "mt1";
            this.mt1.Size = new System.Drawing.Size(269, 24);
            this.mt1.Tag = "101";
            this.mt1.Text = "mt1";
            this.mt1.Click += new System.EventHandler(this.mt_clicked);
            // 
            // mt2
            // 
            this.mt2.Name = "mt2";
            this.mt2.Size = new System.Drawing.Size(269, 24);
            this.mt2.Tag = "102";
            this.mt2.Text = "mt2";
            this.mt2.Click += new System.EventHandler(this.mt_clicked);
            // 
            // mt3
            // 
            this.mt3.Name = "mt3";
            this.mt3.Size = new System.Drawing.Size(269, 24);
            this.mt3.Text = "mt3";
            this.mt3.Click += new System.EventHandler(this.mt_clicked);
            // 
            // mt4
            // 
            this.mt4.Name = "mt4";
            this.mt4.Size = new System.Drawing.Size(269, 24);
            this.mt4.Text = "mt4";
            this.mt4.Click += new System.EventHandler(this.mt_clicked);
            // 
            // mt5
            // 
            this.mt5.Name = "mt5";
            this.mt5.Size = new System.Drawing.Size(269, 24);
            this.mt5.Text = "mt5";
            this.mt5.Click += new System.EventHandler(this.mt_clicked);
            // 
            // tempHiddenItemToolStripMenuItem
            // 
            this.tempHiddenItemToolStripMenuItem.Name = "tempHiddenItemToolStripMenuItem";
            this.tempHiddenItemToolStripMenuItem.Size = new System.Drawing.Size(269, 24);
            this.tempHiddenItemToolStripMenuItem.Text = "temporary long hidden Item";
            this.tempHiddenItemToolStripMenuItem.Visible = false;
            // 
            // mi0
            // 
            this.mi0.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi1,
            this.mi2,
            this.mi3,
            this.mi4,
            this.mi5,
            this.temporaryLongHiddenItemToolStripMenuItem});
            this.mi0.Name = "mi0";
            this.mi0.Size = new System.Drawing.Size(269, 24);
            this.mi0.Text = "צימצום + תנאי משופר";
            // 
            // mi1
            // 
            this.mi1.Name = "mi1";
            this.mi1.Size = new System.Drawing.Size(269, 24);
            this.mi1.Text = "mi1";
            this.mi1.Click += new System.EventHandler(this.mi_clicked);
            // 
            // mi2
            // 
            this.mi2.Name = "mi2";
            this.mi2.Size = new System.Drawing.Size(269, 24);
            this.mi2.Text = "mi2";
            this.mi2.Click += new System.EventHandler(this.mi_clicked);
            // 
            // mi3
            // 
            this.mi3.Name = "mi3";
            this.mi3.Size = new System.Drawing.Size(269, 24);
            this.mi3.Text = "mi3";
            this.mi3.Click += new System.EventHandler(this.mi_clicked);
            // 
            // mi4
            // 
            this.mi4.Name = "mi4";
            this.mi4.Size = new System.Drawing.Size(269, 24);
            this.mi4.Text = "mi4";
            this.mi4.Click += new System.EventHandler(this.mi_clicked);
            // 
            // mi5
            // 
            this.mi5.Name = "mi5";
            this.mi5.Size = new System.Drawing.Size(269, 24);
            this.mi5.Text = "mi5";
            this.mi5.Click += new System.EventHandler(this.mi_clicked);
            // 
            // temporaryLongHiddenItemToolStripMenuItem
            // 
            this.temporaryLongHiddenItemToolStripMenuItem.Name = "temporaryLongHiddenItemToolStripMenuItem";
            this.temporaryLongHiddenItemToolStripMenuItem.Size = new System.Drawing.Size(269, 24);
            this.temporaryLongHiddenItemToolStripMenuItem.Text = "temporary long hidden Item";
            this.temporaryLongHiddenItemToolStripMenuItem.Visible = false;
            // 
            // temporaryItemThatWillNotNeUsedToolStripMenuItem
            // 
            this.temporaryItemThatWillNotNeUsedToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.temporaryUnusedHiddenItemToolStripMenuItem2});
            this.temporaryItemThatWillNotNeUsedToolStripMenuItem.Name = "temporaryItemThatWillNotNeUsedToolStripMenuItem";
            this.temporaryItemThatWillNotNeUsedToolStripMenuItem.Size = new System.Drawing.Size(269, 24);
            this.temporaryItemThatWillNotNeUsedToolStripMenuItem.Text = "temporary long hidden Item";
            this.temporaryItemThatWillNotNeUsedToolStripMenuItem.Visible = false;
            // 
            // temporaryUnusedHiddenItemToolStripMenuItem2
            // 
            this.temporaryUnusedHiddenItemToolStripMenuItem2.Name = "temporaryUnusedHiddenItemToolStripMenuItem2";
            this.temporaryUnusedHiddenItemToolStripMenuItem2.Size = new System.Drawing.Size(286, 24);
            this.temporaryUnusedHiddenItemToolStripMenuItem2.Text = "temporary unused hidden Item";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(266, 6);
            // 
            // m0
            // 
            this.m0.Name = "m0";
            this.m0.Size = new System.Drawing.Size(269, 24);
            this.m0.Tag = "0";
            this.m0.Text = "מלא";
            this.m0.Click += new System.EventHandler(this.menu_clicked);
            // 
            // m8
            // 
            this.m8.Name = "m8";
            this.m8.Size = new System.Drawing.Size(269, 24);
            this.m8.Text = "תנאים";
            this.m8.Click += new System.EventHandler(this.menu_clicked);
            // 
            // tnaiDef
            // 
            this.tnaiDef.Name = "tnaiDef";
            this.tnaiDef.Size = new System.Drawing.Size(269, 24);
            this.tnaiDef.Tag = "";
            this.tnaiDef.Text = "הגדרת תנאים...";
            this.tnaiDef.Click += new System.EventHandler(this.tnaiDef_Click);
            // 
            // sBatim
            // 
            this.sBatim.Name = "sBatim";
            this.sBatim.Size = new System.Drawing.Size(266, 6);
            // 
            // mBatim
            // 
            this.mBatim.Name = "mBatim";
            this.mBatim.Size = new System.Drawing.Size(269, 24);
            this.mBatim.Text = "בתים";
            this.mBatim.Click += new System.EventHandler(this.mBatim_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(266, 6);
            // 
            // mMergeForms
            // 
            this.mMergeForms.Checked = true;
            this.mMergeForms.CheckOnClick = true;
            this.mMergeForms.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mMergeForms.Name = "mMergeForms";
            this.mMergeForms.Size = new System.Drawing.Size(269, 24);
            this.mMergeForms.Text = "איחוד טורים";
            // 
            // shadowPanel1
            // 
            this.shadowPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.shadowPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.shadowPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.shadowPanel1.BorderWidth = 1;
            this.shadowPanel1.Controls.Add(this.labelButton20);
            this.shadowPanel1.Controls.Add(this.bClear);
            this.shadowPanel1.Controls.Add(this.bRand);
            this.shadowPanel1.Controls.Add(this.labelButton4);
            this.shadowPanel1.Controls.Add(this.labelButton5);
            this.shadowPanel1.Controls.Add(this.labelButton6);
            this.shadowPanel1.Controls.Add(this.bDown);
            this.shadowPanel1.Controls.Add(this.bUp);
            this.shadowPanel1.Controls.Add(this.labelButton19);
            this.shadowPanel1.Controls.Add(this.labelButton18);
            this.shadowPanel1.Controls.Add(this.labelButton17);
            this.shadowPanel1.Controls.Add(this.labelButton16);
            this.shadowPanel1.Controls.Add(this.labelButton15);
            this.shadowPanel1.Controls.Add(this.labelButton14);
            this.shadowPanel1.Controls.Add(this.labelButton13);
            this.shadowPanel1.Controls.Add(this.labelButton11);
            this.shadowPanel1.Controls.Add(this.labelButton12);
            this.shadowPanel1.Controls.Add(this.labelButton9);
            this.shadowPanel1.Controls.Add(this.labelButton10);
            this.shadowPanel1.Controls.Add(this.labelButton8);
            this.shadowPanel1.Controls.Add(this.labelButton7);
            this.shadowPanel1.Controls.Add(this.labelButton3);
            this.shadowPanel1.Controls.Add(this.labelButton2);
            this.shadowPanel1.Controls.Add(this.labelButton1);
            this.shadowPanel1.Location = new System.Drawing.Point(614, 472);
            this.shadowPanel1.Name = "shadowPanel1";
            this.shadowPanel1.PanelColor = System.Drawing.Color.Empty;
            this.shadowPanel1.ShadowMargin = new System.Windows.Forms.Padding(0);
            this.shadowPanel1.Size = new System.Drawing.Size(400, 117);
            this.shadowPanel1.TabIndex = 236;
            // 
            // labelButton20
            // 
            this.labelButton20.BackColor = System.Drawing.Color.Transparent;
            this.labelButton20.BorderColor = System.Drawing.Color.White;
            this.labelButton20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelButton20.colorBack = System.Drawing.Color.Transparent;
            this.labelButton20.colorClick = System.Drawing.Color.Empty;
            this.labelButton20.colorHover = System.Drawing.Color.Empty;
            this.labelButton20.colorSelected = System.Drawing.Color.Empty;
            this.labelButton20.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelButton20.ForeColor = System.Drawing.Color.White;
            this.labelButton20.ForeColorSec = System.Drawing.Color.Red;
            this.labelButton20.Image = ((System.Drawing.Image)(resources.GetObject("labelButton20.Image")));
            this.labelButton20.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelButton20.Location = new System.Drawing.Point(94, 5);
            this.labelButton20.Margin = new System.Windows.Forms.Padding(0);
            this.labelButton20.Name = "labelButton20";
            this.labelButton20.Padding = new System.Windows.Forms.Padding(4, 4, 4, 8);
            this.labelButton20.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelButton20.Selected = false;
            this.labelButton20.Size = new System.Drawing.Size(27, 107);
            this.labelButton20.TabIndex = 259;
            this.labelButton20.Tag = "0x000";
            this.labelButton20.Text = "DEL";
            this.labelButton20.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.labelButton20.TextSec = "";
            this.labelButton20.Click += new System.EventHandler(this.labelButton20_Click);
            // 
            // bClear
            // 
            this.bClear.BackColor = System.Drawing.Color.Transparent;
            this.bClear.BorderColor = System.Drawing.Color.White;
            this.bClear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bClear.BorderVisibleOnChecked = false;
            this.bClear.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.bClear.BorderVisibleOnCheckedWidth = 4;
            this.bClear.ButtonDrawHoverBackGround = false;
            this.bClear.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bClear.Checked = false;
            this.bClear.HighlightOnHoover = false;
            this.bClear.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bClear.ImageNormal")));
            this.bClear.Location = new System.Drawing.Point(50, 62);
            this.bClear.Name = "bClear";
            this.bClear.Size = new System.Drawing.Size(41, 50);
            this.bClear.TabIndex = 258;
            this.bClear.ToolTipText = null;
            this.bClear.unselected = false;
            this.bClear.Click += new System.EventHandler(this.bClear_Click);
            // 
            // bRand
            // 
            this.bRand.BackColor = System.Drawing.Color.Transparent;
            this.bRand.BorderColor = System.Drawing.Color.White;
            this.bRand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bRand.BorderVisibleOnChecked = false;
            this.bRand.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.bRand.BorderVisibleOnCheckedWidth = 4;
            this.bRand.ButtonDrawHoverBackGround = false;
            this.bRand.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bRand.Checked = false;
            this.bRand.HighlightOnHoover = false;
            this.bRand.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bRand.ImageNormal")));
            this.bRand.Location = new System.Drawing.Point(5, 62);
            this.bRand.Name = "bRand";
            this.bRand.Size = new System.Drawing.Size(41, 50);
            this.bRand.TabIndex = 257;
            this.bRand.ToolTipText = null;
            this.bRand.unselected = false;
            this.bRand.Click += new System.EventHandler(this.bRand_Click);
            // 
            // labelButton4
            // 
            this.labelButton4.BackColor = System.Drawing.Color.Transparent;
            this.labelButton4.BorderColor = System.Drawing.Color.White;
            this.labelButton4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelButton4.colorBack = System.Drawing.Color.Transparent;
            this.labelButton4.colorClick = System.Drawing.Color.Empty;
            this.labelButton4.colorHover = System.Drawing.Color.Empty;
            this.labelButton4.colorSelected = System.Drawing.Color.Empty;
            this.labelButton4.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelButton4.ForeColor = System.Drawing.Color.White;
            this.labelButton4.ForeColorSec = System.Drawing.Color.White;
            this.labelButton4.Location = new System.Drawing.Point(163, 42);
            this.labelButton4.Margin = new System.Windows.Forms.Padding(0);
            this.labelButton4.Name = "labelButton4";
            this.labelButton4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelButton4.Selected = false;
            this.labelButton4.Size = new System.Drawing.Size(34, 33);
            this.labelButton4.TabIndex = 256;
            this.labelButton4.Tag = "0x101";
            this.labelButton4.Text = "2 1";
            this.labelButton4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelButton4.TextSec = "";
            this.labelButton4.Click += new System.EventHandler(this.VK_Clicked);
            // 
            // labelButton5
            // 
            this.labelButton5.BackColor = System.Drawing.Color.Transparent;
            this.labelButton5.BorderColor = System.Drawing.Color.White;
            this.labelButton5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelButton5.colorBack = System.Drawing.Color.Transparent;
            this.labelButton5.colorClick = System.Drawing.Color.Empty;
            this.labelButton5.colorHover = System.Drawing.Color.Empty;
            this.labelButton5.colorSelected = System.Drawing.Color.Empty;
            this.labelButton5.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelButton5.ForeColor = System.Drawing.Color.White;
            this.labelButton5.ForeColorSec = System.Drawing.Color.White;
            this.labelButton5.Location = new System.Drawing.Point(127, 42);
            this.labelButton5.Margin = new System.Windows.Forms.Padding(0);
            this.labelButton5.Name = "labelButton5";
            this.labelButton5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelButton5.Selected = false;
            this.labelButton5.Size = new System.Drawing.Size(34, 33);
            this.labelButton5.TabIndex = 255;
            this.labelButton5.Tag = "0x110";
            this.labelButton5.Text = "2 x";
            this.labelButton5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelButton5.TextSec = "";
            this.labelButton5.Click += new System.EventHandler(this.VK_Clicked);
            // 
            // labelButton6
            // 
            this.labelButton6.BackColor = System.Drawing.Color.Transparent;
            this.labelButton6.BorderColor = System.Drawing.Color.White;
            this.labelButton6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelButton6.colorBack = System.Drawing.Color.Transparent;
            this.labelButton6.colorClick = System.Drawing.Color.Empty;
            this.labelButton6.colorHover = System.Drawing.Color.Empty;
            this.labelButton6.colorSelected = System.Drawing.Color.Empty;
            this.labelButton6.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelButton6.ForeColor = System.Drawing.Color.White;
            this.labelButton6.ForeColorSec = System.Drawing.Color.White;
            this.labelButton6.Location = new System.Drawing.Point(199, 42);
            this.labelButton6.Margin = new System.Windows.Forms.Padding(0);
            this.labelButton6.Name = "labelButton6";
            this.labelButton6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelButton6.Selected = false;
            this.labelButton6.Size = new System.Drawing.Size(34, 33);
            this.labelButton6.TabIndex = 254;
            this.labelButton6.Tag = "0x011";
            this.labelButton6.Text = "x 1";
            this.labelButton6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelButton6.TextSec = "";
            this.labelButton6.Click += new System.EventHandler(this.VK_Clicked);
            // 
            // bDown
            // 
            this.bDown.BackColor = System.Drawing.Color.Transparent;
            this.bDown.BorderColor = System.Drawing.Color.White;
            this.bDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bDown.BorderVisibleOnChecked = false;
            this.bDown.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.bDown.BorderVisibleOnCheckedWidth = 4;
            this.bDown.ButtonDrawHoverBackGround = false;
            this.bDown.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bDown.Checked = false;
            this.bDown.HighlightOnHoover = false;
            this.bDown.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bDown.ImageNormal")));
            this.bDown.Location = new System.Drawing.Point(5, 5);
            this.bDown.Name = "bDown";
            this.bDown.Size = new System.Drawing.Size(41, 51);
            this.bDown.TabIndex = 253;
            this.bDown.ToolTipText = null;
            this.bDown.unselected = false;
            this.bDown.Click += new System.EventHandler(this.bDown_Click);
            // 
            // bUp
            // 
            this.bUp.BackColor = System.Drawing.Color.Transparent;
            this.bUp.BorderColor = System.Drawing.Color.White;
            this.bUp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bUp.BorderVisibleOnChecked = false;
            this.bUp.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.bUp.BorderVisibleOnCheckedWidth = 4;
            this.bUp.ButtonDrawHoverBackGround = false;
            this.bUp.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bUp.Checked = false;
            this.bUp.HighlightOnHoover = false;
            this.bUp.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bUp.ImageNormal")));
            this.bUp.Location = new System.Drawing.Point(50, 5);
            this.bUp.Name = "bUp";
            this.bUp.Size = new System.Drawing.Size(41, 51);
            this.bUp.TabIndex = 252;
            this.bUp.ToolTipText = null;
            this.bUp.unselected = false;
            this.bUp.Click += new System.EventHandler(this.bUp_Click);
            // 
            // labelButton19
            // 
            this.labelButton19.BackColor = System.Drawing.Color.Transparent;
            this.labelButton19.BorderColor = System.Drawing.Color.White;
            this.labelButton19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelButton19.colorBack = System.Drawing.Color.Transparent;
            this.labelButton19.colorClick = System.Drawing.Color.Empty;
            this.labelButton19.colorHover = System.Drawing.Color.Empty;
            this.labelButton19.colorSelected = System.Drawing.Color.Empty;
            this.labelButton19.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelButton19.ForeColor = System.Drawing.Color.White;
            this.labelButton19.ForeColorSec = System.Drawing.Color.Red;
            this.labelButton19.Location = new System.Drawing.Point(348, 81);
            this.labelButton19.Margin = new System.Windows.Forms.Padding(0);
            this.labelButton19.Name = "labelButton19";
            this.labelButton19.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelButton19.Selected = false;
            this.labelButton19.Size = new System.Drawing.Size(43, 31);
            this.labelButton19.TabIndex = 251;
            this.labelButton19.Tag = "0x221";
            this.labelButton19.Text = "      1";
            this.labelButton19.TextSec = " 2 x";
            this.labelButton19.Click += new System.EventHandler(this.VK_Clicked);
            // 
            // labelButton18
            // 
            this.labelButton18.BackColor = System.Drawing.Color.Transparent;
            this.labelButton18.BorderColor = System.Drawing.Color.White;
            this.labelButton18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelButton18.colorBack = System.Drawing.Color.Transparent;
            this.labelButton18.colorClick = System.Drawing.Color.Empty;
            this.labelButton18.colorHover = System.Drawing.Color.Empty;
            this.labelButton18.colorSelected = System.Drawing.Color.Empty;
            this.labelButton18.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelButton18.ForeColor = System.Drawing.Color.White;
            this.labelButton18.ForeColorSec = System.Drawing.Color.Red;
            this.labelButton18.Location = new System.Drawing.Point(348, 42);
            this.labelButton18.Margin = new System.Windows.Forms.Padding(0);
            this.labelButton18.Name = "labelButton18";
            this.labelButton18.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelButton18.Selected = false;
            this.labelButton18.Size = new System.Drawing.Size(43, 33);
            this.labelButton18.TabIndex = 250;
            this.labelButton18.Tag = "0x212";
            this.labelButton18.Text = "   x";
            this.labelButton18.TextSec = "2     1";
            this.labelButton18.Click += new System.EventHandler(this.VK_Clicked);
            // 
            // labelButton17
            // 
            this.labelButton17.BackColor = System.Drawing.Color.Transparent;
            this.labelButton17.BorderColor = System.Drawing.Color.White;
            this.labelButton17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelButton17.colorBack = System.Drawing.Color.Transparent;
            this.labelButton17.colorClick = System.Drawing.Color.Empty;
            this.labelButton17.colorHover = System.Drawing.Color.Empty;
            this.labelButton17.colorSelected = System.Drawing.Color.Empty;
            this.labelButton17.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelButton17.ForeColor = System.Drawing.Color.White;
            this.labelButton17.ForeColorSec = System.Drawing.Color.Red;
            this.labelButton17.Location = new System.Drawing.Point(301, 5);
            this.labelButton17.Margin = new System.Windows.Forms.Padding(0);
            this.labelButton17.Name = "labelButton17";
            this.labelButton17.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelButton17.Selected = false;
            this.labelButton17.Size = new System.Drawing.Size(43, 33);
            this.labelButton17.TabIndex = 249;
            this.labelButton17.Tag = "0x211";
            this.labelButton17.Text = "   x 1";
            this.labelButton17.TextSec = "2";
            this.labelButton17.Click += new System.EventHandler(this.VK_Clicked);
            // 
            // labelButton16
            // 
            this.labelButton16.BackColor = System.Drawing.Color.Transparent;
            this.labelButton16.BorderColor = System.Drawing.Color.White;
            this.labelButton16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelButton16.colorBack = System.Drawing.Color.Transparent;
            this.labelButton16.colorClick = System.Drawing.Color.Empty;
            this.labelButton16.colorHover = System.Drawing.Color.Empty;
            this.labelButton16.colorSelected = System.Drawing.Color.Empty;
            this.labelButton16.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelButton16.ForeColor = System.Drawing.Color.White;
            this.labelButton16.ForeColorSec = System.Drawing.Color.Red;
            this.labelButton16.Location = new System.Drawing.Point(301, 42);
            this.labelButton16.Margin = new System.Windows.Forms.Padding(0);
            this.labelButton16.Name = "labelButton16";
            this.labelButton16.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelButton16.Selected = false;
            this.labelButton16.Size = new System.Drawing.Size(43, 33);
            this.labelButton16.TabIndex = 248;
            this.labelButton16.Tag = "0x121";
            this.labelButton16.Text = "2    1";
            this.labelButton16.TextSec = "   x";
            this.labelButton16.Click += new System.EventHandler(this.VK_Clicked);
            // 
            // labelButton15
            // 
            this.labelButton15.BackColor = System.Drawing.Color.Transparent;
            this.labelButton15.BorderColor = System.Drawing.Color.White;
            this.labelButton15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelButton15.colorBack = System.Drawing.Color.Transparent;
            this.labelButton15.colorClick = System.Drawing.Color.Empty;
            this.labelButton15.colorHover = System.Drawing.Color.Empty;
            this.labelButton15.colorSelected = System.Drawing.Color.Empty;
            this.labelButton15.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelButton15.ForeColor = System.Drawing.Color.White;
            this.labelButton15.ForeColorSec = System.Drawing.Color.Red;
            this.labelButton15.Location = new System.Drawing.Point(348, 5);
            this.labelButton15.Margin = new System.Windows.Forms.Padding(0);
            this.labelButton15.Name = "labelButton15";
            this.labelButton15.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelButton15.Selected = false;
            this.labelButton15.Size = new System.Drawing.Size(43, 33);
            this.labelButton15.TabIndex = 247;
            this.labelButton15.Tag = "0x122";
            this.labelButton15.Text = "2";
            this.labelButton15.TextSec = "    x 1";
            this.labelButton15.Click += new System.EventHandler(this.VK_Clicked);
            // 
            // labelButton14
            // 
            this.labelButton14.BackColor = System.Drawing.Color.Transparent;
            this.labelButton14.BorderColor = System.Drawing.Color.White;
            this.labelButton14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelButton14.colorBack = System.Drawing.Color.Transparent;
            this.labelButton14.colorClick = System.Drawing.Color.Empty;
            this.labelButton14.colorHover = System.Drawing.Color.Empty;
            this.labelButton14.colorSelected = System.Drawing.Color.Empty;
            this.labelButton14.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelButton14.ForeColor = System.Drawing.Color.White;
            this.labelButton14.ForeColorSec = System.Drawing.Color.Red;
            this.labelButton14.Location = new System.Drawing.Point(301, 81);
            this.labelButton14.Margin = new System.Windows.Forms.Padding(0);
            this.labelButton14.Name = "labelButton14";
            this.labelButton14.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelButton14.Selected = false;
            this.labelButton14.Size = new System.Drawing.Size(43, 31);
            this.labelButton14.TabIndex = 246;
            this.labelButton14.Tag = "0x112";
            this.labelButton14.Text = "2 x ";
            this.labelButton14.TextSec = "       1";
            this.labelButton14.Click += new System.EventHandler(this.VK_Clicked);
            // 
            // labelButton13
            // 
            this.labelButton13.BackColor = System.Drawing.Color.Transparent;
            this.labelButton13.BorderColor = System.Drawing.Color.White;
            this.labelButton13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelButton13.colorBack = System.Drawing.Color.Transparent;
            this.labelButton13.colorClick = System.Drawing.Color.Empty;
            this.labelButton13.colorHover = System.Drawing.Color.Empty;
            this.labelButton13.colorSelected = System.Drawing.Color.Empty;
            this.labelButton13.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelButton13.ForeColor = System.Drawing.Color.White;
            this.labelButton13.ForeColorSec = System.Drawing.Color.Red;
            this.labelButton13.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelButton13.Location = new System.Drawing.Point(127, 81);
            this.labelButton13.Margin = new System.Windows.Forms.Padding(0);
            this.labelButton13.Name = "labelButton13";
            this.labelButton13.Padding = new System.Windows.Forms.Padding(4);
            this.labelButton13.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelButton13.Selected = false;
            this.labelButton13.Size = new System.Drawing.Size(106, 31);
            this.labelButton13.TabIndex = 245;
            this.labelButton13.Tag = "0x111";
            this.labelButton13.Text = "2   x   1";
            this.labelButton13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelButton13.TextSec = "";
            this.labelButton13.Click += new System.EventHandler(this.VK_Clicked);
            // 
            // labelButton11
            // 
            this.labelButton11.BackColor = System.Drawing.Color.Transparent;
            this.labelButton11.BorderColor = System.Drawing.Color.White;
            this.labelButton11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelButton11.colorBack = System.Drawing.Color.Transparent;
            this.labelButton11.colorClick = System.Drawing.Color.Empty;
            this.labelButton11.colorHover = System.Drawing.Color.Empty;
            this.labelButton11.colorSelected = System.Drawing.Color.Empty;
            this.labelButton11.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelButton11.ForeColor = System.Drawing.Color.Red;
            this.labelButton11.ForeColorSec = System.Drawing.Color.White;
            this.labelButton11.Location = new System.Drawing.Point(268, 81);
            this.labelButton11.Margin = new System.Windows.Forms.Padding(0);
            this.labelButton11.Name = "labelButton11";
            this.labelButton11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelButton11.Selected = false;
            this.labelButton11.Size = new System.Drawing.Size(31, 31);
            this.labelButton11.TabIndex = 244;
            this.labelButton11.Tag = "0x201";
            this.labelButton11.Text = "2";
            this.labelButton11.TextSec = "   1";
            this.labelButton11.Click += new System.EventHandler(this.VK_Clicked);
            // 
            // labelButton12
            // 
            this.labelButton12.BackColor = System.Drawing.Color.Transparent;
            this.labelButton12.BorderColor = System.Drawing.Color.White;
            this.labelButton12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelButton12.colorBack = System.Drawing.Color.Transparent;
            this.labelButton12.colorClick = System.Drawing.Color.Empty;
            this.labelButton12.colorHover = System.Drawing.Color.Empty;
            this.labelButton12.colorSelected = System.Drawing.Color.Empty;
            this.labelButton12.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelButton12.ForeColor = System.Drawing.Color.White;
            this.labelButton12.ForeColorSec = System.Drawing.Color.Red;
            this.labelButton12.Location = new System.Drawing.Point(235, 81);
            this.labelButton12.Margin = new System.Windows.Forms.Padding(0);
            this.labelButton12.Name = "labelButton12";
            this.labelButton12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelButton12.Selected = false;
            this.labelButton12.Size = new System.Drawing.Size(31, 31);
            this.labelButton12.TabIndex = 243;
            this.labelButton12.Tag = "0x102";
            this.labelButton12.Text = "2";
            this.labelButton12.TextSec = "   1";
            this.labelButton12.Click += new System.EventHandler(this.VK_Clicked);
            // 
            // labelButton9
            // 
            this.labelButton9.BackColor = System.Drawing.Color.Transparent;
            this.labelButton9.BorderColor = System.Drawing.Color.White;
            this.labelButton9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelButton9.colorBack = System.Drawing.Color.Transparent;
            this.labelButton9.colorClick = System.Drawing.Color.Empty;
            this.labelButton9.colorHover = System.Drawing.Color.Empty;
            this.labelButton9.colorSelected = System.Drawing.Color.Empty;
            this.labelButton9.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelButton9.ForeColor = System.Drawing.Color.Red;
            this.labelButton9.ForeColorSec = System.Drawing.Color.White;
            this.labelButton9.Location = new System.Drawing.Point(268, 42);
            this.labelButton9.Margin = new System.Windows.Forms.Padding(0);
            this.labelButton9.Name = "labelButton9";
            this.labelButton9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelButton9.Selected = false;
            this.labelButton9.Size = new System.Drawing.Size(31, 33);
            this.labelButton9.TabIndex = 242;
            this.labelButton9.Tag = "0x210";
            this.labelButton9.Text = "2";
            this.labelButton9.TextSec = "   x";
            this.labelButton9.Click += new System.EventHandler(this.VK_Clicked);
            // 
            // labelButton10
            // 
            this.labelButton10.BackColor = System.Drawing.Color.Transparent;
            this.labelButton10.BorderColor = System.Drawing.Color.White;
            this.labelButton10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelButton10.colorBack = System.Drawing.Color.Transparent;
            this.labelButton10.colorClick = System.Drawing.Color.Empty;
            this.labelButton10.colorHover = System.Drawing.Color.Empty;
            this.labelButton10.colorSelected = System.Drawing.Color.Empty;
            this.labelButton10.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelButton10.ForeColor = System.Drawing.Color.White;
            this.labelButton10.ForeColorSec = System.Drawing.Color.Red;
            this.labelButton10.Location = new System.Drawing.Point(235, 42);
            this.labelButton10.Margin = new System.Windows.Forms.Padding(0);
            this.labelButton10.Name = "labelButton10";
            this.labelButton10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelButton10.Selected = false;
            this.labelButton10.Size = new System.Drawing.Size(31, 33);
            this.labelButton10.TabIndex = 241;
            this.labelButton10.Tag = "0x120";
            this.labelButton10.Text = "2";
            this.labelButton10.TextSec = "   x";
            this.labelButton10.Click += new System.EventHandler(this.VK_Clicked);
            // 
            // labelButton8
            // 
            this.labelButton8.BackColor = System.Drawing.Color.Transparent;
            this.labelButton8.BorderColor = System.Drawing.Color.White;
            this.labelButton8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelButton8.colorBack = System.Drawing.Color.Transparent;
            this.labelButton8.colorClick = System.Drawing.Color.Empty;
            this.labelButton8.colorHover = System.Drawing.Color.Empty;
            this.labelButton8.colorSelected = System.Drawing.Color.Empty;
            this.labelButton8.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelButton8.ForeColor = System.Drawing.Color.Red;
            this.labelButton8.ForeColorSec = System.Drawing.Color.White;
            this.labelButton8.Location = new System.Drawing.Point(268, 5);
            this.labelButton8.Margin = new System.Windows.Forms.Padding(0);
            this.labelButton8.Name = "labelButton8";
            this.labelButton8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelButton8.Selected = false;
            this.labelButton8.Size = new System.Drawing.Size(31, 33);
            this.labelButton8.TabIndex = 240;
            this.labelButton8.Tag = "0x021";
            this.labelButton8.Text = "x";
            this.labelButton8.TextSec = "   1";
            this.labelButton8.Click += new System.EventHandler(this.VK_Clicked);
            // 
            // labelButton7
            // 
            this.labelButton7.BackColor = System.Drawing.Color.Transparent;
            this.labelButton7.BorderColor = System.Drawing.Color.White;
            this.labelButton7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelButton7.colorBack = System.Drawing.Color.Transparent;
            this.labelButton7.colorClick = System.Drawing.Color.Empty;
            this.labelButton7.colorHover = System.Drawing.Color.Empty;
            this.labelButton7.colorSelected = System.Drawing.Color.Empty;
            this.labelButton7.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelButton7.ForeColor = System.Drawing.Color.White;
            this.labelButton7.ForeColorSec = System.Drawing.Color.Red;
            this.labelButton7.Location = new System.Drawing.Point(235, 5);
            this.labelButton7.Margin = new System.Windows.Forms.Padding(0);
            this.labelButton7.Name = "labelButton7";
            this.labelButton7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelButton7.Selected = false;
            this.labelButton7.Size = new System.Drawing.Size(31, 33);
            this.labelButton7.TabIndex = 239;
            this.labelButton7.Tag = "0x012";
            this.labelButton7.Text = "x";
            this.labelButton7.TextSec = "   1";
            this.labelButton7.Click += new System.EventHandler(this.VK_Clicked);
            // 
            // labelButton3
            // 
            this.labelButton3.BackColor = System.Drawing.Color.Transparent;
            this.labelButton3.BorderColor = System.Drawing.Color.White;
            this.labelButton3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelButton3.colorBack = System.Drawing.Color.Transparent;
            this.labelButton3.colorClick = System.Drawing.Color.Empty;
            this.labelButton3.colorHover = System.Drawing.Color.Empty;
            this.labelButton3.colorSelected = System.Drawing.Color.Empty;
            this.labelButton3.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelButton3.ForeColor = System.Drawing.Color.White;
            this.labelButton3.ForeColorSec = System.Drawing.Color.Red;
            this.labelButton3.Location = new System.Drawing.Point(127, 5);
            this.labelButton3.Margin = new System.Windows.Forms.Padding(0);
            this.labelButton3.Name = "labelButton3";
            this.labelButton3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelButton3.Selected = false;
            this.labelButton3.Size = new System.Drawing.Size(34, 33);
            this.labelButton3.TabIndex = 238;
            this.labelButton3.Tag = "0x100";
            this.labelButton3.Text = "2";
            this.labelButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelButton3.TextSec = "";
            this.labelButton3.Click += new System.EventHandler(this.VK_Clicked);
            // 
            // labelButton2
            // 
            this.labelButton2.BackColor = System.Drawing.Color.Transparent;
            this.labelButton2.BorderColor = System.Drawing.Color.White;
            this.labelButton2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelButton2.colorBack = System.Drawing.Color.Transparent;
            this.labelButton2.colorClick = System.Drawing.Color.Empty;
            this.labelButton2.colorHover = System.Drawing.Color.Empty;
            this.labelButton2.colorSelected = System.Drawing.Color.Empty;
            this.labelButton2.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelButton2.ForeColor = System.Drawing.Color.White;
            this.labelButton2.ForeColorSec = System.Drawing.Color.Red;
            this.labelButton2.Location = new System.Drawing.Point(163, 5);
            this.labelButton2.Margin = new System.Windows.Forms.Padding(0);
            this.labelButton2.Name = "labelButton2";
            this.labelButton2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelButton2.Selected = false;
            this.labelButton2.Size = new System.Drawing.Size(34, 33);
            this.labelButton2.TabIndex = 237;
            this.labelButton2.Tag = "0x010";
            this.labelButton2.Text = "x";
            this.labelButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelButton2.TextSec = "";
            this.labelButton2.Click += new System.EventHandler(this.VK_Clicked);
            // 
            // labelButton1
            // 
            this.labelButton1.BackColor = System.Drawing.Color.Transparent;
            this.labelButton1.BorderColor = System.Drawing.Color.White;
            this.labelButton1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelButton1.colorBack = System.Drawing.Color.Transparent;
            this.labelButton1.colorClick = System.Drawing.Color.Empty;
            this.labelButton1.colorHover = System.Drawing.Color.Empty;
            this.labelButton1.colorSelected = System.Drawing.Color.Empty;
            this.labelButton1.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelButton1.ForeColor = System.Drawing.Color.White;
            this.labelButton1.ForeColorSec = System.Drawing.Color.Red;
            this.labelButton1.Location = new System.Drawing.Point(199, 5);
            this.labelButton1.Margin = new System.Windows.Forms.Padding(0);
            this.labelButton1.Name = "labelButton1";
            this.labelButton1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelButton1.Selected = false;
            this.labelButton1.Size = new System.Drawing.Size(34, 33);
            this.labelButton1.TabIndex = 236;
            this.labelButton1.Tag = "0x001";
            this.labelButton1.Text = "1";
            this.labelButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelButton1.TextSec = "";
            this.labelButton1.Click += new System.EventHandler(this.VK_Clicked);
            // 
            // games
            // 
            this.games.BackColor = System.Drawing.Color.Transparent;
            this.games.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("games.BackgroundImage")));
            this.games.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.games.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.games.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.games.ForeColor = System.Drawing.Color.DarkGray;
            this.games.Location = new System.Drawing.Point(707, 82);
            this.games.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.games.Name = "games";
            this.games.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.games.Size = new System.Drawing.Size(308, 389);
            this.games.TabIndex = 113;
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
            this.bClose.Location = new System.Drawing.Point(981, 2);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(33, 32);
            this.bClose.TabIndex = 111;
            this.bClose.ToolTipText = "יציאה";
            this.bClose.unselected = false;
            this.bClose.Click += new System.EventHandler(this.lClose_Click);
            // 
            // lClose
            // 
            this.lClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lClose.AutoSize = true;
            this.lClose.BackColor = System.Drawing.Color.Transparent;
            this.lClose.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lClose.ForeColor = System.Drawing.Color.White;
            this.lClose.Location = new System.Drawing.Point(982, 30);
            this.lClose.Name = "lClose";
            this.lClose.Size = new System.Drawing.Size(30, 12);
            this.lClose.TabIndex = 110;
            this.lClose.Text = "יציאה";
            this.lClose.Click += new System.EventHandler(this.lClose_Click);
            // 
            // lCheck
            // 
            this.lCheck.AutoSize = true;
            this.lCheck.BackColor = System.Drawing.Color.Transparent;
            this.lCheck.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lCheck.ForeColor = System.Drawing.Color.White;
            this.lCheck.Location = new System.Drawing.Point(201, 570);
            this.lCheck.Name = "lCheck";
            this.lCheck.Size = new System.Drawing.Size(55, 12);
            this.lCheck.TabIndex = 140;
            this.lCheck.Text = "הצג טפסים";
            // 
            // bView
            // 
            this.bView.BackColor = System.Drawing.Color.Transparent;
            this.bView.BorderColor = System.Drawing.Color.White;
            this.bView.BorderVisibleOnChecked = false;
            this.bView.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.bView.BorderVisibleOnCheckedWidth = 4;
            this.bView.ButtonDrawHoverBackGround = false;
            this.bView.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bView.Checked = false;
            this.bView.HighlightOnHoover = false;
            this.bView.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bView.ImageNormal")));
            this.bView.Location = new System.Drawing.Point(204, 517);
            this.bView.Name = "bView";
            this.bView.Size = new System.Drawing.Size(48, 48);
            this.bView.TabIndex = 139;
            this.bView.ToolTipText = null;
            this.bView.unselected = false;
            this.bView.Click += new System.EventHandler(this.bView_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(111, 570);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 12);
            this.label4.TabIndex = 146;
            this.label4.Text = "מחירון";
            this.label4.Visible = false;
            // 
            // bPriceList
            // 
            this.bPriceList.BackColor = System.Drawing.Color.Transparent;
            this.bPriceList.BorderColor = System.Drawing.Color.White;
            this.bPriceList.BorderVisibleOnChecked = false;
            this.bPriceList.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.bPriceList.BorderVisibleOnCheckedWidth = 4;
            this.bPriceList.ButtonDrawHoverBackGround = false;
            this.bPriceList.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bPriceList.Checked = false;
            this.bPriceList.HighlightOnHoover = false;
            this.bPriceList.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bPriceList.ImageNormal")));
            this.bPriceList.Location = new System.Drawing.Point(104, 517);
            this.bPriceList.Name = "bPriceList";
            this.bPriceList.Size = new System.Drawing.Size(48, 48);
            this.bPriceList.TabIndex = 145;
            this.bPriceList.ToolTipText = null;
            this.bPriceList.unselected = false;
            this.bPriceList.Visible = false;
            this.bPriceList.Click += new System.EventHandler(this.bPriceList_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(-2, 570);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 12);
            this.label6.TabIndex = 148;
            this.label6.Text = "שמירת קובץ";
            // 
            // bSave
            // 
            this.bSave.BackColor = System.Drawing.Color.Transparent;
            this.bSave.BorderColor = System.Drawing.Color.White;
            this.bSave.BorderVisibleOnChecked = false;
            this.bSave.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.bSave.BorderVisibleOnCheckedWidth = 4;
            this.bSave.ButtonDrawHoverBackGround = false;
            this.bSave.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bSave.Checked = false;
            this.bSave.HighlightOnHoover = false;
            this.bSave.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bSave.ImageNormal")));
            this.bSave.Location = new System.Drawing.Point(4, 517);
            this.bSave.Name = "bSave";
            this.bSave.Size = new System.Drawing.Size(48, 48);
            this.bSave.TabIndex = 147;
            this.bSave.ToolTipText = null;
            this.bSave.unselected = false;
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(62, 570);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 12);
            this.label2.TabIndex = 150;
            this.label2.Text = "טעינה";
            // 
            // bLoad
            // 
            this.bLoad.BackColor = System.Drawing.Color.Transparent;
            this.bLoad.BorderColor = System.Drawing.Color.White;
            this.bLoad.BorderVisibleOnChecked = false;
            this.bLoad.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.bLoad.BorderVisibleOnCheckedWidth = 4;
            this.bLoad.ButtonDrawHoverBackGround = false;
            this.bLoad.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bLoad.Checked = false;
            this.bLoad.HighlightOnHoover = false;
            this.bLoad.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bLoad.ImageNormal")));
            this.bLoad.Location = new System.Drawing.Point(54, 517);
            this.bLoad.Name = "bLoad";
            this.bLoad.Size = new System.Drawing.Size(48, 48);
            this.bLoad.TabIndex = 149;
            this.bLoad.ToolTipText = null;
            this.bLoad.unselected = false;
            this.bLoad.Click += new System.EventHandler(this.bLoad_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(162, 570);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(33, 12);
            this.label7.TabIndex = 152;
            this.label7.Text = "בדיקה";
            // 
            // bCheck
            // 
            this.bCheck.BackColor = System.Drawing.Color.Transparent;
            this.bCheck.BorderColor = System.Drawing.Color.White;
            this.bCheck.BorderVisibleOnChecked = false;
            this.bCheck.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.bCheck.BorderVisibleOnCheckedWidth = 4;
            this.bCheck.ButtonDrawHoverBackGround = false;
            this.bCheck.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bCheck.Checked = false;
            this.bCheck.HighlightOnHoover = false;
            this.bCheck.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bCheck.ImageNormal")));
            this.bCheck.Location = new System.Drawing.Point(154, 517);
            this.bCheck.Name = "bCheck";
            this.bCheck.Size = new System.Drawing.Size(48, 48);
            this.bCheck.TabIndex = 151;
            this.bCheck.ToolTipText = null;
            this.bCheck.unselected = false;
            this.bCheck.Click += new System.EventHandler(this.bCheck_Click);
            // 
            // lAdd
            // 
            this.lAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lAdd.AutoSize = true;
            this.lAdd.BackColor = System.Drawing.Color.Transparent;
            this.lAdd.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lAdd.ForeColor = System.Drawing.Color.White;
            this.lAdd.Location = new System.Drawing.Point(549, 459);
            this.lAdd.Name = "lAdd";
            this.lAdd.Size = new System.Drawing.Size(59, 15);
            this.lAdd.TabIndex = 186;
            this.lAdd.Text = "הוסף טור";
            this.lAdd.Click += new System.EventHandler(this.bAdd_Click);
            // 
            // bAdd
            // 
            this.bAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bAdd.BackColor = System.Drawing.Color.Transparent;
            this.bAdd.BorderColor = System.Drawing.Color.White;
            this.bAdd.BorderVisibleOnChecked = false;
            this.bAdd.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.bAdd.BorderVisibleOnCheckedWidth = 4;
            this.bAdd.ButtonDrawHoverBackGround = false;
            this.bAdd.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bAdd.Checked = false;
            this.bAdd.HighlightOnHoover = false;
            this.bAdd.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bAdd.ImageNormal")));
            this.bAdd.Location = new System.Drawing.Point(546, 392);
            this.bAdd.Name = "bAdd";
            this.bAdd.Size = new System.Drawing.Size(64, 64);
            this.bAdd.TabIndex = 185;
            this.bAdd.ToolTipText = null;
            this.bAdd.unselected = false;
            this.bAdd.Click += new System.EventHandler(this.bAdd_Click);
            // 
            // lSend
            // 
            this.lSend.AutoSize = true;
            this.lSend.BackColor = System.Drawing.Color.Transparent;
            this.lSend.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lSend.ForeColor = System.Drawing.Color.White;
            this.lSend.Location = new System.Drawing.Point(553, 560);
            this.lSend.Name = "lSend";
            this.lSend.Size = new System.Drawing.Size(51, 25);
            this.lSend.TabIndex = 240;
            this.lSend.Text = "שלח";
            this.lSend.Click += new System.EventHandler(this.bSend_Click);
            // 
            // bSend
            // 
            this.bSend.BackColor = System.Drawing.Color.Transparent;
            this.bSend.BorderColor = System.Drawing.Color.White;
            this.bSend.BorderVisibleOnChecked = false;
            this.bSend.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.bSend.BorderVisibleOnCheckedWidth = 4;
            this.bSend.ButtonDrawHoverBackGround = false;
            this.bSend.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bSend.Checked = false;
            this.bSend.HighlightOnHoover = false;
            this.bSend.ImageHover = ((System.Drawing.Image)(resources.GetObject("bSend.ImageHover")));
            this.bSend.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bSend.ImageNormal")));
            this.bSend.Location = new System.Drawing.Point(545, 492);
            this.bSend.Name = "bSend";
            this.bSend.Size = new System.Drawing.Size(67, 65);
            this.bSend.TabIndex = 239;
            this.bSend.ToolTipText = null;
            this.bSend.unselected = false;
            this.bSend.Click += new System.EventHandler(this.bSend_Click);
            // 
            // pGames
            // 
            this.pGames.BackColor = System.Drawing.Color.Transparent;
            this.pGames.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pGames.BackgroundImage")));
            this.pGames.BorderColor = System.Drawing.Color.Black;
            this.pGames.BorderWidth = 1;
            this.pGames.Controls.Add(this.ibH);
            this.pGames.Controls.Add(this.ibW);
            this.pGames.Controls.Add(this.ib16);
            this.pGames.Location = new System.Drawing.Point(756, 107);
            this.pGames.Name = "pGames";
            this.pGames.PanelColor = System.Drawing.Color.Empty;
            this.pGames.ShadowMargin = new System.Windows.Forms.Padding(0);
            this.pGames.Size = new System.Drawing.Size(186, 153);
            this.pGames.TabIndex = 287;
            this.pGames.Visible = false;
            // 
            // ibH
            // 
            this.ibH.BackColor = System.Drawing.Color.Transparent;
            this.ibH.BorderColor = System.Drawing.Color.White;
            this.ibH.BorderVisibleOnChecked = false;
            this.ibH.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.ibH.BorderVisibleOnCheckedWidth = 4;
            this.ibH.ButtonDrawHoverBackGround = true;
            this.ibH.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.ibH.Checked = false;
            this.ibH.HighlightOnHoover = false;
            this.ibH.ImageNormal = ((System.Drawing.Image)(resources.GetObject("ibH.ImageNormal")));
            this.ibH.Location = new System.Drawing.Point(16, 111);
            this.ibH.Name = "ibH";
            this.ibH.Size = new System.Drawing.Size(148, 28);
            this.ibH.TabIndex = 291;
            this.ibH.Tag = "13";
            this.ibH.ToolTipText = null;
            this.ibH.unselected = false;
            this.ibH.Click += new System.EventHandler(this.GameImage_Click);
            // 
            // ibW
            // 
            this.ibW.BackColor = System.Drawing.Color.Transparent;
            this.ibW.BorderColor = System.Drawing.Color.White;
            this.ibW.BorderVisibleOnChecked = false;
            this.ibW.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.ibW.BorderVisibleOnCheckedWidth = 4;
            this.ibW.ButtonDrawHoverBackGround = true;
            this.ibW.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.ibW.Checked = false;
            this.ibW.HighlightOnHoover = false;
            this.ibW.ImageNormal = ((System.Drawing.Image)(resources.GetObject("ibW.ImageNormal")));
            this.ibW.Location = new System.Drawing.Point(16, 62);
            this.ibW.Name = "ibW";
            this.ibW.Size = new System.Drawing.Size(148, 28);
            this.ibW.TabIndex = 290;
            this.ibW.Tag = "15";
            this.ibW.ToolTipText = null;
            this.ibW.unselected = false;
            this.ibW.Click += new System.EventHandler(this.GameImage_Click);
            // 
            // ib16
            // 
            this.ib16.BackColor = System.Drawing.Color.Transparent;
            this.ib16.BorderColor = System.Drawing.Color.White;
            this.ib16.BorderVisibleOnChecked = false;
            this.ib16.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.ib16.BorderVisibleOnCheckedWidth = 4;
            this.ib16.ButtonDrawHoverBackGround = true;
            this.ib16.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.ib16.Checked = false;
            this.ib16.HighlightOnHoover = false;
            this.ib16.ImageNormal = ((System.Drawing.Image)(resources.GetObject("ib16.ImageNormal")));
            this.ib16.Location = new System.Drawing.Point(16, 13);
            this.ib16.Name = "ib16";
            this.ib16.Size = new System.Drawing.Size(148, 28);
            this.ib16.TabIndex = 289;
            this.ib16.Tag = "16";
            this.ib16.ToolTipText = null;
            this.ib16.unselected = false;
            this.ib16.Click += new System.EventHandler(this.GameImage_Click);
            // 
            // pBack
            // 
            this.pBack.BackColor = System.Drawing.SystemColors.Control;
            this.pBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pBack.BackgroundImage")));
            this.pBack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pBack.BorderColor = System.Drawing.Color.Black;
            this.pBack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pBack.BorderWidth = 1;
            this.pBack.Controls.Add(this.lMsgs);
            this.pBack.Controls.Add(this.lScan);
            this.pBack.Controls.Add(this.bMsgs);
            this.pBack.Controls.Add(this.bScan);
            this.pBack.Controls.Add(this.bPrint);
            this.pBack.Controls.Add(this.lPrint);
            this.pBack.Controls.Add(this.bLoadExternalData);
            this.pBack.Controls.Add(this.label12);
            this.pBack.Controls.Add(this.swStat);
            this.pBack.Controls.Add(this.bStats);
            this.pBack.Controls.Add(this.lStats);
            this.pBack.Controls.Add(this.pGames);
            this.pBack.Controls.Add(this.label11);
            this.pBack.Controls.Add(this.lTop);
            this.pBack.Controls.Add(this.atImageButton2);
            this.pBack.Controls.Add(this.bCleanAll);
            this.pBack.Controls.Add(this.label10);
            this.pBack.Controls.Add(this.label3);
            this.pBack.Controls.Add(this.lSingles);
            this.pBack.Controls.Add(this.label5);
            this.pBack.Controls.Add(this.label8);
            this.pBack.Controls.Add(this.lComb);
            this.pBack.Controls.Add(this.lTriples);
            this.pBack.Controls.Add(this.l4);
            this.pBack.Controls.Add(this.lDoubles);
            this.pBack.Controls.Add(this.l3);
            this.pBack.Controls.Add(this.label9);
            this.pBack.Controls.Add(this.bClean);
            this.pBack.Controls.Add(this.lClean);
            this.pBack.Controls.Add(this.shadowPanel1);
            this.pBack.Controls.Add(this.lPrice);
            this.pBack.Controls.Add(this.l1);
            this.pBack.Controls.Add(this.t5);
            this.pBack.Controls.Add(this.t4);
            this.pBack.Controls.Add(this.t3);
            this.pBack.Controls.Add(this.t2);
            this.pBack.Controls.Add(this.t0);
            this.pBack.Controls.Add(this.t1);
            this.pBack.Controls.Add(this.label1);
            this.pBack.Controls.Add(this.bSend);
            this.pBack.Controls.Add(this.lSend);
            this.pBack.Controls.Add(this.bAdd);
            this.pBack.Controls.Add(this.lAdd);
            this.pBack.Controls.Add(this.bCheck);
            this.pBack.Controls.Add(this.label7);
            this.pBack.Controls.Add(this.bLoad);
            this.pBack.Controls.Add(this.label2);
            this.pBack.Controls.Add(this.bSave);
            this.pBack.Controls.Add(this.label6);
            this.pBack.Controls.Add(this.bPriceList);
            this.pBack.Controls.Add(this.label4);
            this.pBack.Controls.Add(this.bView);
            this.pBack.Controls.Add(this.lCheck);
            this.pBack.Controls.Add(this.lClose);
            this.pBack.Controls.Add(this.bClose);
            this.pBack.Controls.Add(this.lTotPrice);
            this.pBack.Controls.Add(this.lTotalTours);
            this.pBack.Controls.Add(this.games);
            this.pBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBack.Location = new System.Drawing.Point(0, 0);
            this.pBack.Name = "pBack";
            this.pBack.PanelColor = System.Drawing.Color.Empty;
            this.pBack.ShadowMargin = new System.Windows.Forms.Padding(0);
            this.pBack.Size = new System.Drawing.Size(1024, 595);
            this.pBack.TabIndex = 110;
            // 
            // lMsgs
            // 
            this.lMsgs.AutoSize = true;
            this.lMsgs.BackColor = System.Drawing.Color.Transparent;
            this.lMsgs.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lMsgs.ForeColor = System.Drawing.Color.White;
            this.lMsgs.Location = new System.Drawing.Point(560, 297);
            this.lMsgs.Name = "lMsgs";
            this.lMsgs.Size = new System.Drawing.Size(36, 12);
            this.lMsgs.TabIndex = 331;
            this.lMsgs.Text = "הודעות";
            this.lMsgs.Click += new System.EventHandler(this.lMsgs_Click);
            // 
            // lScan
            // 
            this.lScan.AutoSize = true;
            this.lScan.BackColor = System.Drawing.Color.Transparent;
            this.lScan.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lScan.ForeColor = System.Drawing.Color.White;
            this.lScan.Location = new System.Drawing.Point(561, 64);
            this.lScan.Name = "lScan";
            this.lScan.Size = new System.Drawing.Size(35, 12);
            this.lScan.TabIndex = 334;
            this.lScan.Text = "סריקה";
            this.lScan.Visible = false;
            this.lScan.Click += new System.EventHandler(this.bScan_Click);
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
            this.bMsgs.Location = new System.Drawing.Point(562, 265);
            this.bMsgs.Name = "bMsgs";
            this.bMsgs.Size = new System.Drawing.Size(33, 37);
            this.bMsgs.TabIndex = 330;
            this.toolTip1.SetToolTip(this.bMsgs, "שינוי הגדרות");
            this.bMsgs.ToolTipText = "שינוי הגדרות";
            this.bMsgs.unselected = false;
            this.bMsgs.Click += new System.EventHandler(this.bMsgs_Click);
            // 
            // bScan
            // 
            this.bScan.BackColor = System.Drawing.Color.Transparent;
            this.bScan.BorderColor = System.Drawing.Color.White;
            this.bScan.BorderVisibleOnChecked = false;
            this.bScan.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.bScan.BorderVisibleOnCheckedWidth = 4;
            this.bScan.ButtonDrawHoverBackGround = false;
            this.bScan.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bScan.Checked = false;
            this.bScan.HighlightOnHoover = false;
            this.bScan.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bScan.ImageNormal")));
            this.bScan.Location = new System.Drawing.Point(554, 13);
            this.bScan.Name = "bScan";
            this.bScan.Size = new System.Drawing.Size(48, 48);
            this.bScan.TabIndex = 333;
            this.bScan.ToolTipText = null;
            this.bScan.unselected = false;
            this.bScan.Visible = false;
            this.bScan.Click += new System.EventHandler(this.bScan_Click);
            // 
            // bPrint
            // 
            this.bPrint.BackColor = System.Drawing.Color.Transparent;
            this.bPrint.BorderColor = System.Drawing.Color.White;
            this.bPrint.BorderVisibleOnChecked = false;
            this.bPrint.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.bPrint.BorderVisibleOnCheckedWidth = 4;
            this.bPrint.ButtonDrawHoverBackGround = false;
            this.bPrint.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bPrint.Checked = false;
            this.bPrint.HighlightOnHoover = false;
            this.bPrint.ImageHover = ((System.Drawing.Image)(resources.GetObject("bPrint.ImageHover")));
            this.bPrint.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bPrint.ImageNormal")));
            this.bPrint.Location = new System.Drawing.Point(254, 517);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(48, 48);
            this.bPrint.TabIndex = 331;
            this.bPrint.ToolTipText = null;
            this.bPrint.unselected = false;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // lPrint
            // 
            this.lPrint.AutoSize = true;
            this.lPrint.BackColor = System.Drawing.Color.Transparent;
            this.lPrint.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lPrint.ForeColor = System.Drawing.Color.White;
            this.lPrint.Location = new System.Drawing.Point(257, 570);
            this.lPrint.Name = "lPrint";
            this.lPrint.Size = new System.Drawing.Size(42, 12);
            this.lPrint.TabIndex = 332;
            this.lPrint.Text = "דף לקוח";
            this.lPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // bLoadExternalData
            // 
            this.bLoadExternalData.BackColor = System.Drawing.Color.Transparent;
            this.bLoadExternalData.BorderColor = System.Drawing.Color.White;
            this.bLoadExternalData.BorderVisibleOnChecked = false;
            this.bLoadExternalData.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.bLoadExternalData.BorderVisibleOnCheckedWidth = 4;
            this.bLoadExternalData.ButtonDrawHoverBackGround = false;
            this.bLoadExternalData.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bLoadExternalData.Checked = false;
            this.bLoadExternalData.HighlightOnHoover = false;
            this.bLoadExternalData.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bLoadExternalData.ImageNormal")));
            this.bLoadExternalData.Location = new System.Drawing.Point(552, 187);
            this.bLoadExternalData.Name = "bLoadExternalData";
            this.bLoadExternalData.Size = new System.Drawing.Size(48, 48);
            this.bLoadExternalData.TabIndex = 326;
            this.bLoadExternalData.ToolTipText = null;
            this.bLoadExternalData.unselected = false;
            this.bLoadExternalData.Click += new System.EventHandler(this.bLoadExternalData_Click);
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(544, 237);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 30);
            this.label12.TabIndex = 327;
            this.label12.Text = " טען טפסים מקובץ חיצוני";
            // 
            // swStat
            // 
            this.swStat.BackColor = System.Drawing.Color.Transparent;
            this.swStat.BorderColor = System.Drawing.Color.White;
            this.swStat.BorderVisibleOnChecked = false;
            this.swStat.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.swStat.BorderVisibleOnCheckedWidth = 4;
            this.swStat.ButtonDrawHoverBackGround = false;
            this.swStat.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.swStat.Checked = false;
            this.swStat.HighlightOnHoover = false;
            this.swStat.ImageChecked = ((System.Drawing.Image)(resources.GetObject("swStat.ImageChecked")));
            this.swStat.ImageNormal = ((System.Drawing.Image)(resources.GetObject("swStat.ImageNormal")));
            this.swStat.Location = new System.Drawing.Point(552, 157);
            this.swStat.Name = "swStat";
            this.swStat.Size = new System.Drawing.Size(49, 21);
            this.swStat.TabIndex = 325;
            this.swStat.ToolTipText = null;
            this.swStat.unselected = false;
            this.swStat.Click += new System.EventHandler(this.swStat_Click);
            // 
            // bStats
            // 
            this.bStats.BackColor = System.Drawing.Color.Transparent;
            this.bStats.BorderColor = System.Drawing.Color.White;
            this.bStats.BorderVisibleOnChecked = false;
            this.bStats.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.bStats.BorderVisibleOnCheckedWidth = 4;
            this.bStats.ButtonDrawHoverBackGround = false;
            this.bStats.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bStats.Checked = false;
            this.bStats.HighlightOnHoover = false;
            this.bStats.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bStats.ImageNormal")));
            this.bStats.Location = new System.Drawing.Point(554, 91);
            this.bStats.Name = "bStats";
            this.bStats.Size = new System.Drawing.Size(48, 48);
            this.bStats.TabIndex = 323;
            this.bStats.ToolTipText = null;
            this.bStats.unselected = false;
            this.bStats.Click += new System.EventHandler(this.bStats_Click);
            // 
            // lStats
            // 
            this.lStats.AutoSize = true;
            this.lStats.BackColor = System.Drawing.Color.Transparent;
            this.lStats.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lStats.ForeColor = System.Drawing.Color.White;
            this.lStats.Location = new System.Drawing.Point(547, 142);
            this.lStats.Name = "lStats";
            this.lStats.Size = new System.Drawing.Size(60, 12);
            this.lStats.TabIndex = 324;
            this.lStats.Text = "סטטיסטיקה";
            this.lStats.Click += new System.EventHandler(this.bStats_Click);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(982, 63);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(33, 20);
            this.label11.TabIndex = 322;
            this.label11.Text = "#";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lTop
            // 
            this.lTop.BackColor = System.Drawing.Color.Transparent;
            this.lTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lTop.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lTop.ForeColor = System.Drawing.Color.White;
            this.lTop.Location = new System.Drawing.Point(709, 63);
            this.lTop.Name = "lTop";
            this.lTop.Size = new System.Drawing.Size(278, 20);
            this.lTop.TabIndex = 321;
            this.lTop.Text = "#";
            this.lTop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // atImageButton2
            // 
            this.atImageButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            this.atImageButton2.Location = new System.Drawing.Point(984, 47);
            this.atImageButton2.Name = "atImageButton2";
            this.atImageButton2.Size = new System.Drawing.Size(26, 10);
            this.atImageButton2.TabIndex = 320;
            this.atImageButton2.ToolTipText = "יציאה";
            this.atImageButton2.unselected = false;
            this.atImageButton2.Click += new System.EventHandler(this.atImageButton2_Click);
            // 
            // bCleanAll
            // 
            this.bCleanAll.BackColor = System.Drawing.Color.Transparent;
            this.bCleanAll.BorderColor = System.Drawing.Color.White;
            this.bCleanAll.BorderVisibleOnChecked = false;
            this.bCleanAll.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.bCleanAll.BorderVisibleOnCheckedWidth = 4;
            this.bCleanAll.ButtonDrawHoverBackGround = false;
            this.bCleanAll.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bCleanAll.Checked = false;
            this.bCleanAll.HighlightOnHoover = false;
            this.bCleanAll.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bCleanAll.ImageNormal")));
            this.bCleanAll.Location = new System.Drawing.Point(304, 517);
            this.bCleanAll.Name = "bCleanAll";
            this.bCleanAll.Size = new System.Drawing.Size(48, 48);
            this.bCleanAll.TabIndex = 318;
            this.bCleanAll.ToolTipText = null;
            this.bCleanAll.unselected = false;
            this.bCleanAll.Click += new System.EventHandler(this.bCleanAll_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(306, 570);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(44, 12);
            this.label10.TabIndex = 319;
            this.label10.Text = "נקה הכל";
            this.label10.Click += new System.EventHandler(this.bCleanAll_Click);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label3.ForeColor = System.Drawing.Color.SpringGreen;
            this.label3.Location = new System.Drawing.Point(465, 548);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 15);
            this.label3.TabIndex = 317;
            this.label3.Text = "מספר טורים";
            // 
            // lSingles
            // 
            this.lSingles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lSingles.BackColor = System.Drawing.Color.Transparent;
            this.lSingles.ContextMenuStrip = this.mShita;
            this.lSingles.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lSingles.ForeColor = System.Drawing.Color.White;
            this.lSingles.Location = new System.Drawing.Point(724, 4);
            this.lSingles.Name = "lSingles";
            this.lSingles.Size = new System.Drawing.Size(26, 19);
            this.lSingles.TabIndex = 316;
            this.lSingles.Text = "123,456,789a";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label5.ForeColor = System.Drawing.Color.SpringGreen;
            this.label5.Location = new System.Drawing.Point(753, 44);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 15);
            this.label5.TabIndex = 315;
            this.label5.Text = "משולשים";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label8.ForeColor = System.Drawing.Color.SpringGreen;
            this.label8.Location = new System.Drawing.Point(901, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(75, 15);
            this.label8.TabIndex = 313;
            this.label8.Text = "מספר טורים";
            // 
            // lComb
            // 
            this.lComb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lComb.BackColor = System.Drawing.Color.Transparent;
            this.lComb.ContextMenuStrip = this.mShita;
            this.lComb.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lComb.ForeColor = System.Drawing.Color.White;
            this.lComb.Location = new System.Drawing.Point(813, 4);
            this.lComb.Name = "lComb";
            this.lComb.Size = new System.Drawing.Size(89, 19);
            this.lComb.TabIndex = 314;
            this.lComb.Text = "--";
            // 
            // lTriples
            // 
            this.lTriples.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lTriples.BackColor = System.Drawing.Color.Transparent;
            this.lTriples.ContextMenuStrip = this.mShita;
            this.lTriples.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lTriples.ForeColor = System.Drawing.Color.White;
            this.lTriples.Location = new System.Drawing.Point(724, 42);
            this.lTriples.Name = "lTriples";
            this.lTriples.Size = new System.Drawing.Size(26, 19);
            this.lTriples.TabIndex = 310;
            this.lTriples.Text = "123,456,789a";
            // 
            // l4
            // 
            this.l4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.l4.AutoSize = true;
            this.l4.BackColor = System.Drawing.Color.Transparent;
            this.l4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.l4.ForeColor = System.Drawing.Color.SpringGreen;
            this.l4.Location = new System.Drawing.Point(753, 25);
            this.l4.Name = "l4";
            this.l4.Size = new System.Drawing.Size(46, 15);
            this.l4.TabIndex = 309;
            this.l4.Text = "כפולים";
            // 
            // lDoubles
            // 
            this.lDoubles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lDoubles.BackColor = System.Drawing.Color.Transparent;
            this.lDoubles.ContextMenuStrip = this.mShita;
            this.lDoubles.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lDoubles.ForeColor = System.Drawing.Color.White;
            this.lDoubles.Location = new System.Drawing.Point(724, 23);
            this.lDoubles.Name = "lDoubles";
            this.lDoubles.Size = new System.Drawing.Size(26, 19);
            this.lDoubles.TabIndex = 308;
            this.lDoubles.Text = "123,456,789a";
            // 
            // l3
            // 
            this.l3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.l3.AutoSize = true;
            this.l3.BackColor = System.Drawing.Color.Transparent;
            this.l3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.l3.ForeColor = System.Drawing.Color.SpringGreen;
            this.l3.Location = new System.Drawing.Point(753, 6);
            this.l3.Name = "l3";
            this.l3.Size = new System.Drawing.Size(47, 15);
            this.l3.TabIndex = 307;
            this.l3.Text = "בנקרים";
            this.l3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label9.ForeColor = System.Drawing.Color.SpringGreen;
            this.label9.Location = new System.Drawing.Point(465, 566);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(62, 15);
            this.label9.TabIndex = 304;
            this.label9.Text = "מחיר כולל";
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
            this.bClean.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bClean.ImageNormal")));
            this.bClean.Location = new System.Drawing.Point(554, 319);
            this.bClean.Name = "bClean";
            this.bClean.Size = new System.Drawing.Size(48, 48);
            this.bClean.TabIndex = 301;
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
            this.lClean.Location = new System.Drawing.Point(557, 372);
            this.lClean.Name = "lClean";
            this.lClean.Size = new System.Drawing.Size(42, 12);
            this.lClean.TabIndex = 302;
            this.lClean.Text = "נקה טור";
            this.lClean.Click += new System.EventHandler(this.bClean_Click);
            // 
            // lPrice
            // 
            this.lPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lPrice.BackColor = System.Drawing.Color.Transparent;
            this.lPrice.ContextMenuStrip = this.mShita;
            this.lPrice.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lPrice.ForeColor = System.Drawing.Color.White;
            this.lPrice.Location = new System.Drawing.Point(805, 23);
            this.lPrice.Name = "lPrice";
            this.lPrice.Size = new System.Drawing.Size(97, 19);
            this.lPrice.TabIndex = 300;
            this.lPrice.Text = "--";
            // 
            // l1
            // 
            this.l1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.l1.AutoSize = true;
            this.l1.BackColor = System.Drawing.Color.Transparent;
            this.l1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.l1.ForeColor = System.Drawing.Color.SpringGreen;
            this.l1.Location = new System.Drawing.Point(901, 25);
            this.l1.Name = "l1";
            this.l1.Size = new System.Drawing.Size(76, 15);
            this.l1.TabIndex = 298;
            this.l1.Text = "מחיר השיטה";
            // 
            // t5
            // 
            this.t5.BackColor = System.Drawing.Color.Transparent;
            this.t5.Combinations = 0;
            this.t5.EnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(248)))), ((int)(((byte)(224)))), ((int)(((byte)(216)))));
            this.t5.Game = 16;
            this.t5.GridColor = System.Drawing.Color.Firebrick;
            this.t5.Highlighted = 1;
            this.t5.isEnabled = true;
            this.t5.isReadOnly = false;
            this.t5.isSelected = false;
            this.t5.Lines = new int[16];
            this.t5.Location = new System.Drawing.Point(8, 10);
            this.t5.Margin = new System.Windows.Forms.Padding(0);
            this.t5.modeBatim = false;
            this.t5.modeFilterBatim = 0;
            this.t5.Name = "t5";
            this.t5.Price = "";
            this.t5.Size = new System.Drawing.Size(100, 502);
            this.t5.TabIndex = 294;
            this.t5.tnaiFrom = 0;
            this.t5.tnaiMax = 0;
            this.t5.tnaiUntil = 0;
            this.t5.Tours = "";
            this.t5.cTitleClicked += new System.EventHandler(this.column_clicked);
            this.t5.cTopMenuClicked += new System.EventHandler(this.column_clicked);
            this.t5.cShitaClicked += new System.EventHandler(this.shita_clicked);
            // 
            // t4
            // 
            this.t4.BackColor = System.Drawing.Color.Transparent;
            this.t4.Combinations = 0;
            this.t4.EnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(248)))), ((int)(((byte)(224)))), ((int)(((byte)(216)))));
            this.t4.Game = 16;
            this.t4.GridColor = System.Drawing.Color.Firebrick;
            this.t4.Highlighted = 1;
            this.t4.isEnabled = true;
            this.t4.isReadOnly = false;
            this.t4.isSelected = false;
            this.t4.Lines = new int[16];
            this.t4.Location = new System.Drawing.Point(116, 10);
            this.t4.Margin = new System.Windows.Forms.Padding(0);
            this.t4.modeBatim = false;
            this.t4.modeFilterBatim = 0;
            this.t4.Name = "t4";
            this.t4.Price = "";
            this.t4.Size = new System.Drawing.Size(100, 502);
            this.t4.TabIndex = 293;
            this.t4.tnaiFrom = 0;
            this.t4.tnaiMax = 0;
            this.t4.tnaiUntil = 0;
            this.t4.Tours = "";
            this.t4.cTitleClicked += new System.EventHandler(this.column_clicked);
            this.t4.cTopMenuClicked += new System.EventHandler(this.column_clicked);
            this.t4.cShitaClicked += new System.EventHandler(this.shita_clicked);
            // 
            // t3
            // 
            this.t3.BackColor = System.Drawing.Color.Transparent;
            this.t3.Combinations = 0;
            this.t3.EnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(248)))), ((int)(((byte)(224)))), ((int)(((byte)(216)))));
            this.t3.Game = 16;
            this.t3.GridColor = System.Drawing.Color.Firebrick;
            this.t3.Highlighted = 1;
            this.t3.isEnabled = true;
            this.t3.isReadOnly = false;
            this.t3.isSelected = false;
            this.t3.Lines = new int[16];
            this.t3.Location = new System.Drawing.Point(224, 10);
            this.t3.Margin = new System.Windows.Forms.Padding(0);
            this.t3.modeBatim = false;
            this.t3.modeFilterBatim = 0;
            this.t3.Name = "t3";
            this.t3.Price = "";
            this.t3.Size = new System.Drawing.Size(100, 502);
            this.t3.TabIndex = 292;
            this.t3.tnaiFrom = 0;
            this.t3.tnaiMax = 0;
            this.t3.tnaiUntil = 0;
            this.t3.Tours = "";
            this.t3.cTitleClicked += new System.EventHandler(this.column_clicked);
            this.t3.cTopMenuClicked += new System.EventHandler(this.column_clicked);
            this.t3.cShitaClicked += new System.EventHandler(this.shita_clicked);
            // 
            // t2
            // 
            this.t2.BackColor = System.Drawing.Color.Transparent;
            this.t2.Combinations = 0;
            this.t2.EnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(248)))), ((int)(((byte)(224)))), ((int)(((byte)(216)))));
            this.t2.Game = 16;
            this.t2.GridColor = System.Drawing.Color.Firebrick;
            this.t2.Highlighted = 1;
            this.t2.isEnabled = true;
            this.t2.isReadOnly = false;
            this.t2.isSelected = false;
            this.t2.Lines = new int[16];
            this.t2.Location = new System.Drawing.Point(332, 10);
            this.t2.Margin = new System.Windows.Forms.Padding(0);
            this.t2.modeBatim = false;
            this.t2.modeFilterBatim = 0;
            this.t2.Name = "t2";
            this.t2.Price = "";
            this.t2.Size = new System.Drawing.Size(100, 502);
            this.t2.TabIndex = 291;
            this.t2.tnaiFrom = 0;
            this.t2.tnaiMax = 0;
            this.t2.tnaiUntil = 0;
            this.t2.Tours = "";
            this.t2.cTitleClicked += new System.EventHandler(this.column_clicked);
            this.t2.cTopMenuClicked += new System.EventHandler(this.column_clicked);
            this.t2.cShitaClicked += new System.EventHandler(this.shita_clicked);
            // 
            // t0
            // 
            this.t0.BackColor = System.Drawing.Color.Transparent;
            this.t0.Combinations = 0;
            this.t0.EnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(248)))), ((int)(((byte)(224)))), ((int)(((byte)(216)))));
            this.t0.Game = 16;
            this.t0.GridColor = System.Drawing.Color.Firebrick;
            this.t0.Highlighted = 1;
            this.t0.isEnabled = true;
            this.t0.isReadOnly = false;
            this.t0.isSelected = false;
            this.t0.Lines = new int[16];
            this.t0.Location = new System.Drawing.Point(613, 10);
            this.t0.Margin = new System.Windows.Forms.Padding(0);
            this.t0.modeBatim = false;
            this.t0.modeFilterBatim = 0;
            this.t0.Name = "t0";
            this.t0.Price = "";
            this.t0.Size = new System.Drawing.Size(100, 461);
            this.t0.TabIndex = 290;
            this.t0.tnaiFrom = 0;
            this.t0.tnaiMax = 0;
            this.t0.tnaiUntil = 0;
            this.t0.Tours = "";
            this.t0.cTopMenuClicked += new System.EventHandler(this.ib0_MouseDown);
            this.t0.cShitaClicked += new System.EventHandler(this.t0_cShitaClicked);
            this.t0.cChanged += new System.EventHandler(this.t0_cChanged);
            // 
            // t1
            // 
            this.t1.BackColor = System.Drawing.Color.Transparent;
            this.t1.Combinations = 0;
            this.t1.EnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(248)))), ((int)(((byte)(224)))), ((int)(((byte)(216)))));
            this.t1.Game = 16;
            this.t1.GridColor = System.Drawing.Color.Firebrick;
            this.t1.Highlighted = 1;
            this.t1.isEnabled = true;
            this.t1.isReadOnly = false;
            this.t1.isSelected = false;
            this.t1.Lines = new int[16];
            this.t1.Location = new System.Drawing.Point(440, 10);
            this.t1.Margin = new System.Windows.Forms.Padding(0);
            this.t1.modeBatim = false;
            this.t1.modeFilterBatim = 0;
            this.t1.Name = "t1";
            this.t1.Price = "";
            this.t1.Size = new System.Drawing.Size(102, 502);
            this.t1.TabIndex = 289;
            this.t1.tnaiFrom = 0;
            this.t1.tnaiMax = 0;
            this.t1.tnaiUntil = 0;
            this.t1.Tours = "";
            this.t1.cTitleClicked += new System.EventHandler(this.column_clicked);
            this.t1.cTopMenuClicked += new System.EventHandler(this.column_clicked);
            this.t1.cShitaClicked += new System.EventHandler(this.shita_clicked);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(984, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 20);
            this.label1.TabIndex = 295;
            this.label1.Text = "#";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lTotPrice
            // 
            this.lTotPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lTotPrice.BackColor = System.Drawing.Color.Transparent;
            this.lTotPrice.ContextMenuStrip = this.mShita;
            this.lTotPrice.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lTotPrice.ForeColor = System.Drawing.Color.White;
            this.lTotPrice.Location = new System.Drawing.Point(354, 564);
            this.lTotPrice.Name = "lTotPrice";
            this.lTotPrice.Size = new System.Drawing.Size(108, 19);
            this.lTotPrice.TabIndex = 306;
            this.lTotPrice.Text = "--";
            // 
            // lTotalTours
            // 
            this.lTotalTours.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lTotalTours.BackColor = System.Drawing.Color.Transparent;
            this.lTotalTours.ContextMenuStrip = this.mShita;
            this.lTotalTours.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lTotalTours.ForeColor = System.Drawing.Color.White;
            this.lTotalTours.Location = new System.Drawing.Point(376, 546);
            this.lTotalTours.Name = "lTotalTours";
            this.lTotalTours.Size = new System.Drawing.Size(86, 19);
            this.lTotalTours.TabIndex = 305;
            this.lTotalTours.Text = "--";
            // 
            // frmToto
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1024, 595);
            this.Controls.Add(this.pBack);
            this.Name = "frmToto";
            this.ShowInTaskbar = true;
            this.Text = "טוטו";
            this.Load += new System.EventHandler(this.frmToto_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmToto_KeyDown);
            this.mShita.ResumeLayout(false);
            this.shadowPanel1.ResumeLayout(false);
            this.pGames.ResumeLayout(false);
            this.pBack.ResumeLayout(false);
            this.pBack.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
