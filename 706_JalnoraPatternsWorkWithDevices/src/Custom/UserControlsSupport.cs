/*
 * Resolvers that tie layout control properties to the chosen control type and to control names.
 * The ControlType-based resolvers turn an int value into a name through the user controls
 * manager's definition, or use the value's string form otherwise, and compare it with a fixed name
 * to show, hide, apply or default a property. AutoGrowApplyResolver decides where AutoGrow applies
 * and what its default is. The name resolvers validate names, pass renames on to grids and
 * stencils, and derive names for container slots. ControlTypeResolvers makes sure a user control's
 * resources exist once a signature is set.
 */
using System;
using System.Linq;

using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Common.Properties.Resolvers;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.Common.Helpers;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	internal class UserControlLayoutListApplyResolver : IResolver, IApplyResolver, IVisibleResolver
	{
		/// <summary>
		/// Listing ControlType as a dependency makes the property re-evaluate when the type
		/// changes. UserControlLayoutNotVisibleResolver shares this array.
		/// </summary>
		internal static string[] s_controlTypeDependencies = new string[] { "ControlType" };
		private readonly string m_controlType;
		
		internal UserControlLayoutListApplyResolver(string controlType)
		{
			m_controlType = controlType;
		}

		/// <summary>
		/// A null ControlType never applies. For example, an int id whose definition Name equals
		/// m_controlType applies, and so does a string value equal to it.
		/// </summary>
		public bool IsApplicable(IPropertyBag properties)
		{
			var value = properties.GetPropertyValue("ControlType");
			if (value != null)
			{
				if (value is int)
				{
					return m_controlType == CalroRaServices.UserControlsManager.GetControlInfoById(properties.GetModel(), (int)value).Name;
				}
				return m_controlType == value.ToString();
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return s_controlTypeDependencies;
		}

		/// <summary>
		/// Visibility follows applicability exactly.
		/// </summary>
		public bool IsVisible(IPropertyBag properties)
		{
			return IsApplicable(properties);
		}
	}

	internal class UserControlLayoutNotVisibleResolver : IResolver, IVisibleResolver
	{
		private readonly string m_controlType;

		internal UserControlLayoutNotVisibleResolver(string controlType)
		{
			m_controlType = controlType;
		}

		/// <summary>
		/// The inverse of IsApplicable, except that a null ControlType counts as visible.
		/// </summary>
		public bool IsVisible(IPropertyBag properties)
		{
			var value = properties.GetPropertyValue("ControlType");
			if (value != null)
			{
				if (value is int)
				{
					return m_controlType != CalroRaServices.UserControlsManager.GetControlInfoById(properties.GetModel(), (int)value).Name;
				}
				return m_controlType != value.ToString();
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return UserControlLayoutListApplyResolver.s_controlTypeDependencies;
		}
	}

	internal class UserControlLayoutNotVisibleValueResolver : UserControlLayoutNotVisibleResolver, IDefaultResolver
	{
		private readonly object m_Value;

		internal UserControlLayoutNotVisibleValueResolver(string controlType, object value) : base(controlType)
		{
			m_Value = value;
		}

		/// <summary>
		/// While hidden, that is when the control type matches, the property defaults to the fixed
		/// m_Value. While visible, it has no default.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			if (IsVisible(properties))
			{
				value = null;
				return false;
			}
			else
			{
				value = m_Value;
				return true;
			}
		}
	}

	internal class AutoGrowApplyResolver : IResolver, IApplyResolver, IDefaultResolver
	{
		private static readonly string[] m_dependencies = new string[]
		{
			"ControlType",
			"ATTCUSTOMTYPE"
		};

		public const string PROPERTY = "AutoGrow";

		
		/// <summary>
		/// Never applies on web layouts or flex cell content elements. When the knowledge manager
		/// is available, it also does not apply to user controls whose definition lacks AutoGrow
		/// support, or to types 6 and 7. Anything not owned by element attributes gets true.
		/// </summary>
		public bool IsApplicable(IPropertyBag properties)
		{
			if (WebLayoutHandler.IsWebLayout(properties))
			{
				return false;
			}

			PropertyManager pm = properties as PropertyManager;
			if (pm != null && pm.Owner is Packages.Patterns.Objects.PatternInstanceElementAttributes)
			{

				if (Helpers.LayoutReferenceHelper.IsFlexCellContentElement(((Packages.Patterns.Objects.PatternInstanceElementAttributes)pm.Owner).Element))
				{
					return false;
				}
				if (BLServices.IsKnowledgeManagerAvailable)
				{
					int ctrlType = pm.GetPropertyValue<int>("ControlType");
					KBModel model = pm.GetModel();
					if (CalroRaServices.UserControlsManager.IsUserControlType(model, ctrlType))
					{
						ControlDefinition ctrlInfo = CalroRaServices.UserControlsManager.GetControlInfoById(model, ctrlType);
						if (!ctrlInfo.AutoGrowSupported) return false;
					}
					if (ctrlType == 7 || ctrlType == 6)
					{
						return false;
					}
				}
			}

			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		/// <summary>
		/// Defaults to false, and becomes true only when ATTCUSTOMTYPE is set with DataType 8.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = false;   // Default for AutoGrow

			var at = properties.GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE");
			
			if (at != null && at.DataType == 8)
			{
				value = true;
			}

			return true;
		}
	}
	



	public class ControlNameResolvers : IResolver, IValidResolver, IAfterSetValueHandler
	{
		private static string[] s_dependencies = new string[] { "attribute" };

		/// <summary>
		/// Empty names are invalid. For data items and simple grid items bound to a variable, a
		/// leading '&amp;' is removed before validation, so "&amp;Name" is checked as "Name" and a
		/// lone "&amp;" is invalid.
		/// </summary>
		public virtual bool IsValid(IPropertyBag propertyBag, object value)
		{
			var strValue = (string)value;
			if (string.IsNullOrEmpty(strValue))
				return false;

			var e = PatternResolverHelper.GetElement(propertyBag);
			if(e != null)
			{
				if(e.Type == "LayoutDataItem" || e.Type == "LayoutSimpleGridItem")
				{
					var att = propertyBag.GetPropertyValue<AttributeVariableReference>("attribute");
					if (att != null && att.IsVariable && strValue[0] == '&')
					{
						strValue = strValue.Substring(1);
						if (strValue.Length == 0)
							return false;
					}
				}
			}

			return Jalnora.Common.Helpers.Strings.NameValidator.ValidName(strValue);
		}

		public virtual string[] GetDependencies()
		{
			return s_dependencies;
		}

		/// <summary>
		/// A grid rename is passed to the layout reference helper. For a stencil whose parent has
		/// no external stencil, child names with the old prefix are renamed, for example "Grid1_"
		/// becomes "Grid2_".
		/// </summary>
		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			var pba = PropertiesObject.GetFrom(properties) as Packages.Patterns.Objects.PatternInstanceElementAttributes;
			if (pba != null && pba.Element.Type == "LayoutGrid")
			{
				Helpers.LayoutReferenceHelper.OnGridRename(pba.Element, e.OldValue as string, e.Value as string);
			}
			if (Objects.GxmlSerializer.IsStencil(pba?.Element))
			{
				if (Objects.GxmlSerializer.GetExternalStencil(pba?.Element?.Parent) == null)
				{
					Objects.GxmlSerializer.ReplacePrefixControlNames(pba?.Element, e.OldValue?.ToString() + "_", e.Value?.ToString() + "_");
				}
			}
		}

		/// <summary>
		/// A reset is handled like a set, so going back to the default name also renames
		/// dependents.
		/// </summary>
		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			OnAfterSetValueHandler(properties, e);
		}
	}

	public class TableCellControlNameResolvers : ControlNameResolvers
	{
		public override bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Valid string.Empty because some instances of master page table has controls with no name.
			if (string.IsNullOrEmpty((string)value))
				return true;
			return base.IsValid(propertyBag, value);
		}
	}


	public class LayoutTableControlNameResolvers : ControlNameResolvers, IReadOnlyResolver, IDefaultResolver
	{
		/// <summary>
		/// For a container slot, the name is built from the parent's controlName with its first
		/// letter upper-case and the rest lower-case, then "_" and the slot name: parent "myTABLE"
		/// and slot "Header" give "Mytable_Header". There is no default when the parent name is
		/// empty.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			if (IsContainerSlot(properties))
			{
				string containerSlotName = properties.GetPropertyValue<string>("containerSlotName");
				var pba = PropertiesObject.GetFrom(properties) as Packages.Patterns.Objects.PatternInstanceElementAttributes;
				string patternIdentifier = pba?.Element?.Parent?.Attributes.GetPropertyValue<string>("controlName");
				if (!string.IsNullOrEmpty(patternIdentifier))
				{
					patternIdentifier = char.ToUpper(patternIdentifier[0]) + patternIdentifier.Substring(1).ToLower();
					value = patternIdentifier + "_" + containerSlotName;
					return true;
				}
			}
			value = null;
			return false;
		}

		/// <summary>
		/// Read-only only while the name is still the derived default, so once a name is set it can
		/// be edited.
		/// </summary>
		public bool IsReadOnly(IPropertyBag properties)
		{
			return IsContainerSlot(properties) && properties.IsPropertyDefault("controlName");
		}

		/// <summary>
		/// A slot counts only when containerSlotName is set explicitly and is not empty.
		/// </summary>
		private bool IsContainerSlot(IPropertyBag properties)
		{
			return !properties.IsPropertyDefault("containerSlotName") &&
				!string.IsNullOrEmpty(properties.GetPropertyValue<string>("containerSlotName"));
		}

		/// <summary>
		/// Adds containerSlotName so the derived name and read-only state refresh when the slot
		/// changes.
		/// </summary>
		public override string[] GetDependencies()
		{
			return base.GetDependencies().Concat(new string[] { "containerSlotName" }).ToArray();
		}
	}

	public class ControlTypeResolvers : IResolver, IAfterSetValueHandler
	{

		/// <summary>
		/// Acts only on a non-empty StringValue signature whose definition is found. It calls the
		/// EnsureResources form that takes no variables or events. Reset does nothing.
		/// </summary>
		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			if (e.Value is StringValue)
			{
				var ourProperties = PropertiesObject.GetFrom(properties);
				if (ourProperties != null)
				{
					string ctrlSignature = ((StringValue)e.Value).ToString();
					if (!string.IsNullOrEmpty(ctrlSignature))
					{
						var ctrlDefinition = CalroRaServices.UserControlsManager.GetDefinition(properties.GetModel(), ctrlSignature);
						if (ctrlDefinition != null)
						{
							var kbObject = properties.GetObject();

							(CalroRaServices.UserControlsManager as IUserControlsManagerServiceResources).EnsureResources(ctrlDefinition, kbObject, ourProperties);
						}
					}
				}
			}
		}

		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			
		}
	}
}
