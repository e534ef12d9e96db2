namespace hanbai200 {
    partial class siharai {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.lab_midasi = new System.Windows.Forms.Label();
            this.lab_bt_end = new System.Windows.Forms.Label();
            this.lab_bt_tou = new System.Windows.Forms.Label();
            this.txt_siharai_08 = new System.Windows.Forms.TextBox();
            this.txt_siharai_03 = new System.Windows.Forms.TextBox();
            this.txt_siharai_06 = new System.Windows.Forms.TextBox();
            this.txt_siharai_00 = new System.Windows.Forms.TextBox();
            this.lab_siharai08 = new System.Windows.Forms.Label();
            this.lab_siharai03 = new System.Windows.Forms.Label();
            this.lab_siharai06 = new System.Windows.Forms.Label();
            this.lab_siharai01 = new System.Windows.Forms.Label();
            this.txt_siharai_07 = new System.Windows.Forms.TextBox();
            this.txt_siharai_02 = new System.Windows.Forms.TextBox();
            this.lab_siharai07 = new System.Windows.Forms.Label();
            this.lab_siharai02 = new System.Windows.Forms.Label();
            this.txt_siharai_09 = new System.Windows.Forms.TextBox();
            this.txt_siharai_04 = new System.Windows.Forms.TextBox();
            this.lab_siharai09 = new System.Windows.Forms.Label();
            this.lab_siharai04 = new System.Windows.Forms.Label();
            this.txt_siharai_05 = new System.Windows.Forms.TextBox();
            this.lab_siharai05 = new System.Windows.Forms.Label();
            this.txt_siharai_01 = new System.Windows.Forms.TextBox();
            this.lab_siharai00 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lab_msg = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ck_point00 = new System.Windows.Forms.CheckBox();
            this.ck_point01 = new System.Windows.Forms.CheckBox();
            this.ck_point02 = new System.Windows.Forms.CheckBox();
            this.ck_point03 = new System.Windows.Forms.CheckBox();
            this.ck_point04 = new System.Windows.Forms.CheckBox();
            this.ck_point05 = new System.Windows.Forms.CheckBox();
            this.ck_point06 = new System.Windows.Forms.CheckBox();
            this.ck_point07 = new System.Windows.Forms.CheckBox();
            this.ck_point08 = new System.Windows.Forms.CheckBox();
            this.ck_point09 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // lab_midasi
            this.lab_midasi.BackColor = System.Drawing.Color.MediumBlue;
            this.lab_midasi.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_midasi.ForeColor = System.Drawing.Color.White;
            this.lab_midasi.Image = global::hanbai200.Properties.Resources.ent_midasi_uri;
            this.lab_midasi.Location = new System.Drawing.Point(12, 9);
            this.lab_midasi.Name = "lab_midasi";
            this.lab_midasi.Size = new System.Drawing.Size(367, 23);
            this.lab_midasi.TabIndex = 156;
            this.lab_midasi.Text = "　支払方法マスター";
            this.lab_midasi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // lab_bt_end
            this.lab_bt_end.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_end.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_end.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_end.Location = new System.Drawing.Point(505, 7);
            this.lab_bt_end.Name = "lab_bt_end";
            this.lab_bt_end.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_end.TabIndex = 157;
            this.lab_bt_end.Text = "閉じる\r\n[Esc]";
            this.lab_bt_end.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_end.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_end.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_end.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // lab_bt_tou
            this.lab_bt_tou.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_tou.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_tou.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_tou.Location = new System.Drawing.Point(424, 7);
            this.lab_bt_tou.Name = "lab_bt_tou";
            this.lab_bt_tou.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_tou.TabIndex = 158;
            this.lab_bt_tou.Text = "登録\r\n[F12]";
            this.lab_bt_tou.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_tou.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_tou.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_tou.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // txt_siharai_08
            this.txt_siharai_08.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_siharai_08.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_siharai_08.Location = new System.Drawing.Point(119, 287);
            this.txt_siharai_08.MaxLength = 9;
            this.txt_siharai_08.Name = "txt_siharai_08";
            this.txt_siharai_08.Size = new System.Drawing.Size(111, 23);
            this.txt_siharai_08.TabIndex = 8;
            this.txt_siharai_08.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_siharai_08_KeyDown);
            // txt_siharai_03
            this.txt_siharai_03.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_siharai_03.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_siharai_03.Location = new System.Drawing.Point(119, 178);
            this.txt_siharai_03.MaxLength = 9;
            this.txt_siharai_03.Name = "txt_siharai_03";
            this.txt_siharai_03.Size = new System.Drawing.Size(111, 23);
            this.txt_siharai_03.TabIndex = 3;
            this.txt_siharai_03.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_siharai_08_KeyDown);
            // txt_siharai_06
            this.txt_siharai_06.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_siharai_06.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_siharai_06.Location = new System.Drawing.Point(119, 243);
            this.txt_siharai_06.MaxLength = 9;
            this.txt_siharai_06.Name = "txt_siharai_06";
            this.txt_siharai_06.Size = new System.Drawing.Size(111, 23);
            this.txt_siharai_06.TabIndex = 6;
            this.txt_siharai_06.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_siharai_08_KeyDown);
            // txt_siharai_00
            this.txt_siharai_00.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_siharai_00.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_siharai_00.Location = new System.Drawing.Point(119, 112);
            this.txt_siharai_00.MaxLength = 9;
            this.txt_siharai_00.Name = "txt_siharai_00";
            this.txt_siharai_00.Size = new System.Drawing.Size(111, 23);
            this.txt_siharai_00.TabIndex = 0;
            this.txt_siharai_00.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_siharai_08_KeyDown);
            // lab_siharai08
            this.lab_siharai08.BackColor = System.Drawing.Color.ForestGreen;
            this.lab_siharai08.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_siharai08.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_siharai08.ForeColor = System.Drawing.Color.White;
            this.lab_siharai08.Location = new System.Drawing.Point(16, 287);
            this.lab_siharai08.Name = "lab_siharai08";
            this.lab_siharai08.Size = new System.Drawing.Size(103, 23);
            this.lab_siharai08.TabIndex = 167;
            this.lab_siharai08.Text = "支払方法９";
            this.lab_siharai08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lab_siharai03
            this.lab_siharai03.BackColor = System.Drawing.Color.ForestGreen;
            this.lab_siharai03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_siharai03.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_siharai03.ForeColor = System.Drawing.Color.White;
            this.lab_siharai03.Location = new System.Drawing.Point(16, 178);
            this.lab_siharai03.Name = "lab_siharai03";
            this.lab_siharai03.Size = new System.Drawing.Size(103, 23);
            this.lab_siharai03.TabIndex = 168;
            this.lab_siharai03.Text = "支払方法４";
            this.lab_siharai03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lab_siharai06
            this.lab_siharai06.BackColor = System.Drawing.Color.ForestGreen;
            this.lab_siharai06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_siharai06.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_siharai06.ForeColor = System.Drawing.Color.White;
            this.lab_siharai06.Location = new System.Drawing.Point(16, 243);
            this.lab_siharai06.Name = "lab_siharai06";
            this.lab_siharai06.Size = new System.Drawing.Size(103, 23);
            this.lab_siharai06.TabIndex = 161;
            this.lab_siharai06.Text = "支払方法７";
            this.lab_siharai06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lab_siharai01
            this.lab_siharai01.BackColor = System.Drawing.Color.ForestGreen;
            this.lab_siharai01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_siharai01.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_siharai01.ForeColor = System.Drawing.Color.White;
            this.lab_siharai01.Location = new System.Drawing.Point(16, 134);
            this.lab_siharai01.Name = "lab_siharai01";
            this.lab_siharai01.Size = new System.Drawing.Size(103, 23);
            this.lab_siharai01.TabIndex = 160;
            this.lab_siharai01.Text = "支払方法２";
            this.lab_siharai01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // txt_siharai_07
            this.txt_siharai_07.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_siharai_07.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_siharai_07.Location = new System.Drawing.Point(119, 265);
            this.txt_siharai_07.MaxLength = 9;
            this.txt_siharai_07.Name = "txt_siharai_07";
            this.txt_siharai_07.Size = new System.Drawing.Size(111, 23);
            this.txt_siharai_07.TabIndex = 7;
            this.txt_siharai_07.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_siharai_08_KeyDown);
            // txt_siharai_02
            this.txt_siharai_02.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_siharai_02.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_siharai_02.Location = new System.Drawing.Point(119, 156);
            this.txt_siharai_02.MaxLength = 9;
            this.txt_siharai_02.Name = "txt_siharai_02";
            this.txt_siharai_02.Size = new System.Drawing.Size(111, 23);
            this.txt_siharai_02.TabIndex = 2;
            this.txt_siharai_02.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_siharai_08_KeyDown);
            // lab_siharai07
            this.lab_siharai07.BackColor = System.Drawing.Color.ForestGreen;
            this.lab_siharai07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_siharai07.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_siharai07.ForeColor = System.Drawing.Color.White;
            this.lab_siharai07.Location = new System.Drawing.Point(16, 265);
            this.lab_siharai07.Name = "lab_siharai07";
            this.lab_siharai07.Size = new System.Drawing.Size(103, 23);
            this.lab_siharai07.TabIndex = 164;
            this.lab_siharai07.Text = "支払方法８";
            this.lab_siharai07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lab_siharai02
            this.lab_siharai02.BackColor = System.Drawing.Color.ForestGreen;
            this.lab_siharai02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_siharai02.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_siharai02.ForeColor = System.Drawing.Color.White;
            this.lab_siharai02.Location = new System.Drawing.Point(16, 156);
            this.lab_siharai02.Name = "lab_siharai02";
            this.lab_siharai02.Size = new System.Drawing.Size(103, 23);
            this.lab_siharai02.TabIndex = 163;
            this.lab_siharai02.Text = "支払方法３";
            this.lab_siharai02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // txt_siharai_09
            this.txt_siharai_09.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_siharai_09.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_siharai_09.Location = new System.Drawing.Point(119, 309);
            this.txt_siharai_09.MaxLength = 9;
            this.txt_siharai_09.Name = "txt_siharai_09";
            this.txt_siharai_09.Size = new System.Drawing.Size(111, 23);
            this.txt_siharai_09.TabIndex = 9;
            this.txt_siharai_09.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_siharai_08_KeyDown);
            // txt_siharai_04
            this.txt_siharai_04.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_siharai_04.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_siharai_04.Location = new System.Drawing.Point(119, 200);
            this.txt_siharai_04.MaxLength = 9;
            this.txt_siharai_04.Name = "txt_siharai_04";
            this.txt_siharai_04.Size = new System.Drawing.Size(111, 23);
            this.txt_siharai_04.TabIndex = 4;
            this.txt_siharai_04.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_siharai_08_KeyDown);
            // lab_siharai09
            this.lab_siharai09.BackColor = System.Drawing.Color.ForestGreen;
            this.lab_siharai09.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_siharai09.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_siharai09.ForeColor = System.Drawing.Color.White;
            this.lab_siharai09.Location = new System.Drawing.Point(16, 309);
            this.lab_siharai09.Name = "lab_siharai09";
            this.lab_siharai09.Size = new System.Drawing.Size(103, 23);
            this.lab_siharai09.TabIndex = 162;
            this.lab_siharai09.Text = "支払方法10";
            this.lab_siharai09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lab_siharai04
            this.lab_siharai04.BackColor = System.Drawing.Color.ForestGreen;
            this.lab_siharai04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_siharai04.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_siharai04.ForeColor = System.Drawing.Color.White;
            this.lab_siharai04.Location = new System.Drawing.Point(16, 200);
            this.lab_siharai04.Name = "lab_siharai04";
            this.lab_siharai04.Size = new System.Drawing.Size(103, 23);
            this.lab_siharai04.TabIndex = 159;
            this.lab_siharai04.Text = "支払方法５";
            this.lab_siharai04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // txt_siharai_05
            this.txt_siharai_05.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_siharai_05.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_siharai_05.Location = new System.Drawing.Point(119, 221);
            this.txt_siharai_05.MaxLength = 9;
            this.txt_siharai_05.Name = "txt_siharai_05";
            this.txt_siharai_05.Size = new System.Drawing.Size(111, 23);
            this.txt_siharai_05.TabIndex = 5;
            this.txt_siharai_05.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_siharai_08_KeyDown);
            // lab_siharai05
            this.lab_siharai05.BackColor = System.Drawing.Color.ForestGreen;
            this.lab_siharai05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_siharai05.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_siharai05.ForeColor = System.Drawing.Color.White;
            this.lab_siharai05.Location = new System.Drawing.Point(16, 221);
            this.lab_siharai05.Name = "lab_siharai05";
            this.lab_siharai05.Size = new System.Drawing.Size(103, 23);
            this.lab_siharai05.TabIndex = 165;
            this.lab_siharai05.Text = "支払方法６";
            this.lab_siharai05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // txt_siharai_01
            this.txt_siharai_01.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_siharai_01.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_siharai_01.Location = new System.Drawing.Point(119, 134);
            this.txt_siharai_01.MaxLength = 9;
            this.txt_siharai_01.Name = "txt_siharai_01";
            this.txt_siharai_01.Size = new System.Drawing.Size(111, 23);
            this.txt_siharai_01.TabIndex = 1;
            this.txt_siharai_01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_siharai_08_KeyDown);
            // lab_siharai00
            this.lab_siharai00.BackColor = System.Drawing.Color.ForestGreen;
            this.lab_siharai00.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_siharai00.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_siharai00.ForeColor = System.Drawing.Color.White;
            this.lab_siharai00.Location = new System.Drawing.Point(16, 112);
            this.lab_siharai00.Name = "lab_siharai00";
            this.lab_siharai00.Size = new System.Drawing.Size(103, 23);
            this.lab_siharai00.TabIndex = 166;
            this.lab_siharai00.Text = "支払方法１";
            this.lab_siharai00.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // label1
            this.label1.BackColor = System.Drawing.Color.ForestGreen;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(119, 86);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 23);
            this.label1.TabIndex = 166;
            this.label1.Text = "支払名称";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lab_msg
            this.lab_msg.BackColor = System.Drawing.Color.White;
            this.lab_msg.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_msg.ForeColor = System.Drawing.Color.Red;
            this.lab_msg.Location = new System.Drawing.Point(12, 47);
            this.lab_msg.Name = "lab_msg";
            this.lab_msg.Size = new System.Drawing.Size(218, 30);
            this.lab_msg.TabIndex = 169;
            this.lab_msg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // label2
            this.label2.BackColor = System.Drawing.Color.ForestGreen;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(236, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(102, 23);
            this.label2.TabIndex = 166;
            this.label2.Text = "ポイント";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // ck_point00
            this.ck_point00.AutoSize = true;
            this.ck_point00.Location = new System.Drawing.Point(236, 117);
            this.ck_point00.Name = "ck_point00";
            this.ck_point00.Size = new System.Drawing.Size(15, 14);
            this.ck_point00.TabIndex = 170;
            this.ck_point00.UseVisualStyleBackColor = true;
            this.ck_point00.Click += new System.EventHandler(this.ポイント対象クリック_Click);
            // ck_point01
            this.ck_point01.AutoSize = true;
            this.ck_point01.Location = new System.Drawing.Point(236, 139);
            this.ck_point01.Name = "ck_point01";
            this.ck_point01.Size = new System.Drawing.Size(15, 14);
            this.ck_point01.TabIndex = 170;
            this.ck_point01.UseVisualStyleBackColor = true;
            this.ck_point01.Click += new System.EventHandler(this.ポイント対象クリック_Click);
            // ck_point02
            this.ck_point02.AutoSize = true;
            this.ck_point02.Location = new System.Drawing.Point(236, 161);
            this.ck_point02.Name = "ck_point02";
            this.ck_point02.Size = new System.Drawing.Size(15, 14);
            this.ck_point02.TabIndex = 170;
            this.ck_point02.UseVisualStyleBackColor = true;
            this.ck_point02.Click += new System.EventHandler(this.ポイント対象クリック_Click);
            // ck_point03
            this.ck_point03.AutoSize = true;
            this.ck_point03.Location = new System.Drawing.Point(236, 183);
            this.ck_point03.Name = "ck_point03";
            this.ck_point03.Size = new System.Drawing.Size(15, 14);
            this.ck_point03.TabIndex = 170;
            this.ck_point03.UseVisualStyleBackColor = true;
            this.ck_point03.Click += new System.EventHandler(this.ポイント対象クリック_Click);
            // ck_point04
            this.ck_point04.AutoSize = true;
            this.ck_point04.Location = new System.Drawing.Point(236, 205);
            this.ck_point04.Name = "ck_point04";
            this.ck_point04.Size = new System.Drawing.Size(15, 14);
            this.ck_point04.TabIndex = 170;
            this.ck_point04.UseVisualStyleBackColor = true;
            this.ck_point04.Click += new System.EventHandler(this.ポイント対象クリック_Click);
            // ck_point05
            this.ck_point05.AutoSize = true;
            this.ck_point05.Location = new System.Drawing.Point(236, 226);
            this.ck_point05.Name = "ck_point05";
            this.ck_point05.Size = new System.Drawing.Size(15, 14);
            this.ck_point05.TabIndex = 170;
            this.ck_point05.UseVisualStyleBackColor = true;
            this.ck_point05.Click += new System.EventHandler(this.ポイント対象クリック_Click);
            // ck_point06
            this.ck_point06.AutoSize = true;
            this.ck_point06.Location = new System.Drawing.Point(236, 248);
            this.ck_point06.Name = "ck_point06";
            this.ck_point06.Size = new System.Drawing.Size(15, 14);
            this.ck_point06.TabIndex = 170;
            this.ck_point06.UseVisualStyleBackColor = true;
            this.ck_point06.Click += new System.EventHandler(this.ポイント対象クリック_Click);
            // ck_point07
            this.ck_point07.AutoSize = true;
            this.ck_point07.Location = new System.Drawing.Point(236, 270);
            this.ck_point07.Name = "ck_point07";
            this.ck_point07.Size = new System.Drawing.Size(15, 14);
            this.ck_point07.TabIndex = 170;
            this.ck_point07.UseVisualStyleBackColor = true;
            this.ck_point07.Click += new System.EventHandler(this.ポイント対象クリック_Click);
            // ck_point08
            this.ck_point08.AutoSize = true;
            this.ck_point08.Location = new System.Drawing.Point(236, 292);
            this.ck_point08.Name = "ck_point08";
            this.ck_point08.Size = new System.Drawing.Size(15, 14);
            this.ck_point08.TabIndex = 170;
            this.ck_point08.UseVisualStyleBackColor = true;
            this.ck_point08.Click += new System.EventHandler(this.ポイント対象クリック_Click);
            // ck_point09
            this.ck_point09.AutoSize = true;
            this.ck_point09.Location = new System.Drawing.Point(236, 314);
            this.ck_point09.Name = "ck_point09";
            this.ck_point09.Size = new System.Drawing.Size(15, 14);
            this.ck_point09.TabIndex = 170;
            this.ck_point09.UseVisualStyleBackColor = true;
            this.ck_point09.Click += new System.EventHandler(this.ポイント対象クリック_Click);
            // siharai
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(596, 347);
            this.Controls.Add(this.ck_point09);
            this.Controls.Add(this.ck_point08);
            this.Controls.Add(this.ck_point07);
            this.Controls.Add(this.ck_point06);
            this.Controls.Add(this.ck_point05);
            this.Controls.Add(this.ck_point04);
            this.Controls.Add(this.ck_point03);
            this.Controls.Add(this.ck_point02);
            this.Controls.Add(this.ck_point01);
            this.Controls.Add(this.ck_point00);
            this.Controls.Add(this.lab_msg);
            this.Controls.Add(this.txt_siharai_08);
            this.Controls.Add(this.txt_siharai_03);
            this.Controls.Add(this.txt_siharai_06);
            this.Controls.Add(this.txt_siharai_00);
            this.Controls.Add(this.lab_siharai08);
            this.Controls.Add(this.lab_siharai03);
            this.Controls.Add(this.lab_siharai06);
            this.Controls.Add(this.lab_siharai01);
            this.Controls.Add(this.txt_siharai_07);
            this.Controls.Add(this.txt_siharai_02);
            this.Controls.Add(this.lab_siharai07);
            this.Controls.Add(this.lab_siharai02);
            this.Controls.Add(this.txt_siharai_09);
            this.Controls.Add(this.txt_siharai_04);
            this.Controls.Add(this.lab_siharai09);
            this.Controls.Add(this.lab_siharai04);
            this.Controls.Add(this.txt_siharai_05);
            this.Controls.Add(this.lab_siharai05);
            this.Controls.Add(this.txt_siharai_01);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lab_siharai00);
            this.Controls.Add(this.lab_bt_tou);
            this.Controls.Add(this.lab_midasi);
            this.Controls.Add(this.lab_bt_end);
            this.KeyPreview = true;
            this.Name = "siharai";
            this.Text = "支払方法マスター";
            this.Load += new System.EventHandler(this.siharai_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.メインボタン_共通キー操作Keydown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lab_midasi;
        private System.Windows.Forms.Label lab_bt_end;
        private System.Windows.Forms.Label lab_bt_tou;
        private System.Windows.Forms.TextBox txt_siharai_08;
        private System.Windows.Forms.TextBox txt_siharai_03;
        private System.Windows.Forms.TextBox txt_siharai_06;
        private System.Windows.Forms.TextBox txt_siharai_00;
        private System.Windows.Forms.Label lab_siharai08;
        private System.Windows.Forms.Label lab_siharai03;
        private System.Windows.Forms.Label lab_siharai06;
        private System.Windows.Forms.Label lab_siharai01;
        private System.Windows.Forms.TextBox txt_siharai_07;
        private System.Windows.Forms.TextBox txt_siharai_02;
        private System.Windows.Forms.Label lab_siharai07;
        private System.Windows.Forms.Label lab_siharai02;
        private System.Windows.Forms.TextBox txt_siharai_09;
        private System.Windows.Forms.TextBox txt_siharai_04;
        private System.Windows.Forms.Label lab_siharai09;
        private System.Windows.Forms.Label lab_siharai04;
        private System.Windows.Forms.TextBox txt_siharai_05;
        private System.Windows.Forms.Label lab_siharai05;
        private System.Windows.Forms.TextBox txt_siharai_01;
        private System.Windows.Forms.Label lab_siharai00;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lab_msg;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox ck_point00;
        private System.Windows.Forms.CheckBox ck_point01;
        private System.Windows.Forms.CheckBox ck_point02;
        private System.Windows.Forms.CheckBox ck_point03;
        private System.Windows.Forms.CheckBox ck_point04;
        private System.Windows.Forms.CheckBox ck_point05;
        private System.Windows.Forms.CheckBox ck_point06;
        private System.Windows.Forms.CheckBox ck_point07;
        private System.Windows.Forms.CheckBox ck_point08;
        private System.Windows.Forms.CheckBox ck_point09;


    }
}
