using System;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using Xunit;

namespace hanbai200.Tests
{
	public class ReceiveImporterTests
	{
		/// <summary>A receive file pair as part 1 writes it: a header and two detail lines of one sales slip.</summary>
		internal static void MakePair(string jyushin, string name, int datBytes)
		{
			string mdb = Path.Combine(jyushin, name + ".mdb");
			string cols = string.Join(",", Enumerable.Range(0, 61).Select(i => "受信" + i + " VARCHAR(200)"));
			TestEnv.Exec(mdb, "create table jyushin (" + cols + ")");
			string[] rows = {
				"'1','1','1','20261201090000','20261201090000','1','0','7','00000007','0','','0','','20261201','20261201','K001','山田商店','S01','佐藤','','','0','0','0','1500','150','1650'",
				"'1','1','1','20261201090000','20261201090000','2','1','7','00000007','0','','0','','20261201','20261201','K001','山田商店','S01','佐藤','P001','りんご','100','10','10','1000','100','1100'",
				"'1','1','1','20261201090000','20261201090000','2','2','7','00000007','0','','0','','20261201','20261201','K001','山田商店','S01','佐藤','P002','みかん','50','5','10','500','50','550'",
			};
			string names = string.Join(",", Enumerable.Range(0, 27).Select(i => "受信" + i));
			foreach (string r in rows)
				TestEnv.Exec(mdb, "insert into jyushin (" + names + ",受信30) values (" + r + ",'1')");
			File.WriteAllText(Path.Combine(jyushin, name + ".dat"), new string('1', datBytes));
		}

		[Fact]
		public void ImporterWritesCompletePairIntoUrimeiAndLeavesUnfinishedPair()
		{
			string tk = TestEnv.NewTk();
			string jyushin = Path.Combine(tk, "hanbai200", "data", "jyushin");
			MakePair(jyushin, "hanbai000000001", 15);
			MakePair(jyushin, "hanbai000000002", 1);
			using (var k = Registry.CurrentUser.CreateSubKey(@"software\altevia\hanbai\200")) k.SetValue("lopath", tk);

			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "hanbai200jyushin.exe");
			TestEnv.Run("mono", "\"" + exe + "\"");

			var rows = TestEnv.Rows(TestEnv.Db(tk, "uridata"), "select * from urimei order by 明細区分, 行番号");
			Assert.Equal(3, rows.Count);
			Assert.Equal(new[] { "P001", "P002" }, rows.Skip(1).Select(r => (string)r["商品番号"]));
			Assert.Equal(1100.0, Convert.ToDouble(rows[1]["税込小計"]));
			Assert.Equal(1650.0, Convert.ToDouble(rows[0]["税込小計"]));
			Assert.Equal(7L, Convert.ToInt64(rows[2]["システム売買番号"]));
			Assert.False(File.Exists(Path.Combine(jyushin, "hanbai000000001.mdb")));
			Assert.False(File.Exists(Path.Combine(jyushin, "hanbai000000001.dat")));
			Assert.True(File.Exists(Path.Combine(jyushin, "hanbai000000002.mdb")));
			Assert.True(File.Exists(Path.Combine(jyushin, "hanbai000000002.dat")));
		}
	}
}
