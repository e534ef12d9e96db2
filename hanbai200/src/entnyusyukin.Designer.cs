namespace hanbai200
{
    partial class entnyusyukin {
        private void InitializeComponent()
        {
            this.seikyuno = new System.Windows.Forms.TextBox();
            this.TransactionDate = new System.Windows.Forms.TextBox();
            this.lab_01 = new System.Windows.Forms.Label();
            this.lab_02 = new System.Windows.Forms.Label();
            this.InvoiceDate = new System.Windows.Forms.TextBox();
            this.CustomerCode = new System.Windows.Forms.TextBox();
            this.lab_03 = new System.Windows.Forms.Label();
            this.lab_04 = new System.Windows.Forms.Label();
            this.UnitPrice = new System.Windows.Forms.TextBox();
            this.sousai = new System.Windows.Forms.TextBox();
            this.Quantity = new System.Windows.Forms.TextBox();
            this.lab_05 = new System.Windows.Forms.Label();
            this.nemasi = new System.Windows.Forms.TextBox();
            this.lab_06 = new System.Windows.Forms.Label();
            this.lab_07 = new System.Windows.Forms.Label();
            this.lab_08 = new System.Windows.Forms.Label();
            this.furikomi = new System.Windows.Forms.TextBox();
            this.lab_09 = new System.Windows.Forms.Label();
            this.Total = new System.Windows.Forms.TextBox();
            this.lab_11 = new System.Windows.Forms.Label();
            this.sagaku = new System.Windows.Forms.TextBox();
            this.lab_12 = new System.Windows.Forms.Label();
            this.PostingDate = new System.Windows.Forms.TextBox();
            this.lab_13 = new System.Windows.Forms.Label();
            this.lab_14 = new System.Windows.Forms.Label();
            this.lab_15 = new System.Windows.Forms.Label();
            this.Remarks = new System.Windows.Forms.TextBox();
            this.lab_16 = new System.Windows.Forms.Label();
            this.cb_kaisyu = new System.Windows.Forms.ComboBox();
            this.accountCombo = new System.Windows.Forms.ComboBox();
            this.lab_koname = new System.Windows.Forms.Label();
            this.PaymentMethod = new System.Windows.Forms.TextBox();
            this.BankAccount = new System.Windows.Forms.TextBox();
            this.car1 = new System.Windows.Forms.DateTimePicker();
            this.car2 = new System.Windows.Forms.DateTimePicker();
            this.car3 = new System.Windows.Forms.DateTimePicker();
            this.trntext = new System.Windows.Forms.TextBox();
            this.lab_top_a = new System.Windows.Forms.Label();
            this.lab_00 = new System.Windows.Forms.Label();
            this.sonota = new System.Windows.Forms.TextBox();
            this.lab_10 = new System.Windows.Forms.Label();
            this.CreatedAtLabel = new System.Windows.Forms.Label();
            this.UpdatedAtLabel = new System.Windows.Forms.Label();
            this.lab_midasi = new System.Windows.Forms.Label();
            this.lab_bt_end = new System.Windows.Forms.Label();
            this.lab_bt_denken = new System.Windows.Forms.Label();
            this.lab_bt_gamencls = new System.Windows.Forms.Label();
            this.lab_bt_densaku = new System.Windows.Forms.Label();
            this.lab_bt_dentou = new System.Windows.Forms.Label();
            this.pl_msg_ms = new System.Windows.Forms.Panel();
            this.lab_komento = new System.Windows.Forms.Label();
            this.lab_denno = new System.Windows.Forms.Label();
            this.pl_tegata = new System.Windows.Forms.Panel();
            this.list_uriden = new System.Windows.Forms.ListBox();
            this.lab_list_uriden = new System.Windows.Forms.Label();
            this.pl_uriden = new System.Windows.Forms.Panel();
            this.tab_main = new System.Windows.Forms.TabControl();
            this.tab_kobetu = new System.Windows.Forms.TabPage();
            this.tb_kobetu_meisai = new System.Windows.Forms.TabControl();
            this.tb_ko_meisai = new System.Windows.Forms.TabPage();
            this.tb_ko_ikatulist = new System.Windows.Forms.TabPage();
            this.lastymd = new System.Windows.Forms.Label();
            this.pl_ikatu_ko = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lab_kolist_ymd = new System.Windows.Forms.Label();
            this.lab_kolist_seino = new System.Windows.Forms.Label();
            this.lab_kolist_kin = new System.Windows.Forms.Label();
            this.hyou_kolist = new System.Windows.Forms.DataGridView();
            this.lab_kolist_seikyuinfo = new System.Windows.Forms.Label();
            this.tab_ichi = new System.Windows.Forms.TabPage();
            this.label9 = new System.Windows.Forms.Label();
            this.lab_bt_ichitou = new System.Windows.Forms.Label();
            this.gb_ikatu_chusyutu = new System.Windows.Forms.GroupBox();
            this.cb_ikatu_chu_sumi = new System.Windows.Forms.CheckBox();
            this.rb_ikatu_chu_all = new System.Windows.Forms.RadioButton();
            this.rb_ikatu_chu_last = new System.Windows.Forms.RadioButton();
            this.lab_msg_ikatu = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.calendarPicker = new System.Windows.Forms.DateTimePicker();
            this.txt_ichi_ent = new System.Windows.Forms.TextBox();
            this.cb_ichi_dd = new System.Windows.Forms.ComboBox();
            this.cb_ichi_mm = new System.Windows.Forms.ComboBox();
            this.cb_ichi_yyyy = new System.Windows.Forms.ComboBox();
            this.cb_ichi_kouza = new System.Windows.Forms.ComboBox();
            this.cb_ichi_kaisyu = new System.Windows.Forms.ComboBox();
            this.lab_bt_ichichu = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.DateText = new System.Windows.Forms.TextBox();
            this.Grid = new System.Windows.Forms.DataGridView();
            this.pl_msg_ms.SuspendLayout();
            this.pl_tegata.SuspendLayout();
            this.pl_uriden.SuspendLayout();
            this.tab_main.SuspendLayout();
            this.tab_kobetu.SuspendLayout();
            this.tb_kobetu_meisai.SuspendLayout();
            this.tb_ko_meisai.SuspendLayout();
            this.tb_ko_ikatulist.SuspendLayout();
            this.pl_ikatu_ko.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hyou_kolist)).BeginInit();
            this.tab_ichi.SuspendLayout();
            this.gb_ikatu_chusyutu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.SuspendLayout();
            // 
            // seikyuno
            // 
            this.seikyuno.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.seikyuno.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.seikyuno.Location = new System.Drawing.Point(126, 44);
            this.seikyuno.Name = "seikyuno";
            this.seikyuno.Size = new System.Drawing.Size(130, 23);
            this.seikyuno.TabIndex = 21;
            this.seikyuno.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.seikyuno.MouseLeave += new System.EventHandler(this.キー操作ヘルプ削除_MouseLeave);
            this.seikyuno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.denno_KeyDown);
            this.seikyuno.Leave += new System.EventHandler(this.seikyuno_Leave);
            this.seikyuno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.denno_KeyPress);
            this.seikyuno.Enter += new System.EventHandler(this.denno_Enter);
            this.seikyuno.MouseEnter += new System.EventHandler(this.キー操作ヘルプ表示_MouseEnter);
            // 
            // TransactionDate
            // 
            this.TransactionDate.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TransactionDate.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TransactionDate.Location = new System.Drawing.Point(126, 73);
            this.TransactionDate.Name = "ymd1";
            this.TransactionDate.Size = new System.Drawing.Size(130, 23);
            this.TransactionDate.TabIndex = 21;
            this.TransactionDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TransactionDate.MouseLeave += new System.EventHandler(this.キー操作ヘルプ削除_MouseLeave);
            this.TransactionDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.denno_KeyDown);
            this.TransactionDate.Leave += new System.EventHandler(this.ymd1_Leave);
            this.TransactionDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.denno_KeyPress);
            this.TransactionDate.Enter += new System.EventHandler(this.denno_Enter);
            this.TransactionDate.MouseEnter += new System.EventHandler(this.キー操作ヘルプ表示_MouseEnter);
            // 
            // lab_01
            // 
            this.lab_01.BackColor = System.Drawing.Color.Green;
            this.lab_01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_01.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_01.ForeColor = System.Drawing.Color.White;
            this.lab_01.Location = new System.Drawing.Point(5, 44);
            this.lab_01.Name = "lab_01";
            this.lab_01.Size = new System.Drawing.Size(122, 23);
            this.lab_01.TabIndex = 22;
            this.lab_01.Text = "請求書番号";
            this.lab_01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_02
            // 
            this.lab_02.BackColor = System.Drawing.Color.Green;
            this.lab_02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_02.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_02.ForeColor = System.Drawing.Color.White;
            this.lab_02.Location = new System.Drawing.Point(5, 73);
            this.lab_02.Name = "lab_02";
            this.lab_02.Size = new System.Drawing.Size(122, 23);
            this.lab_02.TabIndex = 22;
            this.lab_02.Text = "入金日付";
            this.lab_02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // InvoiceDate
            // 
            this.InvoiceDate.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.InvoiceDate.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.InvoiceDate.Location = new System.Drawing.Point(126, 95);
            this.InvoiceDate.Name = "ymd2";
            this.InvoiceDate.Size = new System.Drawing.Size(130, 23);
            this.InvoiceDate.TabIndex = 21;
            this.InvoiceDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.InvoiceDate.MouseLeave += new System.EventHandler(this.キー操作ヘルプ削除_MouseLeave);
            this.InvoiceDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.denno_KeyDown);
            this.InvoiceDate.Leave += new System.EventHandler(this.ymd1_Leave);
            this.InvoiceDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.denno_KeyPress);
            this.InvoiceDate.Enter += new System.EventHandler(this.denno_Enter);
            this.InvoiceDate.MouseEnter += new System.EventHandler(this.キー操作ヘルプ表示_MouseEnter);
            // 
            // CustomerCode
            // 
            this.CustomerCode.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CustomerCode.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.CustomerCode.Location = new System.Drawing.Point(126, 117);
            this.CustomerCode.Name = "kocd";
            this.CustomerCode.Size = new System.Drawing.Size(130, 23);
            this.CustomerCode.TabIndex = 21;
            this.CustomerCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CustomerCode.TextChanged += new System.EventHandler(this.kocd_TextChanged);
            this.CustomerCode.MouseLeave += new System.EventHandler(this.キー操作ヘルプ削除_MouseLeave);
            this.CustomerCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.denno_KeyDown);
            this.CustomerCode.Leave += new System.EventHandler(this.kocd_Leave);
            this.CustomerCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.denno_KeyPress);
            this.CustomerCode.Enter += new System.EventHandler(this.denno_Enter);
            this.CustomerCode.MouseEnter += new System.EventHandler(this.キー操作ヘルプ表示_MouseEnter);
            // 
            // lab_03
            // 
            this.lab_03.BackColor = System.Drawing.Color.Green;
            this.lab_03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_03.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_03.ForeColor = System.Drawing.Color.White;
            this.lab_03.Location = new System.Drawing.Point(5, 95);
            this.lab_03.Name = "lab_03";
            this.lab_03.Size = new System.Drawing.Size(122, 23);
            this.lab_03.TabIndex = 22;
            this.lab_03.Text = "計上日付";
            this.lab_03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_04
            // 
            this.lab_04.BackColor = System.Drawing.Color.Green;
            this.lab_04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_04.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_04.ForeColor = System.Drawing.Color.White;
            this.lab_04.Location = new System.Drawing.Point(5, 117);
            this.lab_04.Name = "lab_04";
            this.lab_04.Size = new System.Drawing.Size(122, 23);
            this.lab_04.TabIndex = 22;
            this.lab_04.Text = "顧客番号";
            this.lab_04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UnitPrice
            // 
            this.UnitPrice.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.UnitPrice.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.UnitPrice.Location = new System.Drawing.Point(126, 150);
            this.UnitPrice.Name = "nyugaku";
            this.UnitPrice.Size = new System.Drawing.Size(130, 23);
            this.UnitPrice.TabIndex = 21;
            this.UnitPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.UnitPrice.MouseLeave += new System.EventHandler(this.キー操作ヘルプ削除_MouseLeave);
            this.UnitPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.denno_KeyDown);
            this.UnitPrice.Leave += new System.EventHandler(this.nyugaku_Leave);
            this.UnitPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.denno_KeyPress);
            this.UnitPrice.Enter += new System.EventHandler(this.denno_Enter);
            this.UnitPrice.MouseEnter += new System.EventHandler(this.キー操作ヘルプ表示_MouseEnter);
            // 
            // sousai
            // 
            this.sousai.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sousai.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.sousai.Location = new System.Drawing.Point(126, 172);
            this.sousai.Name = "sousai";
            this.sousai.Size = new System.Drawing.Size(130, 23);
            this.sousai.TabIndex = 21;
            this.sousai.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sousai.MouseLeave += new System.EventHandler(this.キー操作ヘルプ削除_MouseLeave);
            this.sousai.KeyDown += new System.Windows.Forms.KeyEventHandler(this.denno_KeyDown);
            this.sousai.Leave += new System.EventHandler(this.nyugaku_Leave);
            this.sousai.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.denno_KeyPress);
            this.sousai.Enter += new System.EventHandler(this.denno_Enter);
            this.sousai.MouseEnter += new System.EventHandler(this.キー操作ヘルプ表示_MouseEnter);
            // 
            // Quantity
            // 
            this.Quantity.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Quantity.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Quantity.Location = new System.Drawing.Point(126, 194);
            this.Quantity.Name = "nebiki";
            this.Quantity.Size = new System.Drawing.Size(130, 23);
            this.Quantity.TabIndex = 21;
            this.Quantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Quantity.MouseLeave += new System.EventHandler(this.キー操作ヘルプ削除_MouseLeave);
            this.Quantity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.denno_KeyDown);
            this.Quantity.Leave += new System.EventHandler(this.nyugaku_Leave);
            this.Quantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.denno_KeyPress);
            this.Quantity.Enter += new System.EventHandler(this.denno_Enter);
            this.Quantity.MouseEnter += new System.EventHandler(this.キー操作ヘルプ表示_MouseEnter);
            // 
            // lab_05
            // 
            this.lab_05.BackColor = System.Drawing.Color.Green;
            this.lab_05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_05.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_05.ForeColor = System.Drawing.Color.White;
            this.lab_05.Location = new System.Drawing.Point(5, 150);
            this.lab_05.Name = "lab_05";
            this.lab_05.Size = new System.Drawing.Size(122, 23);
            this.lab_05.TabIndex = 22;
            this.lab_05.Text = "入 金 額";
            this.lab_05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nemasi
            // 
            this.nemasi.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nemasi.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nemasi.Location = new System.Drawing.Point(126, 216);
            this.nemasi.Name = "nemasi";
            this.nemasi.Size = new System.Drawing.Size(130, 23);
            this.nemasi.TabIndex = 21;
            this.nemasi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nemasi.MouseLeave += new System.EventHandler(this.キー操作ヘルプ削除_MouseLeave);
            this.nemasi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.denno_KeyDown);
            this.nemasi.Leave += new System.EventHandler(this.nyugaku_Leave);
            this.nemasi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.denno_KeyPress);
            this.nemasi.Enter += new System.EventHandler(this.denno_Enter);
            this.nemasi.MouseEnter += new System.EventHandler(this.キー操作ヘルプ表示_MouseEnter);
            // 
            // lab_06
            // 
            this.lab_06.BackColor = System.Drawing.Color.Green;
            this.lab_06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_06.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_06.ForeColor = System.Drawing.Color.White;
            this.lab_06.Location = new System.Drawing.Point(5, 172);
            this.lab_06.Name = "lab_06";
            this.lab_06.Size = new System.Drawing.Size(122, 23);
            this.lab_06.TabIndex = 22;
            this.lab_06.Text = "相　　殺";
            this.lab_06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_07
            // 
            this.lab_07.BackColor = System.Drawing.Color.Green;
            this.lab_07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_07.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_07.ForeColor = System.Drawing.Color.White;
            this.lab_07.Location = new System.Drawing.Point(5, 194);
            this.lab_07.Name = "lab_07";
            this.lab_07.Size = new System.Drawing.Size(122, 23);
            this.lab_07.TabIndex = 22;
            this.lab_07.Text = "値　　引";
            this.lab_07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_08
            // 
            this.lab_08.BackColor = System.Drawing.Color.Green;
            this.lab_08.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_08.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_08.ForeColor = System.Drawing.Color.White;
            this.lab_08.Location = new System.Drawing.Point(5, 216);
            this.lab_08.Name = "lab_08";
            this.lab_08.Size = new System.Drawing.Size(122, 23);
            this.lab_08.TabIndex = 22;
            this.lab_08.Text = "値　　増";
            this.lab_08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // furikomi
            // 
            this.furikomi.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.furikomi.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.furikomi.Location = new System.Drawing.Point(126, 238);
            this.furikomi.Name = "furikomi";
            this.furikomi.Size = new System.Drawing.Size(130, 23);
            this.furikomi.TabIndex = 21;
            this.furikomi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.furikomi.MouseLeave += new System.EventHandler(this.キー操作ヘルプ削除_MouseLeave);
            this.furikomi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.denno_KeyDown);
            this.furikomi.Leave += new System.EventHandler(this.nyugaku_Leave);
            this.furikomi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.denno_KeyPress);
            this.furikomi.Enter += new System.EventHandler(this.denno_Enter);
            this.furikomi.MouseEnter += new System.EventHandler(this.キー操作ヘルプ表示_MouseEnter);
            // 
            // lab_09
            // 
            this.lab_09.BackColor = System.Drawing.Color.Green;
            this.lab_09.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_09.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_09.ForeColor = System.Drawing.Color.White;
            this.lab_09.Location = new System.Drawing.Point(5, 238);
            this.lab_09.Name = "lab_09";
            this.lab_09.Size = new System.Drawing.Size(122, 23);
            this.lab_09.TabIndex = 22;
            this.lab_09.Text = "振込手数料";
            this.lab_09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Total
            // 
            this.Total.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.Total.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Total.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Total.Location = new System.Drawing.Point(126, 283);
            this.Total.Name = "goukei";
            this.Total.Size = new System.Drawing.Size(130, 23);
            this.Total.TabIndex = 21;
            this.Total.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Total.MouseLeave += new System.EventHandler(this.キー操作ヘルプ削除_MouseLeave);
            this.Total.KeyDown += new System.Windows.Forms.KeyEventHandler(this.denno_KeyDown);
            this.Total.Leave += new System.EventHandler(this.nyugaku_Leave);
            this.Total.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.denno_KeyPress);
            this.Total.Enter += new System.EventHandler(this.denno_Enter);
            this.Total.MouseEnter += new System.EventHandler(this.キー操作ヘルプ表示_MouseEnter);
            // 
            // lab_11
            // 
            this.lab_11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lab_11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_11.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_11.ForeColor = System.Drawing.Color.Black;
            this.lab_11.Location = new System.Drawing.Point(5, 283);
            this.lab_11.Name = "lab_11";
            this.lab_11.Size = new System.Drawing.Size(122, 23);
            this.lab_11.TabIndex = 22;
            this.lab_11.Text = "合計額";
            this.lab_11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sagaku
            // 
            this.sagaku.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.sagaku.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sagaku.Location = new System.Drawing.Point(126, 305);
            this.sagaku.Name = "sagaku";
            this.sagaku.ReadOnly = true;
            this.sagaku.Size = new System.Drawing.Size(130, 23);
            this.sagaku.TabIndex = 21;
            this.sagaku.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sagaku.MouseLeave += new System.EventHandler(this.キー操作ヘルプ削除_MouseLeave);
            this.sagaku.MouseEnter += new System.EventHandler(this.キー操作ヘルプ表示_MouseEnter);
            // 
            // lab_12
            // 
            this.lab_12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lab_12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_12.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_12.ForeColor = System.Drawing.Color.Black;
            this.lab_12.Location = new System.Drawing.Point(5, 305);
            this.lab_12.Name = "lab_12";
            this.lab_12.Size = new System.Drawing.Size(122, 23);
            this.lab_12.TabIndex = 22;
            this.lab_12.Text = "差　　額";
            this.lab_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PostingDate
            // 
            this.PostingDate.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.PostingDate.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.PostingDate.Location = new System.Drawing.Point(121, 0);
            this.PostingDate.Name = "ymd3";
            this.PostingDate.Size = new System.Drawing.Size(130, 23);
            this.PostingDate.TabIndex = 21;
            this.PostingDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PostingDate.MouseLeave += new System.EventHandler(this.キー操作ヘルプ削除_MouseLeave);
            this.PostingDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.denno_KeyDown);
            this.PostingDate.Leave += new System.EventHandler(this.ymd1_Leave);
            this.PostingDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.denno_KeyPress);
            this.PostingDate.Enter += new System.EventHandler(this.denno_Enter);
            this.PostingDate.MouseEnter += new System.EventHandler(this.キー操作ヘルプ表示_MouseEnter);
            // 
            // lab_13
            // 
            this.lab_13.BackColor = System.Drawing.Color.Green;
            this.lab_13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_13.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_13.ForeColor = System.Drawing.Color.White;
            this.lab_13.Location = new System.Drawing.Point(0, 0);
            this.lab_13.Name = "lab_13";
            this.lab_13.Size = new System.Drawing.Size(122, 23);
            this.lab_13.TabIndex = 22;
            this.lab_13.Text = "手形日付";
            this.lab_13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_14
            // 
            this.lab_14.BackColor = System.Drawing.Color.Green;
            this.lab_14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_14.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_14.ForeColor = System.Drawing.Color.White;
            this.lab_14.Location = new System.Drawing.Point(5, 359);
            this.lab_14.Name = "lab_14";
            this.lab_14.Size = new System.Drawing.Size(122, 23);
            this.lab_14.TabIndex = 22;
            this.lab_14.Text = "回収方法";
            this.lab_14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_15
            // 
            this.lab_15.BackColor = System.Drawing.Color.Green;
            this.lab_15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_15.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_15.ForeColor = System.Drawing.Color.White;
            this.lab_15.Location = new System.Drawing.Point(5, 383);
            this.lab_15.Name = "lab_15";
            this.lab_15.Size = new System.Drawing.Size(122, 23);
            this.lab_15.TabIndex = 22;
            this.lab_15.Text = "口　　座";
            this.lab_15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_15.Visible = false;
            // 
            // Remarks
            // 
            this.Remarks.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Remarks.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.Remarks.Location = new System.Drawing.Point(126, 407);
            this.Remarks.Name = "bikou";
            this.Remarks.Size = new System.Drawing.Size(498, 23);
            this.Remarks.TabIndex = 21;
            this.Remarks.MouseLeave += new System.EventHandler(this.キー操作ヘルプ削除_MouseLeave);
            this.Remarks.KeyDown += new System.Windows.Forms.KeyEventHandler(this.denno_KeyDown);
            this.Remarks.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.denno_KeyPress);
            this.Remarks.Enter += new System.EventHandler(this.denno_Enter);
            this.Remarks.MouseEnter += new System.EventHandler(this.キー操作ヘルプ表示_MouseEnter);
            // 
            // lab_16
            // 
            this.lab_16.BackColor = System.Drawing.Color.Green;
            this.lab_16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_16.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_16.ForeColor = System.Drawing.Color.White;
            this.lab_16.Location = new System.Drawing.Point(5, 407);
            this.lab_16.Name = "lab_16";
            this.lab_16.Size = new System.Drawing.Size(122, 23);
            this.lab_16.TabIndex = 22;
            this.lab_16.Text = "備　　考";
            this.lab_16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cb_kaisyu
            // 
            this.cb_kaisyu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_kaisyu.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cb_kaisyu.FormattingEnabled = true;
            this.cb_kaisyu.Location = new System.Drawing.Point(180, 359);
            this.cb_kaisyu.Name = "cb_kaisyu";
            this.cb_kaisyu.Size = new System.Drawing.Size(130, 23);
            this.cb_kaisyu.TabIndex = 23;
            this.cb_kaisyu.SelectionChangeCommitted += new System.EventHandler(this.cb_kaisyu_SelectionChangeCommitted);
            this.cb_kaisyu.MouseEnter += new System.EventHandler(this.キー操作ヘルプ表示_MouseEnter);
            this.cb_kaisyu.MouseLeave += new System.EventHandler(this.キー操作ヘルプ削除_MouseLeave);
            // 
            // accountCombo
            // 
            this.accountCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.accountCombo.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.accountCombo.FormattingEnabled = true;
            this.accountCombo.Location = new System.Drawing.Point(180, 383);
            this.accountCombo.Name = "cb_kouza";
            this.accountCombo.Size = new System.Drawing.Size(444, 23);
            this.accountCombo.TabIndex = 23;
            this.accountCombo.Visible = false;
            this.accountCombo.SelectionChangeCommitted += new System.EventHandler(this.cb_kouza_SelectionChangeCommitted);
            this.accountCombo.MouseEnter += new System.EventHandler(this.キー操作ヘルプ表示_MouseEnter);
            this.accountCombo.MouseLeave += new System.EventHandler(this.キー操作ヘルプ削除_MouseLeave);
            // 
            // lab_koname
            // 
            this.lab_koname.BackColor = System.Drawing.Color.White;
            this.lab_koname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_koname.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_koname.ForeColor = System.Drawing.Color.Black;
            this.lab_koname.Location = new System.Drawing.Point(255, 117);
            this.lab_koname.Name = "lab_koname";
            this.lab_koname.Size = new System.Drawing.Size(475, 23);
            this.lab_koname.TabIndex = 22;
            this.lab_koname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PaymentMethod
            // 
            this.PaymentMethod.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.PaymentMethod.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.PaymentMethod.Location = new System.Drawing.Point(126, 359);
            this.PaymentMethod.Name = "kaisyu";
            this.PaymentMethod.Size = new System.Drawing.Size(56, 23);
            this.PaymentMethod.TabIndex = 21;
            this.PaymentMethod.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PaymentMethod.TextChanged += new System.EventHandler(this.kaisyu_TextChanged);
            this.PaymentMethod.MouseLeave += new System.EventHandler(this.キー操作ヘルプ削除_MouseLeave);
            this.PaymentMethod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.denno_KeyDown);
            this.PaymentMethod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.denno_KeyPress);
            this.PaymentMethod.Enter += new System.EventHandler(this.denno_Enter);
            this.PaymentMethod.MouseEnter += new System.EventHandler(this.キー操作ヘルプ表示_MouseEnter);
            // 
            // BankAccount
            // 
            this.BankAccount.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BankAccount.Location = new System.Drawing.Point(126, 383);
            this.BankAccount.Name = "kouza";
            this.BankAccount.Size = new System.Drawing.Size(56, 23);
            this.BankAccount.TabIndex = 21;
            this.BankAccount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.BankAccount.Visible = false;
            this.BankAccount.MouseLeave += new System.EventHandler(this.キー操作ヘルプ削除_MouseLeave);
            this.BankAccount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.denno_KeyDown);
            this.BankAccount.Leave += new System.EventHandler(this.kouza_Leave);
            this.BankAccount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.denno_KeyPress);
            this.BankAccount.Enter += new System.EventHandler(this.denno_Enter);
            this.BankAccount.MouseEnter += new System.EventHandler(this.キー操作ヘルプ表示_MouseEnter);
            // 
            // car1
            // 
            this.car1.CalendarForeColor = System.Drawing.Color.Black;
            this.car1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.car1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.car1.Location = new System.Drawing.Point(255, 73);
            this.car1.Name = "car1";
            this.car1.Size = new System.Drawing.Size(17, 22);
            this.car1.TabIndex = 25;
            this.car1.CloseUp += new System.EventHandler(this.car1_CloseUp);
            // 
            // car2
            // 
            this.car2.CalendarForeColor = System.Drawing.Color.Black;
            this.car2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.car2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.car2.Location = new System.Drawing.Point(255, 95);
            this.car2.Name = "car2";
            this.car2.Size = new System.Drawing.Size(17, 22);
            this.car2.TabIndex = 24;
            this.car2.CloseUp += new System.EventHandler(this.car2_CloseUp);
            // 
            // car3
            // 
            this.car3.CalendarForeColor = System.Drawing.Color.Black;
            this.car3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.car3.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.car3.Location = new System.Drawing.Point(249, 0);
            this.car3.Name = "car3";
            this.car3.Size = new System.Drawing.Size(17, 22);
            this.car3.TabIndex = 24;
            this.car3.CloseUp += new System.EventHandler(this.car3_CloseUp);
            // 
            // trntext
            // 
            this.trntext.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.trntext.Location = new System.Drawing.Point(162, -25);
            this.trntext.Name = "trntext";
            this.trntext.Size = new System.Drawing.Size(190, 19);
            this.trntext.TabIndex = 26;
            // 
            // lab_top_a
            // 
            this.lab_top_a.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_top_a.Location = new System.Drawing.Point(406, 73);
            this.lab_top_a.Name = "lab_top_a";
            this.lab_top_a.Size = new System.Drawing.Size(273, 22);
            this.lab_top_a.TabIndex = 27;
            // 
            // lab_00
            // 
            this.lab_00.BackColor = System.Drawing.Color.Green;
            this.lab_00.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_00.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_00.ForeColor = System.Drawing.Color.White;
            this.lab_00.Location = new System.Drawing.Point(6, 13);
            this.lab_00.Name = "lab_00";
            this.lab_00.Size = new System.Drawing.Size(122, 23);
            this.lab_00.TabIndex = 22;
            this.lab_00.Text = "入金伝票番号";
            this.lab_00.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sonota
            // 
            this.sonota.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sonota.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.sonota.Location = new System.Drawing.Point(126, 260);
            this.sonota.Name = "sonota";
            this.sonota.Size = new System.Drawing.Size(130, 23);
            this.sonota.TabIndex = 21;
            this.sonota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sonota.MouseLeave += new System.EventHandler(this.キー操作ヘルプ削除_MouseLeave);
            this.sonota.KeyDown += new System.Windows.Forms.KeyEventHandler(this.denno_KeyDown);
            this.sonota.Leave += new System.EventHandler(this.nyugaku_Leave);
            this.sonota.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.denno_KeyPress);
            this.sonota.Enter += new System.EventHandler(this.denno_Enter);
            this.sonota.MouseEnter += new System.EventHandler(this.キー操作ヘルプ表示_MouseEnter);
            // 
            // lab_10
            // 
            this.lab_10.BackColor = System.Drawing.Color.Green;
            this.lab_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_10.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_10.ForeColor = System.Drawing.Color.White;
            this.lab_10.Location = new System.Drawing.Point(5, 260);
            this.lab_10.Name = "lab_10";
            this.lab_10.Size = new System.Drawing.Size(122, 23);
            this.lab_10.TabIndex = 22;
            this.lab_10.Text = "その他";
            this.lab_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CreatedAtLabel
            // 
            this.CreatedAtLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.CreatedAtLabel.Location = new System.Drawing.Point(263, 10);
            this.CreatedAtLabel.Name = "CreatedAtLabel";
            this.CreatedAtLabel.Size = new System.Drawing.Size(135, 26);
            this.CreatedAtLabel.TabIndex = 28;
            this.CreatedAtLabel.Visible = false;
            // 
            // UpdatedAtLabel
            // 
            this.UpdatedAtLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.UpdatedAtLabel.Location = new System.Drawing.Point(263, 41);
            this.UpdatedAtLabel.Name = "UpdatedAtLabel";
            this.UpdatedAtLabel.Size = new System.Drawing.Size(135, 26);
            this.UpdatedAtLabel.TabIndex = 28;
            this.UpdatedAtLabel.Visible = false;
            // 
            // lab_midasi
            // 
            this.lab_midasi.BackColor = System.Drawing.Color.Transparent;
            this.lab_midasi.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_midasi.ForeColor = System.Drawing.Color.White;
            this.lab_midasi.Location = new System.Drawing.Point(12, 9);
            this.lab_midasi.Name = "lab_midasi";
            this.lab_midasi.Size = new System.Drawing.Size(367, 24);
            this.lab_midasi.TabIndex = 30;
            this.lab_midasi.Text = "見積入力";
            this.lab_midasi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_bt_end
            // 
            this.lab_bt_end.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_end.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_end.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_end.Location = new System.Drawing.Point(821, 6);
            this.lab_bt_end.Name = "lab_bt_end";
            this.lab_bt_end.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_end.TabIndex = 34;
            this.lab_bt_end.Text = "閉じる\r\n[Esc]";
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
            this.lab_bt_denken.Location = new System.Drawing.Point(636, 6);
            this.lab_bt_denken.Name = "lab_bt_denken";
            this.lab_bt_denken.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_denken.TabIndex = 35;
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
            this.lab_bt_gamencls.Location = new System.Drawing.Point(740, 6);
            this.lab_bt_gamencls.Name = "lab_bt_gamencls";
            this.lab_bt_gamencls.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_gamencls.TabIndex = 36;
            this.lab_bt_gamencls.Text = "画面クリア\r\n[F8]";
            this.lab_bt_gamencls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_gamencls.MouseLeave += new System.EventHandler(this.lab_bt_dentou_MouseLeave);
            this.lab_bt_gamencls.Click += new System.EventHandler(this.lab_bt_dentou_Click);
            this.lab_bt_gamencls.MouseEnter += new System.EventHandler(this.lab_bt_dentou_MouseEnter);
            // 
            // lab_bt_densaku
            // 
            this.lab_bt_densaku.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_densaku.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_densaku.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_densaku.Location = new System.Drawing.Point(714, 6);
            this.lab_bt_densaku.Name = "lab_bt_densaku";
            this.lab_bt_densaku.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_densaku.TabIndex = 32;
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
            this.lab_bt_dentou.Location = new System.Drawing.Point(791, 6);
            this.lab_bt_dentou.Name = "lab_bt_dentou";
            this.lab_bt_dentou.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_dentou.TabIndex = 33;
            this.lab_bt_dentou.Text = "伝票登録\r\n[F12]";
            this.lab_bt_dentou.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_dentou.MouseLeave += new System.EventHandler(this.lab_bt_dentou_MouseLeave);
            this.lab_bt_dentou.Click += new System.EventHandler(this.lab_bt_dentou_Click);
            this.lab_bt_dentou.MouseEnter += new System.EventHandler(this.lab_bt_dentou_MouseEnter);
            // 
            // pl_msg_ms
            // 
            this.pl_msg_ms.BackgroundImage = global::hanbai200.Properties.Resources.msg_back;
            this.pl_msg_ms.Controls.Add(this.lab_komento);
            this.pl_msg_ms.Location = new System.Drawing.Point(16, 39);
            this.pl_msg_ms.Name = "pl_msg_ms";
            this.pl_msg_ms.Size = new System.Drawing.Size(569, 61);
            this.pl_msg_ms.TabIndex = 37;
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
            // lab_denno
            // 
            this.lab_denno.BackColor = System.Drawing.Color.White;
            this.lab_denno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_denno.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_denno.ForeColor = System.Drawing.Color.Black;
            this.lab_denno.Location = new System.Drawing.Point(127, 13);
            this.lab_denno.Name = "lab_denno";
            this.lab_denno.Size = new System.Drawing.Size(130, 23);
            this.lab_denno.TabIndex = 22;
            this.lab_denno.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pl_tegata
            // 
            this.pl_tegata.Controls.Add(this.lab_13);
            this.pl_tegata.Controls.Add(this.car3);
            this.pl_tegata.Controls.Add(this.PostingDate);
            this.pl_tegata.Location = new System.Drawing.Point(331, 358);
            this.pl_tegata.Name = "pl_tegata";
            this.pl_tegata.Size = new System.Drawing.Size(293, 23);
            this.pl_tegata.TabIndex = 38;
            this.pl_tegata.Visible = false;
            // 
            // list_uriden
            // 
            this.list_uriden.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.list_uriden.FormattingEnabled = true;
            this.list_uriden.ItemHeight = 12;
            this.list_uriden.Location = new System.Drawing.Point(3, 26);
            this.list_uriden.Name = "list_uriden";
            this.list_uriden.Size = new System.Drawing.Size(321, 148);
            this.list_uriden.TabIndex = 39;
            // 
            // lab_list_uriden
            // 
            this.lab_list_uriden.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_list_uriden.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_list_uriden.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_list_uriden.ForeColor = System.Drawing.Color.White;
            this.lab_list_uriden.Location = new System.Drawing.Point(3, 0);
            this.lab_list_uriden.Name = "lab_list_uriden";
            this.lab_list_uriden.Size = new System.Drawing.Size(321, 23);
            this.lab_list_uriden.TabIndex = 22;
            this.lab_list_uriden.Text = "取引日付　　　　伝票番号　       　金額";
            this.lab_list_uriden.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pl_uriden
            // 
            this.pl_uriden.Controls.Add(this.lab_list_uriden);
            this.pl_uriden.Controls.Add(this.list_uriden);
            this.pl_uriden.Location = new System.Drawing.Point(6, 6);
            this.pl_uriden.Name = "pl_uriden";
            this.pl_uriden.Size = new System.Drawing.Size(331, 176);
            this.pl_uriden.TabIndex = 40;
            this.pl_uriden.Visible = false;
            // 
            // tab_main
            // 
            this.tab_main.Controls.Add(this.tab_kobetu);
            this.tab_main.Controls.Add(this.tab_ichi);
            this.tab_main.Location = new System.Drawing.Point(16, 106);
            this.tab_main.Name = "tab_main";
            this.tab_main.SelectedIndex = 0;
            this.tab_main.Size = new System.Drawing.Size(895, 462);
            this.tab_main.TabIndex = 41;
            this.tab_main.SizeChanged += new System.EventHandler(this.tab_main_SizeChanged);
            // 
            // tab_kobetu
            // 
            this.tab_kobetu.Controls.Add(this.tb_kobetu_meisai);
            this.tab_kobetu.Controls.Add(this.lab_01);
            this.tab_kobetu.Controls.Add(this.lab_bt_denken);
            this.tab_kobetu.Controls.Add(this.lab_09);
            this.tab_kobetu.Controls.Add(this.lab_15);
            this.tab_kobetu.Controls.Add(this.lab_14);
            this.tab_kobetu.Controls.Add(this.lab_10);
            this.tab_kobetu.Controls.Add(this.lab_08);
            this.tab_kobetu.Controls.Add(this.lab_05);
            this.tab_kobetu.Controls.Add(this.lab_bt_densaku);
            this.tab_kobetu.Controls.Add(this.lab_04);
            this.tab_kobetu.Controls.Add(this.lab_bt_dentou);
            this.tab_kobetu.Controls.Add(this.lab_00);
            this.tab_kobetu.Controls.Add(this.UnitPrice);
            this.tab_kobetu.Controls.Add(this.lab_02);
            this.tab_kobetu.Controls.Add(this.pl_tegata);
            this.tab_kobetu.Controls.Add(this.car1);
            this.tab_kobetu.Controls.Add(this.lab_16);
            this.tab_kobetu.Controls.Add(this.furikomi);
            this.tab_kobetu.Controls.Add(this.cb_kaisyu);
            this.tab_kobetu.Controls.Add(this.nemasi);
            this.tab_kobetu.Controls.Add(this.Remarks);
            this.tab_kobetu.Controls.Add(this.car2);
            this.tab_kobetu.Controls.Add(this.CustomerCode);
            this.tab_kobetu.Controls.Add(this.accountCombo);
            this.tab_kobetu.Controls.Add(this.sonota);
            this.tab_kobetu.Controls.Add(this.lab_top_a);
            this.tab_kobetu.Controls.Add(this.seikyuno);
            this.tab_kobetu.Controls.Add(this.lab_12);
            this.tab_kobetu.Controls.Add(this.PaymentMethod);
            this.tab_kobetu.Controls.Add(this.TransactionDate);
            this.tab_kobetu.Controls.Add(this.CreatedAtLabel);
            this.tab_kobetu.Controls.Add(this.lab_07);
            this.tab_kobetu.Controls.Add(this.lab_11);
            this.tab_kobetu.Controls.Add(this.Quantity);
            this.tab_kobetu.Controls.Add(this.lab_koname);
            this.tab_kobetu.Controls.Add(this.BankAccount);
            this.tab_kobetu.Controls.Add(this.lab_03);
            this.tab_kobetu.Controls.Add(this.UpdatedAtLabel);
            this.tab_kobetu.Controls.Add(this.InvoiceDate);
            this.tab_kobetu.Controls.Add(this.lab_denno);
            this.tab_kobetu.Controls.Add(this.Total);
            this.tab_kobetu.Controls.Add(this.lab_06);
            this.tab_kobetu.Controls.Add(this.sousai);
            this.tab_kobetu.Controls.Add(this.sagaku);
            this.tab_kobetu.Location = new System.Drawing.Point(4, 21);
            this.tab_kobetu.Name = "tab_kobetu";
            this.tab_kobetu.Padding = new System.Windows.Forms.Padding(3);
            this.tab_kobetu.Size = new System.Drawing.Size(887, 437);
            this.tab_kobetu.TabIndex = 0;
            this.tab_kobetu.Text = "個別入力画面";
            this.tab_kobetu.UseVisualStyleBackColor = true;
            // 
            // tb_kobetu_meisai
            // 
            this.tb_kobetu_meisai.Controls.Add(this.tb_ko_meisai);
            this.tb_kobetu_meisai.Controls.Add(this.tb_ko_ikatulist);
            this.tb_kobetu_meisai.Location = new System.Drawing.Point(265, 142);
            this.tb_kobetu_meisai.Name = "tb_kobetu_meisai";
            this.tb_kobetu_meisai.SelectedIndex = 0;
            this.tb_kobetu_meisai.Size = new System.Drawing.Size(469, 216);
            this.tb_kobetu_meisai.TabIndex = 41;
            // 
            // tb_ko_meisai
            // 
            this.tb_ko_meisai.Controls.Add(this.pl_uriden);
            this.tb_ko_meisai.Location = new System.Drawing.Point(4, 21);
            this.tb_ko_meisai.Name = "tb_ko_meisai";
            this.tb_ko_meisai.Padding = new System.Windows.Forms.Padding(3);
            this.tb_ko_meisai.Size = new System.Drawing.Size(461, 191);
            this.tb_ko_meisai.TabIndex = 0;
            this.tb_ko_meisai.Text = "該当売上伝票番号";
            this.tb_ko_meisai.UseVisualStyleBackColor = true;
            // 
            // tb_ko_ikatulist
            // 
            this.tb_ko_ikatulist.Controls.Add(this.lastymd);
            this.tb_ko_ikatulist.Controls.Add(this.pl_ikatu_ko);
            this.tb_ko_ikatulist.Location = new System.Drawing.Point(4, 21);
            this.tb_ko_ikatulist.Name = "tb_ko_ikatulist";
            this.tb_ko_ikatulist.Padding = new System.Windows.Forms.Padding(3);
            this.tb_ko_ikatulist.Size = new System.Drawing.Size(461, 191);
            this.tb_ko_ikatulist.TabIndex = 1;
            this.tb_ko_ikatulist.Text = "一括請求　個店リスト";
            this.tb_ko_ikatulist.UseVisualStyleBackColor = true;
            // 
            // lastymd
            // 
            this.lastymd.BackColor = System.Drawing.Color.IndianRed;
            this.lastymd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lastymd.Location = new System.Drawing.Point(454, 0);
            this.lastymd.Name = "lastymd";
            this.lastymd.Size = new System.Drawing.Size(52, 19);
            this.lastymd.TabIndex = 1;
            this.lastymd.Visible = false;
            // 
            // pl_ikatu_ko
            // 
            this.pl_ikatu_ko.Controls.Add(this.label10);
            this.pl_ikatu_ko.Controls.Add(this.label6);
            this.pl_ikatu_ko.Controls.Add(this.label5);
            this.pl_ikatu_ko.Controls.Add(this.label4);
            this.pl_ikatu_ko.Controls.Add(this.lab_kolist_ymd);
            this.pl_ikatu_ko.Controls.Add(this.lab_kolist_seino);
            this.pl_ikatu_ko.Controls.Add(this.lab_kolist_kin);
            this.pl_ikatu_ko.Controls.Add(this.hyou_kolist);
            this.pl_ikatu_ko.Controls.Add(this.lab_kolist_seikyuinfo);
            this.pl_ikatu_ko.Location = new System.Drawing.Point(6, 6);
            this.pl_ikatu_ko.Name = "pl_ikatu_ko";
            this.pl_ikatu_ko.Size = new System.Drawing.Size(450, 176);
            this.pl_ikatu_ko.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Pink;
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.Location = new System.Drawing.Point(212, 19);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(78, 18);
            this.label10.TabIndex = 2;
            this.label10.Text = "請求締日";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Pink;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Location = new System.Drawing.Point(289, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 20);
            this.label6.TabIndex = 2;
            this.label6.Text = "請求金額";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Pink;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Location = new System.Drawing.Point(3, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 20);
            this.label5.TabIndex = 2;
            this.label5.Text = "請求先";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Pink;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Location = new System.Drawing.Point(3, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 18);
            this.label4.TabIndex = 2;
            this.label4.Text = "締請求書番号";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_kolist_ymd
            // 
            this.lab_kolist_ymd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_kolist_ymd.Location = new System.Drawing.Point(289, 19);
            this.lab_kolist_ymd.Name = "lab_kolist_ymd";
            this.lab_kolist_ymd.Size = new System.Drawing.Size(151, 18);
            this.lab_kolist_ymd.TabIndex = 2;
            this.lab_kolist_ymd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_kolist_seino
            // 
            this.lab_kolist_seino.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_kolist_seino.Location = new System.Drawing.Point(96, 19);
            this.lab_kolist_seino.Name = "lab_kolist_seino";
            this.lab_kolist_seino.Size = new System.Drawing.Size(117, 18);
            this.lab_kolist_seino.TabIndex = 2;
            this.lab_kolist_seino.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_kolist_kin
            // 
            this.lab_kolist_kin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_kolist_kin.Location = new System.Drawing.Point(353, 0);
            this.lab_kolist_kin.Name = "lab_kolist_kin";
            this.lab_kolist_kin.Size = new System.Drawing.Size(87, 20);
            this.lab_kolist_kin.TabIndex = 2;
            this.lab_kolist_kin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // hyou_kolist
            // 
            this.hyou_kolist.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.hyou_kolist.Location = new System.Drawing.Point(3, 38);
            this.hyou_kolist.Name = "hyou_kolist";
            this.hyou_kolist.RowTemplate.Height = 21;
            this.hyou_kolist.Size = new System.Drawing.Size(438, 135);
            this.hyou_kolist.TabIndex = 1;
            this.hyou_kolist.Visible = false;
            this.hyou_kolist.MouseLeave += new System.EventHandler(this.キー操作ヘルプ削除_MouseLeave);
            this.hyou_kolist.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.一括請求_個店選択表示処理_CellClick);
            this.hyou_kolist.MouseEnter += new System.EventHandler(this.キー操作ヘルプ表示_MouseEnter);
            // 
            // lab_kolist_seikyuinfo
            // 
            this.lab_kolist_seikyuinfo.BackColor = System.Drawing.Color.MistyRose;
            this.lab_kolist_seikyuinfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_kolist_seikyuinfo.Location = new System.Drawing.Point(73, 0);
            this.lab_kolist_seikyuinfo.Name = "lab_kolist_seikyuinfo";
            this.lab_kolist_seikyuinfo.Size = new System.Drawing.Size(217, 20);
            this.lab_kolist_seikyuinfo.TabIndex = 0;
            this.lab_kolist_seikyuinfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tab_ichi
            // 
            this.tab_ichi.Controls.Add(this.label9);
            this.tab_ichi.Controls.Add(this.lab_bt_ichitou);
            this.tab_ichi.Controls.Add(this.gb_ikatu_chusyutu);
            this.tab_ichi.Controls.Add(this.lab_msg_ikatu);
            this.tab_ichi.Controls.Add(this.label8);
            this.tab_ichi.Controls.Add(this.label7);
            this.tab_ichi.Controls.Add(this.label3);
            this.tab_ichi.Controls.Add(this.calendarPicker);
            this.tab_ichi.Controls.Add(this.txt_ichi_ent);
            this.tab_ichi.Controls.Add(this.cb_ichi_dd);
            this.tab_ichi.Controls.Add(this.cb_ichi_mm);
            this.tab_ichi.Controls.Add(this.cb_ichi_yyyy);
            this.tab_ichi.Controls.Add(this.cb_ichi_kouza);
            this.tab_ichi.Controls.Add(this.cb_ichi_kaisyu);
            this.tab_ichi.Controls.Add(this.lab_bt_ichichu);
            this.tab_ichi.Controls.Add(this.label2);
            this.tab_ichi.Controls.Add(this.label1);
            this.tab_ichi.Controls.Add(this.DateText);
            this.tab_ichi.Controls.Add(this.Grid);
            this.tab_ichi.Location = new System.Drawing.Point(4, 21);
            this.tab_ichi.Name = "tab_ichi";
            this.tab_ichi.Padding = new System.Windows.Forms.Padding(3);
            this.tab_ichi.Size = new System.Drawing.Size(887, 437);
            this.tab_ichi.TabIndex = 1;
            this.tab_ichi.Text = "一覧入力画面";
            this.tab_ichi.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Pink;
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.Location = new System.Drawing.Point(478, 60);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(14, 13);
            this.label9.TabIndex = 44;
            this.label9.MouseEnter += new System.EventHandler(this.キー操作ヘルプ表示_MouseEnter);
            // 
            // lab_bt_ichitou
            // 
            this.lab_bt_ichitou.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_ichitou.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_ichitou.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_ichitou.Location = new System.Drawing.Point(461, 4);
            this.lab_bt_ichitou.Name = "lab_bt_ichitou";
            this.lab_bt_ichitou.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_ichitou.TabIndex = 43;
            this.lab_bt_ichitou.Text = "伝票登録\r\n[F12]";
            this.lab_bt_ichitou.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_ichitou.MouseLeave += new System.EventHandler(this.lab_bt_dentou_MouseLeave);
            this.lab_bt_ichitou.Click += new System.EventHandler(this.lab_bt_dentou_Click);
            this.lab_bt_ichitou.MouseEnter += new System.EventHandler(this.lab_bt_dentou_MouseEnter);
            // 
            // gb_ikatu_chusyutu
            // 
            this.gb_ikatu_chusyutu.Controls.Add(this.cb_ikatu_chu_sumi);
            this.gb_ikatu_chusyutu.Controls.Add(this.rb_ikatu_chu_all);
            this.gb_ikatu_chusyutu.Controls.Add(this.rb_ikatu_chu_last);
            this.gb_ikatu_chusyutu.Location = new System.Drawing.Point(668, 4);
            this.gb_ikatu_chusyutu.Name = "gb_ikatu_chusyutu";
            this.gb_ikatu_chusyutu.Size = new System.Drawing.Size(212, 50);
            this.gb_ikatu_chusyutu.TabIndex = 42;
            this.gb_ikatu_chusyutu.TabStop = false;
            this.gb_ikatu_chusyutu.Text = "抽出表示方法";
            // 
            // cb_ikatu_chu_sumi
            // 
            this.cb_ikatu_chu_sumi.AutoSize = true;
            this.cb_ikatu_chu_sumi.Location = new System.Drawing.Point(99, 30);
            this.cb_ikatu_chu_sumi.Name = "cb_ikatu_chu_sumi";
            this.cb_ikatu_chu_sumi.Size = new System.Drawing.Size(112, 16);
            this.cb_ikatu_chu_sumi.TabIndex = 42;
            this.cb_ikatu_chu_sumi.Text = "入金済も表示する";
            this.cb_ikatu_chu_sumi.UseVisualStyleBackColor = true;
            this.cb_ikatu_chu_sumi.CheckedChanged += new System.EventHandler(this.cb_ikatu_chu_sumi_CheckedChanged);
            // 
            // rb_ikatu_chu_all
            // 
            this.rb_ikatu_chu_all.AutoSize = true;
            this.rb_ikatu_chu_all.Location = new System.Drawing.Point(6, 29);
            this.rb_ikatu_chu_all.Name = "rb_ikatu_chu_all";
            this.rb_ikatu_chu_all.Size = new System.Drawing.Size(87, 16);
            this.rb_ikatu_chu_all.TabIndex = 41;
            this.rb_ikatu_chu_all.Text = "全て表示する";
            this.rb_ikatu_chu_all.UseVisualStyleBackColor = true;
            this.rb_ikatu_chu_all.CheckedChanged += new System.EventHandler(this.rb_ikatu_chu_last_CheckedChanged);
            // 
            // rb_ikatu_chu_last
            // 
            this.rb_ikatu_chu_last.AutoSize = true;
            this.rb_ikatu_chu_last.Checked = true;
            this.rb_ikatu_chu_last.Location = new System.Drawing.Point(6, 13);
            this.rb_ikatu_chu_last.Name = "rb_ikatu_chu_last";
            this.rb_ikatu_chu_last.Size = new System.Drawing.Size(143, 16);
            this.rb_ikatu_chu_last.TabIndex = 41;
            this.rb_ikatu_chu_last.TabStop = true;
            this.rb_ikatu_chu_last.Text = "最後に発行したのみ表示";
            this.rb_ikatu_chu_last.UseVisualStyleBackColor = true;
            this.rb_ikatu_chu_last.CheckedChanged += new System.EventHandler(this.rb_ikatu_chu_last_CheckedChanged);
            // 
            // lab_msg_ikatu
            // 
            this.lab_msg_ikatu.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_msg_ikatu.ForeColor = System.Drawing.Color.Red;
            this.lab_msg_ikatu.Location = new System.Drawing.Point(279, 34);
            this.lab_msg_ikatu.Name = "lab_msg_ikatu";
            this.lab_msg_ikatu.Size = new System.Drawing.Size(208, 24);
            this.lab_msg_ikatu.TabIndex = 40;
            this.lab_msg_ikatu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(498, 61);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(138, 12);
            this.label8.TabIndex = 40;
            this.label8.Text = "で色塗り潰し表示されます。";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(384, 61);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(93, 12);
            this.label7.TabIndex = 40;
            this.label7.Text = "・一括請求の場合";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(370, 12);
            this.label3.TabIndex = 40;
            this.label3.Text = "・下記の表で空白の日付欄をクリックした時↑「入力用日付」が表示されます。";
            // 
            // calendarPicker
            // 
            this.calendarPicker.CalendarForeColor = System.Drawing.Color.Black;
            this.calendarPicker.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.calendarPicker.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.calendarPicker.Location = new System.Drawing.Point(256, 35);
            this.calendarPicker.Name = "calendarPicker";
            this.calendarPicker.Size = new System.Drawing.Size(17, 22);
            this.calendarPicker.TabIndex = 28;
            this.calendarPicker.CloseUp += new System.EventHandler(this.car4_CloseUp);
            // 
            // txt_ichi_ent
            // 
            this.txt_ichi_ent.BackColor = System.Drawing.Color.LightCyan;
            this.txt_ichi_ent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_ichi_ent.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_ichi_ent.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_ichi_ent.Location = new System.Drawing.Point(497, 38);
            this.txt_ichi_ent.Name = "txt_ichi_ent";
            this.txt_ichi_ent.Size = new System.Drawing.Size(75, 20);
            this.txt_ichi_ent.TabIndex = 39;
            this.txt_ichi_ent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ichi_ent.Visible = false;
            this.txt_ichi_ent.TextChanged += new System.EventHandler(this.txt_ichi_ent_TextChanged);
            this.txt_ichi_ent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_ichi_ent_KeyDown);
            this.txt_ichi_ent.Leave += new System.EventHandler(this.一括リスト_ロストフォーカス_Leave);
            // 
            // cb_ichi_dd
            // 
            this.cb_ichi_dd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ichi_dd.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cb_ichi_dd.FormattingEnabled = true;
            this.cb_ichi_dd.Location = new System.Drawing.Point(301, 4);
            this.cb_ichi_dd.Name = "cb_ichi_dd";
            this.cb_ichi_dd.Size = new System.Drawing.Size(64, 24);
            this.cb_ichi_dd.TabIndex = 38;
            this.cb_ichi_dd.MouseEnter += new System.EventHandler(this.キー操作ヘルプ表示_MouseEnter);
            this.cb_ichi_dd.MouseLeave += new System.EventHandler(this.キー操作ヘルプ削除_MouseLeave);
            // 
            // cb_ichi_mm
            // 
            this.cb_ichi_mm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ichi_mm.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cb_ichi_mm.FormattingEnabled = true;
            this.cb_ichi_mm.Location = new System.Drawing.Point(226, 4);
            this.cb_ichi_mm.Name = "cb_ichi_mm";
            this.cb_ichi_mm.Size = new System.Drawing.Size(74, 24);
            this.cb_ichi_mm.TabIndex = 38;
            this.cb_ichi_mm.MouseEnter += new System.EventHandler(this.キー操作ヘルプ表示_MouseEnter);
            this.cb_ichi_mm.MouseLeave += new System.EventHandler(this.キー操作ヘルプ削除_MouseLeave);
            // 
            // cb_ichi_yyyy
            // 
            this.cb_ichi_yyyy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ichi_yyyy.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cb_ichi_yyyy.FormattingEnabled = true;
            this.cb_ichi_yyyy.Location = new System.Drawing.Point(126, 4);
            this.cb_ichi_yyyy.Name = "cb_ichi_yyyy";
            this.cb_ichi_yyyy.Size = new System.Drawing.Size(99, 24);
            this.cb_ichi_yyyy.TabIndex = 38;
            this.cb_ichi_yyyy.MouseEnter += new System.EventHandler(this.キー操作ヘルプ表示_MouseEnter);
            this.cb_ichi_yyyy.MouseLeave += new System.EventHandler(this.キー操作ヘルプ削除_MouseLeave);
            // 
            // cb_ichi_kouza
            // 
            this.cb_ichi_kouza.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ichi_kouza.FormattingEnabled = true;
            this.cb_ichi_kouza.Location = new System.Drawing.Point(644, 38);
            this.cb_ichi_kouza.Name = "cb_ichi_kouza";
            this.cb_ichi_kouza.Size = new System.Drawing.Size(164, 20);
            this.cb_ichi_kouza.TabIndex = 37;
            this.cb_ichi_kouza.Visible = false;
            this.cb_ichi_kouza.SelectedIndexChanged += new System.EventHandler(this.一括_リスト口座_SelectedIndexChanged);
            this.cb_ichi_kouza.Leave += new System.EventHandler(this.一括リスト_ロストフォーカス_Leave);
            // 
            // cb_ichi_kaisyu
            // 
            this.cb_ichi_kaisyu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ichi_kaisyu.FormattingEnabled = true;
            this.cb_ichi_kaisyu.Location = new System.Drawing.Point(578, 38);
            this.cb_ichi_kaisyu.Name = "cb_ichi_kaisyu";
            this.cb_ichi_kaisyu.Size = new System.Drawing.Size(60, 20);
            this.cb_ichi_kaisyu.TabIndex = 37;
            this.cb_ichi_kaisyu.Visible = false;
            this.cb_ichi_kaisyu.SelectedIndexChanged += new System.EventHandler(this.一括_リスト回収方法_SelectedIndexChanged);
            this.cb_ichi_kaisyu.Leave += new System.EventHandler(this.一括リスト_ロストフォーカス_Leave);
            // 
            // lab_bt_ichichu
            // 
            this.lab_bt_ichichu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_ichichu.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_ichichu.ForeColor = System.Drawing.Color.Black;
            this.lab_bt_ichichu.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_ichichu.Location = new System.Drawing.Point(375, 3);
            this.lab_bt_ichichu.Name = "lab_bt_ichichu";
            this.lab_bt_ichichu.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_ichichu.TabIndex = 36;
            this.lab_bt_ichichu.Text = "一覧表示\r\n[F9]";
            this.lab_bt_ichichu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_ichichu.MouseLeave += new System.EventHandler(this.lab_bt_dentou_MouseLeave);
            this.lab_bt_ichichu.Click += new System.EventHandler(this.lab_bt_dentou_Click);
            this.lab_bt_ichichu.MouseEnter += new System.EventHandler(this.lab_bt_dentou_MouseEnter);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Green;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(6, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(118, 23);
            this.label2.TabIndex = 27;
            this.label2.Text = "請求書発行日";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Green;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(7, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(117, 23);
            this.label1.TabIndex = 27;
            this.label1.Text = "入力用日付";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DateText
            // 
            this.DateText.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DateText.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.DateText.Location = new System.Drawing.Point(126, 35);
            this.DateText.Name = "ymd4";
            this.DateText.Size = new System.Drawing.Size(130, 23);
            this.DateText.TabIndex = 26;
            this.DateText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.DateText.MouseLeave += new System.EventHandler(this.キー操作ヘルプ削除_MouseLeave);
            this.DateText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.denno_KeyDown);
            this.DateText.Leave += new System.EventHandler(this.ymd1_Leave);
            this.DateText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.denno_KeyPress);
            this.DateText.Enter += new System.EventHandler(this.denno_Enter);
            this.DateText.MouseEnter += new System.EventHandler(this.キー操作ヘルプ表示_MouseEnter);
            // 
            // Grid
            // 
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Location = new System.Drawing.Point(6, 79);
            this.Grid.Name = "Grid";
            this.Grid.RowTemplate.Height = 21;
            this.Grid.Size = new System.Drawing.Size(875, 352);
            this.Grid.TabIndex = 0;
            this.Grid.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hyou_Scroll);
            this.Grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.hyou_CellClick);
            // 
            // entnyusyukin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(998, 646);
            this.ControlBox = false;
            this.Controls.Add(this.tab_main);
            this.Controls.Add(this.trntext);
            this.Controls.Add(this.lab_midasi);
            this.Controls.Add(this.pl_msg_ms);
            this.Controls.Add(this.lab_bt_end);
            this.Controls.Add(this.lab_bt_gamencls);
            this.KeyPreview = true;
            this.Name = "entnyusyukin";
            this.Load += new System.EventHandler(this.entnyusyukin_Load);
            this.SizeChanged += new System.EventHandler(this.entnyusyukin_SizeChanged);
            this.Activated += new System.EventHandler(this.entnyusyukin_Activated);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.共通キー操作);
            this.pl_msg_ms.ResumeLayout(false);
            this.pl_tegata.ResumeLayout(false);
            this.pl_tegata.PerformLayout();
            this.pl_uriden.ResumeLayout(false);
            this.tab_main.ResumeLayout(false);
            this.tab_kobetu.ResumeLayout(false);
            this.tab_kobetu.PerformLayout();
            this.tb_kobetu_meisai.ResumeLayout(false);
            this.tb_ko_meisai.ResumeLayout(false);
            this.tb_ko_ikatulist.ResumeLayout(false);
            this.pl_ikatu_ko.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hyou_kolist)).EndInit();
            this.tab_ichi.ResumeLayout(false);
            this.tab_ichi.PerformLayout();
            this.gb_ikatu_chusyutu.ResumeLayout(false);
            this.gb_ikatu_chusyutu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox seikyuno;
        private System.Windows.Forms.TextBox TransactionDate;
        private System.Windows.Forms.Label lab_01;
        private System.Windows.Forms.Label lab_02;
        private System.Windows.Forms.TextBox InvoiceDate;
        private System.Windows.Forms.TextBox CustomerCode;
        private System.Windows.Forms.Label lab_03;
        private System.Windows.Forms.Label lab_04;
        private System.Windows.Forms.TextBox UnitPrice;
        private System.Windows.Forms.TextBox sousai;
        private System.Windows.Forms.TextBox Quantity;
        private System.Windows.Forms.Label lab_05;
        private System.Windows.Forms.TextBox nemasi;
        private System.Windows.Forms.Label lab_06;
        private System.Windows.Forms.Label lab_07;
        private System.Windows.Forms.Label lab_08;
        private System.Windows.Forms.TextBox furikomi;
        private System.Windows.Forms.Label lab_09;
        private System.Windows.Forms.TextBox Total;
        private System.Windows.Forms.Label lab_11;
        private System.Windows.Forms.TextBox sagaku;
        private System.Windows.Forms.Label lab_12;
        private System.Windows.Forms.TextBox PostingDate;
        private System.Windows.Forms.Label lab_13;
        private System.Windows.Forms.Label lab_14;
        private System.Windows.Forms.Label lab_15;
        private System.Windows.Forms.TextBox Remarks;
        private System.Windows.Forms.Label lab_16;
        private System.Windows.Forms.ComboBox cb_kaisyu;
        private System.Windows.Forms.ComboBox accountCombo;
        private System.Windows.Forms.Label lab_koname;
        private System.Windows.Forms.TextBox PaymentMethod;
        private System.Windows.Forms.TextBox BankAccount;
        private System.Windows.Forms.DateTimePicker car1;
        private System.Windows.Forms.DateTimePicker car2;
        private System.Windows.Forms.DateTimePicker car3;
        private System.Windows.Forms.TextBox trntext;
        private System.Windows.Forms.Label lab_top_a;
        private System.Windows.Forms.Label lab_00;
        private System.Windows.Forms.TextBox sonota;
        private System.Windows.Forms.Label lab_10;
        private System.Windows.Forms.Label CreatedAtLabel;
        private System.Windows.Forms.Label UpdatedAtLabel;
        private System.Windows.Forms.Label lab_midasi;
        private System.Windows.Forms.Label lab_bt_end;
        private System.Windows.Forms.Label lab_bt_denken;
        private System.Windows.Forms.Label lab_bt_gamencls;
        private System.Windows.Forms.Label lab_bt_densaku;
        private System.Windows.Forms.Label lab_bt_dentou;
        private System.Windows.Forms.Panel pl_msg_ms;
        private System.Windows.Forms.Label lab_komento;
        private System.Windows.Forms.Label lab_denno;
        private System.Windows.Forms.Panel pl_tegata;
        private System.Windows.Forms.ListBox list_uriden;
        private System.Windows.Forms.Label lab_list_uriden;
        private System.Windows.Forms.Panel pl_uriden;
        private System.Windows.Forms.TabControl tab_main;
        private System.Windows.Forms.TabPage tab_kobetu;
        private System.Windows.Forms.TabControl tb_kobetu_meisai;
        private System.Windows.Forms.TabPage tb_ko_meisai;
        private System.Windows.Forms.TabPage tb_ko_ikatulist;
        private System.Windows.Forms.Label lastymd;
        private System.Windows.Forms.Panel pl_ikatu_ko;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lab_kolist_ymd;
        private System.Windows.Forms.Label lab_kolist_seino;
        private System.Windows.Forms.Label lab_kolist_kin;
        private System.Windows.Forms.DataGridView hyou_kolist;
        private System.Windows.Forms.Label lab_kolist_seikyuinfo;
        private System.Windows.Forms.TabPage tab_ichi;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lab_bt_ichitou;
        private System.Windows.Forms.GroupBox gb_ikatu_chusyutu;
        private System.Windows.Forms.CheckBox cb_ikatu_chu_sumi;
        private System.Windows.Forms.RadioButton rb_ikatu_chu_all;
        private System.Windows.Forms.RadioButton rb_ikatu_chu_last;
        private System.Windows.Forms.Label lab_msg_ikatu;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker calendarPicker;
        private System.Windows.Forms.TextBox txt_ichi_ent;
        private System.Windows.Forms.ComboBox cb_ichi_dd;
        private System.Windows.Forms.ComboBox cb_ichi_mm;
        private System.Windows.Forms.ComboBox cb_ichi_yyyy;
        private System.Windows.Forms.ComboBox cb_ichi_kouza;
        private System.Windows.Forms.ComboBox cb_ichi_kaisyu;
        private System.Windows.Forms.Label lab_bt_ichichu;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox DateText;
        private System.Windows.Forms.DataGridView Grid;
    }
}
