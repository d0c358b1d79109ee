namespace BriteTra
{
    partial class Login
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login));
            this.P1 = new System.Windows.Forms.Panel();
            this.LjPic = new System.Windows.Forms.PictureBox();
            this.TxtZcGs = new System.Windows.Forms.TextBox();
            this.TxtZc = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.P2 = new System.Windows.Forms.Panel();
            this.ZcPic = new System.Windows.Forms.PictureBox();
            this.TxtRz = new System.Windows.Forms.TextBox();
            this.TxtRzGs = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.RzPic = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.P3 = new System.Windows.Forms.Panel();
            this.ComLogin = new System.Windows.Forms.ComboBox();
            this.CancelPic = new System.Windows.Forms.PictureBox();
            this.LoginPic = new System.Windows.Forms.PictureBox();
            this.ComAcover = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.UserPwd = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.UserName = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.UserRadio = new System.Windows.Forms.RadioButton();
            this.AdminRadio = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.L1 = new System.Windows.Forms.Label();
            this.P1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LjPic)).BeginInit();
            this.P2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZcPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RzPic)).BeginInit();
            this.P3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CancelPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoginPic)).BeginInit();
            this.SuspendLayout();
            // 
            // P1
            // 
            this.P1.BackColor = System.Drawing.Color.Transparent;
            this.P1.Controls.Add(this.LjPic);
            this.P1.Controls.Add(this.TxtZcGs);
            this.P1.Controls.Add(this.TxtZc);
            this.P1.Controls.Add(this.label2);
            this.P1.Controls.Add(this.label1);
            this.P1.Location = new System.Drawing.Point(24, 52);
            this.P1.Name = "P1";
            this.P1.Size = new System.Drawing.Size(231, 93);
            this.P1.TabIndex = 0;
            // 
            // LjPic
            // 
            this.LjPic.Image = ReceiptRes.联机注册;
            this.LjPic.Location = new System.Drawing.Point(141, 67);
            this.LjPic.Name = "LjPic";
            this.LjPic.Size = new System.Drawing.Size(82, 23);
            this.LjPic.TabIndex = 4;
            this.LjPic.TabStop = false;
            this.LjPic.MouseLeave += new System.EventHandler(this.LjPic_MouseLeave);
            this.LjPic.Click += new System.EventHandler(this.LjPic_Click);
            this.LjPic.MouseEnter += new System.EventHandler(this.LjPic_MouseEnter);
            // 
            // TxtZcGs
            // 
            this.TxtZcGs.Location = new System.Drawing.Point(102, 36);
            this.TxtZcGs.Name = "TxtZcGs";
            this.TxtZcGs.Size = new System.Drawing.Size(121, 21);
            this.TxtZcGs.TabIndex = 3;
            // 
            // TxtZc
            // 
            this.TxtZc.Location = new System.Drawing.Point(102, 10);
            this.TxtZc.Name = "TxtZc";
            this.TxtZc.Size = new System.Drawing.Size(121, 21);
            this.TxtZc.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "请输入公司名称：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "请输入注册码：";
            // 
            // P2
            // 
            this.P2.BackColor = System.Drawing.Color.Transparent;
            this.P2.Controls.Add(this.ZcPic);
            this.P2.Controls.Add(this.TxtRz);
            this.P2.Controls.Add(this.TxtRzGs);
            this.P2.Controls.Add(this.label4);
            this.P2.Controls.Add(this.RzPic);
            this.P2.Controls.Add(this.label3);
            this.P2.Location = new System.Drawing.Point(24, 170);
            this.P2.Name = "P2";
            this.P2.Size = new System.Drawing.Size(231, 128);
            this.P2.TabIndex = 1;
            // 
            // ZcPic
            // 
            this.ZcPic.Image = ReceiptRes.注册认证;
            this.ZcPic.Location = new System.Drawing.Point(6, 102);
            this.ZcPic.Name = "ZcPic";
            this.ZcPic.Size = new System.Drawing.Size(82, 23);
            this.ZcPic.TabIndex = 9;
            this.ZcPic.TabStop = false;
            this.ZcPic.MouseLeave += new System.EventHandler(this.ZcPic_MouseLeave);
            this.ZcPic.Click += new System.EventHandler(this.ZcPic_Click);
            this.ZcPic.MouseEnter += new System.EventHandler(this.ZcPic_MouseEnter);
            // 
            // TxtRz
            // 
            this.TxtRz.Location = new System.Drawing.Point(102, 38);
            this.TxtRz.Name = "TxtRz";
            this.TxtRz.Size = new System.Drawing.Size(121, 21);
            this.TxtRz.TabIndex = 8;
            // 
            // TxtRzGs
            // 
            this.TxtRzGs.Location = new System.Drawing.Point(102, 67);
            this.TxtRzGs.Name = "TxtRzGs";
            this.TxtRzGs.Size = new System.Drawing.Size(121, 21);
            this.TxtRzGs.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 73);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "请输入公司名称：";
            // 
            // RzPic
            // 
            this.RzPic.Image = ReceiptRes.获取认证码;
            this.RzPic.Location = new System.Drawing.Point(5, 7);
            this.RzPic.Name = "RzPic";
            this.RzPic.Size = new System.Drawing.Size(82, 23);
            this.RzPic.TabIndex = 5;
            this.RzPic.TabStop = false;
            this.RzPic.MouseLeave += new System.EventHandler(this.RzPic_MouseLeave);
            this.RzPic.Click += new System.EventHandler(this.RzPic_Click);
            this.RzPic.MouseEnter += new System.EventHandler(this.RzPic_MouseEnter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "请输入认证码：";
            // 
            // P3
            // 
            this.P3.BackColor = System.Drawing.Color.Transparent;
            this.P3.Controls.Add(this.ComLogin);
            this.P3.Controls.Add(this.CancelPic);
            this.P3.Controls.Add(this.LoginPic);
            this.P3.Controls.Add(this.ComAcover);
            this.P3.Controls.Add(this.label10);
            this.P3.Controls.Add(this.UserPwd);
            this.P3.Controls.Add(this.label9);
            this.P3.Controls.Add(this.UserName);
            this.P3.Controls.Add(this.label8);
            this.P3.Controls.Add(this.label7);
            this.P3.Controls.Add(this.UserRadio);
            this.P3.Controls.Add(this.AdminRadio);
            this.P3.Controls.Add(this.label6);
            this.P3.Enabled = false;
            this.P3.Location = new System.Drawing.Point(288, 133);
            this.P3.Name = "P3";
            this.P3.Size = new System.Drawing.Size(230, 212);
            this.P3.TabIndex = 2;
            // 
            // ComLogin
            // 
            this.ComLogin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComLogin.FormattingEnabled = true;
            this.ComLogin.Items.AddRange(new object[] {
            "用户名称",
            "用户工号"});
            this.ComLogin.Location = new System.Drawing.Point(80, 45);
            this.ComLogin.Name = "ComLogin";
            this.ComLogin.Size = new System.Drawing.Size(134, 20);
            this.ComLogin.TabIndex = 16;
            this.ComLogin.SelectedIndexChanged += new System.EventHandler(this.ComLogin_SelectedIndexChanged);
            // 
            // CancelPic
            // 
            this.CancelPic.Image = ReceiptRes.取消;
            this.CancelPic.Location = new System.Drawing.Point(131, 177);
            this.CancelPic.Name = "CancelPic";
            this.CancelPic.Size = new System.Drawing.Size(82, 23);
            this.CancelPic.TabIndex = 15;
            this.CancelPic.TabStop = false;
            this.CancelPic.MouseLeave += new System.EventHandler(this.CancelPic_MouseLeave);
            this.CancelPic.Click += new System.EventHandler(this.CancelPic_Click);
            this.CancelPic.MouseEnter += new System.EventHandler(this.CancelPic_MouseEnter);
            // 
            // LoginPic
            // 
            this.LoginPic.Image = ReceiptRes.登陆;
            this.LoginPic.Location = new System.Drawing.Point(15, 177);
            this.LoginPic.Name = "LoginPic";
            this.LoginPic.Size = new System.Drawing.Size(82, 23);
            this.LoginPic.TabIndex = 14;
            this.LoginPic.TabStop = false;
            this.LoginPic.MouseLeave += new System.EventHandler(this.LoginPic_MouseLeave);
            this.LoginPic.Click += new System.EventHandler(this.LoginPic_Click);
            this.LoginPic.MouseEnter += new System.EventHandler(this.LoginPic_MouseEnter);
            // 
            // ComAcover
            // 
            this.ComAcover.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComAcover.FormattingEnabled = true;
            this.ComAcover.Location = new System.Drawing.Point(80, 145);
            this.ComAcover.Name = "ComAcover";
            this.ComAcover.Size = new System.Drawing.Size(134, 20);
            this.ComAcover.TabIndex = 13;
            this.ComAcover.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ComAcover_PreviewKeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(14, 149);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 12;
            this.label10.Text = "分配帐套：";
            // 
            // UserPwd
            // 
            this.UserPwd.Location = new System.Drawing.Point(80, 111);
            this.UserPwd.Name = "UserPwd";
            this.UserPwd.PasswordChar = '*';
            this.UserPwd.Size = new System.Drawing.Size(134, 21);
            this.UserPwd.TabIndex = 11;
            this.UserPwd.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.UserPwd_PreviewKeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(15, 115);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 10;
            this.label9.Text = "用户密码：";
            // 
            // UserName
            // 
            this.UserName.Location = new System.Drawing.Point(80, 78);
            this.UserName.Name = "UserName";
            this.UserName.Size = new System.Drawing.Size(134, 21);
            this.UserName.TabIndex = 9;
            this.UserName.TextChanged += new System.EventHandler(this.UserName_TextChanged);
            this.UserName.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.UserName_PreviewKeyDown);
            this.UserName.Leave += new System.EventHandler(this.UserName_Leave);
            this.UserName.Enter += new System.EventHandler(this.UserName_Enter);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 82);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 7;
            this.label8.Text = "用户名称：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 51);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 3;
            this.label7.Text = "登陆方式：";
            // 
            // UserRadio
            // 
            this.UserRadio.AutoSize = true;
            this.UserRadio.Checked = true;
            this.UserRadio.Location = new System.Drawing.Point(155, 17);
            this.UserRadio.Name = "UserRadio";
            this.UserRadio.Size = new System.Drawing.Size(59, 16);
            this.UserRadio.TabIndex = 2;
            this.UserRadio.TabStop = true;
            this.UserRadio.Text = "操作员";
            this.UserRadio.UseVisualStyleBackColor = true;
            // 
            // AdminRadio
            // 
            this.AdminRadio.AutoSize = true;
            this.AdminRadio.Location = new System.Drawing.Point(80, 17);
            this.AdminRadio.Name = "AdminRadio";
            this.AdminRadio.Size = new System.Drawing.Size(59, 16);
            this.AdminRadio.TabIndex = 1;
            this.AdminRadio.Text = "管理员";
            this.AdminRadio.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "用户类型：";
            // 
            // L1
            // 
            this.L1.AutoSize = true;
            this.L1.BackColor = System.Drawing.Color.Transparent;
            this.L1.Location = new System.Drawing.Point(12, 314);
            this.L1.Name = "L1";
            this.L1.Size = new System.Drawing.Size(149, 12);
            this.L1.TabIndex = 11;
            this.L1.Text = "欢迎使用宽信收据管理软件";
            // 
            // Login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackgroundImage = ReceiptRes.联机注册背景;
            this.ClientSize = new System.Drawing.Size(534, 346);
            this.Controls.Add(this.L1);
            this.Controls.Add(this.P3);
            this.Controls.Add(this.P2);
            this.Controls.Add(this.P1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用户登陆";
            this.Load += new System.EventHandler(this.Login_Load);
            this.Shown += new System.EventHandler(this.Login_Shown);
            this.P1.ResumeLayout(false);
            this.P1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LjPic)).EndInit();
            this.P2.ResumeLayout(false);
            this.P2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZcPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RzPic)).EndInit();
            this.P3.ResumeLayout(false);
            this.P3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CancelPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoginPic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel P1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TxtZc;
        private System.Windows.Forms.PictureBox LjPic;
        private System.Windows.Forms.TextBox TxtZcGs;
        private System.Windows.Forms.Panel P2;
        private System.Windows.Forms.PictureBox RzPic;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox TxtRz;
        private System.Windows.Forms.TextBox TxtRzGs;
        private System.Windows.Forms.PictureBox ZcPic;
        private System.Windows.Forms.Panel P3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton UserRadio;
        private System.Windows.Forms.RadioButton AdminRadio;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox UserPwd;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox UserName;
        private System.Windows.Forms.PictureBox CancelPic;
        private System.Windows.Forms.PictureBox LoginPic;
        private System.Windows.Forms.ComboBox ComAcover;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox ComLogin;
        private System.Windows.Forms.Label L1;
    }
}
