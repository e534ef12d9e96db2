namespace hanbai200
{
    partial class mst_data_in_out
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
            this.ofd = new System.Windows.Forms.OpenFileDialog();
            this.sfd = new System.Windows.Forms.SaveFileDialog();
            this.tab_main = new System.Windows.Forms.TabControl();
            this.tabout = new System.Windows.Forms.TabPage();
            this.lab_midasi_out = new System.Windows.Forms.Label();
            this.lab_msg_out = new System.Windows.Forms.Label();
            this.bt_op_sfd = new System.Windows.Forms.Button();
            this.lab_bt_end_out = new System.Windows.Forms.Label();
            this.tabin = new System.Windows.Forms.TabPage();
            this.lab_bt_end_in = new System.Windows.Forms.Label();
            this.lab_midasi_in = new System.Windows.Forms.Label();
            this.lab_msg_in = new System.Windows.Forms.Label();
            this.cb_choufuku = new System.Windows.Forms.CheckBox();
            this.bt_op_ofd = new System.Windows.Forms.Button();
            this.hyou_err = new System.Windows.Forms.DataGridView();
            this.hyou = new System.Windows.Forms.DataGridView();
            this.txt_hyouji = new System.Windows.Forms.TextBox();
            this.ck_hyouji = new System.Windows.Forms.CheckBox();
            this.bt_select = new System.Windows.Forms.Button();
            this.tab_main.SuspendLayout();
            this.tabout.SuspendLayout();
            this.tabin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hyou_err)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyou)).BeginInit();
            this.SuspendLayout();
            // 
            // tab_main
            // 
            this.tab_main.Controls.Add(this.tabout);
            this.tab_main.Controls.Add(this.tabin);
            this.tab_main.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tab_main.Location = new System.Drawing.Point(-5, 3);
            this.tab_main.Name = "tab_main";
            this.tab_main.SelectedIndex = 0;
            this.tab_main.Size = new System.Drawing.Size(763, 419);
            this.tab_main.TabIndex = 0;
            // 
            // tabout
            // 
            this.tabout.BackColor = System.Drawing.Color.White;
            this.tabout.Controls.Add(this.bt_select);
            this.tabout.Controls.Add(this.ck_hyouji);
            this.tabout.Controls.Add(this.txt_hyouji);
            this.tabout.Controls.Add(this.lab_midasi_out);
            this.tabout.Controls.Add(this.lab_msg_out);
            this.tabout.Controls.Add(this.bt_op_sfd);
            this.tabout.Controls.Add(this.lab_bt_end_out);
            this.tabout.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabout.Location = new System.Drawing.Point(4, 24);
            this.tabout.Name = "tabout";
            this.tabout.Padding = new System.Windows.Forms.Padding(3);
            this.tabout.Size = new System.Drawing.Size(755, 391);
            this.tabout.TabIndex = 0;
            this.tabout.Text = "out_select";
            // 
            // lab_midasi_out
            // 
            this.lab_midasi_out.BackColor = System.Drawing.Color.IndianRed;
            this.lab_midasi_out.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_midasi_out.ForeColor = System.Drawing.Color.White;
            this.lab_midasi_out.Image = global::hanbai200.Properties.Resources.ent_midasi_zaiko;
            this.lab_midasi_out.Location = new System.Drawing.Point(6, 15);
            this.lab_midasi_out.Name = "lab_midasi_out";
            this.lab_midasi_out.Size = new System.Drawing.Size(367, 23);
            this.lab_midasi_out.TabIndex = 67;
            this.lab_midasi_out.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_msg_out
            // 
            this.lab_msg_out.BackColor = System.Drawing.Color.Transparent;
            this.lab_msg_out.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_msg_out.ForeColor = System.Drawing.Color.Red;
            this.lab_msg_out.Location = new System.Drawing.Point(407, 70);
            this.lab_msg_out.Name = "lab_msg_out";
            this.lab_msg_out.Size = new System.Drawing.Size(276, 30);
            this.lab_msg_out.TabIndex = 61;
            this.lab_msg_out.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bt_op_sfd
            // 
            this.bt_op_sfd.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bt_op_sfd.Location = new System.Drawing.Point(13, 70);
            this.bt_op_sfd.Name = "bt_op_sfd";
            this.bt_op_sfd.Size = new System.Drawing.Size(343, 39);
            this.bt_op_sfd.TabIndex = 66;
            this.bt_op_sfd.Text = "保存先を選択します";
            this.bt_op_sfd.UseVisualStyleBackColor = true;
            this.bt_op_sfd.Click += new System.EventHandler(this.データーファイル出力_保存場所ダイアログ);
            // 
            // lab_bt_end_out
            // 
            this.lab_bt_end_out.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_end_out.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_end_out.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_end_out.Location = new System.Drawing.Point(603, 34);
            this.lab_bt_end_out.Name = "lab_bt_end_out";
            this.lab_bt_end_out.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_end_out.TabIndex = 62;
            this.lab_bt_end_out.Text = "閉じる";
            this.lab_bt_end_out.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_end_out.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_end_out.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_end_out.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // tabin
            // 
            this.tabin.BackColor = System.Drawing.Color.White;
            this.tabin.Controls.Add(this.lab_bt_end_in);
            this.tabin.Controls.Add(this.lab_midasi_in);
            this.tabin.Controls.Add(this.lab_msg_in);
            this.tabin.Controls.Add(this.cb_choufuku);
            this.tabin.Controls.Add(this.bt_op_ofd);
            this.tabin.Controls.Add(this.hyou_err);
            this.tabin.Controls.Add(this.hyou);
            this.tabin.Location = new System.Drawing.Point(4, 24);
            this.tabin.Name = "tabin";
            this.tabin.Padding = new System.Windows.Forms.Padding(3);
            this.tabin.Size = new System.Drawing.Size(755, 391);
            this.tabin.TabIndex = 1;
            this.tabin.Text = "tabPage2";
            // 
            // lab_bt_end_in
            // 
            this.lab_bt_end_in.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_end_in.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_end_in.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_end_in.Location = new System.Drawing.Point(663, 34);
            this.lab_bt_end_in.Name = "lab_bt_end_in";
            this.lab_bt_end_in.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_end_in.TabIndex = 67;
            this.lab_bt_end_in.Text = "閉じる";
            this.lab_bt_end_in.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_end_in.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_end_in.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_end_in.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // lab_midasi_in
            // 
            this.lab_midasi_in.BackColor = System.Drawing.Color.MediumBlue;
            this.lab_midasi_in.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_midasi_in.ForeColor = System.Drawing.Color.White;
            this.lab_midasi_in.Image = global::hanbai200.Properties.Resources.ent_midasi_uri;
            this.lab_midasi_in.Location = new System.Drawing.Point(3, 15);
            this.lab_midasi_in.Name = "lab_midasi_in";
            this.lab_midasi_in.Size = new System.Drawing.Size(367, 23);
            this.lab_midasi_in.TabIndex = 3;
            this.lab_midasi_in.Text = "　";
            this.lab_midasi_in.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_msg_in
            // 
            this.lab_msg_in.BackColor = System.Drawing.Color.White;
            this.lab_msg_in.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_msg_in.ForeColor = System.Drawing.Color.Red;
            this.lab_msg_in.Location = new System.Drawing.Point(467, 73);
            this.lab_msg_in.Name = "lab_msg_in";
            this.lab_msg_in.Size = new System.Drawing.Size(276, 30);
            this.lab_msg_in.TabIndex = 66;
            this.lab_msg_in.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_choufuku
            // 
            this.cb_choufuku.AutoSize = true;
            this.cb_choufuku.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cb_choufuku.Location = new System.Drawing.Point(13, 41);
            this.cb_choufuku.Name = "cb_choufuku";
            this.cb_choufuku.Size = new System.Drawing.Size(231, 23);
            this.cb_choufuku.TabIndex = 65;
            this.cb_choufuku.Text = "重複する番号は上書する。";
            this.cb_choufuku.UseVisualStyleBackColor = true;
            // 
            // bt_op_ofd
            // 
            this.bt_op_ofd.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bt_op_ofd.Location = new System.Drawing.Point(13, 70);
            this.bt_op_ofd.Name = "bt_op_ofd";
            this.bt_op_ofd.Size = new System.Drawing.Size(271, 39);
            this.bt_op_ofd.TabIndex = 64;
            this.bt_op_ofd.Text = "読込むファイルを選択する";
            this.bt_op_ofd.UseVisualStyleBackColor = true;
            this.bt_op_ofd.Click += new System.EventHandler(this.データーファイル入力_対象場所ダイアログ);
            // 
            // hyou_err
            // 
            this.hyou_err.AllowUserToAddRows = false;   // Mono は表示中の新規行に列を足さない
            this.hyou_err.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.hyou_err.Location = new System.Drawing.Point(13, 115);
            this.hyou_err.Name = "hyou_err";
            this.hyou_err.RowTemplate.Height = 21;
            this.hyou_err.Size = new System.Drawing.Size(730, 270);
            this.hyou_err.TabIndex = 63;
            // 
            // hyou
            // 
            this.hyou.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.hyou.Location = new System.Drawing.Point(3, 108);
            this.hyou.Name = "hyou";
            this.hyou.RowTemplate.Height = 21;
            this.hyou.Size = new System.Drawing.Size(254, 186);
            this.hyou.TabIndex = 63;
            this.hyou.Visible = false;
            // 
            // txt_hyouji
            // 
            this.txt_hyouji.Location = new System.Drawing.Point(13, 149);
            this.txt_hyouji.MaxLength = 3276700;
            this.txt_hyouji.Multiline = true;
            this.txt_hyouji.Name = "txt_hyouji";
            this.txt_hyouji.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt_hyouji.Size = new System.Drawing.Size(670, 227);
            this.txt_hyouji.TabIndex = 68;
            this.txt_hyouji.TabStop = false;
            this.txt_hyouji.Visible = false;
            this.txt_hyouji.WordWrap = false;
            // 
            // ck_hyouji
            // 
            this.ck_hyouji.AutoSize = true;
            this.ck_hyouji.Location = new System.Drawing.Point(13, 119);
            this.ck_hyouji.Name = "ck_hyouji";
            this.ck_hyouji.Size = new System.Drawing.Size(158, 19);
            this.ck_hyouji.TabIndex = 69;
            this.ck_hyouji.Text = "画面上にも表示させる";
            this.ck_hyouji.UseVisualStyleBackColor = true;
            this.ck_hyouji.CheckedChanged += new System.EventHandler(this.ck_hyouji_CheckedChanged);
            // 
            // bt_select
            // 
            this.bt_select.Location = new System.Drawing.Point(182, 112);
            this.bt_select.Name = "bt_select";
            this.bt_select.Size = new System.Drawing.Size(174, 31);
            this.bt_select.TabIndex = 70;
            this.bt_select.Text = "下記ボックス内を全選択";
            this.bt_select.UseVisualStyleBackColor = true;
            this.bt_select.Visible = false;
            this.bt_select.Click += new System.EventHandler(this.bt_select_Click);
            // 
            // mst_data_in_out
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(769, 443);
            this.Controls.Add(this.tab_main);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "mst_data_in_out";
            this.Text = "データー出力、入力";
            this.Load += new System.EventHandler(this.mst_data_in_out_Load);
            this.SizeChanged += new System.EventHandler(this.mst_data_in_out_SizeChanged);
            this.tab_main.ResumeLayout(false);
            this.tabout.ResumeLayout(false);
            this.tabout.PerformLayout();
            this.tabin.ResumeLayout(false);
            this.tabin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hyou_err)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyou)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.OpenFileDialog ofd;
        private System.Windows.Forms.SaveFileDialog sfd;
        private System.Windows.Forms.TabControl tab_main;
        private System.Windows.Forms.TabPage tabout;
        private System.Windows.Forms.TabPage tabin;
        private System.Windows.Forms.Label lab_msg_out;
        private System.Windows.Forms.DataGridView hyou;
        private System.Windows.Forms.Button bt_op_sfd;
        private System.Windows.Forms.Label lab_bt_end_out;
        private System.Windows.Forms.Button bt_op_ofd;
        private System.Windows.Forms.CheckBox cb_choufuku;
        private System.Windows.Forms.DataGridView hyou_err;
        private System.Windows.Forms.Label lab_msg_in;
        private System.Windows.Forms.Label lab_bt_end_in;
        private System.Windows.Forms.Label lab_midasi_in;
        private System.Windows.Forms.Label lab_midasi_out;
        private System.Windows.Forms.CheckBox ck_hyouji;
        private System.Windows.Forms.TextBox txt_hyouji;
        private System.Windows.Forms.Button bt_select;
    }
}
