/*
 * Drives the point feature through the real forms against a fresh data folder. Start seeds
 * customers and products and opens main; SwitchOn must then switch points on in point_set before
 * any sale earns points. Entry, PosSale and the tabs of the management form write point slips.
 * Points reads them back from the separate "point" database after TestEnv.WaitImport. Pdf finds
 * printed vouchers in the shared PDF folder by their text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace hanbai200.Tests
{
	public class PointTests
	{
		/// <summary>A data folder with customers K001, K002, the walk-in customer and item 9999, and item P001 (1,100 yen with tax); main started on it.</summary>
		static main Start(out string tk)
		{
			tk = TestEnv.NewTk();
			string uri = TestEnv.Db(tk, "uridata");
			TestEnv.Exec(uri, "insert into kokyaku (システム番号,顧客番号,ソート番号,顧客名,販売方法,締日,消費税区分,消費税端数,消費税計算,売上伝票タイプ) values "
				+ "(1,'K001','K001','山田商店',0,0,0,0,0,0),(2,'K002','K002','佐藤商店',0,0,0,0,0,0),(3,'9999','9999','その他顧客',1,0,0,0,0,0)");
			TestEnv.Exec(uri, "insert into syouhin (システム番号,商品番号,ソート番号,商品名,販売単価税抜,販売単価税込,税区分,税率,在庫管理,ポイント対象,セット商品) values "
				+ "(1,'P001','P001','りんご',1000,1100,0,1,0,0,0),(2,'9999','9999','その他',0,0,0,1,0,0,0)");
			// Points the walk-in customer and item entries of han_kihon at the 9999 rows seeded
			// just above.
			TestEnv.Exec(uri, "insert into han_kihon (項目,データ) values ('その他顧客','9999'),('その他商品','9999')");
			main m = Ui.Start(tk);
			return m;
		}

		/// <summary>ポイント → ポイント設定 (lab_mst_point): the point_set master.</summary>
		static Form Settings(main m)
		{
			Ui.Click(m, "top_point");
			Ui.Click(Ui.Child(m), "lab_mst_point");
			// Found among all open forms by name, not as main's child.
			return Application.OpenForms.Cast<Form>().First(f => f.Name == "point_set");
		}

		static void Set(Form f, string box, string text) => Ui.Type(Ui.Get<TextBox>(f, box), text);

		/// <summary>Switches the point feature on in point_set, with what more sets, and saves.</summary>
		static void SwitchOn(main m, Action<Form> more)
		{
			Form ps = Settings(m);
			// Index 1 switches the feature on; the settings test reads it back as ポイント機能 "1".
			Ui.Get<ComboBox>(ps, "cb_point").SelectedIndex = 1;
			// Runs before the save, so whatever it fills is saved together with the switch.
			more(ps);
			Ui.Click(ps, "lab_bt_tou");
			Ui.Click(ps, "lab_bt_end");
		}

		/// <summary>ポイント → ポイント管理 (bt_ent_point).</summary>
		static Form Entry(main m)
		{
			Ui.Click(m, "top_point");
			Ui.Click(Ui.Child(m), "bt_ent_point");
			return Ui.Child(m);
		}

		/// <summary>Clicks row y of the grid and enters kind, customer and points in its entry panel.</summary>
		static void Row(Form ep, int y, int kubun, string kocd, string point)
		{
			var hyou = Ui.Get<DataGridView>(ep, "hyou");
			// Setting CurrentCell does not raise CellClick, so the grid's OnCellClick is called
			// directly to open the row's entry panel for column 3.
			hyou.CurrentCell = hyou[3, y];
			Ui.Call(hyou, "OnCellClick", new DataGridViewCellEventArgs(3, y));
			Ui.Get<ComboBox>(ep, "cb_kubun").SelectedIndex = kubun;
			Set(ep, "txt_kocd", kocd);
			Set(ep, "txt_point", point);
		}

		/// <summary>
		/// Joins the first ten cells with commas; empty cells become empty strings, as in
		/// ",売上加算,…,K001,山田商店,,22,".
		/// </summary>
		static string Cells(Form ep, int y) { var h = Ui.Get<DataGridView>(ep, "hyou"); return string.Join(",", Enumerable.Range(0, 10).Select(c => h[c, y].Value)); }

		/// <summary>POS → POS売上: customer (F2), item P001 (F3), Enter to total, Enter to book.</summary>
		static Form PosSale(main m, string kocd)
		{
			Ui.Click(m, "top_pos");
			Ui.Click(Ui.Child(m), "bt_ent_pos");
			Form pos = Ui.Child(m);
			TextBox e = Ui.Get<TextBox>(pos, "posent");
			// The text box takes the customer on F2 and the item on F3. The first Enter totals the
			// sale and the second books it, so both are needed and in this order.
			e.Text = kocd; Ui.Key(e, Keys.F2);
			e.Text = "P001"; Ui.Key(e, Keys.F3);
			Ui.Key(e, Keys.Enter);
			Ui.Key(e, Keys.Enter);
			return pos;
		}

		/// <summary>pointmei as kind:customer:points:note, in slip-number order.</summary>
		static List<string> Points(string tk)
		{
			// Ordered by slip number so the list follows booking order; a slip without a note ends
			// in a colon, as "55:K001:22:".
			return TestEnv.Rows(TestEnv.Db(tk, "point"), "select * from pointmei order by ポイント伝票番号")
				.Select(r => r["データー区分"] + ":" + r["顧客番号"] + ":" + r["ポイント数"] + ":" + r["備考"]).ToList();
		}

		/// <summary>The text of a PDF printed after since that holds text (other runs print to the same queue).</summary>
		static string Pdf(DateTime since, string text)
		{
			string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PDF"), txt = Path.GetTempFileName();
			// Up to 60 rounds over the PDFs written since the given time, pumping the UI between
			// rounds so a print still in progress can finish.
			for (int i = 0; i < 60; i++, Ui.Pump(null, 500))
				foreach (string f in Directory.GetFiles(dir, "*.pdf").Where(f => File.GetLastWriteTime(f) >= since))
				{
					// A PDF that pdftotext cannot read yet is skipped here and tried again in the
					// next round.
					try { TestEnv.Run("pdftotext", "-layout \"" + f + "\" \"" + txt + "\""); } catch (Exception) { continue; }
					if (File.ReadAllText(txt).Contains(text)) return File.ReadAllText(txt);
				}
			throw new Exception("no PDF with " + text);
		}

		[Fact]
		public void SettingsAreRefusedWhenBandIsReversedThenSavedAndReadBack()
		{
			string tk;
			main m = Start(out tk);
			Form ps = Settings(m);
			Ui.Get<ComboBox>(ps, "cb_point").SelectedIndex = 1;
			Ui.Get<ComboBox>(ps, "cb_point_syou").SelectedIndex = 1;
			Set(ps, "txt_pt_hani_01", "1000");
			Set(ps, "txt_pt_hani_01s", "2000");
			Set(ps, "txt_pt_point_01", "100");
			Set(ps, "txt_pt_hani_02", "9999999");
			Set(ps, "txt_pt_point_02", "100");
			Set(ps, "txt_pt_addpoint_02", "2");
			Set(ps, "txt_syou_p", "20");
			Set(ps, "txt_syou_kin", "500");
			Set(ps, "txt_syou_midasi", "お買物券");
			Ui.Get<ComboBox>(ps, "cb_yukou").SelectedIndex = 7;
			Ui.Click(ps, "lab_bt_tou");
			// The reversed band 1 stops the save: ポイント機能 still reads "0" just below, so nothing
			// was written.
			Assert.Contains(Ui.Messages, s => s.Contains("金額範囲１）の金額範囲が逆になってます"));
			string pt = TestEnv.Db(tk, "point");
			// Single throws unless exactly one han_kihonpoint row holds the key.
			Func<string, string> kv = k => (string)TestEnv.Rows(pt, "select データ from han_kihonpoint where 項目='" + k + "'").Single()["データ"];
			Assert.Equal("0", kv("ポイント機能"));

			Set(ps, "txt_pt_hani_01s", "1");
			Ui.Click(ps, "lab_bt_tou");
			Assert.Contains("登録しました。", Ui.Messages);
			Ui.Click(ps, "lab_bt_end");
			// ポイント02以上 is stored as 1000, not the typed 9999999, and the form shows it again as
			// "1000円以上 ～".
			Assert.Equal(new[] { "1", "1000", "2", "20", "500", "200" },
				new[] { "ポイント機能", "ポイント02以上", "ポイント02付加数", "ポイント商品券達成額", "ポイント商品券発行額", "ポイント商品券有効期限ON" }.Select(kv));

			ps = Settings(m);
			Assert.Equal(1, Ui.Get<ComboBox>(ps, "cb_point").SelectedIndex);
			Assert.Equal(1, Ui.Get<ComboBox>(ps, "cb_point_syou").SelectedIndex);
			Assert.Equal("1000円以上 ～", Ui.Get<Label>(ps, "lab_pt_hani_02").Text);
			Assert.Equal("2", Ui.Get<TextBox>(ps, "txt_pt_addpoint_02").Text);
			Assert.Equal("お買物券", Ui.Get<TextBox>(ps, "txt_syou_midasi").Text);
			Assert.Equal(7, Ui.Get<ComboBox>(ps, "cb_yukou").SelectedIndex);
			m.Close();
		}

		[Fact]
		public void PosSaleEarnsPointsThenAdjustUseMergeAndExpiryReachPointmei()
		{
			string tk;
			main m = Start(out tk);
			SwitchOn(m, ps => { Set(ps, "txt_pt_point_01", "100"); Set(ps, "txt_pt_addpoint_01", "2"); });
			PosSale(m, "K001");
			TestEnv.WaitImport(tk);
			Assert.Equal(new[] { "55:K001:22:" }, Points(tk));   // 1,100 yen / 100 yen × 2

			Form ep = Entry(m);
			Ui.Click(ep, "bt_chu_main");
			// The slip booked by the sale is listed first, with an empty state cell and its 22
			// points.
			Assert.StartsWith(",売上加算," + DateTime.Today.ToString("yyyy/MM/dd") + ",K001,山田商店,,22,", Cells(ep, 0));
			Row(ep, 1, 4, "K001", "5");    // 調整
			Row(ep, 2, 3, "K001", "2");    // ポイント使用
			Row(ep, 3, 4, "K002", "4");
			Row(ep, 4, 4, "", "3");        // no customer: left out
			// A use row shows the customer's balance and what remains: 22 held, 2 used, 20 left.
			Assert.StartsWith("更新,ポイント使用," + DateTime.Today.ToString("yyyy/MM/dd") + ",K001,山田商店,22,2,20", Cells(ep, 2));
			// The row without a customer is marked "-" and is not booked.
			Assert.StartsWith("-,調整", Cells(ep, 4));
			Ui.Click(ep, "bt_tou_main");
			TestEnv.WaitImport(tk);
			// Kind index 4 (調整) books as 58 and index 3 (ポイント使用) as 57, with the used 2 stored as
			// -2.
			Assert.Equal(new[] { "55:K001:22:", "58:K001:5:", "57:K001:-2:", "58:K002:4:" }, Points(tk));

			var tab = Ui.Get<TabControl>(ep, "tab_main");
			tab.SelectedTab = Ui.Get<TabPage>(ep, "tab_gasan");
			// Totalling turns each customer's slips into one 59 slip: K001 22 + 5 − 2 = 25 and
			// K002 4. No other slips remain.
			Ui.Click(ep, "bt_chu_sum");
			Ui.Click(ep, "bt_tou_sum");
			TestEnv.WaitImport(tk);
			Assert.Equal(new[] { "59:K001:25:", "59:K002:4:" }, Points(tk));

			tab.SelectedTab = Ui.Get<TabPage>(ep, "tab_syoukyaku");
			// An expiry date of tomorrow takes in every balance.
			Set(ep, "txt_chu_ymd_sk", DateTime.Today.AddDays(1).ToString("yyyyMMdd"));
			Ui.Click(ep, "bt_chu_syoukyaku");
			Ui.Click(ep, "bt_tou_syoukyaku");
			TestEnv.WaitImport(tk);
			// Each balance is cancelled by a 58 slip of its negative, noted ポイント償却.
			Assert.Equal(new[] { "59:K001:25:", "59:K002:4:", "58:K001:-25:ポイント償却", "58:K002:-4:ポイント償却" }, Points(tk));
			m.Close();
		}

		[Fact]
		public void PointsAreReadFromCsvInTheSampleLayout()
		{
			string tk;
			main m = Start(out tk);
			SwitchOn(m, ps => { });
			Form ep = Entry(m);
			// bt_csv writes the sample layout to pointmeisai.csv on the desktop, which is read
			// back in Shift-JIS.
			string desk = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), csv = Path.Combine(desk, "pointmeisai.csv");
			Ui.Click(ep, "bt_csv");
			var sjis = System.Text.Encoding.GetEncoding("Shift-JIS");
			Assert.StartsWith("\"処理区分\",\"処理日付(西暦8桁)\",\"顧客番号\",\"顧客名(省略可)\",\"ポイント数\",\"備考\"", File.ReadAllText(csv, sjis));
			string d = DateTime.Today.ToString("yyyyMMdd");
			// Three rows: an adjustment of 7 for K001, a use of 1 for K002, and an adjustment with
			// no customer.
			File.AppendAllText(csv, "調整," + d + ",K001,,7,CSV調整\r\n使用," + d + ",K002,,1,\r\n調整," + d + ",,,3,\r\n", sjis);

			// the file dialog: type the file's name and open it
			Ui.OnForm[""] = f =>
			{
				// The file dialog has no form name; its editable combo takes the path and its
				// accept button opens it.
				f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = csv;
				Ui.Click((Button)f.AcceptButton);
				return true;
			};
			Ui.Click(ep, "bt_read");
			// Of the 3 rows read, only the customerless one is an error.
			Assert.Contains("読取完了いたしました。\r\r【全読取件数：3】\r\r正常読込 ：2\rエラー読込：1", Ui.Messages);
			Assert.StartsWith("更新,調整," + DateTime.Today.ToString("yyyy/MM/dd") + ",K001,山田商店,,7,,CSV調整", Cells(ep, 0));
			Assert.StartsWith("-,調整", Cells(ep, 2));
			Ui.Click(ep, "bt_tou_main");
			TestEnv.WaitImport(tk);
			Assert.Equal(new[] { "58:K001:7:CSV調整", "57:K002:-1:" }, Points(tk));
			m.Close();
		}

		[Fact]
		public void VouchersPrintFromTheMenuAndAfterAPosSaleThatEarnsThem()
		{
			string tk;
			main m = Start(out tk);
			SwitchOn(m, ps =>
			{
				Ui.Get<ComboBox>(ps, "cb_point_syou").SelectedIndex = 1;
				Set(ps, "txt_syou_p", "3");
				Set(ps, "txt_syou_kin", "500");
				Set(ps, "txt_syou_midasi", "お買物券");
				Ui.Get<ComboBox>(ps, "cb_yukou").SelectedIndex = 7;   // 2ヶ月
			});
			// The end of the month two months after the current one, matching 2ヶ月 at index 7.
			string expiry = "有効期限：" + new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(2).ToString("yyyy年MM月") + "末日";

			DateTime since = DateTime.Now;
			var dialogs = new List<Form>();
			Ui.OnForm["pointprint"] = f =>
			{
				dialogs.Add(f);
				// A count of 0 is refused with 発行枚数を入力してください, and 2 then prints two vouchers.
				Set(f, "txt_maisu", "0");
				Ui.Click(f, "bt_print");
				Set(f, "txt_maisu", "2");
				Ui.Click(f, "bt_print");
				return true;
			};
			Ui.Click(m, "top_point");
			Ui.Click(Ui.Child(m), "bt_ent_syouhinken");
			Assert.Contains("発行枚数を入力してください。", Ui.Messages);
			string page = Pdf(since, "お買物券");
			// Splitting on the title gives one more piece than its occurrences, so 2 means two
			// vouchers on the page.
			Assert.Equal(2, page.Split(new[] { "お買物券" }, StringSplitOptions.None).Length - 1);
			Assert.Contains("￥500－", page);
			Assert.Contains(expiry, page);

			// 1,100 yen earns 3 points at the default 300 yen a point: one voucher, its 3 points used
			since = DateTime.Now;
			string count = null;
			// Records the count the dialog offers after the sale, then prints with it.
			Ui.OnForm["pointprint"] = f => { dialogs.Add(f); count = Ui.Get<TextBox>(f, "txt_maisu").Text; Ui.Click(f, "bt_print"); return true; };
			PosSale(m, "K001");
			Assert.Equal("1", count);
			Assert.Contains(expiry, Pdf(since, "お買物券"));
			TestEnv.WaitImport(tk);
			// The sale earns 3 points (55) and the printed voucher uses the same 3 (57).
			Assert.Equal(new[] { "55:K001:3:", "57:K001:-3:" }, Points(tk));
			// closed dialogs are disposed, not left to Mono's finalizer (which ends the program)
			Assert.Equal(2, dialogs.Count(f => f.IsDisposed));
			m.Close();
		}
	}
}
