using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CountdownMax.Tests
{
	/// <summary>
	/// Drives the program as a user would: the real CountdownForm loaded from files beside the start
	/// path, its real menu items, and each modal dialog answered from a timer once it opens.
	/// </summary>
	public abstract class Ui : IDisposable
	{
		public static string Folder => Path.Combine(Application.StartupPath, "countdowns");
		public static string SettingsFile => Path.Combine(Application.StartupPath, "settings.xml");
		static readonly List<System.Windows.Forms.Timer> answers = new List<System.Windows.Forms.Timer>();

		protected Ui()
		{
			Clean();
			Directory.CreateDirectory(Folder);
		}

		public void Dispose()
		{
			answers.ForEach(t => t.Dispose());
			answers.Clear();
			foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
			Clean();
		}

		static void Clean()
		{
			if (Directory.Exists(Folder)) Directory.Delete(Folder, true);
			File.Delete(SettingsFile);
		}

		/// <summary>Saves a counter file through CountdownControl.Save, as the program does.</summary>
		public static string Write(string name, string caption, DateTime target, string format = "%dd %hh %mm %ss")
		{
			var c = new CountdownControl("") { Caption = caption, ShowCaption = true, TargetDate = target, DateFormat = format, BorderSize = 1 };
			c.Filename = Path.Combine(Folder, name + ".count.xml");
			c.Save();
			return c.Filename;
		}

		/// <summary>Creates the main window as Main does and shows it, which loads settings and counters.</summary>
		public static CountdownForm Start()
		{
			var form = new CountdownForm();
			typeof(CountdownForm).Assembly.GetType("CountdownMax.Program").GetField("mainForm").SetValue(null, form);
			form.Show();
			Pump(50);
			return form;
		}

		public static List<CountdownControl> Counters(CountdownForm form) => form.pCounters.Controls.OfType<CountdownControl>().ToList();

		public static T Get<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

		public static string Title(CountdownForm form) => Get<Label>(form, "l_Title").Text;

		/// <summary>Clicks the menu item of that name in a counter's rcMenu or the window's mainMenu.</summary>
		public static void Click(ToolStrip menu, string name) => Items(menu.Items).Single(i => i.Name == name).PerformClick();

		/// <summary>Every item of a menu and its submenus, but for the counters' own menus under Counters...</summary>
		public static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items) => items.Cast<ToolStripItem>().SelectMany(i =>
			new[] { i }.Concat(i is ToolStripMenuItem m && !(m.Tag is CountdownControl) ? Items(m.DropDownItems) : Enumerable.Empty<ToolStripItem>()));

		public static void Click(CountdownControl counter, string name) => Click(counter.rcMenu, name);

		public static void Click(CountdownForm form, string name) => Click(form.ContextMenuStrip, name);

		/// <summary>Lets the counters tick and the window handle what is queued.</summary>
		public static void Pump(int ms)
		{
			var end = DateTime.Now.AddMilliseconds(ms);
			do
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
			while (DateTime.Now < end);
		}

		/// <summary>Answers the next open form that fits, once, from a timer running in the modal loop.</summary>
		public static void Answer(Func<Form, bool> which, Action<Form> answer)
		{
			var timer = new System.Windows.Forms.Timer { Interval = 50 };
			answers.Add(timer);
			timer.Tick += (s, e) =>
			{
				var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && which(f));
				if (dialog == null) return;
				timer.Stop();
				answer(dialog);
			};
			timer.Start();
		}

		public static void Answer<T>(Action<T> answer) where T : Form => Answer(f => f is T, f => answer((T)f));

		/// <summary>Presses a button of each MessageBox that opens, in turn.</summary>
		public static void AnswerMessage(params string[] buttons) => AnswerMessage(null, buttons);

		static void AnswerMessage(Form answered, string[] buttons) => Answer(f => f.GetType().Name == "MessageBoxForm" && f != answered, f =>
		{
			Press(f, buttons[0]);
			if (buttons.Length > 1) AnswerMessage(f, buttons.Skip(1).ToArray());
		});

		/// <summary>Answers a ColorDialog, FontDialog or OpenFileDialog: set fills it, then OK or Open.</summary>
		public static void AnswerCommon<T>(Action<T> set, Action<Form> fill = null) where T : CommonDialog
		{
			Answer(f => f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) is T, f =>
			{
				var dialog = (T)f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
				set(dialog);
				fill?.Invoke(f);
				Press(f, dialog is OpenFileDialog ? "Open" : "OK");
			});
		}

		public static void AnswerColor(System.Drawing.Color color) => AnswerCommon<ColorDialog>(d => d.Color = color);

		/// <summary>Answers an OpenFileDialog by typing a path into its file name box.</summary>
		public static void AnswerFile(string path) => AnswerCommon<OpenFileDialog>(d => { }, f => Descendants(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path);

		public static void Press(Form form, string text) => Descendants(form).OfType<Button>().First(b => b.Text.Replace("&", "") == text).PerformClick();

		static IEnumerable<Control> Descendants(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(Descendants(k)));

		/// <summary>Runs a test on a thread of its own, for the tests whose Exit ends that thread's message loop.</summary>
		public static void OwnThread(Action test)
		{
			Exception error = null;
			var thread = new Thread(() => { try { test(); } catch (Exception e) { error = e; } });
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			thread.Join();
			if (error != null) throw new Exception("failed on its own thread", error);
		}
	}
}
