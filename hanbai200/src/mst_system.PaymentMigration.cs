/*
 * Moves data from an older layout into the current tables: payments, disbursements, invoice issue
 * numbers, the numbering table and the closing schedule. It also converts corporate-form codes to
 * text and handles the buttons that erase data. The three detail migrations follow the same steps.
 * Each one opens a connection from clfun.f_dbpro("uridata") and clears any leftover <name>_trnuri
 * working table. It then copies the source table out of uridata.mdb into that working table with
 * SELECT INTO, inserts mapped rows into the target, and drops the working table. Progress text
 * goes to lab_msg_data, and Application.DoEvents lets the form repaint between the blocking
 * queries.
 */
using System;
using System.Windows.Forms;


namespace hanbai200
{
	public partial class mst_system : System.Windows.Forms.Form
	{

		#region データ移行関連
		/// <summary>
		/// データ移行
		/// </summary>
		private void データー移行_明細_入金()
		{
			// One Recordset is reused for every statement. A DELETE, DROP, INSERT or SELECT INTO
			// returns no rows, so ADO leaves the Recordset closed and the next Open on it can run.
			ADODB.Connection CNdb = new ADODB.ConnectionClass();
			ADODB.Recordset ADOdb = new ADODB.RecordsetClass();


			// DoEvents is needed here because the queries below block the UI thread, and without
			// it the label would not repaint until the method returns.
			this.lab_msg_data.Text = "入金";
			Application.DoEvents();

			// 移行データベースファイル名とパスを指定します。移行データ名は抜きます。
			string mtbl = "nyumei"; 

			// This is the source file. It is reached through Jet's bracketed external-database
			// syntax, while the connection itself points at the database that f_dbpro("uridata")
			// resolves to.
			string filename = clfun.g_kihon.lopath + "\\comdata\\data\\uridata.mdb";

			CNdb.Open(clfun.f_dbpro("uridata"),"","",0);

			string sql = "";
			try
			{
				// 一時的に移行用のテーブルを削除しておく。
				sql = "delete * from " + mtbl + "_trnuri";
				ADOdb.Open(sql,CNdb ,ADODB.CursorTypeEnum.adOpenKeyset,ADODB.LockTypeEnum.adLockOptimistic,0);

				sql = "DROP TABLE " + mtbl + "_trnuri";
				ADOdb.Open(sql,CNdb ,ADODB.CursorTypeEnum.adOpenKeyset,ADODB.LockTypeEnum.adLockOptimistic,0);

				// エラーは削除すべきテーブルがない場合です。何もしないで次へ行く。
			}
			catch (Exception e)
			{
			}

			// 指定した移行用データベースを呼び出します。
			// 移行元データベースを見に行きます。読み取り専用でかかります。
			sql = "select * INTO " + mtbl + "_trnuri from [" + filename + ";pwd=DB_PASSWORD]." + 
				"[" + mtbl + "]";

			// SELECT INTO creates nyumei_trnuri inside the connected database. It fails if that
			// table already exists, which is why the drop above has to come first.
			ADOdb.Open(sql,CNdb ,ADODB.CursorTypeEnum.adOpenKeyset,ADODB.LockTypeEnum.adLockOptimistic,0);

			// 明細へ移行を行います。
			sql = "INSERT INTO "+ 
				"urimei (データー区分,伝票区分,データー作成日時,データー最終更新日時,明細区分,行番号,システム売買番号,売買番号,システム見積番号,見積番号,システム予約番号,予約番号,取引日付,請求日付,取引先番号,取引先名,社員番号,社員名,商品番号,商品名,単価,単価消費税,数量,小計,小計消費税,税込小計,単位,備考,残数,取引方法,計上フラグ,その他１,その他２,その他３,その他４,仕入単価,仕入単価消費税,仕入小計,仕入小計消費税,仕入税込小計,税区分,請求区分,入金区分,入金時伝票番号,入金時システム伝票番号,消費税固定売上,消費税固定税額,ポイント,消費税率,消費税固定売上仕,消費税固定税額仕,入力画面)" +
			" select データー区分 as a1,伝票区分 as a2,データー作成日時 as a3,データー最終更新日時 as a4,val(2) as a5,val(0) as a6,システム入金番号 as a7,システム入金番号 as a8,null as a9,null as a10,null as a11,null as a12,入金日 as a13,計上日 as a14,kokyaku.顧客番号 as a15," +
				mtbl + "_trnuri.顧客名 as a16,'' as a17,'' as a18,'' as a19,'' as a20,入金額 as a21,相殺 as a22,値引 as a23,値増 as a24,振込手数料 as a25,val(0) as a26,'' as a27,備考 as a28,val(0) as a29," +
				mtbl + "_trnuri.販売方法 as a30,val(0) as a31,手形日付 as a32," +
				mtbl + "_trnuri.振込口座 as a33,'' as a34,'' as a35,val(0) as a36,val(0) as a37,val(0) as a38,val(0) as a39,合計 as a40,val(0) as a41,val(0) as a42,val(0) as a43,'' as a44,領収システム番号 as a45,val(0) as a46,val(0) as a47,val(0) as a48,val(0) as a49,val(0) as a50,val(0) as a51,val(104) as a52";

			// The comma join plus WHERE is an inner join, so a payment whose 顧客システム番号 has no
			// kokyaku row is not carried over. Only rows with データー区分 3 are taken. Each of these
			// becomes a detail row with 明細区分 2, 行番号 0 and 入力画面 104. Example: a row with 入金額 5000
			// and 合計 5000 lands with 単価 5000 and 税込小計 5000. システム入金番号 fills both 売買番号 columns.
			sql = sql + " from " + mtbl + "_trnuri,kokyaku where (顧客システム番号=kokyaku.システム番号) and (データー区分=3)";
			ADOdb.Open(sql,CNdb ,ADODB.CursorTypeEnum.adOpenKeyset,ADODB.LockTypeEnum.adLockOptimistic,0);

			// 移行後古い物を削除しておく。（他で見えているから ADOdb.Close;はやらない）
			sql = "delete * from " + mtbl + "_trnuri";
			// This cleanup sits outside the try, so an error here escapes to the caller with the
			// connection still open.
			ADOdb.Open(sql,CNdb ,ADODB.CursorTypeEnum.adOpenKeyset,ADODB.LockTypeEnum.adLockOptimistic,0);

			sql = "DROP TABLE " + mtbl + "_trnuri";
			ADOdb.Open(sql,CNdb ,ADODB.CursorTypeEnum.adOpenKeyset,ADODB.LockTypeEnum.adLockOptimistic,0);

			CNdb.Close();
		}
		/// <summary>
		/// Disbursement version of the payment migration. It reads syumei, joins siiresaki on
		/// 仕入先システム番号, keeps データー区分 20 rows, writes 支払日 to 取引日付 and stamps 入力画面 203.
		/// </summary>
		private void データー移行_明細_支払()
		{
			ADODB.Connection CNdb = new ADODB.ConnectionClass();
			ADODB.Recordset ADOdb = new ADODB.RecordsetClass();


			this.lab_msg_data.Text = "支払";
			Application.DoEvents();

			// 移行データベースファイル名とパスを指定します。移行データ名は抜きます。
			string mtbl = "syumei"; 

			string filename = clfun.g_kihon.lopath + "\\comdata\\data\\uridata.mdb";

			CNdb.Open(clfun.f_dbpro("uridata"),"","",0);

			string sql = "";
			try
			{
				// 一時的に移行用のテーブルを削除しておく。
				sql = "delete * from " + mtbl + "_trnuri";
				ADOdb.Open(sql,CNdb ,ADODB.CursorTypeEnum.adOpenKeyset,ADODB.LockTypeEnum.adLockOptimistic,0);

				sql = "DROP TABLE " + mtbl + "_trnuri";
				ADOdb.Open(sql,CNdb ,ADODB.CursorTypeEnum.adOpenKeyset,ADODB.LockTypeEnum.adLockOptimistic,0);

				// エラーは削除すべきテーブルがない場合です。何もしないで次へ行く。
			}
			catch (Exception e)
			{
			}

			// 指定した移行用データベースを呼び出します。
			// 移行元データベースを見に行きます。読み取り専用でかかります。
			sql = "select * INTO " + mtbl + "_trnuri from [" + filename + ";pwd=DB_PASSWORD]." + 
				"[" + mtbl + "]";

			ADOdb.Open(sql,CNdb ,ADODB.CursorTypeEnum.adOpenKeyset,ADODB.LockTypeEnum.adLockOptimistic,0);

			// 明細へ移行を行います。
			sql = "INSERT INTO "+ 
				"urimei (データー区分,伝票区分,データー作成日時,データー最終更新日時,明細区分,行番号,システム売買番号,売買番号,システム見積番号,見積番号,システム予約番号,予約番号,取引日付,請求日付,取引先番号,取引先名,社員番号,社員名,商品番号,商品名,単価,単価消費税,数量,小計,小計消費税,税込小計,単位,備考,残数,取引方法,計上フラグ,その他１,その他２,その他３,その他４,仕入単価,仕入単価消費税,仕入小計,仕入小計消費税,仕入税込小計,税区分,請求区分,入金区分,入金時伝票番号,入金時システム伝票番号,消費税固定売上,消費税固定税額,ポイント,消費税率,消費税固定売上仕,消費税固定税額仕,入力画面)" +
				" select データー区分 as a1,伝票区分 as a2,データー作成日時 as a3,データー最終更新日時 as a4,val(2) as a5,val(0) as a6,システム支払番号 as a7,システム支払番号 as a8,null as a9,null as a10,null as a11,null as a12,"+
				mtbl + "_trnuri.支払日 as a13,計上日 as a14,siiresaki.仕入先番号 as a15," +
				mtbl + "_trnuri.仕入先名 as a16,'' as a17,'' as a18,'' as a19,'' as a20,支払額 as a21,相殺 as a22,値引 as a23,値増 as a24,振込手数料 as a25,val(0) as a26,'' as a27,備考 as a28,val(0) as a29,"+
				mtbl + "_trnuri.購入方法 as a30,val(0) as a31,手形日付 as a32,振込口座 as a33,'' as a34,'' as a35,val(0) as a36,val(0) as a37,val(0) as a38,val(0) as a39,合計 as a40,val(0) as a41,val(0) as a42,val(0) as a43,'' as a44,領収システム番号 as a45,val(0) as a46,val(0) as a47,val(0) as a48,val(0) as a49,val(0) as a50,val(0) as a51,val(203) as a52";

			// An inner join again: a disbursement without a matching supplier row is dropped, and
			// the supplier's 仕入先番号 goes into 取引先番号.
			sql = sql + " from " + mtbl + "_trnuri,siiresaki where (仕入先システム番号=siiresaki.システム番号) and (データー区分=20)";
			ADOdb.Open(sql,CNdb ,ADODB.CursorTypeEnum.adOpenKeyset,ADODB.LockTypeEnum.adLockOptimistic,0);

			// 移行後古い物を削除しておく。（他で見えているから ADOdb.Close;はやらない）
			sql = "delete * from " + mtbl + "_trnuri";
			ADOdb.Open(sql,CNdb ,ADODB.CursorTypeEnum.adOpenKeyset,ADODB.LockTypeEnum.adLockOptimistic,0);

			sql = "DROP TABLE " + mtbl + "_trnuri";
			ADOdb.Open(sql,CNdb ,ADODB.CursorTypeEnum.adOpenKeyset,ADODB.LockTypeEnum.adLockOptimistic,0);

			CNdb.Close();
		}
		/// <summary>
		/// データー移行_明細_請求発行番号ファイル
		/// </summary>
		private void データー移行_明細_請求発行番号ファイル()
		{
			// Copies invoice issue records into seikyu_no and then numbers 予備連番 sequentially over
			// the whole table.
			ADODB.Connection CNdb = new ADODB.ConnectionClass();
			ADODB.Recordset ADOdb = new ADODB.RecordsetClass();


			this.lab_msg_data.Text = "請求番号ファイル";
			Application.DoEvents();

			// 移行データベースファイル名とパスを指定します。移行データ名は抜きます。
			string mtbl = "sei_hakou"; 

			string filename = clfun.g_kihon.lopath + "\\comdata\\data\\uridata.mdb";

			CNdb.Open(clfun.f_dbpro("uridata"),"","",0);

			string sql = "";
			try
			{
				// 一時的に移行用のテーブルを削除しておく。
				sql = "delete * from " + mtbl + "_trnuri";
				ADOdb.Open(sql,CNdb ,ADODB.CursorTypeEnum.adOpenKeyset,ADODB.LockTypeEnum.adLockOptimistic,0);

				sql = "DROP TABLE " + mtbl + "_trnuri";
				ADOdb.Open(sql,CNdb ,ADODB.CursorTypeEnum.adOpenKeyset,ADODB.LockTypeEnum.adLockOptimistic,0);

				// エラーは削除すべきテーブルがない場合です。何もしないで次へ行く。
			}
			catch (Exception e)
			{
			}

			// 指定した移行用データベースを呼び出します。
			// 移行元データベースを見に行きます。読み取り専用でかかります。
			sql = "select * INTO " + mtbl + "_trnuri from [" + filename + ";pwd=DB_PASSWORD]." + 
				"[" + mtbl + "]";

			ADOdb.Open(sql,CNdb ,ADODB.CursorTypeEnum.adOpenKeyset,ADODB.LockTypeEnum.adLockOptimistic,0);
			// int1 counts the rows processed and int2 holds the total; both feed the progress
			// label.
			int int1,int2;

			// 請求書発行番号ファイルを作成
			// 不要なものを排除済みである前提
			sql = "INSERT INTO seikyu_no (請求書番号,取引先番号,請求締年月日,対象システム売買番号,請求金額,発行年月日時間,予備連番)";
			// The issue time is padded before it is appended to the issue date. For example, time
			// 93000 becomes "00000093000", and right(...,6) takes "093000", so a five-digit time
			// still yields six digits. 予備連番 receives 請求書番号 only as a placeholder until it is
			// renumbered below.
			sql = sql +
				" select 請求書番号,顧客番号,発行対象締日,システム売上番号,請求金額,発行年月日 & right('000000' & 発行時間,6) ,請求書番号" +
				" from " + mtbl + "_trnuri,kokyaku where(顧客システム番号=システム番号)";
			// 顧客番号 comes from kokyaku through the join, so an issue row whose customer is missing
			// is not inserted.
			ADOdb.Open(sql,CNdb ,ADODB.CursorTypeEnum.adOpenKeyset,ADODB.LockTypeEnum.adLockOptimistic,0);

			// 移行後古い物を削除しておく。（他で見えているから ADOdb.Close;はやらない）
			sql = "delete * from " + mtbl + "_trnuri";
			ADOdb.Open(sql,CNdb ,ADODB.CursorTypeEnum.adOpenKeyset,ADODB.LockTypeEnum.adLockOptimistic,0);

			sql = "DROP TABLE " + mtbl + "_trnuri";
			ADOdb.Open(sql,CNdb ,ADODB.CursorTypeEnum.adOpenKeyset,ADODB.LockTypeEnum.adLockOptimistic,0);

			// 請求書発行番号の発行番号を割り振り。
			sql = "select * from seikyu_no";
			// This reads every row of seikyu_no, including any that existed before this insert.
			// All of them therefore get renumbered, and with no ORDER BY the numbering follows the
			// order the provider returns.
			ADOdb.Open(sql,CNdb ,ADODB.CursorTypeEnum.adOpenKeyset,ADODB.LockTypeEnum.adLockOptimistic,0);
			int1=0;int2=ADOdb.RecordCount;
			while (!ADOdb.EOF)
			{
				int1++;
				this.lab_msg_data.Text = "請求書発行：" + Convert.ToString(int1) + "/" + Convert.ToString(int2);
				Application.DoEvents();
				// Update with a field and a value writes and saves the current row in one call.
				// Example: with three rows, 予備連番 becomes 1, 2 and 3, and the label last shows
				// "請求書発行：3/3".
				ADOdb.Update("予備連番",int1);
				ADOdb.MoveNext();
			}
			ADOdb.Close();

			CNdb.Close();
		}

		/// <summary>
		/// データー移行_明細_番号マスター
		/// </summary>
		private void データー移行_明細_番号マスター()
		{
			// 番号マスターをデータ移行し、入力業務毎に番号名即ち画面固有に
			// して管理していたものを全体番号として管理するように変更します。
			string sql = "bangou";
			// Two connections are used: the one from f_dbpro("ocomsys") supplies the old numbering
			// rows, and the one from f_dbpro("bangou_data") receives the new ones.
			ADODB.Connection CNdbk1 = new ADODB.ConnectionClass();
			ADODB.Recordset ADOdbk1 = new ADODB.RecordsetClass();
			ADODB.Connection CNdb = new ADODB.ConnectionClass();
			ADODB.Recordset ADOdb = new ADODB.RecordsetClass();
			string str1 = Convert.ToString(clfun.f_dbpro("bangou_data"));
			string str2 = Convert.ToString(clfun.f_dbpro("ocomsys"));

			CNdbk1.Open(str1,"","",0);
			ADOdbk1.CursorLocation = ADODB.CursorLocationEnum.adUseClient;

			string s1 = "";
			string getname = "";
			string getno = "";
			string putname = "";


			CNdb.Open(str2,"","",0);
			ADOdb.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
			// sql holds only the table name, so the whole bangou table of the old database is
			// opened, read-only.
			ADOdb.Open(sql,CNdb,ADODB.CursorTypeEnum.adOpenKeyset,ADODB.LockTypeEnum.adLockReadOnly,0);

			while (!ADOdb.EOF)
			{
				// The name picks the new counter name below, and the value is carried over
				// unchanged as a string.
				getname = Convert.ToString(ADOdb.Fields["番号名称"].Value);
				getno = Convert.ToString(ADOdb.Fields["番号"].Value);
				putname = "";

				// 採番表の名称をデーター化し、新しい番号履歴テーブルの番号名に
				// 対応するようにそのデータを番号の値とします。
				// ここで作成したのは各表の番号で過去番号となります。
				if (getname == "入金伝票番号"){putname = "入金番号";}
				// Names not in this list leave putname empty and are skipped. When two old names
				// map to the same new name, the later row replaces the earlier one, because of the
				// delete before each insert.
				if (getname == "支払伝票番号"){putname = "支払番号";}
				if (getname == "見積伝票番号"){putname = "システム見積番号";}
				if (getname == "仕入伝票番号"){putname = "システム仕入番号";}
				if (getname == "受注伝票番号"){putname = "システム受注番号";}
				if (getname == "売上伝票番号"){putname = "システム売上番号";}
				if (getname == "表示仕入番号"){putname = "仕入番号";} // 渡す先の値で番号を採番させるためあとで再更新が生じる
				if (getname == "表示受注番号"){putname = "受注番号";} // 同じ
				if (getname == "表示売上番号"){putname = "売上番号";} // 同じ
				if (getname == "表示見積番号"){putname = "見積番号";} // 同じ
				if (getname == "請求書番号"){putname = "請求書番号";}
				if (getname == "システム在庫番号"){putname = "在庫番号";}
				if (getname == "顧客番号"){putname = "システム顧客番号";}
				if (getname == "仕入先番号"){putname = "システム仕入先番号";}
				if (getname == "社員番号"){putname = "システム社員番号";}
				if (getname == "商品番号"){putname = "システム商品番号";}
				if (getname == "口座番号"){putname = "システム口座番号";}
				if (getname == "備考マスター番号"){putname = "システム備考番号";}

			
				// 各々の番号を新規追加
				if (putname != "")
				{
					// 文字列を重複させないように　予め同じものは削除しておく
					s1 = "delete from bangou where 番号名='" + putname + "'";
					// Deleting first keeps one row per 番号名 even if the migration is run again.
					// putname comes only from the fixed list above.
					ADOdbk1.Open(s1,CNdbk1,ADODB.CursorTypeEnum.adOpenKeyset,ADODB.LockTypeEnum.adLockOptimistic,0);

					// The table is reopened by name after the delete, because AddNew needs a
					// row-returning Recordset.
					ADOdbk1.Open("bangou",CNdbk1,ADODB.CursorTypeEnum.adOpenKeyset,ADODB.LockTypeEnum.adLockOptimistic,0);
					ADOdbk1.AddNew("番号名",putname);
					ADOdbk1.Fields["更新日"].Value = get_todate;
					// Update sets 値 and saves the new row. The Close that follows frees the
					// Recordset for the next delete.
					ADOdbk1.Update("値",getno);
					ADOdbk1.Close();
				}
				ADOdb.MoveNext();
			}


			// After the loop, a システム事業所番号 counter is always added with value "1". Because putname
			// is set just above, the following if is always true.
			putname = "システム事業所番号";
			getno = "1";

			// 各々の番号を新規追加 デフォルトは全部1
			if (putname != "")
			{
				// 文字列を重複させないように　予め同じものは削除しておく
				s1 = "delete from bangou where 番号名='" + putname + "'";
				ADOdbk1.Open(s1,CNdbk1,ADODB.CursorTypeEnum.adOpenKeyset,ADODB.LockTypeEnum.adLockOptimistic,0);

				ADOdbk1.Open("bangou",CNdbk1,ADODB.CursorTypeEnum.adOpenKeyset,ADODB.LockTypeEnum.adLockOptimistic,0);
				ADOdbk1.AddNew("番号名",putname);
				ADOdbk1.Fields["更新日"].Value = get_todate;
				ADOdbk1.Update("値",getno);
				ADOdbk1.Close();
			}

			CNdbk1.Close();
			ADOdb.Close();
			CNdb.Close();
		}

		/// <summary>
		/// データー移行_締ファイル作成
		/// </summary>
		private void データー移行_締ファイル作成()
		{
			// Row 0 holds the distinct 締日 values in ascending order. Only slot [1,0] of row 1 is
			// used, for the oldest billing date. At most 31 distinct values fit; a 32nd throws
			// IndexOutOfRangeException.
			string[,] buff = new string[2,31]; // 登録日付け
			ADODB.Connection CNdb = new ADODB.ConnectionClass();
			ADODB.Recordset ADOdb = new ADODB.RecordsetClass();

			// 全ての締日を拾い出して、それを使って小さい買掛,売掛の支払締日、請求書発行日ファイルを作成する
			// 実際に取引のある物を計算に入れるため、既存データー拾い出してそれから日付を作る
			CNdb.Open(System.Convert.ToString(clfun.f_dbpro("uridata")),"","",0);
			CNdb.CursorLocation = ADODB.CursorLocationEnum.adUseClient;

			this.lab_msg_data.Text = "締管理 （顧客売掛）";
			Application.DoEvents();

			string s1 = "select distinct 締日 from kokyaku";
			string s2 = " order by 締日 asc";
			string com = s1 + s2;
			ADOdb.Open(com,CNdb,ADODB.CursorTypeEnum.adOpenKeyset,ADODB.LockTypeEnum.adLockOptimistic,0);
			int int1 = 0;
			while (!ADOdb.EOF)
			{
				buff[0,int1] = Convert.ToString(ADOdb.Fields["締日"].Value);
				buff[1,int1] = "";
				ADOdb.MoveNext();
				int1++;
			}
			ADOdb.Close();

			// 最古の請求日付を拾い出す
			s1 = "select min(請求日付) as 最古請求日付 from urimei ";
			// This takes the oldest billing date among customer rows with データー区分 1 or 2 and 取引方法
			// 0, or with データー区分 3. The supplier pass below uses 11, 12 and 20 instead.
			s2 = " where ((データー区分=1 or データー区分=2) and 取引方法=0) or (データー区分=3)";
			com = s1 + s2;
			ADOdb.Open(com,CNdb,ADODB.CursorTypeEnum.adOpenKeyset,ADODB.LockTypeEnum.adLockOptimistic,0);
			if (!ADOdb.EOF)
			{
				buff[1,0] = Convert.ToString(ADOdb.Fields["最古請求日付"].Value);
			}

			ADOdb.Close();

			// Only customer-side rows (区分 0) are cleared, so the supplier rows written later are
			// not touched, and a rerun does not duplicate entries.
			s1 = "delete from simekanri ";
			s2 = " where (区分=0)";


			com = s1 + s2;
			ADOdb.Open(com,CNdb,ADODB.CursorTypeEnum.adOpenKeyset,ADODB.LockTypeEnum.adLockOptimistic,0);

			ADOdb.Open("simekanri",CNdb,ADODB.CursorTypeEnum.adOpenKeyset,ADODB.LockTypeEnum.adLockOptimistic,0);
			for (int int2 = 0;int2<31;int2++)
			{
				// Slots past the last 締日 read are still null, so together with the empty check
				// only real closing days produce rows.
				if (buff[0,int2] != "")
				{
					if (buff[0,int2] != null)
					{
						ADOdb.AddNew("区分",0);
						// Every closing day gets its 締年月日 from clfun.締日日付返, which takes that day
						// and the same oldest billing date in buff[1,0].
						ADOdb.Fields["締年月日"].Value = clfun.締日日付返(Convert.ToInt16(clfun.Val(buff[0,int2])),Convert.ToInt64(clfun.Val(buff[1,0])));
						ADOdb.Fields["締日"].Value = Convert.ToInt16(buff[0,int2]);
						ADOdb.Update("区分",0);
					}
				}
			}
			ADOdb.Close();


			this.lab_msg_data.Text = "締管理 （仕入買掛）";
			Application.DoEvents();

			// A fresh array discards the customer values, so no customer closing day leaks into
			// the supplier rows.
			buff = new string[2,31];
			s1 = "select distinct 締日 from siiresaki";
			s2 = " order by 締日 asc";
			com = s1 + s2;
			ADOdb.Open(com,CNdb,ADODB.CursorTypeEnum.adOpenKeyset,ADODB.LockTypeEnum.adLockOptimistic,0);
			int1 = 0;
			while (!ADOdb.EOF)
			{
				buff[0,int1] = Convert.ToString(ADOdb.Fields["締日"].Value);
				buff[1,int1] = "";
				ADOdb.MoveNext();
				int1++;
			}
			ADOdb.Close();
			s1 = "select min(請求日付) as 最古請求日付 from urimei ";
			s2 = " where ((データー区分=11 or データー区分=12) and 取引方法=0) or (データー区分=20)";
			com = s1 + s2;
			ADOdb.Open(com,CNdb,ADODB.CursorTypeEnum.adOpenKeyset,ADODB.LockTypeEnum.adLockOptimistic,0);
			if (!ADOdb.EOF)
			{
				buff[1,0] = Convert.ToString(ADOdb.Fields["最古請求日付"].Value);
			}
			ADOdb.Close();

			s1 = "delete from simekanri ";
			s2 = " where (区分=1)";
			com = s1 + s2;
			ADOdb.Open(com,CNdb,ADODB.CursorTypeEnum.adOpenKeyset,ADODB.LockTypeEnum.adLockOptimistic,0);

			ADOdb.Open("simekanri",CNdb,ADODB.CursorTypeEnum.adOpenKeyset,ADODB.LockTypeEnum.adLockOptimistic,0);
			for (int int2 = 0;int2<31;int2++)
			{
				if (buff[0,int2] != "")
				{
					if (buff[0,int2] != null)
					{
						ADOdb.AddNew("区分",1);
						ADOdb.Fields["締年月日"].Value = clfun.締日日付返(Convert.ToInt16(clfun.Val(buff[0,int2])),Convert.ToInt64(clfun.Val(buff[1,0])));
						ADOdb.Fields["締日"].Value = Convert.ToInt16(buff[0,int2]);
						ADOdb.Update("区分",1);
					}
				}
			}
			ADOdb.Close();
			CNdb.Close();

			this.lab_msg_data.Text = "";
			Application.DoEvents();

		}



		/// <summary>
		///マスターコード変換
		/// </summary>
		// 法人区分設定のため
		private string H100変換_法人区分(string get_no)
		{
			string hanbetu = "";
			string s1 = get_no;
			switch (s1)
			{
				case "0":
					hanbetu = "個人";
					break;
				case "1":
					hanbetu = "株式会社";
					break;
				case "2":
					hanbetu = "有限会社";
					break;
				case "3":
					hanbetu = "合資会社";
					break;
				case "4":
					hanbetu = "合名会社";
					break;
				case "5":
					hanbetu = "合名会社";
					break;
				case "6":
					hanbetu = "合資会社";
					break;
				case "7":
					hanbetu = "協同組合";
					break;
				case "8":
					hanbetu = "協業組合";
					break;
				case "9":
					hanbetu = "農協";
					break;
				case "10":
					hanbetu = "組合";
					break;
				case "11":
					hanbetu = "事務所";
					break;
				case "12":
					hanbetu = "協会";
					break;
				case "13":
					hanbetu = "損保";
					break;
				case "14":
					hanbetu = "中央会";
					break;
				case "15":
					hanbetu = "振興会";
					break;
				case "16":
					hanbetu = "連合会";
					break;
				case "17":
					hanbetu = "支部";
					break;
				case "18":
					hanbetu = "財団法人";
					break;
				case "19":
					hanbetu = "協議会";
					break;
				case "20":
					hanbetu = "学校法人";
					break;
				case "21":
					hanbetu = "自衛隊";
					break;
				case "22":
					hanbetu = "国";
					break;
				case "23":
					hanbetu = "県";
					break;
				case "24":
					hanbetu = "市";
					break;
				case "25":
					hanbetu = "社団法人";
					break;
				case "26":
					hanbetu = "委員会";
					break;

				default:
					hanbetu = "";
					break;
			}
			return hanbetu;

		}

		#endregion

		#region 消去業務
		/// <summary>
		/// Asks for confirmation and then clears only transaction data through 明細消去. The label
		/// warns the user not to press buttons while the work runs.
		/// </summary>
		private void bt_del_mei_Click(object sender, System.EventArgs e)
		{
			DialogResult dret;
			dret  = MessageBox.Show("入力伝票等のデータを削除しますか？\r" + "マスターは削除されません。\r\r【はい】：削除\r【いいえ】：削除しない","明細削除",MessageBoxButtons.YesNo,MessageBoxIcon.Exclamation);
			// Only No returns early; with a YesNo box, anything else goes on to the delete.
			switch (dret)
			{
				case DialogResult.No:								
					return;
			}	

			this.lab_msg_del.Text = "只今削除中です。\r" + "ボタン等を触らないでください。";
			Application.DoEvents();
			明細消去();
			this.lab_msg_del.Text = "削除終了しました";
			Application.DoEvents();

		}


		/// <summary>
		/// Full reset: confirmation, then 消去 of masters first and details second, with the same
		/// progress labels as the detail-only button.
		/// </summary>
		private void bt_del_all_Click(object sender, System.EventArgs e)
		{
			DialogResult dret;
			dret  = MessageBox.Show("マスター、入力伝票等のデータを削除しますか？\r" + "すべて初期化されます。\r\r【はい】：削除\r【いいえ】：削除しない","全初期化",MessageBoxButtons.YesNo,MessageBoxIcon.Exclamation);
			switch (dret)
			{
				case DialogResult.No:								
					return;
			}	

			this.lab_msg_del.Text = "只今削除中です。\r" + "ボタン等を触らないでください。";
			Application.DoEvents();
			マスター消去();
			明細消去();
			this.lab_msg_del.Text = "削除終了しました";
			Application.DoEvents();
		}

		/// <summary>
		/// Empties each master table in uridata, and removes the bangou counters named after the
		/// system master numbers together with システム税率番号. It then calls マスター初期化.
		/// </summary>
		private void マスター消去(){
			ADODB.Connection CNdbp1 = new ADODB.ConnectionClass();
			ADODB.Recordset ADOdbp1 = new ADODB.RecordsetClass();
			ADODB.Connection CNdbk1 = new ADODB.ConnectionClass();
			ADODB.Recordset ADOdbk1 = new ADODB.RecordsetClass();
			CNdbp1.Open(System.Convert.ToString(clfun.f_dbpro("uridata")),"","",0);
			CNdbp1.CursorLocation = ADODB.CursorLocationEnum.adUseClient;

			string cn1  = "";
			cn1 = "delete from kokyaku";
			ADOdbp1.Open(cn1 ,CNdbp1, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockOptimistic, 0);
			cn1 = "delete from syouhin";
			ADOdbp1.Open(cn1 ,CNdbp1, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockOptimistic, 0);
			cn1 = "delete from syouhin_set";
			ADOdbp1.Open(cn1 ,CNdbp1, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockOptimistic, 0);
			cn1 = "delete from siiresaki";
			ADOdbp1.Open(cn1 ,CNdbp1, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockOptimistic, 0);
			cn1 = "delete from siire_set";
			ADOdbp1.Open(cn1 ,CNdbp1, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockOptimistic, 0);
			cn1 = "delete from syain";
			ADOdbp1.Open(cn1 ,CNdbp1, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockOptimistic, 0);
			cn1 = "delete from bikou";
			ADOdbp1.Open(cn1 ,CNdbp1, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockOptimistic, 0);
			cn1 = "delete from bikou_komento";
			ADOdbp1.Open(cn1 ,CNdbp1, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockOptimistic, 0);
			cn1 = "delete from gl";
			ADOdbp1.Open(cn1 ,CNdbp1, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockOptimistic, 0);
			cn1 = "delete from houjin";
			ADOdbp1.Open(cn1 ,CNdbp1, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockOptimistic, 0);
			cn1 = "delete from syou_tani";
			ADOdbp1.Open(cn1 ,CNdbp1, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockOptimistic, 0);
			cn1 = "delete from kouza";
			ADOdbp1.Open(cn1 ,CNdbp1, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockOptimistic, 0);
			cn1 = "delete from tanka";
			ADOdbp1.Open(cn1 ,CNdbp1, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockOptimistic, 0);
			cn1 = "delete from bar_print";
			ADOdbp1.Open(cn1 ,CNdbp1, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockOptimistic, 0);
			cn1 = "delete from tax";
			ADOdbp1.Open(cn1 ,CNdbp1, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockOptimistic, 0);
			CNdbp1.Close();

			CNdbk1.Open(System.Convert.ToString(clfun.f_dbpro("bangou_data")),"","",0);
			CNdbk1.CursorLocation = ADODB.CursorLocationEnum.adUseClient;

			// Only these named counters are deleted. Counters for slip numbers stay in
			// bangou_data.
			cn1  = "delete from bangou ";
			cn1 = cn1 + " WHERE 番号名 = 'システム顧客番号'";
			cn1 = cn1 + " or 番号名 = 'システム商品番号'";
			cn1 = cn1 + " or 番号名 = 'システム仕入先番号'";
			cn1 = cn1 + " or 番号名 = 'システム社員番号'";
			cn1 = cn1 + " or 番号名 = 'システム口座番号'";
			cn1 = cn1 + " or 番号名 = 'システム備考番号'";
			cn1 = cn1 + " or 番号名 = 'システム税率番号'";

			ADOdbk1.Open(cn1 ,CNdbk1 ,ADODB.CursorTypeEnum.adOpenKeyset
				,ADODB.LockTypeEnum.adLockOptimistic ,0);
			CNdbk1.Close();

			// チェック時の初期化
			マスター初期化();

		}
		#endregion


	}
}
