/*
 * Saves and deletes customer master records in the kokyaku table through ADO. OpenByCode binds one
 * customer number as a parameter and opens the command into a recordset, and both methods use it
 * for lookups and for their delete statements. マスター登録 checks the form, fills defaults and reads
 * the existing row. It then replaces the row inside a transaction and afterwards refreshes the
 * list, clears the screen and may reset the closing-management file. マスター削除 deletes only when no
 * rows in urimei, hamimei, tanka, syuuri or the point database's pointmei refer to the customer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace hanbai200
{
	public partial class CustomerMaster : Form
	{
		/// <summary>
		/// The code is bound as a parameter instead of being pasted into the SQL text. A null code
		/// is treated as empty, and the declared size is at least 1 so an empty code still gets a
		/// nonzero length. When the SQL is a delete, it returns no rows.
		/// </summary>
		private static void OpenByCode(ADODB.Recordset recordset, ADODB.Connection conn, string sql, string code, ADODB.LockTypeEnum lockType)
		{
			string value = code ?? "";
			ADODB.Command command = new ADODB.Command();
			command.ActiveConnection = conn;
			command.CommandText = sql;
			command.Parameters.Append(command.CreateParameter("code", ADODB.DataTypeEnum.adVarWChar, ADODB.ParameterDirectionEnum.adParamInput, Math.Max(1, value.Length), value));
			recordset.Open(command, Type.Missing, ADODB.CursorTypeEnum.adOpenStatic, lockType, -1);
		}

		private void マスター登録()
		{
			// Set to 1 when an overwrite changes a value that the closing-management data depends
			// on. The four old values below are read from the stored row for that comparison.
			int needsClosingReset = 0;
			string oldBillingCode = "";
			string billingCode = "";
			short oldClosingDay = 0;
			short oldTaxCalculation = 0;
			short oldTaxRounding = 0;
			string missingFields = "";
			string separator = "";
			// The missing-field message is built from parts, and the separator is set only when
			// the code is empty. Both fields blank gives "顧客番号 , 顧客名 が未入力です"; only the name blank
			// gives "顧客名 が未入力です".
			if (System.Convert.ToString(this.CustomerCode.Text).Trim() == "")
			{
				missingFields = "顧客番号";
				separator = " , ";
			}
			if (System.Convert.ToString(this.name.Text).Trim() == "")
			{
				missingFields = missingFields + separator + "顧客名";
			}
			if (missingFields != "")
			{
				MessageBox.Show(missingFields + " が未入力です", "未入力", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else if (System.Convert.ToString(this.CustomerCode.Text) != System.Convert.ToString(this.CustomerCode.Tag) && System.Convert.ToString(this.CustomerCode.Tag) != "" && System.Convert.ToString(this.CustomerCode.Tag) != null)
			{
				MessageBox.Show("番号を変更する場合は上部ボタン「番号変更」ボタンを押して\r変更処理をしてください。", "番号変更処理", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				// Tag holds the code of the loaded customer. An edited code is put back to it and
				// nothing is saved, so a record is never written under a changed number here.
				this.CustomerCode.Text = System.Convert.ToString(this.CustomerCode.Tag);
			}
			else {
				if (this.SystemNumber.Text.Trim() == "")
				{
					// A blank system number is filled with a newly issued one before the barcode
					// is derived from it.
					this.SystemNumber.Text = System.Convert.ToString(ReceiveFileHelper.番号取得("", 1));
				}
				if (this.barcd.Text.Trim() == "")
				{
					// Builds 12 digits for バーコード番号作成, the same length the check-digit button
					// demands. For example, system number 57 gives "2001" + "00000057" =
					// "200100000057".
					this.barcd.Text = clfun.バーコード番号作成("2001" + System.Convert.ToString(this.SystemNumber.Text).Trim().PadLeft(8, '0'));
				}
				// Unselected combos fall back to the defaults in mst_atai, which are used here as
				// list indices.
				if (this.SalesMethodCombo.SelectedIndex == -1)
				{
					this.SalesMethodCombo.SelectedIndex = CustomerMaster.mst_atai.hanbai_hou;
				}
				if (this.tax_kubun.SelectedIndex == -1)
				{
					this.tax_kubun.SelectedIndex = CustomerMaster.mst_atai.tax_kubun;
				}
				if (this.tax_hasu.SelectedIndex == -1)
				{
					this.tax_hasu.SelectedIndex = CustomerMaster.mst_atai.tax_hasu;
				}
				if (this.tax_keisan.SelectedIndex == -1)
				{
					this.tax_keisan.SelectedIndex = CustomerMaster.mst_atai.tax_keisan;
				}
				// Each day field is normalised with Val. A result of "0" is replaced by the
				// default, so a blank 締日 becomes 31.
				this.simehi.Text = clfun.Val(this.simehi.Text);
				if (System.Convert.ToString(this.simehi.Text) == "0")
				{
					this.simehi.Text = System.Convert.ToString(CustomerMaster.mst_atai.simehi);
				}
				this.saito.Text = clfun.Val(this.saito.Text);
				if (System.Convert.ToString(this.saito.Text) == "0")
				{
					this.saito.Text = System.Convert.ToString(CustomerMaster.mst_atai.saito);
				}
				this.siharaibi.Text = clfun.Val(this.siharaibi.Text);
				if (System.Convert.ToString(this.siharaibi.Text) == "0")
				{
					this.siharaibi.Text = System.Convert.ToString(CustomerMaster.mst_atai.siharaibi);
				}
				if (this.tantou_jigyousyo.SelectedIndex == -1)
				{
					// The office is chosen by matching the default value against the list items
					// rather than by index.
					this.リストボックス表示選択処理(this.tantou_jigyousyo, System.Convert.ToString(CustomerMaster.mst_atai.tantou_jigyousyo));
				}
				// The code is upper-cased before the sort number and every lookup, so all of them
				// use the same form of the code.
				this.CustomerCode.Text = System.Convert.ToString(this.CustomerCode.Text).ToUpper();
				this.sortno.Text = ReceiveFileHelper.ソート番号作成(System.Convert.ToString(this.CustomerCode.Text));
				ADODB.Connection conn = new ADODB.Connection();
				ADODB.Recordset recordset = new ADODB.Recordset();
				string connectionString = System.Convert.ToString(clfun.f_dbpro("uridata"));
				conn.Open(connectionString, "", "", 0);
				string selectPart = "select * from kokyaku ";
				string wherePart = "where 顧客番号=?";
				string sql = selectPart + wherePart;
				recordset.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
				// A read-only lookup tells whether this is an overwrite. It also captures the old
				// billing code, closing day, tax rounding and tax calculation that are compared
				// after the new values are set.
				OpenByCode(recordset, conn, sql, System.Convert.ToString(this.CustomerCode.Text).Trim(), ADODB.LockTypeEnum.adLockReadOnly);
				int exists = 0;
				if (!recordset.EOF)
				{
					exists = 1;
					oldBillingCode = System.Convert.ToString(recordset.Fields["請求表示番号"].Value).Trim();
					oldClosingDay = System.Convert.ToInt16(clfun.Val(recordset.Fields["締日"].Value));
					oldTaxRounding = System.Convert.ToInt16(clfun.Val(recordset.Fields["消費税端数"].Value));
					oldTaxCalculation = System.Convert.ToInt16(clfun.Val(recordset.Fields["消費税計算"].Value));
				}
				recordset.Close();
				// The connection is closed before the overwrite prompt, so none is held open while
				// the user decides.
				conn.Close();
				if (exists == 1)
				{
					DialogResult dialogResult = MessageBox.Show("既に同番号が存在します。上書しますか。\r\r【は　い】：上書登録\r【いいえ】：登録しない", "上書", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
					if (dialogResult == DialogResult.No)
					{
						return;
					}
				}
				// read before the transaction: f_dread adds a missing setting on a connection of its own
				string defaultQuoteType = clfun.f_dread("han_kihon", "共通売上伝票_見積", "", 1);
				string defaultOrderType = clfun.f_dread("han_kihon", "共通売上伝票_受注", "", 2);
				string defaultInvoiceType = clfun.f_dread("han_kihon", "共通売上伝票_請求", "", 2);
				string defaultSalesType = clfun.f_dread("han_kihon", "共通売上伝票_売上", "", 3);
				conn.Open(connectionString, "", "", 0);
				// The delete and the insert share one transaction, so a failure in either leaves
				// the previous row in place.
				conn.BeginTrans();
				try
				{
				// An overwrite is done as a delete followed by AddNew, so every column of the row
				// is written again. For a new code the delete matches nothing.
				selectPart = "delete * from kokyaku ";
				wherePart = "where 顧客番号=?";
				sql = selectPart + wherePart;
				recordset.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
				OpenByCode(recordset, conn, sql, System.Convert.ToString(this.CustomerCode.Text).Trim(), ADODB.LockTypeEnum.adLockReadOnly);
				// The same recordset object is reopened on the whole table. The delete above
				// returned no rows, so the object is free for this.
				recordset.Open("kokyaku", conn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
				recordset.AddNew("システム番号", System.Convert.ToInt64(this.SystemNumber.Text));
				// Text fields go through マスター文字数揃 with a width for each column, for example 20 for
				// codes and 50 for names and addresses.
				recordset.Fields["バーコード番号"].Value = clfun.マスター文字数揃(this.barcd.Text, 20);
				recordset.Fields["顧客番号"].Value = clfun.マスター文字数揃(this.CustomerCode.Text, 20);
				recordset.Fields["ソート番号"].Value = clfun.マスター文字数揃(this.sortno.Text, 20);
				recordset.Fields["付加番号１"].Value = clfun.マスター文字数揃(this.AdditionalCode1.Text, 20);
				recordset.Fields["付加番号２"].Value = clfun.マスター文字数揃(this.AdditionalCode2.Text, 20);
				recordset.Fields["顧客名"].Value = clfun.マスター文字数揃(this.name.Text, 50);
				recordset.Fields["フリガナ"].Value = clfun.マスター文字数揃(this.kana.Text, 50);
				recordset.Fields["正式名"].Value = clfun.マスター文字数揃(this.name_full.Text, 50);
				recordset.Fields["法人区分"].Value = clfun.マスター文字数揃(this.houjin.Text, 10);
				recordset.Fields["郵便番号"].Value = clfun.マスター文字数揃(this.k_yubin.Text, 10);
				recordset.Fields["県名"].Value = clfun.マスター文字数揃(this.k_kenmei.Text, 8);
				recordset.Fields["住所１"].Value = clfun.マスター文字数揃(this.k_add1.Text, 50);
				recordset.Fields["住所２"].Value = clfun.マスター文字数揃(this.k_add2.Text, 50);
				recordset.Fields["代表者１"].Value = clfun.マスター文字数揃(this.CustomerRepName.Text, 30);
				recordset.Fields["代表者１役職"].Value = clfun.マスター文字数揃(this.CustomerRepTitle.Text, 30);
				recordset.Fields["電話番号"].Value = clfun.マスター文字数揃(this.CustomerPhone.Text, 20);
				recordset.Fields["ＦＡＸ番号"].Value = clfun.マスター文字数揃(this.CustomerFax.Text, 20);
				recordset.Fields["メールアドレス"].Value = clfun.マスター文字数揃(this.k_mail.Text, 100);
				recordset.Fields["ホームページ"].Value = clfun.マスター文字数揃(this.CustomerWebsite.Text, 100);
				recordset.Fields["担当者"].Value = clfun.マスター文字数揃(this.k_tantousya.Text, 30);
				recordset.Fields["敬称"].Value = clfun.マスター文字数揃(this.CustomerHonorific.Text, 5);
				// Numeric text goes through Val before conversion, so the Int64 conversion
				// receives Val's normalised string.
				recordset.Fields["従業員数"].Value = System.Convert.ToInt64(clfun.Val(this.EmployeeCount.Text));
				recordset.Fields["資本金"].Value = System.Convert.ToInt64(clfun.Val(this.sihonkin.Text));
				recordset.Fields["本店表示番号"].Value = clfun.マスター文字数揃(this.HeadOfficeCode.Text, 20);
				recordset.Fields["本店社名"].Value = clfun.マスター文字数揃(this.h_name.Text, 50);
				recordset.Fields["本店郵便番号"].Value = clfun.マスター文字数揃(this.h_yubin.Text, 10);
				recordset.Fields["本店県名"].Value = clfun.マスター文字数揃(this.h_kenmei.Text, 8);
				recordset.Fields["本店住所１"].Value = clfun.マスター文字数揃(this.h_add1.Text, 50);
				recordset.Fields["本店住所２"].Value = clfun.マスター文字数揃(this.h_add2.Text, 50);
				recordset.Fields["本店電話番号"].Value = clfun.マスター文字数揃(this.HeadOfficePhone.Text, 20);
				recordset.Fields["本店ＦＡＸ番号"].Value = clfun.マスター文字数揃(this.HeadOfficeFax.Text, 20);
				recordset.Fields["本店担当部署"].Value = clfun.マスター文字数揃(this.h_busyo.Text, 30);
				recordset.Fields["本店担当者"].Value = clfun.マスター文字数揃(this.h_tantousya.Text, 30);
				recordset.Fields["本店敬称"].Value = clfun.マスター文字数揃(this.HeadOfficeHonorific.Text, 10);
				// Combo values come from マスターリスト取得 with a width of 100 and are stored as numbers.
				// A value that does not convert throws, which rolls the transaction back.
				recordset.Fields["販売方法"].Value = System.Convert.ToInt16(clfun.マスターリスト取得(this.SalesMethodCombo.SelectedItem, 100));
				recordset.Fields["締日"].Value = System.Convert.ToInt16(clfun.Val(this.simehi.Text));
				recordset.Fields["消費税区分"].Value = System.Convert.ToInt16(clfun.マスターリスト取得(this.tax_kubun.SelectedItem, 100));
				recordset.Fields["消費税端数"].Value = System.Convert.ToInt16(clfun.マスターリスト取得(this.tax_hasu.SelectedItem, 100));
				recordset.Fields["消費税計算"].Value = System.Convert.ToInt16(clfun.マスターリスト取得(this.tax_keisan.SelectedItem, 100));
				recordset.Fields["サイト"].Value = System.Convert.ToInt16(clfun.Val(this.saito.Text));
				recordset.Fields["支払日"].Value = System.Convert.ToInt16(clfun.Val(this.siharaibi.Text));
				recordset.Fields["基本支払方法"].Value = System.Convert.ToInt16(clfun.マスターリスト取得(this.PaymentMethodCombo.SelectedItem, 100));
				recordset.Fields["振込口座"].Value = System.Convert.ToInt16(clfun.マスターリスト取得(this.BankAccountCombo.SelectedItem, 100));
				recordset.Fields["請求表示番号"].Value = clfun.マスター文字数揃(this.BillingCode.Text, 20);
				recordset.Fields["請求名称"].Value = clfun.マスター文字数揃(this.s_name.Text, 50);
				recordset.Fields["請求郵便番号"].Value = clfun.マスター文字数揃(this.s_yubin.Text, 10);
				recordset.Fields["請求県名"].Value = clfun.マスター文字数揃(this.s_kenmei.Text, 8);
				recordset.Fields["請求住所１"].Value = clfun.マスター文字数揃(this.s_add1.Text, 50);
				recordset.Fields["請求住所２"].Value = clfun.マスター文字数揃(this.s_add2.Text, 50);
				recordset.Fields["請求電話番号"].Value = clfun.マスター文字数揃(this.BillingPhone.Text, 20);
				recordset.Fields["請求ＦＡＸ番号"].Value = clfun.マスター文字数揃(this.BillingFax.Text, 20);
				recordset.Fields["請求担当者"].Value = clfun.マスター文字数揃(this.s_tantousya.Text, 30);
				recordset.Fields["請求敬称"].Value = clfun.マスター文字数揃(this.BillingHonorific.Text, 10);
				recordset.Fields["請求メールアドレス"].Value = clfun.マスター文字数揃(this.s_mail.Text, 100);
				// The staff member is stored as text through the string variant, unlike the
				// numeric combo fields around it.
				recordset.Fields["担当社員"].Value = clfun.マスターリスト取得文字列(this.tantou_syain.SelectedItem, 100);
				recordset.Fields["請求書タイプ"].Value = System.Convert.ToInt64(clfun.マスターリスト取得(this.type_seikyusyo.SelectedItem, 100));
				recordset.Fields["売上伝票タイプ"].Value = System.Convert.ToInt64(clfun.マスターリスト取得(this.type_uriage.SelectedItem, 100));
				recordset.Fields["受注伝票タイプ"].Value = System.Convert.ToInt64(clfun.マスターリスト取得(this.type_jyuchu.SelectedItem, 100));
				recordset.Fields["見積書タイプ"].Value = System.Convert.ToInt64(clfun.マスターリスト取得(this.type_mitumori.SelectedItem, 100));
				// A slip type left at 0 takes the common default read from han_kihon before the
				// transaction began. For example, an unset invoice type gets the value of
				// 共通売上伝票_請求, or 2 as the default passed to f_dread.
				if (clfun.Val(recordset.Fields["請求書タイプ"].Value) == "0")
				{
					recordset.Fields["請求書タイプ"].Value = System.Convert.ToInt64(clfun.Val(defaultInvoiceType));
				}
				if (clfun.Val(recordset.Fields["売上伝票タイプ"].Value) == "0")
				{
					recordset.Fields["売上伝票タイプ"].Value = System.Convert.ToInt64(clfun.Val(defaultSalesType));
				}
				if (clfun.Val(recordset.Fields["受注伝票タイプ"].Value) == "0")
				{
					recordset.Fields["受注伝票タイプ"].Value = System.Convert.ToInt64(clfun.Val(defaultOrderType));
				}
				if (clfun.Val(recordset.Fields["見積書タイプ"].Value) == "0")
				{
					recordset.Fields["見積書タイプ"].Value = System.Convert.ToInt64(clfun.Val(defaultQuoteType));
				}
				// An unselected group stores 0. Group items use a width of 40 instead of 100.
				if (this.Group1Combo.SelectedIndex == -1)
				{
					recordset.Fields["第１グループ"].Value = 0;
				}
				else
				{
					recordset.Fields["第１グループ"].Value = System.Convert.ToInt16(clfun.マスターリスト取得(RuntimeHelpers.GetObjectValue(this.Group1Combo.SelectedItem), 40));
				}
				if (this.Group2Combo.SelectedIndex == -1)
				{
					recordset.Fields["第２グループ"].Value = 0;
				}
				else
				{
					recordset.Fields["第２グループ"].Value = System.Convert.ToInt16(clfun.マスターリスト取得(RuntimeHelpers.GetObjectValue(this.Group2Combo.SelectedItem), 40));
				}
				if (this.Group3Combo.SelectedIndex == -1)
				{
					recordset.Fields["第３グループ"].Value = 0;
				}
				else
				{
					recordset.Fields["第３グループ"].Value = System.Convert.ToInt16(clfun.マスターリスト取得(RuntimeHelpers.GetObjectValue(this.Group3Combo.SelectedItem), 40));
				}
				recordset.Fields["担当事業所"].Value = clfun.マスターリスト取得(RuntimeHelpers.GetObjectValue(this.tantou_jigyousyo.SelectedItem), 100);
				recordset.Fields["更新日"].Value = ReceiveFileHelper.当日日付();
				// The search phone number is derived from the value just stored in 電話番号, so it
				// follows the width-adjusted text.
				recordset.Fields["検索電話番号"].Value = clfun.文字検索電話番号作成(System.Convert.ToString(recordset.Fields["電話番号"].Value));
				// The billing code is kept in a local variable because the screen is cleared
				// before the billing notice is built.
				billingCode = clfun.IsGetString(recordset.Fields["請求表示番号"].Value);
				// Only an overwrite can set the flag. A change to any of the billing code, closing
				// day, tax rounding or tax calculation is enough, and a new record never sets it.
				if (exists == 1 && System.Convert.ToString(clfun.IsGetString(recordset.Fields["請求表示番号"].Value)) != oldBillingCode)
				{
					needsClosingReset = 1;
				}
				if (exists == 1 && System.Convert.ToInt16(clfun.Val(recordset.Fields["締日"].Value)) != oldClosingDay)
				{
					needsClosingReset = 1;
				}
				if (exists == 1 && System.Convert.ToInt16(clfun.Val(recordset.Fields["消費税端数"].Value)) != oldTaxRounding)
				{
					needsClosingReset = 1;
				}
				if (exists == 1 && System.Convert.ToInt16(clfun.Val(recordset.Fields["消費税計算"].Value)) != oldTaxCalculation)
				{
					needsClosingReset = 1;
				}
				recordset.Update("システム番号", System.Convert.ToInt64(this.SystemNumber.Text));
				recordset.Close();
				// The commit is reached only after Update has written the new row and the
				// recordset is closed.
				conn.CommitTrans();
				}
				catch
				{
					// The old row is restored and the error is rethrown, so the list refresh and
					// screen clear below do not run.
					conn.RollbackTrans();
					throw;
				}
				finally
				{
					// This also runs after a successful commit. It is needed when an exception
					// leaves AddNew pending: the edit is cancelled and the recordset closed, so
					// the objects are not left open.
					if (recordset.State != (int)ADODB.ObjectStateEnum.adStateClosed) { if (recordset.EditMode != ADODB.EditModeEnum.adEditNone) { recordset.CancelUpdate(); } recordset.Close(); }
					conn.Close();
				}
				// The list is refreshed with the code and name before 画面クリア処理 empties those
				// fields.
				this.リスト再表示処理("tou", System.Convert.ToString(this.CustomerCode.Text), System.Convert.ToString(this.name.Text));
				this.簡易登録番号取得();
				this.画面クリア処理();
				if (needsClosingReset == 1)
				{
					// The reset runs once, after the commit, and only when one of the four tracked
					// values changed on an overwrite.
					ReceiveFileHelper.締管理ファイルクリア処理(0);
				}
				string notice = "";
				string billingDisplayCode = "";
				string billingName = "";
				string billingCustomerCode = "";
				// The billing code is looked up as another customer's number, and a notice is
				// shown when that customer does not point back to it. For example, saving billing
				// code "B1": if customer B1 has 請求表示番号 "B1", there is no notice; if B1 does not
				// exist, the user is asked to register it; otherwise the user is asked to set B1's
				// 請求表示番号.
				if (billingCode != "" && billingCode != null)
				{
					conn.Open(connectionString, "", "", 0);
					selectPart = "select 請求表示番号,顧客名,顧客番号 from kokyaku ";
					wherePart = "where 顧客番号=?";
					sql = selectPart + wherePart;
					OpenByCode(recordset, conn, sql, billingCode, ADODB.LockTypeEnum.adLockReadOnly);
					if (!recordset.EOF)
					{
						billingDisplayCode = clfun.IsGetString(recordset.Fields["請求表示番号"].Value);
						billingName = clfun.IsGetString(recordset.Fields["顧客名"].Value);
						billingCustomerCode = clfun.IsGetString(recordset.Fields["顧客番号"].Value);
					}
					recordset.Close();
					conn.Close();
					if (billingDisplayCode != billingCode)
					{
						if (billingCustomerCode == "" || billingCustomerCode == null)
						{
							notice = "\r\r請求表示番号で登録した 「" + billingCode + "　」が顧客マスター内に存在しません。新規で登録してください。\rまた新規登録の際、「請求表示番号」に番号「  " + billingCode + "  」を登録してください。";
						}
						else
						{
							notice = "\r\r顧客番号:" + billingDisplayCode + "\r顧客名　：" + billingName + "\r\rこの顧客は一括請求先に設定されました。\r" + billingName + "の顧客マスター設定の「請求表示番号」に番号「  " + billingCode + "  」を登録してください。";
						}
					}
				}
				this.lab_msg.Text = "登録完了";
				if (notice != null && notice != "")
				{
					MessageBox.Show(notice, "一括請求登録　注意！");
				}
				this.CustomerCode.Focus();
				// The length check keeps Substring from throwing on a short flag. When the flag
				// starts with "%msteasy:", the form closes after a successful save.
				if (clfun.KenMasterFlag.Length >= 9 && clfun.KenMasterFlag.Substring(0, 9) == "%msteasy:")
				{
					this.Close();
				}
			}
		}

		/// <summary>
		/// Deletes the displayed customer only after confirmation and only when no usage is found.
		/// The delete statement runs outside a transaction.
		/// </summary>
		private void マスター削除()
		{
			// Both the system number and the code must be present, which means a saved customer is
			// on screen.
			if (System.Convert.ToString(this.SystemNumber.Text) == "" || System.Convert.ToString(this.CustomerCode.Text) == "")
			{
				MessageBox.Show("削除できる顧客が表示されていません。", "削除未表示");
				return;
			}
			DialogResult dialogResult = MessageBox.Show("現在表示されている顧客を削除します。\r\r【は　い】：削除\r【いいえ】：削除しない", "削除", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
			if (dialogResult == DialogResult.No)
			{
				return;
			}
			ADODB.Connection conn = new ADODB.Connection();
			ADODB.Recordset recordset = new ADODB.Recordset();
			string usedIn = "";
			string sql;
			string selectPart;
			string connectionString = System.Convert.ToString(clfun.f_dbpro("uridata"));
			conn.Open(connectionString, "", "", 0);
			recordset.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
			// The checks run in sequence on the same connection and recordset, and each is closed
			// before the next opens. Every hit adds a line to usedIn, so the message lists all the
			// places the customer is used.
			sql = "select * from urimei where (データー区分=1 or データー区分=2) and 取引先番号=?";
			OpenByCode(recordset, conn, sql, System.Convert.ToString(this.CustomerCode.Text), ADODB.LockTypeEnum.adLockReadOnly);
			if (!recordset.EOF)
			{
				usedIn = usedIn + "売上\r";
			}
			recordset.Close();
			sql = "select * from urimei where (データー区分=3) and 取引先番号=?";
			OpenByCode(recordset, conn, sql, System.Convert.ToString(this.CustomerCode.Text), ADODB.LockTypeEnum.adLockReadOnly);
			if (!recordset.EOF)
			{
				usedIn = usedIn + "入金\r";
			}
			recordset.Close();
			sql = "select * from hamimei where データー区分=5 and 取引先番号=?";
			OpenByCode(recordset, conn, sql, System.Convert.ToString(this.CustomerCode.Text), ADODB.LockTypeEnum.adLockReadOnly);
			if (!recordset.EOF)
			{
				usedIn = usedIn + "見積\r";
			}
			recordset.Close();
			sql = "select * from hamimei where データー区分=4 and 取引先番号=?";
			OpenByCode(recordset, conn, sql, System.Convert.ToString(this.CustomerCode.Text), ADODB.LockTypeEnum.adLockReadOnly);
			if (!recordset.EOF)
			{
				usedIn = usedIn + "受注\r";
			}
			recordset.Close();
			sql = "select * from tanka where 取引先区分=0 and 対象取引先番号=?";
			OpenByCode(recordset, conn, sql, System.Convert.ToString(this.CustomerCode.Text), ADODB.LockTypeEnum.adLockReadOnly);
			if (!recordset.EOF)
			{
				usedIn = usedIn + "単価マスター\r";
			}
			recordset.Close();
			sql = "select * from syuuri where 対象取引先番号=?";
			OpenByCode(recordset, conn, sql, System.Convert.ToString(this.CustomerCode.Text), ADODB.LockTypeEnum.adLockReadOnly);
			if (!recordset.EOF)
			{
				usedIn = usedIn + "集計売掛\r";
			}
			recordset.Close();
			conn.Close();
			// Point history is kept in a separate database, so the connection is reopened on the
			// "point" source for this check.
			conn.Open(clfun.f_dbpro("point"), "", "", 0);
			recordset.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
			sql = "select * from pointmei where 顧客番号=?";
			OpenByCode(recordset, conn, sql, System.Convert.ToString(this.CustomerCode.Text), ADODB.LockTypeEnum.adLockReadOnly);
			if (!recordset.EOF)
			{
				usedIn = usedIn + "ポイント\r";
			}
			recordset.Close();
			conn.Close();
			// Any usage blocks the delete entirely. The message shows the collected lines, such as
			// "売上" and "見積".
			if (usedIn != "")
			{
				MessageBox.Show("削除対象の顧客は既に使用されています。削除できません。\r\r" + usedIn, "削除使用");
			}
			else
			{
				conn.Open(connectionString, "", "", 0);
				selectPart = "delete * from kokyaku ";
				string wherePart = "where 顧客番号=?";
				sql = selectPart + wherePart;
				recordset.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
				// The delete returns no rows, so nothing is read back before the connection
				// closes.
				OpenByCode(recordset, conn, sql, System.Convert.ToString(this.CustomerCode.Text).Trim(), ADODB.LockTypeEnum.adLockOptimistic);
				conn.Close();
				// The list entry is removed before the screen is cleared, while the code and name
				// are still in their fields.
				this.リスト再表示処理("del", System.Convert.ToString(this.CustomerCode.Text), System.Convert.ToString(this.name.Text));
				this.画面クリア処理();
				this.lab_msg.Text = "削除完了";
				this.CustomerCode.Focus();
			}
		}
	}
}
