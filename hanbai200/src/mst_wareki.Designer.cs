using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace hanbai200
{
	public partial class mst_wareki : Form
	{

		//Form は、コンポーネント一覧に後処理を実行するために dispose をオーバーライドします。
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//この呼び出しは Windows フォーム デザイナで必要です。
		private System.ComponentModel.IContainer components;
		//メモ : 以下のプロシージャは Windows フォーム デザイナで必要です。
		//Windows フォーム デザイナを使って変更できます。  
		//コード エディタは使用しないでください。
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.pl_msg_ms = new System.Windows.Forms.Panel();
			this.lab_komento = new System.Windows.Forms.Label();
			this.lab_midasi = new System.Windows.Forms.Label();
			this.stymd1 = new System.Windows.Forms.TextBox();
			this.enymd1 = new System.Windows.Forms.TextBox();
			this.stymd2 = new System.Windows.Forms.TextBox();
			this.enymd2 = new System.Windows.Forms.TextBox();
			this.stymd3 = new System.Windows.Forms.TextBox();
			this.enymd3 = new System.Windows.Forms.TextBox();
			this.stymd4 = new System.Windows.Forms.TextBox();
			this.enymd4 = new System.Windows.Forms.TextBox();
			this.stymd5 = new System.Windows.Forms.TextBox();
			this.enymd5 = new System.Windows.Forms.TextBox();
			this.stymd6 = new System.Windows.Forms.TextBox();
			this.enymd6 = new System.Windows.Forms.TextBox();
			this.stymd7 = new System.Windows.Forms.TextBox();
			this.enymd7 = new System.Windows.Forms.TextBox();
			this.name1 = new System.Windows.Forms.TextBox();
			this.ryaku1 = new System.Windows.Forms.TextBox();
			this.name2 = new System.Windows.Forms.TextBox();
			this.ryaku2 = new System.Windows.Forms.TextBox();
			this.name3 = new System.Windows.Forms.TextBox();
			this.ryaku3 = new System.Windows.Forms.TextBox();
			this.name4 = new System.Windows.Forms.TextBox();
			this.ryaku4 = new System.Windows.Forms.TextBox();
			this.name5 = new System.Windows.Forms.TextBox();
			this.ryaku5 = new System.Windows.Forms.TextBox();
			this.name6 = new System.Windows.Forms.TextBox();
			this.ryaku6 = new System.Windows.Forms.TextBox();
			this.name7 = new System.Windows.Forms.TextBox();
			this.ryaku7 = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.lab_bt_end = new System.Windows.Forms.Label();
			this.lab_bt_tou = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.lab_msg = new System.Windows.Forms.Label();
			this.lab_bt_print = new System.Windows.Forms.Label();
			this.pl_msg_ms.SuspendLayout();
			this.SuspendLayout();

			//'pl_msg_ms
			//'
			this.pl_msg_ms.BackgroundImage = Properties.Resources.msg_back;
			this.pl_msg_ms.Controls.Add(this.lab_komento);
			this.pl_msg_ms.Location = new System.Drawing.Point(16, 38);
			this.pl_msg_ms.Name = "pl_msg_ms";
			this.pl_msg_ms.Size = new System.Drawing.Size(569, 61);
			this.pl_msg_ms.TabIndex = 132;
			//'
			//'lab_komento
			//'
			this.lab_komento.BackColor = System.Drawing.Color.Transparent;
			this.lab_komento.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.lab_komento.ForeColor = System.Drawing.Color.Black;
			this.lab_komento.Location = new System.Drawing.Point(7, 6);
			this.lab_komento.Name = "lab_komento";
			this.lab_komento.Size = new System.Drawing.Size(534, 50);
			this.lab_komento.TabIndex = 9;
			//'
			//'lab_midasi
			//'
			this.lab_midasi.BackColor = System.Drawing.Color.MediumBlue;
			this.lab_midasi.Font = new System.Drawing.Font("MS UI Gothic", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.lab_midasi.ForeColor = System.Drawing.Color.White;
			this.lab_midasi.Image = Properties.Resources.ent_midasi_uri;
			this.lab_midasi.Location = new System.Drawing.Point(12, 6);
			this.lab_midasi.Name = "lab_midasi";
			this.lab_midasi.Size = new System.Drawing.Size(367, 23);
			this.lab_midasi.TabIndex = 131;
			this.lab_midasi.Text = "　和暦マスター";
			this.lab_midasi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//'
			//'stymd1
			//'
			this.stymd1.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.stymd1.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.stymd1.Location = new System.Drawing.Point(191, 169);
			this.stymd1.MaxLength = 10;
			this.stymd1.Name = "stymd1";
			this.stymd1.Size = new System.Drawing.Size(110, 23);
			this.stymd1.TabIndex = 3;
			this.stymd1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.stymd1.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
			this.stymd1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.stymd1.Leave += new System.EventHandler(this.日付_Leave);
			this.stymd1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.日付_KeyPress);
			this.stymd1.Enter += new System.EventHandler(this.日付_Enter);
			this.stymd1.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
			//'
			//'enymd1
			//'
			this.enymd1.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.enymd1.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.enymd1.Location = new System.Drawing.Point(305, 169);
			this.enymd1.MaxLength = 10;
			this.enymd1.Name = "enymd1";
			this.enymd1.Size = new System.Drawing.Size(110, 23);
			this.enymd1.TabIndex = 4;
			this.enymd1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.enymd1.Visible = false;
			this.enymd1.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
			this.enymd1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.enymd1.Leave += new System.EventHandler(this.日付_Leave);
			this.enymd1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.日付_KeyPress);
			this.enymd1.Enter += new System.EventHandler(this.日付_Enter);
			this.enymd1.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
			//'
			//'stymd2
			//'
			this.stymd2.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.stymd2.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.stymd2.Location = new System.Drawing.Point(191, 191);
			this.stymd2.MaxLength = 10;
			this.stymd2.Name = "stymd2";
			this.stymd2.Size = new System.Drawing.Size(110, 23);
			this.stymd2.TabIndex = 7;
			this.stymd2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.stymd2.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
			this.stymd2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.stymd2.Leave += new System.EventHandler(this.日付_Leave);
			this.stymd2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.日付_KeyPress);
			this.stymd2.Enter += new System.EventHandler(this.日付_Enter);
			this.stymd2.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
			//'
			//'enymd2
			//'
			this.enymd2.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.enymd2.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.enymd2.Location = new System.Drawing.Point(305, 191);
			this.enymd2.MaxLength = 10;
			this.enymd2.Name = "enymd2";
			this.enymd2.Size = new System.Drawing.Size(110, 23);
			this.enymd2.TabIndex = 8;
			this.enymd2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.enymd2.Visible = false;
			this.enymd2.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
			this.enymd2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.enymd2.Leave += new System.EventHandler(this.日付_Leave);
			this.enymd2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.日付_KeyPress);
			this.enymd2.Enter += new System.EventHandler(this.日付_Enter);
			this.enymd2.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
			//'
			//'stymd3
			//'
			this.stymd3.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.stymd3.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.stymd3.Location = new System.Drawing.Point(191, 213);
			this.stymd3.MaxLength = 10;
			this.stymd3.Name = "stymd3";
			this.stymd3.Size = new System.Drawing.Size(110, 23);
			this.stymd3.TabIndex = 11;
			this.stymd3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.stymd3.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
			this.stymd3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.stymd3.Leave += new System.EventHandler(this.日付_Leave);
			this.stymd3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.日付_KeyPress);
			this.stymd3.Enter += new System.EventHandler(this.日付_Enter);
			this.stymd3.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
			//'
			//'enymd3
			//'
			this.enymd3.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.enymd3.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.enymd3.Location = new System.Drawing.Point(305, 213);
			this.enymd3.MaxLength = 10;
			this.enymd3.Name = "enymd3";
			this.enymd3.Size = new System.Drawing.Size(110, 23);
			this.enymd3.TabIndex = 12;
			this.enymd3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.enymd3.Visible = false;
			this.enymd3.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
			this.enymd3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.enymd3.Leave += new System.EventHandler(this.日付_Leave);
			this.enymd3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.日付_KeyPress);
			this.enymd3.Enter += new System.EventHandler(this.日付_Enter);
			this.enymd3.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
			//'
			//'stymd4
			//'
			this.stymd4.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.stymd4.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.stymd4.Location = new System.Drawing.Point(191, 235);
			this.stymd4.MaxLength = 10;
			this.stymd4.Name = "stymd4";
			this.stymd4.Size = new System.Drawing.Size(110, 23);
			this.stymd4.TabIndex = 15;
			this.stymd4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.stymd4.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
			this.stymd4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.stymd4.Leave += new System.EventHandler(this.日付_Leave);
			this.stymd4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.日付_KeyPress);
			this.stymd4.Enter += new System.EventHandler(this.日付_Enter);
			this.stymd4.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
			//'
			//'enymd4
			//'
			this.enymd4.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.enymd4.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.enymd4.Location = new System.Drawing.Point(305, 235);
			this.enymd4.MaxLength = 10;
			this.enymd4.Name = "enymd4";
			this.enymd4.Size = new System.Drawing.Size(110, 23);
			this.enymd4.TabIndex = 16;
			this.enymd4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.enymd4.Visible = false;
			this.enymd4.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
			this.enymd4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.enymd4.Leave += new System.EventHandler(this.日付_Leave);
			this.enymd4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.日付_KeyPress);
			this.enymd4.Enter += new System.EventHandler(this.日付_Enter);
			this.enymd4.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
			//'
			//'stymd5
			//'
			this.stymd5.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.stymd5.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.stymd5.Location = new System.Drawing.Point(191, 257);
			this.stymd5.MaxLength = 10;
			this.stymd5.Name = "stymd5";
			this.stymd5.Size = new System.Drawing.Size(110, 23);
			this.stymd5.TabIndex = 19;
			this.stymd5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.stymd5.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
			this.stymd5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.stymd5.Leave += new System.EventHandler(this.日付_Leave);
			this.stymd5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.日付_KeyPress);
			this.stymd5.Enter += new System.EventHandler(this.日付_Enter);
			this.stymd5.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
			//'
			//'enymd5
			//'
			this.enymd5.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.enymd5.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.enymd5.Location = new System.Drawing.Point(305, 257);
			this.enymd5.MaxLength = 10;
			this.enymd5.Name = "enymd5";
			this.enymd5.Size = new System.Drawing.Size(110, 23);
			this.enymd5.TabIndex = 20;
			this.enymd5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.enymd5.Visible = false;
			this.enymd5.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
			this.enymd5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.enymd5.Leave += new System.EventHandler(this.日付_Leave);
			this.enymd5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.日付_KeyPress);
			this.enymd5.Enter += new System.EventHandler(this.日付_Enter);
			this.enymd5.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
			//'
			//'stymd6
			//'
			this.stymd6.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.stymd6.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.stymd6.Location = new System.Drawing.Point(191, 279);
			this.stymd6.MaxLength = 10;
			this.stymd6.Name = "stymd6";
			this.stymd6.Size = new System.Drawing.Size(110, 23);
			this.stymd6.TabIndex = 23;
			this.stymd6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.stymd6.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
			this.stymd6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.stymd6.Leave += new System.EventHandler(this.日付_Leave);
			this.stymd6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.日付_KeyPress);
			this.stymd6.Enter += new System.EventHandler(this.日付_Enter);
			this.stymd6.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
			//'
			//'enymd6
			//'
			this.enymd6.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.enymd6.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.enymd6.Location = new System.Drawing.Point(305, 279);
			this.enymd6.MaxLength = 10;
			this.enymd6.Name = "enymd6";
			this.enymd6.Size = new System.Drawing.Size(110, 23);
			this.enymd6.TabIndex = 24;
			this.enymd6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.enymd6.Visible = false;
			this.enymd6.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
			this.enymd6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.enymd6.Leave += new System.EventHandler(this.日付_Leave);
			this.enymd6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.日付_KeyPress);
			this.enymd6.Enter += new System.EventHandler(this.日付_Enter);
			this.enymd6.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
			//'
			//'stymd7
			//'
			this.stymd7.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.stymd7.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.stymd7.Location = new System.Drawing.Point(191, 301);
			this.stymd7.MaxLength = 10;
			this.stymd7.Name = "stymd7";
			this.stymd7.Size = new System.Drawing.Size(110, 23);
			this.stymd7.TabIndex = 27;
			this.stymd7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.stymd7.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
			this.stymd7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.stymd7.Leave += new System.EventHandler(this.日付_Leave);
			this.stymd7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.日付_KeyPress);
			this.stymd7.Enter += new System.EventHandler(this.日付_Enter);
			this.stymd7.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
			//'
			//'enymd7
			//'
			this.enymd7.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.enymd7.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.enymd7.Location = new System.Drawing.Point(305, 301);
			this.enymd7.MaxLength = 10;
			this.enymd7.Name = "enymd7";
			this.enymd7.Size = new System.Drawing.Size(110, 23);
			this.enymd7.TabIndex = 28;
			this.enymd7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.enymd7.Visible = false;
			this.enymd7.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
			this.enymd7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.enymd7.Leave += new System.EventHandler(this.日付_Leave);
			this.enymd7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.日付_KeyPress);
			this.enymd7.Enter += new System.EventHandler(this.日付_Enter);
			this.enymd7.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
			//'
			//'name1
			//'
			this.name1.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.name1.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.name1.Location = new System.Drawing.Point(44, 169);
			this.name1.MaxLength = 5;
			this.name1.Name = "name1";
			this.name1.Size = new System.Drawing.Size(79, 23);
			this.name1.TabIndex = 1;
			this.name1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.name1.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
			this.name1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.name1.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
			//'
			//'ryaku1
			//'
			this.ryaku1.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.ryaku1.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.ryaku1.Location = new System.Drawing.Point(122, 169);
			this.ryaku1.MaxLength = 5;
			this.ryaku1.Name = "ryaku1";
			this.ryaku1.Size = new System.Drawing.Size(58, 23);
			this.ryaku1.TabIndex = 2;
			this.ryaku1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ryaku1.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
			this.ryaku1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.ryaku1.Leave += new System.EventHandler(this.ryaku1_Leave);
			this.ryaku1.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
			//'
			//'name2
			//'
			this.name2.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.name2.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.name2.Location = new System.Drawing.Point(44, 191);
			this.name2.MaxLength = 5;
			this.name2.Name = "name2";
			this.name2.Size = new System.Drawing.Size(79, 23);
			this.name2.TabIndex = 5;
			this.name2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.name2.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
			this.name2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.name2.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
			//'
			//'ryaku2
			//'
			this.ryaku2.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.ryaku2.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.ryaku2.Location = new System.Drawing.Point(122, 191);
			this.ryaku2.MaxLength = 5;
			this.ryaku2.Name = "ryaku2";
			this.ryaku2.Size = new System.Drawing.Size(58, 23);
			this.ryaku2.TabIndex = 6;
			this.ryaku2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ryaku2.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
			this.ryaku2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.ryaku2.Leave += new System.EventHandler(this.ryaku1_Leave);
			this.ryaku2.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
			//'
			//'name3
			//'
			this.name3.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.name3.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.name3.Location = new System.Drawing.Point(44, 213);
			this.name3.MaxLength = 5;
			this.name3.Name = "name3";
			this.name3.Size = new System.Drawing.Size(79, 23);
			this.name3.TabIndex = 9;
			this.name3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.name3.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
			this.name3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.name3.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
			//'
			//'ryaku3
			//'
			this.ryaku3.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.ryaku3.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.ryaku3.Location = new System.Drawing.Point(122, 213);
			this.ryaku3.MaxLength = 5;
			this.ryaku3.Name = "ryaku3";
			this.ryaku3.Size = new System.Drawing.Size(58, 23);
			this.ryaku3.TabIndex = 10;
			this.ryaku3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ryaku3.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
			this.ryaku3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.ryaku3.Leave += new System.EventHandler(this.ryaku1_Leave);
			this.ryaku3.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
			//'
			//'name4
			//'
			this.name4.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.name4.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.name4.Location = new System.Drawing.Point(44, 235);
			this.name4.MaxLength = 5;
			this.name4.Name = "name4";
			this.name4.Size = new System.Drawing.Size(79, 23);
			this.name4.TabIndex = 13;
			this.name4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.name4.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
			this.name4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.name4.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
			//'
			//'ryaku4
			//'
			this.ryaku4.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.ryaku4.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.ryaku4.Location = new System.Drawing.Point(122, 235);
			this.ryaku4.MaxLength = 5;
			this.ryaku4.Name = "ryaku4";
			this.ryaku4.Size = new System.Drawing.Size(58, 23);
			this.ryaku4.TabIndex = 14;
			this.ryaku4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ryaku4.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
			this.ryaku4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.ryaku4.Leave += new System.EventHandler(this.ryaku1_Leave);
			this.ryaku4.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
			//'
			//'name5
			//'
			this.name5.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.name5.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.name5.Location = new System.Drawing.Point(44, 257);
			this.name5.MaxLength = 5;
			this.name5.Name = "name5";
			this.name5.Size = new System.Drawing.Size(79, 23);
			this.name5.TabIndex = 17;
			this.name5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.name5.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
			this.name5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.name5.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
			//'
			//'ryaku5
			//'
			this.ryaku5.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.ryaku5.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.ryaku5.Location = new System.Drawing.Point(122, 257);
			this.ryaku5.MaxLength = 5;
			this.ryaku5.Name = "ryaku5";
			this.ryaku5.Size = new System.Drawing.Size(58, 23);
			this.ryaku5.TabIndex = 18;
			this.ryaku5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ryaku5.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
			this.ryaku5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.ryaku5.Leave += new System.EventHandler(this.ryaku1_Leave);
			this.ryaku5.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
			//'
			//'name6
			//'
			this.name6.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.name6.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.name6.Location = new System.Drawing.Point(44, 279);
			this.name6.MaxLength = 5;
			this.name6.Name = "name6";
			this.name6.Size = new System.Drawing.Size(79, 23);
			this.name6.TabIndex = 21;
			this.name6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.name6.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
			this.name6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.name6.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
			//'
			//'ryaku6
			//'
			this.ryaku6.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.ryaku6.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.ryaku6.Location = new System.Drawing.Point(122, 279);
			this.ryaku6.MaxLength = 5;
			this.ryaku6.Name = "ryaku6";
			this.ryaku6.Size = new System.Drawing.Size(58, 23);
			this.ryaku6.TabIndex = 22;
			this.ryaku6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ryaku6.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
			this.ryaku6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.ryaku6.Leave += new System.EventHandler(this.ryaku1_Leave);
			this.ryaku6.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
			//'
			//'name7
			//'
			this.name7.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.name7.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.name7.Location = new System.Drawing.Point(44, 301);
			this.name7.MaxLength = 5;
			this.name7.Name = "name7";
			this.name7.Size = new System.Drawing.Size(79, 23);
			this.name7.TabIndex = 25;
			this.name7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.name7.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
			this.name7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.name7.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
			//'
			//'ryaku7
			//'
			this.ryaku7.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.ryaku7.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.ryaku7.Location = new System.Drawing.Point(122, 301);
			this.ryaku7.MaxLength = 5;
			this.ryaku7.Name = "ryaku7";
			this.ryaku7.Size = new System.Drawing.Size(58, 23);
			this.ryaku7.TabIndex = 26;
			this.ryaku7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ryaku7.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
			this.ryaku7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.ryaku7.Leave += new System.EventHandler(this.ryaku1_Leave);
			this.ryaku7.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
			//'
			//'label1
			//'
			this.label1.BackColor = System.Drawing.Color.DarkGreen;
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(44, 149);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(79, 20);
			this.label1.TabIndex = 134;
			this.label1.Text = "元号名";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//'
			//'label2
			//'
			this.label2.BackColor = System.Drawing.Color.DarkGreen;
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label2.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Location = new System.Drawing.Point(122, 149);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(58, 20);
			this.label2.TabIndex = 134;
			this.label2.Text = "略名";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//'
			//'label3
			//'
			this.label3.BackColor = System.Drawing.Color.DarkGreen;
			this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label3.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.Location = new System.Drawing.Point(191, 149);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(110, 20);
			this.label3.TabIndex = 134;
			this.label3.Text = "開始日";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//'
			//'label4
			//'
			this.label4.BackColor = System.Drawing.Color.DarkGreen;
			this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label4.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.label4.ForeColor = System.Drawing.Color.White;
			this.label4.Location = new System.Drawing.Point(305, 149);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(110, 20);
			this.label4.TabIndex = 134;
			this.label4.Text = "終了日";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label4.Visible = false;
			//'
			//'lab_bt_end
			//'
			this.lab_bt_end.Cursor = Cursors.Hand;
			this.lab_bt_end.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.lab_bt_end.Image = Properties.Resources.bt_back_up;
			this.lab_bt_end.Location = new System.Drawing.Point(504, 4);
			this.lab_bt_end.Name = "lab_bt_end";
			this.lab_bt_end.Size = new System.Drawing.Size(80, 30);
			this.lab_bt_end.TabIndex = 140;
			this.lab_bt_end.Text = "閉じる" + "\r\n[Esc]";
			this.lab_bt_end.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lab_bt_end.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
			this.lab_bt_end.Click += new System.EventHandler(this.メインボタン_リック処理);
			this.lab_bt_end.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
			//'
			//'lab_bt_tou
			//'
			this.lab_bt_tou.Cursor = Cursors.Hand;
			this.lab_bt_tou.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.lab_bt_tou.Image = Properties.Resources.bt_back_up;
			this.lab_bt_tou.Location = new System.Drawing.Point(221, 110);
			this.lab_bt_tou.Name = "lab_bt_tou";
			this.lab_bt_tou.Size = new System.Drawing.Size(80, 30);
			this.lab_bt_tou.TabIndex = 141;
			this.lab_bt_tou.Text = "登録" + "\r\n[F12]";
			this.lab_bt_tou.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lab_bt_tou.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
			this.lab_bt_tou.Click += new System.EventHandler(this.メインボタン_リック処理);
			this.lab_bt_tou.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
			//'
			//'label5
			//'
			this.label5.BackColor = System.Drawing.Color.CornflowerBlue;
			this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label5.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.label5.ForeColor = System.Drawing.Color.White;
			this.label5.Location = new System.Drawing.Point(16, 168);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(28, 24);
			this.label5.TabIndex = 134;
			this.label5.Text = "1";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//'
			//'label6
			//'
			this.label6.BackColor = System.Drawing.Color.CornflowerBlue;
			this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label6.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.label6.ForeColor = System.Drawing.Color.White;
			this.label6.Location = new System.Drawing.Point(16, 191);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(28, 23);
			this.label6.TabIndex = 134;
			this.label6.Text = "2";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//'
			//'label7
			//'
			this.label7.BackColor = System.Drawing.Color.CornflowerBlue;
			this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label7.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.label7.ForeColor = System.Drawing.Color.White;
			this.label7.Location = new System.Drawing.Point(16, 213);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(28, 23);
			this.label7.TabIndex = 134;
			this.label7.Text = "3";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//'
			//'label8
			//'
			this.label8.BackColor = System.Drawing.Color.CornflowerBlue;
			this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label8.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.label8.ForeColor = System.Drawing.Color.White;
			this.label8.Location = new System.Drawing.Point(16, 235);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(28, 23);
			this.label8.TabIndex = 134;
			this.label8.Text = "4";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//'
			//'label9
			//'
			this.label9.BackColor = System.Drawing.Color.CornflowerBlue;
			this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label9.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.label9.ForeColor = System.Drawing.Color.White;
			this.label9.Location = new System.Drawing.Point(16, 257);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(28, 23);
			this.label9.TabIndex = 134;
			this.label9.Text = "5";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//'
			//'label10
			//'
			this.label10.BackColor = System.Drawing.Color.CornflowerBlue;
			this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label10.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.label10.ForeColor = System.Drawing.Color.White;
			this.label10.Location = new System.Drawing.Point(16, 301);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(28, 23);
			this.label10.TabIndex = 134;
			this.label10.Text = "7";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//'
			//'label11
			//'
			this.label11.BackColor = System.Drawing.Color.CornflowerBlue;
			this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label11.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.label11.ForeColor = System.Drawing.Color.White;
			this.label11.Location = new System.Drawing.Point(16, 279);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(28, 23);
			this.label11.TabIndex = 134;
			this.label11.Text = "6";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//'
			//'lab_msg
			//'
			this.lab_msg.BackColor = System.Drawing.Color.White;
			this.lab_msg.Font = new System.Drawing.Font("MS UI Gothic", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.lab_msg.ForeColor = System.Drawing.Color.Red;
			this.lab_msg.Location = new System.Drawing.Point(12, 107);
			this.lab_msg.Name = "lab_msg";
			this.lab_msg.Size = new System.Drawing.Size(203, 30);
			this.lab_msg.TabIndex = 145;
			this.lab_msg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//'
			//'lab_bt_print
			//'
			this.lab_bt_print.Cursor = Cursors.Hand;
			this.lab_bt_print.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.lab_bt_print.Image = Properties.Resources.bt_back_up;
			this.lab_bt_print.Location = new System.Drawing.Point(424, 4);
			this.lab_bt_print.Name = "lab_bt_print";
			this.lab_bt_print.Size = new System.Drawing.Size(80, 30);
			this.lab_bt_print.TabIndex = 146;
			this.lab_bt_print.Tag = "wareki";
			this.lab_bt_print.Text = "印　刷" + "\r\n[F10]";
			this.lab_bt_print.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lab_bt_print.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
			this.lab_bt_print.Click += new System.EventHandler(this.メインボタン_リック処理);
			this.lab_bt_print.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
			//'
			//'mst_wareki
			//'
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(596, 344);
			this.Controls.Add(this.lab_bt_print);
			this.Controls.Add(this.lab_msg);
			this.Controls.Add(this.lab_bt_tou);
			this.Controls.Add(this.lab_bt_end);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.enymd7);
			this.Controls.Add(this.stymd7);
			this.Controls.Add(this.enymd6);
			this.Controls.Add(this.stymd6);
			this.Controls.Add(this.enymd5);
			this.Controls.Add(this.stymd5);
			this.Controls.Add(this.enymd4);
			this.Controls.Add(this.stymd4);
			this.Controls.Add(this.enymd3);
			this.Controls.Add(this.stymd3);
			this.Controls.Add(this.enymd2);
			this.Controls.Add(this.stymd2);
			this.Controls.Add(this.ryaku7);
			this.Controls.Add(this.name7);
			this.Controls.Add(this.ryaku6);
			this.Controls.Add(this.name6);
			this.Controls.Add(this.ryaku5);
			this.Controls.Add(this.name5);
			this.Controls.Add(this.ryaku4);
			this.Controls.Add(this.name4);
			this.Controls.Add(this.ryaku3);
			this.Controls.Add(this.name3);
			this.Controls.Add(this.ryaku2);
			this.Controls.Add(this.name2);
			this.Controls.Add(this.ryaku1);
			this.Controls.Add(this.name1);
			this.Controls.Add(this.enymd1);
			this.Controls.Add(this.stymd1);
			this.Controls.Add(this.pl_msg_ms);
			this.Controls.Add(this.lab_midasi);
			this.KeyPreview = true;
			this.Name = "mst_wareki";
			this.Text = "和暦マスター";
			this.Load += new System.EventHandler(this.mst_wareki_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.メインボタン_共通キー操作Keydown);
			this.pl_msg_ms.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		public mst_wareki()
		{

			//この呼び出しは Windows フォーム デザイナで必要です。
			InitializeComponent();

		}
		private Panel pl_msg_ms;
		private Label lab_komento;
		private Label lab_midasi;
		private TextBox stymd1;
		private TextBox enymd1;
		private TextBox stymd2;
		private TextBox enymd2;
		private TextBox stymd3;
		private TextBox enymd3;
		private TextBox stymd4;
		private TextBox enymd4;
		private TextBox stymd5;
		private TextBox enymd5;
		private TextBox stymd6;
		private TextBox enymd6;
		private TextBox stymd7;
		private TextBox enymd7;
		private TextBox name1;
		private TextBox ryaku1;
		private TextBox name2;
		private TextBox ryaku2;
		private TextBox name3;
		private TextBox ryaku3;
		private TextBox name4;
		private TextBox ryaku4;
		private TextBox name5;
		private TextBox ryaku5;
		private TextBox name6;
		private TextBox ryaku6;
		private TextBox name7;
		private TextBox ryaku7;
		private Label label1;
		private Label label2;
		private Label label3;
		private Label label4;
		private Label lab_bt_end;
		private Label lab_bt_tou;
		private Label label5;
		private Label label6;
		private Label label7;
		private Label label8;
		private Label label9;
		private Label label10;
		private Label label11;
		private Label lab_msg;
		private Label lab_bt_print;
	}
}
