namespace RalnoTia
{
    partial class frmRange
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( frmRange ) );
            this.shadowPanel2 = new RalnoTia.Controls.ShadowPanel();
            this.lSend = new System.Windows.Forms.Label();
            this.lClose = new System.Windows.Forms.Label();
            this.bDown = new RalnoTia.Controls.atImageButton();
            this.bSend = new RalnoTia.Controls.atImageButton();
            this.bUp = new RalnoTia.Controls.atImageButton();
            this.bClose = new RalnoTia.Controls.atImageButton();
            this.label1 = new System.Windows.Forms.Label();
            this.tFrom = new System.Windows.Forms.TextBox();
            this.lInfo = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tUntil = new System.Windows.Forms.TextBox();
            this.bDown2 = new RalnoTia.Controls.atImageButton();
            this.bUp2 = new RalnoTia.Controls.atImageButton();
            this.shadowPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // shadowPanel2
            // 
            this.shadowPanel2.BackColor = System.Drawing.Color.Transparent;
            this.shadowPanel2.BorderColor = System.Drawing.Color.Black;
            this.shadowPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.shadowPanel2.BorderWidth = 3;
            this.shadowPanel2.Controls.Add( this.bDown2 );
            this.shadowPanel2.Controls.Add( this.lSend );
            this.shadowPanel2.Controls.Add( this.bUp2 );
            this.shadowPanel2.Controls.Add( this.lClose );
            this.shadowPanel2.Controls.Add( this.bDown );
            this.shadowPanel2.Controls.Add( this.bSend );
            this.shadowPanel2.Controls.Add( this.bUp );
            this.shadowPanel2.Controls.Add( this.bClose );
            this.shadowPanel2.Controls.Add( this.label2 );
            this.shadowPanel2.Controls.Add( this.tUntil );
            this.shadowPanel2.Controls.Add( this.label1 );
            this.shadowPanel2.Controls.Add( this.tFrom );
            this.shadowPanel2.Controls.Add( this.lInfo );
            this.shadowPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadowPanel2.Location = new System.Drawing.Point( 0, 0 );
            this.shadowPanel2.Margin = new System.Windows.Forms.Padding( 0 );
            this.shadowPanel2.Name = "shadowPanel2";
            this.shadowPanel2.PanelColor = System.Drawing.Color.Empty;
            this.shadowPanel2.ShadowMargin = new System.Windows.Forms.Padding( 0 );
            this.shadowPanel2.Size = new System.Drawing.Size( 560, 241 );
            this.shadowPanel2.TabIndex = 69;
            this.shadowPanel2.Paint += new System.Windows.Forms.PaintEventHandler( this.shadowPanel2_Paint );
            // 
            // lSend
            // 
            this.lSend.Font = new System.Drawing.Font( "Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 177 ) ) );
            this.lSend.ForeColor = System.Drawing.Color.White;
            this.lSend.Location = new System.Drawing.Point( 118, 186 );
            this.lSend.Name = "lSend";
            this.lSend.Size = new System.Drawing.Size( 325, 30 );
            this.lSend.TabIndex = 104;
            this.lSend.Text = "שלח טפסים";
            this.lSend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lSend.Click += new System.EventHandler( this.bSend_Click );
            // 
            // lClose
            // 
            this.lClose.AutoSize = true;
            this.lClose.Font = new System.Drawing.Font( "Segoe UI", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 177 ) ) );
            this.lClose.ForeColor = System.Drawing.Color.OliveDrab;
            this.lClose.Location = new System.Drawing.Point( 524, 32 );
            this.lClose.Name = "lClose";
            this.lClose.Size = new System.Drawing.Size( 31, 12 );
            this.lClose.TabIndex = 105;
            this.lClose.Text = "ביטול";
            this.lClose.Click += new System.EventHandler( this.bClose_Click );
            // 
            // bDown
            // 
            this.bDown.BackColor = System.Drawing.Color.Transparent;
            this.bDown.BorderColor = System.Drawing.Color.White;
            this.bDown.ButtonDrawHoverBackGround = true;
            this.bDown.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bDown.Checked = false;
            this.bDown.HighlightOnHoover = false;
            this.bDown.ImageNormal = ( (System.Drawing.Image)( resources.GetObject( "bDown.ImageNormal" ) ) );
            this.bDown.Location = new System.Drawing.Point( 385, 61 );
            this.bDown.Name = "bDown";
            this.bDown.Size = new System.Drawing.Size( 25, 24 );
            this.bDown.TabIndex = 89;
            this.bDown.ToolTipText = null;
            this.bDown.unselected = false;
            this.bDown.Click += new System.EventHandler( this.bDown_Click );
            // 
            // bSend
            // 
            this.bSend.BackColor = System.Drawing.Color.Transparent;
            this.bSend.BorderColor = System.Drawing.Color.White;
            this.bSend.ButtonDrawHoverBackGround = false;
            this.bSend.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bSend.Checked = false;
            this.bSend.HighlightOnHoover = false;
            this.bSend.ImageHover = ( (System.Drawing.Image)( resources.GetObject( "bSend.ImageHover" ) ) );
            this.bSend.ImageNormal = ( (System.Drawing.Image)( resources.GetObject( "bSend.ImageNormal" ) ) );
            this.bSend.Location = new System.Drawing.Point( 256, 135 );
            this.bSend.Name = "bSend";
            this.bSend.Size = new System.Drawing.Size( 48, 48 );
            this.bSend.TabIndex = 103;
            this.bSend.ToolTipText = null;
            this.bSend.unselected = false;
            this.bSend.Click += new System.EventHandler( this.bSend_Click );
            // 
            // bUp
            // 
            this.bUp.BackColor = System.Drawing.Color.Transparent;
            this.bUp.BorderColor = System.Drawing.Color.White;
            this.bUp.ButtonDrawHoverBackGround = true;
            this.bUp.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bUp.Checked = false;
            this.bUp.HighlightOnHoover = false;
            this.bUp.ImageNormal = ( (System.Drawing.Image)( resources.GetObject( "bUp.ImageNormal" ) ) );
            this.bUp.Location = new System.Drawing.Point( 385, 32 );
            this.bUp.Name = "bUp";
            this.bUp.Size = new System.Drawing.Size( 25, 24 );
            this.bUp.TabIndex = 88;
            this.bUp.ToolTipText = null;
            this.bUp.unselected = false;
            this.bUp.Click += new System.EventHandler( this.bUp_Click );
            // 
            // bClose
            // 
            this.bClose.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.bClose.BackColor = System.Drawing.Color.Transparent;
            this.bClose.BorderColor = System.Drawing.Color.White;
            this.bClose.ButtonDrawHoverBackGround = true;
            this.bClose.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bClose.Checked = false;
            this.bClose.HighlightOnHoover = false;
            this.bClose.ImageHover = ( (System.Drawing.Image)( resources.GetObject( "bClose.ImageHover" ) ) );
            this.bClose.ImageNormal = ( (System.Drawing.Image)( resources.GetObject( "bClose.ImageNormal" ) ) );
            this.bClose.Location = new System.Drawing.Point( 523, 1 );
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size( 31, 31 );
            this.bClose.TabIndex = 83;
            this.bClose.ToolTipText = "יציאה";
            this.bClose.unselected = false;
            this.bClose.Click += new System.EventHandler( this.bClose_Click );
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font( "Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 177 ) ) );
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point( 296, 88 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 90, 17 );
            this.label1.TabIndex = 86;
            this.label1.Text = "החל מטופס";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tFrom
            // 
            this.tFrom.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 221 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 187 ) ) ) ) );
            this.tFrom.Font = new System.Drawing.Font( "Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 177 ) ) );
            this.tFrom.ForeColor = System.Drawing.Color.Black;
            this.tFrom.Location = new System.Drawing.Point( 296, 38 );
            this.tFrom.Name = "tFrom";
            this.tFrom.Size = new System.Drawing.Size( 90, 43 );
            this.tFrom.TabIndex = 85;
            this.tFrom.Text = "1";
            this.tFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lInfo
            // 
            this.lInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lInfo.Font = new System.Drawing.Font( "Segoe UI", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 177 ) ) );
            this.lInfo.ForeColor = System.Drawing.Color.GreenYellow;
            this.lInfo.Location = new System.Drawing.Point( 0, 0 );
            this.lInfo.Name = "lInfo";
            this.lInfo.Size = new System.Drawing.Size( 558, 29 );
            this.lInfo.TabIndex = 106;
            this.lInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font( "Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 177 ) ) );
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point( 175, 88 );
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size( 90, 17 );
            this.label2.TabIndex = 87;
            this.label2.Text = "ועד טופס";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tUntil
            // 
            this.tUntil.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 221 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 187 ) ) ) ) );
            this.tUntil.Font = new System.Drawing.Font( "Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 177 ) ) );
            this.tUntil.ForeColor = System.Drawing.Color.Black;
            this.tUntil.Location = new System.Drawing.Point( 175, 38 );
            this.tUntil.Name = "tUntil";
            this.tUntil.Size = new System.Drawing.Size( 90, 43 );
            this.tUntil.TabIndex = 84;
            this.tUntil.Text = "1";
            this.tUntil.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tUntil.TextChanged += new System.EventHandler( this.tUntil_TextChanged );
            // 
            // bDown2
            // 
            this.bDown2.BackColor = System.Drawing.Color.Transparent;
            this.bDown2.BorderColor = System.Drawing.Color.White;
            this.bDown2.ButtonDrawHoverBackGround = true;
            this.bDown2.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bDown2.Checked = false;
            this.bDown2.HighlightOnHoover = false;
            this.bDown2.ImageNormal = ( (System.Drawing.Image)( resources.GetObject( "bDown2.ImageNormal" ) ) );
            this.bDown2.Location = new System.Drawing.Point( 149, 61 );
            this.bDown2.Name = "bDown2";
            this.bDown2.Size = new System.Drawing.Size( 25, 24 );
            this.bDown2.TabIndex = 91;
            this.bDown2.ToolTipText = null;
            this.bDown2.unselected = false;
            this.bDown2.Click += new System.EventHandler( this.bDown2_Click );
            // 
            // bUp2
            // 
            this.bUp2.BackColor = System.Drawing.Color.Transparent;
            this.bUp2.BorderColor = System.Drawing.Color.White;
            this.bUp2.ButtonDrawHoverBackGround = true;
            this.bUp2.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bUp2.Checked = false;
            this.bUp2.HighlightOnHoover = false;
            this.bUp2.ImageNormal = ( (System.Drawing.Image)( resources.GetObject( "bUp2.ImageNormal" ) ) );
            this.bUp2.Location = new System.Drawing.Point( 149, 32 );
            this.bUp2.Name = "bUp2";
            this.bUp2.Size = new System.Drawing.Size( 25, 24 );
            this.bUp2.TabIndex = 90;
            this.bUp2.ToolTipText = null;
            this.bUp2.unselected = false;
            this.bUp2.Click += new System.EventHandler( this.bUp2_Click );
            // 
            // frmRange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 17F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "$this.BackgroundImage" ) ) );
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size( 560, 241 );
            this.Controls.Add( this.shadowPanel2 );
            this.Name = "frmRange";
            this.Text = "frmRange";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler( this.frmRange_KeyDown );
            this.shadowPanel2.ResumeLayout( false );
            this.shadowPanel2.PerformLayout();
            this.ResumeLayout( false );
        }

        #endregion

        private RalnoTia.Controls.ShadowPanel shadowPanel2;
        private RalnoTia.Controls.atImageButton bClose;
        private System.Windows.Forms.Label lClose;
        private System.Windows.Forms.Label lSend;
        private RalnoTia.Controls.atImageButton bDown;
        private RalnoTia.Controls.atImageButton bSend;
        private RalnoTia.Controls.atImageButton bUp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tFrom;
        private System.Windows.Forms.Label lInfo;
        private RalnoTia.Controls.atImageButton bDown2;
        private RalnoTia.Controls.atImageButton bUp2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tUntil;
    }
}
