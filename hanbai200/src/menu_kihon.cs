/*
 * Provides a base menu form that subclasses fill in. They pass a screen number and a trial slot
 * index to the constructor, and build their layout by calling メニュー共通設定, then adding their own
 * buttons and labels, then calling メニュー共通設定終了. They override 画面作成 to map button names to forms.
 * Every clickable control is wired at creation to handlers here, which check the trial slot in
 * clfun.TaxRoundingSettings.tax_hasu, set clfun.g_kihon.gamenno where needed and replace this menu
 * with the chosen form under the same MDI parent. Hover handlers swap button images kept in Tag
 * and show help from HelpText.操作説明 in lab_komento.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace hanbai200
{
    // 売上/仕入/在庫/POS メニューの共通部分 (pointmain.cs に倣う)
    // 各メニューは画面NO, 試用期間の枠 (tax_hasu), ボタンの開く画面, 帳票ラベル, 画像だけを持つ。
    public class menu_kihon : Form
    {
        /// <summary>
        /// Set by the constructor and written to clfun.g_kihon.gamenno on load, so help lookups
        /// made while the menu is shown use this menu's number.
        /// </summary>
        private readonly int 画面NO;
        /// <summary>
        /// Index into tax_hasu. A zero at that index blocks every action except the end button and
        /// the license label.
        /// </summary>
        private readonly int 試用枠;
        /// <summary>
        /// Built in メニュー共通設定 from the menu name; it stays null until that method runs.
        /// </summary>
        private string 試用期間切れ;

        /// <summary>
        /// Protected, so only subclasses construct a menu; both values are readonly and fixed for
        /// the form's lifetime.
        /// </summary>
        protected menu_kihon(int gamenno, int tax_hasu)
        {
            画面NO = gamenno;
            試用枠 = tax_hasu;
        }

        // ボタン名から開く画面を作る (画面NOを先に登録する)。該当なしは null
        protected virtual Form 画面作成(string name)
        {
            // The base maps no names, so a menu that does not override this ignores every button
            // except bt_end.
            return null;
        }

        //--------------------------------------------------------------
        // ロード時
        //--------------------------------------------------------------
        private void menu_kihon_Load(object sender, EventArgs e)
        {
            //画面NOの登録
            clfun.g_kihon.gamenno = 画面NO;

            //最大化
            WindowState = FormWindowState.Maximized;

            //画面表示取得
            clfun.画面表示取得(Convert.ToString(clfun.g_kihon.gamenno));

            clfun.消費税確認after処理();
        }

        private void ボタンクリック処理_Click(object sender, EventArgs e)
        {
            // Runs on every button click before the trial check, bt_end included.
            clfun.消費税確認after処理();
            //試用期間切れ,終了ボタン以外
            if (clfun.TaxRoundingSettings.tax_hasu[試用枠] == 0 && Convert.ToString(((PictureBox)sender).Name) != "bt_end")
            {
                // Buttons other than bt_end stop here when the slot is zero; bt_end can still
                // leave the menu after expiry.
                MessageBox.Show(試用期間切れ);
                return;
            }

            // The screen number is set before the form is built, since its Load switches on it.
            Form rfrmX;
            // bt_end goes back to the info screen with screen number 0 without consulting 画面作成.
            if (Convert.ToString(((PictureBox)sender).Name) == "bt_end")
            {
                clfun.g_kihon.gamenno = 0;
                rfrmX = new info();
            }
            else if ((rfrmX = 画面作成(Convert.ToString(((PictureBox)sender).Name))) == null)
                return;
            // A null from 画面作成 has already returned, so the menu stays open. The parent is read
            // before Close, and the new form is shown only after this menu closes.
            rfrmX.MdiParent = this.MdiParent;
            this.Close();
            rfrmX.Show();
        }

        //----------------------------------------------------------------
        // 入力処理 ボタン見出表示処理 (Tag = 通常画像, _aka画像)
        //----------------------------------------------------------------
        private void ボタン見出表示処理出(object sender, EventArgs e)
        {
            ((PictureBox)sender).Image = ((Image[])((PictureBox)sender).Tag)[0];
            //操作説明表示
            lab_komento.Text = "";
        }

        /// <summary>
        /// Help text is keyed by the current screen number and the control's Name. The hover image
        /// is then taken from Tag index 1, so the Tag must be the two-image array that ボタン設定
        /// stores, or the cast fails.
        /// </summary>
        private void ボタン見出表示処理入(object sender, EventArgs e)
        {
            //操作説明表示
            lab_komento.Text = HelpText.操作説明(clfun.g_kihon.gamenno, ((PictureBox)sender).Name);
            ((PictureBox)sender).Image = ((Image[])((PictureBox)sender).Tag)[1];
        }

        //---------------------------------------------------------
        // 頭文字 見出ラベル 入った時
        //---------------------------------------------------------
        private void トップ文字見出ラベル_MouseEnter(object sender, EventArgs e)
        {
            ((Label)sender).Font = new Font("MS UI Gothic", ((Label)sender).Font.Size,
                                            FontStyle.Underline, GraphicsUnit.Point, ((Byte)(128)));
            ((Label)sender).ForeColor = Color.Red;
            //操作説明表示
            lab_komento.Text = HelpText.操作説明(clfun.g_kihon.gamenno, ((Label)sender).Name);
        }

        //----------------------------------------------------------
        // 頭文字 見出ラベル 抜けた時
        //----------------------------------------------------------
        private void トップ文字見出ラベル_MouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).Font = new Font("MS UI Gothic", ((Label)sender).Font.Size,
                                            FontStyle.Regular, GraphicsUnit.Point, ((Byte)(128)));
            ((Label)sender).ForeColor = Color.Black;
            //操作説明表示
            lab_komento.Text = "";
        }

        //----------------------------------------------------------
        // 頭文字マスター見出ラベル Click
        //----------------------------------------------------------
        private void トップ文字見出マスターラベル_Click(object sender, EventArgs e)
        {
            //試用期間切れ,ライセンスラベル以外
            if (clfun.TaxRoundingSettings.tax_hasu[試用枠] == 0 && Convert.ToString(((Label)sender).Tag) != "lic")
            {
                // The license label is exempt, so it still opens after expiry.
                MessageBox.Show(試用期間切れ);
                return;
            }
            // The Tag, set by マスターラベル設定, names what clfun.フォームオープン処理 opens.
            clfun.フォームオープン処理(Convert.ToString(((Label)sender).Tag));
        }

        //----------------------------------------------------------
        // 帳票処理 (Tag = 画面NO)
        //----------------------------------------------------------
        private void トップ_帳票クリック_Click(object sender, EventArgs e)
        {
            //試用期間切れ
            if (clfun.TaxRoundingSettings.tax_hasu[試用枠] == 0)
            {
                // Report labels have no exemption, so every one is blocked when the slot is zero.
                MessageBox.Show(試用期間切れ);
                return;
            }

            //画面NOの登録
            clfun.g_kihon.gamenno = Convert.ToInt16(clfun.Val(((Label)sender).Tag));

            // SummaryForm is built only after gamenno holds the Tag's number. It then replaces
            // this menu under the same MDI parent, in the same order as the button handler: read
            // parent, close, show.
            SummaryForm rfrmX = new SummaryForm();
            rfrmX.MdiParent = this.MdiParent;
            this.Close();
            rfrmX.Show();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //----------------------------------------------------------
        // 画面の組立 (各メニューの InitializeComponent から)
        // メニュー共通設定 → 各メニューのマスター/ボタン/帳票ラベル → メニュー共通設定終了
        //----------------------------------------------------------
        protected void メニュー共通設定(string 名, Color midasi_color, Image midasi_img)
        {
            // Must run first in a subclass's InitializeComponent, because it creates the group
            // boxes that ボタン設定, 帳票ラベル設定 and 帳票見出設定 add to. It also builds the expiry message that
            // the click handlers show.
            試用期間切れ = 名 + "の機能はお試し期間が過ぎたのでご利用いただけません。" + "\r" +
                    "\r画面左下の『ライセンス』からお申し込みください";
            this.lab_midasi = new Label();
            this.pl_msg_ms = new Panel();
            this.lab_komento = new Label();
            this.groupBox1 = new GroupBox();
            this.groupBox2 = new GroupBox();
            this.groupBox3 = new GroupBox();
            // Layout is suspended here and resumed only in メニュー共通設定終了, so both methods must be
            // called, in that order.
            this.SuspendLayout();
            // GetType returns the runtime subclass, so each menu gets its own type name as its
            // Name.
            this.Name = GetType().Name;
            this.Text = 名;
            // 
            // lab_midasi
            // 
            this.lab_midasi.BackColor = midasi_color;
            this.lab_midasi.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.lab_midasi.ForeColor = Color.White;
            this.lab_midasi.Image = midasi_img;
            this.lab_midasi.Location = new Point(12, 9);
            this.lab_midasi.Name = "lab_midasi";
            this.lab_midasi.Size = new Size(367, 23);
            this.lab_midasi.Text = "\u3000" + 名;
            this.lab_midasi.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pl_msg_ms / lab_komento (操作説明)
            // 
            this.pl_msg_ms.Location = new Point(16, 38);
            this.pl_msg_ms.Name = "pl_msg_ms";
            this.pl_msg_ms.Size = new Size(569, 61);
            // lab_komento sits inside the panel, so its (8, 6) location is relative to the panel,
            // not the form.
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

            // Master labels step 25 pixels, from y 25 to 375, in groupBox1. Their 25-pixel height
            // makes neighbours touch without overlapping. The second argument becomes the Tag
            // handed to フォームオープン処理.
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
        }

        protected void メニュー共通設定終了()
        {
            // The license label is placed at y 475, leaving a gap after the last common label at
            // 375.
            this.lab_mst_lic = マスターラベル設定("lab_mst_lic", "lic", "ライセンス", 475);
            // The end button is parented to the form rather than groupBox2. At x 857 its 100-pixel
            // width ends at 957, the right edge of groupBox3. Its Name bt_end is what the click
            // handler special-cases.
            this.bt_end = ボタン設定("bt_end", Properties.Resources.midasi_end_end, Properties.Resources.midasi_end_end_aka, 857, 38, this);
            // 
            // form
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(987, 657);
            // With no control box, the window has no title-bar buttons to close it.
            this.ControlBox = false;
            // The containers are added to the form only now, after the subclass has filled them.
            this.Controls.Add(this.lab_midasi);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.pl_msg_ms);
            // Load is wired here, so a menu that skips this method never registers its screen
            // number or maximizes.
            this.Load += new System.EventHandler(this.menu_kihon_Load);
            this.ResumeLayout(false);
        }

        private void グループ設定(GroupBox gb, string name, string text, int x, int w)
        {
            // Shared styling; the boxes differ only in name, text, x and width.
            gb.BackColor = Color.White;
            gb.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            gb.ForeColor = Color.FromArgb(64, 64, 64);
            gb.Location = new Point(x, 123);
            gb.Name = name;
            gb.Size = new Size(w, 524);
            gb.Text = text;
        }

        // 入力ボタン (既定は groupBox2): Tag holds the normal and the _aka (hover) image.
        protected PictureBox ボタン設定(string name, Image img, Image img_aka, int x, int y, Control parent = null)
        {
            // When no parent is given, the button goes into groupBox2, which exists only after
            // メニュー共通設定. Before that call the field is null and adding the button throws.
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
            (parent ?? this.groupBox2).Controls.Add(bt);
            return bt;
        }

        /// <summary>
        /// Shared by master and report labels. The text gets a ・ prefix, and the hover handlers
        /// underline it in red and show its help text.
        /// </summary>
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
        protected Label マスターラベル設定(string name, string tag, string text, int y)
        {
            // Master labels are fixed at x 12 and 100 by 25 pixels in groupBox1; only y varies.
            Label lab = ラベル設定(name, tag, text, this.groupBox1, 12, y, 100, 25, 12F);
            lab.Click += new System.EventHandler(this.トップ文字見出マスターラベル_Click);
            return lab;
        }

        // 帳票ラベル (Tag = SummaryForm の画面NO)
        protected Label 帳票ラベル設定(string name, string tag, string text, int x, int y)
        {
            // Report labels go in groupBox3 at 180 by 20 pixels, and the click handler reads their
            // Tag as a screen number.
            Label lab = ラベル設定(name, tag, text, this.groupBox3, x, y, 180, 20, 9.75F);
            lab.Click += new System.EventHandler(this.トップ_帳票クリック_Click);
            return lab;
        }

        /// <summary>
        /// Adds a bold heading to groupBox3 with no Tag or handlers. It is drawn 2 pixels above y,
        /// so y 30 places it at 28.
        /// </summary>
        protected void 帳票見出設定(string text, int y)
        {
            Label lab = new Label();
            lab.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            lab.Location = new Point(5, y - 2);
            lab.Size = new Size(200, 21);
            lab.Text = text;
            lab.TextAlign = ContentAlignment.MiddleLeft;
            this.groupBox3.Controls.Add(lab);
        }

        /// <summary>
        /// These fields are assigned only by the two setup methods and the helpers they call.
        /// </summary>
        private Label lab_midasi;
        private Panel pl_msg_ms;
        private Label lab_komento;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private PictureBox bt_end;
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
        private Label lab_mst_lic;
    }
}
