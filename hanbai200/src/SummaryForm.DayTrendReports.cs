/*
 * Builds and runs an Access SQL query that totals sales or purchase detail lines per day for each
 * customer, supplier, product or employee, then lays the results out in ResultGrid as one row per
 * entity and one column per day. The screen number in clfun.g_kihon.gamenno picks the grouping
 * table and the data-category codes, and the combo boxes add value, payment, date and detail
 * filters. Grid row 0 first holds each day's key for matching query rows and is then overwritten
 * with column totals. The last column accumulates each row's total.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ADODB;
using JRO;
using ADOX;

namespace hanbai200
{
	public partial class SummaryForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Row 0 is the totals row, columns 1 and 2 hold code and name, columns 3 onward hold days,
		/// and the final column holds the row total.
		/// </summary>
		private void 集計_売仕日別推移表()
		{
			// name and name2 are the display-name and number expressions, num is the 明細区分 filter
			// value, and text, text2, text3 and text4 are the FROM list, grouping table, sort
			// expression and code-filter table.
			string name = "";
			string name2 = "";
			int num = 0;
			string sqlIN_META = "";
			string sqlOUT_META = "";
			string text = "";
			string text2 = "";
			string text3 = "";
			string text4 = "";
			this.表クリア処理(1);
			// The 1000s screens use supplier categories 11 and 12 and the 2000s screens use
			// customer categories 1 and 2, where the first code of each pair counts positive and
			// the second counts negative. Product screens filter 明細区分=1 and the others filter 2.
			switch (clfun.g_kihon.gamenno)
			{
			case 1012:
				name = "取引先名";
				name2 = "取引先番号";
				num = 2;
				sqlIN_META = "データー区分=11";
				sqlOUT_META = "データー区分=12";
				text = " urimei,siiresaki";
				text2 = "siiresaki";
				text4 = "siiresaki";
				text3 = text2 + ".ソート番号";
				break;
			case 1013:
				name = "syouhin.商品名";
				name2 = "urimei.商品番号";
				num = 1;
				sqlIN_META = "データー区分=11";
				sqlOUT_META = "データー区分=12";
				text = " urimei,syouhin";
				text2 = "syouhin";
				text4 = "siiresaki";
				text3 = text2 + ".ソート番号";
				break;
			case 1014:
				name = "syain.社員名";
				name2 = "urimei.社員番号";
				num = 2;
				sqlIN_META = "データー区分=11";
				sqlOUT_META = "データー区分=12";
				text = " urimei,syain";
				text2 = "syain";
				text4 = "siiresaki";
				text3 = text2 + ".ソート番号";
				break;
			case 2012:
				name = "kokyaku.顧客名";
				name2 = "kokyaku.顧客番号";
				num = 2;
				sqlIN_META = "データー区分=1";
				sqlOUT_META = "データー区分=2";
				text = " urimei,kokyaku";
				text2 = "kokyaku";
				text4 = "kokyaku";
				text3 = text2 + ".ソート番号";
				break;
			case 2013:
				name = "syouhin.商品名";
				name2 = "urimei.商品番号";
				num = 1;
				sqlIN_META = "データー区分=1";
				sqlOUT_META = "データー区分=2";
				text = " urimei,syouhin";
				text2 = "syouhin";
				text4 = "kokyaku";
				text3 = text2 + ".ソート番号";
				break;
			case 2014:
				name = "syain.社員名";
				name2 = "urimei.社員番号";
				num = 2;
				sqlIN_META = "データー区分=1";
				sqlOUT_META = "データー区分=2";
				text = " urimei,syain";
				text2 = "syain";
				text4 = "kokyaku";
				text3 = text2 + ".ソート番号";
				break;
			}
			string str = name2;
			string str2 = name;
			// Picks the summed column, which is the pre-tax subtotal by default or the
			// tax-inclusive subtotal or quantity when those are chosen.
			string str3 = "小計";
			if (Convert.ToString(this.cb_ikatu.SelectedItem) == "税込額")
			{
				str3 = "税込小計";
			}
			if (Convert.ToString(this.cb_ikatu.SelectedItem) == "数量")
			{
				str3 = "数量";
			}
			string str4 = "";
			// 現金 restricts to 取引方法=1, both credit choices restrict to 0, and any other choice adds
			// no condition.
			if (Convert.ToString(this.cb_syurui.SelectedItem) == "現金")
			{
				str4 = " and (取引方法=1)";
			}
			if (Convert.ToString(this.cb_syurui.SelectedItem) == "売掛" || Convert.ToString(this.cb_syurui.SelectedItem) == "買掛")
			{
				str4 = " and (取引方法=0)";
			}
			string str5 = "";
			str5 = this.設定SQL_日付("ymd-ymd", Convert.ToString(this.cb_ymdselect.SelectedItem), "");
			// This is the column whose first eight characters form the per-day key. 入力日付 maps to
			// the last-update timestamp.
			string str6 = "取引日付";
			if (Convert.ToString(this.cb_ymdselect.SelectedItem) == "請求日付")
			{
				str6 = "請求日付";
			}
			if (Convert.ToString(this.cb_ymdselect.SelectedItem) == "入力日付")
			{
				str6 = "データー最終更新日時";
			}
			string sqlIN_META2 = "";
			sqlIN_META2 = Convert.ToString(this.cb_meisai.SelectedItem);
			string str7 = "";
			// 返品 keeps only the negative category and 仕入 or 売上 keep only the positive one.
			// Otherwise both remain through the WHERE clause's OR.
			if (sqlIN_META2 == "返品")
			{
				str7 = " and (" + sqlOUT_META + ")";
			}
			if (sqlIN_META2 == "仕入" || sqlIN_META2 == "売上")
			{
				str7 = " and (" + sqlIN_META + ")";
			}
			// Each code-range filter that yields a condition also adds its table to the FROM list
			// so the condition can reference it.
			string str8 = this.設定SQL_CD(text4, "c-c");
			if (str8 != "")
			{
				if (2000 <= clfun.g_kihon.gamenno && clfun.g_kihon.gamenno <= 2999)
				{
					text = this.設定SQL_FROMテーブル設定(text, "kokyaku");
				}
				else
				{
					text = this.設定SQL_FROMテーブル設定(text, "siiresaki");
				}
			}
			string str9 = this.設定SQL_CD("syouhin", "c-c");
			if (str9 != "")
			{
				// A product code filter forces detail kind 1 even on non-product screens, and a
				// product grouping below does the same.
				num = 1;
				text = this.設定SQL_FROMテーブル設定(text, "syouhin");
			}
			string str10 = this.設定SQL_CD("syain", "c-c");
			if (str10 != "")
			{
				text = this.設定SQL_FROMテーブル設定(text, "syain");
			}
			string text9 = "";
			// The 設定SQL_グループ flags differ by screen range. Any table named in the resulting
			// condition is added to FROM.
			if (2000 <= clfun.g_kihon.gamenno && clfun.g_kihon.gamenno <= 2999)
			{
				text9 = this.設定SQL_グループ(1, 1, 1, 0);
			}
			else
			{
				text9 = this.設定SQL_グループ(1, 0, 1, 1);
			}
			if (text9 != "")
			{
				if (text9.IndexOf("syouhin") != -1)
				{
					num = 1;
					text = this.設定SQL_FROMテーブル設定(text, "syouhin");
				}
				if (text9.IndexOf("syain") != -1)
				{
					text = this.設定SQL_FROMテーブル設定(text, "syain");
				}
			}
			// Refreshes the heading labels describing the active conditions, codes, groups and
			// dates.
			this.設定見出表示_クリア();
			this.設定見出表示_条件();
			this.設定見出表示_CD();
			this.設定見出表示_gr();
			this.設定見出表示_日付();
			string str11 = this.設定SQL_連結設定(text);
			// iif keeps positive-category values as they are and negates the others. For example,
			// a sale of 500 and a return of 200 on one day give 300.
			string str12 = string.Concat(new string[]
			{
				"select mid(",
				str6,
				",1,8) as 設定取引年月,sum(iif(",
				sqlIN_META,
				",",
				str3,
				",",
				str3,
				"*-1)) as 取得値,"
			});
			string text10 = str12 + str2 + " as 表示名," + text3 + " as ソート用番号," + str + " as 表示番号";
			string text11 = " from " + text;
			string text12 = string.Concat(new string[]
			{
				" where (",
				sqlIN_META,
				" or ",
				sqlOUT_META,
				") ",
				str11,
				" and (明細区分=",
				num.ToString(),
				")",
				str5
			});
			string str13 = str4 + str8 + text9 + str9 + str10 + str7;
			string text13 = string.Concat(new string[]
			{
				" group by mid(",
				str6,
				",1,8),",
				str2,
				",",
				str,
				",",
				text3
			});
			// Ordering by sort number and then day keeps each entity's rows consecutive, which the
			// row-building loop below relies on.
			string text14 = " order by " + text3 + " asc,mid(" + str6 + ",1,8) asc";
			string cmdText = string.Concat(new string[]
			{
				text10,
				text11,
				text12,
				str13,
				text13,
				text14
			});
			Connection connection = new ConnectionClass();
			connection.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
			RecordsetClass recordsetClass = new RecordsetClass();
			recordsetClass.CursorLocation = CursorLocationEnum.adUseClient;
			recordsetClass.Open(cmdText, connection, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);
			this.ResultGrid.Columns[0].Frozen = false;
			this.ResultGrid.Rows[0].Frozen = false;
			// Mono は増やした列のセルを新規行に足さず（保存で落ちる）、新規行を作り直すと最終行が新規行になるので、行数と列数は新規行なしで決める
			this.ResultGrid.AllowUserToAddRows = false;
			// This allows at most one row per record plus the totals row and one spare. Unused
			// rows are trimmed at the end.
			this.ResultGrid.RowCount = recordsetClass.RecordCount + 2;
			string s = Convert.ToString(clfun.datehtos(this.StartDateBox.Text));
			string text15 = Convert.ToString(clfun.datehtos(this.EndDateBox.Text));
			// The count is inclusive, so a three-day span gives 3 day columns and 7 columns in
			// all. When datesagaku is negative, the end date becomes the first column's date.
			int num2 = Math.Abs(clfun.datesagaku(s, text15)) + 1;
			s = (clfun.datesagaku(s, text15) < 0) ? text15 : s;
			this.ResultGrid.ColumnCount = num2 + 4;
			this.ResultGrid.AllowUserToAddRows = true;
			decimal[] array = new decimal[num2 + 4];
			// The date key string is sliced as four year digits, then two month digits, then two
			// day digits.
			DateTime d = new DateTime((int)Convert.ToInt16(s.Substring(0, 4)), (int)Convert.ToInt16(s.Substring(4, 2)), (int)Convert.ToInt16(s.Substring(6, 2)), 0, 0, 0);
			for (int i = 0; i < num2; i++)
			{
				DateTime dateTime = d.AddDays((double)i);
				string text16 = string.Concat(new string[]
				{
					Convert.ToString(dateTime.Month),
					"月",
					Convert.ToString(dateTime.Day),
					"日"
				});
				this.ResultGrid.Columns[i + 3].HeaderText = text16;
				// Stores the day's key in row 0 so query rows can be matched to their column by
				// string equality.
				this.ResultGrid[i + 3, 0].Value = Convert.ToString(clfun.datehtos(Convert.ToString(dateTime.Year) + "/" + Convert.ToString(dateTime.Month) + "/" + Convert.ToString(dateTime.Day)));
				this.ResultGrid.Columns[i + 3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.ResultGrid.Columns[i + 3].SortMode = DataGridViewColumnSortMode.NotSortable;
				this.ResultGrid.Columns[i + 3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			}
			this.ResultGrid.Columns[this.ResultGrid.ColumnCount - 1].HeaderText = "合　計";
			this.ResultGrid.Columns[this.ResultGrid.ColumnCount - 1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.ResultGrid.Columns[this.ResultGrid.ColumnCount - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
			this.ResultGrid.Columns[this.ResultGrid.ColumnCount - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			int num3 = 0;
			string text17 = "";
			string text18 = "";
			// A new grid row starts whenever the record's number differs from the current row's
			// number. The first record always differs from row 0's number column.
			while (!recordsetClass.EOF)
			{
				text17 = Convert.ToString(recordsetClass.Fields["表示番号"].Value);
				if (text17 != Convert.ToString(this.ResultGrid[1, num3].Value))
				{
					num3++;
					this.ResultGrid[1, num3].Value = Convert.ToString(recordsetClass.Fields["表示番号"].Value);
					this.ResultGrid[2, num3].Value = Convert.ToString(recordsetClass.Fields["表示名"].Value);
				}
				text18 = Convert.ToString(recordsetClass.Fields["設定取引年月"].Value);
				decimal num4 = new decimal(0);
				for (int j = 3; j <= this.ResultGrid.ColumnCount - 1; j++)
				{
					// The scan runs across every column including the total column. Only a column
					// whose row 0 key equals the record's day receives the value, which is added
					// to the cell, the row total, the column total and the grand total in array's
					// last slot.
					if (Convert.ToString(this.ResultGrid[j, 0].Value) == text18)
					{
						num4 = Convert.ToDecimal(clfun.Val(Convert.ToString(recordsetClass.Fields["取得値"].Value)));
						this.ResultGrid[j, num3].Value = clfun.数字表示(Convert.ToString(Convert.ToDecimal(this.ResultGrid[j, num3].Value) + num4));
						this.ResultGrid[this.ResultGrid.ColumnCount - 1, num3].Value = clfun.数字表示(Convert.ToString(Convert.ToDecimal(this.ResultGrid[this.ResultGrid.ColumnCount - 1, num3].Value) + num4));
						decimal[] array2 = array;
						int num5 = this.ResultGrid.ColumnCount - 1;
						array2[num5] += num4;
						decimal[] array3 = array;
						int num6 = j;
						array3[num6] += num4;
					}
				}
				recordsetClass.MoveNext();
			}
			recordsetClass.Close();
			connection.Close();
			this.ResultGrid[0, this.ResultGrid.RowCount - 1].Value = "";
			this.ResultGrid.Columns[0].Frozen = true;
			this.ResultGrid[2, 0].Value = "合　計";
			// Runs after the loop because it replaces the row 0 date keys with the column totals,
			// and the last column gets the grand total.
			for (int k = 3; k <= this.ResultGrid.ColumnCount - 1; k++)
			{
				this.ResultGrid[k, 0].Value = clfun.数字表示(Convert.ToString(array[k]));
			}
			this.行色設定(0, "");
			// Numbers each row that has a name, including the totals row as 1. At the first
			// nameless row it cuts RowCount just past that row and ends the loop by pushing l to
			// the new count.
			for (int l = 0; l <= this.ResultGrid.RowCount - 1; l++)
			{
				if (Convert.ToString(this.ResultGrid[2, l].Value) != null && Convert.ToString(this.ResultGrid[2, l].Value) != "")
				{
					this.ResultGrid[0, l].Value = l + 1;
				}
				else
				{
					this.ResultGrid.RowCount = l + 1;
					l = this.ResultGrid.RowCount;
				}
			}
		}
	}
}
