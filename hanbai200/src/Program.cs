/*
 * Starts the application by showing the splash form, then the st_set form when
 * clfun.g_kihon.first_flg is 1, then the main form unless that flag has reached 9 or more. Each
 * Application.Run blocks until its form closes, so the flag these checks read is whatever the
 * earlier forms left in it.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace hanbai200
{
	static class Program
	{
		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new SplashForm());
			
			// A flag of 1 shows st_set before the main form; st_set may change the flag, so the
			// next check reads its new value.
			if (clfun.g_kihon.first_flg == 1)
			{
				Application.Run(new st_set());
			}
			
			// A value of 9 or more skips the main form entirely, so the process ends once Main
			// returns.
			if (clfun.g_kihon.first_flg >= 9)
			{
				Application.Exit();
			}
			else
			{
                Application.Run(new main());
			}
		}
	}

	class cl_tablesetting
	{
		/// <summary>
		/// Seeds the tax, wareki and syou_tani tables through one ADODB connection, reusing a
		/// single Recordset that is closed and reopened for each table, then shows a message when
		/// done.
		/// </summary>
		public static void dataupdate()
		{
			ADODB.Connection cn = new ADODB.Connection();
			ADODB.Recordset re = new ADODB.Recordset();
			string kk2 = Convert.ToString(clfun.f_dbpro("uridata"));
			cn.Open(kk2, "", "", 0);
			string cmd = "select * from tax";
			re.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
			re.Open(cmd, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 1);
			
			// AddNew(field, value) creates a record with that field set, and each Update(field,
			// value) writes one more field to that same record.
			re.AddNew("システム税率番号", 1);
			re.Update("消費税名", "消費税5%");
			re.Update("消費税率", 0.05);
			re.Close();
			
			cmd = "select * from wareki";
			re.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
			re.Open(cmd, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 1);
			re.AddNew("開始年月日", 19890108);
			re.Update("終了年月日", 21001231);
			re.Update("和暦名", "平成");
			re.Update("略称", "H");
			
			// Dates are yyyymmdd integers and the ranges adjoin: 昭和 ends at 19890107 and 平成 starts
			// the next day, 19890108.
			re.AddNew("開始年月日", 19261225);
			re.Update("終了年月日", 19890107);
			re.Update("和暦名", "昭和");
			re.Update("略称", "S");
			
			re.AddNew("開始年月日", 19120730);
			re.Update("終了年月日", 19261224);
			re.Update("和暦名", "大正");
			re.Update("略称", "T");
			re.Close();
			
			cmd = "select * from syou_tani";
			re.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
			re.Open(cmd, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 1);
            // Eight unit rows are added, one field each; calling AddNew again saves the pending
            // record before starting the next one.
            re.AddNew("商品単位", "個");

            re.AddNew("商品単位", "枚");

            re.AddNew("商品単位", "本");

            re.AddNew("商品単位", "箱");

            re.AddNew("商品単位", "ｾｯﾄ");

            re.AddNew("商品単位", "台");

            re.AddNew("商品単位", "件");

            re.AddNew("商品単位", "回");

            re.Close();
			
			cn.Close();
			MessageBox.Show("終了");
		}
	}
}
