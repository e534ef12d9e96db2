namespace hanbai200
{
    partial class mst_houjin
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
            this.hyou = new System.Windows.Forms.DataGridView();
            this.lab_midasi = new System.Windows.Forms.Label();
            this.lab_bt_end = new System.Windows.Forms.Label();
            this.pl_msg_ms = new System.Windows.Forms.Panel();
            this.lab_komento = new System.Windows.Forms.Label();
            this.lab_bt_gyou_del = new System.Windows.Forms.Label();
            this.btfocus = new System.Windows.Forms.TextBox();
            this.lab_msg = new System.Windows.Forms.Label();
            this.lab_bt_print = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.hyou)).BeginInit();
            this.pl_msg_ms.SuspendLayout();
            this.SuspendLayout();
            // 
            // hyou
            // 
            this.hyou.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.hyou.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.hyou.Location = new System.Drawing.Point(16, 153);
            this.hyou.Name = "hyou";
            this.hyou.RowTemplate.Height = 21;
            this.hyou.Size = new System.Drawing.Size(120, 323);
            this.hyou.TabIndex = 146;
            this.hyou.TabStop = false;
            this.hyou.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.hyou_CellLeave);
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
            this.lab_midasi.Text = "　法人区分マスター";
            this.lab_midasi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.lab_bt_gyou_del.Location = new System.Drawing.Point(13, 120);
            this.lab_bt_gyou_del.Name = "lab_bt_gyou_del";
            this.lab_bt_gyou_del.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_gyou_del.TabIndex = 143;
            this.lab_bt_gyou_del.Text = "行削除";
            this.lab_bt_gyou_del.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_gyou_del.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_gyou_del.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_gyou_del.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // btfocus
            // 
            this.btfocus.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btfocus.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.btfocus.Location = new System.Drawing.Point(254, -100);
            this.btfocus.MaxLength = 15;
            this.btfocus.Name = "btfocus";
            this.btfocus.Size = new System.Drawing.Size(36, 22);
            this.btfocus.TabIndex = 1;
            this.btfocus.TabStop = false;
            // 
            // lab_msg
            // 
            this.lab_msg.BackColor = System.Drawing.Color.White;
            this.lab_msg.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_msg.ForeColor = System.Drawing.Color.Red;
            this.lab_msg.Location = new System.Drawing.Point(309, 120);
            this.lab_msg.Name = "lab_msg";
            this.lab_msg.Size = new System.Drawing.Size(276, 30);
            this.lab_msg.TabIndex = 147;
            this.lab_msg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_bt_print
            // 
            this.lab_bt_print.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_print.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_print.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_print.Location = new System.Drawing.Point(425, 4);
            this.lab_bt_print.Name = "lab_bt_print";
            this.lab_bt_print.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_print.TabIndex = 148;
            this.lab_bt_print.Tag = "houjin";
            this.lab_bt_print.Text = "印　刷\r\n[F10]";
            this.lab_bt_print.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_print.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_print.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_print.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // mst_houjin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(611, 517);
            this.Controls.Add(this.lab_bt_print);
            this.Controls.Add(this.lab_msg);
            this.Controls.Add(this.lab_midasi);
            this.Controls.Add(this.hyou);
            this.Controls.Add(this.lab_bt_end);
            this.Controls.Add(this.pl_msg_ms);
            this.Controls.Add(this.lab_bt_gyou_del);
            this.Controls.Add(this.btfocus);
            this.KeyPreview = true;
            this.Name = "mst_houjin";
            this.Text = "法人区分マスター";
            this.Load += new System.EventHandler(this.mst_houjin_Load);
            this.Activated += new System.EventHandler(this.mst_houjin_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.mst_houjin_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.メインボタン_共通キー操作Keydown);
            ((System.ComponentModel.ISupportInitialize)(this.hyou)).EndInit();
            this.pl_msg_ms.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView hyou;
        private System.Windows.Forms.Label lab_bt_end;
        private System.Windows.Forms.Panel pl_msg_ms;
        private System.Windows.Forms.Label lab_komento;
        private System.Windows.Forms.Label lab_midasi;
        private System.Windows.Forms.Label lab_bt_gyou_del;
        private System.Windows.Forms.TextBox btfocus;
        private System.Windows.Forms.Label lab_msg;
        private System.Windows.Forms.Label lab_bt_print;
    }
}
