/*
 * Fills the sales database with linked sample rows: products, customers, suppliers, a tax rate, an
 * employee, bank accounts, offices, numbering counters and group entries. One static method opens
 * an ADO connection from a string that clfun.f_dbpro returns. It reuses a single client-side
 * recordset, opening it on each table in turn, appending rows and closing it before the next
 * table. Rows refer to one another only by matching values, such as the products' supplier code
 * and the customers' office numbers. The counters sit behind a second connection string, so the
 * method switches connections partway through and then switches back.
 */
using System;
using System.Windows.Forms;

using System.IO.Pipes;
using System.Security.Principal;


using ADODB;
using JRO;
using ADOX;

using Microsoft.Win32;


namespace hanbai200
{
/// <summary>
/// Holds no fields; all state of the seeding method lives in its locals.
/// </summary>
class cl_tableset
{

    #region dataupdate 
    /// <summary>
    /// Inserts every row without first reading the tables, so it assumes none of these keys exist
    /// yet. Each AddNew or Update call that is given values saves on its own, so if any call
    /// throws, the rows written before it stay in the database.
    /// </summary>
    public static void dataupdate()
    {
        // Both objects are shared by every table section below. The recordset must be closed
        // before it is reopened on the next table, and closed before the connection is closed or
        // switched.
        ADODB.Connection Adocn = new ADODB.ConnectionClass();
        ADODB.Recordset Adors = new ADODB.RecordsetClass();
        string strURIcon;
        // The string from key "uridata" is kept in strURIcon because the connection is reopened
        // with it after the counter section.
        strURIcon = System.Convert.ToString(clfun.f_dbpro("uridata"));
        Adocn.Open(strURIcon, "", "", 0);

        string strsql;

        strsql = "select * from syouhin";
        // CursorLocation can only be set while the recordset is closed. It is set again before
        // each Open, so every table gets a static, client-side, optimistically locked recordset
        // that accepts AddNew.
        Adors.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
        // The trailing 1 is adCmdText, so the select string is run as literal SQL text.
        Adors.Open(strsql, Adocn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 1);

        // AddNew with a field and value creates a row holding only システム番号 and makes it current.
        // Each Update call that follows writes one more column to that same row. An Update moved
        // below the next AddNew would therefore land on the wrong product.
        Adors.AddNew("システム番号", 1);
        Adors.Update("商品番号", "50");
        // ソート番号 is the product number left-padded with zeros to 20 characters, so text order
        // matches numeric order. For example, "50" becomes eighteen zeros followed by 50, whereas
        // unpadded "6" would sort after "50".
        Adors.Update("ソート番号", "00000000000000000050");
        Adors.Update("商品名", "商品A");
        Adors.Update("フリガナ", "ショウヒンA");
        Adors.Update("バーコード番号", "490000000000000");
        // In this row the taxed price is the untaxed price plus five percent: 5000 × 1.05 = 5250,
        // and the purchase price 1000 likewise becomes 1050.
        Adors.Update("販売単価税抜", 5000);
        Adors.Update("販売単価税込", 5250);
        Adors.Update("仕入単価税抜", 1000);
        Adors.Update("仕入単価税込", 1050);
        Adors.Update("税区分", 0);
        Adors.Update("税率", 1);
        Adors.Update("販売単位", "本");
        Adors.Update("在庫管理", 0);
        Adors.Update("基準数量", 1);
        Adors.Update("備考番号１", 0);
        Adors.Update("備考番号２", 0);
        // 基本仕入先番号 holds a supplier code (仕入先番号, as the product master stores it): "10" is the first supplier seeded below.
        Adors.Update("基本仕入先番号", "10");
        Adors.Update("ポイント対象", 0);
        Adors.Update("備考表示項目", "備考123");
        // This product's group pair 1/0 is the same as the GL1/GL2 pair of the 商品タイプA row written
        // to gl at the end.
        Adors.Update("第１グループ", 1);
        Adors.Update("第２グループ", 0);
        Adors.Update("第３グループ", 0);
        Adors.Update("最高在庫", 0);
        Adors.Update("最低在庫", 0);

        Adors.AddNew("システム番号", 2);
        Adors.Update("商品番号", "51");
        Adors.Update("ソート番号", "00000000000000000051");
        Adors.Update("商品名", "商品B");
        Adors.Update("フリガナ", "ショウヒンB");
        Adors.Update("バーコード番号", "490000000000001");
        // Product B gives only taxed prices and leaves the untaxed ones at 0, while product C
        // below does the reverse. The sample therefore holds one row of each kind.
        Adors.Update("販売単価税抜", 0);
        Adors.Update("販売単価税込", 4200);
        Adors.Update("仕入単価税抜", 0);
        Adors.Update("仕入単価税込", 4200);
        Adors.Update("税区分", 0);
        Adors.Update("税率", 1);
        Adors.Update("販売単位", "個");
        Adors.Update("在庫管理", 0);
        Adors.Update("基準数量", 2);
        Adors.Update("備考番号１", 0);
        Adors.Update("備考番号２", 0);
        Adors.Update("基本仕入先番号", "10");
        Adors.Update("ポイント対象", 0);
        Adors.Update("備考表示項目", "備考123");
        Adors.Update("第１グループ", 1);
        Adors.Update("第２グループ", 1);
        Adors.Update("第３グループ", 0);
        Adors.Update("最高在庫", 0);
        Adors.Update("最低在庫", 0);

        Adors.AddNew("システム番号", 3);
        Adors.Update("商品番号", "52");
        Adors.Update("ソート番号", "00000000000000000052");
        Adors.Update("商品名", "商品C");
        Adors.Update("フリガナ", "ショウヒンC");
        Adors.Update("バーコード番号", "490000000000001");
        Adors.Update("販売単価税抜", 3000);
        Adors.Update("販売単価税込", 0);
        Adors.Update("仕入単価税抜", 1500);
        Adors.Update("仕入単価税込", 0);
        Adors.Update("税区分", 0);
        // 税率 2 is the same number as the システム税率番号 of the single row added to the tax table below.
        Adors.Update("税率", 2);
        Adors.Update("販売単位", "個");
        Adors.Update("在庫管理", 0);
        Adors.Update("基準数量", 1);
        Adors.Update("備考番号１", 0);
        Adors.Update("備考番号２", 0);
        Adors.Update("基本仕入先番号", "10");
        Adors.Update("ポイント対象", 0);
        Adors.Update("備考表示項目", "備考123");
        Adors.Update("第１グループ", 2);
        Adors.Update("第２グループ", 0);
        Adors.Update("第３グループ", 0);
        Adors.Update("最高在庫", 0);
        Adors.Update("最低在庫", 0);

        // Closing releases the recordset from syouhin so the same object can be reopened on
        // kokyaku.
        Adors.Close();



        strsql = "select * from kokyaku";
        Adors.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
        Adors.Open(strsql, Adocn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 1);

        Adors.AddNew("システム番号", 1);
        // Customer numbers 5 and 6 get the same 20-character zero padding in ソート番号 as the
        // products.
        Adors.Update("顧客番号", "5");
        Adors.Update("ソート番号", "00000000000000000005");
        Adors.Update("付加番号１", "");
        Adors.Update("付加番号２", "");
        Adors.Update("顧客名", "顧客A");
        Adors.Update("フリガナ", "コキャクA");
        Adors.Update("正式名", "株顧客A");
        Adors.Update("法人区分", 0);
        Adors.Update("郵便番号", "888-1111");
        Adors.Update("県名", "熊本県");
        Adors.Update("住所１", "熊本市本町");
        Adors.Update("住所２", "13123");
        Adors.Update("代表者１", "スズキ１");
        Adors.Update("代表者１役職", "代表1");
        Adors.Update("電話番号", "000-222-3333");
        Adors.Update("ＦＡＸ番号", "000-222-1234");
        Adors.Update("メールアドレス", "");
        Adors.Update("ホームページ", "");
        Adors.Update("担当者", "");
        Adors.Update("敬称", "");
        Adors.Update("従業員数", 12345);
        Adors.Update("本店表示番号", "");
        Adors.Update("本店社名", "");
        Adors.Update("本店郵便番号", "");
        Adors.Update("本店県名", "");
        Adors.Update("本店住所１", "");
        Adors.Update("本店住所２", "");
        Adors.Update("本店電話番号", "");
        Adors.Update("本店ＦＡＸ番号", "");
        Adors.Update("本店担当部署", "");
        Adors.Update("本店担当者", "");
        Adors.Update("本店敬称", "");
        Adors.Update("販売方法", 0);
        Adors.Update("締日", 31);
        Adors.Update("消費税区分", 0);
        Adors.Update("消費税端数", 0);
        Adors.Update("消費税計算", 0);
        Adors.Update("サイト", 1);
        Adors.Update("支払日", 30);
        Adors.Update("基本支払方法", 0);
        Adors.Update("振込口座", 0);
        Adors.Update("請求表示番号", "");
        Adors.Update("請求名称", "");
        Adors.Update("請求郵便番号", "");
        Adors.Update("請求県名", "");
        Adors.Update("請求住所１", "");
        Adors.Update("請求住所２", "");
        Adors.Update("請求電話番号", "");
        Adors.Update("請求ＦＡＸ番号", "");
        Adors.Update("請求担当者", "");
        Adors.Update("請求敬称", "");
        Adors.Update("請求メールアドレス", "");
        Adors.Update("担当社員", 0);
        Adors.Update("請求書タイプ", 1);
        Adors.Update("売上伝票タイプ", 1);
        Adors.Update("受注伝票タイプ", 1);
        Adors.Update("資本金", 12345689);
        // The customers' group pairs, 1/0 here and 1/1 for customer B, reappear in the 区分 "1" rows
        // of gl.
        Adors.Update("第１グループ", 1);
        Adors.Update("第２グループ", 0);
        Adors.Update("第３グループ", 0);
        // 担当事業所 holds an office システム番号. Customer A uses 1 and customer B uses 2, both seeded in
        // jigyousyo further down.
        Adors.Update("担当事業所", 1);

        Adors.AddNew("システム番号", 2);
        Adors.Update("顧客番号", "6");
        Adors.Update("ソート番号", "00000000000000000006");
        Adors.Update("付加番号１", "");
        Adors.Update("付加番号２", "");
        Adors.Update("顧客名", "顧客B");
        Adors.Update("フリガナ", "コキャクB");
        Adors.Update("正式名", "株顧客B");
        Adors.Update("法人区分", 0);
        Adors.Update("郵便番号", "888-1111");
        Adors.Update("県名", "熊本県");
        Adors.Update("住所１", "熊本市本町");
        Adors.Update("住所２", "13123");
        Adors.Update("代表者１", "スズキ１");
        Adors.Update("代表者１役職", "代表1");
        Adors.Update("電話番号", "000-222-3333");
        Adors.Update("ＦＡＸ番号", "000-222-1234");
        Adors.Update("メールアドレス", "");
        Adors.Update("ホームページ", "");
        Adors.Update("担当者", "");
        Adors.Update("敬称", "");
        Adors.Update("従業員数", 121);
        Adors.Update("本店表示番号", "");
        Adors.Update("本店社名", "");
        Adors.Update("本店郵便番号", "");
        Adors.Update("本店県名", "");
        Adors.Update("本店住所１", "");
        Adors.Update("本店住所２", "");
        Adors.Update("本店電話番号", "");
        Adors.Update("本店ＦＡＸ番号", "");
        Adors.Update("本店担当部署", "");
        Adors.Update("本店担当者", "");
        Adors.Update("本店敬称", "");
        // Customer B sets 販売方法, the three 消費税 columns and 基本支払方法 to 1, where customer A has 0. The
        // two customers thus differ in those settings.
        Adors.Update("販売方法", 1);
        Adors.Update("締日", 31);
        Adors.Update("消費税区分", 1);
        Adors.Update("消費税端数", 1);
        Adors.Update("消費税計算", 1);
        Adors.Update("サイト", 1);
        Adors.Update("支払日", 30);
        Adors.Update("基本支払方法", 1);
        Adors.Update("振込口座", 0);
        Adors.Update("請求表示番号", "");
        Adors.Update("請求名称", "");
        Adors.Update("請求郵便番号", "");
        Adors.Update("請求県名", "");
        Adors.Update("請求住所１", "");
        Adors.Update("請求住所２", "");
        Adors.Update("請求電話番号", "");
        Adors.Update("請求ＦＡＸ番号", "");
        Adors.Update("請求担当者", "");
        Adors.Update("請求敬称", "");
        Adors.Update("請求メールアドレス", "");
        Adors.Update("担当社員", 0);
        Adors.Update("請求書タイプ", 1);
        Adors.Update("売上伝票タイプ", 1);
        Adors.Update("受注伝票タイプ", 1);
        Adors.Update("資本金", 0);
        Adors.Update("第１グループ", 1);
        Adors.Update("第２グループ", 1);
        Adors.Update("第３グループ", 0);
        Adors.Update("担当事業所", 2);

        Adors.Close();




        strsql = "select * from siiresaki";
        Adors.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
        Adors.Open(strsql, Adocn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 1);

        Adors.AddNew("システム番号", 1);
        // Supplier code "10" is the value every product's 基本仕入先番号 holds. No product seeded here
        // refers to supplier "11".
        Adors.Update("仕入先番号", "10");
        Adors.Update("ソート番号", "00000000000000000010");
        Adors.Update("仕入先名", "仕入先A");
        Adors.Update("フリガナ", "シイレサキA");
        Adors.Update("正式名", "株式会社仕入先A");
        Adors.Update("郵便番号", "888-1111");
        Adors.Update("県名", "熊本県");
        Adors.Update("住所１", "熊本市仕入先");
        Adors.Update("住所２", "あああ");
        Adors.Update("電話番号", "000-111-1111");
        Adors.Update("ＦＡＸ番号", "000-111-2222");
        Adors.Update("メールアドレス", "maado@ddd");
        Adors.Update("ホームページ", "http:sss");
        Adors.Update("担当者", "仕入先さん");
        Adors.Update("敬称", "様");
        Adors.Update("購入方法", 1);
        Adors.Update("締日", 31);
        Adors.Update("消費税区分", 0);
        Adors.Update("消費税端数", 0);
        Adors.Update("消費税計算", 0);
        Adors.Update("サイト", 1);
        Adors.Update("支払日", 10);
        Adors.Update("基本支払方法", 0);
        Adors.Update("振込銀行名", "肥後銀行");
        Adors.Update("振込口座番号", "普通123");
        Adors.Update("第１グループ", 1);
        Adors.Update("第２グループ", 0);
        Adors.Update("第３グループ", 0);
        // Both suppliers name office 1 in 担当事業所.
        Adors.Update("担当事業所", 1);
        Adors.Update("担当社員", 0);

        Adors.AddNew("システム番号", 2);
        Adors.Update("仕入先番号", "11");
        Adors.Update("ソート番号", "00000000000000000011");
        Adors.Update("仕入先名", "仕入先b");
        Adors.Update("フリガナ", "シイレサキb");
        Adors.Update("正式名", "株式会社仕入先b");
        Adors.Update("郵便番号", "777-1111");
        Adors.Update("県名", "大分県");
        Adors.Update("住所１", "熊本市仕入先B");
        Adors.Update("住所２", "いいい");
        Adors.Update("電話番号", "777-111-1111");
        Adors.Update("ＦＡＸ番号", "777-111-2222");
        Adors.Update("メールアドレス", "maado@dddbbb");
        Adors.Update("ホームページ", "http:sssbbb");
        Adors.Update("担当者", "仕入先さんB");
        Adors.Update("敬称", "先生");
        Adors.Update("購入方法", 1);
        Adors.Update("締日", 31);
        Adors.Update("消費税区分", 0);
        Adors.Update("消費税端数", 0);
        Adors.Update("消費税計算", 0);
        Adors.Update("サイト", 1);
        Adors.Update("支払日", 10);
        Adors.Update("基本支払方法", 0);
        Adors.Update("振込銀行名", "肥後銀行");
        Adors.Update("振込口座番号", "普通123");
        Adors.Update("第１グループ", 0);
        Adors.Update("第２グループ", 0);
        Adors.Update("第３グループ", 0);
        Adors.Update("担当事業所", 1);
        Adors.Update("担当社員", 0);

        Adors.Close();



        strsql = "select * from tax";
        Adors.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
        Adors.Open(strsql, Adocn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 1);

        // The tax table gets one row, keyed 2. Its rate is stored as a fraction, 0.01, rather than
        // as a percentage.
        Adors.AddNew("システム税率番号", 2);
        Adors.Update("消費税名", "消費税1%");
        Adors.Update("消費税率", 0.01);

        Adors.Close();


        strsql = "select * from syain";
        Adors.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
        Adors.Open(strsql, Adocn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 1);

        // The employee's group columns are passed as strings, "1" and "0", while the other masters
        // pass integers. The triple 1/0/0 reappears in the 区分 "4" row of gl.
        Adors.AddNew("システム番号", 1);
        Adors.Update("社員名", "山田　太郎");
        Adors.Update("ソート番号", "00000000000000000051");
        Adors.Update("社員番号", "10");
        Adors.Update("第１グループ", "1");
        Adors.Update("第２グループ", "0");
        Adors.Update("第３グループ", "0");

        Adors.Close();

        strsql = "select * from kouza";
        Adors.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
        Adors.Open(strsql, Adocn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 1);

        // The three accounts are keyed 1 to 3. Their account numbers are stored exactly as given,
        // one with a hyphen and two without.
        Adors.AddNew("システム番号", 1);
        Adors.Update("口座名称", "肥後振込用");
        Adors.Update("金融機関名", "肥後銀行");
        Adors.Update("口座種類", "普通");
        Adors.Update("名義人名", "アスネットH");
        Adors.Update("口座番号", "1256-4568");

        Adors.AddNew("システム番号", 2);
        Adors.Update("口座名称", "ファミリー振込用");
        Adors.Update("金融機関名", "ファミリー銀行");
        Adors.Update("口座種類", "普通");
        Adors.Update("名義人名", "アスネットF");
        Adors.Update("口座番号", "111154568");

        Adors.AddNew("システム番号", 3);
        Adors.Update("口座名称", "支払用");
        Adors.Update("金融機関名", "熊本信用金庫");
        Adors.Update("口座種類", "当座");
        Adors.Update("名義人名", "アスネットS");
        Adors.Update("口座番号", "999999999");

        Adors.Close();



        strsql = "select * from jigyousyo";
        Adors.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
        Adors.Open(strsql, Adocn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 1);

        // Offices 1 and 2 are the numbers used by 担当事業所 on the customers and suppliers above.
        Adors.AddNew("システム番号", 1);
        Adors.Update("事業所名", "alsatia");
        Adors.Update("郵便番号", "861-0001");
        Adors.Update("県名", "普通");
        Adors.Update("住所１", "熊本市本町");
        Adors.Update("住所２", "本町ビル１F");
        Adors.Update("電話番号", "000-111-1111");
        Adors.Update("ＦＡＸ番号", "000-111-2222");
        Adors.Update("メールアドレス", "maado@ddd");
        Adors.Update("ホームページ", "http:sss");
        Adors.Update("代表者名", "鈴木一郎");

        Adors.AddNew("システム番号", 2);
        Adors.Update("事業所名", "サンプル珈琲");
        Adors.Update("郵便番号", "861-0002");
        Adors.Update("県名", "福岡県");
        Adors.Update("住所１", "福岡市本町");
        Adors.Update("住所２", "本町ビル111F");
        Adors.Update("電話番号", "200-111-1111");
        Adors.Update("ＦＡＸ番号", "200-111-2222");
        Adors.Update("メールアドレス", "2maado@ddd");
        Adors.Update("ホームページ", "2http:sss");
        Adors.Update("代表者名", "鈴木一郎2");

        Adors.Close();


        // The bangou table holds one row per named counter, and its value is stored as text. The
        // counters reflect the number of master rows seeded by this method: システム口座番号 3 for three
        // accounts and システム事業所番号 2 for two offices.
        // The counters live in bangou_data, where the numbering (ReceiveFileHelper.7.cs) reads them.
        Adocn.Close();
        // A Connection object can be open on only one source at a time, so it is closed above and
        // reopened on the "bangou_data" string. After the counters it is switched back to
        // strURIcon.
        Adocn.Open(System.Convert.ToString(clfun.f_dbpro("bangou_data")), "", "", 0);
        strsql = "select * from bangou";
        Adors.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
        Adors.Open(strsql, Adocn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 1);

        // Each counter row is keyed by 番号名 and stores 値 as text, so "12" is written as a string
        // even though it counts. The counters come in pairs, a システム name and a plain name with
        // equal values: 12, 2, 1 and 3.
        Adors.AddNew("番号名", "システム売上番号");
        Adors.Update("値", "12");

        Adors.AddNew("番号名", "売上番号");
        Adors.Update("値", "12");

        Adors.AddNew("番号名", "システム入金番号");
        Adors.Update("値", "2");

        Adors.AddNew("番号名", "入金番号");
        Adors.Update("値", "2");

        Adors.AddNew("番号名", "システム仕入番号");
        Adors.Update("値", "1");

        Adors.AddNew("番号名", "仕入番号");
        Adors.Update("値", "1");

        Adors.AddNew("番号名", "システム受注番号");
        Adors.Update("値", "3");

        Adors.AddNew("番号名", "受注番号");
        Adors.Update("値", "3");

        Adors.AddNew("番号名", "システム事業所番号");
        Adors.Update("値", "2");

        Adors.AddNew("番号名", "システム口座番号");
        Adors.Update("値", "3");

        Adors.AddNew("番号名", "伝票印刷設定番号");
        Adors.Update("値", "4");

        // The masters and slips take their numbers from the counter with the empty name: it starts
        // past every number seeded here, so a new record does not land on a seeded one.
        Adors.AddNew("番号名", "");
        Adors.Update("値", "12");

        // The recordset is closed before the connection, because the connection is closed and
        // reopened on the master source next.
        Adors.Close();
        Adocn.Close();
        Adocn.Open(strURIcon, "", "", 0);


        // Each gl row carries a 区分 code and a GL1/GL2/GL3 triple. Every triple here equals the
        // three group columns of one of the masters seeded above.
        strsql = "select * from gl";
        Adors.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
        Adors.Open(strsql, Adocn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 1);


        // The three 区分 "3" rows carry exactly the three group triples used by the products: 1/0/0,
        // 1/1/0 and 2/0/0.
        Adors.AddNew("区分", "3");
        Adors.Update("名称", "商品タイプA");
        Adors.Update("GL1", "1");
        Adors.Update("GL2", "0");
        Adors.Update("GL3", "0");

        Adors.AddNew("区分", "3");
        Adors.Update("名称", "商品タイプA-1");
        Adors.Update("GL1", "1");
        Adors.Update("GL2", "1");
        Adors.Update("GL3", "0");

        Adors.AddNew("区分", "3");
        Adors.Update("名称", "商品タイプB");
        Adors.Update("GL1", "2");
        Adors.Update("GL2", "0");
        Adors.Update("GL3", "0");


        // The two 区分 "1" rows carry the customers' triples, 1/0/0 and 1/1/0.
        Adors.AddNew("区分", "1");
        Adors.Update("名称", "客A");
        Adors.Update("GL1", "1");
        Adors.Update("GL2", "0");
        Adors.Update("GL3", "0");

        Adors.AddNew("区分", "1");
        Adors.Update("名称", "客A-1");
        Adors.Update("GL1", "1");
        Adors.Update("GL2", "1");
        Adors.Update("GL3", "0");

        // The 区分 "4" row carries 1/0/0, the same triple as the single employee.
        Adors.AddNew("区分", "4");
        Adors.Update("名称", "社員A");
        Adors.Update("GL1", "1");
        Adors.Update("GL2", "0");
        Adors.Update("GL3", "0");

        Adors.Close();


        // This final close releases the master connection. The method returns nothing, so a caller
        // learns of a failure only through an exception thrown by ADO.
        Adocn.Close();
    }
    #endregion
}

}
