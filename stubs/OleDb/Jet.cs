// Stand-in for the Jet (Access) SQL dialect and its date comparison, part of the OLE DB stand-in
// (OleDb.cs). It rewrites the Jet SQL the code uses that SQLite does not take:
//   select top N ...        -> select ... limit N
//   #date#                  -> 'date'
//   ?                       -> @p0, @p1, ... (bound in order)
//   a + b                   -> jetplus(a, b) when a or b is a string literal or a function call:
//                              two strings concatenate, otherwise the values add ('1'+1 = 2)
//   right(s, n)             -> jetright(s, n), a registered function (right is a keyword in SQLite)
// and registers the JETDATE collation of the schema's Date/Time columns: two values that both
// parse as dates in the current culture compare as dates, others as text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal static class Jet
    {
        const string Call = @"\w+\s*\((?>[^()]+|\((?<d>)|\)(?<-d>))*(?(d)(?!))\)";
        const string Lit = "\x01\\d+\x01";
        const string Atom = @"[\w.\[\]@]+";
        static readonly Regex Plus = new Regex(
            "(?<a>" + Lit + "|" + Call + @")\s*\+\s*(?<b>" + Lit + "|" + Call + "|" + Atom + ")|(?<a>" + Atom + @")\s*\+\s*(?<b>" + Lit + "|" + Call + ")");
        static readonly Regex Top = new Regex(@"^\s*select\s+top\s+(\d+)\s+(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        internal static void Register()
        {
            SqliteFunction.RegisterFunction(typeof(JetDate));
            SqliteFunction.RegisterFunction(typeof(JetPlus));
            SqliteFunction.RegisterFunction(typeof(JetRight));
        }

        internal static string ToSqlite(string sql)
        {
            // Literals are set aside first, so nothing inside them is rewritten.
            List<string> literals = new List<string>();
            StringBuilder masked = new StringBuilder();
            int p = 0;
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'' || c == '#')
                {
                    int end = sql.IndexOf(c, i + 1);
                    while (c == '\'' && end >= 0 && end + 1 < sql.Length && sql[end + 1] == '\'')
                        end = sql.IndexOf(c, end + 2);
                    if (end < 0)
                    {
                        masked.Append(sql, i, sql.Length - i);   // unterminated: SQLite reports it
                        break;
                    }
                    string text = sql.Substring(i + 1, end - i - 1);
                    literals.Add("'" + (c == '#' ? text.Replace("'", "''") : text) + "'");
                    masked.Append('\x01').Append(literals.Count - 1).Append('\x01');
                    i = end;
                }
                else if (c == '?')
                    masked.Append("@p").Append(p++);
                else
                    masked.Append(c);
            }
            string s = Top.Replace(masked.ToString(), "select $2 limit $1");
            s = Regex.Replace(s, @"\bright\s*\(", "jetright(", RegexOptions.IgnoreCase);
            for (string next; (next = Plus.Replace(s, "jetplus(${a},${b})", 1)) != s; )
                s = next;
            return Regex.Replace(s, "\x01(\\d+)\x01", m => literals[int.Parse(m.Groups[1].Value)]);
        }

        [SqliteFunction(Name = "JETDATE", FuncType = FunctionType.Collation)]
        class JetDate : SqliteFunction
        {
            public override int Compare(string x, string y)
            {
                DateTime a, b;
                if (DateTime.TryParse(x, out a) && DateTime.TryParse(y, out b))
                    return a.CompareTo(b);
                return string.CompareOrdinal(x, y);
            }
        }

        [SqliteFunction(Name = "jetplus", Arguments = 2, FuncType = FunctionType.Scalar)]
        class JetPlus : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                object a = args[0], b = args[1];
                if (a is DBNull || b is DBNull || a == null || b == null)
                    return DBNull.Value;
                if (a is string && b is string)
                    return (string)a + (string)b;
                long x, y;
                if (long.TryParse(a.ToString(), out x) && long.TryParse(b.ToString(), out y))
                    return x + y;
                return Convert.ToDouble(a, CultureInfo.InvariantCulture) + Convert.ToDouble(b, CultureInfo.InvariantCulture);
            }
        }

        [SqliteFunction(Name = "jetright", Arguments = 2, FuncType = FunctionType.Scalar)]
        class JetRight : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] is DBNull || args[0] == null)
                    return DBNull.Value;
                string s = Convert.ToString(args[0], CultureInfo.InvariantCulture);
                int n = Convert.ToInt32(args[1]);
                return n >= s.Length ? s : s.Substring(s.Length - n);
            }
        }
    }
}
