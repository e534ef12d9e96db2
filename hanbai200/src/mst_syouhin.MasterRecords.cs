/*
 * Maintains product master records from the form's controls. It loads one product row into the
 * fields, searches syouhin with a filter built from whichever fields are filled in, and deletes a
 * product only after a chain of lookups finds no referencing rows. It also renames a product
 * number across syouhin and its dependent tables. Each database action opens its own ADODB
 * connection from clfun.f_dbpro("uridata") and closes it again. The controls are the shared state:
 * cd and sysno tell whether a record is loaded, and the hyou grid holds list results that delete
 * and rename patch in place. Label clicks and function keys all route through one dispatcher.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ADODB;

namespace hanbai200
{
	public partial class mst_syouhin:  System.Windows.Forms.Form
	{
		
		/// <summary>
		/// Doubles every single quote so the value can sit inside a quoted SQL literal, for example
		/// O'Neil becomes O''Neil. A null value returns an empty string, so callers can concatenate
		/// without checking.
		/// </summary>
		private static string SQL文字列変換(string value)
		{
			//SQL文字列中のシングルクォートをエスケープ
			if (value == null)
			{
				return "";
			}
			return value.Replace("'", "''");
		}
		
		/// <summary>
		/// Deletes the loaded product. Both sysno and cd must be filled, and only マスター呼出 fills
		/// sysno, so a copied or cleared form is refused. The user must confirm first. A series of
		/// reference checks runs next, and the syouhin row is deleted only if none of them finds a
		/// row; afterwards the grid row is blanked and the form is cleared.
		/// </summary>
		private void  マスター削除()
		{
					if (System.Convert.ToString(sysno.Text) == "" ||System.Convert.ToString( cd.Text) == "")
					{
						MessageBox.Show("削除できる商品が表示されていません。", "削除未表示");
						return ;
					}
					
					DialogResult ret;
					ret = System.Windows.Forms.MessageBox.Show("現在表示されている商品を削除します。" + "\r" + "\r" + "【は　い】：削除" + "\r" + "【いいえ】：削除しない", "削除", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation);
					
					if (ret == System.Windows.Forms.DialogResult.No)
					{
						return ;
					}
					
					ADODB.Connection cnn = new ADODB.Connection();
					ADODB.Recordset rs = new ADODB.Recordset();
					
					string hantei = "";
					string sql = "";
					string cnn_st = System.Convert.ToString(clfun.f_dbpro("uridata"));
					cnn.Open(cnn_st, "", "", 0);
					rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
					
					// The loop body runs at most once, because every path ends in break and the
					// last line breaks unconditionally. It exists so the first table with a match
					// can skip the remaining checks. The order of the checks therefore decides
					// which single label is reported.
					while (hantei == "")
					{
						// Each check reuses the same recordset and closes it before the next Open.
						// Every check matches on the raw cd.Text, escaped but not trimmed.
						sql = "select * from urimei where (データー区分=1 or データー区分=2) and 商品番号='" + SQL文字列変換(System.Convert.ToString(cd.Text)) + "'";
						rs.Open(sql, cnn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
						if (! rs.EOF)
						{
							hantei = "売上" + "\r";
							rs.Close();
							break;
						}
						rs.Close();
						
						sql = "select * from hamimei where データー区分=5 and 商品番号='" + SQL文字列変換(System.Convert.ToString(cd.Text)) + "'";
						rs.Open(sql, cnn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
						if (! rs.EOF)
						{
							hantei = "見積" + "\r";
							rs.Close();
							break;
						}
						rs.Close();
						
						sql = "select * from hamimei where データー区分=4 and 商品番号='" + SQL文字列変換(System.Convert.ToString(cd.Text)) + "'";
						rs.Open(sql, cnn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
						if (! rs.EOF)
						{
							hantei = "受注" + "\r";
							rs.Close();
							break;
						}
						rs.Close();
						
						sql = "select * from urimei where (データー区分=11 or データー区分=12) and 商品番号='" + SQL文字列変換(System.Convert.ToString(cd.Text)) + "'";
						rs.Open(sql, cnn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
						if (! rs.EOF)
						{
							hantei = "仕入" + "\r";
							rs.Close();
							break;
						}
						rs.Close();
						
						sql = "select * from hamimei where データー区分=14 and 商品番号='" + SQL文字列変換(System.Convert.ToString(cd.Text)) + "'";
						rs.Open(sql, cnn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
						if (! rs.EOF)
						{
							hantei = "仕入発注" + "\r";
							rs.Close();
							break;
						}
						rs.Close();
						
						sql = "select * from zaimei where (データー区分=7 or データー区分=8 or データー区分=9 or データー区分=10) and 商品番号='" + SQL文字列変換(System.Convert.ToString(cd.Text)) + "'";
						rs.Open(sql, cnn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
						if (! rs.EOF)
						{
							hantei = "在庫" + "\r";
							rs.Close();
							break;
						}
						rs.Close();
						
						sql = "select * from zaimei where (データー区分=6) and 商品番号='" + SQL文字列変換(System.Convert.ToString(cd.Text)) + "'";
						rs.Open(sql, cnn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
						if (! rs.EOF)
						{
							hantei = "棚卸入力" + "\r";
							rs.Close();
							break;
						}
						rs.Close();
						
						sql = "select * from tanka where 対象商品番号='" + SQL文字列変換(System.Convert.ToString(cd.Text)) + "'";
						rs.Open(sql, cnn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
						if (! rs.EOF)
						{
							hantei = "単価マスター" + "\r";
							rs.Close();
							break;
						}
						rs.Close();
						
						sql = "select * from siire_set where 商品番号='" + SQL文字列変換(System.Convert.ToString(cd.Text)) + "'";
						rs.Open(sql, cnn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
						if (! rs.EOF)
						{
							hantei = "仕入発注設定マスター" + "\r";
							rs.Close();
							break;
						}
						rs.Close();
						
						sql = "select * from syouhin_set where メイン商品番号='" + SQL文字列変換(System.Convert.ToString(cd.Text)) + "' or 商品番号='" + SQL文字列変換(System.Convert.ToString(cd.Text)) + "'";
						rs.Open(sql, cnn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
						if (! rs.EOF)
						{
							// The field is read before rs.Close because the row is gone
							// afterwards. A match on either the component column or the main
							// column reports the set's main product number.
							hantei = "セット商品マスター【セットの商品番号：" + System.Convert.ToString(rs.Fields["メイン商品番号"].Value) + "】" + "\r";
							rs.Close();
							break;
						}
						rs.Close();
						
						break;
					}
					// The connection is closed before the message is shown and reopened only when
					// deletion goes ahead.
					cnn.Close();
					
					// Any non-empty label blocks the delete, and that label is appended to the
					// message so the user sees where the product is still used.
					if (hantei != "")
					{
						MessageBox.Show("削除対象の商品が既に使用されています。削除できません。" + "\r" + "\r" + hantei, "削除使用");
						return ;
					}
					
					//==================================================================
					//データベース接続
					cnn.Open(cnn_st, "", "", 0);
					#region [商品マスター・仕入先毎商品登録マスター　削除]
					// The action query runs through Recordset.Open and returns no rows. Here
					// cd.Text is trimmed, unlike in the checks above.
					string sql1 = "delete * from syouhin " ;
					string sql2 = "where 商品番号='" + SQL文字列変換(System.Convert.ToString(cd.Text).Trim()) + "'";
					sql = sql1 + sql2;
					rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
					rs.Open(sql, cnn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
					#endregion
					
					// The following grid update must come before 画面クリア処理, because it reads cd.Text
					// and name.Text, which the clear empties.
					cnn.Close();
					
					//再表示
					リスト再表示処理("del", System.Convert.ToString(cd.Text), System.Convert.ToString(name.Text));
					
					//クリア（新規登録に備える）
					画面クリア処理();
					
					lab_msg.Text = "削除完了";
					
				    cd.Focus();
		}
		
		
		/// <summary>
		/// Copies the loaded product by clearing only cd, cd.Tag, sysno and barcd, so every other
		/// field stays as a template for a new entry. With sysno empty, delete and a repeat copy
		/// are refused until a record is loaded again. Nothing happens unless a record is loaded
		/// and the user answers yes.
		/// </summary>
		private void  マスターコピー処理()
		{
			//呼び出し中のマスターをコピー
			//フォーカスを「新規登録」に持っていき、呼出番号をクリア
			
			if (System.Convert.ToString(cd.Text) == "" ||System.Convert.ToString( sysno.Text) == "")
			{
				return ;
			}
			
			DialogResult ret;
			ret = System.Windows.Forms.MessageBox.Show("この商品情報をコピーして新規で商品を作成しますか" + "\r" + "\r" + "【はい】：内容コピー" + "\r" + "【いいえ】：コピーしない", "内容コピー", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation);
			if (ret == System.Windows.Forms.DialogResult.No)
			{
				return ;
			}
			
			//呼出番号のクリア
			cd.Text = "";
			cd.Tag = "";
			sysno.Text = "";
			barcd.Text = "";
			
			lab_msg.Text = "内容情報コピー完了";
			cd.Focus();
		}
		
		
		/// <summary>
		/// Loads one product by number. An empty or null number returns without touching the form.
		/// Otherwise the form is cleared first, so a number with no matching row leaves blank
		/// fields instead of stale ones. Text fields are copied directly, numeric fields are
		/// formatted by clfun.数字表示, and list boxes are selected by value through リストボックス表示選択処理.
		/// </summary>
		private void  マスター呼出(string get_mst_no)
		{
			//該当マスター呼出
			
			if (get_mst_no == "" || get_mst_no == null)
			{
				return ;
			}

		    画面クリア処理();
			
			ADODB.Connection cnn = new ADODB.Connection();
			ADODB.Recordset rs = new ADODB.Recordset();
			
			string cnn_st = System.Convert.ToString(clfun.f_dbpro("uridata"));
			//DB接続
			cnn.Open(cnn_st, "", "", 0);
			
			string sql1 = "select * from syouhin" ;
			// Only the first row is read. If several rows shared a number, the ordering by ソート番号
			// decides which one is shown.
			string sql2 = " where 商品番号='" + SQL文字列変換(get_mst_no) + "' order by ソート番号 asc";
			string sql = sql1 + sql2;
			
			rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
			rs.Open(sql, cnn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
			
			if (! rs.EOF)
			{
				//画面表示処理
				cd.Text = System.Convert.ToString(rs.Fields["商品番号"].Value);
				// cd.Tag keeps the number as loaded, and the rename code updates it together with
				// cd.Text.
				cd.Tag = System.Convert.ToString(rs.Fields["商品番号"].Value);
				sortno.Text = System.Convert.ToString(rs.Fields["ソート番号"].Value);
				name.Text = System.Convert.ToString(rs.Fields["商品名"].Value);
				kana.Text = System.Convert.ToString(rs.Fields["フリガナ"].Value);
				barcd.Text = System.Convert.ToString(rs.Fields["バーコード番号"].Value);
				urinuki.Text = clfun.数字表示(rs.Fields["販売単価税抜"].Value);
				urikomi.Text = clfun.数字表示(rs.Fields["販売単価税込"].Value);
				siinuki.Text = clfun.数字表示(rs.Fields["仕入単価税抜"].Value);
				siikomi.Text = clfun.数字表示(rs.Fields["仕入単価税込"].Value);
				
				リストボックス表示選択処理(taxkubun, clfun.数字表示(rs.Fields["税区分"].Value));
				リストボックス表示選択処理(taxritu, clfun.数字表示(rs.Fields["税率"].Value));
				
				tani.Text = System.Convert.ToString(rs.Fields["販売単位"].Value);
				リストボックス表示選択処理(zaiko, clfun.数字表示(rs.Fields["在庫管理"].Value));
				suryou.Text = clfun.数字表示(rs.Fields["基準数量"].Value);
				リストボックス表示選択処理(bikou1, clfun.数字表示(rs.Fields["備考番号１"].Value));
				リストボックス表示選択処理(bikou2, clfun.数字表示(rs.Fields["備考番号２"].Value));
				リストボックス表示選択処理(siiresaki, System.Convert.ToString(rs.Fields["基本仕入先番号"].Value));
				リストボックス表示選択処理(point, clfun.数字表示(rs.Fields["ポイント対象"].Value));
				bikou.Text = System.Convert.ToString(rs.Fields["備考表示項目"].Value);
				
				リストボックス表示選択処理(gl1, clfun.数字表示(rs.Fields["第１グループ"].Value));
				リストボックス表示選択処理(gl2, clfun.数字表示(rs.Fields["第２グループ"].Value));
				リストボックス表示選択処理(gl3, clfun.数字表示(rs.Fields["第３グループ"].Value));
				
				// sysno is filled only on this path, which is what the delete and copy guards
				// test.
				sysno.Text = System.Convert.ToString(rs.Fields["システム番号"].Value);
				// clfun.Val returns a string here. A minimum stock of zero is shown as an empty
				// box rather than 0.
				if (clfun.Val(rs.Fields["最低在庫"].Value) == "0")
				{
					low_zaiko.Text = "";
				}
				else
				{
					low_zaiko.Text = clfun.数字表示(rs.Fields["最低在庫"].Value);
				}
				リストボックス表示選択処理(set_syouhin, clfun.数字表示(rs.Fields["セット商品"].Value));
			}
			rs.Close();
			cnn.Close();
			
			cd.Focus();

		    簡易登録番号取得();
		}
		
		
		/// <summary>
		/// Opens the rename panel for the displayed number. Only cd is checked, not sysno, so a
		/// number typed by hand also passes. The current number is copied into lab_cdcg_bf, which
		/// the rename reads as the old number.
		/// </summary>
		private void  マスター番号変更フォーム表示()
		{
			//商品番号を変更するフォームの表示処理
			//対象商品が呼び出されていなければ警告
			
			if (System.Convert.ToString(cd.Text).Trim() == "")
			{
				MessageBox.Show("商品番号を変更したい商品を呼び出してください。" + "\r" + "\r" + "右の「リスト表示」ボタンを押してから、該当商品をクリックしてください");
				return ;
			}
			lab_cdcg_bf.Text = System.Convert.ToString(cd.Text);
			tb_cdcg_af.Text = "";
			pl_cdchange.Location = new Point(376, 74);
			pl_cdchange.Visible = true;
			tb_cdcg_af.Focus();
		}
		
		/// <summary>
		/// Shared handler for the rename panel's buttons. The button named bt_cdcange_can only
		/// hides the panel, and any other sender runs the rename. The new number must not already
		/// exist in syouhin. Eight updates then rewrite the number on one connection, and
		/// afterwards the displayed fields and grid rows follow.
		/// </summary>
		private void  マスター番号変更処理(Object sender, System.EventArgs e)
		{
			if (System.Convert.ToString(((Button) sender).Name) == "bt_cdcange_can")
			{
				pl_cdchange.Visible = false;
				return ;
			}
			
			string bf_no = System.Convert.ToString(this.lab_cdcg_bf.Text).Trim();
			// The new number is trimmed and upper-cased, so " ab-1 " becomes "AB-1". The duplicate
			// check and every update use that form.
			string af_no = System.Convert.ToString(this.tb_cdcg_af.Text).Trim().ToUpper();
			// The sort number is derived before the empty check, but it is used only after that
			// check passes.
			string sort_no = ReceiveFileHelper.ソート番号作成(af_no);
			if (af_no == "")
			{
				MessageBox.Show("「　変更後番号　」を入力してください", "変更後番号未入力エラー");
				return ;
			}
			
			ADODB.Connection cnn = new ADODB.Connection();
			ADODB.Recordset rs = new ADODB.Recordset();
			string cnn_st = System.Convert.ToString(clfun.f_dbpro("uridata"));
			int cg_flg = 0;
			string sql;
			string sql1;
			string sql2;
			
			//番号重複チェック
			cnn.Open(cnn_st, "", "", 0);
			sql = "select * from syouhin where 商品番号='" + SQL文字列変換(af_no) + "'";
			rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
			rs.Open(sql, cnn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
			if (! rs.EOF)
			{
				cg_flg = 1;
			}
			rs.Close();
			cnn.Close();
			// An existing row with the new number stops the rename before any table is changed.
			if (cg_flg == 1)
			{
				MessageBox.Show("この番号は既に存在します。他の番号を入力してください", "番号重複エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				return ;
			}
			
			
			// DoEvents lets the busy message repaint before the run of updates.
			lab_cdcg_msg.Text = "只今処理中です。ボタン等には触らないでください";
			Application.DoEvents();
			cnn.Open(cnn_st, "", "", 0);
			rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
			
			//変更処理
			sql1 = "Update syouhin set 商品番号='" + SQL文字列変換(af_no) + "',ソート番号='" + SQL文字列変換(sort_no) + "'";
			sql2 = " where 商品番号='" + SQL文字列変換(bf_no) + "'";
			sql = sql1 + sql2;
			rs.Open(sql, cnn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
			
			
			//売上明細・仕入明細
			sql1 = "update urimei set 商品番号='" + SQL文字列変換(af_no) + "'";
			sql2 = " where 商品番号='" + SQL文字列変換(bf_no) + "'";
			sql = sql1 + sql2;
			rs.Open(sql, cnn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
			
			
			//売上伝票・受注伝票
			sql1 = "update hamimei set 商品番号='" + SQL文字列変換(af_no) + "'";
			sql2 = " where 商品番号='" + SQL文字列変換(bf_no) + "'";
			sql = sql1 + sql2;
			rs.Open(sql, cnn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
			
			
			//在庫入力
			sql1 = "update zaimei set 商品番号='" + SQL文字列変換(af_no) + "'";
			sql2 = " where 商品番号='" + SQL文字列変換(bf_no) + "'";
			sql = sql1 + sql2;
			rs.Open(sql, cnn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
			
			
			//単価マスター
			sql1 = "update tanka set 対象商品番号='" + SQL文字列変換(af_no) + "'";
			// In tanka the product is referenced through 対象商品番号, so that column is matched and
			// set.
			sql2 = " where 対象商品番号='" + SQL文字列変換(bf_no) + "'";
			sql = sql1 + sql2;
			rs.Open(sql, cnn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
			
			
			//仕入先毎商品登録
			sql1 = "update siire_set set 商品番号='" + SQL文字列変換(af_no) + "'";
			sql2 = " where 商品番号='" + SQL文字列変換(bf_no) + "'";
			sql = sql1 + sql2;
			rs.Open(sql, cnn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
			
			
			//セット商品
			sql1 = "update syouhin_set set 商品番号='" + SQL文字列変換(af_no) + "'";
			sql2 = " where 商品番号='" + SQL文字列変換(bf_no) + "'";
			sql = sql1 + sql2;
			rs.Open(sql, cnn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
			
			//セットマスター
			sql1 = "update syouhin_set set メイン商品番号='" + SQL文字列変換(af_no) + "'";
			sql2 = " where メイン商品番号='" + SQL文字列変換(bf_no) + "'";
			sql = sql1 + sql2;
			rs.Open(sql, cnn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
			
			cnn.Close();
			
			//表示していた商品の番号変更処理
			cd.Text = af_no;
			cd.Tag = af_no;
			sortno.Text = sort_no;
			
			//表示リストの商品番号変更処理
			int i = 0;
			// Every grid row whose first cell equals the old number is changed, because there is
			// no break. リスト再表示処理, by contrast, stops at the first match.
			for (i = 0; i <= hyou.RowCount - 1; i++)
			{
				if (System.Convert.ToString(hyou[0, i].Value) == bf_no)
				{
					hyou[0, i].Value = af_no;
				}
			}

                lab_cdcg_msg.Text = "変更処理が終わりました";
		}
		
		
		/// <summary>
		/// Dispatches by the Name of the sender, which is cast to Label, so the key handler passes
		/// the label controls themselves. The set-product panel is hidden before any action. End
		/// and print return early and skip the final focus on cd. An unknown name does nothing but
		/// refocus cd.
		/// </summary>
		private void  メインボタン_リック処理(Object sender, System.EventArgs e)
		{
			
			//セット商品登録フォームを閉じる
			this.pl_set_syouhn.Visible = false;
			
			switch (System.Convert.ToString(((System.Windows.Forms.Label) sender).Name))
			{
				
				case "lab_bt_tou" : 
					マスター登録(); 
					break;
				
				case "lab_bt_del" : 
					マスター削除(); 
					break;
				
				case "lab_bt_cls" : 
					画面クリア処理(); 
					break;
				
				case "lab_bt_end" : 
					Close(); 
					
					return ;
					
				
				case "lab_bt_copy":  //内容コピー
					 マスターコピー処理(); 
					 
					 break;
					
				
				case "lab_bt_list": 
					 //リストボックス表示
					 リスト表示処理(); 
					 
					 break;
					
				
				case "lab_bt_print": 
					 //商品マスター一覧表として印刷
					 clfun.フォームオープン_マスター印刷((System.Convert.ToString(((System.Windows.Forms.Label) sender).Tag))); 
					 
					 return ;
					
				
				case "lab_bt_cdchange": 
					 //商品番号の変更を行う（表示している商品のみ）
					 マスター番号変更フォーム表示(); 
					 
					 break;
					
				
				case "lab_bt_ika" : 
					//フォーム
					マスター一括変更_処理(); 
					break;


			
			}
			
			cd.Focus();
		}
		
		/// <summary>
		/// Hover gives the label the focused image and white text and shows help text looked up by
		/// this form's Name and the label's Name.
		/// </summary>
		private void  メインボタン_マウスEnter(System.Object sender, System.EventArgs e)
		{
			((System.Windows.Forms.Label) sender).Image = global::hanbai200.Properties.Resources.bt_back_focus;
			((System.Windows.Forms.Label) sender).ForeColor = System.Drawing.Color.White;
			lab_komento.Text = HelpText.操作説明(Name, ((System.Windows.Forms.Label) sender).Name);
		}
		
		/// <summary>
		/// Restores the normal image and black text and empties the help line.
		/// </summary>
		private void  メインボタン_マウスLeave(System.Object sender, System.EventArgs e)
		{
			((System.Windows.Forms.Label) sender).Image = global::hanbai200.Properties.Resources.bt_back_up;
			((System.Windows.Forms.Label) sender).ForeColor = System.Drawing.Color.Black;
			lab_komento.Text = "";
		}
		
		/// <summary>
		/// Maps function keys onto the click dispatcher by passing the matching label as sender and
		/// KeyEventArgs as the EventArgs. Rename and batch change have no key here.
		/// </summary>
		private void  メインボタン_共通キー操作Keydown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			
			switch (e.KeyCode)
			{
				
				case Keys.F2:  //リスト
					 メインボタン_リック処理(lab_bt_list, e); 
					 
					 break;
					
				
				case Keys.F8:  //クリア
					 メインボタン_リック処理(lab_bt_cls, e); 
					 
					 break;
					
				
				case Keys.F9:  //内容コピー
					 メインボタン_リック処理(lab_bt_copy, e); 
					 
					 break;
					
				
				case Keys.F10: 
					 //商品印刷
					 メインボタン_リック処理(lab_bt_print, e); 
					 
					 break;
					
				
				case Keys.F11:  //削除
					 メインボタン_リック処理(lab_bt_del, e); 
					 
					 break;
					
				
				case Keys.F12:  //登録
					 メインボタン_リック処理(lab_bt_tou, e); 
					 
					 break;
					
				
				case Keys.Escape:  //終了
					 メインボタン_リック処理(lab_bt_end, e); 
					 
					 break;
					
			}
		}
		
		/// <summary>
		/// Resets every input. Text boxes become empty and list boxes get SelectedIndex -1. gl2 and
		/// gl3 lose all their items instead, so they must be refilled before anything can be
		/// selected in them. Clearing sysno and sortno marks the form as having no loaded record.
		/// </summary>
		private void  画面クリア処理()
		{
			//フォームの入力欄をクリアにする（画面表示を初期化）
			
			cd.Text = "";
			cd.Tag = "";
			name.Text = "";
			kana.Text = "";
			barcd.Text = "";
			urinuki.Text = "";
			urikomi.Text = "";
			siikomi.Text = "";
			siinuki.Text = "";
			taxritu.SelectedIndex = -1;
			tani.Text = "";
			taxkubun.SelectedIndex = -1;
			zaiko.SelectedIndex = -1;
			point.SelectedIndex = -1;
			suryou.Text = "";
			bikou1.SelectedIndex = -1;
			bikou2.SelectedIndex = -1;
			bikou.Text = "";
			gl1.SelectedIndex = -1;
			gl2.Items.Clear();
			gl3.Items.Clear();
			siiresaki.SelectedIndex = -1;
			low_zaiko.Text = "";
			set_syouhin.SelectedIndex = -1;
			
			sysno.Text = "";
			sortno.Text = "";
		}
		
		/// <summary>
		/// Lists products matching every filled field, each condition joined with " and ". spc is
		/// empty for the first condition and " and " after it. For example, with name ABC and
		/// barcode 49 filled, the filter is 商品名 like '%ABC%' and バーコード番号 like '%49%'. The number is
		/// matched exactly, base quantity by numeric equality, and the other text fields as
		/// substrings.
		/// </summary>
		private void  リスト表示処理()
		{
			//該当マスターをリスト表示する場合
			
			hyou.Visible = false;
			lab_msg.Text = "抽出中";
			Application.DoEvents();
			
			// The grid is reset to one blank row, so hyou[0, 0] exists for CurrentCell below even
			// when nothing matches.
			hyou.RowCount = 1;
			hyou[0, 0].Value = "";
			hyou[1, 0].Value = "";
			
			string tw_st = "";
			string sql = "";
			string spc = "";
			
			tw_st = System.Convert.ToString(cd.Text).Trim();
			if (tw_st != "")
			{
				sql = sql + spc + "商品番号 = '" + SQL文字列変換(tw_st) + "'";
				spc = " and ";
			}
			tw_st = System.Convert.ToString(sortno.Text).Trim();
			if (tw_st != "")
			{
				sql = sql + spc + "ソート番号 like '%" + SQL文字列変換(tw_st) + "%'";
				spc = " and ";
			}
			
			tw_st = System.Convert.ToString(name.Text).Trim();
			if (tw_st != "")
			{
				sql = sql + spc + "商品名 like '%" + SQL文字列変換(tw_st) + "%'";
				spc = " and ";
			}
			tw_st = System.Convert.ToString(kana.Text).Trim();
			if (tw_st != "")
			{
				sql = sql + spc + "フリガナ like '%" + SQL文字列変換(tw_st) + "%'";
				spc = " and ";
			}
			tw_st = System.Convert.ToString(barcd.Text).Trim();
			if (tw_st != "")
			{
				sql = sql + spc + "バーコード番号 like '%" + SQL文字列変換(tw_st) + "%'";
				spc = " and ";
			}
			tw_st = System.Convert.ToString(urinuki.Text).Trim();
			if (tw_st != "")
			{
				sql = sql + spc + "販売単価税抜 like '%" + SQL文字列変換(tw_st) + "%'";
				spc = " and ";
			}
			tw_st = System.Convert.ToString(urikomi.Text).Trim();
			if (tw_st != "")
			{
				sql = sql + spc + "販売単価税込 like '%" + SQL文字列変換(tw_st) + "%'";
				spc = " and ";
			}
			tw_st = System.Convert.ToString(siinuki.Text).Trim();
			if (tw_st != "")
			{
				sql = sql + spc + "仕入単価税抜 like '%" + SQL文字列変換(tw_st) + "%'";
				spc = " and ";
			}
			tw_st = System.Convert.ToString(siikomi.Text).Trim();
			if (tw_st != "")
			{
				sql = sql + spc + "仕入単価税込 like '%" + SQL文字列変換(tw_st) + "%'";
				spc = " and ";
			}
			if (taxkubun.SelectedIndex > - 1)
			{
				// List-box filters take the value from clfun.マスターリスト取得 and insert it unquoted.
				// Only the supplier filter is quoted and escaped.
				tw_st = clfun.マスターリスト取得(taxkubun.SelectedItem, 100);
				if (tw_st != "")
				{
					sql = sql + spc + "税区分 =" + tw_st;
					spc = " and ";
				}
			}
			if (taxritu.SelectedIndex > - 1)
			{
				tw_st = clfun.マスターリスト取得(taxritu.SelectedItem, 100);
				if (tw_st != "")
				{
					sql = sql + spc + "税率 =" + tw_st;
					spc = " and ";
				}
			}
			tw_st = System.Convert.ToString(tani.Text).Trim();
			if (tw_st != "")
			{
				sql = sql + spc + "販売単位 like '%" + SQL文字列変換(tw_st) + "%'";
				spc = " and ";
			}
			if (zaiko.SelectedIndex > - 1)
			{
				tw_st = clfun.マスターリスト取得(zaiko.SelectedItem, 100);
				if (tw_st != "")
				{
					sql = sql + spc + "在庫管理 =" + tw_st;
					spc = " and ";
				}
			}
			tw_st = System.Convert.ToString(suryou.Text).Trim();
			if (tw_st != "")
			{
				sql = sql + spc + "基準数量 = " + clfun.Val(tw_st);
				spc = " and ";
			}
			if (bikou1.SelectedIndex > - 1)
			{
				tw_st = clfun.マスターリスト取得(bikou1.SelectedItem, 100);
				if (tw_st != "")
				{
					sql = sql + spc + "備考番号１ =" + tw_st;
					spc = " and ";
				}
			}
			if (bikou2.SelectedIndex > - 1)
			{
				tw_st = clfun.マスターリスト取得(bikou2.SelectedItem, 100);
				if (tw_st != "")
				{
					sql = sql + spc + "備考番号２ =" + tw_st;
					spc = " and ";
				}
			}
			if (siiresaki.SelectedIndex > - 1)
			{
				tw_st = clfun.マスターリスト取得(siiresaki.SelectedItem, 100);
				if (tw_st != "")
				{
					sql = sql + spc + "基本仕入先番号 ='" + SQL文字列変換(tw_st) + "'";
					spc = " and ";
				}
			}
			if (point.SelectedIndex > - 1)
			{
				tw_st = clfun.マスターリスト取得(point.SelectedItem, 100);
				if (tw_st != "")
				{
					sql = sql + spc + "ポイント対象 =" + tw_st;
					spc = " and ";
				}
			}
			tw_st = System.Convert.ToString(bikou.Text).Trim();
			if (tw_st != "")
			{
				sql = sql + spc + "備考表示項目 like '%" + SQL文字列変換(tw_st) + "%'";
				spc = " and ";
			}
			
			
			if (gl1.SelectedIndex > - 1)
			{
				// Group filters read 40 characters instead of 100, and the value is also passed
				// through clfun.Val before it is added.
				tw_st = clfun.Val(clfun.マスターリスト取得(gl1.SelectedItem, 40));
				if (tw_st != "")
				{
					sql = sql + spc + "第１グループ =" + tw_st;
					spc = " and ";
				}
			}
			if (gl2.SelectedIndex > - 1)
			{
				tw_st = clfun.Val(clfun.マスターリスト取得(gl2.SelectedItem, 40));
				if (tw_st != "")
				{
					sql = sql + spc + "第２グループ =" + tw_st;
					spc = " and ";
				}
			}
			if (gl3.SelectedIndex > - 1)
			{
				tw_st = clfun.Val(clfun.マスターリスト取得(gl3.SelectedItem, 40));
				if (tw_st != "")
				{
					sql = sql + spc + "第３グループ =" + tw_st;
					spc = " and ";
				}
			}
			
			
			if (set_syouhin.SelectedIndex > - 1)
			{
				tw_st = clfun.マスターリスト取得(set_syouhin.SelectedItem, 100);
				if (tw_st != "")
				{
					sql = sql + spc + "セット商品 =" + tw_st;
					spc = " and ";
				}
			}
			
			
			ADODB.Connection cnn = new ADODB.Connection();
			ADODB.Recordset rs = new ADODB.Recordset();
			string cnn_st = System.Convert.ToString(clfun.f_dbpro("uridata"));
			
			string sql1 = "select * from syouhin " ;
			string sql2 = "where " + sql;
			// With no field filled, the WHERE clause is dropped and every product is listed.
			if (sql == "")
			{
				sql2 = "";
			}
			string sql3 = " order by ソート番号 asc; ";
			sql = sql1 + sql2 + sql3;
			
			cnn.Open(cnn_st, "", "", 0);
			rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
			// A client-side static cursor gives an exact RecordCount, which is needed to size the
			// grid before the loop.
			rs.Open(sql, cnn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
			
			lab_msg.Text = clfun.数字表示(rs.RecordCount) + "件抽出";
			
			// With zero matches, RowCount stays at the single blank row from above.
			if (rs.RecordCount > 0)
			{
				hyou.RowCount = rs.RecordCount;
			}
			
			int i = 0;
			int reccnt = rs.RecordCount;
			// Grid row i is filled from record i, with the number in column 0 and the name in
			// column 1.
			while (! rs.EOF)
			{
				
				//表示
				hyou[0, i].Value = System.Convert.ToString(rs.Fields["商品番号"].Value);
				hyou[1, i].Value = System.Convert.ToString(rs.Fields["商品名"].Value);
				i++;
				
				rs.MoveNext();
			}
			
			rs.Close();
			cnn.Close();
			
			hyou.Visible = true;
			hyou.CurrentCell = hyou[0, 0];
			
			// A single match is loaded straight into the form. That load clears the filter fields
			// that produced it.
			if (reccnt == 1)
			{
				マスター呼出(System.Convert.ToString(hyou[0, 0].Value));
			}
		}
		
		
		/// <summary>
		/// Patches one grid row after a save or delete without requerying. The first row whose
		/// number equals get_cd is rewritten with the number and name when the flag is "tou". Any
		/// other flag, such as the "del" passed by delete, replaces both cells with a dash
		/// placeholder. When no row matches, the number and name are inserted as a new top row.
		/// </summary>
		private void  リスト再表示処理(string flg_syori, string get_cd, string get_name)
		{
			//該当行の再表示処理
			//該当商品番号がリスト時になかった場合には新規登録であり、最上段に登録する
			
			int flg = 0;
			
			int i = 0;
			for (i = 0; i <= hyou.RowCount - 1; i++)
			{
				if (System.Convert.ToString(hyou[0, i].Value) == get_cd)
				{
					if (flg_syori == "tou")
					{
						hyou[0, i].Value = get_cd;
						hyou[1, i].Value = get_name;
						
					}
					else
					{
						hyou[0, i].Value = "   －－－";
						hyou[1, i].Value = "   －－－";
					}
					flg = 1;
					
					break;
				}
			}
			
			if (flg == 0)
			{
				// Inserting at index 0 pushes the existing rows down by one.
				hyou.Rows.Insert(0);
				hyou[0, 0].Value = get_cd;
				hyou[1, 0].Value = get_name;
			}
		}
	}
}
