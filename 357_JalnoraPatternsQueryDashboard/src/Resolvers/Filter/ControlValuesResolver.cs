/*
 * Builds the default fixed-values list for a filter control as a CT_GXTXVAL_type string of
 * "value:value" pairs joined by commas. Items are taken from Values only when all of these hold:
 * the filter is a Collection, DataType is not Boolean, the control is a check box or drop-down
 * list, it is not dynamic, and Values is not a parameter. In every other case the list is empty.
 */
using System;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Language.Services;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.Common.Language;
using Jalnora.Elderen.Common;
using System.Collections.Generic;
using Jalnora.Patterns.QueryDashboard.Helpers;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Filter
{
	internal class ControlValuesResolver: IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			string filterType = properties.GetPropertyValue<string>("FilterType");
			bool controlDynamic = properties.GetPropertyValue<bool>("ControlDynamic");
			string controlType = properties.GetPropertyValue<string>("ControlType");
			string dataType = properties.GetPropertyValue<string>("DataType");

			string fixedValues = "";

			if (filterType == "Collection" && dataType != "Boolean")
			{
				if (controlType == "Check box" || controlType == "Drop-down list")
				{
					if (!controlDynamic)
					{
						var values = properties.GetPropertyValue<GenericJSONCollection>("Values");
						if (!values.IsParameter)
						{
							foreach (object item in (List<object>)values.List)
							{
								string sItem;
								switch (values.Type)
								{
									case GeneXusType.Character:
									case GeneXusType.Integer:
										sItem = item.ToString();
										break;
									case GeneXusType.Real:
										// Real items use a dot as the decimal separator, so "3,5"
										// becomes "3.5".
										sItem = item.ToString().Replace(",", ".");
										break;
									case GeneXusType.Date:
										// DateTime.Parse reads the text with the current culture,
										// and the result is then written as zero-padded
										// year/month/day.
										DateTime date = DateTime.Parse(item.ToString());
										sItem = date.Year.ToString().PadLeft(4, '0') + "/" + date.Month.ToString().PadLeft(2, '0') + "/" + date.Day.ToString().PadLeft(2, '0');
										break;
									case GeneXusType.DateTime:
										DateTime datetime = DateTime.Parse(item.ToString());
										sItem = datetime.Year.ToString().PadLeft(4, '0') + "/"
											+ datetime.Month.ToString().PadLeft(2, '0') + "/"
											+ datetime.Day.ToString().PadLeft(2, '0') + " "
											+ datetime.Hour.ToString().PadLeft(2, '0') + ":"
											+ datetime.Minute.ToString().PadLeft(2, '0') + ":"
											+ datetime.Second.ToString().PadLeft(2, '0');
										break;
									default:
										sItem = "";
										break;
								}

								sItem = Escape(sItem);

								// Each item is both the key and the description; after escaping,
								// the items a,b and c give "a\,b:a\,b,c:c".
								fixedValues = fixedValues + (fixedValues == "" ? "" : ",") + sItem + ":" + sItem;
							}
						}
					}
				}
			}

			value = new CT_GXTXVAL_type(fixedValues);
			return true;
		}

		/// <summary>
		/// Backslash-escapes commas and colons so they are not read as separators. An empty or null
		/// text becomes the literal \0, and so does every item of an unlisted type, because it
		/// arrives here as an empty string.
		/// </summary>
		private string Escape(string text)
		{
			if (string.IsNullOrEmpty(text))
			{
				return @"\0";
			}

			return text.Replace(",", @"\,").Replace(":", @"\:");
		}

		public string[] GetDependencies()
		{
			return new string[] { };
		}
	}
}
