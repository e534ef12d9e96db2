/*
 * A form that exchanges data with its caller only through the shared string clfun.KenMasterFlag.
 * On load it reads that string as a date pair (prefix 日付変更), as ∴-separated names, or both, and
 * shows the matching panels. The user picks an item by clicking a label or pressing 1 to 3, which
 * swaps pl_main for pl_ent. F12 or a change button writes the result back into clfun.KenMasterFlag
 * and closes the form, while Esc or the close button closes it without writing a result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace hanbai200
{
    public class ent_komento_pos : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label lab_bt_end;
        private System.Windows.Forms.Label lab_msg01;
        private System.Windows.Forms.Label lab_msg_02;
        private System.Windows.Forms.Label lab_msg_03;
        private System.Windows.Forms.Label lab_msg_04;
        private System.Windows.Forms.Panel pl_main;
        private System.Windows.Forms.Panel pl_ent;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_henkou;
        private System.Windows.Forms.Label lab_bt_touroku;
        private System.Windows.Forms.Label lab_cg_name;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pl_ymd;
        private System.Windows.Forms.MonthCalendar calender01;
        private System.Windows.Forms.Label lab_bt_ymd;
        private System.Windows.Forms.TextBox txt_ymd;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_ymd_s;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All three panels start hidden and are shown and placed later by Load or the selection
        /// step. Several controls share handlers: the three item labels use lab_msg_03_Click, the
        /// three buttons use the hover pair, and both date boxes use the same Enter, Leave and
        /// KeyPress handlers. KeyPreview lets 共通キー操作 see keys before the focused text box does.
        /// </summary>
        private void InitializeComponent()
        {
            this.lab_bt_end = new System.Windows.Forms.Label();
            this.lab_msg01 = new System.Windows.Forms.Label();
            this.lab_msg_02 = new System.Windows.Forms.Label();
            this.lab_msg_03 = new System.Windows.Forms.Label();
            this.lab_msg_04 = new System.Windows.Forms.Label();
            this.pl_main = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pl_ent = new System.Windows.Forms.Panel();
            this.txt_henkou = new System.Windows.Forms.TextBox();
            this.lab_bt_touroku = new System.Windows.Forms.Label();
            this.lab_cg_name = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pl_ymd = new System.Windows.Forms.Panel();
            this.calender01 = new System.Windows.Forms.MonthCalendar();
            this.lab_bt_ymd = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_ymd_s = new System.Windows.Forms.TextBox();
            this.txt_ymd = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pl_main.SuspendLayout();
            this.pl_ent.SuspendLayout();
            this.pl_ymd.SuspendLayout();
            this.SuspendLayout();
            // 
            // lab_bt_end
            // 
            this.lab_bt_end.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_end.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_end.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_end.Location = new System.Drawing.Point(404, 9);
            this.lab_bt_end.Name = "lab_bt_end";
            this.lab_bt_end.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_end.TabIndex = 30;
            this.lab_bt_end.Text = "閉じる\r\n[Esc]";
            this.lab_bt_end.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_end.MouseLeave += new System.EventHandler(this.lab_bt_end_MouseLeave);
            this.lab_bt_end.Click += new System.EventHandler(this.lab_bt_end_Click);
            this.lab_bt_end.MouseEnter += new System.EventHandler(this.lab_bt_end_MouseEnter);
            // 
            // lab_msg01
            // 
            this.lab_msg01.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_msg01.Location = new System.Drawing.Point(16, 12);
            this.lab_msg01.Name = "lab_msg01";
            this.lab_msg01.Size = new System.Drawing.Size(337, 19);
            this.lab_msg01.TabIndex = 31;
            this.lab_msg01.Text = "変更したい項目を下記から選択してください。";
            // 
            // lab_msg_02
            // 
            this.lab_msg_02.BackColor = System.Drawing.Color.White;
            this.lab_msg_02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_msg_02.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_msg_02.Location = new System.Drawing.Point(35, 65);
            this.lab_msg_02.Name = "lab_msg_02";
            this.lab_msg_02.Size = new System.Drawing.Size(113, 29);
            this.lab_msg_02.TabIndex = 31;
            this.lab_msg_02.Text = "(1)　顧客名";
            this.lab_msg_02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_msg_02.Click += new System.EventHandler(this.lab_msg_03_Click);
            // 
            // lab_msg_03
            // 
            this.lab_msg_03.BackColor = System.Drawing.Color.White;
            this.lab_msg_03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_msg_03.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_msg_03.Location = new System.Drawing.Point(173, 65);
            this.lab_msg_03.Name = "lab_msg_03";
            this.lab_msg_03.Size = new System.Drawing.Size(113, 29);
            this.lab_msg_03.TabIndex = 31;
            this.lab_msg_03.Text = "(2)　商品名";
            this.lab_msg_03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_msg_03.Click += new System.EventHandler(this.lab_msg_03_Click);
            // 
            // lab_msg_04
            // 
            this.lab_msg_04.BackColor = System.Drawing.Color.White;
            this.lab_msg_04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_msg_04.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_msg_04.Location = new System.Drawing.Point(173, 93);
            this.lab_msg_04.Name = "lab_msg_04";
            this.lab_msg_04.Size = new System.Drawing.Size(113, 29);
            this.lab_msg_04.TabIndex = 31;
            this.lab_msg_04.Text = "(3)　備　考";
            this.lab_msg_04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_msg_04.Click += new System.EventHandler(this.lab_msg_03_Click);
            // 
            // pl_main
            // 
            this.pl_main.Controls.Add(this.lab_msg_04);
            this.pl_main.Controls.Add(this.label1);
            this.pl_main.Controls.Add(this.lab_msg01);
            this.pl_main.Controls.Add(this.lab_msg_03);
            this.pl_main.Controls.Add(this.lab_msg_02);
            this.pl_main.Location = new System.Drawing.Point(12, 42);
            this.pl_main.Name = "pl_main";
            this.pl_main.Size = new System.Drawing.Size(404, 131);
            this.pl_main.TabIndex = 32;
            this.pl_main.Visible = false;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(16, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(379, 19);
            this.label1.TabIndex = 31;
            this.label1.Text = "　※項目をクリック、もしくは該当する数字キーを押してください。";
            // 
            // pl_ent
            // 
            this.pl_ent.Controls.Add(this.txt_henkou);
            this.pl_ent.Controls.Add(this.lab_bt_touroku);
            this.pl_ent.Controls.Add(this.lab_cg_name);
            this.pl_ent.Controls.Add(this.label2);
            this.pl_ent.Location = new System.Drawing.Point(50, 171);
            this.pl_ent.Name = "pl_ent";
            this.pl_ent.Size = new System.Drawing.Size(366, 127);
            this.pl_ent.TabIndex = 32;
            this.pl_ent.Visible = false;
            // 
            // txt_henkou
            // 
            this.txt_henkou.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_henkou.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_henkou.Location = new System.Drawing.Point(19, 63);
            this.txt_henkou.Name = "txt_henkou";
            this.txt_henkou.Size = new System.Drawing.Size(321, 26);
            this.txt_henkou.TabIndex = 0;
            // 
            // lab_bt_touroku
            // 
            this.lab_bt_touroku.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_touroku.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_touroku.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_touroku.Location = new System.Drawing.Point(20, 92);
            this.lab_bt_touroku.Name = "lab_bt_touroku";
            this.lab_bt_touroku.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_touroku.TabIndex = 30;
            this.lab_bt_touroku.Text = "変　更\r\n[F12]";
            this.lab_bt_touroku.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_touroku.MouseLeave += new System.EventHandler(this.lab_bt_end_MouseLeave);
            this.lab_bt_touroku.Click += new System.EventHandler(this.lab_bt_touroku_Click);
            this.lab_bt_touroku.MouseEnter += new System.EventHandler(this.lab_bt_end_MouseEnter);
            // 
            // lab_cg_name
            // 
            this.lab_cg_name.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_cg_name.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_cg_name.ForeColor = System.Drawing.Color.White;
            this.lab_cg_name.Location = new System.Drawing.Point(20, 12);
            this.lab_cg_name.Name = "lab_cg_name";
            this.lab_cg_name.Size = new System.Drawing.Size(289, 25);
            this.lab_cg_name.TabIndex = 31;
            this.lab_cg_name.Text = "訂正・入力してください。　[F12]キーで変更";
            this.lab_cg_name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(20, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(337, 19);
            this.label2.TabIndex = 31;
            this.label2.Text = "訂正・入力してください。　[F12]キーで変更";
            // 
            // pl_ymd
            // 
            this.pl_ymd.Controls.Add(this.calender01);
            this.pl_ymd.Controls.Add(this.lab_bt_ymd);
            this.pl_ymd.Controls.Add(this.label5);
            this.pl_ymd.Controls.Add(this.label4);
            this.pl_ymd.Controls.Add(this.txt_ymd_s);
            this.pl_ymd.Controls.Add(this.txt_ymd);
            this.pl_ymd.Controls.Add(this.label3);
            this.pl_ymd.Location = new System.Drawing.Point(12, 321);
            this.pl_ymd.Name = "pl_ymd";
            this.pl_ymd.Size = new System.Drawing.Size(404, 194);
            this.pl_ymd.TabIndex = 33;
            this.pl_ymd.Visible = false;
            // 
            // calender01
            // 
            this.calender01.Location = new System.Drawing.Point(253, 46);
            this.calender01.Name = "calender01";
            this.calender01.TabIndex = 32;
            this.calender01.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.カレンダー選択処理_DateSelected);
            // 
            // lab_bt_ymd
            // 
            this.lab_bt_ymd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_ymd.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_ymd.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_ymd.Location = new System.Drawing.Point(161, 106);
            this.lab_bt_ymd.Name = "lab_bt_ymd";
            this.lab_bt_ymd.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_ymd.TabIndex = 30;
            this.lab_bt_ymd.Text = "変　更\r\n[F12]";
            this.lab_bt_ymd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_ymd.MouseLeave += new System.EventHandler(this.lab_bt_end_MouseLeave);
            this.lab_bt_ymd.Click += new System.EventHandler(this.lab_bt_touroku_Click);
            this.lab_bt_ymd.MouseEnter += new System.EventHandler(this.lab_bt_end_MouseEnter);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Green;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(7, 74);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 26);
            this.label5.TabIndex = 31;
            this.label5.Text = "請求日付";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Green;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(7, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 26);
            this.label4.TabIndex = 31;
            this.label4.Text = "日付";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_ymd_s
            // 
            this.txt_ymd_s.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_ymd_s.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_ymd_s.Location = new System.Drawing.Point(79, 74);
            this.txt_ymd_s.MaxLength = 8;
            this.txt_ymd_s.Name = "txt_ymd_s";
            this.txt_ymd_s.Size = new System.Drawing.Size(162, 26);
            this.txt_ymd_s.TabIndex = 1;
            this.txt_ymd_s.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_ymd_s.Leave += new System.EventHandler(this.txt_ymd_s_Leave);
            this.txt_ymd_s.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_ymd_KeyPress);
            this.txt_ymd_s.Enter += new System.EventHandler(this.txt_ymd_s_Enter);
            // 
            // txt_ymd
            // 
            this.txt_ymd.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_ymd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_ymd.Location = new System.Drawing.Point(79, 45);
            this.txt_ymd.MaxLength = 8;
            this.txt_ymd.Name = "txt_ymd";
            this.txt_ymd.Size = new System.Drawing.Size(162, 26);
            this.txt_ymd.TabIndex = 0;
            this.txt_ymd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_ymd.Leave += new System.EventHandler(this.txt_ymd_s_Leave);
            this.txt_ymd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_ymd_KeyPress);
            this.txt_ymd.Enter += new System.EventHandler(this.txt_ymd_s_Enter);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.RoyalBlue;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(3, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(322, 25);
            this.label3.TabIndex = 31;
            this.label3.Text = "日付を　リストから選択　又は　入力してください。";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ent_komento_pos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Moccasin;
            this.ClientSize = new System.Drawing.Size(489, 246);
            this.ControlBox = false;
            this.Controls.Add(this.pl_ymd);
            this.Controls.Add(this.pl_ent);
            this.Controls.Add(this.pl_main);
            this.Controls.Add(this.lab_bt_end);
            this.KeyPreview = true;
            this.Name = "ent_komento_pos";
            this.Text = "名称・コメント・備考変更";
            this.Load += new System.EventHandler(this.ent_komento_pos_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.共通キー操作);
            this.pl_main.ResumeLayout(false);
            this.pl_ent.ResumeLayout(false);
            this.pl_ent.PerformLayout();
            this.pl_ymd.ResumeLayout(false);
            this.pl_ymd.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// These names are split out of clfun.KenMasterFlag in Load. Each one fills txt_henkou when
        /// its item is chosen, and an empty one hides its item's label.
        /// </summary>
        public string get_name_syouhin = "";
        public string get_name_kokyaku = "";
        public string get_name_bikou ="";
        /// <summary>
        /// Raw eight-character date strings cut from the flag in date mode. A calendar pick also
        /// overwrites get_ymd_s.
        /// </summary>
        public string get_ymd = "";
        public string get_ymd_s = "";

        public ent_komento_pos()
        {
            // Windows フォーム デザイナ サポートに必要です。
            InitializeComponent();

        }

        private void ent_komento_pos_Load(object sender, System.EventArgs e)
        {
            this.Location = new System.Drawing.Point(250, 250);

            // 日付変更
            if (clfun.KenMasterFlag != "" && clfun.KenMasterFlag != null && clfun.KenMasterFlag.StartsWith("日付変更", StringComparison.Ordinal))
            {
                // The flag needs at least 20 characters: 4 for the prefix, the first date at index
                // 4 to 11 and the second at 12 to 19. A shorter flag makes Substring throw.
                this.get_ymd = clfun.KenMasterFlag.Substring(4, 8);
                this.txt_ymd.Text = clfun.dateget(clfun.datestoh(this.get_ymd, 99), 99);
                this.get_ymd_s = clfun.KenMasterFlag.Substring(12, 8);
                this.txt_ymd_s.Text = clfun.dateget(clfun.datestoh(this.get_ymd_s, 99), 99);

                this.Text = "日付変更";
                // pl_ymd takes the same spot that pl_main uses just below, and pl_main is shown in
                // every case, including date mode.
                this.pl_ymd.Location = new System.Drawing.Point(12, 42);
                this.pl_ymd.Visible = true;
            }

            // 名称変更
            this.pl_main.Location = new System.Drawing.Point(12, 42);
            this.pl_main.Visible = true;

            // 呼出し元から渡された名称の分解処理　____________________________________________
            if (clfun.KenMasterFlag != "" && clfun.KenMasterFlag != null)
            {
                // Example: "A∴B∴C" gives product "A", customer "B" and remark "C". "A∴C" gives
                // product "A", leaves customer empty, and gives remark "C".
                if (clfun.KenMasterFlag.IndexOf('∴') > -1)
                {
                    get_name_syouhin = clfun.KenMasterFlag.Substring(0, clfun.KenMasterFlag.IndexOf('∴'));
                    clfun.KenMasterFlag = clfun.KenMasterFlag.Substring(clfun.KenMasterFlag.IndexOf('∴') + 1);
                }
                if (clfun.KenMasterFlag.IndexOf('∴') > -1)
                {
                    get_name_kokyaku = clfun.KenMasterFlag.Substring(0, clfun.KenMasterFlag.IndexOf('∴'));
                    clfun.KenMasterFlag = clfun.KenMasterFlag.Substring(clfun.KenMasterFlag.IndexOf('∴') + 1);
                }
                // KenMasterFlag is shortened in place, so after Load it holds only the last
                // segment, e.g. "C" for "A∴B∴C".
                get_name_bikou = clfun.KenMasterFlag;
            }

            // 要素が無い場合の　処理
            if (get_name_syouhin == "" || get_name_syouhin == null)
            {
                // An empty first segment hides both the product and the remark items. With input
                // "C" alone, the customer item is also hidden, so no item can be chosen.
                this.lab_msg_03.Visible = false;
                this.lab_msg_04.Visible = false;
            }
            if (get_name_kokyaku == "" || get_name_kokyaku == null)
            {
                this.lab_msg_02.Visible = false;
            }
        }

        /// <summary>
        /// Shared by the digit keys and the label clicks. It stores the chosen number in
        /// lab_cg_name.Tag, which the commit step uses as the prefix of the result.
        /// </summary>
        private void 数字キー選択処理(int get_no)
        {
            // Once pl_main is hidden, further digits are ignored, so only one item can be
            // selected.
            if (!pl_main.Visible) { return;}

            int x = get_no;
            switch (get_no)
            {
                case 1:
                    // A hidden label means that name was empty in Load, so this choice is ignored
                    // and the panels stay as they are.
                    if (!this.lab_msg_02.Visible) { return;}
                    if (x == 1) { this.lab_cg_name.Text = "顧客名変更"; }
                    this.txt_henkou.Text = this.get_name_kokyaku;

                    break;
                case 2:
                    if (!this.lab_msg_03.Visible) { return; }
                    if (x == 2) { this.lab_cg_name.Text = "商品名変更"; }
                    this.txt_henkou.Text = this.get_name_syouhin;
                    break;
                case 3:
                    if (!this.lab_msg_04.Visible) { return; }
                    if (x == 3) { this.lab_cg_name.Text = "備考変更";}
                    this.txt_henkou.Text = this.get_name_bikou;
                    break;
            }

            this.pl_main.Visible = false;
            // The Tag holds "1", "2" or "3" and becomes the first character of the returned
            // string.
            this.lab_cg_name.Tag = System.Convert.ToString(get_no);
            this.pl_ent.Location = new System.Drawing.Point(12, 42);
            this.pl_ent.Visible = true;
            this.txt_henkou.Focus();

        }

        /// <summary>
        /// F12 checks date mode first. Esc closes the form without writing any result.
        /// </summary>
        private void 共通キー操作(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F12:
                    if (this.pl_ymd.Visible) 
                    {
                        // lab_bt_ymd is passed as the sender because lab_bt_touroku_Click decides
                        // the mode from the sender's Name.
                        this.lab_bt_touroku_Click(this.lab_bt_ymd, e);
                        return;
                    }
                    // Outside pl_ent, F12 does nothing, so no result is written until an item has
                    // been chosen.
                    if (!pl_ent.Visible) {return;}
                    this.lab_bt_touroku_Click(this.lab_bt_touroku, e);
                    return;
                case Keys.Escape:
                    this.Close();
                    return;
                case Keys.D1:
                case Keys.NumPad1:
                    if (!pl_main.Visible) { return; }
                    数字キー選択処理(1);
                    return; 
                case Keys.D2:
                case Keys.NumPad2:
                    if (!pl_main.Visible) { return; }
                    数字キー選択処理(2);
                    return;
                case Keys.D3:
                case Keys.NumPad3:
                    if (!pl_main.Visible) { return; }
                    数字キー選択処理(3);
                    return;
                default:
                    return;
            }
            
        }

        /// <summary>
        /// In name mode the result is the item number plus the trimmed text. For example, item 2
        /// with " New " gives "2New".
        /// </summary>
        private void lab_bt_touroku_Click(object sender, System.EventArgs e)
        {
            //日付変更
            if (System.Convert.ToString(((System.Windows.Forms.Label)sender).Name) == "lab_bt_ymd")
            {

                // Each box's text goes through clfun.dateent with final argument 1 and then
                // clfun.datehtos, and the outcome is kept in Tag.
                this.txt_ymd.Tag = clfun.datehtos(clfun.dateent(System.Convert.ToString(this.txt_ymd.Text), 99, 1));
                this.txt_ymd_s.Tag = clfun.datehtos(clfun.dateent(System.Convert.ToString(this.txt_ymd_s.Text),99, 1));

                // Each part is padded to 8 characters, so the result is a fixed 16 characters. A
                // null Tag converts to "", which becomes eight spaces.
                clfun.KenMasterFlag = System.Convert.ToString(this.txt_ymd.Tag).PadRight(8, ' ') +
                                      System.Convert.ToString(this.txt_ymd_s.Tag).PadRight(8, ' ');
                Close();
                return;
            }

            //更新登録
                clfun.KenMasterFlag = System.Convert.ToString(this.lab_cg_name.Tag) +
                    System.Convert.ToString(this.txt_henkou.Text).Trim();
            Close();

        }

        private void lab_bt_end_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shared by all three button labels. Hovering swaps the image and the text colour, and
        /// MouseLeave restores both.
        /// </summary>
        private void lab_bt_end_MouseEnter(object sender, System.EventArgs e)
        {
            ((System.Windows.Forms.Label)sender).Image = global::hanbai200.Properties.Resources.bt_back_focus;
            ((System.Windows.Forms.Label)sender).ForeColor = System.Drawing.Color.White;
        }

        private void lab_bt_end_MouseLeave(object sender, System.EventArgs e)
        {
            ((System.Windows.Forms.Label)sender).Image = global::hanbai200.Properties.Resources.bt_back_up;
            ((System.Windows.Forms.Label)sender).ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Maps the clicked label's Name to its item number, which follows the same path as
        /// pressing 1 to 3.
        /// </summary>
        private void lab_msg_03_Click(object sender, System.EventArgs e)
        {
            switch (System.Convert.ToString(((System.Windows.Forms.Label)sender).Name))
            {
                case "lab_msg_02":
                    数字キー選択処理(1);
                    break;
                case "lab_msg_03":
                    数字キー選択処理(2);
                    break;
                case "lab_msg_04":
                    数字キー選択処理(3);
                    break;
            }

        }

        private void カレンダー選択処理_DateSelected(object sender, System.Windows.Forms.DateRangeEventArgs e)
        {
            string st_datework;
            // The picked day is formatted as yyyyMMdd and applied to both fields, so both dates
            // become the same day.
            st_datework = this.calender01.SelectionStart.Date.ToString("yyyyMMdd");
            this.txt_ymd.Tag = st_datework;
            this.txt_ymd.Text = clfun.dateget(clfun.datestoh(st_datework, 99), 99);
            this.get_ymd_s = st_datework;
            this.txt_ymd_s.Tag = this.get_ymd_s;
            // txt_ymd_s gets the datestoh result without dateget, unlike txt_ymd. Its Enter and
            // Leave handlers reformat it later.
            this.txt_ymd_s.Text = clfun.datestoh(this.get_ymd_s, 99);
            // Moving focus to txt_ymd runs txt_ymd_s_Enter on that box.
            this.txt_ymd.Focus();
        }

        private void txt_ymd_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // A return value of 0 from clfun.文字入力制御 rejects the key. Setting Handled keeps the
            // character out of the box.
            if (clfun.文字入力制御(e.KeyChar, 1, 0, 1) == 0)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Shared by both date boxes. On leaving a box it runs clfun.dateent with final argument 0,
        /// whereas the commit step uses 1.
        /// </summary>
        private void txt_ymd_s_Leave(object sender, System.EventArgs e)
        {
            ((System.Windows.Forms.TextBox)sender).Text = clfun.dateent(((System.Windows.Forms.TextBox)sender).Text, 99, 0);
        }

        /// <summary>
        /// On entering a box, its text is reformatted through clfun.dateget. This pairs with the
        /// Leave handler above.
        /// </summary>
        private void txt_ymd_s_Enter(object sender, System.EventArgs e)
        {
            ((System.Windows.Forms.TextBox)sender).Text = clfun.dateget(((System.Windows.Forms.TextBox)sender).Text, 99);
        }

    }
}
