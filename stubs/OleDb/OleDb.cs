// Stand-in for System.Data.OleDb with the Microsoft Jet (Access) provider: Mono has no OLE DB.
// Only the classes and members DataOperation and Dataport call. "Data Source" names the database
// file, which here is an SQLite file reached through Mono.Data.Sqlite; Jet's SQL is rewritten for
// SQLite by Jet.cs. A Data Source file that does not exist is created from the schema and seed
// script receipt.sql beside the program.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Sqlite = new SqliteConnection();

        static OleDbConnection()
        {
            Jet.Register();
        }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        public ConnectionState State
        {
            get { return Sqlite.State; }
        }

        public void Open()
        {
            string path = null;
            foreach (string part in ConnectionString.Split(';'))
            {
                string[] kv = part.Split(new[] { '=' }, 2);
                if (kv.Length == 2 && kv[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    path = kv[1].Trim();
            }
            string script = File.Exists(path) ? null : File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "receipt.sql"));
            Sqlite.ConnectionString = "Data Source=" + path;
            Sqlite.Open();
            if (script == null)
                return;
            try
            {
                using (SqliteCommand cmd = new SqliteCommand(script, Sqlite))
                    cmd.ExecuteNonQuery();
            }
            catch
            {
                Sqlite.Close();
                File.Delete(path);
                throw;
            }
        }

        public void Close()
        {
            Sqlite.Close();
        }

        public OleDbTransaction BeginTransaction(IsolationLevel isolationLevel)
        {
            return new OleDbTransaction(Sqlite.BeginTransaction());
        }

        public void Dispose()
        {
            Sqlite.Dispose();
        }
    }

    public class OleDbTransaction
    {
        readonly SqliteTransaction tx;

        internal OleDbTransaction(SqliteTransaction tx)
        {
            this.tx = tx;
        }

        public void Commit()
        {
            tx.Commit();
        }

        public void Rollback()
        {
            tx.Rollback();
        }
    }

    /// <summary>Positional parameters: bound in order to the ? marks, whatever their names.</summary>
    public class OleDbParameterCollection
    {
        internal readonly List<object> Values = new List<object>();

        public void AddWithValue(string name, object value)
        {
            Values.Add(value);
        }

        public void Clear()
        {
            Values.Clear();
        }
    }

    public class OleDbCommand : IDisposable
    {
        public OleDbCommand()
        {
        }

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbTransaction Transaction { get; set; }   // SQLite's transaction covers the whole connection
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        internal SqliteCommand ToSqlite()
        {
            if (string.IsNullOrWhiteSpace(CommandText))
                throw new InvalidOperationException("ExecuteNonQuery: CommandText property has not been initialized");
            SqliteCommand cmd = new SqliteCommand(Jet.ToSqlite(CommandText), Connection.Sqlite);
            for (int i = 0; i < Parameters.Values.Count; i++)
                cmd.Parameters.AddWithValue("@p" + i, Parameters.Values[i]);
            return cmd;
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = ToSqlite())
                return cmd.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            using (SqliteCommand cmd = ToSqlite())
                return cmd.ExecuteScalar();
        }

        public void Dispose()
        {
        }
    }

    public class OleDbDataAdapter : IDisposable
    {
        readonly OleDbCommand command;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            command = selectCommand;
        }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
            : this(new OleDbCommand(selectCommandText, selectConnection))
        {
        }

        // Jet types a computed column from its expression (-[Money] stays Currency); SQLite types each value,
        // and an adapter would type the column from the first row's, so a -25.5 under a first -100 was rounded.
        // A column that the query does not declare and that holds a real number comes back as Decimal, like
        // the declared CURRENCY columns.
        public int Fill(DataSet dataSet)
        {
            using (SqliteCommand cmd = command.ToSqlite())
            using (SqliteDataReader reader = cmd.ExecuteReader())
            {
                DataTable table = dataSet.Tables.Add("Table");
                Type[] types = new Type[reader.FieldCount];
                for (int i = 0; i < types.Length; i++)
                    types[i] = reader.GetFieldType(i);
                List<object[]> rows = new List<object[]>();
                while (reader.Read())
                {
                    object[] values = new object[types.Length];
                    reader.GetValues(values);
                    rows.Add(values);
                }
                for (int i = 0; i < types.Length; i++)
                {
                    if (string.IsNullOrEmpty(reader.GetDataTypeName(i)) && rows.Exists(r => r[i] is double))
                        types[i] = typeof(decimal);
                    string name = reader.GetName(i);
                    for (int n = 1; table.Columns.Contains(name); n++)
                        name = reader.GetName(i) + n;
                    table.Columns.Add(name, types[i]);
                }
                foreach (object[] values in rows)
                    table.Rows.Add(values);
                return rows.Count;
            }
        }

        public void Dispose()
        {
        }
    }
}
