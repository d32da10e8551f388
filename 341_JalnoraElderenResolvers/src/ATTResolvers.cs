/*
 * Resolvers for the properties of an attribute. Each class answers, from a property bag, whether
 * one property is visible, read-only or applicable, what its default is and which choices it
 * offers. Most answers depend on the OBJ_DATATYPE code, compared through the base class's
 * TypedCompare, where 0 counts as a match. Context values such as AttEditReadonly and UserMode are
 * read through CompareFromContext instead. The classes keep no instance state and share only
 * static arrays, and GetDependencies lists the bag properties each resolver names.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.Resolvers
{
	#region ATTOBJ_DATATYPE
	/// <summary>
	/// Handles the data-type property itself. It is always hidden and read-only, defaults to
	/// DT_NUMERIC, and offers a fixed list of sixteen code/display-name pairs. Each member is
	/// declared with new; because the class lists the interfaces again, calls made through those
	/// interfaces reach these members rather than the base ones.
	/// </summary>
	internal sealed class ATTOBJ_DATATYPEResolver : ATTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver, IValuesResolver
	{
        /// <summary>
        /// Returning true tells the caller the value is a real default; DT_NUMERIC is also the
        /// first entry of m_values.
        /// </summary>
        new public bool  GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
            value = "DT_NUMERIC";
            return true;
		}

        new public bool  IsReadOnly(IPropertyBag propertyBag)
		{
            return true;
		}

        new public bool  IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#region Values
	    /// <summary>
	    /// Hands out the shared static array, not a copy, so every caller and every instance sees
	    /// the same items and none should change them.
	    /// </summary>
	    public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

        /// <summary>
        /// Maps a stored code to its item through the base helper over m_values; what an unknown
        /// name yields is decided there.
        /// </summary>
        public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		/// <summary>
		/// Reverse of GetValueFromName, also delegated to the base helper over the same array.
		/// </summary>
		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		/// <summary>
		/// False means the caller should offer exactly one of the listed codes at a time.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		#endregion

        new public string[] GetDependencies()
		{
			return m_dependencies;
		}

	#region Constants
		/// <summary>
		/// Each item pairs the stored code with its display text. GetValues returns them in this
		/// order.
		/// </summary>
		private static ValuesItem [] m_values = 
			new ValuesItem[]
			{
			new ValuesItem("DT_NUMERIC", "Numeric"),
				new ValuesItem("DT_CHARACTER", "Character"),
				new ValuesItem("DT_VARCHAR", "VarChar"),
				new ValuesItem("DT_LONGVARCHAR", "Long Varchar"),
				new ValuesItem("DT_DATE", "Date"),
				new ValuesItem("DT_DATETIME", "DateTime"),
				new ValuesItem("DT_OBJECT", "Object"),
				new ValuesItem("DT_BLOB", "BLOB"),
				new ValuesItem("DT_BITMAP", "Bitmap"),
				new ValuesItem("DT_GUID", "GUID"),
				new ValuesItem("DT_VIDEO", "Video"),
				new ValuesItem("DT_AUDIO", "Audio"),
				new ValuesItem("DT_GEOGRAPHY", "Geography"),
				new ValuesItem("DT_GEOPOINT", "Geopoint"),
				new ValuesItem("DT_GEOLINE", "Geoline"),
				new ValuesItem("DT_GEOPOLYGON", "Geopolygon")
			};
		private static string[] m_dependencies = new string[]{"Type"};
	#endregion
	}
	#endregion
	#region ATTLength
	/// <summary>
	/// Length property. Its default depends on the data type, and for DT_DATETIME also on the date
	/// format. It is shown only for numeric and character attributes and is locked by the shared
	/// four-way read-only rule.
	/// </summary>
	internal sealed class ATTLengthResolver : ATTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
        /// <summary>
        /// Checks run top to bottom and the first match wins. For example, DT_DATETIME with
        /// idDATEFORMAT_LONG fails every plain data-type test and the NONE and SHORT pairs, then
        /// matches the LONG pair and yields 10. Types with no branch, such as DT_NUMERIC or
        /// DT_BLOB, fall through to the end.
        /// </summary>
        new public bool  GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_CHARACTER") == 0)
			{
				value = 20;
				return true;
			}
			
			// All four geography codes get the same default of 255.
			if (base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_GEOGRAPHY") == 0)
			{
				value = 255;
				return true;
			}
			
			if (base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_GEOPOINT") == 0)
			{
				value = 255;
				return true;
			}
			
			if (base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_GEOLINE") == 0)
			{
				value = 255;
				return true;
			}
			
			if (base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_GEOPOLYGON") == 0)
			{
				value = 255;
				return true;
			}
			
			if (base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_DATE") == 0)
			{
				value = 8;
				return true;
			}
			
			// The three DT_DATETIME branches differ only in the idDATEFORMAT value. A date-time
			// with any other format reaches the fallback.
			if (base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_DATETIME") == 0 && base.TypedCompare(propertyBag, "idDATEFORMAT", "idDATEFORMAT_NONE") == 0)
			{
				value = 0;
				return true;
			}
			
			if (base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_DATETIME") == 0 && base.TypedCompare(propertyBag, "idDATEFORMAT", "idDATEFORMAT_SHORT") == 0)
			{
				value = 8;
				return true;
			}
			
			if (base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_DATETIME") == 0 && base.TypedCompare(propertyBag, "idDATEFORMAT", "idDATEFORMAT_LONG") == 0)
			{
				value = 10;
				return true;
			}
			
			if (base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_LONGVARCHAR") == 0)
			{
				value = 2097152;
				return true;
			}
			
			if (base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_VARCHAR") == 0)
			{
				value = 40;
				return true;
			}
			
			// The out parameter must be assigned on every path, so it gets 4. Returning false
			// marks that no default applies.
			value = 4;
			return false;
		}

        /// <summary>
        /// Any one of four conditions locks the field: a subtype, an attribute with a domain, the
        /// context value AttEditReadonly equal to "-1", or a standard variable. Decimals, maximum
        /// length, average length and Signed use the same rule.
        /// </summary>
        new public bool  IsReadOnly(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "IS_SUBTYPE", true) == 0)		
				return true;

			if (base.TypedCompare(propertyBag, "HAS_DOMAIN", true) == 0)	
				return true;
			
			if (base.CompareFromContext(propertyBag, "AttEditReadonly", "-1") == 0)
				return true;

			if (base.TypedCompare(propertyBag, "IsStandardVariable", true) == 0)
				return true;
			
			return false;
		}

        /// <summary>
        /// The BLOB test runs first, but the second test also hides every type other than
        /// DT_NUMERIC and DT_CHARACTER. For example, DT_VARCHAR fails both comparisons in the
        /// second test and is hidden.
        /// </summary>
        new public bool  IsVisible(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_BLOB") == 0)
				return false;

			if (base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_NUMERIC") != 0 && base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_CHARACTER") != 0)
				return false;

			return true;

		}

        new public string[] GetDependencies()
		{
			return m_dependencies;
		}

	#region Constants
		/// <summary>
		/// Includes idDATEFORMAT alongside the data type and the read-only flags because
		/// GetDefaultValue reads it.
		/// </summary>
		private static string[] m_dependencies = new string[]{"Type", "OBJ_DATATYPE", "IS_SUBTYPE", "HAS_DOMAIN", "IsStandardVariable", "idDATEFORMAT"};
	#endregion
	}
	#endregion
	#region ATTDecimals
	/// <summary>
	/// Decimals property. Its default comes from the data type and, for DT_DATETIME, from the hour
	/// format. It is visible only for DT_NUMERIC.
	/// </summary>
	internal sealed class ATTDecimalsResolver : ATTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
        /// <summary>
        /// DT_DATE gives 0. DT_DATETIME gives 5, 2, 8 or 12 for the HOURMIN, ONLYHOUR, HOURMINSEC
        /// and HOURMINSECMIL formats. For example, a date-time with idHOURFORMAT_HOURMINSEC skips
        /// the date test and the first two pairs and returns 8.
        /// </summary>
        new public bool  GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_DATE") == 0)
			{
				value = 0;
				return true;
			}
			
			if (base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_DATETIME") == 0 && base.TypedCompare(propertyBag, "idHOURFORMAT", "idHOURFORMAT_HOURMIN") == 0)
			{
				value = 5;
				return true;
			}
			
			if (base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_DATETIME") == 0 && base.TypedCompare(propertyBag, "idHOURFORMAT", "idHOURFORMAT_ONLYHOUR") == 0)
			{
				value = 2;
				return true;
			}
			
			if (base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_DATETIME") == 0 && base.TypedCompare(propertyBag, "idHOURFORMAT", "idHOURFORMAT_HOURMINSEC") == 0)
			{
				value = 8;
				return true;
			}
			
			if (base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_DATETIME") == 0 && base.TypedCompare(propertyBag, "idHOURFORMAT", "idHOURFORMAT_HOURMINSECMIL") == 0)
			{
                value = 12;
                return true;
			}
			
			// Other types, and date-times with an unlisted hour format, get 0 with false, meaning
			// no default.
			value = 0;
			return false;
		}

        new public bool  IsReadOnly(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "IS_SUBTYPE", true) == 0)		
				return true;

			if (base.TypedCompare(propertyBag, "HAS_DOMAIN", true) == 0)	
				return true;
			
			if (base.CompareFromContext(propertyBag, "AttEditReadonly", "-1") == 0)
				return true;

			if (base.TypedCompare(propertyBag, "IsStandardVariable", true) == 0)
				return true;
			
			return false;
		}

        /// <summary>
        /// Only a numeric attribute shows decimals. The earlier BLOB test gives the same answer the
        /// second test would.
        /// </summary>
        new public bool  IsVisible(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_BLOB") == 0)
				return false;

			if (base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_NUMERIC") != 0)
				return false;
			
			return true;
		}

        new public string[] GetDependencies()
		{
			return m_dependencies;
		}

	#region Constants
		/// <summary>
		/// Lists idHOURFORMAT because the default depends on it, together with the data type and
		/// the read-only flags.
		/// </summary>
		private static string[] m_dependencies = new string[]{"Type", "Length", "OBJ_DATATYPE", "idHOURFORMAT", "IS_SUBTYPE", "HAS_DOMAIN", "IsStandardVariable"};
	#endregion
	}
	#endregion
	#region ATTAttMaxLen
	/// <summary>
	/// Maximum-length property. It has no default resolver and uses the shared four-way read-only
	/// rule.
	/// </summary>
	internal sealed class ATTAttMaxLenResolver : ATTResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		new public bool  IsReadOnly(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "IS_SUBTYPE", true) == 0)		
				return true;

			if (base.TypedCompare(propertyBag, "HAS_DOMAIN", true) == 0)	
				return true;
			
			if (base.CompareFromContext(propertyBag, "AttEditReadonly", "-1") == 0)
				return true;

			if (base.TypedCompare(propertyBag, "IsStandardVariable", true) == 0)
				return true;
			
			return false;
		}

        new public bool  IsVisible(IPropertyBag propertyBag)
		{
			// Shown only for the two variable-length character types. Both comparisons must fail
			// to hide it, so DT_CHARACTER, for example, is hidden.
			if (base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_VARCHAR") != 0 && base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_LONGVARCHAR") != 0)
				return false;

			return true;
		}

        new public string[] GetDependencies()
		{
			return m_dependencies;
		}

	#region Constants
		private static string[] m_dependencies = new string[]{"Type", "OBJ_DATATYPE", "IS_SUBTYPE", "HAS_DOMAIN", "IsStandardVariable"};
	#endregion

    }
	#endregion
	#region ATTAttAvgLen
	/// <summary>
	/// Average-length property. Its read-only and visibility rules match the maximum-length
	/// resolver.
	/// </summary>
	internal sealed class ATTAttAvgLenResolver : ATTResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		new public bool  IsReadOnly(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "IS_SUBTYPE", true) == 0)		
				return true;

			if (base.TypedCompare(propertyBag, "HAS_DOMAIN", true) == 0)	
				return true;
			
			if (base.CompareFromContext(propertyBag, "AttEditReadonly", "-1") == 0)
				return true;

			if (base.TypedCompare(propertyBag, "IsStandardVariable", true) == 0)
				return true;
			
			return false;
		}

        new public bool  IsVisible(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_VARCHAR") != 0 && base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_LONGVARCHAR") != 0)
				return false;

			return true;
		}

        new public string[] GetDependencies()
		{
			return m_dependencies;
		}

	#region Constants
		/// <summary>
		/// Differs from the maximum-length list only by naming ATTMAXLEN.
		/// </summary>
		private static string[] m_dependencies = new string[]{"Type", "ATTMAXLEN", "OBJ_DATATYPE", "IS_SUBTYPE", "HAS_DOMAIN", "IsStandardVariable"};
	#endregion
	}
	#endregion
	#region ATTSigned
	/// <summary>
	/// Signed flag. It defaults to false, can be edited only when the shared read-only rule allows,
	/// and is shown only for numeric attributes.
	/// </summary>
	internal sealed class ATTSignedResolver : ATTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
        new public bool  GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
            return true;
		}

        new public bool  IsReadOnly(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "IS_SUBTYPE", true) == 0)		
				return true;

			if (base.TypedCompare(propertyBag, "HAS_DOMAIN", true) == 0)	
				return true;
			
			if (base.CompareFromContext(propertyBag, "AttEditReadonly", "-1") == 0)
				return true;

			if (base.TypedCompare(propertyBag, "IsStandardVariable", true) == 0)
				return true;
			
			return false;
		}

        new public bool  IsVisible(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_NUMERIC") != 0)
				return false;

			return true;
		}

        new public string[] GetDependencies()
		{
			return m_dependencies;
		}

	#region Constants
		private static string[] m_dependencies = new string[]{"Type", "OBJ_DATATYPE", "IS_SUBTYPE", "HAS_DOMAIN", "IsStandardVariable"};
	#endregion
	}
	#endregion
	#region ATTidDATEPRECISION
	/// <summary>
	/// Date-precision property for date-time attributes. It defaults to seconds, offers two choices
	/// and does not apply to enumerated attributes.
	/// </summary>
	internal sealed class ATTidDATEPRECISIONResolver : ATTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
        new public bool  GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "idDATEPRECISION_SECONDS";
            return true;
		}

        new public bool  IsReadOnly(IPropertyBag propertyBag)
		{
			// In C#, && binds tighter than ||, so this is three alternatives. First, a non-design
			// object whose OBJ_TYPE is neither id_OTYPE_VAR nor id_OTYPE_SDT. Second, a VAR or SDT
			// object with a domain. Third, a standard variable, any object with a domain, or a
			// subtype. For example, a VAR with IS_DESIGN false, no domain, not standard and not a
			// subtype fails all three and stays editable. Any other object type with IS_DESIGN
			// false is locked.
			if (
                base.TypedCompare(propertyBag, "IS_DESIGN", false) == 0 && 
                base.TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_VAR") != 0 && 
                base.TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_SDT") != 0 || 
                (base.TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_VAR") == 0 || 
                base.TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_SDT") == 0) && 
                base.TypedCompare(propertyBag, "HAS_DOMAIN", true) == 0 || 
                (
                base.TypedCompare(propertyBag,"IsStandardVariable",true) == 0 || 
                base.TypedCompare(propertyBag, "HAS_DOMAIN", true) == 0 || 
                base.TypedCompare(propertyBag, "IS_SUBTYPE", true) == 0))
			
			return true;

		return false;
	}

        /// <summary>
        /// Visible only when the data type is DT_DATETIME.
        /// </summary>
        new public bool  IsVisible(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_DATETIME") != 0)
				return false;

			return true;
		}

        new public bool  IsApplicable(IPropertyBag propertyBag)
		{
			// Applicable whenever IsEnumerated does not compare equal to true, so only an
			// enumerated attribute drops the property.
			if (base.TypedCompare(propertyBag, "IsEnumerated", true) != 0)
				return true;

			return false;
		}

		#region Values
	    public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

        public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}
	
		/// <summary>
		/// Only one precision can be chosen at a time.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		#endregion

        new public string[] GetDependencies()
		{
			return m_dependencies;
		}

	#region Constants
		/// <summary>
		/// Seconds comes first and matches the value GetDefaultValue returns.
		/// </summary>
		private static ValuesItem [] m_values = 
			new ValuesItem[]
			{
			new ValuesItem("idDATEPRECISION_SECONDS", "Seconds"),
				new ValuesItem("idDATEPRECISION_MILLISECONDS", "Milliseconds")
			};
		/// <summary>
		/// Lists the properties read by the rules above plus further names from the same property
		/// set.
		/// </summary>
		private static string[] m_dependencies = new string[]{"Type", "DomainKey", "VarBasedOn", "IDEnumDefinedValues", "OBJ_DATATYPE", "IS_DESIGN", "OBJ_TYPE", "HAS_DOMAIN", "IsStandardVariable", "IS_SUBTYPE", "IsEnumerated"};
	#endregion
	}
	#endregion
	#region ATTidATTEXT
	/// <summary>
	/// Extension property for binary data. It defaults to "Unknown" and applies only to DT_BLOB and
	/// DT_BINARYFILE attributes.
	/// </summary>
	internal sealed class ATTidATTEXTResolver : ATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
        new public bool  GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value="Unknown";
			return true;
		}

        new public bool  IsVisible(IPropertyBag propertyBag)
		{
			// Again && binds before ||. The field is hidden for DT_BINARYFILE when UserMode is not
			// "0", and for DT_BLOB when UserMode is "0". For example, a BLOB with UserMode "1"
			// stays visible, while the same BLOB with UserMode "0" is hidden.
			if (base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_BINARYFILE") == 0 && base.CompareFromContext(propertyBag, "UserMode", "0") != 0 || base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_BLOB") == 0 && base.CompareFromContext(propertyBag, "UserMode", "0") == 0)
				return false;

			return true;
		}

        /// <summary>
        /// Either binary type makes the property applicable; every other data type excludes it.
        /// </summary>
        new public bool  IsApplicable(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_BLOB") == 0 || base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_BINARYFILE") == 0)
				return true;

			return false;
		}

        new public string[] GetDependencies()
		{
			return m_dependencies;
		}

	#region Constants
		/// <summary>
		/// Only OBJ_DATATYPE is named, although visibility also reads UserMode from the context.
		/// </summary>
		private static string[] m_dependencies = new string[]{"Type", "OBJ_DATATYPE"};
	#endregion
	}
	#endregion
	#region ATTAttFileTypeAtt
	/// <summary>
	/// File-type attribute. It applies only to DT_BLOB and has no default, read-only or visibility
	/// rule of its own.
	/// </summary>
	internal sealed class ATTAttFileTypeAttResolver : ATTResourceResolverBase, IApplyResolver
	{
        new public bool  IsApplicable(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_BLOB") == 0)
				return true;

			return false;
		}

        new public string[] GetDependencies()
		{
			return m_dependencies;
		}

	#region Constants
		private static string[] m_dependencies = new string[]{"OBJ_DATATYPE"};
	#endregion
	}
	#endregion
	#region ATTAttFileNameAtt
	/// <summary>
	/// File-name attribute. It has the same single rule as the file-type resolver: it applies only
	/// to DT_BLOB.
	/// </summary>
	internal sealed class ATTAttFileNameAttResolver : ATTResourceResolverBase, IApplyResolver
	{
        new public bool  IsApplicable(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_BLOB") == 0)
				return true;

			return false;
		}

        new public string[] GetDependencies()
		{
			return m_dependencies;
		}

	#region Constants
		private static string[] m_dependencies = new string[]{"OBJ_DATATYPE"};
	#endregion
	}
    #endregion

	#region ATTTypeImageName
	/// <summary>
	/// Image name for bitmap attributes. It is always read-only, visible only when UserMode is "0",
	/// and applicable only to a non-collection bitmap. Image type, URI, width, height and file size
	/// share the same visibility and applicability tests.
	/// </summary>
	internal sealed class ATTTypeImageNameResolver : ATTResourceResolverBase, IReadOnlyResolver, IVisibleResolver, IApplyResolver
	{
        new public bool  IsReadOnly(IPropertyBag propertyBag)
        {
            return true;
        }

        new public bool  IsVisible(IPropertyBag propertyBag)
        {
            // UserMode is compared as the string "0" from the context, not from the bag. Any other
            // value hides the field.
            if (base.CompareFromContext(propertyBag, "UserMode", "0") != 0)
                return false;

            return true;
        }

        new public bool  IsApplicable(IPropertyBag propertyBag)
        {
            // Both tests must pass, so a bitmap with AttCollection true, or any non-bitmap type,
            // excludes the property.
            if (base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_BITMAP") == 0 &&
                base.TypedCompare(propertyBag, "AttCollection", false) == 0)
                return true;

            return false;
        }

        new public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #region Constants
        private static string[] m_dependencies = new string[] { "Type", "OBJ_DATATYPE", "AttCollection" };
        #endregion
    }
	#endregion
	#region ATTTypeImageType
	/// <summary>
	/// Image type. Its rules are identical to the image-name resolver: always read-only, shown only
	/// when UserMode is "0", applicable to non-collection bitmaps.
	/// </summary>
	internal sealed class ATTTypeImageTypeResolver : ATTResourceResolverBase, IReadOnlyResolver, IVisibleResolver, IApplyResolver
	{
        new public bool  IsReadOnly(IPropertyBag propertyBag)
        {
            return true;
        }

        new public bool  IsVisible(IPropertyBag propertyBag)
        {
            if (base.CompareFromContext(propertyBag, "UserMode", "0") != 0)
                return false;

            return true;
        }

        new public bool  IsApplicable(IPropertyBag propertyBag)
        {
            if (base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_BITMAP") == 0 &&
                base.TypedCompare(propertyBag, "AttCollection", false) == 0)
                return true;

            return false;
        }

        new public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #region Constants
        private static string[] m_dependencies = new string[] { "Type", "OBJ_DATATYPE", "AttCollection" };
        #endregion
    }
	#endregion
	#region ATTTypeImageURI
	/// <summary>
	/// Image URI. Unlike name and type it has no read-only resolver, and it defaults to an empty
	/// string.
	/// </summary>
	internal sealed class ATTTypeImageURIResolver : ATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
        new public bool  GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // Returning true makes the empty string a real default rather than the absence of one.
            value = "";
            return true;
        }

        new public bool  IsVisible(IPropertyBag propertyBag)
        {
            if (base.CompareFromContext(propertyBag, "UserMode", "0") != 0)
                return false;

            return true;
        }

        new public bool  IsApplicable(IPropertyBag propertyBag)
        {
            if (base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_BITMAP") == 0 &&
                base.TypedCompare(propertyBag, "AttCollection", false) == 0)
                return true;

            return false;
        }

        new public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #region Constants
        private static string[] m_dependencies = new string[] { "Type", "OBJ_DATATYPE", "AttCollection" };
        #endregion
    }
	#endregion
	#region ATTTypeImageWidth
	/// <summary>
	/// Image width. It has only visibility and applicability rules, so it has no default and no
	/// read-only lock.
	/// </summary>
	internal sealed class ATTTypeImageWidthResolver : ATTResourceResolverBase, IVisibleResolver, IApplyResolver
	{
        new public bool  IsVisible(IPropertyBag propertyBag)
        {
            if (base.CompareFromContext(propertyBag, "UserMode", "0") != 0)
                return false;

            return true;
        }

        new public bool  IsApplicable(IPropertyBag propertyBag)
        {
            if (base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_BITMAP") == 0 &&
                base.TypedCompare(propertyBag, "AttCollection", false) == 0)
                return true;

            return false;
        }

        new public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #region Constants
        private static string[] m_dependencies = new string[] { "Type", "OBJ_DATATYPE", "AttCollection" };
        #endregion
    }
	#endregion
	#region ATTTypeImageHeight
	/// <summary>
	/// Image height. Its rules match image width.
	/// </summary>
	internal sealed class ATTTypeImageHeightResolver : ATTResourceResolverBase, IVisibleResolver, IApplyResolver
	{
        new public bool  IsVisible(IPropertyBag propertyBag)
        {
            if (base.CompareFromContext(propertyBag, "UserMode", "0") != 0)
                return false;

            return true;
        }

        new public bool  IsApplicable(IPropertyBag propertyBag)
        {
            if (base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_BITMAP") == 0 &&
                base.TypedCompare(propertyBag, "AttCollection", false) == 0)
                return true;

            return false;
        }

        new public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #region Constants
        private static string[] m_dependencies = new string[] { "Type", "OBJ_DATATYPE", "AttCollection" };
        #endregion
    }
	#endregion
	#region ATTTypeFileSize
	/// <summary>
	/// File size for bitmaps. It uses the bitmap applicability test and the UserMode visibility
	/// test and nothing else.
	/// </summary>
	internal sealed class ATTTypeFileSizeResolver : ATTResourceResolverBase, IVisibleResolver, IApplyResolver
	{
        new public bool  IsVisible(IPropertyBag propertyBag)
        {
            if (base.CompareFromContext(propertyBag, "UserMode", "0") != 0)
                return false;

            return true;
        }

        new public bool  IsApplicable(IPropertyBag propertyBag)
        {
            if (base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_BITMAP") == 0 &&
                base.TypedCompare(propertyBag, "AttCollection", false) == 0)
                return true;

            return false;
        }

        new public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #region Constants
        private static string[] m_dependencies = new string[] { "Type", "OBJ_DATATYPE", "AttCollection" };
        #endregion
    }
	#endregion
	#region ATTTypeVideoName
	/// <summary>
	/// Video name. It mirrors the image-name resolver, but applicability requires DT_VIDEO and no
	/// collection.
	/// </summary>
	internal sealed class ATTTypeVideoNameResolver : ATTResourceResolverBase, IReadOnlyResolver, IVisibleResolver, IApplyResolver
	{
        new public bool  IsReadOnly(IPropertyBag propertyBag)
        {
            return true;
        }

        new public bool  IsVisible(IPropertyBag propertyBag)
        {
            if (base.CompareFromContext(propertyBag, "UserMode", "0") != 0)
                return false;

            return true;
        }

        new public bool  IsApplicable(IPropertyBag propertyBag)
        {
            // The same two-part test as the bitmap resolvers, with DT_VIDEO in place of DT_BITMAP.
            if (base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_VIDEO") == 0 &&
                base.TypedCompare(propertyBag, "AttCollection", false) == 0)
                return true;

            return false;
        }

        new public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #region Constants
        private static string[] m_dependencies = new string[] { "Type", "OBJ_DATATYPE", "AttCollection" };
        #endregion
    }
	#endregion
	#region ATTTypeVideoType
	/// <summary>
	/// Video type. It is always read-only, shown only when UserMode is "0", and applicable to
	/// non-collection video attributes.
	/// </summary>
	internal sealed class ATTTypeVideoTypeResolver : ATTResourceResolverBase, IReadOnlyResolver, IVisibleResolver, IApplyResolver
	{
        new public bool  IsReadOnly(IPropertyBag propertyBag)
        {
            return true;
        }

        new public bool  IsVisible(IPropertyBag propertyBag)
        {
            if (base.CompareFromContext(propertyBag, "UserMode", "0") != 0)
                return false;

            return true;
        }

        new public bool  IsApplicable(IPropertyBag propertyBag)
        {
            if (base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_VIDEO") == 0 &&
                base.TypedCompare(propertyBag, "AttCollection", false) == 0)
                return true;

            return false;
        }

        new public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #region Constants
        private static string[] m_dependencies = new string[] { "Type", "OBJ_DATATYPE", "AttCollection" };
        #endregion
    }
    #endregion
	#region ATTTypeVideoURI
	/// <summary>
	/// Video URI. It defaults to an empty string, is editable, and follows the same video
	/// applicability test.
	/// </summary>
	internal sealed class ATTTypeVideoURIResolver : ATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
        new public bool  GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "";
            return true;
        }

        new public bool  IsVisible(IPropertyBag propertyBag)
        {
            if (base.CompareFromContext(propertyBag, "UserMode", "0") != 0)
                return false;

            return true;
        }

        new public bool  IsApplicable(IPropertyBag propertyBag)
        {
            if (base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_VIDEO") == 0 &&
                base.TypedCompare(propertyBag, "AttCollection", false) == 0)
                return true;

            return false;
        }

        new public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #region Constants
        private static string[] m_dependencies = new string[] { "Type", "OBJ_DATATYPE", "AttCollection" };
        #endregion
    }
	#endregion
	#region ATTTypeAudioName
	/// <summary>
	/// Audio name. It repeats the video-name rules with DT_AUDIO as the required type.
	/// </summary>
	internal sealed class ATTTypeAudioNameResolver : ATTResourceResolverBase, IReadOnlyResolver, IVisibleResolver, IApplyResolver
	{
        new public bool  IsReadOnly(IPropertyBag propertyBag)
        {
            return true;
        }

        new public bool  IsVisible(IPropertyBag propertyBag)
        {
            if (base.CompareFromContext(propertyBag, "UserMode", "0") != 0)
                return false;

            return true;
        }

        new public bool  IsApplicable(IPropertyBag propertyBag)
        {
            if (base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_AUDIO") == 0 &&
                base.TypedCompare(propertyBag, "AttCollection", false) == 0)
                return true;

            return false;
        }

        new public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #region Constants
        private static string[] m_dependencies = new string[] { "Type", "OBJ_DATATYPE", "AttCollection" };
        #endregion
    }
	#endregion
	#region ATTTypeAudioType
	/// <summary>
	/// Audio type. It is always read-only, shown only when UserMode is "0", and applicable only to
	/// non-collection audio attributes.
	/// </summary>
	internal sealed class ATTTypeAudioTypeResolver : ATTResourceResolverBase, IReadOnlyResolver, IVisibleResolver, IApplyResolver
    {
        new public bool  IsReadOnly(IPropertyBag propertyBag)
        {
            return true;
        }

        new public bool  IsVisible(IPropertyBag propertyBag)
        {
            if (base.CompareFromContext(propertyBag, "UserMode", "0") != 0)
                return false;

            return true;
        }

        new public bool  IsApplicable(IPropertyBag propertyBag)
        {
            if (base.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_AUDIO") == 0 &&
                base.TypedCompare(propertyBag, "AttCollection", false) == 0)
                return true;

            return false;
        }

        new public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #region Constants
        private static string[] m_dependencies = new string[] { "Type", "OBJ_DATATYPE", "AttCollection" };
        #endregion
    }
    #endregion
}
