/*
 * Defaults a column height from the parent control's "GxHeight" when that value ends in "px",
 * returning the number without the unit: "20px" gives "20". Any other value gives no default.
 */
using System;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class WebColHeightDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			if (ResolverHelper.GetAttControlParentValue(properties, "GxHeight", out value))
			{
				if (value != null)
				{
					string heightValue = value.ToString();

					if (heightValue.EndsWith("px"))
					{
						value = heightValue.Substring(0, heightValue.Length - 2);
						return true;
					}
				}
			}

			value = null;
			return false;
		}

		#endregion		

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
