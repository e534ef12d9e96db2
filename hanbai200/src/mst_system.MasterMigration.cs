/*
 * Copies master data from older databases into the tables of the new database, one method per kind
 * of record: employees, bank accounts, groups, the office record, note lines, prices and two
 * standalone settings. Every method except the last follows one pattern. It looks up database
 * paths through clfun.f_dbpro, empties the target table with a delete, and reopens that table as a
 * client-side recordset. It then walks the source rows, adding one target row each with trimmed
 * text, Val-converted numbers and get_todate in 更新日, and updates the lab_msg_data label as it
 * goes. The target is always the "uridata" database; sources are "ocomsys", or "ouridata" for the
 * first price pass and the settings.
 */
using System;
using System.Windows.Forms;
using ADODB;

namespace hanbai200
{
    public partial class mst_system : Form
    {
        //***************************************************************************
        //処　理：データー移行設定/マスター/社員
        //引　数：なし
        //戻り値：なし
        //***************************************************************************
        private void データー移行_マスター_社員() {
            //テーブル初期化/in.対象テーブル名 out.
            string oldname = "syain";
            string newname = "syain";
            // Prefix for the progress label; after the third row the label reads "社員：3 件".
            string get_msg = "社員";
            //オブジェクト宣言
            Connection dbn = new Connection();
            Recordset rsn = new Recordset();
            Connection dbo = new Connection();
            Recordset rso = new Recordset();
            //データベースパス取得/in.キー名称 out.
            string db_pathn = Convert.ToString(clfun.f_dbpro("uridata"));
            string db_patho = Convert.ToString(clfun.f_dbpro("ouridata"));
            string db_pathy = Convert.ToString(clfun.f_dbpro("ocomsys"));
            //移行する側（新）のデータベースをオープン/in.①データベースのパス out.
            dbn.Open(db_pathn, "", "", 0);
            //移行する側（新）のテーブルを初期化/in.データベースのパス out.
            rsn.CursorLocation = CursorLocationEnum.adUseClient;
            // The delete runs through Recordset.Open. A delete returns no rows, so ADO leaves the
            // recordset closed and it can be reopened on the table below. Emptying first means a
            // rerun replaces the target's rows instead of adding a second copy of them.
            rsn.Open("delete from " + newname, dbn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            //
            rsn.CursorLocation = CursorLocationEnum.adUseClient;
            // Opening with just the table name gives the whole (now empty) table as an updatable
            // static cursor that rows are appended to.
            rsn.Open(newname, dbn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            //移行する側（元）のデータベースをオープン/in.②データベースのパス out.
            dbo.Open(db_pathy, "", "", 0);
            //移行する側（元）のテーブルを初期化/in.データベースのパス out.
            rso.CursorLocation = CursorLocationEnum.adUseClient;
            rso.Open("select * from " + oldname, dbo, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            //
            long todate;
            int icnt;
            //
            todate = 0;
            icnt = 0;
            while (rso.EOF == false) {
                // AddNew starts a new row with the trimmed 社員番号 already set. The same value is
                // assigned again below and passed once more to Update.
                rsn.AddNew("社員番号", Convert.ToString(rso.Fields["社員番号"].Value).Trim());
                rsn.Fields["システム番号"].Value = Convert.ToInt64(clfun.Val(rso.Fields["システム番号"].Value));
                rsn.Fields["社員番号"].Value = Convert.ToString(rso.Fields["社員番号"].Value).Trim();
                rsn.Fields["ソート番号"].Value = ReceiveFileHelper.ソート番号作成(clfun.Val(Convert.ToString(rsn.Fields["社員番号"].Value)));
                // Text columns go through Convert.ToString and then Trim. A DBNull source value
                // converts to an empty string, so null text arrives as "" rather than failing.
                rsn.Fields["社員名"].Value = Convert.ToString(rso.Fields["社員名"].Value).Trim();
                rsn.Fields["フリガナ"].Value = Convert.ToString(rso.Fields["フリガナ"].Value).Trim();
                rsn.Fields["郵便番号"].Value = Convert.ToString(rso.Fields["郵便番号"].Value).Trim();
                rsn.Fields["県名"].Value = Convert.ToString(rso.Fields["県名"].Value).Trim();
                rsn.Fields["住所１"].Value = Convert.ToString(rso.Fields["住所１"].Value).Trim();
                rsn.Fields["住所２"].Value = Convert.ToString(rso.Fields["住所２"].Value).Trim();
                rsn.Fields["電話番号"].Value = Convert.ToString(rso.Fields["電話番号"].Value).Trim();
                rsn.Fields["ＦＡＸ番号"].Value = Convert.ToString(rso.Fields["ＦＡＸ番号"].Value).Trim();
                rsn.Fields["携帯番号"].Value = Convert.ToString(rso.Fields["携帯番号"].Value).Trim();
                rsn.Fields["メールアドレス"].Value = Convert.ToString(rso.Fields["メールアドレス"].Value).Trim();
                // The values go through Val before conversion, so a null gender, birthday or hire
                // date becomes whatever Val returns for it.
                rsn.Fields["性別"].Value = Convert.ToInt16(clfun.Val(rso.Fields["性別"].Value));
                rsn.Fields["誕生日"].Value = Convert.ToInt64(clfun.Val(rso.Fields["誕生日"].Value));
                rsn.Fields["入社日"].Value = Convert.ToInt64(clfun.Val(rso.Fields["入社日"].Value));
                // Group links are not taken from the source; every migrated employee starts with
                // all three group numbers at 0.
                rsn.Fields["第１グループ"].Value = 0;
                rsn.Fields["第２グループ"].Value = 0;
                rsn.Fields["第３グループ"].Value = 0;
                rsn.Fields["バーコード番号"].Value = clfun.バーコード伝票番号変換(Convert.ToString(rsn.Fields["システム番号"].Value), 2003);
                rsn.Fields["更新日"].Value = get_todate;
                // Update commits the pending row, passing the trimmed 社員番号 once more as its
                // field/value pair.
                rsn.Update("社員番号", Convert.ToString(rso.Fields["社員番号"].Value).Trim());
                if ((Convert.ToInt64(clfun.Val(rso.Fields["システム番号"].Value)) > todate)) {
                    todate = Convert.ToInt64(clfun.Val(rso.Fields["システム番号"].Value));
                }
                icnt = icnt + 1;
                // The label is rewritten on every row, so it shows a running count rather than a
                // final total.
                lab_msg_data.Text = get_msg + "：" + Convert.ToString(icnt) + " 件";
                // DoEvents lets the label repaint between rows. It also lets queued form events
                // run while the copy is still in progress.
                Application.DoEvents();
                rso.MoveNext();
            }
            // Each recordset is closed before its own connection, source side first, then target.
            rso.Close();
            dbo.Close();
            rsn.Close();
            dbn.Close();
        }

        //***************************************************************************
        //処　理：データー移行設定/マスター/口座
        //引　数：なし
        //戻り値：なし
        //***************************************************************************
        private void データー移行_マスター_口座() {
            //テーブル初期化/in.対象テーブル名 out.
            string oldname = "kouza";
            // Source and target tables share the name kouza; the source again comes from the
            // "ocomsys" database.
            string newname = "kouza";
            string get_msg = "口座";
            //オブジェクト宣言
            Connection dbn = new Connection();
            Recordset rsn = new Recordset();
            Connection dbo = new Connection();
            Recordset rso = new Recordset();
            //データベースパス取得/in.キー名称 out.
            string db_pathn = Convert.ToString(clfun.f_dbpro("uridata"));
            string db_patho = Convert.ToString(clfun.f_dbpro("ouridata"));
            string db_pathy = Convert.ToString(clfun.f_dbpro("ocomsys"));
            //移行する側（新）のデータベースをオープン/in.①データベースのパス out.
            dbn.Open(db_pathn, "", "", 0);
            //移行する側（新）のテーブルを初期化/in.データベースのパス out.
            rsn.CursorLocation = CursorLocationEnum.adUseClient;
            rsn.Open("delete from " + newname, dbn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            //
            rsn.CursorLocation = CursorLocationEnum.adUseClient;
            rsn.Open(newname, dbn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            //移行する側（元）のデータベースをオープン/in.②データベースのパス out.
            dbo.Open(db_pathy, "", "", 0);
            //移行する側（元）のテーブルを初期化/in.データベースのパス out.
            rso.CursorLocation = CursorLocationEnum.adUseClient;
            rso.Open("select * from " + oldname, dbo, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            //
            long todate;
            int icnt;
            //
            todate = 0;
            icnt = 0;
            while (rso.EOF == false) {
                //テーブルに追加するのは名義人名
                rsn.AddNew("システム番号", Convert.ToInt64(clfun.Val(rso.Fields["システム番号"].Value)));
                // 口座名称 joins the two trimmed parts with no separator. For example, 金融機関名 "X銀行 "
                // and 名義人名 " Y" give "X銀行Y".
                rsn.Fields["口座名称"].Value = Convert.ToString(rso.Fields["金融機関名"].Value).Trim() + Convert.ToString(rso.Fields["名義人名"].Value).Trim();
                rsn.Fields["金融機関名"].Value = Convert.ToString(rso.Fields["金融機関名"].Value).Trim();
                rsn.Fields["口座種類"].Value = Convert.ToString(rso.Fields["口座種類"].Value).Trim();
                rsn.Fields["名義人名"].Value = Convert.ToString(rso.Fields["名義人名"].Value).Trim();
                rsn.Fields["口座番号"].Value = Convert.ToString(rso.Fields["口座番号"].Value).Trim();
                rsn.Fields["更新日"].Value = get_todate;
                // The key given to Update is the trimmed source text of システム番号, while AddNew set
                // it from the Val-converted Int64.
                rsn.Update("システム番号", Convert.ToString(rso.Fields["システム番号"].Value).Trim());
                //
                if ((Convert.ToInt64(clfun.Val(rso.Fields["システム番号"].Value)) > todate)) {
                    todate = Convert.ToInt64(clfun.Val(rso.Fields["システム番号"].Value));
                }
                icnt = icnt + 1;
                lab_msg_data.Text = get_msg + "：" + Convert.ToString(icnt) + " 件";
                Application.DoEvents();
                rso.MoveNext();
            }
            rso.Close();
            dbo.Close();
            rsn.Close();
            dbn.Close();
        }

        //***************************************************************************
        //処　理：データー移行設定/マスター/グループ
        //引　数：なし
        //戻り値：なし
        //***************************************************************************
        private void データー移行_マスター_グループ() {
            //テーブル初期化/in.対象テーブル名 out.
            string oldname = "grm";
            // The source table grm is copied into a target table with a different name, gl.
            string newname = "gl";
            string get_msg = "グループ";
            //オブジェクト宣言
            Connection dbn = new Connection();
            Recordset rsn = new Recordset();
            Connection dbo = new Connection();
            Recordset rso = new Recordset();
            //データベースパス取得/in.キー名称 out.
            string db_pathn = Convert.ToString(clfun.f_dbpro("uridata"));
            string db_patho = Convert.ToString(clfun.f_dbpro("ouridata"));
            string db_pathy = Convert.ToString(clfun.f_dbpro("ocomsys"));
            //移行する側（新）のデータベースをオープン/in.①データベースのパス out.
            dbn.Open(db_pathn, "", "", 0);
            //移行する側（新）のテーブルを初期化/in.データベースのパス out.
            rsn.CursorLocation = CursorLocationEnum.adUseClient;
            rsn.Open("delete from " + newname, dbn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            //
            rsn.CursorLocation = CursorLocationEnum.adUseClient;
            rsn.Open(newname, dbn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            //移行する側（元）のデータベースをオープン/in.②データベースのパス out.
            dbo.Open(db_pathy, "", "", 0);
            //移行する側（元）のテーブルを初期化/in.データベースのパス out.
            rso.CursorLocation = CursorLocationEnum.adUseClient;
            rso.Open("select * from " + oldname, dbo, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            //
            int icnt;
            //
            icnt = 0;
            while (rso.EOF == false) {
                rsn.AddNew("区分", Convert.ToInt64(clfun.Val(rso.Fields["グループ番号"].Value)));
                rsn.Fields["名称"].Value = Convert.ToString(rso.Fields["グループ名"].Value).Trim();
                // GL1 to GL3 receive the text form of Val's result for each source group column,
                // not the numeric value itself.
                rsn.Fields["GL1"].Value = Convert.ToString(clfun.Val(rso.Fields["第一ＧＲ"].Value));
                rsn.Fields["GL2"].Value = Convert.ToString(clfun.Val(rso.Fields["第二ＧＲ"].Value));
                rsn.Fields["GL3"].Value = Convert.ToString(clfun.Val(rso.Fields["第三ＧＲ"].Value));
                rsn.Fields["更新日"].Value = get_todate;
                rsn.Update("区分", Convert.ToInt64(clfun.Val(rso.Fields["グループ番号"].Value)));
                icnt = icnt + 1;
                lab_msg_data.Text = get_msg + "：" + Convert.ToString(icnt) + " 件";
                Application.DoEvents();
                rso.MoveNext();
            }
            rso.Close();
            dbo.Close();
            rsn.Close();
            dbn.Close();
        }

        //***************************************************************************
        //処　理：データー移行設定/マスター/事業所
        //引　数：なし
        //戻り値：なし
        //***************************************************************************
        private void データー移行_マスター_事業所() {
            //テーブル初期化/in.対象テーブル名 out.
            string oldname = "kaisya";
            // The source kaisya holds one name/value pair per row, and they are folded into a
            // single jigyousyo row.
            string newname = "jigyousyo";
            string get_msg = "事業所";
            //オブジェクト宣言
            Connection dbn = new Connection();
            Recordset rsn = new Recordset();
            Connection dbo = new Connection();
            Recordset rso = new Recordset();
            //データベースパス取得/in.キー名称 out.
            string db_pathn = Convert.ToString(clfun.f_dbpro("uridata"));
            string db_patho = Convert.ToString(clfun.f_dbpro("ouridata"));
            string db_pathy = Convert.ToString(clfun.f_dbpro("ocomsys"));
            //移行する側（新）のデータベースをオープン/in.①データベースのパス out.
            dbn.Open(db_pathn, "", "", 0);
            //移行する側（新）のテーブルを初期化/in.データベースのパス out.
            rsn.CursorLocation = CursorLocationEnum.adUseClient;
            rsn.Open("delete from " + newname, dbn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            //
            rsn.CursorLocation = CursorLocationEnum.adUseClient;
            rsn.Open(newname, dbn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            //移行する側（元）のデータベースをオープン/in.②データベースのパス out.
            dbo.Open(db_pathy, "", "", 0);
            //移行する側（元）のテーブルを初期化/in.データベースのパス out.
            rso.CursorLocation = CursorLocationEnum.adUseClient;
            rso.Open("select * from " + oldname, dbo, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            //
            string w_item;
            string w_data;
            //
            w_item = "";
            w_data = "";
            // Only the name is shown because this copy produces at most one row, so there is no
            // count to report.
            lab_msg_data.Text = get_msg;
            Application.DoEvents();
            if (rso.EOF == false) {
                // One pending row with the fixed システム番号 1 collects the values from every source
                // row before a single Update.
                rsn.AddNew("システム番号", 1);
                while (rso.EOF == false) {
                    // 項目名 chooses the target column and データ supplies its value.
                    w_item = Convert.ToString(rso.Fields["項目名"].Value);
                    w_data = Convert.ToString(rso.Fields["データ"].Value);
                    // Matching is exact. Item names not listed below are skipped, and if an item
                    // name appears twice the later row's value overwrites the earlier one in the
                    // pending row.
                    switch ((w_item) ) {
                        case ("会社名"):
                            // 会社名 is the one item stored under a different column name, 事業所名; the
                            // other cases keep their column names.
                            rsn.Fields["事業所名"].Value = Convert.ToString(w_data);
                            break;
                        case ("郵便番号"):
                            rsn.Fields["郵便番号"].Value = Convert.ToString(w_data);
                            break;
                        case ("住所１"):
                            rsn.Fields["住所１"].Value = Convert.ToString(w_data);
                            break;
                        case ("住所２"):
                            rsn.Fields["住所２"].Value = Convert.ToString(w_data);
                            break;
                        case ("電話番号"):
                            rsn.Fields["電話番号"].Value = Convert.ToString(w_data);
                            break;
                        case ("ＦＡＸ番号"):
                            rsn.Fields["ＦＡＸ番号"].Value = Convert.ToString(w_data);
                            break;
                        case ("メールアドレス"):
                            rsn.Fields["メールアドレス"].Value = Convert.ToString(w_data);
                            break;
                        case ("ホームページ"):
                            rsn.Fields["ホームページ"].Value = Convert.ToString(w_data);
                            break;
                    }
                    rso.MoveNext();
                }
                // 更新日 and Update are reached only after the inner loop has consumed every source
                // row, so the folded row is written once.
                rsn.Fields["更新日"].Value = get_todate;
                rsn.Update("システム番号", 1);
            }
            rso.Close();
            dbo.Close();
            rsn.Close();
            dbn.Close();
        }

        //***************************************************************************
        //処　理：データー移行設定/マスター/備考
        //引　数：なし
        //戻り値：なし
        //***************************************************************************
        private void データー移行_マスター_備考() {
            //テーブル初期化/in.対象テーブル名 out.
            string oldname = "bikou";
            // Source and target are both bikou, read from the "ocomsys" database.
            string newname = "bikou";
            string get_msg = "備考";
            //オブジェクト宣言
            Connection dbn = new Connection();
            Recordset rsn = new Recordset();
            Connection dbo = new Connection();
            Recordset rso = new Recordset();
            //データベースパス取得/in.キー名称 out.
            string db_pathn = Convert.ToString(clfun.f_dbpro("uridata"));
            string db_patho = Convert.ToString(clfun.f_dbpro("ouridata"));
            string db_pathy = Convert.ToString(clfun.f_dbpro("ocomsys"));
            //移行する側（新）のデータベースをオープン/in.①データベースのパス out.
            dbn.Open(db_pathn, "", "", 0);
            //移行する側（新）のテーブルを初期化/in.データベースのパス out.
            rsn.CursorLocation = CursorLocationEnum.adUseClient;
            rsn.Open("delete from " + newname, dbn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            //
            rsn.CursorLocation = CursorLocationEnum.adUseClient;
            rsn.Open(newname, dbn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            //移行する側（元）のデータベースをオープン/in.②データベースのパス out.
            dbo.Open(db_pathy, "", "", 0);
            //移行する側（元）のテーブルを初期化/in.データベースのパス out.
            rso.CursorLocation = CursorLocationEnum.adUseClient;
            // Only rows whose サブ番号 is greater than 0 are copied. Rows with 0 or a null サブ番号 fail
            // the comparison and are left out.
            rso.Open("select * from " + oldname + " where" + " サブ番号>0", dbo, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            //
            long todate;
            int icnt;
            //
            todate = 0;
            icnt = 0;
            while (rso.EOF == false) {
                // 備考番号 comes from the source システム番号 and 行番号 from サブ番号. A note with three lines
                // therefore becomes three rows sharing one 備考番号, with 行番号 1, 2 and 3.
                rsn.AddNew("備考番号", Convert.ToInt64(clfun.Val(rso.Fields["システム番号"].Value)));
                rsn.Fields["行番号"].Value = Convert.ToInt16(clfun.Val(rso.Fields["サブ番号"].Value));
                rsn.Fields["名称"].Value = Convert.ToString(rso.Fields["名称"].Value).Trim();
                rsn.Fields["表示内容"].Value = Convert.ToString(rso.Fields["項目内容"].Value).Trim();
                rsn.Fields["更新日"].Value = get_todate;
                rsn.Update("備考番号", Convert.ToInt64(clfun.Val(rso.Fields["システム番号"].Value)));
                //
                if ((Convert.ToInt64(clfun.Val(rso.Fields["システム番号"].Value)) > todate)) {
                    todate = Convert.ToInt64(clfun.Val(rso.Fields["システム番号"].Value));
                }
                icnt = icnt + 1;
                lab_msg_data.Text = get_msg + "：" + Convert.ToString(icnt) + " 件";
                Application.DoEvents();
                rso.MoveNext();
            }
            rso.Close();
            dbo.Close();
            rsn.Close();
            dbn.Close();
        }

        //***************************************************************************
        //処　理：データー移行設定/マスター/単価
        //引　数：なし
        //戻り値：なし
        //***************************************************************************
        private void データー移行_マスター_単価() {
            //テーブル初期化/in.対象テーブル名 out.
            string oldname = "tanka";
            // Prices are built in two passes into the same target: first from tanka, then from
            // customer-wide rates in kokyaku.
            string newname = "tanka";
            string get_msg = "単価";
            //オブジェクト宣言
            Connection dbn = new Connection();
            Recordset rsn = new Recordset();
            Connection dbo = new Connection();
            Recordset rso = new Recordset();
            //データベースパス取得/in.キー名称 out.
            string db_pathn = Convert.ToString(clfun.f_dbpro("uridata"));
            string db_patho = Convert.ToString(clfun.f_dbpro("ouridata"));
            string db_pathy = Convert.ToString(clfun.f_dbpro("ocomsys"));
            //移行する側（新）のデータベースをオープン/in.①データベースのパス out.
            dbn.Open(db_pathn, "", "", 0);
            //移行する側（新）のテーブルを初期化/in.データベースのパス out.
            rsn.CursorLocation = CursorLocationEnum.adUseClient;
            rsn.Open("delete from " + newname, dbn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            //
            rsn.CursorLocation = CursorLocationEnum.adUseClient;
            rsn.Open(newname, dbn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            //移行する側（元）のデータベースをオープン/in.②データベースのパス out.
            dbo.Open(db_patho, "", "", 0);
            //移行する側（元）のテーブルを初期化/in.データベースのパス out.
            rso.CursorLocation = CursorLocationEnum.adUseClient;
            rso.Open("select * from " + oldname, dbo, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            //
            int icnt;
            //
            icnt = 0;
            while (rso.EOF == false) {
                // Each price row is keyed on the trimmed 相手番号 text, stored as 対象取引先番号.
                rsn.AddNew("対象取引先番号", Convert.ToString(rso.Fields["相手番号"].Value).Trim());
                // The trimmed システム商品番号 picks the row type. Exactly "0" (for example " 0 ") takes
                // the group branch. Anything else, including "00" or an empty string from a null
                // value, takes the product branch.
                if (Convert.ToString(rso.Fields["システム商品番号"].Value).Trim() != "0") {
                    rsn.Fields["取引先区分"].Value = Convert.ToInt16(clfun.Val(rso.Fields["データ種類"].Value));
                    // 単価区分 2 marks a price for one product: the product number is kept and all
                    // three group targets are 0.
                    rsn.Fields["単価区分"].Value = 2;
                    rsn.Fields["対象商品番号"].Value = Convert.ToString(rso.Fields["商品番号"].Value).Trim();
                    rsn.Fields["対象グループ１"].Value = 0;
                    rsn.Fields["対象グループ２"].Value = 0;
                    rsn.Fields["対象グループ３"].Value = 0;
                    // 率額区分 comes from 掛率フラグ in the same way in both branches.
                    rsn.Fields["率額区分"].Value = Convert.ToInt16(clfun.Val(rso.Fields["掛率フラグ"].Value));
                    rsn.Fields["税抜値"].Value = Convert.ToDouble(clfun.Val(rso.Fields["単価"].Value));
                    rsn.Fields["税込値"].Value = Convert.ToDouble(clfun.Val(rso.Fields["税込単価"].Value));
                } else {
                    rsn.Fields["取引先区分"].Value = Convert.ToInt16(clfun.Val(rso.Fields["データ種類"].Value));
                    // 単価区分 1 marks a price for a group combination: no product number, and the
                    // three group targets come from ＧＲ１ to ＧＲ３.
                    rsn.Fields["単価区分"].Value = 1;
                    rsn.Fields["対象商品番号"].Value = Convert.ToString("");
                    rsn.Fields["対象グループ１"].Value = Convert.ToInt16(clfun.Val(rso.Fields["ＧＲ１"].Value));
                    rsn.Fields["対象グループ２"].Value = Convert.ToInt16(clfun.Val(rso.Fields["ＧＲ２"].Value));
                    rsn.Fields["対象グループ３"].Value = Convert.ToInt16(clfun.Val(rso.Fields["ＧＲ３"].Value));
                    rsn.Fields["率額区分"].Value = Convert.ToInt16(clfun.Val(rso.Fields["掛率フラグ"].Value));
                    rsn.Fields["税抜値"].Value = Convert.ToDouble(clfun.Val(rso.Fields["単価"].Value));
                    rsn.Fields["税込値"].Value = Convert.ToDouble(clfun.Val(rso.Fields["税込単価"].Value));
                }
                rsn.Fields["更新日"].Value = get_todate;
                rsn.Update("対象取引先番号", Convert.ToString(rso.Fields["相手番号"].Value).Trim());
                icnt = icnt + 1;
                lab_msg_data.Text = get_msg + "：" + Convert.ToString(icnt) + " 件";
                Application.DoEvents();
                rso.MoveNext();
            }
            // Only the source side is closed. rsn stays open, so the second pass appends its rows
            // to the same tanka table after the first pass's rows.
            rso.Close();
            dbo.Close();
            //==================================
            //
            dbo.Open(db_pathy, "", "", 0);
            //移行する側（元）のテーブルを初期化/in.データベースのパス out.
            rso.CursorLocation = CursorLocationEnum.adUseClient;
            // Only customers with a rate that is set, non-zero and not 100 are copied. For
            // example, 85 is copied, while 100, 0 and null are skipped.
            rso.Open("select * from kokyaku where (掛率<>0 and 掛率<>100 and 掛率 is not null)", dbo, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            //
            string w_kcode;
            double w_kk;
            //
            icnt = 0;
            while (rso.EOF == false) {
                w_kcode = Convert.ToString(rso.Fields["顧客番号"].Value).Trim();
                w_kk = Convert.ToDouble(clfun.Val(rso.Fields["掛率"].Value));
                rsn.AddNew("対象取引先番号", Convert.ToString(w_kcode));
                // 単価区分 0 marks a customer-wide rate, apart from the product (2) and group (1)
                // rows. Every other classification column is set to 0.
                rsn.Fields["取引先区分"].Value = 0;
                rsn.Fields["単価区分"].Value = 0;
                rsn.Fields["対象商品番号"].Value = 0;
                rsn.Fields["対象グループ１"].Value = 0;
                rsn.Fields["対象グループ２"].Value = 0;
                rsn.Fields["対象グループ３"].Value = 0;
                rsn.Fields["率額区分"].Value = 0;
                // The rate itself goes into both value columns. A 掛率 of 85 gives 税抜値 85 and 税込値
                // 85.
                rsn.Fields["税抜値"].Value = Convert.ToDouble(w_kk);
                rsn.Fields["税込値"].Value = Convert.ToDouble(w_kk);
                rsn.Fields["更新日"].Value = get_todate;
                rsn.Update("対象取引先番号", Convert.ToString(w_kcode));
                icnt = icnt + 1;
                lab_msg_data.Text = get_msg + "(全体掛率:顧客)" + "：" + Convert.ToString(icnt) + " 件";
                Application.DoEvents();
                rso.MoveNext();
            }
            // The second source is closed first; the target recordset and its connection are
            // closed last.
            rso.Close();
            dbo.Close();
            rsn.Close();
            dbn.Close();
        }

        //***************************************************************************
        //処　理：データー移行設定/マスター/その他設定
        //引　数：なし
        //戻り値：なし
        //***************************************************************************
        private void データー移行_マスター_その他設定() {
            //オブジェクト宣言
            Connection dbo = new Connection();
            Recordset rso = new Recordset();
            //移行する側（元）のデータベースをオープン/in.②データベースのパス out.
            dbo.Open(clfun.f_dbpro("ouridata"), "", "", 0);
            //移行する側（元）のテーブルを初期化/in.データベースのパス out.
            string w_sql;
            // Only the two setting rows named in the where clause are read from han_kihon.
            w_sql = ( "select * from han_kihon where" + " ( 項目名='その他商品番号' or 項目名='その他顧客番号' )" );
            rso.CursorLocation = CursorLocationEnum.adUseClient;
            // A read-only lock is used because nothing is written back to the source.
            rso.Open(w_sql, dbo, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);
            string w_data;
            while (rso.EOF == false) {
                w_data = Convert.ToString(rso.Fields["データ"].Value);
                // Each matched value is stored in han_kihon under a shorter key: "その他商品番号" becomes
                // "その他商品". If a setting row is missing from the source, nothing is written for its
                // key.
                if ((Convert.ToString(rso.Fields["項目名"].Value) == "その他商品番号")) {
                    clfun.f_dwrite("han_kihon", "その他商品", w_data);
                }
                if ((Convert.ToString(rso.Fields["項目名"].Value) == "その他顧客番号")) {
                    clfun.f_dwrite("han_kihon", "その他顧客", w_data);
                }
                rso.MoveNext();
            }
            rso.Close();
            dbo.Close();
        }
    }
}
