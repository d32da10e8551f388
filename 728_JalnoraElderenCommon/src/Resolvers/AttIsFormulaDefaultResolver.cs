/*
 * Defaults the is-formula flag to whether the Formula property holds a Formula instance; a null or
 * any other value gives false.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class AttIsFormulaDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = properties.GetPropertyValue(Parms.Properties.Formula) is Formula;
			return true;
		}

		public string[] GetDependencies()
		{
			return Array.Empty<string>();
		}

		#endregion
	}
}
