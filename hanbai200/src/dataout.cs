/*
 * Exports one kind of detail record to a file of quoted, comma-separated values. On Load, 初期設定
 * reads clfun.g_kihon.gamenno and fills cb_ymd with date kinds. It sets which line-type checkboxes
 * show, stores a record tag in lab_midsi.Tag and sets a default date range. Each date box keeps
 * display text in Text and a stored form in Tag, and the calendar pickers and the Leave handler
 * keep the two in step. bt_out opens sfd, and 集計処理 then clears the file, picks a SQL_ builder by
 * the tag, reads the rows through ADO and appends one header line and one line per row. The
 * builders read the same shared state: both Tags, the cb_ymd selection and the two checkboxes.
 */
namespace hanbai200
{
    using ADODB;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Exports one kind of detail record to a comma-separated text file. The kind comes from
    /// clfun.g_kihon.gamenno, read once in 初期設定. It decides the date choices, which checkboxes show
    /// and which SQL_ builder runs.
    /// </summary>
    public class dataout : Form
    {
        /// <summary>
        /// Only Dispose reads this container.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Calendar for the end date. Only its CloseUp event is handled, and it writes into ymd2.
        /// </summary>
        private DateTimePicker car2;
        /// <summary>
        /// Calendar for the start date. Its CloseUp writes into ymd1 and may also fill ymd2.
        /// </summary>
        private DateTimePicker car1;
        /// <summary>
        /// End date box. Its Text is for display and editing, and its Tag is the stored form the
        /// SQL_ builders read.
        /// </summary>
        private TextBox ymd2;
        /// <summary>
        /// Start date box, with the same Text/Tag split as ymd2.
        /// </summary>
        private TextBox ymd1;
        private Label lab_ymd_kara;
        private Label lab_midsi;
        private Button bt_out;
        private Label lab_msg;
        private SaveFileDialog sfd;
        /// <summary>
        /// The selected item's text picks the date column that every SQL_ builder filters and sorts
        /// on.
        /// </summary>
        private ComboBox cb_ymd;
        private Label lab_bt_end;
        /// <summary>
        /// Starts checked. When checked, rows with 明細区分=2 are included.
        /// </summary>
        private CheckBox cb_chu_goukei;
        /// <summary>
        /// Starts checked. When checked, rows with 明細区分=1 are included.
        /// </summary>
        private CheckBox cb_chu_meisai;

        /// <summary>
        /// Frees the held components only on an explicit dispose, then lets the base form release
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls. Both date boxes are wired to the same four ymd1_
        /// handlers, so a change to any of them affects start and end alike. KeyPreview is set so
        /// the form's KeyDown (共通キー操作) sees keys before the focused control does. The two calendars
        /// and bt_out have TabStop off, so tabbing moves only between the text boxes.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(dataout));
            this.car2 = new DateTimePicker();
            this.car1 = new DateTimePicker();
            this.ymd2 = new TextBox();
            this.ymd1 = new TextBox();
            this.lab_ymd_kara = new Label();
            this.lab_midsi = new Label();
            this.bt_out = new Button();
            this.lab_msg = new Label();
            this.sfd = new SaveFileDialog();
            this.cb_ymd = new ComboBox();
            this.lab_bt_end = new Label();
            this.cb_chu_goukei = new CheckBox();
            this.cb_chu_meisai = new CheckBox();
            base.SuspendLayout();
            this.car2.CalendarForeColor = Color.Black;
            this.car2.Font = new Font("MS UI Gothic", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.car2.ImeMode = ImeMode.Off;
            this.car2.Location = new Point(0x17a, 0x38);
            this.car2.Name = "car2";
            this.car2.Size = new Size(0x15, 0x16);
            this.car2.TabIndex = 0x1c;
            this.car2.TabStop = false;
            this.car2.CloseUp += new EventHandler(this.car2_CloseUp);
            this.car1.CalendarForeColor = Color.Black;
            this.car1.Font = new Font("MS UI Gothic", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.car1.ImeMode = ImeMode.Off;
            this.car1.Location = new Point(0xd9, 0x37);
            this.car1.Name = "car1";
            this.car1.Size = new Size(0x15, 0x16);
            this.car1.TabIndex = 0x1b;
            this.car1.TabStop = false;
            this.car1.CloseUp += new EventHandler(this.car1_CloseUp);
            this.ymd2.BackColor = Color.White;
            this.ymd2.Font = new Font("MS UI Gothic", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.ymd2.ImeMode = ImeMode.Disable;
            this.ymd2.Location = new Point(0x107, 0x38);
            this.ymd2.MaxLength = 12;
            this.ymd2.Name = "ymd2";
            this.ymd2.Size = new Size(0x74, 0x16);
            this.ymd2.TabIndex = 0x18;
            this.ymd2.TextAlign = HorizontalAlignment.Center;
            this.ymd2.KeyDown += new KeyEventHandler(this.ymd1_KeyDown);
            this.ymd2.Leave += new EventHandler(this.ymd1_Leave);
            this.ymd2.KeyPress += new KeyPressEventHandler(this.ymd1_KeyPress);
            this.ymd2.Enter += new EventHandler(this.ymd1_Enter);
            this.ymd1.BackColor = Color.White;
            this.ymd1.Font = new Font("MS UI Gothic", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.ymd1.ImeMode = ImeMode.Disable;
            this.ymd1.Location = new Point(0x66, 0x37);
            this.ymd1.MaxLength = 12;
            this.ymd1.Name = "ymd1";
            this.ymd1.Size = new Size(0x74, 0x16);
            this.ymd1.TabIndex = 0x17;
            this.ymd1.TextAlign = HorizontalAlignment.Center;
            this.ymd1.KeyDown += new KeyEventHandler(this.ymd1_KeyDown);
            this.ymd1.Leave += new EventHandler(this.ymd1_Leave);
            this.ymd1.KeyPress += new KeyPressEventHandler(this.ymd1_KeyPress);
            this.ymd1.Enter += new EventHandler(this.ymd1_Enter);
            this.lab_ymd_kara.BackColor = Color.White;
            this.lab_ymd_kara.Font = new Font("MS UI Gothic", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.lab_ymd_kara.ForeColor = Color.Black;
            this.lab_ymd_kara.Location = new Point(0xec, 0x38);
            this.lab_ymd_kara.Name = "lab_ymd_kara";
            this.lab_ymd_kara.Size = new Size(0x20, 0x16);
            this.lab_ymd_kara.TabIndex = 0x19;
            this.lab_ymd_kara.Text = "～";
            this.lab_ymd_kara.TextAlign = ContentAlignment.MiddleCenter;
            this.lab_midsi.BackColor = Color.CornflowerBlue;
            this.lab_midsi.Font = new Font("MS UI Gothic", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.lab_midsi.ForeColor = Color.White;
            this.lab_midsi.Location = new Point(12, 9);
            this.lab_midsi.Name = "lab_midsi";
            this.lab_midsi.Size = new Size(330, 0x18);
            this.lab_midsi.TabIndex = 0x25;
            this.lab_midsi.Text = "明細データー出力";
            this.lab_midsi.TextAlign = ContentAlignment.MiddleLeft;
            this.bt_out.Location = new Point(12, 0x5e);
            this.bt_out.Name = "bt_out";
            this.bt_out.Size = new Size(0x68, 0x1f);
            this.bt_out.TabIndex = 0x26;
            this.bt_out.TabStop = false;
            this.bt_out.Text = "ファイル作成";
            this.bt_out.UseVisualStyleBackColor = true;
            this.bt_out.Click += new EventHandler(this.実行処理);
            this.lab_msg.BackColor = Color.LightGoldenrodYellow;
            this.lab_msg.Location = new Point(14, 0x9e);
            this.lab_msg.Name = "lab_msg";
            this.lab_msg.Size = new Size(0x148, 0x15);
            this.lab_msg.TabIndex = 0x27;
            this.lab_msg.TextAlign = ContentAlignment.MiddleLeft;
            this.cb_ymd.BackColor = Color.DodgerBlue;
            this.cb_ymd.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_ymd.Font = new Font("MS UI Gothic", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.cb_ymd.ForeColor = Color.White;
            this.cb_ymd.FormattingEnabled = true;
            this.cb_ymd.Location = new Point(12, 0x36);
            this.cb_ymd.Name = "cb_ymd";
            this.cb_ymd.Size = new Size(0x59, 0x17);
            this.cb_ymd.TabIndex = 40;
            this.cb_ymd.TabStop = false;
            this.lab_bt_end.Cursor = Cursors.Hand;
            this.lab_bt_end.Font = new Font("MS UI Gothic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.lab_bt_end.Image = hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_end.Location = new Point(0x19f, 9);
            this.lab_bt_end.Name = "lab_bt_end";
            this.lab_bt_end.Size = new Size(80, 30);
            this.lab_bt_end.TabIndex = 0x36;
            this.lab_bt_end.Text = "閉じる\r\n[Esc]";
            this.lab_bt_end.TextAlign = ContentAlignment.MiddleCenter;
            this.lab_bt_end.Click += new EventHandler(this.lab_bt_end_Click);
            this.cb_chu_goukei.AutoSize = true;
            this.cb_chu_goukei.Checked = true;
            this.cb_chu_goukei.CheckState = CheckState.Checked;
            this.cb_chu_goukei.Location = new Point(0x103, 0x68);
            this.cb_chu_goukei.Name = "cb_chu_goukei";
            this.cb_chu_goukei.Size = new Size(0x54, 0x10);
            this.cb_chu_goukei.TabIndex = 0x37;
            this.cb_chu_goukei.Text = "合計行抽出";
            this.cb_chu_goukei.UseVisualStyleBackColor = true;
            this.cb_chu_meisai.AutoSize = true;
            this.cb_chu_meisai.Checked = true;
            this.cb_chu_meisai.CheckState = CheckState.Checked;
            this.cb_chu_meisai.Location = new Point(0x102, 0x7e);
            this.cb_chu_meisai.Name = "cb_chu_meisai";
            this.cb_chu_meisai.Size = new Size(0x54, 0x10);
            this.cb_chu_meisai.TabIndex = 0x37;
            this.cb_chu_meisai.Text = "明細行抽出";
            this.cb_chu_meisai.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x200, 0xce);
            base.Controls.Add(this.cb_chu_meisai);
            base.Controls.Add(this.cb_chu_goukei);
            base.Controls.Add(this.lab_bt_end);
            base.Controls.Add(this.cb_ymd);
            base.Controls.Add(this.lab_msg);
            base.Controls.Add(this.bt_out);
            base.Controls.Add(this.lab_midsi);
            base.Controls.Add(this.car2);
            base.Controls.Add(this.car1);
            base.Controls.Add(this.ymd2);
            base.Controls.Add(this.ymd1);
            base.Controls.Add(this.lab_ymd_kara);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.KeyPreview = true;
            base.Name = "dataout";
            this.Text = "明細データ出力";
            base.Load += new EventHandler(this.meisai_dataout_Load);
            base.KeyDown += new KeyEventHandler(this.共通キー操作);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Shared close path for the label click and the Escape key.
        /// </summary>
        private void lab_bt_end_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Runs when the start calendar closes. car1.Value is turned into a string, passed through
        /// clfun.カレンダーから取得, then formatted by clfun.dateent for display in ymd1.
        /// </summary>
        private void car1_CloseUp(object sender, EventArgs e)
        {
            // Both boxes keep two values. Text is for display. Tag holds the stored form that
            // every SQL_ builder reads through clfun.Val.
            this.ymd1.Text = clfun.dateent(Convert.ToString(clfun.カレンダーから取得(Convert.ToString(this.car1.Value))), 0x63, 0);
            // Picking only a start date also fills an empty end date, so the range becomes that
            // single day.
            if (this.ymd2.Text == "")
            {
                this.ymd2.Text = this.ymd1.Text;
            }
            // Both Tags are refreshed because ymd2.Text may have just been filled. Any path that
            // changes Text must also reset Tag, or the query uses the old date.
            this.ymd1.Tag = clfun.datehtos(this.ymd1.Text);
            this.ymd2.Tag = clfun.datehtos(this.ymd2.Text);
        }

        private void car2_CloseUp(object sender, EventArgs e)
        {
            // Only the end box is set here. Unlike car1_CloseUp, an empty start box is not filled
            // in.
            this.ymd2.Text = clfun.dateent(Convert.ToString(clfun.カレンダーから取得(Convert.ToString(this.car2.Value))), 0x63, 0);
            // The start Tag is recomputed from its current text, so both Tags match what is shown
            // after every calendar pick.
            this.ymd1.Tag = clfun.datehtos(this.ymd1.Text);
            this.ymd2.Tag = clfun.datehtos(this.ymd2.Text);
        }

        /// <summary>
        /// The constructor only builds the controls. gamenno is read later, when Load runs, so it
        /// must be set before the form is shown.
        /// </summary>
        public dataout()
        {
            this.InitializeComponent();
        }

        private void meisai_dataout_Load(object sender, EventArgs e)
        {
            // Setup runs before the form is positioned, so the title, date kinds and default range
            // are in place when the form first appears.
            this.初期設定();
            try
            {
                // Form.ActiveForm can be null when no form of the application is active. The empty
                // catch then leaves the default position instead of failing the load.
                base.Location = new Point(Form.ActiveForm.Location.X + 100, Form.ActiveForm.Location.Y + 100);
            }
            catch
            {
            }
        }

        /// <summary>
        /// The tag set here must match a case in 集計処理, or no query is built. Each cb_ymd item must
        /// match a case label in that tag's SQL_ builder word for word. Otherwise the date filter
        /// and the order column stay empty.
        /// </summary>
        private void 初期設定()
        {
            // Title prefix for the heading label, chosen by screen number.
            string title = "";
            // Record tag that 集計処理 and 実行処理 read back from lab_midsi.Tag.
            string tag = "";
            // Both checkboxes are made visible first, so only the cases that hide them end up
            // hidden.
            this.cb_chu_goukei.Visible = true;
            this.cb_chu_meisai.Visible = true;
            // The list is cleared before it is filled, so running setup again adds no duplicate
            // date kinds.
            this.cb_ymd.Items.Clear();
            // gamenno must be one of these values. Otherwise cb_ymd stays empty and selecting
            // index 0 below fails.
            switch (clfun.g_kihon.gamenno)
            {
                // Quotes offer two date kinds. SQL_見積 has cases for exactly these two texts.
                case 101:
                    title = "見積";
                    tag = "mitumori";
                    this.cb_ymd.Items.Add("見積日");
                    this.cb_ymd.Items.Add("入力日");
                    break;

                // Orders. In SQL_受注, 納品予定日 filters on the 請求日付 column.
                case 102:
                    title = "受注";
                    tag = "jyuchu";
                    this.cb_ymd.Items.Add("受注日");
                    this.cb_ymd.Items.Add("納品予定日");
                    this.cb_ymd.Items.Add("入力日");
                    break;

                // Sales. In SQL_売上, 納品日 maps to 取引日付 and 請求日 maps to 請求日付.
                case 103:
                    title = "売上";
                    tag = "uriage";
                    this.cb_ymd.Items.Add("納品日");
                    this.cb_ymd.Items.Add("請求日");
                    this.cb_ymd.Items.Add("入力日");
                    break;

                // Payments received. Its three date kinds match the three cases in SQL_入金.
                case 104:
                    title = "入金";
                    tag = "nyukin";
                    this.cb_ymd.Items.Add("入金日");
                    this.cb_ymd.Items.Add("計上日");
                    this.cb_ymd.Items.Add("入力日");
                    // Payment, receipt and stock queries never filter on 明細区分, so the detail/total
                    // checkboxes are hidden for them.
                    this.cb_chu_goukei.Visible = false;
                    this.cb_chu_meisai.Visible = false;
                    break;

                // Purchase orders. Like orders, 納品予定日 filters on 請求日付.
                case 201:
                    title = "仕入発注";
                    tag = "hachu";
                    this.cb_ymd.Items.Add("発注日");
                    this.cb_ymd.Items.Add("納品予定日");
                    this.cb_ymd.Items.Add("入力日");
                    break;

                // Purchases. 計上日 maps to 請求日付 in SQL_仕入.
                case 202:
                    title = "仕入";
                    tag = "siire";
                    this.cb_ymd.Items.Add("仕入日");
                    this.cb_ymd.Items.Add("計上日");
                    this.cb_ymd.Items.Add("入力日");
                    break;

                // Payments made. 支払日 maps to 取引日付 and 計上日 maps to 請求日付 in SQL_支払.
                case 203:
                    title = "支払";
                    tag = "siharai";
                    this.cb_ymd.Items.Add("支払日");
                    this.cb_ymd.Items.Add("計上日");
                    this.cb_ymd.Items.Add("入力日");
                    this.cb_chu_goukei.Visible = false;
                    this.cb_chu_meisai.Visible = false;
                    break;

                // Stock offers only two date kinds. Its builder reads the zaimei table rather than
                // urimei or hamimei.
                case 301:
                    title = "在庫";
                    tag = "zaiko";
                    this.cb_ymd.Items.Add("処理日");
                    this.cb_ymd.Items.Add("入力日");
                    this.cb_chu_goukei.Visible = false;
                    this.cb_chu_meisai.Visible = false;
                    break;
            }
            // The first item added in each case is the default date kind.
            this.cb_ymd.SelectedIndex = 0;
            // The title prefix is joined to the same fixed text the label starts with, so an
            // unmatched gamenno leaves just the fixed text.
            this.lab_midsi.Text = title + "明細データー出力";
            this.lab_midsi.Tag = tag;
            // Today's date in the stored form that the SQL_ builders compare against.
            string today = clfun.datehtos(clfun.date_now());
            // Keeps the first six characters of today's stored form and appends day 01. The
            // default range runs from the first of the month to today.
            string firstDay = today.Substring(0, 6) + "01";
            // The start box's display text is built from the stored first-of-month value: it goes
            // through datestoh, then dateget.
            this.ymd1.Text = clfun.dateget(clfun.datestoh(firstDay, clfun.g_kihon.和西暦表示フラグ), clfun.g_kihon.和西暦表示フラグ);
            // Each Tag is set straight to its stored value, so the default range needs no round
            // trip through the display text.
            this.ymd1.Tag = firstDay;
            // The end box shows today via datestoh alone, with no dateget step as in the start
            // box.
            this.ymd2.Text = clfun.datestoh(today, clfun.g_kihon.和西暦表示フラグ);
            this.ymd2.Tag = today;
        }

        /// <summary>
        /// On focus the text is turned into the editing form. ymd1_Leave converts it back and
        /// refreshes Tag.
        /// </summary>
        private void ymd1_Enter(object sender, EventArgs e)
        {
            // Shared by both boxes, so sender decides which box is rewritten.
            TextBox box = (TextBox) sender;
            box.Text = clfun.dateget(box.Text, clfun.g_kihon.和西暦表示フラグ);
        }

        /// <summary>
        /// Shared keystroke filter for both date boxes. The checks themselves live in clfun.文字入力制御,
        /// with the fixed arguments 1, 0 and 1.
        /// </summary>
        private void ymd1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A return of 0 rejects the key, so only characters allowed by 文字入力制御 reach the box.
            if (clfun.文字入力制御(e.KeyChar, 1, 0, 1) == 0)
            {
                // Marking the key as handled stops it from reaching the text box.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs when focus leaves a date box. It undoes the editing form that ymd1_Enter set up.
        /// </summary>
        private void ymd1_Leave(object sender, EventArgs e)
        {
            TextBox box = (TextBox) sender;
            string text = box.Text;
            // The typed text is normalised for display with clfun.dateent, using the same display
            // flag as ymd1_Enter.
            box.Text = clfun.dateent(text, clfun.g_kihon.和西暦表示フラグ, 0);
            // Tag is recomputed from the normalised text, not from the raw input. This keeps Text
            // and Tag in step, and the queries read Tag.
            box.Tag = clfun.datehtos(box.Text);
        }

        /// <summary>
        /// Shared by both date boxes. Enter moves focus to the other box, told apart by control
        /// name.
        /// </summary>
        private void ymd1_KeyDown(object sender, KeyEventArgs e)
        {
            // Other keys pass through unchanged. Escape is handled at form level by 共通キー操作.
            if (e.KeyCode == Keys.Return)
            {
                if (Convert.ToString(((TextBox) sender).Name) == "ymd1")
                {
                    // Moving focus raises Leave on ymd1, which refreshes its Tag before ymd2 gets
                    // focus.
                    this.ymd2.Focus();
                    return;
                }
                this.ymd1.Focus();
            }
        }

        /// <summary>
        /// Button handler. It only chooses the target file; the export itself runs in 集計処理.
        /// </summary>
        private void 実行処理(object sender, EventArgs e)
        {
            this.sfd.Title = "明細データ保存先";
            // The default file name is the record tag, for example "uriage" for sales.
            this.sfd.FileName = Convert.ToString(this.lab_midsi.Tag);
            // Both filter entries produce the same comma-separated content. The extension only
            // changes the file name.
            this.sfd.Filter = "テキストファイル(*.txt)|*.txt|CSVファイル(*.CSV)|*.csv";
            string fileName = "";
            // Only OK takes the chosen path. Any other dialog result keeps fileName empty.
            if (this.sfd.ShowDialog() == DialogResult.OK)
            {
                fileName = this.sfd.FileName;
            }
            // Cancel leaves fileName empty, and the export stops before the file is touched.
            if (string.IsNullOrEmpty(fileName))
            {
                return;
            }
            // The chosen path is passed as given. Whether an existing file is replaced depends on
            // clfun.テキストファイル_初期化削除.
            this.集計処理(fileName);
        }

        /// <summary>
        /// Form-level key handler, reached because KeyPreview is on. Escape is the only key it
        /// handles.
        /// </summary>
        private void 共通キー操作(object sender, KeyEventArgs e)
        {
            Keys keyCode = e.KeyCode;
            if (keyCode == Keys.Escape)
            {
                // KeyPreview is on, so Escape closes the form even while a child control has
                // focus.
                this.lab_bt_end_Click(this.lab_bt_end, e);
            }
        }

        /// <summary>
        /// The file is initialised first. A return of 1 means it could not be opened, and no query
        /// runs.
        /// </summary>
        private void 集計処理(string get_filename)
        {
            if (clfun.テキストファイル_初期化削除(get_filename) == 1)
            {
                this.lab_msg.Text = "ファイルオープンエラー";
            }
            else
            {
                // Stays empty if the tag matches none of the eight cases below.
                string sql = "";
                switch (Convert.ToString(this.lab_midsi.Tag))
                {
                    case "mitumori":
                        sql = this.SQL_見積();
                        break;

                    case "jyuchu":
                        sql = this.SQL_受注();
                        break;

                    case "uriage":
                        sql = this.SQL_売上();
                        break;

                    case "nyukin":
                        sql = this.SQL_入金();
                        break;

                    case "hachu":
                        sql = this.SQL_仕入発注();
                        break;

                    case "siire":
                        sql = this.SQL_仕入();
                        break;

                    case "siharai":
                        sql = this.SQL_支払();
                        break;

                    case "zaiko":
                        sql = this.SQL_在庫();
                        break;
                }
                // A new connection and recordset are created for each export and closed once every
                // row has been written.
                Connection activeConnection = new ConnectionClass();
                Recordset source = new RecordsetClass();
                // The connection string comes from clfun.f_dbpro("uridata"). User and password are
                // passed as empty strings.
                activeConnection.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
                // Client-side static read-only cursor. Rows are read forward once and never
                // written back.
                source.CursorLocation = CursorLocationEnum.adUseClient;
                source.Open(sql, activeConnection, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);
                // Separator placed before each field. It is empty for the first field of a line,
                // so no line starts with a comma.
                string separator = "";
                // Quote character that wraps every field. Doubling it inside a value escapes it.
                string quote = "\"";
                // Despite its name this is a comma. Every header and data line gets a trailing ","
                // after its last quoted field, and any line break must come from テキストファイル_作成追加.
                char lineEnd = ',';
                string line = "";
                string header = "";
                // Count of rows written. Zero also marks the first row, the one that writes the
                // header.
                long num = 0L;
                // Read once. All rows share the same field list, so the header matches every line.
                int count = source.Fields.Count;
                while (!source.EOF)
                {
                    // Both the separator and the line are reset for each row, so fields never
                    // carry over from the previous row.
                    separator = "";
                    line = "";
                    for (int i = 0; i < count; i++)
                    {
                        // The header is built from the column names, which are the "as" aliases in
                        // the SQL. Renaming an alias renames the CSV column.
                        if (num == 0L)
                        {
                            // Header fields use the same quoting and separator as data fields.
                            header = string.Concat(new object[] { header, separator, quote, source.Fields[i].Name, quote });
                        }
                        // Every value is wrapped in double quotes. A database Null comes out as an
                        // empty pair of quotes.
                        line = string.Concat(new object[] { line, separator, quote, Convert.ToString(source.Fields[i].Value).Replace(quote, quote + quote), quote });
                        // Set after each field, so a row of three values a, b, c becomes
                        // "a","b","c".
                        separator = ",";
                    }
                    // The header is written only together with the first row. An empty result
                    // leaves the file as initialised, with no header, and the count shows 0.
                    if (num == 0L)
                    {
                        // The header is appended before the first data line, so it always comes
                        // first in the file.
                        clfun.テキストファイル_作成追加(get_filename, header + lineEnd);
                    }
                    // One append call per row, each with the same trailing comma as the header.
                    clfun.テキストファイル_作成追加(get_filename, line + lineEnd);
                    num += 1L;
                    // The label shows the running total after each row. For example, after the
                    // third row it reads "3 件 抽出".
                    this.lab_msg.Text = Convert.ToString(num) + " 件 抽出";
                    // Lets the running count repaint during a long export.
                    Application.DoEvents();
                    // Advancing the cursor here is what ends the loop once EOF is reached.
                    source.MoveNext();
                }
                // The recordset is closed before its connection.
                source.Close();
                activeConnection.Close();
                // The final message shows the total row count, which is 0 for an empty result.
                this.lab_msg.Text = "抽出終了しました。 (" + Convert.ToString(num) + " 件抽出)";
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Builds the payments-made query over urimei rows of kind 20, a single table with no
        /// submeisai join and no 明細区分 filter.
        /// </summary>
        private string SQL_支払()
        {
            string table = "urimei";
            // Both bounds come from the box Tags through clfun.Val, never from the display text.
            string dateFrom = Convert.ToString(clfun.Val(this.ymd1.Tag));
            string dateTo = Convert.ToString(clfun.Val(this.ymd2.Tag));
            // The two dates are swapped if entered in reverse, so the range is always from <= to.
            if (Convert.ToInt64(dateFrom) > Convert.ToInt64(dateTo))
            {
                string temp = dateFrom;
                dateFrom = dateTo;
                dateTo = temp;
            }
            // Stays empty if the selected text matches no case, and the order column stays empty
            // too.
            string dateCondition = "";
            string dateKind = Convert.ToString(this.cb_ymd.SelectedItem);
            string orderColumn = "";
            switch (dateKind)
            {
                case "支払日":
                    // Business dates are compared as plain numbers against the stored date form.
                    dateCondition = " and (取引日付>=" + dateFrom + " and 取引日付<=" + dateTo + ")";
                    orderColumn = "取引日付";
                    break;

                case "計上日":
                    dateCondition = " and (請求日付>=" + dateFrom + " and 請求日付<=" + dateTo + ")";
                    orderColumn = "請求日付";
                    break;

                case "入力日":
                    // The last-update timestamp is compared as text. Appending 000000 and 999999
                    // makes both end days fully inclusive, whatever the time suffix is.
                    dateCondition = " and (データー最終更新日時>='" + dateFrom + "000000' and データー最終更新日時<='" + dateTo + "999999')";
                    orderColumn = "データー最終更新日時";
                    break;
            }
            // Payments reuse the urimei amount columns under other names, for example 単価 is
            // exported as 振込額. The alias list is the column contract of the file.
            string sql = "select '支払' as データー区分表示,";
            // iif maps 取引方法 0, 1 and 2 to its own labels, and any other value to その他. In Access
            // SQL, & joins その他２ and その他３ into one 振込口座 field. Rows are sorted by the chosen date
            // column, then kind, slip number and system number.
            sql = (((sql + "データー作成日時 as 作成日時,データー最終更新日時 as 更新日時,売買番号 as 入金番号,取引日付 as 支払日付,請求日付,取引先番号 as 仕入先番号,取引先名 as 仕入先名," +
                "単価 as 振込額,単価消費税 as 相殺額,数量 as 値引,小計 as 値増,小計消費税 as 振込手数料,税込小計 as その他,仕入税込小計 as 合計,備考," +
                "iif(取引方法=0,'振込',iif(取引方法=1,'現金',iif(取引方法=2,'手形','その他'))) as 回収区分,その他１ as 手形日付,(その他２ & その他３) as 振込口座") + " from " + table) + " where (データー区分=20) " + dateCondition) + " order by " + orderColumn + " asc,データー区分 asc,売買番号 asc,システム売買番号 asc";
            return sql;
        }

        /// <summary>
        /// Builds the purchases query over urimei rows of kind 11 or 12, joined to submeisai. It
        /// filters on both date and line type.
        /// </summary>
        private string SQL_仕入()
        {
            string table = "urimei";
            string dateFrom = Convert.ToString(clfun.Val(this.ymd1.Tag));
            string dateTo = Convert.ToString(clfun.Val(this.ymd2.Tag));
            if (Convert.ToInt64(dateFrom) > Convert.ToInt64(dateTo))
            {
                string temp = dateFrom;
                dateFrom = dateTo;
                dateTo = temp;
            }
            string dateCondition = "";
            string dateKind = Convert.ToString(this.cb_ymd.SelectedItem);
            string orderColumn = "";
            switch (dateKind)
            {
                case "仕入日":
                    dateCondition = " and (取引日付>=" + dateFrom + " and 取引日付<=" + dateTo + ")";
                    orderColumn = "取引日付";
                    break;

                case "計上日":
                    dateCondition = " and (請求日付>=" + dateFrom + " and 請求日付<=" + dateTo + ")";
                    orderColumn = "請求日付";
                    break;

                case "入力日":
                    // Qualified with the table name because this query joins submeisai, so the
                    // column resolves against urimei. The single-table queries use the bare name.
                    dateCondition = " and (" + table + ".データー最終更新日時>='" + dateFrom + "000000' and " + table + ".データー最終更新日時<='" + dateTo + "999999')";
                    orderColumn = table + ".データー最終更新日時";
                    break;
            }
            // 明細区分=1 selects detail lines and 2 selects total lines. Both checked gives "(明細区分=1
            // or 明細区分=2)".
            string lineCondition = "";
            string separator = "";
            // The detail check sets the " or " separator, so the total term can be appended after
            // it.
            if (this.cb_chu_meisai.Checked)
            {
                lineCondition = "明細区分=1";
                separator = " or ";
            }
            // With only the total box checked, the separator is still empty and the result is
            // 明細区分=2.
            if (this.cb_chu_goukei.Checked)
            {
                lineCondition = lineCondition + separator + "明細区分=2";
            }
            if (lineCondition == "")
            {
                // With neither box checked the filter becomes 明細区分=99, a value neither checkbox
                // selects.
                lineCondition = " and 明細区分=99 ";
            }
            else
            {
                // The terms are wrapped in brackets, so " or " cannot mix with the date condition
                // joined by " and ".
                lineCondition = " and (" + lineCondition + ")";
            }
            // Kind 11 is a purchase and 12 a purchase return. Return rows have every price,
            // quantity and amount sign-flipped, so a 単価 of 100 is exported as -100. The LEFT JOIN
            // keeps lines with no submeisai row, and their 項目1..項目10 come out empty.
            string sql = "select " + ((((((((("iif(" + table + ".データー区分=11,'仕入','仕入返品') as データー区分表示," + table) + ".データー作成日時 as 作成日時,") + table) + ".データー最終更新日時 as 更新日時,行番号,売買番号 as 仕入番号,見積番号,予約番号 as 発注番号,取引日付 as 仕入日付,請求日付 as 計上日付,取引先番号 as 仕入先番号,取引先名 as 仕入先名,社員番号,社員名,") + "商品番号,商品名,単位,iif(" + table + ".データー区分=11,単価,単価*-1) as 税抜単価,iif(" + table + ".データー区分=11,単価消費税,単価消費税*-1) as 消費税単価,iif(" + table + ".データー区分=11,(単価+単価消費税),(単価+単価消費税)*-1) as 税込単価,iif(" + table + ".データー区分=11,数量,数量*-1) as 数量,iif(" + table + ".データー区分=11,小計 ,小計 *-1) as 税抜小計,iif(") + table + ".データー区分=11,小計消費税,小計消費税*-1) as 小計消費税,iif(" + table + ".データー区分=11,税込小計,税込小計*-1) as 税込小計,備考," + "iif(取引方法=0,'買掛','現金') as 取引方法表示," + "iif(税区分=0,'外税',iif(税区分=1,'非課税',iif(税区分=2,'内税','行固定税'))) as 税区分表示," + "項目1,項目2,項目3,項目4,項目5,項目6,項目7,項目8,項目9,項目10") + " from " + table + " LEFT JOIN submeisai on " + table + ".システム売買番号=submeisai.システム伝票番号 and " + table + ".データー区分=submeisai.対象データー区分") + " where (" + table + ".データー区分=11 or " + table + ".データー区分=12) ") + dateCondition + lineCondition) + " order by " + orderColumn + " asc," + table + ".データー区分 asc,売買番号 asc,システム売買番号 asc,行番号 asc";
            // 行番号 is the last sort key, so the lines of one slip come out in line order.
            return sql;
        }

        /// <summary>
        /// Builds the sales query over urimei rows of kind 1 or 2, joined to submeisai. It exports
        /// sales and cost amounts side by side.
        /// </summary>
        private string SQL_売上()
        {
            string table = "urimei";
            string dateFrom = Convert.ToString(clfun.Val(this.ymd1.Tag));
            string dateTo = Convert.ToString(clfun.Val(this.ymd2.Tag));
            if (Convert.ToInt64(dateFrom) > Convert.ToInt64(dateTo))
            {
                string temp = dateFrom;
                dateFrom = dateTo;
                dateTo = temp;
            }
            string dateCondition = "";
            string dateKind = Convert.ToString(this.cb_ymd.SelectedItem);
            string orderColumn = "";
            switch (dateKind)
            {
                case "納品日":
                    dateCondition = " and (取引日付>=" + dateFrom + " and 取引日付<=" + dateTo + ")";
                    orderColumn = "取引日付";
                    break;

                case "請求日":
                    dateCondition = " and (請求日付>=" + dateFrom + " and 請求日付<=" + dateTo + ")";
                    orderColumn = "請求日付";
                    break;

                // Qualified with urimei because submeisai is joined, as in SQL_仕入.
                case "入力日":
                    dateCondition = " and (" + table + ".データー最終更新日時>='" + dateFrom + "000000' and " + table + ".データー最終更新日時<='" + dateTo + "999999')";
                    orderColumn = table + ".データー最終更新日時";
                    break;
            }
            string lineCondition = "";
            string separator = "";
            if (this.cb_chu_meisai.Checked)
            {
                lineCondition = "明細区分=1";
                separator = " or ";
            }
            if (this.cb_chu_goukei.Checked)
            {
                lineCondition = lineCondition + separator + "明細区分=2";
            }
            // Neither box checked gives the 明細区分=99 filter, as in the other joined builders.
            if (lineCondition == "")
            {
                lineCondition = " and 明細区分=99 ";
            }
            else
            {
                lineCondition = " and (" + lineCondition + ")";
            }
            // Kind 1 is a sale and 2 a return. Returns are sign-flipped in both the sales and the
            // cost columns, so totals over the file net out.
            string sql = "select " + ((((((((((((("iif(" + table + ".データー区分=1,'売上','返品') as データー区分表示," + table) + ".データー作成日時 as 作成日時,") + table) + ".データー最終更新日時 as 更新日時,行番号,売買番号 as 売上番号,見積番号,予約番号 as 受注番号,取引日付 as 納品日付,請求日付,取引先番号 as 顧客番号,取引先名 as 顧客名,社員番号,社員名,") + "商品番号,商品名,単位,iif(" + table + ".データー区分=1,単価,単価*-1) as 税抜単価,iif(" + table + ".データー区分=1,単価消費税,単価消費税*-1) as 消費税単価,iif(" + table + ".データー区分=1,(単価+単価消費税),(単価+単価消費税)*-1) as 税込単価,iif(" + table + ".データー区分=1,数量,数量*-1) as 数量,iif(" + table + ".データー区分=1,小計,小計*-1) as 税抜小計,iif(" + table + ".データー区分=1,小計消費税,小計消費税*-1) as 小計消費税,iif(" + table + ".データー区分=1,税込小計,税込小計*-1) as 税込小計,備考,") + "iif(取引方法=0,'売掛','現金') as 取引方法表示,") + "iif(" + table + ".データー区分=1,仕入単価 ,仕入単価*-1 ) as 仕入税抜単価,iif(" + table + ".データー区分=1,仕入単価消費税,仕入単価消費税*-1) as 仕入消費税単価,iif(" + table + ".データー区分=1,(仕入単価+仕入単価消費税),(仕入単価+仕入単価消費税)*-1) as 仕入税込単価,") + "iif(" + table + ".データー区分=1,仕入小計,仕入小計*-1) as 仕入小計,iif(" + table + ".データー区分=1,仕入小計消費税,仕入小計消費税*-1) as 仕入小計消費税,iif(" + table + ".データー区分=1,仕入税込小計,仕入税込小計*-1) as 仕入税込小計,") + "iif(税区分=0,'外税',iif(税区分=1,'非課税',iif(税区分=2,'内税','行固定税'))) as 税区分表示,") + "項目1,項目2,項目3,項目4,項目5,項目6,項目7,項目8,項目9,項目10") + " from " + table + " LEFT JOIN submeisai on " + table + ".システム売買番号=submeisai.システム伝票番号 and " + table + ".データー区分=submeisai.対象データー区分") + " where (" + table + ".データー区分=1 or " + table + ".データー区分=2) ") + dateCondition + lineCondition) + " order by " + orderColumn + " asc," + table + ".データー区分 asc,売買番号 asc,システム売買番号 asc,行番号 asc";
            // For example, a return row with 数量 3 and 税込小計 600 is exported as -3 and -600, and a
            // sale row is exported as 3 and 600. 取引方法 0 shows as 売掛 and any other value as 現金. 税区分
            // 0, 1 and 2 have their own labels, and any other value shows as 行固定税.
            return sql;
        }

        /// <summary>
        /// Builds the stock query over zaimei with no join and no line-type filter. This matches
        /// the checkboxes being hidden for screen 301.
        /// </summary>
        private string SQL_在庫()
        {
            string table = "zaimei";
            string dateFrom = Convert.ToString(clfun.Val(this.ymd1.Tag));
            string dateTo = Convert.ToString(clfun.Val(this.ymd2.Tag));
            if (Convert.ToInt64(dateFrom) > Convert.ToInt64(dateTo))
            {
                string temp = dateFrom;
                dateFrom = dateTo;
                dateTo = temp;
            }
            string dateCondition = "";
            string dateKind = Convert.ToString(this.cb_ymd.SelectedItem);
            string orderColumn = "";
            switch (dateKind)
            {
                case "処理日":
                    // Stock is filtered on 処理日付, the only business date this builder offers.
                    dateCondition = " and (処理日付>=" + dateFrom + " and 処理日付<=" + dateTo + ")";
                    orderColumn = "処理日付";
                    break;

                case "入力日":
                    dateCondition = " and (データー最終更新日時>='" + dateFrom + "000000' and データー最終更新日時<='" + dateTo + "999999')";
                    orderColumn = "データー最終更新日時";
                    break;
            }
            // Kinds 6 to 10 are exported. 6 to 9 get their own labels and 10 falls through to
            // '出庫'.
            string sql = "select " + (((("iif(" + table + ".データー区分=6,'棚卸',iif(" + table + ".データー区分=7,'販促',iif(" + table + ".データー区分=8,'廃棄',iif(" + table + ".データー区分=9,'入庫','出庫')))) as データー区分表示,") + "データー作成日時 as 作成日時,データー最終更新日時 as 更新日時,在庫伝票番号,処理日付,社員番号,社員名,商品番号,商品名,数量,金額,合計,備考") + " from " + table) + " where (データー区分>=6 and データー区分<=10) " + dateCondition) + " order by " + orderColumn + " asc,データー区分 asc,在庫伝票番号 asc,行番号 asc";
            // Sorted by date, kind, stock slip number and line number.
            return sql;
        }

        /// <summary>
        /// Builds the orders query over hamimei rows of kind 4. It also exports remaining and
        /// initial order quantities.
        /// </summary>
        private string SQL_受注()
        {
            string table = "hamimei";
            string dateFrom = Convert.ToString(clfun.Val(this.ymd1.Tag));
            string dateTo = Convert.ToString(clfun.Val(this.ymd2.Tag));
            if (Convert.ToInt64(dateFrom) > Convert.ToInt64(dateTo))
            {
                string temp = dateFrom;
                dateFrom = dateTo;
                dateTo = temp;
            }
            string dateCondition = "";
            string dateKind = Convert.ToString(this.cb_ymd.SelectedItem);
            string orderColumn = "";
            switch (dateKind)
            {
                case "受注日":
                    dateCondition = " and (取引日付>=" + dateFrom + " and 取引日付<=" + dateTo + ")";
                    orderColumn = "取引日付";
                    break;

                // The delivery-due date kind filters on 請求日付, which is exported as 納品予定日.
                case "納品予定日":
                    dateCondition = " and (請求日付>=" + dateFrom + " and 請求日付<=" + dateTo + ")";
                    orderColumn = "請求日付";
                    break;

                case "入力日":
                    dateCondition = " and (" + table + ".データー最終更新日時>='" + dateFrom + "000000' and " + table + ".データー最終更新日時<='" + dateTo + "999999')";
                    orderColumn = table + ".データー最終更新日時";
                    break;
            }
            string lineCondition = "";
            string separator = "";
            if (this.cb_chu_meisai.Checked)
            {
                lineCondition = "明細区分=1";
                separator = " or ";
            }
            if (this.cb_chu_goukei.Checked)
            {
                lineCondition = lineCondition + separator + "明細区分=2";
            }
            if (lineCondition == "")
            {
                lineCondition = " and 明細区分=99 ";
            }
            else
            {
                lineCondition = " and (" + lineCondition + ")";
            }
            // Orders join submeisai on システム予約番号, while quotes join on システム見積番号. The join key must
            // match the document type or 項目1..項目10 come out empty.
            string sql = ((((((((((("select '受注' as データー区分表示," + table) + ".データー作成日時 as 作成日時,") + table) + ".データー最終更新日時 as 更新日時,行番号,見積番号,予約番号 as 受注番号,取引日付 as 受注日付,請求日付 as 納品予定日,取引先番号 as 顧客番号,取引先名 as 顧客名,社員番号,社員名,") + "商品番号,商品名,単位,単価 as 税抜単価,単価消費税,(税抜単価+単価消費税) as 税込単価,数量,残数 as 受注残数,受注数初期 as 初期受注数,小計 as 税抜小計,小計消費税,税込小計,備考,") + "仕入単価 as 仕入税抜単価,仕入単価消費税,(仕入税抜単価+仕入単価消費税) as 仕入税込単価,仕入小計,仕入小計消費税,仕入税込小計,") + "iif(税区分=0,'外税',iif(税区分=1,'非課税',iif(税区分=2,'内税','行固定税'))) as 税区分表示,") + "項目1,項目2,項目3,項目4,項目5,項目6,項目7,項目8,項目9,項目10") + " from " + table + " LEFT JOIN submeisai on " + table + ".システム予約番号=submeisai.システム伝票番号 and " + table + ".データー区分=submeisai.対象データー区分") + " where (" + table + ".データー区分=4) ") + dateCondition + lineCondition) + " order by " + orderColumn + " asc," + table + ".データー区分 asc,売買番号 asc,システム売買番号 asc,行番号 asc";
            // The sort uses 売買番号 and システム売買番号 even though the join uses システム予約番号.
            return sql;
        }

        /// <summary>
        /// Builds the quotes query over hamimei rows of kind 5. It also exports the four その他
        /// columns as validity, delivery deadline, delivery place and terms.
        /// </summary>
        private string SQL_見積()
        {
            string table = "hamimei";
            string dateFrom = Convert.ToString(clfun.Val(this.ymd1.Tag));
            string dateTo = Convert.ToString(clfun.Val(this.ymd2.Tag));
            if (Convert.ToInt64(dateFrom) > Convert.ToInt64(dateTo))
            {
                string temp = dateFrom;
                dateFrom = dateTo;
                dateTo = temp;
            }
            string dateCondition = "";
            string dateKind = Convert.ToString(this.cb_ymd.SelectedItem);
            string orderColumn = "";
            switch (dateKind)
            {
                // Quotes filter only on 取引日付 or the update timestamp. No case here filters on
                // 請求日付.
                case "見積日":
                    dateCondition = " and (取引日付>=" + dateFrom + " and 取引日付<=" + dateTo + ")";
                    orderColumn = "取引日付";
                    break;

                case "入力日":
                    dateCondition = " and (" + table + ".データー最終更新日時>='" + dateFrom + "000000' and " + table + ".データー最終更新日時<='" + dateTo + "999999')";
                    orderColumn = table + ".データー最終更新日時";
                    break;
            }
            string lineCondition = "";
            string separator = "";
            if (this.cb_chu_meisai.Checked)
            {
                lineCondition = "明細区分=1";
                separator = " or ";
            }
            if (this.cb_chu_goukei.Checked)
            {
                lineCondition = lineCondition + separator + "明細区分=2";
            }
            if (lineCondition == "")
            {
                lineCondition = " and 明細区分=99 ";
            }
            else
            {
                lineCondition = " and (" + lineCondition + ")";
            }
            // Quotes are ordered by 見積番号 and システム見積番号, not by 売買番号 as in the other joined queries.
            string sql = "select '見積' as データー区分表示," + (((((((((((table + ".データー作成日時 as 作成日時,") + table) + ".データー最終更新日時 as 更新日時,行番号,見積番号,取引日付 as 見積日付,取引先番号 as 顧客番号,取引先名 as 顧客名,社員番号,社員名,") + "商品番号,商品名,単位,単価 as 税抜単価,単価消費税,(税抜単価+単価消費税) as 税込単価,数量,小計 as 税抜小計,小計消費税,税込小計,備考,") + "その他１ as 有効期限,その他２ as 納入期限,その他３ as 納入場所,その他４ as 取引方法,") + "仕入単価 as 仕入税抜単価,仕入単価消費税,(仕入税抜単価+仕入単価消費税) as 仕入税込単価,仕入小計,仕入小計消費税,仕入税込小計,") + "iif(税区分=0,'外税',iif(税区分=1,'非課税',iif(税区分=2,'内税','行固定税'))) as 税区分表示,") + "項目1,項目2,項目3,項目4,項目5,項目6,項目7,項目8,項目9,項目10") + " from " + table + " LEFT JOIN submeisai on " + table + ".システム見積番号=submeisai.システム伝票番号 and " + table + ".データー区分=submeisai.対象データー区分") + " where (" + table + ".データー区分=5) ") + dateCondition + lineCondition) + " order by " + orderColumn + " asc," + table + ".データー区分 asc,見積番号 asc,システム見積番号 asc,行番号 asc";
            return sql;
        }

        /// <summary>
        /// Builds the payments-received query over urimei rows of kind 3, with no join and no
        /// line-type filter.
        /// </summary>
        private string SQL_入金()
        {
            string table = "urimei";
            string dateFrom = Convert.ToString(clfun.Val(this.ymd1.Tag));
            string dateTo = Convert.ToString(clfun.Val(this.ymd2.Tag));
            if (Convert.ToInt64(dateFrom) > Convert.ToInt64(dateTo))
            {
                string temp = dateFrom;
                dateFrom = dateTo;
                dateTo = temp;
            }
            string dateCondition = "";
            string dateKind = Convert.ToString(this.cb_ymd.SelectedItem);
            string orderColumn = "";
            switch (dateKind)
            {
                // Receipts compare 取引日付 as a plain number, the same way the other business dates
                // are compared.
                case "入金日":
                    dateCondition = " and (取引日付>=" + dateFrom + " and 取引日付<=" + dateTo + ")";
                    orderColumn = "取引日付";
                    break;

                case "計上日":
                    dateCondition = " and (請求日付>=" + dateFrom + " and 請求日付<=" + dateTo + ")";
                    orderColumn = "請求日付";
                    break;

                case "入力日":
                    dateCondition = " and (データー最終更新日時>='" + dateFrom + "000000' and データー最終更新日時<='" + dateTo + "999999')";
                    orderColumn = "データー最終更新日時";
                    break;
            }
            string sql = "select '入金' as データー区分表示,";
            // Receipts use kind 3 and share their alias layout with SQL_支払. The last column is
            // 振込口座番号 from その他２ alone, while payments join その他２ and その他３.
            sql = (((sql + "データー作成日時 as 作成日時,データー最終更新日時 as 更新日時,売買番号 as 入金番号,取引日付 as 入金日付,請求日付,取引先番号 as 顧客番号,取引先名 as 顧客名," +
                "単価 as 振込額,単価消費税 as 相殺額,数量 as 値引,小計 as 値増,小計消費税 as 振込手数料,税込小計 as その他,仕入税込小計 as 合計,備考," +
                "iif(取引方法=0,'振込',iif(取引方法=1,'現金',iif(取引方法=2,'手形','その他'))) as 回収区分,その他１ as 手形日付,その他２ as 振込口座番号") + " from " + table) + " where (データー区分=3) " + dateCondition) + " order by " + orderColumn + " asc,データー区分 asc,売買番号 asc,システム売買番号 asc";
            return sql;
        }

        /// <summary>
        /// Builds the purchase-order query over hamimei rows of kind 14, joined to submeisai on
        /// システム予約番号.
        /// </summary>
        private string SQL_仕入発注()
        {
            string table = "hamimei";
            string dateFrom = Convert.ToString(clfun.Val(this.ymd1.Tag));
            string dateTo = Convert.ToString(clfun.Val(this.ymd2.Tag));
            if (Convert.ToInt64(dateFrom) > Convert.ToInt64(dateTo))
            {
                string temp = dateFrom;
                dateFrom = dateTo;
                dateTo = temp;
            }
            string dateCondition = "";
            string dateKind = Convert.ToString(this.cb_ymd.SelectedItem);
            string orderColumn = "";
            switch (dateKind)
            {
                case "発注日":
                    dateCondition = " and (取引日付>=" + dateFrom + " and 取引日付<=" + dateTo + ")";
                    orderColumn = "取引日付";
                    break;

                case "納品予定日":
                    dateCondition = " and (請求日付>=" + dateFrom + " and 請求日付<=" + dateTo + ")";
                    orderColumn = "請求日付";
                    break;

                case "入力日":
                    dateCondition = " and (" + table + ".データー最終更新日時>='" + dateFrom + "000000' and " + table + ".データー最終更新日時<='" + dateTo + "999999')";
                    orderColumn = table + ".データー最終更新日時";
                    break;
            }
            string lineCondition = "";
            string separator = "";
            if (this.cb_chu_meisai.Checked)
            {
                lineCondition = "明細区分=1";
                separator = " or ";
            }
            if (this.cb_chu_goukei.Checked)
            {
                lineCondition = lineCondition + separator + "明細区分=2";
            }
            if (lineCondition == "")
            {
                lineCondition = " and 明細区分=99 ";
            }
            else
            {
                lineCondition = " and (" + lineCondition + ")";
            }
            // Purchase orders use kind 14. They share the orders join on システム予約番号 but export no
            // cost subtotals.
            string sql = (((((((("select '仕入発注' as データー区分表示," + table + ".データー作成日時 as 作成日時," + table + ".データー最終更新日時 as 更新日時,行番号,見積番号,予約番号 as 発注番号,取引日付 as 発注日付,請求日付 as 納品予定日,取引先番号 as 仕入先番号,取引先名 as 仕入先名,社員番号,社員名,") + "商品番号,商品名,単位,単価 as 税抜単価,単価消費税,(税抜単価+単価消費税) as 税込単価,数量,残数 as 受注残数,受注数初期 as 初期受注数,小計 as 税抜小計,小計消費税,税込小計,備考,") + "仕入単価 as 仕入税抜単価,仕入単価消費税,(仕入税抜単価+仕入単価消費税) as 仕入税込単価,") + "iif(税区分=0,'外税',iif(税区分=1,'非課税',iif(税区分=2,'内税','行固定税'))) as 税区分表示,") + "項目1,項目2,項目3,項目4,項目5,項目6,項目7,項目8,項目9,項目10") + " from " + table + " LEFT JOIN submeisai on " + table + ".システム予約番号=submeisai.システム伝票番号 and " + table + ".データー区分=submeisai.対象データー区分") + " where (" + table + ".データー区分=14) ") + dateCondition + lineCondition) + " order by " + orderColumn + " asc," + table + ".データー区分 asc,売買番号 asc,システム売買番号 asc,行番号 asc";
            // 残数 and 受注数初期 are exported under the same order column names that SQL_受注 uses.
            return sql;
        }
    }
}
