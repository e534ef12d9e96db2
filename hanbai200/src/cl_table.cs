/*
 * Creates a new Jet database file, uridata.mdb, and defines twenty-five empty tables in it through
 * ADOX. The file goes in the data\system folder under the path built from clfun.g_kihon.svpath and
 * softpath. One static method does everything in a fixed order: it calls clfun.f_dbpro, creates
 * the file, builds each table column by column, appends each finished table to the catalog, then
 * closes the connection that creation opened. No rows, keys or indexes are written. The first
 * exception at any step stops all later steps and appears to the user as a message box.
 */
using System;

using System.Windows.Forms;

using ADOX;
using ADODB;

//***********************************************************************
//   売上第二 Ver2.0.0.0    clclass\cl_table.cs
//
//   売上第二のデータベーステーブルクラス
//
//***********************************************************************
#region cl_table
namespace hanbai200
{
    /// <summary>
    /// Holds only the static builder below. It keeps no fields, so every call starts from a new
    /// catalog and shares no state with earlier calls.
    /// </summary>
    class cl_table
    {
        /// <summary>
        /// Builds uridata.mdb and its whole schema in one pass. Every table uses the same recipe:
        /// make a Table, set ParentCatalog and Name, then build each Column with ParentCatalog,
        /// type, name, an optional size and the Jet zero-length flag, and append it to the table.
        /// Finally the table is appended to the catalog. A table is written to the file when it is
        /// appended, so a failure partway leaves the earlier tables in the file and none of the
        /// later ones. The method returns void and reports failure only on screen, so a caller
        /// cannot tell from the call whether the build finished.
        /// </summary>
        public static void uridata_main()
        {
            // The catalog is constructed before the try, so it stays in scope for the whole body.
            // A failure while constructing this COM object is not caught here. It goes to the
            // caller instead of reaching the message box below.
            ADOX.Catalog cat = new ADOX.CatalogClass();
            // Every step from the call below to the final Close runs in this one block. The first
            // call that throws abandons all the tables after it and skips the Close.
            try
            {
                // Called with the same base name as the file made on the next line, and before it.
                // If this call throws, Create never runs and the message box shows this call's
                // error instead.
                clfun.f_dbpro("uridata");

                cat.Create("Provider=Microsoft.Jet.OLEDB.4.0;" + @"Data Source = " + clfun.g_kihon.svpath + @"\" + clfun.g_kihon.softpath + @"\data\system\uridata.mdb; Jet OLEDB:Database Password='DB_PASSWORD'");

                #region 顧客
                // kokyaku is the widest table in the file, with 64 columns. ParentCatalog is set
                // first so the table is tied to this catalog, and its columns are checked against
                // the Jet provider when the table is appended.
                ADOX.Table tbl1 = new ADOX.TableClass();
                tbl1.ParentCatalog = cat;
                tbl1.Name = "kokyaku";

                // ParentCatalog must be set before Properties is read a few steps below. The
                // provider-specific entry "Jet OLEDB:Allow Zero Length" can only be reached
                // through a column that already knows its catalog. Reading it on a detached column
                // fails, and this method would then stop at that column.
                ADOX.Column co1 = new ADOX.ColumnClass();
                co1.ParentCatalog = cat;
                // Integer columns get no DefinedSize, and Append is given 0 as the size. The type
                // is stated twice, once on Type and once as the Append argument. Keep the two
                // equal when editing a column, since both describe the same field.
                co1.Type = ADOX.DataTypeEnum.adInteger;
                co1.Name = "システム番号";
                // Throughout this method the flag is set false on numeric columns and true on text
                // columns. On text columns, true lets an empty string be stored as a value that is
                // distinct from Null.
                co1.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                // Columns take their positions in append order, so システム番号 becomes the first column
                // of kokyaku. Any reader that addresses fields by position rather than by name
                // depends on this order, so inserting or moving a block shifts every column after
                // it.
                tbl1.Columns.Append(co1, ADOX.DataTypeEnum.adInteger, 0);

                // Text columns use adVarWChar, a variable-length Unicode text field, and
                // DefinedSize counts characters. Here 50 means up to fifty characters. Jet rejects
                // a longer value on insert or update with an error instead of cutting it short.
                ADOX.Column co2 = new ADOX.ColumnClass();
                co2.ParentCatalog = cat;
                co2.DefinedSize = 50;
                co2.Type = ADOX.DataTypeEnum.adVarWChar;
                co2.Name = "バーコード番号";
                // Because Allow Zero Length is true, "" is a legal stored value. Code that checks
                // whether this column is blank has to test for both Null and the empty string,
                // since a row may hold either one.
                co2.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co2, ADOX.DataTypeEnum.adVarWChar, 50);

                ADOX.Column co3 = new ADOX.ColumnClass();
                co3.ParentCatalog = cat;
                co3.DefinedSize = 40;
                co3.Type = ADOX.DataTypeEnum.adVarWChar;
                // 顧客番号 is plain text with no index and no uniqueness rule in this schema. The file
                // itself therefore accepts two rows with the same value, and any duplicate check
                // belongs to the code that writes rows.
                co3.Name = "顧客番号";
                co3.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co3, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column co4 = new ADOX.ColumnClass();
                co4.ParentCatalog = cat;
                co4.DefinedSize = 40;
                co4.Type = ADOX.DataTypeEnum.adVarWChar;
                // ソート番号 is text, so sorting on it compares characters rather than numbers. Values
                // of different lengths, such as "10" and "9", come out with "10" first because '1'
                // sorts before '9'. Equal-width values sort the same way as their numeric order.
                co4.Name = "ソート番号";
                co4.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co4, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column co5 = new ADOX.ColumnClass();
                co5.ParentCatalog = cat;
                co5.DefinedSize = 40;
                co5.Type = ADOX.DataTypeEnum.adVarWChar;
                // 付加番号１ and 付加番号２ end in full-width digits. SQL text and field lookups must use
                // exactly these characters, because a half-width "1" names a different column that
                // this table does not have.
                co5.Name = "付加番号１";
                co5.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co5, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column co6 = new ADOX.ColumnClass();
                co6.ParentCatalog = cat;
                co6.DefinedSize = 40;
                co6.Type = ADOX.DataTypeEnum.adVarWChar;
                co6.Name = "付加番号２";
                co6.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co6, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column co7 = new ADOX.ColumnClass();
                co7.ParentCatalog = cat;
                co7.DefinedSize = 100;
                co7.Type = ADOX.DataTypeEnum.adVarWChar;
                // 顧客名, フリガナ and 正式名 all take 100 characters, the common width for name columns in
                // the kokyaku and siiresaki tables.
                co7.Name = "顧客名";
                co7.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co7, ADOX.DataTypeEnum.adVarWChar, 100);

                ADOX.Column co8 = new ADOX.ColumnClass();
                co8.ParentCatalog = cat;
                co8.DefinedSize = 100;
                co8.Type = ADOX.DataTypeEnum.adVarWChar;
                co8.Name = "フリガナ";
                co8.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co8, ADOX.DataTypeEnum.adVarWChar, 100);

                ADOX.Column co9 = new ADOX.ColumnClass();
                co9.ParentCatalog = cat;
                co9.DefinedSize = 100;
                co9.Type = ADOX.DataTypeEnum.adVarWChar;
                co9.Name = "正式名";
                co9.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co9, ADOX.DataTypeEnum.adVarWChar, 100);

                ADOX.Column co10 = new ADOX.ColumnClass();
                co10.ParentCatalog = cat;
                co10.DefinedSize = 20;
                co10.Type = ADOX.DataTypeEnum.adVarWChar;
                // 法人区分 is 20 characters here, the same width as the only column of the houjin
                // table built later. A value copied from that list therefore always fits here.
                co10.Name = "法人区分";
                co10.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co10, ADOX.DataTypeEnum.adVarWChar, 20);

                ADOX.Column co11 = new ADOX.ColumnClass();
                co11.ParentCatalog = cat;
                co11.DefinedSize = 10;
                co11.Type = ADOX.DataTypeEnum.adVarWChar;
                // Every postal-code column in this file is 10 characters: 郵便番号 here, 本店郵便番号 and
                // 請求郵便番号 further down, and the 郵便番号 columns of syain, siiresaki, busyo and
                // jigyousyo.
                co11.Name = "郵便番号";
                co11.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co11, ADOX.DataTypeEnum.adVarWChar, 10);

                ADOX.Column co12 = new ADOX.ColumnClass();
                co12.ParentCatalog = cat;
                co12.DefinedSize = 16;
                co12.Type = ADOX.DataTypeEnum.adVarWChar;
                // 県名 is 16 characters. The same width is used for 本店県名, 請求県名 and every 県名 column
                // of the syain, siiresaki, busyo and jigyousyo tables.
                co12.Name = "県名";
                co12.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co12, ADOX.DataTypeEnum.adVarWChar, 16);

                ADOX.Column co13 = new ADOX.ColumnClass();
                co13.ParentCatalog = cat;
                co13.DefinedSize = 100;
                co13.Type = ADOX.DataTypeEnum.adVarWChar;
                // The address is split into two 100-character columns, 住所１ and 住所２. Text longer
                // than 100 characters cannot go into either column alone, so the writer must
                // divide it between the two.
                co13.Name = "住所１";
                co13.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co13, ADOX.DataTypeEnum.adVarWChar, 100);

                ADOX.Column co14 = new ADOX.ColumnClass();
                co14.ParentCatalog = cat;
                co14.DefinedSize = 100;
                co14.Type = ADOX.DataTypeEnum.adVarWChar;
                co14.Name = "住所２";
                co14.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co14, ADOX.DataTypeEnum.adVarWChar, 100);

                ADOX.Column co15 = new ADOX.ColumnClass();
                co15.ParentCatalog = cat;
                co15.DefinedSize = 60;
                co15.Type = ADOX.DataTypeEnum.adVarWChar;
                // 代表者１ and 代表者１役職 end in a full-width digit, like 付加番号１. They are both 60
                // characters wide, the same as 担当者.
                co15.Name = "代表者１";
                co15.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co15, ADOX.DataTypeEnum.adVarWChar, 60);

                ADOX.Column co16 = new ADOX.ColumnClass();
                co16.ParentCatalog = cat;
                co16.DefinedSize = 60;
                co16.Type = ADOX.DataTypeEnum.adVarWChar;
                co16.Name = "代表者１役職";
                co16.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co16, ADOX.DataTypeEnum.adVarWChar, 60);

                ADOX.Column co17 = new ADOX.ColumnClass();
                co17.ParentCatalog = cat;
                co17.DefinedSize = 20;
                co17.Type = ADOX.DataTypeEnum.adVarWChar;
                // Phone and fax numbers are 20-character text, so leading zeros, hyphens and
                // brackets are kept exactly as entered. Numeric comparison or arithmetic on them
                // needs a conversion first.
                co17.Name = "電話番号";
                co17.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co17, ADOX.DataTypeEnum.adVarWChar, 20);

                ADOX.Column co18 = new ADOX.ColumnClass();
                co18.ParentCatalog = cat;
                co18.DefinedSize = 20;
                co18.Type = ADOX.DataTypeEnum.adVarWChar;
                co18.Name = "ＦＡＸ番号";
                co18.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co18, ADOX.DataTypeEnum.adVarWChar, 20);

                ADOX.Column co19 = new ADOX.ColumnClass();
                co19.ParentCatalog = cat;
                co19.DefinedSize = 100;
                co19.Type = ADOX.DataTypeEnum.adVarWChar;
                // Mail and web addresses get 100 characters each. siiresaki and jigyousyo use the
                // same width for both, and syain and busyo use it for their mail column.
                co19.Name = "メールアドレス";
                co19.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co19, ADOX.DataTypeEnum.adVarWChar, 100);

                ADOX.Column co20 = new ADOX.ColumnClass();
                co20.ParentCatalog = cat;
                co20.DefinedSize = 100;
                co20.Type = ADOX.DataTypeEnum.adVarWChar;
                co20.Name = "ホームページ";
                co20.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co20, ADOX.DataTypeEnum.adVarWChar, 100);

                ADOX.Column co21 = new ADOX.ColumnClass();
                co21.ParentCatalog = cat;
                co21.DefinedSize = 60;
                co21.Type = ADOX.DataTypeEnum.adVarWChar;
                // 担当者 here is 60-character free text, separate from the 40-character 担当社員 column
                // further down. The two can hold different values in the same row.
                co21.Name = "担当者";
                co21.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co21, ADOX.DataTypeEnum.adVarWChar, 60);

                ADOX.Column co22 = new ADOX.ColumnClass();
                co22.ParentCatalog = cat;
                co22.DefinedSize = 10;
                co22.Type = ADOX.DataTypeEnum.adVarWChar;
                // 敬称 is 10 characters. 本店敬称 and 請求敬称 below, and siiresaki.敬称, use the same width.
                co22.Name = "敬称";
                co22.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co22, ADOX.DataTypeEnum.adVarWChar, 10);

                ADOX.Column co23 = new ADOX.ColumnClass();
                co23.ParentCatalog = cat;
                co23.Type = ADOX.DataTypeEnum.adInteger;
                // 従業員数 is adInteger, a 32-bit signed whole number from -2,147,483,648 to
                // 2,147,483,647. A fractional count cannot be stored in it as such.
                co23.Name = "従業員数";
                co23.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl1.Columns.Append(co23, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column co24 = new ADOX.ColumnClass();
                co24.ParentCatalog = cat;
                co24.DefinedSize = 40;
                co24.Type = ADOX.DataTypeEnum.adVarWChar;
                // The 本店 group, from 本店表示番号 through 本店敬称, repeats the widths of the customer's own
                // columns: 40 for the number, 100 for the name and addresses, 10 for postal code,
                // 16 for prefecture, 20 for phone and fax, 60 for the contact and 10 for the
                // honorific. A value copied between the two groups always fits.
                co24.Name = "本店表示番号";
                co24.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co24, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column co25 = new ADOX.ColumnClass();
                co25.ParentCatalog = cat;
                co25.DefinedSize = 100;
                co25.Type = ADOX.DataTypeEnum.adVarWChar;
                // 本店社名 is 100 characters, the same as 顧客名, so a customer name copied here as its
                // own head-office name fits without truncation.
                co25.Name = "本店社名";
                co25.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co25, ADOX.DataTypeEnum.adVarWChar, 100);

                ADOX.Column co26 = new ADOX.ColumnClass();
                co26.ParentCatalog = cat;
                co26.DefinedSize = 10;
                co26.Type = ADOX.DataTypeEnum.adVarWChar;
                co26.Name = "本店郵便番号";
                co26.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co26, ADOX.DataTypeEnum.adVarWChar, 10);

                ADOX.Column co27 = new ADOX.ColumnClass();
                co27.ParentCatalog = cat;
                co27.DefinedSize = 16;
                co27.Type = ADOX.DataTypeEnum.adVarWChar;
                co27.Name = "本店県名";
                co27.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co27, ADOX.DataTypeEnum.adVarWChar, 16);

                ADOX.Column co28 = new ADOX.ColumnClass();
                co28.ParentCatalog = cat;
                co28.DefinedSize = 100;
                co28.Type = ADOX.DataTypeEnum.adVarWChar;
                co28.Name = "本店住所１";
                co28.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co28, ADOX.DataTypeEnum.adVarWChar, 100);


                ADOX.Column co29 = new ADOX.ColumnClass();
                co29.ParentCatalog = cat;
                co29.DefinedSize = 100;
                co29.Type = ADOX.DataTypeEnum.adVarWChar;
                co29.Name = "本店住所２";
                co29.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co29, ADOX.DataTypeEnum.adVarWChar, 100);

                ADOX.Column co30 = new ADOX.ColumnClass();
                co30.ParentCatalog = cat;
                co30.DefinedSize = 20;
                co30.Type = ADOX.DataTypeEnum.adVarWChar;
                co30.Name = "本店電話番号";
                co30.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co30, ADOX.DataTypeEnum.adVarWChar, 20);

                ADOX.Column co31 = new ADOX.ColumnClass();
                co31.ParentCatalog = cat;
                co31.DefinedSize = 20;
                co31.Type = ADOX.DataTypeEnum.adVarWChar;
                co31.Name = "本店ＦＡＸ番号";
                co31.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co31, ADOX.DataTypeEnum.adVarWChar, 20);


                ADOX.Column co32 = new ADOX.ColumnClass();
                co32.ParentCatalog = cat;
                co32.DefinedSize = 60;
                co32.Type = ADOX.DataTypeEnum.adVarWChar;
                // 本店担当部署 has no counterpart among the customer's own columns. It is 60 characters,
                // the same width as busyo.部署名.
                co32.Name = "本店担当部署";
                co32.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co32, ADOX.DataTypeEnum.adVarWChar, 60);

                ADOX.Column co33 = new ADOX.ColumnClass();
                co33.ParentCatalog = cat;
                co33.DefinedSize = 60;
                co33.Type = ADOX.DataTypeEnum.adVarWChar;
                co33.Name = "本店担当者";
                co33.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co33, ADOX.DataTypeEnum.adVarWChar, 60);

                ADOX.Column co34 = new ADOX.ColumnClass();
                co34.ParentCatalog = cat;
                co34.DefinedSize = 10;
                co34.Type = ADOX.DataTypeEnum.adVarWChar;
                co34.Name = "本店敬称";
                co34.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co34, ADOX.DataTypeEnum.adVarWChar, 10);

                ADOX.Column co35 = new ADOX.ColumnClass();
                co35.ParentCatalog = cat;
                // adUnsignedTinyInt becomes a Jet Byte field, which holds whole numbers from 0 to
                // 255 only. 販売方法 and the Byte settings after it must stay in that range. Writing
                // -1 or 256 fails at the database rather than wrapping around.
                co35.Type = ADOX.DataTypeEnum.adUnsignedTinyInt;
                co35.Name = "販売方法";
                co35.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl1.Columns.Append(co35, ADOX.DataTypeEnum.adUnsignedTinyInt, 0);

                ADOX.Column co36 = new ADOX.ColumnClass();
                co36.ParentCatalog = cat;
                co36.Type = ADOX.DataTypeEnum.adUnsignedTinyInt;
                // 締日 is a Byte here, so it accepts 0 to 255. In the syuuri, syukai and simekanri
                // tables the column of the same name is a SmallInt, and every Byte value fits
                // there.
                co36.Name = "締日";
                co36.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl1.Columns.Append(co36, ADOX.DataTypeEnum.adUnsignedTinyInt, 0);

                ADOX.Column co37 = new ADOX.ColumnClass();
                co37.ParentCatalog = cat;
                co37.Type = ADOX.DataTypeEnum.adUnsignedTinyInt;
                // 消費税区分, 消費税端数 and 消費税計算 are three separate Byte columns, so each setting is
                // stored and changed on its own. siiresaki repeats the same three names with the
                // same type.
                co37.Name = "消費税区分";
                co37.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl1.Columns.Append(co37, ADOX.DataTypeEnum.adUnsignedTinyInt, 0);

                ADOX.Column co38 = new ADOX.ColumnClass();
                co38.ParentCatalog = cat;
                co38.Type = ADOX.DataTypeEnum.adUnsignedTinyInt;
                co38.Name = "消費税端数";
                co38.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl1.Columns.Append(co38, ADOX.DataTypeEnum.adUnsignedTinyInt, 0);

                ADOX.Column co39 = new ADOX.ColumnClass();
                co39.ParentCatalog = cat;
                co39.Type = ADOX.DataTypeEnum.adUnsignedTinyInt;
                co39.Name = "消費税計算";
                co39.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl1.Columns.Append(co39, ADOX.DataTypeEnum.adUnsignedTinyInt, 0);


                ADOX.Column co40 = new ADOX.ColumnClass();
                co40.ParentCatalog = cat;
                co40.Type = ADOX.DataTypeEnum.adUnsignedTinyInt;
                // サイト, 支払日 and 基本支払方法 are also Byte columns limited to 0 to 255. The siiresaki
                // table has the same three names in the same relative order.
                co40.Name = "サイト";
                co40.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl1.Columns.Append(co40, ADOX.DataTypeEnum.adUnsignedTinyInt, 0);

                ADOX.Column co41 = new ADOX.ColumnClass();
                co41.ParentCatalog = cat;
                co41.Type = ADOX.DataTypeEnum.adUnsignedTinyInt;
                co41.Name = "支払日";
                co41.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl1.Columns.Append(co41, ADOX.DataTypeEnum.adUnsignedTinyInt, 0);

                ADOX.Column co42 = new ADOX.ColumnClass();
                co42.ParentCatalog = cat;
                co42.Type = ADOX.DataTypeEnum.adUnsignedTinyInt;
                co42.Name = "基本支払方法";
                co42.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl1.Columns.Append(co42, ADOX.DataTypeEnum.adUnsignedTinyInt, 0);


                ADOX.Column co43 = new ADOX.ColumnClass();
                co43.ParentCatalog = cat;
                co43.Type = ADOX.DataTypeEnum.adInteger;
                // 振込口座 is a 32-bit integer, the same type as kouza.システム番号, so any number that
                // column holds can be stored here. There is no foreign key, so a number that
                // matches no kouza row is also accepted.
                co43.Name = "振込口座";
                co43.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl1.Columns.Append(co43, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column co44 = new ADOX.ColumnClass();
                co44.ParentCatalog = cat;
                co44.DefinedSize = 40;
                co44.Type = ADOX.DataTypeEnum.adVarWChar;
                // The 請求 group, from 請求表示番号 through 請求メールアドレス, uses the same widths as the
                // matching 本店 and customer columns. Copying a customer's own name, address or
                // contact into these fields always fits.
                co44.Name = "請求表示番号";
                co44.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co44, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column co45 = new ADOX.ColumnClass();
                co45.ParentCatalog = cat;
                co45.DefinedSize = 100;
                co45.Type = ADOX.DataTypeEnum.adVarWChar;
                co45.Name = "請求名称";
                co45.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co45, ADOX.DataTypeEnum.adVarWChar, 100);

                ADOX.Column co46 = new ADOX.ColumnClass();
                co46.ParentCatalog = cat;
                co46.DefinedSize = 10;
                co46.Type = ADOX.DataTypeEnum.adVarWChar;
                co46.Name = "請求郵便番号";
                co46.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co46, ADOX.DataTypeEnum.adVarWChar, 10);

                ADOX.Column co47 = new ADOX.ColumnClass();
                co47.ParentCatalog = cat;
                co47.DefinedSize = 16;
                co47.Type = ADOX.DataTypeEnum.adVarWChar;
                co47.Name = "請求県名";
                co47.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co47, ADOX.DataTypeEnum.adVarWChar, 16);


                ADOX.Column co48 = new ADOX.ColumnClass();
                co48.ParentCatalog = cat;
                co48.DefinedSize = 100;
                co48.Type = ADOX.DataTypeEnum.adVarWChar;
                co48.Name = "請求住所１";
                co48.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co48, ADOX.DataTypeEnum.adVarWChar, 100);

                ADOX.Column co49 = new ADOX.ColumnClass();
                co49.ParentCatalog = cat;
                co49.DefinedSize = 100;
                co49.Type = ADOX.DataTypeEnum.adVarWChar;
                co49.Name = "請求住所２";
                co49.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co49, ADOX.DataTypeEnum.adVarWChar, 100);

                ADOX.Column co50 = new ADOX.ColumnClass();
                co50.ParentCatalog = cat;
                co50.DefinedSize = 20;
                co50.Type = ADOX.DataTypeEnum.adVarWChar;
                co50.Name = "請求電話番号";
                co50.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co50, ADOX.DataTypeEnum.adVarWChar, 20);

                ADOX.Column co51 = new ADOX.ColumnClass();
                co51.ParentCatalog = cat;
                co51.DefinedSize = 20;
                co51.Type = ADOX.DataTypeEnum.adVarWChar;
                co51.Name = "請求ＦＡＸ番号";
                co51.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co51, ADOX.DataTypeEnum.adVarWChar, 20);

                ADOX.Column co52 = new ADOX.ColumnClass();
                co52.ParentCatalog = cat;
                co52.DefinedSize = 60;
                co52.Type = ADOX.DataTypeEnum.adVarWChar;
                co52.Name = "請求担当者";
                co52.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co52, ADOX.DataTypeEnum.adVarWChar, 60);

                ADOX.Column co53 = new ADOX.ColumnClass();
                co53.ParentCatalog = cat;
                co53.DefinedSize = 10;
                co53.Type = ADOX.DataTypeEnum.adVarWChar;
                co53.Name = "請求敬称";
                co53.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co53, ADOX.DataTypeEnum.adVarWChar, 10);


                ADOX.Column co54 = new ADOX.ColumnClass();
                co54.ParentCatalog = cat;
                co54.DefinedSize = 100;
                co54.Type = ADOX.DataTypeEnum.adVarWChar;
                // 請求メールアドレス is 100 characters, the same as メールアドレス, and it comes after 請求敬称, so
                // the 請求 block ends with mail, not with the honorific.
                co54.Name = "請求メールアドレス";
                co54.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co54, ADOX.DataTypeEnum.adVarWChar, 100);

                ADOX.Column co55 = new ADOX.ColumnClass();
                co55.ParentCatalog = cat;
                co55.DefinedSize = 40;
                co55.Type = ADOX.DataTypeEnum.adVarWChar;
                // 担当社員 is 40-character text, the width of syain.社員番号. It stores a staff value as
                // text, not as a link to syain.システム番号.
                co55.Name = "担当社員";
                co55.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl1.Columns.Append(co55, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column co56 = new ADOX.ColumnClass();
                co56.ParentCatalog = cat;
                co56.Type = ADOX.DataTypeEnum.adInteger;
                // The four タイプ columns are 32-bit integers with no constraint in this schema. The
                // set of valid values is not recorded in the file, so every integer in range is
                // accepted.
                co56.Name = "請求書タイプ";
                co56.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl1.Columns.Append(co56, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column co57 = new ADOX.ColumnClass();
                co57.ParentCatalog = cat;
                co57.Type = ADOX.DataTypeEnum.adInteger;
                co57.Name = "売上伝票タイプ";
                co57.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl1.Columns.Append(co57, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column co58 = new ADOX.ColumnClass();
                co58.ParentCatalog = cat;
                co58.Type = ADOX.DataTypeEnum.adInteger;
                co58.Name = "受注伝票タイプ";
                co58.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl1.Columns.Append(co58, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column co59 = new ADOX.ColumnClass();
                co59.ParentCatalog = cat;
                co59.Type = ADOX.DataTypeEnum.adInteger;
                co59.Name = "見積書タイプ";
                co59.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl1.Columns.Append(co59, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column co60 = new ADOX.ColumnClass();
                co60.ParentCatalog = cat;
                co60.Type = ADOX.DataTypeEnum.adInteger;
                // 資本金 is adInteger, so it cannot go above 2,147,483,647. An insert or update with
                // a larger figure fails for this column.
                co60.Name = "資本金";
                co60.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl1.Columns.Append(co60, ADOX.DataTypeEnum.adInteger, 0);
                
                ADOX.Column co61 = new ADOX.ColumnClass();
                co61.ParentCatalog = cat;
                co61.Type = ADOX.DataTypeEnum.adUnsignedTinyInt;
                // 第１グループ to 第３グループ are Byte columns from 0 to 255, with full-width digits in their
                // names. syouhin, syain, siiresaki and busyo carry the same three columns with the
                // same type and spelling.
                co61.Name = "第１グループ";
                co61.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl1.Columns.Append(co61, ADOX.DataTypeEnum.adUnsignedTinyInt, 0);

                ADOX.Column co62 = new ADOX.ColumnClass();
                co62.ParentCatalog = cat;
                co62.Type = ADOX.DataTypeEnum.adUnsignedTinyInt;
                co62.Name = "第２グループ";
                co62.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl1.Columns.Append(co62, ADOX.DataTypeEnum.adUnsignedTinyInt, 0);

                ADOX.Column co63 = new ADOX.ColumnClass();
                co63.ParentCatalog = cat;
                co63.Type = ADOX.DataTypeEnum.adUnsignedTinyInt;
                co63.Name = "第３グループ";
                co63.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl1.Columns.Append(co63, ADOX.DataTypeEnum.adUnsignedTinyInt, 0);

                ADOX.Column co64 = new ADOX.ColumnClass();
                co64.ParentCatalog = cat;
                co64.Type = ADOX.DataTypeEnum.adInteger;
                // 担当事業所 is a 32-bit integer, while jigyousyo.システム番号 is a 16-bit SmallInt. A value
                // here can only equal a jigyousyo number when it lies between -32,768 and 32,767.
                co64.Name = "担当事業所";
                co64.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl1.Columns.Append(co64, ADOX.DataTypeEnum.adInteger, 0);


                // Appending the table writes kokyaku into the file. Until this call, the 64 column
                // objects exist only in memory. If the call throws, the catch runs and none of the
                // later tables are created.
                cat.Tables.Append(tbl1);
                #endregion

                #region 商品
                // syouhin gets 28 columns. Its key-style columns have the same types and widths as
                // kokyaku: an integer システム番号, then 40-character number and sort columns.
                ADOX.Table tbl2 = new ADOX.TableClass();
                tbl2.ParentCatalog = cat;
                tbl2.Name = "syouhin";

                ADOX.Column col1 = new ADOX.ColumnClass();
                col1.ParentCatalog = cat;
                col1.Type = ADOX.DataTypeEnum.adInteger;
                col1.Name = "システム番号";
                col1.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl2.Columns.Append(col1, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column col2 = new ADOX.ColumnClass();
                col2.ParentCatalog = cat;
                col2.DefinedSize = 40;
                col2.Type = ADOX.DataTypeEnum.adVarWChar;
                // 商品番号 is 40 characters. Every product-number column elsewhere has the same width:
                // tanka.対象商品番号 and 商品番号 in urimei, hamimei, syumei and zaimei. A value copied from
                // here into those rows always fits.
                col2.Name = "商品番号";
                col2.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl2.Columns.Append(col2, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column col3 = new ADOX.ColumnClass();
                col3.ParentCatalog = cat;
                col3.DefinedSize = 40;
                col3.Type = ADOX.DataTypeEnum.adVarWChar;
                col3.Name = "ソート番号";
                col3.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl2.Columns.Append(col3, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column col4 = new ADOX.ColumnClass();
                col4.ParentCatalog = cat;
                col4.DefinedSize = 100;
                col4.Type = ADOX.DataTypeEnum.adVarWChar;
                col4.Name = "商品名";
                col4.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl2.Columns.Append(col4, ADOX.DataTypeEnum.adVarWChar, 100);

                ADOX.Column col5 = new ADOX.ColumnClass();
                col5.ParentCatalog = cat;
                col5.DefinedSize = 100;
                col5.Type = ADOX.DataTypeEnum.adVarWChar;
                col5.Name = "フリガナ";
                col5.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl2.Columns.Append(col5, ADOX.DataTypeEnum.adVarWChar, 100);

                ADOX.Column col6 = new ADOX.ColumnClass();
                col6.ParentCatalog = cat;
                col6.DefinedSize = 50;
                col6.Type = ADOX.DataTypeEnum.adVarWChar;
                // バーコード番号 is 50 characters, the same as in kokyaku, syain and siiresaki. Here it
                // is the sixth column, after フリガナ, so its position differs from table to table.
                col6.Name = "バーコード番号";
                col6.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl2.Columns.Append(col6, ADOX.DataTypeEnum.adVarWChar, 50);

                ADOX.Column col7 = new ADOX.ColumnClass();
                col7.ParentCatalog = cat;
                // The four price columns are adDouble, a binary floating-point type. Amounts with
                // fractions are not always stored exactly, and a sum can differ from the decimal
                // total in the last digits: 0.1 plus 0.2 gives 0.30000000000000004. Code that
                // compares totals has to round first.
                col7.Type = ADOX.DataTypeEnum.adDouble;
                col7.Name = "販売単価税抜";
                col7.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl2.Columns.Append(col7, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column col8 = new ADOX.ColumnClass();
                col8.ParentCatalog = cat;
                col8.Type = ADOX.DataTypeEnum.adDouble;
                // The schema does not tie 販売単価税込 to 販売単価税抜, or the 仕入 pair to each other. Each
                // column keeps whatever was last written to it, so changing one member of a pair
                // leaves the other unchanged.
                col8.Name = "販売単価税込";
                col8.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl2.Columns.Append(col8, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column col9 = new ADOX.ColumnClass();
                col9.ParentCatalog = cat;
                col9.Type = ADOX.DataTypeEnum.adDouble;
                col9.Name = "仕入単価税抜";
                col9.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl2.Columns.Append(col9, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column col10 = new ADOX.ColumnClass();
                col10.ParentCatalog = cat;
                col10.Type = ADOX.DataTypeEnum.adDouble;
                col10.Name = "仕入単価税込";
                col10.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl2.Columns.Append(col10, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column col11 = new ADOX.ColumnClass();
                col11.ParentCatalog = cat;
                col11.Type = ADOX.DataTypeEnum.adUnsignedTinyInt;
                // 税区分 is a Byte here and a SmallInt in urimei, hamimei and syumei. Any value from
                // this column fits those, but a value written directly into those tables can fall
                // outside 0 to 255.
                col11.Name = "税区分";
                col11.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl2.Columns.Append(col11, ADOX.DataTypeEnum.adUnsignedTinyInt, 0);


                ADOX.Column col12 = new ADOX.ColumnClass();
                col12.ParentCatalog = cat;
                col12.Type = ADOX.DataTypeEnum.adSmallInt;
                // 税率 is a SmallInt, the same type as tax.システム税率番号, and not an adDouble like
                // tax.消費税率. It holds a whole number from -32,768 to 32,767, and a fractional value
                // cannot be stored in it.
                col12.Name = "税率";
                col12.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl2.Columns.Append(col12, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column col13 = new ADOX.ColumnClass();
                col13.ParentCatalog = cat;
                col13.DefinedSize = 10;
                col13.Type = ADOX.DataTypeEnum.adVarWChar;
                // 販売単位 is 10 characters, the same as syou_tani.商品単位 and the 単位 columns of the
                // detail tables. A unit taken from that list or copied onto a detail line always
                // fits.
                col13.Name = "販売単位";
                col13.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl2.Columns.Append(col13, ADOX.DataTypeEnum.adVarWChar, 10);


                ADOX.Column col14 = new ADOX.ColumnClass();
                col14.ParentCatalog = cat;
                col14.Type = ADOX.DataTypeEnum.adUnsignedTinyInt;
                // 在庫管理 is a Byte from 0 to 255. Nothing in this schema links it to the zaimei
                // table, so that table accepts rows for any product.
                col14.Name = "在庫管理";
                col14.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl2.Columns.Append(col14, ADOX.DataTypeEnum.adUnsignedTinyInt, 0);


                ADOX.Column col15 = new ADOX.ColumnClass();
                col15.ParentCatalog = cat;
                col15.Type = ADOX.DataTypeEnum.adDouble;
                // 基準数量 is adDouble, so it accepts fractional quantities. It has the same type as
                // the 数量 columns of the detail and zaimei tables.
                col15.Name = "基準数量";
                col15.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl2.Columns.Append(col15, ADOX.DataTypeEnum.adDouble, 0);


                ADOX.Column col16 = new ADOX.ColumnClass();
                col16.ParentCatalog = cat;
                col16.Type = ADOX.DataTypeEnum.adInteger;
                // 備考番号１ and 備考番号２ are 32-bit integers, the same type as bikou.備考番号. A product can
                // refer to two bikou numbers, and neither has to exist in bikou.
                col16.Name = "備考番号１";
                col16.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl2.Columns.Append(col16, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column col17 = new ADOX.ColumnClass();
                col17.ParentCatalog = cat;
                col17.Type = ADOX.DataTypeEnum.adInteger;
                col17.Name = "備考番号２";
                col17.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl2.Columns.Append(col17, ADOX.DataTypeEnum.adInteger, 0);


                ADOX.Column col18 = new ADOX.ColumnClass();
                col18.ParentCatalog = cat;
                col18.DefinedSize = 40;
                col18.Type = ADOX.DataTypeEnum.adVarWChar;
                // 基本仕入先番号 is 40-character text, the same width as siiresaki.仕入先番号. It refers to a
                // supplier by that text number, not by the supplier's integer システム番号.
                col18.Name = "基本仕入先番号";
                col18.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl2.Columns.Append(col18, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column col19 = new ADOX.ColumnClass();
                col19.ParentCatalog = cat;
                col19.Type = ADOX.DataTypeEnum.adUnsignedTinyInt;
                // ポイント対象 is a Byte from 0 to 255. The detail tables have a separate integer ポイント
                // column per line.
                col19.Name = "ポイント対象";
                col19.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl2.Columns.Append(col19, ADOX.DataTypeEnum.adUnsignedTinyInt, 0);


                ADOX.Column col20 = new ADOX.ColumnClass();
                col20.ParentCatalog = cat;
                col20.DefinedSize = 100;
                col20.Type = ADOX.DataTypeEnum.adVarWChar;
                // 備考表示項目 is 100 characters, wider than the 60-character 表示内容 of bikou and the
                // 60-character 備考 of the detail tables.
                col20.Name = "備考表示項目";
                col20.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl2.Columns.Append(col20, ADOX.DataTypeEnum.adVarWChar, 100);

                ADOX.Column col21 = new ADOX.ColumnClass();
                col21.ParentCatalog = cat;
                col21.Type = ADOX.DataTypeEnum.adUnsignedTinyInt;
                col21.Name = "第１グループ";
                col21.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl2.Columns.Append(col21, ADOX.DataTypeEnum.adUnsignedTinyInt, 0);

                ADOX.Column col22 = new ADOX.ColumnClass();
                col22.ParentCatalog = cat;
                col22.Type = ADOX.DataTypeEnum.adUnsignedTinyInt;
                col22.Name = "第２グループ";
                col22.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl2.Columns.Append(col22, ADOX.DataTypeEnum.adUnsignedTinyInt, 0);

                ADOX.Column col23 = new ADOX.ColumnClass();
                col23.ParentCatalog = cat;
                col23.Type = ADOX.DataTypeEnum.adUnsignedTinyInt;
                col23.Name = "第３グループ";
                col23.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl2.Columns.Append(col23, ADOX.DataTypeEnum.adUnsignedTinyInt, 0);

                ADOX.Column col24 = new ADOX.ColumnClass();
                col24.ParentCatalog = cat;
                col24.Type = ADOX.DataTypeEnum.adDouble;
                // 最高在庫 and 最低在庫 are independent adDouble columns. No rule relates them, so the
                // schema accepts a 最低在庫 larger than 最高在庫, as well as negative values.
                col24.Name = "最高在庫";
                col24.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl2.Columns.Append(col24, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column col25 = new ADOX.ColumnClass();
                col25.ParentCatalog = cat;
                col25.Type = ADOX.DataTypeEnum.adDouble;
                col25.Name = "最低在庫";
                col25.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl2.Columns.Append(col25, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column col26 = new ADOX.ColumnClass();
                col26.ParentCatalog = cat;
                col26.DefinedSize = 200;
                col26.Type = ADOX.DataTypeEnum.adVarWChar;
                // 画像1 to 画像3 are 200-character text columns, so they hold text rather than image
                // bytes. Their names end in half-width digits, unlike the full-width 第１グループ, and
                // queries must match that spelling.
                col26.Name = "画像1";
                col26.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl2.Columns.Append(col26, ADOX.DataTypeEnum.adVarWChar, 200);

                ADOX.Column col27 = new ADOX.ColumnClass();
                col27.ParentCatalog = cat;
                col27.DefinedSize = 200;
                col27.Type = ADOX.DataTypeEnum.adVarWChar;
                col27.Name = "画像2";
                col27.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl2.Columns.Append(col27, ADOX.DataTypeEnum.adVarWChar, 200);

                ADOX.Column col28 = new ADOX.ColumnClass();
                col28.ParentCatalog = cat;
                col28.DefinedSize = 200;
                col28.Type = ADOX.DataTypeEnum.adVarWChar;
                col28.Name = "画像3";
                col28.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl2.Columns.Append(col28, ADOX.DataTypeEnum.adVarWChar, 200);

                // Appending writes syouhin to the file. kokyaku already exists at this point, so a
                // failure here leaves a file with only that one table.
                cat.Tables.Append(tbl2);
                #endregion

                #region 社員
                // syain gets 20 columns. Its name and reading columns are narrower than the
                // customer's: 40 characters instead of 100.
                ADOX.Table tbl3 = new ADOX.TableClass();
                tbl3.ParentCatalog = cat;
                tbl3.Name = "syain";

                ADOX.Column tbl3col1 = new ADOX.ColumnClass();
                tbl3col1.ParentCatalog = cat;
                tbl3col1.Type = ADOX.DataTypeEnum.adInteger;
                tbl3col1.Name = "システム番号";
                tbl3col1.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl3.Columns.Append(tbl3col1, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl3col2 = new ADOX.ColumnClass();
                tbl3col2.ParentCatalog = cat;
                tbl3col2.DefinedSize = 40;
                tbl3col2.Type = ADOX.DataTypeEnum.adVarWChar;
                // 社員番号 is 40 characters, the width used by every 社員番号 and 担当社員 column in this
                // file. Values copied into the detail and zaimei rows always fit.
                tbl3col2.Name = "社員番号";
                tbl3col2.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl3.Columns.Append(tbl3col2, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column tbl3col3 = new ADOX.ColumnClass();
                tbl3col3.ParentCatalog = cat;
                tbl3col3.DefinedSize = 40;
                tbl3col3.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl3col3.Name = "ソート番号";
                tbl3col3.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl3.Columns.Append(tbl3col3, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column tbl3col4 = new ADOX.ColumnClass();
                tbl3col4.ParentCatalog = cat;
                tbl3col4.DefinedSize = 40;
                tbl3col4.Type = ADOX.DataTypeEnum.adVarWChar;
                // 社員名 and フリガナ are 40 characters here. urimei.社員名 and zaimei.社員名 are also 40, so a
                // name copied onto a line fits.
                tbl3col4.Name = "社員名";
                tbl3col4.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl3.Columns.Append(tbl3col4, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column tbl3col5 = new ADOX.ColumnClass();
                tbl3col5.ParentCatalog = cat;
                tbl3col5.DefinedSize = 40;
                tbl3col5.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl3col5.Name = "フリガナ";
                tbl3col5.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl3.Columns.Append(tbl3col5, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column tbl3col6 = new ADOX.ColumnClass();
                tbl3col6.ParentCatalog = cat;
                tbl3col6.DefinedSize = 10;
                tbl3col6.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl3col6.Name = "郵便番号";
                tbl3col6.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl3.Columns.Append(tbl3col6, ADOX.DataTypeEnum.adVarWChar, 10);

                ADOX.Column tbl3col7 = new ADOX.ColumnClass();
                tbl3col7.ParentCatalog = cat;
                tbl3col7.DefinedSize = 16;
                tbl3col7.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl3col7.Name = "県名";
                tbl3col7.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl3.Columns.Append(tbl3col7, ADOX.DataTypeEnum.adVarWChar, 16);

                ADOX.Column tbl3col8 = new ADOX.ColumnClass();
                tbl3col8.ParentCatalog = cat;
                tbl3col8.DefinedSize = 100;
                tbl3col8.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl3col8.Name = "住所１";
                tbl3col8.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl3.Columns.Append(tbl3col8, ADOX.DataTypeEnum.adVarWChar, 100);

                ADOX.Column tbl3col9 = new ADOX.ColumnClass();
                tbl3col9.ParentCatalog = cat;
                tbl3col9.DefinedSize = 100;
                tbl3col9.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl3col9.Name = "住所２";
                tbl3col9.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl3.Columns.Append(tbl3col9, ADOX.DataTypeEnum.adVarWChar, 100);

                ADOX.Column tbl3col10 = new ADOX.ColumnClass();
                tbl3col10.ParentCatalog = cat;
                tbl3col10.DefinedSize = 20;
                tbl3col10.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl3col10.Name = "電話番号";
                tbl3col10.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl3.Columns.Append(tbl3col10, ADOX.DataTypeEnum.adVarWChar, 20);

                ADOX.Column tbl3col11 = new ADOX.ColumnClass();
                tbl3col11.ParentCatalog = cat;
                tbl3col11.DefinedSize = 20;
                tbl3col11.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl3col11.Name = "ＦＡＸ番号";
                tbl3col11.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl3.Columns.Append(tbl3col11, ADOX.DataTypeEnum.adVarWChar, 20);

                ADOX.Column tbl3col12 = new ADOX.ColumnClass();
                tbl3col12.ParentCatalog = cat;
                tbl3col12.DefinedSize = 20;
                tbl3col12.Type = ADOX.DataTypeEnum.adVarWChar;
                // 携帯番号 is 20-character text, the same as the phone and fax columns. busyo has the
                // same column.
                tbl3col12.Name = "携帯番号";
                tbl3col12.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl3.Columns.Append(tbl3col12, ADOX.DataTypeEnum.adVarWChar, 20);

                ADOX.Column tbl3col13 = new ADOX.ColumnClass();
                tbl3col13.ParentCatalog = cat;
                tbl3col13.DefinedSize = 100;
                tbl3col13.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl3col13.Name = "メールアドレス";
                tbl3col13.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl3.Columns.Append(tbl3col13, ADOX.DataTypeEnum.adVarWChar, 100);

                
                ADOX.Column tbl3col14 = new ADOX.ColumnClass();
                tbl3col14.ParentCatalog = cat;
                tbl3col14.Type = ADOX.DataTypeEnum.adUnsignedTinyInt;
                // 性別 is a Byte from 0 to 255. The schema records no allowed set, so any value in
                // that range is stored.
                tbl3col14.Name = "性別";
                tbl3col14.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl3.Columns.Append(tbl3col14, ADOX.DataTypeEnum.adUnsignedTinyInt, 0);


                ADOX.Column tbl3col15 = new ADOX.ColumnClass();
                tbl3col15.ParentCatalog = cat;
                tbl3col15.Type = ADOX.DataTypeEnum.adInteger;
                // 誕生日 and 入社日 are 32-bit integers, not Jet date fields. SQL date functions do not
                // apply to them directly, and any value up to 2,147,483,647 is accepted regardless
                // of how the writing code encodes the date.
                tbl3col15.Name = "誕生日";
                tbl3col15.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl3.Columns.Append(tbl3col15, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl3col16 = new ADOX.ColumnClass();
                tbl3col16.ParentCatalog = cat;
                tbl3col16.Type = ADOX.DataTypeEnum.adInteger;
                tbl3col16.Name = "入社日";
                tbl3col16.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl3.Columns.Append(tbl3col16, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl3col17 = new ADOX.ColumnClass();
                tbl3col17.ParentCatalog = cat;
                tbl3col17.Type = ADOX.DataTypeEnum.adUnsignedTinyInt;
                tbl3col17.Name = "第１グループ";
                tbl3col17.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl3.Columns.Append(tbl3col17, ADOX.DataTypeEnum.adUnsignedTinyInt, 0);


                ADOX.Column tbl3col18 = new ADOX.ColumnClass();
                tbl3col18.ParentCatalog = cat;
                tbl3col18.Type = ADOX.DataTypeEnum.adUnsignedTinyInt;
                tbl3col18.Name = "第２グループ";
                tbl3col18.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl3.Columns.Append(tbl3col18, ADOX.DataTypeEnum.adUnsignedTinyInt, 0);

                ADOX.Column tbl3col19 = new ADOX.ColumnClass();
                tbl3col19.ParentCatalog = cat;
                tbl3col19.Type = ADOX.DataTypeEnum.adUnsignedTinyInt;
                tbl3col19.Name = "第３グループ";
                tbl3col19.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl3.Columns.Append(tbl3col19, ADOX.DataTypeEnum.adUnsignedTinyInt, 0);

                ADOX.Column tbl3col20 = new ADOX.ColumnClass();
                tbl3col20.ParentCatalog = cat;
                tbl3col20.DefinedSize = 50;
                tbl3col20.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl3col20.Name = "バーコード番号";
                tbl3col20.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                // バーコード番号 is appended last, so in syain it is the final column, after the group
                // columns. In syouhin the same name sits sixth, so positions do not carry over
                // between tables.
                tbl3.Columns.Append(tbl3col20, ADOX.DataTypeEnum.adVarWChar, 50);
                // The table is appended right after its last column. syain is the third table in
                // the file.
                cat.Tables.Append(tbl3);
                #endregion

                #region 仕入先
                // siiresaki gets 32 columns and largely follows kokyaku's layout, with 仕入先 in
                // place of 顧客 in the names. It has no 本店 or 請求 groups.
                ADOX.Table tbl4 = new ADOX.TableClass();
                tbl4.ParentCatalog = cat;
                tbl4.Name = "siiresaki";

                ADOX.Column co100 = new ADOX.ColumnClass();
                co100.ParentCatalog = cat;
                co100.Type = ADOX.DataTypeEnum.adInteger;
                co100.Name = "システム番号";
                co100.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl4.Columns.Append(co100, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column co101 = new ADOX.ColumnClass();
                co101.ParentCatalog = cat;
                co101.DefinedSize = 40;
                co101.Type = ADOX.DataTypeEnum.adVarWChar;
                // 仕入先番号 is 40-character text with no uniqueness rule. syouhin.基本仕入先番号 and
                // tanka.対象取引先番号 have the same width.
                co101.Name = "仕入先番号";
                co101.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl4.Columns.Append(co101, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column co102 = new ADOX.ColumnClass();
                co102.ParentCatalog = cat;
                co102.DefinedSize = 40;
                co102.Type = ADOX.DataTypeEnum.adVarWChar;
                co102.Name = "ソート番号";
                co102.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl4.Columns.Append(co102, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column co103 = new ADOX.ColumnClass();
                co103.ParentCatalog = cat;
                co103.DefinedSize = 100;
                co103.Type = ADOX.DataTypeEnum.adVarWChar;
                co103.Name = "仕入先名";
                co103.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl4.Columns.Append(co103, ADOX.DataTypeEnum.adVarWChar, 100);

                ADOX.Column co104 = new ADOX.ColumnClass();
                co104.ParentCatalog = cat;
                co104.DefinedSize = 100;
                co104.Type = ADOX.DataTypeEnum.adVarWChar;
                co104.Name = "フリガナ";
                co104.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl4.Columns.Append(co104, ADOX.DataTypeEnum.adVarWChar, 100);

                ADOX.Column co105 = new ADOX.ColumnClass();
                co105.ParentCatalog = cat;
                co105.DefinedSize = 100;
                co105.Type = ADOX.DataTypeEnum.adVarWChar;
                co105.Name = "正式名";
                co105.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl4.Columns.Append(co105, ADOX.DataTypeEnum.adVarWChar, 100);

                ADOX.Column co106 = new ADOX.ColumnClass();
                co106.ParentCatalog = cat;
                co106.DefinedSize = 10;
                co106.Type = ADOX.DataTypeEnum.adVarWChar;
                co106.Name = "郵便番号";
                co106.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl4.Columns.Append(co106, ADOX.DataTypeEnum.adVarWChar, 10);

                ADOX.Column co107 = new ADOX.ColumnClass();
                co107.ParentCatalog = cat;
                co107.DefinedSize = 16;
                co107.Type = ADOX.DataTypeEnum.adVarWChar;
                co107.Name = "県名";
                co107.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl4.Columns.Append(co107, ADOX.DataTypeEnum.adVarWChar, 16);

                ADOX.Column co108 = new ADOX.ColumnClass();
                co108.ParentCatalog = cat;
                co108.DefinedSize = 100;
                co108.Type = ADOX.DataTypeEnum.adVarWChar;
                co108.Name = "住所１";
                co108.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl4.Columns.Append(co108, ADOX.DataTypeEnum.adVarWChar, 100);

                ADOX.Column co109 = new ADOX.ColumnClass();
                co109.ParentCatalog = cat;
                co109.DefinedSize = 100;
                co109.Type = ADOX.DataTypeEnum.adVarWChar;
                co109.Name = "住所２";
                co109.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl4.Columns.Append(co109, ADOX.DataTypeEnum.adVarWChar, 100);

                ADOX.Column co110 = new ADOX.ColumnClass();
                co110.ParentCatalog = cat;
                co110.DefinedSize = 20;
                co110.Type = ADOX.DataTypeEnum.adVarWChar;
                co110.Name = "電話番号";
                co110.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl4.Columns.Append(co110, ADOX.DataTypeEnum.adVarWChar, 20);

                ADOX.Column co111 = new ADOX.ColumnClass();
                co111.ParentCatalog = cat;
                co111.DefinedSize = 20;
                co111.Type = ADOX.DataTypeEnum.adVarWChar;
                co111.Name = "ＦＡＸ番号";
                co111.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl4.Columns.Append(co111, ADOX.DataTypeEnum.adVarWChar, 20);

                ADOX.Column co112 = new ADOX.ColumnClass();
                co112.ParentCatalog = cat;
                co112.DefinedSize = 100;
                co112.Type = ADOX.DataTypeEnum.adVarWChar;
                co112.Name = "メールアドレス";
                co112.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl4.Columns.Append(co112, ADOX.DataTypeEnum.adVarWChar, 100);

                ADOX.Column co113 = new ADOX.ColumnClass();
                co113.ParentCatalog = cat;
                co113.DefinedSize = 100;
                co113.Type = ADOX.DataTypeEnum.adVarWChar;
                co113.Name = "ホームページ";
                co113.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl4.Columns.Append(co113, ADOX.DataTypeEnum.adVarWChar, 100);


                ADOX.Column co114 = new ADOX.ColumnClass();
                co114.ParentCatalog = cat;
                co114.DefinedSize = 60;
                co114.Type = ADOX.DataTypeEnum.adVarWChar;
                co114.Name = "担当者";
                co114.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl4.Columns.Append(co114, ADOX.DataTypeEnum.adVarWChar, 60);

                ADOX.Column co115 = new ADOX.ColumnClass();
                co115.ParentCatalog = cat;
                co115.DefinedSize = 10;
                co115.Type = ADOX.DataTypeEnum.adVarWChar;
                co115.Name = "敬称";
                co115.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl4.Columns.Append(co115, ADOX.DataTypeEnum.adVarWChar, 10);

                ADOX.Column co116 = new ADOX.ColumnClass();
                co116.ParentCatalog = cat;
                co116.Type = ADOX.DataTypeEnum.adUnsignedTinyInt;
                // 購入方法 is a Byte and sits where kokyaku has 販売方法. After it come the 締日, 消費税 and
                // payment Byte columns with the same names as in kokyaku.
                co116.Name = "購入方法";
                co116.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl4.Columns.Append(co116, ADOX.DataTypeEnum.adUnsignedTinyInt, 0);

                ADOX.Column co117 = new ADOX.ColumnClass();
                co117.ParentCatalog = cat;
                co117.Type = ADOX.DataTypeEnum.adUnsignedTinyInt;
                co117.Name = "締日";
                co117.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl4.Columns.Append(co117, ADOX.DataTypeEnum.adUnsignedTinyInt, 0);

                ADOX.Column co118 = new ADOX.ColumnClass();
                co118.ParentCatalog = cat;
                co118.Type = ADOX.DataTypeEnum.adUnsignedTinyInt;
                co118.Name = "消費税区分";
                co118.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl4.Columns.Append(co118, ADOX.DataTypeEnum.adUnsignedTinyInt, 0);

                ADOX.Column co119 = new ADOX.ColumnClass();
                co119.ParentCatalog = cat;
                co119.Type = ADOX.DataTypeEnum.adUnsignedTinyInt;
                co119.Name = "消費税端数";
                co119.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl4.Columns.Append(co119, ADOX.DataTypeEnum.adUnsignedTinyInt, 0);

                ADOX.Column co120 = new ADOX.ColumnClass();
                co120.ParentCatalog = cat;
                co120.Type = ADOX.DataTypeEnum.adUnsignedTinyInt;
                co120.Name = "消費税計算";
                co120.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl4.Columns.Append(co120, ADOX.DataTypeEnum.adUnsignedTinyInt, 0);

                ADOX.Column co121 = new ADOX.ColumnClass();
                co121.ParentCatalog = cat;
                co121.Type = ADOX.DataTypeEnum.adUnsignedTinyInt;
                co121.Name = "サイト";
                co121.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl4.Columns.Append(co121, ADOX.DataTypeEnum.adUnsignedTinyInt, 0);

                ADOX.Column co122 = new ADOX.ColumnClass();
                co122.ParentCatalog = cat;
                co122.Type = ADOX.DataTypeEnum.adUnsignedTinyInt;
                co122.Name = "支払日";
                co122.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl4.Columns.Append(co122, ADOX.DataTypeEnum.adUnsignedTinyInt, 0);

                ADOX.Column co123 = new ADOX.ColumnClass();
                co123.ParentCatalog = cat;
                co123.Type = ADOX.DataTypeEnum.adUnsignedTinyInt;
                co123.Name = "基本支払方法";
                co123.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl4.Columns.Append(co123, ADOX.DataTypeEnum.adUnsignedTinyInt, 0);


                ADOX.Column co124 = new ADOX.ColumnClass();
                co124.ParentCatalog = cat;
                co124.DefinedSize = 70;
                co124.Type = ADOX.DataTypeEnum.adVarWChar;
                // 振込銀行名 (70 characters) and 振込口座番号 (50 characters) store bank details as text
                // inside the supplier row. kokyaku instead uses the integer 振込口座, so the two
                // tables record accounts in different ways.
                co124.Name = "振込銀行名";
                co124.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl4.Columns.Append(co124, ADOX.DataTypeEnum.adVarWChar, 70);

                ADOX.Column co125 = new ADOX.ColumnClass();
                co125.ParentCatalog = cat;
                co125.DefinedSize = 50;
                co125.Type = ADOX.DataTypeEnum.adVarWChar;
                // 振込口座番号 is text, so leading zeros in an account number are kept. kouza.口座番号 is
                // also text but is 40 characters wide, so a 50-character value here does not fit
                // there.
                co125.Name = "振込口座番号";
                co125.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl4.Columns.Append(co125, ADOX.DataTypeEnum.adVarWChar, 50);

                ADOX.Column co126 = new ADOX.ColumnClass();
                co126.ParentCatalog = cat;
                co126.Type = ADOX.DataTypeEnum.adUnsignedTinyInt;
                co126.Name = "第１グループ";
                co126.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl4.Columns.Append(co126, ADOX.DataTypeEnum.adUnsignedTinyInt, 0);

                ADOX.Column co127 = new ADOX.ColumnClass();
                co127.ParentCatalog = cat;
                co127.Type = ADOX.DataTypeEnum.adUnsignedTinyInt;
                co127.Name = "第２グループ";
                co127.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl4.Columns.Append(co127, ADOX.DataTypeEnum.adUnsignedTinyInt, 0);

                ADOX.Column co128 = new ADOX.ColumnClass();
                co128.ParentCatalog = cat;
                co128.Type = ADOX.DataTypeEnum.adUnsignedTinyInt;
                co128.Name = "第３グループ";
                co128.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl4.Columns.Append(co128, ADOX.DataTypeEnum.adUnsignedTinyInt, 0);

                ADOX.Column co129 = new ADOX.ColumnClass();
                co129.ParentCatalog = cat;
                co129.DefinedSize = 50;
                co129.Type = ADOX.DataTypeEnum.adVarWChar;
                // バーコード番号 is 50 characters and sits after the group columns, as in syain.
                co129.Name = "バーコード番号";
                co129.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl4.Columns.Append(co129, ADOX.DataTypeEnum.adVarWChar, 50);


                ADOX.Column co130 = new ADOX.ColumnClass();
                co130.ParentCatalog = cat;
                co130.Type = ADOX.DataTypeEnum.adInteger;
                // 担当事業所 is a 32-bit integer like the one in kokyaku, with the same limit on
                // matching jigyousyo's SmallInt システム番号.
                co130.Name = "担当事業所";
                co130.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl4.Columns.Append(co130, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column co131 = new ADOX.ColumnClass();
                co131.ParentCatalog = cat;
                co131.DefinedSize = 40;
                co131.Type = ADOX.DataTypeEnum.adVarWChar;
                // 担当社員 is 40-character text and is the last column of siiresaki. In kokyaku, the
                // same name sits before the タイプ columns.
                co131.Name = "担当社員";
                co131.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl4.Columns.Append(co131, ADOX.DataTypeEnum.adVarWChar, 40);


                // siiresaki is the fourth table written. Reaching this line means kokyaku, syouhin
                // and syain are already in the file.
                cat.Tables.Append(tbl4);
                #endregion

                #region 部署
                // busyo gets 17 columns: identifiers, contact fields, the three groups and a
                // self-referencing integer. Its numbering starts at col0, but the order of Append
                // calls, not the variable names, sets column positions.
                ADOX.Table tbl7 = new ADOX.TableClass();
                tbl7.ParentCatalog = cat;
                tbl7.Name = "busyo";

                ADOX.Column tbl7col0 = new ADOX.ColumnClass();
                tbl7col0.ParentCatalog = cat;
                tbl7col0.Type = ADOX.DataTypeEnum.adInteger;
                tbl7col0.Name = "システム番号";
                tbl7col0.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl7.Columns.Append(tbl7col0, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl7col1 = new ADOX.ColumnClass();
                tbl7col1.ParentCatalog = cat;
                tbl7col1.DefinedSize = 40;
                tbl7col1.Type = ADOX.DataTypeEnum.adVarWChar;
                // 部署番号 and ソート番号 are 40-character text, as in the other master tables, so the same
                // text sort order applies.
                tbl7col1.Name = "部署番号";
                tbl7col1.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl7.Columns.Append(tbl7col1, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column tbl7col2 = new ADOX.ColumnClass();
                tbl7col2.ParentCatalog = cat;
                tbl7col2.DefinedSize = 40;
                tbl7col2.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl7col2.Name = "ソート番号";
                tbl7col2.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl7.Columns.Append(tbl7col2, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column tbl7col3 = new ADOX.ColumnClass();
                tbl7col3.ParentCatalog = cat;
                tbl7col3.DefinedSize = 60;
                tbl7col3.Type = ADOX.DataTypeEnum.adVarWChar;
                // 部署名 and フリガナ are 60 characters. kokyaku.本店担当部署 has the same width.
                tbl7col3.Name = "部署名";
                tbl7col3.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl7.Columns.Append(tbl7col3, ADOX.DataTypeEnum.adVarWChar, 60);

                ADOX.Column tbl7col4 = new ADOX.ColumnClass();
                tbl7col4.ParentCatalog = cat;
                tbl7col4.DefinedSize = 60;
                tbl7col4.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl7col4.Name = "フリガナ";
                tbl7col4.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl7.Columns.Append(tbl7col4, ADOX.DataTypeEnum.adVarWChar, 60);

                ADOX.Column tbl7col5 = new ADOX.ColumnClass();
                tbl7col5.ParentCatalog = cat;
                tbl7col5.DefinedSize = 10;
                tbl7col5.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl7col5.Name = "郵便番号";
                tbl7col5.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl7.Columns.Append(tbl7col5, ADOX.DataTypeEnum.adVarWChar, 10);

                ADOX.Column tbl7col6 = new ADOX.ColumnClass();
                tbl7col6.ParentCatalog = cat;
                tbl7col6.DefinedSize = 16;
                tbl7col6.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl7col6.Name = "県名";
                tbl7col6.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl7.Columns.Append(tbl7col6, ADOX.DataTypeEnum.adVarWChar, 16);

                ADOX.Column tbl7col7 = new ADOX.ColumnClass();
                tbl7col7.ParentCatalog = cat;
                tbl7col7.DefinedSize = 100;
                tbl7col7.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl7col7.Name = "住所１";
                tbl7col7.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl7.Columns.Append(tbl7col7, ADOX.DataTypeEnum.adVarWChar, 100);

                ADOX.Column tbl7col8 = new ADOX.ColumnClass();
                tbl7col8.ParentCatalog = cat;
                tbl7col8.DefinedSize = 100;
                tbl7col8.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl7col8.Name = "住所２";
                tbl7col8.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl7.Columns.Append(tbl7col8, ADOX.DataTypeEnum.adVarWChar, 100);
                
                ADOX.Column tbl7col9 = new ADOX.ColumnClass();
                tbl7col9.ParentCatalog = cat;
                tbl7col9.DefinedSize = 20;
                tbl7col9.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl7col9.Name = "電話番号";
                tbl7col9.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl7.Columns.Append(tbl7col9, ADOX.DataTypeEnum.adVarWChar, 20);

                ADOX.Column tbl7col10 = new ADOX.ColumnClass();
                tbl7col10.ParentCatalog = cat;
                tbl7col10.DefinedSize = 20;
                tbl7col10.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl7col10.Name = "ＦＡＸ番号";
                tbl7col10.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl7.Columns.Append(tbl7col10, ADOX.DataTypeEnum.adVarWChar, 20);
                
                ADOX.Column tbl7col11 = new ADOX.ColumnClass();
                tbl7col11.ParentCatalog = cat;
                tbl7col11.DefinedSize = 20;
                tbl7col11.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl7col11.Name = "携帯番号";
                tbl7col11.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl7.Columns.Append(tbl7col11, ADOX.DataTypeEnum.adVarWChar, 20);

                ADOX.Column tbl7col12 = new ADOX.ColumnClass();
                tbl7col12.ParentCatalog = cat;
                tbl7col12.DefinedSize = 100;
                tbl7col12.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl7col12.Name = "メールアドレス";
                tbl7col12.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl7.Columns.Append(tbl7col12, ADOX.DataTypeEnum.adVarWChar, 100);

                ADOX.Column tbl7col13 = new ADOX.ColumnClass();
                tbl7col13.ParentCatalog = cat;
                tbl7col13.Type = ADOX.DataTypeEnum.adUnsignedTinyInt;
                tbl7col13.Name = "第１グループ";
                tbl7col13.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl7.Columns.Append(tbl7col13, ADOX.DataTypeEnum.adUnsignedTinyInt, 0);

                ADOX.Column tbl7col14 = new ADOX.ColumnClass();
                tbl7col14.ParentCatalog = cat;
                tbl7col14.Type = ADOX.DataTypeEnum.adUnsignedTinyInt;
                tbl7col14.Name = "第２グループ";
                tbl7col14.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl7.Columns.Append(tbl7col14, ADOX.DataTypeEnum.adUnsignedTinyInt, 0);

                ADOX.Column tbl7col15 = new ADOX.ColumnClass();
                tbl7col15.ParentCatalog = cat;
                tbl7col15.Type = ADOX.DataTypeEnum.adUnsignedTinyInt;
                tbl7col15.Name = "第３グループ";
                tbl7col15.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl7.Columns.Append(tbl7col15, ADOX.DataTypeEnum.adUnsignedTinyInt, 0);

                ADOX.Column tbl7col16 = new ADOX.ColumnClass();
                tbl7col16.ParentCatalog = cat;
                tbl7col16.Type = ADOX.DataTypeEnum.adInteger;
                // 所属部署システム番号 has the same 32-bit integer type as this table's own システム番号, so one
                // busyo row can hold another row's number. There is no foreign key, so a number
                // that points at no row, or at the row itself, is accepted, and chains of such
                // values can loop.
                tbl7col16.Name = "所属部署システム番号";
                tbl7col16.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl7.Columns.Append(tbl7col16, ADOX.DataTypeEnum.adInteger, 0);

                // Appending busyo finishes the master tables that carry contact details. The
                // remaining tables are shorter lists and transaction tables.
                cat.Tables.Append(tbl7);
                #endregion

                #region 税率テーブル
                // tax has three columns: a SmallInt number, a 20-character name and an adDouble
                // rate. Nothing makes the number unique.
                ADOX.Table tbl8 = new ADOX.TableClass();
                tbl8.ParentCatalog = cat;
                tbl8.Name = "tax";

                ADOX.Column tbl8col0 = new ADOX.ColumnClass();
                tbl8col0.ParentCatalog = cat;
                tbl8col0.Type = ADOX.DataTypeEnum.adSmallInt;
                // システム税率番号 is a SmallInt from -32,768 to 32,767, the same type as syouhin.税率.
                tbl8col0.Name = "システム税率番号";
                tbl8col0.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl8.Columns.Append(tbl8col0, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column tbl8col1 = new ADOX.ColumnClass();
                tbl8col1.ParentCatalog = cat;
                tbl8col1.DefinedSize = 20;
                tbl8col1.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl8col1.Name = "消費税名";
                tbl8col1.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl8.Columns.Append(tbl8col1, ADOX.DataTypeEnum.adVarWChar, 20);

                ADOX.Column tbl8col2 = new ADOX.ColumnClass();
                tbl8col2.ParentCatalog = cat;
                tbl8col2.Type = ADOX.DataTypeEnum.adDouble;
                // 消費税率 is adDouble, so both a fractional value such as 0.08 and a whole value such
                // as 8 are accepted. The schema does not fix which scale is used. The detail
                // tables also have an adDouble 消費税率 on each line.
                tbl8col2.Name = "消費税率";
                tbl8col2.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl8.Columns.Append(tbl8col2, ADOX.DataTypeEnum.adDouble, 0);

                cat.Tables.Append(tbl8);
                #endregion

                #region 商品単位
                // syou_tani is a one-column list of 10-character units, the same width as
                // syouhin.販売単位 and the detail 単位 columns. Duplicate and empty entries are both
                // accepted.
                ADOX.Table tbl9 = new ADOX.TableClass();
                tbl9.ParentCatalog = cat;
                tbl9.Name = "syou_tani";

                ADOX.Column tbl9col1 = new ADOX.ColumnClass();
                tbl9col1.ParentCatalog = cat;
                tbl9col1.DefinedSize = 10;
                tbl9col1.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl9col1.Name = "商品単位";
                tbl9col1.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl9.Columns.Append(tbl9col1, ADOX.DataTypeEnum.adVarWChar, 10);

                cat.Tables.Append(tbl9);
                #endregion

                #region 番号

                // bangou stores name and value pairs, both as 20-character text. A counter kept in
                // 値 is text, so it has to be parsed, incremented and formatted back, and "9" sorts
                // after "10".
                ADOX.Table tbl10 = new ADOX.TableClass();
                tbl10.ParentCatalog = cat;
                tbl10.Name = "bangou";

                ADOX.Column tbl10col1 = new ADOX.ColumnClass();
                tbl10col1.ParentCatalog = cat;
                tbl10col1.DefinedSize = 20;
                tbl10col1.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl10col1.Name = "番号名";
                tbl10col1.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                // 番号名 has no uniqueness rule, so two rows with the same name can exist. A lookup
                // by name may then find more than one value.
                tbl10.Columns.Append(tbl10col1, ADOX.DataTypeEnum.adVarWChar, 20);

                ADOX.Column tbl10col2 = new ADOX.ColumnClass();
                tbl10col2.ParentCatalog = cat;
                tbl10col2.DefinedSize = 20;
                tbl10col2.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl10col2.Name = "値";
                tbl10col2.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl10.Columns.Append(tbl10col2, ADOX.DataTypeEnum.adVarWChar, 20);

                cat.Tables.Append(tbl10);

                #endregion

                #region 半角記号

                // han_kihon is a two-column list: 項目 of 50 characters and データ of 200 characters.
                // Nothing prevents duplicate 項目 values.
                ADOX.Table tbl11 = new ADOX.TableClass();
                tbl11.ParentCatalog = cat;
                tbl11.Name = "han_kihon";

                ADOX.Column tbl11col1 = new ADOX.ColumnClass();
                tbl11col1.ParentCatalog = cat;
                tbl11col1.DefinedSize = 50;
                tbl11col1.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl11col1.Name = "項目";
                tbl11col1.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl11.Columns.Append(tbl11col1, ADOX.DataTypeEnum.adVarWChar, 50);

                ADOX.Column tbl11col2 = new ADOX.ColumnClass();
                tbl11col2.ParentCatalog = cat;
                tbl11col2.DefinedSize = 200;
                tbl11col2.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl11col2.Name = "データ";
                tbl11col2.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl11.Columns.Append(tbl11col2, ADOX.DataTypeEnum.adVarWChar, 200);

                cat.Tables.Append(tbl11);

                #endregion

                #region 和暦

                // wareki has two 32-bit integer bounds, 開始年月日 and 終了年月日, plus two text labels. The
                // schema does not check that the start is not after the end, or that ranges do not
                // overlap.
                ADOX.Table tbl12 = new ADOX.TableClass();
                tbl12.ParentCatalog = cat;
                tbl12.Name = "wareki";

                ADOX.Column tbl12col1 = new ADOX.ColumnClass();
                tbl12col1.ParentCatalog = cat;
                tbl12col1.Type = ADOX.DataTypeEnum.adInteger;
                tbl12col1.Name = "開始年月日";
                tbl12col1.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl12.Columns.Append(tbl12col1, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl12col2 = new ADOX.ColumnClass();
                tbl12col2.ParentCatalog = cat;
                tbl12col2.Type = ADOX.DataTypeEnum.adInteger;
                tbl12col2.Name = "終了年月日";
                tbl12col2.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl12.Columns.Append(tbl12col2, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl12col3 = new ADOX.ColumnClass();
                tbl12col3.ParentCatalog = cat;
                tbl12col3.DefinedSize = 10;
                tbl12col3.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl12col3.Name = "和暦名";
                tbl12col3.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                // 和暦名 is 10 characters. The 略称 column that follows is 5 characters, and only 全体用紙向
                // in the print table is narrower, at 4.
                tbl12.Columns.Append(tbl12col3, ADOX.DataTypeEnum.adVarWChar, 10);

                ADOX.Column tbl12col4 = new ADOX.ColumnClass();
                tbl12col4.ParentCatalog = cat;
                tbl12col4.DefinedSize = 5;
                tbl12col4.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl12col4.Name = "略称";
                tbl12col4.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl12.Columns.Append(tbl12col4, ADOX.DataTypeEnum.adVarWChar, 5);

                cat.Tables.Append(tbl12);

                #endregion

                #region　銀行情報

                // kouza has an integer システム番号 followed by five 40-character text fields.
                // kokyaku.振込口座 has the same integer type as that number.
                ADOX.Table tbl13 = new ADOX.TableClass();
                tbl13.ParentCatalog = cat;
                tbl13.Name = "kouza";

                ADOX.Column tbl13col1 = new ADOX.ColumnClass();
                tbl13col1.ParentCatalog = cat;
                tbl13col1.Type = ADOX.DataTypeEnum.adInteger;
                tbl13col1.Name = "システム番号";
                tbl13col1.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl13.Columns.Append(tbl13col1, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl13col2 = new ADOX.ColumnClass();
                tbl13col2.ParentCatalog = cat;
                tbl13col2.DefinedSize = 40;
                tbl13col2.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl13col2.Name = "口座名称";
                tbl13col2.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl13.Columns.Append(tbl13col2, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column tbl13col3 = new ADOX.ColumnClass();
                tbl13col3.ParentCatalog = cat;
                tbl13col3.DefinedSize = 40;
                tbl13col3.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl13col3.Name = "金融機関名";
                tbl13col3.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl13.Columns.Append(tbl13col3, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column tbl13col4 = new ADOX.ColumnClass();
                tbl13col4.ParentCatalog = cat;
                tbl13col4.DefinedSize = 40;
                tbl13col4.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl13col4.Name = "口座種類";
                tbl13col4.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl13.Columns.Append(tbl13col4, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column tbl13col5 = new ADOX.ColumnClass();
                tbl13col5.ParentCatalog = cat;
                tbl13col5.DefinedSize = 40;
                tbl13col5.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl13col5.Name = "名義人名";
                tbl13col5.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl13.Columns.Append(tbl13col5, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column tbl13col6 = new ADOX.ColumnClass();
                tbl13col6.ParentCatalog = cat;
                tbl13col6.DefinedSize = 40;
                tbl13col6.Type = ADOX.DataTypeEnum.adVarWChar;
                // 口座番号 is text, so leading zeros in an account number are kept exactly. Its
                // 40-character width is narrower than siiresaki.振込口座番号, which is 50.
                tbl13col6.Name = "口座番号";
                tbl13col6.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl13.Columns.Append(tbl13col6, ADOX.DataTypeEnum.adVarWChar, 40);

                cat.Tables.Append(tbl13);

                #endregion

                #region GL配列ファイル

                // gl has a Byte 区分, a 40-character 名称 and three SmallInt values named GL1 to GL3.
                // Each value holds a whole number from -32,768 to 32,767.
                ADOX.Table tbl18 = new ADOX.TableClass();
                tbl18.ParentCatalog = cat;
                tbl18.Name = "gl";

                ADOX.Column tbl18col1 = new ADOX.ColumnClass();
                tbl18col1.ParentCatalog = cat;
                tbl18col1.Type = ADOX.DataTypeEnum.adUnsignedTinyInt;
                tbl18col1.Name = "区分";
                tbl18col1.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl18.Columns.Append(tbl18col1, ADOX.DataTypeEnum.adUnsignedTinyInt, 0);

                ADOX.Column tbl18col2 = new ADOX.ColumnClass();
                tbl18col2.ParentCatalog = cat;
                tbl18col2.DefinedSize = 40;
                tbl18col2.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl18col2.Name = "名称";
                tbl18col2.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl18.Columns.Append(tbl18col2, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column tbl18col3 = new ADOX.ColumnClass();
                tbl18col3.ParentCatalog = cat;
                tbl18col3.Type = ADOX.DataTypeEnum.adSmallInt;
                // GL1, GL2 and GL3 end in half-width digits. They are separate columns, so code
                // that reads them must name all three.
                tbl18col3.Name = "GL1";
                tbl18col3.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl18.Columns.Append(tbl18col3, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column tbl18col4 = new ADOX.ColumnClass();
                tbl18col4.ParentCatalog = cat;
                tbl18col4.Type = ADOX.DataTypeEnum.adSmallInt;
                tbl18col4.Name = "GL2";
                tbl18col4.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl18.Columns.Append(tbl18col4, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column tbl18col5 = new ADOX.ColumnClass();
                tbl18col5.ParentCatalog = cat;
                tbl18col5.Type = ADOX.DataTypeEnum.adSmallInt;
                tbl18col5.Name = "GL3";
                tbl18col5.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl18.Columns.Append(tbl18col5, ADOX.DataTypeEnum.adSmallInt, 0);

                cat.Tables.Append(tbl18);

                #endregion

                #region プリントテーブル

                // old_set_den_print gets 39 columns. Its first two SmallInts, データー区分 and 伝票印刷設定番号,
                // are followed by positioning, text, heading and setting columns. Its numbering
                // starts at col4, but the order of Append calls sets the positions.
                ADOX.Table tbl19 = new ADOX.TableClass();
                tbl19.ParentCatalog = cat;
                tbl19.Name = "old_set_den_print";

                ADOX.Column tbl19col4 = new ADOX.ColumnClass();
                tbl19col4.ParentCatalog = cat;
                tbl19col4.Type = ADOX.DataTypeEnum.adSmallInt;
                tbl19col4.Name = "データー区分";
                tbl19col4.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl19.Columns.Append(tbl19col4, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column tbl19col5 = new ADOX.ColumnClass();
                tbl19col5.ParentCatalog = cat;
                tbl19col5.Type = ADOX.DataTypeEnum.adSmallInt;
                tbl19col5.Name = "伝票印刷設定番号";
                tbl19col5.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl19.Columns.Append(tbl19col5, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column tbl19col6 = new ADOX.ColumnClass();
                tbl19col6.ParentCatalog = cat;
                tbl19col6.DefinedSize = 40;
                tbl19col6.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl19col6.Name = "伝票種類名";
                tbl19col6.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl19.Columns.Append(tbl19col6, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column tbl19col7 = new ADOX.ColumnClass();
                tbl19col7.ParentCatalog = cat;
                tbl19col7.Type = ADOX.DataTypeEnum.adSmallInt;
                // 削除 is a SmallInt rather than a Jet Yes/No field, so it accepts any whole number
                // from -32,768 to 32,767, not just two states.
                tbl19col7.Name = "削除";
                tbl19col7.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl19.Columns.Append(tbl19col7, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column tbl19col8 = new ADOX.ColumnClass();
                tbl19col8.ParentCatalog = cat;
                tbl19col8.Type = ADOX.DataTypeEnum.adSmallInt;
                // 行番号 is a SmallInt, so row numbers above 32,767 cannot be stored. Nothing makes a
                // (伝票印刷設定番号, 行番号) pair unique.
                tbl19col8.Name = "行番号";
                tbl19col8.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl19.Columns.Append(tbl19col8, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column tbl19col9 = new ADOX.ColumnClass();
                tbl19col9.ParentCatalog = cat;
                tbl19col9.Type = ADOX.DataTypeEnum.adSmallInt;
                tbl19col9.Name = "種類";
                tbl19col9.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl19.Columns.Append(tbl19col9, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column tbl19col10 = new ADOX.ColumnClass();
                tbl19col10.ParentCatalog = cat;
                tbl19col10.DefinedSize = 80;
                tbl19col10.Type = ADOX.DataTypeEnum.adVarWChar;
                // 表示内容, 合条件, 否条件 and 条件値 are 80-character text columns. The conditions are stored
                // as plain text and nothing in the schema checks them.
                tbl19col10.Name = "表示内容";
                tbl19col10.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl19.Columns.Append(tbl19col10, ADOX.DataTypeEnum.adVarWChar, 80);

                ADOX.Column tbl19col11 = new ADOX.ColumnClass();
                tbl19col11.ParentCatalog = cat;
                tbl19col11.DefinedSize = 80;
                tbl19col11.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl19col11.Name = "合条件";
                tbl19col11.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl19.Columns.Append(tbl19col11, ADOX.DataTypeEnum.adVarWChar, 80);

                ADOX.Column tbl19col12 = new ADOX.ColumnClass();
                tbl19col12.ParentCatalog = cat;
                tbl19col12.DefinedSize = 80;
                tbl19col12.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl19col12.Name = "否条件";
                tbl19col12.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl19.Columns.Append(tbl19col12, ADOX.DataTypeEnum.adVarWChar, 80);

                ADOX.Column tbl19col13 = new ADOX.ColumnClass();
                tbl19col13.ParentCatalog = cat;
                tbl19col13.DefinedSize = 80;
                tbl19col13.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl19col13.Name = "条件値";
                tbl19col13.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl19.Columns.Append(tbl19col13, ADOX.DataTypeEnum.adVarWChar, 80);

                ADOX.Column tbl19col14 = new ADOX.ColumnClass();
                tbl19col14.ParentCatalog = cat;
                tbl19col14.DefinedSize = 80;
                tbl19col14.Type = ADOX.DataTypeEnum.adVarWChar;
                // 前文1, 前文2, 後文1 and 後文2 are 80 characters each and end in half-width digits. That
                // spelling must match exactly in queries.
                tbl19col14.Name = "前文1";
                tbl19col14.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl19.Columns.Append(tbl19col14, ADOX.DataTypeEnum.adVarWChar, 80);

                ADOX.Column tbl19col15 = new ADOX.ColumnClass();
                tbl19col15.ParentCatalog = cat;
                tbl19col15.DefinedSize = 80;
                tbl19col15.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl19col15.Name = "前文2";
                tbl19col15.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl19.Columns.Append(tbl19col15, ADOX.DataTypeEnum.adVarWChar, 80);

                ADOX.Column tbl19col16 = new ADOX.ColumnClass();
                tbl19col16.ParentCatalog = cat;
                tbl19col16.DefinedSize = 80;
                tbl19col16.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl19col16.Name = "後文1";
                tbl19col16.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl19.Columns.Append(tbl19col16, ADOX.DataTypeEnum.adVarWChar, 80);

                ADOX.Column tbl19col17 = new ADOX.ColumnClass();
                tbl19col17.ParentCatalog = cat;
                tbl19col17.DefinedSize = 80;
                tbl19col17.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl19col17.Name = "後文2";
                tbl19col17.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl19.Columns.Append(tbl19col17, ADOX.DataTypeEnum.adVarWChar, 80);

                ADOX.Column tbl19col18 = new ADOX.ColumnClass();
                tbl19col18.ParentCatalog = cat;
                tbl19col18.Type = ADOX.DataTypeEnum.adDouble;
                tbl19col18.Name = "STX位置";
                tbl19col18.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                // STX位置 and the three position columns after it are adDouble, so fractional
                // coordinates are stored. The fourth name, ENＹ位置, uses a full-width Ｙ while STX,
                // STY and ENX use half-width letters. Queries must spell that column with the
                // full-width character.
                tbl19.Columns.Append(tbl19col18, ADOX.DataTypeEnum.adDouble, 0);


                ADOX.Column tbl19col19 = new ADOX.ColumnClass();
                tbl19col19.ParentCatalog = cat;
                tbl19col19.Type = ADOX.DataTypeEnum.adDouble;
                tbl19col19.Name = "STY位置";
                tbl19col19.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl19.Columns.Append(tbl19col19, ADOX.DataTypeEnum.adDouble, 0);


                ADOX.Column tbl19col20 = new ADOX.ColumnClass();
                tbl19col20.ParentCatalog = cat;
                tbl19col20.Type = ADOX.DataTypeEnum.adDouble;
                tbl19col20.Name = "ENX位置";
                tbl19col20.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl19.Columns.Append(tbl19col20, ADOX.DataTypeEnum.adDouble, 0);


                ADOX.Column tbl19col21 = new ADOX.ColumnClass();
                tbl19col21.ParentCatalog = cat;
                tbl19col21.Type = ADOX.DataTypeEnum.adDouble;
                tbl19col21.Name = "ENＹ位置";
                tbl19col21.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl19.Columns.Append(tbl19col21, ADOX.DataTypeEnum.adDouble, 0);


                ADOX.Column tbl19col22 = new ADOX.ColumnClass();
                tbl19col22.ParentCatalog = cat;
                tbl19col22.DefinedSize = 20;
                tbl19col22.Type = ADOX.DataTypeEnum.adVarWChar;
                // 色 is 20-character text, so a colour is kept as written text rather than as a
                // number.
                tbl19col22.Name = "色";
                tbl19col22.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl19.Columns.Append(tbl19col22, ADOX.DataTypeEnum.adVarWChar, 20);

                ADOX.Column tbl19col23 = new ADOX.ColumnClass();
                tbl19col23.ParentCatalog = cat;
                tbl19col23.Type = ADOX.DataTypeEnum.adInteger;
                // サイズ is a 32-bit integer, so fractional sizes cannot be stored as such.
                tbl19col23.Name = "サイズ";
                tbl19col23.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl19.Columns.Append(tbl19col23, ADOX.DataTypeEnum.adInteger, 0);


                ADOX.Column tbl19col24 = new ADOX.ColumnClass();
                tbl19col24.ParentCatalog = cat;
                tbl19col24.DefinedSize = 40;
                tbl19col24.Type = ADOX.DataTypeEnum.adVarWChar;
                // 全体用紙サイズ is 40 characters. 全体用紙向, built next, is only 4 characters, the narrowest
                // text column in the file, and a longer value fails.
                tbl19col24.Name = "全体用紙サイズ";
                tbl19col24.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl19.Columns.Append(tbl19col24, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column tbl19col25 = new ADOX.ColumnClass();
                tbl19col25.ParentCatalog = cat;
                tbl19col25.DefinedSize = 4;
                tbl19col25.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl19col25.Name = "全体用紙向";
                tbl19col25.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl19.Columns.Append(tbl19col25, ADOX.DataTypeEnum.adVarWChar, 4);


                ADOX.Column tbl19col26 = new ADOX.ColumnClass();
                tbl19col26.ParentCatalog = cat;
                tbl19col26.Type = ADOX.DataTypeEnum.adSmallInt;
                // セット枚数 and 商品行数 are SmallInts, limited to whole numbers from -32,768 to 32,767.
                tbl19col26.Name = "セット枚数";
                tbl19col26.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl19.Columns.Append(tbl19col26, ADOX.DataTypeEnum.adSmallInt, 0);


                ADOX.Column tbl19col27 = new ADOX.ColumnClass();
                tbl19col27.ParentCatalog = cat;
                tbl19col27.Type = ADOX.DataTypeEnum.adSmallInt;
                tbl19col27.Name = "商品行数";
                tbl19col27.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl19.Columns.Append(tbl19col27, ADOX.DataTypeEnum.adSmallInt, 0);


                ADOX.Column tbl19col28 = new ADOX.ColumnClass();
                tbl19col28.ParentCatalog = cat;
                tbl19col28.DefinedSize = 100;
                tbl19col28.Type = ADOX.DataTypeEnum.adVarWChar;
                // This starts ten heading columns of 100 characters each. Eight 見出 columns are
                // paired as 売掛 and 現金, with and without 返品, for 本伝 and 控伝, and 見出請求書 and 見出受領書
                // follow.
                tbl19col28.Name = "見出売掛本伝";
                tbl19col28.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl19.Columns.Append(tbl19col28, ADOX.DataTypeEnum.adVarWChar, 100);

                ADOX.Column tbl19col29 = new ADOX.ColumnClass();
                tbl19col29.ParentCatalog = cat;
                tbl19col29.DefinedSize = 100;
                tbl19col29.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl19col29.Name = "見出現金本伝";
                tbl19col29.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl19.Columns.Append(tbl19col29, ADOX.DataTypeEnum.adVarWChar, 100);


                ADOX.Column tbl19col30 = new ADOX.ColumnClass();
                tbl19col30.ParentCatalog = cat;
                tbl19col30.DefinedSize = 100;
                tbl19col30.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl19col30.Name = "見出売掛返品本伝";
                tbl19col30.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl19.Columns.Append(tbl19col30, ADOX.DataTypeEnum.adVarWChar, 100);

                ADOX.Column tbl19col31 = new ADOX.ColumnClass();
                tbl19col31.ParentCatalog = cat;
                tbl19col31.DefinedSize = 100;
                tbl19col31.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl19col31.Name = "見出現金返品本伝";
                tbl19col31.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl19.Columns.Append(tbl19col31, ADOX.DataTypeEnum.adVarWChar, 100);


                ADOX.Column tbl19col32 = new ADOX.ColumnClass();
                tbl19col32.ParentCatalog = cat;
                tbl19col32.DefinedSize = 100;
                tbl19col32.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl19col32.Name = "見出売掛控伝";
                tbl19col32.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl19.Columns.Append(tbl19col32, ADOX.DataTypeEnum.adVarWChar, 100);

                ADOX.Column tbl19col33 = new ADOX.ColumnClass();
                tbl19col33.ParentCatalog = cat;
                tbl19col33.DefinedSize = 100;
                tbl19col33.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl19col33.Name = "見出現金控伝";
                tbl19col33.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl19.Columns.Append(tbl19col33, ADOX.DataTypeEnum.adVarWChar, 100);


                ADOX.Column tbl19col34 = new ADOX.ColumnClass();
                tbl19col34.ParentCatalog = cat;
                tbl19col34.DefinedSize = 100;
                tbl19col34.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl19col34.Name = "見出売掛返品控伝";
                tbl19col34.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl19.Columns.Append(tbl19col34, ADOX.DataTypeEnum.adVarWChar, 100);

                ADOX.Column tbl19col35 = new ADOX.ColumnClass();
                tbl19col35.ParentCatalog = cat;
                tbl19col35.DefinedSize = 100;
                tbl19col35.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl19col35.Name = "見出現金返品控伝";
                tbl19col35.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl19.Columns.Append(tbl19col35, ADOX.DataTypeEnum.adVarWChar, 100);

                
                ADOX.Column tbl19col36 = new ADOX.ColumnClass();
                tbl19col36.ParentCatalog = cat;
                tbl19col36.DefinedSize = 100;
                tbl19col36.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl19col36.Name = "見出請求書";
                tbl19col36.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl19.Columns.Append(tbl19col36, ADOX.DataTypeEnum.adVarWChar, 100);


                ADOX.Column tbl19col37 = new ADOX.ColumnClass();
                tbl19col37.ParentCatalog = cat;
                tbl19col37.DefinedSize = 100;
                tbl19col37.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl19col37.Name = "見出受領書";
                tbl19col37.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl19.Columns.Append(tbl19col37, ADOX.DataTypeEnum.adVarWChar, 100);



                ADOX.Column tbl19col38 = new ADOX.ColumnClass();
                tbl19col38.ParentCatalog = cat;
                tbl19col38.Type = ADOX.DataTypeEnum.adSmallInt;
                // ２枚目印刷フラグ begins with a full-width digit and is a SmallInt, so like 削除 it accepts
                // any whole number in range rather than just two states.
                tbl19col38.Name = "２枚目印刷フラグ";
                tbl19col38.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl19.Columns.Append(tbl19col38, ADOX.DataTypeEnum.adSmallInt, 0);


                ADOX.Column tbl19col39 = new ADOX.ColumnClass();
                tbl19col39.ParentCatalog = cat;
                tbl19col39.DefinedSize = 250;
                tbl19col39.Type = ADOX.DataTypeEnum.adVarWChar;
                // その他1 to その他3 are 250 characters, the widest columns in the file and close to
                // Jet's 255-character limit for text fields. Their names end in half-width digits,
                // unlike その他１ to その他４ in the detail tables.
                tbl19col39.Name = "その他1";
                tbl19col39.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl19.Columns.Append(tbl19col39, ADOX.DataTypeEnum.adVarWChar, 250);

                ADOX.Column tbl19col40 = new ADOX.ColumnClass();
                tbl19col40.ParentCatalog = cat;
                tbl19col40.DefinedSize = 250;
                tbl19col40.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl19col40.Name = "その他2";
                tbl19col40.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl19.Columns.Append(tbl19col40, ADOX.DataTypeEnum.adVarWChar, 250);


                ADOX.Column tbl19col41 = new ADOX.ColumnClass();
                tbl19col41.ParentCatalog = cat;
                tbl19col41.DefinedSize = 250;
                tbl19col41.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl19col41.Name = "その他3";
                tbl19col41.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl19.Columns.Append(tbl19col41, ADOX.DataTypeEnum.adVarWChar, 250);


                ADOX.Column tbl19col42 = new ADOX.ColumnClass();
                tbl19col42.ParentCatalog = cat;
                tbl19col42.Type = ADOX.DataTypeEnum.adSmallInt;
                // 最大文字数 is the last column of old_set_den_print, a SmallInt.
                tbl19col42.Name = "最大文字数";
                tbl19col42.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl19.Columns.Append(tbl19col42, ADOX.DataTypeEnum.adSmallInt, 0);

                // Appending writes this 39-column table. Up to this point, failures would have
                // come only from the columns of tables already built.
                cat.Tables.Append(tbl19);

                #endregion

                #region 事業所

                // jigyousyo gets 11 columns. Its システム番号 is a SmallInt, unlike the 32-bit integer
                // システム番号 of the other master tables.
                ADOX.Table tbl20 = new ADOX.TableClass();
                tbl20.ParentCatalog = cat;
                tbl20.Name = "jigyousyo";

                ADOX.Column tbl20col0 = new ADOX.ColumnClass();
                tbl20col0.ParentCatalog = cat;
                tbl20col0.Type = ADOX.DataTypeEnum.adSmallInt;
                tbl20col0.Name = "システム番号";
                tbl20col0.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl20.Columns.Append(tbl20col0, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column tbl20col1 = new ADOX.ColumnClass();
                tbl20col1.ParentCatalog = cat;
                tbl20col1.DefinedSize = 80;
                tbl20col1.Type = ADOX.DataTypeEnum.adVarWChar;
                // 事業所名 is 80 characters, narrower than the 100-character names in kokyaku and
                // siiresaki.
                tbl20col1.Name = "事業所名";
                tbl20col1.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl20.Columns.Append(tbl20col1, ADOX.DataTypeEnum.adVarWChar, 80);

                ADOX.Column tbl20col2 = new ADOX.ColumnClass();
                tbl20col2.ParentCatalog = cat;
                tbl20col2.DefinedSize = 10;
                tbl20col2.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl20col2.Name = "郵便番号";
                tbl20col2.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl20.Columns.Append(tbl20col2, ADOX.DataTypeEnum.adVarWChar, 10);

                ADOX.Column tbl20col3 = new ADOX.ColumnClass();
                tbl20col3.ParentCatalog = cat;
                tbl20col3.DefinedSize = 16;
                tbl20col3.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl20col3.Name = "県名";
                tbl20col3.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl20.Columns.Append(tbl20col3, ADOX.DataTypeEnum.adVarWChar, 16);

                ADOX.Column tbl20col4 = new ADOX.ColumnClass();
                tbl20col4.ParentCatalog = cat;
                tbl20col4.DefinedSize = 100;
                tbl20col4.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl20col4.Name = "住所１";
                tbl20col4.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl20.Columns.Append(tbl20col4, ADOX.DataTypeEnum.adVarWChar, 100);

                ADOX.Column tbl20col5 = new ADOX.ColumnClass();
                tbl20col5.ParentCatalog = cat;
                tbl20col5.DefinedSize = 100;
                tbl20col5.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl20col5.Name = "住所２";
                tbl20col5.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl20.Columns.Append(tbl20col5, ADOX.DataTypeEnum.adVarWChar, 100);

                ADOX.Column tbl20col6 = new ADOX.ColumnClass();
                tbl20col6.ParentCatalog = cat;
                tbl20col6.DefinedSize = 20;
                tbl20col6.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl20col6.Name = "電話番号";
                tbl20col6.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl20.Columns.Append(tbl20col6, ADOX.DataTypeEnum.adVarWChar, 20);

                ADOX.Column tbl20col7 = new ADOX.ColumnClass();
                tbl20col7.ParentCatalog = cat;
                tbl20col7.DefinedSize = 20;
                tbl20col7.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl20col7.Name = "ＦＡＸ番号";
                tbl20col7.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl20.Columns.Append(tbl20col7, ADOX.DataTypeEnum.adVarWChar, 20);

                ADOX.Column tbl20col8 = new ADOX.ColumnClass();
                tbl20col8.ParentCatalog = cat;
                tbl20col8.DefinedSize = 100;
                tbl20col8.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl20col8.Name = "メールアドレス";
                tbl20col8.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl20.Columns.Append(tbl20col8, ADOX.DataTypeEnum.adVarWChar, 100);

                ADOX.Column tbl20col9 = new ADOX.ColumnClass();
                tbl20col9.ParentCatalog = cat;
                tbl20col9.DefinedSize = 100;
                tbl20col9.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl20col9.Name = "ホームページ";
                tbl20col9.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl20.Columns.Append(tbl20col9, ADOX.DataTypeEnum.adVarWChar, 100);

                ADOX.Column tbl20col10 = new ADOX.ColumnClass();
                tbl20col10.ParentCatalog = cat;
                tbl20col10.DefinedSize = 40;
                tbl20col10.Type = ADOX.DataTypeEnum.adVarWChar;
                // 代表者名 is 40 characters and is the last column of jigyousyo. kokyaku's 代表者１ is 60,
                // so a value longer than 40 characters cannot be copied here.
                tbl20col10.Name = "代表者名";
                tbl20col10.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl20.Columns.Append(tbl20col10, ADOX.DataTypeEnum.adVarWChar, 40);

                cat.Tables.Append(tbl20);

                #endregion

                #region 使用単価

                // tanka gets 10 columns: two target numbers, SmallInt kinds and groups, and two
                // adDouble values. Nothing makes a combination of targets unique, so several rows
                // can cover the same pair.
                ADOX.Table tbl21 = new ADOX.TableClass();
                tbl21.ParentCatalog = cat;
                tbl21.Name = "tanka";

                ADOX.Column tbl21col1 = new ADOX.ColumnClass();
                tbl21col1.ParentCatalog = cat;
                tbl21col1.DefinedSize = 40;
                tbl21col1.Type = ADOX.DataTypeEnum.adVarWChar;
                // 対象取引先番号 is 40-character text. That width fits both kokyaku.顧客番号 and
                // siiresaki.仕入先番号, and 取引先区分 is stored as a separate SmallInt.
                tbl21col1.Name = "対象取引先番号";
                tbl21col1.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl21.Columns.Append(tbl21col1, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column tbl21col2 = new ADOX.ColumnClass();
                tbl21col2.ParentCatalog = cat;
                tbl21col2.Type = ADOX.DataTypeEnum.adSmallInt;
                tbl21col2.Name = "取引先区分";
                tbl21col2.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl21.Columns.Append(tbl21col2, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column tbl21col3 = new ADOX.ColumnClass();
                tbl21col3.ParentCatalog = cat;
                tbl21col3.Type = ADOX.DataTypeEnum.adSmallInt;
                // 単価区分 and 率額区分 are SmallInts. The schema records no allowed values, so any whole
                // number from -32,768 to 32,767 is accepted.
                tbl21col3.Name = "単価区分";
                tbl21col3.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl21.Columns.Append(tbl21col3, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column tbl21col4 = new ADOX.ColumnClass();
                tbl21col4.ParentCatalog = cat;
                tbl21col4.DefinedSize = 40;
                tbl21col4.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl21col4.Name = "対象商品番号";
                tbl21col4.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl21.Columns.Append(tbl21col4, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column tbl21col5 = new ADOX.ColumnClass();
                tbl21col5.ParentCatalog = cat;
                tbl21col5.Type = ADOX.DataTypeEnum.adSmallInt;
                // 対象グループ１ to 対象グループ３ are SmallInts, while the master tables' group columns are
                // Bytes. Every Byte value fits here, and values here can also be negative.
                tbl21col5.Name = "対象グループ１";
                tbl21col5.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl21.Columns.Append(tbl21col5, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column tbl21col6 = new ADOX.ColumnClass();
                tbl21col6.ParentCatalog = cat;
                tbl21col6.Type = ADOX.DataTypeEnum.adSmallInt;
                tbl21col6.Name = "対象グループ２";
                tbl21col6.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl21.Columns.Append(tbl21col6, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column tbl21col7 = new ADOX.ColumnClass();
                tbl21col7.ParentCatalog = cat;
                tbl21col7.Type = ADOX.DataTypeEnum.adSmallInt;
                tbl21col7.Name = "対象グループ３";
                tbl21col7.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl21.Columns.Append(tbl21col7, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column tbl21col8 = new ADOX.ColumnClass();
                tbl21col8.ParentCatalog = cat;
                tbl21col8.Type = ADOX.DataTypeEnum.adSmallInt;
                tbl21col8.Name = "率額区分";
                tbl21col8.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl21.Columns.Append(tbl21col8, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column tbl21col9 = new ADOX.ColumnClass();
                tbl21col9.ParentCatalog = cat;
                tbl21col9.Type = ADOX.DataTypeEnum.adDouble;
                // 税抜値 and 税込値 are separate adDouble columns. Neither is computed from the other,
                // so each must be written explicitly.
                tbl21col9.Name = "税抜値";
                tbl21col9.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl21.Columns.Append(tbl21col9, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl21col10 = new ADOX.ColumnClass();
                tbl21col10.ParentCatalog = cat;
                tbl21col10.Type = ADOX.DataTypeEnum.adDouble;
                tbl21col10.Name = "税込値";
                tbl21col10.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl21.Columns.Append(tbl21col10, ADOX.DataTypeEnum.adDouble, 0);

                cat.Tables.Append(tbl21);

                #endregion

                #region 備考

                // bikou gets four columns: an integer 備考番号, a SmallInt 行番号, a 30-character 名称 and
                // a 60-character 表示内容. Nothing makes a (備考番号, 行番号) pair unique.
                ADOX.Table tbl22 = new ADOX.TableClass();
                tbl22.ParentCatalog = cat;
                tbl22.Name = "bikou";

                ADOX.Column tbl22col1 = new ADOX.ColumnClass();
                tbl22col1.ParentCatalog = cat;
                tbl22col1.Type = ADOX.DataTypeEnum.adInteger;
                tbl22col1.Name = "備考番号";
                tbl22col1.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl22.Columns.Append(tbl22col1, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl22col2 = new ADOX.ColumnClass();
                tbl22col2.ParentCatalog = cat;
                tbl22col2.Type = ADOX.DataTypeEnum.adSmallInt;
                tbl22col2.Name = "行番号";
                tbl22col2.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl22.Columns.Append(tbl22col2, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column tbl22col3 = new ADOX.ColumnClass();
                tbl22col3.ParentCatalog = cat;
                tbl22col3.DefinedSize = 30;
                tbl22col3.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl22col3.Name = "名称";
                tbl22col3.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl22.Columns.Append(tbl22col3, ADOX.DataTypeEnum.adVarWChar, 30);

                ADOX.Column tbl22col4 = new ADOX.ColumnClass();
                tbl22col4.ParentCatalog = cat;
                tbl22col4.DefinedSize = 60;
                tbl22col4.Type = ADOX.DataTypeEnum.adVarWChar;
                // 表示内容 is 60 characters, the same width as the 備考 column of the detail tables, so
                // it can be copied onto a line without truncation.
                tbl22col4.Name = "表示内容";
                tbl22col4.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl22.Columns.Append(tbl22col4, ADOX.DataTypeEnum.adVarWChar, 60);

                cat.Tables.Append(tbl22);

                #endregion

                #region 法人区分

                // houjin is a one-column list of 20-character values, the same width as
                // kokyaku.法人区分.
                ADOX.Table tbl23 = new ADOX.TableClass();
                tbl23.ParentCatalog = cat;
                tbl23.Name = "houjin";

                ADOX.Column tbl23col1 = new ADOX.ColumnClass();
                tbl23col1.ParentCatalog = cat;
                tbl23col1.DefinedSize = 20;
                tbl23col1.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl23col1.Name = "法人区分";
                tbl23col1.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl23.Columns.Append(tbl23col1, ADOX.DataTypeEnum.adVarWChar, 20);

                cat.Tables.Append(tbl23);

                #endregion

                #region 売上明細

                // urimei gets 52 columns. hamimei and syumei below repeat exactly the same names,
                // types, widths and order. A column added to or changed in one of the three is not
                // reflected in the others unless the same change is made there too.
                ADOX.Table tbl24 = new ADOX.TableClass();
                tbl24.ParentCatalog = cat;
                tbl24.Name = "urimei";

                ADOX.Column tbl24col01 = new ADOX.ColumnClass();
                tbl24col01.ParentCatalog = cat;
                tbl24col01.Type = ADOX.DataTypeEnum.adSmallInt;
                // データー区分 and 伝票区分 are SmallInts and open each detail row. Neither has a
                // constraint, so any whole number from -32,768 to 32,767 is accepted.
                tbl24col01.Name = "データー区分";
                tbl24col01.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl24.Columns.Append(tbl24col01, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column tbl24col02 = new ADOX.ColumnClass();
                tbl24col02.ParentCatalog = cat;
                tbl24col02.Type = ADOX.DataTypeEnum.adSmallInt;
                tbl24col02.Name = "伝票区分";
                tbl24col02.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl24.Columns.Append(tbl24col02, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column tbl24col03 = new ADOX.ColumnClass();
                tbl24col03.ParentCatalog = cat;
                tbl24col03.DefinedSize = 14;
                tbl24col03.Type = ADOX.DataTypeEnum.adVarWChar;
                // データー作成日時 and データー最終更新日時 are 14-character text. Longer values fail, and because
                // they are text, ordering compares characters from the left. That matches time
                // order only when every value uses the same fixed-width layout.
                tbl24col03.Name = "データー作成日時";
                tbl24col03.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl24.Columns.Append(tbl24col03, ADOX.DataTypeEnum.adVarWChar, 14);

                ADOX.Column tbl24col04 = new ADOX.ColumnClass();
                tbl24col04.ParentCatalog = cat;
                tbl24col04.DefinedSize = 14;
                tbl24col04.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl24col04.Name = "データー最終更新日時";
                tbl24col04.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl24.Columns.Append(tbl24col04, ADOX.DataTypeEnum.adVarWChar, 14);

                ADOX.Column tbl24col05 = new ADOX.ColumnClass();
                tbl24col05.ParentCatalog = cat;
                tbl24col05.Type = ADOX.DataTypeEnum.adSmallInt;
                // 明細区分 and 行番号 are SmallInts. A document's line numbers therefore cannot go above
                // 32,767, and nothing prevents two rows from sharing a line number.
                tbl24col05.Name = "明細区分";
                tbl24col05.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl24.Columns.Append(tbl24col05, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column tbl24col06 = new ADOX.ColumnClass();
                tbl24col06.ParentCatalog = cat;
                tbl24col06.Type = ADOX.DataTypeEnum.adSmallInt;
                tbl24col06.Name = "行番号";
                tbl24col06.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl24.Columns.Append(tbl24col06, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column tbl24col07 = new ADOX.ColumnClass();
                tbl24col07.ParentCatalog = cat;
                tbl24col07.Type = ADOX.DataTypeEnum.adInteger;
                // Each of the 売買, 見積 and 予約 numbers is stored twice: once as an integer システム
                // column and once as 40-character text. The schema does not keep the two in step,
                // so a row can hold a pair that disagrees.
                tbl24col07.Name = "システム売買番号";
                tbl24col07.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl24.Columns.Append(tbl24col07, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl24col08 = new ADOX.ColumnClass();
                tbl24col08.ParentCatalog = cat;
                tbl24col08.DefinedSize = 40;
                tbl24col08.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl24col08.Name = "売買番号";
                tbl24col08.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl24.Columns.Append(tbl24col08, ADOX.DataTypeEnum.adVarWChar, 40);
                
                ADOX.Column tbl24col09 = new ADOX.ColumnClass();
                tbl24col09.ParentCatalog = cat;
                tbl24col09.Type = ADOX.DataTypeEnum.adInteger;
                tbl24col09.Name = "システム見積番号";
                tbl24col09.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl24.Columns.Append(tbl24col09, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl24col10 = new ADOX.ColumnClass();
                tbl24col10.ParentCatalog = cat;
                tbl24col10.DefinedSize = 40;
                tbl24col10.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl24col10.Name = "見積番号";
                tbl24col10.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl24.Columns.Append(tbl24col10, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column tbl24col11 = new ADOX.ColumnClass();
                tbl24col11.ParentCatalog = cat;
                tbl24col11.Type = ADOX.DataTypeEnum.adInteger;
                tbl24col11.Name = "システム予約番号";
                tbl24col11.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl24.Columns.Append(tbl24col11, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl24col12 = new ADOX.ColumnClass();
                tbl24col12.ParentCatalog = cat;
                tbl24col12.DefinedSize = 40;
                tbl24col12.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl24col12.Name = "予約番号";
                tbl24col12.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl24.Columns.Append(tbl24col12, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column tbl24col13 = new ADOX.ColumnClass();
                tbl24col13.ParentCatalog = cat;
                tbl24col13.Type = ADOX.DataTypeEnum.adInteger;
                // 取引日付 and 請求日付 are 32-bit integers, not date fields. Range filters on them
                // compare numbers, and any value up to 2,147,483,647 is accepted.
                tbl24col13.Name = "取引日付";
                tbl24col13.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl24.Columns.Append(tbl24col13, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl24col14 = new ADOX.ColumnClass();
                tbl24col14.ParentCatalog = cat;
                tbl24col14.Type = ADOX.DataTypeEnum.adInteger;
                tbl24col14.Name = "請求日付";
                tbl24col14.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl24.Columns.Append(tbl24col14, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl24col15 = new ADOX.ColumnClass();
                tbl24col15.ParentCatalog = cat;
                tbl24col15.DefinedSize = 40;
                tbl24col15.Type = ADOX.DataTypeEnum.adVarWChar;
                // 取引先番号 (40 characters) and 取引先名 (100 characters) are copied into each line. A
                // later edit to a master row does not change existing lines, because nothing links
                // them.
                tbl24col15.Name = "取引先番号";
                tbl24col15.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl24.Columns.Append(tbl24col15, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column tbl24col16 = new ADOX.ColumnClass();
                tbl24col16.ParentCatalog = cat;
                tbl24col16.DefinedSize = 100;
                tbl24col16.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl24col16.Name = "取引先名";
                tbl24col16.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl24.Columns.Append(tbl24col16, ADOX.DataTypeEnum.adVarWChar, 100);

                ADOX.Column tbl24col17 = new ADOX.ColumnClass();
                tbl24col17.ParentCatalog = cat;
                tbl24col17.DefinedSize = 40;
                tbl24col17.Type = ADOX.DataTypeEnum.adVarWChar;
                // 社員番号 and 社員名 are both 40 characters, the same as syain's columns, so copying a
                // staff number and name onto a line always fits.
                tbl24col17.Name = "社員番号";
                tbl24col17.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl24.Columns.Append(tbl24col17, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column tbl24col18 = new ADOX.ColumnClass();
                tbl24col18.ParentCatalog = cat;
                tbl24col18.DefinedSize = 40;
                tbl24col18.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl24col18.Name = "社員名";
                tbl24col18.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl24.Columns.Append(tbl24col18, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column tbl24col19 = new ADOX.ColumnClass();
                tbl24col19.ParentCatalog = cat;
                tbl24col19.DefinedSize = 40;
                tbl24col19.Type = ADOX.DataTypeEnum.adVarWChar;
                // 商品番号 (40 characters) and 商品名 (100 characters) have the same widths as
                // syouhin.商品番号 and syouhin.商品名.
                tbl24col19.Name = "商品番号";
                tbl24col19.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl24.Columns.Append(tbl24col19, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column tbl24col20 = new ADOX.ColumnClass();
                tbl24col20.ParentCatalog = cat;
                tbl24col20.DefinedSize = 100;
                tbl24col20.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl24col20.Name = "商品名";
                tbl24col20.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl24.Columns.Append(tbl24col20, ADOX.DataTypeEnum.adVarWChar, 100);

                ADOX.Column tbl24col21 = new ADOX.ColumnClass();
                tbl24col21.ParentCatalog = cat;
                tbl24col21.Type = ADOX.DataTypeEnum.adDouble;
                // 単価, 単価消費税, 数量, 小計, 小計消費税 and 税込小計 are independent adDouble columns. None is
                // computed from the others: a row with 単価 100 and 数量 3 keeps whatever 小計 was
                // written, which is 300 only if the writer stored 300.
                tbl24col21.Name = "単価";
                tbl24col21.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl24.Columns.Append(tbl24col21, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl24col22 = new ADOX.ColumnClass();
                tbl24col22.ParentCatalog = cat;
                tbl24col22.Type = ADOX.DataTypeEnum.adDouble;
                tbl24col22.Name = "単価消費税";
                tbl24col22.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl24.Columns.Append(tbl24col22, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl24col23 = new ADOX.ColumnClass();
                tbl24col23.ParentCatalog = cat;
                tbl24col23.Type = ADOX.DataTypeEnum.adDouble;
                tbl24col23.Name = "数量";
                tbl24col23.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl24.Columns.Append(tbl24col23, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl24col24 = new ADOX.ColumnClass();
                tbl24col24.ParentCatalog = cat;
                tbl24col24.Type = ADOX.DataTypeEnum.adDouble;
                tbl24col24.Name = "小計";
                tbl24col24.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl24.Columns.Append(tbl24col24, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl24col25 = new ADOX.ColumnClass();
                tbl24col25.ParentCatalog = cat;
                tbl24col25.Type = ADOX.DataTypeEnum.adDouble;
                tbl24col25.Name = "小計消費税";
                tbl24col25.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl24.Columns.Append(tbl24col25, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl24col26 = new ADOX.ColumnClass();
                tbl24col26.ParentCatalog = cat;
                tbl24col26.Type = ADOX.DataTypeEnum.adDouble;
                tbl24col26.Name = "税込小計";
                tbl24col26.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl24.Columns.Append(tbl24col26, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl24col27 = new ADOX.ColumnClass();
                tbl24col27.ParentCatalog = cat;
                tbl24col27.DefinedSize = 10;
                tbl24col27.Type = ADOX.DataTypeEnum.adVarWChar;
                // 単位 is 10 characters, the same as syou_tani.商品単位 and syouhin.販売単位.
                tbl24col27.Name = "単位";
                tbl24col27.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl24.Columns.Append(tbl24col27, ADOX.DataTypeEnum.adVarWChar, 10);

                ADOX.Column tbl24col28 = new ADOX.ColumnClass();
                tbl24col28.ParentCatalog = cat;
                tbl24col28.DefinedSize = 60;
                tbl24col28.Type = ADOX.DataTypeEnum.adVarWChar;
                // 備考 is 60 characters. zaimei.備考 is only 20, so a note longer than 20 characters
                // copied from a line into zaimei fails there.
                tbl24col28.Name = "備考";
                tbl24col28.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl24.Columns.Append(tbl24col28, ADOX.DataTypeEnum.adVarWChar, 60);

                ADOX.Column tbl24col29 = new ADOX.ColumnClass();
                tbl24col29.ParentCatalog = cat;
                tbl24col29.Type = ADOX.DataTypeEnum.adDouble;
                // 残数 is adDouble, so it holds fractional and negative remainders. The schema does
                // not keep it below or equal to 数量.
                tbl24col29.Name = "残数";
                tbl24col29.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl24.Columns.Append(tbl24col29, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl24col30 = new ADOX.ColumnClass();
                tbl24col30.ParentCatalog = cat;
                tbl24col30.Type = ADOX.DataTypeEnum.adSmallInt;
                // 取引方法 and 計上フラグ are SmallInts. 計上フラグ, like the flags in the print table, accepts
                // any whole number in range, not only two states.
                tbl24col30.Name = "取引方法";
                tbl24col30.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl24.Columns.Append(tbl24col30, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column tbl24col31 = new ADOX.ColumnClass();
                tbl24col31.ParentCatalog = cat;
                tbl24col31.Type = ADOX.DataTypeEnum.adSmallInt;
                tbl24col31.Name = "計上フラグ";
                tbl24col31.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl24.Columns.Append(tbl24col31, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column tbl24col32 = new ADOX.ColumnClass();
                tbl24col32.ParentCatalog = cat;
                tbl24col32.DefinedSize = 60;
                tbl24col32.Type = ADOX.DataTypeEnum.adVarWChar;
                // その他１ to その他４ are 60 characters each, and their names end in full-width digits.
                // This differs from the half-width その他1 to その他3 in the print table.
                tbl24col32.Name = "その他１";
                tbl24col32.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl24.Columns.Append(tbl24col32, ADOX.DataTypeEnum.adVarWChar, 60);

                ADOX.Column tbl24col33 = new ADOX.ColumnClass();
                tbl24col33.ParentCatalog = cat;
                tbl24col33.DefinedSize = 60;
                tbl24col33.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl24col33.Name = "その他２";
                tbl24col33.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl24.Columns.Append(tbl24col33, ADOX.DataTypeEnum.adVarWChar, 60);

                ADOX.Column tbl24col34 = new ADOX.ColumnClass();
                tbl24col34.ParentCatalog = cat;
                tbl24col34.DefinedSize = 60;
                tbl24col34.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl24col34.Name = "その他３";
                tbl24col34.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl24.Columns.Append(tbl24col34, ADOX.DataTypeEnum.adVarWChar, 60);

                ADOX.Column tbl24col35 = new ADOX.ColumnClass();
                tbl24col35.ParentCatalog = cat;
                tbl24col35.DefinedSize = 60;
                tbl24col35.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl24col35.Name = "その他４";
                tbl24col35.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl24.Columns.Append(tbl24col35, ADOX.DataTypeEnum.adVarWChar, 60);

                ADOX.Column tbl24col36 = new ADOX.ColumnClass();
                tbl24col36.ParentCatalog = cat;
                tbl24col36.Type = ADOX.DataTypeEnum.adDouble;
                // The five 仕入 columns repeat the sale amount group as adDouble, in the same order:
                // unit price, unit tax, subtotal, subtotal tax and tax-inclusive subtotal. Like
                // the sale columns, none of them is computed.
                tbl24col36.Name = "仕入単価";
                tbl24col36.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl24.Columns.Append(tbl24col36, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl24col37 = new ADOX.ColumnClass();
                tbl24col37.ParentCatalog = cat;
                tbl24col37.Type = ADOX.DataTypeEnum.adDouble;
                tbl24col37.Name = "仕入単価消費税";
                tbl24col37.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl24.Columns.Append(tbl24col37, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl24col38 = new ADOX.ColumnClass();
                tbl24col38.ParentCatalog = cat;
                tbl24col38.Type = ADOX.DataTypeEnum.adDouble;
                tbl24col38.Name = "仕入小計";
                tbl24col38.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl24.Columns.Append(tbl24col38, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl24col39 = new ADOX.ColumnClass();
                tbl24col39.ParentCatalog = cat;
                tbl24col39.Type = ADOX.DataTypeEnum.adDouble;
                tbl24col39.Name = "仕入小計消費税";
                tbl24col39.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl24.Columns.Append(tbl24col39, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl24col40 = new ADOX.ColumnClass();
                tbl24col40.ParentCatalog = cat;
                tbl24col40.Type = ADOX.DataTypeEnum.adDouble;
                tbl24col40.Name = "仕入税込小計";
                tbl24col40.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl24.Columns.Append(tbl24col40, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl24col41 = new ADOX.ColumnClass();
                tbl24col41.ParentCatalog = cat;
                tbl24col41.Type = ADOX.DataTypeEnum.adSmallInt;
                // 税区分 is a SmallInt here, wider than the Byte in syouhin, so every product value
                // fits.
                tbl24col41.Name = "税区分";
                tbl24col41.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl24.Columns.Append(tbl24col41, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column tbl24col42 = new ADOX.ColumnClass();
                tbl24col42.ParentCatalog = cat;
                tbl24col42.Type = ADOX.DataTypeEnum.adInteger;
                // 請求区分 and 入金区分 are 32-bit integers, wider than the SmallInt 区分 columns around
                // them.
                tbl24col42.Name = "請求区分";
                tbl24col42.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl24.Columns.Append(tbl24col42, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl24col43 = new ADOX.ColumnClass();
                tbl24col43.ParentCatalog = cat;
                tbl24col43.Type = ADOX.DataTypeEnum.adInteger;
                tbl24col43.Name = "入金区分";
                tbl24col43.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl24.Columns.Append(tbl24col43, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl24col44 = new ADOX.ColumnClass();
                tbl24col44.ParentCatalog = cat;
                tbl24col44.DefinedSize = 10;
                tbl24col44.Type = ADOX.DataTypeEnum.adVarWChar;
                // 入金時伝票番号 is only 10 characters, while the other text document numbers on the line
                // are 40. 入金時システム伝票番号, built next, is its integer counterpart.
                tbl24col44.Name = "入金時伝票番号";
                tbl24col44.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl24.Columns.Append(tbl24col44, ADOX.DataTypeEnum.adVarWChar, 10);

                ADOX.Column tbl24col45 = new ADOX.ColumnClass();
                tbl24col45.ParentCatalog = cat;
                tbl24col45.Type = ADOX.DataTypeEnum.adInteger;
                tbl24col45.Name = "入金時システム伝票番号";
                tbl24col45.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl24.Columns.Append(tbl24col45, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl24col46 = new ADOX.ColumnClass();
                tbl24col46.ParentCatalog = cat;
                tbl24col46.Type = ADOX.DataTypeEnum.adDouble;
                // 消費税固定売上 and 消費税固定税額 are adDouble values for the sale side. Their 仕 counterparts
                // come after 消費税率, not directly after them.
                tbl24col46.Name = "消費税固定売上";
                tbl24col46.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl24.Columns.Append(tbl24col46, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl24col47 = new ADOX.ColumnClass();
                tbl24col47.ParentCatalog = cat;
                tbl24col47.Type = ADOX.DataTypeEnum.adDouble;
                tbl24col47.Name = "消費税固定税額";
                tbl24col47.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl24.Columns.Append(tbl24col47, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl24col48 = new ADOX.ColumnClass();
                tbl24col48.ParentCatalog = cat;
                tbl24col48.Type = ADOX.DataTypeEnum.adInteger;
                // ポイント is a 32-bit integer, so each line holds whole points only. Fractions must
                // be dropped or rounded by the writer.
                tbl24col48.Name = "ポイント";
                tbl24col48.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl24.Columns.Append(tbl24col48, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl24col49 = new ADOX.ColumnClass();
                tbl24col49.ParentCatalog = cat;
                tbl24col49.Type = ADOX.DataTypeEnum.adDouble;
                // 消費税率 is an adDouble stored on every line. A line therefore keeps its own rate,
                // independent of what tax holds later.
                tbl24col49.Name = "消費税率";
                tbl24col49.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl24.Columns.Append(tbl24col49, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl24col50 = new ADOX.ColumnClass();
                tbl24col50.ParentCatalog = cat;
                tbl24col50.Type = ADOX.DataTypeEnum.adDouble;
                // 消費税固定売上仕 and 消費税固定税額仕 end in 仕 and mirror the two 消費税固定 columns above for the 仕入
                // side, also as adDouble.
                tbl24col50.Name = "消費税固定売上仕";
                tbl24col50.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl24.Columns.Append(tbl24col50, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl24col51 = new ADOX.ColumnClass();
                tbl24col51.ParentCatalog = cat;
                tbl24col51.Type = ADOX.DataTypeEnum.adDouble;
                tbl24col51.Name = "消費税固定税額仕";
                tbl24col51.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl24.Columns.Append(tbl24col51, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl24col52 = new ADOX.ColumnClass();
                tbl24col52.ParentCatalog = cat;
                tbl24col52.Type = ADOX.DataTypeEnum.adSmallInt;
                // 入力画面 is the 52nd and last column of urimei, a SmallInt. hamimei and syumei end
                // with the same column.
                tbl24col52.Name = "入力画面";
                tbl24col52.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl24.Columns.Append(tbl24col52, ADOX.DataTypeEnum.adSmallInt, 0);

                // Appending urimei writes the first of the three identical detail tables to the
                // file.
                cat.Tables.Append(tbl24);
                #endregion

                #region 振込メイ

                // hamimei repeats urimei column for column: 52 columns with the same names, types,
                // widths and order. SQL such as INSERT INTO hamimei SELECT * FROM urimei depends
                // on that order staying identical.
                ADOX.Table tbl25 = new ADOX.TableClass();
                tbl25.ParentCatalog = cat;
                tbl25.Name = "hamimei";

                ADOX.Column tbl25col01 = new ADOX.ColumnClass();
                tbl25col01.ParentCatalog = cat;
                tbl25col01.Type = ADOX.DataTypeEnum.adSmallInt;
                tbl25col01.Name = "データー区分";
                tbl25col01.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl25.Columns.Append(tbl25col01, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column tbl25col02 = new ADOX.ColumnClass();
                tbl25col02.ParentCatalog = cat;
                tbl25col02.Type = ADOX.DataTypeEnum.adSmallInt;
                tbl25col02.Name = "伝票区分";
                tbl25col02.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl25.Columns.Append(tbl25col02, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column tbl25col03 = new ADOX.ColumnClass();
                tbl25col03.ParentCatalog = cat;
                tbl25col03.DefinedSize = 14;
                tbl25col03.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl25col03.Name = "データー作成日時";
                tbl25col03.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                // As in urimei, the two timestamp columns are 14-character text. Their ordering
                // follows text comparison, not time.
                tbl25.Columns.Append(tbl25col03, ADOX.DataTypeEnum.adVarWChar, 14);

                ADOX.Column tbl25col04 = new ADOX.ColumnClass();
                tbl25col04.ParentCatalog = cat;
                tbl25col04.DefinedSize = 14;
                tbl25col04.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl25col04.Name = "データー最終更新日時";
                tbl25col04.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl25.Columns.Append(tbl25col04, ADOX.DataTypeEnum.adVarWChar, 14);

                ADOX.Column tbl25col05 = new ADOX.ColumnClass();
                tbl25col05.ParentCatalog = cat;
                tbl25col05.Type = ADOX.DataTypeEnum.adSmallInt;
                tbl25col05.Name = "明細区分";
                tbl25col05.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl25.Columns.Append(tbl25col05, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column tbl25col06 = new ADOX.ColumnClass();
                tbl25col06.ParentCatalog = cat;
                tbl25col06.Type = ADOX.DataTypeEnum.adSmallInt;
                tbl25col06.Name = "行番号";
                tbl25col06.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl25.Columns.Append(tbl25col06, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column tbl25col07 = new ADOX.ColumnClass();
                tbl25col07.ParentCatalog = cat;
                tbl25col07.Type = ADOX.DataTypeEnum.adInteger;
                tbl25col07.Name = "システム売買番号";
                tbl25col07.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                // システム売買番号 is again a 32-bit integer, stored next to the 40-character 売買番号 with no
                // rule keeping the two in step.
                tbl25.Columns.Append(tbl25col07, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl25col08 = new ADOX.ColumnClass();
                tbl25col08.ParentCatalog = cat;
                tbl25col08.DefinedSize = 40;
                tbl25col08.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl25col08.Name = "売買番号";
                tbl25col08.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl25.Columns.Append(tbl25col08, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column tbl25col09 = new ADOX.ColumnClass();
                tbl25col09.ParentCatalog = cat;
                tbl25col09.Type = ADOX.DataTypeEnum.adInteger;
                tbl25col09.Name = "システム見積番号";
                tbl25col09.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl25.Columns.Append(tbl25col09, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl25col10 = new ADOX.ColumnClass();
                tbl25col10.ParentCatalog = cat;
                tbl25col10.DefinedSize = 40;
                tbl25col10.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl25col10.Name = "見積番号";
                tbl25col10.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl25.Columns.Append(tbl25col10, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column tbl25col11 = new ADOX.ColumnClass();
                tbl25col11.ParentCatalog = cat;
                tbl25col11.Type = ADOX.DataTypeEnum.adInteger;
                tbl25col11.Name = "システム予約番号";
                tbl25col11.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl25.Columns.Append(tbl25col11, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl25col12 = new ADOX.ColumnClass();
                tbl25col12.ParentCatalog = cat;
                tbl25col12.DefinedSize = 40;
                tbl25col12.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl25col12.Name = "予約番号";
                tbl25col12.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl25.Columns.Append(tbl25col12, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column tbl25col13 = new ADOX.ColumnClass();
                tbl25col13.ParentCatalog = cat;
                tbl25col13.Type = ADOX.DataTypeEnum.adInteger;
                tbl25col13.Name = "取引日付";
                tbl25col13.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                // 取引日付 and 請求日付 are 32-bit integers, as in urimei, so the same numeric comparisons
                // apply when filtering by them.
                tbl25.Columns.Append(tbl25col13, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl25col14 = new ADOX.ColumnClass();
                tbl25col14.ParentCatalog = cat;
                tbl25col14.Type = ADOX.DataTypeEnum.adInteger;
                tbl25col14.Name = "請求日付";
                tbl25col14.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl25.Columns.Append(tbl25col14, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl25col15 = new ADOX.ColumnClass();
                tbl25col15.ParentCatalog = cat;
                tbl25col15.DefinedSize = 40;
                tbl25col15.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl25col15.Name = "取引先番号";
                tbl25col15.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl25.Columns.Append(tbl25col15, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column tbl25col16 = new ADOX.ColumnClass();
                tbl25col16.ParentCatalog = cat;
                tbl25col16.DefinedSize = 100;
                tbl25col16.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl25col16.Name = "取引先名";
                tbl25col16.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl25.Columns.Append(tbl25col16, ADOX.DataTypeEnum.adVarWChar, 100);

                ADOX.Column tbl25col17 = new ADOX.ColumnClass();
                tbl25col17.ParentCatalog = cat;
                tbl25col17.DefinedSize = 40;
                tbl25col17.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl25col17.Name = "社員番号";
                tbl25col17.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl25.Columns.Append(tbl25col17, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column tbl25col18 = new ADOX.ColumnClass();
                tbl25col18.ParentCatalog = cat;
                tbl25col18.DefinedSize = 40;
                tbl25col18.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl25col18.Name = "社員名";
                tbl25col18.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl25.Columns.Append(tbl25col18, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column tbl25col19 = new ADOX.ColumnClass();
                tbl25col19.ParentCatalog = cat;
                tbl25col19.DefinedSize = 40;
                tbl25col19.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl25col19.Name = "商品番号";
                tbl25col19.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl25.Columns.Append(tbl25col19, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column tbl25col20 = new ADOX.ColumnClass();
                tbl25col20.ParentCatalog = cat;
                tbl25col20.DefinedSize = 100;
                tbl25col20.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl25col20.Name = "商品名";
                tbl25col20.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl25.Columns.Append(tbl25col20, ADOX.DataTypeEnum.adVarWChar, 100);

                ADOX.Column tbl25col21 = new ADOX.ColumnClass();
                tbl25col21.ParentCatalog = cat;
                tbl25col21.Type = ADOX.DataTypeEnum.adDouble;
                tbl25col21.Name = "単価";
                tbl25col21.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                // 単価 through 税込小計 are independent adDouble values here too. The schema derives
                // none of them from the others.
                tbl25.Columns.Append(tbl25col21, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl25col22 = new ADOX.ColumnClass();
                tbl25col22.ParentCatalog = cat;
                tbl25col22.Type = ADOX.DataTypeEnum.adDouble;
                tbl25col22.Name = "単価消費税";
                tbl25col22.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl25.Columns.Append(tbl25col22, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl25col23 = new ADOX.ColumnClass();
                tbl25col23.ParentCatalog = cat;
                tbl25col23.Type = ADOX.DataTypeEnum.adDouble;
                tbl25col23.Name = "数量";
                tbl25col23.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl25.Columns.Append(tbl25col23, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl25col24 = new ADOX.ColumnClass();
                tbl25col24.ParentCatalog = cat;
                tbl25col24.Type = ADOX.DataTypeEnum.adDouble;
                tbl25col24.Name = "小計";
                tbl25col24.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl25.Columns.Append(tbl25col24, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl25col25 = new ADOX.ColumnClass();
                tbl25col25.ParentCatalog = cat;
                tbl25col25.Type = ADOX.DataTypeEnum.adDouble;
                tbl25col25.Name = "小計消費税";
                tbl25col25.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl25.Columns.Append(tbl25col25, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl25col26 = new ADOX.ColumnClass();
                tbl25col26.ParentCatalog = cat;
                tbl25col26.Type = ADOX.DataTypeEnum.adDouble;
                tbl25col26.Name = "税込小計";
                tbl25col26.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl25.Columns.Append(tbl25col26, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl25col27 = new ADOX.ColumnClass();
                tbl25col27.ParentCatalog = cat;
                tbl25col27.DefinedSize = 10;
                tbl25col27.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl25col27.Name = "単位";
                tbl25col27.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl25.Columns.Append(tbl25col27, ADOX.DataTypeEnum.adVarWChar, 10);

                ADOX.Column tbl25col28 = new ADOX.ColumnClass();
                tbl25col28.ParentCatalog = cat;
                tbl25col28.DefinedSize = 60;
                tbl25col28.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl25col28.Name = "備考";
                tbl25col28.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl25.Columns.Append(tbl25col28, ADOX.DataTypeEnum.adVarWChar, 60);

                ADOX.Column tbl25col29 = new ADOX.ColumnClass();
                tbl25col29.ParentCatalog = cat;
                tbl25col29.Type = ADOX.DataTypeEnum.adDouble;
                tbl25col29.Name = "残数";
                tbl25col29.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl25.Columns.Append(tbl25col29, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl25col30 = new ADOX.ColumnClass();
                tbl25col30.ParentCatalog = cat;
                tbl25col30.Type = ADOX.DataTypeEnum.adSmallInt;
                tbl25col30.Name = "取引方法";
                tbl25col30.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl25.Columns.Append(tbl25col30, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column tbl25col31 = new ADOX.ColumnClass();
                tbl25col31.ParentCatalog = cat;
                tbl25col31.Type = ADOX.DataTypeEnum.adSmallInt;
                tbl25col31.Name = "計上フラグ";
                tbl25col31.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                // 計上フラグ is a SmallInt, the same as in urimei and syumei.
                tbl25.Columns.Append(tbl25col31, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column tbl25col32 = new ADOX.ColumnClass();
                tbl25col32.ParentCatalog = cat;
                tbl25col32.DefinedSize = 60;
                tbl25col32.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl25col32.Name = "その他１";
                tbl25col32.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl25.Columns.Append(tbl25col32, ADOX.DataTypeEnum.adVarWChar, 60);

                ADOX.Column tbl25col33 = new ADOX.ColumnClass();
                tbl25col33.ParentCatalog = cat;
                tbl25col33.DefinedSize = 60;
                tbl25col33.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl25col33.Name = "その他２";
                tbl25col33.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl25.Columns.Append(tbl25col33, ADOX.DataTypeEnum.adVarWChar, 60);

                ADOX.Column tbl25col34 = new ADOX.ColumnClass();
                tbl25col34.ParentCatalog = cat;
                tbl25col34.DefinedSize = 60;
                tbl25col34.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl25col34.Name = "その他３";
                tbl25col34.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl25.Columns.Append(tbl25col34, ADOX.DataTypeEnum.adVarWChar, 60);

                ADOX.Column tbl25col35 = new ADOX.ColumnClass();
                tbl25col35.ParentCatalog = cat;
                tbl25col35.DefinedSize = 60;
                tbl25col35.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl25col35.Name = "その他４";
                tbl25col35.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl25.Columns.Append(tbl25col35, ADOX.DataTypeEnum.adVarWChar, 60);

                ADOX.Column tbl25col36 = new ADOX.ColumnClass();
                tbl25col36.ParentCatalog = cat;
                tbl25col36.Type = ADOX.DataTypeEnum.adDouble;
                tbl25col36.Name = "仕入単価";
                tbl25col36.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl25.Columns.Append(tbl25col36, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl25col37 = new ADOX.ColumnClass();
                tbl25col37.ParentCatalog = cat;
                tbl25col37.Type = ADOX.DataTypeEnum.adDouble;
                tbl25col37.Name = "仕入単価消費税";
                tbl25col37.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl25.Columns.Append(tbl25col37, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl25col38 = new ADOX.ColumnClass();
                tbl25col38.ParentCatalog = cat;
                tbl25col38.Type = ADOX.DataTypeEnum.adDouble;
                tbl25col38.Name = "仕入小計";
                tbl25col38.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl25.Columns.Append(tbl25col38, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl25col39 = new ADOX.ColumnClass();
                tbl25col39.ParentCatalog = cat;
                tbl25col39.Type = ADOX.DataTypeEnum.adDouble;
                tbl25col39.Name = "仕入小計消費税";
                tbl25col39.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl25.Columns.Append(tbl25col39, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl25col40 = new ADOX.ColumnClass();
                tbl25col40.ParentCatalog = cat;
                tbl25col40.Type = ADOX.DataTypeEnum.adDouble;
                tbl25col40.Name = "仕入税込小計";
                tbl25col40.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl25.Columns.Append(tbl25col40, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl25col41 = new ADOX.ColumnClass();
                tbl25col41.ParentCatalog = cat;
                tbl25col41.Type = ADOX.DataTypeEnum.adSmallInt;
                tbl25col41.Name = "税区分";
                tbl25col41.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl25.Columns.Append(tbl25col41, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column tbl25col42 = new ADOX.ColumnClass();
                tbl25col42.ParentCatalog = cat;
                tbl25col42.Type = ADOX.DataTypeEnum.adInteger;
                tbl25col42.Name = "請求区分";
                tbl25col42.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl25.Columns.Append(tbl25col42, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl25col43 = new ADOX.ColumnClass();
                tbl25col43.ParentCatalog = cat;
                tbl25col43.Type = ADOX.DataTypeEnum.adInteger;
                tbl25col43.Name = "入金区分";
                tbl25col43.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl25.Columns.Append(tbl25col43, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl25col44 = new ADOX.ColumnClass();
                tbl25col44.ParentCatalog = cat;
                tbl25col44.DefinedSize = 10;
                tbl25col44.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl25col44.Name = "入金時伝票番号";
                tbl25col44.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl25.Columns.Append(tbl25col44, ADOX.DataTypeEnum.adVarWChar, 10);

                ADOX.Column tbl25col45 = new ADOX.ColumnClass();
                tbl25col45.ParentCatalog = cat;
                tbl25col45.Type = ADOX.DataTypeEnum.adInteger;
                tbl25col45.Name = "入金時システム伝票番号";
                tbl25col45.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                // 入金時システム伝票番号 is a 32-bit integer and 入金時伝票番号 is 10-character text, the same pair
                // as in urimei.
                tbl25.Columns.Append(tbl25col45, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl25col46 = new ADOX.ColumnClass();
                tbl25col46.ParentCatalog = cat;
                tbl25col46.Type = ADOX.DataTypeEnum.adDouble;
                tbl25col46.Name = "消費税固定売上";
                tbl25col46.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl25.Columns.Append(tbl25col46, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl25col47 = new ADOX.ColumnClass();
                tbl25col47.ParentCatalog = cat;
                tbl25col47.Type = ADOX.DataTypeEnum.adDouble;
                tbl25col47.Name = "消費税固定税額";
                tbl25col47.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl25.Columns.Append(tbl25col47, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl25col48 = new ADOX.ColumnClass();
                tbl25col48.ParentCatalog = cat;
                tbl25col48.Type = ADOX.DataTypeEnum.adInteger;
                tbl25col48.Name = "ポイント";
                tbl25col48.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl25.Columns.Append(tbl25col48, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl25col49 = new ADOX.ColumnClass();
                tbl25col49.ParentCatalog = cat;
                tbl25col49.Type = ADOX.DataTypeEnum.adDouble;
                tbl25col49.Name = "消費税率";
                tbl25col49.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl25.Columns.Append(tbl25col49, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl25col50 = new ADOX.ColumnClass();
                tbl25col50.ParentCatalog = cat;
                tbl25col50.Type = ADOX.DataTypeEnum.adDouble;
                tbl25col50.Name = "消費税固定売上仕";
                tbl25col50.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl25.Columns.Append(tbl25col50, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl25col51 = new ADOX.ColumnClass();
                tbl25col51.ParentCatalog = cat;
                tbl25col51.Type = ADOX.DataTypeEnum.adDouble;
                tbl25col51.Name = "消費税固定税額仕";
                tbl25col51.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl25.Columns.Append(tbl25col51, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl25col52 = new ADOX.ColumnClass();
                tbl25col52.ParentCatalog = cat;
                tbl25col52.Type = ADOX.DataTypeEnum.adSmallInt;
                tbl25col52.Name = "入力画面";
                tbl25col52.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                // 入力画面 closes hamimei with the same SmallInt as urimei, so the two tables keep the
                // same column count of 52.
                tbl25.Columns.Append(tbl25col52, ADOX.DataTypeEnum.adSmallInt, 0);

                // Appending writes hamimei. syumei, built next, is the third copy of the same
                // layout.
                cat.Tables.Append(tbl25);
                #endregion

                #region 出名

                // syumei is the third table with urimei's exact 52-column layout. Keeping all
                // three identical is a manual rule, since each block defines its columns
                // separately.
                ADOX.Table tbl26 = new ADOX.TableClass();
                tbl26.ParentCatalog = cat;
                tbl26.Name = "syumei";

                ADOX.Column tbl26col01 = new ADOX.ColumnClass();
                tbl26col01.ParentCatalog = cat;
                tbl26col01.Type = ADOX.DataTypeEnum.adSmallInt;
                tbl26col01.Name = "データー区分";
                tbl26col01.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl26.Columns.Append(tbl26col01, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column tbl26col02 = new ADOX.ColumnClass();
                tbl26col02.ParentCatalog = cat;
                tbl26col02.Type = ADOX.DataTypeEnum.adSmallInt;
                tbl26col02.Name = "伝票区分";
                tbl26col02.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl26.Columns.Append(tbl26col02, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column tbl26col03 = new ADOX.ColumnClass();
                tbl26col03.ParentCatalog = cat;
                tbl26col03.DefinedSize = 14;
                tbl26col03.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl26col03.Name = "データー作成日時";
                tbl26col03.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                // データー作成日時 here is also 14-character text, so values copied from urimei's or
                // hamimei's timestamps fit exactly.
                tbl26.Columns.Append(tbl26col03, ADOX.DataTypeEnum.adVarWChar, 14);

                ADOX.Column tbl26col04 = new ADOX.ColumnClass();
                tbl26col04.ParentCatalog = cat;
                tbl26col04.DefinedSize = 14;
                tbl26col04.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl26col04.Name = "データー最終更新日時";
                tbl26col04.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl26.Columns.Append(tbl26col04, ADOX.DataTypeEnum.adVarWChar, 14);

                ADOX.Column tbl26col05 = new ADOX.ColumnClass();
                tbl26col05.ParentCatalog = cat;
                tbl26col05.Type = ADOX.DataTypeEnum.adSmallInt;
                tbl26col05.Name = "明細区分";
                tbl26col05.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl26.Columns.Append(tbl26col05, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column tbl26col06 = new ADOX.ColumnClass();
                tbl26col06.ParentCatalog = cat;
                tbl26col06.Type = ADOX.DataTypeEnum.adSmallInt;
                tbl26col06.Name = "行番号";
                tbl26col06.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl26.Columns.Append(tbl26col06, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column tbl26col07 = new ADOX.ColumnClass();
                tbl26col07.ParentCatalog = cat;
                tbl26col07.Type = ADOX.DataTypeEnum.adInteger;
                tbl26col07.Name = "システム売買番号";
                tbl26col07.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                // システム売買番号 is a 32-bit integer with no uniqueness rule, so several syumei rows can
                // share it, one per line number.
                tbl26.Columns.Append(tbl26col07, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl26col08 = new ADOX.ColumnClass();
                tbl26col08.ParentCatalog = cat;
                tbl26col08.DefinedSize = 40;
                tbl26col08.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl26col08.Name = "売買番号";
                tbl26col08.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl26.Columns.Append(tbl26col08, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column tbl26col09 = new ADOX.ColumnClass();
                tbl26col09.ParentCatalog = cat;
                tbl26col09.Type = ADOX.DataTypeEnum.adInteger;
                tbl26col09.Name = "システム見積番号";
                tbl26col09.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl26.Columns.Append(tbl26col09, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl26col10 = new ADOX.ColumnClass();
                tbl26col10.ParentCatalog = cat;
                tbl26col10.DefinedSize = 40;
                tbl26col10.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl26col10.Name = "見積番号";
                tbl26col10.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl26.Columns.Append(tbl26col10, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column tbl26col11 = new ADOX.ColumnClass();
                tbl26col11.ParentCatalog = cat;
                tbl26col11.Type = ADOX.DataTypeEnum.adInteger;
                tbl26col11.Name = "システム予約番号";
                tbl26col11.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl26.Columns.Append(tbl26col11, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl26col12 = new ADOX.ColumnClass();
                tbl26col12.ParentCatalog = cat;
                tbl26col12.DefinedSize = 40;
                tbl26col12.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl26col12.Name = "予約番号";
                tbl26col12.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl26.Columns.Append(tbl26col12, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column tbl26col13 = new ADOX.ColumnClass();
                tbl26col13.ParentCatalog = cat;
                tbl26col13.Type = ADOX.DataTypeEnum.adInteger;
                tbl26col13.Name = "取引日付";
                tbl26col13.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl26.Columns.Append(tbl26col13, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl26col14 = new ADOX.ColumnClass();
                tbl26col14.ParentCatalog = cat;
                tbl26col14.Type = ADOX.DataTypeEnum.adInteger;
                tbl26col14.Name = "請求日付";
                tbl26col14.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl26.Columns.Append(tbl26col14, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl26col15 = new ADOX.ColumnClass();
                tbl26col15.ParentCatalog = cat;
                tbl26col15.DefinedSize = 40;
                tbl26col15.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl26col15.Name = "取引先番号";
                tbl26col15.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl26.Columns.Append(tbl26col15, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column tbl26col16 = new ADOX.ColumnClass();
                tbl26col16.ParentCatalog = cat;
                tbl26col16.DefinedSize = 100;
                tbl26col16.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl26col16.Name = "取引先名";
                tbl26col16.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl26.Columns.Append(tbl26col16, ADOX.DataTypeEnum.adVarWChar, 100);

                ADOX.Column tbl26col17 = new ADOX.ColumnClass();
                tbl26col17.ParentCatalog = cat;
                tbl26col17.DefinedSize = 40;
                tbl26col17.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl26col17.Name = "社員番号";
                tbl26col17.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl26.Columns.Append(tbl26col17, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column tbl26col18 = new ADOX.ColumnClass();
                tbl26col18.ParentCatalog = cat;
                tbl26col18.DefinedSize = 40;
                tbl26col18.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl26col18.Name = "社員名";
                tbl26col18.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl26.Columns.Append(tbl26col18, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column tbl26col19 = new ADOX.ColumnClass();
                tbl26col19.ParentCatalog = cat;
                tbl26col19.DefinedSize = 40;
                tbl26col19.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl26col19.Name = "商品番号";
                tbl26col19.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl26.Columns.Append(tbl26col19, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column tbl26col20 = new ADOX.ColumnClass();
                tbl26col20.ParentCatalog = cat;
                tbl26col20.DefinedSize = 100;
                tbl26col20.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl26col20.Name = "商品名";
                tbl26col20.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl26.Columns.Append(tbl26col20, ADOX.DataTypeEnum.adVarWChar, 100);

                ADOX.Column tbl26col21 = new ADOX.ColumnClass();
                tbl26col21.ParentCatalog = cat;
                tbl26col21.Type = ADOX.DataTypeEnum.adDouble;
                tbl26col21.Name = "単価";
                tbl26col21.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                // 単価 begins the same adDouble amount group as in the other two detail tables. 0.1
                // plus 0.2 gives 0.30000000000000004 here too, so sums need rounding before they
                // are compared.
                tbl26.Columns.Append(tbl26col21, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl26col22 = new ADOX.ColumnClass();
                tbl26col22.ParentCatalog = cat;
                tbl26col22.Type = ADOX.DataTypeEnum.adDouble;
                tbl26col22.Name = "単価消費税";
                tbl26col22.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl26.Columns.Append(tbl26col22, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl26col23 = new ADOX.ColumnClass();
                tbl26col23.ParentCatalog = cat;
                tbl26col23.Type = ADOX.DataTypeEnum.adDouble;
                tbl26col23.Name = "数量";
                tbl26col23.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl26.Columns.Append(tbl26col23, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl26col24 = new ADOX.ColumnClass();
                tbl26col24.ParentCatalog = cat;
                tbl26col24.Type = ADOX.DataTypeEnum.adDouble;
                tbl26col24.Name = "小計";
                tbl26col24.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl26.Columns.Append(tbl26col24, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl26col25 = new ADOX.ColumnClass();
                tbl26col25.ParentCatalog = cat;
                tbl26col25.Type = ADOX.DataTypeEnum.adDouble;
                tbl26col25.Name = "小計消費税";
                tbl26col25.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl26.Columns.Append(tbl26col25, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl26col26 = new ADOX.ColumnClass();
                tbl26col26.ParentCatalog = cat;
                tbl26col26.Type = ADOX.DataTypeEnum.adDouble;
                tbl26col26.Name = "税込小計";
                tbl26col26.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl26.Columns.Append(tbl26col26, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl26col27 = new ADOX.ColumnClass();
                tbl26col27.ParentCatalog = cat;
                tbl26col27.DefinedSize = 10;
                tbl26col27.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl26col27.Name = "単位";
                tbl26col27.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl26.Columns.Append(tbl26col27, ADOX.DataTypeEnum.adVarWChar, 10);

                ADOX.Column tbl26col28 = new ADOX.ColumnClass();
                tbl26col28.ParentCatalog = cat;
                tbl26col28.DefinedSize = 60;
                tbl26col28.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl26col28.Name = "備考";
                tbl26col28.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl26.Columns.Append(tbl26col28, ADOX.DataTypeEnum.adVarWChar, 60);

                ADOX.Column tbl26col29 = new ADOX.ColumnClass();
                tbl26col29.ParentCatalog = cat;
                tbl26col29.Type = ADOX.DataTypeEnum.adDouble;
                tbl26col29.Name = "残数";
                tbl26col29.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl26.Columns.Append(tbl26col29, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl26col30 = new ADOX.ColumnClass();
                tbl26col30.ParentCatalog = cat;
                tbl26col30.Type = ADOX.DataTypeEnum.adSmallInt;
                tbl26col30.Name = "取引方法";
                tbl26col30.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl26.Columns.Append(tbl26col30, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column tbl26col31 = new ADOX.ColumnClass();
                tbl26col31.ParentCatalog = cat;
                tbl26col31.Type = ADOX.DataTypeEnum.adSmallInt;
                tbl26col31.Name = "計上フラグ";
                tbl26col31.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl26.Columns.Append(tbl26col31, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column tbl26col32 = new ADOX.ColumnClass();
                tbl26col32.ParentCatalog = cat;
                tbl26col32.DefinedSize = 60;
                tbl26col32.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl26col32.Name = "その他１";
                tbl26col32.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl26.Columns.Append(tbl26col32, ADOX.DataTypeEnum.adVarWChar, 60);

                ADOX.Column tbl26col33 = new ADOX.ColumnClass();
                tbl26col33.ParentCatalog = cat;
                tbl26col33.DefinedSize = 60;
                tbl26col33.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl26col33.Name = "その他２";
                tbl26col33.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl26.Columns.Append(tbl26col33, ADOX.DataTypeEnum.adVarWChar, 60);

                ADOX.Column tbl26col34 = new ADOX.ColumnClass();
                tbl26col34.ParentCatalog = cat;
                tbl26col34.DefinedSize = 60;
                tbl26col34.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl26col34.Name = "その他３";
                tbl26col34.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl26.Columns.Append(tbl26col34, ADOX.DataTypeEnum.adVarWChar, 60);

                ADOX.Column tbl26col35 = new ADOX.ColumnClass();
                tbl26col35.ParentCatalog = cat;
                tbl26col35.DefinedSize = 60;
                tbl26col35.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl26col35.Name = "その他４";
                tbl26col35.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl26.Columns.Append(tbl26col35, ADOX.DataTypeEnum.adVarWChar, 60);

                ADOX.Column tbl26col36 = new ADOX.ColumnClass();
                tbl26col36.ParentCatalog = cat;
                tbl26col36.Type = ADOX.DataTypeEnum.adDouble;
                tbl26col36.Name = "仕入単価";
                tbl26col36.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl26.Columns.Append(tbl26col36, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl26col37 = new ADOX.ColumnClass();
                tbl26col37.ParentCatalog = cat;
                tbl26col37.Type = ADOX.DataTypeEnum.adDouble;
                tbl26col37.Name = "仕入単価消費税";
                tbl26col37.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl26.Columns.Append(tbl26col37, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl26col38 = new ADOX.ColumnClass();
                tbl26col38.ParentCatalog = cat;
                tbl26col38.Type = ADOX.DataTypeEnum.adDouble;
                tbl26col38.Name = "仕入小計";
                tbl26col38.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl26.Columns.Append(tbl26col38, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl26col39 = new ADOX.ColumnClass();
                tbl26col39.ParentCatalog = cat;
                tbl26col39.Type = ADOX.DataTypeEnum.adDouble;
                tbl26col39.Name = "仕入小計消費税";
                tbl26col39.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl26.Columns.Append(tbl26col39, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl26col40 = new ADOX.ColumnClass();
                tbl26col40.ParentCatalog = cat;
                tbl26col40.Type = ADOX.DataTypeEnum.adDouble;
                tbl26col40.Name = "仕入税込小計";
                tbl26col40.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl26.Columns.Append(tbl26col40, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl26col41 = new ADOX.ColumnClass();
                tbl26col41.ParentCatalog = cat;
                tbl26col41.Type = ADOX.DataTypeEnum.adSmallInt;
                tbl26col41.Name = "税区分";
                tbl26col41.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl26.Columns.Append(tbl26col41, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column tbl26col42 = new ADOX.ColumnClass();
                tbl26col42.ParentCatalog = cat;
                tbl26col42.Type = ADOX.DataTypeEnum.adInteger;
                tbl26col42.Name = "請求区分";
                tbl26col42.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl26.Columns.Append(tbl26col42, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl26col43 = new ADOX.ColumnClass();
                tbl26col43.ParentCatalog = cat;
                tbl26col43.Type = ADOX.DataTypeEnum.adInteger;
                tbl26col43.Name = "入金区分";
                tbl26col43.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl26.Columns.Append(tbl26col43, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl26col44 = new ADOX.ColumnClass();
                tbl26col44.ParentCatalog = cat;
                tbl26col44.DefinedSize = 10;
                tbl26col44.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl26col44.Name = "入金時伝票番号";
                tbl26col44.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl26.Columns.Append(tbl26col44, ADOX.DataTypeEnum.adVarWChar, 10);

                ADOX.Column tbl26col45 = new ADOX.ColumnClass();
                tbl26col45.ParentCatalog = cat;
                tbl26col45.Type = ADOX.DataTypeEnum.adInteger;
                tbl26col45.Name = "入金時システム伝票番号";
                tbl26col45.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                // 入金時システム伝票番号 is a 32-bit integer, as in the other detail tables.
                tbl26.Columns.Append(tbl26col45, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl26col46 = new ADOX.ColumnClass();
                tbl26col46.ParentCatalog = cat;
                tbl26col46.Type = ADOX.DataTypeEnum.adDouble;
                tbl26col46.Name = "消費税固定売上";
                tbl26col46.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl26.Columns.Append(tbl26col46, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl26col47 = new ADOX.ColumnClass();
                tbl26col47.ParentCatalog = cat;
                tbl26col47.Type = ADOX.DataTypeEnum.adDouble;
                tbl26col47.Name = "消費税固定税額";
                tbl26col47.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl26.Columns.Append(tbl26col47, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl26col48 = new ADOX.ColumnClass();
                tbl26col48.ParentCatalog = cat;
                tbl26col48.Type = ADOX.DataTypeEnum.adInteger;
                tbl26col48.Name = "ポイント";
                tbl26col48.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl26.Columns.Append(tbl26col48, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl26col49 = new ADOX.ColumnClass();
                tbl26col49.ParentCatalog = cat;
                tbl26col49.Type = ADOX.DataTypeEnum.adDouble;
                tbl26col49.Name = "消費税率";
                tbl26col49.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl26.Columns.Append(tbl26col49, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl26col50 = new ADOX.ColumnClass();
                tbl26col50.ParentCatalog = cat;
                tbl26col50.Type = ADOX.DataTypeEnum.adDouble;
                tbl26col50.Name = "消費税固定売上仕";
                tbl26col50.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl26.Columns.Append(tbl26col50, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl26col51 = new ADOX.ColumnClass();
                tbl26col51.ParentCatalog = cat;
                tbl26col51.Type = ADOX.DataTypeEnum.adDouble;
                tbl26col51.Name = "消費税固定税額仕";
                tbl26col51.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl26.Columns.Append(tbl26col51, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl26col52 = new ADOX.ColumnClass();
                tbl26col52.ParentCatalog = cat;
                tbl26col52.Type = ADOX.DataTypeEnum.adSmallInt;
                tbl26col52.Name = "入力画面";
                tbl26col52.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                // 入力画面 is the last column of syumei, matching the other two tables.
                tbl26.Columns.Append(tbl26col52, ADOX.DataTypeEnum.adSmallInt, 0);

                // Appending syumei completes the three detail tables. The summary tables that
                // follow use integers for money instead of doubles.
                cat.Tables.Append(tbl26);

                #endregion

                #region 集計用売上データ

                // syuuri gets 16 columns: a 40-character 対象取引先番号, date-like integers, a SmallInt
                // 締日, and twelve 32-bit integer amounts. Nothing makes a row unique per partner
                // and period.
                ADOX.Table tbl27 = new ADOX.TableClass();
                tbl27.ParentCatalog = cat;
                tbl27.Name = "syuuri";

                ADOX.Column tbl27col00 = new ADOX.ColumnClass();
                tbl27col00.ParentCatalog = cat;
                tbl27col00.DefinedSize = 40;
                tbl27col00.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl27col00.Name = "対象取引先番号";
                tbl27col00.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl27.Columns.Append(tbl27col00, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column tbl27col01 = new ADOX.ColumnClass();
                tbl27col01.ParentCatalog = cat;
                tbl27col01.Type = ADOX.DataTypeEnum.adInteger;
                // 売上年月 and 売上年月日 are 32-bit integers. 締日 between them is a SmallInt, wider than
                // the Byte 締日 in kokyaku and siiresaki.
                tbl27col01.Name = "売上年月";
                tbl27col01.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl27.Columns.Append(tbl27col01, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl27col02 = new ADOX.ColumnClass();
                tbl27col02.ParentCatalog = cat;
                tbl27col02.Type = ADOX.DataTypeEnum.adSmallInt;
                tbl27col02.Name = "締日";
                tbl27col02.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl27.Columns.Append(tbl27col02, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column tbl27col03 = new ADOX.ColumnClass();
                tbl27col03.ParentCatalog = cat;
                tbl27col03.Type = ADOX.DataTypeEnum.adInteger;
                tbl27col03.Name = "売上年月日";
                tbl27col03.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl27.Columns.Append(tbl27col03, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl27col04 = new ADOX.ColumnClass();
                tbl27col04.ParentCatalog = cat;
                tbl27col04.Type = ADOX.DataTypeEnum.adInteger;
                // 前繰越額 through 末繰越額 are adInteger, so only whole numbers from -2,147,483,648 to
                // 2,147,483,647 are held. The line amounts in the detail tables are adDouble, so a
                // fractional total must be brought to a whole number before it is written here.
                tbl27col04.Name = "前繰越額";
                tbl27col04.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl27.Columns.Append(tbl27col04, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl27col05 = new ADOX.ColumnClass();
                tbl27col05.ParentCatalog = cat;
                tbl27col05.Type = ADOX.DataTypeEnum.adInteger;
                tbl27col05.Name = "売上";
                tbl27col05.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl27.Columns.Append(tbl27col05, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl27col06 = new ADOX.ColumnClass();
                tbl27col06.ParentCatalog = cat;
                tbl27col06.Type = ADOX.DataTypeEnum.adInteger;
                tbl27col06.Name = "消費税";
                tbl27col06.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl27.Columns.Append(tbl27col06, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl27col07 = new ADOX.ColumnClass();
                tbl27col07.ParentCatalog = cat;
                tbl27col07.Type = ADOX.DataTypeEnum.adInteger;
                // Nothing in the schema derives one amount from the others. 合計 and 末繰越額 hold
                // exactly what the writer stored, with no check against 売上 plus 消費税 or against the
                // carry-over.
                tbl27col07.Name = "合計";
                tbl27col07.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl27.Columns.Append(tbl27col07, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl27col08 = new ADOX.ColumnClass();
                tbl27col08.ParentCatalog = cat;
                tbl27col08.Type = ADOX.DataTypeEnum.adInteger;
                tbl27col08.Name = "入金";
                tbl27col08.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl27.Columns.Append(tbl27col08, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl27col09 = new ADOX.ColumnClass();
                tbl27col09.ParentCatalog = cat;
                tbl27col09.Type = ADOX.DataTypeEnum.adInteger;
                tbl27col09.Name = "末繰越額";
                tbl27col09.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl27.Columns.Append(tbl27col09, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl27col10 = new ADOX.ColumnClass();
                tbl27col10.ParentCatalog = cat;
                tbl27col10.Type = ADOX.DataTypeEnum.adInteger;
                // The columns prefixed 本 repeat the six amounts as a second set in the same row,
                // again as 32-bit integers. The two sets are stored independently.
                tbl27col10.Name = "本前繰越額";
                tbl27col10.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl27.Columns.Append(tbl27col10, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl27col11 = new ADOX.ColumnClass();
                tbl27col11.ParentCatalog = cat;
                tbl27col11.Type = ADOX.DataTypeEnum.adInteger;
                tbl27col11.Name = "本売上";
                tbl27col11.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl27.Columns.Append(tbl27col11, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl27col12 = new ADOX.ColumnClass();
                tbl27col12.ParentCatalog = cat;
                tbl27col12.Type = ADOX.DataTypeEnum.adInteger;
                tbl27col12.Name = "本消費税";
                tbl27col12.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl27.Columns.Append(tbl27col12, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl27col13 = new ADOX.ColumnClass();
                tbl27col13.ParentCatalog = cat;
                tbl27col13.Type = ADOX.DataTypeEnum.adInteger;
                tbl27col13.Name = "本合計";
                tbl27col13.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl27.Columns.Append(tbl27col13, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl27col14 = new ADOX.ColumnClass();
                tbl27col14.ParentCatalog = cat;
                tbl27col14.Type = ADOX.DataTypeEnum.adInteger;
                tbl27col14.Name = "本入金";
                tbl27col14.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl27.Columns.Append(tbl27col14, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl27col15 = new ADOX.ColumnClass();
                tbl27col15.ParentCatalog = cat;
                tbl27col15.Type = ADOX.DataTypeEnum.adInteger;
                tbl27col15.Name = "本末繰越額";
                tbl27col15.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl27.Columns.Append(tbl27col15, ADOX.DataTypeEnum.adInteger, 0);

                // Appending syuuri writes its 16 columns. syukai, built next, has the same layout
                // under another table name.
                cat.Tables.Append(tbl27);

                #endregion

                #region 集計用入金データ

                // syukai repeats syuuri's 16 columns, including the names that start with 売上, with
                // identical types and order. Code that serves both tables can use the same column
                // list for each.
                ADOX.Table tbl28 = new ADOX.TableClass();
                tbl28.ParentCatalog = cat;
                tbl28.Name = "syukai";

                ADOX.Column tbl28col00 = new ADOX.ColumnClass();
                tbl28col00.ParentCatalog = cat;
                tbl28col00.DefinedSize = 40;
                tbl28col00.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl28col00.Name = "対象取引先番号";
                tbl28col00.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl28.Columns.Append(tbl28col00, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column tbl28col01 = new ADOX.ColumnClass();
                tbl28col01.ParentCatalog = cat;
                tbl28col01.Type = ADOX.DataTypeEnum.adInteger;
                tbl28col01.Name = "売上年月";
                tbl28col01.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl28.Columns.Append(tbl28col01, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl28col02 = new ADOX.ColumnClass();
                tbl28col02.ParentCatalog = cat;
                tbl28col02.Type = ADOX.DataTypeEnum.adSmallInt;
                tbl28col02.Name = "締日";
                tbl28col02.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl28.Columns.Append(tbl28col02, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column tbl28col03 = new ADOX.ColumnClass();
                tbl28col03.ParentCatalog = cat;
                tbl28col03.Type = ADOX.DataTypeEnum.adInteger;
                tbl28col03.Name = "売上年月日";
                tbl28col03.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl28.Columns.Append(tbl28col03, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl28col04 = new ADOX.ColumnClass();
                tbl28col04.ParentCatalog = cat;
                tbl28col04.Type = ADOX.DataTypeEnum.adInteger;
                // The amounts here are 32-bit integers, as in syuuri, so the same range and
                // whole-number limit apply.
                tbl28col04.Name = "前繰越額";
                tbl28col04.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl28.Columns.Append(tbl28col04, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl28col05 = new ADOX.ColumnClass();
                tbl28col05.ParentCatalog = cat;
                tbl28col05.Type = ADOX.DataTypeEnum.adInteger;
                tbl28col05.Name = "売上";
                tbl28col05.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl28.Columns.Append(tbl28col05, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl28col06 = new ADOX.ColumnClass();
                tbl28col06.ParentCatalog = cat;
                tbl28col06.Type = ADOX.DataTypeEnum.adInteger;
                tbl28col06.Name = "消費税";
                tbl28col06.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl28.Columns.Append(tbl28col06, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl28col07 = new ADOX.ColumnClass();
                tbl28col07.ParentCatalog = cat;
                tbl28col07.Type = ADOX.DataTypeEnum.adInteger;
                tbl28col07.Name = "合計";
                tbl28col07.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl28.Columns.Append(tbl28col07, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl28col08 = new ADOX.ColumnClass();
                tbl28col08.ParentCatalog = cat;
                tbl28col08.Type = ADOX.DataTypeEnum.adInteger;
                tbl28col08.Name = "入金";
                tbl28col08.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl28.Columns.Append(tbl28col08, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl28col09 = new ADOX.ColumnClass();
                tbl28col09.ParentCatalog = cat;
                tbl28col09.Type = ADOX.DataTypeEnum.adInteger;
                tbl28col09.Name = "末繰越額";
                tbl28col09.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl28.Columns.Append(tbl28col09, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl28col10 = new ADOX.ColumnClass();
                tbl28col10.ParentCatalog = cat;
                tbl28col10.Type = ADOX.DataTypeEnum.adInteger;
                tbl28col10.Name = "本前繰越額";
                tbl28col10.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl28.Columns.Append(tbl28col10, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl28col11 = new ADOX.ColumnClass();
                tbl28col11.ParentCatalog = cat;
                tbl28col11.Type = ADOX.DataTypeEnum.adInteger;
                tbl28col11.Name = "本売上";
                tbl28col11.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl28.Columns.Append(tbl28col11, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl28col12 = new ADOX.ColumnClass();
                tbl28col12.ParentCatalog = cat;
                tbl28col12.Type = ADOX.DataTypeEnum.adInteger;
                tbl28col12.Name = "本消費税";
                tbl28col12.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl28.Columns.Append(tbl28col12, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl28col13 = new ADOX.ColumnClass();
                tbl28col13.ParentCatalog = cat;
                tbl28col13.Type = ADOX.DataTypeEnum.adInteger;
                tbl28col13.Name = "本合計";
                tbl28col13.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl28.Columns.Append(tbl28col13, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl28col14 = new ADOX.ColumnClass();
                tbl28col14.ParentCatalog = cat;
                tbl28col14.Type = ADOX.DataTypeEnum.adInteger;
                tbl28col14.Name = "本入金";
                tbl28col14.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl28.Columns.Append(tbl28col14, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl28col15 = new ADOX.ColumnClass();
                tbl28col15.ParentCatalog = cat;
                tbl28col15.Type = ADOX.DataTypeEnum.adInteger;
                tbl28col15.Name = "本末繰越額";
                tbl28col15.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl28.Columns.Append(tbl28col15, ADOX.DataTypeEnum.adInteger, 0);

                // Appending syukai leaves the close-management, stock and invoice-number tables to
                // be built.
                cat.Tables.Append(tbl28);

                #endregion

                #region 締管理
                // simekanri has three columns: an integer 締年月日, a SmallInt 締日 and a SmallInt 区分.
                // Nothing prevents the same closing from being recorded twice.
                ADOX.Table tbl29 = new ADOX.TableClass();
                tbl29.ParentCatalog = cat;
                tbl29.Name = "simekanri";

                ADOX.Column tbl29col0 = new ADOX.ColumnClass();
                tbl29col0.ParentCatalog = cat;
                tbl29col0.Type = ADOX.DataTypeEnum.adInteger;
                tbl29col0.Name = "締年月日";
                tbl29col0.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl29.Columns.Append(tbl29col0, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl29col1 = new ADOX.ColumnClass();
                tbl29col1.ParentCatalog = cat;
                tbl29col1.Type = ADOX.DataTypeEnum.adSmallInt;
                tbl29col1.Name = "締日";
                tbl29col1.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl29.Columns.Append(tbl29col1, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column tbl29col2 = new ADOX.ColumnClass();
                tbl29col2.ParentCatalog = cat;
                tbl29col2.Type = ADOX.DataTypeEnum.adSmallInt;
                tbl29col2.Name = "区分";
                tbl29col2.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl29.Columns.Append(tbl29col2, ADOX.DataTypeEnum.adSmallInt, 0);

                cat.Tables.Append(tbl29);
                #endregion

                #region 在庫明細
                // zaimei gets 13 columns. It shares the detail tables' opening columns but uses an
                // integer 在庫伝票番号 and an integer 処理日付.
                ADOX.Table tbl30 = new ADOX.TableClass();
                tbl30.ParentCatalog = cat;
                tbl30.Name = "zaimei";

                ADOX.Column tbl30col01 = new ADOX.ColumnClass();
                tbl30col01.ParentCatalog = cat;
                tbl30col01.Type = ADOX.DataTypeEnum.adSmallInt;
                tbl30col01.Name = "データー区分";
                tbl30col01.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl30.Columns.Append(tbl30col01, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column tbl30col02 = new ADOX.ColumnClass();
                tbl30col02.ParentCatalog = cat;
                tbl30col02.Type = ADOX.DataTypeEnum.adSmallInt;
                tbl30col02.Name = "伝票区分";
                tbl30col02.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl30.Columns.Append(tbl30col02, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column tbl30col03 = new ADOX.ColumnClass();
                tbl30col03.ParentCatalog = cat;
                tbl30col03.DefinedSize = 14;
                tbl30col03.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl30col03.Name = "データー作成日時";
                tbl30col03.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl30.Columns.Append(tbl30col03, ADOX.DataTypeEnum.adVarWChar, 14);

                ADOX.Column tbl30col04 = new ADOX.ColumnClass();
                tbl30col04.ParentCatalog = cat;
                tbl30col04.DefinedSize = 14;
                tbl30col04.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl30col04.Name = "データー最終更新日時";
                tbl30col04.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl30.Columns.Append(tbl30col04, ADOX.DataTypeEnum.adVarWChar, 14);

                ADOX.Column tbl30col05 = new ADOX.ColumnClass();
                tbl30col05.ParentCatalog = cat;
                tbl30col05.Type = ADOX.DataTypeEnum.adInteger;
                // 在庫伝票番号 is a 32-bit integer with no text twin, unlike the 売買番号 pair of the detail
                // tables. Together with the SmallInt 行番号, it is not made unique.
                tbl30col05.Name = "在庫伝票番号";
                tbl30col05.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl30.Columns.Append(tbl30col05, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl30col06 = new ADOX.ColumnClass();
                tbl30col06.ParentCatalog = cat;
                tbl30col06.Type = ADOX.DataTypeEnum.adSmallInt;
                tbl30col06.Name = "行番号";
                tbl30col06.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl30.Columns.Append(tbl30col06, ADOX.DataTypeEnum.adSmallInt, 0);

                ADOX.Column tbl30col07 = new ADOX.ColumnClass();
                tbl30col07.ParentCatalog = cat;
                tbl30col07.Type = ADOX.DataTypeEnum.adInteger;
                // 処理日付 is a 32-bit integer, not a date field, in line with 取引日付 in the detail
                // tables.
                tbl30col07.Name = "処理日付";
                tbl30col07.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl30.Columns.Append(tbl30col07, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl30col08 = new ADOX.ColumnClass();
                tbl30col08.ParentCatalog = cat;
                tbl30col08.DefinedSize = 40;
                tbl30col08.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl30col08.Name = "社員番号";
                tbl30col08.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl30.Columns.Append(tbl30col08, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column tbl30col09 = new ADOX.ColumnClass();
                tbl30col09.ParentCatalog = cat;
                tbl30col09.DefinedSize = 40;
                tbl30col09.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl30col09.Name = "社員名";
                tbl30col09.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl30.Columns.Append(tbl30col09, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column tbl30col10 = new ADOX.ColumnClass();
                tbl30col10.ParentCatalog = cat;
                tbl30col10.DefinedSize = 40;
                tbl30col10.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl30col10.Name = "商品番号";
                tbl30col10.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl30.Columns.Append(tbl30col10, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column tbl30col11 = new ADOX.ColumnClass();
                tbl30col11.ParentCatalog = cat;
                tbl30col11.DefinedSize = 100;
                tbl30col11.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl30col11.Name = "商品名";
                tbl30col11.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl30.Columns.Append(tbl30col11, ADOX.DataTypeEnum.adVarWChar, 100);

                ADOX.Column tbl30col12 = new ADOX.ColumnClass();
                tbl30col12.ParentCatalog = cat;
                tbl30col12.Type = ADOX.DataTypeEnum.adDouble;
                // 数量 is adDouble and accepts negative as well as positive values. The schema does
                // not fix which sign stands for which movement.
                tbl30col12.Name = "数量";
                tbl30col12.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl30.Columns.Append(tbl30col12, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl30col13 = new ADOX.ColumnClass();
                tbl30col13.ParentCatalog = cat;
                tbl30col13.DefinedSize = 20;
                tbl30col13.Type = ADOX.DataTypeEnum.adVarWChar;
                // 備考 here is only 20 characters, a third of the 60 used in the detail tables.
                // Longer notes must be shortened before they are written here.
                tbl30col13.Name = "備考";
                tbl30col13.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl30.Columns.Append(tbl30col13, ADOX.DataTypeEnum.adVarWChar, 20);

                cat.Tables.Append(tbl30);
                #endregion

                #region 請求書番号
                // seikyu_no gets seven columns that tie a partner text number and an issue stamp
                // to integer numbers and an adDouble amount.
                ADOX.Table tbl31 = new ADOX.TableClass();
                tbl31.ParentCatalog = cat;
                tbl31.Name = "seikyu_no";

                ADOX.Column tbl31col0 = new ADOX.ColumnClass();
                tbl31col0.ParentCatalog = cat;
                tbl31col0.DefinedSize = 40;
                tbl31col0.Type = ADOX.DataTypeEnum.adVarWChar;
                tbl31col0.Name = "取引先番号";
                tbl31col0.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl31.Columns.Append(tbl31col0, ADOX.DataTypeEnum.adVarWChar, 40);

                ADOX.Column tbl31col01 = new ADOX.ColumnClass();
                tbl31col01.ParentCatalog = cat;
                tbl31col01.DefinedSize = 14;
                tbl31col01.Type = ADOX.DataTypeEnum.adVarWChar;
                // 発行年月日時間 is 14-character text, the same width as the timestamp columns of the
                // detail tables, so those values fit here unchanged.
                tbl31col01.Name = "発行年月日時間";
                tbl31col01.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl31.Columns.Append(tbl31col01, ADOX.DataTypeEnum.adVarWChar, 14);

                ADOX.Column tbl31col02 = new ADOX.ColumnClass();
                tbl31col02.ParentCatalog = cat;
                tbl31col02.Type = ADOX.DataTypeEnum.adInteger;
                // 請求締年月日 is a 32-bit integer, the same type as simekanri.締年月日.
                tbl31col02.Name = "請求締年月日";
                tbl31col02.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl31.Columns.Append(tbl31col02, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl31col03 = new ADOX.ColumnClass();
                tbl31col03.ParentCatalog = cat;
                tbl31col03.Type = ADOX.DataTypeEnum.adInteger;
                // 請求書番号 is a 32-bit integer with no uniqueness rule, so the file accepts the same
                // invoice number on several rows.
                tbl31col03.Name = "請求書番号";
                tbl31col03.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl31.Columns.Append(tbl31col03, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl31col04 = new ADOX.ColumnClass();
                tbl31col04.ParentCatalog = cat;
                tbl31col04.Type = ADOX.DataTypeEnum.adInteger;
                // 対象システム売買番号 has the same 32-bit integer type as システム売買番号 in the detail tables.
                // Nothing checks that the number exists there.
                tbl31col04.Name = "対象システム売買番号";
                tbl31col04.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl31.Columns.Append(tbl31col04, ADOX.DataTypeEnum.adInteger, 0);

                ADOX.Column tbl31col05 = new ADOX.ColumnClass();
                tbl31col05.ParentCatalog = cat;
                tbl31col05.Type = ADOX.DataTypeEnum.adDouble;
                // 請求金額 is adDouble, while the summary tables store amounts as integers. A
                // fractional amount is kept here as it is.
                tbl31col05.Name = "請求金額";
                tbl31col05.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl31.Columns.Append(tbl31col05, ADOX.DataTypeEnum.adDouble, 0);

                ADOX.Column tbl31col06 = new ADOX.ColumnClass();
                tbl31col06.ParentCatalog = cat;
                tbl31col06.Type = ADOX.DataTypeEnum.adInteger;
                // 予備連番 is the last column of seikyu_no, a 32-bit integer.
                tbl31col06.Name = "予備連番";
                tbl31col06.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl31.Columns.Append(tbl31col06, ADOX.DataTypeEnum.adInteger, 0);

                // Appending seikyu_no writes the twenty-fifth and last table. Only the connection
                // close remains after it.
                cat.Tables.Append(tbl31);

                #endregion

                // The alias exists only to reach ActiveConnection. Create set that property to an
                // open ADODB.Connection, so the cast on the next line succeeds.
                ADOX.Catalog catalog1 = cat;
                ADODB.Connection connection1 = (ADODB.Connection)catalog1.ActiveConnection;
                // Closing releases the open connection to uridata.mdb so other code can open the
                // file. This line runs only when every step above succeeded.
                connection1.Close();
            }
            catch (System.Exception E)
            {
                // Shows only the exception text. Tables already appended stay in the file, so a
                // failed run can leave a partial schema. The method then returns normally to its
                // caller.
                MessageBox.Show(E.Message.ToString());
            }
        }
    }
    #endregion
}
