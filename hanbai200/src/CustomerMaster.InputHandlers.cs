/*
 * Event handlers for the customer form. Key-press filters pass each typed character and the text
 * box's text and selection to clfun helpers, and drop the character when a helper returns 0. Leave
 * handlers clamp values or reformat them, and Enter selects the whole text. Code boxes pair up:
 * editing a code clears its block of fields unless DisplayFlag is 1, and leaving it can refill
 * that block from clfun.MasterTable. Clicking the heading label more than ten times shows a
 * control that bulk-inserts generated rows into the kokyaku table.
 */
using System;
using System.Windows.Forms;
using ADODB;
using ADOX;
using JRO;
using Microsoft.Win32;

namespace hanbai200
{
	public partial class CustomerMaster : System.Windows.Forms.Form
	{
		private void 数字小数マイナス_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// clfun.キー判定 gets the key, two mode flags (here 1,1), the current text, and the
			// selection start and length, so it can judge the character against the text it would
			// replace.
			if(clfun.キー判定(e.KeyChar,1,1,
				Convert.ToString(((TextBox)sender).Text),
				Convert.ToInt32(((TextBox)sender).SelectionStart),
				Convert.ToInt32(((TextBox)sender).SelectionLength))==0)
			{
				// Handled=true drops the key before the text box sees it.
				e.Handled=true;
			}
		}

		private void 数字のみ_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Same check as above, but with both flags at 0.
			if(clfun.キー判定(e.KeyChar,0,0,
				Convert.ToString(((TextBox)sender).Text),
				Convert.ToInt32(((TextBox)sender).SelectionStart),
				Convert.ToInt32(((TextBox)sender).SelectionLength))==0)
			{
				e.Handled=true;
			}
		}

		private void saito_Leave(object sender, System.EventArgs e)
		{
			// Keeps 0 to 12 inclusive. For example, "13" or "-1" becomes "0".
			if(Convert.ToInt32(clfun.Val(((TextBox)sender).Text)) > 12
				|| Convert.ToInt32(clfun.Val(((TextBox)sender).Text)) < 0)
			{
				// This writes to the saito field, not to sender, so the handler only suits that
				// one box.
				saito.Text="0";
			}
		}

		private void siharaibi_Leave(object sender, System.EventArgs e)
		{
			// Keeps 1 to 31 inclusive. For example, "0" or "32" becomes "31", the same value the
			// test data uses for 締日.
			if(Convert.ToInt32(clfun.Val(((TextBox)sender).Text)) > 31
				|| Convert.ToInt32(clfun.Val(((TextBox)sender).Text)) < 1)
			{
				((TextBox)sender).Text="31";
			}
		}

		private void 郵便電話KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(clfun.郵便電話番号入力press(e.KeyChar)==0)
			{
				e.Handled=true;
			}
		}

		private void 郵便_Leave(object sender, System.EventArgs e)
		{
			((TextBox)sender).Text=clfun.郵便番号leave(Convert.ToString(((TextBox)sender).Text));
		}

		/// <summary>
		/// For jyuugyouin and sihonkin, Enter replaces the text with clfun.Val of itself before
		/// editing. jyuugyouin_Leave then formats it again with 数字表示.
		/// </summary>
		private void cd_Enter(object sender, System.EventArgs e)
		{
			if(Convert.ToString(((TextBox)sender).Name)=="jyuugyouin"
				|| Convert.ToString(((TextBox)sender).Name)=="sihonkin")
			{
				((TextBox)sender).Text=clfun.Val(Convert.ToString(((TextBox)sender).Text));
			}
			// Copies name into name_full only when name_full is blank, so text already in
			// name_full is kept.
			if(((TextBox)sender).Name=="name_full"
				&& Convert.ToString(name_full.Text.Trim())==""
				&& Convert.ToString(name.Text.Trim())!="")
			{
				name_full.Text=Convert.ToString(name.Text.Trim());
			}
			((TextBox)sender).SelectionStart=0;
			((TextBox)sender).SelectionLength=((TextBox)sender).Text.Length;
		}

		private void jyuugyouin_Leave(object sender, System.EventArgs e)
		{
			((TextBox)sender).Text=clfun.数字表示(Convert.ToString(((TextBox)sender).Text));
		}

		private void テストデーター作成(Int64 get_su)
		{
			ADODB.Connection cn =new ADODB.Connection();
			ADODB.Recordset rs =new ADODB.Recordset();
			string cn_str;

			cn_str=Convert.ToString(clfun.f_dbpro("uridata"));
			cn.Open(cn_str,"","",0);
			rs.Open("kokyaku",cn,ADODB.CursorTypeEnum.adOpenStatic
				,ADODB.LockTypeEnum.adLockOptimistic,0);
			
			// The bound is inclusive: get_su = 5 writes six rows, numbered 0 to 5.
			for(Int64 i=0;i<=(Int64)get_su;i++)
			{
				// The loop index is used as the システム番号 key and, as text, in the numeric-looking
				// text fields below.
				rs.AddNew("システム番号",Convert.ToInt64((Int64)i));
				rs.Fields["バーコード番号"].Value=Convert.ToString((Int64)i);
				rs.Fields["顧客番号"].Value=Convert.ToString("No-"+Convert.ToString((Int64)i));
				rs.Fields["ソート番号"].Value=Convert.ToString((Int64)i);
				rs.Fields["付加番号１"].Value=Convert.ToString((Int64)i);
				rs.Fields["付加番号２"].Value=Convert.ToString((Int64)i);
			
				rs.Fields["顧客名"].Value=Convert.ToString("名称"+Convert.ToString((Int64)i));
				rs.Fields["フリガナ"].Value=Convert.ToString("フリガナ"+Convert.ToString((Int64)i));
				rs.Fields["正式名"].Value=Convert.ToString("正式名称"+Convert.ToString((Int64)i));

				rs.Fields["法人区分"].Value=Convert.ToString(" ");
				rs.Fields["郵便番号"].Value=Convert.ToString(" ");
				rs.Fields["県名"].Value=Convert.ToString(" ");
				rs.Fields["住所１"].Value=Convert.ToString(" ");
				rs.Fields["住所２"].Value=Convert.ToString(" ");
				rs.Fields["代表者１"].Value=Convert.ToString(" ");
				rs.Fields["代表者１役職"].Value=Convert.ToString(" ");
				rs.Fields["電話番号"].Value=Convert.ToString(" ");
				rs.Fields["ＦＡＸ番号"].Value=Convert.ToString(" ");
				rs.Fields["メールアドレス"].Value=Convert.ToString(" ");
				rs.Fields["ホームページ"].Value=Convert.ToString(" ");
				rs.Fields["担当者"].Value=Convert.ToString(" ");
				rs.Fields["敬称"].Value=Convert.ToString(" ");
				rs.Fields["従業員数"].Value=Convert.ToInt64(clfun.Val(100));
				rs.Fields["資本金"].Value=Convert.ToInt64(clfun.Val(100));

				rs.Fields["本店表示番号"].Value=Convert.ToString(" ");
				rs.Fields["本店社名"].Value=Convert.ToString(" ");
				rs.Fields["本店郵便番号"].Value=Convert.ToString(" ");
				rs.Fields["本店県名"].Value=Convert.ToString(" ");
				rs.Fields["本店住所１"].Value=Convert.ToString(" ");
				rs.Fields["本店住所２"].Value=Convert.ToString(" ");
				rs.Fields["本店電話番号"].Value=Convert.ToString(" ");
				rs.Fields["本店ＦＡＸ番号"].Value=Convert.ToString(" ");
				rs.Fields["本店担当部署"].Value=Convert.ToString(" ");
				rs.Fields["本店担当者"].Value=Convert.ToString(" ");
				rs.Fields["本店敬称"].Value=Convert.ToString(" ");
				
				rs.Fields["販売方法"].Value=Convert.ToInt16(1);
				rs.Fields["締日"].Value=Convert.ToInt16(31);
				rs.Fields["消費税区分"].Value=Convert.ToInt16(0);
				rs.Fields["消費税端数"].Value=Convert.ToInt16(0);
				rs.Fields["消費税計算"].Value=Convert.ToInt16(0);
				rs.Fields["サイト"].Value=Convert.ToInt16(1);
				rs.Fields["支払日"].Value=Convert.ToInt16(10);
				rs.Fields["基本支払方法"].Value=Convert.ToInt16(10);
				rs.Fields["振込口座"].Value=Convert.ToInt16(1);

				rs.Fields["請求表示番号"].Value=Convert.ToString(" ");
				rs.Fields["請求名称"].Value=Convert.ToString(" ");
				rs.Fields["請求郵便番号"].Value=Convert.ToString(" ");
				rs.Fields["請求県名"].Value=Convert.ToString(" ");
				rs.Fields["請求住所１"].Value=Convert.ToString(" ");
				rs.Fields["請求住所２"].Value=Convert.ToString(" ");
				rs.Fields["請求電話番号"].Value=Convert.ToString(" ");
				rs.Fields["請求ＦＡＸ番号"].Value=Convert.ToString(" ");
				rs.Fields["請求担当者"].Value=Convert.ToString(" ");
				rs.Fields["請求敬称"].Value=Convert.ToString(" ");
				rs.Fields["請求メールアドレス"].Value=Convert.ToString(" ");

				rs.Fields["担当社員"].Value=Convert.ToString(" ");
				rs.Fields["請求書タイプ"].Value=Convert.ToInt64(1);
				rs.Fields["売上伝票タイプ"].Value=Convert.ToInt64(1);
				rs.Fields["受注伝票タイプ"].Value=Convert.ToInt64(2);
				rs.Fields["見積書タイプ"].Value=Convert.ToInt64(1);
				rs.Fields["第１グループ"].Value=1;
				rs.Fields["第２グループ"].Value=1;
				rs.Fields["第３グループ"].Value=1;
				rs.Fields["担当事業所"].Value=1;
				// Update is given the key field and value again before the row is committed.
				rs.Update("システム番号",Convert.ToInt64((Int64)i));
				// The button caption shows the last row written. DoEvents lets the form repaint
				// during a long run.
				test_bt.Text=Convert.ToString((Int64)i);
				Application.DoEvents();
			}
			rs.Close();
			cn.Close();
		}

		private void test_bt_Click(object sender, System.EventArgs e)
		{
			// Row count comes from test_txt through clfun.Val.
			テストデーター作成(Convert.ToInt64(clfun.Val(test_txt.Text)));
		}

		private void lab_midasi_Click(object sender, System.EventArgs e)
		{
			// test_bt.Tag holds the click count.
			test_bt.Tag=Convert.ToInt16(clfun.Val(test_bt.Tag))+1;
			// The count must exceed 10, so the hidden controls appear on the click that raises it
			// to 11.
			if(Convert.ToInt16(test_bt.Tag)>10){
				test_bt.Visible=true;
				test_txt.Visible=true;
			}
		}

		private void 説明メッセージ表示_MouseEnter(object sender, System.EventArgs e)
		{
			// Matches on the exact runtime type name, so a control whose type name is not one of
			// these four sets no help text.
			switch(Convert.ToString(sender.GetType().Name))
			{
				case "TextBox":
					lab_komento.Text=HelpText.操作説明(this.Name,((TextBox)sender).Name);
					break;
				case "Label":
					lab_komento.Text=HelpText.操作説明(this.Name,((Label)sender).Name);
					break;
				case "Button":
					lab_komento.Text=HelpText.操作説明(this.Name,((Button)sender).Name);
					break;
				case "ComboBox":
					lab_komento.Text=HelpText.操作説明(this.Name,((ComboBox)sender).Name);
					break;
				default:
					break;
			}
		}

		private void 説明メッセージ削除_MouseLeave(object sender, System.EventArgs e)
		{
			// Clearing on leave means the label only shows help while the pointer is over a
			// control.
			lab_komento.Text="";
		}

		private void h_cd_Leave(object sender, System.EventArgs e)
		{
			String getcd=Convert.ToString(((TextBox)sender).Text);
			// An empty code does nothing.
			if(getcd=="" || getcd==null){
				return;
			}
			String gethname="";
			if(Convert.ToString(((TextBox)sender).Name)=="h_cd"){
				gethname=Convert.ToString(h_name.Text);
			}else{
				gethname=Convert.ToString(s_name.Text);
			}
			// If the paired name is already filled, no lookup or prompt happens, so data already
			// on screen is not overwritten.
			if(getcd!="" && getcd!=null 
				&& gethname!="" && gethname!=null){
				return;
			}
			DialogResult res=MessageBox.Show("顧客情報を呼出し表示しますか？",
				"呼出",
				MessageBoxButtons.YesNo,
				MessageBoxIcon.None);
			if(res==DialogResult.No){
				return;
			}
			// マスター取得 loads the row for getcd into clfun.MasterTable. Only slots 1, 2 and 15 to 21
			// are read here.
			clfun.マスター取得("kokyaku",getcd,
				"郵便番号,県名,住所１,住所２,電話番号,FAX番号,敬称");
			// An empty slot 1 is treated as no match, and the fields stay as they are.
			if(clfun.MasterTable[1]!=null && (String)clfun.MasterTable[1]!=""){
				// h_cd fills the head-office block and s_cd fills the billing block, from the same
				// slots.
				if(Convert.ToString(((TextBox)sender).Name)=="h_cd"){
					h_name.Text=clfun.MasterTable[2];
					h_yubin.Text=clfun.MasterTable[15];
					h_kenmei.Text=clfun.MasterTable[16];
					h_add1.Text=clfun.MasterTable[17];
					h_add2.Text=clfun.MasterTable[18];
					HeadOfficePhone.Text=clfun.MasterTable[19];
					HeadOfficeFax.Text=clfun.MasterTable[20];
					HeadOfficeHonorific.Text=clfun.MasterTable[21];
				}
				if(Convert.ToString(((TextBox)sender).Name)=="s_cd"){
					s_name.Text=clfun.MasterTable[2];
					s_yubin.Text=clfun.MasterTable[15];
					s_kenmei.Text=clfun.MasterTable[16];
					s_add1.Text=clfun.MasterTable[17];
					s_add2.Text=clfun.MasterTable[18];
					BillingPhone.Text=clfun.MasterTable[19];
					BillingFax.Text=clfun.MasterTable[20];
					BillingHonorific.Text=clfun.MasterTable[21];
				}
			}
		}

		private void s_cd_TextChanged(object sender, System.EventArgs e)
		{
			// DisplayFlag 1 skips the clearing, so the form can set codes and their fields
			// together without the fields being wiped.
			if(DisplayFlag==1){
				return;
			}
			// Any edit to a code empties the fields tied to it. h_cd_Leave can then refill them,
			// because its lookup only runs when the name is blank.
			if(Convert.ToString(((TextBox)sender).Name)=="h_cd"){
				h_name.Text="";
				h_yubin.Text="";
				h_kenmei.Text="";
				h_add1.Text="";
				h_add2.Text="";
				HeadOfficePhone.Text="";
				HeadOfficeFax.Text="";
				HeadOfficeHonorific.Text="";
			}
			if(Convert.ToString(((TextBox)sender).Name)=="s_cd"){
				s_name.Text="";
				s_yubin.Text="";
				s_kenmei.Text="";
				s_add1.Text="";
				s_add2.Text="";
				BillingPhone.Text="";
				BillingFax.Text="";
				BillingHonorific.Text="";
			}
		}

	}
}
