/*
 * Exercises the main window's context menu and window behaviour: the transparency slider, the
 * About box, commands applied to every counter at once, and Save all. It also covers options that
 * survive a restart, the unsaved-counter questions on exit, and dragging the window. Tests whose
 * exit ends the message loop run through OwnThread, and a second Start on the test thread then
 * reads back what was kept.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CountdownMax.Tests
{
	public class WindowMenuTests : Ui
	{
		/// <summary>
		/// Calls the protected OnMouse handler named by what, by reflection, with a left-button
		/// event at x, y on that control.
		/// </summary>
		static void Mouse(Control control, string what, int x, int y) =>
			typeof(Control).GetMethod("OnMouse" + what, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });

		[Fact]
		public void SetTransparencyFollowsTheSlider()
		{
			Write("trip", "Trip", DateTime.Now.AddDays(1));
			var form = Start();
			string title = null;

			Answer<SliderPopup>(p =>
			{
				// Full opacity shows as 10 on the slider, and 7 gives an opacity of 0.7. While the
				// popup is open the title shows the transparency; Escape closes the popup and the
				// title returns.
				Assert.Equal(10, p.Value);
				Get<TrackBar>(p, "tbValue").Value = 7;
				title = Title(form);
				typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(p, new object[] { new KeyEventArgs(Keys.Escape) });
			});
			Click(form, "setOpacityToolStripMenuItem");

			Assert.Equal(0.7, form.Opacity, 3);
			Assert.Equal("Transparency: 30%", title);
			Assert.Equal("Countdown MAX!", Title(form));
		}

		[Fact]
		public void AboutShowsNameAndVersion()
		{
			Write("trip", "Trip", DateTime.Now.AddDays(1));
			var form = Start();
			AboutDialog about = null;

			Answer<AboutDialog>(d =>
			{
				about = d;
				Assert.Equal("Countdown MAX!", Get<Label>(d, "lName").Text);
				Assert.Equal("Version " + typeof(CountdownForm).Assembly.GetName().Version, Get<Label>(d, "lVersion").Text);
				Press(d, "OK");
			});
			Click(form, "aboutToolStripMenuItem");

			Assert.False(about.Visible);
		}

		[Fact]
		public void CopyAllTextAndSetAllReachEveryCounter()
		{
			Write("a", "Trip", DateTime.Now.AddDays(2));
			Write("b", "Party", DateTime.Now.AddDays(4));
			var form = Start();
			var font = new Font("DejaVu Serif", 12f);

			Answer<TextDialog>(d => { d.Result = "%d days"; Press(d, "OK"); });
			Click(form, "dateFormatToolStripMenuItem");
			AnswerCommon<FontDialog>(d => d.Font = font);
			Click(form, "fontToolStripMenuItem");
			AnswerColor(Color.Purple);
			Click(form, "fontColorToolStripMenuItem");
			AnswerColor(Color.Orange);
			Click(form, "backgroundColorToolStripMenuItem");
			Click(form, "autosizeHeightToolStripMenuItem");
			Pump(800);
			// Pumping first lets the counters tick with the new format before their text is
			// copied.
			Click(form, "copyCounterTextToolStripMenuItem");

			var text = Clipboard.GetText();
			var gap = Environment.NewLine + Environment.NewLine;
			Assert.Contains("Trip\r\n1 days" + gap, text);
			Assert.Contains("Party\r\n3 days" + gap, text);
			// Trip (2 days ahead) reads 1 days and Party (4 days ahead) reads 3 days. The Party
			// block is one character longer, so the total is twice the Trip block plus 1.
			Assert.Equal(2 * ("Trip\r\n1 days" + gap).Length + 1, text.Length);
			foreach (var c in Counters(form))
			{
				Assert.Equal(font, c.LabelFont);
				Assert.Equal(Color.Purple.ToArgb(), c.ForegroundColor.ToArgb());
				Assert.Equal(Color.Orange.ToArgb(), c.BackgroundColor.ToArgb());
				Assert.False(c.Saved);
			}
			// After autosize height, the client area holds exactly the title plus every counter.
			Assert.Equal(form.ClientSize.Height, Counters(form).Sum(c => c.Height) + Get<Label>(form, "l_Title").Height);

			// Moving each counter to its own window leaves the copied text unchanged.
			foreach (var c in Counters(form)) Click(c, "separateWindowToolStripMenuItem");
			Click(form, "copyCounterTextToolStripMenuItem");
			Assert.Equal(text, Clipboard.GetText());
		}

		[Fact]
		public void SaveAllSavesEveryCounter()
		{
			Write("a", "Trip", DateTime.Now.AddDays(2));
			Write("b", "Party", DateTime.Now.AddDays(4));
			var form = Start();
			foreach (var c in Counters(form)) c.Caption += "!";
			// Only one counter is flagged unsaved, yet both files get the new caption.
			Counters(form)[0].Saved = false;

			Click(form, "saveAllToolStripMenuItem");

			Assert.Equal(new[] { "Party!", "Trip!" }, Directory.GetFiles(Folder).Select(f => new CountdownControl(f).Caption).OrderBy(c => c));
			Assert.True(Counters(form).All(c => c.Saved));
			Assert.False(Items(form.ContextMenuStrip.Items).Single(i => i.Name == "saveAllToolStripMenuItem").Enabled);
		}

		[Fact]
		public void WindowOptionsAreKeptAcrossARestart()
		{
			Write("a", "Trip", DateTime.Now.AddDays(2));
			Size size = Size.Empty;
			OwnThread(() =>
			{
				var form = Start();
				Click(form, "keepOnTopToolStripMenuItem");
				Click(form, "lockWindowSizeToolStripMenuItem");
				Click(form, "displayScrollbarsToolStripMenuItem");
				form.Height = 300;
				Click(form, "autosizeToolStripMenuItem");
				// Autosize moves the height away from the 300 set just before.
				Assert.NotEqual(300, form.Height);
				size = form.Size;
				Click(form, "exitToolStripMenuItem");
			});

			var again = Start();

			Assert.True(again.TopMost);
			Assert.Equal(FormBorderStyle.None, again.FormBorderStyle);
			Assert.True(again.pCounters.AutoScroll);
			Assert.Equal(size, again.Size);
		}

		[Fact]
		public void ExitAsksAboutEachUnsavedCounter()
		{
			Write("a", "Trip", DateTime.Now.AddDays(2));
			Write("b", "Party", DateTime.Now.AddDays(4));
			OwnThread(() =>
			{
				var form = Start();
				var counters = Counters(form);
				foreach (var c in counters) { c.Caption += "!"; c.Saved = false; }
				form.Location = new Point(77, 66);

				// Cancel on the first unsaved-counter question stops the exit. The window stays,
				// and settings.xml does not get the new X.
				AnswerMessage("Cancel");
				Click(counters[0], "exitToolStripMenuItem");
				Assert.True(form.Visible);
				Assert.DoesNotContain("<X>77</X>", File.ReadAllText(SettingsFile));

				// Yes and No answer the two questions in turn, so exactly one file ends up with a
				// caption ending in "!". The completed exit writes X = 77.
				AnswerMessage("Yes", "No");
				Click(form, "exitToolStripMenuItem");
				Assert.True(form.IsDisposed);
			});

			var captions = Directory.GetFiles(Folder).Select(f => new CountdownControl(f).Caption).OrderBy(c => c).ToArray();
			Assert.Single(captions, c => c.EndsWith("!"));
			Assert.Contains("<X>77</X>", File.ReadAllText(SettingsFile));
		}

		[Fact]
		public void DraggingTheTitleOrACounterMovesTheWindow()
		{
			Write("a", "Trip", DateTime.Now.AddDays(2));
			var form = Start();
			form.Location = new Point(100, 100);

			var title = Get<Label>(form, "l_Title");
			Mouse(title, "Down", 5, 5);
			Mouse(title, "Move", 25, 15);
			// Dragging the title from (5, 5) to (25, 15) moves the window by (20, 10).
			Assert.Equal(new Point(120, 110), form.Location);

			var label = Get<Label>(Counters(form)[0], "lOut");
			Mouse(label, "Down", 10, 10);
			Mouse(label, "Move", 0, 40);
			// On a counter's label, dragging from (10, 10) to (0, 40) moves the window by (-10,
			// 30) from (120, 110).
			Assert.Equal(new Point(110, 140), form.Location);
		}
	}
}
