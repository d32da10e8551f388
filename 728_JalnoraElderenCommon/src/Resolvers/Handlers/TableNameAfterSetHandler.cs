/*
 * On a table rename, records the previous name as the table's original name, but only while the
 * original name is still empty, so later renames keep the first recorded name.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Resolvers.Handlers
{
	class TableNameAfterSetHandler : IAfterSetValueHandler
	{
		public void OnAfterSetValueHandler(IPropertyBag properties, Jalnora.Common.Properties.PropertyValueChangedArgs e)
		{
			Table obj = ResolverHelper.GetObject(properties) as Table;
			if (obj != null)
			{
				if (String.IsNullOrEmpty(obj.OriginalName))
				{
					obj.OriginalName = e.OldValue as string;
				}
			}
		}

		public void OnAfterResetValueHandler(IPropertyBag properties, Jalnora.Common.Properties.PropertyValueChangedArgs e)
		{
		}

	}
}
