/*
 * Resolves the default prompt master page. A non-storage model inherits idPROMPT_MASTER_PAGE from
 * a design model of storage type. A storage model tries a fixed object GUID first, then a web
 * panel looked up by name.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
	class PromptMasterPageDefaultResolver: IDefaultResolver
	{
		private static Guid DEFAULT_MASTER_PAGE = new Guid("a35a2173-b6d6-42e5-8723-c5f4d5aead23");

		/// <summary>
		/// Virtual so a subclass can replace the lookup.
		/// </summary>
		public virtual bool GetDefaultValue(IPropertyBag properties, out object value)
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

						if (model == null || model.Type != ModelType.Storage)
							return false;

						value = model.GetPropertyValue<WebPanelReference>("idPROMPT_MASTER_PAGE");
					}
					else
					{
						EntityKey masterPageKey = KBObject.GetKey(model, DEFAULT_MASTER_PAGE);
						if (masterPageKey == null)
						{
							string defaultMasterPageName;
							// A non-zero WebFormDefaults selects PromptMasterPage and zero selects
							// RwdPromptMasterPage, which is why WebFormDefaults is the declared
							// dependency.
							if (model.GetPropertyValue<int>("WebFormDefaults") != 0)
							{
								defaultMasterPageName = "PromptMasterPage";
							}
							else
							{
								defaultMasterPageName = "RwdPromptMasterPage";
							}

							// Try to get it by name
							masterPageKey = model.Objects.GetKey(ObjClass.WebPanel, new QualifiedName(defaultMasterPageName));
						}

						// The key is used only when it belongs to a web panel.
						if (masterPageKey != null && masterPageKey.Type == ObjClass.WebPanel)
							value = new WebPanelReference(masterPageKey);
					}
				}
			}
			// Success means a non-null reference was produced.
			return value != null;
		}

		public string[] GetDependencies()
		{
			return new string[1] { "WebFormDefaults" };
		}
	}
}
