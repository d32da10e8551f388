using System.Linq;
using System.Text;
using Elderen.Iso8601.Validation;
using Elderen.Iso8601.Resources;

namespace Elderen.Iso8601.Definitions
{
    public abstract class ISO8601Duration
    {
        /// <summary>
        /// Text used for any duration with no non-zero component.
        /// </summary>
        public const string EMPTY_DURATION = "PT0S";

        /// <summary>
        /// Determines if the duration is <i>empty</i>
        /// </summary>
        /// <returns>true if the duration is empty</returns>
        public abstract bool IsEmpty { get; }

        /// <summary>
        /// Every duration must supply its own ISO text form.
        /// </summary>
        public abstract override string ToString();

        internal abstract bool IsValid();
    }

    /// <summary>
    /// Class to represent a duration specified in the form of years, months, days, hours, minutes and/or seconds
    /// </summary>
    public class OrdinalDuration : ISO8601Duration
    {
        #region User members

        /// <summary>
        /// Returns the number of <b>years</b> in the duration
        /// </summary>
        public decimal Years { get; internal set; }

        /// <summary>
        /// Returns the number of <b>months</b> in the duration
        /// </summary>
        public decimal Months { get; internal set; }

        /// <summary>
        /// Returns the number of <b>days</b> in the duration
        /// </summary>
        public decimal Days { get; internal set; }

        /// <summary>
        /// Returns the number of <b>hours</b> in the duration
        /// </summary>
        public decimal Hours { get; internal set; }

        /// <summary>
        /// Returns the number of <b>minutes</b> in the duration
        /// </summary>
        public decimal Minutes { get; internal set; }

        /// <summary>
        /// Returns the number of <b>seconds</b> in the duration
        /// </summary>
        public decimal Seconds { get; internal set; }

        #endregion

        #region Constructors
        internal OrdinalDuration()
        { }

        #endregion

        #region Public Constructors
        public OrdinalDuration(decimal years, decimal months, decimal days, decimal hours, decimal minutes, decimal seconds)
        {
            this.Years = years;
            this.Months = months;
            this.Days = days;
            this.Hours = hours;
            this.Minutes = minutes;
            this.Seconds = seconds;
        }

        public OrdinalDuration(OrdinalDuration prototype)
        {
            this.Years = prototype.Years;
            this.Months = prototype.Months;
            this.Days = prototype.Days;
            this.Hours = prototype.Hours;
            this.Minutes = prototype.Minutes;
            this.Seconds = prototype.Seconds;
        }
        #endregion

        #region Internal methods

        internal override bool IsValid()
        {
            return ISO8601Calculator.IsValid(this);
        }

        #endregion

        #region Public methods

        public override bool IsEmpty
        {
            get
            {
                return Years == 0.0m
                && Months == 0.0m
                && Days == 0.0m
                && Hours == 0.0m
                && Minutes == 0.0m
                && Seconds == 0.0m;
            }
        }

        /// <summary>
        /// Returns the string representation of the duration
        /// according to the grammar supported
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            if (IsEmpty)
            {
                return EMPTY_DURATION;
            }
            StringBuilder sb = new StringBuilder();
            sb.Append("P");
            // Only positive components are written, so negative values are dropped from the text.
            if (Years > 0.0m)
                sb.Append(Years.ToString() + "Y");
            if (Months > 0.0m)
                sb.Append(Months.ToString() + "M");
            if (Days > 0.0m)
                sb.Append(Days.ToString() + "D");

            // The 'T' designator is only written when a time component is present, so P1D carries
            // no trailing T.
            if (Hours > 0.0m || Minutes > 0.0m || Seconds > 0.0m)
            {
                sb.Append('T');
                if (Hours > 0.0m)
                    sb.Append(Hours.ToString() + "H");
                if (Minutes > 0.0m)
                    sb.Append(Minutes.ToString() + "M");
                if (Seconds > 0.0m)
                    sb.Append(Seconds.ToString() + "S");
            }

            return sb.ToString();
        }
        #endregion
    }

    /// <summary>
    /// Class to represent a duration specified in the form of weeks
    /// </summary>
    public class WeekDuration : ISO8601Duration
    {
        #region User members

        /// <summary>
        /// Returns the number of <b>weeks</b> in the duration
        /// </summary>
        public decimal Weeks { get; internal set; }

        #endregion

        #region Constructors
        internal WeekDuration()
        { }

        #endregion
        #region Public constructors
        public WeekDuration(decimal weeks)
        {
            this.Weeks = weeks;
        }

        public WeekDuration(WeekDuration prototype)
        {
            this.Weeks = prototype.Weeks;
        }
        #endregion

        #region Internal methods

        internal override bool IsValid()
        {
            return ISO8601Calculator.IsValid(this);
        }

        #endregion

        #region Public methods

        public override bool IsEmpty
        {
            get
            {
                return Weeks == 0.0m;
            }
        }

        /// <summary>
        /// Returns the string representation of the duration
        /// according to the grammar supported
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Zero or negative weeks print as PT0S.
            if (Weeks > 0.0m)
                return "P" + Weeks.ToString() + "W";

            return EMPTY_DURATION;
        }

        #endregion
    }
}
