/*
 * Checks that the all-in-one options dialog starts from the counter's current values and applies
 * only what was edited on OK. On Cancel it must leave the counter untouched and still marked
 * saved.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace CountdownMax.Tests
{
	public class OptionsTests : Ui
	{
		[Fact]
		public void AllOptionsAppliesWhatWasChanged()
		{
			var target = DateTime.Now.AddDays(2);
			Write("trip", "Trip", target);
			var counter = Counters(Start())[0];
			var font = counter.LabelFont;

			Answer<CountdownOptions>(d =>
			{
				Assert.Equal("Trip", Get<TextBox>(d, "tbCaption").Text);
				Get<TextBox>(d, "tbCaption").Text = "Rome";
				Get<TextBox>(d, "tbDateFormat").Text = "%d days";
				Get<NumericUpDown>(d, "nudBorderSize").Value = 5;
				AnswerColor(Color.Green);
				Get<Button>(d, "bBorderColor").PerformClick();
				// The alignment dialog opens from a click inside the options dialog, so its answer
				// is queued first and runs in that nested modal loop.
				Answer<AlignmentDialog>(a => { Get<Button>(a, "btopright").PerformClick(); Press(a, "OK"); });
				Get<Button>(d, "bTextAlignment").PerformClick();
				Press(d, "OK");
			});
			Click(counter, "optionsDialogToolStripMenuItem");
			Pump(800);

			// A target 2 days ahead, minus the seconds already gone, gives 1 whole day for "%d
			// days".
			Assert.Equal("Rome\r\n1 days", counter.FullCaption);
			Assert.Equal(5, counter.BorderSize);
			Assert.Equal(Color.Green.ToArgb(), counter.BorderColor.ToArgb());
			Assert.Equal(ContentAlignment.TopRight, counter.TextAlignment);
			// Only the text alignment was picked, so image alignment, target date and font keep
			// their earlier values.
			Assert.Equal(ContentAlignment.MiddleCenter, counter.ImageAlignment);
			Assert.Equal(target, counter.TargetDate);
			Assert.Equal(font, counter.LabelFont);
			Assert.False(counter.Saved);
		}

		[Fact]
		public void CancelChangesNothing()
		{
			Write("trip", "Trip", DateTime.Now.AddDays(2));
			var counter = Counters(Start())[0];

			Answer<CountdownOptions>(d => { Get<TextBox>(d, "tbCaption").Text = "Rome"; Press(d, "Cancel"); });
			Click(counter, "optionsDialogToolStripMenuItem");

			Assert.Equal("Trip", counter.Caption);
			Assert.True(counter.Saved);
		}
	}
}
