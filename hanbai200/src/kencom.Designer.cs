namespace hanbai200
{
    partial class kencom
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(kencom));
            this.hyou = new System.Windows.Forms.DataGridView();
            this.ymd1 = new System.Windows.Forms.TextBox();
            this.ymd2 = new System.Windows.Forms.TextBox();
            this.kocd = new System.Windows.Forms.TextBox();
            this.scd = new System.Windows.Forms.TextBox();
            this.syaincd = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lab_select_ymd = new System.Windows.Forms.Label();
            this.lab_select_syurui = new System.Windows.Forms.Label();
            this.cb_select_ymd = new System.Windows.Forms.ComboBox();
            this.cb_select_syurui = new System.Windows.Forms.ComboBox();
            this.lab_msg = new System.Windows.Forms.Label();
            this.lab_kokyaku = new System.Windows.Forms.Label();
            this.lab_syouhin = new System.Windows.Forms.Label();
            this.lab_syain = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lab_ymd_kara = new System.Windows.Forms.Label();
            this.car2 = new System.Windows.Forms.DateTimePicker();
            this.car1 = new System.Windows.Forms.DateTimePicker();
            this.den_no = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textbotan = new System.Windows.Forms.TextBox();
            this.pl_cd_ksyouhin = new System.Windows.Forms.Panel();
            this.lab_midsi = new System.Windows.Forms.Label();
            this.lab_bt_end = new System.Windows.Forms.Label();
            this.lab_bt_ken = new System.Windows.Forms.Label();
            this.lab_bt_gamencls = new System.Windows.Forms.Label();
            this.tab_jyou = new System.Windows.Forms.TabControl();
            this.bt_no = new System.Windows.Forms.TabPage();
            this.bt_bikou = new System.Windows.Forms.TabPage();
            this.pl_sonota = new System.Windows.Forms.Panel();
            this.txt_sonota01 = new System.Windows.Forms.TextBox();
            this.txt_sonota10 = new System.Windows.Forms.TextBox();
            this.txt_sonota09 = new System.Windows.Forms.TextBox();
            this.lab_sonota10 = new System.Windows.Forms.Label();
            this.txt_sonota02 = new System.Windows.Forms.TextBox();
            this.txt_sonota03 = new System.Windows.Forms.TextBox();
            this.lab_sonota09 = new System.Windows.Forms.Label();
            this.txt_sonota04 = new System.Windows.Forms.TextBox();
            this.txt_sonota05 = new System.Windows.Forms.TextBox();
            this.txt_sonota06 = new System.Windows.Forms.TextBox();
            this.txt_sonota07 = new System.Windows.Forms.TextBox();
            this.txt_sonota08 = new System.Windows.Forms.TextBox();
            this.lab_sonota01 = new System.Windows.Forms.Label();
            this.lab_sonota02 = new System.Windows.Forms.Label();
            this.lab_sonota03 = new System.Windows.Forms.Label();
            this.lab_sonota04 = new System.Windows.Forms.Label();
            this.lab_sonota05 = new System.Windows.Forms.Label();
            this.lab_sonota06 = new System.Windows.Forms.Label();
            this.lab_sonota07 = new System.Windows.Forms.Label();
            this.lab_sonota08 = new System.Windows.Forms.Label();
            this.txt_jyou_bikou_den = new System.Windows.Forms.TextBox();
            this.txt_jyou_bikou_syou = new System.Windows.Forms.TextBox();
            this.lab_jyou_bikou_syou = new System.Windows.Forms.Label();
            this.lab_jyou_bikou_den = new System.Windows.Forms.Label();
            this.lab_bt_file = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.hyou)).BeginInit();
            this.panel1.SuspendLayout();
            this.pl_cd_ksyouhin.SuspendLayout();
            this.tab_jyou.SuspendLayout();
            this.bt_no.SuspendLayout();
            this.bt_bikou.SuspendLayout();
            this.pl_sonota.SuspendLayout();
            this.SuspendLayout();
            // 
            // hyou
            // 
            this.hyou.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.hyou.Location = new System.Drawing.Point(20, 208);
            this.hyou.Name = "hyou";
            this.hyou.RowTemplate.Height = 21;
            this.hyou.Size = new System.Drawing.Size(840, 341);
            this.hyou.TabIndex = 0;
            this.hyou.TabStop = false;
            this.hyou.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.hyou_RowPrePaint);
            this.hyou.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.hyou_CellClick);
            this.hyou.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hyou_KeyDown);
            // 
            // ymd1
            // 
            this.ymd1.BackColor = System.Drawing.Color.White;
            this.ymd1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ymd1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ymd1.Location = new System.Drawing.Point(103, 42);
            this.ymd1.MaxLength = 12;
            this.ymd1.Name = "ymd1";
            this.ymd1.Size = new System.Drawing.Size(116, 22);
            this.ymd1.TabIndex = 0;
            this.ymd1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ymd1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            this.ymd1.Leave += new System.EventHandler(this.ymd1_Leave);
            this.ymd1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ymd1_KeyPress);
            this.ymd1.Enter += new System.EventHandler(this.kocd_Enter);
            // 
            // ymd2
            // 
            this.ymd2.BackColor = System.Drawing.Color.White;
            this.ymd2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ymd2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ymd2.Location = new System.Drawing.Point(264, 43);
            this.ymd2.MaxLength = 12;
            this.ymd2.Name = "ymd2";
            this.ymd2.Size = new System.Drawing.Size(116, 22);
            this.ymd2.TabIndex = 1;
            this.ymd2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ymd2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            this.ymd2.Leave += new System.EventHandler(this.ymd1_Leave);
            this.ymd2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ymd1_KeyPress);
            this.ymd2.Enter += new System.EventHandler(this.kocd_Enter);
            // 
            // kocd
            // 
            this.kocd.BackColor = System.Drawing.Color.White;
            this.kocd.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kocd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.kocd.Location = new System.Drawing.Point(80, 0);
            this.kocd.MaxLength = 20;
            this.kocd.Name = "kocd";
            this.kocd.Size = new System.Drawing.Size(116, 22);
            this.kocd.TabIndex = 3;
            this.kocd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.kocd.TextChanged += new System.EventHandler(this.kocd_TextChanged);
            this.kocd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            this.kocd.Leave += new System.EventHandler(this.kocd_Leave);
            this.kocd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            this.kocd.Enter += new System.EventHandler(this.kocd_Enter);
            // 
            // scd
            // 
            this.scd.BackColor = System.Drawing.Color.White;
            this.scd.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.scd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.scd.Location = new System.Drawing.Point(80, 21);
            this.scd.MaxLength = 20;
            this.scd.Name = "scd";
            this.scd.Size = new System.Drawing.Size(116, 22);
            this.scd.TabIndex = 4;
            this.scd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.scd.TextChanged += new System.EventHandler(this.kocd_TextChanged);
            this.scd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            this.scd.Leave += new System.EventHandler(this.kocd_Leave);
            this.scd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            this.scd.Enter += new System.EventHandler(this.kocd_Enter);
            // 
            // syaincd
            // 
            this.syaincd.BackColor = System.Drawing.Color.White;
            this.syaincd.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.syaincd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.syaincd.Location = new System.Drawing.Point(86, 71);
            this.syaincd.MaxLength = 20;
            this.syaincd.Name = "syaincd";
            this.syaincd.Size = new System.Drawing.Size(116, 22);
            this.syaincd.TabIndex = 5;
            this.syaincd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.syaincd.TextChanged += new System.EventHandler(this.kocd_TextChanged);
            this.syaincd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            this.syaincd.Leave += new System.EventHandler(this.kocd_Leave);
            this.syaincd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            this.syaincd.Enter += new System.EventHandler(this.kocd_Enter);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lab_select_ymd);
            this.panel1.Controls.Add(this.lab_select_syurui);
            this.panel1.Controls.Add(this.cb_select_ymd);
            this.panel1.Controls.Add(this.cb_select_syurui);
            this.panel1.Location = new System.Drawing.Point(677, 85);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(186, 73);
            this.panel1.TabIndex = 3;
            // 
            // lab_select_ymd
            // 
            this.lab_select_ymd.BackColor = System.Drawing.Color.SkyBlue;
            this.lab_select_ymd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_select_ymd.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_select_ymd.ForeColor = System.Drawing.Color.Black;
            this.lab_select_ymd.Location = new System.Drawing.Point(0, 30);
            this.lab_select_ymd.Name = "lab_select_ymd";
            this.lab_select_ymd.Size = new System.Drawing.Size(95, 20);
            this.lab_select_ymd.TabIndex = 20;
            this.lab_select_ymd.Text = "日付の種類";
            this.lab_select_ymd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_select_syurui
            // 
            this.lab_select_syurui.BackColor = System.Drawing.Color.SkyBlue;
            this.lab_select_syurui.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_select_syurui.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_select_syurui.ForeColor = System.Drawing.Color.Black;
            this.lab_select_syurui.Location = new System.Drawing.Point(0, 6);
            this.lab_select_syurui.Name = "lab_select_syurui";
            this.lab_select_syurui.Size = new System.Drawing.Size(95, 20);
            this.lab_select_syurui.TabIndex = 20;
            this.lab_select_syurui.Text = "伝票の種類";
            this.lab_select_syurui.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cb_select_ymd
            // 
            this.cb_select_ymd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_select_ymd.FormattingEnabled = true;
            this.cb_select_ymd.Location = new System.Drawing.Point(93, 30);
            this.cb_select_ymd.Name = "cb_select_ymd";
            this.cb_select_ymd.Size = new System.Drawing.Size(90, 20);
            this.cb_select_ymd.TabIndex = 1;
            this.cb_select_ymd.TabStop = false;
            // 
            // cb_select_syurui
            // 
            this.cb_select_syurui.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_select_syurui.FormattingEnabled = true;
            this.cb_select_syurui.Location = new System.Drawing.Point(93, 6);
            this.cb_select_syurui.Name = "cb_select_syurui";
            this.cb_select_syurui.Size = new System.Drawing.Size(90, 20);
            this.cb_select_syurui.TabIndex = 1;
            this.cb_select_syurui.TabStop = false;
            this.cb_select_syurui.SelectedIndexChanged += new System.EventHandler(this.cb_select_syurui_SelectedIndexChanged);
            // 
            // lab_msg
            // 
            this.lab_msg.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_msg.Location = new System.Drawing.Point(592, 47);
            this.lab_msg.Name = "lab_msg";
            this.lab_msg.Size = new System.Drawing.Size(271, 19);
            this.lab_msg.TabIndex = 19;
            // 
            // lab_kokyaku
            // 
            this.lab_kokyaku.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_kokyaku.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_kokyaku.Location = new System.Drawing.Point(195, 0);
            this.lab_kokyaku.Name = "lab_kokyaku";
            this.lab_kokyaku.Size = new System.Drawing.Size(268, 22);
            this.lab_kokyaku.TabIndex = 19;
            this.lab_kokyaku.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_syouhin
            // 
            this.lab_syouhin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_syouhin.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_syouhin.Location = new System.Drawing.Point(195, 21);
            this.lab_syouhin.Name = "lab_syouhin";
            this.lab_syouhin.Size = new System.Drawing.Size(268, 22);
            this.lab_syouhin.TabIndex = 19;
            this.lab_syouhin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_syain
            // 
            this.lab_syain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_syain.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_syain.Location = new System.Drawing.Point(201, 71);
            this.lab_syain.Name = "lab_syain";
            this.lab_syain.Size = new System.Drawing.Size(268, 22);
            this.lab_syain.TabIndex = 19;
            this.lab_syain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.SkyBlue;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(23, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 22);
            this.label1.TabIndex = 20;
            this.label1.Text = "日付";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.SkyBlue;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 22);
            this.label2.TabIndex = 20;
            this.label2.Text = "顧客";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.SkyBlue;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(0, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 22);
            this.label3.TabIndex = 20;
            this.label3.Text = "商品";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.SkyBlue;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(6, 71);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 22);
            this.label4.TabIndex = 20;
            this.label4.Text = "社員";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_ymd_kara
            // 
            this.lab_ymd_kara.BackColor = System.Drawing.Color.White;
            this.lab_ymd_kara.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_ymd_kara.ForeColor = System.Drawing.Color.Black;
            this.lab_ymd_kara.Location = new System.Drawing.Point(237, 43);
            this.lab_ymd_kara.Name = "lab_ymd_kara";
            this.lab_ymd_kara.Size = new System.Drawing.Size(32, 22);
            this.lab_ymd_kara.TabIndex = 20;
            this.lab_ymd_kara.Text = "～";
            this.lab_ymd_kara.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // car2
            // 
            this.car2.CalendarForeColor = System.Drawing.Color.Black;
            this.car2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.car2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.car2.Location = new System.Drawing.Point(379, 43);
            this.car2.Name = "car2";
            this.car2.Size = new System.Drawing.Size(21, 22);
            this.car2.TabIndex = 22;
            this.car2.TabStop = false;
            this.car2.CloseUp += new System.EventHandler(this.car2_CloseUp);
            // 
            // car1
            // 
            this.car1.CalendarForeColor = System.Drawing.Color.Black;
            this.car1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.car1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.car1.Location = new System.Drawing.Point(218, 42);
            this.car1.Name = "car1";
            this.car1.Size = new System.Drawing.Size(21, 22);
            this.car1.TabIndex = 21;
            this.car1.TabStop = false;
            this.car1.CloseUp += new System.EventHandler(this.car1_CloseUp);
            // 
            // den_no
            // 
            this.den_no.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.den_no.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.den_no.Location = new System.Drawing.Point(87, 3);
            this.den_no.Name = "den_no";
            this.den_no.Size = new System.Drawing.Size(155, 22);
            this.den_no.TabIndex = 2;
            this.den_no.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            this.den_no.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            this.den_no.Enter += new System.EventHandler(this.kocd_Enter);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.SkyBlue;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(6, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 22);
            this.label6.TabIndex = 20;
            this.label6.Text = "伝票番号";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textbotan
            // 
            this.textbotan.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textbotan.Location = new System.Drawing.Point(411, 46);
            this.textbotan.Name = "textbotan";
            this.textbotan.Size = new System.Drawing.Size(85, 19);
            this.textbotan.TabIndex = 24;
            this.textbotan.TabStop = false;
            this.textbotan.Visible = false;
            this.textbotan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            this.textbotan.Leave += new System.EventHandler(this.textbotan_Leave);
            this.textbotan.Enter += new System.EventHandler(this.textbotan_Enter);
            // 
            // pl_cd_ksyouhin
            // 
            this.pl_cd_ksyouhin.Controls.Add(this.lab_kokyaku);
            this.pl_cd_ksyouhin.Controls.Add(this.lab_syouhin);
            this.pl_cd_ksyouhin.Controls.Add(this.label3);
            this.pl_cd_ksyouhin.Controls.Add(this.label2);
            this.pl_cd_ksyouhin.Controls.Add(this.kocd);
            this.pl_cd_ksyouhin.Controls.Add(this.scd);
            this.pl_cd_ksyouhin.Location = new System.Drawing.Point(6, 29);
            this.pl_cd_ksyouhin.Name = "pl_cd_ksyouhin";
            this.pl_cd_ksyouhin.Size = new System.Drawing.Size(475, 52);
            this.pl_cd_ksyouhin.TabIndex = 25;
            // 
            // lab_midsi
            // 
            this.lab_midsi.BackColor = System.Drawing.Color.CornflowerBlue;
            this.lab_midsi.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_midsi.ForeColor = System.Drawing.Color.White;
            this.lab_midsi.Location = new System.Drawing.Point(19, 9);
            this.lab_midsi.Name = "lab_midsi";
            this.lab_midsi.Size = new System.Drawing.Size(330, 24);
            this.lab_midsi.TabIndex = 36;
            this.lab_midsi.Text = "伝票検索";
            this.lab_midsi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_bt_end
            // 
            this.lab_bt_end.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_end.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_end.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_end.Location = new System.Drawing.Point(783, 9);
            this.lab_bt_end.Name = "lab_bt_end";
            this.lab_bt_end.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_end.TabIndex = 53;
            this.lab_bt_end.Text = "閉じる\r\n[Esc]";
            this.lab_bt_end.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_end.MouseLeave += new System.EventHandler(this.lab_bt_ken_MouseLeave);
            this.lab_bt_end.Click += new System.EventHandler(this.lab_bt_ken_Click);
            this.lab_bt_end.MouseEnter += new System.EventHandler(this.lab_bt_ken_MouseEnter);
            // 
            // lab_bt_ken
            // 
            this.lab_bt_ken.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_ken.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_ken.ForeColor = System.Drawing.Color.Black;
            this.lab_bt_ken.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_ken.Location = new System.Drawing.Point(506, 9);
            this.lab_bt_ken.Name = "lab_bt_ken";
            this.lab_bt_ken.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_ken.TabIndex = 54;
            this.lab_bt_ken.Text = "検　索\r\n[F9]";
            this.lab_bt_ken.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_ken.MouseLeave += new System.EventHandler(this.lab_bt_ken_MouseLeave);
            this.lab_bt_ken.Click += new System.EventHandler(this.lab_bt_ken_Click);
            this.lab_bt_ken.MouseEnter += new System.EventHandler(this.lab_bt_ken_MouseEnter);
            // 
            // lab_bt_gamencls
            // 
            this.lab_bt_gamencls.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_gamencls.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_gamencls.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_gamencls.Location = new System.Drawing.Point(587, 9);
            this.lab_bt_gamencls.Name = "lab_bt_gamencls";
            this.lab_bt_gamencls.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_gamencls.TabIndex = 55;
            this.lab_bt_gamencls.Text = "条件クリア\r\n[F8]";
            this.lab_bt_gamencls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_gamencls.MouseLeave += new System.EventHandler(this.lab_bt_ken_MouseLeave);
            this.lab_bt_gamencls.Click += new System.EventHandler(this.lab_bt_ken_Click);
            this.lab_bt_gamencls.MouseEnter += new System.EventHandler(this.lab_bt_ken_MouseEnter);
            // 
            // tab_jyou
            // 
            this.tab_jyou.Controls.Add(this.bt_no);
            this.tab_jyou.Controls.Add(this.bt_bikou);
            this.tab_jyou.Location = new System.Drawing.Point(23, 69);
            this.tab_jyou.Name = "tab_jyou";
            this.tab_jyou.SelectedIndex = 0;
            this.tab_jyou.Size = new System.Drawing.Size(648, 133);
            this.tab_jyou.TabIndex = 56;
            this.tab_jyou.TabStop = false;
            // 
            // bt_no
            // 
            this.bt_no.Controls.Add(this.lab_syain);
            this.bt_no.Controls.Add(this.label4);
            this.bt_no.Controls.Add(this.label6);
            this.bt_no.Controls.Add(this.den_no);
            this.bt_no.Controls.Add(this.syaincd);
            this.bt_no.Controls.Add(this.pl_cd_ksyouhin);
            this.bt_no.Location = new System.Drawing.Point(4, 21);
            this.bt_no.Name = "bt_no";
            this.bt_no.Padding = new System.Windows.Forms.Padding(3);
            this.bt_no.Size = new System.Drawing.Size(640, 108);
            this.bt_no.TabIndex = 0;
            this.bt_no.Text = "番号条件";
            this.bt_no.UseVisualStyleBackColor = true;
            // 
            // bt_bikou
            // 
            this.bt_bikou.Controls.Add(this.pl_sonota);
            this.bt_bikou.Controls.Add(this.txt_jyou_bikou_den);
            this.bt_bikou.Controls.Add(this.txt_jyou_bikou_syou);
            this.bt_bikou.Controls.Add(this.lab_jyou_bikou_syou);
            this.bt_bikou.Controls.Add(this.lab_jyou_bikou_den);
            this.bt_bikou.Location = new System.Drawing.Point(4, 21);
            this.bt_bikou.Name = "bt_bikou";
            this.bt_bikou.Padding = new System.Windows.Forms.Padding(3);
            this.bt_bikou.Size = new System.Drawing.Size(640, 108);
            this.bt_bikou.TabIndex = 1;
            this.bt_bikou.Text = "備考条件";
            this.bt_bikou.UseVisualStyleBackColor = true;
            // 
            // pl_sonota
            // 
            this.pl_sonota.Controls.Add(this.txt_sonota01);
            this.pl_sonota.Controls.Add(this.txt_sonota10);
            this.pl_sonota.Controls.Add(this.txt_sonota09);
            this.pl_sonota.Controls.Add(this.lab_sonota10);
            this.pl_sonota.Controls.Add(this.txt_sonota02);
            this.pl_sonota.Controls.Add(this.txt_sonota03);
            this.pl_sonota.Controls.Add(this.lab_sonota09);
            this.pl_sonota.Controls.Add(this.txt_sonota04);
            this.pl_sonota.Controls.Add(this.txt_sonota05);
            this.pl_sonota.Controls.Add(this.txt_sonota06);
            this.pl_sonota.Controls.Add(this.txt_sonota07);
            this.pl_sonota.Controls.Add(this.txt_sonota08);
            this.pl_sonota.Controls.Add(this.lab_sonota01);
            this.pl_sonota.Controls.Add(this.lab_sonota02);
            this.pl_sonota.Controls.Add(this.lab_sonota03);
            this.pl_sonota.Controls.Add(this.lab_sonota04);
            this.pl_sonota.Controls.Add(this.lab_sonota05);
            this.pl_sonota.Controls.Add(this.lab_sonota06);
            this.pl_sonota.Controls.Add(this.lab_sonota07);
            this.pl_sonota.Controls.Add(this.lab_sonota08);
            this.pl_sonota.Location = new System.Drawing.Point(254, 0);
            this.pl_sonota.Name = "pl_sonota";
            this.pl_sonota.Size = new System.Drawing.Size(389, 97);
            this.pl_sonota.TabIndex = 23;
            this.pl_sonota.Visible = false;
            // 
            // txt_sonota01
            // 
            this.txt_sonota01.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txt_sonota01.Location = new System.Drawing.Point(98, 3);
            this.txt_sonota01.Name = "txt_sonota01";
            this.txt_sonota01.Size = new System.Drawing.Size(96, 19);
            this.txt_sonota01.TabIndex = 22;
            this.txt_sonota01.TabStop = false;
            this.txt_sonota01.Visible = false;
            this.txt_sonota01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_jyou_bikou_den_KeyDown);
            this.txt_sonota01.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            // 
            // txt_sonota10
            // 
            this.txt_sonota10.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txt_sonota10.Location = new System.Drawing.Point(282, 78);
            this.txt_sonota10.Name = "txt_sonota10";
            this.txt_sonota10.Size = new System.Drawing.Size(96, 19);
            this.txt_sonota10.TabIndex = 22;
            this.txt_sonota10.TabStop = false;
            this.txt_sonota10.Visible = false;
            this.txt_sonota10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_jyou_bikou_den_KeyDown);
            this.txt_sonota10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            // 
            // txt_sonota09
            // 
            this.txt_sonota09.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txt_sonota09.Location = new System.Drawing.Point(99, 78);
            this.txt_sonota09.Name = "txt_sonota09";
            this.txt_sonota09.Size = new System.Drawing.Size(96, 19);
            this.txt_sonota09.TabIndex = 22;
            this.txt_sonota09.TabStop = false;
            this.txt_sonota09.Visible = false;
            this.txt_sonota09.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_jyou_bikou_den_KeyDown);
            this.txt_sonota09.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            // 
            // lab_sonota10
            // 
            this.lab_sonota10.BackColor = System.Drawing.Color.SkyBlue;
            this.lab_sonota10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_sonota10.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_sonota10.ForeColor = System.Drawing.Color.Black;
            this.lab_sonota10.Location = new System.Drawing.Point(201, 78);
            this.lab_sonota10.Name = "lab_sonota10";
            this.lab_sonota10.Size = new System.Drawing.Size(81, 19);
            this.lab_sonota10.TabIndex = 21;
            this.lab_sonota10.Text = "商品備考";
            this.lab_sonota10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_sonota10.Visible = false;
            // 
            // txt_sonota02
            // 
            this.txt_sonota02.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txt_sonota02.Location = new System.Drawing.Point(98, 21);
            this.txt_sonota02.Name = "txt_sonota02";
            this.txt_sonota02.Size = new System.Drawing.Size(96, 19);
            this.txt_sonota02.TabIndex = 22;
            this.txt_sonota02.TabStop = false;
            this.txt_sonota02.Visible = false;
            this.txt_sonota02.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_jyou_bikou_den_KeyDown);
            this.txt_sonota02.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            // 
            // txt_sonota03
            // 
            this.txt_sonota03.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txt_sonota03.Location = new System.Drawing.Point(98, 39);
            this.txt_sonota03.Name = "txt_sonota03";
            this.txt_sonota03.Size = new System.Drawing.Size(96, 19);
            this.txt_sonota03.TabIndex = 22;
            this.txt_sonota03.TabStop = false;
            this.txt_sonota03.Visible = false;
            this.txt_sonota03.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_jyou_bikou_den_KeyDown);
            this.txt_sonota03.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            // 
            // lab_sonota09
            // 
            this.lab_sonota09.BackColor = System.Drawing.Color.SkyBlue;
            this.lab_sonota09.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_sonota09.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_sonota09.ForeColor = System.Drawing.Color.Black;
            this.lab_sonota09.Location = new System.Drawing.Point(18, 78);
            this.lab_sonota09.Name = "lab_sonota09";
            this.lab_sonota09.Size = new System.Drawing.Size(81, 19);
            this.lab_sonota09.TabIndex = 21;
            this.lab_sonota09.Text = "商品備考";
            this.lab_sonota09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_sonota09.Visible = false;
            // 
            // txt_sonota04
            // 
            this.txt_sonota04.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txt_sonota04.Location = new System.Drawing.Point(98, 57);
            this.txt_sonota04.Name = "txt_sonota04";
            this.txt_sonota04.Size = new System.Drawing.Size(96, 19);
            this.txt_sonota04.TabIndex = 22;
            this.txt_sonota04.TabStop = false;
            this.txt_sonota04.Visible = false;
            this.txt_sonota04.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_jyou_bikou_den_KeyDown);
            this.txt_sonota04.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            // 
            // txt_sonota05
            // 
            this.txt_sonota05.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txt_sonota05.Location = new System.Drawing.Point(281, 3);
            this.txt_sonota05.Name = "txt_sonota05";
            this.txt_sonota05.Size = new System.Drawing.Size(96, 19);
            this.txt_sonota05.TabIndex = 22;
            this.txt_sonota05.TabStop = false;
            this.txt_sonota05.Visible = false;
            this.txt_sonota05.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_jyou_bikou_den_KeyDown);
            this.txt_sonota05.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            // 
            // txt_sonota06
            // 
            this.txt_sonota06.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txt_sonota06.Location = new System.Drawing.Point(281, 20);
            this.txt_sonota06.Name = "txt_sonota06";
            this.txt_sonota06.Size = new System.Drawing.Size(96, 19);
            this.txt_sonota06.TabIndex = 22;
            this.txt_sonota06.TabStop = false;
            this.txt_sonota06.Visible = false;
            this.txt_sonota06.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_jyou_bikou_den_KeyDown);
            this.txt_sonota06.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            // 
            // txt_sonota07
            // 
            this.txt_sonota07.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txt_sonota07.Location = new System.Drawing.Point(281, 38);
            this.txt_sonota07.Name = "txt_sonota07";
            this.txt_sonota07.Size = new System.Drawing.Size(96, 19);
            this.txt_sonota07.TabIndex = 22;
            this.txt_sonota07.TabStop = false;
            this.txt_sonota07.Visible = false;
            this.txt_sonota07.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_jyou_bikou_den_KeyDown);
            this.txt_sonota07.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            // 
            // txt_sonota08
            // 
            this.txt_sonota08.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txt_sonota08.Location = new System.Drawing.Point(281, 56);
            this.txt_sonota08.Name = "txt_sonota08";
            this.txt_sonota08.Size = new System.Drawing.Size(96, 19);
            this.txt_sonota08.TabIndex = 22;
            this.txt_sonota08.TabStop = false;
            this.txt_sonota08.Visible = false;
            this.txt_sonota08.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_jyou_bikou_den_KeyDown);
            this.txt_sonota08.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            // 
            // lab_sonota01
            // 
            this.lab_sonota01.BackColor = System.Drawing.Color.SkyBlue;
            this.lab_sonota01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_sonota01.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_sonota01.ForeColor = System.Drawing.Color.Black;
            this.lab_sonota01.Location = new System.Drawing.Point(17, 3);
            this.lab_sonota01.Name = "lab_sonota01";
            this.lab_sonota01.Size = new System.Drawing.Size(81, 19);
            this.lab_sonota01.TabIndex = 21;
            this.lab_sonota01.Text = "伝票備考";
            this.lab_sonota01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_sonota01.Visible = false;
            // 
            // lab_sonota02
            // 
            this.lab_sonota02.BackColor = System.Drawing.Color.SkyBlue;
            this.lab_sonota02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_sonota02.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_sonota02.ForeColor = System.Drawing.Color.Black;
            this.lab_sonota02.Location = new System.Drawing.Point(17, 21);
            this.lab_sonota02.Name = "lab_sonota02";
            this.lab_sonota02.Size = new System.Drawing.Size(81, 19);
            this.lab_sonota02.TabIndex = 21;
            this.lab_sonota02.Text = "商品備考";
            this.lab_sonota02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_sonota02.Visible = false;
            // 
            // lab_sonota03
            // 
            this.lab_sonota03.BackColor = System.Drawing.Color.SkyBlue;
            this.lab_sonota03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_sonota03.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_sonota03.ForeColor = System.Drawing.Color.Black;
            this.lab_sonota03.Location = new System.Drawing.Point(17, 39);
            this.lab_sonota03.Name = "lab_sonota03";
            this.lab_sonota03.Size = new System.Drawing.Size(81, 19);
            this.lab_sonota03.TabIndex = 21;
            this.lab_sonota03.Text = "伝票備考";
            this.lab_sonota03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_sonota03.Visible = false;
            // 
            // lab_sonota04
            // 
            this.lab_sonota04.BackColor = System.Drawing.Color.SkyBlue;
            this.lab_sonota04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_sonota04.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_sonota04.ForeColor = System.Drawing.Color.Black;
            this.lab_sonota04.Location = new System.Drawing.Point(17, 57);
            this.lab_sonota04.Name = "lab_sonota04";
            this.lab_sonota04.Size = new System.Drawing.Size(81, 19);
            this.lab_sonota04.TabIndex = 21;
            this.lab_sonota04.Text = "商品備考";
            this.lab_sonota04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_sonota04.Visible = false;
            // 
            // lab_sonota05
            // 
            this.lab_sonota05.BackColor = System.Drawing.Color.SkyBlue;
            this.lab_sonota05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_sonota05.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_sonota05.ForeColor = System.Drawing.Color.Black;
            this.lab_sonota05.Location = new System.Drawing.Point(200, 3);
            this.lab_sonota05.Name = "lab_sonota05";
            this.lab_sonota05.Size = new System.Drawing.Size(81, 19);
            this.lab_sonota05.TabIndex = 21;
            this.lab_sonota05.Text = "商品備考";
            this.lab_sonota05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_sonota05.Visible = false;
            // 
            // lab_sonota06
            // 
            this.lab_sonota06.BackColor = System.Drawing.Color.SkyBlue;
            this.lab_sonota06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_sonota06.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_sonota06.ForeColor = System.Drawing.Color.Black;
            this.lab_sonota06.Location = new System.Drawing.Point(200, 20);
            this.lab_sonota06.Name = "lab_sonota06";
            this.lab_sonota06.Size = new System.Drawing.Size(81, 19);
            this.lab_sonota06.TabIndex = 21;
            this.lab_sonota06.Text = "伝票備考";
            this.lab_sonota06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_sonota06.Visible = false;
            // 
            // lab_sonota07
            // 
            this.lab_sonota07.BackColor = System.Drawing.Color.SkyBlue;
            this.lab_sonota07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_sonota07.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_sonota07.ForeColor = System.Drawing.Color.Black;
            this.lab_sonota07.Location = new System.Drawing.Point(200, 38);
            this.lab_sonota07.Name = "lab_sonota07";
            this.lab_sonota07.Size = new System.Drawing.Size(81, 19);
            this.lab_sonota07.TabIndex = 21;
            this.lab_sonota07.Text = "商品備考";
            this.lab_sonota07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_sonota07.Visible = false;
            // 
            // lab_sonota08
            // 
            this.lab_sonota08.BackColor = System.Drawing.Color.SkyBlue;
            this.lab_sonota08.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_sonota08.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_sonota08.ForeColor = System.Drawing.Color.Black;
            this.lab_sonota08.Location = new System.Drawing.Point(200, 56);
            this.lab_sonota08.Name = "lab_sonota08";
            this.lab_sonota08.Size = new System.Drawing.Size(81, 19);
            this.lab_sonota08.TabIndex = 21;
            this.lab_sonota08.Text = "伝票備考";
            this.lab_sonota08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_sonota08.Visible = false;
            // 
            // txt_jyou_bikou_den
            // 
            this.txt_jyou_bikou_den.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txt_jyou_bikou_den.Location = new System.Drawing.Point(87, 3);
            this.txt_jyou_bikou_den.Name = "txt_jyou_bikou_den";
            this.txt_jyou_bikou_den.Size = new System.Drawing.Size(135, 19);
            this.txt_jyou_bikou_den.TabIndex = 22;
            this.txt_jyou_bikou_den.TabStop = false;
            this.txt_jyou_bikou_den.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_jyou_bikou_den_KeyDown);
            this.txt_jyou_bikou_den.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            // 
            // txt_jyou_bikou_syou
            // 
            this.txt_jyou_bikou_syou.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txt_jyou_bikou_syou.Location = new System.Drawing.Point(87, 21);
            this.txt_jyou_bikou_syou.Name = "txt_jyou_bikou_syou";
            this.txt_jyou_bikou_syou.Size = new System.Drawing.Size(135, 19);
            this.txt_jyou_bikou_syou.TabIndex = 22;
            this.txt_jyou_bikou_syou.TabStop = false;
            this.txt_jyou_bikou_syou.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_jyou_bikou_den_KeyDown);
            this.txt_jyou_bikou_syou.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            // 
            // lab_jyou_bikou_syou
            // 
            this.lab_jyou_bikou_syou.BackColor = System.Drawing.Color.SkyBlue;
            this.lab_jyou_bikou_syou.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_jyou_bikou_syou.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_jyou_bikou_syou.ForeColor = System.Drawing.Color.Black;
            this.lab_jyou_bikou_syou.Location = new System.Drawing.Point(6, 21);
            this.lab_jyou_bikou_syou.Name = "lab_jyou_bikou_syou";
            this.lab_jyou_bikou_syou.Size = new System.Drawing.Size(81, 19);
            this.lab_jyou_bikou_syou.TabIndex = 21;
            this.lab_jyou_bikou_syou.Text = "商品備考";
            this.lab_jyou_bikou_syou.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_jyou_bikou_den
            // 
            this.lab_jyou_bikou_den.BackColor = System.Drawing.Color.SkyBlue;
            this.lab_jyou_bikou_den.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_jyou_bikou_den.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_jyou_bikou_den.ForeColor = System.Drawing.Color.Black;
            this.lab_jyou_bikou_den.Location = new System.Drawing.Point(6, 3);
            this.lab_jyou_bikou_den.Name = "lab_jyou_bikou_den";
            this.lab_jyou_bikou_den.Size = new System.Drawing.Size(81, 19);
            this.lab_jyou_bikou_den.TabIndex = 21;
            this.lab_jyou_bikou_den.Text = "伝票備考";
            this.lab_jyou_bikou_den.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_bt_file
            // 
            this.lab_bt_file.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_file.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_file.ForeColor = System.Drawing.Color.Black;
            this.lab_bt_file.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_file.Location = new System.Drawing.Point(703, 9);
            this.lab_bt_file.Name = "lab_bt_file";
            this.lab_bt_file.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_file.TabIndex = 54;
            this.lab_bt_file.Text = "ファイル作成\r\n[F12]";
            this.lab_bt_file.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_file.MouseLeave += new System.EventHandler(this.lab_bt_ken_MouseLeave);
            this.lab_bt_file.Click += new System.EventHandler(this.lab_bt_ken_Click);
            this.lab_bt_file.MouseEnter += new System.EventHandler(this.lab_bt_ken_MouseEnter);
            // 
            // kencom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(907, 552);
            this.Controls.Add(this.tab_jyou);
            this.Controls.Add(this.lab_bt_end);
            this.Controls.Add(this.lab_bt_file);
            this.Controls.Add(this.lab_bt_ken);
            this.Controls.Add(this.lab_bt_gamencls);
            this.Controls.Add(this.lab_midsi);
            this.Controls.Add(this.textbotan);
            this.Controls.Add(this.car2);
            this.Controls.Add(this.car1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lab_msg);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ymd2);
            this.Controls.Add(this.ymd1);
            this.Controls.Add(this.hyou);
            this.Controls.Add(this.lab_ymd_kara);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "kencom";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "伝票検索";
            this.Load += new System.EventHandler(this.kencom_Load);
            this.Activated += new System.EventHandler(this.kencom_Activated);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.共通キー操作);
            ((System.ComponentModel.ISupportInitialize)(this.hyou)).EndInit();
            this.panel1.ResumeLayout(false);
            this.pl_cd_ksyouhin.ResumeLayout(false);
            this.pl_cd_ksyouhin.PerformLayout();
            this.tab_jyou.ResumeLayout(false);
            this.bt_no.ResumeLayout(false);
            this.bt_no.PerformLayout();
            this.bt_bikou.ResumeLayout(false);
            this.bt_bikou.PerformLayout();
            this.pl_sonota.ResumeLayout(false);
            this.pl_sonota.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView hyou;
        private System.Windows.Forms.TextBox ymd1;
        private System.Windows.Forms.TextBox ymd2;
        private System.Windows.Forms.TextBox kocd;
        private System.Windows.Forms.TextBox scd;
        private System.Windows.Forms.TextBox syaincd;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cb_select_syurui;
        private System.Windows.Forms.ComboBox cb_select_ymd;
        private System.Windows.Forms.Label lab_msg;
        private System.Windows.Forms.Label lab_kokyaku;
        private System.Windows.Forms.Label lab_syouhin;
        private System.Windows.Forms.Label lab_syain;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lab_ymd_kara;
        private System.Windows.Forms.DateTimePicker car2;
        private System.Windows.Forms.DateTimePicker car1;
        private System.Windows.Forms.TextBox den_no;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textbotan;
        private System.Windows.Forms.Panel pl_cd_ksyouhin;
        private System.Windows.Forms.Label lab_midsi;
        private System.Windows.Forms.Label lab_bt_end;
        private System.Windows.Forms.Label lab_bt_ken;
        private System.Windows.Forms.Label lab_bt_gamencls;
        private System.Windows.Forms.Label lab_select_ymd;
        private System.Windows.Forms.Label lab_select_syurui;
        private System.Windows.Forms.TabControl tab_jyou;
        private System.Windows.Forms.TabPage bt_no;
        private System.Windows.Forms.TabPage bt_bikou;
        private System.Windows.Forms.TextBox txt_jyou_bikou_den;
        private System.Windows.Forms.Label lab_jyou_bikou_den;
        private System.Windows.Forms.TextBox txt_sonota01;
        private System.Windows.Forms.TextBox txt_sonota02;
        private System.Windows.Forms.TextBox txt_sonota03;
        private System.Windows.Forms.TextBox txt_sonota04;
        private System.Windows.Forms.TextBox txt_sonota05;
        private System.Windows.Forms.TextBox txt_sonota06;
        private System.Windows.Forms.TextBox txt_sonota07;
        private System.Windows.Forms.TextBox txt_sonota08;
        private System.Windows.Forms.TextBox txt_sonota09;
        private System.Windows.Forms.TextBox txt_sonota10;
        private System.Windows.Forms.Label lab_sonota01;
        private System.Windows.Forms.Label lab_sonota02;
        private System.Windows.Forms.Label lab_sonota03;
        private System.Windows.Forms.Label lab_sonota04;
        private System.Windows.Forms.Label lab_sonota05;
        private System.Windows.Forms.Label lab_sonota06;
        private System.Windows.Forms.Label lab_sonota07;
        private System.Windows.Forms.Label lab_sonota08;
        private System.Windows.Forms.Label lab_sonota09;
        private System.Windows.Forms.Label lab_sonota10;
        private System.Windows.Forms.TextBox txt_jyou_bikou_syou;
        private System.Windows.Forms.Label lab_jyou_bikou_syou;
        private System.Windows.Forms.Panel pl_sonota;
        private System.Windows.Forms.Label lab_bt_file;
    }
}
