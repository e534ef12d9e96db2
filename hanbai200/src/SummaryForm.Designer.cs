namespace hanbai200 {

    partial class SummaryForm {

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SummaryForm));
            this.lab_midasi = new System.Windows.Forms.Label();
            this.pl_ymd1 = new System.Windows.Forms.Panel();
            this.car1 = new System.Windows.Forms.DateTimePicker();
            this.pl_ymd1_1 = new System.Windows.Forms.Panel();
            this.car2 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.EndDateBox = new System.Windows.Forms.TextBox();
            this.StartDateBox = new System.Windows.Forms.TextBox();
            this.lab_ymd1 = new System.Windows.Forms.Label();
            this.MiddlePanel = new System.Windows.Forms.Panel();
            this.pl_printer = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.cb_printer = new System.Windows.Forms.ComboBox();
            this.pl_ikatu = new System.Windows.Forms.Panel();
            this.cb_ikatu = new System.Windows.Forms.ComboBox();
            this.lab_pl_ikatu = new System.Windows.Forms.Label();
            this.pl_midasi_list = new System.Windows.Forms.Panel();
            this.lab_msg_midasi = new System.Windows.Forms.Label();
            this.bt_midasi_right = new System.Windows.Forms.Button();
            this.bt_midasi_tou = new System.Windows.Forms.Button();
            this.bt_midasi_reset = new System.Windows.Forms.Button();
            this.bt_midasi_left = new System.Windows.Forms.Button();
            this.txt_midasi_05 = new System.Windows.Forms.TextBox();
            this.txt_midasi_04 = new System.Windows.Forms.TextBox();
            this.txt_midasi_03 = new System.Windows.Forms.TextBox();
            this.txt_midasi_02 = new System.Windows.Forms.TextBox();
            this.txt_midasi_01 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Field3TextBox = new System.Windows.Forms.TextBox();
            this.Field2TextBox = new System.Windows.Forms.TextBox();
            this.Field1TextBox = new System.Windows.Forms.TextBox();
            this.DateTextBox = new System.Windows.Forms.TextBox();
            this.t_mi_name = new System.Windows.Forms.TextBox();
            this.TaxPanel = new System.Windows.Forms.Panel();
            this.TaxComboBox = new System.Windows.Forms.ComboBox();
            this.lab_pl_tax = new System.Windows.Forms.Label();
            this.pl_ymdselect = new System.Windows.Forms.Panel();
            this.cb_ymdselect = new System.Windows.Forms.ComboBox();
            this.lab_pl_ymdselect = new System.Windows.Forms.Label();
            this.pl_meisai = new System.Windows.Forms.Panel();
            this.cb_meisai = new System.Windows.Forms.ComboBox();
            this.lab_pl_meisai = new System.Windows.Forms.Label();
            this.pl_syurui = new System.Windows.Forms.Panel();
            this.cb_syurui = new System.Windows.Forms.ComboBox();
            this.lab_pl_syurui = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.pl_sya = new System.Windows.Forms.Panel();
            this.pl_sya_gl = new System.Windows.Forms.Panel();
            this.bt_glcls_syain = new System.Windows.Forms.Button();
            this.cb_syain_gl3 = new System.Windows.Forms.ComboBox();
            this.cb_syain_gl2 = new System.Windows.Forms.ComboBox();
            this.cb_syain_gl1 = new System.Windows.Forms.ComboBox();
            this.pl_sya_1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.syain2 = new System.Windows.Forms.TextBox();
            this.syain1 = new System.Windows.Forms.TextBox();
            this.lab_sya = new System.Windows.Forms.Label();
            this.pl_ko = new System.Windows.Forms.Panel();
            this.pl_ko_gl = new System.Windows.Forms.Panel();
            this.bt_glcls_kokyaku = new System.Windows.Forms.Button();
            this.CustomerGroup3Combo = new System.Windows.Forms.ComboBox();
            this.CustomerGroup2Combo = new System.Windows.Forms.ComboBox();
            this.CustomerGroup1Combo = new System.Windows.Forms.ComboBox();
            this.pl_ko_1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.kokyaku2 = new System.Windows.Forms.TextBox();
            this.kokyaku1 = new System.Windows.Forms.TextBox();
            this.PartyTypeLabel = new System.Windows.Forms.Label();
            this.pl_syou = new System.Windows.Forms.Panel();
            this.pl_syou_1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.syouhin2 = new System.Windows.Forms.TextBox();
            this.syouhin1 = new System.Windows.Forms.TextBox();
            this.lab_syou = new System.Windows.Forms.Label();
            this.pl_syou_gl = new System.Windows.Forms.Panel();
            this.bt_glcls_syouhin = new System.Windows.Forms.Button();
            this.cb_syouhin_gl3 = new System.Windows.Forms.ComboBox();
            this.cb_syouhin_gl2 = new System.Windows.Forms.ComboBox();
            this.cb_syouhin_gl1 = new System.Windows.Forms.ComboBox();
            this.pl_gl_midasi = new System.Windows.Forms.Panel();
            this.labe_gl3 = new System.Windows.Forms.Label();
            this.labe_gl2 = new System.Windows.Forms.Label();
            this.labe_gl1 = new System.Windows.Forms.Label();
            this.ResultGrid = new System.Windows.Forms.DataGridView();
            this.pl_ymd3 = new System.Windows.Forms.Panel();
            this.SecondMonthPanel = new System.Windows.Forms.Panel();
            this.lab_ymd3_m2 = new System.Windows.Forms.Label();
            this.SecondMonthBox = new System.Windows.Forms.TextBox();
            this.SecondYearPanel = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.lab_ymd3_y2 = new System.Windows.Forms.Label();
            this.SecondYearBox = new System.Windows.Forms.TextBox();
            this.pl_ymd3_d = new System.Windows.Forms.Panel();
            this.lab_ymd3_d = new System.Windows.Forms.Label();
            this.DayBox = new System.Windows.Forms.TextBox();
            this.MonthPanel = new System.Windows.Forms.Panel();
            this.lab_ymd3_m = new System.Windows.Forms.Label();
            this.MonthBox = new System.Windows.Forms.TextBox();
            this.YearBox = new System.Windows.Forms.TextBox();
            this.lab_ymd3_y = new System.Windows.Forms.Label();
            this.lab_y_m_d = new System.Windows.Forms.Label();
            this.SummaryPrintDocument = new System.Drawing.Printing.PrintDocument();
            this.pdialog_syu = new System.Windows.Forms.PrintDialog();
            this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.pageSetupDialog = new System.Windows.Forms.PageSetupDialog();
            this.pl_botan = new System.Windows.Forms.Panel();
            this.lab_bt_end = new System.Windows.Forms.Label();
            this.AggregateButton = new System.Windows.Forms.Label();
            this.lab_bt_ikahachu = new System.Windows.Forms.Label();
            this.lab_bt_save = new System.Windows.Forms.Label();
            this.ConditionButton = new System.Windows.Forms.Label();
            this.lab_bt_print = new System.Windows.Forms.Label();
            this.textbotan = new System.Windows.Forms.TextBox();
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.lab_msg = new System.Windows.Forms.Label();
            this.pl_st_gamen = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.pl_ikatu_hachu = new System.Windows.Forms.Panel();
            this.txt_ikat_day = new System.Windows.Forms.TextBox();
            this.lab_ikatu_ha_msg02 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lab_ikatu_ha_msg01 = new System.Windows.Forms.Label();
            this.bt_ika_zero = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.button2 = new System.Windows.Forms.Button();
            this.pl_ymd1.SuspendLayout();
            this.pl_ymd1_1.SuspendLayout();
            this.MiddlePanel.SuspendLayout();
            this.pl_printer.SuspendLayout();
            this.pl_ikatu.SuspendLayout();
            this.pl_midasi_list.SuspendLayout();
            this.TaxPanel.SuspendLayout();
            this.pl_ymdselect.SuspendLayout();
            this.pl_meisai.SuspendLayout();
            this.pl_syurui.SuspendLayout();
            this.pl_sya.SuspendLayout();
            this.pl_sya_gl.SuspendLayout();
            this.pl_sya_1.SuspendLayout();
            this.pl_ko.SuspendLayout();
            this.pl_ko_gl.SuspendLayout();
            this.pl_ko_1.SuspendLayout();
            this.pl_syou.SuspendLayout();
            this.pl_syou_1.SuspendLayout();
            this.pl_syou_gl.SuspendLayout();
            this.pl_gl_midasi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ResultGrid)).BeginInit();
            this.pl_ymd3.SuspendLayout();
            this.SecondMonthPanel.SuspendLayout();
            this.SecondYearPanel.SuspendLayout();
            this.pl_ymd3_d.SuspendLayout();
            this.MonthPanel.SuspendLayout();
            this.pl_botan.SuspendLayout();
            this.pl_st_gamen.SuspendLayout();
            this.pl_ikatu_hachu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lab_midasi
            // 
            this.lab_midasi.BackColor = System.Drawing.Color.NavajoWhite;
            this.lab_midasi.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_midasi.ForeColor = System.Drawing.Color.Black;
            this.lab_midasi.Location = new System.Drawing.Point(12, 9);
            this.lab_midasi.Name = "lab_midasi";
            this.lab_midasi.Size = new System.Drawing.Size(427, 33);
            this.lab_midasi.TabIndex = 27;
            this.lab_midasi.Tag = "0";
            this.lab_midasi.Text = "集計表";
            this.lab_midasi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pl_ymd1
            // 
            this.pl_ymd1.Controls.Add(this.car1);
            this.pl_ymd1.Controls.Add(this.pl_ymd1_1);
            this.pl_ymd1.Controls.Add(this.StartDateBox);
            this.pl_ymd1.Controls.Add(this.lab_ymd1);
            this.pl_ymd1.Location = new System.Drawing.Point(11, 46);
            this.pl_ymd1.Name = "pl_ymd1";
            this.pl_ymd1.Size = new System.Drawing.Size(466, 32);
            this.pl_ymd1.TabIndex = 28;
            this.pl_ymd1.Visible = false;
            // 
            // car1
            // 
            this.car1.CalendarForeColor = System.Drawing.Color.Black;
            this.car1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.car1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.car1.Location = new System.Drawing.Point(204, 6);
            this.car1.Name = "car1";
            this.car1.Size = new System.Drawing.Size(21, 22);
            this.car1.TabIndex = 24;
            this.car1.TabStop = false;
            this.car1.CloseUp += new System.EventHandler(this.car1_CloseUp);
            // 
            // pl_ymd1_1
            // 
            this.pl_ymd1_1.Controls.Add(this.car2);
            this.pl_ymd1_1.Controls.Add(this.label2);
            this.pl_ymd1_1.Controls.Add(this.EndDateBox);
            this.pl_ymd1_1.Location = new System.Drawing.Point(227, 6);
            this.pl_ymd1_1.Name = "pl_ymd1_1";
            this.pl_ymd1_1.Size = new System.Drawing.Size(182, 23);
            this.pl_ymd1_1.TabIndex = 2;
            // 
            // car2
            // 
            this.car2.CalendarForeColor = System.Drawing.Color.Black;
            this.car2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.car2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.car2.Location = new System.Drawing.Point(139, 0);
            this.car2.Name = "car2";
            this.car2.Size = new System.Drawing.Size(21, 22);
            this.car2.TabIndex = 25;
            this.car2.TabStop = false;
            this.car2.CloseUp += new System.EventHandler(this.car2_CloseUp);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(2, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "～";
            // 
            // EndDateBox
            // 
            this.EndDateBox.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.EndDateBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.EndDateBox.Location = new System.Drawing.Point(25, 0);
            this.EndDateBox.MaxLength = 10;
            this.EndDateBox.Name = "ymd2";
            this.EndDateBox.Size = new System.Drawing.Size(115, 22);
            this.EndDateBox.TabIndex = 1;
            this.EndDateBox.Text = "2008/12/11";
            this.EndDateBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.EndDateBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            this.EndDateBox.Leave += new System.EventHandler(this.ymd1_Leave);
            this.EndDateBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ymd1_KeyPress);
            this.EndDateBox.Enter += new System.EventHandler(this.ymd1_Enter);
            // 
            // StartDateBox
            // 
            this.StartDateBox.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.StartDateBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.StartDateBox.Location = new System.Drawing.Point(90, 6);
            this.StartDateBox.MaxLength = 10;
            this.StartDateBox.Name = "ymd1";
            this.StartDateBox.Size = new System.Drawing.Size(115, 22);
            this.StartDateBox.TabIndex = 0;
            this.StartDateBox.Text = "2008/12/11";
            this.StartDateBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.StartDateBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            this.StartDateBox.Leave += new System.EventHandler(this.ymd1_Leave);
            this.StartDateBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ymd1_KeyPress);
            this.StartDateBox.Enter += new System.EventHandler(this.ymd1_Enter);
            // 
            // lab_ymd1
            // 
            this.lab_ymd1.AutoSize = true;
            this.lab_ymd1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_ymd1.Location = new System.Drawing.Point(10, 8);
            this.lab_ymd1.Name = "lab_ymd1";
            this.lab_ymd1.Size = new System.Drawing.Size(67, 15);
            this.lab_ymd1.TabIndex = 0;
            this.lab_ymd1.Text = "集計日付";
            // 
            // MiddlePanel
            // 
            this.MiddlePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MiddlePanel.Controls.Add(this.pl_printer);
            this.MiddlePanel.Controls.Add(this.pl_ikatu);
            this.MiddlePanel.Controls.Add(this.pl_midasi_list);
            this.MiddlePanel.Controls.Add(this.TaxPanel);
            this.MiddlePanel.Controls.Add(this.pl_ymdselect);
            this.MiddlePanel.Controls.Add(this.pl_meisai);
            this.MiddlePanel.Controls.Add(this.pl_syurui);
            this.MiddlePanel.Controls.Add(this.button1);
            this.MiddlePanel.Controls.Add(this.pl_sya);
            this.MiddlePanel.Controls.Add(this.pl_ko);
            this.MiddlePanel.Controls.Add(this.pl_syou);
            this.MiddlePanel.Controls.Add(this.pl_gl_midasi);
            this.MiddlePanel.Location = new System.Drawing.Point(11, 271);
            this.MiddlePanel.Name = "pl_chu";
            this.MiddlePanel.Size = new System.Drawing.Size(948, 301);
            this.MiddlePanel.TabIndex = 29;
            // 
            // pl_printer
            // 
            this.pl_printer.Controls.Add(this.label4);
            this.pl_printer.Controls.Add(this.cb_printer);
            this.pl_printer.Location = new System.Drawing.Point(5, 263);
            this.pl_printer.Name = "pl_printer";
            this.pl_printer.Size = new System.Drawing.Size(449, 35);
            this.pl_printer.TabIndex = 36;
            this.pl_printer.Visible = false;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(135, 20);
            this.label4.TabIndex = 0;
            this.label4.Text = "連続印刷時プリンター";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cb_printer
            // 
            this.cb_printer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_printer.FormattingEnabled = true;
            this.cb_printer.Location = new System.Drawing.Point(134, 0);
            this.cb_printer.Name = "cb_printer";
            this.cb_printer.Size = new System.Drawing.Size(305, 20);
            this.cb_printer.TabIndex = 35;
            this.cb_printer.TabStop = false;
            this.cb_printer.SelectionChangeCommitted += new System.EventHandler(this.cb_printer_SelectionChangeCommitted);
            // 
            // pl_ikatu
            // 
            this.pl_ikatu.Controls.Add(this.cb_ikatu);
            this.pl_ikatu.Controls.Add(this.lab_pl_ikatu);
            this.pl_ikatu.Location = new System.Drawing.Point(5, 235);
            this.pl_ikatu.Name = "pl_ikatu";
            this.pl_ikatu.Size = new System.Drawing.Size(230, 21);
            this.pl_ikatu.TabIndex = 33;
            this.pl_ikatu.Visible = false;
            // 
            // cb_ikatu
            // 
            this.cb_ikatu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ikatu.FormattingEnabled = true;
            this.cb_ikatu.Location = new System.Drawing.Point(85, 1);
            this.cb_ikatu.Name = "cb_ikatu";
            this.cb_ikatu.Size = new System.Drawing.Size(130, 20);
            this.cb_ikatu.TabIndex = 0;
            this.cb_ikatu.TabStop = false;
            this.cb_ikatu.SelectionChangeCommitted += new System.EventHandler(this.cb_tax_SelectionChangeCommitted);
            // 
            // lab_pl_ikatu
            // 
            this.lab_pl_ikatu.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_pl_ikatu.Location = new System.Drawing.Point(3, 3);
            this.lab_pl_ikatu.Name = "lab_pl_ikatu";
            this.lab_pl_ikatu.Size = new System.Drawing.Size(86, 20);
            this.lab_pl_ikatu.TabIndex = 1;
            this.lab_pl_ikatu.Text = "個別・一括";
            // 
            // pl_midasi_list
            // 
            this.pl_midasi_list.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pl_midasi_list.Controls.Add(this.lab_msg_midasi);
            this.pl_midasi_list.Controls.Add(this.bt_midasi_right);
            this.pl_midasi_list.Controls.Add(this.bt_midasi_tou);
            this.pl_midasi_list.Controls.Add(this.bt_midasi_reset);
            this.pl_midasi_list.Controls.Add(this.bt_midasi_left);
            this.pl_midasi_list.Controls.Add(this.txt_midasi_05);
            this.pl_midasi_list.Controls.Add(this.txt_midasi_04);
            this.pl_midasi_list.Controls.Add(this.txt_midasi_03);
            this.pl_midasi_list.Controls.Add(this.txt_midasi_02);
            this.pl_midasi_list.Controls.Add(this.txt_midasi_01);
            this.pl_midasi_list.Controls.Add(this.label9);
            this.pl_midasi_list.Controls.Add(this.label1);
            this.pl_midasi_list.Controls.Add(this.Field3TextBox);
            this.pl_midasi_list.Controls.Add(this.Field2TextBox);
            this.pl_midasi_list.Controls.Add(this.Field1TextBox);
            this.pl_midasi_list.Controls.Add(this.DateTextBox);
            this.pl_midasi_list.Controls.Add(this.t_mi_name);
            this.pl_midasi_list.Location = new System.Drawing.Point(459, 123);
            this.pl_midasi_list.Name = "pl_midasi_list";
            this.pl_midasi_list.Size = new System.Drawing.Size(474, 173);
            this.pl_midasi_list.TabIndex = 32;
            // 
            // lab_msg_midasi
            // 
            this.lab_msg_midasi.ForeColor = System.Drawing.Color.Red;
            this.lab_msg_midasi.Location = new System.Drawing.Point(245, 154);
            this.lab_msg_midasi.Name = "lab_msg_midasi";
            this.lab_msg_midasi.Size = new System.Drawing.Size(147, 14);
            this.lab_msg_midasi.TabIndex = 32;
            // 
            // bt_midasi_right
            // 
            this.bt_midasi_right.Location = new System.Drawing.Point(133, 151);
            this.bt_midasi_right.Name = "bt_midasi_right";
            this.bt_midasi_right.Size = new System.Drawing.Size(35, 19);
            this.bt_midasi_right.TabIndex = 31;
            this.bt_midasi_right.Text = "→";
            this.bt_midasi_right.UseVisualStyleBackColor = true;
            this.bt_midasi_right.Click += new System.EventHandler(this.書式_項目名カスタマイズ_左右ボタン_Click);
            // 
            // bt_midasi_tou
            // 
            this.bt_midasi_tou.Location = new System.Drawing.Point(183, 151);
            this.bt_midasi_tou.Name = "bt_midasi_tou";
            this.bt_midasi_tou.Size = new System.Drawing.Size(56, 19);
            this.bt_midasi_tou.TabIndex = 31;
            this.bt_midasi_tou.Text = "値保存";
            this.bt_midasi_tou.UseVisualStyleBackColor = true;
            this.bt_midasi_tou.Click += new System.EventHandler(this.書式_項目名カスタマイズ_DB保存_Click);
            // 
            // bt_midasi_reset
            // 
            this.bt_midasi_reset.Location = new System.Drawing.Point(409, 151);
            this.bt_midasi_reset.Name = "bt_midasi_reset";
            this.bt_midasi_reset.Size = new System.Drawing.Size(56, 19);
            this.bt_midasi_reset.TabIndex = 31;
            this.bt_midasi_reset.Text = "初期値";
            this.bt_midasi_reset.UseVisualStyleBackColor = true;
            this.bt_midasi_reset.Visible = false;
            this.bt_midasi_reset.Click += new System.EventHandler(this.書式_項目名カスタマイズ_DB初期化_Click);
            // 
            // bt_midasi_left
            // 
            this.bt_midasi_left.Location = new System.Drawing.Point(98, 151);
            this.bt_midasi_left.Name = "bt_midasi_left";
            this.bt_midasi_left.Size = new System.Drawing.Size(35, 19);
            this.bt_midasi_left.TabIndex = 31;
            this.bt_midasi_left.Text = "←";
            this.bt_midasi_left.UseVisualStyleBackColor = true;
            this.bt_midasi_left.Click += new System.EventHandler(this.書式_項目名カスタマイズ_左右ボタン_Click);
            // 
            // txt_midasi_05
            // 
            this.txt_midasi_05.Location = new System.Drawing.Point(391, 131);
            this.txt_midasi_05.Name = "txt_midasi_05";
            this.txt_midasi_05.Size = new System.Drawing.Size(74, 19);
            this.txt_midasi_05.TabIndex = 30;
            this.txt_midasi_05.TabStop = false;
            this.txt_midasi_05.TextChanged += new System.EventHandler(this.txt_midasi_01_TextChanged);
            // 
            // txt_midasi_04
            // 
            this.txt_midasi_04.Location = new System.Drawing.Point(318, 131);
            this.txt_midasi_04.Name = "txt_midasi_04";
            this.txt_midasi_04.Size = new System.Drawing.Size(74, 19);
            this.txt_midasi_04.TabIndex = 30;
            this.txt_midasi_04.TabStop = false;
            this.txt_midasi_04.TextChanged += new System.EventHandler(this.txt_midasi_01_TextChanged);
            // 
            // txt_midasi_03
            // 
            this.txt_midasi_03.Location = new System.Drawing.Point(245, 131);
            this.txt_midasi_03.Name = "txt_midasi_03";
            this.txt_midasi_03.Size = new System.Drawing.Size(74, 19);
            this.txt_midasi_03.TabIndex = 30;
            this.txt_midasi_03.TabStop = false;
            this.txt_midasi_03.TextChanged += new System.EventHandler(this.txt_midasi_01_TextChanged);
            // 
            // txt_midasi_02
            // 
            this.txt_midasi_02.Location = new System.Drawing.Point(172, 131);
            this.txt_midasi_02.Name = "txt_midasi_02";
            this.txt_midasi_02.Size = new System.Drawing.Size(74, 19);
            this.txt_midasi_02.TabIndex = 30;
            this.txt_midasi_02.TabStop = false;
            this.txt_midasi_02.TextChanged += new System.EventHandler(this.txt_midasi_01_TextChanged);
            // 
            // txt_midasi_01
            // 
            this.txt_midasi_01.Location = new System.Drawing.Point(99, 131);
            this.txt_midasi_01.Name = "txt_midasi_01";
            this.txt_midasi_01.Size = new System.Drawing.Size(74, 19);
            this.txt_midasi_01.TabIndex = 30;
            this.txt_midasi_01.TabStop = false;
            this.txt_midasi_01.TextChanged += new System.EventHandler(this.txt_midasi_01_TextChanged);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.LightBlue;
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.Location = new System.Drawing.Point(11, 131);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(82, 16);
            this.label9.TabIndex = 29;
            this.label9.Text = "項目名";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LightBlue;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(11, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(162, 15);
            this.label1.TabIndex = 29;
            this.label1.Text = "印字表示用見出";
            // 
            // Field3TextBox
            // 
            this.Field3TextBox.Location = new System.Drawing.Point(11, 91);
            this.Field3TextBox.Name = "t_mi_3";
            this.Field3TextBox.Size = new System.Drawing.Size(454, 19);
            this.Field3TextBox.TabIndex = 28;
            this.Field3TextBox.TabStop = false;
            // 
            // Field2TextBox
            // 
            this.Field2TextBox.Location = new System.Drawing.Point(11, 73);
            this.Field2TextBox.Name = "t_mi_2";
            this.Field2TextBox.Size = new System.Drawing.Size(454, 19);
            this.Field2TextBox.TabIndex = 28;
            this.Field2TextBox.TabStop = false;
            // 
            // Field1TextBox
            // 
            this.Field1TextBox.Location = new System.Drawing.Point(11, 55);
            this.Field1TextBox.Name = "t_mi_1";
            this.Field1TextBox.Size = new System.Drawing.Size(454, 19);
            this.Field1TextBox.TabIndex = 28;
            this.Field1TextBox.TabStop = false;
            // 
            // DateTextBox
            // 
            this.DateTextBox.Location = new System.Drawing.Point(11, 37);
            this.DateTextBox.Name = "t_mi_ymd";
            this.DateTextBox.Size = new System.Drawing.Size(454, 19);
            this.DateTextBox.TabIndex = 28;
            this.DateTextBox.TabStop = false;
            // 
            // t_mi_name
            // 
            this.t_mi_name.Location = new System.Drawing.Point(11, 19);
            this.t_mi_name.Name = "t_mi_name";
            this.t_mi_name.Size = new System.Drawing.Size(454, 19);
            this.t_mi_name.TabIndex = 28;
            this.t_mi_name.TabStop = false;
            this.t_mi_name.TextChanged += new System.EventHandler(this.t_mi_name_TextChanged);
            // 
            // TaxPanel
            // 
            this.TaxPanel.Controls.Add(this.TaxComboBox);
            this.TaxPanel.Controls.Add(this.lab_pl_tax);
            this.TaxPanel.Location = new System.Drawing.Point(5, 136);
            this.TaxPanel.Name = "pl_tax";
            this.TaxPanel.Size = new System.Drawing.Size(230, 21);
            this.TaxPanel.TabIndex = 33;
            this.TaxPanel.Visible = false;
            // 
            // TaxComboBox
            // 
            this.TaxComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TaxComboBox.FormattingEnabled = true;
            this.TaxComboBox.Location = new System.Drawing.Point(85, 1);
            this.TaxComboBox.Name = "cb_tax";
            this.TaxComboBox.Size = new System.Drawing.Size(130, 20);
            this.TaxComboBox.TabIndex = 0;
            this.TaxComboBox.TabStop = false;
            this.TaxComboBox.SelectionChangeCommitted += new System.EventHandler(this.cb_tax_SelectionChangeCommitted);
            // 
            // lab_pl_tax
            // 
            this.lab_pl_tax.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_pl_tax.Location = new System.Drawing.Point(3, 3);
            this.lab_pl_tax.Name = "lab_pl_tax";
            this.lab_pl_tax.Size = new System.Drawing.Size(86, 20);
            this.lab_pl_tax.TabIndex = 1;
            this.lab_pl_tax.Text = "消費税";
            // 
            // pl_ymdselect
            // 
            this.pl_ymdselect.Controls.Add(this.cb_ymdselect);
            this.pl_ymdselect.Controls.Add(this.lab_pl_ymdselect);
            this.pl_ymdselect.Location = new System.Drawing.Point(5, 160);
            this.pl_ymdselect.Name = "pl_ymdselect";
            this.pl_ymdselect.Size = new System.Drawing.Size(230, 21);
            this.pl_ymdselect.TabIndex = 33;
            this.pl_ymdselect.Visible = false;
            // 
            // cb_ymdselect
            // 
            this.cb_ymdselect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ymdselect.FormattingEnabled = true;
            this.cb_ymdselect.Location = new System.Drawing.Point(85, 1);
            this.cb_ymdselect.Name = "cb_ymdselect";
            this.cb_ymdselect.Size = new System.Drawing.Size(130, 20);
            this.cb_ymdselect.TabIndex = 0;
            this.cb_ymdselect.TabStop = false;
            this.cb_ymdselect.SelectionChangeCommitted += new System.EventHandler(this.cb_tax_SelectionChangeCommitted);
            // 
            // lab_pl_ymdselect
            // 
            this.lab_pl_ymdselect.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_pl_ymdselect.Location = new System.Drawing.Point(3, 3);
            this.lab_pl_ymdselect.Name = "lab_pl_ymdselect";
            this.lab_pl_ymdselect.Size = new System.Drawing.Size(86, 20);
            this.lab_pl_ymdselect.TabIndex = 1;
            this.lab_pl_ymdselect.Text = "対象日付";
            // 
            // pl_meisai
            // 
            this.pl_meisai.Controls.Add(this.cb_meisai);
            this.pl_meisai.Controls.Add(this.lab_pl_meisai);
            this.pl_meisai.Location = new System.Drawing.Point(5, 185);
            this.pl_meisai.Name = "pl_meisai";
            this.pl_meisai.Size = new System.Drawing.Size(230, 21);
            this.pl_meisai.TabIndex = 33;
            this.pl_meisai.Visible = false;
            // 
            // cb_meisai
            // 
            this.cb_meisai.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_meisai.FormattingEnabled = true;
            this.cb_meisai.Location = new System.Drawing.Point(85, 1);
            this.cb_meisai.Name = "cb_meisai";
            this.cb_meisai.Size = new System.Drawing.Size(130, 20);
            this.cb_meisai.TabIndex = 0;
            this.cb_meisai.TabStop = false;
            this.cb_meisai.SelectionChangeCommitted += new System.EventHandler(this.cb_tax_SelectionChangeCommitted);
            // 
            // lab_pl_meisai
            // 
            this.lab_pl_meisai.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_pl_meisai.Location = new System.Drawing.Point(3, 3);
            this.lab_pl_meisai.Name = "lab_pl_meisai";
            this.lab_pl_meisai.Size = new System.Drawing.Size(86, 20);
            this.lab_pl_meisai.TabIndex = 1;
            this.lab_pl_meisai.Text = "明細の表示";
            // 
            // pl_syurui
            // 
            this.pl_syurui.Controls.Add(this.cb_syurui);
            this.pl_syurui.Controls.Add(this.lab_pl_syurui);
            this.pl_syurui.Location = new System.Drawing.Point(5, 211);
            this.pl_syurui.Name = "pl_syurui";
            this.pl_syurui.Size = new System.Drawing.Size(230, 21);
            this.pl_syurui.TabIndex = 33;
            this.pl_syurui.Visible = false;
            // 
            // cb_syurui
            // 
            this.cb_syurui.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_syurui.FormattingEnabled = true;
            this.cb_syurui.Location = new System.Drawing.Point(85, 1);
            this.cb_syurui.Name = "cb_syurui";
            this.cb_syurui.Size = new System.Drawing.Size(130, 20);
            this.cb_syurui.TabIndex = 0;
            this.cb_syurui.TabStop = false;
            this.cb_syurui.SelectionChangeCommitted += new System.EventHandler(this.cb_tax_SelectionChangeCommitted);
            // 
            // lab_pl_syurui
            // 
            this.lab_pl_syurui.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_pl_syurui.Location = new System.Drawing.Point(3, 3);
            this.lab_pl_syurui.Name = "lab_pl_syurui";
            this.lab_pl_syurui.Size = new System.Drawing.Size(86, 20);
            this.lab_pl_syurui.TabIndex = 1;
            this.lab_pl_syurui.Text = "集計の種類";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(784, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(161, 32);
            this.button1.TabIndex = 32;
            this.button1.TabStop = false;
            this.button1.Text = "集計条件画面を閉じる";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // pl_sya
            // 
            this.pl_sya.Controls.Add(this.pl_sya_gl);
            this.pl_sya.Controls.Add(this.pl_sya_1);
            this.pl_sya.Controls.Add(this.syain1);
            this.pl_sya.Controls.Add(this.lab_sya);
            this.pl_sya.Location = new System.Drawing.Point(5, 93);
            this.pl_sya.Name = "pl_sya";
            this.pl_sya.Size = new System.Drawing.Size(844, 26);
            this.pl_sya.TabIndex = 31;
            this.pl_sya.Visible = false;
            // 
            // pl_sya_gl
            // 
            this.pl_sya_gl.Controls.Add(this.bt_glcls_syain);
            this.pl_sya_gl.Controls.Add(this.cb_syain_gl3);
            this.pl_sya_gl.Controls.Add(this.cb_syain_gl2);
            this.pl_sya_gl.Controls.Add(this.cb_syain_gl1);
            this.pl_sya_gl.Location = new System.Drawing.Point(425, 0);
            this.pl_sya_gl.Name = "pl_sya_gl";
            this.pl_sya_gl.Size = new System.Drawing.Size(398, 26);
            this.pl_sya_gl.TabIndex = 5;
            // 
            // bt_glcls_syain
            // 
            this.bt_glcls_syain.Location = new System.Drawing.Point(331, 2);
            this.bt_glcls_syain.Name = "bt_glcls_syain";
            this.bt_glcls_syain.Size = new System.Drawing.Size(66, 22);
            this.bt_glcls_syain.TabIndex = 4;
            this.bt_glcls_syain.TabStop = false;
            this.bt_glcls_syain.Text = "クリア";
            this.bt_glcls_syain.UseVisualStyleBackColor = true;
            this.bt_glcls_syain.Click += new System.EventHandler(this.bt_glcls_syouhin_Click);
            // 
            // cb_syain_gl3
            // 
            this.cb_syain_gl3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_syain_gl3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cb_syain_gl3.FormattingEnabled = true;
            this.cb_syain_gl3.Location = new System.Drawing.Point(222, 2);
            this.cb_syain_gl3.Name = "cb_syain_gl3";
            this.cb_syain_gl3.Size = new System.Drawing.Size(105, 21);
            this.cb_syain_gl3.TabIndex = 3;
            this.cb_syain_gl3.TabStop = false;
            // 
            // cb_syain_gl2
            // 
            this.cb_syain_gl2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_syain_gl2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cb_syain_gl2.FormattingEnabled = true;
            this.cb_syain_gl2.Location = new System.Drawing.Point(113, 2);
            this.cb_syain_gl2.Name = "cb_syain_gl2";
            this.cb_syain_gl2.Size = new System.Drawing.Size(105, 21);
            this.cb_syain_gl2.TabIndex = 3;
            this.cb_syain_gl2.TabStop = false;
            this.cb_syain_gl2.SelectionChangeCommitted += new System.EventHandler(this.cb_syouhin_gl1_SelectionChangeCommitted);
            // 
            // cb_syain_gl1
            // 
            this.cb_syain_gl1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_syain_gl1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cb_syain_gl1.FormattingEnabled = true;
            this.cb_syain_gl1.Location = new System.Drawing.Point(4, 2);
            this.cb_syain_gl1.Name = "cb_syain_gl1";
            this.cb_syain_gl1.Size = new System.Drawing.Size(105, 21);
            this.cb_syain_gl1.TabIndex = 3;
            this.cb_syain_gl1.TabStop = false;
            this.cb_syain_gl1.SelectionChangeCommitted += new System.EventHandler(this.cb_syouhin_gl1_SelectionChangeCommitted);
            // 
            // pl_sya_1
            // 
            this.pl_sya_1.Controls.Add(this.label7);
            this.pl_sya_1.Controls.Add(this.syain2);
            this.pl_sya_1.Location = new System.Drawing.Point(227, 1);
            this.pl_sya_1.Name = "pl_sya_1";
            this.pl_sya_1.Size = new System.Drawing.Size(195, 23);
            this.pl_sya_1.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(2, 7);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 2;
            this.label7.Text = "～";
            // 
            // syain2
            // 
            this.syain2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.syain2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.syain2.Location = new System.Drawing.Point(25, 1);
            this.syain2.MaxLength = 40;
            this.syain2.Name = "syain2";
            this.syain2.Size = new System.Drawing.Size(159, 22);
            this.syain2.TabIndex = 12;
            this.syain2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            this.syain2.Leave += new System.EventHandler(this.syouhin1_Leave);
            this.syain2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            this.syain2.Enter += new System.EventHandler(this.syouhin1_Enter);
            // 
            // syain1
            // 
            this.syain1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.syain1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.syain1.Location = new System.Drawing.Point(59, 2);
            this.syain1.MaxLength = 40;
            this.syain1.Name = "syain1";
            this.syain1.Size = new System.Drawing.Size(159, 22);
            this.syain1.TabIndex = 11;
            this.syain1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            this.syain1.Leave += new System.EventHandler(this.syouhin1_Leave);
            this.syain1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            this.syain1.Enter += new System.EventHandler(this.syouhin1_Enter);
            // 
            // lab_sya
            // 
            this.lab_sya.AutoSize = true;
            this.lab_sya.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_sya.Location = new System.Drawing.Point(7, 5);
            this.lab_sya.Name = "lab_sya";
            this.lab_sya.Size = new System.Drawing.Size(47, 15);
            this.lab_sya.TabIndex = 0;
            this.lab_sya.Text = "社　員";
            // 
            // pl_ko
            // 
            this.pl_ko.Controls.Add(this.pl_ko_gl);
            this.pl_ko.Controls.Add(this.pl_ko_1);
            this.pl_ko.Controls.Add(this.kokyaku1);
            this.pl_ko.Controls.Add(this.PartyTypeLabel);
            this.pl_ko.Location = new System.Drawing.Point(5, 66);
            this.pl_ko.Name = "pl_ko";
            this.pl_ko.Size = new System.Drawing.Size(844, 26);
            this.pl_ko.TabIndex = 30;
            this.pl_ko.Visible = false;
            // 
            // pl_ko_gl
            // 
            this.pl_ko_gl.Controls.Add(this.bt_glcls_kokyaku);
            this.pl_ko_gl.Controls.Add(this.CustomerGroup3Combo);
            this.pl_ko_gl.Controls.Add(this.CustomerGroup2Combo);
            this.pl_ko_gl.Controls.Add(this.CustomerGroup1Combo);
            this.pl_ko_gl.Location = new System.Drawing.Point(425, 0);
            this.pl_ko_gl.Name = "pl_ko_gl";
            this.pl_ko_gl.Size = new System.Drawing.Size(398, 26);
            this.pl_ko_gl.TabIndex = 5;
            // 
            // bt_glcls_kokyaku
            // 
            this.bt_glcls_kokyaku.Location = new System.Drawing.Point(331, 2);
            this.bt_glcls_kokyaku.Name = "bt_glcls_kokyaku";
            this.bt_glcls_kokyaku.Size = new System.Drawing.Size(66, 22);
            this.bt_glcls_kokyaku.TabIndex = 4;
            this.bt_glcls_kokyaku.TabStop = false;
            this.bt_glcls_kokyaku.Text = "クリア";
            this.bt_glcls_kokyaku.UseVisualStyleBackColor = true;
            this.bt_glcls_kokyaku.Click += new System.EventHandler(this.bt_glcls_syouhin_Click);
            // 
            // CustomerGroup3Combo
            // 
            this.CustomerGroup3Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CustomerGroup3Combo.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CustomerGroup3Combo.FormattingEnabled = true;
            this.CustomerGroup3Combo.Location = new System.Drawing.Point(222, 2);
            this.CustomerGroup3Combo.Name = "cb_kokyaku_gl3";
            this.CustomerGroup3Combo.Size = new System.Drawing.Size(105, 21);
            this.CustomerGroup3Combo.TabIndex = 3;
            this.CustomerGroup3Combo.TabStop = false;
            // 
            // CustomerGroup2Combo
            // 
            this.CustomerGroup2Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CustomerGroup2Combo.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CustomerGroup2Combo.FormattingEnabled = true;
            this.CustomerGroup2Combo.Location = new System.Drawing.Point(113, 2);
            this.CustomerGroup2Combo.Name = "cb_kokyaku_gl2";
            this.CustomerGroup2Combo.Size = new System.Drawing.Size(105, 21);
            this.CustomerGroup2Combo.TabIndex = 3;
            this.CustomerGroup2Combo.TabStop = false;
            this.CustomerGroup2Combo.SelectionChangeCommitted += new System.EventHandler(this.cb_syouhin_gl1_SelectionChangeCommitted);
            // 
            // CustomerGroup1Combo
            // 
            this.CustomerGroup1Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CustomerGroup1Combo.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CustomerGroup1Combo.FormattingEnabled = true;
            this.CustomerGroup1Combo.Location = new System.Drawing.Point(4, 2);
            this.CustomerGroup1Combo.Name = "cb_kokyaku_gl1";
            this.CustomerGroup1Combo.Size = new System.Drawing.Size(105, 21);
            this.CustomerGroup1Combo.TabIndex = 3;
            this.CustomerGroup1Combo.TabStop = false;
            this.CustomerGroup1Combo.SelectionChangeCommitted += new System.EventHandler(this.cb_syouhin_gl1_SelectionChangeCommitted);
            // 
            // pl_ko_1
            // 
            this.pl_ko_1.Controls.Add(this.label5);
            this.pl_ko_1.Controls.Add(this.kokyaku2);
            this.pl_ko_1.Location = new System.Drawing.Point(227, 1);
            this.pl_ko_1.Name = "pl_ko_1";
            this.pl_ko_1.Size = new System.Drawing.Size(195, 23);
            this.pl_ko_1.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(2, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "～";
            // 
            // kokyaku2
            // 
            this.kokyaku2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kokyaku2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.kokyaku2.Location = new System.Drawing.Point(25, 1);
            this.kokyaku2.MaxLength = 40;
            this.kokyaku2.Name = "kokyaku2";
            this.kokyaku2.Size = new System.Drawing.Size(159, 22);
            this.kokyaku2.TabIndex = 10;
            this.kokyaku2.Tag = "a";
            this.kokyaku2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            this.kokyaku2.Leave += new System.EventHandler(this.syouhin1_Leave);
            this.kokyaku2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            this.kokyaku2.Enter += new System.EventHandler(this.syouhin1_Enter);
            // 
            // kokyaku1
            // 
            this.kokyaku1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kokyaku1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.kokyaku1.Location = new System.Drawing.Point(59, 2);
            this.kokyaku1.MaxLength = 40;
            this.kokyaku1.Name = "kokyaku1";
            this.kokyaku1.Size = new System.Drawing.Size(159, 22);
            this.kokyaku1.TabIndex = 9;
            this.kokyaku1.Tag = "1";
            this.kokyaku1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            this.kokyaku1.Leave += new System.EventHandler(this.syouhin1_Leave);
            this.kokyaku1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            this.kokyaku1.Enter += new System.EventHandler(this.syouhin1_Enter);
            // 
            // PartyTypeLabel
            // 
            this.PartyTypeLabel.AutoSize = true;
            this.PartyTypeLabel.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.PartyTypeLabel.Location = new System.Drawing.Point(7, 5);
            this.PartyTypeLabel.Name = "lab_ko";
            this.PartyTypeLabel.Size = new System.Drawing.Size(47, 15);
            this.PartyTypeLabel.TabIndex = 0;
            this.PartyTypeLabel.Text = "顧　客";
            // 
            // pl_syou
            // 
            this.pl_syou.Controls.Add(this.pl_syou_1);
            this.pl_syou.Controls.Add(this.syouhin1);
            this.pl_syou.Controls.Add(this.lab_syou);
            this.pl_syou.Controls.Add(this.pl_syou_gl);
            this.pl_syou.Location = new System.Drawing.Point(5, 39);
            this.pl_syou.Name = "pl_syou";
            this.pl_syou.Size = new System.Drawing.Size(844, 26);
            this.pl_syou.TabIndex = 29;
            this.pl_syou.Visible = false;
            // 
            // pl_syou_1
            // 
            this.pl_syou_1.Controls.Add(this.label3);
            this.pl_syou_1.Controls.Add(this.syouhin2);
            this.pl_syou_1.Location = new System.Drawing.Point(227, 1);
            this.pl_syou_1.Name = "pl_syou_1";
            this.pl_syou_1.Size = new System.Drawing.Size(195, 23);
            this.pl_syou_1.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(2, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "～";
            // 
            // syouhin2
            // 
            this.syouhin2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.syouhin2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.syouhin2.Location = new System.Drawing.Point(25, 1);
            this.syouhin2.MaxLength = 40;
            this.syouhin2.Name = "syouhin2";
            this.syouhin2.Size = new System.Drawing.Size(159, 22);
            this.syouhin2.TabIndex = 8;
            this.syouhin2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            this.syouhin2.Leave += new System.EventHandler(this.syouhin1_Leave);
            this.syouhin2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            this.syouhin2.Enter += new System.EventHandler(this.syouhin1_Enter);
            // 
            // syouhin1
            // 
            this.syouhin1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.syouhin1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.syouhin1.Location = new System.Drawing.Point(59, 2);
            this.syouhin1.MaxLength = 40;
            this.syouhin1.Name = "syouhin1";
            this.syouhin1.Size = new System.Drawing.Size(159, 22);
            this.syouhin1.TabIndex = 7;
            this.syouhin1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            this.syouhin1.Leave += new System.EventHandler(this.syouhin1_Leave);
            this.syouhin1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            this.syouhin1.Enter += new System.EventHandler(this.syouhin1_Enter);
            // 
            // lab_syou
            // 
            this.lab_syou.AutoSize = true;
            this.lab_syou.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_syou.Location = new System.Drawing.Point(7, 5);
            this.lab_syou.Name = "lab_syou";
            this.lab_syou.Size = new System.Drawing.Size(47, 15);
            this.lab_syou.TabIndex = 0;
            this.lab_syou.Text = "商　品";
            // 
            // pl_syou_gl
            // 
            this.pl_syou_gl.Controls.Add(this.bt_glcls_syouhin);
            this.pl_syou_gl.Controls.Add(this.cb_syouhin_gl3);
            this.pl_syou_gl.Controls.Add(this.cb_syouhin_gl2);
            this.pl_syou_gl.Controls.Add(this.cb_syouhin_gl1);
            this.pl_syou_gl.Location = new System.Drawing.Point(425, 0);
            this.pl_syou_gl.Name = "pl_syou_gl";
            this.pl_syou_gl.Size = new System.Drawing.Size(398, 26);
            this.pl_syou_gl.TabIndex = 4;
            // 
            // bt_glcls_syouhin
            // 
            this.bt_glcls_syouhin.Location = new System.Drawing.Point(331, 2);
            this.bt_glcls_syouhin.Name = "bt_glcls_syouhin";
            this.bt_glcls_syouhin.Size = new System.Drawing.Size(66, 22);
            this.bt_glcls_syouhin.TabIndex = 4;
            this.bt_glcls_syouhin.TabStop = false;
            this.bt_glcls_syouhin.Text = "クリア";
            this.bt_glcls_syouhin.UseVisualStyleBackColor = true;
            this.bt_glcls_syouhin.Click += new System.EventHandler(this.bt_glcls_syouhin_Click);
            // 
            // cb_syouhin_gl3
            // 
            this.cb_syouhin_gl3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_syouhin_gl3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cb_syouhin_gl3.FormattingEnabled = true;
            this.cb_syouhin_gl3.Location = new System.Drawing.Point(222, 2);
            this.cb_syouhin_gl3.Name = "cb_syouhin_gl3";
            this.cb_syouhin_gl3.Size = new System.Drawing.Size(105, 21);
            this.cb_syouhin_gl3.TabIndex = 3;
            this.cb_syouhin_gl3.TabStop = false;
            // 
            // cb_syouhin_gl2
            // 
            this.cb_syouhin_gl2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_syouhin_gl2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cb_syouhin_gl2.FormattingEnabled = true;
            this.cb_syouhin_gl2.Location = new System.Drawing.Point(113, 2);
            this.cb_syouhin_gl2.Name = "cb_syouhin_gl2";
            this.cb_syouhin_gl2.Size = new System.Drawing.Size(105, 21);
            this.cb_syouhin_gl2.TabIndex = 3;
            this.cb_syouhin_gl2.TabStop = false;
            this.cb_syouhin_gl2.SelectionChangeCommitted += new System.EventHandler(this.cb_syouhin_gl1_SelectionChangeCommitted);
            // 
            // cb_syouhin_gl1
            // 
            this.cb_syouhin_gl1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_syouhin_gl1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cb_syouhin_gl1.FormattingEnabled = true;
            this.cb_syouhin_gl1.Location = new System.Drawing.Point(4, 2);
            this.cb_syouhin_gl1.Name = "cb_syouhin_gl1";
            this.cb_syouhin_gl1.Size = new System.Drawing.Size(105, 21);
            this.cb_syouhin_gl1.TabIndex = 3;
            this.cb_syouhin_gl1.TabStop = false;
            this.cb_syouhin_gl1.SelectionChangeCommitted += new System.EventHandler(this.cb_syouhin_gl1_SelectionChangeCommitted);
            // 
            // pl_gl_midasi
            // 
            this.pl_gl_midasi.Controls.Add(this.labe_gl3);
            this.pl_gl_midasi.Controls.Add(this.labe_gl2);
            this.pl_gl_midasi.Controls.Add(this.labe_gl1);
            this.pl_gl_midasi.Location = new System.Drawing.Point(430, 17);
            this.pl_gl_midasi.Name = "pl_gl_midasi";
            this.pl_gl_midasi.Size = new System.Drawing.Size(348, 24);
            this.pl_gl_midasi.TabIndex = 34;
            this.pl_gl_midasi.Visible = false;
            // 
            // labe_gl3
            // 
            this.labe_gl3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.labe_gl3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labe_gl3.Location = new System.Drawing.Point(222, 4);
            this.labe_gl3.Name = "labe_gl3";
            this.labe_gl3.Size = new System.Drawing.Size(105, 15);
            this.labe_gl3.TabIndex = 0;
            this.labe_gl3.Text = "第３グループ";
            this.labe_gl3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labe_gl2
            // 
            this.labe_gl2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.labe_gl2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labe_gl2.Location = new System.Drawing.Point(113, 4);
            this.labe_gl2.Name = "labe_gl2";
            this.labe_gl2.Size = new System.Drawing.Size(105, 15);
            this.labe_gl2.TabIndex = 0;
            this.labe_gl2.Text = "第２グループ";
            this.labe_gl2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labe_gl1
            // 
            this.labe_gl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.labe_gl1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labe_gl1.Location = new System.Drawing.Point(4, 4);
            this.labe_gl1.Name = "labe_gl1";
            this.labe_gl1.Size = new System.Drawing.Size(105, 15);
            this.labe_gl1.TabIndex = 0;
            this.labe_gl1.Text = "第１グループ";
            this.labe_gl1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ResultGrid
            // 
            this.ResultGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ResultGrid.Location = new System.Drawing.Point(11, 114);
            this.ResultGrid.Name = "hyou";
            this.ResultGrid.RowTemplate.Height = 21;
            this.ResultGrid.Size = new System.Drawing.Size(948, 516);
            this.ResultGrid.TabIndex = 30;
            this.ResultGrid.TabStop = false;
            this.ResultGrid.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.hyou_RowPrePaint);
            // 
            // pl_ymd3
            // 
            this.pl_ymd3.Controls.Add(this.SecondMonthPanel);
            this.pl_ymd3.Controls.Add(this.SecondYearPanel);
            this.pl_ymd3.Controls.Add(this.pl_ymd3_d);
            this.pl_ymd3.Controls.Add(this.MonthPanel);
            this.pl_ymd3.Controls.Add(this.YearBox);
            this.pl_ymd3.Controls.Add(this.lab_ymd3_y);
            this.pl_ymd3.Controls.Add(this.lab_y_m_d);
            this.pl_ymd3.Location = new System.Drawing.Point(11, 45);
            this.pl_ymd3.Name = "pl_ymd3";
            this.pl_ymd3.Size = new System.Drawing.Size(581, 33);
            this.pl_ymd3.TabIndex = 28;
            this.pl_ymd3.Visible = false;
            // 
            // SecondMonthPanel
            // 
            this.SecondMonthPanel.Controls.Add(this.lab_ymd3_m2);
            this.SecondMonthPanel.Controls.Add(this.SecondMonthBox);
            this.SecondMonthPanel.Location = new System.Drawing.Point(408, 6);
            this.SecondMonthPanel.Name = "pl_ymd3_m2";
            this.SecondMonthPanel.Size = new System.Drawing.Size(63, 23);
            this.SecondMonthPanel.TabIndex = 5;
            // 
            // lab_ymd3_m2
            // 
            this.lab_ymd3_m2.AutoSize = true;
            this.lab_ymd3_m2.Location = new System.Drawing.Point(43, 6);
            this.lab_ymd3_m2.Name = "lab_ymd3_m2";
            this.lab_ymd3_m2.Size = new System.Drawing.Size(17, 12);
            this.lab_ymd3_m2.TabIndex = 2;
            this.lab_ymd3_m2.Text = "月";
            // 
            // SecondMonthBox
            // 
            this.SecondMonthBox.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.SecondMonthBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.SecondMonthBox.Location = new System.Drawing.Point(3, 0);
            this.SecondMonthBox.MaxLength = 2;
            this.SecondMonthBox.Name = "ymd3_m2";
            this.SecondMonthBox.Size = new System.Drawing.Size(34, 22);
            this.SecondMonthBox.TabIndex = 6;
            this.SecondMonthBox.Text = "10";
            this.SecondMonthBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SecondMonthBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            this.SecondMonthBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ymd3_m_KeyPress);
            // 
            // SecondYearPanel
            // 
            this.SecondYearPanel.Controls.Add(this.label6);
            this.SecondYearPanel.Controls.Add(this.lab_ymd3_y2);
            this.SecondYearPanel.Controls.Add(this.SecondYearBox);
            this.SecondYearPanel.Location = new System.Drawing.Point(309, 6);
            this.SecondYearPanel.Name = "pl_ymd3_y2";
            this.SecondYearPanel.Size = new System.Drawing.Size(97, 23);
            this.SecondYearPanel.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 12);
            this.label6.TabIndex = 2;
            this.label6.Text = "～";
            // 
            // lab_ymd3_y2
            // 
            this.lab_ymd3_y2.AutoSize = true;
            this.lab_ymd3_y2.Location = new System.Drawing.Point(77, 6);
            this.lab_ymd3_y2.Name = "lab_ymd3_y2";
            this.lab_ymd3_y2.Size = new System.Drawing.Size(17, 12);
            this.lab_ymd3_y2.TabIndex = 2;
            this.lab_ymd3_y2.Text = "年";
            // 
            // SecondYearBox
            // 
            this.SecondYearBox.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.SecondYearBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.SecondYearBox.Location = new System.Drawing.Point(22, 0);
            this.SecondYearBox.MaxLength = 4;
            this.SecondYearBox.Name = "ymd3_y2";
            this.SecondYearBox.Size = new System.Drawing.Size(51, 22);
            this.SecondYearBox.TabIndex = 5;
            this.SecondYearBox.Text = "10";
            this.SecondYearBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SecondYearBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            this.SecondYearBox.Leave += new System.EventHandler(this.ymd3_y_Leave);
            this.SecondYearBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ymd3_y_KeyPress);
            this.SecondYearBox.Enter += new System.EventHandler(this.ymd3_y_Enter);
            // 
            // pl_ymd3_d
            // 
            this.pl_ymd3_d.Controls.Add(this.lab_ymd3_d);
            this.pl_ymd3_d.Controls.Add(this.DayBox);
            this.pl_ymd3_d.Location = new System.Drawing.Point(233, 6);
            this.pl_ymd3_d.Name = "pl_ymd3_d";
            this.pl_ymd3_d.Size = new System.Drawing.Size(73, 23);
            this.pl_ymd3_d.TabIndex = 2;
            // 
            // lab_ymd3_d
            // 
            this.lab_ymd3_d.AutoSize = true;
            this.lab_ymd3_d.Location = new System.Drawing.Point(41, 6);
            this.lab_ymd3_d.Name = "lab_ymd3_d";
            this.lab_ymd3_d.Size = new System.Drawing.Size(29, 12);
            this.lab_ymd3_d.TabIndex = 2;
            this.lab_ymd3_d.Text = "日締";
            // 
            // DayBox
            // 
            this.DayBox.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DayBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.DayBox.Location = new System.Drawing.Point(3, 0);
            this.DayBox.MaxLength = 2;
            this.DayBox.Name = "ymd3_d";
            this.DayBox.Size = new System.Drawing.Size(34, 22);
            this.DayBox.TabIndex = 4;
            this.DayBox.Text = "31";
            this.DayBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.DayBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            this.DayBox.Leave += new System.EventHandler(this.ymd3_d_Leave);
            this.DayBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ymd3_m_KeyPress);
            this.DayBox.Enter += new System.EventHandler(this.ymd3_y_Enter);
            // 
            // MonthPanel
            // 
            this.MonthPanel.Controls.Add(this.lab_ymd3_m);
            this.MonthPanel.Controls.Add(this.MonthBox);
            this.MonthPanel.Location = new System.Drawing.Point(168, 6);
            this.MonthPanel.Name = "pl_ymd3_m";
            this.MonthPanel.Size = new System.Drawing.Size(63, 23);
            this.MonthPanel.TabIndex = 2;
            // 
            // lab_ymd3_m
            // 
            this.lab_ymd3_m.AutoSize = true;
            this.lab_ymd3_m.Location = new System.Drawing.Point(43, 6);
            this.lab_ymd3_m.Name = "lab_ymd3_m";
            this.lab_ymd3_m.Size = new System.Drawing.Size(17, 12);
            this.lab_ymd3_m.TabIndex = 2;
            this.lab_ymd3_m.Text = "月";
            // 
            // MonthBox
            // 
            this.MonthBox.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MonthBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.MonthBox.Location = new System.Drawing.Point(3, 0);
            this.MonthBox.MaxLength = 2;
            this.MonthBox.Name = "ymd3_m";
            this.MonthBox.Size = new System.Drawing.Size(34, 22);
            this.MonthBox.TabIndex = 3;
            this.MonthBox.Text = "10";
            this.MonthBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MonthBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            this.MonthBox.Leave += new System.EventHandler(this.ymd3_m_Leave);
            this.MonthBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ymd3_m_KeyPress);
            this.MonthBox.Enter += new System.EventHandler(this.ymd3_y_Enter);
            // 
            // YearBox
            // 
            this.YearBox.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.YearBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.YearBox.Location = new System.Drawing.Point(90, 6);
            this.YearBox.MaxLength = 4;
            this.YearBox.Name = "ymd3_y";
            this.YearBox.Size = new System.Drawing.Size(51, 22);
            this.YearBox.TabIndex = 2;
            this.YearBox.Text = "H20";
            this.YearBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.YearBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            this.YearBox.Leave += new System.EventHandler(this.ymd3_y_Leave);
            this.YearBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ymd3_y_KeyPress);
            this.YearBox.Enter += new System.EventHandler(this.ymd3_y_Enter);
            // 
            // lab_ymd3_y
            // 
            this.lab_ymd3_y.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_ymd3_y.Location = new System.Drawing.Point(138, 8);
            this.lab_ymd3_y.Name = "lab_ymd3_y";
            this.lab_ymd3_y.Size = new System.Drawing.Size(30, 19);
            this.lab_ymd3_y.TabIndex = 0;
            this.lab_ymd3_y.Text = "年";
            this.lab_ymd3_y.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_y_m_d
            // 
            this.lab_y_m_d.AutoSize = true;
            this.lab_y_m_d.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_y_m_d.Location = new System.Drawing.Point(10, 8);
            this.lab_y_m_d.Name = "lab_y_m_d";
            this.lab_y_m_d.Size = new System.Drawing.Size(67, 15);
            this.lab_y_m_d.TabIndex = 0;
            this.lab_y_m_d.Text = "集計日付";
            // 
            // SummaryPrintDocument
            // 
            this.SummaryPrintDocument.DocumentName = "販売管理";
            this.SummaryPrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pd_syu_PrintPage);
            // 
            // pdialog_syu
            // 
            this.pdialog_syu.AllowSelection = true;
            this.pdialog_syu.Document = this.SummaryPrintDocument;
            this.pdialog_syu.UseEXDialog = true;
            // 
            // printPreviewDialog
            // 
            this.printPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog.Document = this.SummaryPrintDocument;
            this.printPreviewDialog.Enabled = true;
            this.printPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("pp_syu.Icon")));
            this.printPreviewDialog.Name = "pp_syu";
            this.printPreviewDialog.ShowIcon = false;
            this.printPreviewDialog.UseAntiAlias = true;
            this.printPreviewDialog.Visible = false;
            // 
            // pageSetupDialog
            // 
            this.pageSetupDialog.Document = this.SummaryPrintDocument;
            // 
            // pl_botan
            // 
            this.pl_botan.Controls.Add(this.lab_bt_end);
            this.pl_botan.Controls.Add(this.AggregateButton);
            this.pl_botan.Controls.Add(this.lab_bt_ikahachu);
            this.pl_botan.Controls.Add(this.lab_bt_save);
            this.pl_botan.Controls.Add(this.ConditionButton);
            this.pl_botan.Controls.Add(this.lab_bt_print);
            this.pl_botan.Location = new System.Drawing.Point(659, 9);
            this.pl_botan.Name = "pl_botan";
            this.pl_botan.Size = new System.Drawing.Size(300, 108);
            this.pl_botan.TabIndex = 40;
            // 
            // lab_bt_end
            // 
            this.lab_bt_end.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_end.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_end.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_end.Location = new System.Drawing.Point(218, 3);
            this.lab_bt_end.Name = "lab_bt_end";
            this.lab_bt_end.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_end.TabIndex = 51;
            this.lab_bt_end.Text = "閉じる\r\n[Esc]";
            this.lab_bt_end.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_end.MouseLeave += new System.EventHandler(this.lab_bt_syukei_MouseLeave);
            this.lab_bt_end.Click += new System.EventHandler(this.lab_bt_syukei_Click);
            this.lab_bt_end.MouseEnter += new System.EventHandler(this.lab_bt_syukei_MouseEnter);
            // 
            // AggregateButton
            // 
            this.AggregateButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.AggregateButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.AggregateButton.ForeColor = System.Drawing.Color.Black;
            this.AggregateButton.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.AggregateButton.Location = new System.Drawing.Point(57, 3);
            this.AggregateButton.Name = "lab_bt_syukei";
            this.AggregateButton.Size = new System.Drawing.Size(80, 30);
            this.AggregateButton.TabIndex = 52;
            this.AggregateButton.Text = "集　計\r\n[F9]";
            this.AggregateButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.AggregateButton.MouseLeave += new System.EventHandler(this.lab_bt_syukei_MouseLeave);
            this.AggregateButton.Click += new System.EventHandler(this.lab_bt_syukei_Click);
            this.AggregateButton.MouseEnter += new System.EventHandler(this.lab_bt_syukei_MouseEnter);
            // 
            // lab_bt_ikahachu
            // 
            this.lab_bt_ikahachu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_ikahachu.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_ikahachu.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_ikahachu.Location = new System.Drawing.Point(57, 74);
            this.lab_bt_ikahachu.Name = "lab_bt_ikahachu";
            this.lab_bt_ikahachu.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_ikahachu.TabIndex = 49;
            this.lab_bt_ikahachu.Text = "一括発注";
            this.lab_bt_ikahachu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_ikahachu.Visible = false;
            this.lab_bt_ikahachu.MouseLeave += new System.EventHandler(this.lab_bt_syukei_MouseLeave);
            this.lab_bt_ikahachu.Click += new System.EventHandler(this.lab_bt_syukei_Click);
            this.lab_bt_ikahachu.MouseEnter += new System.EventHandler(this.lab_bt_syukei_MouseEnter);
            // 
            // lab_bt_save
            // 
            this.lab_bt_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_save.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_save.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_save.Location = new System.Drawing.Point(138, 74);
            this.lab_bt_save.Name = "lab_bt_save";
            this.lab_bt_save.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_save.TabIndex = 49;
            this.lab_bt_save.Text = "ファイル作成";
            this.lab_bt_save.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_save.MouseLeave += new System.EventHandler(this.lab_bt_syukei_MouseLeave);
            this.lab_bt_save.Click += new System.EventHandler(this.lab_bt_syukei_Click);
            this.lab_bt_save.MouseEnter += new System.EventHandler(this.lab_bt_syukei_MouseEnter);
            // 
            // ConditionButton
            // 
            this.ConditionButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ConditionButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ConditionButton.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.ConditionButton.Location = new System.Drawing.Point(218, 74);
            this.ConditionButton.Name = "lab_bt_jyouken";
            this.ConditionButton.Size = new System.Drawing.Size(80, 30);
            this.ConditionButton.TabIndex = 49;
            this.ConditionButton.Text = "集計条件";
            this.ConditionButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ConditionButton.MouseLeave += new System.EventHandler(this.lab_bt_syukei_MouseLeave);
            this.ConditionButton.Click += new System.EventHandler(this.lab_bt_syukei_Click);
            this.ConditionButton.MouseEnter += new System.EventHandler(this.lab_bt_syukei_MouseEnter);
            // 
            // lab_bt_print
            // 
            this.lab_bt_print.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_print.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_print.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_print.Location = new System.Drawing.Point(138, 3);
            this.lab_bt_print.Name = "lab_bt_print";
            this.lab_bt_print.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_print.TabIndex = 50;
            this.lab_bt_print.Text = "印　刷\r\n[F10]";
            this.lab_bt_print.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_print.MouseLeave += new System.EventHandler(this.lab_bt_syukei_MouseLeave);
            this.lab_bt_print.Click += new System.EventHandler(this.lab_bt_syukei_Click);
            this.lab_bt_print.MouseEnter += new System.EventHandler(this.lab_bt_syukei_MouseEnter);
            // 
            // textbotan
            // 
            this.textbotan.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textbotan.Location = new System.Drawing.Point(576, -25);
            this.textbotan.Name = "textbotan";
            this.textbotan.Size = new System.Drawing.Size(77, 19);
            this.textbotan.TabIndex = 33;
            this.textbotan.TabStop = false;
            this.textbotan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            // 
            // lab_msg
            // 
            this.lab_msg.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_msg.ForeColor = System.Drawing.Color.Red;
            this.lab_msg.Location = new System.Drawing.Point(13, 80);
            this.lab_msg.Name = "lab_msg";
            this.lab_msg.Size = new System.Drawing.Size(579, 23);
            this.lab_msg.TabIndex = 53;
            this.lab_msg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pl_st_gamen
            // 
            this.pl_st_gamen.Controls.Add(this.label8);
            this.pl_st_gamen.Location = new System.Drawing.Point(555, 636);
            this.pl_st_gamen.Name = "pl_st_gamen";
            this.pl_st_gamen.Size = new System.Drawing.Size(127, 41);
            this.pl_st_gamen.TabIndex = 54;
            this.pl_st_gamen.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.Location = new System.Drawing.Point(150, 300);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(337, 19);
            this.label8.TabIndex = 36;
            this.label8.Text = "画面初期化中です。しばらくお待ちください。";
            // 
            // pl_ikatu_hachu
            // 
            this.pl_ikatu_hachu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pl_ikatu_hachu.Controls.Add(this.txt_ikat_day);
            this.pl_ikatu_hachu.Controls.Add(this.lab_ikatu_ha_msg02);
            this.pl_ikatu_hachu.Controls.Add(this.label11);
            this.pl_ikatu_hachu.Controls.Add(this.lab_ikatu_ha_msg01);
            this.pl_ikatu_hachu.Controls.Add(this.bt_ika_zero);
            this.pl_ikatu_hachu.Controls.Add(this.pictureBox1);
            this.pl_ikatu_hachu.Location = new System.Drawing.Point(182, 646);
            this.pl_ikatu_hachu.Name = "pl_ikatu_hachu";
            this.pl_ikatu_hachu.Size = new System.Drawing.Size(269, 119);
            this.pl_ikatu_hachu.TabIndex = 55;
            this.pl_ikatu_hachu.Visible = false;
            // 
            // txt_ikat_day
            // 
            this.txt_ikat_day.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_ikat_day.Location = new System.Drawing.Point(65, 47);
            this.txt_ikat_day.Name = "txt_ikat_day";
            this.txt_ikat_day.Size = new System.Drawing.Size(71, 19);
            this.txt_ikat_day.TabIndex = 2;
            this.txt_ikat_day.TabStop = false;
            this.txt_ikat_day.Text = "7";
            this.txt_ikat_day.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_ikat_day.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_ikat_day_KeyPress);
            this.txt_ikat_day.Enter += new System.EventHandler(this.txt_ikat_day_Enter);
            // 
            // lab_ikatu_ha_msg02
            // 
            this.lab_ikatu_ha_msg02.Location = new System.Drawing.Point(137, 50);
            this.lab_ikatu_ha_msg02.Name = "lab_ikatu_ha_msg02";
            this.lab_ikatu_ha_msg02.Size = new System.Drawing.Size(104, 19);
            this.lab_ikatu_ha_msg02.TabIndex = 3;
            this.lab_ikatu_ha_msg02.Text = "日以下を発注する";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.DarkGreen;
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(5, 11);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(131, 19);
            this.label11.TabIndex = 3;
            this.label11.Text = "一括発注伝票作成";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_ikatu_ha_msg01
            // 
            this.lab_ikatu_ha_msg01.Location = new System.Drawing.Point(7, 50);
            this.lab_ikatu_ha_msg01.Name = "lab_ikatu_ha_msg01";
            this.lab_ikatu_ha_msg01.Size = new System.Drawing.Size(208, 19);
            this.lab_ikatu_ha_msg01.TabIndex = 3;
            this.lab_ikatu_ha_msg01.Text = "残り日数が";
            // 
            // bt_ika_zero
            // 
            this.bt_ika_zero.Location = new System.Drawing.Point(3, 81);
            this.bt_ika_zero.Name = "bt_ika_zero";
            this.bt_ika_zero.Size = new System.Drawing.Size(69, 27);
            this.bt_ika_zero.TabIndex = 1;
            this.bt_ika_zero.TabStop = false;
            this.bt_ika_zero.Text = "発注作成";
            this.bt_ika_zero.UseVisualStyleBackColor = true;
            this.bt_ika_zero.Click += new System.EventHandler(this.一括発注処理bt_ika_zero_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::hanbai200.Properties.Resources.batu;
            this.pictureBox1.Location = new System.Drawing.Point(232, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(576, 9);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(62, 30);
            this.button2.TabIndex = 56;
            this.button2.TabStop = false;
            this.button2.Text = "test";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // SummaryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(997, 865);
            this.ControlBox = false;
            this.Controls.Add(this.button2);
            this.Controls.Add(this.pl_ikatu_hachu);
            this.Controls.Add(this.pl_ymd3);
            this.Controls.Add(this.pl_st_gamen);
            this.Controls.Add(this.MiddlePanel);
            this.Controls.Add(this.lab_midasi);
            this.Controls.Add(this.lab_msg);
            this.Controls.Add(this.textbotan);
            this.Controls.Add(this.ResultGrid);
            this.Controls.Add(this.pl_botan);
            this.Controls.Add(this.pl_ymd1);
            this.KeyPreview = true;
            this.Name = "syukei";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.syukei_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.共通キー操作);
            this.pl_ymd1.ResumeLayout(false);
            this.pl_ymd1.PerformLayout();
            this.pl_ymd1_1.ResumeLayout(false);
            this.pl_ymd1_1.PerformLayout();
            this.MiddlePanel.ResumeLayout(false);
            this.pl_printer.ResumeLayout(false);
            this.pl_ikatu.ResumeLayout(false);
            this.pl_midasi_list.ResumeLayout(false);
            this.pl_midasi_list.PerformLayout();
            this.TaxPanel.ResumeLayout(false);
            this.pl_ymdselect.ResumeLayout(false);
            this.pl_meisai.ResumeLayout(false);
            this.pl_syurui.ResumeLayout(false);
            this.pl_sya.ResumeLayout(false);
            this.pl_sya.PerformLayout();
            this.pl_sya_gl.ResumeLayout(false);
            this.pl_sya_1.ResumeLayout(false);
            this.pl_sya_1.PerformLayout();
            this.pl_ko.ResumeLayout(false);
            this.pl_ko.PerformLayout();
            this.pl_ko_gl.ResumeLayout(false);
            this.pl_ko_1.ResumeLayout(false);
            this.pl_ko_1.PerformLayout();
            this.pl_syou.ResumeLayout(false);
            this.pl_syou.PerformLayout();
            this.pl_syou_1.ResumeLayout(false);
            this.pl_syou_1.PerformLayout();
            this.pl_syou_gl.ResumeLayout(false);
            this.pl_gl_midasi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ResultGrid)).EndInit();
            this.pl_ymd3.ResumeLayout(false);
            this.pl_ymd3.PerformLayout();
            this.SecondMonthPanel.ResumeLayout(false);
            this.SecondMonthPanel.PerformLayout();
            this.SecondYearPanel.ResumeLayout(false);
            this.SecondYearPanel.PerformLayout();
            this.pl_ymd3_d.ResumeLayout(false);
            this.pl_ymd3_d.PerformLayout();
            this.MonthPanel.ResumeLayout(false);
            this.MonthPanel.PerformLayout();
            this.pl_botan.ResumeLayout(false);
            this.pl_st_gamen.ResumeLayout(false);
            this.pl_st_gamen.PerformLayout();
            this.pl_ikatu_hachu.ResumeLayout(false);
            this.pl_ikatu_hachu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
