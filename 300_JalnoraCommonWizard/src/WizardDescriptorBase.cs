/*
 * Helper for descriptors that compares a value against a second value after converting the second
 * value to the first value's type. It returns false when the first value is null, when no
 * conversion is possible, or when the operator is not one of the six handled here.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Jalnora.Common.Wizard
{
	public abstract class WizardDescriptorBase
	{
		protected bool Compare(object val1, object val2, string op)
		{
			if (val1 == null)
				return false;

			TypeConverter tc = TypeDescriptor.GetConverter(val1);
			if (tc == null)
				return false;

			// For example, val1 = 5, val2 = "3" and op ">" gives a converted value of 3, and the
			// result is true.
			if (tc.CanConvertFrom(val2.GetType()))
			{
				val2 = tc.ConvertFrom(val2);

				switch (op)
				{
					case "==":
						return val1.Equals(val2);
					case "!=":
						return !val1.Equals(val2);
					case ">":
					case "<":
					case ">=":
					case "<=":
						int retval, val2int;
						// For strings, the CompareTo result is tested against zero, so "<" means
						// str1 sorts before str2.
						if (val1 is string)
						{
							string str1 = val1.ToString();
							string str2 = val2.ToString();
							retval = str1.CompareTo(str2);
							val2int = 0;
						}
						else
						{
							retval = (int)val1;
							val2int = (int)val2;
						}
						switch (op)
						{
							case "<":
								return retval < val2int;
							case "<=":
								return retval <= val2int;
							case ">":
								return retval > val2int;
							case ">=":
								return retval >= val2int;
						}
						break;
					default:
						break;
				}
			}
			return false;
		}
	}
}
