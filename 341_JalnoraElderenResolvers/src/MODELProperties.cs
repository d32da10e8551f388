/*
 * Declares one sealed resolver class per model property, each answering questions about that
 * property from an IPropertyBag: its default value, whether it applies, its allowed choices and
 * which other properties it reads. Most classes decide applicability by comparing the bag's
 * ModelType with a fixed string through base.Compare, and list ModelType in a static dependency
 * array to match. Classes with a choice list keep a static ValuesItem table and leave
 * name-to-value and value-to-name lookups to the base class. MODELLinkedVersionResolver derives
 * its default from RemoteVersionId, whose own resolver supplies -1. No instance state is kept; the
 * only shared data are the static arrays, handed out by reference.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Single-choice property with two entries, defaulting to "Ignore" and applying only to Design
	/// models.
	/// </summary>
	internal sealed class MODELOnSessionTimeoutResolver : MODELResourceResolverBase, IDefaultResolver, IResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// The default equals the first string of the first m_values entry, so it is one of the
		/// listed choices; keep the two in step when editing either.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Ignore";
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Applies only when comparing the bag's ModelType with "Design" yields zero; any other
			// result makes the property not apply.
			return base.Compare(propertyBag, "ModelType", "Design") == 0;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Hands back the static array itself rather than a copy, so writes through the result
			// would change the list for every instance.
			return MODELOnSessionTimeoutResolver.m_values;
		}

		public object GetValueFromName(string name)
		{
			// This lookup and GetNameFromValue are inverse lookups over the same m_values table,
			// both done by the base class.
			return base.GetValue(MODELOnSessionTimeoutResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(MODELOnSessionTimeoutResolver.m_values, value);
		}

		/// <summary>
		/// Returning false means the property takes one choice from the list, not a combination.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			// ModelType is listed because IsApplicable reads it; a property newly read by
			// IsApplicable or GetDefaultValue belongs in this array too.
			return MODELOnSessionTimeoutResolver.m_dependencies;
		}

		/// <summary>
		/// Each entry pairs a stored string with a label; here the two strings are the same.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("Ignore", "Ignore"),
			new ValuesItem("Warn", "Warn")
		};

		private static string[] m_dependencies = new string[]
		{
			"ModelType"
		};
	}

	/// <summary>
	/// Three-way choice for the idXmlInclude property, defaulting to the entry labelled "Empty
	/// Tag", for Design models only.
	/// </summary>
	internal sealed class MODELidXmlIncludeResolver : MODELResourceResolverBase, IDefaultResolver, IResolver, IApplyResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "idXmlIncludeAlways";
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			return base.Compare(propertyBag, "ModelType", "Design") == 0;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return MODELidXmlIncludeResolver.m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(MODELidXmlIncludeResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(MODELidXmlIncludeResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return MODELidXmlIncludeResolver.m_dependencies;
		}

		/// <summary>
		/// Stored strings and labels differ here, so code testing the stored value must use strings
		/// such as "idXmlIncludeNotNull", not "No Tag".
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("idXmlIncludeAlways", "Empty Tag"),
			new ValuesItem("idXmlIncludeNotNull", "No Tag"),
			new ValuesItem("idXmlIncludeAsNil", "Nil Tag")
		};

		private static string[] m_dependencies = new string[]
		{
			"ModelType"
		};
	}

	/// <summary>
	/// Three-way choice for date serialization, defaulting to the first entry, labelled "Date &amp;
	/// Time"; Design models only.
	/// </summary>
	internal sealed class MODELidXmlDateSerializationResolver : MODELResourceResolverBase, IDefaultResolver, IResolver, IApplyResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "idXmlDateDefaultFormat";
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			return base.Compare(propertyBag, "ModelType", "Design") == 0;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return MODELidXmlDateSerializationResolver.m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(MODELidXmlDateSerializationResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(MODELidXmlDateSerializationResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return MODELidXmlDateSerializationResolver.m_dependencies;
		}

		/// <summary>
		/// Entries are listed in order of what the labels add: timezone, then timezone and
		/// milliseconds.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("idXmlDateDefaultFormat", "Date & Time"),
			new ValuesItem("idXmlDateIncludeTimeZone", "Date & Time with Timezone"),
			new ValuesItem("idXmlDateIncludeTimeZoneAndMillis", "Date & Time with Timezone and Milliseconds")
		};

		private static string[] m_dependencies = new string[]
		{
			"ModelType"
		};
	}

	/// <summary>
	/// Yes/No choice whose stored values are "VARS_CHANGE" and "NO", defaulting to "VARS_CHANGE";
	/// Design models only.
	/// </summary>
	internal sealed class MODELAUTO_REFRESHResolver : MODELResourceResolverBase, IDefaultResolver, IResolver, IApplyResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "VARS_CHANGE";
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			return base.Compare(propertyBag, "ModelType", "Design") == 0;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return MODELAUTO_REFRESHResolver.m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(MODELAUTO_REFRESHResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(MODELAUTO_REFRESHResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return MODELAUTO_REFRESHResolver.m_dependencies;
		}

		/// <summary>
		/// The label "Yes" is stored as "VARS_CHANGE", so a check for the stored string "Yes" would
		/// never match.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("VARS_CHANGE", "Yes"),
			new ValuesItem("NO", "No")
		};

		private static string[] m_dependencies = new string[]
		{
			"ModelType"
		};
	}

	/// <summary>
	/// Free-valued property with no choice list; its default is a number rather than a string.
	/// </summary>
	internal sealed class MODELCACHE_CONTENT_EXPIRATIONResolver : MODELResourceResolverBase, IDefaultResolver, IResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The literal is an int, so the boxed default is Int32; unboxing it directly as long
			// or short throws InvalidCastException.
			value = 36;
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			return base.Compare(propertyBag, "ModelType", "Design") == 0;
		}

		public string[] GetDependencies()
		{
			return MODELCACHE_CONTENT_EXPIRATIONResolver.m_dependencies;
		}

		private static string[] m_dependencies = new string[]
		{
			"ModelType"
		};
	}

	/// <summary>
	/// Free-valued property with a string default; the large, medium and small image resolvers
	/// differ only in that string.
	/// </summary>
	internal sealed class MODELLargeImageUploadSizeResolver : MODELResourceResolverBase, IDefaultResolver, IResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the text "1024x1024", not a number; the medium and small resolvers
			// use "640x640" and "320x320".
			value = "1024x1024";
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			return base.Compare(propertyBag, "ModelType", "Design") == 0;
		}

		public string[] GetDependencies()
		{
			return MODELLargeImageUploadSizeResolver.m_dependencies;
		}

		private static string[] m_dependencies = new string[]
		{
			"ModelType"
		};
	}

	internal sealed class MODELMediumImageUploadSizeResolver : MODELResourceResolverBase, IDefaultResolver, IResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "640x640";
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			return base.Compare(propertyBag, "ModelType", "Design") == 0;
		}

		public string[] GetDependencies()
		{
			return MODELMediumImageUploadSizeResolver.m_dependencies;
		}

		private static string[] m_dependencies = new string[]
		{
			"ModelType"
		};
	}

	internal sealed class MODELSmallImageUploadSizeResolver : MODELResourceResolverBase, IDefaultResolver, IResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "320x320";
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			return base.Compare(propertyBag, "ModelType", "Design") == 0;
		}

		public string[] GetDependencies()
		{
			return MODELSmallImageUploadSizeResolver.m_dependencies;
		}

		private static string[] m_dependencies = new string[]
		{
			"ModelType"
		};
	}

	/// <summary>
	/// Hidden property with an int default of -1 and no dependencies; MODELLinkedVersionResolver
	/// reads this property and compares it with the same -1.
	/// </summary>
	internal sealed class MODELRemoteVersionIdResolver : MODELResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = -1;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			// Returns null rather than an empty array, as MODELFixedObjectsVersionDatesResolver
			// also does.
			return null;
		}
	}

	/// <summary>
	/// Hidden boolean whose default is derived from RemoteVersionId instead of being a constant.
	/// </summary>
	internal sealed class MODELLinkedVersionResolver : MODELResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// RemoteVersionId is compared as an int with -1; a nonzero result gives a default of
			// true, while zero falls through to the false branch.
			if (base.TypedCompare<int>(propertyBag, "RemoteVersionId", -1) != 0)
			{
				value = true;
				return true;
			}
			value = false;
			// Every other GetDefaultValue here returns true; this branch returns false, so both
			// the method result and the value are false.
			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			// Lists RemoteVersionId, the property the default reads, rather than ModelType.
			return MODELLinkedVersionResolver.m_dependencies;
		}

		private static string[] m_dependencies = new string[]
		{
			"RemoteVersionId"
		};
	}

	/// <summary>
	/// Read-only property with an empty-string default, applying only to Design models.
	/// </summary>
	internal sealed class MODELRemoteVersionResolver : MODELResourceResolverBase, IDefaultResolver, IResolver, IReadOnlyResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// Read-only whatever the bag holds; the bag is not consulted.
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			return base.Compare(propertyBag, "ModelType", "Design") == 0;
		}

		public string[] GetDependencies()
		{
			return MODELRemoteVersionResolver.m_dependencies;
		}

		private static string[] m_dependencies = new string[]
		{
			"ModelType"
		};
	}

	/// <summary>
	/// Hidden property with a default of false and no dependencies.
	/// </summary>
	internal sealed class MODELFixedObjectsVersionDatesResolver : MODELResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Has no default resolver; it answers only visibility and applicability, and lists both
	/// RemoteVersion and ModelType as dependencies.
	/// </summary>
	internal sealed class MODELDisconnectFromServerResolver : MODELResourceResolverBase, IVisibleResolver, IResolver, IApplyResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The visibility answer is false in every case, whatever the RemoteVersion comparison
			// gives.
			base.TypedCompare<string>(propertyBag, "RemoteVersion", "");
			return false;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			return base.Compare(propertyBag, "ModelType", "Design") == 0;
		}

		public string[] GetDependencies()
		{
			return MODELDisconnectFromServerResolver.m_dependencies;
		}

		private static string[] m_dependencies = new string[]
		{
			"RemoteVersion",
			"ModelType"
		};
	}

	/// <summary>
	/// Boolean property whose default and initial values differ; applies only to Design models.
	/// </summary>
	internal sealed class MODELidTIME_IN_UTC_BUGResolver : MODELResourceResolverBase, IDefaultResolver, IResolver, IInitialValueResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		/// <summary>
		/// The initial value is false while the default is true, so changing one leaves the other
		/// unchanged.
		/// </summary>
		public bool GetInitialValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			return base.Compare(propertyBag, "ModelType", "Design") == 0;
		}

		public string[] GetDependencies()
		{
			return MODELidTIME_IN_UTC_BUGResolver.m_dependencies;
		}

		private static string[] m_dependencies = new string[]
		{
			"ModelType"
		};
	}

	/// <summary>
	/// Yes/No choice stored as "No" and "Yes", defaulting to "No".
	/// </summary>
	internal sealed class MODELidGenCodeCoverageInfoResolver : MODELResourceResolverBase, IDefaultResolver, IResolver, IApplyResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "No";
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Compares ModelType with "Prototype", not "Design" as most resolvers here do, so this
			// property applies to another model type.
			return base.Compare(propertyBag, "ModelType", "Prototype") == 0;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return MODELidGenCodeCoverageInfoResolver.m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(MODELidGenCodeCoverageInfoResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(MODELidGenCodeCoverageInfoResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return MODELidGenCodeCoverageInfoResolver.m_dependencies;
		}

		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("No", "No"),
			new ValuesItem("Yes", "Yes")
		};

		private static string[] m_dependencies = new string[]
		{
			"ModelType"
		};
	}

	/// <summary>
	/// Same shape as the code coverage resolver: "No"/"Yes" choices, default "No", applicable only
	/// to Prototype models.
	/// </summary>
	internal sealed class MODELidGenMockeableObjectResolver : MODELResourceResolverBase, IDefaultResolver, IResolver, IApplyResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "No";
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			return base.Compare(propertyBag, "ModelType", "Prototype") == 0;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return MODELidGenMockeableObjectResolver.m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(MODELidGenMockeableObjectResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(MODELidGenMockeableObjectResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return MODELidGenMockeableObjectResolver.m_dependencies;
		}

		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("No", "No"),
			new ValuesItem("Yes", "Yes")
		};

		private static string[] m_dependencies = new string[]
		{
			"ModelType"
		};
	}

	/// <summary>
	/// Two-entry choice defaulting to "idNB_Current"; Design models only.
	/// </summary>
	internal sealed class MODELidNULLS_BEHAVIORResolver : MODELResourceResolverBase, IDefaultResolver, IResolver, IApplyResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "idNB_Current";
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			return base.Compare(propertyBag, "ModelType", "Design") == 0;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return MODELidNULLS_BEHAVIORResolver.m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(MODELidNULLS_BEHAVIORResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(MODELidNULLS_BEHAVIORResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return MODELidNULLS_BEHAVIORResolver.m_dependencies;
		}

		/// <summary>
		/// The stored strings "idNB_Current" and "idNB_Ver8AndPrior" also appear in
		/// MODELidEMPTY_BEHAVIORResolver's table.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("idNB_Current", "Current Version"),
			new ValuesItem("idNB_Ver8AndPrior", "Version 8.0 and prior (Deprecated)")
		};

		private static string[] m_dependencies = new string[]
		{
			"ModelType"
		};
	}

	/// <summary>
	/// Reuses the NULLS_BEHAVIOR stored strings and adds a third, "idNB_BlankasNull"; the default
	/// is "idNB_Current".
	/// </summary>
	internal sealed class MODELidEMPTY_BEHAVIORResolver : MODELResourceResolverBase, IDefaultResolver, IResolver, IApplyResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "idNB_Current";
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			return base.Compare(propertyBag, "ModelType", "Design") == 0;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return MODELidEMPTY_BEHAVIORResolver.m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(MODELidEMPTY_BEHAVIORResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(MODELidEMPTY_BEHAVIORResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return MODELidEMPTY_BEHAVIORResolver.m_dependencies;
		}

		/// <summary>
		/// Only this table has "idNB_BlankasNull", so that value is not accepted by the
		/// NULLS_BEHAVIOR lookups.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("idNB_Current", "Current Version"),
			new ValuesItem("idNB_Ver8AndPrior", "Version 8.0 and prior (Deprecated)"),
			new ValuesItem("idNB_BlankasNull", "Blank as Null")
		};

		private static string[] m_dependencies = new string[]
		{
			"ModelType"
		};
	}

	/// <summary>
	/// Boolean property with a default of false and no choice list; Design models only.
	/// </summary>
	internal sealed class MODELSHOWMASTERPAGE_POPUPResolver : MODELResourceResolverBase, IDefaultResolver, IResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			return base.Compare(propertyBag, "ModelType", "Design") == 0;
		}

		public string[] GetDependencies()
		{
			return MODELSHOWMASTERPAGE_POPUPResolver.m_dependencies;
		}

		private static string[] m_dependencies = new string[]
		{
			"ModelType"
		};
	}

	/// <summary>
	/// Two-entry choice whose default is the second entry, "CT_FromParent"; Design models only.
	/// </summary>
	internal sealed class MODELCOLUMN_TITLE_DEFAULT_FROMResolver : MODELResourceResolverBase, IDefaultResolver, IResolver, IApplyResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "CT_FromParent";
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			return base.Compare(propertyBag, "ModelType", "Design") == 0;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return MODELCOLUMN_TITLE_DEFAULT_FROMResolver.m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(MODELCOLUMN_TITLE_DEFAULT_FROMResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(MODELCOLUMN_TITLE_DEFAULT_FROMResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return MODELCOLUMN_TITLE_DEFAULT_FROMResolver.m_dependencies;
		}

		/// <summary>
		/// The default is the second entry here, not the first, so the order of entries does not
		/// decide the default.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("CT_FromDescription", "From Description"),
			new ValuesItem("CT_FromParent", "From Parent")
		};

		private static string[] m_dependencies = new string[]
		{
			"ModelType"
		};
	}

	/// <summary>
	/// Choice between "NamedParameters" and "PositionalParameters", defaulting to
	/// "NamedParameters".
	/// </summary>
	internal sealed class MODELPARAMETERS_STYLEResolver : MODELResourceResolverBase, IDefaultResolver, IResolver, IApplyResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "NamedParameters";
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Uses != 0, the reverse of the other resolvers: the property applies whenever
			// ModelType does not compare equal to "Design", for example on Prototype models.
			return base.Compare(propertyBag, "ModelType", "Design") != 0;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return MODELPARAMETERS_STYLEResolver.m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(MODELPARAMETERS_STYLEResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(MODELPARAMETERS_STYLEResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return MODELPARAMETERS_STYLEResolver.m_dependencies;
		}

		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("NamedParameters", "Named"),
			new ValuesItem("PositionalParameters", "Positional")
		};

		private static string[] m_dependencies = new string[]
		{
			"ModelType"
		};
	}
}
