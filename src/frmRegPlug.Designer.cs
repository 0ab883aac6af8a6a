namespace RalnoTia
{
    partial class frmRegPlug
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegPlug));
            this.label1 = new System.Windows.Forms.Label();
            this.terminal = new System.Windows.Forms.TextBox();
            this.lExpDate = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.password = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.expDate = new System.Windows.Forms.TextBox();
            this.bToto = new System.Windows.Forms.Button();
            this.bLotto = new System.Windows.Forms.Button();
            this.lToto = new System.Windows.Forms.Label();
            this.lLotto = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "מספר תחנה";
            this.label1.Visible = false;
            // 
            // terminal
            // 
            this.terminal.Location = new System.Drawing.Point(31, 38);
            this.terminal.Name = "terminal";
            this.terminal.Size = new System.Drawing.Size(245, 20);
            this.terminal.TabIndex = 4;
            this.terminal.Visible = false;
            // 
            // lExpDate
            // 
            this.lExpDate.AutoSize = true;
            this.lExpDate.Location = new System.Drawing.Point(28, 77);
            this.lExpDate.Name = "lExpDate";
            this.lExpDate.Size = new System.Drawing.Size(75, 13);
            this.lExpDate.TabIndex = 2;
            this.lExpDate.Text = "תאריך תפוגה";
            this.lExpDate.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(29, 232);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(124, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "עדכן רישיון";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(159, 232);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(115, 23);
            this.button2.TabIndex = 3;
            this.button2.Text = "איפוס רישיון";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button2_MouseDown);
            // 
            // password
            // 
            this.password.Location = new System.Drawing.Point(31, 148);
            this.password.Name = "password";
            this.password.PasswordChar = '*';
            this.password.Size = new System.Drawing.Size(245, 20);
            this.password.TabIndex = 1;
            this.password.KeyDown += new System.Windows.Forms.KeyEventHandler(this.password_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(28, 132);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "סיסמה";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(88, 231);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(124, 23);
            this.button3.TabIndex = 8;
            this.button3.Text = "עדכון פרטים";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // expDate
            // 
            this.expDate.Location = new System.Drawing.Point(29, 95);
            this.expDate.Name = "expDate";
            this.expDate.Size = new System.Drawing.Size(245, 20);
            this.expDate.TabIndex = 9;
            this.expDate.Visible = false;
            // 
            // bToto
            // 
            this.bToto.Location = new System.Drawing.Point(159, 193);
            this.bToto.Name = "bToto";
            this.bToto.Size = new System.Drawing.Size(115, 23);
            this.bToto.TabIndex = 11;
            this.bToto.Text = "איפוס מונה טוטו";
            this.bToto.UseVisualStyleBackColor = true;
            this.bToto.Visible = false;
            this.bToto.Click += new System.EventHandler(this.bToto_Click);
            // 
            // bLotto
            // 
            this.bLotto.Location = new System.Drawing.Point(29, 193);
            this.bLotto.Name = "bLotto";
            this.bLotto.Size = new System.Drawing.Size(124, 23);
            this.bLotto.TabIndex = 10;
            this.bLotto.Text = "איפוס מונה לוטו";
            this.bLotto.UseVisualStyleBackColor = true;
            this.bLotto.Visible = false;
            this.bLotto.Click += new System.EventHandler(this.bLotto_Click);
            // 
            // lToto
            // 
            this.lToto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lToto.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lToto.Location = new System.Drawing.Point(157, 177);
            this.lToto.Name = "lToto";
            this.lToto.Size = new System.Drawing.Size(125, 13);
            this.lToto.TabIndex = 13;
            this.lToto.Text = "סיסמה";
            this.lToto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lLotto
            // 
            this.lLotto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lLotto.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lLotto.Location = new System.Drawing.Point(21, 177);
            this.lLotto.Name = "lLotto";
            this.lLotto.Size = new System.Drawing.Size(136, 13);
            this.lLotto.TabIndex = 14;
            this.lLotto.Text = "סיסמה";
            this.lLotto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmRegPlug
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(302, 267);
            this.Controls.Add(this.lLotto);
            this.Controls.Add(this.lToto);
            this.Controls.Add(this.bToto);
            this.Controls.Add(this.bLotto);
            this.Controls.Add(this.expDate);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.password);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.lExpDate);
            this.Controls.Add(this.terminal);
            this.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRegPlug";
            this.Text = "עדכון פרטים עבור תוכנת המפצח";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRegPlug_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox terminal;
        private System.Windows.Forms.Label lExpDate;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox password;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox expDate;
        private System.Windows.Forms.Button bToto;
        private System.Windows.Forms.Button bLotto;
        private System.Windows.Forms.Label lToto;
        private System.Windows.Forms.Label lLotto;
    }
}
