/*
 * Closes one month for one closing day picked in monthGrid, using ADO connections to the main data
 * and to a work database. The selected column gives the closing day and the selected row gives the
 * year-month. The method first deletes that closing day's summary rows for the month and later. It
 * then builds per-account totals through the chain syukei → syukei_2 → (syukei_3/syukei_4) →
 * syukei_5 in the work database, and appends syukei_5 to the summary table. Finally it rewrites
 * the simekanri entry for the closing day and repaints that grid column's closed/open flags.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ADODB;
using ADOX;

namespace hanbai200
{
	public partial class InvoicePrintForm : System.Windows.Forms.Form
	{
		#region 締処理

		/// <summary>
		/// get_hyoux is the monthGrid column, which selects the closing day. get_hyouy is the row,
		/// and column 1 of that row holds the year-month as a yyyymm number. Every later step
		/// depends on both indexes pointing at a real cell.
		/// </summary>
		private void 締処理(int get_hyoux,int get_hyouy)
		{
			// 31 stands for the end-of-month close, and the code later tests te against 31 to
			// choose that branch.
			short te = 31;
			long iTSIME_HIDUKE=0,iTSIME_FROM=0,iTSIME_TO=0,iYM = 0,iLIQ_YM=0;

			// A column index of 0 is treated as no selection. The selection colours are reset and
			// the run stops before anything is deleted.
			if( get_hyoux == 0 && get_hyoux == 0 ){
				monthGrid.DefaultCellStyle.SelectionBackColor=System.Drawing.Color.White;
				monthGrid.DefaultCellStyle.SelectionForeColor=System.Drawing.Color.Black;
				MessageBox.Show("締処理を行う対象年月が選択されておりません。"+ "\r" + "\r" + "表の中から締処理を行う年月をクリックして選択してください。","未選択エラー");
				this.lab_msg.Text = "締処理　処理キャンセル";
				return;
			}


            // Headers other than "末日締" give a day number in their leading characters. A
            // 3-character header keeps 1 digit and a 4-character header keeps 2, so "5日締" becomes
            // 5 and "15日締" becomes 15. Any other length goes to Convert.ToInt16 unchanged.
            string tetext = monthGrid.Columns[get_hyoux].HeaderText;
			if( tetext != "末日締" ){
			switch( tetext.Length ){
			case 3:
				tetext = tetext.Substring(0,1);
					break;
				case 4:
					tetext = tetext.Substring(0,2);
					break;
				}
                te = Convert.ToInt16(tetext);
			}

			iTSIME_HIDUKE = Convert.ToInt64(clfun.Val(monthGrid[1 ,get_hyouy].Value));
			// Builds the closing date as yyyymmdd, e.g. 202405 with te 15 gives 20240515. It is
			// written into 売上年月日 and compared with the dates below.
			iYM = (iTSIME_HIDUKE * 100) + te;

			// Finds the previous month. 202405 − 1 = 202404, but 202401 − 1 = 202400, whose "00"
			// month is corrected by −88 to 202312. This relies on a six-digit yyyymm value.
			iLIQ_YM = (iTSIME_HIDUKE - 1);
			if( Convert.ToString(iLIQ_YM).Substring(4,2) == "00" ){
				iLIQ_YM = iLIQ_YM - 88;
			}
			// Formats the first day of the previous month, drops its last three characters and
			// swaps slashes for 年 before appending 月. The result is only used in the
			// unfinished-previous-month message.
			string lqdetext = clfun.datestoh(Convert.ToString((iLIQ_YM * 100) + 1),clfun.g_kihon.和西暦表示フラグ);
			lqdetext = lqdetext.Remove( lqdetext.Length - 3 );
			lqdetext = lqdetext.Replace( "/","年" );
			lqdetext = lqdetext +"月";

			// For an end-of-month close the period is the whole month, e.g. 20240501–20240531. For
			// te 15 it runs from the day after the previous close to this close:
			// 20240416–20240515.
			iTSIME_FROM =  (iTSIME_HIDUKE * 100) + 1;
			iTSIME_TO =   (iTSIME_HIDUKE * 100) + 31;
			if( te != 31 ){
				iTSIME_TO =   (iTSIME_HIDUKE * 100) + te;
				iTSIME_FROM =   (iLIQ_YM * 100) + te + 1;
			}

			// Takes the yyyymm part of the period end and formats its first day the same way as
			// the previous month, for the progress label.
			string detext = clfun.datestoh(Convert.ToString(Convert.ToInt32(Convert.ToString(iTSIME_TO).Substring(0,6))*100+1),clfun.g_kihon.和西暦表示フラグ);
			detext = detext.Remove( detext.Length - 3 );
			detext = detext.Replace( "/","年" );
			detext = detext +"月";

			string tablenm_khd = "";
			string wh_filter;
			short kubun;
			ADODB.Connection myDB;
			ADODB.Connection myDBT;
			ADODB.Recordset myRS;
			ADODB.Recordset myRST;
			// These four decimals and ilSHZHASU carry one work row's rate, amounts and rounding
			// mode into clfun.消費税計算 in the tax loop below.
			decimal iukSHZ;
			decimal iukKTSHZ;
			decimal iukKTURI;
			decimal iukKTSHZR;
			int ilSHZHASU;


			ADODB.Recordset myRS3;
			long lYM;
			long llSIME_FROM;
			ADODB.Recordset myRS4;
			long lDATE;
		

			//前月の締処理が終わっていない場合は警告し処理を抜ける

			if( monthGrid.RowCount -1 > get_hyouy && Convert.ToString(monthGrid[get_hyoux ,get_hyouy + 1].Value) != "" && monthGrid[get_hyoux ,get_hyouy + 1].Value != null ){
				// The row below the selected one is the previous month. A non-empty cell there
				// (the grid shows "未締" for open months) means that month is still open, so the
				// close is refused.
				MessageBox.Show("『 " +  lqdetext +  " 』 の締処理が終わっていません。"+ "\r" + "\r" + "先に 『 " +  lqdetext +  " 』 の締処理を行ってください" ,"前月未締処理エラー");
				this.lab_msg.Text = "締処理　処理キャンセル";
				return;
			}
			if( te == 31 ){
				this.lab_msg_sime.Text = detext + "　末締　締処理実行中";
				// DoEvents lets the label repaint before the long run of database work starts.
				Application.DoEvents();
			}else{
				this.lab_msg_sime.Text = detext + "　" + Convert.ToString(te) + "日締　締処理実行中";
				Application.DoEvents();
			}

			// The defaults work on customers, sales kinds 1/2/3 and the syuuri table. Screen 204
			// switches every filter, table and kubun to suppliers, kinds 11/12/20 and syukai.
			// kubun also picks the branch below and the simekanri key.
			tablenm_khd = "kokyaku";
			string tablenm_flcd = "顧客番号";
			// Shared row filter: kinds 1/2 only when 取引方法=0, plus every kind-3 row. wh_filter2
			// marks the kind whose amounts are negated. wh_filter3 marks the kind summed into 入金
			// instead of sales.
			wh_filter = " and (((データー区分 =1 or データー区分=2) and 取引方法=0) or データー区分 = 3)";
			string wh_filter3 = "データー区分=3";
			string wh_filter12 = "データー区分=1 or データー区分=2";
			string wh_filter2 = "データー区分=2";
			string tablenm = "syuuri";
			kubun = 0;
			if( clfun.g_kihon.gamenno == 204 ){
				tablenm_khd = "siiresaki";
				tablenm_flcd = "仕入先番号";
				wh_filter = " and (((データー区分 =11 or データー区分=12) and 取引方法=0) or データー区分 = 20)";
				wh_filter3 = "データー区分=20";
				wh_filter12 = "データー区分=11 or データー区分=12";
				wh_filter2 = "データー区分=12";
				tablenm = "syukai";
				kubun = 1;
			}

			string wh_wsql;
			string wh_wsql2;
			string wh_wsql3;
			string wh_wsql4;
			string wh_wsql5;
			string wh_wsql6;
			string wh_wsql7;
			string wh_wsql8;
			wh_wsql = "";
			wh_wsql2 = "";
			wh_wsql3 = "";
			wh_wsql4 = "";
			wh_wsql5 = "";
			wh_wsql6 = "";
			wh_wsql7 = "";
			wh_wsql8 = "";


			myDB = new ADODB.Connection();
            myDB.Open(Convert.ToString((clfun.f_dbpro("uridata"))),"","",0);
			myRS = new ADODB.Recordset();
			// Deletes this closing day's rows for the month being closed and all later months, so
			// re-closing an earlier month replaces them rather than duplicating them.
			wh_wsql = "delete from "+tablenm+" where 売上年月>=" +Convert.ToString(iTSIME_HIDUKE)+" and 締日="+Convert.ToString(te);
			myRS.Open(wh_wsql,myDB,CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic,0);
			myDB.Close();


			clfun.trnテーブル作成("trn_sime");

			// Path of the main data file, used as an external database in the [path].[table]
			// references below.
			string names = clfun.f_dbpro("uridata_out");

			myDBT = new ADODB.Connection();
            myDBT.Open(Convert.ToString(clfun.f_dbpro("trn_sime")), "", "", 0);
			myRST = new ADODB.Recordset();

			wh_wsql = "CREATE TABLE syukei(処理区分 SMALLINT,対象取引先番号 char(40),売上年月 INTEGER,締日 SMALLINT ,売上年月日 INTEGER,前繰越額 DOUBLE,売上 DOUBLE,消費税 DOUBLE,合計 DOUBLE,入金 DOUBLE,末繰越額 DOUBLE,本前繰越額 DOUBLE,本売上 DOUBLE,本消費税 DOUBLE,本合計 DOUBLE,本入金 DOUBLE,本末繰越額 DOUBLE,固定売上 DOUBLE,固定消費税 DOUBLE,消費税率 DOUBLE,消費税端数 SMALLINT,消費税計算 SMALLINT) ";
			wh_wsql7 = "CREATE TABLE syukei_2(対象取引先番号 char(40),売上年月 INTEGER,締日 SMALLINT ,売上年月日 INTEGER,前繰越額 DOUBLE,売上 DOUBLE,消費税 DOUBLE,合計 DOUBLE,入金 DOUBLE,末繰越額 DOUBLE,本前繰越額 DOUBLE,本売上 DOUBLE,本消費税 DOUBLE,本合計 DOUBLE,本入金 DOUBLE,本末繰越額 DOUBLE,請求表示番号 char(40)) ";
			wh_wsql8 = "CREATE TABLE syukei_5(対象取引先番号 char(40),売上年月 INTEGER,締日 SMALLINT ,売上年月日 INTEGER,前繰越額 DOUBLE,売上 DOUBLE,消費税 DOUBLE,合計 DOUBLE,入金 DOUBLE,末繰越額 DOUBLE,本前繰越額 DOUBLE,本売上 DOUBLE,本消費税 DOUBLE,本合計 DOUBLE,本入金 DOUBLE,本末繰越額 DOUBLE,請求表示番号 char(40)) ";
			wh_wsql4 = "CREATE TABLE syukei_simegoto_1(処理区分 SMALLINT,対象取引先番号 char(40),売上年月 INTEGER,締日 SMALLINT ,売上年月日 INTEGER,前繰越額 DOUBLE,売上 DOUBLE,消費税 DOUBLE,合計 DOUBLE,入金 DOUBLE,末繰越額 DOUBLE,本前繰越額 DOUBLE,本売上 DOUBLE,本消費税 DOUBLE,本合計 DOUBLE,本入金 DOUBLE,本末繰越額 DOUBLE,固定売上 DOUBLE,固定消費税 DOUBLE,消費税率 DOUBLE,消費税端数 SMALLINT,消費税計算 SMALLINT) ";
			wh_wsql5 = "CREATE TABLE syukei_simegoto_2(処理区分 SMALLINT,対象取引先番号 char(40),売上年月 INTEGER,締日 SMALLINT ,売上年月日 INTEGER,前繰越額 DOUBLE,売上 DOUBLE,消費税 DOUBLE,合計 DOUBLE,入金 DOUBLE,末繰越額 DOUBLE,本前繰越額 DOUBLE,本売上 DOUBLE,本消費税 DOUBLE,本合計 DOUBLE,本入金 DOUBLE,本末繰越額 DOUBLE,固定売上 DOUBLE,固定消費税 DOUBLE,消費税率 DOUBLE,消費税端数 SMALLINT,消費税計算 SMALLINT) ";

			myRST.Open(wh_wsql,myDBT,CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic,0);
			myRST.Open(wh_wsql7,myDBT,CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic,0);
			myRST.Open(wh_wsql8,myDBT,CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic,0);
			myRST.Open(wh_wsql4,myDBT,CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic,0);
			myRST.Open(wh_wsql5,myDBT,CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic,0);

			//売上請求取引先 1
			wh_wsql = "INSERT INTO syukei ";
			wh_wsql2 = " (処理区分,対象取引先番号,売上年月,締日,売上年月日,前繰越額,売上,消費税,合計,入金,末繰越額,本前繰越額,本売上,本消費税,本合計,本入金,本末繰越額,固定売上,固定消費税,消費税率,消費税端数,消費税計算) ";
			wh_wsql3 = " select ";
			wh_wsql4 = " 1 as 処理区分,対象取引先番号,"
                + Convert.ToString(iTSIME_HIDUKE)
                + ","
                + Convert.ToString(te)
                + " as 締日,"
                + Convert.ToString(iYM)
                + ",末繰越額,0,0,0,0,0,本末繰越額,0,0,0,0,0,0 as 固定売上,0 as 固定消費税,0 as 消費税率,消費税端数,消費税計算";
			wh_wsql5 = " from [" + names + "].[" + tablenm + "],[" + names + "].[" + tablenm_khd + "]";
			wh_wsql6 = " where (" + tablenm_flcd + "=対象取引先番号) and 売上年月= "
                + Convert.ToString(iLIQ_YM)
                + " and "
                + tablenm
                + ".締日="
                + Convert.ToString(te);
			wh_wsql7 = " and (末繰越額<>0 or 本末繰越額<>0) ";
			wh_wsql = wh_wsql + wh_wsql2 + wh_wsql3 + wh_wsql4 + wh_wsql5 + wh_wsql6+ wh_wsql7;
			myRST.Open(wh_wsql,myDBT,CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic,0);

			//売上請求取引先 2
			wh_wsql = "INSERT INTO syukei ";
			wh_wsql2 = " (処理区分,対象取引先番号,売上年月,締日,売上年月日,前繰越額,売上,消費税,合計,入金,末繰越額,本前繰越額,本売上,本消費税,本合計,本入金,本末繰越額,固定売上,固定消費税,消費税率,消費税端数,消費税計算) ";
			wh_wsql3 = " select";
			// Kind 2 rows total billed detail lines (明細区分=2) in the period for accounts whose tax
			// method is not 2. Kind-2 amounts are negated, and kind-3 amounts feed only 入金, taken
			// from 仕入税込小計. Tax here is the sum of each line's own tax.
			wh_wsql4 = " val(2) as 処理区分,取引先番号,"
			+ Convert.ToString(iTSIME_HIDUKE)
			+ ","
			+ Convert.ToString(te)
			+ " as 締日,"
			+ Convert.ToString(iYM)
			+ ",0 as 前繰越額,sum(iif("
			+ wh_filter3
			+ ",0,iif("
			+ wh_filter2
			+ ",小計*-1,小計))),sum(iif("
			+ wh_filter3
			+ ",0,iif("
			+ wh_filter2
			+ ",小計消費税*-1,小計消費税))),sum(iif("
			+ wh_filter3
			+ ",0,iif("
			+ wh_filter2
			+ ",税込小計*-1,税込小計))),sum(iif("
			+ wh_filter3
			+ ",仕入税込小計,0)),0 as 末繰越額,0 as 本前繰越額,0 as 本売上,0 as 本消費税, 0 as 本合計,0 as 本入金,0 as 本末繰越額,sum(iif("
			+ wh_filter3
			+ ",0,消費税固定売上)),sum(iif("
			+ wh_filter3
			+ ",0,消費税固定税額)),sum(iif("
			+ wh_filter3
			+ ",0,消費税率)),消費税端数,消費税計算";
			wh_wsql5 = " from [" + names + "].[urimei],[" + names + "].[" + tablenm_khd + "]";
			wh_wsql6 = " where ("
			+ tablenm_flcd
			+ "=取引先番号) and (消費税計算<>2) and (締日="
			+ Convert.ToString(te)
			+")"
			+ " and (明細区分=2) and (請求日付>= "
			//請求締日対応
			+ Convert.ToString(iTSIME_FROM)
			+ " and 請求日付<="
			+ Convert.ToString(iTSIME_TO)
			+ ") "
			//請求締日対応　ＯＶＥＲ
			+ wh_filter;
			wh_wsql7 = " group by データー区分,取引先番号,消費税率,消費税端数,消費税計算";
			wh_wsql = wh_wsql + wh_wsql2 + wh_wsql3 + wh_wsql4 + wh_wsql5 + wh_wsql6+ wh_wsql7;
			myRST.Open(wh_wsql,myDBT,CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic,0);


				//2キリが3専用の場合の処理2集計用テーブル作成
			wh_wsql = "INSERT INTO syukei_simegoto_1 ";
			wh_wsql2 = " (処理区分,対象取引先番号,売上年月,締日,売上年月日,前繰越額,売上,消費税,合計,入金,末繰越額,本前繰越額,本売上,本消費税,本合計,本入金,本末繰越額,固定売上,固定消費税,消費税率,消費税端数,消費税計算) ";
			wh_wsql3 = " select";
			// Accounts with tax method 2 take line-level details (明細区分=1) of kinds 1/2 plus kind-3
			// rows. They are grouped by rate rather than summed over it, because tax is recomputed
			// on the totals later.
			wh_wsql4 = " val(3) as 処理区分,取引先番号,"
			+ Convert.ToString(iTSIME_HIDUKE)
			+ ","
			+ Convert.ToString(te)
			+ " as 締日,"
			+ Convert.ToString(iYM)
			+ ",0 as 前繰越額,sum(iif("
			+ wh_filter3
			+ ",0,iif("
			+ wh_filter2
			+ ",小計*-1,小計))),sum(iif("
			+ wh_filter3
			+ ",0,iif("
			+ wh_filter2
			+ ",小計消費税*-1,小計消費税))),sum(iif("
			+ wh_filter3
			+ ",0,iif("
			+ wh_filter2
			+ ",税込小計*-1,税込小計))),sum(iif("
			+ wh_filter3
			+ ",仕入税込小計,0)),0 as 末繰越額,0 as 本前繰越額,0 as 本売上,0 as 本消費税, 0 as 本合計,0 as 本入金,0 as 本末繰越額,sum(iif("
			+ wh_filter3
			+ ",0,消費税固定売上)),sum(iif("
			+ wh_filter3
			+ ",0,消費税固定税額)),消費税率,消費税端数,消費税計算";
			wh_wsql5 = " from [" + names + "].[urimei],[" + names + "].[" + tablenm_khd + "]";
			wh_wsql6 = " where ("
			+ tablenm_flcd
			+ "=取引先番号) and (消費税計算=2) and ("
			+ wh_filter3
			+ " or ((" + wh_filter12
			+ ")"
			+ " and 明細区分=1)) and (締日=" + Convert.ToString(te)
			+ ") and (請求日付>= "
			+ Convert.ToString(iTSIME_FROM)
			+ " and 請求日付<="
			+ Convert.ToString(iTSIME_TO)
			+ ") "
			+ wh_filter;
			wh_wsql7 =" group by データー区分,取引先番号,消費税率,消費税端数,消費税計算";
			wh_wsql = wh_wsql + wh_wsql2 + wh_wsql3 + wh_wsql4 + wh_wsql5 + wh_wsql6+ wh_wsql7;
			myRST.Open(wh_wsql,myDBT,CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic,0);

			//3キリ専用処理 集計用テーブル作成
			wh_wsql = "INSERT INTO syukei_simegoto_2 ";
			wh_wsql2 = " (処理区分,対象取引先番号,売上年月,締日,売上年月日,前繰越額,売上,消費税,合計,入金,末繰越額,本前繰越額,本売上,本消費税,本合計,本入金,本末繰越額,固定売上,固定消費税,消費税率,消費税端数,消費税計算) ";
			wh_wsql3 = " select";
			// Collapses the per-data-kind groups into one row per account, rate and rounding mode.
			// The next statement appends them to syukei as 処理区分 3.
			wh_wsql4 = " val(3) as 処理区分,対象取引先番号,売上年月,締日,売上年月日,sum(前繰越額),sum(売上),sum(消費税),sum(合計),sum(入金),sum(末繰越額),sum(本前繰越額),sum(本売上),sum(本消費税),sum(本合計),sum(本入金),sum(本末繰越額),sum(固定売上),sum(固定消費税),消費税率,消費税端数,消費税計算";
			wh_wsql5 = " from syukei_simegoto_1";
			wh_wsql6 = "";
			wh_wsql7 = " group by 対象取引先番号,売上年月,締日,売上年月日,消費税率,消費税端数,消費税計算";
			wh_wsql = wh_wsql + wh_wsql2 + wh_wsql3 + wh_wsql4 + wh_wsql5 + wh_wsql6+ wh_wsql7;
			myRST.Open(wh_wsql,myDBT,CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic,0);
			myRST.Open("INSERT INTO syukei select * from syukei_simegoto_2",myDBT,CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic,0);



			//3キリ専用処理 消費税計算と更新
			myRST.Open("select * from syukei where 処理区分=3",myDBT,CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic,0);

			iukSHZ=0;
			iukKTSHZ=0;
			iukKTURI=0;
			iukKTSHZR=0;
			ilSHZHASU=0;

			while(!myRST.EOF)
			{
				iukKTSHZR = Convert.ToDecimal(clfun.Val(myRST.Fields["消費税率"].Value));
				iukKTURI = Convert.ToDecimal(clfun.Val(myRST.Fields["売上"].Value));
				iukKTSHZ = Convert.ToDecimal(clfun.Val(myRST.Fields["固定売上"].Value));
				iukSHZ = Convert.ToDecimal(clfun.Val(myRST.Fields["固定消費税"].Value));
				ilSHZHASU = Convert.ToInt16(clfun.Val(myRST.Fields["消費税端数"].Value));
				clfun.消費税計算(iukKTSHZR,iukKTURI,iukKTSHZ,iukSHZ,0,ilSHZHASU,0,0);
				myRST.Fields["売上"].Value = Convert.ToDouble(clfun.g_taxatai.b税抜);
				myRST.Fields["消費税"].Value = Convert.ToDouble(clfun.g_taxatai.c消費税額);
				myRST.Fields["合計"].Value = Convert.ToDouble(clfun.g_taxatai.d税込額);
				myRST.Update("処理区分",3);
				myRST.MoveNext();
			}
			myRST.Close();


			//明細欄記載で追加　顧客テーブルの請求書を記載して明細を追加する機能追加
			wh_wsql = "INSERT INTO syukei_2 ";
			wh_wsql2 = " (対象取引先番号,売上年月,締日,売上年月日,前繰越額,売上,消費税,合計,入金,末繰越額,本前繰越額,本売上,本消費税,本合計,本入金,本末繰越額,請求表示番号) ";
			wh_wsql3 = " select";
			wh_wsql4 = " 対象取引先番号,"
			+ Convert.ToString(iTSIME_HIDUKE)
			+ ","
			+ Convert.ToString(te)
			+ " as 締日,"
			+ Convert.ToString(iYM)
			+ ",";
			wh_wsql5 = " sum(前繰越額),sum(売上),sum(消費税),sum(合計),sum(入金),sum(前繰越額+売上+消費税-入金),sum(本前繰越額),0,0,0,0,0,''";
			wh_wsql6 = " from syukei";
			wh_wsql7 = " group by 対象取引先番号,売上年月,締日,売上年月日";
			wh_wsql = wh_wsql + wh_wsql2 + wh_wsql3 + wh_wsql4 + wh_wsql5 + wh_wsql6+ wh_wsql7;
			myRST.Open(wh_wsql,myDBT,CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic,0);

			if( kubun == 0 ){
				// Copies each customer's 請求表示番号 into the work database so the following update can
				// join on it locally.
				wh_wsql = "select 顧客番号,請求表示番号 into kokyaku ";
				wh_wsql2 = "";
				wh_wsql3 = "";
				wh_wsql4 = "";
				wh_wsql5 = " from [" + names + "].[kokyaku]";
				wh_wsql6 = "";
				wh_wsql7 = "";
				wh_wsql = wh_wsql + wh_wsql2 + wh_wsql3 + wh_wsql4 + wh_wsql5 + wh_wsql6+ wh_wsql7;
				myRST.Open(wh_wsql,myDBT,CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic,0);



				wh_wsql = "update syukei_2 INNER JOIN kokyaku ON syukei_2.対象取引先番号=kokyaku.顧客番号 set syukei_2.請求表示番号=kokyaku.請求表示番号 ";
				myRST.Open(wh_wsql,myDBT,CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic,0);



				// Copies syukei_2, now holding billing numbers, to syukei_3.
				wh_wsql = "select * into syukei_3 from syukei_2";
				wh_wsql2 = " (対象取引先番号,売上年月,締日,売上年月日,前繰越額,売上,消費税,合計,入金,末繰越額,本前繰越額,本売上,本消費税,本合計,本入金,本末繰越額,請求表示番号) ";
				wh_wsql3 = " select";
				wh_wsql4 = " 対象取引先番号,売上年月,締日,売上年月日,前繰越額,売上,消費税,合計,入金,末繰越額,本前繰越額,本売上,本消費税,本合計,本入金,本末繰越額,kokyaku.請求表示番号";
				wh_wsql5 = " ";
				wh_wsql6 = " from syukei_2,kokyaku";
				wh_wsql7 = " where (顧客番号=対象取引先番号)";
				myRST.Open(wh_wsql,myDBT,CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic,0);



				// Totals sales, tax, gross and payments per non-empty 請求表示番号. The billing number
				// becomes the account key, so several customers billed under one number add up
				// there.
				wh_wsql = "select 請求表示番号 as 対象取引先番号,sum(売上) as 売上,sum(消費税) as 消費税,sum(合計) as 合計,sum(入金) as 入金 into syukei_4 from syukei_3";
				wh_wsql2 = " where 請求表示番号<>'' group by 請求表示番号";
				wh_wsql3 = "";
				wh_wsql4 = "";
				wh_wsql5 = "";
				wh_wsql6 = "";
				wh_wsql7 = "";
				wh_wsql = wh_wsql + wh_wsql2 + wh_wsql3 + wh_wsql4 + wh_wsql5 + wh_wsql6+ wh_wsql7;
				myRST.Open(wh_wsql,myDBT,CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic,0);



				wh_wsql = "INSERT INTO syukei_3 ";
				wh_wsql2 = " (対象取引先番号,売上年月,締日,売上年月日,前繰越額,売上,消費税,合計,入金,末繰越額,本前繰越額,本売上,本消費税,本合計,本入金,本末繰越額,請求表示番号) ";
				wh_wsql3 = " select";
				wh_wsql4 = " 対象取引先番号,"
				+ Convert.ToString(iTSIME_HIDUKE)
				+ ","
				+ Convert.ToString(te) 
				+ " as 締日,"
				+ Convert.ToString(iYM) 
				+ ",";
				// Adds one row per billing number with the plain columns zeroed and the totals
				// placed in the 本 columns. 本末繰越額 = 売上 + 消費税 − 入金, and the display number is "("
				// followed by the billing number.
				wh_wsql5 = " 0,0,0,0,0,0,0,売上,消費税,合計,入金,売上+消費税-入金,'('& 対象取引先番号";
				wh_wsql6 = " from syukei_4";
				wh_wsql7 = " ";
				wh_wsql8 = wh_wsql + wh_wsql2 + wh_wsql3 + wh_wsql4 + wh_wsql5 + wh_wsql6 + wh_wsql7;
				myRST.Open( wh_wsql8,myDBT,CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic,0);

				wh_wsql = "INSERT INTO syukei_5 ";
				wh_wsql2 = " (対象取引先番号,売上年月,締日,売上年月日,前繰越額,売上,消費税,合計,入金,末繰越額,本前繰越額,本売上,本消費税,本合計,本入金,本末繰越額,請求表示番号) ";
				wh_wsql3 = " select";
				wh_wsql4 = " 対象取引先番号,"
				+ Convert.ToString(iTSIME_HIDUKE)
				+ ","
				+ Convert.ToString(te)
				+ " as 締日,"
				+ Convert.ToString(iYM)
				+ ",";
				// Folds everything per account. A billing account's 本前繰越額 from syukei_2 joins the
				// 本 totals added above, and 本末繰越額 = 本前繰越額 + 本売上 + 本消費税 − 本入金.
				wh_wsql5 = " sum(前繰越額),sum(売上),sum(消費税),sum(合計),sum(入金),sum(前繰越額+売上+消費税-入金),sum(本前繰越額),sum(本売上),sum(本消費税),sum(本合計),sum(本入金),sum(本前繰越額+本売上+本消費税-本入金),''";
				wh_wsql6 = " from syukei_3";
				wh_wsql7 = " group by 対象取引先番号,売上年月,締日,売上年月日";
				wh_wsql = wh_wsql + wh_wsql2 + wh_wsql3 + wh_wsql4 + wh_wsql5 + wh_wsql6+ wh_wsql7;
				myRST.Open( wh_wsql,myDBT,CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockOptimistic,0);

			}else{
		
				wh_wsql = "INSERT INTO syukei_5 ";
				wh_wsql2 = " (対象取引先番号,売上年月,締日,売上年月日,前繰越額,売上,消費税,合計,入金,末繰越額,本前繰越額,本売上,本消費税,本合計,本入金,本末繰越額,請求表示番号) ";
				wh_wsql3 = " select";
				wh_wsql4 = " 対象取引先番号,"
				+ Convert.ToString(iTSIME_HIDUKE)
				+ ","
				+ Convert.ToString(te)
				+ " as 締日,"
				+ Convert.ToString(iYM)
				+ ","; 
				// Suppliers skip the billing-number step. The 本 movement columns are all 0 here,
				// so 本末繰越額 equals 本前繰越額.
				wh_wsql5 = " sum(前繰越額),sum(売上),sum(消費税),sum(合計),sum(入金),sum(前繰越額+売上+消費税-入金),sum(本前繰越額),sum(本売上),sum(本消費税),sum(本合計),sum(本入金),sum(本前繰越額+本売上+本消費税-本入金),''";
				wh_wsql6 = " from syukei_2";
				wh_wsql7 = " group by 対象取引先番号,売上年月,締日,売上年月日";
				wh_wsql = wh_wsql + wh_wsql2 + wh_wsql3 + wh_wsql4 + wh_wsql5 + wh_wsql6+ wh_wsql7;
				myRST.Open(wh_wsql,myDBT,CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic,0);
			}
			myDBT.Close();
		

			// Reopens the main connection that was closed after the first delete.
			myDB.Open(Convert.ToString(clfun.f_dbpro("uridata")),"","",0);
			Application.DoEvents();
			// Insert without a column list: the 16 selected syukei_5 columns must match the
			// summary table's column order position by position.
			wh_wsql = "INSERT INTO "
			+ tablenm
			+ " Select 対象取引先番号,売上年月,締日,売上年月日,前繰越額,売上,消費税,合計,入金,末繰越額,本前繰越額,本売上,本消費税,本合計,本入金,本末繰越額 ";
			wh_wsql2 =" from [" + clfun.g_kihon.lopath+ "\\" + clfun.g_kihon.softpath + "\\data\\trn\\trn_sime.mdb" + ";pwd=YOUR_DB_PASSWORD].[syukei_5] ";
			wh_wsql3 = "";
			wh_wsql4 = "";
			wh_wsql5 = "";
			wh_wsql6 = "";
			wh_wsql7 = "";
			wh_wsql = wh_wsql + wh_wsql2 + wh_wsql3 + wh_wsql4 + wh_wsql5 + wh_wsql6+ wh_wsql7;
			myRS.Open(wh_wsql,myDB,CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic,0);

			myRS3 = new ADODB.Recordset();

			// Moves to the month after the one just closed, e.g. 202412 + 1 = 202413, which is
			// corrected by +88 to 202501.
			lYM = iTSIME_HIDUKE + 1;
			if( Convert.ToString(lYM).Substring(4,2) == "13" ){
				lYM = lYM + 88;
			}


			// simekanri keeps one entry per 区分 and closing day. The old one is removed before the
			// new one is added below.
			wh_wsql = "delete from simekanri";
			wh_wsql2 = " where 区分=" + Convert.ToString(kubun) + " and 締日=" + Convert.ToString(te);
			wh_wsql3 = "";
			wh_wsql4 = "";
			wh_wsql5 = "";
			wh_wsql6 = "";
			wh_wsql7 = "";
			wh_wsql = wh_wsql + wh_wsql2 + wh_wsql3 + wh_wsql4 + wh_wsql5 + wh_wsql6+ wh_wsql7;
			myRS3.CursorLocation =  CursorLocationEnum.adUseClient;
			myRS3.Open(wh_wsql,myDB,CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockOptimistic,0);

			// Converts today's date through datehtos and passes it with te to 締日日付返. The result is
			// compared with the closing date iYM below.
			llSIME_FROM = clfun.締日日付返(te,Convert.ToInt64(clfun.datehtos(clfun.date_now())));

			// Finds the latest billed detail date for this closing day and filter. It is used to
			// decide which month the next close should start from.
			wh_wsql = "select max(請求日付) as 最大日付 from urimei,"+ tablenm_khd;
			wh_wsql2 = " where ("
			+ tablenm_flcd
			+ "=取引先番号) and 明細区分=2 and (締日= "
			+ Convert.ToString(te)
			+")"
			+ wh_filter;
			wh_wsql3 = "";
			wh_wsql4 = "";
			wh_wsql5 = "";
			wh_wsql6 = "";
			wh_wsql7 = "";
			wh_wsql = wh_wsql + wh_wsql2+ wh_wsql3 + wh_wsql4 + wh_wsql5 + wh_wsql6+ wh_wsql7;
			myRS4 = new ADODB.Recordset();
			myRS4.CursorLocation =  CursorLocationEnum.adUseClient;
			myRS4.Open( wh_wsql,myDB,CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockReadOnly,0);

			// When the closing date iYM lies beyond today's result, the next-close month is
			// recalculated from the latest billed date. A zero result steps lYM back one month,
			// with the "00" correction, which puts it on the month just closed.
			if(llSIME_FROM < iYM && myRS4.EOF == false){
				lDATE = clfun.締日日付返(te,Convert.ToInt64(clfun.Val(myRS4.Fields["最大日付"].Value)));
				if( lDATE == 0 ){
					lYM--;
					if( Convert.ToString(lYM).Substring(4,2) == "00" ){
						lYM = lYM - 88;
					}
				}else{
					// If the latest billed close falls before this closing date, the next month
					// follows that date's month instead. For example, 20240315 gives 202403 + 1 =
					// 202404.
					if (lDATE < iYM){
						lYM = Convert.ToInt64(Convert.ToString(lDATE).Substring(0, 6));
						lYM++;
				              if ( Convert.ToString(lYM).Substring(4,2) == "13" ){
						         lYM = lYM + 88;
					}
				}
			}
			}
			myRS4.Close();

			myRS3.Open("simekanri",myDB,CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockOptimistic,0);
			// Stores the next closing date as yyyymmdd, e.g. lYM 202406 with te 15 gives 20240615.
			myRS3.AddNew("締年月日", lYM*100+te);
			myRS3.Fields["締日"].Value = te;
			myRS3.Fields["区分"].Value = kubun;
			myRS3.Update("締年月日",lYM*100+te);
			myRS3.Close();

			// Rows for months before lYM are blanked, which marks them closed. The rest show "未締".
			// For example, with lYM 202406 the 202405 row is blanked and the 202406 row shows 未締.
			// This is the same cell state that the previous-month check reads.
			for(int i=monthGrid.RowCount-1;i>=0;i--) {
				if( lYM > Convert.ToInt64(monthGrid[1, i].Value) ){
					monthGrid[get_hyoux ,i].Value = "";
				}else{
					monthGrid[get_hyoux ,i].Value = "未締";
				}
			}
			myDB.Close();
		}
		#endregion
	}
}
