using System.Drawing;
using System.Windows.Forms;
using hanbai200.Properties;

namespace hanbai200
{
    partial class siire
    {
        private void InitializeComponent()
        {
            メニュー共通設定("仕入管理", Color.SeaGreen, Resources.ent_midasi_siire);
            this.lab_mst_submei = マスターラベル設定("lab_mst_submei", "submei", "サブ明細", 400);
            this.lab_mst_system = マスターラベル設定("lab_mst_system", "system", "システム", 425);
            this.bt_ent_hachu = ボタン設定("bt_ent_hachu", Resources.midasi_sii_hachu, Resources.midasi_sii_hachu_aka, 11, 28);
            this.bt_ent_ikatu = ボタン設定("bt_ent_ikatu", Resources.midasi_sii_small_ikahachu, Resources.midasi_sii_small_ikahachu_aka, 119, 28);
            this.bt_ent_ymd = ボタン設定("bt_ent_ymd", Resources.midasi_sii_small_nouhin, Resources.midasi_sii_small_nouhin_aka, 119, 111);
            this.bt_ent_siire = ボタン設定("bt_ent_siire", Resources.midasi_sii_siire, Resources.midasi_sii_siire_aka, 11, 111);
            this.bt_ent_sime = ボタン設定("bt_ent_sime", Resources.midasi_sii_sime, Resources.midasi_sii_sime_aka, 11, 194);
            this.bt_ent_siharai = ボタン設定("bt_ent_siharai", Resources.midasi_sii_siharai, Resources.midasi_sii_siharai_aka, 11, 277);
            帳票見出設定("仕入集計・明細表", 22);
            this.top_print_01 = 帳票ラベル設定("top_print_01", "1001", "仕入先別仕入集計表", 8, 41);
            this.top_print_02 = 帳票ラベル設定("top_print_02", "1002", "商品別仕入集計表", 190, 41);
            this.top_print_03 = 帳票ラベル設定("top_print_03", "1003", "社員別仕入集計表", 372, 41);
            this.top_print_04 = 帳票ラベル設定("top_print_04", "1004", "仕入明細表", 8, 61);
            this.top_print_25 = 帳票ラベル設定("top_print_25", "1021", "商品グループ別仕入集計表", 190, 61);
            this.top_print_26 = 帳票ラベル設定("top_print_26", "1022", "仕入先グループ別仕入集計表", 372, 61);
            帳票見出設定("入力一覧表", 87);
            this.top_print_05 = 帳票ラベル設定("top_print_05", "1005", "仕入一覧表", 8, 106);
            this.top_print_06 = 帳票ラベル設定("top_print_06", "1006", "支払一覧表", 190, 106);
            帳票見出設定("仕入発生表", 132);
            this.top_print_07 = 帳票ラベル設定("top_print_07", "1007", "仕入先別仕入発生一覧表", 8, 151);
            this.top_print_08 = 帳票ラベル設定("top_print_08", "1008", "商品別仕入発生一覧表", 190, 151);
            帳票見出設定("仕入推移表", 177);
            this.top_print_09 = 帳票ラベル設定("top_print_09", "1009", "月別仕入先別仕入推移表", 8, 196);
            this.top_print_10 = 帳票ラベル設定("top_print_10", "1010", "月別商品別仕入推移表", 190, 196);
            this.top_print_11 = 帳票ラベル設定("top_print_11", "1011", "月別社員別仕入推移表", 372, 196);
            this.top_print_12 = 帳票ラベル設定("top_print_12", "1012", "日別仕入先別仕入推移表", 8, 216);
            this.top_print_13 = 帳票ラベル設定("top_print_13", "1013", "日別商品別仕入推移表", 190, 216);
            this.top_print_14 = 帳票ラベル設定("top_print_14", "1014", "日別社員別仕入推移表", 372, 216);
            帳票見出設定("買掛帳票", 242);
            this.top_print_15 = 帳票ラベル設定("top_print_15", "1018", "仕入先別買掛集計表", 8, 261);
            this.top_print_16 = 帳票ラベル設定("top_print_16", "1019", "月別買掛集計表", 190, 261);
            帳票見出設定("発注帳票", 287);
            this.top_print_18 = 帳票ラベル設定("top_print_18", "1900", "商品別発注一覧表", 8, 306);
            this.top_print_19 = 帳票ラベル設定("top_print_19", "1901", "仕入先別発注一覧表", 190, 306);
            this.top_print_20 = 帳票ラベル設定("top_print_20", "1902", "発注明細表", 372, 306);
            this.top_print_21 = 帳票ラベル設定("top_print_21", "1903", "発注残数一覧表", 8, 326);
            メニュー共通設定終了();
        }

        private PictureBox bt_ent_hachu;
        private PictureBox bt_ent_siire;
        private PictureBox bt_ent_siharai;
        private PictureBox bt_ent_sime;
        private PictureBox bt_ent_ikatu;
        private PictureBox bt_ent_ymd;
        private Label lab_mst_submei;
        private Label lab_mst_system;
        private Label top_print_01, top_print_02, top_print_03, top_print_04, top_print_05, top_print_06,
            top_print_07, top_print_08, top_print_09, top_print_10, top_print_11, top_print_12, top_print_13,
            top_print_14, top_print_15, top_print_16, top_print_18, top_print_19, top_print_20, top_print_21,
            top_print_25, top_print_26;
    }
}
