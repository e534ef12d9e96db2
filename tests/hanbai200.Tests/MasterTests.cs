using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace hanbai200.Tests
{
	public class MasterTests
	{
		/// <summary>Opens a master as the user does: a menu on main's top bar, then its lab_mst_* label.</summary>
		static Form Open(main m, string menu, string label, string formName)
		{
			Ui.Activate(m); Ui.Click(m, menu);
			Ui.Click(Ui.Child(m), label);
			Form f = Application.OpenForms.Cast<Form>().Last(x => x.Name == formName && !x.IsDisposed);
			Ui.Activate(f);
			return f;
		}

		static string One(string tk, string sql) => Convert.ToString(TestEnv.Rows(TestEnv.Db(tk, "uridata"), sql).FirstOrDefault()?.Values.First());

		/// <summary>
		/// The big masters' shared path: add two (extra fills the second), change one, copy one,
		/// change a number (a taken one refused), the list, delete one; a taken code and an empty
		/// name refused. The four forms name their controls alike.
		/// </summary>
		static void Crud(string tk, Form f, string table, string key, string nameCol, string p, string what, Action extra = null)
		{
			void type(string box, string text, bool enter = true) => Ui.Type(Ui.Get<Control>(f, box), text, enter);
			string get(string code) => One(tk, "select " + nameCol + " from " + table + " where " + key + "='" + code + "'");
			void call(string code) { type("cd", code); Ui.Click(f, "lab_bt_list"); }

			type("cd", p + "1"); type("name", "一番"); Ui.Click(f, "lab_bt_tou");
			type("cd", p + "2"); type("name", "二番"); extra?.Invoke(); Ui.Click(f, "lab_bt_tou");
			call(p + "1"); Assert.Equal("一番", Ui.Get<Control>(f, "name").Text);
			type("name", "一番改"); Ui.Click(f, "lab_bt_tou");
			Assert.Equal("一番改", get(p + "1"));
			call(p + "2"); Ui.Click(f, "lab_bt_copy"); type("cd", p + "3"); Ui.Click(f, "lab_bt_tou");
			Assert.Equal("二番", get(p + "3"));
			call(p + "3"); Ui.Click(f, "lab_bt_cdchange");
			type("tb_cdcg_af", p + "1", false); Ui.Click(f, "bt_cdcange");
			Assert.Contains("この番号は既に存在します", Ui.Messages.Last());
			type("tb_cdcg_af", p + "9", false); Ui.Click(f, "bt_cdcange"); Ui.Click(f, "bt_cdcange_can");
			Assert.Equal("二番", get(p + "9"));
			Ui.Click(f, "lab_bt_cls"); Ui.Click(f, "lab_bt_list");
			var g = Ui.Get<DataGridView>(f, "hyou");
			Assert.Subset(Enumerable.Range(0, g.RowCount).Select(i => Convert.ToString(g[0, i].Value)).ToHashSet(), new[] { p + "1", p + "2", p + "9" }.ToHashSet());
			call(p + "9"); Ui.Click(f, "lab_bt_del");
			Assert.Equal("", get(p + "9"));
			Ui.Click(f, "lab_bt_cls"); type("cd", p + "2"); type("name", "別"); Ui.Answers.Enqueue(DialogResult.No); Ui.Click(f, "lab_bt_tou");
			Assert.Contains("既に同番号が存在します", Ui.Messages.Last());
			Assert.Equal("二番", get(p + "2"));
			Ui.Click(f, "lab_bt_cls"); type("cd", p + "5"); Ui.Click(f, "lab_bt_tou");
			Assert.Contains(what + "名 が未入力です", Ui.Messages.Last());
			Assert.Equal("", get(p + "5"));
		}

		[Fact]
		public void CustomerMasterAddChangeCopyRenumberListDelete()
		{
			string tk = TestEnv.NewTk();
			main m = Ui.Start(tk);
			Form f = Open(m, "top_uriage", "lab_mst_kokyaku", "mst_kokyaku");
			// the second has the first as head office (typed) and billing customer (picked with F1 in kenmst); lookups answered Yes
			Ui.OnForm["kenmst"] = k => { Ui.Type(Ui.Get<Control>(k, "ken_name"), "一番"); Ui.Click(k, "lab_bt_ken"); Ui.Key(Ui.Get<Control>(k, "hyou"), Keys.Enter); return true; };
			Crud(tk, f, "kokyaku", "顧客番号", "顧客名", "K", "顧客", () => { Ui.Type(Ui.Get<Control>(f, "h_cd"), "K1"); Ui.Activate(f); Ui.Key(Ui.Get<Control>(f, "s_cd"), Keys.F1); });
			Assert.Equal("一番", One(tk, "select 本店社名 from kokyaku where 顧客番号='K2'"));
			Assert.Equal("K1", One(tk, "select 請求表示番号 from kokyaku where 顧客番号='K2'"));
			// each additional code is registered from its own box
			Ui.Type(Ui.Get<Control>(f, "cd"), "K1"); Ui.Click(f, "lab_bt_list");
			Ui.Type(Ui.Get<Control>(f, "cd1"), "A1"); Ui.Type(Ui.Get<Control>(f, "cd2"), "B2"); Ui.Click(f, "lab_bt_tou");
			Assert.Equal("A1 B2", One(tk, "select trim(付加番号１) || ' ' || trim(付加番号２) from kokyaku where 顧客番号='K1'"));
			// the batch change (一括変更) writes both to every listed customer, each from its own box
			Ui.Click(f, "lab_bt_cls"); Ui.Click(f, "lab_bt_list");
			Ui.Type(Ui.Get<Control>(f, "cd1"), "C1"); Ui.Type(Ui.Get<Control>(f, "cd2"), "D2"); Ui.Click(f, "lab_bt_ika"); Ui.Click(f, "bt_ika_ok");
			Assert.Contains("一括変更の処理が終わりました", Ui.Messages.Last());
			Assert.Equal("C1 D2,C1 D2", One(tk, "select group_concat(trim(付加番号１) || ' ' || trim(付加番号２)) from kokyaku where 顧客番号 in ('K1','K2')"));
			// the head-office name of the batch change is written to 本店社名 from its own box, and the capital shown as 1,000,000 as a number
			Ui.Click(f, "lab_bt_cls"); Ui.Click(f, "lab_bt_list");
			Ui.Type(Ui.Get<Control>(f, "h_name"), "本社"); Ui.Type(Ui.Get<Control>(f, "sihonkin"), "1000000"); Ui.Click(f, "lab_bt_ika"); Ui.Click(f, "bt_ika_ok");
			Assert.Equal("本社,本社", One(tk, "select group_concat(trim(本店社名)) from kokyaku where 顧客番号 in ('K1','K2')"));
			Assert.Equal("1000000,1000000", One(tk, "select group_concat(資本金) from kokyaku where 顧客番号 in ('K1','K2')"));
			// a capital of 3,000,000,000 does not fit 資本金 and the save fails; the customer stays as it was
			Ui.Click(f, "lab_bt_cls"); Ui.Type(Ui.Get<Control>(f, "cd"), "K1"); Ui.Click(f, "lab_bt_list");
			Ui.Type(Ui.Get<Control>(f, "sihonkin"), "3000000000");
			Assert.ThrowsAny<Exception>(() => Ui.Click(f, "lab_bt_tou"));
			Assert.Equal("一番改", One(tk, "select group_concat(顧客名) from kokyaku where 顧客番号='K1'"));
			m.Close();
		}

		[Fact]
		public void SupplierProductEmployeeMastersAndSetProductAndOrderQuantity()
		{
			string tk = TestEnv.NewTk();
			main m = Ui.Start(tk);
			TestEnv.Exec(TestEnv.Db(tk, "uridata"), "insert into gl (区分,名称,GL1,GL2,GL3) values (4,'社員A-1',1,1,0)");
			Crud(tk, Open(m, "top_siire", "lab_mst_siiresaki", "mst_siiresaki"), "siiresaki", "仕入先番号", "仕入先名", "S", "仕入先");
			Form e = Open(m, "top_uriage", "lab_mst_syain", "mst_syain");
			Crud(tk, e, "syain", "社員番号", "社員名", "E", "社員");
			// the first group 社員A offers the employee groups (区分 4) under it, not the customer group 客A-1
			var g1 = Ui.Get<ComboBox>(e, "gl1"); g1.SelectedIndex = 1; Ui.Call(g1, "OnSelectionChangeCommitted", EventArgs.Empty);
			Assert.Equal("社員A-1", string.Join(",", Ui.Get<ComboBox>(e, "gl2").Items.Cast<object>().Select(x => Convert.ToString(x).Substring(0, 40).Trim()).Where(x => x != "")));
			// the batch change (一括変更) writes a birth date as the stored 19800115, not as the shown date
			Ui.Click(e, "lab_bt_cls"); Ui.Click(e, "lab_bt_list");
			Ui.Type(Ui.Get<Control>(e, "tanjyoubi"), "19800115"); Ui.Click(e, "lab_bt_ika"); Ui.Click(e, "bt_ika_ok");
			Assert.Equal("19800115,19800115", One(tk, "select group_concat(誕生日) from syain where 社員番号 in ('E1','E2')"));
			Form f = Open(m, "top_uriage", "lab_mst_syouhin", "mst_syouhin");
			Crud(tk, f, "syouhin", "商品番号", "商品名", "P", "商品");

			// P2 becomes a set of two P1 and one new P3
			Ui.Type(Ui.Get<Control>(f, "cd"), "P3"); Ui.Type(Ui.Get<Control>(f, "name"), "三番"); Ui.Click(f, "lab_bt_tou");
			Ui.Type(Ui.Get<Control>(f, "cd"), "P2"); Ui.Click(f, "lab_bt_list");
			Ui.Get<ComboBox>(f, "set_syouhin").SelectedIndex = 1; Ui.Click(f, "bt_set_set");
			Ui.Type(Ui.Get<Control>(f, "txt_set_syoucd_01"), "P1"); Ui.Type(Ui.Get<Control>(f, "txt_set_suryou_01"), "2");
			Ui.Type(Ui.Get<Control>(f, "txt_set_syoucd_02"), "P3"); Ui.Type(Ui.Get<Control>(f, "txt_set_suryou_02"), "1");
			Ui.Click(f, "bt_setsyou_tou"); Ui.Click(f, "bt_setsyou_end"); Ui.Click(f, "lab_bt_tou");
			Assert.Equal("1", One(tk, "select セット商品 from syouhin where 商品番号='P2'"));
			Assert.Equal("P1:2,P3:1", string.Join(",", TestEnv.Rows(TestEnv.Db(tk, "uridata"), "select 商品番号, 数量 from syouhin_set where メイン商品番号='P2' order by 行番号").Select(r => r["商品番号"] + ":" + r["数量"])));

			// default order quantity 12 of P1 from supplier S1 (siirehachu)
			Ui.Type(Ui.Get<Control>(f, "cd"), "P1"); Ui.Click(f, "lab_bt_list");
			Ui.OnForm["siirehachu"] = h =>
			{
				var g = Ui.Get<DataGridView>(h, "hyou");
				int r = Enumerable.Range(0, g.RowCount).First(i => (string)g[0, i].Value == "S1");
				g.CurrentCell = g[2, r];
				Ui.Call(g, "OnKeyPress", new KeyPressEventArgs('1')); Ui.Call(g, "OnKeyPress", new KeyPressEventArgs('2'));
				Ui.Click(h, "lab_bt_tou"); Ui.Click(h, "lab_bt_end");
				return true;
			};
			Ui.Click(f, "bt_hachu_su");
			Assert.Equal("12", One(tk, "select 発注数量 from siire_set where 商品番号='P1' and 仕入先番号='S1'"));
			// a SYS number of 3000000000 does not fit システム番号 and the save fails; the product stays as it was
			Ui.Type(Ui.Get<Control>(f, "cd"), "P1"); Ui.Click(f, "lab_bt_list");
			Ui.Type(Ui.Get<Control>(f, "sysno"), "3000000000");
			Assert.ThrowsAny<Exception>(() => Ui.Click(f, "lab_bt_tou"));
			Assert.Equal("一番改", One(tk, "select group_concat(商品名) from syouhin where 商品番号='P1'"));
			m.Close();
		}

		/// <summary>Selects the grid row whose column col reads text and clicks the grid, as the user picks a row.</summary>
		static void Pick(Form f, string grid, int col, string text)
		{
			var g = Ui.Get<DataGridView>(f, grid);
			g.Focus(); Ui.Pump(null);
			int r = Enumerable.Range(0, g.RowCount).First(i => Convert.ToString(g[col, i].Value).Trim() == text);
			g.CurrentCell = g[g.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, r];
			Ui.Click(g);
		}

		/// <summary>Types text into a grid cell through its editing box.</summary>
		static void Cell(Form f, string grid, int col, int row, string text)
		{
			var g = Ui.Get<DataGridView>(f, grid);
			g.CurrentCell = g[col, row];
			g.BeginEdit(true); g.EditingControl.Text = text; g.EndEdit();
		}

		static int Count(string tk, string sql) => TestEnv.Rows(TestEnv.Db(tk, "uridata"), sql).Count;

		[Fact]
		public void SmallMastersAddChangeDeleteAndCustomerPriceInSalesSlip()
		{
			string tk = TestEnv.NewTk();
			main m = Ui.Start(tk);
			void type(Form x, string box, string text) => Ui.Type(Ui.Get<Control>(x, box), text);

			// tax rates
			Form f = Open(m, "top_uriage", "lab_mst_tax", "mst_tax");
			type(f, "name", "特別"); type(f, "tax", "8"); Ui.Click(f, "lab_bt_tou");
			Pick(f, "hyou", 0, "特別"); type(f, "tax", "9"); Ui.Click(f, "lab_bt_tou");
			Assert.Equal("0.09", One(tk, "select 消費税率 from tax where 消費税名='特別'"));
			Pick(f, "hyou", 0, "特別"); Ui.Click(f, "lab_bt_del");
			Assert.Equal(0, Count(tk, "select * from tax where 消費税名='特別'"));

			// remarks and a standard comment of sales slips
			f = Open(m, "top_uriage", "lab_mst_bikou", "mst_bikou");
			type(f, "name", "支払条件"); Cell(f, "hyou_koment", 0, 0, "月末締"); Ui.Click(f, "lab_bt_tou");
			Pick(f, "hyou", 0, "支払条件"); Cell(f, "hyou_koment", 0, 0, "翌月払"); Ui.Click(f, "lab_bt_tou");
			Assert.Equal("翌月払", One(tk, "select 表示内容 from bikou where 名称='支払条件'"));
			Pick(f, "hyou", 0, "支払条件"); Ui.Click(f, "lab_bt_del");
			Assert.Equal(0, Count(tk, "select * from bikou where 名称='支払条件'"));
			Cell(f, "hyou_komelist", 1, 0, "毎度ありがとうございます"); Ui.Click(f, "lab_bt_tou_komento");   // no comment type chosen: refused
			Assert.Contains("コメント種類", Ui.Messages.Last());
			Assert.Equal(0, Count(tk, "select * from bikou_komento where データー区分<0"));
			Ui.Get<ComboBox>(f, "cb_komento").SelectedIndex = 6; Cell(f, "hyou_komelist", 1, 0, "毎度ありがとうございます"); Ui.Click(f, "lab_bt_tou_komento");
			Assert.Equal("毎度ありがとうございます", One(tk, "select 表示内容 from bikou_komento where データー区分=6"));

			// corporate types and units: a grid of names, saved when the screen closes
			foreach (var (lab, name, table, col) in new[] { ("lab_mst_houjin", "mst_houjin", "houjin", "法人区分"), ("lab_mst_syou_tani", "mst_syou_tani", "syou_tani", "商品単位") })
			{
				int row(Form x, string v) { var g = Ui.Get<DataGridView>(x, "hyou"); return v == null ? g.RowCount - 1 : Enumerable.Range(0, g.RowCount).First(i => (string)g[0, i].Value == v); }
				f = Open(m, "top_uriage", lab, name); Cell(f, "hyou", 0, row(f, null), "甲"); Ui.Click(f, "lab_bt_end");
				f = Open(m, "top_uriage", lab, name); Cell(f, "hyou", 0, row(f, "甲"), "乙"); Ui.Click(f, "lab_bt_end");
				Assert.Equal("乙", One(tk, "select " + col + " from " + table + " where " + col + " in ('甲','乙')"));
				f = Open(m, "top_uriage", lab, name); var h = Ui.Get<DataGridView>(f, "hyou"); h.CurrentCell = h[0, row(f, "乙")];
				Ui.Click(f, "lab_bt_gyou_del"); Ui.Click(f, "lab_bt_end");
				Assert.Equal(0, Count(tk, "select * from " + table + " where " + col + "='乙'"));
			}

			// eras: a new era on the first row ends the one below it the day before
			f = Open(m, "top_uriage", "lab_mst_wareki", "mst_wareki");
			type(f, "name1", "令和"); type(f, "ryaku1", "r"); type(f, "stymd1", "2019/05/01"); Ui.Click(f, "lab_bt_tou");
			Assert.Equal("20190430", One(tk, "select 終了年月日 from wareki where 和暦名='平成'"));
			type(f, "ryaku1", "RW"); Ui.Click(f, "lab_bt_tou");
			Assert.Equal("RW", One(tk, "select 略称 from wareki where 和暦名='令和'"));
			Ui.Click(f, "lab_bt_end");
			f = Open(m, "top_uriage", "lab_mst_wareki", "mst_wareki");
			Assert.Equal("令和", Ui.Get<Control>(f, "name2").Text);
			type(f, "name2", ""); Ui.Click(f, "lab_bt_tou"); Ui.Click(f, "lab_bt_end");
			Assert.Equal(0, Count(tk, "select * from wareki where 和暦名='令和'"));
			Assert.Equal("21001231", One(tk, "select 終了年月日 from wareki where 和暦名='平成'"));

			// bank accounts and offices: a list beside the fields
			foreach (var (lab, name, table, col, box) in new[] { ("lab_mst_kouza", "mst_kouza", "kouza", "口座番号", "bangou"), ("lab_mst_jigyousyo", "mst_jigyousyo", "jigyousyo", "電話番号", "k_tel") })
			{
				f = Open(m, "top_uriage", lab, name);
				type(f, "name", "新規の" + table); type(f, box, "1234"); Ui.Click(f, "lab_bt_tou");
				Pick(f, "hyou", 0, "新規の" + table); type(f, box, "5678"); Ui.Click(f, "lab_bt_tou");
				Assert.Equal("5678", One(tk, "select " + col + " from " + table + " where システム番号>3"));
				Pick(f, "hyou", 0, "新規の" + table); Ui.Click(f, "lab_bt_del");
				Assert.Equal(0, Count(tk, "select * from " + table + " where システム番号>3"));
			}

			// sub-detail item names of sales slips (han_kihon)
			f = Open(m, "top_uriage", "lab_mst_submei", "mst_submei");
			Ui.Click(f, "bt_koumoku_uri"); type(f, "txt_koumoku01", "色"); Ui.Click(f, "lab_bt_tou");
			type(f, "txt_koumoku01", "サイズ"); Ui.Click(f, "lab_bt_tou");
			Assert.Equal("サイズ", One(tk, "select データ from han_kihon where 項目='サブ明細売上項目名01'"));
			type(f, "txt_koumoku01", ""); Ui.Click(f, "lab_bt_tou");
			Assert.Equal("0", One(tk, "select データ from han_kihon where 項目='サブ明細売上データ01'"));

			// product groups: a 1st group and a 2nd under it, renamed, then the 1st deleted with it
			f = Open(m, "top_uriage", "lab_mst_gl", "mst_gl");
			Ui.Get<ComboBox>(f, "cb_gl_syurui").SelectedIndex = 2;
			var l1 = Ui.Get<ListBox>(f, "list_g1");
			l1.SelectedIndex = 0; type(f, "name_g1", "飲料"); Ui.Click(f, "lab_bt_tou_gl1");
			Ui.Get<ListBox>(f, "list_g2").SelectedIndex = 0; type(f, "name_g2", "お茶"); Ui.Click(f, "lab_bt_tou_gl2");
			type(f, "name_g1", "飲み物"); Ui.Click(f, "lab_bt_tou_gl1");
			Assert.Equal("飲み物", One(tk, "select 名称 from gl where 区分=3 and GL2=0 and 名称 like '飲%'"));
			Assert.Equal(1, Count(tk, "select * from gl where 区分=3 and GL2<>0 and 名称='お茶'"));
			Ui.Click(f, "lab_bt_del_gl1");
			Assert.Equal(0, Count(tk, "select * from gl where 名称 in ('飲み物','お茶')"));

			// supplier price: product 50 from supplier 10, added and deleted
			f = Open(m, "top_siire", "lab_mst_si_tanak", "mst_tanka");
			type(f, "cd", "10"); type(f, "syou_cd", "50"); type(f, "syoiuhin_tanka_taxnuki", "900"); Ui.Click(f, "lab_bt_tou");
			Assert.Equal("900", One(tk, "select 税抜値 from tanka where 取引先区分=1 and 対象取引先番号='10' and 対象商品番号='50'"));
			Pick(f, "hyou", 0, "商品"); Ui.Click(f, "lab_bt_del");
			Assert.Equal(0, Count(tk, "select * from tanka where 取引先区分=1"));

			// customer price: product 50 (5,000 in the master) at 4,000, changed to 4,200 for customer 5
			f = Open(m, "top_uriage", "lab_mst_ko_tanak", "mst_tanka");
			type(f, "cd", "5"); type(f, "syou_cd", "50"); type(f, "syoiuhin_tanka_taxnuki", "4000"); Ui.Click(f, "lab_bt_tou");
			Pick(f, "hyou", 0, "商品"); type(f, "syoiuhin_tanka_taxnuki", "4200"); Ui.Click(f, "lab_bt_tou");
			Assert.Equal("4200", One(tk, "select 税抜値 from tanka where 取引先区分=0 and 対象取引先番号='5' and 対象商品番号='50'"));
			Ui.Click(f, "lab_bt_end");

			// ... and a sales slip line of customer 5 shows it
			Ui.Activate(m); Ui.Click(m, "top_uriage"); Ui.Click(Ui.Child(m), "bt_ent_uriage");
			Form slip = Ui.Child(m);
			type(slip, "kocd", "5"); type(slip, "scd", "50");
			Assert.Equal("4,200", Ui.Get<Control>(slip, "tanka_un").Text);
			m.Close();
		}

		[Fact]
		public void MasterListOfCustomersAndProductsPrintsToThePdfQueue()
		{
			string tk = TestEnv.NewTk();
			main m = Ui.Start(tk);
			Ui.OnForm[""] = d => { ((Button)d.AcceptButton).PerformClick(); return true; };   // the print dialog: OK
			foreach (var (lab, name, fields, expect) in new[] { ("lab_mst_kokyaku", "mst_kokyaku", new[] { "顧客番号", "顧客名", "電話番号" }, new[] { "顧客マスター", "顧客番号", "000-222-3333" }),
				("lab_mst_syouhin", "mst_syouhin", new[] { "商品番号", "商品名", "販売単価税抜" }, new[] { "商品マスター", "販売単価税抜", "5000", "3000" }) })
			{
				Form f = Open(m, "top_uriage", lab, name);
				DateTime since = DateTime.Now;
				Ui.OnForm["mst_print"] = p =>
				{
					foreach (string c in fields) Pick(p, "hyou_list", 0, c);
					Ui.Click(p, "lab_bt_print"); Ui.Click(p, "lab_bt_end");
					return true;
				};
				Ui.Click(f, "lab_bt_print");
				string txt = TestEnv.PdfText(since);
				foreach (string e in expect) Assert.Contains(e, txt);
				Ui.Click(f, "lab_bt_end");
			}
			// the group master, its suppliers' groups filtered by the first group
			TestEnv.Exec(TestEnv.Db(tk, "uridata"), "insert into gl (区分,名称,GL1,GL2,GL3) values (2,'仕入甲',1,0,0),(2,'仕入乙',2,0,0)");
			Form g = Open(m, "top_uriage", "lab_mst_gl", "mst_gl");
			DateTime t = DateTime.Now;
			Ui.OnForm["mst_print"] = p =>
			{
				Ui.Get<ComboBox>(p, "cb_kubun").SelectedIndex = 1;
				var gl1 = Ui.Get<ComboBox>(p, "gl1"); gl1.SelectedIndex = gl1.FindString("仕入乙");
				Pick(p, "hyou_list", 0, "名称"); Ui.Click(p, "lab_bt_print"); Ui.Click(p, "lab_bt_end");
				return true;
			};
			Ui.Click(g, "lab_bt_print");
			string gtxt = TestEnv.PdfText(t);
			Assert.Contains("仕入乙", gtxt); Assert.DoesNotContain("仕入甲", gtxt);
			m.Close();
		}

		[Fact]
		public void CustomerAndProductCsvExportAndChangedImport()
		{
			string tk = TestEnv.NewTk();
			main m = Ui.Start(tk);
			var sjis = System.Text.Encoding.GetEncoding("Shift-JIS");
			string path = null;
			Ui.OnForm[""] = d =>   // the file dialogs: type the path, then Save / Open
			{
				d.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
				((Button)d.AcceptButton).PerformClick();
				return true;
			};
			Form DataInOut(Form master, string button)
			{
				Ui.Activate(master); Ui.Click(master, button);
				Form x = Application.OpenForms.Cast<Form>().Last(y => y.Name == "mst_data_in_out" && !y.IsDisposed);
				Ui.Activate(x);
				return x;
			}
			foreach (var (lab, name, table, key, col, code, before, after) in new[] { ("lab_mst_kokyaku", "mst_kokyaku", "kokyaku", "顧客番号", "顧客名", "5", "顧客A", "顧客A改"),
				("lab_mst_syouhin", "mst_syouhin", "syouhin", "商品番号", "販売単価税抜", "50", "5000", "5500"),
				("lab_mst_siiresaki", "mst_siiresaki", "siiresaki", "仕入先番号", "仕入先名", "11", "仕入先b", "仕入先b改"), ("lab_mst_syain", "mst_syain", "syain", "社員番号", "社員名", "10", "山田　太郎", "山田　次郎") })
			{
				Form f = Open(m, "top_uriage", lab, name);
				path = System.IO.Path.Combine(tk, table + ".txt");
				Form io = DataInOut(f, "file_out"); Ui.Click(io, "bt_op_sfd"); Ui.Click(io, "lab_bt_end_out");
				var lines = System.IO.File.ReadAllLines(path, sjis).ToList();
				Assert.StartsWith("\"システム番号\",", lines[0]);

				// the file changes one record (its system number left empty: the record keeps its own) and adds a copy of it under a new number (system number left empty)
				string sys = One(tk, "select システム番号 from " + table + " where " + key + "='" + code + "'");
				int k = Array.IndexOf(lines[0].Split(','), "\"" + key + "\""), c = Array.IndexOf(lines[0].Split(','), "\"" + col + "\"");
				int r = lines.FindIndex(l => l.Split(',')[k] == "\"" + code + "\"");
				string[] v = lines[r].Split(','), n = (string[])v.Clone();
				Assert.Equal("\"" + before + "\"", v[c]);
				v[c] = "\"" + after + "\""; v[0] = "\"\"";
				n[0] = n[1] = "\"\""; n[k] = "\"NEW1\"";
				lines[r] = string.Join(",", v); lines.Add(string.Join(",", n));
				// customers: one more copy whose transfer account (振込口座) is text is a row error, not imported
				if (table == "kokyaku") { string[] x = (string[])n.Clone(); x[k] = "\"NEW2\""; x[Array.IndexOf(lines[0].Split(','), "\"振込口座\"")] = "\"abc\""; lines.Add(string.Join(",", x)); }
				System.IO.File.WriteAllLines(path, lines, sjis);

				io = DataInOut(f, "file_in"); Ui.Get<CheckBox>(io, "cb_choufuku").Checked = true; Ui.Click(io, "bt_op_ofd");
				string err = Convert.ToString(Ui.Get<DataGridView>(io, "hyou_err")[2, 0].Value); Ui.Click(io, "lab_bt_end_in");
				Assert.Equal(after, One(tk, "select " + col + " from " + table + " where " + key + "='" + code + "'"));
				Assert.Equal(sys, One(tk, "select システム番号 from " + table + " where " + key + "='" + code + "'"));
				Assert.Equal(before, One(tk, "select " + col + " from " + table + " where " + key + "='NEW1'"));
				if (table == "kokyaku") { Assert.Equal("", One(tk, "select 顧客名 from kokyaku where 顧客番号='NEW2'")); Assert.Contains("振込口座", err); }
				Ui.Click(f, "lab_bt_end");
			}
			m.Close();
		}

		/// <summary>Dark pixels on the first page of the PDF printed after since that reads mark (pdftoppm, greyscale PGM at 50 dpi).</summary>
		static int DarkPixels(DateTime since, string mark)
		{
			string dir = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PDF");
			string pdf = System.IO.Directory.GetFiles(dir, "*.pdf").Where(x => System.IO.File.GetLastWriteTime(x) >= since)
				.First(x => TestEnv.Run("pdftotext", "\"" + x + "\" -").Contains(mark));
			string pgm = System.IO.Path.GetTempFileName();
			TestEnv.Run("pdftoppm", "-gray -r 50 -f 1 -l 1 -singlefile \"" + pdf + "\" \"" + pgm + "\"");
			byte[] b = System.IO.File.ReadAllBytes(pgm + ".pgm");
			int start = 0;
			for (int nl = 0; nl < 3; start++) if (b[start] == '\n') nl++;   // P5, size, maxval
			return b.Skip(start).Count(x => x < 128);
		}

		[Fact]
		public void BarcodeResetRenumbersAndLabelsOfThreeProductsPrintWithBars()
		{
			string tk = TestEnv.NewTk();
			main m = Ui.Start(tk);
			Form f = Open(m, "top_uriage", "lab_mst_syouhin", "mst_syouhin");
			void type(Form x, string box, string text) => Ui.Type(Ui.Get<Control>(x, box), text);
			// three products; the third comes with an internal code that does not fit its number
			foreach (var (cd, name) in new[] { ("P1", "甲品"), ("P2", "乙品"), ("P3", "丙品") })
			{
				type(f, "cd", cd); type(f, "name", name);
				if (cd == "P3") type(f, "barcd", "2000999999993");
				Ui.Click(f, "lab_bt_tou");
			}
			Ui.OnForm["bar_reset"] = r => { Ui.Click(r, "bt_ck_syou"); Ui.Click(r, "lab_bt_end"); return true; };
			Ui.Activate(f); Ui.Click(f, "bt_bar_reset");
			var p3 = TestEnv.Rows(TestEnv.Db(tk, "uridata"), "select システム番号, バーコード番号 from syouhin where 商品番号='P3'").Single();
			Assert.StartsWith("2000" + Convert.ToString(p3["システム番号"]).PadLeft(8, '0'), (string)p3["バーコード番号"]);
			Assert.Equal(13, ((string)p3["バーコード番号"]).Length);

			// labels of P1 to P3: name and barcode, on a sheet of 5 rows by 2 columns, 50 x 30 mm
			Ui.OnForm[""] = d => { ((Button)d.AcceptButton).PerformClick(); return true; };   // the print dialog: OK
			Ui.OnForm["bar_print"] = b =>
			{
				Ui.Get<ComboBox>(b, "cb_row").SelectedIndex = 4; Ui.Get<ComboBox>(b, "cb_col").SelectedIndex = 1;
				type(b, "txt_tate", "30"); type(b, "txt_haba", "50"); type(b, "txt_yohaku_ue", "10"); type(b, "txt_yohaku_hidari", "10");
				Ui.Click(b, "bt_syu_syouhin");
				var items = Ui.Get<ListBox>(b, "list_koumoku");
				foreach (string k in new[] { "商品名", "バーコード番号" }) { items.SelectedItem = k; Ui.Click(items); }
				Ui.Click(b, "bt_pg_print");
				type(b, "txt_stcd", "P1"); type(b, "txt_encd", "P3");
				Ui.Click(b, "bt_chusyutu"); Ui.Click(b, "bt_print"); Ui.Click(b, "lab_bt_end");
				return true;
			};
			DateTime since = DateTime.Now;
			Ui.Activate(f); Ui.Click(f, "bt_bar");
			string txt = TestEnv.PdfText(since);
			foreach (string e in new[] { "甲品", "乙品", "丙品", (string)p3["バーコード番号"] }) Assert.Contains(e, txt);
			Assert.True(DarkPixels(since, (string)p3["バーコード番号"]) > 2000);   // text alone gives under 1,000
			m.Close();
		}
	}
}
