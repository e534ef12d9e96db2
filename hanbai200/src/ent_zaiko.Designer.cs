namespace hanbai200
{
    partial class ent_zaiko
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
            this.lab_midasi = new System.Windows.Forms.Label();
            this.pl_msg_ms = new System.Windows.Forms.Panel();
            this.lab_komento = new System.Windows.Forms.Label();
            this.trntext = new System.Windows.Forms.TextBox();
            this.lab_bt_denken = new System.Windows.Forms.Label();
            this.lab_bt_denprint = new System.Windows.Forms.Label();
            this.lab_bt_densaku = new System.Windows.Forms.Label();
            this.lab_bt_dentou = new System.Windows.Forms.Label();
            this.lab_bt_gamencls = new System.Windows.Forms.Label();
            this.lab_bt_end = new System.Windows.Forms.Label();
            this.lab_msg = new System.Windows.Forms.Label();
            this.lab_01 = new System.Windows.Forms.Label();
            this.cb_data_kubun = new System.Windows.Forms.ComboBox();
            this.lab_02 = new System.Windows.Forms.Label();
            this.lab_denno = new System.Windows.Forms.Label();
            this.lab_03 = new System.Windows.Forms.Label();
            this.ymd = new System.Windows.Forms.TextBox();
            this.lab_04 = new System.Windows.Forms.Label();
            this.syaincd = new System.Windows.Forms.TextBox();
            this.lab_syain = new System.Windows.Forms.Label();
            this.hyou = new System.Windows.Forms.DataGridView();
            this.pd = new System.Drawing.Printing.PrintDocument();
            this.pl_msg_ms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hyou)).BeginInit();
            this.SuspendLayout();
            // 
            // lab_midasi
            // 
            this.lab_midasi.BackColor = System.Drawing.Color.Transparent;
            this.lab_midasi.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_midasi.ForeColor = System.Drawing.Color.White;
            this.lab_midasi.Image = global::hanbai200.Properties.Resources.ent_midasi_zaiko;
            this.lab_midasi.Location = new System.Drawing.Point(12, 9);
            this.lab_midasi.Name = "lab_midasi";
            this.lab_midasi.Size = new System.Drawing.Size(368, 24);
            this.lab_midasi.Text = "在庫入力";
            this.lab_midasi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pl_msg_ms
            // 
            this.pl_msg_ms.Controls.Add(this.lab_komento);
            this.pl_msg_ms.Location = new System.Drawing.Point(16, 38);
            this.pl_msg_ms.Name = "pl_msg_ms";
            this.pl_msg_ms.Size = new System.Drawing.Size(569, 61);
            // 
            // lab_komento
            // 
            this.lab_komento.BackColor = System.Drawing.Color.Transparent;
            this.lab_komento.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_komento.Location = new System.Drawing.Point(8, 6);
            this.lab_komento.Name = "lab_komento";
            this.lab_komento.Size = new System.Drawing.Size(550, 50);
            // 
            // trntext
            // 
            this.trntext.Location = new System.Drawing.Point(0, -50);
            this.trntext.Name = "trntext";
            this.trntext.Size = new System.Drawing.Size(20, 19);
            this.trntext.TabStop = false;
            // 
            // lab_bt_denken
            // 
            this.lab_bt_denken.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_denken.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_denken.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_denken.Location = new System.Drawing.Point(448, 9);
            this.lab_bt_denken.Name = "lab_bt_denken";
            this.lab_bt_denken.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_denken.Text = "伝票検索\r\n[F9]";
            this.lab_bt_denken.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_denken.Click += new System.EventHandler(this.lab_bt_dentou_Click);
            this.lab_bt_denken.MouseEnter += new System.EventHandler(this.lab_bt_dentou_MouseEnter);
            this.lab_bt_denken.MouseLeave += new System.EventHandler(this.lab_bt_dentou_MouseLeave);
            // 
            // lab_bt_denprint
            // 
            this.lab_bt_denprint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_denprint.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_denprint.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_denprint.Location = new System.Drawing.Point(529, 9);
            this.lab_bt_denprint.Name = "lab_bt_denprint";
            this.lab_bt_denprint.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_denprint.Text = "伝票印刷\r\n[F10]";
            this.lab_bt_denprint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_denprint.Click += new System.EventHandler(this.lab_bt_dentou_Click);
            this.lab_bt_denprint.MouseEnter += new System.EventHandler(this.lab_bt_dentou_MouseEnter);
            this.lab_bt_denprint.MouseLeave += new System.EventHandler(this.lab_bt_dentou_MouseLeave);
            // 
            // lab_bt_densaku
            // 
            this.lab_bt_densaku.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_densaku.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_densaku.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_densaku.Location = new System.Drawing.Point(610, 9);
            this.lab_bt_densaku.Name = "lab_bt_densaku";
            this.lab_bt_densaku.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_densaku.Text = "伝票削除\r\n[F11]";
            this.lab_bt_densaku.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_densaku.Click += new System.EventHandler(this.lab_bt_dentou_Click);
            this.lab_bt_densaku.MouseEnter += new System.EventHandler(this.lab_bt_dentou_MouseEnter);
            this.lab_bt_densaku.MouseLeave += new System.EventHandler(this.lab_bt_dentou_MouseLeave);
            // 
            // lab_bt_dentou
            // 
            this.lab_bt_dentou.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_dentou.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_dentou.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_dentou.Location = new System.Drawing.Point(691, 9);
            this.lab_bt_dentou.Name = "lab_bt_dentou";
            this.lab_bt_dentou.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_dentou.Text = "伝票登録\r\n[F12]";
            this.lab_bt_dentou.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_dentou.Click += new System.EventHandler(this.lab_bt_dentou_Click);
            this.lab_bt_dentou.MouseEnter += new System.EventHandler(this.lab_bt_dentou_MouseEnter);
            this.lab_bt_dentou.MouseLeave += new System.EventHandler(this.lab_bt_dentou_MouseLeave);
            // 
            // lab_bt_gamencls
            // 
            this.lab_bt_gamencls.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_gamencls.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_gamencls.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_gamencls.Location = new System.Drawing.Point(772, 9);
            this.lab_bt_gamencls.Name = "lab_bt_gamencls";
            this.lab_bt_gamencls.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_gamencls.Text = "画面クリア\r\n[F8]";
            this.lab_bt_gamencls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_gamencls.Click += new System.EventHandler(this.lab_bt_dentou_Click);
            this.lab_bt_gamencls.MouseEnter += new System.EventHandler(this.lab_bt_dentou_MouseEnter);
            this.lab_bt_gamencls.MouseLeave += new System.EventHandler(this.lab_bt_dentou_MouseLeave);
            // 
            // lab_bt_end
            // 
            this.lab_bt_end.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_end.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_end.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_end.Location = new System.Drawing.Point(853, 9);
            this.lab_bt_end.Name = "lab_bt_end";
            this.lab_bt_end.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_end.Text = "閉じる\r\n[Esc]";
            this.lab_bt_end.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_end.Click += new System.EventHandler(this.lab_bt_dentou_Click);
            this.lab_bt_end.MouseEnter += new System.EventHandler(this.lab_bt_dentou_MouseEnter);
            this.lab_bt_end.MouseLeave += new System.EventHandler(this.lab_bt_dentou_MouseLeave);
            // 
            // lab_msg
            // 
            this.lab_msg.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_msg.ForeColor = System.Drawing.Color.Blue;
            this.lab_msg.Location = new System.Drawing.Point(600, 50);
            this.lab_msg.Name = "lab_msg";
            this.lab_msg.Size = new System.Drawing.Size(331, 40);
            this.lab_msg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_01
            // 
            this.lab_01.BackColor = System.Drawing.Color.Green;
            this.lab_01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_01.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_01.ForeColor = System.Drawing.Color.White;
            this.lab_01.Location = new System.Drawing.Point(16, 110);
            this.lab_01.Name = "lab_01";
            this.lab_01.Size = new System.Drawing.Size(100, 23);
            this.lab_01.Text = "処理区分";
            this.lab_01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cb_data_kubun
            // 
            this.cb_data_kubun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_data_kubun.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cb_data_kubun.Location = new System.Drawing.Point(117, 110);
            this.cb_data_kubun.Name = "cb_data_kubun";
            this.cb_data_kubun.Size = new System.Drawing.Size(130, 24);
            this.cb_data_kubun.TabIndex = 1;
            this.cb_data_kubun.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
            this.cb_data_kubun.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
            // 
            // lab_02
            // 
            this.lab_02.BackColor = System.Drawing.Color.Green;
            this.lab_02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_02.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_02.ForeColor = System.Drawing.Color.White;
            this.lab_02.Location = new System.Drawing.Point(300, 110);
            this.lab_02.Name = "lab_02";
            this.lab_02.Size = new System.Drawing.Size(100, 23);
            this.lab_02.Text = "伝票番号";
            this.lab_02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_denno
            // 
            this.lab_denno.BackColor = System.Drawing.Color.White;
            this.lab_denno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_denno.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_denno.Location = new System.Drawing.Point(401, 110);
            this.lab_denno.Name = "lab_denno";
            this.lab_denno.Size = new System.Drawing.Size(130, 23);
            this.lab_denno.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_03
            // 
            this.lab_03.BackColor = System.Drawing.Color.Green;
            this.lab_03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_03.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_03.ForeColor = System.Drawing.Color.White;
            this.lab_03.Location = new System.Drawing.Point(16, 139);
            this.lab_03.Name = "lab_03";
            this.lab_03.Size = new System.Drawing.Size(100, 23);
            this.lab_03.Text = "処理日付";
            this.lab_03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ymd
            // 
            this.ymd.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ymd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ymd.Location = new System.Drawing.Point(117, 139);
            this.ymd.Name = "ymd";
            this.ymd.Size = new System.Drawing.Size(130, 23);
            this.ymd.TabIndex = 2;
            this.ymd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ymd.Leave += new System.EventHandler(this.ymd_Leave);
            this.ymd.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
            this.ymd.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
            // 
            // lab_04
            // 
            this.lab_04.BackColor = System.Drawing.Color.Green;
            this.lab_04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_04.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_04.ForeColor = System.Drawing.Color.White;
            this.lab_04.Location = new System.Drawing.Point(16, 168);
            this.lab_04.Name = "lab_04";
            this.lab_04.Size = new System.Drawing.Size(100, 23);
            this.lab_04.Text = "社員番号";
            this.lab_04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // syaincd
            // 
            this.syaincd.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.syaincd.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.syaincd.Location = new System.Drawing.Point(117, 168);
            this.syaincd.MaxLength = 20;
            this.syaincd.Name = "syaincd";
            this.syaincd.Size = new System.Drawing.Size(130, 23);
            this.syaincd.TabIndex = 3;
            this.syaincd.Leave += new System.EventHandler(this.syaincd_Leave);
            this.syaincd.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
            this.syaincd.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
            // 
            // lab_syain
            // 
            this.lab_syain.BackColor = System.Drawing.Color.White;
            this.lab_syain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_syain.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_syain.Location = new System.Drawing.Point(250, 168);
            this.lab_syain.Name = "lab_syain";
            this.lab_syain.Size = new System.Drawing.Size(281, 23);
            this.lab_syain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hyou
            // 
            this.hyou.AllowUserToAddRows = false;
            this.hyou.AllowUserToDeleteRows = false;
            this.hyou.Location = new System.Drawing.Point(16, 205);
            this.hyou.Name = "hyou";
            this.hyou.RowTemplate.Height = 21;
            this.hyou.Size = new System.Drawing.Size(915, 420);
            this.hyou.TabIndex = 4;
            this.hyou.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.hyou_CellEndEdit);
            // 
            // pd
            // 
            this.pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pd_PrintPage);
            // 
            // ent_zaiko
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1014, 773);
            this.ControlBox = false;
            this.Controls.Add(this.hyou);
            this.Controls.Add(this.lab_syain);
            this.Controls.Add(this.syaincd);
            this.Controls.Add(this.lab_04);
            this.Controls.Add(this.ymd);
            this.Controls.Add(this.lab_03);
            this.Controls.Add(this.lab_denno);
            this.Controls.Add(this.lab_02);
            this.Controls.Add(this.cb_data_kubun);
            this.Controls.Add(this.lab_01);
            this.Controls.Add(this.lab_msg);
            this.Controls.Add(this.lab_bt_end);
            this.Controls.Add(this.lab_bt_gamencls);
            this.Controls.Add(this.lab_bt_dentou);
            this.Controls.Add(this.lab_bt_densaku);
            this.Controls.Add(this.lab_bt_denprint);
            this.Controls.Add(this.lab_bt_denken);
            this.Controls.Add(this.trntext);
            this.Controls.Add(this.pl_msg_ms);
            this.Controls.Add(this.lab_midasi);
            this.KeyPreview = true;
            this.Name = "ent_zaiko";
            this.Text = "在庫入力";
            this.Load += new System.EventHandler(this.ent_zaiko_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.共通キー操作);
            this.pl_msg_ms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hyou)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lab_midasi;
        private System.Windows.Forms.Panel pl_msg_ms;
        private System.Windows.Forms.Label lab_komento;
        private System.Windows.Forms.TextBox trntext;
        private System.Windows.Forms.Label lab_bt_denken;
        private System.Windows.Forms.Label lab_bt_denprint;
        private System.Windows.Forms.Label lab_bt_densaku;
        private System.Windows.Forms.Label lab_bt_dentou;
        private System.Windows.Forms.Label lab_bt_gamencls;
        private System.Windows.Forms.Label lab_bt_end;
        private System.Windows.Forms.Label lab_msg;
        private System.Windows.Forms.Label lab_01;
        private System.Windows.Forms.ComboBox cb_data_kubun;
        private System.Windows.Forms.Label lab_02;
        private System.Windows.Forms.Label lab_denno;
        private System.Windows.Forms.Label lab_03;
        private System.Windows.Forms.TextBox ymd;
        private System.Windows.Forms.Label lab_04;
        private System.Windows.Forms.TextBox syaincd;
        private System.Windows.Forms.Label lab_syain;
        private System.Windows.Forms.DataGridView hyou;
        private System.Drawing.Printing.PrintDocument pd;
    }
}
