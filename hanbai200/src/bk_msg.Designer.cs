namespace hanbai200
{
    partial class bk_msg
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
            this.SuspendLayout();
            // 
            // lab_msg
            // 
            this.lab_msg.BackColor = System.Drawing.Color.Transparent;
            this.lab_msg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lab_msg.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_msg.Name = "lab_msg";
            this.lab_msg.TabIndex = 0;
            this.lab_msg.Text = "データをバックアップしています。\r\nしばらくお待ちください";
            this.lab_msg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bk_msg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::hanbai200.Properties.Resources.bk_back;
            this.ClientSize = new System.Drawing.Size(320, 100);
            this.ControlBox = false;
            this.Controls.Add(this.lab_msg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "bk_msg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "バックアップ";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lab_msg;
    }
}
