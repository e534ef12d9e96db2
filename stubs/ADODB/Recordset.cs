// Stand-in for the ADODB/ADOX/JRO COM libraries and the Jet engine, handing the work to SQLite
// (Mono.Data.Sqlite). This file: ADODB.Recordset, Fields and Field. Every recordset is a client
// static cursor: Open takes the rows into memory, Filter, Sort and Find work on them, and writes go
// to the one base table by rowid.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace ADODB
{
	public class _Recordset
	{
		internal sealed class Row { public object[] V; public long Id = -1; public object[] Orig; public bool[] Dirty; }

		_Connection conn;
		string table;                 // base table for writes, or null
		LockTypeEnum lockType;
		readonly Fields fields = new Fields();
		List<Row> all = new List<Row>(), view = new List<Row>();
		int pos;
		Row pending;
		bool open;
		object filter = "";
		string sort = "";

		public CursorLocationEnum CursorLocation { get; set; } = CursorLocationEnum.adUseServer;
		public int State { get { return open ? 1 : 0; } }
		public bool EOF { get { Check(); return pos >= view.Count || view.Count == 0; } }
		public bool BOF { get { Check(); return pos < 0 || view.Count == 0; } }
		public int RecordCount { get { Check(); return view.Count; } }
		public Fields Fields { get { return fields; } }

		public object Filter
		{
			get { return filter; }
			set { Check(); SavePending(); filter = value ?? ""; Rebuild(); }
		}

		/// <summary>
		/// Sort works here whatever CursorLocation is set to, unlike ADO, where Sort needs a
		/// client-side cursor (adUseClient).
		/// </summary>
		public string Sort
		{
			get { return sort; }
			set { Check(); SavePending(); sort = value ?? ""; Rebuild(); }
		}

		/// <summary>
		/// CursorType and Options are ignored in this stub, so every recordset is an in-memory
		/// static copy with a full RecordCount, unlike ADO, which opens the requested cursor type
		/// or a substitute the provider chooses.
		/// </summary>
		public void Open(object Source, object ActiveConnection, CursorTypeEnum CursorType = CursorTypeEnum.adOpenUnspecified, LockTypeEnum LockType = LockTypeEnum.adLockUnspecified, int Options = -1)
		{
			Close();
			IList<object> prms = null;
			string sql;
			Command cmd = Source as Command;
			if (cmd != null)
			{
				ActiveConnection = cmd.ActiveConnection;
				sql = cmd.CommandText;
				prms = cmd.Parameters.Values();
			}
			else sql = Convert.ToString(Source);
			conn = ActiveConnection as _Connection;
			if (conn == null) throw _Connection.Error("接続が指定されていません。");
			lockType = LockType;
			if (Regex.IsMatch(sql.Trim(), @"^\w+$")) sql = "select * from " + sql.Trim();
			try { Load(sql, prms); }
			finally { if (conn.Db != null) conn.DetachAll(); }
		}

		void Load(string sql, IList<object> prms)
		{
			string target, list, rest;
			sql = conn.Translate(sql, out target, out list, out rest);
			if (target != null) { Affected = conn.SelectInto(target, list, rest, prms); return; }

			// one table, no grouping: fetch its rowid too, so the rows can be written back
			Match m = Regex.Match(sql, @"^select\s+(?!distinct\b)(.*?)\s+from\s+(\w+|x\d+\.""[^""]*"")(\s+(where|order\s+by)\b.*)?$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
			bool rid = m.Success && !Regex.IsMatch(m.Groups[1].Value + m.Groups[3].Value, @"\bgroup\s+by\b|\b(count|sum|min|max|avg)\s*\(", RegexOptions.IgnoreCase);
			if (rid)
			{
				table = m.Groups[2].Value.Contains("\"") ? m.Groups[2].Value : _Connection.Q(m.Groups[2].Value);
				sql = "select " + m.Groups[1].Value + ", " + table + ".rowid as \"__rid\" from " + table + m.Groups[3].Value;
			}
			using (SqliteCommand c = conn.Command(sql, prms))
			using (SqliteDataReader r = c.ExecuteReader())
			{
				Affected = r.RecordsAffected;
				if (r.FieldCount == 0) { table = null; return; }
				int n = r.FieldCount - (rid ? 1 : 0);
				string[] names = Names(r);
				for (int i = 0; i < n; i++)
				{
					string decl = r.GetDataTypeName(i);
					fields.List.Add(new Field(this, i, names[i], decl));
				}
				while (r.Read())
				{
					var row = new Row { V = new object[n] };
					for (int i = 0; i < n; i++)
					{
						object v;
						try { v = r.GetValue(i); } catch (Exception) { v = r.IsDBNull(i) ? null : r.GetString(i); }
						row.V[i] = v ?? DBNull.Value;
					}
					if (rid && !r.IsDBNull(n)) row.Id = r.GetInt64(n);
					all.Add(row);
				}
			}
			foreach (Field f in fields.List)
			{
				if (f.decl == "")
				{
					object v = all.Select(x => x.V[f.index]).FirstOrDefault(x => !(x is DBNull));
					f.Type = TypeOf("", v);
					f.DefinedSize = Size(f.Type, "");
				}
				foreach (Row row in all) row.V[f.index] = ToClr(row.V[f.index], f.Type);
			}
			open = true;
			conn.Sets.Add(this);
			Rebuild();
		}

		internal int Affected;

		public void Close()
		{
			// A pending edit is written to the table on Close in this stub, unlike ADO, which
			// raises an error if Close is called during an edit before Update or CancelUpdate.
			if (open) { try { SavePending(); } finally { open = false; } }
			if (conn != null) conn.Sets.Remove(this);
			fields.List.Clear();
			all = new List<Row>(); view = new List<Row>();
			pending = null; table = null; filter = ""; sort = ""; pos = 0;
		}

		/// <summary>
		/// At EOF this stays where it is without an error, unlike ADO, which raises an error when
		/// MoveNext is called while EOF is already True.
		/// </summary>
		public void MoveNext() { Check(); SavePending(); if (pos < view.Count) pos++; }
		public void MoveFirst() { Check(); SavePending(); pos = 0; }
		public void MoveLast() { Check(); SavePending(); pos = view.Count - 1; }

		public void AddNew(object FieldList = null, object Values = null)
		{
			Check();
			SavePending();
			var row = new Row { V = Enumerable.Repeat((object)DBNull.Value, fields.Count).ToArray(), Dirty = new bool[fields.Count] };
			all.Add(row);
			view.Add(row);
			pos = view.Count - 1;
			pending = row;
			if (FieldList != null) fields[FieldList].Value = Values;
		}

		public void Update(object Fields = null, object Values = null)
		{
			Check();
			if (Fields != null) fields[Fields].Value = Values;
			SavePending();
		}

		// as in ADO, only for a current record: at BOF or EOF it raises an error
		public EditModeEnum EditMode { get { return Current != pending ? EditModeEnum.adEditNone : pending.Id < 0 ? EditModeEnum.adEditAdd : EditModeEnum.adEditInProgress; } }

		// the pending edit is dropped: an added row leaves the rowset, a changed row gets back the values read
		public void CancelUpdate()
		{
			Check();
			Row row = pending;
			pending = null;
			if (row == null) return;
			if (row.Id < 0) { all.Remove(row); view.Remove(row); pos = Math.Min(pos, view.Count); }
			else { row.V = row.Orig; row.Dirty = null; row.Orig = null; }
		}

		/// <summary>
		/// The criteria may join several conditions with and, or, not and parentheses here, and the
		/// Start bookmark is ignored, unlike ADO, whose Find accepts only a single-column
		/// comparison and begins at Start when it is given.
		/// </summary>
		public void Find(string Criteria, int SkipRecords = 0, SearchDirectionEnum SearchDirection = SearchDirectionEnum.adSearchForward, object Start = null)
		{
			Check();
			SavePending();
			Func<Row, bool> test = new FilterParser(this, Criteria).Parse();
			int step = SearchDirection == SearchDirectionEnum.adSearchBackward ? -1 : 1;
			for (int i = pos + SkipRecords * step; i >= 0 && i < view.Count; i += step)
				if (test(view[i])) { pos = i; return; }
			pos = step > 0 ? view.Count : -1;
		}

		// ---- internals ----
		void Check() { if (!open) throw _Connection.Error("オブジェクトが閉じている場合は、操作は許可されません。"); }

		Row Current
		{
			get
			{
				Check();
				if (pos < 0 || pos >= view.Count) throw _Connection.Error("BOF と EOF のいずれかが True になっているか、または現在のレコードが削除されています。要求された操作には、現在のレコードが必要です。");
				return view[pos];
			}
		}

		internal object Get(int i) { return Current.V[i]; }

		/// <summary>
		/// The lock type is not checked here, so a field of an adLockReadOnly recordset over one
		/// table can be assigned and then written back, unlike ADO, which refuses edits on a
		/// read-only recordset.
		/// </summary>
		internal void Set(int i, object v)
		{
			Row row = Current;
			if (pending != null && pending != row) SavePending();
			if (row.Dirty == null) { row.Dirty = new bool[fields.Count]; row.Orig = (object[])row.V.Clone(); }
			row.V[i] = Coerce(v, fields.List[i].Type);
			row.Dirty[i] = true;
			pending = row;
		}

		internal void SavePending()
		{
			Row row = pending;
			if (row == null) return;
			pending = null;
			if (table == null) throw _Connection.Error("このレコードセットは更新できません。");
			var cols = new List<string>();
			var vals = new List<object>();
			for (int i = 0; i < fields.Count; i++)
				if (row.Dirty[i]) { cols.Add(_Connection.Q(fields.List[i].Name)); vals.Add(row.V[i]); }
			if (row.Id < 0)
			{
				conn.Run(cols.Count == 0 ? "INSERT INTO " + table + " DEFAULT VALUES"
					: "INSERT INTO " + table + " (" + string.Join(",", cols) + ") VALUES (" + string.Join(",", cols.Select(x => "?")) + ")", vals);
				using (SqliteCommand c = conn.Command("SELECT last_insert_rowid()", null)) row.Id = Convert.ToInt64(c.ExecuteScalar());
			}
			else if (cols.Count > 0)
			{
				string where = " WHERE rowid = ?";
				vals.Add(row.Id);
				// a pessimistic lock: the row must still hold the text that was read (another
				// process may have taken the same number meanwhile)
				if (lockType == LockTypeEnum.adLockPessimistic)
					for (int i = 0; i < fields.Count; i++)
						if (row.Dirty[i] && fields.List[i].Type == DataTypeEnum.adVarWChar) { where += " AND " + _Connection.Q(fields.List[i].Name) + " IS ?"; vals.Add(row.Orig[i]); }
				if (conn.Run("UPDATE " + table + " SET " + string.Join(",", cols.Select(x => x + " = ?")) + where, vals) == 0)
					throw _Connection.Error("更新する行が見つかりません。最後に読み取ったときから、いくつかの値が変更されている可能性があります。");
			}
			row.Dirty = null; row.Orig = null;
		}

		// filter, then sort, over all rows
		void Rebuild()
		{
			IEnumerable<Row> rows = all;
			string f = Convert.ToString(filter).Trim();
			if (f != "" && f != "0")
			{
				Func<Row, bool> test = new FilterParser(this, f).Parse();
				rows = rows.Where(test);
			}
			view = rows.ToList();
			if (sort.Trim() != "")
			{
				IOrderedEnumerable<Row> o = null;
				foreach (string part in sort.Split(','))
				{
					string[] w = part.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
					int i = fields[w[0].Trim('[', ']')].index;
					bool desc = w.Length > 1 && w[1].Equals("desc", StringComparison.OrdinalIgnoreCase);
					Func<Row, object> key = x => x.V[i];
					o = o == null ? (desc ? view.OrderByDescending(key, Cmp) : view.OrderBy(key, Cmp))
						: (desc ? o.ThenByDescending(key, Cmp) : o.ThenBy(key, Cmp));
				}
				view = o.ToList();
			}
			pos = 0;
		}

		internal static readonly IComparer<object> Cmp = Comparer<object>.Create(Compare);

		// Null first, numbers as numbers, text without case.
		internal static int Compare(object a, object b)
		{
			bool na = a == null || a is DBNull, nb = b == null || b is DBNull;
			if (na || nb) return na == nb ? 0 : na ? -1 : 1;
			if (!(a is string) && !(b is string)) return Convert.ToDouble(a).CompareTo(Convert.ToDouble(b));
			double x, y;
			if (!(a is string) && double.TryParse((string)b, NumberStyles.Float, CultureInfo.InvariantCulture, out y)) return Convert.ToDouble(a).CompareTo(y);
			if (!(b is string) && double.TryParse((string)a, NumberStyles.Float, CultureInfo.InvariantCulture, out x)) return x.CompareTo(Convert.ToDouble(b));
			return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.OrdinalIgnoreCase);
		}

		// ---- names and types ----

		// Result column names; a name two tables share is written table.column, as Jet does
		// (a column of one table selected twice keeps its name).
		internal static string[] Names(SqliteDataReader r)
		{
			var names = new string[r.FieldCount];
			for (int i = 0; i < names.Length; i++) names[i] = r.GetName(i);
			var dup = names.GroupBy(x => x, StringComparer.OrdinalIgnoreCase).Where(g => g.Count() > 1).Select(g => g.Key).ToList();
			if (dup.Count > 0)
			{
				DataTable st;
				try { st = r.GetSchemaTable(); } catch (Exception) { return names; }
				string[] orig = (string[])names.Clone();
				for (int i = 0; i < names.Length; i++)
				{
					string t = Convert.ToString(st.Rows[i]["BaseTableName"]);
					if (t != "" && Enumerable.Range(0, orig.Length).Any(j => string.Equals(orig[j], orig[i], StringComparison.OrdinalIgnoreCase)
						&& Convert.ToString(st.Rows[j]["BaseTableName"]) != t)) names[i] = t + "." + names[i];
				}
			}
			return names;
		}

		internal static DataTypeEnum TypeOf(string decl, object sample)
		{
			string d = (decl ?? "").ToUpperInvariant();
			if (d.Contains("CHAR") || d.Contains("TEXT") || d.Contains("CLOB")) return DataTypeEnum.adVarWChar;
			if (d.Contains("TINYINT")) return DataTypeEnum.adUnsignedTinyInt;
			if (d.Contains("SMALLINT")) return DataTypeEnum.adSmallInt;
			if (d.Contains("INT")) return DataTypeEnum.adInteger;
			if (d.Contains("DOUB") || d.Contains("REAL") || d.Contains("FLOA") || d.Contains("NUM") || d.Contains("DEC")) return DataTypeEnum.adDouble;
			if (sample is long || sample is int || sample is short || sample is byte) return DataTypeEnum.adInteger;
			if (sample is double || sample is float || sample is decimal) return DataTypeEnum.adDouble;
			return DataTypeEnum.adVarWChar;
		}

		internal static int Size(DataTypeEnum t, string decl)
		{
			switch (t)
			{
				case DataTypeEnum.adInteger: return 4;
				case DataTypeEnum.adSmallInt: return 2;
				case DataTypeEnum.adUnsignedTinyInt: return 1;
				case DataTypeEnum.adDouble: return 8;
			}
			Match m = Regex.Match(decl ?? "", @"\(\s*(\d+)");
			return m.Success ? int.Parse(m.Groups[1].Value) : 255;
		}

		// a value read from SQLite → the .NET type of the field
		static object ToClr(object v, DataTypeEnum t)
		{
			if (v is DBNull) return v;
			try
			{
				switch (t)
				{
					case DataTypeEnum.adVarWChar: return Convert.ToString(v, CultureInfo.InvariantCulture);
					case DataTypeEnum.adInteger:
						if (v is long && ((long)v > int.MaxValue || (long)v < int.MinValue)) return v;
						return v is string ? v : (object)Convert.ToInt32(v);
					case DataTypeEnum.adSmallInt: return v is string ? v : (object)Convert.ToInt16(v);
					case DataTypeEnum.adUnsignedTinyInt: return v is string ? v : (object)Convert.ToByte(v);
					case DataTypeEnum.adDouble: return v is string ? v : (object)Convert.ToDouble(v);
				}
			}
			catch (OverflowException) { }
			return v;
		}

		// a value written by the program → the declared type of the column, as Jet converts
		internal static object Coerce(object v, DataTypeEnum t)
		{
			if (v == null || v is DBNull) return DBNull.Value;
			if (t == DataTypeEnum.adVarWChar) return v is bool ? ((bool)v ? "True" : "False") : Convert.ToString(v);
			double d;
			if (v is string)
			{
				if (!double.TryParse(((string)v).Trim(), NumberStyles.Any, CultureInfo.CurrentCulture, out d))
					throw _Connection.Error("型が一致しません。'" + v + "' は数値に変換できません。");
			}
			else d = v is bool ? ((bool)v ? -1 : 0) : Convert.ToDouble(v);
			switch (t)
			{
				case DataTypeEnum.adInteger: return Convert.ToInt32(d);
				case DataTypeEnum.adSmallInt: return Convert.ToInt16(d);
				case DataTypeEnum.adUnsignedTinyInt: return Convert.ToByte(d);
				default: return d;
			}
		}

		// ---- Filter and Find: col op value [and|or …], ( … ) ----
		sealed class FilterParser
		{
			readonly _Recordset rs;
			readonly List<string> tok;
			int p;

			public FilterParser(_Recordset rs, string s)
			{
				this.rs = rs;
				tok = Regex.Matches(s, @"\s*(\(|\)|<>|<=|>=|=|<|>|'(?:[^']|'')*'|#[^#]*#|\[[^\]]*\]|[^\s()=<>']+)")
					.Cast<Match>().Select(m => m.Groups[1].Value).ToList();
			}

			string Peek { get { return p < tok.Count ? tok[p] : ""; } }
			bool Accept(string w) { if (Peek.Equals(w, StringComparison.OrdinalIgnoreCase)) { p++; return true; } return false; }

			public Func<Row, bool> Parse() { Func<Row, bool> e = Or(); if (p < tok.Count) throw Bad(); return e; }
			Exception Bad() { return _Connection.Error("引数が間違った型、許容範囲外、または競合しています。"); }

			Func<Row, bool> Or() { var l = And(); while (Accept("or")) { var a = l; var b = And(); l = x => a(x) || b(x); } return l; }
			Func<Row, bool> And() { var l = Cond(); while (Accept("and")) { var a = l; var b = Cond(); l = x => a(x) && b(x); } return l; }

			Func<Row, bool> Cond()
			{
				if (Accept("(")) { var e = Or(); if (!Accept(")")) throw Bad(); return e; }
				if (Accept("not")) { var e = Cond(); return x => !e(x); }
				if (p >= tok.Count) throw Bad();
				int i = rs.fields[tok[p++].Trim('[', ']')].index;
				string op = tok.Count > p ? tok[p++].ToLowerInvariant() : "";
				if (op == "is")
				{
					bool not = Accept("not");
					if (!Accept("null")) throw Bad();
					return x => (x.V[i] is DBNull) != not;
				}
				if (p >= tok.Count) throw Bad();
				string raw = tok[p++];
				if (raw.Equals("null", StringComparison.OrdinalIgnoreCase))
					return x => (x.V[i] is DBNull) == (op == "=");
				object val = raw.StartsWith("'") ? raw.Substring(1, raw.Length - 2).Replace("''", "'")
					: raw.StartsWith("#") ? raw.Trim('#') : raw;
				if (op == "like")
				{
					// The wildcard may stand anywhere in the pattern here, unlike ADO's Filter,
					// which accepts it only at the end of the pattern or at both ends.
					var re = new Regex("^" + Regex.Escape((string)val).Replace("\\*", ".*").Replace("%", ".*").Replace("_", ".") + "$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
					return x => !(x.V[i] is DBNull) && re.IsMatch(Convert.ToString(x.V[i]));
				}
				return x =>
				{
					if (x.V[i] is DBNull) return false;
					int c = Compare(x.V[i], val);
					switch (op)
					{
						case "=": return c == 0;
						case "<>": return c != 0;
						case "<": return c < 0;
						case ">": return c > 0;
						case "<=": return c <= 0;
						case ">=": return c >= 0;
					}
					throw Bad();
				};
			}
		}
	}

	public class Recordset : _Recordset { }
	public class RecordsetClass : Recordset { }

	public class Fields
	{
		internal readonly List<Field> List = new List<Field>();
		public int Count { get { return List.Count; } }

		public Field this[object Index]
		{
			get
			{
				string name = Index as string;
				if (name == null)
				{
					int i = Convert.ToInt32(Index);
					if (i < 0 || i >= List.Count) throw _Connection.Error("要求された名前、または序数に対応する項目がコレクションで見つかりません。");
					return List[i];
				}
				foreach (Field f in List) if (string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase)) return f;
				throw _Connection.Error("要求された名前、または序数に対応する項目がコレクションで見つかりません。(" + name + ")");
			}
		}
	}

	public class Field
	{
		readonly _Recordset rs;
		internal readonly int index;
		internal readonly string decl;

		internal Field(_Recordset rs, int index, string name, string decl)
		{
			this.rs = rs; this.index = index; this.decl = decl; Name = name;
			Type = _Recordset.TypeOf(decl, null);
			DefinedSize = _Recordset.Size(Type, decl);
		}

		public object Value { get { return rs.Get(index); } set { rs.Set(index, value); } }
		public string Name { get; private set; }
		public DataTypeEnum Type { get; internal set; }
		public int DefinedSize { get; internal set; }
	}
}
