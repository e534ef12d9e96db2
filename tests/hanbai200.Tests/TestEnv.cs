/*
 * Builds a fresh data folder by running install.sh through bash, then lets tests wait for the
 * program's background import and PDF printing, and read or change the SQLite databases under
 * data/system. Run starts the external tools and throws with their output on a nonzero exit.
 * WaitImport and PdfText poll through Ui.Pump with 30-second limits.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;

namespace hanbai200.Tests
{
	/// <summary>Lays out a data folder with install.sh and reads its databases back.</summary>
	static class TestEnv
	{
		public static string Root
		{
			get
			{
				string d = AppDomain.CurrentDomain.BaseDirectory;
				while (!File.Exists(Path.Combine(d, "hanbai200.sln"))) d = Path.GetDirectoryName(d);
				return d;
			}
		}

		public static string Run(string file, string args, string workDir = null)
		{
			var psi = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
			if (workDir != null) psi.WorkingDirectory = workDir;
			psi.EnvironmentVariables["MONO_IOMAP"] = "all";
			using (var p = Process.Start(psi))
			{
				// Stdout is read to its end before stderr, and the returned text is stdout
				// followed by stderr.
				string o = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
				p.WaitForExit();
				if (p.ExitCode != 0) throw new Exception(file + " " + args + ": " + o);
				return o;
			}
		}

		/// <summary>A new tk folder made by install.sh.</summary>
		public static string NewTk()
		{
			string tk = Path.Combine(Path.GetTempPath(), "hb200_" + Guid.NewGuid().ToString("N"), "tk");
			Run("bash", "\"" + Path.Combine(Root, "hanbai200", "install.sh") + "\" \"" + tk + "\"");
			return tk;
		}

		/// <summary>Waits until part 2 has imported every finished receive file of tk.</summary>
		public static void WaitImport(string tk)
		{
			string dir = Path.Combine(tk, "hanbai200", "data", "jyushin");
			// Done when no .dat file in jyushin is 15 bytes or longer and no hanbai200jyushin
			// process runs; shorter files do not hold the wait.
			Ui.Pump(() => !Directory.GetFiles(dir, "*.dat").Any(f => new FileInfo(f).Length >= 15)
				&& Process.GetProcessesByName("hanbai200jyushin").Length == 0, 30000);
		}

		/// <summary>The text of the newest PDF that the cups-pdf queue wrote after since.</summary>
		public static string PdfText(DateTime since)
		{
			string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PDF");
			string pdf = null;
			// Picks the latest PDF written at or after since, rechecked on each pump until one
			// appears or 30 s pass.
			Ui.Pump(() => (pdf = Directory.Exists(dir) ? Directory.GetFiles(dir, "*.pdf").Where(f => File.GetLastWriteTime(f) >= since)
				.OrderBy(f => File.GetLastWriteTime(f)).LastOrDefault() : null) != null, 30000);
			if (pdf == null) throw new Exception("no PDF printed");
			// With a null condition Pump stops about 300 ms after its start, so ms 1000 gives
			// roughly a 300 ms pause.
			Ui.Pump(null, 1000);
			string txt = Path.GetTempFileName();
			Run("pdftotext", "-layout \"" + pdf + "\" \"" + txt + "\"");
			return File.ReadAllText(txt);
		}

		/// <summary>
		/// For example Db(tk, "x") gives tk/hanbai200/data/system/x.mdb, which Rows and Exec open
		/// as SQLite.
		/// </summary>
		public static string Db(string tk, string name) => Path.Combine(tk, "hanbai200", "data", "system", name + ".mdb");

		public static List<Dictionary<string, object>> Rows(string file, string sql)
		{
			var rows = new List<Dictionary<string, object>>();
			using (var cn = new SqliteConnection("Data Source=" + file))
			{
				cn.Open();
				using (var cmd = new SqliteCommand(sql, cn))
				using (var r = cmd.ExecuteReader())
					while (r.Read())
					{
						var row = new Dictionary<string, object>();
						// Keys are column names, so a repeated name keeps the value of its last
						// column.
						for (int i = 0; i < r.FieldCount; i++) row[r.GetName(i)] = r.GetValue(i);
						rows.Add(row);
					}
			}
			return rows;
		}

		public static void Exec(string file, string sql)
		{
			using (var cn = new SqliteConnection("Data Source=" + file))
			{
				cn.Open();
				using (var cmd = new SqliteCommand(sql, cn)) cmd.ExecuteNonQuery();
			}
		}
	}
}
