namespace hanbai200 {
    partial class info {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.hyou_li = new System.Windows.Forms.DataGridView();
            this.lab_lic = new System.Windows.Forms.Label();
            this.lab_mst_lic = new System.Windows.Forms.Label();
            this.info_001_pic = new System.Windows.Forms.PictureBox();
            this.info_001_lab = new System.Windows.Forms.Label();
            this.info_001_gb = new System.Windows.Forms.GroupBox();
            this.info_001_tile = new System.Windows.Forms.Label();
            this.info_001_link = new System.Windows.Forms.LinkLabel();
            this.info_002_gb = new System.Windows.Forms.GroupBox();
            this.info_002_pic = new System.Windows.Forms.PictureBox();
            this.info_002_tile = new System.Windows.Forms.Label();
            this.info_002_link = new System.Windows.Forms.LinkLabel();
            this.info_002_lab = new System.Windows.Forms.Label();
            this.info_sonota_lab_01 = new System.Windows.Forms.LinkLabel();
            this.info_sonota_lab_02 = new System.Windows.Forms.LinkLabel();
            this.info_sonota_lab_03 = new System.Windows.Forms.LinkLabel();
            this.info_sonota_lab_04 = new System.Windows.Forms.LinkLabel();
            this.info_sonota_lab_05 = new System.Windows.Forms.LinkLabel();
            this.info_sonota_lab_06 = new System.Windows.Forms.LinkLabel();
            this.info_003_gb = new System.Windows.Forms.GroupBox();
            this.cb_info = new System.Windows.Forms.CheckBox();
            this.pl_jnfo = new System.Windows.Forms.Panel();
            this.lab_ver = new System.Windows.Forms.Label();
            this.lab_pcid = new System.Windows.Forms.Label();
            this.lab_net_pcid = new System.Windows.Forms.Label();
            this.lab_verup = new System.Windows.Forms.Label();
            this.cb_ver = new System.Windows.Forms.CheckBox();
            this.link_verup = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.hyou_li)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info_001_pic)).BeginInit();
            this.info_001_gb.SuspendLayout();
            this.info_002_gb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.info_002_pic)).BeginInit();
            this.info_003_gb.SuspendLayout();
            this.pl_jnfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // hyou_li
            // 
            this.hyou_li.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.hyou_li.Location = new System.Drawing.Point(689, 444);
            this.hyou_li.Name = "hyou_li";
            this.hyou_li.RowTemplate.Height = 21;
            this.hyou_li.Size = new System.Drawing.Size(250, 225);
            this.hyou_li.TabIndex = 1;
            this.hyou_li.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.表のフォーカス消す_RowPrePaint);
            // 
            // lab_lic
            // 
            this.lab_lic.BackColor = System.Drawing.Color.Transparent;
            this.lab_lic.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_lic.ForeColor = System.Drawing.Color.White;
            this.lab_lic.Image = global::hanbai200.Properties.Resources.lice_midasi;
            this.lab_lic.Location = new System.Drawing.Point(686, 390);
            this.lab_lic.Name = "lab_lic";
            this.lab_lic.Size = new System.Drawing.Size(250, 30);
            this.lab_lic.TabIndex = 2;
            this.lab_lic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_mst_lic
            // 
            this.lab_mst_lic.BackColor = System.Drawing.Color.Transparent;
            this.lab_mst_lic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_mst_lic.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_mst_lic.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lab_mst_lic.Location = new System.Drawing.Point(689, 420);
            this.lab_mst_lic.Name = "lab_mst_lic";
            this.lab_mst_lic.Size = new System.Drawing.Size(250, 21);
            this.lab_mst_lic.TabIndex = 16;
            this.lab_mst_lic.Tag = "lic";
            this.lab_mst_lic.Text = "ライセンスのお申し込みはこちらへ";
            this.lab_mst_lic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_mst_lic.Click += new System.EventHandler(this.lab_mst_lic_Click);
            // 
            // info_001_pic
            // 
            this.info_001_pic.Location = new System.Drawing.Point(10, 50);
            this.info_001_pic.Name = "info_001_pic";
            this.info_001_pic.Size = new System.Drawing.Size(300, 200);
            this.info_001_pic.TabIndex = 17;
            this.info_001_pic.TabStop = false;
            this.info_001_pic.Click += new System.EventHandler(this.info_001_pic_Click);
            // 
            // info_001_lab
            // 
            this.info_001_lab.Location = new System.Drawing.Point(10, 255);
            this.info_001_lab.Name = "info_001_lab";
            this.info_001_lab.Size = new System.Drawing.Size(300, 157);
            this.info_001_lab.TabIndex = 18;
            this.info_001_lab.Click += new System.EventHandler(this.info_001_tile_Click);
            // 
            // info_001_gb
            // 
            this.info_001_gb.Controls.Add(this.info_001_pic);
            this.info_001_gb.Controls.Add(this.info_001_tile);
            this.info_001_gb.Controls.Add(this.info_001_link);
            this.info_001_gb.Controls.Add(this.info_001_lab);
            this.info_001_gb.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.info_001_gb.Location = new System.Drawing.Point(3, 14);
            this.info_001_gb.Name = "info_001_gb";
            this.info_001_gb.Size = new System.Drawing.Size(320, 424);
            this.info_001_gb.TabIndex = 19;
            this.info_001_gb.TabStop = false;
            this.info_001_gb.Text = "お知らせ1";
            this.info_001_gb.Visible = false;
            // 
            // info_001_tile
            // 
            this.info_001_tile.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.info_001_tile.Location = new System.Drawing.Point(7, 18);
            this.info_001_tile.Name = "info_001_tile";
            this.info_001_tile.Size = new System.Drawing.Size(300, 25);
            this.info_001_tile.TabIndex = 18;
            this.info_001_tile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.info_001_tile.Click += new System.EventHandler(this.info_001_tile_Click);
            // 
            // info_001_link
            // 
            this.info_001_link.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.info_001_link.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.info_001_link.LinkColor = System.Drawing.SystemColors.ControlText;
            this.info_001_link.Location = new System.Drawing.Point(0, 93);
            this.info_001_link.Name = "info_001_link";
            this.info_001_link.Size = new System.Drawing.Size(261, 27);
            this.info_001_link.TabIndex = 20;
            this.info_001_link.TabStop = true;
            this.info_001_link.Text = "linkLabel1";
            this.info_001_link.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.info_001_link.Visible = false;
            this.info_001_link.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.info_sonota_lab_01_LinkClicked);
            // 
            // info_002_gb
            // 
            this.info_002_gb.Controls.Add(this.info_002_pic);
            this.info_002_gb.Controls.Add(this.info_002_tile);
            this.info_002_gb.Controls.Add(this.info_002_link);
            this.info_002_gb.Controls.Add(this.info_002_lab);
            this.info_002_gb.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.info_002_gb.Location = new System.Drawing.Point(342, 15);
            this.info_002_gb.Name = "info_002_gb";
            this.info_002_gb.Size = new System.Drawing.Size(320, 423);
            this.info_002_gb.TabIndex = 19;
            this.info_002_gb.TabStop = false;
            this.info_002_gb.Text = "お知らせ2";
            this.info_002_gb.Visible = false;
            // 
            // info_002_pic
            // 
            this.info_002_pic.Location = new System.Drawing.Point(10, 49);
            this.info_002_pic.Name = "info_002_pic";
            this.info_002_pic.Size = new System.Drawing.Size(300, 200);
            this.info_002_pic.TabIndex = 17;
            this.info_002_pic.TabStop = false;
            this.info_002_pic.Click += new System.EventHandler(this.info_001_pic_Click);
            // 
            // info_002_tile
            // 
            this.info_002_tile.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.info_002_tile.Location = new System.Drawing.Point(10, 17);
            this.info_002_tile.Name = "info_002_tile";
            this.info_002_tile.Size = new System.Drawing.Size(300, 25);
            this.info_002_tile.TabIndex = 18;
            this.info_002_tile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.info_002_tile.Click += new System.EventHandler(this.info_001_tile_Click);
            // 
            // info_002_link
            // 
            this.info_002_link.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.info_002_link.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.info_002_link.LinkColor = System.Drawing.SystemColors.ControlText;
            this.info_002_link.Location = new System.Drawing.Point(0, 92);
            this.info_002_link.Name = "info_002_link";
            this.info_002_link.Size = new System.Drawing.Size(261, 27);
            this.info_002_link.TabIndex = 20;
            this.info_002_link.TabStop = true;
            this.info_002_link.Text = "linkLabel1";
            this.info_002_link.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.info_002_link.Visible = false;
            this.info_002_link.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.info_sonota_lab_01_LinkClicked);
            // 
            // info_002_lab
            // 
            this.info_002_lab.Location = new System.Drawing.Point(10, 254);
            this.info_002_lab.Name = "info_002_lab";
            this.info_002_lab.Size = new System.Drawing.Size(300, 157);
            this.info_002_lab.TabIndex = 18;
            this.info_002_lab.Click += new System.EventHandler(this.info_001_tile_Click);
            // 
            // info_sonota_lab_01
            // 
            this.info_sonota_lab_01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.info_sonota_lab_01.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.info_sonota_lab_01.LinkColor = System.Drawing.SystemColors.ControlText;
            this.info_sonota_lab_01.Location = new System.Drawing.Point(10, 27);
            this.info_sonota_lab_01.Name = "info_sonota_lab_01";
            this.info_sonota_lab_01.Size = new System.Drawing.Size(639, 27);
            this.info_sonota_lab_01.TabIndex = 20;
            this.info_sonota_lab_01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.info_sonota_lab_01.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.info_sonota_lab_01_LinkClicked);
            // 
            // info_sonota_lab_02
            // 
            this.info_sonota_lab_02.BackColor = System.Drawing.Color.Cornsilk;
            this.info_sonota_lab_02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.info_sonota_lab_02.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.info_sonota_lab_02.LinkColor = System.Drawing.SystemColors.ControlText;
            this.info_sonota_lab_02.Location = new System.Drawing.Point(10, 53);
            this.info_sonota_lab_02.Name = "info_sonota_lab_02";
            this.info_sonota_lab_02.Size = new System.Drawing.Size(639, 27);
            this.info_sonota_lab_02.TabIndex = 20;
            this.info_sonota_lab_02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.info_sonota_lab_02.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.info_sonota_lab_01_LinkClicked);
            // 
            // info_sonota_lab_03
            // 
            this.info_sonota_lab_03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.info_sonota_lab_03.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.info_sonota_lab_03.LinkColor = System.Drawing.SystemColors.ControlText;
            this.info_sonota_lab_03.Location = new System.Drawing.Point(10, 79);
            this.info_sonota_lab_03.Name = "info_sonota_lab_03";
            this.info_sonota_lab_03.Size = new System.Drawing.Size(639, 27);
            this.info_sonota_lab_03.TabIndex = 20;
            this.info_sonota_lab_03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.info_sonota_lab_03.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.info_sonota_lab_01_LinkClicked);
            // 
            // info_sonota_lab_04
            // 
            this.info_sonota_lab_04.BackColor = System.Drawing.Color.Cornsilk;
            this.info_sonota_lab_04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.info_sonota_lab_04.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.info_sonota_lab_04.LinkColor = System.Drawing.SystemColors.ControlText;
            this.info_sonota_lab_04.Location = new System.Drawing.Point(10, 105);
            this.info_sonota_lab_04.Name = "info_sonota_lab_04";
            this.info_sonota_lab_04.Size = new System.Drawing.Size(639, 27);
            this.info_sonota_lab_04.TabIndex = 20;
            this.info_sonota_lab_04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.info_sonota_lab_04.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.info_sonota_lab_01_LinkClicked);
            // 
            // info_sonota_lab_05
            // 
            this.info_sonota_lab_05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.info_sonota_lab_05.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.info_sonota_lab_05.LinkColor = System.Drawing.SystemColors.ControlText;
            this.info_sonota_lab_05.Location = new System.Drawing.Point(10, 131);
            this.info_sonota_lab_05.Name = "info_sonota_lab_05";
            this.info_sonota_lab_05.Size = new System.Drawing.Size(639, 27);
            this.info_sonota_lab_05.TabIndex = 20;
            this.info_sonota_lab_05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.info_sonota_lab_05.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.info_sonota_lab_01_LinkClicked);
            // 
            // info_sonota_lab_06
            // 
            this.info_sonota_lab_06.BackColor = System.Drawing.Color.Cornsilk;
            this.info_sonota_lab_06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.info_sonota_lab_06.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.info_sonota_lab_06.LinkColor = System.Drawing.SystemColors.ControlText;
            this.info_sonota_lab_06.Location = new System.Drawing.Point(10, 157);
            this.info_sonota_lab_06.Name = "info_sonota_lab_06";
            this.info_sonota_lab_06.Size = new System.Drawing.Size(639, 27);
            this.info_sonota_lab_06.TabIndex = 20;
            this.info_sonota_lab_06.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.info_sonota_lab_06.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.info_sonota_lab_01_LinkClicked);
            // 
            // info_003_gb
            // 
            this.info_003_gb.Controls.Add(this.info_sonota_lab_06);
            this.info_003_gb.Controls.Add(this.info_sonota_lab_04);
            this.info_003_gb.Controls.Add(this.info_sonota_lab_01);
            this.info_003_gb.Controls.Add(this.info_sonota_lab_03);
            this.info_003_gb.Controls.Add(this.info_sonota_lab_02);
            this.info_003_gb.Controls.Add(this.info_sonota_lab_05);
            this.info_003_gb.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.info_003_gb.Location = new System.Drawing.Point(3, 444);
            this.info_003_gb.Name = "info_003_gb";
            this.info_003_gb.Size = new System.Drawing.Size(659, 191);
            this.info_003_gb.TabIndex = 19;
            this.info_003_gb.TabStop = false;
            this.info_003_gb.Text = "お知らせ3";
            this.info_003_gb.Visible = false;
            // 
            // cb_info
            // 
            this.cb_info.AutoSize = true;
            this.cb_info.Location = new System.Drawing.Point(12, 12);
            this.cb_info.Name = "cb_info";
            this.cb_info.Size = new System.Drawing.Size(146, 16);
            this.cb_info.TabIndex = 20;
            this.cb_info.Text = "お知らせを受信・表示する";
            this.cb_info.UseVisualStyleBackColor = true;
            this.cb_info.CheckedChanged += new System.EventHandler(this.cb_info_CheckedChanged);
            // 
            // pl_jnfo
            // 
            this.pl_jnfo.Controls.Add(this.info_001_gb);
            this.pl_jnfo.Controls.Add(this.info_002_gb);
            this.pl_jnfo.Controls.Add(this.info_003_gb);
            this.pl_jnfo.Location = new System.Drawing.Point(9, 34);
            this.pl_jnfo.Name = "pl_jnfo";
            this.pl_jnfo.Size = new System.Drawing.Size(674, 648);
            this.pl_jnfo.TabIndex = 21;
            this.pl_jnfo.Visible = false;
            // 
            // lab_ver
            // 
            this.lab_ver.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_ver.Location = new System.Drawing.Point(689, 359);
            this.lab_ver.Name = "lab_ver";
            this.lab_ver.Size = new System.Drawing.Size(247, 20);
            this.lab_ver.TabIndex = 22;
            // 
            // lab_pcid
            // 
            this.lab_pcid.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_pcid.Location = new System.Drawing.Point(689, 337);
            this.lab_pcid.Name = "lab_pcid";
            this.lab_pcid.Size = new System.Drawing.Size(250, 22);
            this.lab_pcid.TabIndex = 23;
            this.lab_pcid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_net_pcid
            // 
            this.lab_net_pcid.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_net_pcid.Location = new System.Drawing.Point(689, 315);
            this.lab_net_pcid.Name = "lab_net_pcid";
            this.lab_net_pcid.Size = new System.Drawing.Size(250, 22);
            this.lab_net_pcid.TabIndex = 23;
            this.lab_net_pcid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_verup
            // 
            this.lab_verup.BackColor = System.Drawing.Color.DarkOrange;
            this.lab_verup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_verup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_verup.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_verup.ForeColor = System.Drawing.Color.White;
            this.lab_verup.Location = new System.Drawing.Point(687, 262);
            this.lab_verup.Name = "lab_verup";
            this.lab_verup.Size = new System.Drawing.Size(249, 36);
            this.lab_verup.TabIndex = 24;
            this.lab_verup.Text = "最新のバージョンが更新されています\r\nこちらをクリックでダウンロードページへ";
            this.lab_verup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_verup.Visible = false;
            this.lab_verup.Click += new System.EventHandler(this.lab_verup_Click);
            // 
            // cb_ver
            // 
            this.cb_ver.AutoSize = true;
            this.cb_ver.Location = new System.Drawing.Point(164, 12);
            this.cb_ver.Name = "cb_ver";
            this.cb_ver.Size = new System.Drawing.Size(146, 16);
            this.cb_ver.TabIndex = 20;
            this.cb_ver.Text = "お知らせを受信・表示する";
            this.cb_ver.UseVisualStyleBackColor = true;
            this.cb_ver.CheckedChanged += new System.EventHandler(this.cb_ver_CheckedChanged);
            // 
            // link_verup
            // 
            this.link_verup.AutoSize = true;
            this.link_verup.Location = new System.Drawing.Point(721, 401);
            this.link_verup.Name = "link_verup";
            this.link_verup.Size = new System.Drawing.Size(56, 12);
            this.link_verup.TabIndex = 25;
            this.link_verup.TabStop = true;
            this.link_verup.Text = "linkLabel1";
            this.link_verup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_verup_LinkClicked);
            // 
            // info
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1021, 697);
            this.ControlBox = false;
            this.Controls.Add(this.lab_verup);
            this.Controls.Add(this.lab_net_pcid);
            this.Controls.Add(this.lab_pcid);
            this.Controls.Add(this.lab_ver);
            this.Controls.Add(this.pl_jnfo);
            this.Controls.Add(this.cb_ver);
            this.Controls.Add(this.cb_info);
            this.Controls.Add(this.hyou_li);
            this.Controls.Add(this.lab_lic);
            this.Controls.Add(this.lab_mst_lic);
            this.Controls.Add(this.link_verup);
            this.Name = "info";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "インフォメーション";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.info_Load);
            ((System.ComponentModel.ISupportInitialize)(this.hyou_li)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info_001_pic)).EndInit();
            this.info_001_gb.ResumeLayout(false);
            this.info_002_gb.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.info_002_pic)).EndInit();
            this.info_003_gb.ResumeLayout(false);
            this.pl_jnfo.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView hyou_li;
        private System.Windows.Forms.Label lab_lic;
        private System.Windows.Forms.Label lab_mst_lic;
        private System.Windows.Forms.PictureBox info_001_pic;
        private System.Windows.Forms.Label info_001_lab;
        private System.Windows.Forms.GroupBox info_001_gb;
        private System.Windows.Forms.GroupBox info_002_gb;
        private System.Windows.Forms.PictureBox info_002_pic;
        private System.Windows.Forms.Label info_002_lab;
        private System.Windows.Forms.LinkLabel info_sonota_lab_01;
        private System.Windows.Forms.LinkLabel info_sonota_lab_02;
        private System.Windows.Forms.LinkLabel info_sonota_lab_03;
        private System.Windows.Forms.LinkLabel info_sonota_lab_04;
        private System.Windows.Forms.LinkLabel info_sonota_lab_05;
        private System.Windows.Forms.LinkLabel info_sonota_lab_06;
        private System.Windows.Forms.GroupBox info_003_gb;
        private System.Windows.Forms.Label info_001_tile;
        private System.Windows.Forms.Label info_002_tile;
        private System.Windows.Forms.LinkLabel info_001_link;
        private System.Windows.Forms.LinkLabel info_002_link;
        private System.Windows.Forms.CheckBox cb_info;
        private System.Windows.Forms.Panel pl_jnfo;
        private System.Windows.Forms.Label lab_ver;
        private System.Windows.Forms.Label lab_pcid;
        private System.Windows.Forms.Label lab_net_pcid;
        private System.Windows.Forms.Label lab_verup;
        private System.Windows.Forms.CheckBox cb_ver;
        private System.Windows.Forms.LinkLabel link_verup;
    }
}
