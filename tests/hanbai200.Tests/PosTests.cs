/*
 * Drives the POS sale screen and its payment method and customer display masters through main. It
 * checks the urimei, pos_siharai, point and poscd tables and the printed PDFs. Each test calls
 * Start, which seeds a new folder through NewTk, keeps its paths in tk and uri and keeps the
 * running main in m for the helpers; Start(again: true) restarts main on the same folder. Pos
 * opens the sale screen and returns its entry box, where codes, quantities and amounts are typed
 * and function keys pick customer, staff, payment and search. After a save a test waits with
 * TestEnv.WaitImport, and Pdf polls for the printed file.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace hanbai200.Tests
{
	public class PosTests
	{
		string tk, uri;
		/// <summary>
		/// These image bytes are written as the receipt logo and as an advertisement image for the
		/// customer display.
		/// </summary>
		static readonly byte[] Png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8z8DwHwAFBQIAX8jx0gAAAABJRU5ErkJggg==");
		main m;

		/// <summary>
		/// A data folder with three products, the walk-in customer and product (9999), a named
		/// customer and three payment methods (3 counts as points), then main at its start.
		/// </summary>
		void Start(bool points = false, bool again = false)
		{
			// again keeps tk and uri from the previous Start, so main restarts on the data and
			// settings saved there.
			if (!again) NewTk(points);
			m = Ui.Start(tk);
		}

		void NewTk(bool points)
		{
			tk = TestEnv.NewTk();
			uri = TestEnv.Db(tk, "uridata");
			// Products 11 to 13 cost 100, 250 and 1,000 before tax. System number 2 with code 9999
			// is the catch-all product, also named in han_kihon.
			TestEnv.Exec(uri, "insert into syouhin (システム番号,商品番号,商品名,販売単価税抜,販売単価税込,税区分,税率,基準数量,更新日) values "
				+ "(11,'10000001','りんご',100,0,0,1,1,0),(12,'10000002','みかん',250,0,0,1,1,0),(13,'10000003','ぶどう',1000,0,0,1,1,0),(2,'9999','その他',1,1,0,1,1,0)");
			TestEnv.Exec(uri, "insert into kokyaku (システム番号,顧客番号,顧客名,正式名,販売方法,締日,消費税区分,消費税端数,消費税計算,売上伝票タイプ,更新日) values "
				+ "(2,'9999','その他','その他',1,31,0,0,0,1,0),(3,'1001','山田商店','株式会社山田商店',1,31,0,0,0,1,0)");
			TestEnv.Exec(uri, "insert into pos_siharai_mst values (1,'クレジット',0,0),(2,'商品券',0,0),(3,'ポイント',0,0)");
			// han_kihon names 9999 as the walk-in customer and product, and payment method 3 as
			// points.
			TestEnv.Exec(uri, "insert into han_kihon values ('その他顧客','9999',0),('その他商品','9999',0),('支払方法ポイント番号','3',0)");
			// The point function is switched on only when the test asks for it.
			if (points) TestEnv.Exec(TestEnv.Db(tk, "point"), "insert into han_kihonpoint values ('ポイント機能','1',0)");
		}

		/// <summary>main → POS → POS売上 (bt_ent_pos); slip kind 0 顧客マスター設定, 1 A5, 2 80mm.</summary>
		TextBox Pos(int slip, int mode = 0)
		{
			Ui.Click(m, "top_pos");
			Ui.Click(Ui.Child(m), "bt_ent_pos");
			var pos = Ui.Child(m);
			Ui.Get<ComboBox>(pos, "cb_posmode").SelectedIndex = mode;
			var den = Ui.Get<ComboBox>(pos, "slipTypeCombo");
			den.SelectedIndex = slip;
			// Setting SelectedIndex from code does not raise SelectionChangeCommitted, so the
			// handler is called directly for the slip kind to take effect.
			Ui.Call(den, "OnSelectionChangeCommitted", EventArgs.Empty);
			return Ui.Get<TextBox>(pos, "posent");
		}

		static string Text(Control box, string name) => Ui.Get<Label>(box.FindForm(), name).Text;

		/// <summary>The text of a PDF printed after since that holds mark (other helpers print to the same queue).</summary>
		static string Pdf(DateTime since, string mark)
		{
			// PDFs land in a PDF folder under Personal. Each file written since since is converted
			// with pdftotext -layout into the same temp file.
			string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PDF"), txt = Path.GetTempFileName(), hit = null;
			Ui.Pump(() => Directory.GetFiles(dir, "*.pdf").Where(f => File.GetLastWriteTime(f) >= since).Any(f =>
			{
				// A failed conversion, such as of a file still being written, counts as no match,
				// and the poll tries again for up to 30 seconds.
				try { TestEnv.Run("pdftotext", "-layout \"" + f + "\" \"" + txt + "\""); } catch (Exception) { return false; }
				hit = File.ReadAllText(txt);
				return hit.Contains(mark);
			}), 30000);
			// If no file matched, hit is null or lacks mark, and this assert fails.
			Assert.Contains(mark, hit);
			return hit;
		}

		/// <summary>
		/// Types text and then sends a function key, as the F2, F4 and F5 entries below use.
		/// </summary>
		static void Key(Control box, string text, Keys k)
		{
			Ui.Type(box, text, false);
			Ui.Key(box, k);
		}

		[Fact]
		public void SaleOfThreeItemsPaidByCardAndCashShowsChangeImportsAndPrintsReceipt()
		{
			Start(points: true);
			TestEnv.Exec(uri, "insert into syain (システム番号,社員番号,社員名) values (1,'01','鈴木')");
			File.WriteAllBytes(Path.Combine(tk, "hanbai200", "data", "img", "img_logo80.bmp"), Png);   // the shop's logo on the receipt
			// An 80 mm slip in mode 1.
			var box = Pos(slip: 2, mode: 1);
			Key(box, "1001", Keys.F2);
			Key(box, "01", Keys.F4);
			Ui.Type(box, "4999999999999");   // 13 digits, no product, customer or staff: the slip keeps its own
			Assert.Equal("山田商店", Text(box, "koname"));
			Assert.Equal("01：鈴木", Text(box, "lab_syain"));
			Ui.Type(box, "10000001");
			// A bare number after a product sets its quantity: here 3 apples, checked in 数量 below.
			Ui.Type(box, "3");
			Ui.Type(box, "10000002");
			Ui.Type(box, "10000003");
			// 10 with F5 adds a 9999 line of −105 with tax. The receipt's 1,450 before tax and 73
			// tax make the 1,523 total.
			Key(box, "10", Keys.F5);
			Ui.Type(box, "99999999");
			// An unknown 8-digit code is dropped: the box clears and no fifth line appears.
			Assert.Equal("", box.Text);
			Assert.Equal("", Text(box, "lab_m_mei_05"));
			Assert.Equal("1,523", Text(box, "lab_g_goukei"));
			// An empty entry ends the items and F12 opens payment. 1,000 on card leaves 523, and
			// 600 in cash gives 77 change.
			Ui.Type(box, "");
			Ui.Key(box, Keys.F12);
			var card = Ui.Get<TextBox>(box.FindForm(), "txt_siharai_00");
			Key(card, "1000", Keys.F12);
			Assert.Equal("523", Text(box, "lab_g_nokori"));
			Ui.Type(box, "600");
			Assert.Equal("77", Text(box, "lab_g_oturi"));
			var t0 = DateTime.Now;
			// t0 is taken before the closing empty entry saves and prints, so Pdf looks only at
			// this receipt.
			Ui.Type(box, "");
			TestEnv.WaitImport(tk);

			// The header comes first (higher 明細区分) with no product code, then the lines in row
			// order, ending with the 9999 line.
			var rows = TestEnv.Rows(uri, "select * from urimei order by 明細区分 desc, 行番号");
			Assert.Equal(new[] { "", "10000001", "10000002", "10000003", "9999" }, rows.Select(r => r["商品番号"] as string ?? ""));
			Assert.Equal(1523.0, Convert.ToDouble(rows[0]["税込小計"]));
			Assert.Equal(3.0, Convert.ToDouble(rows[1]["数量"]));
			Assert.Equal(-105.0, Convert.ToDouble(rows[4]["税込小計"]));
			// Only the card part is stored in pos_siharai, linked to the sale by システム売買番号.
			var pay = TestEnv.Rows(uri, "select * from pos_siharai").Single();
			Assert.Equal(1000.0, Convert.ToDouble(pay["金額"]));
			Assert.Equal(1L, Convert.ToInt64(pay["支払方法番号"]));
			Assert.Equal(rows[0]["システム売買番号"], pay["システム売買番号"]);
			// Points are on, so customer 1001 earns 5 points for this sale.
			Assert.Equal(5.0, Convert.ToDouble(TestEnv.Rows(TestEnv.Db(tk, "point"), "select * from pointmei where 顧客番号='1001'").Single()["ポイント数"]));
			string pdf = Pdf(t0, "クレジット");
			foreach (string s in new[] { "りんご", "1,450", "73", "1,523", "クレジット", "1,000", "600", "77" }) Assert.Contains(s, pdf);
		}

		[Fact]
		public void ReturnPrintsA5ReturnSlipAndSearchedSaleIsDeleted()
		{
			Start();
			var box = Pos(slip: 1);
			// Pressing F7 twice switches the processing kind to cash return, which is saved as
			// データー区分 2.
			Ui.Key(box, Keys.F7);
			Ui.Key(box, Keys.F7);
			Assert.StartsWith("現金返品", Text(box, "lab_syori_kubun"));
			Ui.Type(box, "10000003");
			Ui.Type(box, "");
			var t0 = DateTime.Now;
			Ui.Type(box, "");
			TestEnv.WaitImport(tk);
			var top = TestEnv.Rows(uri, "select * from urimei where 明細区分=2").Single();
			Assert.Equal(2L, Convert.ToInt64(top["データー区分"]));
			string pdf = Pdf(t0, "返 品 書");
			foreach (string s in new[] { "ぶどう", "1,000", "50", "1,050" }) Assert.Contains(s, pdf);

			// The search form kencom is handled when it opens: the handler waits for its first row
			// to fill, then clicks it to load that sale.
			Ui.OnForm["kencom"] = f =>
			{
				var g = Ui.Get<DataGridView>(f, "hyou");
				Ui.Pump(() => Convert.ToString(g[6, 0].Value) != "", 3000);
				g.CurrentCell = g[0, 0];
				Ui.Call(g, "OnCellClick", new DataGridViewCellEventArgs(0, 0));
				return true;
			};
			Ui.Key(box, Keys.F1);
			// The loaded return shows 1,000 + 50 tax. Deleting it after the confirm message leaves
			// urimei empty.
			Assert.Equal("1,050", Text(box, "lab_g_goukei"));
			Ui.Click(box.FindForm(), "bt_del");
			Assert.Contains(Ui.Messages, s => s.StartsWith("この伝票を削除します"));
			TestEnv.WaitImport(tk);
			Assert.Empty(TestEnv.Rows(uri, "select * from urimei"));

			// an A5 invoice of 13 lines keeps its title on its second page
			Ui.Get<CheckBox>(box.FindForm(), "billingCheckBox").Checked = true;
			for (int i = 0; i < 13; i++) Ui.Type(box, "10000001");
			Ui.Type(box, "");
			t0 = DateTime.Now;
			Ui.Type(box, "");
			// Splitting on 請求書 counts its occurrences, so 2 means one title on each of two pages.
			Assert.Equal(2, Pdf(t0, "請求書").Split(new[] { "請求書" }, StringSplitOptions.None).Length - 1);
		}

		[Fact]
		public void NameChangedWithF8IsPrintedOnTheReceiptFromTheOtherTab()
		{
			Start();
			// the customer's name on the layout slip is left out only where it equals the exclude condition's value
			TestEnv.Exec(TestEnv.Db(tk, "set_den_data"), "update set_den_print set 否条件='【%取引先名%】',条件値='川田物産' where データー区分=1 and 表示内容='【%取引先名%】'");
			var box = Pos(slip: 0);
			Key(box, "1001", Keys.F2);
			Ui.Type(box, "10000003");
			// F8 opens ent_komento_pos, where the handler picks lab_msg_02, types the new name and
			// registers it.
			Ui.OnForm["ent_komento_pos"] = f =>
			{
				Ui.Click(f, "lab_msg_02");
				Ui.Get<TextBox>(f, "txt_henkou").Text = "鈴木一郎";
				Ui.Click(f, "lab_bt_touroku");
				return true;
			};
			Ui.Key(box, Keys.F8);
			Assert.Equal("鈴木一郎", Ui.Get<Label>(box.FindForm(), "koname").Text);
			var t1 = DateTime.Now;
			// Two empty entries end the items and save. The new name lands in the header's 取引先名
			// and on the printed slip.
			Ui.Type(box, "");
			Ui.Type(box, "");
			TestEnv.WaitImport(tk);
			Assert.Equal("鈴木一郎", TestEnv.Rows(uri, "select 取引先名 from urimei where 明細区分=2").Single()["取引先名"]);
			Assert.Contains("売上伝票", Pdf(t1, "鈴木一郎"));

			var t0 = DateTime.Now;
			// Ctrl+F12 and then 1 in txt_sonota print a receipt (領) for the same sale, with the
			// changed name and 1,050.
			Ui.Key(box, Keys.F12 | Keys.Control);
			Ui.Key(Ui.Get<TextBox>(box.FindForm(), "txt_sonota"), Keys.D1);
			string pdf = Pdf(t0, "鈴木一郎");
			foreach (string s in new[] { "領", "鈴木一郎", "1,050" }) Assert.Contains(s, pdf);

			// a 200th item, past the 199 rows a slip holds, takes the last row, not the first
			for (int i = 0; i < 200; i++) { box.Text = i < 199 ? "10000001" : "10000002"; Ui.Call(box, "OnKeyDown", new KeyEventArgs(Keys.Enter)); }
			Ui.Type(box, "");
			Ui.Type(box, "");
			TestEnv.WaitImport(tk);
			Assert.Equal(199L, Convert.ToInt64(TestEnv.Rows(uri, "select 行番号 from urimei where 商品番号='10000002'").Single()["行番号"]));
		}

		[Fact]
		public void PaymentMethodMasterAddsChangesAndDeletes()
		{
			Start();
			Ui.Click(m, "top_pos");
			Ui.Click(Ui.Child(m), "lab_mst_siharai");
			// The master opens as its own form, found by name in Application.OpenForms.
			var f = Application.OpenForms["siharai"];
			Ui.Get<TextBox>(f, "txt_siharai_00").Text = "カード";
			// Slot n maps to method number n + 1. Renaming slot 00 changes method 1, clearing slot
			// 01 deletes 商品券 (2), and filling the empty slot 03 adds method 4.
			Ui.Get<TextBox>(f, "txt_siharai_01").Text = "";
			Ui.Get<TextBox>(f, "txt_siharai_03").Text = "電子マネー";
			Ui.Click(f, "lab_bt_tou");
			var rows = TestEnv.Rows(uri, "select * from pos_siharai_mst order by 支払方法番号");
			Assert.Equal(new[] { "1:カード", "3:ポイント", "4:電子マネー" }, rows.Select(r => r["支払方法番号"] + ":" + r["支払名"]));
		}

		[Fact]
		public void DisplayScheduleIsSavedAndCustomerDisplayShowsAmountDueAndChange()
		{
			Start();
			File.WriteAllBytes(Path.Combine(tk, "hanbai200", "data", "img", "poscd", "ad1.png"), Png);
			Ui.Click(m, "top_pos");
			Ui.Click(Ui.Child(m), "lab_mst_poscd");
			var f = Application.OpenForms["mst01poscd"];
			// Turns the display on with an interval of 1, hours 0 to 2400, and ad1.png in the
			// first image row.
			Ui.Get<CheckBox>(f, "chk_use").Checked = true;
			Ui.Get<TextBox>(f, "hyouji_time").Text = "1";
			Ui.Get<TextBox>(f, "st_time").Text = "0";
			Ui.Get<TextBox>(f, "en_time").Text = "2400";
			Ui.Get<DataGridView>(f, "hyou_img")[1, 0].Value = "ad1.png";
			Ui.Click(f, "lab_bt_tou");
			var row = TestEnv.Rows(uri, "select * from poscd").Single();
			Assert.Equal("ad1.png", row["画像ファイル01"]);
			Assert.Equal(2400L, Convert.ToInt64(row["en時間"]));
			m.Close();

			// Restarting main on the same folder opens the customer display posdis with the saved
			// schedule.
			Start(again: true);
			var dis = Application.OpenForms["posdis"];
			Assert.NotNull(dis);
			var box = Pos(slip: 0, mode: 1);
			Ui.Type(box, "10000003");
			Ui.Type(box, "");
			// The display follows the sale: first the 1,050 amount due, then 950 change after
			// 2,000 is tendered. Each is polled for up to 3 seconds.
			Ui.Pump(() => Ui.Get<Label>(dis, "lab_dis02").Text == "1,050", 3000);
			Assert.Equal("ご請求額", Ui.Get<Label>(dis, "lab_dis01").Text);
			Ui.Type(box, "2000");
			Ui.Pump(() => Ui.Get<Label>(dis, "lab_dis02").Text == "950", 3000);
			Assert.Equal("おつり", Ui.Get<Label>(dis, "lab_dis01").Text);
			// Within 5 seconds the picture box's Tag becomes 1 under the saved schedule.
			Ui.Pump(() => Convert.ToString(Ui.Get<PictureBox>(dis, "pic_img").Tag) == "1", 5000);
			Assert.Equal("1", Ui.Get<PictureBox>(dis, "pic_img").Tag);
		}
	}
}
