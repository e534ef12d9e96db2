/*
 * Tests of the stock screens against a seeded data folder. Slips entered on ent_zaiko are saved,
 * imported into zaimei, then searched, changed and deleted. Line prices are derived from
 * tax-inclusive product prices, and unknown codes are dropped. A Shift-JIS stock CSV is read on
 * ent_ikatu_zaiko and merged into slips, and unknown products go to an error CSV. A saved slip is
 * printed to PDF. Every test starts through Start, opens screens through Open, and calls
 * TestEnv.WaitImport after each save before querying zaimei.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace hanbai200.Tests
{
	public class StockTests
	{
		/// <summary>A data folder with two products (tax 1 = 5%) and one employee, started up to main.</summary>
		static main Start(out string tk, out string uri)
		{
			tk = TestEnv.NewTk();
			uri = TestEnv.Db(tk, "uridata");
			// P001 and P002 carry tax-included buying prices of 105 and 52.5, i.e. 100 and 50 plus
			// 5%.
			TestEnv.Exec(uri, "insert into syouhin (システム番号,商品番号,商品名,仕入単価税抜,仕入単価税込,税区分,税率) values"
				+ " (101,'P001','りんご',100,105,0,1), (102,'P002','みかん',50,52.5,0,1)");
			TestEnv.Exec(uri, "insert into syain (システム番号,社員番号,社員名) values (101,'S01','佐藤')");
			main m = Ui.Start(tk);
			return m;
		}

		/// <summary>在庫 on the top bar, then the stock menu's button; returns the screen it opens.</summary>
		static Form Open(main m, string button)
		{
			Ui.Click(m, "top_zaiko");
			Ui.Click(Ui.Child(m), button);
			return Ui.Child(m);
		}

		/// <summary>Types text into a grid cell and leaves it.</summary>
		static void Cell(DataGridView g, int c, int r, string text)
		{
			g.CurrentCell = g[c, r];
			g.BeginEdit(true);
			g.EditingControl.Text = text;
			g.EndEdit();
			Ui.Pump(null);
		}

		/// <summary>
		/// Selects the slip kind by combo index (0 gives データー区分 9, a receipt, and 1 gives 10, an
		/// issue) and fills arguments in pairs as code in column 0 and quantity in column 2, one
		/// grid row per pair; e.g. ("P001","5","P002","3") fills rows 0 and 1.
		/// </summary>
		static void Slip(Form f, int kind, params string[] lines)
		{
			var g = Ui.Get<DataGridView>(f, "hyou");
			Ui.Get<ComboBox>(f, "cb_data_kubun").SelectedIndex = kind;
			for (int i = 0; i < lines.Length; i += 2) { Cell(g, 0, i / 2, lines[i]); Cell(g, 2, i / 2, lines[i + 1]); }
		}

		/// <summary>CSV読取, answering the file dialog with path.</summary>
		static void Read(Form f, string path)
		{
			// The file dialog handler is keyed by the empty name, so it is added only around the
			// read button's click and removed afterwards, leaving later unnamed forms unanswered
			// by it.
			var ofd = Ui.Get<OpenFileDialog>(f, "ofd");
			Ui.OnForm[""] = d => { Ui.Get<ComboBox>(ofd, "fileNameComboBox").Text = path; Ui.Get<Button>(ofd, "openSaveButton").PerformClick(); return true; };
			Ui.Click(f, "bt_file_read");
			Ui.OnForm.Remove("");
		}

		[Fact]
		public void ReceiptAndIssueGoIntoZaimeiAndAreSearchedChangedDeleted()
		{
			string tk, uri;
			main m = Start(out tk, out uri);
			Form f = Open(m, "bt_ent_zaiko");
			Assert.IsType<ent_zaiko>(f);

			// The first save has no employee code and must be refused with the missing-employee
			// message; after typing s01 in lower case the same slip is accepted and its header row
			// carries the employee's name.
			Slip(f, 0, "P001", "5", "P002", "3");
			Ui.Click(f, "lab_bt_dentou");
			Assert.Contains("社員番号が未入力です", Ui.Messages.Last());
			Ui.Type(Ui.Get<TextBox>(f, "syaincd"), "s01");
			Ui.Click(f, "lab_bt_dentou");
			Slip(f, 1, "P002", "2");
			Ui.Type(Ui.Get<TextBox>(f, "syaincd"), "S01");
			Ui.Click(f, "lab_bt_dentou");
			TestEnv.WaitImport(tk);

			// Each slip becomes a header row with 行番号 0 (employee name, quantity 0) and one row
			// per line; 合計 is unit price times quantity, e.g. 100 × 5 = 500 for P001.
			var rows = TestEnv.Rows(uri, "select * from zaimei order by 在庫伝票番号, 行番号");
			Assert.Equal(new[] { "9 0  佐藤", "9 1 P001 りんご", "9 2 P002 みかん", "10 0  佐藤", "10 1 P002 みかん" },
				rows.Select(r => r["データー区分"] + " " + r["行番号"] + " " + r["商品番号"] + " " + (r["行番号"].ToString() == "0" ? r["社員名"] : r["商品名"])));
			Assert.Equal(new[] { 0.0, 5, 3, 0, 2 }, rows.Select(r => Convert.ToDouble(r["数量"])));
			Assert.Equal(500.0, Convert.ToDouble(rows[1]["合計"]));
			// Row 3 is the issue slip's header, so this is the issue's slip number.
			long no = Convert.ToInt64(rows[3]["在庫伝票番号"]);

			// 検索 lists both slips of the day (receipt first); the issue is the last hit
			Ui.OnForm["kencom"] = k =>
			{
				Ui.Click(k, "lab_bt_ken");
				var kg = Ui.Get<DataGridView>(k, "hyou");
				// Row 1 of the search grid is the issue, selected before Enter loads it into the
				// entry screen.
				kg.CurrentCell = kg[0, 1];
				Ui.Key(kg, Keys.Enter);
				return true;
			};
			Ui.Click(f, "lab_bt_denken");
			Assert.Equal(no.ToString(), Ui.Get<Label>(f, "lab_denno").Text);
			var g = Ui.Get<DataGridView>(f, "hyou");
			Assert.Equal("P002", g[0, 0].Value);
			Cell(g, 2, 0, "4");
			Ui.Click(f, "lab_bt_dentou");
			TestEnv.WaitImport(tk);
			Assert.Equal(4.0, TestEnv.Rows(uri, "select 数量 from zaimei where 在庫伝票番号=" + no + " and 行番号=1").Select(r => Convert.ToDouble(r["数量"])).Single());

			// The kencom handler is still registered, so this search loads the issue again, and
			// deleting it must leave only the receipt's rows 0, 1 and 2.
			Ui.Click(f, "lab_bt_denken");
			Ui.Click(f, "lab_bt_densaku");
			TestEnv.WaitImport(tk);
			Assert.Equal(new[] { 0L, 1, 2 }, TestEnv.Rows(uri, "select 行番号 from zaimei order by 在庫伝票番号, 行番号").Select(r => Convert.ToInt64(r["行番号"])));
			m.Close();
		}

		[Fact]
		public void SlipLinePricesTaxIncludedOnlyProductAsCsvDoesAndDropsUnknownCode()
		{
			string tk, uri;
			main m = Start(out tk, out uri);
			TestEnv.Exec(uri, "insert into syouhin (システム番号,商品番号,商品名,仕入単価税込,税区分,税率) values (103,'P003','ぶどう',1050,0,1)");
			Form f = Open(m, "bt_ent_zaiko");
			Ui.Type(Ui.Get<TextBox>(f, "syaincd"), "S01");
			Slip(f, 0, "P003", "4", "ZZ9", "1");
			Ui.Click(f, "lab_bt_dentou");
			TestEnv.WaitImport(tk);
			Assert.Equal(new[] { "P003 ぶどう 1000 4000" }, TestEnv.Rows(uri, "select * from zaimei where 行番号>0")
				.Select(r => r["商品番号"] + " " + r["商品名"] + " " + r["金額"] + " " + r["合計"]));
			m.Close();
		}

		[Fact]
		public void StockCsvIsReadMergedAndSavedAsSlipsAndUnknownProductGoesToErrorList()
		{
			string tk, uri;
			main m = Start(out tk, out uri);
			// Both desktop files are deleted first so nothing from an earlier run is read back or
			// matched.
			string desk = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), csv = Path.Combine(desk, "zaiko_all.csv");
			File.Delete(csv);
			File.Delete(Path.Combine(desk, "zaiko_err.csv"));
			Form f = Open(m, "bt_ent_ikatu_zaiko");
			Ui.Click(f, "bt_csv");
			var sjis = System.Text.Encoding.GetEncoding("Shift-JIS");
			// Four rows: two P001 receipts on one date, the second with a full-width code; a row
			// whose kind is given as 9; and an issue with a lowercase employee code. Merging gives
			// a 20260105 receipt with P001 at 5 + 3 = 8 and P002 at 2, plus a 20260106 issue with
			// P002 at 1.
			File.AppendAllText(csv, "入庫,20260105,S01,P001,,5,棚A\r\n入庫,20260105,S01,Ｐ００１,,3,棚A\r\n9,20260105,S01,P002,,2,棚B\r\n出庫,20260106,s01,P002,,1,\r\n", sjis);
			Read(f, csv);
			Assert.StartsWith("全読取件数: 4件", Ui.Get<Label>(f, "lab_den_make").Text);
			Ui.Click(f, "bt_touroku");
			TestEnv.WaitImport(tk);
			var rows = TestEnv.Rows(uri, "select * from zaimei order by 在庫伝票番号, 行番号");
			Assert.Equal(new[] { "9 20260105 0  0", "9 20260105 1 P001 8", "9 20260105 2 P002 2", "10 20260106 0  0", "10 20260106 1 P002 1" },
				rows.Select(r => r["データー区分"] + " " + r["処理日付"] + " " + r["行番号"] + " " + r["商品番号"] + " " + r["数量"]));
			// 合計 800 is the merged quantity 8 times the 100 unit price.
			Assert.Equal(800.0, Convert.ToDouble(rows[1]["合計"]));
			Assert.Equal(100.0, Convert.ToDouble(rows[1]["金額"]));
			// The issue slip's header gets the employee name even though the CSV gave the code as
			// s01.
			Assert.Equal("佐藤", rows[3]["社員名"]);

			Ui.Click(f, "lab_bt_end");
			f = Open(m, "bt_ent_ikatu_zaiko");
			// Appending a row with the unknown code X999 makes the whole read fail: the save
			// button stays hidden and the error CSV lists the row with "5" and the code.
			File.AppendAllText(csv, "出庫,20260107,S01,X999,,1,\r\n", sjis);
			Read(f, csv);
			Assert.False(Ui.Get<Button>(f, "bt_touroku").Visible);
			Ui.Click(f, "bt_err_csv");
			Assert.Contains("\"5\",\"商品無 \",\"X999\"", File.ReadAllText(Path.Combine(desk, "zaiko_err.csv"), sjis));

			// A blank line before the first row is skipped.
			Ui.Click(f, "lab_bt_end");
			f = Open(m, "bt_ent_ikatu_zaiko");
			// WriteAllText replaces the file, so only the leading blank line and one data row
			// remain, and the count must be 1.
			File.WriteAllText(csv, "\r\n入庫,20260105,S01,P001,,5,棚A\r\n", sjis);
			Read(f, csv);
			Assert.StartsWith("全読取件数: 1件", Ui.Get<Label>(f, "lab_den_make").Text);
			m.Close();
		}

		[Fact]
		public void SavedStockSlipIsPrintedToThePrinter()
		{
			string tk, uri;
			main m = Start(out tk, out uri);
			Form f = Open(m, "bt_ent_zaiko");
			Ui.Type(Ui.Get<TextBox>(f, "syaincd"), "S01");
			Slip(f, 0, "P001", "5", "P002", "3");
			Ui.Click(f, "lab_bt_dentou");
			TestEnv.WaitImport(tk);
			// With one saved slip the search grid's first row is the slip, so Enter alone loads
			// it.
			Ui.OnForm["kencom"] = k => { Ui.Click(k, "lab_bt_ken"); Ui.Key(Ui.Get<DataGridView>(k, "hyou"), Keys.Enter); return true; };
			Ui.Click(f, "lab_bt_denken");
			// The time is taken before printing so TestEnv.PdfText is given only output produced
			// after it.
			DateTime since = DateTime.Now;
			Ui.Click(f, "lab_bt_denprint");
			string pdf = TestEnv.PdfText(since);
			Assert.Contains("在庫伝票（入庫）", pdf);
			// The page must show the receipt title and the slip number of the only slip in zaimei,
			// then each line's code, name and quantity separated by whitespace.
			Assert.Contains("伝票番号：" + TestEnv.Rows(uri, "select 在庫伝票番号 from zaimei").First()["在庫伝票番号"], pdf);
			Assert.Matches(@"P001\s+りんご\s+5", pdf);
			Assert.Matches(@"P002\s+みかん\s+3", pdf);
			m.Close();
		}
	}
}
