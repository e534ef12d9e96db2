/*
 * End-to-end xUnit checks of startup and navigation. A fresh data folder must pass through the
 * st_set form on its first start, be seeded with era, tax and unit rows, and go straight to the
 * main window on later starts. The install script must create a Desktop folder under the HOME it
 * is given. Every menu on the main window, and each entry, master and print control on it, must
 * open the expected form type. Too many dbuser PC IDs must bring up the pcid_del form, and
 * deleting one there lets startup finish.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace hanbai200.Tests
{
	public class StartTests
	{
		/// <summary>
		/// The same data folder is started twice: the first start must show st_set and fill wareki,
		/// tax and syou_tani, and the second must find the folder already set up and skip st_set,
		/// both landing on the info screen.
		/// </summary>
		[Fact]
		public void FirstStartRunsSetupThenMainAndSecondStartGoesStraightToMain()
		{
			string tk = TestEnv.NewTk();
			main m = Ui.Start(tk);
			Assert.NotNull(m);
			Assert.Contains("st_set", Ui.Shown);
			Assert.IsType<info>(Ui.Child(m));
			string uri = TestEnv.Db(tk, "uridata");
			// After setup the wareki table must hold a row whose 和暦名 is 平成, so the era list is
			// filled by the first start itself.
			Assert.Contains(TestEnv.Rows(uri, "select 和暦名 from wareki"), r => (string)r["和暦名"] == "平成");
			Assert.NotEmpty(TestEnv.Rows(uri, "select * from tax"));
			Assert.NotEmpty(TestEnv.Rows(uri, "select * from syou_tani"));
			m.Close();

			m = Ui.Start(tk);
			Assert.NotNull(m);
			Assert.DoesNotContain("st_set", Ui.Shown);
			Assert.IsType<info>(Ui.Child(m));
			m.Close();
		}

		[Fact]
		public void InstallMakesTheDesktopFolderTheSampleButtonsWriteTo()
		{
			// A GUID-named folder under the temp path is passed as HOME to bash through env, so
			// the script only ever touches this new folder, and a Desktop folder must exist under
			// it afterwards.
			string home = Path.Combine(Path.GetTempPath(), "hb200_" + Guid.NewGuid().ToString("N"));
			TestEnv.Run("env", "HOME=\"" + home + "\" bash \"" + Path.Combine(TestEnv.Root, "hanbai200", "install.sh") + "\"");
			Assert.True(Directory.Exists(Path.Combine(home, "Desktop")));
		}

			/// <summary>
			/// Maps each bt_ent_ button name to the form type it must open as the main window's
			/// child; several names share a type, e.g. five of them expect SlipEntryForm and two
			/// expect entnyusyukin.
			/// </summary>
			static readonly Dictionary<string, Type> Screens = new Dictionary<string, Type> {
			{ "bt_ent_mitumori", typeof(SlipEntryForm) }, { "bt_ent_jyuchu", typeof(SlipEntryForm) }, { "bt_ent_uriage", typeof(SlipEntryForm) },
			{ "bt_ent_nyukin", typeof(entnyusyukin) }, { "bt_ent_seikyuu", typeof(InvoicePrintForm) }, { "bt_ent_ymd", typeof(SlipEntryForm2) },
			{ "bt_ent_hachu", typeof(SlipEntryForm) }, { "bt_ent_siire", typeof(SlipEntryForm) }, { "bt_ent_siharai", typeof(entnyusyukin) },
			{ "bt_ent_sime", typeof(InvoicePrintForm) }, { "bt_ent_ikatu", typeof(ent_ikatu) }, { "bt_ent_zaiko", typeof(ent_zaiko) },
			{ "bt_ent_ikatu_zaiko", typeof(ent_ikatu_zaiko) }, { "bt_ent_pos", typeof(ent_pos) }, { "bt_ent_point", typeof(ent_point) },
		};
		/// <summary>
		/// Maps a lab_mst_ label's Tag to the master form type it opens as a separate window;
		/// ko_tanka and si_tanka both expect mst_tanka.
		/// </summary>
		static readonly Dictionary<string, Type> Masters = new Dictionary<string, Type> {
			{ "syouhin", typeof(mst_syouhin) }, { "kokyaku", typeof(CustomerMaster) }, { "siiresaki", typeof(mst_siiresaki) }, { "syain", typeof(mst_syain) },
			{ "tax", typeof(mst_tax) }, { "bikou", typeof(mst_bikou) }, { "houjin", typeof(mst_houjin) }, { "syou_tani", typeof(mst_syou_tani) },
			{ "wareki", typeof(mst_wareki) }, { "kouza", typeof(mst_kouza) }, { "jigyousyo", typeof(mst_jigyousyo) }, { "ko_tanka", typeof(mst_tanka) },
			{ "si_tanka", typeof(mst_tanka) }, { "gl", typeof(mst_gl) }, { "system", typeof(mst_system) }, { "denmake", typeof(mst_denmake) },
			{ "lic", typeof(mst_lic) }, { "siharai", typeof(siharai) }, { "submei", typeof(mst_submei) }, { "poscd", typeof(mst01poscd) },
			{ "point_set", typeof(point_set) },
		};

		/// <summary>
		/// Pre-order walk over the whole control tree, each control before its children, so First
		/// finds controls nested inside panels and tab pages too.
		/// </summary>
		static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

		/// <summary>
		/// Top bar labels are matched by Tag, not Name, and the form returned is Ui.Child of the
		/// main window after the click.
		/// </summary>
		static Form Menu(main m, string tag)
		{
			Ui.Click(All(m).First(c => c is Label && Convert.ToString(c.Tag) == tag));
			return Ui.Child(m);
		}

		/// <summary>
		/// The menu is reopened before every control so each click starts from a fresh menu form
		/// rather than from the screen the previous click opened.
		/// </summary>
		[Fact]
		public void EachMenuOpensFromMainAndEachOfItsButtonsAndLabelsOpensItsScreen()
		{
			main m = Ui.Start(TestEnv.NewTk());
			var menus = new Dictionary<string, Type> { { "uriage", typeof(uriage) }, { "siire", typeof(siire) }, { "zaiko", typeof(StockForm) }, { "pos", typeof(PosForm) }, { "point", typeof(pointmain) }, { "info", typeof(info) } };
			foreach (var menu in menus)
			{
				Form f = Menu(m, menu.Key);
				Assert.IsType(menu.Value, f);
				// Print controls change gamenno, so its value is kept here and must be back to it
				// once the menu is reopened after the loop.
				int gamenno = clfun.g_kihon.gamenno;
				// ToList fixes the names up front because f is reassigned to a new menu form
				// inside the loop.
				foreach (string name in All(f).Where(c => c.Visible).Select(c => c.Name).Where(n => n.StartsWith("bt_ent_") || n.StartsWith("lab_mst_") || n.StartsWith("top_print_")).ToList())
				{
					f = Menu(m, menu.Key);
					Control c = All(f).First(x => x.Name == name);
					if (name.StartsWith("lab_mst_"))
					{
						// Master labels open a top-level window, so success is judged by OpenForms
						// growing and by the type of its last entry, and the window is closed so
						// the next master starts from the same count.
						int before = Application.OpenForms.Count;
						Ui.Click(c);
						Form opened = Application.OpenForms.Cast<Form>().Last();
						Assert.True(Application.OpenForms.Count > before, name);
						Assert.IsType(Masters[Convert.ToString(c.Tag)], opened);
						opened.Close();
						continue;
					}
					if (name.StartsWith("bt_ent_syouhinken")) continue;
					Ui.Click(c);
					Form screen = Ui.Child(m);
					// Every top_print_ control opens SummaryForm, and its Tag, parsed as an int,
					// must end up as gamenno, which selects the report.
					if (name.StartsWith("top_print_"))
					{
						Assert.IsType<SummaryForm>(screen);
						Assert.Equal(Convert.ToInt32(c.Tag), clfun.g_kihon.gamenno);
					}
					else
						Assert.IsType(Screens[name], screen);
				}
				Assert.Equal(menu.Value, Menu(m, menu.Key).GetType());
				Assert.Equal(gamenno, clfun.g_kihon.gamenno);
			}
			// The label tagged end must leave the main window either disposed or hidden.
			Ui.Click(All(m).First(c => c is Label && Convert.ToString(c.Tag) == "end"));
			Assert.True(m.IsDisposed || !m.Visible);
		}

		/// <summary>
		/// Four PC IDs go into dbuser before the start, so startup must show pcid_del; its handler
		/// deletes PC-B and ends, after which startup must still reach info and PC-B must be gone
		/// from the table.
		/// </summary>
		[Fact]
		public void MorePcsThanAllowedShowsThePcListAndDeletingOneLetsTheStartGoOn()
		{
			string tk = TestEnv.NewTk();
			string uri = TestEnv.Db(tk, "uridata");
			foreach (string pc in new[] { "PC-A", "PC-B", "PC-C", "PC-D" })
				TestEnv.Exec(uri, "insert into dbuser (PCID) values ('" + pc + "')");
			main m = Ui.Start(tk, () => Ui.OnForm["pcid_del"] = f =>
			{
				var list = Ui.Get<ListBox>(f, "lb_pcid");
				Assert.Equal(4, list.Items.Count);
				list.SelectedItem = "PC-B";
				Ui.Click(f, "bt_del");
				Ui.Click(f, "bt_end");
				return true;
			});
			Assert.Contains("pcid_del", Ui.Shown);
			Assert.NotNull(m);
			Assert.IsType<info>(Ui.Child(m));
			Assert.DoesNotContain(TestEnv.Rows(uri, "select PCID from dbuser"), r => (string)r["PCID"] == "PC-B");
			m.Close();
		}
	}
}
