/*
 * Holds static helpers for the application. They open master-maintenance forms by key, and they
 * read and write per-slot coded strings (slots 1 to 5) stored reversed under a fixed current-user
 * registry key. Those strings are created, checked against a derived 12-character code and an
 * embedded date, and overwritten with a fixed 12-digit marker once checks fail. The helpers also
 * give plain registry access, load the POS customer-display image list by time and weekday, and
 * delete or create per-name .mdb files. At startup, フォームオープンスタート税処理 reads, creates and checks each
 * slot before 消費税初回のみ処理 writes twenty-one extra registry values.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.Odbc;

namespace hanbai200
{
	partial class clfun
	{

		/// <summary>
		/// フォームオープン処理
		/// </summary>
		static public void フォームオープン処理(string get_mstname)
		{
			// An unknown key falls through every case, so nothing opens. Every form is shown
			// modeless, so this returns at once.
			switch (get_mstname)
			{
				case "syouhin":		// 商品マスター
					// Some cases set g_kihon.st_mst_gamen before Show so the new form can read
					// which master it serves. Cases that skip this leave the previous value in
					// place.
					g_kihon.st_mst_gamen = "syouhin";
					hanbai200.mst_syouhin form_syouhin = new hanbai200.mst_syouhin();
					form_syouhin.Show();
					break;
				case "kokyaku":		// 得意先マスター
					g_kihon.st_mst_gamen = "kokyaku";
					hanbai200.CustomerMaster form_kokyaku = new hanbai200.CustomerMaster();
					form_kokyaku.Show();
					break;
				case "siiresaki":		// 仕入先マスター
					g_kihon.st_mst_gamen = "siiresaki";
					hanbai200.mst_siiresaki form_siiresaki = new hanbai200.mst_siiresaki();
					form_siiresaki.Show();
					break;
				case "syain":		// 社員マスター
					g_kihon.st_mst_gamen = "syain";
					hanbai200.mst_syain form_syain = new hanbai200.mst_syain();
					form_syain.Show();
					break;
				case "tax":		// 消費税区分マスター
					hanbai200.mst_tax form_tax = new hanbai200.mst_tax();
					form_tax.Show();
					break;
				case "bikou":		// 定型備考マスター
					hanbai200.mst_bikou form_bikou = new hanbai200.mst_bikou();
					form_bikou.Show();
					break;
				case "houjin":		// 法人区分マスター
					hanbai200.mst_houjin form_houjin = new hanbai200.mst_houjin();
					form_houjin.Show();
					break;
				case "syou_tani":		// 商品単位マスター
					hanbai200.mst_syou_tani form_syou_tani = new hanbai200.mst_syou_tani();
					form_syou_tani.Show();
					break;
				case "wareki":		// 和暦ファイル
					hanbai200.mst_wareki form_wareki = new hanbai200.mst_wareki();
					form_wareki.Show();
					break;
				case "kouza":		// 銀行口座情報マスター
					hanbai200.mst_kouza form_kouza = new hanbai200.mst_kouza();
					form_kouza.Show();
					break;
				case "jigyousyo":		// 事業所情報マスター
					hanbai200.mst_jigyousyo form_jigyousyo = new hanbai200.mst_jigyousyo();
					form_jigyousyo.Show();
					break;
				case "ko_tanka":		// 得意先商品単価設定マスター
					// ko_tanka and si_tanka open the same mst_tanka form class, and only the
					// st_mst_gamen value set here tells the two apart.
					g_kihon.st_mst_gamen = "ko_tanka";
					hanbai200.mst_tanka form_ko_tanka = new hanbai200.mst_tanka();
					form_ko_tanka.Show();
					break;
				case "si_tanka":		// 仕入先商品単価設定マスター
					g_kihon.st_mst_gamen = "si_tanka";
					hanbai200.mst_tanka form_si_tanka = new hanbai200.mst_tanka();
					form_si_tanka.Show();
					break;
				case "gl":
					g_kihon.st_mst_gamen = "gl";
					hanbai200.mst_gl form_gl = new hanbai200.mst_gl();
					form_gl.Show();
					break;
				case "system":		// システムマスター
					hanbai200.mst_system form_system = new hanbai200.mst_system();
					form_system.Show();
					break;
				case "denmake":		// 伝票番号採番マスター
					hanbai200.mst_denmake form_denmake = new hanbai200.mst_denmake();
					form_denmake.Show();
					break;
				case "lic":		// ライセンスマスター
					hanbai200.mst_lic form_lic = new hanbai200.mst_lic();
					form_lic.Show();
					break;
				case "siharai":		// 支払マスター
					hanbai200.siharai form_si = new hanbai200.siharai();
					form_si.Show();
					break;
				case "submei":
					hanbai200.mst_submei form_sub = new hanbai200.mst_submei();
					form_sub.Show();
					break;
				case "poscd":		// POSマスター
					hanbai200.mst01poscd form_poscd = new hanbai200.mst01poscd();
					form_poscd.Show();
					break;
				case "point_set":		// ポイントマスター
					hanbai200.point_set form_point_set = new hanbai200.point_set();
					form_point_set.Show();
					break;

			}
		}

		// フォームオープン マスタ印刷
		static public void フォームオープン_マスター印刷(string get_table)
		{
			// KenMasterFlag must be set before the dialog is created, because it is the only way
			// the table name reaches mst_print. ShowDialog blocks until the print form closes.
			KenMasterFlag = get_table;
			hanbai200.mst_print form = new hanbai200.mst_print();
			form.ShowDialog();
		}

		/// <summary>
		/// For slots 1 to 5, reads the stored string and builds a fresh one when it is empty. It
		/// then keeps the check result (0, 1 or 2 from 消費税確認処理) in TaxRoundingSettings.tax_hasu.
		/// Values 6 to 10 of the loop do nothing.
		/// </summary>
		static public void フォームオープンスタート税処理()
		{
			string w_syub = "";
			// 消費税確認
			for (int w = 1; w <= 10; w++)
			{
				if (w == 1 || w == 2 || w == 3 || w == 4 || w == 5)
				{
					w_syub = clfun.消費税保存取得(0, w, "");
					if (w_syub == "" || w_syub == null)
					{
						w_syub = hanbai200.clfun.消費税確認初期値作成(w);
					}
					clfun.TaxRoundingSettings.tax_hasu[w] = hanbai200.clfun.消費税確認処理(w, w_syub);
				}
			}

			// 消費税初回だけ
			clfun.消費税初回のみ処理();


		}

		// 消費税保存取得処理
		static public string 消費税保存取得(int  get_syori, int  get_no, string get_val)
		{
			// get_syori 0 reads and get_syori 1 writes. get_no picks the registry value name, and
			// only 1 to 5 map to a name. Any other number returns "" without touching the
			// registry.
			string w_rename;
			string w_atai = "";
			Int16 w_no = 0;
			w_rename = "";
			switch (get_no)
			{
				case 1:
					w_rename = "tax_setaoue";
					break;
				case 2:
					w_rename = "tax_setsekg";
					break;
				case 3:
					w_rename = "tax_setbtza";
					break;
				case 4:
					w_rename = "tax_sethoma";
					break;
				case 5:
					w_rename = "tax_setsuka";
					break;
			}
			if (w_rename != "")
			{
				// Read path: the stored text is reversed back and then checked. The two digits at
				// positions 2 and 26 must spell get_no (slot 3 is "0" and "3"). A string copied
				// from another slot therefore has its tail from position 30 replaced by the
				// marker.
				if (get_syori == 0)
				{
					Microsoft.Win32.RegistryKey kyView = Microsoft.Win32.Registry.CurrentUser;
					kyView = kyView.OpenSubKey(@"software\altevia\hanbai\200");
					try
					{
						w_atai = (string)kyView.GetValue(w_rename);
						w_atai = clfun.消費税変換(w_atai);
						w_no = System.Convert.ToInt16(w_atai.Substring(2, 1) + w_atai.Substring(26, 1));
						if (w_no != get_no)
						{
							w_atai = w_atai.Substring(0, 30) + "869524761309";
						}
						kyView.Close();
					}
					catch
					{
						Microsoft.Win32.RegistryKey kyData = Microsoft.Win32.Registry.CurrentUser;
						kyData = kyData.CreateSubKey(@"software\altevia\hanbai\200");
						kyData.SetValue(w_rename, "");
						kyData.Close();
					}
				}
				else
				{
					// Write path: the value is stored reversed, so every read must pass through
					// 消費税変換 again. The write path always returns "".
					get_val = clfun.消費税変換(get_val);
					Microsoft.Win32.RegistryKey kyData = Microsoft.Win32.Registry.CurrentUser;
					kyData = kyData.CreateSubKey(@"software\altevia\hanbai\200");
					kyData.SetValue(w_rename, get_val);
					kyData.Close();
				}
			}

			return w_atai;
		}

		/// <summary>
		/// 消費税用のランダム値
		/// <para>3桁括りで返す</para>
		/// </summary>
		/// <returns> 3桁の括り</returns>
		static public string ランダ値()
		{
			// rndseed and get_hensu are class-level state shared across calls. The seed is derived
			// only once, from the current millisecond squared, while it is still zero.
			if (rndseed == 0)
			{
				// 乱数の宣言
				DateTime dt = DateTime.Now;
				rndseed = System.Convert.ToInt32(dt.Millisecond) * System.Convert.ToInt32(System.DateTime.Now.Millisecond);
			}

			// 乱数は下３桁
			rndseed = System.Convert.ToInt16(clfun.Right("000" + System.Convert.ToString(rndseed * System.Convert.ToInt32(System.DateTime.Now.Millisecond)),3));

			Random rd = new Random(rndseed);
			int w = 0;
			int w_atai = 0;
			DateTime dt_now = DateTime.Now;
			// The upper bound is minutes-and-seconds as a number times the millisecond. At
			// 12:34.500 that is 1234 × 500 = 617000, plus the running get_hensu.
			w = System.Convert.ToInt32(dt_now.ToString("mmss")) * System.Convert.ToInt32(System.DateTime.Now.Millisecond);
			w_atai = rd.Next(w + get_hensu);
			get_hensu = get_hensu + w_atai;
			// get_hensu grows by each drawn value. It is reset to 1 once it leaves 0 to 9999999,
			// so the bound passed to Next stays within int range and non-negative.
			if (get_hensu < 0 || get_hensu > 9999999)
			{
				get_hensu = 1;
			}
			// Only the last three digits are returned, zero-padded: a draw of 12345 gives "345"
			// and a draw of 7 gives "007".
			return (clfun.Right("000" + System.Convert.ToString(w_atai),3));
		}

		/// <summary>
		/// 消費税初回のみ処理
		/// 
		/// </summary>
		public static void 消費税初回のみ処理()
		{
			Microsoft.Win32.RegistryKey kyData = Microsoft.Win32.Registry.CurrentUser;
			kyData = kyData.CreateSubKey(@"software\altevia\hanbai\200");
			string w_data = "KEXCIQOTISSDFCAMOGRUDFSUHSHWFASDFDEHDOFDJQAXWETPIOVLMNXGDFRIASNXFSAPODCSGBRRJROMWEUHFFACSDARJSEYGASOKFGXCWSYHAQXBNJUKIHVFDS";
			string w_data2 = "kubevuwdaqicfexrveaodeawfnrrudwqtjcwciszcbrsufrxcoomfzrqfsaezbriaqpxramfcsygozswiedkvlkapolkwwq";

			string pw = "";
			// Builds twenty-one values. Each value has a 14-character prefix (random digits at j =
			// 0, 6, 8, 12, 16, 18 and 20, blanks at 4, 11, 15 and 19, nines otherwise), five
			// letters from w_data and 27 random digits, then "002".
			for (int j = 0; j <= 20; j++)
			{
				switch (j)
				{
					case 0:
					case 6:
					case 8:
					case 12:
					case 16:
					case 18:
					case 20:
						// Five three-digit draws give 15 characters, which are cut to 14.
						// get_hensu is then cleared so the next random run starts its running
						// total from zero.
						pw = System.Convert.ToString(ランダ値()) + System.Convert.ToString(ランダ値()) + System.Convert.ToString(ランダ値()) + System.Convert.ToString(ランダ値()) + System.Convert.ToString(ランダ値());
						pw = System.Convert.ToString(pw.Substring(0, 14));
						get_hensu = 0;
						break;
					case 4:
					case 11:
					case 15:
					case 19:
						pw = "              ";
						break;
					default:
						pw = "99999999999999";
						break;
				}
				pw = pw + w_data.Substring(j * 5, 5);

				string w_w = pw;
				pw = System.Convert.ToString(w_w + ランダ値()) + System.Convert.ToString(ランダ値()) + System.Convert.ToString(ランダ値()) + System.Convert.ToString(ランダ値()) + System.Convert.ToString(ランダ値()) + System.Convert.ToString(ランダ値()) + System.Convert.ToString(ランダ値()) + System.Convert.ToString(ランダ値()) + System.Convert.ToString(ランダ値());
				// The string is already 46 characters here, so PadLeft(27) changes nothing. With
				// "002" added each value is 49 characters long.
				pw = System.Convert.ToString(pw).PadLeft(27, '0');
				pw = pw + "002";

				// The value names take four letters of w_data2 per index. None of the twenty-one
				// resulting names equals the five slot names used by 消費税保存取得, so the slots are not
				// overwritten.
				string w_rename = "tax_set" + w_data2.Substring(j * 4, 4);
				kyData.SetValue(w_rename, pw);
			}
			kyData.Close();
		}


		// 消費税生成
		static private string 消費税確認初期値作成(int get_no)
		{
			// Builds the 30-character string for a slot. w_atai[n] becomes character n-1, and
			// digits are scattered into fixed positions that 消費税保存取得 and 消費税確認処理 read back.
			string w_jus;
			string w_b_ver;
			string w_s_ver;
			string[] w_atai = new string[31];


			w_jus = "0001";
			string w_ver = "2";

			w_b_ver = clfun.g_kihon.soft_b_ver;
			w_s_ver = clfun.g_kihon.soft_s_ver;

			// 日付
			string w_newday = clfun.datehtos(clfun.日付取得("today",0));

			string w_time = clfun.time_now();
			string w_no = "123456789456";
			w_atai[1] = clfun.Right("00" + w_ver, 1);
			w_atai[20] = w_b_ver.PadLeft(3, '0').Substring(0, 1);
			w_atai[12] = w_b_ver.PadLeft(3, '0').Substring(1, 1);
			w_atai[24] = w_b_ver.PadLeft(3, '0').Substring(2, 1);
			w_atai[17] = w_s_ver.PadLeft(2, '0').Substring(0, 1);
			w_atai[15] = w_s_ver.PadLeft(2, '0').Substring(1, 1);
			// The slot number goes to positions 2 and 26, which the read path in 消費税保存取得 compares
			// against get_no.
			w_atai[3] = System.Convert.ToString(get_no).PadLeft(2, '0').Substring(0, 1);
			w_atai[27] = System.Convert.ToString(get_no).PadLeft(2, '0').Substring(1, 1);
			// Digits 3 to 8 of today's yyyymmdd each get 6 added, keeping only the last digit, at
			// positions 6, 5, 10, 1, 4 and 21. For 20240315 the digits 2,4,0,3,1,5 become
			// 8,0,6,9,7,1. 消費税確認処理 undoes this by adding 10 and subtracting 6.
			w_atai[7] = clfun.Right(System.Convert.ToString(System.Convert.ToInt16(System.Convert.ToString(w_newday).PadLeft(8, '0').Substring(2, 1)) + 6).PadLeft(2, '0'), 1);
			w_atai[6] = clfun.Right(System.Convert.ToString(System.Convert.ToInt16(System.Convert.ToString(w_newday).PadLeft(8, '0').Substring(3, 1)) + 6).PadLeft(2, '0'), 1);
			w_atai[11] = clfun.Right(System.Convert.ToString(System.Convert.ToInt16(System.Convert.ToString(w_newday).PadLeft(8, '0').Substring(4, 1)) + 6).PadLeft(2, '0'), 1);
			w_atai[2] = clfun.Right(System.Convert.ToString(System.Convert.ToInt16(System.Convert.ToString(w_newday).PadLeft(8, '0').Substring(5, 1)) + 6).PadLeft(2, '0'), 1);
			w_atai[5] = clfun.Right(System.Convert.ToString(System.Convert.ToInt16(System.Convert.ToString(w_newday).PadLeft(8, '0').Substring(6, 1)) + 6).PadLeft(2, '0'), 1);
			w_atai[22] = clfun.Right(System.Convert.ToString(System.Convert.ToInt16(System.Convert.ToString(w_newday).PadLeft(8, '0').Substring(7, 1)) + 6).PadLeft(2, '0'), 1);
			// The six digits of the current time are stored with 2 added, keeping the last digit
			// (a 9 becomes 1). Nothing in this document reads them back.
			w_atai[13] = clfun.Right(System.Convert.ToString(System.Convert.ToInt16(System.Convert.ToString(w_time).PadLeft(6, '0').Substring(0, 1)) + 2).PadLeft(2, '0'), 1);
			w_atai[21] = clfun.Right(System.Convert.ToString(System.Convert.ToInt16(System.Convert.ToString(w_time).PadLeft(6, '0').Substring(1, 1)) + 2).PadLeft(2, '0'), 1);
			w_atai[18] = clfun.Right(System.Convert.ToString(System.Convert.ToInt16(System.Convert.ToString(w_time).PadLeft(6, '0').Substring(2, 1)) + 2).PadLeft(2, '0'), 1);
			w_atai[4] = clfun.Right(System.Convert.ToString(System.Convert.ToInt16(System.Convert.ToString(w_time).PadLeft(6, '0').Substring(3, 1)) + 2).PadLeft(2, '0'), 1);
			w_atai[9] = clfun.Right(System.Convert.ToString(System.Convert.ToInt16(System.Convert.ToString(w_time).PadLeft(6, '0').Substring(4, 1)) + 2).PadLeft(2, '0'), 1);
			w_atai[25] = clfun.Right(System.Convert.ToString(System.Convert.ToInt16(System.Convert.ToString(w_time).PadLeft(6, '0').Substring(5, 1)) + 2).PadLeft(2, '0'), 1);
			w_atai[14] = w_jus.Substring(0, 1);
			w_atai[23] = w_jus.Substring(1, 1);
			w_atai[19] = w_jus.Substring(2, 1);
			w_atai[8] = w_jus.Substring(3, 1);
			w_atai[16] = w_no.Substring(0, 1);
			w_atai[10] = w_no.Substring(3, 1);
			w_atai[26] = w_no.Substring(5, 1);

			int w_all = 0;
			int w;
			// Sums the first 27 digit slots. Only the last three digits of the sum fill positions
			// 27 to 29, so a sum of 1234 would store "234".
			for (w = 1; w <= 27; w++)
			{
				w_all = w_all + System.Convert.ToInt32(w_atai[w]);
			}
			// 上３桁はオーバー分切り捨て
			string w_hasu;
			w_hasu = clfun.Right(System.Convert.ToString(w_all).PadLeft(3, '0'), 3);
			w_atai[28] = w_hasu.Substring(0, 1);
			w_atai[29] = w_hasu.Substring(1, 1);
			w_atai[30] = w_hasu.Substring(2, 1);
			string w_w = "";
			for (w = 1; w <= 30; w++)
			{
				w_w = w_w + w_atai[w];
			}

			// 保存
			消費税保存取得(1, get_no, w_w + "                  ");
			return w_w;
		}

		/// <summary>
		///  消費税のライセンス値を返す
		/// </summary>
		/// <param name="get_no"></param>
		/// <param name="get_cd"></param>
		/// <returns></returns>
		public static string 消費税値返(int get_no, string get_cd)
		{
			// A blank input gives "". Otherwise the input is padded with '0' to 30 characters, and
			// each half's 15 digits are summed into w and w_seed, so each sum lies between 0 and
			// 135.
			if (get_cd.Trim() == "")
			{
				return "";
			}
			// Any non-digit among the 30 characters makes Convert.ToInt32 throw a FormatException.
			get_cd = get_cd.Trim().PadRight(30, '0');

			string w_atai1 = "WECIKEVUZDJEFYAUSWIFQADSXUTGHG";
			       w_atai1 = w_atai1 + "ICEKJLSAQVZDEIRSVGHMYEUSYRLGSD";
			       w_atai1 = w_atai1 + "IDSTQXIGELSWFHWARIPNSDGKWIXQRS";
			       w_atai1 = w_atai1 + "ALTEDIUYWKWSDDQSPGLCMAZEIASWUQ";
			       w_atai1 = w_atai1 + "JFESZSUHUWSVIFR";
			string w_b_atai;
			string w_atai2 = "843150498702657842508781751369";
			  w_atai2 = w_atai2 + "154306846272591934253157934289";
			  w_atai2 = w_atai2 + "415248901569880198763498710562";
			  w_atai2 = w_atai2 + "188068950608763421598985430621";
			  w_atai2 = w_atai2 + "457896512032698";
			string w_b_atai2;
			// バージョン結合
			w_b_atai = System.Convert.ToString(get_no).PadLeft(2, '0');

			string w_atai = "";
			string w_moto = get_cd.Substring(0, 15);
			string w_moto2 = get_cd.Substring(15, 15);
			Int32 w = 0;
			Int32 w_seed = 0;
			Int32 w_a = 0;
			Int32 j;

			for (j = 0; j <= 14; j++)
			{
				w = w + System.Convert.ToInt32(w_moto.Substring(j, 1));
			}
			for (j = 0; j <= 14; j++)
			{
				w_seed = w_seed + System.Convert.ToInt32(w_moto2.Substring(j, 1));
			}

			w_a = 0;
			// w_a is derived from the sum divided by 135, with integer division first. Only a sum
			// of exactly 135 gives 1 before rounding.
			w_a = System.Convert.ToInt32(clfun.f_端数処理(w / 135, 1, 0));
			if (w > 131)
			{
				w = w - (w_a * 131);
			}

			w_a = System.Convert.ToInt32(clfun.f_端数処理(w_seed / 135, 1, 0));
			if (w_seed > 131)
			{
				w_seed = w_seed - (w_a * 131);
			}


			// Five letters are taken from the letter table starting at the first sum, and five
			// digits from the digit table starting at the second sum. The two-digit slot number is
			// added to give 12 characters. This is the width of the field at positions 30 to 41
			// that callers compare it with.
			string w_b_atai1 = w_atai1.Substring(w - 1, 5);
			w_b_atai2 = w_atai2.Substring(w_seed - 1, 5);
			w_atai = (w_b_atai1 + w_b_atai2 + w_b_atai).ToUpper();
			return w_atai;

		}

		/// <summary>
		/// Returns 0 when the field at positions 30 to 41 already holds the marker, and also when
		/// the marker is written here. It returns 1 when the body is blank and is recreated, or
		/// when the check fails within 0 to 31 days of the embedded date. It returns 2 when the
		/// derived code matches.
		/// </summary>
		static private Int16 消費税確認処理(int get_no, string get_atai1)
		{
			Int16 w_rt;
			w_rt = 0;

			if (get_atai1 == null)
			{
				get_atai1 = "";
			}
			string w_atai;
			string w_datex;
			string w_atai_rike;
			string w_wtk;
			// w_atai is trimmed first, so any leading blanks in the stored string would shift
			// every position read from it. w_wtk is taken from the untrimmed string.
			w_atai = get_atai1.Trim().PadRight(50, ' ').Substring(0, 50);
			w_wtk = get_atai1.PadRight(60, ' ').Substring(30, 12);
			w_datex = clfun.datehtos(日付取得("today",0));
			// Rebuilds 20yymmdd from positions 6, 5, 10, 1, 4 and 21 by reversing the +6 applied
			// in 消費税確認初期値作成. The stored 8 becomes (10 + 8 - 6) mod 10 = 2.
			w_atai_rike = "20" + clfun.Right("00" + System.Convert.ToString(10 + System.Convert.ToInt16(clfun.Val(w_atai.Substring(6, 1))) - 6) , 1);
			w_atai_rike = w_atai_rike + clfun.Right("00" + System.Convert.ToString(10 + System.Convert.ToInt16(clfun.Val(w_atai.Substring(5, 1))) - 6), 1);
			w_atai_rike = w_atai_rike + clfun.Right("00" + System.Convert.ToString(10 + System.Convert.ToInt16(clfun.Val(w_atai.Substring(10, 1))) - 6), 1);
			w_atai_rike = w_atai_rike + clfun.Right("00" + System.Convert.ToString(10 + System.Convert.ToInt16(clfun.Val(w_atai.Substring(1, 1))) - 6), 1);
			w_atai_rike = w_atai_rike + clfun.Right("00" + System.Convert.ToString(10 + System.Convert.ToInt16(clfun.Val(w_atai.Substring(4, 1))) - 6), 1);
			w_atai_rike = w_atai_rike + clfun.Right("00" + System.Convert.ToString(10 + System.Convert.ToInt16(clfun.Val(w_atai.Substring(21, 1))) - 6), 1);

			// With no stored string the embedded date is taken as today, so w_zan is 0.
			if (get_atai1.Trim() == "")
			{
				w_atai_rike = w_datex;
			}
			DateTime dt1 = new DateTime(System.Convert.ToInt16(w_datex.Substring(0, 4)), System.Convert.ToInt16(w_datex.Substring(4, 2)) , System.Convert.ToInt16(w_datex.Substring(6, 2)), 0, 0, 1);

			DateTime dt2;
			try
			{
				dt2 = new DateTime(System.Convert.ToInt16(w_atai_rike.Substring(0, 4)), System.Convert.ToInt16(w_atai_rike.Substring(4, 2)), System.Convert.ToInt16(w_atai_rike.Substring(6, 2)), 0, 0, 1);
			}
			catch
			{
				// An embedded date that does not form a valid date becomes 1900-01-01. The day
				// count is then far above 31, and the mismatch path writes the marker.
				dt2 = new DateTime(1900, 1, 1, 0, 0, 1);
			}
			TimeSpan ts = dt1.Subtract(dt2);
			Int32 w_zan = System.Convert.ToInt32(ts.Days);

			if (w_wtk.Trim() != "869524761309")
			{

				if (w_atai.Trim() == "")
				{
				    消費税確認初期値作成(get_no);
					w_rt = 1;
				}
				else
				{
					string w_chkb;
					w_chkb = 消費税値返(get_no, w_atai.Substring(0, 30));

					// 期限切れでない
					if ((w_chkb == w_wtk))
					{
						w_rt = 2;
					}
					else
					{
						// Within days 0 to 31 after the embedded date, the remaining days (31 -
						// w_zan) go to tax_hasu_dy for the slot. Ten days after the date gives 21.
						if (w_zan <= 31 && w_zan >= 0)
						{
							// 期限切れ後の30日間
							w_rt = 1;
							clfun.TaxRoundingSettings.tax_hasu_dy[get_no] = System.Convert.ToInt16(31 - w_zan);
						}
						else
						{
							// Outside that window, only the first 30 characters are kept and the
							// marker is appended, so any date or flag after position 41 is
							// dropped.
							clfun.消費税保存取得(1, get_no, w_atai.Substring(0, 30) + "869524761309");
						}

					}
				}


			}


			// 端数設定
			clfun.TaxRoundingSettings.tax_hasu_son[get_no] = System.Convert.ToInt16(1);
			return w_rt;
		}


		/// <summary>
		/// Rechecks slots 1 to 5 using the date encoded at positions 42 to 47 of each stored
		/// string. A slot is stamped with the marker when its flag at position 48 is not "1", its
		/// derived code still matches, and today is more than 30 days past that date.
		/// </summary>
		public static void 消費税確認after処理()
		{

			int get_no = 0;
			string w_atai = "";
			string w_atai1 = "";
			string w_atai_rike = "";
			string w_datex = "";
			string w_datex2 = "";
			System.DateTime dt1;
			Int64 w_datex3 = 0;
			Int64 w_datex4 = 0;
			string w_datex5 = "";
			string w_data = "";
			for (int w = 1; w <= 10; w++)
			{
				if (w == 1 || w == 2 || w == 3 || w == 4 || w == 5)
				{
					w_data = clfun.消費税保存取得(0, w, "");
					get_no = w;
					w_atai = w_data.PadRight(60, ' ');
					string w_pos = clfun.Val(w_atai.Substring(48, 1));
					// ライセンス
					w_atai1 = w_atai.Trim().PadRight(50, ' ').Substring(0, 50);
					w_atai_rike = w_atai.PadRight(60, ' ').Substring(30, 12);

					if (w_pos != "1")
					{
						if (w_atai_rike.Trim() != "869524761309")
						{
							w_datex = clfun.datehtos(clfun.日付取得("today",0));

							dt1 = new System.DateTime(2000, 1, 1, 0, 0, 1);
							w_datex5 = "";
							w_datex2 = clfun.Val(w_atai1.Substring(42, 6));
							w_datex3 = 0;
							if (System.Convert.ToInt64(w_datex2) > 0)
							{
								// Each two-digit pair at positions 42 to 47 is stored with 8
								// added. A stored "321711" gives 2000 0000 + 24·10000 + 9·100 + 3
								// = 20240903.
								w_datex3 = 20000000 + (System.Convert.ToInt32(clfun.Val(w_datex2.Substring(0, 2))) - 8) * 10000 + (System.Convert.ToInt32(clfun.Val(w_datex2.Substring(2, 2))) - 8) * 100 + (System.Convert.ToInt32(clfun.Val(w_datex2.Substring(4, 2))) - 8);
							}
							w_datex4 = 0;
							if (w_datex3 > 0)
							{
								dt1 = new System.DateTime(System.Convert.ToInt16(System.Convert.ToString(w_datex3).Substring(0, 4)), System.Convert.ToInt16(System.Convert.ToString(w_datex3).Substring(4, 2)), System.Convert.ToInt16(System.Convert.ToString(w_datex3).Substring(6, 2)), 0, 0, 0);
								// The 30-day allowance is added before the comparison. For
								// 20240903, w_datex4 becomes 20241003, and only a later today
								// writes the marker.
								dt1 = dt1.AddDays(30);
								w_datex4 = dt1.Year * 10000 + dt1.Month * 100 + dt1.Day;
							}
							if (w_atai1.Trim() != "")
							{
								w_datex5 = 消費税値返(get_no, w_atai1.Substring(0, 30));

								// All three conditions are needed: a matching code, a non-zero
								// stored date, and today past date plus 30 days.
								if (((w_datex5 == w_atai_rike)) && w_datex3 > 0 && System.Convert.ToInt64(w_datex) > w_datex4)
								{
									// 期限後　＋３０日
									clfun.消費税保存取得(1, get_no, w_atai1.Substring(0, 30) + "869524761309");
								}

							}
						}
					}

				}
			}
		}


		/// <summary>
		/// 文字列逆転 
		/// 消費税用
		/// </summary>
		/// <param name="get_atai"></param>
		/// <returns></returns>
		static private string 消費税変換(string get_atai)
		{
			// Reverses the string one character at a time, so calling it twice gives back the
			// input. Empty input returns "", and null input throws.
			int w_len = get_atai.Length;
			if (w_len == 0)
			{
				return "";
			}
			string w_atai = "";
			int w;
			for (w = w_len - 1; w >= 0; w--)
			{
				w_atai = w_atai + get_atai.Substring(w, 1);
			}
			return w_atai;
		}

		/// <summary>
		/// 画面表示取得
		/// </summary>
		static public void 画面表示取得(string get_no)
		{

			string w_rename = "";
			string w_data = "";
			int w_atai = 0;
			int w_year = 0;
			int w_month = 0;
			int w_day = 0;
			Int16 w_pos = 0;
			// Maps "100" to "500" to slots 1 to 5. Any other value leaves slot 0, and 消費税保存取得
			// returns "" for it, so nothing below runs.
			switch (get_no)
			{
				case "100":
					w_atai = 1;
					break;
				case "200":
					w_atai = 2;
					break;
				case "300":
					w_atai = 3;
					break;
				case "400":
					w_atai = 4;
					break;
				case "500":
					w_atai = 5;
					break;
			}

			w_data = 消費税保存取得(0, w_atai, "");
			// Strings shorter than 49 characters have no date or flag and are left alone. A flag
			// of 1 at position 48 also skips the expiry handling.
			if (w_data.Length >= 49)
			{
				w_pos = System.Convert.ToInt16(clfun.Val(w_data.Substring(48, 1)));
				if (w_pos == 1)
				{
					return;
				}
				// Decodes the same +8 pairs as 消費税確認after処理, with the year taken as 2000 plus the
				// first pair minus 8.
				w_year = System.Convert.ToInt16(clfun.Val(w_data.Substring(42, 2))) - 8 + 2000;
				w_month = System.Convert.ToInt16(clfun.Val(w_data.Substring(44, 2))) - 8;
				w_day = System.Convert.ToInt16(clfun.Val(w_data.Substring(46, 2))) - 8;
				if (System.Convert.ToInt64(clfun.Val(w_data.Substring(42, 6))) > 0)
				{
					string w_newday;
					w_newday = clfun.datehtos(clfun.日付取得("today",0));
					System.DateTime dt1;
					System.DateTime dt2;
					dt1 = new System.DateTime(System.Convert.ToInt16(w_newday.Substring(0, 4)), System.Convert.ToInt16(w_newday.Substring(4, 2)), System.Convert.ToInt16(w_newday.Substring(6, 2)), 0, 0, 1);
					try
					{
						dt2 = new System.DateTime(w_year, w_month, w_day, 0, 0, 1);
					}
					catch
					{
						// An invalid date becomes 2100-01-01. The day difference is then negative
						// and nothing is written.
						dt2 = new System.DateTime(2100, 1, 1, 0, 0, 1);
					}
					TimeSpan ts = dt1.Subtract(dt2);
					Int32 w_zan = System.Convert.ToInt32(ts.Days);
					// Writes the marker once today is more than 30 days past the stored date. The
					// write returns "", so w_data is not used afterwards.
					if (w_zan > 30)
					{
						w_rename = w_data.Substring(0, 30) + "869524761309";
						w_data = 消費税保存取得(1, w_atai, w_rename);
					}

				}
			}
		}

		/// <summary>
		/// 日付再確認処理
		/// </summary>
		/// <param name="get_day"></param>
		/// <returns></returns>
		static public Int32 日付再確認処理(string get_day)
		{
			string w_rename;
			string w_atai2 = "";
			string w_atai1 = "";

			// Input shorter than 5 characters returns 0 at once. Otherwise the first five
			// characters are compared with characters 9, 7, 3, 19 and 12 of each stored slot
			// string.
			if (get_day.Length < 5)
			{
				return 0;
			}
			w_atai1 = get_day.Substring(0, 5);

			for (int w = 1; w <= 10; w++)
			{
				// The loop runs to 10, but only 1 to 5 can return a value. For empty results
				// w_atai2 keeps the last value it was given, so the comparison after the loop
				// reflects the last slot checked.
				w_rename = clfun.消費税保存取得(0, w, "");
				if (w_rename != "")
				{
					w_atai2 = w_rename.Substring(9, 1) + w_rename.Substring(7, 1) + w_rename.Substring(3, 1) + w_rename.Substring(19, 1) + w_rename.Substring(12, 1);
				}
				if (w_atai1 == w_atai2)
				{
					break;
				}
			}
			string w_atai3;
			Int16 w_opos = 0;
			Int32 w_rt = 0;
			w_atai3 = "";
			if (w_atai1 == w_atai2)
			{
				// On a match, every slot at least 49 characters long with a non-zero date and a
				// flag of 0 or 1 gets position 48 set to "1". Anything after position 48 is
				// dropped, and 1 is returned.
				for (int w = 1; w <= 10; w++)
				{
					w_atai3 = 消費税保存取得(0, w, "");
					if (w_atai3.Length >= 49 && System.Convert.ToInt64(clfun.Val(w_atai3.Substring(42, 6))) > 0)
					{
						w_opos = System.Convert.ToInt16(clfun.Val(w_atai3.Substring(48, 1)));
						if (w_opos == 0 || w_opos == 1)
						{
							w_atai3 = w_atai3.Substring(0, 48) + "1";
							w_atai3 = 消費税保存取得(1, w, w_atai3);
							w_rt = 1;

						}
					}
				}
			}

			return w_rt;

		}


		/// <summary>
		/// レジスタ取得処理 
		/// </summary>
		/// <param name="get_rename">登録名</param>
		/// <returns></returns>
		static public string レジ取得(string get_rename)
		{
			// Returns the named value as text, with a missing value read as "". If the key does
			// not exist, the key is created with an empty value and "" is returned.
			string w_atai = "";
			Microsoft.Win32.RegistryKey kyView = Microsoft.Win32.Registry.CurrentUser;
			kyView = kyView.OpenSubKey(@"software\altevia\hanbai\200");
			try
			{
				w_atai = System.Convert.ToString(kyView.GetValue(get_rename));
				kyView.Close();
			}
			catch
			{
				Microsoft.Win32.RegistryKey kyData = Microsoft.Win32.Registry.CurrentUser;
				kyData = kyData.CreateSubKey(@"software\altevia\hanbai\200");
				kyData.SetValue(get_rename, "");
				kyData.Close();
				w_atai = "";
			}

			return w_atai;
		}
		/// <summary>
		/// Creates the key if needed and overwrites the value. It uses the same key as レジ取得.
		/// </summary>
		static public void レジ登録(string put_rename,string put_atai)
		{
			Microsoft.Win32.RegistryKey kyData = Microsoft.Win32.Registry.CurrentUser;
			kyData = kyData.CreateSubKey(@"software\altevia\hanbai\200");
			kyData.SetValue(put_rename, put_atai);
			kyData.Close();
		}



		// POSカスタマディスプレ画像読込
		public static void POSカスタマディスプレDB画像取得()
		{
			Int16 w_opos;
			string w_oyobi_youbi;
			string w_sql;

			// next_c_time carries the time at which the current image set ends, as an hhmm number.
			// It is used once as the lookup time and then cleared; when zero, the current time is
			// used, so 14:30 becomes 1430.
			w_opos = g_posdis.next_c_time;
			g_posdis.next_c_time = 0;
			if (w_opos == 0)
			{
				w_opos = System.Convert.ToInt16(clfun.Val(clfun.time_now_hm()));
			}

			// 曜日は(月)こんな感じ
			w_oyobi_youbi = clfun.date_now();
			w_oyobi_youbi = hanbai200.clfun.曜日変換(w_oyobi_youbi);

			int w_oyobi_yobi = 0;

			// Maps the weekday label to 1 (Monday) through 7 (Sunday). An unrecognised label
			// leaves 0, so only rows with 曜日 = 0 can match.
			switch (w_oyobi_youbi)
			{
				case "(月)":
					w_oyobi_yobi = 1;
					break;
				case "(火)":
					w_oyobi_yobi = 2;
					break;
				case "(水)":
					w_oyobi_yobi = 3;
					break;
				case "(木)":
					w_oyobi_yobi = 4;
					break;
				case "(金)":
					w_oyobi_yobi = 5;
					break;
				case "(土)":
					w_oyobi_yobi = 6;
					break;
				case "(日)":
					w_oyobi_yobi = 7;
					break;

			}
			ADODB.Connection conn = new ADODB.Connection();
			ADODB.Recordset record = new ADODB.Recordset();

			conn.Open(hanbai200.clfun.f_dbpro("uridata"), "", "", 0);

			// Picks a row whose window covers the lookup time, for all days (0) or for today.
			// Ordering by start descending and then weekday descending prefers the latest-starting
			// window, and a day-specific row over an all-days row with the same start. With a row
			// 1200 to 1800 at 1430, next_c_time becomes 1800.
			w_sql = "select * from poscd where st時間 <=" + System.Convert.ToString(w_opos) + " and en時間>" + System.Convert.ToString(w_opos);
			w_sql = w_sql + " and (曜日=0 or 曜日=" + System.Convert.ToString(w_oyobi_yobi) + ")";
			w_sql = w_sql + " order by st時間 desc,曜日 desc";
			record.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
			record.Open(w_sql, conn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
			// With no matching row, the image list keeps its previous file names and next_c_time
			// stays 0.
			if (record.EOF == false)
			{
				g_posdis.imgfile[1] = Convert.ToString(record.Fields["画像ファイル01"].Value);
				g_posdis.imgfile[2] = Convert.ToString(record.Fields["画像ファイル02"].Value);
				g_posdis.imgfile[3] = Convert.ToString(record.Fields["画像ファイル03"].Value);
				g_posdis.imgfile[4] = Convert.ToString(record.Fields["画像ファイル04"].Value);
				g_posdis.imgfile[5] = Convert.ToString(record.Fields["画像ファイル05"].Value);
				g_posdis.imgfile[6] = Convert.ToString(record.Fields["画像ファイル06"].Value);
				g_posdis.imgfile[7] = Convert.ToString(record.Fields["画像ファイル07"].Value);
				g_posdis.imgfile[8] = Convert.ToString(record.Fields["画像ファイル08"].Value);
				g_posdis.imgfile[9] = Convert.ToString(record.Fields["画像ファイル09"].Value);
				g_posdis.imgfile[10] = Convert.ToString(record.Fields["画像ファイル10"].Value);
				g_posdis.imgfile[11] = Convert.ToString(record.Fields["画像ファイル11"].Value);
				g_posdis.imgfile[12] = Convert.ToString(record.Fields["画像ファイル12"].Value);
				g_posdis.imgfile[13] = Convert.ToString(record.Fields["画像ファイル13"].Value);
				g_posdis.imgfile[14] = Convert.ToString(record.Fields["画像ファイル14"].Value);
				g_posdis.imgfile[15] = Convert.ToString(record.Fields["画像ファイル15"].Value);
				g_posdis.next_c_time = Convert.ToInt16(Val(record.Fields["en時間"].Value));
			}
			record.Close();

			// An end time of 2400 means the window runs to the end of the day. A second query then
			// sets next_c_time to the first row's start in descending order among rows starting
			// after the lookup time or at 0.
			if (g_posdis.next_c_time == 2400)
			{
				// 終了時間が2400（終日）
				// 次のやつを探しておく
				w_sql = "select st時間 from poscd where (st時間 >" + System.Convert.ToString(w_opos) + " or st時間=0)";
				w_sql = w_sql + " and (曜日=0 or 曜日=" + System.Convert.ToString(w_oyobi_yobi) + ")";
				w_sql = w_sql + " order by st時間 desc";
				record.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
				record.Open(w_sql, conn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
				if (record.EOF == false)
				{
					g_posdis.next_c_time = Convert.ToInt16(Val(record.Fields["st時間"].Value));
				}
				record.Close();

			}
			conn.Close();

			// If no row supplied a time, 2400 is used so the next lookup waits until the end of
			// the day.
			if (g_posdis.next_c_time == 0)
			{
				g_posdis.next_c_time = 2400;
			}

		}
		/// <summary>
		///  trnテーブル削除　（トランザクション結合テーブル）
		/// </summary>
		/// <param name="get_filename"></param>
		public static void trnテーブル削除(string get_filename)
		{
			string w_path;
			// The file lives in data\trn under the application folder built from lopath and
			// softpath. Errors while deleting are swallowed, so a locked file is left in place
			// silently.
			w_path = clfun.g_kihon.lopath + @"\" + clfun.g_kihon.softpath + @"\data\trn\" + get_filename + ".mdb";
			// file削除 trnディレクト内の同名ファイル
			if (System.IO.File.Exists(w_path))
			{
				try
				{
					System.IO.File.Delete(w_path);
				}
				catch
				{
				}
			}
		}

		/// <summary>
		///  trnテーブル作成　（トランザクション結合テーブル）
		/// </summary>
		/// <param name="get_filename"></param>
		public static void trnテーブル作成(string get_filename)
		{
			// Deletes any existing file first, so that Create starts from no file of that name.
			trnテーブル削除(get_filename);

			string w_path;
			w_path = clfun.g_kihon.lopath + @"\" + clfun.g_kihon.softpath + @"\data\trn\" + get_filename + ".mdb";
			// ADOForVB-- データベースを作成するための新規カタログインスタンスを作成する
			// CreateでデータベースのProviderを定義してADOXで指定できるようにする
			ADOX.Catalog cat = new ADOX.Catalog();
			// Creates an empty Jet 4.0 database file with a database password in the connection
			// string. Only the file is made, with no tables.
			cat.Create(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source = " + w_path + "; Jet OLEDB:Database Password='garsatia'");
			// カタログに含まれる新しいデータベースを開く
			ADODB.Connection cn = (ADODB.Connection)cat.ActiveConnection;

			// ADOForVB-- データベースからの切断
			cn.Close();
		}
	}
}
