/*
 * Runs the program's startup behind a borderless splash window, all of it started from the first
 * timer tick rather than from the constructor. 起動処理 sets the version strings, finds the local data
 * folder and the server data folder (from the registry, the losystem settings or folder dialogs),
 * settles this PC's id, checks that the server database opens, and loads era and shared default
 * settings into the clfun globals. The tick handler then runs tax setup, removes installer
 * leftovers, shows first-run settings, applies schema upgrades keyed by uridata_ver, imports
 * print-setting files, registers the PC in dbuser and closes. Steps report failure by setting the
 * timer's Tag to "9" rather than by throwing, and the next tick turns that into Application.Exit.
 */
using System;using System.Collections.Generic;using System.ComponentModel;using System.Data;using System.Drawing;using System.Linq;using System.Text;using System.Windows.Forms;using System.Drawing.Printing;using System.IO;using ADODB;using ADOX;using JRO;
using DataTypeEnum = ADOX.DataTypeEnum;
namespace hanbai200 {
    /// <summary>
    /// Splash window whose controls only show the version and an import notice; the real work lives
    /// in the private methods below and reaches the rest of the program through static clfun and
    /// ReceiveFileHelper state.
    /// </summary>
    public class SplashForm : Form {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lab_ver;
        /// <summary>
        /// Besides driving startup, timer_st.Tag is the shared status flag: "1" means startup has
        /// begun, and "9" means startup stopped and the next Tick must exit the application without
        /// opening the main window.
        /// </summary>
        private System.Windows.Forms.Timer timer_st;
        private System.Windows.Forms.OpenFileDialog of_db;
        /// <summary>
        /// Hidden by the designer and shown only while 伝票ファイル追加処理 imports trn_denset files, then
        /// hidden again at the end of that method.
        /// </summary>
        private System.Windows.Forms.Label lab_denset;
        /// <summary>
        /// One dialog instance is reused for both the local-folder and server-folder prompts, so
        /// each use sets its own Description first; RootFolder and ShowNewFolderButton set for the
        /// first prompt stay in force for the later ones.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog fbd;

        /// <summary>
        /// Only builds the controls; because the designer enables timer_st, startup work begins on
        /// the first Tick after the message loop is running and the splash is visible.
        /// </summary>
        public SplashForm() {
            InitializeComponent();
        }
        /// <summary>
        /// Main startup sequence. It returns nothing; on any fatal path it sets timer_st.Tag to "9"
        /// and returns early, and timer_st_Tick checks that Tag right after the call. Everything it
        /// learns is stored in clfun.g_kihon and related globals that later steps and other forms
        /// read.
        /// </summary>
        private void 起動処理() {
            // The form's own Tag becomes "1" inside the server-search loop below, so this guard
            // stops a second run of the whole sequence once that loop has been entered.
            if (System.Convert.ToString(this.Tag) == "1") {
                return;
            }
            // Version parts are kept as strings because they are joined into labels and folder
            // names as well as parsed into numbers below.
            clfun.g_kihon.soft_b_ver = "200";
            clfun.g_kihon.soft_s_ver = "23";
            clfun.g_kihon.soft_m_ver = "0";
            // With the values above the label text ends in "H200-23"; the minor part is appended
            // further down only when it is not "0".
            clfun.g_kihon.soft_ver = "製品バージョン：H" + clfun.g_kihon.soft_b_ver + "-" + clfun.g_kihon.soft_s_ver;
            // Numeric version used to compare against the database: 200 * 100 + 23 gives 20023.
            // The same number is written to or checked against the DBソフトバージョン setting near the end
            // of this method.
            clfun.g_kihon.soft_no_ver = System.Convert.ToInt32(clfun.Val(clfun.g_kihon.soft_b_ver)) * 100 + System.Convert.ToInt32(clfun.Val(clfun.g_kihon.soft_s_ver));
            lab_ver.Text = clfun.g_kihon.soft_ver;
            if (clfun.g_kihon.soft_m_ver != "0") {
                lab_ver.Text = lab_ver.Text + "-" + clfun.g_kihon.soft_m_ver;
            }
            // Lets the splash paint the version label before the registry, file and database work
            // below blocks the UI thread.
            Application.DoEvents();
            // Every data path is built as base folder + "\" + softpath + "\data\...", so softpath
            // ("hanbai200" here) is the subfolder expected inside each tk folder.
            clfun.g_kihon.softpath = "hanbai" + clfun.g_kihon.soft_b_ver;
            clfun.g_kihon.desktop_path = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            // Default local base is a subfolder of the user's Documents folder; it is only a
            // fallback, replaced by the registry value when one exists.
            clfun.g_kihon.lopath = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            clfun.g_kihon.lopath = clfun.g_kihon.lopath + @"\zaldalia\tk";
            // The registry value wins when present; when empty, the default is written back so the
            // next start reads the same path from the registry.
            string ストリ = clfun.レジ取得("lopath");
            if (ストリ != "") {
                clfun.g_kihon.lopath = ストリ;
            } else {
                clfun.レジ登録("lopath", clfun.g_kihon.lopath);
            }
            // A local folder counts as valid only when data\system\losys.mdb exists beneath
            // softpath; otherwise the user is asked to pick the tk folder.
            if (File.Exists(clfun.g_kihon.lopath + @"\" + clfun.g_kihon.softpath + @"\data\system\losys.mdb") == false) {
                MessageBox.Show("ローカルフォルダーがありません。[ tk ]フォルダーを選択してください。\r\r初期値は マイドキュメント内の[zaldalia]フォルダー内にあります。", "ローカルフォルダーエラー");
                fbd.Description = "パソコンの　ローカルフォルダー（tk）フォルダーを選択してください。\r\r初期値は マイドキュメント内の[zaldalia]フォルダー内にあります。";
                // RootFolder set here is kept by the shared dialog, so the later server prompt
                // also starts from My Computer.
                fbd.RootFolder = System.Environment.SpecialFolder.MyComputer;
                fbd.ShowNewFolderButton = false;
                // If the dialog is cancelled, lopath keeps the earlier default or registry value;
                // the empty check then passes and the losys.mdb recheck below decides whether
                // startup stops.
                DialogResult vv = fbd.ShowDialog();
                if (vv == DialogResult.OK) {
                    clfun.g_kihon.lopath = fbd.SelectedPath;
                }
                // Stopping here sets only timer_st.Tag; the caller sees "9" and returns, and the
                // next Tick exits the application.
                if (clfun.g_kihon.lopath == "" || clfun.g_kihon.lopath == null) {
                    timer_st.Tag = "9";
                    return;
                }
                // Same file test as above, applied to the chosen folder; a folder without
                // losys.mdb ends startup and the message asks the user to restart and choose
                // again.
                if (File.Exists(clfun.g_kihon.lopath + @"\" + clfun.g_kihon.softpath + @"\data\system\losys.mdb") == false) {
                    MessageBox.Show("選択したフォルダーにはローカルデーターはありませんでした。\r\r販売管理を再起動してもう一度設定してください。");
                    timer_st.Tag = "9";
                    return;
                }
                // Only a folder that passed the losys.mdb check is saved, both to the registry and
                // to the losystem setting "ローカルＰＣ".
                clfun.レジ登録("lopath", clfun.g_kihon.lopath);
                clfun.f_dwrite("losystem", "ローカルＰＣ", clfun.g_kihon.lopath);
            }
            // exepath takes the drive letter of the system folder and appends a fixed Program
            // Files path; for a system folder on drive C the result begins "C:\Program Files\".
            // setupfile_del later deletes installer files under this path.
            clfun.g_kihon.exepath = System.Environment.GetFolderPath(Environment.SpecialFolder.System);
            if (clfun.g_kihon.exepath.Trim() == "") {          // Mono にはシステムフォルダーが無いので起動フォルダー
                clfun.g_kihon.exepath = AppDomain.CurrentDomain.BaseDirectory;
            } else {
                // Only the first character of the trimmed system path is used, so the drive letter
                // is the only thing taken from the system folder.
                clfun.g_kihon.exepath = clfun.g_kihon.exepath.Trim().Substring(0, 1) + @":\Program Files\zaldalia\tk\" + clfun.g_kihon.softpath + @"\system\exe\exe";
            }
            // The registry holds the authoritative PC id; the losystem copy is read only to detect
            // a mismatch.
            string ストリ2 = clfun.レジ取得("pcid");
            string ストリ3 = clfun.f_dread("losystem", "pcid", "", 0);
            // No id yet: a new one is made from two ランダ値 results joined together and stored in
            // both the registry and losystem, so later starts reuse it.
            if (ストリ2 == "" || ストリ2 == null) {
                ストリ2 = clfun.ランダ値() + clfun.ランダ値();
                clfun.get_hensu = 0;
                clfun.g_kihon.pcid = ストリ2;
                clfun.レジ登録("pcid", clfun.g_kihon.pcid);
                clfun.f_dwrite("losystem", "pcid", clfun.g_kihon.pcid);
            } else {
                clfun.g_kihon.pcid = ストリ2;
                // The registry value is kept and rewritten to both stores whenever the losystem
                // copy differs, so the two agree after this block.
                if (ストリ2 != ストリ3) {
                    clfun.レジ登録("pcid", clfun.g_kihon.pcid);
                    clfun.f_dwrite("losystem", "pcid", clfun.g_kihon.pcid);
                }
            }
            // Created here but first used for the uridata reachability test after the server path
            // has been settled.
            Connection 接続cn = new ConnectionClass();
            try {
                // An empty サーバーＰＣ setting means standalone use: the local folder is taken as the
                // server folder and saved, so lopath == svpath marks local mode in later checks.
                string ストサーバーPC = clfun.f_dread("losystem", "サーバーＰＣ", "", 0);
                if (ストサーバーPC == "") {
                    ストサーバーPC = clfun.g_kihon.lopath;
                    clfun.f_dwrite("losystem", "サーバーＰＣ", ストサーバーPC);
                }
                // Any exception raised while reading or writing the setting lands in the catch,
                // which asks for the folder holding the sales data instead.
                clfun.g_kihon.svpath = ストサーバーPC;
            } catch {
                MessageBox.Show("データフォルダーがありません。[ tk ]フォルダーを選択してください。\r\r初期値は マイドキュメント内の[zaldalia]フォルダー内にあります。", "データフォルダーエラー");
                fbd.Description = "売上データーを保存しているパソコンの（tk）フォルダーを選択してください。\r\r初期値は マイドキュメント内の[zaldalia]フォルダー内にあります。";
                DialogResult vv = fbd.ShowDialog();
                if (vv == DialogResult.OK) {
                    clfun.g_kihon.svpath = fbd.SelectedPath;
                }
                if (clfun.g_kihon.svpath == "" || clfun.g_kihon.svpath == null) {
                    timer_st.Tag = "9";
                    return;
                }
                if (File.Exists(clfun.g_kihon.svpath + @"\" + clfun.g_kihon.softpath + @"\data\system\uridata.mdb") == false) {
                    MessageBox.Show("選択したフォルダーにはデータはありませんでした。\r\r販売管理を再起動してもう一度設定してください。");
                    timer_st.Tag = "9";
                    return;
                }
                // Only a folder that passed the uridata.mdb check is written back as サーバーＰＣ.
                clfun.f_dwrite("losystem", "サーバーＰＣ", clfun.g_kihon.svpath);
            }
            // Called once the local and server paths are known, because it runs before anything
            // below touches the transfer folder or the databases.
            ReceiveFileHelper.受信ファイル初期作成();
            // jyusinno is nine digits made of three random parts. Each Next(10000) value is
            // prefixed with "0000" and the last three characters kept: 7 becomes "00007" then
            // "007", and 1234 becomes "00001234" then "234", so the parts join to a string such as
            // "007234051".
            Random ランダ = new Random();
            string ストサーバーPC2 = "";
            ストサーバーPC2 = System.Convert.ToString(ランダ.Next(10000));
            clfun.g_kihon.jyusinno = clfun.Right("0000" + ストサーバーPC2, 3);
            ストサーバーPC2 = System.Convert.ToString(ランダ.Next(10000));
            clfun.g_kihon.jyusinno += clfun.Right("0000" + ストサーバーPC2, 3);
            ストサーバーPC2 = System.Convert.ToString(ランダ.Next(10000));
            clfun.g_kihon.jyusinno += clfun.Right("0000" + ストサーバーPC2, 3);
            // Built once before the loop; after the first manual attempt it is replaced with a
            // "not selected correctly" text, so later passes show that message instead.
            string ストOKMS = "サーバーにアクセスできませんでした。下記の事を調べてください。" + "\r\r" + "\r\r";
            ストOKMS += "【サーバーの電源がＯＦＦの場合】：サーバーの電源を入れてください。" + "\r";
            ストOKMS += "【サーバーが休止中、もしくはスタンバイ状態】：休止中・スタンバイ状態から回復させてください。" + "\r";
            ストOKMS += "【ネットワーク障害】ルーターやハブ、またはケーブルが正しく設定、接続されているか確認してください。";
            string ストメッ2 = "";
            string get_path_flg = "0";
            // Repeats until svpath names an existing directory. Each pass shows the error, then
            // asks Yes/No: No ends the application, Yes opens a folder picker whose result may
            // update svpath before the condition is tested again.
            while (Directory.Exists(clfun.g_kihon.svpath) == false) {
                // Marks the form as already started so 起動処理 cannot run again, and get_path_flg
                // records that the path may have been changed by hand.
                this.Tag = "1";
                get_path_flg = "1";
                ストメッ2 = "";
                MessageBox.Show(ストOKMS, "接続エラー");
                DialogResult ret;
                // Answering No sets both Tags to "9" and first_flg to 9, then calls
                // Application.Exit and returns, so no later startup step runs.
                ret = MessageBox.Show("サーバーの場所を手動検索しますか？" + "\r\r" + "【はい】：サーバーの場所を手動で探します。" + "\r" + "【いいえ】：販売管理ソフトは終了します", "サーバー手動検索", MessageBoxButtons.YesNo);
                if (ret == DialogResult.Yes) {
                    // A fresh dialog is used here rather than fbd, so the Description and
                    // RootFolder set on fbd earlier do not apply to this picker.
                    FolderBrowserDialog btnexp2 = new FolderBrowserDialog();
                    btnexp2.Description = "サーバーのフォルダー（tk）フォルダーを選択してください。";
                    btnexp2.ShowNewFolderButton = false;
                    DialogResult result3 = btnexp2.ShowDialog();
                    ストOKMS = "サーバーの場所が正しく選択されていません。" + "\r\r" + "asnetフォルダー内のtkフォルダーを選択してください";
                    // A cancelled picker leaves svpath unchanged, so the loop condition fails
                    // again and the error and question are shown once more.
                    if (result3 != DialogResult.OK) {
                        continue;
                    }
                    ストメッ2 = System.Convert.ToString(btnexp2.SelectedPath);
                    // The chosen path must contain "\tk"; an empty selection or a path without it
                    // sends the loop round again.
                    if (ストメッ2 == "" || ストメッ2.IndexOf("\\tk") == -1) {
                        continue;
                    }
                    // A path ending in "tk" is taken as it is; the loop condition then checks that
                    // it exists.
                    if (clfun.Right(ストメッ2, 2) == "tk") {
                        clfun.g_kihon.svpath = ストメッ2;
                        continue;
                    }
                    // A deeper selection is cut back to end at the first "\tk". For
                    // "D:\share\tk\hanbai200\data", IndexOf gives 8, 8 + 3 = 11, and Substring(0,
                    // 11) is "D:\share\tk".
                    clfun.g_kihon.svpath = ストメッ2.Substring(0, ストメッ2.IndexOf("\\tk") + 3);
                    continue;
                } else {
                    this.Tag = "9";
                    timer_st.Tag = "9";
                    clfun.g_kihon.first_flg = 9;
                    Application.Exit();
                    return;
                }
            }
            // Only a path found by hand in the loop is saved as サーバーＰＣ; when the stored path
            // already existed, nothing is rewritten here.
            if (get_path_flg == "1") {
                clfun.f_dread("losystem", "サーバーＰＣ", "", 0);
                clfun.f_dwrite("losystem", "サーバーＰＣ", clfun.g_kihon.svpath);
            }
            // Opening and closing a connection to uridata proves the server database can be
            // reached; f_dbpro supplies the connection string, which depends on svpath. A failure
            // leads to the same folder prompt as the earlier catch.
            try {
                接続cn.Open(clfun.f_dbpro("uridata"));
                接続cn.Close();
            } catch {
                MessageBox.Show("データフォルダーがありません。[ tk ]フォルダーを選択してください。\r\r初期値は マイドキュメント内の[zaldalia]フォルダー内にあります。", "データフォルダーエラー");
                fbd.Description = "売上データーを保存しているパソコンの（tk）フォルダーを選択してください。\r\r初期値は マイドキュメント内の[zaldalia]フォルダー内にあります。";
                DialogResult vv = fbd.ShowDialog();
                if (vv == DialogResult.OK) {
                    clfun.g_kihon.svpath = fbd.SelectedPath;
                }
                if (clfun.g_kihon.svpath == "" || clfun.g_kihon.svpath == null) {
                    timer_st.Tag = "9";
                    return;
                }
                if (File.Exists(clfun.g_kihon.svpath + @"\" + clfun.g_kihon.softpath + @"\data\system\uridata.mdb") == false) {
                    MessageBox.Show("選択したフォルダーにはデータはありませんでした。\r\r販売管理を再起動してもう一度設定してください。");
                    timer_st.Tag = "9";
                    return;
                }
                clfun.f_dwrite("losystem", "サーバーＰＣ", clfun.g_kihon.svpath);
            }
            // trn_path is the local data\trn folder, and every file in it is deleted on each
            // start. The folder must exist, because Directory.GetFiles throws when it does not.
            clfun.g_kihon.trn_path = clfun.g_kihon.lopath + @"\" + clfun.g_kihon.softpath + @"\data\trn\";
            string filsearch4 = clfun.g_kihon.trn_path;
            // File.Exists is checked again because a file listed by GetFiles may already be gone
            // by the time it is deleted.
            foreach (string fname in Directory.GetFiles(filsearch4, "*")) {
                string strTemp = fname;
                if (File.Exists(strTemp)) {
                    File.Delete(strTemp);
                }
            }
            // The era table is loaded before the display flag is read, so both are in place before
            // any date is shown.
            和暦変数取得();
            // 和西暦 is read with a default of "0", so a database without the setting gets flag 0.
            clfun.g_kihon.和西暦表示フラグ = System.Convert.ToInt16(clfun.Val(clfun.f_dread("han_kihon", "和西暦", "0", 0)));
            clfun.g_kihon.first_flg = 0;
            // first_flg becomes 1 only when the stored major version is below 200 (a missing
            // setting reads as 0). The stored value is then raised to 200, so the flag is set on
            // one start after each major upgrade.
            if (System.Convert.ToInt16(clfun.Val(clfun.f_dread("han_kihon", "メジャーバージョン", "0", 0))) < System.Convert.ToInt16(clfun.g_kihon.soft_b_ver)) {
                clfun.g_kihon.first_flg = 1;
                clfun.f_dwrite("han_kihon", "メジャーバージョン", System.Convert.ToString(clfun.g_kihon.soft_b_ver));
            }
            // Help-key and network-info options come from the losystem settings with defaults "1"
            // and "0"; Val turns a missing or non-numeric value into 0 before the Int16
            // conversion.
            clfun.g_kihon.help_key = System.Convert.ToInt16(clfun.Val(clfun.f_dread("losystem", "キー操作", "1", 1)));
            clfun.g_kihon.infor = System.Convert.ToInt16(clfun.Val(clfun.f_dread("losystem", "ネット情報", "0", 3)));
            // f_dread_mul takes a comma-separated key list and the following lines read
            // clfun.g_setdata[0..4] in that same order, so changing the key list means changing
            // the indexes too.
            clfun.f_dread_mul("han_kihon", "共通売上消費税端数,共通売上消費税計算,共通売上小数点,共通売上小数点桁数,共通売上販売方法");
            clfun.g_defatai.共通売上消費税端数 = System.Convert.ToInt16(clfun.Val(clfun.g_setdata[0]));
            clfun.g_defatai.共通売上消費税計算 = System.Convert.ToInt16(clfun.Val(clfun.g_setdata[1]));
            clfun.g_defatai.共通売上小数点 = System.Convert.ToInt16(clfun.Val(clfun.g_setdata[2]));
            clfun.g_defatai.共通売上小数点桁数 = System.Convert.ToInt16(clfun.Val(clfun.g_setdata[3]));
            clfun.g_defatai.共通売上販売方法 = System.Convert.ToInt16(clfun.Val(clfun.g_setdata[4]));
            // Same pattern as the sales defaults: five purchase settings read into g_setdata,
            // which is overwritten by this call, so the sales values must be copied out before it,
            // as they are above.
            clfun.f_dread_mul("han_kihon", "共通仕入消費税端数,共通仕入消費税計算,共通仕入小数点,共通仕入小数点桁数,共通仕入販売方法");
            clfun.g_defatai.共通仕入消費税端数 = System.Convert.ToInt16(clfun.Val(clfun.g_setdata[0]));
            clfun.g_defatai.共通仕入消費税計算 = System.Convert.ToInt16(clfun.Val(clfun.g_setdata[1]));
            clfun.g_defatai.共通仕入小数点 = System.Convert.ToInt16(clfun.Val(clfun.g_setdata[2]));
            clfun.g_defatai.共通仕入小数点桁数 = System.Convert.ToInt16(clfun.Val(clfun.g_setdata[3]));
            clfun.g_defatai.共通仕入販売方法 = System.Convert.ToInt16(clfun.Val(clfun.g_setdata[4]));
            // Only in network mode (local and server folders differ) is the local set_den_data.mdb
            // replaced by the server copy. Errors in both the delete and the copy are caught and
            // ignored, so a locked or missing file leaves the old copy, or none, in place.
            if (clfun.g_kihon.lopath != clfun.g_kihon.svpath) {
                try {
                    if (File.Exists(clfun.g_kihon.lopath + @"\" + clfun.g_kihon.softpath + @"\data\system\set_den_data.mdb")) {
                        File.Delete(clfun.g_kihon.lopath + @"\" + clfun.g_kihon.softpath + @"\data\system\set_den_data.mdb");
                    }
                } catch {
                }
                try {
                    // Copy uses overwrite=true, so it can still succeed when the earlier delete
                    // failed.
                    File.Copy(clfun.g_kihon.svpath + @"\" + clfun.g_kihon.softpath + @"\data\system\set_den_data.mdb", clfun.g_kihon.lopath + @"\" + clfun.g_kihon.softpath + @"\data\system\set_den_data.mdb", true);
                } catch {
                }
            }
            // Point settings are loaded after set_den_data has been refreshed and the shared
            // defaults have been read.
            ReceiveFileHelper.ポイント基本設定呼出();
            // POS customer-display settings: use flag default "0", text size default "28" and
            // display time default "10".
            clfun.g_posdis.use = System.Convert.ToInt16(clfun.Val(clfun.f_dread("losystem", "POSカスタマ使用", "0", 1)));
            clfun.g_posdis.mojisize = System.Convert.ToInt16(clfun.Val(clfun.f_dread("losystem", "POSカスタマサイズ", "28", 2)));
            clfun.g_posdis.time = System.Convert.ToInt16(clfun.Val(clfun.f_dread("losystem", "POSカスタマ表示時間", "10", 3)));
            // Keeps the database's recorded program version in step: a lower stored value is
            // raised to soft_no_ver (20023 here), so the database remembers the newest program
            // that has opened it.
            int db_ver = System.Convert.ToInt32(clfun.Val(clfun.f_dread("han_kihon", "DBソフトバージョン", "0", 0)));
            if (db_ver < clfun.g_kihon.soft_no_ver) {
                clfun.f_dwrite("han_kihon", "DBソフトバージョン", System.Convert.ToString(clfun.g_kihon.soft_no_ver));
            }
            // A higher stored value means a newer program has already opened this shared database;
            // the user is only warned, and startup continues after OK.
            if (db_ver > clfun.g_kihon.soft_no_ver) {
                MessageBox.Show(
                    "新しいバージョンに変更してください。" + "\r\r" +
                    "ネットワーク共有している場合、既に他のパソコンの販売管理ソフトの" + "\r" +
                    "バージョンが新しくなっています。" + "\r" +
                    "サンプルソフトのホームページより最新のバージョンにしてください。" + "\r" +
                    "※他のパソコンも同じバージョンに合わせてください。" + "\r\r" +
                    "サンプルソフトHP www.sample-soft.example" + "\r" +
                    "販売管理起動後、右上のサンプルソフトロゴマークをクリックしても表示できます。 " + "\r\r" +
                    "下の【OK】販売管理を起動する"
                    , "バージョン違い");
            }
        }

        /// <summary>
        /// Keeps the splash visible for about a second while messages are pumped. The loop ends
        /// once the Seconds part of the elapsed time reaches 1.
        /// </summary>
        private void 時間調整() {
            DateTime 設定時間 = System.DateTime.Now;
            System.DateTime 現在時間 = System.DateTime.Now;
            TimeSpan MyTime = 現在時間.Subtract(設定時間);
            Application.DoEvents();
            // DoEvents inside the loop lets Tick events reach timer_st_Tick again; the Tag "1"
            // guard there stops them from restarting startup.
            while (MyTime.Seconds < 1) {
                現在時間 = System.DateTime.Now;
                MyTime = 現在時間.Subtract(設定時間);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Fills clfun.g_wareki with at most ten eras taken from the wareki table, newest end date
        /// first. The first index selects the item (0 start, 1 end, 2 name, 3 abbreviation, 4 start
        /// year minus one) and the second index selects the era.
        /// </summary>
        private void 和暦変数取得() {
            Connection joinsuns = new ConnectionClass();
            Recordset joinsub = new RecordsetClass(); ;
            string joinconst = System.Convert.ToString(clfun.f_dbpro("uridata"));
            joinsuns.Open(joinconst);
            // Descending end date puts the current era in slot 0, so code that scans g_wareki from
            // slot 0 meets the latest era first.
            string sqlsel = "select * from wareki order by 終了年月日 desc";
            joinsub.CursorLocation = CursorLocationEnum.adUseClient;
            joinsub.Open(sqlsel, joinsuns, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, (int)CommandTypeEnum.adCmdText);
            int tenflg = 0;
            int ii = 0;
            while (joinsub.EOF == false) {
                // Only ten eras are stored; further rows are left unread.
                if (tenflg == 10) {
                    break;
                }
                clfun.g_wareki[0, tenflg] = System.Convert.ToString(joinsub.Fields["開始年月日"].Value);
                clfun.g_wareki[1, tenflg] = System.Convert.ToString(joinsub.Fields["終了年月日"].Value);
                clfun.g_wareki[2, tenflg] = System.Convert.ToString(joinsub.Fields["和暦名"].Value);
                clfun.g_wareki[3, tenflg] = System.Convert.ToString(joinsub.Fields["略称"].Value);
                // The first four characters of the start value are read as a year Y and Y - 1 is
                // stored, so era year n corresponds to western year (Y - 1) + n. A start value
                // shorter than four characters, or not numeric, makes this line throw.
                ii = System.Convert.ToInt16(clfun.g_wareki[0, tenflg].Substring(0, 4)) - 1;
                clfun.g_wareki[4, tenflg] = System.Convert.ToString(ii);
                tenflg++;
                joinsub.MoveNext();
            }
            joinsub.Close();
            joinsuns.Close();
        }
        /// <summary>
        /// Called from the Tick after 起動処理 and the one-second pause; all the work is done by clfun.
        /// </summary>
        private void 消費税設定() {
            clfun.フォームオープンスタート税処理();
        }
        /// <summary>
        /// Lets the user pick a losystem.mdb file; only the file name part of the selection is
        /// taken.
        /// </summary>
        private void losysDB取得() {
            of_db.Title = "ローカル保存ファイル";                      // ファイルダイアログ・タイトル
            of_db.FileName = "losystem";                              // ダイアログデフォルトファイル名
            of_db.Filter = "losystem|losystem.mdb|";                  // ファイルフィルター。
            DialogResult ret = of_db.ShowDialog();
            if (ret == DialogResult.OK) {
                System.String stuser = Path.GetFileName(of_db.FileName);
            }
        }
        /// <summary>
        /// Removes installer leftovers under exepath: a versioned folder, the Application Files
        /// folder, setup.exe, autorun.inf and the .application file. Directory.Delete with true
        /// removes whole folder trees.
        /// </summary>
        private void setupfile_del() {
            string filename = "";
            // The minor version passes through Int16 so leading zeros drop out: "23" gives
            // "...hanbai200_200_23_0_0", and a value of "05" would give "_5_".
            filename = clfun.g_kihon.exepath + "\\hanbai200_200_" + System.Convert.ToString(System.Convert.ToInt16(clfun.g_kihon.soft_s_ver)) + "_0_0";
            if (Directory.Exists(filename)) {
                Directory.Delete(filename, true);
            }
            filename = clfun.g_kihon.exepath + @"\Application Files";
            if (Directory.Exists(filename)) {
                Directory.Delete(filename, true);
            }
            filename = clfun.g_kihon.exepath + @"\setup.exe";
            if (File.Exists(filename)) {
                File.Delete(filename);
            }
            filename = clfun.g_kihon.exepath + @"\autorun.inf";
            if (File.Exists(filename)) {
                File.Delete(filename);
            }
            filename = clfun.g_kihon.exepath + @"\hanbai200.application";
            if (File.Exists(filename)) {
                File.Delete(filename);
            }
        }

        /// <summary>
        /// Startup state machine. On the first tick the Tag is empty, so it becomes "1" and the
        /// whole sequence runs; while that work pumps messages, later ticks return at the "1"
        /// check. A "9" left by any step makes the next tick exit with first_flg 9.
        /// </summary>
        private void timer_st_Tick(object sender, EventArgs e) {
            // The Tag is read as a string each time, so a null Tag becomes "" and falls through to
            // the start branch.
            string ストキー = System.Convert.ToString(timer_st.Tag);
            if (ストキー == "9") {
                clfun.g_kihon.first_flg = 9;            // main を開かない
                Application.Exit();
                return;
            }
            if (System.Convert.ToString(timer_st.Tag) == "1") {
                return;
            }
            // Set before 起動処理 because that method and the ones after it call DoEvents, which can
            // deliver further ticks before this one finishes.
            timer_st.Tag = "1";
            起動処理();
            // 起動処理 may have set "9" and returned early; the remaining steps are skipped and the
            // next tick performs the exit.
            string ストキー2 = System.Convert.ToString(timer_st.Tag);
            if (ストキー2 == "9") {
                return;
            }
            // Order matters: tax setup and installer cleanup run only after the paths and globals
            // from 起動処理 are set, and the first-run dialog runs before any schema upgrade.
            時間調整();
            消費税設定();
            setupfile_del();
            // An empty 初期起動 setting marks a first start: the modal st_set dialog is shown, and the
            // era table is loaded again afterwards because it may have changed.
            string obj = clfun.f_dread("losystem", "初期起動", "", 0);
            if (obj == "") {
                st_set ss = new st_set();
                ss.ShowDialog();
                和暦変数取得();                     // 初期設定で登録した和暦を読み直す
            }
            // Schema upgrades run before the print-setting import and before DBUESR設定処理, which
            // reads the dbuser table that the 10011101 upgrade creates.
            db更新処理();
            伝票ファイル追加処理();
            DBUESR設定処理();
            clfun.サブ明細設定処理();
            // When element 5 of tax_hasu is 0, the point function flag is switched off regardless
            // of the point settings loaded earlier.
            if (clfun.TaxRoundingSettings.tax_hasu[5] == 0) {
                clfun.point.set_ポイント機能 = 0;
            }
            // Closing the splash ends this form; first_flg keeps the 0 or 1 set by 起動処理 for the
            // code that opens the main window.
            this.Close();
        }

        /// <summary>
        /// Registers this PC in uridata's dbuser table and decides between local and network mode.
        /// db_flg 0 means this pcid was not found within the limit, so a row is added; 1 means it
        /// was found; 2 means max_pc_net rows were checked without a match, which opens the PC
        /// removal dialog.
        /// </summary>
        private void DBUESR設定処理() {
            Connection Cn = new ConnectionClass();
            Recordset rs = new RecordsetClass();
            Cn.Open(System.Convert.ToString(clfun.f_dbpro("uridata")));
            rs.CursorLocation = CursorLocationEnum.adUseClient;
            string sql = "select * from dbuser ";
            rs.Open(sql, Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);
            int i = 0;
            int db_flg = 0;
            string db_pcid = "";
            // Counting example with max_pc_net 3: three other ids give i = 3 after the third
            // MoveNext and 3 <= 3 sets flag 2; two other ids reach EOF at i = 2 with flag 0, so
            // this PC becomes the third row. An empty table also leaves flag 0.
            while (!rs.EOF) {
                db_pcid = System.Convert.ToString(rs.Fields["PCID"].Value);
                if (db_pcid == clfun.g_kihon.pcid) {
                    db_flg = 1;
                    break;
                } else {
                    rs.MoveNext();
                    i++;
                    // The limit is tested after each non-matching row, so with max_pc_net 0 the
                    // first non-matching row already sets flag 2.
                    if (clfun.g_kihon.max_pc_net <= i) {
                        db_flg = 2;
                        break;
                    }
                }
            }
            rs.Close();
            // The table is opened by name with a pessimistic lock only for the append; AddNew and
            // Update both give PCID, so the new row holds just this id.
            if (db_flg == 0) {
                rs.Open("dbuser", Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
                rs.AddNew("PCID", clfun.g_kihon.pcid);
                rs.Update("PCID", clfun.g_kihon.pcid);
                rs.Close();
            }
            Cn.Close();
            // In the over-limit case no row is added for this PC here; the pcid_del dialog is
            // modal and its result is read from the pcid global afterwards.
            if (db_flg == 2) {                  // 最大件数を超えた場合
                MessageBox.Show("接続されているパソコン端末の数が" + System.Convert.ToString(clfun.g_kihon.max_pc_net) + "件を超えています。「OK」を押して端末リストよりネットワーク接続しないパソコンを削除してください。", "最大接続数を超えています。（最大接続数" + System.Convert.ToString(clfun.g_kihon.max_pc_net) + "台まで）");
                pcid_del pd = new pcid_del();
                pd.ShowDialog();
                // pcid_del signals that startup must stop by leaving the pcid global empty; exit
                // then follows the same Tag-"9" and first_flg-9 pattern as the other abort paths.
                if (clfun.g_kihon.pcid == "") {          // 接続しているPC名が空欄で戻ってきた場合
                    timer_st.Tag = "9";
                    clfun.g_kihon.first_flg = 9;
                    Application.Exit();
                    return;
                }
            }
            // Checks elements 0 to 10 of tax_hasu (eleven entries) for the value 2; ci becomes 1
            // at the first match.
            int ci = 0;
            for (i = 0; i <= 10; i++) {
                if (clfun.TaxRoundingSettings.tax_hasu[i] == 2) {
                    ci = 1;
                    break;
                }
            }
            // Network mode without any element equal to 2 reverts to local data: svpath is set to
            // lopath and saved as サーバーＰＣ, so the check just below takes the local branch on this
            // and later starts.
            if (ci == 0 && clfun.g_kihon.lopath != clfun.g_kihon.svpath) {    // ネットワーク接続時売上、仕入れ、在庫のどれもライセンス未取得の場合
                string stmsg = "機能のライセンスを購入されていない場合";
                stmsg += "、ネッ";
                stmsg += "トワーク接";
                stmsg += "続はご利";
                stmsg += "用できま";
                stmsg += "せん。" + "\r" + "\r" + "売上、仕入、在庫、POSレジのどれかのライセンスをご購入ください。";
                stmsg = stmsg + "\r" + "\r" + "初期ファイルに戻ります。";
                MessageBox.Show(stmsg, "未購入エラー");
                clfun.g_kihon.svpath = clfun.g_kihon.lopath;
                clfun.f_dwrite("losystem", "サーバーＰＣ", clfun.g_kihon.svpath);
            }
            // In local mode this PC stores its own id as PCIDSV in han_kihon; PCs connecting over
            // the network read that value in the else branch to show which PC they are connected
            // to.
            if (clfun.g_kihon.lopath == clfun.g_kihon.svpath) {               // ローカルファイルを見ている場合
                clfun.f_dwrite("han_kihon", "PCIDSV", clfun.g_kihon.pcid);
                clfun.g_kihon.pcid_net_msg = "　" + "【このPCに接続】";
                return;
            } else {
                // PCIDSV is read from the server's han_kihon data, so an empty value gives a
                // message that starts with a space.
                string ストサーバー = clfun.f_dread("han_kihon", "PCIDSV", "", 0);
                clfun.g_kihon.pcid_net_msg = ストサーバー + " PCに接続";
            }
        }

        /// <summary>
        /// Runs the upgrade chain for the uridata schema. Each step runs only when the stored
        /// uridata_ver is lower than its number, and each writes its own number when it finishes,
        /// so a start after an interrupted chain resumes from the first pending step; for example,
        /// a stored 10050101 runs 10050701 onward.
        /// </summary>
        private void db更新処理() {
            long ver = System.Convert.ToInt64(clfun.Val(clfun.f_dread("han_kihon", "uridata_ver", "", 0)));
            // A stored value of 0, including a missing or empty setting, skips every upgrade.
            if (ver == 0) {
                return;
            }
            // The leading zero in 09090401 does not make an octal literal in C#; the value is
            // decimal 9090401, the same number the step stores as "09090401".
            if (ver < 09090401) {                                 // ver.9.4.1」 = 9090401を追加
                db更新処理09090401();
            }
            if (ver < 09101101) {                                 // ver.9.11.1」 = 9101101を更新 
                db更新処理09101101();
            }
            if (ver < 09111101) {                                 // ver.9.11.1」 = 9111101を更新 
                db更新処理09111101();
            }
            if (ver < 10010201) {                              // ver.10.1.2」 = 10010201を更新 
                db更新処理10010201();
            }
            if (ver < 10010301) {                              // ver.10.1.3」 = 10010301を追加
                db更新処理10010301();
            }
            if (ver < 10010601) {                              // ver.10.1.6」 = 10010601を更新
                db更新処理10010601();
            }
            if (ver < 10011101) {                              // ver.10.1.10」 = 10011101を更新
                db更新処理10011101();
            }
            if (ver < 10040801) {                              // ver.10.4.10」 = 10040801を更新
                db更新処理10040801();
            }
            if (ver < 10041601) {                              // ver.10.4.12」 = 10041601を更新
                db更新処理10041601();
            }
            if (ver < 10050101) {                              // ver.10.5.1」 = 10050101を更新
                db更新処理10050101();
            }
            if (ver < 10050701) {                              // ver.10.5.7」 = 10050701を更新
                db更新処理10050701();
            }
            if (ver < 10070601) {                              // ver.10.7.2」 = 10070601を更新
                db更新処理10070601();
            }
            if (ver < 10110501) {                              // ver.10.11.5」 = 10110501を更新
                db更新処理10110501();
            }
            if (ver < 11021501) {                              // ver.11.2.15」 = 11021501を更新
                db更新処理11021501();
            }
            if (ver < 11030101) {                            // ver.11.3.1」 = 11030101を更新
                db更新処理11030101();
            }
            if (ver < 11040601) {                            // ver.11.4.6」 = 11040601を更新
                db更新処理11040601();
            }
            if (ver < 11061201) {                            // ver.11.6.12」 = 11061201を更新
                db更新処理11061201();
            }
            if (ver < 11061501) {                            // ver.11.6.15」 = 11061501を更新
                db更新処理11061501();
            }
        }
        /// <summary>
        /// Adds the POS payment tables: pos_siharai_mst for payment-method names and pos_siharai
        /// for per-transaction amounts, then indexes pos_siharai by システム売買番号 and seeds three
        /// methods numbered 1 to 3. The bangou row 支払方法番号 is replaced with the value "3", matching
        /// the highest seeded number.
        /// </summary>
        private void db更新処理09090401() {                     // ver.9.4.1」 = 9090401を追加
            string ストバ = "09090401";
            Catalog cata1 = new Catalog();
            Table cata2 = new Table();
            Connection Cn = new ConnectionClass();
            Recordset rs = new RecordsetClass();
            long lng_now = ReceiveFileHelper.当日日付();
            string ストdb = "";
            ストdb = clfun.f_dbpro("uridata");
            // let_ActiveConnection opens the catalog's own connection from the same connection
            // string; that connection must be closed before the ADO connection below opens the
            // file.
            cata1.let_ActiveConnection(ストdb);
            Table tbl = new Table();
            tbl.ParentCatalog = cata1;
            tbl.Name = "pos_siharai_mst";
            ADOX.Column col1 = new ADOX.Column();
            col1.ParentCatalog = cata1;
            col1.Type = DataTypeEnum.adInteger;
            col1.Name = "支払方法番号";
            // Numeric columns get Allow Zero Length false and text columns true; the same pattern
            // repeats in every table built in this file.
            col1.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col1, DataTypeEnum.adInteger, 0);
            ADOX.Column col2 = new ADOX.Column();
            col2.ParentCatalog = cata1;
            col2.DefinedSize = 14;
            col2.Type = DataTypeEnum.adWChar;
            col2.Name = "支払名";
            col2.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col2, DataTypeEnum.adWChar, 40);
            ADOX.Column col3 = new ADOX.Column();
            col3.ParentCatalog = cata1;
            col3.Type = DataTypeEnum.adInteger;
            col3.Name = "更新日付";
            col3.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col3, DataTypeEnum.adInteger, 0);
            cata1.Tables.Append(tbl);

            Table tbl2 = new Table();
            tbl2.ParentCatalog = cata1;
            tbl2.Name = "pos_siharai";
            ADOX.Column col4 = new ADOX.Column();
            col4.ParentCatalog = cata1;
            col4.Type = DataTypeEnum.adInteger;
            col4.Name = "日付";
            col4.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl2.Columns.Append(col4, DataTypeEnum.adInteger, 0);
            ADOX.Column col5 = new ADOX.Column();
            col5.ParentCatalog = cata1;
            col5.Type = DataTypeEnum.adInteger;
            col5.Name = "販売区分";
            col5.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl2.Columns.Append(col5, DataTypeEnum.adSmallInt, 0);
            ADOX.Column col6 = new ADOX.Column();
            col6.ParentCatalog = cata1;
            col6.Type = DataTypeEnum.adInteger;
            col6.Name = "システム売買番号";
            col6.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl2.Columns.Append(col6, DataTypeEnum.adInteger, 0);
            ADOX.Column col7 = new ADOX.Column();
            col7.ParentCatalog = cata1;
            col7.Type = DataTypeEnum.adSmallInt;
            col7.Name = "行列番号";
            col7.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl2.Columns.Append(col7, DataTypeEnum.adSmallInt, 0);
            ADOX.Column col8 = new ADOX.Column();
            col8.ParentCatalog = cata1;
            col8.Type = DataTypeEnum.adInteger;
            col8.Name = "支払方法番号";
            col8.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl2.Columns.Append(col8, DataTypeEnum.adInteger, 0);
            ADOX.Column col9 = new ADOX.Column();
            col9.ParentCatalog = cata1;
            col9.DefinedSize = 14;
            col9.Type = DataTypeEnum.adDouble;
            col9.Name = "金額";
            col9.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl2.Columns.Append(col9, DataTypeEnum.adDouble, 0);
            ADOX.Column col10 = new ADOX.Column();
            col10.ParentCatalog = cata1;
            col10.Type = DataTypeEnum.adInteger;
            col10.Name = "更新日付";
            col10.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl2.Columns.Append(col10, DataTypeEnum.adInteger, 0);
            cata1.Tables.Append(tbl2);

            // ActiveConnection hands back the connection ADOX opened; closing it releases the
            // database before Cn opens it for the index and the seed rows.
            ADODB.Connection _cn = (ADODB.Connection)cata1.ActiveConnection;
            _cn.Close();
            Cn.Open(System.Convert.ToString(clfun.f_dbpro("uridata")));
            rs.CursorLocation = CursorLocationEnum.adUseClient;
            // DDL run through Recordset.Open returns no rows, so the recordset stays closed and
            // the next line can reuse it to open a table.
            string ストsql = "CREATE INDEX index_pri ON pos_siharai (システム売買番号)";
            rs.Open(ストsql, Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
            // Each AddNew names the key field and value, the other fields are filled, and Update
            // commits the row; lng_now from 当日日付 is stored as the update date.
            rs.Open("pos_siharai_mst", Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
            rs.AddNew("支払方法番号", 1);
            rs.Fields["支払名"].Value = "クレジット";
            rs.Fields["更新日付"].Value = lng_now;
            rs.Update("支払方法番号", 1);
            rs.AddNew("支払方法番号", 2);
            rs.Fields["支払名"].Value = "割引券";
            rs.Fields["更新日付"].Value = lng_now;
            rs.Update("支払方法番号", 2);
            rs.AddNew("支払方法番号", 3);
            rs.Fields["支払名"].Value = "クーポン券";
            rs.Fields["更新日付"].Value = lng_now;
            rs.Update("支払方法番号", 3);
            rs.Close();
            Cn.Close();
            Cn.Open(System.Convert.ToString(clfun.f_dbpro("bangou_data")));
            // Deleting first means any existing counter row is replaced by a single new one.
            ストsql = "delete from bangou where 番号名='支払方法番号'";
            rs.Open(ストsql, Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            rs.Open("bangou", Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            rs.AddNew("番号名", "支払方法番号");
            rs.Fields["更新日"].Value = lng_now;
            rs.Update("値", "3");
            rs.Close();
            Cn.Close();
            // Written last, so a failure earlier in this step leaves the old version and the step
            // is tried again on the next start.
            clfun.f_dwrite("han_kihon", "uridata_ver", ストバ);
        }
        /// <summary>
        /// Creates siire_set, with supplier number, product number, order quantity, note and update
        /// date, and indexes it on both number columns.
        /// </summary>
        private void db更新処理09101101() {                 // ver.9.11.1」 = 9101101を更新
            string ストバ = "09101101";
            Catalog cata3 = new Catalog();
            Table cata4 = new Table();
            Connection Cn = new ConnectionClass();
            Recordset rs = new RecordsetClass();
            ReceiveFileHelper.当日日付();
            string ストdb = "";
            ストdb = clfun.f_dbpro("uridata");
            cata3.let_ActiveConnection(ストdb);
            Table tbl = new Table();
            tbl.ParentCatalog = cata3;
            tbl.Name = "siire_set";
            ADOX.Column col1 = new ADOX.Column();
            col1.ParentCatalog = cata3;
            col1.Type = DataTypeEnum.adWChar;
            col1.DefinedSize = 40;
            col1.Name = "仕入先番号";
            col1.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col1, DataTypeEnum.adWChar, 40);
            ADOX.Column col2 = new ADOX.Column();
            col2.ParentCatalog = cata3;
            col2.Type = DataTypeEnum.adWChar;
            col2.DefinedSize = 40;
            col2.Name = "商品番号";
            col2.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col2, DataTypeEnum.adWChar, 40);
            ADOX.Column col3 = new ADOX.Column();
            col3.ParentCatalog = cata3;
            col3.DefinedSize = 14;
            col3.Type = DataTypeEnum.adDouble;
            col3.Name = "発注数量";
            col3.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col3, DataTypeEnum.adDouble, 0);
            ADOX.Column col4 = new ADOX.Column();
            col4.ParentCatalog = cata3;
            col4.DefinedSize = 60;
            col4.Type = DataTypeEnum.adWChar;
            col4.Name = "備考";
            col4.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col4, DataTypeEnum.adWChar, 60);
            ADOX.Column col5 = new ADOX.Column();
            col5.ParentCatalog = cata3;
            col5.Type = DataTypeEnum.adInteger;
            col5.Name = "更新日付";
            col5.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col5, DataTypeEnum.adInteger, 0);
            cata3.Tables.Append(tbl);
            ADODB.Connection _cn = (ADODB.Connection)cata3.ActiveConnection;
            _cn.Close();
            Cn.Open(System.Convert.ToString(clfun.f_dbpro("uridata")));
            rs.CursorLocation = CursorLocationEnum.adUseClient;
            // Index names are only unique per table, which is why index_pri is reused across the
            // tables created by these steps.
            string ストsql = "CREATE INDEX index_pri ON siire_set (仕入先番号)";
            rs.Open(ストsql, Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
            ストsql = "CREATE INDEX index_pri2 ON siire_set (商品番号)";
            rs.Open(ストsql, Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
            Cn.Close();
            clfun.f_dwrite("han_kihon", "uridata_ver", ストバ);
        }
        /// <summary>
        /// Deletes urimei detail rows with データー区分 1 or 2 and 明細区分 1 whose 商品番号 is null; no table
        /// structure changes.
        /// </summary>
        private void db更新処理09111101() {                             // ver.9.11.1」 = 9111101を更新
            string ストバ = "09111101";
            Connection joinsuns = new ConnectionClass();
            Recordset joinsub = new RecordsetClass();
            joinsuns.Open(System.Convert.ToString(clfun.f_dbpro("uridata")));
            joinsub.CursorLocation = CursorLocationEnum.adUseClient;
            string joinsql = "delete from urimei where (データー区分=1 or データー区分=2) and 明細区分=1 and (isnull(商品番号)=true)";
            joinsub.Open(joinsql, joinsuns, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            joinsuns.Close();
            clfun.f_dwrite("han_kihon", "uridata_ver", ストバ);
        }
        /// <summary>
        /// Rebuilds syouhin to add the セット商品 column. The data is copied to syouhin_trnuri with
        /// SELECT INTO, the table is dropped, recreated with ADOX, given five indexes and refilled.
        /// If this step stops after the drop, the rows exist only in syouhin_trnuri.
        /// </summary>
        private void db更新処理10010201() {                              // ver.10.1.2」 = 10010201を更新
            string ストバ = "10010201";
            string trn_fname = "syouhin";
            Connection Cn = new ConnectionClass();
            Recordset rs = new RecordsetClass();
            ReceiveFileHelper.当日日付();
            Cn.Open(System.Convert.ToString(clfun.f_dbpro("uridata")));
            rs.CursorLocation = CursorLocationEnum.adUseClient;
            // SELECT INTO creates syouhin_trnuri with the current columns and rows; it must not
            // already exist, or the statement fails.
            string joinsql = "select * INTO " + trn_fname + "_trnuri from " + trn_fname;
            rs.Open(joinsql, Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            joinsql = "DROP TABLE " + trn_fname;
            rs.Open(joinsql, Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            Cn.Close();
            // The new table definition must keep every old column name, because the INSERT below
            // copies them by name from syouhin_trnuri.
            Catalog cata5 = new Catalog();
            cata5.let_ActiveConnection(clfun.f_dbpro("uridata"));
            Table cata6 = new Table();
            cata6.ParentCatalog = cata5;
            cata6.Name = "syouhin";
            ADOX.Column col11 = new ADOX.Column();
            col11.ParentCatalog = cata5;
            col11.Type = DataTypeEnum.adInteger;
            col11.Name = "システム番号";
            col11.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            cata6.Columns.Append(col11, DataTypeEnum.adInteger, 0);
            ADOX.Column col22 = new ADOX.Column();
            col22.ParentCatalog = cata5;
            col22.Type = DataTypeEnum.adWChar;
            col22.DefinedSize = 40;
            col22.Name = "商品番号";
            col22.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            cata6.Columns.Append(col22, DataTypeEnum.adWChar, 40);
            ADOX.Column col33 = new ADOX.Column();
            col33.ParentCatalog = cata5;
            col33.Type = DataTypeEnum.adWChar;
            col33.DefinedSize = 40;
            col33.Name = "ソート番号";
            col33.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            cata6.Columns.Append(col33, DataTypeEnum.adWChar, 40);
            ADOX.Column col44 = new ADOX.Column();
            col44.ParentCatalog = cata5;
            col44.Type = DataTypeEnum.adWChar;
            col44.DefinedSize = 100;
            col44.Name = "商品名";
            col44.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            cata6.Columns.Append(col44, DataTypeEnum.adWChar, 100);
            ADOX.Column col55 = new ADOX.Column();
            col55.ParentCatalog = cata5;
            col55.Type = DataTypeEnum.adWChar;
            col55.DefinedSize = 100;
            col55.Name = "フリガナ";
            col55.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            cata6.Columns.Append(col55, DataTypeEnum.adWChar, 100);
            ADOX.Column col66 = new ADOX.Column();
            col66.ParentCatalog = cata5;
            col66.Type = DataTypeEnum.adWChar;
            col66.DefinedSize = 50;
            col66.Name = "バーコード番号";
            col66.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            cata6.Columns.Append(col66, DataTypeEnum.adWChar, 50);
            ADOX.Column col77 = new ADOX.Column();
            col77.ParentCatalog = cata5;
            col77.Type = DataTypeEnum.adDouble;
            col77.Name = "販売単価税抜";
            col77.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            cata6.Columns.Append(col77, DataTypeEnum.adDouble, 0);
            ADOX.Column col88 = new ADOX.Column();
            col88.ParentCatalog = cata5;
            col88.Type = DataTypeEnum.adDouble;
            col88.Name = "販売単価税込";
            col88.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            cata6.Columns.Append(col88, DataTypeEnum.adDouble, 0);
            ADOX.Column col99 = new ADOX.Column();
            col99.ParentCatalog = cata5;
            col99.Type = DataTypeEnum.adDouble;
            col99.Name = "仕入単価税抜";
            col99.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            cata6.Columns.Append(col99, DataTypeEnum.adDouble, 0);
            ADOX.Column col110 = new ADOX.Column();
            col110.ParentCatalog = cata5;
            col110.Type = DataTypeEnum.adDouble;
            col110.Name = "仕入単価税込";
            col110.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            cata6.Columns.Append(col110, DataTypeEnum.adDouble, 0);
            ADOX.Column col121 = new ADOX.Column();
            col121.ParentCatalog = cata5;
            col121.Type = DataTypeEnum.adUnsignedTinyInt;
            col121.Name = "税区分";
            col121.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            cata6.Columns.Append(col121, DataTypeEnum.adUnsignedTinyInt, 0);
            ADOX.Column col131 = new ADOX.Column();
            col131.ParentCatalog = cata5;
            col131.Type = DataTypeEnum.adSmallInt;
            col131.Name = "税率";
            col131.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            cata6.Columns.Append(col131, DataTypeEnum.adSmallInt, 0);
            ADOX.Column col14 = new ADOX.Column();
            col14.ParentCatalog = cata5;
            col14.Type = DataTypeEnum.adWChar;
            col14.DefinedSize = 10;
            col14.Name = "販売単位";
            col14.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            cata6.Columns.Append(col14, DataTypeEnum.adWChar, 10);
            ADOX.Column col15 = new ADOX.Column();
            col15.ParentCatalog = cata5;
            col15.Type = DataTypeEnum.adUnsignedTinyInt;
            col15.Name = "在庫管理";
            col15.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            cata6.Columns.Append(col15, DataTypeEnum.adUnsignedTinyInt, 0);
            ADOX.Column col161 = new ADOX.Column();
            col161.ParentCatalog = cata5;
            col161.Type = DataTypeEnum.adDouble;
            col161.Name = "基準数量";
            col161.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            cata6.Columns.Append(col161, DataTypeEnum.adDouble, 0);
            ADOX.Column col171 = new ADOX.Column();
            col171.ParentCatalog = cata5;
            col171.Type = DataTypeEnum.adInteger;
            col171.Name = "備考番号１";
            col171.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            cata6.Columns.Append(col171, DataTypeEnum.adInteger, 0);
            ADOX.Column col181 = new ADOX.Column();
            col181.ParentCatalog = cata5;
            col181.Type = DataTypeEnum.adInteger;
            col181.Name = "備考番号２";
            col181.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            cata6.Columns.Append(col181, DataTypeEnum.adInteger, 0);
            ADOX.Column col191 = new ADOX.Column();
            col191.ParentCatalog = cata5;
            col191.Type = DataTypeEnum.adWChar;
            col191.DefinedSize = 40;
            col191.Name = "基本仕入先番号";
            col191.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            cata6.Columns.Append(col191, DataTypeEnum.adWChar, 40);
            ADOX.Column col201 = new ADOX.Column();
            col201.ParentCatalog = cata5;
            col201.Type = DataTypeEnum.adUnsignedTinyInt;
            col201.Name = "ポイント対象";
            col201.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            cata6.Columns.Append(col201, DataTypeEnum.adUnsignedTinyInt, 0);
            ADOX.Column col211 = new ADOX.Column();
            col211.ParentCatalog = cata5;
            col211.Type = DataTypeEnum.adWChar;
            col211.DefinedSize = 100;
            col211.Name = "備考表示項目";
            col211.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            cata6.Columns.Append(col211, DataTypeEnum.adWChar, 100);
            ADOX.Column col221 = new ADOX.Column();
            col221.ParentCatalog = cata5;
            col221.Type = DataTypeEnum.adUnsignedTinyInt;
            col221.Name = "第１グループ";
            col221.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            cata6.Columns.Append(col221, DataTypeEnum.adUnsignedTinyInt, 0);
            ADOX.Column col231 = new ADOX.Column();
            col231.ParentCatalog = cata5;
            col231.Type = DataTypeEnum.adUnsignedTinyInt;
            col231.Name = "第２グループ";
            col231.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            cata6.Columns.Append(col231, DataTypeEnum.adUnsignedTinyInt, 0);
            ADOX.Column col241 = new ADOX.Column();
            col241.ParentCatalog = cata5;
            col241.Type = DataTypeEnum.adUnsignedTinyInt;
            col241.Name = "第３グループ";
            col241.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            cata6.Columns.Append(col241, DataTypeEnum.adUnsignedTinyInt, 0);
            ADOX.Column col251 = new ADOX.Column();
            col251.ParentCatalog = cata5;
            col251.Type = DataTypeEnum.adDouble;
            col251.Name = "最高在庫";
            col251.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            cata6.Columns.Append(col251, DataTypeEnum.adDouble, 0);
            ADOX.Column col261 = new ADOX.Column();
            col261.ParentCatalog = cata5;
            col261.Type = DataTypeEnum.adDouble;
            col261.Name = "最低在庫";
            col261.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            cata6.Columns.Append(col261, DataTypeEnum.adDouble, 0);
            ADOX.Column col271 = new ADOX.Column();
            col271.ParentCatalog = cata5;
            col271.Type = DataTypeEnum.adWChar;
            col271.DefinedSize = 200;
            col271.Name = "画像1";
            col271.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            cata6.Columns.Append(col271, DataTypeEnum.adWChar, 200);
            ADOX.Column col281 = new ADOX.Column();
            col281.ParentCatalog = cata5;
            col281.Type = DataTypeEnum.adWChar;
            col281.DefinedSize = 200;
            col281.Name = "画像2";
            col281.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            cata6.Columns.Append(col281, DataTypeEnum.adWChar, 200);
            ADOX.Column col291 = new ADOX.Column();
            col291.ParentCatalog = cata5;
            col291.Type = DataTypeEnum.adWChar;
            col291.DefinedSize = 200;
            col291.Name = "画像3";
            col291.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            cata6.Columns.Append(col291, DataTypeEnum.adWChar, 200);
            ADOX.Column col301 = new ADOX.Column();
            col301.ParentCatalog = cata5;
            col301.Type = DataTypeEnum.adInteger;
            col301.Name = "更新日";
            col301.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            cata6.Columns.Append(col301, DataTypeEnum.adInteger, 0);
            ADOX.Column col304 = new ADOX.Column();
            col304.ParentCatalog = cata5;
            col304.Type = DataTypeEnum.adUnsignedTinyInt;
            col304.Name = "セット商品";
            col304.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            cata6.Columns.Append(col304, DataTypeEnum.adUnsignedTinyInt, 0);
            cata5.Tables.Append(cata6);

            ADODB.Connection _cn = (ADODB.Connection)cata5.ActiveConnection;
            _cn.Close();
            Cn.Open(System.Convert.ToString(clfun.f_dbpro("uridata")));
            rs.CursorLocation = CursorLocationEnum.adUseClient;
            joinsql = "CREATE INDEX index_01 ON syouhin (商品番号)";
            rs.Open(joinsql, Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
            joinsql = "CREATE INDEX index_02 ON syouhin (ソート番号)";
            rs.Open(joinsql, Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
            joinsql = "CREATE INDEX index_03 ON syouhin (商品名)";
            rs.Open(joinsql, Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
            joinsql = "CREATE INDEX index_04 ON syouhin (バーコード番号)";
            rs.Open(joinsql, Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
            joinsql = "CREATE INDEX index_05 ON syouhin (フリガナ)";
            rs.Open(joinsql, Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
            Cn.Close();
            Cn.Open(System.Convert.ToString(clfun.f_dbpro("uridata")));
            // The INSERT and SELECT column lists match position by position; val(0) fills the new
            // セット商品 column with 0 for every copied row.
            joinsql = "INSERT INTO syouhin (システム番号,商品番号,ソート番号,商品名,フリガナ,バーコード番号,販売単価税抜,販売単価税込,仕入単価税抜,仕入単価税込,税区分,税率,販売単位,在庫管理,基準数量,備考番号１,備考番号２,基本仕入先番号,ポイント対象,備考表示項目,第１グループ,第２グループ,第３グループ,最高在庫,最低在庫,画像1,画像2,画像3,更新日,セット商品)";
            joinsql += " select システム番号,商品番号,ソート番号,商品名,フリガナ,バーコード番号,販売単価税抜,販売単価税込,仕入単価税抜,仕入単価税込,税区分,税率,販売単位,在庫管理,基準数量,備考番号１,備考番号２,基本仕入先番号,ポイント対象,備考表示項目,第１グループ,第２グループ,第３グループ,最高在庫,最低在庫,画像1,画像2,画像3,更新日,val(0)";
            joinsql += " from syouhin_trnuri ";
            rs.Open(joinsql, Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            // The temporary copy is dropped only after the INSERT has run.
            joinsql = "DROP TABLE " + trn_fname + "_trnuri";
            rs.Open(joinsql, Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            Cn.Close();
            clfun.f_dwrite("han_kihon", "uridata_ver", ストバ);
        }
        /// <summary>
        /// Creates syouhin_set, which links a main product number to component product numbers with
        /// quantity and note, and indexes it on メイン商品番号.
        /// </summary>
        private void db更新処理10010301() {                              // ver.10.1.3」 = 10010301を追加
            string ストバ = "10010301";
            Catalog cata = new Catalog();
            Table cata2 = new Table();
            Connection Cn = new ConnectionClass();
            Recordset rs = new RecordsetClass();
            long lng_now = ReceiveFileHelper.当日日付();
            string ストdb = "";
            ストdb = clfun.f_dbpro("uridata");
            cata.let_ActiveConnection(ストdb);
            Table tbl = new Table();
            tbl.ParentCatalog = cata;
            tbl.Name = "syouhin_set";
            ADOX.Column col1 = new ADOX.Column();
            col1.ParentCatalog = cata;
            col1.Type = DataTypeEnum.adWChar;
            col1.DefinedSize = 40;
            col1.Name = "メイン商品番号";
            col1.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col1, DataTypeEnum.adWChar, 40);
            ADOX.Column col2 = new ADOX.Column();
            col2.ParentCatalog = cata;
            col2.Type = DataTypeEnum.adWChar;
            col2.DefinedSize = 40;
            col2.Name = "商品番号";
            col2.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col2, DataTypeEnum.adWChar, 40);
            ADOX.Column col3 = new ADOX.Column();
            col3.ParentCatalog = cata;
            col3.DefinedSize = 14;
            col3.Type = DataTypeEnum.adDouble;
            col3.Name = "数量";
            col3.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col3, DataTypeEnum.adDouble, 0);
            ADOX.Column col4 = new ADOX.Column();
            col4.ParentCatalog = cata;
            col4.DefinedSize = 60;
            col4.Type = DataTypeEnum.adWChar;
            col4.Name = "備考";
            col4.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col4, DataTypeEnum.adWChar, 60);
            ADOX.Column col5 = new ADOX.Column();
            col5.ParentCatalog = cata;
            col5.Type = DataTypeEnum.adInteger;
            col5.Name = "更新日付";
            col5.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col5, DataTypeEnum.adInteger, 0);
            cata.Tables.Append(tbl);
            ADODB.Connection _cn = (ADODB.Connection)cata.ActiveConnection;
            _cn.Close();
            Cn.Open(System.Convert.ToString(clfun.f_dbpro("uridata")));
            rs.CursorLocation = CursorLocationEnum.adUseClient;
            string ストsql = "CREATE INDEX index_pri ON syouhin_set (メイン商品番号)";
            rs.Open(ストsql, Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            Cn.Close();
            clfun.f_dwrite("han_kihon", "uridata_ver", ストバ);
        }
        /// <summary>
        /// Drops syouhin_set and recreates it with an extra 行番号 column; rows in the old table are
        /// not copied, so the new table starts empty.
        /// </summary>
        private void db更新処理10010601() {                              // ver.10.1.6」 = 10010601を更新
            string ストバ = "10010601";
            Catalog cata = new Catalog();
            Table cata2 = new Table();
            Connection Cn = new ConnectionClass();
            Recordset rs = new RecordsetClass();
            ReceiveFileHelper.当日日付();
            string ストdb = "";
            ストdb = clfun.f_dbpro("uridata");
            cata.let_ActiveConnection(ストdb);
            Cn.Open(System.Convert.ToString(clfun.f_dbpro("uridata")));
            rs.CursorLocation = CursorLocationEnum.adUseClient;
            // The table is dropped through a separate connection, which is closed before the
            // catalog appends the new definition.
            string ストsql = "DROP TABLE syouhin_set";
            rs.Open(ストsql, Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            Cn.Close();
            Table tbl = new Table();
            tbl.ParentCatalog = cata;
            tbl.Name = "syouhin_set";
            ADOX.Column col1 = new ADOX.Column();
            col1.ParentCatalog = cata;
            col1.Type = DataTypeEnum.adWChar;
            col1.DefinedSize = 40;
            col1.Name = "メイン商品番号";
            col1.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col1, DataTypeEnum.adWChar, 40);
            ADOX.Column col2 = new ADOX.Column();
            col2.ParentCatalog = cata;
            col2.Type = DataTypeEnum.adWChar;
            col2.DefinedSize = 40;
            col2.Name = "商品番号";
            col2.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col2, DataTypeEnum.adWChar, 40);
            ADOX.Column col3 = new ADOX.Column();
            col3.ParentCatalog = cata;
            col3.DefinedSize = 14;
            col3.Type = DataTypeEnum.adDouble;
            col3.Name = "数量";
            col3.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col3, DataTypeEnum.adDouble, 0);
            ADOX.Column col4 = new ADOX.Column();
            col4.ParentCatalog = cata;
            col4.DefinedSize = 60;
            col4.Type = DataTypeEnum.adWChar;
            col4.Name = "備考";
            col4.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col4, DataTypeEnum.adWChar, 60);
            ADOX.Column col5 = new ADOX.Column();
            col5.ParentCatalog = cata;
            col5.Type = DataTypeEnum.adUnsignedTinyInt;
            col5.Name = "行番号";
            col5.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col5, DataTypeEnum.adUnsignedTinyInt, 0);
            ADOX.Column col6 = new ADOX.Column();
            col6.ParentCatalog = cata;
            col6.Type = DataTypeEnum.adInteger;
            col6.Name = "更新日付";
            col6.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col6, DataTypeEnum.adInteger, 0);
            cata.Tables.Append(tbl);
            ADODB.Connection _cn = (ADODB.Connection)cata.ActiveConnection;
            _cn.Close();
            Cn.Open(System.Convert.ToString(clfun.f_dbpro("uridata")));
            rs.CursorLocation = CursorLocationEnum.adUseClient;
            ストsql = "CREATE INDEX index_pri ON syouhin_set (メイン商品番号)";
            rs.Open(ストsql, Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
            Cn.Close();
            clfun.f_dwrite("han_kihon", "uridata_ver", ストバ);
        }
        /// <summary>
        /// Creates dbuser with a single 40-character PCID column; DBUESR設定処理 reads and appends to
        /// this table on every start.
        /// </summary>
        private void db更新処理10011101() {                                 // ver.10.1.10」 = 10011101を更新
            string ストバ = "10011101";
            Catalog cata1 = new Catalog();
            Table cata2 = new Table();
            ReceiveFileHelper.当日日付();
            string ストdb = "";
            ストdb = clfun.f_dbpro("uridata");
            cata1.let_ActiveConnection(ストdb);

            Table tbl2 = new Table();
            tbl2.ParentCatalog = cata1;
            tbl2.Name = "dbuser";
            ADOX.Column col1 = new ADOX.Column();
            col1.ParentCatalog = cata1;
            col1.Type = DataTypeEnum.adWChar;
            col1.DefinedSize = 40;
            col1.Name = "PCID";
            col1.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl2.Columns.Append(col1, DataTypeEnum.adWChar, 40);
            cata1.Tables.Append(tbl2);

            ADODB.Connection _cn = (ADODB.Connection)cata1.ActiveConnection;
            _cn.Close();
            clfun.f_dwrite("han_kihon", "uridata_ver", ストバ);
        }
        /// <summary>
        /// Adds four secondary indexes to urimei, on 明細区分, 取引先番号, 商品番号 and 請求日付; no data changes.
        /// </summary>
        private void db更新処理10040801() {                                 // ver.10.4.10」 = 10040801を更新
            string ストバ = "10040801";
            Catalog cata1 = new Catalog();
            Table cata2 = new Table();
            Connection Cn = new ConnectionClass();
            Recordset rs = new RecordsetClass();
            ReceiveFileHelper.当日日付();
            string ストdb = "";
            ストdb = clfun.f_dbpro("uridata");
            cata1.let_ActiveConnection(ストdb);
            Cn.Open(System.Convert.ToString(clfun.f_dbpro("uridata")));
            rs.CursorLocation = CursorLocationEnum.adUseClient;
            string ストsql = "CREATE INDEX index_seco01 ON urimei (明細区分)";
            rs.Open(ストsql, Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
            ストsql = "CREATE INDEX index_seco02 ON urimei (取引先番号)";
            rs.Open(ストsql, Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
            ストsql = "CREATE INDEX index_seco03 ON urimei (商品番号)";
            rs.Open(ストsql, Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
            ストsql = "CREATE INDEX index_seco04 ON urimei (請求日付)";
            rs.Open(ストsql, Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
            Cn.Close();
            clfun.f_dwrite("han_kihon", "uridata_ver", ストバ);
        }
        /// <summary>
        /// Creates submeisai with data kinds, a system slip number, create and update timestamps as
        /// 14-character text, an input user and ten text fields, and indexes it on the target kind
        /// and the slip number.
        /// </summary>
        private void db更新処理10041601() {                                 // ver.10.4.16」 = 10041601を更新
            string ストバ = "10041601";
            Catalog cata1 = new Catalog();
            Table cata2 = new Table();
            Connection Cn = new ConnectionClass();
            Recordset rs = new RecordsetClass();
            string ストdb = "";
            ストdb = clfun.f_dbpro("uridata");
            cata1.let_ActiveConnection(ストdb);
            Table tbl = new Table();
            tbl.ParentCatalog = cata1;
            tbl.Name = "submeisai";
            ADOX.Column col1 = new ADOX.Column();
            col1.ParentCatalog = cata1;
            col1.Type = DataTypeEnum.adSmallInt;
            col1.Name = "データー区分";
            col1.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col1, DataTypeEnum.adSmallInt, 0);
            ADOX.Column col2 = new ADOX.Column();
            col2.ParentCatalog = cata1;
            col2.Type = DataTypeEnum.adSmallInt;
            col2.Name = "対象データー区分";
            col2.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col2, DataTypeEnum.adSmallInt, 0);
            ADOX.Column col3 = new ADOX.Column();
            col3.ParentCatalog = cata1;
            col3.Type = DataTypeEnum.adInteger;
            col3.Name = "システム伝票番号";
            col3.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col3, DataTypeEnum.adInteger, 0);
            ADOX.Column col4 = new ADOX.Column();
            col4.ParentCatalog = cata1;
            col4.Type = DataTypeEnum.adWChar;
            col4.DefinedSize = 14;
            col4.Name = "データー作成日時";
            col4.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col4, DataTypeEnum.adWChar, 14);
            ADOX.Column col5 = new ADOX.Column();
            col5.ParentCatalog = cata1;
            col5.Type = DataTypeEnum.adWChar;
            col5.DefinedSize = 14;
            col5.Name = "データー最終更新日時";
            col5.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col5, DataTypeEnum.adWChar, 14);
            ADOX.Column col6 = new ADOX.Column();
            col6.ParentCatalog = cata1;
            col6.Type = DataTypeEnum.adInteger;
            col6.Name = "入力ユーザー";
            col6.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col6, DataTypeEnum.adInteger, 0);
            ADOX.Column col7 = new ADOX.Column();
            col7.ParentCatalog = cata1;
            col7.Type = DataTypeEnum.adWChar;
            col7.DefinedSize = 40;
            col7.Name = "項目1";
            col7.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col7, DataTypeEnum.adWChar, 40);
            ADOX.Column col8 = new ADOX.Column();
            col8.ParentCatalog = cata1;
            col8.Type = DataTypeEnum.adWChar;
            col8.DefinedSize = 40;
            col8.Name = "項目2";
            col8.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col8, DataTypeEnum.adWChar, 40);
            ADOX.Column col9 = new ADOX.Column();
            col9.ParentCatalog = cata1;
            col9.Type = DataTypeEnum.adWChar;
            col9.DefinedSize = 40;
            col9.Name = "項目3";
            col9.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col9, DataTypeEnum.adWChar, 40);
            ADOX.Column col10 = new ADOX.Column();
            col10.ParentCatalog = cata1;
            col10.Type = DataTypeEnum.adWChar;
            col10.DefinedSize = 40;
            col10.Name = "項目4";
            col10.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col10, DataTypeEnum.adWChar, 40);
            ADOX.Column col11 = new ADOX.Column();
            col11.ParentCatalog = cata1;
            col11.Type = DataTypeEnum.adWChar;
            col11.DefinedSize = 40;
            col11.Name = "項目5";
            col11.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col11, DataTypeEnum.adWChar, 40);
            ADOX.Column col12 = new ADOX.Column();
            col12.ParentCatalog = cata1;
            col12.Type = DataTypeEnum.adWChar;
            col12.DefinedSize = 40;
            col12.Name = "項目6";
            col12.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col12, DataTypeEnum.adWChar, 40);
            ADOX.Column col13 = new ADOX.Column();
            col13.ParentCatalog = cata1;
            col13.Type = DataTypeEnum.adWChar;
            col13.DefinedSize = 40;
            col13.Name = "項目7";
            col13.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col13, DataTypeEnum.adWChar, 40);
            ADOX.Column col14 = new ADOX.Column();
            col14.ParentCatalog = cata1;
            col14.Type = DataTypeEnum.adWChar;
            col14.DefinedSize = 40;
            col14.Name = "項目8";
            col14.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col14, DataTypeEnum.adWChar, 40);
            ADOX.Column col15 = new ADOX.Column();
            col15.ParentCatalog = cata1;
            col15.Type = DataTypeEnum.adWChar;
            col15.DefinedSize = 40;
            col15.Name = "項目9";
            col15.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col15, DataTypeEnum.adWChar, 40);
            ADOX.Column col16 = new ADOX.Column();
            col16.ParentCatalog = cata1;
            col16.Type = DataTypeEnum.adWChar;
            col16.DefinedSize = 40;
            col16.Name = "項目10";
            col16.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col16, DataTypeEnum.adWChar, 40);
            cata1.Tables.Append(tbl);

            ADODB.Connection _cn = (ADODB.Connection)cata1.ActiveConnection;
            _cn.Close();
            Cn.Open(System.Convert.ToString(clfun.f_dbpro("uridata")));
            rs.CursorLocation = CursorLocationEnum.adUseClient;
            string ストsql = "CREATE INDEX index_pri01 ON submeisai (対象データー区分)";
            rs.Open(ストsql, Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            ストsql = "CREATE INDEX index_pri02 ON submeisai (システム伝票番号)";
            rs.Open(ストsql, Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            Cn.Close();
            clfun.f_dwrite("han_kihon", "uridata_ver", ストバ);
        }
        /// <summary>
        /// Creates poscd with start and end hours, weekday, timestamps, an input user, fifteen
        /// image-file names and a system number, and indexes it on both hour columns.
        /// </summary>
        private void db更新処理10050101() {                                 // ver.10.5.1」 = 10050101を更新
            string ストバ = "10050101";
            Catalog cata1 = new Catalog();
            Table cata2 = new Table();
            Connection Cn = new ConnectionClass();
            Recordset rs = new RecordsetClass();
            string ストdb = "";
            ストdb = clfun.f_dbpro("uridata");
            cata1.let_ActiveConnection(ストdb);
            Table tbl = new Table();
            tbl.ParentCatalog = cata1;
            tbl.Name = "poscd";
            ADOX.Column col1 = new ADOX.Column();
            col1.ParentCatalog = cata1;
            col1.Type = DataTypeEnum.adSmallInt;
            col1.Name = "st時間";
            col1.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col1, DataTypeEnum.adSmallInt, 0);
            ADOX.Column col2 = new ADOX.Column();
            col2.ParentCatalog = cata1;
            col2.Type = DataTypeEnum.adSmallInt;
            col2.Name = "en時間";
            col2.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col2, DataTypeEnum.adSmallInt, 0);
            ADOX.Column col3 = new ADOX.Column();
            col3.ParentCatalog = cata1;
            col3.Type = DataTypeEnum.adSmallInt;
            col3.Name = "曜日";
            col3.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col3, DataTypeEnum.adSmallInt, 0);
            ADOX.Column col4 = new ADOX.Column();
            col4.ParentCatalog = cata1;
            col4.Type = DataTypeEnum.adWChar;
            col4.DefinedSize = 14;
            col4.Name = "データー作成日時";
            col4.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col4, DataTypeEnum.adWChar, 14);
            ADOX.Column col5 = new ADOX.Column();
            col5.ParentCatalog = cata1;
            col5.Type = DataTypeEnum.adWChar;
            col5.DefinedSize = 14;
            col5.Name = "データー最終更新日時";
            col5.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col5, DataTypeEnum.adWChar, 14);
            ADOX.Column col6 = new ADOX.Column();
            col6.ParentCatalog = cata1;
            col6.Type = DataTypeEnum.adInteger;
            col6.Name = "入力ユーザー";
            col6.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col6, DataTypeEnum.adInteger, 0);
            ADOX.Column col7 = new ADOX.Column();
            col7.ParentCatalog = cata1;
            col7.Type = DataTypeEnum.adWChar;
            col7.DefinedSize = 80;
            col7.Name = "画像ファイル01";
            col7.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col7, DataTypeEnum.adWChar, 80);
            ADOX.Column col8 = new ADOX.Column();
            col8.ParentCatalog = cata1;
            col8.Type = DataTypeEnum.adWChar;
            col8.DefinedSize = 80;
            col8.Name = "画像ファイル02";
            col8.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col8, DataTypeEnum.adWChar, 80);
            ADOX.Column col9 = new ADOX.Column();
            col9.ParentCatalog = cata1;
            col9.Type = DataTypeEnum.adWChar;
            col9.DefinedSize = 80;
            col9.Name = "画像ファイル03";
            col9.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col9, DataTypeEnum.adWChar, 80);
            ADOX.Column col10 = new ADOX.Column();
            col10.ParentCatalog = cata1;
            col10.Type = DataTypeEnum.adWChar;
            col10.DefinedSize = 80;
            col10.Name = "画像ファイル04";
            col10.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col10, DataTypeEnum.adWChar, 80);
            ADOX.Column col11 = new ADOX.Column();
            col11.ParentCatalog = cata1;
            col11.Type = DataTypeEnum.adWChar;
            col11.DefinedSize = 80;
            col11.Name = "画像ファイル05";
            col11.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col11, DataTypeEnum.adWChar, 80);
            ADOX.Column col12 = new ADOX.Column();
            col12.ParentCatalog = cata1;
            col12.Type = DataTypeEnum.adWChar;
            col12.DefinedSize = 80;
            col12.Name = "画像ファイル06";
            col12.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col12, DataTypeEnum.adWChar, 80);
            ADOX.Column col13 = new ADOX.Column();
            col13.ParentCatalog = cata1;
            col13.Type = DataTypeEnum.adWChar;
            col13.DefinedSize = 80;
            col13.Name = "画像ファイル07";
            col13.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col13, DataTypeEnum.adWChar, 80);
            ADOX.Column col14 = new ADOX.Column();
            col14.ParentCatalog = cata1;
            col14.Type = DataTypeEnum.adWChar;
            col14.DefinedSize = 80;
            col14.Name = "画像ファイル08";
            col14.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col14, DataTypeEnum.adWChar, 80);
            ADOX.Column col15 = new ADOX.Column();
            col15.ParentCatalog = cata1;
            col15.Type = DataTypeEnum.adWChar;
            col15.DefinedSize = 80;
            col15.Name = "画像ファイル09";
            col15.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col15, DataTypeEnum.adWChar, 80);
            ADOX.Column col16 = new ADOX.Column();
            col16.ParentCatalog = cata1;
            col16.Type = DataTypeEnum.adWChar;
            col16.DefinedSize = 80;
            col16.Name = "画像ファイル10";
            col16.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col16, DataTypeEnum.adWChar, 80);
            ADOX.Column col17 = new ADOX.Column();
            col17.ParentCatalog = cata1;
            col17.Type = DataTypeEnum.adWChar;
            col17.DefinedSize = 80;
            col17.Name = "画像ファイル11";
            col17.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col17, DataTypeEnum.adWChar, 80);
            ADOX.Column col18 = new ADOX.Column();
            col18.ParentCatalog = cata1;
            col18.Type = DataTypeEnum.adWChar;
            col18.DefinedSize = 80;
            col18.Name = "画像ファイル12";
            col18.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col18, DataTypeEnum.adWChar, 80);
            ADOX.Column col19 = new ADOX.Column();
            col19.ParentCatalog = cata1;
            col19.Type = DataTypeEnum.adWChar;
            col19.DefinedSize = 80;
            col19.Name = "画像ファイル13";
            col19.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col19, DataTypeEnum.adWChar, 80);
            ADOX.Column col20 = new ADOX.Column();
            col20.ParentCatalog = cata1;
            col20.Type = DataTypeEnum.adWChar;
            col20.DefinedSize = 80;
            col20.Name = "画像ファイル14";
            col20.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col20, DataTypeEnum.adWChar, 80);
            ADOX.Column col21 = new ADOX.Column();
            col21.ParentCatalog = cata1;
            col21.Type = DataTypeEnum.adWChar;
            col21.DefinedSize = 80;
            col21.Name = "画像ファイル15";
            col21.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col21, DataTypeEnum.adWChar, 80);
            ADOX.Column col22 = new ADOX.Column();
            col22.ParentCatalog = cata1;
            col22.Type = DataTypeEnum.adInteger;
            col22.Name = "システム番号";
            col22.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col22, DataTypeEnum.adInteger, 0);
            cata1.Tables.Append(tbl);

            ADODB.Connection _cn = (ADODB.Connection)cata1.ActiveConnection;
            _cn.Close();
            Cn.Open(System.Convert.ToString(clfun.f_dbpro("uridata")));
            rs.CursorLocation = CursorLocationEnum.adUseClient;
            string ストsql = "CREATE INDEX index_pri01 ON poscd (st時間)";
            rs.Open(ストsql, Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            ストsql = "CREATE INDEX index_pri02 ON poscd (en時間)";
            rs.Open(ストsql, Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            Cn.Close();
            clfun.f_dwrite("han_kihon", "uridata_ver", ストバ);
        }
        /// <summary>
        /// Rebuilds submeisai to add the numeric fields 項目101 to 項目105, using the same copy, drop,
        /// recreate and refill order as the syouhin rebuild; the temporary table is submeisai_trn.
        /// </summary>
        private void db更新処理10050701() {                                 //ver.10.5.7」 = 10050701を更新
            string ストバ = "10050701";
            Catalog cata1 = new Catalog();
            Table cata2 = new Table();
            Connection Cn = new ConnectionClass();
            Recordset rs = new RecordsetClass();
            string ストdb = "";
            string joinTbname = "submeisai";
            Cn.Open(System.Convert.ToString(clfun.f_dbpro("uridata")));
            rs.CursorLocation = CursorLocationEnum.adUseClient;
            // The copy is made before the drop; the catalog connection is opened only after Cn has
            // closed.
            string joinsql = "select * INTO " + joinTbname + "_trn from " + joinTbname;
            rs.Open(joinsql, Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            joinsql = "DROP TABLE " + joinTbname;
            rs.Open(joinsql, Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            Cn.Close();
            ストdb = clfun.f_dbpro("uridata");
            cata1.let_ActiveConnection(ストdb);

            Table tbl = new Table();
            tbl.ParentCatalog = cata1;
            tbl.Name = "submeisai";
            ADOX.Column col1 = new ADOX.Column();
            col1.ParentCatalog = cata1;
            col1.Type = DataTypeEnum.adSmallInt;
            col1.Name = "データー区分";
            col1.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col1, DataTypeEnum.adSmallInt, 0);
            ADOX.Column col2 = new ADOX.Column();
            col2.ParentCatalog = cata1;
            col2.Type = DataTypeEnum.adSmallInt;
            col2.Name = "対象データー区分";
            col2.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col2, DataTypeEnum.adSmallInt, 0);
            ADOX.Column col3 = new ADOX.Column();
            col3.ParentCatalog = cata1;
            col3.Type = DataTypeEnum.adInteger;
            col3.Name = "システム伝票番号";
            col3.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col3, DataTypeEnum.adInteger, 0);
            ADOX.Column col4 = new ADOX.Column();
            col4.ParentCatalog = cata1;
            col4.Type = DataTypeEnum.adWChar;
            col4.DefinedSize = 14;
            col4.Name = "データー作成日時";
            col4.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col4, DataTypeEnum.adWChar, 14);
            ADOX.Column col5 = new ADOX.Column();
            col5.ParentCatalog = cata1;
            col5.Type = DataTypeEnum.adWChar;
            col5.DefinedSize = 14;
            col5.Name = "データー最終更新日時";
            col5.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col5, DataTypeEnum.adWChar, 14);
            ADOX.Column col6 = new ADOX.Column();
            col6.ParentCatalog = cata1;
            col6.Type = DataTypeEnum.adInteger;
            col6.Name = "入力ユーザー";
            col6.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col6, DataTypeEnum.adInteger, 0);
            ADOX.Column col100 = new ADOX.Column();
            col100.ParentCatalog = cata1;
            col100.Type = DataTypeEnum.adWChar;
            col100.DefinedSize = 40;
            col100.Name = "項目1";
            col100.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col100, DataTypeEnum.adWChar, 40);
            ADOX.Column col110 = new ADOX.Column();
            col110.ParentCatalog = cata1;
            col110.Type = DataTypeEnum.adWChar;
            col110.DefinedSize = 40;
            col110.Name = "項目2";
            col110.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col110, DataTypeEnum.adWChar, 40);
            ADOX.Column col120 = new ADOX.Column();
            col120.ParentCatalog = cata1;
            col120.Type = DataTypeEnum.adWChar;
            col120.DefinedSize = 40;
            col120.Name = "項目3";
            col120.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col120, DataTypeEnum.adWChar, 40);
            ADOX.Column col130 = new ADOX.Column();
            col130.ParentCatalog = cata1;
            col130.Type = DataTypeEnum.adWChar;
            col130.DefinedSize = 40;
            col130.Name = "項目4";
            col130.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col130, DataTypeEnum.adWChar, 40);
            ADOX.Column col140 = new ADOX.Column();
            col140.ParentCatalog = cata1;
            col140.Type = DataTypeEnum.adWChar;
            col140.DefinedSize = 40;
            col140.Name = "項目5";
            col140.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col140, DataTypeEnum.adWChar, 40);
            ADOX.Column col150 = new ADOX.Column();
            col150.ParentCatalog = cata1;
            col150.Type = DataTypeEnum.adWChar;
            col150.DefinedSize = 40;
            col150.Name = "項目6";
            col150.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col150, DataTypeEnum.adWChar, 40);
            ADOX.Column col160 = new ADOX.Column();
            col160.ParentCatalog = cata1;
            col160.Type = DataTypeEnum.adWChar;
            col160.DefinedSize = 40;
            col160.Name = "項目7";
            col160.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col160, DataTypeEnum.adWChar, 40);
            ADOX.Column col170 = new ADOX.Column();
            col170.ParentCatalog = cata1;
            col170.Type = DataTypeEnum.adWChar;
            col170.DefinedSize = 40;
            col170.Name = "項目8";
            col170.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col170, DataTypeEnum.adWChar, 40);
            ADOX.Column col180 = new ADOX.Column();
            col180.ParentCatalog = cata1;
            col180.Type = DataTypeEnum.adWChar;
            col180.DefinedSize = 40;
            col180.Name = "項目9";
            col180.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col180, DataTypeEnum.adWChar, 40);
            ADOX.Column col190 = new ADOX.Column();
            col190.ParentCatalog = cata1;
            col190.Type = DataTypeEnum.adWChar;
            col190.DefinedSize = 40;
            col190.Name = "項目10";
            col190.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col190, DataTypeEnum.adWChar, 40);
            ADOX.Column col200 = new ADOX.Column();
            col200.ParentCatalog = cata1;
            col200.Type = DataTypeEnum.adDouble;
            col200.Name = "項目101";
            col200.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col200, DataTypeEnum.adDouble, 0);
            ADOX.Column col210 = new ADOX.Column();
            col210.ParentCatalog = cata1;
            col210.Type = DataTypeEnum.adDouble;
            col210.Name = "項目102";
            col210.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col210, DataTypeEnum.adDouble, 0);
            ADOX.Column col220 = new ADOX.Column();
            col220.ParentCatalog = cata1;
            col220.Type = DataTypeEnum.adDouble;
            col220.Name = "項目103";
            col220.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col220, DataTypeEnum.adDouble, 0);
            ADOX.Column col230 = new ADOX.Column();
            col230.ParentCatalog = cata1;
            col230.Type = DataTypeEnum.adDouble;
            col230.Name = "項目104";
            col230.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col230, DataTypeEnum.adDouble, 0);
            ADOX.Column col240 = new ADOX.Column();
            col240.ParentCatalog = cata1;
            col240.Type = DataTypeEnum.adDouble;
            col240.Name = "項目105";
            col240.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col240, DataTypeEnum.adDouble, 0);
            cata1.Tables.Append(tbl);
            ADODB.Connection _cn = (ADODB.Connection)cata1.ActiveConnection;
            _cn.Close();
            Cn.Open(System.Convert.ToString(clfun.f_dbpro("uridata")));
            rs.CursorLocation = CursorLocationEnum.adUseClient;
            string ストsql = "CREATE INDEX index_pri01 ON submeisai (対象データー区分)";
            rs.Open(ストsql, Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            ストsql = "CREATE INDEX index_pri02 ON submeisai (システム伝票番号)";
            rs.Open(ストsql, Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            ストsql = "CREATE INDEX index_pri03 ON submeisai (項目101)";
            rs.Open(ストsql, Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            ストsql = "CREATE INDEX index_pri04 ON submeisai (項目102)";
            rs.Open(ストsql, Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            ストsql = "CREATE INDEX index_pri05 ON submeisai (項目103)";
            rs.Open(ストsql, Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            ストsql = "CREATE INDEX index_pri06 ON submeisai (項目104)";
            rs.Open(ストsql, Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            ストsql = "CREATE INDEX index_pri07 ON submeisai (項目105)";
            rs.Open(ストsql, Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            // Existing rows are copied with val(0) in each of the five new numeric columns.
            ストsql = "INSERT INTO " + joinTbname + " (データー区分,対象データー区分,システム伝票番号,データー作成日時,データー最終更新日時,入力ユーザー,項目1,項目2,項目3,項目4,項目5,項目6,項目7,項目8,項目9,項目10,項目101,項目102,項目103,項目104,項目105)";
            ストsql += " select データー区分,対象データー区分,システム伝票番号,データー作成日時,データー最終更新日時,入力ユーザー,項目1,項目2,項目3,項目4,項目5,項目6,項目7,項目8,項目9,項目10,val(0),val(0),val(0),val(0),val(0)";
            ストsql += " from " + joinTbname + "_trn ";
            rs.Open(ストsql, Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            ストsql = "DROP TABLE " + joinTbname + "_trn";
            rs.Open(ストsql, Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            Cn.Close();
            clfun.f_dwrite("han_kihon", "uridata_ver", ストバ);
        }
        /// <summary>
        /// Aligns the dates on hamimei rows with 行番号 0 to the rows with 行番号 1 of the same
        /// reservation, for データー区分 4 and 14. Where the dates already match, nothing is written.
        /// </summary>
        private void db更新処理10070601() {                                 // ver.10.7.2」 = 10070601を更新
            string ストバ = "10070601";
            Connection joinsuns = new ConnectionClass();
            Recordset joinsub = new RecordsetClass();
            joinsuns.Open(System.Convert.ToString(clfun.f_dbpro("uridata")));
            joinsub.CursorLocation = CursorLocationEnum.adUseClient;
            // Sorting by kind, then reservation, then 行番号 descending puts each reservation's row 1
            // just before its row 0, so row 1's dates are already held when row 0 is reached.
            string joinsql = "select * from hamimei where (データー区分=4 or データー区分=14) and (行番号=0 or 行番号=1) order by データー区分 asc,システム予約番号 asc,行番号 desc";
            joinsub.Open(joinsql, joinsuns, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            long sum_1_tori = 0;
            long sum_1_seikyu = 0;
            long sum_2_tori = 0;
            long sum_2_seikyu = 0;
            long sum_3_yoyaku = 0;
            long sum_4_yoyaku = 0;
            int sum_1_gyono = 0;
            // Example: row 1 of reservation 15 carries 取引日付 A and row 0 of reservation 15 carries
            // B, so row 0 is rewritten to A. A row 0 whose reservation number differs from the
            // last row 1 seen is left as it is.
            while (joinsub.EOF == false) {
                sum_1_gyono = System.Convert.ToInt32(clfun.Val(joinsub.Fields["行番号"].Value));
                if (sum_1_gyono == 1) {
                    sum_3_yoyaku = System.Convert.ToInt64(clfun.Val(joinsub.Fields["システム予約番号"].Value));
                    sum_1_tori = System.Convert.ToInt64(clfun.Val(joinsub.Fields["取引日付"].Value));
                    sum_1_seikyu = System.Convert.ToInt64(clfun.Val(joinsub.Fields["請求日付"].Value));
                    sum_4_yoyaku = 0;
                    sum_2_tori = 0;
                    sum_2_seikyu = 0;
                }
                if (sum_1_gyono == 0) {
                    sum_4_yoyaku = System.Convert.ToInt64(clfun.Val(joinsub.Fields["システム予約番号"].Value));
                    sum_2_tori = System.Convert.ToInt64(clfun.Val(joinsub.Fields["取引日付"].Value));
                    sum_2_seikyu = System.Convert.ToInt64(clfun.Val(joinsub.Fields["請求日付"].Value));
                    // Each date is compared on its own, so only the date that differs is updated.
                    if (sum_4_yoyaku == sum_3_yoyaku) {
                        if (sum_2_tori != sum_1_tori) {
                            joinsub.Fields["取引日付"].Value = sum_1_tori;
                            joinsub.Update("取引日付", sum_1_tori);
                        }
                        if (sum_2_seikyu != sum_1_seikyu) {
                            joinsub.Fields["請求日付"].Value = sum_1_seikyu;
                            joinsub.Update("請求日付", sum_1_seikyu);
                        }
                    }
                }
                joinsub.MoveNext();
            }
            joinsub.Close();
            joinsuns.Close();
            clfun.f_dwrite("han_kihon", "uridata_ver", ストバ);
        }
        /// <summary>
        /// Renames four total-area print placeholders for データー区分 4, mapping each 【%その他n%】 to
        /// 【%合計その他n%】 for n = 1 to 4, in both set_den_data and set_den_data_trn.
        /// </summary>
        private void db更新処理10110501() {                                 // ver.10.11.5」 = 10110501を更新
            string ストバ = "10110501";
            Connection joinsuns = new ConnectionClass();
            Recordset joinsub = new RecordsetClass();
            string joinsql = "";
            joinsuns.Open(System.Convert.ToString(clfun.f_dbpro("set_den_data")));
            joinsub.CursorLocation = CursorLocationEnum.adUseClient;
            joinsql = "UPDATE set_den_print set 表示内容='【%合計その他１%】' where データー区分=4 and 表示内容='【%その他１%】'";
            joinsub.Open(joinsql, joinsuns, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            joinsql = "UPDATE set_den_print set 表示内容='【%合計その他２%】' where データー区分=4 and 表示内容='【%その他２%】'";
            joinsub.Open(joinsql, joinsuns, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            joinsql = "UPDATE set_den_print set 表示内容='【%合計その他３%】' where データー区分=4 and 表示内容='【%その他３%】'";
            joinsub.Open(joinsql, joinsuns, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            joinsql = "UPDATE set_den_print set 表示内容='【%合計その他４%】' where データー区分=4 and 表示内容='【%その他４%】'";
            joinsub.Open(joinsql, joinsuns, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            joinsuns.Close();
            // The same four statements are run again against set_den_data_trn so the two copies of
            // the print settings match.
            joinsuns.Open(System.Convert.ToString(clfun.f_dbpro("set_den_data_trn")));
            joinsub.CursorLocation = CursorLocationEnum.adUseClient;
            joinsql = "UPDATE set_den_print set 表示内容='【%合計その他１%】' where データー区分=4 and 表示内容='【%その他１%】'";
            joinsub.Open(joinsql, joinsuns, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            joinsql = "UPDATE set_den_print set 表示内容='【%合計その他２%】' where データー区分=4 and 表示内容='【%その他２%】'";
            joinsub.Open(joinsql, joinsuns, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            joinsql = "UPDATE set_den_print set 表示内容='【%合計その他３%】' where データー区分=4 and 表示内容='【%その他３%】'";
            joinsub.Open(joinsql, joinsuns, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            joinsql = "UPDATE set_den_print set 表示内容='【%合計その他４%】' where データー区分=4 and 表示内容='【%その他４%】'";
            joinsub.Open(joinsql, joinsuns, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            joinsuns.Close();
            clfun.f_dwrite("han_kihon", "uridata_ver", ストバ);
        }
        /// <summary>
        /// Adds the set-product columns to urimei and hamimei, then moves the values held in the
        /// その他 columns into them; the fields must exist before the copy runs.
        /// </summary>
        private void db更新処理11021501() {                               // ver.11.2.15」 = 11021501を更新
            string ストバ = "11021501";
            セット商品用DB変更処理_01フィールド追加();
            セット商品用DB変更処理_01データーコピー();
            clfun.f_dwrite("han_kihon", "uridata_ver", ストバ);
        }
        /// <summary>
        /// Merges two counters in bangou into one: the larger of システム事業所番号 and システム会社番号 is kept as
        /// システム事業所番号, and the システム会社番号 row is removed. Example: 5 and 8 leave one row with 8. A
        /// missing row counts as 0.
        /// </summary>
        private void db更新処理11030101() {                                  // ver.11.3.1」 = 11030101を更新
            string ストバ = "11030101";
            Connection joinsuns = new ConnectionClass();
            Recordset joinsub = new RecordsetClass();
            int system_num1 = 0;
            int system_num2 = 0;
            string joinsql = "";
            joinsuns.Open(System.Convert.ToString(clfun.f_dbpro("bangou_data")));
            joinsub.CursorLocation = CursorLocationEnum.adUseClient;
            // Both counters are read in one query; the switch takes each value by its 番号名.
            joinsql = "select * from bangou where " + " 番号名='システム事業所番号'" + " or 番号名='システム会社番号'";
            joinsub.Open(joinsql, joinsuns, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);
            while (joinsub.EOF == false) {
                switch (System.Convert.ToString(joinsub.Fields["番号名"].Value)) {
                    case "システム事業所番号":
                        system_num1 = System.Convert.ToInt32(clfun.Val(joinsub.Fields["値"].Value));
                        break;
                    case "システム会社番号":
                        system_num2 = System.Convert.ToInt32(clfun.Val(joinsub.Fields["値"].Value));
                        break;
                }
                joinsub.MoveNext();
            }
            joinsub.Close();
            // Only the larger value survives, so the merged counter is never lower than either of
            // the old ones.
            if (system_num1 < system_num2) {
                system_num1 = system_num2;
            }
            joinsql = "delete from bangou where  番号名='システム事業所番号'";
            joinsub.Open(joinsql, joinsuns, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            joinsql = "delete from bangou where  番号名='システム会社番号'";
            joinsub.Open(joinsql, joinsuns, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            // Both old rows are deleted first, then one row is added with its value and an update
            // date from 当日日付.
            joinsub.Open("bangou", joinsuns, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            joinsub.AddNew("番号名", "システム事業所番号");
            joinsub.Fields["値"].Value = System.Convert.ToString(system_num1);
            joinsub.Update("更新日", ReceiveFileHelper.当日日付());
            joinsub.Close();
            joinsuns.Close();
            clfun.f_dwrite("han_kihon", "uridata_ver", ストバ);
        }
        /// <summary>
        /// Adds a "ポイント" payment method numbered one above the current highest, and saves that
        /// number as 支払方法ポイント番号. With the three seeded methods it becomes 4.
        /// </summary>
        private void db更新処理11040601() {                                 // ver.11.4.6」 = 11040601を更新
            string ストバ = "11040601";
            int 支払名番号 = 0;
            Connection Cn = new ConnectionClass();
            Recordset rs = new RecordsetClass();
            Cn.Open(System.Convert.ToString(clfun.f_dbpro("uridata")));
            rs.CursorLocation = CursorLocationEnum.adUseClient;
            // max() returns one row even when the table is empty, so EOF is normally false here.
            string ストsql = "select max(支払方法番号) as 最大値支払方法番号 from pos_siharai_mst";
            rs.Open(ストsql, Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);
            if (rs.EOF == false) {
                支払名番号 = System.Convert.ToInt32(clfun.Val(rs.Fields["最大値支払方法番号"].Value)) + 1;
            }
            rs.Close();
            Cn.Close();
            // Numbers above 10 are not added, but the version is still written below, so in that
            // case this step is not tried again.
            if (支払名番号 <= 10) {
                clfun.f_dwrite("han_kihon", "支払方法ポイント番号", System.Convert.ToString(支払名番号));
                Cn.Open(System.Convert.ToString(clfun.f_dbpro("uridata")));
                rs.CursorLocation = CursorLocationEnum.adUseClient;
                rs.Open("pos_siharai_mst", Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
                rs.AddNew("支払方法番号", 支払名番号);
                rs.Fields["支払名"].Value = "ポイント";
                rs.Fields["更新日付"].Value = ReceiveFileHelper.当日日付();
                rs.Update("支払方法番号", 支払名番号);
                rs.Close();
                Cn.Close();
            }
            clfun.f_dwrite("han_kihon", "uridata_ver", ストバ);
        }
        /// <summary>
        /// Adds a searchable phone column, 検索電話番号, to kokyaku and siiresaki with indexes, then
        /// fills it on every row from 電話番号 through 文字検索電話番号作成 and stamps 更新日.
        /// </summary>
        private void db更新処理11061201() {                                 // ver.11.6.12」 = 11061201を更新
            string ストバ = "11061201";
            // Field specs are "name,type,size" strings; the index call takes a comma-separated
            // list of the columns to index.
            ReceiveFileHelper.フィールド追加処理("uridata", "kokyaku", "検索電話番号,adVarWChar,20");
            ReceiveFileHelper.フィールドインデックス作成("uridata", "kokyaku", "顧客番号,ソート番号,バーコード番号,顧客名,フリガナ,検索電話番号");
            ReceiveFileHelper.フィールド追加処理("uridata", "siiresaki", "検索電話番号,adVarWChar,20");
            ReceiveFileHelper.フィールドインデックス作成("uridata", "siiresaki", "仕入先番号,ソート番号,バーコード番号,仕入先名,フリガナ,検索電話番号");
            Connection Cn = new ConnectionClass();
            Recordset rs = new RecordsetClass();
            Cn.Open(System.Convert.ToString(clfun.f_dbpro("uridata")));
            rs.CursorLocation = CursorLocationEnum.adUseClient;
            rs.Open("kokyaku", Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            long lng_now = ReceiveFileHelper.当日日付();
            string 電話番号 = "";
            // Every customer row is rewritten, whether or not it has a phone number, and each gets
            // the same update date, lng_now.
            while (rs.EOF == false) {
                電話番号 = clfun.IsGetString(rs.Fields["電話番号"].Value);
                電話番号 = clfun.文字検索電話番号作成(電話番号);
                rs.Fields["検索電話番号"].Value = 電話番号;
                rs.Fields["更新日"].Value = (long)lng_now;
                rs.Update("更新日", lng_now);
                rs.MoveNext();
            }
            rs.Close();
            rs.Open("siiresaki", Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            電話番号 = "";
            while (rs.EOF == false) {
                電話番号 = clfun.IsGetString(rs.Fields["電話番号"].Value);
                電話番号 = clfun.文字検索電話番号作成(電話番号);
                rs.Fields["検索電話番号"].Value = 電話番号;
                rs.Fields["更新日"].Value = lng_now;
                rs.Update("更新日", lng_now);
                rs.MoveNext();
            }
            rs.Close();
            Cn.Close();
            clfun.f_dwrite("han_kihon", "uridata_ver", ストバ);
        }
        /// <summary>
        /// Adds a ポイント計算 column to pos_siharai_mst, then adds a "商品券" payment method with the next
        /// free number when that number is 10 or below.
        /// </summary>
        private void db更新処理11061501() {                             // ver.11.6.15」 = 11061501を更新
            string ストバ = "11061501";
            int 支払名番号 = 0;
            Connection Cn = new ConnectionClass();
            Recordset rs = new RecordsetClass();
            // The column is added before the max query, so the table has its final shape when the
            // new row is inserted.
            ReceiveFileHelper.フィールド追加処理("uridata", "pos_siharai_mst", "ポイント計算,adSmallInt,0");
            clfun.f_dread("han_kihon", "支払方法ポイント番号", "0", 0);
            Cn.Open(System.Convert.ToString(clfun.f_dbpro("uridata")));
            rs.CursorLocation = CursorLocationEnum.adUseClient;
            string ストsql = "select max(支払方法番号) as 最大値支払方法番号 from pos_siharai_mst";
            rs.Open(ストsql, Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);
            if (rs.EOF == false) {
                支払名番号 = System.Convert.ToInt32(clfun.Val(rs.Fields["最大値支払方法番号"].Value)) + 1;
            }
            rs.Close();
            Cn.Close();
            // Uses the same 10 limit as the point method: when the next number would be 11 or
            // more, no row is added, but the version is still recorded.
            if (支払名番号 <= 10) {
                Cn.Open(System.Convert.ToString(clfun.f_dbpro("uridata")));
                rs.CursorLocation = CursorLocationEnum.adUseClient;
                rs.Open("pos_siharai_mst", Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
                rs.AddNew("支払方法番号", 支払名番号);
                rs.Fields["支払名"].Value = "商品券";
                rs.Fields["更新日付"].Value = ReceiveFileHelper.当日日付();
                rs.Update("支払方法番号", 支払名番号);
                rs.Close();
                Cn.Close();
            }
            clfun.f_dwrite("han_kihon", "uridata_ver", ストバ);
        }
        /// <summary>
        /// Adds six columns to urimei and hamimei and indexes their main lookup fields; multiple
        /// field specs are joined with "∴".
        /// </summary>
        private void セット商品用DB変更処理_01フィールド追加() {
            // Each spec gives name, ADO type and size; a size of 0 goes with the numeric types.
            ReceiveFileHelper.フィールド追加処理("uridata", "urimei", "受注数初期,adDouble,0" + "∴" + "キーコード,adVarWChar,10" + "∴" + "セット商品メイン番号,adVarWChar,40" + "∴" + "セット商品数量,adDouble,0" + "∴" + "POS預かり金,adDouble,0" + "∴" + "入力端末,adVarWChar,20");
            ReceiveFileHelper.フィールドインデックス作成("uridata", "urimei", "データー区分,データー最終更新日時,明細区分,システム売買番号,システム見積番号,システム予約番号,取引日付,請求日付,取引先番号,社員番号,商品番号");
            ReceiveFileHelper.フィールド追加処理("uridata", "hamimei", "受注数初期,adDouble,0" + "∴" + "キーコード,adVarWChar,10" + "∴" + "セット商品メイン番号,adVarWChar,40" + "∴" + "セット商品数量,adDouble,0" + "∴" + "POS預かり金,adDouble,0" + "∴" + "入力端末,adVarWChar,20");
            ReceiveFileHelper.フィールドインデックス作成("uridata", "hamimei", "データー区分,データー最終更新日時,明細区分,システム売買番号,システム見積番号,システム予約番号,取引日付,請求日付,取引先番号,社員番号,商品番号");
        }
        /// <summary>
        /// Moves values kept in the generic その他 columns into the new columns. Each UPDATE selects
        /// the rows it handles by データー区分 and clears the その他 columns it has moved, so a row's values
        /// are not left in both places.
        /// </summary>
        private void セット商品用DB変更処理_01データーコピー() {
            Connection Cn = new ConnectionClass();
            Recordset rs = new RecordsetClass();
            Cn.Open(System.Convert.ToString(clfun.f_dbpro("uridata")));
            rs.CursorLocation = CursorLocationEnum.adUseClient;
            // Set-product rows are those with その他２ = 'setsyo': the main number comes from その他３ and
            // the quantity from その他４ when numeric, otherwise 0. "2.5" gives 2.5 and "abc" gives 0.
            string ストsql = "UPDATE urimei set キーコード='setsyo',セット商品メイン番号=その他３"
                         + ",セット商品数量=iif(isnumeric(その他４)=true,val(その他４),0)"
                         + ",その他２='',その他３='',その他４=''"
                         + " where その他２='setsyo' and (データー区分=1 or データー区分=2 or データー区分=11 or データー区分=12)";
            rs.Open(ストsql, Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            // For sales kinds 1 and 2, a numeric その他１ becomes POS預かり金 and any other value becomes
            // 0; その他１ is then cleared.
            ストsql = "UPDATE urimei set POS預かり金 = iif(isnumeric(その他１)=true,val(その他１),0)"
                    + ",その他１=''"
                    + " where (データー区分=1 or データー区分=2)";
            rs.Open(ストsql, Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            // For hamimei kinds 4 and 14, その他１ holds the initial order quantity; the same
            // isnumeric/val rule applies.
            ストsql = "UPDATE hamimei set 受注数初期=iif(isnumeric(その他１)=true,val(その他１),0)"
                    + ",その他１=''"
                    + " where データー区分=4 or データー区分=14";
            rs.Open(ストsql, Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            ストsql = "UPDATE hamimei set キーコード='setsyo',セット商品メイン番号=その他３"
                    + ",セット商品数量=iif(isnumeric(その他４)=true,val(その他４),0)"
                    + ",その他２='',その他３='',その他４=''"
                    + " where その他２='setsyo' and (データー区分=4 or データー区分=5 or データー区分=14)";
            rs.Open(ストsql, Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            Cn.Close();
        }
        /// <summary>
        /// Imports print settings from trn_denset*.mdb files in the local data\system folder into
        /// both set_den_data and set_den_data_trn. Within each file, a row with 行番号 0 starts a
        /// setting group: existing rows with that setting number are deleted from both targets,
        /// then each row of the group is appended to both. Each file is deleted after its import.
        /// </summary>
        private void 伝票ファイル追加処理() {
            Connection db1 = new ConnectionClass();
            Recordset rs1 = new RecordsetClass();
            Connection db2 = new ConnectionClass();
            Recordset rs2 = new RecordsetClass();
            Connection db3 = new ConnectionClass();
            Recordset rs3 = new RecordsetClass();
            string searchpath = clfun.g_kihon.lopath + @"\" + clfun.g_kihon.softpath + @"\data\system\";
            string ストsql = "";
            string フィールド名 = "";
            string denset_file = "";
            Int16 den_set_num = 0;
            Int16 den_set_gyou = 0;
            string ストwhere = "";
            int ii = 0;
            // GetFiles returns full paths, so Path.GetFileName is used below before the name
            // checks.
            foreach (string filename in Directory.GetFiles(searchpath, "*")) {
                if (filename == "") {
                    continue;
                }
                denset_file = Path.GetFileName(filename);
                // A file qualifies only if its name is at least ten characters, starts with
                // "trn_denset" and ends with ".mdb": "trn_denset03.mdb" qualifies, but
                // "trn_den.mdb" is too short.
                if (denset_file.Length < 10 || denset_file.Substring(0, 10) != "trn_denset" || clfun.Right(denset_file, 4) != ".mdb") {
                    continue;
                }
                lab_denset.Visible = true;
                Application.DoEvents();
                // The three connections are opened for each qualifying file and closed at the end
                // of that file's pass, before the file is deleted.
                db1.Open(clfun.f_dbpro("set_den_data"));
                db2.Open(clfun.f_dbpro("set_den_data_trn"));
                // The import file is opened with a Jet 4.0 connection string built here rather
                // than through f_dbpro, because it lives in the local folder under a variable
                // name.
                db3.Open("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + searchpath + denset_file + ";Jet OLEDB:Database Password='DB_PASSWORD_PLACEHOLDER';");
                rs2.CursorLocation = CursorLocationEnum.adUseClient;
                ストsql = "select * from set_den_print order by 伝票印刷設定番号 asc,行番号 asc";
                rs2.Open(ストsql, db3, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);
                rs1.Open("set_den_print", db1, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
                rs3.Open("set_den_print", db2, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
                while (rs2.EOF == false) {
                    den_set_gyou = System.Convert.ToInt16(clfun.Val(rs2.Fields["行番号"].Value));
                    // At a group start the target recordsets are closed so the delete can run,
                    // then reopened for appending.
                    if (den_set_gyou == 0) {
                        den_set_num = System.Convert.ToInt16(clfun.Val(rs2.Fields["伝票印刷設定番号"].Value));
                        rs1.Close();
                        rs3.Close();
                        // A setting number of 0 or less is replaced by a new number from 番号取得, and
                        // that number is used for the delete and for every row of the group.
                        if (den_set_num <= 0) {
                            den_set_num = System.Convert.ToInt16(ReceiveFileHelper.番号取得("", 1));
                        }
                        // Deleting by setting number before appending means a file replaces any
                        // existing setting with the same number instead of duplicating its rows.
                        ストwhere = "delete from set_den_print where 伝票印刷設定番号=" + System.Convert.ToString(den_set_num);
                        rs1.Open(ストwhere, db1, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
                        rs3.Open(ストwhere, db2, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
                        rs1.Open("set_den_print", db1, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
                        rs3.Open("set_den_print", db2, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
                    }
                    // Both targets get a new row; fields are taken from rs1's field list, so the
                    // import table must have every column that the set_den_data table has.
                    rs1.AddNew("データー区分", System.Convert.ToInt16(clfun.Val(rs2.Fields["データー区分"].Value)));
                    rs3.AddNew("データー区分", System.Convert.ToInt16(clfun.Val(rs2.Fields["データー区分"].Value)));
                    // Fields are copied by name, not position, so a different column order in the
                    // import file does not matter; DoEvents inside the loop keeps the splash
                    // responsive.
                    for (ii = 0; ii <= (rs1.Fields.Count - 1); ii++) {
                        Application.DoEvents();
                        フィールド名 = System.Convert.ToString(rs1.Fields[ii].Name);
                        if (フィールド名 != "" && フィールド名 != null) {
                            rs1.Fields[フィールド名].Value = rs2.Fields[フィールド名].Value;
                            rs3.Fields[フィールド名].Value = rs2.Fields[フィールド名].Value;
                        }
                    }
                    // The setting number is set after the field copy so the replacement number
                    // from 番号取得 overwrites the value copied from the file.
                    rs1.Fields["伝票印刷設定番号"].Value = System.Convert.ToString(den_set_num);
                    rs3.Fields["伝票印刷設定番号"].Value = System.Convert.ToString(den_set_num);
                    rs1.Update("データー区分", System.Convert.ToInt16(clfun.Val(rs2.Fields["データー区分"].Value)));
                    rs3.Update("データー区分", System.Convert.ToInt16(clfun.Val(rs2.Fields["データー区分"].Value)));
                    rs2.MoveNext();
                }
                rs1.Close();
                rs3.Close();
                db1.Close();
                db2.Close();
                rs2.Close();
                db3.Close();
                // The file is deleted only after all recordsets and connections are closed,
                // because Jet keeps an open database file locked.
                File.Delete(searchpath + denset_file);
            }
            // The notice is hidden even when no file qualified, and DoEvents repaints the form
            // before startup goes on.
            lab_denset.Visible = false;
            Application.DoEvents();
        }

        /// <summary>
        /// Releases the designer container, which owns timer_st, so disposing the form also stops
        /// the timer.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the timer starts enabled at the default 100 ms interval, lab_denset
        /// starts hidden, and the form is a 300 by 200 borderless window centered on screen with no
        /// control box.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashForm));
            this.lab_ver = new System.Windows.Forms.Label();
            this.timer_st = new System.Windows.Forms.Timer(this.components);
            this.of_db = new System.Windows.Forms.OpenFileDialog();
            this.lab_denset = new System.Windows.Forms.Label();
            this.fbd = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // lab_ver
            // 
            this.lab_ver.BackColor = System.Drawing.Color.Transparent;
            this.lab_ver.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            this.lab_ver.ForeColor = System.Drawing.Color.White;
            this.lab_ver.Location = new System.Drawing.Point(21, 84);
            this.lab_ver.Name = "lab_ver";
            this.lab_ver.Size = new System.Drawing.Size(239, 19);
            this.lab_ver.TabIndex = 1;
            this.lab_ver.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timer_st
            // 
            this.timer_st.Enabled = true;
            this.timer_st.Tick += new System.EventHandler(this.timer_st_Tick);
            // 
            // of_db
            // 
            this.of_db.FileName = "openFileDialog1";
            // 
            // lab_denset
            // 
            this.lab_denset.BackColor = System.Drawing.Color.OrangeRed;
            this.lab_denset.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            this.lab_denset.ForeColor = System.Drawing.Color.White;
            this.lab_denset.Location = new System.Drawing.Point(130, 17);
            this.lab_denset.Name = "lab_denset";
            this.lab_denset.Size = new System.Drawing.Size(158, 48);
            this.lab_denset.TabIndex = 2;
            this.lab_denset.Text = "伝票データ取得中\r\nしばらくお待ちください";
            this.lab_denset.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_denset.Visible = false;
            // 
            // SplashForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::hanbai200.Properties.Resources.st_midasi;
            this.ClientSize = new System.Drawing.Size(300, 200);
            this.ControlBox = false;
            this.Controls.Add(this.lab_denset);
            this.Controls.Add(this.lab_ver);
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Name = "SplashForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "販売管理";
            this.ResumeLayout(false);
        }
    }
}
