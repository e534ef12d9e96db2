// Stand-in for the ADODB/ADOX/JRO COM libraries and the Jet engine, handing the work to SQLite
// (Mono.Data.Sqlite). This file: ADODB.Connection, the .mdb path of a Jet connection string, and the
// translation of the Jet SQL the program writes into SQLite SQL.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace ADODB
{
	public class _Connection
	{
		internal SqliteConnection Db;
		string path;
		readonly Dictionary<string, string> attached = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		internal readonly List<_Recordset> Sets = new List<_Recordset>();

		public CursorLocationEnum CursorLocation { get; set; } = CursorLocationEnum.adUseServer;
		public int State { get { return Db == null ? 0 : 1; } }

		static _Connection() { JetFunctions.Register(); }

		public void Open(string ConnectionString = "", string UserID = "", string Password = "", int Options = -1)
		{
			if (Db != null) Close();
			string path = DataSource(ConnectionString);
			if (path == null) throw Error("Data Source が指定されていません。");
			if (!File.Exists(path)) throw Error("ファイル '" + path + "' が見つかりませんでした。");
			Db = Connect(path);
			this.path = path;
		}

		public void Close()
		{
			foreach (_Recordset rs in Sets.ToArray())
				try { rs.SavePending(); } catch (Exception) { }
			Sets.Clear();
			attached.Clear();
			if (Db != null) { Db.Close(); Db.Dispose(); Db = null; }
		}

		// a transaction of the SQLite file; closing the connection rolls back one left open
		public void BeginTrans() { Run("BEGIN"); }
		public void CommitTrans() { Run("COMMIT"); }
		public void RollbackTrans() { Run("ROLLBACK"); }

		// ---- helpers shared with Recordset, Command, ADOX and JRO ----
		internal static COMException Error(string msg) { return new COMException(msg, unchecked((int)0x80004005)); }

		// "Provider=…;Data Source = C:\x\y.mdb; Jet OLEDB:Database Password='…'" → "C:/x/y.mdb"
		internal static string DataSource(string cs)
		{
			foreach (string part in (cs ?? "").Split(';'))
			{
				int eq = part.IndexOf('=');
				if (eq > 0 && string.Equals(part.Substring(0, eq).Trim(), "Data Source", StringComparison.OrdinalIgnoreCase))
				{
					string p = MapPath(part.Substring(eq + 1));
					return p == "" ? null : p;
				}
			}
			return null;
		}

		internal static string MapPath(string p) { return (p ?? "").Trim().Trim('"', '\'').Trim().Replace('\\', '/'); }

		internal static SqliteConnection Connect(string path)
		{
			var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Version = 3 }.ToString());
			c.Open();
			using (var cmd = c.CreateCommand()) { cmd.CommandText = "PRAGMA busy_timeout=30000"; cmd.ExecuteNonQuery(); }
			return c;
		}

		internal SqliteCommand Command(string sql, IList<object> prms)
		{
			if (Db == null) throw Error("オブジェクトが閉じている場合は、操作は許可されません。");
			SqliteCommand c = Db.CreateCommand();
			c.CommandText = sql;
			if (prms != null) foreach (object p in prms) c.Parameters.Add(new SqliteParameter { Value = p ?? DBNull.Value });
			return c;
		}

		internal int Run(string sql, IList<object> prms = null)
		{
			using (SqliteCommand c = Command(sql, prms)) return c.ExecuteNonQuery();
		}

		internal static string Q(string name) { return "\"" + name.Replace("\"", "\"\"") + "\""; }

		// ---- Jet SQL → SQLite SQL ----
		static readonly RegexOptions RO = RegexOptions.IgnoreCase | RegexOptions.Singleline;

		// String literals and [bracketed] names are masked as \u0001n\u0001 while the rewrites run.
		internal string Translate(string sql, out string intoTarget, out string intoList, out string intoRest)
		{
			var lits = new List<string>();
			var sb = new StringBuilder();
			for (int i = 0; i < sql.Length; i++)
			{
				char ch = sql[i];
				if (ch == '\'' || ch == '[')
				{
					int j = i + 1;
					if (ch == '\'') { while (j < sql.Length && (sql[j] != '\'' || (j + 1 < sql.Length && sql[j + 1] == '\'' && ++j > 0))) j++; }
					else while (j < sql.Length && sql[j] != ']') j++;
					lits.Add(sql.Substring(i, Math.Min(j, sql.Length - 1) - i + 1));
					sb.Append('\u0001').Append(lits.Count - 1).Append('\u0001');
					i = j;
				}
				else sb.Append(ch);
			}
			string s = sb.ToString().Trim().TrimEnd(';').Trim();
			Func<string, string> lit = m => lits[int.Parse(m.Trim('\u0001'))];

			s = Regex.Replace(s, @"^delete\s+\*\s+from\b", "DELETE FROM", RO);
			// a & b → ifnull(a,'') || ifnull(b,''): Jet's & reads Null as ""
			for (string prev = null; prev != s; ) { prev = s; s = Regex.Replace(s, Operand + @"\s*&\s*" + Operand, "ifnull($1,'') || ifnull($2,'')"); }
			s = Regex.Replace(s, @"\bright\s*\(", "jetright(", RO);
			s = Regex.Replace(s, @"\bisnull\s*\(", "jetisnull(", RO);
			// [<path>;pwd=…].[table] → an attached file
			s = Regex.Replace(s, "(\u0001\\d+\u0001)\\.(\u0001\\d+\u0001)", m =>
			{
				string file = lit(m.Groups[1].Value), table = lit(m.Groups[2].Value);
				file = MapPath(file.Substring(1, file.Length - 2).Split(';')[0]);
				return Attach(file) + "." + Q(table.Substring(1, table.Length - 2));
			});
			// other [name] → "name"
			s = Regex.Replace(s, "\u0001(\\d+)\u0001", m => { string t = lits[int.Parse(m.Groups[1].Value)]; return t[0] == '[' ? Q(t.Substring(1, t.Length - 2)) : m.Value; });
			// UPDATE a INNER JOIN b ON c SET a.x = … [WHERE w] → UPDATE a SET x = … FROM b WHERE c AND (w)
			Match u = Regex.Match(s, @"^update\s+(\S+)\s+inner\s+join\s+(\S+)\s+on\s+(.*?)\s+set\s+(.*?)(?:\s+where\s+(.*))?$", RO);
			if (u.Success)
			{
				var sets = new List<string>();
				foreach (string a in SplitTop(u.Groups[4].Value))
				{
					int eq = a.IndexOf('=');
					string lhs = a.Substring(0, eq).Trim();
					sets.Add(lhs.Substring(lhs.LastIndexOf('.') + 1) + " =" + a.Substring(eq + 1));
				}
				s = "UPDATE " + u.Groups[1].Value + " SET " + string.Join(",", sets) + " FROM " + u.Groups[2].Value
					+ " WHERE (" + u.Groups[3].Value + ")" + (u.Groups[5].Success ? " AND (" + u.Groups[5].Value + ")" : "");
			}
			// UPDATE a SET a.x = … → UPDATE a SET x = …
			else if ((u = Regex.Match(s, @"^(update\s+\S+\s+set\s+)(.*?)(\s+where\s+.*)?$", RO)).Success)
				s = u.Groups[1].Value + string.Join(",", SplitTop(u.Groups[2].Value).ConvertAll(a => Regex.Replace(a, @"^\s*[^\s.=()]+\.", ""))) + u.Groups[3].Value;
			// INSERT INTO t SELECT a, f(b) AS c … without a column list: Jet fills the columns of those names
			if ((u = Regex.Match(s, @"^(insert\s+into\s+\S+\s+)(select\s+(.*?)\s+from\s.*)$", RO)).Success && !u.Groups[3].Value.Contains("*"))
				s = u.Groups[1].Value + "(" + string.Join(",", SplitTop(u.Groups[3].Value).ConvertAll(a => Regex.Match(a.Trim(), @"[^\s.]+$").Value)) + ") " + u.Groups[2].Value;
			// Jet index names belong to their table; SQLite's to the whole file.
			s = Regex.Replace(s, @"^create\s+(unique\s+)?index\s+(\S+)\s+on\s+(\S+)", m =>
				"CREATE " + m.Groups[1].Value + "INDEX " + Q(m.Groups[3].Value.Trim('"') + "_" + m.Groups[2].Value.Trim('"')) + " ON " + m.Groups[3].Value, RO);
			// Text compares without case, as in Jet.
			if (Regex.IsMatch(s, @"^create\s+table\b", RO))
				s = Regex.Replace(s, @"\b((?:n?var)?char\s*\(\s*\d+\s*\)|text)(?!\s+collate)", "$1 COLLATE NOCASE", RO);

			Func<string, string> unmask = t => Regex.Replace(t, "\u0001(\\d+)\u0001", m => lits[int.Parse(m.Groups[1].Value)]);
			Match into = Regex.Match(s, @"^select\s+(.*?)\s+into\s+(\S+)\s+(from\s.*)$", RO);
			intoTarget = into.Success ? unmask(into.Groups[2].Value) : null;
			intoList = into.Success ? unmask(into.Groups[1].Value) : null;
			intoRest = into.Success ? unmask(into.Groups[3].Value) : null;
			return unmask(s);
		}

		// a column, a literal, a function call or a bracketed expression
		const string Operand = "((?:\\w+\\s*)?\\((?>[^()]+|\\((?<d>)|\\)(?<-d>))*(?(d)(?!))\\)|\u0001\\d+\u0001|[\\w.\"]+)";

		// The files a statement names are attached for that statement only: the program deletes
		// and recreates its scratch files between statements.
		internal void DetachAll()
		{
			foreach (string alias in attached.Values) Run("DETACH DATABASE " + alias);
			attached.Clear();
		}

		string Attach(string file)
		{
			string alias;
			if (Path.GetFullPath(file) == Path.GetFullPath(path)) return "main";
			if (!attached.TryGetValue(file, out alias))
			{
				if (!File.Exists(file)) throw Error("ファイル '" + file + "' が見つかりませんでした。");
				alias = "x" + (attached.Count + 1);
				Run("ATTACH DATABASE ? AS " + alias, new object[] { file });
				attached[file] = alias;
			}
			return alias;
		}

		// a = 1, b = f(x, y) → ["a = 1", "b = f(x, y)"]
		internal static List<string> SplitTop(string s)
		{
			var r = new List<string>();
			int depth = 0, start = 0;
			for (int i = 0; i < s.Length; i++)
			{
				if (s[i] == '(') depth++;
				else if (s[i] == ')') depth--;
				else if (s[i] == ',' && depth == 0) { r.Add(s.Substring(start, i - start)); start = i + 1; }
			}
			r.Add(s.Substring(start));
			return r;
		}

		// SELECT list INTO target FROM … → CREATE TABLE target (the columns and declared types of
		// the select) and INSERT INTO target SELECT ….
		internal int SelectInto(string target, string list, string rest, IList<object> prms)
		{
			string select = "SELECT " + list + " " + rest;
			var cols = new List<string>();
			using (SqliteCommand c = Command(select, prms))
			using (SqliteDataReader r = c.ExecuteReader())
			{
				string[] names = _Recordset.Names(r);
				var types = new string[r.FieldCount];
				int unknown = 0;
				for (int i = 0; i < r.FieldCount; i++) if ((types[i] = r.GetDataTypeName(i)) == "") unknown++;
				while (unknown > 0 && r.Read())
					for (int i = 0; i < r.FieldCount; i++)
						if (types[i] == "" && !r.IsDBNull(i))
						{
							object v = r.GetValue(i);
							types[i] = v is string ? "VARCHAR(255)" : v is double || v is float || v is decimal ? "DOUBLE" : "INTEGER";
							unknown--;
						}
				List<string> items = SplitTop(list);
				for (int i = 0; i < names.Length; i++)
				{
					// no row to tell the type of an expression: a number, count(), sum() or val() is numeric
					if (types[i] == "" && items.Count == names.Length)
					{
						string e = items[i].Trim();
						if (Regex.IsMatch(e, @"^(\d*\.\d|(sum|val)\s*\()", RO)) types[i] = "DOUBLE";
						else if (Regex.IsMatch(e, @"^(\d|count\s*\()", RO)) types[i] = "INTEGER";
					}
					string t = types[i] == "" ? "VARCHAR(255)" : types[i];
					if (_Recordset.TypeOf(t, null) == DataTypeEnum.adVarWChar) t += " COLLATE NOCASE";
					cols.Add(Q(names[i]) + " " + t);
				}
			}
			Run("CREATE TABLE " + target + " (" + string.Join(", ", cols) + ")");
			return Run("INSERT INTO " + target + " " + select, prms);
		}
	}

	public class Connection : _Connection { }
	public class ConnectionClass : Connection { }
}
