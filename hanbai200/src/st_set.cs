/*
 * Initial-setup dialog whose outcome is left in clfun.g_kihon.first_flg: 0 after OK, 9 after
 * Cancel. OK registers the initial data through cl_tablesetting and cl_tableset only when the flag
 * is 1, then records today's date in losystem. Cancel, when the flag is 1, also writes 0 back as
 * the major version.
 */
using System;
using System.Windows.Forms;

namespace hanbai200
{
    public partial class st_set : Form
    {
        public st_set()
        {
            InitializeComponent();
        }

        //--------------------------------------------------------------
        // OK：初期設定
        //--------------------------------------------------------------
        private void bt_ok_Click(object sender, EventArgs e)
        {
            // first_flg 1 は新しいデーター（メジャーバージョン200未満）なので初期値を登録する
            if (clfun.g_kihon.first_flg == 1)
            {
                cl_tablesetting.dataupdate();
                cl_tableset.dataupdate();
            }
            // Written on every OK, whether or not the initial data was registered.
            clfun.f_dwrite("losystem", "初期起動", Convert.ToString(ReceiveFileHelper.当日日付()));
            clfun.g_kihon.first_flg = 0;
            this.Close();
        }

        //--------------------------------------------------------------
        // キャンセル：販売管理を終了する
        //--------------------------------------------------------------
        private void bt_cancel_Click(object sender, EventArgs e)
        {
            // 起動処理がメジャーバージョンを書込み済みなので、次回起動時も初期値を登録するよう戻す
            if (clfun.g_kihon.first_flg == 1)
            {
                clfun.f_dwrite("han_kihon", "メジャーバージョン", "0");
            }
            // 9 marks a cancelled setup, as distinct from 0 for a finished one.
            clfun.g_kihon.first_flg = 9;
            this.Close();
        }
    }
}
