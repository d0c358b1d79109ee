/*
 * A dialog that adds or edits one numbered entry in a list chosen by the form key, which is passed
 * unchanged to every data call. On load, update mode reads the row for ID, and any other mode
 * proposes the lowest free four-digit number. Typing content refreshes the read-only spell box.
 * Saving checks the content and calls dop.AbstractOperation. It then logs with the opening time,
 * sets the static fields on AbstractManage and raises ShowUpdate.
 */
namespace BriteTra
{	
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using ReceiptData;
	using System.Data;

	/// <summary>
	/// Dialog that adds ("insert") or edits ("update") one reference entry. The form value picks
	/// the list ("JX", "JH", "NX") and its labels; any other value keeps the content labels.
	/// </summary>
	public class AbstractOperation : ImeForm
	{
		private System.Windows.Forms.Label LabId;
		private System.Windows.Forms.Label L1;
		private System.Windows.Forms.TextBox TxtNum;
		private System.Windows.Forms.Label L2;
		private System.Windows.Forms.TextBox TxtContent;
		private System.Windows.Forms.Label L3;
		private System.Windows.Forms.TextBox TxtSpell;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private bool result=false;
		private string OpType="";
		private string ID="";
		private bool logresult=false;
		/// <summary>
		/// Stays empty with the first two constructors, so their data calls receive an empty form
		/// key.
		/// </summary>
		private string form="";
		/// <summary>
		/// Replaced by every load, whether GetContentNum or ContentBind ran last.
		/// </summary>
		private DataSet ds=new DataSet();
		/// <summary>
		/// Taken once when the dialog is built, so every log entry it writes carries the opening
		/// time rather than the save time.
		/// </summary>
		private System.DateTime logtime=System.DateTime.Now;
		private DataOperation dop=DataOperation.dop;
		private BasicOperation bo=BasicOperation.bo;
		private System.ComponentModel.Container components = null;
		//字符类别管理界面更新数据
        public event AbstractManage.DisplayUpdate ShowUpdate;

        //记录机型管理界面更新数据
        public event JxForm.DisplayUpdate ShowJxUpdate;

		//记录机号管理界面更新数据
		public event JhForm.DisplayUpdate ShowJhUpdate;
		
		//记录年限管理界面更新数据
		public event NxForm.DisplayUpdate ShowNxUpdate;

		/// <summary>
		/// The title goes to Name, not Text, so the title bar keeps the text set in
		/// InitializeComponent.
		/// </summary>
		public AbstractOperation(string optype,string title,string id)
		{
			InitializeComponent();
			this.Name=title;
			OpType=optype;
			ID=id;
		}
		
		/// <summary>
		/// Setting TxtContent after InitializeComponent fires TextChanged, so TxtSpell is filled
		/// from the given text before the dialog shows.
		/// </summary>
		public AbstractOperation(string optype,string title,string id,string textCon)
		{
			InitializeComponent();
			this.Name=title;
			OpType=optype;
			ID=id;
			TxtContent.Text=textCon;
		}
		
		/// <summary>
		/// The chained constructor runs first, so the prefilled content is already set when the
		/// labels are replaced. An unknown form value leaves the designer labels.
		/// </summary>
		public AbstractOperation(string optype,string title,string id,string textCon,string form):this(optype,title,id,textCon)
		{
			this.form=form;
			if(this.form=="JX")
			{
				L1.Text="机型编号";
				L2.Text="机型信息";
			}
			if(this.form=="JH")
			{
				L1.Text="机号编号";
				L2.Text="机号信息";
			}
			if(this.form=="NX")
			{
				L1.Text="年限编号";
				L2.Text="年限信息";
			}
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AbstractOperation));
			this.LabId = new System.Windows.Forms.Label();
			this.L1 = new System.Windows.Forms.Label();
			this.TxtNum = new System.Windows.Forms.TextBox();
			this.L2 = new System.Windows.Forms.Label();
			this.TxtContent = new System.Windows.Forms.TextBox();
			this.L3 = new System.Windows.Forms.Label();
			this.TxtSpell = new System.Windows.Forms.TextBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.SuspendLayout();
			// 
			// LabId
			// 
			this.LabId.AutoSize = true;
			this.LabId.BackColor = System.Drawing.Color.Transparent;
			this.LabId.Location = new System.Drawing.Point(304, 93);
			this.LabId.Name = "LabId";
			this.LabId.Size = new System.Drawing.Size(0, 12);
			this.LabId.TabIndex = 8;
			this.LabId.Visible = false;
			// 
			// L1
			// 
			this.L1.AutoSize = true;
			this.L1.BackColor = System.Drawing.Color.Transparent;
			this.L1.Location = new System.Drawing.Point(23, 20);
			this.L1.Name = "L1";
			this.L1.Size = new System.Drawing.Size(65, 12);
			this.L1.TabIndex = 0;
			this.L1.Text = "内容编号：";
			// 
			// TxtNum
			// 
			this.TxtNum.BackColor = System.Drawing.Color.White;
			this.TxtNum.Enabled = false;
			this.TxtNum.Location = new System.Drawing.Point(90, 15);
			this.TxtNum.Name = "TxtNum";
			this.TxtNum.ReadOnly = true;
			this.TxtNum.Size = new System.Drawing.Size(207, 21);
			this.TxtNum.TabIndex = 1;
			// 
			// L2
			// 
			this.L2.AutoSize = true;
			this.L2.BackColor = System.Drawing.Color.Transparent;
			this.L2.Location = new System.Drawing.Point(23, 50);
			this.L2.Name = "L2";
			this.L2.Size = new System.Drawing.Size(65, 12);
			this.L2.TabIndex = 2;
			this.L2.Text = "内容信息：";
			// 
			// TxtContent
			// 
			this.TxtContent.Location = new System.Drawing.Point(90, 44);
			this.TxtContent.Name = "TxtContent";
			this.TxtContent.Size = new System.Drawing.Size(207, 21);
			this.TxtContent.TabIndex = 3;
			this.TxtContent.TextChanged += new System.EventHandler(this.TxtContent_TextChanged);
			// 
			// L3
			// 
			this.L3.AutoSize = true;
			this.L3.BackColor = System.Drawing.Color.Transparent;
			this.L3.Location = new System.Drawing.Point(23, 78);
			this.L3.Name = "L3";
			this.L3.Size = new System.Drawing.Size(65, 12);
			this.L3.TabIndex = 4;
			this.L3.Text = "拼 音 码：";
			// 
			// TxtSpell
			// 
			this.TxtSpell.BackColor = System.Drawing.Color.White;
			this.TxtSpell.Location = new System.Drawing.Point(90, 73);
			this.TxtSpell.Name = "TxtSpell";
			this.TxtSpell.ReadOnly = true;
			this.TxtSpell.Size = new System.Drawing.Size(207, 21);
			this.TxtSpell.TabIndex = 5;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Image = ReceiptRes.确定;
			this.pictureBox1.Location = new System.Drawing.Point(101, 103);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(82, 23);
			this.pictureBox1.TabIndex = 6;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
			this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
			this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox2.Image = ReceiptRes.关闭;
			this.pictureBox2.Location = new System.Drawing.Point(215, 103);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(82, 23);
			this.pictureBox2.TabIndex = 7;
			this.pictureBox2.TabStop = false;
			this.pictureBox2.MouseLeave += new System.EventHandler(this.pictureBox2_MouseLeave);
			this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
			this.pictureBox2.MouseEnter += new System.EventHandler(this.pictureBox2_MouseEnter);
			// 
			// AbstractOperation
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BackgroundImage = ReceiptRes.小背景图;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(364, 145);
			this.Controls.Add(this.LabId);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.TxtSpell);
			this.Controls.Add(this.L3);
			this.Controls.Add(this.TxtContent);
			this.Controls.Add(this.L2);
			this.Controls.Add(this.TxtNum);
			this.Controls.Add(this.L1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AbstractOperation";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "内容设置";
			this.Load += new System.EventHandler(this.AbstractOperation_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Every OpType other than "update" gets a fresh number here, including unknown types,
		/// which are only rejected on save.
		/// </summary>
		private void AbstractOperation_Load(object sender, System.EventArgs e)
		{
			// The comparison is exact and case-sensitive, so "Update" would take the numbering
			// branch.
			if(OpType=="update")
			{
				ContentBind();
			}
			else
			{
				GetContentNum();
			}
		}

		private void pictureBox1_Click(object sender, System.EventArgs e)
		{
			ContentSave(form);
		}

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

		private void TxtContent_TextChanged(object sender, System.EventArgs e)
		{
			// The content is cleaned by StrReplace, passed to GetPYString and lower-cased, so the
			// spell box always follows the current text.
			TxtSpell.Text=bo.GetPYString(bo.StrReplace(TxtContent.Text)).ToLower();
			// Bytes are counted in the system default encoding, so a character that encodes to
			// several bytes uses more than one of the 24.
			if(System.Text.Encoding.Default.GetByteCount(TxtSpell.Text)>24)
			{
				TxtSpell.Text=bo.GetFirstString(TxtSpell.Text,24);
			}
		}
		
		//取类别编号
		private void GetContentNum()
		{
			// A null result means the list could not be read, and the number box stays empty.
			ds=dop.AbstractSelectBind(form);
			if(ds!=null)
			{
				// Finds the lowest free number, assuming rows come sorted by CharId ascending. The
				// first row whose CharId exceeds its 1-based position marks a gap. For example,
				// CharIds 1,2,4 give "0003", and 1,2,3 run past the loop and give "0004".
				int num=1;
				for(;num<=ds.Tables[0].Rows.Count;num++)
				{
					int ccid=Convert.ToInt32(ds.Tables[0].Rows[(num-1)]["CharId"].ToString());
					if(ccid>num)
					{
						string ss="0000";
						// Left-pads to four digits. Past 9999 the Substring length goes negative
						// and throws.
						string s0=ss.Substring(0,(4-num.ToString().Length));
						string s=s0+num.ToString();
						TxtNum.Text=s;
						break;
					}
					
				}
				// An empty box here means no gap was found, and num is then one past the row
				// count. An empty table gives "0001". This check relies on TxtNum being empty on
				// entry.
				if(TxtNum.Text.Trim()=="")
				{
					string ss="0000";
					string s0=ss.Substring(0,(4-num.ToString().Length));
					string s=s0+num.ToString();
					TxtNum.Text=s;
				}
			}
			else
			{
				MessageBox.Show("类别编号提取出错！","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}

		}
		
		//字符类别数据绑定
		private void ContentBind()
		{	
			// The row is looked up by the ID from the constructor within the current form's list.
			ds=dop.AbstractBindById(ID,form);
			if(ds!=null)
			{
				// Only the first row is read, and an empty table throws here.
				LabId.Text=ds.Tables[0].Rows[0]["Id"].ToString();
				TxtNum.Text=ds.Tables[0].Rows[0]["CharId"].ToString();
				TxtContent.Text=ds.Tables[0].Rows[0]["Note"].ToString();
				TxtSpell.Text=ds.Tables[0].Rows[0]["Spell"].ToString();
			}
			else
			{
				// This runs from the Load handler, so a failed read closes the dialog before the
				// user can edit.
				MessageBox.Show("提取数据出错,请重新加载...","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				Close();
			}		
		}
		
		//对字符类别信息进行保存
		private void ContentSave(string form)
		{
			// Content that is empty after StrReplace is refused before any insert or update.
			if(bo.StrReplace(bo.StrReplace(TxtContent.Text))=="")
			{
				MessageBox.Show("信息不能为空！","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				return;
			}
			if(OpType=="insert")
			{
				// The duplicate check uses the same cleaned text that is stored.
				if(dop.IsNoAbstract(bo.StrReplace(TxtContent.Text))>0)
				{
					MessageBox.Show("信息已经存在！","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					return;
				}
				// The arguments are the number, the cleaned content, the spell text, a blank
				// value, the mode, a blank ID and the form key.
				result=dop.AbstractOperation(TxtNum.Text.Trim(),bo.StrReplace(TxtContent.Text),TxtSpell.Text.Trim(),"","insert","",form);
				if(result)
				{
					// The logged content is trimmed before cleaning, while the stored content is
					// cleaned without trimming.
					logresult=dop.InsertLog("新增内容","内容为："+bo.StrReplace(TxtContent.Text.Trim()),logtime,Login.userId);
					if(logresult)
					{
						MessageBox.Show("内容添加成功！","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					}
					else
					{
						MessageBox.Show("内容添加成功,但未写入日志记录！","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					}
					// The new row is re-read by its number so that strId and strContentName are
					// set before ShowUpdate handlers run.
					AbstractManage.strId=dop.AbstractBind("CharId",TxtNum.Text.Trim(),form).Tables[0].Rows[0]["Id"].ToString();
					AbstractManage.strContentName=bo.StrReplace(TxtContent.Text);
					if(ShowUpdate!=null)
					{
						ShowUpdate();
					}
					Close();
					TxtNum.Text="";
					TxtContent.Text="";
					TxtSpell.Text="";
					GetContentNum();
				}
				else
				{
					MessageBox.Show("内容添加失败！","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}
			}
			else if (OpType=="update")
			{
				// The row is identified by ID. TxtNum is disabled and read-only, so the number
				// saved is the one bound on load.
				result=dop.AbstractOperation(TxtNum.Text.Trim(),bo.StrReplace(TxtContent.Text),TxtSpell.Text.Trim(),"","update",ID,form);
				if(result)
				{
					// The update log records the entry number, while the insert log records the
					// content.
					logresult=dop.InsertLog("修改内容","内容类别编号为："+TxtNum.Text.Trim(),logtime,Login.userId);
					if(logresult)
					{
						MessageBox.Show("内容修改成功！","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					}
					else
					{
						MessageBox.Show("内容修改成功,但未写入日志记录！","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					}
					// Only the content name is refreshed for listeners, and strId keeps its
					// earlier value. The dialog stays open after a successful update.
					AbstractManage.strContentName=bo.StrReplace(TxtContent.Text);
					if(ShowUpdate!=null)
					{
						ShowUpdate();
					}
				}
				else
				{
					MessageBox.Show("内容修改失败！","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}
			}
			else
			{
				// Any OpType other than "insert" or "update" ends here and closes the dialog
				// without saving.
				MessageBox.Show("操作类型不明确,请重新加载...","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				Close();
			}
		}
	}
}
