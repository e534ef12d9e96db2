/*
 * Sets up the slip entry form for each screen type and keeps typed names and notes in step with
 * the shared voucher data in clfun. sname_TextChanged copies trimmed text into the
 * clfun.VoucherDetails arrays at row hyouy (mirrored into DetailGrid) or into the header record
 * clfun.g_den_top. It does nothing while flg_hyous is 1. The F1 handler opens the kenmst search
 * dialog and passes choices in and out through clfun.KenMasterFlag and clfun.MasterTable. 画面別初期化
 * dispatches on clfun.g_kihon.gamenno to a set_画面 method, which builds a 12-column detail grid and
 * a 3-column summary grid, fills the code combo boxes and shows or hides controls for that screen.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace hanbai200
{
    public partial class SlipEntryForm : Form
    {
        /***********************************************/
        /*  名称入力反映                               */
        /***********************************************/
        private void sname_TextChanged(object sender, EventArgs e)
        {
            // The sender's Name selects the target field, not the variable it is bound to. The
            // cast requires a TextBox sender; any other control throws InvalidCastException here.
            String name = ((TextBox)sender).Name;
            // While flg_hyous is 1, text set in these boxes leaves the voucher arrays, header
            // record and grid untouched.
            if (flg_hyous == 1) { return; }
            if ( this.flg_hyous != 1 )
            {
                // Case labels compare Name strings. A sender whose Name matches no case is ignored
                // without error.
                switch (name)
                {
                    case "sname":
                        // A detail row only takes a name once it has a product number, so a blank
                        // row keeps an empty name cell. For example, with 商品番号[hyouy] = "A001" and
                        // a typed " Pen ", 商品名[hyouy] becomes "Pen" and grid column 3 of row hyouy
                        // shows "Pen".
                        if (clfun.VoucherDetails.商品番号[hyouy] != "" && clfun.VoucherDetails.商品番号[hyouy] != null)
                        {
                            // hyouy indexes both the VoucherDetails arrays and the grid rows, so
                            // it must be a valid index in both.
                            clfun.VoucherDetails.商品名[hyouy] = Convert.ToString(sname.Text.Trim());
                            // Column 3 is the product name column in the layouts built by the
                            // set_画面 methods below.
                            DetailGrid[3, hyouy].Value = clfun.VoucherDetails.商品名[hyouy];
                        }
                        break;
                    case "bikou":
                        // Remarks follow the same rule as names: rows without a product number are
                        // skipped.
                        if (clfun.VoucherDetails.商品番号[hyouy] != "" && clfun.VoucherDetails.商品番号[hyouy] != null)
                        {
                            // The text is read from remarksBox, whatever the Name of the sender
                            // that matched "bikou".
                            clfun.VoucherDetails.備考[hyouy] = Convert.ToString(remarksBox.Text.Trim());
                            // Column 11 is the remarks column, the last of the 12 grid columns.
                            DetailGrid[11, hyouy].Value = clfun.VoucherDetails.備考[hyouy];
                        }
                        break;
                    case "koname":
                        // Header fields are written whatever the current detail row is, since they
                        // belong to the voucher as a whole.
                        clfun.g_den_top.取引先名 = Convert.ToString(koname.Text.Trim());
                        break;
                    case "syainname":
                        clfun.g_den_top.社員名 = Convert.ToString(syainname.Text.Trim());
                        break;
                    case "top_bikou":
                        clfun.g_den_top.備考 = Convert.ToString(top_bikou.Text.Trim());
                        break;
                    // top_mitu01 to top_mitu04 map in order to その他１ to その他４ on the header record.
                    case "top_mitu01":
                        clfun.g_den_top.その他１ = Convert.ToString(top_mitu01.Text.Trim());
                        break;
                    case "top_mitu02":
                        clfun.g_den_top.その他２ = Convert.ToString(top_mitu02.Text.Trim());
                        break;
                    case "top_mitu03":
                        clfun.g_den_top.その他３ = Convert.ToString(top_mitu03.Text.Trim());
                        break;
                    case "top_mitu04":
                        clfun.g_den_top.その他４ = Convert.ToString(top_mitu04.Text.Trim());
                        break;
                }
            }
        }

        // 【F1】マスター検索ウィンドウ（商品）
        private void マスター検索文字有(object sender, KeyEventArgs e)
        {
            // Only F1 is handled. Every other key passes through untouched.
            if (e.KeyCode == Keys.F1)
            {
                // Only the "scd" box opens a search. Other senders skip straight to the master
                // variable clear below.
                switch (((TextBox)sender).Name.ToString())
                {
                    case "scd":
                        // A new dialog instance is created for each F1 press.
                        kenmst kensaku = new kenmst();
                        // gamenno 201 and 202 pick the purchase product list. Every other screen
                        // number, including 101 to 103, picks the sales product list. The flag
                        // goes through the shared clfun object, so it must be set before
                        // ShowDialog.
                        if (clfun.g_kihon.gamenno == 201 || clfun.g_kihon.gamenno == 202) { // 仕入
                            clfun.KenMasterFlag = "siiresyouhin";
                        }
                        else {
                            clfun.KenMasterFlag = "urisyouhin";
                        }
                        // ShowDialog blocks until the dialog closes, and the chosen record comes
                        // back in clfun.MasterTable.
                        kensaku.ShowDialog();
                        // An empty or null MasterTable[1] means nothing was picked, and
                        // ProductCode keeps its current text.
                        if (clfun.MasterTable[1] != "" && clfun.MasterTable[1] != null)
                        {
                            ProductCode.Text = clfun.MasterTable[1];
                            // scd_Leave is called directly, with ProductCode as sender, so a
                            // picked code gets the same processing as a code typed in and left.
                            scd_Leave(ProductCode, e);
                        }
                        break;
                }
                // Runs after every F1 press, picked or not. This keeps values left in MasterTable
                // from being read by the next search.
                clfun.マスター変数クリア処理();
            }
        }

        // 画面別初期表示
        private void 画面別初期化()
        {
            // The grid stays hidden while columns and rows are rebuilt and is shown again at the
            // end.
            DetailGrid.Visible = false;
            // An unlisted gamenno runs no layout method. The sub-form setup below still runs, and
            // the grid is still made visible.
            switch (clfun.g_kihon.gamenno)
            {
                case 101:               // 見積入力
                    set_画面見積();
                    break;
                case 102:               // 受注入力
                    set_画面受注();
                    break;
                case 103:               // 売上入力
                    set_画面売上();
                    break;
                case 201:               // 仕入発注
                    set_画面仕入発注();
                    break;
                case 202:               // 仕入入力
                    set_画面仕入();
                    break;
            }
            // Runs after the screen-specific setup for every gamenno, so it sees the columns,
            // combo items and visibility that setup left behind.
            set_サブ明細フォーム初期表示();
            DetailGrid.Visible = true;
        }

        /// <summary>
        /// Estimate screen: 12-column detail grid, estimate remarks panel, only the estimate
        /// voucher number visible, no end date or quantity controls.
        /// </summary>
        private void set_画面見積()
        {
            this.Text = "見積入力";

            /**************************/
            /*  明細表                */
            /**************************/
            DetailGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            DetailGrid.ColumnHeadersHeight = 40;
            DetailGrid.RowTemplate.Height = 47;
            DetailGrid.AllowUserToResizeColumns = false;
            DetailGrid.AllowUserToResizeRows = false;
            // Cells are not user-editable; values reach the grid from code such as
            // sname_TextChanged.
            DetailGrid.ReadOnly = true;
            DetailGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // Selection colors match the normal white/black, so a selected cell shows no
            // highlight.
            DetailGrid.DefaultCellStyle.SelectionBackColor = Color.White;
            DetailGrid.DefaultCellStyle.SelectionForeColor = Color.Black;
            // Column 1 is read before ColumnCount is set on the next line, so at this point the
            // grid must already hold at least two columns.
            DetailGrid.Columns[1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // Column indices 0 to 11 match the width and header lines below. sname_TextChanged
            // relies on 3 for the name and 11 for remarks.
            DetailGrid.ColumnCount = 12;
            DetailGrid.RowCount = 1;
            DetailGrid.ScrollBars = ScrollBars.Vertical;
            DetailGrid.RowHeadersVisible = false;
            // The widths add up to 932 px: 30+55+93+160+73+73+80+40+80+63+80+105.
            DetailGrid.Columns[0].Width = 30;             // No(非表示)
            DetailGrid.Columns[1].Width = 55;             // 税区分
            DetailGrid.Columns[2].Width = 93;             // 商品コード
            DetailGrid.Columns[3].Width = 160;            // 商品名
            DetailGrid.Columns[4].Width = 73;             // 税抜単価
            DetailGrid.Columns[5].Width = 73;             // 税込単価
            DetailGrid.Columns[6].Width = 80;             // 数量
            DetailGrid.Columns[7].Width = 40;             // 単位
            DetailGrid.Columns[8].Width = 80;             // 税抜金額
            DetailGrid.Columns[9].Width = 63;             // 消費税
            DetailGrid.Columns[10].Width = 80;            // 税込合計
            DetailGrid.Columns[11].Width = 105;           // 備考
            DetailGrid.Columns[0].HeaderText = "";
            DetailGrid.Columns[1].HeaderText = "税区分";
            DetailGrid.Columns[2].HeaderText = "商品番号";
            DetailGrid.Columns[3].HeaderText = "商品名";
            // "\r\n" splits the header over two lines; the 40 px header height leaves room for
            // both.
            DetailGrid.Columns[4].HeaderText = "税抜売価\r\n税抜仕価";
            DetailGrid.Columns[5].HeaderText = "税込売価\r\n税込仕価";
            DetailGrid.Columns[6].HeaderText = "数量";
            DetailGrid.Columns[7].HeaderText = "単位";
            DetailGrid.Columns[8].HeaderText = "税抜小計";
            DetailGrid.Columns[9].HeaderText = "消費税";
            DetailGrid.Columns[10].HeaderText = "税込小計";
            DetailGrid.Columns[11].HeaderText = "備考";
            // 列の位置指定
            DetailGrid.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DetailGrid.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DetailGrid.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DetailGrid.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DetailGrid.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DetailGrid.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DetailGrid.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DetailGrid.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DetailGrid.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DetailGrid.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DetailGrid.Columns[10].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DetailGrid.Columns[11].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // k tracks the column index so that each cell of row 0 starts as an empty string
            // rather than null.
            int k = 0;
            foreach (DataGridViewColumn c in DetailGrid.Columns)
            {
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
                c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DetailGrid[k, 0].Value = "";
                k++;
            }

            // 見積入力
            lab_midasi.Text = "見積入力";
            lab_midasi.Image = hanbai200.Properties.Resources.ent_midasi_uri;

            /**************************/
            /*  明細小計               */
            /**************************/
            SummaryGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            // Same resize-mode sequence as the detail grid, giving the summary grid a fixed 25 px
            // header.
            SummaryGrid.ColumnHeadersHeight = 25;
            SummaryGrid.RowTemplate.Height = 20;
            SummaryGrid.AllowUserToResizeColumns = false;
            SummaryGrid.AllowUserToResizeRows = false;
            SummaryGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            SummaryGrid.DefaultCellStyle.SelectionBackColor = Color.White;
            SummaryGrid.DefaultCellStyle.SelectionForeColor = Color.Black;
            // Only the family name is kept from the current font; the new 11 pt font uses the
            // regular style.
            SummaryGrid.Font = new Font(SummaryGrid.Font.Name, 11);
            // One row of three 100 px columns: subtotal, tax and total.
            SummaryGrid.ColumnCount = 3;
            SummaryGrid.RowCount = 1;
            SummaryGrid.Columns[0].Width = 100;             // 小計
            SummaryGrid.Columns[1].Width = 100;             // 消費税
            SummaryGrid.Columns[2].Width = 100;             // 合計
            SummaryGrid.Columns[0].HeaderText = "小　計";
            SummaryGrid.Columns[1].HeaderText = "消費税";
            SummaryGrid.Columns[2].HeaderText = "合　計";
            // 列の位置指定
            SummaryGrid.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            SummaryGrid.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            SummaryGrid.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            SummaryGrid.ReadOnly = true;
            SummaryGrid.ScrollBars = ScrollBars.None;
            SummaryGrid.RowHeadersVisible = false;
            foreach (DataGridViewColumn c in SummaryGrid.Columns)
            {
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
                c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            // 計算方法
            TaxComboBox.Items.Clear();
            // Each item is a label padded with spaces and ending in a two-digit code. List order
            // is not code order: index 1 holds code 02 and index 2 holds code 01. The code, not
            // the index, names the tax method.
            TaxComboBox.Items.Add("外税                  00");   // 外税
            TaxComboBox.Items.Add("内税                  02");   // 内税
            TaxComboBox.Items.Add("非課税                 01");   // 非課税
            TaxComboBox.Items.Add("行計税                 03");   // 行計税
            // 計上区分
            PostingComboBox.Items.Clear();
            // Here index and code line up: index 0 is 00 and index 1 is 01.
            PostingComboBox.Items.Add("未計上                 00");   // 未計上
            PostingComboBox.Items.Add("計上                  01");   // 計上
            // 計算方法
            cb_lab_top.Items.Clear();
            // Index 0 (code 00) is the default selection.
            cb_lab_top.Items.Add("粗利税抜               00");
            cb_lab_top.Items.Add("粗利税込               01");
            cb_lab_top.SelectedIndex = 0;
            // 単位
            単位CB追加();
            // 入金区分
            cb_kake.Items.Clear();
            cb_kake.Items.Add("売掛                  00");   // 売掛
            cb_kake.Items.Add("現金                  01");   // 現金
            // The default payment type is index 0, code 00.
            cb_kake.SelectedIndex = 0;
            //売上返品
            cb_uri.Items.Clear();
            // Codes start at 01 here, so the default index 0 means code 01.
            cb_uri.Items.Add("売上                  01");   // 売上
            cb_uri.Items.Add("返品                  02");   // 返品
            cb_uri.SelectedIndex = 0;

            // 日付ラベル名称
            DateFromLabel.Text = "見積日付";
            // Checkbox caption set the same way on all three screens.
            cb_tori_syain.Text = "顧客番号入力時に、社員番号を自動で表示する";

            // 見積画面の明細フォーム制御
            DateToLabel.Visible = false;
            BillingDateBox.Visible = false;
            DateToPicker.Visible = false;
            quantityLabel.Visible = false;
            z_suryou.Visible = false;

            // The estimate remarks panel goes to (432, 56), the same spot the sales screen uses
            // for the point panel.
            p_top_mitumori.Visible = true;  // 見積備考表示設定
            p_top_mitumori.Location = new Point(432, 56);

            // Posting category controls are hidden on the estimate screen even though the posting
            // list was filled above.
            p_top_cb.Visible = false;
            PostingComboBox.Visible = false;
            PostingTextBox.Visible = false;

            // ***************************************
            // ※サブフォーム共通初期化処理
            // ***************************************
            入力フォーム編集初期編集();

            // After the common setup, row 0 is numbered "1" in column 0 and given a Cornsilk
            // background. The row height is set again to 47 px.
            DetailGrid[0, 0].Value = Convert.ToString(1);
            DetailGrid.Rows[0].Height = 47;
            DetailGrid[0, 0].Style.BackColor = System.Drawing.Color.Cornsilk;

            // Voucher number labels sit at x = 0, 99 and 198, one 99 px slot each. The estimate
            // screen shows only the first.
            VoucherNoMLabel.Visible = true;               //見積
            VoucherNoMLabel.Location = new Point(0, 1);
            denno_m.Visible = true;
            denno_m.Location = new Point(0, 22);

            VoucherNoJLabel.Visible = false;              //受注
            VoucherNoJLabel.Location = new Point(99, 1);
            denno_j.Visible = false;
            denno_j.Location = new Point(99, 22);

            VoucherNoULabel.Visible = false;              //売上
            VoucherNoULabel.Location = new Point(198, 1);
            denno_u.Visible = false;
            denno_u.Location = new Point(198, 22);

            // Of the three layout methods here, only the estimate screen calls this.
            初期見積コメント表示処理();
        }

        /// <summary>
        /// Order screen: same grid and combo setup as the estimate screen, with two-line tax and
        /// quantity headers, a delivery-date label, and estimate and order voucher numbers shown.
        /// </summary>
        private void set_画面受注()
        {
            this.Text = "受注入力";

            /**************************/
            /*  明細表                */
            /**************************/
            DetailGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            DetailGrid.ColumnHeadersHeight = 40;
            DetailGrid.RowTemplate.Height = 47;
            DetailGrid.AllowUserToResizeColumns = false;
            DetailGrid.AllowUserToResizeRows = false;
            DetailGrid.ReadOnly = true;
            DetailGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            DetailGrid.DefaultCellStyle.SelectionBackColor = Color.White;
            DetailGrid.DefaultCellStyle.SelectionForeColor = Color.Black;
            DetailGrid.ColumnCount = 12;
            DetailGrid.RowCount = 1;
            
            // The wrap settings come after ColumnCount here, so columns 1 and 6 exist when they
            // are styled.
            DetailGrid.Columns[1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DetailGrid.Columns[6].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DetailGrid.ScrollBars = ScrollBars.Vertical;
            DetailGrid.RowHeadersVisible = false;
            DetailGrid.Columns[0].Width = 30;             // No(非表示)
            DetailGrid.Columns[1].Width = 55;             // 税区分
            DetailGrid.Columns[2].Width = 93;             // 商品コード
            DetailGrid.Columns[3].Width = 160;            // 商品名
            DetailGrid.Columns[4].Width = 73;             // 税抜単価
            DetailGrid.Columns[5].Width = 73;             // 税込単価
            DetailGrid.Columns[6].Width = 80;             // 数量
            DetailGrid.Columns[7].Width = 40;             // 単位
            DetailGrid.Columns[8].Width = 80;             // 税抜金額
            DetailGrid.Columns[9].Width = 63;             // 消費税
            DetailGrid.Columns[10].Width = 80;            // 税込合計
            DetailGrid.Columns[11].Width = 105;           // 備考
            DetailGrid.Columns[0].HeaderText = "";
            // Column 1 gets a second header line for posting, using the two-line header room.
            DetailGrid.Columns[1].HeaderText = "税区分\r\n計上";
            DetailGrid.Columns[2].HeaderText = "商品番号";
            DetailGrid.Columns[3].HeaderText = "商品名";
            DetailGrid.Columns[4].HeaderText = "税抜売価\r\n税抜仕価";
            DetailGrid.Columns[5].HeaderText = "税込売価\r\n税込仕価";
            // The quantity header adds remaining order quantity on a second line; column 6 wraps
            // to match.
            DetailGrid.Columns[6].HeaderText = "数量\r\n(受注残数)";
            DetailGrid.Columns[7].HeaderText = "単位";
            DetailGrid.Columns[8].HeaderText = "税抜小計";
            DetailGrid.Columns[9].HeaderText = "消費税";
            DetailGrid.Columns[10].HeaderText = "税込小計";
            DetailGrid.Columns[11].HeaderText = "備考";
            // 列の位置指定
            DetailGrid.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DetailGrid.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DetailGrid.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DetailGrid.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DetailGrid.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DetailGrid.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DetailGrid.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DetailGrid.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DetailGrid.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DetailGrid.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DetailGrid.Columns[10].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DetailGrid.Columns[11].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            int k = 0;
            foreach (DataGridViewColumn c in DetailGrid.Columns)
            {
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
                c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DetailGrid[k, 0].Value = "";
                k++;
            }

            // 受注入力
            lab_midasi.Text = "受注入力";
            lab_midasi.Image = hanbai200.Properties.Resources.ent_midasi_uri;

            /**************************/
            /*  明細小計               */
            /**************************/
            SummaryGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            SummaryGrid.ColumnHeadersHeight = 25;
            SummaryGrid.RowTemplate.Height = 20;
            SummaryGrid.AllowUserToResizeColumns = false;
            SummaryGrid.AllowUserToResizeRows = false;
            SummaryGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            SummaryGrid.DefaultCellStyle.SelectionBackColor = Color.White;
            SummaryGrid.DefaultCellStyle.SelectionForeColor = Color.Black;
            SummaryGrid.Font = new Font(SummaryGrid.Font.Name, 11);
            SummaryGrid.ColumnCount = 3;
            SummaryGrid.RowCount = 1;
            SummaryGrid.Columns[0].Width = 100;             // 小計
            SummaryGrid.Columns[1].Width = 100;             // 消費税
            SummaryGrid.Columns[2].Width = 100;             // 合計
            SummaryGrid.Columns[0].HeaderText = "小　計";
            SummaryGrid.Columns[1].HeaderText = "消費税";
            SummaryGrid.Columns[2].HeaderText = "合　計";
            // 列の位置指定
            SummaryGrid.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            SummaryGrid.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            SummaryGrid.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            SummaryGrid.ReadOnly = true;
            SummaryGrid.ScrollBars = ScrollBars.None;
            SummaryGrid.RowHeadersVisible = false;
            foreach (DataGridViewColumn c in SummaryGrid.Columns)
            {
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
                c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            // 計算方法
            TaxComboBox.Items.Clear();
            TaxComboBox.Items.Add("外税                  00");   // 外税
            TaxComboBox.Items.Add("内税                  02");   // 内税
            TaxComboBox.Items.Add("非課税                 01");   // 非課税
            TaxComboBox.Items.Add("行計税                 03");   // 行計税
            // 計上区分
            PostingComboBox.Items.Clear();
            PostingComboBox.Items.Add("未計上                 00");   // 未計上
            PostingComboBox.Items.Add("計上                  01");   // 計上
            // 計算方法
            cb_lab_top.Items.Clear();
            cb_lab_top.Items.Add("粗利税抜               00");
            cb_lab_top.Items.Add("粗利税込               01");
            cb_lab_top.SelectedIndex = 0;
            // 単位
            単位CB追加();
            // 入金区分
            cb_kake.Items.Clear();
            cb_kake.Items.Add("売掛                  00");   // 売掛
            cb_kake.Items.Add("現金                  01");   // 現金
            cb_kake.SelectedIndex = 0;
            //売上返品
            cb_uri.Items.Clear();
            cb_uri.Items.Add("売上                  01");   // 売上
            cb_uri.Items.Add("返品                  02");   // 返品
            cb_uri.SelectedIndex = 0;


            // 日付ラベル名称
            DateFromLabel.Text = "受注日付";
            // Only the label text is set here; the visibility of DateToLabel is left as the form
            // already has it.
            DateToLabel.Text = "納品予定日";

            // The unit settings panel is hidden.
            p_top_cb.Visible = false;       // 単位設定
            cb_tori_syain.Text = "顧客番号入力時に、社員番号を自動で表示する";

            // ***************************************
            // ※サブフォーム共通初期化処理
            // ***************************************
            入力フォーム編集初期編集();

            DetailGrid[0, 0].Value = Convert.ToString(1);
            DetailGrid.Rows[0].Height = 47;
            DetailGrid[0, 0].Style.BackColor = System.Drawing.Color.Cornsilk;

            // Estimate and order numbers are shown; the sales number slot at x = 198 stays hidden.
            VoucherNoMLabel.Visible = true;               //見積
            VoucherNoMLabel.Location = new Point(0, 1);
            denno_m.Visible = true;
            denno_m.Location = new Point(0, 22);

            VoucherNoJLabel.Visible = true;              //受注
            VoucherNoJLabel.Location = new Point(99, 1);
            denno_j.Visible = true;
            denno_j.Location = new Point(99, 22);

            VoucherNoULabel.Visible = false;              //売上
            VoucherNoULabel.Location = new Point(198, 1);
            denno_u.Visible = false;
            denno_u.Location = new Point(198, 22);
        }

        /// <summary>
        /// Sales screen: same grid and combo setup. The quantity header and post button depend on
        /// flg_uri_jyu, the point panel depends on the point setting, and all three voucher numbers
        /// are shown.
        /// </summary>
        private void set_画面売上()
        {
            this.Text = "売上入力";

            /**************************/
            /*  明細表                */
            /**************************/
            DetailGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            DetailGrid.ColumnHeadersHeight = 40;
            DetailGrid.RowTemplate.Height = 47;
            DetailGrid.AllowUserToResizeColumns = false;
            DetailGrid.AllowUserToResizeRows = false;
            DetailGrid.ReadOnly = true;
            DetailGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            DetailGrid.DefaultCellStyle.SelectionBackColor = Color.White;
            DetailGrid.DefaultCellStyle.SelectionForeColor = Color.Black;
            DetailGrid.Columns[1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DetailGrid.ColumnCount = 12;
            DetailGrid.RowCount = 1;
            DetailGrid.ScrollBars = ScrollBars.Vertical;
            DetailGrid.RowHeadersVisible = false;
            DetailGrid.Columns[0].Width = 30;             // No(非表示)
            DetailGrid.Columns[1].Width = 55;             // 税区分
            DetailGrid.Columns[2].Width = 93;             // 商品コード
            DetailGrid.Columns[3].Width = 160;            // 商品名
            DetailGrid.Columns[4].Width = 73;             // 税抜単価
            DetailGrid.Columns[5].Width = 73;             // 税込単価
            DetailGrid.Columns[6].Width = 80;             // 数量
            DetailGrid.Columns[7].Width = 40;             // 単位
            DetailGrid.Columns[8].Width = 80;             // 税抜金額
            DetailGrid.Columns[9].Width = 63;             // 消費税
            DetailGrid.Columns[10].Width = 80;            // 税込合計
            DetailGrid.Columns[11].Width = 105;           // 備考
            DetailGrid.Columns[0].HeaderText = "";
            DetailGrid.Columns[1].HeaderText = "税区分\r\n計上";
            DetailGrid.Columns[2].HeaderText = "商品番号";
            DetailGrid.Columns[3].HeaderText = "商品名";
            DetailGrid.Columns[4].HeaderText = "税抜売価\r\n税抜仕価";
            DetailGrid.Columns[5].HeaderText = "税込売価\r\n税込仕価";
            DetailGrid.Columns[6].HeaderText = "数量";
            DetailGrid.Columns[7].HeaderText = "単位";
            DetailGrid.Columns[8].HeaderText = "税抜小計";
            DetailGrid.Columns[9].HeaderText = "消費税";
            DetailGrid.Columns[10].HeaderText = "税込小計";
            DetailGrid.Columns[11].HeaderText = "備考";
            // When flg_uri_jyu is 1, the quantity header switches to the two-line remaining-order
            // form used on the order screen, and the column wraps to fit it.
            if (this.flg_uri_jyu == 1)
            {
                DetailGrid.Columns[6].HeaderText = "数量\r\n(受注残数)";
                DetailGrid.Columns[6].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            }
            // 列の位置指定
            DetailGrid.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DetailGrid.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DetailGrid.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DetailGrid.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DetailGrid.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DetailGrid.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DetailGrid.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DetailGrid.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DetailGrid.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DetailGrid.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DetailGrid.Columns[10].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DetailGrid.Columns[11].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            int k = 0;
            foreach (DataGridViewColumn c in DetailGrid.Columns)
            {
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
                c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DetailGrid[k, 0].Value = "";
                k++;
            }

            // 売上入力
            lab_midasi.Text = "売上入力";
            lab_midasi.Image = hanbai200.Properties.Resources.ent_midasi_uri;

            /**************************/
            /*  明細小計               */
            /**************************/
            SummaryGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            SummaryGrid.ColumnHeadersHeight = 25;
            SummaryGrid.RowTemplate.Height = 20;
            SummaryGrid.AllowUserToResizeColumns = false;
            SummaryGrid.AllowUserToResizeRows = false;
            SummaryGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            SummaryGrid.DefaultCellStyle.SelectionBackColor = Color.White;
            SummaryGrid.DefaultCellStyle.SelectionForeColor = Color.Black;
            SummaryGrid.Font = new Font(SummaryGrid.Font.Name, 11);
            SummaryGrid.ColumnCount = 3;
            SummaryGrid.RowCount = 1;
            SummaryGrid.Columns[0].Width = 100;             // 小計
            SummaryGrid.Columns[1].Width = 100;             // 消費税
            SummaryGrid.Columns[2].Width = 100;             // 合計
            SummaryGrid.Columns[0].HeaderText = "小　計";
            SummaryGrid.Columns[1].HeaderText = "消費税";
            SummaryGrid.Columns[2].HeaderText = "合　計";
            // 列の位置指定
            SummaryGrid.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            SummaryGrid.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            SummaryGrid.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            SummaryGrid.ReadOnly = true;
            SummaryGrid.ScrollBars = ScrollBars.None;
            SummaryGrid.RowHeadersVisible = false;
            foreach (DataGridViewColumn c in SummaryGrid.Columns)
            {
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
                c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            // 計算方法
            TaxComboBox.Items.Clear();
            TaxComboBox.Items.Add("外税                  00");   // 外税
            TaxComboBox.Items.Add("内税                  02");   // 内税
            TaxComboBox.Items.Add("非課税                 01");   // 非課税
            TaxComboBox.Items.Add("行計税                 03");   // 行計税
            // 計上区分
            PostingComboBox.Items.Clear();
            PostingComboBox.Items.Add("未計上                 00");   // 未計上
            PostingComboBox.Items.Add("計上                  01");   // 計上
            // 計算方法
            cb_lab_top.Items.Clear();
            cb_lab_top.Items.Add("粗利税抜               00");
            cb_lab_top.Items.Add("粗利税込               01");
            cb_lab_top.SelectedIndex = 0;
            // 単位
            単位CB追加();
            // 入金区分
            cb_kake.Items.Clear();
            cb_kake.Items.Add("売掛                  00");   // 売掛
            cb_kake.Items.Add("現金                  01");   // 現金
            cb_kake.SelectedIndex = 0;
            //売上返品
            cb_uri.Items.Clear();
            cb_uri.Items.Add("売上                  01");   // 売上
            cb_uri.Items.Add("返品                  02");   // 返品
            cb_uri.SelectedIndex = 0;
            
            // The quantity controls are hidden, as on the estimate screen.
            quantityLabel.Visible = false;
            z_suryou.Visible = false;
            cb_tori_syain.Text = "顧客番号入力時に、社員番号を自動で表示する";

            // ***************************************
            // ※サブフォーム共通初期化処理
            // ***************************************
            入力フォーム編集初期編集();

            DetailGrid[0, 0].Value = Convert.ToString(1);
            DetailGrid.Rows[0].Height = 47;
            DetailGrid[0, 0].Style.BackColor = System.Drawing.Color.Cornsilk;


            // PostButton appears only when flg_uri_jyu is 1. Any other value hides it.
            if (this.flg_uri_jyu == 1)          // 売上受注
            {
                PostButton.Visible = true;
            }
            else
            {
                PostButton.Visible = false;
            }

            // ポイント利用表示
            if (clfun.point.set_ポイント機能 == 1)
            {
                p_top_point.Visible = true;
                p_top_point.Location = new Point(432, 56);
            }

            // All three voucher number slots are visible on the sales screen.
            VoucherNoMLabel.Visible = true;               //見積
            VoucherNoMLabel.Location = new Point(0, 1);
            denno_m.Visible = true;
            denno_m.Location = new Point(0, 22);

            VoucherNoJLabel.Visible = true;              //受注
            VoucherNoJLabel.Location = new Point(99, 1);
            denno_j.Visible = true;
            denno_j.Location = new Point(99, 22);

            VoucherNoULabel.Visible = true;              //売上
            VoucherNoULabel.Location = new Point(198, 1);
            denno_u.Visible = true;
            denno_u.Location = new Point(198, 22);
        }
    }
}
