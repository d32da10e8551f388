/*
 * Duration with separate decimal year, month, day, hour, minute and second parts, printed in the
 * ISO 8601 P..Y..M..DT..H..M..S form. ISO8601Calculator adds, scales and applies these parts to
 * date-times.
 */
using System.Text;
using Elderen.Iso8601.Validation;

namespace Elderen.Iso8601.Definitions
{
    public class OrdinalDuration : ISO8601Duration
    {
		public decimal Years { get; internal set; }
		public decimal Months { get; internal set; }
		public decimal Days { get; internal set; }
		public decimal Hours { get; internal set; }
		public decimal Minutes { get; internal set; }
		public decimal Seconds { get; internal set; }

		internal OrdinalDuration()
		{
		}

		public OrdinalDuration(decimal years, decimal months, decimal days, decimal hours, decimal minutes, decimal seconds)
		{
			Years = years;
			Months = months;
			Days = days;
			Hours = hours;
			Minutes = minutes;
			Seconds = seconds;
		}
		/// <summary>
		/// Copies every component, so Multiply can scale a duplicate instead of the original.
		/// </summary>
		public OrdinalDuration(OrdinalDuration prototype)
		{
			Years = prototype.Years;
			Months = prototype.Months;
			Days = prototype.Days;
			Hours = prototype.Hours;
			Minutes = prototype.Minutes;
			Seconds = prototype.Seconds;
		}

		internal override bool IsValid()
		{
			return ISO8601Calculator.IsValid(this);
		}


		/// <summary>
		/// True only when all six components are exactly zero.
		/// </summary>
		public override bool IsEmpty
		{
			get { return Years == decimal.Zero && Months == decimal.Zero && Days == decimal.Zero && Hours == decimal.Zero && Minutes == decimal.Zero && Seconds == decimal.Zero; }
		}

		/// <summary>
		/// Appends only the positive components, and adds the T separator only when some time part
		/// is positive. For example, Years 1 with Hours 2 prints "P1YT2H", and all zeros print
		/// "PT0S".
		/// </summary>
		public override string ToString()
		{
			if (IsEmpty)
			{
				return EMPTY_DURATION;
			}
			else
			{
				StringBuilder sb = new StringBuilder();
				sb.Append("P");
				if (Years > decimal.Zero)
				{
					sb.Append(Years.ToString() + "Y");
				}
				if (Months > decimal.Zero)
				{
					sb.Append(Months.ToString() + "M");
				}
				if (Days > decimal.Zero)
				{
					sb.Append(Days.ToString() + "D");
				}
				if ((Hours > decimal.Zero || Minutes > decimal.Zero) || Seconds > decimal.Zero)
				{
					sb.Append('T');
					if (Hours > decimal.Zero)
					{
						sb.Append(Hours.ToString() + "H");
					}
					if (Minutes > decimal.Zero)
					{
						sb.Append(Minutes.ToString() + "M");
					}
					if (Seconds > decimal.Zero)
					{
						sb.Append(Seconds.ToString() + "S");
					}
				}
				return sb.ToString();
			}
		}
	}
}
