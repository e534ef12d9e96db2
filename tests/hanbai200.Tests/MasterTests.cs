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
			Ui.Click(m, menu);
			Ui.Click(Ui.Child(m), label);
			Form f = Application.OpenForms.Cast<Form>().Last(x => x.Name == formName && !x.IsDisposed);
			Ui.Activate(f);
			return f;
		}

		static void Dump() => System.IO.File.WriteAllText("/tmp/home_masters/dbg.txt", string.Join("\n---\n", Ui.Messages) + "\nSHOWN " + string.Join("\n", L) + "\n" + string.Join(",", Ui.Shown));
		static System.Collections.Generic.List<string> L = new System.Collections.Generic.List<string>();
		static string One(string tk, string sql) { string r = One0(tk, sql); L.Add(sql + " => " + r); return r; }
		static string One0(string tk, string sql) => Convert.ToString(TestEnv.Rows(TestEnv.Db(tk, "uridata"), sql).FirstOrDefault()?.Values.First());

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
			try {
			// the second has the first as head office and billing customer (lookups answered Yes)
			Crud(tk, f, "kokyaku", "顧客番号", "顧客名", "K", "顧客", () => { Ui.Type(Ui.Get<Control>(f, "h_cd"), "K1"); Ui.Type(Ui.Get<Control>(f, "s_cd"), "K1"); });
			Assert.Equal("一番", One(tk, "select 本店社名 from kokyaku where 顧客番号='K2'"));
			Assert.Equal("K1", One(tk, "select 請求表示番号 from kokyaku where 顧客番号='K2'"));
			m.Close();
			} finally { Dump(); }
		}

		[Fact]
		public void SupplierProductEmployeeMastersAndSetProductAndOrderQuantity()
		{
			string tk = TestEnv.NewTk();
			main m = Ui.Start(tk);
			try {
			Crud(tk, Open(m, "top_siire", "lab_mst_siiresaki", "mst_siiresaki"), "siiresaki", "仕入先番号", "仕入先名", "S", "仕入先");
			Crud(tk, Open(m, "top_uriage", "lab_mst_syain", "mst_syain"), "syain", "社員番号", "社員名", "E", "社員");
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
			m.Close();
			} finally { Dump(); }
		}
	}
}
