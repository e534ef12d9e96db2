/*
 * Holds the program-wide state of clfun as static fields: startup paths and settings, one voucher
 * row and a per-row voucher buffer, tax and point settings, and the output area of 消費税計算. It also
 * builds and reads a stock-costing copy of the sales data. 在庫zantai単価データ作成 copies tables from the
 * sales database into zaitan_all.mdb, then derives the zaitan price history and the syouhin_tax
 * tax table inside that file. 在庫zaitan単価 later opens the same file and prices a quantity of one
 * item from those tables, so the builder must run first. Both methods build the file path from
 * g_kihon.lopath and g_kihon.softpath.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Globalization;

namespace hanbai200
{
    partial class clfun
    {
        /// <summary>
        /// These values are read when the static buffers below are first used. VoucherDetails takes
        /// DetailCapacity as its array length at that moment, so changing DetailCapacity afterwards
        /// does not resize its arrays.
        /// </summary>
        static public int DetailOffsetX = 60;
        static public int DetailCapacity = 200;
        /// <summary>
        /// No code in this file reads or writes this value. It starts at 0.
        /// </summary>
        static public int rndseed = 0;

        /// <summary>
        /// Has a fixed length of 25, so valid indexes are 0 to 24. Every element starts as null.
        /// </summary>
        static public string[] MasterTable = new string[25];
        /// <summary>
        /// Has a fixed length of 50 (indexes 0 to 49). Its elements start as null, not as empty
        /// strings.
        /// </summary>
        static public string[] g_setdata = new string[50];

        /// <summary>
        /// A table of 30 rows by 4 decimal columns.
        /// </summary>
        static public decimal[,] Totals = new decimal[30, 4];

        /// <summary>
        /// A 5 by 10 table of strings. The first index runs 0 to 4 and the second 0 to 9. Every
        /// cell starts as null.
        /// </summary>
        static public string[,] g_wareki = new string[5, 10];

        /// <summary>
        /// Starts at 0. KenMasterFlag, below, starts as an empty string.
        /// </summary>
        public static int KenFlag = 0;
        public static string KenMasterFlag = "";

        public static int print_moji_size = 0;
        public static string print_kaigyou_moji = "";

        /// <summary>
        /// Starts empty. get_hensu, below, starts at 0.
        /// </summary>
        public static string g_date_save = "";
        public static int get_hensu = 0;

        /// <summary>
        /// This connection and recordset are shared by the whole program. The pricing methods here
        /// open their own instead.
        /// </summary>
        static public ADODB.Connection DbConnection = new ADODB.ConnectionClass();
        static public ADODB.Recordset DbRecordset = new ADODB.RecordsetClass();
        /// <summary>
        /// Every member of this struct is static, so the values are shared across the program, and
        /// a struct instance would carry no data. The same holds for each struct declared after
        /// this one.
        /// </summary>
        public struct g_kihon
        {
            /// <summary>
            /// The only field here that starts at 1. The other int fields in g_kihon start at 0
            /// unless they have an initializer of their own.
            /// </summary>
            public static int 和西暦表示フラグ = 1;
            public static int gamenno;
            public static string st_mst_gamen = "";
            /// <summary>
            /// lopath and softpath together form the stock-costing file path. For example, lopath
            /// "C:" and softpath "hanbai" give C:\hanbai\data\trn\zaitan_all.mdb, so both must be
            /// set before either costing method runs.
            /// </summary>
            public static string lopath = "";
            public static string svpath = "";
            public static string exepath = "";
            public static string softpath = "";
            public static string trn_path = "";
            public static string desktop_path = "";
            public static string pcid = "";
            public static string pcid_net_msg = "";
            public static int pc_type;
            public static int infor;
            public static int inforver;
            public static string jyusinno = "";
            /// <summary>
            /// Has a default of 4.
            /// </summary>
            public static int max_pc_net = 4;
            /// <summary>
            /// Has a default of 1. use_syouhin_list_rows, below, has a default of 20.
            /// </summary>
            public static int use_syouhin_list = 1; 
            public static int use_syouhin_list_rows = 20;
            public static string soft_ver = "";
            public static string soft_b_ver = "";
            public static string soft_s_ver = "";
            public static string soft_m_ver = "";
            public static int soft_no_ver;
            public static int help_key;
            public static int first_flg;
            public static int flg_backup;
        }
        public struct g_submeisai
        {
            /// <summary>
            /// Has room for 10 entries. The three tables below share the shape 10 by 11, so their
            /// first index matches the index of this array.
            /// </summary>
            public static short[] 項目表示 = new short[10];
            public static string[,] 項目名 = new string[10, 11];
            public static int[,] 項目データタイプ = new int[10, 11];
            public static string[,] 後表示 = new string[10, 11];
        }
        public struct g_defatai
        {
            /// <summary>
            /// These settings come in pairs, one for sales (売上) and one for purchases (仕入), with
            /// matching names. Each one starts at 0.
            /// </summary>
            public static int 共通売上消費税端数;
            public static int 共通売上消費税計算;
            public static int 共通売上小数点;
            public static int 共通売上小数点桁数;
            public static int 共通売上販売方法;
            public static int 共通仕入消費税端数;
            public static int 共通仕入消費税計算;
            public static int 共通仕入小数点;
            public static int 共通仕入小数点桁数;
            public static int 共通仕入販売方法;
        }
        /// <summary>
        /// Holds three parallel rounding tables of 11 entries each.
        /// </summary>
        public struct TaxRoundingSettings
        {
            public static short[] tax_hasu = new short[11];
            public static short[] tax_hasu_dy = new short[11];
            public static short[] tax_hasu_son = new short[11];
        }
        /// <summary>
        /// Holds a single voucher row with the same fields as one index of VoucherDetails.
        /// </summary>
        public struct g_den_top
        {
            public static string 存在フラグ = "";
            public static short データー区分;
            public static short 伝票区分;
            public static string データー作成日時 = "";
            public static string データー最終更新日時 = "";
            public static short 明細区分;
            public static short 行番号;
            public static long システム売買番号;
            public static string 売買番号 = "";
            public static long システム見積番号;
            public static string 見積番号 = "";
            
            public static long システム予約番号;
            public static string 予約番号 = "";

            public static long 取引日付;
            public static long 請求日付;
            public static string 取引先番号 = "";
            public static string 取引先名 = "";
            public static string 社員番号 = "";
            public static string 社員名 = "";
            public static string 商品番号 = "";
            public static string 商品名 = "";
            public static decimal 単価;
            public static decimal 単価消費税;
            public static decimal 数量;
            public static decimal 小計;
            public static decimal 小計消費税;
            public static decimal 税込小計;
            public static string 単位 = "";
            public static string 備考 = "";
            public static decimal 残数;
            public static short 取引方法;
            public static short 計上フラグ;
            /// <summary>
            /// Four string fields are declared on one line, and each starts empty.
            /// </summary>
            public static string その他１ = "", その他２ = "", その他３ = "", その他４ = "";
            public static decimal 仕入単価;
            public static decimal 仕入単価消費税;
            public static decimal 仕入小計;
            public static decimal 仕入小計消費税;
            public static decimal 仕入税込小計;
            public static short 税区分;
            public static long 請求区分;
            public static long 入金区分;
            public static string 入金時伝票番号 = "";
            public static long 入金時システム伝票番号;
            public static decimal 消費税固定売上;
            public static decimal 消費税固定税額;
            public static long ポイント;
            public static decimal 消費税率;
            public static decimal 消費税固定売上仕;
            public static decimal 消費税固定税額仕;
            public static short 入力画面;
            public static decimal 受注数初期;
            public static string キーコード = "";
            public static string セット商品メイン番号 = "";
            public static decimal セット商品数量;
            public static decimal POS預かり金;
            public static string 入力端末 = "";
            /// <summary>
            /// The サブ明細項目 fields, both the ten strings and the five doubles, have no counterpart in
            /// VoucherDetails. Copying a row between the two therefore has nothing to carry them to
            /// or from.
            /// </summary>
            public static string サブ明細項目01 = "";
            public static string サブ明細項目02 = "";
            public static string サブ明細項目03 = "";
            public static string サブ明細項目04 = "";
            public static string サブ明細項目05 = "";
            public static string サブ明細項目06 = "";
            public static string サブ明細項目07 = "";
            public static string サブ明細項目08 = "";
            public static string サブ明細項目09 = "";
            public static string サブ明細項目10 = "";
            public static double サブ明細項目101;
            public static double サブ明細項目102;
            public static double サブ明細項目103;
            public static double サブ明細項目104;
            public static double サブ明細項目105;
        }
        /// <summary>
        /// Holds one voucher's rows as parallel arrays, one element per row index from 0 to
        /// DetailCapacity-1. All arrays must be indexed together.
        /// </summary>
        public struct VoucherDetails
        {
            /// <summary>
            /// String arrays such as this one start with null in every element, and the numeric
            /// arrays start with 0, until a row is written. Code that reads an unwritten row has to
            /// allow for null strings.
            /// </summary>
            public static string[] 存在フラグ = new string[clfun.DetailCapacity];
            public static short[] データー区分 = new short[clfun.DetailCapacity];
            public static short[] 伝票区分 = new short[clfun.DetailCapacity];
            public static string[] データー作成日時 = new string[clfun.DetailCapacity];
            public static string[] データー最終更新日時 = new string[clfun.DetailCapacity];
            public static short[] 明細区分 = new short[clfun.DetailCapacity];
            public static short[] 行番号 = new short[clfun.DetailCapacity];
            public static long[] システム売買番号 = new long[clfun.DetailCapacity];
            public static string[] 売買番号 = new string[clfun.DetailCapacity];
            public static long[] システム見積番号 = new long[clfun.DetailCapacity];
            public static string[] 見積番号 = new string[clfun.DetailCapacity];
            public static long[] システム予約番号 = new long[clfun.DetailCapacity];
            public static string[] 予約番号 = new string[clfun.DetailCapacity];
            public static long[] 取引日付 = new long[clfun.DetailCapacity];
            public static long[] 請求日付 = new long[clfun.DetailCapacity];
            public static string[] 取引先番号 = new string[clfun.DetailCapacity];
            public static string[] 取引先名 = new string[clfun.DetailCapacity];
            public static string[] 社員番号 = new string[clfun.DetailCapacity];
            public static string[] 社員名 = new string[clfun.DetailCapacity];
            public static string[] 商品番号 = new string[clfun.DetailCapacity];
            public static string[] 商品名 = new string[clfun.DetailCapacity];
            public static decimal[] 単価 = new decimal[clfun.DetailCapacity];
            public static decimal[] 単価消費税 = new decimal[clfun.DetailCapacity];
            public static decimal[] 数量 = new decimal[clfun.DetailCapacity];
            public static decimal[] 小計 = new decimal[clfun.DetailCapacity];
            public static decimal[] 小計消費税 = new decimal[clfun.DetailCapacity];
            public static decimal[] 税込小計 = new decimal[clfun.DetailCapacity];
            public static string[] 単位 = new string[clfun.DetailCapacity];
            public static string[] 備考 = new string[clfun.DetailCapacity];
            public static decimal[] 残数 = new decimal[clfun.DetailCapacity];
            public static short[] 取引方法 = new short[clfun.DetailCapacity];
            public static short[] 計上フラグ = new short[clfun.DetailCapacity];
            public static string[] その他１ = new string[clfun.DetailCapacity];
            public static string[] その他２ = new string[clfun.DetailCapacity];
            public static string[] その他３ = new string[clfun.DetailCapacity];
            public static string[] その他４ = new string[clfun.DetailCapacity];
            public static decimal[] 仕入単価 = new decimal[clfun.DetailCapacity];
            public static decimal[] 仕入単価消費税 = new decimal[clfun.DetailCapacity];
            public static decimal[] 仕入小計 = new decimal[clfun.DetailCapacity];
            public static decimal[] 仕入小計消費税 = new decimal[clfun.DetailCapacity];
            public static decimal[] 仕入税込小計 = new decimal[clfun.DetailCapacity];
            public static short[] 税区分 = new short[clfun.DetailCapacity];
            public static long[] 請求区分 = new long[clfun.DetailCapacity];
            public static long[] 入金区分 = new long[clfun.DetailCapacity];
            public static string[] 入金時伝票番号 = new string[clfun.DetailCapacity];
            public static long[] 入金時システム伝票番号 = new long[clfun.DetailCapacity];
            public static decimal[] 消費税固定売上 = new decimal[clfun.DetailCapacity];
            public static decimal[] 消費税固定税額 = new decimal[clfun.DetailCapacity];
            public static long[] ポイント = new long[clfun.DetailCapacity];
            /// <summary>
            /// Holds the tax rate for each row as a decimal, on the same index as the amounts
            /// beside it.
            /// </summary>
            public static decimal[] 消費税率 = new decimal[clfun.DetailCapacity];
            public static decimal[] 消費税固定売上仕 = new decimal[clfun.DetailCapacity];
            public static decimal[] 消費税固定税額仕 = new decimal[clfun.DetailCapacity];
            public static short[] 入力画面 = new short[clfun.DetailCapacity];
            public static decimal[] 受注数初期 = new decimal[clfun.DetailCapacity];
            public static string[] キーコード = new string[clfun.DetailCapacity];
            public static string[] セット商品メイン番号 = new string[clfun.DetailCapacity];
            public static decimal[] セット商品数量 = new decimal[clfun.DetailCapacity];
            public static decimal[] POS預かり金 = new decimal[clfun.DetailCapacity];
            public static string[] 入力端末 = new string[clfun.DetailCapacity];
            /// <summary>
            /// 備考１ and 備考２ are short arrays with no counterpart in g_den_top. The string 備考 array
            /// above holds the text remark.
            /// </summary>
            public static short[] 備考１ = new short[clfun.DetailCapacity];
            public static short[] 備考２ = new short[clfun.DetailCapacity];
        }
        public struct g_posdis
        {
            public static short use;
            public static short muki;
            /// <summary>
            /// Has two entries. imgfile, below, holds 16 entries.
            /// </summary>
            public static string[] msg = new string[2];
            public static string[] imgfile = new string[16];
            public static short time;
            public static short jiimgno;
            public static short next_c_time;
            /// <summary>
            /// Has a default of 20. The other short fields in g_posdis start at 0.
            /// </summary>
            public static short mojisize = 20;
            public static short go_hyouji;
            public static double ji_time;
        }
        public struct point
        {
            public static int set_ポイント機能;  
            public static int set_ポイント対象税; 
            public static int set_使用ポイント処理; 
            public static int set_支払方法ポイント番号; 

            public static int set_支払方法ポイントcunt;

            public static int set_商品券印刷; 
            public static decimal set_商品券達成額;
            public static decimal set_商品券発行額; 

            public static string set_商品券タイトル = "";
            public static int set_商品券有効期限ON; 
            public static string set_商品券コメント1 = "";
            public static string set_商品券コメント2 = "";
            public static string set_商品券コメント3 = ""; 

            public static string set_その他顧客番号 = ""; 

            /// <summary>
            /// set_st金額範囲, set_en金額範囲, set_ポイント金額 and set_ポイント付加数 all have length 5, so they can be
            /// indexed together from 0 to 4.
            /// </summary>
            public static decimal[] set_st金額範囲 = new decimal[5];
            public static decimal[] set_en金額範囲 = new decimal[5];
            public static decimal[] set_ポイント金額 = new decimal[5];
            public static decimal[] set_ポイント付加数 = new decimal[5];

            public static string 顧客番号 = ""; 

            public static int 獲得済ポイント数;
            public static int 獲得済ポイント数当伝票除;

            public static int 伝票登録後ポイント数;

            public static short 取得_データー区分;
            public static short 取得_伝票区分;
            public static long 取得_ポイント伝票番号;
            public static int 取得_ポイント数;
            public static string 取得_備考 = ""; 

            public static long 使用_ポイント伝票番号;
            public static int 使用_ポイント数;
            public static string 使用_備考 = "";

            public static int 商品券印字_使用ポイント数;
            public static int 商品券印字_発行枚数; 
            public static string 商品券有効期限表示日 = ""; 
        }
        public struct g_data_kubun
        {
            /// <summary>
            /// Unlike most string fields in this file, name has no initializer and starts as null.
            /// The three color ints start at 0.
            /// </summary>
            public static string name;
            public static int red;
            public static int gre;
            public static int blu;
        }
        public struct g_siire_hachu
        {
            public static decimal put_suryou;
            /// <summary>
            /// Has no initializer, so it starts as null. put_suryou starts at 0.
            /// </summary>
            public static string put_bikou;
        }
        /// <summary>
        /// データー区分の値（データー区分変換 clfun.4.cs と同じ番号）
        /// </summary>
        public enum 在庫区分
        {
            売上 = 1,
            返品 = 2,
            受注 = 4,
            見積 = 5,
            /// <summary>
            /// 仕入 (11) and 仕入返品 (12) are the データー区分 values that 在庫zantai単価データ作成 copies from urimei.
            /// zaitan itself takes only the 11 rows.
            /// </summary>
            仕入 = 11,
            仕入返品 = 12,
            仕入発注 = 14
        }
        /// <summary>
        /// 伝票入力の画面番号（g_kihon.gamenno）
        /// </summary>
        public enum 入力フォーム
        {
            /// <summary>
            /// Sales forms are numbered in the 100s and purchase forms in the 200s.
            /// </summary>
            見積伝入力 = 101,
            受注伝入力 = 102,
            売上伝入力 = 103,
            発注伝入力 = 201,
            仕入伝入力 = 202
        }
        /// <summary>
        /// The output area of 消費税計算. Every call overwrites these values, so callers read them
        /// immediately.
        /// </summary>
        public struct g_taxatai
        {
            public static short a区分;
            public static decimal b税抜;
            public static decimal c消費税額;
            public static decimal d税込額;
            public static decimal e固定売上;
            public static decimal f固定消費税;
        }
        public struct DateParts
        {
            /// <summary>
            /// None of these fields has an initializer, so each starts as null until it is
            /// assigned.
            /// </summary>
            public static string yymmdd;
            public static string yy;
            public static string mm;
            public static string dd;
            public static string h_yymmdd;
            public static string h_yy;
            public static string h_mm;
            public static string h_dd;
            public static string n_yy;
        }



        //棚在庫単価データ作成
        public static void 在庫zantai単価データ作成()
        {
            // A single connection and recordset are reused for both phases. The first phase reads
            // the sales database and the second works inside the new file, with a Close in
            // between.
            ADODB.Connection cn = new ADODB.ConnectionClass();
            ADODB.Recordset rs = new ADODB.RecordsetClass();
            // This file name has to match the one 在庫zaitan単価 opens, or the lookup reads a
            // different file.
            string fname = "zaitan_all.mdb";
            string mypath;
            mypath = clfun.g_kihon.lopath + "\\" + clfun.g_kihon.softpath + "\\data\\trn\\" + fname;

            // The SELECT INTO statements below need a database where their target tables do not
            // exist yet, so any earlier copy is removed first. A failed delete is swallowed and
            // leaves the old file for Create to meet.
            if (File.Exists(mypath) == true)
            {
                try
                {
                    File.Delete(mypath);
                }
                catch
                {
                }
            }

            //.mdbを作成
            ADOX.Catalog Ctlg = new ADOX.CatalogClass();
            // The catalog is created with the same password that every later connection string
            // supplies, so any change to it must be made in all of them at once.
            Ctlg.Create("Provider=Microsoft.Jet.OLEDB.4.0;Data Source = " + mypath + "; Jet OLEDB:Database Password='DB_PASSWORD'");
            //Jet.OLEDB.4.0を使用

            ADODB.Connection adoCat = (ADODB.Connection)Ctlg.ActiveConnection;
            // The catalog's own connection to the new file is closed before the file is filled
            // through other connections.
            adoCat.Close();

            // uri販売テーブルデータ取得
            cn.Open(f_dbpro("uridata"), "", "", 0);

            string mySQL;

            string str1a = ";Provider=Microsoft.Jet.OLEDB.4.0;";
            string str2a = mypath;
            string str_conn = str1a + str2a;

            // Each SELECT INTO names the new file in brackets together with its password, so rows
            // go straight from the sales database into the copy. Only rows with データー区分 11 or 12
            // are copied from urimei.
            mySQL = "select * into [" + str2a + ";pwd=DB_PASSWORD].[urimei] from urimei where データー区分=11 or データー区分=12";

            // A client-side cursor is set once, and it stays in effect for every later Open on
            // this recordset.
            rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            // A SELECT INTO returns no rows, so the recordset stays closed and can be opened again
            // for the next statement without Close.
            rs.Open(mySQL, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);

            // zaimei, syouhin, tax and syain are copied whole, with no row filter.
            mySQL = "select * into [" + str2a + ";pwd=DB_PASSWORD].[zaimei] from zaimei";
            rs.Open(mySQL, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);

            mySQL = "select * into [" + str2a + ";pwd=DB_PASSWORD].[syouhin] from syouhin";
            rs.Open(mySQL, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);

            mySQL = "select * into [" + str2a + ";pwd=DB_PASSWORD].[tax] from tax";
            rs.Open(mySQL, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);

            mySQL = "select * into [" + str2a + ";pwd=DB_PASSWORD].[syain] from syain";
            rs.Open(mySQL, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);


            // The sales database is closed here. Everything after this point works only on the new
            // file.
            cn.Close();


            //在庫棚データ

            string str1 = ";Provider=Microsoft.Jet.OLEDB.4.0;";

            string str2 = "Data Source=" + clfun.g_kihon.lopath + "\\" + clfun.g_kihon.softpath + "\\data\\trn\\" + fname;
            string str3 = ";Jet OLEDB:Database Password='DB_PASSWORD';Persist Security Info=False";
            string str_conn2 = str1 + str2 + str3;

            // The connection now points at the new file itself, so the statements below create and
            // fill tables next to the copies.
            cn.Open(str_conn2, "", "", 0);

            //棚下差額
            mySQL = "select 商品番号,取引日付,数量,単価,社員番号,'-1' as 部署番号 into zaitan  from urimei where (データー区分=11) and (明細区分=1)";
            // Creates zaitan from purchase rows whose 明細区分 is 1. Each row gets the text '-1' as
            // 部署番号, so with a department range set, these rows are kept or dropped according to
            // how '-1' compares with that range.
            rs.Open(mySQL, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);

            //在庫明細下限界・下限界解除
            mySQL = "INSERT INTO zaitan (商品番号,取引日付,数量,単価,社員番号,部署番号) select 商品番号,処理日付,数量,金額,0,社員番号 from zaimei where (データー区分=6 or データー区分=9)";
            // Columns are matched by position. zaimei's 処理日付 fills 取引日付, 金額 fills 単価, a literal 0
            // fills 社員番号, and zaimei's 社員番号 fills 部署番号. Only stock rows with データー区分 6 or 9 are
            // added.
            rs.Open(mySQL, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);

            //消費税
            mySQL = "select 商品番号,iif(税区分=1,0,消費税率) as 税率,仕入単価税抜,仕入単価税込 into syouhin_tax from syouhin,tax where (税率=システム税率番号)";
            // Joins each item to its tax row through 税率=システム税率番号. An item with 税区分=1 gets a rate
            // of 0, and in that case 在庫zaitan単価 uses the stored pre-tax price.
            rs.Open(mySQL, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);

            cn.Close();

            return;
        }
        //単価取得
        public static Double 在庫zaitan単価(string get_ymd, string get_cd, double get_su, string get_st_busyo, string get_en_busyo, int get_genkakeisan, int get_syutoku)
        {
            // Opens its own connection on each call, to the file written by 在庫zantai単価データ作成. That
            // file must already hold zaitan and syouhin_tax.
            ADODB.Connection cn = new ADODB.ConnectionClass();
            ADODB.Recordset rs = new ADODB.RecordsetClass();

            string get_date = get_ymd;
            string st_busyo_n = get_st_busyo;
            string en_busyo_n = get_en_busyo;
            // The quantity is converted to decimal once, so every sum and product below is
            // computed in decimal. Only the final result goes back to double.
            decimal get_su_n = Convert.ToDecimal(get_su);
            string get_item = get_cd;
            // get_genkakeisan equal to 1 is what turns on the department range. Any other value
            // ignores get_st_busyo and get_en_busyo.
            int syainbusyo_tuujou = get_genkakeisan; //通常
            // get_syutoku selects the mode. 2 prices the item from syouhin_tax, 1 returns the
            // newest zaitan price, and any other value walks zaitan rows until the quantity is
            // covered.
            int get_syutoku_s = get_syutoku; //通常１

            string fname = "zaitan_all.mdb";

            string str1 = ";Provider=Microsoft.Jet.OLEDB.4.0;";
            string str2 = "Data Source=" + clfun.g_kihon.lopath + "\\" + clfun.g_kihon.softpath + "\\data\\trn\\" + fname;
            string str3 = ";Jet OLEDB:Database Password='DB_PASSWORD';Persist Security Info=False";
            string str_conn1;
            str_conn1 = str1 + str2 + str3;




            //在庫棚データ
            string sql10;
            sql10 = "";
            string sql11;
            sql11 = "";
            string sql12;
            sql12 = "";
            string sql13;
            sql13 = "";

            // The connection is opened before the mode is checked, because both branches query
            // this file and close it before returning.
            cn.Open(str_conn1, "", "", 0);



            //消費税手動取得
            if (get_syutoku_s == 2)
            {
                Decimal i_syouhin_tax;
                Decimal i_tax_n;
                Decimal i_tax;
                i_syouhin_tax = 0;
                i_tax_n = 0;
                i_tax = 0;
                sql10 = "select * from syouhin_tax ";
                // Single quotes in the item code are doubled so it stays one SQL text literal. A
                // null code becomes an empty string, which matches only rows with an empty 商品番号.
                sql11 = " where 商品番号='" + (get_item ?? "").Replace("'", "''") + "'";
                sql13 = sql10 + sql11;

                rs.Open(sql13, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
                if (rs.EOF != true)
                {
                    i_syouhin_tax = Convert.ToDecimal(Val(rs.Fields["仕入単価税抜"].Value));
                    i_tax_n = Convert.ToDecimal(Val(rs.Fields["仕入単価税込"].Value));
                    i_tax = Convert.ToDecimal(Val(rs.Fields["税率"].Value));

                    // The tax-inclusive price takes precedence when both it and the rate are
                    // nonzero. Otherwise the stored pre-tax price is used as it is.
                    if (i_tax_n != 0 && i_tax != 0)
                    {
                        // 消費税計算 leaves its result in the shared g_taxatai fields, so b税抜 must be
                        // read right after this call and before any other tax calculation.
                        消費税計算(i_tax, i_tax_n, 0, 0, 1, 0, 1, 0);
                        i_syouhin_tax = g_taxatai.b税抜;
                    }
                }

                // This branch closes and returns here without looking at zaitan.
                rs.Close();
                cn.Close();
                // The unit price is multiplied by the quantity. For example, a pre-tax price of
                // 100 and get_su 3 give 300. An item missing from syouhin_tax gives 0.
                return Convert.ToDouble(i_syouhin_tax * get_su_n);

            }

            sql10 = "select * from zaitan ";
            // The item code is quoted as text. The date passes through f_sql数値, so a date that
            // is not a number becomes NULL and matches no row.
            sql11 = " where 商品番号='" + (get_item ?? "").Replace("'", "''") + "' and 取引日付<=" + f_sql数値(get_date);

            // The department range applies only when at least one bound is not "-1" and
            // get_genkakeisan is 1. Otherwise all departments count.
            if (!(st_busyo_n == "-1" && en_busyo_n == "-1"))
            {
                if (syainbusyo_tuujou == 1)
                {
                    // Jet's Val turns the text 部署番号 into a number, so the comparison is numeric
                    // and not text. A bound that is not numeric becomes NULL, and then no row
                    // passes.
                    sql11 = sql11 + " and Val(部署番号)>=" + f_sql数値(st_busyo_n);
                    sql11 = sql11 + " and Val(部署番号)<=" + f_sql数値(en_busyo_n);
                }
            }

            // Newest first, so the quantity is taken from the most recent prices before older
            // ones.
            sql12 = " order by 取引日付 desc";
            sql13 = sql10 + sql11 + sql12;

            rs.Open(sql13, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);

            // recnum is the quantity of the current row and s_tanka its price. wk_su is the
            // quantity covered so far, wk_kin the amount so far, and kin the priced shortfall held
            // in reserve.
            decimal recnum;
            decimal s_tanka;
            decimal wk_su;
            decimal wk_kin;
            decimal kin;

            recnum = 0;
            s_tanka = 0;
            wk_su = 0;
            wk_kin = 0;
            kin = 0;

            if (rs.EOF != true)
            {

                while (!(rs.EOF))
                {
                    // These two values are read per row, in the order set by the descending date
                    // sort.
                    recnum = Convert.ToDecimal(Val(rs.Fields["数量"].Value));
                    s_tanka = Convert.ToDecimal(Val(rs.Fields["単価"].Value));
                    // The newest row's price is returned as the amount no matter what quantity was
                    // asked for.
                    if (get_syutoku_s == 1)
                    {
                        // Setting wk_su to 1 makes the final check treat the request as covered
                        // only when get_su is 1. Even when it is not, kin is still 0 on the first
                        // row, so the newest price comes back unchanged.
                        wk_su = 1;
                        wk_kin = s_tanka;
                        break;
                    }
                    // This row covers what is still missing, so only the remainder is priced at
                    // its price. For example, asking for 5 with rows 3@100 and then 4@90 gives 300
                    // from the first row, plus 2×90=180, for 480.
                    if (get_su_n <= (wk_su + recnum))
                    {
                        decimal su;
                        su = get_su_n - wk_su;
                        wk_su = wk_su + su;
                        wk_kin = wk_kin + (su * s_tanka);
                        break;
                    }

                    // The whole row is used up. Both its quantity and its full amount are added
                    // before the next, older row is read.
                    wk_su = wk_su + recnum;
                    wk_kin = wk_kin + (recnum * s_tanka);

                    decimal su2;
                    // su2 is the quantity still missing after this row. For example, asking for 5
                    // after a row of 3 leaves 2.
                    su2 = get_su_n - wk_su;
                    // kin holds the still-missing quantity priced at this row's price, ready in
                    // case no older row exists.
                    kin = su2 * s_tanka;

                    // Moves to the next older row. When the recordset runs out, the loop ends and
                    // the shortfall check below decides whether kin is added.
                    rs.MoveNext();
                }
                // When the rows run out first, the shortfall is priced at the oldest row read. For
                // example, asking for 5 with only 3@100 gives 300+2×100=500. When no row is read
                // at all, the result is 0.
                if (wk_su != get_su_n)
                {
                    // kin comes from the last row the loop fully consumed. In mode 1, or when the
                    // break covered the request exactly, this line does not add an extra amount.
                    wk_kin = wk_kin + kin;
                }
            }

            else
            {

                // The recordset is closed before reuse, because the first query returned rows and
                // left it open.
                rs.Close();

                // A second lookup by 商品番号 runs only when the first query found nothing. If it
                // also finds nothing, the loop never runs and the result is 0.
                sql11 = " where 商品番号='" + (get_item ?? "").Replace("'", "''") + "' and 取引日付<=" + f_sql数値(get_date);
                // sql10 and sql12 are reused, so the repeat keeps the same table and the same
                // newest-first order.
                sql13 = sql10 + sql11 + sql12;
                rs.Open(sql13, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);

                // Runs the same coverage walk as the first loop. With no department filter, an
                // item that has any dated rows still gets a price.
                while (!(rs.EOF))
                {
                    recnum = Convert.ToDecimal(Val(rs.Fields["数量"].Value));
                    s_tanka = Convert.ToDecimal(Val(rs.Fields["単価"].Value));
                    if (get_syutoku_s == 1)
                    {
                        wk_su = 1;
                        wk_kin = s_tanka;
                        break;
                    }
                    if (get_su_n <= (wk_su + recnum))
                    {
                        decimal su;
                        su = get_su_n - wk_su;
                        wk_su = wk_su + su;
                        wk_kin = wk_kin + (su * s_tanka);
                        break;
                    }

                    wk_su = wk_su + recnum;
                    wk_kin = wk_kin + (recnum * s_tanka);

                    decimal su2;
                    su2 = get_su_n - wk_su;
                    kin = su2 * s_tanka;

                    rs.MoveNext();
                }
                // The same shortfall rule as above. If this second query also returned nothing,
                // wk_su and kin are both 0 and the result stays 0.
                if (wk_su != get_su_n)
                {
                    wk_kin = wk_kin + kin;
                }

            }

            // Both the first and the repeat query leave the recordset open, so this single Close
            // covers either path.
            rs.Close();

            cn.Close();

            // Returns the accumulated amount, not a unit price. Callers that need a unit price
            // have to divide by the quantity themselves.
            return Convert.ToDouble(wk_kin);
        }

        //SQLに埋め込む数値の検査
        static string f_sql数値(string atai)
        {
            // Formats a value for use as an unquoted SQL number. NumberStyles.Number accepts a
            // sign, surrounding spaces, a decimal point and comma group separators. For example, "
            // 1,234.5" becomes "1234.5". Null or non-numeric text becomes "NULL", and any
            // comparison with NULL selects no row.
            decimal num;
            if (decimal.TryParse(atai, NumberStyles.Number, CultureInfo.InvariantCulture, out num))
            {
                // Invariant formatting always writes a period as the decimal separator, whatever
                // the machine's culture.
                return num.ToString(CultureInfo.InvariantCulture);
            }
            return "NULL";
        }

        //画面から小数項目の計算用
        public static decimal f_小数値計算(decimal get_atai1, decimal get_atai2, string porm)
        {
            // Both inputs are already decimal, so these conversions keep their values unchanged.
            decimal dat1 = Convert.ToDecimal(get_atai1);
            decimal dat2 = Convert.ToDecimal(get_atai2);
            decimal getso = 0;
            decimal kesu = 0;

            // Each operator is accepted as an ASCII sign or a full-width sign, and division also
            // as ÷. Any other string leaves getso at 0, so the result is whatever f_端数処理 returns
            // for 0.
            switch (porm)
            {
                case "-":
                case "ー":
                    getso = dat1 - dat2;
                    break;
                case "+":
                case "＋":
                    getso = dat1 + dat2;
                    break;
                case "*":
                case "＊":
                    // For example, get_atai1 1.5 and get_atai2 3 with "*" give 4.5 before the
                    // final step.
                    getso = dat1 * dat2;
                    break;
                case "/":
                case "／":
                case "÷":
                    // A get_atai2 of 0 makes decimal division throw DivideByZeroException, and
                    // nothing in this method catches it.
                    getso = dat1 / dat2;
                    break;
                default:
                    break;
            }

            // The raw result always goes through f_端数処理 with the arguments 0 and 2.
            kesu = f_端数処理(Convert.ToDecimal(Val(getso)), 0, 2);
            return kesu;
        }














    }
}
