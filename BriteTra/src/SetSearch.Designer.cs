 namespace BriteTra {
    public partial class SetSearch {
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetSearch));
            this.CKColumn = new System.Windows.Forms.CheckedListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.PlanComBox = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CB1 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.ANDOR1 = new System.Windows.Forms.ComboBox();
            this.CB2 = new System.Windows.Forms.ComboBox();
            this.ANDOR2 = new System.Windows.Forms.ComboBox();
            this.CB3 = new System.Windows.Forms.ComboBox();
            this.CB4 = new System.Windows.Forms.ComboBox();
            this.CB5 = new System.Windows.Forms.ComboBox();
            this.CB6 = new System.Windows.Forms.ComboBox();
            this.ANDOR3 = new System.Windows.Forms.ComboBox();
            this.ANDOR4 = new System.Windows.Forms.ComboBox();
            this.ANDOR5 = new System.Windows.Forms.ComboBox();
            this.CkYhx = new System.Windows.Forms.CheckBox();
            this.CkYbc = new System.Windows.Forms.CheckBox();
            this.CkFp = new System.Windows.Forms.CheckBox();
            this.CkYdy = new System.Windows.Forms.CheckBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.cbSelAllColumn = new System.Windows.Forms.CheckBox();
            this.CC1 = new System.Windows.Forms.ComboBox();
            this.CC2 = new System.Windows.Forms.ComboBox();
            this.CC3 = new System.Windows.Forms.ComboBox();
            this.CC4 = new System.Windows.Forms.ComboBox();
            this.CC5 = new System.Windows.Forms.ComboBox();
            this.CC6 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.CZ1 = new System.Windows.Forms.ComboBox();
            this.CZ2 = new System.Windows.Forms.ComboBox();
            this.CZ3 = new System.Windows.Forms.ComboBox();
            this.CZ4 = new System.Windows.Forms.ComboBox();
            this.CZ5 = new System.Windows.Forms.ComboBox();
            this.CZ6 = new System.Windows.Forms.ComboBox();
            this.DtStartTime = new System.Windows.Forms.DateTimePicker();
            this.DtEndTime = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.ckTP = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // CKColumn
            // 
            this.CKColumn.CheckOnClick = true;
            this.CKColumn.FormattingEnabled = true;
            this.CKColumn.Location = new System.Drawing.Point(69, 412);
            this.CKColumn.Name = "CKColumn";
            this.CKColumn.Size = new System.Drawing.Size(572, 100);
            this.CKColumn.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(18, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "方　　案：";
            // 
            // PlanComBox
            // 
            this.PlanComBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PlanComBox.Enabled = false;
            this.PlanComBox.FormattingEnabled = true;
            this.PlanComBox.Items.AddRange(new object[] {
            "收据基本信息报表",
            "核销记录信息报表",
            "收据明细报表",
            "收据汇总报表"});
            this.PlanComBox.Location = new System.Drawing.Point(89, 44);
            this.PlanComBox.Name = "PlanComBox";
            this.PlanComBox.Size = new System.Drawing.Size(144, 20);
            this.PlanComBox.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(87, 111);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "内容";
            // 
            // CB1
            // 
            this.CB1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB1.FormattingEnabled = true;
            this.CB1.Items.AddRange(new object[] {
            ">",
            "<",
            "=",
            ">=",
            "<=",
            "<>",
            "like"});
            this.CB1.Location = new System.Drawing.Point(258, 135);
            this.CB1.Name = "CB1";
            this.CB1.Size = new System.Drawing.Size(97, 20);
            this.CB1.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(256, 111);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "比较关系";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(381, 111);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "比较值";
            // 
            // ANDOR1
            // 
            this.ANDOR1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ANDOR1.FormattingEnabled = true;
            this.ANDOR1.Items.AddRange(new object[] {
            "并且",
            "或者"});
            this.ANDOR1.Location = new System.Drawing.Point(19, 168);
            this.ANDOR1.Name = "ANDOR1";
            this.ANDOR1.Size = new System.Drawing.Size(65, 20);
            this.ANDOR1.TabIndex = 9;
            // 
            // CB2
            // 
            this.CB2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB2.FormattingEnabled = true;
            this.CB2.Items.AddRange(new object[] {
            ">",
            "<",
            "=",
            ">=",
            "<=",
            "<>",
            "like"});
            this.CB2.Location = new System.Drawing.Point(258, 168);
            this.CB2.Name = "CB2";
            this.CB2.Size = new System.Drawing.Size(97, 20);
            this.CB2.TabIndex = 11;
            // 
            // ANDOR2
            // 
            this.ANDOR2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ANDOR2.FormattingEnabled = true;
            this.ANDOR2.Items.AddRange(new object[] {
            "并且",
            "或者"});
            this.ANDOR2.Location = new System.Drawing.Point(19, 203);
            this.ANDOR2.Name = "ANDOR2";
            this.ANDOR2.Size = new System.Drawing.Size(64, 20);
            this.ANDOR2.TabIndex = 13;
            // 
            // CB3
            // 
            this.CB3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB3.FormattingEnabled = true;
            this.CB3.Items.AddRange(new object[] {
            ">",
            "<",
            "=",
            ">=",
            "<=",
            "<>",
            "like"});
            this.CB3.Location = new System.Drawing.Point(258, 203);
            this.CB3.Name = "CB3";
            this.CB3.Size = new System.Drawing.Size(97, 20);
            this.CB3.TabIndex = 15;
            // 
            // CB4
            // 
            this.CB4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB4.FormattingEnabled = true;
            this.CB4.Items.AddRange(new object[] {
            ">",
            "<",
            "=",
            ">=",
            "<=",
            "<>",
            "like"});
            this.CB4.Location = new System.Drawing.Point(258, 239);
            this.CB4.Name = "CB4";
            this.CB4.Size = new System.Drawing.Size(97, 20);
            this.CB4.TabIndex = 18;
            // 
            // CB5
            // 
            this.CB5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB5.FormattingEnabled = true;
            this.CB5.Items.AddRange(new object[] {
            ">",
            "<",
            "=",
            ">=",
            "<=",
            "<>",
            "like"});
            this.CB5.Location = new System.Drawing.Point(258, 275);
            this.CB5.Name = "CB5";
            this.CB5.Size = new System.Drawing.Size(97, 20);
            this.CB5.TabIndex = 21;
            // 
            // CB6
            // 
            this.CB6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB6.FormattingEnabled = true;
            this.CB6.Items.AddRange(new object[] {
            ">",
            "<",
            "=",
            ">=",
            "<=",
            "<>",
            "like"});
            this.CB6.Location = new System.Drawing.Point(258, 310);
            this.CB6.Name = "CB6";
            this.CB6.Size = new System.Drawing.Size(97, 20);
            this.CB6.TabIndex = 24;
            // 
            // ANDOR3
            // 
            this.ANDOR3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ANDOR3.FormattingEnabled = true;
            this.ANDOR3.Items.AddRange(new object[] {
            "并且",
            "或者"});
            this.ANDOR3.Location = new System.Drawing.Point(19, 239);
            this.ANDOR3.Name = "ANDOR3";
            this.ANDOR3.Size = new System.Drawing.Size(64, 20);
            this.ANDOR3.TabIndex = 26;
            // 
            // ANDOR4
            // 
            this.ANDOR4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ANDOR4.FormattingEnabled = true;
            this.ANDOR4.Items.AddRange(new object[] {
            "并且",
            "或者"});
            this.ANDOR4.Location = new System.Drawing.Point(19, 275);
            this.ANDOR4.Name = "ANDOR4";
            this.ANDOR4.Size = new System.Drawing.Size(64, 20);
            this.ANDOR4.TabIndex = 27;
            // 
            // ANDOR5
            // 
            this.ANDOR5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ANDOR5.FormattingEnabled = true;
            this.ANDOR5.Items.AddRange(new object[] {
            "并且",
            "或者"});
            this.ANDOR5.Location = new System.Drawing.Point(19, 310);
            this.ANDOR5.Name = "ANDOR5";
            this.ANDOR5.Size = new System.Drawing.Size(64, 20);
            this.ANDOR5.TabIndex = 28;
            // 
            // CkYhx
            // 
            this.CkYhx.AutoSize = true;
            this.CkYhx.BackColor = System.Drawing.Color.Transparent;
            this.CkYhx.Checked = true;
            this.CkYhx.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CkYhx.Location = new System.Drawing.Point(461, 346);
            this.CkYhx.Name = "CkYhx";
            this.CkYhx.Size = new System.Drawing.Size(60, 16);
            this.CkYhx.TabIndex = 48;
            this.CkYhx.Text = "已核销";
            this.CkYhx.UseVisualStyleBackColor = false;
            // 
            // CkYbc
            // 
            this.CkYbc.AutoSize = true;
            this.CkYbc.BackColor = System.Drawing.Color.Transparent;
            this.CkYbc.Checked = true;
            this.CkYbc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CkYbc.Location = new System.Drawing.Point(283, 346);
            this.CkYbc.Name = "CkYbc";
            this.CkYbc.Size = new System.Drawing.Size(60, 16);
            this.CkYbc.TabIndex = 47;
            this.CkYbc.Text = "已保存";
            this.CkYbc.UseVisualStyleBackColor = false;
            // 
            // CkFp
            // 
            this.CkFp.AutoSize = true;
            this.CkFp.BackColor = System.Drawing.Color.Transparent;
            this.CkFp.Location = new System.Drawing.Point(346, 346);
            this.CkFp.Name = "CkFp";
            this.CkFp.Size = new System.Drawing.Size(48, 16);
            this.CkFp.TabIndex = 46;
            this.CkFp.Text = "废票";
            this.CkFp.UseVisualStyleBackColor = false;
            // 
            // CkYdy
            // 
            this.CkYdy.AutoSize = true;
            this.CkYdy.BackColor = System.Drawing.Color.Transparent;
            this.CkYdy.Checked = true;
            this.CkYdy.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CkYdy.Location = new System.Drawing.Point(221, 346);
            this.CkYdy.Name = "CkYdy";
            this.CkYdy.Size = new System.Drawing.Size(60, 16);
            this.CkYdy.TabIndex = 45;
            this.CkYdy.Text = "已打印";
            this.CkYdy.UseVisualStyleBackColor = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ReceiptRes.确定;
            this.pictureBox1.Location = new System.Drawing.Point(558, 248);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(82, 23);
            this.pictureBox1.TabIndex = 49;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = ReceiptRes.关闭;
            this.pictureBox2.Location = new System.Drawing.Point(558, 299);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(82, 23);
            this.pictureBox2.TabIndex = 50;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            this.pictureBox2.MouseEnter += new System.EventHandler(this.pictureBox2_MouseEnter);
            this.pictureBox2.MouseLeave += new System.EventHandler(this.pictureBox2_MouseLeave);
            // 
            // cbSelAllColumn
            // 
            this.cbSelAllColumn.AutoSize = true;
            this.cbSelAllColumn.BackColor = System.Drawing.Color.Transparent;
            this.cbSelAllColumn.Location = new System.Drawing.Point(21, 415);
            this.cbSelAllColumn.Name = "cbSelAllColumn";
            this.cbSelAllColumn.Size = new System.Drawing.Size(48, 16);
            this.cbSelAllColumn.TabIndex = 51;
            this.cbSelAllColumn.Text = "全选";
            this.cbSelAllColumn.UseVisualStyleBackColor = false;
            this.cbSelAllColumn.CheckedChanged += new System.EventHandler(this.cbSelAllColumn_CheckedChanged);
            // 
            // CC1
            // 
            this.CC1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CC1.FormattingEnabled = true;
            this.CC1.Location = new System.Drawing.Point(89, 135);
            this.CC1.Name = "CC1";
            this.CC1.Size = new System.Drawing.Size(140, 20);
            this.CC1.TabIndex = 52;
            this.CC1.SelectedIndexChanged += new System.EventHandler(this.CC1_SelectedIndexChanged);
            // 
            // CC2
            // 
            this.CC2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CC2.FormattingEnabled = true;
            this.CC2.Location = new System.Drawing.Point(89, 168);
            this.CC2.Name = "CC2";
            this.CC2.Size = new System.Drawing.Size(140, 20);
            this.CC2.TabIndex = 53;
            this.CC2.SelectedIndexChanged += new System.EventHandler(this.CC2_SelectedIndexChanged);
            // 
            // CC3
            // 
            this.CC3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CC3.FormattingEnabled = true;
            this.CC3.Location = new System.Drawing.Point(89, 203);
            this.CC3.Name = "CC3";
            this.CC3.Size = new System.Drawing.Size(140, 20);
            this.CC3.TabIndex = 54;
            this.CC3.SelectedIndexChanged += new System.EventHandler(this.CC3_SelectedIndexChanged);
            // 
            // CC4
            // 
            this.CC4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CC4.FormattingEnabled = true;
            this.CC4.Location = new System.Drawing.Point(89, 239);
            this.CC4.Name = "CC4";
            this.CC4.Size = new System.Drawing.Size(140, 20);
            this.CC4.TabIndex = 55;
            this.CC4.SelectedIndexChanged += new System.EventHandler(this.CC4_SelectedIndexChanged);
            // 
            // CC5
            // 
            this.CC5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CC5.FormattingEnabled = true;
            this.CC5.Location = new System.Drawing.Point(89, 275);
            this.CC5.Name = "CC5";
            this.CC5.Size = new System.Drawing.Size(140, 20);
            this.CC5.TabIndex = 56;
            this.CC5.SelectedIndexChanged += new System.EventHandler(this.CC5_SelectedIndexChanged);
            // 
            // CC6
            // 
            this.CC6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CC6.FormattingEnabled = true;
            this.CC6.Location = new System.Drawing.Point(89, 310);
            this.CC6.Name = "CC6";
            this.CC6.Size = new System.Drawing.Size(140, 20);
            this.CC6.TabIndex = 57;
            this.CC6.SelectedIndexChanged += new System.EventHandler(this.CC6_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(18, 84);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 64;
            this.label5.Text = "会计期间：";
            // 
            // CZ1
            // 
            this.CZ1.FormattingEnabled = true;
            this.CZ1.Location = new System.Drawing.Point(383, 134);
            this.CZ1.Name = "CZ1";
            this.CZ1.Size = new System.Drawing.Size(138, 20);
            this.CZ1.TabIndex = 65;
            // 
            // CZ2
            // 
            this.CZ2.FormattingEnabled = true;
            this.CZ2.Location = new System.Drawing.Point(383, 168);
            this.CZ2.Name = "CZ2";
            this.CZ2.Size = new System.Drawing.Size(138, 20);
            this.CZ2.TabIndex = 66;
            // 
            // CZ3
            // 
            this.CZ3.FormattingEnabled = true;
            this.CZ3.Location = new System.Drawing.Point(383, 203);
            this.CZ3.Name = "CZ3";
            this.CZ3.Size = new System.Drawing.Size(138, 20);
            this.CZ3.TabIndex = 67;
            // 
            // CZ4
            // 
            this.CZ4.FormattingEnabled = true;
            this.CZ4.Location = new System.Drawing.Point(383, 239);
            this.CZ4.Name = "CZ4";
            this.CZ4.Size = new System.Drawing.Size(138, 20);
            this.CZ4.TabIndex = 68;
            // 
            // CZ5
            // 
            this.CZ5.FormattingEnabled = true;
            this.CZ5.Location = new System.Drawing.Point(383, 275);
            this.CZ5.Name = "CZ5";
            this.CZ5.Size = new System.Drawing.Size(138, 20);
            this.CZ5.TabIndex = 69;
            // 
            // CZ6
            // 
            this.CZ6.FormattingEnabled = true;
            this.CZ6.Location = new System.Drawing.Point(383, 307);
            this.CZ6.Name = "CZ6";
            this.CZ6.Size = new System.Drawing.Size(138, 20);
            this.CZ6.TabIndex = 70;
            // 
            // DtStartTime
            // 
            this.DtStartTime.Location = new System.Drawing.Point(89, 76);
            this.DtStartTime.Name = "DtStartTime";
            this.DtStartTime.Size = new System.Drawing.Size(144, 21);
            this.DtStartTime.TabIndex = 71;
            // 
            // DtEndTime
            // 
            this.DtEndTime.Location = new System.Drawing.Point(261, 75);
            this.DtEndTime.Name = "DtEndTime";
            this.DtEndTime.Size = new System.Drawing.Size(144, 21);
            this.DtEndTime.TabIndex = 72;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(239, 79);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 12);
            this.label6.TabIndex = 73;
            this.label6.Text = "至";
            // 
            // ckTP
            // 
            this.ckTP.AutoSize = true;
            this.ckTP.BackColor = System.Drawing.Color.Transparent;
            this.ckTP.Checked = true;
            this.ckTP.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckTP.Location = new System.Drawing.Point(400, 346);
            this.ckTP.Name = "ckTP";
            this.ckTP.Size = new System.Drawing.Size(48, 16);
            this.ckTP.TabIndex = 74;
            this.ckTP.Text = "退票";
            this.ckTP.UseVisualStyleBackColor = false;
            // 
            // SetSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackgroundImage = ReceiptRes.查询设置1;
            this.ClientSize = new System.Drawing.Size(674, 522);
            this.Controls.Add(this.ckTP);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.DtEndTime);
            this.Controls.Add(this.DtStartTime);
            this.Controls.Add(this.CZ6);
            this.Controls.Add(this.CZ5);
            this.Controls.Add(this.CZ4);
            this.Controls.Add(this.CZ3);
            this.Controls.Add(this.CZ2);
            this.Controls.Add(this.CZ1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.CC6);
            this.Controls.Add(this.CC5);
            this.Controls.Add(this.CC4);
            this.Controls.Add(this.CC3);
            this.Controls.Add(this.CC2);
            this.Controls.Add(this.CC1);
            this.Controls.Add(this.cbSelAllColumn);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.CkYhx);
            this.Controls.Add(this.CkYbc);
            this.Controls.Add(this.CkFp);
            this.Controls.Add(this.CkYdy);
            this.Controls.Add(this.ANDOR5);
            this.Controls.Add(this.ANDOR4);
            this.Controls.Add(this.ANDOR3);
            this.Controls.Add(this.CB6);
            this.Controls.Add(this.CB5);
            this.Controls.Add(this.CB4);
            this.Controls.Add(this.CB3);
            this.Controls.Add(this.ANDOR2);
            this.Controls.Add(this.CB2);
            this.Controls.Add(this.ANDOR1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.CB1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.PlanComBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CKColumn);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetSearch";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "收据明细报表";
            this.Load += new System.EventHandler(this.SetSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
