/*
 * Accepts empty values or an unsigned decimal number optionally followed by one of the units in
 * ValidUnits, which subclasses override to narrow the list.
 */
using Jalnora.Common.Properties;
using System.Text.RegularExpressions;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class MeasureValidResolver : IValidResolver, IResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (value == null || string.IsNullOrEmpty(value.ToString()))
			{
				return true;
			}
			// For example "12.5px" and "40" pass, while "-3px", ".5em" and "12 px" fail.
			return Regex.IsMatch(value.ToString(), string.Format("^[0-9]+(\\.[0-9]+)?({0})?$", this.ValidUnits));
		}

		public string[] GetDependencies()
		{
			return null;
		}

		protected virtual string ValidUnits
		{
			get
			{
				return "px|em|ex|in|cm|mm|pt|pc|%|chr|row";
			}
		}
	}
}
