/*
 * Loads one customer row from the kokyaku table into the form's controls, and lets a loaded record
 * be copied as the start of a new one by blanking its identifying fields. It also shows a small
 * panel for changing a customer's code, then rewrites that code in kokyaku and in related tables.
 * Text-box key presses are handled too, for function-key lookups and for Enter. Both database
 * paths open an ADODB connection built from clfun.f_dbpro("uridata"). CustomerCode.Text and
 * CustomerCode.Tag carry the loaded code, and the code-change panel needs a customer to be loaded
 * first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ADODB;
using ADOX;
using JRO;

namespace hanbai200
{
	public partial class CustomerMaster : System.Windows.Forms.Form
	{      

		/// <summary>
		/// Returns at once, without clearing, when the code is null or empty.
		/// </summary>
		private void マスター呼出(string get_mst_no)
		{
			if(get_mst_no=="" || get_mst_no==null){return;}
			// The form is cleared before the query, so an unknown code leaves a blank form rather
			// than the previous customer.
			画面クリア処理();

			// 「顧客」テーブルを検索し、顧客番号でレコードを読み取る
			ADODB.Connection   cn = new ADODB.Connection();
			ADODB.Recordset    rs = new ADODB.Recordset();

			// This is the same connection source that the code-change method uses.
			string d_path = System.Convert.ToString(clfun.f_dbpro("uridata"));
			cn.Open(d_path, "", "", 0);

			string  sql1,sql2;
			sql1 = "select * from kokyaku";
			// Single quotes are doubled, so a code O'B becomes the literal 'O''B' inside the SQL.
			sql2 = " where 顧客番号='" + get_mst_no.Replace("'", "''") + "'";
			sql1 = sql1 + sql2;

			// A client-side, static, read-only cursor is used; only the first row found is read.
			rs.CursorLocation	= CursorLocationEnum.adUseClient;
			rs.Open(sql1, cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);

			//Recordsetにレコードがあるかどうか調べる
			if(!rs.EOF)
			{
				// DisplayFlag is 1 only while the controls below are filled, and goes back to 0
				// after the last one.
				DisplayFlag=1;
				SystemNumber.Text          = System.Convert.ToString(rs.Fields["システム番号"].Value);
				barcd.Text                 = System.Convert.ToString(rs.Fields["バーコード番号"].Value);
				sortno.Text                = System.Convert.ToString(rs.Fields["ソート番号"].Value);
				CustomerCode.Text          = System.Convert.ToString(rs.Fields["顧客番号"].Value);
				// Tag keeps the code exactly as loaded, apart from Text, which the user can edit.
				CustomerCode.Tag           = System.Convert.ToString(rs.Fields["顧客番号"].Value);
				AdditionalCode1.Text       = System.Convert.ToString(rs.Fields["付加番号１"].Value);
				AdditionalCode2.Text       = System.Convert.ToString(rs.Fields["付加番号２"].Value);
				name.Text                  = System.Convert.ToString(rs.Fields["顧客名"].Value);
				kana.Text                  = System.Convert.ToString(rs.Fields["フリガナ"].Value);
				name_full.Text             = System.Convert.ToString(rs.Fields["正式名"].Value);
				houjin.Text                = System.Convert.ToString(rs.Fields["法人区分"].Value);
				k_yubin.Text               = System.Convert.ToString(rs.Fields["郵便番号"].Value);
				k_kenmei.Text              = System.Convert.ToString(rs.Fields["県名"].Value);
				k_add1.Text                = System.Convert.ToString(rs.Fields["住所１"].Value);
				k_add2.Text                = System.Convert.ToString(rs.Fields["住所２"].Value);
				CustomerRepName.Text       = System.Convert.ToString(rs.Fields["代表者１"].Value);
				CustomerRepTitle.Text      = System.Convert.ToString(rs.Fields["代表者１役職"].Value);
				CustomerPhone.Text         = System.Convert.ToString(rs.Fields["電話番号"].Value);
				CustomerFax.Text           = System.Convert.ToString(rs.Fields["ＦＡＸ番号"].Value);
				k_mail.Text                = System.Convert.ToString(rs.Fields["メールアドレス"].Value);
				CustomerWebsite.Text       = System.Convert.ToString(rs.Fields["ホームページ"].Value);
				k_tantousya.Text           = System.Convert.ToString(rs.Fields["担当者"].Value);
				CustomerHonorific.Text     = System.Convert.ToString(rs.Fields["敬称"].Value);
				// Numeric columns go through clfun.数字表示 instead of Convert.ToString.
				EmployeeCount.Text         = clfun.数字表示(rs.Fields["従業員数"].Value);				
				HeadOfficeCode.Text        = System.Convert.ToString(rs.Fields["本店表示番号"].Value);
				h_name.Text                = System.Convert.ToString(rs.Fields["本店社名"].Value);
				h_yubin.Text               = System.Convert.ToString(rs.Fields["本店郵便番号"].Value);
				h_kenmei.Text              = System.Convert.ToString(rs.Fields["本店県名"].Value);
				h_add1.Text                = System.Convert.ToString(rs.Fields["本店住所１"].Value);
				h_add2.Text                = System.Convert.ToString(rs.Fields["本店住所２"].Value);
				HeadOfficePhone.Text       = System.Convert.ToString(rs.Fields["本店電話番号"].Value);
				HeadOfficeFax.Text         = System.Convert.ToString(rs.Fields["本店ＦＡＸ番号"].Value);
				h_busyo.Text               = System.Convert.ToString(rs.Fields["本店担当部署"].Value);
				h_tantousya.Text           = System.Convert.ToString(rs.Fields["本店担当者"].Value);
				HeadOfficeHonorific.Text   = System.Convert.ToString(rs.Fields["本店敬称"].Value);
				// Combo boxes are not given text directly; リストボックス表示選択処理 selects the matching
				// entry from the value.
				リストボックス表示選択処理(SalesMethodCombo,clfun.数字表示(rs.Fields["販売方法"].Value));
				simehi.Text                = clfun.数字表示(rs.Fields["締日"].Value);
				リストボックス表示選択処理(tax_kubun,clfun.数字表示(rs.Fields["消費税区分"].Value));
				リストボックス表示選択処理(tax_hasu,clfun.数字表示(rs.Fields["消費税端数"].Value));
				リストボックス表示選択処理(tax_keisan,clfun.数字表示(rs.Fields["消費税計算"].Value));
				saito.Text                 = clfun.数字表示(rs.Fields["サイト"].Value);
				siharaibi.Text             = clfun.数字表示(rs.Fields["支払日"].Value);						
				リストボックス表示選択処理(PaymentMethodCombo,clfun.数字表示(rs.Fields["基本支払方法"].Value));
				リストボックス表示選択処理(BankAccountCombo,clfun.数字表示(rs.Fields["振込口座"].Value));
				BillingCode.Text           = System.Convert.ToString(rs.Fields["請求表示番号"].Value);
				s_name.Text                = System.Convert.ToString(rs.Fields["請求名称"].Value);
				s_yubin.Text               = System.Convert.ToString(rs.Fields["請求郵便番号"].Value);
				s_kenmei.Text              = System.Convert.ToString(rs.Fields["請求県名"].Value);
				s_add1.Text                = System.Convert.ToString(rs.Fields["請求住所１"].Value);
				s_add2.Text                = System.Convert.ToString(rs.Fields["請求住所２"].Value);
				BillingPhone.Text          = System.Convert.ToString(rs.Fields["請求電話番号"].Value);
				BillingFax.Text            = System.Convert.ToString(rs.Fields["請求ＦＡＸ番号"].Value);
				s_tantousya.Text           = System.Convert.ToString(rs.Fields["請求担当者"].Value);
				BillingHonorific.Text      = System.Convert.ToString(rs.Fields["請求敬称"].Value);
				s_mail.Text                = System.Convert.ToString(rs.Fields["請求メールアドレス"].Value);

				// The staff and office values are passed as plain strings, not through 数字表示.
				リストボックス表示選択処理(tantou_syain,  System.Convert.ToString(rs.Fields["担当社員"].Value));
				リストボックス表示選択処理(type_seikyusyo,clfun.数字表示(rs.Fields["請求書タイプ"].Value));
				リストボックス表示選択処理(type_uriage,   clfun.数字表示(rs.Fields["売上伝票タイプ"].Value));
				リストボックス表示選択処理(type_jyuchu,    clfun.数字表示(rs.Fields["受注伝票タイプ"].Value));
				リストボックス表示選択処理(type_mitumori,  clfun.数字表示(rs.Fields["見積書タイプ"].Value));
				sihonkin.Text              = clfun.数字表示(rs.Fields["資本金"].Value);
				リストボックス表示選択処理(Group1Combo,          clfun.数字表示(rs.Fields["第１グループ"].Value));
				リストボックス表示選択処理(Group2Combo,          clfun.数字表示(rs.Fields["第２グループ"].Value));
				リストボックス表示選択処理(Group3Combo,          clfun.数字表示(rs.Fields["第３グループ"].Value));
				リストボックス表示選択処理(tantou_jigyousyo, System.Convert.ToString(rs.Fields["担当事業所"].Value));

				DisplayFlag=0;
			}

			// Closeメソッドを使用して、データベースを閉じる
			rs.Close();
			cn.Close();

			// This runs whether or not a row was found.
			簡易登録番号取得();
			CustomerCode.Focus();
			
		}


		private void マスターコピー処理()
		{
			// Both the code and the system number must be set, which is the state left after a
			// successful load.
			if(System.Convert.ToString(CustomerCode.Text)=="" || System.Convert.ToString(SystemNumber.Text)==""){return;}

			System.Windows.Forms.DialogResult result=System.Windows.Forms.MessageBox.Show("この顧客情報をコピーして新規で顧客情報を作成しますか" + 
																										"\r\r【はい】：内容コピー"                                         + 
																										"\r【いいえ】：コピーしない","内容コピー",                          
                                                               MessageBoxButtons.YesNo,MessageBoxIcon.Warning);
			// With YesNo buttons, any answer other than No goes on to the copy.
			if(result==DialogResult.No){return;}

			// Only the code, its Tag, the system number and the barcode are blanked; every other
			// field keeps the loaded values, which become the copy.
			CustomerCode.Text     = "";
			CustomerCode.Tag      = "";
			SystemNumber.Text  = "";
			barcd.Text  = "";
			lab_msg.Text = "内容情報コピー完了";

			CustomerCode.Focus();
		}


		private void マスター番号変更フォーム表示()
		{
			// The text is trimmed, so a code of only spaces counts as empty.
			if(System.Convert.ToString(CustomerCode.Text).Trim()=="")
			{
				System.Windows.Forms.MessageBox.Show("顧客番号を変更したい顧客を呼び出してください。" + 
																	"\r\r右の「リスト表示」ボタンを押してから、該当顧客をクリックしてください");
				return;
			}

			// The current code is shown as the old code; the new-code box starts empty.
			OldCodeLabel.Text         = System.Convert.ToString(CustomerCode.Text);
			NewCodeTextBox.Text          = "";
			// The panel is placed at the fixed point 376,74 on the form.
			pl_cdchange.Location     = new System.Drawing.Point(376,74);
			pl_cdchange.Visible      = true;	
			NewCodeTextBox.Focus();	
		}


		/// <summary>
		/// The panel's buttons share this handler. Only the button named bt_cdcange_can cancels;
		/// any other button runs the change.
		/// </summary>
		private void マスター番号変更処理(object sender,System.EventArgs e)
		{
			
			if(System.Convert.ToString(((System.Windows.Forms.Button)sender).Name)=="bt_cdcange_can")
			{
				pl_cdchange.Visible = false;
				return;
			}
			
			string BF,AF,S_no,SQL1,SQL2;
			int    intIndex,flg_jyuufuku=0;
			System.Windows.Forms.DialogResult result;

			BF     = System.Convert.ToString(OldCodeLabel.Text).Trim();
			// The new code is trimmed and upper-cased, so "ab1 " becomes "AB1". The old code is
			// trimmed only.
			AF     = System.Convert.ToString(NewCodeTextBox.Text).Trim().ToUpper();
			// The sort number is built from the new code before the empty check; it is used only
			// if the check passes.
			S_no   = ReceiveFileHelper.ソート番号作成(AF);

			if(AF=="")
			{
				System.Windows.Forms.MessageBox.Show("「\u3000変更後番号\u3000」を入力してください",
																	 "変更後番号未入力エラー");
				return;
			}

			//データベース接続文字列を作成
			ADODB.Connection cn = new ADODB.Connection();
			ADODB.Recordset rs = new ADODB.Recordset();

			string d_path = System.Convert.ToString(clfun.f_dbpro("uridata"));
			cn.Open(d_path, "", "", 0);

			// 変更後の番号が存在していないか確認する
			SQL1 = "select * from kokyaku where 顧客番号='" + AF.Replace("'", "''") + "'";

			rs.CursorLocation = CursorLocationEnum.adUseClient;
			rs.Open(SQL1, cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);

			// Duplicates are checked only against 顧客番号 in kokyaku. Typing the old code again also
			// finds a row and is rejected.
			if(!rs.EOF)
			{flg_jyuufuku=1;}
		
			// Closeメソッドを使用して、データベースを閉じる
			rs.Close();
			// The connection is closed before the error message and opened again for the updates.
			cn.Close();
		
			if(flg_jyuufuku==1)
			{
				System.Windows.Forms.MessageBox.Show("この番号は既に存在します。他の番号を入力してください",
																	  "番号重複エラー",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			
			// 顧客テーブルおよび関連テーブルの取引先番号変更処理
			lab_cdcg_msg.Text="只今処理中です。ボタン等には触らないでください";
			// DoEvents lets the label repaint before the updates start.
			System.Windows.Forms.Application.DoEvents();
			cn.Open(d_path, "", "", 0);
	
			rs.CursorLocation  = CursorLocationEnum.adUseClient;
			
			// Each statement below runs on its own through rs.Open on one connection. If one
			// throws, the statements before it have already been applied.
			SQL1  = "Update kokyaku set 顧客番号='" + AF.Replace("'", "''") + "',ソート番号='" + S_no.Replace("'", "''") + "'";
			SQL2  = " where 顧客番号='" + BF.Replace("'", "''") + "'";
			SQL1 = SQL1 + SQL2;
			rs.Open(SQL1, cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
			
			// Other customers whose head-office or billing reference holds the old code are moved
			// to the new code too.
			SQL1  = "Update kokyaku set 本店表示番号='" + AF.Replace("'", "''") + "'";
			SQL2  = " where 本店表示番号='" + BF.Replace("'", "''") + "'";
			SQL1 = SQL1 + SQL2;
			rs.Open(SQL1, cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);

			SQL1  = "Update kokyaku set 請求表示番号='" + AF.Replace("'", "''") + "'";
			SQL2  = " where 請求表示番号='" + BF.Replace("'", "''") + "'";
			SQL1 = SQL1 + SQL2;
			rs.Open(SQL1, cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);

			// Only urimei rows with データー区分 1, 2 or 3 change here, and only hamimei rows with 4 or
			// 5 below. tanka changes only where 取引先区分 is 0; syuuri and seikyu_no change on the
			// code alone.
			SQL1  = "update urimei set 取引先番号='" + AF.Replace("'", "''") + "'";
			SQL2  = " where (データー区分=1 or データー区分=2 or データー区分=3) and 取引先番号='" + BF.Replace("'", "''") + "'";
			SQL1 = SQL1 + SQL2;
			rs.Open(SQL1, cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);

			SQL1  = "update hamimei set 取引先番号='" + AF.Replace("'", "''") + "'";
			SQL2  = " where (データー区分=4 or データー区分=5) and 取引先番号='" + BF.Replace("'", "''") + "'";
			SQL1 = SQL1 + SQL2;
			rs.Open(SQL1, cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);

			SQL1  = "update syuuri set 対象取引先番号='" + AF.Replace("'", "''") + "'";
			SQL2  = " where 対象取引先番号='" + BF.Replace("'", "''") + "'";
			SQL1 = SQL1 + SQL2;
			rs.Open(SQL1, cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);

			SQL1  = "update seikyu_no set 取引先番号='" + AF.Replace("'", "''") + "'";
			SQL2  = " where 取引先番号='" + BF.Replace("'", "''") + "'";
			SQL1 = SQL1 + SQL2;
			rs.Open(SQL1, cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);

			SQL1 = "update tanka set 対象取引先番号='" + AF.Replace("'", "''") + "'";
			SQL2 = " where 取引先区分=0 and 対象取引先番号='" + BF.Replace("'", "''") + "'";
			SQL1 = SQL1 + SQL2;
			rs.Open(SQL1, cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);

			// The form takes the new code and sort number, so later saves use them.
			CustomerCode.Text = AF;
			CustomerCode.Tag  = AF;
			sortno.Text = S_no;

			// Every grid row whose column 0 holds the old code is changed, so the list matches
			// without a reload.
			for(intIndex=0;intIndex<=ResultGrid.RowCount-1;intIndex++)
			{
				if(System.Convert.ToString(ResultGrid[0,intIndex].Value)==BF)
				{
					ResultGrid[0,intIndex].Value=AF;
				}
			}
			
			lab_cdcg_msg.Text="変更処理が終わりました";
			
		}


		/// <summary>
		/// The type name must be exactly "TextBox", so subclasses and other controls are ignored.
		/// </summary>
		private void カーソル移動処理(object sender, System.Windows.Forms.KeyEventArgs e)
		{

			// テキストボックスであることを確認
			if(System.Convert.ToString(sender.GetType().Name)!="TextBox"){return;}


			// F3 and F4 in the box named cd fill it from clfun.マスタ番号取得 with 0 or 1. They return
			// before the message is cleared and before Enter handling.
			if(System.Convert.ToString(((System.Windows.Forms.TextBox)sender).Name)=="cd" &&
				e.KeyCode == System.Windows.Forms.Keys.F3)
			{
				((System.Windows.Forms.TextBox)sender).Text=clfun.マスタ番号取得("kokyaku",0);
				return;
			}
			
			if(System.Convert.ToString(((System.Windows.Forms.TextBox)sender).Name)=="cd" &&
				e.KeyCode == System.Windows.Forms.Keys.F4)
			{
				((System.Windows.Forms.TextBox)sender).Text=clfun.マスタ番号取得("kokyaku",1);
				return;
			}
			
			
			// F1 sets clfun.KenMasterFlag before opening kenmst modally, then reads
			// clfun.MasterTable[1] once it closes. An empty or null result leaves the code
			// unchanged. This branch has no return, so it falls through to the lines below.
			if(System.Convert.ToString(((System.Windows.Forms.TextBox)sender).Name)=="h_cd" &&
				e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				hanbai200.kenmst wf = new hanbai200.kenmst();
				clfun.KenMasterFlag="kokyaku";
				wf.ShowDialog();
				if(clfun.MasterTable[1]!="" & clfun.MasterTable[1]!=null)
				{				
					HeadOfficeCode.Text=clfun.MasterTable[1];
				}	
			}
			
			
			// This works like the head-office lookup, but it writes BillingCode and then calls
			// h_cd_Leave with BillingCode as the sender.
			if(System.Convert.ToString(((System.Windows.Forms.TextBox)sender).Name)=="s_cd" &&
				e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				hanbai200.kenmst wf = new hanbai200.kenmst();
				clfun.KenMasterFlag="kokyaku";
				wf.ShowDialog();
				if(clfun.MasterTable[1]!="" & clfun.MasterTable[1]!=null)
				{				
					BillingCode.Text=clfun.MasterTable[1];
					h_cd_Leave(BillingCode,e);
				}	
			}
			
			// The status message is cleared on every key that reaches here, including after the F1
			// lookups.
			lab_msg.Text="";

            // Enter moves focus to the next tab stop, searching nested controls and wrapping from
            // the last to the first.
            if (e.KeyCode == Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
          
		}

	}
}
