/*
 * Lists the terminal IDs stored in the dbuser table of the uridata database and deletes the
 * selected one. After each delete the list is read again from the table, so its item count always
 * matches the rows left. When the form closes, the handler compares that count with
 * clfun.g_kihon.max_pc_net and checks whether this machine's clfun.g_kihon.pcid is listed. If no
 * slot was freed, it clears the pcid.
 */
using System;
using System.Windows.Forms;

namespace hanbai200
{
    public partial class pcid_del : Form
    {
        public pcid_del()
        {
            InitializeComponent();
        }

        private void pcid_del_Load(object sender, EventArgs e)
        {
            端末リスト表示();
        }

        //--------------------------------------------------------------
        // dbuser の端末IDを一覧に表示
        //--------------------------------------------------------------
        private void 端末リスト表示()
        {
            ADODB.Connection cn = new ADODB.Connection();
            ADODB.Recordset rs = new ADODB.Recordset();
            cn.Open(clfun.f_dbpro("uridata"), "", "", 0);
            // A client-side, static, read-only recordset is enough here, because the loop only
            // reads each row's PCID once, in order.
            rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            rs.Open("select * from dbuser", cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
            lb_pcid.Items.Clear();
            while (!rs.EOF)
            {
                // Convert.ToString turns a database null into an empty string, so a row with no
                // PCID still shows as a blank item.
                lb_pcid.Items.Add(Convert.ToString(rs.Fields["PCID"].Value));
                rs.MoveNext();
            }
            rs.Close();
            cn.Close();
        }

        private void bt_del_Click(object sender, EventArgs e)
        {
            // With nothing selected, the handler neither deletes nor reloads.
            if (lb_pcid.SelectedIndex < 0)
            {
                return;
            }
            string pcid = Convert.ToString(lb_pcid.SelectedItem);
            ADODB.Connection cn = new ADODB.Connection();
            ADODB.Recordset rs = new ADODB.Recordset();
            cn.Open(clfun.f_dbpro("uridata"), "", "", 0);
            ADODB.Command cmd = new ADODB.Command();
            cmd.ActiveConnection = cn;
            cmd.CommandText = "delete from dbuser where PCID = ?";
            cmd.CommandType = ADODB.CommandTypeEnum.adCmdText;
            // The PCID is passed as a parameter, not joined into the SQL. Its size is kept at
            // least 1, so an empty ID still gives a variable-length parameter with a positive
            // size.
            cmd.Parameters.Append(cmd.CreateParameter("", ADODB.DataTypeEnum.adVarWChar, ADODB.ParameterDirectionEnum.adParamInput, Math.Max(pcid.Length, 1), pcid));
            rs.Open(cmd, Type.Missing, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, -1);
            cn.Close();
            // The reload matters because the check on close relies on lb_pcid holding only the
            // rows still in dbuser.
            端末リスト表示();
        }

        private void bt_end_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pcid_del_FormClosed(object sender, FormClosedEventArgs e)
        {
            // このPCが登録されず、端末数も最大のまま（起動時に何も削除しなかった）の場合は
            // pcid を空欄で返して起動をやめる（SplashForm DBUESR設定処理）
            if (lb_pcid.Items.Count >= clfun.g_kihon.max_pc_net && !lb_pcid.Items.Contains(clfun.g_kihon.pcid))
            {
                // Example: max_pc_net is 3 and the list still holds 3 IDs, none of them this PC's,
                // so pcid becomes "". If one ID was deleted, the count of 2 is below 3 and pcid is
                // kept.
                clfun.g_kihon.pcid = "";
            }
        }
    }
}
