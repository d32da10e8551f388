/*
 * Computes a default height. Unless AutoResize is set, it first inherits GxHeight from the
 * attribute or control parent. Failing that, binary attributes get 60px and every other type gets
 * RowCount with a row suffix, so 3 becomes 3row.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class AttHeightDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			if (!properties.GetPropertyValue<bool>(Parms.Pname.AutoResize))
			{
				if (ResolverHelper.GetAttControlParentValue(properties, "GxHeight", out value))
				{
					return true;
				}
			}

			ITypedObject ato = ResolverHelper.GetAttControlTypedObject(properties, "GxHeight");
			if (ato != null && ato.Type == eDBType.BINARY)
			{
				value = (60).ToString() + "px";
			}
			else
			{
				int childrenRowCount = properties.GetPropertyValue<int>(Parms.Pname.RowCount);
				value = childrenRowCount.ToString() + "row";
			}

			return true;
		}

		public string[] GetDependencies()
		{
			return ResolverHelper.NoDependencies;
		}

		#endregion
	}
}
