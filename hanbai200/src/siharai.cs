/*
 * Edits the payment-method master: ten text boxes hold the names for payment-method numbers 1–10
 * in table pos_siharai_mst, and ten check boxes pick the one method stored as 支払方法ポイント番号 in
 * han_kihon. On load, マスター読込 fills the boxes from the table and ticks the saved point box. On save
 * (F12 or the 登録 label), マスター登録 replaces the table inside a transaction and then writes the point
 * number. ポイント対象クリック_Click keeps the check boxes exclusive whether the user clicks them or the
 * load path calls it. Enter steps through the text boxes, and Esc closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace hanbai200
{
    public partial class siharai : Form
    {
        //===========================================================
        //  起動時処理
        //===========================================================
        public siharai()
        {
            //フォーム初期化
            InitializeComponent();
        }
        /// <summary>
        /// Runs once when the form is shown, so the boxes and the point selection reflect the
        /// stored data before the user can edit.
        /// </summary>
        private void siharai_Load(object sender, EventArgs e)
        {
            マスター読込();
        }

        //=========================================================================
        //  マスター読込
        //=========================================================================
        private void マスター読込()
        {
            // A new connection and recordset are made on each call and closed at the end, so no
            // database state is held between load and save.
            ADODB.Connection yDb = new ADODB.Connection();
            ADODB.Recordset yRst = new ADODB.Recordset();
            // The connection string comes from clfun.f_dbpro with the key "uridata"; マスター登録 opens
            // the same source, so the form reads and writes one database.
            yDb.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
            // A client-side, static, read-only cursor is enough here because the rows are only
            // read once, front to back.
            yRst.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            yRst.Open(("select * from pos_siharai_mst order by 支払方法番号 asc"), yDb, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
            string work_s = "";
            long work_val = 0;
            while (!(yRst.EOF))
            {
                work_s = Convert.ToString(yRst.Fields["支払名"].Value);
                // The number column goes through clfun.Val and then Convert.ToInt64, so the switch
                // below compares whole numbers rather than field objects.
                work_val = Convert.ToInt64(clfun.Val(yRst.Fields["支払方法番号"].Value));
                // Number n goes into box n-1; for example, a row with 支払方法番号 3 and 支払名 "振込" puts
                // "振込" into txt_siharai_02. Numbers outside 1–10 fall through with no effect, and
                // if a number appears twice, the row read later overwrites the box.
                switch (work_val)
                {
                    case 1:
                        txt_siharai_00.Text = work_s;
                        break;
                    case 2:
                        txt_siharai_01.Text = work_s;
                        break;
                    case 3:
                        txt_siharai_02.Text = work_s;
                        break;
                    case 4:
                        txt_siharai_03.Text = work_s;
                        break;
                    case 5:
                        txt_siharai_04.Text = work_s;
                        break;
                    case 6:
                        txt_siharai_05.Text = work_s;
                        break;
                    case 7:
                        txt_siharai_06.Text = work_s;
                        break;
                    case 8:
                        txt_siharai_07.Text = work_s;
                        break;
                    case 9:
                        txt_siharai_08.Text = work_s;
                        break;
                    case 10:
                        txt_siharai_09.Text = work_s;
                        break;
                }
                // Without MoveNext the EOF test never becomes true and the loop never ends.
                yRst.MoveNext();
            }
            yRst.Close();
            yDb.Close();

            //ポイント設定-------------------------------
            string work_val2 = Convert.ToString(clfun.Val(clfun.f_dread("han_kihon", "支払方法ポイント番号", "0", 0)));
            // The stored value is turned back into a string so it can be matched against "1"–"10";
            // for example, "4" ticks ck_point03. Any other value, including the default "0" used
            // when the key is absent, ticks ck_point00, so after loading, exactly one box is
            // always checked.
            switch (work_val2)
            {
                case "1":
                    ポイント対象クリック_Click(ck_point00, null);
                    break;
                case "2":
                    ポイント対象クリック_Click(ck_point01, null);
                    break;
                case "3":
                    ポイント対象クリック_Click(ck_point02, null);
                    break;
                case "4":
                    ポイント対象クリック_Click(ck_point03, null);
                    break;
                case "5":
                    ポイント対象クリック_Click(ck_point04, null);
                    break;
                case "6":
                    ポイント対象クリック_Click(ck_point05, null);
                    break;
                case "7":
                    ポイント対象クリック_Click(ck_point06, null);
                    break;
                case "8":
                    ポイント対象クリック_Click(ck_point07, null);
                    break;
                case "9":
                    ポイント対象クリック_Click(ck_point08, null);
                    break;
                case "10":
                    ポイント対象クリック_Click(ck_point09, null);
                    break;
                default:
                    ポイント対象クリック_Click(ck_point00, null);
                    break;
            }
            lab_msg.Text = "登録完了";
        }

        //=========================================================================
        //  マスター登録
        //=========================================================================
        private void マスター登録()
        {
            // The old rows are removed and the new ones inserted under one transaction, so a
            // failure part way leaves the previous master in place.
            ADODB.Connection yDb = new ADODB.Connection();
            ADODB.Recordset yRst = new ADODB.Recordset();
            yDb.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
            yDb.BeginTrans();
            try
            {
            yRst.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            // Every row is deleted first, so after a commit the table holds only the numbers whose
            // boxes were not blank; clearing a box removes that number.
            string work_s = "delete from pos_siharai_mst ";
            yRst.Open((work_s), yDb, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
            // The table is opened by name with an optimistic lock so AddNew and Update can insert
            // rows through the recordset.
            yRst.Open("pos_siharai_mst", yDb, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
            // One date value from ReceiveFileHelper.当日日付 is taken before the inserts, so every row
            // written in this save carries the same 更新日付.
            long wSYS_Date = ReceiveFileHelper.当日日付();
            // Names are trimmed before the blank test, so a box holding only spaces counts as
            // empty and is not saved. Boxes 00–09 map to numbers 1L–10L, the same mapping the load
            // switch uses.
            work_s = Convert.ToString(txt_siharai_00.Text).Trim();
            if (work_s != "" && work_s != null)
            {
                yRst.AddNew("支払方法番号", 1L);
                yRst.Fields["支払名"].Value = work_s;
                yRst.Fields["更新日付"].Value = wSYS_Date;
                yRst.Update("支払方法番号", 1L);
            }
            work_s = Convert.ToString(txt_siharai_01.Text).Trim();
            if (work_s != "" && work_s != null)
            {
                yRst.AddNew("支払方法番号", 2L);
                yRst.Fields["支払名"].Value = work_s;
                yRst.Fields["更新日付"].Value = wSYS_Date;
                yRst.Update("支払方法番号", 2L);
            }
            work_s = Convert.ToString(txt_siharai_02.Text).Trim();
            if (work_s != "" && work_s != null)
            {
                yRst.AddNew("支払方法番号", 3L);
                yRst.Fields["支払名"].Value = work_s;
                yRst.Fields["更新日付"].Value = wSYS_Date;
                yRst.Update("支払方法番号", 3L);
            }
            work_s = Convert.ToString(txt_siharai_03.Text).Trim();
            if (work_s != "" && work_s != null)
            {
                yRst.AddNew("支払方法番号", 4L);
                yRst.Fields["支払名"].Value = work_s;
                yRst.Fields["更新日付"].Value = wSYS_Date;
                yRst.Update("支払方法番号", 4L);
            }
            work_s = Convert.ToString(txt_siharai_04.Text).Trim();
            if (work_s != "" && work_s != null)
            {
                yRst.AddNew("支払方法番号", 5L);
                yRst.Fields["支払名"].Value = work_s;
                yRst.Fields["更新日付"].Value = wSYS_Date;
                yRst.Update("支払方法番号", 5L);
            }
            work_s = Convert.ToString(txt_siharai_05.Text).Trim();
            if (work_s != "" && work_s != null)
            {
                yRst.AddNew("支払方法番号", 6L);
                yRst.Fields["支払名"].Value = work_s;
                yRst.Fields["更新日付"].Value = wSYS_Date;
                yRst.Update("支払方法番号", 6L);
            }
            work_s = Convert.ToString(txt_siharai_06.Text).Trim();
            if (work_s != "" && work_s != null)
            {
                yRst.AddNew("支払方法番号", 7L);
                yRst.Fields["支払名"].Value = work_s;
                yRst.Fields["更新日付"].Value = wSYS_Date;
                yRst.Update("支払方法番号", 7L);
            }
            work_s = Convert.ToString(txt_siharai_07.Text).Trim();
            if (work_s != "" && work_s != null)
            {
                yRst.AddNew("支払方法番号", 8L);
                yRst.Fields["支払名"].Value = work_s;
                yRst.Fields["更新日付"].Value = wSYS_Date;
                yRst.Update("支払方法番号", 8L);
            }
            work_s = Convert.ToString(txt_siharai_08.Text).Trim();
            if (work_s != "" && work_s != null)
            {
                yRst.AddNew("支払方法番号", 9L);
                yRst.Fields["支払名"].Value = work_s;
                yRst.Fields["更新日付"].Value = wSYS_Date;
                yRst.Update("支払方法番号", 9L);
            }
            work_s = Convert.ToString(txt_siharai_09.Text).Trim();
            if (work_s != "" && work_s != null)
            {
                yRst.AddNew("支払方法番号", 10L);
                yRst.Fields["支払名"].Value = work_s;
                yRst.Fields["更新日付"].Value = wSYS_Date;
                yRst.Update("支払方法番号", 10L);
            }
            yRst.Close();
            // The commit happens only after all ten boxes are processed; the point setting below
            // is written only after it succeeds.
            yDb.CommitTrans();
            }
            catch
            {
                // The transaction is rolled back and the exception rethrown, so the caller sees
                // the failure and the code after the finally block, which includes the point
                // update and the message, does not run.
                yDb.RollbackTrans();
                throw;
            }
            finally
            {
                // An insert left pending by an exception is cancelled before closing. The state
                // check skips Close when the try block already closed the recordset, and the
                // connection is closed on both paths.
                if (yRst.State != (int)ADODB.ObjectStateEnum.adStateClosed) { if (yRst.EditMode != ADODB.EditModeEnum.adEditNone) { yRst.CancelUpdate(); } yRst.Close(); }
                yDb.Close();
            }

            //ポイントの更新-------------------------------------------
            string work_tag = "0";
            // The checks run in order, so the highest checked index wins; with ck_point02 alone
            // checked, "3" is written. If none were checked, "0" would be stored, and the next
            // load would map that to ck_point00.
            if (ck_point00.Checked) { work_tag = "1"; }
            if (ck_point01.Checked) { work_tag = "2"; }
            if (ck_point02.Checked) { work_tag = "3"; }
            if (ck_point03.Checked) { work_tag = "4"; }
            if (ck_point04.Checked) { work_tag = "5"; }
            if (ck_point05.Checked) { work_tag = "6"; }
            if (ck_point06.Checked) { work_tag = "7"; }
            if (ck_point07.Checked) { work_tag = "8"; }
            if (ck_point08.Checked) { work_tag = "9"; }
            if (ck_point09.Checked) { work_tag = "10"; }
            clfun.f_dwrite("han_kihon", "支払方法ポイント番号", work_tag);


            // The message is set only when both the table and the point setting were written.
            lab_msg.Text = "登録完了";
        }

        //===============================================================
        //  キー操作（Keydownイベント）
        //===============================================================
        private void txt_siharai_08_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key pressed in a name box clears the status message, so "登録完了" disappears as
            // soon as the user edits again.
            lab_msg.Text = "";
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // The sender's Name chooses the next box in number order. If that box is hidden,
                // focus goes to txt_siharai_00, and Enter in the last box also wraps to
                // txt_siharai_00.
                switch (Convert.ToString(((TextBox)sender).Name))
                {
                    case "txt_siharai_00":
                        if (txt_siharai_01.Visible) { txt_siharai_01.Focus(); } else { txt_siharai_00.Focus(); }
                        break;
                    case "txt_siharai_01":
                        if (txt_siharai_02.Visible) { txt_siharai_02.Focus(); } else { txt_siharai_00.Focus(); }
                        break;
                    case "txt_siharai_02":
                        if (txt_siharai_03.Visible) { txt_siharai_03.Focus(); } else { txt_siharai_00.Focus(); }
                        break;
                    case "txt_siharai_03":
                        if (txt_siharai_04.Visible) { txt_siharai_04.Focus(); } else { txt_siharai_00.Focus(); }
                        break;
                    case "txt_siharai_04":
                        if (txt_siharai_05.Visible) { txt_siharai_05.Focus(); } else { txt_siharai_00.Focus(); }
                        break;
                    case "txt_siharai_05":
                        if (txt_siharai_06.Visible) { txt_siharai_06.Focus(); } else { txt_siharai_00.Focus(); }
                        break;
                    case "txt_siharai_06":
                        if (txt_siharai_07.Visible) { txt_siharai_07.Focus(); } else { txt_siharai_00.Focus(); }
                        break;
                    case "txt_siharai_07":
                        if (txt_siharai_08.Visible) { txt_siharai_08.Focus(); } else { txt_siharai_00.Focus(); }
                        break;
                    case "txt_siharai_08":
                        if (txt_siharai_09.Visible) { txt_siharai_09.Focus(); } else { txt_siharai_00.Focus(); }
                        break;
                    case "txt_siharai_09":
                        if (txt_siharai_00.Visible) { txt_siharai_00.Focus(); } else { txt_siharai_00.Focus(); }
                        break;
                }
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F12)
            {
                // F12 in a name box saves by calling the button handler with lab_bt_tou as the
                // sender, the same path as a click.
                メインボタン_リック処理(lab_bt_tou, e);
            }
        }

        //======================================================
        //  メインボタンリック処理
        //======================================================
        private void メインボタン_リック処理(object sender, EventArgs e)
        {

            // The handler switches on the Label's Name, so every caller must pass lab_bt_tou or
            // lab_bt_end; for other names it does nothing. The keyboard paths pass the label
            // directly, along with their KeyEventArgs.
            switch (Convert.ToString(((Label)sender).Name))
            {
                case "lab_bt_tou":
                    マスター登録();
                    break;
                case "lab_bt_end":
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// These labels act as buttons, and on hover the image and text colour change to show they
        /// can be clicked.
        /// </summary>
        private void メインボタン_マウスEnter(object sender, EventArgs e)
        {
            ((Label)sender).Image = Properties.Resources.bt_back_focus;
            ((Label)sender).ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// This undoes the hover look, setting back the bt_back_up image from the Designer and
        /// black text.
        /// </summary>
        private void メインボタン_マウスLeave(object sender, EventArgs e)
        {
            ((Label)sender).Image = Properties.Resources.bt_back_up;
            ((Label)sender).ForeColor = System.Drawing.Color.Black;
        }

        //=======================================================
        //  共通キー操作
        //=======================================================
        private void メインボタン_共通キー操作Keydown(object sender, KeyEventArgs e)
        {
            // With KeyPreview on, the form sees these keys before the focused control, so Esc and
            // F12 work from any field.
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Escape:
                    メインボタン_リック処理(lab_bt_end, e);
                    break;
                case System.Windows.Forms.Keys.F12:
                    メインボタン_リック処理(lab_bt_tou, e);
                    break;
            }
        }

        /// <summary>
        /// ck_point00.Tag serves as a busy flag. While it is "1", any nested call returns at once,
        /// so clearing the boxes cannot re-enter this method, and the flag is reset to "" at the
        /// end.
        /// </summary>
        private void ポイント対象クリック_Click(object sender, EventArgs e)
        {
            if (Convert.ToString(ck_point00.Tag) == "1") { return; }
            ck_point00.Tag = "1";

            // All ten boxes are cleared first and then only the sender is checked, so exactly one
            // box stays ticked. Clicking the box that is already ticked leaves it ticked, whatever
            // state the click toggled it to.
            ck_point00.Checked = false;
            ck_point01.Checked = false;
            ck_point02.Checked = false;
            ck_point03.Checked = false;
            ck_point04.Checked = false;
            ck_point05.Checked = false;
            ck_point06.Checked = false;
            ck_point07.Checked = false;
            ck_point08.Checked = false;
            ck_point09.Checked = false;
            ck_point00.Text = "";
            ck_point01.Text = "";
            ck_point02.Text = "";
            ck_point03.Text = "";
            ck_point04.Text = "";
            ck_point05.Text = "";
            ck_point06.Text = "";
            ck_point07.Text = "";
            ck_point08.Text = "";
            ck_point09.Text = "";

            ((CheckBox)sender).Checked = true;
            ((CheckBox)sender).Text = "ポイント使用項目です";

            // If this reset were skipped, every later click would return at the guard and the
            // selection could not change.
            ck_point00.Tag = "";
        }
    }
}
