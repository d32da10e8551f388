/*
 * Base for the calendar, ordinal and week date-time kinds. It holds the shared time-of-day and
 * offset fields and carries seconds into minutes, minutes into hours and hours into days. Rolling
 * days, weeks and years is left to each subclass's AddDays and AddWeeks. Comparison and equality
 * operators go through DateComparer, and the hash code comes from DateConverter's System DateTime
 * conversion.
 */
using Elderen.Iso8601.Comparers;
using Elderen.Iso8601.Converters;

namespace Elderen.Iso8601.Definitions
{
    public abstract class ISO8601DateTime
    {
        public int Year { get; internal set; }
        public int Hour { get; internal set; }
        public int Minute { get; internal set; }
        public int Second { get; internal set; }
        public int OffsetHour { get; internal set; }
        public int OffsetMinute { get; internal set; }

        // Abstract methods
        internal abstract bool IsValid();

        public virtual void AddYears(int years)
        {
            this.Year += years;
        }

        public abstract void AddDays(int days);

        public abstract void AddWeeks(int weeks);

        /// <summary>
        /// AddSeconds, AddMinutes and AddHours form a chain down to the subclass's AddDays, and
        /// each step passes only its carry upward.
        /// </summary>
        public virtual void AddHours(int hours)
        {
            int days = this.AddHoursCarry(hours);
            this.AddDays(days);
        }

        public virtual void AddMinutes(int minutes)
        {
            int hours = this.AddMinutesCarry(minutes);
            this.AddHours(hours);
        }

        public virtual void AddSeconds(int seconds)
        {
            int minutes = this.AddSecondsCarry(seconds);
            this.AddMinutes(minutes);
        }

        /// <summary>
        /// Adds hours and keeps Hour in 0..23 by floor division, returning the days carried. C#
        /// division truncates toward zero, so for negatives (Hour + 1) / 24 - 1 is used to round
        /// down instead. Hour -1 gives 0 - 1 = -1 day and Hour 23. Hour -24 gives -23/24 - 1 = -1
        /// day and Hour 0.
        /// </summary>
        internal int AddHoursCarry(int hours)
        {
            this.Hour += hours;
            int days = 0;
            if (this.Hour > -1)
            {
                days = this.Hour / 24;
            }
            else
            {
                days = (this.Hour + 1) / 24 - 1;
            }
            this.Hour -= days * 24;
            return days;
        }

        /// <summary>
        /// Uses the same floor carry with base 60. For example, Minute -61 gives -60/60 - 1 = -2
        /// hours and Minute 59.
        /// </summary>
        internal int AddMinutesCarry(int minutes)
        {
            this.Minute += minutes;
            int hours = 0;
            if (this.Minute > -1)
            {
                hours = this.Minute / 60;
            }
            else
            {
                hours = (this.Minute + 1) / 60 - 1;
            }
            this.Minute -= hours * 60;
            return hours;
        }

        /// <summary>
        /// Uses the same floor carry for seconds. For example, Second 125 gives 2 minutes and
        /// Second 5.
        /// </summary>
        internal int AddSecondsCarry(int seconds)
        {
            this.Second += seconds;
            int minutes = 0;
            if (this.Second > -1)
            {
                minutes = this.Second / 60;
            }
            else
            {
                minutes = (this.Second + 1) / 60 - 1;
            }
            this.Second -= minutes * 60;
            return minutes;
        }

        // Operators implementation

        public static bool operator <(ISO8601DateTime a, ISO8601DateTime b)
        {
            return DateComparer.Instance.Compare(a, b) < 0;
        }
        public static bool operator >(ISO8601DateTime a, ISO8601DateTime b)
        {
            return DateComparer.Instance.Compare(a, b) > 0;
        }
        /// <summary>
        /// Two nulls compare equal and a single null compares unequal; otherwise DateComparer
        /// decides.
        /// </summary>
        public static bool operator ==(ISO8601DateTime a, ISO8601DateTime b)
        {
            // If both point to the same object or if both are null
            if (ReferenceEquals(a, b))
                return true;

            // If just one is null
            if ((a is null) || (b is null))
                return false;

            return DateComparer.Instance.Compare(a, b) == 0;
        }
        /// <summary>
        /// Any ISO8601DateTime is compared by value through ==, while other objects fall back to
        /// object.Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj != null && obj is ISO8601DateTime)
            {
                return this == (ISO8601DateTime)obj;
            }
            return base.Equals(obj);
        }
        public override int GetHashCode()
        {
            // explicit overriding of GetHasCode method to comply with C# interface
            return DateConverter.ToSystemDateTime(this).GetHashCode();
        }

        public static bool operator !=(ISO8601DateTime a, ISO8601DateTime b)
        {
            return !(a == b);
        }
        public static bool operator <=(ISO8601DateTime a, ISO8601DateTime b)
        {
            return DateComparer.Instance.Compare(a, b) <= 0;
        }
        public static bool operator >=(ISO8601DateTime a, ISO8601DateTime b)
        {
            return DateComparer.Instance.Compare(a, b) >= 0;
        }
    }
}
