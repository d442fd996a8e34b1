/*
 * Checks the counter menu commands that open input dialogs: caption, date format, border size,
 * height and target date, their Cancel paths, and saving a counter that has no file yet. Each test
 * writes counter files, starts the main window, then queues a timer-driven answer before clicking
 * the menu item. The answer has to come first because the click blocks in the dialog's modal loop
 * until the dialog closes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CountdownMax.Tests
{
	public class InputDialogTests : Ui
	{
		[Fact]
		public void TheCounterMenuSetsCaptionFormatBorderHeightAndTarget()
		{
			Write("trip", "Trip", DateTime.Now.AddDays(1));
			var counter = Counters(Start())[0];
			var target = DateTime.Now.AddDays(9).AddHours(2).AddSeconds(30);

			// The typed \n and %sd come back in FullCaption as a line break and the target's short
			// date.
			Answer<TextDialog>(d => { Get<TextBox>(d, "tbResult").Text = "Rome\\n%sd"; Press(d, "OK"); });
			Click(counter, "setCaptionToolStripMenuItem");
			Answer<TextDialog>(d => { Assert.Contains("\n%w = weeks", d.Details); d.Result = "%d days %h hours"; Press(d, "OK"); });
			Click(counter, "setDateFormatToolStripMenuItem");
			Answer<IntegerDialog>(d => { Get<NumericUpDown>(d, "nudResult").Value = 6; Press(d, "OK"); });
			Click(counter, "borderSizeToolStripMenuItem");
			Answer<IntegerDialog>(d => { d.Result = 5; Press(d, "OK"); });
			Click(counter, "setHeightToolStripMenuItem");
			Answer<DateDialog>(d => { Get<DateTimePicker>(d, "dtpDate").Value = target; Press(d, "OK"); });
			Click(counter, "setTargetDateToolStripMenuItem");
			Pump(800);

			// The target is 9 days 2 hours 30 seconds ahead. By this check only a few seconds have
			// passed, so "%d days %h hours" still reads 9 days 2 hours.
			Assert.Equal("Rome" + Environment.NewLine + target.ToShortDateString() + "\r\n9 days 2 hours", counter.FullCaption);
			Assert.Equal(6, counter.BorderSize);
			Assert.Equal(10, counter.CounterHeight);
			Assert.Equal(target, counter.TargetDate);
			// Accepted changes leave the counter marked unsaved.
			Assert.False(counter.Saved);
		}

		[Fact]
		public void CancelChangesNothing()
		{
			var target = DateTime.Now.AddDays(1);
			Write("trip", "Trip", target);
			var counter = Counters(Start())[0];

			Answer<TextDialog>(d => { d.Result = "Rome"; Press(d, "Cancel"); });
			Click(counter, "setCaptionToolStripMenuItem");
			Answer<IntegerDialog>(d => { d.Result = 50; Press(d, "Cancel"); });
			Click(counter, "setHeightToolStripMenuItem");
			Answer<DateDialog>(d => { d.SelectedDateTime = target.AddDays(1); Press(d, "Cancel"); });
			Click(counter, "setTargetDateToolStripMenuItem");

			Assert.Equal("Trip", counter.Caption);
			Assert.NotEqual(50, counter.CounterHeight);
			Assert.Equal(target, counter.TargetDate);
			Assert.True(counter.Saved);
		}

		[Fact]
		public void SaveCounterAsksANameForACounterWithoutFileAndRetriesATakenOne()
		{
			Write("trip", "Trip", DateTime.Now.AddDays(1));
			var counter = new CountdownControl("") { Caption = "New", TargetDate = DateTime.Now.AddDays(2), DateFormat = "%d" };
			counter.Saved = false;
			Answer<TextDialog>(d =>
			{
				d.Result = "trip";
				AnswerMessage("OK");
				// Entering the taken name "trip" brings up a message and then a second name dialog
				// offering "trip1". The slash in "our/party" becomes an underscore in the file
				// name. Both answers are queued before OK is pressed, so their timers are already
				// running when those windows open.
				Answer<TextDialog>(again => { Assert.Equal("trip1", again.Result); again.Result = "our/party"; Press(again, "OK"); });
				Press(d, "OK");
			});

			Click(counter, "saveCounterToolStripMenuItem");

			Assert.Equal(Path.Combine(Folder, "our_party.count.xml"), counter.Filename);
			Assert.Equal("New", new CountdownControl(counter.Filename).Caption);
			Assert.True(counter.Saved);
		}
	}
}
