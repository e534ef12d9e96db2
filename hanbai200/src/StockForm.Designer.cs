using System.Drawing;
using System.Windows.Forms;
using hanbai200.Properties;

namespace hanbai200
{
    partial class StockForm
    {
        private void InitializeComponent()
        {
            メニュー共通設定("在庫管理", Color.Olive, Resources.ent_midasi_zaiko);
            this.lab_mst_system = マスターラベル設定("lab_mst_system", "system", "システム", 400);
            this.bt_ent_zaiko = ボタン設定("bt_ent_zaiko", Resources.midasi_zai_zaiko, Resources.midasi_zai_zaiko_aka, 11, 28);
            this.bt_ent_ikatu_zaiko = ボタン設定("bt_ent_ikatu_zaiko", Resources.midasi_zai_zaiko_ikatu, Resources.midasi_zai_zaiko_ikatu_aka, 11, 111);
            帳票見出設定("在庫帳票", 22);
            this.top_print_01 = 帳票ラベル設定("top_print_01", "3001", "在庫一覧表", 8, 41);
            this.top_print_02 = 帳票ラベル設定("top_print_02", "3002", "在庫入力一覧表", 190, 41);
            this.top_print_03 = 帳票ラベル設定("top_print_03", "3003", "棚卸入力シート", 372, 41);
            this.top_print_04 = 帳票ラベル設定("top_print_04", "3004", "在庫原価集計表", 8, 61);
            this.top_print_05 = 帳票ラベル設定("top_print_05", "3005", "在庫数予測表", 190, 61);
            this.top_print_06 = 帳票ラベル設定("top_print_06", "3006", "商品最終使用日", 372, 61);
            メニュー共通設定終了();
        }

        private PictureBox bt_ent_zaiko;
        private PictureBox bt_ent_ikatu_zaiko;
        private Label lab_mst_system;
        private Label top_print_01, top_print_02, top_print_03, top_print_04, top_print_05, top_print_06;
    }
}
