/*
 * Tests the per-counter statistics windows: the totals they list, their placement side by side,
 * and their removal from statForms on close. It also covers the window menu's hide-all and
 * show-all commands.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CountdownMax.Tests
{
	public class StatisticsTests : Ui
	{
		/// <summary>
		/// Takes the first four lines of the totals label, which the tests compare to weeks, days,
		/// hours and minutes.
		/// </summary>
		static string[] Totals(Statistics s) => Get<Label>(s, "lTotals").Text.Split('\n').Take(4).ToArray();

		[Fact]
		public void StatisticsShowTheTotalsAndLineUpSideBySide()
		{
			// 2 days 3 hours 30 seconds ahead gives 51 hours (2 × 24 + 3) and 3060 minutes (51 ×
			// 60). One day and 30 seconds in the past gives -1 days, -24 hours and -1440 minutes.
			Write("a", "Trip\\n%sd", DateTime.Now.AddDays(2).AddHours(3).AddSeconds(30));
			Write("b", "Party", DateTime.Now.AddDays(-1).AddSeconds(-30));
			var form = Start();
			var counters = Counters(form);

			Click(counters[0], "statisticsToolStripMenuItem");
			Click(counters[1], "statisticsToolStripMenuItem");

			var first = (Statistics)form.statForms[0];
			var second = (Statistics)form.statForms[1];
			Assert.Equal("Trip ", first.CounterName);
			Assert.Equal(new[] { "0 weeks", "2 days", "51 hours", "3060 minutes" }, Totals(first));
			Assert.Equal("Party", second.CounterName);
			Assert.Equal(new[] { "0 weeks", "-1 days", "-24 hours", "-1440 minutes" }, Totals(second));
			Assert.Equal(counters[1].BackgroundColor, second.BackgroundColor);
			// The second window opens to the right of the first, on the same top edge.
			Assert.True(second.Left > first.Left);
			Assert.Equal(first.Top, second.Top);

			first.Close();

			Assert.Equal(new Form[] { second }, form.statForms);
		}

		[Fact]
		public void HideAndShowAllStatistics()
		{
			Write("a", "Trip", DateTime.Now.AddDays(2));
			Write("b", "Party", DateTime.Now.AddDays(3));
			var form = Start();

			Click(form, "showAllStatisticsToolStripMenuItem");
			Assert.Equal(2, Application.OpenForms.OfType<Statistics>().Count(s => s.Visible));

			Click(form, "hideStatisticsToolStripMenuItem");
			Assert.Empty(Application.OpenForms.OfType<Statistics>().Where(s => s.Visible));

			Click(form, "showAllStatisticsToolStripMenuItem");
			Assert.Equal(2, Application.OpenForms.OfType<Statistics>().Count(s => s.Visible));
		}
	}
}
