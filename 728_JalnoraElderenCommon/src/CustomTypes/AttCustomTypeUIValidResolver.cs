/*
 * Checks that a domain's enumerated values still fit its custom type, signedness, length and
 * decimals. If any value fails, it shows a dialog with generated replacement values. Cancel
 * rejects the change, Retry rewrites the domain's values in place, and any other result accepts
 * the change with the values left as they were.
 */
using System;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Objects;
using System.Globalization;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Common.CustomTypes
{
	public class AttCustomTypeUIValidResolver : IUIValidator
	{
		public bool Validate(Object instance, string propName, Object value)
		{
			Domain domain = PropertiesObject.GetFrom(instance) as Domain;
			// Instances that are not a Domain, and domains without enumerated values, need no
			// check.
			if (domain == null)
				return true;

			EnumValues enumValues = domain.GetPropertyValue<EnumValues>("IDEnumDefinedValues");
			if (enumValues == null)
				return true;

			bool isSigned      = domain.GetPropertyValue<bool>("Signed");
			int  attLength     = domain.GetPropertyValue<int>("Length");
			int  attDecimals   = domain.GetPropertyValue<int>("Decimals");
			eDBType type       = (eDBType)((AttCustomType)value).DataType;
			bool valid = IsValid(enumValues, isSigned, attLength, attDecimals, type);
			if (valid)
				return true;
			
			bool okResult = true;
	
			using (AttCustomTypeValidatorControl cntl = new AttCustomTypeValidatorControl())
			{
				// The preview is generated on a clone, so the domain's own values change only if
				// the user picks Retry.
				EnumValues vals = enumValues.Clone();
				GenerateValues(type, vals);
				cntl.Values = vals;
				DialogResult dlgResult = cntl.ShowDialog(UIServices.Environment.MainWindow);
				switch (dlgResult)
				{
					case DialogResult.Cancel:
						okResult = false;
						break;
					case DialogResult.Retry:
						GenerateValues(type, enumValues);
						break;
					default:
						break;
				}
			}

			return okResult;
		}

		static void GenerateValues(eDBType type, EnumValues enumValues)
		{
			// Each value gets its position as a counter. Example: for DATE, the third value
			// becomes today plus two days as yyyy/MM/dd; for NUMERIC it becomes "2". Other types
			// are left untouched.
			double numValues = 0;
			foreach (EnumValue val in enumValues.Values)
			{
				DateTime dtVal = DateTime.Now.AddDays(numValues);
				switch (type)
				{
					case eDBType.NUMERIC:
						val.Value = numValues.ToString(CultureInfo.CurrentCulture);
						break;
					case eDBType.DATE:
						val.Value = dtVal.ToString("yyyy/MM/dd");
						break;
					case eDBType.DATETIME:
						val.Value = dtVal.ToString("yyyy/MM/dd hh:mm:ss");
						break;
					default:
						break;
				}
				numValues = numValues + 1;
			}
		}
		static bool IsValid(EnumValues enumValues, bool signed, int length, int decimals, eDBType type)
		{
			foreach (EnumValue val in enumValues.Values)
			{
				// Stops at the first value that fails the check.
				if (!EnumValuesValidResolver.IsValidValue(val, type, signed, length, decimals))
				{
					return false;
				}
			}
			return true;
		}
	}
}
