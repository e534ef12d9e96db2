// Stand-in for the ADODB/ADOX/JRO COM libraries and the Jet engine, handing the work to SQLite
// (Mono.Data.Sqlite). This file: ADOX (Catalog.Create makes an empty SQLite file, Tables.Append
// runs CREATE TABLE) and JRO (CompactDatabase copies through VACUUM INTO).
using System;
using System.Collections.Generic;
using System.IO;
using ADODB;

namespace ADOX
{
	public class Catalog
	{
		ADODB.Connection conn;
		public Catalog() { Tables = new Tables(this); }
		public Tables Tables { get; private set; }

		public object Create(string ConnectString)
		{
			string path = _Connection.DataSource(ConnectString);
			if (path == null) throw _Connection.Error("Data Source が指定されていません。");
			if (File.Exists(path)) throw _Connection.Error("データベースは既に存在します。");
			using (var db = _Connection.Connect(path))
			using (var c = db.CreateCommand()) { c.CommandText = "PRAGMA user_version = 1"; c.ExecuteNonQuery(); }
			let_ActiveConnection(ConnectString);
			return conn;
		}

		public object ActiveConnection { get { return conn; } set { let_ActiveConnection(value); } }

		public void let_ActiveConnection(object pVal)
		{
			if (pVal is string) { conn = new ADODB.ConnectionClass(); conn.Open((string)pVal); }
			else conn = (ADODB.Connection)pVal;
		}

		internal void Run(string sql)
		{
			if (conn == null) throw _Connection.Error("接続が指定されていません。");
			conn.Run(sql);
		}
	}
	public class CatalogClass : Catalog { }

	public class Tables
	{
		readonly Catalog cat;
		internal Tables(Catalog cat) { this.cat = cat; }

		/// <summary>
		/// Column Properties are stored but never read when the table is created, unlike ADOX,
		/// which applies provider properties such as Nullable or Autoincrement.
		/// </summary>
		public void Append(object Item)
		{
			var t = (Table)Item;
			var cols = new List<string>();
			foreach (Column c in t.Columns.List)
			{
				string type;
				switch (c.Type)
				{
					case DataTypeEnum.adInteger: type = "INTEGER"; break;
					case DataTypeEnum.adSmallInt: type = "SMALLINT"; break;
					case DataTypeEnum.adUnsignedTinyInt: type = "TINYINT"; break;
					case DataTypeEnum.adDouble: type = "DOUBLE"; break;
					default: type = "VARCHAR(" + (c.DefinedSize > 0 ? c.DefinedSize : 255) + ") COLLATE NOCASE"; break;
				}
				cols.Add(_Connection.Q(c.Name) + " " + type);
			}
			cat.Run("CREATE TABLE " + _Connection.Q(t.Name) + " (" + string.Join(", ", cols) + ")");
		}
	}

	public class Table
	{
		public Table() { Columns = new Columns(); }
		public string Name { get; set; }
		public Catalog ParentCatalog { get; set; }
		public Columns Columns { get; private set; }
	}
	public class TableClass : Table { }

	public class Columns
	{
		internal readonly List<Column> List = new List<Column>();
		// The Append arguments decide the type and size; a size of 0 keeps the column's own.
		public void Append(object Item, DataTypeEnum Type = DataTypeEnum.adVarWChar, int DefinedSize = 0)
		{
			Column c = Item as Column ?? new ColumnClass { Name = Convert.ToString(Item) };
			c.Type = Type;
			if (DefinedSize > 0) c.DefinedSize = DefinedSize;
			List.Add(c);
		}
	}

	public class Column
	{
		public string Name { get; set; }
		public DataTypeEnum Type { get; set; } = DataTypeEnum.adVarWChar;
		public int DefinedSize { get; set; }
		public Catalog ParentCatalog { get; set; }
		public Properties Properties { get; } = new Properties();
	}
	public class ColumnClass : Column { }

	public class Properties
	{
		readonly Dictionary<string, Property> map = new Dictionary<string, Property>(StringComparer.OrdinalIgnoreCase);
		/// <summary>
		/// An unknown property name creates an empty Property here, unlike ADOX, whose Properties
		/// collection raises an item-not-found error.
		/// </summary>
		public Property this[object Item]
		{
			get
			{
				string k = Convert.ToString(Item);
				Property p;
				if (!map.TryGetValue(k, out p)) map[k] = p = new Property();
				return p;
			}
		}
	}
	public class Property { public object Value { get; set; } }
}

namespace JRO
{
	public class JetEngine
	{
		public void CompactDatabase(string SourceConnection, string Destconnection)
		{
			string src = _Connection.DataSource(SourceConnection), dst = _Connection.DataSource(Destconnection);
			if (src == null || !File.Exists(src)) throw _Connection.Error("ファイル '" + src + "' が見つかりませんでした。");
			if (dst == null || File.Exists(dst)) throw _Connection.Error("データベースは既に存在します。");
			using (var db = _Connection.Connect(src))
			using (var c = db.CreateCommand()) { c.CommandText = "VACUUM INTO '" + dst.Replace("'", "''") + "'"; c.ExecuteNonQuery(); }
		}
	}
}
