namespace RalnoTia
{
    partial class frmRequestsList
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
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "1111",
            "2222",
            "3333",
            "4444"}, -1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "aaaa",
            "bbbb",
            "cccc",
            "dddd"}, -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRequestsList));
            this.lReqs = new System.Windows.Forms.ListView();
            this.type = new System.Windows.Forms.ColumnHeader();
            this.date = new System.Windows.Forms.ColumnHeader();
            this.time = new System.Windows.Forms.ColumnHeader();
            this.name = new System.Windows.Forms.ColumnHeader();
            this.lClose = new System.Windows.Forms.Label();
            this.bClose = new RalnoTia.Controls.atImageButton();
            this.lNoPlug = new System.Windows.Forms.Label();
            this.bRemove = new RalnoTia.Controls.atImageButton();
            this.lRemove = new System.Windows.Forms.Label();
            this.bOpen = new RalnoTia.Controls.atImageButton();
            this.lOpen = new System.Windows.Forms.Label();
            this.lPreview = new System.Windows.Forms.Label();
            this.bPreview = new RalnoTia.Controls.atImageButton();
            this.lRefresh = new System.Windows.Forms.Label();
            this.bRefresh = new RalnoTia.Controls.atImageButton();
            this.bMenu = new RalnoTia.Controls.atImageButton();
            this.lMenu = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lReqs
            // 
            this.lReqs.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lReqs.AutoArrange = false;
            this.lReqs.BackColor = System.Drawing.Color.MidnightBlue;
            this.lReqs.BackgroundImage = global::RalnoTia.Properties.Resources.tapisBleu;
            this.lReqs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.type,
            this.date,
            this.time,
            this.name});
            this.lReqs.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lReqs.ForeColor = System.Drawing.Color.White;
            this.lReqs.FullRowSelect = true;
            this.lReqs.GridLines = true;
            this.lReqs.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lReqs.HideSelection = false;
            this.lReqs.HoverSelection = true;
            listViewItem1.StateImageIndex = 0;
            listViewItem2.StateImageIndex = 0;
            this.lReqs.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2});
            this.lReqs.Location = new System.Drawing.Point(15, 84);
            this.lReqs.MultiSelect = false;
            this.lReqs.Name = "lReqs";
            this.lReqs.RightToLeftLayout = true;
            this.lReqs.Size = new System.Drawing.Size(371, 317);
            this.lReqs.TabIndex = 0;
            this.lReqs.UseCompatibleStateImageBehavior = false;
            this.lReqs.View = System.Windows.Forms.View.Details;
            // 
            // type
            // 
            this.type.Text = "סוג";
            this.type.Width = 50;
            // 
            // date
            // 
            this.date.Text = "תאריך";
            this.date.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.date.Width = 80;
            // 
            // time
            // 
            this.time.Text = "שעה";
            this.time.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.time.Width = 50;
            // 
            // name
            // 
            this.name.Text = "מאת";
            this.name.Width = 165;
            // 
            // lClose
            // 
            this.lClose.AutoSize = true;
            this.lClose.BackColor = System.Drawing.Color.Transparent;
            this.lClose.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lClose.ForeColor = System.Drawing.Color.White;
            this.lClose.Location = new System.Drawing.Point(334, 32);
            this.lClose.Name = "lClose";
            this.lClose.Size = new System.Drawing.Size(54, 12);
            this.lClose.TabIndex = 323;
            this.lClose.Text = "סגירת חלון";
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
            this.bClose.Location = new System.Drawing.Point(347, 1);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(33, 37);
            this.bClose.TabIndex = 324;
            this.bClose.ToolTipText = "יציאה";
            this.bClose.unselected = false;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // lNoPlug
            // 
            this.lNoPlug.BackColor = System.Drawing.Color.Transparent;
            this.lNoPlug.Enabled = false;
            this.lNoPlug.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lNoPlug.ForeColor = System.Drawing.Color.Lime;
            this.lNoPlug.Location = new System.Drawing.Point(-46, 52);
            this.lNoPlug.Name = "lNoPlug";
            this.lNoPlug.Size = new System.Drawing.Size(434, 30);
            this.lNoPlug.TabIndex = 327;
            this.lNoPlug.Text = "הודעות שהתקבלו:";
            this.lNoPlug.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lNoPlug.Visible = false;
            // 
            // bRemove
            // 
            this.bRemove.BackColor = System.Drawing.Color.Transparent;
            this.bRemove.BorderColor = System.Drawing.Color.White;
            this.bRemove.BorderVisibleOnChecked = false;
            this.bRemove.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.bRemove.BorderVisibleOnCheckedWidth = 4;
            this.bRemove.ButtonDrawHoverBackGround = false;
            this.bRemove.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bRemove.Checked = false;
            this.bRemove.HighlightOnHoover = false;
            this.bRemove.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bRemove.ImageNormal")));
            this.bRemove.Location = new System.Drawing.Point(264, 418);
            this.bRemove.Name = "bRemove";
            this.bRemove.Size = new System.Drawing.Size(48, 48);
            this.bRemove.TabIndex = 332;
            this.bRemove.ToolTipText = null;
            this.bRemove.unselected = false;
            this.bRemove.Click += new System.EventHandler(this.bRemove_Click);
            // 
            // lRemove
            // 
            this.lRemove.AutoSize = true;
            this.lRemove.BackColor = System.Drawing.Color.Transparent;
            this.lRemove.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lRemove.ForeColor = System.Drawing.Color.White;
            this.lRemove.Location = new System.Drawing.Point(275, 471);
            this.lRemove.Name = "lRemove";
            this.lRemove.Size = new System.Drawing.Size(26, 12);
            this.lRemove.TabIndex = 333;
            this.lRemove.Text = "מחק";
            // 
            // bOpen
            // 
            this.bOpen.BackColor = System.Drawing.Color.Transparent;
            this.bOpen.BorderColor = System.Drawing.Color.White;
            this.bOpen.BorderVisibleOnChecked = false;
            this.bOpen.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.bOpen.BorderVisibleOnCheckedWidth = 4;
            this.bOpen.ButtonDrawHoverBackGround = false;
            this.bOpen.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bOpen.Checked = false;
            this.bOpen.HighlightOnHoover = false;
            this.bOpen.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bOpen.ImageNormal")));
            this.bOpen.Location = new System.Drawing.Point(197, 418);
            this.bOpen.Name = "bOpen";
            this.bOpen.Size = new System.Drawing.Size(48, 48);
            this.bOpen.TabIndex = 330;
            this.bOpen.ToolTipText = null;
            this.bOpen.unselected = false;
            this.bOpen.Click += new System.EventHandler(this.bOpen_Click);
            // 
            // lOpen
            // 
            this.lOpen.AutoSize = true;
            this.lOpen.BackColor = System.Drawing.Color.Transparent;
            this.lOpen.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lOpen.ForeColor = System.Drawing.Color.White;
            this.lOpen.Location = new System.Drawing.Point(209, 471);
            this.lOpen.Name = "lOpen";
            this.lOpen.Size = new System.Drawing.Size(25, 12);
            this.lOpen.TabIndex = 331;
            this.lOpen.Text = "פתח";
            // 
            // lPreview
            // 
            this.lPreview.AutoSize = true;
            this.lPreview.BackColor = System.Drawing.Color.Transparent;
            this.lPreview.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lPreview.ForeColor = System.Drawing.Color.White;
            this.lPreview.Location = new System.Drawing.Point(317, 471);
            this.lPreview.Name = "lPreview";
            this.lPreview.Size = new System.Drawing.Size(71, 12);
            this.lPreview.TabIndex = 329;
            this.lPreview.Text = "תצוגה מקדימה";
            // 
            // bPreview
            // 
            this.bPreview.BackColor = System.Drawing.Color.Transparent;
            this.bPreview.BorderColor = System.Drawing.Color.White;
            this.bPreview.BorderVisibleOnChecked = false;
            this.bPreview.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.bPreview.BorderVisibleOnCheckedWidth = 4;
            this.bPreview.ButtonDrawHoverBackGround = false;
            this.bPreview.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bPreview.Checked = false;
            this.bPreview.HighlightOnHoover = false;
            this.bPreview.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bPreview.ImageNormal")));
            this.bPreview.Location = new System.Drawing.Point(331, 418);
            this.bPreview.Name = "bPreview";
            this.bPreview.Size = new System.Drawing.Size(48, 48);
            this.bPreview.TabIndex = 328;
            this.bPreview.ToolTipText = null;
            this.bPreview.unselected = false;
            this.bPreview.Click += new System.EventHandler(this.bPreview_Click);
            // 
            // lRefresh
            // 
            this.lRefresh.AutoSize = true;
            this.lRefresh.BackColor = System.Drawing.Color.Transparent;
            this.lRefresh.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lRefresh.ForeColor = System.Drawing.Color.White;
            this.lRefresh.Location = new System.Drawing.Point(27, 471);
            this.lRefresh.Name = "lRefresh";
            this.lRefresh.Size = new System.Drawing.Size(24, 12);
            this.lRefresh.TabIndex = 335;
            this.lRefresh.Text = "עדכן";
            // 
            // bRefresh
            // 
            this.bRefresh.BackColor = System.Drawing.Color.Transparent;
            this.bRefresh.BorderColor = System.Drawing.Color.White;
            this.bRefresh.BorderVisibleOnChecked = false;
            this.bRefresh.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.bRefresh.BorderVisibleOnCheckedWidth = 4;
            this.bRefresh.ButtonDrawHoverBackGround = false;
            this.bRefresh.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bRefresh.Checked = false;
            this.bRefresh.HighlightOnHoover = false;
            this.bRefresh.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bRefresh.ImageNormal")));
            this.bRefresh.Location = new System.Drawing.Point(15, 418);
            this.bRefresh.Name = "bRefresh";
            this.bRefresh.Size = new System.Drawing.Size(48, 48);
            this.bRefresh.TabIndex = 334;
            this.bRefresh.ToolTipText = null;
            this.bRefresh.unselected = false;
            this.bRefresh.Click += new System.EventHandler(this.bRefresh_Click);
            // 
            // bMenu
            // 
            this.bMenu.BackColor = System.Drawing.Color.Transparent;
            this.bMenu.BorderColor = System.Drawing.Color.White;
            this.bMenu.BorderVisibleOnChecked = false;
            this.bMenu.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.bMenu.BorderVisibleOnCheckedWidth = 4;
            this.bMenu.ButtonDrawHoverBackGround = false;
            this.bMenu.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bMenu.Checked = false;
            this.bMenu.HighlightOnHoover = false;
            this.bMenu.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bMenu.ImageNormal")));
            this.bMenu.Location = new System.Drawing.Point(15, 7);
            this.bMenu.Name = "bMenu";
            this.bMenu.Size = new System.Drawing.Size(48, 48);
            this.bMenu.TabIndex = 336;
            this.bMenu.ToolTipText = null;
            this.bMenu.unselected = false;
            this.bMenu.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // lMenu
            // 
            this.lMenu.AutoSize = true;
            this.lMenu.BackColor = System.Drawing.Color.Transparent;
            this.lMenu.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lMenu.ForeColor = System.Drawing.Color.White;
            this.lMenu.Location = new System.Drawing.Point(9, 56);
            this.lMenu.Name = "lMenu";
            this.lMenu.Size = new System.Drawing.Size(60, 12);
            this.lMenu.TabIndex = 337;
            this.lMenu.Text = "תפריט ראשי";
            this.lMenu.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // frmRequestsList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::RalnoTia.Properties.Resources.tapisBleu;
            this.ClientSize = new System.Drawing.Size(400, 491);
            this.Controls.Add(this.bMenu);
            this.Controls.Add(this.lMenu);
            this.Controls.Add(this.bRefresh);
            this.Controls.Add(this.lRefresh);
            this.Controls.Add(this.bRemove);
            this.Controls.Add(this.lRemove);
            this.Controls.Add(this.bOpen);
            this.Controls.Add(this.lOpen);
            this.Controls.Add(this.bPreview);
            this.Controls.Add(this.lPreview);
            this.Controls.Add(this.lNoPlug);
            this.Controls.Add(this.lClose);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.lReqs);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRequestsList";
            this.Opacity = 0.95D;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "frmRequestsList";
            this.Load += new System.EventHandler(this.frmRequestsList_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView lReqs;
        private System.Windows.Forms.ColumnHeader type;
        private System.Windows.Forms.ColumnHeader date;
        private System.Windows.Forms.ColumnHeader time;
        private System.Windows.Forms.Label lClose;
        private Controls.atImageButton bClose;
        private System.Windows.Forms.Label lNoPlug;
        private Controls.atImageButton bRemove;
        private System.Windows.Forms.Label lRemove;
        private Controls.atImageButton bOpen;
        private System.Windows.Forms.Label lOpen;
        private System.Windows.Forms.Label lPreview;
        private Controls.atImageButton bPreview;
        private System.Windows.Forms.ColumnHeader name;
        private Controls.atImageButton bRefresh;
        private System.Windows.Forms.Label lRefresh;
        private Controls.atImageButton bMenu;
        private System.Windows.Forms.Label lMenu;
    }
}
