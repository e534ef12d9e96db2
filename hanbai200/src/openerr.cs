/*
 * Lets the user pick a backup folder and copy its database files back over the live ones. On load,
 * each folder under lopath\hanbai200\data\system\bk that holds the target file is listed with that
 * file's creation time, numbered so the newest appears first. Picking an entry asks for
 * confirmation, checks the backup is complete, replaces the files, and closes the form.
 * clfun.g_kihon.first_flg selects the mode: 10 targets losys.mdb, 99 shows a plain restore title,
 * and anything else targets uridata.mdb.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using hanbai200.Properties;

namespace hanbai200
{
    public partial class openerr : Form
    {
        public openerr()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Fills list_bk with one entry per usable backup folder: a number, the creation time
        /// padded to 100 characters, then the folder path.
        /// </summary>
        private void openerr_Load(object sender, EventArgs e)
        {
            string[] str_cnt = new string[25];
            list_bk.Items.Clear();
            string file_name = "uridata.mdb";
            if (clfun.g_kihon.first_flg == 10)
            {
                file_name = "losys.mdb";
            }
            lab_title.Text = file_name;

            //バックアップ復元用
            if (clfun.g_kihon.first_flg == 99)
            {
                lab_title.Text = "バックアップ復元";
                lab_msg.Visible = false;
                this.Text = "バックアップ復元";
                file_name = "uridata.mdb";
            }

            string toppath = clfun.g_kihon.lopath + @"\hanbai200\data\system\bk\";

            string gParse = "";
            // The folder name is the last part of each path (Mono adds a "/" after toppath's backslash).
            int l_date = 0;
            // The path is rebuilt from the numeric value of the folder name, so only folders whose
            // name reads back unchanged as a number are found.
            foreach (string Dir in Directory.GetDirectories(toppath))
            {
                l_date = System.Convert.ToInt32(clfun.Val(Path.GetFileName(Dir)));
                if (File.Exists(toppath + (Convert.ToString(l_date)) + @"\" + file_name))
                {
                    gParse = File.GetCreationTime(toppath + (Convert.ToString(l_date)) + @"\" + file_name).ToString("yyyy/MM/dd HH:mm:ss");
                    // Padding the 19-character timestamp to 100 characters puts the path at a
                    // fixed column, which list_bk_SelectedIndexChanged uses to split the entry.
                    list_bk.Items.Add(gParse.PadRight(100, ' ') + toppath + (Convert.ToString(l_date)));
                }
            }
            // The yyyy/MM/dd HH:mm:ss text sorts alphabetically in date order, so the oldest
            // backup comes first.
            list_bk.Sorted = true;
            //最新日付を一番上にもってくるため
            int p_cnt = 0;
            str_cnt = new string[list_bk.Items.Count];
            foreach (string p_str in list_bk.Items)
            {
                // Numbers run down from the count, so with three entries the oldest becomes 【03】
                // and the newest 【01】.
                str_cnt[p_cnt] = "【" + clfun.Right("00" + System.Convert.ToString(list_bk.Items.Count - p_cnt), 2) + "】  " + System.Convert.ToString(p_str);
                p_cnt++;
            }
            // Sorted stays true, so re-adding the numbered entries orders them by prefix, which
            // puts 【01】, the newest, at the top.
            list_bk.Items.Clear();
            for (int li_cnt = 0; li_cnt < str_cnt.Length; li_cnt++)
            {
                if (str_cnt[li_cnt] != "" && str_cnt[li_cnt] != null)
                {
                    list_bk.Items.Add(str_cnt[li_cnt]);
                }
            }
        }

        private void list_bk_SelectedIndexChanged(object sender, EventArgs e)
        {
            string file_name = "uridata.mdb";
            if (clfun.g_kihon.first_flg == 10)
            {
                file_name = "losys.mdb";
            }
            // Convert.ToString gives "" when nothing is selected, and PadRight(200) keeps
            // Substring(0,100) from throwing on a short string. The result keeps the 【NN】 prefix.
            string bkDate = System.Convert.ToString(list_bk.SelectedItem).PadRight(200,' ').Substring(0,100).Trim();
            if (bkDate == "")
            {
                return;
            }
            // The path starts at index 106, after the 6-character prefix and the 100-character
            // date column. Taking from 99 and trimming drops the padding in between.
            string bkPath = System.Convert.ToString(list_bk.SelectedItem).Substring(99).Trim();
            DialogResult res = MessageBox.Show(bkDate + "のデータに戻しますか？" + "\r\r【はい】：戻す" + "\r【いいえ】：何もしない", "バックアップ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (res == DialogResult.Yes)
            {
                if (file_name == "uridata.mdb" && (!File.Exists(bkPath + "\\set_den_data.mdb") || !File.Exists(bkPath + "\\set_den_data_trn.mdb") || !File.Exists(bkPath + "\\bangou_data.mdb")))
                {
                    MessageBox.Show("バックアップファイルが不足しているため復元できません");
                    return;
                }
                // File.Copy without the overwrite flag throws if the target exists, so the live
                // file is removed first.
                if (File.Exists(clfun.g_kihon.lopath + "\\hanbai200\\data\\system\\" + file_name) == true)
                {
                    File.Delete(clfun.g_kihon.lopath + "\\hanbai200\\data\\system\\" + file_name);
                }
                File.Copy(bkPath + "\\" + file_name, clfun.g_kihon.lopath + "\\hanbai200\\data\\system\\" + file_name);
                // The three companion databases are replaced too; their presence in the backup
                // was checked before any file was replaced.
                if (file_name == "uridata.mdb")
                {
                    File.Delete(clfun.g_kihon.lopath + "\\hanbai200\\data\\system\\set_den_data.mdb");
                    File.Copy(bkPath + "\\set_den_data.mdb", clfun.g_kihon.lopath + "\\hanbai200\\data\\system\\set_den_data.mdb");
                    File.Delete(clfun.g_kihon.lopath + "\\hanbai200\\data\\system\\set_den_data_trn.mdb");
                    File.Copy(bkPath + "\\set_den_data_trn.mdb", clfun.g_kihon.lopath + "\\hanbai200\\data\\system\\set_den_data_trn.mdb");
                    File.Delete(clfun.g_kihon.lopath + "\\hanbai200\\data\\system\\bangou_data.mdb");
                    File.Copy(bkPath + "\\bangou_data.mdb", clfun.g_kihon.lopath + "\\hanbai200\\data\\system\\bangou_data.mdb");
                }
                MessageBox.Show("バックアップ復元しました。当ソフトを再起動してください");
                this.Close();
            }
        }

        private void lab_bt_end_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Hover handlers cast the sender to Label, so they only work on Label controls. Enter and
        /// Leave swap the button image and text colour back and forth.
        /// </summary>
        private void メインボタン_マウスEnter(object sender, EventArgs e)
        {
            ((Label)sender).Image = Resources.bt_back_focus;
            ((Label)sender).ForeColor = Color.White;
        }

        private void メインボタン_マウスLeave(object sender, EventArgs e)
        {
            ((Label)sender).Image = Resources.bt_back_up;
            ((Label)sender).ForeColor = Color.Black;
        }
    }
}
