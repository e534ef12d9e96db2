/*
 * Builds a new Jet (Access) database file named uridataindex.mdb in the data\system folder under
 * the software's server path, and defines four tables in it through ADOX. The one static method
 * first calls clfun.f_dbpro with the database's base name and then creates the file with
 * Catalog.Create. For each table it builds a TableClass, appends fourteen ColumnClass objects in a
 * fixed order, and appends the table to the catalog. All four tables (urimei, urimeih, hamimei and
 * hamimeih) get the same column names, types and sizes, in the same order. At the end the
 * catalog's connection is closed, and any exception along the way is shown in a message box and
 * not passed on to the caller.
 */
using System;
using System.Windows.Forms;
using ADODB; //windowsの共通オブジェクト
using ADOX;
using DataTypeEnum = ADOX.DataTypeEnum;

namespace hanbai200
{
    /// <summary>
    /// Holds no state. Its only member is a static schema-building routine, so it is used without
    /// creating an instance.
    /// </summary>
    class cl_table1
    {
        /// <summary>
        /// Expects that the target .mdb does not exist yet. Catalog.Create makes a brand-new file,
        /// and the Jet provider raises an error if a file already exists at that path. The catch
        /// below then reports it and no table is built.
        /// </summary>
        static public void uridata_main()
        {
            // One catalog carries the whole job. Create opens a connection on it, every table and
            // column below is tied to it through ParentCatalog, and that same connection is closed
            // at the end.
            Catalog cat = new ADOX.Catalog();

            // Everything from the helper call to the final close runs inside this try, so the
            // first failing step skips all later tables and the close.
            try
            {

                // Runs before the file is created, with the same base name used in the path below.
                // Because it is inside the try, an exception here stops the creation and goes to
                // the message box.
                clfun.f_dbpro("uridataindex");


                //　新規のＭＤＢファイル作成
                //暗号化は出来ないが、内容を見られない。前のソフトを経由しないといけないためセキュリティはOKとしている。

                cat.Create("Provider=Microsoft.Jet.OLEDB.4.0;Data Source = " + clfun.g_kihon.svpath +
                    @"\" + clfun.g_kihon.softpath + @"\data\system\uridataindex.mdb; Jet OLEDB:Database Password='PASSWORD_PLACEHOLDER'");

                //　テーブルを作成
                //urimei 罫線なし
                TableClass tb1 = new TableClass();
                // ParentCatalog links the new table to the open catalog before any column is
                // added. The table is not written to the file until cat.Tables.Append runs after
                // its last column.
                tb1.ParentCatalog = cat;
                // Queries find this data by the table name. The other three tables differ from
                // this one only in name.
                tb1.Name = "urimei";

                // Each column follows the same steps: set ParentCatalog, set Type (and DefinedSize
                // for text), set Name, then set the Jet property and append. ParentCatalog must
                // come before the Properties access, because ADOX only exposes provider-specific
                // properties such as "Jet OLEDB:Allow Zero Length" on a column bound to a catalog.
                ColumnClass cy11 = new ColumnClass();
                cy11.ParentCatalog = cat;
                // adSmallInt is a 16-bit signed integer, so values must stay within -32768 to
                // 32767.
                cy11.Type = DataTypeEnum.adSmallInt;
                cy11.Name = "データー区分";
                // Numeric columns set this flag to false. It only decides whether an empty string
                // may be stored, which is a text-column matter.
                cy11.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                // The type and size passed here repeat the ones set on the object just above. When
                // changing a column, keep both in step. Size 0 is passed for fixed-width numeric
                // types, which take their width from the type.
                tb1.Columns.Append(cy11, DataTypeEnum.adSmallInt, 0);

                ColumnClass cy12 = new ColumnClass();
                cy12.ParentCatalog = cat;
                // adWChar is a fixed-length Unicode text type, so DefinedSize 14 is the column's
                // length in characters, not bytes.
                cy12.DefinedSize = 14;
                cy12.Type = DataTypeEnum.adWChar;
                cy12.Name = "データー最終更新日時";
                // Text columns allow zero-length strings, so an empty string can be stored here as
                // a value separate from Null.
                cy12.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tb1.Columns.Append(cy12, DataTypeEnum.adWChar, 14);
                


                // adInteger is a 32-bit signed integer, range -2147483648 to 2147483647.
                ColumnClass cy13 = new ColumnClass();
                cy13.ParentCatalog = cat;
                cy13.Type = DataTypeEnum.adInteger;
                cy13.Name = "システム売買番号";
                cy13.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tb1.Columns.Append(cy13, DataTypeEnum.adInteger, 0);

                ColumnClass cy14 = new ColumnClass();
                cy14.ParentCatalog = cat;
                // This text number is kept next to the integer one above as its own 40-character
                // column. Nothing in this schema links the two.
                cy14.DefinedSize = 40;
                cy14.Type = DataTypeEnum.adWChar;
                cy14.Name = "売買番号";
                cy14.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tb1.Columns.Append(cy14, DataTypeEnum.adWChar, 40);

                // Both date columns are stored as integers, not as a Jet date type. Any code that
                // reads or writes them works with plain numbers and must agree on how a date is
                // encoded as one.
                ColumnClass cy15 = new ColumnClass();
                cy15.ParentCatalog = cat;
                cy15.Type = DataTypeEnum.adInteger;
                cy15.Name = "取引日付";
                cy15.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tb1.Columns.Append(cy15, DataTypeEnum.adInteger, 0);

                ColumnClass cy16 = new ColumnClass();
                cy16.ParentCatalog = cat;
                cy16.Type = DataTypeEnum.adInteger;
                cy16.Name = "請求日付";
                cy16.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tb1.Columns.Append(cy16, DataTypeEnum.adInteger, 0);

                // Same integer-plus-text pairing as the two number columns above, here for 取引先.
                ColumnClass cy17 = new ColumnClass();
                cy17.ParentCatalog = cat;
                cy17.Type = DataTypeEnum.adInteger;
                cy17.Name = "システム取引先番号";
                cy17.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tb1.Columns.Append(cy17, DataTypeEnum.adInteger, 0);

                ColumnClass cy18 = new ColumnClass();
                cy18.ParentCatalog = cat;
                cy18.DefinedSize = 40;
                cy18.Type = DataTypeEnum.adWChar;
                cy18.Name = "取引先番号";
                cy18.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tb1.Columns.Append(cy18, DataTypeEnum.adWChar, 40);

                ColumnClass cy19 = new ColumnClass();
                cy19.ParentCatalog = cat;
                // This is the widest text column in each table, at 100 characters.
                cy19.DefinedSize = 100;
                cy19.Type = DataTypeEnum.adWChar;
                cy19.Name = "取引先名";
                cy19.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tb1.Columns.Append(cy19, DataTypeEnum.adWChar, 100);

                ColumnClass cy21 = new ColumnClass();
                cy21.ParentCatalog = cat;
                // The two totals and the three 区分 columns are all adDouble, 64-bit floating point.
                // A value like 1080.5 is stored exactly, but decimal fractions round in binary;
                // for example, 0.1 + 0.2 is not stored as exactly 0.3.
                cy21.Type = DataTypeEnum.adDouble;
                cy21.Name = "小計";
                cy21.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tb1.Columns.Append(cy21, DataTypeEnum.adDouble, 0);

                ColumnClass cy22 = new ColumnClass();
                cy22.ParentCatalog = cat;
                cy22.Type = DataTypeEnum.adDouble;
                cy22.Name = "税込小計";
                cy22.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tb1.Columns.Append(cy22, DataTypeEnum.adDouble, 0);

                // The three 区分 columns share one type and differ only by their number suffix.
                ColumnClass cy23 = new ColumnClass();
                cy23.ParentCatalog = cat;
                cy23.Type = DataTypeEnum.adDouble;
                cy23.Name = "区分1";
                cy23.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tb1.Columns.Append(cy23, DataTypeEnum.adDouble, 0);

                ColumnClass cy24 = new ColumnClass();
                cy24.ParentCatalog = cat;
                cy24.Type = DataTypeEnum.adDouble;
                cy24.Name = "区分2";
                cy24.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tb1.Columns.Append(cy24, DataTypeEnum.adDouble, 0);

                ColumnClass cy25 = new ColumnClass();
                cy25.ParentCatalog = cat;
                cy25.Type = DataTypeEnum.adDouble;
                cy25.Name = "区分3";
                cy25.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tb1.Columns.Append(cy25, DataTypeEnum.adDouble, 0);

                // Appending writes the table and its fourteen columns into the .mdb. If a later
                // step fails, the tables already appended stay in the file.
                cat.Tables.Append(tb1);

                //urimei 罫線あり
                TableClass tb2 = new TableClass();
                // Second table, built exactly like the first but with its own new column objects.
                // Each table gets a separate set rather than reusing the objects already appended
                // to urimei.
                tb2.ParentCatalog = cat;
                tb2.Name = "urimeih";

                // The column sequence from here to 区分3 mirrors the first table. If code reads
                // these tables by column position, any new column must go in the same place in all
                // four.
                ColumnClass cy31 = new ColumnClass();
                cy31.ParentCatalog = cat;
                cy31.Type = DataTypeEnum.adSmallInt;
                cy31.Name = "データー区分";
                cy31.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tb2.Columns.Append(cy31, DataTypeEnum.adSmallInt, 0);

                ColumnClass cy32 = new ColumnClass();
                cy32.ParentCatalog = cat;
                cy32.DefinedSize = 14;
                cy32.Type = DataTypeEnum.adWChar;
                cy32.Name = "データー最終更新日時";
                cy32.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tb2.Columns.Append(cy32, DataTypeEnum.adWChar, 14);


                // As in the first table, the 14-character text column is followed by the two
                // integer-and-text number pairs and the dates.
                ColumnClass cy33 = new ColumnClass();
                cy33.ParentCatalog = cat;
                cy33.Type = DataTypeEnum.adInteger;
                cy33.Name = "システム売買番号";
                cy33.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tb2.Columns.Append(cy33, DataTypeEnum.adInteger, 0);

                ColumnClass cy34 = new ColumnClass();
                cy34.ParentCatalog = cat;
                cy34.DefinedSize = 40;
                cy34.Type = DataTypeEnum.adWChar;
                cy34.Name = "売買番号";
                cy34.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tb2.Columns.Append(cy34, DataTypeEnum.adWChar, 40);

                ColumnClass cy35 = new ColumnClass();
                cy35.ParentCatalog = cat;
                cy35.Type = DataTypeEnum.adInteger;
                cy35.Name = "取引日付";
                cy35.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tb2.Columns.Append(cy35, DataTypeEnum.adInteger, 0);

                ColumnClass cy36 = new ColumnClass();
                cy36.ParentCatalog = cat;
                cy36.Type = DataTypeEnum.adInteger;
                cy36.Name = "請求日付";
                cy36.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tb2.Columns.Append(cy36, DataTypeEnum.adInteger, 0);

                ColumnClass cy37 = new ColumnClass();
                cy37.ParentCatalog = cat;
                cy37.Type = DataTypeEnum.adInteger;
                cy37.Name = "システム取引先番号";
                cy37.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tb2.Columns.Append(cy37, DataTypeEnum.adInteger, 0);

                ColumnClass cy38 = new ColumnClass();
                cy38.ParentCatalog = cat;
                cy38.DefinedSize = 40;
                cy38.Type = DataTypeEnum.adWChar;
                cy38.Name = "取引先番号";
                cy38.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tb2.Columns.Append(cy38, DataTypeEnum.adWChar, 40);

                ColumnClass cy39 = new ColumnClass();
                cy39.ParentCatalog = cat;
                cy39.DefinedSize = 100;
                cy39.Type = DataTypeEnum.adWChar;
                cy39.Name = "取引先名";
                cy39.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tb2.Columns.Append(cy39, DataTypeEnum.adWChar, 100);

                // Same five adDouble columns as the first table, in the same order.
                ColumnClass cy41 = new ColumnClass();
                cy41.ParentCatalog = cat;
                cy41.Type = DataTypeEnum.adDouble;
                cy41.Name = "小計";
                cy41.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tb2.Columns.Append(cy41, DataTypeEnum.adDouble, 0);

                ColumnClass cy42 = new ColumnClass();
                cy42.ParentCatalog = cat;
                cy42.Type = DataTypeEnum.adDouble;
                cy42.Name = "税込小計";
                cy42.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tb2.Columns.Append(cy42, DataTypeEnum.adDouble, 0);

                ColumnClass cy43 = new ColumnClass();
                cy43.ParentCatalog = cat;
                cy43.Type = DataTypeEnum.adDouble;
                cy43.Name = "区分1";
                cy43.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tb2.Columns.Append(cy43, DataTypeEnum.adDouble, 0);

                ColumnClass cy44 = new ColumnClass();
                cy44.ParentCatalog = cat;
                cy44.Type = DataTypeEnum.adDouble;
                cy44.Name = "区分2";
                cy44.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tb2.Columns.Append(cy44, DataTypeEnum.adDouble, 0);

                ColumnClass cy45 = new ColumnClass();
                cy45.ParentCatalog = cat;
                cy45.Type = DataTypeEnum.adDouble;
                cy45.Name = "区分3";
                cy45.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tb2.Columns.Append(cy45, DataTypeEnum.adDouble, 0);

                // After this append the file holds two tables. A failure from here on leaves only
                // urimei and urimeih in it.
                cat.Tables.Append(tb2);

                //hamimei 罫線なし
                TableClass tb3 = new TableClass();
                // Third table, with the same schema under the name hamimei, built with another
                // fresh set of columns.
                tb3.ParentCatalog = cat;
                tb3.Name = "hamimei";

                // The column block from here down repeats the urimei layout field for field.
                ColumnClass cy51 = new ColumnClass();
                cy51.ParentCatalog = cat;
                cy51.Type = DataTypeEnum.adSmallInt;
                cy51.Name = "データー区分";
                cy51.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tb3.Columns.Append(cy51, DataTypeEnum.adSmallInt, 0);

                ColumnClass cy52 = new ColumnClass();
                cy52.ParentCatalog = cat;
                cy52.DefinedSize = 14;
                cy52.Type = DataTypeEnum.adWChar;
                cy52.Name = "データー最終更新日時";
                cy52.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tb3.Columns.Append(cy52, DataTypeEnum.adWChar, 14);


                ColumnClass cy53 = new ColumnClass();
                cy53.ParentCatalog = cat;
                cy53.Type = DataTypeEnum.adInteger;
                cy53.Name = "システム売買番号";
                cy53.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tb3.Columns.Append(cy53, DataTypeEnum.adInteger, 0);

                ColumnClass cy54 = new ColumnClass();
                cy54.ParentCatalog = cat;
                cy54.DefinedSize = 40;
                cy54.Type = DataTypeEnum.adWChar;
                cy54.Name = "売買番号";
                cy54.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tb3.Columns.Append(cy54, DataTypeEnum.adWChar, 40);

                ColumnClass cy55 = new ColumnClass();
                cy55.ParentCatalog = cat;
                cy55.Type = DataTypeEnum.adInteger;
                cy55.Name = "取引日付";
                cy55.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tb3.Columns.Append(cy55, DataTypeEnum.adInteger, 0);

                ColumnClass cy56 = new ColumnClass();
                cy56.ParentCatalog = cat;
                cy56.Type = DataTypeEnum.adInteger;
                cy56.Name = "請求日付";
                cy56.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tb3.Columns.Append(cy56, DataTypeEnum.adInteger, 0);

                ColumnClass cy57 = new ColumnClass();
                cy57.ParentCatalog = cat;
                cy57.Type = DataTypeEnum.adInteger;
                cy57.Name = "システム取引先番号";
                cy57.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tb3.Columns.Append(cy57, DataTypeEnum.adInteger, 0);

                ColumnClass cy58 = new ColumnClass();
                cy58.ParentCatalog = cat;
                cy58.DefinedSize = 40;
                cy58.Type = DataTypeEnum.adWChar;
                cy58.Name = "取引先番号";
                cy58.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tb3.Columns.Append(cy58, DataTypeEnum.adWChar, 40);

                ColumnClass cy59 = new ColumnClass();
                cy59.ParentCatalog = cat;
                cy59.DefinedSize = 100;
                cy59.Type = DataTypeEnum.adWChar;
                cy59.Name = "取引先名";
                cy59.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tb3.Columns.Append(cy59, DataTypeEnum.adWChar, 100);

                // Amount and 区分 columns, again adDouble with size 0.
                ColumnClass cy61 = new ColumnClass();
                cy61.ParentCatalog = cat;
                cy61.Type = DataTypeEnum.adDouble;
                cy61.Name = "小計";
                cy61.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tb3.Columns.Append(cy61, DataTypeEnum.adDouble, 0);

                ColumnClass cy62 = new ColumnClass();
                cy62.ParentCatalog = cat;
                cy62.Type = DataTypeEnum.adDouble;
                cy62.Name = "税込小計";
                cy62.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tb3.Columns.Append(cy62, DataTypeEnum.adDouble, 0);

                ColumnClass cy63 = new ColumnClass();
                cy63.ParentCatalog = cat;
                cy63.Type = DataTypeEnum.adDouble;
                cy63.Name = "区分1";
                cy63.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tb3.Columns.Append(cy63, DataTypeEnum.adDouble, 0);

                ColumnClass cy64 = new ColumnClass();
                cy64.ParentCatalog = cat;
                cy64.Type = DataTypeEnum.adDouble;
                cy64.Name = "区分2";
                cy64.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tb3.Columns.Append(cy64, DataTypeEnum.adDouble, 0);

                ColumnClass cy65 = new ColumnClass();
                cy65.ParentCatalog = cat;
                cy65.Type = DataTypeEnum.adDouble;
                cy65.Name = "区分3";
                cy65.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tb3.Columns.Append(cy65, DataTypeEnum.adDouble, 0);

                // Third table written. Only hamimeih remains to be created.
                cat.Tables.Append(tb3);

                //hamimei 罫線あり
                TableClass tb4 = new TableClass();
                // Fourth and last table, named hamimeih.
                tb4.ParentCatalog = cat;
                tb4.Name = "hamimeih";

                // Same fourteen-column layout as the three tables above. A schema change has to be
                // repeated in each block.
                ColumnClass cy71 = new ColumnClass();
                cy71.ParentCatalog = cat;
                cy71.Type = DataTypeEnum.adSmallInt;
                cy71.Name = "データー区分";
                cy71.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tb4.Columns.Append(cy71, DataTypeEnum.adSmallInt, 0);

                ColumnClass cy72 = new ColumnClass();
                cy72.ParentCatalog = cat;
                cy72.DefinedSize = 14;
                cy72.Type = DataTypeEnum.adWChar;
                cy72.Name = "データー最終更新日時";
                cy72.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tb4.Columns.Append(cy72, DataTypeEnum.adWChar, 14);


                ColumnClass cy73 = new ColumnClass();
                cy73.ParentCatalog = cat;
                cy73.Type = DataTypeEnum.adInteger;
                cy73.Name = "システム売買番号";
                cy73.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tb4.Columns.Append(cy73, DataTypeEnum.adInteger, 0);

                ColumnClass cy74 = new ColumnClass();
                cy74.ParentCatalog = cat;
                cy74.DefinedSize = 40;
                cy74.Type = DataTypeEnum.adWChar;
                cy74.Name = "売買番号";
                cy74.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tb4.Columns.Append(cy74, DataTypeEnum.adWChar, 40);

                ColumnClass cy75 = new ColumnClass();
                cy75.ParentCatalog = cat;
                cy75.Type = DataTypeEnum.adInteger;
                cy75.Name = "取引日付";
                cy75.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tb4.Columns.Append(cy75, DataTypeEnum.adInteger, 0);

                ColumnClass cy76 = new ColumnClass();
                cy76.ParentCatalog = cat;
                cy76.Type = DataTypeEnum.adInteger;
                cy76.Name = "請求日付";
                cy76.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tb4.Columns.Append(cy76, DataTypeEnum.adInteger, 0);

                ColumnClass cy77 = new ColumnClass();
                cy77.ParentCatalog = cat;
                cy77.Type = DataTypeEnum.adInteger;
                cy77.Name = "システム取引先番号";
                cy77.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tb4.Columns.Append(cy77, DataTypeEnum.adInteger, 0);

                ColumnClass cy78 = new ColumnClass();
                cy78.ParentCatalog = cat;
                cy78.DefinedSize = 40;
                cy78.Type = DataTypeEnum.adWChar;
                cy78.Name = "取引先番号";
                cy78.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tb4.Columns.Append(cy78, DataTypeEnum.adWChar, 40);

                ColumnClass cy79 = new ColumnClass();
                cy79.ParentCatalog = cat;
                cy79.DefinedSize = 100;
                cy79.Type = DataTypeEnum.adWChar;
                cy79.Name = "取引先名";
                cy79.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tb4.Columns.Append(cy79, DataTypeEnum.adWChar, 100);

                // Last group of double columns. Its order matches the other three tables.
                ColumnClass cy81 = new ColumnClass();
                cy81.ParentCatalog = cat;
                cy81.Type = DataTypeEnum.adDouble;
                cy81.Name = "小計";
                cy81.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tb4.Columns.Append(cy81, DataTypeEnum.adDouble, 0);

                ColumnClass cy82 = new ColumnClass();
                cy82.ParentCatalog = cat;
                cy82.Type = DataTypeEnum.adDouble;
                cy82.Name = "税込小計";
                cy82.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tb4.Columns.Append(cy82, DataTypeEnum.adDouble, 0);

                ColumnClass cy83 = new ColumnClass();
                cy83.ParentCatalog = cat;
                cy83.Type = DataTypeEnum.adDouble;
                cy83.Name = "区分1";
                cy83.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tb4.Columns.Append(cy83, DataTypeEnum.adDouble, 0);

                ColumnClass cy84 = new ColumnClass();
                cy84.ParentCatalog = cat;
                cy84.Type = DataTypeEnum.adDouble;
                cy84.Name = "区分2";
                cy84.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tb4.Columns.Append(cy84, DataTypeEnum.adDouble, 0);

                ColumnClass cy85 = new ColumnClass();
                cy85.ParentCatalog = cat;
                cy85.Type = DataTypeEnum.adDouble;
                cy85.Name = "区分3";
                cy85.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tb4.Columns.Append(cy85, DataTypeEnum.adDouble, 0);

                // All four tables now exist in the file.
                cat.Tables.Append(tb4);


                //============クローズ===========================
                ADODB.Connection cn = (ADODB.Connection)cat.ActiveConnection;
                // Closing the connection opened by Create releases the .mdb so it can be opened
                // elsewhere. The cast is needed because ActiveConnection is typed as object.
                cn.Close();
            }


            catch (Exception ex)
            {


                // Only the exception's message is shown. The method then returns normally, so a
                // caller cannot tell from the call alone whether the database was built.
                MessageBox.Show(ex.Message.ToString());
            }
        }
    }
}
