/*
 * Imports received sales data. Main works out the local and server root folders. 受信ファイル検索処理 then
 * scans the local jyushin folder for hanbai*.dat marker files and passes each matching .mdb to
 * 受信処理. 受信処理 collects the distinct 受信1 codes in that file's jyushin table, turns them into flags
 * in data_kubun and calls one handler per flag in a fixed order. The handlers share the static
 * jyusin_trnrs recordset and the jyusin_set_mcn and uridata_cn connections. Each handler opens and
 * closes jyusin_trnrs itself, and most of them delete a slip's existing rows before inserting the
 * received ones. Processed files are deleted and the process exits.
 */
using System;
using System.IO;
using ADODB;
using System.Windows.Forms;

namespace WindowsFormsApplication1 
{
	/// <summary>
	/// Every member is static, so the fields below carry the paths, flags and open connections from
	/// one method to the next.
	/// </summary>
	class SalesReceiptImporter
	{
		/// <summary>
		/// Local root folder. f_dbpro builds the trnmst, trnchudata, losys and received hanbai file
		/// paths under it. Main sets it from the registry before any database is opened.
		/// </summary>
		public static string g_lopath = "";
		/// <summary>
		/// Server root folder, used for uridata, comsys, allsystem, keidata, point and
		/// hanbaijyushin.mdb. Main falls back to g_lopath when losystem holds no server entry.
		/// </summary>
		public static string g_svpath = "";

		/// <summary>
		/// Application folder name that f_dbpro puts between the root and \data in its paths;
		/// keidata is the one case built without it.
		/// </summary>
		public static string  g_softpath = "hanbai200";
		/// <summary>
		/// Per-file flags set by 受信処理. An entry is 1 when the received file holds a 受信1 code mapped
		/// to that index. Only indexes 1 to 15 are ever set.
		/// </summary>
		public static int[] data_kubun=new int[20];

		/// <summary>
		/// Set to 1 while 受信ファイル検索処理 walks the receive folder, and back to 0 just before the
		/// process exits.
		/// </summary>
		public static int g_flg_syori;
		/// <summary>
		/// jushincn and jushinjrs serve only the distinct-code query in 受信処理 and are closed right
		/// after it.
		/// </summary>
		public static ADODB.Connection jushincn=new ADODB.ConnectionClass();
		public static ADODB.Recordset  jushinjrs=new ADODB.RecordsetClass();
		/// <summary>
		/// Connection to the server uridata database. 受信処理 opens it before the handlers run and
		/// closes it after the last one; every handler writes through it.
		/// </summary>
		public static ADODB.Connection uridata_cn=new ADODB.ConnectionClass();
		/// <summary>
		/// Shared recordset over the received jyushin table. Each handler opens it with its own
		/// filter and closes it before returning, so handlers have to run one after another and
		/// cannot be nested.
		/// </summary>
		public static ADODB.Recordset	 jyusin_trnrs=new ADODB.RecordsetClass();
		/// <summary>
		/// Second connection to the same received file. It stays open while the handlers run their
		/// queries, and 受信処理 closes it at the end.
		/// </summary>
		public static ADODB.Connection jyusin_set_mcn=new ADODB.ConnectionClass();


		/// <summary>
		/// Maps a logical database name to a Jet 4.0 OLE DB connection string. g_lopath and
		/// g_svpath must already be set, because the paths are built from them. A name of exactly
		/// 15 characters that starts with hanbai is treated as a received file: hanbai123456789
		/// becomes g_lopath\hanbai200\data\jyushin\hanbai123456789.mdb.
		/// </summary>
		public static string f_dbpro(string get_file)
		{	string ls_database;
			ls_database="";
			switch(get_file)
			{
				case "uridata":
					ls_database="Data Source="+g_svpath+"\\"+g_softpath+"\\data\\"+"system\\uridata.mdb";
					break;
				case "comsys":
					ls_database="Data Source="+g_svpath+"\\"+g_softpath+"\\data\\"+"system\\comsys.mdb";
					break;
				case "trnmst":
					// trnmst, trnchudata, losys and received files resolve under g_lopath; the
					// other named databases use g_svpath.
					ls_database="Data Source="+g_lopath+"\\"+g_softpath+"\\data\\"+"trn\\trnmst.mdb";
					break;
				case "trnchudata":
					ls_database="Data Source="+g_lopath+"\\"+g_softpath+"\\data\\"+"trn\\trnchudata.mdb";
					break;
				case "allsystem":
					ls_database="Data Source="+g_svpath+"\\"+g_softpath+"\\data\\"+"system\\allsystem.mdb";
					break;
				case "losys":
					ls_database="Data Source="+g_lopath+"\\"+g_softpath+"\\data\\"+"system\\losys.mdb";
					break;
				case "keidata":
					// keidata sits in a comdata folder directly under the server root, without
					// g_softpath.
					ls_database="Data Source="+g_svpath+"\\comdata\\"+"data\\keidata.mdb";
					break;
				// In this case the key already carries the .mdb extension and is appended as
				// given.
				case "hanbaijyushin.mdb":
					ls_database="Data Source="+g_svpath+"\\"+g_softpath+"\\data\\"+"system\\"+get_file;
					break;
				case "point":
					ls_database="Data Source="+g_svpath+"\\"+g_softpath+"\\data\\"+"system\\point.mdb";
					break;					
				default:
					if("hanbai"==get_file.Substring(0,6) && 15==get_file.Length)
					{
					ls_database="Data Source="+g_lopath+"\\"+g_softpath+"\\data\\"+"jyushin\\"+get_file+".mdb";
					}
					break;
			}
			// The provider and password parts are added for every name, including an unmatched one
			// where ls_database is still empty.
			ls_database="Provider=Microsoft.Jet.OLEDB.4.0;"+ls_database+";"+"Jet OLEDB:Database Password='<DB_PASSWORD>';";
			return ls_database;
		}

		/// <summary>
		/// Entry point of hanbai200jyushin.exe: takes the local root from the registry value that
		/// part 1 writes, the server root from losystem.サーバーＰＣ (the local root when empty),
		/// and imports the receive folder once.
		/// </summary>
		[STAThread]
		static void Main()
		{	g_lopath=レジ取得("lopath");
			ADODB.Connection cn=new ADODB.ConnectionClass();
			ADODB.Recordset rs=new ADODB.RecordsetClass();
			// losys resolves against g_lopath, which is why the registry read above has to come
			// first.
			cn.Open(f_dbpro("losys"),"","",0);
			rs.CursorLocation=ADODB.CursorLocationEnum.adUseClient;
			// The server root is the データ column of the losystem row whose 項目 is サーバーＰＣ.
			rs.Open("select データ from losystem where 項目='サーバーＰＣ'",cn,ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockReadOnly,0);
			if(!rs.EOF)
			{	g_svpath=read_string(rs.Fields["データ"].Value);
			}
			rs.Close();
			cn.Close();
			// An absent row and a blank value both leave g_svpath empty here, because read_string
			// maps DBNull to an empty string.
			if(""==g_svpath)
			{	g_svpath=g_lopath;
			}
			// This call ends the process through Environment.Exit, so nothing placed after it
			// would run.
			受信ファイル検索処理();
		}

		/// <summary>
		/// Scans g_lopath\hanbai200\data\jyushin for .dat files and treats each one as a marker for
		/// the .mdb of the same base name. A marker whose name starts with hanbai and whose size is
		/// at least 15 bytes leads to 受信処理 on the matching .mdb, and then both files are deleted. A
		/// marker without its .mdb is simply deleted. Files that fail the name or size test are
		/// left where they are.
		/// </summary>
		public static void 受信ファイル検索処理()
		{	g_flg_syori=1;

			string filename="";
			// The folder is built with a literal hanbai200, while f_dbpro uses g_softpath for the
			// same folder. The two agree only while g_softpath keeps its initial value.
			string file_path=g_lopath+"\\hanbai200\\data\\"+"jyushin\\";

			string file_name="";
			int file_size=0;
			// GetFiles returns full paths, so filename holds the whole path and fi.Name only the
			// file name.
			foreach(string f in Directory.GetFiles(file_path,"*.dat")) 
			{	filename=f;
				file_size=0;
				FileInfo fi=new FileInfo(filename);
				// The byte count read here is compared with 15 below; a marker shorter than 15
				// bytes is skipped.
				file_size=System.Convert.ToInt32(fi.Length);
				if(File.Exists(filename))
				{	file_name=System.Convert.ToString(fi.Name);
					// The length check comes first so that Substring never sees a name shorter
					// than six characters. The size test applies to the .dat content, not to the
					// name.
					if(6<=file_name.Length && file_name.Substring(0,6)=="hanbai" && file_size>=15)
					{
	                    // Dropping the last four characters removes .dat and keeps the full path
	                    // without its extension: C:\x\jyushin\hanbai123456789.dat becomes
	                    // C:\x\jyushin\hanbai123456789.
	                    string srcFile = filename.Substring(0, filename.Length - 4);
						if(!File.Exists(srcFile+ ".mdb"))
						{	if(File.Exists(srcFile+ ".dat"))
							{	File.Delete(srcFile+ ".dat");
							}
						}
                        else
                        {
							// 受信処理 takes its database name from the last 19 characters of this
							// path, so the base name is expected to be 15 characters long.
							受信処理(srcFile+ ".mdb");
							// No catch wraps the import. If 受信処理 throws, the exception leaves this
							// method before either deletion, and both files stay for a later run.
							if(File.Exists(srcFile+ ".mdb"))
							{	File.Delete(srcFile+ ".mdb");
							}
							if(File.Exists(srcFile+ ".dat"))
							{	File.Delete(srcFile+ ".dat");
							}
                        }
                    }
                }
			}
			// Reset just before Exit. The exit code is 0 whether or not any file was imported.
			g_flg_syori=0;
			Environment.Exit(0);

		}

		/// <summary>
		/// Imports one received .mdb. First it finds which 受信1 codes the jyushin table holds and
		/// records them in data_kubun. Then it opens uridata and runs the handler for each flag
		/// that is set. The handlers read through jyusin_set_mcn, which stays open across all of
		/// them, and write through uridata_cn.
		/// </summary>
		public static void 受信処理(string get_fipath)
		{	string ls_databasenm="";

			// Flags left from the previous file are cleared before the scan. Index 0 is skipped,
			// and no case sets it.
			for (int i=1;i<data_kubun.Length;i++)
			{	data_kubun[i]=0;
			}

			// Distinct together with group by returns each code once, so each flag is checked
			// against one row per code.
			string ls_sql="select distinct 受信1 as 集計データ区分 from jyushin group by 受信1";
			// Takes the 15 characters before .mdb as the database name. For example,
			// ...\jyushin\hanbai123456789.mdb gives hanbai123456789, which f_dbpro maps back to
			// the jyushin folder under g_lopath.
			string ls_database=System.Convert.ToString(f_dbpro(get_fipath.Substring(get_fipath.Length-19,15)));

			// Any failure while opening or reading ends up in the empty catch below. data_kubun
			// then keeps whatever flags were set before the failure.
			try
			{	jyusin_set_mcn.Open(ls_database,"","",0);
				jushincn.Open(ls_database,"","",0);
				jushinjrs.CursorLocation=ADODB.CursorLocationEnum.adUseClient;
				jushinjrs.Open(ls_sql,jushincn,ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockOptimistic,0);
				while(false==jushinjrs.EOF)
				{
					// Codes are compared as text. Several codes can share a flag (6 through 10 all
					// set flag 4), and a code not listed sets nothing.
					switch(System.Convert.ToString(jushinjrs.Fields["集計データ区分"].Value) )
					{
						case "1":
						case "2":
							data_kubun[1]=1;
							break;
						case "3":
							data_kubun[2]=1;
							break;
						case "4":
						case "5":
							data_kubun[3]=1;
							break;
						case "6":
						case "7":
						case "8":
						case "9":
						case "10":
							data_kubun[4]=1;
							break;
						case "11":
						case "12":
							data_kubun[5]=1;
							break;
						// Code 13 and codes 55 to 59 all set flag 6, so either kind triggers
						// 処理_ポイント処理, whose query reads only 55 to 59.
						case "13":
							data_kubun[6]=1;
							break;
						case "14":
							data_kubun[7]=1;
							break;
						case "20":
							data_kubun[8]=1;
							break;
						case "31":
						case "32":
							data_kubun[9]=1;
							break;
						case "40":
							data_kubun[10]=1;
							break;
						case "41":
							data_kubun[11]=1;
							break;
						case "50":
							data_kubun[12]=1;
							break;
						// Code 51 uses index 15, which is the last flag tested in the dispatch
						// below.
						case "51":
							data_kubun[15]=1;
							break;
						case "1014":
							data_kubun[13]=1;
							break;
						case "55":
						case "56":
						case "57":
						case "58":
						case "59":
							data_kubun[6]=1;
							break;
						case "1020":
						case "1021":
							data_kubun[14]=1;
							break;
					}
					jushinjrs.MoveNext();
				}
			}
			catch
			{
			}
			// These closes sit after the try, so they run both on success and after a swallowed
			// error.
			jushinjrs.Close();
			jushincn.Close();

			ls_databasenm="uridata";
			string ls_databasenm1=System.Convert.ToString(f_dbpro(ls_databasenm));
			// uridata_cn has to be open before any handler runs, because they all write through
			// it.
			uridata_cn.Open(ls_databasenm1,"","",0);

			// The flags are tested in a fixed order, so the handlers always run in this sequence.
			// Each one opens and closes the shared jyusin_trnrs, which is why they cannot overlap.
			if(1==data_kubun[1])
			{
				// Flag 1 (codes 1 and 2) runs sales mode 0, flag 2 (code 3) mode 2, flag 5 (codes
				// 11 and 12) mode 1, and flag 8 (code 20) mode 3.
				処理_売上処理(0);
			}
			if(1==data_kubun[2])
			{
				処理_売上処理(2);
			}
			if(1==data_kubun[3])
			{
				処理_受注見積集計(0);
			}
			if(1==data_kubun[4])
			{
				処理_在庫処理();
			}
			if(1==data_kubun[5])
			{
				処理_売上処理(1);
			}
			if(1==data_kubun[6])
			{
				処理_ポイント処理();
			}
			if(1==data_kubun[7])
			{
				処理_受注見積集計(1);
			}
			if(1==data_kubun[8])
			{
				処理_売上処理(3);
			}
			if(1==data_kubun[9])
			{
				処理_入金更新処理();
			}
			if(1==data_kubun[10])
			{
				処理_日計表処理();
			}
			if(1==data_kubun[11])
			{
				処理_レシート預処理();
			}
			if(1==data_kubun[12])
			{
				処理_請求書番号();
			}
			if(1==data_kubun[13])
			{
				処理_一括仕入発注();
			}
			
			if(1==data_kubun[14])
			{
				処理_納品日入力();
			}
			// Sub-detail rows come last. The sales, order and stock handlers delete submeisai rows
			// for their slips, so rows inserted by 処理_サブ明細ファイル before them could be removed again.
			if(1==data_kubun[15])
			{
				処理_サブ明細ファイル();
			}
			
			// Both connections are closed only on the normal path; the call for the next file
			// opens them again.
			uridata_cn.Close();
			jyusin_set_mcn.Close();

		}


		/// <summary>
		/// Replaces the urimei rows of one received slip. get_flg selects the received codes and
		/// the matching データー区分 filter: 0 for 1/2, 1 for 11/12, 2 for 3 and 3 for 20. Modes 1 and 3
		/// also set ln_kesiflg to 1, so 掛更新処理 works on the supplier side. Where a received record
		/// has 受信5 equal to 2, the slip's stored rows feed simekanri and are deleted. Every
		/// received record is then appended, unless the slip's 伝票区分 is 2.
		/// </summary>
		public static void 処理_売上処理(int get_flg)
		{	
		// urijrs is reused for the deletes, the old-row lookup and the insert cursor, so it must
		// be closed between opens that return rows.
		ADODB.Recordset  urijrs=new ADODB.RecordsetClass();


		string ls_yip="urimei";
		string ls_hanbaikubun="(データー区分=1 or データー区分=2)";
		string ls_hanbaikubunsrc="(受信1='1' or 受信1='2')";
		// Passed to 掛更新処理 as its kind: 0 reads the closing day from kokyaku, 1 from siiresaki.
		int ln_kesiflg=0;
		if(1==get_flg)
		{
			ls_yip="urimei";
			ls_hanbaikubun="(データー区分=11 or データー区分=12)";
			ls_hanbaikubunsrc="(受信1='11' or 受信1='12')";
			ln_kesiflg=1;
		}
		if(2==get_flg)
		{
			ls_yip="urimei";
			ls_hanbaikubun="(データー区分=3)";
			ls_hanbaikubunsrc="(受信1='3')";
		}
		if(3==get_flg)
		{
			ls_yip="urimei";
			ls_hanbaikubun="(データー区分=20)";
			ls_hanbaikubunsrc="(受信1='20')";
			ln_kesiflg=1;
		}

		// Descending 受信5 puts each slip's records with 受信5 equal to 2 before its other lines. The
		// order is changed again after the deletion pass.
		string ls_sql="select * from jyushin where "+ls_hanbaikubunsrc+" order by 受信1 asc,受信7 asc,受信5 desc";
		jyusin_trnrs.CursorLocation=ADODB.CursorLocationEnum.adUseClient;
		jyusin_trnrs.Open(ls_sql,jyusin_set_mcn,ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockReadOnly,0);
		
		// These header values come from the first record only, so the slip number, slip type,
		// date, partner and method apply to the whole run of this mode. The cursor has to be on a
		// record at this point.
		long ln_tsysno=System.Convert.ToInt32(jyusin_trnrs.Fields["受信7"].Value);
		int ln_tkbn=System.Convert.ToInt16(jyusin_trnrs.Fields["受信2"].Value);
		long ln_sympd=System.Convert.ToInt64(jyusin_trnrs.Fields["受信13"].Value);
		string ls_tsecd=System.Convert.ToString(jyusin_trnrs.Fields["受信15"].Value);
		int ln_nflg=System.Convert.ToInt16(jyusin_trnrs.Fields["受信30"].Value);
		

		string ls_data_kbn=ls_hanbaikubun;
		short kubun=System.Convert.ToInt16(jyusin_trnrs.Fields["受信1"].Value);
		// Clears the submeisai rows tied to this kind and slip number. 処理_サブ明細ファイル runs later in
		// 受信処理 and can add fresh ones.
		string fillsql="delete from submeisai where 対象データー区分="+System.Convert.ToString(kubun);

		fillsql+=" and システム伝票番号="+System.Convert.ToString(ln_tsysno);
		// Opening a recordset on a delete statement executes it. No rows come back, so urijrs
		// stays closed and can be opened again below.
		urijrs.Open(fillsql,uridata_cn,ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockOptimistic,0);
		
		
		string group_sql;
		string group1_sql;
		// Both statements are built once from the first record's slip number, so every pass of the
		// loop below targets the same slip.
		group_sql="select * from "+ls_yip+" where "+ls_data_kbn
						+" and (システム売買番号="+System.Convert.ToString(ln_tsysno)+")";
		group1_sql="delete from "+ls_yip+" where "+ls_data_kbn
						+" and (システム売買番号="+System.Convert.ToString(ln_tsysno)+")";
		while(false==jyusin_trnrs.EOF)
		{
			// Only records with 受信5 equal to 2 start the old-data pass; other records are just
			// stepped over here.
			if(2==System.Convert.ToInt16(jyusin_trnrs.Fields["受信5"].Value))
				{
					urijrs.Open(group_sql,uridata_cn,ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockOptimistic,0);
					if(false==urijrs.EOF)
					{	if((0==System.Convert.ToInt16(urijrs.Fields["取引方法"].Value) && 2!=get_flg && 3!=get_flg)
								 || (2==get_flg || 3==get_flg))
						{
							掛更新処理(ln_kesiflg,System.Convert.ToString(urijrs.Fields["取引先番号"].Value),System.Convert.ToString(urijrs.Fields["請求日付"].Value));
						}
					}
					urijrs.Close();
					// Deletes every stored row of the slip. After the first pass, later passes
					// find nothing left to check or delete.
					urijrs.Open(group1_sql,uridata_cn,ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockOptimistic,0);
				}
			
				jyusin_trnrs.MoveNext();
			}
			// Rewinds for the insert pass. BOF is true only when the filter matched nothing, and
			// then MoveFirst is skipped.
			if(false==jyusin_trnrs.BOF)
			{
				jyusin_trnrs.MoveFirst();
			}
			// Client-side Sort puts the cached records in code, slip, 明細区分 and 行番号 order before
			// they are inserted.
			jyusin_trnrs.Sort="受信1 asc,受信7 asc,受信5 asc,受信6 asc";
		
		// For slip type 2 the stored rows are only deleted and nothing new is written. For other
		// types, the new partner and 取引日付 go through 掛更新処理 under the same method rule as above.
		if(2!=ln_tkbn)
		{	if((0==ln_nflg && 2!=get_flg  && 3!=get_flg)
						 || (2==get_flg || 3==get_flg))
			{
				掛更新処理(ln_kesiflg,ls_tsecd,System.Convert.ToString(ln_sympd));
			}
		// Opening by the bare table name gives an updatable recordset over urimei, used here only
		// for AddNew.
		urijrs.Open(ls_yip,uridata_cn,ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockOptimistic,0);


		while(false==jyusin_trnrs.EOF)
		{
				// Each received field 受信1 to 受信58 maps to one urimei column. An empty value is
				// stored as null; this includes DBNull, which converts to an empty string.
				// Anything else is converted to the column's type, so non-numeric text in a
				// numeric field throws.
				urijrs.AddNew(0,null);
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信1"].Value)=="")
				{
					urijrs.Fields["データー区分"].Value=null;
				}
				else
				{
					urijrs.Fields["データー区分"].Value=System.Convert.ToInt16(jyusin_trnrs.Fields["受信1"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信2"].Value)=="")
				{
					urijrs.Fields["伝票区分"].Value=null;
				}
				else
				{
					urijrs.Fields["伝票区分"].Value=System.Convert.ToInt16(jyusin_trnrs.Fields["受信2"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信3"].Value)=="")
				{
					urijrs.Fields["データー作成日時"].Value=null;
				}
				else
				{
					urijrs.Fields["データー作成日時"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信3"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信4"].Value)=="")
				{
					urijrs.Fields["データー最終更新日時"].Value=null;
				}
				else
				{
					urijrs.Fields["データー最終更新日時"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信4"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信5"].Value)=="")
				{
					urijrs.Fields["明細区分"].Value=null;
				}
				else
				{
					urijrs.Fields["明細区分"].Value=System.Convert.ToInt16(jyusin_trnrs.Fields["受信5"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信6"].Value)=="")
				{
					urijrs.Fields["行番号"].Value=null;
				}
				else
				{
					urijrs.Fields["行番号"].Value=System.Convert.ToInt16(jyusin_trnrs.Fields["受信6"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信7"].Value)=="")
				{
					urijrs.Fields["システム売買番号"].Value=null;
				}
				else
				{
					// 受信7 is stored as システム売買番号, the same number the delete above used, so the new
					// rows take the place of the removed ones.
					urijrs.Fields["システム売買番号"].Value=System.Convert.ToInt64(jyusin_trnrs.Fields["受信7"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信8"].Value)=="")
				{
					urijrs.Fields["売買番号"].Value=null;
				}
				else
				{
					urijrs.Fields["売買番号"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信8"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信9"].Value)=="")
				{
					urijrs.Fields["システム見積番号"].Value=null;
				}
				else
				{
					urijrs.Fields["システム見積番号"].Value=System.Convert.ToInt64(jyusin_trnrs.Fields["受信9"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信10"].Value)=="")
				{
					urijrs.Fields["見積番号"].Value=null;
				}
				else
				{
					urijrs.Fields["見積番号"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信10"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信11"].Value)=="")
				{
					urijrs.Fields["システム予約番号"].Value=null;
				}
				else
				{
					urijrs.Fields["システム予約番号"].Value=System.Convert.ToInt64(jyusin_trnrs.Fields["受信11"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信12"].Value)=="")
				{
					urijrs.Fields["予約番号"].Value=null;
				}
				else
				{
					urijrs.Fields["予約番号"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信12"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信13"].Value)=="")
				{
					urijrs.Fields["取引日付"].Value=null;
				}
				else
				{
					// 受信13 is stored as 取引日付. It is also the date handed to 掛更新処理 above, which
					// reads it as yyyymmdd.
					urijrs.Fields["取引日付"].Value=System.Convert.ToInt64(jyusin_trnrs.Fields["受信13"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信14"].Value)=="")
				{
					urijrs.Fields["請求日付"].Value=null;
				}
				else
				{
					urijrs.Fields["請求日付"].Value=System.Convert.ToInt64(jyusin_trnrs.Fields["受信14"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信15"].Value)=="")
				{
					urijrs.Fields["取引先番号"].Value=null;
				}
				else
				{
					urijrs.Fields["取引先番号"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信15"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信16"].Value)=="")
				{
					urijrs.Fields["取引先名"].Value=null;
				}
				else
				{
					urijrs.Fields["取引先名"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信16"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信17"].Value)=="")
				{
					urijrs.Fields["社員番号"].Value=null;
				}
				else
				{
					urijrs.Fields["社員番号"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信17"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信18"].Value)=="")
				{
					urijrs.Fields["社員名"].Value=null;
				}
				else
				{
					urijrs.Fields["社員名"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信18"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信19"].Value)=="")
				{
					urijrs.Fields["商品番号"].Value=null;
				}
				else
				{
					urijrs.Fields["商品番号"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信19"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信20"].Value)=="")
				{
					urijrs.Fields["商品名"].Value=null;
				}
				else
				{
					urijrs.Fields["商品名"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信20"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信21"].Value)=="")
				{
					urijrs.Fields["単価"].Value=null;
				}
				else
				{
					urijrs.Fields["単価"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信21"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信22"].Value)=="")
				{
					urijrs.Fields["単価消費税"].Value=null;
				}
				else
				{
					urijrs.Fields["単価消費税"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信22"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信23"].Value)=="")
				{
					urijrs.Fields["数量"].Value=null;
				}
				else
				{
					urijrs.Fields["数量"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信23"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信24"].Value)=="")
				{
					urijrs.Fields["小計"].Value=null;
				}
				else
				{
					urijrs.Fields["小計"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信24"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信25"].Value)=="")
				{
					urijrs.Fields["小計消費税"].Value=null;
				}
				else
				{
					urijrs.Fields["小計消費税"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信25"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信26"].Value)=="")
				{
					urijrs.Fields["税込小計"].Value=null;
				}
				else
				{
					urijrs.Fields["税込小計"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信26"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信27"].Value)=="")
				{
					urijrs.Fields["単位"].Value=null;
				}
				else
				{
					urijrs.Fields["単位"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信27"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信28"].Value)=="")
				{
					urijrs.Fields["備考"].Value=null;
				}
				else
				{
					urijrs.Fields["備考"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信28"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信29"].Value)=="")
				{
					urijrs.Fields["残数"].Value=null;
				}
				else
				{
					urijrs.Fields["残数"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信29"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信30"].Value)=="")
				{
					urijrs.Fields["取引方法"].Value=null;
				}
				else
				{
					urijrs.Fields["取引方法"].Value=System.Convert.ToInt16(jyusin_trnrs.Fields["受信30"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信31"].Value)=="")
				{
					urijrs.Fields["計上フラグ"].Value=null;
				}
				else
				{
					urijrs.Fields["計上フラグ"].Value=System.Convert.ToInt16(jyusin_trnrs.Fields["受信31"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信32"].Value)=="")
				{
					urijrs.Fields["その他１"].Value=null;
				}
				else
				{
					urijrs.Fields["その他１"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信32"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信33"].Value)=="")
				{
					urijrs.Fields["その他２"].Value=null;
				}
				else
				{
					urijrs.Fields["その他２"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信33"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信34"].Value)=="")
				{
					urijrs.Fields["その他３"].Value=null;
				}
				else
				{
					urijrs.Fields["その他３"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信34"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信35"].Value)=="")
				{
					urijrs.Fields["その他４"].Value=null;
				}
				else
				{
					urijrs.Fields["その他４"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信35"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信36"].Value)=="")
				{
					urijrs.Fields["仕入単価"].Value=null;
				}
				else
				{
					urijrs.Fields["仕入単価"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信36"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信37"].Value)=="")
				{
					urijrs.Fields["仕入単価消費税"].Value=null;
				}
				else
				{
					urijrs.Fields["仕入単価消費税"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信37"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信38"].Value)=="")
				{
					urijrs.Fields["仕入小計"].Value=null;
				}
				else
				{
					urijrs.Fields["仕入小計"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信38"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信39"].Value)=="")
				{
					urijrs.Fields["仕入小計消費税"].Value=null;
				}
				else
				{
					urijrs.Fields["仕入小計消費税"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信39"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信40"].Value)=="")
				{
					urijrs.Fields["仕入税込小計"].Value=null;
				}
				else
				{
					urijrs.Fields["仕入税込小計"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信40"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信41"].Value)=="")
				{
					urijrs.Fields["税区分"].Value=null;
				}
				else
				{
					urijrs.Fields["税区分"].Value=System.Convert.ToInt16(jyusin_trnrs.Fields["受信41"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信42"].Value)=="")
				{
					urijrs.Fields["請求区分"].Value=null;
				}
				else
				{
					urijrs.Fields["請求区分"].Value=System.Convert.ToInt64(jyusin_trnrs.Fields["受信42"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信43"].Value)=="")
				{
					urijrs.Fields["入金区分"].Value=null;
				}
				else
				{
					urijrs.Fields["入金区分"].Value=System.Convert.ToInt64(jyusin_trnrs.Fields["受信43"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信44"].Value)=="")
				{
					urijrs.Fields["入金時伝票番号"].Value=null;
				}
				else
				{
					urijrs.Fields["入金時伝票番号"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信44"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信45"].Value)=="")
				{
					urijrs.Fields["入金時システム伝票番号"].Value=null;
				}
				else
				{
					urijrs.Fields["入金時システム伝票番号"].Value=System.Convert.ToInt64(jyusin_trnrs.Fields["受信45"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信46"].Value)=="")
				{
					urijrs.Fields["消費税固定売上"].Value=null;
				}
				else
				{
					urijrs.Fields["消費税固定売上"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信46"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信47"].Value)=="")
				{
					urijrs.Fields["消費税固定税額"].Value=null;
				}
				else
				{
					urijrs.Fields["消費税固定税額"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信47"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信48"].Value)=="")
				{
					urijrs.Fields["ポイント"].Value=null;
				}
				else
				{
					urijrs.Fields["ポイント"].Value=System.Convert.ToInt64(jyusin_trnrs.Fields["受信48"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信49"].Value)=="")
				{
					urijrs.Fields["消費税率"].Value=null;
				}
				else
				{
					urijrs.Fields["消費税率"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信49"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信50"].Value)=="")
				{
					urijrs.Fields["消費税固定売上仕"].Value=null;
				}
				else
				{
					urijrs.Fields["消費税固定売上仕"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信50"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信51"].Value)=="")
				{
					urijrs.Fields["消費税固定税額仕"].Value=null;
				}
				else
				{
					urijrs.Fields["消費税固定税額仕"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信51"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信52"].Value)=="")
				{
					urijrs.Fields["入力画面"].Value=null;
				}
				else
				{
					urijrs.Fields["入力画面"].Value=System.Convert.ToInt16(jyusin_trnrs.Fields["受信52"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信53"].Value)=="")
				{
					urijrs.Fields["受注数初期"].Value=null;
				}
				else
				{
					urijrs.Fields["受注数初期"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信53"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信54"].Value)=="")
				{
					urijrs.Fields["キーコード"].Value=null;
				}
				else
				{
					urijrs.Fields["キーコード"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信54"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信55"].Value)=="")
				{
					urijrs.Fields["セット商品メイン番号"].Value=null;
				}
				else
				{
					urijrs.Fields["セット商品メイン番号"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信55"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信56"].Value)=="")
				{
					urijrs.Fields["セット商品数量"].Value=null;
				}
				else
				{
					urijrs.Fields["セット商品数量"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信56"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信57"].Value)=="")
				{
					urijrs.Fields["POS預かり金"].Value=null;
				}
				else
				{
					urijrs.Fields["POS預かり金"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信57"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信58"].Value)=="")
				{
					urijrs.Fields["入力端末"].Value=null;
				}
				else
				{
					urijrs.Fields["入力端末"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信58"].Value);
				}
				// Saves the new row before the cursor moves on, so each received record becomes
				// one urimei row.
				urijrs.Update(0,jyusin_trnrs.Fields["受信1"].Value);
				jyusin_trnrs.MoveNext();
			}
			urijrs.Close();
			}
			// Reached on both the slip-type-2 path and the insert path, which frees jyusin_trnrs
			// for the next handler.
			jyusin_trnrs.Close();
	}

		/// <summary>
		/// Replaces the hamimei rows of one received order or estimate slip, without touching
		/// simekanri. Mode 0 reads codes 4 and 5, mode 1 reads code 14. The first record's code
		/// chooses the key: 4 and 14 use 受信11 as システム予約番号, 5 uses 受信9 as システム見積番号. The データー区分
		/// filter follows the same choice.
		/// </summary>
		public static void 処理_受注見積集計(int get_flg)
		{	
		ADODB.Recordset  urijrs=new ADODB.RecordsetClass();

		string yipnm="hamimei";
		string atsysnm="";
		string yokaikunm="";
		string hmkbnnm="";
		String group1_sql;
		// This block assigns the same values as the declarations above. Mode 1 differs only in the
		// query and the filter chosen further down.
		if(1==get_flg)
		{
			yipnm="hamimei";
			atsysnm="";
			hmkbnnm="";
			yokaikunm="";
		}

		long ln_tsysno;
		string ls_sql="select * from jyushin where (受信1='4' or 受信1='5') order by 受信1 asc,受信7 asc,受信5 desc";
		if(1==get_flg)
		{	ls_sql="select * from jyushin where (受信1='14' ) order by 受信1 asc,受信7 asc,受信5 desc";
		}
		
		jyusin_trnrs.CursorLocation=ADODB.CursorLocationEnum.adUseClient;
		jyusin_trnrs.Open(ls_sql,jyusin_set_mcn,ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockReadOnly,0);

		// Code 14 can only come from mode 1, so the inner check just changes the filter from 4 to
		// 14.
		if(System.Convert.ToString(jyusin_trnrs.Fields["受信1"].Value)=="4"
			|| System.Convert.ToString(jyusin_trnrs.Fields["受信1"].Value)=="14")
		{
		hmkbnnm="受信11";
		ln_tsysno=System.Convert.ToInt32(jyusin_trnrs.Fields["受信11"].Value);
		atsysnm="システム予約番号";
		yokaikunm="(データー区分=4)";
		if(1==get_flg)
		{ 	yokaikunm="(データー区分=14)";
		}
		}
		else
		{
		hmkbnnm="受信9";
		ln_tsysno=System.Convert.ToInt32(jyusin_trnrs.Fields["受信9"].Value);
		atsysnm="システム見積番号";
		yokaikunm="(データー区分=5)";
		}
		int ln_tkbn=System.Convert.ToInt16(jyusin_trnrs.Fields["受信2"].Value);
		long ln_sympd=System.Convert.ToInt64(jyusin_trnrs.Fields["受信13"].Value);
		string ls_tsecd=System.Convert.ToString(jyusin_trnrs.Fields["受信15"].Value);
		int ln_nflg=System.Convert.ToInt16(jyusin_trnrs.Fields["受信30"].Value);
		
		string ls_data_kbn=yokaikunm;
		short kubun=System.Convert.ToInt16(jyusin_trnrs.Fields["受信1"].Value);
		string fillsql="delete from submeisai where 対象データー区分="+System.Convert.ToString(kubun);

		fillsql+=" and システム伝票番号="+System.Convert.ToString(ln_tsysno);
		// Clears submeisai the same way as 処理_売上処理, keyed by the reservation or estimate number
		// chosen above.
		urijrs.Open(fillsql,uridata_cn,ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockOptimistic,0);

group1_sql="delete from "+yipnm+" where "+ls_data_kbn
						+" and ("+atsysnm+"="+System.Convert.ToString(ln_tsysno)+")";

		while(false==jyusin_trnrs.EOF)
		{
			// Each record with 受信5 equal to 2 runs the same delete again; the first run already
			// removes all rows of the slip.
			if(2==System.Convert.ToInt16(jyusin_trnrs.Fields["受信5"].Value))
				{
					urijrs.Open(group1_sql,uridata_cn,ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockOptimistic,0);
				}
			
				jyusin_trnrs.MoveNext();
			}
			if(false==jyusin_trnrs.BOF)
			{
				jyusin_trnrs.MoveFirst();
			}
			// Sorting by the chosen key column keeps the lines of one slip together for the
			// inserts.
			jyusin_trnrs.Sort="受信1 asc,"+hmkbnnm+" asc,受信5 asc,受信6 asc";
			// As with sales, slip type 2 stops after the delete, which leaves the slip without
			// rows.
			if(2!=ln_tkbn)
			{
			urijrs.Open(yipnm,uridata_cn,ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockOptimistic,0);

		while(false==jyusin_trnrs.EOF)
		{
				urijrs.AddNew(0,null);
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信1"].Value)=="")
				{
					urijrs.Fields["データー区分"].Value=null;
				}
				else
				{
					urijrs.Fields["データー区分"].Value=System.Convert.ToInt16(jyusin_trnrs.Fields["受信1"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信2"].Value)=="")
				{
					urijrs.Fields["伝票区分"].Value=null;
				}
				else
				{
					urijrs.Fields["伝票区分"].Value=System.Convert.ToInt16(jyusin_trnrs.Fields["受信2"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信3"].Value)=="")
				{
					urijrs.Fields["データー作成日時"].Value=null;
				}
				else
				{
					urijrs.Fields["データー作成日時"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信3"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信4"].Value)=="")
				{
					urijrs.Fields["データー最終更新日時"].Value=null;
				}
				else
				{
					urijrs.Fields["データー最終更新日時"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信4"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信5"].Value)=="")
				{
					urijrs.Fields["明細区分"].Value=null;
				}
				else
				{
					urijrs.Fields["明細区分"].Value=System.Convert.ToInt16(jyusin_trnrs.Fields["受信5"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信6"].Value)=="")
				{
					urijrs.Fields["行番号"].Value=null;
				}
				else
				{
					urijrs.Fields["行番号"].Value=System.Convert.ToInt16(jyusin_trnrs.Fields["受信6"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信7"].Value)=="")
				{
					urijrs.Fields["システム売買番号"].Value=null;
				}
				else
				{
					urijrs.Fields["システム売買番号"].Value=System.Convert.ToInt64(jyusin_trnrs.Fields["受信7"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信8"].Value)=="")
				{
					urijrs.Fields["売買番号"].Value=null;
				}
				else
				{
					urijrs.Fields["売買番号"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信8"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信9"].Value)=="")
				{
					urijrs.Fields["システム見積番号"].Value=null;
				}
				else
				{
					urijrs.Fields["システム見積番号"].Value=System.Convert.ToInt64(jyusin_trnrs.Fields["受信9"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信10"].Value)=="")
				{
					urijrs.Fields["見積番号"].Value=null;
				}
				else
				{
					urijrs.Fields["見積番号"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信10"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信11"].Value)=="")
				{
					urijrs.Fields["システム予約番号"].Value=null;
				}
				else
				{
					urijrs.Fields["システム予約番号"].Value=System.Convert.ToInt64(jyusin_trnrs.Fields["受信11"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信12"].Value)=="")
				{
					urijrs.Fields["予約番号"].Value=null;
				}
				else
				{
					urijrs.Fields["予約番号"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信12"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信13"].Value)=="")
				{
					urijrs.Fields["取引日付"].Value=null;
				}
				else
				{
					urijrs.Fields["取引日付"].Value=System.Convert.ToInt64(jyusin_trnrs.Fields["受信13"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信14"].Value)=="")
				{
					urijrs.Fields["請求日付"].Value=null;
				}
				else
				{
					urijrs.Fields["請求日付"].Value=System.Convert.ToInt64(jyusin_trnrs.Fields["受信14"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信15"].Value)=="")
				{
					urijrs.Fields["取引先番号"].Value=null;
				}
				else
				{
					urijrs.Fields["取引先番号"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信15"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信16"].Value)=="")
				{
					urijrs.Fields["取引先名"].Value=null;
				}
				else
				{
					urijrs.Fields["取引先名"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信16"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信17"].Value)=="")
				{
					urijrs.Fields["社員番号"].Value=null;
				}
				else
				{
					urijrs.Fields["社員番号"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信17"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信18"].Value)=="")
				{
					urijrs.Fields["社員名"].Value=null;
				}
				else
				{
					urijrs.Fields["社員名"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信18"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信19"].Value)=="")
				{
					urijrs.Fields["商品番号"].Value=null;
				}
				else
				{
					urijrs.Fields["商品番号"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信19"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信20"].Value)=="")
				{
					urijrs.Fields["商品名"].Value=null;
				}
				else
				{
					urijrs.Fields["商品名"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信20"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信21"].Value)=="")
				{
					urijrs.Fields["単価"].Value=null;
				}
				else
				{
					urijrs.Fields["単価"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信21"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信22"].Value)=="")
				{
					urijrs.Fields["単価消費税"].Value=null;
				}
				else
				{
					urijrs.Fields["単価消費税"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信22"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信23"].Value)=="")
				{
					urijrs.Fields["数量"].Value=null;
				}
				else
				{
					urijrs.Fields["数量"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信23"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信24"].Value)=="")
				{
					urijrs.Fields["小計"].Value=null;
				}
				else
				{
					urijrs.Fields["小計"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信24"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信25"].Value)=="")
				{
					urijrs.Fields["小計消費税"].Value=null;
				}
				else
				{
					urijrs.Fields["小計消費税"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信25"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信26"].Value)=="")
				{
					urijrs.Fields["税込小計"].Value=null;
				}
				else
				{
					urijrs.Fields["税込小計"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信26"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信27"].Value)=="")
				{
					urijrs.Fields["単位"].Value=null;
				}
				else
				{
					urijrs.Fields["単位"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信27"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信28"].Value)=="")
				{
					urijrs.Fields["備考"].Value=null;
				}
				else
				{
					urijrs.Fields["備考"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信28"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信29"].Value)=="")
				{
					urijrs.Fields["残数"].Value=null;
				}
				else
				{
					urijrs.Fields["残数"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信29"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信30"].Value)=="")
				{
					urijrs.Fields["取引方法"].Value=null;
				}
				else
				{
					urijrs.Fields["取引方法"].Value=System.Convert.ToInt16(jyusin_trnrs.Fields["受信30"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信31"].Value)=="")
				{
					urijrs.Fields["計上フラグ"].Value=null;
				}
				else
				{
					urijrs.Fields["計上フラグ"].Value=System.Convert.ToInt16(jyusin_trnrs.Fields["受信31"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信32"].Value)=="")
				{
					urijrs.Fields["その他１"].Value=null;
				}
				else
				{
					urijrs.Fields["その他１"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信32"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信33"].Value)=="")
				{
					urijrs.Fields["その他２"].Value=null;
				}
				else
				{
					urijrs.Fields["その他２"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信33"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信34"].Value)=="")
				{
					urijrs.Fields["その他３"].Value=null;
				}
				else
				{
					urijrs.Fields["その他３"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信34"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信35"].Value)=="")
				{
					urijrs.Fields["その他４"].Value=null;
				}
				else
				{
					urijrs.Fields["その他４"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信35"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信36"].Value)=="")
				{
					urijrs.Fields["仕入単価"].Value=null;
				}
				else
				{
					urijrs.Fields["仕入単価"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信36"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信37"].Value)=="")
				{
					urijrs.Fields["仕入単価消費税"].Value=null;
				}
				else
				{
					urijrs.Fields["仕入単価消費税"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信37"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信38"].Value)=="")
				{
					urijrs.Fields["仕入小計"].Value=null;
				}
				else
				{
					urijrs.Fields["仕入小計"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信38"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信39"].Value)=="")
				{
					urijrs.Fields["仕入小計消費税"].Value=null;
				}
				else
				{
					urijrs.Fields["仕入小計消費税"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信39"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信40"].Value)=="")
				{
					urijrs.Fields["仕入税込小計"].Value=null;
				}
				else
				{
					urijrs.Fields["仕入税込小計"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信40"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信41"].Value)=="")
				{
					urijrs.Fields["税区分"].Value=null;
				}
				else
				{
					urijrs.Fields["税区分"].Value=System.Convert.ToInt16(jyusin_trnrs.Fields["受信41"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信42"].Value)=="")
				{
					urijrs.Fields["請求区分"].Value=null;
				}
				else
				{
					urijrs.Fields["請求区分"].Value=System.Convert.ToInt16(jyusin_trnrs.Fields["受信42"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信43"].Value)=="")
				{
					urijrs.Fields["入金区分"].Value=null;
				}
				else
				{
					urijrs.Fields["入金区分"].Value=System.Convert.ToInt16(jyusin_trnrs.Fields["受信43"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信44"].Value)=="")
				{
					urijrs.Fields["入金時伝票番号"].Value=null;
				}
				else
				{
					urijrs.Fields["入金時伝票番号"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信44"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信45"].Value)=="")
				{
					urijrs.Fields["入金時システム伝票番号"].Value=null;
				}
				else
				{
					urijrs.Fields["入金時システム伝票番号"].Value=System.Convert.ToInt64(jyusin_trnrs.Fields["受信45"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信46"].Value)=="")
				{
					urijrs.Fields["消費税固定売上"].Value=null;
				}
				else
				{
					urijrs.Fields["消費税固定売上"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信46"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信47"].Value)=="")
				{
					urijrs.Fields["消費税固定税額"].Value=null;
				}
				else
				{
					urijrs.Fields["消費税固定税額"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信47"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信48"].Value)=="")
				{
					urijrs.Fields["ポイント"].Value=null;
				}
				else
				{
					urijrs.Fields["ポイント"].Value=System.Convert.ToInt64(jyusin_trnrs.Fields["受信48"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信49"].Value)=="")
				{
					urijrs.Fields["消費税率"].Value=null;
				}
				else
				{
					urijrs.Fields["消費税率"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信49"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信50"].Value)=="")
				{
					urijrs.Fields["消費税固定売上仕"].Value=null;
				}
				else
				{
					urijrs.Fields["消費税固定売上仕"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信50"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信51"].Value)=="")
				{
					urijrs.Fields["消費税固定税額仕"].Value=null;
				}
				else
				{
					urijrs.Fields["消費税固定税額仕"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信51"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信52"].Value)=="")
				{
					urijrs.Fields["入力画面"].Value=null;
				}
				else
				{
					urijrs.Fields["入力画面"].Value=System.Convert.ToInt16(jyusin_trnrs.Fields["受信52"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信53"].Value)=="")
				{
					urijrs.Fields["受注数初期"].Value=null;
				}
				else
				{
					urijrs.Fields["受注数初期"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信53"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信54"].Value)=="")
				{
					urijrs.Fields["キーコード"].Value=null;
				}
				else
				{
					urijrs.Fields["キーコード"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信54"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信55"].Value)=="")
				{
					urijrs.Fields["セット商品メイン番号"].Value=null;
				}
				else
				{
					urijrs.Fields["セット商品メイン番号"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信55"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信56"].Value)=="")
				{
					urijrs.Fields["セット商品数量"].Value=null;
				}
				else
				{
					urijrs.Fields["セット商品数量"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信56"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信57"].Value)=="")
				{
					urijrs.Fields["POS預かり金"].Value=null;
				}
				else
				{
					urijrs.Fields["POS預かり金"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信57"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信58"].Value)=="")
				{
					urijrs.Fields["入力端末"].Value=null;
				}
				else
				{
					urijrs.Fields["入力端末"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信58"].Value);
				}
				// Writes one hamimei row per received record, saved before the cursor moves on.
				urijrs.Update(0,jyusin_trnrs.Fields["受信1"].Value);
				jyusin_trnrs.MoveNext();
			}
			urijrs.Close();
			}
		jyusin_trnrs.Close();
	}

		/// <summary>
		/// Copies code 1014 records into hamimei as データー区分 14 rows. First it deletes the stored
		/// rows for each reservation number found in the leading records with 受信5 equal to 2. Then
		/// it appends every record with its kind set to 14. There is no slip-type check and no
		/// simekanri update here.
		/// </summary>
		public static void 処理_一括仕入発注()
		{	
		ADODB.Recordset  urijrs=new ADODB.RecordsetClass();

		string yipnm="hamimei";
		string yokaikunm="(データー区分=14)";
		string hmkbnnm="";
		string atsysnm="";

		long ln_tsysno;
		string ls_sql="select * from jyushin where (受信1='1014' ) order by 受信1 asc,受信7 asc,受信5 desc";	
		jyusin_trnrs.CursorLocation=ADODB.CursorLocationEnum.adUseClient;
		jyusin_trnrs.Open(ls_sql,jyusin_set_mcn,ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockReadOnly,0);
 	    {
			// hmkbnnm drives the sort below. The ln_tsysno read here is replaced inside the loop
			// before it is used.
			hmkbnnm="受信11";
			ln_tsysno=System.Convert.ToInt32(jyusin_trnrs.Fields["受信11"].Value);
			atsysnm="システム予約番号";
		}
		string ls_selya;
		// The loop stops at the first record whose 受信5 is not 2, in the query's order of 受信7
		// ascending and 受信5 descending. Only the records before that point contribute reservation
		// numbers.
		while(false==jyusin_trnrs.EOF)
		{	if(2!=System.Convert.ToInt16(jyusin_trnrs.Fields["受信5"].Value))
			{break;
			}
			ln_tsysno=System.Convert.ToInt64(jyusin_trnrs.Fields["受信11"].Value);
			// The delete uses each record's own 受信11: records with 受信11 of 101 and 102 delete both
			// slips.
			ls_selya="delete from "+yipnm+" where "+yokaikunm
										+" and ("+atsysnm+"="+System.Convert.ToString(ln_tsysno)+")";
			urijrs.Open(ls_selya,uridata_cn,ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockOptimistic,0);
			jyusin_trnrs.MoveNext();
		}
		if(false==jyusin_trnrs.BOF)
		{
			jyusin_trnrs.MoveFirst();
		}
		jyusin_trnrs.Sort="受信1 asc,"+hmkbnnm+" asc,受信5 asc,受信6 asc";
		
		urijrs.Open(yipnm,uridata_cn,ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockOptimistic,0);

		while(false==jyusin_trnrs.EOF)
		{
			urijrs.AddNew(0,null);
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信1"].Value)=="")
			{
				urijrs.Fields["データー区分"].Value=null;
			}
			else
			{
				// Any non-empty 受信1 is stored as 14, so these rows join the データー区分 14 set used by
				// 処理_受注見積集計 mode 1 and by the delete above.
				urijrs.Fields["データー区分"].Value="14";
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信2"].Value)=="")
			{
				urijrs.Fields["伝票区分"].Value=null;
			}
			else
			{
				urijrs.Fields["伝票区分"].Value=System.Convert.ToInt16(jyusin_trnrs.Fields["受信2"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信3"].Value)=="")
			{
				urijrs.Fields["データー作成日時"].Value=null;
			}
			else
			{
				urijrs.Fields["データー作成日時"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信3"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信4"].Value)=="")
			{
				urijrs.Fields["データー最終更新日時"].Value=null;
			}
			else
			{
				urijrs.Fields["データー最終更新日時"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信4"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信5"].Value)=="")
			{
				urijrs.Fields["明細区分"].Value=null;
			}
			else
			{
				urijrs.Fields["明細区分"].Value=System.Convert.ToInt16(jyusin_trnrs.Fields["受信5"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信6"].Value)=="")
			{
				urijrs.Fields["行番号"].Value=null;
			}
			else
			{
				urijrs.Fields["行番号"].Value=System.Convert.ToInt16(jyusin_trnrs.Fields["受信6"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信7"].Value)=="")
			{
				urijrs.Fields["システム売買番号"].Value=null;
			}
			else
			{
				urijrs.Fields["システム売買番号"].Value=System.Convert.ToInt64(jyusin_trnrs.Fields["受信7"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信8"].Value)=="")
			{
				urijrs.Fields["売買番号"].Value=null;
			}
			else
			{
				urijrs.Fields["売買番号"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信8"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信9"].Value)=="")
			{
				urijrs.Fields["システム見積番号"].Value=null;
			}
			else
			{
				urijrs.Fields["システム見積番号"].Value=System.Convert.ToInt64(jyusin_trnrs.Fields["受信9"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信10"].Value)=="")
			{
				urijrs.Fields["見積番号"].Value=null;
			}
			else
			{
				urijrs.Fields["見積番号"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信10"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信11"].Value)=="")
			{
				urijrs.Fields["システム予約番号"].Value=null;
			}
			else
			{
				urijrs.Fields["システム予約番号"].Value=System.Convert.ToInt64(jyusin_trnrs.Fields["受信11"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信12"].Value)=="")
			{
				urijrs.Fields["予約番号"].Value=null;
			}
			else
			{
				urijrs.Fields["予約番号"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信12"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信13"].Value)=="")
			{
				urijrs.Fields["取引日付"].Value=null;
			}
			else
			{
				urijrs.Fields["取引日付"].Value=System.Convert.ToInt64(jyusin_trnrs.Fields["受信13"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信14"].Value)=="")
			{
				urijrs.Fields["請求日付"].Value=null;
			}
			else
			{
				urijrs.Fields["請求日付"].Value=System.Convert.ToInt64(jyusin_trnrs.Fields["受信14"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信15"].Value)=="")
			{
				urijrs.Fields["取引先番号"].Value=null;
			}
			else
			{
				urijrs.Fields["取引先番号"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信15"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信16"].Value)=="")
			{
				urijrs.Fields["取引先名"].Value=null;
			}
			else
			{
				urijrs.Fields["取引先名"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信16"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信17"].Value)=="")
			{
				urijrs.Fields["社員番号"].Value=null;
			}
			else
			{
				urijrs.Fields["社員番号"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信17"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信18"].Value)=="")
			{
				urijrs.Fields["社員名"].Value=null;
			}
			else
			{
				urijrs.Fields["社員名"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信18"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信19"].Value)=="")
			{
				urijrs.Fields["商品番号"].Value=null;
			}
			else
			{
				urijrs.Fields["商品番号"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信19"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信20"].Value)=="")
			{
				urijrs.Fields["商品名"].Value=null;
			}
			else
			{
				urijrs.Fields["商品名"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信20"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信21"].Value)=="")
			{
				urijrs.Fields["単価"].Value=null;
			}
			else
			{
				urijrs.Fields["単価"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信21"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信22"].Value)=="")
			{
				urijrs.Fields["単価消費税"].Value=null;
			}
			else
			{
				urijrs.Fields["単価消費税"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信22"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信23"].Value)=="")
			{
				urijrs.Fields["数量"].Value=null;
			}
			else
			{
				urijrs.Fields["数量"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信23"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信24"].Value)=="")
			{
				urijrs.Fields["小計"].Value=null;
			}
			else
			{
				urijrs.Fields["小計"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信24"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信25"].Value)=="")
			{
				urijrs.Fields["小計消費税"].Value=null;
			}
			else
			{
				urijrs.Fields["小計消費税"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信25"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信26"].Value)=="")
			{
				urijrs.Fields["税込小計"].Value=null;
			}
			else
			{
				urijrs.Fields["税込小計"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信26"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信27"].Value)=="")
			{
				urijrs.Fields["単位"].Value=null;
			}
			else
			{
				urijrs.Fields["単位"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信27"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信28"].Value)=="")
			{
				urijrs.Fields["備考"].Value=null;
			}
			else
			{
				urijrs.Fields["備考"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信28"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信29"].Value)=="")
			{
				urijrs.Fields["残数"].Value=null;
			}
			else
			{
				urijrs.Fields["残数"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信29"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信30"].Value)=="")
			{
				urijrs.Fields["取引方法"].Value=null;
			}
			else
			{
				urijrs.Fields["取引方法"].Value=System.Convert.ToInt16(jyusin_trnrs.Fields["受信30"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信31"].Value)=="")
			{
				urijrs.Fields["計上フラグ"].Value=null;
			}
			else
			{
				urijrs.Fields["計上フラグ"].Value=System.Convert.ToInt16(jyusin_trnrs.Fields["受信31"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信32"].Value)=="")
			{
				urijrs.Fields["その他１"].Value=null;
			}
			else
			{
				urijrs.Fields["その他１"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信32"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信33"].Value)=="")
			{
				urijrs.Fields["その他２"].Value=null;
			}
			else
			{
				urijrs.Fields["その他２"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信33"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信34"].Value)=="")
			{
				urijrs.Fields["その他３"].Value=null;
			}
			else
			{
				urijrs.Fields["その他３"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信34"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信35"].Value)=="")
			{
				urijrs.Fields["その他４"].Value=null;
			}
			else
			{
				urijrs.Fields["その他４"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信35"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信36"].Value)=="")
			{
				urijrs.Fields["仕入単価"].Value=null;
			}
			else
			{
				urijrs.Fields["仕入単価"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信36"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信37"].Value)=="")
			{
				urijrs.Fields["仕入単価消費税"].Value=null;
			}
			else
			{
				urijrs.Fields["仕入単価消費税"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信37"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信38"].Value)=="")
			{
				urijrs.Fields["仕入小計"].Value=null;
			}
			else
			{
				urijrs.Fields["仕入小計"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信38"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信39"].Value)=="")
			{
				urijrs.Fields["仕入小計消費税"].Value=null;
			}
			else
			{
				urijrs.Fields["仕入小計消費税"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信39"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信40"].Value)=="")
			{
				urijrs.Fields["仕入税込小計"].Value=null;
			}
			else
			{
				urijrs.Fields["仕入税込小計"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信40"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信41"].Value)=="")
			{
				urijrs.Fields["税区分"].Value=null;
			}
			else
			{
				urijrs.Fields["税区分"].Value=System.Convert.ToInt16(jyusin_trnrs.Fields["受信41"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信42"].Value)=="")
			{
				urijrs.Fields["請求区分"].Value=null;
			}
			else
			{
				urijrs.Fields["請求区分"].Value=System.Convert.ToInt16(jyusin_trnrs.Fields["受信42"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信43"].Value)=="")
			{
				urijrs.Fields["入金区分"].Value=null;
			}
			else
			{
				urijrs.Fields["入金区分"].Value=System.Convert.ToInt16(jyusin_trnrs.Fields["受信43"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信44"].Value)=="")
			{
				urijrs.Fields["入金時伝票番号"].Value=null;
			}
			else
			{
				urijrs.Fields["入金時伝票番号"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信44"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信45"].Value)=="")
			{
				urijrs.Fields["入金時システム伝票番号"].Value=null;
			}
			else
			{
				urijrs.Fields["入金時システム伝票番号"].Value=System.Convert.ToInt64(jyusin_trnrs.Fields["受信45"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信46"].Value)=="")
			{
				urijrs.Fields["消費税固定売上"].Value=null;
			}
			else
			{
				urijrs.Fields["消費税固定売上"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信46"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信47"].Value)=="")
			{
				urijrs.Fields["消費税固定税額"].Value=null;
			}
			else
			{
				urijrs.Fields["消費税固定税額"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信47"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信48"].Value)=="")
			{
				urijrs.Fields["ポイント"].Value=null;
			}
			else
			{
				urijrs.Fields["ポイント"].Value=System.Convert.ToInt64(jyusin_trnrs.Fields["受信48"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信49"].Value)=="")
			{
				urijrs.Fields["消費税率"].Value=null;
			}
			else
			{
				urijrs.Fields["消費税率"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信49"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信50"].Value)=="")
			{
				urijrs.Fields["消費税固定売上仕"].Value=null;
			}
			else
			{
				urijrs.Fields["消費税固定売上仕"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信50"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信51"].Value)=="")
			{
				urijrs.Fields["消費税固定税額仕"].Value=null;
			}
			else
			{
				urijrs.Fields["消費税固定税額仕"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信51"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信52"].Value)=="")
			{
				urijrs.Fields["入力画面"].Value=null;
			}
			else
			{
				urijrs.Fields["入力画面"].Value=System.Convert.ToInt16(jyusin_trnrs.Fields["受信52"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信53"].Value)=="")
			{
				urijrs.Fields["受注数初期"].Value=null;
			}
			else
			{
				urijrs.Fields["受注数初期"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信53"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信54"].Value)=="")
			{
				urijrs.Fields["キーコード"].Value=null;
			}
			else
			{
				urijrs.Fields["キーコード"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信54"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信55"].Value)=="")
			{
				urijrs.Fields["セット商品メイン番号"].Value=null;
			}
			else
			{
				urijrs.Fields["セット商品メイン番号"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信55"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信56"].Value)=="")
			{
				urijrs.Fields["セット商品数量"].Value=null;
			}
			else
			{
				urijrs.Fields["セット商品数量"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信56"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信57"].Value)=="")
			{
				urijrs.Fields["POS預かり金"].Value=null;
			}
			else
			{
				urijrs.Fields["POS預かり金"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信57"].Value);
			}
			if(System.Convert.ToString(jyusin_trnrs.Fields["受信58"].Value)=="")
			{
				urijrs.Fields["入力端末"].Value=null;
			}
			else
			{
				urijrs.Fields["入力端末"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信58"].Value);
			}
			urijrs.Update(0,"14");
			jyusin_trnrs.MoveNext();
		}
		urijrs.Close();
		jyusin_trnrs.Close();
	}


		/// <summary>
		/// Replaces the zaimei rows of one stock slip from records with codes 6 to 10. The first
		/// record supplies the slip number (受信5) and slip type (受信2). The stored zaimei and
		/// submeisai rows for that number are deleted. The records are written back only when the
		/// type is 0, one row each. Nothing happens when the filter matches no records.
		/// </summary>
		public static void 処理_在庫処理()
		{	
		ADODB.Recordset  urijrs=new ADODB.RecordsetClass();
		String ls_syanum="";
		String ls_denkbn="";
		String key_name="";
		String ls_tblnm="";

		// Records are sorted by code, then by 受信6, which holds the line number in this layout.
		string ls_sql="select * from jyushin where (受信1='6' or 受信1='7' or 受信1='8' or 受信1='9' or 受信1='10') order by 受信1 asc,受信6 asc";
		jyusin_trnrs.CursorLocation=ADODB.CursorLocationEnum.adUseClient;
		jyusin_trnrs.Open(ls_sql,jyusin_set_mcn,ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockReadOnly,0);
		if(false==jyusin_trnrs.EOF)
		{	ls_denkbn=System.Convert.ToString(jyusin_trnrs.Fields["受信1"].Value);
			// Val turns a blank or non-numeric slip number into "0", so the delete below always
			// gets digits.
			ls_syanum=Val(jyusin_trnrs.Fields["受信5"].Value);
			// ls_denkbn ends up holding 受信2, the slip type tested below.
			ls_denkbn=System.Convert.ToString(jyusin_trnrs.Fields["受信2"].Value);
			string delsql="delete from zaimei where 在庫伝票番号="+ls_syanum;
			urijrs.Open(delsql,uridata_cn,ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockOptimistic,0);
			short kubun=System.Convert.ToInt16(jyusin_trnrs.Fields["受信1"].Value);
			string fillsql="delete from submeisai where 対象データー区分="+System.Convert.ToString(kubun);
			fillsql+=" and システム伝票番号="+System.Convert.ToString(ls_syanum);
			urijrs.Open(fillsql,uridata_cn,ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockOptimistic,0);
			// Only slip type 0 inserts; any other type leaves the slip with no zaimei rows.
			if("0"==ls_denkbn)
			{
				urijrs.Open("zaimei",uridata_cn,ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockOptimistic,0);
				while(false==jyusin_trnrs.EOF)
				{
					urijrs.AddNew(0,null);
					// key_name and ls_tblnm pair a received field with its zaimei column. This
					// layout differs from the sales one: 受信5 is the stock slip number and 受信7 the
					// processing date.
					key_name="受信1";
					ls_tblnm="データー区分";
					if(System.Convert.ToString(jyusin_trnrs.Fields[key_name].Value)=="")
					{
						urijrs.Fields[ls_tblnm].Value=null;
					}
					else
					{
						urijrs.Fields[ls_tblnm].Value=System.Convert.ToInt16(jyusin_trnrs.Fields[key_name].Value);
					}
					key_name="受信2";
					ls_tblnm="伝票区分";
					// The slip type column is set to 0 for every row instead of being copied from
					// 受信2.
					urijrs.Fields[ls_tblnm].Value=0;

					key_name="受信3";
					ls_tblnm="データー作成日時";
					if(System.Convert.ToString(jyusin_trnrs.Fields[key_name].Value)=="")
					{
						urijrs.Fields[ls_tblnm].Value=null;
					}
					else
					{
						urijrs.Fields[ls_tblnm].Value=System.Convert.ToString(jyusin_trnrs.Fields[key_name].Value);
					}
					key_name="受信4";
					ls_tblnm="データー最終更新日時";
					if(System.Convert.ToString(jyusin_trnrs.Fields[key_name].Value)=="")
					{
						urijrs.Fields[ls_tblnm].Value=null;
					}
					else
					{
						urijrs.Fields[ls_tblnm].Value=System.Convert.ToString(jyusin_trnrs.Fields[key_name].Value);
					}
					key_name="受信5";
					ls_tblnm="在庫伝票番号";
					if(System.Convert.ToString(jyusin_trnrs.Fields[key_name].Value)=="")
					{
						urijrs.Fields[ls_tblnm].Value=null;
					}
					else
					{
						urijrs.Fields[ls_tblnm].Value=System.Convert.ToInt64(jyusin_trnrs.Fields[key_name].Value);
					}
					key_name="受信6";
					ls_tblnm="行番号";
					if(System.Convert.ToString(jyusin_trnrs.Fields[key_name].Value)=="")
					{
						urijrs.Fields[ls_tblnm].Value=null;
					}
					else
					{
						urijrs.Fields[ls_tblnm].Value=System.Convert.ToInt16(jyusin_trnrs.Fields[key_name].Value);
					}
					key_name="受信7";
					ls_tblnm="処理日付";
					if(System.Convert.ToString(jyusin_trnrs.Fields[key_name].Value)=="")
					{
						urijrs.Fields[ls_tblnm].Value=null;
					}
					else
					{
						urijrs.Fields[ls_tblnm].Value=System.Convert.ToInt64(jyusin_trnrs.Fields[key_name].Value);
					}
					key_name="受信8";
					ls_tblnm="社員番号";
					if(System.Convert.ToString(jyusin_trnrs.Fields[key_name].Value)=="")
					{
						urijrs.Fields[ls_tblnm].Value=null;
					}
					else
					{
						urijrs.Fields[ls_tblnm].Value=System.Convert.ToString(jyusin_trnrs.Fields[key_name].Value);
					}
					key_name="受信9";
					ls_tblnm="社員名";
					if(System.Convert.ToString(jyusin_trnrs.Fields[key_name].Value)=="")
					{
						urijrs.Fields[ls_tblnm].Value=null;
					}
					else
					{
						urijrs.Fields[ls_tblnm].Value=System.Convert.ToString(jyusin_trnrs.Fields[key_name].Value);
					}
					key_name="受信10";
					ls_tblnm="商品番号";
					if(System.Convert.ToString(jyusin_trnrs.Fields[key_name].Value)=="")
					{
						urijrs.Fields[ls_tblnm].Value=null;
					}
					else
					{
						urijrs.Fields[ls_tblnm].Value=System.Convert.ToString(jyusin_trnrs.Fields[key_name].Value);
					}
					key_name="受信11";
					ls_tblnm="商品名";
					if(System.Convert.ToString(jyusin_trnrs.Fields[key_name].Value)=="")
					{
						urijrs.Fields[ls_tblnm].Value=null;
					}
					else
					{
						urijrs.Fields[ls_tblnm].Value=System.Convert.ToString(jyusin_trnrs.Fields[key_name].Value);
					}
					key_name="受信12";
					ls_tblnm="数量";
					if(System.Convert.ToString(jyusin_trnrs.Fields[key_name].Value)=="")
					{
						urijrs.Fields[ls_tblnm].Value=null;
					}
					else
					{
						urijrs.Fields[ls_tblnm].Value=System.Convert.ToDouble(jyusin_trnrs.Fields[key_name].Value);
					}
					key_name="受信13";
					ls_tblnm="金額";
					if(System.Convert.ToString(jyusin_trnrs.Fields[key_name].Value)=="")
					{
						urijrs.Fields[ls_tblnm].Value=null;
					}
					else
					{
						urijrs.Fields[ls_tblnm].Value=System.Convert.ToDouble(jyusin_trnrs.Fields[key_name].Value);
					}
					key_name="受信14";
					ls_tblnm="合計";
					if(System.Convert.ToString(jyusin_trnrs.Fields[key_name].Value)=="")
					{
						urijrs.Fields[ls_tblnm].Value=null;
					}
					else
					{
						urijrs.Fields[ls_tblnm].Value=System.Convert.ToDouble(jyusin_trnrs.Fields[key_name].Value);
					}
					key_name="受信15";
					ls_tblnm="備考";
					if(System.Convert.ToString(jyusin_trnrs.Fields[key_name].Value)=="")
					{
						urijrs.Fields[ls_tblnm].Value=null;
					}
					else
					{
						urijrs.Fields[ls_tblnm].Value=System.Convert.ToString(jyusin_trnrs.Fields[key_name].Value);
					}
					urijrs.Update(0,jyusin_trnrs.Fields["受信1"].Value);
					jyusin_trnrs.MoveNext();
				}
				urijrs.Close();
			}
		}
		// Closed whether or not any rows were written.
		jyusin_trnrs.Close();

	}


		/// <summary>
		/// Applies point records (codes 55 to 59) to pointmei in the separate point database, one
		/// record at a time. Each record first deletes rows by its point slip number. For code 59
		/// it instead deletes all of the customer's rows with a processing date up to 受信4. A record
		/// with slip type 0 is then inserted through an INSERT statement built from its fields.
		/// </summary>
		public static void 処理_ポイント処理()
		{	
			ADODB.Connection ccn=new ADODB.ConnectionClass();
			ADODB.Recordset  cjrs=new ADODB.RecordsetClass();
		string sql="";

		// The query orders records by 受信5, the point slip number; the Sort below then regroups
		// them by code.
		sql="select * from jyushin where 受信1='55' or 受信1='56' or 受信1='57' or 受信1='58' or 受信1='59'order by 受信5 asc";
		jyusin_trnrs.CursorLocation=ADODB.CursorLocationEnum.adUseClient;
		jyusin_trnrs.Open(sql,jyusin_set_mcn,ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockReadOnly,0);
		if(false==jyusin_trnrs.BOF)
		{
			jyusin_trnrs.MoveFirst();
		}
		jyusin_trnrs.Sort="受信1 asc";
		// Point rows live in point.mdb under g_svpath, so this handler opens its own connection
		// instead of using uridata_cn.
		ccn.Open(f_dbpro("point"),"","",0);
		short kubun=4;
		short denkubun=0;
		string	sudt="";
		long    username=0;
		long	tsysnm=0;
		string  tokai="";
		long	pntno=0;
		long	bflsno=0;
		string	bco="";
		string	note="";


		while(false==jyusin_trnrs.EOF)
		{
			// Val maps blanks to "0" before ToInt16 and ToInt64, so empty numeric fields become 0
			// instead of throwing; read_string maps empty text fields to an empty string.
			kubun=System.Convert.ToInt16(Val(jyusin_trnrs.Fields["受信1"].Value));
			denkubun=System.Convert.ToInt16(Val(jyusin_trnrs.Fields["受信2"].Value));
			sudt=read_string(jyusin_trnrs.Fields["受信3"].Value);
			// username holds 受信4 and is written to 処理日付. For code 59 it is also the cutoff date.
			username=System.Convert.ToInt64(Val(jyusin_trnrs.Fields["受信4"].Value));
			tsysnm=System.Convert.ToInt64(Val(jyusin_trnrs.Fields["受信5"].Value));
			tokai=read_string(jyusin_trnrs.Fields["受信6"].Value);
			pntno=System.Convert.ToInt64(Val(jyusin_trnrs.Fields["受信7"].Value));
			bco=read_string(jyusin_trnrs.Fields["受信8"].Value);
			bflsno=System.Convert.ToInt64(Val(jyusin_trnrs.Fields["受信9"].Value));
			note=read_string(jyusin_trnrs.Fields["受信10"].Value);
			// The default delete removes this point slip's rows, so a resent slip replaces the old
			// one instead of adding to it.
			string cls_name="delete * from pointmei where ポイント伝票番号="+System.Convert.ToString(tsysnm);
			// Code 59 deletes by customer and date: it removes that customer's rows whose 処理日付 is
			// less than or equal to the number in 受信4.
			if(59==kubun)
			{	cls_name="delete * from pointmei where 処理日付<="+System.Convert.ToString(username)+" and 顧客番号='"+tokai.Replace("'","''")+"'";
			}
			cjrs.Open(cls_name,ccn,ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockOptimistic,0);
			// Only slip type 0 inserts; other types leave just the effect of the delete.
			if(0==denkubun)
			{	cls_name="INSERT INTO pointmei (データー区分,伝票区分,データー最終更新日時,処理日付,ポイント伝票番号,顧客番号,ポイント数,備考,対象システム売買番号,入力端末)";
				cls_name+=" VALUES (";
				cls_name+=System.Convert.ToString(kubun)+",";
				cls_name+="0,";
				cls_name+="'"+System.Convert.ToString(sudt).Replace("'","''")+"',";
				cls_name+=System.Convert.ToString(username)+",";
				cls_name+=System.Convert.ToString(tsysnm)+",";
				cls_name+="'"+System.Convert.ToString(tokai).Replace("'","''")+"',";
				cls_name+=System.Convert.ToString(pntno)+",";
				cls_name+="'"+System.Convert.ToString(bco).Replace("'","''")+"',";
				cls_name+=System.Convert.ToString(bflsno)+",";
				cls_name+="'"+System.Convert.ToString(note).Replace("'","''")+"'";
				cls_name+=")";
				cjrs.Open(cls_name,ccn,ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockOptimistic,0);
			}
			jyusin_trnrs.MoveNext();
		}
		jyusin_trnrs.Close();
		

		}

		public static void 処理_入金更新処理()
		{	
		}

		public static void 処理_日計表処理()
		{	
		}

		public static void 処理_レシート預処理()
		{
		ADODB.Recordset  urijrs=new ADODB.RecordsetClass();
		string yipnm="pos_siharai";
		string ls_kubunsrc="(受信1='41')";
		// Sorted by date, receipt number and line, so the first record is the lowest line of the
		// earliest receipt.
		string ls_sql="select * from jyushin where "+ls_kubunsrc+" order by 受信2 asc,受信4 asc,受信5 asc";
		jyusin_trnrs.CursorLocation=ADODB.CursorLocationEnum.adUseClient;
		jyusin_trnrs.Open(ls_sql,jyusin_set_mcn,ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockReadOnly,0);
		// Val turns blanks into "0", so each conversion gets a number even for empty fields. A
		// first record has to exist for these reads.
		long ln_ymd=System.Convert.ToInt64(Val(jyusin_trnrs.Fields["受信2"].Value));
		int ln_hkbn=System.Convert.ToInt16(Val(jyusin_trnrs.Fields["受信3"].Value));
		long ln_tsysno=System.Convert.ToInt64(Val(jyusin_trnrs.Fields["受信4"].Value));
		int ln_gyo=System.Convert.ToInt16(Val(jyusin_trnrs.Fields["受信5"].Value));
		long ln_sihano=System.Convert.ToInt64(Val(jyusin_trnrs.Fields["受信6"].Value));
		double dn_kin=System.Convert.ToDouble(Val(jyusin_trnrs.Fields["受信7"].Value));
		long ln_upymd=System.Convert.ToInt64(Val(jyusin_trnrs.Fields["受信8"].Value));
		string delsql="delete from pos_siharai where システム売買番号="+System.Convert.ToString(ln_tsysno);
		urijrs.Open(delsql,uridata_cn,ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockOptimistic,0);
		// When the first line is 1 with method 0 and amount 0, the method returns after the
		// delete, so the receipt ends up with no payment rows.
		if(1==ln_gyo && 0==ln_sihano && 0==dn_kin)
		{	jyusin_trnrs.Close();
			return;
		}
		urijrs.Open(yipnm,uridata_cn,ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockOptimistic,0);
		while(false==jyusin_trnrs.EOF)
		{	ln_ymd=System.Convert.ToInt64(Val(jyusin_trnrs.Fields["受信2"].Value));
			ln_hkbn=System.Convert.ToInt16(Val(jyusin_trnrs.Fields["受信3"].Value));
			ln_tsysno=System.Convert.ToInt64(Val(jyusin_trnrs.Fields["受信4"].Value));
			ln_gyo=System.Convert.ToInt16(Val(jyusin_trnrs.Fields["受信5"].Value));
			ln_sihano=System.Convert.ToInt64(Val(jyusin_trnrs.Fields["受信6"].Value));
			dn_kin=System.Convert.ToDouble(Val(jyusin_trnrs.Fields["受信7"].Value));
			ln_upymd=System.Convert.ToInt64(Val(jyusin_trnrs.Fields["受信8"].Value));
			// AddNew with a field name and value creates the row with 日付 already set; Update
			// passes the same pair before saving.
			urijrs.AddNew("日付",ln_ymd);
			urijrs.Fields["販売区分"].Value=ln_hkbn;
			urijrs.Fields["システム売買番号"].Value=ln_tsysno;
			urijrs.Fields["行列番号"].Value=ln_gyo;
			urijrs.Fields["支払方法番号"].Value=ln_sihano;
			urijrs.Fields["金額"].Value=dn_kin;
			urijrs.Fields["更新日付"].Value=ln_upymd;
			urijrs.Update("日付",ln_ymd);
			jyusin_trnrs.MoveNext();
		}
		urijrs.Close();
		jyusin_trnrs.Close();
		}

		/// <summary>
		/// Sets 請求日付 on stored hamimei rows from codes 1020 and 1021, one UPDATE per record. 1020
		/// targets データー区分 4 rows and 1021 targets 14. Rows are matched by システム予約番号 = 受信3, and 請求日付
		/// is set to 受信4. Nothing is inserted or deleted.
		/// </summary>
		public static void 処理_納品日入力()
		{	
		ADODB.Recordset  urijrs=new ADODB.RecordsetClass();
		string yipnm="hamimei";
		// Records come ordered by 受信2; the Sort below keeps that same order on the client side.
		string ls_sql="select * from jyushin where (受信1='1020' or 受信1='1021') order by 受信2 asc";
		jyusin_trnrs.CursorLocation=ADODB.CursorLocationEnum.adUseClient;
		jyusin_trnrs.Open(ls_sql,jyusin_set_mcn,ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockReadOnly,0);
		if(false==jyusin_trnrs.BOF)
		{
			jyusin_trnrs.MoveFirst();
		}
		jyusin_trnrs.Sort="受信2 asc";
		string ls_ymd="";
		string ls_yyoyaku="";
		string ls_kbn="4";
		while(false==jyusin_trnrs.EOF)
		{	ls_ymd=Val(jyusin_trnrs.Fields["受信4"].Value);
			ls_yyoyaku=Val(jyusin_trnrs.Fields["受信3"].Value);
			ls_kbn="4";
			// The code is compared as text after Val, which returns the original digits, so 1020
			// compares as "1020".
			if("1020"==Val(jyusin_trnrs.Fields["受信1"].Value))
			{ ls_kbn="4";
			}
			if("1021"==Val(jyusin_trnrs.Fields["受信1"].Value))
			{ ls_kbn="14";
			}
			if(""!=ls_ymd && null!=ls_ymd && ""!=ls_yyoyaku && null!=ls_yyoyaku)
			{
				// For example, 受信1 1021, 受信3 500 and 受信4 N give: update hamimei set 請求日付=N where
				// データー区分=14 and システム予約番号=500.
				string  seiql="update "+yipnm+" set 請求日付="+ls_ymd+" where データー区分="+ls_kbn+" and システム予約番号="+ls_yyoyaku;
				urijrs.Open(seiql,uridata_cn,ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockOptimistic,0);
			}
			jyusin_trnrs.MoveNext();
		}
		jyusin_trnrs.Close();
		}

		/// <summary>
		/// Replaces the seikyu_no rows for one invoice number from code 50 records. The first
		/// record's 受信5 selects the rows to delete. Every record is then appended, with 受信2 to 受信8
		/// mapped onto partner, issue time, closing date, invoice number, target slip, amount and
		/// spare sequence.
		/// </summary>
		public static void 処理_請求書番号()
		{	
			ADODB.Recordset  urijrs=new ADODB.RecordsetClass();
			ADODB.Recordset  delrs=new ADODB.RecordsetClass();
		String yipnm="seikyu_no";
		string ls_sql="select * from jyushin where (受信1='50') order by 受信2 asc";
		jyusin_trnrs.CursorLocation=ADODB.CursorLocationEnum.adUseClient;
		jyusin_trnrs.Open(ls_sql,jyusin_set_mcn,ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockReadOnly,0);
		// Read without Val, so the first record has to hold a numeric 受信5.
		long ln_seykbn=System.Convert.ToInt64(jyusin_trnrs.Fields["受信5"].Value);
		string fillsql="delete from "+yipnm+" where 請求書番号="+System.Convert.ToString(ln_seykbn);
		// A separate recordset runs the delete, which leaves urijrs free to open the table below.
		delrs.Open(fillsql,uridata_cn,ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockOptimistic,0);
		if(false==jyusin_trnrs.BOF)
		{
			jyusin_trnrs.MoveFirst();
		}
		jyusin_trnrs.Sort="受信2 asc";

		urijrs.Open(yipnm,uridata_cn,ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockOptimistic,0);
		while(false==jyusin_trnrs.EOF)
				{
				urijrs.AddNew(0,null);
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信2"].Value)=="")
				{
					urijrs.Fields["取引先番号"].Value=null;
				}
				else
				{
					urijrs.Fields["取引先番号"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信2"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信3"].Value)=="")
				{
					urijrs.Fields["発行年月日時間"].Value=null;
				}
				else
				{
					urijrs.Fields["発行年月日時間"].Value=System.Convert.ToString(jyusin_trnrs.Fields["受信3"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信4"].Value)=="")
				{
					urijrs.Fields["請求締年月日"].Value=null;
				}
				else
				{
					urijrs.Fields["請求締年月日"].Value=System.Convert.ToInt64(jyusin_trnrs.Fields["受信4"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信5"].Value)=="")
				{
					urijrs.Fields["請求書番号"].Value=null;
				}
				else
				{
					urijrs.Fields["請求書番号"].Value=System.Convert.ToInt64(jyusin_trnrs.Fields["受信5"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信6"].Value)=="")
				{
					urijrs.Fields["対象システム売買番号"].Value=null;
				}
				else
				{
					urijrs.Fields["対象システム売買番号"].Value=System.Convert.ToInt64(jyusin_trnrs.Fields["受信6"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信7"].Value)=="")
				{
					urijrs.Fields["請求金額"].Value=null;
				}
				else
				{
					urijrs.Fields["請求金額"].Value=System.Convert.ToDouble(jyusin_trnrs.Fields["受信7"].Value);
				}
				if(System.Convert.ToString(jyusin_trnrs.Fields["受信8"].Value)=="")
				{
					urijrs.Fields["予備連番"].Value=null;
				}
				else
				{
					urijrs.Fields["予備連番"].Value=System.Convert.ToInt64(jyusin_trnrs.Fields["受信8"].Value);
				}
				urijrs.Update(0,jyusin_trnrs.Fields["受信2"].Value);
				jyusin_trnrs.MoveNext();
			}
			urijrs.Close();
			jyusin_trnrs.Close();
		}

		/// <summary>
		/// Rewrites submeisai rows from code 51 records, one row per record. Each record names a
		/// target kind (受信2) and a slip number (受信3), and the stored submeisai rows for that pair
		/// are deleted. A new row is then added with データー区分 51, the two timestamps, the input user,
		/// and 項目1 to 項目10 taken from 受信7 to 受信16.
		/// </summary>
		public static void 処理_サブ明細ファイル()
		{
		ADODB.Recordset  urijrs=new ADODB.RecordsetClass();
		string ls_sql="select * from jyushin where 受信1='51' order by 受信1 asc";
		jyusin_trnrs.CursorLocation=ADODB.CursorLocationEnum.adUseClient;
		jyusin_trnrs.Open(ls_sql,jyusin_set_mcn,ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockReadOnly,0);
		if(false==jyusin_trnrs.BOF)
		{
			jyusin_trnrs.MoveFirst();
		}
		jyusin_trnrs.Sort="受信1 asc";
		string ls_kubun="";
		string ls_tsysbn="";
		long ln_tsysnm=0;
		string kcd_wkc="";
		string kcd_wknm="";
		long kauname=0;
		string ls_knm1="";
		string ls_knm2="";
		string ls_knm3="";
		string ls_knm4="";
		string ls_knm5="";
		string ls_knm6="";
		string ls_knm7="";
		string ls_knm8="";
		string ls_knm9="";
		string ls_knm10="";
		string torikesql="";
		while(false==jyusin_trnrs.EOF)
		{	ls_kubun=Val(jyusin_trnrs.Fields["受信1"].Value);

			// Matches every record the query returns, since Val gives back "51" for a 51 in 受信1.
			if("51"==ls_kubun)
			{	ls_tsysbn=Val(jyusin_trnrs.Fields["受信2"].Value);
				ln_tsysnm=System.Convert.ToInt64(Val(jyusin_trnrs.Fields["受信3"].Value));
				kcd_wkc=Val(jyusin_trnrs.Fields["受信4"].Value);
				kcd_wknm=Val(jyusin_trnrs.Fields["受信5"].Value);
				kauname=System.Convert.ToInt64(Val(jyusin_trnrs.Fields["受信6"].Value));
				ls_knm1=System.Convert.ToString(jyusin_trnrs.Fields["受信7"].Value);
				ls_knm2=System.Convert.ToString(jyusin_trnrs.Fields["受信8"].Value);
				ls_knm3=System.Convert.ToString(jyusin_trnrs.Fields["受信9"].Value);
				ls_knm4=System.Convert.ToString(jyusin_trnrs.Fields["受信10"].Value);
				ls_knm5=System.Convert.ToString(jyusin_trnrs.Fields["受信11"].Value);
				ls_knm6=System.Convert.ToString(jyusin_trnrs.Fields["受信12"].Value);
				ls_knm7=System.Convert.ToString(jyusin_trnrs.Fields["受信13"].Value);
				ls_knm8=System.Convert.ToString(jyusin_trnrs.Fields["受信14"].Value);
				ls_knm9=System.Convert.ToString(jyusin_trnrs.Fields["受信15"].Value);
				ls_knm10=System.Convert.ToString(jyusin_trnrs.Fields["受信16"].Value);

				// ls_tsysbn goes in as digits after Val. For example, target kind 1 and slip 500
				// delete the submeisai rows with 対象データー区分 1 and システム伝票番号 500 before the new row is
				// added.
				torikesql="delete from submeisai where 対象データー区分="+ls_tsysbn+" and システム伝票番号="+System.Convert.ToString(ln_tsysnm);
				urijrs.Open(torikesql,uridata_cn,ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockOptimistic,0);

				// The table is opened and closed for each record, because the delete above leaves
				// urijrs closed.
				urijrs.Open("submeisai",uridata_cn,ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockOptimistic,0);
				// AddNew sets データー区分 to 51 as it creates the row.
				urijrs.AddNew("データー区分",51);
				urijrs.Fields["対象データー区分"].Value=System.Convert.ToInt16(ls_tsysbn);
				urijrs.Fields["システム伝票番号"].Value=System.Convert.ToInt64(ln_tsysnm);
				urijrs.Fields["データー作成日時"].Value=System.Convert.ToString(kcd_wkc);
				urijrs.Fields["データー最終更新日時"].Value=System.Convert.ToString(kcd_wknm);
				urijrs.Fields["入力ユーザー"].Value=System.Convert.ToInt64(kauname);
				urijrs.Fields["項目1"].Value=System.Convert.ToString(ls_knm1);
				urijrs.Fields["項目2"].Value=System.Convert.ToString(ls_knm2);
				urijrs.Fields["項目3"].Value=System.Convert.ToString(ls_knm3);
				urijrs.Fields["項目4"].Value=System.Convert.ToString(ls_knm4);
				urijrs.Fields["項目5"].Value=System.Convert.ToString(ls_knm5);
				urijrs.Fields["項目6"].Value=System.Convert.ToString(ls_knm6);
				urijrs.Fields["項目7"].Value=System.Convert.ToString(ls_knm7);
				urijrs.Fields["項目8"].Value=System.Convert.ToString(ls_knm8);
				urijrs.Fields["項目9"].Value=System.Convert.ToString(ls_knm9);
				urijrs.Fields["項目10"].Value=System.Convert.ToString(ls_knm10);
				urijrs.Update("データー区分",51);
				urijrs.Close();
			}
			jyusin_trnrs.MoveNext();
		}
		jyusin_trnrs.Close();
		}




		/// <summary>
		/// Rewrites the simekanri row for the closing date that a transaction date falls into. It
		/// reads 締日 from kokyaku (get_flg 0) or siiresaki (any other value) for partner get_tsysno,
		/// and uses 31 when the partner is missing. It then derives a yyyymmdd closing date from
		/// get_ymd, deletes any simekanri row with the same kind, date and day, and inserts a fresh
		/// one. get_ymd is read as yyyymmdd and needs at least eight digits.
		/// </summary>
		public static void 掛更新処理(int get_flg,string get_tsysno,string get_ymd)
		{	//区分	get_flg {0:得意先取引..1:仕入先取引合計}
			//取引先番号 get_tsysno
			//取引日付	 get_ymd

		ADODB.Recordset  trorrs=new ADODB.RecordsetClass();	
		ADODB.Recordset	  delrs=new ADODB.RecordsetClass();	
		int ln_simebbi=0;
		long ln_simgt=0;
		string ls_sql="";
		if(0==get_flg)
		{
			// Quotes in the partner number are doubled, so it stays a single SQL literal.
			ls_sql="select 締日 from kokyaku where 顧客番号='"+read_string(get_tsysno).Replace("'","''")+"'";
		}
		else
		{
			ls_sql="select 締日 from siiresaki where 仕入先番号='"+read_string(get_tsysno).Replace("'","''")+"'";
		}
		trorrs.CursorLocation=ADODB.CursorLocationEnum.adUseClient;
		trorrs.Open(ls_sql,uridata_cn,ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockReadOnly,0);
		// With no matching partner row, the 31 branch below is used.
		if(false==trorrs.EOF)
		{	ln_simebbi=System.Convert.ToInt16(trorrs.Fields["締日"].Value);
		}
		else
		{ ln_simebbi=31;
		}
		trorrs.Close();
		
		// Closing day 31 stands for month end and stays 31 in every month, so yyyymm15 gives
		// yyyymm31.
		if(31==ln_simebbi)
		{	ln_simgt=System.Convert.ToInt64(System.Convert.ToString(get_ymd).Substring(0,6)+"31");
		}
		else
		{	int ln_wk1=System.Convert.ToInt32(System.Convert.ToString(get_ymd).Substring(0,6));
			// Digits 7 and 8 of get_ymd give the day of the month.
			int ln_wk2=System.Convert.ToInt32(System.Convert.ToString(get_ymd).Substring(6,2));
			// A day after the closing day belongs to the next month's closing: closing day 20 with
			// day 25 moves yyyymm forward by one.
			if(ln_wk2>ln_simebbi)
			{	ln_wk1=ln_wk1+1;
				// Adding 1 to December gives month 13. Adding 88 more rolls yyyy13 over to the
				// next year's 01, because 13 + 88 = 101.
				if("13"==System.Convert.ToString(ln_wk1).Substring(4,2))
				{	ln_wk1=ln_wk1+88;
				}
			}
			// Appends the closing day as the last two digits, so day 5 gives yyyymm05 and the
			// result keeps eight digits.
			ln_simgt=System.Convert.ToInt64(ln_wk1*100+ln_simebbi);
		}

		string sql="";
		// 締日 in the delete is parsed back from digits 7 and 8 of the computed date, so it always
		// equals the day part of 締年月日.
		sql=" delete from simekanri where 区分="+System.Convert.ToString(get_flg)
					+" and 締年月日 ="+System.Convert.ToString(ln_simgt)
					+" and 締日 ="+System.Convert.ToString(System.Convert.ToInt16(System.Convert.ToString(ln_simgt).Substring(6,2)));
		delrs.CursorLocation=ADODB.CursorLocationEnum.adUseClient;
		delrs.Open(sql,uridata_cn,ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockOptimistic,0);

		trorrs.Open("simekanri",uridata_cn,ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockOptimistic,0);
		// After each call, exactly one simekanri row exists for this kind and closing date;
		// calling again for the same slip just rewrites it.
		trorrs.AddNew("締年月日",ln_simgt);
		trorrs.Fields["締日"].Value=ln_simebbi;
		trorrs.Fields["区分"].Value=get_flg;
		trorrs.Update("区分",get_flg);
		trorrs.Close();
		}


		/// <summary>
		/// Reads a string value from a per-user registry key and returns it, or an empty string
		/// when the value is missing. If the key itself is missing, OpenSubKey returns null and the
		/// GetValue call throws. The catch then creates the key, stores an empty value under the
		/// name and returns an empty string.
		/// </summary>
		public static string レジ取得(string get_rename)
		{
			string ls_reatai="";
			Microsoft.Win32.RegistryKey rk;
			rk=Microsoft.Win32.Registry.CurrentUser;
			rk=rk.OpenSubKey(@"software\altevia\hanbai\200");
			try
			{
				// Convert.ToString of a missing value (null) gives an empty string, so that case
				// needs no catch.
				ls_reatai=System.Convert.ToString(rk.GetValue(get_rename));//キーからバリューを取り出す
				rk.Close();
			}
			catch
			{
				Microsoft.Win32.RegistryKey rk1;
				rk1=Microsoft.Win32.Registry.CurrentUser;
				rk1=rk1.CreateSubKey(@"software\altevia\hanbai\200");
				rk1.SetValue(get_rename,"");//キー
				rk1.Close();
				ls_reatai="";
			}
			
			return	ls_reatai;

		}


		/// <summary>
		/// Writes a string value under the same key, creating the key first if it does not exist
		/// yet.
		/// </summary>
		public static void レジ登録(string put_rename,string put_atai)
		{
			Microsoft.Win32.RegistryKey rk;
			rk=Microsoft.Win32.Registry.CurrentUser;
			rk=rk.CreateSubKey(@"software\altevia\hanbai\200");
			rk.SetValue(put_rename,put_atai);//キー
			rk.Close();
		}

		public static string Val(object get_atai)
		{
			string ls_return=System.Convert.ToString(get_atai);
			if(""==ls_return || null==ls_return)
			{	return "0";
			}
			ls_return=ls_return.Replace(",","");
			try
			{
				double dn_wk=System.Convert.ToDouble(get_atai);
			}
			catch
			{	ls_return="0";
			}
			return ls_return;
		}
		/// <summary>
		/// Turns a field value into text. DBNull and null become an empty string; any other value
		/// gets its Convert.ToString form.
		/// </summary>
		public static string read_string(object get_atai)
		{
			string ls_return=System.Convert.ToString(get_atai);
			if(null==ls_return)
			{	ls_return="";
			}
			return ls_return;
		
		}



	}
}
