/*
 * Covers making a counter through the NewCountdown dialog, both from the window menu and from the
 * prompt shown at start when the folder holds no counter. Fill sets every field, picks two colors
 * through queued color-dialog answers and presses OK. The tests then check the shown counter, its
 * checked menu entry and the file it wrote.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CountdownMax.Tests
{
	public class NewCountdownTests : Ui
	{
		static void Fill(NewCountdown d, string caption, DateTime target, string file)
		{
			Get<TextBox>(d, "tbCaption").Text = caption;
			Get<DateTimePicker>(d, "dtpTargetDate").Value = target;
			Get<TextBox>(d, "tbFilename").Text = file;
			// Each color answer is queued just before its button click, because the ColorDialog
			// opens modally inside that click.
			AnswerColor(Color.Navy);
			Get<Button>(d, "bFontColor").PerformClick();
			AnswerColor(Color.Yellow);
			Get<Button>(d, "bBackgroundColor").PerformClick();
			Get<NumericUpDown>(d, "nudBorderSize").Value = 3;
			Press(d, "OK");
		}

		[Fact]
		public void NewCountdownMakesAShownCounterAndItsFile()
		{
			Write("trip", "Trip", DateTime.Now.AddDays(1));
			var form = Start();
			var target = DateTime.Now.AddDays(5).AddHours(1).AddSeconds(30);

			Answer<NewCountdown>(d => Fill(d, "Party", target, "our/party"));
			Click(form, "newCountdownToolStripMenuItem");
			Pump(800);

			var counter = Assert.Single(Counters(form), c => c.Caption == "Party");
			// 5 days 1 hour 30 seconds ahead reads 5d 1h 0m. Only the prefix is checked, since the
			// seconds keep counting down.
			Assert.StartsWith("Party\r\n5d 1h 0m ", counter.FullCaption);
			Assert.Equal(Color.Navy.ToArgb(), counter.ForegroundColor.ToArgb());
			Assert.Equal(Color.Yellow.ToArgb(), counter.BackgroundColor.ToArgb());
			Assert.Equal(3, counter.BorderSize);
			Assert.True(counter.Saved);
			Assert.True(((ToolStripMenuItem)Items(form.ContextMenuStrip.Items).Single(i => i.Tag == counter)).Checked);
			var loaded = new CountdownControl(Path.Combine(Folder, "our_party.count.xml"));
			Assert.Equal(target, loaded.TargetDate);
			Assert.Equal(Color.Yellow.ToArgb(), loaded.BackgroundColor.ToArgb());
			Assert.Equal(3, loaded.BorderSize);

			Answer<NewCountdown>(d => Press(d, "Cancel"));
			Click(form, "newCountdownToolStripMenuItem");
			// Cancel adds neither a counter nor a file, so only Trip and Party remain.
			Assert.Equal(2, Counters(form).Count);
			Assert.Equal(2, Directory.GetFiles(Folder).Length);
		}

		[Fact]
		public void WithNoCounterTheStartOffersOneAndShowsTheWindowWithIt()
		{
			// Queued before Start, because with an empty folder start asks a Yes/No question, and
			// Yes opens the NewCountdown dialog.
			AnswerMessage("Yes");
			Answer<NewCountdown>(d => Fill(d, "First", DateTime.Now.AddDays(2), "first"));

			var form = Start();

			Assert.Equal("First", Assert.Single(Counters(form)).Caption);
			Assert.True(new CountdownControl(Path.Combine(Folder, "first.count.xml")).Visible);
			Assert.True(form.Visible);
		}
	}
}
