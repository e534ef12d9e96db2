using System.Drawing;
using System.Windows.Forms;
using hanbai200.Properties;

namespace hanbai200
{
    partial class PosForm
    {
        private void InitializeComponent()
        {
            メニュー共通設定("POSレジ", Color.DarkOrange, Resources.ent_midasi_pos);
            this.lab_mst_siharai = マスターラベル設定("lab_mst_siharai", "siharai", "支払方法", 400);
            this.lab_mst_poscd = マスターラベル設定("lab_mst_poscd", "poscd", "客面表示", 425);
            this.lab_mst_system = マスターラベル設定("lab_mst_system", "system", "システム", 450);
            this.bt_ent_pos = ボタン設定("bt_ent_pos", Resources.midasi_pos_pos, Resources.midasi_pos_pos_aka, 11, 28);
            帳票見出設定("POS集計・明細表", 22);
            this.top_print_01 = 帳票ラベル設定("top_print_01", "4001", "顧客別売上集計表", 8, 41);
            this.top_print_02 = 帳票ラベル設定("top_print_02", "4002", "商品別売上集計表", 190, 41);
            this.top_print_03 = 帳票ラベル設定("top_print_03", "4003", "社員別売上集計表", 372, 41);
            this.top_print_04 = 帳票ラベル設定("top_print_04", "4004", "売上明細表", 8, 61);
            this.top_print_25 = 帳票ラベル設定("top_print_25", "4021", "商品グループ別売上集計表", 190, 61);
            this.top_print_26 = 帳票ラベル設定("top_print_26", "4022", "顧客グループ別売上集計表", 372, 61);
            帳票見出設定("日計・時間帯別", 87);
            this.top_print_27 = 帳票ラベル設定("top_print_27", "4023", "日計表", 8, 106);
            this.top_print_05 = 帳票ラベル設定("top_print_05", "4005", "時間帯別売上集計表", 190, 106);
            メニュー共通設定終了();
        }

        private PictureBox bt_ent_pos;
        private Label lab_mst_siharai;
        private Label lab_mst_poscd;
        private Label lab_mst_system;
        private Label top_print_01, top_print_02, top_print_03, top_print_04, top_print_05, top_print_25,
            top_print_26, top_print_27;
    }
}
