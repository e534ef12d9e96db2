using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace hanbai200
{
    partial class kencolor
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private IContainer components = null;
        private ColorDialog cd_01;
        private DataGridView hyou;
        private Label label1;
        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(kencolor));
            cd_01 = new ColorDialog();
            hyou = new DataGridView();
            label1 = new Label();
            ((global::System.ComponentModel.ISupportInitialize)hyou).BeginInit();
            base.SuspendLayout();
            hyou.BackgroundColor = Color.White;
            hyou.BorderStyle = BorderStyle.None;
            hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            hyou.Location = new Point(12, 38);
            hyou.Name = "hyou";
            hyou.RowTemplate.Height = 21;
            hyou.Size = new Size(470, 268);
            hyou.TabIndex = 0;
            hyou.RowPrePaint += new DataGridViewRowPrePaintEventHandler(表のフォーカス消す_RowPrePaint);
            hyou.CellClick += new DataGridViewCellEventHandler(hyou_CellClick_1);
            label1.Font = new Font("MS UI Gothic", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 128);
            label1.Location = new Point(12, 8);
            label1.Name = "label1";
            label1.Size = new Size(281, 27);
            label1.TabIndex = 1;
            label1.Text = "下より色を選択してください";
            //
            // kencolor
            //
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(492, 318);
            this.Controls.Add(label1);
            this.Controls.Add(hyou);
            base.Icon = (global::System.Drawing.Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "kencolor";
            this.Text = "色選択";
            base.Load += new System.EventHandler(kencolor_Load);
            ((global::System.ComponentModel.ISupportInitialize)hyou).EndInit();
            base.ResumeLayout(false);
        }
    }
}
