/*
 * Offers a 10-by-13 grid of 130 named system colors and returns the name of the one clicked. On
 * Load the grid is sized and styled first, then every cell's background is painted with one color,
 * then the form is offset from whichever form is active. A click reads the current cell's
 * background color name, stores it in Tag and closes the form. The result is returned only through
 * Tag, which stays null if the form is closed without a click.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace hanbai200
{
    /// <summary>
    /// 配色ダイアログ
    /// </summary>
    public partial class kencolor : System.Windows.Forms.Form
    {
        public kencolor()
        {
            // Builds the grid and label and wires the Load, CellClick and RowPrePaint handlers
            // that drive the rest of this class.
            InitializeComponent();
        }

        /// <summary>
        /// 配色ダイアログ
        /// </summary>
        private void kencolor_Load(object sender, EventArgs e)
        {
            // Must come before the coloring step: the grid has no rows or columns until
            // ColumnCount and RowCount are set, so indexing hyou[i, j] earlier would be out of
            // range.
            初期設定();
            初期色表示処理();
            // Places the dialog 30 pixels right of and below the form active at load time, e.g. an
            // active form at (100, 200) puts this one at (130, 230).
            Location = new Point(ActiveForm.Location.X + 30, ActiveForm.Location.Y + 30);
        }

        /// <summary>
        /// 初期設定
        /// </summary>
        private void 初期設定()
        {
            //hyou グリッドビューの設定
            this.hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            // The header sizing mode is switched off AutoSize first so that this fixed height is
            // kept; it is then locked with DisableResizing a few lines further down.
            this.hyou.ColumnHeadersHeight = 15;
            // Set before RowCount so the 13 rows created from the template below all get height
            // 20.
            this.hyou.RowTemplate.Height = 20;
            this.hyou.AllowUserToResizeColumns = false;
            this.hyou.AllowUserToResizeRows = false;
            // Read-only, so a click only selects a cell and never starts editing its empty
            // content.
            this.hyou.ReadOnly = true;
            this.hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            //行全体をハイライトする時の背景色の設定('09/03/18)
            this.hyou.DefaultCellStyle.SelectionBackColor = Color.White;
            //行全体をハイライトする時の文字色の設定('09/03/18)
            this.hyou.DefaultCellStyle.SelectionForeColor = Color.Black;
            // Only one cell can be selected, which keeps CurrentCell unambiguous for the click
            // handler.
            this.hyou.MultiSelect = false;
            // 10 columns by 13 rows gives exactly 130 cells, one per color assigned in the
            // coloring step.
            this.hyou.ColumnCount = 10;
            this.hyou.RowCount = 13;
            // Ten columns of 45 pixels make 450, inside the 470-pixel grid width, so only a
            // vertical bar is allowed.
            this.hyou.ScrollBars = ScrollBars.Vertical;
            // With both header kinds hidden, every visible cell is a color swatch and a click
            // always lands on a real cell.
            this.hyou.RowHeadersVisible = false;
            this.hyou.ColumnHeadersVisible = false;
            for (int i = 0; i <= (hyou.ColumnCount - 1); i++)
            {
                // Every column gets the same width so the swatches form an even grid.
                hyou.Columns[i].Width = 45;
            }
            //コードの列を中央にする
            hyou.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            foreach (DataGridViewColumn col in hyou.Columns)
            {
                // Sorting is turned off so rows never reorder and each color stays at the position
                // the coloring step gave it.
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            // Starts with the top-left cell as current.
            hyou.CurrentCell = hyou[0, 0];
            // Makes sure the view starts at the first column.
            hyou.FirstDisplayedScrollingColumnIndex = 0;
        }

        /// <summary>
        /// 初期色表示処理
        /// </summary>
        private void 初期色表示処理()
        {
            // Indexing is hyou[column, row], filled row by row, ten colors per row, following the
            // named Color properties; for example hyou[3, 1] is the fourth cell of the second row
            // and gets CadetBlue.
            hyou[0, 0].Style.BackColor = Color.AliceBlue;
            hyou[1, 0].Style.BackColor = Color.AntiqueWhite;
            hyou[2, 0].Style.BackColor = Color.Aqua;
            hyou[3, 0].Style.BackColor = Color.Aquamarine;
            hyou[4, 0].Style.BackColor = Color.Azure;
            hyou[5, 0].Style.BackColor = Color.Beige;
            hyou[6, 0].Style.BackColor = Color.Bisque;
            hyou[7, 0].Style.BackColor = Color.Black;
            hyou[8, 0].Style.BackColor = Color.BlanchedAlmond;
            hyou[9, 0].Style.BackColor = Color.Blue;
            hyou[0, 1].Style.BackColor = Color.BlueViolet;
            hyou[1, 1].Style.BackColor = Color.Brown;
            hyou[2, 1].Style.BackColor = Color.BurlyWood;
            hyou[3, 1].Style.BackColor = Color.CadetBlue;
            hyou[4, 1].Style.BackColor = Color.Chartreuse;
            hyou[5, 1].Style.BackColor = Color.Coral;
            hyou[6, 1].Style.BackColor = Color.CornflowerBlue;
            hyou[7, 1].Style.BackColor = Color.Cornsilk;
            hyou[8, 1].Style.BackColor = Color.Crimson;
            hyou[9, 1].Style.BackColor = Color.Cyan;
            hyou[0, 2].Style.BackColor = Color.DarkBlue;
            hyou[1, 2].Style.BackColor = Color.DarkCyan;
            hyou[2, 2].Style.BackColor = Color.DarkGray;
            hyou[3, 2].Style.BackColor = Color.DarkGreen;
            hyou[4, 2].Style.BackColor = Color.DarkKhaki;
            hyou[5, 2].Style.BackColor = Color.DarkMagenta;
            hyou[6, 2].Style.BackColor = Color.DarkOliveGreen;
            hyou[7, 2].Style.BackColor = Color.DarkOrchid;
            hyou[8, 2].Style.BackColor = Color.DarkRed;
            hyou[9, 2].Style.BackColor = Color.DarkSalmon;
            hyou[0, 3].Style.BackColor = Color.DarkSeaGreen;
            hyou[1, 3].Style.BackColor = Color.DarkSlateBlue;
            hyou[2, 3].Style.BackColor = Color.DarkSlateGray;
            hyou[3, 3].Style.BackColor = Color.DarkTurquoise;
            hyou[4, 3].Style.BackColor = Color.DarkViolet;
            hyou[5, 3].Style.BackColor = Color.DeepPink;
            hyou[6, 3].Style.BackColor = Color.DeepSkyBlue;
            hyou[7, 3].Style.BackColor = Color.DimGray;
            hyou[8, 3].Style.BackColor = Color.DodgerBlue;
            hyou[9, 3].Style.BackColor = Color.Firebrick;
            hyou[0, 4].Style.BackColor = Color.FloralWhite;
            hyou[1, 4].Style.BackColor = Color.ForestGreen;
            hyou[2, 4].Style.BackColor = Color.Fuchsia;
            hyou[3, 4].Style.BackColor = Color.Gainsboro;
            hyou[4, 4].Style.BackColor = Color.GhostWhite;
            hyou[5, 4].Style.BackColor = Color.Gray;
            hyou[6, 4].Style.BackColor = Color.Green;
            hyou[7, 4].Style.BackColor = Color.GreenYellow;
            hyou[8, 4].Style.BackColor = Color.Honeydew;
            hyou[9, 4].Style.BackColor = Color.HotPink;
            hyou[0, 5].Style.BackColor = Color.IndianRed;
            hyou[1, 5].Style.BackColor = Color.Indigo;
            hyou[2, 5].Style.BackColor = Color.Ivory;
            hyou[3, 5].Style.BackColor = Color.Khaki;
            hyou[4, 5].Style.BackColor = Color.Lavender;
            hyou[5, 5].Style.BackColor = Color.LavenderBlush;
            hyou[6, 5].Style.BackColor = Color.LawnGreen;
            hyou[7, 5].Style.BackColor = Color.LemonChiffon;
            hyou[8, 5].Style.BackColor = Color.LightBlue;
            hyou[9, 5].Style.BackColor = Color.LightCoral;
            hyou[0, 6].Style.BackColor = Color.LightCyan;
            hyou[1, 6].Style.BackColor = Color.LightGoldenrodYellow;
            hyou[2, 6].Style.BackColor = Color.LightGray;
            hyou[3, 6].Style.BackColor = Color.LightGreen;
            hyou[4, 6].Style.BackColor = Color.LightPink;
            hyou[5, 6].Style.BackColor = Color.LightSalmon;
            hyou[6, 6].Style.BackColor = Color.LightSeaGreen;
            hyou[7, 6].Style.BackColor = Color.LightSkyBlue;
            hyou[8, 6].Style.BackColor = Color.LightSlateGray;
            hyou[9, 6].Style.BackColor = Color.LightSteelBlue;
            hyou[0, 7].Style.BackColor = Color.LightYellow;
            hyou[1, 7].Style.BackColor = Color.Lime;
            hyou[2, 7].Style.BackColor = Color.LimeGreen;
            hyou[3, 7].Style.BackColor = Color.Linen;
            hyou[4, 7].Style.BackColor = Color.Magenta;
            hyou[5, 7].Style.BackColor = Color.MediumAquamarine;
            hyou[6, 7].Style.BackColor = Color.MediumBlue;
            hyou[7, 7].Style.BackColor = Color.MediumOrchid;
            hyou[8, 7].Style.BackColor = Color.MediumPurple;
            hyou[9, 7].Style.BackColor = Color.MediumSeaGreen;
            hyou[0, 8].Style.BackColor = Color.MediumSlateBlue;
            hyou[1, 8].Style.BackColor = Color.MediumSpringGreen;
            hyou[2, 8].Style.BackColor = Color.MediumTurquoise;
            hyou[3, 8].Style.BackColor = Color.MediumVioletRed;
            hyou[4, 8].Style.BackColor = Color.MidnightBlue;
            hyou[5, 8].Style.BackColor = Color.MintCream;
            hyou[6, 8].Style.BackColor = Color.MistyRose;
            hyou[7, 8].Style.BackColor = Color.Moccasin;
            hyou[8, 8].Style.BackColor = Color.NavajoWhite;
            hyou[9, 8].Style.BackColor = Color.Navy;
            hyou[0, 9].Style.BackColor = Color.OldLace;
            hyou[1, 9].Style.BackColor = Color.Olive;
            hyou[2, 9].Style.BackColor = Color.OliveDrab;
            hyou[3, 9].Style.BackColor = Color.OrangeRed;
            hyou[4, 9].Style.BackColor = Color.Orange;
            hyou[5, 9].Style.BackColor = Color.Orchid;
            hyou[6, 9].Style.BackColor = Color.PaleGoldenrod;
            hyou[7, 9].Style.BackColor = Color.PaleGreen;
            hyou[8, 9].Style.BackColor = Color.PaleTurquoise;
            hyou[9, 9].Style.BackColor = Color.PaleVioletRed;
            hyou[0, 10].Style.BackColor = Color.PapayaWhip;
            hyou[1, 10].Style.BackColor = Color.PeachPuff;
            hyou[2, 10].Style.BackColor = Color.Pink;
            hyou[3, 10].Style.BackColor = Color.Plum;
            hyou[4, 10].Style.BackColor = Color.PowderBlue;
            hyou[5, 10].Style.BackColor = Color.Purple;
            hyou[6, 10].Style.BackColor = Color.Red;
            hyou[7, 10].Style.BackColor = Color.RosyBrown;
            hyou[8, 10].Style.BackColor = Color.RoyalBlue;
            hyou[9, 10].Style.BackColor = Color.Salmon;
            hyou[0, 11].Style.BackColor = Color.SeaGreen;
            hyou[1, 11].Style.BackColor = Color.SeaShell;
            hyou[2, 11].Style.BackColor = Color.Silver;
            hyou[3, 11].Style.BackColor = Color.SkyBlue;
            hyou[4, 11].Style.BackColor = Color.SlateBlue;
            hyou[5, 11].Style.BackColor = Color.SlateGray;
            hyou[6, 11].Style.BackColor = Color.Snow;
            hyou[7, 11].Style.BackColor = Color.SpringGreen;
            hyou[8, 11].Style.BackColor = Color.SteelBlue;
            hyou[9, 11].Style.BackColor = Color.Tan;
            hyou[0, 12].Style.BackColor = Color.Teal;
            hyou[1, 12].Style.BackColor = Color.Thistle;
            hyou[2, 12].Style.BackColor = Color.Tomato;
            hyou[3, 12].Style.BackColor = Color.Turquoise;
            hyou[4, 12].Style.BackColor = Color.Violet;
            hyou[5, 12].Style.BackColor = Color.Wheat;
            hyou[6, 12].Style.BackColor = Color.White;
            hyou[7, 12].Style.BackColor = Color.WhiteSmoke;
            hyou[8, 12].Style.BackColor = Color.Yellow;
            hyou[9, 12].Style.BackColor = Color.YellowGreen;
        }

        private void hyou_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Handles a click on a swatch: the clicked cell is the current cell by then, so its
        /// position is read from CurrentCell rather than from the event arguments.
        /// </summary>
        private void hyou_CellClick_1(object sender, DataGridViewCellEventArgs e)
        {
            int i = hyou.CurrentCell.ColumnIndex;
            int j = this.hyou.CurrentCell.RowIndex;
            // For a named color the Name is its identifier, so clicking column 3, row 1 gives i =
            // 3, j = 1 and the string "CadetBlue".
            string s = Convert.ToString(hyou[i, j].Style.BackColor.Name);
            // Tag is the only way the chosen color leaves this form.
            this.Tag = s;
            // Closing right after storing the name means one click picks the color and ends the
            // dialog.
            Close();
        }

        private void 表のフォーカス消す_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // Clears just the Focus bit from the parts to paint, so the dotted focus rectangle is
            // not drawn around the current cell while backgrounds, content and everything else are
            // still painted.
            e.PaintParts &= ~DataGridViewPaintParts.Focus;      //フォーカス消す('09/02/13)
        }
    }
}
