using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace hanbai200.Tests
{
	public class StartTests
	{
		[Fact]
		public void FirstStartRunsSetupThenMainAndSecondStartGoesStraightToMain()
		{
			string tk = TestEnv.NewTk();
			main m = Ui.Start(tk);
			Assert.NotNull(m);
			Assert.Contains("st_set", Ui.Shown);
			Assert.IsType<info>(Ui.Child(m));
			string uri = TestEnv.Db(tk, "uridata");
			Assert.Contains(TestEnv.Rows(uri, "select 和暦名 from wareki"), r => (string)r["和暦名"] == "平成");
			Assert.NotEmpty(TestEnv.Rows(uri, "select * from tax"));
			Assert.NotEmpty(TestEnv.Rows(uri, "select * from syou_tani"));
			m.Close();

			m = Ui.Start(tk);
			Assert.NotNull(m);
			Assert.DoesNotContain("st_set", Ui.Shown);
			Assert.IsType<info>(Ui.Child(m));
			m.Close();
		}
	}
}
