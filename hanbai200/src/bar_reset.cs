/*
 * Rewrites the auto-assigned 13-digit barcodes of one table: customer, supplier, employee or
 * product, chosen by which button is clicked. All four buttons share one hover handler and one
 * click handler, each keyed on the button's Name. Hovering shows which prefix will be rewritten.
 * Clicking opens the "uridata" database, walks every row that has a barcode, and rebuilds each
 * matching barcode from that row's system number. Progress goes to a label while the loop yields
 * to the UI.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ADODB;

namespace hanbai200
{
    public partial class bar_reset : Form
    {
        public bar_reset()
        {
            InitializeComponent();
        }

        private void bar_reset_Load(object sender, EventArgs e)
        {
            // Places the form 50 pixels right of and below whichever form is active when this one
            // loads.
            this.Location = new System.Drawing.Point(
                Form.ActiveForm.Location.X + 50, Form.ActiveForm.Location.Y + 50);
        }

        //メインボタン
        //-----------

        private void メインボタン_リック処理(object sender, System.EventArgs e)
        {
            Close();
        }

        private void メインボタン_マウスEnter(object sender, System.EventArgs e)
        {
            ((Label)sender).Image = global::hanbai200.Properties.Resources.bt_back_focus;
            ((Label)sender).ForeColor = Color.White;
        }

        private void メインボタン_マウスLeave(object sender, System.EventArgs e)
        {
            ((Label)sender).Image = global::hanbai200.Properties.Resources.bt_back_up;
            ((Label)sender).ForeColor = Color.Black;
        }

        //処理ボタン
        //----------

        private void ボタンマウス_MouseEnter(object sender, EventArgs e)
        {
            // A button name not listed here leaves the message text unchanged.
            switch (System.Convert.ToString(((Button)sender).Name))
            {
                case "bt_ck_ko":
                    lab_msg.Text = "2001で始まる13桁、顧客バーコードを再設定します。";
                    break;
                case "bt_ck_siire":
                    lab_msg.Text = "2002で始まる13桁、仕入先バーコードを再設定します。";
                    break;
                case "bt_ck_syain":
                    lab_msg.Text = "2003で始まる13桁、社員バーコードを再設定します。";
                    break;
                case "bt_ck_syou":
                    lab_msg.Text = "2000で始まる13桁、商品バーコードを再設定します。";
                    break;
            }
        }

        private void ボタンマウス_MouseLeave(object sender, EventArgs e)
        {
            lab_msg.Text = "";
        }

        private void 処理_チェックデジット_Click(object sender, EventArgs e)
        {
            string table_name = "";
            string code_sousa = "";

            // Maps the clicked button to its table name and its four-digit barcode prefix.
            switch (System.Convert.ToString(((Button)sender).Name))
            {
                case "bt_ck_ko":
                    table_name = "kokyaku";
                    code_sousa = "2001";
                    break;
                case "bt_ck_siire":
                    table_name = "siiresaki";
                    code_sousa = "2002";
                    break;
                case "bt_ck_syain":
                    table_name = "syain";
                    code_sousa = "2003";
                    break;
                case "bt_ck_syou":
                    table_name = "syouhin";
                    code_sousa = "2000";
                    break;
            }

            ADODB.Connection con = new ADODB.Connection();
            ADODB.Recordset rs = new ADODB.Recordset();

            con.Open(clfun.f_dbpro("uridata"), "", "", 0);

            string sql = "select システム番号,バーコード番号 from " + table_name;
            sql += " where バーコード番号<>'' and バーコード番号 is not null";
            // A client-side static cursor makes RecordCount available for the progress text and
            // lets rows be updated in place.
            rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            rs.Open(sql, con, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);

            long i_num = 0;
            long i_cnt = 0;
            string バーコード番号 = "";

            while (rs.EOF == false)
            {
                i_num = System.Convert.ToInt64(clfun.Val(rs.Fields["システム番号"].Value));
                バーコード番号 = System.Convert.ToString(rs.Fields["バーコード番号"].Value);

                // Only 13-character barcodes with this table's prefix are rebuilt; other rows are
                // counted but not changed.
                if (バーコード番号.Length == 13 && バーコード番号.Substring(0, 4) == code_sousa)
                {
                    // For example, prefix "2001" and system number 42 give "200100000042", which
                    // clfun.バーコード番号作成 turns into the stored value.
                    バーコード番号 = code_sousa + System.Convert.ToString(i_num).Trim().PadLeft(8, '0');
                    バーコード番号 = clfun.バーコード番号作成(バーコード番号);
                    rs.Fields["バーコード番号"].Value = バーコード番号;
                    rs.Update("バーコード番号", バーコード番号);
                } i_cnt = i_cnt + 1;
                // i_cnt counts every visited row, not only the rewritten ones.
                lab_msg_cunt.Text = "処理中です。ボタン等を触らないでください(" + System.Convert.ToString(i_cnt) + "/" + System.Convert.ToString(rs.RecordCount) + ")";
                // Repaints the progress label; input is processed here too, which is why the text
                // warns against touching buttons.
                Application.DoEvents();
                rs.MoveNext();
            } rs.Close(); con.Close();

            lab_msg_cunt.Text = "終わりました。";
            Application.DoEvents();
        }
    }
}
