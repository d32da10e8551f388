/*
 * Defines one sealed resolver per model property. Each resolver answers the caller's questions
 * about its property from the IPropertyBag passed in: its default, whether it is shown, whether it
 * applies, which values it may take, and which other properties its answers read. No resolver
 * keeps per-instance state; value lists and dependency arrays are static and shared by all
 * instances. Conditions are built from the inherited Compare and TypedCompare, with a result of 0
 * taken as a match, mostly against ModelType and UserInterface. In each class the dependency array
 * names exactly the properties its other methods read, so a new condition needs its property added
 * there too.
 */
using System.Collections.Generic;
using System.Drawing.Design;
using Microsoft.Win32;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resolvers;
using wpresolver = Jalnora.Elderen.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	#region MODELDELETE_COLUMN_POSITION

	/// <summary>
	/// Two-choice position setting, "Left" or "Right", that applies only to Design models and
	/// defaults to "Left" there.
	/// </summary>
	internal sealed class MODELDELETE_COLUMN_POSITIONResolver : MODELResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Only a Design model gets a default. For any other ModelType the method returns false
			// and leaves value null, so no default is supplied.
			if (Compare(propertyBag, "ModelType", "Design") == 0)
				{ value = "Left"; return true; }

			value = null;
			return false;
		}


		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Hidden only when both conditions hold: ModelType is Prototype and UserInterface is
			// anything but "1". For example, Prototype with UserInterface "2" is hidden, Prototype
			// with "1" is shown, and Design is shown whatever UserInterface holds. The nested ifs
			// act as a logical AND.
			if ((Compare(propertyBag, "ModelType", "Prototype") == 0))
				if (Compare(propertyBag, "UserInterface", "1") != 0)
					return false;

			// Every other ModelType, Design included, falls through to visible.
			return true;
		}

		#endregion

		#region IApplyResolver Members

		/// <summary>
		/// Applicability tests ModelType alone. UserInterface plays no part here, even though
		/// visibility reads it.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (Compare(propertyBag, "ModelType", "Design") == 0)
				return true;

			return false;
		}


		#endregion

		#region IValuesResolver Members

		/// <summary>
		/// The default "Left" equals the first argument of one item. Renaming an entry's first
		/// argument therefore means updating GetDefaultValue as well.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {new ValuesItem ("Left", "Leftmost column"), 
		 new ValuesItem ("Right", "Rightmost column"), 
		};

		/// <summary>
		/// Ignores the bag and returns the same static array on every call. The array is not
		/// copied, so anything written through it would reach every instance.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Lookup in both directions is left to the inherited GetValue and GetName helpers over
		/// this same array, so this list is the single place to edit the choices.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		/// <summary>
		/// Returns false for this list, the same answer every values resolver in this file gives.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		#endregion

		#region IResolver Members

		/// <summary>
		/// Names every property read by GetDefaultValue, IsVisible and IsApplicable above.
		/// </summary>
		private static string[] m_dependencies =  {
			"ModelType", "UserInterface"
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	#endregion

	#region MODELDELETE_COLUMN_POSITION_FREE

	/// <summary>
	/// Same shape as the two-choice position resolver, but with four corner choices and "TopLeft"
	/// as the Design default.
	/// </summary>
	internal sealed class MODELDELETE_COLUMN_POSITION_FREEResolver : MODELResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Non-Design models get no default: the method returns false and leaves value null.
			// "TopLeft" is the last entry of the list below, not the first, so the default does
			// not depend on list order.
			if (Compare(propertyBag, "ModelType", "Design") == 0)
				{ value = "TopLeft"; return true; }

			value = null;
			return false;
		}


		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Same hide rule as the two-choice resolver: Prototype with a UserInterface other than
			// "1" hides it, and every other combination shows it.
			if ((Compare(propertyBag, "ModelType", "Prototype") == 0))
				if (Compare(propertyBag, "UserInterface", "1") != 0)
					return false;

			return true;
		}

		#endregion

		#region IApplyResolver Members

		/// <summary>
		/// Applies to Design models only, independent of the visibility rule above.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (Compare(propertyBag, "ModelType", "Design") == 0)
				return true;

			return false;
		}


		#endregion

		#region IValuesResolver Members

		/// <summary>
		/// The default "TopLeft" must equal the first argument of one of these four entries.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {new ValuesItem ("BottomRight", "Bottom right"), 
		 new ValuesItem ("BottomLeft", "Bottom left"), 
		 new ValuesItem ("TopRight", "Top right"), 
		 new ValuesItem ("TopLeft", "Top left"), 
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		#endregion

		#region IResolver Members

		/// <summary>
		/// Both properties are read by IsVisible; ModelType is also read by the default and
		/// applicability tests.
		/// </summary>
		private static string[] m_dependencies =  {
			"ModelType", "UserInterface"
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	#endregion

	#region MODELDELETE_COLUMN_TOOLTIP

	/// <summary>
	/// Has neither a default nor a value list. It only decides visibility and applicability, using
	/// the same rules as the position resolvers.
	/// </summary>
	internal sealed class MODELDELETE_COLUMN_TOOLTIPResolver : MODELResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		#region IVisibleResolver Members

		/// <summary>
		/// Hidden only for a Prototype model whose UserInterface is not "1".
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if ((Compare(propertyBag, "ModelType", "Prototype") == 0))
				if (Compare(propertyBag, "UserInterface", "1") != 0)
					return false;

			return true;
		}

		#endregion

		#region IApplyResolver Members

		/// <summary>
		/// Applies to Design models only.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (Compare(propertyBag, "ModelType", "Design") == 0)
				return true;

			return false;
		}


		#endregion

		#region IResolver Members

		private static string[] m_dependencies =  {
			"ModelType", "UserInterface"
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	#endregion

	#region MODELDELETE_COLUMN_TITLE

	/// <summary>
	/// Same visibility and applicability rules as the tooltip resolver, again with no default and
	/// no list.
	/// </summary>
	internal sealed class MODELDELETE_COLUMN_TITLEResolver : MODELResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Prototype combined with any UserInterface other than "1" hides it.
			if ((Compare(propertyBag, "ModelType", "Prototype") == 0))
				if (Compare(propertyBag, "UserInterface", "1") != 0)
					return false;

			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (Compare(propertyBag, "ModelType", "Design") == 0)
				return true;

			return false;
		}


		#endregion

		#region IResolver Members

		private static string[] m_dependencies =  {
			"ModelType", "UserInterface"
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	#endregion

	#region MODELSTOP_ON_ERROR

	/// <summary>
	/// Yes/No setting whose default, unlike the position resolvers' defaults, does not depend on
	/// ModelType.
	/// </summary>
	internal sealed class MODELSTOP_ON_ERRORResolver : MODELResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Returns true unconditionally, so even a non-Design model receives "No", although
			// IsApplicable returns true only for Design.
			value = "No";
			return true;
		}


		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Same hide rule: Prototype with a UserInterface other than "1".
			if ((Compare(propertyBag, "ModelType", "Prototype") == 0))
				if (Compare(propertyBag, "UserInterface", "1") != 0)
					return false;

			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (Compare(propertyBag, "ModelType", "Design") == 0)
				return true;

			return false;
		}


		#endregion

		#region IValuesResolver Members

		/// <summary>
		/// "Yes" comes first while the default is "No"; the default is chosen by name, not by
		/// position.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {new ValuesItem ("Yes", "Yes"), 
		 new ValuesItem ("No", "No"), 
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		#endregion

		#region IResolver Members

		private static string[] m_dependencies =  {
			"ModelType", "UserInterface"
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	#endregion

	#region MODELVALIDATION_MESSAGE_POSITION

	/// <summary>
	/// Four-side position list with "right" as the unconditional default.
	/// </summary>
	internal sealed class MODELVALIDATION_MESSAGE_POSITIONResolver : MODELResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Lowercase "right" matches the first argument of an entry below, not its capitalised
			// second argument. Keep these spellings in step when editing either one.
			value = "right";
			return true;
		}


		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Hidden for Prototype unless UserInterface is "1".
			if ((Compare(propertyBag, "ModelType", "Prototype") == 0))
				if (Compare(propertyBag, "UserInterface", "1") != 0)
					return false;

			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (Compare(propertyBag, "ModelType", "Design") == 0)
				return true;

			return false;
		}


		#endregion

		#region IValuesResolver Members

		/// <summary>
		/// The first arguments are lowercase, unlike the other lists in this file, and the default
		/// above follows that spelling.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {new ValuesItem ("top", "Top"), 
		 new ValuesItem ("right", "Right"), 
		 new ValuesItem ("bottom", "Bottom"), 
		 new ValuesItem ("left", "Left"), 
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		#endregion

		#region IResolver Members

		private static string[] m_dependencies =  {
			"ModelType", "UserInterface"
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	#endregion

	#region MODELVALIDATION_MESSAGE_OVERLAP

	/// <summary>
	/// Yes/No setting that defaults to "Yes" for every ModelType.
	/// </summary>
	internal sealed class MODELVALIDATION_MESSAGE_OVERLAPResolver : MODELResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Set for every bag, including non-Design models where IsApplicable returns false.
			value = "Yes";
			return true;
		}


		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if ((Compare(propertyBag, "ModelType", "Prototype") == 0))
				if (Compare(propertyBag, "UserInterface", "1") != 0)
					return false;

			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (Compare(propertyBag, "ModelType", "Design") == 0)
				return true;

			return false;
		}


		#endregion

		#region IValuesResolver Members

		private static ValuesItem[] m_values = new ValuesItem[] {new ValuesItem ("Yes", "Yes"), 
		 new ValuesItem ("No", "No"), 
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		#endregion

		#region IResolver Members

		private static string[] m_dependencies =  {
			"ModelType", "UserInterface"
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	#endregion

	#region MODELVALIDATION_MESSAGE_DISPLAY

	/// <summary>
	/// Two-choice display mode that defaults to "one" for every ModelType.
	/// </summary>
	internal sealed class MODELVALIDATION_MESSAGE_DISPLAYResolver : MODELResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// "one" matches the first argument of the second entry below.
			value = "one";
			return true;
		}


		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if ((Compare(propertyBag, "ModelType", "Prototype") == 0))
				if (Compare(propertyBag, "UserInterface", "1") != 0)
					return false;

			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (Compare(propertyBag, "ModelType", "Design") == 0)
				return true;

			return false;
		}


		#endregion

		#region IValuesResolver Members

		/// <summary>
		/// The first arguments "all" and "one" are the names that GetValue and GetName look up; the
		/// default relies on the spelling "one".
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {new ValuesItem ("all", "All at once"), 
		 new ValuesItem ("one", "One at a time"), 
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		#endregion

		#region IResolver Members

		private static string[] m_dependencies =  {
			"ModelType", "UserInterface"
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	#endregion

	#region MODELidFormClassList

	/// <summary>
	/// Visibility-only resolver with the opposite rule from the resolvers above: shown only for a
	/// Prototype model whose UserInterface is "2".
	/// </summary>
	internal sealed class MODELidFormClassListResolver : MODELResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Either mismatch hides it. Design is hidden whatever UserInterface holds, and
			// Prototype with "1" is hidden too; Prototype with "2" is the one visible case. This
			// is not the negation of the "1" rule above, because Prototype with "3" is hidden
			// under both.
			if ((Compare(propertyBag, "ModelType", "Prototype") != 0) ||
				(Compare(propertyBag, "UserInterface", "2") != 0))
					return false;

			return true;
		}

		#endregion

		#region IResolver Members

		private static string[] m_dependencies =  {
			"ModelType", "UserInterface"
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	#endregion

	#region MODELADD_BUTTON

	/// <summary>
	/// Same Prototype-plus-UserInterface-"2" visibility rule as the form class list resolver, with
	/// no default, values or applicability.
	/// </summary>
	internal sealed class MODELADD_BUTTONResolver : MODELResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Both comparisons must return 0 for the control to be shown.
			if ((Compare(propertyBag, "ModelType", "Prototype") != 0) ||
				(Compare(propertyBag, "UserInterface", "2") != 0))
					return false;

			return true;
		}

		#endregion

		#region IResolver Members

		private static string[] m_dependencies =  {
			"ModelType", "UserInterface"
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	#endregion

	#region MODELUPD_BUTTON

	/// <summary>
	/// Visibility-only, under the Prototype-plus-UserInterface-"2" rule.
	/// </summary>
	internal sealed class MODELUPD_BUTTONResolver : MODELResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if ((Compare(propertyBag, "ModelType", "Prototype") != 0) ||
				(Compare(propertyBag, "UserInterface", "2") != 0))
					return false;

			return true;
		}

		#endregion

		#region IResolver Members

		private static string[] m_dependencies =  {
			"ModelType", "UserInterface"
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	#endregion

	#region MODELCNF_BUTTON

	/// <summary>
	/// Visibility-only, under the Prototype-plus-UserInterface-"2" rule.
	/// </summary>
	internal sealed class MODELCNF_BUTTONResolver : MODELResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if ((Compare(propertyBag, "ModelType", "Prototype") != 0) ||
				(Compare(propertyBag, "UserInterface", "2") != 0))
					return false;

			return true;
		}

		#endregion

		#region IResolver Members

		private static string[] m_dependencies =  {
			"ModelType", "UserInterface"
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	#endregion

	#region MODELDLT_BUTTON

	/// <summary>
	/// Visibility-only, under the Prototype-plus-UserInterface-"2" rule.
	/// </summary>
	internal sealed class MODELDLT_BUTTONResolver : MODELResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if ((Compare(propertyBag, "ModelType", "Prototype") != 0) ||
				(Compare(propertyBag, "UserInterface", "2") != 0))
					return false;

			return true;
		}

		#endregion

		#region IResolver Members

		private static string[] m_dependencies =  {
			"ModelType", "UserInterface"
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	#endregion

	#region MODELPROP_ATT_FONT

	/// <summary>
	/// Font setting shown under the Prototype-plus-"2" rule, with an unconditional default.
	/// </summary>
	internal sealed class MODELPROP_ATT_FONTResolver : MODELResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is a string holding a font name and size separated by a comma.
			value = "Courier New,9";
			return true;
		}


		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Hidden unless ModelType is Prototype and UserInterface is "2"; the default above is
			// still returned either way.
			if ((Compare(propertyBag, "ModelType", "Prototype") != 0) ||
				(Compare(propertyBag, "UserInterface", "2") != 0))
					return false;

			return true;
		}

		#endregion

		#region IResolver Members

		private static string[] m_dependencies =  {
			"ModelType", "UserInterface"
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	#endregion

	#region MODELPROP_TEXT_FONT

	/// <summary>
	/// Font setting with the same visibility rule as the other Prototype fonts.
	/// </summary>
	internal sealed class MODELPROP_TEXT_FONTResolver : MODELResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Adds a third comma-separated part, style=Bold, to the name-and-size form.
			value = "Microsoft Sans Serif,8,style=Bold";
			return true;
		}


		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if ((Compare(propertyBag, "ModelType", "Prototype") != 0) ||
				(Compare(propertyBag, "UserInterface", "2") != 0))
					return false;

			return true;
		}

		#endregion

		#region IResolver Members

		private static string[] m_dependencies =  {
			"ModelType", "UserInterface"
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	#endregion

	#region MODELPROP_BTN_FONT

	/// <summary>
	/// Font setting with the same visibility rule, and a default in name-and-size form with no
	/// style part.
	/// </summary>
	internal sealed class MODELPROP_BTN_FONTResolver : MODELResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Microsoft Sans Serif,8";
			return true;
		}


		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if ((Compare(propertyBag, "ModelType", "Prototype") != 0) ||
				(Compare(propertyBag, "UserInterface", "2") != 0))
					return false;

			return true;
		}

		#endregion

		#region IResolver Members

		private static string[] m_dependencies =  {
			"ModelType", "UserInterface"
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	#endregion

	#region MODELPromptDefaults

	/// <summary>
	/// Boolean setting that defaults to true. The two prompt resolvers below read it through
	/// PromptDefaults.
	/// </summary>
	internal sealed class MODELPromptDefaultsResolver : MODELResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Stored as a bool rather than a string. The resolvers that read PromptDefaults
			// compare it with TypedCompare against a bool, not with Compare.
			value = true;
			return true;
		}


		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if ((Compare(propertyBag, "ModelType", "Prototype") != 0) ||
				(Compare(propertyBag, "UserInterface", "2") != 0))
					return false;

			return true;
		}

		#endregion

		#region IResolver Members

		private static string[] m_dependencies =  {
			"ModelType", "UserInterface"
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	#endregion

	#region MODELButtonpPrompt

	/// <summary>
	/// Visible under the Prototype-plus-"2" rule, but applicable only through the PromptDefaults
	/// flag.
	/// </summary>
	internal sealed class MODELButtonpPromptResolver : MODELResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if ((Compare(propertyBag, "ModelType", "Prototype") != 0) ||
				(Compare(propertyBag, "UserInterface", "2") != 0))
					return false;

			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Applies when TypedCompare of PromptDefaults against false returns 0. ModelType and
			// UserInterface affect only visibility here, not applicability.
			if (TypedCompare(propertyBag, "PromptDefaults", false) == 0)
				return true;

			return false;
		}


		#endregion

		#region IResolver Members

		/// <summary>
		/// PromptDefaults joins the list because IsApplicable reads it.
		/// </summary>
		private static string[] m_dependencies =  {
			"ModelType", "UserInterface", "PromptDefaults"
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	#endregion

	#region MODELColorPrompt

	/// <summary>
	/// Same visibility and applicability rules as the button prompt resolver.
	/// </summary>
	internal sealed class MODELColorPromptResolver : MODELResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if ((Compare(propertyBag, "ModelType", "Prototype") != 0) ||
				(Compare(propertyBag, "UserInterface", "2") != 0))
					return false;

			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Applies when the PromptDefaults comparison against false returns 0.
			if (TypedCompare(propertyBag, "PromptDefaults", false) == 0)
				return true;

			return false;
		}


		#endregion

		#region IResolver Members

		private static string[] m_dependencies =  {
			"ModelType", "UserInterface", "PromptDefaults"
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	#endregion

	#region MODELPromptColor

	/// <summary>
	/// Colour setting that needs two flags to apply: PromptDefaults compared against false and
	/// ColorPrompt compared against true.
	/// </summary>
	internal sealed class MODELPromptColorResolver : MODELResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Returned whatever the bag holds, even when IsApplicable returns false.
			value = "Black";
			return true;
		}


		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if ((Compare(propertyBag, "ModelType", "Prototype") != 0) ||
				(Compare(propertyBag, "UserInterface", "2") != 0))
					return false;

			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// && stops after the first test, so ColorPrompt is compared only when the
			// PromptDefaults test returns 0. Both comparisons must return 0 for the setting to
			// apply.
			if ((TypedCompare(propertyBag, "PromptDefaults", false) == 0) &&
				(TypedCompare(propertyBag, "ColorPrompt", true) == 0))
					return true;

			return false;
		}


		#endregion

		#region IResolver Members

		/// <summary>
		/// Lists all four properties read: two for visibility and two for applicability.
		/// </summary>
		private static string[] m_dependencies =  {
			"ModelType", "UserInterface", "PromptDefaults", "ColorPrompt"
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	#endregion

	#region MODELPROP_RPT_ATT_FONT

	/// <summary>
	/// Only a default; there is no visibility rule, applicability rule or value list.
	/// </summary>
	internal sealed class MODELPROP_RPT_ATT_FONTResolver : MODELResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Microsoft Sans Serif,8";
			return true;
		}


		#endregion

		#region IResolver Members

		/// <summary>
		/// Returns null rather than an array; nothing in this class reads the bag.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region MODELPROP_RPT_TEXT_FONT

	/// <summary>
	/// Only a default, the same name-and-size string as the report attribute font.
	/// </summary>
	internal sealed class MODELPROP_RPT_TEXT_FONTResolver : MODELResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Microsoft Sans Serif,8";
			return true;
		}


		#endregion

		#region IResolver Members

		/// <summary>
		/// Null again, since the default ignores the bag.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region MODELDefaultReportOutput

	/// <summary>
	/// Four-choice output setting for Design models, with no visibility rule of its own and an
	/// unconditional default of "FIL".
	/// </summary>
	internal sealed class MODELDefaultReportOutputResolver : MODELResourceResolverBase, IDefaultResolver, IApplyResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Returned for every ModelType, although IsApplicable returns true only for Design.
			value = "FIL";
			return true;
		}


		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (Compare(propertyBag, "ModelType", "Design") == 0)
				return true;

			return false;
		}


		#endregion

		#region IValuesResolver Members

		/// <summary>
		/// The default "FIL" is the last entry; as elsewhere, it must equal an entry's first
		/// argument.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {new ValuesItem ("ASK", "Ask User"), 
		 new ValuesItem ("SCR", "Only To Screen"), 
		 new ValuesItem ("PRN", "Only To Printer"), 
		 new ValuesItem ("FIL", "Only To File"), 
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		#endregion

		#region IResolver Members

		/// <summary>
		/// Only ModelType, since IsApplicable is the only method here that reads the bag.
		/// </summary>
		private static string[] m_dependencies =  {
			"ModelType"
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	#endregion

	#region MODELExternalNamespace

	/// <summary>
	/// Visibility-only resolver, shown only for Design models.
	/// </summary>
	internal sealed class MODELExternalNamespaceResolver : MODELResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Any ModelType other than Design, Prototype included, hides it; UserInterface is not
			// consulted.
			if (Compare(propertyBag, "ModelType", "Design") != 0)
				return false;

			return true;
		}

		#endregion

		#region IResolver Members

		private static string[] m_dependencies =  {
			"ModelType"
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	#endregion

	#region MODELURLAccess

	/// <summary>
	/// Yes/No setting that applies to Design models and defaults to "No" for all of them.
	/// </summary>
	internal sealed class MODELURLAccessResolver : MODELResourceResolverBase, IDefaultResolver, IApplyResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "No";
			return true;
		}


		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// ModelType is the only property this class reads, matching its dependency list.
			if (Compare(propertyBag, "ModelType", "Design") == 0)
				return true;

			return false;
		}


		#endregion

		#region IValuesResolver Members

		private static ValuesItem[] m_values = new ValuesItem[] {new ValuesItem ("Yes", "Yes"), 
		 new ValuesItem ("No", "No"), 
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		#endregion

		#region IResolver Members

		private static string[] m_dependencies =  {
			"ModelType"
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	#endregion

	#region MODELDefaultNLS_SUPPORT

	/// <summary>
	/// Yes/No setting shown only for Design models, defaulting to "No". It has no applicability
	/// rule, so visibility is its only ModelType check.
	/// </summary>
	internal sealed class MODELDefaultNLS_SUPPORTResolver : MODELResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "No";
			return true;
		}


		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// A non-Design ModelType hides it.
			if (Compare(propertyBag, "ModelType", "Design") != 0)
				return false;

			return true;
		}

		#endregion

		#region IValuesResolver Members

		/// <summary>
		/// Lists "No" before "Yes", the reverse of the other Yes/No lists; order is the only
		/// difference.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {new ValuesItem ("No", "No"), 
		 new ValuesItem ("Yes", "Yes"), 
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		#endregion

		#region IResolver Members

		private static string[] m_dependencies =  {
			"ModelType"
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	#endregion

	#region MODELAjaxRequestsSecurity

	/// <summary>
	/// Three-level setting that applies to Design models, defaults to "High", and is never shown.
	/// </summary>
	internal sealed class MODELAjaxRequestsSecurityResolver : MODELResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "High";
			return true;
		}


		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Hidden for every bag regardless of ModelType, while IsApplicable still varies with
			// ModelType.
			return false;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (Compare(propertyBag, "ModelType", "Design") == 0)
				return true;

			return false;
		}


		#endregion

		#region IValuesResolver Members

		/// <summary>
		/// The default "High" is the first entry.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {new ValuesItem ("High", "High"), 
		 new ValuesItem ("Medium", "Medium"), 
		 new ValuesItem ("Low", "Low"), 
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		#endregion

		#region IResolver Members

		/// <summary>
		/// ModelType only, because IsVisible reads nothing and IsApplicable reads just ModelType.
		/// </summary>
		private static string[] m_dependencies =  {
			"ModelType"
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	#endregion

}
