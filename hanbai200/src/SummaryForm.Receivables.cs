/*
 * Fills ResultGrid with four credit reports read from the uridata database through ADODB: a
 * balance table per customer or supplier for one closing month, a twelve-month table, a ledger of
 * slips between closings, and a list of issued invoices. Each method clears the grid and redraws
 * the heading. It then builds SQL text from the form's condition helpers, opens a client-side
 * static read-only recordset and copies fields into fixed grid columns. Dates are handled as
 * yyyymmdd numbers, and month steps are done by arithmetic, adding or subtracting 8800 to cross a
 * year boundary. Amounts are written with clfun.数字表示 and read back with commas removed before they
 * are summed.
 */
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;


namespace hanbai200
{
    public partial class SummaryForm : Form
    {
        //*************************************************************
        //*      顧客別掛集計表の集計               2018/1018        *
        //*************************************************************
        private void 集計_顧客別掛集計表()
        {
            // Builds one row per customer (gamenno 2018) or supplier (1018). Column 1 holds the
            // code, 2 the name, and 3 to 8 the previous carryover, sales, tax, total, payments and
            // closing balance for the current closing date. Columns 9 and 10 come from a second
            // grouped query, column 11 holds the sort number and column 12 the billing number. The
            // rest of the method merges rows by billing number when requested, blanks rows that
            // are all zero, appends a total row and sorts by column 11.
            string tablename, zenkaicd, zenkaimei, joken, updjoken, uriage, kikaku = "", sql, sql1, sql2, sql3, sql5;
            string cdmei, cdname, cd1, ctable, tables, sort, group, where, kannei = "", kannei1 = "";
            string prevcd;
            int sortsw;
            long rc;
            ADODB.Connection adoc;
            ADODB.Recordset adors;
            long yy_matu1;
            int rcs, rcn;
            int yy, hh, ch;
            int kaisyusw = 0;

            // Indexed by grid column number, so only entries 3 to 10 are used.
            decimal[] goukei = new decimal[11];

            //表は、クリアさせますので下の項目は、顧客，仕入先を意識しなくてよい。
            表クリア処理(1);

            //仕入先別，顧客別でわけて変数を設定
            switch (clfun.g_kihon.gamenno) 
            {
                case 1018:
                    cdmei = "仕入先名";
                    cdname = "仕入先番号";
                   tablename = " syukai,siiresaki";
                   cd1 = "siiresaki";
                    ctable = "siiresaki";
                   sort = cd1 + ".ソート番号";
                    // sortsw is passed to 締日チエック and is 1 only for the supplier screen.
                    sortsw = 1;
                    break;

                case 2018:
                    cdmei = "顧客名";
                    cdname = "顧客番号";
                    tablename = " syuuri,kokyaku";
                    cd1 = "kokyaku";
                    ctable = "kokyaku";      
                    sort = cd1 + ".ソート番号";
                   sortsw = 0;
                    // kaisyusw ends as 1 only when cb_ikatu has index 1 on the customer screen;
                    // any other index gives 0 and disables the billing-number merge.
                    kaisyusw = cb_ikatu.SelectedIndex;
                    if (kaisyusw != 1)
                    {
                        kaisyusw = 0;
                    }
                    if (kaisyusw == 1)
                    {
                        string strtemp;
                        // This expression falls back to 顧客番号 when 請求表示番号 is empty or null. kannei
                        // adds it to the first select list as 請求番号, and kannei1 appends it to the
                        // second query's group by so the select and group lists stay consistent.
                        strtemp = "iif(請求表示番号='' or 請求表示番号=null,顧客番号,請求表示番号)";
                        kannei = strtemp + " as 請求番号,";
                        kannei1 = "," + strtemp;
                    }
                    break;

                // Any other screen number leaves every table and column name empty.
                default:
                    cdmei = "";
                    cdname = "";
                    tablename = "";
                    cd1 = "";
                    ctable = "";
                    sort = "";
                    sortsw = 0;
                    break;
            }
            //日付の指定(9締の場合、 6/10 と 7/ 9を繰越 6/10≦ 年月日 ≦ 7-9（7/10-1）)

            joken = "";
            updjoken = "";
            uriage = "";
            zenkaimei = "";
            zenkaicd = "";
            //当月の締日
            joken = 設定SQL_日付("y-m-d", "0", ""); 	//今月の締日から今月の締日の翌月の締日の一日前まで 
            // uriage is the text after the first '=' up to the next ')' in the date condition,
            // taken as the current closing date in yyyymmdd form. The month digits go to zenkaicd
            // and the day digits to zenkaimei; for example 20180310 gives "03" and "10".
            uriage = joken.Substring(joken.IndexOf('=') + 1);
            uriage = uriage.Substring(0, uriage.IndexOf(')')); //山括弧までを抜く
            zenkaicd = uriage.Substring(4, 2);
            zenkaimei = uriage.Substring(6, 2);

            //前月の締日
            updjoken = 設定SQL_日付("y-m-d", "-1", "");
            // The same extraction on the condition for offset -1 gives kikaku, the previous
            // closing date.
            updjoken = updjoken.Substring(updjoken.IndexOf('(') - 1);
            kikaku = updjoken.Substring(updjoken.IndexOf('=') + 1);
            kikaku = kikaku.Substring(0, kikaku.IndexOf(')')); //山括弧までを抜く            

            //CD指定の抜き出し 　 仕入先 : siiresaki.仕入先番号 ≦& And ≦siiresaki.仕入先番号  
            group = 設定SQL_CD(ctable, "c-c");
            where = "";

            //グループ条件の設定
            if (clfun.g_kihon.gamenno >= 2000 && clfun.g_kihon.gamenno <= 2999)
            {
                //顧客
                where = 設定SQL_グループ(1, 1, 1, 0);
            }
            else
            {
                //仕入先
                where = 設定SQL_グループ(1, 0, 1, 1);
            }

            //条件チェック 締の処理チェック
            rc = 締日チエック(uriage, sortsw);

            // A nonzero result from 締日チエック ends the report with a message naming the year and
            // month. The return happens before any connection is opened.
            if (rc != 0)
            {

                clfun.datestohyouji(uriage, 99);
                sql = clfun.DateParts.h_yy + clfun.DateParts.h_mm;
                MessageBox.Show("集計する日付「 " + sql
                      + " 」は「締処理」が終っておりません。\r\r\r\r【　対　策　】\r\r・「締処理」が終了している日付に変更して集計する。\r・" + sql + "まで「締処理」を行い、その後再度集計を行う。", "日付未締処理エラー");
                return;
            }

            
            //見出表示
            設定見出表示_クリア();
            設定見出表示_条件();
            設定見出表示_CD();
            設定見出表示_gr();
            設定見出表示_日付();

            // joken is reused here for the join condition; from this point the date range is
            // carried only by uriage and kikaku.
            joken = 設定SQL_連結設定(tablename);

            // Each selected record belongs to one of the two closing dates. The iif columns zero
            // out the fields that belong to the other date, and 月区分 is '0' for the previous month
            // and '1' for the current one.
            sql = "select ";
            sql += cd1 + "." + cdname + " as 表示番号,";
            sql += cd1 + "." + cdmei + " as 表示名,";
            sql += sort + " as 表示ソート番号,";
            sql += kannei;//請求番号

            //前月繰越額
            sql += "iif(売上年月日=" + kikaku + ",末繰越額,0) as 期首残高,";

            //当月売上額
            sql += "iif(売上年月日=" + uriage + ",売上,0) as 当期売上,";

            //当月消費税
            sql += "iif(売上年月日=" + uriage + ",消費税,0) as 当期消費税,";

            //当月合計
            sql += "iif(売上年月日=" + uriage + ",合計,0) as 当期合計,";

            //当月入金額
            sql += "iif(売上年月日=" + uriage + ",入金,0) as 当期入金,";

            //期末残高
            sql += "iif(売上年月日=" + uriage + ",末繰越額,0) as 期末残高,";

            //月区分の抜き出し
            sql += "iif(売上年月日=" + uriage + ",'1',iif(売上年月日=" + kikaku + ",'0','')) as 月区分";

            //テーブルの設定
            sql += " from " + tablename;

            //抜き出し条件の設定
            sql += " where (売上年月日=" + uriage + " or 売上年月日=" + kikaku + ")";
            sql += joken + where + group;

            //締日の抜き出し
            updjoken = " and " + cd1 + ".締日=" + Convert.ToString(clfun.Val(zenkaimei)); //'当月の締日で締めたデータを抽出

            //集計条件
            tables = "";

            //ソート
            sql3 = " order by " + sort + " asc,iif(売上年月日=" + uriage + ",'1',iif(売上年月日=" + kikaku + ",'0','')) asc";

            // Sorting by sort number and then 月区分 makes a code's previous-month record arrive
            // before its current one, which the column 8 seeding below relies on. updjoken keeps
            // only partners whose closing day equals the day digits of the current closing date.
            sql = sql + tables + updjoken + sql3;

            adoc = new ADODB.Connection();
            adoc.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);

            adors = new ADODB.Recordset();
            adors.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            adors.Open(sql, adoc, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly,0);

			ResultGrid.Columns[0].Frozen = false;
            ResultGrid.Rows[0].Frozen = false;


            // Sizes the grid to the record count plus two. Each code needs one row but supplies
            // one or more records, so there is room for every code. Data rows begin at row 1
            // because rcs is incremented before its first use.
            ResultGrid.RowCount = adors.RecordCount + 2;

            rcs = 0;
            zenkaicd = "";

			while (!(adors.EOF)) 
			{
                // A change in 表示番号 starts a new row; the name, sort number and, when merging,
                // billing number are written once per code.
                if (zenkaicd != Convert.ToString(adors.Fields["表示番号"].Value))
                {
                    zenkaicd = Convert.ToString(adors.Fields["表示番号"].Value);
                    rcs++;

                    ResultGrid[1, rcs].Value = Convert.ToString(adors.Fields["表示番号"].Value);
                    ResultGrid[2, rcs].Value = Convert.ToString(adors.Fields["表示名"].Value);
                    ResultGrid[11, rcs].Value = Convert.ToString(adors.Fields["表示ソート番号"].Value);
                    if (clfun.g_kihon.gamenno == 2018 && kaisyusw == 1)
                    {
                        ResultGrid[12, rcs].Value = Convert.ToString(adors.Fields["請求番号"].Value);
                    }
                }

                switch(Convert.ToString(adors.Fields["月区分"].Value))
                {
                    // A previous-month record fills column 3 and copies it into column 8 only
                    // while column 8 is empty. This lets a code with no current record still show
                    // a closing balance, while a current record later overwrites column 8 with its
                    // own 期末残高.
                    case "0":
                        ResultGrid[3, rcs].Value =clfun.数字表示( clfun.Val(Convert.ToString(adors.Fields["期首残高"].Value)));//前月繰越額
                        if ((Convert.ToString(ResultGrid[8, rcs].Value) == "" || Convert.ToString(ResultGrid[8, rcs].Value) == null))
                            ResultGrid[8, rcs].Value = Convert.ToString(ResultGrid[3, rcs].Value);//当月繰越額
                        break;
					case "1":
                        ResultGrid[4, rcs].Value = clfun.数字表示( clfun.Val(Convert.ToString(adors.Fields["当期売上"].Value)));//当月売上額
                        ResultGrid[5, rcs].Value = clfun.数字表示( clfun.Val(Convert.ToString(adors.Fields["当期消費税"].Value)));//当月消費税
                        ResultGrid[6, rcs].Value = clfun.数字表示( clfun.Val(Convert.ToString(adors.Fields["当期合計"].Value)));//当月合計
                        ResultGrid[7, rcs].Value = clfun.数字表示( clfun.Val(Convert.ToString(adors.Fields["当期入金"].Value)));//当月入金
                        ResultGrid[8, rcs].Value = clfun.数字表示( clfun.Val(Convert.ToString(adors.Fields["期末残高"].Value)));//期末残高
						break;
				}
				adors.MoveNext();
			}
			adors.Close();

            //当月入金予定額の取出し（zenkaicd は上の表示でコードに使ったので締月に戻す）
            zenkaicd = uriage.Substring(4, 2);
            // The second query covers every record up to the current closing date, grouped per
            // code and サイト. The due date is the closing date minus サイト months. When サイト is at
            // least the month number, the date first has 8800 subtracted, which turns yyyy mm dd
            // into (yyyy-1)(mm+12)dd. For example, 20180310 with サイト 3 gives 20171510 - 300 =
            // 20171210, and with サイト 1 it gives 20180310 - 100 = 20180210.
            sql = "select ";
            sql += cd1 + "." + cdname + " as 表示番号,";
            sql += cd1 + "." + cdmei + " as 表示名,";
            sql += sort + " as 表示ソート番号,";
            sql += kannei;

            //入金済みの売上額（当月入金日までに入金された売上額）
            sql += "sum(iif(売上年月日<=iif(サイト>=" + zenkaicd + "," + Convert.ToString(Convert.ToInt64(uriage) - 8800) + "-(サイト*100)," + uriage + "-(サイト*100)),合計,0)) as 入金済売上分,";

            //当月入金分の売上（当月入金日現在の売上額）
            sql += "sum(iif(売上年月日=iif(サイト>=" + zenkaicd + "," + Convert.ToString(Convert.ToInt64(uriage) - 8800) + "-(サイト*100)," + uriage + "-(サイト*100)),合計,0)) as 入金予定売上分,";

            //当月入金額及びそれ以前の入金額
            sql += "sum(iif(売上年月日<=" + uriage + ",入金,0)) as 全入金";

            //テーブルの設定
            sql += " from " + tablename;

            //抜き出し条件の設定
            sql += " where (売上年月日<=" + Convert.ToString(uriage) + ") ";
            sql += joken + where + group;

            //締日の抜き出し
            updjoken = " and " + cd1 + ".締日=" + Convert.ToString(clfun.Val(zenkaimei)); //'当月の締日で締めたデータを抽出

            //集計条件
            tables = "";

            //特定コード　集計条件
            sql1 = " group by " + cd1 + "." + cdname + "," + cd1 + "." + cdmei + ",サイト," + sort + kannei1; sql2 = " order by " + sort + " asc";
            // Because サイト is in the group by, a code with several サイト values returns several rows.
            sql5 = sql1 + sql2;
            //画面処理の設定 SQL文
            sql = sql + tables + updjoken + sql5;

            adors.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            adors.Open(sql, adoc, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly,0);

            //サーチ文字列 検索仕様
            zenkaimei = ""; //サーチ文字列の初期化 

            zenkaicd = "";
            rcn = 0;
            while (!(adors.EOF))
            {
                // Each grouped row is matched by scanning column 1 from row 1 to the last row. On
                // a match, column 10 becomes 入金済売上分 minus 全入金 (500,000 and 420,000 give 80,000)
                // and column 9 becomes 入金予定売上分. The values are assigned rather than added, so a
                // later row for the same code replaces them.
                zenkaicd = Convert.ToString(adors.Fields["表示番号"].Value);
                rcn = 0;
                for (int i = 1; i <= ResultGrid.RowCount-1; i++)
                {
                    zenkaimei = Convert.ToString(ResultGrid[1, i].Value);
                    if (zenkaimei == zenkaicd)
                    {
                        ResultGrid[10, i].Value =clfun.数字表示(Convert.ToString(Convert.ToDouble(clfun.Val(Convert.ToString(adors.Fields["入金済売上分"].Value))) - Convert.ToDouble(clfun.Val(Convert.ToString(adors.Fields["全入金"].Value)))));
                        ResultGrid[9, i].Value = clfun.数字表示(clfun.Val(Convert.ToString(adors.Fields["入金予定売上分"].Value)));
                        rcn = 1;
                        break;
                    }
				}

                //markA  コードが一致するレコードが無いときに処理する記述
                if (rcn == 0)
                {
                
                   
                    // A code with no record on either closing date gets a new row, filled at index
                    // RowCount-2. Only the code, name, columns 9 and 10, the sort number and the
                    // billing number are set; columns 3 to 8 stay empty.
                    ResultGrid.Rows.Add(1);


                    ResultGrid[1, ResultGrid.RowCount-2].Value =  Convert.ToString(adors.Fields["表示番号"].Value);
                    ResultGrid[2, ResultGrid.RowCount-2].Value = Convert.ToString(adors.Fields["表示名"].Value);


                    ResultGrid[10, ResultGrid.RowCount-2].Value =clfun.数字表示(Convert.ToString(Convert.ToDouble(clfun.Val(Convert.ToString(adors.Fields["入金済売上分"].Value))) - Convert.ToDouble(clfun.Val(Convert.ToString(adors.Fields["全入金"].Value)))));
                    ResultGrid[9, ResultGrid.RowCount-2].Value =clfun.数字表示(clfun.Val(Convert.ToString(adors.Fields["入金予定売上分"].Value)));

                    ResultGrid[11, ResultGrid.RowCount-2].Value = Convert.ToString(adors.Fields["表示ソート番号"].Value);//ソート番号
                    if (clfun.g_kihon.gamenno == 2018 && kaisyusw == 1)
                    {
                        ResultGrid[12, ResultGrid.RowCount - 2].Value =Convert.ToString(adors.Fields["請求番号"].Value);
                    }


                }

                adors.MoveNext();
            }

            adors.Close();
            adoc.Close();
            // Clears the number column of the last row, which holds no data.
            ResultGrid[0, ResultGrid.RowCount - 1].Value = "";

            //表をスクロールしても番号を動かなくする
            ResultGrid.Columns[0].Frozen = true;


			decimal  valzan;

			prevcd = ""; valzan = 0;

			if (kaisyusw == 1) 
			{
			    // Sorting by billing number, numbering the rows, then sorting ascending leaves
			    // rows that share a billing number next to each other, which the merge loop below
			    // requires.
			    ResultGrid.Sort(ResultGrid.Columns[12], ListSortDirection.Descending);//行の並べ替え

			    行番号設定(12, 1);

			    ResultGrid.Sort(ResultGrid.Columns[12], ListSortDirection.Ascending);//行の並べ替え

				for (rcn = 1; rcn < ResultGrid.RowCount-1; rcn++) 
				{
					zenkaimei = Convert.ToString(ResultGrid[1, rcn].Value);//現在の行の番号
					zenkaicd = Convert.ToString(ResultGrid[12, rcn].Value);//現在の行の請求番号
					
					// A row whose own code differs from its billing number is a member account, so
					// its name is blanked.
					if (zenkaimei != zenkaicd) 
					{
					    ResultGrid[2, rcn].Value = "";								
				    }

                    // When the billing number matches the previous row's, columns 3 to 10 of the
                    // previous row are added into this row and every cell of the previous row is
                    // cleared. A group's totals therefore collect in its last row, which takes the
                    // billing number as its code. For example, rows A(X, 100) and B(X, 50) leave B
                    // showing X with 150 and A empty.
                    if (prevcd == zenkaicd && zenkaicd != null && zenkaicd != "")//前の行が同じ請求番号の時
                    {
                        for (yy = 0; yy <= ResultGrid.ColumnCount - 1; yy++)
                        {
                            if (yy >= 3 && yy <= 10)
                            {
                                valzan = Convert.ToDecimal(clfun.Val(Convert.ToString(ResultGrid[yy, rcn].Value)).Replace(",", ""));
                                valzan = valzan + Convert.ToDecimal(clfun.Val(Convert.ToString(ResultGrid[yy, rcn - 1].Value)).Replace(",", ""));
                                ResultGrid[yy, rcn].Value = clfun.数字表示(valzan);//後の行で足してひとつ前の行を消す								
                                ResultGrid[1, rcn].Value = zenkaicd;
                                ResultGrid[2, rcn].Value = "";
                            }
                            ResultGrid[yy, rcn - 1].Value = "";										
                        }
                    }
				
                    // prevcd is updated for every row, but an empty billing number never triggers
                    // a merge because of the checks above.
                    prevcd = zenkaicd;
				}

                // Returns the rows to sort-number order after the billing-number grouping.
                ResultGrid.Sort(ResultGrid.Columns[11], ListSortDirection.Descending);//行の並べ替え

			    行番号設定(11, 1);

			    ResultGrid.Sort(ResultGrid.Columns[11], ListSortDirection.Ascending);//行の並べ替え

				// Reopens the connection and reuses the recordset to load every customer with its
				// name and sort number.
				adoc.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);  
				adors.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
				adors.Open("select 顧客名,顧客番号,ソート番号 from kokyaku order by ソート番号 asc", adoc, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly,0);
				if (!(adors.EOF)) 
				{
					for (rcn = 1; rcn < ResultGrid.RowCount-1; rcn++) 
					{
						zenkaimei = Convert.ToString(ResultGrid[1, rcn].Value);
                        zenkaicd = Convert.ToString(ResultGrid[2, rcn].Value);

                        // A row with a code but no name is a merged row; its name and sort number
                        // are looked up by 顧客番号. The filter is cleared and the cursor rewound so
                        // that the next lookup searches all customers.
                        if (zenkaimei != "" && zenkaimei != null)
                        {
                            if (zenkaicd == null || zenkaicd == "")
                            {
                                adors.Filter = "顧客番号=" + zenkaimei;
                                if (!(adors.EOF))
                                {
                                    ResultGrid[2, rcn].Value = Convert.ToString(adors.Fields["顧客名"].Value);
                                    ResultGrid[11, rcn].Value = Convert.ToString(adors.Fields["ソート番号"].Value);
                                }
                                adors.Filter = "";
                                adors.MoveFirst();
                            }
                        }
					}
				}
			
				adors.Close();
				adoc.Close();
                
				
			}

			// Appends the total row, which is then addressed as RowCount-2.
			ResultGrid.Rows.Add(1);//RowCount - 2

			ResultGrid[2, ResultGrid.RowCount-2].Value = "合　計";
            // The total row gets a sort key of forty '0' characters, which the later sorts on
            // column 11 use to place it.
            ResultGrid[11, ResultGrid.RowCount - 2].Value = "".PadLeft(40,'0');//合計行のソート番号を設定			
			
			yy_matu1 = 0;

			valzan = 0;
			
			// Every row above the total row, starting from row 0, adds its columns 3 to 10 into
			// goukei at the same index. A row whose eight values are all zero has all of its cells
			// emptied; the row itself stays in the grid.
			for (rcs = 0; rcs <= ResultGrid.RowCount-3; rcs++)//合計行以外の繰り返し処理
			{
				yy_matu1 = 0;
				
				for (rcn = 3; rcn <= 10; rcn++) 
				{
					valzan = Convert.ToDecimal(clfun.Val(Convert.ToString(ResultGrid[rcn, rcs].Value)).Replace(",", ""));//値を取得する

                    goukei[rcn] += valzan;//加算する

                    if (valzan != 0)
                    yy_matu1 = 1;
				}

				if (yy_matu1 == 0) 
				{
					for (hh = 0; hh <= ResultGrid.ColumnCount-1; hh++) 
					{
						ResultGrid[hh,rcs].Value = "";//合計の値が0の行を削除する
					}
				}
			}
			
			for (ch = 3; ch <= 10; ch++) 
			{
			    // Writes the accumulated sums into the total row's columns 3 to 10.
			    ResultGrid[ch, ResultGrid.RowCount - 2].Value = clfun.数字表示(Convert.ToString(goukei[ch]));//数値を代入する
            }

            // Colours the total row light blue, then sorts it into place by column 11 and
            // renumbers. The numbering runs between the two sorts and again after the ascending
            // one.
            行色設定(ResultGrid.RowCount - 2, "薄青");//セルのフォントカラーを変える
            ResultGrid.Sort(ResultGrid.Columns[11], ListSortDirection.Descending);//行の並べ替え

            行番号設定(11, 1);

            ResultGrid.Sort(ResultGrid.Columns[11], ListSortDirection.Ascending);//行の並べ替え

            行番号設定(11, 1);
        }

        //*************************************************************
        //*      月別掛集計表の集計                 2018/1019        *
        //*************************************************************
        private void 集計_月別掛集計表()
        {
            // Builds twelve month rows ending at the current closing date, for suppliers
            // (1018/1019) or customers (2018/2019). Column 1 holds the closing date, shown later
            // as year and month, and column 2 the previous month's ending balance. Columns 3 to 7
            // hold sales, tax, total, payments and ending balance, column 8 the sales due that
            // month, and column 9 paid-through sales minus payments. Row 0 holds the totals of
            // columns 3 to 9.
            long rc;
            string tablename, cdmei, cdname, joken, updjoken, uriage, kikaku, sql, sort;
            string cd1, ctable, cd2, group, where;
            long valnen;
            int sortsw;

            ADODB.Connection adoc;
            ADODB.Recordset adors;

            long val;
            int rcs, rcsa, rcn;
            string zenkaimei, zenkaicd;

            decimal[] goukei = new decimal[11];

            //表は、クリアさせますので下の項目は、顧客，仕入先を意識しなくてよい。
            表クリア処理(1);

            //仕入先別，顧客別でわけて変数を設定
            switch (clfun.g_kihon.gamenno)
            {
                case 1018:
                case 1019:
                    cdmei = "仕入先名";
                    cdname = "仕入先番号";
                    tablename = " syukai,siiresaki";
                    cd1 = "siiresaki";
                    ctable = "siiresaki";
                    cd2 = cd1 + ".ソート番号";
                    sortsw = 1;
                    break;

                case 2018:
                case 2019:
                    cdmei = "顧客名";
                    cdname = "顧客番号";
                    tablename = " syuuri,kokyaku";
                    cd1 = "kokyaku";
                    ctable = "kokyaku";
                    cd2 = cd1 + ".ソート番号";
                    sortsw = 0;
                    break;

                default:
                    cdmei = "";
                    cdname = "";
                    tablename = "";
                    cd1 = "";
                    ctable = "";
                    cd2 = "";
                    sortsw = 0;
                    break;
            }

            //日付の指定 

            joken = "";
            updjoken = "";

            uriage = "";
            kikaku = "";

            //前月繰越額
            updjoken = 設定SQL_日付("y-m-d", "-11", ""); 	//今月の締日から今月の締日の翌月の締日の一日前まで 
            // kikaku is the closing date eleven months back, which becomes the first month row.
            kikaku = updjoken.Substring(updjoken.IndexOf('=') + 1);
            kikaku = kikaku.Substring(0, kikaku.IndexOf(')')); //山括弧までを抜く

            //当月残高
            joken = 設定SQL_日付("y-m-d", "0", "");
            // uriage is the current closing date, which the closing check uses.
            joken = joken.Substring(joken.IndexOf('(') - 1);
            uriage = joken.Substring(joken.IndexOf('=') + 1);
            uriage = uriage.Substring(0, uriage.IndexOf(')')); //山括弧までを抜く

            //CD指定の抜き出し 　 仕入先 : siiresaki.仕入先番号 ≧& And ≦siiresaki.仕入先番号  
            group = 設定SQL_CD(ctable, "c");

            where = "";

            //条件チェック 締の処理チェック
            rc = 締日チエック(uriage, sortsw);

            // Same closing check and early return as the per-customer table.
            if (rc != 0)
            {
                clfun.datestohyouji(uriage, 99);
                sql = clfun.DateParts.h_yy + clfun.DateParts.h_mm;
                MessageBox.Show("集計する日付「 " + sql + " 」は「締処理」が終っておりません。\r\r\r\r【　対　策　】\r\r・「締処理」が終了している日付に変更して集計する。\r・" + sql + "まで「締処理」を行い、その後再度集計を行う。", "日付未締処理エラー");
                return;

            }

            //見出表示
            設定見出表示_クリア();
            設定見出表示_条件();
            設定見出表示_CD();
            設定見出表示_gr();
            設定見出表示_日付();

            joken = 設定SQL_連結設定(tablename);

            //nhyousu=12表示数   
            ResultGrid.RowCount = 14;

            // The grid has fourteen rows: row 0 for totals, rows 1 to 12 for months and one spare
            // row. Starting from kikaku, each month row gets the next closing date by adding 100.
            // A month of 13 is moved to January by adding 8800, so 20181310 becomes 20190110.
            // Column 0 is numbered rc+1, and row 0 gets "1".
            valnen = Convert.ToInt64(kikaku);

            //月によるデータの表示
            for (rc = 1; rc <= ResultGrid.RowCount-2; rc++)
            {
                ResultGrid[0, (int)rc].Value = Convert.ToString(rc + 1);

                ResultGrid[0,0].Value ="1";

                ResultGrid[1, (int)rc].Value = Convert.ToString(valnen);
                valnen = valnen + 100;
                if (Convert.ToString(valnen).Substring(4, 2) == "13")
                {
                    valnen = valnen + 8800;
                }//12就後は
            }

            // Reads the date and amounts of every selected record; the month split is done
            // afterwards with recordset filters.
            sql = "select 売上年月日,";
            sql += cd1 + "." + cdname + " as 表示番号,";
            sql += cd1 + "." + cdmei + " as 表示名,";
            sql += cd2 + " as 表示ソート番号,";

            sql += "末繰越額,売上,消費税,合計,入金,末繰越額";

            //テーブルの設定
            sql += " from " + tablename;

            //抜き出し条件の設定
            sql += " where (売上年月日>=" + Convert.ToString(kikaku) + " or 売上年月日<=" + uriage + ")";
            sql += joken + where + group;

            sort = " order by 売上年月日 asc";

            sql = sql + sort;

            //コネクション作成
            adoc = new ADODB.Connection();

            adoc.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);

            adors = new ADODB.Recordset();
            adors.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            adors.Open(sql, adoc, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly,0);

			ResultGrid.Columns[0].Frozen = false;
			ResultGrid.Rows[0].Frozen = false;


            zenkaimei = ""; zenkaicd = "";

            rcs = 0;

            // For each month row, the filter keeps records dated at that closing date or the one
            // before it. 末繰越額 from previous-month records is summed into column 2, and the current
            // records' fields are summed into columns 3 to 7, across all partners in range.
            for (rc = 1; rc < ResultGrid.RowCount - 1; rc++)
            {
                zenkaimei = Convert.ToString(ResultGrid[1, (int)rc].Value);//当月の締日

                // The previous closing date is found by subtracting 100; a resulting month 00
                // takes another 8800 off, so 20190110 gives 20190010 and then 20181210.
                val = Convert.ToInt64(zenkaimei) - 100;//１ヶ月前の締の日付
                if (val.ToString().Substring(4, 2) == "00") { val = val - 8800; }//13月だったら

                zenkaicd = Convert.ToString(val);
                adors.Filter = "売上年月日=" + zenkaimei + " or 売上年月日=" + zenkaicd;

				while(!(adors.EOF))
				{
                    //カレントレコードファインダ
                    if (Convert.ToString(adors.Fields["売上年月日"].Value) == zenkaicd)
                    {
                        ResultGrid[2, (int)rc].Value = clfun.数字表示(Convert.ToString(Convert.ToInt64(clfun.Val(Convert.ToString(ResultGrid[2,(int) rc].Value)).Replace(",", "")) + Convert.ToInt64(clfun.Val(Convert.ToString(adors.Fields["末繰越額"].Value)))));
                    }

                    if (Convert.ToString(adors.Fields["売上年月日"].Value) == zenkaimei)
                    {
                        ResultGrid[3, (int)rc].Value = clfun.数字表示(Convert.ToString(Convert.ToInt64(clfun.Val(Convert.ToString(ResultGrid[3, (int)rc].Value)).Replace(",", "")) + Convert.ToInt64(clfun.Val(Convert.ToString(adors.Fields["売上"].Value)))));
                        ResultGrid[4, (int)rc].Value = clfun.数字表示(Convert.ToString(Convert.ToInt64(clfun.Val(Convert.ToString(ResultGrid[4, (int)rc].Value)).Replace(",", "")) + Convert.ToInt64(clfun.Val(Convert.ToString(adors.Fields["消費税"].Value)))));
                        ResultGrid[5, (int)rc].Value = clfun.数字表示(Convert.ToString(Convert.ToInt64(clfun.Val(Convert.ToString(ResultGrid[5, (int)rc].Value)).Replace(",", "")) + Convert.ToInt64(clfun.Val(Convert.ToString(adors.Fields["合計"].Value)))));
                        ResultGrid[6, (int)rc].Value = clfun.数字表示(Convert.ToString(Convert.ToInt64(clfun.Val(Convert.ToString(ResultGrid[6, (int)rc].Value)).Replace(",", "")) + Convert.ToInt64(clfun.Val(Convert.ToString(adors.Fields["入金"].Value)))));
                        ResultGrid[7, (int)rc].Value = clfun.数字表示(Convert.ToString(Convert.ToInt64(clfun.Val(Convert.ToString(ResultGrid[7, (int)rc].Value)).Replace(",", "")) + Convert.ToInt64(clfun.Val(Convert.ToString(adors.Fields["末繰越額"].Value)))));
                    }
					
				
				
					adors.MoveNext();
				}

                // Clears the filter so the next month sees all records again, and rewinds only
                // when BOF is false.
                adors.Filter = "";

                if (!(adors.BOF))
				adors.MoveFirst();				
			
			}
		
			adors.Close();

			//月別の入金額＝入金分の売上の取得
			zenkaimei = ""; zenkaicd = "";
			rcs = 0;


            // The spare last row has an empty column 1, so its query is skipped.
            for (rcn=1;rcn<=ResultGrid.RowCount-1;rcn++)//1/18 1年分ではなく項目を入れている分だけ繰り返す。
            {
                zenkaimei = Convert.ToString(ResultGrid[1, rcn].Value);//当月の締日

                if (zenkaimei != "")
                {
                    //締日の月
                    zenkaicd = zenkaimei.Substring(4, 2);


                    // Same due-date rule as the per-customer table, but the subtraction of 8800
                    // and サイト months is sent as an SQL expression for the database to evaluate.
                    // With no group by, the query sums over every partner in range.
                    sql = "select ";

                    //入金済みの売上額（当月入金日までに入金された売上額）
                    sql += "sum(iif(売上年月日<=iif(サイト>=" + Convert.ToString(zenkaicd) + "," + zenkaimei + " - 8800-(サイト*100)," + zenkaimei + "-(サイト*100)),合計,0)) as 入金済売上分,";

                    //当月入金分の売上（当月入金日現在の売上額）
                    sql += "sum(iif(売上年月日=iif(サイト>=" + zenkaicd + "," + zenkaimei + " - 8800-(サイト*100)," + zenkaimei + "-(サイト*100)),合計,0)) as 入金予定売上分,";

                    //当月入金額及びそれ以前の入金額
                    sql += "sum(iif(売上年月日<=" + zenkaimei + ",入金,0)) as 全入金";

                    //テーブルの設定
                    sql += " from " + tablename;

                    //抜き出し条件の設定
                    sql += " where (売上年月日<=" + Convert.ToString(zenkaimei) + ") ";
                    sql += joken + where + group;

                    adors.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
                    adors.Open(sql, adoc, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly,0);
                    while (!(adors.EOF))
                    {
                        //この前の月までに入金された分を入金済売上から減ずる
                        long valkingaku;
                        // Paid-through sales minus all payments up to this closing date; it is
                        // added to column 9, and the due sales are added to column 8.
                        valkingaku = Convert.ToInt64(clfun.Val(Convert.ToString(adors.Fields["入金済売上分"].Value))) - Convert.ToInt64(clfun.Val(Convert.ToString(adors.Fields["全入金"].Value)));

                        ResultGrid[8, rcn].Value = clfun.数字表示(Convert.ToString(Convert.ToInt64(clfun.Val(Convert.ToString(ResultGrid[8, rcn].Value)).Replace(",", "")) + Convert.ToInt64(clfun.Val(Convert.ToString(adors.Fields["入金予定売上分"].Value)))));
                        ResultGrid[9, rcn].Value = clfun.数字表示(Convert.ToString(Convert.ToInt64(clfun.Val(Convert.ToString(ResultGrid[9, rcn].Value)).Replace(",", "")) + valkingaku));
                        adors.MoveNext();
                    }
                    adors.Close();
                }

                // Replaces the numeric closing date with its display year and month once the
                // queries that needed it are done.
                clfun.datestohyouji(Convert.ToString(zenkaimei), 99);
                ResultGrid[1, rcn].Value = clfun.DateParts.h_yy + clfun.DateParts.h_mm;
            }
			adoc.Close();

			ResultGrid[0, ResultGrid.RowCount-1].Value = "";

			
				//表をスクロールしても番号を動かなくする
				ResultGrid.Columns[0].Frozen = true;
			

			//月合計の出力
			ResultGrid[1,0].Value = "合　計"; 

			// Totals columns 3 to 9 over the twelve month rows; column 2, the opening balance, is
			// not totalled.
			for (rcn = 1; rcn < ResultGrid.RowCount-1; rcn++) 
			{
				for (rcs = 3; rcs <= 9; rcs++) 
				{
					goukei[rcs] = goukei[rcs] + Convert.ToDecimal(clfun.Val(Convert.ToString(ResultGrid[rcs, rcn].Value)).Replace(",", ""));
				}
			}

			for (rcsa = 3; rcsa <= 9; rcsa++) 
			{
			    ResultGrid[rcsa, 0].Value = clfun.数字表示(Convert.ToString(goukei[rcsa]));
			}
			
			行色設定(0, "");//セルのフォントカラーを変える

		}

        //*************************************************************
        //*      売掛台帳の集計                     2020             *
        //*************************************************************
        private void 集計_売掛台帳()
        {
            // For each customer in range, writes a header row, then for each closing record a 前回繰越
            // row, every slip line billed in that closing period, and four rows for sales, tax,
            // payments and balance. All amounts are placed in column 7.
            string sql, cd, cdmei, prevcd, joken, kikan;
            long ymd_from, ymd_to, ym, simebi, st_ymd, en_ymd;
            int rc = -1;

            表クリア処理(1);

            //見出表示
            設定見出表示_クリア();
            設定見出表示_条件();
            設定見出表示_CD();
            設定見出表示_gr();
            設定見出表示_日付();

            //CD指定とグループ条件
            joken = 設定SQL_CD("kokyaku", "c-c") + 設定SQL_グループ(0, 1, 0, 0);

            //指定月の締（どの締日の締も取るので31）
            kikan = 設定SQL_日付("y-m-y-m", "売上年月日", "31");
            // The first date's digits are taken from eight characters starting at index 6 of the
            // condition text. The last date's digits are the eight characters before its final
            // character.
            ymd_from = Convert.ToInt64(kikan.Substring(6, 8));
            ymd_to = Convert.ToInt64(kikan.Substring(kikan.Length - 9, 8));
            // Starts one month earlier so slips billed after the previous closing are included;
            // 20240131 becomes 20240031, and the 00 month takes 8800 off to give 20231231.
            ymd_from = ymd_from - 100; //前月から（締日の翌日から始まる伝票のため）
            if (Convert.ToString(ymd_from).Substring(4, 2) == "00") { ymd_from = ymd_from - 8800; }

            ADODB.Connection adoc = new ADODB.Connection();
            adoc.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);

            //締ごとの繰越・売上・入金（syuuri）
            sql = "select kokyaku.顧客番号 as 表示番号,顧客名 as 表示名,売上年月,syuuri.締日 as 締日,前繰越額,売上,消費税,入金,末繰越額";
            // Picks the customers' closing records in the requested period, ordered by sort number
            // and date, so each customer's records are contiguous.
            sql += " from syuuri,kokyaku where (kokyaku.顧客番号=対象取引先番号)" + kikan + joken;
            sql += " order by kokyaku.ソート番号 asc,売上年月日 asc";
            ADODB.Recordset adors = new ADODB.Recordset();
            adors.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            adors.Open(sql, adoc, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);

            //掛売上・返品と入金の伝票（締と同じ抜き出し）
            sql = "select 取引先番号,取引日付,請求日付,データー区分,明細区分,取引方法,売買番号,商品番号,商品名,単価,備考,";
            // Returns (データー区分 2) have quantity and subtotal negated. 伝票額 is the negated 税込小計 for
            // kind 2, 仕入税込小計 for kind 3, and 税込小計 otherwise.
            sql += "iif(データー区分=2,数量*-1,数量) as 表示数量,iif(データー区分=2,小計*-1,小計) as 表示小計,";
            sql += "iif(データー区分=2,税込小計*-1,iif(データー区分=3,仕入税込小計,税込小計)) as 伝票額";
            // Selects kinds 1 and 2 only when 取引方法 is 0, plus every kind 3 row.
            sql += " from urimei,kokyaku where (((データー区分=1 or データー区分=2) and 取引方法=0) or データー区分=3)" + 設定SQL_連結設定("urimei,kokyaku") + joken;
            // The window excludes ymd_from and includes ymd_to, so the loop below can filter each
            // closing period within it.
            sql += " and (請求日付>" + Convert.ToString(ymd_from) + " and 請求日付<=" + Convert.ToString(ymd_to) + ")";
            sql += " order by 取引日付 asc,システム売買番号 asc,明細区分 desc,行番号 asc";
            ADODB.Recordset adors2 = new ADODB.Recordset();
            adors2.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            adors2.Open(sql, adoc, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);

            // The two arrays are parallel: index i pairs the syuuri field with the label of its
            // summary row.
            string[] simekoumoku = { "売上", "消費税", "入金", "末繰越額" };
            string[] simemei = { "当月売上", "消費税", "当月入金", "今回残高" };
            prevcd = "";
            while (!(adors.EOF))
            {
                cd = Convert.ToString(adors.Fields["表示番号"].Value);
                cdmei = Convert.ToString(adors.Fields["表示名"].Value);
                if (prevcd != cd)
                {
                    prevcd = cd;
                    // rc starts at -1. Each new row increments it and sets RowCount to rc+2, which
                    // keeps one spare row below the last row written.
                    ResultGrid.RowCount = ++rc + 2;
                    ResultGrid[1, rc].Value = "■" + cd;
                    ResultGrid[4, rc].Value = cdmei;
                    行色設定(rc, "薄青");
                }

                //締の期間（月末締は1日～末日、以外は前月締日の翌日～締日）
                ym = Convert.ToInt64(clfun.Val(adors.Fields["売上年月"].Value));
                // The period depends on the closing day. With 31 it runs from the 1st to the 31st
                // of ym. Otherwise it runs from the day after the previous month's closing to the
                // closing day. For ym 202401 with 締日 20 this gives 20240120 as the end and
                // 20240021 as the start, and the 00 month turns the start into 20231221.
                simebi = Convert.ToInt64(clfun.Val(adors.Fields["締日"].Value));
                st_ymd = ym * 100 + 1;
                en_ymd = ym * 100 + 31;
                if (simebi != 31)
                {
                    en_ymd = ym * 100 + simebi;
                    st_ymd = (ym - 1) * 100 + simebi + 1;
                    if ((ym - 1) % 100 == 0) { st_ymd = st_ymd - 8800; }
                }

                ResultGrid.RowCount = ++rc + 2;
                clfun.datestohyouji(Convert.ToString(ym * 100 + 1), 99);
                ResultGrid[1, rc].Value = clfun.DateParts.h_yy + clfun.DateParts.h_mm;
                ResultGrid[2, rc].Value = "前回繰越";
                ResultGrid[7, rc].Value = clfun.数字表示(clfun.Val(adors.Fields["前繰越額"].Value));

                // The code is matched as a quoted string with single quotes doubled, and both ends
                // of the period are included.
                adors2.Filter = "取引先番号='" + cd.Replace("'", "''") + "' and 請求日付>=" + Convert.ToString(st_ymd) + " and 請求日付<=" + Convert.ToString(en_ymd);
                while (!(adors2.EOF))
                {
                    ResultGrid.RowCount = ++rc + 2;
                    // 明細区分 "1" marks a detail line, which fills the product columns. Any other row
                    // is a slip header, whose column 2 label is read from clfun.g_data_kubun.name
                    // after データー区分変換 is called with the row's kind and method.
                    if (Convert.ToString(adors2.Fields["明細区分"].Value) == "1")
                    {
                        ResultGrid[3, rc].Value = Convert.ToString(adors2.Fields["商品番号"].Value);
                        ResultGrid[4, rc].Value = Convert.ToString(adors2.Fields["商品名"].Value);
                        ResultGrid[5, rc].Value = clfun.数字表示(clfun.Val(adors2.Fields["表示数量"].Value));
                        ResultGrid[6, rc].Value = clfun.数字表示(clfun.Val(adors2.Fields["単価"].Value));
                        ResultGrid[7, rc].Value = clfun.数字表示(clfun.Val(adors2.Fields["表示小計"].Value));
                    }
                    else
                    {
                        clfun.データー区分変換(Convert.ToString(adors2.Fields["データー区分"].Value), Convert.ToString(adors2.Fields["取引方法"].Value), "");
                        ResultGrid[1, rc].Value = clfun.datestoh(Convert.ToString(adors2.Fields["取引日付"].Value), clfun.g_kihon.和西暦表示フラグ);
                        ResultGrid[2, rc].Value = clfun.g_data_kubun.name;
                        ResultGrid[3, rc].Value = Convert.ToString(adors2.Fields["売買番号"].Value);
                        ResultGrid[7, rc].Value = clfun.数字表示(clfun.Val(adors2.Fields["伝票額"].Value));
                    }
                    ResultGrid[8, rc].Value = Convert.ToString(adors2.Fields["備考"].Value);
                    adors2.MoveNext();
                }
                adors2.Filter = "";

                // The four summary rows come from the same closing record as the carryover row.
                for (int i = 0; i <= 3; i++)
                {
                    ResultGrid.RowCount = ++rc + 2;
                    ResultGrid[2, rc].Value = simemei[i];
                    ResultGrid[7, rc].Value = clfun.数字表示(clfun.Val(adors.Fields[simekoumoku[i]].Value));
                }
                adors.MoveNext();
            }
            adors.Close();
            adors2.Close();
            adoc.Close();
            行番号設定(0, 0);
        }

        //*************************************************************
        //*      月締請求書一覧表の集計             2024             *
        //*************************************************************
        private void 集計_月締請求書一覧表()
        {
            // Lists the invoices issued for the current closing date, one row per invoice. Column
            // 1 shows whether the invoice is grouped or individual, followed by code, name,
            // closing date, issue date, invoice number and amount.
            string sql, cd;
            int rc = 0;

            表クリア処理(1);

            //見出表示
            設定見出表示_クリア();
            設定見出表示_条件();
            設定見出表示_日付();

            //発行した請求書（1請求書に伝票の数だけ行があるのでまとめる）、顧客ごとに新しい発行から
            sql = "select 顧客番号,顧客名,請求表示番号,請求書番号,発行年月日時間,請求締年月日,請求金額";
            // Reuses the closing-date condition with the column renamed to 請求締年月日.
            sql += " from seikyu_no,kokyaku where (顧客番号=取引先番号)" + 設定SQL_日付("y-m-d", "0", "").Replace("売上年月日", "請求締年月日");
            // Each invoice has one row per slip, so grouping on every selected field reduces it to
            // one row; ordering by issue time descending puts a customer's newest invoice first.
            sql += " group by 顧客番号,顧客名,請求表示番号,ソート番号,請求書番号,発行年月日時間,請求締年月日,請求金額";
            sql += " order by ソート番号 asc,発行年月日時間 desc,請求書番号 desc";

            ADODB.Connection adoc = new ADODB.Connection();
            adoc.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
            ADODB.Recordset adors = new ADODB.Recordset();
            adors.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            adors.Open(sql, adoc, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);

            // Sized for every record at first, then trimmed to the rows actually written.
            ResultGrid.RowCount = adors.RecordCount + 1;
            cd = "";
            // With cb_ikatu index 1, every invoice is listed. Otherwise only a customer's first
            // row, its newest issue, is shown, by comparing with the previous customer code in cd.
            while (!(adors.EOF))
            {
                //最終発行のみ：顧客の最初の行（一番新しい発行）だけ
                if (cb_ikatu.SelectedIndex == 1 || cd != Convert.ToString(adors.Fields["顧客番号"].Value))
                {
                    cd = Convert.ToString(adors.Fields["顧客番号"].Value);
                    ResultGrid[1, rc].Value = "個別";
                    // "一括" is shown when the customer's code equals its billing display number.
                    if (cd == Convert.ToString(adors.Fields["請求表示番号"].Value))
                    {
                        ResultGrid[1, rc].Value = "一括";
                    }
                    ResultGrid[2, rc].Value = cd;
                    ResultGrid[3, rc].Value = Convert.ToString(adors.Fields["顧客名"].Value);
                    ResultGrid[4, rc].Value = clfun.datestoh(Convert.ToString(adors.Fields["請求締年月日"].Value), clfun.g_kihon.和西暦表示フラグ);
                    // Takes the first eight characters of the issue timestamp, padding it with '0'
                    // on the right when it is shorter.
                    ResultGrid[5, rc].Value = clfun.datestoh(Convert.ToString(adors.Fields["発行年月日時間"].Value).PadRight(8, '0').Substring(0, 8), clfun.g_kihon.和西暦表示フラグ);
                    ResultGrid[6, rc].Value = Convert.ToString(adors.Fields["請求書番号"].Value);
                    ResultGrid[7, rc].Value = clfun.数字表示(clfun.Val(adors.Fields["請求金額"].Value));
                    rc++;
                }
                adors.MoveNext();
            }
            adors.Close();
            adoc.Close();
            ResultGrid.RowCount = rc + 1;
            行番号設定(0, 0);
        }
    }
}
