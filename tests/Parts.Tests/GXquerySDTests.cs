using System;
using GeneXus.Application;
using Jalnora.GXquery.SD;
using Xunit;

namespace Parts.Tests
{
	public class GXquerySDTests
	{
		[Theory]
		[InlineData("2024-03-15", 2024, 3, 15)]
		[InlineData("2024-03", 1, 1, 1)]
		public void DateParameterIsReadFromYearMonthDayOrIsEmpty(string value, int year, int month, int day)
		{
			DateTime date = new gxquerysdparsedateparameter(new GxContext()).executeUdp(value);
			Assert.Equal(new DateTime(year, month, day), date);
		}
	}
}
