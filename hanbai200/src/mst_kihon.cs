/*
 * Serves as the base form for the master screens named in the class comment. It binds and runs
 * parameterised ADODB statements for the derived forms, and builds the shared header, help and
 * message controls. It also styles label-buttons and swaps their image and help text on mouse
 * hover. The four protected label and panel fields are created by マスター見出設定 and shared with the
 * derived forms, which write help text into lab_komento and status text into lab_msg.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace hanbai200
{
    // mst_tanka / mst_gl / mst01poscd の共通部分 (見出・操作説明・メッセージ欄, ボタンラベル)
    public class mst_kihon : Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // パラメータ付きで開く（文字列は adVarWChar、数値は adInteger）
        protected static void パラメータ付きオープン(ADODB.Recordset rs, ADODB.Connection cn, string sql, ADODB.LockTypeEnum lockType, params object[] atai)
        {
            // A new Command is built on each call. Its parameters are appended in array order, so
            // they must match the ? placeholders by position.
            ADODB.Command cmd = new ADODB.Command();
            cmd.ActiveConnection = cn;
            cmd.CommandText = sql;
            foreach (object v in atai)
            {
                // A string is bound as adVarWChar sized to its length, with a minimum of 1 so an
                // empty string still gets a valid size. Every other value is bound as a 4-byte
                // adInteger.
                if (v is string)
                    cmd.Parameters.Append(cmd.CreateParameter("", ADODB.DataTypeEnum.adVarWChar, ADODB.ParameterDirectionEnum.adParamInput, Math.Max(1, ((string)v).Length), v));
                else
                    cmd.Parameters.Append(cmd.CreateParameter("", ADODB.DataTypeEnum.adInteger, ADODB.ParameterDirectionEnum.adParamInput, 4, v));
            }
            // A client-side static cursor gives a usable RecordCount, which mst_tanka.リスト表示処理 uses
            // to size its grid.
            rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            // The same call runs both row-returning selects and update or delete statements.
            rs.Open(cmd, Type.Missing, ADODB.CursorTypeEnum.adOpenStatic, lockType, -1);
        }

        // 見出 (lab_midasi), 操作説明 (pl_msg_ms, lab_komento), メッセージ (lab_msg)
        protected void マスター見出設定(string text)
        {
            // Only lab_komento is placed into the panel here. lab_midasi, pl_msg_ms and lab_msg
            // still have to be added to the form's Controls by the caller.
            this.lab_midasi = new System.Windows.Forms.Label();
            this.pl_msg_ms = new System.Windows.Forms.Panel();
            this.lab_komento = new System.Windows.Forms.Label();
            this.lab_msg = new System.Windows.Forms.Label();
            this.pl_msg_ms.SuspendLayout();
            this.lab_midasi.BackColor = System.Drawing.Color.MediumBlue;
            this.lab_midasi.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_midasi.ForeColor = System.Drawing.Color.White;
            this.lab_midasi.Image = global::hanbai200.Properties.Resources.ent_midasi_uri;
            this.lab_midasi.Location = new System.Drawing.Point(12, 6);
            this.lab_midasi.Name = "lab_midasi";
            this.lab_midasi.Size = new System.Drawing.Size(367, 23);
            // The full-width space indents the heading text. mst_tanka uses the same prefix when
            // it replaces this text.
            this.lab_midasi.Text = "　" + text;
            this.lab_midasi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pl_msg_ms.BackgroundImage = global::hanbai200.Properties.Resources.msg_back;
            this.pl_msg_ms.Controls.Add(this.lab_komento);
            this.pl_msg_ms.Location = new System.Drawing.Point(16, 38);
            this.pl_msg_ms.Name = "pl_msg_ms";
            this.pl_msg_ms.Size = new System.Drawing.Size(569, 61);
            this.lab_komento.BackColor = System.Drawing.Color.Transparent;
            this.lab_komento.Location = new System.Drawing.Point(7, 6);
            this.lab_komento.Name = "lab_komento";
            this.lab_komento.Size = new System.Drawing.Size(534, 50);
            this.lab_msg.BackColor = System.Drawing.Color.White;
            this.lab_msg.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_msg.ForeColor = System.Drawing.Color.Red;
            this.lab_msg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_msg.Location = new System.Drawing.Point(22, 105);
            this.lab_msg.Name = "lab_msg";
            this.lab_msg.Size = new System.Drawing.Size(276, 30);
        }

        // ボタンラベル (bt_back_up / bt_back_focus)
        protected void ボタン設定(Label lab, string name, string text, int x, int y, EventHandler click)
        {
            // Every button label gets the same 80×30 size, font and up image. The hover handlers
            // swap the image and help text, and the caller supplies the click handler.
            lab.Cursor = System.Windows.Forms.Cursors.Hand;
            lab.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lab.Image = global::hanbai200.Properties.Resources.bt_back_up;
            lab.Location = new System.Drawing.Point(x, y);
            lab.Name = name;
            lab.Size = new System.Drawing.Size(80, 30);
            lab.Text = text;
            lab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lab.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            lab.Click += click;
            lab.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
        }

        // 項目見出ラベル
        protected void 項目見出設定(Label lab, string name, string text, int x, int y, int w)
        {
            // Gives a heading label a fixed height of 22 and a caller-chosen width.
            lab.BackColor = System.Drawing.Color.SteelBlue;
            lab.ForeColor = System.Drawing.Color.White;
            lab.Location = new System.Drawing.Point(x, y);
            lab.Name = name;
            lab.Size = new System.Drawing.Size(w, 22);
            lab.Text = text;
        }

        /// <summary>
        /// On hover, shows the focus image with white text and the help text for this button's
        /// name.
        /// </summary>
        private void メインボタン_マウスEnter(object sender, EventArgs e)
        {
            ((Label)sender).Image = Properties.Resources.bt_back_focus;
            ((Label)sender).ForeColor = Color.White;

            lab_komento.Text = HelpText.操作説明(this.Name, ((Label)sender).Name);      // 操作説明
        }

        /// <summary>
        /// Restores the up image and black text, and clears the help text set on enter.
        /// </summary>
        private void メインボタン_マウスLeave(object sender, EventArgs e)
        {
            ((Label)sender).Image = Properties.Resources.bt_back_up;
            ((Label)sender).ForeColor = Color.Black;

            lab_komento.Text = "";
        }

        // 説明削除
        protected void キー操作表示_削除(object sender, EventArgs e)
        {
            // Clears the help text. It is a protected event handler, so derived forms can attach
            // it to their own controls.
            lab_komento.Text = "";
        }

        /// <summary>
        /// These are null until マスター見出設定 runs, so the hover handlers and derived-form code need
        /// that call to have been made first.
        /// </summary>
        protected System.Windows.Forms.Label lab_midasi;
        protected System.Windows.Forms.Panel pl_msg_ms;
        protected System.Windows.Forms.Label lab_komento;
        protected System.Windows.Forms.Label lab_msg;
    }
}
