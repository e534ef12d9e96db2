/*
 * Declares the controls and shared state of the customer master form, and releases its designer
 * components when the form is disposed. The screen setup fills the combo boxes declared here with
 * a label padded to a fixed width and a stored code after it. It loads a record from the code in
 * the first column of ResultGrid, and it sends every lab_bt_ label through one click handler that
 * acts on the label's Name. Dispose frees the components container only when disposing is true,
 * then always calls the base Form.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;
using ADODB;


namespace hanbai200
{
    /// <summary>
    /// 得意先マスター登録
    /// </summary>
    public partial class CustomerMaster : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds designer-created components that are not controls. Only this container is disposed
        /// here; controls on the form are disposed by the base class.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button file_in;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Button bt_cdcange;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button bt_cdcange_can;
        private System.Windows.Forms.TextBox SystemNumber;
        private System.Windows.Forms.Panel pl_cdchange;
        private System.Windows.Forms.TextBox NewCodeTextBox;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lab_cdcg_msg;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label OldCodeLabel;
        private System.Windows.Forms.TextBox sortno;
        private System.Windows.Forms.Button file_out;
        /// <summary>
        /// Has two read-only, non-sortable columns. The row click passes the value in column 0 to
        /// the record loader, so the code must stay in the first column.
        /// </summary>
        private System.Windows.Forms.DataGridView ResultGrid;
        private System.Windows.Forms.Panel pl_hind;
        /// <summary>
        /// These labels act as the form's buttons. The click handler matches them by their Name
        /// string, so renaming one in the designer silently removes its action.
        /// </summary>
        private System.Windows.Forms.Label lab_bt_end;
        private System.Windows.Forms.Label lab_bt_list;
        private System.Windows.Forms.Label lab_bt_cdchange;
        private System.Windows.Forms.Label lab_bt_copy;
        private System.Windows.Forms.Label lab_bt_cls;
        private System.Windows.Forms.Label lab_bt_del;
        private System.Windows.Forms.Label lab_bt_tou;
        /// <summary>
        /// Group2Combo and Group3Combo get only the blank entry with code 0 during setup. Only
        /// Group1Combo is filled from the gl rows.
        /// </summary>
        private System.Windows.Forms.ComboBox Group3Combo;
        private System.Windows.Forms.ComboBox Group2Combo;
        /// <summary>
        /// The code starts at position 40 in the gl rows but at position 100 in the blank first
        /// item. Any code that reads the selected group has to handle both widths; for example, GL1
        /// = 7 gives "07" at positions 40 and 41.
        /// </summary>
        private System.Windows.Forms.ComboBox Group1Combo;
        private System.Windows.Forms.TextBox kana;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// The hover help for a button is written here when the pointer enters it and cleared when
        /// the pointer leaves.
        /// </summary>
        private System.Windows.Forms.Label lab_komento;
        private System.Windows.Forms.TextBox name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox EmployeeCount;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Focus returns here after each button action except print, which returns before the focus
        /// call.
        /// </summary>
        private System.Windows.Forms.TextBox CustomerCode;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// This is static, so every instance of this form shares one value. It also keeps its value
        /// after a form closes. It starts at 0 and is public, so code outside this form can change
        /// it.
        /// </summary>
        public static int DisplayFlag = 0;
        private System.Windows.Forms.Panel pl_msg_ms;
        private System.Windows.Forms.Label lab_midasi;
        private System.Windows.Forms.TabControl tab_main;
        private System.Windows.Forms.TabPage tab_kihon;
        private System.Windows.Forms.TabPage tab_honten;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox name_full;
        private System.Windows.Forms.Label label31;
        /// <summary>
        /// Unlike the other lists, these items are the bare 法人区分 text with no code after position
        /// 100. The selected text itself is the value, and the blank first item means no corporate
        /// type.
        /// </summary>
        private System.Windows.Forms.ComboBox houjin;
        private System.Windows.Forms.TextBox CustomerPhone;
        private System.Windows.Forms.TextBox CustomerRepTitle;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox CustomerRepName;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox k_add2;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox k_add1;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox k_kenmei;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox k_yubin;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox AdditionalCode1;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox AdditionalCode2;
        private System.Windows.Forms.TextBox CustomerWebsite;
        private System.Windows.Forms.TextBox k_mail;
        private System.Windows.Forms.TextBox CustomerFax;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox CustomerHonorific;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox k_tantousya;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TabPage tab_seikyu;
        private System.Windows.Forms.TextBox HeadOfficeHonorific;
        private System.Windows.Forms.TextBox h_busyo;
        private System.Windows.Forms.TextBox h_tantousya;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox HeadOfficeFax;
        private System.Windows.Forms.TextBox HeadOfficePhone;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox h_add2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox h_add1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox h_kenmei;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox h_yubin;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox HeadOfficeCode;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox h_name;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label53;
        /// <summary>
        /// Codes in list order are 0, 3, 1, 2. Choosing 伝票毎 (index 2) gives code '1', so the code
        /// must be read from the item text, not taken from SelectedIndex.
        /// </summary>
        private System.Windows.Forms.ComboBox tax_keisan;
        /// <summary>
        /// Codes 0, 1, 2 follow list order: 四捨五入, 切捨て, 切上.
        /// </summary>
        private System.Windows.Forms.ComboBox tax_hasu;
        private System.Windows.Forms.ComboBox tax_kubun;
        /// <summary>
        /// Codes are '0' for 売掛 and '1' for 現金販売, each at position 100 of the item text.
        /// </summary>
        private System.Windows.Forms.ComboBox SalesMethodCombo;
        private System.Windows.Forms.TextBox simehi;
        private System.Windows.Forms.TextBox BillingHonorific;
        private System.Windows.Forms.TextBox s_mail;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox s_tantousya;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox BillingFax;
        private System.Windows.Forms.TextBox BillingPhone;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox s_add2;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox s_add1;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox s_kenmei;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox s_yubin;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox BillingCode;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox s_name;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label60;
        /// <summary>
        /// Filled from the kouza table in システム番号 order. The text after position 100 is that システム番号,
        /// so its length depends on the stored number.
        /// </summary>
        private System.Windows.Forms.ComboBox BankAccountCombo;
        /// <summary>
        /// Codes '0', '1', '2' stand for 現金, 振込, 手形 and are placed at position 100 of each item.
        /// </summary>
        private System.Windows.Forms.ComboBox PaymentMethodCombo;
        private System.Windows.Forms.TextBox siharaibi;
        private System.Windows.Forms.TextBox saito;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox barcd;
        private System.Windows.Forms.Label lab_bar;
        private System.Windows.Forms.TabPage tab_denpyou;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label62;
        /// <summary>
        /// Each item is 社員名 padded to 100 characters followed by 社員番号, listed in ソート番号 order, not
        /// in employee-number order.
        /// </summary>
        private System.Windows.Forms.ComboBox tantou_syain;
        /// <summary>
        /// The four slip-type lists each read set_den_print rows with 行番号 = 0, using a different
        /// データー区分: 4 for this one, 2 for type_jyuchu, 1 for type_uriage and 3 for type_seikyusyo.
        /// The code after position 100 is 伝票印刷設定番号.
        /// </summary>
        private System.Windows.Forms.ComboBox type_mitumori;
        private System.Windows.Forms.ComboBox type_jyuchu;
        private System.Windows.Forms.ComboBox type_uriage;
        private System.Windows.Forms.ComboBox type_seikyusyo;
        private System.Windows.Forms.TextBox sihonkin;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label68;
        /// <summary>
        /// Filled from jigyousyo in システム番号 order, with that number after a 100-character 事業所名.
        /// </summary>
        private System.Windows.Forms.ComboBox tantou_jigyousyo;
        private System.Windows.Forms.Label lab_msg;
        /// <summary>
        /// Its Tag, converted to a string, is the only argument passed to the master print form. An
        /// empty Tag gives an empty string.
        /// </summary>
        private System.Windows.Forms.Label lab_bt_print;
        private System.Windows.Forms.Button test_bt;
        private System.Windows.Forms.TextBox test_txt;
        /// <summary>
        /// F-keys don't reach this button; only a click runs the batch change.
        /// </summary>
        private System.Windows.Forms.Label lab_bt_ika;
        private System.Windows.Forms.Panel pl_ixtukatu;
        private System.Windows.Forms.Button bt_ika_no;
        private System.Windows.Forms.Button bt_ika_ok;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.DataGridView hyou_ikatu;
        private System.Windows.Forms.Label lab_msg_ikatu;
        private System.Windows.Forms.Button bt_bar;
        private System.Windows.Forms.Button bt_bar_reset;
        private System.Windows.Forms.Button bt_addck;


        /// <summary>
        /// Standard Windows Forms dispose pattern. disposing is true when called through Dispose()
        /// and false when called from the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed objects may only be released when disposing is true; during finalization
            // they may already be collected. components stays null when the form has no components
            // that need the container, so the null check is required.
            if (disposing && components != null)
            {
                // Container.Dispose disposes each component that was added to the container.
                components.Dispose();
            }
            // Must run on both paths and after the container is released. The base Form disposes
            // the child controls and the window handle, so skipping it would leak them.
            base.Dispose(disposing);
        }
    }
}
