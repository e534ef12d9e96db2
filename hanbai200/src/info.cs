/*
 * Shows the licence table, the news panels and the version notice in one window. info_Load runs
 * three steps in order: it fills the option grid from clfun.TaxRoundingSettings, loads the news,
 * and checks the version. It then writes the ID and version labels. The news and version steps
 * each keep a cache folder under clfun.g_kihon.lopath. At most once per calendar day, judged by
 * the cached file's creation date, they empty the folder and download again; every other time they
 * read the cached copy. flg_hyouji stops the two checkbox handlers from reacting while code sets
 * Checked. Every click on a news item ends in info_sonota_lab_01_LinkClicked, which opens only
 * http or https addresses.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace hanbai200 {
    public partial class info : Form {
        /// <summary>
        /// While this is 1, cb_info_CheckedChanged and cb_ver_CheckedChanged return at once, so
        /// Checked values set by code do not save settings or start a reload.
        /// </summary>
        public int flg_hyouji = 0;
        /// <summary>
        /// Re-entry guard for お知らせ大表示処理: it is 1 only while that method is running, and a call that
        /// finds it at 1 returns after clearing the controls.
        /// </summary>
        public int flg_info_hyouji = 0;         //メッセージの表示の判断をする変数
        /// <summary>
        /// Re-entry guard for ソフトバージョンダウンロード. That method first seeds it from
        /// clfun.g_kihon.inforver, so a value of 1 also means the user turned the version check
        /// off.
        /// </summary>
        public int flg_info_ver_hyouji = 0;     //ソフトのバージョンの表示の判断をする変数

        public info() {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: flg_hyouji is raised first so that the Checked assignments inside the
        /// two loaders do not trigger their handlers.
        /// </summary>
        private void info_Load(object sender, EventArgs e) {
            flg_hyouji = 1;
            this.WindowState = FormWindowState.Maximized;  //Windowを最大化

            //オプション表示処理
            オプション表示処理();

            //お知らせ大表示処理
            お知らせ大表示処理();

            //ソフトバージョンのダウンロード
            ソフトバージョンダウンロード();

            // The version loader has already reset flg_hyouji to 0 itself, so after this point any
            // checkbox change comes from the user.
            flg_hyouji = 0;

            //netパソコンID表示
            this.lab_net_pcid.Text = "データ接続：" + clfun.g_kihon.pcid_net_msg;

            //パソコンID表示
            this.lab_pcid.Text = "パソコン端末ID：" + clfun.g_kihon.pcid;

            //リリースバージョン表示
            this.lab_ver.Text = "製品バージョン：H" + clfun.g_kihon.soft_b_ver + "-" + clfun.g_kihon.soft_s_ver;
            // The minor part is added only when it is not "0". For example, b "2", s "15", m "0"
            // gives "H2-15", and m "3" gives "H2-15-3".
            if (clfun.g_kihon.soft_m_ver != "0") {
                this.lab_ver.Text = this.lab_ver.Text + "-" + clfun.g_kihon.soft_m_ver;
            }

            // The link covers the whole label text and carries the download address with
            // soft_s_ver as its query. link_verup_LinkClicked reads this entry as Links[0].
            this.link_verup.Links.Add(0, this.link_verup.Text.Length, "http://vendor.example/soft/hanbai200/download.htm?" + clfun.g_kihon.soft_s_ver);

        }

        //オプション表示処理
        private void オプション表示処理() {
            // The grid always has two columns and five fixed rows, one row per option; the loop
            // below fills a row only when its option is enabled.
            hyou_li.ColumnCount = 2;
            hyou_li.AllowUserToAddRows = false;    // 5 rows of its own: the row for new entries would hold no value (Mono)
            hyou_li.RowCount = 5;
            hyou_li.Columns[0].Width = 100;
            hyou_li.Columns[1].Width = 150;
            hyou_li.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            hyou_li.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            hyou_li.AllowUserToResizeColumns = false;
            hyou_li.AllowUserToResizeRows = false;
            hyou_li.ReadOnly = true;
            hyou_li.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // Transparent selection colours, together with the RowPrePaint handler that removes
            // the focus rectangle, keep clicks from showing any highlight in this read-only table.
            hyou_li.DefaultCellStyle.SelectionBackColor = Color.Transparent;
            hyou_li.DefaultCellStyle.SelectionForeColor = Color.Transparent;
            hyou_li.SelectionMode = DataGridViewSelectionMode.CellSelect;
            hyou_li.ScrollBars = ScrollBars.None;
            //個々のセルヘッダ名称
            hyou_li.RowHeadersVisible = false;
            hyou_li.Columns[0].HeaderText = "機　能";
            hyou_li.Columns[1].HeaderText = "購入状態";
            //個々
            foreach (DataGridViewColumn c in hyou_li.Columns) {
                //リストの並べ替え
                c.SortMode = DataGridViewColumnSortMode.NotSortable;

                //列ヘッダ文字位置
                c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            // w_int holds the grid row for the current option; 99 means no row, so the colouring
            // step is skipped.
            string w_msg = "";
            int               w_int  = 99;
            // Indexes 1 to 10 are read, so each tax_hasu array must have at least 11 elements.
            // Only indexes 1 to 5 map to grid rows.
            for (int i = 1; i <= 10; i++) {
               //状態
                w_msg = "未購入";
                // Status values: 1 shows trial days left from tax_hasu_dy, 2 shows purchased, and
                // any other value keeps the not-purchased text.
                w_int = 99;
                if( clfun.TaxRoundingSettings.tax_hasu[i] == 1 ) {
                    w_msg = "お試し期間（残り " + System.Convert.ToString(clfun.TaxRoundingSettings.tax_hasu_dy[i]) + "日)";
                }
                if( clfun.TaxRoundingSettings.tax_hasu[i] == 2 ) {
                    w_msg = "購入済み";
                }

                // An option whose tax_hasu_son value is not 1 leaves its row empty and uncoloured.
                if( clfun.TaxRoundingSettings.tax_hasu_son[i] == 1 ) {
                    // Example: i = 3, tax_hasu[3] = 1, tax_hasu_dy[3] = 14 and tax_hasu_son[3] = 1
                    // give row 2 the texts "在庫" and "お試し期間（残り 14日)", shown in LightSkyBlue.
                    switch(i) {
                        case 1:
                            this.hyou_li[0, 0].Value = "売上";
                            this.hyou_li[1, 0].Value = w_msg;
                            w_int = 0;
                            break;
                        case 2:
                            this.hyou_li[0, 1].Value = "仕入";
                            this.hyou_li[1, 1].Value = w_msg;
                            w_int = 1;
                            break;
                        case 3:
                            this.hyou_li[0, 2].Value = "在庫";
                            this.hyou_li[1, 2].Value = w_msg;
                            w_int = 2;
                            break;
                        case 4:
                            this.hyou_li[0, 3].Value = "ＰＯＳ";
                            this.hyou_li[1, 3].Value = w_msg;
                            w_int = 3;
                            break;
                        case 5:
                            this.hyou_li[0, 4].Value = "ポイント";
                            this.hyou_li[1, 4].Value = w_msg;
                            w_int = 4;
                            break;
                    }

                    if( w_int != 99 ) {
                        // Colours are 0 LightPink, 1 LightSkyBlue and 2 PaleGreen. Any other
                        // status value gets the not-purchased text but no colour.
                        switch(clfun.TaxRoundingSettings.tax_hasu[i]) {
                            case 0:
                                this.hyou_li[0, w_int].Style.BackColor = Color.LightPink;
                                this.hyou_li[1, w_int].Style.BackColor = Color.LightPink;
                                break;
                            case 1:
                                this.hyou_li[0, w_int].Style.BackColor = Color.LightSkyBlue;
                                this.hyou_li[1, w_int].Style.BackColor = Color.LightSkyBlue;
                                break;
                            case 2:
                                this.hyou_li[0, w_int].Style.BackColor = Color.PaleGreen;
                                this.hyou_li[1, w_int].Style.BackColor = Color.PaleGreen;
                                break;
                        }
                    }
                }

            }
        }

        //表のフォーカスを消す
        private void 表のフォーカス消す_RowPrePaint(System.Object sender, DataGridViewRowPrePaintEventArgs e) {
            //セルに入らない
            e.PaintParts &= ~DataGridViewPaintParts.Focus;
        }

        //お知らせクリア処理
        private void お知らせクリア処理() {
            // Clearing both text and Links matters: the click handler opens Links[0] and the
            // cursor code checks Links.Count, so a link left over from an earlier load would stay
            // clickable.
            info_001_lab.Text = "";
            info_001_tile.Text = "";
            info_001_pic.Image = null;
            info_001_link.Links.Clear();

            info_002_lab.Text = "";
            info_002_tile.Text = "";
            info_002_pic.Image = null;
            info_002_link.Links.Clear();

            info_sonota_lab_01.Text = "";
            info_sonota_lab_01.Links.Clear();
            info_sonota_lab_02.Text = "";
            info_sonota_lab_02.Links.Clear();
            info_sonota_lab_03.Text = "";
            info_sonota_lab_03.Links.Clear();
            info_sonota_lab_04.Text = "";
            info_sonota_lab_04.Links.Clear();
            info_sonota_lab_05.Text = "";
            info_sonota_lab_05.Links.Clear();
            info_sonota_lab_06.Text = "";
            info_sonota_lab_06.Links.Clear();
        }

        //お知らせ大表示処理
        private void お知らせ大表示処理() {

            // Clearing runs before the guard check, so even a call that returns early leaves the
            // panels empty.
            お知らせクリア処理();

            if (flg_info_hyouji == 1) {
                return;
            }
            flg_info_hyouji = 1;                             //メッセージ表示中
            // infor == 1 means the user turned news off. The checkbox and panel are hidden and the
            // guard is released before returning.
            if ( clfun.g_kihon.infor == 1) {
                // flg_hyouji is 1 during load, and when called from cb_info_CheckedChanged the box
                // is already checked, so this assignment does not run the handler again.
                cb_info.Checked = false;
                pl_jnfo.Visible = false;
                flg_info_hyouji = 0;
                return;
            }
            cb_info.Checked = true;
            pl_jnfo.Visible = true;

            // The index file and every image it names are kept together in this folder.
            // IsUnderFolder checks names against this same path.
            string w_path = clfun.g_kihon.lopath + @"\hanbai200\data\info\";
            string w_filename = "info_data200.dat";

            //ファイルの作成日を調べる
            string w_dir        = "";
            // If the cached file is missing, w_dir stays "", so it never equals today's date and a
            // download is forced.
            String w_nowDate    = System.DateTime.Now.ToString("yyyyMMdd");

            System.Text.Encoding w_enc = System.Text.Encoding.GetEncoding("Shift-JIS");

            // After this block, w_dir is the file's creation day and w_nowDate is today, both as
            // yyyyMMdd, so the two are equal only when the file was created today.
            if(System.IO.File.Exists(w_path +  w_filename) ) {
                w_dir = System.IO.File.GetCreationTime(w_path +  w_filename).ToString("yyyyMMdd");
                w_nowDate = System.IO.File.GetCreationTime(w_path +  w_filename).ToString("yyyyMMdd hhmmss");
                w_nowDate = System.DateTime.Now.ToString("yyyyMMdd");
            }
            // The refresh runs at most once per calendar day. Any other call shows the cached data
            // without going online.
            if( w_dir != w_nowDate ) {
                //ファイルが多い・アクセスできないとき
                try{
                    // Every file in the folder is removed, old images included. Any exception ends
                    // the deletion silently and the download is still tried.
                    foreach(string s in System.IO.Directory.GetFiles(w_path)) {
                        System.IO.File.Delete(s);
                    }
                }
                catch {
                    //アクセスできなかった
                }

                //downloadファイル
                string w_rec        = "";
                int    w_jyoutai    = 0;            //0=単にデータを出力する   1=ダウンロードしたいデータを出力する
                string w_downfile   = "";

                // One WebClient is used for both the index file and the image files named inside
                // it.
                System.Net.WebClient w_web = new System.Net.WebClient();     //ダウンロード対応のwebclient

                try{
                    // If the index download fails, the outer catch skips all image downloads. The
                    // folder may already be empty at that point, so nothing is shown.
                    w_web.DownloadFile("http://vendor.example/info/info_data200.dat", w_path + "info_data200.dat");    //「ダウンロードするファイルのURL、ダウンロードして保存するファイルのパス」

                    //ファイルのダウンロード
                    if( System.IO.File.Exists( w_path +  w_filename) ) {
                        try{
                            //ファイル読み込み
                            System.IO.StreamReader cReaderd = new System.IO.StreamReader(w_path + w_filename, w_enc);
                            // This first pass reads the fresh index only to fetch the image files
                            // it lists. Display happens in the second pass below.
                            while (cReaderd.Peek() != -1) {
                                w_rec = cReaderd.ReadLine();

                                /*  データ構造
                                        OONN　aaaaaaaaa

                                        OO アドレス
                                        NN 状態
                                            0=文字
                                            1=画像ファイル
                                            2=URL
                                            3=お知らせ1　文字表示
                                        aaaaaaaaa タイトル又はデータ
                                        当初で使用するのは0=文字　1=画像ファイル　2=URL
                                */
                                w_jyoutai = System.Convert.ToInt16(clfun.Val(w_rec.Substring( 2, 2)));
                                // PadRight(10) lets Substring(4) work on short lines: "0101"
                                // becomes "0101" plus six spaces, which trims to "". A line
                                // shorter than four characters still makes the Substring call on
                                // the line before it throw, which ends this pass through the inner
                                // catch.
                                w_downfile = w_rec.PadRight(10, ' ').Substring( 4 ).Trim();
                                // Only state-1 (image) records are downloaded, and only when the
                                // name resolves inside w_path. A name such as "..\x.jpg" is
                                // skipped.
                                if( w_jyoutai == 1 && IsUnderFolder(w_path, w_downfile) ) {
                                    try{
                                        // Each image has its own try, so one failed image does not
                                        // stop the others.
                                        w_web.DownloadFile("http://vendor.example/info/" + w_downfile, w_path + w_downfile);    //「ダウンロードするファイルのURL、ダウンロードして保存するファイルのパス」
                                    }
                                    catch {
                                    }
                                }
                            }
                            cReaderd.Close();
                        }
                        catch {
                        }
                    }
                }
                catch {
                    //ダウンロードできなかった
                }
            }

            // Set when any record carries address 1, 2 or 3; the matching group box is shown after
            // parsing, whatever the record's state.
            int w_flg_info1     = 0;
            int w_flg_info2     = 0;
            int w_flg_info3     = 0;

            // This second pass runs on every call and reads whatever index is on disk, whether it
            // was downloaded today or earlier.
            if( System.IO.File.Exists( w_path +  w_filename) ) {
                //ファイル読み込み
                string w_rec = "";
                int    w_adrs = 0;
                int    w_joutai = 0;

                string w_msg = "";
                try{
                    //ファイル読み込み
                    System.IO.StreamReader cReader = new System.IO.StreamReader(w_path + w_filename, w_enc);
                    while (cReader.Peek() != -1) {
                        w_rec = cReader.ReadLine();
                        if (w_rec == null) {
                            break;
                        }

                        /*  データ構造
                                OONN　aaaaaaaaa

                                OO アドレス
                                NN 状態
                                    0=文字
                                    1=画像ファイル
                                    2=URL
                                    3=お知らせ1　文字表示
                                aaaaaaaaa タイトル又はデータ
                                当初で使用するのは0=文字　1=画像ファイル　2=URL
                        */
                        w_adrs      = System.Convert.ToInt16(clfun.Val(w_rec.Substring(0, 2) ));
                        // Record layout: two digits of address, two digits of state, then data.
                        // For example, "0101pic1.jpg" gives address 1, state 1 and data
                        // "pic1.jpg".
                        w_joutai    = System.Convert.ToInt16(clfun.Val(w_rec.Substring(2, 2) ));
                        w_msg       = w_rec.PadRight(10, ' ').Substring( 4 ).Trim();

                        //お知らせ1
                        if( w_adrs == 1 ) {
                            w_flg_info1 = 1;
                        }
                        //お知らせ2
                        if( w_adrs == 2 ) {
                            w_flg_info2 = 1;
                        }
                        //お知らせ3
                        if( w_adrs == 3 ) {
                            w_flg_info3 = 1;
                        }

                        // Addresses 1 and 2 share one layout: state 0 sets the title, 1 the
                        // picture, 2 the link, and 3 to 12 add body lines. A later title or
                        // picture record replaces an earlier one.
                        if( w_adrs == 1 || w_adrs == 2) {
                            switch (w_joutai) {
                                case 0:
                                    if( w_adrs == 1) {
                                        info_001_tile.Text = w_msg;
                                    }
                                    if( w_adrs == 2) {
                                        info_002_tile.Text = w_msg;
                                    }
                                    break;
                                case 1:
                                    // The picture is loaded only from a file inside the cache
                                    // folder that was downloaded or kept.
                                    if( w_adrs == 1 && IsUnderFolder(w_path, w_msg) && System.IO.File.Exists(w_path + w_msg)) {
                                        info_001_pic.Image = Image.FromFile( w_path + w_msg);
                                    }
                                    if( w_adrs == 2 && IsUnderFolder(w_path, w_msg) && System.IO.File.Exists(w_path + w_msg)) {
                                        info_002_pic.Image = Image.FromFile( w_path + w_msg);
                                    }
                                    break;
                                case 2:
                                    if( w_adrs == 1 ) {
                                        // info_001_link is hidden and acts as the store for the
                                        // URL. The picture, title and body click handlers all open
                                        // its Links[0], so the first URL record for the address is
                                        // the one opened.
                                        info_001_link.Links.Add(0, info_001_link.Text.Length, w_msg);
                                    }
                                    if( w_adrs == 2 ) {
                                        info_002_link.Links.Add(0, info_002_link.Text.Length, w_msg);
                                    }
                                    break;
                                case 3:
                                case 4:
                                case 5:
                                case 6:
                                case 7:
                                case 8:
                                case 9:
                                case 10:
                                case 11:
                                case 12:
                                    // Body lines are joined with "\r". For example, records
                                    // "0103line A" and "0104line B" give "line A\rline B".
                                    if (w_adrs == 1) {
                                        if( System.Convert.ToString(info_001_lab.Text) == "" || System.Convert.ToString(info_001_lab.Text) == null) {
                                            info_001_lab.Text = w_msg;
                                        }
                                        else {
                                            info_001_lab.Text = System.Convert.ToString(info_001_lab.Text) + "\r" + w_msg;
                                        }
                                    }
                                    if (w_adrs == 2) {
                                        if( System.Convert.ToString(info_002_lab.Text) == "" || System.Convert.ToString(info_002_lab.Text) == null) {
                                            info_002_lab.Text = w_msg;
                                        }
                                        else {
                                            info_002_lab.Text = System.Convert.ToString(info_002_lab.Text) + "\r" + w_msg;
                                        }
                                    }
                                    break;
                            }
                        }
                        else {
                            //お知らせ３以降（アドレス１０～１５）
                            //状態２＝URL　状態３＝文字
                            switch (w_adrs) {
                                // Addresses 10 to 15 map in order to info_sonota_lab_01 to 06.
                                // Only state 2 (URL) and state 3 (text) are used here; other
                                // states are ignored.
                                case 10:
                                    if( w_joutai == 2 ) {
                                        // The link range comes from the label's text at the moment
                                        // this record is read, so the order of records in the file
                                        // decides how much text the link covers.
                                        info_sonota_lab_01.Links.Add(0, info_sonota_lab_01.Text.Length, w_msg);
                                        info_003_gb.Visible = true;
                                    }
                                    if( w_joutai == 3 ) {
                                        info_sonota_lab_01.Text = w_msg;
                                        info_003_gb.Visible = true;
                                    }
                                    break;
                                case 11:
                                    if( w_joutai == 2 ) {
                                        info_sonota_lab_02.Links.Add(0, info_sonota_lab_02.Text.Length, w_msg);
                                        info_003_gb.Visible = true;
                                    }
                                    if( w_joutai == 3 ) {
                                        info_sonota_lab_02.Text = w_msg;
                                        info_003_gb.Visible = true;
                                    }
                                    break;
                                case 12:
                                    if( w_joutai == 2 ) {
                                        info_sonota_lab_03.Links.Add(0, info_sonota_lab_03.Text.Length, w_msg);
                                        info_003_gb.Visible = true;
                                    }
                                    if( w_joutai == 3 ) {
                                        info_sonota_lab_03.Text = w_msg;
                                        info_003_gb.Visible = true;
                                    }
                                    break;
                                case 13:
                                    if( w_joutai == 2 ) {
                                        info_sonota_lab_04.Links.Add(0, info_sonota_lab_04.Text.Length, w_msg);
                                        info_003_gb.Visible = true;
                                    }
                                    if( w_joutai == 3 ) {
                                        info_sonota_lab_04.Text = w_msg;
                                        info_003_gb.Visible = true;
                                    }
                                    break;
                                case 14:
                                    if( w_joutai == 2 ) {
                                        info_sonota_lab_05.Links.Add(0, info_sonota_lab_05.Text.Length, w_msg);
                                        info_003_gb.Visible = true;
                                    }
                                    if( w_joutai == 3 ) {
                                        info_sonota_lab_05.Text = w_msg;
                                        info_003_gb.Visible = true;
                                    }
                                    break;
                                case 15:
                                    if( w_joutai == 2 ) {
                                        info_sonota_lab_06.Links.Add(0, info_sonota_lab_06.Text.Length, w_msg);
                                        info_003_gb.Visible = true;
                                    }
                                    if( w_joutai == 3 ) {
                                        info_sonota_lab_06.Text = w_msg;
                                        info_003_gb.Visible = true;
                                    }
                                    break;
                            }
                        }
                    }

                    cReader.Close();
                }
                catch {
                }
            }
            // Address 3 has no case of its own in the switch above; a record with it only makes
            // the third group visible.
            if( w_flg_info1 == 1) {
                info_001_gb.Visible = true;
            }
            if( w_flg_info2 == 1) {
                info_002_gb.Visible = true;
            }
            if( w_flg_info3 == 1) {
                info_003_gb.Visible = true;
            }

            //マウスカーソルを表示させる
            if( info_001_link.Links.Count != 0) {
                info_001_pic.Cursor         = Cursors.Hand;
                info_001_tile.Cursor        = Cursors.Hand;
                info_001_lab.Cursor         = Cursors.Hand;
            }
            else {
                info_001_pic.Cursor         = Cursors.Arrow;
                info_001_tile.Cursor        = Cursors.Arrow;
                info_001_lab.Cursor         = Cursors.Arrow;
            }
            if( info_002_link.Links.Count != 0) {
                info_002_pic.Cursor         = Cursors.Hand;
                info_002_tile.Cursor        = Cursors.Hand;
                info_002_lab.Cursor         = Cursors.Hand;
            }
            else {
                info_002_pic.Cursor         = Cursors.Arrow;
                info_002_tile.Cursor        = Cursors.Arrow;
                info_002_lab.Cursor         = Cursors.Arrow;
            }

            if( info_sonota_lab_01.Links.Count != 0) {
                info_sonota_lab_01.Cursor   = Cursors.Hand;
            }
            else {
                info_sonota_lab_01.Cursor   = Cursors.Arrow;
            }
            if( info_sonota_lab_02.Links.Count != 0) {
                info_sonota_lab_02.Cursor   = Cursors.Hand;
            }
            else {
                info_sonota_lab_02.Cursor   = Cursors.Arrow;
            }
            if( info_sonota_lab_03.Links.Count != 0) {
                info_sonota_lab_03.Cursor   = Cursors.Hand;
            }
            else {
                info_sonota_lab_03.Cursor   = Cursors.Arrow;
            }
            if( info_sonota_lab_04.Links.Count != 0) {
                info_sonota_lab_04.Cursor   = Cursors.Hand;
            }
            else {
                info_sonota_lab_04.Cursor   = Cursors.Arrow;
            }
            if( info_sonota_lab_05.Links.Count != 0) {
                info_sonota_lab_05.Cursor   = Cursors.Hand;
            }
            else {
                info_sonota_lab_05.Cursor   = Cursors.Arrow;
            }
            if( info_sonota_lab_06.Links.Count != 0) {
                info_sonota_lab_06.Cursor   = Cursors.Hand;
            }
            else {
                info_sonota_lab_06.Cursor   = Cursors.Arrow;
            }

            // The guard is released only on this path and on the infor == 1 return. Exceptions
            // while reading the file are caught above, so this line is still reached.
            flg_info_hyouji = 0;
        }

        //ソフトバージョンのダウンロード
        private void ソフトバージョンダウンロード() {

            // flg_hyouji is raised while cb_ver is synced to inforver (0 = checking on), so
            // cb_ver_CheckedChanged ignores the change.
            flg_hyouji = 1;
            if( clfun.g_kihon.inforver == 0 ) {
                this.cb_ver.Checked = true;
                flg_info_ver_hyouji = 0;
            }
            else {
                this.cb_ver.Checked = false;
                flg_info_ver_hyouji = 1;
            }
            flg_hyouji = 0;


            // The notice is hidden first, so it stays hidden whenever checking is off or the
            // stored version is not newer.
            this.lab_verup.Visible = false;
            if (flg_info_ver_hyouji == 1) {
                return;
            }
            if( clfun.g_kihon.inforver == 1) {
                return;
            }
            flg_info_ver_hyouji = 1;                             //メッセージ表示中 

            // The version file has its own folder, so clearing it does not touch the news cache.
            string w_path = clfun.g_kihon.lopath + @"\hanbai200\data\info\ver\";
            string w_filename = "ver_200.dat";

            //ファイルの作成日を調べる
            string w_dir        = "";
            // Uses the same once-a-day rule as the news loader: no cached file, or a creation day
            // other than today, means a fresh download.
            String w_nowDate    = System.DateTime.Now.ToString("yyyyMMdd");

            System.Text.Encoding w_enc = System.Text.Encoding.GetEncoding("Shift-JIS");

            if(System.IO.File.Exists(w_path +  w_filename) ) {
                w_dir = System.IO.File.GetCreationTime(w_path +  w_filename).ToString("yyyyMMdd");
                w_nowDate = System.IO.File.GetCreationTime(w_path +  w_filename).ToString("yyyyMMdd hhmmss");
                w_nowDate = System.DateTime.Now.ToString("yyyyMMdd");
            }
            // w_backver stays 0 when the file is missing or unreadable, so the notice is not shown
            // in that case.
            double w_backver = 0;
            double w_genver = System.Convert.ToDouble(clfun.Val(clfun.g_kihon.soft_s_ver));
            // Deletion and download share one try, so an error while deleting also skips the
            // download.
            if( w_dir != w_nowDate ) {
                //ファイルが多い・アクセスできないとき
                try{
                    foreach(string s in System.IO.Directory.GetFiles(w_path)) {
                        System.IO.File.Delete(s);
                    }
                    System.Net.WebClient w_web = new System.Net.WebClient();     //ダウンロード対応のwebclient
                    w_web.DownloadFile("http://vendor.example/info/ver/ver_200.dat", w_path + "ver_200.dat");    //「ダウンロードするファイルのURL、ダウンロードして保存するファイルのパス」
                }
                catch {
                }
            }
            {
                //ファイルが多い・アクセスできないとき
                try{
                    // The cached file is read on every call, whether or not a download happened
                    // today.
                    if( System.IO.File.Exists( w_path +  w_filename) ) {
                        //ファイル読み込み
                        System.IO.StreamReader cReader = new System.IO.StreamReader(w_path + w_filename, w_enc);
                        // Only the first line of the file is used, as the newest available
                        // version.
                        w_backver = System.Convert.ToDouble(clfun.Val(cReader.ReadLine() ));
                        cReader.Close();
                    }
                }
                catch {
                }
                if (w_backver > w_genver) {
                    this.lab_verup.Visible = true;
                }

                // Releases the guard so a later call from cb_ver_CheckedChanged can run again.
                flg_info_ver_hyouji = 0;
            }
        }

        //ファイル名がフォルダ内を指しているか調べる
        private static bool IsUnderFolder(string w_base, string w_name) {
            // GetFullPath resolves ".." and similar segments before the prefix test. With a base
            // ending in "\", "pic.jpg" under that folder passes, while "..\pic.jpg" resolves to
            // the parent and fails.
            try {
                string w_root = System.IO.Path.GetFullPath(w_base);
                string w_full = System.IO.Path.GetFullPath(w_base + w_name);
                // The full path must be strictly longer than the root, so an empty name, which
                // resolves to the folder itself, gives false. Invalid path characters throw and
                // also give false.
                return w_full.Length > w_root.Length && w_full.StartsWith(w_root, StringComparison.OrdinalIgnoreCase);
            }
            catch {
                return false;
            }
        }

        //ライセンスのお申し込みはこちらへ
        private void lab_mst_lic_Click(object sender, EventArgs e) {
            // Passes the label's Tag, set to "lic" by the designer, to clfun.フォームオープン処理.
            clfun.フォームオープン処理(System.Convert.ToString( ((Label)sender).Tag ) );
        }

        //インフォメーションを表示する
        private void cb_info_CheckedChanged(object sender, EventArgs e) {
            if (flg_hyouji == 1) {
                return;
            }

            if (this.cb_info.Checked) {
                // infor is set to 0 before the reload because お知らせ大表示処理 returns early while infor
                // is 1. The choice is then written out through clfun.f_dwrite.
                clfun.g_kihon.infor = 0;
                お知らせ大表示処理();
                clfun.f_dwrite("losystem","ネット情報","0" );
                pl_jnfo.Visible = true;
            }
            else {
                // Turning news off only hides the panel; the loaded controls keep their content
                // until the next load clears them.
                clfun.g_kihon.infor = 1;
                clfun.f_dwrite("losystem","ネット情報","1" );
                pl_jnfo.Visible = false;
            }
        }

        //ネット上は調べない
        private void cb_ver_CheckedChanged(object sender, EventArgs e) {
            if (flg_hyouji == 1) {
                return;
            }
            if (this.cb_ver.Checked) {
                // inforver must be 0 before the call, because ソフトバージョンダウンロード reads it to decide
                // whether to check.
                clfun.g_kihon.inforver = 0;
                clfun.f_dwrite("losystem","バージョンネット情報","0" );
                ソフトバージョンダウンロード();
            }
            else {
                clfun.g_kihon.inforver = 1;
                clfun.f_dwrite("losystem","バージョンネット情報","1" );
                this.lab_verup.Visible = false;
            }
        }

        /// <summary>
        /// Shared by every news link label and also called directly by the picture and label click
        /// handlers with e set to null. Only Links[0] of the sender is used, so the null is never
        /// read.
        /// </summary>
        private void info_sonota_lab_01_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // A label with no stored URL, or an empty one, does nothing when clicked.
            if( (((LinkLabel)sender)).Links.Count == 0 || System.Convert.ToString( (((LinkLabel)sender)).Links[0].LinkData) == "" ) {
                return;
            }
            string w_url = (((LinkLabel)sender)).Links[0].LinkData.ToString();
            //Webページ以外は開かない
            if( !w_url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) && !w_url.StartsWith("https://", StringComparison.OrdinalIgnoreCase) ) {
                return;
            }
            System.Diagnostics.Process.Start( w_url );
        }

        /// <summary>
        /// Both picture boxes share this handler, so the sender's Name picks which hidden link
        /// holds the URL.
        /// </summary>
        private void info_001_pic_Click(object sender, EventArgs e) {
            if( System.Convert.ToString( (((PictureBox)sender)).Name) == "info_001_pic" ) {
                info_sonota_lab_01_LinkClicked( info_001_link, null); 
            }
            if( System.Convert.ToString( (((PictureBox)sender)).Name) == "info_002_pic" ) {
                info_sonota_lab_01_LinkClicked( info_002_link, null); 
            }
        }

        /// <summary>
        /// Used by the title and body labels of both news boxes. The Name decides which hidden link
        /// is opened.
        /// </summary>
        private void info_001_tile_Click(object sender, EventArgs e) {
            if( System.Convert.ToString( (((Label)sender)).Name) == "info_001_tile" ) {
                info_sonota_lab_01_LinkClicked( info_001_link, null); 
            }
            if( System.Convert.ToString( (((Label)sender)).Name) == "info_002_tile" ) {
                info_sonota_lab_01_LinkClicked( info_002_link, null); 
            }
            if( System.Convert.ToString( (((Label)sender)).Name) == "info_001_lab" ) {
                info_sonota_lab_01_LinkClicked( info_001_link, null); 
            }
            if( System.Convert.ToString( (((Label)sender)).Name) == "info_002_lab" ) {
                info_sonota_lab_01_LinkClicked( info_002_link, null); 
            }
        }

        /// <summary>
        /// Clicking the orange notice acts the same as clicking link_verup.
        /// </summary>
        private void lab_verup_Click(object sender, EventArgs e) {
            link_verup_LinkClicked( link_verup, null); 
        }

        private void link_verup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Opens the download address added in info_Load, sets clfun.g_kihon.flg_backup to 1,
            // and then exits the application.
            System.Diagnostics.Process.Start( (((LinkLabel)sender)).Links[0].LinkData.ToString());
            clfun.g_kihon.flg_backup = 1;
           Application.Exit();
        }
    }
}
