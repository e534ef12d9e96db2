/*
 * Loads, clears and saves a grid of ten fixed set-product rows on the mst_syouhin form, each row
 * made of a code textbox (whose Tag copies the code), a name label, a quantity textbox and a
 * remarks textbox. セット商品呼出 blanks the grid through セット商品表クリア, then reads the syouhin_set rows for
 * the main code typed in cd, joined to syouhin for names, and fills rows 1 to 10 in 行番号 order.
 * セット商品登録_Click deletes every syouhin_set row for that main code and inserts one row per non-blank
 * grid row, renumbering 行番号 from 1. Both methods open their own ADODB connection from
 * clfun.f_dbpro("uridata") and close it when done.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using ADODB;

namespace hanbai200
{
	/// <summary>
	/// mst_syouhin の概要の説明です。
	/// </summary>
	public partial class mst_syouhin: System.Windows.Forms.Form
	{
		/// <summary>
		/// Refreshes the grid from the database for the main code in cd; with an empty code it
		/// returns after clearing, so the grid is left blank.
		/// </summary>
		private void セット商品呼出()
		{
			// Clearing first matters because a code with fewer set rows than the previous one
			// would otherwise leave the old rows visible; 0 means all ten rows.
			セット商品表クリア(0);
			
			string key_cd=Convert.ToString(cd.Text);
			if (key_cd==""||key_cd==null)
			{return;}
			
			
			ADODB.Connection cnn = new ADODB.Connection();
			ADODB.Recordset rs = new ADODB.Recordset();
			cnn.Open(clfun.f_dbpro("uridata"),"","",0);
			
			// The comma join with the equality in WHERE acts as an inner join, so a set row whose
			// 商品番号 has no syouhin row is not returned.
			String str_sql2 = "select * from syouhin_set,syouhin";
			String str_sql3 = " where syouhin_set.商品番号=syouhin.商品番号 and メイン商品番号=? order by 行番号 asc";
			String str_sql = str_sql2 + str_sql3;
			
			ADODB.Command cmd = new ADODB.Command();
			cmd.ActiveConnection = cnn;
			cmd.CommandText = str_sql;
			cmd.CommandType = ADODB.CommandTypeEnum.adCmdText;
			// The single ? in the WHERE clause is bound positionally to this parameter; its size
			// is the key length, so "A100" gives a size of 4.
			cmd.Parameters.Append(cmd.CreateParameter("メイン商品番号",
				ADODB.DataTypeEnum.adVarWChar,
				ADODB.ParameterDirectionEnum.adParamInput,
				key_cd.Length, key_cd));
			
			// A client-side static read-only cursor is enough here because rows are only read
			// forward once.
			rs.CursorLocation =ADODB.CursorLocationEnum.adUseClient;
			rs.Open(cmd, System.Type.Missing, 
				ADODB.CursorTypeEnum.adOpenStatic, 
				ADODB.LockTypeEnum.adLockReadOnly, -1);
			string sho_cd="";
			string sho_name="";
			double suryou=0;
			string bikou="";

			int i=1;
			while(!rs.EOF)
			{
				// The column is qualified with the table name because both joined tables have a
				// 商品番号 column, so select * returns it twice.
				sho_cd=Convert.ToString(rs.Fields["syouhin_set.商品番号"].Value);
				sho_name=Convert.ToString(rs.Fields["商品名"].Value);
				// Quantity goes through clfun.Val and a double, then back to text below, so a
				// stored 2.0 shows as "2".
				suryou=Convert.ToDouble(clfun.Val(rs.Fields["数量"].Value));
				bikou=Convert.ToString(rs.Fields["備考"].Value);
				
				// i counts rows read, starting at 1, and picks the row of controls; a 12-row set
				// still reads all 12 rows, but rows 11 and 12 match no case and are not shown.
				switch (i)
				{
					case 1 :
						txt_set_syoucd_01.Text=sho_cd;
						// The loaded code is also kept in Tag, separate from the editable Text.
						txt_set_syoucd_01.Tag=sho_cd; 
						lab_set_syouname_01.Text=sho_name;
						txt_set_suryou_01.Text=System.Convert.ToString(suryou);
						txt_set_bikou_01.Text=bikou;
						break;
					case 2 :
						txt_set_syoucd_02.Text=sho_cd;
						txt_set_syoucd_02.Tag=sho_cd; 
						lab_set_syouname_02.Text=sho_name;
						txt_set_suryou_02.Text=System.Convert.ToString(suryou);
						txt_set_bikou_02.Text=bikou;
						break;
					case 3 :
						txt_set_syoucd_03.Text=sho_cd;
						txt_set_syoucd_03.Tag=sho_cd; 
						lab_set_syouname_03.Text=sho_name;
						txt_set_suryou_03.Text=System.Convert.ToString(suryou);
						txt_set_bikou_03.Text=bikou;
						break;
					case 4 :
						txt_set_syoucd_04.Text=sho_cd;
						txt_set_syoucd_04.Tag=sho_cd; 
						lab_set_syouname_04.Text=sho_name;
						txt_set_suryou_04.Text=System.Convert.ToString(suryou);
						txt_set_bikou_04.Text=bikou;
						break;
					case 5 :
						txt_set_syoucd_05.Text=sho_cd;
						txt_set_syoucd_05.Tag=sho_cd; 
						lab_set_syouname_05.Text=sho_name;
						txt_set_suryou_05.Text=System.Convert.ToString(suryou);
						txt_set_bikou_05.Text=bikou;
						break;
					case 6 :
						txt_set_syoucd_06.Text=sho_cd;
						txt_set_syoucd_06.Tag=sho_cd; 
						lab_set_syouname_06.Text=sho_name;
						txt_set_suryou_06.Text=System.Convert.ToString(suryou);
						txt_set_bikou_06.Text=bikou;
						break;
					case 7 :
						txt_set_syoucd_07.Text=sho_cd;
						txt_set_syoucd_07.Tag=sho_cd; 
						lab_set_syouname_07.Text=sho_name;
						txt_set_suryou_07.Text=System.Convert.ToString(suryou);
						txt_set_bikou_07.Text=bikou;
						break;
					case 8 :
						txt_set_syoucd_08.Text=sho_cd;
						txt_set_syoucd_08.Tag=sho_cd; 
						lab_set_syouname_08.Text=sho_name;
						txt_set_suryou_08.Text=System.Convert.ToString(suryou);
						txt_set_bikou_08.Text=bikou;
						break;
					case 9 :
						txt_set_syoucd_09.Text=sho_cd;
						txt_set_syoucd_09.Tag=sho_cd; 
						lab_set_syouname_09.Text=sho_name;
						txt_set_suryou_09.Text=System.Convert.ToString(suryou);
						txt_set_bikou_09.Text=bikou;
						break;
					case 10 :
						txt_set_syoucd_10.Text=sho_cd;
						txt_set_syoucd_10.Tag=sho_cd; 
						lab_set_syouname_10.Text=sho_name;
						txt_set_suryou_10.Text=System.Convert.ToString(suryou);
						txt_set_bikou_10.Text=bikou;
						break;
				}
							
				i=i+1;
				rs.MoveNext();
			}
			rs.Close();
			cnn.Close();
			
			// Leaves the cursor in the first code box after loading.
			txt_set_syoucd_01.Focus();
			

		}		
		/// <summary>
		/// Blanks the row numbered tai_index, or all ten rows when it is 0; any other value clears
		/// nothing. Text and Tag of the code box are both reset.
		/// </summary>
		private void セット商品表クリア(int tai_index)
		{

			if (tai_index==1||tai_index==0)
			{
				txt_set_syoucd_01.Text="";
				txt_set_syoucd_01.Tag="";
				lab_set_syouname_01.Text="";
				txt_set_suryou_01.Text="";
				txt_set_bikou_01.Text="";
			}
			if (tai_index==2||tai_index==0)
			{
				txt_set_syoucd_02.Text="";
				txt_set_syoucd_02.Tag="";
				lab_set_syouname_02.Text="";
				txt_set_suryou_02.Text="";
				txt_set_bikou_02.Text="";
			}
			if (tai_index==3||tai_index==0)
			{
				txt_set_syoucd_03.Text="";
				txt_set_syoucd_03.Tag="";
				lab_set_syouname_03.Text="";
				txt_set_suryou_03.Text="";
				txt_set_bikou_03.Text="";
			}
			if (tai_index==4||tai_index==0)
			{
				txt_set_syoucd_04.Text="";
				txt_set_syoucd_04.Tag="";
				lab_set_syouname_04.Text="";
				txt_set_suryou_04.Text="";
				txt_set_bikou_04.Text="";
			}
			if (tai_index==5||tai_index==0)
			{
				txt_set_syoucd_05.Text="";
				txt_set_syoucd_05.Tag="";
				lab_set_syouname_05.Text="";
				txt_set_suryou_05.Text="";
				txt_set_bikou_05.Text="";
			}
			if (tai_index==6||tai_index==0)
			{
				txt_set_syoucd_06.Text="";
				txt_set_syoucd_06.Tag="";
				lab_set_syouname_06.Text="";
				txt_set_suryou_06.Text="";
				txt_set_bikou_06.Text="";
			}
			if (tai_index==7||tai_index==0)
			{
				txt_set_syoucd_07.Text="";
				txt_set_syoucd_07.Tag="";
				lab_set_syouname_07.Text="";
				txt_set_suryou_07.Text="";
				txt_set_bikou_07.Text="";
			}
			if (tai_index==8||tai_index==0)
			{
				txt_set_syoucd_08.Text="";
				txt_set_syoucd_08.Tag="";
				lab_set_syouname_08.Text="";
				txt_set_suryou_08.Text="";
				txt_set_bikou_08.Text="";
			}
			if (tai_index==9||tai_index==0)
			{
				txt_set_syoucd_09.Text="";
				txt_set_syoucd_09.Tag="";
				lab_set_syouname_09.Text="";
				txt_set_suryou_09.Text="";
				txt_set_bikou_09.Text="";
			}
			if (tai_index==10||tai_index==0)
			{
				txt_set_syoucd_10.Text="";
				txt_set_syoucd_10.Tag="";
				lab_set_syouname_10.Text="";
				txt_set_suryou_10.Text="";
				txt_set_bikou_10.Text="";
			}


		}		
		/// <summary>
		/// Saves the grid by replacing, not updating: all set rows of the main code are deleted,
		/// then the non-blank grid rows are inserted again. An empty cd returns before any database
		/// work.
		/// </summary>
		private void セット商品登録_Click(object sender, System.EventArgs e)
		{
			string key_cd=Convert.ToString(cd.Text);
			
			if (key_cd==""||key_cd==null)
			{return;}
			
			ADODB.Connection cnn = new ADODB.Connection();
			ADODB.Recordset rs = new ADODB.Recordset();
			cnn.Open(clfun.f_dbpro("uridata"),"","",0);
			// The DELETE runs through rs.Open; a command that returns no rows leaves the recordset
			// closed, which is what lets the same rs be opened on the table below.
			String str_sql = "delete from syouhin_set";
			String str_ken = " where メイン商品番号=?";
			String str_del_sql = str_sql + str_ken;
			ADODB.Command cmd = new ADODB.Command();
			cmd.ActiveConnection = cnn;
			cmd.CommandText = str_del_sql;
			cmd.CommandType = ADODB.CommandTypeEnum.adCmdText;
			cmd.Parameters.Append(cmd.CreateParameter("メイン商品番号",
				ADODB.DataTypeEnum.adVarWChar,
				ADODB.ParameterDirectionEnum.adParamInput,
				key_cd.Length, key_cd));
			rs.CursorLocation	= ADODB.CursorLocationEnum.adUseClient;
			rs.Open(cmd, System.Type.Missing, 
				ADODB.CursorTypeEnum.adOpenStatic, 
				ADODB.LockTypeEnum.adLockOptimistic, -1);
			
			
			// The date is taken once, so every row inserted in this save gets the same 更新日付.
			long today=ReceiveFileHelper.当日日付();
			

			string sho_cd="";
			double suryou=0;
			string bikou="";
			// Opens the whole syouhin_set table by name with optimistic locking; it is used only
			// as the target of AddNew and Update.
			rs.Open("syouhin_set", cnn, 
				ADODB.CursorTypeEnum.adOpenStatic, 
				ADODB.LockTypeEnum.adLockOptimistic, 0);

			// cnt_i is the next 行番号 to write and grows only when a row is saved, so blank grid
			// rows leave no gaps: rows 1, 3 and 4 filled are stored as 1, 2 and 3, and cnt_i ends
			// at 4.
			int cnt_i=1;
			
			// The loop walks the ten grid rows in screen order, so the stored 行番号 order follows
			// the screen.
			for (int i=1;i<=10;i++)
			{
				switch (i)
				{
					case 1 :
						sho_cd=Convert.ToString(txt_set_syoucd_01.Text);
						// A blank code skips the whole row, even if quantity or remarks are
						// filled; this break leaves only the switch, and the loop goes on to the
						// next row.
						if (sho_cd==""||sho_cd==null)
						{
							break;
						}
						suryou=Convert.ToDouble(clfun.Val(txt_set_suryou_01.Text));
						// The 30-space padding is removed again by Trim, so the net effect is
						// trimming outer spaces: "  abc " is stored as "abc", and no length limit
						// is applied here.
						bikou=Convert.ToString(txt_set_bikou_01.Text).PadRight(30,' ').Trim();
						// AddNew with a field name and value starts a new row with メイン商品番号 already
						// set; the other fields are filled before Update writes the row.
						rs.AddNew("メイン商品番号",key_cd);
						rs.Fields["商品番号"].Value = sho_cd;
						rs.Fields["数量"].Value = suryou;
						rs.Fields["備考"].Value = bikou;
						rs.Fields["行番号"].Value = cnt_i;
						rs.Fields["更新日付"].Value=today;
						// Update with the same name and value pair sets メイン商品番号 again and saves
						// the row before the next AddNew.
						rs.Update("メイン商品番号",key_cd);
						cnt_i=cnt_i+1;
						break;
					case 2 :
						sho_cd=Convert.ToString(txt_set_syoucd_02.Text);
						if (sho_cd==""||sho_cd==null)
						{
							break;
						}
						suryou=Convert.ToDouble(clfun.Val(txt_set_suryou_02.Text));
						bikou=Convert.ToString(txt_set_bikou_02.Text).PadRight(30,' ').Trim();
						rs.AddNew("メイン商品番号",key_cd);
						rs.Fields["商品番号"].Value = sho_cd;
						rs.Fields["数量"].Value = suryou;
						rs.Fields["備考"].Value = bikou;
						rs.Fields["行番号"].Value = cnt_i;
						rs.Fields["更新日付"].Value=today;
						rs.Update("メイン商品番号",key_cd);
						cnt_i=cnt_i+1;
						break;
					case 3 :
						sho_cd=Convert.ToString(txt_set_syoucd_03.Text);
						if (sho_cd==""||sho_cd==null)
						{
							break;
						}
						suryou=Convert.ToDouble(clfun.Val(txt_set_suryou_03.Text));
						bikou=Convert.ToString(txt_set_bikou_03.Text).PadRight(30,' ').Trim();
						rs.AddNew("メイン商品番号",key_cd);
						rs.Fields["商品番号"].Value = sho_cd;
						rs.Fields["数量"].Value = suryou;
						rs.Fields["備考"].Value = bikou;
						rs.Fields["行番号"].Value = cnt_i;
						rs.Fields["更新日付"].Value=today;
						rs.Update("メイン商品番号",key_cd);
						cnt_i=cnt_i+1;
						break;
					case 4 :
						sho_cd=Convert.ToString(txt_set_syoucd_04.Text);
						if (sho_cd==""||sho_cd==null)
						{
							break;
						}
						suryou=Convert.ToDouble(clfun.Val(txt_set_suryou_04.Text));
						bikou=Convert.ToString(txt_set_bikou_04.Text).PadRight(30,' ').Trim();
						rs.AddNew("メイン商品番号",key_cd);
						rs.Fields["商品番号"].Value = sho_cd;
						rs.Fields["数量"].Value = suryou;
						rs.Fields["備考"].Value = bikou;
						rs.Fields["行番号"].Value = cnt_i;
						rs.Fields["更新日付"].Value=today;
						rs.Update("メイン商品番号",key_cd);
						cnt_i=cnt_i+1;
						break;
					case 5 :
						sho_cd=Convert.ToString(txt_set_syoucd_05.Text);
						if (sho_cd==""||sho_cd==null)
						{
							break;
						}
						suryou=Convert.ToDouble(clfun.Val(txt_set_suryou_05.Text));
						bikou=Convert.ToString(txt_set_bikou_05.Text).PadRight(30,' ').Trim();					
						rs.AddNew("メイン商品番号",key_cd);
						rs.Fields["商品番号"].Value = sho_cd;
						rs.Fields["数量"].Value = suryou;
						rs.Fields["備考"].Value = bikou;
						rs.Fields["行番号"].Value = cnt_i;
						rs.Fields["更新日付"].Value=today;
						rs.Update("メイン商品番号",key_cd);
						cnt_i=cnt_i+1;
						break;
					case 6 :
						sho_cd=Convert.ToString(txt_set_syoucd_06.Text);
						if (sho_cd==""||sho_cd==null)
						{
							break;
						}
						suryou=Convert.ToDouble(clfun.Val(txt_set_suryou_06.Text));
						bikou=Convert.ToString(txt_set_bikou_06.Text).PadRight(30,' ').Trim();
						rs.AddNew("メイン商品番号",key_cd);
						rs.Fields["商品番号"].Value = sho_cd;
						rs.Fields["数量"].Value = suryou;
						rs.Fields["備考"].Value = bikou;
						rs.Fields["行番号"].Value = cnt_i;
						rs.Fields["更新日付"].Value=today;
						rs.Update("メイン商品番号",key_cd);
						cnt_i=cnt_i+1;
						break;
					case 7 :
						sho_cd=Convert.ToString(txt_set_syoucd_07.Text);
						if (sho_cd==""||sho_cd==null)
						{
							break;
						}
						suryou=Convert.ToDouble(clfun.Val(txt_set_suryou_07.Text));
						bikou=Convert.ToString(txt_set_bikou_07.Text).PadRight(30,' ').Trim();
						rs.AddNew("メイン商品番号",key_cd);
						rs.Fields["商品番号"].Value = sho_cd;
						rs.Fields["数量"].Value = suryou;
						rs.Fields["備考"].Value = bikou;
						rs.Fields["行番号"].Value = cnt_i;
						rs.Fields["更新日付"].Value=today;
						rs.Update("メイン商品番号",key_cd);
						cnt_i=cnt_i+1;
						break;
					case 8 :
						sho_cd=Convert.ToString(txt_set_syoucd_08.Text);
						if (sho_cd==""||sho_cd==null)
						{
							break;
						}
						suryou=Convert.ToDouble(clfun.Val(txt_set_suryou_08.Text));
						bikou=Convert.ToString(txt_set_bikou_08.Text).PadRight(30,' ').Trim();
						rs.AddNew("メイン商品番号",key_cd);
						rs.Fields["商品番号"].Value = sho_cd;
						rs.Fields["数量"].Value = suryou;
						rs.Fields["備考"].Value = bikou;
						rs.Fields["行番号"].Value = cnt_i;
						rs.Fields["更新日付"].Value=today;
						rs.Update("メイン商品番号",key_cd);
						cnt_i=cnt_i+1;
						break;
					case 9 :
						sho_cd=Convert.ToString(txt_set_syoucd_09.Text);
						if (sho_cd==""||sho_cd==null)
						{
							break;
						}
						suryou=Convert.ToDouble(clfun.Val(txt_set_suryou_09.Text));
						bikou=Convert.ToString(txt_set_bikou_09.Text).PadRight(30,' ').Trim();
						rs.AddNew("メイン商品番号",key_cd);
						rs.Fields["商品番号"].Value = sho_cd;
						rs.Fields["数量"].Value = suryou;
						rs.Fields["備考"].Value = bikou;
						rs.Fields["行番号"].Value = cnt_i;
						rs.Fields["更新日付"].Value=today;
						rs.Update("メイン商品番号",key_cd);
						cnt_i=cnt_i+1;
						break;
					case 10 :
						sho_cd=Convert.ToString(txt_set_syoucd_10.Text);
						if (sho_cd==""||sho_cd==null)
						{
							break;
						}
						suryou=Convert.ToDouble(clfun.Val(txt_set_suryou_10.Text));
						bikou=Convert.ToString(txt_set_bikou_10.Text).PadRight(30,' ').Trim();
						rs.AddNew("メイン商品番号",key_cd);
						rs.Fields["商品番号"].Value = sho_cd;
						rs.Fields["数量"].Value = suryou;
						rs.Fields["備考"].Value = bikou;
						rs.Fields["行番号"].Value = cnt_i;
						rs.Fields["更新日付"].Value=today;
						rs.Update("メイン商品番号",key_cd);
						cnt_i=cnt_i+1;
						break;
				}
			
			}
			rs.Close();
			cnn.Close();
			
			// cnt_i still at 1 means no row was inserted, so the main code now has no set rows and
			// the message reports a deletion; any saved row reports a registration.
			if (cnt_i==1)
			{
				lab_msg_set.Text="削除完了";
			}
			else
			{
				lab_msg_set.Text="登録完了";
			}
			// Returns focus to the first code box after saving.
			txt_set_syoucd_01.Focus();
			
			

		}

		#region Dispose
		/// <summary>
		/// When disposing is true, the form's components container is disposed if present; the base
		/// form is always disposed afterwards.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
	}
}
