using System;
using System.Windows.Forms;

namespace hanbai200
{
    public partial class mst_denmake : Form
    {

        /// <summary>
        /// Builds every control; pl_den_midasi_data, pl_meisai and InsertPanel start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.DetailGrid = new System.Windows.Forms.DataGridView();
            this.pic_yousi = new System.Windows.Forms.PictureBox();
            this.cb_densyu = new System.Windows.Forms.ComboBox();
            this.lab_msg = new System.Windows.Forms.Label();
            this.lab_midasi = new System.Windows.Forms.Label();
            this.pl_msg_ms = new System.Windows.Forms.Panel();
            this.lab_komento = new System.Windows.Forms.Label();
            this.lab_bt_end = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_den_name = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cb_set_syurui = new System.Windows.Forms.ComboBox();
            this.cb_set_size = new System.Windows.Forms.ComboBox();
            this.cb_set_muki = new System.Windows.Forms.ComboBox();
            this.cb_set_su = new System.Windows.Forms.ComboBox();
            this.bt_sikaku = new System.Windows.Forms.Button();
            this.bt_gazou = new System.Windows.Forms.Button();
            this.bt_line = new System.Windows.Forms.Button();
            this.tab_set = new System.Windows.Forms.TabControl();
            this.tab_hyouji = new System.Windows.Forms.TabPage();
            this.pl_hyouji_gazou = new System.Windows.Forms.Panel();
            this.lab_gazou = new System.Windows.Forms.Label();
            this.txt_gazou = new System.Windows.Forms.TextBox();
            this.bt_gazou_open = new System.Windows.Forms.Button();
            this.pl_moji_hyouji = new System.Windows.Forms.Panel();
            this.pl_print_list = new System.Windows.Forms.Panel();
            this.pic_syou_list_end = new System.Windows.Forms.PictureBox();
            this.list_print = new System.Windows.Forms.ListBox();
            this.lab_print_syou_row = new System.Windows.Forms.Label();
            this.lab_midasi_mojimax = new System.Windows.Forms.Label();
            this.cb_print_syou_row = new System.Windows.Forms.ComboBox();
            this.bt_print_af2 = new System.Windows.Forms.Button();
            this.cb_print_moji_max = new System.Windows.Forms.ComboBox();
            this.bt_print_bf2 = new System.Windows.Forms.Button();
            this.bt_print_af1 = new System.Windows.Forms.Button();
            this.bt_print_bf1 = new System.Windows.Forms.Button();
            this.bt_print_honbun = new System.Windows.Forms.Button();
            this.lab_print_af2 = new System.Windows.Forms.Label();
            this.lab_print_pr1 = new System.Windows.Forms.Label();
            this.txt_print_af2 = new System.Windows.Forms.TextBox();
            this.lab_print_pr2 = new System.Windows.Forms.Label();
            this.lab_print_af1 = new System.Windows.Forms.Label();
            this.txt_print_bf2 = new System.Windows.Forms.TextBox();
            this.txt_print_bf1 = new System.Windows.Forms.TextBox();
            this.lab_print_honbun = new System.Windows.Forms.Label();
            this.txt_print_af1 = new System.Windows.Forms.TextBox();
            this.txt_print_honbun = new System.Windows.Forms.TextBox();
            this.tab_ichi = new System.Windows.Forms.TabPage();
            this.pic_iro = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_enx = new System.Windows.Forms.TextBox();
            this.lab_moji_iro = new System.Windows.Forms.Label();
            this.txt_stx = new System.Windows.Forms.TextBox();
            this.lab_moji_2 = new System.Windows.Forms.Label();
            this.lab_moji_soroe = new System.Windows.Forms.Label();
            this.lab_moji_size = new System.Windows.Forms.Label();
            this.txt_eny = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cb_moji_2 = new System.Windows.Forms.ComboBox();
            this.cb_moji_soroe = new System.Windows.Forms.ComboBox();
            this.cb_moji_size = new System.Windows.Forms.ComboBox();
            this.txt_sty = new System.Windows.Forms.TextBox();
            this.tab_if = new System.Windows.Forms.TabPage();
            this.txt_if_atai = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.cb_jf_syori = new System.Windows.Forms.ComboBox();
            this.cb_if_table = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.tab_midasi = new System.Windows.Forms.TabPage();
            this.pl_den_midasi = new System.Windows.Forms.Panel();
            this.lab_jyuryou = new System.Windows.Forms.Label();
            this.lab_genhen = new System.Windows.Forms.Label();
            this.lab_genuri = new System.Windows.Forms.Label();
            this.lab_seikyuu = new System.Windows.Forms.Label();
            this.lab_urihen = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lab_urikake = new System.Windows.Forms.Label();
            this.txt_jyuryou_hikae = new System.Windows.Forms.TextBox();
            this.txt_jyuryou_hon = new System.Windows.Forms.TextBox();
            this.txt_seikyuu_hikae = new System.Windows.Forms.TextBox();
            this.txt_seikyuu_hon = new System.Windows.Forms.TextBox();
            this.txt_gehen_hikae = new System.Windows.Forms.TextBox();
            this.txt_gehen_hon = new System.Windows.Forms.TextBox();
            this.txt_urihen_hikae = new System.Windows.Forms.TextBox();
            this.txt_urihen_hon = new System.Windows.Forms.TextBox();
            this.txt_genkin_hikae = new System.Windows.Forms.TextBox();
            this.txt_genkin_hon = new System.Windows.Forms.TextBox();
            this.txt_urikake_hikae = new System.Windows.Forms.TextBox();
            this.txt_urikake_hon = new System.Windows.Forms.TextBox();
            this.txt_syurui = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.SlipNoLabel = new System.Windows.Forms.TextBox();
            this.bt_moji = new System.Windows.Forms.Button();
            this.bt_del = new System.Windows.Forms.Button();
            this.txt_koumoku_name = new System.Windows.Forms.TextBox();
            this.pl_main = new System.Windows.Forms.Panel();
            this.bar_w = new System.Windows.Forms.HScrollBar();
            this.bar_h = new System.Windows.Forms.VScrollBar();
            this.InsertPanel = new System.Windows.Forms.Panel();
            this.pic_exit = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.bt_ue = new System.Windows.Forms.Button();
            this.pl_meisai = new System.Windows.Forms.Panel();
            this.bt_down = new System.Windows.Forms.Button();
            this.bt_up = new System.Windows.Forms.Button();
            this.bt_can = new System.Windows.Forms.Button();
            this.bt_ok = new System.Windows.Forms.Button();
            this.bt_sikaku_nuri = new System.Windows.Forms.Button();
            this.pl_den_midasi_data = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_yousi_h = new System.Windows.Forms.TextBox();
            this.txt_yousi_w = new System.Windows.Forms.TextBox();
            this.txt_main_den = new System.Windows.Forms.TextBox();
            this.cb_printer = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.bt_den_update = new System.Windows.Forms.Button();
            this.bt_den_del = new System.Windows.Forms.Button();
            this.cb_hyouji_page = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.bt_den_copy = new System.Windows.Forms.Button();
            this.of_gazou = new System.Windows.Forms.OpenFileDialog();
            this.bt_syoki = new System.Windows.Forms.Button();
            this.ProgressPanel = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_yousi)).BeginInit();
            this.pl_msg_ms.SuspendLayout();
            this.tab_set.SuspendLayout();
            this.tab_hyouji.SuspendLayout();
            this.pl_hyouji_gazou.SuspendLayout();
            this.pl_moji_hyouji.SuspendLayout();
            this.pl_print_list.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_syou_list_end)).BeginInit();
            this.tab_ichi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_iro)).BeginInit();
            this.tab_if.SuspendLayout();
            this.tab_midasi.SuspendLayout();
            this.pl_den_midasi.SuspendLayout();
            this.pl_main.SuspendLayout();
            this.InsertPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_exit)).BeginInit();
            this.pl_meisai.SuspendLayout();
            this.pl_den_midasi_data.SuspendLayout();
            this.ProgressPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // DetailGrid
            // 
            this.DetailGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGrid.Location = new System.Drawing.Point(10, 119);
            this.DetailGrid.Name = "DetailGrid";
            this.DetailGrid.RowTemplate.Height = 21;
            this.DetailGrid.Size = new System.Drawing.Size(362, 391);
            this.DetailGrid.TabIndex = 0;
            this.DetailGrid.Click += new System.EventHandler(this.明細項目_表示処理);
            // 
            // pic_yousi
            // 
            this.pic_yousi.BackColor = System.Drawing.Color.White;
            this.pic_yousi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_yousi.Location = new System.Drawing.Point(3, 4);
            this.pic_yousi.Name = "pic_yousi";
            this.pic_yousi.Size = new System.Drawing.Size(420, 592);
            this.pic_yousi.TabIndex = 1;
            this.pic_yousi.TabStop = false;
            // 
            // cb_densyu
            // 
            this.cb_densyu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_densyu.FormattingEnabled = true;
            this.cb_densyu.Location = new System.Drawing.Point(697, 80);
            this.cb_densyu.Name = "cb_densyu";
            this.cb_densyu.Size = new System.Drawing.Size(291, 20);
            this.cb_densyu.TabIndex = 2;
            this.cb_densyu.SelectedIndexChanged += new System.EventHandler(this.cb_densyu_SelectedIndexChanged);
            // 
            // lab_msg
            // 
            this.lab_msg.BackColor = System.Drawing.Color.White;
            this.lab_msg.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_msg.ForeColor = System.Drawing.Color.Red;
            this.lab_msg.Location = new System.Drawing.Point(609, 10);
            this.lab_msg.Name = "lab_msg";
            this.lab_msg.Size = new System.Drawing.Size(292, 30);
            this.lab_msg.TabIndex = 170;
            this.lab_msg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_midasi
            // 
            this.lab_midasi.BackColor = System.Drawing.Color.MediumBlue;
            this.lab_midasi.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_midasi.ForeColor = System.Drawing.Color.White;
            this.lab_midasi.Image = global::hanbai200.Properties.Resources.ent_midasi_uri;
            this.lab_midasi.Location = new System.Drawing.Point(8, 9);
            this.lab_midasi.Name = "lab_midasi";
            this.lab_midasi.Size = new System.Drawing.Size(367, 23);
            this.lab_midasi.TabIndex = 166;
            this.lab_midasi.Text = "　伝票作成";
            this.lab_midasi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pl_msg_ms
            // 
            this.pl_msg_ms.BackgroundImage = global::hanbai200.Properties.Resources.msg_back;
            this.pl_msg_ms.Controls.Add(this.lab_komento);
            this.pl_msg_ms.Location = new System.Drawing.Point(12, 38);
            this.pl_msg_ms.Name = "pl_msg_ms";
            this.pl_msg_ms.Size = new System.Drawing.Size(569, 61);
            this.pl_msg_ms.TabIndex = 167;
            // 
            // lab_komento
            // 
            this.lab_komento.BackColor = System.Drawing.Color.Transparent;
            this.lab_komento.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_komento.ForeColor = System.Drawing.Color.Black;
            this.lab_komento.Location = new System.Drawing.Point(7, 6);
            this.lab_komento.Name = "lab_komento";
            this.lab_komento.Size = new System.Drawing.Size(534, 50);
            this.lab_komento.TabIndex = 9;
            // 
            // lab_bt_end
            // 
            this.lab_bt_end.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_end.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_end.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_end.Location = new System.Drawing.Point(907, 10);
            this.lab_bt_end.Name = "lab_bt_end";
            this.lab_bt_end.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_end.TabIndex = 168;
            this.lab_bt_end.Text = "閉じる\r\n[Esc]";
            this.lab_bt_end.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_end.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_end.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_end.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.RoyalBlue;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(10, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 19);
            this.label1.TabIndex = 172;
            this.label1.Text = "伝票名";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_den_name
            // 
            this.txt_den_name.Location = new System.Drawing.Point(87, 2);
            this.txt_den_name.Name = "txt_den_name";
            this.txt_den_name.Size = new System.Drawing.Size(292, 19);
            this.txt_den_name.TabIndex = 173;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.RoyalBlue;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(10, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 20);
            this.label2.TabIndex = 172;
            this.label2.Text = "用紙サイズ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.RoyalBlue;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(201, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 20);
            this.label3.TabIndex = 172;
            this.label3.Text = "用紙向き";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.RoyalBlue;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(201, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 20);
            this.label4.TabIndex = 172;
            this.label4.Text = "１セット枚数";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.RoyalBlue;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(10, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 20);
            this.label5.TabIndex = 172;
            this.label5.Text = "伝票種類";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cb_set_syurui
            // 
            this.cb_set_syurui.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_set_syurui.FormattingEnabled = true;
            this.cb_set_syurui.Location = new System.Drawing.Point(87, 20);
            this.cb_set_syurui.Name = "cb_set_syurui";
            this.cb_set_syurui.Size = new System.Drawing.Size(103, 20);
            this.cb_set_syurui.TabIndex = 174;
            this.cb_set_syurui.SelectedIndexChanged += new System.EventHandler(this.cb_set_syurui_SelectedIndexChanged);
            // 
            // cb_set_size
            // 
            this.cb_set_size.FormattingEnabled = true;
            this.cb_set_size.Location = new System.Drawing.Point(87, 39);
            this.cb_set_size.Name = "cb_set_size";
            this.cb_set_size.Size = new System.Drawing.Size(103, 20);
            this.cb_set_size.TabIndex = 174;
            this.cb_set_size.SelectedIndexChanged += new System.EventHandler(this.cb_set_size_SelectedIndexChanged);
            // 
            // cb_set_muki
            // 
            this.cb_set_muki.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_set_muki.FormattingEnabled = true;
            this.cb_set_muki.Location = new System.Drawing.Point(277, 20);
            this.cb_set_muki.Name = "cb_set_muki";
            this.cb_set_muki.Size = new System.Drawing.Size(103, 20);
            this.cb_set_muki.TabIndex = 174;
            this.cb_set_muki.SelectedIndexChanged += new System.EventHandler(this.cb_set_muki_SelectedIndexChanged);
            // 
            // cb_set_su
            // 
            this.cb_set_su.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_set_su.FormattingEnabled = true;
            this.cb_set_su.Location = new System.Drawing.Point(277, 39);
            this.cb_set_su.Name = "cb_set_su";
            this.cb_set_su.Size = new System.Drawing.Size(103, 20);
            this.cb_set_su.TabIndex = 174;
            this.cb_set_su.SelectedIndexChanged += new System.EventHandler(this.cb_set_su_SelectedIndexChanged);
            // 
            // bt_sikaku
            // 
            this.bt_sikaku.Location = new System.Drawing.Point(59, 86);
            this.bt_sikaku.Name = "bt_sikaku";
            this.bt_sikaku.Size = new System.Drawing.Size(50, 29);
            this.bt_sikaku.TabIndex = 176;
            this.bt_sikaku.Text = "四角";
            this.bt_sikaku.UseVisualStyleBackColor = true;
            this.bt_sikaku.Click += new System.EventHandler(this.各オブジェクトボタンクリック_Click);
            // 
            // bt_gazou
            // 
            this.bt_gazou.Location = new System.Drawing.Point(206, 86);
            this.bt_gazou.Name = "bt_gazou";
            this.bt_gazou.Size = new System.Drawing.Size(50, 29);
            this.bt_gazou.TabIndex = 176;
            this.bt_gazou.Text = "画像";
            this.bt_gazou.UseVisualStyleBackColor = true;
            this.bt_gazou.Click += new System.EventHandler(this.各オブジェクトボタンクリック_Click);
            // 
            // bt_line
            // 
            this.bt_line.Location = new System.Drawing.Point(157, 86);
            this.bt_line.Name = "bt_line";
            this.bt_line.Size = new System.Drawing.Size(50, 29);
            this.bt_line.TabIndex = 176;
            this.bt_line.Text = "線";
            this.bt_line.UseVisualStyleBackColor = true;
            this.bt_line.Click += new System.EventHandler(this.各オブジェクトボタンクリック_Click);
            // 
            // tab_set
            // 
            this.tab_set.Controls.Add(this.tab_hyouji);
            this.tab_set.Controls.Add(this.tab_ichi);
            this.tab_set.Controls.Add(this.tab_if);
            this.tab_set.Controls.Add(this.tab_midasi);
            this.tab_set.Location = new System.Drawing.Point(3, 78);
            this.tab_set.Name = "tab_set";
            this.tab_set.SelectedIndex = 0;
            this.tab_set.Size = new System.Drawing.Size(362, 220);
            this.tab_set.TabIndex = 178;
            // 
            // tab_hyouji
            // 
            this.tab_hyouji.Controls.Add(this.pl_hyouji_gazou);
            this.tab_hyouji.Controls.Add(this.pl_moji_hyouji);
            this.tab_hyouji.Location = new System.Drawing.Point(4, 21);
            this.tab_hyouji.Name = "tab_hyouji";
            this.tab_hyouji.Padding = new System.Windows.Forms.Padding(3);
            this.tab_hyouji.Size = new System.Drawing.Size(354, 195);
            this.tab_hyouji.TabIndex = 0;
            this.tab_hyouji.Text = "表示内容";
            this.tab_hyouji.UseVisualStyleBackColor = true;
            // 
            // pl_hyouji_gazou
            // 
            this.pl_hyouji_gazou.Controls.Add(this.lab_gazou);
            this.pl_hyouji_gazou.Controls.Add(this.txt_gazou);
            this.pl_hyouji_gazou.Controls.Add(this.bt_gazou_open);
            this.pl_hyouji_gazou.Location = new System.Drawing.Point(6, 156);
            this.pl_hyouji_gazou.Name = "pl_hyouji_gazou";
            this.pl_hyouji_gazou.Size = new System.Drawing.Size(332, 36);
            this.pl_hyouji_gazou.TabIndex = 200;
            // 
            // lab_gazou
            // 
            this.lab_gazou.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_gazou.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_gazou.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_gazou.ForeColor = System.Drawing.Color.White;
            this.lab_gazou.Location = new System.Drawing.Point(1, 7);
            this.lab_gazou.Name = "lab_gazou";
            this.lab_gazou.Size = new System.Drawing.Size(63, 23);
            this.lab_gazou.TabIndex = 197;
            this.lab_gazou.Text = "画像";
            this.lab_gazou.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_gazou
            // 
            this.txt_gazou.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_gazou.Location = new System.Drawing.Point(62, 7);
            this.txt_gazou.Name = "txt_gazou";
            this.txt_gazou.Size = new System.Drawing.Size(196, 23);
            this.txt_gazou.TabIndex = 196;
            // 
            // bt_gazou_open
            // 
            this.bt_gazou_open.Location = new System.Drawing.Point(259, 7);
            this.bt_gazou_open.Name = "bt_gazou_open";
            this.bt_gazou_open.Size = new System.Drawing.Size(61, 23);
            this.bt_gazou_open.TabIndex = 198;
            this.bt_gazou_open.Text = "開く";
            this.bt_gazou_open.UseVisualStyleBackColor = true;
            this.bt_gazou_open.Click += new System.EventHandler(this.bt_gazou_open_Click);
            // 
            // pl_moji_hyouji
            // 
            this.pl_moji_hyouji.Controls.Add(this.pl_print_list);
            this.pl_moji_hyouji.Controls.Add(this.lab_print_syou_row);
            this.pl_moji_hyouji.Controls.Add(this.lab_midasi_mojimax);
            this.pl_moji_hyouji.Controls.Add(this.cb_print_syou_row);
            this.pl_moji_hyouji.Controls.Add(this.bt_print_af2);
            this.pl_moji_hyouji.Controls.Add(this.cb_print_moji_max);
            this.pl_moji_hyouji.Controls.Add(this.bt_print_bf2);
            this.pl_moji_hyouji.Controls.Add(this.bt_print_af1);
            this.pl_moji_hyouji.Controls.Add(this.bt_print_bf1);
            this.pl_moji_hyouji.Controls.Add(this.bt_print_honbun);
            this.pl_moji_hyouji.Controls.Add(this.lab_print_af2);
            this.pl_moji_hyouji.Controls.Add(this.lab_print_pr1);
            this.pl_moji_hyouji.Controls.Add(this.txt_print_af2);
            this.pl_moji_hyouji.Controls.Add(this.lab_print_pr2);
            this.pl_moji_hyouji.Controls.Add(this.lab_print_af1);
            this.pl_moji_hyouji.Controls.Add(this.txt_print_bf2);
            this.pl_moji_hyouji.Controls.Add(this.txt_print_bf1);
            this.pl_moji_hyouji.Controls.Add(this.lab_print_honbun);
            this.pl_moji_hyouji.Controls.Add(this.txt_print_af1);
            this.pl_moji_hyouji.Controls.Add(this.txt_print_honbun);
            this.pl_moji_hyouji.Location = new System.Drawing.Point(0, 0);
            this.pl_moji_hyouji.Name = "pl_moji_hyouji";
            this.pl_moji_hyouji.Size = new System.Drawing.Size(348, 154);
            this.pl_moji_hyouji.TabIndex = 198;
            // 
            // pl_print_list
            // 
            this.pl_print_list.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pl_print_list.Controls.Add(this.pic_syou_list_end);
            this.pl_print_list.Controls.Add(this.list_print);
            this.pl_print_list.Location = new System.Drawing.Point(334, 3);
            this.pl_print_list.Name = "pl_print_list";
            this.pl_print_list.Size = new System.Drawing.Size(264, 135);
            this.pl_print_list.TabIndex = 199;
            this.pl_print_list.Visible = false;
            // 
            // pic_syou_list_end
            // 
            this.pic_syou_list_end.Image = global::hanbai200.Properties.Resources.batu;
            this.pic_syou_list_end.Location = new System.Drawing.Point(229, 5);
            this.pic_syou_list_end.Name = "pic_syou_list_end";
            this.pic_syou_list_end.Size = new System.Drawing.Size(30, 30);
            this.pic_syou_list_end.TabIndex = 5;
            this.pic_syou_list_end.TabStop = false;
            this.pic_syou_list_end.Click += new System.EventHandler(this.pic_syou_list_end_Click);
            // 
            // list_print
            // 
            this.list_print.FormattingEnabled = true;
            this.list_print.ItemHeight = 12;
            this.list_print.Location = new System.Drawing.Point(5, 5);
            this.list_print.Name = "list_print";
            this.list_print.Size = new System.Drawing.Size(220, 124);
            this.list_print.TabIndex = 0;
            this.list_print.Click += new System.EventHandler(this.表示項目_選択処理);
            // 
            // lab_print_syou_row
            // 
            this.lab_print_syou_row.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_print_syou_row.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_print_syou_row.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_print_syou_row.ForeColor = System.Drawing.Color.White;
            this.lab_print_syou_row.Location = new System.Drawing.Point(3, 118);
            this.lab_print_syou_row.Name = "lab_print_syou_row";
            this.lab_print_syou_row.Size = new System.Drawing.Size(63, 20);
            this.lab_print_syou_row.TabIndex = 191;
            this.lab_print_syou_row.Text = "商品行";
            this.lab_print_syou_row.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_midasi_mojimax
            // 
            this.lab_midasi_mojimax.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_midasi_mojimax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_midasi_mojimax.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_midasi_mojimax.ForeColor = System.Drawing.Color.White;
            this.lab_midasi_mojimax.Location = new System.Drawing.Point(130, 117);
            this.lab_midasi_mojimax.Name = "lab_midasi_mojimax";
            this.lab_midasi_mojimax.Size = new System.Drawing.Size(74, 20);
            this.lab_midasi_mojimax.TabIndex = 192;
            this.lab_midasi_mojimax.Text = "最大文字数";
            this.lab_midasi_mojimax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cb_print_syou_row
            // 
            this.cb_print_syou_row.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_print_syou_row.FormattingEnabled = true;
            this.cb_print_syou_row.Location = new System.Drawing.Point(65, 118);
            this.cb_print_syou_row.Name = "cb_print_syou_row";
            this.cb_print_syou_row.Size = new System.Drawing.Size(59, 20);
            this.cb_print_syou_row.TabIndex = 174;
            // 
            // bt_print_af2
            // 
            this.bt_print_af2.Location = new System.Drawing.Point(267, 92);
            this.bt_print_af2.Name = "bt_print_af2";
            this.bt_print_af2.Size = new System.Drawing.Size(61, 23);
            this.bt_print_af2.TabIndex = 198;
            this.bt_print_af2.Text = "表示項目";
            this.bt_print_af2.UseVisualStyleBackColor = true;
            this.bt_print_af2.Click += new System.EventHandler(this.表示項目_表示処理);
            // 
            // cb_print_moji_max
            // 
            this.cb_print_moji_max.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_print_moji_max.FormattingEnabled = true;
            this.cb_print_moji_max.Location = new System.Drawing.Point(203, 117);
            this.cb_print_moji_max.Name = "cb_print_moji_max";
            this.cb_print_moji_max.Size = new System.Drawing.Size(59, 20);
            this.cb_print_moji_max.TabIndex = 174;
            // 
            // bt_print_bf2
            // 
            this.bt_print_bf2.Location = new System.Drawing.Point(267, 25);
            this.bt_print_bf2.Name = "bt_print_bf2";
            this.bt_print_bf2.Size = new System.Drawing.Size(61, 23);
            this.bt_print_bf2.TabIndex = 198;
            this.bt_print_bf2.Text = "表示項目";
            this.bt_print_bf2.UseVisualStyleBackColor = true;
            this.bt_print_bf2.Click += new System.EventHandler(this.表示項目_表示処理);
            // 
            // bt_print_af1
            // 
            this.bt_print_af1.Location = new System.Drawing.Point(267, 70);
            this.bt_print_af1.Name = "bt_print_af1";
            this.bt_print_af1.Size = new System.Drawing.Size(61, 23);
            this.bt_print_af1.TabIndex = 198;
            this.bt_print_af1.Text = "表示項目";
            this.bt_print_af1.UseVisualStyleBackColor = true;
            this.bt_print_af1.Click += new System.EventHandler(this.表示項目_表示処理);
            // 
            // bt_print_bf1
            // 
            this.bt_print_bf1.Location = new System.Drawing.Point(267, 3);
            this.bt_print_bf1.Name = "bt_print_bf1";
            this.bt_print_bf1.Size = new System.Drawing.Size(61, 23);
            this.bt_print_bf1.TabIndex = 198;
            this.bt_print_bf1.Text = "表示項目";
            this.bt_print_bf1.UseVisualStyleBackColor = true;
            this.bt_print_bf1.Click += new System.EventHandler(this.表示項目_表示処理);
            // 
            // bt_print_honbun
            // 
            this.bt_print_honbun.Location = new System.Drawing.Point(267, 47);
            this.bt_print_honbun.Name = "bt_print_honbun";
            this.bt_print_honbun.Size = new System.Drawing.Size(61, 23);
            this.bt_print_honbun.TabIndex = 198;
            this.bt_print_honbun.Text = "表示項目";
            this.bt_print_honbun.UseVisualStyleBackColor = true;
            this.bt_print_honbun.Click += new System.EventHandler(this.表示項目_表示処理);
            // 
            // lab_print_af2
            // 
            this.lab_print_af2.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_print_af2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_print_af2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_print_af2.ForeColor = System.Drawing.Color.White;
            this.lab_print_af2.Location = new System.Drawing.Point(3, 91);
            this.lab_print_af2.Name = "lab_print_af2";
            this.lab_print_af2.Size = new System.Drawing.Size(63, 23);
            this.lab_print_af2.TabIndex = 191;
            this.lab_print_af2.Text = "後文２";
            this.lab_print_af2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_print_pr1
            // 
            this.lab_print_pr1.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_print_pr1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_print_pr1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_print_pr1.ForeColor = System.Drawing.Color.White;
            this.lab_print_pr1.Location = new System.Drawing.Point(3, 3);
            this.lab_print_pr1.Name = "lab_print_pr1";
            this.lab_print_pr1.Size = new System.Drawing.Size(63, 23);
            this.lab_print_pr1.TabIndex = 192;
            this.lab_print_pr1.Text = "前文１";
            this.lab_print_pr1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_print_af2
            // 
            this.txt_print_af2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_print_af2.Location = new System.Drawing.Point(65, 91);
            this.txt_print_af2.Name = "txt_print_af2";
            this.txt_print_af2.Size = new System.Drawing.Size(196, 23);
            this.txt_print_af2.TabIndex = 195;
            // 
            // lab_print_pr2
            // 
            this.lab_print_pr2.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_print_pr2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_print_pr2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_print_pr2.ForeColor = System.Drawing.Color.White;
            this.lab_print_pr2.Location = new System.Drawing.Point(3, 25);
            this.lab_print_pr2.Name = "lab_print_pr2";
            this.lab_print_pr2.Size = new System.Drawing.Size(63, 23);
            this.lab_print_pr2.TabIndex = 188;
            this.lab_print_pr2.Text = "前文２";
            this.lab_print_pr2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_print_af1
            // 
            this.lab_print_af1.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_print_af1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_print_af1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_print_af1.ForeColor = System.Drawing.Color.White;
            this.lab_print_af1.Location = new System.Drawing.Point(3, 69);
            this.lab_print_af1.Name = "lab_print_af1";
            this.lab_print_af1.Size = new System.Drawing.Size(63, 23);
            this.lab_print_af1.TabIndex = 189;
            this.lab_print_af1.Text = "後文１";
            this.lab_print_af1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_print_bf2
            // 
            this.txt_print_bf2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_print_bf2.Location = new System.Drawing.Point(65, 25);
            this.txt_print_bf2.Name = "txt_print_bf2";
            this.txt_print_bf2.Size = new System.Drawing.Size(196, 23);
            this.txt_print_bf2.TabIndex = 197;
            // 
            // txt_print_bf1
            // 
            this.txt_print_bf1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_print_bf1.Location = new System.Drawing.Point(65, 3);
            this.txt_print_bf1.Name = "txt_print_bf1";
            this.txt_print_bf1.Size = new System.Drawing.Size(196, 23);
            this.txt_print_bf1.TabIndex = 193;
            // 
            // lab_print_honbun
            // 
            this.lab_print_honbun.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_print_honbun.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_print_honbun.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_print_honbun.ForeColor = System.Drawing.Color.White;
            this.lab_print_honbun.Location = new System.Drawing.Point(3, 47);
            this.lab_print_honbun.Name = "lab_print_honbun";
            this.lab_print_honbun.Size = new System.Drawing.Size(63, 23);
            this.lab_print_honbun.TabIndex = 190;
            this.lab_print_honbun.Text = "表示内容";
            this.lab_print_honbun.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_print_af1
            // 
            this.txt_print_af1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_print_af1.Location = new System.Drawing.Point(65, 69);
            this.txt_print_af1.Name = "txt_print_af1";
            this.txt_print_af1.Size = new System.Drawing.Size(196, 23);
            this.txt_print_af1.TabIndex = 194;
            // 
            // txt_print_honbun
            // 
            this.txt_print_honbun.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_print_honbun.Location = new System.Drawing.Point(64, 47);
            this.txt_print_honbun.Name = "txt_print_honbun";
            this.txt_print_honbun.Size = new System.Drawing.Size(197, 23);
            this.txt_print_honbun.TabIndex = 196;
            this.txt_print_honbun.TextChanged += new System.EventHandler(this.txt_print_honbun_TextChanged);
            // 
            // tab_ichi
            // 
            this.tab_ichi.Controls.Add(this.pic_iro);
            this.tab_ichi.Controls.Add(this.label8);
            this.tab_ichi.Controls.Add(this.label6);
            this.tab_ichi.Controls.Add(this.txt_enx);
            this.tab_ichi.Controls.Add(this.lab_moji_iro);
            this.tab_ichi.Controls.Add(this.txt_stx);
            this.tab_ichi.Controls.Add(this.lab_moji_2);
            this.tab_ichi.Controls.Add(this.lab_moji_soroe);
            this.tab_ichi.Controls.Add(this.lab_moji_size);
            this.tab_ichi.Controls.Add(this.txt_eny);
            this.tab_ichi.Controls.Add(this.label7);
            this.tab_ichi.Controls.Add(this.label9);
            this.tab_ichi.Controls.Add(this.cb_moji_2);
            this.tab_ichi.Controls.Add(this.cb_moji_soroe);
            this.tab_ichi.Controls.Add(this.cb_moji_size);
            this.tab_ichi.Controls.Add(this.txt_sty);
            this.tab_ichi.Location = new System.Drawing.Point(4, 21);
            this.tab_ichi.Name = "tab_ichi";
            this.tab_ichi.Padding = new System.Windows.Forms.Padding(3);
            this.tab_ichi.Size = new System.Drawing.Size(354, 195);
            this.tab_ichi.TabIndex = 1;
            this.tab_ichi.Text = "表示位置";
            this.tab_ichi.UseVisualStyleBackColor = true;
            // 
            // pic_iro
            // 
            this.pic_iro.BackColor = System.Drawing.Color.White;
            this.pic_iro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_iro.Location = new System.Drawing.Point(236, 102);
            this.pic_iro.Name = "pic_iro";
            this.pic_iro.Size = new System.Drawing.Size(67, 20);
            this.pic_iro.TabIndex = 210;
            this.pic_iro.TabStop = false;
            this.pic_iro.Click += new System.EventHandler(this.pic_iro_Click);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.RoyalBlue;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(6, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(75, 19);
            this.label8.TabIndex = 197;
            this.label8.Text = "左上横位置";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.RoyalBlue;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(6, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 19);
            this.label6.TabIndex = 199;
            this.label6.Text = "左上縦位置";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_enx
            // 
            this.txt_enx.Location = new System.Drawing.Point(241, 24);
            this.txt_enx.Name = "txt_enx";
            this.txt_enx.Size = new System.Drawing.Size(47, 19);
            this.txt_enx.TabIndex = 209;
            // 
            // lab_moji_iro
            // 
            this.lab_moji_iro.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_moji_iro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_moji_iro.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_moji_iro.ForeColor = System.Drawing.Color.White;
            this.lab_moji_iro.Location = new System.Drawing.Point(159, 102);
            this.lab_moji_iro.Name = "lab_moji_iro";
            this.lab_moji_iro.Size = new System.Drawing.Size(75, 20);
            this.lab_moji_iro.TabIndex = 200;
            this.lab_moji_iro.Text = "色";
            this.lab_moji_iro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_stx
            // 
            this.txt_stx.Location = new System.Drawing.Point(80, 24);
            this.txt_stx.Name = "txt_stx";
            this.txt_stx.Size = new System.Drawing.Size(47, 19);
            this.txt_stx.TabIndex = 207;
            // 
            // lab_moji_2
            // 
            this.lab_moji_2.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_moji_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_moji_2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_moji_2.ForeColor = System.Drawing.Color.White;
            this.lab_moji_2.Location = new System.Drawing.Point(6, 146);
            this.lab_moji_2.Name = "lab_moji_2";
            this.lab_moji_2.Size = new System.Drawing.Size(121, 20);
            this.lab_moji_2.TabIndex = 195;
            this.lab_moji_2.Text = "２ページ以降の表示";
            this.lab_moji_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_moji_soroe
            // 
            this.lab_moji_soroe.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_moji_soroe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_moji_soroe.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_moji_soroe.ForeColor = System.Drawing.Color.White;
            this.lab_moji_soroe.Location = new System.Drawing.Point(6, 121);
            this.lab_moji_soroe.Name = "lab_moji_soroe";
            this.lab_moji_soroe.Size = new System.Drawing.Size(75, 20);
            this.lab_moji_soroe.TabIndex = 195;
            this.lab_moji_soroe.Text = "文字揃";
            this.lab_moji_soroe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_moji_size
            // 
            this.lab_moji_size.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_moji_size.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_moji_size.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_moji_size.ForeColor = System.Drawing.Color.White;
            this.lab_moji_size.Location = new System.Drawing.Point(6, 102);
            this.lab_moji_size.Name = "lab_moji_size";
            this.lab_moji_size.Size = new System.Drawing.Size(75, 20);
            this.lab_moji_size.TabIndex = 194;
            this.lab_moji_size.Text = "サイズ";
            this.lab_moji_size.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_eny
            // 
            this.txt_eny.Location = new System.Drawing.Point(241, 6);
            this.txt_eny.Name = "txt_eny";
            this.txt_eny.Size = new System.Drawing.Size(47, 19);
            this.txt_eny.TabIndex = 208;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.RoyalBlue;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(166, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 19);
            this.label7.TabIndex = 196;
            this.label7.Text = "右下縦位置";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.RoyalBlue;
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(166, 24);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(75, 19);
            this.label9.TabIndex = 198;
            this.label9.Text = "右下横位置";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cb_moji_2
            // 
            this.cb_moji_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_moji_2.FormattingEnabled = true;
            this.cb_moji_2.Location = new System.Drawing.Point(133, 147);
            this.cb_moji_2.Name = "cb_moji_2";
            this.cb_moji_2.Size = new System.Drawing.Size(103, 20);
            this.cb_moji_2.TabIndex = 203;
            // 
            // cb_moji_soroe
            // 
            this.cb_moji_soroe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_moji_soroe.FormattingEnabled = true;
            this.cb_moji_soroe.Location = new System.Drawing.Point(83, 121);
            this.cb_moji_soroe.Name = "cb_moji_soroe";
            this.cb_moji_soroe.Size = new System.Drawing.Size(70, 20);
            this.cb_moji_soroe.TabIndex = 203;
            // 
            // cb_moji_size
            // 
            this.cb_moji_size.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_moji_size.FormattingEnabled = true;
            this.cb_moji_size.Location = new System.Drawing.Point(83, 102);
            this.cb_moji_size.Name = "cb_moji_size";
            this.cb_moji_size.Size = new System.Drawing.Size(70, 20);
            this.cb_moji_size.TabIndex = 205;
            // 
            // txt_sty
            // 
            this.txt_sty.Location = new System.Drawing.Point(80, 6);
            this.txt_sty.Name = "txt_sty";
            this.txt_sty.Size = new System.Drawing.Size(47, 19);
            this.txt_sty.TabIndex = 206;
            // 
            // tab_if
            // 
            this.tab_if.Controls.Add(this.txt_if_atai);
            this.tab_if.Controls.Add(this.label30);
            this.tab_if.Controls.Add(this.cb_jf_syori);
            this.tab_if.Controls.Add(this.cb_if_table);
            this.tab_if.Controls.Add(this.label31);
            this.tab_if.Location = new System.Drawing.Point(4, 21);
            this.tab_if.Name = "tab_if";
            this.tab_if.Padding = new System.Windows.Forms.Padding(3);
            this.tab_if.Size = new System.Drawing.Size(354, 195);
            this.tab_if.TabIndex = 2;
            this.tab_if.Text = "表示条件";
            this.tab_if.UseVisualStyleBackColor = true;
            // 
            // txt_if_atai
            // 
            this.txt_if_atai.Location = new System.Drawing.Point(184, 32);
            this.txt_if_atai.Name = "txt_if_atai";
            this.txt_if_atai.Size = new System.Drawing.Size(67, 19);
            this.txt_if_atai.TabIndex = 182;
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.RoyalBlue;
            this.label30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label30.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label30.ForeColor = System.Drawing.Color.White;
            this.label30.Location = new System.Drawing.Point(6, 3);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(75, 20);
            this.label30.TabIndex = 178;
            this.label30.Text = "表示条件";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cb_jf_syori
            // 
            this.cb_jf_syori.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_jf_syori.FormattingEnabled = true;
            this.cb_jf_syori.Location = new System.Drawing.Point(257, 31);
            this.cb_jf_syori.Name = "cb_jf_syori";
            this.cb_jf_syori.Size = new System.Drawing.Size(91, 20);
            this.cb_jf_syori.TabIndex = 181;
            // 
            // cb_if_table
            // 
            this.cb_if_table.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_if_table.FormattingEnabled = true;
            this.cb_if_table.Location = new System.Drawing.Point(6, 31);
            this.cb_if_table.Name = "cb_if_table";
            this.cb_if_table.Size = new System.Drawing.Size(152, 20);
            this.cb_if_table.TabIndex = 180;
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(154, 31);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(37, 20);
            this.label31.TabIndex = 179;
            this.label31.Text = "が";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tab_midasi
            // 
            this.tab_midasi.Controls.Add(this.pl_den_midasi);
            this.tab_midasi.Location = new System.Drawing.Point(4, 21);
            this.tab_midasi.Name = "tab_midasi";
            this.tab_midasi.Padding = new System.Windows.Forms.Padding(3);
            this.tab_midasi.Size = new System.Drawing.Size(354, 195);
            this.tab_midasi.TabIndex = 3;
            this.tab_midasi.Text = "伝票別表示";
            this.tab_midasi.UseVisualStyleBackColor = true;
            // 
            // pl_den_midasi
            // 
            this.pl_den_midasi.Controls.Add(this.lab_jyuryou);
            this.pl_den_midasi.Controls.Add(this.lab_genhen);
            this.pl_den_midasi.Controls.Add(this.lab_genuri);
            this.pl_den_midasi.Controls.Add(this.lab_seikyuu);
            this.pl_den_midasi.Controls.Add(this.lab_urihen);
            this.pl_den_midasi.Controls.Add(this.label26);
            this.pl_den_midasi.Controls.Add(this.label25);
            this.pl_den_midasi.Controls.Add(this.lab_urikake);
            this.pl_den_midasi.Controls.Add(this.txt_jyuryou_hikae);
            this.pl_den_midasi.Controls.Add(this.txt_jyuryou_hon);
            this.pl_den_midasi.Controls.Add(this.txt_seikyuu_hikae);
            this.pl_den_midasi.Controls.Add(this.txt_seikyuu_hon);
            this.pl_den_midasi.Controls.Add(this.txt_gehen_hikae);
            this.pl_den_midasi.Controls.Add(this.txt_gehen_hon);
            this.pl_den_midasi.Controls.Add(this.txt_urihen_hikae);
            this.pl_den_midasi.Controls.Add(this.txt_urihen_hon);
            this.pl_den_midasi.Controls.Add(this.txt_genkin_hikae);
            this.pl_den_midasi.Controls.Add(this.txt_genkin_hon);
            this.pl_den_midasi.Controls.Add(this.txt_urikake_hikae);
            this.pl_den_midasi.Controls.Add(this.txt_urikake_hon);
            this.pl_den_midasi.Location = new System.Drawing.Point(3, 3);
            this.pl_den_midasi.Name = "pl_den_midasi";
            this.pl_den_midasi.Size = new System.Drawing.Size(321, 136);
            this.pl_den_midasi.TabIndex = 200;
            // 
            // lab_jyuryou
            // 
            this.lab_jyuryou.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_jyuryou.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_jyuryou.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_jyuryou.ForeColor = System.Drawing.Color.White;
            this.lab_jyuryou.Location = new System.Drawing.Point(6, 109);
            this.lab_jyuryou.Name = "lab_jyuryou";
            this.lab_jyuryou.Size = new System.Drawing.Size(75, 19);
            this.lab_jyuryou.TabIndex = 185;
            this.lab_jyuryou.Text = "受領書";
            this.lab_jyuryou.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_genhen
            // 
            this.lab_genhen.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_genhen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_genhen.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_genhen.ForeColor = System.Drawing.Color.White;
            this.lab_genhen.Location = new System.Drawing.Point(6, 73);
            this.lab_genhen.Name = "lab_genhen";
            this.lab_genhen.Size = new System.Drawing.Size(75, 19);
            this.lab_genhen.TabIndex = 184;
            this.lab_genhen.Text = "現金返品";
            this.lab_genhen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_genuri
            // 
            this.lab_genuri.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_genuri.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_genuri.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_genuri.ForeColor = System.Drawing.Color.White;
            this.lab_genuri.Location = new System.Drawing.Point(6, 37);
            this.lab_genuri.Name = "lab_genuri";
            this.lab_genuri.Size = new System.Drawing.Size(75, 19);
            this.lab_genuri.TabIndex = 187;
            this.lab_genuri.Text = "現金販売";
            this.lab_genuri.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_seikyuu
            // 
            this.lab_seikyuu.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_seikyuu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_seikyuu.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_seikyuu.ForeColor = System.Drawing.Color.White;
            this.lab_seikyuu.Location = new System.Drawing.Point(6, 91);
            this.lab_seikyuu.Name = "lab_seikyuu";
            this.lab_seikyuu.Size = new System.Drawing.Size(75, 19);
            this.lab_seikyuu.TabIndex = 186;
            this.lab_seikyuu.Text = "請求書";
            this.lab_seikyuu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_urihen
            // 
            this.lab_urihen.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_urihen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_urihen.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_urihen.ForeColor = System.Drawing.Color.White;
            this.lab_urihen.Location = new System.Drawing.Point(6, 55);
            this.lab_urihen.Name = "lab_urihen";
            this.lab_urihen.Size = new System.Drawing.Size(75, 19);
            this.lab_urihen.TabIndex = 181;
            this.lab_urihen.Text = "売掛返品";
            this.lab_urihen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.Color.RoyalBlue;
            this.label26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label26.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label26.ForeColor = System.Drawing.Color.White;
            this.label26.Location = new System.Drawing.Point(179, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(100, 19);
            this.label26.TabIndex = 180;
            this.label26.Text = "控伝票";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.RoyalBlue;
            this.label25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label25.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label25.ForeColor = System.Drawing.Color.White;
            this.label25.Location = new System.Drawing.Point(80, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(100, 19);
            this.label25.TabIndex = 183;
            this.label25.Text = "本伝票";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_urikake
            // 
            this.lab_urikake.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_urikake.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_urikake.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_urikake.ForeColor = System.Drawing.Color.White;
            this.lab_urikake.Location = new System.Drawing.Point(6, 19);
            this.lab_urikake.Name = "lab_urikake";
            this.lab_urikake.Size = new System.Drawing.Size(75, 19);
            this.lab_urikake.TabIndex = 182;
            this.lab_urikake.Text = "売掛";
            this.lab_urikake.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_jyuryou_hikae
            // 
            this.txt_jyuryou_hikae.Location = new System.Drawing.Point(179, 109);
            this.txt_jyuryou_hikae.Name = "txt_jyuryou_hikae";
            this.txt_jyuryou_hikae.Size = new System.Drawing.Size(100, 19);
            this.txt_jyuryou_hikae.TabIndex = 196;
            // 
            // txt_jyuryou_hon
            // 
            this.txt_jyuryou_hon.Location = new System.Drawing.Point(80, 109);
            this.txt_jyuryou_hon.Name = "txt_jyuryou_hon";
            this.txt_jyuryou_hon.Size = new System.Drawing.Size(100, 19);
            this.txt_jyuryou_hon.TabIndex = 195;
            // 
            // txt_seikyuu_hikae
            // 
            this.txt_seikyuu_hikae.Location = new System.Drawing.Point(179, 91);
            this.txt_seikyuu_hikae.Name = "txt_seikyuu_hikae";
            this.txt_seikyuu_hikae.Size = new System.Drawing.Size(100, 19);
            this.txt_seikyuu_hikae.TabIndex = 194;
            // 
            // txt_seikyuu_hon
            // 
            this.txt_seikyuu_hon.Location = new System.Drawing.Point(80, 91);
            this.txt_seikyuu_hon.Name = "txt_seikyuu_hon";
            this.txt_seikyuu_hon.Size = new System.Drawing.Size(100, 19);
            this.txt_seikyuu_hon.TabIndex = 199;
            // 
            // txt_gehen_hikae
            // 
            this.txt_gehen_hikae.Location = new System.Drawing.Point(179, 73);
            this.txt_gehen_hikae.Name = "txt_gehen_hikae";
            this.txt_gehen_hikae.Size = new System.Drawing.Size(100, 19);
            this.txt_gehen_hikae.TabIndex = 198;
            // 
            // txt_gehen_hon
            // 
            this.txt_gehen_hon.Location = new System.Drawing.Point(80, 73);
            this.txt_gehen_hon.Name = "txt_gehen_hon";
            this.txt_gehen_hon.Size = new System.Drawing.Size(100, 19);
            this.txt_gehen_hon.TabIndex = 197;
            // 
            // txt_urihen_hikae
            // 
            this.txt_urihen_hikae.Location = new System.Drawing.Point(179, 55);
            this.txt_urihen_hikae.Name = "txt_urihen_hikae";
            this.txt_urihen_hikae.Size = new System.Drawing.Size(100, 19);
            this.txt_urihen_hikae.TabIndex = 190;
            // 
            // txt_urihen_hon
            // 
            this.txt_urihen_hon.Location = new System.Drawing.Point(80, 55);
            this.txt_urihen_hon.Name = "txt_urihen_hon";
            this.txt_urihen_hon.Size = new System.Drawing.Size(100, 19);
            this.txt_urihen_hon.TabIndex = 189;
            // 
            // txt_genkin_hikae
            // 
            this.txt_genkin_hikae.Location = new System.Drawing.Point(179, 37);
            this.txt_genkin_hikae.Name = "txt_genkin_hikae";
            this.txt_genkin_hikae.Size = new System.Drawing.Size(100, 19);
            this.txt_genkin_hikae.TabIndex = 188;
            // 
            // txt_genkin_hon
            // 
            this.txt_genkin_hon.Location = new System.Drawing.Point(80, 37);
            this.txt_genkin_hon.Name = "txt_genkin_hon";
            this.txt_genkin_hon.Size = new System.Drawing.Size(100, 19);
            this.txt_genkin_hon.TabIndex = 193;
            // 
            // txt_urikake_hikae
            // 
            this.txt_urikake_hikae.Location = new System.Drawing.Point(179, 19);
            this.txt_urikake_hikae.Name = "txt_urikake_hikae";
            this.txt_urikake_hikae.Size = new System.Drawing.Size(100, 19);
            this.txt_urikake_hikae.TabIndex = 192;
            // 
            // txt_urikake_hon
            // 
            this.txt_urikake_hon.Location = new System.Drawing.Point(80, 19);
            this.txt_urikake_hon.Name = "txt_urikake_hon";
            this.txt_urikake_hon.Size = new System.Drawing.Size(100, 19);
            this.txt_urikake_hon.TabIndex = 191;
            // 
            // txt_syurui
            // 
            this.txt_syurui.BackColor = System.Drawing.Color.White;
            this.txt_syurui.Location = new System.Drawing.Point(78, 21);
            this.txt_syurui.Name = "txt_syurui";
            this.txt_syurui.ReadOnly = true;
            this.txt_syurui.Size = new System.Drawing.Size(179, 19);
            this.txt_syurui.TabIndex = 173;
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.RoyalBlue;
            this.label28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label28.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label28.ForeColor = System.Drawing.Color.White;
            this.label28.Location = new System.Drawing.Point(11, 21);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(67, 19);
            this.label28.TabIndex = 172;
            this.label28.Text = "項目種類";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.RoyalBlue;
            this.label29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label29.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label29.ForeColor = System.Drawing.Color.White;
            this.label29.Location = new System.Drawing.Point(11, 3);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(67, 19);
            this.label29.TabIndex = 172;
            this.label29.Text = "項目名";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SlipNoLabel
            // 
            this.SlipNoLabel.BackColor = System.Drawing.Color.White;
            this.SlipNoLabel.Location = new System.Drawing.Point(78, 3);
            this.SlipNoLabel.Name = "SlipNoLabel";
            this.SlipNoLabel.ReadOnly = true;
            this.SlipNoLabel.Size = new System.Drawing.Size(35, 19);
            this.SlipNoLabel.TabIndex = 173;
            this.SlipNoLabel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // bt_moji
            // 
            this.bt_moji.Location = new System.Drawing.Point(10, 86);
            this.bt_moji.Name = "bt_moji";
            this.bt_moji.Size = new System.Drawing.Size(50, 29);
            this.bt_moji.TabIndex = 175;
            this.bt_moji.Text = "文字";
            this.bt_moji.UseVisualStyleBackColor = true;
            this.bt_moji.Click += new System.EventHandler(this.各オブジェクトボタンクリック_Click);
            // 
            // bt_del
            // 
            this.bt_del.Location = new System.Drawing.Point(188, 43);
            this.bt_del.Name = "bt_del";
            this.bt_del.Size = new System.Drawing.Size(81, 29);
            this.bt_del.TabIndex = 176;
            this.bt_del.Text = "削除";
            this.bt_del.UseVisualStyleBackColor = true;
            this.bt_del.Click += new System.EventHandler(this.各オブジェクトボタンクリック_Click);
            // 
            // txt_koumoku_name
            // 
            this.txt_koumoku_name.Location = new System.Drawing.Point(112, 3);
            this.txt_koumoku_name.Name = "txt_koumoku_name";
            this.txt_koumoku_name.Size = new System.Drawing.Size(145, 19);
            this.txt_koumoku_name.TabIndex = 173;
            // 
            // pl_main
            // 
            this.pl_main.BackColor = System.Drawing.Color.Gainsboro;
            this.pl_main.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pl_main.Controls.Add(this.pic_yousi);
            this.pl_main.Location = new System.Drawing.Point(9, 160);
            this.pl_main.Name = "pl_main";
            this.pl_main.Size = new System.Drawing.Size(572, 470);
            this.pl_main.TabIndex = 181;
            // 
            // bar_w
            // 
            this.bar_w.Location = new System.Drawing.Point(9, 633);
            this.bar_w.Name = "bar_w";
            this.bar_w.Size = new System.Drawing.Size(572, 20);
            this.bar_w.TabIndex = 182;
            this.bar_w.Scroll += new System.Windows.Forms.ScrollEventHandler(this.bar_w_Scroll);
            // 
            // bar_h
            // 
            this.bar_h.Location = new System.Drawing.Point(585, 160);
            this.bar_h.Maximum = 500;
            this.bar_h.Name = "bar_h";
            this.bar_h.Size = new System.Drawing.Size(19, 470);
            this.bar_h.TabIndex = 183;
            this.bar_h.Scroll += new System.Windows.Forms.ScrollEventHandler(this.bar_h_Scroll);
            // 
            // InsertPanel
            // 
            this.InsertPanel.BackColor = System.Drawing.Color.LavenderBlush;
            this.InsertPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InsertPanel.Controls.Add(this.pic_exit);
            this.InsertPanel.Controls.Add(this.label11);
            this.InsertPanel.Controls.Add(this.button3);
            this.InsertPanel.Controls.Add(this.bt_ue);
            this.InsertPanel.Location = new System.Drawing.Point(244, 546);
            this.InsertPanel.Name = "InsertPanel";
            this.InsertPanel.Size = new System.Drawing.Size(370, 132);
            this.InsertPanel.TabIndex = 184;
            this.InsertPanel.Visible = false;
            // 
            // pic_exit
            // 
            this.pic_exit.Image = global::hanbai200.Properties.Resources.batu;
            this.pic_exit.Location = new System.Drawing.Point(335, 6);
            this.pic_exit.Name = "pic_exit";
            this.pic_exit.Size = new System.Drawing.Size(30, 30);
            this.pic_exit.TabIndex = 5;
            this.pic_exit.TabStop = false;
            this.pic_exit.Click += new System.EventHandler(this.pic_exit_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label11.Location = new System.Drawing.Point(57, 20);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(241, 16);
            this.label11.TabIndex = 1;
            this.label11.Text = "選択した表のどちら側に挿入しますか";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(116, 88);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(161, 30);
            this.button3.TabIndex = 0;
            this.button3.Text = "下へ挿入";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.新規行挿入_Click);
            // 
            // bt_ue
            // 
            this.bt_ue.Location = new System.Drawing.Point(116, 52);
            this.bt_ue.Name = "bt_ue";
            this.bt_ue.Size = new System.Drawing.Size(161, 30);
            this.bt_ue.TabIndex = 0;
            this.bt_ue.Text = "上へ挿入";
            this.bt_ue.UseVisualStyleBackColor = true;
            this.bt_ue.Click += new System.EventHandler(this.新規行挿入_Click);
            // 
            // pl_meisai
            // 
            this.pl_meisai.BackColor = System.Drawing.Color.LavenderBlush;
            this.pl_meisai.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pl_meisai.Controls.Add(this.bt_down);
            this.pl_meisai.Controls.Add(this.bt_up);
            this.pl_meisai.Controls.Add(this.bt_can);
            this.pl_meisai.Controls.Add(this.bt_ok);
            this.pl_meisai.Controls.Add(this.SlipNoLabel);
            this.pl_meisai.Controls.Add(this.txt_koumoku_name);
            this.pl_meisai.Controls.Add(this.txt_syurui);
            this.pl_meisai.Controls.Add(this.label29);
            this.pl_meisai.Controls.Add(this.label28);
            this.pl_meisai.Controls.Add(this.tab_set);
            this.pl_meisai.Controls.Add(this.bt_del);
            this.pl_meisai.Location = new System.Drawing.Point(2, 159);
            this.pl_meisai.Name = "pl_meisai";
            this.pl_meisai.Size = new System.Drawing.Size(376, 320);
            this.pl_meisai.TabIndex = 185;
            this.pl_meisai.Visible = false;
            // 
            // bt_down
            // 
            this.bt_down.Location = new System.Drawing.Point(288, 47);
            this.bt_down.Name = "bt_down";
            this.bt_down.Size = new System.Drawing.Size(57, 27);
            this.bt_down.TabIndex = 180;
            this.bt_down.TabStop = false;
            this.bt_down.Text = "下へ";
            this.bt_down.UseVisualStyleBackColor = true;
            this.bt_down.Click += new System.EventHandler(this.bt_up_Click);
            // 
            // bt_up
            // 
            this.bt_up.Location = new System.Drawing.Point(288, 21);
            this.bt_up.Name = "bt_up";
            this.bt_up.Size = new System.Drawing.Size(57, 27);
            this.bt_up.TabIndex = 180;
            this.bt_up.TabStop = false;
            this.bt_up.Text = "上へ";
            this.bt_up.UseVisualStyleBackColor = true;
            this.bt_up.Click += new System.EventHandler(this.bt_up_Click);
            // 
            // bt_can
            // 
            this.bt_can.Location = new System.Drawing.Point(98, 43);
            this.bt_can.Name = "bt_can";
            this.bt_can.Size = new System.Drawing.Size(82, 26);
            this.bt_can.TabIndex = 179;
            this.bt_can.Text = "キャンセル";
            this.bt_can.UseVisualStyleBackColor = true;
            this.bt_can.Click += new System.EventHandler(this.bt_can_Click);
            // 
            // bt_ok
            // 
            this.bt_ok.Location = new System.Drawing.Point(10, 43);
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Size = new System.Drawing.Size(82, 26);
            this.bt_ok.TabIndex = 179;
            this.bt_ok.Text = "変更";
            this.bt_ok.UseVisualStyleBackColor = true;
            this.bt_ok.Click += new System.EventHandler(this.bt_ok_Click);
            // 
            // bt_sikaku_nuri
            // 
            this.bt_sikaku_nuri.Location = new System.Drawing.Point(108, 86);
            this.bt_sikaku_nuri.Name = "bt_sikaku_nuri";
            this.bt_sikaku_nuri.Size = new System.Drawing.Size(50, 29);
            this.bt_sikaku_nuri.TabIndex = 176;
            this.bt_sikaku_nuri.Text = "四角塗";
            this.bt_sikaku_nuri.UseVisualStyleBackColor = true;
            this.bt_sikaku_nuri.Click += new System.EventHandler(this.各オブジェクトボタンクリック_Click);
            // 
            // pl_den_midasi_data
            // 
            this.pl_den_midasi_data.Controls.Add(this.pl_meisai);
            this.pl_den_midasi_data.Controls.Add(this.InsertPanel);
            this.pl_den_midasi_data.Controls.Add(this.cb_set_su);
            this.pl_den_midasi_data.Controls.Add(this.cb_set_muki);
            this.pl_den_midasi_data.Controls.Add(this.cb_set_size);
            this.pl_den_midasi_data.Controls.Add(this.cb_set_syurui);
            this.pl_den_midasi_data.Controls.Add(this.label5);
            this.pl_den_midasi_data.Controls.Add(this.label4);
            this.pl_den_midasi_data.Controls.Add(this.label3);
            this.pl_den_midasi_data.Controls.Add(this.bt_line);
            this.pl_den_midasi_data.Controls.Add(this.label14);
            this.pl_den_midasi_data.Controls.Add(this.label2);
            this.pl_den_midasi_data.Controls.Add(this.bt_sikaku_nuri);
            this.pl_den_midasi_data.Controls.Add(this.txt_yousi_h);
            this.pl_den_midasi_data.Controls.Add(this.txt_yousi_w);
            this.pl_den_midasi_data.Controls.Add(this.txt_main_den);
            this.pl_den_midasi_data.Controls.Add(this.txt_den_name);
            this.pl_den_midasi_data.Controls.Add(this.bt_sikaku);
            this.pl_den_midasi_data.Controls.Add(this.label1);
            this.pl_den_midasi_data.Controls.Add(this.bt_moji);
            this.pl_den_midasi_data.Controls.Add(this.bt_gazou);
            this.pl_den_midasi_data.Controls.Add(this.DetailGrid);
            this.pl_den_midasi_data.Controls.Add(this.cb_printer);
            this.pl_den_midasi_data.Location = new System.Drawing.Point(609, 106);
            this.pl_den_midasi_data.Name = "pl_den_midasi_data";
            this.pl_den_midasi_data.Size = new System.Drawing.Size(400, 512);
            this.pl_den_midasi_data.TabIndex = 186;
            this.pl_den_midasi_data.Visible = false;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.RoyalBlue;
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label14.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(10, 58);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(75, 20);
            this.label14.TabIndex = 172;
            this.label14.Text = "プリンター";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_yousi_h
            // 
            this.txt_yousi_h.BackColor = System.Drawing.Color.MistyRose;
            this.txt_yousi_h.Location = new System.Drawing.Point(334, 91);
            this.txt_yousi_h.Name = "txt_yousi_h";
            this.txt_yousi_h.Size = new System.Drawing.Size(30, 19);
            this.txt_yousi_h.TabIndex = 173;
            this.txt_yousi_h.Tag = "削除できない帳票の時1";
            this.txt_yousi_h.Visible = false;
            // 
            // txt_yousi_w
            // 
            this.txt_yousi_w.BackColor = System.Drawing.Color.MistyRose;
            this.txt_yousi_w.Location = new System.Drawing.Point(301, 91);
            this.txt_yousi_w.Name = "txt_yousi_w";
            this.txt_yousi_w.Size = new System.Drawing.Size(30, 19);
            this.txt_yousi_w.TabIndex = 173;
            this.txt_yousi_w.Tag = "削除できない帳票の時1";
            this.txt_yousi_w.Visible = false;
            // 
            // txt_main_den
            // 
            this.txt_main_den.BackColor = System.Drawing.Color.MistyRose;
            this.txt_main_den.Location = new System.Drawing.Point(262, 94);
            this.txt_main_den.Name = "txt_main_den";
            this.txt_main_den.Size = new System.Drawing.Size(30, 19);
            this.txt_main_den.TabIndex = 173;
            this.txt_main_den.Tag = "削除できない帳票の時1";
            this.txt_main_den.Visible = false;
            // 
            // cb_printer
            // 
            this.cb_printer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_printer.FormattingEnabled = true;
            this.cb_printer.Location = new System.Drawing.Point(87, 58);
            this.cb_printer.Name = "cb_printer";
            this.cb_printer.Size = new System.Drawing.Size(293, 20);
            this.cb_printer.TabIndex = 174;
            this.cb_printer.SelectedIndexChanged += new System.EventHandler(this.cb_printer_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.RoyalBlue;
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label12.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(620, 80);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(75, 19);
            this.label12.TabIndex = 172;
            this.label12.Text = "伝票選択";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bt_den_update
            // 
            this.bt_den_update.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bt_den_update.Location = new System.Drawing.Point(891, 43);
            this.bt_den_update.Name = "bt_den_update";
            this.bt_den_update.Size = new System.Drawing.Size(96, 32);
            this.bt_den_update.TabIndex = 187;
            this.bt_den_update.Text = "登録・更新";
            this.bt_den_update.UseVisualStyleBackColor = true;
            this.bt_den_update.Visible = false;
            this.bt_den_update.Click += new System.EventHandler(this.データ登録削除_Click);
            // 
            // bt_den_del
            // 
            this.bt_den_del.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bt_den_del.Location = new System.Drawing.Point(619, 42);
            this.bt_den_del.Name = "bt_den_del";
            this.bt_den_del.Size = new System.Drawing.Size(96, 32);
            this.bt_den_del.TabIndex = 187;
            this.bt_den_del.Text = "削　除";
            this.bt_den_del.UseVisualStyleBackColor = true;
            this.bt_den_del.Visible = false;
            this.bt_den_del.Click += new System.EventHandler(this.データ登録削除_Click);
            // 
            // cb_hyouji_page
            // 
            this.cb_hyouji_page.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_hyouji_page.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cb_hyouji_page.FormattingEnabled = true;
            this.cb_hyouji_page.Location = new System.Drawing.Point(107, 127);
            this.cb_hyouji_page.Name = "cb_hyouji_page";
            this.cb_hyouji_page.Size = new System.Drawing.Size(87, 24);
            this.cb_hyouji_page.TabIndex = 188;
            this.cb_hyouji_page.SelectedIndexChanged += new System.EventHandler(this.cb_hyouji_page_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.RoyalBlue;
            this.label13.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(11, 127);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(97, 24);
            this.label13.TabIndex = 189;
            this.label13.Text = "表示ページ";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bt_den_copy
            // 
            this.bt_den_copy.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bt_den_copy.Location = new System.Drawing.Point(789, 42);
            this.bt_den_copy.Name = "bt_den_copy";
            this.bt_den_copy.Size = new System.Drawing.Size(96, 32);
            this.bt_den_copy.TabIndex = 187;
            this.bt_den_copy.Text = "伝票コピー";
            this.bt_den_copy.UseVisualStyleBackColor = true;
            this.bt_den_copy.Visible = false;
            this.bt_den_copy.Click += new System.EventHandler(this.データ登録削除_Click);
            // 
            // of_gazou
            // 
            this.of_gazou.FileName = "openFileDialog1";
            // 
            // bt_syoki
            // 
            this.bt_syoki.Location = new System.Drawing.Point(615, 620);
            this.bt_syoki.Name = "bt_syoki";
            this.bt_syoki.Size = new System.Drawing.Size(60, 49);
            this.bt_syoki.TabIndex = 190;
            this.bt_syoki.TabStop = false;
            this.bt_syoki.Text = "表全\r\n初期化";
            this.bt_syoki.UseVisualStyleBackColor = true;
            this.bt_syoki.Click += new System.EventHandler(this.全表初期化_Click);
            // 
            // ProgressPanel
            // 
            this.ProgressPanel.BackColor = System.Drawing.Color.Bisque;
            this.ProgressPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ProgressPanel.Controls.Add(this.label10);
            this.ProgressPanel.Location = new System.Drawing.Point(278, 772);
            this.ProgressPanel.Name = "ProgressPanel";
            this.ProgressPanel.Size = new System.Drawing.Size(303, 132);
            this.ProgressPanel.TabIndex = 191;
            this.ProgressPanel.Visible = false;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label10.Location = new System.Drawing.Point(34, 61);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(245, 27);
            this.label10.TabIndex = 0;
            this.label10.Text = "登録中です。しばらくお待ちください";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label15.Location = new System.Drawing.Point(675, 623);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(340, 48);
            this.label15.TabIndex = 192;
            this.label15.Text = "※伝票フォームを編集した場合USBメモリ等へバックアップをお勧めします\r\n　　【伝票フォームファイルの場所とファイル名】\r\n　　[ドキュメント]-[zaldalia]-[tk]-[hanbai200]-[data]-[system]　内\r\n     [set_den_data.mdb] 　と　[set_den_data_trn.mdb]　の２つファイル";
            // 
            // mst_denmake
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1046, 687);
            this.Controls.Add(this.ProgressPanel);
            this.Controls.Add(this.bt_syoki);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.cb_hyouji_page);
            this.Controls.Add(this.bt_den_copy);
            this.Controls.Add(this.bt_den_del);
            this.Controls.Add(this.bt_den_update);
            this.Controls.Add(this.pl_den_midasi_data);
            this.Controls.Add(this.bar_h);
            this.Controls.Add(this.bar_w);
            this.Controls.Add(this.pl_main);
            this.Controls.Add(this.lab_msg);
            this.Controls.Add(this.lab_midasi);
            this.Controls.Add(this.pl_msg_ms);
            this.Controls.Add(this.lab_bt_end);
            this.Controls.Add(this.cb_densyu);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label15);
            this.KeyPreview = true;
            this.Name = "mst_denmake";
            this.Text = "伝票作成";
            this.Load += new System.EventHandler(this._04mst01_denmake_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.メインボタン_共通キー操作Keydown);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_yousi)).EndInit();
            this.pl_msg_ms.ResumeLayout(false);
            this.tab_set.ResumeLayout(false);
            this.tab_hyouji.ResumeLayout(false);
            this.pl_hyouji_gazou.ResumeLayout(false);
            this.pl_hyouji_gazou.PerformLayout();
            this.pl_moji_hyouji.ResumeLayout(false);
            this.pl_moji_hyouji.PerformLayout();
            this.pl_print_list.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_syou_list_end)).EndInit();
            this.tab_ichi.ResumeLayout(false);
            this.tab_ichi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_iro)).EndInit();
            this.tab_if.ResumeLayout(false);
            this.tab_if.PerformLayout();
            this.tab_midasi.ResumeLayout(false);
            this.pl_den_midasi.ResumeLayout(false);
            this.pl_den_midasi.PerformLayout();
            this.pl_main.ResumeLayout(false);
            this.InsertPanel.ResumeLayout(false);
            this.InsertPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_exit)).EndInit();
            this.pl_meisai.ResumeLayout(false);
            this.pl_meisai.PerformLayout();
            this.pl_den_midasi_data.ResumeLayout(false);
            this.pl_den_midasi_data.PerformLayout();
            this.ProgressPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
