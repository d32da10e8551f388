using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing.Design;
using System.Drawing;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Common;

namespace Jalnora.Elderen.Resolvers
{
	#region Resolvers

	#region FORMTEXTBorderStyleResolver
	internal sealed class FORMTEXTBorderStyleResolver : FORMTEXTResourceResolverBase,
		IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		#region Private fields
		/// <summary>
		/// Lookup table for the border style list. The stored values 0, 1 and 2 map to the names
		/// the designer shows. GetValueFromName and GetNameFromValue both translate through this
		/// table, so adding a style here is enough for both directions.
		/// </summary>
		static private ValuesItem[] m_values=
		{
			new ValuesItem(0, "None"),
			new ValuesItem(1, "Single"),
			new ValuesItem(2, "3D"),
		};
		#endregion

		#region IDefaultResolver Members
		/// <summary>Resolves the "Default Value" for this property type.</summary>
		/// <param name="propertyBag">
		///  The IPropertyBag containing the current property value
		///  and all sibling property values.
		/// </param>
		/// <param name="value">
		///  The default value to override the typed default value from the property,
		///  if specified.
		/// </param>
		/// <returns>
		///  true if the typed default value from the property should be overriden, 
		///  otherwise false.
		/// </returns>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default border is 0, the "None" entry in m_values. This value must stay in that
			// table, or GetNameFromValue has no name to show for the default.
			value=0;
			return true;
		}
		#endregion

		#region IVisibleResolver Members
		/// <summary>Resolves the "Visibility" state for this property type.</summary>
		/// <param name="propertyBag">
		///  The IPropertyBag containing the current property value
		///  and all sibling property values.
		/// </param>
		/// <returns>
		/// true if the property is visible, otherwise false.
		/// </returns>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The border style is shown for every form type except "Text". The compare result is 0
			// only on a match, so "!= 0" means the type differs.
			return TypedCompare(propertyBag,"FormType","Text")!=0;
		}
		#endregion

		#region IApplyResolver Members
		/// <summary>Determines if this property type applies in current context.</summary>
		/// <param name="propertyBag">
		///  The IPropertyBag containing the current property value
		///  and all sibling property values.
		/// </param>
		/// <returns>
		/// true if the property applies, otherwise false.
		/// </returns>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Border style applies only when the context's UserMode compares equal to 1. Under any
			// other UserMode it is not in effect, whatever the form type.
			if(TypedCompareFromContext(propertyBag, "UserMode", 1)==0)
				return true;
			return false;
		}
		#endregion

		#region IValuesResolver Members
		/// <summary>Returns the values list for the property.</summary>
		/// <param name="propertyBag">
		///  The IPropertyBag containing the current property value
		///  and all sibling property values.
		/// </param>
		/// <returns>The values list for the property.</returns>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>Gets the value from a provided value name.</summary>
		/// <param name="name">The value name.</param>
		/// <returns>Returns the value corresponding to the name supplied.</returns>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		/// <summary>
		/// Gets the value name from a provided value.
		/// </summary>
		/// <param name="value">The value name.</param>
		/// <returns>
		/// Returns the value name corresponding to the supplied value.
		/// </returns>
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		/// <summary>Gets a value that determines if the values list accept
		/// a non exclusive selection. Non exclusive selection allows to check 
		/// or uncheck each element independtly. If exclusive selection is requested,
		/// all the elements except currently selected will be automatically unselected.
		/// </summary>
		/// <returns>
		/// true if non exclusive selection is supported, otherwise false.
		/// </returns>
		public bool GetNonExclusiveValuesSupported()
		{
			// Only one border style can be selected at a time. Picking one clears the others.
			return false;
		}
		#endregion

		#region IResolver Members

		/// <summary>Gets a list of dependecies property names 
		/// that this Resolver has.</summary>
		/// <returns>The list of dependecies.</returns>
		public string[] GetDependencies()
		{
			// Only FormType is listed because IsVisible reads it. UserMode comes from the context,
			// so it is not a sibling dependency here.
			return m_dependencies;
		}

		/// <summary>The list of dependecies property names.</summary>
		static private string[] m_dependencies = new string[] { 
				"FormType" };
		#endregion
	}
	#endregion
	#region FORMTEXTBorderWidthResolver

	internal sealed class FORMTEXTBorderWidthResolver : FORMTEXTResourceResolverBase,
		IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		#region IDefaultResolver Members
		/// <summary>Resolves the "Default Value" for this property type.</summary>
		/// <param name="propertyBag">
		///  The IPropertyBag containing the current property value
		///  and all sibling property values.
		/// </param>
		/// <param name="value">
		///  The default value to override the typed default value from the property,
		///  if specified.
		/// </param>
		/// <returns>
		///  true if the typed default value from the property should be overriden, 
		///  otherwise false.
		/// </returns>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value=1;
			return true;
		}
		#endregion

		#region IVisibleResolver Members
		/// <summary>Resolves the "Visibility" state for this property type.</summary>
		/// <param name="propertyBag">
		///  The IPropertyBag containing the current property value
		///  and all sibling property values.
		/// </param>
		/// <returns>
		/// true if the property is visible, otherwise false.
		/// </returns>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Border width is shown only while BorderStyle compares equal to 1, the "Single" entry
			// in the border style table. It stays hidden for "None" and "3D".
			return TypedCompare(propertyBag,"BorderStyle",1)==0;
		}
		#endregion

		#region IApplyResolver Members
		/// <summary>Determines if this property type applies in current context.</summary>
		/// <param name="propertyBag">
		///  The IPropertyBag containing the current property value
		///  and all sibling property values.
		/// </param>
		/// <returns>
		/// true if the property applies, otherwise false.
		/// </returns>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Border width applies on every form type except "Text". This matches where border
			// style is shown.
			return TypedCompare(propertyBag, "FormType", "Text")!=0;
		}
		#endregion

		#region IResolver Members

		/// <summary>Gets a list of dependecies property names 
		/// that this Resolver has.</summary>
		/// <returns>The list of dependecies.</returns>
		public string[] GetDependencies()
		{
			// Both BorderStyle and FormType are listed, so visibility and applicability are
			// re-evaluated when either sibling changes.
			return m_dependencies;
		}

		/// <summary>The list of dependecies property names.</summary>
		static private string[] m_dependencies = new string[] { 
				"BorderStyle",
				"FormType" };
		#endregion
	}
	#endregion
	#region FORMTEXTFontResolver
	internal sealed class FORMTEXTFontResolver : FORMTEXTResourceResolverBase,
		IDefaultResolver, IApplyResolver
	{
		#region IDefaultResolver Members
		/// <summary>Resolves the "Default Value" for this property type.</summary>
		/// <param name="propertyBag">
		///  The IPropertyBag containing the current property value
		///  and all sibling property values.
		/// </param>
		/// <param name="value">
		///  The default value to override the typed default value from the property,
		///  if specified.
		/// </param>
		/// <returns>
		///  true if the typed default value from the property should be overriden, 
		///  otherwise false.
		/// </returns>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// On a "Text" form type this resolver replaces the typed default with a fixed-pitch
			// font. The string is in "name,size" form, which here is "Courier New" at size 10.
			if (TypedCompare(propertyBag, "FormType", "Text") == 0)
			{
				value = "Courier New,10";
				return true;
			}
			else
			{
				value = "Microsoft Sans Serif,8,style=Bold";
			}
			// Returning false keeps the property's own typed default for every other form type.
			return false;
		}
		#endregion

		#region IApplyResolver Members
		/// <summary>Determines if this property type applies in current context.</summary>
		/// <param name="propertyBag">
		///  The IPropertyBag containing the current property value
		///  and all sibling property values.
		/// </param>
		/// <returns>
		/// true if the property applies, otherwise false.
		/// </returns>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Font applies only when UserMode is 1 in the context and the form type is not "Text".
			// On a "Text" form only the default override above has an effect.
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 && 
			    TypedCompare(propertyBag, "FormType", "Text") != 0)
			{
				return true;
			}
			return false;
		}
		#endregion

		#region IResolver Members

		/// <summary>Gets a list of dependecies property names 
		/// that this Resolver has.</summary>
		/// <returns>The list of dependecies.</returns>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		/// <summary>The list of dependecies property names.</summary>
		static private string[] m_dependencies = new string[] { 
				"FormType" };
		#endregion
	}
	#endregion

	#region FORMTEXTFontSizeResolver
	internal sealed class FORMTEXTFontSizeResolver : FORMTEXTResourceResolverBase,
		IVisibleResolver, IApplyResolver
	{
		#region IVisibleResolver Members
		/// <summary>Resolves the "Visibility" state for this property type.</summary>
		/// <param name="propertyBag">
		///  The IPropertyBag containing the current property value
		///  and all sibling property values.
		/// </param>
		/// <returns>
		/// true if the property is visible, otherwise false.
		/// </returns>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The font size is hidden when the context's ControlType compares equal to 11. The
			// same test hides FontName, FontBold, FontItalic, FontUnderline and FontStrikethru, so
			// a change here should be made in all six.
			if(TypedCompareFromContext(propertyBag,"ControlType",11)==0)
				return false;
			return true;
		}
		#endregion

		#region IApplyResolver Members
		/// <summary>Determines if this property type applies in current context.</summary>
		/// <param name="propertyBag">
		///  The IPropertyBag containing the current property value
		///  and all sibling property values.
		/// </param>
		/// <returns>
		/// true if the property applies, otherwise false.
		/// </returns>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// The separate font parts apply only under UserMode 0. The combined Font property
			// applies under UserMode 1, so the two are never in effect together.
			return TypedCompareFromContext(propertyBag, "UserMode", 0) == 0;
		}
		#endregion

		#region IResolver Members
		/// <summary>Gets a list of dependecies property names 
		/// that this Resolver has.</summary>
		/// <returns>The list of dependecies.</returns>
		public string[] GetDependencies()
		{
			// No sibling property affects this resolver. ControlType and UserMode are context
			// values, listed by the context resolver.
			return null;
		}
		#endregion
	}
	#endregion
	#region FORMTEXTFontNameResolver
	internal sealed class FORMTEXTFontNameResolver : FORMTEXTResourceResolverBase,
		IVisibleResolver, IApplyResolver
	{
		#region IVisibleResolver Members
		/// <summary>Resolves the "Visibility" state for this property type.</summary>
		/// <param name="propertyBag">
		///  The IPropertyBag containing the current property value
		///  and all sibling property values.
		/// </param>
		/// <returns>
		/// true if the property is visible, otherwise false.
		/// </returns>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// This is the same ControlType 11 rule as FontSize.
			if(TypedCompareFromContext(propertyBag,"ControlType",11)==0)
				return false;
			return true;
		}
		#endregion

		#region IApplyResolver Members
		/// <summary>Determines if this property type applies in current context.</summary>
		/// <param name="propertyBag">
		///  The IPropertyBag containing the current property value
		///  and all sibling property values.
		/// </param>
		/// <returns>
		/// true if the property applies, otherwise false.
		/// </returns>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// The font name applies only under UserMode 0, as for the other font parts.
			if(TypedCompareFromContext(propertyBag, "UserMode", 0)==0)
				return true;
			return false;
		}
		#endregion

		#region IResolver Members

		/// <summary>Gets a list of dependecies property names 
		/// that this Resolver has.</summary>
		/// <returns>The list of dependecies.</returns>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	#endregion
	#region FORMTEXTFontBoldResolver

	internal sealed class FORMTEXTFontBoldResolver : FORMTEXTResourceResolverBase,
		IVisibleResolver, IApplyResolver
	{
		#region IVisibleResolver Members
		/// <summary>Resolves the "Visibility" state for this property type.</summary>
		/// <param name="propertyBag">
		///  The IPropertyBag containing the current property value
		///  and all sibling property values.
		/// </param>
		/// <returns>
		/// true if the property is visible, otherwise false.
		/// </returns>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// This is the same ControlType 11 rule as FontSize.
			if(TypedCompareFromContext(propertyBag,"ControlType",11)==0)
				return false;
			return true;
		}
		#endregion

		#region IApplyResolver Members
		/// <summary>Determines if this property type applies in current context.</summary>
		/// <param name="propertyBag">
		///  The IPropertyBag containing the current property value
		///  and all sibling property values.
		/// </param>
		/// <returns>
		/// true if the property applies, otherwise false.
		/// </returns>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(TypedCompareFromContext(propertyBag, "UserMode", 0)==0)
				return true;
			return false;
		}
		#endregion

		#region IResolver Members

		/// <summary>Gets a list of dependecies property names 
		/// that this Resolver has.</summary>
		/// <returns>The list of dependecies.</returns>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	#endregion
	#region FORMTEXTFontItalicResolver

	internal sealed class FORMTEXTFontItalicResolver : FORMTEXTResourceResolverBase,
		IVisibleResolver, IApplyResolver
	{
		#region IVisibleResolver Members
		/// <summary>Resolves the "Visibility" state for this property type.</summary>
		/// <param name="propertyBag">
		///  The IPropertyBag containing the current property value
		///  and all sibling property values.
		/// </param>
		/// <returns>
		/// true if the property is visible, otherwise false.
		/// </returns>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// This is the same ControlType 11 rule as FontSize.
			if(TypedCompareFromContext(propertyBag,"ControlType",11)==0)
				return false;
			return true;
		}
		#endregion

		#region IApplyResolver Members
		/// <summary>Determines if this property type applies in current context.</summary>
		/// <param name="propertyBag">
		///  The IPropertyBag containing the current property value
		///  and all sibling property values.
		/// </param>
		/// <returns>
		/// true if the property applies, otherwise false.
		/// </returns>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(TypedCompareFromContext(propertyBag, "UserMode", 0)==0)
				return true;
			return false;
		}
		#endregion

		#region IResolver Members

		/// <summary>Gets a list of dependecies property names 
		/// that this Resolver has.</summary>
		/// <returns>The list of dependecies.</returns>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	#endregion
	#region FORMTEXTFontUnderlineResolver
	internal sealed class FORMTEXTFontUnderlineResolver : FORMTEXTResourceResolverBase,
		IVisibleResolver, IApplyResolver
	{
		#region IVisibleResolver Members
		/// <summary>Resolves the "Visibility" state for this property type.</summary>
		/// <param name="propertyBag">
		///  The IPropertyBag containing the current property value
		///  and all sibling property values.
		/// </param>
		/// <returns>
		/// true if the property is visible, otherwise false.
		/// </returns>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// This is the same ControlType 11 rule as FontSize.
			if(TypedCompareFromContext(propertyBag,"ControlType",11)==0)
				return false;
			return true;
		}
		#endregion

		#region IApplyResolver Members
		/// <summary>Determines if this property type applies in current context.</summary>
		/// <param name="propertyBag">
		///  The IPropertyBag containing the current property value
		///  and all sibling property values.
		/// </param>
		/// <returns>
		/// true if the property applies, otherwise false.
		/// </returns>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(TypedCompareFromContext(propertyBag, "UserMode", 0)==0)
				return true;
			return false;
		}
		#endregion

		#region IResolver Members

		/// <summary>Gets a list of dependecies property names 
		/// that this Resolver has.</summary>
		/// <returns>The list of dependecies.</returns>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	#endregion
	#region FORMTEXTFontStrikethruResolver
	internal sealed class FORMTEXTFontStrikethruResolver : FORMTEXTResourceResolverBase,
		IVisibleResolver, IApplyResolver
	{
		#region IVisibleResolver Members
		/// <summary>Resolves the "Visibility" state for this property type.</summary>
		/// <param name="propertyBag">
		///  The IPropertyBag containing the current property value
		///  and all sibling property values.
		/// </param>
		/// <returns>
		/// true if the property is visible, otherwise false.
		/// </returns>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// This is the same ControlType 11 rule as FontSize.
			if(TypedCompareFromContext(propertyBag,"ControlType",11)==0)
				return false;
			return true;
		}
		#endregion

		#region IApplyResolver Members
		/// <summary>Determines if this property type applies in current context.</summary>
		/// <param name="propertyBag">
		///  The IPropertyBag containing the current property value
		///  and all sibling property values.
		/// </param>
		/// <returns>
		/// true if the property applies, otherwise false.
		/// </returns>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(TypedCompareFromContext(propertyBag, "UserMode", 0)==0)
				return true;
			return false;
		}
		#endregion

		#region IResolver Members

		/// <summary>Gets a list of dependecies property names 
		/// that this Resolver has.</summary>
		/// <returns>The list of dependecies.</returns>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	#endregion
	#region FORMTEXTAutoResizeResolver
	internal sealed class FORMTEXTAutoResizeResolver : FORMTEXTResourceResolverBase,
		IDefaultResolver, IValidResolver, IApplyResolver
	{
		#region IDefaultResolver Members
		/// <summary>Resolves the "Default Value" for this property type.</summary>
		/// <param name="propertyBag">
		///  The IPropertyBag containing the current property value
		///  and all sibling property values.
		/// </param>
		/// <param name="value">
		///  The default value to override the typed default value from the property,
		///  if specified.
		/// </param>
		/// <returns>
		///  true if the typed default value from the property should be overriden, 
		///  otherwise false.
		/// </returns>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Labels resize to their content by default. Because of this, Width and Height start
			// out read-only.
			value=true;
			return true;
		}
		#endregion

		#region IValidResolver Members
		/// <summary>Resolves the "Valid" state for this property type.</summary>
		/// <param name="propertyBag">
		///  The IPropertyBag containing the current property value
		///  and all sibling property values.
		/// </param>
		/// <param name="value">The property value.</param>
		/// <returns>
		/// true if the property is valid, otherwise false.
		/// </returns>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Turning AutoResize off is rejected only on a "Text" form type. Every other value and
			// form type passes. For example, false on "Text" is invalid, while false on any other
			// type is valid.
			if(TypedCompare(propertyBag,value,false)==0 &&
			    TypedCompare(propertyBag,"FormType","Text")==0)
				return false;
			return true;
		}
		#endregion

		#region IApplyResolver Members
		/// <summary>Determines if this property type applies in current context.</summary>
		/// <param name="propertyBag">
		///  The IPropertyBag containing the current property value
		///  and all sibling property values.
		/// </param>
		/// <returns>
		/// true if the property applies, otherwise false.
		/// </returns>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// AutoResize applies under UserMode 1 on non-"Text" forms. The similar Autosize
			// property covers UserMode 0.
			if(TypedCompareFromContext(propertyBag, "UserMode", 1)==0 &&
			    TypedCompare(propertyBag,"FormType","Text")!=0)
				return true;
			return false;
		}
		#endregion

		#region IResolver Members

		/// <summary>Gets a list of dependecies property names 
		/// that this Resolver has.</summary>
		/// <returns>The list of dependecies.</returns>
		public string[] GetDependencies()
		{
			// FormType is listed because both IsValid and IsApplicable read it.
			return m_dependencies;
		}

		/// <summary>The list of dependecies property names.</summary>
		static private string[] m_dependencies = new string[] { 
				"FormType" 
		};
		#endregion
	}
	#endregion

	#region FORMTEXTAutosizeResolver

	internal sealed class FORMTEXTAutosizeResolver : FORMTEXTResourceResolverBase,
		IApplyResolver
	{
		#region IApplyResolver Members
		/// <summary>Determines if this property type applies in current context.</summary>
		/// <param name="propertyBag">
		///  The IPropertyBag containing the current property value
		///  and all sibling property values.
		/// </param>
		/// <returns>
		/// true if the property applies, otherwise false.
		/// </returns>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// This mirrors AutoResize for UserMode 0. Exactly one of the two applies for a given
			// UserMode of 0 or 1 on a non-"Text" form.
			if(TypedCompareFromContext(propertyBag, "UserMode", 0)==0 &&
			    TypedCompare(propertyBag,"FormType","Text")!=0)
				return true;
			return false;
		}
		#endregion

		#region IResolver Members

		/// <summary>Gets a list of dependecies property names 
		/// that this Resolver has.</summary>
		/// <returns>The list of dependecies.</returns>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		/// <summary>The list of dependecies property names.</summary>
		static private string[] m_dependencies = new string[] { 
				"FormType"
		};
		#endregion
	}
	#endregion
	#region FORMTEXTLeftResolver

	internal sealed class FORMTEXTLeftResolver : FORMTEXTResourceResolverBase,
		IDefaultResolver
	{
		#region IDefaultResolver Members
		/// <summary>Resolves the "Default Value" for this property type.</summary>
		/// <param name="propertyBag">
		///  The IPropertyBag containing the current property value
		///  and all sibling property values.
		/// </param>
		/// <param name="value">
		///  The default value to override the typed default value from the property,
		///  if specified.
		/// </param>
		/// <returns>
		///  true if the typed default value from the property should be overriden, 
		///  otherwise false.
		/// </returns>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default horizontal position of a new label is 10.
			value=10;
			return true;
		}
		#endregion

		#region IResolver Members

		/// <summary>Gets a list of dependecies property names 
		/// that this Resolver has.</summary>
		/// <returns>The list of dependecies.</returns>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	#endregion
	#region FORMTEXTTopResolver
	internal sealed class FORMTEXTTopResolver : FORMTEXTResourceResolverBase,
		 IDefaultResolver
	{
		#region IDefaultResolver Members
		/// <summary>Resolves the "Default Value" for this property type.</summary>
		/// <param name="propertyBag">
		///  The IPropertyBag containing the current property value
		///  and all sibling property values.
		/// </param>
		/// <param name="value">
		///  The default value to override the typed default value from the property,
		///  if specified.
		/// </param>
		/// <returns>
		///  true if the typed default value from the property should be overriden, 
		///  otherwise false.
		/// </returns>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default vertical position of a new label is 10.
			value=10;
			return true;
		}
		#endregion

		#region IResolver Members

		/// <summary>Gets a list of dependecies property names 
		/// that this Resolver has.</summary>
		/// <returns>The list of dependecies.</returns>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	#endregion
	#region FORMTEXTWidthResolver

	internal sealed class FORMTEXTWidthResolver : FORMTEXTResourceResolverBase,
		IDefaultResolver, IReadOnlyResolver
	{
		#region IDefaultResolver Members

		/// <summary>Resolves the "Default Value" for this property type.</summary>
		/// <param name="propertyBag">
		///  The IPropertyBag containing the current property value
		///  and all sibling property values.
		/// </param>
		/// <param name="value">
		///  The default value to override the typed default value from the property,
		///  if specified.
		/// </param>
		/// <returns>
		///  true if the typed default value from the property should be overriden, 
		///  otherwise false.
		/// </returns>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The fallback width is 30. The custom default resolver registered for "Width" in the
			// factory also takes part in producing the default.
			value=30;
			return true;
		}
		#endregion

		#region IReadOnlyResolver Members
		/// <summary>Resolves the "Read Only" state for this property type.</summary>
		/// <param name="propertyBag">
		///  The IPropertyBag containing the current property value
		///  and all sibling property values.
		/// </param>
		/// <returns>
		/// true if the property is read only, otherwise false.
		/// </returns>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// Width is locked while AutoResize is true, since the size follows the content. It
			// becomes editable only when AutoResize compares unequal to true.
			if (TypedCompare(propertyBag, "AutoResize", true) == 0)
				return true;
			return false;
		}
		#endregion

		#region IResolver Members

		/// <summary>Gets a list of dependecies property names 
		/// that this Resolver has.</summary>
		/// <returns>The list of dependecies.</returns>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		/// <summary>The list of dependecies property names.</summary>
		static private string[] m_dependencies = new string[] { 
			"AutoResize", 
			"Font",
			"BorderStyle",
			"BorderWidth",
			"AttID" };
		#endregion
	}
	#endregion
	#region FORMTEXTHeightResolver
	internal sealed class FORMTEXTHeightResolver : FORMTEXTResourceResolverBase,
		IDefaultResolver,  IReadOnlyResolver
	{
		#region IDefaultResolver Members
		/// <summary>Resolves the "Default Value" for this property type.</summary>
		/// <param name="propertyBag">
		///  The IPropertyBag containing the current property value
		///  and all sibling property values.
		/// </param>
		/// <param name="value">
		///  The default value to override the typed default value from the property,
		///  if specified.
		/// </param>
		/// <returns>
		///  true if the typed default value from the property should be overriden, 
		///  otherwise false.
		/// </returns>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The fallback height is 17. The custom default resolver registered for "Height" in
			// the factory also takes part in producing the default.
			value=17; 
			return true;
		}

		#endregion

		#region IReadOnlyResolver Members
		/// <summary>Resolves the "Read Only" state for this property type.</summary>
		/// <param name="propertyBag">
		///  The IPropertyBag containing the current property value
		///  and all sibling property values.
		/// </param>
		/// <returns>
		/// true if the property is read only, otherwise false.
		/// </returns>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// Height follows the same AutoResize lock as Width.
			if (TypedCompare(propertyBag, "AutoResize", true) == 0)
				return true;
			return false;
		}
		#endregion

		#region IResolver Members

		/// <summary>Gets a list of dependecies property names 
		/// that this Resolver has.</summary>
		/// <returns>The list of dependecies.</returns>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		/// <summary>The list of dependecies property names.</summary>
		static private string[] m_dependencies = new string[] { 
			"AutoResize", 
			"Font",
			"BorderStyle",
			"BorderWidth",
			"AttID" };
		#endregion
	}
	#endregion
	#endregion

	/// <summary>
	/// Factory responsible for providing resolvers suitable for the context of the provided
	/// property.
	/// </summary>
	public sealed class FORMTEXTPropertyResolverFactory : ResolverFactoryBase
	{
		#region Public methods
		/// <summary>
		/// Initializes a new instance of the FORMTEXTPropertyResolverFactory class.
		/// </summary>
		public FORMTEXTPropertyResolverFactory():base()
		{
			//Edit Properties
			m_BasicResolvers.Add("HelpKeyword",new FORMTEXTHelpKeywordResolver());
			m_BasicResolvers.Add("FormType",new FORMTEXTFormTypeResolver());
			m_BasicResolvers.Add("Name",new FORMTEXTNameResolver());
			// Name has a separate validity resolver alongside its basic resolver.
			m_CustomValidResolver.Add("Name",new ControlNameValidResolver());
			m_BasicResolvers.Add("Tag",new FORMTEXTTagResolver());

			// Text gets its default from a shared caption resolver, while FORMTEXTTextResolver
			// handles its other rules.
			m_CustomDefaultResolver.Add("Text", new BtnCaptionDefaultResolver());
			m_BasicResolvers.Add("Text",new FORMTEXTTextResolver());
			m_BasicResolvers.Add("CaptionExpression", new FORMTEXTCaptionExpressionResolver());
			// Setting CaptionExpression triggers a follow-up handler after the value is stored.
			m_AfterSetHandlersResolver.Add("CaptionExpression", new CaptionExpressionAfterSetValueHandler());

			m_BasicResolvers.Add("FromDefault",new FORMTEXTFromDefaultResolver());
			m_BasicResolvers.Add("FromStyle",new FORMTEXTFromStyleResolver());
		
			m_BasicResolvers.Add("Enabled",new FORMTEXTEnabledResolver());
			m_BasicResolvers.Add("visible",new FORMTEXTvisibleResolver());
			m_BasicResolvers.Add("Wrap",new FORMTEXTWrapResolver());
			m_BasicResolvers.Add("Backstyle",new FORMTEXTBackstyleResolver());
			m_BasicResolvers.Add("HorizontalAlignment",new FORMTEXTHorizontalAlignmentResolver());

			m_BasicResolvers.Add("BackColor",new FORMTEXTBackColorResolver());
			m_BasicResolvers.Add("BackColorText", new FORMTEXTBackColorTextResolver());
			m_BasicResolvers.Add("ForeColor",new FORMTEXTForeColorResolver());
			m_BasicResolvers.Add("ForeColorText", new FORMTEXTForeColorTextResolver());
			// Border width's visibility reads BorderStyle, so both must be registered under these
			// exact names.
			m_BasicResolvers.Add("BorderStyle",new FORMTEXTBorderStyleResolver());
			m_BasicResolvers.Add("BorderWidth",new FORMTEXTBorderWidthResolver());

			//Font
			m_BasicResolvers.Add("Font",new FORMTEXTFontResolver());
			// Font combines the basic rules above with a separate default resolver.
			m_CustomDefaultResolver.Add("Font",new WinTextFontDefaultResolver());

			m_BasicResolvers.Add("FontSize",new FORMTEXTFontSizeResolver());
			m_BasicResolvers.Add("FontName",new FORMTEXTFontNameResolver());
			m_BasicResolvers.Add("FontBold",new FORMTEXTFontBoldResolver());
			m_BasicResolvers.Add("FontItalic",new FORMTEXTFontItalicResolver());
			m_BasicResolvers.Add("FontUnderline",new FORMTEXTFontUnderlineResolver());
			m_BasicResolvers.Add("FontStrikethru",new FORMTEXTFontStrikethruResolver());

			//Geometry
			m_BasicResolvers.Add("AutoResize",new FORMTEXTAutoResizeResolver());
			m_BasicResolvers.Add("Autosize",new FORMTEXTAutosizeResolver());
			m_BasicResolvers.Add("Left",new FORMTEXTLeftResolver());
			m_BasicResolvers.Add("Top",new FORMTEXTTopResolver());
			m_BasicResolvers.Add("Width",new FORMTEXTWidthResolver());
			// Width has a custom default resolver in addition to the basic resolver's fixed 30.
			m_CustomDefaultResolver.Add("Width", new FormTextWidthDefaultResolver());
			m_BasicResolvers.Add("Height",new FORMTEXTHeightResolver());
			// Height has a custom default resolver in addition to the basic resolver's fixed 17.
			m_CustomDefaultResolver.Add("Height", new FormTextHeightDefaultResolver());

			// The context resolver supplies the values that the TypedCompareFromContext calls
			// read, such as UserMode and ControlType.
			m_ContextResolver = new FORMWNDContextResolver();
		}
		#endregion
		#region FORMWNDContextResolver
		class FORMWNDContextResolver : ContextResolverBase
		{
			/// <summary>
			/// These are the context values this form depends on. UserMode and ControlType must
			/// stay in the list because the resolvers above compare against them.
			/// </summary>
			private string[] m_Dependencies = new string[]{
				"UserMode",
				"OBJ_TYPE",
				"OBJ_DATATYPE",
				"IsEnumerated",
				"AttCollection",
				"VarDimsProtected",
				"AttEditReadonly",
				"idATTISFORMULA",
				"GxObjClass",
				"IsAbstractLayoutControl",
				"idIsSDControl",
				"AttType",
				"BorderStyle",
				"ControlType",
				"AutoResize",
				"IsUserControlWithDynamicValues",
				"DataSourceFrom",
				"DataSourceFromEdit",
				"EditAutocomplete",
				"InputType",
				"IsUserControl"
			};

			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
		}
		#endregion
	}
}
