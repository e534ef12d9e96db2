namespace hanbai200
{
    partial class ent_point
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ent_point));
            this.pl_msg_ms = new System.Windows.Forms.Panel();
            this.lab_komento = new System.Windows.Forms.Label();
            this.trn_text = new System.Windows.Forms.TextBox();
            this.lab_midasi = new System.Windows.Forms.Label();
            this.trn_box = new System.Windows.Forms.TextBox();
            this.lab_bt_end = new System.Windows.Forms.Label();
            this.lab_bt_gamencls = new System.Windows.Forms.Label();
            this.hyou = new System.Windows.Forms.DataGridView();
            this.pl_ent = new System.Windows.Forms.Panel();
            this.bt_del = new System.Windows.Forms.Button();
            this.cb_kubun = new System.Windows.Forms.ComboBox();
            this.lab_urino = new System.Windows.Forms.Label();
            this.lab_point_af = new System.Windows.Forms.Label();
            this.lab_point_be = new System.Windows.Forms.Label();
            this.lab_koname = new System.Windows.Forms.Label();
            this.lab_update = new System.Windows.Forms.Label();
            this.txt_bikou = new System.Windows.Forms.TextBox();
            this.txt_point = new System.Windows.Forms.TextBox();
            this.txt_kocd = new System.Windows.Forms.TextBox();
            this.txt_ymd = new System.Windows.Forms.TextBox();
            this.pl_msg_st = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_chu_ymd_st = new System.Windows.Forms.TextBox();
            this.txt_chu_ymd_en = new System.Windows.Forms.TextBox();
            this.txt_chu_ko_st = new System.Windows.Forms.TextBox();
            this.txt_chu_ko_en = new System.Windows.Forms.TextBox();
            this.txt_chu_denno = new System.Windows.Forms.TextBox();
            this.cb_chu_kubun = new System.Windows.Forms.ComboBox();
            this.car1 = new System.Windows.Forms.DateTimePicker();
            this.car2 = new System.Windows.Forms.DateTimePicker();
            this.lab_chu_kona_st = new System.Windows.Forms.Label();
            this.lab_chu_kona_en = new System.Windows.Forms.Label();
            this.lab_chu_ti_ymd = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.bt_chu_main = new System.Windows.Forms.Button();
            this.bt_read = new System.Windows.Forms.Button();
            this.bt_csv = new System.Windows.Forms.Button();
            this.ofd = new System.Windows.Forms.OpenFileDialog();
            this.tab_main = new System.Windows.Forms.TabControl();
            this.tab_chu = new System.Windows.Forms.TabPage();
            this.lab_msg_point = new System.Windows.Forms.Label();
            this.bt_tou_main = new System.Windows.Forms.Button();
            this.tab_gasan = new System.Windows.Forms.TabPage();
            this.bt_chu_sum = new System.Windows.Forms.Button();
            this.bt_tou_sum = new System.Windows.Forms.Button();
            this.txt_chu_ymd_gs = new System.Windows.Forms.TextBox();
            this.car_gs = new System.Windows.Forms.DateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.tab_syoukyaku = new System.Windows.Forms.TabPage();
            this.bt_chu_syoukyaku = new System.Windows.Forms.Button();
            this.bt_tou_syoukyaku = new System.Windows.Forms.Button();
            this.txt_chu_ymd_sk = new System.Windows.Forms.TextBox();
            this.car_sk = new System.Windows.Forms.DateTimePicker();
            this.label14 = new System.Windows.Forms.Label();
            this.pl_msg_ms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hyou)).BeginInit();
            this.pl_ent.SuspendLayout();
            this.pl_msg_st.SuspendLayout();
            this.tab_main.SuspendLayout();
            this.tab_chu.SuspendLayout();
            this.tab_gasan.SuspendLayout();
            this.tab_syoukyaku.SuspendLayout();
            this.SuspendLayout();
            // 
            // pl_msg_ms
            // 
            this.pl_msg_ms.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pl_msg_ms.BackgroundImage")));
            this.pl_msg_ms.Controls.Add(this.lab_komento);
            this.pl_msg_ms.Controls.Add(this.trn_text);
            this.pl_msg_ms.Location = new System.Drawing.Point(16, 38);
            this.pl_msg_ms.Name = "pl_msg_ms";
            this.pl_msg_ms.Size = new System.Drawing.Size(569, 61);
            this.pl_msg_ms.TabIndex = 49;
            // 
            // lab_komento
            // 
            this.lab_komento.BackColor = System.Drawing.Color.Transparent;
            this.lab_komento.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_komento.Location = new System.Drawing.Point(8, 6);
            this.lab_komento.Name = "lab_komento";
            this.lab_komento.Size = new System.Drawing.Size(550, 50);
            this.lab_komento.TabIndex = 9;
            // 
            // trn_text
            // 
            this.trn_text.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.trn_text.Location = new System.Drawing.Point(434, 25);
            this.trn_text.Name = "trn_text";
            this.trn_text.Size = new System.Drawing.Size(106, 19);
            this.trn_text.TabIndex = 52;
            this.trn_text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            this.trn_text.Enter += new System.EventHandler(this.trn_text_Enter);
            // 
            // lab_midasi
            // 
            this.lab_midasi.BackColor = System.Drawing.Color.Transparent;
            this.lab_midasi.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_midasi.ForeColor = System.Drawing.Color.White;
            this.lab_midasi.Image = global::hanbai200.Properties.Resources.ent_midasi_siire;
            this.lab_midasi.Location = new System.Drawing.Point(12, 9);
            this.lab_midasi.Name = "lab_midasi";
            this.lab_midasi.Size = new System.Drawing.Size(368, 24);
            this.lab_midasi.TabIndex = 48;
            this.lab_midasi.Text = "ポイント入力";
            this.lab_midasi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // trn_box
            // 
            this.trn_box.Location = new System.Drawing.Point(267, 12);
            this.trn_box.Name = "trn_box";
            this.trn_box.Size = new System.Drawing.Size(62, 19);
            this.trn_box.TabIndex = 47;
            this.trn_box.TabStop = false;
            // 
            // lab_bt_end
            // 
            this.lab_bt_end.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_end.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_end.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_end.Location = new System.Drawing.Point(884, 9);
            this.lab_bt_end.Name = "lab_bt_end";
            this.lab_bt_end.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_end.TabIndex = 45;
            this.lab_bt_end.Text = "閉じる";
            this.lab_bt_end.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_end.MouseLeave += new System.EventHandler(this.lab_bt_dentou_MouseLeave);
            this.lab_bt_end.Click += new System.EventHandler(this.lab_bt_dentou_Click);
            this.lab_bt_end.MouseEnter += new System.EventHandler(this.lab_bt_dentou_MouseEnter);
            // 
            // lab_bt_gamencls
            // 
            this.lab_bt_gamencls.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_gamencls.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_gamencls.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_gamencls.Location = new System.Drawing.Point(798, 9);
            this.lab_bt_gamencls.Name = "lab_bt_gamencls";
            this.lab_bt_gamencls.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_gamencls.TabIndex = 46;
            this.lab_bt_gamencls.Text = "画面クリア\r\n[F8]";
            this.lab_bt_gamencls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_gamencls.MouseLeave += new System.EventHandler(this.lab_bt_dentou_MouseLeave);
            this.lab_bt_gamencls.Click += new System.EventHandler(this.lab_bt_dentou_Click);
            this.lab_bt_gamencls.MouseEnter += new System.EventHandler(this.lab_bt_dentou_MouseEnter);
            // 
            // hyou
            // 
            this.hyou.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.hyou.Location = new System.Drawing.Point(16, 202);
            this.hyou.Name = "hyou";
            this.hyou.RowTemplate.Height = 21;
            this.hyou.Size = new System.Drawing.Size(963, 442);
            this.hyou.TabIndex = 50;
            this.hyou.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hyou_Scroll);
            this.hyou.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.hyou_CellClick);
            // 
            // pl_ent
            // 
            this.pl_ent.BackColor = System.Drawing.Color.Red;
            this.pl_ent.Controls.Add(this.bt_del);
            this.pl_ent.Controls.Add(this.cb_kubun);
            this.pl_ent.Controls.Add(this.lab_urino);
            this.pl_ent.Controls.Add(this.lab_point_af);
            this.pl_ent.Controls.Add(this.lab_point_be);
            this.pl_ent.Controls.Add(this.lab_koname);
            this.pl_ent.Controls.Add(this.lab_update);
            this.pl_ent.Controls.Add(this.txt_bikou);
            this.pl_ent.Controls.Add(this.txt_point);
            this.pl_ent.Controls.Add(this.txt_kocd);
            this.pl_ent.Controls.Add(this.txt_ymd);
            this.pl_ent.Location = new System.Drawing.Point(12, 211);
            this.pl_ent.Name = "pl_ent";
            this.pl_ent.Size = new System.Drawing.Size(941, 21);
            this.pl_ent.TabIndex = 51;
            this.pl_ent.Visible = false;
            // 
            // bt_del
            // 
            this.bt_del.Location = new System.Drawing.Point(1, 0);
            this.bt_del.Name = "bt_del";
            this.bt_del.Size = new System.Drawing.Size(49, 21);
            this.bt_del.TabIndex = 3;
            this.bt_del.Text = "行削除";
            this.bt_del.UseVisualStyleBackColor = true;
            this.bt_del.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
            this.bt_del.Click += new System.EventHandler(this.行削除_Click);
            this.bt_del.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
            // 
            // cb_kubun
            // 
            this.cb_kubun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_kubun.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cb_kubun.FormattingEnabled = true;
            this.cb_kubun.Location = new System.Drawing.Point(100, 1);
            this.cb_kubun.Name = "cb_kubun";
            this.cb_kubun.Size = new System.Drawing.Size(80, 19);
            this.cb_kubun.TabIndex = 2;
            this.cb_kubun.SelectedIndexChanged += new System.EventHandler(this.cb_kubun_SelectedIndexChanged);
            this.cb_kubun.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
            this.cb_kubun.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
            this.cb_kubun.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_kubun_KeyDown);
            // 
            // lab_urino
            // 
            this.lab_urino.BackColor = System.Drawing.Color.AliceBlue;
            this.lab_urino.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_urino.Location = new System.Drawing.Point(840, 1);
            this.lab_urino.Name = "lab_urino";
            this.lab_urino.Size = new System.Drawing.Size(100, 19);
            this.lab_urino.TabIndex = 1;
            this.lab_urino.Text = "label1";
            this.lab_urino.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_urino.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
            this.lab_urino.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
            // 
            // lab_point_af
            // 
            this.lab_point_af.BackColor = System.Drawing.Color.AliceBlue;
            this.lab_point_af.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_point_af.Location = new System.Drawing.Point(660, 1);
            this.lab_point_af.Name = "lab_point_af";
            this.lab_point_af.Size = new System.Drawing.Size(80, 19);
            this.lab_point_af.TabIndex = 1;
            this.lab_point_af.Text = "label1";
            this.lab_point_af.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lab_point_af.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
            this.lab_point_af.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
            // 
            // lab_point_be
            // 
            this.lab_point_be.BackColor = System.Drawing.Color.AliceBlue;
            this.lab_point_be.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_point_be.Location = new System.Drawing.Point(500, 1);
            this.lab_point_be.Name = "lab_point_be";
            this.lab_point_be.Size = new System.Drawing.Size(80, 19);
            this.lab_point_be.TabIndex = 1;
            this.lab_point_be.Text = "label1";
            this.lab_point_be.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lab_point_be.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
            this.lab_point_be.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
            // 
            // lab_koname
            // 
            this.lab_koname.BackColor = System.Drawing.Color.AliceBlue;
            this.lab_koname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_koname.Location = new System.Drawing.Point(380, 1);
            this.lab_koname.Name = "lab_koname";
            this.lab_koname.Size = new System.Drawing.Size(120, 19);
            this.lab_koname.TabIndex = 1;
            this.lab_koname.Text = "label1";
            this.lab_koname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_update
            // 
            this.lab_update.BackColor = System.Drawing.Color.AliceBlue;
            this.lab_update.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_update.Location = new System.Drawing.Point(50, 1);
            this.lab_update.Name = "lab_update";
            this.lab_update.Size = new System.Drawing.Size(50, 19);
            this.lab_update.TabIndex = 1;
            this.lab_update.Text = "label1";
            this.lab_update.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_bikou
            // 
            this.txt_bikou.BackColor = System.Drawing.Color.AliceBlue;
            this.txt_bikou.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_bikou.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_bikou.Location = new System.Drawing.Point(740, 1);
            this.txt_bikou.Name = "txt_bikou";
            this.txt_bikou.Size = new System.Drawing.Size(100, 19);
            this.txt_bikou.TabIndex = 0;
            this.txt_bikou.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
            this.txt_bikou.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_ymd_KeyDown);
            this.txt_bikou.Leave += new System.EventHandler(this.txt入力フォーム_Leave);
            this.txt_bikou.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            this.txt_bikou.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
            // 
            // txt_point
            // 
            this.txt_point.BackColor = System.Drawing.Color.AliceBlue;
            this.txt_point.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_point.Location = new System.Drawing.Point(580, 1);
            this.txt_point.Name = "txt_point";
            this.txt_point.Size = new System.Drawing.Size(80, 19);
            this.txt_point.TabIndex = 0;
            this.txt_point.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_point.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
            this.txt_point.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_ymd_KeyDown);
            this.txt_point.Leave += new System.EventHandler(this.txt入力フォーム_Leave);
            this.txt_point.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_point_KeyPress);
            this.txt_point.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
            // 
            // txt_kocd
            // 
            this.txt_kocd.BackColor = System.Drawing.Color.AliceBlue;
            this.txt_kocd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_kocd.Location = new System.Drawing.Point(280, 1);
            this.txt_kocd.Name = "txt_kocd";
            this.txt_kocd.Size = new System.Drawing.Size(100, 19);
            this.txt_kocd.TabIndex = 0;
            this.txt_kocd.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
            this.txt_kocd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_ymd_KeyDown);
            this.txt_kocd.Leave += new System.EventHandler(this.txt入力フォーム_Leave);
            this.txt_kocd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            this.txt_kocd.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
            // 
            // txt_ymd
            // 
            this.txt_ymd.BackColor = System.Drawing.Color.AliceBlue;
            this.txt_ymd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_ymd.Location = new System.Drawing.Point(180, 1);
            this.txt_ymd.Name = "txt_ymd";
            this.txt_ymd.Size = new System.Drawing.Size(100, 19);
            this.txt_ymd.TabIndex = 0;
            this.txt_ymd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_ymd.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
            this.txt_ymd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_ymd_KeyDown);
            this.txt_ymd.Leave += new System.EventHandler(this.txt入力フォーム_Leave);
            this.txt_ymd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_ymd_KeyPress);
            this.txt_ymd.Enter += new System.EventHandler(this.txt入力日付フォーム_Enter);
            this.txt_ymd.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
            // 
            // pl_msg_st
            // 
            this.pl_msg_st.BackColor = System.Drawing.Color.Bisque;
            this.pl_msg_st.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pl_msg_st.Controls.Add(this.label2);
            this.pl_msg_st.Controls.Add(this.label1);
            this.pl_msg_st.Location = new System.Drawing.Point(1017, 225);
            this.pl_msg_st.Name = "pl_msg_st";
            this.pl_msg_st.Size = new System.Drawing.Size(258, 140);
            this.pl_msg_st.TabIndex = 53;
            this.pl_msg_st.Visible = false;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(11, 83);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(236, 25);
            this.label2.TabIndex = 0;
            this.label2.Text = "何も触らずそのままお待ちください";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(3, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(254, 25);
            this.label1.TabIndex = 0;
            this.label1.Text = "只今、抽出処理中！";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_chu_ymd_st
            // 
            this.txt_chu_ymd_st.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_chu_ymd_st.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_chu_ymd_st.Location = new System.Drawing.Point(88, 5);
            this.txt_chu_ymd_st.Name = "txt_chu_ymd_st";
            this.txt_chu_ymd_st.Size = new System.Drawing.Size(100, 22);
            this.txt_chu_ymd_st.TabIndex = 54;
            this.txt_chu_ymd_st.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_chu_ymd_st.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
            this.txt_chu_ymd_st.Leave += new System.EventHandler(this.txt_chu_ymd_st_Leave);
            this.txt_chu_ymd_st.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_chu_ymd_st_KeyUp);
            this.txt_chu_ymd_st.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_chu_ymd_st_KeyPress);
            this.txt_chu_ymd_st.Enter += new System.EventHandler(this.txt_chu_ymd_st_Enter);
            this.txt_chu_ymd_st.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
            // 
            // txt_chu_ymd_en
            // 
            this.txt_chu_ymd_en.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_chu_ymd_en.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_chu_ymd_en.Location = new System.Drawing.Point(244, 6);
            this.txt_chu_ymd_en.Name = "txt_chu_ymd_en";
            this.txt_chu_ymd_en.Size = new System.Drawing.Size(100, 22);
            this.txt_chu_ymd_en.TabIndex = 54;
            this.txt_chu_ymd_en.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_chu_ymd_en.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
            this.txt_chu_ymd_en.Leave += new System.EventHandler(this.txt_chu_ymd_st_Leave);
            this.txt_chu_ymd_en.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_chu_ymd_st_KeyUp);
            this.txt_chu_ymd_en.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_chu_ymd_st_KeyPress);
            this.txt_chu_ymd_en.Enter += new System.EventHandler(this.txt_chu_ymd_st_Enter);
            this.txt_chu_ymd_en.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
            // 
            // txt_chu_ko_st
            // 
            this.txt_chu_ko_st.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_chu_ko_st.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_chu_ko_st.Location = new System.Drawing.Point(88, 29);
            this.txt_chu_ko_st.Name = "txt_chu_ko_st";
            this.txt_chu_ko_st.Size = new System.Drawing.Size(100, 22);
            this.txt_chu_ko_st.TabIndex = 54;
            this.txt_chu_ko_st.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
            this.txt_chu_ko_st.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_chu_ko_st_KeyDown);
            this.txt_chu_ko_st.Leave += new System.EventHandler(this.txt_chu_ko_st_Leave);
            this.txt_chu_ko_st.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_chu_ymd_st_KeyUp);
            this.txt_chu_ko_st.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            this.txt_chu_ko_st.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
            // 
            // txt_chu_ko_en
            // 
            this.txt_chu_ko_en.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_chu_ko_en.Location = new System.Drawing.Point(374, 29);
            this.txt_chu_ko_en.Name = "txt_chu_ko_en";
            this.txt_chu_ko_en.Size = new System.Drawing.Size(96, 22);
            this.txt_chu_ko_en.TabIndex = 54;
            this.txt_chu_ko_en.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
            this.txt_chu_ko_en.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_chu_ko_st_KeyDown);
            this.txt_chu_ko_en.Leave += new System.EventHandler(this.txt_chu_ko_st_Leave);
            this.txt_chu_ko_en.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_chu_ymd_st_KeyUp);
            this.txt_chu_ko_en.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            this.txt_chu_ko_en.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
            // 
            // txt_chu_denno
            // 
            this.txt_chu_denno.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_chu_denno.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_chu_denno.Location = new System.Drawing.Point(649, 5);
            this.txt_chu_denno.Name = "txt_chu_denno";
            this.txt_chu_denno.Size = new System.Drawing.Size(87, 22);
            this.txt_chu_denno.TabIndex = 54;
            this.txt_chu_denno.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
            this.txt_chu_denno.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_chu_ymd_st_KeyUp);
            this.txt_chu_denno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            this.txt_chu_denno.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
            // 
            // cb_chu_kubun
            // 
            this.cb_chu_kubun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_chu_kubun.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cb_chu_kubun.FormattingEnabled = true;
            this.cb_chu_kubun.Location = new System.Drawing.Point(449, 5);
            this.cb_chu_kubun.Name = "cb_chu_kubun";
            this.cb_chu_kubun.Size = new System.Drawing.Size(87, 23);
            this.cb_chu_kubun.TabIndex = 55;
            this.cb_chu_kubun.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
            this.cb_chu_kubun.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
            // 
            // car1
            // 
            this.car1.CalendarForeColor = System.Drawing.Color.Black;
            this.car1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.car1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.car1.Location = new System.Drawing.Point(188, 5);
            this.car1.Name = "car1";
            this.car1.Size = new System.Drawing.Size(17, 22);
            this.car1.TabIndex = 56;
            this.car1.TabStop = false;
            this.car1.CloseUp += new System.EventHandler(this.カレンダー_CloseUp);
            // 
            // car2
            // 
            this.car2.CalendarForeColor = System.Drawing.Color.Black;
            this.car2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.car2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.car2.Location = new System.Drawing.Point(344, 6);
            this.car2.Name = "car2";
            this.car2.Size = new System.Drawing.Size(17, 22);
            this.car2.TabIndex = 56;
            this.car2.TabStop = false;
            this.car2.CloseUp += new System.EventHandler(this.カレンダー_CloseUp);
            // 
            // lab_chu_kona_st
            // 
            this.lab_chu_kona_st.BackColor = System.Drawing.Color.White;
            this.lab_chu_kona_st.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_chu_kona_st.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_chu_kona_st.Location = new System.Drawing.Point(187, 29);
            this.lab_chu_kona_st.Name = "lab_chu_kona_st";
            this.lab_chu_kona_st.Size = new System.Drawing.Size(156, 22);
            this.lab_chu_kona_st.TabIndex = 57;
            this.lab_chu_kona_st.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_chu_kona_en
            // 
            this.lab_chu_kona_en.BackColor = System.Drawing.Color.White;
            this.lab_chu_kona_en.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_chu_kona_en.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_chu_kona_en.Location = new System.Drawing.Point(469, 29);
            this.lab_chu_kona_en.Name = "lab_chu_kona_en";
            this.lab_chu_kona_en.Size = new System.Drawing.Size(161, 22);
            this.lab_chu_kona_en.TabIndex = 57;
            this.lab_chu_kona_en.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_chu_ti_ymd
            // 
            this.lab_chu_ti_ymd.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lab_chu_ti_ymd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_chu_ti_ymd.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_chu_ti_ymd.Location = new System.Drawing.Point(6, 5);
            this.lab_chu_ti_ymd.Name = "lab_chu_ti_ymd";
            this.lab_chu_ti_ymd.Size = new System.Drawing.Size(82, 22);
            this.lab_chu_ti_ymd.TabIndex = 58;
            this.lab_chu_ti_ymd.Text = "抽出日付";
            this.lab_chu_ti_ymd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.LightSkyBlue;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(6, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 22);
            this.label3.TabIndex = 58;
            this.label3.Text = "抽出顧客";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(211, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 14);
            this.label4.TabIndex = 59;
            this.label4.Text = "～";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(346, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(27, 14);
            this.label5.TabIndex = 59;
            this.label5.Text = "～";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.LightSkyBlue;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new System.Drawing.Point(374, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 23);
            this.label6.TabIndex = 58;
            this.label6.Text = "処理区分";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.LightSkyBlue;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new System.Drawing.Point(542, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(107, 22);
            this.label7.TabIndex = 58;
            this.label7.Text = "売上伝票番号";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bt_chu_main
            // 
            this.bt_chu_main.Location = new System.Drawing.Point(787, 13);
            this.bt_chu_main.Name = "bt_chu_main";
            this.bt_chu_main.Size = new System.Drawing.Size(79, 43);
            this.bt_chu_main.TabIndex = 60;
            this.bt_chu_main.Text = "対象抽出\r\n[ F9 ]";
            this.bt_chu_main.UseVisualStyleBackColor = true;
            this.bt_chu_main.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
            this.bt_chu_main.Click += new System.EventHandler(this.抽出処理メイン_Click);
            this.bt_chu_main.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
            // 
            // bt_read
            // 
            this.bt_read.Location = new System.Drawing.Point(885, 58);
            this.bt_read.Name = "bt_read";
            this.bt_read.Size = new System.Drawing.Size(79, 35);
            this.bt_read.TabIndex = 62;
            this.bt_read.TabStop = false;
            this.bt_read.Text = "CSV読取";
            this.bt_read.UseVisualStyleBackColor = true;
            this.bt_read.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
            this.bt_read.Click += new System.EventHandler(this.csv読取処理_Click);
            this.bt_read.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
            // 
            // bt_csv
            // 
            this.bt_csv.Location = new System.Drawing.Point(807, 58);
            this.bt_csv.Name = "bt_csv";
            this.bt_csv.Size = new System.Drawing.Size(79, 35);
            this.bt_csv.TabIndex = 61;
            this.bt_csv.TabStop = false;
            this.bt_csv.Text = "CSVサンプル";
            this.bt_csv.UseVisualStyleBackColor = true;
            this.bt_csv.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
            this.bt_csv.Click += new System.EventHandler(this.サンプルファイル作成_Click);
            this.bt_csv.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
            // 
            // ofd
            // 
            this.ofd.FileName = "openFileDialog1";
            // 
            // tab_main
            // 
            this.tab_main.Controls.Add(this.tab_chu);
            this.tab_main.Controls.Add(this.tab_gasan);
            this.tab_main.Controls.Add(this.tab_syoukyaku);
            this.tab_main.Location = new System.Drawing.Point(16, 105);
            this.tab_main.Name = "tab_main";
            this.tab_main.SelectedIndex = 0;
            this.tab_main.Size = new System.Drawing.Size(963, 91);
            this.tab_main.TabIndex = 63;
            this.tab_main.SelectedIndexChanged += new System.EventHandler(this.tab_main_SelectedIndexChanged);
            // 
            // tab_chu
            // 
            this.tab_chu.Controls.Add(this.lab_msg_point);
            this.tab_chu.Controls.Add(this.bt_tou_main);
            this.tab_chu.Controls.Add(this.bt_chu_main);
            this.tab_chu.Controls.Add(this.lab_chu_ti_ymd);
            this.tab_chu.Controls.Add(this.car2);
            this.tab_chu.Controls.Add(this.label5);
            this.tab_chu.Controls.Add(this.lab_chu_kona_st);
            this.tab_chu.Controls.Add(this.txt_chu_ymd_st);
            this.tab_chu.Controls.Add(this.car1);
            this.tab_chu.Controls.Add(this.label4);
            this.tab_chu.Controls.Add(this.lab_chu_kona_en);
            this.tab_chu.Controls.Add(this.txt_chu_ymd_en);
            this.tab_chu.Controls.Add(this.cb_chu_kubun);
            this.tab_chu.Controls.Add(this.label3);
            this.tab_chu.Controls.Add(this.txt_chu_denno);
            this.tab_chu.Controls.Add(this.txt_chu_ko_st);
            this.tab_chu.Controls.Add(this.label6);
            this.tab_chu.Controls.Add(this.label7);
            this.tab_chu.Controls.Add(this.txt_chu_ko_en);
            this.tab_chu.Location = new System.Drawing.Point(4, 21);
            this.tab_chu.Name = "tab_chu";
            this.tab_chu.Padding = new System.Windows.Forms.Padding(3);
            this.tab_chu.Size = new System.Drawing.Size(955, 66);
            this.tab_chu.TabIndex = 0;
            this.tab_chu.Text = "登録済みデータ抽出";
            this.tab_chu.UseVisualStyleBackColor = true;
            // 
            // lab_msg_point
            // 
            this.lab_msg_point.AutoSize = true;
            this.lab_msg_point.Location = new System.Drawing.Point(6, 53);
            this.lab_msg_point.Name = "lab_msg_point";
            this.lab_msg_point.Size = new System.Drawing.Size(456, 12);
            this.lab_msg_point.TabIndex = 62;
            this.lab_msg_point.Text = "※売上加算「プラス数字」、返品減算「マイナス数字」、ポイント使用「プラス数字」で入力します。";
            // 
            // bt_tou_main
            // 
            this.bt_tou_main.Location = new System.Drawing.Point(867, 13);
            this.bt_tou_main.Name = "bt_tou_main";
            this.bt_tou_main.Size = new System.Drawing.Size(77, 43);
            this.bt_tou_main.TabIndex = 61;
            this.bt_tou_main.Text = "登　録\r\n[ F12 ]";
            this.bt_tou_main.UseVisualStyleBackColor = true;
            this.bt_tou_main.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
            this.bt_tou_main.Click += new System.EventHandler(this.登録処理メイン_Click);
            this.bt_tou_main.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
            // 
            // tab_gasan
            // 
            this.tab_gasan.Controls.Add(this.bt_chu_sum);
            this.tab_gasan.Controls.Add(this.bt_tou_sum);
            this.tab_gasan.Controls.Add(this.txt_chu_ymd_gs);
            this.tab_gasan.Controls.Add(this.car_gs);
            this.tab_gasan.Controls.Add(this.label12);
            this.tab_gasan.Location = new System.Drawing.Point(4, 21);
            this.tab_gasan.Name = "tab_gasan";
            this.tab_gasan.Padding = new System.Windows.Forms.Padding(3);
            this.tab_gasan.Size = new System.Drawing.Size(955, 66);
            this.tab_gasan.TabIndex = 1;
            this.tab_gasan.Text = "ポイント合算";
            this.tab_gasan.UseVisualStyleBackColor = true;
            // 
            // bt_chu_sum
            // 
            this.bt_chu_sum.Location = new System.Drawing.Point(787, 13);
            this.bt_chu_sum.Name = "bt_chu_sum";
            this.bt_chu_sum.Size = new System.Drawing.Size(79, 43);
            this.bt_chu_sum.TabIndex = 63;
            this.bt_chu_sum.Text = "データ作成\r\n[ F9 ]";
            this.bt_chu_sum.UseVisualStyleBackColor = true;
            this.bt_chu_sum.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
            this.bt_chu_sum.Click += new System.EventHandler(this.抽出処理メイン_Click);
            this.bt_chu_sum.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
            // 
            // bt_tou_sum
            // 
            this.bt_tou_sum.Location = new System.Drawing.Point(867, 13);
            this.bt_tou_sum.Name = "bt_tou_sum";
            this.bt_tou_sum.Size = new System.Drawing.Size(77, 43);
            this.bt_tou_sum.TabIndex = 62;
            this.bt_tou_sum.Text = "登　録\r\n[ F12 ]";
            this.bt_tou_sum.UseVisualStyleBackColor = true;
            this.bt_tou_sum.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
            this.bt_tou_sum.Click += new System.EventHandler(this.登録処理メイン_Click);
            this.bt_tou_sum.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
            // 
            // txt_chu_ymd_gs
            // 
            this.txt_chu_ymd_gs.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_chu_ymd_gs.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_chu_ymd_gs.Location = new System.Drawing.Point(7, 22);
            this.txt_chu_ymd_gs.Name = "txt_chu_ymd_gs";
            this.txt_chu_ymd_gs.Size = new System.Drawing.Size(100, 22);
            this.txt_chu_ymd_gs.TabIndex = 59;
            this.txt_chu_ymd_gs.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_chu_ymd_gs.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
            this.txt_chu_ymd_gs.Leave += new System.EventHandler(this.txt_chu_ymd_st_Leave);
            this.txt_chu_ymd_gs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_chu_ymd_st_KeyPress);
            this.txt_chu_ymd_gs.Enter += new System.EventHandler(this.txt_chu_ymd_st_Enter);
            this.txt_chu_ymd_gs.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
            // 
            // car_gs
            // 
            this.car_gs.CalendarForeColor = System.Drawing.Color.Black;
            this.car_gs.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.car_gs.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.car_gs.Location = new System.Drawing.Point(107, 22);
            this.car_gs.Name = "car_gs";
            this.car_gs.Size = new System.Drawing.Size(17, 22);
            this.car_gs.TabIndex = 60;
            this.car_gs.TabStop = false;
            this.car_gs.CloseUp += new System.EventHandler(this.カレンダー_CloseUp);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(130, 22);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(329, 22);
            this.label12.TabIndex = 67;
            this.label12.Text = "この日付以前のポイントを合計し、同日で登録します。";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tab_syoukyaku
            // 
            this.tab_syoukyaku.Controls.Add(this.bt_chu_syoukyaku);
            this.tab_syoukyaku.Controls.Add(this.bt_tou_syoukyaku);
            this.tab_syoukyaku.Controls.Add(this.txt_chu_ymd_sk);
            this.tab_syoukyaku.Controls.Add(this.car_sk);
            this.tab_syoukyaku.Controls.Add(this.label14);
            this.tab_syoukyaku.Location = new System.Drawing.Point(4, 21);
            this.tab_syoukyaku.Name = "tab_syoukyaku";
            this.tab_syoukyaku.Padding = new System.Windows.Forms.Padding(3);
            this.tab_syoukyaku.Size = new System.Drawing.Size(955, 66);
            this.tab_syoukyaku.TabIndex = 2;
            this.tab_syoukyaku.Text = "ポイント償却";
            this.tab_syoukyaku.UseVisualStyleBackColor = true;
            // 
            // bt_chu_syoukyaku
            // 
            this.bt_chu_syoukyaku.Location = new System.Drawing.Point(787, 13);
            this.bt_chu_syoukyaku.Name = "bt_chu_syoukyaku";
            this.bt_chu_syoukyaku.Size = new System.Drawing.Size(79, 43);
            this.bt_chu_syoukyaku.TabIndex = 66;
            this.bt_chu_syoukyaku.Text = "データ作成\r\n[ F9 ]";
            this.bt_chu_syoukyaku.UseVisualStyleBackColor = true;
            this.bt_chu_syoukyaku.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
            this.bt_chu_syoukyaku.Click += new System.EventHandler(this.抽出処理メイン_Click);
            this.bt_chu_syoukyaku.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
            // 
            // bt_tou_syoukyaku
            // 
            this.bt_tou_syoukyaku.Location = new System.Drawing.Point(867, 13);
            this.bt_tou_syoukyaku.Name = "bt_tou_syoukyaku";
            this.bt_tou_syoukyaku.Size = new System.Drawing.Size(77, 43);
            this.bt_tou_syoukyaku.TabIndex = 65;
            this.bt_tou_syoukyaku.Text = "登　録\r\n[ F12 ]";
            this.bt_tou_syoukyaku.UseVisualStyleBackColor = true;
            this.bt_tou_syoukyaku.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
            this.bt_tou_syoukyaku.Click += new System.EventHandler(this.登録処理メイン_Click);
            this.bt_tou_syoukyaku.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
            // 
            // txt_chu_ymd_sk
            // 
            this.txt_chu_ymd_sk.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_chu_ymd_sk.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_chu_ymd_sk.Location = new System.Drawing.Point(7, 22);
            this.txt_chu_ymd_sk.Name = "txt_chu_ymd_sk";
            this.txt_chu_ymd_sk.Size = new System.Drawing.Size(100, 22);
            this.txt_chu_ymd_sk.TabIndex = 62;
            this.txt_chu_ymd_sk.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_chu_ymd_sk.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
            this.txt_chu_ymd_sk.Leave += new System.EventHandler(this.txt_chu_ymd_st_Leave);
            this.txt_chu_ymd_sk.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_chu_ymd_st_KeyPress);
            this.txt_chu_ymd_sk.Enter += new System.EventHandler(this.txt_chu_ymd_st_Enter);
            this.txt_chu_ymd_sk.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
            // 
            // car_sk
            // 
            this.car_sk.CalendarForeColor = System.Drawing.Color.Black;
            this.car_sk.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.car_sk.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.car_sk.Location = new System.Drawing.Point(107, 22);
            this.car_sk.Name = "car_sk";
            this.car_sk.Size = new System.Drawing.Size(17, 22);
            this.car_sk.TabIndex = 63;
            this.car_sk.TabStop = false;
            this.car_sk.CloseUp += new System.EventHandler(this.カレンダー_CloseUp);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(130, 22);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(484, 22);
            this.label14.TabIndex = 68;
            this.label14.Text = "この日付以降、利用が無い顧客ポイントを表示し、同日にポイントを償却（マイナスポイント）します。";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ent_point
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1182, 648);
            this.ControlBox = false;
            this.Controls.Add(this.bt_read);
            this.Controls.Add(this.bt_csv);
            this.Controls.Add(this.tab_main);
            this.Controls.Add(this.pl_msg_st);
            this.Controls.Add(this.pl_ent);
            this.Controls.Add(this.hyou);
            this.Controls.Add(this.pl_msg_ms);
            this.Controls.Add(this.lab_midasi);
            this.Controls.Add(this.trn_box);
            this.Controls.Add(this.lab_bt_end);
            this.Controls.Add(this.lab_bt_gamencls);
            this.KeyPreview = true;
            this.Name = "ent_point";
            this.Text = "ポイント入力画面";
            this.Load += new System.EventHandler(this.ent_point_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.共通キー操作);
            this.pl_msg_ms.ResumeLayout(false);
            this.pl_msg_ms.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hyou)).EndInit();
            this.pl_ent.ResumeLayout(false);
            this.pl_ent.PerformLayout();
            this.pl_msg_st.ResumeLayout(false);
            this.tab_main.ResumeLayout(false);
            this.tab_chu.ResumeLayout(false);
            this.tab_chu.PerformLayout();
            this.tab_gasan.ResumeLayout(false);
            this.tab_gasan.PerformLayout();
            this.tab_syoukyaku.ResumeLayout(false);
            this.tab_syoukyaku.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Panel pl_msg_ms;
        private System.Windows.Forms.Label lab_komento;
        private System.Windows.Forms.Label lab_midasi;
        private System.Windows.Forms.TextBox trn_box;
        private System.Windows.Forms.Label lab_bt_end;
        private System.Windows.Forms.Label lab_bt_gamencls;
        private System.Windows.Forms.DataGridView hyou;
        private System.Windows.Forms.Panel pl_ent;
        private System.Windows.Forms.TextBox txt_ymd;
        private System.Windows.Forms.Label lab_koname;
        private System.Windows.Forms.Label lab_update;
        private System.Windows.Forms.TextBox txt_bikou;
        private System.Windows.Forms.TextBox txt_point;
        private System.Windows.Forms.TextBox txt_kocd;
        private System.Windows.Forms.ComboBox cb_kubun;
        private System.Windows.Forms.Label lab_point_be;
        private System.Windows.Forms.Label lab_point_af;
        private System.Windows.Forms.TextBox trn_text;
        private System.Windows.Forms.Panel pl_msg_st;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lab_urino;
        private System.Windows.Forms.Button bt_del;
        private System.Windows.Forms.TextBox txt_chu_ymd_st;
        private System.Windows.Forms.TextBox txt_chu_ymd_en;
        private System.Windows.Forms.TextBox txt_chu_ko_st;
        private System.Windows.Forms.TextBox txt_chu_ko_en;
        private System.Windows.Forms.TextBox txt_chu_denno;
        private System.Windows.Forms.ComboBox cb_chu_kubun;
        private System.Windows.Forms.DateTimePicker car1;
        private System.Windows.Forms.DateTimePicker car2;
        private System.Windows.Forms.Label lab_chu_kona_st;
        private System.Windows.Forms.Label lab_chu_kona_en;
        private System.Windows.Forms.Label lab_chu_ti_ymd;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button bt_chu_main;
        private System.Windows.Forms.Button bt_read;
        private System.Windows.Forms.Button bt_csv;
        private System.Windows.Forms.OpenFileDialog ofd;
        private System.Windows.Forms.TabControl tab_main;
        private System.Windows.Forms.TabPage tab_chu;
        private System.Windows.Forms.TabPage tab_gasan;
        private System.Windows.Forms.TabPage tab_syoukyaku;
        private System.Windows.Forms.TextBox txt_chu_ymd_gs;
        private System.Windows.Forms.DateTimePicker car_gs;
        private System.Windows.Forms.Button bt_tou_main;
        private System.Windows.Forms.Button bt_chu_sum;
        private System.Windows.Forms.Button bt_tou_sum;
        private System.Windows.Forms.Button bt_chu_syoukyaku;
        private System.Windows.Forms.Button bt_tou_syoukyaku;
        private System.Windows.Forms.TextBox txt_chu_ymd_sk;
        private System.Windows.Forms.DateTimePicker car_sk;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lab_msg_point;

    }
}
