using System;
using BelriBex.Core;
using Xunit;

namespace Dalledex.Tests
{
	public class BelriBexCoreTests
	{
		[Fact]
		public void ColumnListAndWeekBounds()
		{
			// Each name is bracketed and followed by one space, so the list ends in a space.
			Assert.Equal("[Patient#], [Visit - Date] ", Utils.BuildColumnList(new[] { "Patient_0_", "Visit_1_Date" }));
			DateTime wednesday = new DateTime(2026, 12, 16);
			// The expected bounds make the week run from Sunday through Saturday around the given
			// day.
			Assert.Equal(new DateTime(2026, 12, 13), Utils.FirstDayOfWeek(wednesday));
			Assert.Equal(new DateTime(2026, 12, 19), Utils.LastDayOfWeek(wednesday));
		}
	}
}
