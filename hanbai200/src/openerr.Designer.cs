using System;
using System.Drawing;
using System.Windows.Forms;
using hanbai200.Properties;

namespace hanbai200
{
    partial class openerr
    {
        private System.ComponentModel.IContainer components = null;
        private Label lab_title;
        private Label lab_msg;
        private Label label1;
        private ListBox list_bk;
        private Label label2;
        private OpenFileDialog of_db;
        private Label lab_bt_end;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(openerr));
            this.lab_title = new Label();
            this.lab_msg = new Label();
            this.label1 = new Label();
            this.list_bk = new ListBox();
            this.label2 = new Label();
            this.of_db = new OpenFileDialog();
            this.lab_bt_end = new Label();
            this.SuspendLayout();
            // 
            // lab_title
            // 
            this.lab_title.BackColor = Color.MistyRose;
            this.lab_title.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.lab_title.Location = new Point(16, 38);
            this.lab_title.Name = "lab_title";
            this.lab_title.Size = new Size(204, 28);
            this.lab_title.TabIndex = 0;
            this.lab_title.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lab_msg
            // 
            this.lab_msg.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.lab_msg.ForeColor = Color.Red;
            this.lab_msg.Location = new Point(16, 14);
            this.lab_msg.Name = "lab_msg";
            this.lab_msg.Size = new Size(256, 24);
            this.lab_msg.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new Point(16, 96);
            this.label1.Name = "label1";
            this.label1.Size = new Size(420, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "・バックアップデータから戻す場合は下記から選択してください。";
            // 
            // list_bk
            // 
            this.list_bk.FormattingEnabled = true;
            this.list_bk.ItemHeight = 12;
            this.list_bk.Location = new Point(19, 149);
            this.list_bk.Name = "list_bk";
            this.list_bk.Size = new Size(275, 148);
            this.list_bk.TabIndex = 1;
            this.list_bk.SelectedIndexChanged += new EventHandler(this.list_bk_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.BackColor = Color.Bisque;
            this.label2.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new Point(16, 120);
            this.label2.Name = "label2";
            this.label2.Size = new Size(204, 24);
            this.label2.TabIndex = 0;
            this.label2.Text = "「バックアップリスト」から選択";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // of_db
            // 
            this.of_db.FileName = "openFileDialog1";
            // 
            // lab_bt_end
            // 
            this.lab_bt_end.Cursor = Cursors.Hand;
            this.lab_bt_end.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_end.Image = Resources.bt_back_up;
            this.lab_bt_end.Location = new Point(395, 14);
            this.lab_bt_end.Name = "lab_bt_end";
            this.lab_bt_end.Size = new Size(80, 30);
            this.lab_bt_end.TabIndex = 143;
            this.lab_bt_end.Text = "閉じる";
            this.lab_bt_end.TextAlign = ContentAlignment.MiddleCenter;
            this.lab_bt_end.MouseLeave += new EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_end.Click += new EventHandler(this.lab_bt_end_Click);
            this.lab_bt_end.MouseEnter += new EventHandler(this.メインボタン_マウスEnter);
            // 
            // openerr
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(487, 318);
            this.Controls.Add(this.lab_bt_end);
            this.Controls.Add(this.list_bk);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lab_msg);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lab_title);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "openerr";
            this.Text = "オープンエラー処理";
            this.Load += new EventHandler(this.openerr_Load);
            this.ResumeLayout(false);
        }
    }
}
