/*
 * Splits the gap between two DateTime values into calendar years, months and days plus a time
 * remainder, and counts week-number steps between two dates. Between runs its stages in a fixed
 * order. Each stage counts the whole units that fit before the later date, then moves the cursor
 * by that count, so each later stage measures only what is left.
 */
using System;
using System.Globalization;

namespace QuasaRo {
	internal struct DateDifference {
		private enum DiffStage {
			Years,
			Months,
			Days,
			Done
		}
		private readonly int years;
		private readonly int months;
		private readonly int days;
		private readonly int hours;
		private readonly int minutes;
		private readonly int seconds;
		private readonly int milliseconds;
		public int GetYears() { return years; }
		public int GetMonths() { return months; }
		public int GetDays() { return days; }
		public int GetHours() { return hours; }
		public int GetMinutes() { return minutes; }
		public int GetSeconds() { return seconds; }
		public int GetMilliseconds() { return milliseconds; }
		public DateDifference(int a, int b, int c, int d, int e, int f, int g) {
			years = a;
			months = b;
			days = c;
			hours = d;
			minutes = e;
			seconds = f;
			milliseconds = g;
		}
		/// <summary>
		/// The earlier date is swapped into dt1, so argument order doesn't matter and no field
		/// comes out negative.
		/// </summary>
		public static DateDifference Between(DateTime dt1, DateTime dt2) {
			if (dt2 < dt1) {
				var dateTime = dt1;
				dt1 = dt2;
				dt2 = dateTime;
			}
			var cursor = dt1;
			var yearCount = 0;
			var monthCount = 0;
			var dayCount = 0;
			DiffStage stage = DiffStage.Years;
			var result = default(DateDifference);
			// This is taken before any clamping, so the Months stage can restore it.
			var day = cursor.Day;
			while (stage != DiffStage.Done) {
				switch (stage) {
				case DiffStage.Years:
					// Adding yearCount + 1 to the unmoved start, rather than stepping a year at a
					// time, stops one clamp from carrying on: 29 Feb 2020 plus 4 years is 29 Feb
					// 2024.
					if (cursor.AddYears(yearCount + 1) > dt2) {
						stage = DiffStage.Months;
						cursor = cursor.AddYears(yearCount);
						break;
					}
					yearCount++;
					break;
				case DiffStage.Months:
					if (cursor.AddMonths(monthCount + 1) > dt2) {
						stage = DiffStage.Days;
						cursor = cursor.AddMonths(monthCount);
						// AddMonths clamps to the month's end. This restores the original day
						// where the landing month has it and the end date is not passed. For example, 29 Feb 2020 plus one year
						// gives 28 Feb 2021, and one more month gives 28 Mar, which becomes 29
						// Mar.
						if (cursor.Day < day && day <= DateTime.DaysInMonth(cursor.Year, cursor.Month) && cursor.AddDays(day - cursor.Day) <= dt2) {
							cursor = cursor.AddDays(day - cursor.Day);
							break;
						}
						break;
					} else {
						monthCount++;
						break;
					}
				case DiffStage.Days:
					if (cursor.AddDays(dayCount + 1) > dt2) {
						cursor = cursor.AddDays(dayCount);
						var timeSpan = dt2 - cursor;
						// The cursor is at most one day before dt2, so hours run 0 to 23. For
						// example, 31 Jan 10:00 to 2 Mar 09:00 in 2021 gives 1 month (28 Feb,
						// since there is no 31st), 1 day (1 Mar 10:00) and 23 hours.
						result = new DateDifference(yearCount, monthCount, dayCount, timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds, timeSpan.Milliseconds);
						stage = DiffStage.Done;
					} else {
						dayCount++;
					}
					break;
				}
			}
			return result;
		}
		/// <summary>
		/// Dates are not swapped. Within one year, an earlier end gives a negative count, and an
		/// end year before the start year gives 0.
		/// </summary>
		public static int CountWeeks(GregorianCalendar calendar, CalendarWeekRule rule, DayOfWeek firstDay, DateTime start, DateTime end) {
			var total = 0;
			if (start.Year == end.Year) {
				var startWeek = calendar.GetWeekOfYear(start, rule, firstDay);
				var endWeek = calendar.GetWeekOfYear(end, rule, firstDay);
				total = endWeek - startWeek;
			} else {
				for (var i = start.Year; i <= end.Year; i++) {
					int startWeek;
					int endWeek;
					if (i == start.Year) {
						startWeek = calendar.GetWeekOfYear(start, rule, firstDay);
						endWeek = calendar.GetWeekOfYear(new DateTime(i + 1, 1, 1).AddDays(-1.0), rule, firstDay);
					} else if (i == end.Year) {
						startWeek = calendar.GetWeekOfYear(new DateTime(i, 1, 1), rule, firstDay);
						endWeek = calendar.GetWeekOfYear(end, rule, firstDay);
					} else {
						startWeek = calendar.GetWeekOfYear(new DateTime(i, 1, 1), rule, firstDay);
						endWeek = calendar.GetWeekOfYear(new DateTime(i + 1, 1, 1).AddDays(-1.0), rule, firstDay);
					}
					if (i != start.Year && startWeek > 1) {
						// The exception is when the end falls in January within that same
						// carried-over week: startWeek then equals endWeek, so this year adds
						// nothing.
						startWeek = (i == end.Year && end.Month == 1 && endWeek == startWeek) ? endWeek : 0;
					}
					// Each year adds only its own last week minus its first week. A later year that opens in
					// the previous year's last week counts from week 0.
					total += endWeek - startWeek;
				}
			}
			return total;
		}
	}
}
