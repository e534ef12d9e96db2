/*
 * Shared state for the point-of-sale form, kept in nested structs whose members are all static.
 * Every value is therefore shared by all ent_pos instances, and a struct instance holds no data of
 * its own. The static constructors give the arrays a fixed size (10 payment slots, 20 receipt
 * amount rows, 30 print lines), so any index at or beyond those limits throws.
 */
using System.Drawing.Printing;
using System.Windows.Forms;

namespace hanbai200
{
	public partial class ent_pos : System.Windows.Forms.Form
	{
		/// <summary>
		/// Four parallel arrays of 10, where one index describes one extra payment across all four:
		/// its kind, method number, amount and point-calculation value.
		/// </summary>
		public struct sonota_siharai
		{
			
			public static string[] 支払種類;
			
			public static long[] 支払方法番号;
			
			public static decimal[] 金額;
			
			public static short[] ポイント計算;
			static sonota_siharai()
			{
				ent_pos.sonota_siharai.支払種類 = new string[10];
				ent_pos.sonota_siharai.支払方法番号 = new long[10];
				ent_pos.sonota_siharai.金額 = new decimal[10];
				ent_pos.sonota_siharai.ポイント計算 = new short[10];
			}
		}
		
		
		/// <summary>
		/// Receipt totals; the two arrays are paired by index across 20 rows, while 請求額, 預り and お釣り
		/// start at 0.
		/// </summary>
		public struct resito_kingaku
		{
			
			public static string[] 支払種類;
			
			public static decimal[] 金額;
			
			public static decimal 請求額;
			
			public static decimal 預り;
			
			public static decimal お釣り;
			static resito_kingaku()
			{
				ent_pos.resito_kingaku.支払種類 = new string[20];
				ent_pos.resito_kingaku.金額 = new decimal[20];
				ent_pos.resito_kingaku.請求額 = new decimal(0);
				ent_pos.resito_kingaku.預り = new decimal(0);
				ent_pos.resito_kingaku.お釣り = new decimal(0);
			}
		}
		
		
		/// <summary>
		/// Every string starts as "" rather than null, so reading a field before it is set gives an
		/// empty string.
		/// </summary>
		public struct ryousyu_atai
		{
			
			public static string 日付;
			
			public static string 金額;
			
			public static string 売上番号;
			
			public static string 顧客番号;
			
			public static string 顧客名;
			
			public static string 正式顧客名;
			static ryousyu_atai()
			{
				ent_pos.ryousyu_atai.日付 = "";
				ent_pos.ryousyu_atai.金額 = "";
				ent_pos.ryousyu_atai.売上番号 = "";
				ent_pos.ryousyu_atai.顧客番号 = "";
				ent_pos.ryousyu_atai.顧客名 = "";
				ent_pos.ryousyu_atai.正式顧客名 = "";
			}
		}
		
		
		/// <summary>
		/// Receipt print lines; the five arrays of 30 are read together by index, each line holding
		/// a kind, left and right text, and left and right positions.
		/// </summary>
		public struct resito_print
		{
			
			public static int[] 種類;
			
			public static string[] 左項目;
			
			public static string[] 右項目;
			
			public static double[] 左位置;
			
			public static double[] 右位置;
			
			public static decimal 請求額;
			
			public static decimal 預り;
			
			public static decimal お釣り;
			static resito_print()
			{
				ent_pos.resito_print.種類 = new int[30];
				ent_pos.resito_print.左項目 = new string[30];
				ent_pos.resito_print.右項目 = new string[30];
				ent_pos.resito_print.左位置 = new double[30];
				ent_pos.resito_print.右位置 = new double[30];
				ent_pos.resito_print.請求額 = new decimal(0);
				ent_pos.resito_print.預り = new decimal(0);
				ent_pos.resito_print.お釣り = new decimal(0);
			}
		}
		
		
		/// <summary>
		/// Both digit counts start at 0 and every string starts as "" until something assigns them.
		/// </summary>
		public struct sonota_set
		{
			
			public static string その他商品番号;
			
			public static string その他顧客番号;
			
			public static string その他顧客名;
			
			public static int 標準外バーコード_商品01_桁数;
			
			public static string 標準外バーコード_商品01_先頭番号;
			
			public static int 標準外バーコード_顧客01_桁数;
			
			public static string 標準外バーコード_顧客01_先頭番号;
			static sonota_set()
			{
				ent_pos.sonota_set.その他商品番号 = "";
				ent_pos.sonota_set.その他顧客番号 = "";
				ent_pos.sonota_set.その他顧客名 = "";
				ent_pos.sonota_set.標準外バーコード_商品01_桁数 = 0;
				ent_pos.sonota_set.標準外バーコード_商品01_先頭番号 = "";
				ent_pos.sonota_set.標準外バーコード_顧客01_桁数 = 0;
				ent_pos.sonota_set.標準外バーコード_顧客01_先頭番号 = "";
			}
		}
		
		
		/// <summary>
		/// There is no static constructor here, so the numbers default to 0 and CustomerCode to
		/// null until assigned.
		/// </summary>
		private struct print_flg
		{
			
			public static int DetailCount;
			
			public static int ji_syurui;
			
			public static int set_su;
			
			public static string CustomerCode;
			
			public static int denset_no;
			
			public static int datakubun;

            public static long sysdenno;
			
			public static int flgend;
			
			public static int page_su;
			
			public static long mei_cunt;
			
			public static int flg_resito_print;
			
			public static int flg_resi_end_no;
		}
	}
}
