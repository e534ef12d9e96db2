/*
 * Maps each purchasing-menu button name to a new form for that job, writing the shared
 * clfun.g_kihon.gamenno first (201 to 206 here). The menu number 200 itself goes to the base
 * constructor.
 */
using System.Windows.Forms;

namespace hanbai200
{
    // 仕入メニュー (画面NO 200)
    public partial class siire : menu_kihon
    {
        public siire() : base(200, 2)
        {
            InitializeComponent();
        }

        // The screen number is set before the form is built, since its Load switches on it.
        protected override Form 画面作成(string name)
        {
            switch (name)
            {
                // Orders (201) and purchases (202) open the same SlipEntryForm class, so the
                // gamenno written just before construction is the only thing that tells them
                // apart.
                case "bt_ent_hachu":        // 仕入発注
                    clfun.g_kihon.gamenno = 201;
                    return new SlipEntryForm();
                case "bt_ent_siire":        // 仕入入力
                    clfun.g_kihon.gamenno = 202;
                    return new SlipEntryForm();
                case "bt_ent_siharai":      // 支払入力
                    clfun.g_kihon.gamenno = 203;
                    return new entnyusyukin();
                case "bt_ent_sime":         // 買掛締処理
                    clfun.g_kihon.gamenno = 204;
                    return new InvoicePrintForm();
                case "bt_ent_ikatu":        // 一括発注
                    clfun.g_kihon.gamenno = 205;
                    return new ent_ikatu();
                case "bt_ent_ymd":          // 納品予定日入力
                    clfun.g_kihon.gamenno = 206;
                    return new SlipEntryForm2();
            }
            // Any button name not listed yields null rather than a form.
            return null;
        }
    }
}
