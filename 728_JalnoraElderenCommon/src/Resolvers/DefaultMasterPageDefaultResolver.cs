/*
 * Resolves the default master page: a non-storage model inherits idMASTER_PAGE from its design
 * model. A storage model looks up a fixed object GUID and uses it only when that object is a web
 * panel.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class DefaultMasterPageDefaultResolver : IDefaultResolver
	{
		internal static Guid DEFAULT_MASTER_PAGE = new Guid("f9fe0d5d-cbde-48e9-9d42-072a05abae7b");

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;
			if (properties is PropertyManager manager)
			{
				KBModel model = manager.PropertiesObject as KBModel;
				if (model != null)
				{
					if (model.Type != ModelType.Storage)
					{
						model = model.GetDesignModel();

						// Only a design model of storage type is consulted; anything else gives no
						// default.
						if (model == null || model.Type != ModelType.Storage)
							return false;

						value = model.GetPropertyValue<WebPanelReference>("idMASTER_PAGE");
					}
					else
					{
						EntityKey masterPageKey = KBObject.GetKey(model, DEFAULT_MASTER_PAGE);
						if (masterPageKey != null && masterPageKey.Type == ObjClass.WebPanel)
							value = new WebPanelReference(masterPageKey);
					}
				}
			}
			// Success follows whether a reference was produced, so a null idMASTER_PAGE value also
			// returns false.
			return value != null;				
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
