namespace hanbai200
{
    partial class pcid_del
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
            this.lab_msg = new System.Windows.Forms.Label();
            this.lb_pcid = new System.Windows.Forms.ListBox();
            this.bt_del = new System.Windows.Forms.Button();
            this.bt_end = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lab_msg
            // 
            this.lab_msg.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_msg.Location = new System.Drawing.Point(12, 9);
            this.lab_msg.Name = "lab_msg";
            this.lab_msg.Size = new System.Drawing.Size(360, 40);
            this.lab_msg.TabIndex = 0;
            this.lab_msg.Text = "ネットワーク接続しないパソコン端末IDを選んで\r\n【削除】を押してください。";
            // 
            // lb_pcid
            // 
            this.lb_pcid.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lb_pcid.ItemHeight = 15;
            this.lb_pcid.Location = new System.Drawing.Point(12, 52);
            this.lb_pcid.Name = "lb_pcid";
            this.lb_pcid.Size = new System.Drawing.Size(360, 124);
            this.lb_pcid.TabIndex = 1;
            // 
            // bt_del
            // 
            this.bt_del.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bt_del.Location = new System.Drawing.Point(160, 186);
            this.bt_del.Name = "bt_del";
            this.bt_del.Size = new System.Drawing.Size(100, 30);
            this.bt_del.TabIndex = 2;
            this.bt_del.Text = "削除";
            this.bt_del.UseVisualStyleBackColor = true;
            this.bt_del.Click += new System.EventHandler(this.bt_del_Click);
            // 
            // bt_end
            // 
            this.bt_end.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bt_end.Location = new System.Drawing.Point(272, 186);
            this.bt_end.Name = "bt_end";
            this.bt_end.Size = new System.Drawing.Size(100, 30);
            this.bt_end.TabIndex = 3;
            this.bt_end.Text = "閉じる";
            this.bt_end.UseVisualStyleBackColor = true;
            this.bt_end.Click += new System.EventHandler(this.bt_end_Click);
            // 
            // pcid_del
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_end;
            this.ClientSize = new System.Drawing.Size(384, 228);
            this.Controls.Add(this.bt_end);
            this.Controls.Add(this.bt_del);
            this.Controls.Add(this.lb_pcid);
            this.Controls.Add(this.lab_msg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "pcid_del";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "パソコン端末ID";
            this.Load += new System.EventHandler(this.pcid_del_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.pcid_del_FormClosed);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lab_msg;
        private System.Windows.Forms.ListBox lb_pcid;
        private System.Windows.Forms.Button bt_del;
        private System.Windows.Forms.Button bt_end;
    }
}
