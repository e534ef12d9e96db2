// Stand-in for the ADODB/ADOX/JRO COM libraries and the Jet engine, handing the work to SQLite
// (Mono.Data.Sqlite). This file: the Jet/VBA functions the program's SQL calls, as SQLite
// functions (right and isnull are SQLite keywords, so the SQL names them jetright, jetisnull).
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace ADODB
{
	static class JetFunctions
	{
		internal static void Register()
		{
			foreach (Type t in new[] { typeof(Val), typeof(Mid), typeof(Right), typeof(IsNumeric), typeof(IsNull) })
				SqliteFunction.RegisterFunction(t);
		}

		static bool Null(object v) { return v == null || v is DBNull; }

		// Val: the leading number of a text, spaces ignored; 0 when there is none.
		[SqliteFunction(Name = "val", Arguments = 1, FuncType = FunctionType.Scalar)]
		sealed class Val : SqliteFunction
		{
			public override object Invoke(object[] a)
			{
				if (Null(a[0])) return null;
				if (!(a[0] is string)) return Convert.ToDouble(a[0]);
				string s = Regex.Replace((string)a[0], @"[ \t\r\n]", "");
				Match m = Regex.Match(s, @"^[+-]?(\d+\.?\d*|\.\d+)([eEdD][+-]?\d+)?");
				return m.Success ? double.Parse(m.Value.Replace('d', 'e').Replace('D', 'e'), CultureInfo.InvariantCulture) : 0.0;
			}
		}

		[SqliteFunction(Name = "mid", Arguments = -1, FuncType = FunctionType.Scalar)]
		sealed class Mid : SqliteFunction
		{
			public override object Invoke(object[] a)
			{
				if (Null(a[0])) return null;
				string s = Convert.ToString(a[0]);
				int start = Math.Max(Convert.ToInt32(a[1]) - 1, 0);
				if (start >= s.Length) return "";
				int len = a.Length > 2 && !Null(a[2]) ? Math.Min(Convert.ToInt32(a[2]), s.Length - start) : s.Length - start;
				return s.Substring(start, len);
			}
		}

		[SqliteFunction(Name = "jetright", Arguments = 2, FuncType = FunctionType.Scalar)]
		sealed class Right : SqliteFunction
		{
			public override object Invoke(object[] a)
			{
				if (Null(a[0])) return null;
				string s = Convert.ToString(a[0]);
				int n = Convert.ToInt32(a[1]);
				return n >= s.Length ? s : s.Substring(s.Length - n);
			}
		}

		// 1 for true, so that "isnumeric(x)=true" holds in SQLite
		[SqliteFunction(Name = "isnumeric", Arguments = 1, FuncType = FunctionType.Scalar)]
		sealed class IsNumeric : SqliteFunction
		{
			public override object Invoke(object[] a)
			{
				if (Null(a[0])) return 0L;
				if (!(a[0] is string)) return 1L;
				double d;
				return double.TryParse(((string)a[0]).Trim(), NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? 1L : 0L;
			}
		}

		[SqliteFunction(Name = "jetisnull", Arguments = 1, FuncType = FunctionType.Scalar)]
		sealed class IsNull : SqliteFunction
		{
			public override object Invoke(object[] a) { return Null(a[0]) ? 1L : 0L; }
		}
	}
}
