/*
 * Rebuilds detail tables in the database reached through clfun.f_dbpro("uridata") from the urimei
 * table of a separate uridata.mdb under clfun.g_kihon.lopath. The clear routine empties urimei,
 * hamimei, zaimei and seikyu_no, while the two migration routines only append, so running a
 * migration again without clearing first adds its rows a second time. Each migration copies the
 * source urimei into a staging table urimei_trnuri and inserts rows in two passes: 明細区分=2 rows
 * joined to kokyaku, and 明細区分=1 rows joined to kokyaku and syouhin. It then drops the staging
 * table and walks the target rows to set 消費税率 and the purchase-side tax columns. Sales rows
 * (データー区分 1 or 2) go to urimei with 入力画面 103, and estimate rows (データー区分 5) go to hamimei with 入力画面
 * 101.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace hanbai200
{
	public partial class mst_system : Form
	{
		/// <summary>
		/// Deletes every row from urimei, hamimei, zaimei and seikyu_no over one connection; the
		/// tables stay, only emptied. A statement that returns no rows leaves rs closed, so the
		/// same object can be opened again for the next table. A failing DELETE throws out of the
		/// method before cn.Close, with the earlier tables already emptied.
		/// </summary>
		private void データー移行_明細_クリア処理()
		{
			ADODB.Connection cn;
			ADODB.Recordset rs;
			object db;
			string db1;
			
			cn = new ADODB.ConnectionClass();
			rs = new ADODB.RecordsetClass();
			
			db1 = System.Convert.ToString(clfun.f_dbpro("uridata"));
			cn.Open(db1, "", "", 0);
			
			rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
			db = "delete from urimei";
			rs.Open(db, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
			
			rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
			db = "delete from hamimei";
			rs.Open(db, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
			
			rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
			db = "delete from zaimei";
			rs.Open(db, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
			
			rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
			db = "delete from seikyu_no";
			rs.Open(db, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
			
			cn.Close();
			cn = null;
			rs = null;
		}
		/// <summary>
		/// Copies sales detail rows from the external uridata.mdb into urimei of the target
		/// database. Order matters: the staging table must be gone before SELECT INTO, both insert
		/// passes read it, and the tax loop runs only after the rows exist.
		/// </summary>
		private void データー移行_明細_売上()
		{
			ADODB.Connection cn;
			ADODB.Recordset rs;
			object db;
			string db1;
			string db2;
			object db3;
			
			cn = new ADODB.ConnectionClass();
			rs = new ADODB.RecordsetClass();
			
			// DoEvents lets the label repaint before the long SQL steps, which block the UI
			// thread.
			lab_msg_data.Text = "売上";
			Application.DoEvents();
			
			
			db = "urimei";
			// Absolute path of the source file, embedded in the external-database bracket syntax
			// of the SELECT INTO below.
			db1 = clfun.g_kihon.lopath + "\\comdata\\data\\uridata.mdb";
			db2 = System.Convert.ToString(clfun.f_dbpro("uridata"));
			cn.Open(db2, "", "", 0);
			
			db3 = "";
			// Removes a staging table left by an earlier aborted run. If the table does not exist,
			// the DELETE throws, the DROP is skipped and the catch discards the error.
			try
			{
				db3 = "delete * from " + System.Convert.ToString(db) + "_trnuri";
				rs.Open(db3, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
				
				db3 = "DROP TABLE " + System.Convert.ToString(db) + "_trnuri";
				rs.Open(db3, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
			}
			catch
			{}
			
			// Creates urimei_trnuri in the target database as a full copy of the source urimei
			// table. SELECT INTO fails if that table already exists, which is why the try block
			// above runs first.
			db3 = "select * INTO " + db + "_trnuri from [" + db1 + ";pwd=DB_PASSWORD]." + "[" + db + "]";
			rs.Open(db3, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
			
			// Target columns and select expressions are matched by position, not by the a1 to a52
			// aliases. Here there are 51 of each (a49 is absent because 消費税率 is not listed), so a
			// new column needs an entry at the same place in both lists; for example 伝票行番号 lands
			// in 行番号 and 売上日付 in 取引日付.
			db3 = "INSERT INTO " + db + " (データー区分,伝票区分,データー作成日時,データー最終更新日時,明細区分,行番号,システム売買番号,売買番号,システム見積番号,見積番号,システム予約番号,予約番号,取引日付,請求日付,取引先番号,取引先名,社員番号,社員名,商品番号,商品名,単価,単価消費税,数量,小計,小計消費税,税込小計,単位,備考,残数,取引方法,計上フラグ,その他１,その他２,その他３,その他４,仕入単価,仕入単価消費税,仕入小計,仕入小計消費税,仕入税込小計,税区分,請求区分,入金区分,入金時伝票番号,入金時システム伝票番号,消費税固定売上,消費税固定税額,ポイント,消費税固定売上仕,消費税固定税額仕,入力画面)";
			// Fixed values: '' into 単位 and 0 into 残数, 仕入単価消費税, 仕入小計消費税, 仕入税込小計, 消費税固定売上仕 and
			// 消費税固定税額仕, with 103 into 入力画面. The three purchase-tax zeros are overwritten by the
			// loop further down.
			db3 += " select データー区分 as a1," +
			"伝票区分 as a2," +
			"データー作成日時 as a3," +
			"データー最終更新日時 as a4," +
			"明細区分 as a5," +
			"伝票行番号 as a6," +
			"システム売上番号 as a7," +
			"売上番号 as a8," +
			"システム見積番号 as a9," +
			"見積番号 as a10," +
			"システム受注番号 as a11," +
			"受注番号 as a12," +
			"売上日付 as a13," +
			"請求日付 as a14," +
			"kokyaku.顧客番号 as a15," +
			db + "_trnuri.顧客名 as a16," +
			"担当番号 as a17," +
			"担当名 as a18," +
			"商品番号 as a19," +
			"商品名 as a20," +
			"単価 as a21," +
			"単価消費税 as a22," +
			"数量 as a23," +
			"合計 as a24," +
			"合計消費税 as a25," +
			"税込合計 as a26," +
			"'' as a27," +
			"備考 as a28," +
			"val(0) as a29," +
			db + "_trnuri.販売方法 as a30," +
			"計上フラグ as a31," +
			"その他１ as a32," +
			"その他２ as a33," +
			"その他３ as a34," +
			"その他４ as a35," +
			"単仕入計 as a36," +
			"val(0) as a37," +
			"合仕入計 as a38," +
			"val(0) as a39," +
			"val(0) as a40," +
			db + "_trnuri.税区分 as a41," +
			"請求区分 as a42," +
			"入金区分 as a43," +
			"入金時売上伝票番号 as a44," +
			"入金時システム伝票番号 as a45," +
			"消費税固定売上 as a46," +
			"消費税固定税額 as a47," +
			"ポイント as a48," +
			"val(0) as a50," +
			"val(0) as a51," +
			"val(103) as a52 ";
			// An inner join on 顧客システム番号 means a staging row with no matching kokyaku.システム番号 is not
			// inserted, and 顧客番号 comes from kokyaku rather than from staging. 顧客名, 販売方法 and 税区分
			// are qualified because both tables have them.
			db3 = System.Convert.ToString(db3) + " from " + System.Convert.ToString(db) + "_trnuri,kokyaku where (明細区分=2) " + "and (顧客システム番号=kokyaku.システム番号) " + "and (データー区分=1 or データー区分=2)";
			rs.Open(db3, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
			
			//税区分が１以外（非課税の場合）の場合はまとめて明細になっているため、商品番号で明細を追加するようにする。
			db3 = "INSERT INTO " + db + " (データー区分,伝票区分,データー作成日時,データー最終更新日時,明細区分,行番号,システム売買番号,売買番号,システム見積番号,見積番号,システム予約番号,予約番号,取引日付,請求日付,取引先番号,取引先名,社員番号,社員名,商品番号,商品名,単価,単価消費税,数量,小計,小計消費税,税込小計,単位,備考,残数,取引方法,計上フラグ,その他１,その他２,その他３,その他４,仕入単価,仕入単価消費税,仕入小計,仕入小計消費税,仕入税込小計,税区分,請求区分,入金区分,入金時伝票番号,入金時システム伝票番号,消費税固定売上,消費税固定税額,ポイント,消費税固定売上仕,消費税固定税額仕,入力画面)";
			// Same list as the first pass, except that 商品番号 is taken from syouhin and 商品名 must be
			// qualified because syouhin also has it.
			db3 += " select データー区分 as a1," +
			"伝票区分 as a2," +
			"データー作成日時 as a3," +
			"データー最終更新日時 as a4," +
			"明細区分 as a5," +
			"伝票行番号 as a6," +
			"システム売上番号 as a7," +
			"売上番号 as a8," +
			"システム見積番号 as a9," +
			"見積番号 as a10," +
			"システム受注番号 as a11," +
			"受注番号 as a12," +
			"売上日付 as a13," +
			"請求日付 as a14," +
			"kokyaku.顧客番号 as a15," +
			db + "_trnuri.顧客名 as a16," +
			"担当番号 as a17," +
			"担当名 as a18," +
			"syouhin.商品番号 as a19," +
			db + "_trnuri.商品名 as a20," +
			"単価 as a21," +
			"単価消費税 as a22," +
			"数量 as a23," +
			"合計 as a24," +
			"合計消費税 as a25," +
			"税込合計 as a26," +
			"'' as a27," +
			"備考 as a28," +
			"val(0) as a29," +
			db + "_trnuri.販売方法 as a30," +
			"計上フラグ as a31," +
			"その他１ as a32," +
			"その他２ as a33," +
			"その他３ as a34," +
			"その他４ as a35," +
			"単仕入計 as a36," +
			"val(0) as a37," +
			"合仕入計 as a38," +
			"val(0) as a39," +
			"val(0) as a40," +
			db + "_trnuri.税区分 as a41," +
			"請求区分 as a42," +
			"入金区分 as a43," +
			"入金時売上伝票番号 as a44," +
			"入金時システム伝票番号 as a45," +
			"消費税固定売上 as a46," +
			"消費税固定税額 as a47," +
			"ポイント as a48," +
			"val(0) as a50," +
			"val(0) as a51," +
			"val(103) as a52 ";
			// 明細区分=1 rows must also match syouhin on 商品番号, so items missing from syouhin are
			// dropped. Rows with any other 明細区分 or データー区分 are never copied.
			db3 = System.Convert.ToString(db3) + " from " + System.Convert.ToString(db) + "_trnuri," + "kokyaku,syouhin where (明細区分=1) " + "and (" + System.Convert.ToString(db) + "_trnuri.商品番号=syouhin.商品番号) " + "and (顧客システム番号=kokyaku.システム番号) " + "and (データー区分=1 or データー区分=2)";
			rs.Open(db3, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
			
			// These cleanup steps are outside the try block, so a failure here propagates and
			// leaves cn open.
			db3 = "delete * from " + db + "_trnuri";
			rs.Open(db3, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
			
			db3 = "DROP TABLE " + db + "_trnuri";
			rs.Open(db3, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
			
			// Set-based rates: 0.05 where 税区分<>1 and 0.00 where it equals 1. A row with a null 税区分
			// matches neither comparison under SQL null rules and keeps its current value.
			db3 = "UPDATE " + db + " set 消費税率=0.05 where 税区分<>1";
			rs.Open(db3, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
			
			db3 = "UPDATE " + db + " set 消費税率=0.00 where 税区分=1";
			rs.Open(db3, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
			
			// 仕入消費税計算処理
			
			db3 = "select * from urimei where (データー区分=1 or データー区分=2)";
			
			// A static client-side cursor gives an exact RecordCount for the "売上 n/total" label
			// and editable rows. The query covers every データー区分 1 or 2 row in urimei, including any
			// that were present before this run.
			rs.Open(db3, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
			
			int t区分;
			long inCount;
			
			t区分 = 0;
			inCount = 0;
			long inAllCount;
			
			inAllCount = rs.RecordCount;
			while(! rs.EOF)
			{
				inCount++;
				lab_msg_data.Text = "売上 " + System.Convert.ToString(inCount) + "/" + System.Convert.ToString(inAllCount);
				Application.DoEvents();
				// Convert.ToInt16 throws if the numeric result lies outside the Int16 range.
				t区分 = System.Convert.ToInt16(clfun.Val(rs.Fields["税区分"].Value));
				if(t区分 == 1)
				{
					rs.Fields["消費税率"].Value = "0.00";
					rs.Fields["仕入単価消費税"].Value = 0;
					rs.Fields["仕入小計消費税"].Value = 0;
				}
				else
				{
					rs.Fields["消費税率"].Value = "0.05";
					// 消費税計算 returns nothing that is used here; its result is read from the shared
					// clfun.g_taxatai.c消費税額. Each read must follow its own call, because the next
					// call replaces that value.
					clfun.消費税計算(0.05M, System.Convert.ToDecimal(clfun.Val(rs.Fields["仕入単価"].Value)), 0, 0, 0, 0, 0, 0);
					rs.Fields["仕入単価消費税"].Value = System.Convert.ToDouble(clfun.g_taxatai.c消費税額);
					
					clfun.消費税計算(0.05M, System.Convert.ToDecimal(clfun.Val(rs.Fields["仕入小計"].Value)), 0, 0, 0, 0, 0, 0);
					rs.Fields["仕入小計消費税"].Value = System.Convert.ToDouble(clfun.g_taxatai.c消費税額);
				}
				
				// Adds the just-assigned 仕入小計消費税 to 仕入小計. For example, 税区分=1 with 仕入小計 1000 gives
				// 1000 + 0 = 1000.
				rs.Fields["仕入税込小計"].Value = System.Convert.ToDouble(clfun.Val(rs.Fields["仕入小計"].Value)) + System.Convert.ToDouble(clfun.Val(rs.Fields["仕入小計消費税"].Value));
				
				// Writes 消費税率 converted from its string to a double and commits the row along with
				// the field assignments made above it. MoveNext must follow the commit.
				rs.Update("消費税率", System.Convert.ToDouble(rs.Fields["消費税率"].Value));
				rs.MoveNext();
			}
			
			rs.Close();
			
			cn.Close();
			
			cn = null;
			rs = null;
		}
		/// <summary>
		/// Same pipeline as the sales routine, but it inserts into hamimei, takes only データー区分=5,
		/// lists 消費税率 (initially 0 via a49), stamps 入力画面 101, and sets no label until the loop.
		/// </summary>
		private void データー移行_明細_見積()
		{
			ADODB.Connection cn;
			ADODB.Recordset rs;
			object db;
			string db1;
			string db2;
			object db3;
			
			cn = new ADODB.ConnectionClass();
			rs = new ADODB.RecordsetClass();
			
			// "urimei" still names both the source table in uridata.mdb and the staging prefix;
			// the target table is the literal hamimei.
			db = "urimei";
			db1 = clfun.g_kihon.lopath + "\\comdata\\data\\uridata.mdb";
			
			db2 = System.Convert.ToString(clfun.f_dbpro("uridata"));
			cn.Open(db2, "", "", 0);
			
			db3 = "";
			try
			{
				db3 = "delete * from " + System.Convert.ToString(db) + "_trnuri";
				rs.Open(db3, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
				
				db3 = "DROP TABLE " + System.Convert.ToString(db) + "_trnuri";
				rs.Open(db3, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
			}
			catch
			{}
			
			db3 = "select * INTO " + db + "_trnuri from [" + db1 + ";pwd=DB_PASSWORD]." + "[" + db + "]";
			rs.Open(db3, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
			
			// Here 52 positions match, because 消費税率 is included and fed val(0) as a49; the UPDATE
			// statements further down then replace that value.
			db3 = "INSERT INTO hamimei (データー区分,伝票区分,データー作成日時,データー最終更新日時,明細区分,行番号,システム売買番号,売買番号,システム見積番号,見積番号,システム予約番号,予約番号,取引日付,請求日付,取引先番号,取引先名,社員番号,社員名,商品番号,商品名,単価,単価消費税,数量,小計,小計消費税,税込小計,単位,備考,残数,取引方法,計上フラグ,その他１,その他２,その他３,その他４,仕入単価,仕入単価消費税,仕入小計,仕入小計消費税,仕入税込小計,税区分,請求区分,入金区分,入金時伝票番号,入金時システム伝票番号,消費税固定売上,消費税固定税額,ポイント,消費税率,消費税固定売上仕,消費税固定税額仕,入力画面)";
			db3 += " select データー区分 as a1," +
			"伝票区分 as a2," +
			"データー作成日時 as a3," +
			"データー最終更新日時 as a4," +
			"明細区分 as a5," +
			"伝票行番号 as a6," +
			"システム売上番号 as a7," +
			"売上番号 as a8," +
			"システム見積番号 as a9," +
			"見積番号 as a10," +
			"システム受注番号 as a11," +
			"受注番号 as a12," +
			"売上日付 as a13," +
			"請求日付 as a14," +
			"kokyaku.顧客番号 as a15," +
			db + "_trnuri.顧客名 as a16," +
			"担当番号 as a17," +
			"担当名 as a18," +
			"商品番号 as a19," +
			"商品名 as a20," +
			"単価 as a21," +
			"単価消費税 as a22," +
			"数量 as a23," +
			"合計 as a24," +
			"合計消費税 as a25," +
			"税込合計 as a26," +
			"'' as a27," +
			"備考 as a28," +
			"val(0) as a29," +
			db + "_trnuri.販売方法 as a30," +
			"計上フラグ as a31," +
			"その他１ as a32," +
			"その他２ as a33," +
			"その他３ as a34," +
			"その他４ as a35," +
			"単仕入計 as a36," +
			"val(0) as a37," +
			"合仕入計 as a38," +
			"val(0) as a39," +
			"val(0) as a40," +
			db + "_trnuri.税区分 as a41," +
			"請求区分 as a42," +
			"入金区分 as a43," +
			"入金時売上伝票番号 as a44," +
			"入金時システム伝票番号 as a45," +
			"消費税固定売上 as a46," +
			"消費税固定税額 as a47," +
			"ポイント as a48," +
			"val(0) as a49," +
			"val(0) as a50," +
			"val(0) as a51," +
			"val(101) as a52";
			// First pass for estimates: 明細区分=2 rows with a kokyaku match and データー区分=5 only.
			db3 = System.Convert.ToString(db3) + " from " + System.Convert.ToString(db) + "_trnuri,kokyaku where (明細区分=2) " + "and (顧客システム番号=kokyaku.システム番号) and (データー区分=5)";
			rs.Open(db3, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
			
			//税区分が１以外（非課税の場合）の場合はまとめて明細になっているため、商品番号で明細を追加するようにする。
			
			db3 = "INSERT INTO hamimei (データー区分,伝票区分,データー作成日時,データー最終更新日時,明細区分,行番号,システム売買番号,売買番号,システム見積番号,見積番号,システム予約番号,予約番号,取引日付,請求日付,取引先番号,取引先名,社員番号,社員名,商品番号,商品名,単価,単価消費税,数量,小計,小計消費税,税込小計,単位,備考,残数,取引方法,計上フラグ,その他１,その他２,その他３,その他４,仕入単価,仕入単価消費税,仕入小計,仕入小計消費税,仕入税込小計,税区分,請求区分,入金区分,入金時伝票番号,入金時システム伝票番号,消費税固定売上,消費税固定税額,ポイント,消費税率,消費税固定売上仕,消費税固定税額仕,入力画面)";
			db3 += " select データー区分 as a1," +
			"伝票区分 as a2," +
			"データー作成日時 as a3," +
			"データー最終更新日時 as a4," +
			"明細区分 as a5," +
			"伝票行番号 as a6," +
			"システム売上番号 as a7," +
			"売上番号 as a8," +
			"システム見積番号 as a9," +
			"見積番号 as a10," +
			"システム受注番号 as a11," +
			"受注番号 as a12," +
			"売上日付 as a13," +
			"請求日付 as a14," +
			"kokyaku.顧客番号 as a15," +
			db + "_trnuri.顧客名 as a16," +
			"担当番号 as a17," +
			"担当名 as a18," +
			"syouhin.商品番号 as a19," +
			db + "_trnuri.商品名 as a20," +
			"単価 as a21," +
			"単価消費税 as a22," +
			"数量 as a23," +
			"合計 as a24," +
			"合計消費税 as a25," +
			"税込合計 as a26," +
			"'' as a27," +
			"備考 as a28," +
			"val(0) as a29," +
			db + "_trnuri.販売方法 as a30," +
			"計上フラグ as a31," +
			"その他１ as a32," +
			"その他２ as a33," +
			"その他３ as a34," +
			"その他４ as a35," +
			"単仕入計 as a36," +
			"val(0) as a37," +
			"合仕入計 as a38," +
			"val(0) as a39," +
			"val(0) as a40," +
			db + "_trnuri.税区分 as a41," +
			"請求区分 as a42," +
			"入金区分 as a43," +
			"入金時売上伝票番号 as a44," +
			"入金時システム伝票番号 as a45," +
			"消費税固定売上 as a46," +
			"消費税固定税額 as a47," +
			"ポイント as a48," +
			"val(0) as a49," +
			"val(0) as a50," +
			"val(0) as a51," +
			"val(101) as a52";
			// Second pass: 明細区分=1 rows that also need a syouhin match on 商品番号.
			db3 = System.Convert.ToString(db3) + " from " + System.Convert.ToString(db) + "_trnuri," + "kokyaku,syouhin where  (明細区分=1) " + "and (" + System.Convert.ToString(db) + "_trnuri.商品番号=syouhin.商品番号) " + "and (顧客システム番号=kokyaku.システム番号) and (データー区分=5)";
			rs.Open(db3, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
			
			db3 = "delete * from " + db + "_trnuri";
			rs.Open(db3, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
			
			db3 = "DROP TABLE " + db + "_trnuri";
			rs.Open(db3, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
			
			db3 = "UPDATE hamimei set 消費税率=0.05 where 税区分<>1";
			rs.Open(db3, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
			
			db3 = "UPDATE hamimei set 消費税率=0.00 where 税区分=1";
			rs.Open(db3, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
			
			// 仕入消費税計算処理
			
			db3 = "select * from hamimei where (データー区分=5)";
			
			// Reopens every データー区分=5 row of hamimei, including earlier ones, for the per-row tax
			// pass; RecordCount feeds the "見積 n/total" label.
			rs.Open(db3, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
			
			int t区分;
			long inCount;
			
			t区分 = 0;
			inCount = 0;
			long inAllCount;
			
			inAllCount = rs.RecordCount;
			while(! rs.EOF)
			{
				inCount++;
				lab_msg_data.Text = "見積 " + System.Convert.ToString(inCount) + "/" + System.Convert.ToString(inAllCount);
				Application.DoEvents();
				t区分 = System.Convert.ToInt16(clfun.Val(rs.Fields["税区分"].Value));
				if(t区分 == 1)
				{
					rs.Fields["消費税率"].Value = "0.00";
					rs.Fields["仕入単価消費税"].Value = 0;
					rs.Fields["仕入小計消費税"].Value = 0;
				}
				else
				{
					rs.Fields["消費税率"].Value = "0.05";
					// As in the sales loop, each c消費税額 read must come directly after its own 消費税計算
					// call.
					clfun.消費税計算(0.05M, System.Convert.ToDecimal(clfun.Val(rs.Fields["仕入単価"].Value)), 0, 0, 0, 0, 0, 0);
					rs.Fields["仕入単価消費税"].Value = System.Convert.ToDouble(clfun.g_taxatai.c消費税額);
					
					clfun.消費税計算(0.05M, System.Convert.ToDecimal(clfun.Val(rs.Fields["仕入小計"].Value)), 0, 0, 0, 0, 0, 0);
					rs.Fields["仕入小計消費税"].Value = System.Convert.ToDouble(clfun.g_taxatai.c消費税額);
				}
				
				rs.Fields["仕入税込小計"].Value = System.Convert.ToDouble(clfun.Val(rs.Fields["仕入小計"].Value)) + System.Convert.ToDouble(clfun.Val(rs.Fields["仕入小計消費税"].Value));
				
				// Commits the row, including the three tax fields and 仕入税込小計 set above.
				rs.Update("消費税率", System.Convert.ToDouble(rs.Fields["消費税率"].Value));
				rs.MoveNext();
			}
			
			rs.Close();
			
			cn.Close();
			
			cn = null;
			rs = null;
		}
	}
}
