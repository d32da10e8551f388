using System;
using System.Data.SqlTypes;

namespace gxioSQL
{
	/// <summary>
	/// Maps dates to the range a SQL Server datetime column holds, and back.
	/// </summary>
	public static class DateTimeHelper
	{
		public static readonly DateTime MinValue = SqlDateTime.MinValue.Value;
		public static readonly DateTime MaxValue = SqlDateTime.MaxValue.Value;

		/// <summary>
		/// A date before the SQL minimum becomes the minimum, one after the maximum the maximum.
		/// </summary>
		public static DateTime EnsureRange(this DateTime value)
		{
			if (value < MinValue)
			{
				return MinValue;
			}
			return value > MaxValue ? MaxValue : value;
		}

		/// <summary>
		/// The SQL minimum, which stands for an empty date, becomes DateTime.MinValue again.
		/// </summary>
		public static DateTime ToDateTime(this DateTime value)
		{
			return value == MinValue ? DateTime.MinValue : value;
		}
	}
}
