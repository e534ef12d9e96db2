/*
 * Maintenance screen for supplier master rows in the siiresaki table: it fills lookup lists,
 * searches and shows suppliers, and saves, deletes, copies and renumbers them. It can also push
 * one set of field values onto every supplier listed in the result grid. Each database step opens
 * its own ADODB connection from clfun.f_dbpro("uridata"), runs SQL text quoted through SQL文字列, and
 * closes the connection again. Each combo item stores its code after a fixed-width label, so the
 * code is read back by cutting at a fixed column: 99/100 for ordinary lists, 39/40 for group
 * lists. The grid hyou is shared state: the search fills it, save, delete and renumber patch its
 * rows, and the bulk change walks it to pick target suppliers. cd.Tag remembers the loaded number,
 * so a save under an edited number is refused and the user is sent to the renumber panel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace hanbai200
{
    /// <summary>
    /// Each visible input maps to one siiresaki column, while sysno (システム番号) and sortno sit in the
    /// hidden panel pl_hind and are filled by loading or saving rather than by typing.
    /// </summary>
    public class mst_siiresaki : Form
    {
        /// <summary>
        /// Fallback values that マスター登録 writes into blank inputs just before saving; they are
        /// static, so a change made while running holds for every instance of this form.
        /// </summary>
        public struct mst_atai  //バリュー時のマスター項目値
        {
            /// <summary>
            /// Used as a SelectedIndex, not as a code: index 1 is the second item added in 画面初期設定,
            /// "現金購入", whose stored code also happens to be 1.
            /// </summary>
            public static int hanbai_hou = 1;  //1:現金
            /// <summary>
            /// Written into the closing-day box when it reads "0" after clfun.Val at save time.
            /// </summary>
            public static int simehi = 31;  //31
            /// <summary>
            /// Also a SelectedIndex; index 0 is "外税" with code 0.
            /// </summary>
            public static int tax_kubun = 0;  //0:外税
            public static int tax_hasu = 0; //0:四捨五入
            /// <summary>
            /// Also a SelectedIndex; tax_keisan items are added with codes in the order 0, 3, 1, 2,
            /// so only index 0 equals its code, and setting this to 1 would store code 3 (行合計).
            /// </summary>
            public static int tax_keisan = 0; //0:商品毎
            /// <summary>
            /// saito is replaced with this value when it reads "0", so with 0 here a blank site
            /// simply stays 0.
            /// </summary>
            public static int saito = 0;
            /// <summary>
            /// Used when 支払日 reads "0" at save time; the Leave handler usually turns such entries
            /// into 31 before the save runs.
            /// </summary>
            public static int siharaibi = 1;
            public static int kihon_torihiki = 0; //0:現金
            /// <summary>
            /// Compared as text against the code part of tantou_jigyousyo items, so it must equal a
            /// システム番号 loaded from jigyousyo, otherwise no office is selected.
            /// </summary>
            public static Int64 tantou_jigyousyo = 1;
        }

        /// <summary>
        /// Its click opens pl_cdchange through マスター番号変更フォーム表示; the panel starts hidden and is moved
        /// into view each time it opens.
        /// </summary>
        Label lab_bt_cdchange; //番号変更
        Panel pl_cdchange; //番号変更パネル
        TextBox tb_cdcg_af; //変更後番号
        Button bt_cdcange_can; //取消
        Button bt_cdcange; //実行
        Label lab_cdcg_msg; //メッセージ

        Label lab_bt_print; //印刷

        /// <summary>
        /// Its click builds a preview of every non-blank input in hyou_ikatu and shows pl_ixtukatu,
        /// where the user confirms or cancels.
        /// </summary>
        Label lab_bt_ika; //一括変更
        Panel pl_ixtukatu; //一括変更パネル
        DataGridView hyou_ikatu; //一括変更表
        Label lab_msg_ikatu; //メッセージ

        private System.ComponentModel.IContainer components = null;
        private Label label57;
        private Label label56;
        private Label label55;
        private Label label61;
        private Label label60;
        private Label label53;
        private ComboBox tax_keisan;
        private ComboBox tax_hasu;
        private ComboBox torihikihouhou;
        private ComboBox tax_kubun;
        private ComboBox hanbaihouhou;
        private TextBox siharaibi;
        private TextBox saito;
        private TextBox simehi;
        private Label label54;
        private Button file_in;
        private Label label59;
        private Label label58;
        private TextBox k_yubin;
        private Label label32;
        private TextBox barcd;
        private Label lab_bar;
        private TabPage tab_seikyu;
        private TextBox name_full;
        private Label label4;
        private Label label33;
        private TextBox k_kenmei;
        private TabControl tab_main;
        private TabPage tab_kihon;
        private TextBox k_hp;
        private TextBox k_mail;
        private TextBox k_fax;
        private TextBox k_tel;
        private Label label41;
        private TextBox k_keisyou;
        private Label label40;
        private Label label39;
        private Label label38;
        private TextBox k_tantousya;
        private ComboBox gl3;
        private Label label43;
        private ComboBox gl2;
        private Label label42;
        private ComboBox gl1;
        private TextBox k_add2;
        private Label label35;
        private TextBox k_add1;
        private Label label34;
        private Label label17;
        private Label label18;
        private Label label19;
        private DataGridView hyou;
        private Label lab_msg;
        private Label lab_komento;
        private Label lab_bt_end;
        private Label lab_bt_list;
        private Label lab_bt_copy;
        private Label lab_bt_cls;
        private Label lab_bt_del;
        private Label lab_bt_tou;
        private TextBox kana;
        private Label label3;
        private TextBox name;
        private Label label2;
        private Button file_out;
        private Label label20;
        private Label label26;
        private Label label25;
        private Label label28;
        private Label label27;
        private Label label24;
        private Label lab_cdcg_bf;
        private Label label23;
        /// <summary>
        /// Hidden. Empty means the screen holds a new record, so マスター登録 then draws a fresh number;
        /// clearing and copying blank it.
        /// </summary>
        private TextBox sysno;
        /// <summary>
        /// Hidden. Rebuilt from cd through ReceiveFileHelper.ソート番号作成 on save and on renumber; when
        /// it is not blank it also narrows the list search.
        /// </summary>
        private TextBox sortno;
        private Panel pl_hind;
        private Panel pl_msg_ms;
        private Label lab_midasi;
        /// <summary>
        /// Tag holds the number of the record last loaded by マスター呼出 or set by a renumber; マスター登録
        /// refuses to save when Text differs from a non-empty Tag.
        /// </summary>
        private TextBox cd;
        private Label label1;
        private Label label11;
        private TextBox kouza;
        private TextBox ginkou_mei;
        private Label label68;
        private ComboBox tantou_jigyousyo;
        private Label label5;
        private ComboBox tantou_syain;
        private Button bt_ika_no;
        private Button bt_ika_ok;
        private Label label8;
        private Button bt_bar;
        private Button bt_bar_reset;
        private Button bt_addck;

        /// <summary>
        /// Releases the component container only on an explicit dispose and when one exists, then
        /// lets Form release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and wires every control. KeyPreview routes keys to メインボタン_共通キー操作Keydown before
        /// the focused control sees them. The main buttons are Labels that share one click handler,
        /// which dispatches on Name. Both file buttons share file_in_Click, and simehi and
        /// siharaibi share siharaibi_Leave. The two pop-up panels start hidden. lab_bt_print.Tag
        /// "siiresaki" is the key passed to the print form. The DropDownList combos accept only
        /// listed items.
        /// </summary>
        private void InitializeComponent()
        {
            this.label57 = new Label();
            this.label56 = new Label();
            this.label55 = new Label();
            this.label61 = new Label();
            this.label60 = new Label();
            this.label53 = new Label();
            this.tax_keisan = new ComboBox();
            this.tax_hasu = new ComboBox();
            this.torihikihouhou = new ComboBox();
            this.tax_kubun = new ComboBox();
            this.hanbaihouhou = new ComboBox();
            this.siharaibi = new TextBox();
            this.saito = new TextBox();
            this.simehi = new TextBox();
            this.label54 = new Label();
            this.file_in = new Button();
            this.label59 = new Label();
            this.label58 = new Label();
            this.k_yubin = new TextBox();
            this.label32 = new Label();
            this.barcd = new TextBox();
            this.lab_bar = new Label();
            this.tab_seikyu = new TabPage();
            this.label11 = new Label();
            this.kouza = new TextBox();
            this.ginkou_mei = new TextBox();
            this.name_full = new TextBox();
            this.label4 = new Label();
            this.label33 = new Label();
            this.k_kenmei = new TextBox();
            this.tab_main = new TabControl();
            this.tab_kihon = new TabPage();
            this.label5 = new Label();
            this.label68 = new Label();
            this.tantou_syain = new ComboBox();
            this.tantou_jigyousyo = new ComboBox();
            this.k_hp = new TextBox();
            this.k_mail = new TextBox();
            this.k_fax = new TextBox();
            this.k_tel = new TextBox();
            this.label41 = new Label();
            this.k_keisyou = new TextBox();
            this.label40 = new Label();
            this.label39 = new Label();
            this.label38 = new Label();
            this.k_tantousya = new TextBox();
            this.gl3 = new ComboBox();
            this.label43 = new Label();
            this.gl2 = new ComboBox();
            this.label42 = new Label();
            this.gl1 = new ComboBox();
            this.k_add2 = new TextBox();
            this.label35 = new Label();
            this.k_add1 = new TextBox();
            this.label34 = new Label();
            this.label17 = new Label();
            this.label18 = new Label();
            this.label19 = new Label();
            this.hyou = new DataGridView();
            this.lab_msg = new Label();
            this.lab_komento = new Label();
            this.lab_bt_end = new Label();
            this.lab_bt_list = new Label();
            this.lab_bt_cdchange = new Label();
            this.lab_bt_copy = new Label();
            this.lab_bt_cls = new Label();
            this.lab_bt_del = new Label();
            this.lab_bt_tou = new Label();
            this.kana = new TextBox();
            this.label3 = new Label();
            this.name = new TextBox();
            this.label2 = new Label();
            this.file_out = new Button();
            this.label20 = new Label();
            this.bt_cdcange_can = new Button();
            this.label26 = new Label();
            this.pl_cdchange = new Panel();
            this.bt_cdcange = new Button();
            this.tb_cdcg_af = new TextBox();
            this.label25 = new Label();
            this.lab_cdcg_msg = new Label();
            this.label28 = new Label();
            this.label27 = new Label();
            this.label24 = new Label();
            this.lab_cdcg_bf = new Label();
            this.label23 = new Label();
            this.sysno = new TextBox();
            this.sortno = new TextBox();
            this.pl_hind = new Panel();
            this.pl_msg_ms = new Panel();
            this.lab_midasi = new Label();
            this.cd = new TextBox();
            this.label1 = new Label();
            this.lab_bt_print = new Label();
            this.lab_bt_ika = new Label();
            this.pl_ixtukatu = new Panel();
            this.bt_ika_no = new Button();
            this.bt_ika_ok = new Button();
            this.label8 = new Label();
            this.hyou_ikatu = new DataGridView();
            this.lab_msg_ikatu = new Label();
            this.bt_bar = new Button();
            this.bt_bar_reset = new Button();
            this.bt_addck = new Button();
            this.tab_seikyu.SuspendLayout();
            this.tab_main.SuspendLayout();
            this.tab_kihon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hyou)).BeginInit();
            this.pl_cdchange.SuspendLayout();
            this.pl_hind.SuspendLayout();
            this.pl_msg_ms.SuspendLayout();
            this.pl_ixtukatu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hyou_ikatu)).BeginInit();
            this.SuspendLayout();
            // 
            // label57
            // 
            this.label57.BackColor = Color.SteelBlue;
            this.label57.BorderStyle = BorderStyle.FixedSingle;
            this.label57.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label57.ForeColor = Color.White;
            this.label57.Location = new Point(6, 98);
            this.label57.Name = "label57";
            this.label57.Size = new Size(106, 22);
            this.label57.TabIndex = 138;
            this.label57.Text = "消費税計算";
            this.label57.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label56
            // 
            this.label56.BackColor = Color.SteelBlue;
            this.label56.BorderStyle = BorderStyle.FixedSingle;
            this.label56.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label56.ForeColor = Color.White;
            this.label56.Location = new Point(6, 77);
            this.label56.Name = "label56";
            this.label56.Size = new Size(106, 22);
            this.label56.TabIndex = 138;
            this.label56.Text = "消費税端数";
            this.label56.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label55
            // 
            this.label55.BackColor = Color.SteelBlue;
            this.label55.BorderStyle = BorderStyle.FixedSingle;
            this.label55.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label55.ForeColor = Color.White;
            this.label55.Location = new Point(6, 56);
            this.label55.Name = "label55";
            this.label55.Size = new Size(106, 22);
            this.label55.TabIndex = 138;
            this.label55.Text = "消費税区分";
            this.label55.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label61
            // 
            this.label61.BackColor = Color.SteelBlue;
            this.label61.BorderStyle = BorderStyle.FixedSingle;
            this.label61.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label61.ForeColor = Color.White;
            this.label61.Location = new Point(6, 123);
            this.label61.Name = "label61";
            this.label61.Size = new Size(106, 22);
            this.label61.TabIndex = 138;
            this.label61.Text = "銀行名";
            this.label61.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label60
            // 
            this.label60.BackColor = Color.SteelBlue;
            this.label60.BorderStyle = BorderStyle.FixedSingle;
            this.label60.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label60.ForeColor = Color.White;
            this.label60.Location = new Point(221, 55);
            this.label60.Name = "label60";
            this.label60.Size = new Size(106, 22);
            this.label60.TabIndex = 138;
            this.label60.Text = "基本支払方法";
            this.label60.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label53
            // 
            this.label53.BackColor = Color.SteelBlue;
            this.label53.BorderStyle = BorderStyle.FixedSingle;
            this.label53.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label53.ForeColor = Color.White;
            this.label53.Location = new Point(6, 14);
            this.label53.Name = "label53";
            this.label53.Size = new Size(106, 22);
            this.label53.TabIndex = 138;
            this.label53.Text = "購入方法";
            this.label53.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tax_keisan
            // 
            this.tax_keisan.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tax_keisan.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.tax_keisan.FormattingEnabled = true;
            this.tax_keisan.Location = new Point(115, 98);
            this.tax_keisan.Name = "tax_keisan";
            this.tax_keisan.Size = new Size(99, 21);
            this.tax_keisan.TabIndex = 23;
            this.tax_keisan.MouseEnter += new EventHandler(this.キー操作表示_取得_コンボボックス);
            this.tax_keisan.MouseLeave += new EventHandler(this.キー操作表示_削除);
            this.tax_keisan.KeyDown += new KeyEventHandler(this.カーソル移動処理);
            // 
            // tax_hasu
            // 
            this.tax_hasu.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tax_hasu.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.tax_hasu.FormattingEnabled = true;
            this.tax_hasu.Location = new Point(115, 77);
            this.tax_hasu.Name = "tax_hasu";
            this.tax_hasu.Size = new Size(99, 21);
            this.tax_hasu.TabIndex = 22;
            this.tax_hasu.MouseEnter += new EventHandler(this.キー操作表示_取得_コンボボックス);
            this.tax_hasu.MouseLeave += new EventHandler(this.キー操作表示_削除);
            this.tax_hasu.KeyDown += new KeyEventHandler(this.カーソル移動処理);
            // 
            // torihikihouhou
            // 
            this.torihikihouhou.DropDownStyle = ComboBoxStyle.DropDownList;
            this.torihikihouhou.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.torihikihouhou.FormattingEnabled = true;
            this.torihikihouhou.Location = new Point(330, 55);
            this.torihikihouhou.Name = "torihikihouhou";
            this.torihikihouhou.Size = new Size(99, 21);
            this.torihikihouhou.TabIndex = 26;
            this.torihikihouhou.MouseEnter += new EventHandler(this.キー操作表示_取得_コンボボックス);
            this.torihikihouhou.MouseLeave += new EventHandler(this.キー操作表示_削除);
            this.torihikihouhou.KeyDown += new KeyEventHandler(this.カーソル移動処理);
            // 
            // tax_kubun
            // 
            this.tax_kubun.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tax_kubun.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.tax_kubun.FormattingEnabled = true;
            this.tax_kubun.Location = new Point(115, 56);
            this.tax_kubun.Name = "tax_kubun";
            this.tax_kubun.Size = new Size(99, 21);
            this.tax_kubun.TabIndex = 21;
            this.tax_kubun.MouseEnter += new EventHandler(this.キー操作表示_取得_コンボボックス);
            this.tax_kubun.MouseLeave += new EventHandler(this.キー操作表示_削除);
            this.tax_kubun.KeyDown += new KeyEventHandler(this.カーソル移動処理);
            // 
            // hanbaihouhou
            // 
            this.hanbaihouhou.DropDownStyle = ComboBoxStyle.DropDownList;
            this.hanbaihouhou.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.hanbaihouhou.FormattingEnabled = true;
            this.hanbaihouhou.Location = new Point(115, 14);
            this.hanbaihouhou.Name = "hanbaihouhou";
            this.hanbaihouhou.Size = new Size(99, 21);
            this.hanbaihouhou.TabIndex = 19;
            this.hanbaihouhou.MouseEnter += new EventHandler(this.キー操作表示_取得_コンボボックス);
            this.hanbaihouhou.MouseLeave += new EventHandler(this.キー操作表示_削除);
            this.hanbaihouhou.KeyDown += new KeyEventHandler(this.カーソル移動処理);
            // 
            // siharaibi
            // 
            this.siharaibi.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.siharaibi.ImeMode = ImeMode.Disable;
            this.siharaibi.Location = new Point(330, 34);
            this.siharaibi.MaxLength = 2;
            this.siharaibi.Name = "siharaibi";
            this.siharaibi.Size = new Size(56, 22);
            this.siharaibi.TabIndex = 25;
            this.siharaibi.TextAlign = HorizontalAlignment.Right;
            this.siharaibi.MouseLeave += new EventHandler(this.キー操作表示_削除);
            this.siharaibi.KeyDown += new KeyEventHandler(this.カーソル移動処理);
            this.siharaibi.Leave += new EventHandler(this.siharaibi_Leave);
            this.siharaibi.MouseEnter += new EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // saito
            // 
            this.saito.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.saito.ImeMode = ImeMode.Disable;
            this.saito.Location = new Point(330, 13);
            this.saito.MaxLength = 2;
            this.saito.Name = "saito";
            this.saito.Size = new Size(56, 22);
            this.saito.TabIndex = 24;
            this.saito.TextAlign = HorizontalAlignment.Right;
            this.saito.MouseLeave += new EventHandler(this.キー操作表示_削除);
            this.saito.KeyDown += new KeyEventHandler(this.カーソル移動処理);
            this.saito.Leave += new EventHandler(this.saito_Leave);
            this.saito.MouseEnter += new EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // simehi
            // 
            this.simehi.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.simehi.ImeMode = ImeMode.Disable;
            this.simehi.Location = new Point(115, 35);
            this.simehi.MaxLength = 2;
            this.simehi.Name = "simehi";
            this.simehi.Size = new Size(46, 22);
            this.simehi.TabIndex = 20;
            this.simehi.TextAlign = HorizontalAlignment.Right;
            this.simehi.MouseLeave += new EventHandler(this.キー操作表示_削除);
            this.simehi.KeyDown += new KeyEventHandler(this.カーソル移動処理);
            this.simehi.Leave += new EventHandler(this.siharaibi_Leave);
            this.simehi.MouseEnter += new EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // label54
            // 
            this.label54.BackColor = Color.SteelBlue;
            this.label54.BorderStyle = BorderStyle.FixedSingle;
            this.label54.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label54.ForeColor = Color.White;
            this.label54.Location = new Point(6, 35);
            this.label54.Name = "label54";
            this.label54.Size = new Size(106, 22);
            this.label54.TabIndex = 133;
            this.label54.Text = "締日";
            this.label54.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // file_in
            // 
            this.file_in.Location = new Point(804, 571);
            this.file_in.Name = "file_in";
            this.file_in.Size = new Size(86, 34);
            this.file_in.TabIndex = 148;
            this.file_in.TabStop = false;
            this.file_in.Text = "ファイル読込";
            this.file_in.UseVisualStyleBackColor = true;
            this.file_in.MouseLeave += new EventHandler(this.キー操作表示_削除);
            this.file_in.Click += new EventHandler(this.file_in_Click);
            this.file_in.MouseEnter += new EventHandler(this.キー操作表示_取得_ボタン);
            // 
            // label59
            // 
            this.label59.BackColor = Color.SteelBlue;
            this.label59.BorderStyle = BorderStyle.FixedSingle;
            this.label59.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label59.ForeColor = Color.White;
            this.label59.Location = new Point(221, 34);
            this.label59.Name = "label59";
            this.label59.Size = new Size(106, 22);
            this.label59.TabIndex = 133;
            this.label59.Text = "支払日";
            this.label59.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label58
            // 
            this.label58.BackColor = Color.SteelBlue;
            this.label58.BorderStyle = BorderStyle.FixedSingle;
            this.label58.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label58.ForeColor = Color.White;
            this.label58.Location = new Point(221, 13);
            this.label58.Name = "label58";
            this.label58.Size = new Size(106, 22);
            this.label58.TabIndex = 133;
            this.label58.Text = "サイト";
            this.label58.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // k_yubin
            // 
            this.k_yubin.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.k_yubin.ImeMode = ImeMode.Disable;
            this.k_yubin.Location = new Point(115, 14);
            this.k_yubin.MaxLength = 8;
            this.k_yubin.Name = "k_yubin";
            this.k_yubin.Size = new Size(92, 22);
            this.k_yubin.TabIndex = 5;
            this.k_yubin.MouseLeave += new EventHandler(this.キー操作表示_削除);
            this.k_yubin.KeyDown += new KeyEventHandler(this.カーソル移動処理);
            this.k_yubin.Leave += new EventHandler(this.郵便_Leave);
            this.k_yubin.KeyPress += new KeyPressEventHandler(this.郵便電話KeyPress);
            this.k_yubin.MouseEnter += new EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // label32
            // 
            this.label32.BackColor = Color.SteelBlue;
            this.label32.BorderStyle = BorderStyle.FixedSingle;
            this.label32.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label32.ForeColor = Color.White;
            this.label32.Location = new Point(6, 14);
            this.label32.Name = "label32";
            this.label32.Size = new Size(106, 22);
            this.label32.TabIndex = 80;
            this.label32.Text = "郵便番号";
            this.label32.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // barcd
            // 
            this.barcd.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.barcd.ImeMode = ImeMode.Disable;
            this.barcd.Location = new Point(115, 299);
            this.barcd.MaxLength = 20;
            this.barcd.Name = "barcd";
            this.barcd.Size = new Size(198, 22);
            this.barcd.TabIndex = 18;
            this.barcd.MouseLeave += new EventHandler(this.キー操作表示_削除);
            this.barcd.KeyDown += new KeyEventHandler(this.カーソル移動処理);
            this.barcd.MouseEnter += new EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // lab_bar
            // 
            this.lab_bar.BackColor = Color.SteelBlue;
            this.lab_bar.BorderStyle = BorderStyle.FixedSingle;
            this.lab_bar.Font = new Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.lab_bar.ForeColor = Color.White;
            this.lab_bar.Location = new Point(6, 299);
            this.lab_bar.Name = "lab_bar";
            this.lab_bar.Size = new Size(106, 22);
            this.lab_bar.TabIndex = 86;
            this.lab_bar.Text = "バーコード番号";
            this.lab_bar.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tab_seikyu
            // 
            this.tab_seikyu.Controls.Add(this.label57);
            this.tab_seikyu.Controls.Add(this.label56);
            this.tab_seikyu.Controls.Add(this.label55);
            this.tab_seikyu.Controls.Add(this.label11);
            this.tab_seikyu.Controls.Add(this.label61);
            this.tab_seikyu.Controls.Add(this.label60);
            this.tab_seikyu.Controls.Add(this.label53);
            this.tab_seikyu.Controls.Add(this.tax_keisan);
            this.tab_seikyu.Controls.Add(this.tax_hasu);
            this.tab_seikyu.Controls.Add(this.torihikihouhou);
            this.tab_seikyu.Controls.Add(this.tax_kubun);
            this.tab_seikyu.Controls.Add(this.hanbaihouhou);
            this.tab_seikyu.Controls.Add(this.siharaibi);
            this.tab_seikyu.Controls.Add(this.saito);
            this.tab_seikyu.Controls.Add(this.simehi);
            this.tab_seikyu.Controls.Add(this.label59);
            this.tab_seikyu.Controls.Add(this.label58);
            this.tab_seikyu.Controls.Add(this.label54);
            this.tab_seikyu.Controls.Add(this.kouza);
            this.tab_seikyu.Controls.Add(this.ginkou_mei);
            this.tab_seikyu.Location = new Point(4, 25);
            this.tab_seikyu.Name = "tab_seikyu";
            this.tab_seikyu.Padding = new Padding(3);
            this.tab_seikyu.Size = new Size(547, 367);
            this.tab_seikyu.TabIndex = 2;
            this.tab_seikyu.Text = "取引情報";
            this.tab_seikyu.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.BackColor = Color.SteelBlue;
            this.label11.BorderStyle = BorderStyle.FixedSingle;
            this.label11.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label11.ForeColor = Color.White;
            this.label11.Location = new Point(6, 144);
            this.label11.Name = "label11";
            this.label11.Size = new Size(106, 22);
            this.label11.TabIndex = 138;
            this.label11.Text = "口座番号";
            this.label11.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // kouza
            // 
            this.kouza.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.kouza.ImeMode = ImeMode.Hiragana;
            this.kouza.Location = new Point(115, 144);
            this.kouza.MaxLength = 50;
            this.kouza.Name = "kouza";
            this.kouza.Size = new Size(316, 22);
            this.kouza.TabIndex = 28;
            this.kouza.MouseLeave += new EventHandler(this.キー操作表示_削除);
            this.kouza.KeyDown += new KeyEventHandler(this.カーソル移動処理);
            this.kouza.MouseEnter += new EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // ginkou_mei
            // 
            this.ginkou_mei.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.ginkou_mei.ImeMode = ImeMode.Hiragana;
            this.ginkou_mei.Location = new Point(115, 123);
            this.ginkou_mei.MaxLength = 50;
            this.ginkou_mei.Name = "ginkou_mei";
            this.ginkou_mei.Size = new Size(316, 22);
            this.ginkou_mei.TabIndex = 27;
            this.ginkou_mei.MouseLeave += new EventHandler(this.キー操作表示_削除);
            this.ginkou_mei.KeyDown += new KeyEventHandler(this.カーソル移動処理);
            this.ginkou_mei.MouseEnter += new EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // name_full
            // 
            this.name_full.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.name_full.ImeMode = ImeMode.Hiragana;
            this.name_full.Location = new Point(125, 174);
            this.name_full.MaxLength = 50;
            this.name_full.Name = "name_full";
            this.name_full.Size = new Size(345, 22);
            this.name_full.TabIndex = 4;
            this.name_full.MouseLeave += new EventHandler(this.キー操作表示_削除);
            this.name_full.KeyDown += new KeyEventHandler(this.カーソル移動処理);
            this.name_full.Enter += new EventHandler(this.name_full_Enter);
            this.name_full.MouseEnter += new EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // label4
            // 
            this.label4.BackColor = Color.SteelBlue;
            this.label4.BorderStyle = BorderStyle.FixedSingle;
            this.label4.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(16, 174);
            this.label4.Name = "label4";
            this.label4.Size = new Size(106, 22);
            this.label4.TabIndex = 131;
            this.label4.Text = "正式名";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label33
            // 
            this.label33.BackColor = Color.SteelBlue;
            this.label33.BorderStyle = BorderStyle.FixedSingle;
            this.label33.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label33.ForeColor = Color.White;
            this.label33.Location = new Point(220, 14);
            this.label33.Name = "label33";
            this.label33.Size = new Size(106, 22);
            this.label33.TabIndex = 80;
            this.label33.Text = "県名";
            this.label33.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // k_kenmei
            // 
            this.k_kenmei.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.k_kenmei.ImeMode = ImeMode.Hiragana;
            this.k_kenmei.Location = new Point(329, 14);
            this.k_kenmei.MaxLength = 8;
            this.k_kenmei.Name = "k_kenmei";
            this.k_kenmei.Size = new Size(92, 22);
            this.k_kenmei.TabIndex = 6;
            this.k_kenmei.MouseLeave += new EventHandler(this.キー操作表示_削除);
            this.k_kenmei.KeyDown += new KeyEventHandler(this.カーソル移動処理);
            this.k_kenmei.MouseEnter += new EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // tab_main
            // 
            this.tab_main.Controls.Add(this.tab_kihon);
            this.tab_main.Controls.Add(this.tab_seikyu);
            this.tab_main.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.tab_main.Location = new Point(16, 201);
            this.tab_main.Name = "tab_main";
            this.tab_main.SelectedIndex = 0;
            this.tab_main.Size = new Size(555, 396);
            this.tab_main.TabIndex = 150;
            this.tab_main.TabStop = false;
            // 
            // tab_kihon
            // 
            this.tab_kihon.Controls.Add(this.bt_addck);
            this.tab_kihon.Controls.Add(this.label5);
            this.tab_kihon.Controls.Add(this.label68);
            this.tab_kihon.Controls.Add(this.tantou_syain);
            this.tab_kihon.Controls.Add(this.tantou_jigyousyo);
            this.tab_kihon.Controls.Add(this.k_hp);
            this.tab_kihon.Controls.Add(this.k_mail);
            this.tab_kihon.Controls.Add(this.k_fax);
            this.tab_kihon.Controls.Add(this.k_tel);
            this.tab_kihon.Controls.Add(this.label41);
            this.tab_kihon.Controls.Add(this.k_keisyou);
            this.tab_kihon.Controls.Add(this.label40);
            this.tab_kihon.Controls.Add(this.label39);
            this.tab_kihon.Controls.Add(this.label38);
            this.tab_kihon.Controls.Add(this.k_tantousya);
            this.tab_kihon.Controls.Add(this.gl3);
            this.tab_kihon.Controls.Add(this.label43);
            this.tab_kihon.Controls.Add(this.gl2);
            this.tab_kihon.Controls.Add(this.label42);
            this.tab_kihon.Controls.Add(this.gl1);
            this.tab_kihon.Controls.Add(this.k_add2);
            this.tab_kihon.Controls.Add(this.label35);
            this.tab_kihon.Controls.Add(this.k_add1);
            this.tab_kihon.Controls.Add(this.label34);
            this.tab_kihon.Controls.Add(this.k_kenmei);
            this.tab_kihon.Controls.Add(this.label33);
            this.tab_kihon.Controls.Add(this.k_yubin);
            this.tab_kihon.Controls.Add(this.label32);
            this.tab_kihon.Controls.Add(this.label17);
            this.tab_kihon.Controls.Add(this.label18);
            this.tab_kihon.Controls.Add(this.label19);
            this.tab_kihon.Controls.Add(this.barcd);
            this.tab_kihon.Controls.Add(this.lab_bar);
            this.tab_kihon.Location = new Point(4, 25);
            this.tab_kihon.Name = "tab_kihon";
            this.tab_kihon.Padding = new Padding(3);
            this.tab_kihon.Size = new Size(547, 367);
            this.tab_kihon.TabIndex = 0;
            this.tab_kihon.Text = "基本情報";
            this.tab_kihon.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.BackColor = Color.SteelBlue;
            this.label5.BorderStyle = BorderStyle.FixedSingle;
            this.label5.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label5.ForeColor = Color.White;
            this.label5.Location = new Point(6, 320);
            this.label5.Name = "label5";
            this.label5.Size = new Size(106, 22);
            this.label5.TabIndex = 144;
            this.label5.Text = "担当社員";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label68
            // 
            this.label68.BackColor = Color.SteelBlue;
            this.label68.BorderStyle = BorderStyle.FixedSingle;
            this.label68.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label68.ForeColor = Color.White;
            this.label68.Location = new Point(6, 341);
            this.label68.Name = "label68";
            this.label68.Size = new Size(106, 22);
            this.label68.TabIndex = 144;
            this.label68.Text = "担当事業所";
            this.label68.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tantou_syain
            // 
            this.tantou_syain.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tantou_syain.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.tantou_syain.FormattingEnabled = true;
            this.tantou_syain.Location = new Point(115, 320);
            this.tantou_syain.Name = "tantou_syain";
            this.tantou_syain.Size = new Size(198, 21);
            this.tantou_syain.TabIndex = 145;
            this.tantou_syain.MouseEnter += new EventHandler(this.キー操作表示_取得_コンボボックス);
            this.tantou_syain.MouseLeave += new EventHandler(this.キー操作表示_削除);
            // 
            // tantou_jigyousyo
            // 
            this.tantou_jigyousyo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tantou_jigyousyo.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.tantou_jigyousyo.FormattingEnabled = true;
            this.tantou_jigyousyo.Location = new Point(115, 341);
            this.tantou_jigyousyo.Name = "tantou_jigyousyo";
            this.tantou_jigyousyo.Size = new Size(198, 21);
            this.tantou_jigyousyo.TabIndex = 145;
            this.tantou_jigyousyo.MouseEnter += new EventHandler(this.キー操作表示_取得_コンボボックス);
            this.tantou_jigyousyo.MouseLeave += new EventHandler(this.キー操作表示_削除);
            // 
            // k_hp
            // 
            this.k_hp.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.k_hp.ImeMode = ImeMode.Disable;
            this.k_hp.Location = new Point(115, 153);
            this.k_hp.MaxLength = 100;
            this.k_hp.Name = "k_hp";
            this.k_hp.Size = new Size(186, 22);
            this.k_hp.TabIndex = 12;
            this.k_hp.MouseLeave += new EventHandler(this.キー操作表示_削除);
            this.k_hp.KeyDown += new KeyEventHandler(this.カーソル移動処理);
            this.k_hp.MouseEnter += new EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // k_mail
            // 
            this.k_mail.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.k_mail.ImeMode = ImeMode.Disable;
            this.k_mail.Location = new Point(115, 132);
            this.k_mail.MaxLength = 100;
            this.k_mail.Name = "k_mail";
            this.k_mail.Size = new Size(186, 22);
            this.k_mail.TabIndex = 11;
            this.k_mail.MouseLeave += new EventHandler(this.キー操作表示_削除);
            this.k_mail.KeyDown += new KeyEventHandler(this.カーソル移動処理);
            this.k_mail.MouseEnter += new EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // k_fax
            // 
            this.k_fax.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.k_fax.ImeMode = ImeMode.Disable;
            this.k_fax.Location = new Point(115, 111);
            this.k_fax.MaxLength = 20;
            this.k_fax.Name = "k_fax";
            this.k_fax.Size = new Size(133, 22);
            this.k_fax.TabIndex = 10;
            this.k_fax.MouseLeave += new EventHandler(this.キー操作表示_削除);
            this.k_fax.KeyDown += new KeyEventHandler(this.カーソル移動処理);
            this.k_fax.KeyPress += new KeyPressEventHandler(this.郵便電話KeyPress);
            this.k_fax.MouseEnter += new EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // k_tel
            // 
            this.k_tel.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.k_tel.ImeMode = ImeMode.Disable;
            this.k_tel.Location = new Point(115, 90);
            this.k_tel.MaxLength = 20;
            this.k_tel.Name = "k_tel";
            this.k_tel.Size = new Size(133, 22);
            this.k_tel.TabIndex = 9;
            this.k_tel.MouseLeave += new EventHandler(this.キー操作表示_削除);
            this.k_tel.KeyDown += new KeyEventHandler(this.カーソル移動処理);
            this.k_tel.KeyPress += new KeyPressEventHandler(this.郵便電話KeyPress);
            this.k_tel.MouseEnter += new EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // label41
            // 
            this.label41.BackColor = Color.SteelBlue;
            this.label41.BorderStyle = BorderStyle.FixedSingle;
            this.label41.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label41.ForeColor = Color.White;
            this.label41.Location = new Point(6, 153);
            this.label41.Name = "label41";
            this.label41.Size = new Size(106, 22);
            this.label41.TabIndex = 80;
            this.label41.Text = "ホームページ";
            this.label41.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // k_keisyou
            // 
            this.k_keisyou.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.k_keisyou.ImeMode = ImeMode.Hiragana;
            this.k_keisyou.Location = new Point(115, 202);
            this.k_keisyou.MaxLength = 5;
            this.k_keisyou.Name = "k_keisyou";
            this.k_keisyou.Size = new Size(100, 22);
            this.k_keisyou.TabIndex = 14;
            this.k_keisyou.MouseLeave += new EventHandler(this.キー操作表示_削除);
            this.k_keisyou.KeyDown += new KeyEventHandler(this.カーソル移動処理);
            this.k_keisyou.MouseEnter += new EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // label40
            // 
            this.label40.BackColor = Color.SteelBlue;
            this.label40.BorderStyle = BorderStyle.FixedSingle;
            this.label40.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label40.ForeColor = Color.White;
            this.label40.Location = new Point(6, 132);
            this.label40.Name = "label40";
            this.label40.Size = new Size(106, 22);
            this.label40.TabIndex = 80;
            this.label40.Text = "メールアドレス";
            this.label40.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label39
            // 
            this.label39.BackColor = Color.SteelBlue;
            this.label39.BorderStyle = BorderStyle.FixedSingle;
            this.label39.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label39.ForeColor = Color.White;
            this.label39.Location = new Point(6, 111);
            this.label39.Name = "label39";
            this.label39.Size = new Size(106, 22);
            this.label39.TabIndex = 80;
            this.label39.Text = "FAX番号";
            this.label39.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label38
            // 
            this.label38.BackColor = Color.SteelBlue;
            this.label38.BorderStyle = BorderStyle.FixedSingle;
            this.label38.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label38.ForeColor = Color.White;
            this.label38.Location = new Point(6, 90);
            this.label38.Name = "label38";
            this.label38.Size = new Size(106, 22);
            this.label38.TabIndex = 80;
            this.label38.Text = "電話番号";
            this.label38.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // k_tantousya
            // 
            this.k_tantousya.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.k_tantousya.ImeMode = ImeMode.Hiragana;
            this.k_tantousya.Location = new Point(115, 181);
            this.k_tantousya.MaxLength = 30;
            this.k_tantousya.Name = "k_tantousya";
            this.k_tantousya.Size = new Size(186, 22);
            this.k_tantousya.TabIndex = 13;
            this.k_tantousya.MouseLeave += new EventHandler(this.キー操作表示_削除);
            this.k_tantousya.KeyDown += new KeyEventHandler(this.カーソル移動処理);
            this.k_tantousya.MouseEnter += new EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // gl3
            // 
            this.gl3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.gl3.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.gl3.FormattingEnabled = true;
            this.gl3.Location = new Point(115, 272);
            this.gl3.Name = "gl3";
            this.gl3.Size = new Size(132, 21);
            this.gl3.TabIndex = 17;
            this.gl3.SelectionChangeCommitted += new EventHandler(this.グループコンボボックス変更処理);
            this.gl3.MouseEnter += new EventHandler(this.キー操作表示_取得_コンボボックス);
            this.gl3.MouseLeave += new EventHandler(this.キー操作表示_削除);
            this.gl3.KeyDown += new KeyEventHandler(this.カーソル移動処理);
            // 
            // label43
            // 
            this.label43.BackColor = Color.SteelBlue;
            this.label43.BorderStyle = BorderStyle.FixedSingle;
            this.label43.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label43.ForeColor = Color.White;
            this.label43.Location = new Point(6, 202);
            this.label43.Name = "label43";
            this.label43.Size = new Size(106, 22);
            this.label43.TabIndex = 80;
            this.label43.Text = "敬称";
            this.label43.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // gl2
            // 
            this.gl2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.gl2.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.gl2.FormattingEnabled = true;
            this.gl2.Location = new Point(115, 251);
            this.gl2.Name = "gl2";
            this.gl2.Size = new Size(132, 21);
            this.gl2.TabIndex = 16;
            this.gl2.SelectionChangeCommitted += new EventHandler(this.グループコンボボックス変更処理);
            this.gl2.MouseEnter += new EventHandler(this.キー操作表示_取得_コンボボックス);
            this.gl2.MouseLeave += new EventHandler(this.キー操作表示_削除);
            this.gl2.KeyDown += new KeyEventHandler(this.カーソル移動処理);
            // 
            // label42
            // 
            this.label42.BackColor = Color.SteelBlue;
            this.label42.BorderStyle = BorderStyle.FixedSingle;
            this.label42.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label42.ForeColor = Color.White;
            this.label42.Location = new Point(6, 181);
            this.label42.Name = "label42";
            this.label42.Size = new Size(106, 22);
            this.label42.TabIndex = 80;
            this.label42.Text = "担当者";
            this.label42.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // gl1
            // 
            this.gl1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.gl1.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.gl1.FormattingEnabled = true;
            this.gl1.Location = new Point(115, 230);
            this.gl1.Name = "gl1";
            this.gl1.Size = new Size(132, 21);
            this.gl1.TabIndex = 15;
            this.gl1.SelectionChangeCommitted += new EventHandler(this.グループコンボボックス変更処理);
            this.gl1.MouseEnter += new EventHandler(this.キー操作表示_取得_コンボボックス);
            this.gl1.MouseLeave += new EventHandler(this.キー操作表示_削除);
            this.gl1.KeyDown += new KeyEventHandler(this.カーソル移動処理);
            // 
            // k_add2
            // 
            this.k_add2.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.k_add2.ImeMode = ImeMode.Hiragana;
            this.k_add2.Location = new Point(115, 62);
            this.k_add2.MaxLength = 50;
            this.k_add2.Name = "k_add2";
            this.k_add2.Size = new Size(306, 22);
            this.k_add2.TabIndex = 8;
            this.k_add2.MouseLeave += new EventHandler(this.キー操作表示_削除);
            this.k_add2.KeyDown += new KeyEventHandler(this.カーソル移動処理);
            this.k_add2.MouseEnter += new EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // label35
            // 
            this.label35.BackColor = Color.SteelBlue;
            this.label35.BorderStyle = BorderStyle.FixedSingle;
            this.label35.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label35.ForeColor = Color.White;
            this.label35.Location = new Point(6, 62);
            this.label35.Name = "label35";
            this.label35.Size = new Size(106, 22);
            this.label35.TabIndex = 80;
            this.label35.Text = "住所２";
            this.label35.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // k_add1
            // 
            this.k_add1.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.k_add1.ImeMode = ImeMode.Hiragana;
            this.k_add1.Location = new Point(115, 41);
            this.k_add1.MaxLength = 50;
            this.k_add1.Name = "k_add1";
            this.k_add1.Size = new Size(306, 22);
            this.k_add1.TabIndex = 7;
            this.k_add1.MouseLeave += new EventHandler(this.キー操作表示_削除);
            this.k_add1.KeyDown += new KeyEventHandler(this.カーソル移動処理);
            this.k_add1.MouseEnter += new EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // label34
            // 
            this.label34.BackColor = Color.SteelBlue;
            this.label34.BorderStyle = BorderStyle.FixedSingle;
            this.label34.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label34.ForeColor = Color.White;
            this.label34.Location = new Point(6, 41);
            this.label34.Name = "label34";
            this.label34.Size = new Size(106, 22);
            this.label34.TabIndex = 80;
            this.label34.Text = "住所１";
            this.label34.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.BackColor = Color.SteelBlue;
            this.label17.BorderStyle = BorderStyle.FixedSingle;
            this.label17.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label17.ForeColor = Color.White;
            this.label17.Location = new Point(6, 229);
            this.label17.Name = "label17";
            this.label17.Size = new Size(106, 22);
            this.label17.TabIndex = 67;
            this.label17.Text = "第１グループ";
            this.label17.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.BackColor = Color.SteelBlue;
            this.label18.BorderStyle = BorderStyle.FixedSingle;
            this.label18.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label18.ForeColor = Color.White;
            this.label18.Location = new Point(6, 250);
            this.label18.Name = "label18";
            this.label18.Size = new Size(106, 22);
            this.label18.TabIndex = 72;
            this.label18.Text = "第２グループ";
            this.label18.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.BackColor = Color.SteelBlue;
            this.label19.BorderStyle = BorderStyle.FixedSingle;
            this.label19.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label19.ForeColor = Color.White;
            this.label19.Location = new Point(6, 271);
            this.label19.Name = "label19";
            this.label19.Size = new Size(106, 22);
            this.label19.TabIndex = 77;
            this.label19.Text = "第３グループ";
            this.label19.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // hyou
            // 
            this.hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.hyou.Location = new Point(595, 136);
            this.hyou.Name = "hyou";
            this.hyou.RowTemplate.Height = 21;
            this.hyou.Size = new Size(380, 424);
            this.hyou.TabIndex = 146;
            this.hyou.TabStop = false;
            this.hyou.Click += new EventHandler(this.リスト表_Click);
            // 
            // lab_msg
            // 
            this.lab_msg.BackColor = Color.White;
            this.lab_msg.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.lab_msg.ForeColor = Color.Red;
            this.lab_msg.Location = new Point(600, 44);
            this.lab_msg.Name = "lab_msg";
            this.lab_msg.Size = new Size(276, 30);
            this.lab_msg.TabIndex = 144;
            this.lab_msg.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lab_komento
            // 
            this.lab_komento.BackColor = Color.Transparent;
            this.lab_komento.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.lab_komento.ForeColor = Color.Black;
            this.lab_komento.Location = new Point(7, 6);
            this.lab_komento.Name = "lab_komento";
            this.lab_komento.Size = new Size(534, 50);
            this.lab_komento.TabIndex = 9;
            // 
            // lab_bt_end
            // 
            this.lab_bt_end.Cursor = Cursors.Hand;
            this.lab_bt_end.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_end.Image = Properties.Resources.bt_back_up;
            this.lab_bt_end.Location = new Point(887, 4);
            this.lab_bt_end.Name = "lab_bt_end";
            this.lab_bt_end.Size = new Size(80, 30);
            this.lab_bt_end.TabIndex = 139;
            this.lab_bt_end.Text = "閉じる\r\n[Esc]";
            this.lab_bt_end.TextAlign = ContentAlignment.MiddleCenter;
            this.lab_bt_end.MouseLeave += new EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_end.Click += new EventHandler(this.メインボタン_リック処理);
            this.lab_bt_end.MouseEnter += new EventHandler(this.メインボタン_マウスEnter);
            // 
            // lab_bt_list
            // 
            this.lab_bt_list.Cursor = Cursors.Hand;
            this.lab_bt_list.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_list.ForeColor = Color.Black;
            this.lab_bt_list.Image = Properties.Resources.bt_back_up;
            this.lab_bt_list.Location = new Point(592, 103);
            this.lab_bt_list.Name = "lab_bt_list";
            this.lab_bt_list.Size = new Size(80, 30);
            this.lab_bt_list.TabIndex = 140;
            this.lab_bt_list.Text = "リスト表示[F2]";
            this.lab_bt_list.TextAlign = ContentAlignment.MiddleCenter;
            this.lab_bt_list.MouseLeave += new EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_list.Click += new EventHandler(this.メインボタン_リック処理);
            this.lab_bt_list.MouseEnter += new EventHandler(this.メインボタン_マウスEnter);
            // 
            // lab_bt_cdchange
            // 
            this.lab_bt_cdchange.Cursor = Cursors.Hand;
            this.lab_bt_cdchange.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_cdchange.ForeColor = Color.Black;
            this.lab_bt_cdchange.Image = Properties.Resources.bt_back_up;
            this.lab_bt_cdchange.Location = new Point(393, 4);
            this.lab_bt_cdchange.Name = "lab_bt_cdchange";
            this.lab_bt_cdchange.Size = new Size(80, 30);
            this.lab_bt_cdchange.TabIndex = 141;
            this.lab_bt_cdchange.Text = "番号変更";
            this.lab_bt_cdchange.TextAlign = ContentAlignment.MiddleCenter;
            this.lab_bt_cdchange.MouseLeave += new EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_cdchange.Click += new EventHandler(this.メインボタン_リック処理);
            this.lab_bt_cdchange.MouseEnter += new EventHandler(this.メインボタン_マウスEnter);
            // 
            // lab_bt_copy
            // 
            this.lab_bt_copy.Cursor = Cursors.Hand;
            this.lab_bt_copy.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_copy.ForeColor = Color.Black;
            this.lab_bt_copy.Image = Properties.Resources.bt_back_up;
            this.lab_bt_copy.Location = new Point(472, 4);
            this.lab_bt_copy.Name = "lab_bt_copy";
            this.lab_bt_copy.Size = new Size(80, 30);
            this.lab_bt_copy.TabIndex = 142;
            this.lab_bt_copy.Text = "内容コピー\r\n[F9]";
            this.lab_bt_copy.TextAlign = ContentAlignment.MiddleCenter;
            this.lab_bt_copy.MouseLeave += new EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_copy.Click += new EventHandler(this.メインボタン_リック処理);
            this.lab_bt_copy.MouseEnter += new EventHandler(this.メインボタン_マウスEnter);
            // 
            // lab_bt_cls
            // 
            this.lab_bt_cls.Cursor = Cursors.Hand;
            this.lab_bt_cls.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_cls.Image = Properties.Resources.bt_back_up;
            this.lab_bt_cls.Location = new Point(808, 4);
            this.lab_bt_cls.Name = "lab_bt_cls";
            this.lab_bt_cls.Size = new Size(80, 30);
            this.lab_bt_cls.TabIndex = 143;
            this.lab_bt_cls.Text = "画面クリア\r\n[F8]";
            this.lab_bt_cls.TextAlign = ContentAlignment.MiddleCenter;
            this.lab_bt_cls.MouseLeave += new EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_cls.Click += new EventHandler(this.メインボタン_リック処理);
            this.lab_bt_cls.MouseEnter += new EventHandler(this.メインボタン_マウスEnter);
            // 
            // lab_bt_del
            // 
            this.lab_bt_del.Cursor = Cursors.Hand;
            this.lab_bt_del.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_del.Image = Properties.Resources.bt_back_up;
            this.lab_bt_del.Location = new Point(640, 4);
            this.lab_bt_del.Name = "lab_bt_del";
            this.lab_bt_del.Size = new Size(80, 30);
            this.lab_bt_del.TabIndex = 137;
            this.lab_bt_del.Text = "削除\r\n[F11]";
            this.lab_bt_del.TextAlign = ContentAlignment.MiddleCenter;
            this.lab_bt_del.MouseLeave += new EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_del.Click += new EventHandler(this.メインボタン_リック処理);
            this.lab_bt_del.MouseEnter += new EventHandler(this.メインボタン_マウスEnter);
            // 
            // lab_bt_tou
            // 
            this.lab_bt_tou.Cursor = Cursors.Hand;
            this.lab_bt_tou.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_tou.Image = Properties.Resources.bt_back_up;
            this.lab_bt_tou.Location = new Point(719, 4);
            this.lab_bt_tou.Name = "lab_bt_tou";
            this.lab_bt_tou.Size = new Size(80, 30);
            this.lab_bt_tou.TabIndex = 138;
            this.lab_bt_tou.Text = "登録\r\n[F12]";
            this.lab_bt_tou.TextAlign = ContentAlignment.MiddleCenter;
            this.lab_bt_tou.MouseLeave += new EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_tou.Click += new EventHandler(this.メインボタン_リック処理);
            this.lab_bt_tou.MouseEnter += new EventHandler(this.メインボタン_マウスEnter);
            // 
            // kana
            // 
            this.kana.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.kana.ImeMode = ImeMode.Katakana;
            this.kana.Location = new Point(125, 153);
            this.kana.MaxLength = 50;
            this.kana.Name = "kana";
            this.kana.Size = new Size(345, 22);
            this.kana.TabIndex = 3;
            this.kana.MouseLeave += new EventHandler(this.キー操作表示_削除);
            this.kana.KeyDown += new KeyEventHandler(this.カーソル移動処理);
            this.kana.MouseEnter += new EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // label3
            // 
            this.label3.BackColor = Color.SteelBlue;
            this.label3.BorderStyle = BorderStyle.FixedSingle;
            this.label3.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(16, 153);
            this.label3.Name = "label3";
            this.label3.Size = new Size(106, 22);
            this.label3.TabIndex = 133;
            this.label3.Text = "フリガナ";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // name
            // 
            this.name.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.name.ImeMode = ImeMode.Hiragana;
            this.name.Location = new Point(125, 132);
            this.name.MaxLength = 50;
            this.name.Name = "name";
            this.name.Size = new Size(345, 22);
            this.name.TabIndex = 2;
            this.name.MouseLeave += new EventHandler(this.キー操作表示_削除);
            this.name.KeyDown += new KeyEventHandler(this.カーソル移動処理);
            this.name.MouseEnter += new EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // label2
            // 
            this.label2.BackColor = Color.SteelBlue;
            this.label2.BorderStyle = BorderStyle.FixedSingle;
            this.label2.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(16, 132);
            this.label2.Name = "label2";
            this.label2.Size = new Size(106, 22);
            this.label2.TabIndex = 132;
            this.label2.Text = "仕入先名";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // file_out
            // 
            this.file_out.Location = new Point(889, 571);
            this.file_out.Name = "file_out";
            this.file_out.Size = new Size(86, 34);
            this.file_out.TabIndex = 149;
            this.file_out.TabStop = false;
            this.file_out.Text = "ファイル出力";
            this.file_out.UseVisualStyleBackColor = true;
            this.file_out.MouseLeave += new EventHandler(this.キー操作表示_削除);
            this.file_out.Click += new EventHandler(this.file_in_Click);
            this.file_out.MouseEnter += new EventHandler(this.キー操作表示_取得_ボタン);
            // 
            // label20
            // 
            this.label20.BackColor = Color.FromArgb(192, 0, 0);
            this.label20.BorderStyle = BorderStyle.FixedSingle;
            this.label20.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label20.ForeColor = Color.White;
            this.label20.Location = new Point(3, 9);
            this.label20.Name = "label20";
            this.label20.Size = new Size(82, 22);
            this.label20.TabIndex = 52;
            this.label20.Text = "SYS番号";
            this.label20.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // bt_cdcange_can
            // 
            this.bt_cdcange_can.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.bt_cdcange_can.Location = new Point(304, 176);
            this.bt_cdcange_can.Name = "bt_cdcange_can";
            this.bt_cdcange_can.Size = new Size(136, 38);
            this.bt_cdcange_can.TabIndex = 2;
            this.bt_cdcange_can.Text = "閉じる";
            this.bt_cdcange_can.UseVisualStyleBackColor = true;
            this.bt_cdcange_can.Click += new EventHandler(this.マスター番号変更処理);
            // 
            // label26
            // 
            this.label26.BackColor = Color.Transparent;
            this.label26.Font = new Font("MS UI Gothic", 26.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label26.ForeColor = Color.Red;
            this.label26.Location = new Point(231, 105);
            this.label26.Name = "label26";
            this.label26.Size = new Size(126, 37);
            this.label26.TabIndex = 0;
            this.label26.Text = "↓";
            this.label26.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pl_cdchange
            // 
            this.pl_cdchange.BackColor = Color.LavenderBlush;
            this.pl_cdchange.BorderStyle = BorderStyle.FixedSingle;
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
            this.pl_cdchange.Location = new Point(550, 216);
            this.pl_cdchange.Name = "pl_cdchange";
            this.pl_cdchange.Size = new Size(503, 296);
            this.pl_cdchange.TabIndex = 147;
            this.pl_cdchange.Visible = false;
            // 
            // bt_cdcange
            // 
            this.bt_cdcange.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.bt_cdcange.Location = new Point(155, 176);
            this.bt_cdcange.Name = "bt_cdcange";
            this.bt_cdcange.Size = new Size(136, 38);
            this.bt_cdcange.TabIndex = 2;
            this.bt_cdcange.Text = "番号変更";
            this.bt_cdcange.UseVisualStyleBackColor = true;
            this.bt_cdcange.Click += new EventHandler(this.マスター番号変更処理);
            // 
            // tb_cdcg_af
            // 
            this.tb_cdcg_af.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.tb_cdcg_af.ImeMode = ImeMode.Disable;
            this.tb_cdcg_af.Location = new Point(155, 141);
            this.tb_cdcg_af.MaxLength = 20;
            this.tb_cdcg_af.Name = "tb_cdcg_af";
            this.tb_cdcg_af.Size = new Size(285, 26);
            this.tb_cdcg_af.TabIndex = 1;
            // 
            // label25
            // 
            this.label25.BackColor = Color.DarkCyan;
            this.label25.BorderStyle = BorderStyle.FixedSingle;
            this.label25.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label25.ForeColor = Color.White;
            this.label25.Location = new Point(39, 141);
            this.label25.Name = "label25";
            this.label25.Size = new Size(117, 26);
            this.label25.TabIndex = 0;
            this.label25.Text = "変更後番号";
            this.label25.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lab_cdcg_msg
            // 
            this.lab_cdcg_msg.BackColor = Color.Transparent;
            this.lab_cdcg_msg.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.lab_cdcg_msg.ForeColor = Color.Red;
            this.lab_cdcg_msg.Location = new Point(3, 244);
            this.lab_cdcg_msg.Name = "lab_cdcg_msg";
            this.lab_cdcg_msg.Size = new Size(478, 26);
            this.lab_cdcg_msg.TabIndex = 0;
            this.lab_cdcg_msg.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label28
            // 
            this.label28.BackColor = Color.Transparent;
            this.label28.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label28.ForeColor = Color.Black;
            this.label28.Location = new Point(39, 49);
            this.label28.Name = "label28";
            this.label28.Size = new Size(401, 26);
            this.label28.TabIndex = 0;
            this.label28.Text = "変更後番号を入力して、「番号変更」ボタンを押してください。";
            this.label28.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label27
            // 
            this.label27.BackColor = Color.DarkRed;
            this.label27.BorderStyle = BorderStyle.FixedSingle;
            this.label27.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label27.ForeColor = Color.White;
            this.label27.Location = new Point(19, 16);
            this.label27.Name = "label27";
            this.label27.Size = new Size(192, 26);
            this.label27.TabIndex = 0;
            this.label27.Text = "番号変更処理";
            this.label27.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.BackColor = Color.DarkCyan;
            this.label24.BorderStyle = BorderStyle.FixedSingle;
            this.label24.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label24.ForeColor = Color.White;
            this.label24.Location = new Point(39, 75);
            this.label24.Name = "label24";
            this.label24.Size = new Size(117, 26);
            this.label24.TabIndex = 0;
            this.label24.Text = "変更前番号";
            this.label24.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lab_cdcg_bf
            // 
            this.lab_cdcg_bf.BackColor = Color.White;
            this.lab_cdcg_bf.BorderStyle = BorderStyle.FixedSingle;
            this.lab_cdcg_bf.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.lab_cdcg_bf.Location = new Point(155, 75);
            this.lab_cdcg_bf.Name = "lab_cdcg_bf";
            this.lab_cdcg_bf.Size = new Size(285, 26);
            this.lab_cdcg_bf.TabIndex = 0;
            this.lab_cdcg_bf.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label23
            // 
            this.label23.BackColor = Color.FromArgb(192, 0, 0);
            this.label23.BorderStyle = BorderStyle.FixedSingle;
            this.label23.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label23.ForeColor = Color.White;
            this.label23.Location = new Point(3, 34);
            this.label23.Name = "label23";
            this.label23.Size = new Size(82, 22);
            this.label23.TabIndex = 52;
            this.label23.Text = "ソート番号";
            this.label23.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // sysno
            // 
            this.sysno.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.sysno.ImeMode = ImeMode.Disable;
            this.sysno.Location = new Point(82, 9);
            this.sysno.MaxLength = 40;
            this.sysno.Name = "sysno";
            this.sysno.Size = new Size(63, 22);
            this.sysno.TabIndex = 53;
            // 
            // sortno
            // 
            this.sortno.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.sortno.ImeMode = ImeMode.Disable;
            this.sortno.Location = new Point(82, 34);
            this.sortno.MaxLength = 40;
            this.sortno.Name = "sortno";
            this.sortno.Size = new Size(125, 22);
            this.sortno.TabIndex = 53;
            // 
            // pl_hind
            // 
            this.pl_hind.BorderStyle = BorderStyle.FixedSingle;
            this.pl_hind.Controls.Add(this.label20);
            this.pl_hind.Controls.Add(this.label23);
            this.pl_hind.Controls.Add(this.sysno);
            this.pl_hind.Controls.Add(this.sortno);
            this.pl_hind.Location = new Point(698, 642);
            this.pl_hind.Name = "pl_hind";
            this.pl_hind.Size = new Size(269, 64);
            this.pl_hind.TabIndex = 145;
            this.pl_hind.Visible = false;
            // 
            // pl_msg_ms
            // 
            this.pl_msg_ms.BackgroundImage = Properties.Resources.msg_back;
            this.pl_msg_ms.Controls.Add(this.lab_komento);
            this.pl_msg_ms.Location = new Point(16, 38);
            this.pl_msg_ms.Name = "pl_msg_ms";
            this.pl_msg_ms.Size = new Size(569, 61);
            this.pl_msg_ms.TabIndex = 130;
            // 
            // lab_midasi
            // 
            this.lab_midasi.BackColor = Color.MediumBlue;
            this.lab_midasi.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.lab_midasi.ForeColor = Color.White;
            this.lab_midasi.Image = Properties.Resources.ent_midasi_uri;
            this.lab_midasi.Location = new Point(12, 6);
            this.lab_midasi.Name = "lab_midasi";
            this.lab_midasi.Size = new Size(367, 23);
            this.lab_midasi.TabIndex = 129;
            this.lab_midasi.Text = "　仕入先マスター";
            this.lab_midasi.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cd
            // 
            this.cd.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.cd.ImeMode = ImeMode.Disable;
            this.cd.Location = new Point(125, 111);
            this.cd.MaxLength = 40;
            this.cd.Name = "cd";
            this.cd.Size = new Size(177, 22);
            this.cd.TabIndex = 1;
            this.cd.MouseLeave += new EventHandler(this.キー操作表示_削除);
            this.cd.KeyDown += new KeyEventHandler(this.カーソル移動処理);
            this.cd.MouseEnter += new EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // label1
            // 
            this.label1.BackColor = Color.SteelBlue;
            this.label1.BorderStyle = BorderStyle.FixedSingle;
            this.label1.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(16, 111);
            this.label1.Name = "label1";
            this.label1.Size = new Size(106, 22);
            this.label1.TabIndex = 134;
            this.label1.Text = "仕入先番号";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lab_bt_print
            // 
            this.lab_bt_print.Cursor = Cursors.Hand;
            this.lab_bt_print.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_print.Image = Properties.Resources.bt_back_up;
            this.lab_bt_print.Location = new Point(551, 4);
            this.lab_bt_print.Name = "lab_bt_print";
            this.lab_bt_print.Size = new Size(80, 30);
            this.lab_bt_print.TabIndex = 151;
            this.lab_bt_print.Tag = "siiresaki";
            this.lab_bt_print.Text = "印　刷\r\n[F10]";
            this.lab_bt_print.TextAlign = ContentAlignment.MiddleCenter;
            this.lab_bt_print.MouseLeave += new EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_print.Click += new EventHandler(this.メインボタン_リック処理);
            this.lab_bt_print.MouseEnter += new EventHandler(this.メインボタン_マウスEnter);
            // 
            // lab_bt_ika
            // 
            this.lab_bt_ika.Cursor = Cursors.Hand;
            this.lab_bt_ika.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_ika.ForeColor = Color.Black;
            this.lab_bt_ika.Image = Properties.Resources.bt_back_up;
            this.lab_bt_ika.Location = new Point(887, 103);
            this.lab_bt_ika.Name = "lab_bt_ika";
            this.lab_bt_ika.Size = new Size(80, 30);
            this.lab_bt_ika.TabIndex = 152;
            this.lab_bt_ika.Text = "一括変更";
            this.lab_bt_ika.TextAlign = ContentAlignment.MiddleCenter;
            this.lab_bt_ika.MouseLeave += new EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_ika.Click += new EventHandler(this.メインボタン_リック処理);
            this.lab_bt_ika.MouseEnter += new EventHandler(this.メインボタン_マウスEnter);
            // 
            // pl_ixtukatu
            // 
            this.pl_ixtukatu.BackColor = Color.MistyRose;
            this.pl_ixtukatu.BorderStyle = BorderStyle.FixedSingle;
            this.pl_ixtukatu.Controls.Add(this.bt_ika_no);
            this.pl_ixtukatu.Controls.Add(this.bt_ika_ok);
            this.pl_ixtukatu.Controls.Add(this.label8);
            this.pl_ixtukatu.Controls.Add(this.hyou_ikatu);
            this.pl_ixtukatu.Controls.Add(this.lab_msg_ikatu);
            this.pl_ixtukatu.Location = new Point(26, 599);
            this.pl_ixtukatu.Name = "pl_ixtukatu";
            this.pl_ixtukatu.Size = new Size(420, 255);
            this.pl_ixtukatu.TabIndex = 153;
            this.pl_ixtukatu.Visible = false;
            // 
            // bt_ika_no
            // 
            this.bt_ika_no.Location = new Point(336, 3);
            this.bt_ika_no.Name = "bt_ika_no";
            this.bt_ika_no.Size = new Size(73, 36);
            this.bt_ika_no.TabIndex = 2;
            this.bt_ika_no.Text = "中　止";
            this.bt_ika_no.UseVisualStyleBackColor = true;
            this.bt_ika_no.Click += new EventHandler(this.マスター一括変更_Click);
            // 
            // bt_ika_ok
            // 
            this.bt_ika_ok.Location = new Point(268, 3);
            this.bt_ika_ok.Name = "bt_ika_ok";
            this.bt_ika_ok.Size = new Size(62, 36);
            this.bt_ika_ok.TabIndex = 2;
            this.bt_ika_ok.Text = "実　行";
            this.bt_ika_ok.UseVisualStyleBackColor = true;
            this.bt_ika_ok.Click += new EventHandler(this.マスター一括変更_Click);
            // 
            // label8
            // 
            this.label8.BackColor = Color.Brown;
            this.label8.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label8.ForeColor = Color.White;
            this.label8.Location = new Point(3, 3);
            this.label8.Name = "label8";
            this.label8.Size = new Size(184, 22);
            this.label8.TabIndex = 1;
            this.label8.Text = "マスタ一括変更処理";
            this.label8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // hyou_ikatu
            // 
            this.hyou_ikatu.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.hyou_ikatu.Location = new Point(6, 64);
            this.hyou_ikatu.Name = "hyou_ikatu";
            this.hyou_ikatu.RowTemplate.Height = 21;
            this.hyou_ikatu.Size = new Size(403, 178);
            this.hyou_ikatu.TabIndex = 0;
            // 
            // lab_msg_ikatu
            // 
            this.lab_msg_ikatu.BackColor = Color.MistyRose;
            this.lab_msg_ikatu.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.lab_msg_ikatu.ForeColor = Color.Black;
            this.lab_msg_ikatu.Location = new Point(3, 42);
            this.lab_msg_ikatu.Name = "lab_msg_ikatu";
            this.lab_msg_ikatu.Size = new Size(409, 22);
            this.lab_msg_ikatu.TabIndex = 1;
            this.lab_msg_ikatu.Text = "下記の項目を一括変更します。確認の上、「実行」を押してください。";
            // 
            // bt_bar
            // 
            this.bt_bar.Location = new Point(595, 571);
            this.bt_bar.Name = "bt_bar";
            this.bt_bar.Size = new Size(87, 34);
            this.bt_bar.TabIndex = 154;
            this.bt_bar.TabStop = false;
            this.bt_bar.Text = "バーコード印字";
            this.bt_bar.UseVisualStyleBackColor = true;
            this.bt_bar.Click += new EventHandler(this.bt_bar_Click);
            // 
            // bt_bar_reset
            // 
            this.bt_bar_reset.Location = new Point(682, 571);
            this.bt_bar_reset.Name = "bt_bar_reset";
            this.bt_bar_reset.Size = new Size(87, 34);
            this.bt_bar_reset.TabIndex = 155;
            this.bt_bar_reset.TabStop = false;
            this.bt_bar_reset.Text = "バーコード設定";
            this.bt_bar_reset.UseVisualStyleBackColor = true;
            this.bt_bar_reset.Click += new EventHandler(this.bt_bar_reset_Click);
            // 
            // bt_addck
            // 
            this.bt_addck.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.bt_addck.Location = new Point(318, 299);
            this.bt_addck.Name = "bt_addck";
            this.bt_addck.Size = new Size(192, 24);
            this.bt_addck.TabIndex = 146;
            this.bt_addck.Text = "12桁コードにチェックデジットを付ける";
            this.bt_addck.UseVisualStyleBackColor = true;
            this.bt_addck.Click += new EventHandler(this.チェックデジット追加_Click);
            // 
            // mst_siiresaki
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = Color.White;
            this.ClientSize = new Size(992, 619);
            this.Controls.Add(this.bt_bar_reset);
            this.Controls.Add(this.bt_bar);
            this.Controls.Add(this.pl_ixtukatu);
            this.Controls.Add(this.lab_bt_ika);
            this.Controls.Add(this.lab_bt_print);
            this.Controls.Add(this.pl_cdchange);
            this.Controls.Add(this.file_in);
            this.Controls.Add(this.name_full);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tab_main);
            this.Controls.Add(this.hyou);
            this.Controls.Add(this.lab_msg);
            this.Controls.Add(this.lab_bt_end);
            this.Controls.Add(this.lab_bt_list);
            this.Controls.Add(this.lab_bt_cdchange);
            this.Controls.Add(this.lab_bt_copy);
            this.Controls.Add(this.lab_bt_cls);
            this.Controls.Add(this.lab_bt_del);
            this.Controls.Add(this.lab_bt_tou);
            this.Controls.Add(this.kana);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.name);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.file_out);
            this.Controls.Add(this.pl_msg_ms);
            this.Controls.Add(this.lab_midasi);
            this.Controls.Add(this.cd);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pl_hind);
            this.KeyPreview = true;
            this.Name = "mst_siiresaki";
            this.Text = "仕入先マスター";
            this.Load += new EventHandler(this.mst_siiresaki_Load);
            this.KeyDown += new KeyEventHandler(this.メインボタン_共通キー操作Keydown);
            this.tab_seikyu.ResumeLayout(false);
            this.tab_seikyu.PerformLayout();
            this.tab_main.ResumeLayout(false);
            this.tab_kihon.ResumeLayout(false);
            this.tab_kihon.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hyou)).EndInit();
            this.pl_cdchange.ResumeLayout(false);
            this.pl_cdchange.PerformLayout();
            this.pl_hind.ResumeLayout(false);
            this.pl_hind.PerformLayout();
            this.pl_msg_ms.ResumeLayout(false);
            this.pl_ixtukatu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hyou_ikatu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        /// <summary>
        /// Only builds the controls; list contents and database data arrive in the Load handler.
        /// </summary>
        public mst_siiresaki()
        {
            InitializeComponent();
        }

        private void mst_siiresaki_Load(object sender, EventArgs e)
        {
            // Lists and grid must exist before easy registration runs, because 簡易登録表示処理 searches
            // into hyou and matches against the combo items.
            画面初期設定();
            // The length check guards the Substring(0, 9) inside 簡易登録表示処理; a shorter flag skips
            // easy registration entirely.
            if (clfun.KenMasterFlag.Length >= 9)
            {
                簡易登録表示処理(clfun.KenMasterFlag);
            }

            // Places this form 50 pixels right of and below whichever form is active while
            // loading, normally the one that opened it.
            this.Location = new System.Drawing.Point(ActiveForm.Location.X + 50, ActiveForm.Location.Y + 50);
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, and turns
        /// null into an empty string; for example O'Hara becomes O''Hara.
        /// </summary>
        private static string SQL文字列(string get_atai)
        {
            return (get_atai ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Fills the fixed code lists, then reads gl, syain and jigyousyo over one connection to
        /// fill group 1, staff and office, and finally formats hyou. Loading a record selects items
        /// by code, so this has to run first.
        /// </summary>
        private void 画面初期設定()
        {
            //購入方法
            this.hanbaihouhou.Items.Clear();
            // Each item is the label padded to 100 characters plus its code: "買掛" plus 98 spaces
            // plus "0" is 101 characters, and cutting from column 99 and trimming gives "0".
            this.hanbaihouhou.Items.Add("買掛".PadRight(100, ' ') + "0");
            this.hanbaihouhou.Items.Add("現金購入".PadRight(100, ' ') + "1");
            // With -1 nothing is selected, which the save reads as "use mst_atai" and the search
            // reads as "no condition on this column".
            this.hanbaihouhou.SelectedIndex = -1;

            //消費税区分
            this.tax_kubun.Items.Clear();
            this.tax_kubun.Items.Add("外税".PadRight(100, ' ') + "0");
            this.tax_kubun.Items.Add("総額表示".PadRight(100, ' ') + "1");
            this.tax_kubun.SelectedIndex = -1;

            //消費税端数
            this.tax_hasu.Items.Clear();
            this.tax_hasu.Items.Add("四捨五入".PadRight(100, ' ') + "0");
            this.tax_hasu.Items.Add("切捨て".PadRight(100, ' ') + "1");
            this.tax_hasu.Items.Add("切上".PadRight(100, ' ') + "2");
            this.tax_hasu.SelectedIndex = -1;

            //消費税計算
            this.tax_keisan.Items.Clear();
            this.tax_keisan.Items.Add("商品毎".PadRight(100, ' ') + "0");
            this.tax_keisan.Items.Add("行合計".PadRight(100, ' ') + "3");
            // This add order fixes the SelectedIndex positions that mst_atai.tax_keisan refers to;
            // codes do not follow index order.
            this.tax_keisan.Items.Add("伝票毎".PadRight(100, ' ') + "1");
            this.tax_keisan.Items.Add("月締請求毎".PadRight(100, ' ') + "2");
            this.tax_keisan.SelectedIndex = -1;

            //取引方法
            this.torihikihouhou.Items.Clear();
            this.torihikihouhou.Items.Add("現金".PadRight(100, ' ') + "0");
            this.torihikihouhou.Items.Add("振込".PadRight(100, ' ') + "1");
            this.torihikihouhou.Items.Add("手形".PadRight(100, ' ') + "2");
            this.tax_keisan.SelectedIndex = -1;

            // グループ表示設定
            ADODB.Connection ap_connection = new ADODB.Connection();
            ADODB.Recordset ap_recordset = new ADODB.Recordset();
            string uridata = Convert.ToString(clfun.f_dbpro("uridata"));
            // One connection serves all three lookups; the single recordset is closed after each
            // query before it is opened again.
            ap_connection.Open(uridata, "", "", 0);
            //第一グループ
            string str1 = "select * from gl ";
            // Only top-level groups of category 2 are listed: GL1 set and both GL2 and GL3 zero.
            string str2 = "where GL1 <>0 and GL2=0 and GL3=0 and 区分=2 order by GL1 asc";
            string str3 = str1 + str2;
            ap_recordset.Open(str3, ap_connection,
                ADODB.CursorTypeEnum.adOpenStatic,
                ADODB.LockTypeEnum.adLockReadOnly, 0);
            this.gl1.Items.Clear();
            this.gl2.Items.Clear();
            this.gl3.Items.Clear();
            // Each group box starts with a blank code-0 entry; it is padded to 100 rather than 40,
            // so cutting it at column 39 or 40 leaves spaces before the 0.
            gl1.Items.Add("".PadRight(100, ' ') + "0");
            gl2.Items.Add("".PadRight(100, ' ') + "0");
            gl3.Items.Add("".PadRight(100, ' ') + "0");
            while (ap_recordset.EOF == false)
            {
                // Group items use a 40-wide label and a two-digit code: GL1 = 5 gives the name,
                // padding and "05". Converting through Int16 first drops any leading zeros stored
                // in the column.
                this.gl1.Items.Add(Convert.ToString(ap_recordset.Fields["名称"].Value).PadRight(40, ' ')
                                + Convert.ToString(Convert.ToInt16(ap_recordset.Fields["GL1"].Value)).PadLeft(2, '0'));
                ap_recordset.MoveNext();
            }
            ap_recordset.Close();
            this.gl1.SelectedIndex = -1;
            this.gl2.SelectedIndex = -1;
            this.gl3.SelectedIndex = -1;

            //担当社員
            str1 = "select * from syain ";
            str2 = "order by ソート番号 asc";
            str3 = str1 + str2;
            // A client cursor is set for the remaining lookups; the recordset keeps that setting
            // from here on.
            ap_recordset.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            ap_recordset.Open(str3, ap_connection, 
                ADODB.CursorTypeEnum.adOpenStatic,
                ADODB.LockTypeEnum.adLockReadOnly, 0);
            this.tantou_syain.Items.Clear();
            while (ap_recordset.EOF == false)
            {
                // The staff number is appended as stored text without padding, so later lookups
                // compare it as text.
                this.tantou_syain.Items.Add(Convert.ToString(ap_recordset.Fields["社員名"].Value).PadRight(100, ' ')
                                    + Convert.ToString(ap_recordset.Fields["社員番号"].Value));
                ap_recordset.MoveNext();
            }
            this.tantou_syain.SelectedIndex = -1;
            ap_recordset.Close();

            //担当事業所
            str1 = "select * from jigyousyo ";
            str2 = "order by システム番号 asc";
            str3 = str1 + str2;
            ap_recordset.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            ap_recordset.Open(str3, ap_connection, 
                ADODB.CursorTypeEnum.adOpenStatic,
                ADODB.LockTypeEnum.adLockReadOnly, 0);
            this.tantou_jigyousyo.Items.Clear();
            while (ap_recordset.EOF == false)
            {
                // The office code is its システム番号, which is what the save writes into 担当事業所.
                this.tantou_jigyousyo.Items.Add(Convert.ToString(ap_recordset.Fields["事業所名"].Value).PadRight(100, ' ')
                                    + Convert.ToString(ap_recordset.Fields["システム番号"].Value));
                ap_recordset.MoveNext();
            }
            this.tantou_jigyousyo.SelectedIndex = -1;
            ap_recordset.Close();
            ap_connection.Close();

            //表書式設定
            表書式設定();
        }

        /// <summary>
        /// Sets hyou up as a read-only two-column list of number and name with one blank row; every
        /// caller reads column 0 as the supplier number.
        /// </summary>
        private void 表書式設定()
        {
			//リサイズ可能か
			hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
			hyou.ColumnHeadersHeight = 20;
			hyou.RowTemplate.Height = 25;
			hyou.AllowUserToResizeColumns = false;
			hyou.AllowUserToResizeRows = false;
			hyou.ReadOnly = true;
			hyou.AllowUserToAddRows = false;	// Mono は新規行に入れた値を保たない

            hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            hyou.DefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;
            hyou.DefaultCellStyle.SelectionForeColor = Color.Black;
            hyou.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			hyou.ColumnCount = 2;
			// Keeping one blank row lets the code below and リスト表示処理 address hyou[0, 0] even before
			// any search.
			hyou.RowCount = 1;
			hyou.ScrollBars = ScrollBars.Vertical;
			hyou.RowHeadersVisible = false;

			hyou.Columns[0].Width = 150;
            hyou.Columns[1].Width = 210;

			hyou.Columns[0].HeaderText = "番　号";
			hyou.Columns[1].HeaderText = "名　　称";

            hyou.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hyou.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            foreach (DataGridViewColumn c in hyou.Columns)
            {
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
                c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            // Needs at least one row, which the RowCount of 1 above guarantees.
            hyou.CurrentCell = hyou[0, 0];
            hyou.FirstDisplayedScrollingColumnIndex = 0;
        }

        /// <summary>
        /// Dispatches every main-button label by its Name; the key handler passes the label itself
        /// as sender, so a mouse click and a function key take the same path.
        /// </summary>
        private void メインボタン_リック処理(object sender, EventArgs e)
        {
            switch (Convert.ToString(((Label)sender).Name))
            {
                case "lab_bt_tou":
                    マスター登録();
                    break;
                case "lab_bt_del":
                    マスター削除();
                    break;
                case "lab_bt_cls":
                    画面クリア処理();
                    break;
                case "lab_bt_end":
                    this.Close();
                    break;
                case "lab_bt_copy":
                    マスターコピー処理();
                    break;
                case "lab_bt_list":
                    リスト表示処理();
                    break;
                case "lab_bt_cdchange":
                    マスター番号変更フォーム表示();
                    break;
                case "lab_bt_print":
                    // Opens the print form keyed by the label's Tag and returns early, so focus is
                    // not pulled back to cd behind the new form.
                    clfun.フォームオープン_マスター印刷(Convert.ToString(((Label)sender).Tag));
                    return;
                case "lab_bt_ika":
                    マスター一括変更_処理();
                    break;
                default:
                    break;
            }

            // After every other action, focus goes back to the number box, ready for the next
            // entry.
            cd.Focus();
        }

        /// <summary>
        /// Shows the focus image and help text from HelpText, keyed by this form's name and the
        /// label's name; the Leave handler below restores both.
        /// </summary>
        private void メインボタン_マウスEnter(object sender, EventArgs e)
        {
            ((Label)sender).Image = Properties.Resources.bt_back_focus;
            ((Label)sender).ForeColor = Color.White;
            lab_komento.Text = HelpText.操作説明(this.Name, ((Label)sender).Name);
        }

        private void メインボタン_マウスLeave(object sender, EventArgs e)
        {
            ((Label)sender).Image = Properties.Resources.bt_back_up;
            ((Label)sender).ForeColor = Color.Black;
            lab_komento.Text = "";
        }

        /// <summary>
        /// KeyPreview makes this run for keys pressed in any control; F3 and F4 have no case here,
        /// so they still reach カーソル移動処理 on cd.
        /// </summary>
        private void メインボタン_共通キー操作Keydown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    メインボタン_リック処理(lab_bt_list, e);
                    break;

                case Keys.F9:
                    メインボタン_リック処理(lab_bt_copy, e);
                    break;

                case Keys.F11:
                    メインボタン_リック処理(lab_bt_del, e);
                    break;

				case Keys.F12:
                    メインボタン_リック処理(lab_bt_tou, e);
                    break;

                case Keys.Escape:
                    メインボタン_リック処理(lab_bt_end, e);
                    break;

                case Keys.F8:
                    メインボタン_リック処理(lab_bt_cls, e);
                    break;

                case Keys.F10:
                    メインボタン_リック処理(lab_bt_print, e);
                    break;

                default:
                    break;
            }
        }

		/// <summary>
		/// Takes barcd through clfun.IsGetString, requires exactly 12 characters, and rejects input
		/// whose clfun.Val is "0". Otherwise it replaces the field with clfun.バーコード番号作成's result.
		/// </summary>
		private void チェックデジット追加_Click(object sender, EventArgs e)
		{
			string get_ban = clfun.IsGetString(barcd.Text);
			if (get_ban.Length != 12)
			{
				MessageBox.Show("バーコード番号欄に12桁の数字を入力してください", "バーコードエラー");
				return;
			}

			if (clfun.Val(get_ban) == "0")
			{
				MessageBox.Show("12桁の数字を入力してください。文字は使用できません。全て0も使用できません。", "バーコードエラー");
				return;
			}

			barcd.Text = clfun.バーコード番号作成(get_ban);
			MessageBox.Show("チェックデジットが追加されました。", "チェックデジット追加完了");
		}

		/// <summary>
		/// Saves the screen as one siiresaki row, in this order: required fields, number-change
		/// guard, new numbers, defaults, existence check with confirmation, deletion of the old
		/// row, insertion of the full new row, detection of closing-rule changes, list patch, and
		/// clear.
		/// </summary>
		private void マスター登録()
        {
            int make_flg = 0;
            Int16 w_simehi = 0;
            Int16 w_hasu = 0;
            Int16 w_keisan = 0;


            //入力チェック
            string comment = "";
            string comment1 = "";
            // Both number and name are required; if both are missing the message reads "仕入先番号 ,
            // 仕入先名 が未入力です".
            if (Convert.ToString(cd.Text).Trim() == "")
            {
                comment = "仕入先番号";
                comment1 = " , ";
            }
            if (Convert.ToString(name.Text).Trim() == "")
            {
                comment = comment + comment1 + "仕入先名";
            }
            if (comment != "")
            {
                MessageBox.Show(comment + " が未入力です", "未入力", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            
            //番号変更チェック
            if (Convert.ToString(cd.Text) != Convert.ToString(cd.Tag)
                && Convert.ToString(cd.Tag) != "" && Convert.ToString(cd.Tag) != null)
            {
                // A loaded record whose number was edited must go through the renumber panel, so
                // that dependent tables follow; the edit is undone by restoring the Tag.
                MessageBox.Show("番号を変更する場合は上部ボタン「番号変更」ボタンを押して\r"
                            + "変更処理をしてください。", "番号変更処理",
                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                cd.Text = Convert.ToString(cd.Tag);
                return;
            }

            //新規登録時のみ最新値付番をソートやバーコードにもれなく設定
            if (sysno.Text.Trim() == "")
            {
                // A blank system number marks a new record, which gets the next number from
                // ReceiveFileHelper.番号取得; copying also blanks it, so a copied record gets its own
                // number.
                sysno.Text = Convert.ToString(ReceiveFileHelper.番号取得("", 1));
            }
            if (barcd.Text.Trim() == "")
            {
				// A blank barcode is built from the fixed prefix plus the system number padded to
				// 8 digits: sysno 57 gives "200200000057", the same 12-digit length the
				// check-digit button takes.
				barcd.Text = clfun.バーコード番号作成("2002" + Convert.ToString(sysno.Text).Trim().PadLeft(8, '0'));
            }


            //初期値設置
            if (hanbaihouhou.SelectedIndex == -1) { hanbaihouhou.SelectedIndex = mst_atai.hanbai_hou; }
            // Unselected tax combos take mst_atai positions; torihikihouhou and the group boxes
            // get no default here, and the groups are stored as 0 further down.
            if (tax_kubun.SelectedIndex == -1) { tax_kubun.SelectedIndex = mst_atai.tax_kubun; }
            if (tax_hasu.SelectedIndex == -1) { tax_hasu.SelectedIndex = mst_atai.tax_hasu; }
            if (tax_keisan.SelectedIndex == -1) { tax_keisan.SelectedIndex = mst_atai.tax_keisan; }

            // The text is normalised through clfun.Val; a result of "0" is replaced by the
            // mst_atai closing day, 31.
            simehi.Text = clfun.Val(simehi.Text);
            if (Convert.ToString(simehi.Text) == "0") { simehi.Text = Convert.ToString(mst_atai.simehi); }

            saito.Text = clfun.Val(saito.Text);
            if (Convert.ToString(saito.Text) == "0") { saito.Text = Convert.ToString(mst_atai.saito); }
            siharaibi.Text = clfun.Val(siharaibi.Text);
            if (Convert.ToString(siharaibi.Text) == "0") { siharaibi.Text = Convert.ToString(mst_atai.siharaibi); }

            if (tantou_jigyousyo.SelectedIndex == -1)
            {
                // The default office is selected by matching its code text, not by index.
                リストボックス表示選択処理(tantou_jigyousyo, Convert.ToString(mst_atai.tantou_jigyousyo));
            }

            //登録処理
            cd.Text = Convert.ToString(cd.Text).ToUpper();
            // The number is stored upper-case, and its sort key is rebuilt on every save so sortno
            // always follows cd.
            sortno.Text = ReceiveFileHelper.ソート番号作成(Convert.ToString(cd.Text));

            ADODB.Connection ap_connection = new ADODB.Connection();
            ADODB.Recordset ap_recordset = new ADODB.Recordset();
            string uridata = Convert.ToString(clfun.f_dbpro("uridata"));
            ap_connection.Open(uridata, "", "", 0);
            string str1 = "select * from siiresaki ";
            string str2 = "where 仕入先番号='" + SQL文字列(Convert.ToString(cd.Text).Trim()) + "'";
            string str3 = str1 + str2;
            ap_recordset.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            ap_recordset.Open(str3, ap_connection,
                ADODB.CursorTypeEnum.adOpenStatic,
                ADODB.LockTypeEnum.adLockReadOnly, 0);

            int cnt = 0;
            if (ap_recordset.EOF == false)
            {
                // cnt = 1 means a row with this number already exists; its closing day, rounding
                // and tax-calculation codes are kept so they can be compared after the new values
                // are set.
                cnt = 1;
                w_simehi = Convert.ToInt16(clfun.Val(ap_recordset.Fields["締日"].Value));
                w_hasu = Convert.ToInt16(clfun.Val(ap_recordset.Fields["消費税端数"].Value));
                w_keisan = Convert.ToInt16(clfun.Val(ap_recordset.Fields["消費税計算"].Value));
            }
            ap_recordset.Close();
            ap_connection.Close();
            if (cnt == 1)
            {
                // The question is asked even when the row is the loaded record itself, because cd
                // equal to its Tag passes the earlier guard.
                DialogResult result = MessageBox.Show(
                    "既に同番号が存在します。上書しますか。\r\r" +
                    "【は　い】：上書登録\r" +
                    "【いいえ】：登録しない"
                   , "上書",
                   MessageBoxButtons.YesNo,
                   MessageBoxIcon.Exclamation);

                if (result == DialogResult.No)
                {
                    return;
                }
            }

            // Overwriting is a delete followed by an insert: the row for this number is removed,
            // and a new one is added carrying the システム番号 held in sysno.
            ap_connection.Open(uridata, "", "", 0);
            str1 = "delete * from siiresaki ";
            str2 = "where 仕入先番号='" + SQL文字列(Convert.ToString(cd.Text).Trim()) + "'";
            str3 = str1 + str2;
            ap_recordset.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            ap_recordset.Open(str3, ap_connection,
                ADODB.CursorTypeEnum.adOpenStatic,
                ADODB.LockTypeEnum.adLockReadOnly, 0);

            // Opening the table by name with optimistic locking gives an updatable recordset for
            // AddNew.
            ap_recordset.Open("siiresaki", ap_connection,
                ADODB.CursorTypeEnum.adOpenStatic,
                ADODB.LockTypeEnum.adLockOptimistic, 0);

            // AddNew sets the system number first; the other columns are filled below and written
            // together by Update.
            ap_recordset.AddNew("システム番号", Convert.ToInt64(sysno.Text));
            // Each text column goes through clfun.マスター文字数揃 with that column's width.
            ap_recordset.Fields["仕入先番号"].Value = clfun.マスター文字数揃(cd.Text, 20);
            ap_recordset.Fields["ソート番号"].Value = clfun.マスター文字数揃(sortno.Text, 20);
            ap_recordset.Fields["仕入先名"].Value = clfun.マスター文字数揃(name.Text, 50);
            ap_recordset.Fields["フリガナ"].Value = clfun.マスター文字数揃(kana.Text, 50);
            ap_recordset.Fields["正式名"].Value = clfun.マスター文字数揃(name_full.Text, 50);
            ap_recordset.Fields["郵便番号"].Value = clfun.マスター文字数揃(k_yubin.Text, 10);
            ap_recordset.Fields["県名"].Value = clfun.マスター文字数揃(k_kenmei.Text, 8);
            ap_recordset.Fields["住所１"].Value = clfun.マスター文字数揃(k_add1.Text, 50);
            ap_recordset.Fields["住所２"].Value = clfun.マスター文字数揃(k_add2.Text, 50);
            ap_recordset.Fields["電話番号"].Value = clfun.マスター文字数揃(k_tel.Text, 20);
            ap_recordset.Fields["ＦＡＸ番号"].Value = clfun.マスター文字数揃(k_fax.Text, 20);
            ap_recordset.Fields["メールアドレス"].Value = clfun.マスター文字数揃(k_mail.Text, 100);
            ap_recordset.Fields["ホームページ"].Value = clfun.マスター文字数揃(k_hp.Text, 100);
            ap_recordset.Fields["担当者"].Value = clfun.マスター文字数揃(k_tantousya.Text, 30);
            ap_recordset.Fields["敬称"].Value = clfun.マスター文字数揃(k_keisyou.Text, 5);
            // Each code is cut from the selected item at column 100 by clfun.マスターリスト取得 and stored
            // as Int16.
            ap_recordset.Fields["購入方法"].Value = Convert.ToInt16(clfun.マスターリスト取得(hanbaihouhou.SelectedItem, 100));
            ap_recordset.Fields["締日"].Value = Convert.ToInt16(clfun.Val(simehi.Text));
            ap_recordset.Fields["消費税区分"].Value = Convert.ToInt16(clfun.マスターリスト取得(tax_kubun.SelectedItem, 100));
            ap_recordset.Fields["消費税端数"].Value = Convert.ToInt16(clfun.マスターリスト取得(tax_hasu.SelectedItem, 100));
            ap_recordset.Fields["消費税計算"].Value = Convert.ToInt16(clfun.マスターリスト取得(tax_keisan.SelectedItem, 100));
            ap_recordset.Fields["サイト"].Value = Convert.ToInt16(clfun.Val(saito.Text));
            ap_recordset.Fields["支払日"].Value = Convert.ToInt16(clfun.Val(siharaibi.Text));
            ap_recordset.Fields["基本支払方法"].Value = Convert.ToInt16(clfun.マスターリスト取得(torihikihouhou.SelectedItem, 100));
            ap_recordset.Fields["振込銀行名"].Value = clfun.マスター文字数揃(ginkou_mei.Text, 35);
            ap_recordset.Fields["振込口座番号"].Value = clfun.マスター文字数揃(kouza.Text, 25);
            // An unselected group box stores 0; a selected one stores the two-digit code found
            // after column 40.
            if (gl1.SelectedIndex == -1)
            {
                ap_recordset.Fields["第１グループ"].Value = 0;
            }
            else
            {
                ap_recordset.Fields["第１グループ"].Value = Convert.ToInt16(clfun.マスターリスト取得(gl1.SelectedItem, 40));
            }
            if (gl2.SelectedIndex == -1)
            {
                ap_recordset.Fields["第２グループ"].Value = 0;
            }
            else
            {
                ap_recordset.Fields["第２グループ"].Value = Convert.ToInt16(clfun.マスターリスト取得(gl2.SelectedItem, 40));
            }
            if (gl3.SelectedIndex == -1)
            {
                ap_recordset.Fields["第３グループ"].Value = 0;
            }
            else
            {
                ap_recordset.Fields["第３グループ"].Value = Convert.ToInt16(clfun.マスターリスト取得(gl3.SelectedItem, 40));
            }
            ap_recordset.Fields["バーコード番号"].Value = clfun.マスター文字数揃(barcd.Text, 25);
            ap_recordset.Fields["担当事業所"].Value = clfun.マスターリスト取得(tantou_jigyousyo.SelectedItem, 100);
            // Staff goes through the string variant, matching the text staff numbers loaded in
            // 画面初期設定.
            ap_recordset.Fields["担当社員"].Value = clfun.マスターリスト取得文字列(tantou_syain.SelectedItem, 100);
            ap_recordset.Fields["更新日"].Value = ReceiveFileHelper.当日日付();
            // The search phone column is derived from the phone value written just above.
            ap_recordset.Fields["検索電話番号"].Value = clfun.文字検索電話番号作成(Convert.ToString(ap_recordset.Fields["電話番号"].Value));

            // make_flg is set only when an existing row is overwritten and its 締日, 消費税端数 or 消費税計算
            // differs from the old value; a new supplier never sets it.
            if (cnt == 1 && Convert.ToInt16(clfun.Val(ap_recordset.Fields["締日"].Value)) != w_simehi)
            {
                make_flg = 1;
            }
            if (cnt == 1 && Convert.ToInt16(clfun.Val(ap_recordset.Fields["消費税端数"].Value)) != w_hasu)
            {
                make_flg = 1;
            }
            if (cnt == 1 && Convert.ToInt16(clfun.Val(ap_recordset.Fields["消費税計算"].Value)) != w_keisan)
            {
                make_flg = 1;
            }

            ap_recordset.Update("システム番号", Convert.ToInt64(sysno.Text));
            ap_recordset.Close();
            ap_connection.Close();

            // The list row is patched before clearing, while cd and name still hold the saved
            // values.
            リスト再表示処理("tou", Convert.ToString(cd.Text), Convert.ToString(name.Text));
            // Must run before 画面クリア処理, because it copies cd.Text into KenMasterFlag for the
            // calling screen.
            簡易登録番号取得();

            画面クリア処理();
            if (make_flg == 1)
            {
                // ReceiveFileHelper.締管理ファイルクリア処理(1) runs only when one of the three
                // closing-related settings changed.
                ReceiveFileHelper.締管理ファイルクリア処理(1);
            }
            lab_msg.Text = "登録完了";
            cd.Focus();

            //簡易呼出マスターメンテ戻処理
            if ((clfun.KenMasterFlag.Length >= 9) && (clfun.KenMasterFlag.Substring(0, 9) == "%msteasy:"))
            {
                // In easy-registration mode the form closes after one save, leaving the saved
                // number in KenMasterFlag for the caller.
                this.Close();
            }
        }

        /// <summary>
        /// Deletes the loaded supplier after confirmation, unless one of six tables still refers to
        /// its number.
        /// </summary>
        private void マスター削除()
        {
            // Needs both sysno and cd, so a number that was typed but never loaded cannot be
            // deleted.
            if (Convert.ToString(sysno.Text) == "" || Convert.ToString(cd.Text) == "")
            {
                MessageBox.Show("削除できる仕入先が表示されていません。", "削除未表示");
                return;
            }
            DialogResult result = MessageBox.Show(
                "現在表示されている仕入先を削除します。\r\r" +
                "【は　い】：削除\r" +
                "【いいえ】：削除しない"
               , "削除",
               MessageBoxButtons.YesNo,
               MessageBoxIcon.Exclamation);

            if (result == DialogResult.No)
            {
                return;
            }

            ///////////////////////////削除使用チェック
            string comment = "";
            ADODB.Connection ap_connection = new ADODB.Connection();
            ADODB.Recordset ap_recordset = new ADODB.Recordset();
            string str1 = "";
            string str2 = "";
            string uridata = Convert.ToString(clfun.f_dbpro("uridata"));
            ap_connection.Open(uridata, "", "", 0);
            ap_recordset.CursorLocation = ADODB.CursorLocationEnum.adUseClient;

            // The while runs once. Each check breaks out on its first hit, so comment names only
            // the first table that matched, and the final break ends the loop when none did.
            while (comment == "")
            {
                //仕入
                str1 = "select * from urimei where (データー区分=11 or データー区分=12) and 取引先番号='" + SQL文字列(Convert.ToString(cd.Text)) + "'";
                // Checks urimei rows of kind 11 or 12 for this supplier number.
                ap_recordset.Open(str1, ap_connection,
                    ADODB.CursorTypeEnum.adOpenStatic,
                    ADODB.LockTypeEnum.adLockReadOnly, 0);
                if (ap_recordset.EOF == false)
                {
                    comment = "仕入\r"; ap_recordset.Close(); break;
                }
                ap_recordset.Close();

                //出金
                str1 = "select * from urimei where (データー区分=13) and 取引先番号='" + SQL文字列(Convert.ToString(cd.Text)) + "'";
                ap_recordset.Open(str1, ap_connection,
                    ADODB.CursorTypeEnum.adOpenStatic,
                    ADODB.LockTypeEnum.adLockReadOnly, 0);
                if (ap_recordset.EOF == false)
                {
                    comment = "出金\r"; ap_recordset.Close(); break;
                }
                ap_recordset.Close();

                //仕入発注
                str1 = "select * from hamimei where データー区分=14 and 取引先番号='" + SQL文字列(Convert.ToString(cd.Text)) + "'";
                ap_recordset.Open(str1, ap_connection,
                    ADODB.CursorTypeEnum.adOpenStatic,
                    ADODB.LockTypeEnum.adLockReadOnly, 0);
                if (ap_recordset.EOF == false)
                {
                    comment = "仕入発注\r"; ap_recordset.Close(); break;
                }
                ap_recordset.Close();

                //仕入単価マスター
                str1 = "select * from tanka where 取引先区分=1 and 対象取引先番号='" + SQL文字列(Convert.ToString(cd.Text)) + "'";
                // In tanka, only rows with 取引先区分 1 count as references to a supplier.
                ap_recordset.Open(str1, ap_connection,
                    ADODB.CursorTypeEnum.adOpenStatic,
                    ADODB.LockTypeEnum.adLockReadOnly, 0);
                if (ap_recordset.EOF == false)
                {
                    comment = "仕入単価マスター\r"; ap_recordset.Close(); break;
                }
                ap_recordset.Close();

                //集計買掛
                str1 = "select * from syukai where 対象取引先番号='" + SQL文字列(Convert.ToString(cd.Text)) + "'";
                ap_recordset.Open(str1, ap_connection,
                    ADODB.CursorTypeEnum.adOpenStatic,
                    ADODB.LockTypeEnum.adLockReadOnly, 0);
                if (ap_recordset.EOF == false)
                {
                    comment = "集計買掛\r"; ap_recordset.Close(); break;
                }
                ap_recordset.Close();

                //仕入発注セット
                str1 = "select * from siire_set where 仕入先番号='" + SQL文字列(Convert.ToString(cd.Text)) + "'";
                ap_recordset.Open(str1, ap_connection,
                    ADODB.CursorTypeEnum.adOpenStatic,
                    ADODB.LockTypeEnum.adLockReadOnly, 0);
                if (ap_recordset.EOF == false)
                {
                    comment = "仕入発注セット\r"; ap_recordset.Close(); break;
                }
                ap_recordset.Close();


                break;
            }

            ap_connection.Close();
            if (comment != "")
            {
                MessageBox.Show("削除対象の仕入先は既に使用されています。削除できません。\r\r"
                            + comment, "削除使用");
                return;
            }

            ///////////////////////////削除実行
            ap_connection.Open(uridata, "", "", 0);
            string str3 = "delete * from siiresaki ";
            string str4 = "where 仕入先番号='" + SQL文字列(Convert.ToString(cd.Text).Trim()) + "'";
            string str5 = str3 + str4;
            ap_recordset.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            ap_recordset.Open(str5, ap_connection,
                ADODB.CursorTypeEnum.adOpenStatic,
                ADODB.LockTypeEnum.adLockOptimistic, 0);
            ap_connection.Close();

            // The grid row is overwritten with dashes rather than removed, so the other row
            // positions stay the same.
            リスト再表示処理("del", Convert.ToString(cd.Text), Convert.ToString(name.Text));
            画面クリア処理();
            lab_msg.Text = "削除完了";
            cd.Focus();
        }

        /// <summary>
        /// Clears the screen, then loads one supplier by exact number. An empty or null number does
        /// nothing, and an unknown number leaves the screen cleared.
        /// </summary>
        private void マスター呼出(string get_mst_no)
        {
            if (get_mst_no == "" || get_mst_no == null) { return; }

            画面クリア処理();

            ADODB.Connection ap_connection = new ADODB.Connection();
            ADODB.Recordset ap_recordset = new ADODB.Recordset();

            string uridata = Convert.ToString(clfun.f_dbpro("uridata"));
            ap_connection.Open(uridata, "", "", 0);
            string str1 = "select * from siiresaki";
            string str2 = " where 仕入先番号='" + SQL文字列(get_mst_no) + "'";
            string str3 = str1 + str2;
            ap_recordset.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            ap_recordset.Open(str3, ap_connection,
                ADODB.CursorTypeEnum.adOpenStatic,
                ADODB.LockTypeEnum.adLockReadOnly, 0);

            if (ap_recordset.EOF == false)
            {
                sysno.Text = Convert.ToString(ap_recordset.Fields["システム番号"].Value);
                barcd.Text = Convert.ToString(ap_recordset.Fields["バーコード番号"].Value);
                sortno.Text = Convert.ToString(ap_recordset.Fields["ソート番号"].Value);
                cd.Text = Convert.ToString(ap_recordset.Fields["仕入先番号"].Value);
                // The Tag records the loaded number, which drives the number-change guard in
                // マスター登録.
                cd.Tag = Convert.ToString(ap_recordset.Fields["仕入先番号"].Value);
                name.Text = Convert.ToString(ap_recordset.Fields["仕入先名"].Value);
                kana.Text = Convert.ToString(ap_recordset.Fields["フリガナ"].Value);
                name_full.Text = Convert.ToString(ap_recordset.Fields["正式名"].Value);
                k_yubin.Text = Convert.ToString(ap_recordset.Fields["郵便番号"].Value);
                k_kenmei.Text = Convert.ToString(ap_recordset.Fields["県名"].Value);
                k_add1.Text = Convert.ToString(ap_recordset.Fields["住所１"].Value);
                k_add2.Text = Convert.ToString(ap_recordset.Fields["住所２"].Value);
                k_tel.Text = Convert.ToString(ap_recordset.Fields["電話番号"].Value);
                k_fax.Text = Convert.ToString(ap_recordset.Fields["ＦＡＸ番号"].Value);
                k_mail.Text = Convert.ToString(ap_recordset.Fields["メールアドレス"].Value);
                k_hp.Text = Convert.ToString(ap_recordset.Fields["ホームページ"].Value);
                k_tantousya.Text = Convert.ToString(ap_recordset.Fields["担当者"].Value);
                k_keisyou.Text = Convert.ToString(ap_recordset.Fields["敬称"].Value);
                // Combos are selected by code text; numeric columns are formatted by clfun.数字表示
                // before matching.
                リストボックス表示選択処理(this.hanbaihouhou, clfun.数字表示(ap_recordset.Fields["購入方法"].Value));
                simehi.Text = clfun.数字表示(ap_recordset.Fields["締日"].Value);
                リストボックス表示選択処理(this.tax_kubun, clfun.数字表示(ap_recordset.Fields["消費税区分"].Value));
                リストボックス表示選択処理(this.tax_hasu, clfun.数字表示(ap_recordset.Fields["消費税端数"].Value));
                リストボックス表示選択処理(this.tax_keisan, clfun.数字表示(ap_recordset.Fields["消費税計算"].Value));
                saito.Text = clfun.数字表示(ap_recordset.Fields["サイト"].Value);
                siharaibi.Text = clfun.数字表示(ap_recordset.Fields["支払日"].Value);
                リストボックス表示選択処理(this.torihikihouhou, clfun.数字表示(ap_recordset.Fields["基本支払方法"].Value));
                ginkou_mei.Text = Convert.ToString(ap_recordset.Fields["振込銀行名"].Value);
                kouza.Text = Convert.ToString(ap_recordset.Fields["振込口座番号"].Value);
                // gl1 must be set before gl2, and gl2 before gl3. Selecting a group reloads the
                // next box through グループコンボボックス変更処理, and 画面クリア処理 has emptied gl2 and gl3.
                リストボックス表示選択処理(this.gl1, clfun.数字表示(ap_recordset.Fields["第１グループ"].Value));
                リストボックス表示選択処理(this.gl2, clfun.数字表示(ap_recordset.Fields["第２グループ"].Value));
                リストボックス表示選択処理(this.gl3, clfun.数字表示(ap_recordset.Fields["第３グループ"].Value));
                リストボックス表示選択処理(this.tantou_jigyousyo, Convert.ToString(ap_recordset.Fields["担当事業所"].Value));
                リストボックス表示選択処理(this.tantou_syain, Convert.ToString(ap_recordset.Fields["担当社員"].Value));
            }
            ap_recordset.Close();
            ap_connection.Close();
            cd.Focus();

            // In easy mode, keeps KenMasterFlag in step with the number now shown.
            簡易登録番号取得();
        }

        /// <summary>
        /// Turns the loaded record into a new one. With cd, Tag, sysno and barcd cleared, the next
        /// save draws a new system number and barcode and passes the change guard; all other fields
        /// stay.
        /// </summary>
        private void マスターコピー処理()
        {
            if (Convert.ToString(cd.Text) == "" || Convert.ToString(sysno.Text) == "")
            {
                return;
            }

            DialogResult result = MessageBox.Show(
                "この仕入先情報をコピーして新規で仕入先を作成しますか\r\r" +
                "【はい】：内容コピー\r" +
                "【いいえ】：コピーしない"
               , "内容コピー",
               MessageBoxButtons.YesNo,
               MessageBoxIcon.Exclamation);

            if (result == DialogResult.No)
            {
                return;
            }

            cd.Text = "";
            cd.Tag = "";
            sysno.Text = "";
            barcd.Text = "";

            lab_msg.Text = "内容情報コピー完了";
            cd.Focus();
        }

        /// <summary>
        /// Requires a number in cd. It copies that number into the before label, blanks the after
        /// box, and moves the hidden panel into view.
        /// </summary>
        private void マスター番号変更フォーム表示()
        {
            if (Convert.ToString(cd.Text).Trim() == "")
            {
                MessageBox.Show("仕入先番号を変更したい仕入先を呼び出してください。\r\r"
                            + "右の「リスト表示」ボタンを押してから、該当仕入先をクリックしてください");
                return;
            }
            lab_cdcg_bf.Text = Convert.ToString(cd.Text);
            tb_cdcg_af.Text = "";
            pl_cdchange.Location = new System.Drawing.Point(376, 74);
            pl_cdchange.Visible = true;
            tb_cdcg_af.Focus();
        }

        /// <summary>
        /// Both panel buttons land here, and cancel only hides the panel. Execute renames the
        /// number in siiresaki and in each referencing table below, then updates the screen and the
        /// list.
        /// </summary>
        private void マスター番号変更処理(object sender, EventArgs e)
        {
            if (Convert.ToString(((Button)sender).Name) == "bt_cdcange_can")
            {
                pl_cdchange.Visible = false;
                return;
            }

            string get_bf = Convert.ToString(lab_cdcg_bf.Text).Trim();
            // The new number is trimmed and upper-cased like a saved one, and its sort key is
            // built from it.
            string get_af = Convert.ToString(tb_cdcg_af.Text).Trim().ToUpper();
            string get_soat = ReceiveFileHelper.ソート番号作成(get_af);

            if (get_af == "")
            {
                MessageBox.Show("「　変更後番号　」を入力してください", "変更後番号未入力エラー");
                return;
            }

            ADODB.Connection db = new ADODB.Connection();
            ADODB.Recordset dc = new ADODB.Recordset();
            string uridata = Convert.ToString(clfun.f_dbpro("uridata"));
            db.Open(uridata, "", "", 0);
            string str4 = "select * from siiresaki where 仕入先番号='" + SQL文字列(get_af) + "'";
            dc.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            dc.Open(str4, db,
                ADODB.CursorTypeEnum.adOpenStatic,
                ADODB.LockTypeEnum.adLockReadOnly, 0);
            // Any existing row with the new number stops the rename, so supplier numbers stay
            // unique.
            int cnt = 0;
            if (dc.EOF == false) { cnt = 1; }
            dc.Close();
            db.Close();
            if (cnt == 1)
            {
                MessageBox.Show("この番号は既に存在します。他の番号を入力してください", "番号重複エラー"
                            , MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            lab_cdcg_msg.Text = "只今処理中です。ボタン等には触らないでください";
            // DoEvents paints the warning before the run of updates ties up the UI thread.
            Application.DoEvents();

            db.Open(uridata, "", "", 0);
            dc.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            string str1, str2, str3;
            // Renames the master row and rebuilds its sort key in the same statement.
            str1 = "Update siiresaki set 仕入先番号='" + SQL文字列(get_af) + "',"
                                    + "ソート番号='" + SQL文字列(get_soat) + "'";
            str2 = " where 仕入先番号='" + SQL文字列(get_bf) + "'";
            str3 = str1 + str2;
            dc.Open(str3, db, 
                ADODB.CursorTypeEnum.adOpenStatic,
                ADODB.LockTypeEnum.adLockOptimistic, 0);

            //参照マスターを変更
            //商品
            str1 = "update syouhin set 基本仕入先番号='" + SQL文字列(get_af) + "'";
            // Products whose default supplier is the old number move to the new number.
            str2 = " where 基本仕入先番号='" + SQL文字列(get_bf) + "'";
            str3 = str1 + str2;
            dc.Open(str3, db,
                ADODB.CursorTypeEnum.adOpenStatic,
                ADODB.LockTypeEnum.adLockOptimistic, 0);
            //売上買上
            str1 = "update urimei set 取引先番号='" + SQL文字列(get_af) + "'";
            // Only urimei rows of kinds 11, 12 and 20 are renamed here.
            str2 = " where (データー区分=11 or データー区分=12 or データー区分=20) and 取引先番号='" + SQL文字列(get_bf) + "'";
            str3 = str1 + str2;
            dc.Open(str3, db,
                ADODB.CursorTypeEnum.adOpenStatic,
                ADODB.LockTypeEnum.adLockOptimistic, 0);
            //仕入発注
            str1 = "update hamimei set 取引先番号='" + SQL文字列(get_af) + "'";
            str2 = " where (データー区分=14) and 取引先番号='" + SQL文字列(get_bf) + "'";
            str3 = str1 + str2;
            dc.Open(str3, db,
                ADODB.CursorTypeEnum.adOpenStatic,
                ADODB.LockTypeEnum.adLockOptimistic, 0);
            //集計買掛
            str1 = "update syukai set 対象取引先番号='" + SQL文字列(get_af) + "'";
            str2 = " where 対象取引先番号='" + SQL文字列(get_bf) + "'";
            str3 = str1 + str2;
            dc.Open(str3, db,
                ADODB.CursorTypeEnum.adOpenStatic,
                ADODB.LockTypeEnum.adLockOptimistic, 0);
            //単価
            str1 = "update tanka set 対象取引先番号='" + SQL文字列(get_af) + "'";
            // Price rows are renamed only where 取引先区分 is 1.
            str2 = " where 取引先区分=1 and 対象取引先番号='" + SQL文字列(get_bf) + "'";
            str3 = str1 + str2;
            dc.Open(str3, db,
                ADODB.CursorTypeEnum.adOpenStatic,
                ADODB.LockTypeEnum.adLockOptimistic, 0);
            //仕入発注セット
            str1 = "update siire_set set 仕入先番号='" + SQL文字列(get_af) + "'";
            str2 = " where 仕入先番号='" + SQL文字列(get_bf) + "'";
            str3 = str1 + str2;
            dc.Open(str3, db,
                ADODB.CursorTypeEnum.adOpenStatic,
                ADODB.LockTypeEnum.adLockOptimistic, 0);
            

            //該当番号設定
            cd.Text = get_af;
            // The Tag is set too, so saving afterwards is not refused as an unapproved number
            // change.
            cd.Tag = get_af;
            sortno.Text = get_soat;

            //リスト表も変更
            int i;
            // Each list row showing the old number gets the new one; names are left as they are.
            for (i = 0; i <= hyou.RowCount - 1; i++)
            {
                if (Convert.ToString(hyou[0, i].Value) == get_bf)
                {
                    hyou[0, i].Value = get_af;
                }
            }

            lab_cdcg_msg.Text = "変更処理が終わりました";
        }

        /// <summary>
        /// Blanks every input and selection. gl2 and gl3 lose their items rather than just their
        /// selection, because those items depend on gl1. The Tag is blanked, so the next save is
        /// treated as new unless the number already exists.
        /// </summary>
        private void 画面クリア処理()
        {
            sysno.Text = "";
            barcd.Text = "";
            sortno.Text = "";
            cd.Text = "";
            cd.Tag = "";
            name.Text = "";
            kana.Text = "";
            name_full.Text = "";
            k_yubin.Text = "";
            k_kenmei.Text = "";
            k_add1.Text = "";
            k_add2.Text = "";
            k_tel.Text = "";
            k_fax.Text = "";
            k_mail.Text = "";
            k_hp.Text = "";
            k_tantousya.Text = "";
            k_keisyou.Text = "";
            hanbaihouhou.SelectedIndex = -1;
            simehi.Text = ""; 
            tax_kubun.SelectedIndex = -1;
            tax_hasu.SelectedIndex = -1;
            tax_keisan.SelectedIndex = -1;
            saito.Text = "";
            siharaibi.Text = "";
            torihikihouhou.SelectedIndex = -1;
            ginkou_mei.Text = "";
            kouza.Text = "";
            tantou_jigyousyo.SelectedIndex = -1;
            tantou_syain.SelectedIndex = -1;
            gl1.SelectedIndex = -1;
            gl2.Items.Clear();
            gl3.Items.Clear();
            sysno.Text = "";
            sortno.Text = "";
        }

        /// <summary>
        /// Selects the combo item whose code equals get_atai, or nothing. Codes are cut at column
        /// 99 for ordinary lists and 39 for group lists, where get_atai is padded to two digits:
        /// "3" becomes "03" and matches a group item ending in "03".
        /// </summary>
        private void リストボックス表示選択処理(object sender, string get_atai)
        {
            int i;
            int flg = 0;
            int get_lng = 99;
            if (Convert.ToString(((ComboBox)sender).Name) == "gl1"
                || Convert.ToString(((ComboBox)sender).Name) == "gl2"
                || Convert.ToString(((ComboBox)sender).Name) == "gl3")
            {
                get_lng = 39;
                get_atai = get_atai.PadLeft(2, '0');
            }

            for (i = 0; i <= ((ComboBox)sender).Items.Count - 1; i++)
            {
                // Every item added in this form is padded to at least 40 or 100 characters, so the
                // Substring cut always has text to read.
                if (Convert.ToString(((ComboBox)sender).Items[i]).Substring(get_lng).Trim() == get_atai)
                {
                    ((ComboBox)sender).SelectedIndex = i;
                    flg = 1;
                    if (Convert.ToString(((ComboBox)sender).Name) == "gl1"
                        || Convert.ToString(((ComboBox)sender).Name) == "gl2"
                        || Convert.ToString(((ComboBox)sender).Name) == "gl3")
                    {
                        // Selecting by code does not raise SelectionChangeCommitted, so the
                        // child-list refresh is called by hand.
                        グループコンボボックス変更処理(sender, EventArgs.Empty);
                    }
                    break;
                }
            }
            // When nothing matches, the selection is cleared rather than left on a previous item.
            if (flg == 0)
            {
                ((ComboBox)sender).SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Refills the box below the changed group: changing gl1 lists its children in gl2, and
        /// changing gl2 lists its children in gl3. The level comes from the last character of the
        /// sender's name.
        /// </summary>
        private void グループコンボボックス変更処理(object sender, EventArgs e)
        {
            int gno;
            // Fixed category 2, the same one used by 画面初期設定's top-level query.
            int gsei = 2;
            int gg1 = 0;
            int gg2 = 0;
            int gg3 = 0;
            

            if (gl1.SelectedIndex != -1)
            {
                // Codes are read after column 40; an unselected box counts as 0.
                gg1 = Convert.ToInt16(clfun.数字表示(Convert.ToString(gl1.SelectedItem).Substring(40)));
            }
            if (gl2.SelectedIndex != -1)
            {
                gg2 = Convert.ToInt16(clfun.数字表示(Convert.ToString(gl2.SelectedItem).Substring(40)));
            }
            if (gl3.SelectedIndex != -1)
            {
                gg3 = Convert.ToInt16(clfun.数字表示(Convert.ToString(gl3.SelectedItem).Substring(40)));
            }
            int gnolen = Convert.ToString(((ComboBox)sender).Name).Length - 1;
            gno = Convert.ToInt16(Convert.ToString(((ComboBox)sender).Name).Substring(gnolen, 1));
            // gl3 has no lower box, so the method returns before opening a connection.
            if (gno == 3) { return; }

            ADODB.Connection ap_connection = new ADODB.Connection();
            ap_connection.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
            ADODB.Recordset ap_recordset = new ADODB.Recordset();
            ap_recordset.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            string str1 = "";
            switch (gno)
            {
                case 1:
                    // Children of the chosen gl1: same GL1, non-zero GL2, GL3 zero.
                    str1 = "select * from gl where 区分=" + Convert.ToString(gsei)
                         + " and GL1 =" + Convert.ToString(gg1)
                         + " and GL2<>0 and GL3=0 order by 区分 asc,GL1 asc,GL2 asc,GL3 asc";
                    break;
                case 2:
                    str1 = "select * from gl where 区分=" + Convert.ToString(gsei)
                         + " and GL1 =" + Convert.ToString(gg1)
                         + " and GL2=" + Convert.ToString(gg2)
                         + " and GL3<>0 order by 区分 asc,GL1 asc,GL2 asc,GL3 asc";
                    break;
                default:
                    break;
            }
            ap_recordset.Open(str1, ap_connection,
                ADODB.CursorTypeEnum.adOpenStatic,
                ADODB.LockTypeEnum.adLockReadOnly, 0);

            // Changing gl1 empties both lower boxes; changing gl2 empties only gl3.
            switch (Convert.ToString(((ComboBox)sender).Name))
            {
                case "gl1":
                    gl2.Items.Clear();
                    gl3.Items.Clear();
                    gl2.SelectedIndex = -1;
                    gl3.SelectedIndex = -1;
                    break;
                case "gl2":
                    gl3.Items.Clear();
                    break;
                default:
                    break;
            }

            string get_name = "";
            string get_gl2 = "";
            string get_gl3 = "";

            if (((ComboBox)sender).Name == "gl1")
            {
                // A blank code-0 entry comes first in the refilled box, padded to 40 this time.
                gl2.Items.Add("".PadRight(40, ' ') + "0");
            }
            if (((ComboBox)sender).Name == "gl2")
            {
                gl3.Items.Add("".PadRight(40, ' ') + "0");
            }
            while (ap_recordset.EOF == false)
            {
                get_name = Convert.ToString(ap_recordset.Fields["名称"].Value);
                get_gl2 = Convert.ToString(ap_recordset.Fields["GL2"].Value);
                get_gl3 = Convert.ToString(ap_recordset.Fields["GL3"].Value);
                switch (Convert.ToString(((ComboBox)sender).Name))
                {
                    case "gl1":
                        // A child named "X" with GL2 = 7 becomes "X", padding to 40, then "07",
                        // which is the form 2586's lookup expects.
                        gl2.Items.Add((get_name ?? "").PadRight(40, ' ') + Convert.ToString(get_gl2).PadLeft(2, '0'));
                        gl2.SelectedIndex = -1;
                        break;
                    case "gl2":
                        gl3.Items.Add((get_name ?? "").PadRight(40, ' ') + Convert.ToString(get_gl3).PadLeft(2, '0'));
                        gl3.SelectedIndex = -1;
                        break;
                    default:
                        break;
                }
                ap_recordset.MoveNext();
            }
            ap_recordset.Close();
            ap_connection.Close();
        }


        /// <summary>
        /// Shared KeyDown for the inputs. In cd, F3 and F4 fill a number from clfun.マスタ番号取得 with
        /// modes 0 and 1. Any other key clears the status message, and Enter moves to the next tab
        /// stop, wrapping at the end.
        /// </summary>
        private void カーソル移動処理(object sender, KeyEventArgs e)
        {
            //F3,F4
            if (Convert.ToString(sender.GetType().Name) == "TextBox"
                && Convert.ToString(((TextBox)sender).Name) == "cd")
            {
                if (e.KeyCode == Keys.F3)
                {
                    cd.Text = clfun.マスタ番号取得("siiresaki", 0); //F3
                    return;
                }
                if (e.KeyCode == Keys.F4)
                {
                    cd.Text = clfun.マスタ番号取得("siiresaki", 1); //F4
                    return;
                }
            }

            lab_msg.Text = "";
            if (e.KeyCode == Keys.Enter)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Joins one condition per non-blank input with AND, fills hyou with number and name in
        /// sort-number order, and loads the supplier automatically when exactly one row matches.
        /// </summary>
        private void リスト表示処理()
        {
            // The grid is hidden while it fills, and DoEvents lets "抽出中" show first.
            hyou.Visible = false;
            lab_msg.Text = "抽出中";
            Application.DoEvents();

            // Resets to one blank row, so a search with no hits shows an empty grid that still has
            // cell [0, 0].
            hyou.RowCount = 1;
            hyou[0, 0].Value = "";
            hyou[1, 0].Value = "";

            string get_atai = "";
            string get_and = "";
            string get_sql = "";

            //仕入先番号
            get_atai = Convert.ToString(cd.Text).Trim();
            if (get_atai != "")
            {
                // The number must match exactly, while the text inputs below use contains: a name
                // of 山 gives 仕入先名 like '%山%'.
                get_sql = get_sql + get_and + "仕入先番号  = '" + SQL文字列(get_atai) + "'";
                get_and = " and ";
            }
            //ソート番号
            get_atai = Convert.ToString(sortno.Text).Trim();
            if (get_atai != "")
            {
                get_sql = get_sql + get_and + "ソート番号  like '%" + SQL文字列(get_atai) + "%'";
                get_and = " and ";
            }
            //仕入先名
            get_atai = Convert.ToString(name.Text).Trim();
            if (get_atai != "")
            {
                get_sql = get_sql + get_and + "仕入先名  like '%" + SQL文字列(get_atai) + "%'";
                get_and = " and ";
            }
            //フリガナ
            get_atai = Convert.ToString(kana.Text).Trim();
            if (get_atai != "")
            {
                get_sql = get_sql + get_and + "フリガナ  like '%" + SQL文字列(get_atai) + "%'";
                get_and = " and ";
            }
            //正式名
            get_atai = Convert.ToString(name_full.Text).Trim();
            if (get_atai != "")
            {
                get_sql = get_sql + get_and + "正式名  like '%" + SQL文字列(get_atai) + "%'";
                get_and = " and ";
            }
            //郵便番号
            get_atai = Convert.ToString(k_yubin.Text).Trim();
            if (get_atai != "")
            {
                get_sql = get_sql + get_and + "郵便番号  like '%" + SQL文字列(get_atai) + "%'";
                get_and = " and ";
            }
            //県名
            get_atai = Convert.ToString(k_kenmei.Text).Trim();
            if (get_atai != "")
            {
                get_sql = get_sql + get_and + "県名  like '%" + SQL文字列(get_atai) + "%'";
                get_and = " and ";
            }
            //住所１
            get_atai = Convert.ToString(k_add1.Text).Trim();
            if (get_atai != "")
            {
                get_sql = get_sql + get_and + "住所１  like '%" + SQL文字列(get_atai) + "%'";
                get_and = " and ";
            }
            //住所２
            get_atai = Convert.ToString(k_add2.Text).Trim();
            if (get_atai != "")
            {
                get_sql = get_sql + get_and + "住所２  like '%" + SQL文字列(get_atai) + "%'";
                get_and = " and ";
            }
            //電話番号
            get_atai = Convert.ToString(k_tel.Text).Trim();
            if (get_atai != "")
            {
                get_sql = get_sql + get_and + "電話番号  like '%" + SQL文字列(get_atai) + "%'";
                get_and = " and ";
            }
            //ＦＡＸ番号
            get_atai = Convert.ToString(k_fax.Text).Trim();
            if (get_atai != "")
            {
                get_sql = get_sql + get_and + "ＦＡＸ番号  like '%" + SQL文字列(get_atai) + "%'";
                get_and = " and ";
            }
            //メールアドレス
            get_atai = Convert.ToString(k_mail.Text).Trim();
            if (get_atai != "")
            {
                get_sql = get_sql + get_and + "メールアドレス  like '%" + SQL文字列(get_atai) + "%'";
                get_and = " and ";
            }
            //ホームページ
            get_atai = Convert.ToString(k_hp.Text).Trim();
            if (get_atai != "")
            {
                get_sql = get_sql + get_and + "ホームページ  like '%" + SQL文字列(get_atai) + "%'";
                get_and = " and ";
            }
            //担当者
            get_atai = Convert.ToString(k_tantousya.Text).Trim();
            if (get_atai != "")
            {
                get_sql = get_sql + get_and + "担当者  like '%" + SQL文字列(get_atai) + "%'";
                get_and = " and ";
            }
            //敬称
            get_atai = Convert.ToString(k_keisyou.Text).Trim();
            if (get_atai != "")
            {
                get_sql = get_sql + get_and + "敬称  like '%" + SQL文字列(get_atai) + "%'";
                get_and = " and ";
            }
            //購入方法
            if (hanbaihouhou.SelectedIndex > -1)
            {
                // Code combos add an equality on the code cut at column 100; an unselected combo
                // adds nothing.
                get_atai = clfun.マスターリスト取得(this.hanbaihouhou.SelectedItem, 100);
                if (get_atai != "")
                {
                    get_sql = get_sql + get_and + "購入方法  =" + get_atai;
                    get_and = " and ";
                }
            }
            //締日
            get_atai = Convert.ToString(simehi.Text).Trim();
            if (get_atai != "")
            {
                // Numeric inputs are compared with their clfun.Val value, without quotes.
                get_sql = get_sql + get_and + "締日 = " + clfun.Val(get_atai);
                get_and = " and ";
            }
            //消費税区分
            if (tax_kubun.SelectedIndex > -1)
            {
                get_atai = clfun.マスターリスト取得(this.tax_kubun.SelectedItem, 100);
                if (get_atai != "")
                {
                    get_sql = get_sql + get_and + "消費税区分  =" + get_atai;
                    get_and = " and ";
                }
            }
            //消費税端数
            if (tax_hasu.SelectedIndex > -1)
            {
                get_atai = clfun.マスターリスト取得(this.tax_hasu.SelectedItem, 100);
                if (get_atai != "")
                {
                    get_sql = get_sql + get_and + "消費税端数  =" + get_atai;
                    get_and = " and ";
                }
            }
            //消費税計算
            if (tax_keisan.SelectedIndex > -1)
            {
                get_atai = clfun.マスターリスト取得(this.tax_keisan.SelectedItem, 100);
                if (get_atai != "")
                {
                    get_sql = get_sql + get_and + "消費税計算  =" + get_atai;
                    get_and = " and ";
                }
            }
            //サイト
            get_atai = Convert.ToString(saito.Text).Trim();
            if (get_atai != "")
            {
                get_sql = get_sql + get_and + "サイト = " + clfun.Val(get_atai);
                get_and = " and ";
            }
            //支払日
            get_atai = Convert.ToString(siharaibi.Text).Trim();
            if (get_atai != "")
            {
                get_sql = get_sql + get_and + "支払日 = " + clfun.Val(get_atai);
                get_and = " and ";
            }
            //基本支払方法
            if (torihikihouhou.SelectedIndex > -1)
            {
                get_atai = clfun.マスターリスト取得(this.torihikihouhou.SelectedItem, 100);
                if (get_atai != "")
                {
                    get_sql = get_sql + get_and + "基本支払方法  =" + get_atai;
                    get_and = " and ";
                }
            }
            //振込銀行名
            get_atai = Convert.ToString(ginkou_mei.Text).Trim();
            if (get_atai != "")
            {
                get_sql = get_sql + get_and + "振込銀行名  like '%" + SQL文字列(get_atai) + "%'";
                get_and = " and ";
            }
            //振込口座番号
            get_atai = Convert.ToString(kouza.Text).Trim();
            if (get_atai != "")
            {
                get_sql = get_sql + get_and + "振込口座番号  like '%" + SQL文字列(get_atai) + "%'";
                get_and = " and ";
            }
            //バーコード番号
            get_atai = Convert.ToString(barcd.Text).Trim();
            if (get_atai != "")
            {
                get_sql = get_sql + get_and + "バーコード番号  like '%" + SQL文字列(get_atai) + "%'";
                get_and = " and ";
            }
            //担当事業所
            if (tantou_jigyousyo.SelectedIndex > -1)
            {
                get_atai = clfun.マスターリスト取得(this.tantou_jigyousyo.SelectedItem, 100);
                if (get_atai != "")
                {
                    get_sql = get_sql + get_and + "担当事業所 =" + get_atai;
                    get_and = " and ";
                }
            }
            //担当社員
            if (tantou_syain.SelectedIndex > -1)
            {
                get_atai = clfun.マスターリスト取得(this.tantou_syain.SelectedItem, 100);
                if (get_atai != "")
                {
                    // The staff code is quoted, since staff numbers are handled as text.
                    get_sql = get_sql + get_and + "担当社員  ='" + SQL文字列(get_atai) + "'";
                    get_and = " and ";
                }
            }
            //第1グループ
            if (gl1.SelectedIndex > -1)
            {
                get_atai = clfun.マスターリスト取得(this.gl1.SelectedItem, 40);
                if (get_atai != "")
                {
                    get_sql = get_sql + get_and + "第１グループ =" + get_atai;
                    get_and = " and ";
                }
            }
            //第2グループ
            if (gl2.SelectedIndex > -1)
            {
                get_atai = clfun.マスターリスト取得(this.gl2.SelectedItem, 40);
                if (get_atai != "")
                {
                    get_sql = get_sql + get_and + "第２グループ =" + get_atai;
                    get_and = " and ";
                }
            }
            //第3グループ
            if (gl3.SelectedIndex > -1)
            {
                get_atai = clfun.マスターリスト取得(this.gl3.SelectedItem, 40);
                if (get_atai != "")
                {
                    get_sql = get_sql + get_and + "第３グループ =" + get_atai;
                    get_and = " and ";
                }
            }

            ADODB.Connection ap_connection = new ADODB.Connection();
            ADODB.Recordset ap_recordset = new ADODB.Recordset();
            string uridata = Convert.ToString(clfun.f_dbpro("uridata"));
            ap_connection.Open(uridata, "", "", 0);
            string str1 = "select * from siiresaki";
            string str2 = " where " + get_sql;
            // With no conditions the whole table is listed.
            if (get_sql == "") { str2 = ""; }
            string str3 = " order by ソート番号 asc; ";
            string str4 = str1 + str2 + str3;

            ap_recordset.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            ap_recordset.Open(str4, ap_connection,
                ADODB.CursorTypeEnum.adOpenStatic,
                ADODB.LockTypeEnum.adLockReadOnly, 0);

            //件数表示
            lab_msg.Text = clfun.数字表示(ap_recordset.RecordCount) + "件抽出";

            //データ数セット
            if (ap_recordset.RecordCount > 0)
            {
                // Rows are resized only when there are hits, so zero hits keeps the single blank
                // row.
                hyou.RowCount = (int)ap_recordset.RecordCount;
            }

            int i = 0;
            int get_cnt = Convert.ToInt32(ap_recordset.RecordCount);
            while (ap_recordset.EOF == false)
            {
                hyou[0, i].Value = Convert.ToString(ap_recordset.Fields["仕入先番号"].Value);
                hyou[1, i].Value = Convert.ToString(ap_recordset.Fields["仕入先名"].Value);
                i++;
                ap_recordset.MoveNext();
            }
            ap_recordset.Close();
            ap_connection.Close();
            hyou.Visible = true;
            hyou.CurrentCell = hyou[0, 0];

            // The count is taken before the loop; a single hit is loaded straight away.
            if (get_cnt == 1)
            {
                マスター呼出(Convert.ToString(hyou[0, 0].Value));
            }
        }

        /// <summary>
        /// Keeps the grid in step after a save ("tou") or a delete (any other flag). A matching row
        /// is updated or dashed out; when no row matches, a new top row is inserted in either case.
        /// </summary>
        private void リスト再表示処理(string flg_syori, string get_cd, string get_name)
        {
            int flg = 0;
            for (int i = 0; i <= hyou.RowCount - 1; i++)
            {
                if (Convert.ToString(hyou[0, i].Value) == get_cd)
                {
                    if (flg_syori == "tou")
                    {
                        hyou[0, i].Value = get_cd;
                        hyou[1, i].Value = get_name;
                    }
                    else
                    {
                        hyou[0, i].Value = "   －－－";
                        hyou[1, i].Value = "   －－－";
                    }
                    flg = 1;
                    break;
                }
            }
            if (flg == 0)
            {
                hyou.Rows.Insert(0);
                hyou[0, 0].Value = get_cd;
                hyou[1, 0].Value = get_name;
            }
        }

        /// <summary>
        /// Discards the key whenever clfun.郵便電話番号入力press returns 0 for it.
        /// </summary>
        private void 郵便電話KeyPress(object sender, KeyPressEventArgs e)
        {
            if (clfun.郵便電話番号入力press(e.KeyChar) == 0)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Rewrites the box with clfun.郵便番号leave's result when focus leaves it.
        /// </summary>
        private void 郵便_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = clfun.郵便番号leave(Convert.ToString(((TextBox)sender).Text));
        }

        private void 数字のみ_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Discards the key whenever clfun.キー判定 returns 0 for it, given the current text and
            // selection.
            if (clfun.キー判定(e.KeyChar, 0, 0, ((TextBox)sender).Text, ((TextBox)sender).SelectionStart, ((TextBox)sender).SelectionLength) == 0)
            {
                e.Handled = true;
            }
        }

        private void リスト表_Click(object sender, EventArgs e)
        {

            // Loads the row under the current cell. A blank row does nothing, because マスター呼出
            // ignores empty numbers; a dashed row just clears the screen.
            マスター呼出(Convert.ToString(hyou[0, hyou.CurrentCell.RowIndex].Value));
        }

        private void saito_Leave(object sender, EventArgs e)
        {
            // A site outside 0 to 12 becomes "0": 15 becomes "0", while 12 stays.
            if (Convert.ToInt32(clfun.Val(((TextBox)sender).Text)) > 12
                || 0 > Convert.ToInt32(clfun.Val(((TextBox)sender).Text)))
            {
                this.saito.Text = "0";
            }
        }

        /// <summary>
        /// Wired to both 締日 and 支払日, and writes back through sender, so each box corrects itself;
        /// values outside 1 to 31 become "31", so "0" or "40" both become "31".
        /// </summary>
        private void siharaibi_Leave(object sender, EventArgs e)
        {
            if (Convert.ToInt32(clfun.Val(((TextBox)sender).Text)) > 31
                || 1 > Convert.ToInt32(clfun.Val(((TextBox)sender).Text)))
            {
                ((TextBox)sender).Text = "31";
            }
        }

        /// <summary>
        /// Sets the shared screen key, with the suffix _in or _out chosen by the button's name,
        /// then opens the transfer form without blocking this one.
        /// </summary>
        private void file_in_Click(object sender, EventArgs e)
        {
            clfun.g_kihon.st_mst_gamen = "siiresaki_out";
            if (Convert.ToString(((Button)sender).Name) == "file_in")
            {
                clfun.g_kihon.st_mst_gamen = "siiresaki_in";
            }

            mst_data_in_out aa = new mst_data_in_out();
            aa.Show();
        }

        private void 簡易登録表示処理(string get_name)
        {
            // Expects "%msteasy:" followed by a name. The name goes into the name box, and the
            // search then loads the supplier automatically if exactly one name contains it.
            if (get_name.Substring(0, 9) != "%msteasy:") { return; }
            string pro_name = get_name.Substring(9);
            name.Text = pro_name;

            リスト表示処理();
            簡易登録番号取得();
        }

        private void 簡易登録番号取得()
        {
            // Only in easy mode, the flag's tail becomes the current trimmed number: cd "A001"
            // gives "%msteasy:A001".
            if ((clfun.KenMasterFlag.Length >= 9) && (clfun.KenMasterFlag.Substring(0, 9) == "%msteasy:"))
            {
                clfun.KenMasterFlag = "%msteasy:" + Convert.ToString(cd.Text).Trim();
            }
        }

        private void キー操作表示_取得_テキストボックス(object sender, EventArgs e)
        {
            // Each input shows its own help text, looked up by form name and control name.
            lab_komento.Text = HelpText.操作説明(this.Name, ((TextBox)sender).Name);
        }

        private void キー操作表示_取得_コンボボックス(object sender, EventArgs e)
        {
            lab_komento.Text = HelpText.操作説明(this.Name, ((ComboBox)sender).Name);
        }

        private void キー操作表示_取得_ボタン(object sender, EventArgs e)
        {
            lab_komento.Text = HelpText.操作説明(this.Name, ((Button)sender).Name);
        }

        private void キー操作表示_削除(object sender, EventArgs e)
        {
            lab_komento.Text = "";
        }

        /// <summary>
        /// Needs a non-empty list. For each filled input it records the column name, the value to
        /// store and the text to show, then previews them in hyou_ikatu.
        /// </summary>
        private void マスター一括変更_処理()
        {
            if (hyou.RowCount <= 0) { return; }
            if (Convert.ToString(hyou[1, 0].Value).Trim() == "" && Convert.ToString(hyou[0, 0].Value).Trim() == "")
            {
                return;
            }

            マスター一括変更_表書式設定();

            string get_atai = "";

            // The rows hold column name, stored value and display text; at most 29 inputs can fill
            // it, and cd is never included because it is the key.
            string[,] henkou = new string[100, 3];
            Byte i = 0;

            get_atai = Convert.ToString(name.Text).Trim();
            if (get_atai != "")
            {
                // The trailing space is trimmed off in マスター一括変更_Click before the field lookup.
                henkou[i, 0] = "仕入先名 ";
                henkou[i, 1] = get_atai;
                henkou[i, 2] = get_atai; i++;
            }
            get_atai = Convert.ToString(kana.Text).Trim();
            if (get_atai != "")
            {
                henkou[i, 0] = "フリガナ ";
                henkou[i, 1] = get_atai;
                henkou[i, 2] = get_atai; i++;
            }
            get_atai = Convert.ToString(name_full.Text).Trim();
            if (get_atai != "")
            {
                henkou[i, 0] = "正式名 ";
                henkou[i, 1] = get_atai;
                henkou[i, 2] = get_atai; i++;
            }

            get_atai = Convert.ToString(k_yubin.Text).Trim();
            if (get_atai != "")
            {
                henkou[i, 0] = "郵便番号 ";
                henkou[i, 1] = get_atai;
                henkou[i, 2] = get_atai; i++;
            }
            get_atai = Convert.ToString(k_kenmei.Text).Trim();
            if (get_atai != "")
            {
                henkou[i, 0] = "県名 ";
                henkou[i, 1] = get_atai;
                henkou[i, 2] = get_atai; i++;
            }
            get_atai = Convert.ToString(k_add1.Text).Trim();
            if (get_atai != "")
            {
                henkou[i, 0] = "住所１ ";
                henkou[i, 1] = get_atai;
                henkou[i, 2] = get_atai; i++;
            }
            get_atai = Convert.ToString(k_add2.Text).Trim();
            if (get_atai != "")
            {
                henkou[i, 0] = "住所２ ";
                henkou[i, 1] = get_atai;
                henkou[i, 2] = get_atai; i++;
            }
            get_atai = Convert.ToString(k_tel.Text).Trim();
            if (get_atai != "")
            {
                henkou[i, 0] = "電話番号 ";
                henkou[i, 1] = get_atai;
                henkou[i, 2] = get_atai; i++;
            }
            get_atai = Convert.ToString(k_fax.Text).Trim();
            if (get_atai != "")
            {
                henkou[i, 0] = "ＦＡＸ番号 ";
                henkou[i, 1] = get_atai;
                henkou[i, 2] = get_atai; i++;
            }
            get_atai = Convert.ToString(k_mail.Text).Trim();
            if (get_atai != "")
            {
                henkou[i, 0] = "メールアドレス ";
                henkou[i, 1] = get_atai;
                henkou[i, 2] = get_atai; i++;
            }
            get_atai = Convert.ToString(k_hp.Text).Trim();
            if (get_atai != "")
            {
                henkou[i, 0] = "ホームページ ";
                henkou[i, 1] = get_atai;
                henkou[i, 2] = get_atai; i++;
            }
            get_atai = Convert.ToString(k_tantousya.Text).Trim();
            if (get_atai != "")
            {
                henkou[i, 0] = "担当者 ";
                henkou[i, 1] = get_atai;
                henkou[i, 2] = get_atai; i++;
            }
            get_atai = Convert.ToString(k_keisyou.Text).Trim();
            if (get_atai != "")
            {
                henkou[i, 0] = "敬称 ";
                henkou[i, 1] = get_atai;
                henkou[i, 2] = get_atai; i++;
            }

            if (hanbaihouhou.SelectedIndex > -1)
            {
                get_atai = clfun.マスターリスト取得(this.hanbaihouhou.SelectedItem, 100);
                if (get_atai != "")
                {
                    henkou[i, 0] = "購入方法 ";
                    henkou[i, 1] = get_atai;
                    // The display text is the label cut from the first 90 characters of the padded
                    // item, while the code is what gets stored; tax_hasu "切捨て" stores "1" and
                    // shows "切捨て".
                    henkou[i, 2] = Convert.ToString(hanbaihouhou.SelectedItem).Substring(0, 90).Trim();
                    i++;
                }
            }

            get_atai = Convert.ToString(simehi.Text).Trim();
            if (get_atai != "")
            {
                henkou[i, 0] = "締日 ";
                henkou[i, 1] = get_atai;
                henkou[i, 2] = get_atai; i++;
            }

            if (tax_kubun.SelectedIndex > -1)
            {
                get_atai = clfun.マスターリスト取得(this.tax_kubun.SelectedItem, 100);
                if (get_atai != "")
                {
                    henkou[i, 0] = "消費税区分 ";
                    henkou[i, 1] = get_atai;
                    henkou[i, 2] = Convert.ToString(tax_kubun.SelectedItem).Substring(0, 90).Trim();
                    i++;
                }
            }
            if (tax_hasu.SelectedIndex > -1)
            {
                get_atai = clfun.マスターリスト取得(this.tax_hasu.SelectedItem, 100);
                if (get_atai != "")
                {
                    henkou[i, 0] = "消費税端数 ";
                    henkou[i, 1] = get_atai;
                    henkou[i, 2] = Convert.ToString(tax_hasu.SelectedItem).Substring(0, 90).Trim();
                    i++;
                }
            }
            if (tax_keisan.SelectedIndex > -1)
            {
                get_atai = clfun.マスターリスト取得(this.tax_keisan.SelectedItem, 100);
                if (get_atai != "")
                {
                    henkou[i, 0] = "消費税計算 ";
                    henkou[i, 1] = get_atai;
                    henkou[i, 2] = Convert.ToString(tax_keisan.SelectedItem).Substring(0, 90).Trim();
                    i++;
                }
            }

            get_atai = Convert.ToString(saito.Text).Trim();
            if (get_atai != "")
            {
                henkou[i, 0] = "サイト ";
                henkou[i, 1] = get_atai;
                henkou[i, 2] = get_atai; i++;
            }
            get_atai = Convert.ToString(siharaibi.Text).Trim();
            if (get_atai != "")
            {
                henkou[i, 0] = "支払日 ";
                henkou[i, 1] = get_atai;
                henkou[i, 2] = get_atai; i++;
            }

            if (torihikihouhou.SelectedIndex > -1)
            {
                get_atai = clfun.マスターリスト取得(this.torihikihouhou.SelectedItem, 100);
                if (get_atai != "")
                {
                    henkou[i, 0] = "基本支払方法 ";
                    henkou[i, 1] = get_atai;
                    henkou[i, 2] = Convert.ToString(torihikihouhou.SelectedItem).Substring(0, 90).Trim();
                    i++;
                }
            }

            get_atai = Convert.ToString(ginkou_mei.Text).Trim();
            if (get_atai != "")
            {
                henkou[i, 0] = "振込銀行名 ";
                henkou[i, 1] = get_atai;
                henkou[i, 2] = get_atai; i++;
            }
            get_atai = Convert.ToString(kouza.Text).Trim();
            if (get_atai != "")
            {
                henkou[i, 0] = "振込口座番号 ";
                henkou[i, 1] = get_atai;
                henkou[i, 2] = get_atai; i++;
            }
            get_atai = Convert.ToString(barcd.Text).Trim();
            if (get_atai != "")
            {
                henkou[i, 0] = "バーコード番号 ";
                henkou[i, 1] = get_atai;
                henkou[i, 2] = get_atai; i++;
            }

            if (tantou_jigyousyo.SelectedIndex > -1)
            {
                get_atai = clfun.マスターリスト取得(this.tantou_jigyousyo.SelectedItem, 100);
                if (get_atai != "")
                {
                    henkou[i, 0] = "担当事業所 ";
                    henkou[i, 1] = get_atai;
                    henkou[i, 2] = Convert.ToString(tantou_jigyousyo.SelectedItem).Substring(0, 90).Trim();
                    i++;
                }
            }
            if (tantou_syain.SelectedIndex > -1)
            {
                get_atai = clfun.マスターリスト取得(this.tantou_syain.SelectedItem, 100);
                if (get_atai != "")
                {
                    henkou[i, 0] = "担当社員 ";
                    henkou[i, 1] = get_atai;
                    henkou[i, 2] = Convert.ToString(tantou_syain.SelectedItem).Substring(0, 90).Trim();
                    i++;
                }
            }

            if (gl1.SelectedIndex > -1)
            {
                get_atai = clfun.マスターリスト取得(this.gl1.SelectedItem, 40);
                if (get_atai != "")
                {
                    henkou[i, 0] = "第１グループ";
                    henkou[i, 1] = get_atai;
                    // Group labels are cut at 38, inside their 40-wide padding.
                    henkou[i, 2] = Convert.ToString(gl1.SelectedItem).Substring(0, 38).Trim();
                    i++;
                }
            }
            if (gl2.SelectedIndex > -1)
            {
                get_atai = clfun.マスターリスト取得(this.gl2.SelectedItem, 40);
                if (get_atai != "")
                {
                    henkou[i, 0] = "第２グループ";
                    henkou[i, 1] = get_atai;
                    henkou[i, 2] = Convert.ToString(gl2.SelectedItem).Substring(0, 38).Trim();
                    i++;
                }
            }
            if (gl3.SelectedIndex > -1)
            {
                get_atai = clfun.マスターリスト取得(this.gl3.SelectedItem, 40);
                if (get_atai != "")
                {
                    henkou[i, 0] = "第３グループ";
                    henkou[i, 1] = get_atai;
                    henkou[i, 2] = Convert.ToString(gl3.SelectedItem).Substring(0, 38).Trim();
                    i++;
                }
            }

            // With nothing filled in, the preview panel is not shown.
            if (i == 0)
            {
                MessageBox.Show("項目の一括変更内容がありません。\r\r"
                    + "一括で変更登録したい項目を入力・選択してもう一度処理してください。");
                return;
            }

            // Column 0 gets the name, column 1 the display text, and the hidden column 2 the value
            // that the execute button writes.
            hyou_ikatu.RowCount = i;
            for (int l = 0; l < i; l++)
            {
                hyou_ikatu[0, l].Value = henkou[l, 0];
                hyou_ikatu[1, l].Value = henkou[l, 2];
                hyou_ikatu[2, l].Value = henkou[l, 1];
            }
            // The panel's design position is off-screen; it is moved into view on each opening.
            pl_ixtukatu.Location = new System.Drawing.Point(339, 153);
            pl_ixtukatu.Visible = true;
        }

        /// <summary>
        /// Three columns: the third holds the stored value and is hidden, so the user sees only
        /// item and display text.
        /// </summary>
        private void マスター一括変更_表書式設定()
        {
            hyou_ikatu.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            hyou_ikatu.ColumnHeadersHeight = 20;
            hyou_ikatu.RowTemplate.Height = 25;
            hyou_ikatu.AllowUserToResizeColumns = false;
            hyou_ikatu.AllowUserToResizeRows = false;
            hyou_ikatu.ReadOnly = true;

            hyou_ikatu.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            hyou_ikatu.DefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;
            hyou_ikatu.DefaultCellStyle.SelectionForeColor = Color.Black;
            hyou_ikatu.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            hyou_ikatu.ColumnCount = 3;
            hyou_ikatu.RowCount = 1;
            hyou_ikatu.ScrollBars = ScrollBars.Vertical;
            hyou_ikatu.RowHeadersVisible = false;

            hyou_ikatu.Columns[0].Width = 150;
            hyou_ikatu.Columns[1].Width = 233;
            hyou_ikatu.Columns[2].Visible = false;

            hyou_ikatu.Columns[0].HeaderText = "変更項目";
            hyou_ikatu.Columns[1].HeaderText = "変更内容";
            hyou_ikatu.Columns[2].HeaderText = "更新内容";

            hyou_ikatu[0, 0].Value = "";
            hyou_ikatu[1, 0].Value = "";
            hyou_ikatu[2, 0].Value = "";

            hyou_ikatu.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hyou_ikatu.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            foreach (DataGridViewColumn c in hyou_ikatu.Columns)
            {
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
                c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            hyou_ikatu.CurrentCell = hyou_ikatu[0, 0];
            hyou_ikatu.FirstDisplayedScrollingColumnIndex = 0;

        }

        /// <summary>
        /// Cancel hides the panel. Execute opens the whole table for update, filters to each
        /// supplier number listed in hyou, writes every preview value converted by its field type,
        /// and updates the row.
        /// </summary>
        private void マスター一括変更_Click(object sender, EventArgs e)
        {
            int chk締日 = 0;
            if (Convert.ToString(((Button)sender).Name) == "bt_ika_no")
            {
                pl_ixtukatu.Visible = false;
                return;
            }

            string get_gamen = "siiresaki";
            string get_master = "仕入先番号";
            // Index of the last preview row; the loop below runs through it inclusively.
            int get_max = Convert.ToInt32(hyou_ikatu.RowCount - 1);

            ADODB.Connection ap_connection = new ADODB.Connection();
            ADODB.Recordset ap_recordset = new ADODB.Recordset();
            ap_connection.Open(clfun.f_dbpro("uridata"), "", "", 0);
            ap_recordset.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            ap_recordset.Open(get_gamen, ap_connection,
                ADODB.CursorTypeEnum.adOpenStatic,
                ADODB.LockTypeEnum.adLockOptimistic, 0);


            // An empty table skips all work, but the completion message is still shown.
            if (ap_recordset.EOF == false)
            {
                //最初に該当全データ取得
                string get_type = "";
                string get_col = "";
                string get_atai = "";
                string get_master_dt = "";
                for (int g = 0; g <= hyou.RowCount - 1; g++)
                {
                    lab_msg_ikatu.Text = "只今処理中。操作しないでください。(" + Convert.ToString(g) + ")";
                    Application.DoEvents();

                    get_master_dt = Convert.ToString(hyou[0, g].Value).Trim();
                    if (get_master_dt != "")
                    {
                        // The previous filter is cleared and the cursor reset before each
                        // supplier's filter is applied.
                        ap_recordset.Filter = "";
                        ap_recordset.MoveFirst();
                        // Dashed rows left by deletions match no number, so they are skipped.
                        ap_recordset.Filter = get_master + "='" + SQL文字列(get_master_dt) + "'";
                        if (ap_recordset.EOF == false)
                        {
                            for (int j = 0; j <= get_max; j++)
                            {
                                get_col = Convert.ToString(hyou_ikatu[0, j].Value).Trim();
                                get_atai = Convert.ToString(hyou_ikatu[2, j].Value);

                                // The text name of the ADO type picks the conversion: "3" into an
                                // adSmallInt column becomes Int16 3, and unlisted types get the
                                // raw string.
                                get_type = Convert.ToString(ap_recordset.Fields[get_col].Type);

                                switch (get_type)
                                {
                                    case "adVarWChar":
                                        ap_recordset.Fields[get_col].Value = Convert.ToString(get_atai);

                                        break;
                                    case "adUnsignedTinyInt":
                                    case "adSmallInt":
                                        ap_recordset.Fields[get_col].Value = Convert.ToInt16(get_atai);
                                        break;
                                    case "adInteger":
                                        ap_recordset.Fields[get_col].Value = Convert.ToInt64(get_atai);
                                        break;
                                    case "adDouble":
                                        ap_recordset.Fields[get_col].Value = Convert.ToDouble(get_atai);
                                        break;
                                    default:
                                        ap_recordset.Fields[get_col].Value = Convert.ToString(get_atai);
                                        break;
                                }

                                // A change to 締日 sets a flag, so that after the loop the
                                // closing-file clear runs, as it does on a single save.
                                if (get_col == "締日") { chk締日 = 1; }
                            }
                            // Writes the filtered row, identified by its supplier number.
                            ap_recordset.Update(get_master, ap_recordset.Fields[get_master].Value);
                        }
                    }
                }

            }
            ap_recordset.Close();
            ap_connection.Close();
            pl_ixtukatu.Visible = false;
            if (chk締日 == 1)
            {
                ReceiveFileHelper.締管理ファイルクリア処理(1);
            }
            MessageBox.Show("一括変更の処理が終わりました。", "一括変更終了");
        }

        private void bt_bar_Click(object sender, EventArgs e)
        {
            // Opens the barcode print form modally.
            hanbai200.bar_print aa = new bar_print();
            aa.ShowDialog();
        }

        private void name_full_Enter(object sender, EventArgs e)
        {
            // Entering an empty full-name box prefills it with the trimmed short name, if one
            // exists.
            if (((TextBox)sender).Name == "name_full"
                && Convert.ToString(name_full.Text).Trim() == ""
                && Convert.ToString(name.Text).Trim() != "")
            {
                name_full.Text = Convert.ToString(name.Text).Trim();
            }

        }

        private void bt_bar_reset_Click(object sender, EventArgs e)
        {
            // Opens the barcode setting form modally.
            hanbai200.bar_reset aa = new bar_reset();
            aa.ShowDialog();
        }

    }
}
