namespace hanbai200
{
    public partial class mst_syouhin : System.Windows.Forms.Form
    {
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lab_midasi = new System.Windows.Forms.Label();
            this.pl_msg_ms = new System.Windows.Forms.Panel();
            this.lab_komento = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cd = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.name = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.kana = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.barcd = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.urinuki = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.urikomi = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.siinuki = new System.Windows.Forms.TextBox();
            this.siikomi = new System.Windows.Forms.TextBox();
            this.taxkubun = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.zaiko = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.suryou = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.bikou1 = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.bikou2 = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.siiresaki = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.point = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.bikou = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.gl1 = new System.Windows.Forms.ComboBox();
            this.gl2 = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.gl3 = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.sysno = new System.Windows.Forms.TextBox();
            this.lab_bt_end = new System.Windows.Forms.Label();
            this.lab_bt_copy = new System.Windows.Forms.Label();
            this.lab_bt_cls = new System.Windows.Forms.Label();
            this.lab_bt_del = new System.Windows.Forms.Label();
            this.lab_bt_tou = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.tani = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.taxritu = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.sortno = new System.Windows.Forms.TextBox();
            this.pl_hind = new System.Windows.Forms.Panel();
            this.hyou = new System.Windows.Forms.DataGridView();
            this.lab_bt_list = new System.Windows.Forms.Label();
            this.lab_bt_cdchange = new System.Windows.Forms.Label();
            this.pl_cdchange = new System.Windows.Forms.Panel();
            this.bt_cdcange_can = new System.Windows.Forms.Button();
            this.bt_cdcange = new System.Windows.Forms.Button();
            this.tb_cdcg_af = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lab_cdcg_msg = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lab_cdcg_bf = new System.Windows.Forms.Label();
            this.file_out = new System.Windows.Forms.Button();
            this.file_in = new System.Windows.Forms.Button();
            this.lab_msg = new System.Windows.Forms.Label();
            this.lab_bt_print = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.low_zaiko = new System.Windows.Forms.TextBox();
            this.lab_bt_ika = new System.Windows.Forms.Label();
            this.pl_ixtukatu = new System.Windows.Forms.Panel();
            this.bt_ika_no = new System.Windows.Forms.Button();
            this.bt_ika_ok = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.hyou_ikatu = new System.Windows.Forms.DataGridView();
            this.lab_msg_ikatu = new System.Windows.Forms.Label();
            this.bt_bar = new System.Windows.Forms.Button();
            this.bt_hachu_su = new System.Windows.Forms.Button();
            this.bt_bar_reset = new System.Windows.Forms.Button();
            this.lab_set = new System.Windows.Forms.Label();
            this.set_syouhin = new System.Windows.Forms.ComboBox();
            this.pl_set_syouhn = new System.Windows.Forms.Panel();
            this.bt_setsyou_end = new System.Windows.Forms.Button();
            this.bt_setsyou_del_10 = new System.Windows.Forms.Button();
            this.bt_setsyou_del_05 = new System.Windows.Forms.Button();
            this.bt_setsyou_del_09 = new System.Windows.Forms.Button();
            this.bt_setsyou_del_04 = new System.Windows.Forms.Button();
            this.bt_setsyou_del_08 = new System.Windows.Forms.Button();
            this.bt_setsyou_del_03 = new System.Windows.Forms.Button();
            this.bt_setsyou_del_07 = new System.Windows.Forms.Button();
            this.bt_setsyou_del_02 = new System.Windows.Forms.Button();
            this.bt_setsyou_del_06 = new System.Windows.Forms.Button();
            this.bt_setsyou_del_01 = new System.Windows.Forms.Button();
            this.lab_msg_set = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.bt_setsyou_tou = new System.Windows.Forms.Button();
            this.lab_set_syouname_10 = new System.Windows.Forms.Label();
            this.lab_set_syouname_05 = new System.Windows.Forms.Label();
            this.lab_set_syouname_09 = new System.Windows.Forms.Label();
            this.lab_set_syouname_04 = new System.Windows.Forms.Label();
            this.lab_set_syouname_08 = new System.Windows.Forms.Label();
            this.lab_set_syouname_03 = new System.Windows.Forms.Label();
            this.lab_set_syouname_07 = new System.Windows.Forms.Label();
            this.lab_set_syouname_02 = new System.Windows.Forms.Label();
            this.lab_set_syouname_06 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.lab_set_syouname_01 = new System.Windows.Forms.Label();
            this.txt_set_suryou_10 = new System.Windows.Forms.TextBox();
            this.txt_set_suryou_05 = new System.Windows.Forms.TextBox();
            this.txt_set_suryou_09 = new System.Windows.Forms.TextBox();
            this.txt_set_suryou_04 = new System.Windows.Forms.TextBox();
            this.txt_set_suryou_08 = new System.Windows.Forms.TextBox();
            this.txt_set_suryou_03 = new System.Windows.Forms.TextBox();
            this.txt_set_suryou_07 = new System.Windows.Forms.TextBox();
            this.txt_set_suryou_02 = new System.Windows.Forms.TextBox();
            this.txt_set_suryou_06 = new System.Windows.Forms.TextBox();
            this.txt_set_suryou_01 = new System.Windows.Forms.TextBox();
            this.txt_set_bikou_10 = new System.Windows.Forms.TextBox();
            this.txt_set_bikou_05 = new System.Windows.Forms.TextBox();
            this.txt_set_bikou_09 = new System.Windows.Forms.TextBox();
            this.txt_set_bikou_04 = new System.Windows.Forms.TextBox();
            this.txt_set_bikou_08 = new System.Windows.Forms.TextBox();
            this.txt_set_bikou_03 = new System.Windows.Forms.TextBox();
            this.txt_set_bikou_07 = new System.Windows.Forms.TextBox();
            this.txt_set_bikou_02 = new System.Windows.Forms.TextBox();
            this.txt_set_bikou_06 = new System.Windows.Forms.TextBox();
            this.txt_set_bikou_01 = new System.Windows.Forms.TextBox();
            this.txt_set_syoucd_10 = new System.Windows.Forms.TextBox();
            this.txt_set_syoucd_05 = new System.Windows.Forms.TextBox();
            this.txt_set_syoucd_09 = new System.Windows.Forms.TextBox();
            this.txt_set_syoucd_04 = new System.Windows.Forms.TextBox();
            this.txt_set_syoucd_08 = new System.Windows.Forms.TextBox();
            this.txt_set_syoucd_03 = new System.Windows.Forms.TextBox();
            this.txt_set_syoucd_07 = new System.Windows.Forms.TextBox();
            this.txt_set_syoucd_02 = new System.Windows.Forms.TextBox();
            this.txt_set_syoucd_06 = new System.Windows.Forms.TextBox();
            this.txt_set_syoucd_01 = new System.Windows.Forms.TextBox();
            this.bt_set_set = new System.Windows.Forms.Button();
            this.bt_addck = new System.Windows.Forms.Button();
            this.pl_msg_ms.SuspendLayout();
            this.pl_hind.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hyou)).BeginInit();
            this.pl_cdchange.SuspendLayout();
            this.pl_ixtukatu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hyou_ikatu)).BeginInit();
            this.pl_set_syouhn.SuspendLayout();
            this.SuspendLayout();
            // 
            // lab_midasi
            // 
            this.lab_midasi.BackColor = System.Drawing.Color.MediumBlue;
            this.lab_midasi.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_midasi.ForeColor = System.Drawing.Color.White;
            this.lab_midasi.Image = global::hanbai200.Properties.Resources.ent_midasi_uri;
            this.lab_midasi.Location = new System.Drawing.Point(15, 6);
            this.lab_midasi.Name = "lab_midasi";
            this.lab_midasi.Size = new System.Drawing.Size(367, 23);
            this.lab_midasi.TabIndex = 3;
            this.lab_midasi.Text = "　商品マスター";
            this.lab_midasi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_midasi.Click += new System.EventHandler(this.lab_midasi_Click);
            // 
            // pl_msg_ms
            // 
            this.pl_msg_ms.BackgroundImage = global::hanbai200.Properties.Resources.msg_back;
            this.pl_msg_ms.Controls.Add(this.lab_komento);
            this.pl_msg_ms.Location = new System.Drawing.Point(19, 35);
            this.pl_msg_ms.Name = "pl_msg_ms";
            this.pl_msg_ms.Size = new System.Drawing.Size(569, 61);
            this.pl_msg_ms.TabIndex = 51;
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
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.SteelBlue;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(19, 108);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 22);
            this.label1.TabIndex = 52;
            this.label1.Text = "商品番号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cd
            // 
            this.cd.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cd.Location = new System.Drawing.Point(128, 108);
            this.cd.MaxLength = 40;
            this.cd.Name = "cd";
            this.cd.Size = new System.Drawing.Size(186, 22);
            this.cd.TabIndex = 1;
            this.cd.TextChanged += new System.EventHandler(this.cd_TextChanged);
            this.cd.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.cd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            this.cd.Leave += new System.EventHandler(this.cd_Leave);
            this.cd.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.SteelBlue;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(19, 129);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 22);
            this.label2.TabIndex = 52;
            this.label2.Text = "商品名";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // name
            // 
            this.name.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.name.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.name.Location = new System.Drawing.Point(128, 129);
            this.name.MaxLength = 100;
            this.name.Name = "name";
            this.name.Size = new System.Drawing.Size(364, 22);
            this.name.TabIndex = 2;
            this.name.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            this.name.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.SteelBlue;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(19, 150);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(106, 22);
            this.label3.TabIndex = 52;
            this.label3.Text = "フリガナ";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // kana
            // 
            this.kana.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kana.ImeMode = System.Windows.Forms.ImeMode.Katakana;
            this.kana.Location = new System.Drawing.Point(128, 150);
            this.kana.MaxLength = 100;
            this.kana.Name = "kana";
            this.kana.Size = new System.Drawing.Size(364, 22);
            this.kana.TabIndex = 3;
            this.kana.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.kana.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            this.kana.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.SteelBlue;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(19, 171);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(106, 22);
            this.label4.TabIndex = 52;
            this.label4.Text = "バーコード番号";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // barcd
            // 
            this.barcd.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.barcd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.barcd.Location = new System.Drawing.Point(128, 171);
            this.barcd.MaxLength = 50;
            this.barcd.Name = "barcd";
            this.barcd.Size = new System.Drawing.Size(186, 22);
            this.barcd.TabIndex = 4;
            this.barcd.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.barcd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            this.barcd.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.SteelBlue;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(19, 221);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(106, 22);
            this.label5.TabIndex = 52;
            this.label5.Text = "販売単価";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // urinuki
            // 
            this.urinuki.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.urinuki.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.urinuki.Location = new System.Drawing.Point(128, 221);
            this.urinuki.MaxLength = 11;
            this.urinuki.Name = "urinuki";
            this.urinuki.Size = new System.Drawing.Size(92, 22);
            this.urinuki.TabIndex = 5;
            this.urinuki.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.urinuki.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.urinuki.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            this.urinuki.Leave += new System.EventHandler(this.urinuki_Leave);
            this.urinuki.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.urinuki_KeyPress);
            this.urinuki.Enter += new System.EventHandler(this.urinuki_Enter);
            this.urinuki.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.SteelBlue;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(19, 242);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(106, 22);
            this.label6.TabIndex = 52;
            this.label6.Text = "仕入単価";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // urikomi
            // 
            this.urikomi.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.urikomi.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.urikomi.Location = new System.Drawing.Point(219, 221);
            this.urikomi.MaxLength = 11;
            this.urikomi.Name = "urikomi";
            this.urikomi.Size = new System.Drawing.Size(92, 22);
            this.urikomi.TabIndex = 6;
            this.urikomi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.urikomi.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.urikomi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            this.urikomi.Leave += new System.EventHandler(this.urinuki_Leave);
            this.urikomi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.urinuki_KeyPress);
            this.urikomi.Enter += new System.EventHandler(this.urinuki_Enter);
            this.urikomi.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.SteelBlue;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(128, 199);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(92, 22);
            this.label7.TabIndex = 52;
            this.label7.Text = "税抜";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.SteelBlue;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(219, 199);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(92, 22);
            this.label8.TabIndex = 52;
            this.label8.Text = "税込";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // siinuki
            // 
            this.siinuki.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.siinuki.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.siinuki.Location = new System.Drawing.Point(128, 242);
            this.siinuki.MaxLength = 11;
            this.siinuki.Name = "siinuki";
            this.siinuki.Size = new System.Drawing.Size(92, 22);
            this.siinuki.TabIndex = 7;
            this.siinuki.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.siinuki.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.siinuki.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            this.siinuki.Leave += new System.EventHandler(this.urinuki_Leave);
            this.siinuki.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.urinuki_KeyPress);
            this.siinuki.Enter += new System.EventHandler(this.urinuki_Enter);
            this.siinuki.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // siikomi
            // 
            this.siikomi.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.siikomi.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.siikomi.Location = new System.Drawing.Point(219, 242);
            this.siikomi.MaxLength = 11;
            this.siikomi.Name = "siikomi";
            this.siikomi.Size = new System.Drawing.Size(92, 22);
            this.siikomi.TabIndex = 8;
            this.siikomi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.siikomi.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.siikomi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            this.siikomi.Leave += new System.EventHandler(this.urinuki_Leave);
            this.siikomi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.urinuki_KeyPress);
            this.siikomi.Enter += new System.EventHandler(this.urinuki_Enter);
            this.siikomi.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // taxkubun
            // 
            this.taxkubun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.taxkubun.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.taxkubun.FormattingEnabled = true;
            this.taxkubun.Location = new System.Drawing.Point(128, 313);
            this.taxkubun.Name = "taxkubun";
            this.taxkubun.Size = new System.Drawing.Size(89, 21);
            this.taxkubun.TabIndex = 11;
            this.taxkubun.MouseEnter += new System.EventHandler(this.キー操作表示_取得_コンボボックス);
            this.taxkubun.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.taxkubun.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.SteelBlue;
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(19, 313);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(106, 22);
            this.label9.TabIndex = 52;
            this.label9.Text = "税区分";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.SteelBlue;
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(19, 334);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(106, 22);
            this.label10.TabIndex = 52;
            this.label10.Text = "在庫管理";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // zaiko
            // 
            this.zaiko.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zaiko.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.zaiko.FormattingEnabled = true;
            this.zaiko.Location = new System.Drawing.Point(128, 334);
            this.zaiko.Name = "zaiko";
            this.zaiko.Size = new System.Drawing.Size(89, 21);
            this.zaiko.TabIndex = 12;
            this.zaiko.MouseEnter += new System.EventHandler(this.キー操作表示_取得_コンボボックス);
            this.zaiko.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.zaiko.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.SteelBlue;
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label11.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(223, 292);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(106, 22);
            this.label11.TabIndex = 52;
            this.label11.Text = "標準数量";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // suryou
            // 
            this.suryou.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.suryou.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.suryou.Location = new System.Drawing.Point(332, 292);
            this.suryou.MaxLength = 11;
            this.suryou.Name = "suryou";
            this.suryou.Size = new System.Drawing.Size(92, 22);
            this.suryou.TabIndex = 14;
            this.suryou.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.suryou.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.suryou.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            this.suryou.Leave += new System.EventHandler(this.urinuki_Leave);
            this.suryou.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.urinuki_KeyPress);
            this.suryou.Enter += new System.EventHandler(this.urinuki_Enter);
            this.suryou.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.SteelBlue;
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label12.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(19, 409);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(106, 22);
            this.label12.TabIndex = 52;
            this.label12.Text = "備考番号1";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bikou1
            // 
            this.bikou1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bikou1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bikou1.FormattingEnabled = true;
            this.bikou1.Location = new System.Drawing.Point(128, 410);
            this.bikou1.Name = "bikou1";
            this.bikou1.Size = new System.Drawing.Size(132, 21);
            this.bikou1.TabIndex = 16;
            this.bikou1.MouseEnter += new System.EventHandler(this.キー操作表示_取得_コンボボックス);
            this.bikou1.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.bikou1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.SteelBlue;
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label13.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(19, 430);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(106, 22);
            this.label13.TabIndex = 52;
            this.label13.Text = "備考番号2";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bikou2
            // 
            this.bikou2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bikou2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bikou2.FormattingEnabled = true;
            this.bikou2.Location = new System.Drawing.Point(128, 431);
            this.bikou2.Name = "bikou2";
            this.bikou2.Size = new System.Drawing.Size(132, 21);
            this.bikou2.TabIndex = 17;
            this.bikou2.MouseEnter += new System.EventHandler(this.キー操作表示_取得_コンボボックス);
            this.bikou2.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.bikou2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.SteelBlue;
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label14.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(19, 545);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(106, 22);
            this.label14.TabIndex = 52;
            this.label14.Text = "仕入元";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // siiresaki
            // 
            this.siiresaki.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.siiresaki.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.siiresaki.FormattingEnabled = true;
            this.siiresaki.Location = new System.Drawing.Point(128, 546);
            this.siiresaki.Name = "siiresaki";
            this.siiresaki.Size = new System.Drawing.Size(293, 21);
            this.siiresaki.TabIndex = 22;
            this.siiresaki.MouseEnter += new System.EventHandler(this.キー操作表示_取得_コンボボックス);
            this.siiresaki.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.siiresaki.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.SteelBlue;
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label15.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(19, 355);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(106, 22);
            this.label15.TabIndex = 52;
            this.label15.Text = "ポイント対象";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // point
            // 
            this.point.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.point.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.point.FormattingEnabled = true;
            this.point.Location = new System.Drawing.Point(128, 355);
            this.point.Name = "point";
            this.point.Size = new System.Drawing.Size(89, 21);
            this.point.TabIndex = 13;
            this.point.MouseEnter += new System.EventHandler(this.キー操作表示_取得_コンボボックス);
            this.point.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.point.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.SteelBlue;
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label16.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(19, 451);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(106, 22);
            this.label16.TabIndex = 52;
            this.label16.Text = "備考表示";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bikou
            // 
            this.bikou.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bikou.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.bikou.Location = new System.Drawing.Point(128, 451);
            this.bikou.MaxLength = 100;
            this.bikou.Name = "bikou";
            this.bikou.Size = new System.Drawing.Size(293, 22);
            this.bikou.TabIndex = 18;
            this.bikou.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.bikou.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            this.bikou.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.SteelBlue;
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label17.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(19, 478);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(106, 22);
            this.label17.TabIndex = 52;
            this.label17.Text = "第１グループ";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gl1
            // 
            this.gl1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gl1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gl1.FormattingEnabled = true;
            this.gl1.Location = new System.Drawing.Point(128, 479);
            this.gl1.Name = "gl1";
            this.gl1.Size = new System.Drawing.Size(132, 21);
            this.gl1.TabIndex = 19;
            this.gl1.SelectionChangeCommitted += new System.EventHandler(this.グループコンボボックス変更処理);
            this.gl1.MouseEnter += new System.EventHandler(this.キー操作表示_取得_コンボボックス);
            this.gl1.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.gl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            // 
            // gl2
            // 
            this.gl2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gl2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gl2.FormattingEnabled = true;
            this.gl2.Location = new System.Drawing.Point(128, 500);
            this.gl2.Name = "gl2";
            this.gl2.Size = new System.Drawing.Size(132, 21);
            this.gl2.TabIndex = 20;
            this.gl2.SelectionChangeCommitted += new System.EventHandler(this.グループコンボボックス変更処理);
            this.gl2.MouseEnter += new System.EventHandler(this.キー操作表示_取得_コンボボックス);
            this.gl2.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.gl2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.SteelBlue;
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label18.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(19, 499);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(106, 22);
            this.label18.TabIndex = 52;
            this.label18.Text = "第２グループ";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.SteelBlue;
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label19.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(19, 520);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(106, 22);
            this.label19.TabIndex = 52;
            this.label19.Text = "第３グループ";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gl3
            // 
            this.gl3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gl3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gl3.FormattingEnabled = true;
            this.gl3.Location = new System.Drawing.Point(128, 521);
            this.gl3.Name = "gl3";
            this.gl3.Size = new System.Drawing.Size(132, 21);
            this.gl3.TabIndex = 21;
            this.gl3.SelectionChangeCommitted += new System.EventHandler(this.グループコンボボックス変更処理);
            this.gl3.MouseEnter += new System.EventHandler(this.キー操作表示_取得_コンボボックス);
            this.gl3.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.gl3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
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
            // lab_bt_end
            // 
            this.lab_bt_end.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_end.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_end.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_end.Location = new System.Drawing.Point(887, 4);
            this.lab_bt_end.Name = "lab_bt_end";
            this.lab_bt_end.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_end.TabIndex = 57;
            this.lab_bt_end.Text = "閉じる\r\n[Esc]";
            this.lab_bt_end.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_end.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_end.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_end.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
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
            this.lab_bt_copy.TabIndex = 58;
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
            this.lab_bt_cls.TabIndex = 59;
            this.lab_bt_cls.Tag = "syouhin";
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
            this.lab_bt_del.TabIndex = 55;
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
            this.lab_bt_tou.TabIndex = 56;
            this.lab_bt_tou.Text = "登録\r\n[F12]";
            this.lab_bt_tou.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_tou.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_tou.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_tou.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.SteelBlue;
            this.label21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label21.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(19, 292);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(106, 22);
            this.label21.TabIndex = 52;
            this.label21.Text = "単位";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tani
            // 
            this.tani.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tani.FormattingEnabled = true;
            this.tani.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.tani.Location = new System.Drawing.Point(128, 292);
            this.tani.Name = "tani";
            this.tani.Size = new System.Drawing.Size(89, 21);
            this.tani.TabIndex = 10;
            this.tani.MouseEnter += new System.EventHandler(this.キー操作表示_取得_コンボボックス);
            this.tani.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.tani.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.SteelBlue;
            this.label22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label22.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(19, 271);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(106, 22);
            this.label22.TabIndex = 52;
            this.label22.Text = "税率";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // taxritu
            // 
            this.taxritu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.taxritu.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.taxritu.FormattingEnabled = true;
            this.taxritu.Location = new System.Drawing.Point(128, 271);
            this.taxritu.Name = "taxritu";
            this.taxritu.Size = new System.Drawing.Size(89, 21);
            this.taxritu.TabIndex = 9;
            this.taxritu.MouseEnter += new System.EventHandler(this.キー操作表示_取得_コンボボックス);
            this.taxritu.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.taxritu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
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
            // pl_hind
            // 
            this.pl_hind.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pl_hind.Controls.Add(this.label20);
            this.pl_hind.Controls.Add(this.label23);
            this.pl_hind.Controls.Add(this.sysno);
            this.pl_hind.Controls.Add(this.sortno);
            this.pl_hind.Location = new System.Drawing.Point(1003, 499);
            this.pl_hind.Name = "pl_hind";
            this.pl_hind.Size = new System.Drawing.Size(269, 64);
            this.pl_hind.TabIndex = 61;
            this.pl_hind.Visible = false;
            // 
            // hyou
            // 
            this.hyou.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.hyou.Location = new System.Drawing.Point(593, 116);
            this.hyou.Name = "hyou";
            this.hyou.RowTemplate.Height = 21;
            this.hyou.Size = new System.Drawing.Size(380, 426);
            this.hyou.TabIndex = 62;
            this.hyou.TabStop = false;
            this.hyou.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.表のフォーカス消す_RowPrePaint);
            this.hyou.Click += new System.EventHandler(this.hyou_Click);
            // 
            // lab_bt_list
            // 
            this.lab_bt_list.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_list.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_list.ForeColor = System.Drawing.Color.Black;
            this.lab_bt_list.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_list.Location = new System.Drawing.Point(603, 83);
            this.lab_bt_list.Name = "lab_bt_list";
            this.lab_bt_list.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_list.TabIndex = 58;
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
            this.lab_bt_cdchange.TabIndex = 58;
            this.lab_bt_cdchange.Text = "番号変更";
            this.lab_bt_cdchange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_cdchange.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_cdchange.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_cdchange.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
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
            this.pl_cdchange.Location = new System.Drawing.Point(532, 156);
            this.pl_cdchange.Name = "pl_cdchange";
            this.pl_cdchange.Size = new System.Drawing.Size(503, 296);
            this.pl_cdchange.TabIndex = 63;
            this.pl_cdchange.Visible = false;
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
            // file_out
            // 
            this.file_out.Location = new System.Drawing.Point(887, 548);
            this.file_out.Name = "file_out";
            this.file_out.Size = new System.Drawing.Size(86, 34);
            this.file_out.TabIndex = 64;
            this.file_out.TabStop = false;
            this.file_out.Text = "ファイル出力";
            this.file_out.UseVisualStyleBackColor = true;
            this.file_out.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.file_out.Click += new System.EventHandler(this.file_in_out_Click);
            this.file_out.MouseEnter += new System.EventHandler(this.キー操作表示_取得_ボタン);
            // 
            // file_in
            // 
            this.file_in.Location = new System.Drawing.Point(802, 548);
            this.file_in.Name = "file_in";
            this.file_in.Size = new System.Drawing.Size(86, 34);
            this.file_in.TabIndex = 64;
            this.file_in.TabStop = false;
            this.file_in.Text = "ファイル読込";
            this.file_in.UseVisualStyleBackColor = true;
            this.file_in.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.file_in.Click += new System.EventHandler(this.file_in_out_Click);
            this.file_in.MouseEnter += new System.EventHandler(this.キー操作表示_取得_ボタン);
            // 
            // lab_msg
            // 
            this.lab_msg.BackColor = System.Drawing.Color.White;
            this.lab_msg.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_msg.ForeColor = System.Drawing.Color.Red;
            this.lab_msg.Location = new System.Drawing.Point(603, 41);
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
            this.lab_bt_print.TabIndex = 59;
            this.lab_bt_print.Tag = "syouhin";
            this.lab_bt_print.Text = "印　刷\r\n[F10]";
            this.lab_bt_print.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_print.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_print.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_print.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.SteelBlue;
            this.label29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label29.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label29.ForeColor = System.Drawing.Color.White;
            this.label29.Location = new System.Drawing.Point(223, 271);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(106, 22);
            this.label29.TabIndex = 52;
            this.label29.Text = "最低在庫";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // low_zaiko
            // 
            this.low_zaiko.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.low_zaiko.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.low_zaiko.Location = new System.Drawing.Point(332, 271);
            this.low_zaiko.MaxLength = 11;
            this.low_zaiko.Name = "low_zaiko";
            this.low_zaiko.Size = new System.Drawing.Size(92, 22);
            this.low_zaiko.TabIndex = 14;
            this.low_zaiko.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.low_zaiko.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.low_zaiko.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            this.low_zaiko.Leave += new System.EventHandler(this.urinuki_Leave);
            this.low_zaiko.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.urinuki_KeyPress);
            this.low_zaiko.Enter += new System.EventHandler(this.urinuki_Enter);
            this.low_zaiko.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // lab_bt_ika
            // 
            this.lab_bt_ika.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_ika.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_ika.ForeColor = System.Drawing.Color.Black;
            this.lab_bt_ika.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_ika.Location = new System.Drawing.Point(893, 83);
            this.lab_bt_ika.Name = "lab_bt_ika";
            this.lab_bt_ika.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_ika.TabIndex = 146;
            this.lab_bt_ika.Text = "一括変更";
            this.lab_bt_ika.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_ika.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_ika.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_ika.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // pl_ixtukatu
            // 
            this.pl_ixtukatu.BackColor = System.Drawing.Color.MistyRose;
            this.pl_ixtukatu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pl_ixtukatu.Controls.Add(this.bt_ika_no);
            this.pl_ixtukatu.Controls.Add(this.bt_ika_ok);
            this.pl_ixtukatu.Controls.Add(this.label30);
            this.pl_ixtukatu.Controls.Add(this.hyou_ikatu);
            this.pl_ixtukatu.Controls.Add(this.lab_msg_ikatu);
            this.pl_ixtukatu.Location = new System.Drawing.Point(19, 570);
            this.pl_ixtukatu.Name = "pl_ixtukatu";
            this.pl_ixtukatu.Size = new System.Drawing.Size(420, 255);
            this.pl_ixtukatu.TabIndex = 149;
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
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.Brown;
            this.label30.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label30.ForeColor = System.Drawing.Color.White;
            this.label30.Location = new System.Drawing.Point(3, 3);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(184, 22);
            this.label30.TabIndex = 1;
            this.label30.Text = "マスタ一括変更処理";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // bt_bar
            // 
            this.bt_bar.Location = new System.Drawing.Point(593, 548);
            this.bt_bar.Name = "bt_bar";
            this.bt_bar.Size = new System.Drawing.Size(87, 34);
            this.bt_bar.TabIndex = 150;
            this.bt_bar.TabStop = false;
            this.bt_bar.Text = "バーコード印字";
            this.bt_bar.UseVisualStyleBackColor = true;
            this.bt_bar.Click += new System.EventHandler(this.bt_bar_Click);
            // 
            // bt_hachu_su
            // 
            this.bt_hachu_su.Location = new System.Drawing.Point(223, 317);
            this.bt_hachu_su.Name = "bt_hachu_su";
            this.bt_hachu_su.Size = new System.Drawing.Size(127, 24);
            this.bt_hachu_su.TabIndex = 151;
            this.bt_hachu_su.Text = "仕入先別発注数量";
            this.bt_hachu_su.UseVisualStyleBackColor = true;
            this.bt_hachu_su.Visible = false;
            this.bt_hachu_su.TextChanged += new System.EventHandler(this.bt_hachu_su_TextChanged);
            this.bt_hachu_su.Click += new System.EventHandler(this.bt_hachu_su_Click);
            // 
            // bt_bar_reset
            // 
            this.bt_bar_reset.Location = new System.Drawing.Point(679, 548);
            this.bt_bar_reset.Name = "bt_bar_reset";
            this.bt_bar_reset.Size = new System.Drawing.Size(87, 34);
            this.bt_bar_reset.TabIndex = 150;
            this.bt_bar_reset.TabStop = false;
            this.bt_bar_reset.Text = "バーコード設定";
            this.bt_bar_reset.UseVisualStyleBackColor = true;
            this.bt_bar_reset.Click += new System.EventHandler(this.bt_bar_reset_Click);
            // 
            // lab_set
            // 
            this.lab_set.BackColor = System.Drawing.Color.SteelBlue;
            this.lab_set.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_set.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_set.ForeColor = System.Drawing.Color.White;
            this.lab_set.Location = new System.Drawing.Point(19, 376);
            this.lab_set.Name = "lab_set";
            this.lab_set.Size = new System.Drawing.Size(106, 22);
            this.lab_set.TabIndex = 52;
            this.lab_set.Text = "セット商品";
            this.lab_set.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // set_syouhin
            // 
            this.set_syouhin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.set_syouhin.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.set_syouhin.FormattingEnabled = true;
            this.set_syouhin.Location = new System.Drawing.Point(128, 376);
            this.set_syouhin.Name = "set_syouhin";
            this.set_syouhin.Size = new System.Drawing.Size(89, 21);
            this.set_syouhin.TabIndex = 13;
            this.set_syouhin.SelectedIndexChanged += new System.EventHandler(this.set_syouhin_SelectedIndexChanged);
            this.set_syouhin.MouseEnter += new System.EventHandler(this.キー操作表示_取得_コンボボックス);
            this.set_syouhin.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.set_syouhin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            // 
            // pl_set_syouhn
            // 
            this.pl_set_syouhn.BackColor = System.Drawing.Color.Bisque;
            this.pl_set_syouhn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pl_set_syouhn.Controls.Add(this.bt_setsyou_end);
            this.pl_set_syouhn.Controls.Add(this.bt_setsyou_del_10);
            this.pl_set_syouhn.Controls.Add(this.bt_setsyou_del_05);
            this.pl_set_syouhn.Controls.Add(this.bt_setsyou_del_09);
            this.pl_set_syouhn.Controls.Add(this.bt_setsyou_del_04);
            this.pl_set_syouhn.Controls.Add(this.bt_setsyou_del_08);
            this.pl_set_syouhn.Controls.Add(this.bt_setsyou_del_03);
            this.pl_set_syouhn.Controls.Add(this.bt_setsyou_del_07);
            this.pl_set_syouhn.Controls.Add(this.bt_setsyou_del_02);
            this.pl_set_syouhn.Controls.Add(this.bt_setsyou_del_06);
            this.pl_set_syouhn.Controls.Add(this.bt_setsyou_del_01);
            this.pl_set_syouhn.Controls.Add(this.lab_msg_set);
            this.pl_set_syouhn.Controls.Add(this.label31);
            this.pl_set_syouhn.Controls.Add(this.bt_setsyou_tou);
            this.pl_set_syouhn.Controls.Add(this.lab_set_syouname_10);
            this.pl_set_syouhn.Controls.Add(this.lab_set_syouname_05);
            this.pl_set_syouhn.Controls.Add(this.lab_set_syouname_09);
            this.pl_set_syouhn.Controls.Add(this.lab_set_syouname_04);
            this.pl_set_syouhn.Controls.Add(this.lab_set_syouname_08);
            this.pl_set_syouhn.Controls.Add(this.lab_set_syouname_03);
            this.pl_set_syouhn.Controls.Add(this.lab_set_syouname_07);
            this.pl_set_syouhn.Controls.Add(this.lab_set_syouname_02);
            this.pl_set_syouhn.Controls.Add(this.lab_set_syouname_06);
            this.pl_set_syouhn.Controls.Add(this.label44);
            this.pl_set_syouhn.Controls.Add(this.label43);
            this.pl_set_syouhn.Controls.Add(this.label42);
            this.pl_set_syouhn.Controls.Add(this.label41);
            this.pl_set_syouhn.Controls.Add(this.lab_set_syouname_01);
            this.pl_set_syouhn.Controls.Add(this.txt_set_suryou_10);
            this.pl_set_syouhn.Controls.Add(this.txt_set_suryou_05);
            this.pl_set_syouhn.Controls.Add(this.txt_set_suryou_09);
            this.pl_set_syouhn.Controls.Add(this.txt_set_suryou_04);
            this.pl_set_syouhn.Controls.Add(this.txt_set_suryou_08);
            this.pl_set_syouhn.Controls.Add(this.txt_set_suryou_03);
            this.pl_set_syouhn.Controls.Add(this.txt_set_suryou_07);
            this.pl_set_syouhn.Controls.Add(this.txt_set_suryou_02);
            this.pl_set_syouhn.Controls.Add(this.txt_set_suryou_06);
            this.pl_set_syouhn.Controls.Add(this.txt_set_suryou_01);
            this.pl_set_syouhn.Controls.Add(this.txt_set_bikou_10);
            this.pl_set_syouhn.Controls.Add(this.txt_set_bikou_05);
            this.pl_set_syouhn.Controls.Add(this.txt_set_bikou_09);
            this.pl_set_syouhn.Controls.Add(this.txt_set_bikou_04);
            this.pl_set_syouhn.Controls.Add(this.txt_set_bikou_08);
            this.pl_set_syouhn.Controls.Add(this.txt_set_bikou_03);
            this.pl_set_syouhn.Controls.Add(this.txt_set_bikou_07);
            this.pl_set_syouhn.Controls.Add(this.txt_set_bikou_02);
            this.pl_set_syouhn.Controls.Add(this.txt_set_bikou_06);
            this.pl_set_syouhn.Controls.Add(this.txt_set_bikou_01);
            this.pl_set_syouhn.Controls.Add(this.txt_set_syoucd_10);
            this.pl_set_syouhn.Controls.Add(this.txt_set_syoucd_05);
            this.pl_set_syouhn.Controls.Add(this.txt_set_syoucd_09);
            this.pl_set_syouhn.Controls.Add(this.txt_set_syoucd_04);
            this.pl_set_syouhn.Controls.Add(this.txt_set_syoucd_08);
            this.pl_set_syouhn.Controls.Add(this.txt_set_syoucd_03);
            this.pl_set_syouhn.Controls.Add(this.txt_set_syoucd_07);
            this.pl_set_syouhn.Controls.Add(this.txt_set_syoucd_02);
            this.pl_set_syouhn.Controls.Add(this.txt_set_syoucd_06);
            this.pl_set_syouhn.Controls.Add(this.txt_set_syoucd_01);
            this.pl_set_syouhn.Location = new System.Drawing.Point(460, 601);
            this.pl_set_syouhn.Name = "pl_set_syouhn";
            this.pl_set_syouhn.Size = new System.Drawing.Size(543, 249);
            this.pl_set_syouhn.TabIndex = 154;
            this.pl_set_syouhn.Visible = false;
            // 
            // bt_setsyou_end
            // 
            this.bt_setsyou_end.Location = new System.Drawing.Point(469, 4);
            this.bt_setsyou_end.Name = "bt_setsyou_end";
            this.bt_setsyou_end.Size = new System.Drawing.Size(67, 29);
            this.bt_setsyou_end.TabIndex = 2;
            this.bt_setsyou_end.TabStop = false;
            this.bt_setsyou_end.Text = "閉じる";
            this.bt_setsyou_end.UseVisualStyleBackColor = true;
            this.bt_setsyou_end.Click += new System.EventHandler(this.bt_setsyou_end_Click);
            // 
            // bt_setsyou_del_10
            // 
            this.bt_setsyou_del_10.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bt_setsyou_del_10.Location = new System.Drawing.Point(7, 217);
            this.bt_setsyou_del_10.Name = "bt_setsyou_del_10";
            this.bt_setsyou_del_10.Size = new System.Drawing.Size(43, 19);
            this.bt_setsyou_del_10.TabIndex = 2;
            this.bt_setsyou_del_10.TabStop = false;
            this.bt_setsyou_del_10.Text = "削除";
            this.bt_setsyou_del_10.UseVisualStyleBackColor = true;
            this.bt_setsyou_del_10.Click += new System.EventHandler(this.bt_setsyou_del_01_Click);
            // 
            // bt_setsyou_del_05
            // 
            this.bt_setsyou_del_05.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bt_setsyou_del_05.Location = new System.Drawing.Point(7, 123);
            this.bt_setsyou_del_05.Name = "bt_setsyou_del_05";
            this.bt_setsyou_del_05.Size = new System.Drawing.Size(43, 19);
            this.bt_setsyou_del_05.TabIndex = 2;
            this.bt_setsyou_del_05.TabStop = false;
            this.bt_setsyou_del_05.Text = "削除";
            this.bt_setsyou_del_05.UseVisualStyleBackColor = true;
            this.bt_setsyou_del_05.Click += new System.EventHandler(this.bt_setsyou_del_01_Click);
            // 
            // bt_setsyou_del_09
            // 
            this.bt_setsyou_del_09.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bt_setsyou_del_09.Location = new System.Drawing.Point(7, 199);
            this.bt_setsyou_del_09.Name = "bt_setsyou_del_09";
            this.bt_setsyou_del_09.Size = new System.Drawing.Size(43, 19);
            this.bt_setsyou_del_09.TabIndex = 2;
            this.bt_setsyou_del_09.TabStop = false;
            this.bt_setsyou_del_09.Text = "削除";
            this.bt_setsyou_del_09.UseVisualStyleBackColor = true;
            this.bt_setsyou_del_09.Click += new System.EventHandler(this.bt_setsyou_del_01_Click);
            // 
            // bt_setsyou_del_04
            // 
            this.bt_setsyou_del_04.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bt_setsyou_del_04.Location = new System.Drawing.Point(7, 105);
            this.bt_setsyou_del_04.Name = "bt_setsyou_del_04";
            this.bt_setsyou_del_04.Size = new System.Drawing.Size(43, 19);
            this.bt_setsyou_del_04.TabIndex = 2;
            this.bt_setsyou_del_04.TabStop = false;
            this.bt_setsyou_del_04.Text = "削除";
            this.bt_setsyou_del_04.UseVisualStyleBackColor = true;
            this.bt_setsyou_del_04.Click += new System.EventHandler(this.bt_setsyou_del_01_Click);
            // 
            // bt_setsyou_del_08
            // 
            this.bt_setsyou_del_08.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bt_setsyou_del_08.Location = new System.Drawing.Point(7, 181);
            this.bt_setsyou_del_08.Name = "bt_setsyou_del_08";
            this.bt_setsyou_del_08.Size = new System.Drawing.Size(43, 19);
            this.bt_setsyou_del_08.TabIndex = 2;
            this.bt_setsyou_del_08.TabStop = false;
            this.bt_setsyou_del_08.Text = "削除";
            this.bt_setsyou_del_08.UseVisualStyleBackColor = true;
            this.bt_setsyou_del_08.Click += new System.EventHandler(this.bt_setsyou_del_01_Click);
            // 
            // bt_setsyou_del_03
            // 
            this.bt_setsyou_del_03.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bt_setsyou_del_03.Location = new System.Drawing.Point(7, 87);
            this.bt_setsyou_del_03.Name = "bt_setsyou_del_03";
            this.bt_setsyou_del_03.Size = new System.Drawing.Size(43, 19);
            this.bt_setsyou_del_03.TabIndex = 2;
            this.bt_setsyou_del_03.TabStop = false;
            this.bt_setsyou_del_03.Text = "削除";
            this.bt_setsyou_del_03.UseVisualStyleBackColor = true;
            this.bt_setsyou_del_03.Click += new System.EventHandler(this.bt_setsyou_del_01_Click);
            // 
            // bt_setsyou_del_07
            // 
            this.bt_setsyou_del_07.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bt_setsyou_del_07.Location = new System.Drawing.Point(7, 163);
            this.bt_setsyou_del_07.Name = "bt_setsyou_del_07";
            this.bt_setsyou_del_07.Size = new System.Drawing.Size(43, 19);
            this.bt_setsyou_del_07.TabIndex = 2;
            this.bt_setsyou_del_07.TabStop = false;
            this.bt_setsyou_del_07.Text = "削除";
            this.bt_setsyou_del_07.UseVisualStyleBackColor = true;
            this.bt_setsyou_del_07.Click += new System.EventHandler(this.bt_setsyou_del_01_Click);
            // 
            // bt_setsyou_del_02
            // 
            this.bt_setsyou_del_02.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bt_setsyou_del_02.Location = new System.Drawing.Point(7, 69);
            this.bt_setsyou_del_02.Name = "bt_setsyou_del_02";
            this.bt_setsyou_del_02.Size = new System.Drawing.Size(43, 19);
            this.bt_setsyou_del_02.TabIndex = 2;
            this.bt_setsyou_del_02.TabStop = false;
            this.bt_setsyou_del_02.Text = "削除";
            this.bt_setsyou_del_02.UseVisualStyleBackColor = true;
            this.bt_setsyou_del_02.Click += new System.EventHandler(this.bt_setsyou_del_01_Click);
            // 
            // bt_setsyou_del_06
            // 
            this.bt_setsyou_del_06.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bt_setsyou_del_06.Location = new System.Drawing.Point(7, 145);
            this.bt_setsyou_del_06.Name = "bt_setsyou_del_06";
            this.bt_setsyou_del_06.Size = new System.Drawing.Size(43, 19);
            this.bt_setsyou_del_06.TabIndex = 2;
            this.bt_setsyou_del_06.TabStop = false;
            this.bt_setsyou_del_06.Text = "削除";
            this.bt_setsyou_del_06.UseVisualStyleBackColor = true;
            this.bt_setsyou_del_06.Click += new System.EventHandler(this.bt_setsyou_del_01_Click);
            // 
            // bt_setsyou_del_01
            // 
            this.bt_setsyou_del_01.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bt_setsyou_del_01.Location = new System.Drawing.Point(7, 51);
            this.bt_setsyou_del_01.Name = "bt_setsyou_del_01";
            this.bt_setsyou_del_01.Size = new System.Drawing.Size(43, 19);
            this.bt_setsyou_del_01.TabIndex = 2;
            this.bt_setsyou_del_01.TabStop = false;
            this.bt_setsyou_del_01.Text = "削除";
            this.bt_setsyou_del_01.UseVisualStyleBackColor = true;
            this.bt_setsyou_del_01.Click += new System.EventHandler(this.bt_setsyou_del_01_Click);
            // 
            // lab_msg_set
            // 
            this.lab_msg_set.BackColor = System.Drawing.Color.Bisque;
            this.lab_msg_set.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_msg_set.ForeColor = System.Drawing.Color.Red;
            this.lab_msg_set.Location = new System.Drawing.Point(199, 5);
            this.lab_msg_set.Name = "lab_msg_set";
            this.lab_msg_set.Size = new System.Drawing.Size(184, 22);
            this.lab_msg_set.TabIndex = 1;
            this.lab_msg_set.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.Brown;
            this.label31.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label31.ForeColor = System.Drawing.Color.White;
            this.label31.Location = new System.Drawing.Point(9, 5);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(184, 22);
            this.label31.TabIndex = 1;
            this.label31.Text = "セット商品登録";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bt_setsyou_tou
            // 
            this.bt_setsyou_tou.Location = new System.Drawing.Point(403, 4);
            this.bt_setsyou_tou.Name = "bt_setsyou_tou";
            this.bt_setsyou_tou.Size = new System.Drawing.Size(67, 29);
            this.bt_setsyou_tou.TabIndex = 2;
            this.bt_setsyou_tou.TabStop = false;
            this.bt_setsyou_tou.Text = "登　録";
            this.bt_setsyou_tou.UseVisualStyleBackColor = true;
            this.bt_setsyou_tou.Click += new System.EventHandler(this.セット商品登録_Click);
            // 
            // lab_set_syouname_10
            // 
            this.lab_set_syouname_10.BackColor = System.Drawing.Color.White;
            this.lab_set_syouname_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_set_syouname_10.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_set_syouname_10.Location = new System.Drawing.Point(163, 217);
            this.lab_set_syouname_10.Name = "lab_set_syouname_10";
            this.lab_set_syouname_10.Size = new System.Drawing.Size(170, 19);
            this.lab_set_syouname_10.TabIndex = 1;
            this.lab_set_syouname_10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_set_syouname_05
            // 
            this.lab_set_syouname_05.BackColor = System.Drawing.Color.White;
            this.lab_set_syouname_05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_set_syouname_05.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_set_syouname_05.Location = new System.Drawing.Point(163, 123);
            this.lab_set_syouname_05.Name = "lab_set_syouname_05";
            this.lab_set_syouname_05.Size = new System.Drawing.Size(170, 19);
            this.lab_set_syouname_05.TabIndex = 1;
            this.lab_set_syouname_05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_set_syouname_09
            // 
            this.lab_set_syouname_09.BackColor = System.Drawing.Color.White;
            this.lab_set_syouname_09.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_set_syouname_09.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_set_syouname_09.Location = new System.Drawing.Point(163, 199);
            this.lab_set_syouname_09.Name = "lab_set_syouname_09";
            this.lab_set_syouname_09.Size = new System.Drawing.Size(170, 19);
            this.lab_set_syouname_09.TabIndex = 1;
            this.lab_set_syouname_09.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_set_syouname_04
            // 
            this.lab_set_syouname_04.BackColor = System.Drawing.Color.White;
            this.lab_set_syouname_04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_set_syouname_04.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_set_syouname_04.Location = new System.Drawing.Point(163, 105);
            this.lab_set_syouname_04.Name = "lab_set_syouname_04";
            this.lab_set_syouname_04.Size = new System.Drawing.Size(170, 19);
            this.lab_set_syouname_04.TabIndex = 1;
            this.lab_set_syouname_04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_set_syouname_08
            // 
            this.lab_set_syouname_08.BackColor = System.Drawing.Color.White;
            this.lab_set_syouname_08.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_set_syouname_08.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_set_syouname_08.Location = new System.Drawing.Point(163, 181);
            this.lab_set_syouname_08.Name = "lab_set_syouname_08";
            this.lab_set_syouname_08.Size = new System.Drawing.Size(170, 19);
            this.lab_set_syouname_08.TabIndex = 1;
            this.lab_set_syouname_08.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_set_syouname_03
            // 
            this.lab_set_syouname_03.BackColor = System.Drawing.Color.White;
            this.lab_set_syouname_03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_set_syouname_03.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_set_syouname_03.Location = new System.Drawing.Point(163, 87);
            this.lab_set_syouname_03.Name = "lab_set_syouname_03";
            this.lab_set_syouname_03.Size = new System.Drawing.Size(170, 19);
            this.lab_set_syouname_03.TabIndex = 1;
            this.lab_set_syouname_03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_set_syouname_07
            // 
            this.lab_set_syouname_07.BackColor = System.Drawing.Color.White;
            this.lab_set_syouname_07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_set_syouname_07.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_set_syouname_07.Location = new System.Drawing.Point(163, 163);
            this.lab_set_syouname_07.Name = "lab_set_syouname_07";
            this.lab_set_syouname_07.Size = new System.Drawing.Size(170, 19);
            this.lab_set_syouname_07.TabIndex = 1;
            this.lab_set_syouname_07.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_set_syouname_02
            // 
            this.lab_set_syouname_02.BackColor = System.Drawing.Color.White;
            this.lab_set_syouname_02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_set_syouname_02.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_set_syouname_02.Location = new System.Drawing.Point(163, 69);
            this.lab_set_syouname_02.Name = "lab_set_syouname_02";
            this.lab_set_syouname_02.Size = new System.Drawing.Size(170, 19);
            this.lab_set_syouname_02.TabIndex = 1;
            this.lab_set_syouname_02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_set_syouname_06
            // 
            this.lab_set_syouname_06.BackColor = System.Drawing.Color.White;
            this.lab_set_syouname_06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_set_syouname_06.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_set_syouname_06.Location = new System.Drawing.Point(163, 145);
            this.lab_set_syouname_06.Name = "lab_set_syouname_06";
            this.lab_set_syouname_06.Size = new System.Drawing.Size(170, 19);
            this.lab_set_syouname_06.TabIndex = 1;
            this.lab_set_syouname_06.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label44
            // 
            this.label44.BackColor = System.Drawing.Color.DarkGreen;
            this.label44.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label44.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label44.ForeColor = System.Drawing.Color.White;
            this.label44.Location = new System.Drawing.Point(409, 33);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(127, 19);
            this.label44.TabIndex = 1;
            this.label44.Text = "備考";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label43
            // 
            this.label43.BackColor = System.Drawing.Color.DarkGreen;
            this.label43.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label43.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label43.ForeColor = System.Drawing.Color.White;
            this.label43.Location = new System.Drawing.Point(332, 33);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(78, 19);
            this.label43.TabIndex = 1;
            this.label43.Text = "数量";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label42
            // 
            this.label42.BackColor = System.Drawing.Color.DarkGreen;
            this.label42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label42.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label42.ForeColor = System.Drawing.Color.White;
            this.label42.Location = new System.Drawing.Point(163, 33);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(170, 19);
            this.label42.TabIndex = 1;
            this.label42.Text = "商品名";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label41
            // 
            this.label41.BackColor = System.Drawing.Color.DarkGreen;
            this.label41.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label41.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label41.ForeColor = System.Drawing.Color.White;
            this.label41.Location = new System.Drawing.Point(52, 33);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(111, 19);
            this.label41.TabIndex = 1;
            this.label41.Text = "商品番号";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_set_syouname_01
            // 
            this.lab_set_syouname_01.BackColor = System.Drawing.Color.White;
            this.lab_set_syouname_01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_set_syouname_01.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_set_syouname_01.Location = new System.Drawing.Point(163, 51);
            this.lab_set_syouname_01.Name = "lab_set_syouname_01";
            this.lab_set_syouname_01.Size = new System.Drawing.Size(170, 19);
            this.lab_set_syouname_01.TabIndex = 1;
            this.lab_set_syouname_01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_set_suryou_10
            // 
            this.txt_set_suryou_10.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_set_suryou_10.Location = new System.Drawing.Point(332, 217);
            this.txt_set_suryou_10.Name = "txt_set_suryou_10";
            this.txt_set_suryou_10.Size = new System.Drawing.Size(78, 19);
            this.txt_set_suryou_10.TabIndex = 0;
            this.txt_set_suryou_10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_set_suryou_10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_set_syoucd_01_KeyDown);
            this.txt_set_suryou_10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.urinuki_KeyPress);
            // 
            // txt_set_suryou_05
            // 
            this.txt_set_suryou_05.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_set_suryou_05.Location = new System.Drawing.Point(332, 123);
            this.txt_set_suryou_05.Name = "txt_set_suryou_05";
            this.txt_set_suryou_05.Size = new System.Drawing.Size(78, 19);
            this.txt_set_suryou_05.TabIndex = 0;
            this.txt_set_suryou_05.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_set_suryou_05.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_set_syoucd_01_KeyDown);
            this.txt_set_suryou_05.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.urinuki_KeyPress);
            // 
            // txt_set_suryou_09
            // 
            this.txt_set_suryou_09.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_set_suryou_09.Location = new System.Drawing.Point(332, 199);
            this.txt_set_suryou_09.Name = "txt_set_suryou_09";
            this.txt_set_suryou_09.Size = new System.Drawing.Size(78, 19);
            this.txt_set_suryou_09.TabIndex = 0;
            this.txt_set_suryou_09.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_set_suryou_09.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_set_syoucd_01_KeyDown);
            this.txt_set_suryou_09.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.urinuki_KeyPress);
            // 
            // txt_set_suryou_04
            // 
            this.txt_set_suryou_04.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_set_suryou_04.Location = new System.Drawing.Point(332, 105);
            this.txt_set_suryou_04.Name = "txt_set_suryou_04";
            this.txt_set_suryou_04.Size = new System.Drawing.Size(78, 19);
            this.txt_set_suryou_04.TabIndex = 0;
            this.txt_set_suryou_04.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_set_suryou_04.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_set_syoucd_01_KeyDown);
            this.txt_set_suryou_04.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.urinuki_KeyPress);
            // 
            // txt_set_suryou_08
            // 
            this.txt_set_suryou_08.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_set_suryou_08.Location = new System.Drawing.Point(332, 181);
            this.txt_set_suryou_08.Name = "txt_set_suryou_08";
            this.txt_set_suryou_08.Size = new System.Drawing.Size(78, 19);
            this.txt_set_suryou_08.TabIndex = 0;
            this.txt_set_suryou_08.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_set_suryou_08.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_set_syoucd_01_KeyDown);
            this.txt_set_suryou_08.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.urinuki_KeyPress);
            // 
            // txt_set_suryou_03
            // 
            this.txt_set_suryou_03.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_set_suryou_03.Location = new System.Drawing.Point(332, 87);
            this.txt_set_suryou_03.Name = "txt_set_suryou_03";
            this.txt_set_suryou_03.Size = new System.Drawing.Size(78, 19);
            this.txt_set_suryou_03.TabIndex = 0;
            this.txt_set_suryou_03.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_set_suryou_03.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_set_syoucd_01_KeyDown);
            this.txt_set_suryou_03.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.urinuki_KeyPress);
            // 
            // txt_set_suryou_07
            // 
            this.txt_set_suryou_07.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_set_suryou_07.Location = new System.Drawing.Point(332, 163);
            this.txt_set_suryou_07.Name = "txt_set_suryou_07";
            this.txt_set_suryou_07.Size = new System.Drawing.Size(78, 19);
            this.txt_set_suryou_07.TabIndex = 0;
            this.txt_set_suryou_07.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_set_suryou_07.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_set_syoucd_01_KeyDown);
            this.txt_set_suryou_07.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.urinuki_KeyPress);
            // 
            // txt_set_suryou_02
            // 
            this.txt_set_suryou_02.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_set_suryou_02.Location = new System.Drawing.Point(332, 69);
            this.txt_set_suryou_02.Name = "txt_set_suryou_02";
            this.txt_set_suryou_02.Size = new System.Drawing.Size(78, 19);
            this.txt_set_suryou_02.TabIndex = 0;
            this.txt_set_suryou_02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_set_suryou_02.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_set_syoucd_01_KeyDown);
            this.txt_set_suryou_02.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.urinuki_KeyPress);
            // 
            // txt_set_suryou_06
            // 
            this.txt_set_suryou_06.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_set_suryou_06.Location = new System.Drawing.Point(332, 145);
            this.txt_set_suryou_06.Name = "txt_set_suryou_06";
            this.txt_set_suryou_06.Size = new System.Drawing.Size(78, 19);
            this.txt_set_suryou_06.TabIndex = 0;
            this.txt_set_suryou_06.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_set_suryou_06.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_set_syoucd_01_KeyDown);
            this.txt_set_suryou_06.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.urinuki_KeyPress);
            // 
            // txt_set_suryou_01
            // 
            this.txt_set_suryou_01.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_set_suryou_01.Location = new System.Drawing.Point(332, 51);
            this.txt_set_suryou_01.Name = "txt_set_suryou_01";
            this.txt_set_suryou_01.Size = new System.Drawing.Size(78, 19);
            this.txt_set_suryou_01.TabIndex = 0;
            this.txt_set_suryou_01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_set_suryou_01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_set_syoucd_01_KeyDown);
            this.txt_set_suryou_01.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.urinuki_KeyPress);
            // 
            // txt_set_bikou_10
            // 
            this.txt_set_bikou_10.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_set_bikou_10.Location = new System.Drawing.Point(409, 217);
            this.txt_set_bikou_10.Name = "txt_set_bikou_10";
            this.txt_set_bikou_10.Size = new System.Drawing.Size(127, 19);
            this.txt_set_bikou_10.TabIndex = 0;
            this.txt_set_bikou_10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_set_syoucd_01_KeyDown);
            // 
            // txt_set_bikou_05
            // 
            this.txt_set_bikou_05.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_set_bikou_05.Location = new System.Drawing.Point(409, 123);
            this.txt_set_bikou_05.Name = "txt_set_bikou_05";
            this.txt_set_bikou_05.Size = new System.Drawing.Size(127, 19);
            this.txt_set_bikou_05.TabIndex = 0;
            this.txt_set_bikou_05.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_set_syoucd_01_KeyDown);
            // 
            // txt_set_bikou_09
            // 
            this.txt_set_bikou_09.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_set_bikou_09.Location = new System.Drawing.Point(409, 199);
            this.txt_set_bikou_09.Name = "txt_set_bikou_09";
            this.txt_set_bikou_09.Size = new System.Drawing.Size(127, 19);
            this.txt_set_bikou_09.TabIndex = 0;
            this.txt_set_bikou_09.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_set_syoucd_01_KeyDown);
            // 
            // txt_set_bikou_04
            // 
            this.txt_set_bikou_04.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_set_bikou_04.Location = new System.Drawing.Point(409, 105);
            this.txt_set_bikou_04.Name = "txt_set_bikou_04";
            this.txt_set_bikou_04.Size = new System.Drawing.Size(127, 19);
            this.txt_set_bikou_04.TabIndex = 0;
            this.txt_set_bikou_04.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_set_syoucd_01_KeyDown);
            // 
            // txt_set_bikou_08
            // 
            this.txt_set_bikou_08.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_set_bikou_08.Location = new System.Drawing.Point(409, 181);
            this.txt_set_bikou_08.Name = "txt_set_bikou_08";
            this.txt_set_bikou_08.Size = new System.Drawing.Size(127, 19);
            this.txt_set_bikou_08.TabIndex = 0;
            this.txt_set_bikou_08.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_set_syoucd_01_KeyDown);
            // 
            // txt_set_bikou_03
            // 
            this.txt_set_bikou_03.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_set_bikou_03.Location = new System.Drawing.Point(409, 87);
            this.txt_set_bikou_03.Name = "txt_set_bikou_03";
            this.txt_set_bikou_03.Size = new System.Drawing.Size(127, 19);
            this.txt_set_bikou_03.TabIndex = 0;
            this.txt_set_bikou_03.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_set_syoucd_01_KeyDown);
            // 
            // txt_set_bikou_07
            // 
            this.txt_set_bikou_07.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_set_bikou_07.Location = new System.Drawing.Point(409, 163);
            this.txt_set_bikou_07.Name = "txt_set_bikou_07";
            this.txt_set_bikou_07.Size = new System.Drawing.Size(127, 19);
            this.txt_set_bikou_07.TabIndex = 0;
            this.txt_set_bikou_07.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_set_syoucd_01_KeyDown);
            // 
            // txt_set_bikou_02
            // 
            this.txt_set_bikou_02.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_set_bikou_02.Location = new System.Drawing.Point(409, 69);
            this.txt_set_bikou_02.Name = "txt_set_bikou_02";
            this.txt_set_bikou_02.Size = new System.Drawing.Size(127, 19);
            this.txt_set_bikou_02.TabIndex = 0;
            this.txt_set_bikou_02.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_set_syoucd_01_KeyDown);
            // 
            // txt_set_bikou_06
            // 
            this.txt_set_bikou_06.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_set_bikou_06.Location = new System.Drawing.Point(409, 145);
            this.txt_set_bikou_06.Name = "txt_set_bikou_06";
            this.txt_set_bikou_06.Size = new System.Drawing.Size(127, 19);
            this.txt_set_bikou_06.TabIndex = 0;
            this.txt_set_bikou_06.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_set_syoucd_01_KeyDown);
            // 
            // txt_set_bikou_01
            // 
            this.txt_set_bikou_01.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_set_bikou_01.Location = new System.Drawing.Point(409, 51);
            this.txt_set_bikou_01.Name = "txt_set_bikou_01";
            this.txt_set_bikou_01.Size = new System.Drawing.Size(127, 19);
            this.txt_set_bikou_01.TabIndex = 0;
            this.txt_set_bikou_01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_set_syoucd_01_KeyDown);
            // 
            // txt_set_syoucd_10
            // 
            this.txt_set_syoucd_10.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_set_syoucd_10.Location = new System.Drawing.Point(52, 217);
            this.txt_set_syoucd_10.Name = "txt_set_syoucd_10";
            this.txt_set_syoucd_10.Size = new System.Drawing.Size(111, 19);
            this.txt_set_syoucd_10.TabIndex = 0;
            this.txt_set_syoucd_10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_set_syoucd_01_KeyDown);
            this.txt_set_syoucd_10.Leave += new System.EventHandler(this.txt_set_syoucd_01_Leave);
            // 
            // txt_set_syoucd_05
            // 
            this.txt_set_syoucd_05.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_set_syoucd_05.Location = new System.Drawing.Point(52, 123);
            this.txt_set_syoucd_05.Name = "txt_set_syoucd_05";
            this.txt_set_syoucd_05.Size = new System.Drawing.Size(111, 19);
            this.txt_set_syoucd_05.TabIndex = 0;
            this.txt_set_syoucd_05.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_set_syoucd_01_KeyDown);
            this.txt_set_syoucd_05.Leave += new System.EventHandler(this.txt_set_syoucd_01_Leave);
            // 
            // txt_set_syoucd_09
            // 
            this.txt_set_syoucd_09.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_set_syoucd_09.Location = new System.Drawing.Point(52, 199);
            this.txt_set_syoucd_09.Name = "txt_set_syoucd_09";
            this.txt_set_syoucd_09.Size = new System.Drawing.Size(111, 19);
            this.txt_set_syoucd_09.TabIndex = 0;
            this.txt_set_syoucd_09.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_set_syoucd_01_KeyDown);
            this.txt_set_syoucd_09.Leave += new System.EventHandler(this.txt_set_syoucd_01_Leave);
            // 
            // txt_set_syoucd_04
            // 
            this.txt_set_syoucd_04.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_set_syoucd_04.Location = new System.Drawing.Point(52, 105);
            this.txt_set_syoucd_04.Name = "txt_set_syoucd_04";
            this.txt_set_syoucd_04.Size = new System.Drawing.Size(111, 19);
            this.txt_set_syoucd_04.TabIndex = 0;
            this.txt_set_syoucd_04.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_set_syoucd_01_KeyDown);
            this.txt_set_syoucd_04.Leave += new System.EventHandler(this.txt_set_syoucd_01_Leave);
            // 
            // txt_set_syoucd_08
            // 
            this.txt_set_syoucd_08.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_set_syoucd_08.Location = new System.Drawing.Point(52, 181);
            this.txt_set_syoucd_08.Name = "txt_set_syoucd_08";
            this.txt_set_syoucd_08.Size = new System.Drawing.Size(111, 19);
            this.txt_set_syoucd_08.TabIndex = 0;
            this.txt_set_syoucd_08.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_set_syoucd_01_KeyDown);
            this.txt_set_syoucd_08.Leave += new System.EventHandler(this.txt_set_syoucd_01_Leave);
            // 
            // txt_set_syoucd_03
            // 
            this.txt_set_syoucd_03.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_set_syoucd_03.Location = new System.Drawing.Point(52, 87);
            this.txt_set_syoucd_03.Name = "txt_set_syoucd_03";
            this.txt_set_syoucd_03.Size = new System.Drawing.Size(111, 19);
            this.txt_set_syoucd_03.TabIndex = 0;
            this.txt_set_syoucd_03.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_set_syoucd_01_KeyDown);
            this.txt_set_syoucd_03.Leave += new System.EventHandler(this.txt_set_syoucd_01_Leave);
            // 
            // txt_set_syoucd_07
            // 
            this.txt_set_syoucd_07.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_set_syoucd_07.Location = new System.Drawing.Point(52, 163);
            this.txt_set_syoucd_07.Name = "txt_set_syoucd_07";
            this.txt_set_syoucd_07.Size = new System.Drawing.Size(111, 19);
            this.txt_set_syoucd_07.TabIndex = 0;
            this.txt_set_syoucd_07.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_set_syoucd_01_KeyDown);
            this.txt_set_syoucd_07.Leave += new System.EventHandler(this.txt_set_syoucd_01_Leave);
            // 
            // txt_set_syoucd_02
            // 
            this.txt_set_syoucd_02.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_set_syoucd_02.Location = new System.Drawing.Point(52, 69);
            this.txt_set_syoucd_02.Name = "txt_set_syoucd_02";
            this.txt_set_syoucd_02.Size = new System.Drawing.Size(111, 19);
            this.txt_set_syoucd_02.TabIndex = 0;
            this.txt_set_syoucd_02.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_set_syoucd_01_KeyDown);
            this.txt_set_syoucd_02.Leave += new System.EventHandler(this.txt_set_syoucd_01_Leave);
            // 
            // txt_set_syoucd_06
            // 
            this.txt_set_syoucd_06.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_set_syoucd_06.Location = new System.Drawing.Point(52, 145);
            this.txt_set_syoucd_06.Name = "txt_set_syoucd_06";
            this.txt_set_syoucd_06.Size = new System.Drawing.Size(111, 19);
            this.txt_set_syoucd_06.TabIndex = 0;
            this.txt_set_syoucd_06.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_set_syoucd_01_KeyDown);
            this.txt_set_syoucd_06.Leave += new System.EventHandler(this.txt_set_syoucd_01_Leave);
            // 
            // txt_set_syoucd_01
            // 
            this.txt_set_syoucd_01.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_set_syoucd_01.Location = new System.Drawing.Point(52, 51);
            this.txt_set_syoucd_01.Name = "txt_set_syoucd_01";
            this.txt_set_syoucd_01.Size = new System.Drawing.Size(111, 19);
            this.txt_set_syoucd_01.TabIndex = 0;
            this.txt_set_syoucd_01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_set_syoucd_01_KeyDown);
            this.txt_set_syoucd_01.Leave += new System.EventHandler(this.txt_set_syoucd_01_Leave);
            // 
            // bt_set_set
            // 
            this.bt_set_set.Location = new System.Drawing.Point(223, 373);
            this.bt_set_set.Name = "bt_set_set";
            this.bt_set_set.Size = new System.Drawing.Size(127, 24);
            this.bt_set_set.TabIndex = 155;
            this.bt_set_set.TabStop = false;
            this.bt_set_set.Text = "セット商品登録";
            this.bt_set_set.UseVisualStyleBackColor = true;
            this.bt_set_set.Visible = false;
            this.bt_set_set.Click += new System.EventHandler(this.bt_set_set_Click);
            // 
            // bt_addck
            // 
            this.bt_addck.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bt_addck.Location = new System.Drawing.Point(318, 172);
            this.bt_addck.Name = "bt_addck";
            this.bt_addck.Size = new System.Drawing.Size(192, 24);
            this.bt_addck.TabIndex = 156;
            this.bt_addck.Text = "12桁コードにチェックデジットを付ける";
            this.bt_addck.UseVisualStyleBackColor = true;
            this.bt_addck.Click += new System.EventHandler(this.チェックデジット追加_Click);
            // 
            // mst_syouhin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1010, 752);
            this.Controls.Add(this.bt_addck);
            this.Controls.Add(this.pl_set_syouhn);
            this.Controls.Add(this.bt_hachu_su);
            this.Controls.Add(this.bt_bar_reset);
            this.Controls.Add(this.bt_bar);
            this.Controls.Add(this.pl_ixtukatu);
            this.Controls.Add(this.lab_bt_ika);
            this.Controls.Add(this.lab_msg);
            this.Controls.Add(this.file_in);
            this.Controls.Add(this.file_out);
            this.Controls.Add(this.pl_cdchange);
            this.Controls.Add(this.hyou);
            this.Controls.Add(this.pl_hind);
            this.Controls.Add(this.lab_bt_end);
            this.Controls.Add(this.lab_bt_list);
            this.Controls.Add(this.lab_bt_cdchange);
            this.Controls.Add(this.lab_bt_copy);
            this.Controls.Add(this.lab_bt_print);
            this.Controls.Add(this.lab_bt_cls);
            this.Controls.Add(this.lab_bt_del);
            this.Controls.Add(this.lab_bt_tou);
            this.Controls.Add(this.gl3);
            this.Controls.Add(this.set_syouhin);
            this.Controls.Add(this.point);
            this.Controls.Add(this.gl2);
            this.Controls.Add(this.siiresaki);
            this.Controls.Add(this.gl1);
            this.Controls.Add(this.bikou2);
            this.Controls.Add(this.bikou1);
            this.Controls.Add(this.zaiko);
            this.Controls.Add(this.taxritu);
            this.Controls.Add(this.tani);
            this.Controls.Add(this.taxkubun);
            this.Controls.Add(this.kana);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.bikou);
            this.Controls.Add(this.name);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.low_zaiko);
            this.Controls.Add(this.suryou);
            this.Controls.Add(this.siikomi);
            this.Controls.Add(this.siinuki);
            this.Controls.Add(this.urikomi);
            this.Controls.Add(this.urinuki);
            this.Controls.Add(this.barcd);
            this.Controls.Add(this.lab_set);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cd);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pl_msg_ms);
            this.Controls.Add(this.lab_midasi);
            this.Controls.Add(this.bt_set_set);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "mst_syouhin";
            this.Text = "商品マスター";
            this.Load += new System.EventHandler(this.mst_syouhin_Load);
            this.Activated += new System.EventHandler(this.mst_syouhin_Activated);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.メインボタン_共通キー操作Keydown);
            this.pl_msg_ms.ResumeLayout(false);
            this.pl_hind.ResumeLayout(false);
            this.pl_hind.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hyou)).EndInit();
            this.pl_cdchange.ResumeLayout(false);
            this.pl_cdchange.PerformLayout();
            this.pl_ixtukatu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hyou_ikatu)).EndInit();
            this.pl_set_syouhn.ResumeLayout(false);
            this.pl_set_syouhn.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
