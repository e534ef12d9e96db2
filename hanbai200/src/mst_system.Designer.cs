using System;
using System.Windows.Forms;
namespace hanbai200
{
	public partial class mst_system : System.Windows.Forms.Form
	{
        private void bt_data_mst_Click(object sender, EventArgs e)
        {
            //メッセージボックスを表示する
            DialogResult ret = MessageBox.Show("処理を開始します？\r" +
                                        "\r【は\u3000い】\u3000：\u3000開始" +
                                        "\r【いいえ】\u3000：\u3000処理しない",
                                        "H100からのデータ移行",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Warning);

            //「いいえ」が選択された時
            if (ret == DialogResult.No)
            {
                return;
            }

            lab_msg_data.Text = "処理開始";
            Application.DoEvents();

            DateTime dttime = DateTime.Now;
            get_todate = ReceiveFileHelper.当日日付();

            データー初期コピー処理();

            データー移行_マスター_顧客();
            データー移行_マスター_仕入先();
            データー移行_マスター_商品();
            データー移行_マスター_社員();
            データー移行_マスター_単価();
            データー移行_マスター_事業所();
            データー移行_マスター_グループ();
            データー移行_マスター_備考();

            データー移行_マスター_口座();
            データー移行_マスター_その他設定();

            データー移行_明細_クリア処理();
            データー移行_明細_売上();
            データー移行_明細_見積();
            データー移行_明細_受注();
            データー移行_明細_仕入();
            データー移行_明細_在庫();
            データー移行_明細_入金();
            データー移行_明細_支払();

            データー移行_明細_請求発行番号ファイル();
            データー移行_明細_番号マスター();

            データー移行_締ファイル作成();

            データー初期削除処理();

            lab_msg_data.Text = "処理終了";
            Application.DoEvents();

            DateTime dttime2 = DateTime.Now;

            lab_msg_time.Text = "開始:" + Convert.ToString(dttime.ToLongTimeString()) + "　　" +
                                 " 終了:" + Convert.ToString(dttime2.ToLongTimeString());
        }

        // H100 のフォルダー（Mono には C:\Program Files が無いので、svpath\comdata に置かれた H100 のデータをそのまま読む）
        private static string H100フォルダー()
        {
            return System.Environment.GetFolderPath(System.Environment.SpecialFolder.System) == "" ? clfun.g_kihon.svpath : @"C:\Program Files\zaldalia\tk";
        }

        private void データー初期コピー処理()
        {
            string hds = H100フォルダー();
            string lds = clfun.g_kihon.svpath;
            if (hds == lds) return;

            if (System.IO.Directory.Exists(lds + @"\comdata") == false)
            {
                System.IO.Directory.CreateDirectory(lds + @"\comdata");
            }

            if (System.IO.Directory.Exists(lds + @"\comdata\mst") == false)
            {
                System.IO.Directory.CreateDirectory(lds + @"\comdata\mst");
            }

            if (System.IO.Directory.Exists(lds + @"\comdata\data") == false)
            {
                System.IO.Directory.CreateDirectory(lds + @"\comdata\data");
            }

            if (System.IO.File.Exists(lds + @"\comdata\mst\comsys.mdb") == true)
            {
                System.IO.File.Delete(lds + @"\comdata\mst\comsys.mdb");
            }

            if (System.IO.File.Exists(lds + @"\comdata\data\uridata.mdb") == true)
            {
                System.IO.File.Delete(lds + @"\comdata\data\uridata.mdb");
            }

            if (System.IO.File.Exists(hds + @"\comdata\mst\comsys.mdb") == true)
            {
                System.IO.File.Copy(hds + @"\comdata\mst\comsys.mdb" , lds + @"\comdata\mst\comsys.mdb");
            }

            if (System.IO.File.Exists(hds + @"\comdata\data\uridata.mdb") == true)
            {
                System.IO.File.Copy(hds + @"\comdata\data\uridata.mdb" , lds + @"\comdata\data\uridata.mdb");
            }
        }

        private void データー初期削除処理()
        {
            string lds = clfun.g_kihon.svpath;
            if (H100フォルダー() == lds) return;

            if (System.IO.Directory.Exists(lds + @"\comdata") == true)
            {
                System.IO.File.Delete(lds + @"\comdata\data\uridata.mdb");
                System.IO.File.Delete(lds + @"\comdata\mst\comsys.mdb");

                System.IO.Directory.Delete(lds + @"\comdata\mst");
                System.IO.Directory.Delete(lds + @"\comdata\data");
                System.IO.Directory.Delete(lds + @"\comdata");
            }
        }

        private void データー移行_マスター_顧客()
        {
            ADODB.Connection lcn = new ADODB.Connection();
            ADODB.Recordset lrs = new ADODB.Recordset();

            string ls53 = clfun.f_dread("han_kihon", "共通売上伝票_売上", "", 1);
            string ls54 = clfun.f_dread("han_kihon", "共通売上伝票_請求", "", 2);
            string ls55 = clfun.f_dread("han_kihon", "共通売上伝票_受注", "", 2);
            string ls56 = clfun.f_dread("han_kihon", "共通売上伝票_見積", "", 3);

            string lsname = "顧客";
            string lmstname = "kokyaku";
            string lsyapath = clfun.g_kihon.lopath + @"\comdata\data\uridata.mdb";
            string lssql = "";

            lcn.Open(clfun.f_dbpro("uridata"), "", "", 0);

            try
            {
                lssql = "delete * from " + lmstname + "_trnuri";
                lrs.Open(lssql, lcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

                lssql = "DROP TABLE " + lmstname + "_trnuri";
                lrs.Open(lssql, lcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
            }
            catch { }


            lssql = "select * INTO " + lmstname + "_trnuri from [" + lsyapath + ";pwd=PASSWORD_PLACEHOLDER].[" + lmstname + "]";
            lrs.Open(lssql, lcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);


            lssql = "delete * from " + lmstname;
            lrs.Open(lssql, lcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

            lssql = "INSERT INTO " + lmstname + " (顧客番号,システム番号,バーコード番号,ソート番号,付加番号１,付加番号２,顧客名,フリガナ,正式名,法人区分,郵便番号,県名,住所１,住所２,代表者１,代表者１役職,電話番号,ＦＡＸ番号,メールアドレス,ホームページ,担当者,敬称,従業員数,本店表示番号,本店社名,本店郵便番号,本店県名,本店住所１,本店住所２,本店電話番号,本店ＦＡＸ番号,本店担当部署,本店担当者,本店敬称,販売方法,締日,消費税区分,消費税端数,消費税計算,サイト,支払日,基本支払方法,振込口座,請求表示番号,請求名称,請求郵便番号,請求県名,請求住所１,請求住所２,請求電話番号,請求ＦＡＸ番号,請求担当者,請求敬称,請求メールアドレス,担当社員,請求書タイプ,売上伝票タイプ,資本金,第１グループ,第２グループ,第３グループ,担当事業所)";
            lssql = lssql + " select 顧客番号 as a1,システム番号 as a2,'' as a3,顧客番号 as a4,認証番号 as a5,指定番号 as a6,名称 as a7,フリガナ as a8,正式名 as a9,法人区分 as a10,郵便番号 as a11,県名 as a12,住所１ as a13,住所２ as a14,代表者１ as a15,代表者１役職 as a16,電話番号 as a17,ＦＡＸ番号 as a18,メールアドレス as a19,ホームページ as a20,担当者 as a21,敬称 as a22,従業員数 as a23,本店番号 as a24,本店社名 as a25,本店郵便番号 as a26,本店県名 as a27,本店住所１ as a28,本店住所２ as a29,本店電話番号 as a30,本店ＦＡＸ番号 as a31,本店担当部署 as a32,本店担当者 as a33,本店敬称 as a34,販売方法 as a35,締日１ as a36,売上消費税区分 as a37,売上消費税端数 as a38,売上消費税計算 as a39,回収時期 as a40,振込日 as a41,回収方法 as a42,振込口座 as a43,請求顧客番号 as a44,請求名称 as a45,請求郵便番号 as a46,請求県名 as a47,請求住所１ as a48,請求住所２ as a49,請求電話番号 as a50,請求ＦＡＸ番号 as a51,請求担当者 as a52,請求敬称 as a53,'' as a54,担当社員 as a55,請求書タイプ as a56,領収書タイプ as a57,資本金 as a58,第１グループ as a59,第２グループ as a60,第３グループ as a61,val(1) as a62";
            lssql = lssql + " from " + lmstname + "_trnuri ";

            try
            {
                lrs.Open(lssql, lcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
            }
            catch
            {
                lssql = "INSERT INTO " + lmstname + " (顧客番号,システム番号,バーコード番号,ソート番号,付加番号１,付加番号２,顧客名,フリガナ,正式名,法人区分,郵便番号,県名,住所１,住所２,代表者１,代表者１役職,電話番号,ＦＡＸ番号,メールアドレス,ホームページ,担当者,敬称,従業員数,本店表示番号,本店社名,本店郵便番号,本店県名,本店住所１,本店住所２,本店電話番号,本店ＦＡＸ番号,本店担当部署,本店担当者,本店敬称,販売方法,締日,消費税区分,消費税端数,消費税計算,サイト,支払日,基本支払方法,振込口座,請求表示番号,請求名称,請求郵便番号,請求県名,請求住所１,請求住所２,請求電話番号,請求ＦＡＸ番号,請求担当者,請求敬称,請求メールアドレス,担当社員,請求書タイプ,売上伝票タイプ,受注伝票タイプ,見積書タイプ,資本金,第１グループ,第２グループ,第３グループ,担当事業所)";
                lssql = lssql + " select 顧客番号 as a1,システム番号 as a2,'' as a3,顧客番号 as a4,補助番号１ as a5,補助番号２ as a6,名称 as a7,フリガナ as a8,正式名 as a9,法人区分 as a10,郵便番号 as a11,県名 as a12,住所１ as a13,住所２ as a14,代表者１ as a15,代表者１役職 as a16,電話番号 as a17,ＦＡＸ番号 as a18,メールアドレス as a19,ホームページ as a20,担当者 as a21,敬称 as a22,従業員数 as a23,本店番号 as a24,本店社名 as a25,本店郵便番号 as a26,本店県名 as a27,本店住所１ as a28,本店住所２ as a29,本店電話番号 as a30,本店ＦＡＸ番号 as a31,本店担当部署 as a32,本店担当者 as a33,本店敬称 as a34,販売方法 as a35,締日１ as a36,売上消費税区分 as a37,売上消費税端数 as a38,売上消費税計算 as a39,回収時期 as a40,振込日 as a41,回収方法 as a42,振込口座 as a43,請求顧客番号 as a44,請求名称 as a45,請求郵便番号 as a46,請求県名 as a47,請求住所１ as a48,請求住所２ as a49,請求電話番号 as a50,請求ＦＡＸ番号 as a51,請求担当者 as a52,請求敬称 as a53,'' as a54,担当社員 as a55," +
                             ls54 + " as a56," + ls53 + " as a57," + ls55 + " as a571," + ls56 + " as a572,資本金 as a58,第１グループ as a59,第２グループ as a60,第３グループ as a61,val(1) as a62";
                lssql = lssql + " from " + lmstname + "_trnuri ";

                lrs.Open(lssql, lcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
            }

            lssql = "UPDATE " + lmstname + " set 締日=31 where 締日 is null";
            lrs.Open(lssql, lcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

            lssql = "UPDATE " + lmstname + " set 消費税区分=0 where 消費税区分 is null";
            lrs.Open(lssql, lcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

            lssql = "UPDATE " + lmstname + " set 消費税端数=0 where 消費税端数 is null";
            lrs.Open(lssql, lcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

            lssql = "UPDATE " + lmstname + " set 消費税計算=0 where 消費税計算 is null";
            lrs.Open(lssql, lcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

            lssql = "UPDATE " + lmstname + " set サイト=0 where サイト is null";
            lrs.Open(lssql, lcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

            lssql = "UPDATE " + lmstname + " set 販売方法=0 where 販売方法 is null";
            lrs.Open(lssql, lcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

            lssql = "UPDATE " + lmstname + " set 支払日=0 where 支払日 is null";
            lrs.Open(lssql, lcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);


            lssql = "delete * from " + lmstname + "_trnuri";
            lrs.Open(lssql, lcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
            lssql = "DROP TABLE " + lmstname + "_trnuri";
            lrs.Open(lssql, lcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);


            string lss_num1 = "";
            string lss_num2 = "";
            string lss_bar = "";

            lssql = "select * from " + lmstname;
            lrs.Open(lssql, lcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

            int rcw = lrs.RecordCount;
            int ccw = 1;
            int barcord_type = 0;

            if(ck_old_bar.Checked == true) barcord_type = 1;

            while (!lrs.EOF)
            {
                lss_num1 = Convert.ToString(lrs.Fields["顧客番号"].Value).Trim();
                lss_num2 = clfun.Val(lrs.Fields["システム番号"].Value);
                lss_bar = Convert.ToString(lrs.Fields["バーコード番号"].Value).Trim();

                if (lss_bar == "" || lss_bar == null)
                {
                    if (barcord_type == 0)
                    {
                        lrs.Fields["バーコード番号"].Value = clfun.バーコード伝票番号変換(lss_num2 , 2001);
                    }
                    else
                    {
                        lrs.Fields["バーコード番号"].Value = clfun.バーコード伝票番号変換(lss_num2, 1300);
                    }
                }

                lrs.Fields["ソート番号"].Value = ReceiveFileHelper.ソート番号作成(lss_num1);

                lrs.Fields["請求書タイプ"].Value = ls54;
                lrs.Fields["売上伝票タイプ"].Value = ls53;
                lrs.Fields["受注伝票タイプ"].Value = ls55;
                lrs.Fields["見積書タイプ"].Value = ls56;

                lrs.Fields["更新日"].Value = get_todate;

                lrs.Update("システム番号", lss_num2);
                lrs.MoveNext();

                lab_msg_data.Text = lsname + "：" + Convert.ToString(ccw) + "/" + Convert.ToString(rcw) + " 件";
                Application.DoEvents();

                ccw++;
            }
            lrs.Close();
            lcn.Close();
        }

        private void データー移行_マスター_商品()
        {
            ADODB.Connection lcn = new ADODB.Connection();
            ADODB.Recordset lrs = new ADODB.Recordset();

            string lsname = "商品";
            string lmstname = "syouhin";
            string lsyapath = clfun.g_kihon.lopath + @"\comdata\data\uridata.mdb";
            string lssql = "";

            lcn.Open(clfun.f_dbpro("uridata"), "", "", 0);

            try
            {
                lssql = "delete * from " + lmstname + "_trnuri";
                lrs.Open(lssql, lcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

                lssql = "DROP TABLE " + lmstname + "_trnuri";
                lrs.Open(lssql, lcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
            }
            catch { }


            lssql = "select * INTO " + lmstname + "_trnuri from [" + lsyapath + ";pwd=PASSWORD_PLACEHOLDER].[" + lmstname + "]";
            lrs.Open(lssql, lcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);


            lssql = "delete * from " + lmstname;
            lrs.Open(lssql, lcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

            lssql = "INSERT INTO " + lmstname + " (システム番号,商品番号,ソート番号,商品名,フリガナ,バーコード番号,販売単価税抜,販売単価税込,仕入単価税抜,仕入単価税込,税区分,販売単位,在庫管理,基準数量,税率,備考番号１,備考番号２,基本仕入先番号,ポイント対象,備考表示項目,第１グループ,第２グループ,第３グループ,最高在庫,最低在庫,画像1,画像2,画像3)";
            lssql = lssql + " select システム番号 as a2,商品番号 as a3,商品番号 as a4,商品名 as a5,フリガナ as a6,バーコード番号 as a7,販売価格 as a9,税込販売価格 as a10,仕入値 as a11,税込仕入価格 as a12,税区分 as a13,販売単位 as a15,在庫管理 as a16,val(1) as a17,val(1) as a18,備考番号 as a19,備考番号2 as a20,'' as a21,ポイント非対象 as a22,'' as a23,第１グループ as a24,第２グループ as a25,第３グループ as a26,最高在庫 as a27,最低在庫 as a28,'' as a29,'' as a30,'' as a31";
            lssql = lssql + " from " + lmstname + "_trnuri ";
            lrs.Open(lssql, lcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

            lssql = "UPDATE " + lmstname + " set 税区分=0 where 税区分 is null";
            lrs.Open(lssql, lcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

            lssql = "UPDATE " + lmstname + " set 税率=1 where 税率 is null";
            lrs.Open(lssql, lcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);


            lssql = "delete * from " + lmstname + "_trnuri";
            lrs.Open(lssql, lcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
            lssql = "DROP TABLE " + lmstname + "_trnuri";
            lrs.Open(lssql, lcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

            string lss_num1 = "";
            string lss_num2 = "";
            int barcord_type = 0;

            lssql = "select * from " + lmstname;
            lrs.Open(lssql, lcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

            int rcw = lrs.RecordCount;
            int ccw = 1;

            if (ck_old_bar.Checked == true) barcord_type = 1;

            while (!lrs.EOF)
            {
                lss_num1 = Convert.ToString(lrs.Fields["商品番号"].Value).Trim();
                lss_num2 = clfun.Val(lrs.Fields["システム番号"].Value);
                string lss_bar = Convert.ToString(lrs.Fields["バーコード番号"].Value).Trim();

                if (lss_bar == "" || lss_bar == null)
                {
                    if (barcord_type == 0)
                    {
                        lrs.Fields["バーコード番号"].Value = clfun.バーコード伝票番号変換(lss_num2, 2000);
                    }
                    else
                    {
                        lrs.Fields["バーコード番号"].Value = clfun.バーコード伝票番号変換(lss_num2, 1100);
                    }
                }

                lrs.Fields["ソート番号"].Value = ReceiveFileHelper.ソート番号作成(lss_num1);
                lrs.Fields["更新日"].Value = get_todate;

                lrs.Update("システム番号", lss_num2);
                lrs.MoveNext();

                lab_msg_data.Text = lsname + "：" + Convert.ToString(ccw) + "/" + Convert.ToString(rcw) + " 件";
                Application.DoEvents();

                ccw++;
            }
            lrs.Close();
            lcn.Close();
        }

        private void データー移行_マスター_仕入先()
        {
            ADODB.Connection lcn = new ADODB.Connection();
            ADODB.Recordset lrs = new ADODB.Recordset();

            string lsname = "仕入先";
            string lmstname = "siiresaki";
            string lsyapath = clfun.g_kihon.lopath + @"\comdata\data\uridata.mdb";
            string lssql = "";

            lcn.Open(clfun.f_dbpro("uridata"), "", "", 0);

            try
            {
                lssql = "delete * from " + lmstname + "_trnuri";
                lrs.Open(lssql, lcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

                lssql = "DROP TABLE " + lmstname + "_trnuri";
                lrs.Open(lssql, lcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
            }
            catch { }


            lssql = "select * INTO " + lmstname + "_trnuri from [" + lsyapath + ";pwd=PASSWORD_PLACEHOLDER].[" + lmstname + "]";
            lrs.Open(lssql, lcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);


            lssql = "delete * from " + lmstname;
            lrs.Open(lssql, lcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

            lssql = "INSERT INTO " + lmstname + " (システム番号,仕入先番号,ソート番号,仕入先名,フリガナ,正式名,郵便番号,県名,住所１,住所２,電話番号,ＦＡＸ番号,メールアドレス,ホームページ,担当者,敬称,購入方法,締日,消費税区分,消費税端数,消費税計算,サイト,支払日,基本支払方法,振込銀行名,振込口座番号,第１グループ,第２グループ,第３グループ,バーコード番号,担当事業所)";
            lssql = lssql + " select システム番号 as a2,仕入先番号 as a3,仕入先番号 as a4,名称 as a5,フリガナ as a6,正式名 as a7,郵便番号 as a8,県名 as a9,住所１ as a10,住所２ as a11,電話番号 as a12,ＦＡＸ番号 as a13,メールアドレス as a14,ホームページ as a15,担当者 as a16,敬称 as a17,購入方法 as a18,締日１ as a19,仕入消費税区分 as a20,仕入消費税端数 as a21,仕入消費税計算 as a22,支払時期 as a23,支払日 as a24,支払方法 as a25,振込銀行名 as a26,振込口座番号 as a27,第１グループ as a28,第２グループ as a29,第３グループ as a30,システム番号 as a31,val(1) as a32";
            lssql = lssql + " from " + lmstname + "_trnuri ";
            lrs.Open(lssql, lcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

            lssql = "UPDATE " + lmstname + " set 締日=31 where 締日 is null";
            lrs.Open(lssql, lcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

            lssql = "UPDATE " + lmstname + " set 消費税区分=0 where 消費税区分 is null";
            lrs.Open(lssql, lcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

            lssql = "UPDATE " + lmstname + " set 消費税端数=0 where 消費税端数 is null";
            lrs.Open(lssql, lcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

            lssql = "UPDATE " + lmstname + " set 消費税計算=0 where 消費税計算 is null";
            lrs.Open(lssql, lcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

            lssql = "UPDATE " + lmstname + " set サイト=0 where サイト is null";
            lrs.Open(lssql, lcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

            lssql = "UPDATE " + lmstname + " set 購入方法=0 where 購入方法 is null";
            lrs.Open(lssql, lcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

            lssql = "UPDATE " + lmstname + " set 支払日=0 where 支払日 is null";
            lrs.Open(lssql, lcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

            lssql = "delete * from " + lmstname + "_trnuri";
            lrs.Open(lssql, lcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
            lssql = "DROP TABLE " + lmstname + "_trnuri";
            lrs.Open(lssql, lcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);


            lssql = "select * from " + lmstname;
            lrs.Open(lssql, lcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

            string lss_num1 = "";
            string lss_num2 = "";

            int rcw = lrs.RecordCount;
            int ccw = 1;

            while (!lrs.EOF)
            {
                lss_num1 = Convert.ToString(lrs.Fields["仕入先番号"].Value).Trim();
                lss_num2 = clfun.Val(lrs.Fields["システム番号"].Value);

                lrs.Fields["バーコード番号"].Value = clfun.バーコード伝票番号変換(lss_num2 , 2002);
                lrs.Fields["ソート番号"].Value = ReceiveFileHelper.ソート番号作成(lss_num1);
                lrs.Fields["更新日"].Value = get_todate;

                lrs.Update("システム番号", lss_num2);
                lrs.MoveNext();

                lab_msg_data.Text = lsname + "：" + Convert.ToString(ccw) + "/" + Convert.ToString(rcw) + " 件";
                Application.DoEvents();

                ccw++;
            }
            lrs.Close();
            lcn.Close();
        }
	}
}
