namespace hanbai200
{
    partial class mst_kouza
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
            this.pl_msg_ms = new System.Windows.Forms.Panel();
            this.lab_komento = new System.Windows.Forms.Label();
            this.lab_midasi = new System.Windows.Forms.Label();
            this.sysno = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.syurui = new System.Windows.Forms.ComboBox();
            this.bangou = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.hyou = new System.Windows.Forms.DataGridView();
            this.pl_hind = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.lab_bt_end = new System.Windows.Forms.Label();
            this.lab_bt_cls = new System.Windows.Forms.Label();
            this.lab_bt_del = new System.Windows.Forms.Label();
            this.lab_bt_tou = new System.Windows.Forms.Label();
            this.kinyu_mei = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.name = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.meigininmei = new System.Windows.Forms.TextBox();
            this.lab_msg = new System.Windows.Forms.Label();
            this.lab_bt_print = new System.Windows.Forms.Label();
            this.pl_msg_ms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hyou)).BeginInit();
            this.pl_hind.SuspendLayout();
            this.SuspendLayout();
            // 
            // pl_msg_ms
            // 
            this.pl_msg_ms.BackgroundImage = Properties.Resources.msg_back;
            this.pl_msg_ms.Controls.Add(this.lab_komento);
            this.pl_msg_ms.Location = new System.Drawing.Point(16, 38);
            this.pl_msg_ms.Name = "pl_msg_ms";
            this.pl_msg_ms.Size = new System.Drawing.Size(569, 61);
            this.pl_msg_ms.TabIndex = 132;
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
            // lab_midasi
            // 
            this.lab_midasi.BackColor = System.Drawing.Color.MediumBlue;
            this.lab_midasi.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_midasi.ForeColor = System.Drawing.Color.White;
            this.lab_midasi.Image = Properties.Resources.ent_midasi_uri;
            this.lab_midasi.Location = new System.Drawing.Point(12, 6);
            this.lab_midasi.Name = "lab_midasi";
            this.lab_midasi.Size = new System.Drawing.Size(367, 23);
            this.lab_midasi.TabIndex = 131;
            this.lab_midasi.Text = "　口座マスター";
            this.lab_midasi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sysno
            // 
            this.sysno.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sysno.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.sysno.Location = new System.Drawing.Point(82, 9);
            this.sysno.MaxLength = 40;
            this.sysno.Name = "sysno";
            this.sysno.Size = new System.Drawing.Size(63, 22);
            this.sysno.TabIndex = 53;
            // 
            // label53
            // 
            this.label53.BackColor = System.Drawing.Color.SteelBlue;
            this.label53.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label53.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label53.ForeColor = System.Drawing.Color.White;
            this.label53.Location = new System.Drawing.Point(16, 196);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(106, 22);
            this.label53.TabIndex = 187;
            this.label53.Text = "口座種類";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // syurui
            // 
            this.syurui.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.syurui.FormattingEnabled = true;
            this.syurui.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.syurui.Location = new System.Drawing.Point(125, 196);
            this.syurui.MaxLength = 20;
            this.syurui.Name = "syurui";
            this.syurui.Size = new System.Drawing.Size(99, 21);
            this.syurui.TabIndex = 3;
            this.syurui.MouseEnter += new System.EventHandler(this.キー操作表示_取得_コンボボックス);
            this.syurui.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.syurui.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            // 
            // bangou
            // 
            this.bangou.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bangou.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bangou.Location = new System.Drawing.Point(125, 238);
            this.bangou.MaxLength = 40;
            this.bangou.Name = "bangou";
            this.bangou.Size = new System.Drawing.Size(133, 22);
            this.bangou.TabIndex = 5;
            this.bangou.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.bangou.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            this.bangou.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // label39
            // 
            this.label39.BackColor = System.Drawing.Color.SteelBlue;
            this.label39.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label39.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label39.ForeColor = System.Drawing.Color.White;
            this.label39.Location = new System.Drawing.Point(16, 238);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(106, 22);
            this.label39.TabIndex = 182;
            this.label39.Text = "口座番号";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // hyou
            // 
            this.hyou.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.hyou.Location = new System.Drawing.Point(480, 154);
            this.hyou.Name = "hyou";
            this.hyou.RowTemplate.Height = 21;
            this.hyou.Size = new System.Drawing.Size(320, 338);
            this.hyou.TabIndex = 175;
            this.hyou.TabStop = false;
            this.hyou.Click += new System.EventHandler(this.リスト表_Click);
            // 
            // pl_hind
            // 
            this.pl_hind.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pl_hind.Controls.Add(this.label20);
            this.pl_hind.Controls.Add(this.sysno);
            this.pl_hind.Location = new System.Drawing.Point(153, 388);
            this.pl_hind.Name = "pl_hind";
            this.pl_hind.Size = new System.Drawing.Size(269, 64);
            this.pl_hind.TabIndex = 174;
            this.pl_hind.Visible = false;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label20.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(3, 9);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(82, 22);
            this.label20.TabIndex = 52;
            this.label20.Text = "SYS番号";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_bt_end
            // 
            this.lab_bt_end.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_end.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_end.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_end.Location = new System.Drawing.Point(720, 4);
            this.lab_bt_end.Name = "lab_bt_end";
            this.lab_bt_end.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_end.TabIndex = 168;
            this.lab_bt_end.Text = "閉じる\r\n[Esc]";
            this.lab_bt_end.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_end.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_end.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_end.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // lab_bt_cls
            // 
            this.lab_bt_cls.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_cls.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_cls.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_cls.Location = new System.Drawing.Point(477, 105);
            this.lab_bt_cls.Name = "lab_bt_cls";
            this.lab_bt_cls.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_cls.TabIndex = 172;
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
            this.lab_bt_del.Location = new System.Drawing.Point(309, 105);
            this.lab_bt_del.Name = "lab_bt_del";
            this.lab_bt_del.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_del.TabIndex = 166;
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
            this.lab_bt_tou.Location = new System.Drawing.Point(386, 105);
            this.lab_bt_tou.Name = "lab_bt_tou";
            this.lab_bt_tou.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_tou.TabIndex = 167;
            this.lab_bt_tou.Text = "登録\r\n[F12]";
            this.lab_bt_tou.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_tou.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_tou.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_tou.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // kinyu_mei
            // 
            this.kinyu_mei.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kinyu_mei.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.kinyu_mei.Location = new System.Drawing.Point(125, 175);
            this.kinyu_mei.MaxLength = 20;
            this.kinyu_mei.Name = "kinyu_mei";
            this.kinyu_mei.Size = new System.Drawing.Size(254, 22);
            this.kinyu_mei.TabIndex = 2;
            this.kinyu_mei.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.kinyu_mei.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            this.kinyu_mei.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.SteelBlue;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(16, 175);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(106, 22);
            this.label3.TabIndex = 163;
            this.label3.Text = "金融機関名";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // name
            // 
            this.name.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.name.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.name.Location = new System.Drawing.Point(125, 154);
            this.name.MaxLength = 20;
            this.name.Name = "name";
            this.name.Size = new System.Drawing.Size(254, 22);
            this.name.TabIndex = 1;
            this.name.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            this.name.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.SteelBlue;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(16, 154);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 22);
            this.label2.TabIndex = 164;
            this.label2.Text = "口座名称";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.SteelBlue;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(16, 217);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(106, 22);
            this.label8.TabIndex = 163;
            this.label8.Text = "名義人名";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // meigininmei
            // 
            this.meigininmei.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.meigininmei.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.meigininmei.Location = new System.Drawing.Point(125, 217);
            this.meigininmei.MaxLength = 20;
            this.meigininmei.Name = "meigininmei";
            this.meigininmei.Size = new System.Drawing.Size(254, 22);
            this.meigininmei.TabIndex = 4;
            this.meigininmei.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.meigininmei.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            this.meigininmei.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // lab_msg
            // 
            this.lab_msg.BackColor = System.Drawing.Color.White;
            this.lab_msg.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_msg.ForeColor = System.Drawing.Color.Red;
            this.lab_msg.Location = new System.Drawing.Point(22, 105);
            this.lab_msg.Name = "lab_msg";
            this.lab_msg.Size = new System.Drawing.Size(276, 30);
            this.lab_msg.TabIndex = 188;
            this.lab_msg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_bt_print
            // 
            this.lab_bt_print.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_print.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_print.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_print.Location = new System.Drawing.Point(640, 4);
            this.lab_bt_print.Name = "lab_bt_print";
            this.lab_bt_print.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_print.TabIndex = 189;
            this.lab_bt_print.Tag = "kouza";
            this.lab_bt_print.Text = "印　刷\r\n[F10]";
            this.lab_bt_print.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_print.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_print.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_print.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // mst_kouza
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(813, 505);
            this.Controls.Add(this.lab_bt_print);
            this.Controls.Add(this.lab_msg);
            this.Controls.Add(this.label53);
            this.Controls.Add(this.syurui);
            this.Controls.Add(this.bangou);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.hyou);
            this.Controls.Add(this.pl_hind);
            this.Controls.Add(this.lab_bt_end);
            this.Controls.Add(this.lab_bt_cls);
            this.Controls.Add(this.lab_bt_del);
            this.Controls.Add(this.lab_bt_tou);
            this.Controls.Add(this.meigininmei);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.kinyu_mei);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.name);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pl_msg_ms);
            this.Controls.Add(this.lab_midasi);
            this.KeyPreview = true;
            this.Name = "mst_kouza";
            this.Text = "口座マスター";
            this.Load += new System.EventHandler(this.mst_kouza_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.メインボタン_共通キー操作Keydown);
            this.pl_msg_ms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hyou)).EndInit();
            this.pl_hind.ResumeLayout(false);
            this.pl_hind.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel pl_msg_ms;
        private System.Windows.Forms.Label lab_komento;
        private System.Windows.Forms.Label lab_midasi;
        private System.Windows.Forms.TextBox sysno;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.ComboBox syurui;
        private System.Windows.Forms.TextBox bangou;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.DataGridView hyou;
        private System.Windows.Forms.Panel pl_hind;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lab_bt_end;
        private System.Windows.Forms.Label lab_bt_cls;
        private System.Windows.Forms.Label lab_bt_del;
        private System.Windows.Forms.Label lab_bt_tou;
        private System.Windows.Forms.TextBox kinyu_mei;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox meigininmei;
        private System.Windows.Forms.Label lab_msg;
        private System.Windows.Forms.Label lab_bt_print;
    }
}
