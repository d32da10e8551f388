/*
 * Decides whether a text control defaults to multiline, using MaxTextNumberLines first and
 * GxHeight otherwise.
 */
using System;
using Jalnora.Common.Properties;
using System.Text.RegularExpressions;

namespace Jalnora.Elderen.Common.Resolvers.Default
{
	public class IsMultilineDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			string height =	properties.GetPropertyValue<string>("GxHeight");
			bool anyRows = properties.GetPropertyValue<int> ("MaxTextNumberLines") > 1;
			Match m = Regex.Match(height, @"(\d+)(\w+)");
			// GxHeight is read only when MaxTextNumberLines is at most 1. An unknown unit, an
			// unparsable height, no font or a non-integer border falls back to false.
			if (!anyRows && m.Success && Int32.TryParse(m.Groups[1].Value, out int heightValue)) {
				string unit = m.Groups[2].Value;

				switch(unit) {
					case "row":
						value = heightValue > 1;
						return true;
					case "px":
						System.Drawing.Font font = properties.GetPropertyValue<System.Drawing.Font> ("Font");
						if (font != null) {
							string borderStr = properties.GetPropertyValue<string> ("Border");
							if (borderStr != null && Int32.TryParse (borderStr, out int border)) {
								// The control is multiline if the height minus the border fits two
								// font lines. For example, "40px" with border "2" and a 15-unit
								// font gives 38 >= 30, so true. By row count, "3row" is true and
								// "1row" is false.
								value = ((heightValue - border) >= (font.GetHeight() * 2));
								return true;
							}
						}
						break;
				}
			}

			value = anyRows;
			return true;
		}

		public string[] GetDependencies ()
		{
			return new string[] { "GxHeight", "MaxTextNumberLines" };
		}
	}
}
