/*
 * Splits a date expression into year, month and day through ParserDateHelper in the DTYMD format.
 * When the model and its generator properties are found, it passes the YEAR_LIMIT property;
 * otherwise it uses the overload without that value.
 */
using Jalnora.Common.Helpers.Dates;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Common.Language.Parser.Helpers
{
	internal class DateHelper
	{
		public static string ToYMD(string dateExp, BeldeLia model, out short year, out short month, out short day)
		{
			PropertiesObject dateProperties = model != null ? PropertiesObject.GetFrom(model.Generator) : null;
			if (dateProperties != null)
			{
				dateExp = ParserDateHelper.ToYMD(dateExp, ParserDateHelper.FMT.DTYMD, dateProperties.GetPropertyValue<int>("YEAR_LIMIT"), out year, out month, out day);
			}
			else
			{
				dateExp = ParserDateHelper.ToYMD(dateExp, ParserDateHelper.FMT.DTYMD, out year, out month, out day);
			}

			return dateExp;
		}
	}
}
