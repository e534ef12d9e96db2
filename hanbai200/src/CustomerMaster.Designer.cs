using System;
using System.Drawing;
using System.Windows.Forms;
using ADODB;
namespace hanbai200
{
	public partial class CustomerMaster
	{
		private void InitializeComponent()
		{
			this.file_in = new System.Windows.Forms.Button();
			this.file_in.Click += new System.EventHandler(this.file_in_Click);
			this.file_in.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.file_in.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.label20 = new System.Windows.Forms.Label();
			this.bt_cdcange = new System.Windows.Forms.Button();
			this.bt_cdcange.Click += new System.EventHandler(this.マスター番号変更処理);
			this.label23 = new System.Windows.Forms.Label();
			this.bt_cdcange_can = new System.Windows.Forms.Button();
			this.bt_cdcange_can.Click += new System.EventHandler(this.マスター番号変更処理);
			this.SystemNumber = new System.Windows.Forms.TextBox();
			this.pl_cdchange = new System.Windows.Forms.Panel();
			this.NewCodeTextBox = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.lab_cdcg_msg = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.OldCodeLabel = new System.Windows.Forms.Label();
			this.sortno = new System.Windows.Forms.TextBox();
			this.file_out = new System.Windows.Forms.Button();
			this.file_out.Click += new System.EventHandler(this.file_in_Click);
			this.file_out.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.file_out.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.ResultGrid = new System.Windows.Forms.DataGridView();
			this.ResultGrid.Click += new System.EventHandler(this.hyou_Click);
			this.ResultGrid.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.表のフォーカス消す_RowPrePaint);
			this.pl_hind = new System.Windows.Forms.Panel();
			this.Group3Combo = new System.Windows.Forms.ComboBox();
			this.Group3Combo.SelectionChangeCommitted += new System.EventHandler(this.グループコンボボックス変更処理);
			this.Group3Combo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.Group3Combo.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.Group3Combo.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.Group2Combo = new System.Windows.Forms.ComboBox();
			this.Group2Combo.SelectionChangeCommitted += new System.EventHandler(this.グループコンボボックス変更処理);
			this.Group2Combo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.Group2Combo.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.Group2Combo.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.Group1Combo = new System.Windows.Forms.ComboBox();
			this.Group1Combo.SelectionChangeCommitted += new System.EventHandler(this.グループコンボボックス変更処理);
			this.Group1Combo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.Group1Combo.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.Group1Combo.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.kana = new System.Windows.Forms.TextBox();
			this.kana.Enter += new System.EventHandler(this.cd_Enter);
			this.kana.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.kana.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.kana.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.label3 = new System.Windows.Forms.Label();
			this.name = new System.Windows.Forms.TextBox();
			this.name.Enter += new System.EventHandler(this.cd_Enter);
			this.name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.name.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.name.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.label2 = new System.Windows.Forms.Label();
			this.EmployeeCount = new System.Windows.Forms.TextBox();
			this.EmployeeCount.Enter += new System.EventHandler(this.cd_Enter);
			this.EmployeeCount.Leave += new System.EventHandler(this.jyuugyouin_Leave);
			this.EmployeeCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.数字小数マイナス_KeyPress);
			this.EmployeeCount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.EmployeeCount.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.EmployeeCount.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.label19 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.CustomerCode = new System.Windows.Forms.TextBox();
			this.CustomerCode.Enter += new System.EventHandler(this.cd_Enter);
			this.CustomerCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.CustomerCode.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.CustomerCode.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.label1 = new System.Windows.Forms.Label();
			this.lab_bt_end = new System.Windows.Forms.Label();
			this.lab_bt_end.Click += new System.EventHandler(this.メインボタン_リック処理);
			this.lab_bt_end.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
			this.lab_bt_end.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
			this.lab_bt_list = new System.Windows.Forms.Label();
			this.lab_bt_list.Click += new System.EventHandler(this.メインボタン_リック処理);
			this.lab_bt_list.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
			this.lab_bt_list.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
			this.lab_bt_cdchange = new System.Windows.Forms.Label();
			this.lab_bt_cdchange.Click += new System.EventHandler(this.メインボタン_リック処理);
			this.lab_bt_cdchange.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
			this.lab_bt_cdchange.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
			this.lab_bt_copy = new System.Windows.Forms.Label();
			this.lab_bt_copy.Click += new System.EventHandler(this.メインボタン_リック処理);
			this.lab_bt_copy.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
			this.lab_bt_copy.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
			this.lab_bt_cls = new System.Windows.Forms.Label();
			this.lab_bt_cls.Click += new System.EventHandler(this.メインボタン_リック処理);
			this.lab_bt_cls.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
			this.lab_bt_cls.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
			this.lab_bt_del = new System.Windows.Forms.Label();
			this.lab_bt_del.Click += new System.EventHandler(this.メインボタン_リック処理);
			this.lab_bt_del.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
			this.lab_bt_del.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
			this.lab_bt_tou = new System.Windows.Forms.Label();
			this.lab_bt_tou.Click += new System.EventHandler(this.メインボタン_リック処理);
			this.lab_bt_tou.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
			this.lab_bt_tou.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
			this.pl_msg_ms = new System.Windows.Forms.Panel();
			this.lab_komento = new System.Windows.Forms.Label();
			this.lab_midasi = new System.Windows.Forms.Label();
			this.lab_midasi.Click += new System.EventHandler(this.lab_midasi_Click);
			this.tab_main = new System.Windows.Forms.TabControl();
			this.tab_kihon = new System.Windows.Forms.TabPage();
			this.bt_addck = new System.Windows.Forms.Button();
			this.bt_addck.Click += new System.EventHandler(this.チェックデジット追加_Click);
			this.label31 = new System.Windows.Forms.Label();
			this.houjin = new System.Windows.Forms.ComboBox();
			this.houjin.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.houjin.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.CustomerWebsite = new System.Windows.Forms.TextBox();
			this.CustomerWebsite.Enter += new System.EventHandler(this.cd_Enter);
			this.CustomerWebsite.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.CustomerWebsite.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.CustomerWebsite.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.k_mail = new System.Windows.Forms.TextBox();
			this.k_mail.Enter += new System.EventHandler(this.cd_Enter);
			this.k_mail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.k_mail.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.k_mail.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.CustomerFax = new System.Windows.Forms.TextBox();
			this.CustomerFax.Enter += new System.EventHandler(this.cd_Enter);
			this.CustomerFax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.郵便電話KeyPress);
			this.CustomerFax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.CustomerFax.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.CustomerFax.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.CustomerPhone = new System.Windows.Forms.TextBox();
			this.CustomerPhone.Enter += new System.EventHandler(this.cd_Enter);
			this.CustomerPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.郵便電話KeyPress);
			this.CustomerPhone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.CustomerPhone.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.CustomerPhone.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.label41 = new System.Windows.Forms.Label();
			this.CustomerHonorific = new System.Windows.Forms.TextBox();
			this.CustomerHonorific.Enter += new System.EventHandler(this.cd_Enter);
			this.CustomerHonorific.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.CustomerHonorific.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.CustomerHonorific.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.CustomerRepTitle = new System.Windows.Forms.TextBox();
			this.CustomerRepTitle.Enter += new System.EventHandler(this.cd_Enter);
			this.CustomerRepTitle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.CustomerRepTitle.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.CustomerRepTitle.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.label40 = new System.Windows.Forms.Label();
			this.label39 = new System.Windows.Forms.Label();
			this.label38 = new System.Windows.Forms.Label();
			this.k_tantousya = new System.Windows.Forms.TextBox();
			this.k_tantousya.Enter += new System.EventHandler(this.cd_Enter);
			this.k_tantousya.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.k_tantousya.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.k_tantousya.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.label43 = new System.Windows.Forms.Label();
			this.CustomerRepName = new System.Windows.Forms.TextBox();
			this.CustomerRepName.Enter += new System.EventHandler(this.cd_Enter);
			this.CustomerRepName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.CustomerRepName.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.CustomerRepName.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.label42 = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.k_add2 = new System.Windows.Forms.TextBox();
			this.k_add2.Enter += new System.EventHandler(this.cd_Enter);
			this.k_add2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.k_add2.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.k_add2.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.label35 = new System.Windows.Forms.Label();
			this.k_add1 = new System.Windows.Forms.TextBox();
			this.k_add1.Enter += new System.EventHandler(this.cd_Enter);
			this.k_add1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.k_add1.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.k_add1.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.label34 = new System.Windows.Forms.Label();
			this.k_kenmei = new System.Windows.Forms.TextBox();
			this.k_kenmei.Enter += new System.EventHandler(this.cd_Enter);
			this.k_kenmei.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.k_kenmei.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.k_kenmei.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.label33 = new System.Windows.Forms.Label();
			this.k_yubin = new System.Windows.Forms.TextBox();
			this.k_yubin.Enter += new System.EventHandler(this.cd_Enter);
			this.k_yubin.Leave += new System.EventHandler(this.郵便_Leave);
			this.k_yubin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.郵便電話KeyPress);
			this.k_yubin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.k_yubin.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.k_yubin.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.label32 = new System.Windows.Forms.Label();
			this.barcd = new System.Windows.Forms.TextBox();
			this.barcd.Enter += new System.EventHandler(this.cd_Enter);
			this.barcd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.sihonkin = new System.Windows.Forms.TextBox();
			this.sihonkin.Enter += new System.EventHandler(this.cd_Enter);
			this.sihonkin.Leave += new System.EventHandler(this.jyuugyouin_Leave);
			this.sihonkin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.数字小数マイナス_KeyPress);
			this.sihonkin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.sihonkin.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.sihonkin.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.lab_bar = new System.Windows.Forms.Label();
			this.label67 = new System.Windows.Forms.Label();
			this.tab_honten = new System.Windows.Forms.TabPage();
			this.HeadOfficeHonorific = new System.Windows.Forms.TextBox();
			this.HeadOfficeHonorific.Enter += new System.EventHandler(this.cd_Enter);
			this.HeadOfficeHonorific.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.HeadOfficeHonorific.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.HeadOfficeHonorific.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.h_busyo = new System.Windows.Forms.TextBox();
			this.h_busyo.Enter += new System.EventHandler(this.cd_Enter);
			this.h_busyo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.h_busyo.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.h_busyo.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.h_tantousya = new System.Windows.Forms.TextBox();
			this.h_tantousya.Enter += new System.EventHandler(this.cd_Enter);
			this.h_tantousya.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.h_tantousya.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.h_tantousya.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.HeadOfficeFax = new System.Windows.Forms.TextBox();
			this.HeadOfficeFax.Enter += new System.EventHandler(this.cd_Enter);
			this.HeadOfficeFax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.郵便電話KeyPress);
			this.HeadOfficeFax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.HeadOfficeFax.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.HeadOfficeFax.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.HeadOfficePhone = new System.Windows.Forms.TextBox();
			this.HeadOfficePhone.Enter += new System.EventHandler(this.cd_Enter);
			this.HeadOfficePhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.郵便電話KeyPress);
			this.HeadOfficePhone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.HeadOfficePhone.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.HeadOfficePhone.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.h_add2 = new System.Windows.Forms.TextBox();
			this.h_add2.Enter += new System.EventHandler(this.cd_Enter);
			this.h_add2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.h_add2.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.h_add2.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.label9 = new System.Windows.Forms.Label();
			this.h_add1 = new System.Windows.Forms.TextBox();
			this.h_add1.Enter += new System.EventHandler(this.cd_Enter);
			this.h_add1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.h_add1.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.h_add1.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.label10 = new System.Windows.Forms.Label();
			this.h_kenmei = new System.Windows.Forms.TextBox();
			this.h_kenmei.Enter += new System.EventHandler(this.cd_Enter);
			this.h_kenmei.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.h_kenmei.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.h_kenmei.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.label12 = new System.Windows.Forms.Label();
			this.h_yubin = new System.Windows.Forms.TextBox();
			this.h_yubin.Enter += new System.EventHandler(this.cd_Enter);
			this.h_yubin.Leave += new System.EventHandler(this.郵便_Leave);
			this.h_yubin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.郵便電話KeyPress);
			this.h_yubin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.h_yubin.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.h_yubin.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.label13 = new System.Windows.Forms.Label();
			this.HeadOfficeCode = new System.Windows.Forms.TextBox();
			this.HeadOfficeCode.TextChanged += new System.EventHandler(this.s_cd_TextChanged);
			this.HeadOfficeCode.Enter += new System.EventHandler(this.cd_Enter);
			this.HeadOfficeCode.Leave += new System.EventHandler(this.h_cd_Leave);
			this.HeadOfficeCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.HeadOfficeCode.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.HeadOfficeCode.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.h_name = new System.Windows.Forms.TextBox();
			this.h_name.Enter += new System.EventHandler(this.cd_Enter);
			this.h_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.h_name.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.h_name.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.tab_seikyu = new System.Windows.Forms.TabPage();
			this.label57 = new System.Windows.Forms.Label();
			this.label56 = new System.Windows.Forms.Label();
			this.label55 = new System.Windows.Forms.Label();
			this.label61 = new System.Windows.Forms.Label();
			this.label60 = new System.Windows.Forms.Label();
			this.label53 = new System.Windows.Forms.Label();
			this.tax_keisan = new System.Windows.Forms.ComboBox();
			this.tax_keisan.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.tax_keisan.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.tax_keisan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.BankAccountCombo = new System.Windows.Forms.ComboBox();
			this.BankAccountCombo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.tax_hasu = new System.Windows.Forms.ComboBox();
			this.tax_hasu.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.tax_hasu.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.tax_hasu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.PaymentMethodCombo = new System.Windows.Forms.ComboBox();
			this.PaymentMethodCombo.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.PaymentMethodCombo.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.PaymentMethodCombo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.tax_kubun = new System.Windows.Forms.ComboBox();
			this.tax_kubun.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.tax_kubun.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.tax_kubun.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.SalesMethodCombo = new System.Windows.Forms.ComboBox();
			this.SalesMethodCombo.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.SalesMethodCombo.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.SalesMethodCombo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.siharaibi = new System.Windows.Forms.TextBox();
			this.siharaibi.Enter += new System.EventHandler(this.cd_Enter);
			this.siharaibi.Leave += new System.EventHandler(this.siharaibi_Leave);
			this.siharaibi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.数字のみ_KeyPress);
			this.siharaibi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.siharaibi.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.siharaibi.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.saito = new System.Windows.Forms.TextBox();
			this.saito.Enter += new System.EventHandler(this.cd_Enter);
			this.saito.Leave += new System.EventHandler(this.saito_Leave);
			this.saito.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.数字のみ_KeyPress);
			this.saito.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.saito.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.saito.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.simehi = new System.Windows.Forms.TextBox();
			this.simehi.Enter += new System.EventHandler(this.cd_Enter);
			this.simehi.Leave += new System.EventHandler(this.siharaibi_Leave);
			this.simehi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.数字のみ_KeyPress);
			this.simehi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.simehi.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.simehi.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.BillingHonorific = new System.Windows.Forms.TextBox();
			this.BillingHonorific.Enter += new System.EventHandler(this.cd_Enter);
			this.BillingHonorific.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.BillingHonorific.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.BillingHonorific.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.s_mail = new System.Windows.Forms.TextBox();
			this.s_mail.Enter += new System.EventHandler(this.cd_Enter);
			this.s_mail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.s_mail.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.s_mail.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.label59 = new System.Windows.Forms.Label();
			this.label58 = new System.Windows.Forms.Label();
			this.label54 = new System.Windows.Forms.Label();
			this.s_tantousya = new System.Windows.Forms.TextBox();
			this.s_tantousya.Enter += new System.EventHandler(this.cd_Enter);
			this.s_tantousya.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.s_tantousya.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.s_tantousya.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label44 = new System.Windows.Forms.Label();
			this.BillingFax = new System.Windows.Forms.TextBox();
			this.BillingFax.Enter += new System.EventHandler(this.cd_Enter);
			this.BillingFax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.郵便電話KeyPress);
			this.BillingFax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.BillingFax.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.BillingFax.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.BillingPhone = new System.Windows.Forms.TextBox();
			this.BillingPhone.Enter += new System.EventHandler(this.cd_Enter);
			this.BillingPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.郵便電話KeyPress);
			this.BillingPhone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.BillingPhone.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.BillingPhone.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.label45 = new System.Windows.Forms.Label();
			this.label46 = new System.Windows.Forms.Label();
			this.s_add2 = new System.Windows.Forms.TextBox();
			this.s_add2.Enter += new System.EventHandler(this.cd_Enter);
			this.s_add2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.s_add2.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.s_add2.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.label47 = new System.Windows.Forms.Label();
			this.s_add1 = new System.Windows.Forms.TextBox();
			this.s_add1.Enter += new System.EventHandler(this.cd_Enter);
			this.s_add1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.s_add1.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.s_add1.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.label48 = new System.Windows.Forms.Label();
			this.s_kenmei = new System.Windows.Forms.TextBox();
			this.s_kenmei.Enter += new System.EventHandler(this.cd_Enter);
			this.s_kenmei.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.s_kenmei.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.s_kenmei.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.label49 = new System.Windows.Forms.Label();
			this.s_yubin = new System.Windows.Forms.TextBox();
			this.s_yubin.Enter += new System.EventHandler(this.cd_Enter);
			this.s_yubin.Leave += new System.EventHandler(this.郵便_Leave);
			this.s_yubin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.郵便電話KeyPress);
			this.s_yubin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.s_yubin.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.s_yubin.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.label50 = new System.Windows.Forms.Label();
			this.BillingCode = new System.Windows.Forms.TextBox();
			this.BillingCode.TextChanged += new System.EventHandler(this.s_cd_TextChanged);
			this.BillingCode.Enter += new System.EventHandler(this.cd_Enter);
			this.BillingCode.Leave += new System.EventHandler(this.h_cd_Leave);
			this.BillingCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.BillingCode.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.BillingCode.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.label51 = new System.Windows.Forms.Label();
			this.label52 = new System.Windows.Forms.Label();
			this.s_name = new System.Windows.Forms.TextBox();
			this.s_name.Enter += new System.EventHandler(this.cd_Enter);
			this.s_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.s_name.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.s_name.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.tab_denpyou = new System.Windows.Forms.TabPage();
			this.label68 = new System.Windows.Forms.Label();
			this.label66 = new System.Windows.Forms.Label();
			this.label65 = new System.Windows.Forms.Label();
			this.label64 = new System.Windows.Forms.Label();
			this.label63 = new System.Windows.Forms.Label();
			this.label62 = new System.Windows.Forms.Label();
			this.tantou_jigyousyo = new System.Windows.Forms.ComboBox();
			this.tantou_jigyousyo.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.tantou_jigyousyo.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.tantou_syain = new System.Windows.Forms.ComboBox();
			this.tantou_syain.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.tantou_syain.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.type_mitumori = new System.Windows.Forms.ComboBox();
			this.type_mitumori.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.type_mitumori.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.type_jyuchu = new System.Windows.Forms.ComboBox();
			this.type_jyuchu.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.type_jyuchu.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.type_uriage = new System.Windows.Forms.ComboBox();
			this.type_uriage.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.type_uriage.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.type_seikyusyo = new System.Windows.Forms.ComboBox();
			this.type_seikyusyo.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.type_seikyusyo.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.label4 = new System.Windows.Forms.Label();
			this.name_full = new System.Windows.Forms.TextBox();
			this.name_full.Enter += new System.EventHandler(this.cd_Enter);
			this.name_full.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.name_full.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.name_full.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.label29 = new System.Windows.Forms.Label();
			this.AdditionalCode1 = new System.Windows.Forms.TextBox();
			this.AdditionalCode1.Enter += new System.EventHandler(this.cd_Enter);
			this.AdditionalCode1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.AdditionalCode1.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.AdditionalCode1.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.label30 = new System.Windows.Forms.Label();
			this.AdditionalCode2 = new System.Windows.Forms.TextBox();
			this.AdditionalCode2.Enter += new System.EventHandler(this.cd_Enter);
			this.AdditionalCode2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
			this.AdditionalCode2.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.AdditionalCode2.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.lab_msg = new System.Windows.Forms.Label();
			this.lab_bt_print = new System.Windows.Forms.Label();
			this.lab_bt_print.Click += new System.EventHandler(this.メインボタン_リック処理);
			this.lab_bt_print.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
			this.lab_bt_print.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
			this.test_bt = new System.Windows.Forms.Button();
			this.test_bt.Click += new System.EventHandler(this.test_bt_Click);
			this.test_txt = new System.Windows.Forms.TextBox();
			this.lab_bt_ika = new System.Windows.Forms.Label();
			this.lab_bt_ika.Click += new System.EventHandler(this.メインボタン_リック処理);
			this.lab_bt_ika.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
			this.lab_bt_ika.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
			this.pl_ixtukatu = new System.Windows.Forms.Panel();
			this.bt_ika_no = new System.Windows.Forms.Button();
			this.bt_ika_no.Click += new System.EventHandler(this.マスター一括変更_Click);
			this.bt_ika_ok = new System.Windows.Forms.Button();
			this.bt_ika_ok.Click += new System.EventHandler(this.マスター一括変更_Click);
			this.label69 = new System.Windows.Forms.Label();
			this.hyou_ikatu = new System.Windows.Forms.DataGridView();
			this.lab_msg_ikatu = new System.Windows.Forms.Label();
			this.bt_bar = new System.Windows.Forms.Button();
			this.bt_bar.Click += new System.EventHandler(this.bt_bar_Click);
			this.bt_bar.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.bt_bar.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.bt_bar_reset = new System.Windows.Forms.Button();
			this.bt_bar_reset.Click += new System.EventHandler(this.bt_bar_reset_Click);
			this.bt_bar_reset.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.bt_bar_reset.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			this.pl_cdchange.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.ResultGrid).BeginInit();
			this.pl_hind.SuspendLayout();
			this.pl_msg_ms.SuspendLayout();
			this.tab_main.SuspendLayout();
			this.tab_kihon.SuspendLayout();
			this.tab_honten.SuspendLayout();
			this.tab_seikyu.SuspendLayout();
			this.tab_denpyou.SuspendLayout();
			this.pl_ixtukatu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.hyou_ikatu).BeginInit();
			this.SuspendLayout();
			//
			//file_in
			//
			this.file_in.Location = new System.Drawing.Point(789, 560);
			this.file_in.Name = "file_in";
			this.file_in.Size = new System.Drawing.Size(86, 34);
			this.file_in.TabIndex = 120;
			this.file_in.TabStop = false;
			this.file_in.Text = "ファイル読込";
			this.file_in.UseVisualStyleBackColor = true;
			//
			//label20
			//
			this.label20.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
			this.label20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label20.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label20.ForeColor = System.Drawing.Color.White;
			this.label20.Location = new System.Drawing.Point(3, 9);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(82, 22);
			this.label20.TabIndex = 52;
			this.label20.Text = "SYS番号";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//bt_cdcange
			//
			this.bt_cdcange.Font = new System.Drawing.Font("MS UI Gothic", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.bt_cdcange.Location = new System.Drawing.Point(155, 176);
			this.bt_cdcange.Name = "bt_cdcange";
			this.bt_cdcange.Size = new System.Drawing.Size(136, 38);
			this.bt_cdcange.TabIndex = 2;
			this.bt_cdcange.Text = "番号変更";
			this.bt_cdcange.UseVisualStyleBackColor = true;
			//
			//label23
			//
			this.label23.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
			this.label23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label23.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label23.ForeColor = System.Drawing.Color.White;
			this.label23.Location = new System.Drawing.Point(3, 34);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(82, 22);
			this.label23.TabIndex = 52;
			this.label23.Text = "ソート番号";
			this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//bt_cdcange_can
			//
			this.bt_cdcange_can.Font = new System.Drawing.Font("MS UI Gothic", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.bt_cdcange_can.Location = new System.Drawing.Point(304, 176);
			this.bt_cdcange_can.Name = "bt_cdcange_can";
			this.bt_cdcange_can.Size = new System.Drawing.Size(136, 38);
			this.bt_cdcange_can.TabIndex = 2;
			this.bt_cdcange_can.Text = "閉じる";
			this.bt_cdcange_can.UseVisualStyleBackColor = true;
			//
			//SystemNumber
			//
			this.SystemNumber.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.SystemNumber.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.SystemNumber.Location = new System.Drawing.Point(82, 9);
			this.SystemNumber.MaxLength = 40;
			this.SystemNumber.Name = "sysno";
			this.SystemNumber.Size = new System.Drawing.Size(63, 22);
			this.SystemNumber.TabIndex = 53;
			//
			//pl_cdchange
			//
			this.pl_cdchange.BackColor = System.Drawing.Color.LavenderBlush;
			this.pl_cdchange.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pl_cdchange.Controls.Add(this.bt_cdcange_can);
			this.pl_cdchange.Controls.Add(this.bt_cdcange);
			this.pl_cdchange.Controls.Add(this.NewCodeTextBox);
			this.pl_cdchange.Controls.Add(this.label26);
			this.pl_cdchange.Controls.Add(this.label25);
			this.pl_cdchange.Controls.Add(this.lab_cdcg_msg);
			this.pl_cdchange.Controls.Add(this.label28);
			this.pl_cdchange.Controls.Add(this.label27);
			this.pl_cdchange.Controls.Add(this.label24);
			this.pl_cdchange.Controls.Add(this.OldCodeLabel);
			this.pl_cdchange.Location = new System.Drawing.Point(541, 214);
			this.pl_cdchange.Name = "pl_cdchange";
			this.pl_cdchange.Size = new System.Drawing.Size(503, 296);
			this.pl_cdchange.TabIndex = 119;
			this.pl_cdchange.Visible = false;
			//
			//NewCodeTextBox
			//
			this.NewCodeTextBox.Font = new System.Drawing.Font("MS UI Gothic", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.NewCodeTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.NewCodeTextBox.Location = new System.Drawing.Point(155, 141);
			this.NewCodeTextBox.MaxLength = 20;
			this.NewCodeTextBox.Name = "tb_cdcg_af";
			this.NewCodeTextBox.Size = new System.Drawing.Size(285, 26);
			this.NewCodeTextBox.TabIndex = 1;
			//
			//label26
			//
			this.label26.BackColor = System.Drawing.Color.Transparent;
			this.label26.Font = new System.Drawing.Font("MS UI Gothic", 26.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label26.ForeColor = System.Drawing.Color.Red;
			this.label26.Location = new System.Drawing.Point(231, 105);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(126, 37);
			this.label26.TabIndex = 0;
			this.label26.Text = "↓";
			this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//label25
			//
			this.label25.BackColor = System.Drawing.Color.DarkCyan;
			this.label25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label25.Font = new System.Drawing.Font("MS UI Gothic", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label25.ForeColor = System.Drawing.Color.White;
			this.label25.Location = new System.Drawing.Point(39, 141);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(117, 26);
			this.label25.TabIndex = 0;
			this.label25.Text = "変更後番号";
			this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lab_cdcg_msg
			//
			this.lab_cdcg_msg.BackColor = System.Drawing.Color.Transparent;
			this.lab_cdcg_msg.Font = new System.Drawing.Font("MS UI Gothic", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.lab_cdcg_msg.ForeColor = System.Drawing.Color.Red;
			this.lab_cdcg_msg.Location = new System.Drawing.Point(3, 244);
			this.lab_cdcg_msg.Name = "lab_cdcg_msg";
			this.lab_cdcg_msg.Size = new System.Drawing.Size(478, 26);
			this.lab_cdcg_msg.TabIndex = 0;
			this.lab_cdcg_msg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//label28
			//
			this.label28.BackColor = System.Drawing.Color.Transparent;
			this.label28.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label28.ForeColor = System.Drawing.Color.Black;
			this.label28.Location = new System.Drawing.Point(39, 49);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(401, 26);
			this.label28.TabIndex = 0;
			this.label28.Text = "変更後番号を入力して、「番号変更」ボタンを押してください。";
			this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//label27
			//
			this.label27.BackColor = System.Drawing.Color.DarkRed;
			this.label27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label27.Font = new System.Drawing.Font("MS UI Gothic", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label27.ForeColor = System.Drawing.Color.White;
			this.label27.Location = new System.Drawing.Point(19, 16);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(192, 26);
			this.label27.TabIndex = 0;
			this.label27.Text = "番号変更処理";
			this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//label24
			//
			this.label24.BackColor = System.Drawing.Color.DarkCyan;
			this.label24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label24.Font = new System.Drawing.Font("MS UI Gothic", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label24.ForeColor = System.Drawing.Color.White;
			this.label24.Location = new System.Drawing.Point(39, 75);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(117, 26);
			this.label24.TabIndex = 0;
			this.label24.Text = "変更前番号";
			this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//OldCodeLabel
			//
			this.OldCodeLabel.BackColor = System.Drawing.Color.White;
			this.OldCodeLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.OldCodeLabel.Font = new System.Drawing.Font("MS UI Gothic", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.OldCodeLabel.Location = new System.Drawing.Point(155, 75);
			this.OldCodeLabel.Name = "lab_cdcg_bf";
			this.OldCodeLabel.Size = new System.Drawing.Size(285, 26);
			this.OldCodeLabel.TabIndex = 0;
			this.OldCodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//sortno
			//
			this.sortno.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.sortno.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.sortno.Location = new System.Drawing.Point(82, 34);
			this.sortno.MaxLength = 40;
			this.sortno.Name = "sortno";
			this.sortno.Size = new System.Drawing.Size(125, 22);
			this.sortno.TabIndex = 53;
			//
			//file_out
			//
			this.file_out.Location = new System.Drawing.Point(874, 560);
			this.file_out.Name = "file_out";
			this.file_out.Size = new System.Drawing.Size(86, 34);
			this.file_out.TabIndex = 121;
			this.file_out.TabStop = false;
			this.file_out.Text = "ファイル出力";
			this.file_out.UseVisualStyleBackColor = true;
			//
			//ResultGrid
			//
			this.ResultGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.ResultGrid.Location = new System.Drawing.Point(580, 211);
			this.ResultGrid.Name = "hyou";
			this.ResultGrid.RowTemplate.Height = 21;
			this.ResultGrid.Size = new System.Drawing.Size(380, 343);
			this.ResultGrid.TabIndex = 118;
			this.ResultGrid.TabStop = false;
			//
			//pl_hind
			//
			this.pl_hind.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pl_hind.Controls.Add(this.label20);
			this.pl_hind.Controls.Add(this.label23);
			this.pl_hind.Controls.Add(this.SystemNumber);
			this.pl_hind.Controls.Add(this.sortno);
			this.pl_hind.Location = new System.Drawing.Point(823, 96);
			this.pl_hind.Name = "pl_hind";
			this.pl_hind.Size = new System.Drawing.Size(269, 64);
			this.pl_hind.TabIndex = 117;
			this.pl_hind.Visible = false;
			//
			//Group3Combo
			//
			this.Group3Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Group3Combo.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.Group3Combo.FormattingEnabled = true;
			this.Group3Combo.Location = new System.Drawing.Point(330, 296);
			this.Group3Combo.Name = "gl3";
			this.Group3Combo.Size = new System.Drawing.Size(132, 21);
			this.Group3Combo.TabIndex = 25;
			//
			//Group2Combo
			//
			this.Group2Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Group2Combo.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.Group2Combo.FormattingEnabled = true;
			this.Group2Combo.Location = new System.Drawing.Point(330, 275);
			this.Group2Combo.Name = "gl2";
			this.Group2Combo.Size = new System.Drawing.Size(132, 21);
			this.Group2Combo.TabIndex = 24;
			//
			//Group1Combo
			//
			this.Group1Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Group1Combo.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.Group1Combo.FormattingEnabled = true;
			this.Group1Combo.Location = new System.Drawing.Point(330, 254);
			this.Group1Combo.Name = "gl1";
			this.Group1Combo.Size = new System.Drawing.Size(132, 21);
			this.Group1Combo.TabIndex = 23;
			//
			//kana
			//
			this.kana.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.kana.ImeMode = System.Windows.Forms.ImeMode.Katakana;
			this.kana.Location = new System.Drawing.Point(435, 126);
			this.kana.MaxLength = 50;
			this.kana.Name = "kana";
			this.kana.Size = new System.Drawing.Size(345, 22);
			this.kana.TabIndex = 5;
			//
			//label3
			//
			this.label3.BackColor = System.Drawing.Color.SteelBlue;
			this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label3.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.Location = new System.Drawing.Point(326, 126);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(106, 22);
			this.label3.TabIndex = 75;
			this.label3.Text = "フリガナ";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//name
			//
			this.name.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.name.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.name.Location = new System.Drawing.Point(435, 105);
			this.name.MaxLength = 50;
			this.name.Name = "name";
			this.name.Size = new System.Drawing.Size(345, 22);
			this.name.TabIndex = 4;
			//
			//label2
			//
			this.label2.BackColor = System.Drawing.Color.SteelBlue;
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label2.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Location = new System.Drawing.Point(326, 105);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(106, 22);
			this.label2.TabIndex = 74;
			this.label2.Text = "顧客名";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//EmployeeCount
			//
			this.EmployeeCount.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.EmployeeCount.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.EmployeeCount.Location = new System.Drawing.Point(115, 295);
			this.EmployeeCount.MaxLength = 10;
			this.EmployeeCount.Name = "jyuugyouin";
			this.EmployeeCount.Size = new System.Drawing.Size(99, 22);
			this.EmployeeCount.TabIndex = 20;
			this.EmployeeCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//label19
			//
			this.label19.BackColor = System.Drawing.Color.SteelBlue;
			this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label19.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label19.ForeColor = System.Drawing.Color.White;
			this.label19.Location = new System.Drawing.Point(221, 295);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(106, 22);
			this.label19.TabIndex = 77;
			this.label19.Text = "第３グループ";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//label18
			//
			this.label18.BackColor = System.Drawing.Color.SteelBlue;
			this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label18.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label18.ForeColor = System.Drawing.Color.White;
			this.label18.Location = new System.Drawing.Point(221, 274);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(106, 22);
			this.label18.TabIndex = 72;
			this.label18.Text = "第２グループ";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//label17
			//
			this.label17.BackColor = System.Drawing.Color.SteelBlue;
			this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label17.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label17.ForeColor = System.Drawing.Color.White;
			this.label17.Location = new System.Drawing.Point(221, 253);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(106, 22);
			this.label17.TabIndex = 67;
			this.label17.Text = "第１グループ";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//label11
			//
			this.label11.BackColor = System.Drawing.Color.SteelBlue;
			this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label11.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label11.ForeColor = System.Drawing.Color.White;
			this.label11.Location = new System.Drawing.Point(6, 295);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(106, 22);
			this.label11.TabIndex = 86;
			this.label11.Text = "従業員数";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//CustomerCode
			//
			this.CustomerCode.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.CustomerCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.CustomerCode.Location = new System.Drawing.Point(116, 105);
			this.CustomerCode.MaxLength = 40;
			this.CustomerCode.Name = "cd";
			this.CustomerCode.Size = new System.Drawing.Size(186, 22);
			this.CustomerCode.TabIndex = 1;
			//
			//label1
			//
			this.label1.BackColor = System.Drawing.Color.SteelBlue;
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label1.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(7, 105);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(106, 22);
			this.label1.TabIndex = 80;
			this.label1.Text = "顧客番号";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lab_bt_end
			//
			this.lab_bt_end.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lab_bt_end.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.lab_bt_end.Image = global::hanbai200.Properties.Resources.bt_back_up;
			this.lab_bt_end.Location = new System.Drawing.Point(887, 4);
			this.lab_bt_end.Name = "lab_bt_end";
			this.lab_bt_end.Size = new System.Drawing.Size(80, 30);
			this.lab_bt_end.TabIndex = 111;
			this.lab_bt_end.Text = "閉じる" + "\r\n" + "[Esc]";
			this.lab_bt_end.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lab_bt_list
			//
			this.lab_bt_list.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lab_bt_list.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.lab_bt_list.ForeColor = System.Drawing.Color.Black;
			this.lab_bt_list.Image = global::hanbai200.Properties.Resources.bt_back_up;
			this.lab_bt_list.Location = new System.Drawing.Point(581, 175);
			this.lab_bt_list.Name = "lab_bt_list";
			this.lab_bt_list.Size = new System.Drawing.Size(80, 30);
			this.lab_bt_list.TabIndex = 112;
			this.lab_bt_list.Text = "リスト表示[F2]";
			this.lab_bt_list.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lab_bt_cdchange
			//
			this.lab_bt_cdchange.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lab_bt_cdchange.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.lab_bt_cdchange.ForeColor = System.Drawing.Color.Black;
			this.lab_bt_cdchange.Image = global::hanbai200.Properties.Resources.bt_back_up;
			this.lab_bt_cdchange.Location = new System.Drawing.Point(393, 4);
			this.lab_bt_cdchange.Name = "lab_bt_cdchange";
			this.lab_bt_cdchange.Size = new System.Drawing.Size(80, 30);
			this.lab_bt_cdchange.TabIndex = 113;
			this.lab_bt_cdchange.Text = "番号変更";
			this.lab_bt_cdchange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lab_bt_copy
			//
			this.lab_bt_copy.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lab_bt_copy.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.lab_bt_copy.ForeColor = System.Drawing.Color.Black;
			this.lab_bt_copy.Image = global::hanbai200.Properties.Resources.bt_back_up;
			this.lab_bt_copy.Location = new System.Drawing.Point(472, 4);
			this.lab_bt_copy.Name = "lab_bt_copy";
			this.lab_bt_copy.Size = new System.Drawing.Size(80, 30);
			this.lab_bt_copy.TabIndex = 114;
			this.lab_bt_copy.Text = "内容コピー" + "\r\n" + "[F9]";
			this.lab_bt_copy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lab_bt_cls
			//
			this.lab_bt_cls.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lab_bt_cls.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.lab_bt_cls.Image = global::hanbai200.Properties.Resources.bt_back_up;
			this.lab_bt_cls.Location = new System.Drawing.Point(808, 4);
			this.lab_bt_cls.Name = "lab_bt_cls";
			this.lab_bt_cls.Size = new System.Drawing.Size(80, 30);
			this.lab_bt_cls.TabIndex = 115;
			this.lab_bt_cls.Text = "画面クリア" + "\r\n" + "[F8]";
			this.lab_bt_cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lab_bt_del
			//
			this.lab_bt_del.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lab_bt_del.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.lab_bt_del.Image = global::hanbai200.Properties.Resources.bt_back_up;
			this.lab_bt_del.Location = new System.Drawing.Point(640, 4);
			this.lab_bt_del.Name = "lab_bt_del";
			this.lab_bt_del.Size = new System.Drawing.Size(80, 30);
			this.lab_bt_del.TabIndex = 109;
			this.lab_bt_del.Text = "削除" + "\r\n" + "[F11]";
			this.lab_bt_del.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lab_bt_tou
			//
			this.lab_bt_tou.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lab_bt_tou.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.lab_bt_tou.Image = global::hanbai200.Properties.Resources.bt_back_up;
			this.lab_bt_tou.Location = new System.Drawing.Point(719, 4);
			this.lab_bt_tou.Name = "lab_bt_tou";
			this.lab_bt_tou.Size = new System.Drawing.Size(80, 30);
			this.lab_bt_tou.TabIndex = 110;
			this.lab_bt_tou.Text = "登録" + "\r\n" + "[F12]";
			this.lab_bt_tou.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//pl_msg_ms
			//
			this.pl_msg_ms.BackgroundImage = global::hanbai200.Properties.Resources.msg_back;
			this.pl_msg_ms.Controls.Add(this.lab_komento);
			this.pl_msg_ms.Location = new System.Drawing.Point(7, 36);
			this.pl_msg_ms.Name = "pl_msg_ms";
			this.pl_msg_ms.Size = new System.Drawing.Size(569, 61);
			this.pl_msg_ms.TabIndex = 66;
			//
			//lab_komento
			//
			this.lab_komento.BackColor = System.Drawing.Color.Transparent;
			this.lab_komento.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.lab_komento.ForeColor = System.Drawing.Color.Black;
			this.lab_komento.Location = new System.Drawing.Point(8, 6);
			this.lab_komento.Name = "lab_komento";
			this.lab_komento.Size = new System.Drawing.Size(534, 50);
			this.lab_komento.TabIndex = 9;
			//
			//lab_midasi
			//
			this.lab_midasi.BackColor = System.Drawing.Color.MediumBlue;
			this.lab_midasi.Font = new System.Drawing.Font("MS UI Gothic", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.lab_midasi.ForeColor = System.Drawing.Color.White;
			this.lab_midasi.Image = global::hanbai200.Properties.Resources.ent_midasi_uri;
			this.lab_midasi.Location = new System.Drawing.Point(3, 6);
			this.lab_midasi.Name = "lab_midasi";
			this.lab_midasi.Size = new System.Drawing.Size(367, 23);
			this.lab_midasi.TabIndex = 65;
			this.lab_midasi.Text = "　顧客マスター";
			this.lab_midasi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//tab_main
			//
			this.tab_main.Controls.Add(this.tab_kihon);
			this.tab_main.Controls.Add(this.tab_honten);
			this.tab_main.Controls.Add(this.tab_seikyu);
			this.tab_main.Controls.Add(this.tab_denpyou);
			this.tab_main.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.tab_main.Location = new System.Drawing.Point(7, 175);
			this.tab_main.Name = "tab_main";
			this.tab_main.SelectedIndex = 0;
			this.tab_main.Size = new System.Drawing.Size(532, 404);
			this.tab_main.TabIndex = 122;
			this.tab_main.TabStop = false;
			//
			//tab_kihon
			//
			this.tab_kihon.Controls.Add(this.bt_addck);
			this.tab_kihon.Controls.Add(this.label31);
			this.tab_kihon.Controls.Add(this.houjin);
			this.tab_kihon.Controls.Add(this.CustomerWebsite);
			this.tab_kihon.Controls.Add(this.k_mail);
			this.tab_kihon.Controls.Add(this.CustomerFax);
			this.tab_kihon.Controls.Add(this.CustomerPhone);
			this.tab_kihon.Controls.Add(this.label41);
			this.tab_kihon.Controls.Add(this.CustomerHonorific);
			this.tab_kihon.Controls.Add(this.CustomerRepTitle);
			this.tab_kihon.Controls.Add(this.label40);
			this.tab_kihon.Controls.Add(this.label39);
			this.tab_kihon.Controls.Add(this.label38);
			this.tab_kihon.Controls.Add(this.k_tantousya);
			this.tab_kihon.Controls.Add(this.Group3Combo);
			this.tab_kihon.Controls.Add(this.label43);
			this.tab_kihon.Controls.Add(this.CustomerRepName);
			this.tab_kihon.Controls.Add(this.Group2Combo);
			this.tab_kihon.Controls.Add(this.label42);
			this.tab_kihon.Controls.Add(this.label37);
			this.tab_kihon.Controls.Add(this.Group1Combo);
			this.tab_kihon.Controls.Add(this.label36);
			this.tab_kihon.Controls.Add(this.k_add2);
			this.tab_kihon.Controls.Add(this.label35);
			this.tab_kihon.Controls.Add(this.k_add1);
			this.tab_kihon.Controls.Add(this.label34);
			this.tab_kihon.Controls.Add(this.k_kenmei);
			this.tab_kihon.Controls.Add(this.label33);
			this.tab_kihon.Controls.Add(this.k_yubin);
			this.tab_kihon.Controls.Add(this.label32);
			this.tab_kihon.Controls.Add(this.label17);
			this.tab_kihon.Controls.Add(this.label18);
			this.tab_kihon.Controls.Add(this.label19);
			this.tab_kihon.Controls.Add(this.barcd);
			this.tab_kihon.Controls.Add(this.sihonkin);
			this.tab_kihon.Controls.Add(this.EmployeeCount);
			this.tab_kihon.Controls.Add(this.lab_bar);
			this.tab_kihon.Controls.Add(this.label67);
			this.tab_kihon.Controls.Add(this.label11);
			this.tab_kihon.Location = new System.Drawing.Point(4, 25);
			this.tab_kihon.Name = "tab_kihon";
			this.tab_kihon.Padding = new System.Windows.Forms.Padding(3);
			this.tab_kihon.Size = new System.Drawing.Size(524, 375);
			this.tab_kihon.TabIndex = 0;
			this.tab_kihon.Text = "基本情報";
			this.tab_kihon.UseVisualStyleBackColor = true;
			//
			//bt_addck
			//
			this.bt_addck.Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.bt_addck.Location = new System.Drawing.Point(307, 345);
			this.bt_addck.Name = "bt_addck";
			this.bt_addck.Size = new System.Drawing.Size(192, 24);
			this.bt_addck.TabIndex = 87;
			this.bt_addck.Text = "12桁コードにチェックデジットを付ける";
			this.bt_addck.UseVisualStyleBackColor = true;
			//
			//label31
			//
			this.label31.BackColor = System.Drawing.Color.SteelBlue;
			this.label31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label31.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label31.ForeColor = System.Drawing.Color.White;
			this.label31.Location = new System.Drawing.Point(6, 274);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(106, 22);
			this.label31.TabIndex = 82;
			this.label31.Text = "法人区分";
			this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//houjin
			//
			this.houjin.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.houjin.FormattingEnabled = true;
			this.houjin.Location = new System.Drawing.Point(115, 274);
			this.houjin.Name = "houjin";
			this.houjin.Size = new System.Drawing.Size(99, 21);
			this.houjin.TabIndex = 19;
			//
			//CustomerWebsite
			//
			this.CustomerWebsite.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.CustomerWebsite.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.CustomerWebsite.Location = new System.Drawing.Point(115, 153);
			this.CustomerWebsite.MaxLength = 100;
			this.CustomerWebsite.Name = "k_hp";
			this.CustomerWebsite.Size = new System.Drawing.Size(186, 22);
			this.CustomerWebsite.TabIndex = 14;
			//
			//k_mail
			//
			this.k_mail.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.k_mail.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.k_mail.Location = new System.Drawing.Point(115, 132);
			this.k_mail.MaxLength = 100;
			this.k_mail.Name = "k_mail";
			this.k_mail.Size = new System.Drawing.Size(186, 22);
			this.k_mail.TabIndex = 13;
			//
			//CustomerFax
			//
			this.CustomerFax.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.CustomerFax.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.CustomerFax.Location = new System.Drawing.Point(115, 111);
			this.CustomerFax.MaxLength = 20;
			this.CustomerFax.Name = "k_fax";
			this.CustomerFax.Size = new System.Drawing.Size(133, 22);
			this.CustomerFax.TabIndex = 12;
			//
			//CustomerPhone
			//
			this.CustomerPhone.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.CustomerPhone.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.CustomerPhone.Location = new System.Drawing.Point(115, 90);
			this.CustomerPhone.MaxLength = 20;
			this.CustomerPhone.Name = "k_tel";
			this.CustomerPhone.Size = new System.Drawing.Size(133, 22);
			this.CustomerPhone.TabIndex = 11;
			//
			//label41
			//
			this.label41.BackColor = System.Drawing.Color.SteelBlue;
			this.label41.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label41.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label41.ForeColor = System.Drawing.Color.White;
			this.label41.Location = new System.Drawing.Point(6, 153);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(106, 22);
			this.label41.TabIndex = 80;
			this.label41.Text = "ホームページ";
			this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//CustomerHonorific
			//
			this.CustomerHonorific.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.CustomerHonorific.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.CustomerHonorific.Location = new System.Drawing.Point(115, 249);
			this.CustomerHonorific.MaxLength = 5;
			this.CustomerHonorific.Name = "k_keisyou";
			this.CustomerHonorific.Size = new System.Drawing.Size(100, 22);
			this.CustomerHonorific.TabIndex = 18;
			//
			//CustomerRepTitle
			//
			this.CustomerRepTitle.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.CustomerRepTitle.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.CustomerRepTitle.Location = new System.Drawing.Point(115, 200);
			this.CustomerRepTitle.MaxLength = 30;
			this.CustomerRepTitle.Name = "k_daihyou_yakusyoku";
			this.CustomerRepTitle.Size = new System.Drawing.Size(186, 22);
			this.CustomerRepTitle.TabIndex = 16;
			//
			//label40
			//
			this.label40.BackColor = System.Drawing.Color.SteelBlue;
			this.label40.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label40.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label40.ForeColor = System.Drawing.Color.White;
			this.label40.Location = new System.Drawing.Point(6, 132);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(106, 22);
			this.label40.TabIndex = 80;
			this.label40.Text = "メールアドレス";
			this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//label39
			//
			this.label39.BackColor = System.Drawing.Color.SteelBlue;
			this.label39.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label39.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label39.ForeColor = System.Drawing.Color.White;
			this.label39.Location = new System.Drawing.Point(6, 111);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(106, 22);
			this.label39.TabIndex = 80;
			this.label39.Text = "FAX番号";
			this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//label38
			//
			this.label38.BackColor = System.Drawing.Color.SteelBlue;
			this.label38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label38.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label38.ForeColor = System.Drawing.Color.White;
			this.label38.Location = new System.Drawing.Point(6, 90);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(106, 22);
			this.label38.TabIndex = 80;
			this.label38.Text = "電話番号";
			this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//k_tantousya
			//
			this.k_tantousya.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.k_tantousya.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.k_tantousya.Location = new System.Drawing.Point(115, 228);
			this.k_tantousya.MaxLength = 30;
			this.k_tantousya.Name = "k_tantousya";
			this.k_tantousya.Size = new System.Drawing.Size(186, 22);
			this.k_tantousya.TabIndex = 17;
			//
			//label43
			//
			this.label43.BackColor = System.Drawing.Color.SteelBlue;
			this.label43.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label43.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label43.ForeColor = System.Drawing.Color.White;
			this.label43.Location = new System.Drawing.Point(6, 249);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(106, 22);
			this.label43.TabIndex = 80;
			this.label43.Text = "敬称";
			this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//CustomerRepName
			//
			this.CustomerRepName.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.CustomerRepName.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.CustomerRepName.Location = new System.Drawing.Point(115, 180);
			this.CustomerRepName.MaxLength = 30;
			this.CustomerRepName.Name = "k_daihyou";
			this.CustomerRepName.Size = new System.Drawing.Size(186, 22);
			this.CustomerRepName.TabIndex = 15;
			//
			//label42
			//
			this.label42.BackColor = System.Drawing.Color.SteelBlue;
			this.label42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label42.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label42.ForeColor = System.Drawing.Color.White;
			this.label42.Location = new System.Drawing.Point(6, 228);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(106, 22);
			this.label42.TabIndex = 80;
			this.label42.Text = "担当者";
			this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//label37
			//
			this.label37.BackColor = System.Drawing.Color.SteelBlue;
			this.label37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label37.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label37.ForeColor = System.Drawing.Color.White;
			this.label37.Location = new System.Drawing.Point(6, 200);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(106, 22);
			this.label37.TabIndex = 80;
			this.label37.Text = "代表者役職";
			this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//label36
			//
			this.label36.BackColor = System.Drawing.Color.SteelBlue;
			this.label36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label36.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label36.ForeColor = System.Drawing.Color.White;
			this.label36.Location = new System.Drawing.Point(6, 180);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(106, 22);
			this.label36.TabIndex = 80;
			this.label36.Text = "代表者名";
			this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//k_add2
			//
			this.k_add2.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.k_add2.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.k_add2.Location = new System.Drawing.Point(115, 62);
			this.k_add2.MaxLength = 50;
			this.k_add2.Name = "k_add2";
			this.k_add2.Size = new System.Drawing.Size(306, 22);
			this.k_add2.TabIndex = 10;
			//
			//label35
			//
			this.label35.BackColor = System.Drawing.Color.SteelBlue;
			this.label35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label35.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label35.ForeColor = System.Drawing.Color.White;
			this.label35.Location = new System.Drawing.Point(6, 62);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(106, 22);
			this.label35.TabIndex = 80;
			this.label35.Text = "住所２";
			this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//k_add1
			//
			this.k_add1.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.k_add1.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.k_add1.Location = new System.Drawing.Point(115, 41);
			this.k_add1.MaxLength = 50;
			this.k_add1.Name = "k_add1";
			this.k_add1.Size = new System.Drawing.Size(306, 22);
			this.k_add1.TabIndex = 9;
			//
			//label34
			//
			this.label34.BackColor = System.Drawing.Color.SteelBlue;
			this.label34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label34.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label34.ForeColor = System.Drawing.Color.White;
			this.label34.Location = new System.Drawing.Point(6, 41);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(106, 22);
			this.label34.TabIndex = 80;
			this.label34.Text = "住所１";
			this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//k_kenmei
			//
			this.k_kenmei.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.k_kenmei.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.k_kenmei.Location = new System.Drawing.Point(329, 14);
			this.k_kenmei.MaxLength = 8;
			this.k_kenmei.Name = "k_kenmei";
			this.k_kenmei.Size = new System.Drawing.Size(92, 22);
			this.k_kenmei.TabIndex = 8;
			//
			//label33
			//
			this.label33.BackColor = System.Drawing.Color.SteelBlue;
			this.label33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label33.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label33.ForeColor = System.Drawing.Color.White;
			this.label33.Location = new System.Drawing.Point(220, 14);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(106, 22);
			this.label33.TabIndex = 80;
			this.label33.Text = "県名";
			this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//k_yubin
			//
			this.k_yubin.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.k_yubin.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.k_yubin.Location = new System.Drawing.Point(115, 14);
			this.k_yubin.MaxLength = 8;
			this.k_yubin.Name = "k_yubin";
			this.k_yubin.Size = new System.Drawing.Size(92, 22);
			this.k_yubin.TabIndex = 7;
			//
			//label32
			//
			this.label32.BackColor = System.Drawing.Color.SteelBlue;
			this.label32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label32.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label32.ForeColor = System.Drawing.Color.White;
			this.label32.Location = new System.Drawing.Point(6, 14);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(106, 22);
			this.label32.TabIndex = 80;
			this.label32.Text = "郵便番号";
			this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//barcd
			//
			this.barcd.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.barcd.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.barcd.Location = new System.Drawing.Point(115, 345);
			this.barcd.MaxLength = 20;
			this.barcd.Name = "barcd";
			this.barcd.Size = new System.Drawing.Size(186, 22);
			this.barcd.TabIndex = 22;
			//
			//sihonkin
			//
			this.sihonkin.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.sihonkin.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.sihonkin.Location = new System.Drawing.Point(115, 316);
			this.sihonkin.MaxLength = 10;
			this.sihonkin.Name = "sihonkin";
			this.sihonkin.Size = new System.Drawing.Size(99, 22);
			this.sihonkin.TabIndex = 21;
			this.sihonkin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//lab_bar
			//
			this.lab_bar.BackColor = System.Drawing.Color.SteelBlue;
			this.lab_bar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lab_bar.Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.lab_bar.ForeColor = System.Drawing.Color.White;
			this.lab_bar.Location = new System.Drawing.Point(6, 345);
			this.lab_bar.Name = "lab_bar";
			this.lab_bar.Size = new System.Drawing.Size(106, 22);
			this.lab_bar.TabIndex = 86;
			this.lab_bar.Text = "バーコード番号";
			this.lab_bar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//label67
			//
			this.label67.BackColor = System.Drawing.Color.SteelBlue;
			this.label67.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label67.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label67.ForeColor = System.Drawing.Color.White;
			this.label67.Location = new System.Drawing.Point(6, 316);
			this.label67.Name = "label67";
			this.label67.Size = new System.Drawing.Size(106, 22);
			this.label67.TabIndex = 86;
			this.label67.Text = "資本金";
			this.label67.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//tab_honten
			//
			this.tab_honten.Controls.Add(this.HeadOfficeHonorific);
			this.tab_honten.Controls.Add(this.h_busyo);
			this.tab_honten.Controls.Add(this.h_tantousya);
			this.tab_honten.Controls.Add(this.label14);
			this.tab_honten.Controls.Add(this.label15);
			this.tab_honten.Controls.Add(this.label16);
			this.tab_honten.Controls.Add(this.HeadOfficeFax);
			this.tab_honten.Controls.Add(this.HeadOfficePhone);
			this.tab_honten.Controls.Add(this.label7);
			this.tab_honten.Controls.Add(this.label8);
			this.tab_honten.Controls.Add(this.h_add2);
			this.tab_honten.Controls.Add(this.label9);
			this.tab_honten.Controls.Add(this.h_add1);
			this.tab_honten.Controls.Add(this.label10);
			this.tab_honten.Controls.Add(this.h_kenmei);
			this.tab_honten.Controls.Add(this.label12);
			this.tab_honten.Controls.Add(this.h_yubin);
			this.tab_honten.Controls.Add(this.label13);
			this.tab_honten.Controls.Add(this.HeadOfficeCode);
			this.tab_honten.Controls.Add(this.label5);
			this.tab_honten.Controls.Add(this.label6);
			this.tab_honten.Controls.Add(this.h_name);
			this.tab_honten.Location = new System.Drawing.Point(4, 25);
			this.tab_honten.Name = "tab_honten";
			this.tab_honten.Padding = new System.Windows.Forms.Padding(3);
			this.tab_honten.Size = new System.Drawing.Size(524, 375);
			this.tab_honten.TabIndex = 1;
			this.tab_honten.Text = "本店情報";
			this.tab_honten.UseVisualStyleBackColor = true;
			//
			//HeadOfficeHonorific
			//
			this.HeadOfficeHonorific.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.HeadOfficeHonorific.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.HeadOfficeHonorific.Location = new System.Drawing.Point(116, 241);
			this.HeadOfficeHonorific.MaxLength = 5;
			this.HeadOfficeHonorific.Name = "h_keisyou";
			this.HeadOfficeHonorific.Size = new System.Drawing.Size(100, 22);
			this.HeadOfficeHonorific.TabIndex = 35;
			//
			//h_busyo
			//
			this.h_busyo.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.h_busyo.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.h_busyo.Location = new System.Drawing.Point(116, 199);
			this.h_busyo.MaxLength = 30;
			this.h_busyo.Name = "h_busyo";
			this.h_busyo.Size = new System.Drawing.Size(186, 22);
			this.h_busyo.TabIndex = 33;
			//
			//h_tantousya
			//
			this.h_tantousya.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.h_tantousya.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.h_tantousya.Location = new System.Drawing.Point(116, 220);
			this.h_tantousya.MaxLength = 30;
			this.h_tantousya.Name = "h_tantousya";
			this.h_tantousya.Size = new System.Drawing.Size(186, 22);
			this.h_tantousya.TabIndex = 34;
			//
			//label14
			//
			this.label14.BackColor = System.Drawing.Color.SteelBlue;
			this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label14.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label14.ForeColor = System.Drawing.Color.White;
			this.label14.Location = new System.Drawing.Point(7, 241);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(106, 22);
			this.label14.TabIndex = 111;
			this.label14.Text = "敬称";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//label15
			//
			this.label15.BackColor = System.Drawing.Color.SteelBlue;
			this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label15.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label15.ForeColor = System.Drawing.Color.White;
			this.label15.Location = new System.Drawing.Point(7, 220);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(106, 22);
			this.label15.TabIndex = 110;
			this.label15.Text = "担当者";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//label16
			//
			this.label16.BackColor = System.Drawing.Color.SteelBlue;
			this.label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label16.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label16.ForeColor = System.Drawing.Color.White;
			this.label16.Location = new System.Drawing.Point(7, 199);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(106, 22);
			this.label16.TabIndex = 112;
			this.label16.Text = "担当部署名";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//HeadOfficeFax
			//
			this.HeadOfficeFax.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.HeadOfficeFax.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.HeadOfficeFax.Location = new System.Drawing.Point(116, 173);
			this.HeadOfficeFax.MaxLength = 20;
			this.HeadOfficeFax.Name = "h_fax";
			this.HeadOfficeFax.Size = new System.Drawing.Size(133, 22);
			this.HeadOfficeFax.TabIndex = 32;
			//
			//HeadOfficePhone
			//
			this.HeadOfficePhone.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.HeadOfficePhone.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.HeadOfficePhone.Location = new System.Drawing.Point(116, 152);
			this.HeadOfficePhone.MaxLength = 20;
			this.HeadOfficePhone.Name = "h_tel";
			this.HeadOfficePhone.Size = new System.Drawing.Size(133, 22);
			this.HeadOfficePhone.TabIndex = 31;
			//
			//label7
			//
			this.label7.BackColor = System.Drawing.Color.SteelBlue;
			this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label7.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label7.ForeColor = System.Drawing.Color.White;
			this.label7.Location = new System.Drawing.Point(7, 173);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(106, 22);
			this.label7.TabIndex = 103;
			this.label7.Text = "FAX番号";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//label8
			//
			this.label8.BackColor = System.Drawing.Color.SteelBlue;
			this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label8.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label8.ForeColor = System.Drawing.Color.White;
			this.label8.Location = new System.Drawing.Point(7, 152);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(106, 22);
			this.label8.TabIndex = 101;
			this.label8.Text = "電話番号";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//h_add2
			//
			this.h_add2.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.h_add2.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.h_add2.Location = new System.Drawing.Point(116, 124);
			this.h_add2.MaxLength = 50;
			this.h_add2.Name = "h_add2";
			this.h_add2.Size = new System.Drawing.Size(306, 22);
			this.h_add2.TabIndex = 30;
			//
			//label9
			//
			this.label9.BackColor = System.Drawing.Color.SteelBlue;
			this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label9.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label9.ForeColor = System.Drawing.Color.White;
			this.label9.Location = new System.Drawing.Point(7, 124);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(106, 22);
			this.label9.TabIndex = 102;
			this.label9.Text = "住所２";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//h_add1
			//
			this.h_add1.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.h_add1.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.h_add1.Location = new System.Drawing.Point(116, 103);
			this.h_add1.MaxLength = 50;
			this.h_add1.Name = "h_add1";
			this.h_add1.Size = new System.Drawing.Size(306, 22);
			this.h_add1.TabIndex = 29;
			//
			//label10
			//
			this.label10.BackColor = System.Drawing.Color.SteelBlue;
			this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label10.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label10.ForeColor = System.Drawing.Color.White;
			this.label10.Location = new System.Drawing.Point(7, 103);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(106, 22);
			this.label10.TabIndex = 99;
			this.label10.Text = "住所１";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//h_kenmei
			//
			this.h_kenmei.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.h_kenmei.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.h_kenmei.Location = new System.Drawing.Point(116, 82);
			this.h_kenmei.MaxLength = 40;
			this.h_kenmei.Name = "h_kenmei";
			this.h_kenmei.Size = new System.Drawing.Size(92, 22);
			this.h_kenmei.TabIndex = 28;
			//
			//label12
			//
			this.label12.BackColor = System.Drawing.Color.SteelBlue;
			this.label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label12.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label12.ForeColor = System.Drawing.Color.White;
			this.label12.Location = new System.Drawing.Point(7, 82);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(106, 22);
			this.label12.TabIndex = 100;
			this.label12.Text = "県名";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//h_yubin
			//
			this.h_yubin.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.h_yubin.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.h_yubin.Location = new System.Drawing.Point(116, 61);
			this.h_yubin.MaxLength = 10;
			this.h_yubin.Name = "h_yubin";
			this.h_yubin.Size = new System.Drawing.Size(92, 22);
			this.h_yubin.TabIndex = 27;
			//
			//label13
			//
			this.label13.BackColor = System.Drawing.Color.SteelBlue;
			this.label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label13.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label13.ForeColor = System.Drawing.Color.White;
			this.label13.Location = new System.Drawing.Point(7, 61);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(106, 22);
			this.label13.TabIndex = 98;
			this.label13.Text = "郵便番号";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//HeadOfficeCode
			//
			this.HeadOfficeCode.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.HeadOfficeCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.HeadOfficeCode.Location = new System.Drawing.Point(116, 14);
			this.HeadOfficeCode.MaxLength = 40;
			this.HeadOfficeCode.Name = "h_cd";
			this.HeadOfficeCode.Size = new System.Drawing.Size(186, 22);
			this.HeadOfficeCode.TabIndex = 25;
			//
			//label5
			//
			this.label5.BackColor = System.Drawing.Color.SteelBlue;
			this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label5.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label5.ForeColor = System.Drawing.Color.White;
			this.label5.Location = new System.Drawing.Point(7, 14);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(106, 22);
			this.label5.TabIndex = 80;
			this.label5.Text = "本店顧客番号";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//label6
			//
			this.label6.BackColor = System.Drawing.Color.SteelBlue;
			this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label6.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label6.ForeColor = System.Drawing.Color.White;
			this.label6.Location = new System.Drawing.Point(7, 35);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(106, 22);
			this.label6.TabIndex = 74;
			this.label6.Text = "本店社名";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//h_name
			//
			this.h_name.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.h_name.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.h_name.Location = new System.Drawing.Point(116, 35);
			this.h_name.MaxLength = 50;
			this.h_name.Name = "h_name";
			this.h_name.Size = new System.Drawing.Size(345, 22);
			this.h_name.TabIndex = 26;
			//
			//tab_seikyu
			//
			this.tab_seikyu.Controls.Add(this.label57);
			this.tab_seikyu.Controls.Add(this.label56);
			this.tab_seikyu.Controls.Add(this.label55);
			this.tab_seikyu.Controls.Add(this.label61);
			this.tab_seikyu.Controls.Add(this.label60);
			this.tab_seikyu.Controls.Add(this.label53);
			this.tab_seikyu.Controls.Add(this.tax_keisan);
			this.tab_seikyu.Controls.Add(this.BankAccountCombo);
			this.tab_seikyu.Controls.Add(this.tax_hasu);
			this.tab_seikyu.Controls.Add(this.PaymentMethodCombo);
			this.tab_seikyu.Controls.Add(this.tax_kubun);
			this.tab_seikyu.Controls.Add(this.SalesMethodCombo);
			this.tab_seikyu.Controls.Add(this.siharaibi);
			this.tab_seikyu.Controls.Add(this.saito);
			this.tab_seikyu.Controls.Add(this.simehi);
			this.tab_seikyu.Controls.Add(this.BillingHonorific);
			this.tab_seikyu.Controls.Add(this.s_mail);
			this.tab_seikyu.Controls.Add(this.label59);
			this.tab_seikyu.Controls.Add(this.label58);
			this.tab_seikyu.Controls.Add(this.label54);
			this.tab_seikyu.Controls.Add(this.s_tantousya);
			this.tab_seikyu.Controls.Add(this.label21);
			this.tab_seikyu.Controls.Add(this.label22);
			this.tab_seikyu.Controls.Add(this.label44);
			this.tab_seikyu.Controls.Add(this.BillingFax);
			this.tab_seikyu.Controls.Add(this.BillingPhone);
			this.tab_seikyu.Controls.Add(this.label45);
			this.tab_seikyu.Controls.Add(this.label46);
			this.tab_seikyu.Controls.Add(this.s_add2);
			this.tab_seikyu.Controls.Add(this.label47);
			this.tab_seikyu.Controls.Add(this.s_add1);
			this.tab_seikyu.Controls.Add(this.label48);
			this.tab_seikyu.Controls.Add(this.s_kenmei);
			this.tab_seikyu.Controls.Add(this.label49);
			this.tab_seikyu.Controls.Add(this.s_yubin);
			this.tab_seikyu.Controls.Add(this.label50);
			this.tab_seikyu.Controls.Add(this.BillingCode);
			this.tab_seikyu.Controls.Add(this.label51);
			this.tab_seikyu.Controls.Add(this.label52);
			this.tab_seikyu.Controls.Add(this.s_name);
			this.tab_seikyu.Location = new System.Drawing.Point(4, 25);
			this.tab_seikyu.Name = "tab_seikyu";
			this.tab_seikyu.Padding = new System.Windows.Forms.Padding(3);
			this.tab_seikyu.Size = new System.Drawing.Size(524, 375);
			this.tab_seikyu.TabIndex = 2;
			this.tab_seikyu.Text = "請求情報";
			this.tab_seikyu.UseVisualStyleBackColor = true;
			//
			//label57
			//
			this.label57.BackColor = System.Drawing.Color.SteelBlue;
			this.label57.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label57.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label57.ForeColor = System.Drawing.Color.White;
			this.label57.Location = new System.Drawing.Point(7, 324);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(106, 22);
			this.label57.TabIndex = 138;
			this.label57.Text = "消費税計算";
			this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//label56
			//
			this.label56.BackColor = System.Drawing.Color.SteelBlue;
			this.label56.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label56.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label56.ForeColor = System.Drawing.Color.White;
			this.label56.Location = new System.Drawing.Point(7, 303);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(106, 22);
			this.label56.TabIndex = 138;
			this.label56.Text = "消費税端数";
			this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//label55
			//
			this.label55.BackColor = System.Drawing.Color.SteelBlue;
			this.label55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label55.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label55.ForeColor = System.Drawing.Color.White;
			this.label55.Location = new System.Drawing.Point(7, 282);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(106, 22);
			this.label55.TabIndex = 138;
			this.label55.Text = "消費税区分";
			this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//label61
			//
			this.label61.BackColor = System.Drawing.Color.SteelBlue;
			this.label61.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label61.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label61.ForeColor = System.Drawing.Color.White;
			this.label61.Location = new System.Drawing.Point(7, 349);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(106, 22);
			this.label61.TabIndex = 138;
			this.label61.Text = "振込口座";
			this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//label60
			//
			this.label60.BackColor = System.Drawing.Color.SteelBlue;
			this.label60.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label60.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label60.ForeColor = System.Drawing.Color.White;
			this.label60.Location = new System.Drawing.Point(222, 281);
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size(106, 22);
			this.label60.TabIndex = 138;
			this.label60.Text = "基本支払方法";
			this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//label53
			//
			this.label53.BackColor = System.Drawing.Color.SteelBlue;
			this.label53.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label53.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label53.ForeColor = System.Drawing.Color.White;
			this.label53.Location = new System.Drawing.Point(7, 240);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(106, 22);
			this.label53.TabIndex = 138;
			this.label53.Text = "販売方法";
			this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//tax_keisan
			//
			this.tax_keisan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tax_keisan.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.tax_keisan.FormattingEnabled = true;
			this.tax_keisan.Location = new System.Drawing.Point(116, 324);
			this.tax_keisan.Name = "tax_keisan";
			this.tax_keisan.Size = new System.Drawing.Size(99, 21);
			this.tax_keisan.TabIndex = 51;
			//
			//BankAccountCombo
			//
			this.BankAccountCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.BankAccountCombo.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.BankAccountCombo.FormattingEnabled = true;
			this.BankAccountCombo.Location = new System.Drawing.Point(116, 349);
			this.BankAccountCombo.Name = "kouza";
			this.BankAccountCombo.Size = new System.Drawing.Size(314, 21);
			this.BankAccountCombo.TabIndex = 55;
			//
			//tax_hasu
			//
			this.tax_hasu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tax_hasu.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.tax_hasu.FormattingEnabled = true;
			this.tax_hasu.Location = new System.Drawing.Point(116, 303);
			this.tax_hasu.Name = "tax_hasu";
			this.tax_hasu.Size = new System.Drawing.Size(99, 21);
			this.tax_hasu.TabIndex = 50;
			//
			//PaymentMethodCombo
			//
			this.PaymentMethodCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PaymentMethodCombo.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.PaymentMethodCombo.FormattingEnabled = true;
			this.PaymentMethodCombo.Location = new System.Drawing.Point(331, 281);
			this.PaymentMethodCombo.Name = "torihikihouhou";
			this.PaymentMethodCombo.Size = new System.Drawing.Size(99, 21);
			this.PaymentMethodCombo.TabIndex = 54;
			//
			//tax_kubun
			//
			this.tax_kubun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tax_kubun.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.tax_kubun.FormattingEnabled = true;
			this.tax_kubun.Location = new System.Drawing.Point(116, 282);
			this.tax_kubun.Name = "tax_kubun";
			this.tax_kubun.Size = new System.Drawing.Size(99, 21);
			this.tax_kubun.TabIndex = 49;
			//
			//SalesMethodCombo
			//
			this.SalesMethodCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SalesMethodCombo.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.SalesMethodCombo.FormattingEnabled = true;
			this.SalesMethodCombo.Location = new System.Drawing.Point(116, 240);
			this.SalesMethodCombo.Name = "hanbaihouhou";
			this.SalesMethodCombo.Size = new System.Drawing.Size(99, 21);
			this.SalesMethodCombo.TabIndex = 47;
			//
			//siharaibi
			//
			this.siharaibi.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.siharaibi.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.siharaibi.Location = new System.Drawing.Point(331, 260);
			this.siharaibi.MaxLength = 2;
			this.siharaibi.Name = "siharaibi";
			this.siharaibi.Size = new System.Drawing.Size(56, 22);
			this.siharaibi.TabIndex = 53;
			this.siharaibi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//saito
			//
			this.saito.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.saito.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.saito.Location = new System.Drawing.Point(331, 239);
			this.saito.MaxLength = 2;
			this.saito.Name = "saito";
			this.saito.Size = new System.Drawing.Size(56, 22);
			this.saito.TabIndex = 52;
			this.saito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//simehi
			//
			this.simehi.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.simehi.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.simehi.Location = new System.Drawing.Point(116, 261);
			this.simehi.MaxLength = 2;
			this.simehi.Name = "simehi";
			this.simehi.Size = new System.Drawing.Size(46, 22);
			this.simehi.TabIndex = 48;
			this.simehi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//BillingHonorific
			//
			this.BillingHonorific.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.BillingHonorific.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.BillingHonorific.Location = new System.Drawing.Point(331, 172);
			this.BillingHonorific.MaxLength = 5;
			this.BillingHonorific.Name = "s_keisyou";
			this.BillingHonorific.Size = new System.Drawing.Size(101, 22);
			this.BillingHonorific.TabIndex = 46;
			//
			//s_mail
			//
			this.s_mail.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.s_mail.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.s_mail.Location = new System.Drawing.Point(116, 194);
			this.s_mail.MaxLength = 100;
			this.s_mail.Name = "s_mail";
			this.s_mail.Size = new System.Drawing.Size(212, 22);
			this.s_mail.TabIndex = 44;
			//
			//label59
			//
			this.label59.BackColor = System.Drawing.Color.SteelBlue;
			this.label59.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label59.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label59.ForeColor = System.Drawing.Color.White;
			this.label59.Location = new System.Drawing.Point(222, 260);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(106, 22);
			this.label59.TabIndex = 133;
			this.label59.Text = "支払日";
			this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//label58
			//
			this.label58.BackColor = System.Drawing.Color.SteelBlue;
			this.label58.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label58.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label58.ForeColor = System.Drawing.Color.White;
			this.label58.Location = new System.Drawing.Point(222, 239);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(106, 22);
			this.label58.TabIndex = 133;
			this.label58.Text = "サイト";
			this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//label54
			//
			this.label54.BackColor = System.Drawing.Color.SteelBlue;
			this.label54.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label54.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label54.ForeColor = System.Drawing.Color.White;
			this.label54.Location = new System.Drawing.Point(7, 261);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(106, 22);
			this.label54.TabIndex = 133;
			this.label54.Text = "締日";
			this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//s_tantousya
			//
			this.s_tantousya.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.s_tantousya.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.s_tantousya.Location = new System.Drawing.Point(331, 151);
			this.s_tantousya.MaxLength = 30;
			this.s_tantousya.Name = "s_tantousya";
			this.s_tantousya.Size = new System.Drawing.Size(101, 22);
			this.s_tantousya.TabIndex = 45;
			//
			//label21
			//
			this.label21.BackColor = System.Drawing.Color.SteelBlue;
			this.label21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label21.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label21.ForeColor = System.Drawing.Color.White;
			this.label21.Location = new System.Drawing.Point(255, 172);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(73, 22);
			this.label21.TabIndex = 133;
			this.label21.Text = "敬称";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//label22
			//
			this.label22.BackColor = System.Drawing.Color.SteelBlue;
			this.label22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label22.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label22.ForeColor = System.Drawing.Color.White;
			this.label22.Location = new System.Drawing.Point(255, 151);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(73, 22);
			this.label22.TabIndex = 132;
			this.label22.Text = "担当者";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//label44
			//
			this.label44.BackColor = System.Drawing.Color.SteelBlue;
			this.label44.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label44.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label44.ForeColor = System.Drawing.Color.White;
			this.label44.Location = new System.Drawing.Point(7, 194);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(106, 22);
			this.label44.TabIndex = 134;
			this.label44.Text = "メールアドレス";
			this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//BillingFax
			//
			this.BillingFax.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.BillingFax.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.BillingFax.Location = new System.Drawing.Point(116, 173);
			this.BillingFax.MaxLength = 20;
			this.BillingFax.Name = "s_fax";
			this.BillingFax.Size = new System.Drawing.Size(133, 22);
			this.BillingFax.TabIndex = 43;
			//
			//BillingPhone
			//
			this.BillingPhone.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.BillingPhone.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.BillingPhone.Location = new System.Drawing.Point(116, 152);
			this.BillingPhone.MaxLength = 20;
			this.BillingPhone.Name = "s_tel";
			this.BillingPhone.Size = new System.Drawing.Size(133, 22);
			this.BillingPhone.TabIndex = 42;
			//
			//label45
			//
			this.label45.BackColor = System.Drawing.Color.SteelBlue;
			this.label45.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label45.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label45.ForeColor = System.Drawing.Color.White;
			this.label45.Location = new System.Drawing.Point(7, 173);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(106, 22);
			this.label45.TabIndex = 125;
			this.label45.Text = "FAX番号";
			this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//label46
			//
			this.label46.BackColor = System.Drawing.Color.SteelBlue;
			this.label46.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label46.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label46.ForeColor = System.Drawing.Color.White;
			this.label46.Location = new System.Drawing.Point(7, 152);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(106, 22);
			this.label46.TabIndex = 123;
			this.label46.Text = "電話番号";
			this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//s_add2
			//
			this.s_add2.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.s_add2.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.s_add2.Location = new System.Drawing.Point(116, 124);
			this.s_add2.MaxLength = 50;
			this.s_add2.Name = "s_add2";
			this.s_add2.Size = new System.Drawing.Size(316, 22);
			this.s_add2.TabIndex = 41;
			//
			//label47
			//
			this.label47.BackColor = System.Drawing.Color.SteelBlue;
			this.label47.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label47.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label47.ForeColor = System.Drawing.Color.White;
			this.label47.Location = new System.Drawing.Point(7, 124);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(106, 22);
			this.label47.TabIndex = 124;
			this.label47.Text = "住所２";
			this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//s_add1
			//
			this.s_add1.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.s_add1.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.s_add1.Location = new System.Drawing.Point(116, 103);
			this.s_add1.MaxLength = 50;
			this.s_add1.Name = "s_add1";
			this.s_add1.Size = new System.Drawing.Size(316, 22);
			this.s_add1.TabIndex = 40;
			//
			//label48
			//
			this.label48.BackColor = System.Drawing.Color.SteelBlue;
			this.label48.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label48.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label48.ForeColor = System.Drawing.Color.White;
			this.label48.Location = new System.Drawing.Point(7, 103);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(106, 22);
			this.label48.TabIndex = 121;
			this.label48.Text = "住所１";
			this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//s_kenmei
			//
			this.s_kenmei.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.s_kenmei.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.s_kenmei.Location = new System.Drawing.Point(116, 82);
			this.s_kenmei.MaxLength = 8;
			this.s_kenmei.Name = "s_kenmei";
			this.s_kenmei.Size = new System.Drawing.Size(92, 22);
			this.s_kenmei.TabIndex = 39;
			//
			//label49
			//
			this.label49.BackColor = System.Drawing.Color.SteelBlue;
			this.label49.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label49.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label49.ForeColor = System.Drawing.Color.White;
			this.label49.Location = new System.Drawing.Point(7, 82);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(106, 22);
			this.label49.TabIndex = 122;
			this.label49.Text = "県名";
			this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//s_yubin
			//
			this.s_yubin.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.s_yubin.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.s_yubin.Location = new System.Drawing.Point(116, 61);
			this.s_yubin.MaxLength = 10;
			this.s_yubin.Name = "s_yubin";
			this.s_yubin.Size = new System.Drawing.Size(92, 22);
			this.s_yubin.TabIndex = 38;
			//
			//label50
			//
			this.label50.BackColor = System.Drawing.Color.SteelBlue;
			this.label50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label50.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label50.ForeColor = System.Drawing.Color.White;
			this.label50.Location = new System.Drawing.Point(7, 61);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(106, 22);
			this.label50.TabIndex = 120;
			this.label50.Text = "郵便番号";
			this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//BillingCode
			//
			this.BillingCode.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.BillingCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.BillingCode.Location = new System.Drawing.Point(116, 14);
			this.BillingCode.MaxLength = 40;
			this.BillingCode.Name = "s_cd";
			this.BillingCode.Size = new System.Drawing.Size(186, 22);
			this.BillingCode.TabIndex = 36;
			//
			//label51
			//
			this.label51.BackColor = System.Drawing.Color.SteelBlue;
			this.label51.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label51.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label51.ForeColor = System.Drawing.Color.White;
			this.label51.Location = new System.Drawing.Point(7, 14);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(106, 22);
			this.label51.TabIndex = 117;
			this.label51.Text = "請求顧客番号";
			this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//label52
			//
			this.label52.BackColor = System.Drawing.Color.SteelBlue;
			this.label52.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label52.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label52.ForeColor = System.Drawing.Color.White;
			this.label52.Location = new System.Drawing.Point(7, 35);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(106, 22);
			this.label52.TabIndex = 116;
			this.label52.Text = "請求先社名";
			this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//s_name
			//
			this.s_name.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.s_name.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.s_name.Location = new System.Drawing.Point(116, 35);
			this.s_name.MaxLength = 50;
			this.s_name.Name = "s_name";
			this.s_name.Size = new System.Drawing.Size(345, 22);
			this.s_name.TabIndex = 37;
			//
			//tab_denpyou
			//
			this.tab_denpyou.Controls.Add(this.label68);
			this.tab_denpyou.Controls.Add(this.label66);
			this.tab_denpyou.Controls.Add(this.label65);
			this.tab_denpyou.Controls.Add(this.label64);
			this.tab_denpyou.Controls.Add(this.label63);
			this.tab_denpyou.Controls.Add(this.label62);
			this.tab_denpyou.Controls.Add(this.tantou_jigyousyo);
			this.tab_denpyou.Controls.Add(this.tantou_syain);
			this.tab_denpyou.Controls.Add(this.type_mitumori);
			this.tab_denpyou.Controls.Add(this.type_jyuchu);
			this.tab_denpyou.Controls.Add(this.type_uriage);
			this.tab_denpyou.Controls.Add(this.type_seikyusyo);
			this.tab_denpyou.Location = new System.Drawing.Point(4, 25);
			this.tab_denpyou.Name = "tab_denpyou";
			this.tab_denpyou.Padding = new System.Windows.Forms.Padding(3);
			this.tab_denpyou.Size = new System.Drawing.Size(524, 375);
			this.tab_denpyou.TabIndex = 3;
			this.tab_denpyou.Text = "伝票・担当";
			this.tab_denpyou.UseVisualStyleBackColor = true;
			//
			//label68
			//
			this.label68.BackColor = System.Drawing.Color.SteelBlue;
			this.label68.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label68.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label68.ForeColor = System.Drawing.Color.White;
			this.label68.Location = new System.Drawing.Point(7, 212);
			this.label68.Name = "label68";
			this.label68.Size = new System.Drawing.Size(119, 22);
			this.label68.TabIndex = 140;
			this.label68.Text = "担当事業所";
			this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//label66
			//
			this.label66.BackColor = System.Drawing.Color.SteelBlue;
			this.label66.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label66.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label66.ForeColor = System.Drawing.Color.White;
			this.label66.Location = new System.Drawing.Point(7, 191);
			this.label66.Name = "label66";
			this.label66.Size = new System.Drawing.Size(119, 22);
			this.label66.TabIndex = 140;
			this.label66.Text = "担当社員";
			this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//label65
			//
			this.label65.BackColor = System.Drawing.Color.SteelBlue;
			this.label65.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label65.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label65.ForeColor = System.Drawing.Color.White;
			this.label65.Location = new System.Drawing.Point(7, 77);
			this.label65.Name = "label65";
			this.label65.Size = new System.Drawing.Size(119, 22);
			this.label65.TabIndex = 140;
			this.label65.Text = "見積書タイプ";
			this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//label64
			//
			this.label64.BackColor = System.Drawing.Color.SteelBlue;
			this.label64.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label64.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label64.ForeColor = System.Drawing.Color.White;
			this.label64.Location = new System.Drawing.Point(7, 56);
			this.label64.Name = "label64";
			this.label64.Size = new System.Drawing.Size(119, 22);
			this.label64.TabIndex = 140;
			this.label64.Text = "受注伝票タイプ";
			this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//label63
			//
			this.label63.BackColor = System.Drawing.Color.SteelBlue;
			this.label63.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label63.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label63.ForeColor = System.Drawing.Color.White;
			this.label63.Location = new System.Drawing.Point(7, 35);
			this.label63.Name = "label63";
			this.label63.Size = new System.Drawing.Size(119, 22);
			this.label63.TabIndex = 140;
			this.label63.Text = "売上伝票タイプ";
			this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//label62
			//
			this.label62.BackColor = System.Drawing.Color.SteelBlue;
			this.label62.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label62.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label62.ForeColor = System.Drawing.Color.White;
			this.label62.Location = new System.Drawing.Point(7, 14);
			this.label62.Name = "label62";
			this.label62.Size = new System.Drawing.Size(119, 22);
			this.label62.TabIndex = 140;
			this.label62.Text = "請求書タイプ";
			this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//tantou_jigyousyo
			//
			this.tantou_jigyousyo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tantou_jigyousyo.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.tantou_jigyousyo.FormattingEnabled = true;
			this.tantou_jigyousyo.Location = new System.Drawing.Point(130, 212);
			this.tantou_jigyousyo.Name = "tantou_jigyousyo";
			this.tantou_jigyousyo.Size = new System.Drawing.Size(198, 21);
			this.tantou_jigyousyo.TabIndex = 143;
			//
			//tantou_syain
			//
			this.tantou_syain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tantou_syain.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.tantou_syain.FormattingEnabled = true;
			this.tantou_syain.Location = new System.Drawing.Point(130, 191);
			this.tantou_syain.Name = "tantou_syain";
			this.tantou_syain.Size = new System.Drawing.Size(198, 21);
			this.tantou_syain.TabIndex = 143;
			//
			//type_mitumori
			//
			this.type_mitumori.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.type_mitumori.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.type_mitumori.FormattingEnabled = true;
			this.type_mitumori.Location = new System.Drawing.Point(130, 77);
			this.type_mitumori.Name = "type_mitumori";
			this.type_mitumori.Size = new System.Drawing.Size(198, 21);
			this.type_mitumori.TabIndex = 142;
			//
			//type_jyuchu
			//
			this.type_jyuchu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.type_jyuchu.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.type_jyuchu.FormattingEnabled = true;
			this.type_jyuchu.Location = new System.Drawing.Point(130, 56);
			this.type_jyuchu.Name = "type_jyuchu";
			this.type_jyuchu.Size = new System.Drawing.Size(198, 21);
			this.type_jyuchu.TabIndex = 141;
			//
			//type_uriage
			//
			this.type_uriage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.type_uriage.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.type_uriage.FormattingEnabled = true;
			this.type_uriage.Location = new System.Drawing.Point(130, 35);
			this.type_uriage.Name = "type_uriage";
			this.type_uriage.Size = new System.Drawing.Size(198, 21);
			this.type_uriage.TabIndex = 140;
			//
			//type_seikyusyo
			//
			this.type_seikyusyo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.type_seikyusyo.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.type_seikyusyo.FormattingEnabled = true;
			this.type_seikyusyo.Location = new System.Drawing.Point(130, 14);
			this.type_seikyusyo.Name = "type_seikyusyo";
			this.type_seikyusyo.Size = new System.Drawing.Size(198, 21);
			this.type_seikyusyo.TabIndex = 139;
			//
			//label4
			//
			this.label4.BackColor = System.Drawing.Color.SteelBlue;
			this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label4.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label4.ForeColor = System.Drawing.Color.White;
			this.label4.Location = new System.Drawing.Point(326, 147);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(106, 22);
			this.label4.TabIndex = 74;
			this.label4.Text = "正式名";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//name_full
			//
			this.name_full.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.name_full.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.name_full.Location = new System.Drawing.Point(435, 147);
			this.name_full.MaxLength = 50;
			this.name_full.Name = "name_full";
			this.name_full.Size = new System.Drawing.Size(345, 22);
			this.name_full.TabIndex = 6;
			//
			//label29
			//
			this.label29.BackColor = System.Drawing.Color.SteelBlue;
			this.label29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label29.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label29.ForeColor = System.Drawing.Color.White;
			this.label29.Location = new System.Drawing.Point(7, 126);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(106, 22);
			this.label29.TabIndex = 80;
			this.label29.Text = "付加番号1";
			this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//AdditionalCode1
			//
			this.AdditionalCode1.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.AdditionalCode1.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.AdditionalCode1.Location = new System.Drawing.Point(116, 126);
			this.AdditionalCode1.MaxLength = 40;
			this.AdditionalCode1.Name = "cd1";
			this.AdditionalCode1.Size = new System.Drawing.Size(186, 22);
			this.AdditionalCode1.TabIndex = 2;
			//
			//label30
			//
			this.label30.BackColor = System.Drawing.Color.SteelBlue;
			this.label30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label30.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label30.ForeColor = System.Drawing.Color.White;
			this.label30.Location = new System.Drawing.Point(7, 147);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(106, 22);
			this.label30.TabIndex = 80;
			this.label30.Text = "付加番号2";
			this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//AdditionalCode2
			//
			this.AdditionalCode2.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.AdditionalCode2.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.AdditionalCode2.Location = new System.Drawing.Point(116, 147);
			this.AdditionalCode2.MaxLength = 40;
			this.AdditionalCode2.Name = "cd2";
			this.AdditionalCode2.Size = new System.Drawing.Size(186, 22);
			this.AdditionalCode2.TabIndex = 3;
			//
			//lab_msg
			//
			this.lab_msg.BackColor = System.Drawing.Color.White;
			this.lab_msg.Font = new System.Drawing.Font("MS UI Gothic", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.lab_msg.ForeColor = System.Drawing.Color.Red;
			this.lab_msg.Location = new System.Drawing.Point(591, 42);
			this.lab_msg.Name = "lab_msg";
			this.lab_msg.Size = new System.Drawing.Size(276, 30);
			this.lab_msg.TabIndex = 145;
			this.lab_msg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lab_bt_print
			//
			this.lab_bt_print.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lab_bt_print.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.lab_bt_print.Image = global::hanbai200.Properties.Resources.bt_back_up;
			this.lab_bt_print.Location = new System.Drawing.Point(551, 4);
			this.lab_bt_print.Name = "lab_bt_print";
			this.lab_bt_print.Size = new System.Drawing.Size(80, 30);
			this.lab_bt_print.TabIndex = 146;
			this.lab_bt_print.Tag = "kokyaku";
			this.lab_bt_print.Text = "印　刷" + "\r\n" + "[F10]";
			this.lab_bt_print.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//test_bt
			//
			this.test_bt.Location = new System.Drawing.Point(584, 643);
			this.test_bt.Name = "test_bt";
			this.test_bt.Size = new System.Drawing.Size(99, 36);
			this.test_bt.TabIndex = 147;
			this.test_bt.Text = "test 作成";
			this.test_bt.UseVisualStyleBackColor = true;
			this.test_bt.Visible = false;
			//
			//test_txt
			//
			this.test_txt.Location = new System.Drawing.Point(685, 578);
			this.test_txt.Name = "test_txt";
			this.test_txt.Size = new System.Drawing.Size(53, 19);
			this.test_txt.TabIndex = 148;
			this.test_txt.Text = "100000";
			this.test_txt.Visible = false;
			//
			//lab_bt_ika
			//
			this.lab_bt_ika.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lab_bt_ika.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.lab_bt_ika.ForeColor = System.Drawing.Color.Black;
			this.lab_bt_ika.Image = global::hanbai200.Properties.Resources.bt_back_up;
			this.lab_bt_ika.Location = new System.Drawing.Point(880, 175);
			this.lab_bt_ika.Name = "lab_bt_ika";
			this.lab_bt_ika.Size = new System.Drawing.Size(80, 30);
			this.lab_bt_ika.TabIndex = 149;
			this.lab_bt_ika.Text = "一括変更";
			this.lab_bt_ika.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//pl_ixtukatu
			//
			this.pl_ixtukatu.BackColor = System.Drawing.Color.MistyRose;
			this.pl_ixtukatu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pl_ixtukatu.Controls.Add(this.bt_ika_no);
			this.pl_ixtukatu.Controls.Add(this.bt_ika_ok);
			this.pl_ixtukatu.Controls.Add(this.label69);
			this.pl_ixtukatu.Controls.Add(this.hyou_ikatu);
			this.pl_ixtukatu.Controls.Add(this.lab_msg_ikatu);
			this.pl_ixtukatu.Location = new System.Drawing.Point(132, 581);
			this.pl_ixtukatu.Name = "pl_ixtukatu";
			this.pl_ixtukatu.Size = new System.Drawing.Size(420, 255);
			this.pl_ixtukatu.TabIndex = 150;
			this.pl_ixtukatu.Visible = false;
			//
			//bt_ika_no
			//
			this.bt_ika_no.Location = new System.Drawing.Point(336, 3);
			this.bt_ika_no.Name = "bt_ika_no";
			this.bt_ika_no.Size = new System.Drawing.Size(73, 36);
			this.bt_ika_no.TabIndex = 2;
			this.bt_ika_no.Text = "中　止";
			this.bt_ika_no.UseVisualStyleBackColor = true;
			//
			//bt_ika_ok
			//
			this.bt_ika_ok.Location = new System.Drawing.Point(268, 3);
			this.bt_ika_ok.Name = "bt_ika_ok";
			this.bt_ika_ok.Size = new System.Drawing.Size(62, 36);
			this.bt_ika_ok.TabIndex = 2;
			this.bt_ika_ok.Text = "実　行";
			this.bt_ika_ok.UseVisualStyleBackColor = true;
			//
			//label69
			//
			this.label69.BackColor = System.Drawing.Color.Brown;
			this.label69.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.label69.ForeColor = System.Drawing.Color.White;
			this.label69.Location = new System.Drawing.Point(3, 3);
			this.label69.Name = "label69";
			this.label69.Size = new System.Drawing.Size(184, 22);
			this.label69.TabIndex = 1;
			this.label69.Text = "マスタ一括変更処理";
			this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//hyou_ikatu
			//
			this.hyou_ikatu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.hyou_ikatu.Location = new System.Drawing.Point(6, 64);
			this.hyou_ikatu.Name = "hyou_ikatu";
			this.hyou_ikatu.RowTemplate.Height = 21;
			this.hyou_ikatu.Size = new System.Drawing.Size(403, 178);
			this.hyou_ikatu.TabIndex = 0;
			//
			//lab_msg_ikatu
			//
			this.lab_msg_ikatu.BackColor = System.Drawing.Color.MistyRose;
			this.lab_msg_ikatu.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.lab_msg_ikatu.ForeColor = System.Drawing.Color.Black;
			this.lab_msg_ikatu.Location = new System.Drawing.Point(3, 42);
			this.lab_msg_ikatu.Name = "lab_msg_ikatu";
			this.lab_msg_ikatu.Size = new System.Drawing.Size(409, 22);
			this.lab_msg_ikatu.TabIndex = 1;
			this.lab_msg_ikatu.Text = "下記の項目を一括変更します。確認の上、「実行」を押してください。";
			//
			//bt_bar
			//
			this.bt_bar.Location = new System.Drawing.Point(580, 560);
			this.bt_bar.Name = "bt_bar";
			this.bt_bar.Size = new System.Drawing.Size(87, 34);
			this.bt_bar.TabIndex = 151;
			this.bt_bar.TabStop = false;
			this.bt_bar.Text = "バーコード印字";
			this.bt_bar.UseVisualStyleBackColor = true;
			//
			//bt_bar_reset
			//
			this.bt_bar_reset.Location = new System.Drawing.Point(666, 560);
			this.bt_bar_reset.Name = "bt_bar_reset";
			this.bt_bar_reset.Size = new System.Drawing.Size(87, 34);
			this.bt_bar_reset.TabIndex = 153;
			this.bt_bar_reset.TabStop = false;
			this.bt_bar_reset.Text = "バーコード設定";
			this.bt_bar_reset.UseVisualStyleBackColor = true;
			//
			//CustomerMaster
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(986, 613);
			this.Controls.Add(this.bt_bar_reset);
			this.Controls.Add(this.bt_bar);
			this.Controls.Add(this.pl_ixtukatu);
			this.Controls.Add(this.lab_bt_ika);
			this.Controls.Add(this.test_txt);
			this.Controls.Add(this.test_bt);
			this.Controls.Add(this.lab_bt_print);
			this.Controls.Add(this.lab_msg);
			this.Controls.Add(this.pl_cdchange);
			this.Controls.Add(this.tab_main);
			this.Controls.Add(this.file_in);
			this.Controls.Add(this.file_out);
			this.Controls.Add(this.ResultGrid);
			this.Controls.Add(this.lab_bt_end);
			this.Controls.Add(this.lab_bt_list);
			this.Controls.Add(this.lab_bt_cdchange);
			this.Controls.Add(this.lab_bt_copy);
			this.Controls.Add(this.lab_bt_cls);
			this.Controls.Add(this.lab_bt_del);
			this.Controls.Add(this.lab_bt_tou);
			this.Controls.Add(this.kana);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.name_full);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.name);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.AdditionalCode2);
			this.Controls.Add(this.AdditionalCode1);
			this.Controls.Add(this.CustomerCode);
			this.Controls.Add(this.label30);
			this.Controls.Add(this.label29);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.pl_msg_ms);
			this.Controls.Add(this.lab_midasi);
			this.Controls.Add(this.pl_hind);
			this.KeyPreview = true;
			this.Name = "mst_kokyaku";
			this.Text = "顧客マスター";
			this.Load += new System.EventHandler(this.mst_kokyaku_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.メインボタン_共通キー操作Keydown);
			this.pl_cdchange.ResumeLayout(false);
			this.pl_cdchange.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.ResultGrid).EndInit();
			this.pl_hind.ResumeLayout(false);
			this.pl_hind.PerformLayout();
			this.pl_msg_ms.ResumeLayout(false);
			this.tab_main.ResumeLayout(false);
			this.tab_kihon.ResumeLayout(false);
			this.tab_kihon.PerformLayout();
			this.tab_honten.ResumeLayout(false);
			this.tab_honten.PerformLayout();
			this.tab_seikyu.ResumeLayout(false);
			this.tab_seikyu.PerformLayout();
			this.tab_denpyou.ResumeLayout(false);
			this.pl_ixtukatu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.hyou_ikatu).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
