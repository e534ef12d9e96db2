/*
 * System-level tests run the program against private data folders. They cover system master
 * settings that change how later sales slips round and date, slip layout edits that move printed
 * text and their reset, numbering, slip deletion, and backup with restore. They also cover
 * migration from an older product's databases, repair of unimported receive files, the licence
 * screen and the home screen. Data builds a folder with a customer, a product and an imported
 * sales slip. Open reaches a master through the sales menu, and Pdf and PrintSlip read printed
 * output back. NoNet makes every request under the vendor prefix throw.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace hanbai200.Tests
{
	public class SystemTests
	{
		/// <summary>No network: the vendor's news and version files can't be fetched, and no test reaches out.</summary>
		class NoNet : IWebRequestCreate { public WebRequest Create(Uri u) { throw new WebException("no network"); } }
		/// <summary>
		/// Registered in the static constructor, so it is in place before any test in this class
		/// starts the program; any request under that prefix throws WebException instead of
		/// connecting.
		/// </summary>
		static SystemTests() { WebRequest.RegisterPrefix("http://vendor.example/", new NoNet()); }

		static main Start(string tk)
		{
			return Ui.Start(tk);
		}

		/// <summary>main → 売上 → a master label; the master opens as a top-level window.</summary>
		static Form Open(main m, string label, string name)
		{
			Ui.Click(m, "top_uriage");
			Ui.Click(Ui.Child(m), label);
			// First throws when no open form has that Name, failing the test at the point where
			// the master did not open.
			Form f = Application.OpenForms.Cast<Form>().First(x => x.Name == name);
			Ui.Activate(f);
			return f;
		}

		/// <summary>
		/// Selects a MainTabs page by index and returns the same form so calls chain, as in
		/// Tab(Open(...), 5).
		/// </summary>
		static Form Tab(Form f, int page) { Ui.Get<TabControl>(f, "MainTabs").SelectedIndex = page; Ui.Pump(null); return f; }

		/// <summary>A data folder after its first start, with a customer, a product and a sales slip that part 2 has imported.</summary>
		static string Data()
		{
			string tk = TestEnv.NewTk();
			// The first start runs setup and is closed at once, so the inserts below land in
			// tables setup has already made.
			Start(tk).Close();
			string uri = TestEnv.Db(tk, "uridata");
			TestEnv.Exec(uri, "insert into kokyaku (システム番号,顧客番号,ソート番号,顧客名,販売方法,締日,消費税区分,消費税端数,消費税計算) values (9,'K001','0000000000000000K001','四谷システム商会',0,31,0,0,0)");
			// The two-decimal price 100.55 is what makes the rounding settings visible in the
			// rounding test.
			TestEnv.Exec(uri, "insert into syouhin (システム番号,商品番号,ソート番号,商品名,販売単価税抜,販売単価税込,税区分,税率,販売単位,基準数量) values (11,'P001','0000000000000000P001','りんご',100.55,0,0,1,'個',1)");
			// A receive file pair is written to jyushin and hanbai200jyushin.exe is run under mono
			// to import it, which gives the three urimei rows that the backup test counts.
			ReceiveImporterTests.MakePair(Path.Combine(tk, "hanbai200", "data", "jyushin"), "hanbai000000001", 15);
			TestEnv.Run("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "hanbai200jyushin.exe") + "\"");
			return tk;
		}

		/// <summary>The text (pdftotext with args) of the PDF printed after t0 that holds mark (other runs may print to the same queue).</summary>
		static string Pdf(DateTime t0, string mark, string args = "-layout")
		{
			string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PDF"), txt = null;
			// The pdftotext run is wrapped so a failure is swallowed; the temp file from
			// GetTempFileName then stays empty, and that PDF simply fails to match.
			Func<string, string> text = f => { string t = Path.GetTempFileName(); try { TestEnv.Run("pdftotext", args + " \"" + f + "\" \"" + t + "\""); } catch { } return File.ReadAllText(t); };
			Ui.Pump(() => (txt = Directory.GetFiles(dir, "*.pdf").Where(f => File.GetLastWriteTime(f) >= t0).Select(text).FirstOrDefault(t => t.Contains(mark))) != null, 30000);
			// txt is still null when no PDF written at or after t0 contained mark in time, so the
			// exception names the missing mark.
			return txt ?? throw new Exception("no PDF with " + mark);
		}

		/// <summary>main → 売上 → 売上入力: today, 3 × P001 for K001, saved and imported; returns the date as the screen showed it.</summary>
		static string Sale(main m, string tk)
		{
			Ui.Click(m, "top_uriage");
			Ui.Click(Ui.Child(m), "bt_ent_uriage");
			Form s = Ui.Child(m);
			Ui.Activate(m);
			// Both date boxes get the same input, and the transaction box's text is read back
			// afterwards, so the return value is the date as formatted by the screen.
			Ui.Type(Ui.Get<TextBox>(s, "TransactionDateBox"), "88");
			Ui.Type(Ui.Get<TextBox>(s, "BillingDateBox"), "88");
			string date = Ui.Get<TextBox>(s, "TransactionDateBox").Text;
			// The line first: a customer's own rounding replaces the system's for the lines entered after it.
			var grid = Ui.Get<DataGridView>(s, "DetailGrid");
			grid.CurrentCell = grid[1, 0];
			// The grid's cell click handler is called by name with the same cell that was just
			// made current, so the line entry boxes below apply to row 0.
			Ui.Call(s, "hyou_CellClick", grid, new DataGridViewCellEventArgs(1, 0));
			Ui.Type(Ui.Get<TextBox>(s, "ProductCode"), "P001");
			Ui.Type(Ui.Get<TextBox>(s, "suryou"), "3");
			Ui.Type(Ui.Get<TextBox>(s, "CustomerCode"), "K001");
			Ui.Click(s, "lab_bt_dentou");
			TestEnv.WaitImport(tk);
			return date;
		}

		/// <summary>
		/// The table argument may carry a where clause, as in "kokyaku where 顧客番号='K001'", since it
		/// is appended after from.
		/// </summary>
		static long Count(string tk, string db, string table) => (long)TestEnv.Rows(TestEnv.Db(tk, db), "select count(*) n from " + table)[0]["n"];

		/// <summary>
		/// After the settings save, the app must close and be restarted. A sale of 3 × 100.55 then
		/// gives 小計 301.65 with tax 15.09, i.e. 15.0825 rounded up at two places. The second row's
		/// 小計 is 302, i.e. 301.65 rounded up once at slip level, and the date must start with "H ".
		/// </summary>
		[Fact]
		public void ANewSlipFollowsTheRoundingDecimalsAndEraSet()
		{
			string tk = Data();
			main m = Start(tk);
			Form f = Tab(Open(m, "lab_mst_system", "mst_system"), 1);
			Ui.Get<ComboBox>(f, "cb_tax_uri_hasu").SelectedIndex = 2;    // 切上
			Ui.Get<ComboBox>(f, "cb_syousu_uri").SelectedIndex = 1;      // １伝票合計時
			Ui.Get<ComboBox>(f, "cb_syousu_su_uri").SelectedIndex = 2;   // 2 桁
			Tab(f, 0);
			Ui.Get<ComboBox>(f, "cb_waseireki").SelectedIndex = 1;       // 和暦
			Ui.Click(f, "lab_bt_tou");
			Ui.Click(f, "lab_bt_end");
			Assert.StartsWith("内容が変更されたので販売管理を終了します", Ui.Messages.Last());
			m.Close();

			m = Start(tk);
			Assert.StartsWith("H ", Sale(m, tk));
			var rows = TestEnv.Rows(TestEnv.Db(tk, "uridata"), "select 明細区分,単価,小計,小計消費税,取引日付 from urimei where 入力画面=103 order by 明細区分");
			// Today's date must be stored as yyyyMMdd in 取引日付 even though the screen showed it in
			// era form.
			Assert.Equal("1 100.55 301.65 15.09 " + DateTime.Today.ToString("yyyyMMdd"), string.Join(" ", rows[0].Values));
			Assert.Equal(302.0, Convert.ToDouble(rows[1]["小計"]));
			m.Close();
		}

		/// <summary>From the sales slip screen: 伝票印刷 → denprint, today's slips, the first one printed; the customer's x on the page.</summary>
		static double PrintSlip(main m)
		{
			Ui.Click(m, "top_uriage");
			Ui.Click(Ui.Child(m), "bt_ent_uriage");
			Form s = Ui.Child(m);
			Ui.Activate(m);
			DateTime t0 = DateTime.Now;
			Ui.OnForm["denprint"] = d =>
			{
				Ui.Click(d, "lab_bt_denken");
				var grid = Ui.Get<DataGridView>(d, "hyou");
					// Column 7 of row 0 is made current and its click handler called, choosing the
					// first of today's slips before printing.
					grid.CurrentCell = grid[7, 0];
				Ui.Call(d, "hyou_CellClick", grid, new DataGridViewCellEventArgs(7, 0));
				Ui.Click(d, "lab_bt_denprint");
				Ui.Click(d, "lab_bt_end");
				return true;
			};
			Ui.Click(s, "lab_bt_denprint");
			string page = Pdf(t0, "四谷システム商会", "-bbox");
			// With -bbox, pdftotext writes each word with an xMin attribute; the regex takes the
			// xMin of the word equal to the customer's name, parsed with the invariant culture so
			// the decimal point reads the same under any locale.
			var word = System.Text.RegularExpressions.Regex.Match(page, "xMin=\"([0-9.]+)\"[^>]*>四谷システム商会<");
			return double.Parse(word.Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture);
		}

		[Fact]
		public void LayoutChangeIsFollowedByTheSlipPrintAndTheResetBringsTheOriginalBack()
		{
			string tk = Data();
			main m = Start(tk);
			Sale(m, tk);
			double x0 = PrintSlip(m);
			Form f = Open(m, "lab_mst_denmake", "mst_denmake");
			Ui.Get<ComboBox>(f, "cb_densyu").SelectedIndex = 2;
			var grid = Ui.Get<DataGridView>(f, "DetailGrid");
			// The layout row is found by its content in column 9, the customer name placeholder,
			// not by position.
			int row = Enumerable.Range(0, grid.RowCount).First(r => (string)grid[9, r].Value == "【%取引先名%】");
			grid.CurrentCell = grid[0, row];
			Ui.Click(grid);
			Ui.Type(Ui.Get<TextBox>(f, "txt_stx"), "90");
			// Cell (6, 10) of the colour picker is chosen, and the colour it sets is what the
			// set_den_print query later reads as Red.
			Ui.OnForm["kencolor"] = k => { var h = Ui.Get<DataGridView>(k, "hyou"); h.CurrentCell = h[6, 10]; Ui.Call(k, "hyou_CellClick_1", h, new DataGridViewCellEventArgs(6, 10)); return true; };
			Ui.Click(f, "pic_iro");
			Ui.Click(f, "bt_ok");
			Ui.Click(f, "bt_den_update");
			string den = TestEnv.Db(tk, "set_den_data");
			Assert.Equal("90 Red", string.Join(" ", TestEnv.Rows(den, "select STX位置,色 from set_den_print where データー区分=1 and 表示内容='【%取引先名%】'").Single().Values));
			Assert.InRange(PrintSlip(m) - x0, 60, 300);   // 70 to the right (Mono draws the page at points)
			f = Open(m, "lab_mst_denmake", "mst_denmake");
			Ui.Click(f, "bt_syoki");
			Assert.Contains("初期化終わりました。", Ui.Messages);
			Assert.Equal(20.0, TestEnv.Rows(den, "select STX位置 from set_den_print where データー区分=1 and 表示内容='【%取引先名%】'").Single()["STX位置"]);
			m.Close();
		}

		/// <summary>
		/// For Data's folder the next sales number shows 12. Saving 500 and 30 must write 売上番号 and
		/// ポイント伝票番号 while システム売上番号 keeps 12. bt_no_max must then set both sales boxes to 7, read
		/// from the data rather than from the saved 500.
		/// </summary>
		[Fact]
		public void NumberingSavesTheNextNumbersAndReadsTheMaximumBack()
		{
			string tk = Data();
			main m = Start(tk);
			Form f = Tab(Open(m, "lab_mst_system", "mst_system"), 5);
			var uriage = Ui.Get<TextBox>(f, "txt_no_uriage");
			Assert.Equal("12", uriage.Text);
			Ui.Type(uriage, "500");
			Ui.Type(Ui.Get<TextBox>(f, "txt_no_point"), "30");
			Ui.Click(f, "NumberTabButton");
			Assert.Contains("番号登録完了しました", Ui.Messages);
			string bangou = TestEnv.Db(tk, "bangou_data");
			Assert.Equal("500", TestEnv.Rows(bangou, "select 値 from bangou where 番号名='売上番号'").Single()["値"]);
			Assert.Equal("12", TestEnv.Rows(bangou, "select 値 from bangou where 番号名='システム売上番号'").Single()["値"]);
			Assert.Equal("30", TestEnv.Rows(bangou, "select 値 from bangou where 番号名='ポイント伝票番号'").Single()["値"]);
			Ui.Click(f, "bt_no_max");
			Assert.Equal("7", uriage.Text);
			Assert.Equal("7", Ui.Get<TextBox>(f, "txt_no_uriage_sys").Text);
			m.Close();
		}

		/// <summary>
		/// bt_del_mei must clear urimei and the slip numbering but keep customer K001 and the
		/// account numbering. bt_del_all must also clear those and leave only the two starter
		/// products, codes 1 and 9999.
		/// </summary>
		[Fact]
		public void DeletingSlipsKeepsMastersAndDeletingAllLeavesTheStarterMasters()
		{
			string tk = Data();
			main m = Start(tk);
			Form f = Tab(Open(m, "lab_mst_system", "mst_system"), 3);
			Ui.Click(f, "bt_del_mei");
			Assert.Equal(0, Count(tk, "uridata", "urimei"));
			Assert.Equal(1, Count(tk, "uridata", "kokyaku where 顧客番号='K001'"));
			Assert.Equal(0, Count(tk, "bangou_data", "bangou where 番号名='売上番号'"));
			Assert.Equal(1, Count(tk, "bangou_data", "bangou where 番号名='システム口座番号'"));
			Ui.Click(f, "bt_del_all");
			Assert.Equal(0, Count(tk, "uridata", "kokyaku where 顧客番号='K001'"));
			Assert.Equal(0, Count(tk, "bangou_data", "bangou where 番号名='システム口座番号'"));
			Assert.Equal(new[] { "1", "9999" }, TestEnv.Rows(TestEnv.Db(tk, "uridata"), "select 商品番号 from syouhin order by 商品番号").Select(r => (string)r["商品番号"]));
			Assert.Equal("削除終了しました", Ui.Get<Label>(f, "lab_msg_del").Text);
			m.Close();
		}

		/// <summary>The older product's tables and columns that the migration reads (mst_system.MasterMigration.cs, .SalesMigration.cs, .OrderMigration.cs, .PaymentMigration.cs, mst_system.Designer.cs).</summary>
		static readonly string 明細 = "データー区分,伝票区分,データー作成日時,データー最終更新日時,明細区分,伝票行番号,システム見積番号,見積番号,システム受注番号,受注番号,請求日付,担当番号,担当名,商品番号,商品名,単価,単価消費税,数量,合計,合計消費税,税込合計,備考,販売方法,計上フラグ,その他１,その他２,その他３,その他４,単仕入計,合仕入計,税区分,請求区分,入金区分,入金時売上伝票番号,入金時システム伝票番号,消費税固定売上,消費税固定税額,ポイント,";
		/// <summary>
		/// Each entry is "table(columns)" and is fed to create table as is, so the text must stay
		/// valid DDL.
		/// </summary>
		static readonly string[] OldUridata = {
			"kokyaku(顧客番号,システム番号,認証番号,指定番号,名称,フリガナ,正式名,法人区分,郵便番号,県名,住所１,住所２,代表者１,代表者１役職,電話番号,ＦＡＸ番号,メールアドレス,ホームページ,担当者,敬称,従業員数,本店番号,本店社名,本店郵便番号,本店県名,本店住所１,本店住所２,本店電話番号,本店ＦＡＸ番号,本店担当部署,本店担当者,本店敬称,販売方法,締日１,売上消費税区分,売上消費税端数,売上消費税計算,回収時期,振込日,回収方法,振込口座,請求顧客番号,請求名称,請求郵便番号,請求県名,請求住所１,請求住所２,請求電話番号,請求ＦＡＸ番号,請求担当者,請求敬称,担当社員,請求書タイプ,領収書タイプ,資本金,第１グループ,第２グループ,第３グループ)",
			"syouhin(システム番号,商品番号,商品名,フリガナ,バーコード番号,販売価格,税込販売価格,仕入値,税込仕入価格,税区分,販売単位,在庫管理,備考番号,備考番号2,ポイント非対象,第１グループ,第２グループ,第３グループ,最高在庫,最低在庫)",
			"siiresaki(システム番号,仕入先番号,名称,フリガナ,正式名,郵便番号,県名,住所１,住所２,電話番号,ＦＡＸ番号,メールアドレス,ホームページ,担当者,敬称,購入方法,締日１,仕入消費税区分,仕入消費税端数,仕入消費税計算,支払時期,支払日,支払方法,振込銀行名,振込口座番号,第１グループ,第２グループ,第３グループ)",
			"tanka(相手番号,システム商品番号,データ種類,商品番号,掛率フラグ,単価,税込単価,ＧＲ１,ＧＲ２,ＧＲ３)",
			"han_kihon(項目名,データ)",
			"urimei(" + 明細 + "システム売上番号,売上番号,売上日付,顧客名,顧客システム番号)",
			"kaimei(" + 明細 + "システム買掛番号,買掛番号,仕入日付,仕入先名,仕入先システム番号)",
			"zaimei(データー区分,伝票区分,データー作成日時,データー最終更新日時,システム在庫番号,伝票行番号,入庫日,システム商品番号,商品番号,商品名,数量,仕入単価,備考)",
			"nyumei(データー区分,伝票区分,データー作成日時,データー最終更新日時,システム入金番号,入金日,計上日,顧客名,入金額,相殺,値引,値増,振込手数料,備考,販売方法,手形日付,振込口座,合計,領収システム番号,顧客システム番号)",
			"syumei(データー区分,伝票区分,データー作成日時,データー最終更新日時,システム支払番号,支払日,計上日,仕入先名,支払額,相殺,値引,値増,振込手数料,備考,購入方法,手形日付,振込口座,合計,領収システム番号,仕入先システム番号)",
			"sei_hakou(請求書番号,発行対象締日,システム売上番号,請求金額,発行年月日,発行時間,顧客システム番号)",
		};
		static readonly string[] OldComsys = {
			"syain(社員番号,システム番号,社員名,フリガナ,郵便番号,県名,住所１,住所２,電話番号,ＦＡＸ番号,携帯番号,メールアドレス,性別,誕生日,入社日)",
			"kouza(システム番号,金融機関名,口座種類,名義人名,口座番号)", "grm(グループ番号,グループ名,第一ＧＲ,第二ＧＲ,第三ＧＲ)", "kaisya(項目名,データ)",
			"bikou(システム番号,サブ番号,名称,項目内容)", "kokyaku(顧客番号,掛率)", "bangou(番号名称,番号)",
		};

		[Fact]
		public void MigrationBringsTheOlderProductsDataIntoUridata()
		{
			string tk = Data();
			string uri = Path.Combine(tk, "comdata", "data", "uridata.mdb"), com = Path.Combine(tk, "comdata", "mst", "comsys.mdb");
			Directory.CreateDirectory(Path.GetDirectoryName(uri)); Directory.CreateDirectory(Path.GetDirectoryName(com));
			foreach (string t in OldUridata) TestEnv.Exec(uri, "create table " + t);
			foreach (string t in OldComsys) TestEnv.Exec(com, "create table " + t);
			TestEnv.Exec(uri, "insert into kokyaku (顧客番号,システム番号,名称,締日１) values ('501',5,'旧山田商店',20)");
			TestEnv.Exec(uri, "insert into syouhin (システム番号,商品番号,商品名,販売価格,税区分) values (3,'301','旧みかん',120,0)");
			// A two-row old slip: a 明細区分 2 row with no product and a 明細区分 1 row for product 301,
			// both for customer system number 5.
			TestEnv.Exec(uri, "insert into urimei (データー区分,明細区分,伝票行番号,システム売上番号,売上番号,売上日付,請求日付,顧客システム番号,顧客名,商品番号,商品名,単価,数量,合計,税区分,販売方法) values (1,2,0,40,'40',20190301,20190301,5,'旧山田商店','','',0,2,240,0,0),(1,1,1,40,'40',20190301,20190301,5,'旧山田商店','301','旧みかん',120,2,240,0,0)");
			TestEnv.Exec(uri, "insert into sei_hakou (請求書番号,発行対象締日,システム売上番号,請求金額,発行年月日,発行時間,顧客システム番号) values (60,20190331,40,240,20190402,93000,5)");
			TestEnv.Exec(com, "insert into syain (社員番号,システム番号,社員名,性別,誕生日,入社日) values ('7',7,'旧佐藤',1,0,0)");
			TestEnv.Exec(com, "insert into kaisya values ('会社名','旧山田商事')");
			TestEnv.Exec(com, "insert into bangou values ('売上伝票番号','40')");
			main m = Start(tk);
			Form f = Tab(Open(m, "lab_mst_system", "mst_system"), 3);
			Assert.True(Ui.Get<Panel>(f, "pl_data").Visible);
			// The old databases go under comdata, and the system tab's data panel must be visible
			// only because they exist.
			Ui.Click(f, "lab_bt_tou");   // the settings first: the migration gives each customer the default slip types
			Ui.Click(f, "bt_data_mst");
			Assert.Equal("処理終了", Ui.Get<Label>(f, "lab_msg_data").Text);
			var db = TestEnv.Db(tk, "uridata");
			Assert.Equal("501 旧山田商店 20", string.Join(" ", TestEnv.Rows(db, "select 顧客番号,顧客名,締日 from kokyaku").Single().Values));
			Assert.Equal("旧みかん", TestEnv.Rows(db, "select 商品名 from syouhin").Single()["商品名"]);
			// Both migrated rows must carry customer number 501, looked up from system number 5,
			// with the header row's product empty.
			Assert.Equal(new[] { "501|", "501|301" }, TestEnv.Rows(db, "select 取引先番号,商品番号 from urimei order by 明細区分 desc").Select(r => r["取引先番号"] + "|" + r["商品番号"]));
			// Issue date 20190402 and time 93000 are combined as 20190402093000, the time padded
			// to six digits.
			Assert.Equal("20190402093000", TestEnv.Rows(db, "select 発行年月日時間 from seikyu_no").Single()["発行年月日時間"]);
			Assert.Equal("旧佐藤", TestEnv.Rows(db, "select 社員名 from syain").Single()["社員名"]);
			Assert.Equal("旧山田商事", TestEnv.Rows(db, "select 事業所名 from jigyousyo").Single()["事業所名"]);
			// The old 売上伝票番号 of 40 becomes システム売上番号 40, and comsys.mdb must still exist after
			// migration.
			Assert.Equal("40", TestEnv.Rows(TestEnv.Db(tk, "bangou_data"), "select 値 from bangou where 番号名='システム売上番号'").Single()["値"]);
			Assert.True(File.Exists(com));
			m.Close();
		}

		[Fact]
		public void ReceiveFileRepairListsALeftPairAndImportsIt()
		{
			string tk = TestEnv.NewTk();
			main m = Start(tk);
			// The pair is written after the program is already running, so it stays unimported
			// until the repair tab processes it.
			ReceiveImporterTests.MakePair(Path.Combine(tk, "hanbai200", "data", "jyushin"), "hanbai000000005", 1);
			Form f = Tab(Open(m, "lab_mst_system", "mst_system"), 4);
			Ui.Click(f, "bt_kin_hyouji");
			// The unimported pair is listed as × followed by its number without the hanbai prefix:
			// hanbai000000005 shows as ×000000005.
			Assert.Equal(new[] { "×000000005" }, Ui.Get<ListBox>(f, "mi_jyu_list").Items.Cast<string>());
			Ui.Click(f, "bt_kin_syori");
			TestEnv.WaitImport(tk);
			Assert.Equal(3, Count(tk, "uridata", "urimei"));
			Ui.Click(f, "bt_kin_hyouji");
			Assert.Empty(Ui.Get<ListBox>(f, "mi_jyu_list").Items);
			m.Close();
		}

		[Fact]
		public void BackupThenChangeThenRestoreBringsTheDataBack()
		{
			string tk = Data();
			main m = Start(tk);
			Form f = Tab(Open(m, "lab_mst_system", "mst_system"), 3);
			Ui.Click(f, "bt_bkup");
			// The first backup goes into bk/1 with six .mdb files, including a uridata.mdb holding
			// Data's three urimei rows.
			string bk = Path.Combine(tk, "hanbai200", "data", "system", "bk", "1");
			Assert.Equal(new[] { "bangou_data.mdb", "losys.mdb", "point.mdb", "set_den_data.mdb", "set_den_data_trn.mdb", "uridata.mdb" },
				Directory.GetFiles(bk).Select(Path.GetFileName).OrderBy(x => x));
			Assert.Equal(3L, (long)TestEnv.Rows(Path.Combine(bk, "uridata.mdb"), "select count(*) n from urimei")[0]["n"]);
			// GetDirectoryName(bk) is the bk folder, so "/.." is the system folder, where no
			// comp_* file may be left.
			Assert.Empty(Directory.GetFiles(Path.GetDirectoryName(bk) + "/..", "comp_*"));
			TestEnv.Exec(TestEnv.Db(tk, "uridata"), "delete from urimei");
			// The restore dialog's handler picks the first listed backup, or closes the dialog if
			// none is listed.
			Ui.OnForm["openerr"] = d => { var l = Ui.Get<ListBox>(d, "list_bk"); if (l.Items.Count == 0) d.Close(); else l.SelectedIndex = 0; return true; };
			Ui.Click(f, "bt_bk_fukugen");
			Assert.Contains("バックアップ復元しました。当ソフトを再起動してください", Ui.Messages);
			Assert.Equal(3, Count(tk, "uridata", "urimei"));
			Ui.Click(f, "bt_bkup");
			// A second backup must go to a new folder, bk/2, leaving bk/1 as it was.
			Assert.True(Directory.Exists(Path.Combine(bk, "..", "2")));
			m.Close();
		}

		[Fact]
		public void LicenceScreenShowsTrialPrintsTheFormAndRefusesAWrongPassword()
		{
			string tk = TestEnv.NewTk();
			main m = Start(tk);
			Form f = Open(m, "lab_mst_lic", "mst_lic");
			// All five module checkboxes must read as unlicensed on a fresh folder.
			foreach (string cb in new[] { "cb_uri", "cb_siire", "cb_zaiko", "cb_pos", "cb_point" })
				Assert.EndsWith("使用ライセンス未取得", Ui.Get<CheckBox>(f, cb).Text);
			Ui.Get<CheckBox>(f, "cb_uri").Checked = true;
			Ui.Click(f, "bt_hakou");
			string code = Ui.Get<TextBox>(f, "txt_lic_hako").Text;
			Assert.NotEqual("", code);
			Ui.Click(f, "bt_next2");
			Ui.Click(f, "bt_fax");
			foreach (var (box, text) in new[] { ("k_name", "山田商店"), ("k_yubin", "100-0001"), ("k_kenmei", "東京都"), ("k_add1", "千代田区1-1"), ("k_tel", "03-0000-0000"), ("k_mail", "a@example.com") })
				Ui.Get<TextBox>(f, box).Text = text;
			DateTime t0 = DateTime.Now;
			// The print dialog has no Name, so it is answered through the empty-name handler by
			// pressing its AcceptButton.
			Ui.OnForm[""] = d => { ((Button)d.AcceptButton).PerformClick(); return true; };   // the print dialog: OK
			Ui.Click(f, "bt_print");
			string pdf = Pdf(t0, "認証パスワードご購入お申込み用紙");
			// The printed application form must carry the first 20 characters of the issued code.
			Assert.Contains(code.Substring(0, 20), pdf);
			Ui.Get<TabControl>(f, "tc_lic").SelectedIndex = 2;
			Ui.Get<TextBox>(f, "txt_nin").Text = "ABCDEFGHIJKL";
			Ui.Click(f, "bt_nin");
			Assert.StartsWith("認証パスワードが違います", Ui.Messages.Last());
			// A wrong 12-character password must be refused, and tax_hasu must stay 1 at indexes 1
			// to 5.
			Assert.All(Enumerable.Range(1, 5), i => Assert.Equal(1, clfun.TaxRoundingSettings.tax_hasu[i]));
			m.Close();
		}

		[Fact]
		public void HomeScreenShowsPcIdVersionAndTrialTableAndFailsQuietlyWithoutNetwork()
		{
			string tk = TestEnv.NewTk();
			Start(tk).Close();
			main m = Start(tk);
			Form f = Ui.Child(m);
			Assert.IsType<info>(f);
			// The second start lands on info, whose labels must show the PC ID from
			// clfun.レジ取得("pcid") and the product version.
			Assert.Equal("パソコン端末ID：" + clfun.レジ取得("pcid"), Ui.Get<Label>(f, "lab_pcid").Text);
			Assert.Equal("製品バージョン：H200-23", Ui.Get<Label>(f, "lab_ver").Text);
			var grid = Ui.Get<DataGridView>(f, "hyou_li");
			Assert.Equal(new[] { "売上", "仕入", "在庫", "ＰＯＳ", "ポイント" }, Enumerable.Range(0, 5).Select(r => (string)grid[0, r].Value));
			// Each of the five modules must be on trial, with the remaining days as a whole
			// number.
			Assert.All(Enumerable.Range(0, 5), r => Assert.Matches(@"^お試し期間（残り \d+日\)$", (string)grid[1, r].Value));
			Assert.False(Ui.Get<Label>(f, "lab_verup").Visible);
			Assert.False(Ui.Get<Control>(f, "info_001_gb").Visible);
			// Toggling the news and version boxes off and on with NoNet in place must raise no
			// message, and the ネット情報 setting must read back as "0".
			Ui.Get<CheckBox>(f, "cb_info").Checked = false;
			Ui.Get<CheckBox>(f, "cb_info").Checked = true;
			Ui.Get<CheckBox>(f, "cb_ver").Checked = false;
			Ui.Get<CheckBox>(f, "cb_ver").Checked = true;
			Ui.Pump(null);
			Assert.Empty(Ui.Messages);
			Assert.Equal("0", clfun.f_dread("losystem", "ネット情報", "", 0));
			m.Close();
		}
	}
}
