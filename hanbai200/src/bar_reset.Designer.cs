namespace hanbai200
{
    partial class bar_reset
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bar_reset));
            this.lab_midasi = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bt_ck_syain = new System.Windows.Forms.Button();
            this.bt_ck_ko = new System.Windows.Forms.Button();
            this.bt_ck_siire = new System.Windows.Forms.Button();
            this.bt_ck_syou = new System.Windows.Forms.Button();
            this.lab_msg = new System.Windows.Forms.Label();
            this.lab_bt_end = new System.Windows.Forms.Label();
            this.lab_msg_cunt = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lab_midasi
            // 
            this.lab_midasi.BackColor = System.Drawing.Color.DarkGreen;
            this.lab_midasi.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_midasi.ForeColor = System.Drawing.Color.White;
            this.lab_midasi.Location = new System.Drawing.Point(12, 9);
            this.lab_midasi.Name = "lab_midasi";
            this.lab_midasi.Size = new System.Drawing.Size(219, 28);
            this.lab_midasi.TabIndex = 0;
            this.lab_midasi.Text = "バーコード再設定";
            this.lab_midasi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.bt_ck_syain);
            this.groupBox1.Controls.Add(this.bt_ck_ko);
            this.groupBox1.Controls.Add(this.bt_ck_siire);
            this.groupBox1.Controls.Add(this.bt_ck_syou);
            this.groupBox1.Location = new System.Drawing.Point(15, 114);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(174, 183);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "バーコード再設定";
            // 
            // bt_ck_syain
            // 
            this.bt_ck_syain.Location = new System.Drawing.Point(35, 137);
            this.bt_ck_syain.Name = "bt_ck_syain";
            this.bt_ck_syain.Size = new System.Drawing.Size(102, 36);
            this.bt_ck_syain.TabIndex = 0;
            this.bt_ck_syain.Text = "社員";
            this.bt_ck_syain.UseVisualStyleBackColor = true;
            this.bt_ck_syain.MouseLeave += new System.EventHandler(this.ボタンマウス_MouseLeave);
            this.bt_ck_syain.Click += new System.EventHandler(this.処理_チェックデジット_Click);
            this.bt_ck_syain.MouseEnter += new System.EventHandler(this.ボタンマウス_MouseEnter);
            // 
            // bt_ck_ko
            // 
            this.bt_ck_ko.Location = new System.Drawing.Point(35, 32);
            this.bt_ck_ko.Name = "bt_ck_ko";
            this.bt_ck_ko.Size = new System.Drawing.Size(102, 36);
            this.bt_ck_ko.TabIndex = 0;
            this.bt_ck_ko.Text = "顧客";
            this.bt_ck_ko.UseVisualStyleBackColor = true;
            this.bt_ck_ko.MouseLeave += new System.EventHandler(this.ボタンマウス_MouseLeave);
            this.bt_ck_ko.Click += new System.EventHandler(this.処理_チェックデジット_Click);
            this.bt_ck_ko.MouseEnter += new System.EventHandler(this.ボタンマウス_MouseEnter);
            // 
            // bt_ck_siire
            // 
            this.bt_ck_siire.Location = new System.Drawing.Point(35, 102);
            this.bt_ck_siire.Name = "bt_ck_siire";
            this.bt_ck_siire.Size = new System.Drawing.Size(102, 36);
            this.bt_ck_siire.TabIndex = 0;
            this.bt_ck_siire.Text = "仕入先";
            this.bt_ck_siire.UseVisualStyleBackColor = true;
            this.bt_ck_siire.MouseLeave += new System.EventHandler(this.ボタンマウス_MouseLeave);
            this.bt_ck_siire.Click += new System.EventHandler(this.処理_チェックデジット_Click);
            this.bt_ck_siire.MouseEnter += new System.EventHandler(this.ボタンマウス_MouseEnter);
            // 
            // bt_ck_syou
            // 
            this.bt_ck_syou.Location = new System.Drawing.Point(35, 67);
            this.bt_ck_syou.Name = "bt_ck_syou";
            this.bt_ck_syou.Size = new System.Drawing.Size(102, 36);
            this.bt_ck_syou.TabIndex = 0;
            this.bt_ck_syou.Text = "商品";
            this.bt_ck_syou.UseVisualStyleBackColor = true;
            this.bt_ck_syou.MouseLeave += new System.EventHandler(this.ボタンマウス_MouseLeave);
            this.bt_ck_syou.Click += new System.EventHandler(this.処理_チェックデジット_Click);
            this.bt_ck_syou.MouseEnter += new System.EventHandler(this.ボタンマウス_MouseEnter);
            // 
            // lab_msg
            // 
            this.lab_msg.BackColor = System.Drawing.Color.Azure;
            this.lab_msg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_msg.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_msg.Location = new System.Drawing.Point(12, 50);
            this.lab_msg.Name = "lab_msg";
            this.lab_msg.Size = new System.Drawing.Size(550, 32);
            this.lab_msg.TabIndex = 2;
            this.lab_msg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_bt_end
            // 
            this.lab_bt_end.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_end.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_end.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_end.Location = new System.Drawing.Point(482, 9);
            this.lab_bt_end.Name = "lab_bt_end";
            this.lab_bt_end.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_end.TabIndex = 58;
            this.lab_bt_end.Text = "閉じる";
            this.lab_bt_end.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_end.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_end.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_end.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // lab_msg_cunt
            // 
            this.lab_msg_cunt.BackColor = System.Drawing.Color.White;
            this.lab_msg_cunt.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_msg_cunt.ForeColor = System.Drawing.Color.Red;
            this.lab_msg_cunt.Location = new System.Drawing.Point(12, 82);
            this.lab_msg_cunt.Name = "lab_msg_cunt";
            this.lab_msg_cunt.Size = new System.Drawing.Size(550, 28);
            this.lab_msg_cunt.TabIndex = 2;
            this.lab_msg_cunt.Text = "自動設定分のバーコード番号を再設定いたします。";
            this.lab_msg_cunt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bar_reset
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(574, 355);
            this.ControlBox = false;
            this.Controls.Add(this.lab_bt_end);
            this.Controls.Add(this.lab_msg_cunt);
            this.Controls.Add(this.lab_msg);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lab_midasi);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "bar_reset";
            this.Text = "バーコード再設定";
            this.Load += new System.EventHandler(this.bar_reset_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lab_midasi;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button bt_ck_syain;
        private System.Windows.Forms.Button bt_ck_ko;
        private System.Windows.Forms.Button bt_ck_siire;
        private System.Windows.Forms.Button bt_ck_syou;
        private System.Windows.Forms.Label lab_msg;
        private System.Windows.Forms.Label lab_bt_end;
        private System.Windows.Forms.Label lab_msg_cunt;
    }
}
