/*
 * Sets up the filter panels and grid headers of SummaryForm for each kind of sales or purchase
 * report. Every 書式_ method follows the same order: it sizes ResultGrid, builds a "■"-separated
 * header list chosen by clfun.g_kihon.gamenno, and passes it to 設定_表項目設定. It then enables each
 * filter condition with one 設定抽出条件 call and most methods finish with 書式設定_初期グループ, 行番号設定 and
 * 用紙設定処理. 設定抽出条件 shows the panel for a condition name, fills its combo box from defaults picked by
 * screen-number ranges or from a comma list, then restores the combo's index from a value read
 * through clfun.f_dread. The screen number in clfun.g_kihon is shared state read throughout.
 */
using System; using System.Collections.Generic; using System.Collections; using System.ComponentModel; using System.Drawing; using System.Data; using System.Windows.Forms;using System.Data.OleDb; namespace hanbai200
{
    public partial class SummaryForm : Form
    {
        /// <summary>
        /// Shows and fills one filter panel: get_name picks the panel, a non-empty get_labname
        /// replaces its caption, and get_atai is either a comma list of combo items or, for the CD
        /// cases, "r"/"g" flags. get_atai2 is read only by the "CD顧客" case.
        /// </summary>
        private void 設定抽出条件(string get_name, string get_labname, string get_atai, string get_atai2)
        {
            string[] tmp = new string[20]; int ix02; int ix03; int ix04; int ix07; int ix08; int ix09; int ix10; int ix11; string szTemp; string szColor;
            // A get_name with no matching case changes nothing here, and the second switch below
            // acts only for the five combo cases.
            var strwork = get_name; switch(strwork){
// "ymd-ymd" leaves pl_ymd1_1 visible; "ymd" on the next line hides it and keeps only the first
// part of the panel.
case "ymd-ymd": pl_ymd1.Visible=true; pl_ymd1.Tag="1"; if(get_labname!=""){lab_ymd1.Text=get_labname;  } break;
case "ymd": pl_ymd1.Visible=true; pl_ymd1.Tag="1"; pl_ymd1_1.Visible=false;if(get_labname!=""){lab_ymd1.Text=get_labname;  }break;

// The y-m-d family shares pl_ymd3 and differs only in which sub-panels it hides; for example "y"
// hides the month, day, second-year and second-month parts and leaves just the year input.
case "y-m-d-y-m": pl_ymd3.Visible=true; pl_ymd3.Tag="1"; if(get_labname!="") { lab_y_m_d.Text=get_labname; } break;
case "y-m-y-m": pl_ymd3.Visible=true; pl_ymd3.Tag="1"; pl_ymd3_d.Visible=false; if(get_labname!="") { lab_y_m_d.Text=get_labname; } break;
case "y-m-d-y": pl_ymd3.Visible=true; pl_ymd3.Tag="1"; SecondMonthPanel.Visible=false; if(get_labname!="") { lab_y_m_d.Text=get_labname; } break;
case "y-m-d": pl_ymd3.Visible=true; pl_ymd3.Tag="1"; SecondYearPanel.Visible=false; SecondMonthPanel.Visible=false; if(get_labname!="") { lab_y_m_d.Text=get_labname; } break;
case "y-m": pl_ymd3.Visible=true; pl_ymd3.Tag="1"; pl_ymd3_d.Visible=false; SecondYearPanel.Visible=false; SecondMonthPanel.Visible=false; if(get_labname!="") { lab_y_m_d.Text=get_labname; } break;
case "y": pl_ymd3.Visible=true; pl_ymd3.Tag="1"; MonthPanel.Visible=false; pl_ymd3_d.Visible=false; SecondYearPanel.Visible=false; SecondMonthPanel.Visible=false; if(get_labname!="") { lab_y_m_d.Text=get_labname; } break;


// With an empty get_atai, tmp keeps all 20 slots and only the first two are set, so the rest stay
// null. Otherwise Split replaces the array with exactly the listed entries.
case "消費税": TaxPanel.Visible=true; TaxPanel.Tag="1"; if(get_atai=="") { tmp[0]="税抜集計"; tmp[1]="税込集計"; } else { tmp=get_atai.Split(','); } if(get_labname!="") { lab_pl_tax.Text=get_labname; }
	// Null and empty entries are skipped, so "全部,振込,,現金" adds three items and the unused default
	// slots add none.
	for(ix02=0; ix02<tmp.GetLength(0); ix02 ++){ if(tmp[ix02]!="" && tmp[ix02]!=null) { TaxComboBox.Items.Add(tmp[ix02]); } }
	// Index 0 needs at least one item; a get_atai made only of commas adds none, and setting
	// SelectedIndex then throws ArgumentOutOfRangeException.
	TaxComboBox.SelectedIndex=0; break; 

case "明細": pl_meisai.Visible=true; pl_meisai.Tag="1"; if(get_atai=="") { tmp[0]="合計のみ"; tmp[1]="明細表示"; } else { tmp=get_atai.Split(','); } if(get_labname!="") { lab_pl_meisai.Text=get_labname; }
	for(ix03=0; ix03<tmp.GetLength(0); ix03 ++){ if(tmp[ix03]!="" && tmp[ix03]!=null) { cb_meisai.Items.Add(tmp[ix03]); } }
	cb_meisai.SelectedIndex=0; break;

case "一括":	pl_ikatu.Visible=true; pl_ikatu.Tag="1"; if(get_atai=="") { tmp[0]="個別集計"; tmp[1]="一括集計"; } else { tmp=get_atai.Split(','); } if(get_labname!="") { lab_pl_ikatu.Text=get_labname; }
	for(ix04=0; ix04<tmp.GetLength(0); ix04 ++){ if(tmp[ix04]!="" && tmp[ix04]!=null) { cb_ikatu.Items.Add(tmp[ix04]); } }
	cb_ikatu.SelectedIndex=0; break;

case "種類": pl_syurui.Visible=true; pl_syurui.Tag="1";
		// tmp[1] is set only for screens 1000–2999 and 4000–4999. For screen 3001 it stays null,
		// so the loop adds just "全部" and "現金".
		if(get_atai=="") { tmp[0]="全部";
		  if(clfun.g_kihon.gamenno>=1000&&clfun.g_kihon.gamenno<=1999) { tmp[1]="買掛"; }
		  if(clfun.g_kihon.gamenno>=2000&&clfun.g_kihon.gamenno<=2999) { tmp[1]="売掛"; }
		  if(clfun.g_kihon.gamenno>=4000&&clfun.g_kihon.gamenno<=4999) { tmp[1]="売掛"; }
		  tmp[2]="現金";
		} else { tmp=get_atai.Split(','); } if(get_labname!="") { lab_pl_syurui.Text=get_labname; }
	for(ix07=0; ix07<tmp.GetLength(0); ix07 ++){ if(tmp[ix07]!="" && tmp[ix07]!=null) { cb_syurui.Items.Add(tmp[ix07]); } }
	cb_syurui.SelectedIndex=0; break;

case "日付": pl_ymdselect.Visible=true; pl_ymdselect.Tag="1";
		// Defaults depend on the screen range. For 1900–1999 and 2900–2999 the second item is
		// "納品予定日". Screen 4950 gets "受注日付" first but "請求日付" second, because the "納品予定日" test
		// covers only the 1900s and 2900s. Screens 3000–3999 get two items instead of three.
		if(get_atai==""){
		  if((clfun.g_kihon.gamenno>=1000&&clfun.g_kihon.gamenno<=2999)||(clfun.g_kihon.gamenno>=4000&&clfun.g_kihon.gamenno<=4999)) {
			if(clfun.g_kihon.gamenno>=1000&&clfun.g_kihon.gamenno<=1899) { tmp[0]="仕入日付"; }
			if(clfun.g_kihon.gamenno>=2000&&clfun.g_kihon.gamenno<=2899) { tmp[0]="売上日付"; }
			if(clfun.g_kihon.gamenno>=4000&&clfun.g_kihon.gamenno<=4899) { tmp[0]="売上日付"; }
			if(clfun.g_kihon.gamenno>=1900&&clfun.g_kihon.gamenno<=1999) { tmp[0]="発注日付"; }
			if(clfun.g_kihon.gamenno>=2900&&clfun.g_kihon.gamenno<=2999) { tmp[0]="受注日付"; }
			if(clfun.g_kihon.gamenno>=4900&&clfun.g_kihon.gamenno<=4999) { tmp[0]="受注日付"; }
			if((clfun.g_kihon.gamenno>=1900&&clfun.g_kihon.gamenno<=1999)||(clfun.g_kihon.gamenno>=2900&&clfun.g_kihon.gamenno<=2999)) { tmp[1]="納品予定日"; } else { tmp[1]="請求日付"; }
			tmp[2]="入力日付"; }
		  if(clfun.g_kihon.gamenno>=3000&&clfun.g_kihon.gamenno<=3999) { tmp[0]="処理日付"; tmp[1]="入力日付"; }
		} else { tmp=get_atai.Split(','); } if(get_labname!="") { lab_pl_ymdselect.Text=get_labname; }
	for(ix08=0; ix08<tmp.GetLength(0); ix08 ++){ if(tmp[ix08]!="" && tmp[ix08]!=null) { cb_ymdselect.Items.Add(tmp[ix08]); } }
	cb_ymdselect.SelectedIndex=0; break;

// With an empty get_atai, tmp stays all null, so the flag loop hides nothing and both sub-panels
// stay visible.
case "CD顧客": pl_ko.Visible=true; pl_ko.Tag="1"; if(get_atai!="") { tmp=get_atai.Split(','); }
	      // get_atai2 must be numeric text within Int16 range, since Convert.ToInt16 throws
	      // FormatException on empty text. Every call of this case here passes the screen number.
	      if(Convert.ToInt16(get_atai2)>=1000&&Convert.ToInt16(get_atai2)<=1999) { PartyTypeLabel.Text="仕入先"; }
	      if(Convert.ToInt16(get_atai2)>=2000&&Convert.ToInt16(get_atai2)<=2999) { PartyTypeLabel.Text="顧　客"; }
	      if(Convert.ToInt16(get_atai2)>=4000&&Convert.ToInt16(get_atai2)<=4999) { PartyTypeLabel.Text="顧　客"; }
	      // An explicit label overrides the caption chosen from the screen range above.
	      if(get_labname!="") { PartyTypeLabel.Text=get_labname; }
	// The flag "r" hides pl_ko_1 and "g" hides pl_ko_gl; "r,g" hides both.
	for(ix09=0; ix09<tmp.GetLength(0); ix09 ++){ if(tmp[ix09]=="r") { pl_ko_1.Visible=false; }  if(tmp[ix09]=="g") { pl_ko_gl.Visible=false; }  }
	// The heading panel is shown here only when the customer group part stayed visible.
	if(pl_ko_gl.Visible==true) { pl_gl_midasi.Visible=true; } break;

case "CD商品": pl_syou.Visible=true; pl_syou.Tag="1"; if(get_atai!="") { tmp=get_atai.Split(','); } lab_syou.Text="商　品"; if(get_labname!="") { lab_syou.Text=get_labname; }
	for(ix10=0; ix10<tmp.GetLength(0); ix10 ++){ if(tmp[ix10]=="r") { pl_syou_1.Visible=false; }  if(tmp[ix10]=="g") { pl_syou_gl.Visible=false; }  }
	// Unlike "CD顧客", this case decides on the heading panel from whether the get_atai text
	// contains 'g', not from the sub-panel's visibility.
	if(get_atai.IndexOf('g')==-1) { pl_gl_midasi.Visible=true; } break;

case "CD社員": pl_sya.Visible=true; pl_sya.Tag="1"; if(get_atai!="") { tmp=get_atai.Split(','); } lab_sya.Text="社　員"; if(get_labname!="") { lab_sya.Text=get_labname; }
	for(ix11=0; ix11<tmp.GetLength(0); ix11 ++){ if(tmp[ix11]=="r") { pl_sya_1.Visible=false; }  if(tmp[ix11]=="g") { pl_sya_gl.Visible=false; }  }
	if(get_atai.IndexOf('g')==-1) { pl_gl_midasi.Visible=true; } break; }

// The screen number is zero-padded to four digits for the key, so screen 45 gives
// "帳票画面0045cb_tax".
szTemp=Convert.ToString(clfun.g_kihon.gamenno).PadLeft(4,'0'); szColor=""; 
// This runs after the first switch because SelectedIndex can be set only after the items exist. A
// stored value of 2 on a two-item combo would throw ArgumentOutOfRangeException.
switch(get_name)
{ case "消費税": szColor=clfun.f_dread("losystem","帳票画面"+szTemp+"cb_tax","0",0); TaxComboBox.SelectedIndex = Convert.ToInt16(clfun.Val(szColor)); break;
case "明細": szColor=clfun.f_dread("losystem","帳票画面"+szTemp+"cb_meisai","0",0); cb_meisai.SelectedIndex = Convert.ToInt16(clfun.Val(szColor)); break;
case "一括": szColor=clfun.f_dread("losystem","帳票画面"+szTemp+"cb_ikatu","0",0); cb_ikatu.SelectedIndex = Convert.ToInt16(clfun.Val(szColor)); break;
case "種類": szColor=clfun.f_dread("losystem","帳票画面"+szTemp+"cb_syurui","0",0); cb_syurui.SelectedIndex = Convert.ToInt16(clfun.Val(szColor)); break;
case "日付": szColor=clfun.f_dread("losystem","帳票画面"+szTemp+"cb_ymdselect","0",0); cb_ymdselect.SelectedIndex = Convert.ToInt16(clfun.Val(szColor)); break; }
} // 設定抽出条件

private void 書式_売上仕入集計表()
{
  // The grid is sized before the header list is applied. The list below expands to 12 entries, one
  // per column.
  ResultGrid.ColumnCount=12;
  ResultGrid.RowCount=2;
 string strFormat="";
  ResultGrid.Columns[0].HeaderText="";
  switch(clfun.g_kihon.gamenno){
    // Each "■"-separated entry is header text followed by two numbers; the first entry has a blank
    // header.
    case 1001: strFormat=" ,50,22■仕入先番号,100,21■仕入先名,200,21■仕　入,90,23■返　品,92,23■合　計,92,23■仕入数,90,23■"; break;
    case 1002: strFormat=" ,50,22■商品番号,100,21■商品名,200,21■仕　入,90,23■返　品,92,23■合　計,92,23■仕入数,90,23■"; break;
    case 1003: strFormat=" ,50,22■社員番号,100,21■社員名,200,21■仕　入,90,23■返　品,92,23■合　計,92,23■仕入数,90,23■"; break;
    case 2001: case 4001: strFormat=" ,50,22■顧客番号,100,21■顧客名,200,21■売　上,90,23■返　品,92,23■合　計,92,23■売上数,90,23■"; break;
    case 2002: case 4002: strFormat=" ,50,22■商品番号,100,21■商品名,200,21■売　上,90,23■返　品,92,23■合　計,92,23■売上数,90,23■"; break;
    case 2003: case 4003: strFormat=" ,50,22■社員番号,100,21■社員名,200,21■売　上,90,23■返　品,92,23■合　計,92,23■売上数,90,23■"; break; }
  // The common tail adds five entries to the seven from the switch, giving the 12 columns set
  // above.
  strFormat+="返品数,92,23■件数,60,23■ ,0,0■ ,0,0 ■ ,0,0";
  設定_表項目設定(strFormat);

  設定抽出条件("CD顧客",""   ,"",Convert.ToString(clfun.g_kihon.gamenno)); // ●予約帳票画面番号
  設定抽出条件("CD商品",""   ,"","");
  設定抽出条件("CD社員",""   ,"","");
  設定抽出条件("日付","" ,"",Convert.ToString(clfun.g_kihon.gamenno));
  設定抽出条件("種類","" ,"",Convert.ToString(clfun.g_kihon.gamenno));
  設定抽出条件("ymd-ymd",""   ,"","");
  設定抽出条件("消費税",""   ,"","");
  設定抽出条件("明細",""   ,"","");
  // The "一括" option appears only on screens 2001 and 4001.
  if(clfun.g_kihon.gamenno==2001 || clfun.g_kihon.gamenno==4001){
    設定抽出条件("一括",""   ,"","");
  }

  書式設定_初期グループ();
  行番号設定(0,0);
  用紙設定処理("A4","yoko");
} // 書式_売上仕入集計表

  private void 書式_売上仕入明細表()
  {
    // Seven entries from the switch plus the three appended below make ten, matching ColumnCount.
    ResultGrid.ColumnCount=10;
    ResultGrid.RowCount=2;
    ResultGrid.ColumnCount=10;
    ResultGrid.RowCount=2;
 string strFormat="";
    ResultGrid.Columns[0].HeaderText="";
    switch(clfun.g_kihon.gamenno){
      case 1004:case 1005:
	strFormat=" ,50,22■仕入日付,100,21■請求日付,100,21■伝票番号,100,21■区分,100,22■仕入先/商品番号,150,21■仕入先/商品名,200,21■";
	break;
      case 2004:case 2005:
	strFormat=" ,50,22■売上日付,100,21■請求日付,100,21■伝票番号,100,21■区分,100,22■顧客/商品番号,150,21■顧客/商品名,200,21■";
	break;
    }
    strFormat+="数　量,100,23■金　額,100,23■備　考,200,21";
    設定_表項目設定(strFormat);

    設定抽出条件("CD顧客"  ,""   ,"",Convert.ToString(clfun.g_kihon.gamenno)); // ●予約帳票画面番号
    設定抽出条件("CD社員"   ,""   ,"","");
    設定抽出条件("日付" ,""   ,"",Convert.ToString(clfun.g_kihon.gamenno));
    設定抽出条件("種類" , ""   ,"",Convert.ToString(clfun.g_kihon.gamenno));
    設定抽出条件("ymd-ymd" ,""   ,"","");
    設定抽出条件("消費税"  ,""   ,"","");

    書式設定_初期グループ();
    行番号設定(0,0);
    用紙設定処理("A4","yoko");
  } // 書式_売上仕入明細表

  private void 書式_売上一覧表()
  {
    ResultGrid.ColumnCount=10;
    ResultGrid.RowCount=2;
 string strFormat="";
    switch(clfun.g_kihon.gamenno){
      // Both lists have ten entries, one per column. For any other screen, strFormat stays empty
      // and the header step is skipped.
      case 1005: strFormat=" ,50,22■仕入日付,100,21■請求日付,100,21■伝票番号,100,21■仕入先番号,250,21■仕入先名,300,21■税抜額,100,23■消費税,100,23■税込額,100,23■伝票種類,100,23■"; break;
      case 2005: strFormat=" ,50,22■売上日付,100,21■請求日付,100,21■伝票番号,100,21■顧客番号,250,21■顧客名,300,21■税抜額,100,23■消費税,100,23■税込額,100,23■伝票種類,100,23■"; break; }
    if(strFormat!="") { 設定_表項目設定(strFormat); }

    設定抽出条件("CD顧客"  ,""   ,"",Convert.ToString(clfun.g_kihon.gamenno)); // ●予約帳票画面番号
    設定抽出条件("CD社員"   ,""   ,"","");
    設定抽出条件("日付" ,""   ,"",Convert.ToString(clfun.g_kihon.gamenno));
    設定抽出条件("種類" , ""   ,"",Convert.ToString(clfun.g_kihon.gamenno));
    設定抽出条件("ymd-ymd" ,""   ,"","");

    書式設定_初期グループ();
    行番号設定(0,0);
    用紙設定処理("A4","yoko");
  } // 書式_売上一覧表

private void 書式_入金一覧表()
{
  ResultGrid.ColumnCount=12;
  ResultGrid.RowCount=2;
 string strFormat="";
  switch(clfun.g_kihon.gamenno){
    // Twelve entries, matching the twelve columns.
    case 1006: strFormat=" ,50,22■支払・請求日,100,22■伝票番号,80,22■仕入先番号・仕入先名,200,21■振込額,100,23■相殺額,100,23■値引額,100,23■値増額,100,23■振込手数料,100,23■その他,100,23■合　計,100,23■支払方法・備考,400,21"; break;
    case 2006: strFormat=" ,50,22■入金・請求日,100,22■伝票番号,80,22■顧客番号・顧客名,200,21■入金額,100,23■相殺額,100,23■値引額,100,23■値増額,100,23■振込手数料,100,23■その他,100,23■合　計,100,23■支払方法・備考,400,21"; break; }
  if(strFormat!="") { 設定_表項目設定(strFormat); }
  設定抽出条件("CD顧客"  , ""   ,"",Convert.ToString(clfun.g_kihon.gamenno)); // ●予約帳票画面番号
  // Passing an explicit list makes the "日付" case skip its screen-number defaults; purchase screens
  // (1000–1999) get the payment date wording.
  if(clfun.g_kihon.gamenno>=1000&&clfun.g_kihon.gamenno<=1999) { 設定抽出条件("日付" ,""   , "支払日付,請求日付,入力日付","" ); }
  else { 設定抽出条件("日付" ,""   , "入金日付,請求日付,入力日付","" ); }
  // These five items replace the "種類" defaults, which would otherwise depend on the screen range.
  設定抽出条件("種類"  , ""   ,"全部,振込,現金,手形,その他","");
  設定抽出条件("ymd-ymd"  ,""   ,"","");

  書式設定_初期グループ();
  行番号設定(0,0);  用紙設定処理("A4","yoko");
}

  private void 書式_売上仕入発生一覧()
  {
    ResultGrid.ColumnCount=10;
    ResultGrid.RowCount=2;
    // Four base entries, two from the switch and four appended below make the ten columns.
    string strFormat=" ,50,22■日付,100,21■伝票番号,100,21■伝票種類,100,21■";
    switch(clfun.g_kihon.gamenno){
      case 1007: case 2007: strFormat+="商品番号,250,21■商品名,300,21■"; break;
      case 1008: strFormat+="仕入先番号,250,21■仕入先名,300,21■"; break;
      case 2008: strFormat+="顧客番号,250,21■顧客名,300,21■"; break; }
    strFormat+="税抜額,100,23■消費税,100,23■税込額,100,23■数量,100,23■";
    設定_表項目設定(strFormat);

    // On product-based screens 1007 and 2007, "r,g" hides both optional parts of the customer
    // panel.
    if(clfun.g_kihon.gamenno==1007 || clfun.g_kihon.gamenno==2007) { 設定抽出条件("CD顧客",""   ,"r,g",Convert.ToString(clfun.g_kihon.gamenno) ); } 
    else { 設定抽出条件("CD顧客",""   ,"",Convert.ToString(clfun.g_kihon.gamenno) ); }
    if(clfun.g_kihon.gamenno>=1000&&clfun.g_kihon.gamenno<=1999) { 設定抽出条件("明細"  , "伝票種類"   ,"全部,仕入,返品","" ); } else { 設定抽出条件("明細"  , "伝票種類"   ,"全部,売上,返品","" ); }
    設定抽出条件("日付","" ,"",Convert.ToString(clfun.g_kihon.gamenno));
    // The mirror case: on 1008 and 2008, "r,g" hides both optional parts of the product panel.
    if(clfun.g_kihon.gamenno==1008 || clfun.g_kihon.gamenno==2008) { 設定抽出条件("CD商品" ,""   ,"r,g","" ); } else { 設定抽出条件("CD商品" ,""   ,"","" ); }
    設定抽出条件("CD社員"   ,""   ,"","");
    設定抽出条件("集計売上"  ,""   ,"","");
    設定抽出条件("ymd-ymd"  ,""   ,"","");
    設定抽出条件("消費税"  ,""   ,"","");

    書式設定_初期グループ();
    行番号設定(0,0);
    用紙設定処理("A4","yoko");
  } // 書式_売上仕入発生一覧

  private void 書式_売仕月別推移表()
  {
    ResultGrid.ColumnCount=16;
    ResultGrid.RowCount=2;
 string strFormat=" ,50,22■日付,100,21■伝票番号,100,21■伝票種類,100,21■";
    switch(clfun.g_kihon.gamenno){
      case 1009: strFormat=" ,50,22■仕入先番号,200,21■仕入先名,300,21■"; break;
      case 2009: strFormat=" ,50,22■顧客番号,200,21■顧客名,300,21■"; break;
      case 1010: case 2010: strFormat=" ,50,22■商品番号,200,21■商品名,300,21■"; break;
      case 1011: case 2011: strFormat=" ,50,22■社員番号,200,21■社員名,300,21■"; break;
    }
    設定_表項目設定(strFormat+"1,120,23■2,120,23■3,120,23■4,120,23■5,120,23■6,120,23■7,120,23■8,120,23■9,120,23■10,120,23■11,120,23■12,120,23■合　計,120,23■");

    設定抽出条件("CD顧客",""   ,"r,g",Convert.ToString(clfun.g_kihon.gamenno) );
    設定抽出条件("CD商品"  ,""   ,"","");
    設定抽出条件("CD社員"   ,""   ,"","");
    設定抽出条件("日付"  ,""   ,"",Convert.ToString(clfun.g_kihon.gamenno));
    設定抽出条件("種類" ,""   ,"",Convert.ToString(clfun.g_kihon.gamenno));

    if(clfun.g_kihon.gamenno>=1000&&clfun.g_kihon.gamenno<=1999) { 設定抽出条件("明細"  , "伝票種類"   ,"全部,仕入,返品","" ); } else { 設定抽出条件("明細"  , "伝票種類"   ,"全部,売上,返品","" ); }
    設定抽出条件("y-m"  , ""   ,"","");
    設定抽出条件("一括"  , "集計項目"   ,"税抜額,税込額,数量","");

    書式設定_初期グループ();
    行番号設定(0,0);    用紙設定処理("A4","yoko");
    
    // The start month must already be in YearBox and MonthBox, since the first day of that month
    // is the base for the header loop.
    string ymdfromtimer=clfun.datehtos(Convert.ToString(YearBox.Text)+"/"+Convert.ToString(MonthBox.Text)+"/01"); // 日付の初期値を取得
    long print_nums=Convert.ToInt64(ymdfromtimer);
    // This walks back twelve months, treating the number as yyyymmdd digits as the Substring(4,2)
    // month test does. It fills columns 14 down to 3 and leaves column 15 for the total.
    for(int ix=1; ix<=12; ix ++)
    {
      clfun.datestohyouji(Convert.ToString(print_nums), clfun.g_kihon.和西暦表示フラグ);
      ResultGrid.Columns[15-ix].HeaderText=clfun.DateParts.h_yy+clfun.DateParts.h_mm;

      print_nums-=100;
      // Subtracting 100 from 20240101 gives 20240001. Month "00" then subtracts 8800, giving
      // 20231201, which is December of the year before.
      if(Convert.ToString(print_nums).Substring(4,2)=="00") { print_nums-=8800; }
    }
  } // 書式_売仕月別推移表

  private void 書式_売仕日別推移表()
  {
  // Both dates are converted with clfun.datehtos before the grid is built.
  string ymdfrom=Convert.ToString(clfun.datehtos(StartDateBox.Text)); string ymdto=Convert.ToString(clfun.datehtos(EndDateBox.Text));
  long c1=Math.Abs(clfun.datesagaku(ymdfrom,ymdto));
  ResultGrid.ColumnCount=10;
  ResultGrid.RowCount=2;
 string strFormat=" ,50,22■日付,100,21■伝票番号,100,21■伝票種類,100,21■";
    switch(clfun.g_kihon.gamenno){
      case 1012: strFormat=" ,50,22■仕入先番号,200,21■仕入先名,300,21■"; break;
      case 2012: strFormat=" ,50,22■顧客番号,200,21■顧客名,300,21■"; break;
      case 1013: case 2013: strFormat=" ,50,22■商品番号,200,21■商品名,300,21■"; break;
      case 1014: case 2014: strFormat=" ,50,22■社員番号,200,21■社員名,300,21■"; break;
    }
    // Seven identical "月日" placeholders follow the three leading entries, making ten columns.
    for(int ix=1; ix<=7; ix ++)
    { strFormat+="月日,120,23■"; }
    設定_表項目設定(strFormat);

    設定抽出条件("CD顧客",""   ,"r,g",Convert.ToString(clfun.g_kihon.gamenno));
    設定抽出条件("CD商品"  ,""   ,"","");
    設定抽出条件("CD社員"   , ""   ,"","");
    設定抽出条件("日付"  ,""   ,"",Convert.ToString(clfun.g_kihon.gamenno));
    設定抽出条件("種類"  ,""   ,"",Convert.ToString(clfun.g_kihon.gamenno));

    if(clfun.g_kihon.gamenno>=1000&&clfun.g_kihon.gamenno<=1999) { 設定抽出条件("明細"  , "伝票種類"   ,"全部,仕入,返品","" ); } else { 設定抽出条件("明細"  , "伝票種類"   ,"全部,売上,返品","" ); }
    設定抽出条件("ymd-ymd"  ,""   ,"","" );
    設定抽出条件("一括"  , "集計項目"   ,"税抜額,税込額,数量","" );

    書式設定_初期グループ();
    行番号設定(0,0);    
    用紙設定処理("A4","yoko");

    // This runs after the shared setup calls, so it is the last header written here; the seventh
    // "月日" column becomes the total.
    ResultGrid.Columns[ResultGrid.ColumnCount-1].HeaderText="合　計";

  } // 書式_売仕日別推移表

  private void 書式_粗利集計表()
  {
    ResultGrid.ColumnCount=12;
    ResultGrid.RowCount=2;
 string strFormat="";
    ResultGrid.Columns[0].HeaderText="";
    switch(clfun.g_kihon.gamenno){
      case 2015: strFormat=" ,50,22■顧客番号,250,21■顧客名,300,21■"; break;
      case 2016: strFormat=" ,50,22■商品番号,250,21■商品名,300,21■"; break;
      case 2017: strFormat=" ,50,22■社員番号,250,21■社員名,300,21■"; break;
    }
    // Three entries from the switch plus nine here make twelve. The last three entries carry 0,0
    // as their numbers.
    strFormat+="売上額,100,23■個　数,100,23■原　価,100,23■粗　利,100,23■粗利率,80,23■全比率,80,23■メインシステム番号,0,0■商品システム番号,0,0■ソート用番号,0,0■";
    設定_表項目設定(strFormat);

    設定抽出条件("CD顧客",""   ,"",Convert.ToString(clfun.g_kihon.gamenno)); 
    設定抽出条件("CD商品"  ,""   ,"","");
    設定抽出条件("CD社員"   ,""   ,"","");
    設定抽出条件("日付" ,""   ,"",Convert.ToString(clfun.g_kihon.gamenno));
    設定抽出条件("種類" ,""   ,"",Convert.ToString(clfun.g_kihon.gamenno));
    設定抽出条件("ymd-ymd" ,""   ,"","");
    設定抽出条件("消費税"  ,""   ,"","");
    // The product breakdown (2016) gets no "明細" option.
    if(clfun.g_kihon.gamenno!=2016){
      設定抽出条件("明細"  ,""   ,"","");
    }
    // The five items replace the "一括" defaults and show under the caption "原価算出".
    設定抽出条件("一括"  , "原価算出"   ,"商品マスター,売上時の仕入,１年仕入平均,2ヶ月仕入平均,4ヶ月仕入平均","");

    書式設定_初期グループ();
    行番号設定(0,0);
    用紙設定処理("A4","yoko");
  } // 書式_粗利集計表

  private void 書式_掛集計表()
  {
    // Thirteen columns fit the 1018 and 2018 lists. The per-month screens 1019 and 2019 reset the
    // count to ten inside their cases.
    ResultGrid.ColumnCount=13;
    ResultGrid.RowCount=2;
 string strFormat="";
    ResultGrid.Columns[0].HeaderText="";
    switch(clfun.g_kihon.gamenno){
      case 1018: strFormat=" ,50,22■番号,200,21■仕入先名,300,21■前期繰越,100,23■仕　入,100,23■消費税,100,23■合　計,100,23■支　払,100,23■期末残高,100,23■支払予定額,100,23■未支払額,100,23■END,0,11■請求先番号,0,23■";
	// Here the filter panels are set up inside each case, before the header list is applied.
	設定抽出条件("CD顧客",""   ,"",Convert.ToString(clfun.g_kihon.gamenno));
	設定抽出条件("y-m-d","" ,"","");
	break;
      case 2018: strFormat=" ,50,22■番号,200,21■顧客名,300,21■前期繰越,100,23■売　上,100,23■消費税,100,23■合　計,100,23■入　金,100,23■期末残高,100,23■入金予定額,100,23■未回収額,100,23■END,0,11■請求先番号,0,23■";
	設定抽出条件("CD顧客",""   ,"",Convert.ToString(clfun.g_kihon.gamenno));
	設定抽出条件("y-m-d","" ,"","");
	// Only the sales version, 2018, adds the "一括" option.
	設定抽出条件("一括","" ,"","");
	break;
      case 1019: ResultGrid.ColumnCount=10; strFormat=" ,50,22■日付,100,21■前期繰越,100,23■仕　入,100,23■消費税,100,23■合　計,100,23■支　払,100,23■期末残高,100,23■支払予定額,100,23■未支払額,100,23■END,-1,11■";
	// The per-month ledgers use "r,g" to hide both optional parts of the customer panel and use a
	// year-month range.
	設定抽出条件("CD顧客",""   ,"r,g",Convert.ToString(clfun.g_kihon.gamenno));
	設定抽出条件("y-m","" ,"","");
	break;
      case 2019: ResultGrid.ColumnCount=10; strFormat=" ,50,22■日付,100,21■前期繰越,100,23■売　上,100,23■消費税,100,23■合　計,100,23■入　金,100,23■期末残高,100,23■入金予定額,100,23■未回収額,100,23■END,-1,11■";
	設定抽出条件("CD顧客",""   ,"r,g",Convert.ToString(clfun.g_kihon.gamenno));
	設定抽出条件("y-m","" ,"","");
	break;
    }
    設定_表項目設定(strFormat);
    書式設定_初期グループ();
    行番号設定(0,0);    用紙設定処理("A4","yoko");
  } // 書式_掛集計表

  private void 書式_売掛台帳()
  {
    ResultGrid.ColumnCount=10;
    ResultGrid.RowCount=2;
    ResultGrid.Columns[0].HeaderText="";
    // The header list is passed directly because this layout does not depend on the screen number.
    設定_表項目設定(" ,50,22■日付,150,22■伝票区分,100,22■伝票No/商品No,180,21■商品名,300,21■数量,100,23■単価,100,23■小計,100,23■備考,150,21■ソート用,0,0■END,-1,11■");
    設定抽出条件("y-m-y-m","" ,"","");
    設定抽出条件("CD顧客",""   ,"",Convert.ToString(clfun.g_kihon.gamenno));
    // pl_printer is made visible only in this layout.
    pl_printer.Visible=true;
　  書式設定_初期グループ();
    行番号設定(0,0);
    用紙設定処理("A4","yoko");
  } // 書式_売掛台帳

  private void 書式_月締請求書一覧表()
  {
    ResultGrid.ColumnCount=8;
    ResultGrid.RowCount=2;
    // Both rows of every column are blanked before the headers are applied.
    for(int pr=0;pr<=ResultGrid.ColumnCount-1;pr++)
      { ResultGrid[pr,0].Value="";  ResultGrid[pr,1].Value=""; }

    ResultGrid.Columns[0].HeaderText="";
    // Eight entries, matching ColumnCount; this is the only list here whose first header field is
    // empty rather than a space.
    設定_表項目設定(",25,22■一括,50,22■顧客番号,150,21■顧客名,300,21■請求締日,100,23■請求書発行日,100,23■請求番号,100,22■金額,100,23■");

    // Explicit items and caption override the "一括" defaults.
    設定抽出条件("一括","表示方法" ,"最終発行のみ,全て表示","");
    設定抽出条件("y-m-d","" ,"","");
	
    // This layout uses "tate" paper and, unlike the others, skips 書式設定_初期グループ and 行番号設定.
    用紙設定処理("A4","tate");
  } // 書式_月締請求書一覧表

}
}
