using Elderen.Iso8601.Definitions;
using Elderen.Iso8601.Validation;

namespace Elderen.Iso8601.Definitions
{
    /// <summary>
    /// ISO8601 Cycle class - defines a cyclic time interval
    /// </summary>
    public class ISO8601Cycle
    {
        /// <summary>
        /// Gets or sets the number of repetitions of the cycle
        /// </summary>
        public int Repetitions { get; set; }

        /// <summary>
        /// Gets or sets the cyclic time interval
        /// </summary>
        public ISO8601Interval Interval { get; set; }

        /// <summary>
        /// Returns a string representation of the ISO8601 cycle
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // A repetition count of 0 or less prints as bare "R", meaning unbounded.
            return "R" + (this.Repetitions > 0 ? this.Repetitions.ToString() : string.Empty) + "/" + this.Interval.ToString();
        }

        internal bool IsValid()
        {
            return this.Interval.IsValid();
        }

        /// <summary>
        /// Returns the next repetition of the cyclic time interval that is after the given date
        /// </summary>
        /// <param name="beforeDate"></param>
        /// <returns></returns>
        public ISO8601DateTime GetNextRepetitionDate(ISO8601DateTime beforeDate)
        {
            // With no repetition count (0 or negative), a cap of 100000 bounds the search instead
            // of letting it run without limit.
            return this.Interval.GetNextRepetitionDate(beforeDate, Repetitions > 0 ? Repetitions : 100000);
        }

    }
}
