namespace hanbai200
{
    partial class main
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
            this.pl_top = new System.Windows.Forms.Panel();
            this.top_uriage = new System.Windows.Forms.Label();
            this.top_siire = new System.Windows.Forms.Label();
            this.top_zaiko = new System.Windows.Forms.Label();
            this.top_pos = new System.Windows.Forms.Label();
            this.top_point = new System.Windows.Forms.Label();
            this.top_info = new System.Windows.Forms.Label();
            this.top_end = new System.Windows.Forms.Label();
            this.top_zaldalia = new System.Windows.Forms.Label();
            this.pl_top.SuspendLayout();
            this.SuspendLayout();
            // 
            // pl_top
            // 
            this.pl_top.BackColor = System.Drawing.Color.DarkGreen;
            this.pl_top.BackgroundImage = global::hanbai200.Properties.Resources.top_midasi_back;
            this.pl_top.Controls.Add(this.top_uriage);
            this.pl_top.Controls.Add(this.top_siire);
            this.pl_top.Controls.Add(this.top_zaiko);
            this.pl_top.Controls.Add(this.top_pos);
            this.pl_top.Controls.Add(this.top_point);
            this.pl_top.Controls.Add(this.top_info);
            this.pl_top.Controls.Add(this.top_end);
            this.pl_top.Controls.Add(this.top_zaldalia);
            this.pl_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pl_top.Location = new System.Drawing.Point(0, 0);
            this.pl_top.Name = "pl_top";
            this.pl_top.Size = new System.Drawing.Size(1024, 40);
            this.pl_top.TabIndex = 0;
            // 
            // top_uriage
            // 
            this.top_uriage.BackColor = System.Drawing.Color.Transparent;
            this.top_uriage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.top_uriage.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.top_uriage.ForeColor = System.Drawing.Color.White;
            this.top_uriage.Image = global::hanbai200.Properties.Resources.top_midasi_uriage;
            this.top_uriage.Location = new System.Drawing.Point(4, 3);
            this.top_uriage.Name = "top_uriage";
            this.top_uriage.Size = new System.Drawing.Size(90, 34);
            this.top_uriage.TabIndex = 0;
            this.top_uriage.Tag = "uriage";
            this.top_uriage.Text = "売上";
            this.top_uriage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.top_uriage.Click += new System.EventHandler(this.トップ見出_Click);
            this.top_uriage.MouseEnter += new System.EventHandler(this.トップ見出_MouseEnter);
            this.top_uriage.MouseLeave += new System.EventHandler(this.トップ見出_MouseLeave);
            // 
            // top_siire
            // 
            this.top_siire.BackColor = System.Drawing.Color.Transparent;
            this.top_siire.Cursor = System.Windows.Forms.Cursors.Hand;
            this.top_siire.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.top_siire.ForeColor = System.Drawing.Color.White;
            this.top_siire.Image = global::hanbai200.Properties.Resources.top_midasi_siire;
            this.top_siire.Location = new System.Drawing.Point(98, 3);
            this.top_siire.Name = "top_siire";
            this.top_siire.Size = new System.Drawing.Size(90, 34);
            this.top_siire.TabIndex = 1;
            this.top_siire.Tag = "siire";
            this.top_siire.Text = "仕入";
            this.top_siire.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.top_siire.Click += new System.EventHandler(this.トップ見出_Click);
            this.top_siire.MouseEnter += new System.EventHandler(this.トップ見出_MouseEnter);
            this.top_siire.MouseLeave += new System.EventHandler(this.トップ見出_MouseLeave);
            // 
            // top_zaiko
            // 
            this.top_zaiko.BackColor = System.Drawing.Color.Transparent;
            this.top_zaiko.Cursor = System.Windows.Forms.Cursors.Hand;
            this.top_zaiko.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.top_zaiko.ForeColor = System.Drawing.Color.White;
            this.top_zaiko.Image = global::hanbai200.Properties.Resources.top_midasi_zaiko;
            this.top_zaiko.Location = new System.Drawing.Point(192, 3);
            this.top_zaiko.Name = "top_zaiko";
            this.top_zaiko.Size = new System.Drawing.Size(90, 34);
            this.top_zaiko.TabIndex = 2;
            this.top_zaiko.Tag = "zaiko";
            this.top_zaiko.Text = "在庫";
            this.top_zaiko.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.top_zaiko.Click += new System.EventHandler(this.トップ見出_Click);
            this.top_zaiko.MouseEnter += new System.EventHandler(this.トップ見出_MouseEnter);
            this.top_zaiko.MouseLeave += new System.EventHandler(this.トップ見出_MouseLeave);
            // 
            // top_pos
            // 
            this.top_pos.BackColor = System.Drawing.Color.Transparent;
            this.top_pos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.top_pos.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.top_pos.ForeColor = System.Drawing.Color.White;
            this.top_pos.Image = global::hanbai200.Properties.Resources.top_midasi_pos;
            this.top_pos.Location = new System.Drawing.Point(286, 3);
            this.top_pos.Name = "top_pos";
            this.top_pos.Size = new System.Drawing.Size(90, 34);
            this.top_pos.TabIndex = 3;
            this.top_pos.Tag = "pos";
            this.top_pos.Text = "POS";
            this.top_pos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.top_pos.Click += new System.EventHandler(this.トップ見出_Click);
            this.top_pos.MouseEnter += new System.EventHandler(this.トップ見出_MouseEnter);
            this.top_pos.MouseLeave += new System.EventHandler(this.トップ見出_MouseLeave);
            // 
            // top_point
            // 
            this.top_point.BackColor = System.Drawing.Color.Transparent;
            this.top_point.Cursor = System.Windows.Forms.Cursors.Hand;
            this.top_point.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.top_point.ForeColor = System.Drawing.Color.White;
            this.top_point.Image = global::hanbai200.Properties.Resources.top_midasi_point;
            this.top_point.Location = new System.Drawing.Point(380, 3);
            this.top_point.Name = "top_point";
            this.top_point.Size = new System.Drawing.Size(90, 34);
            this.top_point.TabIndex = 4;
            this.top_point.Tag = "point";
            this.top_point.Text = "ポイント";
            this.top_point.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.top_point.Click += new System.EventHandler(this.トップ見出_Click);
            this.top_point.MouseEnter += new System.EventHandler(this.トップ見出_MouseEnter);
            this.top_point.MouseLeave += new System.EventHandler(this.トップ見出_MouseLeave);
            // 
            // top_info
            // 
            this.top_info.BackColor = System.Drawing.Color.Transparent;
            this.top_info.Cursor = System.Windows.Forms.Cursors.Hand;
            this.top_info.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.top_info.ForeColor = System.Drawing.Color.White;
            this.top_info.Image = global::hanbai200.Properties.Resources.top_midasi_info;
            this.top_info.Location = new System.Drawing.Point(474, 3);
            this.top_info.Name = "top_info";
            this.top_info.Size = new System.Drawing.Size(90, 34);
            this.top_info.TabIndex = 5;
            this.top_info.Tag = "info";
            this.top_info.Text = "インフォ";
            this.top_info.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.top_info.Click += new System.EventHandler(this.トップ見出_Click);
            this.top_info.MouseEnter += new System.EventHandler(this.トップ見出_MouseEnter);
            this.top_info.MouseLeave += new System.EventHandler(this.トップ見出_MouseLeave);
            // 
            // top_end
            // 
            this.top_end.BackColor = System.Drawing.Color.Transparent;
            this.top_end.Cursor = System.Windows.Forms.Cursors.Hand;
            this.top_end.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.top_end.ForeColor = System.Drawing.Color.White;
            this.top_end.Image = global::hanbai200.Properties.Resources.top_midasi_end;
            this.top_end.Location = new System.Drawing.Point(568, 3);
            this.top_end.Name = "top_end";
            this.top_end.Size = new System.Drawing.Size(90, 34);
            this.top_end.TabIndex = 6;
            this.top_end.Tag = "end";
            this.top_end.Text = "終了";
            this.top_end.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.top_end.Click += new System.EventHandler(this.トップ見出_Click);
            this.top_end.MouseEnter += new System.EventHandler(this.トップ見出_MouseEnter);
            this.top_end.MouseLeave += new System.EventHandler(this.トップ見出_MouseLeave);
            // 
            // top_zaldalia
            // 
            this.top_zaldalia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.top_zaldalia.BackColor = System.Drawing.Color.Transparent;
            this.top_zaldalia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.top_zaldalia.Image = global::hanbai200.Properties.Resources.top_midasi_zaldalia;
            this.top_zaldalia.Location = new System.Drawing.Point(900, 3);
            this.top_zaldalia.Name = "top_zaldalia";
            this.top_zaldalia.Size = new System.Drawing.Size(120, 34);
            this.top_zaldalia.TabIndex = 7;
            this.top_zaldalia.Click += new System.EventHandler(this.top_zaldalia_Click);
            // 
            // main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 740);
            this.Controls.Add(this.pl_top);
            this.Icon = global::hanbai200.Properties.Resources.zaldalia_h200;
            this.IsMdiContainer = true;
            this.Name = "main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "販売管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.main_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.main_FormClosing);
            this.pl_top.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pl_top;
        private System.Windows.Forms.Label top_uriage;
        private System.Windows.Forms.Label top_siire;
        private System.Windows.Forms.Label top_zaiko;
        private System.Windows.Forms.Label top_pos;
        private System.Windows.Forms.Label top_point;
        private System.Windows.Forms.Label top_info;
        private System.Windows.Forms.Label top_end;
        private System.Windows.Forms.Label top_zaldalia;
    }
}
