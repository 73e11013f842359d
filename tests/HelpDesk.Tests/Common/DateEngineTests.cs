/*
 * Tests the date parser: a date and time packed into a yyyyMMddHHmmss number and read back,
 * start-of-day and end-of-day numbers, and minutes split into days, hours and minutes. The last
 * test clicks a sample window's link through reflection.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Garrario.Common.DateEngine;
using Garrario.HelpDesk.Samples;
using Xunit;

namespace HelpDesk.Tests.Common
{
	public class DateEngineTests
	{
		[Fact]
		public void DateIsPackedAsNumberAndReadBack()
		{
			DateParser parser = new DateParser();
			// The date goes in as text in the current culture's format, as ToString gives it, so
			// reading it back uses the same culture.
			long number = parser.GetNumberFromDate(new DateTime(2023, 5, 7, 14, 3, 9).ToString());
			Assert.Equal(20230507140309, number);
			Assert.Equal(new DateTime(2023, 5, 7, 14, 3, 9), DateTime.Parse(parser.GetDateFromNumber(number)));
			// Zero comes back as the text "0", not as a date.
			Assert.Equal("0", parser.GetDateFromNumber(0));
		}

		[Fact]
		public void StartAndEndOfDayCoverTheWholeDay()
		{
			DateParser parser = new DateParser();
			string date = new DateTime(2024, 2, 29, 10, 30, 0).ToString();
			// 2024 is a leap year, so 29 February is valid; the start is 00:00:00 and the end
			// 23:59:59.
			Assert.Equal(20240229000000, parser.GetNumberFromStartOfDate(date));
			Assert.Equal(20240229235959, parser.GetNumberFromEndOfDate(date));
		}

		[Fact]
		public void TimeSpentIsSplitIntoDaysHoursAndMinutes()
		{
			DateParser parser = new DateParser();
			// 1500 minutes is 1440 plus 60: 1 day, 1 hour, 0 minutes. Zero gives the padded form.
			Assert.Equal("1:1:00", parser.CalculateActionTime(1500));
			Assert.Equal("000:00:00", parser.CalculateActionTime(0));
			// 2941 minutes is 2 days, 1 hour and 1 minute; each part is asked for on its own.
			Assert.Equal("2", parser.CalculateActionTime(2 * 1440 + 61, DatePart.Day));
			Assert.Equal("1", parser.CalculateActionTime(2 * 1440 + 61, DatePart.Hour));
			Assert.Equal("1", parser.CalculateActionTime(2 * 1440 + 61, DatePart.Minute));
		}

		[Fact]
		public void SampleWindowLeavesTheDateAloneWhenTheNumberBoxIsEmpty()
		{
			// Needs an X display.
			using (DateHandling window = new DateHandling())
			{
				window.Show();
				// The private field and the protected OnLinkClicked are reached through reflection
				// to act as a click on the link.
				Control value = (Control)typeof(DateHandling).GetField("txtDateValue", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
				value.Text = "unchanged";
				LinkLabel link = (LinkLabel)typeof(DateHandling).GetField("llbSetDateValue", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
				typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
				Assert.Equal("unchanged", value.Text);
			}
		}
	}
}
