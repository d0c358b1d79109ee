/*
 * Opens one OLE DB connection to receipt.mdb in the program folder on construction and shares it
 * across all calls. Each query path reopens it when it is not open, so calls made after
 * closeConnection still work. Queries go through Fill, which loads the result into a new DataSet.
 * getDataSetResult and getDataSetResultNoMessage turn any exception into null, and only the first
 * shows a message box. ExeSql reports failure as false, while getExecuteScalar, getRowResult and
 * selectAllRows let exceptions reach the caller. SQL text runs exactly as passed.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace ReceiptData
{
    /// <summary>
    /// 数据连接：打开程序目录下的 receipt.mdb，连接一直保持到 closeConnection
    /// </summary>
    public class Dataport
    {
        public OleDbConnection myConn;

        public Dataport()
        {
            // Resolved against the program folder, not the working directory, so the file is found
            // whatever folder the process starts in.
            string path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "receipt.mdb");
            myConn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path);
            // Opening here means a connection failure throws from new Dataport() itself.
            myConn.Open();
        }

        /// <summary>
        /// 关闭数据连接
        /// </summary>
        public void closeConnection()
        {
            if (myConn.State != ConnectionState.Closed)
            {
                myConn.Close();
            }
        }

        private void Open()
        {
            if (myConn.State != ConnectionState.Open)
            {
                myConn.Open();
            }
        }

        /// <summary>
        /// 查询，失败时提示并返回null
        /// </summary>
        public DataSet getDataSetResult(string sql)
        {
            try
            {
                return Fill(sql);
            }
            catch (Exception ex)
            {
                MessageBox.Show("数据查询失败：" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// 查询，失败时不提示，返回null
        /// </summary>
        public DataSet getDataSetResultNoMessage(string sql)
        {
            try
            {
                return Fill(sql);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Each call makes a fresh DataSet, so results returned earlier are never refilled or
        /// cleared.
        /// </summary>
        private DataSet Fill(string sql)
        {
            Open();
            DataSet ds = new DataSet();
            using (OleDbDataAdapter adapter = new OleDbDataAdapter(sql, myConn))
            {
                adapter.Fill(ds);
            }
            return ds;
        }

        /// <summary>
        /// 执行sql语句，成功返回true
        /// </summary>
        public bool ExeSql(string sql)
        {
            try
            {
                Open();
                using (OleDbCommand cmd = new OleDbCommand(sql, myConn))
                {
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 返回第一行第一列的值
        /// </summary>
        public string getExecuteScalar(string sql)
        {
            Open();
            using (OleDbCommand cmd = new OleDbCommand(sql, myConn))
            {
                object value = cmd.ExecuteScalar();
                // No row gives null, and a NULL value gives DBNull, whose ToString is empty, so
                // both come back as "".
                return value == null ? "" : value.ToString();
            }
        }

        /// <summary>
        /// 返回第一行，没有时返回null
        /// </summary>
        public DataRow getRowResult(string sql)
        {
            DataSet ds = Fill(sql);
            // Only the first table is read; no matching rows gives null, so callers must test
            // before indexing.
            return ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0] : null;
        }

        /// <summary>
        /// 返回所有行，每行是一个object[]
        /// </summary>
        public ArrayList selectAllRows(string sql)
        {
            ArrayList rows = new ArrayList();
            foreach (DataRow row in Fill(sql).Tables[0].Rows)
            {
                // ItemArray holds the row's values in column order, with DBNull for nulls.
                rows.Add(row.ItemArray);
            }
            return rows;
        }
    }
}
