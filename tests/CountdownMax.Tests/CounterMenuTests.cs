/*
 * Drives a counter's context menu and the main form's menu with scripted dialog answers and checks
 * what each command changes. Most tests build one counter with One, which writes its file, starts
 * the main form and pumps messages before handing the counter back. The tests then compare
 * FullCaption, clipboard contents, colors, alignment, visibility, files on disk and which form
 * holds the counter.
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
	public class CounterMenuTests : Ui
	{
		static CountdownControl One(string format, DateTime target, string caption = "Trip")
		{
			Write("trip", caption, target, format);
			var counter = Counters(Start())[0];
			Pump(800);
			return counter;
		}

		[Fact]
		public void TheCounterShowsTheTimeLeftInItsFormat()
		{
			// The target is 17 days, 5 h, 30 min and 30 s away: the 17 days split into 2 weeks and
			// 3 days, and after pumping fewer than 30 seconds remain, so only the leading 2 of the
			// seconds is checked.
			var target = DateTime.Now.AddDays(17).AddHours(5).AddMinutes(30).AddSeconds(30);
			var counter = One("%w w %d d %h h %m m %s s", target, "%t|%sd|%st\\nleft");
			// In the caption, %t, %sd and %st become the target's full date, short date and short
			// time, and the typed \n becomes a line break; the time left follows on a line of its
			// own.
			Assert.StartsWith(target + "|" + target.ToShortDateString() + "|" + target.ToShortTimeString() + Environment.NewLine + "left\r\n2 w 3 d 5 h 30 m 2", counter.FullCaption);

			// With no %w in the format, %d counts all 17 days rather than what is left after whole
			// weeks, and the format change marks the counter unsaved.
			counter.DateFormat = "%d d";
			Click(counter, "showCaptionToolStripMenuItem");
			Pump(800);
			Assert.Equal("17 d", counter.FullCaption);
			Assert.False(counter.Saved);

			// For a target 3 days and 1 hour past, the result is -1 week and 4 days, that is -7 +
			// 4 = -3 days, with the hour dropped.
			counter.TargetDate = DateTime.Now.AddDays(-3).AddHours(-1);
			counter.DateFormat = "%w w %d d";
			Pump(800);
			Assert.Equal("-1 w 4 d", counter.FullCaption);
		}

		[Fact]
		public void CopyTextAndCopyAsImage()
		{
			// Three days ahead shows as 2 days once the counter updates, since only whole days
			// count; the copied text joins caption and time with a colon.
			var counter = One("%d days", DateTime.Now.AddDays(3));

			Click(counter, "copyTextToolStripMenuItem");
			Assert.Equal("Trip: 2 days", Clipboard.GetText());
			counter.DateFormat = "";
			Click(counter, "showCaptionToolStripMenuItem");
			Pump(800);
			Click(counter, "copyTextToolStripMenuItem");
			Assert.Equal("Trip: 2 days", Clipboard.GetText());

			Click(counter, "copyCounterAsImageToolStripMenuItem");
			Assert.True(Clipboard.ContainsImage());
		}

		[Fact]
		public void ColorsAndFontComeFromTheirDialogs()
		{
			var counter = One("%d", DateTime.Now.AddDays(3));
			var font = new Font("DejaVu Serif", 14f, FontStyle.Italic);

			AnswerColor(Color.Red);
			Click(counter, "fontColorToolStripMenuItem");
			AnswerColor(Color.Blue);
			Click(counter, "backgroundColorToolStripMenuItem");
			AnswerColor(Color.Lime);
			Click(counter, "borderColorToolStripMenuItem");
			AnswerCommon<FontDialog>(d => d.Font = font);
			Click(counter, "fontToolStripMenuItem");

			Assert.Equal(Color.Red.ToArgb(), counter.ForegroundColor.ToArgb());
			Assert.Equal(Color.Blue.ToArgb(), counter.BackgroundColor.ToArgb());
			Assert.Equal(Color.Lime.ToArgb(), counter.BorderColor.ToArgb());
			Assert.Equal(font, counter.LabelFont);
			Assert.False(counter.Saved);
		}

		[Fact]
		public void BackgroundImageIsChosenAlignedAndCleared()
		{
			var counter = One("%d", DateTime.Now.AddDays(3));
			var picture = Path.Combine(Folder, "pic.png");
			// For a 30 by 80 picture, the label shows it at its full 80-pixel height, and
			// automatic height sets the counter to 82.
			new Bitmap(30, 80).Save(picture);
			var label = Get<Label>(counter, "lOut");

			AnswerFile(picture);
			Click(counter, "chooseToolStripMenuItem");
			Assert.Equal(picture, counter.BackgroundPicture);
			Assert.Equal(80, label.Image.Height);

			// Apply sets the alignment at once, and a later Cancel keeps what was applied.
			Answer<AlignmentDialog>(a =>
			{
				Get<Button>(a, "bbottomleft").PerformClick();
				Press(a, "Apply");
				Assert.Equal(ContentAlignment.BottomLeft, counter.ImageAlignment);
				Press(a, "Cancel");
			});
			Click(counter, "alignToolStripMenuItem");
			Assert.Equal(ContentAlignment.BottomLeft, counter.ImageAlignment);

			Click(counter, "autoHeightToolStripMenuItem");
			Assert.Equal(82, counter.CounterHeight);

			Click(counter, "clearToolStripMenuItem");
			Assert.Equal("", counter.BackgroundPicture);
			Assert.Null(label.Image);
		}

		[Fact]
		public void TextAlignmentAppliesAndOk()
		{
			var counter = One("%d", DateTime.Now.AddDays(3));

			// Apply shows TopRight straight away, but the choice made before OK is the one that
			// stays.
			Answer<AlignmentDialog>(a =>
			{
				Get<Button>(a, "btopright").PerformClick();
				Press(a, "Apply");
				Assert.Equal(ContentAlignment.TopRight, counter.TextAlignment);
				Get<Button>(a, "bbottomcenter").PerformClick();
				Press(a, "OK");
			});
			Click(counter, "textAlignToolStripMenuItem");

			Assert.Equal(ContentAlignment.BottomCenter, counter.TextAlignment);
			Assert.False(counter.Saved);
		}

		[Fact]
		public void RemoveDeletesTheCounterAndItsFileOnlyAfterYes()
		{
			var path = Write("party", "Party", DateTime.Now.AddDays(2));
			// Everything up to the exit runs inside OwnThread, so the file check after it sees
			// what is left once the form has exited.
			OwnThread(() =>
			{
				var counter = One("%d", DateTime.Now.AddDays(3));
				var form = (CountdownForm)counter.ParentForm;
				var party = Counters(form).Find(c => c.Caption == "Party");

				// Answering No keeps both the counter and its file; after Yes both are gone, and a
				// later Save all does not write the file back.
				AnswerMessage("No");
				Click(party, "removeToolStripMenuItem");
				Assert.Contains(party, Counters(form));
				Assert.True(File.Exists(path));

				party.Saved = false;
				AnswerMessage("Yes");
				Click(party, "removeToolStripMenuItem");
				Assert.DoesNotContain(party, Counters(form));
				Assert.False(File.Exists(path));

				counter.Saved = false;
				Click(form, "saveAllToolStripMenuItem");
				Assert.False(File.Exists(path));
				AnswerMessage("Yes");
				Click(form, "exitToolStripMenuItem");
			});
			Assert.False(File.Exists(path));
		}

		[Fact]
		public void HideCounterCountersSubmenuAndShowAll()
		{
			Write("party", "Party", DateTime.Now.AddDays(2));
			var counter = One("%d", DateTime.Now.AddDays(3));
			var form = (CountdownForm)counter.ParentForm;
			var party = Counters(form).Find(c => c.Caption == "Party");
			// The main menu holds an item for the counter, found by its Tag, and its check mark
			// follows the counter's visibility.
			var partyItem = (ToolStripMenuItem)Items(form.ContextMenuStrip.Items).Single(i => i.Tag == party);
			Assert.True(partyItem.Checked);

			Click(party, "hideCounterToolStripMenuItem");
			Assert.False(party.Visible);
			Assert.False(partyItem.Checked);
			Assert.False(party.Saved);

			// Mono's ToolStripMenuItem leaves CheckOnClick alone on an item with a submenu; .NET checks it first.
			partyItem.Checked = true;
			partyItem.PerformClick();
			Assert.True(party.Visible);

			Click(party, "hideCounterToolStripMenuItem");
			Click(counter, "hideCounterToolStripMenuItem");
			Click(form, "showAllToolStripMenuItem");
			Assert.True(party.Visible && counter.Visible);
		}

		[Fact]
		public void SeparateWindowAndBackKeepsItsPositionInTheFile()
		{
			var counter = One("%d", DateTime.Now.AddDays(3));
			var form = (CountdownForm)counter.ParentForm;

			// A separate window takes the counter out of the main form's counters and is listed in
			// counterForms; saving then stores that window's location in the file.
			Click(counter, "separateWindowToolStripMenuItem");
			var window = counter.ParentForm;
			Assert.NotSame(form, window);
			Assert.Equal(new[] { window }, form.counterForms);
			Assert.Empty(Counters(form));
			window.Location = new Point(300, 200);
			Click(counter, "saveCounterToolStripMenuItem");
			Assert.Equal(new Point(300, 200), new CountdownControl(counter.Filename).SeparateWindowLocation);

			var label = Get<Label>(counter, "lOut");
			// OnMouseDoubleClick is protected, so reflection raises the double-click on the label;
			// this puts the counter back in the main form and disposes its window.
			typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(label, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0) });
			Assert.Same(form, counter.ParentForm);
			Assert.Empty(form.counterForms);
			Assert.True(window.IsDisposed);
			Assert.False(counter.SeparateWindow);
		}
	}
}
