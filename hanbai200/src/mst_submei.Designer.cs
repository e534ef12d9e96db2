namespace hanbai200
{
    partial class mst_submei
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

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.lab_bt_tou = new System.Windows.Forms.Label();
            this.lab_bt_end = new System.Windows.Forms.Label();
            this.txt_koumoku01 = new System.Windows.Forms.TextBox();
            this.txt_koumoku02 = new System.Windows.Forms.TextBox();
            this.txt_koumoku03 = new System.Windows.Forms.TextBox();
            this.txt_koumoku04 = new System.Windows.Forms.TextBox();
            this.txt_koumoku05 = new System.Windows.Forms.TextBox();
            this.txt_koumoku07 = new System.Windows.Forms.TextBox();
            this.txt_koumoku06 = new System.Windows.Forms.TextBox();
            this.txt_koumoku08 = new System.Windows.Forms.TextBox();
            this.txt_koumoku09 = new System.Windows.Forms.TextBox();
            this.txt_koumoku10 = new System.Windows.Forms.TextBox();
            this.lab_kou01 = new System.Windows.Forms.Label();
            this.lab_kou02 = new System.Windows.Forms.Label();
            this.lab_kou03 = new System.Windows.Forms.Label();
            this.lab_kou04 = new System.Windows.Forms.Label();
            this.lab_kou05 = new System.Windows.Forms.Label();
            this.lab_kou06 = new System.Windows.Forms.Label();
            this.lab_kou07 = new System.Windows.Forms.Label();
            this.lab_kou08 = new System.Windows.Forms.Label();
            this.lab_kou09 = new System.Windows.Forms.Label();
            this.lab_kou10 = new System.Windows.Forms.Label();
            this.bt_koumoku_uri = new System.Windows.Forms.Button();
            this.bt_koumoku_siire = new System.Windows.Forms.Button();
            this.lab_taisyou = new System.Windows.Forms.Label();
            this.pl_koumoku = new System.Windows.Forms.Panel();
            this.cb_datatype10 = new System.Windows.Forms.ComboBox();
            this.cb_datatype05 = new System.Windows.Forms.ComboBox();
            this.cb_datatype09 = new System.Windows.Forms.ComboBox();
            this.cb_datatype04 = new System.Windows.Forms.ComboBox();
            this.cb_datatype08 = new System.Windows.Forms.ComboBox();
            this.cb_datatype03 = new System.Windows.Forms.ComboBox();
            this.cb_datatype07 = new System.Windows.Forms.ComboBox();
            this.cb_datatype02 = new System.Windows.Forms.ComboBox();
            this.cb_datatype06 = new System.Windows.Forms.ComboBox();
            this.cb_datatype01 = new System.Windows.Forms.ComboBox();
            this.txt_usiro01 = new System.Windows.Forms.TextBox();
            this.txt_usiro05 = new System.Windows.Forms.TextBox();
            this.txt_usiro03 = new System.Windows.Forms.TextBox();
            this.txt_usiro07 = new System.Windows.Forms.TextBox();
            this.txt_usiro09 = new System.Windows.Forms.TextBox();
            this.txt_usiro02 = new System.Windows.Forms.TextBox();
            this.txt_usiro06 = new System.Windows.Forms.TextBox();
            this.txt_usiro04 = new System.Windows.Forms.TextBox();
            this.txt_usiro08 = new System.Windows.Forms.TextBox();
            this.txt_usiro10 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lab_msg = new System.Windows.Forms.Label();
            this.lab_msg_all = new System.Windows.Forms.Label();
            this.pl_koumoku.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.MediumBlue;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Image = global::hanbai200.Properties.Resources.ent_midasi_uri;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(367, 23);
            this.label1.TabIndex = 147;
            this.label1.Text = "　サブ項目編集";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_bt_tou
            // 
            this.lab_bt_tou.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_tou.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_tou.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_tou.Location = new System.Drawing.Point(205, 126);
            this.lab_bt_tou.Name = "lab_bt_tou";
            this.lab_bt_tou.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_tou.TabIndex = 148;
            this.lab_bt_tou.Text = "登録\r\n[F12]";
            this.lab_bt_tou.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_tou.Visible = false;
            this.lab_bt_tou.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_tou.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_tou.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // lab_bt_end
            // 
            this.lab_bt_end.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_end.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_end.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_end.Location = new System.Drawing.Point(698, 9);
            this.lab_bt_end.Name = "lab_bt_end";
            this.lab_bt_end.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_end.TabIndex = 149;
            this.lab_bt_end.Text = "閉じる\r\n[Esc]";
            this.lab_bt_end.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_end.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_end.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_end.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // txt_koumoku01
            // 
            this.txt_koumoku01.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_koumoku01.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_koumoku01.Location = new System.Drawing.Point(97, 60);
            this.txt_koumoku01.Name = "txt_koumoku01";
            this.txt_koumoku01.Size = new System.Drawing.Size(110, 22);
            this.txt_koumoku01.TabIndex = 150;
            this.txt_koumoku01.TabStop = false;
            this.txt_koumoku01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_koumoku01_KeyDown);
            // 
            // txt_koumoku02
            // 
            this.txt_koumoku02.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_koumoku02.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_koumoku02.Location = new System.Drawing.Point(97, 81);
            this.txt_koumoku02.Name = "txt_koumoku02";
            this.txt_koumoku02.Size = new System.Drawing.Size(110, 22);
            this.txt_koumoku02.TabIndex = 150;
            this.txt_koumoku02.TabStop = false;
            this.txt_koumoku02.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_koumoku01_KeyDown);
            // 
            // txt_koumoku03
            // 
            this.txt_koumoku03.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_koumoku03.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_koumoku03.Location = new System.Drawing.Point(97, 102);
            this.txt_koumoku03.Name = "txt_koumoku03";
            this.txt_koumoku03.Size = new System.Drawing.Size(110, 22);
            this.txt_koumoku03.TabIndex = 150;
            this.txt_koumoku03.TabStop = false;
            this.txt_koumoku03.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_koumoku01_KeyDown);
            // 
            // txt_koumoku04
            // 
            this.txt_koumoku04.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_koumoku04.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_koumoku04.Location = new System.Drawing.Point(97, 123);
            this.txt_koumoku04.Name = "txt_koumoku04";
            this.txt_koumoku04.Size = new System.Drawing.Size(110, 22);
            this.txt_koumoku04.TabIndex = 150;
            this.txt_koumoku04.TabStop = false;
            this.txt_koumoku04.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_koumoku01_KeyDown);
            // 
            // txt_koumoku05
            // 
            this.txt_koumoku05.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_koumoku05.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_koumoku05.Location = new System.Drawing.Point(97, 144);
            this.txt_koumoku05.Name = "txt_koumoku05";
            this.txt_koumoku05.Size = new System.Drawing.Size(110, 22);
            this.txt_koumoku05.TabIndex = 150;
            this.txt_koumoku05.TabStop = false;
            this.txt_koumoku05.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_koumoku01_KeyDown);
            // 
            // txt_koumoku07
            // 
            this.txt_koumoku07.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_koumoku07.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_koumoku07.Location = new System.Drawing.Point(97, 186);
            this.txt_koumoku07.Name = "txt_koumoku07";
            this.txt_koumoku07.Size = new System.Drawing.Size(110, 22);
            this.txt_koumoku07.TabIndex = 150;
            this.txt_koumoku07.TabStop = false;
            this.txt_koumoku07.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_koumoku01_KeyDown);
            // 
            // txt_koumoku06
            // 
            this.txt_koumoku06.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_koumoku06.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_koumoku06.Location = new System.Drawing.Point(97, 165);
            this.txt_koumoku06.Name = "txt_koumoku06";
            this.txt_koumoku06.Size = new System.Drawing.Size(110, 22);
            this.txt_koumoku06.TabIndex = 150;
            this.txt_koumoku06.TabStop = false;
            this.txt_koumoku06.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_koumoku01_KeyDown);
            // 
            // txt_koumoku08
            // 
            this.txt_koumoku08.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_koumoku08.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_koumoku08.Location = new System.Drawing.Point(97, 207);
            this.txt_koumoku08.Name = "txt_koumoku08";
            this.txt_koumoku08.Size = new System.Drawing.Size(110, 22);
            this.txt_koumoku08.TabIndex = 150;
            this.txt_koumoku08.TabStop = false;
            this.txt_koumoku08.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_koumoku01_KeyDown);
            // 
            // txt_koumoku09
            // 
            this.txt_koumoku09.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_koumoku09.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_koumoku09.Location = new System.Drawing.Point(97, 228);
            this.txt_koumoku09.Name = "txt_koumoku09";
            this.txt_koumoku09.Size = new System.Drawing.Size(110, 22);
            this.txt_koumoku09.TabIndex = 150;
            this.txt_koumoku09.TabStop = false;
            this.txt_koumoku09.Visible = false;
            this.txt_koumoku09.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_koumoku01_KeyDown);
            // 
            // txt_koumoku10
            // 
            this.txt_koumoku10.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_koumoku10.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_koumoku10.Location = new System.Drawing.Point(97, 249);
            this.txt_koumoku10.Name = "txt_koumoku10";
            this.txt_koumoku10.Size = new System.Drawing.Size(110, 22);
            this.txt_koumoku10.TabIndex = 150;
            this.txt_koumoku10.TabStop = false;
            this.txt_koumoku10.Visible = false;
            this.txt_koumoku10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_koumoku01_KeyDown);
            // 
            // lab_kou01
            // 
            this.lab_kou01.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_kou01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_kou01.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_kou01.ForeColor = System.Drawing.Color.White;
            this.lab_kou01.Location = new System.Drawing.Point(3, 60);
            this.lab_kou01.Name = "lab_kou01";
            this.lab_kou01.Size = new System.Drawing.Size(94, 22);
            this.lab_kou01.TabIndex = 151;
            this.lab_kou01.Text = "項目名1";
            this.lab_kou01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_kou02
            // 
            this.lab_kou02.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_kou02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_kou02.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_kou02.ForeColor = System.Drawing.Color.White;
            this.lab_kou02.Location = new System.Drawing.Point(3, 81);
            this.lab_kou02.Name = "lab_kou02";
            this.lab_kou02.Size = new System.Drawing.Size(94, 22);
            this.lab_kou02.TabIndex = 151;
            this.lab_kou02.Text = "項目名2";
            this.lab_kou02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_kou03
            // 
            this.lab_kou03.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_kou03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_kou03.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_kou03.ForeColor = System.Drawing.Color.White;
            this.lab_kou03.Location = new System.Drawing.Point(3, 102);
            this.lab_kou03.Name = "lab_kou03";
            this.lab_kou03.Size = new System.Drawing.Size(94, 22);
            this.lab_kou03.TabIndex = 151;
            this.lab_kou03.Text = "項目名3";
            this.lab_kou03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_kou04
            // 
            this.lab_kou04.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_kou04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_kou04.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_kou04.ForeColor = System.Drawing.Color.White;
            this.lab_kou04.Location = new System.Drawing.Point(3, 123);
            this.lab_kou04.Name = "lab_kou04";
            this.lab_kou04.Size = new System.Drawing.Size(94, 22);
            this.lab_kou04.TabIndex = 151;
            this.lab_kou04.Text = "項目名4";
            this.lab_kou04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_kou05
            // 
            this.lab_kou05.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_kou05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_kou05.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_kou05.ForeColor = System.Drawing.Color.White;
            this.lab_kou05.Location = new System.Drawing.Point(3, 144);
            this.lab_kou05.Name = "lab_kou05";
            this.lab_kou05.Size = new System.Drawing.Size(94, 22);
            this.lab_kou05.TabIndex = 151;
            this.lab_kou05.Text = "項目名5";
            this.lab_kou05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_kou06
            // 
            this.lab_kou06.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_kou06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_kou06.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_kou06.ForeColor = System.Drawing.Color.White;
            this.lab_kou06.Location = new System.Drawing.Point(3, 165);
            this.lab_kou06.Name = "lab_kou06";
            this.lab_kou06.Size = new System.Drawing.Size(94, 22);
            this.lab_kou06.TabIndex = 151;
            this.lab_kou06.Text = "項目名6";
            this.lab_kou06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_kou07
            // 
            this.lab_kou07.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_kou07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_kou07.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_kou07.ForeColor = System.Drawing.Color.White;
            this.lab_kou07.Location = new System.Drawing.Point(3, 186);
            this.lab_kou07.Name = "lab_kou07";
            this.lab_kou07.Size = new System.Drawing.Size(94, 22);
            this.lab_kou07.TabIndex = 151;
            this.lab_kou07.Text = "項目名7";
            this.lab_kou07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_kou08
            // 
            this.lab_kou08.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_kou08.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_kou08.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_kou08.ForeColor = System.Drawing.Color.White;
            this.lab_kou08.Location = new System.Drawing.Point(3, 207);
            this.lab_kou08.Name = "lab_kou08";
            this.lab_kou08.Size = new System.Drawing.Size(94, 22);
            this.lab_kou08.TabIndex = 151;
            this.lab_kou08.Text = "項目名8";
            this.lab_kou08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_kou09
            // 
            this.lab_kou09.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_kou09.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_kou09.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_kou09.ForeColor = System.Drawing.Color.White;
            this.lab_kou09.Location = new System.Drawing.Point(3, 228);
            this.lab_kou09.Name = "lab_kou09";
            this.lab_kou09.Size = new System.Drawing.Size(94, 22);
            this.lab_kou09.TabIndex = 151;
            this.lab_kou09.Text = "項目名9";
            this.lab_kou09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_kou09.Visible = false;
            // 
            // lab_kou10
            // 
            this.lab_kou10.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_kou10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_kou10.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_kou10.ForeColor = System.Drawing.Color.White;
            this.lab_kou10.Location = new System.Drawing.Point(3, 249);
            this.lab_kou10.Name = "lab_kou10";
            this.lab_kou10.Size = new System.Drawing.Size(94, 22);
            this.lab_kou10.TabIndex = 151;
            this.lab_kou10.Text = "項目名10";
            this.lab_kou10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_kou10.Visible = false;
            // 
            // bt_koumoku_uri
            // 
            this.bt_koumoku_uri.Location = new System.Drawing.Point(16, 124);
            this.bt_koumoku_uri.Name = "bt_koumoku_uri";
            this.bt_koumoku_uri.Size = new System.Drawing.Size(83, 32);
            this.bt_koumoku_uri.TabIndex = 153;
            this.bt_koumoku_uri.TabStop = false;
            this.bt_koumoku_uri.Text = "売上";
            this.bt_koumoku_uri.UseVisualStyleBackColor = true;
            this.bt_koumoku_uri.Click += new System.EventHandler(this.ボタン切替_Click);
            // 
            // bt_koumoku_siire
            // 
            this.bt_koumoku_siire.Location = new System.Drawing.Point(105, 124);
            this.bt_koumoku_siire.Name = "bt_koumoku_siire";
            this.bt_koumoku_siire.Size = new System.Drawing.Size(83, 32);
            this.bt_koumoku_siire.TabIndex = 153;
            this.bt_koumoku_siire.TabStop = false;
            this.bt_koumoku_siire.Text = "仕入";
            this.bt_koumoku_siire.UseVisualStyleBackColor = true;
            this.bt_koumoku_siire.Click += new System.EventHandler(this.ボタン切替_Click);
            // 
            // lab_taisyou
            // 
            this.lab_taisyou.BackColor = System.Drawing.Color.SteelBlue;
            this.lab_taisyou.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_taisyou.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_taisyou.ForeColor = System.Drawing.Color.White;
            this.lab_taisyou.Location = new System.Drawing.Point(3, 0);
            this.lab_taisyou.Name = "lab_taisyou";
            this.lab_taisyou.Size = new System.Drawing.Size(189, 28);
            this.lab_taisyou.TabIndex = 154;
            this.lab_taisyou.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pl_koumoku
            // 
            this.pl_koumoku.Controls.Add(this.cb_datatype10);
            this.pl_koumoku.Controls.Add(this.cb_datatype05);
            this.pl_koumoku.Controls.Add(this.cb_datatype09);
            this.pl_koumoku.Controls.Add(this.cb_datatype04);
            this.pl_koumoku.Controls.Add(this.cb_datatype08);
            this.pl_koumoku.Controls.Add(this.cb_datatype03);
            this.pl_koumoku.Controls.Add(this.cb_datatype07);
            this.pl_koumoku.Controls.Add(this.cb_datatype02);
            this.pl_koumoku.Controls.Add(this.cb_datatype06);
            this.pl_koumoku.Controls.Add(this.cb_datatype01);
            this.pl_koumoku.Controls.Add(this.lab_taisyou);
            this.pl_koumoku.Controls.Add(this.txt_usiro01);
            this.pl_koumoku.Controls.Add(this.txt_usiro05);
            this.pl_koumoku.Controls.Add(this.txt_koumoku01);
            this.pl_koumoku.Controls.Add(this.txt_usiro03);
            this.pl_koumoku.Controls.Add(this.txt_koumoku05);
            this.pl_koumoku.Controls.Add(this.txt_koumoku03);
            this.pl_koumoku.Controls.Add(this.txt_usiro07);
            this.pl_koumoku.Controls.Add(this.lab_kou10);
            this.pl_koumoku.Controls.Add(this.txt_koumoku07);
            this.pl_koumoku.Controls.Add(this.txt_usiro09);
            this.pl_koumoku.Controls.Add(this.lab_kou09);
            this.pl_koumoku.Controls.Add(this.txt_koumoku09);
            this.pl_koumoku.Controls.Add(this.txt_usiro02);
            this.pl_koumoku.Controls.Add(this.lab_kou08);
            this.pl_koumoku.Controls.Add(this.txt_koumoku02);
            this.pl_koumoku.Controls.Add(this.txt_usiro06);
            this.pl_koumoku.Controls.Add(this.lab_kou07);
            this.pl_koumoku.Controls.Add(this.txt_koumoku06);
            this.pl_koumoku.Controls.Add(this.txt_usiro04);
            this.pl_koumoku.Controls.Add(this.lab_kou06);
            this.pl_koumoku.Controls.Add(this.txt_koumoku04);
            this.pl_koumoku.Controls.Add(this.txt_usiro08);
            this.pl_koumoku.Controls.Add(this.lab_kou05);
            this.pl_koumoku.Controls.Add(this.txt_koumoku08);
            this.pl_koumoku.Controls.Add(this.txt_usiro10);
            this.pl_koumoku.Controls.Add(this.lab_kou04);
            this.pl_koumoku.Controls.Add(this.txt_koumoku10);
            this.pl_koumoku.Controls.Add(this.lab_kou03);
            this.pl_koumoku.Controls.Add(this.label4);
            this.pl_koumoku.Controls.Add(this.label3);
            this.pl_koumoku.Controls.Add(this.label2);
            this.pl_koumoku.Controls.Add(this.lab_kou01);
            this.pl_koumoku.Controls.Add(this.lab_kou02);
            this.pl_koumoku.Location = new System.Drawing.Point(10, 187);
            this.pl_koumoku.Name = "pl_koumoku";
            this.pl_koumoku.Size = new System.Drawing.Size(458, 280);
            this.pl_koumoku.TabIndex = 155;
            this.pl_koumoku.Visible = false;
            // 
            // cb_datatype10
            // 
            this.cb_datatype10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_datatype10.FormattingEnabled = true;
            this.cb_datatype10.Location = new System.Drawing.Point(213, 249);
            this.cb_datatype10.Name = "cb_datatype10";
            this.cb_datatype10.Size = new System.Drawing.Size(119, 20);
            this.cb_datatype10.TabIndex = 156;
            this.cb_datatype10.TabStop = false;
            this.cb_datatype10.Visible = false;
            // 
            // cb_datatype05
            // 
            this.cb_datatype05.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_datatype05.FormattingEnabled = true;
            this.cb_datatype05.Location = new System.Drawing.Point(213, 144);
            this.cb_datatype05.Name = "cb_datatype05";
            this.cb_datatype05.Size = new System.Drawing.Size(119, 20);
            this.cb_datatype05.TabIndex = 156;
            this.cb_datatype05.TabStop = false;
            // 
            // cb_datatype09
            // 
            this.cb_datatype09.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_datatype09.FormattingEnabled = true;
            this.cb_datatype09.Location = new System.Drawing.Point(213, 228);
            this.cb_datatype09.Name = "cb_datatype09";
            this.cb_datatype09.Size = new System.Drawing.Size(119, 20);
            this.cb_datatype09.TabIndex = 156;
            this.cb_datatype09.TabStop = false;
            this.cb_datatype09.Visible = false;
            // 
            // cb_datatype04
            // 
            this.cb_datatype04.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_datatype04.FormattingEnabled = true;
            this.cb_datatype04.Location = new System.Drawing.Point(213, 123);
            this.cb_datatype04.Name = "cb_datatype04";
            this.cb_datatype04.Size = new System.Drawing.Size(119, 20);
            this.cb_datatype04.TabIndex = 156;
            this.cb_datatype04.TabStop = false;
            // 
            // cb_datatype08
            // 
            this.cb_datatype08.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_datatype08.FormattingEnabled = true;
            this.cb_datatype08.Location = new System.Drawing.Point(213, 207);
            this.cb_datatype08.Name = "cb_datatype08";
            this.cb_datatype08.Size = new System.Drawing.Size(119, 20);
            this.cb_datatype08.TabIndex = 156;
            this.cb_datatype08.TabStop = false;
            // 
            // cb_datatype03
            // 
            this.cb_datatype03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_datatype03.FormattingEnabled = true;
            this.cb_datatype03.Location = new System.Drawing.Point(213, 102);
            this.cb_datatype03.Name = "cb_datatype03";
            this.cb_datatype03.Size = new System.Drawing.Size(119, 20);
            this.cb_datatype03.TabIndex = 156;
            this.cb_datatype03.TabStop = false;
            // 
            // cb_datatype07
            // 
            this.cb_datatype07.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_datatype07.FormattingEnabled = true;
            this.cb_datatype07.Location = new System.Drawing.Point(213, 186);
            this.cb_datatype07.Name = "cb_datatype07";
            this.cb_datatype07.Size = new System.Drawing.Size(119, 20);
            this.cb_datatype07.TabIndex = 156;
            this.cb_datatype07.TabStop = false;
            // 
            // cb_datatype02
            // 
            this.cb_datatype02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_datatype02.FormattingEnabled = true;
            this.cb_datatype02.Location = new System.Drawing.Point(213, 81);
            this.cb_datatype02.Name = "cb_datatype02";
            this.cb_datatype02.Size = new System.Drawing.Size(119, 20);
            this.cb_datatype02.TabIndex = 156;
            this.cb_datatype02.TabStop = false;
            // 
            // cb_datatype06
            // 
            this.cb_datatype06.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_datatype06.FormattingEnabled = true;
            this.cb_datatype06.Location = new System.Drawing.Point(213, 165);
            this.cb_datatype06.Name = "cb_datatype06";
            this.cb_datatype06.Size = new System.Drawing.Size(119, 20);
            this.cb_datatype06.TabIndex = 156;
            this.cb_datatype06.TabStop = false;
            // 
            // cb_datatype01
            // 
            this.cb_datatype01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_datatype01.FormattingEnabled = true;
            this.cb_datatype01.Location = new System.Drawing.Point(213, 60);
            this.cb_datatype01.Name = "cb_datatype01";
            this.cb_datatype01.Size = new System.Drawing.Size(119, 20);
            this.cb_datatype01.TabIndex = 156;
            this.cb_datatype01.TabStop = false;
            // 
            // txt_usiro01
            // 
            this.txt_usiro01.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_usiro01.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_usiro01.Location = new System.Drawing.Point(338, 60);
            this.txt_usiro01.Name = "txt_usiro01";
            this.txt_usiro01.Size = new System.Drawing.Size(61, 22);
            this.txt_usiro01.TabIndex = 150;
            this.txt_usiro01.TabStop = false;
            this.txt_usiro01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_koumoku01_KeyDown);
            // 
            // txt_usiro05
            // 
            this.txt_usiro05.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_usiro05.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_usiro05.Location = new System.Drawing.Point(338, 144);
            this.txt_usiro05.Name = "txt_usiro05";
            this.txt_usiro05.Size = new System.Drawing.Size(61, 22);
            this.txt_usiro05.TabIndex = 150;
            this.txt_usiro05.TabStop = false;
            this.txt_usiro05.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_koumoku01_KeyDown);
            // 
            // txt_usiro03
            // 
            this.txt_usiro03.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_usiro03.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_usiro03.Location = new System.Drawing.Point(338, 102);
            this.txt_usiro03.Name = "txt_usiro03";
            this.txt_usiro03.Size = new System.Drawing.Size(61, 22);
            this.txt_usiro03.TabIndex = 150;
            this.txt_usiro03.TabStop = false;
            this.txt_usiro03.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_koumoku01_KeyDown);
            // 
            // txt_usiro07
            // 
            this.txt_usiro07.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_usiro07.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_usiro07.Location = new System.Drawing.Point(338, 186);
            this.txt_usiro07.Name = "txt_usiro07";
            this.txt_usiro07.Size = new System.Drawing.Size(61, 22);
            this.txt_usiro07.TabIndex = 150;
            this.txt_usiro07.TabStop = false;
            this.txt_usiro07.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_koumoku01_KeyDown);
            // 
            // txt_usiro09
            // 
            this.txt_usiro09.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_usiro09.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_usiro09.Location = new System.Drawing.Point(338, 228);
            this.txt_usiro09.Name = "txt_usiro09";
            this.txt_usiro09.Size = new System.Drawing.Size(61, 22);
            this.txt_usiro09.TabIndex = 150;
            this.txt_usiro09.TabStop = false;
            this.txt_usiro09.Visible = false;
            this.txt_usiro09.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_koumoku01_KeyDown);
            // 
            // txt_usiro02
            // 
            this.txt_usiro02.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_usiro02.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_usiro02.Location = new System.Drawing.Point(338, 81);
            this.txt_usiro02.Name = "txt_usiro02";
            this.txt_usiro02.Size = new System.Drawing.Size(61, 22);
            this.txt_usiro02.TabIndex = 150;
            this.txt_usiro02.TabStop = false;
            this.txt_usiro02.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_koumoku01_KeyDown);
            // 
            // txt_usiro06
            // 
            this.txt_usiro06.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_usiro06.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_usiro06.Location = new System.Drawing.Point(338, 165);
            this.txt_usiro06.Name = "txt_usiro06";
            this.txt_usiro06.Size = new System.Drawing.Size(61, 22);
            this.txt_usiro06.TabIndex = 150;
            this.txt_usiro06.TabStop = false;
            this.txt_usiro06.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_koumoku01_KeyDown);
            // 
            // txt_usiro04
            // 
            this.txt_usiro04.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_usiro04.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_usiro04.Location = new System.Drawing.Point(338, 123);
            this.txt_usiro04.Name = "txt_usiro04";
            this.txt_usiro04.Size = new System.Drawing.Size(61, 22);
            this.txt_usiro04.TabIndex = 150;
            this.txt_usiro04.TabStop = false;
            this.txt_usiro04.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_koumoku01_KeyDown);
            // 
            // txt_usiro08
            // 
            this.txt_usiro08.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_usiro08.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_usiro08.Location = new System.Drawing.Point(338, 207);
            this.txt_usiro08.Name = "txt_usiro08";
            this.txt_usiro08.Size = new System.Drawing.Size(61, 22);
            this.txt_usiro08.TabIndex = 150;
            this.txt_usiro08.TabStop = false;
            this.txt_usiro08.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_koumoku01_KeyDown);
            // 
            // txt_usiro10
            // 
            this.txt_usiro10.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_usiro10.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_usiro10.Location = new System.Drawing.Point(338, 249);
            this.txt_usiro10.Name = "txt_usiro10";
            this.txt_usiro10.Size = new System.Drawing.Size(61, 22);
            this.txt_usiro10.TabIndex = 150;
            this.txt_usiro10.TabStop = false;
            this.txt_usiro10.Visible = false;
            this.txt_usiro10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_koumoku01_KeyDown);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.RoyalBlue;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(336, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 22);
            this.label4.TabIndex = 151;
            this.label4.Text = "後表示";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.RoyalBlue;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(213, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(119, 22);
            this.label3.TabIndex = 151;
            this.label3.Text = "表示タイプ";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.RoyalBlue;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(97, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 22);
            this.label2.TabIndex = 151;
            this.label2.Text = "項目名";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_msg
            // 
            this.lab_msg.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_msg.ForeColor = System.Drawing.Color.Red;
            this.lab_msg.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_msg.Location = new System.Drawing.Point(13, 159);
            this.lab_msg.Name = "lab_msg";
            this.lab_msg.Size = new System.Drawing.Size(245, 24);
            this.lab_msg.TabIndex = 155;
            // 
            // lab_msg_all
            // 
            this.lab_msg_all.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_msg_all.Location = new System.Drawing.Point(12, 49);
            this.lab_msg_all.Name = "lab_msg_all";
            this.lab_msg_all.Size = new System.Drawing.Size(458, 72);
            this.lab_msg_all.TabIndex = 156;
            this.lab_msg_all.Text = "・";
            // 
            // mst_submei
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(790, 473);
            this.Controls.Add(this.lab_msg_all);
            this.Controls.Add(this.pl_koumoku);
            this.Controls.Add(this.bt_koumoku_siire);
            this.Controls.Add(this.bt_koumoku_uri);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lab_bt_tou);
            this.Controls.Add(this.lab_bt_end);
            this.Controls.Add(this.lab_msg);
            this.KeyPreview = true;
            this.Name = "mst_submei";
            this.Text = "サブ項目";
            this.Load += new System.EventHandler(this.submei_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.メインボタン_共通キー操作Keydown);
            this.pl_koumoku.ResumeLayout(false);
            this.pl_koumoku.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lab_bt_tou;
        private System.Windows.Forms.Label lab_bt_end;
        private System.Windows.Forms.TextBox txt_koumoku01;
        private System.Windows.Forms.TextBox txt_koumoku02;
        private System.Windows.Forms.TextBox txt_koumoku03;
        private System.Windows.Forms.TextBox txt_koumoku04;
        private System.Windows.Forms.TextBox txt_koumoku05;
        private System.Windows.Forms.TextBox txt_koumoku07;
        private System.Windows.Forms.TextBox txt_koumoku06;
        private System.Windows.Forms.TextBox txt_koumoku08;
        private System.Windows.Forms.TextBox txt_koumoku09;
        private System.Windows.Forms.TextBox txt_koumoku10;
        private System.Windows.Forms.Label lab_kou01;
        private System.Windows.Forms.Label lab_kou02;
        private System.Windows.Forms.Label lab_kou03;
        private System.Windows.Forms.Label lab_kou04;
        private System.Windows.Forms.Label lab_kou05;
        private System.Windows.Forms.Label lab_kou06;
        private System.Windows.Forms.Label lab_kou07;
        private System.Windows.Forms.Label lab_kou08;
        private System.Windows.Forms.Label lab_kou09;
        private System.Windows.Forms.Label lab_kou10;
        private System.Windows.Forms.Button bt_koumoku_uri;
        private System.Windows.Forms.Button bt_koumoku_siire;
        private System.Windows.Forms.Label lab_taisyou;
        private System.Windows.Forms.Panel pl_koumoku;
        private System.Windows.Forms.Label lab_msg;
        private System.Windows.Forms.ComboBox cb_datatype01;
        private System.Windows.Forms.ComboBox cb_datatype10;
        private System.Windows.Forms.ComboBox cb_datatype05;
        private System.Windows.Forms.ComboBox cb_datatype09;
        private System.Windows.Forms.ComboBox cb_datatype04;
        private System.Windows.Forms.ComboBox cb_datatype08;
        private System.Windows.Forms.ComboBox cb_datatype03;
        private System.Windows.Forms.ComboBox cb_datatype07;
        private System.Windows.Forms.ComboBox cb_datatype02;
        private System.Windows.Forms.ComboBox cb_datatype06;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lab_msg_all;
        private System.Windows.Forms.TextBox txt_usiro01;
        private System.Windows.Forms.TextBox txt_usiro05;
        private System.Windows.Forms.TextBox txt_usiro03;
        private System.Windows.Forms.TextBox txt_usiro07;
        private System.Windows.Forms.TextBox txt_usiro09;
        private System.Windows.Forms.TextBox txt_usiro02;
        private System.Windows.Forms.TextBox txt_usiro06;
        private System.Windows.Forms.TextBox txt_usiro04;
        private System.Windows.Forms.TextBox txt_usiro08;
        private System.Windows.Forms.TextBox txt_usiro10;
        private System.Windows.Forms.Label label4;
    }
}
