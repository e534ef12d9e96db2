/*
 * Seeds a new sales database with starter master data and then writes the matching numbering
 * counters to a second database. It opens one ADO connection to the database path that
 * clfun.f_dbpro("uridata") returns and reuses a single Recordset for every table. For the
 * employee, customer, product, supplier, label-layout and tax tables it opens the table, calls
 * AddNew with the key, sets every field, calls Update and closes the table. It then runs plain
 * INSERT and DELETE statements through Recordset.Open to fill the remark texts, the corporate-type
 * list, the unit list and three han_kihon entries. Every 更新日 column gets the one value read from
 * ReceiveFileHelper.当日日付() at the start. Finally it closes that connection and inserts counter
 * rows into the bangou table of the "bangou_data" database.
 */
using System;
using System.Windows.Forms;
using ADODB;
using ADOX;
using JRO;



namespace hanbai200
{
    public partial class mst_system : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs as one straight sequence with no try block or transaction, so an exception partway
        /// leaves every row written before it in place. Only houjin, syou_tani and the three
        /// han_kihon items are deleted before being filled; the tables filled through AddNew are
        /// not cleared first.
        /// </summary>
        private void マスター初期化()
        {

            Connection han_datacn = new Connection();
            Recordset han_datars = new Recordset();
            string sqlstr = "";

            string sql1 = "";
            string s1 = "";
            Connection han_kojinCN = new Connection();
            Recordset han_kojinRS = new Recordset();
            string mojiretu = "";
            string sonota = "";
            long han_date = 0;
            // Today's date as a number, read once so that every row written below, in both
            // databases, carries the same 更新日 value.
            han_date = ReceiveFileHelper.当日日付();

            han_datacn.Open(System.Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
            // Set on the connection after Open, so each Recordset opened on it below uses a
            // client-side cursor; with static cursors and optimistic locking this allows the
            // AddNew and Update calls.
            han_datacn.CursorLocation = CursorLocationEnum.adUseClient;
            han_datars.Open("syain", han_datacn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
            // AddNew with a field name and value starts a new row whose システム番号 is already 1; the
            // remaining fields are filled before Update writes the row.
            han_datars.AddNew("システム番号", 1);
            han_datars.Fields["社員番号"].Value = "1";
            // The sort key is the plain number left-padded with zeros to 20 characters, so "1"
            // becomes "00000000000000000001" and "9999" becomes "00000000000000009999"; at equal
            // length, text order then matches numeric order.
            han_datars.Fields["ソート番号"].Value = "00000000000000000001";
            han_datars.Fields["社員名"].Value = "社員";
            han_datars.Fields["フリガナ"].Value = "シャイン";
            han_datars.Fields["郵便番号"].Value = "";
            han_datars.Fields["県名"].Value = "";
            han_datars.Fields["住所１"].Value = "";
            han_datars.Fields["住所２"].Value = "";
            han_datars.Fields["電話番号"].Value = "";
            han_datars.Fields["ＦＡＸ番号"].Value = "";
            han_datars.Fields["携帯番号"].Value = "";
            han_datars.Fields["メールアドレス"].Value = "";
            han_datars.Fields["性別"].Value = 2;
            han_datars.Fields["誕生日"].Value = 0;
            han_datars.Fields["入社日"].Value = 0;
            han_datars.Fields["第１グループ"].Value = 0;
            han_datars.Fields["第２グループ"].Value = 0;
            han_datars.Fields["第３グループ"].Value = 0;
            han_datars.Fields["バーコード番号"].Value = "2003000000016";
            han_datars.Fields["更新日"].Value = han_date;
            // Update gets the same key pair that was passed to AddNew and commits the pending row
            // before the table is closed.
            han_datars.Update("システム番号", 1);
            han_datars.Close();

            // Two customers are added in one open: first the catch-all "その他" customer with number
            // 9999 and システム番号 2, then the ordinary customer 1 with システム番号 1.
            han_datars.Open("kokyaku", han_datacn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
            han_datars.AddNew("システム番号", 2);
            han_datars.Fields["バーコード番号"].Value = "2001000000029";
            // 9999 is the catch-all customer number that the 'その他顧客' entry in han_kihon records
            // further down, so the two values must stay equal.
            han_datars.Fields["顧客番号"].Value = "9999";
            han_datars.Fields["ソート番号"].Value = "00000000000000009999";
            han_datars.Fields["付加番号１"].Value = "";
            han_datars.Fields["付加番号２"].Value = "";
            han_datars.Fields["顧客名"].Value = "その他";
            han_datars.Fields["フリガナ"].Value = "ソノタ";
            han_datars.Fields["正式名"].Value = "その他";
            han_datars.Fields["法人区分"].Value = "";
            han_datars.Fields["郵便番号"].Value = "";
            han_datars.Fields["県名"].Value = "";
            han_datars.Fields["住所１"].Value = "";
            han_datars.Fields["住所２"].Value = "";
            han_datars.Fields["代表者１"].Value = "";
            han_datars.Fields["代表者１役職"].Value = "";
            han_datars.Fields["電話番号"].Value = "";
            han_datars.Fields["ＦＡＸ番号"].Value = "";
            han_datars.Fields["メールアドレス"].Value = "";
            han_datars.Fields["ホームページ"].Value = "";
            han_datars.Fields["担当者"].Value = "";
            han_datars.Fields["敬称"].Value = "";
            han_datars.Fields["従業員数"].Value = 0;
            han_datars.Fields["本店表示番号"].Value = "";
            han_datars.Fields["本店社名"].Value = "";
            han_datars.Fields["本店郵便番号"].Value = "";
            han_datars.Fields["本店県名"].Value = "";
            han_datars.Fields["本店住所１"].Value = "";
            han_datars.Fields["本店住所２"].Value = "";
            han_datars.Fields["本店電話番号"].Value = "";
            han_datars.Fields["本店ＦＡＸ番号"].Value = "";
            han_datars.Fields["本店担当部署"].Value = "";
            han_datars.Fields["本店担当者"].Value = "";
            han_datars.Fields["本店敬称"].Value = "";
            han_datars.Fields["販売方法"].Value = 1;
            han_datars.Fields["締日"].Value = 31;
            han_datars.Fields["消費税区分"].Value = 0;
            han_datars.Fields["消費税端数"].Value = 0;
            han_datars.Fields["消費税計算"].Value = 0;
            han_datars.Fields["サイト"].Value = 0;
            han_datars.Fields["支払日"].Value = 31;
            han_datars.Fields["基本支払方法"].Value = 0;
            han_datars.Fields["振込口座"].Value = 0;
            han_datars.Fields["請求表示番号"].Value = "";
            han_datars.Fields["請求名称"].Value = "";
            han_datars.Fields["請求郵便番号"].Value = "";
            han_datars.Fields["請求県名"].Value = "";
            han_datars.Fields["請求住所１"].Value = "";
            han_datars.Fields["請求住所２"].Value = "";
            han_datars.Fields["請求電話番号"].Value = "";
            han_datars.Fields["請求ＦＡＸ番号"].Value = "";
            han_datars.Fields["請求担当者"].Value = "";
            han_datars.Fields["請求敬称"].Value = "";
            han_datars.Fields["請求メールアドレス"].Value = "";
            // 担当社員 and 担当事業所 are both 1; the only employee seeded above has システム番号 1 and 社員番号 "1".
            han_datars.Fields["担当社員"].Value = 1;
            han_datars.Fields["請求書タイプ"].Value = 5;
            han_datars.Fields["売上伝票タイプ"].Value = 1;
            han_datars.Fields["受注伝票タイプ"].Value = 3;
            han_datars.Fields["見積書タイプ"].Value = 7;
            han_datars.Fields["資本金"].Value = 0;
            han_datars.Fields["第１グループ"].Value = 0;
            han_datars.Fields["第２グループ"].Value = 0;
            han_datars.Fields["第３グループ"].Value = 0;
            han_datars.Fields["担当事業所"].Value = 1;
            han_datars.Fields["更新日"].Value = han_date;
            // Committing this row ends the pending AddNew, so the same open recordset can start
            // the next customer right away.
            han_datars.Update("システム番号", 2);

            // The ordinary customer uses the same field values as the catch-all row except for the
            // key, barcode, numbers and names.
            han_datars.AddNew("システム番号", 1);
            han_datars.Fields["バーコード番号"].Value = "2001000000012";
            han_datars.Fields["顧客番号"].Value = "1";
            han_datars.Fields["ソート番号"].Value = "00000000000000000001";
            han_datars.Fields["付加番号１"].Value = "";
            han_datars.Fields["付加番号２"].Value = "";
            han_datars.Fields["顧客名"].Value = "顧客";
            han_datars.Fields["フリガナ"].Value = "コキャク";
            han_datars.Fields["正式名"].Value = "顧客";
            han_datars.Fields["法人区分"].Value = "";
            han_datars.Fields["郵便番号"].Value = "";
            han_datars.Fields["県名"].Value = "";
            han_datars.Fields["住所１"].Value = "";
            han_datars.Fields["住所２"].Value = "";
            han_datars.Fields["代表者１"].Value = "";
            han_datars.Fields["代表者１役職"].Value = "";
            han_datars.Fields["電話番号"].Value = "";
            han_datars.Fields["ＦＡＸ番号"].Value = "";
            han_datars.Fields["メールアドレス"].Value = "";
            han_datars.Fields["ホームページ"].Value = "";
            han_datars.Fields["担当者"].Value = "";
            han_datars.Fields["敬称"].Value = "";
            han_datars.Fields["従業員数"].Value = 0;
            han_datars.Fields["本店表示番号"].Value = "";
            han_datars.Fields["本店社名"].Value = "";
            han_datars.Fields["本店郵便番号"].Value = "";
            han_datars.Fields["本店県名"].Value = "";
            han_datars.Fields["本店住所１"].Value = "";
            han_datars.Fields["本店住所２"].Value = "";
            han_datars.Fields["本店電話番号"].Value = "";
            han_datars.Fields["本店ＦＡＸ番号"].Value = "";
            han_datars.Fields["本店担当部署"].Value = "";
            han_datars.Fields["本店担当者"].Value = "";
            han_datars.Fields["本店敬称"].Value = "";
            han_datars.Fields["販売方法"].Value = 1;
            han_datars.Fields["締日"].Value = 31;
            han_datars.Fields["消費税区分"].Value = 0;
            han_datars.Fields["消費税端数"].Value = 0;
            han_datars.Fields["消費税計算"].Value = 0;
            han_datars.Fields["サイト"].Value = 0;
            han_datars.Fields["支払日"].Value = 31;
            han_datars.Fields["基本支払方法"].Value = 0;
            han_datars.Fields["振込口座"].Value = 0;
            han_datars.Fields["請求表示番号"].Value = "";
            han_datars.Fields["請求名称"].Value = "";
            han_datars.Fields["請求郵便番号"].Value = "";
            han_datars.Fields["請求県名"].Value = "";
            han_datars.Fields["請求住所１"].Value = "";
            han_datars.Fields["請求住所２"].Value = "";
            han_datars.Fields["請求電話番号"].Value = "";
            han_datars.Fields["請求ＦＡＸ番号"].Value = "";
            han_datars.Fields["請求担当者"].Value = "";
            han_datars.Fields["請求敬称"].Value = "";
            han_datars.Fields["請求メールアドレス"].Value = "";
            han_datars.Fields["担当社員"].Value = 1;
            han_datars.Fields["請求書タイプ"].Value = 5;
            han_datars.Fields["売上伝票タイプ"].Value = 1;
            han_datars.Fields["受注伝票タイプ"].Value = 3;
            han_datars.Fields["見積書タイプ"].Value = 7;
            han_datars.Fields["資本金"].Value = 0;
            han_datars.Fields["第１グループ"].Value = 0;
            han_datars.Fields["第２グループ"].Value = 0;
            han_datars.Fields["第３グループ"].Value = 0;
            han_datars.Fields["担当事業所"].Value = 1;
            han_datars.Fields["更新日"].Value = han_date;
            han_datars.Update("システム番号", 1);
            han_datars.Close();

            // Products follow the same pattern: ordinary product 1 with システム番号 1, then the
            // catch-all product 9999 with システム番号 2.
            han_datars.Open("syouhin", han_datacn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
            han_datars.AddNew("システム番号", 1);
            han_datars.Fields["商品番号"].Value = "1";
            han_datars.Fields["ソート番号"].Value = "00000000000000000001";
            han_datars.Fields["商品名"].Value = "商品";
            han_datars.Fields["フリガナ"].Value = "ショウヒン";
            han_datars.Fields["バーコード番号"].Value = "2000000000015";
            // The four price fields are given as the text "1" rather than as a number, unlike the
            // numeric fields that follow.
            han_datars.Fields["販売単価税抜"].Value = "1";
            han_datars.Fields["販売単価税込"].Value = "1";
            han_datars.Fields["仕入単価税抜"].Value = "1";
            han_datars.Fields["仕入単価税込"].Value = "1";
            han_datars.Fields["税区分"].Value = 0;
            han_datars.Fields["税率"].Value = 1;
            han_datars.Fields["販売単位"].Value = "";
            han_datars.Fields["在庫管理"].Value = 0;
            han_datars.Fields["基準数量"].Value = 1;
            han_datars.Fields["備考番号１"].Value = 0;
            han_datars.Fields["備考番号２"].Value = 0;
            han_datars.Fields["基本仕入先番号"].Value = 0;
            han_datars.Fields["ポイント対象"].Value = 0;
            han_datars.Fields["備考表示項目"].Value = "";
            han_datars.Fields["第１グループ"].Value = 0;
            han_datars.Fields["第２グループ"].Value = 0;
            han_datars.Fields["第３グループ"].Value = 0;
            han_datars.Fields["最高在庫"].Value = 0;
            han_datars.Fields["最低在庫"].Value = 0;
            han_datars.Fields["画像1"].Value = "";
            han_datars.Fields["画像2"].Value = "";
            han_datars.Fields["画像3"].Value = "";
            han_datars.Fields["更新日"].Value = han_date;
            han_datars.Update("システム番号", 1);
            han_datars.AddNew("システム番号", 2);
            // 9999 matches the 'その他商品' value that is written to han_kihon below.
            han_datars.Fields["商品番号"].Value = "9999";
            han_datars.Fields["ソート番号"].Value = "00000000000000009999";
            han_datars.Fields["商品名"].Value = "その他";
            han_datars.Fields["フリガナ"].Value = "ソノタ";
            han_datars.Fields["バーコード番号"].Value = "2000000000022";
            han_datars.Fields["販売単価税抜"].Value = "1";
            han_datars.Fields["販売単価税込"].Value = "1";
            han_datars.Fields["仕入単価税抜"].Value = "1";
            han_datars.Fields["仕入単価税込"].Value = "1";
            han_datars.Fields["税区分"].Value = 0;
            han_datars.Fields["税率"].Value = 1;
            han_datars.Fields["販売単位"].Value = "";
            han_datars.Fields["在庫管理"].Value = 0;
            han_datars.Fields["基準数量"].Value = 1;
            han_datars.Fields["備考番号１"].Value = 0;
            han_datars.Fields["備考番号２"].Value = 0;
            han_datars.Fields["基本仕入先番号"].Value = 0;
            han_datars.Fields["ポイント対象"].Value = 0;
            han_datars.Fields["備考表示項目"].Value = "";
            han_datars.Fields["第１グループ"].Value = 0;
            han_datars.Fields["第２グループ"].Value = 0;
            han_datars.Fields["第３グループ"].Value = 0;
            han_datars.Fields["最高在庫"].Value = 0;
            han_datars.Fields["最低在庫"].Value = 0;
            han_datars.Fields["画像1"].Value = "";
            han_datars.Fields["画像2"].Value = "";
            han_datars.Fields["画像3"].Value = "";
            han_datars.Fields["更新日"].Value = han_date;
            han_datars.Update("システム番号", 2);
            han_datars.Close();


            // Suppliers are seeded as ordinary supplier 1 and catch-all supplier 9999. Here the
            // key is also written again as text after AddNew, and 支払日 is 1 where the customers
            // used 31.
            han_datars.Open("siiresaki", han_datacn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
            han_datars.AddNew("システム番号", 1);
            han_datars.Fields["システム番号"].Value = "1";
            han_datars.Fields["仕入先番号"].Value = "1";
            han_datars.Fields["ソート番号"].Value = "00000000000000000001";
            han_datars.Fields["仕入先名"].Value = "仕入先";
            han_datars.Fields["フリガナ"].Value = "シイレサキ";
            han_datars.Fields["正式名"].Value = "仕入先";
            han_datars.Fields["郵便番号"].Value = "";
            han_datars.Fields["県名"].Value = "";
            han_datars.Fields["住所１"].Value = "";
            han_datars.Fields["住所２"].Value = "";
            han_datars.Fields["電話番号"].Value = "";
            han_datars.Fields["ＦＡＸ番号"].Value = "";
            han_datars.Fields["メールアドレス"].Value = "";
            han_datars.Fields["ホームページ"].Value = "";
            han_datars.Fields["担当者"].Value = "";
            han_datars.Fields["敬称"].Value = "";
            han_datars.Fields["購入方法"].Value = 1;
            han_datars.Fields["締日"].Value = 31;
            han_datars.Fields["消費税区分"].Value = 0;
            han_datars.Fields["消費税端数"].Value = 0;
            han_datars.Fields["消費税計算"].Value = 0;
            han_datars.Fields["サイト"].Value = 0;
            han_datars.Fields["支払日"].Value = 1;
            han_datars.Fields["基本支払方法"].Value = 0;
            han_datars.Fields["振込銀行名"].Value = "";
            han_datars.Fields["振込口座番号"].Value = "";
            han_datars.Fields["第１グループ"].Value = 0;
            han_datars.Fields["第２グループ"].Value = 0;
            han_datars.Fields["第３グループ"].Value = 0;
            han_datars.Fields["バーコード番号"].Value = "2002000000019";
            han_datars.Fields["担当事業所"].Value = 1;
            han_datars.Fields["担当社員"].Value = 1;
            han_datars.Fields["更新日"].Value = han_date;
            han_datars.Update("システム番号", 1);
            han_datars.AddNew("システム番号", 2);
            han_datars.Fields["システム番号"].Value = "2";
            // Matches the 'その他仕入先' value of 9999 that is written to han_kihon below.
            han_datars.Fields["仕入先番号"].Value = "9999";
            han_datars.Fields["ソート番号"].Value = "00000000000000009999";
            han_datars.Fields["仕入先名"].Value = "その他";
            han_datars.Fields["フリガナ"].Value = "ソノタ";
            han_datars.Fields["正式名"].Value = "その他";
            han_datars.Fields["郵便番号"].Value = "";
            han_datars.Fields["県名"].Value = "";
            han_datars.Fields["住所１"].Value = "";
            han_datars.Fields["住所２"].Value = "";
            han_datars.Fields["電話番号"].Value = "";
            han_datars.Fields["ＦＡＸ番号"].Value = "";
            han_datars.Fields["メールアドレス"].Value = "";
            han_datars.Fields["ホームページ"].Value = "";
            han_datars.Fields["担当者"].Value = "";
            han_datars.Fields["敬称"].Value = "";
            han_datars.Fields["購入方法"].Value = 1;
            han_datars.Fields["締日"].Value = 31;
            han_datars.Fields["消費税区分"].Value = 0;
            han_datars.Fields["消費税端数"].Value = 0;
            han_datars.Fields["消費税計算"].Value = 0;
            han_datars.Fields["サイト"].Value = 0;
            han_datars.Fields["支払日"].Value = 1;
            han_datars.Fields["基本支払方法"].Value = 0;
            han_datars.Fields["振込銀行名"].Value = "";
            han_datars.Fields["振込口座番号"].Value = "";
            han_datars.Fields["第１グループ"].Value = 0;
            han_datars.Fields["第２グループ"].Value = 0;
            han_datars.Fields["第３グループ"].Value = 0;
            han_datars.Fields["バーコード番号"].Value = "2002000000026";
            han_datars.Fields["担当事業所"].Value = 1;
            han_datars.Fields["担当社員"].Value = 1;
            han_datars.Fields["更新日"].Value = han_date;
            han_datars.Update("システム番号", 2);
            han_datars.Close();

            // The label layout is keyed by its setting name, not by a number. Update must repeat
            // that same name/value pair to commit the row.
            han_datars.Open("bar_print", han_datacn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
            han_datars.AddNew("設定名", "Ａ4縦５×横２");
            // A grid of 5 rows by 2 columns gives 10 labels per sheet, with zero spacing between
            // labels in both directions.
            han_datars.Fields["縦数"].Value = 5;
            han_datars.Fields["横数"].Value = 2;
            han_datars.Fields["高サイズ"].Value = 55;
            han_datars.Fields["幅サイズ"].Value = 91;
            han_datars.Fields["上下間隔"].Value = 0;
            han_datars.Fields["左右間隔"].Value = 0;
            han_datars.Fields["印刷位置上から"].Value = 20;
            han_datars.Fields["印刷位置左から"].Value = 8;
            han_datars.Fields["上余白"].Value = 11;
            han_datars.Fields["左余白"].Value = 14;
            han_datars.Fields["用紙サイズ"].Value = "";
            han_datars.Fields["更新日"].Value = han_date;
            han_datars.Update("設定名", "Ａ4縦５×横２");
            han_datars.Close();

            // A single tax row, system number 1, with the display name "5%" and the rate stored as
            // the fraction 0.05. The bangou counter for tax numbers is set to 1 at the end to
            // match it.
            han_datars.Open("tax", han_datacn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
            han_datars.AddNew("システム税率番号", 1);
            han_datars.Fields["消費税名"].Value = "5%";
            han_datars.Fields["消費税率"].Value = 0.05;
            han_datars.Fields["更新日"].Value = han_date;
            han_datars.Update("システム税率番号", 1);
            han_datars.Close();

            // Shared column list for the remark inserts; each sql1 below supplies only the VALUES
            // clause, and the two are joined at each Open.
            sqlstr = "INSERT INTO bikou_komento (データー区分,連番,初期フラグ,表示内容,更新日) ";
            // The date is appended as bare digits because han_date is a long, while the remark
            // text sits inside single quotes. The eleven rows use データー区分 0 through 10, each with
            // 連番 0.
            sql1 = "VALUES (0,0,0,'御見積りありがとうございます。'," + Convert.ToString(han_date) + ")";
            // Opening a Recordset on an INSERT runs it as a command that returns no rows, so the
            // recordset stays closed and can be opened again on the next line without Close.
            han_datars.Open(sqlstr + sql1, han_datacn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
            // Rows 1 to 4 carry 初期フラグ 1; every other remark row carries 0.
            sql1 = "VALUES (1,0,1,'次回見積迄'," + Convert.ToString(han_date) + ")";
            han_datars.Open(sqlstr + sql1, han_datacn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
            sql1 = "VALUES (2,0,1,'御社指定日'," + Convert.ToString(han_date) + ")";
            han_datars.Open(sqlstr + sql1, han_datacn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
            sql1 = "VALUES (3,0,1,'御社指定場所'," + Convert.ToString(han_date) + ")";
            han_datars.Open(sqlstr + sql1, han_datacn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
            sql1 = "VALUES (4,0,1,'御社指定条件'," + Convert.ToString(han_date) + ")";
            han_datars.Open(sqlstr + sql1, han_datacn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);

            sql1 = "VALUES (5,0,0,'納品予定日は未定です。'," + Convert.ToString(han_date) + ")";
            han_datars.Open(sqlstr + sql1, han_datacn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);

            sql1 = "VALUES (6,0,0,'ご注文ありがとうございます。'," + Convert.ToString(han_date) + ")";
            han_datars.Open(sqlstr + sql1, han_datacn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
            sql1 = "VALUES (7,0,0,'発注はＦＡＸでお願い致します。'," + Convert.ToString(han_date) + ")";
            han_datars.Open(sqlstr + sql1, han_datacn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
            sql1 = "VALUES (8,0,0,'通常仕入'," + Convert.ToString(han_date) + ")";
            han_datars.Open(sqlstr + sql1, han_datacn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);

            sql1 = "VALUES (9,0,0,'回収完了'," + Convert.ToString(han_date) + ")";
            han_datars.Open(sqlstr + sql1, han_datacn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
            sql1 = "VALUES (10,0,0,'支払完了'," + Convert.ToString(han_date) + ")";
            han_datars.Open(sqlstr + sql1, han_datacn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);

            //法人名リスト

            mojiretu = "株式会社,有限会社,合資会社,合名会社,組合,医療法人,財団法人,学校法人,国,県,市,社団法人";
            sonota = "";
            // Clears the table first, so running this again replaces the list instead of adding a
            // second copy.
            han_datars.Open("delete from houjin", han_datacn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);

            // Splits the comma list one item per pass and inserts each item. The 12 items here
            // give 12 inserts; the loop ends when the remainder is empty.
            while (mojiretu != "")
            {

                // The test is "> 0", not ">= 0". A remainder that began with a comma would
                // therefore go to the else branch and be inserted whole, commas included; none of
                // the lists here start with one.
                if (mojiretu.IndexOf(',') > 0)
                {
                    sonota = mojiretu.Substring(0, mojiretu.IndexOf(','));
                    // Drops the taken item and its comma, e.g. "株式会社,有限会社,..." becomes "有限会社,...".
                    mojiretu = mojiretu.Substring(mojiretu.IndexOf(',') + 1);
                }
                else
                {
                    sonota = mojiretu;
                    // The last item has no comma after it. Emptying the remainder here is what
                    // stops the loop.
                    mojiretu = "";
                }
                // Builds, for example, INSERT INTO houjin (法人区分,更新日) VALUES ('株式会社',<date
                // digits>); the item is placed between quotes as it is, and none of the items
                // contain a quote.
                sql1 = "INSERT INTO houjin (法人区分,更新日) VALUES ('" + sonota + "'," + Convert.ToString(han_date) + ")";

                han_datars.Open(sql1, han_datacn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
            }


            //商品単位リスト
            mojiretu = "個,本,セット,枚,冊,件";
            sonota = "";
            // Same clear-then-fill pattern for the 6 product units. The last pass takes "件"
            // through the else branch and ends the loop.
            han_datars.Open("delete from syou_tani", han_datacn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);

            while (mojiretu != "")
            {

                if (mojiretu.IndexOf(',') > 0)
                {
                    sonota = mojiretu.Substring(0, mojiretu.IndexOf(','));
                    mojiretu = mojiretu.Substring(mojiretu.IndexOf(',') + 1);
                }
                else
                {
                    sonota = mojiretu;
                    mojiretu = "";
                }
                sql1 = "INSERT INTO syou_tani (商品単位,更新日) VALUES ('" + sonota + "'," + Convert.ToString(han_date) + ")";

                han_datars.Open(sql1, han_datacn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
            }

            // Deletes only the three catch-all entries before re-inserting them, so other
            // han_kihon rows are kept and these three are not duplicated on a rerun.
            s1 = "delete from han_kihon";
            s1 = s1 + " WHERE 項目 = 'その他顧客'";
            s1 = s1 + " or 項目 = 'その他仕入先'";
            s1 = s1 + " or 項目 = 'その他商品'";


            han_datars.Open(s1, han_datacn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);


            // Each entry stores '9999' as text, the same number given to the catch-all customer,
            // supplier and product rows seeded above.
            sql1 = "INSERT INTO han_kihon (項目,データ,更新日) VALUES ('その他顧客','9999'," + Convert.ToString(han_date) + ")";
            han_datars.Open(sql1, han_datacn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
            sql1 = "INSERT INTO han_kihon (項目,データ,更新日) VALUES ('その他仕入先','9999'," + Convert.ToString(han_date) + ")";
            han_datars.Open(sql1, han_datacn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
            sql1 = "INSERT INTO han_kihon (項目,データ,更新日) VALUES ('その他商品','9999'," + Convert.ToString(han_date) + ")";
            han_datars.Open(sql1, han_datacn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);

            // Closes the sales database connection before the numbering database is opened;
            // nothing after this point uses han_datacn.
            han_datacn.Close();

            // A separate database, located through the same helper with the "bangou_data" key,
            // holds the number counters.
            han_kojinCN.Open(clfun.f_dbpro("bangou_data"), "", "", 0);
            // Here the client cursor is set on the recordset itself rather than on the connection;
            // only INSERT statements run on it.
            han_kojinRS.CursorLocation = CursorLocationEnum.adUseClient;
            // bangou is not cleared first, unlike houjin. Each counter value is stored as text:
            // '2' for customer, product, supplier and employee numbers.
            sql1 = "INSERT INTO bangou (番号名,値,更新日) VALUES ('システム顧客番号','2'," + Convert.ToString(han_date) + ")";
            han_kojinRS.Open(sql1, han_kojinCN, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
            sql1 = "INSERT INTO bangou (番号名,値,更新日) VALUES ('システム商品番号','2'," + Convert.ToString(han_date) + ")";
            han_kojinRS.Open(sql1, han_kojinCN, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
            sql1 = "INSERT INTO bangou (番号名,値,更新日) VALUES ('システム仕入先番号','2'," + Convert.ToString(han_date) + ")";
            han_kojinRS.Open(sql1, han_kojinCN, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
            sql1 = "INSERT INTO bangou (番号名,値,更新日) VALUES ('システム社員番号','2'," + Convert.ToString(han_date) + ")";
            han_kojinRS.Open(sql1, han_kojinCN, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);

            // The tax counter is '1', equal to the only システム税率番号 seeded in the tax table. The
            // customer, product and supplier counters of '2' likewise equal their largest seeded
            // システム番号.
            sql1 = "INSERT INTO bangou (番号名,値,更新日) VALUES ('システム税率番号','1'," + Convert.ToString(han_date) + ")";
            han_kojinRS.Open(sql1, han_kojinCN, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);

            // Closing this second connection ends the seeding; the recordsets need no Close
            // because the INSERT statements returned no rows.
            han_kojinCN.Close();

        }
    }
}
