using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace hanbai200.Tests
{
	public class SlipTests
	{
		/// <summary>A fresh data folder, started once, with a customer, a supplier and two products entered.</summary>
		static string NewTk()
		{
			string tk = TestEnv.NewTk();
			Ui.Start(tk).Close();
			string uri = TestEnv.Db(tk, "uridata");
			TestEnv.Exec(uri, "insert into kokyaku (システム番号,顧客番号,ソート番号,顧客名,販売方法,締日,消費税区分,消費税端数,消費税計算,担当社員,担当事業所) values (9,'K100','K1000000000000000000','山田商店',0,31,0,0,0,'',1)");
			TestEnv.Exec(uri, "insert into siiresaki (システム番号,仕入先番号,ソート番号,仕入先名,購入方法,締日,消費税区分,消費税端数,消費税計算,担当社員,担当事業所) values (9,'S100','S1000000000000000000','川田物産',0,31,0,0,0,'',1)");
			foreach (string p in new[] { "11,'P100','P1000000000000000000','りんご',100,105,60,63,'個'", "12,'P200','P2000000000000000000','みかん',300,315,200,210,'箱'" })
				TestEnv.Exec(uri, "insert into syouhin (システム番号,商品番号,ソート番号,商品名,販売単価税抜,販売単価税込,仕入単価税抜,仕入単価税込,販売単位,税区分,税率,在庫管理,基準数量,備考番号１,備考番号２,ポイント対象,セット商品) values (" + p + ",0,1,0,1,0,0,0,0)");
			return tk;
		}

		/// <summary>main's top-bar label, then the menu's button; returns the screen.</summary>
		static Form Open(main m, string top, string button)
		{
			Ui.Click(m, top);
			Ui.Click(Ui.Child(m), button);
			Ui.Activate(m);
			return Ui.Child(m);
		}

		/// <summary>Clicks detail row `row` and types a product code and a quantity.</summary>
		static void Line(Form f, int row, string code, string qty)
		{
			var grid = Ui.Get<DataGridView>(f, "DetailGrid");
			grid.CurrentCell = grid[1, row];
			Ui.Call(f, "hyou_CellClick", grid, new DataGridViewCellEventArgs(1, row));
			Ui.Type(Ui.Get<TextBox>(f, "ProductCode"), code);
			Ui.Type(Ui.Get<TextBox>(f, "suryou"), qty);
		}

		/// <summary>Types the dates (88 = today), the customer or supplier and lines (code, quantity), and saves.</summary>
		static void Enter(Form f, string tk, string ymd, string code, params string[] lines)
		{
			Ui.Type(Ui.Get<TextBox>(f, "TransactionDateBox"), ymd);
			Ui.Type(Ui.Get<TextBox>(f, "BillingDateBox"), ymd);
			Ui.Type(Ui.Get<TextBox>(f, "CustomerCode"), code);
			for (int i = 0; i < lines.Length; i += 2) Line(f, i / 2, lines[i], lines[i + 1]);
			Ui.Click(f, "lab_bt_dentou");
			TestEnv.WaitImport(tk);
		}

		static Form Slip(main m, string tk, string top, string button, string code, params string[] lines)
		{
			Form f = Open(m, top, button);
			Enter(f, tk, "88", code, lines);
			return f;
		}

		static Exception failed;

		/// <summary>Handles the dialog `name` when it shows; a fault inside closes it and fails the test at Show.</summary>
		static void On(string name, Action<Form> act) =>
			Ui.OnForm[name] = d => { try { act(d); } catch (Exception e) { failed = e; d.Close(); } return true; };

		/// <summary>Clicks the control that opens a dialog handled by On.</summary>
		static void Show(Form f, string control)
		{
			failed = null;
			Ui.Click(f, control);
			if (failed != null) throw new Exception(control, failed);
		}

		/// <summary>検索 → kencom: the slip kind (list index), the slip number, 検索, then the first hit.</summary>
		static void Find(Form f, string no, int kind = 0)
		{
			On("kencom", k =>
			{
				Ui.Get<ComboBox>(k, "cb_select_syurui").SelectedIndex = kind;
				Ui.Get<TextBox>(k, "den_no").Text = no;
				Ui.Click(k, "lab_bt_ken");
				Ui.Call(k, "hyou_CellClick", Ui.Get<DataGridView>(k, "hyou"), new DataGridViewCellEventArgs(0, 0));
			});
			Show(f, "lab_bt_denken");
		}

		/// <summary>Answers the file dialog dlg (Mono's has no name) with path, as typing it and pressing the button.</summary>
		static void SaveAs(FileDialog dlg, string path)
		{
			On("", d =>
			{
				Func<string, object> field = n => typeof(FileDialog).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg);
				((ComboBox)field("fileNameComboBox")).Text = path;
				Ui.Click((Button)field("openSaveButton"));
			});
		}

		static List<Dictionary<string, object>> Rows(string tk, string sql) => TestEnv.Rows(TestEnv.Db(tk, "uridata"), sql);

		static double[] Col(List<Dictionary<string, object>> rows, string col) => rows.Select(r => Convert.ToDouble(r[col])).ToArray();

		[Fact]
		public void EstimateSavedFoundEditedDeleted()
		{
			string tk = NewTk();
			main m = Ui.Start(tk);
			Form f = Slip(m, tk, "top_uriage", "bt_ent_mitumori", "K100", "P100", "2", "P200", "1");
			const string sql = "select * from hamimei where データー区分=5 order by 明細区分, 行番号";
			var rows = Rows(tk, sql);
			Assert.Equal(new[] { 200.0, 300, 500 }, Col(rows, "小計"));
			string no = (string)rows[0]["見積番号"];

			Find(f, no);
			Assert.Equal("K100", Ui.Get<TextBox>(f, "CustomerCode").Text);
			Assert.Equal(no, Ui.Get<TextBox>(f, "denno_m").Text);
			Line(f, 0, "P100", "5");
			Ui.Click(f, "lab_bt_dentou");
			TestEnv.WaitImport(tk);
			Assert.Equal(new[] { 500.0, 300, 800 }, Col(Rows(tk, sql), "小計"));

			Find(f, no);
			Ui.Click(f, "lab_bt_densaku");
			TestEnv.WaitImport(tk);
			Assert.Empty(Rows(tk, sql));
			m.Close();
		}

		[Fact]
		public void OrderPostedBySalesSlipKeepsRemainder()
		{
			string tk = NewTk();
			main m = Ui.Start(tk);
			Form f = Slip(m, tk, "top_uriage", "bt_ent_jyuchu", "K100", "P100", "5", "P200", "2");
			string no = (string)Rows(tk, "select 予約番号 from hamimei where データー区分=4")[0]["予約番号"];
			Ui.Click(f, "lab_bt_end");
			f = Open(m, "top_uriage", "bt_ent_uriage");
			Find(f, no, 2);
			Line(f, 0, "P100", "2");
			Line(f, 1, "P200", "2");
			Ui.Click(f, "lab_bt_dentou");
			TestEnv.WaitImport(tk);
			Assert.Equal(new[] { 3.0, 0 }, Col(Rows(tk, "select 残数 from hamimei where データー区分=4 and 明細区分=1 order by 行番号"), "残数"));
			var sold = Rows(tk, "select * from urimei where データー区分=1 and 明細区分=1 order by 行番号");
			Assert.Equal(new[] { 2.0, 2 }, Col(sold, "数量"));
			Assert.All(sold, r => Assert.Equal(no, r["予約番号"]));
			m.Close();
		}

		[Fact]
		public void SalesSlipWithReturnLineImportedWithScreenTotals()
		{
			string tk = NewTk();
			main m = Ui.Start(tk);
			Form f = Slip(m, tk, "top_uriage", "bt_ent_uriage", "K999", "P100", "3");
			Assert.Equal("顧客番号が未入力です", Ui.Messages.Last());
			Assert.Empty(Rows(tk, "select * from urimei"));

			Ui.Type(Ui.Get<TextBox>(f, "CustomerCode"), "K100");
			Line(f, 1, "P200", "2");
			Line(f, 2, "P100", "-1");
			var sum = Ui.Get<DataGridView>(f, "SummaryGrid");
			var shown = Enumerable.Range(0, 3).Select(i => Convert.ToDouble(sum[i, 0].Value)).ToArray();
			Ui.Click(f, "lab_bt_dentou");
			TestEnv.WaitImport(tk);
			var rows = Rows(tk, "select * from urimei where データー区分=1 order by 明細区分, 行番号");
			Assert.Equal(new[] { 315.0, 630, -105, 840 }, Col(rows, "税込小計"));
			Assert.Equal(new[] { 800.0, 40, 840 }, shown);
			Assert.Equal(shown, new[] { "小計", "小計消費税", "税込小計" }.Select(c => Convert.ToDouble(rows[3][c])));

			// 内税 and back to 外税 on a line of 4: both unit prices get back their unit tax (105, 63)
			foreach (string box in new[] { "TransactionDateBox", "BillingDateBox" }) Ui.Type(Ui.Get<TextBox>(f, box), "88");
			Ui.Type(Ui.Get<TextBox>(f, "CustomerCode"), "K100");
			Line(f, 0, "P100", "4");
			var tax = Ui.Get<ComboBox>(f, "TaxComboBox");
			tax.SelectedIndex = 1;
			tax.SelectedIndex = 0;
			Ui.Click(f, "lab_bt_dentou");
			TestEnv.WaitImport(tk);
			var line = Rows(tk, "select * from urimei where データー区分=1 and 明細区分=1 and 数量=4").Single();
			Assert.Equal(new[] { 105.0, 63 }, new[] { "単価", "仕入単価" }.Select(c => Convert.ToDouble(line[c])));

			// a product with a base quantity of 1.5 and no points: the line's ポイント is not its quantity
			TestEnv.Exec(TestEnv.Db(tk, "uridata"), "insert into syouhin (システム番号,商品番号,ソート番号,商品名,販売単価税抜,販売単価税込,仕入単価税抜,仕入単価税込,販売単位,税区分,税率,在庫管理,基準数量,備考番号１,備考番号２,ポイント対象,セット商品) values (13,'P300','P3000000000000000000','米',400,420,300,315,'kg',0,1,0,1.5,0,0,1,0)");
			Enter(f, tk, "88", "K100", "P300", "2");
			Assert.Equal(0L, Rows(tk, "select ポイント from urimei where 商品番号='P300'").Single()["ポイント"]);
			m.Close();
		}

		[Fact]
		public void PurchaseOrderCalledUpByPurchaseSlip()
		{
			string tk = NewTk();
			main m = Ui.Start(tk);
			Form f = Slip(m, tk, "top_siire", "bt_ent_hachu", "S100", "P100", "10", "P200", "4");
			var order = Rows(tk, "select * from hamimei where データー区分=14 and 明細区分=1 order by 行番号");
			Assert.Equal(new[] { 600.0, 800 }, Col(order, "小計"));
			Ui.Click(f, "lab_bt_end");
			f = Open(m, "top_siire", "bt_ent_siire");
			Find(f, (string)order[0]["予約番号"], 1);
			var grid = Ui.Get<DataGridView>(f, "DetailGrid");
			Assert.Equal(new object[] { "P100", "P200" }, Enumerable.Range(0, 2).Select(i => grid[2, i].Value));
			Ui.Click(f, "PostButton");
			Ui.Click(f, "lab_bt_dentou");
			TestEnv.WaitImport(tk);
			Assert.Equal(new[] { 10.0, 4 }, Col(Rows(tk, "select 数量 from urimei where データー区分=11 and 明細区分=1 and 取引先番号='S100' order by 行番号"), "数量"));
			Assert.Equal(new[] { 0.0, 0 }, Col(Rows(tk, "select 残数 from hamimei where データー区分=14 and 明細区分=1 order by 行番号"), "残数"));
			m.Close();
		}

		[Fact]
		public void SlipPrintShowsCustomerLinesAndTotals()
		{
			string tk = NewTk();
			// the customer's name is left out only where it equals the exclude condition's value
			TestEnv.Exec(TestEnv.Db(tk, "set_den_data"), "update set_den_print set 否条件='【%取引先名%】',条件値='川田物産' where 表示内容='【%取引先名%】'");
			main m = Ui.Start(tk);
			Form f = Slip(m, tk, "top_uriage", "bt_ent_uriage", "K100", "P100", "3", "P200", "2");
			DateTime since = DateTime.Now;
			On("denprint", d =>
			{
				Ui.Click(d, "lab_bt_denken");
				var grid = Ui.Get<DataGridView>(d, "hyou");
				grid.CurrentCell = grid[7, 0];
				Ui.Call(d, "hyou_CellClick", grid, new DataGridViewCellEventArgs(7, 0));
				Ui.Click(d, "lab_bt_denprint");
				Ui.Click(d, "lab_bt_end");
			});
			Show(f, "lab_bt_denprint");
			string text = TestEnv.PdfText(since);
			foreach (string v in new[] { "売上伝票", "山田商店", "りんご", "300", "みかん", "600", "945" }) Assert.Contains(v, text);
			Ui.Click(f, "lab_bt_end");
			f = Slip(m, tk, "top_siire", "bt_ent_hachu", "S100", "P100", "10", "P200", "4");
			since = DateTime.Now;
			Show(f, "lab_bt_denprint");
			text = TestEnv.PdfText(since);
			foreach (string v in new[] { "注文書", "川田物産", "りんご", "600", "みかん", "800", "1,470" }) Assert.Contains(v, text);
			m.Close();
		}

		[Fact]
		public void DetailExportWritesSlipsOfDateRange()
		{
			string tk = NewTk();
			main m = Ui.Start(tk);
			Form f = Slip(m, tk, "top_uriage", "bt_ent_uriage", "K100", "P100", "3");
			Enter(f, tk, "77", "K100", "P200", "2");
			string csv = Path.Combine(tk, "uriage.csv");
			On("kencom", k => { Ui.Click(k, "lab_bt_file"); Ui.Click(k, "lab_bt_end"); });
			On("dataout", d =>
			{
				Ui.Type(Ui.Get<TextBox>(d, "ymd1"), "88");
				Ui.Type(Ui.Get<TextBox>(d, "ymd2"), "88");
				SaveAs(Ui.Get<SaveFileDialog>(d, "sfd"), csv);
				Ui.Click(d, "bt_out");
				Ui.Click(d, "lab_bt_end");
			});
			Show(f, "lab_bt_denken");
			var lines = File.ReadAllLines(csv, System.Text.Encoding.GetEncoding(932));
			Assert.StartsWith("\"データー区分表示\",", lines[0]);
			Assert.Equal(3, lines.Length);
			Assert.Contains("\"P100\",\"りんご\"", lines[2]);
			Assert.DoesNotContain(lines, l => l.Contains("P200"));
			m.Close();
		}

		[Fact]
		public void DueDatesEnteredForOrdersOfRange()
		{
			string tk = NewTk();
			main m = Ui.Start(tk);
			Ui.Click(Slip(m, tk, "top_uriage", "bt_ent_jyuchu", "K100", "P100", "5"), "lab_bt_end");
			Ui.Click(Slip(m, tk, "top_siire", "bt_ent_hachu", "S100", "P200", "4"), "lab_bt_end");
			foreach (var c in new[] { Tuple.Create("top_uriage", "20301225", 4), Tuple.Create("top_siire", "20310110", 14) })
			{
				Form f = Open(m, c.Item1, "bt_ent_ymd");
				Ui.Click(f, "lab_bt_denchu");
				var grid = Ui.Get<DataGridView>(f, "hyou");
				Assert.Equal(1, grid.RowCount);
				grid.CurrentCell = grid[4, 0];
				foreach (char ch in c.Item2) Ui.Call(grid, "OnKeyPress", new KeyPressEventArgs(ch));
				Ui.Click(f, "lab_bt_dentou");
				TestEnv.WaitImport(tk);
				Assert.All(Rows(tk, "select 請求日付 from hamimei where データー区分=" + c.Item3), r => Assert.Equal(c.Item2, Convert.ToString(r["請求日付"])));
				Ui.Click(f, "lab_bt_end");
			}
			m.Close();
		}

		[Fact]
		public void BulkOrderCsvBecomesPurchaseOrders()
		{
			string tk = NewTk();
			main m = Ui.Start(tk);
			Form f = Slip(m, tk, "top_uriage", "bt_ent_uriage", "K100", "P100", "3", "P200", "2");
			Find(f, (string)Rows(tk, "select 売買番号 from urimei")[0]["売買番号"]);
			Ui.Click(f, "lab_bt_end");
			f = Open(m, "top_siire", "bt_ent_ikatu");
			Ui.Click(f, "bt_csv");
			string csv = Path.Combine(clfun.g_kihon.desktop_path, "all_hachu.csv");
			File.AppendAllText(csv, "\r\n\"10\",\"52\",\"\",\"250\",\"3\",\"急ぎ\",\r\n\"11\",\"50\",\"\",\"\",\"2\",\"\",\r\n\"10\",\"50\",\"\",\"\",\"7\",\"\",\r\n", System.Text.Encoding.GetEncoding(932));
			SaveAs(Ui.Get<OpenFileDialog>(f, "ofd"), csv);
			Show(f, "button1");
			Ui.Click(f, "bt_den_make_01");
			Ui.Click(f, "bt_den_make_02");
			TestEnv.WaitImport(tk);
			var rows = Rows(tk, "select * from hamimei where データー区分=14 order by 取引先番号, 明細区分, 行番号");
			Assert.Equal(new[] { "1:10/50", "1:10/52", "1:10/", "2:11/50", "2:11/" }, rows.Select(r => r["予約番号"] + ":" + r["取引先番号"] + "/" + r["商品番号"]));
			Assert.Equal(new[] { 7000.0, 750, 7750, 2000, 2000 }, Col(rows, "小計"));
			Assert.Equal(new[] { 1.0, 1, 1, 2, 2 }, Col(rows, "システム予約番号"));
			Assert.Equal(new[] { "2", "2" }, TestEnv.Rows(TestEnv.Db(tk, "bangou_data"), "select 値 from bangou where 番号名 in ('発注番号','システム発注番号')").Select(r => Convert.ToString(r["値"])));
			Assert.Equal("急ぎ", rows[1]["備考"]);
			var grid = Ui.Get<DataGridView>(f, "hyou");   // a price typed in the first row before a product: cleared to ""
			grid.CurrentCell = grid[4, 0];
			Ui.Call(f, "hyou_CellClick", grid, new DataGridViewCellEventArgs(4, 0));
			for (int i = 0; i < 2; i++) Ui.Type(Ui.Get<TextBox>(f, "txt_tanka"), "100", false);   // then typed again
			Assert.Equal("", grid[28, 0].Value);
			m.Close();
		}
	}
}
