using System.Windows.Forms;

namespace hanbai200
{
    // 在庫メニュー (画面NO 300)
    public partial class StockForm : menu_kihon
    {
        public StockForm() : base(300, 3)
        {
            InitializeComponent();
        }

        // The screen number is set before the form is built, since its Load switches on it.
        protected override Form 画面作成(string name)
        {
            switch (name)
            {
                case "bt_ent_zaiko":        // 在庫入力 (入庫/出庫/販促/廃棄/棚卸)
                    clfun.g_kihon.gamenno = 301;
                    return new ent_zaiko();
                case "bt_ent_ikatu_zaiko":  // 在庫一括処理
                    clfun.g_kihon.gamenno = 303;
                    return new ent_ikatu_zaiko();
            }
            return null;
        }
    }
}
