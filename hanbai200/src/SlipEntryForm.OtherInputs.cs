namespace hanbai200 {
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class SlipEntryForm : Form {
        // Methods
        private void txt_sonota04_Enter(object sender, EventArgs e) {
            int num = 0;
            switch (Conversions.ToInteger(clfun.g_kihon.gamenno)) {
                case 0x65:
                    num = 2;
                    break;

                case 0x66:
                    num = 1;
                    break;

                case 0x67:
                    num = 3;
                    break;

                case 0xc9:
                    num = 4;
                    break;

                case 0xca:
                    num = 5;
                    break;
            }
            int num2 = Convert.ToInt16(clfun.Val(Strings.Mid(Conversions.ToString(((TextBox)sender).Name), 11, 2)));
            if ((clfun.g_submeisai.項目データタイプ[num, num2] >= 2) && (clfun.g_submeisai.項目データタイプ[num, num2] <= 4)) {
                ((TextBox)sender).Text = Conversions.ToString(RuntimeHelpers.GetObjectValue(((TextBox)sender).Tag));
            }
        }

        private void txt_sonota04_Leave(object sender, EventArgs e) {
            int num = 0;
            switch (Conversions.ToInteger(clfun.g_kihon.gamenno)) {
                case 0x65:
                    num = 2;
                    break;

                case 0x66:
                    num = 1;
                    break;

                case 0x67:
                    num = 3;
                    break;

                case 0xc9:
                    num = 4;
                    break;

                case 0xca:
                    num = 5;
                    break;
            }
            switch (Conversions.ToString(((TextBox)sender).Name)) {
                case "txt_sonota01":
                    clfun.g_den_top.サブ明細項目01 = ((TextBox)sender).Text;
                    if ((clfun.g_submeisai.項目データタイプ[num, 1] >= 2) && (clfun.g_submeisai.項目データタイプ[num, 1] <= 4)) {
                        ((TextBox)sender).Text = clfun.dateent(Conversions.ToString(((TextBox)sender).Text), 0x63, 0);
                        ((TextBox)sender).Tag = clfun.datehtos(Conversions.ToString(((TextBox)sender).Text));
                        if (Operators.CompareString(Conversions.ToString(((TextBox)sender).Tag), "0", false) == 0) {
                            ((TextBox)sender).Tag = "";
                        }
                        clfun.g_den_top.サブ明細項目01 = Conversions.ToString(((TextBox)sender).Tag);
                    }
                    return;

                case "txt_sonota02":
                    clfun.g_den_top.サブ明細項目02 = ((TextBox)sender).Text;
                    if ((clfun.g_submeisai.項目データタイプ[num, 2] >= 2) && (clfun.g_submeisai.項目データタイプ[num, 2] <= 4)) {
                        ((TextBox)sender).Text = clfun.dateent(Conversions.ToString(((TextBox)sender).Text), 0x63, 0);
                        ((TextBox)sender).Tag = clfun.datehtos(Conversions.ToString(((TextBox)sender).Text));
                        if (Operators.CompareString(Conversions.ToString(((TextBox)sender).Tag), "0", false) == 0) {
                            ((TextBox)sender).Tag = "";
                        }
                        clfun.g_den_top.サブ明細項目02 = Conversions.ToString(((TextBox)sender).Tag);
                    }
                    return;

                case "txt_sonota03":
                    clfun.g_den_top.サブ明細項目03 = ((TextBox)sender).Text;
                    if ((clfun.g_submeisai.項目データタイプ[num, 3] >= 2) && (clfun.g_submeisai.項目データタイプ[num, 3] <= 4)) {
                        ((TextBox)sender).Text = clfun.dateent(Conversions.ToString(((TextBox)sender).Text), 0x63, 0);
                        ((TextBox)sender).Tag = clfun.datehtos(Conversions.ToString(((TextBox)sender).Text));
                        if (Operators.CompareString(Conversions.ToString(((TextBox)sender).Tag), "0", false) == 0) {
                            ((TextBox)sender).Tag = "";
                        }
                        clfun.g_den_top.サブ明細項目03 = Conversions.ToString(((TextBox)sender).Tag);
                    }
                    return;

                case "txt_sonota04":
                    clfun.g_den_top.サブ明細項目04 = ((TextBox)sender).Text;
                    if ((clfun.g_submeisai.項目データタイプ[num, 4] >= 2) && (clfun.g_submeisai.項目データタイプ[num, 4] <= 4)) {
                        ((TextBox)sender).Text = clfun.dateent(Conversions.ToString(((TextBox)sender).Text), 0x63, 0);
                        ((TextBox)sender).Tag = clfun.datehtos(Conversions.ToString(((TextBox)sender).Text));
                        if (Operators.CompareString(Conversions.ToString(((TextBox)sender).Tag), "0", false) == 0) {
                            ((TextBox)sender).Tag = "";
                        }
                        clfun.g_den_top.サブ明細項目04 = Conversions.ToString(((TextBox)sender).Tag);
                    }
                    return;

                case "txt_sonota05":
                    clfun.g_den_top.サブ明細項目05 = ((TextBox)sender).Text;
                    if ((clfun.g_submeisai.項目データタイプ[num, 5] >= 2) && (clfun.g_submeisai.項目データタイプ[num, 5] <= 4)) {
                        ((TextBox)sender).Text = clfun.dateent(Conversions.ToString(((TextBox)sender).Text), 0x63, 0);
                        ((TextBox)sender).Tag = clfun.datehtos(Conversions.ToString(((TextBox)sender).Text));
                        if (Operators.CompareString(Conversions.ToString(((TextBox)sender).Tag), "0", false) == 0) {
                            ((TextBox)sender).Tag = "";
                        }
                        clfun.g_den_top.サブ明細項目05 = Conversions.ToString(((TextBox)sender).Tag);
                    }
                    return;

                case "txt_sonota06":
                    clfun.g_den_top.サブ明細項目06 = ((TextBox)sender).Text;
                    if ((clfun.g_submeisai.項目データタイプ[num, 6] >= 2) && (clfun.g_submeisai.項目データタイプ[num, 6] <= 4)) {
                        ((TextBox)sender).Text = clfun.dateent(Conversions.ToString(((TextBox)sender).Text), 0x63, 0);
                        ((TextBox)sender).Tag = clfun.datehtos(Conversions.ToString(((TextBox)sender).Text));
                        if (Operators.CompareString(Conversions.ToString(((TextBox)sender).Tag), "0", false) == 0) {
                            ((TextBox)sender).Tag = "";
                        }
                        clfun.g_den_top.サブ明細項目06 = Conversions.ToString(((TextBox)sender).Tag);
                    }
                    return;

                case "txt_sonota07":
                    clfun.g_den_top.サブ明細項目07 = ((TextBox)sender).Text;
                    if ((clfun.g_submeisai.項目データタイプ[num, 7] >= 2) && (clfun.g_submeisai.項目データタイプ[num, 7] <= 4)) {
                        ((TextBox)sender).Text = clfun.dateent(Conversions.ToString(((TextBox)sender).Text), 0x63, 0);
                        ((TextBox)sender).Tag = clfun.datehtos(Conversions.ToString(((TextBox)sender).Text));
                        if (Operators.CompareString(Conversions.ToString(((TextBox)sender).Tag), "0", false) == 0) {
                            ((TextBox)sender).Tag = "";
                        }
                        clfun.g_den_top.サブ明細項目07 = Conversions.ToString(((TextBox)sender).Tag);
                    }
                    return;

                case "txt_sonota08":
                    clfun.g_den_top.サブ明細項目08 = ((TextBox)sender).Text;
                    if ((clfun.g_submeisai.項目データタイプ[num, 8] >= 2) && (clfun.g_submeisai.項目データタイプ[num, 8] <= 4)) {
                        ((TextBox)sender).Text = clfun.dateent(Conversions.ToString(((TextBox)sender).Text), 0x63, 0);
                        ((TextBox)sender).Tag = clfun.datehtos(Conversions.ToString(((TextBox)sender).Text));
                        if (Operators.CompareString(Conversions.ToString(((TextBox)sender).Tag), "0", false) == 0) {
                            ((TextBox)sender).Tag = "";
                        }
                        clfun.g_den_top.サブ明細項目08 = Conversions.ToString(((TextBox)sender).Tag);
                    }
                    return;

                case "txt_sonota09":
                    clfun.g_den_top.サブ明細項目09 = ((TextBox)sender).Text;
                    if ((clfun.g_submeisai.項目データタイプ[num, 9] >= 2) && (clfun.g_submeisai.項目データタイプ[num, 9] <= 4)) {
                        ((TextBox)sender).Text = clfun.dateent(Conversions.ToString(((TextBox)sender).Text), 0x63, 0);
                        ((TextBox)sender).Tag = clfun.datehtos(Conversions.ToString(((TextBox)sender).Text));
                        if (Operators.CompareString(Conversions.ToString(((TextBox)sender).Tag), "0", false) == 0) {
                            ((TextBox)sender).Tag = "";
                        }
                        clfun.g_den_top.サブ明細項目09 = Conversions.ToString(((TextBox)sender).Tag);
                    }
                    return;

                case "txt_sonota10":
                    clfun.g_den_top.サブ明細項目10 = ((TextBox)sender).Text;
                    if ((clfun.g_submeisai.項目データタイプ[num, 10] >= 2) && (clfun.g_submeisai.項目データタイプ[num, 10] <= 4)) {
                        ((TextBox)sender).Text = clfun.dateent(Conversions.ToString(((TextBox)sender).Text), 0x63, 0);
                        ((TextBox)sender).Tag = clfun.datehtos(Conversions.ToString(((TextBox)sender).Text));
                        if (Operators.CompareString(Conversions.ToString(((TextBox)sender).Tag), "0", false) == 0) {
                            ((TextBox)sender).Tag = "";
                        }
                        clfun.g_den_top.サブ明細項目10 = Conversions.ToString(((TextBox)sender).Tag);
                    }
                    return;
            }
        }

        private void txt_sonota04_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                int num = Convert.ToInt16(clfun.Val(Strings.Mid(Conversions.ToString(((TextBox)sender).Name), 11, 2)));
                this.トップ画面カーソル移動処理(num + 15, Conversions.ToString(e.KeyCode));
            }
            if (e.KeyCode != Keys.F1) {
                return;
            }
            string str = "uri";
            string text = ((TextBox)sender).Name.ToString();
            if ((clfun.g_kihon.gamenno >= 200) && (clfun.g_kihon.gamenno <= 299)) {
                str = "sii";
            }
            text = str + text.Substring(3);
            clfun.KenMasterFlag = text;
            new kenmst_easy().ShowDialog();
            if (Operators.CompareString(Conversions.ToString(clfun.KenMasterFlag), "", false) != 0) {
                ((TextBox)sender).Text = Conversions.ToString(RuntimeHelpers.GetObjectValue(clfun.KenMasterFlag));
            }
        }

        private void button1_Click_1(object sender, EventArgs e) {
            this.明細整列処理();
        }

        private void non_beep_KeyPress(object sender, KeyPressEventArgs e) {
            if ((e.KeyChar == '\r') || (e.KeyChar == '\x001b')) {
                e.Handled = true;
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
