/*
 * Declares many small property resolvers, each a sealed subclass of SDTITEMResourceResolverBase
 * that answers, for one property bag, some of these: a default value, visibility, read-only state,
 * applicability, and a fixed list of allowed values. Most answers are constants. The conditional
 * ones compare bag properties such as OBJ_TYPE, OBJ_DATATYPE, idATTISFORMULA or IS_SUBTYPE through
 * the base TypedCompare, and a zero result counts as a match. Value-list resolvers map between
 * names and values with the base GetValue and GetName helpers over a static ValuesItem array.
 * Every resolver that returns null from GetDependencies gives answers that read no bag property.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Gives a constant default and keeps the property hidden; the idATTISFORMULA flag is what the
	/// EmptyAsNull and external-storage resolvers below compare against true.
	/// </summary>
	internal sealed class SDTITEMidATTISFORMULAResolver : SDTITEMResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			// Every GetDefaultValue in this file sets the out value and returns true; none returns
			// false.
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		#region IValuesItemsResolver Members

		public string[] GetDependencies()
		{
			// Returns null, not an empty array, so any consumer of GetDependencies gets null for
			// this resolver and for every resolver below that does the same.
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Has the same default and visibility as the formula flag, and is also always read-only,
	/// whatever the bag holds.
	/// </summary>
	internal sealed class SDTITEMidIsSDControlResolver : SDTITEMResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		#endregion

		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		#region IValuesItemsResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	internal sealed class SDTITEMKeyResolver : SDTITEMResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is a boxed int, so a consumer that unboxes it as long or another numeric
			// type gets an InvalidCastException.
			value = 0;
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		#region IValuesItemsResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

    /// <summary>
    /// Hidden property whose default is the boxed int 2; no value list is attached here to name it.
    /// </summary>
    internal sealed class SDTITEMClassResolver : SDTITEMResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = 2;
            return true;
        }

        #endregion

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }

        #endregion

        #region IValuesItemsResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }
    
	/// <summary>
	/// Hidden, with a boxed int 0 default.
	/// </summary>
	internal sealed class SDTITEMAttModelIdResolver : SDTITEMResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 0;
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		#region IValuesItemsResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Gives only visibility and no default, which is why IDefaultResolver is not in its interface
	/// list.
	/// </summary>
	internal sealed class SDTITEMAttTypeResolver : SDTITEMResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		#region IValuesItemsResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Hidden-only resolver with no default or conditions.
	/// </summary>
	internal sealed class SDTITEMIsEnumeratedResolver : SDTITEMResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		#region IValuesItemsResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

    /// <summary>
    /// Hidden-only resolver with no default or conditions.
    /// </summary>
    internal sealed class SDTITEMRowCountResolver : SDTITEMResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		#region IValuesItemsResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

    /// <summary>
    /// Hidden-only resolver with no default or conditions.
    /// </summary>
    internal sealed class SDTITEMColCountResolver : SDTITEMResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		#region IValuesItemsResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	internal sealed class SDTITEMHelpKeywordResolver : SDTITEMResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The cast stores the enum's underlying int rather than the enum itself; a boxed int
			// and a boxed enum of the same number are not equal under object.Equals.
			value = (int)ValueWhenUseACUvariable.ApplyToType;
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		#region IValuesItemsResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

    /// <summary>
    /// Hidden, defaulting to true rather than false like most flags here.
    /// </summary>
    internal sealed class SDTITEMIS_DESIGNResolver : SDTITEMResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = true;
            return true;
        }

        #endregion

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }

        #endregion

        #region IValuesItemsResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

	/// <summary>
	/// Supplies the OBJ_TYPE property: read-only, hidden, defaulting to id_OTYPE_ATT, with four
	/// allowed values.
	/// </summary>
	internal sealed class SDTITEMOBJ_TYPEResolver : SDTITEMResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// These id strings are the literals that other resolvers in this file pass to TypedCompare
		/// for OBJ_TYPE; renaming one here without renaming those literals would stop those checks
		/// from matching.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] { 
			new ValuesItem("id_OTYPE_ATT", "Attribute"), 
			new ValuesItem("id_OTYPE_VAR", "Variable"), 
			new ValuesItem("id_OTYPE_DOM", "Domain"),
			new ValuesItem("id_OTYPE_SDT", "SDTItem")};

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the first entry of m_values.
			value = "id_OTYPE_ATT";
			return true;
		}

		#endregion

		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		#endregion
		
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Ignores the bag and returns the shared static array itself, so a caller that writes
			// into it changes the list for every instance.
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			// Name-to-value lookup is left to the base helper over the same array that GetValues
			// returns.
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			// False: exactly one of the listed values is chosen at a time.
			return false;
		}

		#endregion

		#region IValuesItemsResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

    /// <summary>
    /// Defaults to false; it has no visibility resolver, so visibility is not decided here.
    /// </summary>
    internal sealed class SDTITEMALLOWNULLResolver : SDTITEMResourceResolverBase, IDefaultResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = false;
            return true;
        }

        #endregion
        
        #region IValuesItemsResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Offers four null-handling choices; it is hidden only in Sidekick user mode and is not
    /// applicable to variables, SDT items or formula properties.
    /// </summary>
    internal sealed class SDTITEMEmptyAsNullResolver : SDTITEMResourceResolverBase, IVisibleResolver, IApplyResolver, IValuesResolver
    {
        static ValuesItem[] m_values = new ValuesItem[] { 
            new ValuesItem("No", "No Nulls"), 
            new ValuesItem("Yes", "Empty as Null"), 
            new ValuesItem("Blank", "Blank as Null"), 
            new ValuesItem("Compatibility", "Compatible") };

        /// <summary>
        /// IsApplicable reads OBJ_TYPE and idATTISFORMULA from this list; IsVisible reads the user
        /// mode from context, not from a listed property.
        /// </summary>
        static string[] m_dependencies = new string[] { "Type", "HAS_DOMAIN", "OBJ_TYPE", "idATTISFORMULA" };

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            // The context entry is found by the enum member's name and compared as an int with
            // ClientMode.Sidekick; a user mode of Sidekick gives false, and any other mode gives
            // true.
            if (TypedCompareFromContext(propertyBag, ContextKind.UserMode.ToString(), (int)ClientMode.Sidekick) == 0)
                return false;
            return true;
        }

        #endregion

        #region SDTITEMApplyResolver Members

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Any one match excludes the property, and evaluation stops at the first one; for
            // example, OBJ_TYPE id_OTYPE_ATT with idATTISFORMULA false matches none of the three
            // and returns true.
            if (TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_VAR") == 0 ||
                TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_SDT") == 0 ||
                TypedCompare(propertyBag, "idATTISFORMULA", true) == 0)
                return false;
            return true;
        }

        #endregion

        #region IValuesResolver Members

        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            // Returns the shared static array, the same for every bag.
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
            // Only one null-handling choice applies at a time.
            return false;
        }
        #endregion

        #region IValuesItemsResolver Members

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #endregion
    }

    /// <summary>
    /// Defaults to true, is visible only for attributes, and applies only to non-formula properties
    /// of five datatypes.
    /// </summary>
    internal sealed class SDTITEMid_ATT_EXTERNAL_STORAGEResolver : SDTITEMResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
    {
		/// <summary>
		/// Lists each property that IsVisible or IsApplicable reads.
		/// </summary>
		static string[] m_dependencies = new string[] { "OBJ_DATATYPE", "idATTISFORMULA", "OBJ_TYPE" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		#endregion
		
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Any OBJ_TYPE other than id_OTYPE_ATT hides it, for example id_OTYPE_VAR.
			if (this.TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_ATT") != 0)
				return false;
			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
            // The datatype must be one of these five before the formula flag is looked at at all.
            if (this.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_OBJECT") == 0 ||
                this.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_BITMAP") == 0 ||
                this.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_VIDEO") == 0 ||
                this.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_AUDIO") == 0 ||
                this.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_BINARYFILE") == 0)
            {
                // A non-zero compare means idATTISFORMULA does not match true. So DT_BITMAP with
                // no formula gives true, DT_BITMAP on a formula gives false, and DT_VARCHAR gives
                // false whatever the flag.
                if (this.TypedCompare(propertyBag, "idATTISFORMULA", true) != 0)
                    return true;
            }
			return false;
		}

		#endregion

		#region IValuesItemsResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

    /// <summary>
    /// Hidden-only resolver.
    /// </summary>
    internal sealed class SDTITEMATT_TIMESTAMPResolver : SDTITEMResourceResolverBase, IVisibleResolver
    {
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }

        #endregion

        #region IValuesItemsResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

	/// <summary>
	/// Hidden-only resolver.
	/// </summary>
	internal sealed class SDTITEMAttBaseClassResolver : SDTITEMResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		#region IValuesItemsResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Lists no resolver interfaces and only returns null dependencies; anything else it does comes
	/// from the base class.
	/// </summary>
	internal sealed class SDTITEMATTThemeClassResolver : SDTITEMResourceResolverBase
	{
		#region IValuesItemsResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

    /// <summary>
    /// Applies only when OBJ_TYPE is id_OTYPE_VAR; it supplies neither a default nor visibility.
    /// </summary>
    internal sealed class SDTITEMidHELPSOURCEResolver : SDTITEMResourceResolverBase, IApplyResolver
    {
        static string[] m_dependencies = new string[] { "OBJ_TYPE" };

        #region IApplyResolver Members

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_VAR") == 0)
                return true;
            return false;
        }
        #endregion

        #region IValuesItemsResolver Members

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #endregion
    }

	internal sealed class SDTITEMVALLEVAN_METADATAResolver : SDTITEMResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is an empty string, not null.
			value = "";
			return true;
		}

		#endregion
		
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		
		#endregion

		#region IValuesItemsResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	internal sealed class SDTITEMOBJECT_METADATAResolver : SDTITEMResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is an empty string, not null.
			value = "";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		#region IValuesItemsResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

    /// <summary>
    /// Hidden flag defaulting to false, applicable only to the three character datatypes listed in
    /// IsApplicable.
    /// </summary>
    internal sealed class SDTITEMDKL_RIGHT_TRIMResolver : SDTITEMResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
    {
		static string[] m_dependencies = new string[] { "OBJ_DATATYPE" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}
		
		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		
		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
            // For example, DT_VARCHAR gives true, while DT_BLOB or DT_GUID gives false.
            if (this.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_CHARACTER") == 0 ||
                this.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_VARCHAR") == 0 ||
                this.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_LONGVARCHAR") == 0)
                return true;
            return false;
		}

		#endregion

		#region IValuesItemsResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

    /// <summary>
    /// Hidden flag defaulting to false, applicable only when OBJ_DATATYPE is DT_GUID.
    /// </summary>
    internal sealed class SDTITEMDKL_ISROWGUIDResolver : SDTITEMResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
    {
        static string[] m_dependencies = new string[] { "OBJ_DATATYPE" };

        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = false;
            return true;
        }

        #endregion

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }

        #endregion

        #region IApplyResolver Members

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (this.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_GUID") == 0)
                return true;
            return false;
        }

        #endregion

        #region IValuesItemsResolver Members

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #endregion
    }

    /// <summary>
    /// Hidden flag defaulting to false, with no conditions.
    /// </summary>
    internal sealed class SDTITEMDKL_ENABLE_ATT_AUTHResolver : SDTITEMResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = false;
            return true;
        }

        #endregion

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }

        #endregion

        #region IValuesItemsResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Hidden, with an empty-string default; it applies to the three character datatypes and also
    /// to DT_BLOB.
    /// </summary>
    internal sealed class SDTITEMDKL_MIME_TYPEResolver : SDTITEMResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
    {
		static string[] m_dependencies = new string[] { "OBJ_DATATYPE" };
		
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}
		
		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		
		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// This is the same four-datatype set used by the encryption resolver; the casing and
			// right-trim resolvers leave out DT_BLOB.
			if (this.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_CHARACTER") == 0 ||
				this.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_VARCHAR") == 0 ||
				this.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_LONGVARCHAR") == 0 ||
				this.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_BLOB") == 0)
				return true;
			return false;
		}

		#endregion

		#region IValuesItemsResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	/// <summary>
	/// Hidden choice among three int-valued options, defaulting to 0, applicable to character
	/// datatypes and DT_BLOB.
	/// </summary>
	internal sealed class SDTITEMDKL_ENCRYPTIONResolver : SDTITEMResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		static string[] m_dependencies = new string[] { "OBJ_DATATYPE" };

		/// <summary>
		/// The values are ints here, not id strings as in the OBJ_TYPE list, so the stored value
		/// for this property is numeric.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]{
			new ValuesItem(0, "None"),
			new ValuesItem(1, "Hashed"),
			new ValuesItem(2, "Encrypted")};

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default 0 is the first entry of m_values.
			value = 0;
			return true;
		}
		
		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_CHARACTER") == 0 ||
				this.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_VARCHAR") == 0 ||
				this.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_LONGVARCHAR") == 0 ||
				this.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_BLOB") == 0)
				return true;
			return false;
		}

		#endregion

		#region IValuesResolver Members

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

		#region IValuesItemsResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	/// <summary>
	/// Hidden choice among five int-valued options, defaulting to 0, applicable only to the three
	/// character datatypes.
	/// </summary>
	internal sealed class SDTITEMDKL_CASINGResolver : SDTITEMResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		static string[] m_dependencies = new string[] { "OBJ_DATATYPE" };

		/// <summary>
		/// The values run from 0 to 4 in list order.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]{
			new ValuesItem(0, "Default"),
			new ValuesItem(1, "Lower Case"),
			new ValuesItem(2, "Upper Case"),
			new ValuesItem(3, "Proper Case"),
			new ValuesItem(4, "Sentence Case")};

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 0;
			return true;
		}
		
		#endregion
		
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		
		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// DT_BLOB is not in this set, unlike the MIME type and encryption resolvers.
			if (this.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_CHARACTER") == 0 ||
				this.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_VARCHAR") == 0 ||
				this.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_LONGVARCHAR") == 0)
				return true;
			return false;
		}

		#endregion
		
		#region IValuesResolver Members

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

		#region IValuesItemsResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	/// <summary>
	/// Hidden flag defaulting to false; it has no IApplyResolver, so no datatype check happens
	/// here.
	/// </summary>
	internal sealed class SDTITEMDKL_ISPASSWORDResolver : SDTITEMResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		static string[] m_dependencies = new string[] { "OBJ_DATATYPE" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}
		
		#endregion
		
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		#region IValuesItemsResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	/// <summary>
	/// Always read-only and hidden, with no conditions.
	/// </summary>
	internal sealed class SDTITEMAttEditNameProtectedResolver : SDTITEMResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		#endregion
		
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		#region IValuesItemsResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

    /// <summary>
    /// Always read-only and hidden, with no conditions.
    /// </summary>
    internal sealed class SDTITEMIsStandardVariableResolver : SDTITEMResourceResolverBase, IReadOnlyResolver, IVisibleResolver
    {
        #region IReadOnlyResolver Members

        public bool IsReadOnly(IPropertyBag propertyBag)
        {
            return true;
        }

        #endregion

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }

        #endregion

        #region IValuesItemsResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

	/// <summary>
	/// Hidden flag defaulting to false.
	/// </summary>
	internal sealed class SDTITEMidIsAutoDefinedVariableResolver : SDTITEMResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		#endregion
		
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		
		#endregion
		
		#region IValuesItemsResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Always read-only and hidden, with no conditions.
	/// </summary>
	internal sealed class SDTITEMAttEditDisableArraysResolver : SDTITEMResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		#region IValuesItemsResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Always read-only and hidden, with no conditions.
	/// </summary>
	internal sealed class SDTITEMAttEditNewVariableResolver : SDTITEMResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		#region IValuesItemsResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Always read-only and hidden, with no conditions.
	/// </summary>
	internal sealed class SDTITEMAttEditDontAssignResolver : SDTITEMResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		#region IValuesItemsResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Always read-only; visible unless OBJ_TYPE is a variable, domain or SDT item.
	/// </summary>
	internal sealed class SDTITEMSuperTypeKeyResolver : SDTITEMResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		static string[] m_dependencies = new string[] { "OBJ_TYPE" };

		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		#endregion
		
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
            // Each check returns false on a match, so id_OTYPE_ATT, or any OBJ_TYPE outside these
            // three, falls through to true.
            if (this.TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_VAR") == 0)
                return false;
            if (this.TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_DOM") == 0)
                return false;
            if (this.TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_SDT") == 0)
                return false;
			return true;
		}

		#endregion

		#region IValuesItemsResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	internal sealed class SDTITEMDomainKeyResolver : SDTITEMResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		/// <summary>
		/// Only IS_SUBTYPE and IsStandardVariable are read by IsReadOnly; the other entries are
		/// listed here as well.
		/// </summary>
		static string[] m_dependencies = new string[] {"Name",
		"Key",
		"VarBasedOn",
		"idBasedOn",
		"IS_SUBTYPE",
        "IsStandardVariable"
        };

		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
            // The checks run in order and the first match returns true. A subtype, the context
            // read-only marker, or a standard variable each lock the key; otherwise it is
            // editable.
            if (this.TypedCompare(propertyBag, "IS_SUBTYPE", true) == 0)
                return true;
            // Unlike the typed checks, this compares the context entry with the string "-1"
            // through CompareFromContext. A context value of "-1" makes the key read-only even for
            // a non-subtype, non-standard variable.
            if (CompareFromContext(propertyBag, ContextKind.AttEditReadonly.ToString(), "-1") == 0)
                return true;
            if (this.TypedCompare(propertyBag, "IsStandardVariable", true) == 0)
                return true;

			return false;
		}

		#endregion
		
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		#region IValuesItemsResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	/// <summary>
	/// Constant answers: default false, always read-only and hidden, with DomainKey as its only
	/// listed dependency.
	/// </summary>
	internal sealed class SDTITEMAttEnumeratedDomainResolver : SDTITEMResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		static string[] m_dependencies = new string[] { "DomainKey" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		#endregion

		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		#region IValuesItemsResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
}
