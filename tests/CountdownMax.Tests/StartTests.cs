/*
 * Verifies start-up, where counters are read from the countdowns folder and window settings from
 * settings.xml. When no settings file exists, a default one is written.
 */
using System;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;
using Xunit;

namespace CountdownMax.Tests
{
	public class StartTests : Ui
	{
		[Fact]
		public void LoadsCountersAndWindowStateFromTheFilesBesideTheProgram()
		{
			var target = DateTime.Now.AddDays(3).AddSeconds(90);
			Write("trip", "Trip", target);
			var settings = new ApplicationSettings { Location = new Point(321, 123), KeepOnTop = true };
			// Written before Start, which reads it when the window is shown.
			using (var w = new StreamWriter(SettingsFile)) new XmlSerializer(typeof(ApplicationSettings)).Serialize(w, settings);

			var form = Start();
			Pump(800);

			var counter = Assert.Single(Counters(form));
			Assert.Equal("Trip", counter.Caption);
			Assert.Equal(target, counter.TargetDate);
			// 3 days and 90 seconds ahead shows 3d 0h 1m, as long as more than a minute of the
			// extra 90 seconds remains.
			Assert.StartsWith("Trip\r\n3d 0h 1m ", counter.FullCaption);
			Assert.Equal(new Point(321, 123), form.Location);
			Assert.True(form.TopMost);
			Assert.True(form.Visible);
		}

		[Fact]
		public void WritesDefaultSettingsWhenNoneExist()
		{
			Write("trip", "Trip", DateTime.Now.AddDays(1));

			Start();

			var settings = (ApplicationSettings)new XmlSerializer(typeof(ApplicationSettings)).Deserialize(new StringReader(File.ReadAllText(SettingsFile)));
			Assert.Equal(1.0, settings.Opacity);
			Assert.False(settings.KeepOnTop);
		}
	}
}
