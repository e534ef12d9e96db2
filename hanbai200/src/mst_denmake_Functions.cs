/*
 * Edits the print-layout templates for slips that are stored in the set_den_print table, and
 * previews them on screen. Choosing a template loads its header record (行番号 0) into the form
 * controls and its other records into DetailGrid. The preview routine then draws each grid row
 * onto pic_yousi at five pixels per unit, as text, barcode, line, box or image. Saving renumbers
 * the grid rows, deletes every record with the template's number and writes them back with a fresh
 * header record; deleting only removes them. The load, preview and save code rely on grid column
 * c+2 carrying field c (pg_mei_co = 2).
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ADODB;

namespace hanbai200
{
    public partial class mst_denmake : System.Windows.Forms.Form
    {
		/// <summary>
		/// Sizes the paper picture from the two paper-size text boxes, swapping them for landscape,
		/// then resets both scroll bars and redraws. For example, 297 and 210 in portrait give a
		/// picture 1485 pixels high and 1050 wide; with a 600-pixel-high panel, bar_h.Maximum =
		/// 1485 - 600 + 50 = 935.
		/// </summary>
		private void 用紙サイズ向変更()
		{
			Int16 ww0 = 0;
			Int16 hh0 = 0;
			Int16 ww = 0;
			int ww_max = 0;
			int hh_max = 0;
			
			int hh = Convert.ToInt16(pl_main.Height);
			int ww1 = Convert.ToInt16(pl_main.Width);
			
			// Both values set here are replaced by the text-box values on the next lines; only a
			// zero text value falls back, and then to 297 or 210.
			switch(Convert.ToString(cb_set_size.SelectedItem) ){
				case "A4": ww0 = 297;hh0 = 210;break;
				case "A5": ww0 = 210;hh0 = 148;break;
				case "B4": ww0 = 364;hh0 = 257;break;
				case "B5": ww0 = 257;hh0 = 182;break;
				default:   ww0 = 297;hh0 = 210;break;
			}

			ww0 = Convert.ToInt16(clfun.Val(txt_yousi_h.Text));
			hh0 = Convert.ToInt16(clfun.Val(txt_yousi_w.Text));
			
			if(ww0 == 0){
				ww0 = 297;
			}
			if(hh0 == 0){
				hh0 = 210;
			}

			// In landscape ("横") the two numbers are exchanged through ww, so the picture's height
			// takes the smaller side.
			if(Convert.ToString(cb_set_muki.SelectedItem) == "横"){
				ww = ww0;
				ww0 = hh0;
				hh0 = ww;
			}
			
			// Five pixels per unit; ww0 drives the height and hh0 the width.
			pic_yousi.Height = ww0 * 5;
			pic_yousi.Width  = hh0 * 5;
			// DoEvents lets the resize be processed before the preview draws directly onto the
			// control's surface.
			System.Windows.Forms.Application.DoEvents();
			
			hh_max = (ww0 * 5) - hh;
			ww_max = (hh0 * 5) - ww1;
			
			// The scroll range is the picture's overflow past the panel plus a 50-pixel margin,
			// with a floor of 100, so a picture smaller than the panel still gets a range of 100.
			bar_w.Maximum = ww_max + 50;
			bar_h.Maximum = hh_max + 50;
			
			if(bar_w.Maximum < 100){
				bar_w.Maximum = 100;
			}
			if(bar_h.Maximum < 100){
				bar_h.Maximum = 100;
			}
			bar_w.Value = 0;
			bar_h.Value = 0;
			
			プレビュー表示処理();
			
		}
		/// <summary>
		/// Loads the template chosen in cb_densyu, whose number sits after character 100 of the
		/// item text. A value of -1 sets up a blank new template with defaults, 0 only redraws the
		/// preview, and any other value is fetched from the database.
		/// </summary>
		private void 帳票リスト選択処理()
		{
			int colno;
			int rowno;
			String denno;
			int sayuti;
			denno = clfun.Val(Convert.ToString(cb_densyu.SelectedItem).PadRight(100).Substring(100).Trim());

			//選択無し　 新規処理
			if(denno == "-1"){
				txt_den_name.Text = "新規伝票";
				cb_set_syurui.SelectedIndex = 0;
				cb_set_muki.SelectedItem = "縦";
				cb_set_size.SelectedItem = "A4";
				cb_set_su.SelectedItem = "1";
				用紙サイズ向変更();
				pl_den_midasi_data.Visible = true;
				DetailGrid.Visible = true;
				bt_den_del.Visible = false;
				bt_den_copy.Visible = false;
				bt_den_update.Visible = true;
				return;
			}
			
			//プレビュー表示
			if(denno == "0"){
				プレビュー表示処理();
				return;
			}
			
			//取り込み実行
			pl_den_midasi_data.Visible = true;
			// The clear routines hide the action buttons; they are shown again below only when
			// records are found.
			画面クリア_見出();
			画面クリア_明細();
			画面クリア_表();


            ADODB.Connection dCon = new ADODB.Connection();
            ADODB.Recordset dRs = new ADODB.Recordset();
            dCon.Open(Convert.ToString(clfun.f_dbpro("set_den_data")), "", "", 0);
			int denno_id;
			// A non-numeric number leaves denno_id at 0, so template 0 is queried.
			int.TryParse(denno, out denno_id);
            String sql = "select * from set_den_print ";
			// Records arrive in descending 行番号 order, so the header (行番号 0) is read last and
			// detail rows fill the grid from the highest row number down.
			sql += string.Concat("where 伝票印刷設定番号=", denno_id) + " order by 行番号 desc;";
            dRs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            dRs.Open(sql,dCon,CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);

			// The grid gets one row per record, header included, but the header takes no grid row;
			// the save loops stop before the final grid row.
			DetailGrid.RowCount = dRs.RecordCount;
			
            if(dRs.EOF == false){
                // The save and delete handlers read the template number back from this Tag.
                txt_den_name.Tag = Convert.ToString(dRs.Fields["伝票印刷設定番号"].Value);
                txt_main_den.Text = Convert.ToString(dRs.Fields["削除"].Value);
                bt_den_del.Visible = true; 
                bt_den_copy.Visible = true; 
                bt_den_update.Visible = true; 
            }

			rowno = 0;

			int hinmei;
            while(dRs.EOF == false){
                // データー区分 values 1 to 4 select the matching kind entry; any other value leaves the
                // kind combo unchanged.
                hinmei = Convert.ToInt16(clfun.Val(dRs.Fields["データー区分"].Value));
                sayuti = Convert.ToInt16(clfun.Val(dRs.Fields["行番号"].Value));
				if(sayuti == 0){
                    txt_den_name.Text = Convert.ToString(dRs.Fields["伝票種類名"].Value);
					switch(hinmei){
					case 1:
						cb_set_syurui.SelectedIndex = 0;
						break;
					case 2:
						cb_set_syurui.SelectedIndex = 1;
						break;
					case 3:
						cb_set_syurui.SelectedIndex = 2;
						break;
					case 4:
						cb_set_syurui.SelectedIndex = 3;
						break;
					}
					
                    cb_printer.SelectedItem = Convert.ToString(dRs.Fields["その他1"].Value);
					
					// An unknown stored size falls back to the A4 item, and if the list has no A4
					// entry only the text is set.
					cb_set_size.SelectedItem       = Convert.ToString(dRs.Fields["全体用紙サイズ"].Value);
					if(cb_set_size.SelectedIndex == -1){
						cb_set_size.SelectedItem = "A4";
					}
					if(cb_set_size.SelectedIndex == -1){
						cb_set_size.Text = "A4";
					}
					// Only the exact value "tate" selects portrait (index 0); anything else, empty
					// included, selects index 1, which matches what the save writes.
					if(Convert.ToString(dRs.Fields["全体用紙向"].Value) == "tate"){
						cb_set_muki.SelectedIndex = 0;
					}else{
						cb_set_muki.SelectedIndex = 1;
					}
					
					// Set counts 2 to 4 map to indexes 1 to 3; any other value, 1 or empty
					// included, selects index 0.
					switch(Convert.ToString(clfun.Val(dRs.Fields["セット枚数"].Value))){
					case "2":
						cb_set_su.SelectedIndex = 1;
						break;
					case "3":
						cb_set_su.SelectedIndex = 2;
						break;
					case "4":
						cb_set_su.SelectedIndex = 3;
						break;
					default:
						cb_set_su.SelectedIndex = 0;
						break;
					}
					
				}else{
                    // Record field k-1 goes to grid column k+2 for k = 1..39, so fields 0..38 fill
                    // columns 3..41, the same columns the save writes back.
                    for(colno = 1; colno <= 39;colno++){
                        DetailGrid[colno +2, rowno].Value = Convert.ToString(dRs.Fields[colno-1].Value);
                    }

                    DetailGrid[0,rowno].Value = Convert.ToString(dRs.Fields["伝票種類名"].Value);
					// Column 1 gets a readable type label; type 3 and unknown types get none.
					switch(Convert.ToString(dRs.Fields["種類"].Value)){
					case "0":
						DetailGrid[1, rowno].Value = "文字";
						break;
					case "1":
						DetailGrid[1, rowno].Value = "線";
						break;
					case "2":
						DetailGrid[1, rowno].Value = "四角";
						break;
					case "4":
						DetailGrid[1, rowno].Value = "四角(塗潰し）";
						break;
					case "5":
						DetailGrid[1, rowno].Value = "画像";
						break;
					}
					// rowno advances only for detail records.
					rowno = rowno + 1;
				}
                dRs.MoveNext();
            }
			
			
			dRs.Close();
			
			dCon.Close();
			
			プレビュー表示処理();
			
		}
		//プレビュー表示処理
		private void プレビュー表示処理()
        {
		    	int pg_mei_co = 2;
						
			Graphics g;
			g = pic_yousi.CreateGraphics();
		    g.Clear(Color.White);
		    
			int hyouji_page;
		    // A SelectedIndex of -1 gives page 0, which is raised to page 1.
		    hyouji_page = Convert.ToInt16(cb_hyouji_page.SelectedIndex)+1;
		    if(hyouji_page <= 0){
				hyouji_page = 1;
			}

			
		    // 変数宣言クリア
			int pg_mei_x = 0;
			int pg_mei_ex = 0;
			int pg_mei_y = 0;
			int pg_mei_ey = 0;
			int pg_syurui = 0;
			int pg_mei_size = 0;
			
			// SlipNoLabel holds a 行番号 to highlight: the row whose column 7 equals it is drawn in
			// red, and a text row whose grid index plus one equals it gets an outline.
			int p_denno = Convert.ToInt16(clfun.Val(SlipNoLabel.Text));
			int スペース回数 = 0;
			string pg_temp_color = "黒";
			string pg_temp_msg = "";
			
			double pg_temp_yoi = 0;
			string pg_koji_ji = "";
			string pg_gazo = "";
			Brush work_br_b = System.Drawing.Brushes.Black;
			Brush work_br   = System.Drawing.Brushes.Black;
			Color work_cl   = Color.Black;
			
		    Font work_Font;
	        work_Font = new Font("ＭＳ 明朝",11);
			
			//印刷処理開始
			for (int i = DetailGrid.RowCount - 1; i >= 0; i--) {
				
				//set_printから読み込んだデータは、こっちに割れ
				pg_syurui     = Convert.ToInt16(clfun.Val(DetailGrid[8, i].Value));
				pg_mei_x      = Convert.ToInt16(clfun.Val(DetailGrid[17, i].Value));
				pg_mei_y      = Convert.ToInt16(clfun.Val(DetailGrid[18, i].Value));
				pg_mei_ex     = Convert.ToInt16(clfun.Val(DetailGrid[19, i].Value));
				pg_mei_ey     = Convert.ToInt16(clfun.Val(DetailGrid[20, i].Value));
				pg_temp_color = Convert.ToString(DetailGrid[21, i].Value);
				pg_mei_size   = Convert.ToInt16(clfun.Val(DetailGrid[22, i].Value));
				pg_koji_ji    = Convert.ToString(DetailGrid[24, i].Value).ToLower();
				pg_temp_color = Convert.ToString(DetailGrid[21, i].Value);
				pg_temp_msg   = Convert.ToString(DetailGrid[9, i].Value);
				// Column 41 holds 最大文字数, which type 3 uses to preview a field at its full width.
				スペース回数  = Convert.ToInt16(clfun.Val(DetailGrid[41, i].Value));
				
                String s1 = Convert.ToString(DetailGrid[13, i].Value);
                String s2 = Convert.ToString(DetailGrid[14, i].Value);
                String s3 = Convert.ToString(DetailGrid[15, i].Value);
                String s4 = Convert.ToString(DetailGrid[16, i].Value);
				// Columns 13 to 16 (前文1 to 後文2 as saved) are joined into the image file path used
				// by type 5 rows.
				pg_gazo = (s1+s2+s3+s4).Trim();
				
				if(p_denno == Convert.ToInt16(clfun.Val(DetailGrid[5+ pg_mei_co, i].Value))){
					pg_temp_color = "red";
				}

				//2ページ目以降(if使って)スキップしたい行設定
				if(Convert.ToInt16(clfun.Val(DetailGrid[35+pg_mei_co, i].Value)) == 0 &&  hyouji_page > 1 || hyouji_page == 1){
					
					switch(pg_syurui){
						//文字
						case 0: case 3:
							// Sizes of 0 or below become 1, so the smallest font is 4 points (size
							// + 3).
							if(pg_mei_size <= 0){
								pg_mei_size = 1;
							}
							
					
							work_Font = new Font("ＭＳ 明朝",(float)(pg_mei_size + 3));
							
							// The horizontal offset comes from clfun.stx印刷文字位置, given the text,
							// the box width, the size and the lowercased column 24 value.
							if(pg_syurui == 0){
								pg_temp_yoi = clfun.stx印刷文字位置(pg_temp_msg,pg_mei_ex - pg_mei_x,pg_mei_size,pg_koji_ji);
							}else{
								// For type 3 with no maximum, the row keeps its own text and
								// records its length. With a maximum, the text becomes that many X
								// characters (8 gives "XXXXXXXX") so the preview shows the widest
								// value.
								if(スペース回数 == 0){
									スペース回数 = pg_temp_msg.Length;
								}else{
									pg_temp_msg = "".PadLeft(スペース回数,Convert.ToChar("X"));
								}
								
								pg_temp_yoi = clfun.stx印刷文字位置(pg_temp_msg,pg_mei_ex - pg_mei_x,pg_mei_size,pg_koji_ji);
							}
							//------------伝票番号 バーコード-------------
							if(pg_temp_msg == "【%見積伝票番号バーコード%】"
							|| pg_temp_msg == "【%受注伝票番号バーコード%】"
							|| pg_temp_msg == "【%売上伝票番号バーコード%】"
							|| pg_temp_msg == "【%顧客バーコード%】"
							|| pg_temp_msg == "【%仕入先バーコード%】"
							){
                                // Barcode placeholders are drawn from a fixed sample number,
                                // converted by clfun.バーコード変換 into a string of digits.
                                Int64 w = 1234567890123;
                                pg_temp_msg = clfun.バーコード変換(w.ToString());
								
							    float wq;
								int i2;
								float re_s;
								double re_e;
								//レート
								
								wq = (float)(pg_mei_ex - pg_mei_x) / (float)pg_temp_msg.Length;
								re_s = pg_mei_ey - pg_mei_y;
								re_e = pg_mei_x;
								// Characters 0 to 104 are read, and each "1" fills a bar the box's
								// full height; x advances one bar width for every character.
								for(i2 = 0; i2 <= 104; i2 ++){
									if(Convert.ToInt16(pg_temp_msg.Substring(i2,1)) == 1){
										g.FillRectangle(System.Drawing.Brushes.Black,(float)(re_e - pg_temp_yoi)*5f,pg_mei_y*5f,wq*5f,re_s*5f);
									}
									re_e = re_e + wq;
								}
								
								//数字印刷
								g.DrawString("1234567890123", new Font("ＭＳ 明朝",10), System.Drawing.Brushes.Black,(float)(pg_mei_x + pg_temp_yoi)*5f,(float)(pg_mei_ey*5));
								
							}
							else{
								//ここ以外
								work_br  = clfun.色取得brushes(pg_temp_color);
								g.DrawString(pg_temp_msg, work_Font, work_br,((float)pg_mei_x + 1 + (float)pg_temp_yoi)*5,(float)pg_mei_y*5);

							}
							
							// The outline reuses the last text brush and has a fixed height of 25
							// pixels.
							if(p_denno == i + 1){
								g.DrawRectangle(new Pen(work_br,1),(float)(pg_mei_x) * 5,(float)(pg_mei_y) * 5,((float)pg_mei_ex-(float)pg_mei_x)*5,25);
							}
						break;
						
						//線
						case 1:
							//画面印刷
							work_cl = clfun.色取得color(pg_temp_color);
							// A line runs from the start corner to the end corner in the row
							// colour.
							g.DrawLine(new Pen(work_cl,1),(float)(pg_mei_x) * 5,(float)(pg_mei_y) * 5,(float)(pg_mei_ex) * 5,(float)(pg_mei_ey) * 5);
                      
						break;
						//□
						case 2:
                            work_cl = clfun.色取得color(pg_temp_color);
                            // The box width and height are the end corner minus the start corner,
                            // scaled by five.
                            g.DrawRectangle(new Pen(work_cl,1),(float)(pg_mei_x) * 5,(float)(pg_mei_y) * 5,((float)pg_mei_ex-(float)pg_mei_x)*5,((float)pg_mei_ey-(float)pg_mei_y)*5);
						break;
						//□塗
						case 4:
						   work_br_b = clfun.色取得brushes(pg_temp_color);
						   g.FillRectangle(work_br_b,(float)pg_mei_x * 5,(float)pg_mei_y * 5,((float)pg_mei_ex-(float)pg_mei_x)*5,((float)pg_mei_ey-(float)pg_mei_y)*5);

						break;
						//画像
						case 5:
						    // Only a non-empty path is loaded, and the file is read again on every
						    // redraw.
						    if(pg_gazo != ""){
                                g.DrawImage(Image.FromFile(pg_gazo), (float)pg_mei_x*5, (float)pg_mei_y*5);
						    }

							break;
					}
				}
			}
			pic_yousi.Visible = true;
		}
		/// <summary>
		/// Handles the copy, delete and save buttons, told apart by the sender's Name. Copy clears
		/// the template number and name so the grid content is later saved as a new template.
		/// Delete and save ask for confirmation, then clear the screen and reload the template
		/// list.
		/// </summary>
		private void データ登録削除_Click(object sender, System.EventArgs e)
		{
			if(((Button) sender).Name == "bt_den_copy"){
				// cb_densyu.Tag is "1" only while the selection is reset to -1, and is emptied
				// right after.
				cb_densyu.Tag = "1";
				txt_den_name.Tag = "";
				txt_den_name.Text = "新規伝票";
				txt_main_den.Text = "";
				cb_densyu.SelectedIndex = -1;
				cb_densyu.Tag = "";

			}else{
				String wk = "登録";
				if(((Button) sender).Name == "bt_den_del"){
					wk = "削除";
				}
				// A template whose 削除 value is 1 cannot be deleted, though it can still be saved.
				if(((Button) sender).Name == "bt_den_del" && clfun.Val(txt_main_den.Text) == "1"){
					MessageBox.Show("これはシステム的に削除できません。変更・登録はできます。");
					return;
				}
				
				DialogResult dgr = MessageBox.Show(
					wk+"します。"+ "\r\r【はい】："+wk+"\r【いいえ】："+wk+"しない"
					,wk+"処理", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
				
				if(dgr == DialogResult.No){
					return;
				}
				pl_meisai.Visible = false;
				InsertPanel.Visible = false;

				// The number comes from the Tag set when the template was loaded; the copy path
				// leaves it empty.
				String denno = clfun.Val(txt_den_name.Tag);
				if(((Button) sender).Name == "bt_den_del"){
					データ処理_削除(denno);
				}else{
					データ処理_登録(denno);
					// flg_tou_run stays 0 when the save stopped early (no product rows), so the
					// screen is left as it is.
					if(flg_tou_run == 0){
						return;
					}
				}

				画面クリア_明細();
				画面クリア_見出();
				画面クリア_表();
				帳票リスト取得();
				pl_den_midasi_data.Visible = false;
			}
		}
		/// <summary>
		/// Deletes every record with one template number; an empty or non-integer number returns
		/// without opening the database. The DELETE runs through Recordset.Open, and only the
		/// connection is closed afterwards.
		/// </summary>
		private void データ処理_削除(String get_denno)
		{
			if(get_denno == ""){
				return;
			}
			int denno_id;
			if(!int.TryParse(get_denno, out denno_id)){
				return;
			}
			
			ADODB.Connection dCon = new ADODB.Connection();
			ADODB.Recordset dRs = new ADODB.Recordset();

			dCon.Open(Convert.ToString(clfun.f_dbpro("set_den_data")),"","",0);
			String sql;
			
			// トランザクション 未使用
			sql = "delete from set_den_print ";
			sql = sql +"where 伝票印刷設定番号 =" + denno_id + ";";

            dRs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
			dRs.Open(sql, dCon,CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);
            dCon.Close();
		}
		/// <summary>
		/// Writes the grid back as a template. It checks for a product-row count, renumbers rows,
		/// deletes the template's old records, then adds one record per filled grid row plus a
		/// header record with 行番号 0. flg_tou_run is 0 on entry and becomes 1 only after the last
		/// Update; the click handler checks it.
		/// </summary>
		private void データ処理_登録(String get_denno)
		{
			flg_tou_run = 0;
			
			int pg_mei_co = 2;
			int gyou_max = 0;
			//商品行を取得
			int ws_b = 0;
			// Column 26 carries 商品行数; without a positive value in some row nothing is saved and
			// the progress panel is never shown.
			for(int ii = 0; ii < DetailGrid.RowCount-1;ii ++){
				ws_b = Convert.ToInt16(clfun.Val(DetailGrid[24 +pg_mei_co,ii].Value));
				if(ws_b > 0){
					//一番大きい数字を取得
					if(gyou_max < ws_b){
						gyou_max = ws_b;
					}
				}
			}
			
			if(gyou_max == 0){
				MessageBox.Show("商品行が設定されていないので、登録できません。","商品行未設定");
				return;
			}
			
			// Centres the progress panel: a form 800 wide and a panel 200 wide give x = 300.
			ProgressPanel.Location = new System.Drawing.Point((this.Width - ProgressPanel.Width)/2,(this.Height - ProgressPanel.Height)/2);
			ProgressPanel.Visible = true;
			System.Windows.Forms.Application.DoEvents();
			
			
			
			
			// Number 0 marks a new template, which takes a fresh number from
			// ReceiveFileHelper.番号取得.
			if(get_denno == "0"){
            get_denno = ReceiveFileHelper.番号取得("",1);
			}
			
			// The kind code is taken from characters 100 to 109 of the selected item text.
			String syurui = clfun.Val(Convert.ToString(cb_set_syurui.SelectedItem).PadRight(110).Substring(100).Trim());
			
			String hide = clfun.Val(Convert.ToString(txt_main_den.Text));
			
			// ro becomes the last grid row, excluding the final one, with a non-empty type in
			// column 8.
			int ro = 0;
			//登録最終行取得
			for(int ii = 0; ii < DetailGrid.RowCount-1;ii ++){

				if(Convert.ToString(DetailGrid[8,ii].Value) != ""
					&& Convert.ToString(DetailGrid[8,ii].Value) != null
				){
					ro = ii;
				}
			}
			
			
			// Rows are numbered from ro back to row 0, so the bottom filled row gets 行番号 1; filled
			// rows 0, 1 and 2 become 3, 2 and 1. Rows with an empty type are skipped and get no
			// number.
			int tc = 1;
			for(int i = ro; i >= 0;i--){
				if(Convert.ToString(DetailGrid[8,i].Value) != ""
					&& Convert.ToString(DetailGrid[8,i].Value) != null
				){


				// Each filled row takes the header's kind, template number and 削除 value, so saved
				// rows agree with the header.
				DetailGrid[1+pg_mei_co, i].Value = Convert.ToString(syurui);
				DetailGrid[2+pg_mei_co, i].Value = Convert.ToString(get_denno);
				DetailGrid[4+pg_mei_co, i].Value = Convert.ToString(hide);
				DetailGrid[5 +pg_mei_co, i].Value = Convert.ToString(tc);
				tc++;
				// Numeric columns are normalised through clfun.Val so the conversions at insert
				// time get numeric text.
				DetailGrid[6 +pg_mei_co, i].Value = Convert.ToString(clfun.Val(DetailGrid[6 +pg_mei_co,i].Value));
				DetailGrid[15+pg_mei_co, i].Value = Convert.ToString(clfun.Val(DetailGrid[15+pg_mei_co,i].Value));
				DetailGrid[16+pg_mei_co, i].Value = Convert.ToString(clfun.Val(DetailGrid[16+pg_mei_co,i].Value));
				DetailGrid[17+pg_mei_co, i].Value = Convert.ToString(clfun.Val(DetailGrid[17+pg_mei_co,i].Value));
				DetailGrid[18+pg_mei_co, i].Value = Convert.ToString(clfun.Val(DetailGrid[18+pg_mei_co,i].Value));
				DetailGrid[20+pg_mei_co, i].Value = Convert.ToString(clfun.Val(DetailGrid[20+pg_mei_co,i].Value));
				DetailGrid[23+pg_mei_co, i].Value = Convert.ToString(clfun.Val(DetailGrid[23+pg_mei_co,i].Value));
				DetailGrid[24+pg_mei_co, i].Value = Convert.ToString(clfun.Val(DetailGrid[24+pg_mei_co,i].Value));
				DetailGrid[35+pg_mei_co, i].Value = Convert.ToString(clfun.Val(DetailGrid[35+pg_mei_co,i].Value));
				DetailGrid[39+pg_mei_co, i].Value = Convert.ToString(clfun.Val(DetailGrid[39+pg_mei_co,i].Value));
				
				}
			}
			ADODB.Connection dCon = new ADODB.Connection();
			ADODB.Recordset dRs = new ADODB.Recordset();

            dCon.Open(Convert.ToString(clfun.f_dbpro("set_den_data")),"","",0);

			String sql;
			// トランザクション 未使用
			sql = "delete from set_den_print ";
			// All old records with this number are removed first, and then everything is inserted
			// anew.
			sql = sql +"where 伝票印刷設定番号 =" + Convert.ToInt16(clfun.Val(get_denno)) + ";";

			dRs.CursorLocation = CursorLocationEnum.adUseClient;
			dRs.Open(sql, dCon,CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);

			// The same Recordset is reopened on the whole table with optimistic locking so that
			// AddNew and Update can insert.
			dRs.Open("set_den_print", dCon, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic,0);
			
			// Only rows with a type are inserted, in grid order; grid column c+2 supplies the c-th
			// field set below.
			for(int i = 0;i < DetailGrid.RowCount-1;i ++){
				
				if(Convert.ToString(DetailGrid[8,i].Value) != ""
					&& Convert.ToString(DetailGrid[8,i].Value) != null
				){
				//新規行
				dRs.AddNew("データー区分",Convert.ToInt16(clfun.Val(DetailGrid[1 +pg_mei_co, i].Value)));
				dRs.Fields["伝票印刷設定番号"].Value = Convert.ToInt16(clfun.Val(DetailGrid[2 +pg_mei_co, i].Value));
				// The name and the display text are cut to 20 and 40 characters and trimmed.
				dRs.Fields["伝票種類名"].Value = Convert.ToString(DetailGrid[3 +pg_mei_co, i].Value).PadRight(20,' ').Substring(0,20).Trim();
				dRs.Fields["削除"].Value = Convert.ToInt16(clfun.Val(DetailGrid[4 +pg_mei_co, i].Value));
				dRs.Fields["行番号"].Value = Convert.ToInt16(clfun.Val(DetailGrid[5 +pg_mei_co, i].Value));
				dRs.Fields["種類"].Value = Convert.ToInt16(clfun.Val(DetailGrid[6 +pg_mei_co, i].Value));
				dRs.Fields["表示内容"].Value = Convert.ToString(DetailGrid[7 +pg_mei_co, i].Value).PadRight(40,' ').Substring(0,40).Trim();
				dRs.Fields["合条件"].Value = Convert.ToString(DetailGrid[8 +pg_mei_co, i].Value);
				dRs.Fields["否条件"].Value = Convert.ToString(DetailGrid[9 +pg_mei_co, i].Value);
				dRs.Fields["条件値"].Value = Convert.ToString(DetailGrid[10 +pg_mei_co, i].Value);
				dRs.Fields["前文1"].Value = Convert.ToString(DetailGrid[11 +pg_mei_co, i].Value);
				dRs.Fields["前文2"].Value = Convert.ToString(DetailGrid[12 +pg_mei_co, i].Value);
				dRs.Fields["後文1"].Value = Convert.ToString(DetailGrid[13 +pg_mei_co, i].Value);
				dRs.Fields["後文2"].Value = Convert.ToString(DetailGrid[14 +pg_mei_co, i].Value);
				dRs.Fields["STX位置"].Value = Convert.ToDouble(clfun.Val(DetailGrid[15 +pg_mei_co, i].Value));
				dRs.Fields["STY位置"].Value = Convert.ToDouble(clfun.Val(DetailGrid[16 +pg_mei_co, i].Value));
				dRs.Fields["ENX位置"].Value = Convert.ToDouble(clfun.Val(DetailGrid[17 +pg_mei_co, i].Value));
				dRs.Fields["ENＹ位置"].Value = Convert.ToDouble(clfun.Val(DetailGrid[18 +pg_mei_co, i].Value));
				dRs.Fields["色"].Value = Convert.ToString(DetailGrid[19 +pg_mei_co, i].Value);
				dRs.Fields["サイズ"].Value = Convert.ToInt64(clfun.Val( DetailGrid[20 +pg_mei_co, i].Value));
				dRs.Fields["全体用紙サイズ"].Value = Convert.ToString(DetailGrid[21 +pg_mei_co, i].Value);
				dRs.Fields["全体用紙向"].Value = Convert.ToString(DetailGrid[22 +pg_mei_co, i].Value);
				dRs.Fields["セット枚数"].Value = Convert.ToInt16(clfun.Val(DetailGrid[23 +pg_mei_co, i].Value));
				dRs.Fields["商品行数"].Value = Convert.ToInt16(clfun.Val( DetailGrid[24 +pg_mei_co, i].Value));
				dRs.Fields["見出売掛本伝"].Value = Convert.ToString(DetailGrid[25 +pg_mei_co, i].Value);
				dRs.Fields["見出現金本伝"].Value = Convert.ToString(DetailGrid[26 +pg_mei_co, i].Value);
				dRs.Fields["見出売掛返品本伝"].Value = Convert.ToString(DetailGrid[27 +pg_mei_co, i].Value);
				dRs.Fields["見出現金返品本伝"].Value = Convert.ToString(DetailGrid[28 +pg_mei_co, i].Value);
				dRs.Fields["見出売掛控伝"].Value = Convert.ToString(DetailGrid[29 +pg_mei_co, i].Value);
				dRs.Fields["見出現金控伝"].Value = Convert.ToString(DetailGrid[30 +pg_mei_co, i].Value);
				dRs.Fields["見出売掛返品控伝"].Value = Convert.ToString(DetailGrid[31 +pg_mei_co, i].Value);
				dRs.Fields["見出現金返品控伝"].Value = Convert.ToString(DetailGrid[32 +pg_mei_co, i].Value);
				dRs.Fields["見出請求書"].Value = Convert.ToString(DetailGrid[33 +pg_mei_co, i].Value);
				dRs.Fields["見出受領書"].Value = Convert.ToString(DetailGrid[34 +pg_mei_co, i].Value);
				dRs.Fields["２枚目印刷フラグ"].Value = Convert.ToInt16(clfun.Val(DetailGrid[35 +pg_mei_co, i].Value));
				dRs.Fields["その他1"].Value = Convert.ToString(DetailGrid[36 +pg_mei_co, i].Value);
				dRs.Fields["その他2"].Value = Convert.ToString(DetailGrid[37 +pg_mei_co, i].Value);
				dRs.Fields["その他3"].Value = Convert.ToString(DetailGrid[38 +pg_mei_co, i].Value);
				dRs.Fields["最大文字数"].Value = Convert.ToInt16(clfun.Val(DetailGrid[39 +pg_mei_co, i].Value));
                dRs.Fields["更新日"].Value = ReceiveFileHelper.当日日付();
                dRs.Update("データー区分", Convert.ToInt16(clfun.Val(DetailGrid[1 + pg_mei_co, i].Value)));
				}
			}
			
			//明細見出行
			dRs.AddNew("データー区分", Convert.ToInt16(clfun.Val(syurui)));
			dRs.Fields["伝票印刷設定番号"].Value = Convert.ToInt16(clfun.Val(get_denno));
			dRs.Fields["伝票種類名"].Value = Convert.ToString(txt_den_name.Text);
			dRs.Fields["削除"].Value = Convert.ToInt16(clfun.Val(hide));
			dRs.Fields["行番号"].Value = 0;
			dRs.Fields["種類"].Value = 0;
			dRs.Fields["表示内容"].Value = "";
			dRs.Fields["合条件"].Value = "";
			dRs.Fields["否条件"].Value = "";
			dRs.Fields["条件値"].Value = "";
			dRs.Fields["前文1"].Value = "";
			dRs.Fields["前文2"].Value = "";
			dRs.Fields["後文1"].Value = "";
			dRs.Fields["後文2"].Value = "";
			dRs.Fields["STX位置"].Value = 0;
			dRs.Fields["STY位置"].Value = 0;
			dRs.Fields["ENX位置"].Value = 0;
			dRs.Fields["ENＹ位置"].Value = 0;
			dRs.Fields["色"].Value = "";
			dRs.Fields["サイズ"].Value = 0;
			dRs.Fields["全体用紙サイズ"].Value = Convert.ToString(cb_set_size.SelectedItem);
			// Portrait is saved as "tate" and anything else as "yoko"; the loader reads only
			// "tate" back as portrait.
			if(Convert.ToString(cb_set_muki.SelectedItem) == "縦"){
				dRs.Fields["全体用紙向"].Value = "tate";
			}else{
				dRs.Fields["全体用紙向"].Value = "yoko";
			}
			dRs.Fields["セット枚数"].Value = Convert.ToInt16(clfun.Val(cb_set_su.SelectedItem));
			dRs.Fields["商品行数"].Value = 0;
			dRs.Fields["見出売掛本伝"].Value = "";
			dRs.Fields["見出現金本伝"].Value = "";
			dRs.Fields["見出売掛返品本伝"].Value = "";
			dRs.Fields["見出現金返品本伝"].Value = "";
			dRs.Fields["見出売掛控伝"].Value = "";
			dRs.Fields["見出現金控伝"].Value = "";
			dRs.Fields["見出売掛返品控伝"].Value = "";
			dRs.Fields["見出現金返品控伝"].Value = "";
			dRs.Fields["見出請求書"].Value =  "";
			dRs.Fields["見出受領書"].Value =  "";
			dRs.Fields["２枚目印刷フラグ"].Value = 0;
			// The selected printer goes into その他1, from which the loader reselects it.
			dRs.Fields["その他1"].Value = cb_printer.SelectedItem;
			
			
			dRs.Fields["その他2"].Value = "";
			dRs.Fields["その他3"].Value = "";
			dRs.Fields["最大文字数"].Value = 0;
            dRs.Fields["更新日"].Value = ReceiveFileHelper.当日日付();
            dRs.Update("データー区分", Convert.ToInt16(clfun.Val(syurui)));
			
			dRs.Close();
			
			dCon.Close();

			
			flg_tou_run = 1;
			ProgressPanel.Visible = false;
			System.Windows.Forms.Application.DoEvents();
		}
		/// <summary>
		/// Empties the header controls and hides the action buttons and the detail and insert
		/// panels; callers show again what they need.
		/// </summary>
		private void 画面クリア_見出()
		{
			txt_den_name.Text = "";
			txt_den_name.Tag = "";
			cb_set_syurui.SelectedIndex = -1;
			cb_set_muki.SelectedIndex = -1;
			cb_set_size.SelectedIndex = -1;
			cb_set_su.SelectedIndex = -1;
			cb_printer.SelectedIndex = -1;
			txt_main_den.Text = "";
			bt_den_del.Visible = false;
			bt_den_copy.Visible = false;
			bt_den_update.Visible = false;
			
			pl_meisai.Visible = false;
			InsertPanel.Visible = false;
		}
    }
}
