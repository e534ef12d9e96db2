/*
 * A Windows Forms maintenance screen that edits two tables through ADODB. The first, 'bikou',
 * holds remarks: each remark is a group of numbered lines that share one name and number. The
 * second, 'bikou_komento', holds comment lists keyed by the index of the selected cb_komento item.
 * On load the grids are formatted and the first line of every remark is listed in hyou. Clicking a
 * row loads that remark's lines into hyou_koment and its number into the hidden sysno box, which
 * registration and deletion then read. Both save paths delete the stored rows for their key and
 * re-insert the non-blank grid rows, and every button click and function key goes through one
 * handler that switches on the sender Label's Name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ADODB;


namespace hanbai200
{
    /// <summary>
    /// The form holds its own state only in its controls: sysno, name and the three grids carry
    /// everything the registration, deletion and recall methods exchange.
    /// </summary>
    public class mst_bikou : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lab_bt_cls;
        private System.Windows.Forms.TextBox name;
        private System.Windows.Forms.DataGridView hyou;
        private System.Windows.Forms.Label lab_bt_end;
        private System.Windows.Forms.Label lab_bt_tou;
        private System.Windows.Forms.Label lab_bt_del;
        private System.Windows.Forms.Panel pl_msg_ms;
        private System.Windows.Forms.Label lab_komento;
        /// <summary>
        /// This hidden box holds the number of the remark currently loaded, and registration and
        /// deletion read it. A zero value means no remark is loaded, so registration creates a new
        /// number and deletion refuses to run.
        /// </summary>
        private System.Windows.Forms.TextBox sysno;
        private System.Windows.Forms.Label lab_midasi;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lab_bt_gyou_del;
        private System.Windows.Forms.DataGridView hyou_koment;
        private System.Windows.Forms.Label lab_msg;
        private System.Windows.Forms.Label lab_bt_print;
        private System.Windows.Forms.TabControl tb_bikou;
        private System.Windows.Forms.TabPage tb_koment;
        private System.Windows.Forms.TabPage tb_syouhin;
        private System.Windows.Forms.ComboBox cb_komento;
        private System.Windows.Forms.DataGridView hyou_komelist;
        /// <summary>
        /// This box sits off-screen at a negative Y and has TabStop off. Comment registration moves
        /// focus here to pull focus out of hyou_komelist before reading its cells.
        /// </summary>
        private System.Windows.Forms.TextBox btfocus;
        private System.Windows.Forms.Label lab_bt_tou_komento;
        private System.Windows.Forms.Label lab_bt_del_koment;
        private System.Windows.Forms.Button bt_hyoujyun;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lab_msg_komento;

        /// <summary>
        /// This is the standard designer disposal. The components container is disposed only on an
        /// explicit Dispose, not during finalization.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing ){
                if(components != null){
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region コード
        /// <summary>
        /// All the clickable buttons except bt_hyoujyun are Labels sharing the same three handlers,
        /// and the click handler picks its action from the Label's Name. Renaming a label here
        /// therefore silently disconnects its action. KeyPreview is set so the form's KeyDown sees
        /// function keys before the focused control does. lab_bt_print's Tag "bikou" is the value
        /// passed to the print call.
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.name = new System.Windows.Forms.TextBox();
            this.hyou = new System.Windows.Forms.DataGridView();
            this.sysno = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.hyou_koment = new System.Windows.Forms.DataGridView();
            this.lab_msg = new System.Windows.Forms.Label();
            this.lab_midasi = new System.Windows.Forms.Label();
            this.pl_msg_ms = new System.Windows.Forms.Panel();
            this.lab_komento = new System.Windows.Forms.Label();
            this.lab_bt_gyou_del = new System.Windows.Forms.Label();
            this.lab_bt_cls = new System.Windows.Forms.Label();
            this.lab_bt_del = new System.Windows.Forms.Label();
            this.lab_bt_tou = new System.Windows.Forms.Label();
            this.lab_bt_end = new System.Windows.Forms.Label();
            this.lab_bt_print = new System.Windows.Forms.Label();
            this.tb_bikou = new System.Windows.Forms.TabControl();
            this.tb_koment = new System.Windows.Forms.TabPage();
            this.lab_msg_komento = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lab_bt_tou_komento = new System.Windows.Forms.Label();
            this.lab_bt_del_koment = new System.Windows.Forms.Label();
            this.bt_hyoujyun = new System.Windows.Forms.Button();
            this.btfocus = new System.Windows.Forms.TextBox();
            this.cb_komento = new System.Windows.Forms.ComboBox();
            this.hyou_komelist = new System.Windows.Forms.DataGridView();
            this.tb_syouhin = new System.Windows.Forms.TabPage();
            ((System.ComponentModel.ISupportInitialize)(this.hyou)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyou_koment)).BeginInit();
            this.pl_msg_ms.SuspendLayout();
            this.tb_bikou.SuspendLayout();
            this.tb_koment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hyou_komelist)).BeginInit();
            this.tb_syouhin.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.SteelBlue;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(10, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 22);
            this.label2.TabIndex = 132;
            this.label2.Text = "備考名";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // name
            // 
            this.name.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.name.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.name.Location = new System.Drawing.Point(122, 36);
            this.name.MaxLength = 15;
            this.name.Name = "name";
            this.name.Size = new System.Drawing.Size(204, 22);
            this.name.TabIndex = 1;
            this.name.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.name_KeyDown);
            this.name.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // hyou
            // 
            this.hyou.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.hyou.Location = new System.Drawing.Point(349, 96);
            this.hyou.Name = "hyou";
            this.hyou.RowTemplate.Height = 21;
            this.hyou.Size = new System.Drawing.Size(230, 323);
            this.hyou.TabIndex = 146;
            this.hyou.TabStop = false;
            this.hyou.Click += new System.EventHandler(this.リスト表_Click);
            // 
            // sysno
            // 
            this.sysno.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sysno.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.sysno.Location = new System.Drawing.Point(416, 3);
            this.sysno.MaxLength = 40;
            this.sysno.Name = "sysno";
            this.sysno.Size = new System.Drawing.Size(63, 22);
            this.sysno.TabIndex = 53;
            this.sysno.Visible = false;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label20.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(328, 3);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(82, 22);
            this.label20.TabIndex = 52;
            this.label20.Text = "備考番号";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label20.Visible = false;
            // 
            // hyou_koment
            // 
            this.hyou_koment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.hyou_koment.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.hyou_koment.Location = new System.Drawing.Point(10, 96);
            this.hyou_koment.Name = "hyou_koment";
            this.hyou_koment.RowTemplate.Height = 21;
            this.hyou_koment.Size = new System.Drawing.Size(230, 323);
            this.hyou_koment.TabIndex = 146;
            this.hyou_koment.TabStop = false;
            // 
            // lab_msg
            // 
            this.lab_msg.BackColor = System.Drawing.Color.White;
            this.lab_msg.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_msg.ForeColor = System.Drawing.Color.Red;
            this.lab_msg.Location = new System.Drawing.Point(6, 3);
            this.lab_msg.Name = "lab_msg";
            this.lab_msg.Size = new System.Drawing.Size(276, 30);
            this.lab_msg.TabIndex = 147;
            this.lab_msg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.lab_midasi.TabIndex = 129;
            this.lab_midasi.Text = "　備考マスター";
            this.lab_midasi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pl_msg_ms
            // 
            this.pl_msg_ms.BackgroundImage = global::hanbai200.Properties.Resources.msg_back;
            this.pl_msg_ms.Controls.Add(this.lab_komento);
            this.pl_msg_ms.Location = new System.Drawing.Point(16, 38);
            this.pl_msg_ms.Name = "pl_msg_ms";
            this.pl_msg_ms.Size = new System.Drawing.Size(569, 61);
            this.pl_msg_ms.TabIndex = 130;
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
            // lab_bt_gyou_del
            // 
            this.lab_bt_gyou_del.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_gyou_del.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_gyou_del.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_gyou_del.Location = new System.Drawing.Point(7, 63);
            this.lab_bt_gyou_del.Name = "lab_bt_gyou_del";
            this.lab_bt_gyou_del.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_gyou_del.TabIndex = 143;
            this.lab_bt_gyou_del.Text = "行削除";
            this.lab_bt_gyou_del.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_gyou_del.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_gyou_del.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_gyou_del.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // lab_bt_cls
            // 
            this.lab_bt_cls.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_cls.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_cls.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_cls.Location = new System.Drawing.Point(499, 63);
            this.lab_bt_cls.Name = "lab_bt_cls";
            this.lab_bt_cls.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_cls.TabIndex = 143;
            this.lab_bt_cls.Text = "画面クリア\r\n[F8]";
            this.lab_bt_cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_cls.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_cls.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_cls.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // lab_bt_del
            // 
            this.lab_bt_del.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_del.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_del.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_del.Location = new System.Drawing.Point(83, 63);
            this.lab_bt_del.Name = "lab_bt_del";
            this.lab_bt_del.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_del.TabIndex = 137;
            this.lab_bt_del.Text = "削除\r\n[F11]";
            this.lab_bt_del.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_del.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_del.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_del.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // lab_bt_tou
            // 
            this.lab_bt_tou.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_tou.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_tou.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_tou.Location = new System.Drawing.Point(160, 63);
            this.lab_bt_tou.Name = "lab_bt_tou";
            this.lab_bt_tou.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_tou.TabIndex = 138;
            this.lab_bt_tou.Text = "登録\r\n[F12]";
            this.lab_bt_tou.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_tou.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_tou.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_tou.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // lab_bt_end
            // 
            this.lab_bt_end.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_end.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_end.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_end.Location = new System.Drawing.Point(505, 4);
            this.lab_bt_end.Name = "lab_bt_end";
            this.lab_bt_end.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_end.TabIndex = 139;
            this.lab_bt_end.Text = "閉じる\r\n[Esc]";
            this.lab_bt_end.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_end.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_end.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_end.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // lab_bt_print
            // 
            this.lab_bt_print.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_print.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_print.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_print.Location = new System.Drawing.Point(424, 4);
            this.lab_bt_print.Name = "lab_bt_print";
            this.lab_bt_print.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_print.TabIndex = 148;
            this.lab_bt_print.Tag = "bikou";
            this.lab_bt_print.Text = "印　刷\r\n[F10]";
            this.lab_bt_print.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_print.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_print.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_print.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // tb_bikou
            // 
            this.tb_bikou.Controls.Add(this.tb_koment);
            this.tb_bikou.Controls.Add(this.tb_syouhin);
            this.tb_bikou.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tb_bikou.Location = new System.Drawing.Point(16, 112);
            this.tb_bikou.Name = "tb_bikou";
            this.tb_bikou.SelectedIndex = 0;
            this.tb_bikou.Size = new System.Drawing.Size(602, 470);
            this.tb_bikou.TabIndex = 149;
            this.tb_bikou.TabIndexChanged += new System.EventHandler(this.tb_bikou_TabIndexChanged);
            // 
            // tb_koment
            // 
            this.tb_koment.BackColor = System.Drawing.Color.White;
            this.tb_koment.Controls.Add(this.lab_msg_komento);
            this.tb_koment.Controls.Add(this.label1);
            this.tb_koment.Controls.Add(this.lab_bt_tou_komento);
            this.tb_koment.Controls.Add(this.lab_bt_del_koment);
            this.tb_koment.Controls.Add(this.bt_hyoujyun);
            this.tb_koment.Controls.Add(this.btfocus);
            this.tb_koment.Controls.Add(this.cb_komento);
            this.tb_koment.Controls.Add(this.hyou_komelist);
            this.tb_koment.Location = new System.Drawing.Point(4, 22);
            this.tb_koment.Name = "tb_koment";
            this.tb_koment.Padding = new System.Windows.Forms.Padding(3);
            this.tb_koment.Size = new System.Drawing.Size(594, 444);
            this.tb_koment.TabIndex = 0;
            this.tb_koment.Text = "コメント";
            // 
            // lab_msg_komento
            // 
            this.lab_msg_komento.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_msg_komento.Location = new System.Drawing.Point(356, 36);
            this.lab_msg_komento.Name = "lab_msg_komento";
            this.lab_msg_komento.Size = new System.Drawing.Size(209, 24);
            this.lab_msg_komento.TabIndex = 154;
            this.lab_msg_komento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.SteelBlue;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(10, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 21);
            this.label1.TabIndex = 153;
            this.label1.Text = "コメント種類";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_bt_tou_komento
            // 
            this.lab_bt_tou_komento.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_tou_komento.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_tou_komento.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_tou_komento.Location = new System.Drawing.Point(436, 66);
            this.lab_bt_tou_komento.Name = "lab_bt_tou_komento";
            this.lab_bt_tou_komento.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_tou_komento.TabIndex = 151;
            this.lab_bt_tou_komento.Text = "登録\r\n[F12]";
            this.lab_bt_tou_komento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_tou_komento.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_tou_komento.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_tou_komento.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // lab_bt_del_koment
            // 
            this.lab_bt_del_koment.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_del_koment.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_del_koment.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_del_koment.Location = new System.Drawing.Point(356, 66);
            this.lab_bt_del_koment.Name = "lab_bt_del_koment";
            this.lab_bt_del_koment.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_del_koment.TabIndex = 152;
            this.lab_bt_del_koment.Text = "行削除";
            this.lab_bt_del_koment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_del_koment.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_del_koment.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_del_koment.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // bt_hyoujyun
            // 
            this.bt_hyoujyun.Location = new System.Drawing.Point(359, 113);
            this.bt_hyoujyun.Name = "bt_hyoujyun";
            this.bt_hyoujyun.Size = new System.Drawing.Size(77, 34);
            this.bt_hyoujyun.TabIndex = 150;
            this.bt_hyoujyun.Text = "標準設定";
            this.bt_hyoujyun.UseVisualStyleBackColor = true;
            this.bt_hyoujyun.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.bt_hyoujyun.Click += new System.EventHandler(this.bt_hyoujyun_Click);
            this.bt_hyoujyun.MouseEnter += new System.EventHandler(this.キー操作表示_取得_ボタン);
            // 
            // btfocus
            // 
            this.btfocus.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btfocus.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.btfocus.Location = new System.Drawing.Point(356, -124);
            this.btfocus.MaxLength = 15;
            this.btfocus.Name = "btfocus";
            this.btfocus.Size = new System.Drawing.Size(36, 22);
            this.btfocus.TabIndex = 148;
            this.btfocus.TabStop = false;
            // 
            // cb_komento
            // 
            this.cb_komento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_komento.FormattingEnabled = true;
            this.cb_komento.Location = new System.Drawing.Point(118, 36);
            this.cb_komento.Name = "cb_komento";
            this.cb_komento.Size = new System.Drawing.Size(222, 21);
            this.cb_komento.TabIndex = 1;
            this.cb_komento.SelectedIndexChanged += new System.EventHandler(this.cb_komento_SelectedIndexChanged);
            this.cb_komento.MouseEnter += new System.EventHandler(this.キー操作表示_取得_コンボボックス);
            this.cb_komento.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            // 
            // hyou_komelist
            // 
            this.hyou_komelist.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.hyou_komelist.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.hyou_komelist.Location = new System.Drawing.Point(10, 66);
            this.hyou_komelist.Name = "hyou_komelist";
            this.hyou_komelist.RowTemplate.Height = 21;
            this.hyou_komelist.Size = new System.Drawing.Size(330, 311);
            this.hyou_komelist.TabIndex = 0;
            this.hyou_komelist.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.表のフォーカス消す_RowPrePaint);
            // 
            // tb_syouhin
            // 
            this.tb_syouhin.BackColor = System.Drawing.Color.White;
            this.tb_syouhin.Controls.Add(this.lab_msg);
            this.tb_syouhin.Controls.Add(this.hyou);
            this.tb_syouhin.Controls.Add(this.hyou_koment);
            this.tb_syouhin.Controls.Add(this.label20);
            this.tb_syouhin.Controls.Add(this.lab_bt_tou);
            this.tb_syouhin.Controls.Add(this.name);
            this.tb_syouhin.Controls.Add(this.sysno);
            this.tb_syouhin.Controls.Add(this.lab_bt_del);
            this.tb_syouhin.Controls.Add(this.label2);
            this.tb_syouhin.Controls.Add(this.lab_bt_cls);
            this.tb_syouhin.Controls.Add(this.lab_bt_gyou_del);
            this.tb_syouhin.Location = new System.Drawing.Point(4, 22);
            this.tb_syouhin.Name = "tb_syouhin";
            this.tb_syouhin.Padding = new System.Windows.Forms.Padding(3);
            this.tb_syouhin.Size = new System.Drawing.Size(594, 444);
            this.tb_syouhin.TabIndex = 1;
            this.tb_syouhin.Text = "商品備考リスト";
            // 
            // mst_bikou
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(639, 603);
            this.Controls.Add(this.tb_bikou);
            this.Controls.Add(this.lab_bt_print);
            this.Controls.Add(this.lab_midasi);
            this.Controls.Add(this.pl_msg_ms);
            this.Controls.Add(this.lab_bt_end);
            this.KeyPreview = true;
            this.Name = "mst_bikou";
            this.Text = "備考マスター";
            this.Load += new System.EventHandler(this.mst_bikou_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.メインボタン_共通キー操作Keydown);
            ((System.ComponentModel.ISupportInitialize)(this.hyou)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyou_koment)).EndInit();
            this.pl_msg_ms.ResumeLayout(false);
            this.tb_bikou.ResumeLayout(false);
            this.tb_koment.ResumeLayout(false);
            this.tb_koment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hyou_komelist)).EndInit();
            this.tb_syouhin.ResumeLayout(false);
            this.tb_syouhin.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        public mst_bikou()
        {
            InitializeComponent();
        }

        //----
        //起動時
        //----
        private void mst_bikou_Load(object sender, System.EventArgs e)
        {
            // The grids must be formatted first, because that sets hyou to two columns and the
            // list fill writes into hyou[1, row].
            表書式設定();
            備考リスト表示();
            // The form is placed 50 pixels right and down from the currently active form. If no
            // form is active, ActiveForm is null and the resulting exception is swallowed, so the
            // default position is kept.
            try
            {
                this.Location
                    = new System.Drawing.Point(
                    ActiveForm.Location.X + 50,
                    ActiveForm.Location.Y + 50);
            }
            catch
            {
            }
        }


        //----
        //表書式設定
        //----
        private void 表書式設定()
        {
            //表1設定
            hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            // The header height can only be set while the size mode allows resizing, because
            // AutoSize ignores an explicit height. The mode is switched to DisableResizing
            // afterwards to fix the height at 20.
            hyou.ColumnHeadersHeight = 20;
            hyou.RowTemplate.Height = 25;

            //サイズ変更不可
            hyou.AllowUserToResizeColumns = false;
            hyou.AllowUserToResizeRows = false;
            hyou.ReadOnly = true; //読み取り専用
            hyou.AllowUserToAddRows = false; //行の追加不可（Mono は新規行に入れた値を保たない）

            hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            hyou.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            hyou.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            hyou.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // Column 0 shows the remark name, and the hidden column 1 holds the remark number that
            // recall reads back. Starting with one row guarantees hyou[0, 0] exists for the
            // CurrentCell assignment below.
            hyou.ColumnCount = 2;
            hyou.RowCount = 1;
            hyou.ScrollBars = ScrollBars.Vertical;
            hyou.RowHeadersVisible = false; //行ヘッダー非表示
            hyou.Columns[0].Width = 210;
            hyou.Columns[1].Visible = false;

            hyou.Columns[0].HeaderText = "備　考　名";
            hyou.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hyou.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            //ソート禁止
            foreach (DataGridViewColumn c in hyou.Columns)
            {
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
                c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            //カーソル消して操作不可にする
            hyou.CurrentCell = hyou[0, 0];
            hyou.FirstDisplayedScrollingColumnIndex = 0;


            //表2設定
            hyou_koment.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            hyou_koment.ColumnHeadersHeight = 20;
            hyou_koment.RowTemplate.Height = 25;

            //サイズ変更不可
            hyou_koment.AllowUserToResizeColumns = false;
            hyou_koment.AllowUserToResizeRows = false;
            // hyou_koment stays editable because its column 0 is where the remark lines are typed.
            // The shown code reads and writes only column 0, never column 1.
            hyou_koment.ReadOnly = false;

            hyou_koment.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            hyou_koment.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            hyou_koment.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            hyou_koment.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            hyou_koment.ColumnCount = 2;
            hyou_koment.RowCount = 1;
            hyou_koment.ScrollBars = ScrollBars.Vertical;
            hyou_koment.RowHeadersVisible = false; //行ヘッダー非表示
            hyou_koment.Columns[0].Width = 210;
            hyou_koment.Columns[1].Visible = false;

            hyou_koment.Columns[0].HeaderText = "コメント";
            hyou_koment.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //ソート禁止
            foreach (DataGridViewColumn c in hyou_koment.Columns)
            {
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
                c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }


            //表3設定
            hyou_komelist.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            hyou_komelist.ColumnHeadersHeight = 20;
            hyou_komelist.RowTemplate.Height = 25;

            //サイズ変更不可
            hyou_komelist.AllowUserToResizeColumns = false;
            hyou_komelist.AllowUserToResizeRows = false;
            hyou_komelist.ReadOnly = false;

            hyou_komelist.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            hyou_komelist.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            hyou_komelist.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            hyou_komelist.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            hyou_komelist.ColumnCount = 2;
            hyou_komelist.RowCount = 1;
            hyou_komelist.ScrollBars = ScrollBars.Vertical;
            hyou_komelist.RowHeadersVisible = false; //行ヘッダー非表示
            // Column 0 shows "標準" for the default comment. It is read-only so it can only be
            // changed through bt_hyoujyun, while column 1 holds the editable comment text.
            hyou_komelist.Columns[0].ReadOnly = true;
            hyou_komelist.Columns[0].Width = 50;
            hyou_komelist.Columns[1].Width = 260;

            //見出し設定
            hyou_komelist.Columns[0].HeaderText = "標準";
            hyou_komelist.Columns[1].HeaderText = "コメント";

            hyou_komelist.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            hyou_komelist.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //ソート禁止
            foreach (DataGridViewColumn c in hyou_komelist.Columns)
            {
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
                c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }


            //コンボボックス設定
            cb_komento.Items.Clear();

            // Each item's position is stored as データー区分 for its comment list, so inserting,
            // removing or reordering items changes which stored list every later index refers to.
            // The empty strings keep later positions fixed. Indexes 1 to 4, the indented entries
            // under the quotation header, are the only ones that show the default-setting button.
            cb_komento.Items.Add("伝票備考（見積）");
            cb_komento.Items.Add("　・有効期限");
            cb_komento.Items.Add("　・納入期限");
            cb_komento.Items.Add("　・納入場所");
            cb_komento.Items.Add("　・取引方法");

            cb_komento.Items.Add("伝票備考（受注）");

            cb_komento.Items.Add("伝票備考（売上）");

            cb_komento.Items.Add("伝票備考（発注）");

            cb_komento.Items.Add("伝票備考（仕入）");

            cb_komento.Items.Add("伝票備考（入金）");

            cb_komento.Items.Add("伝票備考（支払）");

            cb_komento.Items.Add("サブ明細売上01");
            cb_komento.Items.Add("サブ明細売上02");
            cb_komento.Items.Add("サブ明細売上03");
            cb_komento.Items.Add("サブ明細売上04");
            cb_komento.Items.Add("サブ明細売上05");
            cb_komento.Items.Add("サブ明細売上06");
            cb_komento.Items.Add("サブ明細売上07");
            cb_komento.Items.Add("サブ明細売上08");
            cb_komento.Items.Add("");
            cb_komento.Items.Add("");

            cb_komento.Items.Add("サブ明細仕入01");
            cb_komento.Items.Add("サブ明細仕入02");
            cb_komento.Items.Add("サブ明細仕入03");
            cb_komento.Items.Add("サブ明細仕入04");
            cb_komento.Items.Add("サブ明細仕入05");
            cb_komento.Items.Add("サブ明細仕入06");
            cb_komento.Items.Add("サブ明細仕入07");
            cb_komento.Items.Add("サブ明細仕入08");
            cb_komento.Items.Add("");
            cb_komento.Items.Add("");
        }

        //----
        //備考リスト表示
        //----
        private void 備考リスト表示()
        {
            //表の初期化
            hyou.RowCount = 1;
            // The list is reset to one blank row so that even an empty table leaves row 0
            // available for the CurrentCell assignment at the end.
            hyou[0, 0].Value = "";
            hyou[1, 0].Value = "";

            ADODB.Connection CN = new ADODB.Connection();
            ADODB.Recordset RS = new ADODB.Recordset();

            string DBPATH;
            DBPATH = Convert.ToString(clfun.f_dbpro("uridata"));
            CN.Open(DBPATH, "", "", 0);

            //データベース読込み
            string STR1, STR2;
            STR1 = "select * from bikou";
            STR2 = " where 行番号=1 order by 備考番号 asc";
            string SQLSTR;
            SQLSTR = STR1 + STR2;

            RS.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            RS.Open(SQLSTR, CN,
                    ADODB.CursorTypeEnum.adOpenStatic,
                    ADODB.LockTypeEnum.adLockReadOnly, 0);

            // With a client-side cursor, RecordCount is the real row count. On zero rows hyou
            // keeps its single blank row, and that row's hidden number stays empty.
            if (RS.RecordCount > 0)
            {
                hyou.RowCount = RS.RecordCount;
            }

            int I = 0;

            while (!RS.EOF)
            {
                hyou[0, I].Value = Convert.ToString(
                    RS.Fields["名称"].Value);

                // The number is stored as text in the hidden column, and recall converts it back
                // to a number.
                hyou[1, I].Value = Convert.ToString(clfun.Val(
                     RS.Fields["備考番号"].Value));
                I = I + 1;

                RS.MoveNext();
            }

            RS.Close();
            CN.Close();

            hyou.CurrentCell = hyou[0, 0];
        }

        //----
        //備考登録
        //----
        private void マスター登録()
        {
            // Registration first validates that a name and at least one non-empty line exist. It
            // then asks before overwriting an existing number. Finally it deletes every stored
            // line of that number and re-inserts the grid rows as consecutive lines.
            name.Focus();  //画面移動でエラー吐くからこれも入れる


            string AMSG, BMSG;
            AMSG = "";
            BMSG = "";

            long NO;
            NO = Convert.ToInt64(clfun.Val(sysno.Text));

            //マスター名と連番のみ15文字合わせ
            string NAME;
            NAME = clfun.マスター文字数揃(name.Text, 15);

            //内容
            string SZEI;
            SZEI = "";

            int CNTU;
            CNTU = 1;

            //備考名
            if (NAME == "")
            {
                // BMSG is never assigned anything but an empty string, so the name is the only
                // field reported here.
                AMSG = AMSG + BMSG + "備考名";
            }

            if (AMSG != "")
            {
                MessageBox.Show(AMSG + " が未入力です", "未入力",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }
            int I;

            int NNCNNT;
            NNCNNT = 1;

            // NNCNNT stays 1 only when every row's column 0 converts to an empty string; a null
            // cell value also converts to an empty string.
            for (I = 0; I <= hyou_koment.RowCount - 1; I++)
            {
                if (
                    (Convert.ToString(hyou_koment[0, I].Value) != "") &&
                    (Convert.ToString(hyou_koment[0, I].Value) != null))
                {
                    NNCNNT = 0;
                }
            }
            if (NNCNNT == 1)
            {
                MessageBox.Show("コメントを入力してください", "コメント未入力",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            //新規登録時は先頭呼び出し
            if (NO == 0)
            {
                // A number of zero means nothing was recalled, so a new number is taken from
                // ReceiveFileHelper.番号取得.
                NO = Convert.ToInt64(ReceiveFileHelper.番号取得("", 1));
            }

            ADODB.Connection CN = new ADODB.Connection();
            ADODB.Recordset RS = new ADODB.Recordset();
            string DBPATH;
            DBPATH = Convert.ToString(clfun.f_dbpro("uridata"));
            CN.Open(DBPATH, "", "", 0);
            string STR1, STR2;
            STR1 = "select * from bikou ";
            STR2 = "where 備考番号=" + Convert.ToString(NO);
            string SQLSTR = STR1 + STR2;

            RS.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            RS.Open(SQLSTR, CN,
                    ADODB.CursorTypeEnum.adOpenStatic,
                    ADODB.LockTypeEnum.adLockReadOnly, 0);

            // HANTEI records whether any line already exists for this number. The overwrite
            // question is asked only in that case.
            int HANTEI = 0;

            if (!RS.EOF)
            {
                HANTEI = 1;
            }
            RS.Close();
            CN.Close();
            if (HANTEI == 1)
            {
                DialogResult YN = MessageBox.Show(
                    "上書しますか。\r\r【は　い】：上書登録\r【いいえ】：登録しない",
                        "上書", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning);


                if (YN == DialogResult.No)
                {
                    return;
                }
            }

            // The old lines are deleted before the insert, so a shorter edit leaves no stale
            // trailing lines behind.
            CN.Open(DBPATH, "", "", 0);
            STR1 = "delete * from bikou ";
            STR2 = "where 備考番号=" + Convert.ToString(NO);
            SQLSTR = STR1 + STR2;

            RS.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            RS.Open(SQLSTR, CN,
                    ADODB.CursorTypeEnum.adOpenStatic,
                    ADODB.LockTypeEnum.adLockReadOnly, 0);

            // The table is reopened by name with an optimistic lock so that AddNew and Update can
            // write rows.
            RS.Open("bikou", CN,
                    ADODB.CursorTypeEnum.adOpenStatic,
                    ADODB.LockTypeEnum.adLockOptimistic, 0);


            for (I = 0; I <= hyou_koment.RowCount - 1; I++)
            {
                SZEI = clfun.マスター文字数揃(hyou_koment[0, I].Value, 30);

                //商品名の入ってない行は除く
                if ((SZEI != "") && (SZEI != null))
                {
                    RS.AddNew("備考番号", NO);
                    RS.Fields["行番号"].Value = CNTU;
                    RS.Fields["名称"].Value = NAME;
                    RS.Fields["表示内容"].Value = SZEI;
                    RS.Fields["更新日"].Value = ReceiveFileHelper.当日日付();
                    RS.Update("備考番号", NO);

                    CNTU = CNTU + 1;

                }
            }

            RS.Close();
            CN.Close();
            //表示初期化
            備考リスト表示();
            画面クリア処理();

            lab_msg.Text = "登録完了";
            name.Focus();

        }

        //**************************************
        //マスター削除
        //**************************************
        private void マスター削除()
        {

            long NO;
            NO = Convert.ToInt64(
                clfun.Val(sysno.Text));

            // Deletion works only on a remark that has been recalled, because sysno is set only by
            // recall.
            if (NO == 0)
            {
                MessageBox.Show("削除できる備考項目が表示されていません。", "削除未表示");
                return;
            }

            DialogResult YN = MessageBox.Show(
                "現在表示されている備考を削除します。\r\r【は　い】：削除\r【いいえ】：削除しない",
                    "削除", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning);

            if (YN == DialogResult.No)
            {
                return;
            }


            ADODB.Connection CN = new ADODB.Connection();
            ADODB.Recordset RS = new ADODB.Recordset();

            //マスター使用済み確認
            string AMSG;
            AMSG = "";

            string BMSG;
            BMSG = "";

            //DB接続開始
            string DBPATH;
            DBPATH = Convert.ToString(clfun.f_dbpro("uridata"));
            CN.Open(DBPATH, "", "", 0);

            RS.CursorLocation = ADODB.CursorLocationEnum.adUseClient;

            // The loop body runs once. The break statements act as an early exit from the usage
            // check, which looks for products whose 備考番号１ or 備考番号２ refers to this number.
            while (true)
            {
                BMSG = "select * from syouhin where " +
                " 備考番号１=" + Convert.ToString(NO) +
                " or 備考番号２=" + Convert.ToString(NO);

                RS.Open(BMSG, CN,
                    ADODB.CursorTypeEnum.adOpenStatic,
                    ADODB.LockTypeEnum.adLockReadOnly, 0);

                if (!RS.EOF)
                {
                    AMSG = "商品マスター" + "\r";
                    RS.Close();
                    break;
                }

                RS.Close();

                break;
            }



            CN.Close();
            //データベース接続終了

            //使用済みの可能性有りのときメッセージ出して終了
            if ((AMSG != ""))
            {
                // A referenced remark is never deleted; the message names the table that uses it.
                MessageBox.Show("削除対象の備考は既に使用されています。削除できません。" + "\r\r" + AMSG, "削除使用");
                return;
            }


            //マスター使用済み確認完了後データ消去
            CN.Open(DBPATH, "", "", 0);
            string STR1, STR2;
            STR1 = "delete * from bikou ";
            // This removes all lines of the remark at once, since every line shares the same 備考番号.
            STR2 = "where 備考番号=" + Convert.ToString(NO).Trim();
            string SQLSTR;
            SQLSTR = STR1 + STR2;


            RS.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            RS.Open(SQLSTR, CN,
                    ADODB.CursorTypeEnum.adOpenStatic,
                    ADODB.LockTypeEnum.adLockOptimistic, 0);

            CN.Close();


            //表示初期化
            備考リスト表示();
            画面クリア処理();

            lab_msg.Text = "削除完了";
            name.Focus();

        }

        //----
        //マスター呼出
        //----
        private void マスター呼出()
        {
            //マスター表示
            画面クリア処理();

            int I;
            // The remark is chosen by the row of hyou's current cell, whose hidden column 1 holds
            // the number.
            I = hyou.CurrentCell.RowIndex;

            long NO;
            NO = Convert.ToInt64(
                clfun.Val(hyou[1, I].Value));


            //NOが0の時選択行が過去になくて呼び出されてる状態なので画面クリアのみで処理しない
            if (NO == 0)
            {
                return;
            }

            ADODB.Connection CN = new ADODB.Connection();
            ADODB.Recordset RS = new ADODB.Recordset();
            string DBPATH;
            DBPATH = Convert.ToString(clfun.f_dbpro("uridata"));

            CN.Open(DBPATH, "", "", 0);

            //文字結合作業
            string STR1, STR2;
            STR1 = "select * from bikou";
            STR2 = " where 備考番号=" + Convert.ToString(NO) + " order by 行番号 asc";
            string SQLSTR;
            SQLSTR = STR1 + STR2;

            RS.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            RS.Open(SQLSTR, CN,
                    ADODB.CursorTypeEnum.adOpenStatic,
                    ADODB.LockTypeEnum.adLockReadOnly, 0);

            if (RS.RecordCount > 0)
            {
                // One extra row is added beyond the stored lines, leaving a blank row for typing a
                // new line. When there are zero records, the grid keeps the single row left by the
                // clear.
                hyou_koment.RowCount = RS.RecordCount + 1;
            }

            int CNTY;
            CNTY = 0;

            while (!RS.EOF)
            {
                // name and sysno are rewritten on every line with the same values, because all
                // lines of one remark share them.
                name.Text = Convert.ToString(RS.Fields["名称"].Value);
                sysno.Text = Convert.ToString(RS.Fields["備考番号"].Value);

                hyou_koment[0, CNTY].Value = Convert.ToString(RS.Fields["表示内容"].Value);

                CNTY++;

                RS.MoveNext();
            }

            RS.Close();
            CN.Close();

            hyou_koment.CurrentCell = hyou_koment[0, 0];
            hyou_koment.Focus();
        }


        //----
        //画面クリア
        //----
        private void 画面クリア処理()
        {
            // Clearing sysno is what makes the next registration create a new number instead of
            // overwriting the previous one.
            name.Text = "";
            hyou_koment.RowCount = 1;
            hyou_koment[0, 0].Value = "";
            sysno.Text = "";

            name.Focus();
        }

        //行削除部分だよ
        private void 行削除()
        {
            // This removes the current row of hyou_koment. The last row is only blanked, never
            // removed, so the grid always keeps at least one row.
            int I;
            I = hyou_koment.CurrentCell.RowIndex;

            //最終行が選択されていたら値を削除する
            if (hyou_koment.RowCount - 1 <= I)
            {
                hyou_koment[0, I].Value = "";
                return;
            }
            //行を削除
            hyou_koment.Rows.RemoveAt(I);

        }

        //--------
        //メインボタン関連
        //ボタン操作関連
        //--------
        private void メインボタン_リック処理(object sender, System.EventArgs e)
        {
            // The action is chosen by the sender Label's Name; a name with no matching case does
            // nothing here. The print case returns early, so it is the only action that skips the
            // final focus move to name.
            switch (Convert.ToString(((Label)sender).Name))
            {
                case "lab_bt_gyou_del":
                    行削除();
                    break;

                case "lab_bt_tou":
                    マスター登録();
                    break;

                case "lab_bt_del":
                    マスター削除();
                    break;

                case "lab_bt_end":
                    this.Close();
                    break;

                case "lab_bt_cls":
                    画面クリア処理();
                    break;

                case "lab_bt_print":
                    // The print call receives the label's Tag, which is "bikou".
                    clfun.フォームオープン_マスター印刷(
                        Convert.ToString(((System.Windows.Forms.Label)sender).Tag));
                    return;
                case "lab_bt_del_koment":
                    コメントマスター行削除();
                    break;
                case "lab_bt_tou_komento":
                    コメントマスター登録();
                    break;
            }

            name.Focus();

        }

        private void メインボタン_マウスEnter(object sender, System.EventArgs e)
        {
            ((Label)sender).Image = global::hanbai200.Properties.Resources.bt_back_focus;
            ((Label)sender).ForeColor = Color.White;

            // The help text shown in the message panel is looked up by this form's Name together
            // with the hovered control's Name.
            lab_komento.Text = HelpText.操作説明(this.Name,
                ((Label)sender).Name);
        }

        private void メインボタン_マウスLeave(object sender, System.EventArgs e)
        {
            ((Label)sender).Image = global::hanbai200.Properties.Resources.bt_back_up;
            ((Label)sender).ForeColor = Color.Black;

            // Leaving the button restores the normal image and black text and clears the help
            // text.
            lab_komento.Text = "";
        }


        private void メインボタン_共通キー操作Keydown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F11, F12 and F8 act only on the 商品備考 tab. On the comment tab, F12 runs comment
            // registration instead. Esc and F10 work on both tabs. The handler passes the matching
            // label itself so the Name switch picks the same case as a click.
            if (tb_bikou.SelectedTab == tb_syouhin)
            {
                switch (e.KeyCode)
                {
                    case Keys.F11:
                        メインボタン_リック処理(lab_bt_del, e);
                        break;

                    case Keys.F12:
                        メインボタン_リック処理(lab_bt_tou, e);
                        break;

                    case Keys.F8:
                        メインボタン_リック処理(lab_bt_cls, e);
                        break;
                }
            }
            //コメントタブ
            else
            {
                switch (e.KeyCode)
                {
                    case Keys.F12:
                        メインボタン_リック処理(lab_bt_tou_komento, e);
                        break;
                }
            }

            switch (e.KeyCode)
            {
                case Keys.Escape:
                    メインボタン_リック処理(lab_bt_end, e);
                    break;
                case Keys.F10:
                    メインボタン_リック処理(lab_bt_print, e);
                    break;
            }

        }



        //--------
        //マスター表示関連
        //--------

        private void リスト表_Click(object sender, System.EventArgs e)
        {
            // A click anywhere in the list recalls the remark on the current row.
            マスター呼出();
        }


        //--------
        //備考用関数
        //--------

        //テキストボックスでreturn押したときの動き
        private void name_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter moves into the first line of hyou_koment only when the name is not blank after
            // trimming. Otherwise Enter is left to the text box.
            if (e.KeyCode == Keys.Return &&
                Convert.ToString(name.Text).Trim() != "" &&
                Convert.ToString(name.Text).Trim() != null)
            {
                hyou_koment.Focus();
                hyou_koment.CurrentCell = hyou_koment[0, 0];
                hyou_koment.FirstDisplayedScrollingColumnIndex = 0;
            }
        }

        private void キー操作表示_取得_テキストボックス(object sender, System.EventArgs e)
        {
            // The help text is looked up from the form name and the text box name. キー操作表示_削除
            // clears it again when the mouse leaves.
            lab_komento.Text = HelpText.操作説明(this.Name,
            ((TextBox)sender).Name);
        }
        private void キー操作表示_取得_コンボボックス(object sender, System.EventArgs e)
        {
            lab_komento.Text = HelpText.操作説明(this.Name,
            ((ComboBox)sender).Name);
        }
        private void キー操作表示_取得_ボタン(object sender, System.EventArgs e)
        {
            lab_komento.Text = HelpText.操作説明(this.Name,
            ((Button)sender).Name);
        }
        private void キー操作表示_削除(object sender, System.EventArgs e)
        {
            lab_komento.Text = "";
        }

        //--------
        //コメント編集の関数
        //--------

        //リスト内容作成
        private void コメント表示処理(int get_datakubun)
        {
            //表示部分
            ADODB.Connection CN = new ADODB.Connection();
            // This refills hyou_komelist with the stored comments of one category, where the
            // argument is the cb_komento index used as データー区分. The default-setting button is shown
            // only for indexes 1 to 4.
            ADODB.Recordset RS = new ADODB.Recordset();

            if ((get_datakubun >= 1) && (get_datakubun <= 4))
            {
                bt_hyoujyun.Visible = true;
            }
            else
            {
                bt_hyoujyun.Visible = false;
            }

            hyou_komelist.RowCount = 1;
            hyou_komelist[0, 0].Value = "";
            hyou_komelist[1, 0].Value = "";

            CN.Open(clfun.f_dbpro("uridata"), "", "", 0);

            string RSSQL;
            RSSQL = "select * from bikou_komento where データー区分=" + Convert.ToString(get_datakubun) + " order by 連番 asc";

            RS.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            RS.Open(RSSQL, CN,
                    ADODB.CursorTypeEnum.adOpenStatic,
                    ADODB.LockTypeEnum.adLockReadOnly, 0);

            // The grid gets one row more than the record count, leaving a trailing blank row for a
            // new comment. With zero records this is the single blank row.
            hyou_komelist.RowCount = RS.RecordCount + 1;

            int i;
            i = 0;
            while (!RS.EOF)
            {
                hyou_komelist[0, i].Value = "";
                hyou_komelist[1, i].Value = Convert.ToString(RS.Fields["表示内容"].Value).Trim();

                // A stored 初期フラグ of 1 marks the default comment, which is shown as "標準" in column
                // 0.
                if (Convert.ToInt16(clfun.Val(RS.Fields["初期フラグ"].Value)) == 1)
                {
                    hyou_komelist[0, i].Value = "標準";
                }

                i++;
                RS.MoveNext();
            }

            RS.Close();
            CN.Close();

        }

        private void コメントマスター登録()
        {
            // Focus moves to the off-screen box and pending messages are processed before the grid
            // cells are read.
            btfocus.Focus();
            Application.DoEvents();

            if (cb_komento.SelectedIndex == -1)
            {
                MessageBox.Show("コメント種類 が未入力です", "未入力",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            string MDSD;
            // The selected combo index becomes the category key for both the delete and the
            // inserts.
            MDSD = Convert.ToString(cb_komento.SelectedIndex);

            ADODB.Connection CN = new ADODB.Connection();
            ADODB.Recordset RS = new ADODB.Recordset();
            CN.Open(clfun.f_dbpro("uridata"), "", "", 0);
            string STR;
            // The whole category is deleted and then rewritten from the grid, so any row removed
            // from the grid disappears from the table.
            STR = "delete * from bikou_komento where データー区分=" + MDSD;

            RS.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            RS.Open(STR, CN,
                    ADODB.CursorTypeEnum.adOpenStatic,
                    ADODB.LockTypeEnum.adLockPessimistic, 0);

            string AMSG;
            AMSG = "";

            int CNT;
            CNT = 0;

            RS.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            RS.Open("bikou_komento", CN,
                    ADODB.CursorTypeEnum.adOpenStatic,
                    ADODB.LockTypeEnum.adLockPessimistic, 0);

            // 連番 is the grid row index, so blank rows leave gaps. For example, rows "A", "", "B"
            // are stored as 連番 0 and 2, and the display query's order by 連番 keeps their order.
            for (int I = 0; I <= hyou_komelist.RowCount - 1; I++)
            {
                //表示名
                AMSG = clfun.マスター文字数揃(hyou_komelist[1, I].Value, 50);
          
                // CNT is reset for each row, and any non-empty text in column 0 stores 初期フラグ as 1.
                CNT = 0;
                //初期フラグ
                if (
                    (Convert.ToString(hyou_komelist[0, I].Value) != "") &&
                    (Convert.ToString(hyou_komelist[0, I].Value) != null))
                {
                    CNT = 1;
                }

                //コメントの入ってない行は除く
                if ((AMSG != "") && (AMSG != null))
                {
                    RS.AddNew("データー区分", Convert.ToInt16(MDSD));
                    RS.Fields["連番"].Value = I;
                    RS.Fields["初期フラグ"].Value = CNT;
                    RS.Fields["表示内容"].Value = AMSG;
                    RS.Fields["更新日"].Value = ReceiveFileHelper.当日日付();
                    RS.Update("データー区分", Convert.ToInt16(MDSD));
                }
            }

            RS.Close();
            CN.Close();
            lab_msg_komento.Text = "登録しました。";
        }

        private void コメントマスター行削除()
        {
            int I;
            // When the only row is selected it is blanked instead of removed. Otherwise RemoveAt
            // is used, and any exception it raises, for example on the grid's uncommitted new row,
            // is swallowed so the row simply stays.
            I = hyou_komelist.CurrentCell.RowIndex;

            try
            {
                if (
                    (I == 0) &&
                   (hyou_komelist.RowCount == 1))
                {
                    hyou_komelist[0, 0].Value = "";
                    hyou_komelist[1, 0].Value = "";
                }
                else
                {
                     hyou_komelist.Rows.RemoveAt(I);
                }
            }
            catch
            {
            }
        }

        private void cb_komento_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Changing the category clears the last registration message and reloads the list for
            // the new index.
            lab_msg_komento.Text = "";
            コメント表示処理(cb_komento.SelectedIndex);
        }

        private void 表のフォーカス消す_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // The focus rectangle is removed from every row as it is painted, so only the
            // selection colour marks the current row.
            e.PaintParts &= ~DataGridViewPaintParts.Focus;
        }

        private void bt_hyoujyun_Click(object sender, EventArgs e)
        {
            // The current row becomes the category's single default by marking it "標準" and
            // clearing the mark on every other row. A current row with no comment text is refused.
            int I;
            I = hyou_komelist.CurrentCell.RowIndex;

            for (int R = 0; R <= hyou_komelist.RowCount - 1; R++)
            {
                if (R == I)
                {
                    if ((Convert.ToString(hyou_komelist[1, R].Value) == "") ||
                        (Convert.ToString(hyou_komelist[1, R].Value) == null))
                    {
                        MessageBox.Show("コメントを入力してください");
                        return;
                    }
                    hyou_komelist[0, R].Value = "標準";
                }
                else
                {
                    hyou_komelist[0, R].Value = "";
                }
            }

        }

        private void tb_bikou_TabIndexChanged(object sender, EventArgs e)
        {
            // The comment registration message is cleared whenever this event fires.
            lab_msg_komento.Text = "";
        }
    }
}
