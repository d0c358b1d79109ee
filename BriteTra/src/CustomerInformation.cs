/*
 * Edits one customer record in a dialog built from label and text box pairs. The mode string
 * passed to the constructor decides the path: Load either reads the record by Id into the boxes or
 * proposes the next four-digit number. The save button sends every box through CustomerOperation
 * as "update" or "insert", then writes a log entry. The spelling box is read-only and follows the
 * name box through TextChanged. Besides Load, the group boxes are filled by the picker, which
 * receives this form.
 */
namespace BriteTra
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using ReceiptData;
	using System.Data;

	/// <summary>
	/// 客户信息设置："Reinsert" 连续新增客户（保存后清空，可接着录入下一个），"update" 修改 id 所指的客户。
	/// 分组通过 SelCustomerGroup(this) 选择，它把分组路径写入 TxtGroup 和 TxtGroup1。
	/// </summary>
	public class CustomerInformation : ImeForm
	{
		public System.Windows.Forms.TextBox TxtGroup;
		// 保存用的分组名称（不显示），与 TxtGroup 同时由 SelCustomerGroup 写入
		public System.Windows.Forms.TextBox TxtGroup1;
		private System.Windows.Forms.TextBox TxtNum;
		private System.Windows.Forms.TextBox TxtName;
		private System.Windows.Forms.TextBox TxtSpell;
		private System.Windows.Forms.TextBox TxtNikeName;
		private System.Windows.Forms.TextBox TxtLinkMan;
		private System.Windows.Forms.TextBox TxtTel;
		private System.Windows.Forms.TextBox TxtEmail;
		private System.Windows.Forms.TextBox TxtBank;
		private System.Windows.Forms.TextBox TxtBankNum;
		private System.Windows.Forms.TextBox TxtAddress;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox3;
		/// <summary>
		/// Only the exact value "update" selects editing; any other value, including empty, takes
		/// the insert path in Load and on save.
		/// </summary>
		private string OpType="";
		/// <summary>
		/// Parsed with Convert.ToInt32 only in update mode; on save it is passed to
		/// CustomerOperation in both modes.
		/// </summary>
		private string ID="";
		/// <summary>
		/// Set once when the form is created, so every log entry from this instance, including
		/// several consecutive inserts, carries the same time.
		/// </summary>
		private System.DateTime logtime=System.DateTime.Now;
		private DataOperation dop=DataOperation.dop;
		private BasicOperation bo=BasicOperation.bo;

		public CustomerInformation(string optype,string title,string id)
		{
			InitializeComponent();
			this.Text=title;
			OpType=optype;
			ID=id;
		}

		/// <summary>
		/// 下一个客户编号：最后一个编号加一，四位，如 "0007"
		/// </summary>
		internal static string NextCustomerNo()
		{
			int last;
			// If GetCustomerId returns text that is not an integer, last stays 0 and the result is
			// "0001"; the format only pads, so 9999 becomes "10000".
			int.TryParse(DataOperation.dop.GetCustomerId(),out last);
			return (last+1).ToString("0000");
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// Creates an unnamed label and text box, adds both to the form and returns the box. The
		/// label sits 5 px lower to line up with the box text, and the box starts 67 px to the
		/// right, e.g. x=270 puts it at 337.
		/// </summary>
		private TextBox Field(string label,int x,int y,int width)
		{
			Label l=new Label();
			l.AutoSize=true;
			l.BackColor=Color.Transparent;
			l.Location=new Point(x,y+5);
			l.Text=label;
			TextBox t=new TextBox();
			t.Location=new Point(x+67,y);
			t.Size=new Size(width,21);
			this.Controls.Add(l);
			this.Controls.Add(t);
			return t;
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerInformation));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			this.SuspendLayout();
			this.TxtNum = Field("客户编号：",20,20,160);
			this.TxtNum.ReadOnly = true;
			this.TxtNum.BackColor = System.Drawing.Color.White;
			this.TxtGroup = Field("客户分组：",270,20,130);
			this.TxtGroup.ReadOnly = true;
			this.TxtGroup.BackColor = System.Drawing.Color.White;
			this.TxtGroup1 = new System.Windows.Forms.TextBox();
			this.TxtGroup1.Visible = false;
			this.Controls.Add(this.TxtGroup1);
			this.TxtName = Field("客户名称：",20,50,160);
			this.TxtName.TextChanged += new System.EventHandler(this.TxtName_TextChanged);
			this.TxtSpell = Field("拼 音 码：",270,50,160);
			this.TxtSpell.ReadOnly = true;
			this.TxtSpell.BackColor = System.Drawing.Color.White;
			this.TxtNikeName = Field("客户简称：",20,80,160);
			this.TxtLinkMan = Field("联 系 人：",270,80,160);
			this.TxtTel = Field("联系电话：",20,110,160);
			this.TxtEmail = Field("电子邮件：",270,110,160);
			this.TxtBank = Field("开户银行：",20,140,160);
			this.TxtBankNum = Field("银行帐号：",270,140,160);
			this.TxtAddress = Field("地　　址：",20,170,410);
			// 
			// pictureBox3
			// 
			this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBox3.Image = ReceiptRes.浏览;
			this.pictureBox3.Location = new System.Drawing.Point(470, 19);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(27, 23);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox3.TabStop = false;
			this.pictureBox3.MouseLeave += new System.EventHandler(this.pictureBox3_MouseLeave);
			this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
			this.pictureBox3.MouseEnter += new System.EventHandler(this.pictureBox3_MouseEnter);
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Image = ReceiptRes.确定;
			this.pictureBox1.Location = new System.Drawing.Point(160, 210);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(82, 23);
			this.pictureBox1.TabStop = false;
			this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
			this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
			this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox2.Image = ReceiptRes.关闭;
			this.pictureBox2.Location = new System.Drawing.Point(280, 210);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(82, 23);
			this.pictureBox2.TabStop = false;
			this.pictureBox2.MouseLeave += new System.EventHandler(this.pictureBox2_MouseLeave);
			this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
			this.pictureBox2.MouseEnter += new System.EventHandler(this.pictureBox2_MouseEnter);
			// 
			// CustomerInformation
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = ReceiptRes.小背景图;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(520, 250);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.pictureBox1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CustomerInformation";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.CustomerInformation_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void CustomerInformation_Load(object sender, System.EventArgs e)
		{
			if(OpType=="update")
			{
				DataSet ds=dop.GetCustomer("Id",Convert.ToInt32(ID));
				if(ds==null||ds.Tables[0].Rows.Count<1)
				{
					MessageBox.Show("提取数据出错,请重新加载...","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					Close();
					return;
				}
				DataRow dr=ds.Tables[0].Rows[0];
				TxtNum.Text=dr["CharId"].ToString();
				// Both the visible and the hidden group box take the stored name, so saving
				// without reopening the picker keeps the current group.
				TxtGroup.Text=TxtGroup1.Text=dr["GroupName"].ToString();
				// Setting TxtName raises TextChanged, which recomputes TxtSpell; the next line
				// then overwrites that value with the stored spelling.
				TxtName.Text=dr["Name"].ToString();
				TxtSpell.Text=dr["Spell"].ToString();
				TxtNikeName.Text=dr["NikeName"].ToString();
				TxtAddress.Text=dr["Address"].ToString();
				TxtTel.Text=dr["Tel"].ToString();
				TxtBank.Text=dr["Bank"].ToString();
				TxtBankNum.Text=dr["BankNum"].ToString();
				TxtLinkMan.Text=dr["LinkMan"].ToString();
				TxtEmail.Text=dr["Email"].ToString();
			}
			else
			{
				TxtNum.Text=NextCustomerNo();
			}
		}

		private void TxtName_TextChanged(object sender, System.EventArgs e)
		{
			// Runs on every change, including those made by code; StrReplace is applied before the
			// conversion and the result is lower-cased.
			TxtSpell.Text=bo.GetPYString(bo.StrReplace(TxtName.Text)).ToLower();
		}

		//保存客户信息
		private void pictureBox1_Click(object sender, System.EventArgs e)
		{
			// Validation uses the StrReplace result and the same cleaned name is saved, while the
			// other boxes are only trimmed.
			string name=bo.StrReplace(TxtName.Text);
			if(name=="")
			{
				MessageBox.Show("客户名称不能为空！","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				TxtName.Focus();
				return;
			}
			bool update=OpType=="update";
			// The hidden TxtGroup1, not the displayed TxtGroup, supplies the saved group value.
			if(dop.CustomerOperation(TxtNum.Text.Trim(),TxtGroup1.Text.Trim(),name,TxtSpell.Text.Trim(),TxtNikeName.Text.Trim(),TxtAddress.Text.Trim(),TxtTel.Text.Trim(),TxtBank.Text.Trim(),TxtBankNum.Text.Trim(),TxtLinkMan.Text.Trim(),TxtEmail.Text.Trim(),Login.userId,Login.ACoverId,update?"update":"insert",ID))
			{
				// Updates log the customer code, inserts log the name.
				if(dop.InsertLog(update?"修改客户":"新增客户",(update?"客户编号为：":"客户名称为：")+(update?TxtNum.Text.Trim():name),logtime,Login.userId))
				{
					MessageBox.Show(update?"客户修改成功！":"客户添加成功！","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}
				else
				{
					MessageBox.Show(update?"客户修改成功,但未写入日志记录！":"客户添加成功,但未写入日志记录！","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}
				if(update)
				{
					// When the form was shown with ShowDialog, setting DialogResult closes it and
					// returns OK to the caller; inserts instead leave the form open.
					DialogResult=DialogResult.OK;
					return;
				}
				// 连续新增：分组保留，其余清空并取下一个编号
				TxtName.Text=TxtNikeName.Text=TxtAddress.Text=TxtTel.Text=TxtBank.Text=TxtBankNum.Text=TxtLinkMan.Text=TxtEmail.Text="";
				// Clearing TxtName above re-runs TxtName_TextChanged, so the spelling box is
				// recomputed from the empty name rather than cleared directly.
				TxtNum.Text=NextCustomerNo();
				TxtName.Focus();
			}
			else
			{
				MessageBox.Show(update?"客户修改失败！":"客户添加失败！","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Same hover pairing as the other two image buttons: enter shows the highlighted image,
		/// leave restores the normal one.
		/// </summary>
		private void pictureBox1_MouseEnter(object sender, System.EventArgs e)
		{
			pictureBox1.Image=ReceiptRes.确定鼠标经过;
		}

		private void pictureBox1_MouseLeave(object sender, System.EventArgs e)
		{
			pictureBox1.Image=ReceiptRes.确定;
		}

		private void pictureBox2_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void pictureBox2_MouseEnter(object sender, System.EventArgs e)
		{
			pictureBox2.Image=ReceiptRes.关闭鼠标经过;
		}

		private void pictureBox2_MouseLeave(object sender, System.EventArgs e)
		{
			pictureBox2.Image=ReceiptRes.关闭;
		}

		//选择客户分组
		private void pictureBox3_Click(object sender, System.EventArgs e)
		{
			// ShowDialog blocks until the picker closes; nothing is read back here, because the
			// picker writes straight into this form's group boxes.
			SelCustomerGroup scg=new SelCustomerGroup(this);
			scg.ShowDialog();
		}

		private void pictureBox3_MouseEnter(object sender, System.EventArgs e)
		{
			pictureBox3.Image=ReceiptRes.浏览鼠标经过;
		}

		private void pictureBox3_MouseLeave(object sender, System.EventArgs e)
		{
			pictureBox3.Image=ReceiptRes.浏览;
		}
	}
}
