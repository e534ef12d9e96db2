// Stand-in for the ADODB/ADOX/JRO COM libraries and the Jet engine, handing the work to SQLite
// (Mono.Data.Sqlite). This file: ADODB.Command with positional ? parameters.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace ADODB
{
	public class Command
	{
		public object ActiveConnection { get; set; }
		public string CommandText { get; set; } = "";
		public CommandTypeEnum CommandType { get; set; } = CommandTypeEnum.adCmdText;
		public Parameters Parameters { get; } = new Parameters();

		public Parameter CreateParameter(string Name = "", DataTypeEnum Type = DataTypeEnum.adEmpty, ParameterDirectionEnum Direction = ParameterDirectionEnum.adParamInput, int Size = 0, object Value = null)
		{
			return new Parameter { Name = Name, Type = Type, Direction = Direction, Size = Size, Value = Value };
		}

		/// <summary>
		/// The Parameters argument is not used in this stub, unlike ADO, where an array passed
		/// there supplies the values in place of those in the Parameters collection.
		/// </summary>
		public Recordset Execute(out object RecordsAffected, ref object Parameters, int Options = -1)
		{
			var rs = new RecordsetClass();
			rs.Open(this, Type.Missing, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, Options);
			RecordsAffected = rs.Affected;
			return rs;
		}
	}

	public class Parameters
	{
		readonly List<Parameter> list = new List<Parameter>();
		public void Append(object Object) { list.Add((Parameter)Object); }
		public int Count { get { return list.Count; } }

		// the values, converted to the parameters' types
		internal IList<object> Values()
		{
			var r = new List<object>();
			foreach (Parameter p in list)
			{
				object v = p.Value;
				if (v == null || v is DBNull) v = DBNull.Value;
				else if (p.Type == DataTypeEnum.adVarWChar || p.Type == DataTypeEnum.adWChar) v = Convert.ToString(v);
				else if (p.Type != DataTypeEnum.adEmpty && v is string)
				{
					double d;
					if (double.TryParse(((string)v).Trim(), NumberStyles.Any, CultureInfo.CurrentCulture, out d)) v = _Recordset.Coerce(d, p.Type);
				}
				r.Add(v);
			}
			return r;
		}
	}

	public class Parameter
	{
		public string Name { get; set; }
		public DataTypeEnum Type { get; set; }
		public ParameterDirectionEnum Direction { get; set; }
		public int Size { get; set; }
		public object Value { get; set; }
	}
}
