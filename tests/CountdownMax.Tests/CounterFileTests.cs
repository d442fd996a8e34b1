/*
 * Round-trips counters through their .count.xml files and the revert command. One test sets every
 * option on a new counter, saves it while it sits in a positioned form, and reads it back through
 * the constructor. Another shows that a file without the .count.xml ending is not loaded. The last
 * edits a loaded counter through its menu and then reverts it.
 */
using System;
using System.Drawing;
using System.IO;
using Xunit;

namespace CountdownMax.Tests
{
	public class CounterFileTests : Ui
	{
		[Fact]
		public void SaveWritesEveryOptionAndTheConstructorReadsItBack()
		{
			// The bytes go to pic.png so that BackgroundPicture names a file that exists.
			File.WriteAllBytes(Path.Combine(Folder, "pic.png"), Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNk+M9QDwADhgGAWjR9awAAAABJRU5ErkJggg=="));
			var saved = new CountdownControl("")
			{
				Caption = "Two\\nlines",
				ShowCaption = false,
				TargetDate = new DateTime(2031, 5, 6, 7, 8, 9),
				DateFormat = "%w %d",
				CounterHeight = 77,
				LabelFont = new Font("DejaVu Serif", 15f, FontStyle.Bold | FontStyle.Italic),
				ForegroundColor = Color.FromArgb(1, 2, 3),
				BackgroundColor = Color.FromArgb(100, 40, 50, 60),
				BorderColor = Color.FromArgb(7, 8, 9),
				BorderSize = 4,
				BackgroundPicture = Path.Combine(Folder, "pic.png"),
				ImageAlignment = ContentAlignment.BottomRight,
				TextAlignment = ContentAlignment.TopLeft,
				Visible = false,
				Filename = Path.Combine(Folder, "all.count.xml"),
			};
			// The form is placed by hand at (222, 111), and the counter is marked separate while
			// inside it, so the saved file carries that location, which the last assertion checks.
			var window = new System.Windows.Forms.Form { Location = new Point(222, 111), StartPosition = System.Windows.Forms.FormStartPosition.Manual };
			window.Controls.Add(saved);
			saved.SeparateWindow = true;
			window.Show();
			saved.Save();

			var loaded = new CountdownControl(saved.Filename);

			Assert.True(saved.Saved);
			// The caption comes back with its backslash and n as typed, not as a line break.
			Assert.Equal("Two\\nlines", loaded.Caption);
			Assert.False(loaded.ShowCaption);
			Assert.Equal(saved.TargetDate, loaded.TargetDate);
			Assert.Equal("%w %d", loaded.DateFormat);
			Assert.Equal(77, loaded.CounterHeight);
			Assert.Equal(saved.LabelFont, loaded.LabelFont);
			// Colors are compared through ToArgb because Color equality also weighs a color's name
			// and kind; the background's alpha of 100 must survive the round trip too.
			Assert.Equal(saved.ForegroundColor.ToArgb(), loaded.ForegroundColor.ToArgb());
			Assert.Equal(Color.FromArgb(100, 40, 50, 60).ToArgb(), loaded.BackgroundColor.ToArgb());
			Assert.Equal(saved.BorderColor.ToArgb(), loaded.BorderColor.ToArgb());
			Assert.Equal(4, loaded.BorderSize);
			Assert.Equal(saved.BackgroundPicture, loaded.BackgroundPicture);
			Assert.Equal(ContentAlignment.BottomRight, loaded.ImageAlignment);
			Assert.Equal(ContentAlignment.TopLeft, loaded.TextAlignment);
			Assert.False(loaded.Visible);
			Assert.True(loaded.SeparateWindow);
			Assert.Equal(new Point(222, 111), loaded.SeparateWindowLocation);

			// The loaded ShowCaption of false is the state the menu item toggles, so one click
			// turns the caption on.
			Click(loaded, "showCaptionToolStripMenuItem");
			Assert.True(loaded.ShowCaption);
		}

		[Fact]
		public void OnlyFilesEndingInCountXmlAreLoaded()
		{
			var path = Write("trip", "Trip", DateTime.Now.AddDays(1));
			File.Move(path, Path.Combine(Folder, "trip.xml"));

			// A name ending only in .xml gives a counter with no caption and an empty Filename.
			var counter = new CountdownControl(Path.Combine(Folder, "trip.xml"));

			Assert.Null(counter.Caption);
			Assert.Equal("", counter.Filename);
		}

		[Fact]
		public void RevertOptionsBringsBackTheSavedCounter()
		{
			Write("trip", "Trip", new DateTime(2030, 1, 2, 3, 4, 5));
			var counter = Counters(Start())[0];
			var background = counter.BackgroundColor;
			// Each answer is set up before the Click that opens its dialog.
			Answer<TextDialog>(d => { d.Result = "Changed"; Press(d, "OK"); });
			Click(counter, "setCaptionToolStripMenuItem");
			AnswerColor(Color.Red);
			Click(counter, "backgroundColorToolStripMenuItem");
			Assert.Equal("Changed", counter.Caption);
			Assert.False(counter.Saved);

			// Reverting brings back the saved caption and background and marks the counter saved
			// again.
			Click(counter, "revertOptionsToolStripMenuItem");

			Assert.Equal("Trip", counter.Caption);
			Assert.Equal(background, counter.BackgroundColor);
			Assert.True(counter.Saved);

			// A counter made with an empty file name has no file behind it, and reverting leaves
			// its unsaved caption as it is.
			var unsaved = new CountdownControl("") { Caption = "New" };
			unsaved.Saved = false;
			Click(unsaved, "revertOptionsToolStripMenuItem");
			Assert.Equal("New", unsaved.Caption);
		}
	}
}
