/*
 * Draws a POS receipt onto 80 mm or 58 mm roll paper, one PrintPage call per page, and loads the
 * shop and customer records it prints. The page handler works through three phases kept in
 * ent_pos.print_flg: a header on the first page, then up to 21 item rows per page, then footer
 * rows taken from ent_pos.resito_print. It sets HasMorePages until a footer row of type 0 is
 * reached, so progress carries over from one call to the next. All drawing goes through the text,
 * line, image and barcode helpers, which subtract print_margin, so print_共通初期設定 must run before
 * printing. jigyodata and kodata, filled by the two master lookups, supply the shop header and the
 * tax display mode.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;
namespace hanbai200
{
	public partial class ent_pos : Form
	{
		//=================================================
		//  レシートプリンタ出力
		//=================================================
		private void 印刷処理_レシート用紙タイプ80TM884型(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// Column layout for the default 80 mm roll: the unit price is right-aligned in 10–np1,
			// the quantity starts at np1, and the subtotal is right-aligned from np2 to nps-7.
			// Printer type "003" switches to 58 mm paper with narrower columns and a 9 pt item
			// font.
			string loc_size = "80";
			double np1 = 30;
			double np2 = 50;
			double nps = 80;
			int lsn = 11;
			if(set_pri_den=="003"){
				loc_size = "58";
				np1 = 24;
				np2 = 33;
				nps = 58;
				lsn = 9;
			}

			Graphics g = e.Graphics;
			// From here on, every coordinate passed to the helpers is in millimetres, while font
			// sizes stay in points.
			g.PageUnit = GraphicsUnit.Millimeter;

			string pr_text = "";
			// The header is drawn only while flg_resito_print is 0, so it appears once, on the
			// first page; setting the flag to 1 afterwards lets later pages skip straight to the
			// items.
			if (ent_pos.print_flg.flg_resito_print == 0) {
				// Document title: 3 is the receipt copy, 4 a receipt of delivery, 2 an invoice,
				// and anything else a delivery note. With データー区分 2 the title becomes a return
				// slip.
				switch (ent_pos.print_flg.ji_syurui) {
					case 3:
						pr_text = "領収書（控)";
						if (clfun.g_den_top.データー区分 == 2)
						{
							pr_text = "返 品 書（控）";
						}
						break;
					case 4:
						pr_text = "受領書";
						break;
					case 2:
						pr_text = "請 求 書";
						break;
					default:
						pr_text = "納 品 書(領収書)";
						if (clfun.g_den_top.データー区分 == 2)
						{
							pr_text = "返 品 書";
						}
						break;
				}
				// ji_syurui is put back to 1 once its title has been chosen, so the next receipt
				// uses the default title unless the caller sets the type again.
				ent_pos.print_flg.ji_syurui = 1;
				this.print_印刷実行_文字(pr_text, 10, nps - 5, 11, "L", 11, "Black", sender, e);
				this.print_印刷実行_ライン(5, 9, nps - 5, 9, 0, "Black", 1, sender, e);
				this.print_印刷実行_ライン(5, 16, nps - 5, 16, 0, "Black", 1, sender, e);

				// The logo is picked by paper width (img_logo80.bmp or img_logo58.bmp) and is
				// skipped without error when the file is absent.
				pr_text = clfun.g_kihon.lopath + "\\" + clfun.g_kihon.softpath + "\\data\\img\\img_logo" + loc_size + ".bmp";
				if(File.Exists(pr_text)==true){
					this.print_印刷実行_画像(pr_text, 5, 20, sender, e);
				}
				pr_text = "";
				this.print_印刷実行_文字(jigyodata[2], 5, nps - 10, 40, "L", 11, "Black", sender, e);
				this.print_印刷実行_文字("〒" + jigyodata[4], 5, nps - 10, 45, "L", 9, "Black", sender, e);
				this.print_印刷実行_文字(jigyodata[6], 5, nps - 10, 48, "L", 9, "Black", sender, e);
				this.print_印刷実行_文字(jigyodata[7], 5, nps - 10, 51, "L", 9, "Black", sender, e);
				// Each of TEL and FAX is added only when it is present. If only FAX exists, the
				// leading full-width space is removed by the Trim below.
				if((jigyodata[8]!="")&&(jigyodata[8]!=null)){
					pr_text="TEL:"+jigyodata[8];
				}
				if((jigyodata[9]!="")&&(jigyodata[9]!=null)){
					pr_text=pr_text+"　FAX:"+jigyodata[9];
				}
				this.print_印刷実行_文字(pr_text.Trim(), 5, nps - 10, 54, "L", 9, "Black", sender, e);
				this.print_印刷実行_文字(jigyodata[11], 5, nps - 10, 57, "L", 9, "Black", sender, e);
				// Digits 9–14 of the timestamp, after left-padding to 14 characters, are read as
				// hhmmss. For example, "123456" becomes "00000000123456", which gives "12:34:56".
				pr_text=clfun.g_den_top.データー最終更新日時.PadLeft(14,'0').Substring(8,6);
				//困った時の時間対策時間がない場合設定0
				pr_text=pr_text.PadLeft(6,'0');
				pr_text=pr_text.Substring(0,2)+":"+pr_text.Substring(2,2)+":"+pr_text.Substring(4,2);
				// The return value is not used. The date text is read next from
				// clfun.DateParts.h_yymmdd.
				clfun.datestohyouji(Convert.ToString(clfun.g_den_top.請求日付), 99);
				pr_text=clfun.DateParts.h_yymmdd+"　"+pr_text;
				this.print_印刷実行_文字(pr_text, 5, nps - 10, 61, "L", 11, "Black", sender, e);

				pr_text=clfun.g_den_top.売買番号;
				this.print_印刷実行_文字("No."+pr_text, 5, nps - 10, 65, "L", 11, "Black", sender, e);

				// For the catch-all customer (both number and name match the sonota_set values),
				// no customer lines are printed; otherwise the customer number and name with 様 are
				// printed.
				if((clfun.g_den_top.取引先番号 ==ent_pos.sonota_set.その他顧客番号) && (clfun.g_den_top.取引先名 == ent_pos.sonota_set.その他顧客名)){
					pr_text="　　　　　　　　　　";
				}else{
					pr_text = kodata[6];
					if (clfun.g_den_top.取引先名 != kodata[8]) {
						pr_text = clfun.g_den_top.取引先名;
					}
					pr_text="お客様番号:"+clfun.g_den_top.取引先番号;
					this.print_印刷実行_文字(pr_text, 5, nps - 10, 70, "L", 11, "Black", sender, e);
					pr_text = clfun.g_den_top.取引先名 + " 様";
					this.print_印刷実行_文字(pr_text, 5, nps - 10, 74, "L", 11, "Black", sender, e);
				}
				this.print_印刷実行_ライン(5, 79, nps - 5, 79, 0, "Black", 1, sender, e);
				ent_pos.print_flg.flg_resito_print = 1;
			}

			// prt_rc_k caps a page at 21 item rows. Each row is 10 mm high (prt_y).
			int i, prt_i = 0, prt_rc_k = 21;
			string w_name = "", af = "", ad = "", aa = "", w_tax = "", w_mtax = "", w_kin = "", w_mkin = "";

			//印刷ポイント変換
			double loc_top = 80;
			double loc_base = 290;
			double prt_y = 10;
			// hy starts at 80 before loc_top is changed, so a footer-only continuation page begins
			// its footer below 80 mm.
			double hy = loc_top;

			// Only the first page leaves room for the header. Once any item has been printed, rows
			// restart at the top of the page.
			if(ent_pos.print_flg.DetailCount!=0)loc_top = 0;
			if (ent_pos.print_flg.flg_resito_print == 1) {
				for (i = ent_pos.print_flg.DetailCount; i < ent_pos.print_flg.mei_cunt; i++) {
					if (prt_i >= prt_rc_k) break;
					prt_i++;
					//作業
					aa = clfun.VoucherDetails.商品番号[i];
					w_name = clfun.VoucherDetails.商品名[i];
					af = clfun.数字表示(clfun.VoucherDetails.数量[i]);
					ad = clfun.数字表示(clfun.VoucherDetails.単価[i]);
					w_tax = clfun.数字表示(clfun.VoucherDetails.単価消費税[i]);
					w_mtax = clfun.数字表示(clfun.VoucherDetails.単価[i]+clfun.VoucherDetails.単価消費税[i]);
					w_kin = clfun.数字表示(clfun.VoucherDetails.小計[i]);
					w_mkin = clfun.数字表示(clfun.VoucherDetails.小計消費税[i]);
					w_mkin = clfun.数字表示(clfun.VoucherDetails.税込小計[i]);

					// On the first page, row 1 sits at 1*10+70 = 80 and row 21 at 280. On later
					// pages, row 1 sits at 0 and row 21 at 200. The name goes at hy and the price
					// line at hy+5.
					hy = prt_i * prt_y + (loc_top - prt_y);
					// A 消費税区分 of "0" prints the pre-tax unit price marked 外 with the pre-tax
					// subtotal. Any other value, including null when no customer was loaded,
					// prints the tax-included price marked 内 with 税込小計.
					if (kodata[42] == "0") {
						ad = "@" + ad + "：外";
					} else {
						ad = "@" + w_mtax + "：内";
						w_kin = w_mkin;
					}

					//商品名称
					this.print_印刷実行_文字(w_name, 5, nps - 10, hy, "L", lsn, "Black", sender, e);
					//単価
					this.print_印刷実行_文字(ad, 10, np1, hy + 5, "R", lsn, "Black", sender, e);
					//数量
					this.print_印刷実行_文字("×" + af, np1, np2, hy + 5, "L", lsn, "Black", sender, e);
					//小計
					this.print_印刷実行_文字(w_kin, np2, nps - 7, hy + 5, "R", lsn, "Black", sender, e);
				}
				// DetailCount holds the index of the next item for the next page. Once every item
				// is printed, the footer starts from resito_print row 1.
				ent_pos.print_flg.DetailCount += prt_i;
				if (ent_pos.print_flg.DetailCount >= ent_pos.print_flg.mei_cunt) {
					ent_pos.print_flg.flg_resito_print = 2;
					ent_pos.print_flg.flg_resi_end_no = 1;
				}
			}
			string w_sikibetu = "";
			// The footer uses up to 30 rows of resito_print.種類. Type 0 ends the receipt, 1 prints
			// text, 2 draws a rule and 3 prints a barcode. Any other type is skipped without
			// moving down.
			if (ent_pos.print_flg.flg_resito_print == 2) {
				hy +=5;
				w_kin = clfun.数字表示(clfun.g_den_top.小計);
				w_tax = clfun.数字表示(clfun.g_den_top.小計消費税);
				w_mkin = clfun.数字表示(clfun.g_den_top.税込小計);
				// flg_resi_end_no is the row at which to resume. When a row does not fit, it is
				// set to that row, and the next page starts from it.
				i = ent_pos.print_flg.flg_resi_end_no;
				double xxi = 0;
				double yyi = 0;
				for(; i <= 30; i++) {
					switch(ent_pos.resito_print.種類[i]){
						case 0:	//最終行
							ent_pos.print_flg.flg_resi_end_no = 99;
							i = 100;
							break;
						case 1:	//左右寄せ
							hy +=5;
							// A row that would reach within 10 mm of loc_base (290) ends this
							// page, and the next page resumes the footer from that row.
							if(hy+10>=loc_base){ent_pos.print_flg.flg_resi_end_no = i; i = 100;}else{
								//位置調整
								xxi = ent_pos.resito_print.左位置[i];
								yyi = ent_pos.resito_print.右位置[i];
								if(xxi ==0){
									//左寄せ
									this.print_印刷実行_文字(ent_pos.resito_print.左項目[i], 5, nps - 3, hy,"L", 11, "Black", sender, e);
								}else{
									this.print_印刷実行_文字(ent_pos.resito_print.左項目[i], 5, xxi, hy,"R", 11, "Black", sender, e);
									this.print_印刷実行_文字(ent_pos.resito_print.右項目[i], xxi, yyi , hy,"R", 11, "Black", sender, e);
								}
							}
							break;
						case 2:	//1　ライン
							hy +=5;
							if(hy+10>=loc_base){ent_pos.print_flg.flg_resi_end_no = i; i = 100;}else{
								// After a drawn rule or barcode, the resume point moves past that
								// row.
								ent_pos.print_flg.flg_resi_end_no = i+1;
								this.print_印刷実行_ライン(5, hy, nps-5, hy, 0, "Black", 1, sender, e);
							}
							break;
						case 3:	//バーコード
							hy +=5;
							// A barcode needs 20 mm below hy: a 7 mm bar, its digits at hy+9, and
							// clearance.
							if(hy+5+15>=loc_base){ent_pos.print_flg.flg_resi_end_no = i; i = 100;}else{
								ent_pos.print_flg.flg_resi_end_no = i+1;
								// The footer row's left item is converted together with the number
								// parsed from its right item, and the result becomes the barcode
								// content.
								w_sikibetu=clfun.バーコード伝票番号変換(ent_pos.resito_print.左項目[i],Convert.ToInt16(clfun.Val(ent_pos.resito_print.右項目[i])));
								this.print_バーコード(w_sikibetu, 5, hy, nps - 10, hy+8, e);
							}
							break;
					}
				}
			}
			//最終ページか判定
			if(ent_pos.print_flg.flg_resi_end_no!=99) {
				e.HasMorePages = true;
				ent_pos.print_flg.page_su++;
			}else{
				e.HasMorePages = false;
			}
		}

		//=================================================
		//  印刷処理
		//=================================================
		//　文字印刷
		private void print_印刷実行_文字(string pr_text, double pr_stx, double pr_enx, double pr_y, string pr_soroe, int pr_size, string pr_coloer,
		                            object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// clfun.stx印刷文字位置 returns the x offset within the span from pr_stx to pr_enx for the
			// requested alignment, and it also leaves the font size to use in
			// clfun.print_moji_size, which replaces pr_size. The final position subtracts
			// print_margin, so x and y count from the paper edge and not from the printable area,
			// where the PrintPage Graphics origin lies.
			double k=0;
			k = clfun.stx印刷文字位置(pr_text, pr_enx - pr_stx, pr_size, pr_soroe);
			pr_size = clfun.print_moji_size;
			Font prnfont1 = new Font("ＭＳ 明朝",pr_size);
			Brush figura1 = clfun.色取得brushes(pr_coloer);
			e.Graphics.DrawString(pr_text, prnfont1, figura1, (float)(pr_stx + k - print_margin[0, 2]), (float)(pr_y - print_margin[0, 0]));
		}
		//　ライン印刷
		private void print_印刷実行_ライン(double pr_st_x, double pr_st_y, double pr_en_x, double pr_en_y, int pr_size, string pr_coloer, int pr_kubun, object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// pr_kubun selects the shape: 1 is a line, 2 an outlined rectangle, 4 a filled
			// rectangle, and 3 draws nothing. The receipt passes pr_size 0, and GDI+ draws a
			// zero-width pen one device pixel wide.
			Brush fgr = clfun.色取得brushes(pr_coloer);
			switch (pr_kubun) {
				case 1:
					e.Graphics.DrawLine(new Pen(fgr, (float)pr_size), (float)(pr_st_x - print_margin[0, 2]), (float)(pr_st_y - print_margin[0, 0]), (float)(pr_en_x - print_margin[0, 2]), (float)(pr_en_y - print_margin[0, 0]));
					break;
				case 2:
					e.Graphics.DrawRectangle(new Pen(fgr, (float)pr_size), (float)(pr_st_x - print_margin[0, 2]), (float)(pr_st_y - print_margin[0, 0]), (float)(pr_en_x - pr_st_x), (float)(pr_en_y - pr_st_y));
					break;
				case 3:
					break;
				case 4:
					e.Graphics.FillRectangle(fgr, (float)(pr_st_x - print_margin[0, 2]), (float)(pr_st_y - print_margin[0, 0]), (float)(pr_en_x - pr_st_x), (float)(pr_en_y - pr_st_y));
					break;
			}
		}
		//　画像出力
		private void print_印刷実行_画像(string get_imgpath, double pr_st_x, double pr_st_y, object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// An empty or missing path is ignored, so a receipt still prints without a logo.
			if((get_imgpath=="")||(get_imgpath==null))return;
			try
			{
				if(File.Exists(get_imgpath)==false)return;
			}catch{
				return;
			}
			// The image is decoded from bytes read into memory, not opened from the path. It is
			// drawn at its natural size with its top-left corner at the given point.
			e.Graphics.DrawImage(Image.FromStream(new MemoryStream(File.ReadAllBytes(get_imgpath))), (float)(pr_st_x - print_margin[0, 2]), (float)(pr_st_y - print_margin[0, 0]));
		}
		//　バーコード出力
		private void print_バーコード(string get_cd, double st_xichi, double st_yichi,double en_xichi,double en_yichi , System.Drawing.Printing.PrintPageEventArgs e)
		{
			double x;
			int i,w_bc;
			float width;

			// clfun.バーコード変換 yields a string of digit characters. The bar width is the span divided
			// by its full length; for example, a 65 mm span with 130 characters gives 0.5 mm per
			// module.
			string tenp1 = clfun.バーコード変換(get_cd);
			width = (float)((en_xichi-st_xichi) / tenp1.Length);
			x = st_xichi;
			// Characters 0 through 104 are read, so the converted string must be at least 105
			// characters long and made of digits. A 1 fills a 7 mm bar, a 2 leaves x where it was,
			// and any other digit leaves a gap.
			for (i = 0; i <= 104; i++) {
				w_bc = Convert.ToInt16(tenp1.Substring(i,1));
				if((w_bc == 1)){
					e.Graphics.FillRectangle(Brushes.Black, (float)(x - print_margin[0, 2]),(float)( st_yichi - print_margin[0, 0]), width, 7f);
				}
				x += width;
				if (w_bc == 2) {
					x -= width;
				}
			}
			// The readable code is printed under the bars at en_yichi+1.
			this.print_印刷実行_文字(get_cd, st_xichi+1, en_xichi, en_yichi+1, "L", 10, "black", printDocument, e);
		}

		//--------------
		//共通初期設定
		//--------------
		private void print_共通初期設定()
		{
			// The operator's adjustments, in millimetres, come from the two text boxes.
			double mag_x = Convert.ToDouble(clfun.Val(txt_mag_den_tu_x.Text));
			double mag_y = Convert.ToDouble(clfun.Val(txt_mag_den_tu_y.Text));
			double w_drival_margin_x,w_drival_margin_y;
			RectangleF rc = printDocument.PrinterSettings.DefaultPageSettings.PrintableArea;
			// PrintableArea is in hundredths of an inch. Converting to tenths of a millimetre and
			// dividing by 10 gives millimetres; for example, a Left of 12 becomes 30.48, then
			// 3.048 mm.
			w_drival_margin_x = PrinterUnitConvert.Convert(rc.Left, PrinterUnit.Display, PrinterUnit.TenthsOfAMillimeter) / 10;
			w_drival_margin_y = PrinterUnitConvert.Convert(printDocument.PrinterSettings.DefaultPageSettings.PrintableArea.Top, PrinterUnit.Display, PrinterUnit.TenthsOfAMillimeter)/10;
			// Each margin is the rounded hard margin minus the adjustment. If the hard margin
			// rounds to 3 and the adjustment is 1, text requested at x=5 is drawn at 3 in
			// printable-area coordinates, which moves it 1 mm right of the uncorrected position.
			print_margin[0, 0] = Convert.ToDouble(clfun.f_端数処理(Convert.ToDecimal(w_drival_margin_y), 0, 0)) - mag_y;
			print_margin[0, 2] = Convert.ToDouble(clfun.f_端数処理(Convert.ToDecimal(w_drival_margin_x), 0, 0)) - mag_x;
		}
		//--------------
		//　用紙サイズが空白の場合
		//--------------
		private void 用紙設定処理(string get_papersize,string get_paper_muki)
		{
			// A blank size name falls back to "A4". The name must match PaperName exactly, and
			// when nothing matches the current paper size is kept.
			if(get_papersize=="" || get_papersize==null){
				get_papersize="A4";
			}
			int i = 0;
			foreach(PaperSize p in printDocument.PrinterSettings.PaperSizes)
			{
				if(Convert.ToString(p.PaperName)==get_papersize){
					System.Drawing.Printing.PrinterSettings.PaperSizeCollection psc = printDocument.PrinterSettings.PaperSizes;
					printDocument.DefaultPageSettings.PaperSize = psc[i];
					break;
				}
				i++;
			}
			// Only "tate" and "yoko" are recognised. Any other value prints in portrait, and
			// "yoko" alone selects landscape.
			if (get_paper_muki==""||get_paper_muki==null||(get_paper_muki!="tate"&&get_paper_muki!="yoko")) {
				get_paper_muki="tate";
			}
			if(get_paper_muki=="tate"){
				printDocument.DefaultPageSettings.Landscape = false;
			}else{
				printDocument.DefaultPageSettings.Landscape = true;
			}
		}
		//--------------
		//顧客マスター取得
		//--------------
		private void 顧客マスター取得(string get_scd)
		{
			// kodata is replaced on every call, so an empty code or an unknown customer leaves
			// every entry null. Only the listed indices are filled; the rest stay null.
			kodata=new string[80];
			if(get_scd==""){
				return;
			}
			ADODB.Recordset dr=new ADODB.Recordset();
			string mysql = "select * from kokyaku where 顧客番号=?";
			dr.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
			this.パラメータ付きオープン(dr, mysql, ADODB.DataTypeEnum.adVarWChar, System.Convert.ToString(get_scd));
			if (!(dr.EOF)) {
				kodata[2] = System.Convert.ToString(dr.Fields["顧客番号"].Value);		//顧客番号
				kodata[4] = System.Convert.ToString(dr.Fields["付加番号１"].Value ); 		//付加番号１
				kodata[5] = System.Convert.ToString(dr.Fields["付加番号２"].Value ); 		//付加番号２
				kodata[6] = System.Convert.ToString(dr.Fields["顧客名"].Value ); 		//顧客名
				kodata[7] = System.Convert.ToString(dr.Fields["フリガナ"].Value ); 		//フリガナ
				kodata[8] = System.Convert.ToString(dr.Fields["正式名"].Value ); 		//正式名
				kodata[9] = System.Convert.ToString(dr.Fields["法人区分"].Value ); 		//法人区分
				kodata[10] = System.Convert.ToString(dr.Fields["郵便番号"].Value ); 	//郵便番号
				kodata[11] = System.Convert.ToString(dr.Fields["県名"].Value ); 			//県名
				kodata[12] = System.Convert.ToString(dr.Fields["住所１"].Value ); 		//住所１
				kodata[13] = System.Convert.ToString(dr.Fields["住所２"].Value ); 		//住所２
				kodata[14] = System.Convert.ToString(dr.Fields["代表者１"].Value ); 		//代表者１
				kodata[15] = System.Convert.ToString(dr.Fields["代表者１役職"].Value ); 	//代表者１役職
				kodata[20] = System.Convert.ToString(dr.Fields["電話番号"].Value ); 		//電話番号
				kodata[21] = System.Convert.ToString(dr.Fields["ＦＡＸ番号"].Value ); 	//ＦＡＸ番号
				kodata[22] = System.Convert.ToString(dr.Fields["メールアドレス"].Value ); //メールアドレス
				kodata[23] = System.Convert.ToString(dr.Fields["ホームページ"].Value );	//ホームページ
				kodata[24] = System.Convert.ToString(dr.Fields["担当者"].Value ); 		//担当者
				kodata[25] = System.Convert.ToString(dr.Fields["敬称"].Value ); 			//敬称
				kodata[26] = System.Convert.ToString(dr.Fields["従業員数"].Value ); 		//従業員数
				kodata[27] = System.Convert.ToString(dr.Fields["本店表示番号"].Value ); 	//本店表示番号
				kodata[29] = System.Convert.ToString(dr.Fields["本店社名"].Value ); 		//本店社名
				kodata[30] = System.Convert.ToString(dr.Fields["本店郵便番号"].Value ); 	//本店郵便番号
				kodata[31] = System.Convert.ToString(dr.Fields["本店県名"].Value ); 		//本店県名
				kodata[32] = System.Convert.ToString(dr.Fields["本店住所１"].Value ); 	//本店住所１
				kodata[33] = System.Convert.ToString(dr.Fields["本店住所２"].Value ); 	//本店住所２
				kodata[34] = System.Convert.ToString(dr.Fields["本店電話番号"].Value ); 	//本店電話番号
				kodata[35] = System.Convert.ToString(dr.Fields["本店ＦＡＸ番号"].Value ); //本店ＦＡＸ番号
				kodata[36] = System.Convert.ToString(dr.Fields["本店担当部署"].Value ); 	//本店担当部署
				kodata[37] = System.Convert.ToString(dr.Fields["本店担当者"].Value ); 	//本店担当者
				kodata[39] = System.Convert.ToString(dr.Fields["本店敬称"].Value ); 		//本店敬称
				kodata[40] = System.Convert.ToString(dr.Fields["販売方法"].Value ); 		//販売方法
				kodata[41] = System.Convert.ToString(dr.Fields["締日"].Value ); 			//締日
				kodata[42] = System.Convert.ToString(dr.Fields["消費税区分"].Value ); 	//消費税区分
				kodata[43] = System.Convert.ToString(dr.Fields["消費税端数"].Value ); 	//消費税端数
				kodata[44] = System.Convert.ToString(dr.Fields["消費税計算"].Value ); 	//消費税計算
				kodata[48] = System.Convert.ToString(dr.Fields["振込口座"].Value ); 		//振込口座
				kodata[50] = System.Convert.ToString(dr.Fields["請求表示番号"].Value ); 	//請求表示番号
				kodata[52] = System.Convert.ToString(dr.Fields["請求名称"].Value ); 		//請求名称
				kodata[53] = System.Convert.ToString(dr.Fields["請求郵便番号"].Value ); 	//請求郵便番号
				kodata[54] = System.Convert.ToString(dr.Fields["請求県名"].Value ); 		//請求県名
				kodata[55] = System.Convert.ToString(dr.Fields["請求住所１"].Value ); 	//請求住所１
				kodata[56] = System.Convert.ToString(dr.Fields["請求住所２"].Value ); 	//請求住所２
				kodata[57] = System.Convert.ToString(dr.Fields["請求電話番号"].Value ); 	//請求電話番号
				kodata[58] = System.Convert.ToString(dr.Fields["請求ＦＡＸ番号"].Value ); //請求ＦＡＸ番号
				kodata[59] = System.Convert.ToString(dr.Fields["請求担当者"].Value );	//請求担当者
				kodata[60] = System.Convert.ToString(dr.Fields["請求敬称"].Value ); 		//請求敬称
				kodata[61] = System.Convert.ToString(dr.Fields["請求メールアドレス"].Value ); //請求メールアドレス
				kodata[62] = System.Convert.ToString(dr.Fields["担当社員"].Value ); 		//担当社員
				kodata[66] = System.Convert.ToString(dr.Fields["担当事業所"].Value ); 	//担当事業所
				kodata[67] = System.Convert.ToString(dr.Fields["資本金"].Value ); 		//資本金
				kodata[68] = System.Convert.ToString(dr.Fields["バーコード番号"].Value ); 	//バーコード番号
				kodata[69] = System.Convert.ToString(dr.Fields["売上伝票タイプ"].Value );	//売上伝票タイプ
			}
			dr.Close();
			// When a staff number is set, kodata[62] is replaced by that employee's name. If no
			// employee matches, the number remains.
			if((kodata[62]!="")&&(kodata[62]!=null)){
				//担当社員名取得（マスター）
				ADODB.Recordset dr2=new ADODB.Recordset();
				mysql = "select * from syain where 社員番号=?";
				dr2.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
				this.パラメータ付きオープン(dr2, mysql, ADODB.DataTypeEnum.adVarWChar, kodata[62]);
				if (!(dr2.EOF)) {
					kodata[62] = System.Convert.ToString(dr2.Fields["社員名"].Value);
				}
				dr2.Close();
			}
			// kodata[48] is read as the kouza system number and, when that account is found, is
			// rewritten as bank name(account type)number:holder.
			if((kodata[48]!=""&&kodata[48]!=null)){
				//振込口座取得
				ADODB.Recordset dr3=new ADODB.Recordset();
				mysql = "select * from kouza where システム番号=?";
				dr3.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
				this.パラメータ付きオープン(dr3, mysql, ADODB.DataTypeEnum.adInteger, kodata[48]);
				if (!(dr3.EOF)) {
					//項目修正
					kodata[48] = System.Convert.ToString(dr3.Fields["金融機関名"].Value) + "(" + System.Convert.ToString(dr3.Fields["口座種類"].Value) + ")" + System.Convert.ToString(dr3.Fields["口座番号"].Value) + ":" + System.Convert.ToString(dr3.Fields["名義人名"].Value);
				}
				dr3.Close();
			}
		}
		//--------------
		//パラメータ付きで開く（接続の指定がなければsetcn）
		//--------------
		private void パラメータ付きオープン(ADODB.Recordset dr, string mysql, ADODB.DataTypeEnum p_type, object p_value, ADODB.Connection p_cn = null)
		{
			// The query must contain exactly one "?", which is bound to the single input parameter
			// "p1" with a declared size of 255. Callers set CursorLocation on the recordset before
			// calling, and setcn is used when no connection is given.
			ADODB.Command cmd = new ADODB.Command();
			cmd.ActiveConnection = p_cn ?? setcn;
			cmd.CommandText = mysql;
			cmd.Parameters.Append(cmd.CreateParameter("p1", p_type, ADODB.ParameterDirectionEnum.adParamInput, 255, p_value));
			dr.Open(cmd, Type.Missing, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockOptimistic, -1);
		}
		//--------------
		//事業所マスター取得
		//--------------
		private	void 事業所マスター取得(string get_trn_sysno)
		{
			// Values that are non-numeric, zero or negative select shop 1. The method expects
			// jigyodata to already hold an array, because it compares against jigyodata[1] before
			// replacing it.
			long sys=Convert.ToInt64(clfun.Val(System.Convert.ToString(get_trn_sysno)));
			if(sys<=0){
				sys = 1;
			}
			ADODB.Recordset dr=new ADODB.Recordset();
			string mysql;
			// When the same shop is already loaded, no query is made. If a lookup finds no row,
			// jigyodata[1] stays null, so the next call queries again.
			if(System.Convert.ToString(sys)==jigyodata[1]){
				return;
			}
			jigyodata=new string[13];
			// The number goes into the SQL text as the parsed long. The receipt header reads
			// indices 2, 4, 6, 7, 8, 9 and 11.
			mysql = "select * from jigyousyo where システム番号=" + System.Convert.ToString(sys);
			dr.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
			dr.Open(mysql, setcn, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockOptimistic, 0);
			if (!(dr.EOF)) {
				jigyodata[1] = System.Convert.ToString(dr.Fields["システム番号"].Value);
				jigyodata[2] = System.Convert.ToString(dr.Fields["事業所名"].Value);
				jigyodata[3] = jigyodata[2];
				jigyodata[4] = System.Convert.ToString(dr.Fields["郵便番号"].Value);
				jigyodata[5] = System.Convert.ToString(dr.Fields["県名"].Value);
				jigyodata[6] = System.Convert.ToString(dr.Fields["住所１"].Value);
				jigyodata[7] = System.Convert.ToString(dr.Fields["住所２"].Value);
				jigyodata[8] = System.Convert.ToString(dr.Fields["電話番号"].Value);
				jigyodata[9] = System.Convert.ToString(dr.Fields["ＦＡＸ番号"].Value);
				jigyodata[10] = System.Convert.ToString(dr.Fields["メールアドレス"].Value);
				jigyodata[11] = System.Convert.ToString(dr.Fields["ホームページ"].Value);
				jigyodata[12] = System.Convert.ToString(dr.Fields["代表者名"].Value);
			}
			dr.Close();
		}
	}
}
