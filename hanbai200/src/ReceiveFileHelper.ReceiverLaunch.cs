/*
 * Overwrites an existing received .dat file with a fixed string, rebuilds the hanbaijyushin.mdb
 * Access database with one text table, waits for every running hanbai200jyushin process to exit
 * before starting a new one, and returns today's date as a number. Paths come from
 * clfun.g_kihon.lopath plus softpath, with received files under data\jyushin and the database
 * under data\system. Two nested structs hold static values shared across the program.
 */
using System;using System.IO;
using System.Drawing;using System.Collections;using System.Windows.Forms;
using System.Data;using System.Runtime.InteropServices;using System.Globalization;
using System.Diagnostics;using System.Data.OleDb;

namespace hanbai200
{
	internal partial class ReceiveFileHelper
	{
		static public void 受信ファイル完了処理(string get_filename)
		{
            // A null or empty name returns silently before any path is built.
            if (get_filename == "" || get_filename == null)
            {
                return;
            }
           
			string fromPath =clfun.g_kihon.lopath+@"\"+clfun.g_kihon.softpath+@"\data\jyushin"+@"\" ;
			// Only a .dat file that already exists is touched; a missing file is never created
			// here.
			if (File.Exists(fromPath + get_filename + ".dat") == false)
			{
				return;
			}

			// FileMode.Create truncates the existing file, so its old content is fully replaced by
			// the 15 characters written next.
			StreamWriter myWriter = new StreamWriter(new FileStream(fromPath + get_filename + ".dat",System.IO.FileMode.Create));
			myWriter.Write("123456789012345");
			myWriter.Close();          
		}

		static public void 受信ファイル初期作成()
		{
			string source1 = "hanbaijyushin.mdb";
			string strPath1 = clfun.g_kihon.lopath + @"\" + clfun.g_kihon.softpath + @"\data\system\";
			// Any earlier database is deleted so that Create builds a fresh, empty file in its
			// place.
			if (System.IO.File.Exists(strPath1 + source1) == true)
			{
				System.IO.File.Delete(strPath1 + source1);
			}
			ADOX.Catalog cat = new ADOX.CatalogClass();
			try
			{
				clfun.f_dbpro(source1);
				cat.Create("Provider=Microsoft.Jet.OLEDB.4.0;Data Source = " + strPath1 + source1 + "; Jet OLEDB:Database Password='DB_PASSWORD'");
				ADOX.Table tbl = new ADOX.TableClass();

				//新規テーブル定義
				tbl.ParentCatalog = cat;
				tbl.Name = "jyushin";

                int i;
                ADOX.Column column;
                
				// The bound is inclusive, so DetailOffsetX + 1 columns are made; if DetailOffsetX
				// were 3, the columns would be 受信0 through 受信3, each a 200-character wide-char
				// field.
				for (i = 0; i <= clfun.DetailOffsetX; i++)
				{
                    column = new ADOX.ColumnClass();
                    column.ParentCatalog = cat;
                    column.Type = ADOX.DataTypeEnum.adWChar;
                    column.Name = "受信" + Convert.ToString(i);
                    // Allowing zero length lets empty strings be stored in every 受信 column.
                    column.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                    tbl.Columns.Append(column, ADOX.DataTypeEnum.adWChar, 200);
				}

				cat.Tables.Append(tbl);
				// Closing the catalog's connection releases the newly created .mdb file.
				ADODB.Connection con1 = (ADODB.Connection)cat.ActiveConnection;
				con1.Close();
			}
			catch (Exception e)
			{
			}
		}

		static public void 受信ファイル初期作成新()
		{
			string source1 = "hanbaijyushin.mdb";
			string strPath1 = clfun.g_kihon.lopath + @"\" + clfun.g_kihon.softpath + @"\data\system\";
			if (System.IO.File.Exists(strPath1 + source1) == true)
			{
				System.IO.File.Delete(strPath1 + source1);
			}
			ADOX.Catalog cat = new ADOX.CatalogClass();
			try
			{
				clfun.f_dbpro(source1);
				cat.Create("Provider=Microsoft.Jet.OLEDB.4.0;Data Source = " + strPath1 + source1 + "; Jet OLEDB:Database Password='DB_PASSWORD'");
				ADOX.Table tbl = new ADOX.TableClass();

				//新規テーブル定義
				tbl.ParentCatalog = cat;
				tbl.Name = "jyushin";

                int i;
                ADOX.Column column;

				for (i = 0; i <= clfun.DetailOffsetX; i++)
				{
                    column = new ADOX.ColumnClass();
                    column.ParentCatalog = cat;
                    column.Type = ADOX.DataTypeEnum.adWChar;
                    column.Name = "受信" + Convert.ToString(i);
                    column.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                    tbl.Columns.Append(column, ADOX.DataTypeEnum.adWChar, 200);
				}

				cat.Tables.Append(tbl);
				ADODB.Connection con1 = (ADODB.Connection)cat.ActiveConnection;
				con1.Close();
			}
			catch (Exception e)
			{
			}
		}

		static public void 受信プログラム起動()
		{
			// hanbai200jyushin.exeが起動していたらループ
			string P_Ids = string.Empty;					
	    	int flg = 1;											
		    // Polls repeatedly until no process named hanbai200jyushin is listed. P_Ids is cleared
		    // after each pass, so every pass judges only the current process list.
		    while (flg == 1)										
		    {
				Process[] ps = Process.GetProcessesByName("hanbai200jyushin");			
		    	foreach (Process p in ps) {							
		    		P_Ids += p.Id + System.Environment.NewLine;	
		    	}													
				if( P_Ids == String.Empty ){						
		    		flg = 0;										
		    	}													
		    	P_Ids = string.Empty;								
		    }
			
			// hanbai200jyushinの起動
		    if (clfun.g_kihon.pc_type == 0)
		    {
		    	Process p = new Process();
			    p.StartInfo.FileName = System.IO.Path.Combine(clfun.g_kihon.exepath, "hanbai200jyushin.exe");
			    p.Start();
			    Application.DoEvents();
		    }
		}
		
		static public long 当日日付()
		{
            CultureInfo ci = new CultureInfo("ja-JP", false);
            // Formatting with "yyyyMMdd" yields an eight-digit number equal to year × 10000 +
            // month × 100 + day, so later dates compare as larger values.
            long 年月日 = Convert.ToInt64(System.DateTime.Now.ToString("yyyyMMdd", ci));
            return 年月日;
		}
	  /// <summary>
	  /// All members are static, so every caller shares one set of 50-slot arrays rather than
	  /// per-instance copies.
	  /// </summary>
	  public struct add_fild
	  {
	      public static string[] 取得 = new string[50];
	      public static string[] 名称 = new string[50];
	      public static string[] 種類 = new string[50];
	      public static string[] 文字数 = new string[50];
	  }
	  public struct cl2_tanka
	  {
	      public static Int16 税区分;
	      public static decimal a税抜;
	      public static decimal c消費税額;
	      public static decimal d税込額;
	  }	
	}
}
