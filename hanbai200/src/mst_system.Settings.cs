/*
 * Shows and saves the sales program's shared settings: the local and server paths, how the
 * used-product list is shown, the calendar style, decimal rounding, consumption tax, the default
 * customer, supplier and product codes, the default print layout for each slip type, and the
 * layout of non-standard barcodes. On load, 初期画面設定 fills every combo box, and then マスター取得 reads
 * the stored values through clfun and selects the matching items. That order is required, because
 * selection by index or by code only works once the items exist. マスター登録 does the reverse: it turns
 * the current selections back into codes and writes them with clfun.f_dwrite. The label-styled
 * buttons, the Escape key and the three default-code text boxes all feed into these same methods.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace hanbai200
{
    public partial class mst_system : Form
    {
        public mst_system()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the lists before reading the settings, because マスター取得 selects items by index or by
        /// their trailing code and would find nothing in an empty combo box.
        /// </summary>
        private void mst01_Load(object sender, EventArgs e)
        {
            初期画面設定();
            マスター取得();

            string fileTemp;
            // The pl_data panel becomes visible only when this database file exists under the
            // folder returned by H100フォルダー(). If the file is absent, the panel keeps whatever
            // visibility the designer gave it.
            fileTemp = H100フォルダー() + @"\comdata\mst\comsys.mdb";
            if (File.Exists(fileTemp))
            {
                pl_data.Visible = true;
            }

            // Places this form 50 pixels right of and 50 pixels below the form that is active
            // while this one loads.
            Location = new System.Drawing.Point(Form.ActiveForm.Location.X + 50, Form.ActiveForm.Location.Y + 50); 

        }

        private void mst_system_Activated(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Fills every choice list. Most lists hold a visible label padded with spaces to 100
        /// characters, followed by the code that gets stored. Plain lists hold only the code, and
        /// the tax and barcode lists are stored by position instead.
        /// </summary>
        private void 初期画面設定()
        {
            use_hyouji.Items.Clear();
            // Each item is 100 characters of label plus its code. For example, "使用頻度順" padded to
            // 100 plus "1" gives 101 characters, and Substring(100) gives back "1". In this list,
            // the item's position and its code are the same number, which マスター登録 relies on.
            use_hyouji.Items.Add("表示しない".PadRight(100) + "0");
            use_hyouji.Items.Add("使用頻度順".PadRight(100) + "1");
            use_hyouji.Items.Add("最新使用順".PadRight(100) + "2");



            cb_waseireki.Items.Clear();
            cb_waseireki.Items.Add("西暦".PadRight(100) + "0");
            cb_waseireki.Items.Add("和暦".PadRight(100) + "1");

            // Index 0 is the "無し" entry, and indexes 1 to 18 hold the numbers 1 to 18 padded to
            // two characters. As a result, a selected index is also the number it shows, and it is
            // stored as that number.
            cb_bar_syouhin.Items.Clear();
            cb_bar_syouhin.Items.Add("無し");
            cb_bar_kokyaku.Items.Clear();
            cb_bar_kokyaku.Items.Add("無し");

            // Both barcode lists get the same 18 entries. The bound of 18 matches the range check
            // used when the barcode settings are read back.
            for (int i = 1; i <= 18; i++)
            {
                cb_bar_syouhin.Items.Add(Convert.ToString(i).PadLeft(2, ' '));
                cb_bar_kokyaku.Items.Add(Convert.ToString(i).PadLeft(2, ' '));
            }


            cb_syousu_uri.Items.Clear();
            cb_syousu_uri.Items.Add("単価×数量の小計時".PadRight(100) + "0");
            cb_syousu_uri.Items.Add("１伝票合計時".PadRight(100) + "1");
            cb_syousu_uri.Items.Add("１ヶ月間の合計時".PadRight(100) + "2");

            // The decimal-digit lists hold bare codes "0" to "2". They are read back with Trim
            // alone, not with the padded-label extraction.
            cb_syousu_su_uri.Items.Clear();
            cb_syousu_su_uri.Items.Add("0");
            cb_syousu_su_uri.Items.Add("1");
            cb_syousu_su_uri.Items.Add("2");

            cb_syousu_siire.Items.Clear();
            cb_syousu_siire.Items.Add("単価×数量の小計時".PadRight(100) + "0");
            cb_syousu_siire.Items.Add("１伝票合計時".PadRight(100) + "1");
            cb_syousu_siire.Items.Add("１ヶ月間の合計時".PadRight(100) + "2");

            cb_syousu_su_siire.Items.Clear();
            cb_syousu_su_siire.Items.Add("0");
            cb_syousu_su_siire.Items.Add("1");
            cb_syousu_su_siire.Items.Add("2");




            // The tax lists have no codes attached. Their SelectedIndex is what gets stored, so
            // the order of these Add calls defines the meaning of each saved number.
            cb_tax_uri.Items.Add("外税");
            cb_tax_uri.Items.Add("総額表示"); 
            cb_tax_uri_hasu.Items.Add("四捨五入");
            cb_tax_uri_hasu.Items.Add("切捨て");
            cb_tax_uri_hasu.Items.Add("切上");
            cb_tax_uri_keisan.Items.Add("商品毎");
            cb_tax_uri_keisan.Items.Add("伝票毎");
            cb_tax_uri_keisan.Items.Add("締請求毎");

            cb_tax_si.Items.Add("外税");
            cb_tax_si.Items.Add("総額表示"); 
            cb_tax_si_hasu.Items.Add("四捨五入");
            cb_tax_si_hasu.Items.Add("切捨て");
            cb_tax_si_hasu.Items.Add("切上");
            cb_tax_si_keisan.Items.Add("商品毎");
            cb_tax_si_keisan.Items.Add("伝票毎");
            cb_tax_si_keisan.Items.Add("締請求毎");


            // Opens the connection string that clfun.f_dbpro returns for "set_den_data". The same
            // connection is reused for all four slip-type queries and closed at the end of the
            // method.
            ADODB.Connection Cn = new ADODB.Connection();
            ADODB.Recordset Rs = new ADODB.Recordset();
            String Ds = Convert.ToString(clfun.f_dbpro("set_den_data"));
            Cn.Open(Ds, "", "", 0);

            String sqlstr = "";
            String sqlstr1 = "";
            String sqlstr2 = "";

            // Each print-type list reads the set_den_print rows whose データー区分 is its own: 1 for
            // sales slips, 2 for orders, 4 for estimates and 3 for invoices. Only rows with 行番号=0
            // are read, sorted by setting number.
            sqlstr1 = "select * from set_den_print where データー区分=1 and 行番号=0 ";
            sqlstr2 = "order by 伝票印刷設定番号 asc";
            sqlstr = sqlstr1 + sqlstr2;
            // A client-side, static, read-only cursor is enough here, because the rows are only
            // read forward once to fill the list.
            Rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            Rs.Open(sqlstr, Cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
            type_uriage.Items.Clear();

            while (!(Rs.EOF))
            {                
                    // Builds "slip type name padded to 100" plus the setting number. Because of
                    // this shape, リストボックス表示選択処理 can later find the item by its number.
                    type_uriage.Items.Add(Convert.ToString(Rs.Fields["伝票種類名"].Value).PadRight(100, ' ') + Convert.ToString(Rs.Fields["伝票印刷設定番号"].Value));
                    Rs.MoveNext();
            }
            // Selects the first layout when any rows exist, and leaves the list unselected when
            // the table has none for this category.
            if (type_uriage.Items.Count == 0)
            {
                type_uriage.SelectedIndex = -1;
            }
            else
            {
                type_uriage.SelectedIndex = 0;
            }
            Rs.Close();

            // Same steps for the order slip layouts.
            sqlstr1 = "select * from set_den_print where データー区分=2 and 行番号=0 ";
            sqlstr2 = "order by 伝票印刷設定番号 asc";
            sqlstr = sqlstr1 + sqlstr2;
            Rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            Rs.Open(sqlstr, Cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
            type_jyuchu.Items.Clear();

            while (!(Rs.EOF))
            {                
                    type_jyuchu.Items.Add(Convert.ToString(Rs.Fields["伝票種類名"].Value).PadRight(100, ' ') + Convert.ToString(Rs.Fields["伝票印刷設定番号"].Value));
                    Rs.MoveNext();
            }
            if (type_jyuchu.Items.Count == 0)
            {
                type_jyuchu.SelectedIndex = -1;
            }
            else
            {
                type_jyuchu.SelectedIndex = 0;
            }
            Rs.Close();
            // Same steps for the estimate layouts. The recordset object is reused after each
            // Close.
            sqlstr1 = "select * from set_den_print where データー区分=4 and 行番号=0 ";
            sqlstr2 = "order by 伝票印刷設定番号 asc";
            sqlstr = sqlstr1 + sqlstr2;
            Rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
          
            Rs.Open(sqlstr, Cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
            type_mitumori.Items.Clear();
            while (!(Rs.EOF))
            {
               
                    type_mitumori.Items.Add(Convert.ToString(Rs.Fields["伝票種類名"].Value).PadRight(100, ' ') + Convert.ToString(Rs.Fields["伝票印刷設定番号"].Value));
                    Rs.MoveNext();
            }
            if (type_mitumori.Items.Count == 0)
            {
                type_mitumori.SelectedIndex = -1;
            }
            else
            {
                type_mitumori.SelectedIndex = 0;
            }
            Rs.Close();
            // Same steps for the invoice layouts.
            sqlstr1 = "select * from set_den_print where データー区分=3 and 行番号=0 ";
            sqlstr2 = "order by 伝票印刷設定番号 asc";
            sqlstr = sqlstr1 + sqlstr2;
            Rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            Rs.Open(sqlstr, Cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
            type_seikyusyo.Items.Clear();
            while (!(Rs.EOF))
            {
               
                    type_seikyusyo.Items.Add(Convert.ToString(Rs.Fields["伝票種類名"].Value).PadRight(100, ' ') + Convert.ToString(Rs.Fields["伝票印刷設定番号"].Value));
                    Rs.MoveNext();
            }
            if (type_seikyusyo.Items.Count == 0)
            {
                type_seikyusyo.SelectedIndex = -1;
            }
            else
            {
                type_seikyusyo.SelectedIndex = 0;
            }
            Rs.Close();

            Cn.Close();

        }

        /// <summary>
        /// Reads every control, normalises the choices into codes, and writes them with
        /// clfun.f_dwrite under the "losystem" and "han_kihon" sections. Apart from the calendar
        /// flag, the new values take effect only after the sales program restarts.
        /// </summary>
        private void マスター登録()
        {
            lab_msg.Text = "登録中。しばらくお待ちください";
            // Lets the "registering" message paint before the series of writes blocks the UI
            // thread.
            Application.DoEvents(); 

            //ローカルPC
            String txt_local_pc = Convert.ToString(lopath.Text).Trim();
            String txt_server_pc = Convert.ToString(srpath.Text).Trim();

            int txt_use_list_flg = 0;
            int txt_use_list_su = Convert.ToInt16(clfun.Val(use_list_su.Text));
            // The number of list entries only matters when a list mode is on. For modes 1 and 2, a
            // count below 1 is raised to 1, so an entry of 0 or a negative number is saved as 1.
            switch (use_hyouji.SelectedIndex)
            {
                case 1:
                    txt_use_list_flg = 1;
                    if (txt_use_list_su < 1)
                    {
                        txt_use_list_su = 1;
                    }
                    break;
                case 2:
                    txt_use_list_flg = 2;
                    if (txt_use_list_su < 1)
                    {
                        txt_use_list_su = 1;
                    }
                    break;
                // Turning the list off, or making no selection at all (-1), saves mode 0 with a
                // count of 0. It also shows index 0 on screen, so the form matches what gets
                // saved.
                default:
                    use_hyouji.SelectedIndex = 0;
                    txt_use_list_su = 0;
                    break;
            }

                
            // Pads to 100 and then cuts at 100, so the padded label is dropped and only the
            // trailing code remains. With no selection, the empty string becomes 100 spaces, and
            // the cut yields "".
            int txt_waseireki = Convert.ToInt16(clfun.Val(Convert.ToString(cb_waseireki.SelectedItem).PadRight(100).Substring(100).Trim()));

            int txt_syousu_uri = Convert.ToInt16(clfun.Val(Convert.ToString(cb_syousu_uri.SelectedItem).PadRight(100).Substring(100).Trim()));
            // The digit lists hold bare codes, so trimming is enough. Values outside the Int16
            // range would throw, but these lists only offer 0 to 2.
            int txt_syousu_su_uri = Convert.ToInt16(clfun.Val(Convert.ToString(cb_syousu_su_uri.SelectedItem).Trim()));
            int txt_syousu_siire = Convert.ToInt16(clfun.Val(Convert.ToString(cb_syousu_siire.SelectedItem).PadRight(100).Substring(100).Trim()));
            int txt_syousu_su_siire = Convert.ToInt16(clfun.Val(Convert.ToString(cb_syousu_su_siire.SelectedItem).Trim()));

            String def_no_kokyaku = Convert.ToString(txt_def_no_kokyaku.Text).Trim();
            String def_no_siire = Convert.ToString(txt_def_no_siire.Text).Trim();
            String def_no_syouhin = Convert.ToString(txt_def_no_syouhin.Text).Trim();

            // The tax settings are saved as list positions. When nothing is selected, the saved
            // value is "-1".
            String txt_tax_uri = Convert.ToString(cb_tax_uri.SelectedIndex);
            string txt_tax_uri_hasu = Convert.ToString(cb_tax_uri_hasu.SelectedIndex);
            string txt_tax_uri_keisan = Convert.ToString(cb_tax_uri_keisan.SelectedIndex);
            string txt_tax_si = Convert.ToString(cb_tax_si.SelectedIndex);
            string txt_tax_si_hasu = Convert.ToString(cb_tax_si_hasu.SelectedIndex);
            string txt_tax_si_keisan = Convert.ToString(cb_tax_si_keisan.SelectedIndex);

            string txt_bar_kokyaku_yomitori=  Convert.ToString(txt_bar_kokyaku.Text);
            string txt_bar_kokyaku_moji = Convert.ToString(cb_bar_kokyaku.SelectedIndex);
            // Saves the text box content and the selected character count joined as "text:count".
            // For example, text "X" with index 3 saves "X:3".
            string bar_kokyaku = txt_bar_kokyaku_yomitori + ":" + txt_bar_kokyaku_moji;
            // Index 0 ("無し") or no selection saves just "0". マスター取得 treats that as "no
            // non-standard barcode".
            if (txt_bar_kokyaku_moji == "0" || txt_bar_kokyaku_moji == "-1")
            {
                bar_kokyaku = "0";
            }

            string txt_bar_syouhin_yomitori = Convert.ToString(txt_bar_syouhin.Text);
            string txt_bar_syouhin_moji = Convert.ToString(cb_bar_syouhin.SelectedIndex);
            string bar_syouhin = txt_bar_syouhin_yomitori + ":" + txt_bar_syouhin_moji;
            if (txt_bar_syouhin_moji == "0" || txt_bar_syouhin_moji == "-1")
            {
                bar_syouhin = "0";
            }

            // When the rounding timing code is 0, the digit count is forced to 0, whatever the
            // digit list shows.
            if (txt_syousu_uri == 0)
            {
                txt_syousu_su_uri = 0;
            }
            if (txt_syousu_siire == 0)
            {
                txt_syousu_su_siire = 0;
            }

            // The local path goes both to clfun.レジ登録 and to the losystem section. On load, it is
            // read back only through clfun.レジ取得.
            clfun.レジ登録("lopath", Convert.ToString(txt_local_pc));
            clfun.f_dwrite("losystem", "ローカルＰＣ", Convert.ToString(txt_local_pc));
            clfun.f_dwrite("losystem", "サーバーＰＣ", Convert.ToString(txt_server_pc));

            clfun.f_dwrite("losystem", "使用商品リスト方法", Convert.ToString(txt_use_list_flg));
            clfun.f_dwrite("losystem", "使用商品リスト数", Convert.ToString(txt_use_list_su));

            clfun.f_dwrite("han_kihon", "和西暦", Convert.ToString(txt_waseireki));

            clfun.f_dwrite("han_kihon", "共通売上小数点", Convert.ToString(txt_syousu_uri));
            clfun.f_dwrite("han_kihon", "共通売上小数点桁数", Convert.ToString(txt_syousu_su_uri));
            clfun.f_dwrite("han_kihon", "共通仕入小数点", Convert.ToString(txt_syousu_siire));
            clfun.f_dwrite("han_kihon", "共通仕入小数点桁数", Convert.ToString(txt_syousu_su_siire));

            clfun.f_dwrite("han_kihon", "共通売上消費税区分", Convert.ToString(txt_tax_uri));
            clfun.f_dwrite("han_kihon", "共通売上消費税端数", Convert.ToString(txt_tax_uri_hasu));
            clfun.f_dwrite("han_kihon", "共通売上消費税計算", Convert.ToString(txt_tax_uri_keisan));
            clfun.f_dwrite("han_kihon", "共通仕入消費税区分", Convert.ToString(txt_tax_si));
            clfun.f_dwrite("han_kihon", "共通仕入消費税端数", Convert.ToString(txt_tax_si_hasu));
            clfun.f_dwrite("han_kihon", "共通仕入消費税計算", Convert.ToString(txt_tax_si_keisan));



            // The default codes are written only when the field has text. Clearing a field
            // therefore leaves the previously stored code in place, rather than erasing it.
            if (def_no_kokyaku != "")
            {
                clfun.f_dwrite("han_kihon", "その他顧客", Convert.ToString(def_no_kokyaku));
            }
            if (def_no_siire != "")
            {
                clfun.f_dwrite("han_kihon", "その他仕入先", Convert.ToString(def_no_siire));
            }
            if (def_no_syouhin != "")
            {
                clfun.f_dwrite("han_kihon", "その他商品", Convert.ToString(def_no_syouhin));
            }

            // Each print-type value is whatever clfun.マスターリスト取得 derives from the selected padded
            // item, with the width 100 used to build these lists.
            string txt_uri_print_flg_set_seikyusyo = clfun.マスターリスト取得(type_seikyusyo.SelectedItem, 100);
            string txt_uri_print_flg_set_uriage = clfun.マスターリスト取得(type_uriage.SelectedItem, 100);
            string txt_uri_print_flg_set_jyuchu = clfun.マスターリスト取得(type_jyuchu.SelectedItem, 100);
            string txt_uri_print_flg_set_mitumori = clfun.マスターリスト取得(type_mitumori.SelectedItem, 100);

            clfun.f_dwrite("han_kihon", "共通売上伝票_見積", Convert.ToString(txt_uri_print_flg_set_mitumori));
            clfun.f_dwrite("han_kihon", "共通売上伝票_受注", Convert.ToString(txt_uri_print_flg_set_jyuchu));
            clfun.f_dwrite("han_kihon", "共通売上伝票_請求", Convert.ToString(txt_uri_print_flg_set_seikyusyo));
            clfun.f_dwrite("han_kihon", "共通売上伝票_売上", Convert.ToString(txt_uri_print_flg_set_uriage));

            clfun.f_dwrite("han_kihon", "標準外バーコード_商品01", Convert.ToString(bar_syouhin));
            clfun.f_dwrite("han_kihon", "標準外バーコード_顧客01", Convert.ToString(bar_kokyaku));


            // The calendar flag is also updated in the in-memory clfun.g_kihon. It is the only
            // setting here that changes the running session directly.
            clfun.g_kihon.和西暦表示フラグ = txt_waseireki;

            // The message uses "\r" line breaks inside the label to ask for a restart.
            lab_msg.Text = "登録完了"+"\r"+"\r"+"一度販売管理ソフトを終了させ,"+"\r"+"再度起動してください。";



        }

        /// <summary>
        /// Reads every stored setting and sets the controls to match. Codes that are unknown or
        /// missing fall back to index 0 for the coded lists. The default codes are then looked up
        /// so their names are shown.
        /// </summary>
        private void マスター取得()
        {
            // The local path comes from clfun.レジ取得, while the server path comes from the losystem
            // section, with an empty default.
            string txt_local_pc = clfun.レジ取得("lopath");
            string txt_server_pc = clfun.f_dread("losystem", "サーバーＰＣ", "", 1);
            // If nothing is stored, the product list defaults to mode "1" with 10 entries.
            string txt_use_use_list_flg = clfun.f_dread("losystem", "使用商品リスト方法", "1", 2);
            string txt_use_list_su = clfun.f_dread("losystem", "使用商品リスト数", "10", 3);

            lopath.Text = txt_local_pc;
            srpath.Text = txt_server_pc;
            switch (txt_use_use_list_flg)
            {
                case "1":
                    use_hyouji.SelectedIndex = 1;
                    break;
                case "2":
                    use_hyouji.SelectedIndex = 2;
                    break;
                default:
                    use_hyouji.SelectedIndex = 0;
                    break;
            }
            // The count is passed through clfun.Val before it is shown, and マスター登録 later reads it
            // back through clfun.Val too.
            use_list_su.Text = clfun.Val(txt_use_list_su);

            // A stored "1" selects the second calendar entry. Any other value, including a missing
            // one that defaults to "0", selects the first.
            String txt_waseireki = clfun.f_dread("han_kihon", "和西暦", "0", 1);

            // Every rounding and digit setting is matched only against "1" and "2". Anything else,
            // including the default "0", selects index 0.
            String txt_syousu_uri = clfun.f_dread("han_kihon", "共通売上小数点", "0", 2);
            String txt_syousu_su_uri = clfun.f_dread("han_kihon", "共通売上小数点桁数", "0", 2);
            String txt_syousu_siire = clfun.f_dread("han_kihon", "共通仕入小数点", "0", 2);
            String txt_syousu_su_siire = clfun.f_dread("han_kihon", "共通仕入小数点桁数", "0", 2);

            String def_no_kokyaku = clfun.f_dread("han_kihon", "その他顧客", "", 2);
            String def_no_siire = clfun.f_dread("han_kihon", "その他仕入先", "", 2);
            String def_no_syouhin = clfun.f_dread("han_kihon", "その他商品", "", 2);

            String bar_syouhin = clfun.f_dread("han_kihon", "標準外バーコード_商品01", "0", 2);
            String bar_kokyaku = clfun.f_dread("han_kihon", "標準外バーコード_顧客01", "0", 2);

            // The tax settings default to "". Only the exact strings "0", "1" or "2" change a
            // selection, so a missing value leaves that tax list with no selection.
            String txt_tax_uri = clfun.f_dread("han_kihon", "共通売上消費税区分", "", 2);
            String txt_tax_uri_hasu = clfun.f_dread("han_kihon", "共通売上消費税端数", "", 2);
            String txt_tax_uri_keisan = clfun.f_dread("han_kihon", "共通売上消費税計算", "", 2);

            String txt_tax_si = clfun.f_dread("han_kihon", "共通仕入消費税区分", "", 2);
            String txt_tax_si_hasu = clfun.f_dread("han_kihon", "共通仕入消費税端数", "", 2);
            String txt_tax_si_keisan = clfun.f_dread("han_kihon", "共通仕入消費税計算", "", 3);

            //西暦
            if (txt_waseireki == "1")
            {
                cb_waseireki.SelectedIndex = 1;
            }
            else
            {
                cb_waseireki.SelectedIndex = 0;
            }

            //商品売上
            switch (txt_syousu_uri)
            {
                case "1":
                    cb_syousu_uri.SelectedIndex = 1;
                    break;
                case "2":
                    cb_syousu_uri.SelectedIndex = 2;
                    break;
                default:
                    cb_syousu_uri.SelectedIndex = 0;
                    break;
            }
            switch (txt_syousu_su_uri)
            {
                case "1":
                    cb_syousu_su_uri.SelectedIndex = 1;
                    break;
                case "2":
                    cb_syousu_su_uri.SelectedIndex = 2;
                    break;
                default:
                    cb_syousu_su_uri.SelectedIndex = 0;
                    break;
            }

            //商品仕入
            switch (txt_syousu_siire)
            {
                case "1":
                    cb_syousu_siire.SelectedIndex = 1;
                    break;
                case "2":
                    cb_syousu_siire.SelectedIndex = 2;
                    break;
                default:
                    cb_syousu_siire.SelectedIndex = 0;
                    break;
            }

            switch (txt_syousu_su_siire)
            {
                case "1":
                    cb_syousu_su_siire.SelectedIndex = 1;
                    break;
                case "2":
                    cb_syousu_su_siire.SelectedIndex = 2;
                    break;
                default:
                    cb_syousu_su_siire.SelectedIndex = 0;
                    break;
            }

            //売上　消費税区分
            if (txt_tax_uri == "0") 
                cb_tax_uri.SelectedIndex = 0;
            if (txt_tax_uri == "1") 
                cb_tax_uri.SelectedIndex = 1;
            if (txt_tax_uri == "2") 
                cb_tax_uri.SelectedIndex = 2;

            if (txt_tax_uri_hasu == "0") 
                cb_tax_uri_hasu.SelectedIndex = 0;
            if (txt_tax_uri_hasu == "1") 
                cb_tax_uri_hasu.SelectedIndex = 1;
            if (txt_tax_uri_hasu == "2") 
                cb_tax_uri_hasu.SelectedIndex = 2;

            if (txt_tax_uri_keisan == "0") 
                cb_tax_uri_keisan.SelectedIndex = 0;
            if (txt_tax_uri_keisan == "1") 
                cb_tax_uri_keisan.SelectedIndex = 1;
            if (txt_tax_uri_keisan == "2") 
                cb_tax_uri_keisan.SelectedIndex = 2;

            if (txt_tax_si == "0") 
                cb_tax_si.SelectedIndex = 0;
            if (txt_tax_si == "1") 
                cb_tax_si.SelectedIndex = 1;
            if (txt_tax_si == "2") 
                cb_tax_si.SelectedIndex = 2;

            if (txt_tax_si_hasu == "0") 
                cb_tax_si_hasu.SelectedIndex = 0;
            if (txt_tax_si_hasu == "1") 
                cb_tax_si_hasu.SelectedIndex = 1;
            if (txt_tax_si_hasu == "2") 
                cb_tax_si_hasu.SelectedIndex = 2;

            if (txt_tax_si_keisan == "0") 
                cb_tax_si_keisan.SelectedIndex = 0;
            if (txt_tax_si_keisan == "1") 
                cb_tax_si_keisan.SelectedIndex = 1;
            if (txt_tax_si_keisan == "2") 
                cb_tax_si_keisan.SelectedIndex = 2;


            // Each default code is written first, and then run through the same lookup as leaving
            // the field. The lookup normalises the code and fills the name label, or clears both
            // if the code is not found.
            txt_def_no_kokyaku.Text = def_no_kokyaku;
            その他マスターLeave(txt_def_no_kokyaku, System.EventArgs.Empty);
            txt_def_no_siire.Text = def_no_siire;
            その他マスターLeave(txt_def_no_siire, System.EventArgs.Empty);
            txt_def_no_syouhin.Text = def_no_syouhin;
            その他マスターLeave(txt_def_no_syouhin, System.EventArgs.Empty);

            // The print-layout codes default to "". If a code is missing or no longer in the
            // table, the list ends up with no selection instead of the first-item default set by
            // 初期画面設定.
            String txt_uri_print_flg_set_mitumori = clfun.f_dread("han_kihon", "共通売上伝票_見積", "", 1);
            String txt_uri_print_flg_set_jyuchu = clfun.f_dread("han_kihon", "共通売上伝票_受注", "", 2);
            String txt_uri_print_flg_set_seikyusyo = clfun.f_dread("han_kihon", "共通売上伝票_請求", "", 2);
            String txt_uri_print_flg_set_uriage = clfun.f_dread("han_kihon", "共通売上伝票_売上", "", 3);


            // Replaces the first-item selection made in 初期画面設定 with the item whose trailing
            // setting number equals the stored code.
            リストボックス表示選択処理(type_seikyusyo, clfun.Val(txt_uri_print_flg_set_seikyusyo));
            リストボックス表示選択処理(type_uriage, clfun.Val(txt_uri_print_flg_set_uriage));
            リストボックス表示選択処理(type_jyuchu, clfun.Val(txt_uri_print_flg_set_jyuchu));
            リストボックス表示選択処理(type_mitumori, clfun.Val(txt_uri_print_flg_set_mitumori));

            //標準外バーコード_商品
            string txt_syouhinBarCodeYomitori = "";
            string txt_syouhinBarCodeMoji = "";
            // Only a value other than "0" that contains ":" is parsed. For example, "X:5" gives
            // text "X" and count "5", which selects the entry " 5". Otherwise the barcode controls
            // keep their initial state.
            if (bar_syouhin != "0" && bar_syouhin.IndexOf(":") > -1)
            {
                txt_syouhinBarCodeYomitori = bar_syouhin.Substring(0, bar_syouhin.IndexOf(":"));
                txt_syouhinBarCodeMoji = clfun.Val(bar_syouhin.Substring(bar_syouhin.IndexOf(":") + 1));

                txt_bar_syouhin.Text = txt_syouhinBarCodeYomitori;
                // A count outside 1 to 18 cannot match a list entry. In that case the setting is
                // shown as "無し", with an empty text box.
                if (Convert.ToInt16(txt_syouhinBarCodeMoji) > 0 && Convert.ToInt16(txt_syouhinBarCodeMoji) <= 18)
                {
                    cb_bar_syouhin.SelectedIndex = Convert.ToInt16(txt_syouhinBarCodeMoji);
                }
                else
                {
                    cb_bar_syouhin.SelectedIndex = 0;
                    txt_bar_syouhin.Text = "";
                }
            }

            //標準外バーコード_顧客
            txt_syouhinBarCodeYomitori = "";
            // The same variables are reused to parse the customer barcode setting, using the same
            // "text:count" format and range.
            txt_syouhinBarCodeMoji = "";
            if (bar_kokyaku != "0" && bar_kokyaku.IndexOf(":") > -1)
            {
                txt_syouhinBarCodeYomitori = bar_kokyaku.Substring(0, bar_kokyaku.IndexOf(":"));
                txt_syouhinBarCodeMoji = clfun.Val(bar_kokyaku.Substring(bar_kokyaku.IndexOf(":") + 1));

                txt_bar_kokyaku.Text = txt_syouhinBarCodeYomitori;
                if (Convert.ToInt16(txt_syouhinBarCodeMoji) > 0 && Convert.ToInt16(txt_syouhinBarCodeMoji) <= 18)
                {
                    cb_bar_kokyaku.SelectedIndex = Convert.ToInt16(txt_syouhinBarCodeMoji);
                }
                else
                {
                    cb_bar_kokyaku.SelectedIndex = 0;
                    txt_bar_kokyaku.Text = "";
                }
            }

        }

        /// <summary>
        /// Selects the item of a padded list whose code, taken from character 99 onward and
        /// trimmed, equals get_atai. If no item matches, the selection is cleared.
        /// </summary>
        private void リストボックス表示選択処理(object sender, string get_atai)
        {
            int flg = 0;
            int flg_mojiretu = 99;

            for (int hyouji = 0; hyouji <= ((ComboBox)sender).Items.Count - 1; hyouji++)
            {
                // Position 99 is the last padding space, so trimming leaves just the code. For
                // example, a label padded to 100 plus "3" gives " 3", then "3". This assumes every
                // item is at least 99 characters long, which the padded items built in 初期画面設定 are.
                if (Convert.ToString(((ComboBox)sender).Items[hyouji]).Substring(flg_mojiretu).Trim() == get_atai)
                {
                    ((ComboBox)sender).SelectedIndex = hyouji;
                    flg = 1;
                    break;
                }
            }
            // When no item matches, any earlier default selection is removed, so a stale choice is
            // never saved back by accident.
            if (flg == 0)
            {
                ((ComboBox)sender).SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Handles the two label-styled buttons, chosen by the label's Name. lab_bt_tou saves the
        /// settings, and lab_bt_end closes the form.
        /// </summary>
        private void メインボタン_リック処理(object sender, System.EventArgs e)
        {
            switch (System.Convert.ToString(((Label)sender).Name))
            {
                case "lab_bt_tou":
                    マスター登録();
                    // Marks that a save happened, so that closing the form later can warn that a
                    // restart is needed.
                    lab_bt_tou.Tag = "1"; //データが変更されました              
                    break;
                case "lab_bt_end":
                    // The restart notice appears only if 登録 was pressed at least once while this
                    // form was open.
                    if (System.Convert.ToString(lab_bt_tou.Tag) == "1")
                    {
                        MessageBox.Show("内容が変更されたので販売管理を終了します。"+"\r"+"\r"+ "再度起動してください。", "終了メッセージ");
                    }
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Gives the hovered button its focus image and white text, and shows the help text that
        /// HelpText.操作説明 returns for this form and label.
        /// </summary>
        private void メインボタン_マウスEnter(System.Object sender, System.EventArgs e)
        {
            ((Label)sender).Image = Properties.Resources.bt_back_focus;
            ((Label)sender).ForeColor = Color.White;
            // Looks up the help text by the form's Name and the label's Name, so renaming either
            // control changes which help text is found.
            lab_komento.Text = HelpText.操作説明(this.Name, ((Label)sender).Name);
            
        }

        private void メインボタン_マウスLeave(System.Object sender, System.EventArgs e)
        {
            ((Label)sender).Image = Properties.Resources.bt_back_up;
            ((Label)sender).ForeColor = Color.Black;
            lab_komento.Text = "";
        }

        /// <summary>
        /// A key handler shared by the buttons, where Escape acts like pressing the end button.
        /// </summary>
        private void メインボタン_共通キー操作Keydown(Object sender, KeyEventArgs e)
        {
            Keys KeyCode = e.KeyCode;

            switch (KeyCode)
            {
                case Keys.Escape:
                    // Goes through the same click path, so the restart notice still appears after
                    // a save.
                    メインボタン_リック処理(lab_bt_end, e);
                    break;
            }
        }

        /// <summary>
        /// Checks a default customer, supplier or product code through clfun.マスター取得. The result is
        /// read from clfun.MasterTable, where element 1 holds the code to keep and element 2 holds
        /// the name shown in the label.
        /// </summary>
        private void その他マスターLeave(object sender, System.EventArgs e)
        {
            switch (((TextBox)sender).Name.ToString())
            {
                case "txt_def_no_kokyaku":
                    clfun.マスター取得("kokyaku", txt_def_no_kokyaku.Text, "");
                    // An empty or null code in MasterTable[1] means the lookup found nothing, so
                    // both the field and the name label are cleared.
                    if (clfun.MasterTable[1] != null && clfun.MasterTable[1] != "")
                    {
                        // The text must be set before the label, because setting the text raises
                        // その他マスター_TextChanged, which clears the label. Setting the label
                        // afterwards keeps the name visible.
                        txt_def_no_kokyaku.Text = clfun.MasterTable[1];
                        lab_def_no_kokyaku.Text = clfun.MasterTable[2];
                    }
                    else
                    {
                        txt_def_no_kokyaku.Text = "";
                        lab_def_no_kokyaku.Text = "";
                    }
                    break;

                case "txt_def_no_siire":
                    clfun.マスター取得("siiresaki", txt_def_no_siire.Text, "");
                    if (clfun.MasterTable[1] != null && clfun.MasterTable[1] != "")
                    {
                        txt_def_no_siire.Text = clfun.MasterTable[1];
                        lab_def_no_siire.Text = clfun.MasterTable[2];
                    }
                    else
                    {
                        txt_def_no_siire.Text = "";
                        lab_def_no_siire.Text = "";
                    }
                    break;

                case "txt_def_no_syouhin":
                    clfun.マスター取得("syouhin", txt_def_no_syouhin.Text, "");
                    if (clfun.MasterTable[1] != null && clfun.MasterTable[1] != "")
                    {
                        txt_def_no_syouhin.Text = clfun.MasterTable[1];
                        lab_def_no_syouhin.Text = clfun.MasterTable[2];
                    }
                    else
                    {
                        txt_def_no_syouhin.Text = "";
                        lab_def_no_syouhin.Text = "";
                    }
                    break;


            }
        }

        /// <summary>
        /// Enter or Down moves focus in a loop: customer, then supplier, then product, then back to
        /// customer. Up moves back through the same order but stops at the customer field. F1 opens
        /// the kenmst search dialog for the field that has focus.
        /// </summary>
        private void その他マスター_KeyDown(object sender, KeyEventArgs e)
        {
            // Each check is a separate if, not else-if, but each one moves focus only for its own
            // sender. A single key press therefore moves focus once.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                if (((TextBox)sender).Name.ToString() == "txt_def_no_kokyaku")
                {
                    this.txt_def_no_siire.Focus();
                }
                if (((TextBox)sender).Name.ToString() == "txt_def_no_siire")
                {
                    this.txt_def_no_syouhin.Focus();
                }
                if (((TextBox)sender).Name.ToString() == "txt_def_no_syouhin")
                {
                    this.txt_def_no_kokyaku.Focus();
                }
            }

            // Up has no case for the customer field, so pressing Up there leaves focus where it
            // is.
            if (e.KeyCode == Keys.Up)
            {
                if (((TextBox)sender).Name.ToString() == "txt_def_no_siire")
                {
                    this.txt_def_no_kokyaku.Focus();
                }
                if (((TextBox)sender).Name.ToString() == "txt_def_no_syouhin")
                {
                    this.txt_def_no_siire.Focus();
                }
            }
            // For each field, sets clfun.KenMasterFlag to tell kenmst what to search, then shows
            // kenmst as a modal dialog. If the dialog leaves a code in MasterTable[1], the code is
            // copied into the field and checked as if the field had been left.
            if (Convert.ToString(e.KeyCode) == "F1")
            {
                if (((TextBox)sender).Name.ToString() == "txt_def_no_kokyaku")
                {
                    kenmst F = new kenmst();
                    clfun.KenMasterFlag = "kokyaku";
                    F.ShowDialog();
                    if (clfun.MasterTable[1] != "" && clfun.MasterTable[1] != null)
                    {
                        txt_def_no_kokyaku.Text = clfun.MasterTable[1];
                        その他マスターLeave(txt_def_no_kokyaku, e);
                    }

                }
                if (((TextBox)sender).Name.ToString() == "txt_def_no_siire")
                {
                    kenmst F = new kenmst();
                    clfun.KenMasterFlag = "siiresaki";
                    F.ShowDialog();
                    if (clfun.MasterTable[1] != "" && clfun.MasterTable[1] != null)
                    {
                        txt_def_no_siire.Text = clfun.MasterTable[1];
                        その他マスターLeave(txt_def_no_siire, e);
                    }

                }
                if (((TextBox)sender).Name.ToString() == "txt_def_no_syouhin")
                {
                    kenmst F = new kenmst();
                    // The search dialog is opened with "urisyouhin", while the product lookup in
                    // その他マスターLeave uses "syouhin".
                    clfun.KenMasterFlag = "urisyouhin";
                    F.ShowDialog();
                    if (clfun.MasterTable[1] != "" && clfun.MasterTable[1] != null)
                    {
                        txt_def_no_syouhin.Text = clfun.MasterTable[1];
                        その他マスターLeave(txt_def_no_syouhin, e);
                    }

                }
                // clfun.マスター変数クリア処理 runs after any F1 press, whether or not one of the three
                // fields matched.
                clfun.マスター変数クリア処理();
            }
        }
        /// <summary>
        /// Editing a code clears its name label, so a name from the previous code is not left
        /// beside a new code that has not been checked yet.
        /// </summary>
        private void その他マスター_TextChanged(object sender, System.EventArgs e)
        {
            switch (((TextBox)sender).Name.ToString())
            {
                case "txt_def_no_kokyaku":
                    if (Convert.ToString(lab_def_no_kokyaku.Text) != "") { lab_def_no_kokyaku.Text = ""; }
                    break;
                case "txt_def_no_siire":
                    if (Convert.ToString(lab_def_no_siire.Text) != "") { lab_def_no_siire.Text = ""; }
                    break;
                case "txt_def_no_syouhin":
                    if (Convert.ToString(lab_def_no_syouhin.Text) != "") { lab_def_no_syouhin.Text = ""; }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Counts clicks on the heading in pl_hide.Tag and shows pl_hide once the count is past 10.
        /// Starting from 0, clicks one to eleven raise the count to 11, and the twelfth click shows
        /// the panel.
        /// </summary>
        private void lab_midasi_Click(object sender, EventArgs e)
        {
            // Each click below the threshold only adds 1 and returns. The Tag is stored as a
            // number and read back through clfun.Val on the next click.
            if (Convert.ToInt16(clfun.Val(pl_hide.Tag)) <= 10)
            {
                pl_hide.Tag = Convert.ToInt16(clfun.Val(pl_hide.Tag)) + 1;
                return;
            }
            pl_hide.Visible = true;
        }



    }
}
