/*
 * Runs the POS form's startup setup and its slip posting flow, all on fields of the partial
 * ent_pos form. 初期共通値取得 reads stored settings and master records into the form's tax and decimal
 * arrays, the shared sonota_set and point values, the payment-method rows and the printer, slip
 * and checkbox controls. It then warns when the other-product or other-customer master record is
 * missing. 計上処理 registers a slip, prints it in the layout chosen in slipTypeCombo, and writes the
 * transfer rows. It then clears and redraws the form. その他支払trnファイル転送 is the step that writes the
 * payment amounts entered on the form as rows into a receive file.
 */
using System;
using System.Windows.Forms;

using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace hanbai200
{
	public partial class ent_pos : System.Windows.Forms.Form
	{
		//初期共通値取得
		#region 初期共通値取得
		private void 初期共通値取得()
		{
			//金額処理
			c_tax_hasu = new int[2];
			c_tax_keisan= new int[2];
			c_syousu = new int[2];
			c_hanbaihou= new int[2];
            // The setting decides which of the two c_syousu slots get the configured digit count:
            // 1 fills index 0 only, 2 fills both, and any other value leaves both at 0. For
            // example, with 2 digits and a setting of 2 the array becomes {2,2}.
            int 単取 = clfun.g_defatai.共通売上小数点;
            //小数点位置
            c_syousu[0]=0;c_syousu[1]=0;
            if (単取 == 1) c_syousu[0] = clfun.g_defatai.共通売上小数点桁数;
            if (単取 == 2) { c_syousu[1] = clfun.g_defatai.共通売上小数点桁数; c_syousu[0] = clfun.g_defatai.共通売上小数点桁数; }
            //その他得意先番号取得
            ent_pos.sonota_set.その他顧客番号 = clfun.f_dread("han_kihon", "その他顧客", "", 1);
            //その他商品番号取得
            ent_pos.sonota_set.その他商品番号 = clfun.f_dread("han_kihon", "その他商品", "", 2);
            //ポイント機能用設定値取得
            clfun.point.set_支払方法ポイント番号 = Convert.ToInt32(clfun.Val(clfun.f_dread("han_kihon", "支払方法ポイント番号", "0", 3)));
            //各マスター取得
            clfun.マスター取得("kokyaku", ent_pos.sonota_set.その他顧客番号, "売上伝票タイプ");
            // MasterTable is filled by the マスター取得 call just above, so these reads must stay after
            // it. Each value goes into slot 1 of its array, taken from the fixed column positions
            // 5, 6, 4, 7 and 15.
            c_tax_hasu[1] = Convert.ToInt16(clfun.MasterTable[5]);
            c_tax_keisan[1] = Convert.ToInt16(clfun.MasterTable[6]);
            c_tax_kubun[1] = Convert.ToInt16(clfun.MasterTable[4]);
            c_hanbaihou[1] = Convert.ToInt16(clfun.MasterTable[7]);
            c_uri_den[1] = Convert.ToInt16(clfun.MasterTable[15]);
            //顧客名取得
            ent_pos.sonota_set.その他顧客名 = clfun.MasterTable[2];
            //共通値取得処理
            lab_syori_kubun.Tag = Convert.ToString(c_hanbaihou[1]) + "1";
            // The current date is kept in Tag in the stored form. Text gets the display form that
            // datestohyouji leaves in clfun.DateParts, and the sub date label copies both.
            dateLabel.Tag = clfun.datehtos(clfun.date_now());
            clfun.datestohyouji(Convert.ToString(dateLabel.Tag), 99);
            dateLabel.Text = clfun.DateParts.h_yymmdd;
            subDateLabel.Tag = Convert.ToString(dateLabel.Tag);
            subDateLabel.Text = clfun.DateParts.h_yymmdd;

            cb_posmode.Items.Clear();
            cb_posmode.Items.Add("簡易モード");
            cb_posmode.Items.Add("通常モード");
            // cb_posmode.Tag is "1" only while the items and selection are set and is emptied at
            // the end. The same bracket is used for the other setting controls below.
            cb_posmode.Tag = "1";
            set_mode_type = Convert.ToInt16(clfun.Val(clfun.f_dread("han_kihon", "POSモード", "", 0)));
            // Only 0 and 1 are valid indexes into the two items just added. Any other stored
            // value, for example 5, is replaced by 0 and written back, so the combo opens in the
            // first mode.
            if (set_mode_type != 0 && set_mode_type != 1)
            {
                set_mode_type = 0;
                clfun.f_dwrite("han_kihon", "POSモード", Convert.ToString(set_mode_type));
            }
            cb_posmode.SelectedIndex = set_mode_type;
            cb_posmode.Tag = "";

            ADODB.Connection cn = new ADODB.ConnectionClass();
            ADODB.Recordset rs = new ADODB.RecordsetClass();
            string tokuisaki = Convert.ToString(clfun.f_dbpro("uridata"));
            cn.Open(tokuisaki, "", "", 0);
            rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            rs.Open("select * from pos_siharai_mst order by 支払方法番号 asc", cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
            // cunt is both the row index and the slot number, so the Nth row of pos_siharai_mst in
            // payment-number order fills the Nth label and text pair. Only slots 0 to 9 have
            // controls.
            int cunt = 0;
            // Clears the payment arrays before refilling, so values from an earlier load do not
            // stay in slots this read leaves empty.
            支払種類変数クリア();
            while (rs.EOF == false)
            {
                sonota_siharai.支払種類[cunt] = Convert.ToString(rs.Fields["支払名"].Value);
                sonota_siharai.支払方法番号[cunt] = Convert.ToInt64(clfun.Val(rs.Fields["支払方法番号"].Value));
                switch (cunt)
                {
                    case 0:
                        txt_siharai_00.Text = ""; lab_siharai00.Text = sonota_siharai.支払種類[cunt]; lab_siharai00.Tag = Convert.ToString(sonota_siharai.支払方法番号[cunt]); txt_siharai_00.Visible = true; lab_siharai00.Visible = true;
                        break;
                    case 1:
                        txt_siharai_01.Text = ""; lab_siharai01.Text = sonota_siharai.支払種類[cunt]; lab_siharai01.Tag = Convert.ToString(sonota_siharai.支払方法番号[cunt]); txt_siharai_01.Visible = true; lab_siharai01.Visible = true;
                        break;
                    case 2:
                        txt_siharai_02.Text = ""; lab_siharai02.Text = sonota_siharai.支払種類[cunt]; lab_siharai02.Tag = Convert.ToString(sonota_siharai.支払方法番号[cunt]); txt_siharai_02.Visible = true; lab_siharai02.Visible = true;
                        break;
                    case 3:
                        txt_siharai_03.Text = ""; lab_siharai03.Text = sonota_siharai.支払種類[cunt]; lab_siharai03.Tag = Convert.ToString(sonota_siharai.支払方法番号[cunt]); txt_siharai_03.Visible = true; lab_siharai03.Visible = true;
                        break;
                    case 4:
                        txt_siharai_04.Text = ""; lab_siharai04.Text = sonota_siharai.支払種類[cunt]; lab_siharai04.Tag = Convert.ToString(sonota_siharai.支払方法番号[cunt]); txt_siharai_04.Visible = true; lab_siharai04.Visible = true;
                        break;
                    case 5:
                        txt_siharai_05.Text = ""; lab_siharai05.Text = sonota_siharai.支払種類[cunt]; lab_siharai05.Tag = Convert.ToString(sonota_siharai.支払方法番号[cunt]); txt_siharai_05.Visible = true; lab_siharai05.Visible = true;
                        break;
                    case 6:
                        txt_siharai_06.Text = ""; lab_siharai06.Text = sonota_siharai.支払種類[cunt]; lab_siharai06.Tag = Convert.ToString(sonota_siharai.支払方法番号[cunt]); txt_siharai_06.Visible = true; lab_siharai06.Visible = true;
                        break;
                    case 7:
                        txt_siharai_07.Text = ""; lab_siharai07.Text = sonota_siharai.支払種類[cunt]; lab_siharai07.Tag = Convert.ToString(sonota_siharai.支払方法番号[cunt]); txt_siharai_07.Visible = true; lab_siharai07.Visible = true;
                        break;
                    case 8:
                        txt_siharai_08.Text = ""; lab_siharai08.Text = sonota_siharai.支払種類[cunt]; lab_siharai08.Tag = Convert.ToString(sonota_siharai.支払方法番号[cunt]); txt_siharai_08.Visible = true; lab_siharai08.Visible = true;
                        break;
                    case 9:
                        txt_siharai_09.Text = ""; lab_siharai09.Text = sonota_siharai.支払種類[cunt]; lab_siharai09.Tag = Convert.ToString(sonota_siharai.支払方法番号[cunt]); txt_siharai_09.Visible = true; lab_siharai09.Visible = true;
                        break;
                }
                // The row whose payment number equals the configured point payment number has its
                // slot index recorded. The two numbers are compared as strings.
                if (Convert.ToString(sonota_siharai.支払方法番号[cunt]) == Convert.ToString(clfun.point.set_支払方法ポイント番号)) clfun.point.set_支払方法ポイントcunt = cunt;
                cunt = cunt + 1;
                rs.MoveNext();
            }
            rs.Close(); cn.Close();

            //プリンター一覧取得と前回使用プリンター選択
            cb_printer_hon.Items.Clear();
            foreach (String item in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            { cb_printer_hon.Items.Add(item); }
            // activePrinter's name is the fallback when the saved printer cannot be selected.
            string std_Printer = Convert.ToString(activePrinter.PrinterName);

            string instr = clfun.f_dread("losystem", "pri_pos_uriage", std_Printer, 0);
            cb_printer_hon.Tag = "1";
            // If the saved name is not in the installed list, SelectedItem stays null, so the
            // second assignment selects the active printer instead.
            cb_printer_hon.SelectedItem = instr; if (cb_printer_hon.SelectedItem == null) cb_printer_hon.SelectedItem = std_Printer;
            cb_printer_hon.Tag = "";

            //伝票種類選択
            slipTypeCombo.Tag = "1";
            slipTypeCombo.Items.Clear();
            // Each item holds its label padded to 100 characters followed by a three-digit code.
            // Characters 100 to 102 are read back as the code here and in 計上処理.
            slipTypeCombo.Items.Add("顧客マスター設定伝票".PadRight(100) + "000");
            slipTypeCombo.Items.Add("A5用紙タイプＡ型".PadRight(100) + "001");
            slipTypeCombo.Items.Add("80mmレシート用紙TM884".PadRight(100) + "002");
            slipTypeCombo.Items.Add("58mmレシート用紙TM884".PadRight(100) + "003");
            string instr2 = clfun.f_dread("losystem", "pri_pos_den_syurui", "000", 0);
            string instr3 = "";
            for (int f = 0; f < this.slipTypeCombo.Items.Count; f++)
            {
                instr3 = Convert.ToString(slipTypeCombo.Items[f]);
                // For "A5用紙タイプＡ型" the padded item is 103 characters long, and Substring(100,3)
                // gives "001". When the stored code is "001", index 1 is selected and set_pri_den
                // becomes "001".
                if (instr3.Length >= 103)
                {
                    instr3 = instr3.Substring(100, 3).Trim();
                    instr3 = instr3.PadLeft(3, '0');
                }
                if (instr3 == instr2)
                {
                    slipTypeCombo.SelectedIndex = f;
                    set_pri_den = instr3;
                    break;
                }
            }
            // If no code matches the stored one, the first item and code "000" are used.
            if (slipTypeCombo.SelectedIndex == -1) { slipTypeCombo.SelectedIndex = 0; set_pri_den = "000"; }
            slipTypeCombo.Tag = "";
            //チェックボックスの内容取得
            instr = clfun.f_dread("losystem", "pri_posden_ck_hon", "1", 1);
            chkOriginal.Tag="1";
            // Only the exact string "1" checks the box; any other stored text leaves it unchecked.
            // The three checkboxes below follow the same rule.
            if (instr == "1")
            { chkOriginal.Checked = true; }
            else
            { chkOriginal.Checked = false; }
            chkOriginal.Tag="";

            instr = clfun.f_dread("losystem", "pri_posden_ck_hikae", "1", 2);
            chkCopy.Tag="1";
            if (instr == "1")
            { chkCopy.Checked = true; }
            else
            { chkCopy.Checked = false; }
            chkCopy.Tag="";

            instr = clfun.f_dread("losystem", "pri_posden_ck_seikyu", "0", 2);
            billingCheckBox.Tag="1";
            if (instr == "1")
            { billingCheckBox.Checked = true; }
            else
            { billingCheckBox.Checked = false; }
            billingCheckBox.Tag="";

            instr = clfun.f_dread("losystem", "pri_posden_ck_jyuchu", "0", 2);
            chkReceipt.Tag="1";
            if (instr == "1")
            { chkReceipt.Checked = true; }
            else
            { chkReceipt.Checked = false; }
            chkReceipt.Tag="";

            //伝票位置コントロールの値取得
            txt_mag_den_tu_y.Tag = "1";
            txt_mag_den_tu_x.Tag = "1";
            txt_mag_den_ryou_y.Tag = "1";
            // The offsets are loaded as raw text from the stored settings.
            txt_mag_den_tu_y.Text = clfun.f_dread("losystem", "pos_txt_mag_den_tu_y", "0", 2);
            txt_mag_den_tu_x.Text = clfun.f_dread("losystem", "pos_txt_mag_den_tu_x", "0", 2);
            txt_mag_den_ryou_y.Text = clfun.f_dread("losystem", "pos_txt_mag_den_ryou_y", "0", 2);
            txt_mag_den_ryou_x.Text = clfun.f_dread("losystem", "pos_txt_mag_den_ryou_x", "0", 3);
            txt_mag_den_tu_y.Tag = "";
            txt_mag_den_tu_x.Tag = "";
            txt_mag_den_ryou_y.Tag = "";
            //その他顧客マスターと商品マスターの登録チェック
            string chekin_sonota = "";
            // A missing record is detected by an empty or null MasterTable[1] after each lookup.
            // Both checks run, so the message can list both problems.
            clfun.マスター取得("syouhin", ent_pos.sonota_set.その他商品番号, "");
            if (clfun.MasterTable[1] == "" || clfun.MasterTable[1] == null)
            {
                chekin_sonota = "『　その他商品　』が登録されていません。\r\r";
                chekin_sonota += "※登録されていないと割引処理が出来ません。\r";
                chekin_sonota += "※「オプション」から「その他の顧客・商品設定」ボタンを押し、\r　システム設定画面より設定できます。";
                chekin_sonota += "※設定後、一度販売管理ソフトを閉じ、再起動させてください。";
            }
            clfun.マスター取得("kokyaku", ent_pos.sonota_set.その他顧客番号, "");
            if (clfun.MasterTable[1] == "" || clfun.MasterTable[1] == null)
            {
                // When both records are missing, the two notices are separated by blank lines in
                // one message box.
                if (chekin_sonota != "")
                {
                    chekin_sonota = chekin_sonota + "\r\r\r";
                }
                chekin_sonota += "『　その他顧客　』が登録されていません。\r\r";
                chekin_sonota += "※登録されていないとPOSレジ機能が使用出来ません。\r";
                chekin_sonota += "※「オプション」から「その他の顧客・商品設定」ボタンを押し、\r　システム設定画面より設定できます。";
                chekin_sonota += "※設定後、一度販売管理ソフトを閉じ、再起動させてください。";
            }
            if (chekin_sonota != "") MessageBox.Show(chekin_sonota, "未登録エラー",
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Asterisk);

            //標準外バーコードの取得（商品&顧客）
            string toroku = clfun.f_dread("han_kihon", "標準外バーコード_商品01", "0", 1);
            string toroku02 = clfun.f_dread("han_kihon", "標準外バーコード_顧客01", "0", 3);
            string keta_wk = "";
            // The stored value has the form prefix:digits. For "20:13" the prefix is "20" and the
            // digit count is 13. A value of "0" or one without a colon leaves both sonota_set
            // fields untouched.
            if (toroku != "0" && toroku.IndexOf(":") > -1)
            {
                ent_pos.sonota_set.標準外バーコード_商品01_先頭番号 = toroku.Substring(0, toroku.IndexOf(":"));
                keta_wk = clfun.Val(toroku.Substring(toroku.IndexOf(":") + 1));
                // Only counts from 1 to 18 are kept. A count of 0 or 25 clears both the prefix and
                // the count.
                if (Convert.ToInt16(keta_wk) > 0 && Convert.ToInt16(keta_wk) <= 18)
                {
                    ent_pos.sonota_set.標準外バーコード_商品01_桁数 = Convert.ToInt16(keta_wk);
                }
                else
                {
                    ent_pos.sonota_set.標準外バーコード_商品01_桁数 = 0;
                    ent_pos.sonota_set.標準外バーコード_商品01_先頭番号 = "";
                }
            }
            keta_wk = "";
            // The customer barcode setting is parsed by the same rules as the product one above.
            if (toroku02 != "0" && toroku02.IndexOf(":") > -1)
            {
                ent_pos.sonota_set.標準外バーコード_顧客01_先頭番号 = toroku02.Substring(0, toroku02.IndexOf(":"));
                keta_wk = clfun.Val(toroku02.Substring(toroku02.IndexOf(":") + 1));
                if (Convert.ToInt16(keta_wk) > 0 && Convert.ToInt16(keta_wk) <= 18)
                {
                    ent_pos.sonota_set.標準外バーコード_顧客01_桁数 = Convert.ToInt16(keta_wk);
                }
                else
                {
                    ent_pos.sonota_set.標準外バーコード_顧客01_桁数 = 0;
                    ent_pos.sonota_set.標準外バーコード_顧客01_先頭番号 = "";
                }
            }
            //ポイントラベルとテキストボックスを非表示
            pointLabelHo.Visible = false;
            // The point controls are hidden and emptied first, then shown again only when the
            // point feature setting is 1.
            txt_point_ho.Visible = false;
            txt_point_ho.Text = "";
            pointLabelKo.Visible = false;
            txt_point_ko.Visible = false;
            txt_point_ko.Text = "";
            //ポイント機能を使う場合はポイントラベルとテキストボックスを表示
            if (clfun.point.set_ポイント機能 == 1)
            {
                pointLabelHo.Visible = true;
                txt_point_ho.Visible = true;
                pointLabelKo.Visible = true;
                txt_point_ko.Visible = true;
            }
        }
        #endregion
		
		//伝票処理実行
        #region 伝票処理実行
        private void 計上処理()
        {
            //伝票登録
            string f_result = 伝票登録("tou");
            // A result of "0" from 伝票登録 stops here, before any printing, transfer or clearing
            // takes place.
            if (f_result == "0") return;
            領収書各種データー取得();
            ReceiveFileHelper.ポイント伝票登録前処理(Convert.ToString(clfun.Val(clfun.g_den_top.データー区分)));
            // The voucher dialog is shown modally and disposed only when at least one voucher is
            // to be issued.
            if (clfun.point.商品券印字_発行枚数 > 0)
            {
                pointprint ppp; ppp = new pointprint(); ppp.ShowDialog(); ppp.Dispose();
            }
            // The print layout comes from the three-digit code at the end of the selected item.
            // "001" prints A5, "002" and "003" both go to the receipt routine, and "000" or
            // anything else goes to the default routine.
            string prn_size = Convert.ToString(this.slipTypeCombo.SelectedItem);
            if (prn_size.Length >= 103)
            {
                prn_size = prn_size.Substring(100, 3).Trim();
                prn_size = prn_size.PadLeft(3, '0');
            }
            switch (prn_size)
            {
                case "001":
                    ExecutePrintA5();
                    break;
                case "002":
                case "003":
                    印刷実行処理レシート用紙タイプ80TM884型();
                    break;
                default:
                    印刷実行処理();
                    break;
            }
            // The transfer and clearing steps run after printing because the clear calls reset the
            // slip state that the earlier steps read.
            支払方法商品明細削除処理();
            ReceiveFileHelper.更新trnファイル転送();
            その他支払trnファイル転送();
            全クリア処理伝票変数();
            全クリア処理();
            ReceiveFileHelper.受信プログラム起動();
            // hyouy is reset before the display routines redraw the emptied form.
            hyouy = 0;
            表番号登録時表示処理();
            表示処理_商品明細情報();
            入力モード表示処理();
        }
        #endregion

        //その他に入力した支払方法取込
        #region その他に入力した支払方法取込
        private void その他支払trnファイル転送()
        {
            // wk_sid becomes 1 if any of the ten payment slots holds a non-zero amount.
            int wk_sid = 0;
            for (int f = 0; f <= 9; f++)
            {
                if (sonota_siharai.金額[f] != 0) wk_sid = 1;
            }
            ADODB.Connection cn = new ADODB.ConnectionClass();
            ADODB.Recordset rs = new ADODB.RecordsetClass();
            //ファイルのコピー処理
            string onlinef = ReceiveFileHelper.受信ファイル作成();
            // An empty file name ends the method before any connection is opened.
            if (onlinef == "") return;
            string text01 = Convert.ToString(clfun.f_dbpro(onlinef));
            cn.Open(text01, "", "", 0);
            string hoge = "select * from jyushin";
            rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            rs.Open(hoge, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 1);
            decimal sit = 0;
            long wk_feb = 0;
            string datwork = "1";
            long daibr_hyou = clfun.g_den_top.システム売買番号;
            long torhi_work = clfun.g_den_top.取引日付;
            long db_noimp = ReceiveFileHelper.当日日付();
            int den_lon = 1;
            // 受信3 is "2" when the slip's data category is 2 and "1" otherwise.
            if (Convert.ToInt32(clfun.g_den_top.データー区分) == 2) datwork = "2";
            // With no payment amounts, a single row is written with sequence "1", method "0" and
            // amount "0".
            if (wk_sid == 0)
            {
                rs.AddNew("受信0", "1");
                rs.Fields["受信1"].Value = "41";
                rs.Fields["受信2"].Value = Convert.ToString(torhi_work);
                rs.Fields["受信3"].Value = datwork;
                rs.Fields["受信4"].Value = Convert.ToString(daibr_hyou);
                rs.Fields["受信5"].Value = "1";
                rs.Fields["受信6"].Value = "0";
                rs.Fields["受信7"].Value = "0";
                rs.Fields["受信8"].Value = db_noimp;
                rs.Update("受信0", "1");
            }
            else
            {
                // One row is written per non-zero slot, and den_lon numbers the rows consecutively
                // from 1. For example, amounts in slots 0 and 3 give rows 1 and 2, each carrying
                // that slot's payment method number and amount.
                for (int f = 0; f <= 9; f++)
                {
                    sit = sonota_siharai.金額[f];
                    wk_feb = sonota_siharai.支払方法番号[f];
                    if (sit != 0)
                    {
                        rs.AddNew("受信0", "1");
                        rs.Fields["受信1"].Value = "41";
                        rs.Fields["受信2"].Value = Convert.ToString(torhi_work);
                        rs.Fields["受信3"].Value = datwork;
                        rs.Fields["受信4"].Value = Convert.ToString(daibr_hyou);
                        rs.Fields["受信5"].Value = Convert.ToString(den_lon);
                        rs.Fields["受信6"].Value = Convert.ToString(wk_feb);
                        rs.Fields["受信7"].Value = Convert.ToString(sit);
                        rs.Fields["受信8"].Value = db_noimp;
                        rs.Update("受信0", "1");
                        den_lon = den_lon + 1;
                    }
                }
            }
            rs.Close();
            cn.Close();
            // The receive file is handed to the completion step only after the recordset and
            // connection are closed.
            ReceiveFileHelper.受信ファイル完了処理(onlinef);
        }
        #endregion
	}
}
