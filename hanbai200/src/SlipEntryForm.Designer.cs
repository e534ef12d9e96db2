using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using ADODB;


namespace hanbai200
{
    public partial class SlipEntryForm :Form
    {



        /// <summary>
        /// Builds every control and wires its events. Several field names differ from the control's
        /// Name, for example EntryPanel is named "p_ent" and quantityLabel is named "z_09". Any
        /// lookup by Name or Tag must use the Name and Tag strings set here, not the field names.
        /// The Suspend/Begin calls open layout and grid initialization, and the matching Resume/End
        /// calls close them at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.EntryPanel = new System.Windows.Forms.Panel();
            this.PostingComboBox = new System.Windows.Forms.ComboBox();
            this.TaxComboBox = new System.Windows.Forms.ComboBox();
            this.cb_tani = new System.Windows.Forms.ComboBox();
            this.z_suryou = new System.Windows.Forms.TextBox();
            this.DetailTaxLabel = new System.Windows.Forms.Label();
            this.meisai_ins = new System.Windows.Forms.Button();
            this.remarksBox = new System.Windows.Forms.TextBox();
            this.ProductPriceTaxIncl = new System.Windows.Forms.TextBox();
            this.ProductTax = new System.Windows.Forms.TextBox();
            this.ProductPriceTaxExcl = new System.Windows.Forms.TextBox();
            this.suryou = new System.Windows.Forms.TextBox();
            this.tanka_st = new System.Windows.Forms.TextBox();
            this.tanka_ut = new System.Windows.Forms.TextBox();
            this.tanka_sn = new System.Windows.Forms.TextBox();
            this.tanka_un = new System.Windows.Forms.TextBox();
            this.sname = new System.Windows.Forms.TextBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.meisai_del = new System.Windows.Forms.Button();
            this.ProductCode = new System.Windows.Forms.TextBox();
            this.cb_bi_list1 = new System.Windows.Forms.ComboBox();
            this.cb_bi_list2 = new System.Windows.Forms.ComboBox();
            this.lab_meient = new System.Windows.Forms.Label();
            this.cbt_tani = new System.Windows.Forms.TextBox();
            this.TaxTextBox = new System.Windows.Forms.TextBox();
            this.PostingTextBox = new System.Windows.Forms.TextBox();
            this.DetailGrid = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.p_top = new System.Windows.Forms.Panel();
            this.lab_den_syu_mida = new System.Windows.Forms.Label();
            this.VoucherTypeLabel = new System.Windows.Forms.Label();
            this.p_top_ymd = new System.Windows.Forms.Panel();
            this.DateFromPicker = new System.Windows.Forms.DateTimePicker();
            this.DateFromLabel = new System.Windows.Forms.Label();
            this.TransactionDateBox = new System.Windows.Forms.TextBox();
            this.DateToLabel = new System.Windows.Forms.Label();
            this.DateToPicker = new System.Windows.Forms.DateTimePicker();
            this.BillingDateBox = new System.Windows.Forms.TextBox();
            this.p_top_cb = new System.Windows.Forms.Panel();
            this.lab_kake = new System.Windows.Forms.Label();
            this.lab_uri = new System.Windows.Forms.Label();
            this.cb_uri = new System.Windows.Forms.ComboBox();
            this.cb_kake = new System.Windows.Forms.ComboBox();
            this.p_top_mitumori = new System.Windows.Forms.Panel();
            this.lab_top_mitu03 = new System.Windows.Forms.Label();
            this.lab_top_mitu01 = new System.Windows.Forms.Label();
            this.lab_top_mitu04 = new System.Windows.Forms.Label();
            this.lab_top_mitu02 = new System.Windows.Forms.Label();
            this.top_mitu04 = new System.Windows.Forms.TextBox();
            this.top_mitu03 = new System.Windows.Forms.TextBox();
            this.top_mitu02 = new System.Windows.Forms.TextBox();
            this.top_mitu01 = new System.Windows.Forms.TextBox();
            this.PostButton = new System.Windows.Forms.Button();
            this.p_top_kosya = new System.Windows.Forms.Panel();
            this.koname = new System.Windows.Forms.TextBox();
            this.top_bikou = new System.Windows.Forms.TextBox();
            this.syaincd = new System.Windows.Forms.TextBox();
            this.CustomerCode = new System.Windows.Forms.TextBox();
            this.syainname = new System.Windows.Forms.TextBox();
            this.lab_syaincd = new System.Windows.Forms.Label();
            this.RemarksLabel = new System.Windows.Forms.Label();
            this.CustomerCodeLabel = new System.Windows.Forms.Label();
            this.trntext = new System.Windows.Forms.TextBox();
            this.lab_bt_dencopy = new System.Windows.Forms.Label();
            this.p_top_point = new System.Windows.Forms.Panel();
            this.lab_pointmsg = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_point_ko = new System.Windows.Forms.TextBox();
            this.txt_point_ho = new System.Windows.Forms.TextBox();
            this.p_top_denno = new System.Windows.Forms.Panel();
            this.VoucherNoJLabel = new System.Windows.Forms.Label();
            this.VoucherNoMLabel = new System.Windows.Forms.Label();
            this.denno_j = new System.Windows.Forms.TextBox();
            this.VoucherNoULabel = new System.Windows.Forms.Label();
            this.denno_u = new System.Windows.Forms.TextBox();
            this.denno_m = new System.Windows.Forms.TextBox();
            this.pl_option = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.cb_tori_syain = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lab_ararikeisan = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_lab_top = new System.Windows.Forms.ComboBox();
            this.lab_midasi_option = new System.Windows.Forms.Label();
            this.op_end = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.z_07 = new System.Windows.Forms.Label();
            this.z_06 = new System.Windows.Forms.Label();
            this.z_14 = new System.Windows.Forms.Label();
            this.z_12 = new System.Windows.Forms.Label();
            this.z_05 = new System.Windows.Forms.Label();
            this.z_04 = new System.Windows.Forms.Label();
            this.z_10 = new System.Windows.Forms.Label();
            this.z_03 = new System.Windows.Forms.Label();
            this.quantityLabel = new System.Windows.Forms.Label();
            this.z_08 = new System.Windows.Forms.Label();
            this.z_02 = new System.Windows.Forms.Label();
            this.z_00 = new System.Windows.Forms.Label();
            this.z_01 = new System.Windows.Forms.Label();
            this.z_13 = new System.Windows.Forms.Label();
            this.z_11 = new System.Windows.Forms.Label();
            this.SummaryGrid = new System.Windows.Forms.DataGridView();
            this.lab_top_b = new System.Windows.Forms.Label();
            this.lab_top_a = new System.Windows.Forms.Label();
            this.lab_midasi = new System.Windows.Forms.Label();
            this.pl_msg_no_arari = new System.Windows.Forms.Panel();
            this.lab_bt_option = new System.Windows.Forms.Label();
            this.bgw_use_list = new System.ComponentModel.BackgroundWorker();
            this.pl_use_syou_list = new System.Windows.Forms.Panel();
            this.lab_use_warm_zen = new System.Windows.Forms.Label();
            this.pic_syou_list_end = new System.Windows.Forms.PictureBox();
            this.bt_use_list = new System.Windows.Forms.Button();
            this.lab_use_list = new System.Windows.Forms.Label();
            this.use_syou_list_zentai = new System.Windows.Forms.DataGridView();
            this.use_syou_list_kokyaku = new System.Windows.Forms.DataGridView();
            this.lab_use_coment = new System.Windows.Forms.Label();
            this.lab_use_warm_kokyaku = new System.Windows.Forms.Label();
            this.bgw_use_list_kokyaku = new System.ComponentModel.BackgroundWorker();
            this.pl_msg_ms = new System.Windows.Forms.Panel();
            this.lab_komento = new System.Windows.Forms.Label();
            this.lab_bt_end = new System.Windows.Forms.Label();
            this.lab_bt_denken = new System.Windows.Forms.Label();
            this.lab_bt_gamencls = new System.Windows.Forms.Label();
            this.lab_bt_denprint = new System.Windows.Forms.Label();
            this.lab_bt_densaku = new System.Windows.Forms.Label();
            this.lab_bt_dentou = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pl_st_gamen = new System.Windows.Forms.Panel();
            this.pl_sonota = new System.Windows.Forms.Panel();
            this.lab_sonota03 = new System.Windows.Forms.Label();
            this.lab_sonota02 = new System.Windows.Forms.Label();
            this.lab_sonota10 = new System.Windows.Forms.Label();
            this.txt_sonota10 = new System.Windows.Forms.TextBox();
            this.lab_sonota09 = new System.Windows.Forms.Label();
            this.txt_sonota09 = new System.Windows.Forms.TextBox();
            this.lab_sonota08 = new System.Windows.Forms.Label();
            this.lab_sonota04 = new System.Windows.Forms.Label();
            this.lab_sonota06 = new System.Windows.Forms.Label();
            this.txt_sonota08 = new System.Windows.Forms.TextBox();
            this.txt_sonota04 = new System.Windows.Forms.TextBox();
            this.lab_sonota07 = new System.Windows.Forms.Label();
            this.txt_sonota06 = new System.Windows.Forms.TextBox();
            this.txt_sonota02 = new System.Windows.Forms.TextBox();
            this.txt_sonota07 = new System.Windows.Forms.TextBox();
            this.txt_sonota03 = new System.Windows.Forms.TextBox();
            this.lab_sonota05 = new System.Windows.Forms.Label();
            this.txt_sonota05 = new System.Windows.Forms.TextBox();
            this.lab_sonota01 = new System.Windows.Forms.Label();
            this.txt_sonota01 = new System.Windows.Forms.TextBox();
            this.lab_bt_seiretu = new System.Windows.Forms.Label();
            this.EntryPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGrid)).BeginInit();
            this.p_top.SuspendLayout();
            this.p_top_ymd.SuspendLayout();
            this.p_top_cb.SuspendLayout();
            this.p_top_mitumori.SuspendLayout();
            this.p_top_kosya.SuspendLayout();
            this.p_top_point.SuspendLayout();
            this.p_top_denno.SuspendLayout();
            this.pl_option.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SummaryGrid)).BeginInit();
            this.pl_msg_no_arari.SuspendLayout();
            this.pl_use_syou_list.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_syou_list_end)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.use_syou_list_zentai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.use_syou_list_kokyaku)).BeginInit();
            this.pl_msg_ms.SuspendLayout();
            this.pl_st_gamen.SuspendLayout();
            this.pl_sonota.SuspendLayout();
            this.SuspendLayout();
            // 
            // EntryPanel
            // 
            this.EntryPanel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.EntryPanel.Controls.Add(this.PostingComboBox);
            this.EntryPanel.Controls.Add(this.TaxComboBox);
            this.EntryPanel.Controls.Add(this.cb_tani);
            this.EntryPanel.Controls.Add(this.z_suryou);
            this.EntryPanel.Controls.Add(this.DetailTaxLabel);
            this.EntryPanel.Controls.Add(this.meisai_ins);
            this.EntryPanel.Controls.Add(this.remarksBox);
            this.EntryPanel.Controls.Add(this.ProductPriceTaxIncl);
            this.EntryPanel.Controls.Add(this.ProductTax);
            this.EntryPanel.Controls.Add(this.ProductPriceTaxExcl);
            this.EntryPanel.Controls.Add(this.suryou);
            this.EntryPanel.Controls.Add(this.tanka_st);
            this.EntryPanel.Controls.Add(this.tanka_ut);
            this.EntryPanel.Controls.Add(this.tanka_sn);
            this.EntryPanel.Controls.Add(this.tanka_un);
            this.EntryPanel.Controls.Add(this.sname);
            this.EntryPanel.Controls.Add(this.comboBox1);
            this.EntryPanel.Controls.Add(this.meisai_del);
            this.EntryPanel.Controls.Add(this.ProductCode);
            this.EntryPanel.Controls.Add(this.cb_bi_list1);
            this.EntryPanel.Controls.Add(this.cb_bi_list2);
            this.EntryPanel.Controls.Add(this.lab_meient);
            this.EntryPanel.Controls.Add(this.cbt_tani);
            this.EntryPanel.Controls.Add(this.TaxTextBox);
            this.EntryPanel.Controls.Add(this.PostingTextBox);
            this.EntryPanel.Location = new System.Drawing.Point(13, 308);
            this.EntryPanel.Name = "p_ent";
            this.EntryPanel.Size = new System.Drawing.Size(903, 46);
            this.EntryPanel.TabIndex = 0;
            this.EntryPanel.Visible = false;
            // 
            // PostingComboBox
            // 
            this.PostingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PostingComboBox.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.PostingComboBox.FormattingEnabled = true;
            this.PostingComboBox.Location = new System.Drawing.Point(3, 22);
            this.PostingComboBox.Name = "cb_keijyou";
            this.PostingComboBox.Size = new System.Drawing.Size(77, 20);
            this.PostingComboBox.TabIndex = 3;
            this.PostingComboBox.Tag = "cb_keijyou";
            this.PostingComboBox.Visible = false;
            this.PostingComboBox.SelectedIndexChanged += new System.EventHandler(this.cb_keijyou_SelectedIndexChanged);
            this.PostingComboBox.Leave += new System.EventHandler(this.cb_keijyou_Leave);
            this.PostingComboBox.MouseEnter += new System.EventHandler(this.キー操作表示_取得_コンボボックス);
            this.PostingComboBox.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.PostingComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_tani_KeyDown);
            // 
            // TaxComboBox
            // 
            this.TaxComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TaxComboBox.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TaxComboBox.FormattingEnabled = true;
            this.TaxComboBox.IntegralHeight = false;
            this.TaxComboBox.ItemHeight = 12;
            this.TaxComboBox.Location = new System.Drawing.Point(3, 2);
            this.TaxComboBox.Name = "cb_tax";
            this.TaxComboBox.Size = new System.Drawing.Size(77, 20);
            this.TaxComboBox.TabIndex = 3;
            this.TaxComboBox.Tag = "cb_tax";
            this.TaxComboBox.Visible = false;
            this.TaxComboBox.SelectedIndexChanged += new System.EventHandler(this.cb_tax_SelectedIndexChanged);
            this.TaxComboBox.Leave += new System.EventHandler(this.cb_tax_Leave);
            this.TaxComboBox.MouseEnter += new System.EventHandler(this.キー操作表示_取得_コンボボックス);
            this.TaxComboBox.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.TaxComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_tani_KeyDown);
            // 
            // cb_tani
            // 
            this.cb_tani.DisplayMember = "cb_tani";
            this.cb_tani.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cb_tani.FormattingEnabled = true;
            this.cb_tani.Location = new System.Drawing.Point(533, 2);
            this.cb_tani.Name = "cb_tani";
            this.cb_tani.Size = new System.Drawing.Size(60, 20);
            this.cb_tani.TabIndex = 3;
            this.cb_tani.Tag = "cb_tani";
            this.cb_tani.ValueMember = "cb_tani";
            this.cb_tani.Visible = false;
            this.cb_tani.SelectedIndexChanged += new System.EventHandler(this.cb_tani_SelectedIndexChanged);
            this.cb_tani.Leave += new System.EventHandler(this.cb_tani_Leave);
            this.cb_tani.MouseEnter += new System.EventHandler(this.キー操作表示_取得_コンボボックス);
            this.cb_tani.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.cb_tani.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_tani_KeyDown);
            this.cb_tani.TextUpdate += new System.EventHandler(this.cb_tani_TextUpdate);
            // 
            // z_suryou
            // 
            this.z_suryou.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.z_suryou.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.z_suryou.Location = new System.Drawing.Point(454, 21);
            this.z_suryou.Name = "z_suryou";
            this.z_suryou.Size = new System.Drawing.Size(79, 20);
            this.z_suryou.TabIndex = 4;
            this.z_suryou.Tag = "suryou";
            this.z_suryou.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.z_suryou.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.z_suryou.KeyDown += new System.Windows.Forms.KeyEventHandler(this.scd_KeyDown);
            this.z_suryou.Leave += new System.EventHandler(this.tanka_un_Leave);
            this.z_suryou.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tanka_un_KeyPress);
            this.z_suryou.Enter += new System.EventHandler(this.tanka_un_Enter);
            this.z_suryou.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // DetailTaxLabel
            // 
            this.DetailTaxLabel.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DetailTaxLabel.Location = new System.Drawing.Point(184, 25);
            this.DetailTaxLabel.Name = "lab_mei_tax";
            this.DetailTaxLabel.Size = new System.Drawing.Size(119, 16);
            this.DetailTaxLabel.TabIndex = 6;
            // 
            // meisai_ins
            // 
            this.meisai_ins.Location = new System.Drawing.Point(122, 23);
            this.meisai_ins.Name = "meisai_ins";
            this.meisai_ins.Size = new System.Drawing.Size(56, 21);
            this.meisai_ins.TabIndex = 5;
            this.meisai_ins.Text = "行挿入";
            this.meisai_ins.UseVisualStyleBackColor = true;
            this.meisai_ins.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.meisai_ins.Click += new System.EventHandler(this.meisai_ins_Click);
            this.meisai_ins.MouseEnter += new System.EventHandler(this.キー操作表示_取得_ボタン);
            // 
            // remarksBox
            // 
            this.remarksBox.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.remarksBox.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.remarksBox.Location = new System.Drawing.Point(793, 2);
            this.remarksBox.Name = "bikou";
            this.remarksBox.Size = new System.Drawing.Size(105, 20);
            this.remarksBox.TabIndex = 4;
            this.remarksBox.Tag = "bikou";
            this.remarksBox.TextChanged += new System.EventHandler(this.sname_TextChanged);
            this.remarksBox.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.remarksBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.scd_KeyDown);
            this.remarksBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            this.remarksBox.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // ProductPriceTaxIncl
            // 
            this.ProductPriceTaxIncl.BackColor = System.Drawing.SystemColors.Window;
            this.ProductPriceTaxIncl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ProductPriceTaxIncl.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ProductPriceTaxIncl.Location = new System.Drawing.Point(714, 2);
            this.ProductPriceTaxIncl.Name = "s_zeikomi";
            this.ProductPriceTaxIncl.ReadOnly = true;
            this.ProductPriceTaxIncl.Size = new System.Drawing.Size(80, 20);
            this.ProductPriceTaxIncl.TabIndex = 4;
            this.ProductPriceTaxIncl.Tag = "s_zeikomi";
            this.ProductPriceTaxIncl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ProductPriceTaxIncl.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.ProductPriceTaxIncl.Enter += new System.EventHandler(this.s_zeinuki_Enter);
            this.ProductPriceTaxIncl.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // ProductTax
            // 
            this.ProductTax.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ProductTax.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ProductTax.Location = new System.Drawing.Point(652, 2);
            this.ProductTax.Name = "s_tax";
            this.ProductTax.Size = new System.Drawing.Size(63, 20);
            this.ProductTax.TabIndex = 4;
            this.ProductTax.Tag = "s_tax";
            this.ProductTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ProductTax.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.ProductTax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.scd_KeyDown);
            this.ProductTax.Leave += new System.EventHandler(this.tanka_un_Leave);
            this.ProductTax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tanka_un_KeyPress);
            this.ProductTax.Enter += new System.EventHandler(this.tanka_un_Enter);
            this.ProductTax.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // ProductPriceTaxExcl
            // 
            this.ProductPriceTaxExcl.BackColor = System.Drawing.SystemColors.Window;
            this.ProductPriceTaxExcl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ProductPriceTaxExcl.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ProductPriceTaxExcl.Location = new System.Drawing.Point(573, 2);
            this.ProductPriceTaxExcl.Name = "s_zeinuki";
            this.ProductPriceTaxExcl.ReadOnly = true;
            this.ProductPriceTaxExcl.Size = new System.Drawing.Size(80, 20);
            this.ProductPriceTaxExcl.TabIndex = 4;
            this.ProductPriceTaxExcl.Tag = "s_zeinuki";
            this.ProductPriceTaxExcl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ProductPriceTaxExcl.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.ProductPriceTaxExcl.Enter += new System.EventHandler(this.s_zeinuki_Enter);
            this.ProductPriceTaxExcl.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // suryou
            // 
            this.suryou.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.suryou.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.suryou.Location = new System.Drawing.Point(454, 2);
            this.suryou.Name = "suryou";
            this.suryou.Size = new System.Drawing.Size(79, 20);
            this.suryou.TabIndex = 4;
            this.suryou.Tag = "suryou";
            this.suryou.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.suryou.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.suryou.KeyDown += new System.Windows.Forms.KeyEventHandler(this.scd_KeyDown);
            this.suryou.Leave += new System.EventHandler(this.tanka_un_Leave);
            this.suryou.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tanka_un_KeyPress);
            this.suryou.Enter += new System.EventHandler(this.tanka_un_Enter);
            this.suryou.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // tanka_st
            // 
            this.tanka_st.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tanka_st.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tanka_st.Location = new System.Drawing.Point(381, 21);
            this.tanka_st.Name = "tanka_st";
            this.tanka_st.Size = new System.Drawing.Size(73, 20);
            this.tanka_st.TabIndex = 4;
            this.tanka_st.Tag = "tanka_st";
            this.tanka_st.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tanka_st.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.tanka_st.KeyDown += new System.Windows.Forms.KeyEventHandler(this.scd_KeyDown);
            this.tanka_st.Leave += new System.EventHandler(this.単価フォーム_Leave);
            this.tanka_st.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tanka_un_KeyPress);
            this.tanka_st.Enter += new System.EventHandler(this.tanka_un_Enter);
            this.tanka_st.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // tanka_ut
            // 
            this.tanka_ut.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tanka_ut.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tanka_ut.Location = new System.Drawing.Point(381, 2);
            this.tanka_ut.Name = "tanka_ut";
            this.tanka_ut.Size = new System.Drawing.Size(73, 20);
            this.tanka_ut.TabIndex = 4;
            this.tanka_ut.Tag = "tanka_ut";
            this.tanka_ut.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tanka_ut.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.tanka_ut.KeyDown += new System.Windows.Forms.KeyEventHandler(this.scd_KeyDown);
            this.tanka_ut.Leave += new System.EventHandler(this.単価フォーム_Leave);
            this.tanka_ut.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tanka_un_KeyPress);
            this.tanka_ut.Enter += new System.EventHandler(this.tanka_un_Enter);
            this.tanka_ut.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // tanka_sn
            // 
            this.tanka_sn.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tanka_sn.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tanka_sn.Location = new System.Drawing.Point(309, 21);
            this.tanka_sn.Name = "tanka_sn";
            this.tanka_sn.Size = new System.Drawing.Size(73, 20);
            this.tanka_sn.TabIndex = 4;
            this.tanka_sn.Tag = "tanka_sn";
            this.tanka_sn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tanka_sn.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.tanka_sn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.scd_KeyDown);
            this.tanka_sn.Leave += new System.EventHandler(this.単価フォーム_Leave);
            this.tanka_sn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tanka_un_KeyPress);
            this.tanka_sn.Enter += new System.EventHandler(this.tanka_un_Enter);
            this.tanka_sn.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // tanka_un
            // 
            this.tanka_un.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tanka_un.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tanka_un.Location = new System.Drawing.Point(309, 2);
            this.tanka_un.MaxLength = 10;
            this.tanka_un.Name = "tanka_un";
            this.tanka_un.Size = new System.Drawing.Size(73, 20);
            this.tanka_un.TabIndex = 4;
            this.tanka_un.Tag = "tanka_un";
            this.tanka_un.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tanka_un.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.tanka_un.KeyDown += new System.Windows.Forms.KeyEventHandler(this.scd_KeyDown);
            this.tanka_un.Leave += new System.EventHandler(this.単価フォーム_Leave);
            this.tanka_un.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tanka_un_KeyPress);
            this.tanka_un.Enter += new System.EventHandler(this.tanka_un_Enter);
            this.tanka_un.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // sname
            // 
            this.sname.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sname.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.sname.Location = new System.Drawing.Point(142, 2);
            this.sname.Name = "sname";
            this.sname.Size = new System.Drawing.Size(168, 20);
            this.sname.TabIndex = 4;
            this.sname.Tag = "sname";
            this.sname.TextChanged += new System.EventHandler(this.sname_TextChanged);
            this.sname.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.sname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.scd_KeyDown);
            this.sname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            this.sname.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // comboBox1
            // 
            this.comboBox1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.IntegralHeight = false;
            this.comboBox1.ItemHeight = 13;
            this.comboBox1.Location = new System.Drawing.Point(-328, 26);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(77, 21);
            this.comboBox1.TabIndex = 3;
            this.comboBox1.Visible = false;
            this.comboBox1.Leave += new System.EventHandler(this.cb_tax_Leave);
            // 
            // meisai_del
            // 
            this.meisai_del.Location = new System.Drawing.Point(60, 23);
            this.meisai_del.Name = "meisai_del";
            this.meisai_del.Size = new System.Drawing.Size(56, 21);
            this.meisai_del.TabIndex = 5;
            this.meisai_del.Text = "行削除";
            this.meisai_del.UseVisualStyleBackColor = true;
            this.meisai_del.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.meisai_del.Click += new System.EventHandler(this.meisai_del_Click);
            this.meisai_del.MouseEnter += new System.EventHandler(this.キー操作表示_取得_ボタン);
            // 
            // ProductCode
            // 
            this.ProductCode.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ProductCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ProductCode.Location = new System.Drawing.Point(58, 2);
            this.ProductCode.Name = "scd";
            this.ProductCode.Size = new System.Drawing.Size(86, 20);
            this.ProductCode.TabIndex = 4;
            this.ProductCode.Tag = "scd";
            this.ProductCode.TextChanged += new System.EventHandler(this.scd_TextChanged);
            this.ProductCode.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.scd_KeyDown);
            this.ProductCode.Leave += new System.EventHandler(this.scd_Leave);
            this.ProductCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            this.ProductCode.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // cb_bi_list1
            // 
            this.cb_bi_list1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_bi_list1.FormattingEnabled = true;
            this.cb_bi_list1.Location = new System.Drawing.Point(793, 21);
            this.cb_bi_list1.Name = "cb_bi_list1";
            this.cb_bi_list1.Size = new System.Drawing.Size(105, 20);
            this.cb_bi_list1.TabIndex = 7;
            this.cb_bi_list1.Visible = false;
            this.cb_bi_list1.SelectionChangeCommitted += new System.EventHandler(this.cb_bi_list1_SelectionChangeCommitted);
            this.cb_bi_list1.Leave += new System.EventHandler(this.cb_bi_list1_Leave);
            this.cb_bi_list1.Enter += new System.EventHandler(this.cb_bi_list1_Enter);
            this.cb_bi_list1.MouseEnter += new System.EventHandler(this.キー操作表示_取得_コンボボックス);
            this.cb_bi_list1.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.cb_bi_list1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_bi_list1_KeyDown);
            // 
            // cb_bi_list2
            // 
            this.cb_bi_list2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_bi_list2.FormattingEnabled = true;
            this.cb_bi_list2.Location = new System.Drawing.Point(793, 21);
            this.cb_bi_list2.Name = "cb_bi_list2";
            this.cb_bi_list2.Size = new System.Drawing.Size(105, 20);
            this.cb_bi_list2.TabIndex = 7;
            this.cb_bi_list2.Visible = false;
            this.cb_bi_list2.SelectionChangeCommitted += new System.EventHandler(this.cb_bi_list1_SelectionChangeCommitted);
            this.cb_bi_list2.Leave += new System.EventHandler(this.cb_bi_list1_Leave);
            this.cb_bi_list2.Enter += new System.EventHandler(this.cb_bi_list1_Enter);
            this.cb_bi_list2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_bi_list1_KeyDown);
            // 
            // lab_meient
            // 
            this.lab_meient.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_meient.Location = new System.Drawing.Point(534, 24);
            this.lab_meient.Name = "lab_meient";
            this.lab_meient.Size = new System.Drawing.Size(364, 18);
            this.lab_meient.TabIndex = 6;
            this.lab_meient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbt_tani
            // 
            this.cbt_tani.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbt_tani.Location = new System.Drawing.Point(532, 2);
            this.cbt_tani.Name = "cbt_tani";
            this.cbt_tani.Size = new System.Drawing.Size(42, 20);
            this.cbt_tani.TabIndex = 4;
            this.cbt_tani.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cbt_tani.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.cbt_tani.Click += new System.EventHandler(this.cbt_tani_Click);
            this.cbt_tani.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // TaxTextBox
            // 
            this.TaxTextBox.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TaxTextBox.Location = new System.Drawing.Point(3, 2);
            this.TaxTextBox.Name = "cbt_tax";
            this.TaxTextBox.Size = new System.Drawing.Size(56, 20);
            this.TaxTextBox.TabIndex = 4;
            this.TaxTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TaxTextBox.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.TaxTextBox.Click += new System.EventHandler(this.cbt_tax_Click);
            this.TaxTextBox.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // PostingTextBox
            // 
            this.PostingTextBox.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.PostingTextBox.Location = new System.Drawing.Point(3, 21);
            this.PostingTextBox.Name = "cbt_keijyou";
            this.PostingTextBox.Size = new System.Drawing.Size(56, 20);
            this.PostingTextBox.TabIndex = 4;
            this.PostingTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PostingTextBox.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.PostingTextBox.Click += new System.EventHandler(this.cbt_keijyou_Click);
            this.PostingTextBox.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // DetailGrid
            // 
            this.DetailGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGrid.AllowUserToAddRows = false;
            this.DetailGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4});
            this.DetailGrid.Location = new System.Drawing.Point(13, 249);
            this.DetailGrid.Name = "hyou";
            this.DetailGrid.ReadOnly = true;
            this.DetailGrid.RowHeadersVisible = false;
            this.DetailGrid.RowTemplate.Height = 21;
            this.DetailGrid.Size = new System.Drawing.Size(958, 431);
            this.DetailGrid.TabIndex = 4;
            this.DetailGrid.Visible = false;
            this.DetailGrid.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hyou_Scroll);
            this.DetailGrid.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.表のフォーカス消す_RowPrePaint);
            this.DetailGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.hyou_CellClick);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Column2";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Column3";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Column4";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // p_top
            // 
            this.p_top.Controls.Add(this.lab_den_syu_mida);
            this.p_top.Controls.Add(this.VoucherTypeLabel);
            this.p_top.Controls.Add(this.p_top_ymd);
            this.p_top.Controls.Add(this.p_top_cb);
            this.p_top.Controls.Add(this.p_top_mitumori);
            this.p_top.Controls.Add(this.PostButton);
            this.p_top.Controls.Add(this.p_top_kosya);
            this.p_top.Controls.Add(this.trntext);
            this.p_top.Controls.Add(this.lab_bt_dencopy);
            this.p_top.Controls.Add(this.p_top_point);
            this.p_top.Location = new System.Drawing.Point(13, 106);
            this.p_top.Name = "p_top";
            this.p_top.Size = new System.Drawing.Size(623, 139);
            this.p_top.TabIndex = 7;
            // 
            // lab_den_syu_mida
            // 
            this.lab_den_syu_mida.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_den_syu_mida.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_den_syu_mida.ForeColor = System.Drawing.Color.White;
            this.lab_den_syu_mida.Location = new System.Drawing.Point(437, 1);
            this.lab_den_syu_mida.Name = "lab_den_syu_mida";
            this.lab_den_syu_mida.Size = new System.Drawing.Size(84, 18);
            this.lab_den_syu_mida.TabIndex = 13;
            this.lab_den_syu_mida.Text = "伝票の種類";
            this.lab_den_syu_mida.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_den_syu_mida.Visible = false;
            // 
            // VoucherTypeLabel
            // 
            this.VoucherTypeLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VoucherTypeLabel.Location = new System.Drawing.Point(521, 1);
            this.VoucherTypeLabel.Name = "lab_den_syu";
            this.VoucherTypeLabel.Size = new System.Drawing.Size(94, 18);
            this.VoucherTypeLabel.TabIndex = 13;
            this.VoucherTypeLabel.Text = "受注";
            this.VoucherTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.VoucherTypeLabel.Visible = false;
            // 
            // p_top_ymd
            // 
            this.p_top_ymd.Controls.Add(this.DateFromPicker);
            this.p_top_ymd.Controls.Add(this.DateFromLabel);
            this.p_top_ymd.Controls.Add(this.TransactionDateBox);
            this.p_top_ymd.Controls.Add(this.DateToLabel);
            this.p_top_ymd.Controls.Add(this.DateToPicker);
            this.p_top_ymd.Controls.Add(this.BillingDateBox);
            this.p_top_ymd.Location = new System.Drawing.Point(3, 1);
            this.p_top_ymd.Name = "p_top_ymd";
            this.p_top_ymd.Size = new System.Drawing.Size(253, 50);
            this.p_top_ymd.TabIndex = 7;
            // 
            // DateFromPicker
            // 
            this.DateFromPicker.CalendarForeColor = System.Drawing.Color.Black;
            this.DateFromPicker.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DateFromPicker.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.DateFromPicker.Location = new System.Drawing.Point(227, 1);
            this.DateFromPicker.Name = "car1";
            this.DateFromPicker.Size = new System.Drawing.Size(17, 22);
            this.DateFromPicker.TabIndex = 3;
            this.DateFromPicker.TabStop = false;
            this.DateFromPicker.CloseUp += new System.EventHandler(this.car1_CloseUp);
            // 
            // DateFromLabel
            // 
            this.DateFromLabel.BackColor = System.Drawing.Color.RoyalBlue;
            this.DateFromLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateFromLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DateFromLabel.ForeColor = System.Drawing.Color.White;
            this.DateFromLabel.Location = new System.Drawing.Point(2, 1);
            this.DateFromLabel.Name = "lab_ymd1";
            this.DateFromLabel.Size = new System.Drawing.Size(93, 22);
            this.DateFromLabel.TabIndex = 0;
            this.DateFromLabel.Text = "売上日付";
            this.DateFromLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TransactionDateBox
            // 
            this.TransactionDateBox.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TransactionDateBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TransactionDateBox.Location = new System.Drawing.Point(95, 1);
            this.TransactionDateBox.Name = "ymd1";
            this.TransactionDateBox.Size = new System.Drawing.Size(134, 22);
            this.TransactionDateBox.TabIndex = 0;
            this.TransactionDateBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TransactionDateBox.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.TransactionDateBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            this.TransactionDateBox.Leave += new System.EventHandler(this.ymd1_Leave);
            this.TransactionDateBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ymd1_KeyPress);
            this.TransactionDateBox.Enter += new System.EventHandler(this.ymd1_Enter);
            this.TransactionDateBox.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // DateToLabel
            // 
            this.DateToLabel.BackColor = System.Drawing.Color.RoyalBlue;
            this.DateToLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateToLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DateToLabel.ForeColor = System.Drawing.Color.White;
            this.DateToLabel.Location = new System.Drawing.Point(2, 22);
            this.DateToLabel.Name = "lab_ymd2";
            this.DateToLabel.Size = new System.Drawing.Size(93, 22);
            this.DateToLabel.TabIndex = 0;
            this.DateToLabel.Text = "請求日付";
            this.DateToLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DateToPicker
            // 
            this.DateToPicker.CalendarForeColor = System.Drawing.Color.Black;
            this.DateToPicker.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DateToPicker.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.DateToPicker.Location = new System.Drawing.Point(227, 22);
            this.DateToPicker.Name = "car2";
            this.DateToPicker.Size = new System.Drawing.Size(17, 22);
            this.DateToPicker.TabIndex = 3;
            this.DateToPicker.TabStop = false;
            this.DateToPicker.CloseUp += new System.EventHandler(this.car2_CloseUp);
            // 
            // BillingDateBox
            // 
            this.BillingDateBox.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BillingDateBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.BillingDateBox.Location = new System.Drawing.Point(95, 22);
            this.BillingDateBox.Name = "ymd2";
            this.BillingDateBox.Size = new System.Drawing.Size(134, 22);
            this.BillingDateBox.TabIndex = 1;
            this.BillingDateBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.BillingDateBox.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.BillingDateBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            this.BillingDateBox.Leave += new System.EventHandler(this.ymd1_Leave);
            this.BillingDateBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ymd1_KeyPress);
            this.BillingDateBox.Enter += new System.EventHandler(this.ymd1_Enter);
            this.BillingDateBox.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // p_top_cb
            // 
            this.p_top_cb.Controls.Add(this.lab_kake);
            this.p_top_cb.Controls.Add(this.lab_uri);
            this.p_top_cb.Controls.Add(this.cb_uri);
            this.p_top_cb.Controls.Add(this.cb_kake);
            this.p_top_cb.Location = new System.Drawing.Point(255, 1);
            this.p_top_cb.Name = "p_top_cb";
            this.p_top_cb.Size = new System.Drawing.Size(178, 51);
            this.p_top_cb.TabIndex = 4;
            // 
            // lab_kake
            // 
            this.lab_kake.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_kake.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_kake.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_kake.ForeColor = System.Drawing.Color.White;
            this.lab_kake.Location = new System.Drawing.Point(2, 0);
            this.lab_kake.Name = "lab_kake";
            this.lab_kake.Size = new System.Drawing.Size(83, 21);
            this.lab_kake.TabIndex = 0;
            this.lab_kake.Text = "売掛・現金";
            this.lab_kake.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_uri
            // 
            this.lab_uri.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_uri.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_uri.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_uri.ForeColor = System.Drawing.Color.White;
            this.lab_uri.Location = new System.Drawing.Point(2, 20);
            this.lab_uri.Name = "lab_uri";
            this.lab_uri.Size = new System.Drawing.Size(83, 21);
            this.lab_uri.TabIndex = 0;
            this.lab_uri.Text = "売上・返品";
            this.lab_uri.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cb_uri
            // 
            this.cb_uri.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_uri.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cb_uri.FormattingEnabled = true;
            this.cb_uri.Location = new System.Drawing.Point(84, 20);
            this.cb_uri.Name = "cb_uri";
            this.cb_uri.Size = new System.Drawing.Size(87, 21);
            this.cb_uri.TabIndex = 2;
            this.cb_uri.MouseEnter += new System.EventHandler(this.キー操作表示_取得_コンボボックス);
            this.cb_uri.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.cb_uri.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_kake_KeyDown);
            // 
            // cb_kake
            // 
            this.cb_kake.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_kake.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cb_kake.FormattingEnabled = true;
            this.cb_kake.Location = new System.Drawing.Point(84, 0);
            this.cb_kake.Name = "cb_kake";
            this.cb_kake.Size = new System.Drawing.Size(87, 21);
            this.cb_kake.TabIndex = 2;
            this.cb_kake.MouseEnter += new System.EventHandler(this.キー操作表示_取得_コンボボックス);
            this.cb_kake.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.cb_kake.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_kake_KeyDown);
            // 
            // p_top_mitumori
            // 
            this.p_top_mitumori.Controls.Add(this.lab_top_mitu03);
            this.p_top_mitumori.Controls.Add(this.lab_top_mitu01);
            this.p_top_mitumori.Controls.Add(this.lab_top_mitu04);
            this.p_top_mitumori.Controls.Add(this.lab_top_mitu02);
            this.p_top_mitumori.Controls.Add(this.top_mitu04);
            this.p_top_mitumori.Controls.Add(this.top_mitu03);
            this.p_top_mitumori.Controls.Add(this.top_mitu02);
            this.p_top_mitumori.Controls.Add(this.top_mitu01);
            this.p_top_mitumori.Location = new System.Drawing.Point(435, 113);
            this.p_top_mitumori.Name = "p_top_mitumori";
            this.p_top_mitumori.Size = new System.Drawing.Size(185, 83);
            this.p_top_mitumori.TabIndex = 5;
            this.p_top_mitumori.Visible = false;
            // 
            // lab_top_mitu03
            // 
            this.lab_top_mitu03.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_top_mitu03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_top_mitu03.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_top_mitu03.ForeColor = System.Drawing.Color.White;
            this.lab_top_mitu03.Location = new System.Drawing.Point(2, 39);
            this.lab_top_mitu03.Name = "lab_top_mitu03";
            this.lab_top_mitu03.Size = new System.Drawing.Size(71, 20);
            this.lab_top_mitu03.TabIndex = 0;
            this.lab_top_mitu03.Text = "納入場所";
            this.lab_top_mitu03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_top_mitu01
            // 
            this.lab_top_mitu01.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_top_mitu01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_top_mitu01.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_top_mitu01.ForeColor = System.Drawing.Color.White;
            this.lab_top_mitu01.Location = new System.Drawing.Point(2, 1);
            this.lab_top_mitu01.Name = "lab_top_mitu01";
            this.lab_top_mitu01.Size = new System.Drawing.Size(71, 20);
            this.lab_top_mitu01.TabIndex = 0;
            this.lab_top_mitu01.Text = "有効期限";
            this.lab_top_mitu01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_top_mitu04
            // 
            this.lab_top_mitu04.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_top_mitu04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_top_mitu04.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_top_mitu04.ForeColor = System.Drawing.Color.White;
            this.lab_top_mitu04.Location = new System.Drawing.Point(2, 58);
            this.lab_top_mitu04.Name = "lab_top_mitu04";
            this.lab_top_mitu04.Size = new System.Drawing.Size(71, 20);
            this.lab_top_mitu04.TabIndex = 0;
            this.lab_top_mitu04.Text = "取引方法";
            this.lab_top_mitu04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_top_mitu02
            // 
            this.lab_top_mitu02.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_top_mitu02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_top_mitu02.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_top_mitu02.ForeColor = System.Drawing.Color.White;
            this.lab_top_mitu02.Location = new System.Drawing.Point(2, 20);
            this.lab_top_mitu02.Name = "lab_top_mitu02";
            this.lab_top_mitu02.Size = new System.Drawing.Size(71, 20);
            this.lab_top_mitu02.TabIndex = 0;
            this.lab_top_mitu02.Text = "納入期限";
            this.lab_top_mitu02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // top_mitu04
            // 
            this.top_mitu04.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.top_mitu04.ImeMode = System.Windows.Forms.ImeMode.On;
            this.top_mitu04.Location = new System.Drawing.Point(70, 58);
            this.top_mitu04.MaxLength = 30;
            this.top_mitu04.Name = "top_mitu04";
            this.top_mitu04.Size = new System.Drawing.Size(112, 20);
            this.top_mitu04.TabIndex = 1;
            this.top_mitu04.TextChanged += new System.EventHandler(this.sname_TextChanged);
            this.top_mitu04.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.top_mitu04.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            this.top_mitu04.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            this.top_mitu04.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // top_mitu03
            // 
            this.top_mitu03.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.top_mitu03.ImeMode = System.Windows.Forms.ImeMode.On;
            this.top_mitu03.Location = new System.Drawing.Point(70, 39);
            this.top_mitu03.MaxLength = 30;
            this.top_mitu03.Name = "top_mitu03";
            this.top_mitu03.Size = new System.Drawing.Size(112, 20);
            this.top_mitu03.TabIndex = 1;
            this.top_mitu03.TextChanged += new System.EventHandler(this.sname_TextChanged);
            this.top_mitu03.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.top_mitu03.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            this.top_mitu03.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            this.top_mitu03.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // top_mitu02
            // 
            this.top_mitu02.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.top_mitu02.ImeMode = System.Windows.Forms.ImeMode.On;
            this.top_mitu02.Location = new System.Drawing.Point(70, 20);
            this.top_mitu02.MaxLength = 30;
            this.top_mitu02.Name = "top_mitu02";
            this.top_mitu02.Size = new System.Drawing.Size(112, 20);
            this.top_mitu02.TabIndex = 1;
            this.top_mitu02.TextChanged += new System.EventHandler(this.sname_TextChanged);
            this.top_mitu02.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.top_mitu02.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            this.top_mitu02.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            this.top_mitu02.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // top_mitu01
            // 
            this.top_mitu01.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.top_mitu01.ImeMode = System.Windows.Forms.ImeMode.On;
            this.top_mitu01.Location = new System.Drawing.Point(70, 1);
            this.top_mitu01.MaxLength = 30;
            this.top_mitu01.Name = "top_mitu01";
            this.top_mitu01.Size = new System.Drawing.Size(112, 20);
            this.top_mitu01.TabIndex = 1;
            this.top_mitu01.TextChanged += new System.EventHandler(this.sname_TextChanged);
            this.top_mitu01.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.top_mitu01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            this.top_mitu01.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            this.top_mitu01.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // PostButton
            // 
            this.PostButton.Location = new System.Drawing.Point(450, 22);
            this.PostButton.Name = "bt_keijyou";
            this.PostButton.Size = new System.Drawing.Size(80, 31);
            this.PostButton.TabIndex = 34;
            this.PostButton.Text = "全商品計上";
            this.PostButton.UseVisualStyleBackColor = true;
            this.PostButton.Visible = false;
            this.PostButton.Click += new System.EventHandler(this.button1_Click);
            // 
            // p_top_kosya
            // 
            this.p_top_kosya.Controls.Add(this.koname);
            this.p_top_kosya.Controls.Add(this.top_bikou);
            this.p_top_kosya.Controls.Add(this.syaincd);
            this.p_top_kosya.Controls.Add(this.CustomerCode);
            this.p_top_kosya.Controls.Add(this.syainname);
            this.p_top_kosya.Controls.Add(this.lab_syaincd);
            this.p_top_kosya.Controls.Add(this.RemarksLabel);
            this.p_top_kosya.Controls.Add(this.CustomerCodeLabel);
            this.p_top_kosya.Location = new System.Drawing.Point(3, 56);
            this.p_top_kosya.Name = "p_top_kosya";
            this.p_top_kosya.Size = new System.Drawing.Size(430, 83);
            this.p_top_kosya.TabIndex = 6;
            // 
            // koname
            // 
            this.koname.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.koname.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.koname.Location = new System.Drawing.Point(193, 2);
            this.koname.Name = "koname";
            this.koname.Size = new System.Drawing.Size(230, 22);
            this.koname.TabIndex = 1;
            this.koname.TextChanged += new System.EventHandler(this.sname_TextChanged);
            this.koname.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.koname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            this.koname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            this.koname.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // top_bikou
            // 
            this.top_bikou.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.top_bikou.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.top_bikou.Location = new System.Drawing.Point(95, 57);
            this.top_bikou.Name = "top_bikou";
            this.top_bikou.Size = new System.Drawing.Size(328, 22);
            this.top_bikou.TabIndex = 1;
            this.top_bikou.TextChanged += new System.EventHandler(this.sname_TextChanged);
            this.top_bikou.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.top_bikou.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            this.top_bikou.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            this.top_bikou.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // syaincd
            // 
            this.syaincd.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.syaincd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.syaincd.Location = new System.Drawing.Point(76, 23);
            this.syaincd.Name = "syaincd";
            this.syaincd.Size = new System.Drawing.Size(118, 22);
            this.syaincd.TabIndex = 1;
            this.syaincd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.syaincd.TextChanged += new System.EventHandler(this.syaincd_TextChanged);
            this.syaincd.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.syaincd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            this.syaincd.Leave += new System.EventHandler(this.syaincd_Leave);
            this.syaincd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            this.syaincd.Enter += new System.EventHandler(this.kocd_Enter);
            this.syaincd.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // CustomerCode
            // 
            this.CustomerCode.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CustomerCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.CustomerCode.Location = new System.Drawing.Point(76, 2);
            this.CustomerCode.Name = "kocd";
            this.CustomerCode.Size = new System.Drawing.Size(118, 22);
            this.CustomerCode.TabIndex = 1;
            this.CustomerCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CustomerCode.TextChanged += new System.EventHandler(this.kocd_TextChanged);
            this.CustomerCode.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.CustomerCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            this.CustomerCode.Leave += new System.EventHandler(this.kocd_Leave);
            this.CustomerCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            this.CustomerCode.Enter += new System.EventHandler(this.kocd_Enter);
            this.CustomerCode.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // syainname
            // 
            this.syainname.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.syainname.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.syainname.Location = new System.Drawing.Point(193, 23);
            this.syainname.Name = "syainname";
            this.syainname.Size = new System.Drawing.Size(230, 22);
            this.syainname.TabIndex = 1;
            this.syainname.TextChanged += new System.EventHandler(this.sname_TextChanged);
            this.syainname.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.syainname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            this.syainname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            this.syainname.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // lab_syaincd
            // 
            this.lab_syaincd.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_syaincd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_syaincd.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_syaincd.ForeColor = System.Drawing.Color.White;
            this.lab_syaincd.Location = new System.Drawing.Point(2, 23);
            this.lab_syaincd.Name = "lab_syaincd";
            this.lab_syaincd.Size = new System.Drawing.Size(75, 22);
            this.lab_syaincd.TabIndex = 0;
            this.lab_syaincd.Text = "社員";
            this.lab_syaincd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RemarksLabel
            // 
            this.RemarksLabel.BackColor = System.Drawing.Color.RoyalBlue;
            this.RemarksLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RemarksLabel.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.RemarksLabel.ForeColor = System.Drawing.Color.White;
            this.RemarksLabel.Location = new System.Drawing.Point(2, 57);
            this.RemarksLabel.Name = "lab_bikou";
            this.RemarksLabel.Size = new System.Drawing.Size(93, 22);
            this.RemarksLabel.TabIndex = 0;
            this.RemarksLabel.Text = "伝票備考";
            this.RemarksLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CustomerCodeLabel
            // 
            this.CustomerCodeLabel.BackColor = System.Drawing.Color.RoyalBlue;
            this.CustomerCodeLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CustomerCodeLabel.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CustomerCodeLabel.ForeColor = System.Drawing.Color.White;
            this.CustomerCodeLabel.Location = new System.Drawing.Point(2, 2);
            this.CustomerCodeLabel.Name = "lab_kocd";
            this.CustomerCodeLabel.Size = new System.Drawing.Size(75, 22);
            this.CustomerCodeLabel.TabIndex = 0;
            this.CustomerCodeLabel.Text = "顧客";
            this.CustomerCodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trntext
            // 
            this.trntext.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.trntext.Location = new System.Drawing.Point(467, -20);
            this.trntext.Name = "trntext";
            this.trntext.Size = new System.Drawing.Size(82, 19);
            this.trntext.TabIndex = 12;
            // 
            // lab_bt_dencopy
            // 
            this.lab_bt_dencopy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_dencopy.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_dencopy.ForeColor = System.Drawing.Color.Black;
            this.lab_bt_dencopy.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_dencopy.Location = new System.Drawing.Point(536, 24);
            this.lab_bt_dencopy.Name = "lab_bt_dencopy";
            this.lab_bt_dencopy.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_dencopy.TabIndex = 29;
            this.lab_bt_dencopy.Text = "伝票複写";
            this.lab_bt_dencopy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_dencopy.Visible = false;
            this.lab_bt_dencopy.MouseLeave += new System.EventHandler(this.lab_bt_dentou_MouseLeave);
            this.lab_bt_dencopy.Click += new System.EventHandler(this.lab_bt_dentou_Click);
            this.lab_bt_dencopy.MouseEnter += new System.EventHandler(this.lab_bt_dentou_MouseEnter);
            // 
            // p_top_point
            // 
            this.p_top_point.Controls.Add(this.lab_pointmsg);
            this.p_top_point.Controls.Add(this.label5);
            this.p_top_point.Controls.Add(this.label4);
            this.p_top_point.Controls.Add(this.txt_point_ko);
            this.p_top_point.Controls.Add(this.txt_point_ho);
            this.p_top_point.Location = new System.Drawing.Point(437, 56);
            this.p_top_point.Name = "p_top_point";
            this.p_top_point.Size = new System.Drawing.Size(183, 55);
            this.p_top_point.TabIndex = 39;
            this.p_top_point.Visible = false;
            // 
            // lab_pointmsg
            // 
            this.lab_pointmsg.AutoSize = true;
            this.lab_pointmsg.ForeColor = System.Drawing.Color.Red;
            this.lab_pointmsg.Location = new System.Drawing.Point(5, 41);
            this.lab_pointmsg.Name = "lab_pointmsg";
            this.lab_pointmsg.Size = new System.Drawing.Size(168, 12);
            this.lab_pointmsg.TabIndex = 3;
            this.lab_pointmsg.Text = "※保有ポイントに今回ポイント含む";
            this.lab_pointmsg.Visible = false;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.RoyalBlue;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(1, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 19);
            this.label5.TabIndex = 1;
            this.label5.Text = "今回ポイント";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.RoyalBlue;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(1, 2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 19);
            this.label4.TabIndex = 1;
            this.label4.Text = "保有ポイント";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_point_ko
            // 
            this.txt_point_ko.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_point_ko.Location = new System.Drawing.Point(96, 20);
            this.txt_point_ko.Name = "txt_point_ko";
            this.txt_point_ko.Size = new System.Drawing.Size(84, 19);
            this.txt_point_ko.TabIndex = 2;
            this.txt_point_ko.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_point_ho
            // 
            this.txt_point_ho.BackColor = System.Drawing.Color.White;
            this.txt_point_ho.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_point_ho.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_point_ho.Location = new System.Drawing.Point(96, 2);
            this.txt_point_ho.Name = "txt_point_ho";
            this.txt_point_ho.ReadOnly = true;
            this.txt_point_ho.Size = new System.Drawing.Size(84, 19);
            this.txt_point_ho.TabIndex = 2;
            this.txt_point_ho.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // p_top_denno
            // 
            this.p_top_denno.Controls.Add(this.VoucherNoJLabel);
            this.p_top_denno.Controls.Add(this.VoucherNoMLabel);
            this.p_top_denno.Controls.Add(this.denno_j);
            this.p_top_denno.Controls.Add(this.VoucherNoULabel);
            this.p_top_denno.Controls.Add(this.denno_u);
            this.p_top_denno.Controls.Add(this.denno_m);
            this.p_top_denno.Location = new System.Drawing.Point(672, 38);
            this.p_top_denno.Name = "p_top_denno";
            this.p_top_denno.Size = new System.Drawing.Size(307, 48);
            this.p_top_denno.TabIndex = 8;
            // 
            // VoucherNoJLabel
            // 
            this.VoucherNoJLabel.BackColor = System.Drawing.Color.RoyalBlue;
            this.VoucherNoJLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VoucherNoJLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.VoucherNoJLabel.ForeColor = System.Drawing.Color.White;
            this.VoucherNoJLabel.Location = new System.Drawing.Point(99, 1);
            this.VoucherNoJLabel.Name = "lab_den_j";
            this.VoucherNoJLabel.Size = new System.Drawing.Size(100, 22);
            this.VoucherNoJLabel.TabIndex = 0;
            this.VoucherNoJLabel.Text = "受注伝票番号";
            this.VoucherNoJLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.VoucherNoJLabel.Visible = false;
            // 
            // VoucherNoMLabel
            // 
            this.VoucherNoMLabel.BackColor = System.Drawing.Color.RoyalBlue;
            this.VoucherNoMLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VoucherNoMLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.VoucherNoMLabel.ForeColor = System.Drawing.Color.White;
            this.VoucherNoMLabel.Location = new System.Drawing.Point(0, 1);
            this.VoucherNoMLabel.Name = "lab_den_m";
            this.VoucherNoMLabel.Size = new System.Drawing.Size(100, 22);
            this.VoucherNoMLabel.TabIndex = 0;
            this.VoucherNoMLabel.Text = "見積伝票番号";
            this.VoucherNoMLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.VoucherNoMLabel.Visible = false;
            // 
            // denno_j
            // 
            this.denno_j.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.denno_j.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.denno_j.Location = new System.Drawing.Point(99, 22);
            this.denno_j.Name = "denno_j";
            this.denno_j.Size = new System.Drawing.Size(100, 22);
            this.denno_j.TabIndex = 1;
            this.denno_j.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.denno_j.Visible = false;
            this.denno_j.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.denno_j.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            this.denno_j.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // VoucherNoULabel
            // 
            this.VoucherNoULabel.BackColor = System.Drawing.Color.RoyalBlue;
            this.VoucherNoULabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VoucherNoULabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.VoucherNoULabel.ForeColor = System.Drawing.Color.White;
            this.VoucherNoULabel.Location = new System.Drawing.Point(198, 1);
            this.VoucherNoULabel.Name = "lab_den_u";
            this.VoucherNoULabel.Size = new System.Drawing.Size(100, 22);
            this.VoucherNoULabel.TabIndex = 0;
            this.VoucherNoULabel.Text = "売上伝票番号";
            this.VoucherNoULabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.VoucherNoULabel.Visible = false;
            // 
            // denno_u
            // 
            this.denno_u.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.denno_u.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.denno_u.Location = new System.Drawing.Point(198, 22);
            this.denno_u.Name = "denno_u";
            this.denno_u.Size = new System.Drawing.Size(100, 22);
            this.denno_u.TabIndex = 1;
            this.denno_u.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.denno_u.Visible = false;
            this.denno_u.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.denno_u.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            this.denno_u.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // denno_m
            // 
            this.denno_m.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.denno_m.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.denno_m.Location = new System.Drawing.Point(0, 22);
            this.denno_m.Name = "denno_m";
            this.denno_m.Size = new System.Drawing.Size(100, 22);
            this.denno_m.TabIndex = 1;
            this.denno_m.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.denno_m.Visible = false;
            this.denno_m.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.denno_m.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            this.denno_m.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // pl_option
            // 
            this.pl_option.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pl_option.Controls.Add(this.label8);
            this.pl_option.Controls.Add(this.cb_tori_syain);
            this.pl_option.Controls.Add(this.label3);
            this.pl_option.Controls.Add(this.lab_ararikeisan);
            this.pl_option.Controls.Add(this.label1);
            this.pl_option.Controls.Add(this.cb_lab_top);
            this.pl_option.Controls.Add(this.lab_midasi_option);
            this.pl_option.Controls.Add(this.op_end);
            this.pl_option.Controls.Add(this.label10);
            this.pl_option.Controls.Add(this.label9);
            this.pl_option.Controls.Add(this.z_07);
            this.pl_option.Controls.Add(this.z_06);
            this.pl_option.Controls.Add(this.z_14);
            this.pl_option.Controls.Add(this.z_12);
            this.pl_option.Controls.Add(this.z_05);
            this.pl_option.Controls.Add(this.z_04);
            this.pl_option.Controls.Add(this.z_10);
            this.pl_option.Controls.Add(this.z_03);
            this.pl_option.Controls.Add(this.quantityLabel);
            this.pl_option.Controls.Add(this.z_08);
            this.pl_option.Controls.Add(this.z_02);
            this.pl_option.Controls.Add(this.z_00);
            this.pl_option.Controls.Add(this.z_01);
            this.pl_option.Controls.Add(this.z_13);
            this.pl_option.Controls.Add(this.z_11);
            this.pl_option.Location = new System.Drawing.Point(439, 371);
            this.pl_option.Name = "pl_option";
            this.pl_option.Size = new System.Drawing.Size(573, 235);
            this.pl_option.TabIndex = 11;
            this.pl_option.Visible = false;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Pink;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.Location = new System.Drawing.Point(345, 93);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(15, 15);
            this.label8.TabIndex = 0;
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label8.Click += new System.EventHandler(this.z_00_Click);
            // 
            // cb_tori_syain
            // 
            this.cb_tori_syain.Location = new System.Drawing.Point(167, 154);
            this.cb_tori_syain.Name = "cb_tori_syain";
            this.cb_tori_syain.Size = new System.Drawing.Size(269, 18);
            this.cb_tori_syain.TabIndex = 31;
            this.cb_tori_syain.Text = "checkBox1";
            this.cb_tori_syain.UseVisualStyleBackColor = true;
            this.cb_tori_syain.CheckedChanged += new System.EventHandler(this.cb_tori_syain_CheckedChanged);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(167, 131);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(174, 18);
            this.label3.TabIndex = 30;
            this.label3.Text = "社員番号自動入力";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_ararikeisan
            // 
            this.lab_ararikeisan.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.lab_ararikeisan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_ararikeisan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lab_ararikeisan.ForeColor = System.Drawing.Color.Black;
            this.lab_ararikeisan.Location = new System.Drawing.Point(11, 131);
            this.lab_ararikeisan.Name = "lab_ararikeisan";
            this.lab_ararikeisan.Size = new System.Drawing.Size(135, 18);
            this.lab_ararikeisan.TabIndex = 30;
            this.lab_ararikeisan.Text = "粗利計算法";
            this.lab_ararikeisan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(13, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 18);
            this.label1.TabIndex = 30;
            this.label1.Text = "カーソル移動設定";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cb_lab_top
            // 
            this.cb_lab_top.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_lab_top.FormattingEnabled = true;
            this.cb_lab_top.Location = new System.Drawing.Point(11, 152);
            this.cb_lab_top.Name = "cb_lab_top";
            this.cb_lab_top.Size = new System.Drawing.Size(83, 20);
            this.cb_lab_top.TabIndex = 15;
            this.cb_lab_top.SelectedIndexChanged += new System.EventHandler(this.cb_lab_top_SelectedIndexChanged);
            // 
            // lab_midasi_option
            // 
            this.lab_midasi_option.BackColor = System.Drawing.Color.Transparent;
            this.lab_midasi_option.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_midasi_option.ForeColor = System.Drawing.Color.White;
            this.lab_midasi_option.Image = global::hanbai200.Properties.Resources.ent_midasi_uri;
            this.lab_midasi_option.Location = new System.Drawing.Point(12, 5);
            this.lab_midasi_option.Name = "lab_midasi_option";
            this.lab_midasi_option.Size = new System.Drawing.Size(368, 24);
            this.lab_midasi_option.TabIndex = 29;
            this.lab_midasi_option.Text = "オプション設定";
            this.lab_midasi_option.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // op_end
            // 
            this.op_end.Location = new System.Drawing.Point(420, 5);
            this.op_end.Name = "op_end";
            this.op_end.Size = new System.Drawing.Size(136, 29);
            this.op_end.TabIndex = 2;
            this.op_end.Text = "オプション画面を閉じる";
            this.op_end.UseVisualStyleBackColor = true;
            this.op_end.Click += new System.EventHandler(this.op_end_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(11, 55);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(231, 12);
            this.label10.TabIndex = 1;
            this.label10.Text = "項目名をクリックで、カーソル移動を変更できます";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(360, 95);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(208, 12);
            this.label9.TabIndex = 1;
            this.label9.Text = "Enterキーを押したときにカーソルが移動する";
            // 
            // z_07
            // 
            this.z_07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.z_07.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.z_07.Location = new System.Drawing.Point(222, 89);
            this.z_07.Name = "z_07";
            this.z_07.Size = new System.Drawing.Size(80, 20);
            this.z_07.TabIndex = 0;
            this.z_07.Text = "仕単価税込";
            this.z_07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.z_07.Click += new System.EventHandler(this.z_00_Click);
            // 
            // z_06
            // 
            this.z_06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.z_06.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.z_06.Location = new System.Drawing.Point(143, 89);
            this.z_06.Name = "z_06";
            this.z_06.Size = new System.Drawing.Size(80, 20);
            this.z_06.TabIndex = 0;
            this.z_06.Text = "仕単価税抜";
            this.z_06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.z_06.Click += new System.EventHandler(this.z_00_Click);
            // 
            // z_14
            // 
            this.z_14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.z_14.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.z_14.Location = new System.Drawing.Point(463, 70);
            this.z_14.Name = "z_14";
            this.z_14.Size = new System.Drawing.Size(67, 20);
            this.z_14.TabIndex = 0;
            this.z_14.Text = "備考";
            this.z_14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.z_14.Click += new System.EventHandler(this.z_00_Click);
            // 
            // z_12
            // 
            this.z_12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.z_12.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.z_12.Location = new System.Drawing.Point(379, 70);
            this.z_12.Name = "z_12";
            this.z_12.Size = new System.Drawing.Size(86, 20);
            this.z_12.TabIndex = 0;
            this.z_12.Text = "消費税小計";
            this.z_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.z_12.Click += new System.EventHandler(this.z_00_Click);
            // 
            // z_05
            // 
            this.z_05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.z_05.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.z_05.Location = new System.Drawing.Point(222, 70);
            this.z_05.Name = "z_05";
            this.z_05.Size = new System.Drawing.Size(80, 20);
            this.z_05.TabIndex = 0;
            this.z_05.Text = "売単価税込";
            this.z_05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.z_05.Click += new System.EventHandler(this.z_00_Click);
            // 
            // z_04
            // 
            this.z_04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.z_04.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.z_04.Location = new System.Drawing.Point(143, 70);
            this.z_04.Name = "z_04";
            this.z_04.Size = new System.Drawing.Size(80, 20);
            this.z_04.TabIndex = 0;
            this.z_04.Text = "売単価税抜";
            this.z_04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.z_04.Click += new System.EventHandler(this.z_00_Click);
            // 
            // z_10
            // 
            this.z_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.z_10.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.z_10.Location = new System.Drawing.Point(340, 70);
            this.z_10.Name = "z_10";
            this.z_10.Size = new System.Drawing.Size(40, 20);
            this.z_10.TabIndex = 0;
            this.z_10.Text = "単位";
            this.z_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.z_10.Click += new System.EventHandler(this.z_00_Click);
            // 
            // z_03
            // 
            this.z_03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.z_03.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.z_03.Location = new System.Drawing.Point(77, 70);
            this.z_03.Name = "z_03";
            this.z_03.Size = new System.Drawing.Size(67, 20);
            this.z_03.TabIndex = 0;
            this.z_03.Text = "商品名";
            this.z_03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.z_03.Click += new System.EventHandler(this.z_00_Click);
            // 
            // quantityLabel
            // 
            this.quantityLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.quantityLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.quantityLabel.Location = new System.Drawing.Point(301, 89);
            this.quantityLabel.Name = "z_09";
            this.quantityLabel.Size = new System.Drawing.Size(40, 20);
            this.quantityLabel.TabIndex = 0;
            this.quantityLabel.Text = "残数";
            this.quantityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.quantityLabel.Click += new System.EventHandler(this.z_00_Click);
            // 
            // z_08
            // 
            this.z_08.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.z_08.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.z_08.Location = new System.Drawing.Point(301, 70);
            this.z_08.Name = "z_08";
            this.z_08.Size = new System.Drawing.Size(40, 20);
            this.z_08.TabIndex = 0;
            this.z_08.Text = "数量";
            this.z_08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.z_08.Click += new System.EventHandler(this.z_00_Click);
            // 
            // z_02
            // 
            this.z_02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.z_02.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.z_02.Location = new System.Drawing.Point(11, 70);
            this.z_02.Name = "z_02";
            this.z_02.Size = new System.Drawing.Size(67, 20);
            this.z_02.TabIndex = 0;
            this.z_02.Text = "商品番号";
            this.z_02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.z_02.Click += new System.EventHandler(this.z_00_Click);
            // 
            // z_00
            // 
            this.z_00.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.z_00.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.z_00.Location = new System.Drawing.Point(272, 54);
            this.z_00.Name = "z_00";
            this.z_00.Size = new System.Drawing.Size(67, 19);
            this.z_00.TabIndex = 0;
            this.z_00.Text = "税区分";
            this.z_00.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.z_00.Visible = false;
            this.z_00.Click += new System.EventHandler(this.z_00_Click);
            // 
            // z_01
            // 
            this.z_01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.z_01.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.z_01.Location = new System.Drawing.Point(337, 55);
            this.z_01.Name = "z_01";
            this.z_01.Size = new System.Drawing.Size(67, 19);
            this.z_01.TabIndex = 0;
            this.z_01.Text = "計上";
            this.z_01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.z_01.Visible = false;
            this.z_01.Click += new System.EventHandler(this.z_00_Click);
            // 
            // z_13
            // 
            this.z_13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.z_13.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.z_13.Location = new System.Drawing.Point(486, 51);
            this.z_13.Name = "z_13";
            this.z_13.Size = new System.Drawing.Size(70, 14);
            this.z_13.TabIndex = 0;
            this.z_13.Text = "税込小計";
            this.z_13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.z_13.Visible = false;
            this.z_13.Click += new System.EventHandler(this.z_00_Click);
            // 
            // z_11
            // 
            this.z_11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.z_11.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.z_11.Location = new System.Drawing.Point(410, 53);
            this.z_11.Name = "z_11";
            this.z_11.Size = new System.Drawing.Size(70, 14);
            this.z_11.TabIndex = 0;
            this.z_11.Text = "税抜小計";
            this.z_11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.z_11.Visible = false;
            this.z_11.Click += new System.EventHandler(this.z_00_Click);
            // 
            // SummaryGrid
            // 
            this.SummaryGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SummaryGrid.AllowUserToAddRows = false;
            this.SummaryGrid.Location = new System.Drawing.Point(671, 86);
            this.SummaryGrid.Name = "hyou_syukei";
            this.SummaryGrid.RowTemplate.Height = 21;
            this.SummaryGrid.Size = new System.Drawing.Size(300, 46);
            this.SummaryGrid.TabIndex = 13;
            this.SummaryGrid.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.表のフォーカス消す_RowPrePaint);
            // 
            // lab_top_b
            // 
            this.lab_top_b.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_top_b.Location = new System.Drawing.Point(3, 16);
            this.lab_top_b.Name = "lab_top_b";
            this.lab_top_b.Size = new System.Drawing.Size(212, 15);
            this.lab_top_b.TabIndex = 14;
            this.lab_top_b.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_top_a
            // 
            this.lab_top_a.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_top_a.Location = new System.Drawing.Point(4, 4);
            this.lab_top_a.Name = "lab_top_a";
            this.lab_top_a.Size = new System.Drawing.Size(212, 12);
            this.lab_top_a.TabIndex = 14;
            // 
            // lab_midasi
            // 
            this.lab_midasi.BackColor = System.Drawing.Color.Transparent;
            this.lab_midasi.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_midasi.ForeColor = System.Drawing.Color.White;
            this.lab_midasi.Location = new System.Drawing.Point(12, 9);
            this.lab_midasi.Name = "lab_midasi";
            this.lab_midasi.Size = new System.Drawing.Size(368, 24);
            this.lab_midasi.TabIndex = 28;
            this.lab_midasi.Text = "見積入力";
            this.lab_midasi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pl_msg_no_arari
            // 
            this.pl_msg_no_arari.Controls.Add(this.lab_top_a);
            this.pl_msg_no_arari.Controls.Add(this.lab_top_b);
            this.pl_msg_no_arari.Controls.Add(this.lab_bt_option);
            this.pl_msg_no_arari.Location = new System.Drawing.Point(672, 133);
            this.pl_msg_no_arari.Name = "pl_msg_no_arari";
            this.pl_msg_no_arari.Size = new System.Drawing.Size(301, 34);
            this.pl_msg_no_arari.TabIndex = 31;
            // 
            // lab_bt_option
            // 
            this.lab_bt_option.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_option.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_option.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_option.Location = new System.Drawing.Point(218, 1);
            this.lab_bt_option.Name = "lab_bt_option";
            this.lab_bt_option.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_option.TabIndex = 29;
            this.lab_bt_option.Text = "オプション";
            this.lab_bt_option.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_option.MouseLeave += new System.EventHandler(this.lab_bt_dentou_MouseLeave);
            this.lab_bt_option.Click += new System.EventHandler(this.lab_bt_dentou_Click);
            this.lab_bt_option.MouseEnter += new System.EventHandler(this.lab_bt_dentou_MouseEnter);
            // 
            // bgw_use_list
            // 
            this.bgw_use_list.WorkerSupportsCancellation = true;
            this.bgw_use_list.DoWork += new System.ComponentModel.DoWorkEventHandler(this.バックグラウンド_使用商品_全体);
            // 
            // pl_use_syou_list
            // 
            this.pl_use_syou_list.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pl_use_syou_list.Controls.Add(this.lab_use_warm_zen);
            this.pl_use_syou_list.Controls.Add(this.pic_syou_list_end);
            this.pl_use_syou_list.Controls.Add(this.bt_use_list);
            this.pl_use_syou_list.Controls.Add(this.lab_use_list);
            this.pl_use_syou_list.Controls.Add(this.use_syou_list_zentai);
            this.pl_use_syou_list.Controls.Add(this.use_syou_list_kokyaku);
            this.pl_use_syou_list.Controls.Add(this.lab_use_coment);
            this.pl_use_syou_list.Controls.Add(this.lab_use_warm_kokyaku);
            this.pl_use_syou_list.Location = new System.Drawing.Point(71, 377);
            this.pl_use_syou_list.Name = "pl_use_syou_list";
            this.pl_use_syou_list.Size = new System.Drawing.Size(340, 185);
            this.pl_use_syou_list.TabIndex = 33;
            this.pl_use_syou_list.Visible = false;
            // 
            // lab_use_warm_zen
            // 
            this.lab_use_warm_zen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_use_warm_zen.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_use_warm_zen.Location = new System.Drawing.Point(3, 34);
            this.lab_use_warm_zen.Name = "lab_use_warm_zen";
            this.lab_use_warm_zen.Size = new System.Drawing.Size(330, 145);
            this.lab_use_warm_zen.TabIndex = 7;
            this.lab_use_warm_zen.Text = "只今リスト作成中\r\n\r\n今しばらくお待ちください。";
            this.lab_use_warm_zen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_use_warm_zen.Visible = false;
            // 
            // pic_syou_list_end
            // 
            this.pic_syou_list_end.Image = global::hanbai200.Properties.Resources.batu;
            this.pic_syou_list_end.Location = new System.Drawing.Point(300, 3);
            this.pic_syou_list_end.Name = "pic_syou_list_end";
            this.pic_syou_list_end.Size = new System.Drawing.Size(30, 30);
            this.pic_syou_list_end.TabIndex = 4;
            this.pic_syou_list_end.TabStop = false;
            this.pic_syou_list_end.Click += new System.EventHandler(this.pic_syou_list_end_Click);
            // 
            // bt_use_list
            // 
            this.bt_use_list.Location = new System.Drawing.Point(169, 3);
            this.bt_use_list.Name = "bt_use_list";
            this.bt_use_list.Size = new System.Drawing.Size(130, 31);
            this.bt_use_list.TabIndex = 3;
            this.bt_use_list.Text = "取引先別を表示 [F2]";
            this.bt_use_list.UseVisualStyleBackColor = true;
            this.bt_use_list.Click += new System.EventHandler(this.bt_use_list_Click);
            // 
            // lab_use_list
            // 
            this.lab_use_list.BackColor = System.Drawing.Color.Crimson;
            this.lab_use_list.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_use_list.ForeColor = System.Drawing.Color.White;
            this.lab_use_list.Location = new System.Drawing.Point(6, 3);
            this.lab_use_list.Name = "lab_use_list";
            this.lab_use_list.Size = new System.Drawing.Size(158, 28);
            this.lab_use_list.TabIndex = 2;
            this.lab_use_list.Text = "label3";
            this.lab_use_list.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // use_syou_list_zentai
            // 
            this.use_syou_list_zentai.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.use_syou_list_zentai.Location = new System.Drawing.Point(10, 34);
            this.use_syou_list_zentai.Name = "use_syou_list_zentai";
            this.use_syou_list_zentai.RowTemplate.Height = 21;
            this.use_syou_list_zentai.Size = new System.Drawing.Size(320, 140);
            this.use_syou_list_zentai.TabIndex = 0;
            this.use_syou_list_zentai.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.表のフォーカス消す_RowPrePaint);
            this.use_syou_list_zentai.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.使用商品選択処理_CellClick);
            this.use_syou_list_zentai.KeyDown += new System.Windows.Forms.KeyEventHandler(this.use_syou_list_zentai_KeyDown);
            // 
            // use_syou_list_kokyaku
            // 
            this.use_syou_list_kokyaku.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.use_syou_list_kokyaku.Location = new System.Drawing.Point(10, 34);
            this.use_syou_list_kokyaku.Name = "use_syou_list_kokyaku";
            this.use_syou_list_kokyaku.RowTemplate.Height = 21;
            this.use_syou_list_kokyaku.Size = new System.Drawing.Size(320, 140);
            this.use_syou_list_kokyaku.TabIndex = 1;
            this.use_syou_list_kokyaku.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.表のフォーカス消す_RowPrePaint);
            this.use_syou_list_kokyaku.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.使用商品選択処理_CellClick);
            this.use_syou_list_kokyaku.KeyDown += new System.Windows.Forms.KeyEventHandler(this.use_syou_list_zentai_KeyDown);
            // 
            // lab_use_coment
            // 
            this.lab_use_coment.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_use_coment.Location = new System.Drawing.Point(26, 37);
            this.lab_use_coment.Name = "lab_use_coment";
            this.lab_use_coment.Size = new System.Drawing.Size(297, 119);
            this.lab_use_coment.TabIndex = 5;
            this.lab_use_coment.Text = "使用商品リストは\r\n非表示設定になっています。\r\n\r\n[システムマスター]の[使用商品リスト]\r\nにて選択・変更してください。";
            this.lab_use_coment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_use_warm_kokyaku
            // 
            this.lab_use_warm_kokyaku.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_use_warm_kokyaku.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_use_warm_kokyaku.Location = new System.Drawing.Point(3, 34);
            this.lab_use_warm_kokyaku.Name = "lab_use_warm_kokyaku";
            this.lab_use_warm_kokyaku.Size = new System.Drawing.Size(330, 145);
            this.lab_use_warm_kokyaku.TabIndex = 6;
            this.lab_use_warm_kokyaku.Text = "只今リスト作成中\r\n\r\n今しばらくお待ちください。";
            this.lab_use_warm_kokyaku.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_use_warm_kokyaku.Visible = false;
            // 
            // bgw_use_list_kokyaku
            // 
            this.bgw_use_list_kokyaku.WorkerSupportsCancellation = true;
            this.bgw_use_list_kokyaku.DoWork += new System.ComponentModel.DoWorkEventHandler(this.バックグラウンド_使用商品_取引先別);
            // 
            // pl_msg_ms
            // 
            this.pl_msg_ms.BackgroundImage = global::hanbai200.Properties.Resources.msg_back;
            this.pl_msg_ms.Controls.Add(this.lab_komento);
            this.pl_msg_ms.Location = new System.Drawing.Point(16, 38);
            this.pl_msg_ms.Name = "pl_msg_ms";
            this.pl_msg_ms.Size = new System.Drawing.Size(569, 61);
            this.pl_msg_ms.TabIndex = 32;
            // 
            // lab_komento
            // 
            this.lab_komento.BackColor = System.Drawing.Color.Transparent;
            this.lab_komento.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_komento.Location = new System.Drawing.Point(8, 6);
            this.lab_komento.Name = "lab_komento";
            this.lab_komento.Size = new System.Drawing.Size(534, 50);
            this.lab_komento.TabIndex = 9;
            // 
            // lab_bt_end
            // 
            this.lab_bt_end.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_end.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_end.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_end.Location = new System.Drawing.Point(890, 6);
            this.lab_bt_end.Name = "lab_bt_end";
            this.lab_bt_end.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_end.TabIndex = 29;
            this.lab_bt_end.Text = "閉じる";
            this.lab_bt_end.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_end.MouseLeave += new System.EventHandler(this.lab_bt_dentou_MouseLeave);
            this.lab_bt_end.Click += new System.EventHandler(this.lab_bt_dentou_Click);
            this.lab_bt_end.MouseEnter += new System.EventHandler(this.lab_bt_dentou_MouseEnter);
            // 
            // lab_bt_denken
            // 
            this.lab_bt_denken.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_denken.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_denken.ForeColor = System.Drawing.Color.Black;
            this.lab_bt_denken.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_denken.Location = new System.Drawing.Point(425, 6);
            this.lab_bt_denken.Name = "lab_bt_denken";
            this.lab_bt_denken.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_denken.TabIndex = 29;
            this.lab_bt_denken.Text = "伝票検索\r\n[F9]";
            this.lab_bt_denken.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_denken.MouseLeave += new System.EventHandler(this.lab_bt_dentou_MouseLeave);
            this.lab_bt_denken.Click += new System.EventHandler(this.lab_bt_dentou_Click);
            this.lab_bt_denken.MouseEnter += new System.EventHandler(this.lab_bt_dentou_MouseEnter);
            // 
            // lab_bt_gamencls
            // 
            this.lab_bt_gamencls.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_gamencls.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_gamencls.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_gamencls.Location = new System.Drawing.Point(812, 6);
            this.lab_bt_gamencls.Name = "lab_bt_gamencls";
            this.lab_bt_gamencls.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_gamencls.TabIndex = 29;
            this.lab_bt_gamencls.Text = "画面クリア\r\n[F8]";
            this.lab_bt_gamencls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_gamencls.MouseLeave += new System.EventHandler(this.lab_bt_dentou_MouseLeave);
            this.lab_bt_gamencls.Click += new System.EventHandler(this.lab_bt_dentou_Click);
            this.lab_bt_gamencls.MouseEnter += new System.EventHandler(this.lab_bt_dentou_MouseEnter);
            // 
            // lab_bt_denprint
            // 
            this.lab_bt_denprint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_denprint.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_denprint.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_denprint.Location = new System.Drawing.Point(505, 6);
            this.lab_bt_denprint.Name = "lab_bt_denprint";
            this.lab_bt_denprint.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_denprint.TabIndex = 29;
            this.lab_bt_denprint.Text = "伝票印刷\r\n[F10]";
            this.lab_bt_denprint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_denprint.MouseLeave += new System.EventHandler(this.lab_bt_dentou_MouseLeave);
            this.lab_bt_denprint.Click += new System.EventHandler(this.lab_bt_dentou_Click);
            this.lab_bt_denprint.MouseEnter += new System.EventHandler(this.lab_bt_dentou_MouseEnter);
            // 
            // lab_bt_densaku
            // 
            this.lab_bt_densaku.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_densaku.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_densaku.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_densaku.Location = new System.Drawing.Point(586, 6);
            this.lab_bt_densaku.Name = "lab_bt_densaku";
            this.lab_bt_densaku.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_densaku.TabIndex = 29;
            this.lab_bt_densaku.Text = "伝票削除\r\n[F11]";
            this.lab_bt_densaku.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_densaku.MouseLeave += new System.EventHandler(this.lab_bt_dentou_MouseLeave);
            this.lab_bt_densaku.Click += new System.EventHandler(this.lab_bt_dentou_Click);
            this.lab_bt_densaku.MouseEnter += new System.EventHandler(this.lab_bt_dentou_MouseEnter);
            // 
            // lab_bt_dentou
            // 
            this.lab_bt_dentou.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_dentou.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_dentou.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_dentou.Location = new System.Drawing.Point(666, 6);
            this.lab_bt_dentou.Name = "lab_bt_dentou";
            this.lab_bt_dentou.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_dentou.TabIndex = 29;
            this.lab_bt_dentou.Text = "伝票登録\r\n[F12]";
            this.lab_bt_dentou.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_dentou.MouseLeave += new System.EventHandler(this.lab_bt_dentou_MouseLeave);
            this.lab_bt_dentou.Click += new System.EventHandler(this.lab_bt_dentou_Click);
            this.lab_bt_dentou.MouseEnter += new System.EventHandler(this.lab_bt_dentou_MouseEnter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(150, 300);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(337, 19);
            this.label2.TabIndex = 36;
            this.label2.Text = "画面初期化中です。しばらくお待ちください。";
            // 
            // pl_st_gamen
            // 
            this.pl_st_gamen.Controls.Add(this.label2);
            this.pl_st_gamen.Location = new System.Drawing.Point(893, 686);
            this.pl_st_gamen.Name = "pl_st_gamen";
            this.pl_st_gamen.Size = new System.Drawing.Size(127, 41);
            this.pl_st_gamen.TabIndex = 37;
            this.pl_st_gamen.Visible = false;
            // 
            // pl_sonota
            // 
            this.pl_sonota.Controls.Add(this.lab_sonota03);
            this.pl_sonota.Controls.Add(this.lab_sonota02);
            this.pl_sonota.Controls.Add(this.lab_sonota10);
            this.pl_sonota.Controls.Add(this.txt_sonota10);
            this.pl_sonota.Controls.Add(this.lab_sonota09);
            this.pl_sonota.Controls.Add(this.txt_sonota09);
            this.pl_sonota.Controls.Add(this.lab_sonota08);
            this.pl_sonota.Controls.Add(this.lab_sonota04);
            this.pl_sonota.Controls.Add(this.lab_sonota06);
            this.pl_sonota.Controls.Add(this.txt_sonota08);
            this.pl_sonota.Controls.Add(this.txt_sonota04);
            this.pl_sonota.Controls.Add(this.lab_sonota07);
            this.pl_sonota.Controls.Add(this.txt_sonota06);
            this.pl_sonota.Controls.Add(this.txt_sonota02);
            this.pl_sonota.Controls.Add(this.txt_sonota07);
            this.pl_sonota.Controls.Add(this.txt_sonota03);
            this.pl_sonota.Controls.Add(this.lab_sonota05);
            this.pl_sonota.Controls.Add(this.txt_sonota05);
            this.pl_sonota.Controls.Add(this.lab_sonota01);
            this.pl_sonota.Controls.Add(this.txt_sonota01);
            this.pl_sonota.Location = new System.Drawing.Point(642, 169);
            this.pl_sonota.Name = "pl_sonota";
            this.pl_sonota.Size = new System.Drawing.Size(331, 76);
            this.pl_sonota.TabIndex = 38;
            this.pl_sonota.Visible = false;
            // 
            // lab_sonota03
            // 
            this.lab_sonota03.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_sonota03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_sonota03.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_sonota03.ForeColor = System.Drawing.Color.White;
            this.lab_sonota03.Location = new System.Drawing.Point(0, 34);
            this.lab_sonota03.Name = "lab_sonota03";
            this.lab_sonota03.Size = new System.Drawing.Size(71, 18);
            this.lab_sonota03.TabIndex = 2;
            this.lab_sonota03.Text = "有効期限";
            this.lab_sonota03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_sonota03.Visible = false;
            // 
            // lab_sonota02
            // 
            this.lab_sonota02.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_sonota02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_sonota02.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_sonota02.ForeColor = System.Drawing.Color.White;
            this.lab_sonota02.Location = new System.Drawing.Point(0, 17);
            this.lab_sonota02.Name = "lab_sonota02";
            this.lab_sonota02.Size = new System.Drawing.Size(71, 18);
            this.lab_sonota02.TabIndex = 2;
            this.lab_sonota02.Text = "有効期限";
            this.lab_sonota02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_sonota02.Visible = false;
            // 
            // lab_sonota10
            // 
            this.lab_sonota10.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_sonota10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_sonota10.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_sonota10.ForeColor = System.Drawing.Color.White;
            this.lab_sonota10.Location = new System.Drawing.Point(332, 17);
            this.lab_sonota10.Name = "lab_sonota10";
            this.lab_sonota10.Size = new System.Drawing.Size(71, 18);
            this.lab_sonota10.TabIndex = 5;
            this.lab_sonota10.Text = "有効期限";
            this.lab_sonota10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_sonota10.Visible = false;
            // 
            // txt_sonota10
            // 
            this.txt_sonota10.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_sonota10.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txt_sonota10.Location = new System.Drawing.Point(402, 17);
            this.txt_sonota10.MaxLength = 30;
            this.txt_sonota10.Name = "txt_sonota10";
            this.txt_sonota10.Size = new System.Drawing.Size(92, 18);
            this.txt_sonota10.TabIndex = 7;
            this.txt_sonota10.Visible = false;
            this.txt_sonota10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sonota04_KeyDown);
            this.txt_sonota10.Leave += new System.EventHandler(this.txt_sonota04_Leave);
            this.txt_sonota10.Enter += new System.EventHandler(this.txt_sonota04_Enter);
            // 
            // lab_sonota09
            // 
            this.lab_sonota09.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_sonota09.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_sonota09.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_sonota09.ForeColor = System.Drawing.Color.White;
            this.lab_sonota09.Location = new System.Drawing.Point(332, 0);
            this.lab_sonota09.Name = "lab_sonota09";
            this.lab_sonota09.Size = new System.Drawing.Size(71, 20);
            this.lab_sonota09.TabIndex = 4;
            this.lab_sonota09.Text = "有効期限";
            this.lab_sonota09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_sonota09.Visible = false;
            // 
            // txt_sonota09
            // 
            this.txt_sonota09.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_sonota09.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txt_sonota09.Location = new System.Drawing.Point(402, 0);
            this.txt_sonota09.MaxLength = 30;
            this.txt_sonota09.Name = "txt_sonota09";
            this.txt_sonota09.Size = new System.Drawing.Size(92, 18);
            this.txt_sonota09.TabIndex = 6;
            this.txt_sonota09.Visible = false;
            this.txt_sonota09.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sonota04_KeyDown);
            this.txt_sonota09.Leave += new System.EventHandler(this.txt_sonota04_Leave);
            this.txt_sonota09.Enter += new System.EventHandler(this.txt_sonota04_Enter);
            // 
            // lab_sonota08
            // 
            this.lab_sonota08.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_sonota08.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_sonota08.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_sonota08.ForeColor = System.Drawing.Color.White;
            this.lab_sonota08.Location = new System.Drawing.Point(164, 51);
            this.lab_sonota08.Name = "lab_sonota08";
            this.lab_sonota08.Size = new System.Drawing.Size(71, 18);
            this.lab_sonota08.TabIndex = 2;
            this.lab_sonota08.Text = "有効期限";
            this.lab_sonota08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_sonota08.Visible = false;
            // 
            // lab_sonota04
            // 
            this.lab_sonota04.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_sonota04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_sonota04.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_sonota04.ForeColor = System.Drawing.Color.White;
            this.lab_sonota04.Location = new System.Drawing.Point(0, 51);
            this.lab_sonota04.Name = "lab_sonota04";
            this.lab_sonota04.Size = new System.Drawing.Size(71, 18);
            this.lab_sonota04.TabIndex = 2;
            this.lab_sonota04.Text = "有効期限";
            this.lab_sonota04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_sonota04.Visible = false;
            // 
            // lab_sonota06
            // 
            this.lab_sonota06.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_sonota06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_sonota06.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_sonota06.ForeColor = System.Drawing.Color.White;
            this.lab_sonota06.Location = new System.Drawing.Point(164, 17);
            this.lab_sonota06.Name = "lab_sonota06";
            this.lab_sonota06.Size = new System.Drawing.Size(71, 18);
            this.lab_sonota06.TabIndex = 2;
            this.lab_sonota06.Text = "有効期限";
            this.lab_sonota06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_sonota06.Visible = false;
            // 
            // txt_sonota08
            // 
            this.txt_sonota08.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_sonota08.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txt_sonota08.Location = new System.Drawing.Point(235, 51);
            this.txt_sonota08.MaxLength = 30;
            this.txt_sonota08.Name = "txt_sonota08";
            this.txt_sonota08.Size = new System.Drawing.Size(94, 18);
            this.txt_sonota08.TabIndex = 3;
            this.txt_sonota08.Visible = false;
            this.txt_sonota08.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sonota04_KeyDown);
            this.txt_sonota08.Leave += new System.EventHandler(this.txt_sonota04_Leave);
            this.txt_sonota08.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            this.txt_sonota08.Enter += new System.EventHandler(this.txt_sonota04_Enter);
            // 
            // txt_sonota04
            // 
            this.txt_sonota04.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_sonota04.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txt_sonota04.Location = new System.Drawing.Point(71, 51);
            this.txt_sonota04.MaxLength = 30;
            this.txt_sonota04.Name = "txt_sonota04";
            this.txt_sonota04.Size = new System.Drawing.Size(92, 18);
            this.txt_sonota04.TabIndex = 3;
            this.txt_sonota04.Visible = false;
            this.txt_sonota04.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sonota04_KeyDown);
            this.txt_sonota04.Leave += new System.EventHandler(this.txt_sonota04_Leave);
            this.txt_sonota04.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            this.txt_sonota04.Enter += new System.EventHandler(this.txt_sonota04_Enter);
            // 
            // lab_sonota07
            // 
            this.lab_sonota07.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_sonota07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_sonota07.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_sonota07.ForeColor = System.Drawing.Color.White;
            this.lab_sonota07.Location = new System.Drawing.Point(164, 34);
            this.lab_sonota07.Name = "lab_sonota07";
            this.lab_sonota07.Size = new System.Drawing.Size(71, 18);
            this.lab_sonota07.TabIndex = 2;
            this.lab_sonota07.Text = "有効期限";
            this.lab_sonota07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_sonota07.Visible = false;
            // 
            // txt_sonota06
            // 
            this.txt_sonota06.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_sonota06.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txt_sonota06.Location = new System.Drawing.Point(235, 17);
            this.txt_sonota06.MaxLength = 30;
            this.txt_sonota06.Name = "txt_sonota06";
            this.txt_sonota06.Size = new System.Drawing.Size(94, 18);
            this.txt_sonota06.TabIndex = 3;
            this.txt_sonota06.Visible = false;
            this.txt_sonota06.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sonota04_KeyDown);
            this.txt_sonota06.Leave += new System.EventHandler(this.txt_sonota04_Leave);
            this.txt_sonota06.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            this.txt_sonota06.Enter += new System.EventHandler(this.txt_sonota04_Enter);
            // 
            // txt_sonota02
            // 
            this.txt_sonota02.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_sonota02.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txt_sonota02.Location = new System.Drawing.Point(71, 17);
            this.txt_sonota02.MaxLength = 30;
            this.txt_sonota02.Name = "txt_sonota02";
            this.txt_sonota02.Size = new System.Drawing.Size(92, 18);
            this.txt_sonota02.TabIndex = 3;
            this.txt_sonota02.Visible = false;
            this.txt_sonota02.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sonota04_KeyDown);
            this.txt_sonota02.Leave += new System.EventHandler(this.txt_sonota04_Leave);
            this.txt_sonota02.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            this.txt_sonota02.Enter += new System.EventHandler(this.txt_sonota04_Enter);
            // 
            // txt_sonota07
            // 
            this.txt_sonota07.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_sonota07.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txt_sonota07.Location = new System.Drawing.Point(235, 34);
            this.txt_sonota07.MaxLength = 30;
            this.txt_sonota07.Name = "txt_sonota07";
            this.txt_sonota07.Size = new System.Drawing.Size(94, 18);
            this.txt_sonota07.TabIndex = 3;
            this.txt_sonota07.Visible = false;
            this.txt_sonota07.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sonota04_KeyDown);
            this.txt_sonota07.Leave += new System.EventHandler(this.txt_sonota04_Leave);
            this.txt_sonota07.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            this.txt_sonota07.Enter += new System.EventHandler(this.txt_sonota04_Enter);
            // 
            // txt_sonota03
            // 
            this.txt_sonota03.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_sonota03.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txt_sonota03.Location = new System.Drawing.Point(71, 34);
            this.txt_sonota03.MaxLength = 30;
            this.txt_sonota03.Name = "txt_sonota03";
            this.txt_sonota03.Size = new System.Drawing.Size(92, 18);
            this.txt_sonota03.TabIndex = 3;
            this.txt_sonota03.Visible = false;
            this.txt_sonota03.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sonota04_KeyDown);
            this.txt_sonota03.Leave += new System.EventHandler(this.txt_sonota04_Leave);
            this.txt_sonota03.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            this.txt_sonota03.Enter += new System.EventHandler(this.txt_sonota04_Enter);
            // 
            // lab_sonota05
            // 
            this.lab_sonota05.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_sonota05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_sonota05.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_sonota05.ForeColor = System.Drawing.Color.White;
            this.lab_sonota05.Location = new System.Drawing.Point(164, 0);
            this.lab_sonota05.Name = "lab_sonota05";
            this.lab_sonota05.Size = new System.Drawing.Size(71, 18);
            this.lab_sonota05.TabIndex = 2;
            this.lab_sonota05.Text = "有効期限";
            this.lab_sonota05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_sonota05.Visible = false;
            // 
            // txt_sonota05
            // 
            this.txt_sonota05.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_sonota05.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txt_sonota05.Location = new System.Drawing.Point(235, 0);
            this.txt_sonota05.MaxLength = 30;
            this.txt_sonota05.Name = "txt_sonota05";
            this.txt_sonota05.Size = new System.Drawing.Size(94, 18);
            this.txt_sonota05.TabIndex = 3;
            this.txt_sonota05.Visible = false;
            this.txt_sonota05.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sonota04_KeyDown);
            this.txt_sonota05.Leave += new System.EventHandler(this.txt_sonota04_Leave);
            this.txt_sonota05.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            this.txt_sonota05.Enter += new System.EventHandler(this.txt_sonota04_Enter);
            // 
            // lab_sonota01
            // 
            this.lab_sonota01.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_sonota01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_sonota01.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_sonota01.ForeColor = System.Drawing.Color.White;
            this.lab_sonota01.Location = new System.Drawing.Point(0, 0);
            this.lab_sonota01.Name = "lab_sonota01";
            this.lab_sonota01.Size = new System.Drawing.Size(71, 18);
            this.lab_sonota01.TabIndex = 2;
            this.lab_sonota01.Text = "有効期限";
            this.lab_sonota01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_sonota01.Visible = false;
            // 
            // txt_sonota01
            // 
            this.txt_sonota01.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_sonota01.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txt_sonota01.Location = new System.Drawing.Point(71, 0);
            this.txt_sonota01.MaxLength = 30;
            this.txt_sonota01.Name = "txt_sonota01";
            this.txt_sonota01.Size = new System.Drawing.Size(92, 18);
            this.txt_sonota01.TabIndex = 3;
            this.txt_sonota01.Visible = false;
            this.txt_sonota01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sonota04_KeyDown);
            this.txt_sonota01.Leave += new System.EventHandler(this.txt_sonota04_Leave);
            this.txt_sonota01.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.non_beep_KeyPress);
            this.txt_sonota01.Enter += new System.EventHandler(this.txt_sonota04_Enter);
            // 
            // lab_bt_seiretu
            // 
            this.lab_bt_seiretu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_seiretu.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_seiretu.ForeColor = System.Drawing.Color.Black;
            this.lab_bt_seiretu.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_seiretu.Location = new System.Drawing.Point(586, 39);
            this.lab_bt_seiretu.Name = "lab_bt_seiretu";
            this.lab_bt_seiretu.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_seiretu.TabIndex = 29;
            this.lab_bt_seiretu.Text = "明細整列";
            this.lab_bt_seiretu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_seiretu.MouseLeave += new System.EventHandler(this.lab_bt_dentou_MouseLeave);
            this.lab_bt_seiretu.Click += new System.EventHandler(this.lab_bt_dentou_Click);
            this.lab_bt_seiretu.MouseEnter += new System.EventHandler(this.lab_bt_dentou_MouseEnter);
            // 
            // SlipEntryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1014, 833);
            this.ControlBox = false;
            this.Controls.Add(this.pl_st_gamen);
            this.Controls.Add(this.pl_option);
            this.Controls.Add(this.pl_use_syou_list);
            this.Controls.Add(this.lab_midasi);
            this.Controls.Add(this.EntryPanel);
            this.Controls.Add(this.pl_msg_ms);
            this.Controls.Add(this.p_top);
            this.Controls.Add(this.lab_bt_denprint);
            this.Controls.Add(this.pl_msg_no_arari);
            this.Controls.Add(this.lab_bt_gamencls);
            this.Controls.Add(this.SummaryGrid);
            this.Controls.Add(this.lab_bt_densaku);
            this.Controls.Add(this.lab_bt_end);
            this.Controls.Add(this.lab_bt_seiretu);
            this.Controls.Add(this.lab_bt_denken);
            this.Controls.Add(this.lab_bt_dentou);
            this.Controls.Add(this.DetailGrid);
            this.Controls.Add(this.p_top_denno);
            this.Controls.Add(this.pl_sonota);
            this.KeyPreview = true;
            this.Name = "ent_com";
            this.Load += new System.EventHandler(this.ent_com_Load);
            this.Activated += new System.EventHandler(this.ent_com_Activated);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.共通キー操作);
            this.EntryPanel.ResumeLayout(false);
            this.EntryPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGrid)).EndInit();
            this.p_top.ResumeLayout(false);
            this.p_top.PerformLayout();
            this.p_top_ymd.ResumeLayout(false);
            this.p_top_ymd.PerformLayout();
            this.p_top_cb.ResumeLayout(false);
            this.p_top_mitumori.ResumeLayout(false);
            this.p_top_mitumori.PerformLayout();
            this.p_top_kosya.ResumeLayout(false);
            this.p_top_kosya.PerformLayout();
            this.p_top_point.ResumeLayout(false);
            this.p_top_point.PerformLayout();
            this.p_top_denno.ResumeLayout(false);
            this.p_top_denno.PerformLayout();
            this.pl_option.ResumeLayout(false);
            this.pl_option.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SummaryGrid)).EndInit();
            this.pl_msg_no_arari.ResumeLayout(false);
            this.pl_use_syou_list.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_syou_list_end)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.use_syou_list_zentai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.use_syou_list_kokyaku)).EndInit();
            this.pl_msg_ms.ResumeLayout(false);
            this.pl_st_gamen.ResumeLayout(false);
            this.pl_st_gamen.PerformLayout();
            this.pl_sonota.ResumeLayout(false);
            this.pl_sonota.PerformLayout();
            this.ResumeLayout(false);

        }


        /// <summary>
        /// Starts hidden. Its detail editors share handlers, so a handler has to tell its caller
        /// apart by sender or Tag. z_suryou and suryou both carry the Tag "suryou".
        /// </summary>
        private Panel EntryPanel;
        private Label lab_meient;
        /// <summary>
        /// Sits over cb_tani at almost the same spot, and TaxTextBox and PostingTextBox likewise
        /// overlay their hidden combo boxes. Moving one without the other breaks that pairing.
        /// </summary>
        private TextBox cbt_tani;
        private TextBox TaxTextBox;
        private TextBox PostingTextBox;
        /// <summary>
        /// Read-only and hidden at first. Rows are picked through CellClick and edited in
        /// EntryPanel.
        /// </summary>
        private DataGridView DetailGrid;
        private Button meisai_ins;
        private Button meisai_del;
        private Label DetailTaxLabel;
        private ComboBox PostingComboBox;
        private ComboBox TaxComboBox;
        private ComboBox cb_tani;
        /// <summary>
        /// cb_bi_list1 and cb_bi_list2 share one location and one set of handlers, so at most one
        /// should be visible at a time.
        /// </summary>
        private ComboBox cb_bi_list1;
        private ComboBox cb_bi_list2;
        private TextBox z_suryou;
        private TextBox suryou;
        private TextBox ProductPriceTaxIncl;
        private TextBox ProductTax;
        private TextBox ProductPriceTaxExcl;
        private TextBox tanka_st;
        private TextBox tanka_ut;
        private TextBox tanka_sn;
        private TextBox tanka_un;
        private TextBox remarksBox;
        private TextBox sname;
        private TextBox ProductCode;
        private ComboBox comboBox1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private Panel p_top;
        private Panel p_top_ymd;
        private Label DateFromLabel;
        private TextBox TransactionDateBox;
        private DateTimePicker DateFromPicker;
        private TextBox trntext;
        private DateTimePicker DateToPicker;
        private Label DateToLabel;
        private TextBox BillingDateBox;
        private Panel p_top_kosya;
        private TextBox koname;
        private TextBox top_bikou;
        private TextBox syaincd;
        private TextBox CustomerCode;
        private TextBox syainname;
        private Label lab_syaincd;
        private Label RemarksLabel;
        private Label CustomerCodeLabel;
        private Label lab_top_a;
        private Label lab_top_b;
        private Panel p_top_denno;
        private Label VoucherNoJLabel;
        private Label VoucherNoMLabel;
        private TextBox denno_j;
        private Label VoucherNoULabel;
        private TextBox denno_u;
        private TextBox denno_m;
        private Label VoucherTypeLabel;
        private Label lab_den_syu_mida;
        private Panel p_top_cb;
        private Label lab_kake;
        private Label lab_uri;
        private ComboBox cb_uri;
        private ComboBox cb_kake;
        private Panel p_top_mitumori;
        private Label lab_top_mitu03;
        private Label lab_top_mitu01;
        private Label lab_top_mitu04;
        private Label lab_top_mitu02;
        private TextBox top_mitu04;
        private TextBox top_mitu03;
        private TextBox top_mitu02;
        private TextBox top_mitu01;
        private Button PostButton;
        private Panel p_top_point;
        private Label lab_pointmsg;
        private Label label5;
        private Label label4;
        private TextBox txt_point_ko;
        private TextBox txt_point_ho;
        private Panel pl_option;
        private Label label10;
        private Label label9;
        private DataGridView SummaryGrid;
        private Label lab_midasi_option;
        private Button op_end;
        private ComboBox cb_lab_top;
        private Label label1;
        private Label label3;
        private Label lab_ararikeisan;
        private CheckBox cb_tori_syain;
        private Label lab_midasi;
        private Label lab_bt_option;
        private Panel pl_msg_no_arari;
        /// <summary>
        /// Both workers support cancellation and set only DoWork here. Nothing in this file wires
        /// progress or completion.
        /// </summary>
        private BackgroundWorker bgw_use_list;
        private Panel pl_use_syou_list;
        private DataGridView use_syou_list_zentai;
        private DataGridView use_syou_list_kokyaku;
        private PictureBox pic_syou_list_end;
        private Button bt_use_list;
        private Label lab_use_list;
        private BackgroundWorker bgw_use_list_kokyaku;
        private Label lab_use_coment;
        private Label lab_use_warm_zen;
        private Label lab_use_warm_kokyaku;
        private Label lab_komento;
        private Panel pl_msg_ms;
        private Label lab_bt_end;
        private Label lab_bt_denken;
        private Label lab_bt_gamencls;
        private Label lab_bt_denprint;
        private Label lab_bt_densaku;
        private Label lab_bt_dentou;
        private Label label2;
        private Panel pl_st_gamen;
        private Panel pl_sonota;
        private Label lab_sonota03;
        private Label lab_sonota02;
        private Label lab_sonota10;
        private TextBox txt_sonota10;
        private Label lab_sonota09;
        private TextBox txt_sonota09;
        private Label lab_sonota08;
        private Label lab_sonota04;
        private Label lab_sonota06;
        private TextBox txt_sonota08;
        private TextBox txt_sonota04;
        private Label lab_sonota07;
        private TextBox txt_sonota06;
        private TextBox txt_sonota02;
        private TextBox txt_sonota07;
        private TextBox txt_sonota03;
        private Label lab_sonota05;
        private TextBox txt_sonota05;
        private Label lab_sonota01;
        private TextBox txt_sonota01;
        private Label lab_bt_seiretu;
        private Label lab_bt_dencopy;
        private Label z_12;
        private Label z_05;
        private Label z_04;
        private Label z_10;
        private Label z_03;
        /// <summary>
        /// Named "z_09" and handled by z_00_Click with the other z_ labels and label8. That handler
        /// sees the Name, not the field name.
        /// </summary>
        private Label quantityLabel;
        private Label z_08;
        private Label z_02;
        private Label z_00;
        private Label z_01;
        private Label z_13;
        private Label z_11;
        private Label z_14;
        private Label z_06;
        private Label z_07;
        /// <summary>
        /// Like the z_ labels, clicking this raises z_00_Click. The form sets KeyPreview, so 共通キー操作
        /// sees keys before any focused control.
        /// </summary>
        private Label label8;
    }
}
