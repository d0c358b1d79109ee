/*
 * Builds the administrator's window in code: a column of label buttons on the left and five panels
 * in one spot, of which ShowPage leaves one visible. Each page pairs a read-only grid with edit
 * fields. Selecting a row copies its cells into the fields. The add and update buttons read the
 * fields back, check for blanks and duplicates with Taken, and save through DataOperation. They
 * then report and log through Done and rebind, reselecting the saved row by its code. Deletes
 * first refuse rows still in use. The remaining left-bar entries open modal dialogs.
 */
namespace BriteTra
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
	using ReceiptData;

	/// <summary>
	/// 管理员主界面: Login shows it after an administrator logs in. The left bar switches between
	/// the pages 帐套, 操作员, 权限, 收款项目 and 日志 (each a grid with its fields and buttons) and
	/// opens the settlement, backup, search, report and password dialogs.
	/// </summary>
	public class AdminReMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shows the logged-in name, set on Load.
		/// </summary>
		private Label LabUserName;
		/// <summary>
		/// The five page panels are created hidden by Page and shown one at a time by ShowPage.
		/// </summary>
		private Panel PAcover;
		private Panel PUser;
		private Panel PJur;
		private Panel PItem;
		private Panel PLog;
		private DataGridView GridAcover;
		private TextBox TxtAcoverCode;
		private TextBox TxtAcoverName;
		private ComboBox ComAcoverStatus;
		private TextBox TxtUnitName;
		private TextBox TxtSwNum;
		private TextBox TxtQz;
		private DataGridView GridUser;
		private TextBox TxtWorkNo;
		private TextBox TxtNickName;
		private TextBox TxtChineseName;
		private TextBox TxtPwd;
		private ComboBox ComUserStatus;
		private ComboBox ComType;
		private ComboBox ComJurAcover;
		private ComboBox ComJurUser;
		private DataGridView GridJur;
		private DataGridView GridGroup;
		private TextBox TxtGroupName;
		private DataGridView GridItem;
		private TextBox TxtItemName;
		private DateTimePicker DtStart;
		private DateTimePicker DtEnd;
		private DataGridView GridLog;
		private System.ComponentModel.IContainer components = null;
		private DataOperation dop = DataOperation.dop;
		private BasicOperation bo = BasicOperation.bo;
		/// <summary>
		/// Outcome of the last save or delete; logresult holds whether its log entry was written.
		/// </summary>
		private bool result;
		private bool logresult;

		public AdminReMain()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region 界面
		/// <summary>
		/// Builds every control through the helpers below while layout is suspended. The left-bar
		/// buttons step down by 35 pixels, with wider gaps between groups.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdminReMain));
			this.SuspendLayout();
			Nav("帐套设置", 10, LabAcover_Click);
			Nav("操作员设置", 45, LabUser_Click);
			Nav("权限设置", 80, LabJur_Click);
			Nav("收款项目设置", 115, LabItem_Click);
			Nav("结算方式设置", 150, LabSettlement_Click);
			Nav("自动备份设置", 185, LabBankup_Click);
			Nav("系统日志", 220, LabLog_Click);
			Nav("查询收据", 265, LabSearch_Click).Tag = 0;
			Nav("核销记录信息报表", 300, LabSearch_Click).Tag = 1;
			Nav("收据明细报表", 335, LabSearch_Click).Tag = 2;
			Nav("收据汇总报表", 370, LabSearch_Click).Tag = 3;
			Nav("修改密码", 415, LabPwd_Click);
			Nav("重新登陆", 450, LabReLogin_Click);
			Nav("退出", 485, LabExit_Click);
			this.LabUserName = Lab(this, "", 150, 6);
			// 帐套
			this.PAcover = Page();
			this.GridAcover = Grid(PAcover, 0, 0, 720, 330, GridAcover_SelectionChanged);
			this.GridAcover.CellFormatting += new DataGridViewCellFormattingEventHandler(Grid_CellFormatting);
			Lab(PAcover, "帐套编号：", 0, 345);
			this.TxtAcoverCode = Txt(PAcover, 80, 345);
			Lab(PAcover, "帐套名称：", 245, 345);
			this.TxtAcoverName = Txt(PAcover, 325, 345);
			Lab(PAcover, "帐套状态：", 490, 345);
			this.ComAcoverStatus = Com(PAcover, 570, 345, "启用", "停用");
			Lab(PAcover, "单位名称：", 0, 380);
			this.TxtUnitName = Txt(PAcover, 80, 380);
			Lab(PAcover, "税务登记号：", 245, 380);
			this.TxtSwNum = Txt(PAcover, 325, 380);
			Lab(PAcover, "收据前缀：", 490, 380);
			this.TxtQz = Txt(PAcover, 570, 380);
			Pic(PAcover, ReceiptRes.新增同一级, ReceiptRes.新增同一级鼠标经过, 420, 425, AddAcoverPic_Click);
			Pic(PAcover, ReceiptRes.修改, ReceiptRes.修改鼠标经过, 520, 425, UpAcoverPic_Click);
			Pic(PAcover, ReceiptRes.删除, ReceiptRes.删除鼠标经过, 620, 425, DelAcoverPic_Click);
			// 操作员
			this.PUser = Page();
			this.GridUser = Grid(PUser, 0, 0, 720, 330, GridUser_SelectionChanged);
			this.GridUser.CellFormatting += new DataGridViewCellFormattingEventHandler(Grid_CellFormatting);
			Lab(PUser, "工　　号：", 0, 345);
			this.TxtWorkNo = Txt(PUser, 80, 345);
			Lab(PUser, "用 户 名：", 245, 345);
			this.TxtNickName = Txt(PUser, 325, 345);
			Lab(PUser, "姓　　名：", 490, 345);
			this.TxtChineseName = Txt(PUser, 570, 345);
			Lab(PUser, "密　　码：", 0, 380);
			this.TxtPwd = Txt(PUser, 80, 380);
			this.TxtPwd.PasswordChar = '*';
			Lab(PUser, "状　　态：", 245, 380);
			this.ComUserStatus = Com(PUser, 325, 380, "启用", "停用");
			Lab(PUser, "类　　型：", 490, 380);
			this.ComType = Com(PUser, 570, 380, "管理员", "操作员");
			this.ComType.SelectedIndex = 1;
			Pic(PUser, ReceiptRes.新增同一级, ReceiptRes.新增同一级鼠标经过, 420, 425, AddUserPic_Click);
			Pic(PUser, ReceiptRes.修改, ReceiptRes.修改鼠标经过, 520, 425, UpUserPic_Click);
			Pic(PUser, ReceiptRes.删除, ReceiptRes.删除鼠标经过, 620, 425, DelUserPic_Click);
			// 权限
			this.PJur = Page();
			Lab(PJur, "帐　套：", 0, 0);
			this.ComJurAcover = Com(PJur, 60, 0);
			this.ComJurAcover.DisplayMember = "ACoverName";
			this.ComJurAcover.ValueMember = "Id";
			this.ComJurAcover.SelectedIndexChanged += new EventHandler(ComJurAcover_SelectedIndexChanged);
			Lab(PJur, "操作员：", 245, 0);
			this.ComJurUser = Com(PJur, 305, 0);
			this.ComJurUser.DisplayMember = "ChineseName";
			this.ComJurUser.ValueMember = "Id";
			Pic(PJur, ReceiptRes.新增同一级, ReceiptRes.新增同一级鼠标经过, 520, 0, AddJurPic_Click);
			this.GridJur = Grid(PJur, 0, 35, 720, 380, null);
			Pic(PJur, ReceiptRes.删除, ReceiptRes.删除鼠标经过, 620, 425, DelJurPic_Click);
			// 收款项目分组, and the 收款项目 of the chosen group
			this.PItem = Page();
			Lab(PItem, "收款项目分组", 0, 0);
			this.GridGroup = Grid(PItem, 0, 25, 350, 305, GridGroup_SelectionChanged);
			Lab(PItem, "分组名称：", 0, 345);
			this.TxtGroupName = Txt(PItem, 80, 345);
			this.TxtGroupName.Width = 270;
			Pic(PItem, ReceiptRes.新增同一级, ReceiptRes.新增同一级鼠标经过, 68, 425, AddGroupPic_Click);
			Pic(PItem, ReceiptRes.修改, ReceiptRes.修改鼠标经过, 168, 425, UpGroupPic_Click);
			Pic(PItem, ReceiptRes.删除, ReceiptRes.删除鼠标经过, 268, 425, DelGroupPic_Click);
			Lab(PItem, "本分组的收款项目", 370, 0);
			this.GridItem = Grid(PItem, 370, 25, 350, 305, GridItem_SelectionChanged);
			Lab(PItem, "项目名称：", 370, 345);
			this.TxtItemName = Txt(PItem, 450, 345);
			this.TxtItemName.Width = 270;
			Pic(PItem, ReceiptRes.新增同一级, ReceiptRes.新增同一级鼠标经过, 438, 425, AddItemPic_Click);
			Pic(PItem, ReceiptRes.修改, ReceiptRes.修改鼠标经过, 538, 425, UpItemPic_Click);
			Pic(PItem, ReceiptRes.删除, ReceiptRes.删除鼠标经过, 638, 425, DelItemPic_Click);
			// 日志
			this.PLog = Page();
			Lab(PLog, "开始日期：", 0, 0);
			this.DtStart = new DateTimePicker();
			this.DtStart.Location = new Point(80, 0);
			this.DtStart.Size = new Size(130, 21);
			this.PLog.Controls.Add(this.DtStart);
			Lab(PLog, "结束日期：", 230, 0);
			this.DtEnd = new DateTimePicker();
			this.DtEnd.Location = new Point(310, 0);
			this.DtEnd.Size = new Size(130, 21);
			this.PLog.Controls.Add(this.DtEnd);
			Pic(PLog, ReceiptRes.查询, ReceiptRes.查询鼠标经过, 460, 0, LogPic_Click);
			this.GridLog = Grid(PLog, 0, 35, 720, 490, null);
			// 
			// AdminReMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = ReceiptRes.大渐变背景;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(880, 580);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "AdminReMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "示例收据管理软件—管理端";
			this.Load += new System.EventHandler(this.AdminReMain_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AdminReMain_FormClosed);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// A button of the left bar: its background turns to the hover image while the mouse is on it.
		/// </summary>
		private Label Nav(string text, int y, EventHandler click)
		{
			Label l = new Label();
			l.BackgroundImage = ReceiptRes.左侧栏背景;
			l.BackgroundImageLayout = ImageLayout.Stretch;
			l.Location = new Point(10, y);
			l.Size = new Size(125, 30);
			l.Text = text;
			l.TextAlign = ContentAlignment.MiddleCenter;
			l.Click += click;
			// Each label gets its own anonymous handlers that capture l, so hovering swaps only
			// that label's background.
			l.MouseEnter += delegate { l.BackgroundImage = ReceiptRes.左侧栏鼠标经过背景; };
			l.MouseLeave += delegate { l.BackgroundImage = ReceiptRes.左侧栏背景; };
			this.Controls.Add(l);
			// Returned so the report entries can set Tag to the plan number that LabSearch_Click
			// reads.
			return l;
		}

		private Panel Page()
		{
			Panel p = new Panel();
			p.BackColor = Color.Transparent;
			// Every page sits right of the left bar and below the user label, so the pages overlap
			// and only their visibility tells them apart.
			p.Location = new Point(150, 30);
			p.Size = new Size(720, 540);
			// Created hidden; AdminReMain_Load shows the first page through LabAcover_Click.
			p.Visible = false;
			this.Controls.Add(p);
			return p;
		}

		private static Label Lab(Control parent, string text, int x, int y)
		{
			Label l = new Label();
			l.AutoSize = true;
			l.BackColor = Color.Transparent;
			// Labels sit 4 pixels lower than the given y: y 345 places the label at 349, beside a
			// text box placed at 345.
			l.Location = new Point(x, y + 4);
			l.Text = text;
			parent.Controls.Add(l);
			return l;
		}

		private static TextBox Txt(Control parent, int x, int y)
		{
			TextBox t = new TextBox();
			t.Location = new Point(x, y);
			t.Size = new Size(150, 21);
			parent.Controls.Add(t);
			return t;
		}

		private static ComboBox Com(Control parent, int x, int y, params string[] items)
		{
			ComboBox c = new ComboBox();
			// DropDownList limits the choice to the list, so SelectedIndex is what the save code
			// stores. For example, 启用 is saved as 0 and 停用 as 1.
			c.DropDownStyle = ComboBoxStyle.DropDownList;
			c.Location = new Point(x, y);
			c.Size = new Size(150, 20);
			c.Items.AddRange(items);
			// The permission combos get no items, so nothing is preselected; they are filled
			// through DataSource later.
			if (items.Length > 0)
			{
				c.SelectedIndex = 0;
			}
			parent.Controls.Add(c);
			return c;
		}

		/// <summary>
		/// A picture-box button with its hover image.
		/// </summary>
		private static PictureBox Pic(Control parent, Image image, Image hover, int x, int y, EventHandler click)
		{
			PictureBox p = new PictureBox();
			p.BackColor = Color.Transparent;
			p.Image = image;
			p.Location = new Point(x, y);
			p.Size = new Size(82, 23);
			p.Click += click;
			// The delegates capture image and hover for each call, so every button keeps its own
			// pair.
			p.MouseEnter += delegate { p.Image = hover; };
			p.MouseLeave += delegate { p.Image = image; };
			parent.Controls.Add(p);
			return p;
		}

		private static DataGridView Grid(Control parent, int x, int y, int w, int h, EventHandler selectionChanged)
		{
			DataGridView g = new DataGridView();
			g.AllowUserToAddRows = false;
			g.AllowUserToDeleteRows = false;
			g.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			g.BackgroundColor = Color.White;
			g.Location = new Point(x, y);
			g.MultiSelect = false;
			g.ReadOnly = true;
			g.RowHeadersVisible = false;
			g.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			g.Size = new Size(w, h);
			// Grids that only display, GridJur and GridLog, are given null and get no selection
			// handler.
			if (selectionChanged != null)
			{
				g.SelectionChanged += selectionChanged;
			}
			parent.Controls.Add(g);
			return g;
		}
		#endregion

		#region 主界面
		private void AdminReMain_Load(object sender, EventArgs e)
		{
			// Login.ChineseName is read when the window loads.
			LabUserName.Text = "登陆人员：" + Login.ChineseName;
			// Opens on the 帐套 page, loaded with no row to preselect.
			LabAcover_Click(sender, e);
		}

		/// <summary>
		/// Login stays hidden behind this window, so closing it ends the program, as closing the
		/// operator's window does. After closing, not while closing: under Mono, Exit called again
		/// from FormClosing while Exit closes the forms (退出) crashes the runtime.
		/// </summary>
		private void AdminReMain_FormClosed(object sender, FormClosedEventArgs e)
		{
			System.Windows.Forms.Application.Exit();
		}

		private void ShowPage(Panel page)
		{
			// Visibility is set on all five pages, so passing one of them shows it and hides the
			// others.
			foreach (Panel p in new Panel[] { PAcover, PUser, PJur, PItem, PLog })
			{
				p.Visible = p == page;
			}
		}

		private void LabAcover_Click(object sender, EventArgs e)
		{
			ShowPage(PAcover);
			BindAcover("");
		}

		private void LabUser_Click(object sender, EventArgs e)
		{
			ShowPage(PUser);
			BindUser("");
		}

		private void LabJur_Click(object sender, EventArgs e)
		{
			ShowPage(PJur);
			// Binding the account sets may raise SelectedIndexChanged and run BindJur. The call
			// below loads the operator list and the grid either way.
			ComJurAcover.DataSource = dop.GetACover().Tables[0];
			BindJur();
		}

		private void LabItem_Click(object sender, EventArgs e)
		{
			ShowPage(PItem);
			// Rebinding the groups also refreshes the item grid, through the selection handler or
			// through BindGroup's empty-list case.
			BindGroup("");
		}

		private void LabLog_Click(object sender, EventArgs e)
		{
			ShowPage(PLog);
		}

		//结算方式
		private void LabSettlement_Click(object sender, EventArgs e)
		{
			SettlementInformation si = new SettlementInformation();
			si.ShowDialog();
		}

		//自动备份设置
		private void LabBankup_Click(object sender, EventArgs e)
		{
			AotuBankup ab = new AotuBankup();
			ab.ShowDialog();
		}

		/// <summary>
		/// The four search and report plans (0 查询收据, 1 核销记录, 2 明细, 3 汇总), all receipts
		/// and the admin report header.
		/// </summary>
		private void LabSearch_Click(object sender, EventArgs e)
		{
			// The plan number comes from the Tag set in InitializeComponent; Convert.ToInt32 reads
			// the stored int.
			SetSearch ss = new SetSearch(Convert.ToInt32(((Control)sender).Tag), "admin");
			ss.ShowDialog();
		}

		//修改密码
		private void LabPwd_Click(object sender, EventArgs e)
		{
			UpdatePwd up = new UpdatePwd();
			up.ShowDialog();
		}

		/// <summary>
		/// Re-login as the operator's window does it: the login dialog is built, this window is
		/// disposed, and the dialog is shown modally.
		/// </summary>
		private void LabReLogin_Click(object sender, EventArgs e)
		{
			Login LI = new Login();
			this.Dispose();
			LI.ShowDialog();
		}

		//退出
		private void LabExit_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Application.Exit();
		}
		#endregion

		#region 共用
		private static void Msg(string text)
		{
			MessageBox.Show(text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private static bool Ask(string what)
		{
			return MessageBox.Show("确定要删除此" + what + "吗？", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
		}

		private static string Cell(DataGridView grid, string col)
		{
			// A DBNull cell comes back as an empty string, since DBNull.ToString returns one.
			return grid.CurrentRow.Cells[col].Value.ToString();
		}

		/// <summary>
		/// Reports a save or delete as the present dialogs do, logging it first. True when it was done.
		/// </summary>
		private bool Done(bool ok, string optype, string what, string detail)
		{
			// Any optype other than "insert" or "update" counts as a delete.
			string verb = optype == "insert" ? "添加" : optype == "update" ? "修改" : "删除";
			if (!ok)
			{
				Msg(what + verb + "失败！");
				return false;
			}
			// The log action uses 新增 for inserts, while the message says 添加. A new 帐套 logs "新增帐套"
			// and shows "帐套添加成功！".
			logresult = dop.InsertLog((optype == "insert" ? "新增" : verb) + what, detail, System.DateTime.Now, Login.userId);
			Msg(what + verb + (logresult ? "成功！" : "成功,但未写入日志记录！"));
			return true;
		}

		/// <summary>
		/// Refuses value when count rows already hold it; an update may keep the selected row's own value.
		/// </summary>
		private static bool Taken(bool update, DataGridView grid, string col, string value, int count, string message)
		{
			// A count of zero or less always passes. With count 1, updating the row whose own code
			// is 0002 to 0002 passes, but any other code is refused.
			if (count <= 0 || (update && Cell(grid, col) == value))
			{
				return false;
			}
			Msg(message);
			return true;
		}

		/// <summary>
		/// The lowest free four-digit code, as SettlementOperation numbers its entries: codes 1, 2
		/// and 4 give "0003". The rows come in ascending code order.
		/// </summary>
		private static string GetNum(DataSet ds, string col)
		{
			int i = 1;
			foreach (DataRow dr in ds.Tables[0].Rows)
			{
				// The first code larger than its 1-based position marks a gap. With no gap the
				// loop ends at the row count plus one: codes 1, 2, 3 give 0004, and an empty table
				// gives 0001.
				if (Convert.ToInt32(dr[col]) > i)
				{
					break;
				}
				i++;
			}
			return i.ToString("0000");
		}

		/// <summary>
		/// Shows ds with only the columns named in headers ("column=header") and selects the row
		/// whose col holds value.
		/// </summary>
		private static void Bind(DataGridView grid, DataSet ds, string col, string value, params string[] headers)
		{
			if (ds == null)
			{
				return;
			}
			grid.DataSource = ds.Tables[0];
			// The grid's generated columns all start hidden; then only those listed in headers are
			// shown and captioned.
			foreach (DataGridViewColumn c in grid.Columns)
			{
				c.Visible = false;
			}
			foreach (string h in headers)
			{
				// Each entry is split at '=' into the column name and its caption, as in
				// "Status=状态".
				string[] s = h.Split('=');
				grid.Columns[s[0]].HeaderText = s[1];
				grid.Columns[s[0]].Visible = true;
			}
			foreach (DataGridViewRow row in grid.Rows)
			{
				// A null value matches no row, because the cell text is never null, so the grid
				// keeps its default current row. GridJur and GridLog are bound this way.
				if (row.Cells[col].Value.ToString() == value)
				{
					grid.CurrentCell = row.Cells[col];
				}
			}
		}

		/// <summary>
		/// Status "1" is disabled and Type "0" administrator, as Login reads them.
		/// </summary>
		private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			// Only the shown text changes; the bound values stay "0" or "1", and those are what
			// the selection handlers and saves read.
			string col = ((DataGridView)sender).Columns[e.ColumnIndex].Name;
			if (col == "Status")
			{
				e.Value = e.Value.ToString() == "1" ? "停用" : "启用";
			}
			if (col == "Type")
			{
				e.Value = e.Value.ToString() == "0" ? "管理员" : "操作员";
			}
		}
		#endregion

		#region 帐套
		private void BindAcover(string code)
		{
			// ACoverCode is the key used to reselect a row after a save.
			Bind(GridAcover, dop.GetACover(), "ACoverCode", code, "ACoverCode=帐套编号", "ACoverName=帐套名称", "Status=状态", "UnitName=单位名称", "SwNum=税务登记号", "ReceiptQz=收据前缀");
		}

		private void GridAcover_SelectionChanged(object sender, EventArgs e)
		{
			if (GridAcover.CurrentRow == null)
			{
				return;
			}
			TxtAcoverCode.Text = Cell(GridAcover, "ACoverCode");
			TxtAcoverName.Text = Cell(GridAcover, "ACoverName");
			// Any Status other than "1" shows as 启用, as in the cell formatting.
			ComAcoverStatus.SelectedIndex = Cell(GridAcover, "Status") == "1" ? 1 : 0;
			TxtUnitName.Text = Cell(GridAcover, "UnitName");
			TxtSwNum.Text = Cell(GridAcover, "SwNum");
			TxtQz.Text = Cell(GridAcover, "ReceiptQz");
		}

		private void AddAcoverPic_Click(object sender, EventArgs e)
		{
			SaveAcover("insert");
		}

		private void UpAcoverPic_Click(object sender, EventArgs e)
		{
			SaveAcover("update");
		}

		private void SaveAcover(string optype)
		{
			bool update = optype == "update";
			if (update && GridAcover.CurrentRow == null)
			{
				Msg("未选中任何帐套,无法进行修改操作！");
				return;
			}
			// StrReplace is applied to every text before it is checked or saved.
			string code = bo.StrReplace(TxtAcoverCode.Text);
			string name = bo.StrReplace(TxtAcoverName.Text);
			if (code == "" || name == "")
			{
				Msg("帐套编号和帐套名称不能为空！");
				return;
			}
			// || stops at the first clash, so only one message is shown and no second query runs.
			if (Taken(update, GridAcover, "ACoverCode", code, dop.IsNoACover("ACoverCode", code), "帐套编号已经存在！")
				|| Taken(update, GridAcover, "ACoverName", name, dop.IsNoACover("ACoverName", name), "帐套名称已经存在！"))
			{
				return;
			}
			// The status index 0 or 1 is saved as the Status text; the row Id is passed only for
			// an update.
			result = dop.AcoverOperation(code, name, ComAcoverStatus.SelectedIndex.ToString(), bo.StrReplace(TxtUnitName.Text), bo.StrReplace(TxtSwNum.Text), bo.StrReplace(TxtQz.Text), optype, update ? Cell(GridAcover, "Id") : "");
			if (Done(result, optype, "帐套", "帐套编号为：" + code))
			{
				// The row is reselected by code, because an insert has no Id known here.
				BindAcover(code);
			}
		}

		private void DelAcoverPic_Click(object sender, EventArgs e)
		{
			if (GridAcover.CurrentRow == null)
			{
				Msg("未选中任何帐套,无法进行删除操作！");
				return;
			}
			// Receipts keep the Id of their account set.
			if (dop.IsReName(Cell(GridAcover, "Id")) > 0)
			{
				Msg("此帐套已有收据，不允许删除");
				return;
			}
			// Ask runs first, so nothing is deleted or logged unless the user confirms. The code
			// for the log is read before the rebind, while the row is still current.
			if (Ask("帐套") && Done(dop.AcoverOperation("", "", "", "", "", "", "delete", Cell(GridAcover, "Id")), "delete", "帐套", "帐套编号为：" + Cell(GridAcover, "ACoverCode")))
			{
				BindAcover("");
			}
		}
		#endregion

		#region 操作员
		private void BindUser(string no)
		{
			// Users are keyed by 工号 when a row is reselected.
			Bind(GridUser, dop.GetUser("0"), "UserWorkNo", no, "UserWorkNo=工号", "NickName=用户名", "ChineseName=姓名", "Status=状态", "Type=类型");
		}

		private void GridUser_SelectionChanged(object sender, EventArgs e)
		{
			if (GridUser.CurrentRow == null)
			{
				return;
			}
			TxtWorkNo.Text = Cell(GridUser, "UserWorkNo");
			TxtNickName.Text = Cell(GridUser, "NickName");
			TxtChineseName.Text = Cell(GridUser, "ChineseName");
			// The stored password is copied into the masked box, so an update saves it unchanged
			// unless it is retyped.
			TxtPwd.Text = Cell(GridUser, "PassWd");
			ComUserStatus.SelectedIndex = Cell(GridUser, "Status") == "1" ? 1 : 0;
			// Type "0" selects 管理员 at index 0 and anything else 操作员, so the index saved back gives
			// the same code.
			ComType.SelectedIndex = Cell(GridUser, "Type") == "0" ? 0 : 1;
		}

		private void AddUserPic_Click(object sender, EventArgs e)
		{
			SaveUser("insert");
		}

		private void UpUserPic_Click(object sender, EventArgs e)
		{
			SaveUser("update");
		}

		/// <summary>
		/// Login finds users by 用户名, 工号 or 姓名, and receipts carry the 姓名, so all three stay unique.
		/// </summary>
		private void SaveUser(string optype)
		{
			bool update = optype == "update";
			if (update && GridUser.CurrentRow == null)
			{
				Msg("未选中任何操作员,无法进行修改操作！");
				return;
			}
			string no = bo.StrReplace(TxtWorkNo.Text);
			string nick = bo.StrReplace(TxtNickName.Text);
			string name = bo.StrReplace(TxtChineseName.Text);
			string pwd = bo.StrReplace(TxtPwd.Text);
			if (no == "" || nick == "" || name == "" || pwd == "")
			{
				Msg("工号、用户名、姓名和密码不能为空！");
				return;
			}
			if (Taken(update, GridUser, "UserWorkNo", no, dop.IsNoUser("UserWorkNo", no), "工号已经存在！")
				|| Taken(update, GridUser, "NickName", nick, dop.IsNoUser("NickName", nick), "用户名已经存在！")
				|| Taken(update, GridUser, "ChineseName", name, dop.IsNoUser("ChineseName", name), "姓名已经存在！"))
			{
				return;
			}
			// Indexes become the stored codes: status 0 启用 and 1 停用, type 0 管理员 and 1 操作员.
			result = dop.UserOperation(no, nick, name, pwd, ComUserStatus.SelectedIndex.ToString(), ComType.SelectedIndex.ToString(), optype, update ? Cell(GridUser, "Id") : "");
			if (Done(result, optype, "操作员", "操作员姓名为：" + name))
			{
				BindUser(no);
			}
		}

		private void DelUserPic_Click(object sender, EventArgs e)
		{
			if (GridUser.CurrentRow == null)
			{
				Msg("未选中任何操作员,无法进行删除操作！");
				return;
			}
			// Receipts keep the 姓名 of the operator who made them.
			if (dop.IsUser(Cell(GridUser, "ChineseName")) > 0)
			{
				Msg("此操作员已开过收据，不允许删除");
				return;
			}
			if (Ask("操作员") && Done(dop.UserOperation("", "", "", "", "", "", "delete", Cell(GridUser, "Id")), "delete", "操作员", "操作员姓名为：" + Cell(GridUser, "ChineseName")))
			{
				BindUser("");
			}
		}
		#endregion

		#region 权限
		/// <summary>
		/// Lists every link, and the operators (Type "1") not yet linked to the chosen account set.
		/// </summary>
		private void BindJur()
		{
			// With no account set selected, the operator list is emptied instead of queried.
			ComJurUser.DataSource = ComJurAcover.SelectedValue == null ? null : dop.GetUser("not in", ComJurAcover.SelectedValue.ToString(), "1").Tables[0];
			Bind(GridJur, dop.JurisdictionInformation(), "Id", null, "ACoverName=帐套名称", "ChineseName=操作员", "CDatetime=时间");
		}

		private void ComJurAcover_SelectedIndexChanged(object sender, EventArgs e)
		{
			BindJur();
		}

		private void AddJurPic_Click(object sender, EventArgs e)
		{
			// SelectedValue is null when a combo has no rows, for example when every operator
			// already holds this set.
			if (ComJurAcover.SelectedValue == null || ComJurUser.SelectedValue == null)
			{
				Msg("请选择帐套和尚未分配此帐套的操作员！");
				return;
			}
			result = dop.JurisdictionOperation(ComJurAcover.SelectedValue.ToString(), ComJurUser.SelectedValue.ToString());
			if (Done(result, "insert", "权限", "帐套名称为：" + ComJurAcover.Text + "，操作员为：" + ComJurUser.Text))
			{
				// Rebinding drops the newly linked operator from the combo, since it now holds the
				// set.
				BindJur();
			}
		}

		private void DelJurPic_Click(object sender, EventArgs e)
		{
			if (GridJur.CurrentRow == null)
			{
				Msg("未选中任何权限,无法进行删除操作！");
				return;
			}
			if (Ask("权限") && Done(dop.DeleteJurisdictionOperation(Cell(GridJur, "Id")), "delete", "权限", "帐套名称为：" + Cell(GridJur, "ACoverName") + "，操作员为：" + Cell(GridJur, "ChineseName")))
			{
				BindJur();
			}
		}
		#endregion

		#region 收款项目
		private void BindGroup(string num)
		{
			Bind(GridGroup, dop.GetItemGroup(), "ItemGroupNum", num, "ItemGroupNum=分组编号", "ItemGroupName=分组名称");
			// The selection handler returns early on a null row, so the item grid is cleared here
			// when no group row is current.
			if (GridGroup.CurrentRow == null)
			{
				BindItem("");
			}
		}

		private void GridGroup_SelectionChanged(object sender, EventArgs e)
		{
			if (GridGroup.CurrentRow == null)
			{
				return;
			}
			// Changing the group always reloads its items with no row preselected.
			TxtGroupName.Text = Cell(GridGroup, "ItemGroupName");
			BindItem("");
		}

		private void AddGroupPic_Click(object sender, EventArgs e)
		{
			SaveGroup("insert");
		}

		private void UpGroupPic_Click(object sender, EventArgs e)
		{
			SaveGroup("update");
		}

		private void SaveGroup(string optype)
		{
			bool update = optype == "update";
			if (update && GridGroup.CurrentRow == null)
			{
				Msg("未选中任何收款项目分组,无法进行修改操作！");
				return;
			}
			string name = bo.StrReplace(TxtGroupName.Text);
			if (name == "")
			{
				Msg("分组名称不能为空！");
				return;
			}
			if (Taken(update, GridGroup, "ItemGroupName", name, dop.IsNoItemGroup(name), "分组名称已经存在！"))
			{
				return;
			}
			// An update keeps the group's number; an insert takes the lowest free number across
			// all groups.
			string num = update ? Cell(GridGroup, "ItemGroupNum") : GetNum(dop.GetItemGroup(), "ItemGroupNum");
			// The lower-cased result of GetPYString is stored along with the name.
			result = dop.ItemGroupOperation(num, name, bo.GetPYString(name).ToLower(), optype, update ? Cell(GridGroup, "Id") : "");
			if (Done(result, optype, "收款项目分组", "分组名称为：" + name))
			{
				BindGroup(num);
			}
		}

		private void DelGroupPic_Click(object sender, EventArgs e)
		{
			if (GridGroup.CurrentRow == null)
			{
				Msg("未选中任何收款项目分组,无法进行删除操作！");
				return;
			}
			// A group is refused while it still holds items, counted by the group's Id.
			if (dop.IsItemGroup(Cell(GridGroup, "Id")) > 0)
			{
				Msg("此分组下已有收款项目，不允许删除");
				return;
			}
			if (Ask("收款项目分组") && Done(dop.ItemGroupOperation("", "", "", "delete", Cell(GridGroup, "Id")), "delete", "收款项目分组", "分组名称为：" + Cell(GridGroup, "ItemGroupName")))
			{
				BindGroup("");
			}
		}

		/// <summary>
		/// Lists the items of the chosen group; new items go into that group.
		/// </summary>
		private void BindItem(string charId)
		{
			if (GridGroup.CurrentRow == null)
			{
				GridItem.DataSource = null;
				return;
			}
			// The items are fetched by the selected group's Id.
			Bind(GridItem, dop.GetItem("GroupId", Convert.ToInt32(Cell(GridGroup, "Id"))), "CharId", charId, "CharId=项目编号", "Name=项目名称");
		}

		private void GridItem_SelectionChanged(object sender, EventArgs e)
		{
			if (GridItem.CurrentRow == null)
			{
				return;
			}
			TxtItemName.Text = Cell(GridItem, "Name");
		}

		private void AddItemPic_Click(object sender, EventArgs e)
		{
			SaveItem("insert");
		}

		private void UpItemPic_Click(object sender, EventArgs e)
		{
			SaveItem("update");
		}

		private void SaveItem(string optype)
		{
			bool update = optype == "update";
			// A new item needs a group to belong to; an update also needs a selected item.
			if (GridGroup.CurrentRow == null || (update && GridItem.CurrentRow == null))
			{
				Msg(update ? "未选中任何收款项目,无法进行修改操作！" : "请先选择收款项目分组！");
				return;
			}
			string name = bo.StrReplace(TxtItemName.Text);
			if (name == "")
			{
				Msg("收款项目名称不能为空！");
				return;
			}
			if (Taken(update, GridItem, "Name", name, dop.IsNoItem(name), "收款项目已经存在！"))
			{
				return;
			}
			// An insert number comes from the unfiltered GetItem() call rather than from the
			// group's list shown.
			string num = update ? Cell(GridItem, "CharId") : GetNum(dop.GetItem(), "CharId");
			// The current group's Id is passed, so an update also places the item in the group
			// shown.
			result = dop.ItemOperation(num, name, bo.GetPYString(name).ToLower(), Cell(GridGroup, "Id"), optype, update ? Cell(GridItem, "Id") : "");
			if (Done(result, optype, "收款项目", "收款项目名称为：" + name))
			{
				BindItem(num);
			}
		}

		private void DelItemPic_Click(object sender, EventArgs e)
		{
			if (GridItem.CurrentRow == null)
			{
				Msg("未选中任何收款项目,无法进行删除操作！");
				return;
			}
			// Receipt lines keep the item's name.
			if (dop.IsItem(Cell(GridItem, "Name")) > 0)
			{
				Msg("此收款项目已被收据使用，不允许删除");
				return;
			}
			if (Ask("收款项目") && Done(dop.ItemOperation("", "", "", "", "delete", Cell(GridItem, "Id")), "delete", "收款项目", "收款项目名称为：" + Cell(GridItem, "Name")))
			{
				BindItem("");
			}
		}
		#endregion

		#region 日志
		/// <summary>
		/// Log entries from the start of the first day to the end of the last.
		/// </summary>
		private void LogPic_Click(object sender, EventArgs e)
		{
			// Only the dates are compared, so the same day with different times passes.
			if (DtStart.Value.Date > DtEnd.Value.Date)
			{
				Msg("开始日期不能大于结束日期！");
				return;
			}
			// The end becomes the last second of the end day. Choosing the same day twice searches
			// from 00:00:00 to 23:59:59 of that day, and the SQL text returned is run through
			// dop.dp.getDataSetResult.
			string sql = dop.LogInformation(DtStart.Value.Date.ToString(), DtEnd.Value.Date.AddDays(1).AddSeconds(-1).ToString());
			Bind(GridLog, dop.dp.getDataSetResult(sql), "Datetime", null, "ChineseName=操作员", "UAction=操作", "ActDetail=操作内容", "Datetime=操作时间");
		}
		#endregion
	}
}
