using System.Drawing;
using System.Windows.Forms;
using hanbai200.Properties;

namespace hanbai200
{
    partial class PosForm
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
            this.lab_midasi = new Label();
            this.pl_msg_ms = new Panel();
            this.lab_komento = new Label();
            this.groupBox1 = new GroupBox();
            this.groupBox2 = new GroupBox();
            this.groupBox3 = new GroupBox();
            this.SuspendLayout();
            // 
            // lab_midasi
            // 
            this.lab_midasi.BackColor = Color.DarkOrange;
            this.lab_midasi.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.lab_midasi.ForeColor = Color.White;
            this.lab_midasi.Image = Resources.ent_midasi_pos;
            this.lab_midasi.Location = new Point(12, 9);
            this.lab_midasi.Name = "lab_midasi";
            this.lab_midasi.Size = new Size(367, 23);
            this.lab_midasi.Text = "\u3000POSレジ";
            this.lab_midasi.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pl_msg_ms / lab_komento (操作説明)
            // 
            this.pl_msg_ms.Location = new Point(16, 38);
            this.pl_msg_ms.Name = "pl_msg_ms";
            this.pl_msg_ms.Size = new Size(569, 61);
            this.pl_msg_ms.Controls.Add(this.lab_komento);
            this.lab_komento.BackColor = Color.Transparent;
            this.lab_komento.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.lab_komento.Location = new Point(8, 6);
            this.lab_komento.Name = "lab_komento";
            this.lab_komento.Size = new Size(534, 50);
            // 
            // groupBox1 マスター設定 / groupBox2 入力処理 / groupBox3 集計・帳票
            // 
            グループ設定(this.groupBox1, "groupBox1", "マスター設定", 16, 122);
            グループ設定(this.groupBox2, "groupBox2", "入力処理", 156, 230);
            グループ設定(this.groupBox3, "groupBox3", "集計・帳票", 400, 557);

            this.lab_mst_syouhin = マスターラベル設定("lab_mst_syouhin", "syouhin", "商\u3000品", 25);
            this.lab_mst_kokyaku = マスターラベル設定("lab_mst_kokyaku", "kokyaku", "顧\u3000客", 50);
            this.lab_mst_siiresaki = マスターラベル設定("lab_mst_siiresaki", "siiresaki", "仕入先", 75);
            this.lab_mst_syain = マスターラベル設定("lab_mst_syain", "syain", "社\u3000員", 100);
            this.lab_mst_ko_tanak = マスターラベル設定("lab_mst_ko_tanak", "ko_tanka", "顧客単価", 125);
            this.lab_mst_si_tanak = マスターラベル設定("lab_mst_si_tanak", "si_tanka", "仕入単価", 150);
            this.lab_mst_gl = マスターラベル設定("lab_mst_gl", "gl", "グループ", 175);
            this.lab_mst_bikou = マスターラベル設定("lab_mst_bikou", "bikou", "備\u3000考", 200);
            this.lab_mst_syou_tani = マスターラベル設定("lab_mst_syou_tani", "syou_tani", "商品単位", 225);
            this.lab_mst_tax = マスターラベル設定("lab_mst_tax", "tax", "消費税", 250);
            this.lab_mst_houjin = マスターラベル設定("lab_mst_houjin", "houjin", "法人区分", 275);
            this.lab_mst_kouza = マスターラベル設定("lab_mst_kouza", "kouza", "口\u3000座", 300);
            this.lab_mst_jigyousyo = マスターラベル設定("lab_mst_jigyousyo", "jigyousyo", "事業所", 325);
            this.lab_mst_wareki = マスターラベル設定("lab_mst_wareki", "wareki", "和\u3000暦", 350);
            this.lab_mst_denmake = マスターラベル設定("lab_mst_denmake", "denmake", "伝票様式", 375);
            this.lab_mst_siharai = マスターラベル設定("lab_mst_siharai", "siharai", "支払方法", 400);
            this.lab_mst_poscd = マスターラベル設定("lab_mst_poscd", "poscd", "客面表示", 425);
            this.lab_mst_system = マスターラベル設定("lab_mst_system", "system", "システム", 450);
            this.lab_mst_lic = マスターラベル設定("lab_mst_lic", "lic", "ライセンス", 475);

            this.bt_ent_pos = ボタン設定("bt_ent_pos", Resources.midasi_pos_pos, Resources.midasi_pos_pos_aka, this.groupBox2, 11, 28);
            this.bt_end = ボタン設定("bt_end", Resources.midasi_end_end, Resources.midasi_end_end_aka, this, 857, 38);

            帳票見出設定("POS集計・明細表", 22);
            this.top_print_01 = 帳票ラベル設定("top_print_01", "4001", "顧客別売上集計表", 8, 41);
            this.top_print_02 = 帳票ラベル設定("top_print_02", "4002", "商品別売上集計表", 190, 41);
            this.top_print_03 = 帳票ラベル設定("top_print_03", "4003", "社員別売上集計表", 372, 41);
            this.top_print_04 = 帳票ラベル設定("top_print_04", "4004", "売上明細表", 8, 61);
            this.top_print_25 = 帳票ラベル設定("top_print_25", "4021", "商品グループ別売上集計表", 190, 61);
            this.top_print_26 = 帳票ラベル設定("top_print_26", "4022", "顧客グループ別売上集計表", 372, 61);
            帳票見出設定("日計・時間帯別", 87);
            this.top_print_27 = 帳票ラベル設定("top_print_27", "4023", "日計表", 8, 106);
            this.top_print_05 = 帳票ラベル設定("top_print_05", "4005", "時間帯別売上集計表", 190, 106);
            // 
            // PosForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(987, 657);
            this.ControlBox = false;
            this.Controls.Add(this.lab_midasi);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.pl_msg_ms);
            this.Name = "PosForm";
            this.Text = "POSレジ";
            this.Load += new System.EventHandler(this.PosForm_Load);
            this.ResumeLayout(false);
        }

        private void グループ設定(GroupBox gb, string name, string text, int x, int w)
        {
            gb.BackColor = Color.White;
            gb.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            gb.ForeColor = Color.FromArgb(64, 64, 64);
            gb.Location = new Point(x, 123);
            gb.Name = name;
            gb.Size = new Size(w, 524);
            gb.Text = text;
        }

        // 入力ボタン: Tag holds the normal and the _aka (hover) image.
        private PictureBox ボタン設定(string name, Image img, Image img_aka, Control parent, int x, int y)
        {
            PictureBox bt = new PictureBox();
            bt.BackColor = Color.FromArgb(192, 192, 255);
            bt.Cursor = Cursors.Hand;
            bt.Image = img;
            bt.Tag = new Image[] { img, img_aka };
            bt.Location = new Point(x, y);
            bt.Name = name;
            bt.Size = new Size(100, 60);
            bt.TabStop = false;
            bt.MouseLeave += new System.EventHandler(this.ボタン見出表示処理出);
            bt.Click += new System.EventHandler(this.ボタンクリック処理_Click);
            bt.MouseEnter += new System.EventHandler(this.ボタン見出表示処理入);
            parent.Controls.Add(bt);
            return bt;
        }

        private Label ラベル設定(string name, string tag, string text, Control parent, int x, int y, int w, int h, float size)
        {
            Label lab = new Label();
            lab.Cursor = Cursors.Hand;
            lab.Font = new Font("MS UI Gothic", size, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            lab.Location = new Point(x, y);
            lab.Name = name;
            lab.Size = new Size(w, h);
            lab.Tag = tag;
            lab.Text = "・" + text;
            lab.TextAlign = ContentAlignment.MiddleLeft;
            lab.MouseLeave += new System.EventHandler(this.トップ文字見出ラベル_MouseLeave);
            lab.MouseEnter += new System.EventHandler(this.トップ文字見出ラベル_MouseEnter);
            parent.Controls.Add(lab);
            return lab;
        }

        // マスターラベル (Tag = clfun.フォームオープン処理 の名前)
        private Label マスターラベル設定(string name, string tag, string text, int y)
        {
            Label lab = ラベル設定(name, tag, text, this.groupBox1, 12, y, 100, 25, 12F);
            lab.Click += new System.EventHandler(this.トップ文字見出マスターラベル_Click);
            return lab;
        }

        // 帳票ラベル (Tag = SummaryForm の画面NO)
        private Label 帳票ラベル設定(string name, string tag, string text, int x, int y)
        {
            Label lab = ラベル設定(name, tag, text, this.groupBox3, x, y, 180, 20, 9.75F);
            lab.Click += new System.EventHandler(this.トップ_帳票クリック_Click);
            return lab;
        }

        private void 帳票見出設定(string text, int y)
        {
            Label lab = new Label();
            lab.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            lab.Location = new Point(5, y - 2);
            lab.Size = new Size(200, 21);
            lab.Text = text;
            lab.TextAlign = ContentAlignment.MiddleLeft;
            this.groupBox3.Controls.Add(lab);
        }

        private Label lab_midasi;
        private Panel pl_msg_ms;
        private Label lab_komento;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private PictureBox bt_end;
        private PictureBox bt_ent_pos;
        private Label lab_mst_syouhin;
        private Label lab_mst_kokyaku;
        private Label lab_mst_siiresaki;
        private Label lab_mst_syain;
        private Label lab_mst_ko_tanak;
        private Label lab_mst_si_tanak;
        private Label lab_mst_gl;
        private Label lab_mst_bikou;
        private Label lab_mst_syou_tani;
        private Label lab_mst_tax;
        private Label lab_mst_houjin;
        private Label lab_mst_kouza;
        private Label lab_mst_jigyousyo;
        private Label lab_mst_wareki;
        private Label lab_mst_denmake;
        private Label lab_mst_siharai;
        private Label lab_mst_poscd;
        private Label lab_mst_system;
        private Label lab_mst_lic;
        private Label top_print_01, top_print_02, top_print_03, top_print_04, top_print_05, top_print_25,
            top_print_26, top_print_27;
    }
}
