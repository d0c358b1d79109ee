/*
 * Data-access layer for a receipt application. Each public method builds an SQL statement for an
 * OLE DB database and runs it through the Dataport held in dp. It returns a DataSet, a scalar, a
 * row count, a success flag, or, for a few report methods, only the SQL text. Reads go through
 * dp.getDataSetResult or the private QueryWithParameters helper, and writes through dp.ExeSql or
 * ExecuteWithParameters. Most methods catch every exception and return null, an empty string,
 * false or -1 instead. Receipts are kept in Re_Main, with child rows in Re_Column_Detail and
 * Re_Settlement_Detailed linked by ReId and RowId, and the Moulde_ tables mirror that layout for
 * templates.
 */
namespace ReceiptData
{
	using System;
	using System.Data;
	using System.Management;
	using System.Data.OleDb;
	using System.Windows.Forms;

	/// <summary>
	/// DataOperation 的摘要说明。
	/// </summary>
	public class DataOperation
	{
        /// <summary>
        /// Single shared instance, created when the class is first used. The constructor stays
        /// public, so separate instances with their own Dataport can still be made alongside it.
        /// </summary>
        private static readonly DataOperation _dop = new DataOperation();

        /// <summary>
        /// Returns the shared instance. All callers that go through dop share its dp connection and
        /// its sql, ds and result fields, so one call's statement and DataSet replace those of the
        /// previous call.
        /// </summary>
        public static DataOperation dop
        {
            get 
            {
                return _dop;
            }
        }

        /// <summary>
        /// Each instance gets its own Dataport, and every method below uses the connection created
        /// here. ds starts as an empty DataSet, and most query methods replace it with their
        /// result.
        /// </summary>
        public DataOperation()
		{
			dp = new Dataport();
			ds = new DataSet();
		}

		/// <summary>
		/// Last success flag. Write methods overwrite it just before returning it, so it reflects
		/// only the most recent call that set it.
		/// </summary>
		bool result;//执行是否成功
		/// <summary>
		/// Public so that ReceiptReturnTicket and outside callers can reach myConn directly, for
		/// example to start a transaction on it.
		/// </summary>
		public Dataport dp;//数据连接对象
		DataSet ds;//数据集对象
		/// <summary>
		/// Scratch text for the statement being built. Each method assigns it afresh before running
		/// it, so its value after a call is the last statement that call issued.
		/// </summary>
		private string sql = "";//sql语句
		/// <summary>
		/// Filled by GetACover with the Id of the matched user, then spliced into that method's
		/// second query. InsertLog has a parameter with the same name, and inside InsertLog that
		/// parameter hides this field.
		/// </summary>
		private string UserId="";//用户id
	    /// <summary>
		/// 断开连接
		/// </summary>
		public void DisConnection()
		{
			// Delegates to Dataport. QueryWithParameters still works afterwards, because a data
			// adapter opens a closed connection itself. ExecuteWithParameters also opens the
			// connection when it is not open.
			dp.closeConnection();//关闭数据连接
		}

		/// <summary>
		/// 带参数查询
		/// </summary>
		private DataSet QueryWithParameters(string commandText, params object[] values)
		{
			// OLE DB binds ? placeholders by position, not by name. Values must be passed in the
			// same order as the ? marks appear in commandText, and the name given to each
			// parameter plays no part in matching.
			using (OleDbCommand cmd = new OleDbCommand(commandText, dp.myConn))
			{
				foreach (object value in values)
				{
					// A null value is sent as an empty string, not as DBNull. A null argument
					// therefore matches, or stores, the text '' rather than a database null.
					cmd.Parameters.AddWithValue("?", value ?? "");
				}
				DataSet result = new DataSet();
				// Fill opens the connection if it is closed and closes it again afterwards, so
				// this helper works whatever state myConn is in. Exceptions are not caught here;
				// they reach the caller's catch block.
				using (OleDbDataAdapter adapter = new OleDbDataAdapter(cmd))
				{
					adapter.Fill(result);
				}
				return result;
			}
		}

		/// <summary>
		/// 带参数执行
		/// </summary>
		private bool ExecuteWithParameters(string commandText, params object[] values)
		{
			using (OleDbCommand cmd = new OleDbCommand(commandText, dp.myConn))
			{
				foreach (object value in values)
				{
					cmd.Parameters.AddWithValue("?", value ?? "");
				}
				// opened records whether this call did the opening. The finally block then closes
				// only a connection this call opened, and leaves alone one that a caller or
				// transaction already had open.
				bool opened = dp.myConn.State != ConnectionState.Open;
				if (opened)
				{
					dp.myConn.Open();
				}
				try
				{
					// The affected row count is ignored, so an update that matches no rows still
					// returns true. Only an exception signals failure, and it propagates to the
					// caller after the finally block has run.
					cmd.ExecuteNonQuery();
					return true;
				}
				finally
				{
					if (opened)
					{
						dp.myConn.Close();
					}
				}
			}
		}

		/// <summary>
		/// 读取注册码
		/// </summary>
		private DataSet REG()
		{
			try
			{
				// REG is read as a whole. IsReg uses column 0 as the stored code and column 1 as
				// the stored key. Any failure returns null, which IsReg treats as not registered.
				string sql="select RegCode,RegMacKey from REG";
				return dp.getDataSetResult(sql);
			}
			catch
			{
				return null;
			}
		}
		/// <summary>
		/// Scratch fields for IsReg: the stored code, the stored key, and the key recomputed on
		/// this machine for comparison.
		/// </summary>
		string strcode="";
		string strcodemac="";
		string strcodemac1="";
		/// <summary>
		/// 是否注册
		/// </summary>
		/// <returns></returns>
		public bool IsReg()
		{
			// A null DataSet means the REG read failed. IsReg answers false without looking
			// further.
			ds=REG();
			if(ds==null)
			{
				return false;
			}
			strcode=ds.Tables[0].Rows[0][0].ToString();
			strcodemac=ds.Tables[0].Rows[0][1].ToString();
			// Recomputes the expected key by encrypting three parts joined together: the stored
			// code, the value of BasicOperation.MacAddress(), and a fixed suffix. A key written on
			// one machine therefore matches only where MacAddress() returns the same value.
			strcodemac1=SecurityEncrypt.EncryptDefault(strcode+BasicOperation.MacAddress()+"REG_SALT_PLACEHOLDER");
			// This is an exact, ordinal string comparison. Any difference in case or spacing
			// between the stored key and the recomputed one makes IsReg return false.
			if(strcodemac1.Equals(strcodemac))
			{
				result=true;
			}
			else
			{
				result=false;
			}
			return result;
		}

		/// <summary>
		/// 粘贴注册码
		/// </summary>
		public bool UpdateReg(string strRegCode,string strReg)
		{
			try
			{
				// There is no where clause, so every row of REG receives the new code and key.
				// IsReg reads back only the first row, so a REG table with a single row keeps the
				// two in step.
				sql="Update REG Set RegCode='"+strRegCode+"',RegMacKey='"+strReg+"'";
				result=dp.ExeSql(sql);
				return result;
			}
			catch
			{
				return false;
			}
		}
		
		//*******程序参数设置*******
		/// <summary>
		/// 记录Log
		/// </summary>
		public bool InsertLog(string UAction,string ActDetail,DateTime Datetime,string UserId)
		{
			try
			{
				// Datetime is turned into text with the current culture's DateTime.ToString and
				// quoted. UserId is placed unquoted, so it must be numeric text. Inside this
				// method UserId is the parameter, not the class field of the same name.
				sql="Insert Into Log_Detail(UAction,ActDetail,[Datetime],UserId) values('"+UAction+"','"+ActDetail+"','"+Datetime+"',"+UserId+")";
				result=dp.ExeSql(sql);
				return result;
			}
			catch
			{
				return false;
			}
		}

        /// <summary>
        /// 查看密码
        /// </summary>
        /// <param name="pwd"></param>
        /// <returns></returns>
        public bool IsLock(string table,string pwd)
        {
            try
            {
                int count = 0;
                // The table name is concatenated into the statement; only the password is bound as
                // a parameter. True means at least one row in that table has exactly this Pwd; no
                // match and any failure both give false.
                sql = "select Pwd from " + table + " where Pwd=?";
                count=QueryWithParameters(sql, pwd).Tables[0].Rows.Count;
                if (count > 0)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="pwd"></param>
        /// <returns></returns>
        public bool UpLockPwd(string table, string pwd)
        {
            try
            {
                // With no where clause this sets Pwd on every row of the named table, which IsLock
                // then checks against.
                sql = "Update "+table+" Set Pwd=?";
                result=ExecuteWithParameters(sql, pwd);
                return result;
            }
            catch
            {
                return false;
            }
        }

		/// <summary>
		/// 取得修改密码
		/// </summary>
		/// <param name="pwd"></param>
		/// <returns></returns>
		public string pwd(string loginname)
		{
			try
			{
                sql = "select PassWd from AUser where NickName=?";
				// Returns PassWd of the first row whose NickName matches. When nothing matches,
				// Rows[0] throws and the catch returns an empty string, the same value as for a
				// database error, so the two cases look identical to callers.
				return QueryWithParameters(sql, loginname).Tables[0].Rows[0][0].ToString();
			}
			catch
			{
				return "";
			}
		}

		/// <summary>
		/// 修改密码
		/// </summary>
		/// <param name="pwd"></param>
		/// <returns></returns>
		public bool UpdatePwd (string pwd, string loginname)
		{
			try
			{
                // The placeholders bind in order: pwd fills PassWd and loginname fills the
                // NickName filter. Swapping the arguments would write the login name as the
                // password.
                sql = "Update AUser set PassWd=? where NickName=?";
				result=ExecuteWithParameters(sql, pwd, loginname);
				return result;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// 横指印刷单位
		/// </summary>
		/// <param name="UnitName"></param>
		/// <returns></returns>
		public bool InsertUnit(string UnitName)
		{
			try
			{
				// Despite the method's name, this updates every row of T_Unit and inserts nothing.
				// The stored print unit changes only if T_Unit already holds a row, which
				// getPringUnit then reads back.
				sql="Update T_Unit Set UnitName='"+UnitName+"'";
				return dp.ExeSql(sql); 
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// 取单位名称
		/// </summary>
		/// <param name="AId"></param>
		/// <returns></returns>
		public string getUnitName(int AId)
		{
			try
			{
				// Reads UnitName from ACover, not from T_Unit, by the cover's numeric Id. A
				// missing Id throws at Rows[0], and the method returns an empty string.
				sql="select UnitName from ACover where Id="+AId;
				ds=dp.getDataSetResult(sql);
				return ds.Tables[0].Rows[0][0].ToString();
			}
			catch
			{
				return "";
			}
		}

		/// <summary>
		/// 取打印单位
		/// </summary>
		/// <returns></returns>
		public string getPringUnit()
		{
			try
			{
				// Takes UnitName from the first row of T_Unit, the same value InsertUnit
				// overwrites.
				sql="select UnitName from T_Unit";
				ds=dp.getDataSetResult(sql);
				return ds.Tables[0].Rows[0][0].ToString();
			}
			catch
			{
				return "";
			}
		}
		/// <summary>
		/// 通过登录名和密码取出帐套
		/// </summary>
		/// <param name="LoginName"></param>
		/// <param name="pwd"></param>
		/// <returns></returns>
		public DataSet GetACover(string strCol, string StrContent)
		{
			
			try
			{
				// Step one finds the first user with Status '0' whose chosen column equals
				// StrContent, and stores that user's Id in the UserId field. If no user matches,
				// Rows[0] throws and the method returns null.
				UserId=QueryWithParameters("select * from AUser where Status='0' and "+strCol+"=?", StrContent).Tables[0].Rows[0]["Id"].ToString();
				// Step two returns every ACover row that ACover_User links to that user. For
				// example, user 7 linked to covers 2 and 5 yields exactly those two cover rows.
				sql="select * from ACover where Id in(select ACoverId from ACover_User where UserId="+UserId+")";
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// 读入
		/// </summary>
		/// <returns></returns>
		public DataSet GetACover()
		{
			
			try
			{
				// All covers, sorted by ACoverCode ascending.
				sql="select * from ACover order by ACoverCode asc";
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// 读入
		/// </summary>
		/// <param name="ACoverId"></param>
		/// <returns></returns>
		public DataSet GetACover(string ACoverId)
		{
			
			try
			{
				sql="select * from ACover where Id="+ACoverId;
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// 根据类型读操作员,IsAU:0管理员和操作员，1管理员，2操作员
		/// </summary>
		/// <param name="IsAU"></param>
		/// <returns></returns>
		public DataSet GetUser(string IsAU)
		{
			
			try
			{
				// IsAU picks the filter. "0" returns all users, "1" returns those with Type '0',
				// and "2" returns those with Type '1'. Each list is sorted by UserWorkNo.
				if(IsAU=="0")//管理员和操作员
				{
					sql="select * from AUser order by UserWorkNo asc";
				}
				else if(IsAU=="1")//管理员
				{
					sql="select * from AUser where Type='0' order by UserWorkNo asc";
				}
				else if(IsAU=="2")//操作员
				{
					sql="select * from AUser where Type='1' order by UserWorkNo asc";
				}
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}

		public DataSet GetUser(int Id)
		{
			
			try
			{
				// Id is an int, so it always forms a numeric literal in the filter.
				sql="select * from AUser where Id="+Id;
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}

		public DataSet GetUser(string str,string Id,string type)
		{
			try
			{
				// str sits between Id and the subquery, so it must be an operator that takes a
				// subquery. With "not in", Id "3" and type "1", the result is the Type '1' users
				// not yet linked to cover 3; with "in" it is those already linked.
				sql="select * from AUser where Id "+str+"(select UserId from ACover_User where ACoverId="+Id+") and Type='"+type+"'";
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}

		public DataSet GetUser(string strcol,string strcontent)
		{
			try
			{
				// The column name is concatenated into the statement; only the value is bound as a
				// parameter.
				sql="select * from AUser where "+strcol+"=?";
				ds=QueryWithParameters(sql, strcontent);
				return ds;
			}
			catch
			{
				return null;
			
			}
		}

		/// <summary>
		/// 通过登录名和密码取出所有者
		/// </summary>
		/// <param name="LoginName"></param>
		/// <param name="pwd"></param>
		/// <returns></returns>
		public DataSet LoginUserInformation(string strCol,string StrContent,string strCol1,string StrContent1,string strtypcol,string strtype)
		{
			try
			{
				// Three column names are concatenated, and their three values are bound in the
				// same order: StrContent, then StrContent1, then strtype. A row is returned only
				// if it matches all three.
				sql="select * from AUser where "+strCol+"=? and "+strCol1+"=? and "+strtypcol+"=?";
				ds=QueryWithParameters(sql, StrContent, StrContent1, strtype);
				return ds;
			}
			catch
			{
				return null;
			}
		}
		public DataSet LoginUserInformation(string strCol,string StrContent)
		{
			try
			{
				// Single-column variant of the lookup above: the column name is spliced in and
				// StrContent is bound.
				sql="select * from AUser where "+strCol+"=?";
				ds=QueryWithParameters(sql, StrContent);
				return ds;
			}
			catch
			{
				return null;
			}
		}
		/// <summary>
		/// 取权限
		/// </summary>
		/// <returns></returns>
		public DataSet JurisdictionInformation()
		{
			try
			{
				// Joins each ACover_User link to its cover name and its user's ChineseName.
				// Because both joins are inner joins, a link whose cover or user row no longer
				// exists drops out of the result.
				sql="SELECT ACover_User.Id,ACover_User.col1,ACover_User.col2,ACover_User.col3,ACover.ACoverName, AUser.ChineseName,ACover_User.CDatetime FROM (ACover_User INNER JOIN ACover ON ACover_User.ACoverId = ACover.Id) INNER JOIN AUser ON ACover_User.UserId = AUser.Id order by ACover_User.Id asc";
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}
		#region 摘要
		/// <summary>
		/// 绑定摘要
		/// </summary>
		/// <returns></returns>
		public DataSet AbstractBind()
		{
			
			try
			{
				// Lists Pm_Search, the table that the form-based methods below fall back to when
				// the form code is not JX, JH or NX.
				sql="select * from Pm_Search order by CharId asc";
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}

		/// <returns></returns>
		public DataSet AbstractSelectBind(string form)
		{
			// The form code chooses the table. JX reads Pm_Jx, JH reads Pm_Jh, NX reads Pm_Nx, and
			// any other value reads Pm_Search. AbstractBindById, AbstractBind with a form, and
			// AbstractOperation with a form use the same mapping.
			try
			{
				//省行摘要
				if(form=="JX")
				{
                    sql = "select * from Pm_Jx order by CharId asc";
				}
				else if(form=="JH")
				{
					sql="select * from Pm_Jh order by CharId asc";
				}
				else if(form=="NX")
				{
					sql="select * from Pm_Nx order by CharId asc";
				}
				else
				{
					sql="select * from Pm_Search order by CharId asc";
				}
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}
		/// <summary>
		/// 绑定摘要
		/// </summary>
		/// <returns></returns>
		public DataSet AbstractBind(string id)
		{
			try
			{
				// id is spliced in as a number, so it must be numeric text. An empty or
				// non-numeric id makes the statement fail, and the method returns null.
				sql="select * from Pm_Search where id="+id;
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Uses the same form-to-table mapping as AbstractSelectBind, but filtered to a single
		/// numeric id.
		/// </summary>
		public DataSet AbstractBindById(string id,string form)
		{
			try
			{
				//省行摘要
				if(form=="JX")
				{
                    sql = "select * from Pm_Jx where id=" + id;
				}
				else if(form=="JH")
				{
					sql="select * from Pm_Jh where id="+id;
				}
				else if(form=="NX")
				{
					sql="select * from Pm_Nx where id="+id;
				}
				else
				{
					sql="select * from Pm_Search where id="+id;
				}
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}
		/// <summary>
		/// groupid is an int and is placed unquoted, which suits numeric columns. The string
		/// overload below quotes its value for text columns.
		/// </summary>
		public DataSet AbstractBind(string col,int groupid)
		{
			try
			{
				sql="select * from Pm_Search where "+col+"="+groupid;
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}
		public DataSet AbstractBind(string col,string groupid)
		{
			try
			{
				// The value is placed between quotes, so col should be a text column. For example,
				// col Spell and groupid ab gives where Spell='ab'.
				sql="select * from Pm_Search where "+col+"='"+groupid+"'";
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}

		public DataSet AbstractJxBind(string col,string groupid)
		{
			try
			{
				// where 1=1 lets the optional filter begin with "and". When either col or groupid
				// is empty, the filter is skipped and every row comes back sorted by CharId.
				// AbstractJHBind and AbstractNXBind follow the same pattern for their own tables.
				sql="select * from Pm_Jx where 1=1";
				if(col!="" && groupid!="")
				{
					sql+=" and "+col+"='"+groupid+"'";
				}
				sql+=" order by CharId asc";
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}
		public DataSet AbstractJHBind(string col,string groupid)
		{
			try
			{
				sql="select * from Pm_Jh where 1=1";
				if(col!="" && groupid!="")
				{
					sql+=" and "+col+"='"+groupid+"'";
				}
				sql+=" order by CharId asc";
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}
		public DataSet AbstractNXBind(string col,string groupid)
		{
			try
			{
				sql="select * from Pm_Nx where 1=1";
				if(col!="" && groupid!="")
				{
					sql+=" and "+col+"='"+groupid+"'";
				}
				sql+=" order by CharId asc";
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Dispatches by form code to the three table-specific methods. An unknown code falls back
		/// to the Pm_Search overload, which adds its filter even when col or groupid is empty.
		/// </summary>
		public DataSet AbstractBind(string col,string groupid,string form)
		{
			//省行摘要
			if(form=="JX")
			{
				return AbstractJxBind(col,groupid);
			}
			else if(form=="JH")
			{
				return AbstractJHBind(col,groupid);
			}
			else if(form=="NX")
			{
				return AbstractNXBind(col,groupid);
			}
			else
			{
				return AbstractBind(col,groupid);
			}
		}
		#endregion

		#region 结算方式
		/// <summary>
		/// 绑定结算方式
		/// </summary>
		/// <returns></returns>
		public DataSet GetSettlement()
		{
			
			try
			{
				// All settlement modes, sorted by CharId.
				sql="select * from Pm_Settlement_Mode order by CharId asc";
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// 绑定结算方式
		/// </summary>
		/// <returns></returns>
		public DataSet GetSettlement(string id)
		{
			
			try
			{
				// id is spliced in unquoted, so it must be numeric text.
				sql="select * from Pm_Settlement_Mode where Id="+id;
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}
		public DataSet GetSettlement(string col,string content)
		{
			
			try
			{
				// The value is quoted, which suits text columns. For example, col Name and content
				// Cash gives where Name='Cash'.
				sql="select * from Pm_Settlement_Mode where "+col+"='"+content+"'";
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}
		#endregion

		#region 分组
		/// <summary>
		/// 绑定分组
		/// </summary>
		/// <returns></returns>
		public DataSet GetItemGroup()
		{
			
			try
			{
				// All item groups, sorted by ItemGroupNum.
				sql="select * from ItemGroup order by ItemGroupNum asc";
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}
		/// <summary>
		/// 绑定分组
		/// </summary>
		/// <returns></returns>
		public DataSet GetItemGroup(string id)
		{
			
			try
			{
				sql="select * from ItemGroup where Id="+id+" order by ItemGroupNum asc";
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}
		public DataSet GetItemGroup(string col,string content)
		{
			
			try
			{
				// Text-column lookup on ItemGroup. The value is quoted and the rows are sorted by
				// ItemGroupNum.
				sql="select * from ItemGroup where "+col+"='"+content+"' order by ItemGroupNum asc";
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}
		#endregion

		#region 设置项目
		/// <summary>
		/// 绑定设置项目
		/// </summary>
		/// <returns></returns>
		public DataSet GetItem()
		{
			
			try
			{
				// All receipt items, sorted by CharId.
				sql="select * from Pm_ReceItem order by CharId asc";
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// 绑定设置项目
		/// </summary>
		/// <returns></returns>
		public DataSet GetItem(string col, int id)
		{
			
			try
			{
				// id is an int placed unquoted. The string overload below quotes its value
				// instead.
				sql="select * from Pm_ReceItem where "+col+"="+id+" order by CharId asc";
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}
		public DataSet GetItem(string col,string content)
		{
			
			try
			{
				sql="select * from Pm_ReceItem where "+col+"='"+content+"' order by CharId asc";
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}

		/// <param name="id"></param>
		/// <returns></returns>
		public DataSet GetItem(string id)
		{
			
			try
			{
				// The inner join adds the group name. An item whose GroupId has no matching
				// ItemGroup row is not returned, even when its own Id matches.
				sql="SELECT Pm_ReceItem.*, ItemGroup.ItemGroupName FROM Pm_ReceItem INNER JOIN ItemGroup ON Pm_ReceItem.GroupId = ItemGroup.Id where Pm_ReceItem.Id="+id;
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}
		#endregion

		#region 客户
		/// <summary>
		/// 绑定往来客户
		/// </summary>
		/// <returns></returns>
		public DataSet GetCustomer()
		{
			
			try
			{
				// All clients, sorted by CharId.
				sql="select * from Pm_ClinetInfo order by CharId asc";
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}

		public DataSet GetCustomer(string col,int id)//分组id
		{
			
			try
			{
				// Numeric filter. col names the column and id is placed unquoted, for example a
				// group id.
				sql="select * from Pm_ClinetInfo where "+col+"="+id+" order by CharId asc";
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// 取得最后一条往来客户的编号
		/// </summary>
		/// <returns></returns>
		public string GetCustomerId()
		{
			try
			{
				// Returns the CharId that sorts highest in the database's ordering of that column,
				// as text from dp.getExecuteScalar. An exception makes the method return "0".
				sql="select top 1 CharId from Pm_ClinetInfo order by CharId desc";
				return dp.getExecuteScalar(sql);
			}
			catch
			{
				return "0";
			}
		}

		/// <summary>
		/// 绑定往来客户
		/// </summary>
		/// <returns></returns>
		public DataSet GetCustomer(string col,string content)
		{
			try
			{
				// Text filter on clients. The value is quoted and the rows are sorted by CharId.
				sql="select * from Pm_ClinetInfo where "+col+"='"+content+"' order by CharId asc";
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}
		public DataSet GetCustomer(string col,int id,string col1,int ACoverId)//分组id
		{
			
			try
			{
				// Two numeric filters joined with "and", both values unquoted.
				sql="select * from Pm_ClinetInfo where "+col+"="+id+" and "+col1+"="+ACoverId+" order by CharId asc";
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}
		#endregion

		#region 模糊查询
		/// <summary>
		/// 模糊查询
		/// </summary>
		/// <param name="table"></param>
		/// <param name="col"></param>
		/// <param name="content"></param>
		/// <returns></returns>
		public DataSet search(string table,string col,string content)
		{
			try
			{
				// Wraps content in % on both sides, so like finds it anywhere in the column;
				// content ab matches xaby. The table and column names are concatenated, while the
				// pattern is bound as a parameter.
				sql="select * from "+table+" where "+col+" like ?";
				ds=QueryWithParameters(sql,"%"+content+"%");
				return ds;
			}
			catch
			{
				return null;
			}
		}
		/// <summary>
		/// 单位模糊查询
		/// </summary>
		/// <param name="txtcontent"></param>
		/// <returns></returns>
		public DataSet MhSearch(string strunit)
		{
			try
			{
				string unitName;
				string pattern;
				char[] chars=new char[100];
                unitName = "";
                pattern = "";
                unitName = strunit;
                chars = unitName.ToCharArray();

                // Puts % around each character of the name. "ab" becomes "%a%%b%", and the Replace
                // below collapses the doubled marks to "%a%b%". That pattern matches names
                // containing a and then b, in that order, with anything before, between or after.
                for (int i = 0; i < unitName.Length; i++)
                {
                    pattern += "%" + chars[i] + "%";
                }
                // An empty strunit leaves the pattern empty, so like matches only an empty Name. A
                // null strunit throws at ToCharArray, and the method returns null.
                pattern = (pattern.Replace("%%", "%")).Trim();
                ds = QueryWithParameters("select * from Pm_ClinetInfo where Name like ?", pattern);
                return ds;
			}
			catch
			{
				return null;
			}
		}
		#endregion

		#region 得到收款收据，查询收据，查询收据,生成收据
		/// <summary>
		/// 查询收据
		/// </summary>
		/// <param name="ACoverId"></param>
		/// <param name="ChineseName"></param>
		/// <param name="PxType"></param>
		/// <returns></returns>
		public DataSet GetReceipt(string ACoverId,string ChineseName,string PxType)
		{
			try
			{
				// PxType is placed after "order by", so it is the sort clause. "ReCode asc" gives
				// the cover's first receipt and "ReCode desc" its last, because only the top row
				// is returned.
				sql="select top 1 * from Re_Main where ACoverId="+ACoverId+" order by "+PxType;
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}
		/// <summary>
		/// 查询收据
		/// </summary>
		/// <param name="ACoverId"></param>
		/// <param name="ChineseName"></param>
		/// <param name="PxType"></param>
		/// <returns></returns>
		public DataSet GetReceipt(string top,string ACoverId,string ChineseName,string Recode,string PxType)
		{
			try
			{
				// top is the comparison operator placed between ReCode and the quoted code. With
				// ">" and PxType "ReCode asc", the row returned is the next receipt after Recode.
				// With "<" and "ReCode desc", it is the previous one.
				sql="select top 1  * from Re_Main where ACoverId="+ACoverId+" and ReCode"+top+"'"+Recode+"' order by "+PxType;
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}
		/// <summary>
		/// 绑定报表自定义列
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public DataSet GetColumn(string type)
		{
			try
			{
				// For "cav" the ReDate entry is left out; for any other type the FreeDate entry is
				// left out. The rows come back in Id order.
				if(type=="cav")
				{
				    sql="select * from TbDictionary where ColName<>'ReDate' order by Id";
				}
				else
				{
				    sql="select * from TbDictionary where ColName<>'FreeDate' order by Id";
				}
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}
		
        /// <summary>
        /// 绑定显示的自定义列
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public DataSet GetXsColumn(string type)
        {
            try
            {
                // For "HZ" the Money column is hidden; for every other table name SumMoney is
                // hidden. Only rows with visibile true are returned, in Id order.
                if (type == "HZ")
                {
                    sql = "select * from TColumn where TableName='" + type + "' and ColName<>'Money' and visibile=true  order by Id";
                }
                else
                {
                    sql = "select * from TColumn where  TableName='" + type + "' and ColName<>'SumMoney'  and visibile=true order by Id";
                }
                ds = dp.getDataSetResult(sql);
                return ds;
            }
            catch
            {
                return null;
            }
        }
		/// <summary>
		/// 绑定报表收据编号
		/// </summary>
		/// <returns></returns>
		public DataSet GetReMainCode()
		{
			
			try
			{
				// All receipt codes in ReCode order, across every cover.
				sql="select ReCode from Re_Main order by ReCode";
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}
		/// <summary>
		/// 根据收费员绑定收据编号
		/// </summary>
		/// <param name="UserName"></param>
		/// <param name="ACoverId"></param>
		/// <returns></returns>
		public DataSet GetReMainCode(string UserName,string ACoverId)
		{
			
			try
			{
				// Codes issued by one cashier name on one cover. UserName is quoted and ACoverId
				// is numeric.
				sql="select ReCode from Re_Main where UserChineseName='"+UserName+"' and ACoverId="+ACoverId+" order by ReCode";
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}
		#endregion

		#region 打印报表信息
		/// <summary>
		/// 打印报表信息
		/// </summary>
		/// <returns></returns>
		public string GetRePortInformation(string WhereSql,string type)
		{
			try
			{
                // Builds the report query but does not run it. WhereSql is appended after "where
                // 1=1 ", so it must be empty or begin with "and", for example " and
                // Re_Main.ACoverId=3".
                if (type == "HZ")
                {
                    // The HZ variant groups by the listed columns, so rows that agree on every
                    // grouped column collapse into one. The inner join to Re_Settlement_Detailed
                    // matches on both ReId and RowId.
                    sql = "SELECT Re_Main.Id, Re_Main.ReCode, Re_Main.ComTaxRegNum, Re_Main.ComName, Re_Main.RePaymentUnit, Re_Main.SumMoney, Re_Main.UserChineseName, Re_Main.ReDate, Re_Main.FreeDate,Re_Main.CheckNum, Re_Column_Detail.Content, Re_Column_Detail.ReceItemName, Re_Column_Detail.Money, Pm_Settlement_Mode.Name, ACover.ACoverName, T_Status.SName,Re_Column_Detail.Note FROM ((((Re_Main INNER JOIN Re_Column_Detail ON Re_Main.Id = Re_Column_Detail.ReId) INNER JOIN Re_Settlement_Detailed ON (Re_Settlement_Detailed.RowId = Re_Column_Detail.RowId) AND (Re_Main.Id = Re_Settlement_Detailed.ReId)) INNER JOIN Pm_Settlement_Mode ON Re_Settlement_Detailed.SettlementMode = Pm_Settlement_Mode.Id) INNER JOIN ACover ON Re_Main.ACoverId = ACover.Id) INNER JOIN T_Status ON Re_Main.Status = T_Status.SID where 1=1 " + WhereSql + " group by Re_Main.Id, Re_Main.ReCode, Re_Main.ComTaxRegNum, Re_Main.ComName, Re_Main.RePaymentUnit, Re_Main.SumMoney, Re_Main.UserChineseName, Re_Main.ReDate,Re_Main.CheckNum, Re_Main.FreeDate, Re_Column_Detail.Content, Re_Column_Detail.ReceItemName, Re_Column_Detail.Money, Pm_Settlement_Mode.Name, ACover.ACoverName, T_Status.SName order by Re_Main.ReDate asc,Re_Main.ReCode asc";
                    
                }
                else
                {
                    // The detail variant adds the detail row's Id as DetailId and the client's
                    // Spell. The left join keeps receipts whose RePaymentUnit matches no client
                    // Name; for those receipts Spell is null.
                    sql = "SELECT Re_Main.Id, Re_Main.ReCode, Re_Main.ComTaxRegNum, Re_Main.ComName, Re_Main.RePaymentUnit, Re_Main.SumMoney, Re_Main.UserChineseName, Re_Main.ReDate, Re_Main.FreeDate,Re_Main.CheckNum, Re_Column_Detail.Content, Re_Column_Detail.ReceItemName, Re_Column_Detail.Money, Pm_Settlement_Mode.Name, ACover.ACoverName, T_Status.SName,Re_Column_Detail.Note,Re_Column_Detail.Id as DetailId, Pm_ClinetInfo.Spell FROM (((((Re_Main INNER JOIN Re_Column_Detail ON Re_Main.Id = Re_Column_Detail.ReId) INNER JOIN Re_Settlement_Detailed ON (Re_Main.Id = Re_Settlement_Detailed.ReId) AND (Re_Column_Detail.RowId = Re_Settlement_Detailed.RowId)) INNER JOIN Pm_Settlement_Mode ON Re_Settlement_Detailed.SettlementMode = Pm_Settlement_Mode.Id) INNER JOIN ACover ON Re_Main.ACoverId = ACover.Id) INNER JOIN T_Status ON Re_Main.Status = T_Status.SID) left JOIN Pm_ClinetInfo ON Re_Main.RePaymentUnit = Pm_ClinetInfo.Name  where 1=1 " + WhereSql + " order by Re_Main.ReDate asc,Re_Main.ReCode asc";
                }
				return sql;
			}
			catch
			{
				return "";
			}
		}
		#endregion

		#region 判断客户、结算方式、摘要、设置项目是否被占用
		/// <summary>
		/// 判断往来客户是否被占用
		/// </summary>
		/// <param name="rumainid"></param>
		/// <returns></returns>
		public int IsUseCustomer(string name)
		{
			try
			{
				// Counts receipts whose payer text equals name. 0 means the client is unused, a
				// positive number means it is in use, and -1 means the query failed. The other
				// Is... counters below return in the same way.
				sql="select Id from Re_Main where RePaymentUnit='"+name+"'";
				return dp.getDataSetResult(sql).Tables[0].Rows.Count;
			}
			catch
			{
				return -1;
			}
		}
        /// <summary>
        /// switch判断是专用还是通用
        /// </summary>
        /// <returns></returns>
        public DataSet GetPrintType()
        {
            try
            {
                // Reads PrintType from every row of Pm_PrintType. PrintTypeOperation writes the
                // same value to all of them.
                sql = "select PrintType from Pm_PrintType";
                ds = dp.getDataSetResult(sql);
                return ds;
            }
            catch
            {
                return null;
            }
        }
		/// <summary>
		/// 判断结算方式是否被占用
		/// </summary>
		/// <param name="rumainid"></param>
		/// <returns></returns>
		public int IsNoSettlement(string name)
		{
			try
			{
				// Counts modes that already carry this name, as a duplicate check before an insert
				// or rename.
				sql="select Id from Pm_Settlement_Mode where Name='"+name+"'";
				return dp.getDataSetResult(sql).Tables[0].Rows.Count;
			}
			catch
			{
				return -1;
			}
		}
		
		/// <summary>
		/// 判断结算方式是否被占用
		/// </summary>
		/// <param name="rumainid"></param>
		/// <returns></returns>
		public int IsSettlement(string settlementmode)
		{
			try
			{
				// settlementmode is a mode Id spliced in as a number. A positive count means
				// stored settlement lines still point to that mode.
				sql="select Id from Re_Settlement_Detailed where SettlementMode="+settlementmode;
				return dp.getDataSetResult(sql).Tables[0].Rows.Count;
			}
			catch
			{
				return -1;
			}
		}
		/// <summary>
		/// 判断签章是否被占用
		/// </summary>
		/// <param name="rumainid"></param>
		/// <returns></returns>
		public int IsReName(string ACoverId)
		{
			try
			{
				// Counts receipts issued on this cover. 0 means no receipt refers to it.
				sql="select Id from Re_Main where ACoverId="+ACoverId;
				return dp.getDataSetResult(sql).Tables[0].Rows.Count;
			}
			catch
			{
				return -1;
			}
		}

		/// <summary>
		/// 判断操作员是否被占用
		/// </summary>
		/// <param name="rumainid"></param>
		/// <returns></returns>
		public int IsUser(string username)
		{
			try
			{
				// Counts receipts whose UserChineseName equals username.
				sql="select Id from Re_Main where UserChineseName='"+username+"'";
				return dp.getDataSetResult(sql).Tables[0].Rows.Count;
			}
			catch
			{
				return -1;
			}
		}
		/// <summary>
		/// 判断摘要列表
		/// </summary>
		/// <param name="rumainid"></param>
		/// <returns></returns>
		public int IsNoAbstract(string Note)
		{
			try
			{
				// Duplicate-note check against Pm_Search only; the Pm_Jx, Pm_Jh and Pm_Nx tables
				// are not consulted.
				sql="select * from Pm_Search where Note='"+Note+"'";
				return dp.getDataSetResult(sql).Tables[0].Rows.Count;
			}
			catch
			{
				return -1;
			}
		}

		/// <summary>
		/// 判断摘要是否被占用
		/// </summary>
		/// <param name="rumainid"></param>
		/// <returns></returns>
		public int IsAbstract(string content)
		{
			try
			{
				// Counts receipt detail rows whose Content equals this text.
				sql="select Id from Re_Column_Detail where Content='"+content+"'";
				return dp.getDataSetResult(sql).Tables[0].Rows.Count;
			}
			catch
			{
				return -1;
			}
		}

		/// <summary>
		/// 判断分组是否被Pm_ReceItem占用
		/// </summary>
		/// <param name="rumainid"></param>
		/// <returns></returns>
		public int IsItemGroup(string groupid)
		{
			try
			{
				// Counts items assigned to this group. groupid must be numeric text.
				sql="select Id from Pm_ReceItem where GroupId="+groupid;
				return dp.getDataSetResult(sql).Tables[0].Rows.Count;
			}
			catch
			{
				return -1;
			}
		}
		/// <summary>
		/// 重名分组
		/// </summary>
		/// <param name="rumainid"></param>
		/// <returns></returns>
		public int IsNoItemGroup(string groupname)
		{
			try
			{
				// Counts groups already named groupname, as a duplicate-name check.
				sql="select Id from ItemGroup where ItemGroupName='"+groupname+"'";
				return dp.getDataSetResult(sql).Tables[0].Rows.Count;
			}
			catch
			{
				return -1;
			}
		}
		/// <summary>
		/// 重名设置项目
		/// </summary>
		/// <param name="rumainid"></param>
		/// <returns></returns>
		public int IsItem(string name)
		{
			try
			{
				// Counts receipt detail lines that carry this item name.
				sql="select Id from Re_Column_Detail where ReceItemName='"+name+"'";
				return dp.getDataSetResult(sql).Tables[0].Rows.Count;
			}
			catch
			{
				return -1;
			}
		}
		/// <summary>
		/// 重名设置项目
		/// </summary>
		/// <param name="rumainid"></param>
		/// <returns></returns>
		public int IsNoItem(string name)
		{
			try
			{
				// Counts items in Pm_ReceItem already named name.
				sql="select Id from Pm_ReceItem where Name='"+name+"'";
				return dp.getDataSetResult(sql).Tables[0].Rows.Count;
			}
			catch
			{
				return -1;
			}
		}
		/// <summary>
		/// 判断单位列表是否被占用
		/// </summary>
		/// <param name="rumainid"></param>
		/// <returns></returns>
		public int IsNoACover(string strcol,string strcontent)
		{
			try
			{
				// strcol is a column of ACover, and strcontent is quoted. For example, ACoverCode
				// with 01 checks whether that code is already taken.
				sql="select Id from ACover where "+strcol+"='"+strcontent+"'";
				return dp.getDataSetResult(sql).Tables[0].Rows.Count;
			}
			catch
			{
				return -1;
			}
		}
		/// <summary>
		/// 判断操作员列表是否被占用
		/// </summary>
		/// <param name="rumainid"></param>
		/// <returns></returns>
		public int IsNoUser(string strcol,string strcontent)
		{
			try
			{
				// The column name is concatenated and the value is bound as a parameter. The count
				// means the same as in the other checks.
				sql="select Id from AUser where "+strcol+"=?";
				return QueryWithParameters(sql, strcontent).Tables[0].Rows.Count;
			}
			catch
			{
				return -1;
			}
		}
        
        /// <summary>
        /// 专用通用切换
        /// </summary>
        /// <param name="pwd"></param>
        /// <returns></returns>
        public bool PrintTypeOperation(int type)
        {
            try
            {
                // type goes in as a number and overwrites PrintType on every row of Pm_PrintType.
                sql = "Update Pm_PrintType Set PrintType=" + type;
                result = dp.ExeSql(sql);
                return result;
            }
            catch
            {
                return false;
            }
        }
		#endregion

		#region 打印冲红收据
		public DataSet Ds_Re_Main(string Id)
		{
			try
			{
				// Filters by ReCode, even though the parameter is called Id. Status is returned as
				// the constant '1', not the stored value. Rows whose stored Status is empty are
				// excluded.
				sql="SELECT Id,ComTaxRegNum,ComName,RePaymentUnit,SumMoney,UserChineseName,ReDate,'1' as Status,CheckNum from Re_Main where Re_Main.ReCode='"+Id+"' and Re_Main.Status<>''";
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}

		public DataSet Ds_Re_Column_Detail(string Id)
        {
            try
            {
                // Money is negated and re-aliased to the same name, so a stored 120 comes back as
                // -120. The ReId filter is numeric.
                sql = "select RowId,Content,ReceItemName,-[Money] as [Money] ,Note from Re_Column_Detail where ReId=" + Id;
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}
		public DataSet Ds_Copy_Re_Column_Detail(string Id)
		{
			try
			{
				// The same lines as Ds_Re_Column_Detail, but with Money kept as stored.
				sql="select RowId,Content,ReceItemName,[Money],Note from Re_Column_Detail where ReId="+Id;
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}
		public DataSet Ds_Re_Settlement_Detailed(string Id)
		{
			try
			{
				// Settlement lines of one receipt, with Money as stored.
				sql="select RowId,SettlementMode,SettlementNum,[Money],Note from Re_Settlement_Detailed where ReId="+Id;
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}
		public DataSet RDs_Re_Column_Detail(string Id)
		{
			try
			{
				// The inner query negates Money into m, and the outer query exposes m again as
				// Money. The result therefore carries both m and Money with the negated value,
				// plus the other inner columns through *.
				sql="select *,m as [Money] from(select RowId,Content,ReceItemName,-[Money] as m,Note from Re_Column_Detail where ReId="+Id+")";
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}
		public DataSet RDs_Re_Settlement_Detailed(string Id)
		{
			try
			{
				// Same two-level negation as RDs_Re_Column_Detail, applied to settlement lines.
				sql="select *,m as [Money] from(select RowId,SettlementMode,SettlementNum,-[Money] as m,Note from Re_Settlement_Detailed where ReId="+Id+")";
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}
		#endregion

		#region 打印IC卡收据

		public DataSet Ds_Receipt(string RID)
		{
			try
			{
                // The first attempt also reads Re_Main.col1, a column that addPicketStatus adds
                // when it is missing. If that query throws or returns null, the second query
                // below, which omits Re_Main.col1, is run instead.
                try
                {
                    sql = "SELECT Re_Main.Id, Re_Main.ComName, Re_Main.ComTaxRegNum, Re_Main.CreateReDate, Re_Main.ReCode, Re_Main.RePaymentUnit, Re_Main.CheckNum, Re_Column_Detail.RowId, Re_Column_Detail.Content, Re_Column_Detail.Money, Re_Column_Detail.ReceItemName, Re_Column_Detail.Note, Re_Main.UserChineseName, Re_Main.Status, Re_Main.col1, Re_Column_Detail.col1, Re_Column_Detail.col2, Re_Column_Detail.col3 FROM Re_Main INNER JOIN Re_Column_Detail ON Re_Main.Id = Re_Column_Detail.ReId where Re_Main.Id=" + RID;
                    ds = dp.getDataSetResultNoMessage(sql);
                }
                catch
                {
                    ds = null;
                }
                if (ds == null)
                {
                    sql = "SELECT Re_Main.Id, Re_Main.ComName, Re_Main.ComTaxRegNum, Re_Main.CreateReDate, Re_Main.ReCode, Re_Main.RePaymentUnit, Re_Main.CheckNum, Re_Column_Detail.RowId, Re_Column_Detail.Content, Re_Column_Detail.Money, Re_Column_Detail.ReceItemName, Re_Column_Detail.Note, Re_Main.UserChineseName, Re_Main.Status, Re_Column_Detail.col2, Re_Column_Detail.col3, Re_Column_Detail.col1 FROM Re_Main INNER JOIN Re_Column_Detail ON Re_Main.Id = Re_Column_Detail.ReId where Re_Main.Id=" + RID;
                    ds = dp.getDataSetResult(sql);
                }
				return ds;
			}
			catch
			{
				return null;
			}
		}
		public DataSet ds_Settlement(string RID,string ROWID)
		{
			try
			{
				// Settlement lines for one receipt row, with mode names joined in and sorted by
				// line Id. The arguments are RID first, then ROWID.
				sql="SELECT Re_Settlement_Detailed.*, Pm_Settlement_Mode.Name FROM Re_Settlement_Detailed INNER JOIN Pm_Settlement_Mode ON Re_Settlement_Detailed.SettlementMode = Pm_Settlement_Mode.Id where ReId = "+RID+" and Re_Settlement_Detailed.RowId="+ROWID+" order by Re_Settlement_Detailed.Id asc";
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}
		public DataSet ds_All_settlement(string ROWID,string RID)
		{
			try
			{
				// Raw settlement lines for one row. Here the parameter order is ROWID then RID,
				// the reverse of ds_Settlement.
				sql="SELECT * from Re_Settlement_Detailed where RowId="+ROWID+" and ReId="+RID;
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}
		#endregion

		/// <summary>
		/// 查询冲红状态
		/// </summary>
		public string PrintStatus(string ReNo)
		{
			try
			{
				// Uses a local Sql variable rather than the shared field. Returns the first
				// matching row's status, or an empty string when nothing matches or the query
				// fails.
				string Sql="select status from Re_Main where ReCode='"+ReNo+"' ";
				return dp.getDataSetResult(Sql).Tables[0].Rows[0][0].ToString();
			}
			catch
			{
				return "";
			}

		}
        
        /// <summary>
        /// 通过收据编号查找Re_Main的ID
        /// </summary>
        /// <returns></returns>
        public DataSet ReId(string Recode)
        {
            try
            {
                // Every column of each receipt carrying this code, on any cover.
                sql = "select * from Re_Main where ReCode='" + Recode + "'";
                ds = dp.getDataSetResult(sql);
                return ds;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 通过设置项目和Re_Main的ID查找Re_Column_Detail的数据
        /// </summary>
        /// <returns></returns>
        public DataSet GetReColumn(string itemname, string reid)
        {
            try
            {
                // The item name is quoted and reid is numeric. Returns the detail lines for that
                // item on that receipt.
                sql = "select * from Re_Column_Detail where ReceItemName='" + itemname + "' and ReId = " + reid;
                ds = dp.getDataSetResult(sql);
                return ds;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 通过收据编号,签章ID查找Re_Main的数据
        /// </summary>
        /// <returns></returns>
        public DataSet GetReMain(string ReCode, string ACoverId,string ChineseName)
        {
            try
            {
                // Returns only the Id of the receipt with this code on this cover.
                sql = "select Id from Re_Main where ReCode='" + ReCode + "' and ACoverId=" + ACoverId;
                ds = dp.getDataSetResult(sql);
                return ds;
            }
            catch
            {
                return null;
            }
        }


        #region 模版
        /// <summary>
        /// 绑定模版
        /// </summary>
        /// <returns></returns>
        public DataSet GetMoubleReceipt()
        {
            try
            {
                // All templates, sorted by CharId.
                sql = "select * from Moulde_Re_Main order by CharId asc";
                ds = dp.getDataSetResult(sql);
                return ds;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 判断模版名称是否存在
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public int pdMoudleName(string name)
        {
            // There is no try block here, so a query failure reaches the caller instead of a
            // sentinel value. The count is the number of templates with this name; 0 means the
            // name is free.
            sql = "select * from Moulde_Re_Main where MouldeName='" + name + "'";
            return dp.getDataSetResult(sql).Tables[0].Rows.Count;
        }
        /// <summary>
        /// 绑定模版
        /// </summary>
        /// <returns></returns>
        public DataSet GetMoubleReceipt(string MBID)
        {
            try
            {
                // Inner join of a template's header and detail lines. A template with no detail
                // lines returns no rows at all.
                sql = "SELECT Moulde_Re_Main.ComTaxRegNum, Moulde_Re_Main.ComName, Moulde_Re_Main.RePaymentUnit, Moulde_Re_Main.ReSumMoney, Moulde_Re_Main.MouldeOperator, Moulde_Re_Main.MouldeDate,Moulde_Re_Column_Detail.RowId, Moulde_Re_Column_Detail.Content, Moulde_Re_Column_Detail.ReceItemName, Moulde_Re_Column_Detail.Money, Moulde_Re_Column_Detail.Note FROM Moulde_Re_Main INNER JOIN Moulde_Re_Column_Detail ON Moulde_Re_Main.Id = Moulde_Re_Column_Detail.MouldeId where MouldeId=" + MBID;
                ds = dp.getDataSetResult(sql);
                return ds;
            }
            catch
            {
                return null;
            }
        }

        public DataSet MoubleSettlement(string MBID, string RowId)
        {
            try
            {
                // Template settlement lines with mode names, for one template and row, sorted by
                // line Id. The arguments are MBID then RowId.
                sql = "SELECT Moulde_Re_Settlement_Detailed.Money, Moulde_Re_Settlement_Detailed.SettlementNum, Moulde_Re_Settlement_Detailed.Note, Pm_Settlement_Mode.Name FROM Moulde_Re_Settlement_Detailed INNER JOIN Pm_Settlement_Mode ON Moulde_Re_Settlement_Detailed.SettlementMode = Pm_Settlement_Mode.Id where Moulde_Re_Settlement_Detailed.MouldeId = " + MBID + " and Moulde_Re_Settlement_Detailed.RowId=" + RowId + " order by Moulde_Re_Settlement_Detailed.Id asc";
                ds = dp.getDataSetResult(sql);
                return ds;
            }
            catch
            {
                return null;
            }
        }
        public DataSet MoubleAllSettlement(string RowId,string MBID)
        {
            try
            {
                // The parameter order is RowId then MBID, the reverse of MoubleSettlement.
                sql = "SELECT * from Moulde_Re_Settlement_Detailed where RowId="+RowId+" and MouldeId="+MBID;
                ds = dp.getDataSetResult(sql);
                return ds;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 绑定模版
        /// </summary>
        /// <returns></returns>
        public DataSet Moubleinformation(string ACoverId,string ChineseName)
        {
            try
            {
                // Templates of one cover and operator name, in Id order.
                sql = "select * from Moulde_Re_Main where ACoverId="+ACoverId+" and MouldeOperator='"+ChineseName+"' order by Id asc";
                ds = dp.getDataSetResult(sql);
                return ds;
            }
            catch
            {
                return null;
            }
        }
        public DataSet MoubleUnit(string id)
        {
            try
            {
                // Template header by numeric Id.
                sql = "select * from Moulde_Re_Main where Id=" + id;
                ds = dp.getDataSetResult(sql);
                return ds;
            }
            catch
            {
                return null;
            }
        }
        public DataSet MoubleColumn(string id)
        {
            try
            {
                // Only the four detail fields of a template's lines are returned, without RowId.
                sql = "select Content,ReceItemName,Money,Note from Moulde_Re_Column_Detail where MouldeId="+id;
                ds = dp.getDataSetResult(sql);
                return ds;
            }
            catch
            {
                return null;
            }
        }
        #endregion


        #region 日志管理

        /// <summary>
        /// 日志管理绑定
        /// </summary>
        /// <param name="begintime"></param>
        /// <param name="endtime"></param>
        /// <returns></returns>
        public string LogInformation(string begintime,string endtime)
        {
            try
            {
                // Returns the text only. The # marks are Access date delimiters, so begintime and
                // endtime must be date strings the database can parse. Both bounds are inclusive,
                // and log rows whose UserId has no AUser row are dropped by the inner join.
                sql = "SELECT AUser.ChineseName, Log_Detail.UAction, Log_Detail.ActDetail, Log_Detail.Datetime FROM AUser INNER JOIN Log_Detail ON AUser.Id = Log_Detail.UserId where Datetime >=#" + begintime + "# and Datetime<=#" + endtime + "#";
                return sql;
            }
            catch
            {
                return "";
            }
        }
		#endregion

        #region 冲红收据
        public DataSet Ds_ReMain(string Id, string ChineseName)
        {
            try
            {
                // Only a receipt with Status '2' and a positive SumMoney qualifies; any other
                // receipt gives an empty table. SumMoney is negated through m, as in the other
                // reversal queries.
                sql = "select *,m as SumMoney from(SELECT ComTaxRegNum,ComName,RePaymentUnit,-SumMoney as m,UserChineseName,ReDate,Status,CheckNum,col1 from Re_Main where 1=1 and Status='2' and SumMoney>0 and Id=" + Id + ")";
                ds = dp.getDataSetResult(sql);
                return ds;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 数据集
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public DataSet Ds_Column_Detail(string Id)
        {
            try
            {
                // Negates each line's Money through m, so the copy can be stored as a reversing
                // entry.
                sql = "select *,m as [Money] from(select RowId,Content,ReceItemName,-[Money] as m,Note from Re_Column_Detail where ReId=" + Id + ")";
                ds = dp.getDataSetResult(sql);
                return ds;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 数据集
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public DataSet Ds_Settlement_Detailed(string Id)
        {
            try
            {
                // Same negation for the receipt's settlement lines.
                sql = "select *,m as [Money] from(select RowId,SettlementMode,SettlementNum,-[Money] as m,Note from Re_Settlement_Detailed where ReId=" + Id + ")";
                ds = dp.getDataSetResult(sql);
                return ds;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 绑定已退款的收据
        /// </summary>
        /// <returns></returns>
        public DataSet IsReturnTicket(string ReId)
        {
            try
            {
                // A row in Log_Back_Receipt marks a receipt as refunded. Callers check whether the
                // returned table has rows.
                sql = "select ReId from Log_Back_Receipt where ReId=" + ReId;
                ds = dp.getDataSetResult(sql);
                return ds;

            }
            catch
            {
                return null;
            }
        }
        
        public bool Insert_Log_Back_Receipt(string ReId)
        {
            try
            {
                // Inserts the ReId only when the count is zero, so this method does not add a
                // second log row for the same receipt. It returns true after issuing the insert,
                // and false when the row already exists or any step throws.
                sql = " SELECT COUNT(*) FROM Log_Back_Receipt WHERE (ReId = " + ReId + ")";
                DataRow erow = dp.getRowResult(sql);
                if (int.Parse(erow[0].ToString()) == 0)
                {

                    sql = "INSERT INTO Log_Back_Receipt (ReId)  VALUES (" + ReId + ")";
                    dp.ExeSql(sql);
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch
            {
                return false;
            }
        }
        

		#endregion

		#region  收据号
		/// <summary>
		/// 生产收据号
		/// </summary>
		/// <returns></returns>
		public string ProductionReCode(string RePreFix,string strNum,string NowCode,int count)
		{
			try
			{
				// Built entirely in the database. For example, RePreFix RE, strNum 000000, NowCode
				// 41 and count 6: 41+1 gives 42, rtrim turns it into text, the padded text
				// 00000042 is cut by right to 000042, and the result is RE000042.
				sql="select '"+RePreFix+"'+right('"+strNum+"'+rtrim('"+NowCode+"'+1),"+count+")";
				ds=dp.getDataSetResult(sql);
				return ds.Tables[0].Rows[0][0].ToString();
			}
			catch
			{
				return "";
			}
		}
		#endregion
		
		#region 客户管理

		#region 客户分组管理
		/// <summary>
		/// 绑定客户分组
		/// </summary>
		/// <returns></returns>
		public DataSet GetCustomerGroup()
		{
			try
			{
				// All client groups, sorted by CharId.
				sql="select * from T_Grouping order by CharId asc";
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}
        /// <summary>
        /// 绑定客户分组
        /// </summary>
        /// <returns></returns>
        public DataSet GetCustomerGroup(int userid, int acoverid)
        {
            try
            {
                // Filters by acoverid alone; the rows are sorted by CharId.
                sql = "select * from T_Grouping where AcoverId=" + acoverid + " order by CharId asc";
                ds = dp.getDataSetResult(sql);
                return ds;
            }
            catch
            {
                return null;
            }
        }
		/// <summary>
		/// 绑定客户分组
		/// </summary>
		/// <returns></returns>
		public DataSet GetCustomerGroup(int id)
		{
			try
			{
				// Group by numeric Id.
				sql="select * from T_Grouping where Id="+id+" order by CharId asc";
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}
		/// <summary>
		/// 绑定客户分组
		/// </summary>
		/// <returns></returns>
		public DataSet GetCustomerGroup(string rankid)
		{
			try
			{
				// rankid is spliced in unquoted, so it must be numeric text.
				sql="select * from T_Grouping where RankId="+rankid+" order by CharId asc";
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// 绑定客户分组
		/// </summary>
		/// <returns></returns>
		public DataSet GetCustomerGroup(string col,string content)
		{
			try
			{
				// Text filter; col names the column and content is quoted.
				sql="select * from T_Grouping where "+col+"='"+content+"' order by CharId asc";
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// 绑定客户分组
		/// </summary>
		/// <returns></returns>
		public DataSet GetCustomerGroup(string col,string content,string userid,string acoverid)
		{
			try
			{
				// Text filter combined with numeric UserId and AcoverId filters; all three must
				// match.
				sql="select * from T_Grouping where "+col+"='"+content+"' and UserId="+userid+" and AcoverId="+acoverid+" order by CharId asc";
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}

		#endregion

        public string GetReMain(string acoverid,string chinesename)
        {
            try
            {
				// Returns text for receipts with Status '2' and a positive SumMoney on one cover,
				// with status names joined from T_Status. These are the receipts that Ds_ReMain
				// accepts for reversal.
				sql = "SELECT Re_Main.Id,Re_Main.ReDate,Re_Main.ReCode,Re_Main.RePaymentUnit,Re_Main.SumMoney,Re_Main.UserChineseName,Re_Main.Status,T_Status.SName FROM Re_Main INNER JOIN T_Status ON Re_Main.Status = T_Status.SID where 1=1 and Status='2' and ACoverId=" + acoverid + " and SumMoney>0";
                return sql;
            }
            catch
            {
                return "";
            }
        }

        public bool UpdateStatus(string status,string recode)
        {
            try
            {
                // Sets the status on every receipt carrying this code, across all covers, because
                // there is no ACoverId filter.
                sql = "Update Re_Main Set Status='" + status + "' where ReCode='" + recode + "'";
                result = dp.ExeSql(sql);
                return result;
            }
            catch
            {
                return false;
            }
        }
		#region 客户信息管理
		/// <summary>
		/// 客户信息维护
		/// </summary>
		/// <param name="strNo"></param>
		/// <param name="strName"></param>
		/// <param name="strStatus"></param>
		/// <param name="strtype"></param>
		/// <param name="Id"></param>
		/// <returns></returns>
		public bool AcoverOperation(string strNo,string strName,string strStatus,string strUnitName,string strNum,string strPrefix,string strtype,string Id)
		{
			try
			{
				// strtype selects the statement. A new cover starts with NowCode 0, which
				// ReceiptOperation later advances and ProductionReCode turns into codes. Any other
				// strtype passes an empty statement to ExeSql.
				if(strtype=="insert")
				{
                    sql = "insert into ACover(ACoverCode,ACoverName,Status,UnitName,SwNum,ReceiptQz,NowCode) values('" + strNo + "','" + strName + "','" + strStatus + "','" + strUnitName + "','" + strNum + "','" + strPrefix + "',0)";
				}
				else if(strtype=="update")
				{
					sql="Update ACover Set ACoverCode='"+strNo+"',ACoverName='"+strName+"',Status='"+strStatus+"',UnitName='"+strUnitName+"',SwNum='"+strNum+"',ReceiptQz='"+strPrefix+"' where Id="+Id;
				}
				else if(strtype=="delete")
				{
					sql="Delete from ACover where Id="+Id;
				}
				else
				{
					sql="";
				}
				result=dp.ExeSql(sql);
				return result;
			}
			catch
			{
				return false;
			}
		}
		/// <summary>
		/// 客户信息维护
		/// </summary>
		/// <param name="strNo"></param>
		/// <param name="strName"></param>
		/// <param name="strStatus"></param>
		/// <param name="strtype"></param>
        /// <param name="Id"></param>
		/// <returns></returns>
		public bool UserOperation(string strNo,string strNickName,string strChineseName,string strPwd,string strStatus,string type,string strtype,string Id)
		{
			try
			{
				if(strtype=="insert")
				{
					// Insert and update bind their six values in placeholder order and return
					// immediately. Only delete and unknown types reach the ExeSql call below.
					sql="insert into AUser(UserWorkNo,NickName,ChineseName,PassWd,Status,Type) values(?,?,?,?,?,?)";
					result=ExecuteWithParameters(sql,strNo,strNickName,strChineseName,strPwd,strStatus,type);
					return result;
				}
				else if(strtype=="update")
				{
					sql="Update AUser Set UserWorkNo=?,NickName=?,ChineseName=?,PassWd=?,Status=?,Type=? where Id="+Id;
					result=ExecuteWithParameters(sql,strNo,strNickName,strChineseName,strPwd,strStatus,type);
					return result;
				}
				else if(strtype=="delete")
				{
					// Delete takes Id unquoted.
					sql="Delete from AUser where Id="+Id;
				}
				else
				{
					sql="";
				}
				result=dp.ExeSql(sql);
				return result;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// 插入权限
		/// </summary>
		/// <param name="ACoverCode"></param>
		/// <param name="userCode"></param>
		/// <returns></returns>
		public bool JurisdictionOperation(string aid,string uid)
		{
			try
			{
				// Adds one cover-to-user link. Both ids go in unquoted, so they must be numeric
				// text.
				sql="Insert into ACover_User(ACoverId,UserId) values("+aid+","+uid+")";
				result=dp.ExeSql(sql);
				return result;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// 根据ID删除权限
		/// </summary>
		/// <param name="aid"></param>
		/// <param name="uid"></param>
		/// <returns></returns>
		public bool DeleteJurisdictionOperation(string id)
		{
			try
			{
				// Removes one link by the link row's own Id, not by the cover or user id.
				sql="delete from ACover_User where id="+id;
				result=dp.ExeSql(sql);
				return result;
			}
			catch
			{
				return false;
			}
		}
		/// <summary>
		/// 摘要维护
		/// </summary>
		/// <param name="strNo"></param>
		/// <param name="strNote"></param>
		/// <param name="strtype"></param>
        /// <param name="Id"></param>
		/// <returns></returns>
		public bool AbstractOperation(string strNo,string strNote,string strSpell,string groupid,string strType,string Id)
		{
			try
			{
				if(strType=="insert")
				{
                    // Insert sets CharId, Note and Spell. Update changes only Note and Spell, so a
                    // row keeps its CharId. The three form tables below follow the same pattern.
                    sql = "Insert into Pm_Search(CharId,[Note],Spell) values('" + strNo + "','" + strNote + "','" + strSpell + "')";
				}
				else if(strType=="update")
				{
					sql="Update Pm_Search Set [Note]='"+strNote+"',Spell='"+strSpell+"' where Id="+Id;
				}
				else if(strType=="delete")
				{
					sql="Delete from Pm_Search where Id="+Id;
				}
				else
				{
					sql="";
				}
				result=dp.ExeSql(sql);
				return result;
			}
			catch
			{
				return false;
			}
		}

		public bool AbstractJXOperation(string strNo,string strNote,string strSpell,string groupid,string strType,string Id)
		{
			try
			{
				if(strType=="insert")
				{
                    // Same statements as AbstractOperation, applied to Pm_Jx.
                    sql = "Insert into Pm_Jx(CharId,[Note],Spell) values('" + strNo + "','" + strNote + "','" + strSpell + "')";
				}
				else if(strType=="update")
				{
					sql="Update Pm_Jx Set [Note]='"+strNote+"',Spell='"+strSpell+"' where Id="+Id;
				}
				else if(strType=="delete")
				{
					sql="Delete from Pm_Jx where Id="+Id;
				}
				else
				{
					sql="";
				}
				result=dp.ExeSql(sql);
				return result;
			}
			catch
			{
				return false;
			}
		}
		public bool AbstractJHOperation(string strNo,string strNote,string strSpell,string groupid,string strType,string Id)
		{
			try
			{
				if(strType=="insert")
				{
                    // Same statements, applied to Pm_Jh.
                    sql = "Insert into Pm_Jh(CharId,[Note],Spell) values('" + strNo + "','" + strNote + "','" + strSpell + "')";
				}
				else if(strType=="update")
				{
					sql="Update Pm_Jh Set [Note]='"+strNote+"',Spell='"+strSpell+"' where Id="+Id;
				}
				else if(strType=="delete")
				{
					sql="Delete from Pm_Jh where Id="+Id;
				}
				else
				{
					sql="";
				}
				result=dp.ExeSql(sql);
				return result;
			}
			catch
			{
				return false;
			}
		}
		public bool AbstractNXOperation(string strNo,string strNote,string strSpell,string groupid,string strType,string Id)
		{
			try
			{
				if(strType=="insert")
				{
                    // Same statements, applied to Pm_Nx.
                    sql = "Insert into Pm_Nx(CharId,[Note],Spell) values('" + strNo + "','" + strNote + "','" + strSpell + "')";
				}
				else if(strType=="update")
				{
					sql="Update Pm_Nx Set [Note]='"+strNote+"',Spell='"+strSpell+"' where Id="+Id;
				}
				else if(strType=="delete")
				{
					sql="Delete from Pm_Nx where Id="+Id;
				}
				else
				{
					sql="";
				}
				result=dp.ExeSql(sql);
				return result;
			}
			catch
			{
				return false;
			}
		}
		

		public bool AbstractOperation(string strNo,string strNote,string strSpell,string groupid,string strType,string Id,string form)
		{
			// Routes by form code, using the same mapping as AbstractSelectBind. Unknown codes go
			// to the Pm_Search overload.
			if(form=="JX")
			{
				return AbstractJXOperation(strNo,strNote,strSpell,groupid,strType, Id);
			}
			else if(form=="JH")
			{
				return AbstractJHOperation(strNo,strNote,strSpell,groupid,strType, Id);
			}
			else if(form=="NX")
			{
				return AbstractNXOperation(strNo,strNote,strSpell,groupid,strType, Id);
			}
			else
			{
				return AbstractOperation(strNo,strNote,strSpell,groupid,strType, Id);
			}

		}
		/// <summary>
		/// 客户分组维护
		/// </summary>
		/// <param name="strNo"></param>
		/// <param name="strName"></param>
		/// <param name="strStatus"></param>
		/// <param name="strtype"></param>
        /// <param name="Id"></param>
		/// <returns></returns>
        public bool CustomerGroupOperation(string strNo, string strName,string rankid,string userid,string acoverid, string strType, string id)
        {
            try
            {
                if (strType == "insert")
                {
                    // Insert writes rankid, userid and acoverid unquoted, so each must be numeric
                    // text. Update only renames the group.
                    sql = "INSERT INTO T_Grouping(CharId,GroupName, RankId, UserId,AcoverId) values('" + strNo + "','" + strName + "'," + rankid +","+userid+","+acoverid+")";
                }
                else if (strType == "update")
                {
                    sql = "Update T_Grouping Set GroupName='" + strName + "' where Id=" + id;
                }
                else if (strType == "delete")
                {
                    sql = "Delete from T_Grouping where Id=" + id;
                }
                else
                {
                    sql = "";
                }
                result = dp.ExeSql(sql);
                return result;
            }
            catch
            {
                return false;
            }
        }

		/// <summary>
		/// 往来客户维护
		/// </summary>
		/// <param name="strNo"></param>
		/// <param name="strName"></param>
		/// <param name="strSpell"></param>
		/// <param name="strNikeName"></param>
		/// <param name="strAddress"></param>
		/// <param name="strTel"></param>
		/// <param name="strBank"></param>
		/// <param name="strBankNum"></param>
		/// <param name="StrLinkMan"></param>
		/// <param name="strEmail"></param>
		/// <param name="strtype"></param>
		/// <param name="Id"></param>
		/// <returns></returns>
        public bool CustomerOperation(string strNo, string strGroupName, string strName, string strSpell, string strNikeName
                ,string strAddress, string strTel, string strBank, string strBankNum,string StrLinkMan, string strEmail, string userid, string acoverid, string strType, string Id)
		{
			try
			{
				if(strType=="insert")
				{
                    // Insert binds eleven values by position and appends userid and acoverid as
                    // numbers. Update binds ten values in the order of its Set list. Delete goes
                    // through ExeSql below.
                    sql = "INSERT INTO Pm_ClinetInfo(CharId,GroupName, Name, Spell, NikeName, Address, Tel, Bank, BankNum, LinkMan, Email,UserId,AcoverId) values(?,?,?,?,?,?,?,?,?,?,?," + userid + "," + acoverid + ")";
                    return ExecuteWithParameters(sql, strNo, strGroupName, strName, strSpell, strNikeName, strAddress, strTel, strBank, strBankNum, StrLinkMan, strEmail);
				}
				else if(strType=="update")
				{
                    sql = "Update Pm_ClinetInfo Set GroupName=?,Name=?,Spell=?,NikeName=?,Address=?,Tel=?,Bank=?,BankNum=?,LinkMan=?,Email=? where Id=" + Id;
                    return ExecuteWithParameters(sql, strGroupName, strName, strSpell, strNikeName, strAddress, strTel, strBank, strBankNum, StrLinkMan, strEmail);
				}
				else if(strType=="delete")
				{
					sql="Delete from Pm_ClinetInfo where Id="+Id;
				}
				else
				{
					sql="";
				}
				result=dp.ExeSql(sql);
				return result;
			}
			catch
			{
				return false;
			}
		}
        /// <summary>
        /// 导入客户
        /// </summary>
        /// <param name="strNo"></param>
        /// <param name="strName"></param>
        /// <param name="strSpell"></param>
        /// <param name="address"></param>
        /// <param name="linkman"></param>
        /// <param name="tel"></param>
        /// <returns></returns>
        public bool ImportCustomer(string strNo, string strGroupName, string strName, string strSpell,string address, string linkman, string tel,string userid,string acoverid)
        {
            try
            {
                // Same shape as the insert in CustomerOperation, but binding only seven text
                // columns. userid and acoverid are appended as numbers.
                sql = "insert into Pm_ClinetInfo(CharId,GroupName,Name,Spell,Address,linkman,Tel,UserId,AcoverId) values(?,?,?,?,?,?,?," + userid + "," + acoverid + ")";
                return ExecuteWithParameters(sql, strNo, strGroupName, strName, strSpell, address, linkman, tel);
            }
            catch
            {
                return false;
            }
        }
		#endregion
		#endregion

		#region 报表数据管理
		#region 分组设置
		/// <summary>
		/// 分组维护
		/// </summary>
		/// <param name="strNo"></param>
		/// <param name="strName"></param>
		/// <param name="strStatus"></param>
		/// <param name="strtype"></param>
		/// <returns></returns>
		public bool ItemGroupOperation(string strNo,string strName,string strSpell,string strType,string Id)
		{
			try
			{
				if(strType=="insert")
				{
					// Insert sets number, name and spelling. Update changes name and spelling
					// only.
					sql="Insert into ItemGroup(ItemGroupNum,ItemGroupName,ItemSpell) values('"+strNo+"','"+strName+"','"+strSpell+"')";
				}
				else if(strType=="update")
				{
					sql="Update ItemGroup Set ItemGroupName='"+strName+"',ItemSpell='"+strSpell+"' where Id="+Id;
				}
				else if(strType=="delete")
				{
					sql="Delete from ItemGroup where Id="+Id;
				}
				else
				{
					sql="";
				}
				result=dp.ExeSql(sql);
				return result;
			}
			catch
			{
				return false;
			}
		}
		#endregion

		#region 设置项目
		/// <summary>
		/// 设置项目维护
		/// </summary>
		/// <param name="strNo"></param>
		/// <param name="strName"></param>
		/// <param name="strStatus"></param>
		/// <param name="strtype"></param>
		/// <returns></returns>
		public bool ItemOperation(string strNo,string strName,string strSpell,string groupid,string strType,string Id)
		{
			try
			{
				if(strType=="insert")
				{
					// groupid goes in unquoted on insert and update, so it must be the numeric Id
					// of an ItemGroup row.
					sql="Insert into Pm_ReceItem(CharId,Name,Spell,GroupId) values('"+strNo+"','"+strName+"','"+strSpell+"',"+groupid+")";
				}
				else if(strType=="update")
				{
					sql="Update Pm_ReceItem Set Name='"+strName+"',Spell='"+strSpell+"',GroupId="+groupid+" where Id="+Id;
				}
				else if(strType=="delete")
				{
					sql="Delete from Pm_ReceItem where Id="+Id;
				}
				else
				{
					sql="";
				}
				result=dp.ExeSql(sql);
				return result;
			}
			catch
			{
				return false;
			}
		}
		#endregion

		#region 结算方式
		/// <summary>
		/// 结算方式维护
		/// </summary>
		/// <param name="strNo"></param>
		/// <param name="strName"></param>
		/// <param name="strStatus"></param>
		/// <param name="strtype"></param>
		/// <returns></returns>
		public bool SettlementOperation(string strNo,string strName,string strSpell,string strType,string Id)
		{
			try
			{
				if(strType=="insert")
				{
					// Insert sets CharId, Name and Spell. Update changes Name and Spell only.
					sql="Insert into Pm_Settlement_Mode(CharId,Name,Spell) values('"+strNo+"','"+strName+"','"+strSpell+"')";
				}
				else if(strType=="update")
				{
					sql="Update Pm_Settlement_Mode Set Name='"+strName+"',Spell='"+strSpell+"' where Id="+Id;
				}
				else if(strType=="delete")
				{
					sql="Delete from Pm_Settlement_Mode where Id="+Id;
				}
				else
				{
					sql="";
				}
				result=dp.ExeSql(sql);
				return result;
			}
			catch
			{
				return false;
			}
		}
		#endregion
		#endregion

		#region 操作Re_Main的表

		#region 收据
		
		#region 插入收据
        /// <summary>
        /// 生成收据
        /// </summary>
        /// <param name="NowCode"></param>
        /// <param name="ReCode"></param>
        /// <param name="AcoverId"></param>
        /// <param name="ChineseName"></param>
        /// <param name="dsDs_re_Main"></param>
        /// <param name="dsDs_Re_Column_Detail"></param>
        /// <param name="dsDs_Re_Settlement_Detailed"></param>
        public void ReceiptOperation(string NowCode,string ReCode,string AcoverId,string ChineseName,DataSet dsDs_re_Main,DataSet dsDs_Re_Column_Detail,DataSet dsDs_Re_Settlement_Detailed)
        {
            // Each statement runs on its own. An exception stops the remaining steps, leaves the
            // earlier ones applied, and is absorbed by the empty catch, so the caller gets no
            // result either way.
            try
            {
                string ReId="";
                // Header values come from row 0 of dsDs_re_Main. Status starts at '1', and ReDate,
                // CreateReDate, FreeDate and CheckDate all receive today's short date string in
                // the current culture. SumMoney is placed unquoted, so it must be numeric text.
                sql = "Insert into Re_Main(ReCode,ACoverId,ComTaxRegNum,ComName,RePaymentUnit,SumMoney,UserChineseName,ReDate,CreateReDate,Status,FreeDate,CheckDate,CheckNum) values('" + ReCode + "'," + AcoverId + ",'" + dsDs_re_Main.Tables[0].Rows[0]["ComTaxRegNum"].ToString() + "','" + dsDs_re_Main.Tables[0].Rows[0]["ComName"].ToString() + "','" + dsDs_re_Main.Tables[0].Rows[0]["RePaymentUnit"].ToString() + "'," + dsDs_re_Main.Tables[0].Rows[0]["SumMoney"].ToString() + ",'" + ChineseName + "','" + System.DateTime.Now.ToShortDateString() + "','" + System.DateTime.Now.ToShortDateString() + "','1','" + System.DateTime.Now.ToShortDateString() + "','"+System.DateTime.Now.ToShortDateString()+"','" + dsDs_re_Main.Tables[0].Rows[0]["CheckNum"].ToString() + "')";
                dp.ExeSql(sql);

                // Advances the cover's counter. With NowCode 41 the database computes 42 and rtrim
                // stores it as text, the value ProductionReCode builds the next code from.
                sql = "Update ACover set NowCode=rtrim('" + NowCode + "'+1) where id =" + AcoverId;
                dp.ExeSql(sql);

                // The new Id is found by ReCode alone. If several receipts share that code, the Id
                // of the first row returned is used.
                ReId = dp.getDataSetResult("select Id from Re_Main where ReCode='" + ReCode + "'").Tables[0].Rows[0][0].ToString();

                // Column lines take the new Id as ReId and keep their RowId. The settlement lines
                // inserted below use that same RowId to attach to a line.
                for (int i = 0; i < dsDs_Re_Column_Detail.Tables[0].Rows.Count; i++)
                {
                    sql = "Insert into Re_Column_Detail(ReId,RowId,Content,ReceItemName,[Money],[Note]) values(" + ReId + "," + dsDs_Re_Column_Detail.Tables[0].Rows[i]["RowId"].ToString() + ",'" + dsDs_Re_Column_Detail.Tables[0].Rows[i]["content"].ToString() + "','" + dsDs_Re_Column_Detail.Tables[0].Rows[i]["ReceItemName"].ToString() + "','" + dsDs_Re_Column_Detail.Tables[0].Rows[i]["Money"].ToString() + "','" + dsDs_Re_Column_Detail.Tables[0].Rows[i]["Note"].ToString() + "')";
                    dp.ExeSql(sql);
                }
                for (int i = 0; i < dsDs_Re_Settlement_Detailed.Tables[0].Rows.Count; i++)
                {
                    sql = "Insert into Re_Settlement_Detailed(ReId,RowId,[Money],SettlementMode,SettlementNum,[Note]) values(" + ReId + "," + dsDs_Re_Settlement_Detailed.Tables[0].Rows[i]["RowId"].ToString() + ",'" + dsDs_Re_Settlement_Detailed.Tables[0].Rows[i]["Money"].ToString() + "','" + dsDs_Re_Settlement_Detailed.Tables[0].Rows[i]["SettlementMode"].ToString() + "','" + dsDs_Re_Settlement_Detailed.Tables[0].Rows[i]["SettlementNum"].ToString() + "','" + dsDs_Re_Settlement_Detailed.Tables[0].Rows[i]["Note"].ToString() + "')";
                    dp.ExeSql(sql);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 退票：生成退票收据并记录退票原因
        /// </summary>
        /// <param name="oldId"></param>
        /// <param name="NowCode"></param>
        /// <param name="ReCode"></param>
        /// <param name="AcoverId"></param>
        /// <param name="ChineseName"></param>
        /// <param name="s_retrunPicketReason"></param>
        /// <param name="dsDs_re_Main"></param>
        /// <param name="dsDs_Re_Column_Detail"></param>
        /// <param name="dsDs_Re_Settlement_Detailed"></param>
        /// <returns></returns>
        public bool ReceiptReturnTicket(string oldId,string NowCode,string ReCode,string AcoverId,string ChineseName,string s_retrunPicketReason,DataSet dsDs_re_Main,DataSet dsDs_Re_Column_Detail,DataSet dsDs_Re_Settlement_Detailed)
        {
            // The transaction starts outside the try block, so myConn must already be open. An
            // exception here reaches the caller instead of producing false.
            OleDbTransaction trans = dp.myConn.BeginTransaction(IsolationLevel.ReadCommitted);
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = dp.myConn;
            // OLE DB requires every command on a connection with a pending transaction to carry
            // that transaction, so one command object is reused for all the steps.
            cmd.Transaction = trans;
            try
            {
                string ReId = "";
                // The refund receipt gets Status '5', one of the statuses addPicketStatus
                // registers. It copies col1 from the source header row, so dsDs_re_Main must
                // contain a col1 column.
                sql = "Insert into Re_Main(ReCode,ACoverId,ComTaxRegNum,ComName,RePaymentUnit,SumMoney,UserChineseName,ReDate,CreateReDate,Status,FreeDate,CheckDate,CheckNum,col1) values('" + ReCode + "'," + AcoverId + ",'" + dsDs_re_Main.Tables[0].Rows[0]["ComTaxRegNum"].ToString() + "','" + dsDs_re_Main.Tables[0].Rows[0]["ComName"].ToString() + "','" + dsDs_re_Main.Tables[0].Rows[0]["RePaymentUnit"].ToString() + "'," + dsDs_re_Main.Tables[0].Rows[0]["SumMoney"].ToString() + ",'" + ChineseName + "','" + System.DateTime.Now.ToShortDateString() + "','" + System.DateTime.Now.ToShortDateString() + "','5','" + System.DateTime.Now.ToShortDateString() + "','" + System.DateTime.Now.ToShortDateString() + "','" + dsDs_re_Main.Tables[0].Rows[0]["CheckNum"].ToString() + "','" + dsDs_re_Main.Tables[0].Rows[0]["col1"].ToString() + "')";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                // Advances the cover's NowCode inside the transaction, so a rollback also undoes
                // the increment.
                sql = "Update ACover set NowCode=rtrim('" + NowCode + "'+1) where id =" + AcoverId;
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                // The reason is bound into col1 of the original receipt oldId. Clearing the
                // parameters afterwards matters because the command is reused and the statements
                // that follow have no placeholders.
                sql = "Update Re_Main set col1=? where id =" + oldId;
                cmd.CommandText = sql;
                cmd.Parameters.AddWithValue("@col1", s_retrunPicketReason ?? "");
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();

                cmd.CommandText = "select Id from Re_Main where ReCode='" + ReCode + "'";
                // Runs inside the transaction, so it sees the uncommitted insert above.
                ReId = cmd.ExecuteScalar().ToString();

                for (int i = 0; i < dsDs_Re_Column_Detail.Tables[0].Rows.Count; i++)
                {
                    sql = "Insert into Re_Column_Detail(ReId,RowId,Content,ReceItemName,[Money],[Note]) values(" + ReId + "," + dsDs_Re_Column_Detail.Tables[0].Rows[i]["RowId"].ToString() + ",'" + dsDs_Re_Column_Detail.Tables[0].Rows[i]["content"].ToString() + "','" + dsDs_Re_Column_Detail.Tables[0].Rows[i]["ReceItemName"].ToString() + "','" + dsDs_Re_Column_Detail.Tables[0].Rows[i]["Money"].ToString() + "','" + dsDs_Re_Column_Detail.Tables[0].Rows[i]["Note"].ToString() + "')";
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                }
                for (int i = 0; i < dsDs_Re_Settlement_Detailed.Tables[0].Rows.Count; i++)
                {
                    sql = "Insert into Re_Settlement_Detailed(ReId,RowId,[Money],SettlementMode,SettlementNum,[Note]) values(" + ReId + "," + dsDs_Re_Settlement_Detailed.Tables[0].Rows[i]["RowId"].ToString() + ",'" + dsDs_Re_Settlement_Detailed.Tables[0].Rows[i]["Money"].ToString() + "','" + dsDs_Re_Settlement_Detailed.Tables[0].Rows[i]["SettlementMode"].ToString() + "','" + dsDs_Re_Settlement_Detailed.Tables[0].Rows[i]["SettlementNum"].ToString() + "','" + dsDs_Re_Settlement_Detailed.Tables[0].Rows[i]["Note"].ToString() + "')";
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                }

                // Logs oldId as refunded only if it is absent, the same check that
                // Insert_Log_Back_Receipt makes.
                sql = " SELECT COUNT(*) FROM Log_Back_Receipt WHERE (ReId = " + oldId + ")";
                cmd.CommandText = sql;
                if (cmd.ExecuteScalar().ToString() == "0")
                {
                    sql = "INSERT INTO Log_Back_Receipt (ReId)  VALUES (" + oldId + ")";
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                }
                // Commit makes every step visible together. Any exception in the try block rolls
                // all of them back and returns false.
                trans.Commit();
                return true;
            }
            catch
            {
                trans.Rollback();
                return false;
            }
        }

        /// <summary>
        /// 生成收据时插入数据
        /// </summary>
        /// <param name="NowCode"></param>
        /// <param name="ReCode"></param>
        /// <param name="ACoverId"></param>
        /// <param name="ComTaxRegNum"></param>
        /// <param name="ComName"></param>
        /// <param name="RePaymentUnit"></param>
        /// <param name="SumMoney"></param>
        /// <param name="ChineseName"></param>
        /// <param name="strtime"></param>
        /// <param name="zph"></param>
        /// <param name="dsDs_Re_Column_Detail"></param>
        /// <param name="dsDs_Re_Settlement_Detailed"></param>
        public  void ReceiptOperation(string NowCode, string ReCode,string ACoverId,  string ComTaxRegNum,string ComName,string RePaymentUnit,string SumMoney,string ChineseName,string strtime,string zph,DataSet dsDs_Re_Column_Detail,DataSet dsDs_Re_Settlement_Detailed)
		{
			try
			{
				string ReId="";
                // Unlike the DataSet overload, header fields arrive as separate strings. ReDate
                // comes from strtime and CheckNum from zph, while CreateReDate, FreeDate and
                // CheckDate are still today's date.
                sql = "Insert into Re_Main(ReCode,ACoverId,ComTaxRegNum,ComName,RePaymentUnit,SumMoney,UserChineseName,ReDate,CreateReDate,Status,FreeDate,CheckDate,CheckNum) values('" + ReCode + "'," + ACoverId + ",'" + ComTaxRegNum + "','" + ComName + "','" + RePaymentUnit + "'," + SumMoney + ",'" + ChineseName + "','" + strtime + "','" + System.DateTime.Now.ToShortDateString() + "','1','" + System.DateTime.Now.ToShortDateString() + "','" + System.DateTime.Now.ToShortDateString() + "','"+zph+"')";
				dp.ExeSql(sql);

				sql="Update ACover set NowCode=rtrim('"+NowCode+"'+1) where id ="+ACoverId;
				dp.ExeSql(sql);

				// The Id lookup also filters by ACoverId, so equal codes on different covers are
				// told apart.
				ReId= dp.getDataSetResult("select Id from Re_Main where ReCode='"+ReCode+"' and ACoverId="+ACoverId).Tables[0].Rows[0][0].ToString();

				for(int i=0;i<dsDs_Re_Column_Detail.Tables[0].Rows.Count;i++)
				{
					sql="insert into Re_Column_Detail(ReId,RowId,Content,ReceItemName,[Money],[Note]) values("+ReId+","+dsDs_Re_Column_Detail.Tables[0].Rows[i]["RowId"].ToString()+",'"+dsDs_Re_Column_Detail.Tables[0].Rows[i]["content"].ToString()+"','"+dsDs_Re_Column_Detail.Tables[0].Rows[i]["ReceItemName"].ToString()+"','"+dsDs_Re_Column_Detail.Tables[0].Rows[i]["Money"].ToString()+"','"+dsDs_Re_Column_Detail.Tables[0].Rows[i]["Note"].ToString()+"')";
					dp.ExeSql(sql);
				}
				for(int i=0;i<dsDs_Re_Settlement_Detailed.Tables[0].Rows.Count;i++)
				{
					sql="Insert into Re_Settlement_Detailed(ReId,RowId,[Money],SettlementMode,SettlementNum,[Note]) values("+ReId+","+dsDs_Re_Settlement_Detailed.Tables[0].Rows[i]["RowId"].ToString()+",'"+dsDs_Re_Settlement_Detailed.Tables[0].Rows[i]["Money"].ToString()+"','"+dsDs_Re_Settlement_Detailed.Tables[0].Rows[i]["SettlementMode"].ToString()+"','"+dsDs_Re_Settlement_Detailed.Tables[0].Rows[i]["SettlementNum"].ToString()+"','"+dsDs_Re_Settlement_Detailed.Tables[0].Rows[i]["Note"].ToString()+"')";
					dp.ExeSql(sql);
				}
			}
			catch
			{
			}
		}
		#endregion

		#region 修改表中数据
		/// <summary>
		/// 修改表中数据
		/// </summary>
		/// <param name="PayUnit"></param>
		/// <param name="summoney"></param>
		/// <param name="zph"></param>
		/// <param name="Id"></param>
		public void UpdateReceipt(string PayUnit,string summoney,string zph,string Id,DataSet dsDs_Re_Settlement_Detailed,DataSet dsDs_Re_Column_Detail)
		{
			try
			{
				// summoney is quoted here, unlike in the inserts. ReCode, ACoverId and the dates
				// stay as they were.
				sql="UPDATE Re_Main SET RePaymentUnit='"+PayUnit+"',SumMoney='"+summoney+"',CheckNum='"+zph+"' WHERE (Id="+Id+")";
				dp.ExeSql(sql);
				// The lines and settlement lines are deleted and then rebuilt from the given
				// DataSets. Any line missing from them is gone after the call.
				sql="DELETE FROM Re_Column_Detail WHERE ReId ="+Id;
				dp.ExeSql(sql);
				
				sql="DELETE FROM Re_Settlement_Detailed WHERE ReId ="+Id;
				dp.ExeSql(sql);

				
				int iCount1=dsDs_Re_Settlement_Detailed.Tables[0].Rows.Count;
				int iCount = dsDs_Re_Column_Detail.Tables[0].Rows.Count;
				// Reinserted lines reuse the existing Id as ReId and keep their RowId, so
				// settlement lines still pair with them.
				for(int i=0;i<iCount;i++)
				{
					sql="Insert into Re_Column_Detail(ReId,RowId,Content,ReceItemName,[Money],[Note]) values("+Id+","+dsDs_Re_Column_Detail.Tables[0].Rows[i]["RowId"].ToString()+",'"+dsDs_Re_Column_Detail.Tables[0].Rows[i]["content"].ToString()+"','"+dsDs_Re_Column_Detail.Tables[0].Rows[i]["ReceItemName"].ToString()+"','"+dsDs_Re_Column_Detail.Tables[0].Rows[i]["Money"].ToString()+"','"+dsDs_Re_Column_Detail.Tables[0].Rows[i]["Note"].ToString()+"')";
					dp.ExeSql(sql);
				}
				for(int i=0;i<iCount1;i++)
				{
					sql="Insert into Re_Settlement_Detailed(ReId,RowId,[Money],SettlementMode,SettlementNum,[Note]) values("+Id+","+dsDs_Re_Settlement_Detailed.Tables[0].Rows[i]["RowId"].ToString()+",'"+dsDs_Re_Settlement_Detailed.Tables[0].Rows[i]["Money"].ToString()+"','"+dsDs_Re_Settlement_Detailed.Tables[0].Rows[i]["SettlementMode"].ToString()+"','"+dsDs_Re_Settlement_Detailed.Tables[0].Rows[i]["SettlementNum"].ToString()+"','"+dsDs_Re_Settlement_Detailed.Tables[0].Rows[i]["Note"].ToString()+"')";
					dp.ExeSql(sql);
				}
			}
			
			catch
			{
				return;
			}
		}
		#endregion

		/// <summary>
		/// 收据进账
		/// </summary>
		/// <param name="id"></param>
		public void ReceiptCav(string id)
		{
			try
			{
				// Sets Status '7' and stamps FreeDate with today's short date.
				sql="Update Re_Main set Status='7',FreeDate='"+System.DateTime.Now.ToShortDateString()+"' where Id="+id;
				dp.ExeSql(sql);
			}
			catch
			{
			}
		}
		#endregion
		/// <summary>
		/// 查询无进账收据
		/// </summary>
		public DataSet NoCavReceipt(string ACoverId)
		{
			try
			{
                // Receipts of one cover with Status '2' or '6'. tf is a constant 'false' column
                // placed second, so a grid built from this result has a flag in cell 1, which
                // InserCavD and InserCavWG read.
                sql = "select Id,'false' as tf,ReDate,ReCode,RePaymentUnit,SumMoney,UserChineseName from Re_Main where ACoverId=" + ACoverId + " and (Status='2' or status='6')";
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}
		/// <summary>
		/// 待打印收据
		/// </summary>
		/// <returns></returns>
		private DataSet SelectWRID(string rid)
		{
			try
			{
				// Existence check by numeric Id, used to skip rows that are already present.
				sql="select Id from CavWRID where Id="+rid;
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}

		public void InserCavW(DataSet dsRe_Main)
		{
			for(int i=0;i<dsRe_Main.Tables[0].Rows.Count;i++)
			{
                // Copies each row not already in CavWRID, matched on Id, so running it twice does
                // not duplicate rows. The DataSet must carry the six named columns.
                if (SelectWRID(dsRe_Main.Tables[0].Rows[i]["Id"].ToString()).Tables[0].Rows.Count <= 0)
				{
					sql="Insert into CavWRID(Id,ReDate,ReCode,RePaymentUnit,SumMoney,UserChineseName) values("+dsRe_Main.Tables[0].Rows[i]["Id"].ToString()+",'"+dsRe_Main.Tables[0].Rows[i]["ReDate"].ToString()+"','"+dsRe_Main.Tables[0].Rows[i]["ReCode"].ToString()+"','"+dsRe_Main.Tables[0].Rows[i]["RePaymentUnit"].ToString()+"','"+dsRe_Main.Tables[0].Rows[i]["SumMoney"].ToString()+"','"+dsRe_Main.Tables[0].Rows[i]["UserChineseName"].ToString()+"')";
					dp.ExeSql(sql);
				}
			}
		}
		/// <summary>
		/// 已打印收据
		/// </summary>
		/// <returns></returns>
		private DataSet SelectDRID(string rid)
		{
			try
			{
				// Existence check on CavDRID by numeric Id.
				sql="select Id from CavDRID where Id="+rid;
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}
		/// <summary>
		/// 待打印移到已打印
		/// </summary>
		/// <returns></returns>
		public void DeleteCavW(string rid)
		{
			// An empty rid empties CavWRID completely; otherwise only that Id is removed.
			if(rid=="")
			{
				sql="delete from CavWRID";
			}
			else
			{
				sql="delete from CavWRID where Id="+rid;
			}
			dp.ExeSql(sql);
		}
		/// <summary>
		/// 已打印收据
		/// </summary>
		/// <returns></returns>
		public void InserCavD(DataGridView dg)
		{
			for(int i=0;i<dg.Rows.Count;i++)
			{
				// Expects the column layout of NoCavReceipt: cell 0 Id, cell 1 the flag compared
				// with the text "True", and cells 2 to 6 ReDate, ReCode, RePaymentUnit, SumMoney
				// and UserChineseName. Only flagged rows absent from CavDRID are copied.
				if(dg.Rows[i].Cells[1].Value.ToString()=="True" && SelectDRID(dg.Rows[i].Cells[0].Value.ToString()).Tables[0].Rows.Count<=0)
				{
					sql="Insert into CavDRID(Id,ReDate,ReCode,RePaymentUnit,SumMoney,UserChineseName) values("+dg.Rows[i].Cells[0].Value.ToString()+",'"+dg.Rows[i].Cells[2].Value.ToString()+"','"+dg.Rows[i].Cells[3].Value.ToString()+"','"+dg.Rows[i].Cells[4].Value.ToString()+"','"+dg.Rows[i].Cells[5].Value.ToString()+"','"+dg.Rows[i].Cells[6].Value.ToString()+"')";
					dp.ExeSql(sql);
				}
			}
		}
		/// <summary>
		/// 已打印收据
		/// </summary>
		/// <returns></returns>
		public void InserCavWG(DataGridView dg)
		{
			for(int i=0;i<dg.Rows.Count;i++)
			{
				// Same layout and rule as InserCavD, but the rows go into CavWRID.
				if(dg.Rows[i].Cells[1].Value.ToString()=="True" && SelectWRID(dg.Rows[i].Cells[0].Value.ToString()).Tables[0].Rows.Count<=0)
				{
					sql="Insert into CavWRID(Id,ReDate,ReCode,RePaymentUnit,SumMoney,UserChineseName) values("+dg.Rows[i].Cells[0].Value.ToString()+",'"+dg.Rows[i].Cells[2].Value.ToString()+"','"+dg.Rows[i].Cells[3].Value.ToString()+"','"+dg.Rows[i].Cells[4].Value.ToString()+"','"+dg.Rows[i].Cells[5].Value.ToString()+"','"+dg.Rows[i].Cells[6].Value.ToString()+"')";
					dp.ExeSql(sql);
				}
			}
		}
		/// <summary>
		/// 已打印移打待打印
		/// </summary>
		/// <param name="rid"></param>
		public void DeleteCavD(string rid)
		{
			// An empty rid empties CavDRID completely; otherwise only that Id is removed.
			if(rid=="")
			{
				sql="delete from CavDRID";
			}
			else
			{
				sql="delete from CavDRID where Id="+rid;
			}
			dp.ExeSql(sql);
		}
		/// <summary>
		/// 查询待打印收据
		/// </summary>
		public DataSet SelWaitReceipt()
		{
			try
			{
                // Reads CavDRID and names its constant flag tf1. NowNoReceipt reads CavWRID and
                // uses tf.
                sql = "select Id,'false' as tf1,ReDate,ReCode,RePaymentUnit,SumMoney,UserChineseName from CavDRID order by Id asc";
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}
		/// <summary>
		/// 查询已打印收据
		/// </summary>
		public DataSet NowNoReceipt()
		{
			try
			{
                // Reads CavWRID in Id order, with the constant flag column tf in second position.
                sql = "select Id,'false' as tf,ReDate,ReCode,RePaymentUnit,SumMoney,UserChineseName from CavWRID order by Id asc";
				ds=dp.getDataSetResult(sql);
				return ds;
			}
			catch
			{
				return null;
			}
		}
		#endregion
		
		#region 操作Moulde_Re_Main的表

		#region 模版
		/// <summary>
		/// 保存模版
		/// </summary>
		public bool SaveMoudle(string strNum,string ACoverId,string swnum,string skunit,string payunit,string money,string userId,string ChineseName,string MbName,DataSet ds_column,DataSet ds_settlement)
		{
			int id=0;
			// money goes in quoted as ReSumMoney, while ACoverId and userId are placed unquoted.
			sql="Insert into Moulde_Re_Main(CharId,ACoverId,ComTaxRegNum,ComName,RePaymentUnit,ReSumMoney,MouldeUserId,MouldeOperator,MouldeName) values('"+strNum+"',"+ACoverId+",'"+swnum+"','"+skunit+"','"+payunit+"','"+money+"',"+userId+",'"+ChineseName+"','"+MbName+"')";
			try
			{
				dp.ExeSql(sql);
				// The new template's Id is taken as the largest Id in Moulde_Re_Main. This matches
				// only while no other template is inserted between these two statements.
				sql="select max(Id) from Moulde_Re_Main";
				id=Convert.ToInt32(dp.getRowResult(sql)[0].ToString());
				// Settlement lines go in before the column lines. Both keep their RowId, so the
				// pairing by RowId that MoubleSettlement relies on survives.
				for(int i=0;i<ds_settlement.Tables[0].Rows.Count;i++)
				{
					sql="Insert into Moulde_Re_Settlement_Detailed(MouldeId,RowId,[Money],SettlementMode,SettlementNum,[Note]) values("+id+","+ds_settlement.Tables[0].Rows[i]["RowId"]+",'"+ds_settlement.Tables[0].Rows[i]["Money"].ToString()+"','"+ds_settlement.Tables[0].Rows[i]["SettlementMode"].ToString()+"','"+ds_settlement.Tables[0].Rows[i]["SettlementNum"]+"','"+ds_settlement.Tables[0].Rows[i]["Note"].ToString()+"')";
					dp.ExeSql(sql);
				}
				for(int i=0;i<ds_column.Tables[0].Rows.Count;i++)
				{
					sql="Insert into Moulde_Re_Column_Detail(MouldeId,RowId,Content,ReceItemName,[Money],[Note]) values("+id+","+ds_column.Tables[0].Rows[i]["RowId"]+",'"+ds_column.Tables[0].Rows[i]["Content"].ToString()+"','"+ds_column.Tables[0].Rows[i]["ReceItemName"].ToString()+"','"+ds_column.Tables[0].Rows[i]["Money"].ToString()+"','"+ds_column.Tables[0].Rows[i]["Note"].ToString()+"')";
					dp.ExeSql(sql);
				}
				return true;
			}
			catch
			{
				return false;
			}
		}

        /// <summary>
        /// 删除模版
        /// </summary>
        /// <param name="moudleId"></param>
        /// <returns></returns>
        public bool DeleteMoudle(string moudleId)
        {
            try
            {
                // Detail rows are deleted first and the header last, so no detail rows outlive
                // their template. A failure partway through leaves the later tables untouched.
                sql = "delete from Moulde_Re_Column_Detail where MouldeId=" + moudleId;
                dp.ExeSql(sql);
                sql = "delete from Moulde_Re_Settlement_Detailed where MouldeId=" + moudleId;
                dp.ExeSql(sql);
                sql = "delete from Moulde_Re_Main where id=" + moudleId;
                dp.ExeSql(sql);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
		#endregion
		


		#endregion

        #region DataTable 过滤数据
        /// <summary>
        /// 通过条件过滤数据
        /// </summary>
        /// <param name="sourceDT"></param>
        /// <param name="FilterString"></param>
        public DataTable FilterData(DataTable sourceDT, string FilterString)
        {
            try
            {
                // Clone copies the schema only. Select applies a DataTable filter expression such
                // as ReCode = 'A01', and ImportRow copies each match, leaving sourceDT unchanged.
                // An invalid expression makes the method return null.
                DataTable filterDT = sourceDT.Clone();
                foreach (DataRow row in sourceDT.Select(FilterString))
                {
                    filterDT.ImportRow(row);
                }
                return filterDT;
            }
            catch
            {
                return null;
            }
        }
        #endregion

        #region 增加退票、已退打状态
        public void addPicketStatus()
        {
            try
            {
                // Seeds the statuses only when T_Status has no row with that SName. It then adds
                // SIDs '5' and '6', which ReceiptReturnTicket and NoCavReceipt use.
                sql = "select count(*) from T_Status where SName='退票'";
                string statusCount = dp.getExecuteScalar(sql);
                if (statusCount == "0")
                {
                    sql = "insert into T_Status(sid,sname) values('5','退票')";
                    dp.ExeSql(sql);

                    sql = "insert into T_Status(sid,sname) values('6','已退打')";
                    dp.ExeSql(sql);
                }

                // 1>2 is never true, so the query returns no rows but still gives the re_main
                // schema, which shows whether col1 exists.
                sql = "select * from re_main where 1>2";
                DataSet dsReMain = dp.getDataSetResult(sql);
                if (dsReMain != null)
                {
                    if (dsReMain.Tables[0].Columns.IndexOf("col1") < 0)
                    {
                        // Adds col1 as text of up to 50 characters. ReceiptReturnTicket writes the
                        // refund reason there, and the first query in Ds_Receipt reads it.
                        sql = "ALTER TABLE re_main add column col1 text(50)";
                        dp.ExeSql(sql);
                    }
                }
            }
            catch
            {
            }
        }
        #endregion

        #region 绑定显示列信息
        /// <summary>
        /// 查询显示的类
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public DataSet GetColumnInfo(string tableName)
        {
            try
            {
                // Column names and display names for one table, limited to rows marked Visibile.
                sql = "select ColName,ColChineseName from TColumn where TableName='" + tableName + "' and Visibile=true";
                ds = dp.getDataSetResult(sql);
                return ds;
            }
            catch
            {
                return null;
            }
        }
        #endregion


        /// <summary>
        /// 读取指定date列的统计
        /// </summary>
        /// <returns></returns>
        public int GetTodayPrintReceiptCount()
        {
            try
            {
                // Counts receipts with Status '2' created today, with today's short date placed
                // between # delimiters. On failure the method returns int.MaxValue, so a caller
                // that compares the count against a limit sees the limit as exceeded.
                sql = "select Id from Re_Main where Status = '2' and CreateReDate = #" + DateTime.Today.ToShortDateString() + "#";
                int RecordCount = dp.getDataSetResult(sql).Tables[0].Rows.Count;
                return RecordCount;
            }
            catch
            {
                //异常、权限问题等
                return int.MaxValue;
            }
        }
    }
}
