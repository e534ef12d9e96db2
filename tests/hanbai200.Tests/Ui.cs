using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace hanbai200.Tests
{
	/// <summary>
	/// Drives the program's forms as a user would: starts it like Program.Main, clicks, types,
	/// and answers the message boxes and dialogs it shows (on a timer, so modal loops are served).
	/// </summary>
	static class Ui
	{
		static readonly Type MsgBoxType = typeof(Form).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm");
		const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		/// <summary>Texts of the message boxes shown since the last Start.</summary>
		public static List<string> Messages = new List<string>();
		/// <summary>Answers for the next message boxes; when empty, OK or Yes.</summary>
		public static Queue<DialogResult> Answers = new Queue<DialogResult>();
		/// <summary>Handlers for other forms, by form Name, run once when the form is shown; true when handled.</summary>
		public static Dictionary<string, Func<Form, bool>> OnForm = new Dictionary<string, Func<Form, bool>>();
		/// <summary>Names of the forms that were shown since the last Start.</summary>
		public static List<string> Shown = new List<string>();

		static System.Windows.Forms.Timer timer;
		static HashSet<Form> seen = new HashSet<Form>();

		static void Tick(object s, EventArgs e)
		{
			foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
			{
				if (!f.Visible || seen.Contains(f)) continue;
				if (f.GetType() == MsgBoxType)
				{
					seen.Add(f);
					Messages.Add((string)MsgBoxType.GetField("msgbox_text", Any).GetValue(f));
					var buttons = ((Button[])MsgBoxType.GetField("buttons", Any).GetValue(f)).Where(b => b != null).ToArray();
					DialogResult want = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.None;
					// Mono's message box buttons carry their answer in the text, not in DialogResult.
					Button b1 = buttons.FirstOrDefault(b => b.Text == want.ToString()) ?? buttons.FirstOrDefault(b => b.DialogResult == want)
						?? buttons.FirstOrDefault(b => b.DialogResult == DialogResult.OK || b.DialogResult == DialogResult.Yes) ?? buttons[0];
					f.BeginInvoke((Action)(() => b1.PerformClick()));
					continue;
				}
				if (!Shown.Contains(f.Name)) Shown.Add(f.Name);
				Func<Form, bool> h;
				if (OnForm.TryGetValue(f.Name, out h))
				{
					seen.Add(f);
					f.BeginInvoke((Action)(() => h(f)));
				}
			}
		}

		public static void Reset()
		{
			Messages.Clear(); Answers.Clear(); Shown.Clear(); OnForm.Clear();
			OnForm["st_set"] = f => { Click(Get<Button>(f, "bt_ok")); return true; };
			foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) { if (!f.IsDisposed) f.Dispose(); }
			seen.Clear();
			if (timer != null) timer.Dispose();
			timer = new System.Windows.Forms.Timer { Interval = 30 };
			timer.Tick += Tick;
			timer.Start();
		}

		/// <summary>Starts the program on the data folder tk as Program.Main does; returns main with its home screen.</summary>
		public static main Start(string tk, Action setup = null)
		{
			Reset();
			setup?.Invoke();
			using (var k = Registry.CurrentUser.CreateSubKey(@"software\altevia\hanbai\200")) k.SetValue("lopath", tk);
			clfun.g_kihon.flg_backup = 1;
			Application.Run(new SplashForm());
			if (clfun.g_kihon.first_flg == 1) Application.Run(new st_set());
			if (clfun.g_kihon.first_flg >= 9) return null;
			var m = new main();
			m.Show();
			Pump(() => m.ActiveMdiChild != null);
			Activate(m);
			return m;
		}

		/// <summary>
		/// Makes f the active window, as the user's click does. Xvfb has no window manager to do it,
		/// and the screens place their dialogs from Form.ActiveForm.
		/// </summary>
		public static void Activate(Form f)
		{
			var x11 = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11");
			var hwnd = typeof(Form).Assembly.GetType("System.Windows.Forms.Hwnd");
			IntPtr win = (IntPtr)hwnd.GetProperty("WholeWindow").GetValue(hwnd.GetMethod("ObjectFromHandle").Invoke(null, new object[] { f.Handle }));
			Func<string, IntPtr> get = n => (IntPtr)x11.GetField(n, Any).GetValue(null);
			XChangeProperty(get("DisplayHandle"), get("RootWindow"), get("_NET_ACTIVE_WINDOW"), (IntPtr)33, 32, 0, ref win, 1);
			Pump(null);
		}

		[System.Runtime.InteropServices.DllImport("libX11")]
		static extern int XChangeProperty(IntPtr display, IntPtr w, IntPtr property, IntPtr type, int format, int mode, ref IntPtr data, int n);

		/// <summary>Runs the message loop until cond holds (or ms pass).</summary>
		public static void Pump(Func<bool> cond = null, int ms = 10000)
		{
			var until = DateTime.Now.AddMilliseconds(ms);
			do { Application.DoEvents(); Thread.Sleep(5); }
			while (DateTime.Now < until && (cond == null ? DateTime.Now < until.AddMilliseconds(-ms + 300) : !cond()));
			Application.DoEvents();
		}

		public static T Get<T>(object o, string field) where T : class
		{
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				var f = t.GetField(field, Any);
				if (f != null) return (T)f.GetValue(o);
			}
			var c = (o as Control)?.Controls.Find(field, true).FirstOrDefault();
			return c as T ?? throw new ArgumentException(field);
		}

		/// <summary>Clicks a control (buttons, labels, picture boxes) and serves the loop a moment.</summary>
		public static void Click(Control c)
		{
			if (c is Button) ((Button)c).PerformClick();
			else c.GetType().GetMethod("OnClick", Any, null, new[] { typeof(EventArgs) }, null).Invoke(c, new object[] { EventArgs.Empty });
			Pump(null);
		}

		public static void Click(Form f, string name) => Click(Get<Control>(f, name));

		/// <summary>Presses a key in a control (KeyDown, then KeyPress for Enter).</summary>
		public static void Key(Control c, Keys k)
		{
			Call(c, "OnKeyDown", new KeyEventArgs(k));
			if (k == Keys.Enter) Call(c, "OnKeyPress", new KeyPressEventArgs('\r'));
			Pump(null);
		}

		/// <summary>Focuses a box, types text into it and leaves it with Enter.</summary>
		public static void Type(Control c, string text, bool enter = true)
		{
			Call(c, "OnEnter", EventArgs.Empty);
			c.Text = text;
			if (enter) Key(c, Keys.Enter);
			Call(c, "OnLeave", EventArgs.Empty);
			Pump(null);
		}

		public static void Call(object o, string method, params object[] args)
		{
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				var m = t.GetMethods(Any).FirstOrDefault(x => x.Name == method && x.GetParameters().Length == args.Length);
				if (m != null) { m.Invoke(o, args); return; }
			}
			throw new MissingMethodException(method);
		}

		/// <summary>The MDI child that main shows now.</summary>
		public static Form Child(main m) { Pump(null); return m.MdiChildren.FirstOrDefault(f => f.Visible && !f.IsDisposed); }
	}
}
