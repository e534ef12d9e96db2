using System.Windows.Forms;

namespace hanbai200
{
    // POSメニュー (画面NO 400)
    public partial class PosForm : menu_kihon
    {
        public PosForm() : base(400, 4)
        {
            InitializeComponent();
        }

        // The screen number is set before the form is built, since its Load switches on it.
        protected override Form 画面作成(string name)
        {
            switch (name)
            {
                case "bt_ent_pos":          // POS売上画面
                    clfun.g_kihon.gamenno = 401;
                    return new ent_pos();
            }
            return null;
        }
    }
}
