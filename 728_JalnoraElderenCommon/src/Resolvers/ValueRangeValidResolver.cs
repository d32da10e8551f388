/*
 * Checks that every token of a value range fits the attribute's data type from ATTCUSTOMTYPE:
 * strings need a string or Boolean type, numbers a numeric type, and dates DATE or DATETIME.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class ValueRangeValidResolver : IValidResolver, IResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (value == null || string.IsNullOrEmpty(value.ToString()))
			{
				// Empty ranges pass without reading the attribute type.
				return true;
			}
			eDBType attType = (eDBType)propertyBag.GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE").DataType;
			List<string> list = ValueRangeHelper.Parse(value.ToString());
			bool result = true;
			// The loop stops at the first mismatch, punctuation tokens leave the result unchanged,
			// and unknown token types fail; a single date token on an INT attribute makes the
			// whole range invalid.
			for (int i = 0; i < list.Count; i++)
			{
				if (!result)
				{
					break;
				}
				switch (ValueRangeHelper.GetTokenType(list[i]))
				{
					case ValueRangeHelper.TokenType.String:
						result = (eDBTypeConstants.IsString(attType) || attType == eDBType.Boolean);
						break;
					case ValueRangeHelper.TokenType.Number:
						result = (attType == eDBType.INT || attType == eDBType.PACKED || attType == eDBType.ZONED || attType == eDBType.NUMERIC);
						break;
					case ValueRangeHelper.TokenType.Date:
						result = (attType == eDBType.DATE || attType == eDBType.DATETIME);
						break;
					case ValueRangeHelper.TokenType.Punctuation:
						break;
					default:
						result = false;
						break;
				}
			}
			return result;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
