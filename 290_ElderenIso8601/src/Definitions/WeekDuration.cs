/*
 * Duration counted in weeks, which may be fractional, and printed as "P<n>W".
 */
using Elderen.Iso8601.Validation;

namespace Elderen.Iso8601.Definitions
{
    public class WeekDuration : ISO8601Duration
    {
		public decimal Weeks { get; internal set; }

		internal WeekDuration()
		{
		}
		public WeekDuration(decimal weeks)
		{
			Weeks = weeks;
		}
		public WeekDuration(WeekDuration prototype)
		{
			Weeks = prototype.Weeks;
		}

		internal override bool IsValid()
		{
			return ISO8601Calculator.IsValid(this);
		}


		public override bool IsEmpty
		{
			get => Weeks == decimal.Zero;
		}

		/// <summary>
		/// Prints "P&lt;n&gt;W" only when Weeks is positive; a zero or negative count prints
		/// EMPTY_DURATION.
		/// </summary>
		public override string ToString()
		{
			if (Weeks > decimal.Zero)
			{
				return "P" + Weeks.ToString() + "W";
			}
			else
				return EMPTY_DURATION;
		}
	}
}
