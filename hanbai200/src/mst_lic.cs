/*
 * Runs a three-tab wizard for buying and activating feature licenses. Step one turns the checked
 * features into a code built from per-slot stored text. Step two sends that code either by a web
 * link or on a printed FAX form, prefilled from the company record in the database. Step three
 * splits the entered password into 12-character blocks, matches them against per-slot expected
 * values and writes matched slots back. The issued code in txt_lic_hako is the shared state: every
 * checkbox change clears it, the issue button fills it, and the tab-change handler, the web link
 * and the print handler all read it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
//
using ADODB;
//
namespace hanbai200 {
	public class mst_lic : System.Windows.Forms.Form {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the three step pages; selecting a page raises tc_lic_Selected, which decides what
        /// the send page shows.
        /// </summary>
        private TabControl tc_lic;
        private TabPage tp_1;
        private TabPage tp_2;
        private TabPage tp_3;
        private Label lab_midasi;
        private Label lab_bt_end;
        private CheckBox cb_zaiko;
        private CheckBox cb_siire;
        private CheckBox cb_uri;
        private Label lab_msg1;
        /// <summary>
        /// Carries the issued code between the steps; it is empty until the issue button runs and
        /// is emptied again on any feature checkbox change.
        /// </summary>
        private TextBox txt_lic_hako;
        private Button bt_hakou;
        private Button bt_next2;
        /// <summary>
        /// Panel with the FAX and Internet choice buttons, shown on the send page only when a code
        /// exists.
        /// </summary>
        private Panel pl_1;
        private Label lab_msg_sousin;
        private Button bt_net;
        private Button bt_fax;
        /// <summary>
        /// FAX application form; the designer gives it a narrow width, so bt_fax_Click resizes it
        /// before showing it.
        /// </summary>
        private Panel pl_fax;
        private Button bt_back;
        private Label label2;
        private Label lab_msg3;
        private Button bt_nin;
        private TextBox txt_nin;
        private TextBox k_tantou;
        private TextBox k_mail;
        private Label label4;
        private TextBox k_fax;
        private TextBox k_tel;
        private Label label40;
        private Label label39;
        private Label label38;
        private TextBox k_add2;
        private Label label35;
        private TextBox k_add1;
        private Label label34;
        private TextBox k_kenmei;
        private Label label33;
        private TextBox k_yubin;
        private Label label32;
        private TextBox k_name;
        private Label label5;
        private ComboBox cb_renraku;
        private Label label6;
        /// <summary>
        /// Error panel shown on the send page instead of the choices when no code has been issued.
        /// </summary>
        private Panel pl_err;
        private Label label7;
        private Label label8;
        /// <summary>
        /// Placed at a negative x so it never shows on screen; its first link is opened through
        /// bt_net rather than by clicking it.
        /// </summary>
        private LinkLabel linllab_net;
        private Button bt_print;
        private PrintDocument pd_syu;
        private PrintDialog pdialog_syu;
        /// <summary>
        /// Printer settings shared between the print button handler, which fills and applies them,
        /// and the page handler, which assigns them again.
        /// </summary>
        private PrinterSettings ps = new PrinterSettings();
        private ComboBox cb_siharai;
        private TextBox k_bikou;
        private Label label1;
        private Label label3;
        private CheckBox cb_pos;
        private LinkLabel link_lab_kakaku;
        private Label label9;
        private CheckBox cb_point;

        /// <summary>
        /// Only builds the controls; the licence state, combo items and company data are loaded in
        /// the Load handler.
        /// </summary>
        public mst_lic() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
			// Disposes designer-tracked components only when called from Dispose rather than from
			// a finalizer.
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.tc_lic = new System.Windows.Forms.TabControl();
            this.tp_1 = new System.Windows.Forms.TabPage();
            this.txt_lic_hako = new System.Windows.Forms.TextBox();
            this.bt_next2 = new System.Windows.Forms.Button();
            this.bt_hakou = new System.Windows.Forms.Button();
            this.lab_msg1 = new System.Windows.Forms.Label();
            this.cb_pos = new System.Windows.Forms.CheckBox();
            this.cb_zaiko = new System.Windows.Forms.CheckBox();
            this.cb_siire = new System.Windows.Forms.CheckBox();
            this.cb_uri = new System.Windows.Forms.CheckBox();
            this.tp_2 = new System.Windows.Forms.TabPage();
            this.lab_msg_sousin = new System.Windows.Forms.Label();
            this.pl_err = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.pl_1 = new System.Windows.Forms.Panel();
            this.linllab_net = new System.Windows.Forms.LinkLabel();
            this.bt_net = new System.Windows.Forms.Button();
            this.bt_fax = new System.Windows.Forms.Button();
            this.pl_fax = new System.Windows.Forms.Panel();
            this.bt_print = new System.Windows.Forms.Button();
            this.cb_siharai = new System.Windows.Forms.ComboBox();
            this.cb_renraku = new System.Windows.Forms.ComboBox();
            this.k_tantou = new System.Windows.Forms.TextBox();
            this.k_bikou = new System.Windows.Forms.TextBox();
            this.k_mail = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.k_fax = new System.Windows.Forms.TextBox();
            this.k_tel = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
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
            this.k_name = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.bt_back = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.tp_3 = new System.Windows.Forms.TabPage();
            this.bt_nin = new System.Windows.Forms.Button();
            this.txt_nin = new System.Windows.Forms.TextBox();
            this.lab_msg3 = new System.Windows.Forms.Label();
            this.lab_midasi = new System.Windows.Forms.Label();
            this.lab_bt_end = new System.Windows.Forms.Label();
            this.pd_syu = new System.Drawing.Printing.PrintDocument();
            this.pdialog_syu = new System.Windows.Forms.PrintDialog();
            this.link_lab_kakaku = new System.Windows.Forms.LinkLabel();
            this.label9 = new System.Windows.Forms.Label();
            this.cb_point = new System.Windows.Forms.CheckBox();
            this.tc_lic.SuspendLayout();
            this.tp_1.SuspendLayout();
            this.tp_2.SuspendLayout();
            this.pl_err.SuspendLayout();
            this.pl_1.SuspendLayout();
            this.pl_fax.SuspendLayout();
            this.tp_3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tc_lic
            // 
            this.tc_lic.Controls.Add(this.tp_1);
            this.tc_lic.Controls.Add(this.tp_2);
            this.tc_lic.Controls.Add(this.tp_3);
            this.tc_lic.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tc_lic.Location = new System.Drawing.Point(16, 65);
            this.tc_lic.Name = "tc_lic";
            this.tc_lic.SelectedIndex = 0;
            this.tc_lic.Size = new System.Drawing.Size(623, 418);
            this.tc_lic.TabIndex = 0;
            this.tc_lic.Selected += new System.Windows.Forms.TabControlEventHandler(this.tc_lic_Selected);
            // 
            // tp_1
            // 
            this.tp_1.BackColor = System.Drawing.Color.White;
            this.tp_1.Controls.Add(this.txt_lic_hako);
            this.tp_1.Controls.Add(this.bt_next2);
            this.tp_1.Controls.Add(this.bt_hakou);
            this.tp_1.Controls.Add(this.lab_msg1);
            this.tp_1.Controls.Add(this.cb_point);
            this.tp_1.Controls.Add(this.cb_pos);
            this.tp_1.Controls.Add(this.cb_zaiko);
            this.tp_1.Controls.Add(this.cb_siire);
            this.tp_1.Controls.Add(this.cb_uri);
            this.tp_1.Location = new System.Drawing.Point(4, 25);
            this.tp_1.Name = "tp_1";
            this.tp_1.Padding = new System.Windows.Forms.Padding(3);
            this.tp_1.Size = new System.Drawing.Size(615, 389);
            this.tp_1.TabIndex = 0;
            this.tp_1.Text = "（１）　認証コード発行";
            // 
            // txt_lic_hako
            // 
            this.txt_lic_hako.Location = new System.Drawing.Point(13, 235);
            this.txt_lic_hako.Multiline = true;
            this.txt_lic_hako.Name = "txt_lic_hako";
            this.txt_lic_hako.Size = new System.Drawing.Size(398, 96);
            this.txt_lic_hako.TabIndex = 3;
            this.txt_lic_hako.Visible = false;
            // 
            // bt_next2
            // 
            this.bt_next2.Location = new System.Drawing.Point(417, 286);
            this.bt_next2.Name = "bt_next2";
            this.bt_next2.Size = new System.Drawing.Size(180, 45);
            this.bt_next2.TabIndex = 2;
            this.bt_next2.Text = "(2)認証コード送信へ";
            this.bt_next2.UseVisualStyleBackColor = true;
            this.bt_next2.Visible = false;
            this.bt_next2.Click += new System.EventHandler(this.bt_next2_Click);
            // 
            // bt_hakou
            // 
            this.bt_hakou.Location = new System.Drawing.Point(417, 235);
            this.bt_hakou.Name = "bt_hakou";
            this.bt_hakou.Size = new System.Drawing.Size(180, 45);
            this.bt_hakou.TabIndex = 2;
            this.bt_hakou.Text = "認証コード発行";
            this.bt_hakou.UseVisualStyleBackColor = true;
            this.bt_hakou.Visible = false;
            this.bt_hakou.Click += new System.EventHandler(this.コード発行_Click);
            // 
            // lab_msg1
            // 
            this.lab_msg1.BackColor = System.Drawing.Color.LightBlue;
            this.lab_msg1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_msg1.Location = new System.Drawing.Point(14, 3);
            this.lab_msg1.Name = "lab_msg1";
            this.lab_msg1.Size = new System.Drawing.Size(457, 54);
            this.lab_msg1.TabIndex = 1;
            this.lab_msg1.Text = "・ご購入ご希望の機能を下記から選択し「チェック」をつけてください。\r\n　（※複数選択可能）";
            this.lab_msg1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cb_pos
            // 
            this.cb_pos.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cb_pos.Location = new System.Drawing.Point(17, 150);
            this.cb_pos.Name = "cb_pos";
            this.cb_pos.Size = new System.Drawing.Size(342, 25);
            this.cb_pos.TabIndex = 0;
            this.cb_pos.Text = "POSレジ";
            this.cb_pos.UseVisualStyleBackColor = true;
            this.cb_pos.CheckedChanged += new System.EventHandler(this.機能選択変更時処理_CheckedChanged);
            // 
            // cb_zaiko
            // 
            this.cb_zaiko.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cb_zaiko.Location = new System.Drawing.Point(17, 125);
            this.cb_zaiko.Name = "cb_zaiko";
            this.cb_zaiko.Size = new System.Drawing.Size(342, 25);
            this.cb_zaiko.TabIndex = 0;
            this.cb_zaiko.Text = "在　庫";
            this.cb_zaiko.UseVisualStyleBackColor = true;
            this.cb_zaiko.CheckedChanged += new System.EventHandler(this.機能選択変更時処理_CheckedChanged);
            // 
            // cb_siire
            // 
            this.cb_siire.BackColor = System.Drawing.Color.Transparent;
            this.cb_siire.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cb_siire.Location = new System.Drawing.Point(17, 100);
            this.cb_siire.Name = "cb_siire";
            this.cb_siire.Size = new System.Drawing.Size(342, 25);
            this.cb_siire.TabIndex = 0;
            this.cb_siire.Text = "仕　入";
            this.cb_siire.UseVisualStyleBackColor = false;
            this.cb_siire.CheckedChanged += new System.EventHandler(this.機能選択変更時処理_CheckedChanged);
            // 
            // cb_uri
            // 
            this.cb_uri.BackColor = System.Drawing.Color.Transparent;
            this.cb_uri.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cb_uri.Location = new System.Drawing.Point(17, 75);
            this.cb_uri.Name = "cb_uri";
            this.cb_uri.Size = new System.Drawing.Size(342, 25);
            this.cb_uri.TabIndex = 0;
            this.cb_uri.Text = "販　売";
            this.cb_uri.UseVisualStyleBackColor = false;
            this.cb_uri.CheckedChanged += new System.EventHandler(this.機能選択変更時処理_CheckedChanged);
            // 
            // tp_2
            // 
            this.tp_2.BackColor = System.Drawing.Color.White;
            this.tp_2.Controls.Add(this.lab_msg_sousin);
            this.tp_2.Controls.Add(this.pl_err);
            this.tp_2.Controls.Add(this.pl_1);
            this.tp_2.Controls.Add(this.pl_fax);
            this.tp_2.Location = new System.Drawing.Point(4, 25);
            this.tp_2.Name = "tp_2";
            this.tp_2.Padding = new System.Windows.Forms.Padding(3);
            this.tp_2.Size = new System.Drawing.Size(615, 389);
            this.tp_2.TabIndex = 1;
            this.tp_2.Text = "(２)　認証コード送信";
            // 
            // lab_msg_sousin
            // 
            this.lab_msg_sousin.BackColor = System.Drawing.Color.Honeydew;
            this.lab_msg_sousin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_msg_sousin.Location = new System.Drawing.Point(14, 3);
            this.lab_msg_sousin.Name = "lab_msg_sousin";
            this.lab_msg_sousin.Size = new System.Drawing.Size(457, 54);
            this.lab_msg_sousin.TabIndex = 2;
            this.lab_msg_sousin.Text = "・送信方法を選択してください。\r\n　■「ＦＡＸ」：用紙に印刷し、ＦＡＸにて送信する。\r\n　■「インターネット」：インターネットから申込む。";
            this.lab_msg_sousin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pl_err
            // 
            this.pl_err.Controls.Add(this.label8);
            this.pl_err.Controls.Add(this.label7);
            this.pl_err.Location = new System.Drawing.Point(471, 60);
            this.pl_err.Name = "pl_err";
            this.pl_err.Size = new System.Drawing.Size(291, 75);
            this.pl_err.TabIndex = 4;
            this.pl_err.Visible = false;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(46, 74);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(383, 122);
            this.label8.TabIndex = 0;
            this.label8.Text = "【(1)認証コード発行】　画面に戻って、\r\n\r\nご購入したい機能を選択し、\r\n\r\n【認証コード発行】ボタンを押してください。";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(31, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(383, 211);
            this.label7.TabIndex = 0;
            this.label7.Text = "認証コードが発行されていません。";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pl_1
            // 
            this.pl_1.BackColor = System.Drawing.Color.White;
            this.pl_1.Controls.Add(this.linllab_net);
            this.pl_1.Controls.Add(this.bt_net);
            this.pl_1.Controls.Add(this.bt_fax);
            this.pl_1.Location = new System.Drawing.Point(252, 194);
            this.pl_1.Name = "pl_1";
            this.pl_1.Size = new System.Drawing.Size(276, 95);
            this.pl_1.TabIndex = 0;
            this.pl_1.Visible = false;
            // 
            // linllab_net
            // 
            this.linllab_net.AutoSize = true;
            this.linllab_net.Location = new System.Drawing.Point(-231, 156);
            this.linllab_net.Name = "linllab_net";
            this.linllab_net.Size = new System.Drawing.Size(73, 16);
            this.linllab_net.TabIndex = 1;
            this.linllab_net.TabStop = true;
            this.linllab_net.Text = "linkLabel1";
            this.linllab_net.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linllab_net_LinkClicked);
            // 
            // bt_net
            // 
            this.bt_net.Location = new System.Drawing.Point(219, 81);
            this.bt_net.Name = "bt_net";
            this.bt_net.Size = new System.Drawing.Size(135, 52);
            this.bt_net.TabIndex = 0;
            this.bt_net.Text = "インターネット";
            this.bt_net.UseVisualStyleBackColor = true;
            this.bt_net.Click += new System.EventHandler(this.bt_net_Click);
            // 
            // bt_fax
            // 
            this.bt_fax.Location = new System.Drawing.Point(69, 81);
            this.bt_fax.Name = "bt_fax";
            this.bt_fax.Size = new System.Drawing.Size(135, 52);
            this.bt_fax.TabIndex = 0;
            this.bt_fax.Text = "Ｆ　Ａ　Ｘ";
            this.bt_fax.UseVisualStyleBackColor = true;
            this.bt_fax.Click += new System.EventHandler(this.bt_fax_Click);
            // 
            // pl_fax
            // 
            this.pl_fax.BackColor = System.Drawing.Color.White;
            this.pl_fax.Controls.Add(this.bt_print);
            this.pl_fax.Controls.Add(this.cb_siharai);
            this.pl_fax.Controls.Add(this.cb_renraku);
            this.pl_fax.Controls.Add(this.k_tantou);
            this.pl_fax.Controls.Add(this.k_bikou);
            this.pl_fax.Controls.Add(this.k_mail);
            this.pl_fax.Controls.Add(this.label4);
            this.pl_fax.Controls.Add(this.k_fax);
            this.pl_fax.Controls.Add(this.k_tel);
            this.pl_fax.Controls.Add(this.label1);
            this.pl_fax.Controls.Add(this.label3);
            this.pl_fax.Controls.Add(this.label6);
            this.pl_fax.Controls.Add(this.label40);
            this.pl_fax.Controls.Add(this.label39);
            this.pl_fax.Controls.Add(this.label38);
            this.pl_fax.Controls.Add(this.k_add2);
            this.pl_fax.Controls.Add(this.label35);
            this.pl_fax.Controls.Add(this.k_add1);
            this.pl_fax.Controls.Add(this.label34);
            this.pl_fax.Controls.Add(this.k_kenmei);
            this.pl_fax.Controls.Add(this.label33);
            this.pl_fax.Controls.Add(this.k_yubin);
            this.pl_fax.Controls.Add(this.label32);
            this.pl_fax.Controls.Add(this.k_name);
            this.pl_fax.Controls.Add(this.label5);
            this.pl_fax.Controls.Add(this.bt_back);
            this.pl_fax.Controls.Add(this.label2);
            this.pl_fax.Location = new System.Drawing.Point(14, 69);
            this.pl_fax.Name = "pl_fax";
            this.pl_fax.Size = new System.Drawing.Size(139, 317);
            this.pl_fax.TabIndex = 3;
            this.pl_fax.Visible = false;
            // 
            // bt_print
            // 
            this.bt_print.Location = new System.Drawing.Point(445, 50);
            this.bt_print.Name = "bt_print";
            this.bt_print.Size = new System.Drawing.Size(135, 41);
            this.bt_print.TabIndex = 208;
            this.bt_print.Text = "印　　刷";
            this.bt_print.UseVisualStyleBackColor = true;
            this.bt_print.Click += new System.EventHandler(this.印刷処理_Click);
            // 
            // cb_siharai
            // 
            this.cb_siharai.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_siharai.FormattingEnabled = true;
            this.cb_siharai.Location = new System.Drawing.Point(124, 254);
            this.cb_siharai.Name = "cb_siharai";
            this.cb_siharai.Size = new System.Drawing.Size(157, 24);
            this.cb_siharai.TabIndex = 207;
            // 
            // cb_renraku
            // 
            this.cb_renraku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_renraku.FormattingEnabled = true;
            this.cb_renraku.Location = new System.Drawing.Point(273, 227);
            this.cb_renraku.Name = "cb_renraku";
            this.cb_renraku.Size = new System.Drawing.Size(157, 24);
            this.cb_renraku.TabIndex = 207;
            // 
            // k_tantou
            // 
            this.k_tantou.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.k_tantou.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.k_tantou.Location = new System.Drawing.Point(124, 70);
            this.k_tantou.MaxLength = 20;
            this.k_tantou.Name = "k_tantou";
            this.k_tantou.Size = new System.Drawing.Size(186, 22);
            this.k_tantou.TabIndex = 196;
            // 
            // k_bikou
            // 
            this.k_bikou.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.k_bikou.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.k_bikou.Location = new System.Drawing.Point(124, 284);
            this.k_bikou.MaxLength = 100;
            this.k_bikou.Name = "k_bikou";
            this.k_bikou.Size = new System.Drawing.Size(306, 22);
            this.k_bikou.TabIndex = 197;
            // 
            // k_mail
            // 
            this.k_mail.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.k_mail.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.k_mail.Location = new System.Drawing.Point(124, 201);
            this.k_mail.MaxLength = 100;
            this.k_mail.Name = "k_mail";
            this.k_mail.Size = new System.Drawing.Size(306, 22);
            this.k_mail.TabIndex = 197;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.SteelBlue;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(15, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(106, 22);
            this.label4.TabIndex = 202;
            this.label4.Text = "御担当者";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // k_fax
            // 
            this.k_fax.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.k_fax.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.k_fax.Location = new System.Drawing.Point(372, 173);
            this.k_fax.MaxLength = 20;
            this.k_fax.Name = "k_fax";
            this.k_fax.Size = new System.Drawing.Size(133, 22);
            this.k_fax.TabIndex = 195;
            // 
            // k_tel
            // 
            this.k_tel.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.k_tel.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.k_tel.Location = new System.Drawing.Point(124, 174);
            this.k_tel.MaxLength = 20;
            this.k_tel.Name = "k_tel";
            this.k_tel.Size = new System.Drawing.Size(133, 22);
            this.k_tel.TabIndex = 194;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.SteelBlue;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(15, 254);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 24);
            this.label1.TabIndex = 203;
            this.label1.Text = "お支払方法";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.SteelBlue;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(15, 284);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(106, 22);
            this.label3.TabIndex = 203;
            this.label3.Text = "備　　考";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.SteelBlue;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(15, 227);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(259, 24);
            this.label6.TabIndex = 203;
            this.label6.Text = "当社からの認証パスワード連絡方法";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label40
            // 
            this.label40.BackColor = System.Drawing.Color.SteelBlue;
            this.label40.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label40.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label40.ForeColor = System.Drawing.Color.White;
            this.label40.Location = new System.Drawing.Point(15, 201);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(106, 22);
            this.label40.TabIndex = 203;
            this.label40.Text = "メールアドレス";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label39
            // 
            this.label39.BackColor = System.Drawing.Color.SteelBlue;
            this.label39.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label39.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label39.ForeColor = System.Drawing.Color.White;
            this.label39.Location = new System.Drawing.Point(263, 173);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(106, 22);
            this.label39.TabIndex = 204;
            this.label39.Text = "FAX番号";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label38
            // 
            this.label38.BackColor = System.Drawing.Color.SteelBlue;
            this.label38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label38.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label38.ForeColor = System.Drawing.Color.White;
            this.label38.Location = new System.Drawing.Point(15, 174);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(106, 22);
            this.label38.TabIndex = 206;
            this.label38.Text = "御電話番号";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // k_add2
            // 
            this.k_add2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.k_add2.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.k_add2.Location = new System.Drawing.Point(124, 148);
            this.k_add2.MaxLength = 50;
            this.k_add2.Name = "k_add2";
            this.k_add2.Size = new System.Drawing.Size(306, 22);
            this.k_add2.TabIndex = 193;
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.Color.SteelBlue;
            this.label35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label35.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label35.ForeColor = System.Drawing.Color.White;
            this.label35.Location = new System.Drawing.Point(15, 148);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(106, 22);
            this.label35.TabIndex = 205;
            this.label35.Text = "御住所２";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // k_add1
            // 
            this.k_add1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.k_add1.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.k_add1.Location = new System.Drawing.Point(124, 127);
            this.k_add1.MaxLength = 50;
            this.k_add1.Name = "k_add1";
            this.k_add1.Size = new System.Drawing.Size(306, 22);
            this.k_add1.TabIndex = 192;
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.SteelBlue;
            this.label34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label34.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label34.ForeColor = System.Drawing.Color.White;
            this.label34.Location = new System.Drawing.Point(15, 127);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(106, 22);
            this.label34.TabIndex = 200;
            this.label34.Text = "御住所1";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // k_kenmei
            // 
            this.k_kenmei.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.k_kenmei.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.k_kenmei.Location = new System.Drawing.Point(338, 100);
            this.k_kenmei.MaxLength = 8;
            this.k_kenmei.Name = "k_kenmei";
            this.k_kenmei.Size = new System.Drawing.Size(92, 22);
            this.k_kenmei.TabIndex = 191;
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.SteelBlue;
            this.label33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label33.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label33.ForeColor = System.Drawing.Color.White;
            this.label33.Location = new System.Drawing.Point(229, 100);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(106, 22);
            this.label33.TabIndex = 199;
            this.label33.Text = "県名";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // k_yubin
            // 
            this.k_yubin.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.k_yubin.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.k_yubin.Location = new System.Drawing.Point(124, 100);
            this.k_yubin.MaxLength = 10;
            this.k_yubin.Name = "k_yubin";
            this.k_yubin.Size = new System.Drawing.Size(92, 22);
            this.k_yubin.TabIndex = 190;
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.SteelBlue;
            this.label32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label32.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label32.ForeColor = System.Drawing.Color.White;
            this.label32.Location = new System.Drawing.Point(15, 100);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(106, 22);
            this.label32.TabIndex = 201;
            this.label32.Text = "郵便番号";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // k_name
            // 
            this.k_name.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.k_name.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.k_name.Location = new System.Drawing.Point(124, 49);
            this.k_name.MaxLength = 40;
            this.k_name.Name = "k_name";
            this.k_name.Size = new System.Drawing.Size(306, 22);
            this.k_name.TabIndex = 189;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.SteelBlue;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(15, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(106, 22);
            this.label5.TabIndex = 198;
            this.label5.Text = "御社名";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bt_back
            // 
            this.bt_back.Location = new System.Drawing.Point(445, 3);
            this.bt_back.Name = "bt_back";
            this.bt_back.Size = new System.Drawing.Size(135, 41);
            this.bt_back.TabIndex = 1;
            this.bt_back.Text = "選択画面へ戻る";
            this.bt_back.UseVisualStyleBackColor = true;
            this.bt_back.Click += new System.EventHandler(this.bt_back_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.ForestGreen;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(12, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(181, 20);
            this.label2.TabIndex = 0;
            this.label2.Text = "ＦＡＸにて送信";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tp_3
            // 
            this.tp_3.BackColor = System.Drawing.Color.White;
            this.tp_3.Controls.Add(this.bt_nin);
            this.tp_3.Controls.Add(this.txt_nin);
            this.tp_3.Controls.Add(this.lab_msg3);
            this.tp_3.Location = new System.Drawing.Point(4, 25);
            this.tp_3.Name = "tp_3";
            this.tp_3.Padding = new System.Windows.Forms.Padding(3);
            this.tp_3.Size = new System.Drawing.Size(615, 389);
            this.tp_3.TabIndex = 2;
            this.tp_3.Text = "（３）　認証パスワード入力";
            // 
            // bt_nin
            // 
            this.bt_nin.Location = new System.Drawing.Point(371, 245);
            this.bt_nin.Name = "bt_nin";
            this.bt_nin.Size = new System.Drawing.Size(135, 52);
            this.bt_nin.TabIndex = 6;
            this.bt_nin.Text = "認　証";
            this.bt_nin.UseVisualStyleBackColor = true;
            this.bt_nin.Visible = false;
            this.bt_nin.Click += new System.EventHandler(this.bt_nin_Click);
            // 
            // txt_nin
            // 
            this.txt_nin.Location = new System.Drawing.Point(14, 95);
            this.txt_nin.Multiline = true;
            this.txt_nin.Name = "txt_nin";
            this.txt_nin.Size = new System.Drawing.Size(492, 126);
            this.txt_nin.TabIndex = 4;
            this.txt_nin.TextChanged += new System.EventHandler(this.txt_nin_TextChanged);
            // 
            // lab_msg3
            // 
            this.lab_msg3.BackColor = System.Drawing.Color.MistyRose;
            this.lab_msg3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_msg3.Location = new System.Drawing.Point(14, 3);
            this.lab_msg3.Name = "lab_msg3";
            this.lab_msg3.Size = new System.Drawing.Size(457, 54);
            this.lab_msg3.TabIndex = 3;
            this.lab_msg3.Text = "・ご連絡した認証パスワードを入力して下さい。";
            this.lab_msg3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.lab_midasi.TabIndex = 132;
            this.lab_midasi.Text = "　ライセンス発行・認証";
            this.lab_midasi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_bt_end
            // 
            this.lab_bt_end.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_end.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_end.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_end.Location = new System.Drawing.Point(547, 4);
            this.lab_bt_end.Name = "lab_bt_end";
            this.lab_bt_end.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_end.TabIndex = 141;
            this.lab_bt_end.Text = "閉じる\r\n[Esc]";
            this.lab_bt_end.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_end.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_end.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_end.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // pd_syu
            // 
            this.pd_syu.DocumentName = "販売管理ライセンスお申込";
            this.pd_syu.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pd_syu_PrintPage);
            // 
            // pdialog_syu
            // 
            this.pdialog_syu.AllowSelection = true;
            this.pdialog_syu.Document = this.pd_syu;
            this.pdialog_syu.UseEXDialog = true;
            // 
            // link_lab_kakaku
            // 
            this.link_lab_kakaku.AutoSize = true;
            this.link_lab_kakaku.Location = new System.Drawing.Point(391, 47);
            this.link_lab_kakaku.Name = "link_lab_kakaku";
            this.link_lab_kakaku.Size = new System.Drawing.Size(146, 12);
            this.link_lab_kakaku.TabIndex = 142;
            this.link_lab_kakaku.TabStop = true;
            this.link_lab_kakaku.Text = "価格表（サンプル商会ホームページ）";
            this.link_lab_kakaku.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_lab_kakaku_LinkClicked);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(12, 33);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(391, 29);
            this.label9.TabIndex = 1;
            this.label9.Text = "この画面で、ライセンスをご購入お申込できます。\r\n各オプション機能の価格はホームーページより確認できます。　　（こちらから　→）";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cb_point
            // 
            this.cb_point.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cb_point.Location = new System.Drawing.Point(17, 175);
            this.cb_point.Name = "cb_point";
            this.cb_point.Size = new System.Drawing.Size(342, 25);
            this.cb_point.TabIndex = 0;
            this.cb_point.Text = "ポイント";
            this.cb_point.UseVisualStyleBackColor = true;
            this.cb_point.CheckedChanged += new System.EventHandler(this.機能選択変更時処理_CheckedChanged);
            // 
            // mst_lic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(653, 500);
            this.Controls.Add(this.link_lab_kakaku);
            this.Controls.Add(this.lab_bt_end);
            this.Controls.Add(this.lab_midasi);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tc_lic);
            this.KeyPreview = true;
            this.Name = "mst_lic";
            this.Text = "ライセンス発行・認証";
            this.Load += new System.EventHandler(this.mst_lic_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.メインボタン_共通キー操作Keydown);
            this.tc_lic.ResumeLayout(false);
            this.tp_1.ResumeLayout(false);
            this.tp_1.PerformLayout();
            this.tp_2.ResumeLayout(false);
            this.pl_err.ResumeLayout(false);
            this.pl_1.ResumeLayout(false);
            this.pl_1.PerformLayout();
            this.pl_fax.ResumeLayout(false);
            this.pl_fax.PerformLayout();
            this.tp_3.ResumeLayout(false);
            this.tp_3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		//
        private void mst_lic_Load(object sender, EventArgs e) {
            //
            link_lab_kakaku.Links.Add(0, link_lab_kakaku.Text.Length, "http://vendor.example/soft/hanbai200/");
            //
            表示取得処理();
        }

        /// <summary>
        /// Sets up each of the five feature checkboxes from slots 1 to 5 of tax_hasu, where the
        /// value 2 means the feature is already licensed. Licensed boxes get "obtained" wording, a
        /// LavenderBlush colour and Tag "1". Other boxes keep a null Tag, which Convert.ToString
        /// turns into "", and the change handler relies on exactly these two Tag values. It is run
        /// once from Load; a second call would add the combo items again.
        /// </summary>
        private void 表示取得処理() {
            // 表示
            if (clfun.TaxRoundingSettings.tax_hasu[1] == 2) {
                this.cb_uri.Text = "売　上　：使用ライセンス取得済み";
                this.cb_uri.BackColor = System.Drawing.Color.LavenderBlush;
                this.cb_uri.Checked = false;
                // Tag "1" is what later switches the wording to "reissue selected" when this box
                // is checked.
                this.cb_uri.Tag = "1";
            }
            else {
                // No Tag is set here, so the box reads as "" in the change handler and gets the
                // plain "selected" wording.
                this.cb_uri.Text = "売　上　：使用ライセンス未取得";
                this.cb_uri.BackColor = System.Drawing.Color.Lavender;
                this.cb_uri.Checked = false;
            }
            // 
            if (clfun.TaxRoundingSettings.tax_hasu[2] == 2) {
                this.cb_siire.Text = "仕　入　：使用ライセンス取得済み";
                this.cb_siire.BackColor = System.Drawing.Color.LavenderBlush;
                this.cb_siire.Checked = false;
                this.cb_siire.Tag = "1";
            }
            else {
                this.cb_siire.Text = "仕　入　：使用ライセンス未取得";
                this.cb_siire.BackColor = System.Drawing.Color.Lavender;
                this.cb_siire.Checked = false;
            }
            // 
            if (clfun.TaxRoundingSettings.tax_hasu[3] == 2) {
                this.cb_zaiko.Text = "在　庫　：使用ライセンス取得済み";
                this.cb_zaiko.BackColor = System.Drawing.Color.LavenderBlush;
                this.cb_zaiko.Checked = false;
                this.cb_zaiko.Tag = "1";
            }
            else {
                this.cb_zaiko.Text = "在　庫　：使用ライセンス未取得";
                this.cb_zaiko.BackColor = System.Drawing.Color.Lavender;
                this.cb_zaiko.Checked = false;
            }
            // 
            if (clfun.TaxRoundingSettings.tax_hasu[4] == 2) {
                this.cb_pos.Text = "ＰＯＳ　：使用ライセンス取得済み";
                this.cb_pos.BackColor = System.Drawing.Color.LavenderBlush;
                this.cb_pos.Checked = false;
                this.cb_pos.Tag = "1";
            }
            else {
                this.cb_pos.Text = "ＰＯＳ　：使用ライセンス未取得";
                this.cb_pos.BackColor = System.Drawing.Color.Lavender;
                this.cb_pos.Checked = false;
            }
            //
            if (clfun.TaxRoundingSettings.tax_hasu[5] == 2) {
                this.cb_point.Text = "ポイント：使用ライセンス取得済み";
                this.cb_point.BackColor = System.Drawing.Color.LavenderBlush;
                this.cb_point.Checked = false;
                this.cb_point.Tag = "1";
            }
            else {
                this.cb_point.Text = "ポイント：使用ライセンス未取得";
                this.cb_point.BackColor = System.Drawing.Color.Lavender;
                this.cb_point.Checked = false;
            }
            // 
            this.cb_renraku.Items.Add("メールにて連絡");
            this.cb_renraku.Items.Add("FAXにて連絡");
            // Index 0 makes contact by e-mail the default, so a mail address is required unless
            // the user switches.
            this.cb_renraku.SelectedIndex = 0;
            //
            this.cb_siharai.Items.Add("コンビニ決済");
            this.cb_siharai.Items.Add("銀行振込");
            this.cb_siharai.Items.Add("郵便振替");
            // The payment choice is only printed, never validated.
            this.cb_siharai.SelectedIndex = 0;
            //
            事業所マスター呼出();
        }
        /// <summary>
        /// Opens an ADODB connection with the string returned by clfun.f_dbpro for "uridata" and
        /// reads the jigyousyo row whose system number is 1. That row's fields are copied into the
        /// FAX form boxes. When no row exists, the boxes stay empty and the user must type
        /// everything before printing.
        /// </summary>
        private void 事業所マスター呼出() {
            // --------------------------------------
            //     データーベース接続
            // --------------------------------------
            _Connection Cn = new Connection();
            _Recordset Rs = new Recordset();
            // 
            string db_string = System.Convert.ToString(clfun.f_dbpro("uridata"));
            Cn.Open(db_string, "", "", 0);
            //
            string sql_so, sql_jyo, sql;
            sql_so = "select * from jigyousyo";
            sql_jyo = " where システム番号=1";
            //
            sql = sql_so + sql_jyo;
            // 
            Rs.CursorLocation = CursorLocationEnum.adUseClient;
            // A client-side static, read-only cursor is enough because the row is only read once
            // and copied into the text boxes.
            Rs.Open(sql, Cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);
            //
            if (Rs.EOF == false) {
                this.k_name.Text     = System.Convert.ToString(Rs.Fields["事業所名"].Value);
                this.k_yubin.Text    = System.Convert.ToString(Rs.Fields["郵便番号"].Value);
                this.k_kenmei.Text   = System.Convert.ToString(Rs.Fields["県名"].Value);
                this.k_add1.Text     = System.Convert.ToString(Rs.Fields["住所１"].Value);
                this.k_add2.Text     = System.Convert.ToString(Rs.Fields["住所２"].Value);
                this.k_tel.Text      = System.Convert.ToString(Rs.Fields["電話番号"].Value);
                this.k_fax.Text      = System.Convert.ToString(Rs.Fields["ＦＡＸ番号"].Value);
                this.k_mail.Text     = System.Convert.ToString(Rs.Fields["メールアドレス"].Value);
                // The representative name fills the contact-person box, which the print check
                // accepts in place of the company name.
                this.k_tantou.Text   = System.Convert.ToString(Rs.Fields["代表者名"].Value);
            }
            // The recordset is closed before the connection; both are closed only when the open
            // and read steps do not throw.
            Rs.Close();
            // 
            // --------------------------------------
            //       データベースを切断
            // --------------------------------------
            Cn.Close();
        }
        // 共通
        private void メインボタン_リック処理(object sender, System.EventArgs e) {
            // Dispatches on the sender's control name, so only a label named lab_bt_end closes the
            // form; other names do nothing.
            switch (System.Convert.ToString(((Label)sender).Name)) {
            case "lab_bt_end":
                this.Close();
                break;
            }
        }
        /// <summary>
        /// Hover effect for the close label: the focus image with white text.
        /// </summary>
        private void メインボタン_マウスEnter(object sender, EventArgs e) {
            ((Label)sender).Image = global::hanbai200.Properties.Resources.bt_back_focus;
            ((Label)sender).ForeColor = Color.White;
        }

        /// <summary>
        /// Restores the normal image and black text once the pointer leaves.
        /// </summary>
        private void メインボタン_マウスLeave(object sender, EventArgs e) {
            ((Label)sender).Image = global::hanbai200.Properties.Resources.bt_back_up;
            ((Label)sender).ForeColor = Color.Black;
        }

        /// <summary>
        /// KeyPreview is set on the form, so this handler sees keys before the focused control
        /// does.
        /// </summary>
        private void メインボタン_共通キー操作Keydown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
            case Keys.Escape:
                // Passing lab_bt_end as the sender lets the name switch match, so Esc behaves like
                // clicking the close label.
                メインボタン_リック処理(this.lab_bt_end, e);
                break;
            }
        }
        //
        private void 機能選択変更時処理_CheckedChanged(object sender, EventArgs e) {
            // 変更カウント
            int ci = 0;
            // 
            if (this.cb_uri.Checked == true) {
                // ci ends as 1 when at least one of the five boxes is checked and 0 otherwise;
                // several checked boxes still give 1.
                ci = 1;
            }
            if (this.cb_siire.Checked == true) {
                ci = 1;
            }
            if (this.cb_zaiko.Checked == true) {
                ci = 1;
            }
            if (this.cb_pos.Checked == true) {
                ci = 1;
            }
            if (this.cb_point.Checked == true) {
                ci = 1;
            }
            //
            if (this.cb_uri.Checked == true) {
                // Each label's wording depends on Checked and Tag. Checked with Tag "1" shows
                // reissue, and checked with Tag "" shows selected. Unchecked returns to the
                // load-time obtained or not-obtained wording.
                if (System.Convert.ToString(this.cb_uri.Tag) == "1") {
                    this.cb_uri.Text = "売　上　：使用ライセンス再発行選択";
                }
                if (System.Convert.ToString(this.cb_uri.Tag) == "") {
                    this.cb_uri.Text = "売　上　：使用ライセンス選択";
                }
            }
            else {
                if (System.Convert.ToString(this.cb_uri.Tag) == "1") {
                    this.cb_uri.Text = "売　上　：使用ライセンス取得済み";
                }
                if (System.Convert.ToString(this.cb_uri.Tag) == "") {
                    this.cb_uri.Text = "売　上　：使用ライセンス未取得";
                }
            }
            // 
            if (this.cb_siire.Checked == true) {
                if (System.Convert.ToString(this.cb_siire.Tag) == "1") {
                    this.cb_siire.Text = "仕　入　：使用ライセンス再発行選択";
                }
                if (System.Convert.ToString(this.cb_siire.Tag) == "") {
                    this.cb_siire.Text = "仕　入　：使用ライセンス選択";
                }
            }
            else {
                if (System.Convert.ToString(this.cb_siire.Tag) == "1") {
                    this.cb_siire.Text = "仕　入　：使用ライセンス取得済み";
                }
                if (System.Convert.ToString(this.cb_siire.Tag) == "") {
                    this.cb_siire.Text = "仕　入　：使用ライセンス未取得";
                }
            }
            // 
            if (this.cb_zaiko.Checked == true) {
                if (System.Convert.ToString(this.cb_zaiko.Tag) == "1") {
                    this.cb_zaiko.Text = "在　庫　：使用ライセンス再発行選択";
                }
                if (System.Convert.ToString(this.cb_zaiko.Tag) == "") {
                    this.cb_zaiko.Text = "在　庫　：使用ライセンス選択";
                }
            }
            else {
                if (System.Convert.ToString(this.cb_zaiko.Tag) == "1") {
                    this.cb_zaiko.Text = "在　庫　：使用ライセンス取得済み";
                }
                if (System.Convert.ToString(this.cb_zaiko.Tag) == "") {
                    this.cb_zaiko.Text = "在　庫　：使用ライセンス未取得";
                }
            }
            // 
            if (this.cb_pos.Checked == true) {
                if (System.Convert.ToString(this.cb_pos.Tag) == "1") {
                    this.cb_pos.Text = "ＰＯＳ　：使用ライセンス再発行選択";
                }
                if (System.Convert.ToString(this.cb_pos.Tag) == "") {
                    this.cb_pos.Text = "ＰＯＳ　：使用ライセンス選択";
                }
            }
            else {
                if (System.Convert.ToString(this.cb_pos.Tag) == "1") {
                    this.cb_pos.Text = "ＰＯＳ　：使用ライセンス取得済み";
                }
                if (System.Convert.ToString(this.cb_pos.Tag) == "") {
                    this.cb_pos.Text = "ＰＯＳ　：使用ライセンス未取得";
                }
            }
            // 
            if (this.cb_point.Checked == true) {
                if (System.Convert.ToString(this.cb_point.Tag) == "1") {
                    this.cb_point.Text = "ポイント：使用ライセンス再発行選択";
                }
                if (System.Convert.ToString(this.cb_point.Tag) == "") {
                    this.cb_point.Text = "ポイント：使用ライセンス選択";
                }
            }
            else {
                if (System.Convert.ToString(this.cb_point.Tag) == "1") {
                    this.cb_point.Text = "ポイント：使用ライセンス取得済み";
                }
                if (System.Convert.ToString(this.cb_point.Tag) == "") {
                    this.cb_point.Text = "ポイント：使用ライセンス未取得";
                }
            }
            // 
            if (ci == 1) {
                // With at least one feature checked, the issue button and the (still empty) code
                // box appear.
                this.bt_hakou.Visible = true;
                this.txt_lic_hako.Visible = true;
                lab_msg1.Text = "ご希望の機能の選択が終わったら、\r右下の「認証コード発行」ボタンを押してください。";
            }
            else {
                lab_msg1.Text = "ご購入ご希望の機能を下記から選択し「チェック」をつけてください。\r（複数選択可能）";
                // With nothing checked, both the issue button and the code box are hidden again.
                this.bt_hakou.Visible = false;
                this.txt_lic_hako.Visible = false;
            }
            // Every change hides the next-step button and clears the issued code, so a code always
            // matches the current selection. The send page then shows the error panel until the
            // code is issued again.
            this.bt_next2.Visible = false;
            this.txt_lic_hako.Text = "";
        }
        //
        private void tc_lic_Selected(object sender, TabControlEventArgs e) {
            // 認証コードの読み込み
            string w_nincode = System.Convert.ToString(this.txt_lic_hako.Text);
            // 
            if (System.Convert.ToString(this.tc_lic.SelectedTab.Name) == "tp_2") {
                // Only the send page reacts. With a code present, the web link is rebuilt as the
                // fixed address plus "?" and the trimmed code. The links are cleared first so an
                // older code is not left as Links[0].
                if ((w_nincode != null && w_nincode != "")) {
                    string w1 = ("?" + System.Convert.ToString(this.txt_lic_hako.Text).Trim());
                    linllab_net.Links.Clear();
                    linllab_net.Links.Add(0, linllab_net.Text.Length, "http://vendor.example/cgi-bin/license/index.cgi" + w1);
                    // The choice panel is moved and enlarged here because its designer position is
                    // off to the side.
                    this.pl_1.Location = new System.Drawing.Point(68, 49);
                    this.pl_1.Size = new System.Drawing.Size(437, 213);
                    this.pl_1.Visible = true;
                    this.pl_fax.Visible = false;
                    //
                    lab_msg_sousin.Visible = true;
                }
                //
                else {
                    // Without a code, the error panel is moved into view and the choice and FAX
                    // panels are hidden along with the send instructions.
                    this.pl_err.Location = new System.Drawing.Point(15, 36);
                    this.pl_err.Size = new System.Drawing.Size(549, 251);
                    //
                    this.pl_err.Visible = true;
                    this.pl_1.Visible = false;
                    this.pl_fax.Visible = false;
                    //
                    lab_msg_sousin.Visible = false;
                }
            }
        }
        //
        private void コード発行処理() {
        }
        /// <summary>
        /// Reuses the link handler directly; that handler ignores its event argument, so passing
        /// null is enough.
        /// </summary>
        private void ネット送信() {
            linllab_net_LinkClicked(this.linllab_net, null);
        }
        /// <summary>
        /// Checks the entered activation password. After removing line breaks, its length must be a
        /// multiple of 12 from 12 to 120. Each 12-character block, uppercased, is compared with the
        /// expected values of slots 1 to 10. When the number of matches reaches the number of
        /// blocks, each matched slot is written back with a shifted digit string, and a message
        /// asks for a restart.
        /// </summary>
        private void 認確認() {
            // Rows 1 to 10 are used and row 0 stays empty. Column 0 holds the slot's stored text,
            // column 1 its expected 12-character value, and column 2 is "1" once a block matched
            // it.
            string[,] w = new string[11, 3];
            //
            string w_nin = System.Convert.ToString(this.txt_nin.Text).Trim();
            // The box is multiline, so pasted line breaks are removed; Trim only strips the ends,
            // and spaces inside still count toward the length.
            w_nin = w_nin.Replace("\r", "");
            w_nin = w_nin.Replace("\n", "");
            if (w_nin == "" || w_nin == null) {
                return;
            }
            //
            int wl_len = w_nin.Length;
            int wi_max = 0;
            // The length fixes the block count, for example 36 characters gives 3 blocks. Any
            // other length, such as 30 or 132, shows the length message and stops without
            // checking.
            switch (wl_len) {
            case 12:
                wi_max = 1;
                break;
            case 24:
                wi_max = 2;
                break;
            case 36:
                wi_max = 3;
                break;
            case 48:
                wi_max = 4;
                break;
            case 60:
                wi_max = 5;
                break;
            case 72:
                wi_max = 6;
                break;
            case 84:
                wi_max = 7;
                break;
            case 96:
                wi_max = 8;
                break;
            case 108:
                wi_max = 9;
                break;
            case 120:
                wi_max = 10;
                break;
            default:
                MessageBox.Show("認証パスワードの文字数が違います。\r\r" +
                                "認証パスワードの前後に空白など入っていないか\r" +
                                "確認してください。");
                return;
            }
            //
            for (int wi = 1; wi <= 10; wi++) {
                // Padding to 80 before taking 30 characters keeps Substring from throwing on short
                // results; the slot's expected value is then derived from that trimmed text.
                w[wi, 0] = clfun.消費税保存取得(0, wi, "").PadRight(80).Substring(0,30).Trim();
                w[wi, 1] = clfun.消費税値返(wi, (w[wi, 0]));
            }
            //
            string w_idc;
            w_idc = "";
            int wk_idc = 0;
            int wj = 0;
            // wk_idc advances 0, 12, 24 and so on, so each pass takes the next block. A block
            // equal to the values of several slots, or a repeated block, adds to wj each time.
            for(int wi = 1; wi <= wi_max; wi ++) {
                w_idc = w_nin.Substring(wk_idc, 12).ToUpper();
                //
                for(int wk = 1; wk <= 10; wk ++) {
                    if (w[wk, 1] == w_idc) {
                        w[wk, 2] = "1";
                        wj = wj + 1;
                    }
                }
                wk_idc = wk_idc + 12;
            }
            //
            string w_msg;
            w_msg = "";
            // Success needs at least as many matches as blocks; for example, two blocks each
            // matching one slot give wj = 2 against wi_max = 2.
            if (wj >= wi_max) {
                // Built one character at a time; the text says the password was registered and
                // asks the user to exit and restart the software.
                w_msg = w_msg + "認";
                w_msg = w_msg + "証";
                w_msg = w_msg + "パ";
                w_msg = w_msg + "ス";
                w_msg = w_msg + "ワ";
                w_msg = w_msg + "ー";
                w_msg = w_msg + "ド";
                w_msg = w_msg + "が";
                w_msg = w_msg + "正";
                w_msg = w_msg + "し";
                w_msg = w_msg + "く";
                w_msg = w_msg + "登";
                w_msg = w_msg + "録";
                w_msg = w_msg + "さ";
                w_msg = w_msg + "れ";
                w_msg = w_msg + "ま";
                w_msg = w_msg + "し";
                w_msg = w_msg + "た";
                w_msg = w_msg + "。";
                //
                w_msg = w_msg + "\r\r";
                w_msg = w_msg + "当";
                w_msg = w_msg + "ソ";
                w_msg = w_msg + "フ";
                w_msg = w_msg + "ト";
                w_msg = w_msg + "を";
                w_msg = w_msg + "一";
                w_msg = w_msg + "旦";
                w_msg = w_msg + "終";
                w_msg = w_msg + "了";
                w_msg = w_msg + "し";
                w_msg = w_msg + "再";
                w_msg = w_msg + "起";
                w_msg = w_msg + "動";
                w_msg = w_msg + "し";
                w_msg = w_msg + "て";
                w_msg = w_msg + "く";
                w_msg = w_msg + "だ";
                w_msg = w_msg + "さ";
                w_msg = w_msg + "い";
                w_msg = w_msg + "。";
                //
                string ws_day = clfun.datehtos(clfun.date_now()).Substring(2,6);
                //
                string wn_day_1 = (System.Convert.ToString(System.Convert.ToInt16(ws_day.Substring(0,2)) + 8).PadLeft(2, '0'));
                string wn_day_2 = (System.Convert.ToString(System.Convert.ToInt16(ws_day.Substring(2,2)) + 8).PadLeft(2, '0'));
                string wn_day_3 = (System.Convert.ToString(System.Convert.ToInt16(ws_day.Substring(4,2)) + 8).PadLeft(2, '0'));
                //
                ws_day = wn_day_1 + wn_day_2 + wn_day_3;
                //
                for (int wk = 1; wk <= 10; wk++) {
                    if (w[wk, 2] == "1") {
                        // For each matched slot, the stored text, the expected value, the shifted
                        // digits and a trailing "0" are joined and passed with mode 1; unmatched
                        // slots are not written.
                        clfun.消費税保存取得(1, wk ,w[wk, 0] + w[wk, 1] + ws_day + "0");
                    }
                }
            }
            else {
                // Built the same way; the text says the password is wrong and asks the user to
                // check it and enter it again.
                w_msg = w_msg + "認";
                w_msg = w_msg + "証";
                w_msg = w_msg + "パ";
                w_msg = w_msg + "ス";
                w_msg = w_msg + "ワ";
                w_msg = w_msg + "ー";
                w_msg = w_msg + "ド";
                w_msg = w_msg + "が";
                w_msg = w_msg + "違";
                w_msg = w_msg + "い";
                w_msg = w_msg + "ま";
                w_msg = w_msg + "す";
                w_msg = w_msg + "。";
                //
                w_msg = w_msg + "も";
                w_msg = w_msg + "う";
                w_msg = w_msg + "一";
                w_msg = w_msg + "度";
                w_msg = w_msg + "確";
                w_msg = w_msg + "確";
                w_msg = w_msg + "し";
                w_msg = w_msg + "て";
                //
                w_msg = w_msg + "、";
                w_msg = w_msg + "登";
                w_msg = w_msg + "録";
                w_msg = w_msg + "し";
                w_msg = w_msg + "て";
                w_msg = w_msg + "く";
                w_msg = w_msg + "だ";
                w_msg = w_msg + "さ";
                w_msg = w_msg + "い";
                w_msg = w_msg + "。";
            }
            // A single message box reports either outcome; the length error path returned earlier
            // with its own message.
            MessageBox.Show(w_msg);
        }


        private void コード発行_Click(object sender, EventArgs e) {
            //
            // 変更カウント
            int ci = 0;
            // 
            if (this.cb_uri.Checked == true) {
                // Same at-least-one check as the change handler; issuing with nothing checked
                // stops at the message below.
                ci = 1;
            }
            if (this.cb_siire.Checked == true) {
                ci = 1;
            }
            if (this.cb_zaiko.Checked == true) {
                ci = 1;
            }
            if (this.cb_pos.Checked == true) {
                ci = 1;
            }
            if (this.cb_point.Checked == true) {
                ci = 1;
            }
            // 機能が選択されてない場合エラー
            if (ci == 0) {
                MessageBox.Show("機能が選択されていません。\r\r" +
                                "機能選択後「認証コード発行」を押してください。"
                                );
                return ;
            }
            // データ作成
            this.pl_err.Visible = false;
            // 
            コード発行処理();
            // 
            string w_strencwk = "";
            // The code is the concatenation, in the fixed order sales, purchase, stock, POS,
            // point, of each checked slot's stored text cut to 30 characters and trimmed. There is
            // no separator, so two checked slots whose texts are 20 characters each give a
            // 40-character code.
            string w_strenc = "";
            if (this.cb_uri.Checked == true) {
                w_strenc = clfun.消費税保存取得(0, 1, "");
                w_strenc = w_strenc.PadRight(30).Substring(0, 30).Trim();
                w_strencwk = w_strencwk + w_strenc;
            }
            if (this.cb_siire.Checked == true) {
                w_strenc = clfun.消費税保存取得(0, 2, "");
                w_strenc = w_strenc.PadRight(30).Substring(0, 30).Trim();
                w_strencwk = w_strencwk + w_strenc;
            }
            if (this.cb_zaiko.Checked == true) {
                w_strenc = clfun.消費税保存取得(0, 3, "");
                w_strenc = w_strenc.PadRight(30).Substring(0, 30).Trim();
                w_strencwk = w_strencwk + w_strenc;
            }
            if (this.cb_pos.Checked == true) {
                w_strenc = clfun.消費税保存取得(0, 4, "");
                w_strenc = w_strenc.PadRight(30).Substring(0, 30).Trim();
                w_strencwk = w_strencwk + w_strenc;
            }
            if (this.cb_point.Checked == true) {
                w_strenc = clfun.消費税保存取得(0, 5, "");
                w_strenc = w_strenc.PadRight(30).Substring(0, 30).Trim();
                w_strencwk = w_strencwk + w_strenc;
            }
            // The code box now feeds the send page link and the printed form.
            this.txt_lic_hako.Text = w_strencwk;
            // 
            this.bt_next2.Visible = true;
            this.bt_hakou.Visible = false;
            lab_msg1.Text = "右下の「(2)認証コード送信へ」を押してください。";
        }

        private void bt_next2_Click(object sender, EventArgs e) {
            // Selecting the page raises the tab Selected event, which builds the link or shows the
            // error panel.
            this.tc_lic.SelectedTab = this.tp_2;
        }

        private void bt_net_Click(object sender, EventArgs e) {
            ネット送信();
        }

        private void bt_fax_Click(object sender, EventArgs e) {
            // Widened from the designer's narrow size so the whole form is visible, and the choice
            // panel is hidden behind it.
            this.pl_fax.Location = new System.Drawing.Point(14, 69);
            this.pl_fax.Size = new System.Drawing.Size(593, 317);
            this.pl_fax.Visible = true;
            this.pl_1.Visible = false;
        }

        private void bt_back_Click(object sender, EventArgs e) {
            // Returns from the FAX form to the FAX or Internet choice without clearing anything
            // typed.
            this.pl_fax.Visible = false;
            this.pl_1.Visible = true;
        }

        private void bt_nin_Click(object sender, EventArgs e) {
            認確認();
        }

        private void linllab_net_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Links[0] is the link the tab-change handler added after clearing, so it carries the
            // address with the current code, and the shell opens it.
            System.Diagnostics.Process.Start(linllab_net.Links[0].LinkData.ToString());
        }

        private void txt_nin_TextChanged(object sender, EventArgs e) {
            // The authenticate button appears only while the box holds something other than
            // whitespace.
            string w_strenc = System.Convert.ToString(this.txt_nin.Text).Trim();
            if (w_strenc == "" || w_strenc == null) {
                this.bt_nin.Visible = false;
                lab_msg3.Text = "・ご連絡した認証パスワードを下記へ入力し「認証」を押してください。";
            }
            else {
                this.bt_nin.Visible = true;
                lab_msg3.Text = "・右下の「認証」を押してください。";
            }
        }

        private void 印刷処理_Click(object sender, EventArgs e) {
            //
            // 入力チェック
            //
            string w_name = System.Convert.ToString(this.k_name.Text).Trim();
            string w_tanto = System.Convert.ToString(this.k_tantou.Text).Trim();
            string w_yubin = System.Convert.ToString(this.k_yubin.Text).Trim();
            string w_kenmei = System.Convert.ToString(this.k_kenmei.Text).Trim();
            string w_add1 = System.Convert.ToString(this.k_add1.Text).Trim();
            string w_add2 = System.Convert.ToString(this.k_add2.Text).Trim();
            string w_tel = System.Convert.ToString(this.k_tel.Text).Trim();
            string w_fax = System.Convert.ToString(this.k_fax.Text).Trim();
            string w_mail = System.Convert.ToString(this.k_mail.Text).Trim();
            string w_renraku = System.Convert.ToString(this.cb_renraku.SelectedItem).Trim();
            string w_emgs = "";
            //
            // 会社名
            if (w_name == "" && w_tanto == "") {
                w_emgs = "御社名　もしくは　担当者名をご入力ください" + "\r\r";
            }
            // 郵便番号
            if (w_yubin == "") {
                w_emgs = w_emgs + "郵便番号をご入力ください" + "\r\r";
            }
            // 県名
            if (w_kenmei == "") {
                w_emgs = w_emgs + "県名をご入力ください" + "\r\r";
            }
            // 住所１・住所２
            if (w_add1 == "" && w_add2 == "") {
                w_emgs = w_emgs + "御住所をご入力ください" + "\r\r";
            }
            // 電話番号
            if (w_tel == "") {
                w_emgs = w_emgs + "御電話番号をご入力ください" + "\r\r";
            }
            // メールアドレス
            if (w_renraku == "メールにて連絡" && w_mail == "") {
                w_emgs = w_emgs + "メールアドレスをご入力ください" + "\r\r";
            }
            // FAX番号
            if (w_renraku == "FAXにて連絡" && w_fax == "") {
                w_emgs = w_emgs + "ＦＡＸ番号をご入力ください" + "\r\r";
            }
            // 備考
            // なし
            //
            // エラー処理
            if (w_emgs != "") {
                // The "未入力" (not entered) message lists every missing field at once, and nothing
                // is printed.
                MessageBox.Show(w_emgs,
                                "未入力", MessageBoxButtons.OK);
                return;
            }
            //
            int i = 0;
            PrinterSettings.PaperSizeCollection pssc;
            // Finds the index of A4 in the shared settings and applies the size at that same index
            // in the document's collection, so the choice relies on both listing sizes in the same
            // order. Without A4, the paper size stays as it was.
            foreach (PaperSize pr in ps.PaperSizes) {
                if (pr.Kind == PaperKind.A4) {
                    //
                    pssc = this.pd_syu.PrinterSettings.PaperSizes;
                    //
                    this.ps.DefaultPageSettings.PaperSize = pssc[i];
                    this.pd_syu.DefaultPageSettings.PaperSize = pssc[i];
                    //
                    break;
                }
                i = i + 1;
            }
            //
            ps.DefaultPageSettings.Landscape = false;
            this.pdialog_syu.PrinterSettings = ps;
            this.pd_syu.PrinterSettings = ps;
            //
            // プリンタ装置の選択
            DialogResult wb = this.pdialog_syu.ShowDialog();
            // Printing starts only when the dialog is confirmed; cancelling leaves nothing
            // printed.
            if (wb == DialogResult.OK) {
                this.pd_syu.Print();
            }
        }
        /// <summary>
        /// Draws the single-page FAX form. With PageUnit set to millimetres, every x and y below is
        /// in millimetres on the sheet. The code and the remarks are each wrapped into up to four
        /// 50-character lines.
        /// </summary>
        private void pd_syu_PrintPage(object sender, PrintPageEventArgs e) {
            // プリンタの設定値を取得する
            this.pd_syu.PrinterSettings = this.ps;
            //
            System.Drawing.Graphics g = e.Graphics;
            // Millimetre units let the layout use sheet positions directly, for example rules from
            // 20 mm to 190 mm across the page.
            g.PageUnit = GraphicsUnit.Millimeter;
            //
            string w_code = System.Convert.ToString(this.txt_lic_hako.Text).Trim();
            string w_code_1 = "";
            string w_code_2 = "";
            string w_code_3 = "";
            string w_code_4 = "";
            // A code of 120 characters prints as lines of 50, 50 and 20. An empty code or one
            // longer than 200 characters leaves all four lines empty.
            if (w_code.Length > 0 && w_code.Length <= 50) {
                w_code_1 = w_code;
            }
            //
            if (w_code.Length > 50 && w_code.Length <= 100) {
                w_code_1 = w_code.Substring(0, 50);
                w_code_2 = w_code.Substring(50);
            }
            //
            if (w_code.Length > 100 && w_code.Length <= 150) {
                w_code_1 = w_code.Substring(0, 50);
                w_code_2 = w_code.Substring(50, 50);
                w_code_3 = w_code.Substring(100);
            }
            //
            if (w_code.Length > 150 && w_code.Length <= 200) {
                w_code_1 = w_code.Substring(0, 50);
                w_code_2 = w_code.Substring(50, 50);
                w_code_3 = w_code.Substring(100, 50);
                w_code_4 = w_code.Substring(150);
            }
            //
            string w_name = System.Convert.ToString(this.k_name.Text);
            string w_tanto = System.Convert.ToString(this.k_tantou.Text);
            string w_yubin = System.Convert.ToString(this.k_yubin.Text);
            string w_kenmei = System.Convert.ToString(this.k_kenmei.Text);
            string w_add1 = System.Convert.ToString(this.k_add1.Text);
            string w_add2 = System.Convert.ToString(this.k_add2.Text);
            string w_tel = System.Convert.ToString(this.k_tel.Text);
            string w_fax = System.Convert.ToString(this.k_fax.Text);
            string w_mail = System.Convert.ToString(this.k_mail.Text);
            string w_renraku = System.Convert.ToString(this.cb_renraku.SelectedItem);
            string w_siharai = System.Convert.ToString(this.cb_siharai.SelectedItem);
            string w_bikou = System.Convert.ToString(this.k_bikou.Text);
            //
            string w_bikou_1 = "";
            string w_bikou_2 = "";
            string w_bikou_3 = "";
            string w_bikou_4 = "";
            // Same wrapping for the remarks; the remarks box accepts at most 100 characters when
            // typed, so normally only two lines are used.
            if (w_bikou.Length > 0 && w_bikou.Length <= 50) {
                w_bikou_1 = w_bikou;
            }
            //
            if (w_bikou.Length > 50 && w_bikou.Length <= 100) {
                w_bikou_1 = w_bikou.Substring(0, 50);
                w_bikou_2 = w_bikou.Substring(50);
            }
            //
            if (w_bikou.Length > 100 && w_bikou.Length <= 150) {
                w_bikou_1 = w_bikou.Substring(0, 50);
                w_bikou_2 = w_bikou.Substring(50, 50);
                w_bikou_3 = w_bikou.Substring(100);
            }
            //
            if (w_bikou.Length > 150 && w_bikou.Length <= 200) {
                w_bikou_1 = w_bikou.Substring(0, 50);
                w_bikou_2 = w_bikou.Substring(50, 50);
                w_bikou_3 = w_bikou.Substring(100, 50);
                w_bikou_4 = w_bikou.Substring(150);
            }
            // 横Line
            印刷実行_ライン(20, 50, 190, 50, 0, Color.Black, 1, sender, e);
            印刷実行_ライン(20, 85, 190, 85, 0, Color.Black, 1, sender, e);
            印刷実行_ライン(20, 230, 190, 230, 0, Color.Black, 1, sender, e);
            // 見出し
            印刷実行_文字("サンプル商会　徹底活用シリーズ", 50, 30, 14, Brushes.Black, sender, e);
            印刷実行_文字("認証パスワードご購入お申込み用紙", 45, 35, 20, Brushes.Black, sender, e);
            // コード
            印刷実行_文字("認証コード", 20, 52, 14, Brushes.Black, sender, e);
            // Code lines are 7 mm apart, starting at 52 mm, to the right of the heading.
            印刷実行_文字(w_code_1 , 54, 52, 14, Brushes.Black, sender, e);
            印刷実行_文字(w_code_2 , 54, 59, 14, Brushes.Black, sender, e);
            印刷実行_文字(w_code_3 , 54, 66, 14, Brushes.Black, sender, e);
            印刷実行_文字(w_code_4 , 54, 73, 14, Brushes.Black, sender, e);
            // お客様情報
            印刷実行_文字("■お申込み、お客様情報", 20, 87, 20, Brushes.Black, sender, e);
            印刷実行_文字("御 社 名", 20, 97, 14, Brushes.Black, sender, e);
            印刷実行_文字("御担当者名", 20, 104, 14, Brushes.Black, sender, e);
            印刷実行_文字("郵便番号", 20, 111, 14, Brushes.Black, sender, e);
            印刷実行_文字("県　　名", 20, 118, 14, Brushes.Black, sender, e);
            印刷実行_文字("御住所1", 20, 125, 14, Brushes.Black, sender, e);
            印刷実行_文字("ご住所2", 20, 132, 14, Brushes.Black, sender, e);
            印刷実行_文字("電話番号", 20, 139, 14, Brushes.Black, sender, e);
            印刷実行_文字("FAX番号", 20, 146, 14, Brushes.Black, sender, e);
            印刷実行_文字("ﾒｰﾙｱﾄﾞﾚｽ", 20, 153, 14, Brushes.Black, sender, e);
            印刷実行_文字("ご連絡方法", 20, 160, 14, Brushes.Black, sender, e);
            印刷実行_文字("お支払方法", 20, 167, 14, Brushes.Black, sender, e);
            印刷実行_文字("備　　考", 20, 174, 14, Brushes.Black, sender, e);
            //
            印刷実行_文字("：", 54, 97, 14, Brushes.Black, sender, e);
            印刷実行_文字("：", 54, 104, 14, Brushes.Black, sender, e);
            印刷実行_文字("：", 54, 111, 14, Brushes.Black, sender, e);
            印刷実行_文字("：", 54, 118, 14, Brushes.Black, sender, e);
            印刷実行_文字("：", 54, 125, 14, Brushes.Black, sender, e);
            印刷実行_文字("：", 54, 132, 14, Brushes.Black, sender, e);
            印刷実行_文字("：", 54, 139, 14, Brushes.Black, sender, e);
            印刷実行_文字("：", 54, 146, 14, Brushes.Black, sender, e);
            印刷実行_文字("：", 54, 153, 14, Brushes.Black, sender, e);
            印刷実行_文字("：", 54, 160, 14, Brushes.Black, sender, e);
            印刷実行_文字("：", 54, 167, 14, Brushes.Black, sender, e);
            印刷実行_文字("：", 54, 174, 14, Brushes.Black, sender, e);
            //
            印刷実行_文字(w_name , 58, 97, 14, Brushes.Black, sender, e);
            印刷実行_文字(w_tanto , 58, 104, 14, Brushes.Black, sender, e);
            印刷実行_文字(w_yubin , 58, 111, 14, Brushes.Black, sender, e);
            印刷実行_文字(w_kenmei , 58, 118, 14, Brushes.Black, sender, e);
            印刷実行_文字(w_add1 , 58, 125, 14, Brushes.Black, sender, e);
            印刷実行_文字(w_add2 , 58, 132, 14, Brushes.Black, sender, e);
            印刷実行_文字(w_tel , 58, 139, 14, Brushes.Black, sender, e);
            印刷実行_文字(w_fax , 58, 146, 14, Brushes.Black, sender, e);
            印刷実行_文字(w_mail , 58, 153, 14, Brushes.Black, sender, e);
            印刷実行_文字(w_renraku, 58, 160, 14, Brushes.Black, sender, e);
            印刷実行_文字(w_siharai, 58, 167, 14, Brushes.Black, sender, e);
            //
            印刷実行_文字(w_bikou_1, 58, 174, 14, Brushes.Black, sender, e);
            印刷実行_文字(w_bikou_2, 58, 181, 14, Brushes.Black, sender, e);
            印刷実行_文字(w_bikou_3, 58, 188, 14, Brushes.Black, sender, e);
            印刷実行_文字(w_bikou_4, 58, 195, 14, Brushes.Black, sender, e);
            //
            印刷実行_文字("大変恐れ入りますが、この用紙をそのまま下記の", 20, 235, 18, Brushes.Black, sender, e);
            印刷実行_文字("ＦＡＸ番号へご送信ください。", 20, 242, 18, Brushes.Black, sender, e);
            印刷実行_文字("ＦＡＸ番号　　000-000-0000", 20, 255, 28, Brushes.Black, sender, e);
        }
        // 文字印刷
        private void 印刷実行_文字(string pr_text, double pr_x, double pr_y, int pr_size, Brush pr_coloer, Object sender, System.Drawing.Printing.PrintPageEventArgs e) {
            // A new Mincho font is made for each call at the given point size; x and y are in the
            // page's current unit, millimetres here.
            Font printFont = new Font("ＭＳ 明朝", (float)pr_size);
            e.Graphics.DrawString(pr_text, printFont, pr_coloer, (float)pr_x, (float)pr_y);
        }
        // 線印刷
        private void 印刷実行_ライン(double pr_st_x, double pr_st_y, double pr_en_x, double pr_en_y, int pr_size, Color pr_coloer, int pr_kubun, Object sender, System.Drawing.Printing.PrintPageEventArgs e) {
            // Draws a straight line with a pen of the given colour and width; the endpoints are in
            // the page's current unit.
            e.Graphics.DrawLine(new Pen(pr_coloer, (float)pr_size), (float)pr_st_x, (float)pr_st_y, (float)pr_en_x, (float)pr_en_y);
        }

        private void link_lab_kakaku_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Opens the link added in Load, which spans the whole label text and carries the price
            // page address.
            System.Diagnostics.Process.Start(((LinkLabel)sender).Links[0].LinkData.ToString());
        }




    }
}
