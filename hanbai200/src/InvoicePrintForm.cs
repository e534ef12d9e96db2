/*
 * Builds the invoice form's layout: InitializeComponent creates every control, suspends layout,
 * sets positions and fonts, wires event handlers, nests the controls into panels, group boxes and
 * four tab pages (main, ko_list, meisai, sime_select), and then resumes layout. The fields below
 * hold those controls for the handlers and the print code. All three print dialogs point at the
 * one slipPrintDocument, whose PrintPage goes to pd_syu_PrintPage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace hanbai200
{
    public partial class InvoicePrintForm : Form
    {
        #region 請求書処理

        #region コントロールの配置

        /// <summary>
        /// Several controls carry Name strings unlike their fields, and four buttons share
        /// bt_seikyu_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoicePrintForm));
            this.button2 = new System.Windows.Forms.Button();
            this.cb_printer = new System.Windows.Forms.ComboBox();
            this.pl_seilist_koinfo = new System.Windows.Forms.Panel();
            this.lab_tax_kubun = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.koin_lab_yubin = new System.Windows.Forms.Label();
            this.koin_yubin = new System.Windows.Forms.TextBox();
            this.koin_kenmei = new System.Windows.Forms.TextBox();
            this.koin_seino = new System.Windows.Forms.TextBox();
            this.koin_add2 = new System.Windows.Forms.TextBox();
            this.koin_add1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.koin_keisyou = new System.Windows.Forms.TextBox();
            this.koin_kouza = new System.Windows.Forms.TextBox();
            this.koin_kocd = new System.Windows.Forms.TextBox();
            this.koin_name2 = new System.Windows.Forms.TextBox();
            this.koin_name1 = new System.Windows.Forms.TextBox();
            this.koin_taxkubun = new System.Windows.Forms.TextBox();
            this.bt_kolist_re = new System.Windows.Forms.Button();
            this.hyou_meisai = new System.Windows.Forms.DataGridView();
            this.summaryGrid = new System.Windows.Forms.DataGridView();
            this.col1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hyou_list = new System.Windows.Forms.DataGridView();
            this.lab__list_ymd3 = new System.Windows.Forms.Label();
            this.lab__list_ymd2 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lab__list_ymd1 = new System.Windows.Forms.Label();
            this.reissueButton = new System.Windows.Forms.Button();
            this.bt_sei_print = new System.Windows.Forms.Button();
            this.ck_sei_ikatu = new System.Windows.Forms.CheckBox();
            this.ck_sei_konyukin = new System.Windows.Forms.CheckBox();
            this.ck_sei_nyukin = new System.Windows.Forms.CheckBox();
            this.copyCheckBox = new System.Windows.Forms.CheckBox();
            this.originalCheckBox = new System.Windows.Forms.CheckBox();
            this.endCustomerNo = new System.Windows.Forms.TextBox();
            this.startCustomerNo = new System.Windows.Forms.TextBox();
            this.closingDay = new System.Windows.Forms.TextBox();
            this.closingMonth = new System.Windows.Forms.TextBox();
            this.closingYear = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lab__list_ymd0 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rb_hymd2 = new System.Windows.Forms.RadioButton();
            this.rb_hymd1 = new System.Windows.Forms.RadioButton();
            this.monthGrid = new System.Windows.Forms.DataGridView();
            this.invoiceButton = new System.Windows.Forms.Button();
            this.top_sime = new System.Windows.Forms.Button();
            this.pl_msg = new System.Windows.Forms.Panel();
            this.lab_pl_msg2 = new System.Windows.Forms.Label();
            this.lab_pl_msg1 = new System.Windows.Forms.Label();
            this.ps_syu = new System.Windows.Forms.PageSetupDialog();
            this.slipPrintDocument = new System.Drawing.Printing.PrintDocument();
            this.pp_syu = new System.Windows.Forms.PrintPreviewDialog();
            this.pdialog_syu = new System.Windows.Forms.PrintDialog();
            this.gb_print_syu = new System.Windows.Forms.GroupBox();
            this.gb_print_nyu = new System.Windows.Forms.GroupBox();
            this.gb_print_sonota = new System.Windows.Forms.GroupBox();
            this.tc_main = new System.Windows.Forms.TabControl();
            this.main = new System.Windows.Forms.TabPage();
            this.lab_bt_end = new System.Windows.Forms.Label();
            this.lab_midasi = new System.Windows.Forms.Label();
            this.lab_syo_msg_top = new System.Windows.Forms.Label();
            this.ko_list = new System.Windows.Forms.TabPage();
            this.lab_print_msg = new System.Windows.Forms.Label();
            this.bt_meisai = new System.Windows.Forms.Button();
            this.bt_all_select = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.meisai = new System.Windows.Forms.TabPage();
            this.lab_nyukin_flg = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.sime_select = new System.Windows.Forms.TabPage();
            this.lab_msg = new System.Windows.Forms.Label();
            this.lab_msg_sime = new System.Windows.Forms.Label();
            this.sime_st_bt4 = new System.Windows.Forms.Button();
            this.sime_st_bt3 = new System.Windows.Forms.Button();
            this.sime_st_bt2 = new System.Windows.Forms.Button();
            this.sime_st_bt1 = new System.Windows.Forms.Button();
            this.pl_select = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cb_pri_nyukin = new System.Windows.Forms.CheckBox();
            this.cb_pri_uriage = new System.Windows.Forms.CheckBox();
            this.cb_pri_meisai = new System.Windows.Forms.CheckBox();
            this.cb_pri_mizan = new System.Windows.Forms.CheckBox();
            this.enttext = new System.Windows.Forms.TextBox();
            this.pl_seilist_koinfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hyou_meisai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyou_list)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.monthGrid)).BeginInit();
            this.pl_msg.SuspendLayout();
            this.gb_print_syu.SuspendLayout();
            this.gb_print_nyu.SuspendLayout();
            this.gb_print_sonota.SuspendLayout();
            this.tc_main.SuspendLayout();
            this.main.SuspendLayout();
            this.ko_list.SuspendLayout();
            this.meisai.SuspendLayout();
            this.sime_select.SuspendLayout();
            this.pl_select.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button2.Location = new System.Drawing.Point(482, 6);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(120, 39);
            this.button2.TabIndex = 7;
            this.button2.Text = "請求書印刷";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // cb_printer
            // 
            this.cb_printer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_printer.FormattingEnabled = true;
            this.cb_printer.Location = new System.Drawing.Point(549, 184);
            this.cb_printer.Name = "cb_printer";
            this.cb_printer.Size = new System.Drawing.Size(226, 20);
            this.cb_printer.TabIndex = 6;
            this.cb_printer.Visible = false;
            // 
            // pl_seilist_koinfo
            // 
            this.pl_seilist_koinfo.BackColor = System.Drawing.Color.White;
            this.pl_seilist_koinfo.Controls.Add(this.lab_tax_kubun);
            this.pl_seilist_koinfo.Controls.Add(this.label2);
            this.pl_seilist_koinfo.Controls.Add(this.label1);
            this.pl_seilist_koinfo.Controls.Add(this.label4);
            this.pl_seilist_koinfo.Controls.Add(this.label7);
            this.pl_seilist_koinfo.Controls.Add(this.label6);
            this.pl_seilist_koinfo.Controls.Add(this.label5);
            this.pl_seilist_koinfo.Controls.Add(this.koin_lab_yubin);
            this.pl_seilist_koinfo.Controls.Add(this.koin_yubin);
            this.pl_seilist_koinfo.Controls.Add(this.koin_kenmei);
            this.pl_seilist_koinfo.Controls.Add(this.koin_seino);
            this.pl_seilist_koinfo.Controls.Add(this.koin_add2);
            this.pl_seilist_koinfo.Controls.Add(this.koin_add1);
            this.pl_seilist_koinfo.Controls.Add(this.label3);
            this.pl_seilist_koinfo.Controls.Add(this.label8);
            this.pl_seilist_koinfo.Controls.Add(this.koin_keisyou);
            this.pl_seilist_koinfo.Controls.Add(this.koin_kouza);
            this.pl_seilist_koinfo.Controls.Add(this.koin_kocd);
            this.pl_seilist_koinfo.Controls.Add(this.koin_name2);
            this.pl_seilist_koinfo.Controls.Add(this.koin_name1);
            this.pl_seilist_koinfo.Controls.Add(this.koin_taxkubun);
            this.pl_seilist_koinfo.Location = new System.Drawing.Point(10, 49);
            this.pl_seilist_koinfo.Name = "pl_seilist_koinfo";
            this.pl_seilist_koinfo.Size = new System.Drawing.Size(728, 83);
            this.pl_seilist_koinfo.TabIndex = 5;
            // 
            // lab_tax_kubun
            // 
            this.lab_tax_kubun.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_tax_kubun.Location = new System.Drawing.Point(612, 3);
            this.lab_tax_kubun.Name = "lab_tax_kubun";
            this.lab_tax_kubun.Size = new System.Drawing.Size(106, 19);
            this.lab_tax_kubun.TabIndex = 2;
            this.lab_tax_kubun.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.MediumBlue;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(364, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 37);
            this.label2.TabIndex = 1;
            this.label2.Text = "住　所";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.MediumBlue;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(521, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 19);
            this.label1.TabIndex = 1;
            this.label1.Text = "県　名";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.MediumBlue;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(521, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(92, 19);
            this.label4.TabIndex = 1;
            this.label4.Text = "消費税区分";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.MediumBlue;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(4, 58);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(86, 20);
            this.label7.TabIndex = 1;
            this.label7.Text = "振込口座";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.DarkGreen;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(364, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(86, 19);
            this.label6.TabIndex = 1;
            this.label6.Text = "請求番号";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.MediumBlue;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(4, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(86, 20);
            this.label5.TabIndex = 1;
            this.label5.Text = "顧客番号";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // koin_lab_yubin
            // 
            this.koin_lab_yubin.BackColor = System.Drawing.Color.MediumBlue;
            this.koin_lab_yubin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.koin_lab_yubin.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.koin_lab_yubin.ForeColor = System.Drawing.Color.White;
            this.koin_lab_yubin.Location = new System.Drawing.Point(364, 23);
            this.koin_lab_yubin.Name = "koin_lab_yubin";
            this.koin_lab_yubin.Size = new System.Drawing.Size(86, 19);
            this.koin_lab_yubin.TabIndex = 1;
            this.koin_lab_yubin.Text = "郵便番号";
            this.koin_lab_yubin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // koin_yubin
            // 
            this.koin_yubin.Location = new System.Drawing.Point(449, 23);
            this.koin_yubin.Name = "koin_yubin";
            this.koin_yubin.Size = new System.Drawing.Size(72, 19);
            this.koin_yubin.TabIndex = 0;
            this.koin_yubin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // koin_kenmei
            // 
            this.koin_kenmei.Location = new System.Drawing.Point(578, 23);
            this.koin_kenmei.Name = "koin_kenmei";
            this.koin_kenmei.Size = new System.Drawing.Size(140, 19);
            this.koin_kenmei.TabIndex = 0;
            // 
            // koin_seino
            // 
            this.koin_seino.Location = new System.Drawing.Point(449, 3);
            this.koin_seino.Name = "koin_seino";
            this.koin_seino.Size = new System.Drawing.Size(72, 19);
            this.koin_seino.TabIndex = 0;
            // 
            // koin_add2
            // 
            this.koin_add2.Location = new System.Drawing.Point(449, 59);
            this.koin_add2.Name = "koin_add2";
            this.koin_add2.Size = new System.Drawing.Size(269, 19);
            this.koin_add2.TabIndex = 0;
            // 
            // koin_add1
            // 
            this.koin_add1.Location = new System.Drawing.Point(449, 41);
            this.koin_add1.Name = "koin_add1";
            this.koin_add1.Size = new System.Drawing.Size(269, 19);
            this.koin_add1.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.MediumBlue;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(4, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 37);
            this.label3.TabIndex = 1;
            this.label3.Text = "顧 客 名";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.MediumBlue;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(219, 4);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 20);
            this.label8.TabIndex = 1;
            this.label8.Text = "敬　称";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // koin_keisyou
            // 
            this.koin_keisyou.Location = new System.Drawing.Point(281, 4);
            this.koin_keisyou.Name = "koin_keisyou";
            this.koin_keisyou.Size = new System.Drawing.Size(78, 19);
            this.koin_keisyou.TabIndex = 0;
            this.koin_keisyou.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // koin_kouza
            // 
            this.koin_kouza.Location = new System.Drawing.Point(89, 59);
            this.koin_kouza.Name = "koin_kouza";
            this.koin_kouza.Size = new System.Drawing.Size(270, 19);
            this.koin_kouza.TabIndex = 0;
            // 
            // koin_kocd
            // 
            this.koin_kocd.Location = new System.Drawing.Point(89, 4);
            this.koin_kocd.Name = "koin_kocd";
            this.koin_kocd.Size = new System.Drawing.Size(133, 19);
            this.koin_kocd.TabIndex = 0;
            // 
            // koin_name2
            // 
            this.koin_name2.Location = new System.Drawing.Point(89, 41);
            this.koin_name2.Name = "koin_name2";
            this.koin_name2.Size = new System.Drawing.Size(270, 19);
            this.koin_name2.TabIndex = 0;
            // 
            // koin_name1
            // 
            this.koin_name1.Location = new System.Drawing.Point(89, 23);
            this.koin_name1.Name = "koin_name1";
            this.koin_name1.Size = new System.Drawing.Size(270, 19);
            this.koin_name1.TabIndex = 0;
            // 
            // koin_taxkubun
            // 
            this.koin_taxkubun.Location = new System.Drawing.Point(664, 5);
            this.koin_taxkubun.Name = "koin_taxkubun";
            this.koin_taxkubun.Size = new System.Drawing.Size(105, 19);
            this.koin_taxkubun.TabIndex = 0;
            this.koin_taxkubun.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.koin_taxkubun.Visible = false;
            this.koin_taxkubun.TextChanged += new System.EventHandler(this.koin_taxkubun_TextChanged);
            // 
            // bt_kolist_re
            // 
            this.bt_kolist_re.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bt_kolist_re.Location = new System.Drawing.Point(608, 6);
            this.bt_kolist_re.Name = "bt_kolist_re";
            this.bt_kolist_re.Size = new System.Drawing.Size(120, 39);
            this.bt_kolist_re.TabIndex = 1;
            this.bt_kolist_re.Text = "顧客リストへ戻る";
            this.bt_kolist_re.UseVisualStyleBackColor = true;
            this.bt_kolist_re.Click += new System.EventHandler(this.bt_seikyu_Click);
            // 
            // hyou_meisai
            // 
            this.hyou_meisai.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.hyou_meisai.Location = new System.Drawing.Point(10, 210);
            this.hyou_meisai.Name = "hyou_meisai";
            this.hyou_meisai.RowTemplate.Height = 21;
            this.hyou_meisai.Size = new System.Drawing.Size(764, 350);
            this.hyou_meisai.TabIndex = 0;
            // 
            // summaryGrid
            // 
            this.summaryGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.summaryGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col1});
            this.summaryGrid.Location = new System.Drawing.Point(10, 151);
            this.summaryGrid.Name = "hyou_syukei";
            this.summaryGrid.RowTemplate.Height = 33;
            this.summaryGrid.Size = new System.Drawing.Size(480, 53);
            this.summaryGrid.TabIndex = 0;
            this.summaryGrid.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hyou_syukei_Scroll);
            this.summaryGrid.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.表のフォーカス消す_RowPrePaint);
            // 
            // col1
            // 
            this.col1.HeaderText = "前月繰越";
            this.col1.Name = "col1";
            this.col1.Width = 80;
            // 
            // hyou_list
            // 
            this.hyou_list.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.hyou_list.Location = new System.Drawing.Point(15, 110);
            this.hyou_list.Name = "hyou_list";
            this.hyou_list.RowTemplate.Height = 21;
            this.hyou_list.Size = new System.Drawing.Size(764, 410);
            this.hyou_list.TabIndex = 5;
            this.hyou_list.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.hyou_list_CellMouseUp);
            this.hyou_list.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.表のフォーカス消す_RowPrePaint);
            this.hyou_list.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.hyou_list_MouseDoubleClick);
            this.hyou_list.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.hyou_list_CellMouseDown);
            this.hyou_list.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.hyou_list_CellMouseEnter);
            // 
            // lab__list_ymd3
            // 
            this.lab__list_ymd3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab__list_ymd3.Location = new System.Drawing.Point(335, 58);
            this.lab__list_ymd3.Name = "lab__list_ymd3";
            this.lab__list_ymd3.Size = new System.Drawing.Size(20, 19);
            this.lab__list_ymd3.TabIndex = 4;
            this.lab__list_ymd3.Text = "日";
            // 
            // lab__list_ymd2
            // 
            this.lab__list_ymd2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab__list_ymd2.Location = new System.Drawing.Point(251, 58);
            this.lab__list_ymd2.Name = "lab__list_ymd2";
            this.lab__list_ymd2.Size = new System.Drawing.Size(20, 19);
            this.lab__list_ymd2.TabIndex = 4;
            this.lab__list_ymd2.Text = "月";
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label10.Location = new System.Drawing.Point(177, 88);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(20, 19);
            this.label10.TabIndex = 4;
            this.label10.Text = "～";
            // 
            // lab__list_ymd1
            // 
            this.lab__list_ymd1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab__list_ymd1.Location = new System.Drawing.Point(177, 58);
            this.lab__list_ymd1.Name = "lab__list_ymd1";
            this.lab__list_ymd1.Size = new System.Drawing.Size(20, 19);
            this.lab__list_ymd1.TabIndex = 4;
            this.lab__list_ymd1.Text = "年";
            // 
            // reissueButton
            // 
            this.reissueButton.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.reissueButton.Location = new System.Drawing.Point(608, 6);
            this.reissueButton.Name = "bt_hi_re";
            this.reissueButton.Size = new System.Drawing.Size(120, 39);
            this.reissueButton.TabIndex = 3;
            this.reissueButton.Text = "締日選択に戻る";
            this.reissueButton.UseVisualStyleBackColor = true;
            this.reissueButton.Click += new System.EventHandler(this.bt_seikyu_Click);
            // 
            // bt_sei_print
            // 
            this.bt_sei_print.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bt_sei_print.Location = new System.Drawing.Point(482, 6);
            this.bt_sei_print.Name = "bt_sei_print";
            this.bt_sei_print.Size = new System.Drawing.Size(120, 39);
            this.bt_sei_print.TabIndex = 3;
            this.bt_sei_print.Text = "請求書印刷";
            this.bt_sei_print.UseVisualStyleBackColor = true;
            this.bt_sei_print.Click += new System.EventHandler(this.bt_sei_print_Click);
            // 
            // ck_sei_ikatu
            // 
            this.ck_sei_ikatu.AutoSize = true;
            this.ck_sei_ikatu.Checked = true;
            this.ck_sei_ikatu.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_sei_ikatu.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ck_sei_ikatu.Location = new System.Drawing.Point(7, 22);
            this.ck_sei_ikatu.Name = "ck_sei_ikatu";
            this.ck_sei_ikatu.Size = new System.Drawing.Size(131, 17);
            this.ck_sei_ikatu.TabIndex = 2;
            this.ck_sei_ikatu.Text = "一括請求として作成";
            this.ck_sei_ikatu.UseVisualStyleBackColor = true;
            this.ck_sei_ikatu.CheckedChanged += new System.EventHandler(this.ck_sei_ikatu_CheckedChanged);
            // 
            // ck_sei_konyukin
            // 
            this.ck_sei_konyukin.AutoSize = true;
            this.ck_sei_konyukin.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ck_sei_konyukin.Location = new System.Drawing.Point(7, 47);
            this.ck_sei_konyukin.Name = "ck_sei_konyukin";
            this.ck_sei_konyukin.Size = new System.Drawing.Size(140, 17);
            this.ck_sei_konyukin.TabIndex = 2;
            this.ck_sei_konyukin.Text = "入金済分売上も表示";
            this.ck_sei_konyukin.UseVisualStyleBackColor = true;
            this.ck_sei_konyukin.CheckedChanged += new System.EventHandler(this.ck_sei_konyukin_CheckedChanged);
            // 
            // ck_sei_nyukin
            // 
            this.ck_sei_nyukin.AutoSize = true;
            this.ck_sei_nyukin.Checked = true;
            this.ck_sei_nyukin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_sei_nyukin.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ck_sei_nyukin.Location = new System.Drawing.Point(7, 26);
            this.ck_sei_nyukin.Name = "ck_sei_nyukin";
            this.ck_sei_nyukin.Size = new System.Drawing.Size(118, 17);
            this.ck_sei_nyukin.TabIndex = 2;
            this.ck_sei_nyukin.Text = "入金も表示させる";
            this.ck_sei_nyukin.UseVisualStyleBackColor = true;
            this.ck_sei_nyukin.CheckedChanged += new System.EventHandler(this.ck_sei_nyukin_CheckedChanged);
            // 
            // copyCheckBox
            // 
            this.copyCheckBox.AutoSize = true;
            this.copyCheckBox.Checked = true;
            this.copyCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.copyCheckBox.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.copyCheckBox.Location = new System.Drawing.Point(6, 44);
            this.copyCheckBox.Name = "ck_sei_hikae";
            this.copyCheckBox.Size = new System.Drawing.Size(114, 17);
            this.copyCheckBox.TabIndex = 2;
            this.copyCheckBox.Text = "請求書控を印刷";
            this.copyCheckBox.UseVisualStyleBackColor = true;
            // 
            // originalCheckBox
            // 
            this.originalCheckBox.AutoSize = true;
            this.originalCheckBox.Checked = true;
            this.originalCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.originalCheckBox.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.originalCheckBox.Location = new System.Drawing.Point(6, 24);
            this.originalCheckBox.Name = "ck_sei_hon";
            this.originalCheckBox.Size = new System.Drawing.Size(101, 17);
            this.originalCheckBox.TabIndex = 2;
            this.originalCheckBox.Text = "請求書を印刷";
            this.originalCheckBox.UseVisualStyleBackColor = true;
            // 
            // endCustomerNo
            // 
            this.endCustomerNo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.endCustomerNo.Location = new System.Drawing.Point(201, 85);
            this.endCustomerNo.Name = "en_no";
            this.endCustomerNo.Size = new System.Drawing.Size(83, 23);
            this.endCustomerNo.TabIndex = 1;
            this.endCustomerNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // startCustomerNo
            // 
            this.startCustomerNo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.startCustomerNo.Location = new System.Drawing.Point(90, 85);
            this.startCustomerNo.Name = "st_no";
            this.startCustomerNo.Size = new System.Drawing.Size(83, 23);
            this.startCustomerNo.TabIndex = 1;
            this.startCustomerNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // closingDay
            // 
            this.closingDay.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.closingDay.Location = new System.Drawing.Point(277, 54);
            this.closingDay.Name = "ymd_dd";
            this.closingDay.Size = new System.Drawing.Size(57, 23);
            this.closingDay.TabIndex = 1;
            this.closingDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // closingMonth
            // 
            this.closingMonth.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.closingMonth.Location = new System.Drawing.Point(201, 54);
            this.closingMonth.Name = "ymd_mm";
            this.closingMonth.Size = new System.Drawing.Size(47, 23);
            this.closingMonth.TabIndex = 1;
            this.closingMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // closingYear
            // 
            this.closingYear.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.closingYear.Location = new System.Drawing.Point(90, 54);
            this.closingYear.Name = "ymd_yy";
            this.closingYear.Size = new System.Drawing.Size(83, 23);
            this.closingYear.TabIndex = 1;
            this.closingYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.MediumBlue;
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(15, 85);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(76, 23);
            this.label9.TabIndex = 4;
            this.label9.Text = "印刷範囲";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab__list_ymd0
            // 
            this.lab__list_ymd0.BackColor = System.Drawing.Color.MediumBlue;
            this.lab__list_ymd0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab__list_ymd0.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab__list_ymd0.ForeColor = System.Drawing.Color.White;
            this.lab__list_ymd0.Location = new System.Drawing.Point(15, 54);
            this.lab__list_ymd0.Name = "lab__list_ymd0";
            this.lab__list_ymd0.Size = new System.Drawing.Size(76, 23);
            this.lab__list_ymd0.TabIndex = 4;
            this.lab__list_ymd0.Text = "請求締日";
            this.lab__list_ymd0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rb_hymd2);
            this.panel1.Controls.Add(this.rb_hymd1);
            this.panel1.Location = new System.Drawing.Point(312, 57);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(183, 52);
            this.panel1.TabIndex = 7;
            // 
            // rb_hymd2
            // 
            this.rb_hymd2.AutoSize = true;
            this.rb_hymd2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rb_hymd2.Location = new System.Drawing.Point(3, 28);
            this.rb_hymd2.Name = "rb_hymd2";
            this.rb_hymd2.Size = new System.Drawing.Size(106, 20);
            this.rb_hymd2.TabIndex = 0;
            this.rb_hymd2.Text = "全年分表示";
            this.rb_hymd2.UseVisualStyleBackColor = true;
            this.rb_hymd2.CheckedChanged += new System.EventHandler(this.rb_hymd1_CheckedChanged_1);
            // 
            // rb_hymd1
            // 
            this.rb_hymd1.AutoSize = true;
            this.rb_hymd1.Checked = true;
            this.rb_hymd1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rb_hymd1.Location = new System.Drawing.Point(3, 6);
            this.rb_hymd1.Name = "rb_hymd1";
            this.rb_hymd1.Size = new System.Drawing.Size(98, 20);
            this.rb_hymd1.TabIndex = 0;
            this.rb_hymd1.TabStop = true;
            this.rb_hymd1.Text = "1年分表示";
            this.rb_hymd1.UseVisualStyleBackColor = true;
            this.rb_hymd1.CheckedChanged += new System.EventHandler(this.rb_hymd1_CheckedChanged_1);
            // 
            // monthGrid
            // 
            this.monthGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.monthGrid.Location = new System.Drawing.Point(10, 111);
            this.monthGrid.Name = "hyou";
            this.monthGrid.RowTemplate.Height = 21;
            this.monthGrid.Size = new System.Drawing.Size(490, 423);
            this.monthGrid.TabIndex = 5;
            this.monthGrid.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.表のフォーカス消す_RowPrePaint);
            this.monthGrid.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.hyou_MouseDoubleClick);
            this.monthGrid.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.hyou_CellEnter);
            // 
            // invoiceButton
            // 
            this.invoiceButton.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.invoiceButton.Location = new System.Drawing.Point(131, 57);
            this.invoiceButton.Name = "bt_seikyu";
            this.invoiceButton.Size = new System.Drawing.Size(115, 42);
            this.invoiceButton.TabIndex = 8;
            this.invoiceButton.Text = "請求書発行";
            this.invoiceButton.UseVisualStyleBackColor = true;
            this.invoiceButton.Click += new System.EventHandler(this.bt_seikyu_Click);
            // 
            // top_sime
            // 
            this.top_sime.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.top_sime.Location = new System.Drawing.Point(10, 57);
            this.top_sime.Name = "top_sime";
            this.top_sime.Size = new System.Drawing.Size(115, 42);
            this.top_sime.TabIndex = 8;
            this.top_sime.Text = "締処理";
            this.top_sime.UseVisualStyleBackColor = true;
            this.top_sime.Click += new System.EventHandler(this.bt_seikyu_Click);
            // 
            // pl_msg
            // 
            this.pl_msg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pl_msg.Controls.Add(this.lab_pl_msg2);
            this.pl_msg.Controls.Add(this.lab_pl_msg1);
            this.pl_msg.Location = new System.Drawing.Point(852, 551);
            this.pl_msg.Name = "pl_msg";
            this.pl_msg.Size = new System.Drawing.Size(411, 300);
            this.pl_msg.TabIndex = 9;
            this.pl_msg.Visible = false;
            // 
            // lab_pl_msg2
            // 
            this.lab_pl_msg2.Font = new System.Drawing.Font("MS UI Gothic", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_pl_msg2.ForeColor = System.Drawing.Color.Red;
            this.lab_pl_msg2.Location = new System.Drawing.Point(31, 158);
            this.lab_pl_msg2.Name = "lab_pl_msg2";
            this.lab_pl_msg2.Size = new System.Drawing.Size(360, 38);
            this.lab_pl_msg2.TabIndex = 0;
            this.lab_pl_msg2.Text = "しばらくお待ちください";
            this.lab_pl_msg2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_pl_msg1
            // 
            this.lab_pl_msg1.Font = new System.Drawing.Font("MS UI Gothic", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_pl_msg1.ForeColor = System.Drawing.Color.Red;
            this.lab_pl_msg1.Location = new System.Drawing.Point(31, 92);
            this.lab_pl_msg1.Name = "lab_pl_msg1";
            this.lab_pl_msg1.Size = new System.Drawing.Size(360, 38);
            this.lab_pl_msg1.TabIndex = 0;
            this.lab_pl_msg1.Text = "只今、処理中です";
            this.lab_pl_msg1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ps_syu
            // 
            this.ps_syu.Document = this.slipPrintDocument;
            // 
            // slipPrintDocument
            // 
            this.slipPrintDocument.DocumentName = "販売管理";
            this.slipPrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pd_syu_PrintPage);
            // 
            // pp_syu
            // 
            this.pp_syu.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pp_syu.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pp_syu.ClientSize = new System.Drawing.Size(400, 300);
            this.pp_syu.Document = this.slipPrintDocument;
            this.pp_syu.Enabled = true;
            this.pp_syu.Icon = ((System.Drawing.Icon)(resources.GetObject("pp_syu.Icon")));
            this.pp_syu.Name = "pp_syu";
            this.pp_syu.ShowIcon = false;
            this.pp_syu.UseAntiAlias = true;
            this.pp_syu.Visible = false;
            // 
            // pdialog_syu
            // 
            this.pdialog_syu.AllowSelection = true;
            this.pdialog_syu.Document = this.slipPrintDocument;
            this.pdialog_syu.UseEXDialog = true;
            // 
            // gb_print_syu
            // 
            this.gb_print_syu.BackColor = System.Drawing.Color.Transparent;
            this.gb_print_syu.Controls.Add(this.originalCheckBox);
            this.gb_print_syu.Controls.Add(this.copyCheckBox);
            this.gb_print_syu.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gb_print_syu.ForeColor = System.Drawing.Color.Black;
            this.gb_print_syu.Location = new System.Drawing.Point(3, 15);
            this.gb_print_syu.Name = "gb_print_syu";
            this.gb_print_syu.Size = new System.Drawing.Size(147, 69);
            this.gb_print_syu.TabIndex = 6;
            this.gb_print_syu.TabStop = false;
            this.gb_print_syu.Text = "印刷する請求書の種類";
            // 
            // gb_print_nyu
            // 
            this.gb_print_nyu.BackColor = System.Drawing.Color.Transparent;
            this.gb_print_nyu.Controls.Add(this.ck_sei_nyukin);
            this.gb_print_nyu.Controls.Add(this.ck_sei_konyukin);
            this.gb_print_nyu.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gb_print_nyu.ForeColor = System.Drawing.Color.Black;
            this.gb_print_nyu.Location = new System.Drawing.Point(3, 220);
            this.gb_print_nyu.Name = "gb_print_nyu";
            this.gb_print_nyu.Size = new System.Drawing.Size(147, 72);
            this.gb_print_nyu.TabIndex = 6;
            this.gb_print_nyu.TabStop = false;
            this.gb_print_nyu.Text = "入金の表示処理";
            // 
            // gb_print_sonota
            // 
            this.gb_print_sonota.BackColor = System.Drawing.Color.Transparent;
            this.gb_print_sonota.Controls.Add(this.ck_sei_ikatu);
            this.gb_print_sonota.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gb_print_sonota.ForeColor = System.Drawing.Color.Black;
            this.gb_print_sonota.Location = new System.Drawing.Point(3, 301);
            this.gb_print_sonota.Name = "gb_print_sonota";
            this.gb_print_sonota.Size = new System.Drawing.Size(147, 72);
            this.gb_print_sonota.TabIndex = 6;
            this.gb_print_sonota.TabStop = false;
            this.gb_print_sonota.Text = "一括の請求書";
            // 
            // tc_main
            // 
            this.tc_main.Controls.Add(this.main);
            this.tc_main.Controls.Add(this.ko_list);
            this.tc_main.Controls.Add(this.meisai);
            this.tc_main.Controls.Add(this.sime_select);
            this.tc_main.Location = new System.Drawing.Point(12, 12);
            this.tc_main.Name = "tc_main";
            this.tc_main.SelectedIndex = 0;
            this.tc_main.Size = new System.Drawing.Size(794, 611);
            this.tc_main.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tc_main.TabIndex = 10;
            // 
            // main
            // 
            this.main.BackColor = System.Drawing.Color.White;
            this.main.Controls.Add(this.lab_bt_end);
            this.main.Controls.Add(this.lab_midasi);
            this.main.Controls.Add(this.panel1);
            this.main.Controls.Add(this.invoiceButton);
            this.main.Controls.Add(this.top_sime);
            this.main.Controls.Add(this.monthGrid);
            this.main.Controls.Add(this.lab_syo_msg_top);
            this.main.Location = new System.Drawing.Point(4, 21);
            this.main.Name = "main";
            this.main.Padding = new System.Windows.Forms.Padding(3);
            this.main.Size = new System.Drawing.Size(786, 586);
            this.main.TabIndex = 0;
            this.main.Text = "tabPage1";
            // 
            // lab_bt_end
            // 
            this.lab_bt_end.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_end.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_end.Image = hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_end.Location = new System.Drawing.Point(895, 10);
            this.lab_bt_end.Name = "lab_bt_end";
            this.lab_bt_end.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_end.TabIndex = 35;
            this.lab_bt_end.Text = "閉じる\r\n[Esc]";
            this.lab_bt_end.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_end.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_end.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_end.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // lab_midasi
            // 
            this.lab_midasi.BackColor = System.Drawing.Color.SeaGreen;
            this.lab_midasi.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_midasi.ForeColor = System.Drawing.Color.White;
            this.lab_midasi.Location = new System.Drawing.Point(10, 10);
            this.lab_midasi.Name = "lab_midasi";
            this.lab_midasi.Size = new System.Drawing.Size(485, 24);
            this.lab_midasi.TabIndex = 9;
            this.lab_midasi.Text = "請求書　明細";
            this.lab_midasi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_syo_msg_top
            // 
            this.lab_syo_msg_top.BackColor = System.Drawing.Color.MistyRose;
            this.lab_syo_msg_top.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lab_syo_msg_top.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_syo_msg_top.Location = new System.Drawing.Point(89, 229);
            this.lab_syo_msg_top.Name = "lab_syo_msg_top";
            this.lab_syo_msg_top.Size = new System.Drawing.Size(312, 158);
            this.lab_syo_msg_top.TabIndex = 36;
            this.lab_syo_msg_top.Text = "只今、処理中です。\r\n\r\n今しばらくお待ちください。";
            this.lab_syo_msg_top.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ko_list
            // 
            this.ko_list.BackColor = System.Drawing.Color.White;
            this.ko_list.Controls.Add(this.lab_print_msg);
            this.ko_list.Controls.Add(this.bt_meisai);
            this.ko_list.Controls.Add(this.bt_all_select);
            this.ko_list.Controls.Add(this.label11);
            this.ko_list.Controls.Add(this.closingMonth);
            this.ko_list.Controls.Add(this.lab__list_ymd0);
            this.ko_list.Controls.Add(this.label9);
            this.ko_list.Controls.Add(this.lab__list_ymd3);
            this.ko_list.Controls.Add(this.closingYear);
            this.ko_list.Controls.Add(this.lab__list_ymd2);
            this.ko_list.Controls.Add(this.closingDay);
            this.ko_list.Controls.Add(this.label10);
            this.ko_list.Controls.Add(this.startCustomerNo);
            this.ko_list.Controls.Add(this.lab__list_ymd1);
            this.ko_list.Controls.Add(this.endCustomerNo);
            this.ko_list.Controls.Add(this.reissueButton);
            this.ko_list.Controls.Add(this.bt_sei_print);
            this.ko_list.Controls.Add(this.hyou_list);
            this.ko_list.Location = new System.Drawing.Point(4, 21);
            this.ko_list.Name = "ko_list";
            this.ko_list.Padding = new System.Windows.Forms.Padding(3);
            this.ko_list.Size = new System.Drawing.Size(786, 586);
            this.ko_list.TabIndex = 1;
            this.ko_list.Text = "tabPage2";
            // 
            // lab_print_msg
            // 
            this.lab_print_msg.Location = new System.Drawing.Point(531, 85);
            this.lab_print_msg.Name = "lab_print_msg";
            this.lab_print_msg.Size = new System.Drawing.Size(248, 19);
            this.lab_print_msg.TabIndex = 11;
            this.lab_print_msg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bt_meisai
            // 
            this.bt_meisai.Location = new System.Drawing.Point(370, 85);
            this.bt_meisai.Name = "bt_meisai";
            this.bt_meisai.Size = new System.Drawing.Size(72, 25);
            this.bt_meisai.TabIndex = 10;
            this.bt_meisai.Text = "明細表示";
            this.bt_meisai.UseVisualStyleBackColor = true;
            this.bt_meisai.Click += new System.EventHandler(this.bt_meisai_Click);
            // 
            // bt_all_select
            // 
            this.bt_all_select.Location = new System.Drawing.Point(294, 85);
            this.bt_all_select.Name = "bt_all_select";
            this.bt_all_select.Size = new System.Drawing.Size(61, 25);
            this.bt_all_select.TabIndex = 10;
            this.bt_all_select.Text = "全選択";
            this.bt_all_select.UseVisualStyleBackColor = true;
            this.bt_all_select.Click += new System.EventHandler(this.bt_all_select_Click);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.SteelBlue;
            this.label11.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(10, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(450, 24);
            this.label11.TabIndex = 9;
            this.label11.Text = "請求書　顧客一覧";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // meisai
            // 
            this.meisai.BackColor = System.Drawing.Color.White;
            this.meisai.Controls.Add(this.lab_nyukin_flg);
            this.meisai.Controls.Add(this.label12);
            this.meisai.Controls.Add(this.cb_printer);
            this.meisai.Controls.Add(this.button2);
            this.meisai.Controls.Add(this.bt_kolist_re);
            this.meisai.Controls.Add(this.pl_seilist_koinfo);
            this.meisai.Controls.Add(this.summaryGrid);
            this.meisai.Controls.Add(this.hyou_meisai);
            this.meisai.Location = new System.Drawing.Point(4, 21);
            this.meisai.Name = "meisai";
            this.meisai.Padding = new System.Windows.Forms.Padding(3);
            this.meisai.Size = new System.Drawing.Size(786, 586);
            this.meisai.TabIndex = 2;
            this.meisai.Text = "tabPage3";
            // 
            // lab_nyukin_flg
            // 
            this.lab_nyukin_flg.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_nyukin_flg.Location = new System.Drawing.Point(496, 151);
            this.lab_nyukin_flg.Name = "lab_nyukin_flg";
            this.lab_nyukin_flg.Size = new System.Drawing.Size(242, 23);
            this.lab_nyukin_flg.TabIndex = 9;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.SteelBlue;
            this.label12.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(10, 10);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(450, 24);
            this.label12.TabIndex = 8;
            this.label12.Text = "請求書　明細";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sime_select
            // 
            this.sime_select.BackColor = System.Drawing.Color.White;
            this.sime_select.Controls.Add(this.lab_msg);
            this.sime_select.Controls.Add(this.lab_msg_sime);
            this.sime_select.Controls.Add(this.sime_st_bt4);
            this.sime_select.Controls.Add(this.sime_st_bt3);
            this.sime_select.Controls.Add(this.sime_st_bt2);
            this.sime_select.Controls.Add(this.sime_st_bt1);
            this.sime_select.Location = new System.Drawing.Point(4, 21);
            this.sime_select.Name = "sime_select";
            this.sime_select.Padding = new System.Windows.Forms.Padding(3);
            this.sime_select.Size = new System.Drawing.Size(786, 586);
            this.sime_select.TabIndex = 3;
            this.sime_select.Text = "tabPage4";
            // 
            // lab_msg
            // 
            this.lab_msg.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_msg.Location = new System.Drawing.Point(25, 81);
            this.lab_msg.Name = "lab_msg";
            this.lab_msg.Size = new System.Drawing.Size(466, 31);
            this.lab_msg.TabIndex = 6;
            this.lab_msg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_msg_sime
            // 
            this.lab_msg_sime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_msg_sime.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_msg_sime.Location = new System.Drawing.Point(25, 41);
            this.lab_msg_sime.Name = "lab_msg_sime";
            this.lab_msg_sime.Size = new System.Drawing.Size(466, 31);
            this.lab_msg_sime.TabIndex = 6;
            this.lab_msg_sime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sime_st_bt4
            // 
            this.sime_st_bt4.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sime_st_bt4.Location = new System.Drawing.Point(111, 348);
            this.sime_st_bt4.Name = "sime_st_bt4";
            this.sime_st_bt4.Size = new System.Drawing.Size(294, 38);
            this.sime_st_bt4.TabIndex = 5;
            this.sime_st_bt4.Text = "0）　日付選択画面へ戻る";
            this.sime_st_bt4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sime_st_bt4.UseVisualStyleBackColor = true;
            this.sime_st_bt4.Click += new System.EventHandler(this.sime_st_bt1_Click);
            // 
            // sime_st_bt3
            // 
            this.sime_st_bt3.BackColor = System.Drawing.Color.Red;
            this.sime_st_bt3.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sime_st_bt3.ForeColor = System.Drawing.Color.White;
            this.sime_st_bt3.Location = new System.Drawing.Point(111, 233);
            this.sime_st_bt3.Name = "sime_st_bt3";
            this.sime_st_bt3.Size = new System.Drawing.Size(294, 38);
            this.sime_st_bt3.TabIndex = 4;
            this.sime_st_bt3.Text = "3）　全月処理";
            this.sime_st_bt3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sime_st_bt3.UseVisualStyleBackColor = false;
            this.sime_st_bt3.Click += new System.EventHandler(this.sime_st_bt1_Click);
            // 
            // sime_st_bt2
            // 
            this.sime_st_bt2.BackColor = System.Drawing.Color.Khaki;
            this.sime_st_bt2.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sime_st_bt2.Location = new System.Drawing.Point(111, 183);
            this.sime_st_bt2.Name = "sime_st_bt2";
            this.sime_st_bt2.Size = new System.Drawing.Size(294, 38);
            this.sime_st_bt2.TabIndex = 3;
            this.sime_st_bt2.Text = "2）　選択した締月以降を処理";
            this.sime_st_bt2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sime_st_bt2.UseVisualStyleBackColor = false;
            this.sime_st_bt2.Click += new System.EventHandler(this.sime_st_bt1_Click);
            // 
            // sime_st_bt1
            // 
            this.sime_st_bt1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.sime_st_bt1.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sime_st_bt1.Location = new System.Drawing.Point(111, 134);
            this.sime_st_bt1.Name = "sime_st_bt1";
            this.sime_st_bt1.Size = new System.Drawing.Size(294, 38);
            this.sime_st_bt1.TabIndex = 2;
            this.sime_st_bt1.Text = "1）　選択した締月のみ処理";
            this.sime_st_bt1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sime_st_bt1.UseVisualStyleBackColor = false;
            this.sime_st_bt1.Click += new System.EventHandler(this.sime_st_bt1_Click);
            // 
            // pl_select
            // 
            this.pl_select.Controls.Add(this.gb_print_syu);
            this.pl_select.Controls.Add(this.groupBox1);
            this.pl_select.Controls.Add(this.gb_print_nyu);
            this.pl_select.Controls.Add(this.gb_print_sonota);
            this.pl_select.Location = new System.Drawing.Point(812, 123);
            this.pl_select.Name = "pl_select";
            this.pl_select.Size = new System.Drawing.Size(154, 402);
            this.pl_select.TabIndex = 11;
            this.pl_select.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.cb_pri_nyukin);
            this.groupBox1.Controls.Add(this.cb_pri_uriage);
            this.groupBox1.Controls.Add(this.cb_pri_meisai);
            this.groupBox1.Controls.Add(this.cb_pri_mizan);
            this.groupBox1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(3, 93);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(147, 121);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "印刷対象";
            // 
            // cb_pri_nyukin
            // 
            this.cb_pri_nyukin.AutoSize = true;
            this.cb_pri_nyukin.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cb_pri_nyukin.Location = new System.Drawing.Point(7, 45);
            this.cb_pri_nyukin.Name = "cb_pri_nyukin";
            this.cb_pri_nyukin.Size = new System.Drawing.Size(91, 17);
            this.cb_pri_nyukin.TabIndex = 2;
            this.cb_pri_nyukin.Text = "入金発生分";
            this.cb_pri_nyukin.UseVisualStyleBackColor = true;
            // 
            // cb_pri_uriage
            // 
            this.cb_pri_uriage.AutoSize = true;
            this.cb_pri_uriage.Checked = true;
            this.cb_pri_uriage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_pri_uriage.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cb_pri_uriage.Location = new System.Drawing.Point(7, 26);
            this.cb_pri_uriage.Name = "cb_pri_uriage";
            this.cb_pri_uriage.Size = new System.Drawing.Size(91, 17);
            this.cb_pri_uriage.TabIndex = 2;
            this.cb_pri_uriage.Text = "売上発生分";
            this.cb_pri_uriage.UseVisualStyleBackColor = true;
            // 
            // cb_pri_meisai
            // 
            this.cb_pri_meisai.AutoSize = true;
            this.cb_pri_meisai.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cb_pri_meisai.Location = new System.Drawing.Point(7, 89);
            this.cb_pri_meisai.Name = "cb_pri_meisai";
            this.cb_pri_meisai.Size = new System.Drawing.Size(120, 17);
            this.cb_pri_meisai.TabIndex = 2;
            this.cb_pri_meisai.Text = "明細表示させない";
            this.cb_pri_meisai.UseVisualStyleBackColor = true;
            this.cb_pri_meisai.CheckedChanged += new System.EventHandler(this.cb_pri_meisai_CheckedChanged);
            // 
            // cb_pri_mizan
            // 
            this.cb_pri_mizan.AutoSize = true;
            this.cb_pri_mizan.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cb_pri_mizan.Location = new System.Drawing.Point(7, 66);
            this.cb_pri_mizan.Name = "cb_pri_mizan";
            this.cb_pri_mizan.Size = new System.Drawing.Size(104, 17);
            this.cb_pri_mizan.TabIndex = 2;
            this.cb_pri_mizan.Text = "末残高発生分";
            this.cb_pri_mizan.UseVisualStyleBackColor = true;
            // 
            // enttext
            // 
            this.enttext.Location = new System.Drawing.Point(882, -39);
            this.enttext.Name = "enttext";
            this.enttext.Size = new System.Drawing.Size(117, 19);
            this.enttext.TabIndex = 12;
            this.enttext.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.enttext_KeyPress);
            // 
            // InvoicePrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1062, 640);
            this.ControlBox = false;
            this.Controls.Add(this.pl_msg);
            this.Controls.Add(this.enttext);
            this.Controls.Add(this.pl_select);
            this.Controls.Add(this.tc_main);
            this.KeyPreview = true;
            this.Name = "sime";
            this.Text = "_03sime";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.sime_Load);
            this.SizeChanged += new System.EventHandler(this.sime_SizeChanged);
            this.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            this.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.メインボタン_共通キー操作Keydown);
            this.pl_seilist_koinfo.ResumeLayout(false);
            this.pl_seilist_koinfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hyou_meisai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyou_list)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.monthGrid)).EndInit();
            this.pl_msg.ResumeLayout(false);
            this.gb_print_syu.ResumeLayout(false);
            this.gb_print_syu.PerformLayout();
            this.gb_print_nyu.ResumeLayout(false);
            this.gb_print_nyu.PerformLayout();
            this.gb_print_sonota.ResumeLayout(false);
            this.gb_print_sonota.PerformLayout();
            this.tc_main.ResumeLayout(false);
            this.main.ResumeLayout(false);
            this.ko_list.ResumeLayout(false);
            this.ko_list.PerformLayout();
            this.meisai.ResumeLayout(false);
            this.sime_select.ResumeLayout(false);
            this.pl_select.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ComboBox cb_printer;
        private System.Windows.Forms.Panel pl_seilist_koinfo;
        private System.Windows.Forms.Label lab_tax_kubun;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label koin_lab_yubin;
        private System.Windows.Forms.TextBox koin_yubin;
        private System.Windows.Forms.TextBox koin_kenmei;
        /// <summary>
        /// Its Text is the invoice number used by the 請求書番号 and barcode placeholders and written to
        /// 受信5 when numbers are saved.
        /// </summary>
        private System.Windows.Forms.TextBox koin_seino;
        private System.Windows.Forms.TextBox koin_add2;
        private System.Windows.Forms.TextBox koin_add1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox koin_keisyou;
        /// <summary>
        /// Its Text is printed for both the 締振込先口座 and M振込口座 placeholders.
        /// </summary>
        private System.Windows.Forms.TextBox koin_kouza;
        private System.Windows.Forms.TextBox koin_kocd;
        private System.Windows.Forms.TextBox koin_name2;
        private System.Windows.Forms.TextBox koin_name1;
        private System.Windows.Forms.TextBox koin_taxkubun;
        private System.Windows.Forms.Button bt_kolist_re;
        /// <summary>
        /// InitializeComponent adds no columns to this grid, while 印刷表示変数 reads its columns 1 to 24
        /// by index for the row it is given.
        /// </summary>
        private System.Windows.Forms.DataGridView hyou_meisai;
        /// <summary>
        /// Its Name is "hyou_syukei", and the designer adds only col1; 印刷表示変数 reads row 0, columns
        /// 0 to 5, for the closing totals.
        /// </summary>
        private System.Windows.Forms.DataGridView summaryGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn col1;
        /// <summary>
        /// 顧客リスト範囲指定処理 uses RowCount-1 of this grid as the last index when no range is chosen.
        /// </summary>
        private System.Windows.Forms.DataGridView hyou_list;
        private System.Windows.Forms.Label lab__list_ymd3;
        private System.Windows.Forms.Label lab__list_ymd2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lab__list_ymd1;
        private System.Windows.Forms.Button reissueButton;
        private System.Windows.Forms.Button bt_sei_print;
        private System.Windows.Forms.CheckBox ck_sei_ikatu;
        private System.Windows.Forms.CheckBox ck_sei_konyukin;
        private System.Windows.Forms.CheckBox ck_sei_nyukin;
        /// <summary>
        /// Checked by default, as is originalCheckBox, so both the invoice and its copy are
        /// selected at start.
        /// </summary>
        private System.Windows.Forms.CheckBox copyCheckBox;
        private System.Windows.Forms.CheckBox originalCheckBox;
        /// <summary>
        /// Tag holds a zero-based row index and Text shows it one-based; -1 in both Tags means no
        /// range, which 顧客リスト範囲指定処理 widens to the whole list.
        /// </summary>
        private System.Windows.Forms.TextBox endCustomerNo;
        private System.Windows.Forms.TextBox startCustomerNo;
        /// <summary>
        /// Day, month and year Tags, not their Text, are joined in year-month-day order to build
        /// the 請求書締日 value.
        /// </summary>
        private System.Windows.Forms.TextBox closingDay;
        private System.Windows.Forms.TextBox closingMonth;
        private System.Windows.Forms.TextBox closingYear;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lab__list_ymd0;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rb_hymd2;
        private System.Windows.Forms.RadioButton rb_hymd1;
        private System.Windows.Forms.DataGridView monthGrid;
        private System.Windows.Forms.Button invoiceButton;
        private System.Windows.Forms.Button top_sime;
        private System.Windows.Forms.Panel pl_msg;
        private System.Windows.Forms.Label lab_pl_msg2;
        private System.Windows.Forms.Label lab_pl_msg1;
        private System.Windows.Forms.PageSetupDialog ps_syu;
        /// <summary>
        /// Shared by ps_syu, pp_syu and pdialog_syu, so page settings made in one apply to the
        /// others.
        /// </summary>
        private System.Drawing.Printing.PrintDocument slipPrintDocument;
        private System.Windows.Forms.PrintPreviewDialog pp_syu;
        private System.Windows.Forms.PrintDialog pdialog_syu;
        private System.Windows.Forms.GroupBox gb_print_syu;
        private System.Windows.Forms.GroupBox gb_print_nyu;
        private System.Windows.Forms.GroupBox gb_print_sonota;
        private System.Windows.Forms.TabControl tc_main;
        /// <summary>
        /// メインボタン_リック処理 does nothing unless this tab is the selected one.
        /// </summary>
        private System.Windows.Forms.TabPage main;
        /// <summary>
        /// The click handler matches on the Name "lab_bt_end", so renaming this control stops the
        /// close action.
        /// </summary>
        private System.Windows.Forms.Label lab_bt_end;
        private System.Windows.Forms.Label lab_midasi;
        private System.Windows.Forms.Label lab_syo_msg_top;
        private System.Windows.Forms.TabPage ko_list;
        private System.Windows.Forms.Label lab_print_msg;
        private System.Windows.Forms.Button bt_meisai;
        private System.Windows.Forms.Button bt_all_select;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TabPage meisai;
        private System.Windows.Forms.Label lab_nyukin_flg;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TabPage sime_select;
        private System.Windows.Forms.Label lab_msg;
        private System.Windows.Forms.Label lab_msg_sime;
        private System.Windows.Forms.Button sime_st_bt4;
        private System.Windows.Forms.Button sime_st_bt3;
        private System.Windows.Forms.Button sime_st_bt2;
        /// <summary>
        /// All four sime_st buttons share the sime_st_bt1_Click handler.
        /// </summary>
        private System.Windows.Forms.Button sime_st_bt1;
        private System.Windows.Forms.Panel pl_select;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cb_pri_nyukin;
        private System.Windows.Forms.CheckBox cb_pri_uriage;
        private System.Windows.Forms.CheckBox cb_pri_meisai;
        private System.Windows.Forms.CheckBox cb_pri_mizan;
        /// <summary>
        /// Placed at y -39, above the form's client area.
        /// </summary>
        private System.Windows.Forms.TextBox enttext;

        #endregion
    }
}
