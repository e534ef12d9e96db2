/*
 * Builds the system-settings window. Every control is a public field, and InitializeComponent
 * creates them, sets their fonts, positions and texts, and groups them on the six tab pages of
 * MainTabs plus a header row. It also subscribes their events to the form's handler methods. Most
 * inputs share MouseEnter and MouseLeave handlers, so hovering a control goes through one of the
 * キー操作表示 methods. No settings are loaded here; the form's Load and Activated handlers are only
 * attached.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace hanbai200
{
    public partial class mst_system : Form
    {
        public Label lab_midasi;
        public Label label1;
        public TextBox use_list_su;
        public Label print_midasi_1;
        public Label label2;
        public ComboBox use_hyouji;
        public Label label3;
        public Label label4;
        public ComboBox cb_waseireki;
        public Label label5;
        public TextBox lopath;
        public Label label6;
        public TextBox srpath;
        public Label label7;
        public Label label8;
        public Label label9;
        public ComboBox cb_syousu_uri;
        public Label label10;
        public ComboBox cb_syousu_siire;
        public Label label11;
        public ComboBox cb_syousu_su_uri;
        public Label label12;
        public ComboBox cb_syousu_su_siire;
        /// <summary>
        /// lab_bt_end and lab_bt_tou are labels used as buttons: both show a hand cursor and share
        /// one Click handler, メインボタン_リック処理, as well as shared MouseEnter and MouseLeave handlers.
        /// </summary>
        public Label lab_bt_end;
        /// <summary>
        /// lab_komento is this panel's only child and has a transparent background, so its text
        /// shows over the panel image.
        /// </summary>
        public Panel pl_msg_ms;
        public Label lab_komento;
        public Label lab_bt_tou;
        public Label lab_msg;
        /// <summary>
        /// Holds the two folder paths with their browse and connection-test buttons, and sits on
        /// the system tab page.
        /// </summary>
        public Panel pl_hide;
        public Label lab_net_test;
        public Button bt_net_test;
        /// <summary>
        /// Clicking this button runs bt_fld_lopath_Click, the same handler as bt_fld_lopath.
        /// </summary>
        public Button bt_fld_savth;
        public Button bt_fld_lopath;
        public Label lab_msg_data;
        public Label label14;
        public Button bt_data_mst;
        /// <summary>
        /// Data-migration panel, created with Visible false, so it stays hidden until other code
        /// shows it.
        /// </summary>
        public Panel pl_data;
        public Label lab_msg_time;
        public Label label13;
        /// <summary>
        /// The three txt_def_no_ boxes share TextChanged, KeyDown and Leave handlers, and each has
        /// a lab_def_no_ label placed directly to its right.
        /// </summary>
        public TextBox txt_def_no_kokyaku;
        public Label label15;
        public Label label16;
        public Label label17;
        public TextBox txt_def_no_siire;
        public TextBox txt_def_no_syouhin;
        public Label lab_def_no_kokyaku;
        public Label lab_def_no_siire;
        public Label lab_def_no_syouhin;
        /// <summary>
        /// The control's Name is set to "tc", not to the field name, so any lookup by name must use
        /// "tc"; its SelectedIndexChanged runs tc_SelectedIndexChanged.
        /// </summary>
        public TabControl MainTabs;
        public TabPage tab_main;
        public Label label45;
        public Label label44;
        public ComboBox cb_bar_kokyaku;
        public ComboBox cb_bar_syouhin;
        /// <summary>
        /// Both bar-code prefix boxes accept at most 10 characters through MaxLength.
        /// </summary>
        public TextBox txt_bar_kokyaku;
        public TextBox txt_bar_syouhin;
        public Label label41;
        public Label label43;
        public Label label42;
        public Label label40;
        public Label label39;
        public TabPage tabPage2;
        public Label label46;
        public Label label28;
        public Label label29;
        public Label label30;
        public Label label31;
        public ComboBox type_mitumori;
        public ComboBox type_jyuchu;
        public ComboBox type_uriage;
        public ComboBox type_seikyusyo;
        public Label label23;
        public ComboBox cb_tax_uri;
        public Label label20;
        public Label label21;
        public ComboBox cb_tax_uri_keisan;
        public ComboBox cb_tax_uri_hasu;
        public Label label33;
        public Label label32;
        public Label label22;
        public TabPage tabPage1;
        public Label label47;
        public Label label24;
        public ComboBox cb_tax_si;
        public Label label25;
        public Label label26;
        public ComboBox cb_tax_si_keisan;
        public ComboBox cb_tax_si_hasu;
        public Label label27;
        public Label label19;
        public Label label18;
        public TabPage tabPage3;
        public Label label82;
        public Button bt_pcid;
        public Button bt_bkup;
        public Button bt_bk_fukugen;
        public Label lab_msg_del;
        public Button bt_del_all;
        public Button bt_del_mei;
        public Label label36;
        public Label label35;
        public Label label34;
        public TabPage tabPage4;
        public Label lab_sonotasyo;
        public Label label38;
        public Button bt_jyu_nosyori;
        public Label lab_mi_msg;
        public ListBox mi_jyu_list;
        /// <summary>
        /// bt_kin_syori runs bt_kin_syori_Click_1, while bt_kin_hyouji is wired to
        /// bt_kin_syori_Click.
        /// </summary>
        public Button bt_kin_syori;
        public Button bt_kin_del;
        public Button bt_kin_hyouji;
        public Label label37;
        public TabPage tabPage5;
        /// <summary>
        /// Its Name is "bt_no_tou"; clicking it runs 番号作成登録_メイン処理_Click.
        /// </summary>
        public Button NumberTabButton;
        public Button bt_no_max;
        public Label lab_no_toumsg;
        public Label label51;
        public Label label55;
        public Label label49;
        /// <summary>
        /// Every txt_no_ box on the number tab shares 番号テキスト変更イベント_TextChanged and right-aligns its
        /// text.
        /// </summary>
        public TextBox txt_no_denprint;
        public TextBox txt_no_tax;
        public TextBox txt_no_kouza;
        public TextBox txt_no_jimusyo;
        public TextBox txt_no_bikou;
        public TextBox txt_no_siharai;
        public TextBox txt_no_nyukin;
        public TextBox txt_no_syain_sys;
        public TextBox txt_no_simesei;
        public TextBox txt_no_siire_sys;
        public TextBox txt_no_uriage_sys;
        public TextBox txt_no_syouhin_sys;
        public TextBox txt_no_siire;
        public TextBox txt_no_uriage;
        public TextBox txt_no_hachu_sys;
        public TextBox txt_no_jyuchu_sys;
        public TextBox txt_no_siiresaki_sys;
        public TextBox txt_no_point;
        public TextBox txt_no_sihahou;
        public TextBox txt_no_zaiko;
        public TextBox txt_no_hachu;
        public TextBox txt_no_jyuchu;
        public TextBox txt_no_mitumori_sys;
        public TextBox txt_no_kokyaku_sys;
        public TextBox txt_no_mitumori;
        public Label label61;
        public Label label60;
        public Label label59;
        public Label label58;
        public Label label57;
        public Label label79;
        public Label label70;
        public Label label56;
        public Label label78;
        public Label label69;
        public Label label54;
        public Label label68;
        public Label label76;
        public Label label67;
        public Label label52;
        public Label label75;
        public Label label66;
        public Label label65;
        public Label label50;
        public Label label81;
        public Label label77;
        public Label label74;
        public Label label73;
        public Label label64;
        public Label label63;
        public Label label80;
        public Label label53;
        public Label label72;
        public Label label71;
        public Label label62;
        public Label label48;
        public CheckBox ck_old_bar;
        /// <summary>
        /// Created here but not attached to any control or event in this method.
        /// </summary>
        public FolderBrowserDialog fbd;

        /// <summary>
        /// Each container's SuspendLayout is called before its properties and children are set, so
        /// the matching ResumeLayout calls at the end apply layout once rather than after every
        /// change. KeyPreview is set true, so the form's KeyDown handler gets key presses, such as
        /// the Esc and F12 named on the two header labels, before the focused control does.
        /// </summary>
        private void InitializeComponent()
        {
            lab_midasi = new Label();
            label1 = new Label();
            use_list_su = new TextBox();
            print_midasi_1 = new Label();
            label2 = new Label();
            use_hyouji = new ComboBox();
            label3 = new Label();
            label4 = new Label();
            cb_waseireki = new ComboBox();
            label5 = new Label();
            lopath = new TextBox();
            label6 = new Label();
            srpath = new TextBox();
            label7 = new Label();
            label8 = new Label();
            label9 = new Label();
            cb_syousu_uri = new ComboBox();
            label10 = new Label();
            cb_syousu_siire = new ComboBox();
            label11 = new Label();
            cb_syousu_su_uri = new ComboBox();
            label12 = new Label();
            cb_syousu_su_siire = new ComboBox();
            lab_bt_end = new Label();
            pl_msg_ms = new Panel();
            lab_komento = new Label();
            lab_bt_tou = new Label();
            lab_msg = new Label();
            pl_hide = new Panel();
            lab_net_test = new Label();
            bt_net_test = new Button();
            bt_fld_savth = new Button();
            bt_fld_lopath = new Button();
            lab_msg_data = new Label();
            label14 = new Label();
            bt_data_mst = new Button();
            pl_data = new Panel();
            ck_old_bar = new CheckBox();
            lab_msg_time = new Label();
            label13 = new Label();
            txt_def_no_kokyaku = new TextBox();
            label15 = new Label();
            label16 = new Label();
            label17 = new Label();
            txt_def_no_siire = new TextBox();
            txt_def_no_syouhin = new TextBox();
            lab_def_no_kokyaku = new Label();
            lab_def_no_siire = new Label();
            lab_def_no_syouhin = new Label();
            MainTabs = new TabControl();
            tab_main = new TabPage();
            label45 = new Label();
            label44 = new Label();
            cb_bar_kokyaku = new ComboBox();
            cb_bar_syouhin = new ComboBox();
            txt_bar_kokyaku = new TextBox();
            txt_bar_syouhin = new TextBox();
            label41 = new Label();
            label43 = new Label();
            label42 = new Label();
            label40 = new Label();
            label39 = new Label();
            tabPage2 = new TabPage();
            label46 = new Label();
            label28 = new Label();
            label29 = new Label();
            label30 = new Label();
            label31 = new Label();
            type_mitumori = new ComboBox();
            type_jyuchu = new ComboBox();
            type_uriage = new ComboBox();
            type_seikyusyo = new ComboBox();
            label23 = new Label();
            cb_tax_uri = new ComboBox();
            label20 = new Label();
            label21 = new Label();
            cb_tax_uri_keisan = new ComboBox();
            cb_tax_uri_hasu = new ComboBox();
            label33 = new Label();
            label32 = new Label();
            label22 = new Label();
            tabPage1 = new TabPage();
            label47 = new Label();
            label24 = new Label();
            cb_tax_si = new ComboBox();
            label25 = new Label();
            label26 = new Label();
            cb_tax_si_keisan = new ComboBox();
            cb_tax_si_hasu = new ComboBox();
            label27 = new Label();
            label19 = new Label();
            label18 = new Label();
            tabPage3 = new TabPage();
            label82 = new Label();
            bt_pcid = new Button();
            bt_bkup = new Button();
            bt_bk_fukugen = new Button();
            lab_msg_del = new Label();
            bt_del_all = new Button();
            bt_del_mei = new Button();
            label36 = new Label();
            label35 = new Label();
            label34 = new Label();
            tabPage4 = new TabPage();
            lab_sonotasyo = new Label();
            label38 = new Label();
            bt_jyu_nosyori = new Button();
            lab_mi_msg = new Label();
            mi_jyu_list = new ListBox();
            bt_kin_syori = new Button();
            bt_kin_del = new Button();
            bt_kin_hyouji = new Button();
            label37 = new Label();
            tabPage5 = new TabPage();
            NumberTabButton = new Button();
            bt_no_max = new Button();
            lab_no_toumsg = new Label();
            label51 = new Label();
            label55 = new Label();
            label49 = new Label();
            txt_no_denprint = new TextBox();
            txt_no_tax = new TextBox();
            txt_no_kouza = new TextBox();
            txt_no_jimusyo = new TextBox();
            txt_no_bikou = new TextBox();
            txt_no_siharai = new TextBox();
            txt_no_nyukin = new TextBox();
            txt_no_syain_sys = new TextBox();
            txt_no_simesei = new TextBox();
            txt_no_siire_sys = new TextBox();
            txt_no_uriage_sys = new TextBox();
            txt_no_syouhin_sys = new TextBox();
            txt_no_siire = new TextBox();
            txt_no_uriage = new TextBox();
            txt_no_hachu_sys = new TextBox();
            txt_no_jyuchu_sys = new TextBox();
            txt_no_siiresaki_sys = new TextBox();
            txt_no_point = new TextBox();
            txt_no_sihahou = new TextBox();
            txt_no_zaiko = new TextBox();
            txt_no_hachu = new TextBox();
            txt_no_jyuchu = new TextBox();
            txt_no_mitumori_sys = new TextBox();
            txt_no_kokyaku_sys = new TextBox();
            txt_no_mitumori = new TextBox();
            label61 = new Label();
            label60 = new Label();
            label59 = new Label();
            label58 = new Label();
            label57 = new Label();
            label79 = new Label();
            label70 = new Label();
            label56 = new Label();
            label78 = new Label();
            label69 = new Label();
            label54 = new Label();
            label68 = new Label();
            label76 = new Label();
            label67 = new Label();
            label52 = new Label();
            label75 = new Label();
            label66 = new Label();
            label65 = new Label();
            label50 = new Label();
            label81 = new Label();
            label77 = new Label();
            label74 = new Label();
            label73 = new Label();
            label64 = new Label();
            label63 = new Label();
            label80 = new Label();
            label53 = new Label();
            label72 = new Label();
            label71 = new Label();
            label62 = new Label();
            label48 = new Label();
            fbd = new FolderBrowserDialog();
            pl_msg_ms.SuspendLayout();
            pl_hide.SuspendLayout();
            pl_data.SuspendLayout();
            MainTabs.SuspendLayout();
            tab_main.SuspendLayout();
            tabPage2.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage3.SuspendLayout();
            tabPage4.SuspendLayout();
            tabPage5.SuspendLayout();
            SuspendLayout();
            // lab_midasi
            lab_midasi.BackColor = Color.MediumBlue;
            lab_midasi.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            lab_midasi.ForeColor = Color.White;
            lab_midasi.Image = Properties.Resources.ent_midasi_uri;
            lab_midasi.Location = new Point(12, 9);
            lab_midasi.Name = "lab_midasi";
            lab_midasi.Size = new Size(367, 23);
            lab_midasi.TabIndex = 2;
            lab_midasi.Text = "\u3000システム設定";
            lab_midasi.TextAlign = ContentAlignment.MiddleLeft;
            lab_midasi.Click += new EventHandler(lab_midasi_Click);
            // label1
            label1.BackColor = Color.RoyalBlue;
            label1.BorderStyle = BorderStyle.FixedSingle;
            label1.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label1.ForeColor = Color.White;
            label1.Location = new Point(40, 84);
            label1.Name = "label1";
            label1.Size = new Size(108, 22);
            label1.TabIndex = 3;
            label1.Text = "表示リスト数";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            // use_list_su
            use_list_su.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            use_list_su.ImeMode = ImeMode.Disable;
            use_list_su.Location = new Point(151, 85);
            use_list_su.Name = "use_list_su";
            use_list_su.Size = new Size(70, 22);
            use_list_su.TabIndex = 0;
            use_list_su.TextAlign = HorizontalAlignment.Center;
            use_list_su.MouseLeave += new EventHandler(キー操作表示_削除);
            use_list_su.MouseEnter += new EventHandler(キー操作表示_取得_テキストボックス);
            // print_midasi_1
            print_midasi_1.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            print_midasi_1.Image = Properties.Resources.top_print_back_r;
            print_midasi_1.Location = new Point(30, 30);
            print_midasi_1.Name = "print_midasi_1";
            print_midasi_1.Size = new Size(200, 19);
            print_midasi_1.TabIndex = 7;
            print_midasi_1.Text = "使用商品リスト";
            print_midasi_1.TextAlign = ContentAlignment.MiddleLeft;
            // label2
            label2.BackColor = Color.RoyalBlue;
            label2.BorderStyle = BorderStyle.FixedSingle;
            label2.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label2.ForeColor = Color.White;
            label2.Location = new Point(40, 63);
            label2.Name = "label2";
            label2.Size = new Size(108, 22);
            label2.TabIndex = 3;
            label2.Text = "表示方法";
            label2.TextAlign = ContentAlignment.MiddleCenter;
            // use_hyouji
            use_hyouji.DropDownStyle = ComboBoxStyle.DropDownList;
            use_hyouji.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            use_hyouji.FormattingEnabled = true;
            use_hyouji.Location = new Point(151, 63);
            use_hyouji.Name = "use_hyouji";
            use_hyouji.Size = new Size(124, 23);
            use_hyouji.TabIndex = 8;
            use_hyouji.MouseEnter += new EventHandler(キー操作表示_取得_コンボボックス);
            use_hyouji.MouseLeave += new EventHandler(キー操作表示_削除);
            // label3
            label3.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label3.Image = Properties.Resources.top_print_back_r;
            label3.Location = new Point(30, 139);
            label3.Name = "label3";
            label3.Size = new Size(200, 19);
            label3.TabIndex = 7;
            label3.Text = "使用日付方法";
            label3.TextAlign = ContentAlignment.MiddleLeft;
            // label4
            label4.BackColor = Color.RoyalBlue;
            label4.BorderStyle = BorderStyle.FixedSingle;
            label4.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label4.ForeColor = Color.White;
            label4.Location = new Point(40, 166);
            label4.Name = "label4";
            label4.Size = new Size(108, 22);
            label4.TabIndex = 3;
            label4.Text = "表示方法";
            label4.TextAlign = ContentAlignment.MiddleCenter;
            // cb_waseireki
            cb_waseireki.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_waseireki.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            cb_waseireki.FormattingEnabled = true;
            cb_waseireki.Location = new Point(151, 165);
            cb_waseireki.Name = "cb_waseireki";
            cb_waseireki.Size = new Size(124, 23);
            cb_waseireki.TabIndex = 8;
            cb_waseireki.MouseEnter += new EventHandler(キー操作表示_取得_コンボボックス);
            cb_waseireki.MouseLeave += new EventHandler(キー操作表示_削除);
            // label5
            label5.BackColor = Color.RoyalBlue;
            label5.BorderStyle = BorderStyle.FixedSingle;
            label5.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label5.ForeColor = Color.White;
            label5.Location = new Point(10, 33);
            label5.Name = "label5";
            label5.Size = new Size(108, 22);
            label5.TabIndex = 3;
            label5.Text = "ローカルフォルダ";
            label5.TextAlign = ContentAlignment.MiddleCenter;
            // lopath
            lopath.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lopath.Location = new Point(118, 33);
            lopath.Name = "lopath";
            lopath.Size = new Size(249, 22);
            lopath.TabIndex = 4;
            // label6
            label6.BackColor = Color.RoyalBlue;
            label6.BorderStyle = BorderStyle.FixedSingle;
            label6.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label6.ForeColor = Color.White;
            label6.Location = new Point(10, 54);
            label6.Name = "label6";
            label6.Size = new Size(108, 22);
            label6.TabIndex = 3;
            label6.Text = "データフォルダ";
            label6.TextAlign = ContentAlignment.MiddleCenter;
            // srpath
            srpath.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            srpath.Location = new Point(118, 54);
            srpath.Name = "srpath";
            srpath.Size = new Size(249, 22);
            srpath.TabIndex = 4;
            // label7
            label7.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label7.Image = Properties.Resources.top_print_back_r;
            label7.Location = new Point(0, 0);
            label7.Name = "label7";
            label7.Size = new Size(200, 19);
            label7.TabIndex = 7;
            label7.Text = "システムフォルダー";
            label7.TextAlign = ContentAlignment.MiddleLeft;
            // label8
            label8.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label8.Image = Properties.Resources.top_print_back_r;
            label8.ImageAlign = ContentAlignment.MiddleLeft;
            label8.Location = new Point(30, 30);
            label8.Name = "label8";
            label8.Size = new Size(283, 19);
            label8.TabIndex = 7;
            label8.Text = "金額の小数点から整数にするタイミング";
            label8.TextAlign = ContentAlignment.MiddleLeft;
            // label9
            label9.BackColor = Color.RoyalBlue;
            label9.BorderStyle = BorderStyle.FixedSingle;
            label9.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label9.ForeColor = Color.White;
            label9.Location = new Point(40, 63);
            label9.Name = "label9";
            label9.Size = new Size(134, 23);
            label9.TabIndex = 3;
            label9.Text = "売上時のタイミング";
            label9.TextAlign = ContentAlignment.MiddleCenter;
            // cb_syousu_uri
            cb_syousu_uri.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_syousu_uri.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            cb_syousu_uri.FormattingEnabled = true;
            cb_syousu_uri.Location = new Point(179, 63);
            cb_syousu_uri.Name = "cb_syousu_uri";
            cb_syousu_uri.Size = new Size(181, 23);
            cb_syousu_uri.TabIndex = 8;
            cb_syousu_uri.MouseEnter += new EventHandler(キー操作表示_取得_コンボボックス);
            cb_syousu_uri.MouseLeave += new EventHandler(キー操作表示_削除);
            // label10
            label10.BackColor = Color.RoyalBlue;
            label10.BorderStyle = BorderStyle.FixedSingle;
            label10.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label10.ForeColor = Color.White;
            label10.Location = new Point(40, 63);
            label10.Name = "label10";
            label10.Size = new Size(134, 23);
            label10.TabIndex = 3;
            label10.Text = "仕入時のタイミング";
            label10.TextAlign = ContentAlignment.MiddleCenter;
            // cb_syousu_siire
            cb_syousu_siire.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_syousu_siire.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            cb_syousu_siire.FormattingEnabled = true;
            cb_syousu_siire.Location = new Point(179, 63);
            cb_syousu_siire.Name = "cb_syousu_siire";
            cb_syousu_siire.Size = new Size(181, 23);
            cb_syousu_siire.TabIndex = 8;
            cb_syousu_siire.MouseEnter += new EventHandler(キー操作表示_取得_コンボボックス);
            cb_syousu_siire.MouseLeave += new EventHandler(キー操作表示_削除);
            // label11
            label11.BackColor = Color.RoyalBlue;
            label11.BorderStyle = BorderStyle.FixedSingle;
            label11.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label11.ForeColor = Color.White;
            label11.Location = new Point(40, 84);
            label11.Name = "label11";
            label11.Size = new Size(134, 24);
            label11.TabIndex = 3;
            label11.Text = "売上小数桁数";
            label11.TextAlign = ContentAlignment.MiddleCenter;
            // cb_syousu_su_uri
            cb_syousu_su_uri.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_syousu_su_uri.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            cb_syousu_su_uri.FormattingEnabled = true;
            cb_syousu_su_uri.Location = new Point(179, 85);
            cb_syousu_su_uri.Name = "cb_syousu_su_uri";
            cb_syousu_su_uri.Size = new Size(70, 23);
            cb_syousu_su_uri.TabIndex = 8;
            cb_syousu_su_uri.MouseEnter += new EventHandler(キー操作表示_取得_コンボボックス);
            cb_syousu_su_uri.MouseLeave += new EventHandler(キー操作表示_削除);
            // label12
            label12.BackColor = Color.RoyalBlue;
            label12.BorderStyle = BorderStyle.FixedSingle;
            label12.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label12.ForeColor = Color.White;
            label12.Location = new Point(40, 85);
            label12.Name = "label12";
            label12.Size = new Size(134, 23);
            label12.TabIndex = 3;
            label12.Text = "仕入小数桁数";
            label12.TextAlign = ContentAlignment.MiddleCenter;
            // cb_syousu_su_siire
            cb_syousu_su_siire.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_syousu_su_siire.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            cb_syousu_su_siire.FormattingEnabled = true;
            cb_syousu_su_siire.Location = new Point(179, 85);
            cb_syousu_su_siire.Name = "cb_syousu_su_siire";
            cb_syousu_su_siire.Size = new Size(70, 23);
            cb_syousu_su_siire.TabIndex = 8;
            cb_syousu_su_siire.MouseEnter += new EventHandler(キー操作表示_取得_コンボボックス);
            cb_syousu_su_siire.MouseLeave += new EventHandler(キー操作表示_削除);
            // lab_bt_end
            lab_bt_end.Cursor = Cursors.Hand;
            lab_bt_end.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            lab_bt_end.Image = Properties.Resources.bt_back_up;
            lab_bt_end.Location = new Point(799, 4);
            lab_bt_end.Name = "lab_bt_end";
            lab_bt_end.Size = new Size(80, 30);
            lab_bt_end.TabIndex = 142;
            lab_bt_end.Text = "閉じる\r\n[Esc]";
            lab_bt_end.TextAlign = ContentAlignment.MiddleCenter;
            lab_bt_end.MouseLeave += new EventHandler(メインボタン_マウスLeave);
            lab_bt_end.Click += new EventHandler(メインボタン_リック処理);
            lab_bt_end.MouseEnter += new EventHandler(メインボタン_マウスEnter);
            // pl_msg_ms
            pl_msg_ms.BackgroundImage = Properties.Resources.msg_back;
            pl_msg_ms.Controls.Add(lab_komento);
            pl_msg_ms.Location = new Point(15, 35);
            pl_msg_ms.Name = "pl_msg_ms";
            pl_msg_ms.Size = new Size(569, 61);
            pl_msg_ms.TabIndex = 140;
            // lab_komento
            lab_komento.BackColor = Color.Transparent;
            lab_komento.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lab_komento.ForeColor = Color.Black;
            lab_komento.Location = new Point(7, 6);
            lab_komento.Name = "lab_komento";
            lab_komento.Size = new Size(534, 50);
            lab_komento.TabIndex = 9;
            // lab_bt_tou
            lab_bt_tou.Cursor = Cursors.Hand;
            lab_bt_tou.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            lab_bt_tou.Image = Properties.Resources.bt_back_up;
            lab_bt_tou.Location = new Point(713, 4);
            lab_bt_tou.Name = "lab_bt_tou";
            lab_bt_tou.Size = new Size(80, 30);
            lab_bt_tou.TabIndex = 141;
            lab_bt_tou.Text = "登録\r\n[F12]";
            lab_bt_tou.TextAlign = ContentAlignment.MiddleCenter;
            lab_bt_tou.MouseLeave += new EventHandler(メインボタン_マウスLeave);
            lab_bt_tou.Click += new EventHandler(メインボタン_リック処理);
            lab_bt_tou.MouseEnter += new EventHandler(メインボタン_マウスEnter);
            // lab_msg
            lab_msg.BackColor = Color.White;
            lab_msg.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lab_msg.ForeColor = Color.Red;
            lab_msg.Location = new Point(590, 41);
            lab_msg.Name = "lab_msg";
            lab_msg.Size = new Size(276, 85);
            lab_msg.TabIndex = 146;
            lab_msg.TextAlign = ContentAlignment.MiddleLeft;
            // pl_hide
            pl_hide.Controls.Add(lab_net_test);
            pl_hide.Controls.Add(bt_net_test);
            pl_hide.Controls.Add(bt_fld_savth);
            pl_hide.Controls.Add(bt_fld_lopath);
            pl_hide.Controls.Add(label7);
            pl_hide.Controls.Add(srpath);
            pl_hide.Controls.Add(lopath);
            pl_hide.Controls.Add(label6);
            pl_hide.Controls.Add(label5);
            pl_hide.Location = new Point(30, 166);
            pl_hide.Name = "pl_hide";
            pl_hide.Size = new Size(587, 102);
            pl_hide.TabIndex = 147;
            // lab_net_test
            lab_net_test.Location = new Point(373, 1);
            lab_net_test.Name = "lab_net_test";
            lab_net_test.Size = new Size(206, 29);
            lab_net_test.TabIndex = 9;
            // bt_net_test
            bt_net_test.Location = new Point(479, 54);
            bt_net_test.Name = "bt_net_test";
            bt_net_test.Size = new Size(105, 22);
            bt_net_test.TabIndex = 8;
            bt_net_test.TabStop = false;
            bt_net_test.Text = "接続テスト";
            bt_net_test.UseVisualStyleBackColor = true;
            bt_net_test.MouseLeave += new EventHandler(キー操作表示_削除);
            bt_net_test.Click += new EventHandler(bt_net_test_Click);
            bt_net_test.MouseEnter += new EventHandler(キー操作表示_取得_ボタン);
            // bt_fld_savth
            bt_fld_savth.Location = new Point(375, 54);
            bt_fld_savth.Name = "bt_fld_savth";
            bt_fld_savth.Size = new Size(98, 22);
            bt_fld_savth.TabIndex = 8;
            bt_fld_savth.TabStop = false;
            bt_fld_savth.Text = "フォルダーを参照";
            bt_fld_savth.UseVisualStyleBackColor = true;
            bt_fld_savth.MouseLeave += new EventHandler(キー操作表示_削除);
            bt_fld_savth.Click += new EventHandler(bt_fld_lopath_Click);
            bt_fld_savth.MouseEnter += new EventHandler(キー操作表示_取得_ボタン);
            // bt_fld_lopath
            bt_fld_lopath.Location = new Point(375, 32);
            bt_fld_lopath.Name = "bt_fld_lopath";
            bt_fld_lopath.Size = new Size(98, 22);
            bt_fld_lopath.TabIndex = 8;
            bt_fld_lopath.TabStop = false;
            bt_fld_lopath.Text = "フォルダーを参照";
            bt_fld_lopath.UseVisualStyleBackColor = true;
            bt_fld_lopath.MouseLeave += new EventHandler(キー操作表示_削除);
            bt_fld_lopath.Click += new EventHandler(bt_fld_lopath_Click);
            bt_fld_lopath.MouseEnter += new EventHandler(キー操作表示_取得_ボタン);
            // lab_msg_data
            lab_msg_data.BackColor = Color.White;
            lab_msg_data.BorderStyle = BorderStyle.FixedSingle;
            lab_msg_data.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lab_msg_data.ForeColor = Color.Black;
            lab_msg_data.Location = new Point(0, 30);
            lab_msg_data.Name = "lab_msg_data";
            lab_msg_data.Size = new Size(378, 22);
            lab_msg_data.TabIndex = 3;
            lab_msg_data.TextAlign = ContentAlignment.MiddleLeft;
            // label14
            label14.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label14.Image = Properties.Resources.top_print_back_r;
            label14.ImageAlign = ContentAlignment.MiddleLeft;
            label14.Location = new Point(0, 0);
            label14.Name = "label14";
            label14.Size = new Size(283, 19);
            label14.TabIndex = 7;
            label14.Text = "販売管理H100からのデーター移行";
            label14.TextAlign = ContentAlignment.MiddleLeft;
            // bt_data_mst
            bt_data_mst.Location = new Point(0, 81);
            bt_data_mst.Name = "bt_data_mst";
            bt_data_mst.Size = new Size(110, 29);
            bt_data_mst.TabIndex = 148;
            bt_data_mst.TabStop = false;
            bt_data_mst.Text = "移行処理開始";
            bt_data_mst.UseVisualStyleBackColor = true;
            bt_data_mst.MouseLeave += new EventHandler(キー操作表示_削除);
            bt_data_mst.Click += new EventHandler(bt_data_mst_Click);
            bt_data_mst.MouseEnter += new EventHandler(キー操作表示_取得_ボタン);
            // pl_data
            pl_data.Controls.Add(ck_old_bar);
            pl_data.Controls.Add(bt_data_mst);
            pl_data.Controls.Add(lab_msg_time);
            pl_data.Controls.Add(lab_msg_data);
            pl_data.Controls.Add(label14);
            pl_data.Location = new Point(30, 30);
            pl_data.Name = "pl_data";
            pl_data.Size = new Size(393, 113);
            pl_data.TabIndex = 149;
            pl_data.Visible = false;
            // ck_old_bar
            ck_old_bar.AutoSize = true;
            ck_old_bar.Location = new Point(123, 88);
            ck_old_bar.Name = "ck_old_bar";
            ck_old_bar.Size = new Size(222, 16);
            ck_old_bar.TabIndex = 149;
            ck_old_bar.Text = "商品・顧客バーコードも旧タイプを引き継ぐ";
            ck_old_bar.UseVisualStyleBackColor = true;
            // lab_msg_time
            lab_msg_time.BackColor = Color.White;
            lab_msg_time.BorderStyle = BorderStyle.FixedSingle;
            lab_msg_time.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lab_msg_time.ForeColor = Color.Black;
            lab_msg_time.Location = new Point(0, 56);
            lab_msg_time.Name = "lab_msg_time";
            lab_msg_time.Size = new Size(378, 22);
            lab_msg_time.TabIndex = 3;
            lab_msg_time.TextAlign = ContentAlignment.MiddleLeft;
            // label13
            label13.BackColor = Color.RoyalBlue;
            label13.BorderStyle = BorderStyle.FixedSingle;
            label13.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label13.ForeColor = Color.White;
            label13.Location = new Point(40, 193);
            label13.Name = "label13";
            label13.Size = new Size(63, 22);
            label13.TabIndex = 3;
            label13.Text = "顧客";
            label13.TextAlign = ContentAlignment.MiddleCenter;
            // txt_def_no_kokyaku
            txt_def_no_kokyaku.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            txt_def_no_kokyaku.ImeMode = ImeMode.Disable;
            txt_def_no_kokyaku.Location = new Point(103, 193);
            txt_def_no_kokyaku.Name = "txt_def_no_kokyaku";
            txt_def_no_kokyaku.Size = new Size(80, 22);
            txt_def_no_kokyaku.TabIndex = 4;
            txt_def_no_kokyaku.TextAlign = HorizontalAlignment.Center;
            txt_def_no_kokyaku.TextChanged += new EventHandler(その他マスター_TextChanged);
            txt_def_no_kokyaku.MouseLeave += new EventHandler(キー操作表示_削除);
            txt_def_no_kokyaku.KeyDown += new KeyEventHandler(その他マスター_KeyDown);
            txt_def_no_kokyaku.Leave += new EventHandler(その他マスターLeave);
            txt_def_no_kokyaku.MouseEnter += new EventHandler(キー操作表示_取得_テキストボックス);
            // label15
            label15.BackColor = Color.RoyalBlue;
            label15.BorderStyle = BorderStyle.FixedSingle;
            label15.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label15.ForeColor = Color.White;
            label15.Location = new Point(40, 193);
            label15.Name = "label15";
            label15.Size = new Size(63, 22);
            label15.TabIndex = 3;
            label15.Text = "仕入先";
            label15.TextAlign = ContentAlignment.MiddleCenter;
            // label16
            label16.BackColor = Color.RoyalBlue;
            label16.BorderStyle = BorderStyle.FixedSingle;
            label16.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label16.ForeColor = Color.White;
            label16.Location = new Point(40, 214);
            label16.Name = "label16";
            label16.Size = new Size(63, 22);
            label16.TabIndex = 3;
            label16.Text = "商品";
            label16.TextAlign = ContentAlignment.MiddleCenter;
            // label17
            label17.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label17.Image = Properties.Resources.top_print_back_r;
            label17.Location = new Point(30, 160);
            label17.Name = "label17";
            label17.Size = new Size(200, 19);
            label17.TabIndex = 7;
            label17.Text = "その他番号設定";
            label17.TextAlign = ContentAlignment.MiddleLeft;
            // txt_def_no_siire
            txt_def_no_siire.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            txt_def_no_siire.ImeMode = ImeMode.Disable;
            txt_def_no_siire.Location = new Point(102, 193);
            txt_def_no_siire.Name = "txt_def_no_siire";
            txt_def_no_siire.Size = new Size(80, 22);
            txt_def_no_siire.TabIndex = 4;
            txt_def_no_siire.TextAlign = HorizontalAlignment.Center;
            txt_def_no_siire.TextChanged += new EventHandler(その他マスター_TextChanged);
            txt_def_no_siire.MouseLeave += new EventHandler(キー操作表示_削除);
            txt_def_no_siire.KeyDown += new KeyEventHandler(その他マスター_KeyDown);
            txt_def_no_siire.Leave += new EventHandler(その他マスターLeave);
            txt_def_no_siire.MouseEnter += new EventHandler(キー操作表示_取得_テキストボックス);
            // txt_def_no_syouhin
            txt_def_no_syouhin.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            txt_def_no_syouhin.ImeMode = ImeMode.Disable;
            txt_def_no_syouhin.Location = new Point(103, 214);
            txt_def_no_syouhin.Name = "txt_def_no_syouhin";
            txt_def_no_syouhin.Size = new Size(80, 22);
            txt_def_no_syouhin.TabIndex = 4;
            txt_def_no_syouhin.TextAlign = HorizontalAlignment.Center;
            txt_def_no_syouhin.TextChanged += new EventHandler(その他マスター_TextChanged);
            txt_def_no_syouhin.MouseLeave += new EventHandler(キー操作表示_削除);
            txt_def_no_syouhin.KeyDown += new KeyEventHandler(その他マスター_KeyDown);
            txt_def_no_syouhin.Leave += new EventHandler(その他マスターLeave);
            txt_def_no_syouhin.MouseEnter += new EventHandler(キー操作表示_取得_テキストボックス);
            // lab_def_no_kokyaku
            lab_def_no_kokyaku.BackColor = Color.White;
            lab_def_no_kokyaku.BorderStyle = BorderStyle.FixedSingle;
            lab_def_no_kokyaku.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lab_def_no_kokyaku.ForeColor = Color.Black;
            lab_def_no_kokyaku.Location = new Point(182, 193);
            lab_def_no_kokyaku.Name = "lab_def_no_kokyaku";
            lab_def_no_kokyaku.Size = new Size(216, 22);
            lab_def_no_kokyaku.TabIndex = 3;
            lab_def_no_kokyaku.TextAlign = ContentAlignment.MiddleLeft;
            // lab_def_no_siire
            lab_def_no_siire.BackColor = Color.White;
            lab_def_no_siire.BorderStyle = BorderStyle.FixedSingle;
            lab_def_no_siire.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lab_def_no_siire.ForeColor = Color.Black;
            lab_def_no_siire.Location = new Point(181, 193);
            lab_def_no_siire.Name = "lab_def_no_siire";
            lab_def_no_siire.Size = new Size(216, 22);
            lab_def_no_siire.TabIndex = 3;
            lab_def_no_siire.TextAlign = ContentAlignment.MiddleLeft;
            // lab_def_no_syouhin
            lab_def_no_syouhin.BackColor = Color.White;
            lab_def_no_syouhin.BorderStyle = BorderStyle.FixedSingle;
            lab_def_no_syouhin.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lab_def_no_syouhin.ForeColor = Color.Black;
            lab_def_no_syouhin.Location = new Point(182, 214);
            lab_def_no_syouhin.Name = "lab_def_no_syouhin";
            lab_def_no_syouhin.Size = new Size(216, 22);
            lab_def_no_syouhin.TabIndex = 3;
            lab_def_no_syouhin.TextAlign = ContentAlignment.MiddleLeft;
            // MainTabs
            MainTabs.Controls.Add(tab_main);
            MainTabs.Controls.Add(tabPage2);
            MainTabs.Controls.Add(tabPage1);
            MainTabs.Controls.Add(tabPage3);
            MainTabs.Controls.Add(tabPage4);
            MainTabs.Controls.Add(tabPage5);
            MainTabs.Location = new Point(15, 112);
            MainTabs.Name = "tc";
            MainTabs.SelectedIndex = 0;
            MainTabs.Size = new Size(867, 442);
            MainTabs.TabIndex = 150;
            MainTabs.SelectedIndexChanged += new EventHandler(tc_SelectedIndexChanged);
            // tab_main
            tab_main.BackColor = Color.White;
            tab_main.Controls.Add(label45);
            tab_main.Controls.Add(label44);
            tab_main.Controls.Add(cb_bar_kokyaku);
            tab_main.Controls.Add(cb_bar_syouhin);
            tab_main.Controls.Add(print_midasi_1);
            tab_main.Controls.Add(label1);
            tab_main.Controls.Add(txt_bar_kokyaku);
            tab_main.Controls.Add(txt_bar_syouhin);
            tab_main.Controls.Add(use_list_su);
            tab_main.Controls.Add(label2);
            tab_main.Controls.Add(label41);
            tab_main.Controls.Add(label43);
            tab_main.Controls.Add(label42);
            tab_main.Controls.Add(label40);
            tab_main.Controls.Add(label4);
            tab_main.Controls.Add(cb_waseireki);
            tab_main.Controls.Add(label39);
            tab_main.Controls.Add(label3);
            tab_main.Controls.Add(use_hyouji);
            tab_main.Location = new Point(4, 21);
            tab_main.Name = "tab_main";
            tab_main.Padding = new Padding(3);
            tab_main.Size = new Size(859, 417);
            tab_main.TabIndex = 0;
            tab_main.Text = "全般";
            // label45
            label45.AutoSize = true;
            label45.Location = new Point(317, 295);
            label45.Name = "label45";
            label45.Size = new Size(163, 12);
            label45.TabIndex = 25;
            label45.Text = "【標準】先頭番号：2001\u3000（13桁）";
            // label44
            label44.AutoSize = true;
            label44.Location = new Point(317, 273);
            label44.Name = "label44";
            label44.Size = new Size(163, 12);
            label44.TabIndex = 25;
            label44.Text = "【標準】先頭番号：2000\u3000（13桁）";
            // cb_bar_kokyaku
            cb_bar_kokyaku.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_bar_kokyaku.FormattingEnabled = true;
            cb_bar_kokyaku.Location = new Point(234, 289);
            cb_bar_kokyaku.Name = "cb_bar_kokyaku";
            cb_bar_kokyaku.Size = new Size(77, 20);
            cb_bar_kokyaku.TabIndex = 24;
            // cb_bar_syouhin
            cb_bar_syouhin.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_bar_syouhin.FormattingEnabled = true;
            cb_bar_syouhin.Location = new Point(234, 267);
            cb_bar_syouhin.Name = "cb_bar_syouhin";
            cb_bar_syouhin.Size = new Size(77, 20);
            cb_bar_syouhin.TabIndex = 24;
            // txt_bar_kokyaku
            txt_bar_kokyaku.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            txt_bar_kokyaku.ImeMode = ImeMode.Disable;
            txt_bar_kokyaku.Location = new Point(151, 287);
            txt_bar_kokyaku.MaxLength = 10;
            txt_bar_kokyaku.Name = "txt_bar_kokyaku";
            txt_bar_kokyaku.Size = new Size(79, 22);
            txt_bar_kokyaku.TabIndex = 0;
            txt_bar_kokyaku.TextAlign = HorizontalAlignment.Center;
            txt_bar_kokyaku.MouseLeave += new EventHandler(キー操作表示_削除);
            txt_bar_kokyaku.MouseEnter += new EventHandler(キー操作表示_取得_テキストボックス);
            // txt_bar_syouhin
            txt_bar_syouhin.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            txt_bar_syouhin.ImeMode = ImeMode.Disable;
            txt_bar_syouhin.Location = new Point(151, 266);
            txt_bar_syouhin.MaxLength = 10;
            txt_bar_syouhin.Name = "txt_bar_syouhin";
            txt_bar_syouhin.Size = new Size(79, 22);
            txt_bar_syouhin.TabIndex = 0;
            txt_bar_syouhin.TextAlign = HorizontalAlignment.Center;
            txt_bar_syouhin.MouseLeave += new EventHandler(キー操作表示_削除);
            txt_bar_syouhin.MouseEnter += new EventHandler(キー操作表示_取得_テキストボックス);
            // label41
            label41.BackColor = Color.RoyalBlue;
            label41.BorderStyle = BorderStyle.FixedSingle;
            label41.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label41.ForeColor = Color.White;
            label41.Location = new Point(40, 266);
            label41.Name = "label41";
            label41.Size = new Size(108, 22);
            label41.TabIndex = 3;
            label41.Text = "商品バーコード";
            label41.TextAlign = ContentAlignment.MiddleCenter;
            // label43
            label43.BackColor = Color.DarkGreen;
            label43.BorderStyle = BorderStyle.FixedSingle;
            label43.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label43.ForeColor = Color.White;
            label43.Location = new Point(234, 243);
            label43.Name = "label43";
            label43.Size = new Size(77, 22);
            label43.TabIndex = 3;
            label43.Text = "全桁数";
            label43.TextAlign = ContentAlignment.MiddleCenter;
            // label42
            label42.BackColor = Color.DarkGreen;
            label42.BorderStyle = BorderStyle.FixedSingle;
            label42.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label42.ForeColor = Color.White;
            label42.Location = new Point(151, 243);
            label42.Name = "label42";
            label42.Size = new Size(79, 22);
            label42.TabIndex = 3;
            label42.Text = "先頭番号";
            label42.TextAlign = ContentAlignment.MiddleCenter;
            // label40
            label40.BackColor = Color.RoyalBlue;
            label40.BorderStyle = BorderStyle.FixedSingle;
            label40.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label40.ForeColor = Color.White;
            label40.Location = new Point(40, 287);
            label40.Name = "label40";
            label40.Size = new Size(108, 22);
            label40.TabIndex = 3;
            label40.Text = "顧客バーコード";
            label40.TextAlign = ContentAlignment.MiddleCenter;
            // label39
            label39.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label39.Image = Properties.Resources.top_print_back_r;
            label39.Location = new Point(28, 222);
            label39.Name = "label39";
            label39.Size = new Size(200, 19);
            label39.TabIndex = 7;
            label39.Text = "標準外バーコード番号";
            label39.TextAlign = ContentAlignment.MiddleLeft;
            // tabPage2
            tabPage2.BackColor = Color.White;
            tabPage2.Controls.Add(label46);
            tabPage2.Controls.Add(label28);
            tabPage2.Controls.Add(label29);
            tabPage2.Controls.Add(label30);
            tabPage2.Controls.Add(label31);
            tabPage2.Controls.Add(type_mitumori);
            tabPage2.Controls.Add(type_jyuchu);
            tabPage2.Controls.Add(type_uriage);
            tabPage2.Controls.Add(type_seikyusyo);
            tabPage2.Controls.Add(label23);
            tabPage2.Controls.Add(cb_tax_uri);
            tabPage2.Controls.Add(label20);
            tabPage2.Controls.Add(label21);
            tabPage2.Controls.Add(cb_tax_uri_keisan);
            tabPage2.Controls.Add(cb_tax_uri_hasu);
            tabPage2.Controls.Add(lab_def_no_syouhin);
            tabPage2.Controls.Add(label33);
            tabPage2.Controls.Add(label32);
            tabPage2.Controls.Add(label8);
            tabPage2.Controls.Add(label9);
            tabPage2.Controls.Add(label11);
            tabPage2.Controls.Add(cb_syousu_uri);
            tabPage2.Controls.Add(cb_syousu_su_uri);
            tabPage2.Controls.Add(label22);
            tabPage2.Controls.Add(label17);
            tabPage2.Controls.Add(txt_def_no_syouhin);
            tabPage2.Controls.Add(label13);
            tabPage2.Controls.Add(lab_def_no_kokyaku);
            tabPage2.Controls.Add(txt_def_no_kokyaku);
            tabPage2.Controls.Add(label16);
            tabPage2.Location = new Point(4, 21);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(859, 417);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "販売";
            // label46
            label46.AutoSize = true;
            label46.Location = new Point(180, 111);
            label46.Name = "label46";
            label46.Size = new Size(248, 12);
            label46.TabIndex = 26;
            label46.Text = "単価×数量の小計時を選択の場合は[0]になります";
            // label28
            label28.BackColor = Color.RoyalBlue;
            label28.BorderStyle = BorderStyle.FixedSingle;
            label28.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label28.ForeColor = Color.White;
            label28.Location = new Point(494, 120);
            label28.Name = "label28";
            label28.Size = new Size(97, 20);
            label28.TabIndex = 21;
            label28.Text = "見積書";
            label28.TextAlign = ContentAlignment.MiddleCenter;
            // label29
            label29.BackColor = Color.RoyalBlue;
            label29.BorderStyle = BorderStyle.FixedSingle;
            label29.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label29.ForeColor = Color.White;
            label29.Location = new Point(494, 101);
            label29.Name = "label29";
            label29.Size = new Size(97, 20);
            label29.TabIndex = 19;
            label29.Text = "受注伝票";
            label29.TextAlign = ContentAlignment.MiddleCenter;
            // label30
            label30.BackColor = Color.RoyalBlue;
            label30.BorderStyle = BorderStyle.FixedSingle;
            label30.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label30.ForeColor = Color.White;
            label30.Location = new Point(494, 82);
            label30.Name = "label30";
            label30.Size = new Size(97, 20);
            label30.TabIndex = 20;
            label30.Text = "売上伝票";
            label30.TextAlign = ContentAlignment.MiddleCenter;
            // label31
            label31.BackColor = Color.RoyalBlue;
            label31.BorderStyle = BorderStyle.FixedSingle;
            label31.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label31.ForeColor = Color.White;
            label31.Location = new Point(494, 63);
            label31.Name = "label31";
            label31.Size = new Size(97, 20);
            label31.TabIndex = 22;
            label31.Text = "請求書";
            label31.TextAlign = ContentAlignment.MiddleCenter;
            // type_mitumori
            type_mitumori.DropDownStyle = ComboBoxStyle.DropDownList;
            type_mitumori.FormattingEnabled = true;
            type_mitumori.Location = new Point(590, 120);
            type_mitumori.Name = "type_mitumori";
            type_mitumori.Size = new Size(182, 20);
            type_mitumori.TabIndex = 18;
            // type_jyuchu
            type_jyuchu.DropDownStyle = ComboBoxStyle.DropDownList;
            type_jyuchu.FormattingEnabled = true;
            type_jyuchu.Location = new Point(590, 101);
            type_jyuchu.Name = "type_jyuchu";
            type_jyuchu.Size = new Size(182, 20);
            type_jyuchu.TabIndex = 17;
            // type_uriage
            type_uriage.DropDownStyle = ComboBoxStyle.DropDownList;
            type_uriage.FormattingEnabled = true;
            type_uriage.Location = new Point(590, 82);
            type_uriage.Name = "type_uriage";
            type_uriage.Size = new Size(182, 20);
            type_uriage.TabIndex = 16;
            // type_seikyusyo
            type_seikyusyo.DropDownStyle = ComboBoxStyle.DropDownList;
            type_seikyusyo.FormattingEnabled = true;
            type_seikyusyo.Location = new Point(590, 63);
            type_seikyusyo.Name = "type_seikyusyo";
            type_seikyusyo.Size = new Size(182, 20);
            type_seikyusyo.TabIndex = 15;
            // label23
            label23.BackColor = Color.RoyalBlue;
            label23.BorderStyle = BorderStyle.FixedSingle;
            label23.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label23.ForeColor = Color.White;
            label23.Location = new Point(40, 298);
            label23.Name = "label23";
            label23.Size = new Size(97, 20);
            label23.TabIndex = 14;
            label23.Text = "表示方法";
            label23.TextAlign = ContentAlignment.MiddleCenter;
            // cb_tax_uri
            cb_tax_uri.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_tax_uri.FormattingEnabled = true;
            cb_tax_uri.Location = new Point(136, 298);
            cb_tax_uri.Name = "cb_tax_uri";
            cb_tax_uri.Size = new Size(109, 20);
            cb_tax_uri.TabIndex = 13;
            // label20
            label20.BackColor = Color.RoyalBlue;
            label20.BorderStyle = BorderStyle.FixedSingle;
            label20.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label20.ForeColor = Color.White;
            label20.Location = new Point(40, 336);
            label20.Name = "label20";
            label20.Size = new Size(97, 20);
            label20.TabIndex = 11;
            label20.Text = "計算方法";
            label20.TextAlign = ContentAlignment.MiddleCenter;
            // label21
            label21.BackColor = Color.RoyalBlue;
            label21.BorderStyle = BorderStyle.FixedSingle;
            label21.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label21.ForeColor = Color.White;
            label21.Location = new Point(40, 317);
            label21.Name = "label21";
            label21.Size = new Size(97, 20);
            label21.TabIndex = 12;
            label21.Text = "端数処理";
            label21.TextAlign = ContentAlignment.MiddleCenter;
            // cb_tax_uri_keisan
            cb_tax_uri_keisan.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_tax_uri_keisan.FormattingEnabled = true;
            cb_tax_uri_keisan.Location = new Point(136, 336);
            cb_tax_uri_keisan.Name = "cb_tax_uri_keisan";
            cb_tax_uri_keisan.Size = new Size(109, 20);
            cb_tax_uri_keisan.TabIndex = 10;
            // cb_tax_uri_hasu
            cb_tax_uri_hasu.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_tax_uri_hasu.FormattingEnabled = true;
            cb_tax_uri_hasu.Location = new Point(136, 317);
            cb_tax_uri_hasu.Name = "cb_tax_uri_hasu";
            cb_tax_uri_hasu.Size = new Size(109, 20);
            cb_tax_uri_hasu.TabIndex = 9;
            // label33
            label33.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label33.Image = Properties.Resources.top_print_back_r;
            label33.ImageAlign = ContentAlignment.MiddleLeft;
            label33.Location = new Point(479, 30);
            label33.Name = "label33";
            label33.Size = new Size(283, 19);
            label33.TabIndex = 7;
            label33.Text = "各伝票の標準設定";
            label33.TextAlign = ContentAlignment.MiddleLeft;
            // label32
            label32.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label32.Image = Properties.Resources.top_print_back_r;
            label32.ImageAlign = ContentAlignment.MiddleLeft;
            label32.Location = new Point(479, 30);
            label32.Name = "label32";
            label32.Size = new Size(283, 19);
            label32.TabIndex = 7;
            label32.Text = "金額の小数点から整数にするタイミング";
            label32.TextAlign = ContentAlignment.MiddleLeft;
            // label22
            label22.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label22.Image = Properties.Resources.top_print_back_r;
            label22.ImageAlign = ContentAlignment.MiddleLeft;
            label22.Location = new Point(30, 263);
            label22.Name = "label22";
            label22.Size = new Size(235, 19);
            label22.TabIndex = 7;
            label22.Text = "顧客マスターの消費税初期値";
            label22.TextAlign = ContentAlignment.MiddleLeft;
            // tabPage1
            tabPage1.BackColor = Color.White;
            tabPage1.Controls.Add(label47);
            tabPage1.Controls.Add(label24);
            tabPage1.Controls.Add(cb_tax_si);
            tabPage1.Controls.Add(label25);
            tabPage1.Controls.Add(label26);
            tabPage1.Controls.Add(cb_tax_si_keisan);
            tabPage1.Controls.Add(cb_tax_si_hasu);
            tabPage1.Controls.Add(label27);
            tabPage1.Controls.Add(label19);
            tabPage1.Controls.Add(label18);
            tabPage1.Controls.Add(label10);
            tabPage1.Controls.Add(label12);
            tabPage1.Controls.Add(cb_syousu_su_siire);
            tabPage1.Controls.Add(cb_syousu_siire);
            tabPage1.Controls.Add(label15);
            tabPage1.Controls.Add(lab_def_no_siire);
            tabPage1.Controls.Add(txt_def_no_siire);
            tabPage1.Location = new Point(4, 21);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(859, 417);
            tabPage1.TabIndex = 2;
            tabPage1.Text = "仕入";
            // label47
            label47.AutoSize = true;
            label47.Location = new Point(179, 111);
            label47.Name = "label47";
            label47.Size = new Size(248, 12);
            label47.TabIndex = 27;
            label47.Text = "単価×数量の小計時を選択の場合は[0]になります";
            // label24
            label24.BackColor = Color.RoyalBlue;
            label24.BorderStyle = BorderStyle.FixedSingle;
            label24.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label24.ForeColor = Color.White;
            label24.Location = new Point(40, 298);
            label24.Name = "label24";
            label24.Size = new Size(97, 20);
            label24.TabIndex = 21;
            label24.Text = "表示方法";
            label24.TextAlign = ContentAlignment.MiddleCenter;
            // cb_tax_si
            cb_tax_si.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_tax_si.FormattingEnabled = true;
            cb_tax_si.Location = new Point(136, 298);
            cb_tax_si.Name = "cb_tax_si";
            cb_tax_si.Size = new Size(109, 20);
            cb_tax_si.TabIndex = 20;
            // label25
            label25.BackColor = Color.RoyalBlue;
            label25.BorderStyle = BorderStyle.FixedSingle;
            label25.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label25.ForeColor = Color.White;
            label25.Location = new Point(40, 336);
            label25.Name = "label25";
            label25.Size = new Size(97, 20);
            label25.TabIndex = 18;
            label25.Text = "計算方法";
            label25.TextAlign = ContentAlignment.MiddleCenter;
            // label26
            label26.BackColor = Color.RoyalBlue;
            label26.BorderStyle = BorderStyle.FixedSingle;
            label26.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label26.ForeColor = Color.White;
            label26.Location = new Point(40, 317);
            label26.Name = "label26";
            label26.Size = new Size(97, 20);
            label26.TabIndex = 19;
            label26.Text = "端数処理";
            label26.TextAlign = ContentAlignment.MiddleCenter;
            // cb_tax_si_keisan
            cb_tax_si_keisan.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_tax_si_keisan.FormattingEnabled = true;
            cb_tax_si_keisan.Location = new Point(136, 336);
            cb_tax_si_keisan.Name = "cb_tax_si_keisan";
            cb_tax_si_keisan.Size = new Size(109, 20);
            cb_tax_si_keisan.TabIndex = 17;
            // cb_tax_si_hasu
            cb_tax_si_hasu.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_tax_si_hasu.FormattingEnabled = true;
            cb_tax_si_hasu.Location = new Point(136, 317);
            cb_tax_si_hasu.Name = "cb_tax_si_hasu";
            cb_tax_si_hasu.Size = new Size(109, 20);
            cb_tax_si_hasu.TabIndex = 16;
            // label27
            label27.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label27.Image = Properties.Resources.top_print_back_r;
            label27.ImageAlign = ContentAlignment.MiddleLeft;
            label27.Location = new Point(30, 263);
            label27.Name = "label27";
            label27.Size = new Size(219, 19);
            label27.TabIndex = 15;
            label27.Text = "仕入先マスター消費税初期値";
            label27.TextAlign = ContentAlignment.MiddleLeft;
            // label19
            label19.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label19.Image = Properties.Resources.top_print_back_r;
            label19.Location = new Point(30, 160);
            label19.Name = "label19";
            label19.Size = new Size(200, 19);
            label19.TabIndex = 10;
            label19.Text = "その他番号設定";
            label19.TextAlign = ContentAlignment.MiddleLeft;
            // label18
            label18.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label18.Image = Properties.Resources.top_print_back_r;
            label18.ImageAlign = ContentAlignment.MiddleLeft;
            label18.Location = new Point(30, 30);
            label18.Name = "label18";
            label18.Size = new Size(283, 19);
            label18.TabIndex = 9;
            label18.Text = "金額の小数点から整数にするタイミング";
            label18.TextAlign = ContentAlignment.MiddleLeft;
            // tabPage3
            tabPage3.BackColor = Color.White;
            tabPage3.Controls.Add(label82);
            tabPage3.Controls.Add(bt_pcid);
            tabPage3.Controls.Add(bt_bkup);
            tabPage3.Controls.Add(bt_bk_fukugen);
            tabPage3.Controls.Add(lab_msg_del);
            tabPage3.Controls.Add(bt_del_all);
            tabPage3.Controls.Add(bt_del_mei);
            tabPage3.Controls.Add(pl_data);
            tabPage3.Controls.Add(pl_hide);
            tabPage3.Controls.Add(label36);
            tabPage3.Controls.Add(label35);
            tabPage3.Controls.Add(label34);
            tabPage3.Location = new Point(4, 21);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new Padding(3);
            tabPage3.Size = new Size(859, 417);
            tabPage3.TabIndex = 3;
            tabPage3.Text = "システム・データー移行";
            // label82
            label82.AutoSize = true;
            label82.Location = new Point(475, 93);
            label82.Name = "label82";
            label82.Size = new Size(238, 36);
            label82.TabIndex = 154;
            label82.Text = "※\u3000ポイントの明細データ削除は\r\n\u3000\u3000 上部「ポイント」\u3000-\u3000「ポイント設定」\u3000画面の\r\n\u3000\u3000 「ポイント明細すべて消去」\u3000を押してください。";
            // bt_pcid
            bt_pcid.Location = new Point(477, 325);
            bt_pcid.Name = "bt_pcid";
            bt_pcid.Size = new Size(127, 31);
            bt_pcid.TabIndex = 153;
            bt_pcid.TabStop = false;
            bt_pcid.Text = "パソコン端末ID";
            bt_pcid.UseVisualStyleBackColor = true;
            bt_pcid.Click += new EventHandler(bt_pcid_Click);
            // bt_bkup
            bt_bkup.Location = new Point(33, 325);
            bt_bkup.Name = "bt_bkup";
            bt_bkup.Size = new Size(107, 31);
            bt_bkup.TabIndex = 152;
            bt_bkup.TabStop = false;
            bt_bkup.Text = "バックアップする";
            bt_bkup.UseVisualStyleBackColor = true;
            bt_bkup.MouseLeave += new EventHandler(キー操作表示_削除);
            bt_bkup.Click += new EventHandler(bt_bkup_Click);
            bt_bkup.MouseEnter += new EventHandler(キー操作表示_取得_ボタン);
            // bt_bk_fukugen
            bt_bk_fukugen.Location = new Point(153, 325);
            bt_bk_fukugen.Name = "bt_bk_fukugen";
            bt_bk_fukugen.Size = new Size(107, 31);
            bt_bk_fukugen.TabIndex = 152;
            bt_bk_fukugen.TabStop = false;
            bt_bk_fukugen.Text = "復元する";
            bt_bk_fukugen.UseVisualStyleBackColor = true;
            bt_bk_fukugen.MouseLeave += new EventHandler(キー操作表示_削除);
            bt_bk_fukugen.Click += new EventHandler(bt_bk_fukugen_Click);
            bt_bk_fukugen.MouseEnter += new EventHandler(キー操作表示_取得_ボタン);
            // lab_msg_del
            lab_msg_del.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            lab_msg_del.ForeColor = Color.Red;
            lab_msg_del.Location = new Point(474, 132);
            lab_msg_del.Name = "lab_msg_del";
            lab_msg_del.Size = new Size(291, 31);
            lab_msg_del.TabIndex = 151;
            // bt_del_all
            bt_del_all.Location = new Point(611, 53);
            bt_del_all.Name = "bt_del_all";
            bt_del_all.Size = new Size(128, 40);
            bt_del_all.TabIndex = 150;
            bt_del_all.TabStop = false;
            bt_del_all.Text = "明細・マスター消去";
            bt_del_all.UseVisualStyleBackColor = true;
            bt_del_all.MouseLeave += new EventHandler(キー操作表示_削除);
            bt_del_all.Click += new EventHandler(bt_del_all_Click);
            bt_del_all.MouseEnter += new EventHandler(キー操作表示_取得_ボタン);
            // bt_del_mei
            bt_del_mei.Location = new Point(477, 53);
            bt_del_mei.Name = "bt_del_mei";
            bt_del_mei.Size = new Size(128, 40);
            bt_del_mei.TabIndex = 150;
            bt_del_mei.TabStop = false;
            bt_del_mei.Text = "明細のみ消去";
            bt_del_mei.UseVisualStyleBackColor = true;
            bt_del_mei.MouseLeave += new EventHandler(キー操作表示_削除);
            bt_del_mei.Click += new EventHandler(bt_del_mei_Click);
            bt_del_mei.MouseEnter += new EventHandler(キー操作表示_取得_ボタン);
            // label36
            label36.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label36.Image = Properties.Resources.top_print_back_r;
            label36.ImageAlign = ContentAlignment.MiddleLeft;
            label36.Location = new Point(474, 292);
            label36.Name = "label36";
            label36.Size = new Size(283, 19);
            label36.TabIndex = 7;
            label36.Text = "パソコン端末IDを設定";
            label36.TextAlign = ContentAlignment.MiddleLeft;
            // label35
            label35.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label35.Image = Properties.Resources.top_print_back_r;
            label35.ImageAlign = ContentAlignment.MiddleLeft;
            label35.Location = new Point(30, 292);
            label35.Name = "label35";
            label35.Size = new Size(283, 19);
            label35.TabIndex = 7;
            label35.Text = "バックアップ関連";
            label35.TextAlign = ContentAlignment.MiddleLeft;
            // label34
            label34.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label34.Image = Properties.Resources.top_print_back_r;
            label34.ImageAlign = ContentAlignment.MiddleLeft;
            label34.Location = new Point(474, 30);
            label34.Name = "label34";
            label34.Size = new Size(283, 19);
            label34.TabIndex = 7;
            label34.Text = "システム内データ消去処理";
            label34.TextAlign = ContentAlignment.MiddleLeft;
            // tabPage4
            tabPage4.Controls.Add(lab_sonotasyo);
            tabPage4.Controls.Add(label38);
            tabPage4.Controls.Add(bt_jyu_nosyori);
            tabPage4.Controls.Add(lab_mi_msg);
            tabPage4.Controls.Add(mi_jyu_list);
            tabPage4.Controls.Add(bt_kin_syori);
            tabPage4.Controls.Add(bt_kin_del);
            tabPage4.Controls.Add(bt_kin_hyouji);
            tabPage4.Controls.Add(label37);
            tabPage4.Location = new Point(4, 21);
            tabPage4.Name = "tabPage4";
            tabPage4.Padding = new Padding(3);
            tabPage4.Size = new Size(859, 417);
            tabPage4.TabIndex = 4;
            tabPage4.Text = "緊急更新処理";
            tabPage4.UseVisualStyleBackColor = true;
            // lab_sonotasyo
            lab_sonotasyo.Location = new Point(487, 55);
            lab_sonotasyo.Name = "lab_sonotasyo";
            lab_sonotasyo.Size = new Size(347, 28);
            lab_sonotasyo.TabIndex = 14;
            // label38
            label38.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label38.Image = Properties.Resources.top_print_back_r;
            label38.ImageAlign = ContentAlignment.MiddleLeft;
            label38.Location = new Point(480, 22);
            label38.Name = "label38";
            label38.Size = new Size(283, 19);
            label38.TabIndex = 13;
            label38.Text = "その他処理";
            label38.TextAlign = ContentAlignment.MiddleLeft;
            // bt_jyu_nosyori
            bt_jyu_nosyori.Location = new Point(483, 100);
            bt_jyu_nosyori.Name = "bt_jyu_nosyori";
            bt_jyu_nosyori.Size = new Size(115, 31);
            bt_jyu_nosyori.TabIndex = 12;
            bt_jyu_nosyori.TabStop = false;
            bt_jyu_nosyori.Text = "受発注番号整頓";
            bt_jyu_nosyori.UseVisualStyleBackColor = true;
            bt_jyu_nosyori.Click += new EventHandler(bt_jyu_nosyori_Click);
            // lab_mi_msg
            lab_mi_msg.Location = new Point(18, 57);
            lab_mi_msg.Name = "lab_mi_msg";
            lab_mi_msg.Size = new Size(375, 87);
            lab_mi_msg.TabIndex = 11;
            // mi_jyu_list
            mi_jyu_list.FormattingEnabled = true;
            mi_jyu_list.ItemHeight = 12;
            mi_jyu_list.Location = new Point(33, 162);
            mi_jyu_list.Name = "mi_jyu_list";
            mi_jyu_list.Size = new Size(228, 172);
            mi_jyu_list.TabIndex = 10;
            // bt_kin_syori
            bt_kin_syori.Location = new Point(294, 236);
            bt_kin_syori.Name = "bt_kin_syori";
            bt_kin_syori.Size = new Size(87, 31);
            bt_kin_syori.TabIndex = 9;
            bt_kin_syori.TabStop = false;
            bt_kin_syori.Text = "一括処理";
            bt_kin_syori.UseVisualStyleBackColor = true;
            bt_kin_syori.Click += new EventHandler(bt_kin_syori_Click_1);
            // bt_kin_del
            bt_kin_del.Location = new Point(294, 199);
            bt_kin_del.Name = "bt_kin_del";
            bt_kin_del.Size = new Size(87, 31);
            bt_kin_del.TabIndex = 9;
            bt_kin_del.TabStop = false;
            bt_kin_del.Text = "削除";
            bt_kin_del.UseVisualStyleBackColor = true;
            bt_kin_del.Click += new EventHandler(bt_kin_del_Click);
            // bt_kin_hyouji
            bt_kin_hyouji.Location = new Point(294, 162);
            bt_kin_hyouji.Name = "bt_kin_hyouji";
            bt_kin_hyouji.Size = new Size(87, 31);
            bt_kin_hyouji.TabIndex = 9;
            bt_kin_hyouji.TabStop = false;
            bt_kin_hyouji.Text = "表示処理";
            bt_kin_hyouji.UseVisualStyleBackColor = true;
            bt_kin_hyouji.Click += new EventHandler(bt_kin_syori_Click);
            // label37
            label37.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label37.Image = Properties.Resources.top_print_back_r;
            label37.ImageAlign = ContentAlignment.MiddleLeft;
            label37.Location = new Point(30, 30);
            label37.Name = "label37";
            label37.Size = new Size(283, 19);
            label37.TabIndex = 8;
            label37.Text = "緊急更新処理";
            label37.TextAlign = ContentAlignment.MiddleLeft;
            // tabPage5
            tabPage5.Controls.Add(NumberTabButton);
            tabPage5.Controls.Add(bt_no_max);
            tabPage5.Controls.Add(lab_no_toumsg);
            tabPage5.Controls.Add(label51);
            tabPage5.Controls.Add(label55);
            tabPage5.Controls.Add(label49);
            tabPage5.Controls.Add(txt_no_denprint);
            tabPage5.Controls.Add(txt_no_tax);
            tabPage5.Controls.Add(txt_no_kouza);
            tabPage5.Controls.Add(txt_no_jimusyo);
            tabPage5.Controls.Add(txt_no_bikou);
            tabPage5.Controls.Add(txt_no_siharai);
            tabPage5.Controls.Add(txt_no_nyukin);
            tabPage5.Controls.Add(txt_no_syain_sys);
            tabPage5.Controls.Add(txt_no_simesei);
            tabPage5.Controls.Add(txt_no_siire_sys);
            tabPage5.Controls.Add(txt_no_uriage_sys);
            tabPage5.Controls.Add(txt_no_syouhin_sys);
            tabPage5.Controls.Add(txt_no_siire);
            tabPage5.Controls.Add(txt_no_uriage);
            tabPage5.Controls.Add(txt_no_hachu_sys);
            tabPage5.Controls.Add(txt_no_jyuchu_sys);
            tabPage5.Controls.Add(txt_no_siiresaki_sys);
            tabPage5.Controls.Add(txt_no_point);
            tabPage5.Controls.Add(txt_no_sihahou);
            tabPage5.Controls.Add(txt_no_zaiko);
            tabPage5.Controls.Add(txt_no_hachu);
            tabPage5.Controls.Add(txt_no_jyuchu);
            tabPage5.Controls.Add(txt_no_mitumori_sys);
            tabPage5.Controls.Add(txt_no_kokyaku_sys);
            tabPage5.Controls.Add(txt_no_mitumori);
            tabPage5.Controls.Add(label61);
            tabPage5.Controls.Add(label60);
            tabPage5.Controls.Add(label59);
            tabPage5.Controls.Add(label58);
            tabPage5.Controls.Add(label57);
            tabPage5.Controls.Add(label79);
            tabPage5.Controls.Add(label70);
            tabPage5.Controls.Add(label56);
            tabPage5.Controls.Add(label78);
            tabPage5.Controls.Add(label69);
            tabPage5.Controls.Add(label54);
            tabPage5.Controls.Add(label68);
            tabPage5.Controls.Add(label76);
            tabPage5.Controls.Add(label67);
            tabPage5.Controls.Add(label52);
            tabPage5.Controls.Add(label75);
            tabPage5.Controls.Add(label66);
            tabPage5.Controls.Add(label65);
            tabPage5.Controls.Add(label50);
            tabPage5.Controls.Add(label81);
            tabPage5.Controls.Add(label77);
            tabPage5.Controls.Add(label74);
            tabPage5.Controls.Add(label73);
            tabPage5.Controls.Add(label64);
            tabPage5.Controls.Add(label63);
            tabPage5.Controls.Add(label80);
            tabPage5.Controls.Add(label53);
            tabPage5.Controls.Add(label72);
            tabPage5.Controls.Add(label71);
            tabPage5.Controls.Add(label62);
            tabPage5.Controls.Add(label48);
            tabPage5.Location = new Point(4, 21);
            tabPage5.Name = "tabPage5";
            tabPage5.Padding = new Padding(3);
            tabPage5.Size = new Size(859, 417);
            tabPage5.TabIndex = 5;
            tabPage5.Text = "番号管理";
            tabPage5.UseVisualStyleBackColor = true;
            // NumberTabButton
            NumberTabButton.Location = new Point(46, 316);
            NumberTabButton.Name = "bt_no_tou";
            NumberTabButton.Size = new Size(114, 33);
            NumberTabButton.TabIndex = 12;
            NumberTabButton.TabStop = false;
            NumberTabButton.Text = "番号保存登録";
            NumberTabButton.UseVisualStyleBackColor = true;
            NumberTabButton.MouseLeave += new EventHandler(キー操作表示_削除);
            NumberTabButton.Click += new EventHandler(番号作成登録_メイン処理_Click);
            NumberTabButton.MouseEnter += new EventHandler(キー操作表示_取得_ボタン);
            // bt_no_max
            bt_no_max.Location = new Point(46, 277);
            bt_no_max.Name = "bt_no_max";
            bt_no_max.Size = new Size(114, 33);
            bt_no_max.TabIndex = 12;
            bt_no_max.TabStop = false;
            bt_no_max.Text = "番号最大値取得";
            bt_no_max.UseVisualStyleBackColor = true;
            bt_no_max.MouseLeave += new EventHandler(キー操作表示_削除);
            bt_no_max.Click += new EventHandler(番号最大値取得メイン_Click);
            bt_no_max.MouseEnter += new EventHandler(キー操作表示_取得_ボタン);
            // lab_no_toumsg
            lab_no_toumsg.BackColor = Color.Transparent;
            lab_no_toumsg.Location = new Point(166, 317);
            lab_no_toumsg.Name = "lab_no_toumsg";
            lab_no_toumsg.Size = new Size(166, 32);
            lab_no_toumsg.TabIndex = 11;
            lab_no_toumsg.Text = "各番号を保存します。";
            lab_no_toumsg.TextAlign = ContentAlignment.MiddleLeft;
            // label51
            label51.BackColor = Color.Transparent;
            label51.Location = new Point(166, 278);
            label51.Name = "label51";
            label51.Size = new Size(166, 32);
            label51.TabIndex = 11;
            label51.Text = "各番号の最大値を取得します";
            label51.TextAlign = ContentAlignment.MiddleLeft;
            // label55
            label55.BackColor = Color.LavenderBlush;
            label55.BorderStyle = BorderStyle.FixedSingle;
            label55.Location = new Point(32, 5);
            label55.Name = "label55";
            label55.Size = new Size(763, 19);
            label55.TabIndex = 11;
            label55.Text = "下記の番号は、その表示されている番号まで使用されています。\u3000\u3000次に伝票登録等した場合１プラスされた番号が使用されます。";
            label55.TextAlign = ContentAlignment.MiddleLeft;
            // label49
            label49.BackColor = Color.PapayaWhip;
            label49.BorderStyle = BorderStyle.FixedSingle;
            label49.Location = new Point(46, 355);
            label49.Name = "label49";
            label49.Size = new Size(269, 49);
            label49.TabIndex = 11;
            label49.Text = "【注意】\r\n赤色の番号はステム内部で振られている番号です。\r\nこちらを変更すると正常に処理することが出来ません。";
            label49.TextAlign = ContentAlignment.MiddleLeft;
            // txt_no_denprint
            txt_no_denprint.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            txt_no_denprint.ImeMode = ImeMode.Disable;
            txt_no_denprint.Location = new Point(179, 235);
            txt_no_denprint.Name = "txt_no_denprint";
            txt_no_denprint.Size = new Size(80, 22);
            txt_no_denprint.TabIndex = 10;
            txt_no_denprint.TextAlign = HorizontalAlignment.Right;
            txt_no_denprint.TextChanged += new EventHandler(番号テキスト変更イベント_TextChanged);
            // txt_no_tax
            txt_no_tax.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            txt_no_tax.ImeMode = ImeMode.Disable;
            txt_no_tax.Location = new Point(179, 214);
            txt_no_tax.Name = "txt_no_tax";
            txt_no_tax.Size = new Size(80, 22);
            txt_no_tax.TabIndex = 10;
            txt_no_tax.TextAlign = HorizontalAlignment.Right;
            txt_no_tax.TextChanged += new EventHandler(番号テキスト変更イベント_TextChanged);
            // txt_no_kouza
            txt_no_kouza.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            txt_no_kouza.ImeMode = ImeMode.Disable;
            txt_no_kouza.Location = new Point(179, 193);
            txt_no_kouza.Name = "txt_no_kouza";
            txt_no_kouza.Size = new Size(80, 22);
            txt_no_kouza.TabIndex = 10;
            txt_no_kouza.TextAlign = HorizontalAlignment.Right;
            txt_no_kouza.TextChanged += new EventHandler(番号テキスト変更イベント_TextChanged);
            // txt_no_jimusyo
            txt_no_jimusyo.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            txt_no_jimusyo.ImeMode = ImeMode.Disable;
            txt_no_jimusyo.Location = new Point(179, 172);
            txt_no_jimusyo.Name = "txt_no_jimusyo";
            txt_no_jimusyo.Size = new Size(80, 22);
            txt_no_jimusyo.TabIndex = 10;
            txt_no_jimusyo.TextAlign = HorizontalAlignment.Right;
            txt_no_jimusyo.TextChanged += new EventHandler(番号テキスト変更イベント_TextChanged);
            // txt_no_bikou
            txt_no_bikou.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            txt_no_bikou.ImeMode = ImeMode.Disable;
            txt_no_bikou.Location = new Point(179, 151);
            txt_no_bikou.Name = "txt_no_bikou";
            txt_no_bikou.Size = new Size(80, 22);
            txt_no_bikou.TabIndex = 10;
            txt_no_bikou.TextAlign = HorizontalAlignment.Right;
            txt_no_bikou.TextChanged += new EventHandler(番号テキスト変更イベント_TextChanged);
            // txt_no_siharai
            txt_no_siharai.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            txt_no_siharai.ImeMode = ImeMode.Disable;
            txt_no_siharai.Location = new Point(471, 382);
            txt_no_siharai.Name = "txt_no_siharai";
            txt_no_siharai.Size = new Size(80, 22);
            txt_no_siharai.TabIndex = 10;
            txt_no_siharai.TextAlign = HorizontalAlignment.Right;
            txt_no_siharai.TextChanged += new EventHandler(番号テキスト変更イベント_TextChanged);
            // txt_no_nyukin
            txt_no_nyukin.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            txt_no_nyukin.ImeMode = ImeMode.Disable;
            txt_no_nyukin.Location = new Point(468, 218);
            txt_no_nyukin.Name = "txt_no_nyukin";
            txt_no_nyukin.Size = new Size(80, 22);
            txt_no_nyukin.TabIndex = 10;
            txt_no_nyukin.TextAlign = HorizontalAlignment.Right;
            txt_no_nyukin.TextChanged += new EventHandler(番号テキスト変更イベント_TextChanged);
            // txt_no_syain_sys
            txt_no_syain_sys.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            txt_no_syain_sys.ImeMode = ImeMode.Disable;
            txt_no_syain_sys.Location = new Point(179, 122);
            txt_no_syain_sys.Name = "txt_no_syain_sys";
            txt_no_syain_sys.Size = new Size(80, 22);
            txt_no_syain_sys.TabIndex = 10;
            txt_no_syain_sys.TextAlign = HorizontalAlignment.Right;
            txt_no_syain_sys.TextChanged += new EventHandler(番号テキスト変更イベント_TextChanged);
            // txt_no_simesei
            txt_no_simesei.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            txt_no_simesei.ImeMode = ImeMode.Disable;
            txt_no_simesei.Location = new Point(468, 197);
            txt_no_simesei.Name = "txt_no_simesei";
            txt_no_simesei.Size = new Size(80, 22);
            txt_no_simesei.TabIndex = 10;
            txt_no_simesei.TextAlign = HorizontalAlignment.Right;
            txt_no_simesei.TextChanged += new EventHandler(番号テキスト変更イベント_TextChanged);
            // txt_no_siire_sys
            txt_no_siire_sys.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            txt_no_siire_sys.ImeMode = ImeMode.Disable;
            txt_no_siire_sys.Location = new Point(471, 355);
            txt_no_siire_sys.Name = "txt_no_siire_sys";
            txt_no_siire_sys.Size = new Size(80, 22);
            txt_no_siire_sys.TabIndex = 10;
            txt_no_siire_sys.TextAlign = HorizontalAlignment.Right;
            txt_no_siire_sys.TextChanged += new EventHandler(番号テキスト変更イベント_TextChanged);
            // txt_no_uriage_sys
            txt_no_uriage_sys.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            txt_no_uriage_sys.ImeMode = ImeMode.Disable;
            txt_no_uriage_sys.Location = new Point(468, 172);
            txt_no_uriage_sys.Name = "txt_no_uriage_sys";
            txt_no_uriage_sys.Size = new Size(80, 22);
            txt_no_uriage_sys.TabIndex = 10;
            txt_no_uriage_sys.TextAlign = HorizontalAlignment.Right;
            txt_no_uriage_sys.TextChanged += new EventHandler(番号テキスト変更イベント_TextChanged);
            // txt_no_syouhin_sys
            txt_no_syouhin_sys.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            txt_no_syouhin_sys.ImeMode = ImeMode.Disable;
            txt_no_syouhin_sys.Location = new Point(179, 101);
            txt_no_syouhin_sys.Name = "txt_no_syouhin_sys";
            txt_no_syouhin_sys.Size = new Size(80, 22);
            txt_no_syouhin_sys.TabIndex = 10;
            txt_no_syouhin_sys.TextAlign = HorizontalAlignment.Right;
            txt_no_syouhin_sys.TextChanged += new EventHandler(番号テキスト変更イベント_TextChanged);
            // txt_no_siire
            txt_no_siire.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            txt_no_siire.ImeMode = ImeMode.Disable;
            txt_no_siire.Location = new Point(471, 334);
            txt_no_siire.Name = "txt_no_siire";
            txt_no_siire.Size = new Size(80, 22);
            txt_no_siire.TabIndex = 10;
            txt_no_siire.TextAlign = HorizontalAlignment.Right;
            txt_no_siire.TextChanged += new EventHandler(番号テキスト変更イベント_TextChanged);
            // txt_no_uriage
            txt_no_uriage.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            txt_no_uriage.ImeMode = ImeMode.Disable;
            txt_no_uriage.Location = new Point(468, 151);
            txt_no_uriage.Name = "txt_no_uriage";
            txt_no_uriage.Size = new Size(80, 22);
            txt_no_uriage.TabIndex = 10;
            txt_no_uriage.TextAlign = HorizontalAlignment.Right;
            txt_no_uriage.TextChanged += new EventHandler(番号テキスト変更イベント_TextChanged);
            // txt_no_hachu_sys
            txt_no_hachu_sys.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            txt_no_hachu_sys.ImeMode = ImeMode.Disable;
            txt_no_hachu_sys.Location = new Point(471, 309);
            txt_no_hachu_sys.Name = "txt_no_hachu_sys";
            txt_no_hachu_sys.Size = new Size(80, 22);
            txt_no_hachu_sys.TabIndex = 10;
            txt_no_hachu_sys.TextAlign = HorizontalAlignment.Right;
            txt_no_hachu_sys.TextChanged += new EventHandler(番号テキスト変更イベント_TextChanged);
            // txt_no_jyuchu_sys
            txt_no_jyuchu_sys.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            txt_no_jyuchu_sys.ImeMode = ImeMode.Disable;
            txt_no_jyuchu_sys.Location = new Point(468, 126);
            txt_no_jyuchu_sys.Name = "txt_no_jyuchu_sys";
            txt_no_jyuchu_sys.Size = new Size(80, 22);
            txt_no_jyuchu_sys.TabIndex = 10;
            txt_no_jyuchu_sys.TextAlign = HorizontalAlignment.Right;
            txt_no_jyuchu_sys.TextChanged += new EventHandler(番号テキスト変更イベント_TextChanged);
            // txt_no_siiresaki_sys
            txt_no_siiresaki_sys.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            txt_no_siiresaki_sys.ImeMode = ImeMode.Disable;
            txt_no_siiresaki_sys.Location = new Point(179, 80);
            txt_no_siiresaki_sys.Name = "txt_no_siiresaki_sys";
            txt_no_siiresaki_sys.Size = new Size(80, 22);
            txt_no_siiresaki_sys.TabIndex = 10;
            txt_no_siiresaki_sys.TextAlign = HorizontalAlignment.Right;
            txt_no_siiresaki_sys.TextChanged += new EventHandler(番号テキスト変更イベント_TextChanged);
            // txt_no_point
            txt_no_point.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            txt_no_point.ImeMode = ImeMode.Disable;
            txt_no_point.Location = new Point(716, 137);
            txt_no_point.Name = "txt_no_point";
            txt_no_point.Size = new Size(80, 22);
            txt_no_point.TabIndex = 10;
            txt_no_point.TextAlign = HorizontalAlignment.Right;
            txt_no_point.TextChanged += new EventHandler(番号テキスト変更イベント_TextChanged);
            // txt_no_sihahou
            txt_no_sihahou.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            txt_no_sihahou.ImeMode = ImeMode.Disable;
            txt_no_sihahou.Location = new Point(716, 216);
            txt_no_sihahou.Name = "txt_no_sihahou";
            txt_no_sihahou.Size = new Size(80, 22);
            txt_no_sihahou.TabIndex = 10;
            txt_no_sihahou.TextAlign = HorizontalAlignment.Right;
            txt_no_sihahou.TextChanged += new EventHandler(番号テキスト変更イベント_TextChanged);
            // txt_no_zaiko
            txt_no_zaiko.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            txt_no_zaiko.ImeMode = ImeMode.Disable;
            txt_no_zaiko.Location = new Point(716, 59);
            txt_no_zaiko.Name = "txt_no_zaiko";
            txt_no_zaiko.Size = new Size(80, 22);
            txt_no_zaiko.TabIndex = 10;
            txt_no_zaiko.TextAlign = HorizontalAlignment.Right;
            txt_no_zaiko.TextChanged += new EventHandler(番号テキスト変更イベント_TextChanged);
            // txt_no_hachu
            txt_no_hachu.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            txt_no_hachu.ImeMode = ImeMode.Disable;
            txt_no_hachu.Location = new Point(471, 288);
            txt_no_hachu.Name = "txt_no_hachu";
            txt_no_hachu.Size = new Size(80, 22);
            txt_no_hachu.TabIndex = 10;
            txt_no_hachu.TextAlign = HorizontalAlignment.Right;
            txt_no_hachu.TextChanged += new EventHandler(番号テキスト変更イベント_TextChanged);
            // txt_no_jyuchu
            txt_no_jyuchu.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            txt_no_jyuchu.ImeMode = ImeMode.Disable;
            txt_no_jyuchu.Location = new Point(468, 105);
            txt_no_jyuchu.Name = "txt_no_jyuchu";
            txt_no_jyuchu.Size = new Size(80, 22);
            txt_no_jyuchu.TabIndex = 10;
            txt_no_jyuchu.TextAlign = HorizontalAlignment.Right;
            txt_no_jyuchu.TextChanged += new EventHandler(番号テキスト変更イベント_TextChanged);
            // txt_no_mitumori_sys
            txt_no_mitumori_sys.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            txt_no_mitumori_sys.ImeMode = ImeMode.Disable;
            txt_no_mitumori_sys.Location = new Point(468, 80);
            txt_no_mitumori_sys.Name = "txt_no_mitumori_sys";
            txt_no_mitumori_sys.Size = new Size(80, 22);
            txt_no_mitumori_sys.TabIndex = 10;
            txt_no_mitumori_sys.TextAlign = HorizontalAlignment.Right;
            txt_no_mitumori_sys.TextChanged += new EventHandler(番号テキスト変更イベント_TextChanged);
            // txt_no_kokyaku_sys
            txt_no_kokyaku_sys.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            txt_no_kokyaku_sys.ImeMode = ImeMode.Disable;
            txt_no_kokyaku_sys.Location = new Point(179, 59);
            txt_no_kokyaku_sys.Name = "txt_no_kokyaku_sys";
            txt_no_kokyaku_sys.Size = new Size(80, 22);
            txt_no_kokyaku_sys.TabIndex = 10;
            txt_no_kokyaku_sys.TextAlign = HorizontalAlignment.Right;
            txt_no_kokyaku_sys.TextChanged += new EventHandler(番号テキスト変更イベント_TextChanged);
            // txt_no_mitumori
            txt_no_mitumori.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            txt_no_mitumori.ImeMode = ImeMode.Disable;
            txt_no_mitumori.Location = new Point(468, 59);
            txt_no_mitumori.Name = "txt_no_mitumori";
            txt_no_mitumori.Size = new Size(80, 22);
            txt_no_mitumori.TabIndex = 10;
            txt_no_mitumori.TextAlign = HorizontalAlignment.Right;
            txt_no_mitumori.TextChanged += new EventHandler(番号テキスト変更イベント_TextChanged);
            // label61
            label61.BackColor = Color.Crimson;
            label61.BorderStyle = BorderStyle.FixedSingle;
            label61.Font = new Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label61.ForeColor = Color.White;
            label61.Location = new Point(46, 235);
            label61.Name = "label61";
            label61.Size = new Size(133, 22);
            label61.TabIndex = 9;
            label61.Text = "伝票印刷設定番号";
            label61.TextAlign = ContentAlignment.MiddleCenter;
            // label60
            label60.BackColor = Color.Crimson;
            label60.BorderStyle = BorderStyle.FixedSingle;
            label60.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label60.ForeColor = Color.White;
            label60.Location = new Point(46, 214);
            label60.Name = "label60";
            label60.Size = new Size(133, 22);
            label60.TabIndex = 9;
            label60.Text = "システム税率番号";
            label60.TextAlign = ContentAlignment.MiddleCenter;
            // label59
            label59.BackColor = Color.Crimson;
            label59.BorderStyle = BorderStyle.FixedSingle;
            label59.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label59.ForeColor = Color.White;
            label59.Location = new Point(46, 193);
            label59.Name = "label59";
            label59.Size = new Size(133, 22);
            label59.TabIndex = 9;
            label59.Text = "システム口座番号";
            label59.TextAlign = ContentAlignment.MiddleCenter;
            // label58
            label58.BackColor = Color.Crimson;
            label58.BorderStyle = BorderStyle.FixedSingle;
            label58.Font = new Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label58.ForeColor = Color.White;
            label58.Location = new Point(46, 172);
            label58.Name = "label58";
            label58.Size = new Size(133, 22);
            label58.TabIndex = 9;
            label58.Text = "システム事業所番号";
            label58.TextAlign = ContentAlignment.MiddleCenter;
            // label57
            label57.BackColor = Color.Crimson;
            label57.BorderStyle = BorderStyle.FixedSingle;
            label57.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label57.ForeColor = Color.White;
            label57.Location = new Point(46, 151);
            label57.Name = "label57";
            label57.Size = new Size(133, 22);
            label57.TabIndex = 9;
            label57.Text = "システム備考番号";
            label57.TextAlign = ContentAlignment.MiddleCenter;
            // label79
            label79.BackColor = Color.Crimson;
            label79.BorderStyle = BorderStyle.FixedSingle;
            label79.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label79.ForeColor = Color.White;
            label79.Location = new Point(338, 382);
            label79.Name = "label79";
            label79.Size = new Size(133, 22);
            label79.TabIndex = 9;
            label79.Text = "支払番号";
            label79.TextAlign = ContentAlignment.MiddleCenter;
            // label70
            label70.BackColor = Color.Crimson;
            label70.BorderStyle = BorderStyle.FixedSingle;
            label70.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label70.ForeColor = Color.White;
            label70.Location = new Point(335, 218);
            label70.Name = "label70";
            label70.Size = new Size(133, 22);
            label70.TabIndex = 9;
            label70.Text = "入金番号";
            label70.TextAlign = ContentAlignment.MiddleCenter;
            // label56
            label56.BackColor = Color.Crimson;
            label56.BorderStyle = BorderStyle.FixedSingle;
            label56.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label56.ForeColor = Color.White;
            label56.Location = new Point(46, 122);
            label56.Name = "label56";
            label56.Size = new Size(133, 22);
            label56.TabIndex = 9;
            label56.Text = "システム社員番号";
            label56.TextAlign = ContentAlignment.MiddleCenter;
            // label78
            label78.BackColor = Color.Crimson;
            label78.BorderStyle = BorderStyle.FixedSingle;
            label78.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label78.ForeColor = Color.White;
            label78.Location = new Point(338, 355);
            label78.Name = "label78";
            label78.Size = new Size(133, 22);
            label78.TabIndex = 9;
            label78.Text = "システム仕入番号";
            label78.TextAlign = ContentAlignment.MiddleCenter;
            // label69
            label69.BackColor = Color.Crimson;
            label69.BorderStyle = BorderStyle.FixedSingle;
            label69.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label69.ForeColor = Color.White;
            label69.Location = new Point(335, 172);
            label69.Name = "label69";
            label69.Size = new Size(133, 22);
            label69.TabIndex = 9;
            label69.Text = "システム売上番号";
            label69.TextAlign = ContentAlignment.MiddleCenter;
            // label54
            label54.BackColor = Color.Crimson;
            label54.BorderStyle = BorderStyle.FixedSingle;
            label54.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label54.ForeColor = Color.White;
            label54.Location = new Point(46, 101);
            label54.Name = "label54";
            label54.Size = new Size(133, 22);
            label54.TabIndex = 9;
            label54.Text = "システム商品番号";
            label54.TextAlign = ContentAlignment.MiddleCenter;
            // label68
            label68.BackColor = Color.Crimson;
            label68.BorderStyle = BorderStyle.FixedSingle;
            label68.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label68.ForeColor = Color.White;
            label68.Location = new Point(335, 197);
            label68.Name = "label68";
            label68.Size = new Size(133, 22);
            label68.TabIndex = 9;
            label68.Text = "月締請求書番号";
            label68.TextAlign = ContentAlignment.MiddleCenter;
            // label76
            label76.BackColor = Color.Crimson;
            label76.BorderStyle = BorderStyle.FixedSingle;
            label76.Font = new Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label76.ForeColor = Color.White;
            label76.Location = new Point(338, 309);
            label76.Name = "label76";
            label76.Size = new Size(133, 22);
            label76.TabIndex = 9;
            label76.Text = "システム仕入発注番号";
            label76.TextAlign = ContentAlignment.MiddleCenter;
            // label67
            label67.BackColor = Color.Crimson;
            label67.BorderStyle = BorderStyle.FixedSingle;
            label67.Font = new Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label67.ForeColor = Color.White;
            label67.Location = new Point(335, 126);
            label67.Name = "label67";
            label67.Size = new Size(133, 22);
            label67.TabIndex = 9;
            label67.Text = "システム受注番号";
            label67.TextAlign = ContentAlignment.MiddleCenter;
            // label52
            label52.BackColor = Color.Crimson;
            label52.BorderStyle = BorderStyle.FixedSingle;
            label52.Font = new Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label52.ForeColor = Color.White;
            label52.Location = new Point(46, 80);
            label52.Name = "label52";
            label52.Size = new Size(133, 22);
            label52.TabIndex = 9;
            label52.Text = "システム仕入先番号";
            label52.TextAlign = ContentAlignment.MiddleCenter;
            // label75
            label75.BackColor = Color.RoyalBlue;
            label75.BorderStyle = BorderStyle.FixedSingle;
            label75.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label75.ForeColor = Color.White;
            label75.Location = new Point(338, 334);
            label75.Name = "label75";
            label75.Size = new Size(133, 22);
            label75.TabIndex = 9;
            label75.Text = "仕入番号";
            label75.TextAlign = ContentAlignment.MiddleCenter;
            // label66
            label66.BackColor = Color.RoyalBlue;
            label66.BorderStyle = BorderStyle.FixedSingle;
            label66.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label66.ForeColor = Color.White;
            label66.Location = new Point(335, 151);
            label66.Name = "label66";
            label66.Size = new Size(133, 22);
            label66.TabIndex = 9;
            label66.Text = "売上番号";
            label66.TextAlign = ContentAlignment.MiddleCenter;
            // label65
            label65.BackColor = Color.Crimson;
            label65.BorderStyle = BorderStyle.FixedSingle;
            label65.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label65.ForeColor = Color.White;
            label65.Location = new Point(335, 80);
            label65.Name = "label65";
            label65.Size = new Size(133, 22);
            label65.TabIndex = 9;
            label65.Text = "システム見積番号";
            label65.TextAlign = ContentAlignment.MiddleCenter;
            // label50
            label50.BackColor = Color.Crimson;
            label50.BorderStyle = BorderStyle.FixedSingle;
            label50.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label50.ForeColor = Color.White;
            label50.Location = new Point(46, 59);
            label50.Name = "label50";
            label50.Size = new Size(133, 22);
            label50.TabIndex = 9;
            label50.Text = "システム顧客番号";
            label50.TextAlign = ContentAlignment.MiddleCenter;
            // label81
            label81.BackColor = Color.Crimson;
            label81.BorderStyle = BorderStyle.FixedSingle;
            label81.Font = new Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label81.ForeColor = Color.White;
            label81.Location = new Point(583, 137);
            label81.Name = "label81";
            label81.Size = new Size(133, 22);
            label81.TabIndex = 9;
            label81.Text = "ポイント伝票番号";
            label81.TextAlign = ContentAlignment.MiddleCenter;
            // label77
            label77.BackColor = Color.Crimson;
            label77.BorderStyle = BorderStyle.FixedSingle;
            label77.Font = new Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label77.ForeColor = Color.White;
            label77.Location = new Point(583, 216);
            label77.Name = "label77";
            label77.Size = new Size(133, 22);
            label77.TabIndex = 9;
            label77.Text = "システム支払方法番号";
            label77.TextAlign = ContentAlignment.MiddleCenter;
            // label74
            label74.BackColor = Color.Crimson;
            label74.BorderStyle = BorderStyle.FixedSingle;
            label74.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label74.ForeColor = Color.White;
            label74.Location = new Point(583, 59);
            label74.Name = "label74";
            label74.Size = new Size(133, 22);
            label74.TabIndex = 9;
            label74.Text = "在庫番号";
            label74.TextAlign = ContentAlignment.MiddleCenter;
            // label73
            label73.BackColor = Color.RoyalBlue;
            label73.BorderStyle = BorderStyle.FixedSingle;
            label73.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label73.ForeColor = Color.White;
            label73.Location = new Point(338, 288);
            label73.Name = "label73";
            label73.Size = new Size(133, 22);
            label73.TabIndex = 9;
            label73.Text = "仕入発注番号";
            label73.TextAlign = ContentAlignment.MiddleCenter;
            // label64
            label64.BackColor = Color.RoyalBlue;
            label64.BorderStyle = BorderStyle.FixedSingle;
            label64.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label64.ForeColor = Color.White;
            label64.Location = new Point(335, 105);
            label64.Name = "label64";
            label64.Size = new Size(133, 22);
            label64.TabIndex = 9;
            label64.Text = "受注番号";
            label64.TextAlign = ContentAlignment.MiddleCenter;
            // label63
            label63.BackColor = Color.RoyalBlue;
            label63.BorderStyle = BorderStyle.FixedSingle;
            label63.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label63.ForeColor = Color.White;
            label63.Location = new Point(335, 59);
            label63.Name = "label63";
            label63.Size = new Size(133, 22);
            label63.TabIndex = 9;
            label63.Text = "見積番号";
            label63.TextAlign = ContentAlignment.MiddleCenter;
            // label80
            label80.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label80.Image = Properties.Resources.top_print_back_r;
            label80.ImageAlign = ContentAlignment.MiddleLeft;
            label80.Location = new Point(564, 108);
            label80.Name = "label80";
            label80.Size = new Size(283, 19);
            label80.TabIndex = 8;
            label80.Text = "ポイント系\u3000番号管理";
            label80.TextAlign = ContentAlignment.MiddleLeft;
            // label53
            label53.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label53.Image = Properties.Resources.top_print_back_r;
            label53.ImageAlign = ContentAlignment.MiddleLeft;
            label53.Location = new Point(564, 187);
            label53.Name = "label53";
            label53.Size = new Size(283, 19);
            label53.TabIndex = 8;
            label53.Text = "システム系\u3000番号管理";
            label53.TextAlign = ContentAlignment.MiddleLeft;
            // label72
            label72.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label72.Image = Properties.Resources.top_print_back_r;
            label72.ImageAlign = ContentAlignment.MiddleLeft;
            label72.Location = new Point(564, 30);
            label72.Name = "label72";
            label72.Size = new Size(283, 19);
            label72.TabIndex = 8;
            label72.Text = "在庫系\u3000番号管理";
            label72.TextAlign = ContentAlignment.MiddleLeft;
            // label71
            label71.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label71.Image = Properties.Resources.top_print_back_r;
            label71.ImageAlign = ContentAlignment.MiddleLeft;
            label71.Location = new Point(319, 259);
            label71.Name = "label71";
            label71.Size = new Size(283, 19);
            label71.TabIndex = 8;
            label71.Text = "仕入伝票系\u3000番号管理";
            label71.TextAlign = ContentAlignment.MiddleLeft;
            // label62
            label62.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label62.Image = Properties.Resources.top_print_back_r;
            label62.ImageAlign = ContentAlignment.MiddleLeft;
            label62.Location = new Point(319, 30);
            label62.Name = "label62";
            label62.Size = new Size(283, 19);
            label62.TabIndex = 8;
            label62.Text = "売上伝票系\u3000番号管理";
            label62.TextAlign = ContentAlignment.MiddleLeft;
            // label48
            label48.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label48.Image = Properties.Resources.top_print_back_r;
            label48.ImageAlign = ContentAlignment.MiddleLeft;
            label48.Location = new Point(30, 30);
            label48.Name = "label48";
            label48.Size = new Size(283, 19);
            label48.TabIndex = 8;
            label48.Text = "マスター系\u3000番号管理";
            label48.TextAlign = ContentAlignment.MiddleLeft;
            // mst_system
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            BackColor = Color.White;
            ClientSize = new Size(897, 574);
            Controls.Add(MainTabs);
            Controls.Add(lab_msg);
            Controls.Add(lab_bt_end);
            Controls.Add(lab_bt_tou);
            Controls.Add(lab_midasi);
            Controls.Add(pl_msg_ms);
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "mst_system";
            Text = "システム";
            Load += new EventHandler(mst01_Load);
            Activated += new EventHandler(mst_system_Activated);
            KeyDown += new KeyEventHandler(メインボタン_共通キー操作Keydown);
            pl_msg_ms.ResumeLayout(false);
            pl_hide.ResumeLayout(false);
            pl_hide.PerformLayout();
            pl_data.ResumeLayout(false);
            pl_data.PerformLayout();
            MainTabs.ResumeLayout(false);
            tab_main.ResumeLayout(false);
            tab_main.PerformLayout();
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            tabPage3.ResumeLayout(false);
            tabPage3.PerformLayout();
            tabPage4.ResumeLayout(false);
            tabPage5.ResumeLayout(false);
            tabPage5.PerformLayout();
            ResumeLayout(false);
        }
    }
}
