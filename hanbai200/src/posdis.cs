/*
 * Runs a borderless customer-facing window that shows two message labels, a date and time line on
 * a top bar, and a rotating picture, all driven by shared state in clfun.g_posdis. A 500 ms timer
 * does the work. It copies pending messages, advances the picture, refreshes the clock and asks
 * clfun for new database images when due. Hovering over the clock shows a button that toggles the
 * window border. After about 15 seconds the button hides itself, the window is maximized without a
 * border, and its location is written through clfun.f_dwrite. On load, posdis_Load reads those
 * same keys back to place the window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace hanbai200
{
	/// <summary>
	/// POSカスタマディスプレイ の概要の説明です。
	/// </summary>
	public class posdis : System.Windows.Forms.Form
	{
		/// <summary>
		/// Its Tag holds the number of ticks since the button appeared, kept as a string and
		/// cleared to "" whenever it is shown again.
		/// </summary>
		private System.Windows.Forms.Button bt_barcls;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.PictureBox pic_img;
		private System.Windows.Forms.Label lab_dis01;
		private System.Windows.Forms.Label lab_dis02;
		private System.Windows.Forms.PictureBox pic_bar;
		private System.Windows.Forms.Label lab_now_time;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;

		public posdis()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.bt_barcls = new System.Windows.Forms.Button();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.pic_img = new System.Windows.Forms.PictureBox();
			this.lab_dis01 = new System.Windows.Forms.Label();
			this.lab_dis02 = new System.Windows.Forms.Label();
			this.pic_bar = new System.Windows.Forms.PictureBox();
			this.lab_now_time = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pic_img)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bar)).BeginInit();
			this.SuspendLayout();
			// 
			// bt_barcls
			// 
			this.bt_barcls.Location = new System.Drawing.Point(12, 0);
			this.bt_barcls.Name = "bt_barcls";
			this.bt_barcls.Size = new System.Drawing.Size(101, 32);
			this.bt_barcls.TabIndex = 0;
			this.bt_barcls.Text = "上部バーを表示";
			this.bt_barcls.UseVisualStyleBackColor = true;
			this.bt_barcls.Visible = false;
			this.bt_barcls.Click += new System.EventHandler(this.bt_barcls_Click);
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 500;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// pic_img
			// 
			this.pic_img.BackColor = System.Drawing.Color.White;
			this.pic_img.Image = global::hanbai200.Properties.Resources.bk_poscd;
			this.pic_img.Location = new System.Drawing.Point(15, 107);
			this.pic_img.Name = "pic_img";
			this.pic_img.Size = new System.Drawing.Size(615, 318);
			this.pic_img.TabIndex = 1;
			this.pic_img.TabStop = false;
			// 
			// lab_dis01
			// 
			this.lab_dis01.BackColor = System.Drawing.Color.White;
			this.lab_dis01.Font = new System.Drawing.Font("HGPｺﾞｼｯｸE", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lab_dis01.Location = new System.Drawing.Point(15, 35);
			this.lab_dis01.Name = "lab_dis01";
			this.lab_dis01.Size = new System.Drawing.Size(299, 45);
			this.lab_dis01.TabIndex = 2;
			this.lab_dis01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lab_dis02
			// 
			this.lab_dis02.BackColor = System.Drawing.Color.White;
			this.lab_dis02.Font = new System.Drawing.Font("MS UI Gothic", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lab_dis02.Location = new System.Drawing.Point(317, 35);
			this.lab_dis02.Name = "lab_dis02";
			this.lab_dis02.Size = new System.Drawing.Size(160, 45);
			this.lab_dis02.TabIndex = 2;
			this.lab_dis02.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pic_bar
			// 
			this.pic_bar.BackColor = System.Drawing.Color.SteelBlue;
			this.pic_bar.Location = new System.Drawing.Point(0, 0);
			this.pic_bar.Name = "pic_bar";
			this.pic_bar.Size = new System.Drawing.Size(789, 90);
			this.pic_bar.TabIndex = 3;
			this.pic_bar.TabStop = false;
			// 
			// lab_now_time
			// 
			this.lab_now_time.BackColor = System.Drawing.Color.SteelBlue;
			this.lab_now_time.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lab_now_time.ForeColor = System.Drawing.Color.White;
			this.lab_now_time.Location = new System.Drawing.Point(16, 5);
			this.lab_now_time.Name = "lab_now_time";
			this.lab_now_time.Size = new System.Drawing.Size(298, 23);
			this.lab_now_time.TabIndex = 4;
			this.lab_now_time.Text = "label1";
			this.lab_now_time.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lab_now_time.MouseEnter += new System.EventHandler(this.lab_now_time_MouseEnter);
			// 
			// posdis
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Controls.Add(this.bt_barcls);
			this.Controls.Add(this.lab_now_time);
			this.Controls.Add(this.lab_dis02);
			this.Controls.Add(this.pic_img);
			this.Controls.Add(this.lab_dis01);
			this.Controls.Add(this.pic_bar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "posdis";
			this.ShowInTaskbar = false;
			this.Text = "カスタマディスプレイ";
			this.Load += new System.EventHandler(this.posdis_Load);
			this.SizeChanged += new System.EventHandler(this.posdis_SizeChanged);
			this.MouseEnter += new System.EventHandler(this.posdis_MouseEnter_1);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.posdis_FormClosed);
			this.LocationChanged += new System.EventHandler(this.posdis_LocationChanged);
			((System.ComponentModel.ISupportInitialize)(this.pic_img)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bar)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void 初期設定()
		{
			文字画像部分サイズ設定();
		}

		private void 文字画像部分サイズ設定()
		{
			// The 15 px left offset of the picture is mirrored on the right by subtracting 30; the
			// height leaves room for the bar and labels above it.
			pic_img.Size = new Size(this.Width - 30, this.Height - 135);

			int lab_rw = this.Width;

			// The first label gets what remains after margins and the 6 px gap, capped at 600. For
			// example, width 792 gives 792-30-6-160 = 596, so the second label moves to x 617;
			// width 1024 gives 828, which is capped to 600, so it moves to x 621.
			lab_rw = lab_rw - 30 - 6 - lab_dis02.Size.Width;

			if (lab_rw > 600)
			{
				lab_rw = 600;
			}

			lab_dis01.Size = new Size(lab_rw, 45);
			lab_dis02.Location = new Point(lab_rw + 6 + 15, lab_dis01.Top);
			pic_bar.Size = new Size(this.Width, pic_bar.Height);
		}

		private void bt_barcls_Click(object sender, System.EventArgs e)
		{
			if (this.FormBorderStyle == System.Windows.Forms.FormBorderStyle.None)
			{
				this.WindowState = System.Windows.Forms.FormWindowState.Normal;
				this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
				bt_barcls.Text = "上部バーを消す";
			}
			else
			{
				this.WindowState = System.Windows.Forms.FormWindowState.Normal;
				this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
				this.WindowState = System.Windows.Forms.FormWindowState.Normal;
				bt_barcls.Text = "上部バーを表示";
			}
		}

		private void posdis_MouseEnter_1(object sender, System.EventArgs e)
		{
		}

		private void posdis_SizeChanged(object sender, System.EventArgs e)
		{
			文字画像部分サイズ設定();

			// Setting Size raises SizeChanged again, so the layout is redone at the clamped 100 px
			// minimum.
			if (this.Width < 100)
			{
				this.Size = new Size(100, this.Height);
			}
			if (this.Height < 100)
			{
				this.Size = new Size(this.Width, 100);
			}

		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			if (bt_barcls.Visible == true)
			{
				// At 500 ms per tick, the count reaches "30" after about 15 seconds unless the
				// mouse re-enters the clock and resets it.
				bt_barcls.Tag = Convert.ToString( Convert.ToInt16( clfun.Val(bt_barcls.Tag)) + 1);

				if (Convert.ToString(bt_barcls.Tag) == "30")
				{
					bt_barcls.Tag = "";
					bt_barcls.Visible = false;
					this.WindowState = System.Windows.Forms.FormWindowState.Normal;
					this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
					// The location is read after maximizing, so the stored values are those of the
					// maximized window.
					this.WindowState = System.Windows.Forms.FormWindowState.Maximized;

					long put_y , put_x;
					Point po = this.Location;
					put_y =po.Y;
					put_x = po.X;

					clfun.f_dwrite("losystem", "POSカスタマ位置_y", Convert.ToString(put_y));
					clfun.f_dwrite("losystem", "POSカスタマ位置_x", Convert.ToString(put_x));
				}
			}

			// go_hyouji works as a one-shot flag; メッセージ表示処理 clears it after copying the text.
			if (clfun.g_posdis.go_hyouji == 1)
			{
				メッセージ表示処理();
			}

			Application.DoEvents();

			画像表示処理();

			Application.DoEvents();

			string tmp_date_now;
			string tmp_time_now;
			int get_time ;

			tmp_date_now = clfun.date_now();

			// The time is left-padded to four characters before slicing, so "930" becomes " 930"
			// and then " 9:30", and Substring never runs past the end.
			tmp_time_now = clfun.Right("    " + clfun.time_now_hm(), 4);
			tmp_time_now = tmp_time_now.Substring(0, 2) + ":" + tmp_time_now.Substring(2, 2);

			lab_now_time.Text = tmp_date_now + "  " + tmp_time_now;

			// get_time is an HHMM number such as 930; 0 at midnight also forces a fetch.
			get_time = Convert.ToInt16(clfun.Val(clfun.time_now_hm()));

			if (clfun.g_posdis.next_c_time <= get_time || get_time == 0)
			{
				clfun.POSカスタマディスプレDB画像取得();
			}

		}

		private void メッセージ表示処理()
		{
			lab_dis01.Text = clfun.g_posdis.msg[0];
			lab_dis02.Text = clfun.g_posdis.msg[1];
			clfun.g_posdis.go_hyouji = 0;
		}

		private void 画像表示処理()
		{
			string img_file = "";
			int get_imgno = 0;
			Graphics g;

			// Adding 0.5 per 500 ms tick counts seconds, so a time of "5" switches the picture
			// every 10 ticks.
			clfun.g_posdis.ji_time = clfun.g_posdis.ji_time + 0.5;
			if (Convert.ToDouble(clfun.g_posdis.time) <= clfun.g_posdis.ji_time)
			{
				// pic_img.Tag holds the slot last shown, so the search starts at the next slot.
				get_imgno = Convert.ToInt16(clfun.Val(pic_img.Tag)) + 1;
				g = pic_img.CreateGraphics();

				img_file = 画像ファイルパス取得(get_imgno);

				if (img_file != "" && img_file != null)
				{
					// Image names are relative to the data\img\poscd folder under lopath and
					// softpath.
					img_file = clfun.g_kihon.lopath + "\\" + clfun.g_kihon.softpath +
					@"\data\img\poscd\" + img_file;

					g.Clear(Color.White);
					g.DrawImage(Image.FromStream(new MemoryStream(File.ReadAllBytes(img_file))), 0, 0);
				}
				else
				{
					// When no slot yields a file, the built-in background resource is drawn
					// instead.
					g.Clear(Color.White);
					g.DrawImage(hanbai200.Properties.Resources.bk_poscd, 0, 0);
				}

				clfun.g_posdis.ji_time = 0;
			}

		}

		private string 画像ファイルパス取得(int get_imgno)
		{
			string img_file = "";
			string alt_imgfile = "";
			int alt_img_no = 0;

			// Slots 1 to 15 are scanned. alt_imgfile keeps the first non-empty slot whose file
			// exists, which lets the rotation wrap back to the start after the last slot.
			for (int cnt = 1; cnt < 16; cnt++)
			{
				if (alt_imgfile == "" || alt_imgfile == null)
				{
					alt_imgfile = clfun.g_posdis.imgfile[cnt];
					if (alt_imgfile != "" && alt_imgfile != null)
					{
						alt_img_no = cnt;
						string alt_path;
						alt_path = clfun.g_kihon.lopath + "\\" + clfun.g_kihon.softpath +
							@"\data\img\poscd\" + alt_imgfile;
						if (!File.Exists(alt_path))
						{
							alt_imgfile = "";
						}
					}
				}
				// From the requested slot onward, the first non-empty entry whose file exists is
				// chosen and recorded in Tag.
				if (cnt >= get_imgno)
				{
					img_file = clfun.g_posdis.imgfile[cnt];

					if (img_file != "" && img_file != null)
					{
						string af;
						af = clfun.g_kihon.lopath + "\\" + clfun.g_kihon.softpath +
							@"\data\img\poscd\" + img_file;
						if (File.Exists(af))
						{
							pic_img.Tag = Convert.ToString(cnt);
							break;
						}
						img_file = "";
					}

				}
			}
			// When nothing is found at or after get_imgno, the wrap-around slot is used. If no
			// file exists at all, "" is returned and Tag may be 0 or a slot whose file is missing.
			if (img_file == "" || img_file == null)
			{
				img_file = alt_imgfile;
				pic_img.Tag = Convert.ToString(alt_img_no);
			}

			return img_file;
		}

		private void posdis_Load(object sender, System.EventArgs e)
		{
			int put_y, put_x;
			put_y = Convert.ToInt16(clfun.Val(clfun.f_dread("losystem", "POSカスタマ位置_y", "0", 1)));
			put_x = Convert.ToInt16(clfun.Val(clfun.f_dread("losystem", "POSカスタマ位置_x", "0", 3)));

			this.Location = new Point(put_x, put_y);

			// A zero for either coordinate leaves the window normal at that point; otherwise it is
			// maximized from the saved location.
			if (put_y == 0 || put_x == 0)
			{
				this.WindowState = System.Windows.Forms.FormWindowState.Normal;
				this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			}
			else
			{
				this.WindowState = System.Windows.Forms.FormWindowState.Normal;
				this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
				this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			}

			// mojisize replaces the designer fonts on both message labels.
			Font font = new Font("MS UI Gothic", clfun.g_posdis.mojisize);

			lab_dis01.Font = font;
			lab_dis02.Font = font;
		}

		private void lab_now_time_MouseEnter(object sender, System.EventArgs e)
		{
			// Clearing Tag restarts the 15-second hide countdown in timer1_Tick.
			bt_barcls.Visible = true;
			bt_barcls.Tag = "";
		}

		private void posdis_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			clfun.g_posdis.use = 0;
		}

		private void posdis_LocationChanged(object sender, System.EventArgs e)
		{
			int put_y, put_x;
			Point po = this.Location;
			put_y =po.Y;
			put_x = po.X;

			// Moving exactly to the screen origin gives the window a sizable border.
			if(put_y ==0 && put_x == 0)
			{
				this.WindowState = System.Windows.Forms.FormWindowState.Normal;
				this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			}
		}
	}
}
