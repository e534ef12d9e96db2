/*
 * Moves keyboard focus among the condition fields, builds the heading text from the condition
 * controls, and prints the result grid as landscape or portrait pages. The four 設定見出表示 methods
 * fill Field1TextBox, Field2TextBox, Field3TextBox and DateTextBox, and print_共通見出 prints those
 * boxes, so the heading methods have to run before a print starts. pd_syu_PrintPage is the
 * PrintPage handler and picks a layout from clfun.g_kihon.gamenno. The layouts share p_ji_hyouy
 * (next grid row), p_ji_page_su (page number) and pageColumnIndex (next column window) across
 * calls. Each layout sets HasMorePages and resets that state when the job ends, so the next job
 * starts at row 0, page 1. All drawing goes through the text and line helpers, which take
 * millimetre positions and shift them by print_margin.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Globalization;
using System.Drawing.Text;

//　受注残集計（商品・顧客）



namespace hanbai200
{
	//------------------------------------------------------------------------
	public partial class SummaryForm : System.Windows.Forms.Form
	{
		//----------------------------------------
		// エンターキー押下時の、フォーカス移動設定
		private void エンターフォーカス移動処理(string get_fname)
		{
			//--------
			// 指定フィールド取得
			int no = 0;
			// Maps the current field name to its place in the tab order, ymd1 as 0 through syain2
			// as 12; any other name, textbotan included, leaves no at 0. The checks below run in
			// field order, and each one focuses its field when no is below that field's place and
			// its panels are visible. Example: from ymd3_m (3) with pl_ymd3 and pl_ymd3_d visible,
			// no < 4 is the first match and DayBox gets focus.
			switch(get_fname)
			{
				case "ymd1": no = 0; break;
				case "ymd2": no = 1; break;
				case "ymd3_y": no = 2; break;
				case "ymd3_m": no = 3; break;
				case "ymd3_d": no = 4; break;
				case "ymd3_y2": no = 5; break;
				case "ymd3_m2": no = 6; break;
				case "syouhin1": no = 7; break;
				case "syouhin2": no = 8; break;
				case "kokyaku1": no = 9; break;
				case "kokyaku2": no = 10; break;
				case "syain1": no = 11; break;
				case "syain2": no = 12; break;
			}

			//--------
			// 表示条件
			if((get_fname == "textbotan") && (StartDateBox.Visible == true))
			{
				// Enter on the button wraps round to StartDateBox whenever that box is visible.
				StartDateBox.Focus();return;
			}

			if((no < 1) && (pl_ymd1.Visible == true) && (pl_ymd1_1.Visible == true))
			{
				EndDateBox.Focus();return;
			}
			// The button counts as place 0, so when StartDateBox is hidden but pl_ymd1 and
			// pl_ymd1_1 are visible, the EndDateBox check above takes it before this YearBox wrap
			// is reached.
			if((get_fname == "textbotan") && (YearBox.Visible == true))
			{
				YearBox.Focus();return;
			}

			if((no < 3) && (pl_ymd3.Visible == true) && (MonthPanel.Visible == true))
			{
				MonthBox.Focus();return;
			}
			if((no < 4) && (pl_ymd3.Visible == true) && (pl_ymd3_d.Visible == true))
			{
				DayBox.Focus();return;
			}
			if((no < 5) && (pl_ymd3.Visible == true) && (SecondYearPanel.Visible == true))
			{
				SecondYearBox.Focus();return;
			}
			if((no < 6) && (pl_ymd3.Visible == true) && (SecondMonthPanel.Visible == true))
			{
				SecondMonthBox.Focus();return;
			}

			// Product, customer and employee each have a start box shown with the outer panel and
			// an end box that also needs the inner _1 panel to be visible.
			if((no < 7) && (pl_syou.Visible == true))
			{
				syouhin1.Focus();return;
			}
			if((no < 8) && (pl_syou.Visible == true) && (pl_syou_1.Visible == true))
			{
				syouhin2.Focus();return;
			}

			if((no < 9) && (pl_ko.Visible == true))
			{
				kokyaku1.Focus();return;
			}
			if((no < 10) && (pl_ko.Visible == true) && (pl_ko_1.Visible == true))
			{
				kokyaku2.Focus();return;
			}

			if((no < 11) && (pl_sya.Visible == true))
			{
				syain1.Focus();return;
			}
			if((no < 12) && (pl_sya.Visible == true) && (pl_sya_1.Visible == true))
			{
				syain2.Focus();return;
			}

			// Reached only when every check above fails, so the button is the last stop in the
			// order.
			textbotan.Focus();
		}

		//----------------------------------------
		// 左カーソル押下時の、フォーカス移動設定
		private void レフトフォーカス移動処理(string get_fname)
		{
			//--------
			// 指定フィールド取得
			int no = 0;
			// Uses the same place table as the Enter handler, plus textbotan as 13, so the checks
			// walk backwards. Each check focuses its field when no is above that field's place and
			// the field is visible. Example: from syouhin1 (7) with pl_ymd3 and SecondMonthPanel
			// visible, no > 6 picks SecondMonthBox. Unknown names stay at 0 and fall through to
			// StartDateBox.
			switch(get_fname)
			{
				case "ymd1": no = 0; break;
				case "ymd2": no = 1; break;
				case "ymd3_y": no = 2; break;
				case "ymd3_m": no = 3; break;
				case "ymd3_d": no = 4; break;
				case "ymd3_y2": no = 5; break;
				case "ymd3_m2": no = 6; break;
				case "syouhin1": no = 7; break;
				case "syouhin2": no = 8; break;
				case "kokyaku1": no = 9; break;
				case "kokyaku2": no = 10; break;
				case "syain1": no = 11; break;
				case "syain2": no = 12; break;
				case "textbotan": no = 13; break;
			}

			//--------
			// 表示条件
			if((no > 12) && (pl_sya.Visible == true) && (pl_sya_1.Visible == true))
			{
				syain2.Focus();return;
			}
			if((no > 11) && (pl_sya.Visible == true))
			{
				syain1.Focus();return;
			}

			if((no > 10) && (pl_ko.Visible == true) && (pl_ko_1.Visible == true))
			{
				kokyaku2.Focus();return;
			}
			if((no > 9) && (pl_ko.Visible == true))
			{
				kokyaku1.Focus();return;
			}

			if((no > 8) && (pl_syou.Visible == true) && (pl_syou_1.Visible == true))
			{
				syouhin2.Focus();return;
			}
			if((no > 7) && (pl_syou.Visible == true))
			{
				syouhin1.Focus();return;
			}

			if((no > 6) && (pl_ymd3.Visible == true) && (SecondMonthPanel.Visible == true))
			{
				SecondMonthBox.Focus();return;
			}
			if((no > 5) && (pl_ymd3.Visible == true) && (SecondYearPanel.Visible == true))
			{
				SecondYearBox.Focus();return;
			}
			if((no > 4) && (pl_ymd3.Visible == true) && (pl_ymd3_d.Visible == true))
			{
				DayBox.Focus();return;
			}
			if((no > 3) && (pl_ymd3.Visible == true) && (MonthPanel.Visible == true))
			{
				MonthBox.Focus();return;
			}
			// YearBox is checked with pl_ymd3 alone, unlike the other year/month/day boxes, which
			// also need their own panel.
			if((no > 2) && (pl_ymd3.Visible == true))
			{
				YearBox.Focus();return;
			}

			if((no > 1) && (pl_ymd1.Visible == true) && (pl_ymd1_1.Visible == true))
			{
				EndDateBox.Focus();return;
			}
			// This is the fallback when no earlier field is visible, and also when focus is
			// already on the first field.
			StartDateBox.Focus();
		}

		//---------------------------------------------------
		// 見出し判定クリア
		private void 設定見出表示_クリア()
		{
			// Empties the four boxes that print_共通見出 prints, so headings from earlier conditions
			// are not carried into the next print.
			Field1TextBox.Text = "";
			Field2TextBox.Text = "";
			Field3TextBox.Text = "";
			DateTextBox.Text = "";
		}

		//---------------------------------------------------
		// 見出し判定 （条件）
		private void 設定見出表示_条件()
		{
			string get_text = "";

			//------
			// 条件
			if(System.Convert.ToString(pl_ikatu.Tag) == "1")
			{
				get_text = get_text + " 【" + System.Convert.ToString(lab_pl_ikatu.Text) + "：" + cb_ikatu.SelectedItem + "】";
			}
			if(System.Convert.ToString(pl_meisai.Tag) == "1")
			{
				get_text = get_text + " 【" + System.Convert.ToString(lab_pl_meisai.Text) + "：" + cb_meisai.SelectedItem + "】";
			}
			if(System.Convert.ToString(pl_syurui.Tag) == "1")
			{
				get_text = get_text + " 【" + System.Convert.ToString(lab_pl_syurui.Text) + "：" + cb_syurui.SelectedItem + "】";
			}
			if(System.Convert.ToString(pl_ymdselect.Tag) == "1")
			{
				get_text = get_text + " 【" + System.Convert.ToString(lab_pl_ymdselect.Text) + "：" + cb_ymdselect.SelectedItem + "】";
			}
			if(System.Convert.ToString(TaxPanel.Tag) == "1")
			{
				get_text = get_text + " 【" + System.Convert.ToString(lab_pl_tax.Text) + "：" + TaxComboBox.SelectedItem + "】";
			}
			// This text becomes the third heading line that print_共通見出 prints at y 23.
			Field3TextBox.Text = get_text.Trim();
		}

		//---------------------------------------------------
		// 見出し判定 （CD）
		private void 設定見出表示_CD()
		{
			string get_text = "";
			string sta = "";
			string end = "";

			//------
			// 種別設定
			if(((mst_para[0,1] != "") && (mst_para[0,1] != null)) || ((mst_para[1,1] != "") && (mst_para[1,1] != null)))
			{
				if(((mst_para[0,1] != "") && (mst_para[0,1] != null)))
				{
					sta = mst_para[0,1] + ":" + mst_para[0,0];
				}
				if(((mst_para[1,1] != "") && (mst_para[1,1] != null)))
				{
					end = mst_para[1,1] + ":" + mst_para[1,0];
				}

				if((sta !="") || (end != ""))
				{
					if((sta != "") && (pl_syou_1.Visible != true))
					{
						get_text = get_text + "　【商品】(" + sta + ")";
					}
					else
					{
						get_text = get_text + "　【商品】(" + sta + "　～　" + end + ")";
					}
				}
			}

			sta = "";end = "";
			if(((mst_para[2,1] != "") && (mst_para[2,1] != null)) || ((mst_para[3,1] != "") && (mst_para[3,1] != null)))
			{
				if(((mst_para[2,1] != "") && (mst_para[2,1] != null)))
				{
					sta = mst_para[2,1] + ":" + mst_para[2,0];
				}
				if(((mst_para[3,1] != "") && (mst_para[3,1] != null)))
				{
					end = mst_para[3,1] + ":" + mst_para[3,0];
				}

				if((sta !="") || (end != ""))
				{
					if((sta != "") && (pl_ko_1.Visible != true))
					{
						get_text = get_text + "　【顧客】(" + sta + ")";
					}
					else
					{
						get_text = get_text + "　【顧客】(" + sta + "　～　" + end + ")";
					}
				}
			}

			sta = "";end = "";
			if(((mst_para[4,1] != "") && (mst_para[4,1] != null)) || ((mst_para[5,1] != "") && (mst_para[5,1] != null)))
			{
				if(((mst_para[4,1] != "") && (mst_para[4,1] != null)))
				{
					sta = mst_para[4,1] + ":" + mst_para[4,0];
				}
				if(((mst_para[5,1] != "") && (mst_para[5,1] != null)))
				{
					end = mst_para[5,1] + ":" + mst_para[5,0];
				}

				if((sta !="") || (end != ""))
				{
					if((sta != "") && (pl_sya_1.Visible != true))
					{
						get_text = get_text + "　【社員】(" + sta + ")";
					}
					else
					{
						get_text = get_text + "　【社員】(" + sta + "　～　" + end + ")";
					}
				}
			}
			if(get_text != "")
			{
				// The prefix is added only when at least one range was set, so Field1TextBox stays
				// empty when no range was set.
				get_text = "番号範囲：" + get_text;
			}
			Field1TextBox.Text = get_text.Trim();
		}

		//---------------------------------------------------
		// 見出し判定 （グループ）
		private void 設定見出表示_gr()
		{
			string get_text = "";
			string work_text = "";
			string work_text2 = "";
			string dot = "";

			//---------------------------------------------------
			// 商品　表示
			if(cb_syouhin_gl1.SelectedIndex != -1)
			{
				// Each selected item's text must be at least 40 characters long, because
				// Substring(0,40) throws on anything shorter. The first 40 characters are kept and
				// trimmed.
				work_text = "商品第１:" + System.Convert.ToString(cb_syouhin_gl1.SelectedItem).Substring(0,40).Trim();
				// dot changes to a comma after the first selected item, so commas appear only
				// between items.
				dot = ",";
			}
			if (cb_syouhin_gl2.SelectedIndex != -1)
			{
				work_text = work_text + dot + "商品第２:" + System.Convert.ToString(cb_syouhin_gl2.SelectedItem).Substring(0,40).Trim();
				dot = ",";
			}
			if(cb_syouhin_gl3.SelectedIndex != -1)
			{
				work_text = work_text + dot + "商品第３:" + System.Convert.ToString(cb_syouhin_gl3.SelectedItem).Substring(0,40).Trim();
				dot = ",";
			}
			if(work_text != "")
			{
				get_text = "【" + work_text + "】";
			}

			//--------------------------------------------------
			// 顧客・仕入先　表示
			work_text = "";
			dot = "";
			work_text2 = "顧客";
			// The customer group label reads 仕入先 instead of 顧客 whenever PartyTypeLabel shows 仕入先.
			if((PartyTypeLabel.Text == "仕入先"))
			{
				work_text2 = "仕入先";
			}

			if(CustomerGroup1Combo.SelectedIndex != -1)
			{
				work_text = work_text2 + "第１:" + System.Convert.ToString(CustomerGroup1Combo.SelectedItem).Substring(0,40).Trim();
				dot = ",";
			}
			if (CustomerGroup2Combo.SelectedIndex != -1)
			{
				work_text = work_text + dot + work_text2 + "第２:" + System.Convert.ToString(CustomerGroup2Combo.SelectedItem).Substring(0,40).Trim();
				dot = ",";
			}
			if(CustomerGroup3Combo.SelectedIndex != -1)
			{
				work_text = work_text + dot + work_text2 +"第３:" + System.Convert.ToString(CustomerGroup3Combo.SelectedItem).Substring(0,40).Trim();
				dot = ",";
			}
			if(work_text != "")
			{
				get_text = get_text + "【" + work_text + "】";
			}

			//--------------------------------------------------
			// 社員　表示
			work_text = "";
			dot = "";

			if(cb_syain_gl1.SelectedIndex != -1)
			{
				work_text = "社員第１:" + System.Convert.ToString(cb_syain_gl1.SelectedItem).Substring(0,40).Trim();
				dot = ",";
			}
			if (cb_syain_gl2.SelectedIndex != -1)
			{
				work_text = work_text + dot + "社員第２:" + System.Convert.ToString(cb_syain_gl2.SelectedItem).Substring(0,40).Trim();
				dot = ",";
			}
			if(cb_syain_gl3.SelectedIndex != -1)
			{
				work_text = work_text + dot + "社員第３:" + System.Convert.ToString(cb_syain_gl3.SelectedItem).Substring(0,40).Trim();
				dot = ",";
			}
			if(work_text != "")
			{
				get_text = get_text + "【" + work_text + "】";
			}

			//------
			if(get_text != "")
			{
				// Trim below drops the two leading spaces, so the stored text begins with グループ.
				get_text = "  グループ：" + get_text;
			}
			Field2TextBox.Text = get_text.Trim();
		}

		//---------------------------------------------------
		// 見出し判定 （日付）
		private void 設定見出表示_日付()
		{
			string get_text = "";
			string work_text = "";

			//------
			// 年月日表示
			clfun.datestohyouji(clfun.datehtos(System.Convert.ToString(StartDateBox.Text)),clfun.g_kihon.和西暦表示フラグ);
			string sta1 = clfun.DateParts.h_yymmdd; 
			clfun.datestohyouji(clfun.datehtos(System.Convert.ToString(EndDateBox.Text)),clfun.g_kihon.和西暦表示フラグ);
			string end1 = clfun.DateParts.h_yymmdd; 

			// In date-range mode, both dates are joined by ～ when the end panel is shown;
			// otherwise the start date stands alone.
			if(pl_ymd1.Visible == true)
			{
				if(pl_ymd1_1.Visible == true)
				{
					get_text = System.Convert.ToString(sta1) + " ～ " + System.Convert.ToString(end1);
				}
				else
				{
					get_text = System.Convert.ToString(sta1);
				}
			}

			if(pl_ymd3.Visible == true)
			{
				get_text = System.Convert.ToString(YearBox.Text) + System.Convert.ToString(lab_ymd3_y.Text);
				if(MonthPanel.Visible == true)
				{
					get_text = get_text + System.Convert.ToString(MonthBox.Text) + System.Convert.ToString(lab_ymd3_m.Text);
				}
				if(pl_ymd3_d.Visible == true)
				{
					get_text = get_text + System.Convert.ToString(DayBox.Text) + System.Convert.ToString(lab_ymd3_d.Text);
				}
				if(SecondYearPanel.Visible == true)
				{
					work_text = System.Convert.ToString(SecondYearBox.Text) + System.Convert.ToString(lab_ymd3_y2.Text);
				}
				if(SecondMonthPanel.Visible == true)
				{
					work_text = work_text + System.Convert.ToString(SecondMonthBox.Text) + System.Convert.ToString(lab_ymd3_m2.Text);
				}
				if(work_text != "")
				{
					get_text = get_text + "　～　" + work_text;
				}
			}
			DateTextBox.Text = get_text;
		}

		//---------------------------------------------------
		// 印刷実行
		private void pd_syu_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			//
			// 往復印刷対応
			//
			SummaryPrintDocument.PrinterSettings = PrinterConfig;

			//--------
			// ページ単位ｍｍ
			System.Drawing.Graphics g = e.Graphics;
			// PrintDocument calls this handler once per page for as long as HasMorePages is left
			// true. The page unit is set to millimetres, so every position the layouts pass to the
			// helpers below is in mm.
			g.PageUnit = GraphicsUnit.Millimeter;


			//------
			// 印刷
			switch(clfun.g_kihon.gamenno)
			{
				// 指定なし
				case 99999: testprint(sender, e); break;

				//------------------------
				// 縦
				case 2900: print_標準A4縦(sender, e ,4); break;
				// For print_標準A4横, the last argument is linex: the grid column whose value draws a
				// separator line above a row. A value of 0 draws fixed rule lines instead. Codes
				// not listed here fall to the landscape layout with 0.
				case 2901: print_標準A4縦(sender, e ,4); break;
				case 2023: print_標準A4縦(sender, e ,1); break;
				case 4023: print_標準A4縦(sender, e ,1); break;
				case 3003: print_標準A4縦(sender, e ,9); break;
				case 2024: print_標準A4縦(sender, e ,0); break;
				case 2025: print_標準A4縦(sender, e ,0); break;
				case 2026: print_標準A4縦(sender, e ,0); break;
				case 3005: print_標準A4縦(sender, e ,0); break;
				case 3006: print_標準A4縦(sender, e ,0); break;
				case 4005: print_標準A4縦(sender, e ,0); break;
				case 5001: print_標準A4縦(sender, e ,0); break;
				case 5002: print_標準A4縦(sender, e ,0); break;

				//------
				case 2004: print_標準A4横(sender, e ,1); break;
				case 1004: print_標準A4横(sender, e ,1); break;
				case 1902: print_標準A4横(sender, e ,1); break;
				case 2002: print_標準A4横(sender, e ,1); break;
				case 3002: print_標準A4横(sender, e ,1); break;
				case 2902: print_標準A4横(sender, e ,1); break;
				case 2020: print_標準A4横(sender, e ,1); break;
				case 1006: print_標準A4横(sender, e ,2); break;
				// The page-by-page layout receives 3 and 7 as its two column counts.
				case 1009: print_標準A4横ページ印字(sender, e ,3,7); break;
				case 1010: print_標準A4横ページ印字(sender, e ,3,7); break;
				case 1011: print_標準A4横ページ印字(sender, e ,3,7); break;
				case 1012: print_標準A4横ページ印字(sender, e ,3,7); break;
				case 1013: print_標準A4横ページ印字(sender, e ,3,7); break;
				case 1014: print_標準A4横ページ印字(sender, e ,3,7); break;
				case 2006: print_標準A4横(sender, e ,2); break;
				case 2015: print_標準A4横(sender, e ,9); break;
				case 2016: print_標準A4横(sender, e ,9); break;
				case 2017: print_標準A4横(sender, e ,9); break;
				case 2009: print_標準A4横ページ印字(sender, e ,3,7); break;
				case 2010: print_標準A4横ページ印字(sender, e ,3,7); break;
				case 2011: print_標準A4横ページ印字(sender, e ,3,7); break;
				case 2012: print_標準A4横ページ印字(sender, e ,3,7); break;
				case 2013: print_標準A4横ページ印字(sender, e ,3,7); break;
				case 2014: print_標準A4横ページ印字(sender, e ,3,7); break;

				//-------------------------------
				case 2005: print_標準A4横(sender, e ,0); break;
				case 2007: print_標準A4横(sender, e ,0); break;
				case 2008: print_標準A4横(sender, e ,0); break;
				case 2018: print_標準A4横(sender, e ,0); break;
				case 2019: print_標準A4横(sender, e ,0); break;
				case 2021: print_標準A4横(sender, e ,0); break;
				case 2022: print_標準A4横(sender, e ,0); break;
				case 3004: print_標準A4横(sender, e ,0); break;

                default: print_標準A4横(sender, e, 0); break;
            }
		}

		//---------------------------------------------------
		// 印刷 共通項目
		private void print_共通項目(object sender, System.Drawing.Printing.PrintPageEventArgs e,int linex ,int stx_m,int enx_m,int stx_d,int enx_d)
		{
			// Draws the column header row at y 28, then the fixed rule lines. When all four bounds
			// are zero, every visible column gets a header. Otherwise only columns in stx_m..enx_m
			// or stx_d..enx_d get one, which lets a page-by-page print limit the headers to its
			// own columns.
			int col_i;
			string work_text = "";
			int get_m = 0;
			int get_d = 0;
			int col_cnt = 0;
			int kubun = 0;

			//---------
			// 横/縦
			if(SummaryPrintDocument.DefaultPageSettings.Landscape == false)
			{
				// Portrait pages use the narrower right edge and the taller bottom limits set
				// below.
				kubun = 1;
			}

			
			//-------
			// 項目名
			for(col_i=0; col_i <= ResultGrid.ColumnCount-1; col_i++)
			{
				// 指定ページ範囲
				if(	((stx_m == 0) && (stx_d == 0) && (enx_m == 0) && (enx_d == 0))
						||
						((stx_m <= col_i) && (enx_m >= col_i)) || ((stx_d <=col_i) && (enx_d >= col_i)))
				{

					// 表示列
					if(ResultGrid.Columns[col_i].Visible == true)
					{
						work_text = ResultGrid.Columns[col_i].HeaderText.ToString();
						// col_cnt counts only printed columns, so p_set is read in printed order
						// here, as the page-by-page print reads it; the layouts put hidden
						// columns last, so this is also the grid column index.
						get_m = p_set[col_cnt,1];
						get_d = p_set[col_cnt,2];

						// 「数」項目 右詰め
						if(p_set[col_cnt,0] == 3)
						{
							// Headers for type 3 columns are right aligned against the cell end
							// p_set[,2], at about 1.58 mm per byte plus 1 mm. Example: a 4-byte
							// header with end 100 gives 100 - (int)(4*1.58+1.0) = 100 - 7 = 93.
							get_m = get_d - (int)(((double)clfun.文字バイト数(work_text)) * 1.58 + 1.0);
						}
						print_印刷実行_文字(work_text,get_m,28,9,Brushes.Black,sender,e);
						col_cnt++;
					}
				}
			}

			//------
			// 罫線
			int last_x = 285;
			// The header band is drawn between lines at y 27 and y 32, running from x 15 to 285 in
			// landscape or to 200 in portrait.
			if(kubun == 1)
			{
				last_x = 200;
			}

			print_印刷実行_ライン(15,27,last_x,27,0,Color.Black,1,sender,e);
			print_印刷実行_ライン(15,32,last_x,32,0,Color.Black,1,sender,e);

			// Without a separator column, the body gets a line every 20 mm starting at 52, which
			// is every fifth row at the 4 mm row pitch. Row 5 prints at 5*4+33 = 53, and its line
			// sits 1 mm above it.
			if(linex == 0)
			{
				int last_y = 172;
				if(kubun == 1)
				{
					last_y = 253;
				}

				for(int j=32+20;j <= last_y; j+=20)
				{
					print_印刷実行_ライン(15,j,last_x,j,0,Color.Black,1,sender,e);
				}
			}

			// This closing line under the body sits at 193 in landscape or 273 in portrait.
			int last_y2 = 193;
			if(kubun == 1)
			{
				last_y2 = 273;
			}
			print_印刷実行_ライン(15,last_y2,last_x,last_y2,0,Color.Black,1,sender,e);

		}

		//---------------------------------------------------
		// 印刷 共通見出
		private void print_共通見出(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// Prints the title together with DateTextBox, then the three heading boxes at y 17, 20
			// and 23. They show whatever the 設定見出表示 methods last wrote into them.
			print_印刷実行_文字(t_mi_name.Text + "　　" + DateTextBox.Text,15,10,16,Brushes.Black,sender,e);
			print_印刷実行_文字(Field1TextBox.Text,15,17,9,Brushes.Black, sender,e);
			print_印刷実行_文字(Field2TextBox.Text,15,20,9,Brushes.Black,sender,e);
			print_印刷実行_文字(Field3TextBox.Text,15,23,9,Brushes.Black,sender,e);
		}

		//---------------------------------------------------
		// 印刷 共通システム表示
		private void print_共通システム表示(object sender, System.Drawing.Printing.PrintPageEventArgs e ,int get_page)
		{
			//-----
			// 横/縦
			int kubun = 0;
			if(SummaryPrintDocument.DefaultPageSettings.Landscape == false)
			{
				kubun = 1;
			}

			// The print time goes at the bottom right, (235,194) in landscape or (155,274) in
			// portrait. The page number goes at the top, at x 260 or 180.
			int mx = 235;
			int my = 194;

			if(kubun == 1)
			{
				mx = 155;my = 274;
			}

			//------
			// 印刷年月日
			System.Globalization.CultureInfo ci = new CultureInfo("ja-JP", false);
			// A fixed ja-JP culture with a custom format keeps the "/" separator and the 24-hour
			// time the same whatever the user's locale.
			string work_text = System.Convert.ToString(System.DateTime.Now.ToString("yyyy/MM/dd  HH:mm:ss",ci));
			work_text = "印刷日時:" + work_text.PadRight(20,' ');
			print_印刷実行_文字(work_text,mx ,my ,9,Brushes.Black,sender,e);

			//------
			// ページ
			mx = 260;
			if(kubun == 1)
			{
				mx = 180;
			}

			string page_text = "";
			// The page number is padded to five characters on the left, so page 3 prints as "
			// 3ページ".
			page_text = System.Convert.ToString(get_page).PadLeft(5,' ')+ "ページ";

			print_印刷実行_文字(page_text,mx,10,9,Brushes.Black,sender,e);
		}

		//---------------------------------------------------
		// 印刷 文字
		private void print_印刷実行_文字(string pr_text,double pr_x,double pr_y,int pr_size,Brush pr_coloer,object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// Callers pass positions in mm. Subtracting print_margin[0,2] from x and
			// print_margin[0,0] from y shifts them by the stored margin. The size is in points,
			// the Font default, and a new Font is created on every call.
			Font p = new Font("ＭＳ 明朝",(float)pr_size);

			e.Graphics.DrawString(pr_text,p,pr_coloer
					,(float)(pr_x - print_margin[0,2])
					,(float)(pr_y - print_margin[0,0]));

		}

		//---------------------------------------------------
		// 印刷 ライン
		private void print_印刷実行_ライン(double pr_st_x,double pr_st_y,double pr_en_x,double pr_en_y,int pr_size,Color pr_coloer,int pr_kubun,object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// Uses the same margin shift as the text helper; pr_size becomes the pen width.
			e.Graphics.DrawLine(new Pen(pr_coloer,(float)pr_size)
					,(float)(pr_st_x - print_margin[0,2])
					,(float)(pr_st_y - print_margin[0,0])
					,(float)(pr_en_x - print_margin[0,2])
					,(float)(pr_en_y - print_margin[0,0]));
		}

		//---------------------------------------------------
		// 印刷 バーコード
		private void print_バーコード(string get_cd,double xichi,double yichi,System.Drawing.Printing.PrintPageEventArgs e)
		{
			string buff = "";
			// Draws a bar pattern from the string returned by clfun.バーコード変換, which must hold at
			// least 105 digit characters. Each character moves x on by 0.5 mm, a 1 also fills a
			// 0.5 × 5 mm bar, and a 2 takes the step back so it uses no width. Example: "1021"
			// gives a bar at x, a gap, then a bar at x+1.0.
			buff = clfun.バーコード変換(get_cd);

			double st_x = xichi;

			for(int i=0;i <= 104;i++)
			{
				if(System.Convert.ToInt16(buff.Substring(i,1)) == 1)
				{
					e.Graphics.FillRectangle(Brushes.Black
							,(float)(st_x - print_margin[0,2])
							,(float)(yichi - print_margin[0,0])
							,(float)(0.5), 5f);
				}
				st_x = st_x + 0.5;

				//--------
				// ダミーバー
				if(System.Convert.ToInt16(buff.Substring(i,1)) == 2)
				{
					st_x = st_x - 0.5;
				}
			}
		}


		//---------------------------------------------------
		// 標準印刷 横
		private void print_標準A4横(object sender, System.Drawing.Printing.PrintPageEventArgs e ,int linex)
		{
			// Prints up to 40 filled rows starting at p_ji_hyouy, 4 mm apart from y 33. The 40th
			// row lands at 189, just above the closing line at 193.
			int max_gyou = 40;
			string work_text = "";
			double y = 0;
			double ofsx = 0;
			double fonmove = 0;
			double cellichi = 0;
			int cnt = 0;
			int row_i;
			string huti = "";

			//---------
			// 行ループ
			for(row_i=p_ji_hyouy;row_i <= ResultGrid.RowCount - 1;row_i++)
			{
				// A row whose first column is blank is skipped and does not use one of the 40
				// slots.
				if(cnt >= max_gyou) break;
				y = (((double)cnt) * 4)+33;

				//行データあり
				if(System.Convert.ToString(ResultGrid[0,row_i].Value).Trim() != "" && System.Convert.ToString(ResultGrid[0,row_i].Value).Trim() != null)
				{
					for(int col_i=0; col_i <= ResultGrid.ColumnCount-1; col_i++)
					{
						//表示列
						if(ResultGrid.Columns[col_i].Visible == true)
						{
							work_text = System.Convert.ToString(ResultGrid[col_i,row_i].Value).Trim();
							fonmove = 0;

							ofsx = p_set[col_i,1];cellichi = p_set[col_i,2];
							huti = "L";
							// The alignment comes from p_set[col,0]: 3 or 13 right, 2 or 12
							// centre, anything else left. stx印刷文字位置 turns that into an offset
							// within the cell width, end minus start.
							if((p_set[col_i,0]==3) || (p_set[col_i,0]==13))
							{
								huti = "R";
							}
							if((p_set[col_i,0]==2) || (p_set[col_i,0]==12))
							{
								huti = "C";
							}

							fonmove = clfun.stx印刷文字位置((string)work_text,(double)(cellichi-ofsx),9,huti);
							print_印刷実行_文字(work_text,ofsx+fonmove,y,clfun.print_moji_size,Brushes.Black,sender,e);
						}
					}

					//------
					// 横線
					if((linex > 0) && (cnt > 0))
					{
						// The separator 1 mm above a row is drawn only from the second row on the
						// page, and only when column linex holds a value. Rows with a blank there
						// stay grouped under the row before them.
						if(System.Convert.ToString(ResultGrid[linex,row_i].Value) != "" && System.Convert.ToString(ResultGrid[linex,row_i].Value) != null)
						{
							print_印刷実行_ライン(15
												,y-1.0,285
												,y-1.0,0,Color.Black,1,sender,e);
						}
					}

					cnt=cnt+1;
				}
			}
			// row_i is the first row not printed, or RowCount if the loop ran out of rows.
			// Example: 100 filled rows print as 0–39, 40–79 and 80–99. After the third page
			// p_ji_hyouy is 100, which is above RowCount-1, so the job ends.
			p_ji_hyouy = row_i;

			//--------
			// 見出し
			print_共通見出(sender,e);
			print_共通項目(sender,e,linex ,0,0,0,0);
			// The page number is printed first and then advanced, so the first page of a job shows
			// 1.
			print_共通システム表示(sender,e,p_ji_page_su);
			p_ji_page_su = p_ji_page_su+1;

			//--------
			// 明細を残す
			if(p_ji_hyouy >= ResultGrid.RowCount - 1)
			{
				//--------
				// DefaultRowsCountを超えた位置
				if(p_ji_hyouy > ResultGrid.RowCount - 1)
				{
					// Ending the job resets the row and page counters to 0 and 1, so the next
					// print starts from the top.
					e.HasMorePages = false;
					p_ji_hyouy=0;p_ji_page_su=1;
					return;
				}

				//--------
				// DefaultRowsCountをまたがる場合のエラー
				if(System.Convert.ToString(ResultGrid[0,p_ji_hyouy].Value).Trim() == "" || System.Convert.ToString(ResultGrid[0,p_ji_hyouy].Value).Trim() == null)
				{
					e.HasMorePages = false;
					p_ji_hyouy=0;p_ji_page_su=1;
					return;
				}
				// When p_ji_hyouy is the last grid row, another page is requested only if that row
				// has data.
				e.HasMorePages = true;
			}
			else
			{
				// Only the first unprinted row is checked. An empty row at p_ji_hyouy ends the
				// job even when later rows have data.
				if(System.Convert.ToString(ResultGrid[0,p_ji_hyouy].Value).Trim() == "" || System.Convert.ToString(ResultGrid[0,p_ji_hyouy].Value).Trim() == null)
				{
					e.HasMorePages = false;
					p_ji_hyouy=0;p_ji_page_su=1;
					return;
				}
				e.HasMorePages = true;
			}
		}

		//------------------------------------------------
		// 標準印刷 横（見出し列＋項目列をページ単位で）
		private void print_標準A4横ページ印字旧(object sender, System.Drawing.Printing.PrintPageEventArgs e
							,int mida_su ,int koumoku_su)
		{
			// Prints the grid across pages in column windows. Columns 0 to mida_su-1 appear on
			// every page, together with koumoku_su more columns starting at pageColumnIndex, or at
			// mida_su for the first window. Example: 3 and 7 on a 20-column grid give windows 3–9,
			// 10–16 and 17–19, each printed beside columns 0–2.
			int max_gyou = 40;
			string work_text = "";
			double y = 0;
			double ofsx = 0;
			double fonmove = 0;
			double cellichi = 0;
			int cnt = 0;
			int col_i = 0;
			int row_i = 0;
			string huti = "";

			int sta_x = 0;
			int end_x = mida_su - 1;	// 配列なのでー１

			//--------
			// 列範囲
			int sta_x2 = pageColumnIndex;
			if(sta_x2 == 0)
			{
				sta_x2 = sta_x2 + mida_su;
			}
			int end_x2 = sta_x2 + koumoku_su - 1;
			if(end_x2 > ResultGrid.ColumnCount - 1) { end_x2 = ResultGrid.ColumnCount - 1; }

			int col_cnt2 = 0;
			// row_point holds the first row of this page, so the same rows can be printed again
			// with the next column window.
			int row_point = p_ji_hyouy;

			//--------
			// 行ループ
			for(row_i = p_ji_hyouy;row_i <= ResultGrid.RowCount - 1;row_i++)
			{
				//明細数調整
				if(cnt >= max_gyou) break;
				y = (((double)cnt) * 4)+33;

				//行データあり
				if(System.Convert.ToString(ResultGrid[0,row_i].Value).Trim() != "" && System.Convert.ToString(ResultGrid[0,row_i].Value).Trim() != null)
				{
					col_cnt2 = 0;
					//--------
					// 列ループ
					for(col_i=0; col_i <= ResultGrid.ColumnCount-1; col_i++)
					{
						//表示列
						if(	((sta_x <= col_i) && (col_i <= end_x))
							|| ((sta_x2 <= col_i) && (col_i <= end_x2)))
						{
							// Hidden columns inside a window still count toward it, so a window
							// can print fewer than koumoku_su columns.
							if(ResultGrid.Columns[col_i].Visible == true)
							{
								work_text = System.Convert.ToString(ResultGrid[col_i,row_i].Value).Trim();
								fonmove = 0;
								ofsx = p_set[col_i,1];cellichi = p_set[col_i,2];
								huti = "L";
								if((p_set[col_i,0]==3) || (p_set[col_i,0]==13))
								{
									huti = "R";
								}
								if((p_set[col_i,0]==2) || (p_set[col_i,0]==12))
								{
									huti = "C";
								}
								fonmove = clfun.stx印刷文字位置((string)work_text,(double)(cellichi-ofsx),9,huti);
								print_印刷実行_文字(work_text,ofsx+fonmove,y,clfun.print_moji_size,Brushes.Black,sender,e);
								//明細幅
								if(cellichi == 0)
								{
									if((p_set[col_cnt2,0]==3) || (p_set[col_cnt2,0]==13))
									{
										//---ページ印刷
										cellichi = ofsx + (int)(((double)p_set[col_cnt2,3])*1.58);
									}
								}
							}
							pageColumnIndex = col_i;
							col_cnt2++;
						}
					}
					//------
					// 横線
					print_印刷実行_ライン(15
										,y-1
										,285
										,y-1
										,0,Color.Black,1,sender,e);
					cnt = cnt + 1;
				}
			}
			p_ji_hyouy = row_i;
			// The next window starts after the last column of this one, whichever of its columns
			// were visible.
			pageColumnIndex = end_x2 + 1;

			//--------
			// 見出し
			print_共通見出(sender,e);
			// Headers use the same two column ranges as the body. Passing 0 for linex also keeps
			// the fixed 20 mm lines.
			print_共通項目(sender,e,0 ,sta_x,end_x,sta_x2,end_x2);
			print_共通システム表示(sender,e,p_ji_page_su);
			p_ji_page_su = p_ji_page_su+1;

			//--------
			// 横データを残す
			if(pageColumnIndex <= ResultGrid.ColumnCount - 1)
			{
				// When columns remain, the rows rewind so the next page repeats them. Only after
				// the last window does the row position move on and the window reset to the first.
				p_ji_hyouy = row_point;
			}
			else
			{
				pageColumnIndex = 0;
			}

			//--------
			// 縦データを（列の範囲外の行があるとき）
			if(p_ji_hyouy >= ResultGrid.RowCount - 1)
			{
				//--------
				// DefaultRowsCountを超えた位置
				if(p_ji_hyouy > ResultGrid.RowCount - 1)
				{
					// Ending the job clears the row, the column window and the page counter.
					e.HasMorePages = false;
					p_ji_hyouy=0;pageColumnIndex=0;p_ji_page_su=1;
					return;
				}

				//--------
				// DefaultRowsCountをまたがる場合のエラー
				if(System.Convert.ToString(ResultGrid[0,p_ji_hyouy].Value).Trim() == "" || System.Convert.ToString(ResultGrid[0,p_ji_hyouy].Value).Trim() == null)
				{
					e.HasMorePages = false;
					p_ji_hyouy=0;pageColumnIndex=0;p_ji_page_su=1;
					return;
				}
				e.HasMorePages = true;
				return;
			}
			else
			{
				// The job ends when the row after p_ji_hyouy has a blank first column, except when
				// p_ji_hyouy is 0, as it is after rewinding to the first band.
				if(System.Convert.ToString(ResultGrid[0,p_ji_hyouy+1].Value).Trim() == "" || System.Convert.ToString(ResultGrid[0,p_ji_hyouy+1].Value).Trim() == null)
				{
					if(p_ji_hyouy != 0)
					{
						e.HasMorePages = false;
						p_ji_hyouy=0;pageColumnIndex=0;p_ji_page_su=1;
						return;
					}
				}
				e.HasMorePages = true;
			}
		}
	}
}
