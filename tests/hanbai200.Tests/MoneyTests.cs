/*
 * Runs the deposit, supplier payment and month-end closing screens end to end, each test on a
 * fresh data folder. Tk seeds the masters. Import turns slip rows into a receive file pair and
 * runs the separate importer on them, and Start and Open drive main to a screen through the Ui
 * helpers. Each test enters data or imports slips, waits with TestEnv.WaitImport after a save,
 * then reads the urimei, simekanri and totals tables straight from the database. Close must be
 * given months oldest first, because each month's opening balance is the previous month's closing
 * one.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace hanbai200.Tests
{
	public class MoneyTests
	{
		/// <summary>
		/// M1 and M2 are the two months before the current one, so every slip falls in a month that
		/// can be closed. Ymd builds yyyyMMdd and writes day 31 as it is, even for shorter months;
		/// the asserts compare close dates in that form.
		/// </summary>
		static readonly DateTime M1 = DateTime.Today.AddMonths(-2), M2 = DateTime.Today.AddMonths(-1);
		static string Ymd(DateTime m, int d) => m.ToString("yyyyMM") + d.ToString("00");

		/// <summary>
		/// A data folder with two customers closing at month end (K2's tax is worked out on the month's
		/// total, 消費税計算 2), a supplier and a bank account.
		/// </summary>
		static string Tk()
		{
			string tk = TestEnv.NewTk(), uri = TestEnv.Db(tk, "uridata");
			TestEnv.Exec(uri, "insert into kokyaku (顧客番号,ソート番号,顧客名,正式名,敬称,締日,消費税計算,消費税端数,基本支払方法,振込口座,請求表示番号,請求書タイプ) values"
				+ " ('K1','1','山田商店','株式会社山田商店','御中',31,0,0,1,1,'',5), ('K2','2','川口商会','川口商会','様',31,2,0,0,0,'',5)");
			TestEnv.Exec(uri, "insert into siiresaki (仕入先番号,ソート番号,仕入先名,正式名,締日,消費税計算,消費税端数,基本支払方法) values ('S1','1','海野物産','海野物産',31,0,0,1)");
			// Bank account 1 is the one the deposit test types into BankAccount.
			TestEnv.Exec(uri, "insert into kouza (システム番号,口座名称,金融機関名,口座種類,名義人名,口座番号) values (1,'当座','みなと銀行','普通','ハンバイ','7654321')");
			return tk;
		}

		/// <summary>Rows (受信0, 受信1, …) as part 1 writes them into a receive file pair, imported by part 2.</summary>
		static void Import(string tk, params string[][] rows)
		{
			// Each call takes a fresh base name from 9 hex digits of a GUID, so several imports in
			// one test write separate .mdb/.dat pairs in the jyushin folder.
			string dir = Path.Combine(tk, "hanbai200", "data", "jyushin"), name = Path.Combine(dir, "hanbai" + Guid.NewGuid().ToString("N").Substring(0, 9));
			// The table always has 61 text columns, 受信0 to 受信60. Each row fills only as many
			// leading columns as its array holds, so the 8-value kind-50 rows leave the rest null.
			TestEnv.Exec(name + ".mdb", "create table jyushin (" + string.Join(",", Enumerable.Range(0, 61).Select(i => "受信" + i + " VARCHAR(200)")) + ")");
			foreach (string[] r in rows)
				TestEnv.Exec(name + ".mdb", "insert into jyushin (" + string.Join(",", r.Select((v, i) => "受信" + i)) + ") values ('" + string.Join("','", r) + "')");
			File.WriteAllText(name + ".dat", "123456789012345");
			// lopath tells the importer which data folder to use, so it is set to this test's
			// folder before the importer runs.
			using (var k = Registry.CurrentUser.CreateSubKey(@"software\altevia\hanbai\200")) k.SetValue("lopath", tk);
			TestEnv.Run("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "hanbai200jyushin.exe") + "\"");
		}

		/// <summary>A slip on credit as part 1 writes it: a header and one line, or a deposit (3) or payment (20) header.</summary>
		static string[][] Slip(int kind, int no, string ymd, string party, int net, int tax)
		{
			// Deposit (3) and payment (20) slips are a header only and repeat the net amount in
			// 受信40. Other kinds get a header (受信5 = 2) plus one line for product P1 (受信5 = 1).
			// Example: Slip(1, 11, …, 10000, 1000) puts 10000, 1000 and 11000 in 受信24 to 受信26 of
			// both rows.
			bool paid = kind == 3 || kind == 20;
			Func<int, int, string, string[]> row = (mk, line, item) => new[] { "1", kind.ToString(), "0", "20260101000000", "20260101000000", mk.ToString(), line.ToString(),
				no.ToString(), no.ToString(), "0", "", "0", "", ymd, ymd, party, party, "", "", item, item, net.ToString(), tax.ToString(), "1", net.ToString(), tax.ToString(), (net + tax).ToString(),
				"", "", "0", "0", "0", "", "", "", "", "0", "0", "0", "0", paid ? net.ToString() : "0", "0", "0", "0", "", "0", "0", "0", "0", "0.1" };
			return paid ? new[] { row(2, 0, "") } : new[] { row(2, 0, ""), row(1, 1, "P1") };
		}

		/// <summary>Starts the program.</summary>
		static main Start(string tk)
		{
			main m = Ui.Start(tk);
			return m;
		}

		/// <summary>
		/// Clicks the top menu button, then the button on the menu's child form, and returns the
		/// child form that second click opened.
		/// </summary>
		static Form Open(main m, string top, string button)
		{
			Ui.Click(m, top);
			Ui.Click(Ui.Child(m), button);
			return Ui.Child(m);
		}

		[Fact]
		public void DepositAgainstInvoiceNumberWithTransferFeeGoesIntoUrimeiAndNoCustomerIsRefused()
		{
			string tk = Tk(), uri = TestEnv.Db(tk, "uridata");
			// Slip 11 on M1/10 is for 11,000 with tax. The kind-50 row then names invoice 1001 for
			// slip 11 and 11000, which lets the deposit screen find K1 and 11,000 from the invoice
			// number.
			Import(tk, Slip(1, 11, Ymd(M1, 10), "K1", 10000, 1000));
			Import(tk, new[] { "1", "50", "K1", "20260101000000", Ymd(M1, 31), "1001", "11", "11000" });
			main m = Start(tk);
			Form f = Open(m, "top_uriage", "bt_ent_nyukin");
			Assert.IsType<entnyusyukin>(f);

			// Saving the still empty form is refused with the missing customer code message.
			Ui.Click(f, "lab_bt_dentou");
			Assert.Contains(Ui.Messages, s => s.Contains("顧客番号") && s.Contains("が未入力です"));

			Ui.Type(Ui.Get<TextBox>(f, "seikyuno"), "1001");
			Assert.Equal("K1", Ui.Get<TextBox>(f, "CustomerCode").Text);
			Assert.Equal("11,000", Ui.Get<TextBox>(f, "Total").Text);
			Ui.Type(Ui.Get<TextBox>(f, "TransactionDate"), Ymd(M2, 5));
			Ui.Type(Ui.Get<TextBox>(f, "InvoiceDate"), Ymd(M2, 5));
			// 10,560 received plus a 440 transfer fee covers the 11,000 invoice. The fee is stored
			// in 小計消費税 and the sum in 仕入税込小計.
			Ui.Type(Ui.Get<TextBox>(f, "UnitPrice"), "10560");
			Ui.Type(Ui.Get<TextBox>(f, "furikomi"), "440");
			Ui.Type(Ui.Get<TextBox>(f, "PaymentMethod"), "0");
			Ui.Type(Ui.Get<TextBox>(f, "BankAccount"), "1");
			Ui.Type(Ui.Get<TextBox>(f, "PostingDate"), Ymd(M2, 20));
			Ui.Type(Ui.Get<TextBox>(f, "Remarks"), "内金");
			Ui.Click(f, "lab_bt_dentou");
			TestEnv.WaitImport(tk);

			var r = TestEnv.Rows(uri, "select * from urimei where データー区分=3").Single();
			Assert.Equal("K1", r["取引先番号"]);
			Assert.Equal(1001L, Convert.ToInt64(r["システム見積番号"]));
			Assert.Equal(10560.0, Convert.ToDouble(r["単価"]));
			Assert.Equal(440.0, Convert.ToDouble(r["小計消費税"]));
			Assert.Equal(11000.0, Convert.ToDouble(r["仕入税込小計"]));
			Assert.Equal("1", r["その他２"]);
			// The deposit posted on M2/20 leaves a receivables (区分 0) close record for M2's month
			// end.
			Assert.Contains(TestEnv.Rows(uri, "select * from simekanri where 区分=0"), s => Convert.ToInt64(s["締年月日"]) == Convert.ToInt64(Ymd(M2, 31)));

			// the scanned invoice barcode (2008, the number in 8 digits, a check digit) of the paid invoice warns
			Ui.Type(Ui.Get<TextBox>(f, "seikyuno"), "2008000010010");
			Assert.Contains(Ui.Messages, s => s.Contains("上記内容で入金処理されています"));

			// the invoice list of the bulk deposit shows the slip's bill date and note
			var g = BulkList(f);
			Assert.EndsWith(M2.ToString("MM") + "/20", (string)g[17, 0].Value);
			Assert.Equal("内金", g[18, 0].Value);

			// After M1 and M2 are closed, K1 carries 11,000 into M2, and the 11,000 deposit brings
			// its closing balance to 0.
			Close(Open(m, "top_uriage", "bt_ent_seikyuu"), M1, M2);
			Assert.Equal(new long[] { 11000, 0, 0, 0, 11000, 0 }, Totals(uri, "syuuri", "K1", M2));
			m.Close();
		}

		/// <summary>The bulk deposit tab listing the invoices closed in M1.</summary>
		static DataGridView BulkList(Form f)
		{
			// Tab 1 is the bulk deposit tab. The year item is matched by its ending and the month
			// index is the month minus one; then the list button loads the grid.
			Ui.Get<TabControl>(f, "tab_main").SelectedIndex = 1;
			var yy = Ui.Get<ComboBox>(f, "cb_ichi_yyyy");
			yy.SelectedIndex = yy.Items.Cast<string>().ToList().FindIndex(s => s.EndsWith(M1.ToString("yyyy")));
			Ui.Get<ComboBox>(f, "cb_ichi_mm").SelectedIndex = M1.Month - 1;
			Ui.Click(f, "lab_bt_ichichu");
			return Ui.Get<DataGridView>(f, "Grid");
		}

		[Fact]
		public void BulkDepositFromTheInvoicesOfTwoCustomers()
		{
			string tk = Tk(), uri = TestEnv.Db(tk, "uridata"), close = Ymd(M1, 31);
			Import(tk, Slip(1, 11, Ymd(M1, 10), "K1", 10000, 1000));
			Import(tk, Slip(1, 12, Ymd(M1, 12), "K2", 5000, 500));
			// K1's invoice 1001 closes on M1/31 and K2's invoice 1002 on M1/5. K2's cutoff is then
			// changed to 5 to match.
			Import(tk, new[] { "1", "50", "K1", "20260101000000", close, "1001", "11", "11000" }, new[] { "1", "50", "K2", "20260101000000", Ymd(M1, 5), "1002", "12", "5500" });
			TestEnv.Exec(uri, "update kokyaku set 締日=5 where 顧客番号='K2'");
			main m = Start(tk);
			Form f = Open(m, "top_uriage", "bt_ent_nyukin");
			var g = BulkList(f);
			// Column 1 holds the customer and column 5 the invoice amount, one row per invoice.
			Assert.Equal(new[] { "K1", "K2" }, new[] { g[1, 0].Value, g[1, 1].Value });
			Assert.Equal(new[] { "11,000", "5,500" }, new[] { g[5, 0].Value, g[5, 1].Value });
			// CurrentCell is set and OnCellClick invoked directly, because assigning CurrentCell
			// raises no click.
			Action<int, int> click = (c, r) => { g.CurrentCell = g[c, r]; Ui.Call(g, "OnCellClick", new DataGridViewCellEventArgs(c, r)); };
			// K2 takes 500 off and pays 5,000 before its date cell is clicked: the date keeps both
			foreach (var a in new[] { new[] { 8, 500 }, new[] { 6, 5000 } }) { click(a[0], 1); Ui.Get<TextBox>(f, "txt_ichi_ent").Text = a[1].ToString(); }
			// The date cell (column 4) of each row is clicked. For K2 the check below shows 5,000
			// paid, 500 off and 5,500 settled.
			for (int r = 0; r < 2; r++)
				click(4, r);
			Assert.Equal(new[] { "5,000", "500", "5,500" }, new[] { g[6, 1].Value, g[8, 1].Value, g[12, 1].Value });
			Ui.Click(f, "lab_bt_ichitou");
			TestEnv.WaitImport(tk);

			var rows = TestEnv.Rows(uri, "select * from urimei where データー区分=3 order by システム見積番号");
			// There is one kind-3 row per invoice, in invoice-number order, each for the full
			// invoice amount.
			Assert.Equal(new[] { 1001L, 1002L }, rows.Select(r => Convert.ToInt64(r["システム見積番号"])));
			Assert.Equal(new[] { "K1", "K2" }, rows.Select(r => r["取引先番号"]));
			Assert.Equal(new[] { 11000.0, 5500.0 }, rows.Select(r => Convert.ToDouble(r["仕入税込小計"])));
			Assert.Equal(new[] { 0L, 1L }, rows.Select(r => Convert.ToInt64(r["取引方法"])));

			// the cutoff day 5 lists K2's invoice closed on the 5th alone
			var dd = Ui.Get<ComboBox>(f, "cb_ichi_dd");
			dd.SelectedIndex = dd.Items.Cast<string>().ToList().FindIndex(s => s.StartsWith("5 "));
			Ui.Click(f, "lab_bt_ichichu");
			Assert.Equal(new object[] { 2, "K2" }, new[] { g.RowCount, g[1, 0].Value });
			m.Close();
		}

		[Fact]
		public void SupplierPaymentGoesIntoUrimeiAsKind20()
		{
			string tk = Tk(), uri = TestEnv.Db(tk, "uridata");
			main m = Start(tk);
			Form f = Open(m, "top_siire", "bt_ent_siharai");
			Assert.Equal("支払入力", f.Text);
			// F12 with a supplier but no dates is refused, and the message names both date fields.
			Ui.Type(Ui.Get<TextBox>(f, "CustomerCode"), "S1");
			Ui.Key(f, Keys.F12);
			Assert.Contains(Ui.Messages, s => s.Contains("支払日付") && s.Contains("計上日付") && s.Contains("が未入力です"));
			Ui.Type(Ui.Get<TextBox>(f, "TransactionDate"), Ymd(M2, 20));
			Ui.Type(Ui.Get<TextBox>(f, "InvoiceDate"), Ymd(M2, 20));
			// The code is typed again after the dates, and the supplier's name then shows in
			// lab_koname.
			Ui.Type(Ui.Get<TextBox>(f, "CustomerCode"), "S1");
			Assert.Equal("海野物産", Ui.Get<Label>(f, "lab_koname").Text);
			Ui.Type(Ui.Get<TextBox>(f, "UnitPrice"), "3300");
			Ui.Type(Ui.Get<TextBox>(f, "PaymentMethod"), "1");
			Ui.Key(f, Keys.F12);
			TestEnv.WaitImport(tk);

			var r = TestEnv.Rows(uri, "select * from urimei where データー区分=20").Single();
			Assert.Equal("S1", r["取引先番号"]);
			Assert.Equal(3300.0, Convert.ToDouble(r["仕入税込小計"]));
			Assert.Equal(1L, Convert.ToInt64(r["取引方法"]));
			Assert.Equal(Convert.ToInt64(Ymd(M2, 20)), Convert.ToInt64(r["取引日付"]));
			// The payment leaves a payables (区分 1) close record for M2's month end.
			Assert.Contains(TestEnv.Rows(uri, "select * from simekanri where 区分=1"), s => Convert.ToInt64(s["締年月日"]) == Convert.ToInt64(Ymd(M2, 31)));
			m.Close();
		}

		/// <summary>Closes each month, one after the other, in the month-end column of the closing screen.</summary>
		static void Close(Form f, params DateTime[] months)
		{
			var g = Ui.Get<DataGridView>(f, "monthGrid");
			foreach (DateTime month in months)
			{
				// Finds the row whose column 1 reads yyyyMM and selects its column 2. Months must
				// come oldest first, as each close carries the previous balance forward.
				g.CurrentCell = g[2, Enumerable.Range(0, g.RowCount).First(r => (string)g[1, r].Value == month.ToString("yyyyMM"))];
				Ui.Click(f, "top_sime");
				Ui.Click(f, "sime_st_bt1");
			}
			// sime_st_bt4 is clicked once, after all the months.
			Ui.Click(f, "sime_st_bt4");
		}

		/// <summary>
		/// Reads the single totals row for a party and month; Single throws on none or several.
		/// Returns 前繰越額, 売上, 消費税, 合計, 入金 and 末繰越額 in that order.
		/// </summary>
		static long[] Totals(string uri, string table, string party, DateTime month) => TestEnv.Rows(uri, "select * from " + table + " where 対象取引先番号='" + party
			+ "' and 売上年月=" + month.ToString("yyyyMM")).Select(r => new[] { "前繰越額", "売上", "消費税", "合計", "入金", "末繰越額" }.Select(c => Convert.ToInt64(r[c])).ToArray()).Single();

		[Fact]
		public void ReceivablesClosingTotalsEachCustomerAndPrintsInvoicesWhoseNumbersAreSaved()
		{
			string tk = Tk(), uri = TestEnv.Db(tk, "uridata");
			Import(tk, Slip(1, 11, Ymd(M1, 10), "K1", 10000, 1000));
			// K2 has two slips of 1,005 + 100. With 消費税計算 2, tax is taken on the month's 2,010,
			// which gives 201 rather than 200.
			Import(tk, Slip(1, 12, Ymd(M1, 12), "K2", 1005, 100));
			Import(tk, Slip(1, 15, Ymd(M1, 20), "K2", 1005, 100));
			Import(tk, Slip(1, 13, Ymd(M2, 8), "K1", 20000, 2000));
			Import(tk, Slip(3, 14, Ymd(M2, 5), "K1", 11000, 0));
			main m = Start(tk);
			Form f = Open(m, "top_uriage", "bt_ent_seikyuu");
			Close(f, M1, M2);
			Assert.Equal(new long[] { 0, 10000, 1000, 11000, 0, 11000 }, Totals(uri, "syuuri", "K1", M1));
			Assert.Equal(new long[] { 0, 2010, 201, 2211, 0, 2211 }, Totals(uri, "syuuri", "K2", M1));
			// K1 in M2: 11,000 carried, 20,000 + 2,000 sold, 11,000 deposited by slip 14, so
			// 11,000 + 22,000 − 11,000 = 22,000 is carried on.
			Assert.Equal(new long[] { 11000, 20000, 2000, 22000, 11000, 22000 }, Totals(uri, "syuuri", "K1", M2));
			// K2 has no M2 activity, so its 2,211 carries straight through.
			Assert.Equal(new long[] { 2211, 0, 0, 0, 0, 2211 }, Totals(uri, "syuuri", "K2", M2));
			// Once M1 and M2 are closed, the receivables close record for cutoff 31 points at the
			// current month's end.
			Assert.Contains(TestEnv.Rows(uri, "select * from simekanri where 区分=0 and 締日=31"), r => Convert.ToInt64(r["締年月日"]) == Convert.ToInt64(Ymd(DateTime.Today, 31)));

			Ui.Click(f, "invoiceButton");
			Ui.Click(f, "bt_all_select");
			Ui.OnForm[""] = d => { d.AcceptButton.PerformClick(); return true; };      // the print dialog (Mono's has no Name)
			DateTime since = DateTime.Now;
			Ui.Click(f, "bt_sei_print");
			string pdf = TestEnv.PdfText(since);
			TestEnv.WaitImport(tk);
			// Only one invoice number is saved: K1's, tied to slip 13 and billing 22,000.
			var no = TestEnv.Rows(uri, "select * from seikyu_no").Single();
			Assert.Equal("K1", no["取引先番号"]);
			Assert.Equal(13L, Convert.ToInt64(no["対象システム売買番号"]));
			Assert.Equal(22000.0, Convert.ToDouble(no["請求金額"]));
			foreach (string t in new[] { "株式会社山田商店", no["請求書番号"].ToString(), "11,000", "20,000", "2,000", "22,000" }) Assert.Contains(t, pdf);

			// the detail list of K1 shows the month's deposit too (入金も表示させる is checked)
			var list = Ui.Get<DataGridView>(f, "hyou_list");
			// K1's row is selected in the invoice list before its detail is opened.
			list.CurrentCell = list[1, Enumerable.Range(0, list.RowCount).First(r => (string)list[1, r].Value == "K1")];
			Ui.Click(f, "bt_meisai");
			var meisai = Ui.Get<DataGridView>(f, "hyou_meisai");
			// The deposit shows as 入金 in column 4, with its slip number 14 in column 2.
			Assert.Contains(Enumerable.Range(0, meisai.RowCount), r => (string)meisai[4, r].Value == "入金" && (string)meisai[2, r].Value == "14");
			m.Close();
		}

		[Fact]
		public void PayablesClosingTotalsEachSupplier()
		{
			string tk = Tk(), uri = TestEnv.Db(tk, "uridata");
			// The kind-11 slips feed the payables totals, and the kind-20 slip pays M1's 8,800 in
			// M2.
			Import(tk, Slip(11, 21, Ymd(M1, 15), "S1", 8000, 800));
			Import(tk, Slip(11, 22, Ymd(M2, 3), "S1", 3000, 300));
			Import(tk, Slip(20, 23, Ymd(M2, 25), "S1", 8800, 0));
			main m = Start(tk);
			Form f = Open(m, "top_siire", "bt_ent_sime");
			Assert.Equal("買掛締処理", f.Text);
			Close(f, M1, M2);
			Assert.Equal(new long[] { 0, 8000, 800, 8800, 0, 8800 }, Totals(uri, "syukai", "S1", M1));
			// M2: 8,800 carried, 3,000 + 300 bought, 8,800 paid, 3,300 carried on.
			Assert.Equal(new long[] { 8800, 3000, 300, 3300, 8800, 3300 }, Totals(uri, "syukai", "S1", M2));
			// The payables close writes no receivables totals.
			Assert.Empty(TestEnv.Rows(uri, "select * from syuuri"));
			Assert.Contains(TestEnv.Rows(uri, "select * from simekanri where 区分=1 and 締日=31"), r => Convert.ToInt64(r["締年月日"]) == Convert.ToInt64(Ymd(DateTime.Today, 31)));
			m.Close();
		}
	}
}
