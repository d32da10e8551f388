/*
 * Builds the hidden property definitions used by layout controls and the resolvers that compute
 * their defaults, their validity and what happens after they change. Each factory method creates a
 * PropDefinition hidden by one shared invisible resolver, and all but IsAbstractLayoutControl add
 * a default resolver. InheritedDefaultResolver copies defaults from a "based on" parent object.
 * GetBasedOnParent finds that parent only for data items and simple grid items, caches it in the
 * property manager's Tag, and blocks re-entry on the same thread. DataItemControlTypeResolvers
 * checks and defaults the control type id and, after a set, makes sure the user control's
 * resources exist in the object's variables and events. DataItemDataSourceFromResolvers supplies
 * the matching data source default for primary keys on non-View layouts.
 */
using System;

using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Common.Properties.Resolvers;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	using ControlInfo = ControlDefinition;

	internal static class ControlInfoBaseProperties
	{
		/// <summary>
		/// True only when every check passes: the element's layout exists and its Type is not
		/// "View", "attribute" refers to an attribute rather than a variable, the instance's object
		/// is a transaction with a structure, and that attribute is in the structure as neither a
		/// foreign key nor a counter-class attribute. Any missing piece gives false.
		/// </summary>
		private static bool IsPrimaryKeyOnEdit(IPropertyBag properties)
		{
			PatternInstanceElement item = PatternResolverHelper.GetElement(properties);
			if (item == null)
				return false;

			PatternInstanceElement layout = Helpers.LayoutReferenceHelper.GetLayoutElement(item);
			if (layout == null || layout.Attributes.GetPropertyValue<string>("Type") == "View")
				return false;

			//Ignore in case of variables. PK is only set for event parameters
			var att = properties.GetPropertyValue<AttributeVariableReference>("attribute");
			if (att == null || !att.IsAttribute)
				return false;

			Genexus.Common.Objects.Transaction trn = item.Instance.KBObject as Genexus.Common.Objects.Transaction;
			if (trn == null || trn.Structure == null)
				return false;

			TransactionAttribute trnAtt = trn.Structure.GetAttribute(att.TypedObject.Id);
			if (trnAtt == null || trnAtt.IsForeignKey || trnAtt.Attribute.Class == AttributeClass.Counter)
				return false;

			return true;
		}	

		public static PropDefinition Definition(string name)
		{
			// The value is untyped and hidden, and its default is the property with the same name
			// on the based-on parent, if there is one.
			PropDefinition prop = new PropDefinition(name, typeof(object));
			prop.Resolvers.Add(ReusableResolvers.InvisibleResolver);
			prop.Resolvers.Add(InheritedDefaultResolver.Instance);
			return prop;
		}

		public static PropDefinition SdtItemObject()
		{
			PropDefinition prop = new PropDefinition("PROP_SDT_ITEM_OBJECT", typeof(ITypedObject));
			prop.Resolvers.Add(ReusableResolvers.InvisibleResolver);
			//This prop shouldn't use InheritedDefaultResolver because it is cached in GetBasedOnParent
			prop.Resolvers.Add(ControlBasedOnTypeDefaultResolver.Instance);
			return prop;
		}

		public static PropDefinition BasedOnType()
		{
			PropDefinition prop = new PropDefinition("CONTROL_BASED_ON_TYPE", typeof(ITypedObject));
			prop.Resolvers.Add(ReusableResolvers.InvisibleResolver);
			prop.Resolvers.Add(ControlBasedOnTypeDefaultResolver.Instance);
			return prop;
		}

		public static PropDefinition IsSDControl()
		{
			// The default comes from IsSDControlDefaultResolver, which is true whenever the
			// properties are not in a web layout.
			PropDefinition prop = new PropDefinition("idIsSDControl", typeof(bool), "", "", true);
			prop.Resolvers.Add(ReusableResolvers.InvisibleResolver);
			prop.Resolvers.Add(IsSDControlDefaultResolver.Instance);
			return prop;
		}

		public static PropDefinition IsAbstractLayoutControl()
		{
			// No default resolver is added, so the value comes only from what is set or from the
			// definition itself.
			PropDefinition prop = new PropDefinition("IsAbstractLayoutControl", typeof(bool), "", "", true);
			prop.Resolvers.Add(ReusableResolvers.InvisibleResolver);
			return prop;
		}

		private class ControlBasedOnTypeDefaultResolver : IDefaultResolver
		{
			private ControlBasedOnTypeDefaultResolver()
			{
			}

			/// <summary>
			/// Always reports success, even when no parent is found, so the property resolves to
			/// the based-on object itself or to null.
			/// </summary>
			public bool GetDefaultValue(IPropertyBag properties, out object value)
			{
				var basedOnParent = InheritedDefaultResolver.GetBasedOnParent(properties);
				value = basedOnParent;
				return true;
			}

			public string[] GetDependencies()
			{
				return null;
			}

			public static readonly IDefaultResolver Instance = new ControlBasedOnTypeDefaultResolver();
		}


		/// <summary>
		/// Shared by both public resolvers below, so each starts from the same base control type
		/// before applying its own adjustments.
		/// </summary>
		private static readonly IDefaultResolver m_BaseControlType = new ControlTypeDefaultResolver();

		


		private class IsSDControlDefaultResolver : IDefaultResolver
		{
			private IsSDControlDefaultResolver()
			{
			}

			public bool GetDefaultValue(IPropertyBag properties, out object value)
			{
				value = !WebLayoutHandler.IsWebLayout(properties);
				return true;
			}

			public string[] GetDependencies()
			{
				return null;
			}

			public static readonly IDefaultResolver Instance = new IsSDControlDefaultResolver();
		}

		private class InheritedDefaultResolver : IDefaultResolver2
		{
			/// <summary>
			/// Set while GetBaseOnDataType runs, so a nested lookup made during that call returns
			/// null instead of recursing. Because the field is per-thread, other threads are not
			/// affected.
			/// </summary>
			[ThreadStatic]
			private static bool s_GettingBasedOnParent = false;

			private InheritedDefaultResolver()
			{
			}

			/// <summary>
			/// The two-argument form never supplies a value. The definition-aware overload below is
			/// the one that reads from the parent, because it needs the property name.
			/// </summary>
			public bool GetDefaultValue(IPropertyBag properties, out object value)
			{
				value = null;
				return false;
			}

			public bool GetDefaultValue(IPropertyBag properties, PropDefinition definition, out object value)
			{
				var basedOnParent = GetBasedOnParent(properties);
				if (basedOnParent != null)
				{
					// The lookup is by name, so it only finds a value when the parent defines a
					// property with the same name.
					value = basedOnParent.GetPropertyValue(definition.Name);
					return true;
				}
				else
				{
					value = null;
					return false;
				}
			}

			internal static PropertiesObject GetBasedOnParent(IPropertyBag properties)
			{
				if (s_GettingBasedOnParent)
					return null;

				PropertyManager pm = properties as PropertyManager;
				if (pm != null)
				{
					object basedOnParent;
					// Once an element's result is stored, later calls return it without resolving
					// again. Element types other than the two below are never cached and always
					// get null.
					if (pm.Tag.TryGetValue("WWSD_Cached_BasedOnParent", out basedOnParent))
						return (PropertiesObject)basedOnParent;

					PatternInstanceElement element = PatternResolverHelper.GetElement(properties);

					if (element.Type == "LayoutDataItem" || element.Type == "LayoutSimpleGridItem")
					{
						try
						{
							// The finally block clears the flag even if GetBaseOnDataType throws,
							// so later lookups on this thread are not left blocked.
							s_GettingBasedOnParent = true;
							// Special case: reference based on another control item.
							ITypedObject itemObject = Helpers.LayoutReferenceHelper.GetBaseOnDataType(element);
							pm.Tag["WWSD_Cached_BasedOnParent"] = itemObject;
							return (PropertiesObject)itemObject;
						}
						finally
						{
							s_GettingBasedOnParent = false;
						}
					}
				}

				return null;
			}

			public string[] GetDependencies()
			{
				return null;
			}

			public static readonly IDefaultResolver Instance = new InheritedDefaultResolver();
		}

		private static class ReusableResolvers
		{
			public static readonly IVisibleResolver InvisibleResolver = new global::Jalnora.Common.Properties.Resolvers.InvisibleResolver();
		}

		public class DataItemControlTypeResolvers : IResolver, IValidResolver, IAfterSetValueHandler, IDefaultResolver
		{
			/// <summary>
			/// Values that are not ints are rejected. Without a property manager, without the
			/// knowledge manager, or without an element owner, the value is accepted. Outside web
			/// layouts, 6 and 7 are rejected. A user control type with a known definition must
			/// support web layout when it is in one, and otherwise must list the "SmartDevices"
			/// platform. All other ints pass.
			/// </summary>
			public bool IsValid(IPropertyBag propertyBag, Object value)
			{
				if (!(value is int))
					return false;

				PropertyManager pm = propertyBag as PropertyManager;
				if (pm == null)
					return true;

				if (!BLServices.IsKnowledgeManagerAvailable)
					return true;

				PatternInstanceElementAttributes owner = pm.Owner as PatternInstanceElementAttributes;
				if (owner == null)
					return true;

				int ctrlType = (int)value;

				if (!WebLayoutHandler.IsWebLayout(owner.Element))
				{
					if (ctrlType == 7 || ctrlType == 6)
						return false;
				}

				var model = propertyBag.GetModel();

				if (CalroRaServices.UserControlsManager.IsUserControlType(model, (int)value))
				{
					ControlInfo ctrlInfo = CalroRaServices.UserControlsManager.GetControlInfoById(model, ctrlType);
					if (ctrlInfo != null)
					{
						if (WebLayoutHandler.IsWebLayout(owner.Element))
						{
							return GxControlHelper.UserControlSupportsWebLayout(ctrlInfo);
						}

						return ctrlInfo.Platforms.Contains("SmartDevices");
					}
				}

				return true;
			}

			public string[] GetDependencies()
			{
				return null;
			}

			/// <summary>
			/// Variables and events normally come from the object's own parts. If the object has no
			/// variables part, both come from the enclosing panel element instead: its variables
			/// part and its "events" attribute text.
			/// </summary>
			public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
			{
				if (e.Value is int)
				{
					var ourProperties = PropertiesObject.GetFrom(properties);
					if (ourProperties != null)
					{
						int id = (int)e.Value;
						var model = properties.GetModel();
						ControlInfo ctrlInfo = CalroRaServices.UserControlsManager.GetControlInfoById(model, id);
						if (ctrlInfo != null)
						{
							var kbObject  = properties.GetObject();
							
							VariablesPart variablesPart = kbObject.Parts.Get<VariablesPart>();
							EventsPart eventsPart = kbObject.Parts.Get<EventsPart>();
							var events = eventsPart?.Source;
							PatternInstanceElement panelElement = null;
							if (variablesPart == null)
							{
								//Try event controls variables
								PropertyManager pm = properties as PropertyManager;
								if (pm != null)
								{
									PatternInstanceElementAttributes pattern = pm.Owner as PatternInstanceElementAttributes;
									if (pattern != null)
									{
										panelElement = Helpers.LayoutReferenceHelper.GetPanelElement(pattern.Element);
										variablesPart = Helpers.WorkWithDevicesSources.GetVariablesPartForPanel(panelElement);
										events = panelElement?.Attributes.GetPropertyValueString("events");
									}
								}
							}

							(CalroRaServices.UserControlsManager as IUserControlsManagerServiceResources).EnsureResources(
								ctrlInfo,
								kbObject,
								variablesPart,
								delegate
								{
									if (panelElement != null)
										Helpers.WorkWithDevicesSources.SetVariablesPartIfChangedForPanel(panelElement, variablesPart);
								},
								ref events,
								ourProperties);
							
							// EnsureResources may rewrite events through ref. The result goes back
							// either to the panel's "events" attribute, parsed from the string, or
							// to the events part source.
							if (panelElement != null)
							{
								object eve = panelElement.Attributes.GetPropertyValueFromString("events", events);
								panelElement.Attributes.SetPropertyValue("events", eve);
							} else if (eventsPart != null)
							{
								eventsPart.Source = events;
							}
						}
					}
				}
			}

			public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
			{
				
			}

			/// <summary>
			/// Always reports a default. If the base resolver gives nothing, or gives a value
			/// IsValid rejects, the default becomes 2. A base value of 4 on a primary key in an
			/// edit layout also becomes 2. Any other valid base value is kept.
			/// </summary>
			public bool GetDefaultValue(IPropertyBag properties, out object value)
			{
				if (!m_BaseControlType.GetDefaultValue(properties, out value) || !IsValid(properties, value))
					value = 2;
				else if ((int)value == 4 && IsPrimaryKeyOnEdit(properties))
					value = 2; // For primary keys on Edits, the default is Edit so it can be empty.
				return true;
			}
		}

		public class DataItemDataSourceFromResolvers : IDefaultResolver
		{
			/// <summary>
			/// Supplies "Attributes" only in the same case where the control type resolver turns 4
			/// into 2, that is, a base type of 4 on a primary key in an edit layout. Otherwise it
			/// gives no default.
			/// </summary>
			public bool GetDefaultValue(IPropertyBag properties, out object value)
			{
				object ctrlType;
				if (m_BaseControlType.GetDefaultValue(properties, out ctrlType) && ctrlType is int)
				{
					int iCtrlType = (int)ctrlType;
					if (iCtrlType == 4 && IsPrimaryKeyOnEdit(properties))
					{
						value = "Attributes";
						return true;
					}
				}
				value = null;
				return false;
			}

			public string[] GetDependencies()
			{
				return null;
			}
		}
	}
}
