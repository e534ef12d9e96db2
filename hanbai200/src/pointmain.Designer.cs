namespace hanbai200
{
    partial class pointmain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(pointmain));
            this.lab_midasi = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lab_mst_lic = new System.Windows.Forms.Label();
            this.lab_mst_system = new System.Windows.Forms.Label();
            this.lab_mst_gl = new System.Windows.Forms.Label();
            this.lab_mst_syain = new System.Windows.Forms.Label();
            this.lab_mst_siiresaki = new System.Windows.Forms.Label();
            this.lab_mst_point = new System.Windows.Forms.Label();
            this.lab_mst_wareki = new System.Windows.Forms.Label();
            this.lab_mst_jigyousyo = new System.Windows.Forms.Label();
            this.lab_mst_houjin = new System.Windows.Forms.Label();
            this.bt_end = new System.Windows.Forms.PictureBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.top_print_26 = new System.Windows.Forms.Label();
            this.top_print_25 = new System.Windows.Forms.Label();
            this.top_print_06 = new System.Windows.Forms.Label();
            this.top_print_23 = new System.Windows.Forms.Label();
            this.top_print_20 = new System.Windows.Forms.Label();
            this.top_print_17 = new System.Windows.Forms.Label();
            this.top_print_14 = new System.Windows.Forms.Label();
            this.top_print_11 = new System.Windows.Forms.Label();
            this.top_print_22 = new System.Windows.Forms.Label();
            this.top_print_19 = new System.Windows.Forms.Label();
            this.top_print_16 = new System.Windows.Forms.Label();
            this.top_print_13 = new System.Windows.Forms.Label();
            this.top_print_10 = new System.Windows.Forms.Label();
            this.top_print_24 = new System.Windows.Forms.Label();
            this.top_print_21 = new System.Windows.Forms.Label();
            this.top_print_18 = new System.Windows.Forms.Label();
            this.top_print_15 = new System.Windows.Forms.Label();
            this.top_print_12 = new System.Windows.Forms.Label();
            this.top_print_09 = new System.Windows.Forms.Label();
            this.top_print_03 = new System.Windows.Forms.Label();
            this.top_print_05 = new System.Windows.Forms.Label();
            this.top_print_08 = new System.Windows.Forms.Label();
            this.top_print_02 = new System.Windows.Forms.Label();
            this.top_print_07 = new System.Windows.Forms.Label();
            this.top_print_04 = new System.Windows.Forms.Label();
            this.top_print_01 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.print_midasi_1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.bt_ent_point = new System.Windows.Forms.PictureBox();
            this.bt_ent_syouhinken = new System.Windows.Forms.PictureBox();
            this.pic_ya2 = new System.Windows.Forms.PictureBox();
            this.bt_ent_siharai = new System.Windows.Forms.PictureBox();
            this.bt_ent_sime = new System.Windows.Forms.PictureBox();
            this.pic_ya3 = new System.Windows.Forms.PictureBox();
            this.pl_msg_ms = new System.Windows.Forms.Panel();
            this.lab_komento = new System.Windows.Forms.Label();
            this.lab_pointmsg = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bt_end)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bt_ent_point)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bt_ent_syouhinken)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_ya2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bt_ent_siharai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bt_ent_sime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_ya3)).BeginInit();
            this.pl_msg_ms.SuspendLayout();
            this.SuspendLayout();
            // 
            // lab_midasi
            // 
            this.lab_midasi.BackColor = System.Drawing.Color.DarkGreen;
            this.lab_midasi.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_midasi.ForeColor = System.Drawing.Color.White;
            this.lab_midasi.Image = global::hanbai200.Properties.Resources.ent_midasi_siire;
            this.lab_midasi.Location = new System.Drawing.Point(12, 9);
            this.lab_midasi.Name = "lab_midasi";
            this.lab_midasi.Size = new System.Drawing.Size(367, 23);
            this.lab_midasi.TabIndex = 24;
            this.lab_midasi.Text = "\u3000ポイント管理";
            this.lab_midasi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.lab_mst_lic);
            this.groupBox1.Controls.Add(this.lab_mst_system);
            this.groupBox1.Controls.Add(this.lab_mst_gl);
            this.groupBox1.Controls.Add(this.lab_mst_syain);
            this.groupBox1.Controls.Add(this.lab_mst_siiresaki);
            this.groupBox1.Controls.Add(this.lab_mst_point);
            this.groupBox1.Controls.Add(this.lab_mst_wareki);
            this.groupBox1.Controls.Add(this.lab_mst_jigyousyo);
            this.groupBox1.Controls.Add(this.lab_mst_houjin);
            this.groupBox1.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.groupBox1.Location = new System.Drawing.Point(16, 123);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(122, 524);
            this.groupBox1.TabIndex = 26;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "マスター設定";
            // 
            // lab_mst_lic
            // 
            this.lab_mst_lic.BackColor = System.Drawing.Color.Transparent;
            this.lab_mst_lic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_mst_lic.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_mst_lic.Location = new System.Drawing.Point(12, 475);
            this.lab_mst_lic.Name = "lab_mst_lic";
            this.lab_mst_lic.Size = new System.Drawing.Size(100, 25);
            this.lab_mst_lic.TabIndex = 15;
            this.lab_mst_lic.Tag = "lic";
            this.lab_mst_lic.Text = "・ライセンス";
            this.lab_mst_lic.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_mst_lic.MouseLeave += new System.EventHandler(this.トップ文字見出ラベル_MouseLeave);
            this.lab_mst_lic.Click += new System.EventHandler(this.トップ文字見出マスターラベル_Click);
            this.lab_mst_lic.MouseEnter += new System.EventHandler(this.トップ文字見出ラベル_MouseEnter);
            // 
            // lab_mst_system
            // 
            this.lab_mst_system.BackColor = System.Drawing.Color.Transparent;
            this.lab_mst_system.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_mst_system.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_mst_system.Location = new System.Drawing.Point(12, 300);
            this.lab_mst_system.Name = "lab_mst_system";
            this.lab_mst_system.Size = new System.Drawing.Size(100, 25);
            this.lab_mst_system.TabIndex = 14;
            this.lab_mst_system.Tag = "system";
            this.lab_mst_system.Text = "・システム";
            this.lab_mst_system.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_mst_system.MouseLeave += new System.EventHandler(this.トップ文字見出ラベル_MouseLeave);
            this.lab_mst_system.Click += new System.EventHandler(this.トップ文字見出マスターラベル_Click);
            this.lab_mst_system.MouseEnter += new System.EventHandler(this.トップ文字見出ラベル_MouseEnter);
            // 
            // lab_mst_gl
            // 
            this.lab_mst_gl.BackColor = System.Drawing.Color.Transparent;
            this.lab_mst_gl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_mst_gl.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_mst_gl.Location = new System.Drawing.Point(12, 125);
            this.lab_mst_gl.Name = "lab_mst_gl";
            this.lab_mst_gl.Size = new System.Drawing.Size(100, 25);
            this.lab_mst_gl.TabIndex = 13;
            this.lab_mst_gl.Tag = "gl";
            this.lab_mst_gl.Text = "・グループ";
            this.lab_mst_gl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_mst_gl.MouseLeave += new System.EventHandler(this.トップ文字見出ラベル_MouseLeave);
            this.lab_mst_gl.Click += new System.EventHandler(this.トップ文字見出マスターラベル_Click);
            this.lab_mst_gl.MouseEnter += new System.EventHandler(this.トップ文字見出ラベル_MouseEnter);
            // 
            // lab_mst_syain
            // 
            this.lab_mst_syain.BackColor = System.Drawing.Color.Transparent;
            this.lab_mst_syain.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_mst_syain.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_mst_syain.Location = new System.Drawing.Point(12, 175);
            this.lab_mst_syain.Name = "lab_mst_syain";
            this.lab_mst_syain.Size = new System.Drawing.Size(100, 25);
            this.lab_mst_syain.TabIndex = 12;
            this.lab_mst_syain.Tag = "syain";
            this.lab_mst_syain.Text = "・社\u3000員";
            this.lab_mst_syain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_mst_syain.MouseLeave += new System.EventHandler(this.トップ文字見出ラベル_MouseLeave);
            this.lab_mst_syain.Click += new System.EventHandler(this.トップ文字見出マスターラベル_Click);
            this.lab_mst_syain.MouseEnter += new System.EventHandler(this.トップ文字見出ラベル_MouseEnter);
            // 
            // lab_mst_siiresaki
            // 
            this.lab_mst_siiresaki.BackColor = System.Drawing.Color.Transparent;
            this.lab_mst_siiresaki.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_mst_siiresaki.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_mst_siiresaki.Location = new System.Drawing.Point(12, 100);
            this.lab_mst_siiresaki.Name = "lab_mst_siiresaki";
            this.lab_mst_siiresaki.Size = new System.Drawing.Size(100, 25);
            this.lab_mst_siiresaki.TabIndex = 12;
            this.lab_mst_siiresaki.Tag = "kokyaku";
            this.lab_mst_siiresaki.Text = "・顧客";
            this.lab_mst_siiresaki.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_mst_siiresaki.MouseLeave += new System.EventHandler(this.トップ文字見出ラベル_MouseLeave);
            this.lab_mst_siiresaki.Click += new System.EventHandler(this.トップ文字見出マスターラベル_Click);
            this.lab_mst_siiresaki.MouseEnter += new System.EventHandler(this.トップ文字見出ラベル_MouseEnter);
            // 
            // lab_mst_point
            // 
            this.lab_mst_point.BackColor = System.Drawing.Color.Transparent;
            this.lab_mst_point.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_mst_point.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_mst_point.Location = new System.Drawing.Point(12, 25);
            this.lab_mst_point.Name = "lab_mst_point";
            this.lab_mst_point.Size = new System.Drawing.Size(100, 25);
            this.lab_mst_point.TabIndex = 12;
            this.lab_mst_point.Tag = "point_set";
            this.lab_mst_point.Text = "・ポイント設定";
            this.lab_mst_point.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_mst_point.MouseLeave += new System.EventHandler(this.トップ文字見出ラベル_MouseLeave);
            this.lab_mst_point.Click += new System.EventHandler(this.トップ文字見出マスターラベル_Click);
            this.lab_mst_point.MouseEnter += new System.EventHandler(this.トップ文字見出ラベル_MouseEnter);
            // 
            // lab_mst_wareki
            // 
            this.lab_mst_wareki.BackColor = System.Drawing.Color.White;
            this.lab_mst_wareki.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_mst_wareki.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_mst_wareki.ForeColor = System.Drawing.Color.Black;
            this.lab_mst_wareki.Location = new System.Drawing.Point(12, 225);
            this.lab_mst_wareki.Name = "lab_mst_wareki";
            this.lab_mst_wareki.Size = new System.Drawing.Size(100, 25);
            this.lab_mst_wareki.TabIndex = 12;
            this.lab_mst_wareki.Tag = "wareki";
            this.lab_mst_wareki.Text = "・和\u3000暦";
            this.lab_mst_wareki.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_mst_wareki.MouseLeave += new System.EventHandler(this.トップ文字見出ラベル_MouseLeave);
            this.lab_mst_wareki.Click += new System.EventHandler(this.トップ文字見出マスターラベル_Click);
            this.lab_mst_wareki.MouseEnter += new System.EventHandler(this.トップ文字見出ラベル_MouseEnter);
            // 
            // lab_mst_jigyousyo
            // 
            this.lab_mst_jigyousyo.BackColor = System.Drawing.Color.White;
            this.lab_mst_jigyousyo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_mst_jigyousyo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_mst_jigyousyo.ForeColor = System.Drawing.Color.Black;
            this.lab_mst_jigyousyo.Location = new System.Drawing.Point(12, 150);
            this.lab_mst_jigyousyo.Name = "lab_mst_jigyousyo";
            this.lab_mst_jigyousyo.Size = new System.Drawing.Size(100, 25);
            this.lab_mst_jigyousyo.TabIndex = 12;
            this.lab_mst_jigyousyo.Tag = "jigyousyo";
            this.lab_mst_jigyousyo.Text = "・事業所";
            this.lab_mst_jigyousyo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_mst_jigyousyo.MouseLeave += new System.EventHandler(this.トップ文字見出ラベル_MouseLeave);
            this.lab_mst_jigyousyo.Click += new System.EventHandler(this.トップ文字見出マスターラベル_Click);
            this.lab_mst_jigyousyo.MouseEnter += new System.EventHandler(this.トップ文字見出ラベル_MouseEnter);
            // 
            // lab_mst_houjin
            // 
            this.lab_mst_houjin.BackColor = System.Drawing.Color.White;
            this.lab_mst_houjin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_mst_houjin.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_mst_houjin.ForeColor = System.Drawing.Color.Black;
            this.lab_mst_houjin.Location = new System.Drawing.Point(12, 200);
            this.lab_mst_houjin.Name = "lab_mst_houjin";
            this.lab_mst_houjin.Size = new System.Drawing.Size(100, 25);
            this.lab_mst_houjin.TabIndex = 12;
            this.lab_mst_houjin.Tag = "houjin";
            this.lab_mst_houjin.Text = "・法人区分";
            this.lab_mst_houjin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_mst_houjin.MouseLeave += new System.EventHandler(this.トップ文字見出ラベル_MouseLeave);
            this.lab_mst_houjin.Click += new System.EventHandler(this.トップ文字見出マスターラベル_Click);
            this.lab_mst_houjin.MouseEnter += new System.EventHandler(this.トップ文字見出ラベル_MouseEnter);
            // 
            // bt_end
            // 
            this.bt_end.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.bt_end.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_end.Image = global::hanbai200.Properties.Resources.midasi_end_end;
            this.bt_end.Location = new System.Drawing.Point(857, 38);
            this.bt_end.Name = "bt_end";
            this.bt_end.Size = new System.Drawing.Size(100, 60);
            this.bt_end.TabIndex = 23;
            this.bt_end.TabStop = false;
            this.bt_end.MouseLeave += new System.EventHandler(this.ボタン見出表示処理出);
            this.bt_end.Click += new System.EventHandler(this.ボタンクリック処理_Click);
            this.bt_end.MouseEnter += new System.EventHandler(this.ボタン見出表示処理入);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.White;
            this.groupBox3.Controls.Add(this.top_print_26);
            this.groupBox3.Controls.Add(this.top_print_25);
            this.groupBox3.Controls.Add(this.top_print_06);
            this.groupBox3.Controls.Add(this.top_print_23);
            this.groupBox3.Controls.Add(this.top_print_20);
            this.groupBox3.Controls.Add(this.top_print_17);
            this.groupBox3.Controls.Add(this.top_print_14);
            this.groupBox3.Controls.Add(this.top_print_11);
            this.groupBox3.Controls.Add(this.top_print_22);
            this.groupBox3.Controls.Add(this.top_print_19);
            this.groupBox3.Controls.Add(this.top_print_16);
            this.groupBox3.Controls.Add(this.top_print_13);
            this.groupBox3.Controls.Add(this.top_print_10);
            this.groupBox3.Controls.Add(this.top_print_24);
            this.groupBox3.Controls.Add(this.top_print_21);
            this.groupBox3.Controls.Add(this.top_print_18);
            this.groupBox3.Controls.Add(this.top_print_15);
            this.groupBox3.Controls.Add(this.top_print_12);
            this.groupBox3.Controls.Add(this.top_print_09);
            this.groupBox3.Controls.Add(this.top_print_03);
            this.groupBox3.Controls.Add(this.top_print_05);
            this.groupBox3.Controls.Add(this.top_print_08);
            this.groupBox3.Controls.Add(this.top_print_02);
            this.groupBox3.Controls.Add(this.top_print_07);
            this.groupBox3.Controls.Add(this.top_print_04);
            this.groupBox3.Controls.Add(this.top_print_01);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.print_midasi_1);
            this.groupBox3.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.groupBox3.Location = new System.Drawing.Point(448, 123);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(509, 524);
            this.groupBox3.TabIndex = 28;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "集計・帳票";
            // 
            // top_print_26
            // 
            this.top_print_26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.top_print_26.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.top_print_26.Location = new System.Drawing.Point(341, 68);
            this.top_print_26.Name = "top_print_26";
            this.top_print_26.Size = new System.Drawing.Size(161, 20);
            this.top_print_26.TabIndex = 8;
            this.top_print_26.Tag = "1022";
            this.top_print_26.Text = "・";
            this.top_print_26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.top_print_26.Visible = false;
            // 
            // top_print_25
            // 
            this.top_print_25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.top_print_25.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.top_print_25.Location = new System.Drawing.Point(180, 68);
            this.top_print_25.Name = "top_print_25";
            this.top_print_25.Size = new System.Drawing.Size(161, 20);
            this.top_print_25.TabIndex = 7;
            this.top_print_25.Tag = "1021";
            this.top_print_25.Text = "・";
            this.top_print_25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.top_print_25.Visible = false;
            // 
            // top_print_06
            // 
            this.top_print_06.Cursor = System.Windows.Forms.Cursors.Hand;
            this.top_print_06.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.top_print_06.Location = new System.Drawing.Point(180, 124);
            this.top_print_06.Name = "top_print_06";
            this.top_print_06.Size = new System.Drawing.Size(161, 20);
            this.top_print_06.TabIndex = 6;
            this.top_print_06.Tag = "1006";
            this.top_print_06.Text = "・";
            this.top_print_06.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.top_print_06.Visible = false;
            // 
            // top_print_23
            // 
            this.top_print_23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.top_print_23.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.top_print_23.Location = new System.Drawing.Point(341, 453);
            this.top_print_23.Name = "top_print_23";
            this.top_print_23.Size = new System.Drawing.Size(161, 20);
            this.top_print_23.TabIndex = 6;
            this.top_print_23.Tag = "0";
            this.top_print_23.Text = "・";
            this.top_print_23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.top_print_23.Visible = false;
            // 
            // top_print_20
            // 
            this.top_print_20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.top_print_20.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.top_print_20.Location = new System.Drawing.Point(341, 387);
            this.top_print_20.Name = "top_print_20";
            this.top_print_20.Size = new System.Drawing.Size(161, 20);
            this.top_print_20.TabIndex = 6;
            this.top_print_20.Tag = "1902";
            this.top_print_20.Text = "・";
            this.top_print_20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.top_print_20.Visible = false;
            // 
            // top_print_17
            // 
            this.top_print_17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.top_print_17.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.top_print_17.Location = new System.Drawing.Point(341, 321);
            this.top_print_17.Name = "top_print_17";
            this.top_print_17.Size = new System.Drawing.Size(161, 20);
            this.top_print_17.TabIndex = 6;
            this.top_print_17.Tag = "0";
            this.top_print_17.Text = "・";
            this.top_print_17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.top_print_17.Visible = false;
            // 
            // top_print_14
            // 
            this.top_print_14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.top_print_14.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.top_print_14.Location = new System.Drawing.Point(341, 258);
            this.top_print_14.Name = "top_print_14";
            this.top_print_14.Size = new System.Drawing.Size(161, 20);
            this.top_print_14.TabIndex = 6;
            this.top_print_14.Tag = "1014";
            this.top_print_14.Text = "・";
            this.top_print_14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.top_print_14.Visible = false;
            // 
            // top_print_11
            // 
            this.top_print_11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.top_print_11.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.top_print_11.Location = new System.Drawing.Point(341, 237);
            this.top_print_11.Name = "top_print_11";
            this.top_print_11.Size = new System.Drawing.Size(161, 20);
            this.top_print_11.TabIndex = 6;
            this.top_print_11.Tag = "1011";
            this.top_print_11.Text = "・";
            this.top_print_11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.top_print_11.Visible = false;
            // 
            // top_print_22
            // 
            this.top_print_22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.top_print_22.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.top_print_22.Location = new System.Drawing.Point(180, 453);
            this.top_print_22.Name = "top_print_22";
            this.top_print_22.Size = new System.Drawing.Size(161, 20);
            this.top_print_22.TabIndex = 6;
            this.top_print_22.Tag = "0";
            this.top_print_22.Text = "・";
            this.top_print_22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.top_print_22.Visible = false;
            // 
            // top_print_19
            // 
            this.top_print_19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.top_print_19.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.top_print_19.Location = new System.Drawing.Point(180, 387);
            this.top_print_19.Name = "top_print_19";
            this.top_print_19.Size = new System.Drawing.Size(161, 20);
            this.top_print_19.TabIndex = 6;
            this.top_print_19.Tag = "1901";
            this.top_print_19.Text = "・";
            this.top_print_19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.top_print_19.Visible = false;
            // 
            // top_print_16
            // 
            this.top_print_16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.top_print_16.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.top_print_16.Location = new System.Drawing.Point(180, 321);
            this.top_print_16.Name = "top_print_16";
            this.top_print_16.Size = new System.Drawing.Size(161, 20);
            this.top_print_16.TabIndex = 6;
            this.top_print_16.Tag = "1019";
            this.top_print_16.Text = "・";
            this.top_print_16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.top_print_16.Visible = false;
            // 
            // top_print_13
            // 
            this.top_print_13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.top_print_13.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.top_print_13.Location = new System.Drawing.Point(180, 258);
            this.top_print_13.Name = "top_print_13";
            this.top_print_13.Size = new System.Drawing.Size(161, 20);
            this.top_print_13.TabIndex = 6;
            this.top_print_13.Tag = "1013";
            this.top_print_13.Text = "・";
            this.top_print_13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.top_print_13.Visible = false;
            // 
            // top_print_10
            // 
            this.top_print_10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.top_print_10.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.top_print_10.Location = new System.Drawing.Point(180, 237);
            this.top_print_10.Name = "top_print_10";
            this.top_print_10.Size = new System.Drawing.Size(161, 20);
            this.top_print_10.TabIndex = 6;
            this.top_print_10.Tag = "1010";
            this.top_print_10.Text = "・";
            this.top_print_10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.top_print_10.Visible = false;
            // 
            // top_print_24
            // 
            this.top_print_24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.top_print_24.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.top_print_24.Location = new System.Drawing.Point(18, 474);
            this.top_print_24.Name = "top_print_24";
            this.top_print_24.Size = new System.Drawing.Size(161, 20);
            this.top_print_24.TabIndex = 6;
            this.top_print_24.Tag = "0";
            this.top_print_24.Text = "・";
            this.top_print_24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.top_print_24.Visible = false;
            // 
            // top_print_21
            // 
            this.top_print_21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.top_print_21.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.top_print_21.Location = new System.Drawing.Point(18, 408);
            this.top_print_21.Name = "top_print_21";
            this.top_print_21.Size = new System.Drawing.Size(161, 20);
            this.top_print_21.TabIndex = 6;
            this.top_print_21.Tag = "1903";
            this.top_print_21.Text = "・";
            this.top_print_21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.top_print_21.Visible = false;
            // 
            // top_print_18
            // 
            this.top_print_18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.top_print_18.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.top_print_18.Location = new System.Drawing.Point(18, 387);
            this.top_print_18.Name = "top_print_18";
            this.top_print_18.Size = new System.Drawing.Size(161, 20);
            this.top_print_18.TabIndex = 6;
            this.top_print_18.Tag = "1900";
            this.top_print_18.Text = "・";
            this.top_print_18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.top_print_18.Visible = false;
            // 
            // top_print_15
            // 
            this.top_print_15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.top_print_15.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.top_print_15.Location = new System.Drawing.Point(18, 321);
            this.top_print_15.Name = "top_print_15";
            this.top_print_15.Size = new System.Drawing.Size(161, 20);
            this.top_print_15.TabIndex = 6;
            this.top_print_15.Tag = "1018";
            this.top_print_15.Text = "・";
            this.top_print_15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.top_print_15.Visible = false;
            // 
            // top_print_12
            // 
            this.top_print_12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.top_print_12.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.top_print_12.Location = new System.Drawing.Point(18, 258);
            this.top_print_12.Name = "top_print_12";
            this.top_print_12.Size = new System.Drawing.Size(161, 20);
            this.top_print_12.TabIndex = 6;
            this.top_print_12.Tag = "1012";
            this.top_print_12.Text = "・";
            this.top_print_12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.top_print_12.Visible = false;
            // 
            // top_print_09
            // 
            this.top_print_09.Cursor = System.Windows.Forms.Cursors.Hand;
            this.top_print_09.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.top_print_09.Location = new System.Drawing.Point(18, 237);
            this.top_print_09.Name = "top_print_09";
            this.top_print_09.Size = new System.Drawing.Size(161, 20);
            this.top_print_09.TabIndex = 6;
            this.top_print_09.Tag = "1009";
            this.top_print_09.Text = "・";
            this.top_print_09.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.top_print_09.Visible = false;
            // 
            // top_print_03
            // 
            this.top_print_03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.top_print_03.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.top_print_03.Location = new System.Drawing.Point(342, 47);
            this.top_print_03.Name = "top_print_03";
            this.top_print_03.Size = new System.Drawing.Size(161, 20);
            this.top_print_03.TabIndex = 6;
            this.top_print_03.Tag = "1003";
            this.top_print_03.Text = "・";
            this.top_print_03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.top_print_03.Visible = false;
            // 
            // top_print_05
            // 
            this.top_print_05.Cursor = System.Windows.Forms.Cursors.Hand;
            this.top_print_05.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.top_print_05.Location = new System.Drawing.Point(18, 124);
            this.top_print_05.Name = "top_print_05";
            this.top_print_05.Size = new System.Drawing.Size(161, 20);
            this.top_print_05.TabIndex = 6;
            this.top_print_05.Tag = "1005";
            this.top_print_05.Text = "・";
            this.top_print_05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.top_print_05.Visible = false;
            // 
            // top_print_08
            // 
            this.top_print_08.Cursor = System.Windows.Forms.Cursors.Hand;
            this.top_print_08.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.top_print_08.Location = new System.Drawing.Point(180, 179);
            this.top_print_08.Name = "top_print_08";
            this.top_print_08.Size = new System.Drawing.Size(161, 20);
            this.top_print_08.TabIndex = 6;
            this.top_print_08.Tag = "1008";
            this.top_print_08.Text = "・";
            this.top_print_08.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.top_print_08.Visible = false;
            // 
            // top_print_02
            // 
            this.top_print_02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.top_print_02.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.top_print_02.Location = new System.Drawing.Point(180, 47);
            this.top_print_02.Name = "top_print_02";
            this.top_print_02.Size = new System.Drawing.Size(161, 20);
            this.top_print_02.TabIndex = 6;
            this.top_print_02.Tag = "5002";
            this.top_print_02.Text = "・顧客別ポイント履歴表";
            this.top_print_02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.top_print_02.MouseLeave += new System.EventHandler(this.トップ文字見出ラベル_MouseLeave);
            this.top_print_02.Click += new System.EventHandler(this.トップ_帳票クリック_Click);
            this.top_print_02.MouseEnter += new System.EventHandler(this.トップ文字見出ラベル_MouseEnter);
            // 
            // top_print_07
            // 
            this.top_print_07.Cursor = System.Windows.Forms.Cursors.Hand;
            this.top_print_07.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.top_print_07.Location = new System.Drawing.Point(18, 179);
            this.top_print_07.Name = "top_print_07";
            this.top_print_07.Size = new System.Drawing.Size(161, 20);
            this.top_print_07.TabIndex = 6;
            this.top_print_07.Tag = "1007";
            this.top_print_07.Text = "・";
            this.top_print_07.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.top_print_07.Visible = false;
            // 
            // top_print_04
            // 
            this.top_print_04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.top_print_04.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.top_print_04.Location = new System.Drawing.Point(18, 68);
            this.top_print_04.Name = "top_print_04";
            this.top_print_04.Size = new System.Drawing.Size(161, 20);
            this.top_print_04.TabIndex = 6;
            this.top_print_04.Tag = "1004";
            this.top_print_04.Text = "・";
            this.top_print_04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.top_print_04.Visible = false;
            // 
            // top_print_01
            // 
            this.top_print_01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.top_print_01.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.top_print_01.Location = new System.Drawing.Point(18, 47);
            this.top_print_01.Name = "top_print_01";
            this.top_print_01.Size = new System.Drawing.Size(161, 20);
            this.top_print_01.TabIndex = 6;
            this.top_print_01.Tag = "5001";
            this.top_print_01.Text = "・顧客別ポイント集計";
            this.top_print_01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.top_print_01.MouseLeave += new System.EventHandler(this.トップ文字見出ラベル_MouseLeave);
            this.top_print_01.Click += new System.EventHandler(this.トップ_帳票クリック_Click);
            this.top_print_01.MouseEnter += new System.EventHandler(this.トップ文字見出ラベル_MouseEnter);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Image = ((System.Drawing.Image)(resources.GetObject("label5.Image")));
            this.label5.Location = new System.Drawing.Point(5, 302);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(200, 19);
            this.label5.TabIndex = 6;
            this.label5.Text = "買掛帳票";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Visible = false;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.Image = ((System.Drawing.Image)(resources.GetObject("label8.Image")));
            this.label8.Location = new System.Drawing.Point(5, 434);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(200, 19);
            this.label8.TabIndex = 6;
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.Visible = false;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.Image = ((System.Drawing.Image)(resources.GetObject("label9.Image")));
            this.label9.Location = new System.Drawing.Point(7, 368);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(200, 19);
            this.label9.TabIndex = 6;
            this.label9.Text = "発注帳票";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.Visible = false;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label10.Image = ((System.Drawing.Image)(resources.GetObject("label10.Image")));
            this.label10.Location = new System.Drawing.Point(5, 218);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(200, 19);
            this.label10.TabIndex = 6;
            this.label10.Text = "仕入推移表";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.Visible = false;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label11.Image = ((System.Drawing.Image)(resources.GetObject("label11.Image")));
            this.label11.Location = new System.Drawing.Point(6, 160);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(200, 19);
            this.label11.TabIndex = 6;
            this.label11.Text = "仕入発生表";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.Visible = false;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label12.Image = ((System.Drawing.Image)(resources.GetObject("label12.Image")));
            this.label12.Location = new System.Drawing.Point(6, 105);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(200, 19);
            this.label12.TabIndex = 6;
            this.label12.Text = "入力一覧表";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.Visible = false;
            // 
            // print_midasi_1
            // 
            this.print_midasi_1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.print_midasi_1.Image = ((System.Drawing.Image)(resources.GetObject("print_midasi_1.Image")));
            this.print_midasi_1.Location = new System.Drawing.Point(5, 28);
            this.print_midasi_1.Name = "print_midasi_1";
            this.print_midasi_1.Size = new System.Drawing.Size(200, 19);
            this.print_midasi_1.TabIndex = 6;
            this.print_midasi_1.Text = "仕入集計・明細表";
            this.print_midasi_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.White;
            this.groupBox2.Controls.Add(this.bt_ent_point);
            this.groupBox2.Controls.Add(this.bt_ent_syouhinken);
            this.groupBox2.Controls.Add(this.pic_ya2);
            this.groupBox2.Controls.Add(this.bt_ent_siharai);
            this.groupBox2.Controls.Add(this.bt_ent_sime);
            this.groupBox2.Controls.Add(this.pic_ya3);
            this.groupBox2.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.groupBox2.Location = new System.Drawing.Point(156, 123);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(273, 524);
            this.groupBox2.TabIndex = 27;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "入力処理";
            // 
            // bt_ent_point
            // 
            this.bt_ent_point.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.bt_ent_point.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_ent_point.Image = ((System.Drawing.Image)(resources.GetObject("bt_ent_point.Image")));
            this.bt_ent_point.Location = new System.Drawing.Point(11, 28);
            this.bt_ent_point.Name = "bt_ent_point";
            this.bt_ent_point.Size = new System.Drawing.Size(100, 60);
            this.bt_ent_point.TabIndex = 3;
            this.bt_ent_point.TabStop = false;
            this.bt_ent_point.MouseLeave += new System.EventHandler(this.ボタン見出表示処理出);
            this.bt_ent_point.Click += new System.EventHandler(this.ボタンクリック処理_Click);
            this.bt_ent_point.MouseEnter += new System.EventHandler(this.ボタン見出表示処理入);
            // 
            // bt_ent_syouhinken
            // 
            this.bt_ent_syouhinken.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.bt_ent_syouhinken.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_ent_syouhinken.Image = global::hanbai200.Properties.Resources.midasi_syouhin_pri;
            this.bt_ent_syouhinken.Location = new System.Drawing.Point(11, 111);
            this.bt_ent_syouhinken.Name = "bt_ent_syouhinken";
            this.bt_ent_syouhinken.Size = new System.Drawing.Size(100, 60);
            this.bt_ent_syouhinken.TabIndex = 4;
            this.bt_ent_syouhinken.TabStop = false;
            this.bt_ent_syouhinken.MouseLeave += new System.EventHandler(this.ボタン見出表示処理出);
            this.bt_ent_syouhinken.Click += new System.EventHandler(this.ボタンクリック処理_Click);
            this.bt_ent_syouhinken.MouseEnter += new System.EventHandler(this.ボタン見出表示処理入);
            // 
            // pic_ya2
            // 
            this.pic_ya2.Image = global::hanbai200.Properties.Resources.yajirusi_1_midori;
            this.pic_ya2.Location = new System.Drawing.Point(27, 211);
            this.pic_ya2.Name = "pic_ya2";
            this.pic_ya2.Size = new System.Drawing.Size(50, 45);
            this.pic_ya2.TabIndex = 8;
            this.pic_ya2.TabStop = false;
            this.pic_ya2.Visible = false;
            // 
            // bt_ent_siharai
            // 
            this.bt_ent_siharai.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.bt_ent_siharai.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_ent_siharai.Image = global::hanbai200.Properties.Resources.midasi_sii_siharai;
            this.bt_ent_siharai.Location = new System.Drawing.Point(11, 379);
            this.bt_ent_siharai.Name = "bt_ent_siharai";
            this.bt_ent_siharai.Size = new System.Drawing.Size(100, 60);
            this.bt_ent_siharai.TabIndex = 5;
            this.bt_ent_siharai.TabStop = false;
            this.bt_ent_siharai.Visible = false;
            // 
            // bt_ent_sime
            // 
            this.bt_ent_sime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.bt_ent_sime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_ent_sime.Image = global::hanbai200.Properties.Resources.midasi_sii_sime;
            this.bt_ent_sime.Location = new System.Drawing.Point(11, 262);
            this.bt_ent_sime.Name = "bt_ent_sime";
            this.bt_ent_sime.Size = new System.Drawing.Size(100, 60);
            this.bt_ent_sime.TabIndex = 5;
            this.bt_ent_sime.TabStop = false;
            this.bt_ent_sime.Visible = false;
            // 
            // pic_ya3
            // 
            this.pic_ya3.Image = global::hanbai200.Properties.Resources.yajirusi_1_midori;
            this.pic_ya3.Location = new System.Drawing.Point(27, 328);
            this.pic_ya3.Name = "pic_ya3";
            this.pic_ya3.Size = new System.Drawing.Size(50, 45);
            this.pic_ya3.TabIndex = 8;
            this.pic_ya3.TabStop = false;
            this.pic_ya3.Visible = false;
            // 
            // pl_msg_ms
            // 
            this.pl_msg_ms.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pl_msg_ms.BackgroundImage")));
            this.pl_msg_ms.Controls.Add(this.lab_komento);
            this.pl_msg_ms.Location = new System.Drawing.Point(16, 38);
            this.pl_msg_ms.Name = "pl_msg_ms";
            this.pl_msg_ms.Size = new System.Drawing.Size(569, 61);
            this.pl_msg_ms.TabIndex = 25;
            // 
            // lab_komento
            // 
            this.lab_komento.BackColor = System.Drawing.Color.Transparent;
            this.lab_komento.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_komento.Location = new System.Drawing.Point(8, 6);
            this.lab_komento.Name = "lab_komento";
            this.lab_komento.Size = new System.Drawing.Size(534, 50);
            this.lab_komento.TabIndex = 9;
            // 
            // lab_pointmsg
            // 
            this.lab_pointmsg.AutoSize = true;
            this.lab_pointmsg.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_pointmsg.ForeColor = System.Drawing.Color.Red;
            this.lab_pointmsg.Location = new System.Drawing.Point(21, 102);
            this.lab_pointmsg.Name = "lab_pointmsg";
            this.lab_pointmsg.Size = new System.Drawing.Size(640, 19);
            this.lab_pointmsg.TabIndex = 9;
            this.lab_pointmsg.Text = "↓\u3000現在ポイント機能は無効です。「ポイント設定」から機能を有効に出来ます。";
            this.lab_pointmsg.Visible = false;
            // 
            // pointmain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(987, 657);
            this.ControlBox = false;
            this.Controls.Add(this.lab_pointmsg);
            this.Controls.Add(this.lab_midasi);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bt_end);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.pl_msg_ms);
            this.Name = "pointmain";
            this.Text = "ポイント管理";
            this.Load += new System.EventHandler(this.pointmain_Load);
            this.MouseEnter += new System.EventHandler(this.pointmain_MouseEnter);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bt_end)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bt_ent_point)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bt_ent_syouhinken)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_ya2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bt_ent_siharai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bt_ent_sime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_ya3)).EndInit();
            this.pl_msg_ms.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lab_midasi;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lab_mst_lic;
        private System.Windows.Forms.Label lab_mst_system;
        private System.Windows.Forms.Label lab_mst_gl;
        private System.Windows.Forms.Label lab_mst_syain;
        private System.Windows.Forms.Label lab_mst_siiresaki;
        private System.Windows.Forms.Label lab_mst_wareki;
        private System.Windows.Forms.Label lab_mst_jigyousyo;
        private System.Windows.Forms.Label lab_mst_houjin;
        private System.Windows.Forms.PictureBox bt_end;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label top_print_26;
        private System.Windows.Forms.Label top_print_25;
        private System.Windows.Forms.Label top_print_06;
        private System.Windows.Forms.Label top_print_23;
        private System.Windows.Forms.Label top_print_20;
        private System.Windows.Forms.Label top_print_17;
        private System.Windows.Forms.Label top_print_14;
        private System.Windows.Forms.Label top_print_11;
        private System.Windows.Forms.Label top_print_22;
        private System.Windows.Forms.Label top_print_19;
        private System.Windows.Forms.Label top_print_16;
        private System.Windows.Forms.Label top_print_13;
        private System.Windows.Forms.Label top_print_10;
        private System.Windows.Forms.Label top_print_24;
        private System.Windows.Forms.Label top_print_21;
        private System.Windows.Forms.Label top_print_18;
        private System.Windows.Forms.Label top_print_15;
        private System.Windows.Forms.Label top_print_12;
        private System.Windows.Forms.Label top_print_09;
        private System.Windows.Forms.Label top_print_03;
        private System.Windows.Forms.Label top_print_05;
        private System.Windows.Forms.Label top_print_08;
        private System.Windows.Forms.Label top_print_02;
        private System.Windows.Forms.Label top_print_07;
        private System.Windows.Forms.Label top_print_04;
        private System.Windows.Forms.Label top_print_01;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label print_midasi_1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.PictureBox bt_ent_point;
        private System.Windows.Forms.PictureBox bt_ent_syouhinken;
        private System.Windows.Forms.PictureBox pic_ya2;
        private System.Windows.Forms.PictureBox bt_ent_siharai;
        private System.Windows.Forms.PictureBox bt_ent_sime;
        private System.Windows.Forms.PictureBox pic_ya3;
        private System.Windows.Forms.Panel pl_msg_ms;
        private System.Windows.Forms.Label lab_komento;
        private System.Windows.Forms.Label lab_mst_point;
        private System.Windows.Forms.Label lab_pointmsg;
    }
}
