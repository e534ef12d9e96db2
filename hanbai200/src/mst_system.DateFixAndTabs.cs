/*
 * Keeps static control arrays and a date value shared by every instance of the form, plus two
 * event handlers. One copies the transaction and billing dates from each header row (row number 1)
 * of kinds 4 and 14 in hamimei onto detail rows (row number 0) with the same reservation number,
 * then reports how many of each it changed. The other clears the number fields on a tab change and
 * loads number data only if the database check passes.
 */
using System;
using System.Windows.Forms;
using ADODB;

namespace hanbai200
{
	/// <summary>
	/// mst_system の概要の説明です。
	/// </summary>
	public partial class mst_system : System.Windows.Forms.Form
	{
		public static int ji_con_cunt=0 ;
		public static System.Windows.Forms.Label[]      labin = new Label [100] ;
		public static System.Windows.Forms.TextBox[]    textin = new TextBox [100] ;
		public static System.Windows.Forms.ListBox[]    listin = new ListBox [100] ;
		public static	long	get_todate=0 ;

   private void bt_jyu_nosyori_Click(object sender, System.EventArgs e)
   {
      lab_sonotasyo.Text="処理中";
		// Lets the label repaint before the loop below blocks the UI thread.
		System.Windows.Forms.Application.DoEvents();

      ADODB.Connection cn= new ADODB.Connection ()   ;
      ADODB.Recordset  rs= new ADODB.Recordset ();;
      string  pro ;
      pro=System.Convert.ToString(clfun.f_dbpro("uridata"));
      cn.Open (pro,"","",0);
      rs.CursorLocation=ADODB.CursorLocationEnum.adUseClient;
      // Sorting row number descending puts each reservation's header row (1) before its detail row
      // (0), so the header dates are already held when the detail is reached.
      string sql="select * from hamimei where (データー区分=4 or データー区分=14) and (行番号=0 or 行番号=1) order by データー区分 asc,システム予約番号 asc,行番号 desc" ;
      rs.Open (sql,cn,ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockOptimistic,0);

      long heda_to_bi=0 ;
      long heda_sei_bi=0;
      long mei_to_bi=0  ;
      long mei_sei_bi=0 ;
      long heda_seino=0 ;
      long mei_seino=0  ;
      int ii_gyo=0 ;
      int utotoucount=0 ;
      int utoseicount=0 ;

      while (rs.EOF==false)  
      {
			ii_gyo=System.Convert.ToInt16(clfun.Val (rs.Fields["行番号"].Value ));
			if (ii_gyo==1){
				heda_seino=System.Convert.ToInt64(clfun.Val(rs.Fields["システム予約番号"].Value));
				heda_to_bi =System.Convert.ToInt64(clfun.Val(rs.Fields["取引日付"].Value)) ;
				heda_sei_bi=System.Convert.ToInt64(clfun.Val(rs.Fields["請求日付"].Value)) ;
				// Only the detail values are reset; the header values carry on until the next
				// header row replaces them.
				mei_to_bi=0 ;
				mei_seino=0 ;
				mei_sei_bi=0 ;
			}
			if (ii_gyo==0){
				mei_seino=System.Convert.ToInt64(clfun.Val(rs.Fields["システム予約番号"].Value));
				mei_to_bi =System.Convert.ToInt64(clfun.Val(rs.Fields["取引日付"].Value)) ;
				mei_sei_bi=System.Convert.ToInt64(clfun.Val(rs.Fields["請求日付"].Value)) ;
				// A detail row with no matching header keeps its dates and is not counted.
				if (mei_seino==heda_seino) {
					if (mei_to_bi!=heda_to_bi){
					   rs.Fields["取引日付"].Value =heda_to_bi ;
					   rs.Update ("取引日付",heda_to_bi ) ;
						utotoucount=utotoucount+1 ;
					}
					if (mei_sei_bi!=heda_sei_bi){
					   rs.Fields["請求日付"].Value =heda_sei_bi ;
					   rs.Update ("請求日付",heda_sei_bi ) ;
						utoseicount=utoseicount+1 ;
					}
				}
			}
		   rs.MoveNext ();
		}
	   rs.Close ();
	   cn.Close ();
      lab_sonotasyo.Text="";
		System.Windows.Forms.Application.DoEvents();
      System.Windows.Forms.MessageBox.Show ("処理終了しました(伝票"+System.Convert.ToString(utotoucount)+"件,予定日"+System.Convert.ToString(utoseicount)+"件)","終了処理",System.Windows.Forms.MessageBoxButtons.OK);
  }

//===================================<tc_SelectedIndexChanged>
		private void tc_SelectedIndexChanged(object sender, System.EventArgs e) {
			番号項目クリア処理() ;
			if (System.Convert.ToString(MainTabs.SelectedTab.Text)=="番号管理") {
				// Tag stays "1" while the check and load run, and is cleared afterwards.
				NumberTabButton.Tag="1" ;
				int no_db_ok=clfun.f_db破損チェック("bangou_data") ;
				if (no_db_ok==0) { 
					番号データー呼出() ; }
				else
				{
					System.Windows.Forms.MessageBox.Show ("番号用データベースが破損しています。「番号保存登録」を押してください","DB破損") ;
				}
				NumberTabButton.Tag="" ;
			}
		}


	}
}
