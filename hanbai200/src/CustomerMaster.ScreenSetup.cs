/*
 * Sets up the customer master form. 画面初期設定 fills the selection combos from fixed lists and from
 * tables in two ADO databases, then calls 表書式設定 to shape the two-column result grid. Each coded
 * combo item is stored as display text padded with spaces to 100 characters, followed by its code.
 * Clicking a grid row passes that row's first column to マスター呼出. Label clicks, function keys and
 * Escape all go through one dispatcher, メインボタン_リック処理, keyed on the label's Name.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
//General
using System.Data.Common;
//MDB
using ADODB;
using ADOX;

namespace hanbai200
{
	public partial class CustomerMaster : System.Windows.Forms.Form
	{

        //*******************************************
        //
        //      メイン
        //
        //*******************************************

        public CustomerMaster()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

		}
		
		//カーソル消す
		private void 表のフォーカス消す_RowPrePaint(object sender, System.Windows.Forms.DataGridViewRowPrePaintEventArgs e)
		{
			// Clearing only the Focus bit with &= ~ keeps every other paint part, so rows still
			// draw normally but without the dotted focus rectangle.
			e.PaintParts &= ~DataGridViewPaintParts.Focus;
		}

		//行クリック
        private void hyou_Click(object sender, System.EventArgs e)
        {

            // Column 0 holds the number (ResultGrid.ColumnCount is 2, set in 表書式設定).
            // Convert.ToString turns a null cell into an empty string rather than failing.
            マスター呼出(Convert.ToString(ResultGrid[0, ResultGrid.CurrentCell.RowIndex].Value));

        }


//*******************************************************************
//      画面初期設定
//*******************************************************************

        private void 画面初期設定()
		{

            // Each coded item is the label padded to 100 characters plus the code, so the code
            // starts at index 100. For example, "売掛" becomes 2 characters, 98 spaces and then '0'.
            // PadRight does not shorten longer text, so a label over 100 characters would push the
            // code further along.
            SalesMethodCombo.Items.Clear();
            SalesMethodCombo.Items.Add("売掛".PadRight(100, ' ') + '0');
            SalesMethodCombo.Items.Add("現金販売".PadRight(100, ' ') + '1');
            // SelectedIndex -1 leaves the combo with no selection until a record is loaded or the
            // user picks one.
            SalesMethodCombo.SelectedIndex = -1;

            tax_kubun.Items.Clear();
            tax_kubun.Items.Add("外税".PadRight(100, ' ') + '0');
            tax_kubun.Items.Add("総額表示".PadRight(100, ' ') + '1');
            tax_kubun.SelectedIndex = -1;

            tax_hasu.Items.Clear();
            tax_hasu.Items.Add("四捨五入".PadRight(100, ' ') + '0');
            tax_hasu.Items.Add("切捨て".PadRight(100, ' ') + '1');
            tax_hasu.Items.Add("切上".PadRight(100, ' ') + '2');
            tax_hasu.SelectedIndex = -1;

            tax_keisan.Items.Clear();
            tax_keisan.Items.Add("商品毎".PadRight(100, ' ') + '0');
            // Codes here are not in list order (0, 3, 1, 2), so an item's index cannot be used as
            // its code.
            tax_keisan.Items.Add("行合計".PadRight(100, ' ') + '3');
            tax_keisan.Items.Add("伝票毎".PadRight(100, ' ') + '1');
            tax_keisan.Items.Add("月締請求毎".PadRight(100, ' ') + '2');
            tax_keisan.SelectedIndex = -1;

            PaymentMethodCombo.Items.Clear();
            PaymentMethodCombo.Items.Add("現金".PadRight(100, ' ') + '0');
            PaymentMethodCombo.Items.Add("振込".PadRight(100, ' ') + '1');
            PaymentMethodCombo.Items.Add("手形".PadRight(100, ' ') + '2');
            tax_keisan.SelectedIndex = -1;

            ADODB.Connection cn = new ADODB.ConnectionClass();
            ADODB.Recordset rs = new ADODB.RecordsetClass();



            // The connection string comes from clfun.f_dbpro with the key "uridata". The same
            // connection serves the kouza, syain, jigyousyo, houjin and gl queries, and is closed
            // after the gl query.
            cn.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);

            string sql1 = "select * from kouza ";
            string sql2 = "order by システム番号 asc";
            string sql = sql1 + sql2;
            // A client-side, static, read-only cursor reads the rows as a snapshot that is only
            // walked forward with MoveNext.
            rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            rs.Open(sql, cn, ADODB.CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);


            BankAccountCombo.Items.Clear();

            // The loop stops when EOF is true, so an empty table leaves the combo with no items.
            while (rs.EOF == false)
            {
                BankAccountCombo.Items.Add((Convert.ToString(rs.Fields["口座名称"].Value)).PadRight(100, ' ') + Convert.ToString(rs.Fields["システム番号"].Value));
                rs.MoveNext();
            }

            BankAccountCombo.SelectedIndex = -1;

            // The one Recordset object is reused for each query, so it must be closed before the
            // next Open on it.
            rs.Close();


            sql1 = "select * from syain ";
            sql2 = "order by ソート番号 asc";
            sql = sql1 + sql2;
            rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            rs.Open(sql, cn, ADODB.CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);


            tantou_syain.Items.Clear();

            while (rs.EOF == false)
            {
                // Here the code appended after the padded name is the employee's 社員番号.
                tantou_syain.Items.Add((Convert.ToString(rs.Fields["社員名"].Value)).PadRight(100, ' ') + Convert.ToString(rs.Fields["社員番号"].Value));
                rs.MoveNext();
            }


            tantou_syain.SelectedIndex = -1;
            rs.Close();


            sql1 = "select * from jigyousyo ";
            sql2 = "order by システム番号 asc";
            sql = sql1 + sql2;
            rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            rs.Open(sql, cn, ADODB.CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);


            tantou_jigyousyo.Items.Clear();

            while (rs.EOF == false)
            {
                tantou_jigyousyo.Items.Add((Convert.ToString(rs.Fields["事業所名"].Value)).PadRight(100, ' ') + Convert.ToString(rs.Fields["システム番号"].Value));
                rs.MoveNext();
            }


            tantou_jigyousyo.SelectedIndex = -1;
            rs.Close();


            //法人区分******
            sql1 = "select * from houjin ";
            sql2 = "order by 法人区分 asc";
            sql = sql1 + sql2;
            rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            rs.Open(sql, cn, ADODB.CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);

            houjin.Items.Clear();
            // The leading empty item gives a blank choice. Unlike the coded combos, these items
            // are the bare 法人区分 values with no padding or code.
            houjin.Items.Add("");

            while (rs.EOF == false)
            {
                houjin.Items.Add(Convert.ToString(rs.Fields["法人区分"].Value));
                rs.MoveNext();
            }
            houjin.SelectedIndex = -1;
            rs.Close();



            //勘定科目******
            sql1 = "select * from gl ";
            // Only top-level accounts are taken: GL1 nonzero, GL2 and GL3 zero, and 区分 equal to 1.
            sql2 = "where GL1 <>0 and GL2=0 and GL3=0 and 区分=1 order by GL1 asc";
            sql = sql1 + sql2;
            rs.Open(sql, cn, ADODB.CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);



            Group1Combo.Items.Clear();
            Group2Combo.Items.Clear();
            Group3Combo.Items.Clear();

            // Each of the three group combos starts with a blank entry whose code is '0'. This
            // blank is padded to 100 characters, while the GL rows below are padded to 40.
            Group1Combo.Items.Add("".PadRight(100, ' ') + '0');
            Group2Combo.Items.Add("".PadRight(100, ' ') + '0');
            Group3Combo.Items.Add("".PadRight(100, ' ') + '0');
            while (rs.EOF == false)
            {
                // Names are padded to 40 characters and GL1 is written as at least two digits. For
                // example, GL1 = 5 gives the name, then spaces up to 40, then "05", so the code
                // starts at index 40. Convert.ToInt16 throws if GL1 is null or outside the Int16
                // range.
                Group1Combo.Items.Add((Convert.ToString(rs.Fields["名称"].Value) ?? "").PadRight(40, ' ') + Convert.ToString(Convert.ToInt16(rs.Fields["GL1"].Value)).PadLeft(2, '0'));
                rs.MoveNext();

            }
            rs.Close();
            // Group2Combo and Group3Combo receive only their blank entry here.
            cn.Close();

            Group1Combo.SelectedIndex = -1;
            Group2Combo.SelectedIndex = -1;
            Group3Combo.SelectedIndex = -1;


            ADODB.Connection cn_den = new ADODB.ConnectionClass();
            ADODB.Recordset rs_den = new ADODB.RecordsetClass();


            // Print-form settings live in a separate database, reached through the key
            // "set_den_data" with its own connection and recordset.
            cn_den.Open(Convert.ToString(clfun.f_dbpro("set_den_data")), "", "", 0);


            // Only rows with 行番号 = 0 are listed, giving one item per print setting number. データー区分
            // 1 feeds type_uriage, 2 feeds type_jyuchu, 4 feeds type_mitumori and 3 feeds
            // type_seikyusyo.
            sql1 = "select * from set_den_print where データー区分=1 and 行番号=0 ";
            sql2 = "order by 伝票印刷設定番号 asc";
            sql = sql1 + sql2;
            rs_den.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            rs_den.Open(sql, cn_den, ADODB.CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);


            type_uriage.Items.Clear();

            while (rs_den.EOF == false)
            {
                type_uriage.Items.Add((Convert.ToString(rs_den.Fields["伝票種類名"].Value)).PadRight(100, ' ') + Convert.ToString(rs_den.Fields["伝票印刷設定番号"].Value));
                rs_den.MoveNext();
            }

            type_uriage.SelectedIndex = -1;
            rs_den.Close();


            sql1 = "select * from set_den_print where データー区分=2 and 行番号=0 ";
            sql2 = "order by 伝票印刷設定番号 asc";
            sql = sql1 + sql2;
            rs_den.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            rs_den.Open(sql, cn_den, ADODB.CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);

            type_jyuchu.Items.Clear();

            while (rs_den.EOF == false)
            {
                type_jyuchu.Items.Add((Convert.ToString(rs_den.Fields["伝票種類名"].Value)).PadRight(100, ' ') + Convert.ToString(rs_den.Fields["伝票印刷設定番号"].Value));
                rs_den.MoveNext();
            }

            type_jyuchu.SelectedIndex = -1;
            rs_den.Close();



            //見積書
            sql1 = "select * from set_den_print where データー区分=4 and 行番号=0 ";
            sql2 = "order by 伝票印刷設定番号 asc";
            sql = sql1 + sql2;
            rs_den.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            rs_den.Open(sql, cn_den, ADODB.CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);



            type_mitumori.Items.Clear();

            while (rs_den.EOF == false)
            {
                type_mitumori.Items.Add((Convert.ToString(rs_den.Fields["伝票種類名"].Value)).PadRight(100, ' ') + Convert.ToString(rs_den.Fields["伝票印刷設定番号"].Value));
                rs_den.MoveNext();
            }

            type_mitumori.SelectedIndex = -1;
            rs_den.Close();


            sql1 = "select * from set_den_print where データー区分=3 and 行番号=0 ";
            sql2 = "order by 伝票印刷設定番号 asc";
            sql = sql1 + sql2;
            rs_den.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            rs_den.Open(sql, cn_den, ADODB.CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);

            type_seikyusyo.Items.Clear();

            while (rs_den.EOF == false)
            {
                type_seikyusyo.Items.Add((Convert.ToString(rs_den.Fields["伝票種類名"].Value)).PadRight(100, ' ') + Convert.ToString(rs_den.Fields["伝票印刷設定番号"].Value));
                rs_den.MoveNext();
            }

            type_seikyusyo.SelectedIndex = -1;
            rs_den.Close();


            cn_den.Close();





            // Grid formatting runs last, after both connections are closed.
            表書式設定();
        }

        private void 表書式設定()
        {

            // The header height of 20 is set while resizing is enabled. Resizing is then switched
            // to DisableResizing further down, which fixes the header at that height.
            ResultGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            ResultGrid.ColumnHeadersHeight = 20;

            //表示行の高さ25(ﾋﾟｸｾﾙ単位)
            ResultGrid.RowTemplate.Height = 25;
            //列幅変更不許可
            ResultGrid.AllowUserToResizeColumns = false;
            //行高さ変更不許可
            ResultGrid.AllowUserToResizeRows = false;
            //データ変更不可
            ResultGrid.ReadOnly = true;
            //行の追加を不可とする（Mono は新規行に入れた値を保たない）
            ResultGrid.AllowUserToAddRows = false;

            // From here on the header height cannot be changed by dragging.
            ResultGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;


            //選択行背景色を変更
            ResultGrid.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightSteelBlue;

            //選択時行文字色
            ResultGrid.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;

            //選択行判別(FullRowSelect)
            ResultGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            //列数
            ResultGrid.ColumnCount = 2;

            //行数
            ResultGrid.RowCount = 1;

            //垂直スクロールだけ表示
            ResultGrid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;

            //行ヘッダー表示しない
            ResultGrid.RowHeadersVisible = false;

            //列の幅
            ResultGrid.Columns[0].Width = 150;
            ResultGrid.Columns[1].Width = 210;

            //列Cloumns[0,1]
            //列No,列名の設定
            ResultGrid.Columns[0].HeaderText = "番　号";
            ResultGrid.Columns[1].HeaderText = "名　　称";



            //文字位置
            ResultGrid.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            ResultGrid.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;





            //全ての列の並べ替えを禁止する
            foreach (DataGridViewColumn c in ResultGrid.Columns)
            {
                // Sorting is disabled so rows stay in the order they were filled.
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
                c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            //カーソル最初行へ
            ResultGrid.CurrentCell = ResultGrid[0, 0];

            //水平スクロールでの最初の列の保存と再表示時の復元
            ResultGrid.FirstDisplayedScrollingColumnIndex = 0;

        }



        //****************************************************************************
        //                  メインボタン リック処理
        //****************************************************************************
        private void メインボタン_リック処理(object sender, System.EventArgs e)
        {

            // The sender is cast to Label, so only Label controls may be wired to this handler.
            // The keyboard handler below passes the label controls themselves, so the same switch
            // serves both paths.
            switch (Convert.ToString(((Label)sender).Name))
            {
                case "lab_bt_tou":
                    マスター登録();
                    break;
                case "lab_bt_del":
                    マスター削除();
                    break;
                case "lab_bt_cls":
                    画面クリア処理();
                    break;
                case "lab_bt_end":
                    Close();
                    break;

                case "lab_bt_copy":
                    マスターコピー処理();
                    break;
                case "lab_bt_list":
                    リスト表示処理();
                    break;

                case "lab_bt_cdchange":
                    マスター番号変更フォーム表示();
                    break;

                case "lab_bt_print":
                    // The print button returns straight away, so focus is not moved back to
                    // CustomerCode. Its Tag is passed to clfun.フォームオープン_マスター印刷 as a string.
                    clfun.フォームオープン_マスター印刷(Convert.ToString(((Label)sender).Tag));
                    return;
                case "lab_bt_ika":
                    マスター一括変更_処理();
                    break;

            }

            // After every other handled button, and for unmatched names, focus returns to the
            // customer code field.
            CustomerCode.Focus();


        }


        //ボタンマウスEnter
        private void メインボタン_マウスEnter(object sender, System.EventArgs e)
        {
            ((Label)sender).Image = hanbai200.Properties.Resources.bt_back_focus;
            ((Label)sender).ForeColor = Color.White;

            // Help text is looked up by this form's Name and the hovered label's Name. The label's
            // background image and text colour are swapped to show hover; MouseLeave restores them
            // and clears the text.
            lab_komento.Text = HelpText.操作説明(Name, ((Label)sender).Name);

        }
        //ボタンマウスLeave
        private void メインボタン_マウスLeave(object sender, System.EventArgs e)
        {
            ((Label)sender).Image = hanbai200.Properties.Resources.bt_back_up;
            ((Label)sender).ForeColor = Color.Black;

            lab_komento.Text = "";


        }


        //キーによるメインボタン処理
        private void メインボタン_共通キー操作Keydown(object sender, KeyEventArgs e)
        {
            // Keys map to buttons as F2 list, F9 copy, F10 print, F11 delete, F12 register, F8
            // clear and Escape close. lab_bt_cdchange and lab_bt_ika have no key here.
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.F2:
                    メインボタン_リック処理(lab_bt_list, e);
                    break;

                case System.Windows.Forms.Keys.F9:
                    メインボタン_リック処理(lab_bt_copy, e);
                    break;
                case System.Windows.Forms.Keys.F10:
                    メインボタン_リック処理(lab_bt_print, e);
                    break;
                case System.Windows.Forms.Keys.F11:
                    メインボタン_リック処理(lab_bt_del, e);
                    break;
                case System.Windows.Forms.Keys.F12:
                    メインボタン_リック処理(lab_bt_tou, e);
                    break;
                case System.Windows.Forms.Keys.F8:
                    メインボタン_リック処理(lab_bt_cls, e);
                    break;
                case System.Windows.Forms.Keys.Escape:
                    メインボタン_リック処理(lab_bt_end, e);
                    break;

            }


        }


    }
}
