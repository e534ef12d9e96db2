/*
 * Copies a loaded slip into the order-entry buffers, fills two note combo boxes from the bikou
 * table, shows gross profit for the slip and current row, loads the default quote comments, strips
 * document numbers when a slip is duplicated, and re-sorts the detail rows. Every method here
 * works on the shared slip state: the header in clfun.g_den_top and the per-row parallel arrays in
 * clfun.VoucherDetails, indexed 0 to clfun.DetailCapacity-1. Each database method opens its own
 * ADODB connection from a clfun.f_dbpro string and closes it before returning.
 */
using System;
using System.Windows.Forms;

using ADODB;


namespace hanbai200
{
	public partial class SlipEntryForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Copies the current slip from clfun.g_den_top and clfun.VoucherDetails into g_jyu_top and
		/// g_jyu_mei, keeping each row at the same index.
		/// </summary>
		private void 伝票呼出売上受注コピー()
		{
			// The clear runs first because rows skipped below are never written here, so they keep
			// whatever state the clear left.
			受注一時変数クリア();
		    for(int  n=0;n<clfun.DetailCapacity;n++){
		        // A row whose データー区分 is 0 counts as empty and is skipped. Its index is not
		        // compacted, so a gap at row 3 stays a gap at row 3 in g_jyu_mei.
		        if(clfun.VoucherDetails.データー区分[n]!=0){
                    // The header is copied only from inside the row loop, and only when row 0 is
                    // non-empty. If row 0 is empty but later rows exist, g_jyu_top keeps its
                    // cleared state.
                    if(n==0){
                       g_jyu_top.存在フラグ=clfun.g_den_top.存在フラグ;
					   g_jyu_top.データー区分=clfun.g_den_top.データー区分;
					   g_jyu_top.伝票区分=clfun.g_den_top.伝票区分;
					   g_jyu_top.データー作成日時=clfun.g_den_top.データー作成日時;
					   g_jyu_top.データー最終更新日時=clfun.g_den_top.データー最終更新日時;
					   g_jyu_top.明細区分=clfun.g_den_top.明細区分;
					   g_jyu_top.行番号=clfun.g_den_top.行番号;
					   g_jyu_top.システム売買番号=clfun.g_den_top.システム売買番号;
					   g_jyu_top.売買番号=clfun.g_den_top.売買番号;
					   g_jyu_top.システム見積番号=clfun.g_den_top.システム見積番号;
					   g_jyu_top.見積番号=clfun.g_den_top.見積番号;
					   g_jyu_top.システム予約番号=clfun.g_den_top.システム予約番号;
					   g_jyu_top.予約番号=clfun.g_den_top.予約番号;
                       
                       g_jyu_top.取引日付 = clfun.g_den_top.取引日付;
					   g_jyu_top.請求日付=clfun.g_den_top.請求日付;
					   g_jyu_top.取引先番号=clfun.g_den_top.取引先番号;
					   g_jyu_top.取引先名=clfun.g_den_top.取引先名;
					   g_jyu_top.社員番号=clfun.g_den_top.社員番号;
					   g_jyu_top.社員名=clfun.g_den_top.社員名;
					   g_jyu_top.商品番号=clfun.g_den_top.商品番号;
					   g_jyu_top.商品名=clfun.g_den_top.商品名;
					   g_jyu_top.単価=clfun.g_den_top.単価;
					   g_jyu_top.単価消費税=clfun.g_den_top.単価消費税;
					   g_jyu_top.数量=clfun.g_den_top.数量;
					   g_jyu_top.小計=clfun.g_den_top.小計;
					   g_jyu_top.小計消費税=clfun.g_den_top.小計消費税;
					   g_jyu_top.税込小計=clfun.g_den_top.税込小計;
					   g_jyu_top.単位=clfun.g_den_top.単位;
					   g_jyu_top.備考=clfun.g_den_top.備考;
					   g_jyu_top.残数=clfun.g_den_top.残数;
					   g_jyu_top.取引方法=clfun.g_den_top.取引方法;
					   g_jyu_top.計上フラグ=clfun.g_den_top.計上フラグ;
					   g_jyu_top.その他１=clfun.g_den_top.その他１;
					   g_jyu_top.その他２=clfun.g_den_top.その他２;
					   g_jyu_top.その他３=clfun.g_den_top.その他３;
					   g_jyu_top.その他４=clfun.g_den_top.その他４;
					   g_jyu_top.仕入単価=clfun.g_den_top.仕入単価;
					   g_jyu_top.仕入単価消費税=clfun.g_den_top.仕入単価消費税;
					   g_jyu_top.仕入小計=clfun.g_den_top.仕入小計;
					   g_jyu_top.仕入小計消費税=clfun.g_den_top.仕入小計消費税;
					   g_jyu_top.仕入税込小計=clfun.g_den_top.仕入税込小計;
					   g_jyu_top.税区分=clfun.g_den_top.税区分;
					   g_jyu_top.請求区分=clfun.g_den_top.請求区分;
					   g_jyu_top.入金区分=clfun.g_den_top.入金区分;
					   g_jyu_top.入金時伝票番号=clfun.g_den_top.入金時伝票番号;
					   g_jyu_top.入金時システム伝票番号=clfun.g_den_top.入金時システム伝票番号;
					   g_jyu_top.消費税固定売上=clfun.g_den_top.消費税固定売上;
					   g_jyu_top.消費税固定税額=clfun.g_den_top.消費税固定税額;
					   g_jyu_top.ポイント=clfun.g_den_top.ポイント;
					   g_jyu_top.消費税率=clfun.g_den_top.消費税率;
					   g_jyu_top.消費税固定売上仕=clfun.g_den_top.消費税固定売上仕;
					   g_jyu_top.消費税固定税額仕=clfun.g_den_top.消費税固定税額仕;
					   g_jyu_top.入力画面=clfun.g_den_top.入力画面;
					   g_jyu_top.受注数初期=clfun.g_den_top.受注数初期;
					   g_jyu_top.キーコード=clfun.g_den_top.キーコード;
					   g_jyu_top.セット商品メイン番号=clfun.g_den_top.セット商品メイン番号;
					   g_jyu_top.セット商品数量=clfun.g_den_top.セット商品数量;
					   g_jyu_top.POS預かり金=clfun.g_den_top.POS預かり金;
					   g_jyu_top.入力端末=clfun.g_den_top.入力端末;
					   g_jyu_top.サブ明細項目01=clfun.g_den_top.サブ明細項目01;
					   g_jyu_top.サブ明細項目02=clfun.g_den_top.サブ明細項目02;
					   g_jyu_top.サブ明細項目03=clfun.g_den_top.サブ明細項目03;
					   g_jyu_top.サブ明細項目04=clfun.g_den_top.サブ明細項目04;
					   g_jyu_top.サブ明細項目05=clfun.g_den_top.サブ明細項目05;
					   g_jyu_top.サブ明細項目06=clfun.g_den_top.サブ明細項目06;
					   g_jyu_top.サブ明細項目07=clfun.g_den_top.サブ明細項目07;
					   g_jyu_top.サブ明細項目08=clfun.g_den_top.サブ明細項目08;
					   g_jyu_top.サブ明細項目09=clfun.g_den_top.サブ明細項目09;
					   g_jyu_top.サブ明細項目10=clfun.g_den_top.サブ明細項目10;

                       // The サブ明細項目 fields are carried over for the header only. The detail copy
                       // below has no matching per-row assignments.
                       g_jyu_top.サブ明細項目101=clfun.g_den_top.サブ明細項目101;
                       g_jyu_top.サブ明細項目102=clfun.g_den_top.サブ明細項目102;
                       g_jyu_top.サブ明細項目103=clfun.g_den_top.サブ明細項目103;
                       g_jyu_top.サブ明細項目104=clfun.g_den_top.サブ明細項目104;
                       g_jyu_top.サブ明細項目105=clfun.g_den_top.サブ明細項目105;

                    }//if(n==0){


                   // Each detail field is copied element by element at index n, so both sides must
                   // hold at least DetailCapacity entries.
                   g_jyu_mei.データー区分[n] = clfun.VoucherDetails.データー区分[n];
                   g_jyu_mei.伝票区分[n] = clfun.VoucherDetails.伝票区分[n];
                   g_jyu_mei.データー作成日時[n] = clfun.VoucherDetails.データー作成日時[n];
                   g_jyu_mei.データー最終更新日時[n] = clfun.VoucherDetails.データー最終更新日時[n];
                   g_jyu_mei.明細区分[n] = clfun.VoucherDetails.明細区分[n];
                   g_jyu_mei.行番号[n] = clfun.VoucherDetails.行番号[n];
                   g_jyu_mei.システム売買番号[n] = clfun.VoucherDetails.システム売買番号[n];
                   g_jyu_mei.売買番号[n] = clfun.VoucherDetails.売買番号[n];
                   g_jyu_mei.システム見積番号[n] = clfun.VoucherDetails.システム見積番号[n];
                   g_jyu_mei.見積番号[n] = clfun.VoucherDetails.見積番号[n];
                   g_jyu_mei.システム予約番号[n] = clfun.VoucherDetails.システム予約番号[n];
                   g_jyu_mei.予約番号[n] = clfun.VoucherDetails.予約番号[n];
                   g_jyu_mei.取引日付[n] = clfun.VoucherDetails.取引日付[n];
                   g_jyu_mei.請求日付[n] = clfun.VoucherDetails.請求日付[n];
                   g_jyu_mei.取引先番号[n] = clfun.VoucherDetails.取引先番号[n];
                   g_jyu_mei.取引先名[n] = clfun.VoucherDetails.取引先名[n];
                   g_jyu_mei.社員番号[n] = clfun.VoucherDetails.社員番号[n];
                   g_jyu_mei.社員名[n] = clfun.VoucherDetails.社員名[n];
                   g_jyu_mei.商品番号[n] = clfun.VoucherDetails.商品番号[n];
                   g_jyu_mei.商品名[n] = clfun.VoucherDetails.商品名[n];
                   g_jyu_mei.単価[n] = clfun.VoucherDetails.単価[n];
                   g_jyu_mei.単価消費税[n] = clfun.VoucherDetails.単価消費税[n];

                   g_jyu_mei.数量[n] = clfun.VoucherDetails.数量[n];
                   g_jyu_mei.小計[n] = clfun.VoucherDetails.小計[n];
                   g_jyu_mei.小計消費税[n] = clfun.VoucherDetails.小計消費税[n];
                   g_jyu_mei.税込小計[n] = clfun.VoucherDetails.税込小計[n];
                   g_jyu_mei.単位[n] = clfun.VoucherDetails.単位[n];
                   g_jyu_mei.備考[n] = clfun.VoucherDetails.備考[n];
                   g_jyu_mei.残数[n] = clfun.VoucherDetails.残数[n];
                   g_jyu_mei.取引方法[n] = clfun.VoucherDetails.取引方法[n];
                   g_jyu_mei.計上フラグ[n] = clfun.VoucherDetails.計上フラグ[n];
                   g_jyu_mei.その他１[n] = clfun.VoucherDetails.その他１[n];
                   g_jyu_mei.その他２[n] = clfun.VoucherDetails.その他２[n];
                   g_jyu_mei.その他３[n] = clfun.VoucherDetails.その他３[n];
                   g_jyu_mei.その他４[n] = clfun.VoucherDetails.その他４[n];
                   g_jyu_mei.仕入単価[n] = clfun.VoucherDetails.仕入単価[n];
                   g_jyu_mei.仕入単価消費税[n] = clfun.VoucherDetails.仕入単価消費税[n];
                   g_jyu_mei.仕入小計[n] = clfun.VoucherDetails.仕入小計[n];
                   g_jyu_mei.仕入小計消費税[n] = clfun.VoucherDetails.仕入小計消費税[n];
                   g_jyu_mei.仕入税込小計[n] = clfun.VoucherDetails.仕入税込小計[n];
                   g_jyu_mei.税区分[n] = clfun.VoucherDetails.税区分[n];
                   g_jyu_mei.請求区分[n] = clfun.VoucherDetails.請求区分[n];
                   g_jyu_mei.入金区分[n] = clfun.VoucherDetails.入金区分[n];
                   g_jyu_mei.入金時伝票番号[n] = clfun.VoucherDetails.入金時伝票番号[n];
                   g_jyu_mei.入金時システム伝票番号[n] = clfun.VoucherDetails.入金時システム伝票番号[n];
                   g_jyu_mei.消費税固定売上[n] = clfun.VoucherDetails.消費税固定売上[n];
                   g_jyu_mei.消費税固定税額[n] = clfun.VoucherDetails.消費税固定税額[n];
                   g_jyu_mei.ポイント[n] = clfun.VoucherDetails.ポイント[n];
                   g_jyu_mei.消費税率[n] = clfun.VoucherDetails.消費税率[n];
                   g_jyu_mei.消費税固定売上仕[n] = clfun.VoucherDetails.消費税固定売上仕[n];
                   g_jyu_mei.消費税固定税額仕[n] = clfun.VoucherDetails.消費税固定税額仕[n];
                   g_jyu_mei.入力画面[n] = clfun.VoucherDetails.入力画面[n];
                   g_jyu_mei.受注数初期[n] = clfun.VoucherDetails.受注数初期[n];
                   g_jyu_mei.キーコード[n] = clfun.VoucherDetails.キーコード[n];
                   g_jyu_mei.セット商品メイン番号[n] = clfun.VoucherDetails.セット商品メイン番号[n];
                   g_jyu_mei.セット商品数量[n] = clfun.VoucherDetails.セット商品数量[n];
                   g_jyu_mei.POS預かり金[n] = clfun.VoucherDetails.POS預かり金[n];
                   g_jyu_mei.入力端末[n] = clfun.VoucherDetails.入力端末[n];

                }//if(clfun.VoucherDetails.データー区分[n]!=0){
		   }//for(int  n=0;n<clfun.DetailCapacity;n++){

		}




		/// <summary>
		/// Rebuilds cb_bi_list1 and cb_bi_list2 from the bikou rows of up to two note numbers. 0
		/// means "none".
		/// </summary>
		private void 商品備考リスト作成(int get_no_1,int get_no_2){

		   cb_bi_list1.Items.Clear();
		   cb_bi_list2.Items.Clear();

           // Tag stays "" unless a query returns at least one row, in which case it becomes "1".
           // The lists are hidden here and this method never shows them again.
           cb_bi_list1.Tag = "";
           cb_bi_list2.Tag = "";
		   cb_bi_list1.Visible = false;
		   cb_bi_list2.Visible = false;

           int bikou_no1=0;
           int bikou_no2=0;


          // With both numbers 0, the method returns after the reset and both lists stay empty and
          // hidden.
          if(get_no_1 ==0 && get_no_2 ==0 )return;

          bikou_no1=get_no_1;
          bikou_no2=get_no_2;

          // A lone second number is shifted into the first list. For example, (0, 7) is treated as
          // (7, 0), so 7 fills cb_bi_list1 and cb_bi_list2 stays empty.
          if(bikou_no1 ==0 ){
             bikou_no1=bikou_no2;
             bikou_no2=0;
          }

          ADODB.Connection MyCn= new ConnectionClass();
          MyCn.Open(Convert.ToString(clfun.f_dbpro("uridata")),"","", 0);
          ADODB.Recordset MyRs= new RecordsetClass();
          string sql="";
		  string str="";
          sql="select * from bikou where 備考番号="+Convert.ToString(bikou_no1)+" ORDER by 行番号 asc";
          MyRs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
          MyRs.Open(sql,MyCn, ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockReadOnly, 0);
		  // The first row's 名称 is added ahead of the contents as item 0, and SelectedIndex 0 below
		  // selects it.
		  if(!MyRs.EOF){
				cb_bi_list1.Items.Add(Convert.ToString(MyRs.Fields["名称"].Value).Trim());
				cb_bi_list1.Tag="1";
		  }

		  while (!MyRs.EOF ){
		      // Convert.ToString turns a DBNull field into "", so null or blank 表示内容 values are
		      // not added to the list.
		      str=Convert.ToString(MyRs.Fields["表示内容"].Value).Trim();
		      if(str !="" && str !=null ){
		          cb_bi_list1.Items.Add(str);
		      }
            MyRs.MoveNext();
          }

          if(cb_bi_list1.Items.Count>0)cb_bi_list1.SelectedIndex=0;
          MyRs.Close();

          // The second list is queried only when a second number remains after the shift above,
          // reusing the same connection and the closed recordset.
          if(bikou_no2 !=0){
                  str="";
                  sql="select * from bikou where 備考番号="+Convert.ToString(bikou_no2)+" ORDER by 行番号 asc";
                  MyRs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
                  MyRs.Open(sql,MyCn, ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockReadOnly, 0);
		          if(!MyRs.EOF){
				        cb_bi_list2.Items.Add(Convert.ToString(MyRs.Fields["名称"].Value).Trim());
				        cb_bi_list2.Tag="1";
		          }

		          while (!MyRs.EOF ){
		               str=Convert.ToString(MyRs.Fields["表示内容"].Value).Trim();
		               if(str !="" && str !=null ){
		                    cb_bi_list2.Items.Add(str);
		               }
                     MyRs.MoveNext();
                  }
                  MyRs.Close();

                  if(cb_bi_list2.Items.Count>0)cb_bi_list2.SelectedIndex=0;

          }


          // A single connection serves both queries and is closed only here, after the second
          // recordset is closed.
          MyCn.Close();

		}

		/// <summary>
		/// Shows gross profit amount and rate twice: in lab_top_b for the whole slip, and in
		/// lab_meient for the row at index hyouy.
		/// </summary>
		private void 行粗利計算処理(){

            decimal dec_wkurikin=0;
            decimal dec_wksiikin=0;
            decimal dec_wkkingaku=0;
            decimal dec_wkrritu=0;

            string str_wkurikin="";
            string str_wksiikin="";

            // Screens 201 and 202 get no profit display and leave both labels unchanged.
            if(clfun.g_kihon.gamenno==201 || clfun.g_kihon.gamenno==202)return;
            
            // Pass n=0 reads the header totals and pass n=1 reads the row totals. Everything after
            // the source choice is shared.
            for(int n=0;n<=1;n++){

			   if(n==0){
				   // SelectedIndex 0 compares pre-tax subtotals. Any other selection compares
				   // tax-included subtotals for both sales and purchase.
				   if(cb_lab_top.SelectedIndex ==0){
					  str_wkurikin=Convert.ToString(clfun.g_den_top.小計);
					  str_wksiikin=Convert.ToString(clfun.g_den_top.仕入小計);
				   }else{
					  str_wkurikin=Convert.ToString(clfun.g_den_top.税込小計);
					  str_wksiikin=Convert.ToString(clfun.g_den_top.仕入税込小計);
				   }
			   }else {
					if(cb_lab_top.SelectedIndex ==0){
					   // hyouy must be a valid row index, or the array access throws.
					   str_wkurikin=Convert.ToString(clfun.VoucherDetails.小計[hyouy]);
					   str_wksiikin=Convert.ToString(clfun.VoucherDetails.仕入小計[hyouy]);
					}else{
					   str_wkurikin=Convert.ToString(clfun.VoucherDetails.税込小計[hyouy]);
					   str_wksiikin=Convert.ToString(clfun.VoucherDetails.仕入税込小計[hyouy]);
					}
			   }

               // Empty text becomes "0" so Convert.ToDecimal has a number to parse. Non-numeric
               // text would still throw.
               if(str_wkurikin=="" || str_wkurikin==null)str_wkurikin="0";
               if(str_wksiikin=="" || str_wksiikin==null)str_wksiikin="0";

               dec_wkurikin=Convert.ToDecimal(str_wkurikin);
               dec_wksiikin=Convert.ToDecimal(str_wksiikin);

               dec_wkkingaku=dec_wkurikin-dec_wksiikin;

               //粗利率
               dec_wkrritu=0;
               // The rate is a percentage of sales, and zero sales leaves it at 0 instead of
               // dividing by zero. Example: sales 1000 and purchase 750 give an amount of 250 and
               // a rate of 25.
               if(dec_wkurikin !=0){
                   dec_wkrritu=dec_wkkingaku/dec_wkurikin*100;
               }

               // Both values are rounded by f_端数処理 with the same arguments, after the rate is
               // computed from the unrounded amount.
               dec_wkkingaku=clfun.f_端数処理(dec_wkkingaku, 0, 2);
               dec_wkrritu=clfun.f_端数処理(dec_wkrritu, 0, 2);

			   if(n==0){
				  lab_top_b.Text="粗利額:"+clfun.数字表示(Convert.ToString(dec_wkkingaku))+"  粗利率:"+clfun.数字表示(Convert.ToString(dec_wkrritu))+"％";
			   }else{
				   lab_meient.Text="粗利額:"+clfun.数字表示(Convert.ToString(dec_wkkingaku))+"  粗利率:"+clfun.数字表示(Convert.ToString(dec_wkrritu))+"％";
			   }



			}
        }



		/// <summary>
		/// Fills top_mitu01 to top_mitu04 with one default comment each, one for each データー区分 value
		/// 1 to 4 in bikou_komento.
		/// </summary>
		private void 初期見積コメント表示処理(){
            
            ADODB.Connection MyCn= new ConnectionClass();
            ADODB.Recordset MyRs= new RecordsetClass();
            MyCn.Open(Convert.ToString(clfun.f_dbpro("uridata")),"","", 0);
            MyRs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
        
            // Within each データー区分, rows are ordered by 初期フラグ descending and then 連番 ascending. The
            // first match Find reaches is therefore the flagged row, or the lowest 連番 if none is
            // flagged.
            string sql="select 表示内容,データー区分 from  bikou_komento where (データー区分>=1 and 4>=データー区分) order by データー区分 asc ,初期フラグ desc,連番 asc";
            MyRs.Open(sql,MyCn, ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockReadOnly, 0);
		    // An empty result leaves all four text boxes unchanged.
		    if(!MyRs.EOF){

			     // Find searches forward from the current record. Right after Open that is the
			     // first record. A failed search leaves the cursor at EOF, and then the text box
			     // keeps its old value.
			     MyRs.Find(@"データー区分=1",0, ADODB.SearchDirectionEnum.adSearchForward, 0);
			     if(!MyRs.EOF){
				        top_mitu01.Text=Convert.ToString(MyRs.Fields["表示内容"].Value);
			     }

			     // MoveFirst rewinds after each search, so a failed earlier Find, which parks the
			     // cursor at EOF, cannot stop the next value from being found.
			     MyRs.MoveFirst();
			     MyRs.Find(@"データー区分=2",0, ADODB.SearchDirectionEnum.adSearchForward, 0);
			     if(!MyRs.EOF){
				        top_mitu02.Text=Convert.ToString(MyRs.Fields["表示内容"].Value);
			     }

			     MyRs.MoveFirst();
			     MyRs.Find(@"データー区分=3",0, ADODB.SearchDirectionEnum.adSearchForward, 0);
			     if(!MyRs.EOF){
				        top_mitu03.Text=Convert.ToString(MyRs.Fields["表示内容"].Value);
			     }

			     MyRs.MoveFirst();
			     MyRs.Find(@"データー区分=4",0, ADODB.SearchDirectionEnum.adSearchForward, 0);
			     if(!MyRs.EOF){
				        top_mitu04.Text=Convert.ToString(MyRs.Fields["表示内容"].Value);
			     }

			     MyRs.MoveFirst();
		    }



		    MyRs.Close();
		    MyCn.Close();






			return;



		}

		/// <summary>
		/// Prepares a duplicated slip by blanking the document number that belongs to its kind, in
		/// the header, in every detail row, and in the matching number box.
		/// </summary>
		private void 伝票複写処理(){

            if(clfun.g_den_top.データー区分!=0){
				for(int n=0;n<clfun.DetailCapacity;n++){
					// The switch is on the header's データー区分, not the row's, so all DetailCapacity
					// rows are cleared alike, including empty ones.
					switch(clfun.g_den_top.データー区分){
						case 1:
						case 2:
						case 11:
						case 12:
							// Header fields and the text box are cleared once, on the first pass.
							if(n==0){
								clfun.g_den_top.売買番号="";
								clfun.g_den_top.システム売買番号=0;
								denno_u.Text="";
							}
							clfun.VoucherDetails.売買番号[n]="";
							clfun.VoucherDetails.システム売買番号[n]=0;

							break;
						// Kinds 3 and 13, and any value not listed, keep their numbers unchanged.
						case 3:
						case 13:
							break;
						case 4:
						case 14:
							if(n==0){
								clfun.g_den_top.予約番号="";
								clfun.g_den_top.システム予約番号=0;
								denno_j.Text="";
							}
							clfun.VoucherDetails.予約番号[n]="";
							clfun.VoucherDetails.システム予約番号[n]=0;
							break;
						case 5:
							if(n==0){
								clfun.g_den_top.見積番号="";
								clfun.g_den_top.システム見積番号=0;
								denno_m.Text="";
							}
							clfun.VoucherDetails.見積番号[n]="";
							clfun.VoucherDetails.システム見積番号[n]=0;
						    break;

					}
				}
			}
 
            // The copy button label is hidden whether or not anything was cleared, including when
            // the header データー区分 is 0.
            lab_bt_dencopy.Visible=false;
            return;
		}

		/// <summary>
		/// Re-sorts the detail rows by the product master's sort order and redraws the grid and
		/// totals.
		/// </summary>
		private void 明細整列処理(){

           // The rows are written to the trn work file first, so the update below has data to act
           // on. The sorted rows are read back only after it.
           明細整理処理_trnファイル作成();
           明細整列処理_変数trn保存();


           ADODB.Connection Mycn_s=new ConnectionClass();
           ADODB.Recordset Myrs_s=new RecordsetClass();
           Mycn_s.Open(Convert.ToString(clfun.f_dbpro("trn_meisai_sort")),"","", 0);
           // The INNER JOIN updates only rows whose 商品番号 exists in syouhin. Rows with no product
           // match keep their previous ソート番号.
           string sql_s="update trn_urimei INNER JOIN syouhin ON trn_urimei.商品番号=syouhin.商品番号 set trn_urimei.ソート番号=syouhin.ソート番号";
           Myrs_s.Open(sql_s,Mycn_s, ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockPessimistic, 0);
           Mycn_s.Close();

           // This call rebuilds the in-memory rows from the work file after ソート番号 has been set, so
           // it must follow the update.
           明細整列処理_ソート合算変数戻処理();

           // flg_hyous is 1 only while the grid is cleared and redrawn, and it is set back to 0 at
           // the end.
           flg_hyous=1;
           入力表クリア処理();
           明細行全体表示処理(0,0);

           合計表表示処理();

           TransactionDateBox.Focus();
           // Focus moves to the date box, and the grid's current cell is set to column 1 of the
           // first row.
           DetailGrid.CurrentCell=DetailGrid[1,0];
           flg_hyous=0;


		}



	}//SlipEntryForm
}//namespace hanbai200
