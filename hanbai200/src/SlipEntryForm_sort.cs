/*
 * Builds a work database for tidying slip detail lines. A table named urimei is defined column by
 * column through ADOX, then two more tables are made in the same database with Jet SELECT INTO
 * statements. The connection string comes from clfun.f_dbpro("trn_meisai_sort"), and the ADOX
 * catalog and the later ADODB connection both use it, one after the other. The catalog's
 * connection is closed before the ADODB connection opens, so the schema is written before the
 * copies start. A product table is copied in from uridata.mdb under the configured server and
 * software folders, and trn_urimei is created from urimei.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace hanbai200
{
    public partial class SlipEntryForm : Form
    {
        #region	明細整理処理
        /// <summary>
        /// Creates urimei, copies syouhin from the shared data file, and clones urimei into
        /// trn_urimei, all in the database named by the "trn_meisai_sort" key. It takes no
        /// arguments and returns nothing. Nothing here catches exceptions, so a failed append or
        /// SELECT INTO reaches the caller and skips the remaining steps. It needs a database where
        /// urimei, syouhin and trn_urimei don't exist yet, because both Tables.Append and SELECT
        /// INTO fail when the target table name is already taken.
        /// </summary>
        private void 明細整理処理_trnファイル作成()
        {
            // Runs before anything connects, with the same key that f_dbpro gets below, so
            // whatever it prepares for "trn_meisai_sort" is in place when the catalog connects.
            clfun.trnテーブル作成("trn_meisai_sort");
            // The catalog and table define the schema; oConn and rs are used only after the
            // catalog's connection is closed, to run the two SELECT INTO statements.
            ADOX.Catalog ctlg = new ADOX.CatalogClass();
            ADOX.Table tbl = new ADOX.TableClass();
            ADODB.Connection oConn = new ADODB.ConnectionClass();
            ADODB.Recordset rs = new ADODB.RecordsetClass();
            string sqlLocal;
            sqlLocal = "";

            // The same call is repeated at oConn.Open below; both calls must resolve to the same
            // database, or the SELECT INTO that reads urimei would not find the table created
            // here.
            sqlLocal = clfun.f_dbpro("trn_meisai_sort");
            // Assigning a connection string to ActiveConnection makes ADOX open its own connection
            // to that database; the table append below goes through it.
            ctlg.let_ActiveConnection(sqlLocal);

            //選択肢テーブル構築
            tbl.ParentCatalog = ctlg;
            // The table and its columns are built in memory and only written to the database by
            // ctlg.Tables.Append further down, so nothing exists in the file until then.
            tbl.Name = "urimei";
            // Each column repeats one pattern: create it, set ParentCatalog, set the type (and
            // DefinedSize for text), set the Jet "Allow Zero Length" property, then append it.
            // ParentCatalog must come first, because ADOX exposes provider properties such as "Jet
            // OLEDB:Allow Zero Length" only on a column tied to a catalog.
            ADOX.Column col1 = new ADOX.ColumnClass();
            col1.ParentCatalog = ctlg;
            col1.DefinedSize = 10;
            col1.Type = ADOX.DataTypeEnum.adVarWChar;
            // 存在フラグ is text of up to 10 characters, not a numeric flag, so its values are compared
            // as strings.
            col1.Name = "存在フラグ";
            // Text columns get Allow Zero Length true, so an empty string can be stored as a value
            // distinct from Null; every numeric column below sets it false.
            col1.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            // The size passed to Append matches the DefinedSize set above (10 characters here), so
            // the two never disagree about the column width.
            tbl.Columns.Append(col1, ADOX.DataTypeEnum.adVarWChar, 10);
            ADOX.Column col1_1 = new ADOX.ColumnClass();
            col1_1.ParentCatalog = ctlg;
            // adSmallInt is a 16-bit integer, so this and the other SmallInt columns hold -32768
            // to 32767; fixed-width types are appended with size 0.
            col1_1.Type = ADOX.DataTypeEnum.adSmallInt;
            col1_1.Name = "データー区分";
            col1_1.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col1_1, ADOX.DataTypeEnum.adSmallInt, 0);
            ADOX.Column col1_2 = new ADOX.ColumnClass();
            col1_2.ParentCatalog = ctlg;
            col1_2.Type = ADOX.DataTypeEnum.adSmallInt;
            col1_2.Name = "伝票区分";
            col1_2.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col1_2, ADOX.DataTypeEnum.adSmallInt, 0);
            ADOX.Column col1_3 = new ADOX.ColumnClass();
            col1_3.ParentCatalog = ctlg;
            // The creation and update timestamps are text of at most 14 characters rather than a
            // Jet date type, so comparisons and sorts on them work character by character.
            col1_3.DefinedSize = 14;
            col1_3.Type = ADOX.DataTypeEnum.adVarWChar;
            col1_3.Name = "データー作成日時";
            col1_3.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col1_3, ADOX.DataTypeEnum.adVarWChar, 14);
            ADOX.Column col1_4 = new ADOX.ColumnClass();
            col1_4.ParentCatalog = ctlg;
            col1_4.DefinedSize = 14;
            col1_4.Type = ADOX.DataTypeEnum.adVarWChar;
            col1_4.Name = "データー最終更新日時";
            col1_4.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col1_4, ADOX.DataTypeEnum.adVarWChar, 14);
            ADOX.Column col1_5 = new ADOX.ColumnClass();
            col1_5.ParentCatalog = ctlg;
            col1_5.Type = ADOX.DataTypeEnum.adSmallInt;
            // 明細区分 is a SmallInt like the other division columns.
            col1_5.Name = "明細区分";
            col1_5.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col1_5, ADOX.DataTypeEnum.adSmallInt, 0);
            ADOX.Column col2 = new ADOX.ColumnClass();
            col2.ParentCatalog = ctlg;
            col2.Type = ADOX.DataTypeEnum.adSmallInt;
            // 行番号 is SmallInt too, so a row number above 32767 cannot be stored in this table.
            col2.Name = "行番号";
            col2.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col2, ADOX.DataTypeEnum.adSmallInt, 0);
            //2007/09/07順序変更
            ADOX.Column col3 = new ADOX.ColumnClass();
            col3.ParentCatalog = ctlg;
            // adInteger is a 32-bit integer with a maximum of 2,147,483,647; each system number
            // column uses it and is followed by a 40-character text number column.
            col3.Type = ADOX.DataTypeEnum.adInteger;
            col3.Name = "システム売買番号";
            col3.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col3, ADOX.DataTypeEnum.adInteger, 0);
            ADOX.Column col4 = new ADOX.ColumnClass();
            col4.ParentCatalog = ctlg;
            col4.DefinedSize = 40;
            col4.Type = ADOX.DataTypeEnum.adVarWChar;
            col4.Name = "売買番号";
            col4.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col4, ADOX.DataTypeEnum.adVarWChar, 40);
            //2007/09/07新規追加
            ADOX.Column col3_1 = new ADOX.ColumnClass();
            col3_1.ParentCatalog = ctlg;
            col3_1.Type = ADOX.DataTypeEnum.adInteger;
            // The same integer-plus-text pairing is repeated for the estimate number here and the
            // reservation number after it.
            col3_1.Name = "システム見積番号";
            col3_1.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col3_1, ADOX.DataTypeEnum.adInteger, 0);
            ADOX.Column col4_1 = new ADOX.ColumnClass();
            col4_1.ParentCatalog = ctlg;
            col4_1.DefinedSize = 40;
            col4_1.Type = ADOX.DataTypeEnum.adVarWChar;
            col4_1.Name = "見積番号";
            col4_1.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col4_1, ADOX.DataTypeEnum.adVarWChar, 40);
            ADOX.Column col3_2 = new ADOX.ColumnClass();
            col3_2.ParentCatalog = ctlg;
            col3_2.Type = ADOX.DataTypeEnum.adInteger;
            col3_2.Name = "システム予約番号";
            col3_2.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col3_2, ADOX.DataTypeEnum.adInteger, 0);
            ADOX.Column col4_2 = new ADOX.ColumnClass();
            col4_2.ParentCatalog = ctlg;
            col4_2.DefinedSize = 40;
            col4_2.Type = ADOX.DataTypeEnum.adVarWChar;
            col4_2.Name = "予約番号";
            col4_2.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col4_2, ADOX.DataTypeEnum.adVarWChar, 40);
            ADOX.Column col5 = new ADOX.ColumnClass();
            col5.ParentCatalog = ctlg;
            col5.Type = ADOX.DataTypeEnum.adInteger;
            // 取引日付 and 請求日付 are integers, not Jet dates, so sorting or range filtering on them is
            // numeric.
            col5.Name = "取引日付";
            col5.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col5, ADOX.DataTypeEnum.adInteger, 0);
            ADOX.Column col5_1 = new ADOX.ColumnClass();
            col5_1.ParentCatalog = ctlg;
            col5_1.Type = ADOX.DataTypeEnum.adInteger;
            col5_1.Name = "請求日付";
            col5_1.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col5_1, ADOX.DataTypeEnum.adInteger, 0);
            ADOX.Column col6 = new ADOX.ColumnClass();
            col6.ParentCatalog = ctlg;
            col6.DefinedSize = 40;
            col6.Type = ADOX.DataTypeEnum.adVarWChar;
            col6.Name = "取引先番号";
            col6.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col6, ADOX.DataTypeEnum.adVarWChar, 40);
            ADOX.Column col7 = new ADOX.ColumnClass();
            col7.ParentCatalog = ctlg;
            // 取引先名 and 商品名 are the widest columns at 100 characters; the code numbers and staff
            // fields stop at 40.
            col7.DefinedSize = 100;
            col7.Type = ADOX.DataTypeEnum.adVarWChar;
            col7.Name = "取引先名";
            col7.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col7, ADOX.DataTypeEnum.adVarWChar, 100);
            ADOX.Column col7_1 = new ADOX.ColumnClass();
            col7_1.ParentCatalog = ctlg;
            col7_1.DefinedSize = 40;
            col7_1.Type = ADOX.DataTypeEnum.adVarWChar;
            col7_1.Name = "社員番号";
            col7_1.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col7_1, ADOX.DataTypeEnum.adVarWChar, 40);
            ADOX.Column col7_2 = new ADOX.ColumnClass();
            col7_2.ParentCatalog = ctlg;
            col7_2.DefinedSize = 40;
            col7_2.Type = ADOX.DataTypeEnum.adVarWChar;
            col7_2.Name = "社員名";
            col7_2.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col7_2, ADOX.DataTypeEnum.adVarWChar, 40);
            ADOX.Column col8 = new ADOX.ColumnClass();
            col8.ParentCatalog = ctlg;
            col8.DefinedSize = 40;
            col8.Type = ADOX.DataTypeEnum.adVarWChar;
            col8.Name = "商品番号";
            col8.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col8, ADOX.DataTypeEnum.adVarWChar, 40);
            ADOX.Column col9 = new ADOX.ColumnClass();
            col9.ParentCatalog = ctlg;
            col9.DefinedSize = 100;
            col9.Type = ADOX.DataTypeEnum.adVarWChar;
            col9.Name = "商品名";
            col9.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col9, ADOX.DataTypeEnum.adVarWChar, 100);
            ADOX.Column col10 = new ADOX.ColumnClass();
            col10.ParentCatalog = ctlg;
            // adDouble is a binary floating-point type, so amounts such as 0.1 are not held
            // exactly and sums over many rows can show tiny rounding differences.
            col10.Type = ADOX.DataTypeEnum.adDouble;
            col10.Name = "単価";
            col10.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col10, ADOX.DataTypeEnum.adDouble, 0);
            ADOX.Column col11 = new ADOX.ColumnClass();
            col11.ParentCatalog = ctlg;
            col11.Type = ADOX.DataTypeEnum.adDouble;
            col11.Name = "単価消費税";
            col11.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col11, ADOX.DataTypeEnum.adDouble, 0);
            ADOX.Column col12 = new ADOX.ColumnClass();
            col12.ParentCatalog = ctlg;
            col12.Type = ADOX.DataTypeEnum.adDouble;
            col12.Name = "数量";
            col12.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col12, ADOX.DataTypeEnum.adDouble, 0);
            ADOX.Column col13 = new ADOX.ColumnClass();
            col13.ParentCatalog = ctlg;
            col13.Type = ADOX.DataTypeEnum.adDouble;
            // 小計 and the tax and tax-included subtotals are plain stored columns with no formula,
            // so the table itself keeps no link between 単価, 数量 and 小計; they hold whatever values
            // the rows are written with.
            col13.Name = "小計";
            col13.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col13, ADOX.DataTypeEnum.adDouble, 0);

            ADOX.Column col14 = new ADOX.ColumnClass();
            col14.ParentCatalog = ctlg;
            col14.Type = ADOX.DataTypeEnum.adDouble;
            col14.Name = "小計消費税";
            col14.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col14, ADOX.DataTypeEnum.adDouble, 0);
            ADOX.Column col15 = new ADOX.ColumnClass();
            col15.ParentCatalog = ctlg;
            col15.Type = ADOX.DataTypeEnum.adDouble;
            col15.Name = "税込小計";
            col15.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col15, ADOX.DataTypeEnum.adDouble, 0);
            ADOX.Column col16 = new ADOX.ColumnClass();
            col16.ParentCatalog = ctlg;
            col16.DefinedSize = 10;
            col16.Type = ADOX.DataTypeEnum.adVarWChar;
            col16.Name = "単位";
            col16.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col16, ADOX.DataTypeEnum.adVarWChar, 10);
            ADOX.Column col17 = new ADOX.ColumnClass();
            col17.ParentCatalog = ctlg;
            col17.DefinedSize = 60;
            col17.Type = ADOX.DataTypeEnum.adVarWChar;
            col17.Name = "備考";
            col17.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col17, ADOX.DataTypeEnum.adVarWChar, 60);
            ADOX.Column col18 = new ADOX.ColumnClass();
            col18.ParentCatalog = ctlg;
            col18.Type = ADOX.DataTypeEnum.adDouble;
            // 残数 is a Double like 数量, so fractional remaining quantities are allowed.
            col18.Name = "残数";
            col18.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col18, ADOX.DataTypeEnum.adDouble, 0);
            //2005/09/01
            ADOX.Column col19 = new ADOX.ColumnClass();
            col19.ParentCatalog = ctlg;
            col19.Type = ADOX.DataTypeEnum.adSmallInt;
            col19.Name = "取引方法";
            col19.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col19, ADOX.DataTypeEnum.adSmallInt, 0);
            //2005/09/01
            ADOX.Column col20 = new ADOX.ColumnClass();
            col20.ParentCatalog = ctlg;
            col20.Type = ADOX.DataTypeEnum.adSmallInt;
            col20.Name = "計上フラグ";
            col20.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col20, ADOX.DataTypeEnum.adSmallInt, 0);
            //2005/09/07
            ADOX.Column col21 = new ADOX.ColumnClass();
            col21.ParentCatalog = ctlg;
            col21.DefinedSize = 60;
            col21.Type = ADOX.DataTypeEnum.adVarWChar;
            // その他１ through その他４ are four 60-character free text columns with identical settings.
            col21.Name = "その他１";
            col21.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col21, ADOX.DataTypeEnum.adVarWChar, 60);
            //2005/09/07
            ADOX.Column col22 = new ADOX.ColumnClass();
            col22.ParentCatalog = ctlg;
            col22.DefinedSize = 60;
            col22.Type = ADOX.DataTypeEnum.adVarWChar;
            col22.Name = "その他２";
            col22.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col22, ADOX.DataTypeEnum.adVarWChar, 60);
            //2005/09/07
            ADOX.Column col23 = new ADOX.ColumnClass();
            col23.ParentCatalog = ctlg;
            col23.DefinedSize = 60;
            col23.Type = ADOX.DataTypeEnum.adVarWChar;
            col23.Name = "その他３";
            col23.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col23, ADOX.DataTypeEnum.adVarWChar, 60);
            //2005/09/07
            ADOX.Column col24 = new ADOX.ColumnClass();
            col24.ParentCatalog = ctlg;
            col24.DefinedSize = 60;
            col24.Type = ADOX.DataTypeEnum.adVarWChar;
            col24.Name = "その他４";
            col24.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col24, ADOX.DataTypeEnum.adVarWChar, 60);
            //2006/02/01
            ADOX.Column col24_1 = new ADOX.ColumnClass();
            col24_1.ParentCatalog = ctlg;
            col24_1.Type = ADOX.DataTypeEnum.adDouble;
            // The purchase-side columns mirror the selling-side set from 単価 to 税込小計, each as a
            // Double.
            col24_1.Name = "仕入単価";
            col24_1.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col24_1, ADOX.DataTypeEnum.adDouble, 0);
            ADOX.Column col24_2 = new ADOX.ColumnClass();
            col24_2.ParentCatalog = ctlg;
            col24_2.Type = ADOX.DataTypeEnum.adDouble;
            col24_2.Name = "仕入単価消費税";
            col24_2.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col24_2, ADOX.DataTypeEnum.adDouble, 0);
            ADOX.Column col24_3 = new ADOX.ColumnClass();
            col24_3.ParentCatalog = ctlg;
            col24_3.Type = ADOX.DataTypeEnum.adDouble;
            col24_3.Name = "仕入小計";
            col24_3.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col24_3, ADOX.DataTypeEnum.adDouble, 0);

            ADOX.Column col24_4 = new ADOX.ColumnClass();
            col24_4.ParentCatalog = ctlg;
            col24_4.Type = ADOX.DataTypeEnum.adDouble;
            col24_4.Name = "仕入小計消費税";
            col24_4.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col24_4, ADOX.DataTypeEnum.adDouble, 0);
            ADOX.Column col24_5 = new ADOX.ColumnClass();
            col24_5.ParentCatalog = ctlg;
            col24_5.Type = ADOX.DataTypeEnum.adDouble;
            col24_5.Name = "仕入税込小計";
            col24_5.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col24_5, ADOX.DataTypeEnum.adDouble, 0);

            ADOX.Column col25 = new ADOX.ColumnClass();
            col25.ParentCatalog = ctlg;
            col25.Type = ADOX.DataTypeEnum.adSmallInt;
            // 税区分 is SmallInt, while 請求区分 and 入金区分 after it are 32-bit integers.
            col25.Name = "税区分";
            col25.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col25, ADOX.DataTypeEnum.adSmallInt, 0);
            ADOX.Column col26 = new ADOX.ColumnClass();
            col26.ParentCatalog = ctlg;
            col26.Type = ADOX.DataTypeEnum.adInteger;
            col26.Name = "請求区分";
            col26.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col26, ADOX.DataTypeEnum.adInteger, 0);
            ADOX.Column col27 = new ADOX.ColumnClass();
            col27.ParentCatalog = ctlg;
            col27.Type = ADOX.DataTypeEnum.adInteger;
            col27.Name = "入金区分";
            col27.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col27, ADOX.DataTypeEnum.adInteger, 0);
            ADOX.Column col28 = new ADOX.ColumnClass();
            col28.ParentCatalog = ctlg;
            col28.DefinedSize = 10;
            col28.Type = ADOX.DataTypeEnum.adVarWChar;
            // 入金時伝票番号 is 10-character text, shorter than the 40-character number columns, and is
            // followed by the integer 入金時システム伝票番号.
            col28.Name = "入金時伝票番号";
            col28.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col28, ADOX.DataTypeEnum.adVarWChar, 10);
            ADOX.Column col28_1 = new ADOX.ColumnClass();
            col28_1.ParentCatalog = ctlg;
            col28_1.Type = ADOX.DataTypeEnum.adInteger;
            col28_1.Name = "入金時システム伝票番号";
            col28_1.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col28_1, ADOX.DataTypeEnum.adInteger, 0);
            //2005/09/23
            ADOX.Column col29 = new ADOX.ColumnClass();
            col29.ParentCatalog = ctlg;
            col29.Type = ADOX.DataTypeEnum.adDouble;
            // 消費税固定売上 and 消費税固定税額 are Doubles; the columns ending in 仕 after 消費税率 repeat them for
            // the purchase side.
            col29.Name = "消費税固定売上";
            col29.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col29, ADOX.DataTypeEnum.adDouble, 0);
            ADOX.Column col30 = new ADOX.ColumnClass();
            col30.ParentCatalog = ctlg;
            col30.Type = ADOX.DataTypeEnum.adDouble;
            col30.Name = "消費税固定税額";
            col30.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col30, ADOX.DataTypeEnum.adDouble, 0);
            //2006/04/13
            ADOX.Column col30_1 = new ADOX.ColumnClass();
            col30_1.ParentCatalog = ctlg;
            col30_1.Type = ADOX.DataTypeEnum.adInteger;
            // ポイント is a 32-bit integer, so fractional points cannot be stored.
            col30_1.Name = "ポイント";
            col30_1.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col30_1, ADOX.DataTypeEnum.adInteger, 0);
            //2005/10/09
            ADOX.Column coltax4 = new ADOX.ColumnClass();
            coltax4.ParentCatalog = ctlg;
            coltax4.Type = ADOX.DataTypeEnum.adDouble;
            // 消費税率 is stored on each row as a Double, so each line can carry its own rate.
            coltax4.Name = "消費税率";
            coltax4.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(coltax4, ADOX.DataTypeEnum.adDouble, 0);

            //2005/09/23
            ADOX.Column col29_1 = new ADOX.ColumnClass();
            col29_1.ParentCatalog = ctlg;
            col29_1.Type = ADOX.DataTypeEnum.adDouble;
            col29_1.Name = "消費税固定売上仕";
            col29_1.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col29_1, ADOX.DataTypeEnum.adDouble, 0);
            ADOX.Column col30_2 = new ADOX.ColumnClass();
            col30_2.ParentCatalog = ctlg;
            col30_2.Type = ADOX.DataTypeEnum.adDouble;
            col30_2.Name = "消費税固定税額仕";
            col30_2.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col30_2, ADOX.DataTypeEnum.adDouble, 0);
            //2005/09/07 入力画面
            ADOX.Column oColBitNyuRyokuGamen = new ADOX.ColumnClass();
            oColBitNyuRyokuGamen.ParentCatalog = ctlg;
            oColBitNyuRyokuGamen.Type = ADOX.DataTypeEnum.adSmallInt;
            // 入力画面 is a SmallInt like the other division columns.
            oColBitNyuRyokuGamen.Name = "入力画面";
            oColBitNyuRyokuGamen.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(oColBitNyuRyokuGamen, ADOX.DataTypeEnum.adSmallInt, 0);

            //2005/09/07 備考１
            ADOX.Column col31 = new ADOX.ColumnClass();
            col31.ParentCatalog = ctlg;
            col31.DefinedSize = 60;
            col31.Type = ADOX.DataTypeEnum.adVarWChar;
            col31.Name = "備考１";
            col31.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col31, ADOX.DataTypeEnum.adVarWChar, 60);

            //2005/09/07 備考２
            ADOX.Column col32 = new ADOX.ColumnClass();
            col32.ParentCatalog = ctlg;
            col32.DefinedSize = 60;
            col32.Type = ADOX.DataTypeEnum.adVarWChar;
            col32.Name = "備考２";
            col32.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col32, ADOX.DataTypeEnum.adVarWChar, 60);
            //2005/04/04
            ADOX.Column col33 = new ADOX.ColumnClass();
            col33.ParentCatalog = ctlg;
            col33.DefinedSize = 40;
            col33.Type = ADOX.DataTypeEnum.adVarWChar;
            // ソート番号 is text, so ordering on it compares characters: "10" sorts before "9" unless
            // values are padded to a fixed width, as in "09" and "10".
            col33.Name = "ソート番号";
            col33.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col33, ADOX.DataTypeEnum.adVarWChar, 40);
            //2005/9/19
            ADOX.Column col34 = new ADOX.ColumnClass();
            col34.ParentCatalog = ctlg;
            col34.Type = ADOX.DataTypeEnum.adDouble;
            // 受注数初期 is a Double, like 数量 and 残数.
            col34.Name = "受注数初期";
            col34.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col34, ADOX.DataTypeEnum.adDouble, 0);

            ADOX.Column col35 = new ADOX.ColumnClass();
            col35.ParentCatalog = ctlg;
            col35.DefinedSize = 10;
            col35.Type = ADOX.DataTypeEnum.adVarWChar;
            col35.Name = "キーコード";
            col35.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col35, ADOX.DataTypeEnum.adVarWChar, 10);

            ADOX.Column col36 = new ADOX.ColumnClass();
            col36.ParentCatalog = ctlg;
            col36.DefinedSize = 40;
            col36.Type = ADOX.DataTypeEnum.adVarWChar;
            // セット商品メイン番号 is 40-character text, matching the width of 商品番号, and セット商品数量 after it is
            // a Double.
            col36.Name = "セット商品メイン番号";
            col36.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col36, ADOX.DataTypeEnum.adVarWChar, 40);

            ADOX.Column col37 = new ADOX.ColumnClass();
            col37.ParentCatalog = ctlg;
            col37.Type = ADOX.DataTypeEnum.adDouble;
            col37.Name = "セット商品数量";
            col37.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col37, ADOX.DataTypeEnum.adDouble, 0);
            //POS預かり金

            ADOX.Column col38 = new ADOX.ColumnClass();
            col38.ParentCatalog = ctlg;
            col38.Type = ADOX.DataTypeEnum.adDouble;
            // POS預かり金 is a Double like the other amount columns.
            col38.Name = "POS預かり金";
            col38.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col38, ADOX.DataTypeEnum.adDouble, 0);

            //入力端末

            ADOX.Column col39 = new ADOX.ColumnClass();
            col39.ParentCatalog = ctlg;
            col39.DefinedSize = 20;
            col39.Type = ADOX.DataTypeEnum.adVarWChar;
            // 入力端末 is the last column appended: 20-character text with zero length allowed.
            col39.Name = "入力端末";
            col39.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col39, ADOX.DataTypeEnum.adVarWChar, 20);

            // Writes the table with all its columns in one step. The columns keep the order in
            // which they were appended, which is the order select * returns them in below.
            ctlg.Tables.Append(tbl);

            //カタログのコネクションを閉じる
            var ActiveConn = (ADODB.Connection)ctlg.ActiveConnection;
            ActiveConn.Close();

            //DB接続
            oConn.Open(clfun.f_dbpro("trn_meisai_sort"), "", "", 0);
            string strconnection = clfun.g_kihon.svpath + "\\" + clfun.g_kihon.softpath + "\\data\\system\\uridata.mdb";


            // Jet reads a table from another database file when the source is written as
            // [path;pwd=...].[table]. SELECT INTO then creates syouhin in the work database with
            // the source's columns and copies every row.
            string sql = "select * INTO syouhin from [" + strconnection + ";pwd=YOUR_DB_PASSWORD].[syouhin]";
            // SELECT INTO returns no rows; rs only runs the statement, and the cursor and lock
            // arguments have no rows to act on.
            rs.Open(sql, oConn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);
            // urimei was just created and holds no rows, so copying from it makes trn_urimei a
            // second table with the same columns and zero rows.
            sql = "select * INTO trn_urimei from urimei";
            rs.Open(sql, oConn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);
            // After this close, the work database holds urimei, syouhin and trn_urimei.
            oConn.Close();
        }
        #endregion
    }
}
