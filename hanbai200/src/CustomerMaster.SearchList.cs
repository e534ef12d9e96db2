/*
 * Runs the customer search for this form and keeps its input boxes and group combo boxes in step.
 * リスト表示処理 reads every search text box and combo box and joins the non-empty ones with " and " into
 * a WHERE clause on the kokyaku table. It then fills ResultGrid with customer number and name,
 * ordered by ソート番号. Text values go through SQL文字列変換 and are quoted; combo values and a few typed
 * numbers go through SQL数値変換 and are left unquoted. The other helpers clear the inputs, update or
 * add a grid row, handle form load with a "%msteasy:" flag held in clfun.KenMasterFlag, open the
 * CSV import/export window, and select or refill the group combo boxes from the gl table.
 */
#region Imports

using System;
using System.Net.Mail;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using ADODB;

#endregion

namespace hanbai200
{
	public partial class CustomerMaster : System.Windows.Forms.Form
	{
        //SQL文字列内の引用符をエスケープ
        private string SQL文字列変換(string atai)
        {
            // A null input returns an empty string, so callers can always concatenate the result.
            // Each single quote is doubled, so O'Neil becomes O''Neil and SQL reads it as one
            // literal quote inside the quoted value.
            if (atai == null) return "";
            return atai.Replace("'", "''");
        }

        //SQL数値として使えない値はNULLにする
        private string SQL数値変換(string atai)
        {
            decimal num;
            // Parsing uses the invariant culture with NumberStyles.Number, so surrounding spaces,
            // a sign, a decimal point and thousands separators are accepted. For example, "
            // 1,234.5 " is written back as "1234.5". Because the output is also invariant, no
            // locale-specific decimal comma reaches the SQL text.
            if (decimal.TryParse(atai, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out num)) return num.ToString(System.Globalization.CultureInfo.InvariantCulture);
            // Anything that fails to parse, including an empty string or null, returns the literal
            // text NULL, and that text is placed unquoted into the condition.
            return "NULL";
        }

        /// <summary>
        /// Hides the grid and shows "抽出中", builds the WHERE clause from every filled-in field, runs
        /// the query and writes one grid row per customer. It then shows the hit count and, when
        /// exactly one customer matched, calls マスター呼出 with that customer's number.
        /// </summary>
        private void リスト表示処理()
        {
            ResultGrid.Visible = false;
            lab_msg.Text = "抽出中";
            // DoEvents lets the hidden grid and the "抽出中" message repaint before the query blocks
            // the UI thread.
            Application.DoEvents();

            // The grid is reset to a single blank row, so a search with no hits leaves one empty
            // row instead of the previous results. This also keeps cell [0,0] present for the
            // CurrentCell assignment at the end.
            　ResultGrid.RowCount　=　1;
            　ResultGrid[0, 0].Value = "";
            　ResultGrid[1, 0].Value = "";

            string where_sql = "";
            string strAND = "";
            // strWhere stays empty until the first condition is added and is " and " after that,
            // so the first condition never has a leading connector.
            string strWhere = "";
            string get_str = "";

            // Each input is converted with Convert.ToString and trimmed, so a box holding only
            // spaces counts as empty and adds no condition.
            get_str = Convert.ToString(barcd.Text).Trim();
            if (get_str != "")
            {
                // Most text fields use a partial match with % on both sides. For example, barcd
                // "123" gives バーコード番号 like '%123%'.
                where_sql += strWhere + "バーコード番号 like '%" + SQL文字列変換(get_str) + "%'";
                strWhere = " and ";
            }
            get_str = Convert.ToString(CustomerCode.Text).Trim();
            if (get_str != "")
            {
                // The customer number is compared with exact equality, unlike the LIKE matches
                // used for most other text fields.
                where_sql += strWhere + "顧客番号 = '" + SQL文字列変換(get_str) + "'";
                strWhere = " and ";
            }
            get_str = Convert.ToString(sortno.Text).Trim();
            if (get_str != "")
            {
                where_sql += strWhere + "ソート番号 like '%" + SQL文字列変換(get_str) + "%'";
                strWhere = " and ";
            }
            get_str = Convert.ToString(AdditionalCode1.Text).Trim();
            if (get_str != "")
            {
                where_sql += strWhere + "付加番号１ like '%" + SQL文字列変換(get_str) + "%'";
                strWhere = " and ";
            }
            get_str = Convert.ToString(AdditionalCode2.Text).Trim();
            if (get_str != "")
            {
                where_sql += strWhere + "付加番号２ like '%" + SQL文字列変換(get_str) + "%'";
                strWhere = " and ";
            }
            get_str = Convert.ToString(name.Text).Trim();
            if (get_str != "")
            {
                where_sql += strWhere + "顧客名 like '%" + SQL文字列変換(get_str) + "%'";
                strWhere = " and ";
            }
            get_str = Convert.ToString(kana.Text).Trim();
            if (get_str != "")
            {
                where_sql += strWhere + "フリガナ like '%" + SQL文字列変換(get_str) + "%'";
                strWhere = " and ";
            }
            get_str = Convert.ToString(name_full.Text).Trim();
            if (get_str != "")
            {
                where_sql += strWhere + "正式名 like '%" + SQL文字列変換(get_str) + "%'";
                strWhere = " and ";
            }
            get_str = Convert.ToString(houjin.Text).Trim();
            if (get_str != "")
            {
                where_sql += strWhere + "法人区分 like '%" + SQL文字列変換(get_str) + "%'";
                strWhere = " and ";
            }
            get_str = Convert.ToString(k_yubin.Text).Trim();
            if (get_str != "")
            {
                where_sql += strWhere + "郵便番号 like '%" + SQL文字列変換(get_str) + "%'";
                strWhere = " and ";
            }
            get_str = Convert.ToString(k_kenmei.Text).Trim();
            if (get_str != "")
            {
                where_sql += strWhere + "県名 like '%" + SQL文字列変換(get_str) + "%'";
                strWhere = " and ";
            }
            get_str = Convert.ToString(k_add1.Text).Trim();
            if (get_str != "")
            {
                where_sql += strWhere + "住所１ like '%" + SQL文字列変換(get_str) + "%'";
                strWhere = " and ";
            }
            get_str = Convert.ToString(k_add2.Text).Trim();
            if (get_str != "")
            {
                where_sql += strWhere + "住所２ like '%" + SQL文字列変換(get_str) + "%'";
                strWhere = " and ";
            }
            get_str = Convert.ToString(CustomerRepName.Text).Trim();
            if (get_str != "")
            {
                where_sql += strWhere + "代表者１ like '%" + SQL文字列変換(get_str) + "%'";
                strWhere = " and ";
            }
            get_str = Convert.ToString(CustomerRepTitle.Text).Trim();
            if (get_str != "")
            {
                where_sql += strWhere + "代表者１役職 like '%" + SQL文字列変換(get_str) + "%'";
                strWhere = " and ";
            }
            get_str = Convert.ToString(CustomerPhone.Text).Trim();
            if (get_str != "")
            {
                where_sql += strWhere + "電話番号 like '%" + SQL文字列変換(get_str) + "%'";
                strWhere = " and ";
            }
            get_str = Convert.ToString(CustomerFax.Text).Trim();
            if (get_str != "")
            {
                where_sql += strWhere + "ＦＡＸ番号 like '%" + SQL文字列変換(get_str) + "%'";
                strWhere = " and ";
            }
            get_str = Convert.ToString(k_mail.Text).Trim();
            if (get_str != "")
            {
                where_sql += strWhere + "メールアドレス like '%" + SQL文字列変換(get_str) + "%'";
                strWhere = " and ";
            }
            get_str = Convert.ToString(CustomerWebsite.Text).Trim();
            if (get_str != "")
            {
                where_sql += strWhere + "ホームページ like '%" + SQL文字列変換(get_str) + "%'";
                strWhere = " and ";
            }
            get_str = Convert.ToString(k_tantousya.Text).Trim();
            if (get_str != "")
            {
                where_sql += strWhere + "担当者 like '%" + SQL文字列変換(get_str) + "%'";
                strWhere = " and ";
            }
            get_str = Convert.ToString(CustomerHonorific.Text).Trim();
            if (get_str != "")
            {
                where_sql += strWhere + "敬称 like '%" + SQL文字列変換(get_str) + "%'";
                strWhere = " and ";
            }
            get_str = Convert.ToString(EmployeeCount.Text).Trim();
            if (get_str != "")
            {
                // 従業員数 and 資本金 are matched with LIKE as text, so typing "10" also matches 100 or
                // 210.
                where_sql += strWhere + "従業員数 like '%" + SQL文字列変換(get_str) + "%'";
                strWhere = " and ";
            }
            get_str = Convert.ToString(sihonkin.Text).Trim();
            if (get_str != "")
            {
                where_sql += strWhere + "資本金 like '%" + SQL文字列変換(get_str) + "%'";
                strWhere = " and ";
            }
            get_str = Convert.ToString(HeadOfficeCode.Text).Trim();
            if (get_str != "")
            {
                // 本店表示番号 is matched exactly, the same way as the customer number.
                where_sql += strWhere + "本店表示番号 = '" + SQL文字列変換(get_str) + "'";
                strWhere = " and ";
            }
            get_str = Convert.ToString(h_name.Text).Trim();
            if (get_str != "")
            {
                where_sql += strWhere + "本店社名 like '%" + SQL文字列変換(get_str) + "%'";
                strWhere = " and ";
            }
            get_str = Convert.ToString(h_yubin.Text).Trim();
            if (get_str != "")
            {
                where_sql += strWhere + "本店郵便番号 like '%" + SQL文字列変換(get_str) + "%'";
                strWhere = " and ";
            }
            get_str = Convert.ToString(h_kenmei.Text).Trim();
            if (get_str != "")
            {
                where_sql += strWhere + "本店県名 like '%" + SQL文字列変換(get_str) + "%'";
                strWhere = " and ";
            }
            get_str = Convert.ToString(h_add1.Text).Trim();
            if (get_str != "")
            {
                where_sql += strWhere + "本店住所１ like '%" + SQL文字列変換(get_str) + "%'";
                strWhere = " and ";
            }
            get_str = Convert.ToString(h_add2.Text).Trim();
            if (get_str != "")
            {
                where_sql += strWhere + "本店住所２ like '%" + SQL文字列変換(get_str) + "%'";
                strWhere = " and ";
            }
            get_str = Convert.ToString(HeadOfficePhone.Text).Trim();
            if (get_str != "")
            {
                where_sql += strWhere + "本店電話番号 like '%" + SQL文字列変換(get_str) + "%'";
                strWhere = " and ";
            }
            get_str = Convert.ToString(HeadOfficeFax.Text).Trim();
            if (get_str != "")
            {
                where_sql += strWhere + "本店ＦＡＸ番号 like '%" + SQL文字列変換(get_str) + "%'";
                strWhere = " and ";
            }
            get_str = Convert.ToString(h_busyo.Text).Trim();
            if (get_str != "")
            {
                where_sql += strWhere + "本店担当部署 like '%" + SQL文字列変換(get_str) + "%'";
                strWhere = " and ";
            }
            get_str = Convert.ToString(h_tantousya.Text).Trim();
            if (get_str != "")
            {
                where_sql += strWhere + "本店担当者 like '%" + SQL文字列変換(get_str) + "%'";
                strWhere = " and ";
            }
            get_str = Convert.ToString(HeadOfficeHonorific.Text).Trim();
            if (get_str != "")
            {
                where_sql += strWhere + "本店敬称 like '%" + SQL文字列変換(get_str) + "%'";
                strWhere = " and ";
            }
            // Combo filters apply only when an item is selected (SelectedIndex > -1). The value is
            // taken from the selected item by clfun.マスターリスト取得 with argument 100 and is written
            // unquoted through SQL数値変換.
            if (SalesMethodCombo.SelectedIndex > -1)
            {
                get_str = clfun.マスターリスト取得(SalesMethodCombo.SelectedItem, 100);
                if (get_str != "")
                {
                    where_sql += strWhere + "販売方法 =" + SQL数値変換(get_str);
                    strWhere = " and ";
                }
            }

            get_str = Convert.ToString(simehi.Text).Trim();
            if (get_str != "")
            {
                // 締日, サイト and 支払日 are typed numbers compared with =. Text that is not a number
                // becomes NULL through SQL数値変換 instead of breaking the statement's syntax.
                where_sql += strWhere + "締日 = " + SQL数値変換(get_str);
                strWhere = " and ";
            }
            if (tax_kubun.SelectedIndex > -1)
            {
                get_str = clfun.マスターリスト取得(tax_kubun.SelectedItem, 100);
                if (get_str != "")
                {
                    where_sql += strWhere + "消費税区分 =" + SQL数値変換(get_str);
                    strWhere = " and ";
                }
            }
            if (tax_hasu.SelectedIndex > -1)
            {
                get_str = clfun.マスターリスト取得(tax_hasu.SelectedItem, 100);
                if (get_str != "")
                {
                    where_sql += strWhere + "消費税端数 =" + SQL数値変換(get_str);
                    strWhere = " and ";
                }
            }
            if (tax_keisan.SelectedIndex > -1)
            {
                get_str = clfun.マスターリスト取得(tax_keisan.SelectedItem, 100);
                if (get_str != "")
                {
                    where_sql += strWhere + "消費税計算 =" + SQL数値変換(get_str);
                    strWhere = " and ";
                }
            }
            get_str = Convert.ToString(saito.Text).Trim();
            if (get_str != "")
            {
                where_sql += strWhere + "サイト = " + SQL数値変換(get_str);
                strWhere = " and ";
            }
            get_str = Convert.ToString(siharaibi.Text).Trim();
            if (get_str != "")
            {
                where_sql += strWhere + "支払日 = " + SQL数値変換(get_str);
                strWhere = " and ";
            }
            if (PaymentMethodCombo.SelectedIndex > -1)
            {
                get_str = clfun.マスターリスト取得(PaymentMethodCombo.SelectedItem, 100);
                if (get_str != "")
                {
                    where_sql += strWhere + "基本支払方法 =" + SQL数値変換(get_str);
                    strWhere = " and ";
                }
            }
            if (BankAccountCombo.SelectedIndex > -1)
            {
                get_str = clfun.マスターリスト取得(BankAccountCombo.SelectedItem, 100);
                if (get_str != "")
                {
                    where_sql += strWhere + "振込口座 =" + SQL数値変換(get_str);
                    strWhere = " and ";
                }
            }
            get_str = Convert.ToString(BillingCode.Text).Trim();
            if (get_str != "")
            {
                // 請求表示番号 is matched exactly and quoted, like the other display-number fields.
                where_sql += strWhere + "請求表示番号 = '" + SQL文字列変換(get_str) + "'";
                strWhere = " and ";
            }
            get_str = Convert.ToString(s_name.Text).Trim();
            if (get_str != "")
            {
                where_sql += strWhere + "請求名称 like '%" + SQL文字列変換(get_str) + "%'";
                strWhere = " and ";
            }
            get_str = Convert.ToString(s_yubin.Text).Trim();
            if (get_str != "")
            {
                where_sql += strWhere + "請求郵便番号 like '%" + SQL文字列変換(get_str) + "%'";
                strWhere = " and ";
            }
            get_str = Convert.ToString(s_kenmei.Text).Trim();
            if (get_str != "")
            {
                where_sql += strWhere + "請求県名 like '%" + SQL文字列変換(get_str) + "%'";
                strWhere = " and ";
            }
            get_str = Convert.ToString(s_add1.Text).Trim();
            if (get_str != "")
            {
                where_sql += strWhere + "請求住所１ like '%" + SQL文字列変換(get_str) + "%'";
                strWhere = " and ";
            }
            get_str = Convert.ToString(s_add2.Text).Trim();
            if (get_str != "")
            {
                where_sql += strWhere + "請求住所２ like '%" + SQL文字列変換(get_str) + "%'";
                strWhere = " and ";
            }
            get_str = Convert.ToString(BillingPhone.Text).Trim();
            if (get_str != "")
            {
                where_sql += strWhere + "請求電話番号 like '%" + SQL文字列変換(get_str) + "%'";
                strWhere = " and ";
            }
            get_str = Convert.ToString(BillingFax.Text).Trim();
            if (get_str != "")
            {
                where_sql += strWhere + "請求ＦＡＸ番号 like '%" + SQL文字列変換(get_str) + "%'";
                strWhere = " and ";
            }
            get_str = Convert.ToString(s_tantousya.Text).Trim();
            if (get_str != "")
            {
                where_sql += strWhere + "請求担当者 like '%" + SQL文字列変換(get_str) + "%'";
                strWhere = " and ";
            }
            get_str = Convert.ToString(BillingHonorific.Text).Trim();
            if (get_str != "")
            {
                where_sql += strWhere + "請求敬称 like '%" + SQL文字列変換(get_str) + "%'";
                strWhere = " and ";
            }
            get_str = Convert.ToString(s_mail.Text).Trim();
            if (get_str != "")
            {
                where_sql += strWhere + "請求メールアドレス like '%" + SQL文字列変換(get_str) + "%'";
                strWhere = " and ";
            }
            if (tantou_syain.SelectedIndex > -1)
            {
                get_str = clfun.マスターリスト取得(tantou_syain.SelectedItem, 100);
                if (get_str != "")
                {
                    // 担当社員 is the only combo filter written as a quoted string; the other combo
                    // values are emitted as numbers.
                    where_sql += strWhere + "担当社員 ='" + SQL文字列変換(get_str) + "'";
                    strWhere = " and ";
                }
            }
            if (tantou_jigyousyo.SelectedIndex > -1)
            {
                get_str = clfun.マスターリスト取得(tantou_jigyousyo.SelectedItem, 100);
                if (get_str != "")
                {
                    where_sql += strWhere + "担当事業所 =" + SQL数値変換(get_str);
                    strWhere = " and ";
                }
            }
            if (type_seikyusyo.SelectedIndex > -1)
            {
                get_str = clfun.マスターリスト取得(type_seikyusyo.SelectedItem, 100);
                if (get_str != "")
                {
                    where_sql += strWhere + "請求書タイプ =" + SQL数値変換(get_str);
                    strWhere = " and ";
                }
            }
            if (type_uriage.SelectedIndex > -1)
            {
                get_str = clfun.マスターリスト取得(type_uriage.SelectedItem, 100);
                if (get_str != "")
                {
                    where_sql += strWhere + "売上伝票タイプ =" + SQL数値変換(get_str);
                    strWhere = " and ";
                }
            }
            if (type_jyuchu.SelectedIndex > -1)
            {
                get_str = clfun.マスターリスト取得(type_jyuchu.SelectedItem, 100);
                if (get_str != "")
                {
                    where_sql += strWhere + "受注伝票タイプ =" + SQL数値変換(get_str);
                    strWhere = " and ";
                }
            }
            if (type_mitumori.SelectedIndex > -1)
            {
                get_str = clfun.マスターリスト取得(type_mitumori.SelectedItem, 100);
                if (get_str != "")
                {
                    where_sql += strWhere + "見積書タイプ =" + SQL数値変換(get_str);
                    strWhere = " and ";
                }
            }

            if (Group1Combo.SelectedIndex > -1)
            {
                // The group combos pass 40 instead of 100. The group items built in
                // グループコンボボックス変更処理 put the name in the first 40 characters and the two-digit number
                // after it.
                get_str = clfun.マスターリスト取得(Group1Combo.SelectedItem, 40);
                if (get_str != "")
                {
                    where_sql += strWhere + "第１グループ =" + SQL数値変換(get_str);
                    strWhere = " and ";
                }
            }
            if (Group2Combo.SelectedIndex > -1)
            {
                get_str = clfun.マスターリスト取得(Group2Combo.SelectedItem, 40);
                if (get_str != "")
                {
                    where_sql += strWhere + "第２グループ =" + SQL数値変換(get_str);
                    strWhere = " and ";
                }
            }
            if (Group3Combo.SelectedIndex > -1)
            {
                get_str = clfun.マスターリスト取得(Group3Combo.SelectedItem, 40);
                if (get_str != "")
                {
                    where_sql += strWhere + "第３グループ =" + SQL数値変換(get_str);
                    strWhere = " and ";
                }
            }
            //「顧客マスター」テーブルを取り出す
            ADODB.Connection cn = new ADODB.Connection();
            ADODB.Recordset db = new ADODB.Recordset();
            // The connection string comes from clfun.f_dbpro("uridata"); the user and password
            // arguments are empty.
            cn.Open(clfun.f_dbpro("uridata"), "", "", 0);
            //レコードセットに接続
            string sql_text = "select 顧客番号,顧客名 from kokyaku ";
            string sql_text2 = "where " + where_sql;
            // With no filters filled in, the WHERE part is dropped and every row of kokyaku is
            // listed.
            if (where_sql == "") sql_text2 = "";
            string sql_text3 = " order by ソート番号 asc; ";
            // With only the name box set to "山田", the final text is: select 顧客番号,顧客名 from kokyaku
            // where 顧客名 like '%山田%' order by ソート番号 asc; .
            string sql_fin = sql_text + sql_text2 + sql_text3;
            // A client-side cursor opened static makes ADO report the real RecordCount. The grid
            // size and the hit message both depend on that count.
            db.CursorLocation  = CursorLocationEnum.adUseClient;
            db.Open(sql_fin, cn, ADODB.CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);
            //最大数は取得済み件数から判断処理（件数が0件でエラー下対策）
            if (db.RecordCount > 0) ResultGrid.RowCount = db.RecordCount;
            int i = 0;
            // The count is saved before the loop because it is still needed after the recordset is
            // closed, for the message and for the single-hit check.
            int j = db.RecordCount;
            while (!db.EOF)
            {
                // Rows are written in query order; i indexes rows 0 to count-1, which fit because
                // RowCount was already set to the count.
                ResultGrid[0, i].Value = Convert.ToString(db.Fields["顧客番号"].Value);
                ResultGrid[1, i].Value = Convert.ToString(db.Fields["顧客名"].Value);
                i++;
                db.MoveNext();
            }
            // A search with no hits shows "0件抽出" and leaves the single blank row in place.
            lab_msg.Text = Convert.ToString(j) + "件抽出";
            ResultGrid.Visible = true;
            //Recordset オブジェクトと Connection オブジェクトを閉じます。
            db.Close();
            cn.Close();
            // Selecting cell [0,0] always works, because the grid holds at least the one row set
            // at the start.
            ResultGrid.CurrentCell = ResultGrid[0, 0];
            // Exactly one hit opens that customer at once through マスター呼出. With zero or several
            // hits the user picks from the list.
            if(j == 1)　マスター呼出(Convert.ToString(ResultGrid[0, 0].Value));

        }

        /// <summary>
        /// Scans the grid for the first row whose column 0 equals get_cd. When flg_syori is "tou",
        /// that row's number and name are overwritten. Any other value replaces both cells with "
        /// －－－" but keeps the row. When no row matches, a new row is inserted at the top. Example:
        /// with rows 1001 and 1002, a call with ("tou", "1003", "X") puts 1003/X in row 0.
        /// </summary>
        private void リスト再表示処理(string flg_syori, string get_cd, string get_name)
        {
            //抽出済みリストへの再追加：既存レコードにあるか確認
            int flg = 0;　
            // The loop stops at the first match, so if a number appears twice only the upper row
            // is changed.
            for (int i = 0; i <= (ResultGrid.RowCount - 1); i++)
            {
                //リストを上から見て該当顧客番号見つけたら終了
                if (Convert.ToString(ResultGrid[0, i].Value) == get_cd)
                {
                    if(flg_syori == "tou")
                    {
                        ResultGrid[0,i].Value=get_cd;
                        ResultGrid[1,i].Value=get_name;
                    }
                    else
                    {
                        ResultGrid[0,i].Value = "   －－－";
                        ResultGrid[1,i].Value = "   －－－";
                    }
                    flg = 1;
                    break;
                }
            }
            //無い時は追加する
            if (flg == 0)
            {
                // Inserting at index 0 pushes the existing rows down by one, so the new entry is
                // seen first.
                ResultGrid.Rows.Insert(0);
                ResultGrid[0, 0].Value = get_cd;
                ResultGrid[1, 0].Value = get_name;
            }
        }

        /// <summary>
        /// Empties every input text box and clears every combo selection, including the system
        /// number, the sort number and CustomerCode.Tag. The second- and third-level group lists
        /// are emptied as well, because グループコンボボックス変更処理 fills them from the level above. The
        /// first-level group list keeps its items.
        /// </summary>
        private void 画面クリア処理()
        {
            CustomerCode.Text = "";
            CustomerCode.Tag = "";
            AdditionalCode1.Text = "";
            AdditionalCode2.Text = "";
            name.Text = "";
            kana.Text = "";
            name_full.Text = "";
            k_yubin.Text="";
            k_kenmei.Text="";
            k_add1.Text="";
            k_add2.Text="";
            CustomerPhone.Text="";
            CustomerFax.Text="";
            k_mail.Text="";
            CustomerWebsite.Text="";
            CustomerRepName.Text="";
            CustomerRepTitle.Text="";
            k_tantousya.Text="";
            CustomerHonorific.Text="";
            barcd.Text="";
            houjin.Text="";
            Group1Combo.SelectedIndex = -1;
            Group2Combo.SelectedIndex = -1;
            Group3Combo.SelectedIndex = -1;	    
            HeadOfficeCode.Text="";
            h_name.Text="";
            h_yubin.Text="";
            h_kenmei.Text="";
            h_add1.Text="";
            h_add2.Text="";
            HeadOfficePhone.Text="";
            HeadOfficeFax.Text="";
            h_busyo.Text="";
            h_tantousya.Text="";
            HeadOfficeHonorific.Text="";
            BillingCode.Text="";
            s_name.Text="";
            s_yubin.Text="";
            s_kenmei.Text="";
            s_add1.Text="";
            s_add2.Text="";
            BillingPhone.Text="";
            BillingFax.Text="";
            s_mail.Text="";
            s_tantousya.Text="";
            BillingHonorific.Text="";
            simehi.Text="";
            saito.Text="";
            siharaibi.Text="";
            SalesMethodCombo.SelectedIndex = -1;
            tax_kubun.SelectedIndex = -1;
            tax_hasu.SelectedIndex = -1;
            tax_keisan.SelectedIndex = -1;
            PaymentMethodCombo.SelectedIndex = -1;
            BankAccountCombo.SelectedIndex = -1;
            EmployeeCount.Text="";
            sihonkin.Text="";
            tantou_jigyousyo.SelectedIndex = -1;
            tantou_syain.SelectedIndex = -1;
            type_jyuchu.SelectedIndex = -1;
            type_mitumori.SelectedIndex = -1;
            type_seikyusyo.SelectedIndex = -1;
            type_uriage.SelectedIndex = -1;            
            Group2Combo.SelectedIndex = -1;
            Group2Combo.Items.Clear();
            Group3Combo.Items.Clear();
            SystemNumber.Text = "";
            sortno.Text = "";
        }

		/// <summary>
		/// Runs 画面初期設定 first so the controls are set up before any "%msteasy:" handling fills a
		/// field and starts a search.
		/// </summary>
		private void mst_kokyaku_Load(object sender, System.EventArgs e)
		{
			画面初期設定();
            // The length check guards the Substring(0, 9) in 簡易登録表示処理, which would throw on a flag
            // shorter than nine characters.
            if (clfun.KenMasterFlag.Length >= 9)
            {
                簡易登録表示処理(clfun.KenMasterFlag);
            }
            // Places the form 50 pixels right of and below the currently active form.
            Location = new Point(ActiveForm.Location.X + 50, ActiveForm.Location.Y + 50);
		}
        //新規登録処理
        private void 簡易登録表示処理(string get_name)
        {
            // Returns unless the flag starts with exactly "%msteasy:". Otherwise the text after
            // the nine-character prefix goes into the name box, so the search runs as a partial
            // match on 顧客名. 簡易登録番号取得 then writes a result back into the flag.
            if (get_name.Substring(0, 9) != "%msteasy:") return;
            string after_naiyou = get_name.Substring(9);
            name.Text = after_naiyou;
            リスト表示処理();
            簡易登録番号取得();
        }

        private void 簡易登録番号取得()
        {
            // Rewrites the flag as the same prefix followed by the trimmed CustomerCode, using
            // whatever the search step left in that box. For example, "%msteasy:ABC" with code
            // 1001 becomes "%msteasy:1001". The prefix is checked again so a flag without it is
            // left unchanged.
            if (clfun.KenMasterFlag.Length >= 9 && clfun.KenMasterFlag.Substring(0, 9) == "%msteasy:") clfun.KenMasterFlag = "%msteasy:" + Convert.ToString(CustomerCode.Text).Trim();
        }
        //csvファイル読込・書出しボタン押下
        private void file_in_Click(object sender, System.EventArgs e)
        {
            //まずは出力
            clfun.g_kihon.st_mst_gamen = "kokyaku_out";
            //ファイル読込ボタン押されたら切替え
            if (Convert.ToString(((Button)sender).Name) == "file_in") clfun.g_kihon.st_mst_gamen = "kokyaku_in";
            // The mode is stored in clfun.g_kihon.st_mst_gamen before the window is created:
            // "kokyaku_in" when the clicked button is named file_in, otherwise "kokyaku_out". The
            // window is opened with Show, so this form stays usable.
            mst_data_in_out aaa = new mst_data_in_out();
            aaa.Show();
        }
        //リストボックス名で呼び分けない場合の関数
        private void リストボックス表示選択処理(object sender, string get_atai)
        {
            //リストボックスなし
            int flg = 0;
            // Selects the combo item whose text, from position get_len onward and trimmed, equals
            // get_atai. The default offset is 99. For combos named gl1, gl2 or gl3 the offset is
            // 39 and the value is zero-padded to two digits. Example: item "名前" padded to 40 plus
            // "05" gives " 05", which trims to "05" and matches get_atai "5".
            int get_len = 99;
            if (Convert.ToString(((ComboBox)sender).Name) == "gl1" || Convert.ToString(((ComboBox)sender).Name) == "gl2" || Convert.ToString(((ComboBox)sender).Name) == "gl3")
            {
                get_len = 39;
                get_atai = get_atai.PadLeft(2, '0');
            }

            for (int i = 0; i <= (((ComboBox)sender).Items.Count - 1); i++)
            {
                // Every item must be at least get_len characters long, or Substring throws.
                if (Convert.ToString(((ComboBox)sender).Items[i]).Substring(get_len).Trim() == get_atai)
                {
                    ((ComboBox)sender).SelectedIndex = i;
                    flg = 1;
                    //第一第二はプラス呼出使用
                    if (Convert.ToString(((ComboBox)sender).Name) == "gl1" || Convert.ToString(((ComboBox)sender).Name) == "gl2" || Convert.ToString(((ComboBox)sender).Name) == "gl3") グループコンボボックス変更処理(sender, EventArgs.Empty);
                    break;
                }
            }
            // When no item matches, the selection is cleared instead of keeping the previous one.
            if (flg == 0) ((ComboBox)sender).SelectedIndex = -1;

        }

        /// <summary>
        /// Reads the number stored after position 40 of each selected group item, then takes the
        /// level from the last character of the sender's Name. Level 1 loads the second-level rows
        /// of gl (区分=1, matching GL1, GL2&lt;&gt;0, GL3=0). Level 2 loads the third-level rows
        /// under the selected GL1 and GL2. Level 3 has no lower list.
        /// </summary>
        private void グループコンボボックス変更処理(object sender, System.EventArgs e)
        {
            //１：第一、２：第二、３：第三
            int btn_id = 0;
            int sv_kbn = 1;
            int sv_gl1 = 0;
            int sv_gl2 = 0;
            int sv_gl3 = 0;
            //送りのGL値取得
            if(Group1Combo.SelectedIndex != -1)sv_gl1 = Convert.ToInt16(clfun.数字表示(Convert.ToString(Group1Combo.SelectedItem).Substring(40)));
            if (Group2Combo.SelectedIndex != -1) sv_gl2 = Convert.ToInt16(clfun.数字表示(Convert.ToString(Group2Combo.SelectedItem).Substring(40)));
            if (Group3Combo.SelectedIndex != -1) sv_gl3 = Convert.ToInt16(clfun.数字表示(Convert.ToString(Group3Combo.SelectedItem).Substring(40)));
            int var_len = Convert.ToString(((ComboBox)sender).Name).Length;
            // The last character of the name is parsed as the level digit, so "gl2" gives 2. A
            // name that does not end in a digit makes Convert.ToInt16 throw.
            btn_id = Convert.ToInt16(Convert.ToString(((ComboBox)sender).Name).Substring(var_len-1,1));
            // The third level has no child list, so nothing is loaded for it.
            if(btn_id == 3) return;
            //１：第一、２：第二、３：第三
            ADODB.Connection cn = new ADODB.Connection();
            cn.Open(clfun.f_dbpro("uridata"), "", "", 0);
            ADODB.Recordset db = new ADODB.Recordset();
            db.CursorLocation = CursorLocationEnum.adUseClient;
            string sql_text = "";
            switch (btn_id)
            {
                case 1:
                    // With GL1 set to 5, the query is: select * from gl where 区分=1 and GL1 =5 and
                    // GL2<>0 and GL3=0 order by 区分 asc,GL1 asc,GL2 asc,GL3 asc.
                    sql_text = "select * from gl where 区分=" + Convert.ToString(sv_kbn) + " and GL1 =" + Convert.ToString(sv_gl1) + " and GL2<>0 and GL3=0 order by 区分 asc,GL1 asc,GL2 asc,GL3 asc";
                    break;
                case 2:
                    sql_text = "select * from gl where 区分=" + Convert.ToString(sv_kbn) + " and GL1 =" + Convert.ToString(sv_gl1) + " and GL2=" + Convert.ToString(sv_gl2) + " and GL3<>0 order by 区分 asc,GL1 asc,GL2 asc,GL3 asc";
                    break;
            }
            db.Open(sql_text, cn, ADODB.CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);
            // For a sender named gl1, both lower lists are emptied and unselected, so a stale
            // third-level choice is not kept under a new first level. For gl2, only the third list
            // is emptied.
            switch (((ComboBox)sender).Name)
            {
                case "gl1":
                    Group2Combo.Items.Clear();
                    Group3Combo.Items.Clear();
                    Group2Combo.SelectedIndex = -1;
                    Group3Combo.SelectedIndex = -1;
                    break;
                case "gl2":
                    Group3Combo.Items.Clear();
                    break;
                default:
                    break;
            }
            string get_name = "";
            string get_gl2_no = "";
            string get_gl3_no = "";
            //次のエリアにセンター入力追加
            if (((ComboBox)sender).Name == "gl1") Group2Combo.Items.Add("".PadRight(40, ' ') + "0");
            if (((ComboBox)sender).Name == "gl2") Group3Combo.Items.Add("".PadRight(40, ' ') + "0");
            while (!db.EOF)
            {
                get_name = Convert.ToString(db.Fields["名称"].Value);
                get_gl2_no = Convert.ToString(db.Fields["GL2"].Value);
                get_gl3_no = Convert.ToString(db.Fields["GL3"].Value);
                switch (((ComboBox)sender).Name)
                {
                    case "gl1":
                            // Each row becomes the name padded to 40 characters followed by its
                            // number padded to two digits. For example, 東京 with GL2 3 ends in
                            // "03". The selection stays at -1, so no child is picked
                            // automatically.
                            Group2Combo.Items.Add(get_name.PadRight(40, ' ') + Convert.ToString(get_gl2_no).PadLeft(2, '0'));
                            Group2Combo.SelectedIndex = -1;
                        break;
                    case "gl2":
                            Group3Combo.Items.Add(get_name.PadRight(40, ' ') + Convert.ToString(get_gl3_no).PadLeft(2, '0'));
                            Group3Combo.SelectedIndex = -1;
                        break;
                    default:
                        break;
                }
                db.MoveNext();
            }
            //Recordset オブジェクトと Connection オブジェクトを閉じます。
            db.Close();
            // The recordset and the connection are closed after every row has been read into the
            // combo list.
            cn.Close();


        }        
	}
}
