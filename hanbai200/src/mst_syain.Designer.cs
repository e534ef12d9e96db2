namespace hanbai200
{
    partial class mst_syain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.file_in = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.bt_cdcange_can = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.pl_cdchange = new System.Windows.Forms.Panel();
            this.bt_cdcange = new System.Windows.Forms.Button();
            this.tb_cdcg_af = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lab_cdcg_msg = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lab_cdcg_bf = new System.Windows.Forms.Label();
            this.sysno = new System.Windows.Forms.TextBox();
            this.hyou = new System.Windows.Forms.DataGridView();
            this.sortno = new System.Windows.Forms.TextBox();
            this.file_out = new System.Windows.Forms.Button();
            this.pl_hind = new System.Windows.Forms.Panel();
            this.gl3 = new System.Windows.Forms.ComboBox();
            this.gl2 = new System.Windows.Forms.ComboBox();
            this.gl1 = new System.Windows.Forms.ComboBox();
            this.kana = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.name = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.barcd = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.cd = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lab_bt_end = new System.Windows.Forms.Label();
            this.lab_bt_list = new System.Windows.Forms.Label();
            this.lab_bt_cdchange = new System.Windows.Forms.Label();
            this.lab_bt_copy = new System.Windows.Forms.Label();
            this.lab_bt_cls = new System.Windows.Forms.Label();
            this.lab_bt_del = new System.Windows.Forms.Label();
            this.lab_bt_tou = new System.Windows.Forms.Label();
            this.pl_msg_ms = new System.Windows.Forms.Panel();
            this.lab_komento = new System.Windows.Forms.Label();
            this.lab_midasi = new System.Windows.Forms.Label();
            this.k_mail = new System.Windows.Forms.TextBox();
            this.k_fax = new System.Windows.Forms.TextBox();
            this.k_tel = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.k_add2 = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.k_add1 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.k_kenmei = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.k_yubin = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.k_keitaitel = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.seibetu = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tanjyoubi = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.nyuusyabi = new System.Windows.Forms.TextBox();
            this.lab_msg = new System.Windows.Forms.Label();
            this.lab_bt_print = new System.Windows.Forms.Label();
            this.pl_ixtukatu = new System.Windows.Forms.Panel();
            this.bt_ika_no = new System.Windows.Forms.Button();
            this.bt_ika_ok = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.hyou_ikatu = new System.Windows.Forms.DataGridView();
            this.lab_msg_ikatu = new System.Windows.Forms.Label();
            this.lab_bt_ika = new System.Windows.Forms.Label();
            this.bt_bar = new System.Windows.Forms.Button();
            this.bt_bar_reset = new System.Windows.Forms.Button();
            this.bt_addck = new System.Windows.Forms.Button();
            this.pl_cdchange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hyou)).BeginInit();
            this.pl_hind.SuspendLayout();
            this.pl_msg_ms.SuspendLayout();
            this.pl_ixtukatu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hyou_ikatu)).BeginInit();
            this.SuspendLayout();
            // 
            // file_in
            // 
            this.file_in.Location = new System.Drawing.Point(795, 551);
            this.file_in.Name = "file_in";
            this.file_in.Size = new System.Drawing.Size(86, 34);
            this.file_in.TabIndex = 120;
            this.file_in.TabStop = false;
            this.file_in.Text = "ファイル読込";
            this.file_in.UseVisualStyleBackColor = true;
            this.file_in.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.file_in.Click += new System.EventHandler(this.file_in_Click);
            this.file_in.MouseEnter += new System.EventHandler(this.キー操作表示_取得_ボタン);
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label20.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(3, 9);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(82, 22);
            this.label20.TabIndex = 52;
            this.label20.Text = "SYS番号";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bt_cdcange_can
            // 
            this.bt_cdcange_can.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bt_cdcange_can.Location = new System.Drawing.Point(304, 176);
            this.bt_cdcange_can.Name = "bt_cdcange_can";
            this.bt_cdcange_can.Size = new System.Drawing.Size(136, 38);
            this.bt_cdcange_can.TabIndex = 2;
            this.bt_cdcange_can.Text = "閉じる";
            this.bt_cdcange_can.UseVisualStyleBackColor = true;
            this.bt_cdcange_can.Click += new System.EventHandler(this.マスター番号変更処理);
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label23.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label23.ForeColor = System.Drawing.Color.White;
            this.label23.Location = new System.Drawing.Point(3, 34);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(82, 22);
            this.label23.TabIndex = 52;
            this.label23.Text = "ソート番号";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pl_cdchange
            // 
            this.pl_cdchange.BackColor = System.Drawing.Color.LavenderBlush;
            this.pl_cdchange.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pl_cdchange.Controls.Add(this.bt_cdcange_can);
            this.pl_cdchange.Controls.Add(this.bt_cdcange);
            this.pl_cdchange.Controls.Add(this.tb_cdcg_af);
            this.pl_cdchange.Controls.Add(this.label26);
            this.pl_cdchange.Controls.Add(this.label25);
            this.pl_cdchange.Controls.Add(this.lab_cdcg_msg);
            this.pl_cdchange.Controls.Add(this.label28);
            this.pl_cdchange.Controls.Add(this.label27);
            this.pl_cdchange.Controls.Add(this.label24);
            this.pl_cdchange.Controls.Add(this.lab_cdcg_bf);
            this.pl_cdchange.Location = new System.Drawing.Point(529, 159);
            this.pl_cdchange.Name = "pl_cdchange";
            this.pl_cdchange.Size = new System.Drawing.Size(503, 296);
            this.pl_cdchange.TabIndex = 119;
            this.pl_cdchange.Visible = false;
            // 
            // bt_cdcange
            // 
            this.bt_cdcange.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bt_cdcange.Location = new System.Drawing.Point(155, 176);
            this.bt_cdcange.Name = "bt_cdcange";
            this.bt_cdcange.Size = new System.Drawing.Size(136, 38);
            this.bt_cdcange.TabIndex = 2;
            this.bt_cdcange.Text = "番号変更";
            this.bt_cdcange.UseVisualStyleBackColor = true;
            this.bt_cdcange.Click += new System.EventHandler(this.マスター番号変更処理);
            // 
            // tb_cdcg_af
            // 
            this.tb_cdcg_af.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tb_cdcg_af.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tb_cdcg_af.Location = new System.Drawing.Point(155, 141);
            this.tb_cdcg_af.MaxLength = 20;
            this.tb_cdcg_af.Name = "tb_cdcg_af";
            this.tb_cdcg_af.Size = new System.Drawing.Size(285, 26);
            this.tb_cdcg_af.TabIndex = 1;
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Font = new System.Drawing.Font("MS UI Gothic", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label26.ForeColor = System.Drawing.Color.Red;
            this.label26.Location = new System.Drawing.Point(231, 105);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(126, 37);
            this.label26.TabIndex = 0;
            this.label26.Text = "↓";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.DarkCyan;
            this.label25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label25.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label25.ForeColor = System.Drawing.Color.White;
            this.label25.Location = new System.Drawing.Point(39, 141);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(117, 26);
            this.label25.TabIndex = 0;
            this.label25.Text = "変更後番号";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_cdcg_msg
            // 
            this.lab_cdcg_msg.BackColor = System.Drawing.Color.Transparent;
            this.lab_cdcg_msg.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_cdcg_msg.ForeColor = System.Drawing.Color.Red;
            this.lab_cdcg_msg.Location = new System.Drawing.Point(3, 244);
            this.lab_cdcg_msg.Name = "lab_cdcg_msg";
            this.lab_cdcg_msg.Size = new System.Drawing.Size(478, 26);
            this.lab_cdcg_msg.TabIndex = 0;
            this.lab_cdcg_msg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(39, 49);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(401, 26);
            this.label28.TabIndex = 0;
            this.label28.Text = "変更後番号を入力して、「番号変更」ボタンを押してください。";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.DarkRed;
            this.label27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label27.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label27.ForeColor = System.Drawing.Color.White;
            this.label27.Location = new System.Drawing.Point(19, 16);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(192, 26);
            this.label27.TabIndex = 0;
            this.label27.Text = "番号変更処理";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.DarkCyan;
            this.label24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label24.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(39, 75);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(117, 26);
            this.label24.TabIndex = 0;
            this.label24.Text = "変更前番号";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_cdcg_bf
            // 
            this.lab_cdcg_bf.BackColor = System.Drawing.Color.White;
            this.lab_cdcg_bf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_cdcg_bf.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_cdcg_bf.Location = new System.Drawing.Point(155, 75);
            this.lab_cdcg_bf.Name = "lab_cdcg_bf";
            this.lab_cdcg_bf.Size = new System.Drawing.Size(285, 26);
            this.lab_cdcg_bf.TabIndex = 0;
            this.lab_cdcg_bf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sysno
            // 
            this.sysno.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sysno.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.sysno.Location = new System.Drawing.Point(82, 9);
            this.sysno.MaxLength = 40;
            this.sysno.Name = "sysno";
            this.sysno.Size = new System.Drawing.Size(63, 22);
            this.sysno.TabIndex = 53;
            // 
            // hyou
            // 
            this.hyou.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.hyou.Location = new System.Drawing.Point(586, 119);
            this.hyou.Name = "hyou";
            this.hyou.RowTemplate.Height = 21;
            this.hyou.Size = new System.Drawing.Size(380, 426);
            this.hyou.TabIndex = 118;
            this.hyou.TabStop = false;
            this.hyou.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.表のフォーカス消す_RowPrePaint);
            this.hyou.Click += new System.EventHandler(this.リスト表_Click);
            // 
            // sortno
            // 
            this.sortno.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sortno.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.sortno.Location = new System.Drawing.Point(82, 34);
            this.sortno.MaxLength = 40;
            this.sortno.Name = "sortno";
            this.sortno.Size = new System.Drawing.Size(125, 22);
            this.sortno.TabIndex = 53;
            // 
            // file_out
            // 
            this.file_out.Location = new System.Drawing.Point(880, 551);
            this.file_out.Name = "file_out";
            this.file_out.Size = new System.Drawing.Size(86, 34);
            this.file_out.TabIndex = 121;
            this.file_out.TabStop = false;
            this.file_out.Text = "ファイル出力";
            this.file_out.UseVisualStyleBackColor = true;
            this.file_out.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.file_out.Click += new System.EventHandler(this.file_in_Click);
            this.file_out.MouseEnter += new System.EventHandler(this.キー操作表示_取得_ボタン);
            // 
            // pl_hind
            // 
            this.pl_hind.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pl_hind.Controls.Add(this.label20);
            this.pl_hind.Controls.Add(this.label23);
            this.pl_hind.Controls.Add(this.sysno);
            this.pl_hind.Controls.Add(this.sortno);
            this.pl_hind.Location = new System.Drawing.Point(563, 454);
            this.pl_hind.Name = "pl_hind";
            this.pl_hind.Size = new System.Drawing.Size(269, 64);
            this.pl_hind.TabIndex = 117;
            this.pl_hind.Visible = false;
            // 
            // gl3
            // 
            this.gl3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gl3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gl3.FormattingEnabled = true;
            this.gl3.Location = new System.Drawing.Point(125, 491);
            this.gl3.Name = "gl3";
            this.gl3.Size = new System.Drawing.Size(132, 21);
            this.gl3.TabIndex = 17;
            this.gl3.SelectionChangeCommitted += new System.EventHandler(this.グループコンボボックス変更処理);
            this.gl3.MouseEnter += new System.EventHandler(this.キー操作表示_取得_コンボボックス);
            this.gl3.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.gl3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            // 
            // gl2
            // 
            this.gl2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gl2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gl2.FormattingEnabled = true;
            this.gl2.Location = new System.Drawing.Point(125, 470);
            this.gl2.Name = "gl2";
            this.gl2.Size = new System.Drawing.Size(132, 21);
            this.gl2.TabIndex = 16;
            this.gl2.SelectionChangeCommitted += new System.EventHandler(this.グループコンボボックス変更処理);
            this.gl2.MouseEnter += new System.EventHandler(this.キー操作表示_取得_コンボボックス);
            this.gl2.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.gl2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            // 
            // gl1
            // 
            this.gl1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gl1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gl1.FormattingEnabled = true;
            this.gl1.Location = new System.Drawing.Point(125, 449);
            this.gl1.Name = "gl1";
            this.gl1.Size = new System.Drawing.Size(132, 21);
            this.gl1.TabIndex = 15;
            this.gl1.SelectionChangeCommitted += new System.EventHandler(this.グループコンボボックス変更処理);
            this.gl1.MouseEnter += new System.EventHandler(this.キー操作表示_取得_コンボボックス);
            this.gl1.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.gl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            // 
            // kana
            // 
            this.kana.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kana.ImeMode = System.Windows.Forms.ImeMode.Katakana;
            this.kana.Location = new System.Drawing.Point(125, 153);
            this.kana.MaxLength = 100;
            this.kana.Name = "kana";
            this.kana.Size = new System.Drawing.Size(364, 22);
            this.kana.TabIndex = 3;
            this.kana.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.kana.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            this.kana.Enter += new System.EventHandler(this.文字テキスト_Enter);
            this.kana.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.SteelBlue;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(16, 153);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(106, 22);
            this.label3.TabIndex = 105;
            this.label3.Text = "フリガナ";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // name
            // 
            this.name.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.name.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.name.Location = new System.Drawing.Point(125, 132);
            this.name.MaxLength = 100;
            this.name.Name = "name";
            this.name.Size = new System.Drawing.Size(364, 22);
            this.name.TabIndex = 2;
            this.name.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            this.name.Enter += new System.EventHandler(this.文字テキスト_Enter);
            this.name.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.SteelBlue;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(16, 132);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 22);
            this.label2.TabIndex = 106;
            this.label2.Text = "社員名";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // barcd
            // 
            this.barcd.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.barcd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.barcd.Location = new System.Drawing.Point(125, 518);
            this.barcd.MaxLength = 50;
            this.barcd.Name = "barcd";
            this.barcd.Size = new System.Drawing.Size(186, 22);
            this.barcd.TabIndex = 18;
            this.barcd.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.barcd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            this.barcd.Enter += new System.EventHandler(this.文字テキスト_Enter);
            this.barcd.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.SteelBlue;
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label19.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(16, 490);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(106, 22);
            this.label19.TabIndex = 108;
            this.label19.Text = "第３グループ";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.SteelBlue;
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label18.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(16, 469);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(106, 22);
            this.label18.TabIndex = 103;
            this.label18.Text = "第２グループ";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.SteelBlue;
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label17.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(16, 448);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(106, 22);
            this.label17.TabIndex = 92;
            this.label17.Text = "第１グループ";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cd
            // 
            this.cd.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cd.Location = new System.Drawing.Point(125, 111);
            this.cd.MaxLength = 40;
            this.cd.Name = "cd";
            this.cd.Size = new System.Drawing.Size(186, 22);
            this.cd.TabIndex = 1;
            this.cd.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.cd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            this.cd.Enter += new System.EventHandler(this.文字テキスト_Enter);
            this.cd.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.SteelBlue;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(16, 518);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(106, 22);
            this.label4.TabIndex = 94;
            this.label4.Text = "バーコード番号";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.SteelBlue;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(16, 111);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 22);
            this.label1.TabIndex = 93;
            this.label1.Text = "社員番号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_bt_end
            // 
            this.lab_bt_end.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_end.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_end.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_end.Location = new System.Drawing.Point(887, 4);
            this.lab_bt_end.Name = "lab_bt_end";
            this.lab_bt_end.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_end.TabIndex = 111;
            this.lab_bt_end.Text = "閉じる\r\n[Esc]";
            this.lab_bt_end.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_end.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_end.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_end.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // lab_bt_list
            // 
            this.lab_bt_list.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_list.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_list.ForeColor = System.Drawing.Color.Black;
            this.lab_bt_list.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_list.Location = new System.Drawing.Point(591, 88);
            this.lab_bt_list.Name = "lab_bt_list";
            this.lab_bt_list.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_list.TabIndex = 112;
            this.lab_bt_list.Text = "リスト表示[F2]";
            this.lab_bt_list.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_list.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_list.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_list.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // lab_bt_cdchange
            // 
            this.lab_bt_cdchange.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_cdchange.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_cdchange.ForeColor = System.Drawing.Color.Black;
            this.lab_bt_cdchange.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_cdchange.Location = new System.Drawing.Point(393, 4);
            this.lab_bt_cdchange.Name = "lab_bt_cdchange";
            this.lab_bt_cdchange.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_cdchange.TabIndex = 113;
            this.lab_bt_cdchange.Text = "番号変更";
            this.lab_bt_cdchange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_cdchange.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_cdchange.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_cdchange.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // lab_bt_copy
            // 
            this.lab_bt_copy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_copy.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_copy.ForeColor = System.Drawing.Color.Black;
            this.lab_bt_copy.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_copy.Location = new System.Drawing.Point(472, 4);
            this.lab_bt_copy.Name = "lab_bt_copy";
            this.lab_bt_copy.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_copy.TabIndex = 114;
            this.lab_bt_copy.Text = "内容コピー\r\n[F9]";
            this.lab_bt_copy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_copy.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_copy.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_copy.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // lab_bt_cls
            // 
            this.lab_bt_cls.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_cls.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_cls.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_cls.Location = new System.Drawing.Point(808, 4);
            this.lab_bt_cls.Name = "lab_bt_cls";
            this.lab_bt_cls.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_cls.TabIndex = 115;
            this.lab_bt_cls.Text = "画面クリア\r\n[F8]";
            this.lab_bt_cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_cls.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_cls.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_cls.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // lab_bt_del
            // 
            this.lab_bt_del.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_del.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_del.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_del.Location = new System.Drawing.Point(640, 4);
            this.lab_bt_del.Name = "lab_bt_del";
            this.lab_bt_del.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_del.TabIndex = 109;
            this.lab_bt_del.Text = "削除\r\n[F11]";
            this.lab_bt_del.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_del.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_del.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_del.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // lab_bt_tou
            // 
            this.lab_bt_tou.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_tou.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_tou.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_tou.Location = new System.Drawing.Point(719, 4);
            this.lab_bt_tou.Name = "lab_bt_tou";
            this.lab_bt_tou.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_tou.TabIndex = 110;
            this.lab_bt_tou.Text = "登録\r\n[F12]";
            this.lab_bt_tou.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_tou.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_tou.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_tou.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // pl_msg_ms
            // 
            this.pl_msg_ms.BackgroundImage = global::hanbai200.Properties.Resources.msg_back;
            this.pl_msg_ms.Controls.Add(this.lab_komento);
            this.pl_msg_ms.Location = new System.Drawing.Point(16, 38);
            this.pl_msg_ms.Name = "pl_msg_ms";
            this.pl_msg_ms.Size = new System.Drawing.Size(569, 61);
            this.pl_msg_ms.TabIndex = 87;
            // 
            // lab_komento
            // 
            this.lab_komento.BackColor = System.Drawing.Color.Transparent;
            this.lab_komento.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_komento.ForeColor = System.Drawing.Color.Black;
            this.lab_komento.Location = new System.Drawing.Point(8, 6);
            this.lab_komento.Name = "lab_komento";
            this.lab_komento.Size = new System.Drawing.Size(534, 50);
            this.lab_komento.TabIndex = 9;
            // 
            // lab_midasi
            // 
            this.lab_midasi.BackColor = System.Drawing.Color.MediumBlue;
            this.lab_midasi.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_midasi.ForeColor = System.Drawing.Color.White;
            this.lab_midasi.Image = global::hanbai200.Properties.Resources.ent_midasi_uri;
            this.lab_midasi.Location = new System.Drawing.Point(12, 6);
            this.lab_midasi.Name = "lab_midasi";
            this.lab_midasi.Size = new System.Drawing.Size(367, 23);
            this.lab_midasi.TabIndex = 68;
            this.lab_midasi.Text = "　社員マスター";
            this.lab_midasi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // k_mail
            // 
            this.k_mail.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.k_mail.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.k_mail.Location = new System.Drawing.Point(125, 348);
            this.k_mail.MaxLength = 100;
            this.k_mail.Name = "k_mail";
            this.k_mail.Size = new System.Drawing.Size(186, 22);
            this.k_mail.TabIndex = 11;
            this.k_mail.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.k_mail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            this.k_mail.Enter += new System.EventHandler(this.文字テキスト_Enter);
            this.k_mail.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // k_fax
            // 
            this.k_fax.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.k_fax.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.k_fax.Location = new System.Drawing.Point(125, 306);
            this.k_fax.MaxLength = 20;
            this.k_fax.Name = "k_fax";
            this.k_fax.Size = new System.Drawing.Size(133, 22);
            this.k_fax.TabIndex = 9;
            this.k_fax.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.k_fax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            this.k_fax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.郵便電話KeyPress);
            this.k_fax.Enter += new System.EventHandler(this.文字テキスト_Enter);
            this.k_fax.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // k_tel
            // 
            this.k_tel.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.k_tel.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.k_tel.Location = new System.Drawing.Point(125, 285);
            this.k_tel.MaxLength = 20;
            this.k_tel.Name = "k_tel";
            this.k_tel.Size = new System.Drawing.Size(133, 22);
            this.k_tel.TabIndex = 8;
            this.k_tel.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.k_tel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            this.k_tel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.郵便電話KeyPress);
            this.k_tel.Enter += new System.EventHandler(this.文字テキスト_Enter);
            this.k_tel.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // label40
            // 
            this.label40.BackColor = System.Drawing.Color.SteelBlue;
            this.label40.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label40.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label40.ForeColor = System.Drawing.Color.White;
            this.label40.Location = new System.Drawing.Point(16, 348);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(106, 22);
            this.label40.TabIndex = 133;
            this.label40.Text = "メールアドレス";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label39
            // 
            this.label39.BackColor = System.Drawing.Color.SteelBlue;
            this.label39.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label39.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label39.ForeColor = System.Drawing.Color.White;
            this.label39.Location = new System.Drawing.Point(16, 306);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(106, 22);
            this.label39.TabIndex = 135;
            this.label39.Text = "FAX番号";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label38
            // 
            this.label38.BackColor = System.Drawing.Color.SteelBlue;
            this.label38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label38.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label38.ForeColor = System.Drawing.Color.White;
            this.label38.Location = new System.Drawing.Point(16, 285);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(106, 22);
            this.label38.TabIndex = 137;
            this.label38.Text = "電話番号";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // k_add2
            // 
            this.k_add2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.k_add2.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.k_add2.Location = new System.Drawing.Point(125, 257);
            this.k_add2.MaxLength = 50;
            this.k_add2.Name = "k_add2";
            this.k_add2.Size = new System.Drawing.Size(306, 22);
            this.k_add2.TabIndex = 7;
            this.k_add2.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.k_add2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            this.k_add2.Enter += new System.EventHandler(this.文字テキスト_Enter);
            this.k_add2.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.Color.SteelBlue;
            this.label35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label35.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label35.ForeColor = System.Drawing.Color.White;
            this.label35.Location = new System.Drawing.Point(16, 257);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(106, 22);
            this.label35.TabIndex = 136;
            this.label35.Text = "住所２";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // k_add1
            // 
            this.k_add1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.k_add1.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.k_add1.Location = new System.Drawing.Point(125, 236);
            this.k_add1.MaxLength = 50;
            this.k_add1.Name = "k_add1";
            this.k_add1.Size = new System.Drawing.Size(306, 22);
            this.k_add1.TabIndex = 6;
            this.k_add1.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.k_add1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            this.k_add1.Enter += new System.EventHandler(this.文字テキスト_Enter);
            this.k_add1.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.SteelBlue;
            this.label34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label34.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label34.ForeColor = System.Drawing.Color.White;
            this.label34.Location = new System.Drawing.Point(16, 236);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(106, 22);
            this.label34.TabIndex = 131;
            this.label34.Text = "住所１";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // k_kenmei
            // 
            this.k_kenmei.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.k_kenmei.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.k_kenmei.Location = new System.Drawing.Point(339, 209);
            this.k_kenmei.MaxLength = 8;
            this.k_kenmei.Name = "k_kenmei";
            this.k_kenmei.Size = new System.Drawing.Size(92, 22);
            this.k_kenmei.TabIndex = 5;
            this.k_kenmei.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.k_kenmei.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            this.k_kenmei.Enter += new System.EventHandler(this.文字テキスト_Enter);
            this.k_kenmei.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.SteelBlue;
            this.label33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label33.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label33.ForeColor = System.Drawing.Color.White;
            this.label33.Location = new System.Drawing.Point(230, 209);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(106, 22);
            this.label33.TabIndex = 130;
            this.label33.Text = "県名";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // k_yubin
            // 
            this.k_yubin.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.k_yubin.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.k_yubin.Location = new System.Drawing.Point(125, 209);
            this.k_yubin.MaxLength = 8;
            this.k_yubin.Name = "k_yubin";
            this.k_yubin.Size = new System.Drawing.Size(92, 22);
            this.k_yubin.TabIndex = 4;
            this.k_yubin.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.k_yubin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            this.k_yubin.Leave += new System.EventHandler(this.郵便_Leave);
            this.k_yubin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.郵便電話KeyPress);
            this.k_yubin.Enter += new System.EventHandler(this.文字テキスト_Enter);
            this.k_yubin.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.SteelBlue;
            this.label32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label32.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label32.ForeColor = System.Drawing.Color.White;
            this.label32.Location = new System.Drawing.Point(16, 209);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(106, 22);
            this.label32.TabIndex = 132;
            this.label32.Text = "郵便番号";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.SteelBlue;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(16, 327);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(106, 22);
            this.label5.TabIndex = 135;
            this.label5.Text = "携帯番号";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // k_keitaitel
            // 
            this.k_keitaitel.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.k_keitaitel.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.k_keitaitel.Location = new System.Drawing.Point(125, 327);
            this.k_keitaitel.MaxLength = 20;
            this.k_keitaitel.Name = "k_keitaitel";
            this.k_keitaitel.Size = new System.Drawing.Size(133, 22);
            this.k_keitaitel.TabIndex = 10;
            this.k_keitaitel.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.k_keitaitel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            this.k_keitaitel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.郵便電話KeyPress);
            this.k_keitaitel.Enter += new System.EventHandler(this.文字テキスト_Enter);
            this.k_keitaitel.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // label53
            // 
            this.label53.BackColor = System.Drawing.Color.SteelBlue;
            this.label53.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label53.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label53.ForeColor = System.Drawing.Color.White;
            this.label53.Location = new System.Drawing.Point(16, 377);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(106, 22);
            this.label53.TabIndex = 140;
            this.label53.Text = "性別";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // seibetu
            // 
            this.seibetu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.seibetu.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.seibetu.FormattingEnabled = true;
            this.seibetu.Location = new System.Drawing.Point(125, 377);
            this.seibetu.Name = "seibetu";
            this.seibetu.Size = new System.Drawing.Size(99, 21);
            this.seibetu.TabIndex = 12;
            this.seibetu.MouseEnter += new System.EventHandler(this.キー操作表示_取得_コンボボックス);
            this.seibetu.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.seibetu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.SteelBlue;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(16, 398);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(106, 22);
            this.label6.TabIndex = 137;
            this.label6.Text = "誕生日";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tanjyoubi
            // 
            this.tanjyoubi.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tanjyoubi.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tanjyoubi.Location = new System.Drawing.Point(125, 398);
            this.tanjyoubi.MaxLength = 20;
            this.tanjyoubi.Name = "tanjyoubi";
            this.tanjyoubi.Size = new System.Drawing.Size(133, 22);
            this.tanjyoubi.TabIndex = 13;
            this.tanjyoubi.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.tanjyoubi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            this.tanjyoubi.Leave += new System.EventHandler(this.日付_Leave);
            this.tanjyoubi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.日付_KeyPress);
            this.tanjyoubi.Enter += new System.EventHandler(this.日付_Enter);
            this.tanjyoubi.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.SteelBlue;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(16, 419);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(106, 22);
            this.label7.TabIndex = 137;
            this.label7.Text = "入社日";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nyuusyabi
            // 
            this.nyuusyabi.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nyuusyabi.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nyuusyabi.Location = new System.Drawing.Point(125, 419);
            this.nyuusyabi.MaxLength = 20;
            this.nyuusyabi.Name = "nyuusyabi";
            this.nyuusyabi.Size = new System.Drawing.Size(133, 22);
            this.nyuusyabi.TabIndex = 14;
            this.nyuusyabi.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.nyuusyabi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            this.nyuusyabi.Leave += new System.EventHandler(this.日付_Leave);
            this.nyuusyabi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.日付_KeyPress);
            this.nyuusyabi.Enter += new System.EventHandler(this.日付_Enter);
            this.nyuusyabi.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // lab_msg
            // 
            this.lab_msg.BackColor = System.Drawing.Color.White;
            this.lab_msg.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_msg.ForeColor = System.Drawing.Color.Red;
            this.lab_msg.Location = new System.Drawing.Point(600, 44);
            this.lab_msg.Name = "lab_msg";
            this.lab_msg.Size = new System.Drawing.Size(276, 30);
            this.lab_msg.TabIndex = 145;
            this.lab_msg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_bt_print
            // 
            this.lab_bt_print.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_print.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_print.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_print.Location = new System.Drawing.Point(551, 4);
            this.lab_bt_print.Name = "lab_bt_print";
            this.lab_bt_print.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_print.TabIndex = 146;
            this.lab_bt_print.Tag = "syain";
            this.lab_bt_print.Text = "印　刷\r\n[F10]";
            this.lab_bt_print.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_print.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_print.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_print.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // pl_ixtukatu
            // 
            this.pl_ixtukatu.BackColor = System.Drawing.Color.MistyRose;
            this.pl_ixtukatu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pl_ixtukatu.Controls.Add(this.bt_ika_no);
            this.pl_ixtukatu.Controls.Add(this.bt_ika_ok);
            this.pl_ixtukatu.Controls.Add(this.label8);
            this.pl_ixtukatu.Controls.Add(this.hyou_ikatu);
            this.pl_ixtukatu.Controls.Add(this.lab_msg_ikatu);
            this.pl_ixtukatu.Location = new System.Drawing.Point(138, 551);
            this.pl_ixtukatu.Name = "pl_ixtukatu";
            this.pl_ixtukatu.Size = new System.Drawing.Size(420, 255);
            this.pl_ixtukatu.TabIndex = 148;
            this.pl_ixtukatu.Visible = false;
            // 
            // bt_ika_no
            // 
            this.bt_ika_no.Location = new System.Drawing.Point(336, 3);
            this.bt_ika_no.Name = "bt_ika_no";
            this.bt_ika_no.Size = new System.Drawing.Size(73, 36);
            this.bt_ika_no.TabIndex = 2;
            this.bt_ika_no.Text = "中　止";
            this.bt_ika_no.UseVisualStyleBackColor = true;
            this.bt_ika_no.Click += new System.EventHandler(this.マスター一括変更_Click);
            // 
            // bt_ika_ok
            // 
            this.bt_ika_ok.Location = new System.Drawing.Point(268, 3);
            this.bt_ika_ok.Name = "bt_ika_ok";
            this.bt_ika_ok.Size = new System.Drawing.Size(62, 36);
            this.bt_ika_ok.TabIndex = 2;
            this.bt_ika_ok.Text = "実　行";
            this.bt_ika_ok.UseVisualStyleBackColor = true;
            this.bt_ika_ok.Click += new System.EventHandler(this.マスター一括変更_Click);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Brown;
            this.label8.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(3, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(184, 22);
            this.label8.TabIndex = 1;
            this.label8.Text = "マスタ一括変更処理";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hyou_ikatu
            // 
            this.hyou_ikatu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.hyou_ikatu.Location = new System.Drawing.Point(6, 64);
            this.hyou_ikatu.Name = "hyou_ikatu";
            this.hyou_ikatu.RowTemplate.Height = 21;
            this.hyou_ikatu.Size = new System.Drawing.Size(403, 178);
            this.hyou_ikatu.TabIndex = 0;
            // 
            // lab_msg_ikatu
            // 
            this.lab_msg_ikatu.BackColor = System.Drawing.Color.MistyRose;
            this.lab_msg_ikatu.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_msg_ikatu.ForeColor = System.Drawing.Color.Black;
            this.lab_msg_ikatu.Location = new System.Drawing.Point(3, 42);
            this.lab_msg_ikatu.Name = "lab_msg_ikatu";
            this.lab_msg_ikatu.Size = new System.Drawing.Size(409, 22);
            this.lab_msg_ikatu.TabIndex = 1;
            this.lab_msg_ikatu.Text = "下記の項目を一括変更します。確認の上、「実行」を押してください。";
            // 
            // lab_bt_ika
            // 
            this.lab_bt_ika.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_ika.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_ika.ForeColor = System.Drawing.Color.Black;
            this.lab_bt_ika.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_ika.Location = new System.Drawing.Point(886, 86);
            this.lab_bt_ika.Name = "lab_bt_ika";
            this.lab_bt_ika.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_ika.TabIndex = 112;
            this.lab_bt_ika.Text = "一括変更";
            this.lab_bt_ika.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_ika.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_ika.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_ika.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // bt_bar
            // 
            this.bt_bar.Location = new System.Drawing.Point(586, 551);
            this.bt_bar.Name = "bt_bar";
            this.bt_bar.Size = new System.Drawing.Size(86, 34);
            this.bt_bar.TabIndex = 151;
            this.bt_bar.TabStop = false;
            this.bt_bar.Text = "バーコード印字";
            this.bt_bar.UseVisualStyleBackColor = true;
            this.bt_bar.Click += new System.EventHandler(this.bt_bar_Click);
            // 
            // bt_bar_reset
            // 
            this.bt_bar_reset.Location = new System.Drawing.Point(671, 551);
            this.bt_bar_reset.Name = "bt_bar_reset";
            this.bt_bar_reset.Size = new System.Drawing.Size(87, 34);
            this.bt_bar_reset.TabIndex = 152;
            this.bt_bar_reset.TabStop = false;
            this.bt_bar_reset.Text = "バーコード設定";
            this.bt_bar_reset.UseVisualStyleBackColor = true;
            this.bt_bar_reset.Click += new System.EventHandler(this.bt_bar_reset_Click);
            // 
            // bt_addck
            // 
            this.bt_addck.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bt_addck.Location = new System.Drawing.Point(317, 519);
            this.bt_addck.Name = "bt_addck";
            this.bt_addck.Size = new System.Drawing.Size(192, 24);
            this.bt_addck.TabIndex = 153;
            this.bt_addck.Text = "12桁コードにチェックデジットを付ける";
            this.bt_addck.UseVisualStyleBackColor = true;
            this.bt_addck.Click += new System.EventHandler(this.チェックデジット追加_Click);
            // 
            // mst_syain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(982, 599);
            this.Controls.Add(this.bt_addck);
            this.Controls.Add(this.bt_bar_reset);
            this.Controls.Add(this.bt_bar);
            this.Controls.Add(this.pl_ixtukatu);
            this.Controls.Add(this.lab_bt_print);
            this.Controls.Add(this.lab_msg);
            this.Controls.Add(this.pl_cdchange);
            this.Controls.Add(this.label53);
            this.Controls.Add(this.seibetu);
            this.Controls.Add(this.k_mail);
            this.Controls.Add(this.k_keitaitel);
            this.Controls.Add(this.k_fax);
            this.Controls.Add(this.nyuusyabi);
            this.Controls.Add(this.tanjyoubi);
            this.Controls.Add(this.k_tel);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.k_add2);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.k_add1);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.k_kenmei);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.k_yubin);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.file_in);
            this.Controls.Add(this.hyou);
            this.Controls.Add(this.file_out);
            this.Controls.Add(this.pl_hind);
            this.Controls.Add(this.lab_bt_end);
            this.Controls.Add(this.lab_bt_ika);
            this.Controls.Add(this.lab_bt_list);
            this.Controls.Add(this.lab_bt_cdchange);
            this.Controls.Add(this.lab_bt_copy);
            this.Controls.Add(this.lab_bt_cls);
            this.Controls.Add(this.lab_bt_del);
            this.Controls.Add(this.lab_bt_tou);
            this.Controls.Add(this.gl3);
            this.Controls.Add(this.gl2);
            this.Controls.Add(this.gl1);
            this.Controls.Add(this.kana);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.name);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.barcd);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.cd);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pl_msg_ms);
            this.Controls.Add(this.lab_midasi);
            this.KeyPreview = true;
            this.Name = "mst_syain";
            this.Text = "社員マスター";
            this.Load += new System.EventHandler(this.mst_syain_Load);
            this.Enter += new System.EventHandler(this.文字テキスト_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.メインボタン_共通キー操作Keydown);
            this.pl_cdchange.ResumeLayout(false);
            this.pl_cdchange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hyou)).EndInit();
            this.pl_hind.ResumeLayout(false);
            this.pl_hind.PerformLayout();
            this.pl_msg_ms.ResumeLayout(false);
            this.pl_ixtukatu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hyou_ikatu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button file_in;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Button bt_cdcange_can;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel pl_cdchange;
        private System.Windows.Forms.Button bt_cdcange;
        private System.Windows.Forms.TextBox tb_cdcg_af;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lab_cdcg_msg;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lab_cdcg_bf;
        private System.Windows.Forms.TextBox sysno;
        private System.Windows.Forms.DataGridView hyou;
        private System.Windows.Forms.TextBox sortno;
        private System.Windows.Forms.Button file_out;
        private System.Windows.Forms.Panel pl_hind;
        private System.Windows.Forms.Label lab_bt_end;
        private System.Windows.Forms.Label lab_bt_list;
        private System.Windows.Forms.Label lab_bt_cdchange;
        private System.Windows.Forms.Label lab_bt_copy;
        private System.Windows.Forms.Label lab_bt_cls;
        private System.Windows.Forms.Label lab_bt_del;
        private System.Windows.Forms.Label lab_bt_tou;
        private System.Windows.Forms.ComboBox gl3;
        private System.Windows.Forms.ComboBox gl2;
        private System.Windows.Forms.ComboBox gl1;
        private System.Windows.Forms.Label lab_komento;
        private System.Windows.Forms.TextBox kana;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox barcd;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox cd;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pl_msg_ms;
        private System.Windows.Forms.Label lab_midasi;
        private System.Windows.Forms.TextBox k_mail;
        private System.Windows.Forms.TextBox k_fax;
        private System.Windows.Forms.TextBox k_tel;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox k_add2;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox k_add1;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox k_kenmei;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox k_yubin;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox k_keitaitel;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.ComboBox seibetu;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tanjyoubi;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox nyuusyabi;
        private System.Windows.Forms.Label lab_msg;
        private System.Windows.Forms.Label lab_bt_print;
        private System.Windows.Forms.Panel pl_ixtukatu;
        private System.Windows.Forms.Button bt_ika_ok;
        private System.Windows.Forms.Label lab_msg_ikatu;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridView hyou_ikatu;
        private System.Windows.Forms.Button bt_ika_no;
        private System.Windows.Forms.Label lab_bt_ika;
        private System.Windows.Forms.Button bt_bar;
        private System.Windows.Forms.Button bt_bar_reset;
        private System.Windows.Forms.Button bt_addck;
    }
}
