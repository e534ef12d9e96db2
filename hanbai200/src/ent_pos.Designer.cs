namespace hanbai200
{
    public partial class ent_pos
    {
        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lab_m_no_01 = new System.Windows.Forms.Label();
            this.lab_m_no_02 = new System.Windows.Forms.Label();
            this.lab_m_no_03 = new System.Windows.Forms.Label();
            this.lab_m_no_04 = new System.Windows.Forms.Label();
            this.lab_m_no_05 = new System.Windows.Forms.Label();
            this.lab_m_no_06 = new System.Windows.Forms.Label();
            this.lab_m_no_07 = new System.Windows.Forms.Label();
            this.lab_m_no_08 = new System.Windows.Forms.Label();
            this.lab_m_no_09 = new System.Windows.Forms.Label();
            this.lab_m_no_10 = new System.Windows.Forms.Label();
            this.lab_m_mei_01 = new System.Windows.Forms.Label();
            this.lab_m_mei_05 = new System.Windows.Forms.Label();
            this.lab_m_mei_02 = new System.Windows.Forms.Label();
            this.lab_m_mei_06 = new System.Windows.Forms.Label();
            this.lab_m_mei_03 = new System.Windows.Forms.Label();
            this.lab_m_mei_07 = new System.Windows.Forms.Label();
            this.lab_m_mei_09 = new System.Windows.Forms.Label();
            this.lab_m_mei_04 = new System.Windows.Forms.Label();
            this.lab_m_mei_08 = new System.Windows.Forms.Label();
            this.lab_m_mei_10 = new System.Windows.Forms.Label();
            this.posent = new System.Windows.Forms.TextBox();
            this.bt_end = new System.Windows.Forms.Button();
            this.lab_syain_midasi = new System.Windows.Forms.Label();
            this.dateLabel = new System.Windows.Forms.Label();
            this.lab_g_syoukei = new System.Windows.Forms.Label();
            this.lab_syori_kubun = new System.Windows.Forms.Label();
            this.lab_g_tax = new System.Windows.Forms.Label();
            this.lab_g_goukei = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.lab_g_azu = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.lab_g_oturi = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.lab_g_tensu = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.lab_ko_midasi = new System.Windows.Forms.Label();
            this.lab_entmidasi = new System.Windows.Forms.Label();
            this.lab_kocd = new System.Windows.Forms.Label();
            this.lab_syain = new System.Windows.Forms.Label();
            this.lab_tax_kubun = new System.Windows.Forms.Label();
            this.lab_hyou_midasi = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pic_scr_ue = new System.Windows.Forms.PictureBox();
            this.pic_scr_sita = new System.Windows.Forms.PictureBox();
            this.lab_tax_hasu = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lab_key_1 = new System.Windows.Forms.Label();
            this.lab_key_2 = new System.Windows.Forms.Label();
            this.lab_key_3 = new System.Windows.Forms.Label();
            this.bt_del = new System.Windows.Forms.Button();
            this.subDateLabel = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lab_den_no = new System.Windows.Forms.Label();
            this.koname = new System.Windows.Forms.Label();
            this.lab_g_nokori = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lab_mode_00 = new System.Windows.Forms.Label();
            this.gb_mode = new System.Windows.Forms.GroupBox();
            this.lab_main_msg = new System.Windows.Forms.Label();
            this.lab_mode_09 = new System.Windows.Forms.Label();
            this.lab_mode_01 = new System.Windows.Forms.Label();
            this.pl_option = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.bt_op_sonota = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.txt_mag_den_tu_x = new System.Windows.Forms.TextBox();
            this.txt_mag_den_ryou_x = new System.Windows.Forms.TextBox();
            this.txt_mag_den_ryou_y = new System.Windows.Forms.TextBox();
            this.txt_mag_den_tu_y = new System.Windows.Forms.TextBox();
            this.lab_bt_op_end = new System.Windows.Forms.Label();
            this.slipTypeCombo = new System.Windows.Forms.ComboBox();
            this.cb_printer_hon = new System.Windows.Forms.ComboBox();
            this.lab_densyurui = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lab_pr_hon = new System.Windows.Forms.Label();
            this.pl_set_den = new System.Windows.Forms.Panel();
            this.chkReceipt = new System.Windows.Forms.CheckBox();
            this.billingCheckBox = new System.Windows.Forms.CheckBox();
            this.lab_pl_set = new System.Windows.Forms.Label();
            this.chkCopy = new System.Windows.Forms.CheckBox();
            this.chkOriginal = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cb_posmode = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.pl_siharai = new System.Windows.Forms.Panel();
            this.txt_siharai_08 = new System.Windows.Forms.TextBox();
            this.txt_siharai_03 = new System.Windows.Forms.TextBox();
            this.txt_siharai_06 = new System.Windows.Forms.TextBox();
            this.txt_siharai_00 = new System.Windows.Forms.TextBox();
            this.lab_siharai08 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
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
            this.lab_ent_siharai_zan = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.bt_option = new System.Windows.Forms.Button();
            this.pl_print_now = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.lab_print_now01 = new System.Windows.Forms.Label();
            this.bt_sonota_01 = new System.Windows.Forms.Button();
            this.pl_sonota = new System.Windows.Forms.Panel();
            this.txt_sonota = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.bt_sonota_00 = new System.Windows.Forms.Button();
            this.bt_sonota_02 = new System.Windows.Forms.Button();
            this.bt_sonota = new System.Windows.Forms.Button();
            this.tabmain = new System.Windows.Forms.TabControl();
            this.tab_uriage = new System.Windows.Forms.TabPage();
            this.tab_siharai = new System.Windows.Forms.TabPage();
            this.tab_option = new System.Windows.Forms.TabPage();
            this.tab_sonota = new System.Windows.Forms.TabPage();
            this.tab_printmsg = new System.Windows.Forms.TabPage();
            this.tab_point = new System.Windows.Forms.TabPage();
            this.main_panel = new System.Windows.Forms.Panel();
            this.pointLabelHo = new System.Windows.Forms.Label();
            this.pointLabelKo = new System.Windows.Forms.Label();
            this.lab_pointmsg = new System.Windows.Forms.Label();
            this.txt_point_ko = new System.Windows.Forms.Label();
            this.txt_point_ho = new System.Windows.Forms.Label();
            this.lab_last_key = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pic_scr_ue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_scr_sita)).BeginInit();
            this.gb_mode.SuspendLayout();
            this.pl_option.SuspendLayout();
            this.pl_set_den.SuspendLayout();
            this.pl_siharai.SuspendLayout();
            this.pl_print_now.SuspendLayout();
            this.pl_sonota.SuspendLayout();
            this.tabmain.SuspendLayout();
            this.tab_uriage.SuspendLayout();
            this.tab_siharai.SuspendLayout();
            this.tab_option.SuspendLayout();
            this.tab_sonota.SuspendLayout();
            this.tab_printmsg.SuspendLayout();
            this.main_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // lab_m_no_01
            // 
            this.lab_m_no_01.BackColor = System.Drawing.Color.Green;
            this.lab_m_no_01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_m_no_01.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_m_no_01.ForeColor = System.Drawing.Color.White;
            this.lab_m_no_01.Location = new System.Drawing.Point(6, 30);
            this.lab_m_no_01.Name = "lab_m_no_01";
            this.lab_m_no_01.Size = new System.Drawing.Size(39, 35);
            this.lab_m_no_01.TabIndex = 0;
            this.lab_m_no_01.Text = "1";
            this.lab_m_no_01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_m_no_02
            // 
            this.lab_m_no_02.BackColor = System.Drawing.Color.Green;
            this.lab_m_no_02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_m_no_02.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_m_no_02.ForeColor = System.Drawing.Color.White;
            this.lab_m_no_02.Location = new System.Drawing.Point(6, 64);
            this.lab_m_no_02.Name = "lab_m_no_02";
            this.lab_m_no_02.Size = new System.Drawing.Size(39, 35);
            this.lab_m_no_02.TabIndex = 0;
            this.lab_m_no_02.Text = "2";
            this.lab_m_no_02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_m_no_03
            // 
            this.lab_m_no_03.BackColor = System.Drawing.Color.Green;
            this.lab_m_no_03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_m_no_03.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_m_no_03.ForeColor = System.Drawing.Color.White;
            this.lab_m_no_03.Location = new System.Drawing.Point(6, 98);
            this.lab_m_no_03.Name = "lab_m_no_03";
            this.lab_m_no_03.Size = new System.Drawing.Size(39, 35);
            this.lab_m_no_03.TabIndex = 0;
            this.lab_m_no_03.Text = "3";
            this.lab_m_no_03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_m_no_04
            // 
            this.lab_m_no_04.BackColor = System.Drawing.Color.Green;
            this.lab_m_no_04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_m_no_04.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_m_no_04.ForeColor = System.Drawing.Color.White;
            this.lab_m_no_04.Location = new System.Drawing.Point(6, 132);
            this.lab_m_no_04.Name = "lab_m_no_04";
            this.lab_m_no_04.Size = new System.Drawing.Size(39, 35);
            this.lab_m_no_04.TabIndex = 0;
            this.lab_m_no_04.Text = "4";
            this.lab_m_no_04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_m_no_05
            // 
            this.lab_m_no_05.BackColor = System.Drawing.Color.Green;
            this.lab_m_no_05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_m_no_05.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_m_no_05.ForeColor = System.Drawing.Color.White;
            this.lab_m_no_05.Location = new System.Drawing.Point(6, 166);
            this.lab_m_no_05.Name = "lab_m_no_05";
            this.lab_m_no_05.Size = new System.Drawing.Size(39, 35);
            this.lab_m_no_05.TabIndex = 0;
            this.lab_m_no_05.Text = "5";
            this.lab_m_no_05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_m_no_06
            // 
            this.lab_m_no_06.BackColor = System.Drawing.Color.Green;
            this.lab_m_no_06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_m_no_06.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_m_no_06.ForeColor = System.Drawing.Color.White;
            this.lab_m_no_06.Location = new System.Drawing.Point(6, 213);
            this.lab_m_no_06.Name = "lab_m_no_06";
            this.lab_m_no_06.Size = new System.Drawing.Size(39, 35);
            this.lab_m_no_06.TabIndex = 0;
            this.lab_m_no_06.Text = "6";
            this.lab_m_no_06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_m_no_07
            // 
            this.lab_m_no_07.BackColor = System.Drawing.Color.Green;
            this.lab_m_no_07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_m_no_07.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_m_no_07.ForeColor = System.Drawing.Color.White;
            this.lab_m_no_07.Location = new System.Drawing.Point(6, 247);
            this.lab_m_no_07.Name = "lab_m_no_07";
            this.lab_m_no_07.Size = new System.Drawing.Size(39, 35);
            this.lab_m_no_07.TabIndex = 0;
            this.lab_m_no_07.Text = "7";
            this.lab_m_no_07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_m_no_08
            // 
            this.lab_m_no_08.BackColor = System.Drawing.Color.Green;
            this.lab_m_no_08.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_m_no_08.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_m_no_08.ForeColor = System.Drawing.Color.White;
            this.lab_m_no_08.Location = new System.Drawing.Point(6, 281);
            this.lab_m_no_08.Name = "lab_m_no_08";
            this.lab_m_no_08.Size = new System.Drawing.Size(39, 35);
            this.lab_m_no_08.TabIndex = 0;
            this.lab_m_no_08.Text = "8";
            this.lab_m_no_08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_m_no_09
            // 
            this.lab_m_no_09.BackColor = System.Drawing.Color.Green;
            this.lab_m_no_09.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_m_no_09.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_m_no_09.ForeColor = System.Drawing.Color.White;
            this.lab_m_no_09.Location = new System.Drawing.Point(6, 315);
            this.lab_m_no_09.Name = "lab_m_no_09";
            this.lab_m_no_09.Size = new System.Drawing.Size(39, 35);
            this.lab_m_no_09.TabIndex = 0;
            this.lab_m_no_09.Text = "9";
            this.lab_m_no_09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_m_no_10
            // 
            this.lab_m_no_10.BackColor = System.Drawing.Color.Green;
            this.lab_m_no_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_m_no_10.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_m_no_10.ForeColor = System.Drawing.Color.White;
            this.lab_m_no_10.Location = new System.Drawing.Point(6, 349);
            this.lab_m_no_10.Name = "lab_m_no_10";
            this.lab_m_no_10.Size = new System.Drawing.Size(39, 35);
            this.lab_m_no_10.TabIndex = 0;
            this.lab_m_no_10.Text = "10";
            this.lab_m_no_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_m_mei_01
            // 
            this.lab_m_mei_01.BackColor = System.Drawing.Color.White;
            this.lab_m_mei_01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_m_mei_01.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_m_mei_01.Location = new System.Drawing.Point(49, 30);
            this.lab_m_mei_01.Name = "lab_m_mei_01";
            this.lab_m_mei_01.Size = new System.Drawing.Size(725, 35);
            this.lab_m_mei_01.TabIndex = 0;
            this.lab_m_mei_01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_m_mei_01.Click += new System.EventHandler(this.lab_m_mei_01_Click);
            // 
            // lab_m_mei_05
            // 
            this.lab_m_mei_05.BackColor = System.Drawing.Color.White;
            this.lab_m_mei_05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_m_mei_05.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_m_mei_05.Location = new System.Drawing.Point(49, 166);
            this.lab_m_mei_05.Name = "lab_m_mei_05";
            this.lab_m_mei_05.Size = new System.Drawing.Size(725, 35);
            this.lab_m_mei_05.TabIndex = 0;
            this.lab_m_mei_05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_m_mei_05.Click += new System.EventHandler(this.lab_m_mei_01_Click);
            // 
            // lab_m_mei_02
            // 
            this.lab_m_mei_02.BackColor = System.Drawing.Color.White;
            this.lab_m_mei_02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_m_mei_02.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_m_mei_02.Location = new System.Drawing.Point(49, 64);
            this.lab_m_mei_02.Name = "lab_m_mei_02";
            this.lab_m_mei_02.Size = new System.Drawing.Size(725, 35);
            this.lab_m_mei_02.TabIndex = 0;
            this.lab_m_mei_02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_m_mei_02.Click += new System.EventHandler(this.lab_m_mei_01_Click);
            // 
            // lab_m_mei_06
            // 
            this.lab_m_mei_06.BackColor = System.Drawing.Color.White;
            this.lab_m_mei_06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_m_mei_06.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_m_mei_06.Location = new System.Drawing.Point(49, 213);
            this.lab_m_mei_06.Name = "lab_m_mei_06";
            this.lab_m_mei_06.Size = new System.Drawing.Size(725, 35);
            this.lab_m_mei_06.TabIndex = 0;
            this.lab_m_mei_06.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_m_mei_06.Click += new System.EventHandler(this.lab_m_mei_01_Click);
            // 
            // lab_m_mei_03
            // 
            this.lab_m_mei_03.BackColor = System.Drawing.Color.White;
            this.lab_m_mei_03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_m_mei_03.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_m_mei_03.Location = new System.Drawing.Point(49, 98);
            this.lab_m_mei_03.Name = "lab_m_mei_03";
            this.lab_m_mei_03.Size = new System.Drawing.Size(725, 35);
            this.lab_m_mei_03.TabIndex = 0;
            this.lab_m_mei_03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_m_mei_03.Click += new System.EventHandler(this.lab_m_mei_01_Click);
            // 
            // lab_m_mei_07
            // 
            this.lab_m_mei_07.BackColor = System.Drawing.Color.White;
            this.lab_m_mei_07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_m_mei_07.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_m_mei_07.Location = new System.Drawing.Point(49, 247);
            this.lab_m_mei_07.Name = "lab_m_mei_07";
            this.lab_m_mei_07.Size = new System.Drawing.Size(725, 35);
            this.lab_m_mei_07.TabIndex = 0;
            this.lab_m_mei_07.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_m_mei_07.Click += new System.EventHandler(this.lab_m_mei_01_Click);
            // 
            // lab_m_mei_09
            // 
            this.lab_m_mei_09.BackColor = System.Drawing.Color.White;
            this.lab_m_mei_09.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_m_mei_09.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_m_mei_09.Location = new System.Drawing.Point(49, 315);
            this.lab_m_mei_09.Name = "lab_m_mei_09";
            this.lab_m_mei_09.Size = new System.Drawing.Size(725, 35);
            this.lab_m_mei_09.TabIndex = 0;
            this.lab_m_mei_09.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_m_mei_09.Click += new System.EventHandler(this.lab_m_mei_01_Click);
            // 
            // lab_m_mei_04
            // 
            this.lab_m_mei_04.BackColor = System.Drawing.Color.White;
            this.lab_m_mei_04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_m_mei_04.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_m_mei_04.Location = new System.Drawing.Point(49, 132);
            this.lab_m_mei_04.Name = "lab_m_mei_04";
            this.lab_m_mei_04.Size = new System.Drawing.Size(725, 35);
            this.lab_m_mei_04.TabIndex = 0;
            this.lab_m_mei_04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_m_mei_04.Click += new System.EventHandler(this.lab_m_mei_01_Click);
            // 
            // lab_m_mei_08
            // 
            this.lab_m_mei_08.BackColor = System.Drawing.Color.White;
            this.lab_m_mei_08.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_m_mei_08.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_m_mei_08.Location = new System.Drawing.Point(49, 281);
            this.lab_m_mei_08.Name = "lab_m_mei_08";
            this.lab_m_mei_08.Size = new System.Drawing.Size(725, 35);
            this.lab_m_mei_08.TabIndex = 0;
            this.lab_m_mei_08.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_m_mei_08.Click += new System.EventHandler(this.lab_m_mei_01_Click);
            // 
            // lab_m_mei_10
            // 
            this.lab_m_mei_10.BackColor = System.Drawing.Color.White;
            this.lab_m_mei_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_m_mei_10.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_m_mei_10.Location = new System.Drawing.Point(49, 349);
            this.lab_m_mei_10.Name = "lab_m_mei_10";
            this.lab_m_mei_10.Size = new System.Drawing.Size(725, 35);
            this.lab_m_mei_10.TabIndex = 0;
            this.lab_m_mei_10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_m_mei_10.Click += new System.EventHandler(this.lab_m_mei_01_Click);
            // 
            // posent
            // 
            this.posent.BackColor = System.Drawing.Color.White;
            this.posent.Location = new System.Drawing.Point(162, 15);
            this.posent.Name = "posent";
            this.posent.Size = new System.Drawing.Size(156, 23);
            this.posent.TabIndex = 0;
            this.posent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.POS入力欄_KeyDown);
            this.posent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            // 
            // bt_end
            // 
            this.bt_end.Location = new System.Drawing.Point(786, 31);
            this.bt_end.Name = "bt_end";
            this.bt_end.Size = new System.Drawing.Size(116, 43);
            this.bt_end.TabIndex = 2;
            this.bt_end.TabStop = false;
            this.bt_end.Text = "終了";
            this.bt_end.UseVisualStyleBackColor = true;
            this.bt_end.Click += new System.EventHandler(this.bt_end_Click);
            // 
            // lab_syain_midasi
            // 
            this.lab_syain_midasi.BackColor = System.Drawing.Color.SteelBlue;
            this.lab_syain_midasi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_syain_midasi.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_syain_midasi.ForeColor = System.Drawing.Color.White;
            this.lab_syain_midasi.Location = new System.Drawing.Point(12, 167);
            this.lab_syain_midasi.Name = "lab_syain_midasi";
            this.lab_syain_midasi.Size = new System.Drawing.Size(99, 20);
            this.lab_syain_midasi.TabIndex = 0;
            this.lab_syain_midasi.Text = "社　員 [F4]";
            this.lab_syain_midasi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dateLabel
            // 
            this.dateLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.dateLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dateLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dateLabel.Location = new System.Drawing.Point(110, 128);
            this.dateLabel.Name = "ymd";
            this.dateLabel.Size = new System.Drawing.Size(215, 19);
            this.dateLabel.TabIndex = 0;
            this.dateLabel.Text = "2009年 8月 31日";
            this.dateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_g_syoukei
            // 
            this.lab_g_syoukei.BackColor = System.Drawing.Color.White;
            this.lab_g_syoukei.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_g_syoukei.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_g_syoukei.Location = new System.Drawing.Point(648, 52);
            this.lab_g_syoukei.Name = "lab_g_syoukei";
            this.lab_g_syoukei.Size = new System.Drawing.Size(132, 22);
            this.lab_g_syoukei.TabIndex = 0;
            this.lab_g_syoukei.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_syori_kubun
            // 
            this.lab_syori_kubun.BackColor = System.Drawing.Color.LightBlue;
            this.lab_syori_kubun.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_syori_kubun.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_syori_kubun.Location = new System.Drawing.Point(431, 31);
            this.lab_syori_kubun.Name = "lab_syori_kubun";
            this.lab_syori_kubun.Size = new System.Drawing.Size(122, 28);
            this.lab_syori_kubun.TabIndex = 0;
            this.lab_syori_kubun.Tag = "01";
            this.lab_syori_kubun.Text = "現金売上 [F7]";
            this.lab_syori_kubun.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_g_tax
            // 
            this.lab_g_tax.BackColor = System.Drawing.Color.White;
            this.lab_g_tax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_g_tax.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_g_tax.Location = new System.Drawing.Point(648, 73);
            this.lab_g_tax.Name = "lab_g_tax";
            this.lab_g_tax.Size = new System.Drawing.Size(132, 22);
            this.lab_g_tax.TabIndex = 0;
            this.lab_g_tax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_g_goukei
            // 
            this.lab_g_goukei.BackColor = System.Drawing.Color.MistyRose;
            this.lab_g_goukei.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_g_goukei.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_g_goukei.Location = new System.Drawing.Point(648, 94);
            this.lab_g_goukei.Name = "lab_g_goukei";
            this.lab_g_goukei.Size = new System.Drawing.Size(132, 22);
            this.lab_g_goukei.TabIndex = 0;
            this.lab_g_goukei.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.SteelBlue;
            this.label28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label28.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label28.ForeColor = System.Drawing.Color.White;
            this.label28.Location = new System.Drawing.Point(569, 52);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(80, 22);
            this.label28.TabIndex = 0;
            this.label28.Text = "小計";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.SteelBlue;
            this.label29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label29.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label29.ForeColor = System.Drawing.Color.White;
            this.label29.Location = new System.Drawing.Point(569, 73);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(80, 22);
            this.label29.TabIndex = 0;
            this.label29.Text = "消費税";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.OrangeRed;
            this.label30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label30.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label30.ForeColor = System.Drawing.Color.White;
            this.label30.Location = new System.Drawing.Point(569, 94);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(80, 22);
            this.label30.TabIndex = 0;
            this.label30.Text = "合計請求";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_g_azu
            // 
            this.lab_g_azu.BackColor = System.Drawing.Color.White;
            this.lab_g_azu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_g_azu.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_g_azu.Location = new System.Drawing.Point(648, 149);
            this.lab_g_azu.Name = "lab_g_azu";
            this.lab_g_azu.Size = new System.Drawing.Size(132, 22);
            this.lab_g_azu.TabIndex = 0;
            this.lab_g_azu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.SteelBlue;
            this.label32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label32.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label32.ForeColor = System.Drawing.Color.White;
            this.label32.Location = new System.Drawing.Point(569, 149);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(80, 22);
            this.label32.TabIndex = 0;
            this.label32.Text = "預かり";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_g_oturi
            // 
            this.lab_g_oturi.BackColor = System.Drawing.Color.MistyRose;
            this.lab_g_oturi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_g_oturi.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_g_oturi.Location = new System.Drawing.Point(648, 170);
            this.lab_g_oturi.Name = "lab_g_oturi";
            this.lab_g_oturi.Size = new System.Drawing.Size(132, 22);
            this.lab_g_oturi.TabIndex = 0;
            this.lab_g_oturi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.OrangeRed;
            this.label34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label34.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label34.ForeColor = System.Drawing.Color.White;
            this.label34.Location = new System.Drawing.Point(569, 170);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(80, 22);
            this.label34.TabIndex = 0;
            this.label34.Text = "おつり";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_g_tensu
            // 
            this.lab_g_tensu.BackColor = System.Drawing.Color.White;
            this.lab_g_tensu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_g_tensu.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_g_tensu.Location = new System.Drawing.Point(648, 31);
            this.lab_g_tensu.Name = "lab_g_tensu";
            this.lab_g_tensu.Size = new System.Drawing.Size(132, 22);
            this.lab_g_tensu.TabIndex = 0;
            this.lab_g_tensu.Text = "123";
            this.lab_g_tensu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label36
            // 
            this.label36.BackColor = System.Drawing.Color.SteelBlue;
            this.label36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label36.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label36.ForeColor = System.Drawing.Color.White;
            this.label36.Location = new System.Drawing.Point(569, 31);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(80, 22);
            this.label36.TabIndex = 0;
            this.label36.Text = "購入点数";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_ko_midasi
            // 
            this.lab_ko_midasi.BackColor = System.Drawing.Color.SteelBlue;
            this.lab_ko_midasi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_ko_midasi.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_ko_midasi.ForeColor = System.Drawing.Color.White;
            this.lab_ko_midasi.Location = new System.Drawing.Point(12, 186);
            this.lab_ko_midasi.Name = "lab_ko_midasi";
            this.lab_ko_midasi.Size = new System.Drawing.Size(99, 20);
            this.lab_ko_midasi.TabIndex = 0;
            this.lab_ko_midasi.Text = "お客様 [F2]";
            this.lab_ko_midasi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_entmidasi
            // 
            this.lab_entmidasi.BackColor = System.Drawing.Color.SteelBlue;
            this.lab_entmidasi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_entmidasi.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_entmidasi.ForeColor = System.Drawing.Color.White;
            this.lab_entmidasi.Location = new System.Drawing.Point(75, 15);
            this.lab_entmidasi.Name = "lab_entmidasi";
            this.lab_entmidasi.Size = new System.Drawing.Size(87, 23);
            this.lab_entmidasi.TabIndex = 0;
            this.lab_entmidasi.Text = "入力欄";
            this.lab_entmidasi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_kocd
            // 
            this.lab_kocd.BackColor = System.Drawing.Color.White;
            this.lab_kocd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_kocd.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_kocd.Location = new System.Drawing.Point(110, 186);
            this.lab_kocd.Name = "lab_kocd";
            this.lab_kocd.Size = new System.Drawing.Size(97, 20);
            this.lab_kocd.TabIndex = 0;
            this.lab_kocd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_syain
            // 
            this.lab_syain.BackColor = System.Drawing.Color.White;
            this.lab_syain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_syain.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_syain.Location = new System.Drawing.Point(110, 167);
            this.lab_syain.Name = "lab_syain";
            this.lab_syain.Size = new System.Drawing.Size(215, 20);
            this.lab_syain.TabIndex = 0;
            this.lab_syain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_tax_kubun
            // 
            this.lab_tax_kubun.BackColor = System.Drawing.Color.White;
            this.lab_tax_kubun.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_tax_kubun.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_tax_kubun.Location = new System.Drawing.Point(445, 77);
            this.lab_tax_kubun.Name = "lab_tax_kubun";
            this.lab_tax_kubun.Size = new System.Drawing.Size(108, 21);
            this.lab_tax_kubun.TabIndex = 0;
            this.lab_tax_kubun.Text = "総額表示";
            this.lab_tax_kubun.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_hyou_midasi
            // 
            this.lab_hyou_midasi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lab_hyou_midasi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_hyou_midasi.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_hyou_midasi.ForeColor = System.Drawing.Color.Black;
            this.lab_hyou_midasi.Location = new System.Drawing.Point(49, 8);
            this.lab_hyou_midasi.Name = "lab_hyou_midasi";
            this.lab_hyou_midasi.Size = new System.Drawing.Size(725, 23);
            this.lab_hyou_midasi.TabIndex = 0;
            this.lab_hyou_midasi.Text = "商品番号／商　品　名                              単価      数量      合計　備考";
            this.lab_hyou_midasi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(6, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 23);
            this.label2.TabIndex = 0;
            this.label2.Text = "行番";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.SteelBlue;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(12, 128);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(99, 40);
            this.label3.TabIndex = 0;
            this.label3.Text = "日　付 [F9]";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pic_scr_ue
            // 
            this.pic_scr_ue.Image = global::hanbai200.Properties.Resources.bt_arro_ue_up;
            this.pic_scr_ue.Location = new System.Drawing.Point(778, 7);
            this.pic_scr_ue.Name = "pic_scr_ue";
            this.pic_scr_ue.Size = new System.Drawing.Size(40, 60);
            this.pic_scr_ue.TabIndex = 5;
            this.pic_scr_ue.TabStop = false;
            this.pic_scr_ue.Click += new System.EventHandler(this.pic_scr_ue_Click);
            this.pic_scr_ue.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_scr_ue_MouseDown);
            this.pic_scr_ue.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic_scr_ue_MouseUp);
            // 
            // pic_scr_sita
            // 
            this.pic_scr_sita.Image = global::hanbai200.Properties.Resources.bt_arro_sita_up;
            this.pic_scr_sita.Location = new System.Drawing.Point(778, 73);
            this.pic_scr_sita.Name = "pic_scr_sita";
            this.pic_scr_sita.Size = new System.Drawing.Size(40, 60);
            this.pic_scr_sita.TabIndex = 5;
            this.pic_scr_sita.TabStop = false;
            this.pic_scr_sita.Click += new System.EventHandler(this.pic_scr_ue_Click);
            this.pic_scr_sita.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_scr_ue_MouseDown);
            this.pic_scr_sita.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic_scr_ue_MouseUp);
            // 
            // lab_tax_hasu
            // 
            this.lab_tax_hasu.BackColor = System.Drawing.Color.White;
            this.lab_tax_hasu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_tax_hasu.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_tax_hasu.Location = new System.Drawing.Point(445, 97);
            this.lab_tax_hasu.Name = "lab_tax_hasu";
            this.lab_tax_hasu.Size = new System.Drawing.Size(108, 21);
            this.lab_tax_hasu.TabIndex = 0;
            this.lab_tax_hasu.Text = "四捨五入";
            this.lab_tax_hasu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.SteelBlue;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(358, 77);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 21);
            this.label4.TabIndex = 0;
            this.label4.Text = "税表示区分";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.SteelBlue;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(358, 97);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 21);
            this.label5.TabIndex = 0;
            this.label5.Text = "税端数";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_key_1
            // 
            this.lab_key_1.BackColor = System.Drawing.Color.Honeydew;
            this.lab_key_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_key_1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_key_1.Location = new System.Drawing.Point(11, 3);
            this.lab_key_1.Name = "lab_key_1";
            this.lab_key_1.Size = new System.Drawing.Size(260, 20);
            this.lab_key_1.TabIndex = 6;
            this.lab_key_1.Text = "[F1伝票検索] [F2顧客] [F3商品] [F4社員]";
            this.lab_key_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_key_2
            // 
            this.lab_key_2.BackColor = System.Drawing.Color.Honeydew;
            this.lab_key_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_key_2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_key_2.Location = new System.Drawing.Point(275, 3);
            this.lab_key_2.Name = "lab_key_2";
            this.lab_key_2.Size = new System.Drawing.Size(340, 20);
            this.lab_key_2.TabIndex = 6;
            this.lab_key_2.Text = "[F5単品割引] [F6全体割引] [F7処理変更] [F8称変更]";
            this.lab_key_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_key_3
            // 
            this.lab_key_3.BackColor = System.Drawing.Color.Honeydew;
            this.lab_key_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_key_3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_key_3.Location = new System.Drawing.Point(620, 3);
            this.lab_key_3.Name = "lab_key_3";
            this.lab_key_3.Size = new System.Drawing.Size(338, 20);
            this.lab_key_3.TabIndex = 6;
            this.lab_key_3.Text = "[F9日付変更] [F11単価変更]";
            this.lab_key_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bt_del
            // 
            this.bt_del.Location = new System.Drawing.Point(786, 89);
            this.bt_del.Name = "bt_del";
            this.bt_del.Size = new System.Drawing.Size(116, 32);
            this.bt_del.TabIndex = 7;
            this.bt_del.TabStop = false;
            this.bt_del.Text = "伝票削除";
            this.bt_del.UseVisualStyleBackColor = true;
            this.bt_del.Visible = false;
            this.bt_del.Click += new System.EventHandler(this.bt_del_Click);
            // 
            // subDateLabel
            // 
            this.subDateLabel.BackColor = System.Drawing.Color.White;
            this.subDateLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.subDateLabel.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.subDateLabel.Location = new System.Drawing.Point(182, 146);
            this.subDateLabel.Name = "ymd_s";
            this.subDateLabel.Size = new System.Drawing.Size(143, 22);
            this.subDateLabel.TabIndex = 0;
            this.subDateLabel.Text = "2009年12月 31日";
            this.subDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.CadetBlue;
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(110, 146);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(76, 22);
            this.label9.TabIndex = 0;
            this.label9.Text = "請求日付";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.ForestGreen;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(358, 62);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 16);
            this.label8.TabIndex = 0;
            this.label8.Text = "伝票番号";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_den_no
            // 
            this.lab_den_no.BackColor = System.Drawing.Color.White;
            this.lab_den_no.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_den_no.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_den_no.Location = new System.Drawing.Point(445, 62);
            this.lab_den_no.Name = "lab_den_no";
            this.lab_den_no.Size = new System.Drawing.Size(108, 16);
            this.lab_den_no.TabIndex = 0;
            this.lab_den_no.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // koname
            // 
            this.koname.BackColor = System.Drawing.Color.White;
            this.koname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.koname.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.koname.Location = new System.Drawing.Point(206, 186);
            this.koname.Name = "koname";
            this.koname.Size = new System.Drawing.Size(347, 20);
            this.koname.TabIndex = 0;
            this.koname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_g_nokori
            // 
            this.lab_g_nokori.BackColor = System.Drawing.Color.MistyRose;
            this.lab_g_nokori.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_g_nokori.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_g_nokori.Location = new System.Drawing.Point(648, 128);
            this.lab_g_nokori.Name = "lab_g_nokori";
            this.lab_g_nokori.Size = new System.Drawing.Size(132, 22);
            this.lab_g_nokori.TabIndex = 0;
            this.lab_g_nokori.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.MistyRose;
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label11.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(569, 128);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(80, 22);
            this.label11.TabIndex = 0;
            this.label11.Text = "請求残金";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_mode_00
            // 
            this.lab_mode_00.BackColor = System.Drawing.Color.White;
            this.lab_mode_00.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_mode_00.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_mode_00.Location = new System.Drawing.Point(6, 42);
            this.lab_mode_00.Name = "lab_mode_00";
            this.lab_mode_00.Size = new System.Drawing.Size(63, 20);
            this.lab_mode_00.TabIndex = 0;
            this.lab_mode_00.Text = "入力";
            this.lab_mode_00.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gb_mode
            // 
            this.gb_mode.BackColor = System.Drawing.Color.LightYellow;
            this.gb_mode.Controls.Add(this.lab_main_msg);
            this.gb_mode.Controls.Add(this.lab_mode_09);
            this.gb_mode.Controls.Add(this.lab_mode_01);
            this.gb_mode.Controls.Add(this.lab_mode_00);
            this.gb_mode.Controls.Add(this.lab_entmidasi);
            this.gb_mode.Controls.Add(this.posent);
            this.gb_mode.Location = new System.Drawing.Point(11, 24);
            this.gb_mode.Name = "gb_mode";
            this.gb_mode.Size = new System.Drawing.Size(341, 103);
            this.gb_mode.TabIndex = 10;
            this.gb_mode.TabStop = false;
            this.gb_mode.Text = "画面モード";
            // 
            // lab_main_msg
            // 
            this.lab_main_msg.BackColor = System.Drawing.Color.MistyRose;
            this.lab_main_msg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_main_msg.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_main_msg.Location = new System.Drawing.Point(75, 41);
            this.lab_main_msg.Name = "lab_main_msg";
            this.lab_main_msg.Size = new System.Drawing.Size(243, 59);
            this.lab_main_msg.TabIndex = 1;
            // 
            // lab_mode_09
            // 
            this.lab_mode_09.BackColor = System.Drawing.Color.White;
            this.lab_mode_09.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_mode_09.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_mode_09.Location = new System.Drawing.Point(6, 80);
            this.lab_mode_09.Name = "lab_mode_09";
            this.lab_mode_09.Size = new System.Drawing.Size(63, 20);
            this.lab_mode_09.TabIndex = 0;
            this.lab_mode_09.Text = "計上";
            this.lab_mode_09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_mode_01
            // 
            this.lab_mode_01.BackColor = System.Drawing.Color.White;
            this.lab_mode_01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_mode_01.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_mode_01.Location = new System.Drawing.Point(6, 61);
            this.lab_mode_01.Name = "lab_mode_01";
            this.lab_mode_01.Size = new System.Drawing.Size(63, 20);
            this.lab_mode_01.TabIndex = 0;
            this.lab_mode_01.Text = "預かり";
            this.lab_mode_01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pl_option
            // 
            this.pl_option.BackColor = System.Drawing.Color.MistyRose;
            this.pl_option.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pl_option.Controls.Add(this.label22);
            this.pl_option.Controls.Add(this.bt_op_sonota);
            this.pl_option.Controls.Add(this.label19);
            this.pl_option.Controls.Add(this.txt_mag_den_tu_x);
            this.pl_option.Controls.Add(this.txt_mag_den_ryou_x);
            this.pl_option.Controls.Add(this.txt_mag_den_ryou_y);
            this.pl_option.Controls.Add(this.txt_mag_den_tu_y);
            this.pl_option.Controls.Add(this.lab_bt_op_end);
            this.pl_option.Controls.Add(this.slipTypeCombo);
            this.pl_option.Controls.Add(this.cb_printer_hon);
            this.pl_option.Controls.Add(this.lab_densyurui);
            this.pl_option.Controls.Add(this.label18);
            this.pl_option.Controls.Add(this.label17);
            this.pl_option.Controls.Add(this.label16);
            this.pl_option.Controls.Add(this.label7);
            this.pl_option.Controls.Add(this.lab_pr_hon);
            this.pl_option.Controls.Add(this.pl_set_den);
            this.pl_option.Controls.Add(this.label10);
            this.pl_option.Controls.Add(this.cb_posmode);
            this.pl_option.Controls.Add(this.label21);
            this.pl_option.Controls.Add(this.label20);
            this.pl_option.Controls.Add(this.label12);
            this.pl_option.Location = new System.Drawing.Point(27, 6);
            this.pl_option.Name = "pl_option";
            this.pl_option.Size = new System.Drawing.Size(635, 364);
            this.pl_option.TabIndex = 11;
            this.pl_option.Visible = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label22.Location = new System.Drawing.Point(377, 105);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(215, 48);
            this.label22.TabIndex = 50;
            this.label22.Text = "・上のボタンを押し、「販売」ページ内の\r\n　「その他番号設定」でそれぞれ設定します。\r\n　【顧客】：顧客番号未入力時の使用番号\r\n　【商品】：値引処理時に使用する商品番号" +
    "";
            // 
            // bt_op_sonota
            // 
            this.bt_op_sonota.Location = new System.Drawing.Point(374, 73);
            this.bt_op_sonota.Name = "bt_op_sonota";
            this.bt_op_sonota.Size = new System.Drawing.Size(195, 30);
            this.bt_op_sonota.TabIndex = 49;
            this.bt_op_sonota.Text = "その他の顧客・商品設定";
            this.bt_op_sonota.UseVisualStyleBackColor = true;
            this.bt_op_sonota.Click += new System.EventHandler(this.bt_op_sonota_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(9, 263);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(74, 16);
            this.label19.TabIndex = 48;
            this.label19.Text = "(単位mm)";
            // 
            // txt_mag_den_tu_x
            // 
            this.txt_mag_den_tu_x.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_mag_den_tu_x.Location = new System.Drawing.Point(173, 285);
            this.txt_mag_den_tu_x.MaxLength = 5;
            this.txt_mag_den_tu_x.Name = "txt_mag_den_tu_x";
            this.txt_mag_den_tu_x.Size = new System.Drawing.Size(81, 23);
            this.txt_mag_den_tu_x.TabIndex = 47;
            this.txt_mag_den_tu_x.TabStop = false;
            this.txt_mag_den_tu_x.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_mag_den_tu_x.TextChanged += new System.EventHandler(this.txt_mag_den_tu_y_TextChanged);
            this.txt_mag_den_tu_x.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_mag_den_tu_y_KeyPress);
            // 
            // txt_mag_den_ryou_x
            // 
            this.txt_mag_den_ryou_x.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_mag_den_ryou_x.Location = new System.Drawing.Point(173, 307);
            this.txt_mag_den_ryou_x.MaxLength = 5;
            this.txt_mag_den_ryou_x.Name = "txt_mag_den_ryou_x";
            this.txt_mag_den_ryou_x.Size = new System.Drawing.Size(81, 23);
            this.txt_mag_den_ryou_x.TabIndex = 47;
            this.txt_mag_den_ryou_x.TabStop = false;
            this.txt_mag_den_ryou_x.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_mag_den_ryou_x.TextChanged += new System.EventHandler(this.txt_mag_den_tu_y_TextChanged);
            this.txt_mag_den_ryou_x.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_mag_den_tu_y_KeyPress);
            // 
            // txt_mag_den_ryou_y
            // 
            this.txt_mag_den_ryou_y.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_mag_den_ryou_y.Location = new System.Drawing.Point(92, 307);
            this.txt_mag_den_ryou_y.MaxLength = 5;
            this.txt_mag_den_ryou_y.Name = "txt_mag_den_ryou_y";
            this.txt_mag_den_ryou_y.Size = new System.Drawing.Size(81, 23);
            this.txt_mag_den_ryou_y.TabIndex = 47;
            this.txt_mag_den_ryou_y.TabStop = false;
            this.txt_mag_den_ryou_y.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_mag_den_ryou_y.TextChanged += new System.EventHandler(this.txt_mag_den_tu_y_TextChanged);
            this.txt_mag_den_ryou_y.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_mag_den_tu_y_KeyPress);
            // 
            // txt_mag_den_tu_y
            // 
            this.txt_mag_den_tu_y.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_mag_den_tu_y.Location = new System.Drawing.Point(92, 285);
            this.txt_mag_den_tu_y.MaxLength = 5;
            this.txt_mag_den_tu_y.Name = "txt_mag_den_tu_y";
            this.txt_mag_den_tu_y.Size = new System.Drawing.Size(81, 23);
            this.txt_mag_den_tu_y.TabIndex = 47;
            this.txt_mag_den_tu_y.TabStop = false;
            this.txt_mag_den_tu_y.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_mag_den_tu_y.TextChanged += new System.EventHandler(this.txt_mag_den_tu_y_TextChanged);
            this.txt_mag_den_tu_y.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_mag_den_tu_y_KeyPress);
            // 
            // lab_bt_op_end
            // 
            this.lab_bt_op_end.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_op_end.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_op_end.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_op_end.Location = new System.Drawing.Point(550, 5);
            this.lab_bt_op_end.Name = "lab_bt_op_end";
            this.lab_bt_op_end.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_op_end.TabIndex = 31;
            this.lab_bt_op_end.Text = "閉じる";
            this.lab_bt_op_end.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_op_end.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_op_end.Click += new System.EventHandler(this.lab_bt_op_end_Click);
            this.lab_bt_op_end.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // slipTypeCombo
            // 
            this.slipTypeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.slipTypeCombo.FormattingEnabled = true;
            this.slipTypeCombo.Location = new System.Drawing.Point(91, 210);
            this.slipTypeCombo.Name = "cb_den_syu";
            this.slipTypeCombo.Size = new System.Drawing.Size(262, 24);
            this.slipTypeCombo.TabIndex = 46;
            this.slipTypeCombo.SelectionChangeCommitted += new System.EventHandler(this.使用伝票セレクト変更_SelectionChangeCommitted);
            // 
            // cb_printer_hon
            // 
            this.cb_printer_hon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_printer_hon.FormattingEnabled = true;
            this.cb_printer_hon.Location = new System.Drawing.Point(91, 233);
            this.cb_printer_hon.Name = "cb_printer_hon";
            this.cb_printer_hon.Size = new System.Drawing.Size(262, 24);
            this.cb_printer_hon.TabIndex = 46;
            this.cb_printer_hon.SelectionChangeCommitted += new System.EventHandler(this.プリンターリストセレクト変更_SelectionChangeCommitted);
            // 
            // lab_densyurui
            // 
            this.lab_densyurui.BackColor = System.Drawing.Color.Peru;
            this.lab_densyurui.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_densyurui.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_densyurui.ForeColor = System.Drawing.Color.White;
            this.lab_densyurui.Location = new System.Drawing.Point(10, 210);
            this.lab_densyurui.Name = "lab_densyurui";
            this.lab_densyurui.Size = new System.Drawing.Size(81, 24);
            this.lab_densyurui.TabIndex = 45;
            this.lab_densyurui.Text = "伝票種類";
            this.lab_densyurui.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Peru;
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label18.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(173, 263);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(81, 23);
            this.label18.TabIndex = 45;
            this.label18.Text = "横補正";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Peru;
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label17.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(92, 263);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(81, 23);
            this.label17.TabIndex = 45;
            this.label17.Text = "縦補正";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Peru;
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label16.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(10, 285);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(81, 23);
            this.label16.TabIndex = 45;
            this.label16.Text = "通常伝票";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Peru;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(10, 306);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(81, 23);
            this.label7.TabIndex = 45;
            this.label7.Text = "領収書";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_pr_hon
            // 
            this.lab_pr_hon.BackColor = System.Drawing.Color.Peru;
            this.lab_pr_hon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_pr_hon.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_pr_hon.ForeColor = System.Drawing.Color.White;
            this.lab_pr_hon.Location = new System.Drawing.Point(10, 233);
            this.lab_pr_hon.Name = "lab_pr_hon";
            this.lab_pr_hon.Size = new System.Drawing.Size(81, 24);
            this.lab_pr_hon.TabIndex = 45;
            this.lab_pr_hon.Text = "プリンター";
            this.lab_pr_hon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pl_set_den
            // 
            this.pl_set_den.Controls.Add(this.chkReceipt);
            this.pl_set_den.Controls.Add(this.billingCheckBox);
            this.pl_set_den.Controls.Add(this.lab_pl_set);
            this.pl_set_den.Controls.Add(this.chkCopy);
            this.pl_set_den.Controls.Add(this.chkOriginal);
            this.pl_set_den.Location = new System.Drawing.Point(12, 74);
            this.pl_set_den.Name = "pl_set_den";
            this.pl_set_den.Size = new System.Drawing.Size(135, 95);
            this.pl_set_den.TabIndex = 44;
            // 
            // chkReceipt
            // 
            this.chkReceipt.AutoSize = true;
            this.chkReceipt.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkReceipt.Location = new System.Drawing.Point(16, 75);
            this.chkReceipt.Name = "chk_jyu";
            this.chkReceipt.Size = new System.Drawing.Size(71, 19);
            this.chkReceipt.TabIndex = 3;
            this.chkReceipt.Text = "受領書";
            this.chkReceipt.UseVisualStyleBackColor = true;
            this.chkReceipt.CheckedChanged += new System.EventHandler(this.伝票印字対象チェック_CheckedChanged);
            // 
            // billingCheckBox
            // 
            this.billingCheckBox.AutoSize = true;
            this.billingCheckBox.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.billingCheckBox.Location = new System.Drawing.Point(16, 59);
            this.billingCheckBox.Name = "chk_sei";
            this.billingCheckBox.Size = new System.Drawing.Size(71, 19);
            this.billingCheckBox.TabIndex = 2;
            this.billingCheckBox.Text = "請求書";
            this.billingCheckBox.UseVisualStyleBackColor = true;
            this.billingCheckBox.CheckedChanged += new System.EventHandler(this.伝票印字対象チェック_CheckedChanged);
            // 
            // lab_pl_set
            // 
            this.lab_pl_set.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lab_pl_set.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_pl_set.Location = new System.Drawing.Point(11, 3);
            this.lab_pl_set.Name = "lab_pl_set";
            this.lab_pl_set.Size = new System.Drawing.Size(113, 21);
            this.lab_pl_set.TabIndex = 1;
            this.lab_pl_set.Text = "印刷伝票の種類";
            this.lab_pl_set.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkCopy
            // 
            this.chkCopy.AutoSize = true;
            this.chkCopy.Checked = true;
            this.chkCopy.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCopy.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkCopy.Location = new System.Drawing.Point(16, 42);
            this.chkCopy.Name = "chk_hikae";
            this.chkCopy.Size = new System.Drawing.Size(71, 19);
            this.chkCopy.TabIndex = 0;
            this.chkCopy.TabStop = false;
            this.chkCopy.Text = "控伝票";
            this.chkCopy.UseVisualStyleBackColor = true;
            this.chkCopy.CheckedChanged += new System.EventHandler(this.伝票印字対象チェック_CheckedChanged);
            // 
            // chkOriginal
            // 
            this.chkOriginal.AutoSize = true;
            this.chkOriginal.Checked = true;
            this.chkOriginal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOriginal.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkOriginal.Location = new System.Drawing.Point(16, 26);
            this.chkOriginal.Name = "chk_hon";
            this.chkOriginal.Size = new System.Drawing.Size(71, 19);
            this.chkOriginal.TabIndex = 0;
            this.chkOriginal.TabStop = false;
            this.chkOriginal.Text = "本伝票";
            this.chkOriginal.UseVisualStyleBackColor = true;
            this.chkOriginal.CheckedChanged += new System.EventHandler(this.伝票印字対象チェック_CheckedChanged);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Green;
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(12, 47);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(88, 24);
            this.label10.TabIndex = 1;
            this.label10.Text = "POSモード";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cb_posmode
            // 
            this.cb_posmode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_posmode.FormattingEnabled = true;
            this.cb_posmode.Location = new System.Drawing.Point(100, 47);
            this.cb_posmode.Name = "cb_posmode";
            this.cb_posmode.Size = new System.Drawing.Size(112, 24);
            this.cb_posmode.TabIndex = 0;
            this.cb_posmode.TabStop = false;
            this.cb_posmode.SelectedIndexChanged += new System.EventHandler(this.cb_posmode_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.DarkGreen;
            this.label21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label21.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(374, 47);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(103, 23);
            this.label21.TabIndex = 0;
            this.label21.Text = "基本設定";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.DarkGreen;
            this.label20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label20.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(10, 185);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(232, 23);
            this.label20.TabIndex = 0;
            this.label20.Text = "伝票・プリンタ選択、位置調整";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.SteelBlue;
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label12.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(13, 13);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(135, 23);
            this.label12.TabIndex = 0;
            this.label12.Text = "オプション";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pl_siharai
            // 
            this.pl_siharai.BackColor = System.Drawing.Color.MistyRose;
            this.pl_siharai.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pl_siharai.Controls.Add(this.txt_siharai_08);
            this.pl_siharai.Controls.Add(this.txt_siharai_03);
            this.pl_siharai.Controls.Add(this.txt_siharai_06);
            this.pl_siharai.Controls.Add(this.txt_siharai_00);
            this.pl_siharai.Controls.Add(this.lab_siharai08);
            this.pl_siharai.Controls.Add(this.label15);
            this.pl_siharai.Controls.Add(this.lab_siharai03);
            this.pl_siharai.Controls.Add(this.lab_siharai06);
            this.pl_siharai.Controls.Add(this.lab_siharai01);
            this.pl_siharai.Controls.Add(this.txt_siharai_07);
            this.pl_siharai.Controls.Add(this.txt_siharai_02);
            this.pl_siharai.Controls.Add(this.lab_siharai07);
            this.pl_siharai.Controls.Add(this.lab_siharai02);
            this.pl_siharai.Controls.Add(this.txt_siharai_09);
            this.pl_siharai.Controls.Add(this.txt_siharai_04);
            this.pl_siharai.Controls.Add(this.lab_siharai09);
            this.pl_siharai.Controls.Add(this.lab_siharai04);
            this.pl_siharai.Controls.Add(this.txt_siharai_05);
            this.pl_siharai.Controls.Add(this.lab_siharai05);
            this.pl_siharai.Controls.Add(this.txt_siharai_01);
            this.pl_siharai.Controls.Add(this.lab_siharai00);
            this.pl_siharai.Controls.Add(this.lab_ent_siharai_zan);
            this.pl_siharai.Controls.Add(this.label13);
            this.pl_siharai.Location = new System.Drawing.Point(27, 6);
            this.pl_siharai.Name = "pl_siharai";
            this.pl_siharai.Size = new System.Drawing.Size(308, 317);
            this.pl_siharai.TabIndex = 12;
            this.pl_siharai.Visible = false;
            // 
            // txt_siharai_08
            // 
            this.txt_siharai_08.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_siharai_08.Location = new System.Drawing.Point(116, 265);
            this.txt_siharai_08.MaxLength = 9;
            this.txt_siharai_08.Name = "txt_siharai_08";
            this.txt_siharai_08.Size = new System.Drawing.Size(111, 23);
            this.txt_siharai_08.TabIndex = 1;
            this.txt_siharai_08.TabStop = false;
            this.txt_siharai_08.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_siharai_08.Visible = false;
            this.txt_siharai_08.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_siharai_08_KeyDown);
            this.txt_siharai_08.Leave += new System.EventHandler(this.txt_siharai_08_Leave);
            this.txt_siharai_08.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_siharai_08_KeyPress);
            // 
            // txt_siharai_03
            // 
            this.txt_siharai_03.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_siharai_03.Location = new System.Drawing.Point(116, 156);
            this.txt_siharai_03.MaxLength = 9;
            this.txt_siharai_03.Name = "txt_siharai_03";
            this.txt_siharai_03.Size = new System.Drawing.Size(111, 23);
            this.txt_siharai_03.TabIndex = 1;
            this.txt_siharai_03.TabStop = false;
            this.txt_siharai_03.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_siharai_03.Visible = false;
            this.txt_siharai_03.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_siharai_08_KeyDown);
            this.txt_siharai_03.Leave += new System.EventHandler(this.txt_siharai_08_Leave);
            this.txt_siharai_03.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_siharai_08_KeyPress);
            // 
            // txt_siharai_06
            // 
            this.txt_siharai_06.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_siharai_06.Location = new System.Drawing.Point(116, 221);
            this.txt_siharai_06.MaxLength = 9;
            this.txt_siharai_06.Name = "txt_siharai_06";
            this.txt_siharai_06.Size = new System.Drawing.Size(111, 23);
            this.txt_siharai_06.TabIndex = 1;
            this.txt_siharai_06.TabStop = false;
            this.txt_siharai_06.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_siharai_06.Visible = false;
            this.txt_siharai_06.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_siharai_08_KeyDown);
            this.txt_siharai_06.Leave += new System.EventHandler(this.txt_siharai_08_Leave);
            this.txt_siharai_06.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_siharai_08_KeyPress);
            // 
            // txt_siharai_00
            // 
            this.txt_siharai_00.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_siharai_00.Location = new System.Drawing.Point(116, 90);
            this.txt_siharai_00.MaxLength = 9;
            this.txt_siharai_00.Name = "txt_siharai_00";
            this.txt_siharai_00.Size = new System.Drawing.Size(111, 23);
            this.txt_siharai_00.TabIndex = 1;
            this.txt_siharai_00.TabStop = false;
            this.txt_siharai_00.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_siharai_00.Visible = false;
            this.txt_siharai_00.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_siharai_08_KeyDown);
            this.txt_siharai_00.Leave += new System.EventHandler(this.txt_siharai_08_Leave);
            this.txt_siharai_00.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_siharai_08_KeyPress);
            // 
            // lab_siharai08
            // 
            this.lab_siharai08.BackColor = System.Drawing.Color.ForestGreen;
            this.lab_siharai08.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_siharai08.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_siharai08.ForeColor = System.Drawing.Color.White;
            this.lab_siharai08.Location = new System.Drawing.Point(13, 265);
            this.lab_siharai08.Name = "lab_siharai08";
            this.lab_siharai08.Size = new System.Drawing.Size(103, 23);
            this.lab_siharai08.TabIndex = 0;
            this.lab_siharai08.Text = "伝票番号";
            this.lab_siharai08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_siharai08.Visible = false;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.SteelBlue;
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label15.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(13, 13);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(135, 23);
            this.label15.TabIndex = 0;
            this.label15.Text = "支払方法";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_siharai03
            // 
            this.lab_siharai03.BackColor = System.Drawing.Color.ForestGreen;
            this.lab_siharai03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_siharai03.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_siharai03.ForeColor = System.Drawing.Color.White;
            this.lab_siharai03.Location = new System.Drawing.Point(13, 156);
            this.lab_siharai03.Name = "lab_siharai03";
            this.lab_siharai03.Size = new System.Drawing.Size(103, 23);
            this.lab_siharai03.TabIndex = 0;
            this.lab_siharai03.Text = "伝票番号";
            this.lab_siharai03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_siharai03.Visible = false;
            // 
            // lab_siharai06
            // 
            this.lab_siharai06.BackColor = System.Drawing.Color.ForestGreen;
            this.lab_siharai06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_siharai06.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_siharai06.ForeColor = System.Drawing.Color.White;
            this.lab_siharai06.Location = new System.Drawing.Point(13, 221);
            this.lab_siharai06.Name = "lab_siharai06";
            this.lab_siharai06.Size = new System.Drawing.Size(103, 23);
            this.lab_siharai06.TabIndex = 0;
            this.lab_siharai06.Text = "伝票番号";
            this.lab_siharai06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_siharai06.Visible = false;
            // 
            // lab_siharai01
            // 
            this.lab_siharai01.BackColor = System.Drawing.Color.ForestGreen;
            this.lab_siharai01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_siharai01.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_siharai01.ForeColor = System.Drawing.Color.White;
            this.lab_siharai01.Location = new System.Drawing.Point(13, 112);
            this.lab_siharai01.Name = "lab_siharai01";
            this.lab_siharai01.Size = new System.Drawing.Size(103, 23);
            this.lab_siharai01.TabIndex = 0;
            this.lab_siharai01.Text = "伝票番号";
            this.lab_siharai01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_siharai01.Visible = false;
            // 
            // txt_siharai_07
            // 
            this.txt_siharai_07.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_siharai_07.Location = new System.Drawing.Point(116, 243);
            this.txt_siharai_07.MaxLength = 9;
            this.txt_siharai_07.Name = "txt_siharai_07";
            this.txt_siharai_07.Size = new System.Drawing.Size(111, 23);
            this.txt_siharai_07.TabIndex = 1;
            this.txt_siharai_07.TabStop = false;
            this.txt_siharai_07.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_siharai_07.Visible = false;
            this.txt_siharai_07.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_siharai_08_KeyDown);
            this.txt_siharai_07.Leave += new System.EventHandler(this.txt_siharai_08_Leave);
            this.txt_siharai_07.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_siharai_08_KeyPress);
            // 
            // txt_siharai_02
            // 
            this.txt_siharai_02.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_siharai_02.Location = new System.Drawing.Point(116, 134);
            this.txt_siharai_02.MaxLength = 9;
            this.txt_siharai_02.Name = "txt_siharai_02";
            this.txt_siharai_02.Size = new System.Drawing.Size(111, 23);
            this.txt_siharai_02.TabIndex = 1;
            this.txt_siharai_02.TabStop = false;
            this.txt_siharai_02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_siharai_02.Visible = false;
            this.txt_siharai_02.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_siharai_08_KeyDown);
            this.txt_siharai_02.Leave += new System.EventHandler(this.txt_siharai_08_Leave);
            this.txt_siharai_02.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_siharai_08_KeyPress);
            // 
            // lab_siharai07
            // 
            this.lab_siharai07.BackColor = System.Drawing.Color.ForestGreen;
            this.lab_siharai07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_siharai07.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_siharai07.ForeColor = System.Drawing.Color.White;
            this.lab_siharai07.Location = new System.Drawing.Point(13, 243);
            this.lab_siharai07.Name = "lab_siharai07";
            this.lab_siharai07.Size = new System.Drawing.Size(103, 23);
            this.lab_siharai07.TabIndex = 0;
            this.lab_siharai07.Text = "伝票番号";
            this.lab_siharai07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_siharai07.Visible = false;
            // 
            // lab_siharai02
            // 
            this.lab_siharai02.BackColor = System.Drawing.Color.ForestGreen;
            this.lab_siharai02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_siharai02.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_siharai02.ForeColor = System.Drawing.Color.White;
            this.lab_siharai02.Location = new System.Drawing.Point(13, 134);
            this.lab_siharai02.Name = "lab_siharai02";
            this.lab_siharai02.Size = new System.Drawing.Size(103, 23);
            this.lab_siharai02.TabIndex = 0;
            this.lab_siharai02.Text = "伝票番号";
            this.lab_siharai02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_siharai02.Visible = false;
            // 
            // txt_siharai_09
            // 
            this.txt_siharai_09.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_siharai_09.Location = new System.Drawing.Point(116, 287);
            this.txt_siharai_09.MaxLength = 9;
            this.txt_siharai_09.Name = "txt_siharai_09";
            this.txt_siharai_09.Size = new System.Drawing.Size(111, 23);
            this.txt_siharai_09.TabIndex = 1;
            this.txt_siharai_09.TabStop = false;
            this.txt_siharai_09.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_siharai_09.Visible = false;
            this.txt_siharai_09.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_siharai_08_KeyDown);
            this.txt_siharai_09.Leave += new System.EventHandler(this.txt_siharai_08_Leave);
            this.txt_siharai_09.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_siharai_08_KeyPress);
            // 
            // txt_siharai_04
            // 
            this.txt_siharai_04.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_siharai_04.Location = new System.Drawing.Point(116, 178);
            this.txt_siharai_04.MaxLength = 9;
            this.txt_siharai_04.Name = "txt_siharai_04";
            this.txt_siharai_04.Size = new System.Drawing.Size(111, 23);
            this.txt_siharai_04.TabIndex = 1;
            this.txt_siharai_04.TabStop = false;
            this.txt_siharai_04.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_siharai_04.Visible = false;
            this.txt_siharai_04.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_siharai_08_KeyDown);
            this.txt_siharai_04.Leave += new System.EventHandler(this.txt_siharai_08_Leave);
            this.txt_siharai_04.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_siharai_08_KeyPress);
            // 
            // lab_siharai09
            // 
            this.lab_siharai09.BackColor = System.Drawing.Color.ForestGreen;
            this.lab_siharai09.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_siharai09.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_siharai09.ForeColor = System.Drawing.Color.White;
            this.lab_siharai09.Location = new System.Drawing.Point(13, 287);
            this.lab_siharai09.Name = "lab_siharai09";
            this.lab_siharai09.Size = new System.Drawing.Size(103, 23);
            this.lab_siharai09.TabIndex = 0;
            this.lab_siharai09.Text = "伝票番号";
            this.lab_siharai09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_siharai09.Visible = false;
            // 
            // lab_siharai04
            // 
            this.lab_siharai04.BackColor = System.Drawing.Color.ForestGreen;
            this.lab_siharai04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_siharai04.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_siharai04.ForeColor = System.Drawing.Color.White;
            this.lab_siharai04.Location = new System.Drawing.Point(13, 178);
            this.lab_siharai04.Name = "lab_siharai04";
            this.lab_siharai04.Size = new System.Drawing.Size(103, 23);
            this.lab_siharai04.TabIndex = 0;
            this.lab_siharai04.Text = "伝票番号";
            this.lab_siharai04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_siharai04.Visible = false;
            // 
            // txt_siharai_05
            // 
            this.txt_siharai_05.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_siharai_05.Location = new System.Drawing.Point(116, 199);
            this.txt_siharai_05.MaxLength = 9;
            this.txt_siharai_05.Name = "txt_siharai_05";
            this.txt_siharai_05.Size = new System.Drawing.Size(111, 23);
            this.txt_siharai_05.TabIndex = 1;
            this.txt_siharai_05.TabStop = false;
            this.txt_siharai_05.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_siharai_05.Visible = false;
            this.txt_siharai_05.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_siharai_08_KeyDown);
            this.txt_siharai_05.Leave += new System.EventHandler(this.txt_siharai_08_Leave);
            this.txt_siharai_05.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_siharai_08_KeyPress);
            // 
            // lab_siharai05
            // 
            this.lab_siharai05.BackColor = System.Drawing.Color.ForestGreen;
            this.lab_siharai05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_siharai05.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_siharai05.ForeColor = System.Drawing.Color.White;
            this.lab_siharai05.Location = new System.Drawing.Point(13, 199);
            this.lab_siharai05.Name = "lab_siharai05";
            this.lab_siharai05.Size = new System.Drawing.Size(103, 23);
            this.lab_siharai05.TabIndex = 0;
            this.lab_siharai05.Text = "伝票番号";
            this.lab_siharai05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_siharai05.Visible = false;
            // 
            // txt_siharai_01
            // 
            this.txt_siharai_01.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_siharai_01.Location = new System.Drawing.Point(116, 112);
            this.txt_siharai_01.MaxLength = 9;
            this.txt_siharai_01.Name = "txt_siharai_01";
            this.txt_siharai_01.Size = new System.Drawing.Size(111, 23);
            this.txt_siharai_01.TabIndex = 1;
            this.txt_siharai_01.TabStop = false;
            this.txt_siharai_01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_siharai_01.Visible = false;
            this.txt_siharai_01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_siharai_08_KeyDown);
            this.txt_siharai_01.Leave += new System.EventHandler(this.txt_siharai_08_Leave);
            this.txt_siharai_01.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_siharai_08_KeyPress);
            // 
            // lab_siharai00
            // 
            this.lab_siharai00.BackColor = System.Drawing.Color.ForestGreen;
            this.lab_siharai00.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_siharai00.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_siharai00.ForeColor = System.Drawing.Color.White;
            this.lab_siharai00.Location = new System.Drawing.Point(13, 90);
            this.lab_siharai00.Name = "lab_siharai00";
            this.lab_siharai00.Size = new System.Drawing.Size(103, 23);
            this.lab_siharai00.TabIndex = 0;
            this.lab_siharai00.Text = "伝票番号";
            this.lab_siharai00.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_siharai00.Visible = false;
            // 
            // lab_ent_siharai_zan
            // 
            this.lab_ent_siharai_zan.BackColor = System.Drawing.Color.Transparent;
            this.lab_ent_siharai_zan.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_ent_siharai_zan.ForeColor = System.Drawing.Color.Black;
            this.lab_ent_siharai_zan.Location = new System.Drawing.Point(13, 68);
            this.lab_ent_siharai_zan.Name = "lab_ent_siharai_zan";
            this.lab_ent_siharai_zan.Size = new System.Drawing.Size(280, 23);
            this.lab_ent_siharai_zan.TabIndex = 0;
            this.lab_ent_siharai_zan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(13, 40);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(280, 23);
            this.label13.TabIndex = 0;
            this.label13.Text = "金額の入力が終了したら　[F12]　を押してください。";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // printDocument
            // 
            this.printDocument.DocumentName = "販売管理";
            this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pd_syu_PrintPage);
            // 
            // bt_option
            // 
            this.bt_option.Location = new System.Drawing.Point(787, 120);
            this.bt_option.Name = "bt_option";
            this.bt_option.Size = new System.Drawing.Size(115, 32);
            this.bt_option.TabIndex = 13;
            this.bt_option.TabStop = false;
            this.bt_option.Text = "オプション・設定";
            this.bt_option.UseVisualStyleBackColor = true;
            this.bt_option.Click += new System.EventHandler(this.bt_option_Click);
            // 
            // pl_print_now
            // 
            this.pl_print_now.BackColor = System.Drawing.Color.PeachPuff;
            this.pl_print_now.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pl_print_now.Controls.Add(this.label14);
            this.pl_print_now.Controls.Add(this.lab_print_now01);
            this.pl_print_now.Location = new System.Drawing.Point(22, 22);
            this.pl_print_now.Name = "pl_print_now";
            this.pl_print_now.Size = new System.Drawing.Size(474, 267);
            this.pl_print_now.TabIndex = 14;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label14.Location = new System.Drawing.Point(141, 148);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(165, 21);
            this.label14.TabIndex = 0;
            this.label14.Text = "しばらく待ちください";
            // 
            // lab_print_now01
            // 
            this.lab_print_now01.AutoSize = true;
            this.lab_print_now01.Font = new System.Drawing.Font("MS UI Gothic", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_print_now01.ForeColor = System.Drawing.Color.Red;
            this.lab_print_now01.Location = new System.Drawing.Point(113, 83);
            this.lab_print_now01.Name = "lab_print_now01";
            this.lab_print_now01.Size = new System.Drawing.Size(219, 35);
            this.lab_print_now01.TabIndex = 0;
            this.lab_print_now01.Text = "印刷中　・ ・ ・";
            // 
            // bt_sonota_01
            // 
            this.bt_sonota_01.Location = new System.Drawing.Point(28, 119);
            this.bt_sonota_01.Name = "bt_sonota_01";
            this.bt_sonota_01.Size = new System.Drawing.Size(184, 39);
            this.bt_sonota_01.TabIndex = 15;
            this.bt_sonota_01.TabStop = false;
            this.bt_sonota_01.Text = "（１）領収書印字";
            this.bt_sonota_01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_sonota_01.UseVisualStyleBackColor = true;
            this.bt_sonota_01.Click += new System.EventHandler(this.bt_sonota_00_Click);
            // 
            // pl_sonota
            // 
            this.pl_sonota.BackColor = System.Drawing.Color.LightPink;
            this.pl_sonota.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pl_sonota.Controls.Add(this.txt_sonota);
            this.pl_sonota.Controls.Add(this.label6);
            this.pl_sonota.Controls.Add(this.label1);
            this.pl_sonota.Controls.Add(this.bt_sonota_00);
            this.pl_sonota.Controls.Add(this.bt_sonota_02);
            this.pl_sonota.Controls.Add(this.bt_sonota_01);
            this.pl_sonota.Location = new System.Drawing.Point(24, 6);
            this.pl_sonota.Name = "pl_sonota";
            this.pl_sonota.Size = new System.Drawing.Size(288, 235);
            this.pl_sonota.TabIndex = 16;
            this.pl_sonota.Visible = false;
            // 
            // txt_sonota
            // 
            this.txt_sonota.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_sonota.Location = new System.Drawing.Point(-200, 196);
            this.txt_sonota.Name = "txt_sonota";
            this.txt_sonota.Size = new System.Drawing.Size(99, 23);
            this.txt_sonota.TabIndex = 17;
            this.txt_sonota.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sonota_KeyDown);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(17, 56);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(285, 21);
            this.label6.TabIndex = 16;
            this.label6.Text = "下記ボタンの数字キーを押してください。";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Crimson;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(17, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(228, 21);
            this.label1.TabIndex = 16;
            this.label1.Text = "その他機能";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bt_sonota_00
            // 
            this.bt_sonota_00.Location = new System.Drawing.Point(28, 80);
            this.bt_sonota_00.Name = "bt_sonota_00";
            this.bt_sonota_00.Size = new System.Drawing.Size(184, 39);
            this.bt_sonota_00.TabIndex = 15;
            this.bt_sonota_00.TabStop = false;
            this.bt_sonota_00.Text = "（０）POS画面へ戻る";
            this.bt_sonota_00.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_sonota_00.UseVisualStyleBackColor = true;
            this.bt_sonota_00.Click += new System.EventHandler(this.bt_sonota_00_Click);
            // 
            // bt_sonota_02
            // 
            this.bt_sonota_02.Location = new System.Drawing.Point(28, 158);
            this.bt_sonota_02.Name = "bt_sonota_02";
            this.bt_sonota_02.Size = new System.Drawing.Size(184, 39);
            this.bt_sonota_02.TabIndex = 15;
            this.bt_sonota_02.TabStop = false;
            this.bt_sonota_02.Text = "（２）商品券印刷";
            this.bt_sonota_02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_sonota_02.UseVisualStyleBackColor = true;
            this.bt_sonota_02.Click += new System.EventHandler(this.bt_sonota_00_Click);
            // 
            // bt_sonota
            // 
            this.bt_sonota.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bt_sonota.Location = new System.Drawing.Point(787, 151);
            this.bt_sonota.Name = "bt_sonota";
            this.bt_sonota.Size = new System.Drawing.Size(115, 42);
            this.bt_sonota.TabIndex = 17;
            this.bt_sonota.TabStop = false;
            this.bt_sonota.Text = "その他機能\r\n[Ctrl]+[F12]";
            this.bt_sonota.UseVisualStyleBackColor = true;
            this.bt_sonota.Click += new System.EventHandler(this.bt_sonota_Click);
            // 
            // tabmain
            // 
            this.tabmain.Controls.Add(this.tab_uriage);
            this.tabmain.Controls.Add(this.tab_siharai);
            this.tabmain.Controls.Add(this.tab_option);
            this.tabmain.Controls.Add(this.tab_sonota);
            this.tabmain.Controls.Add(this.tab_printmsg);
            this.tabmain.Controls.Add(this.tab_point);
            this.tabmain.Location = new System.Drawing.Point(10, 19);
            this.tabmain.Name = "tabmain";
            this.tabmain.SelectedIndex = 0;
            this.tabmain.Size = new System.Drawing.Size(869, 420);
            this.tabmain.TabIndex = 18;
            this.tabmain.TabStop = false;
            this.tabmain.Click += new System.EventHandler(this.tabmain_Click);
            // 
            // tab_uriage
            // 
            this.tab_uriage.BackColor = System.Drawing.Color.LightYellow;
            this.tab_uriage.Controls.Add(this.label2);
            this.tab_uriage.Controls.Add(this.lab_m_no_01);
            this.tab_uriage.Controls.Add(this.lab_hyou_midasi);
            this.tab_uriage.Controls.Add(this.lab_m_no_05);
            this.tab_uriage.Controls.Add(this.lab_m_mei_01);
            this.tab_uriage.Controls.Add(this.lab_m_no_02);
            this.tab_uriage.Controls.Add(this.lab_m_mei_05);
            this.tab_uriage.Controls.Add(this.lab_m_no_06);
            this.tab_uriage.Controls.Add(this.pic_scr_sita);
            this.tab_uriage.Controls.Add(this.lab_m_mei_02);
            this.tab_uriage.Controls.Add(this.pic_scr_ue);
            this.tab_uriage.Controls.Add(this.lab_m_no_03);
            this.tab_uriage.Controls.Add(this.lab_m_mei_10);
            this.tab_uriage.Controls.Add(this.lab_m_mei_06);
            this.tab_uriage.Controls.Add(this.lab_m_mei_08);
            this.tab_uriage.Controls.Add(this.lab_m_no_07);
            this.tab_uriage.Controls.Add(this.lab_m_no_10);
            this.tab_uriage.Controls.Add(this.lab_m_mei_03);
            this.tab_uriage.Controls.Add(this.lab_m_mei_04);
            this.tab_uriage.Controls.Add(this.lab_m_no_09);
            this.tab_uriage.Controls.Add(this.lab_m_no_08);
            this.tab_uriage.Controls.Add(this.lab_m_mei_07);
            this.tab_uriage.Controls.Add(this.lab_m_mei_09);
            this.tab_uriage.Controls.Add(this.lab_m_no_04);
            this.tab_uriage.Location = new System.Drawing.Point(4, 25);
            this.tab_uriage.Name = "tab_uriage";
            this.tab_uriage.Padding = new System.Windows.Forms.Padding(3);
            this.tab_uriage.Size = new System.Drawing.Size(861, 391);
            this.tab_uriage.TabIndex = 0;
            this.tab_uriage.Text = "売上明細";
            // 
            // tab_siharai
            // 
            this.tab_siharai.BackColor = System.Drawing.Color.LightYellow;
            this.tab_siharai.Controls.Add(this.pl_siharai);
            this.tab_siharai.Location = new System.Drawing.Point(4, 25);
            this.tab_siharai.Name = "tab_siharai";
            this.tab_siharai.Padding = new System.Windows.Forms.Padding(3);
            this.tab_siharai.Size = new System.Drawing.Size(861, 391);
            this.tab_siharai.TabIndex = 2;
            this.tab_siharai.Text = "支払方法";
            // 
            // tab_option
            // 
            this.tab_option.BackColor = System.Drawing.Color.LightYellow;
            this.tab_option.Controls.Add(this.pl_option);
            this.tab_option.Location = new System.Drawing.Point(4, 25);
            this.tab_option.Name = "tab_option";
            this.tab_option.Padding = new System.Windows.Forms.Padding(3);
            this.tab_option.Size = new System.Drawing.Size(861, 391);
            this.tab_option.TabIndex = 3;
            this.tab_option.Text = "オプション";
            // 
            // tab_sonota
            // 
            this.tab_sonota.BackColor = System.Drawing.Color.LightYellow;
            this.tab_sonota.Controls.Add(this.pl_sonota);
            this.tab_sonota.Location = new System.Drawing.Point(4, 25);
            this.tab_sonota.Name = "tab_sonota";
            this.tab_sonota.Padding = new System.Windows.Forms.Padding(3);
            this.tab_sonota.Size = new System.Drawing.Size(861, 391);
            this.tab_sonota.TabIndex = 4;
            this.tab_sonota.Text = "その他";
            // 
            // tab_printmsg
            // 
            this.tab_printmsg.BackColor = System.Drawing.Color.LightYellow;
            this.tab_printmsg.Controls.Add(this.pl_print_now);
            this.tab_printmsg.Location = new System.Drawing.Point(4, 25);
            this.tab_printmsg.Name = "tab_printmsg";
            this.tab_printmsg.Padding = new System.Windows.Forms.Padding(3);
            this.tab_printmsg.Size = new System.Drawing.Size(861, 391);
            this.tab_printmsg.TabIndex = 5;
            this.tab_printmsg.Text = "印刷メッセージ";
            // 
            // tab_point
            // 
            this.tab_point.BackColor = System.Drawing.Color.LightYellow;
            this.tab_point.Location = new System.Drawing.Point(4, 25);
            this.tab_point.Name = "tab_point";
            this.tab_point.Padding = new System.Windows.Forms.Padding(3);
            this.tab_point.Size = new System.Drawing.Size(861, 391);
            this.tab_point.TabIndex = 6;
            this.tab_point.Text = "ポイント";
            // 
            // main_panel
            // 
            this.main_panel.BackColor = System.Drawing.Color.LightYellow;
            this.main_panel.Controls.Add(this.tabmain);
            this.main_panel.Location = new System.Drawing.Point(4, 210);
            this.main_panel.Name = "main_panel";
            this.main_panel.Size = new System.Drawing.Size(879, 442);
            this.main_panel.TabIndex = 19;
            this.main_panel.SizeChanged += new System.EventHandler(this.main_panel_SizeChanged);
            // 
            // pointLabelHo
            // 
            this.pointLabelHo.BackColor = System.Drawing.Color.SteelBlue;
            this.pointLabelHo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pointLabelHo.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pointLabelHo.ForeColor = System.Drawing.Color.White;
            this.pointLabelHo.Location = new System.Drawing.Point(357, 144);
            this.pointLabelHo.Name = "lab_pt_t_ho";
            this.pointLabelHo.Size = new System.Drawing.Size(88, 22);
            this.pointLabelHo.TabIndex = 0;
            this.pointLabelHo.Text = "保有ポイント";
            this.pointLabelHo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pointLabelHo.Visible = false;
            // 
            // pointLabelKo
            // 
            this.pointLabelKo.BackColor = System.Drawing.Color.SteelBlue;
            this.pointLabelKo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pointLabelKo.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pointLabelKo.ForeColor = System.Drawing.Color.White;
            this.pointLabelKo.Location = new System.Drawing.Point(357, 165);
            this.pointLabelKo.Name = "lab_pt_t_ko";
            this.pointLabelKo.Size = new System.Drawing.Size(88, 22);
            this.pointLabelKo.TabIndex = 0;
            this.pointLabelKo.Text = "今回ポイント";
            this.pointLabelKo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pointLabelKo.Visible = false;
            // 
            // lab_pointmsg
            // 
            this.lab_pointmsg.AutoSize = true;
            this.lab_pointmsg.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_pointmsg.ForeColor = System.Drawing.Color.Red;
            this.lab_pointmsg.Location = new System.Drawing.Point(385, 130);
            this.lab_pointmsg.Name = "lab_pointmsg";
            this.lab_pointmsg.Size = new System.Drawing.Size(168, 12);
            this.lab_pointmsg.TabIndex = 20;
            this.lab_pointmsg.Text = "※保有ポイントに今回ポイント含む";
            this.lab_pointmsg.Visible = false;
            // 
            // txt_point_ko
            // 
            this.txt_point_ko.BackColor = System.Drawing.Color.White;
            this.txt_point_ko.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_point_ko.Location = new System.Drawing.Point(445, 165);
            this.txt_point_ko.Name = "txt_point_ko";
            this.txt_point_ko.Size = new System.Drawing.Size(108, 22);
            this.txt_point_ko.TabIndex = 22;
            this.txt_point_ko.Text = "label23";
            this.txt_point_ko.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_point_ho
            // 
            this.txt_point_ho.BackColor = System.Drawing.Color.White;
            this.txt_point_ho.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_point_ho.Location = new System.Drawing.Point(445, 144);
            this.txt_point_ho.Name = "txt_point_ho";
            this.txt_point_ho.Size = new System.Drawing.Size(108, 22);
            this.txt_point_ho.TabIndex = 22;
            this.txt_point_ho.Text = "label23";
            this.txt_point_ho.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_last_key
            // 
            this.lab_last_key.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_last_key.Location = new System.Drawing.Point(358, 33);
            this.lab_last_key.Name = "lab_last_key";
            this.lab_last_key.Size = new System.Drawing.Size(47, 19);
            this.lab_last_key.TabIndex = 23;
            this.lab_last_key.Visible = false;
            // 
            // ent_pos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.LightYellow;
            this.ClientSize = new System.Drawing.Size(1133, 682);
            this.ControlBox = false;
            this.Controls.Add(this.lab_last_key);
            this.Controls.Add(this.txt_point_ho);
            this.Controls.Add(this.txt_point_ko);
            this.Controls.Add(this.koname);
            this.Controls.Add(this.lab_pointmsg);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.lab_key_3);
            this.Controls.Add(this.lab_key_2);
            this.Controls.Add(this.lab_key_1);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.lab_g_oturi);
            this.Controls.Add(this.lab_g_tax);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.lab_g_nokori);
            this.Controls.Add(this.lab_g_azu);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.lab_g_tensu);
            this.Controls.Add(this.lab_g_syoukei);
            this.Controls.Add(this.lab_tax_hasu);
            this.Controls.Add(this.lab_den_no);
            this.Controls.Add(this.lab_tax_kubun);
            this.Controls.Add(this.lab_syori_kubun);
            this.Controls.Add(this.subDateLabel);
            this.Controls.Add(this.dateLabel);
            this.Controls.Add(this.pointLabelKo);
            this.Controls.Add(this.pointLabelHo);
            this.Controls.Add(this.lab_syain_midasi);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lab_syain);
            this.Controls.Add(this.lab_kocd);
            this.Controls.Add(this.lab_ko_midasi);
            this.Controls.Add(this.bt_sonota);
            this.Controls.Add(this.bt_option);
            this.Controls.Add(this.bt_del);
            this.Controls.Add(this.bt_end);
            this.Controls.Add(this.gb_mode);
            this.Controls.Add(this.main_panel);
            this.Controls.Add(this.lab_g_goukei);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ent_pos";
            this.Text = "POS売上画面";
            this.Load += new System.EventHandler(this.ent_pos_Load);
            this.SizeChanged += new System.EventHandler(this.ent_pos_SizeChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ent_pos_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ent_pos_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pic_scr_ue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_scr_sita)).EndInit();
            this.gb_mode.ResumeLayout(false);
            this.gb_mode.PerformLayout();
            this.pl_option.ResumeLayout(false);
            this.pl_option.PerformLayout();
            this.pl_set_den.ResumeLayout(false);
            this.pl_set_den.PerformLayout();
            this.pl_siharai.ResumeLayout(false);
            this.pl_siharai.PerformLayout();
            this.pl_print_now.ResumeLayout(false);
            this.pl_print_now.PerformLayout();
            this.pl_sonota.ResumeLayout(false);
            this.pl_sonota.PerformLayout();
            this.tabmain.ResumeLayout(false);
            this.tab_uriage.ResumeLayout(false);
            this.tab_siharai.ResumeLayout(false);
            this.tab_option.ResumeLayout(false);
            this.tab_sonota.ResumeLayout(false);
            this.tab_printmsg.ResumeLayout(false);
            this.main_panel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
