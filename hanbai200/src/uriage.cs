/*
 * Sales menu, built on menu_kihon with screen number 100. The override maps the name of a clicked
 * menu button to a new entry form and sets clfun.g_kihon.gamenno first. The three slip types share
 * SlipEntryForm, which tells them apart only by that number.
 */
using System.Windows.Forms;

namespace hanbai200
{
    // 売上メニュー (画面NO 100)
    public partial class uriage : menu_kihon
    {
        public uriage() : base(100, 1)
        {
            InitializeComponent();
        }

        // The screen number is set before the form is built, since its Load switches on it.
        protected override Form 画面作成(string name)
        {
            switch (name)
            {
                case "bt_ent_mitumori":     // 見積入力
                    clfun.g_kihon.gamenno = 101;
                    return new SlipEntryForm();
                case "bt_ent_jyuchu":       // 受注入力
                    clfun.g_kihon.gamenno = 102;
                    return new SlipEntryForm();
                case "bt_ent_uriage":       // 売上入力
                    clfun.g_kihon.gamenno = 103;
                    return new SlipEntryForm();
                case "bt_ent_nyukin":       // 入金入力
                    clfun.g_kihon.gamenno = 104;
                    return new entnyusyukin();
                case "bt_ent_seikyuu":      // 売掛締処理・一括請求書発行
                    clfun.g_kihon.gamenno = 106;
                    return new InvoicePrintForm();
                case "bt_ent_ymd":          // 納品予定日入力
                    clfun.g_kihon.gamenno = 107;
                    return new SlipEntryForm2();
            }
            // Any other name, such as a report label, gives null.
            return null;
        }
    }
}
