namespace hanbai200
{
    partial class pointprint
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
            this.label1 = new System.Windows.Forms.Label();
            this.txt_maisu = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.bt_print = new System.Windows.Forms.Button();
            this.bt_end = new System.Windows.Forms.Button();
            this.pd = new System.Drawing.Printing.PrintDocument();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(20, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 23);
            this.label1.Text = "発行枚数";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_maisu
            // 
            this.txt_maisu.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_maisu.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_maisu.Location = new System.Drawing.Point(110, 24);
            this.txt_maisu.MaxLength = 3;
            this.txt_maisu.Name = "txt_maisu";
            this.txt_maisu.Size = new System.Drawing.Size(70, 23);
            this.txt_maisu.TabIndex = 0;
            this.txt_maisu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(184, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 23);
            this.label2.Text = "枚";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bt_print
            // 
            this.bt_print.Location = new System.Drawing.Point(40, 70);
            this.bt_print.Name = "bt_print";
            this.bt_print.Size = new System.Drawing.Size(90, 35);
            this.bt_print.TabIndex = 1;
            this.bt_print.Text = "印刷";
            this.bt_print.UseVisualStyleBackColor = true;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            // 
            // bt_end
            // 
            this.bt_end.Location = new System.Drawing.Point(150, 70);
            this.bt_end.Name = "bt_end";
            this.bt_end.Size = new System.Drawing.Size(90, 35);
            this.bt_end.TabIndex = 2;
            this.bt_end.Text = "閉じる";
            this.bt_end.UseVisualStyleBackColor = true;
            this.bt_end.Click += new System.EventHandler(this.bt_end_Click);
            // 
            // pd
            // 
            this.pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pd_PrintPage);
            // 
            // pointprint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(284, 125);
            this.Controls.Add(this.bt_end);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_maisu);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "pointprint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "商品券印刷";
            this.Load += new System.EventHandler(this.pointprint_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_maisu;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button bt_print;
        private System.Windows.Forms.Button bt_end;
        private System.Drawing.Printing.PrintDocument pd;
    }
}
