/*
 * Prepares paper, printer, margins and column layouts for printing ResultGrid, then renders its
 * rows page by page, either portrait with all columns or landscape with columns split across
 * pages. 設定_項目サイズ picks a layout string by clfun.g_kihon.gamenno and 設定_表パラメータ設定 parses it into
 * p_set, whose rows give each printed column's type, left edge, right edge and width. 用紙設定処理
 * applies paper size and orientation to both PrinterConfig and SummaryPrintDocument, and the
 * preview buttons then show printPreviewDialog. Each page routine prints one page per call.
 * Between calls they carry their position in p_ji_hyouy (next row), pageColumnIndex (next column
 * block) and p_ji_page_su (page number), and reset all three when they report the last page.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace hanbai200
{
    public partial class SummaryForm : Form
    {
        /// <summary>
        /// Previews on A4 portrait; the paper is applied first because 用紙設定処理 writes both
        /// PrinterConfig and SummaryPrintDocument, which the preview draws from.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            用紙設定処理("A4", "tate");
            // Manual start position is required for Left and Top to take effect; with the other
            // FormStartPosition values WinForms recalculates the location when the dialog opens.
            printPreviewDialog.StartPosition = FormStartPosition.Manual;
            printPreviewDialog.Left = 20;
            printPreviewDialog.Top = 20;
            printPreviewDialog.Height = 700;
            printPreviewDialog.Width = 800;
            printPreviewDialog.ShowDialog();
        }
        //
        private void button4_Click(object sender, EventArgs e)
        {
            // Shows the page setup dialog modally; nothing here reads its result, so any change
            // takes effect only through the settings the dialog is bound to.
            pageSetupDialog.ShowDialog();
        }
        //
        private void button5_Click(object sender, EventArgs e)
        {
            // Unlike the other preview buttons, this one leaves paper and orientation as they are
            // and refreshes only the selected printer and the margins before previewing.
            print_共通初期設定();
            printPreviewDialog.StartPosition = FormStartPosition.Manual;
            printPreviewDialog.Left = 20;
            printPreviewDialog.Top = 20;
            printPreviewDialog.Height = 700;
            printPreviewDialog.Width = 800;
            printPreviewDialog.ShowDialog();
        }
        //
        private void button7_Click(object sender, EventArgs e)
        {
            // Same preview flow as button3_Click, but on A5 landscape.
            用紙設定処理("A5", "yoko");
            printPreviewDialog.StartPosition = FormStartPosition.Manual;
            printPreviewDialog.Left = 20;
            printPreviewDialog.Top = 20;
            printPreviewDialog.Height = 700;
            printPreviewDialog.Width = 800;
            printPreviewDialog.ShowDialog();
        }
        //
        private void print_共通初期設定()
        {
            // Convert.ToString returns an empty string for a null item, so with no printer
            // selected PrinterName keeps its current value. The printer must be set before
            // PrintableArea is read, because that area belongs to the chosen printer.
            if (System.Convert.ToString(cb_printer.SelectedItem) != "" && System.Convert.ToString(cb_printer.SelectedItem) != null)
            {
                PrinterConfig.PrinterName = System.Convert.ToString(cb_printer.SelectedItem);
            }
            double margin_left, margin_top;
            // PrintableArea is measured in hundredths of an inch, which is what
            // PrinterUnit.Display denotes.
            RectangleF printable_area = PrinterConfig.DefaultPageSettings.PrintableArea;
            // Converting to tenths of a millimetre and dividing by 10 gives millimetres. For
            // example, a left edge of 25 (0.25 inch) becomes 63.5 tenths, and then 6.35 mm.
            margin_left = PrinterUnitConvert.Convert((double)printable_area.Left, PrinterUnit.Display, PrinterUnit.TenthsOfAMillimeter) / 10d;
            margin_top = PrinterUnitConvert.Convert((double)PrinterConfig.DefaultPageSettings.PrintableArea.Top, PrinterUnit.Display, PrinterUnit.TenthsOfAMillimeter) / 10d;
            // Both margins go through clfun.f_端数処理 with arguments 0, 0 and are cast to int. The
            // top margin is stored in print_margin[0, 0] and the left margin in print_margin[0,
            // 2].
            print_margin[0, 0] = (int)clfun.f_端数処理(System.Convert.ToDecimal(margin_top), 0, 0);
            print_margin[0, 2] = (int)clfun.f_端数処理(System.Convert.ToDecimal(margin_left), 0, 0);
        }
        //
        private void 初期用紙設定()
        {
            // Only screens 2900, 2901 and 3003 start on A4 portrait; every other screen number,
            // including unknown ones, falls to A4 landscape.
            switch (clfun.g_kihon.gamenno)
            {
                case 2900:
                case 2901:
                case 3003:
                    用紙設定処理("A4", "tate");
                    break;
                default:
                    用紙設定処理("A4", "yoko");
                    break;
            }
        }
        //
        private void 設定_項目サイズ()
        {
            // Each entry has the form "type,left,right,width" and ends with ■. 設定_表パラメータ設定 turns
            // entry n into row n of p_set, and the trailing ■ leaves an empty segment that ends
            // the parse.
            string prm = "";
            switch (clfun.g_kihon.gamenno)
            {
                // Tracing one entry: "3,133,154,13" gives type 3 (right-aligned when printed),
                // left edge 133, right edge 154 and width 13. Type 2 is centred, and types 1 and
                // 11 print left-aligned.
                case 1001:
                case 1002:
                case 1003:
                    prm += "2,15,25,6■";
                    prm += "11,25,61,11■";
                    prm += "11,61,133,28■";
                    prm += "3,133,154,13■";
                    prm += "3,154,175,13■";
                    prm += "3,175,196,13■";
                    prm += "3,196,217,13■";
                    prm += "3,217,238,13■";
                    prm += "3,238,259,13■";
                    prm += "3,259,280,13■";
                    break;
                case 1004:
                    prm += "2,15,25,5■";
                    prm += "2,25,45,12■";
                    prm += "2,45,65,12■";
                    prm += "2,65,85,12■";
                    prm += "11,85,101,5■";
                    prm += "11,101,126,14■";
                    prm += "11,126,200,22■";
                    prm += "3,200,221,13■";
                    prm += "3,221,244,13■";
                    prm += "11,244,280,12■";
                    break;
                case 1005:
                    prm += "1,15,23,5■";
                    prm += "1,23,48,11■";
                    prm += "1,48,74,5■";
                    prm += "1,74,100,25■";
                    prm += "1,100,136,25■";
                    prm += "11,136,186,11■";
                    prm += "3,186,209,11■";
                    prm += "3,209,232,11■";
                    prm += "3,232,255,11■";
                    prm += "3,255,280,11■";
                    break;
                case 1006:
                    prm += "1,15,23,5■";
                    prm += "1,23,48,11■";
                    prm += "11,48,66,11■";
                    prm += "11,66,106,11■";
                    prm += "3,106,124,11■";
                    prm += "3,124,142,11■";
                    prm += "3,142,160,11■";
                    prm += "3,160,178,11■";
                    prm += "3,178,196,11■";
                    prm += "3,196,214,11■";
                    prm += "3,214,232,11■";
                    prm += "11,232,280,11■";
                    break;
                case 1007:
                case 1008:
                    prm += "1,15,23,5■";
                    prm += "1,23,48,11■";
                    prm += "1,48,74,11■";
                    prm += "11,74,95,6■";
                    prm += "1,95,131,20■";
                    prm += "11,131,181,25■";
                    prm += "3,181,204,11■";
                    prm += "3,204,227,11■";
                    prm += "3,227,250,11■";
                    prm += "3,250,273,11■";
                    break;
                // Screens 1009–1011 and 1012–1014 use identical layouts; the groups are listed
                // separately, so changing one leaves the other as it is.
                case 1009:
                case 1010:
                case 1011:
                    prm += "1,15,24,5■";
                    prm += "1,24,60,20■";
                    prm += "11,60,110,25■";
                    prm += "3,110,133,11■";
                    prm += "3,133,156,11■";
                    prm += "3,156,179,11■";
                    prm += "3,179,202,11■";
                    prm += "3,202,225,11■";
                    prm += "3,225,248,11■";
                    prm += "3,248,271,11■";
                    break;
                case 1012:
                case 1013:
                case 1014:
                    prm += "1,15,24,5■";
                    prm += "1,24,60,20■";
                    prm += "11,60,110,25■";
                    prm += "3,110,133,11■";
                    prm += "3,133,156,11■";
                    prm += "3,156,179,11■";
                    prm += "3,179,202,11■";
                    prm += "3,202,225,11■";
                    prm += "3,225,248,11■";
                    prm += "3,248,271,11■";
                    break;
                case 1018:
                    prm += "1,15,24,5■";
                    prm += "1,24,58,20■";
                    prm += "11,58,108,25■";
                    prm += "3,108,130,11■";
                    prm += "3,130,152,11■";
                    prm += "3,152,174,11■";
                    prm += "3,174,196,11■";
                    prm += "3,196,218,11■";
                    prm += "3,218,240,11■";
                    prm += "3,240,262,11■";
                    prm += "3,262,284,11■";
                    // A zero-width entry whose left and right edges are equal still takes a p_set
                    // row, so the rows keep lining up with grid column indexes in the portrait
                    // routine, which reads p_set by column number.
                    prm += "1,284,284,0■";
                    break;
                case 1019:
                    prm += "1,15,23,5■";
                    prm += "1,23,56,11■";
                    prm += "3,56,78,11■";
                    prm += "3,78,100,11■";
                    prm += "3,100,122,11■";
                    prm += "3,122,144,11■";
                    prm += "3,144,166,11■";
                    prm += "3,166,188,11■";
                    prm += "3,188,210,11■";
                    prm += "3,210,232,11■";
                    prm += "1,232,280,0■";
                    break;
                case 1021:
                case 1022:
                    prm += "1,15,23,5■";
                    prm += "11,24,54,10■";
                    prm += "11,55,85,10■";
                    prm += "11,86,116,10■";
                    prm += "3,116,138,11■";
                    prm += "3,138,160,11■";
                    prm += "3,160,182,11■";
                    break;
                // The 2001–2026 layouts repeat the 1001–1022 patterns case for case, and 4001–4004
                // repeat them again. Editing one copy does not change the others.
                case 2001:
                case 2002:
                case 2003:
                    prm += "2,15,25,6■";
                    prm += "11,25,61,11■";
                    prm += "11,61,133,28■";
                    prm += "3,133,154,13■";
                    prm += "3,154,175,13■";
                    prm += "3,175,196,13■";
                    prm += "3,196,217,13■";
                    prm += "3,217,238,13■";
                    prm += "3,238,259,13■";
                    prm += "3,259,280,13■";
                    break;
                case 2004:
                    prm += "2,15,25,5■";
                    prm += "2,25,45,12■";
                    prm += "2,45,65,12■";
                    prm += "2,65,85,12■";
                    prm += "11,85,101,5■";
                    prm += "11,101,126,14■";
                    prm += "11,126,200,22■";
                    prm += "3,200,221,13■";
                    prm += "3,221,244,13■";
                    prm += "11,244,280,12■";
                    break;
                case 2005:
                    prm += "1,15,23,5■";
                    prm += "1,23,48,11■";
                    prm += "1,48,74,5■";
                    prm += "1,74,100,25■";
                    prm += "1,100,136,25■";
                    prm += "11,136,186,11■";
                    prm += "3,186,209,11■";
                    prm += "3,209,232,11■";
                    prm += "3,232,255,11■";
                    prm += "3,255,280,11■";
                    break;
                case 2006:
                    prm += "1,15,23,5■";
                    prm += "1,23,48,11■";
                    prm += "11,48,66,11■";
                    prm += "11,66,106,11■";
                    prm += "3,106,124,11■";
                    prm += "3,124,142,11■";
                    prm += "3,142,160,11■";
                    prm += "3,160,178,11■";
                    prm += "3,178,196,11■";
                    prm += "3,196,214,11■";
                    prm += "3,214,232,11■";
                    prm += "11,232,280,11■";
                    break;
                case 2007:
                case 2008:
                    prm += "1,15,23,5■";
                    prm += "1,23,48,11■";
                    prm += "1,48,74,11■";
                    prm += "11,74,95,6■";
                    prm += "1,95,131,20■";
                    prm += "11,131,181,25■";
                    prm += "3,181,204,11■";
                    prm += "3,204,227,11■";
                    prm += "3,227,250,11■";
                    prm += "3,250,273,11■";
                    break;
                case 2009:
                case 2010:
                case 2011:
                    prm += "1,15,24,5■";
                    prm += "1,24,60,20■";
                    prm += "11,60,110,25■";
                    prm += "3,110,133,11■";
                    prm += "3,133,156,11■";
                    prm += "3,156,179,11■";
                    prm += "3,179,202,11■";
                    prm += "3,202,225,11■";
                    prm += "3,225,248,11■";
                    prm += "3,248,271,11■";
                    break;
                case 2012:
                case 2013:
                case 2014:
                    prm += "1,15,24,5■";
                    prm += "1,24,60,20■";
                    prm += "11,60,110,25■";
                    prm += "3,110,133,11■";
                    prm += "3,133,156,11■";
                    prm += "3,156,179,11■";
                    prm += "3,179,202,11■";
                    prm += "3,202,225,11■";
                    prm += "3,225,248,11■";
                    prm += "3,248,271,11■";
                    break;
                case 2015:
                case 2016:
                case 2017:
                    prm += "1,15,24,5■";
                    prm += "1,24,60,20■";
                    prm += "11,60,110,25■";
                    prm += "3,110,133,11■";
                    prm += "3,133,156,11■";
                    prm += "3,156,179,11■";
                    prm += "3,179,202,11■";
                    // Here the last three columns narrow to widths 8, 8 and 1, unlike the uniform
                    // width-11 columns of the neighbouring groups.
                    prm += "3,202,215,8■";
                    prm += "3,215,229,8■";
                    prm += "3,229,243,1■";
                    break;
                case 2018:
                    prm += "1,15,24,5■";
                    prm += "1,24,58,20■";
                    prm += "11,58,108,25■";
                    prm += "3,108,130,11■";
                    prm += "3,130,152,11■";
                    prm += "3,152,174,11■";
                    prm += "3,174,196,11■";
                    prm += "3,196,218,11■";
                    prm += "3,218,240,11■";
                    prm += "3,240,262,11■";
                    prm += "3,262,284,11■";
                    prm += "1,284,284,0■";
                    break;
                case 2019:
                    prm += "1,15,23,5■";
                    prm += "1,23,56,11■";
                    prm += "3,56,78,11■";
                    prm += "3,78,100,11■";
                    prm += "3,100,122,11■";
                    prm += "3,122,144,11■";
                    prm += "3,144,166,11■";
                    prm += "3,166,188,11■";
                    prm += "3,188,210,11■";
                    prm += "3,210,232,11■";
                    prm += "1,232,280,0■";
                    break;
                case 2020:
                    prm += "1,15,23,5■";
                    prm += "1,23,56,11■";
                    prm += "3,56,78,11■";
                    // The left edges skip ahead here (79 after 78, and 236 after 231), which
                    // leaves blank gaps between printed columns.
                    prm += "11,79,114,20■";
                    prm += "11,115,165,25■";
                    prm += "3,165,187,11■";
                    prm += "3,187,209,11■";
                    prm += "3,209,231,11■";
                    prm += "11,236,276,20■";
                    prm += "0,276,276,0■";
                    prm += "1,276,276,0■";
                    break;
                case 2021:
                case 2022:
                    prm += "1,15,23,5■";
                    prm += "11,24,54,10■";
                    prm += "11,55,85,10■";
                    prm += "11,86,116,10■";
                    prm += "3,116,138,11■";
                    prm += "3,138,160,11■";
                    prm += "3,160,182,11■";
                    break;
                case 2023:
                    prm += "1,15,23,5■";
                    prm += "11,24,49,8■";
                    prm += "11,50,75,8■";
                    prm += "3,76,101,8■";
                    prm += "3,101,123,11■";
                    prm += "3,123,145,11■";
                    prm += "3,145,167,11■";
                    prm += "11,170,195,8■";
                    prm += "3,195,217,11■";
                    prm += "3,217,239,11■";
                    break;
                case 2024:
                    prm += "1,15,23,3■";
                    prm += "11,24,34,4■";
                    prm += "1,35,65,20■";
                    prm += "11,66,110,25■";
                    prm += "3,110,135,11■";
                    prm += "3,135,160,11■";
                    prm += "2,161,176,10■";
                    prm += "3,176,196,11■";
                    break;
                case 2025:
                    prm += "1,15,23,3■";
                    prm += "1,24,54,20■";
                    prm += "11,55,88,25■";
                    prm += "3,88,110,11■";
                    prm += "3,110,132,11■";
                    prm += "3,132,154,11■";
                    prm += "3,154,176,11■";
                    prm += "3,176,198,11■";
                    break;
                case 2026:
                    prm += "1,15,23,3■";
                    prm += "1,24,54,20■";
                    prm += "11,55,88,25■";
                    prm += "3,88,110,11■";
                    prm += "3,110,132,11■";
                    prm += "3,132,154,11■";
                    prm += "3,154,176,11■";
                    prm += "3,176,198,11■";
                    break;
                // These two screens and 3003 are the cases that 初期用紙設定 puts on portrait paper, so
                // their right edges stay well inside the 200 line width used for portrait.
                case 2900:
                case 2901:
                    prm += "1,15,23,5■";
                    prm += "1,24,59,20■";
                    prm += "11,61,111,25■";
                    prm += "3,111,133,11■";
                    break;
                case 1902:
                case 2902:
                    prm += "1,15,23,5■";
                    prm += "1,23,56,11■";
                    prm += "1,56,89,11■";
                    prm += "1,89,122,11■";
                    prm += "1,123,158,20■";
                    prm += "11,159,209,25■";
                    prm += "3,209,231,11■";
                    prm += "3,231,253,11■";
                    prm += "3,253,275,11■";
                    break;
                case 1903:
                case 2903:
                    prm += "1,15,23,5■";
                    prm += "1,23,56,11■";
                    prm += "1,56,89,11■";
                    prm += "1,89,122,11■";
                    prm += "11,123,173,25■";
                    prm += "11,174,224,25■";
                    prm += "3,224,246,11■";
                    prm += "3,246,268,11■";
                    break;
                case 3001:
                    prm += "1,15,23,5■";
                    prm += "1,24,58,20■";
                    prm += "11,59,109,25■";
                    prm += "3,109,128,10■";
                    prm += "3,128,147,10■";
                    prm += "3,147,166,10■";
                    prm += "3,166,185,10■";
                    prm += "3,185,204,10■";
                    prm += "3,204,223,10■";
                    prm += "3,223,242,10■";
                    prm += "3,242,261,10■";
                    prm += "3,261,280,10■";
                    // The two trailing zero-width entries reserve p_set rows 10 and 11 without
                    // giving them any printable width.
                    prm += "3,280,280,0■";
                    prm += "3,280,280,0■";
                    break;
                case 3002:
                    prm += "1,15,23,5■";
                    prm += "1,23,56,11■";
                    prm += "1,57,92,20■";
                    prm += "11,93,108,4■";
                    prm += "11,109,149,25■";
                    prm += "11,150,210,30■";
                    prm += "3,210,232,11■";
                    prm += "11,235,265,10■";
                    break;
                // Screen 3003 is printed portrait (see 初期用紙設定). The three "1,199,199,1" entries
                // sit at the right edge with no width between their left and right edges.
                case 3003:
                    prm += "1,15,23,5■";
                    prm += "11,24,64,25■";
                    prm += "11,66,111,30■";
                    prm += "3,111,146,11■";
                    prm += "3,146,168,11■";
                    prm += "11,169,199,10■";
                    prm += "1,199,199,1■";
                    prm += "1,199,199,1■";
                    prm += "1,199,199,1■";
                    break;
                case 3004:
                    prm += "1,15,23,5■";
                    prm += "1,24,58,20■";
                    prm += "11,59,109,25■";
                    prm += "3,109,131,11■";
                    prm += "3,131,153,11■";
                    break;
                case 3005:
                    prm += "1,15,23,5■";
                    prm += "1,24,59,20■";
                    prm += "11,60,110,25■";
                    prm += "3,110,130,11■";
                    prm += "3,130,150,11■";
                    prm += "3,150,170,11■";
                    prm += "3,170,185,4■";
                    prm += "3,185,185,0■";
                    break;
                case 3006:
                    prm += "1,15,23,5■";
                    prm += "1,24,59,20■";
                    prm += "11,60,110,25■";
                    prm += "3,110,130,11■";
                    prm += "3,130,150,11■";
                    prm += "3,150,170,11■";
                    break;
                case 4001:
                case 4002:
                case 4003:
                    prm += "2,15,25,6■";
                    prm += "11,25,61,11■";
                    prm += "11,61,133,28■";
                    prm += "3,133,154,13■";
                    prm += "3,154,175,13■";
                    prm += "3,175,196,13■";
                    prm += "3,196,217,13■";
                    prm += "3,217,238,13■";
                    prm += "3,238,259,13■";
                    prm += "3,259,280,13■";
                    break;
                case 4004:
                    prm += "2,15,25,5■";
                    prm += "2,25,45,12■";
                    prm += "2,45,65,12■";
                    prm += "2,65,85,12■";
                    prm += "11,85,101,5■";
                    prm += "11,101,126,14■";
                    prm += "11,126,200,22■";
                    prm += "3,200,221,13■";
                    prm += "3,221,244,13■";
                    prm += "11,244,280,12■";
                    break;
                case 4005:
                    prm += "1,15,23,5■";
                    // Type 12 is treated like 2 by both page routines, so this column is centred.
                    prm += "12,24,44,5■";
                    prm += "3,44,66,11■";
                    prm += "3,66,88,11■";
                    prm += "3,88,110,11■";
                    prm += "3,110,132,11■";
                    prm += "3,132,154,11■";
                    break;
                case 4021:
                case 4022:
                    prm += "1,15,23,5■";
                    prm += "11,24,54,10■";
                    prm += "11,55,85,10■";
                    prm += "11,86,116,10■";
                    prm += "3,116,138,11■";
                    prm += "3,138,160,11■";
                    prm += "3,160,182,11■";
                    break;
                case 4023:
                    prm += "1,15,23,5■";
                    prm += "11,24,49,8■";
                    prm += "11,50,75,8■";
                    prm += "3,76,101,8■";
                    prm += "3,101,123,11■";
                    prm += "3,123,145,11■";
                    prm += "3,145,167,11■";
                    prm += "11,170,195,8■";
                    prm += "3,195,217,11■";
                    prm += "3,217,239,11■";
                    break;
                case 5001:
                    prm += "1,15,23,3■";
                    prm += "1,24,54,20■";
                    prm += "11,55,90,25■";
                    prm += "3,90,108,11■";
                    prm += "3,108,126,11■";
                    break;
                case 5002:
                    prm += "1,15,23,3■";
                    prm += "1,23,56,11■";
                    prm += "1,57,87,20■";
                    prm += "11,88,123,25■";
                    prm += "3,123,143,7■";
                    prm += "3,143,161,11■";
                    prm += "3,161,179,11■";
                    prm += "11,180,200,15■";
                    break;
                // For an unlisted screen prm stays empty, 設定_表パラメータ設定 returns on its first pass,
                // and p_set keeps whatever it held before.
                default:
                    break;
            }

            // Only the leading rows of p_set are overwritten, one per entry; rows past the last
            // entry keep their earlier values.
            設定_表パラメータ設定(prm);

        }
        //
        private void 設定_表項目設定(string get_atai)
        {
            // Parses "header,width,align" segments separated by ■ and applies them to ResultGrid
            // columns by position: the first segment to column 0, the second to column 1, and so
            // on. Each segment needs exactly two commas, and there can be no more segments than
            // the grid has columns.
            int i1 = 0;
            string strx = "";
            string set_mojix = "";
            Int16 set_width;
            Int16 set_alig;
            int i2 = 0;
            // i1 never changes, so the loop ends only through one of the return statements below.
            while (i1 == 0)
            {
                strx = "";
                set_mojix = "";
                set_width = 0;
                set_alig = 0;
                // Splits off the text before the first ■. When no ■ remains, the whole rest is
                // taken and get_atai is emptied, so the next pass sees an empty segment and
                // returns.
                if (get_atai.IndexOf('■') == -1)
                {
                    strx = get_atai;
                    get_atai = "";
                }
                else
                {
                    strx = get_atai.Substring(0, get_atai.IndexOf('■'));
                    get_atai = get_atai.Substring(get_atai.IndexOf('■') + 1);
                }
                // Both an empty segment and one with no comma end processing, so any columns after
                // that point keep their current settings.
                if (strx.Length == 0)
                {
                    return;
                }
                if (strx.IndexOf(',') == -1)
                {
                    return;
                }
                // Tracing "商品,120,21": the header becomes 商品, the width 120 and the alignment code
                // 21.
                set_mojix = strx.Substring(0, strx.IndexOf(',')).Trim();
                strx = strx.Substring(strx.IndexOf(',') + 1);
                set_width = System.Convert.ToInt16(strx.Substring(0, strx.IndexOf(',')));
                strx = strx.Substring(strx.IndexOf(',') + 1);
                set_alig = System.Convert.ToInt16(strx);
                // A width of -1 stops before this column is touched at all, so later segments are
                // ignored as well.
                if (set_width == -1)
                {
                    return;
                }
                ResultGrid.Columns[i2].HeaderText = set_mojix;
                // A width of 0 hides the column and leaves its width as it was. The portrait
                // routine skips hidden columns, but the landscape routine still gives them a p_set
                // slot.
                if (set_width == 0)
                {
                    ResultGrid.Columns[i2].Visible = false;
                }
                else
                {
                    ResultGrid.Columns[i2].Width = set_width;
                }
                // Alignment codes 21, 22 and 23 map to left, centre and right; any other value
                // leaves the cell alignment unchanged.
                switch (set_alig)
                {
                    case 21:
                        ResultGrid.Columns[i2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        break;
                    case 22:
                        ResultGrid.Columns[i2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        break;
                    case 23:
                        ResultGrid.Columns[i2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        break;
                    default:
                        break;
                }
                // Sorting is disabled on every configured column, presumably so the row order,
                // which the page routines print in sequence, cannot be changed by clicking a
                // header; the header text is always centred.
                ResultGrid.Columns[i2].SortMode = DataGridViewColumnSortMode.NotSortable;
                ResultGrid.Columns[i2].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                i2++;
            }
        }
        //
        private void 設定_選択プリンター保存()
        {
            // The key is "pri_syu" followed by the screen number padded to four digits. For
            // example, gamenno 401 gives "pri_syu0401", so each screen keeps its own printer
            // choice.
            string wk = "pri_syu" + System.Convert.ToString(clfun.g_kihon.gamenno).PadLeft(4, '0');
            // Passes "losystem", the key and the selected printer name to clfun.f_dwrite, and then
            // makes that printer current for the following print settings.
            clfun.f_dwrite("losystem", wk, System.Convert.ToString(cb_printer.SelectedItem));
            PrinterConfig.PrinterName = System.Convert.ToString(cb_printer.SelectedItem);
        }
        //
        private void 設定_表パラメータ設定(string get_atai)
        {
            // Parses "type,left,right,width" segments separated by ■ into rows of p_set, one row
            // per segment, in order. It stops on an empty segment or one with no comma, and each
            // segment needs exactly three commas.
            int i1 = 0;
            string strx = "";
            Int16 set_width;
            Int16 set_alig;
            Int16 set_type;
            Int16 set_mida;
            int i2 = 0;
            // i1 is never changed, so only the empty or comma-less segment checks below end the
            // loop.
            while (i1 == 0)
            {
                strx = "";
                set_width = 0;
                set_alig = 0;
                set_type = 0;
                set_mida = 0;
                if (get_atai.IndexOf('■') == -1)
                {
                    strx = get_atai;
                    get_atai = "";
                }
                else
                {
                    strx = get_atai.Substring(0, get_atai.IndexOf('■'));
                    get_atai = get_atai.Substring(get_atai.IndexOf('■') + 1);
                }
                if (strx.Length == 0)
                {
                    return;
                }
                if (strx.IndexOf(',') == -1)
                {
                    return;
                }
                // Tracing "11,25,61,11": the type is 11, the left edge 25, the right edge 61 and
                // the width 11, stored in p_set[i2, 0] through p_set[i2, 3].
                set_type = System.Convert.ToInt16(strx.Substring(0, strx.IndexOf(',')).Trim());
                strx = strx.Substring(strx.IndexOf(',') + 1);
                set_width = System.Convert.ToInt16(strx.Substring(0, strx.IndexOf(',')));
                strx = strx.Substring(strx.IndexOf(',') + 1);
                set_alig = System.Convert.ToInt16(strx.Substring(0, strx.IndexOf(',')));
                strx = strx.Substring(strx.IndexOf(',') + 1);
                set_mida = System.Convert.ToInt16(strx);
                p_set[i2, 0] = set_type;
                p_set[i2, 1] = set_width;
                p_set[i2, 2] =  set_alig;
                p_set[i2, 3] = set_mida;
                i2++;
            }
        }
        //
        private void 用紙設定処理(string get_papersize, string get_paper_muki)
        {
            // An empty or null size defaults to A4. Any other value except "A4" and "A5" matches
            // nothing in the loop below, so the paper size stays unchanged.
            if (get_papersize == "" || get_papersize == null)
            {
                get_papersize = "A4";
            }
            int i2 = 0;
            // i2 counts entries until the first paper of the requested kind is found. If the
            // printer lists no such paper, neither setting is changed.
            foreach (PaperSize ps_size in PrinterConfig.PaperSizes)
            {
                if (ps_size.Kind == PaperKind.A4 && get_papersize == "A4")
                {
                    // The index found in PrinterConfig.PaperSizes is used to pick from
                    // SummaryPrintDocument's own list. This relies on both collections listing
                    // papers in the same order, and the chosen entry is then given to both page
                    // settings so they agree.
                    System.Drawing.Printing.PrinterSettings.PaperSizeCollection lst = SummaryPrintDocument.PrinterSettings.PaperSizes;
                    PrinterConfig.DefaultPageSettings.PaperSize = lst[i2]; 
                    SummaryPrintDocument.DefaultPageSettings.PaperSize = lst[i2]; 
                    break;
                }
                else if (ps_size.Kind == PaperKind.A5 && get_papersize == "A5")
                {
                    System.Drawing.Printing.PrinterSettings.PaperSizeCollection lst = SummaryPrintDocument.PrinterSettings.PaperSizes;
                    PrinterConfig.DefaultPageSettings.PaperSize = lst[i2];
                    SummaryPrintDocument.DefaultPageSettings.PaperSize = lst[i2]; 
                    break;
                }
                i2++;
            }
            //
            if (get_paper_muki == "" || get_paper_muki == null || (get_paper_muki != "tate" && get_paper_muki != "yoko"))
            {
                get_paper_muki = "tate";
            }
            if (get_paper_muki == "tate")
            {
                PrinterConfig.DefaultPageSettings.Landscape = false;
                SummaryPrintDocument.DefaultPageSettings.Landscape = false;
            }
            else
            {
                PrinterConfig.DefaultPageSettings.Landscape = true;
                SummaryPrintDocument.DefaultPageSettings.Landscape = true;
            }
        }
        //
        private void print_標準A4縦(object sender, PrintPageEventArgs e, int linex)
        {
            // muki_type 1 marks portrait paper; it only narrows the separator line drawn below.
            int muki_type = 0;
            if (SummaryPrintDocument.DefaultPageSettings.Landscape == false)
            {       
                muki_type = 1;
            }
            // At most 60 printed rows fit on a page. Rows are 4 units apart starting at 33, so the
            // last one sits at 59 * 4 + 33 = 269.
            int i20 = 60;
            string set_moji = "";
            double set_x = 0;
            double set_m = 0;
            double set_y = 0;
            double set_my = 0;
            int baikaku = 0;
            int i2 = 0;
            i2 = p_ji_hyouy;
            // Printing resumes at p_ji_hyouy, the first row the previous page did not print. The
            // page starts again at row 0 only after the state has been reset.
            for (i2 = p_ji_hyouy; i2 <= (ResultGrid.RowCount - 1); i2++)
            {
                if (baikaku >= i20)
                {
                    break;
                }
                // baikaku counts printed rows on this page, not grid rows. For example, the third
                // printed row lands at 2 * 4 + 33 = 41.
                set_y = (baikaku) * 4 + 33;
                // A row whose first column is blank is skipped and uses no line, so it takes no
                // space on the page.
                if (System.Convert.ToString(ResultGrid[0, i2].Value).Trim() != "" && System.Convert.ToString(ResultGrid[0, i2].Value).Trim() != null)
                {
                    for (int i3 = 0; i3 <= ResultGrid.ColumnCount - 1; i3++)
                    {
                        if (ResultGrid.Columns[i3].Visible == true)
                        {
                            set_moji = System.Convert.ToString(ResultGrid[i3, i2].Value).Trim();
                            set_m = 0;
                            // In this routine p_set is indexed by grid column number, so layout
                            // entry n describes grid column n. Here set_x is the left edge and
                            // set_my the right edge.
                            set_x = (int)p_set[i3, 1];
                            set_my = (int)p_set[i3, 2];
                            string set_alig = "L";
                            // Types 3 and 13 print right-aligned and types 2 and 12 centred; every
                            // other type prints left-aligned.
                            if (p_set[i3, 0] == 3 || p_set[i3, 0] == 13)
                            {
                                set_alig = "R";
                            }
                            if (p_set[i3, 0] == 2 || p_set[i3, 0] == 12)
                            {
                                set_alig = "C";
                            }
                            // clfun.stx印刷文字位置 receives the text, the column span (right minus
                            // left), 9 and the alignment letter, and returns an offset that is
                            // added to the left edge.
                            set_m = clfun.stx印刷文字位置(set_moji, (set_my - set_x), 9, set_alig);
                            //
                            if (p_set[i3, 0] == 3 || p_set[i3, 0] == 13)
                            {
                                // Right-aligned columns replace that offset with span minus 1.58
                                // per byte of text. For example, "12,345" (6 bytes) in
                                // "3,133,154,13" gives 21 - 9 = 11 after truncation, so it prints
                                // at x 144.
                                set_m = set_my - set_x - (int)(clfun.文字バイト数(set_moji) * 1.58);
                            }
                            int set_barcode = 0;
                            // A 45-character value whose text from index 13 on, trimmed, is the
                            // literal marker 【Jan】 is printed as a barcode. The barcode uses the
                            // first 13 characters and is placed 3 units right of the column's left
                            // edge.
                            if (set_moji.Length == 45 && set_moji.Substring(13).Trim() == "【Jan】")
                            {
                                set_barcode = 1;
                            }
                            if (set_barcode == 1)
                            {
                                print_バーコード(set_moji.Substring(0, 13), set_x + 3, set_y, e);
                            }
                            else
                            {
                                print_印刷実行_文字(set_moji, set_x + set_m, set_y, clfun.print_moji_size, Brushes.Black, sender, e);
                            }
                        }
                    }
                    // A separator is drawn only when a column index linex is given and this is not
                    // the first printed row on the page. It goes 1 unit above the row, and only if
                    // that row's linex column is non-empty.
                    if (linex > 0 && baikaku > 0)
                    {
                        if (System.Convert.ToString(ResultGrid[linex, i2].Value) != "" && System.Convert.ToString(ResultGrid[linex, i2].Value) != null)
                        {
                            // The line runs from 15 to 285 on landscape paper and to 200 on
                            // portrait.
                            int set_yoko = 285;
                            if (muki_type == 1)
                            {
                                set_yoko = 200;
                            }
                            print_印刷実行_ライン(15, set_y - 1, set_yoko, set_y - 1, 0, Color.Black, 1, sender, e);
                        }
                    }
                    // Counting only printed rows keeps the y positions even when blank rows are
                    // skipped.
                    baikaku += 1;
                }
            }
            //重要
            p_ji_hyouy = i2;
            // p_ji_hyouy now holds the first unprinted row: the row where the loop stopped at 60
            // lines, or RowCount when every row was used. Headings, column titles and the page
            // number are drawn after the body.
            print_共通見出(sender, e);
            print_共通項目(sender, e, linex, 0,0,0,0);
            print_共通システム表示(sender, e, p_ji_page_su);
            //重要
            p_ji_page_su += 1;
            // Printing ends when every row is used or when the next row to print has a blank first
            // column. Ending resets the row and page counters, so the next print job starts again
            // from row 0 and page 1.
            if (p_ji_hyouy >= (ResultGrid.RowCount - 1))
            {
                // With an empty grid, RowCount - 1 is -1 and p_ji_hyouy is 0, so this branch ends
                // the job after a single page of headings.
                if (p_ji_hyouy > (ResultGrid.RowCount - 1))
                {
                    e.HasMorePages = false;
                    p_ji_hyouy = 0;
                    p_ji_page_su = 1;
                }
                else
                {
                    // Only the last row remains here, and it prints on another page only if its
                    // first column has a value.
                    if (System.Convert.ToString(ResultGrid[0, p_ji_hyouy].Value).Trim() == "" || System.Convert.ToString(ResultGrid[0, p_ji_hyouy].Value).Trim() == null)
                    {
                        e.HasMorePages = false;
                        p_ji_hyouy = 0;
                        p_ji_page_su = 1;
                    }
                    else
                    {
                        e.HasMorePages = true;
                    }
                }
            }
            else
            {
                // A blank first column at the resume row is treated as the end of the data, even
                // if rows after it still have values.
                if (System.Convert.ToString(ResultGrid[0, p_ji_hyouy].Value).Trim() == "" || System.Convert.ToString(ResultGrid[0, p_ji_hyouy].Value).Trim() == null)
                {
                    e.HasMorePages = false;
                    p_ji_hyouy = 0;
                    p_ji_page_su = 1;
                }
                else
                {
                    e.HasMorePages = true;
                }
            }
        }
        //
        private void print_標準A4横ページ印字(object sender, PrintPageEventArgs e, int mida_su, int koumoku_su)
        {
            // Landscape pages hold 40 rows. The first mida_su columns are repeated on every page
            // as headings, followed by a block of up to koumoku_su item columns.
            int i20 = 40;
            string set_moji = "";
            double baiku = 0;
            double set_x = 0;
            double set_m = 0;
            double set_y = 0;
            int baikaku = 0;
            int i2 = 0;
            int set_mida_stx = 0;
            int set_mida_end = mida_su - 1;
            // pageColumnIndex is the first item column of this page's block. A value of 0 means
            // the first block, which starts right after the heading columns.
            int set_item_stx = pageColumnIndex;
            if (set_item_stx == 0)
            {
                set_item_stx = set_item_stx + mida_su;
            }
            // The block end is clamped to the last column. For example, with 9 columns, mida_su 2
            // and koumoku_su 5, the first page prints items 2–6 and the second prints 7 to 8
            // instead of 7 to 11.
            int set_item_end =  set_item_stx  + koumoku_su-1;
            if (set_item_end > (ResultGrid.ColumnCount - 1))
            {
                set_item_end = ResultGrid.ColumnCount - 1;
            }
            int set_x_ji = 0;
            // The page's starting row is saved so that the same rows can be printed again with the
            // next column block.
            int set_y_ji = p_ji_hyouy;
            //重要
            i2 = p_ji_hyouy;
            double set_bairitu = 1.58;
            string set_alig = "";
            int set_sum_x = 0;
            // Rows and spacing work as in the portrait routine: blank first columns are skipped
            // and each printed row sits 4 units below the previous one, starting at 33.
            for (i2 = p_ji_hyouy; i2 <= (ResultGrid.RowCount - 1); i2++)
            {
                if (baikaku >= i20)
                {
                    break;
                }
                baiku = (baikaku) * 4 + 33;
                if (System.Convert.ToString(ResultGrid[0, i2].Value).Trim() != "" && System.Convert.ToString(ResultGrid[0, i2].Value).Trim() != null)
                {
                    set_x_ji = 0;
                    for (int i3 = 0; i3 <= (ResultGrid.ColumnCount - 1); i3++)
                    {
                        // After the last heading column, i3 jumps straight to the block's first
                        // item column, which skips the columns shown on other pages.
                        if (i3 == (set_mida_end + 1))
                        {
                            i3 = set_item_stx;
                        }
                        // Only columns inside the heading range or the current item range are
                        // printed.
                        if ((set_mida_stx <= i3 && i3 <= set_mida_end) || (set_item_stx <= i3 && i3 <= set_item_end))
                        {
                            if (ResultGrid.Columns[i3].Visible == true)
                            {
                                set_moji = System.Convert.ToString(ResultGrid[i3, i2].Value).Trim();
                                set_m = 0;
                                // Here p_set is indexed by set_x_ji, the column's position on the
                                // page, not its grid index. Entry 0 is the first heading column,
                                // and the first item column of every block reuses the entry that
                                // follows the headings. Hidden columns in range still take up a
                                // position.
                                set_x = p_set[set_x_ji, 1];
                                set_y = p_set[set_x_ji, 2];
                                set_alig = "L";
                                if (p_set[set_x_ji, 0] == 3 || p_set[set_x_ji, 0] == 13)
                                {
                                    set_alig = "R";
                                }
                                if (p_set[set_x_ji, 0] == 2 || p_set[set_x_ji, 0] == 12)
                                {
                                    set_alig = "C";
                                }
                                // The offset is always computed by clfun.stx印刷文字位置. Unlike the
                                // portrait routine, right-aligned text gets no 1.58-per-byte
                                // adjustment.
                                set_m = clfun.stx印刷文字位置(set_moji, (set_y - set_x), 9, set_alig);
                                print_印刷実行_文字(set_moji, set_x + set_m, baiku, clfun.print_moji_size, Brushes.Black, sender, e);
                                if (set_y == 0)
                                {
                                    if (p_set[set_x_ji, 0] == 3 || p_set[set_x_ji, 0] == 13)
                                    {
                                        set_sum_x = (int)p_set[set_x_ji, 3];
                                        set_y = set_x + (int)(set_sum_x * set_bairitu);
                                    }
                                }
                            }
                            //重要（i3たて、横のXY
                            pageColumnIndex = i3;
                            //
                            set_x_ji += 1;
                        }
                    }

                    // A full-width separator is drawn 1 unit above every printed row, including
                    // the first row on the page.
                    print_印刷実行_ライン(15, baiku - 1, 285, baiku - 1, 0, Color.Black, 1, sender, e);

                    baikaku += 1;
                }
            }
            //重要(i2たて、横のYY）
            p_ji_hyouy = i2;
            //
            pageColumnIndex = set_item_end + 1;
            // The column titles receive the heading range and the item range, so they match the
            // block printed on this page.
            print_共通見出(sender, e);
            print_共通項目(sender, e, 0, set_mida_stx, set_mida_end, set_item_stx, set_item_end);
            print_共通システム表示(sender, e, p_ji_page_su);
            //重要
            p_ji_page_su += 1;
            // If item columns remain, the row position rewinds to this page's first row, so the
            // next page prints the same rows with the next block. Only after the last block does
            // pageColumnIndex return to 0 and the rows move on.
            if (pageColumnIndex <= (ResultGrid.ColumnCount - 1))
            {
                p_ji_hyouy = set_y_ji;
            }
            else
            {
                pageColumnIndex = 0; 
            }
            // The end test matches the portrait routine, but it also clears pageColumnIndex, so
            // the next job starts again with the first column block.
            if (p_ji_hyouy >= (ResultGrid.RowCount - 1))
            {
                if (p_ji_hyouy > (ResultGrid.RowCount - 1))
                {
                    e.HasMorePages = false;
                    p_ji_hyouy = 0;
                    pageColumnIndex = 0;
                    p_ji_page_su= 1;
                }
                else
                {
                    if (System.Convert.ToString(ResultGrid[0, p_ji_hyouy].Value).Trim() == "" || System.Convert.ToString(ResultGrid[0, p_ji_hyouy].Value).Trim() == null)
                    {
                        e.HasMorePages = false;
                        p_ji_hyouy = 0;
                        pageColumnIndex = 0;
                        p_ji_page_su = 1;
                    }
                    else
                    {
                        e.HasMorePages = true;
                    }
                }
            }
            else
            {
                if (System.Convert.ToString(ResultGrid[0, p_ji_hyouy].Value).Trim() == "" || System.Convert.ToString(ResultGrid[0, p_ji_hyouy].Value).Trim() == null)
                {
                    // When the resume row is 0, a blank first column does not end printing and
                    // another page is requested; at any other row it ends the job and resets the
                    // counters.
                    if (p_ji_hyouy != 0)
                    {
                        e.HasMorePages = false;
                        p_ji_hyouy = 0;
                        pageColumnIndex = 0;
                        p_ji_page_su = 1;
                    }
                    else
                    {
                        e.HasMorePages = true;
                    }
                }
                else
                {
                    e.HasMorePages = true;
                }
            }
        }
        //
        private void testテストデーター表示(int get_hx, int get_row)
        {
            // Sets the grid to get_row rows and fills column get_hx with the row number followed
            // by " 123456". For example, get_row 3 gives "0 123456", "1 123456" and "2 123456".
            ResultGrid.RowCount = get_row;
            for (int wi = 0; wi < (ResultGrid.RowCount); wi++)
            {
                ResultGrid[get_hx, wi].Value = System.Convert.ToString(wi) + " 123456" ; 
            }
        }
        //
    }
}
