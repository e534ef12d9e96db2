using System.Drawing;
using System.Windows.Forms;
using hanbai200.Properties;

namespace hanbai200
{
    partial class uriage
    {
        private void InitializeComponent()
        {
            メニュー共通設定("売上管理", Color.SteelBlue, Resources.ent_midasi_uri);
            this.lab_mst_submei = マスターラベル設定("lab_mst_submei", "submei", "サブ明細", 400);
            this.lab_mst_system = マスターラベル設定("lab_mst_system", "system", "システム", 425);
            this.bt_ent_mitumori = ボタン設定("bt_ent_mitumori", Resources.midasi_uri_mitumori, Resources.midasi_uri_mitumori_aka, 11, 28);
            this.bt_ent_jyuchu = ボタン設定("bt_ent_jyuchu", Resources.midasi_uri_jyuchu, Resources.midasi_uri_jyuchu_aka, 11, 111);
            this.bt_ent_ymd = ボタン設定("bt_ent_ymd", Resources.midasi_uri_small_nouhin, Resources.midasi_uri_small_nouhin_aka, 119, 111);
            this.bt_ent_uriage = ボタン設定("bt_ent_uriage", Resources.midasi_uri_uriage, Resources.midasi_uri_uriage_aka, 11, 194);
            this.bt_ent_seikyuu = ボタン設定("bt_ent_seikyuu", Resources.midasi_uri_sime, Resources.midasi_uri_sime_aka, 11, 277);
            this.bt_ent_nyukin = ボタン設定("bt_ent_nyukin", Resources.midasi_uri_nyukin, Resources.midasi_uri_nyukin_aka, 11, 360);
            帳票見出設定("売上集計・明細表", 22);
            this.top_print_01 = 帳票ラベル設定("top_print_01", "2001", "顧客別売上集計表", 8, 41);
            this.top_print_02 = 帳票ラベル設定("top_print_02", "2002", "商品別売上集計表", 190, 41);
            this.top_print_03 = 帳票ラベル設定("top_print_03", "2003", "社員別売上集計表", 372, 41);
            this.top_print_04 = 帳票ラベル設定("top_print_04", "2004", "売上明細表", 8, 61);
            this.top_print_25 = 帳票ラベル設定("top_print_25", "2021", "商品グループ別売上集計表", 190, 61);
            this.top_print_26 = 帳票ラベル設定("top_print_26", "2022", "顧客グループ別売上集計表", 372, 61);
            this.top_print_29 = 帳票ラベル設定("top_print_29", "2025", "仕入先別売上集計表", 8, 81);
            this.top_print_30 = 帳票ラベル設定("top_print_30", "2026", "仕入先別売上明細表", 190, 81);
            帳票見出設定("入力一覧表", 107);
            this.top_print_05 = 帳票ラベル設定("top_print_05", "2005", "売上一覧表", 8, 126);
            this.top_print_06 = 帳票ラベル設定("top_print_06", "2006", "入金一覧表", 190, 126);
            this.top_print_27 = 帳票ラベル設定("top_print_27", "2023", "日計表", 372, 126);
            帳票見出設定("売上発生表", 152);
            this.top_print_07 = 帳票ラベル設定("top_print_07", "2007", "顧客別売上発生一覧表", 8, 171);
            this.top_print_08 = 帳票ラベル設定("top_print_08", "2008", "商品別売上発生一覧表", 190, 171);
            帳票見出設定("売上推移表", 197);
            this.top_print_09 = 帳票ラベル設定("top_print_09", "2009", "月別顧客別売上推移表", 8, 216);
            this.top_print_10 = 帳票ラベル設定("top_print_10", "2010", "月別商品別売上推移表", 190, 216);
            this.top_print_11 = 帳票ラベル設定("top_print_11", "2011", "月別社員別売上推移表", 372, 216);
            this.top_print_12 = 帳票ラベル設定("top_print_12", "2012", "日別顧客別売上推移表", 8, 236);
            this.top_print_13 = 帳票ラベル設定("top_print_13", "2013", "日別商品別売上推移表", 190, 236);
            this.top_print_14 = 帳票ラベル設定("top_print_14", "2014", "日別社員別売上推移表", 372, 236);
            帳票見出設定("売掛帳票", 262);
            this.top_print_15 = 帳票ラベル設定("top_print_15", "2018", "顧客別売掛集計表", 8, 281);
            this.top_print_16 = 帳票ラベル設定("top_print_16", "2019", "月別売掛集計表", 190, 281);
            this.top_print_17 = 帳票ラベル設定("top_print_17", "2020", "売掛台帳", 372, 281);
            this.top_print_28 = 帳票ラベル設定("top_print_28", "2024", "月締請求書一覧表", 8, 301);
            帳票見出設定("受注帳票", 327);
            this.top_print_18 = 帳票ラベル設定("top_print_18", "2900", "商品別受注一覧表", 8, 346);
            this.top_print_19 = 帳票ラベル設定("top_print_19", "2901", "顧客別受注一覧表", 190, 346);
            this.top_print_20 = 帳票ラベル設定("top_print_20", "2902", "受注明細表", 372, 346);
            this.top_print_21 = 帳票ラベル設定("top_print_21", "2903", "受注残数一覧表", 8, 366);
            帳票見出設定("粗利帳票", 392);
            this.top_print_22 = 帳票ラベル設定("top_print_22", "2015", "顧客別粗利集計表", 8, 411);
            this.top_print_23 = 帳票ラベル設定("top_print_23", "2016", "商品別粗利集計表", 190, 411);
            this.top_print_24 = 帳票ラベル設定("top_print_24", "2017", "社員別粗利集計表", 372, 411);
            メニュー共通設定終了();
        }

        private PictureBox bt_ent_mitumori;
        private PictureBox bt_ent_jyuchu;
        private PictureBox bt_ent_ymd;
        private PictureBox bt_ent_uriage;
        private PictureBox bt_ent_seikyuu;
        private PictureBox bt_ent_nyukin;
        private Label lab_mst_submei;
        private Label lab_mst_system;
        private Label top_print_01, top_print_02, top_print_03, top_print_04, top_print_05, top_print_06,
            top_print_07, top_print_08, top_print_09, top_print_10, top_print_11, top_print_12, top_print_13,
            top_print_14, top_print_15, top_print_16, top_print_17, top_print_18, top_print_19, top_print_20,
            top_print_21, top_print_22, top_print_23, top_print_24, top_print_25, top_print_26, top_print_27,
            top_print_28, top_print_29, top_print_30;
    }
}
