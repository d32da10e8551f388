/*
 * Supplies the property rules for the FORMSFL group: each sealed resolver answers, for one
 * property, whether it has a default and what it is, whether it is shown, whether it applies,
 * which values it may take and which other properties it depends on. Every resolver derives from
 * FORMSFLResourceResolverBase, which adds one lazily created ResourceManager shared by all of
 * them. Through that base, every resolver also gets ResolverBase's TypedCompare and
 * TypedCompareFromContext helpers, and the rules branch on whether those return 0. Applicability
 * mostly turns on the UserMode value read from context against FormSourceMode.SourceMode_SFL or
 * SourceMode_WW, and sometimes on FormType or GxObjClass read from the bag. Resolvers that read a
 * property with TypedCompare list its key in GetDependencies; those that read only through
 * TypedCompareFromContext return null.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resolvers;
using System.Resources;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
   /// <summary>
   /// Common base for every resolver below; its one addition is GetResourceManager, so each
   /// subclass gets ResolverBase's compare helpers plus a resource lookup with no further setup.
   /// </summary>
   internal class FORMSFLResourceResolverBase : ResolverBase, IResourceManagerResolver
   {
      /// <summary>
      /// Static, so a single ResourceManager is shared by every instance of every subclass; it
      /// stays null until the first GetResourceManager call.
      /// </summary>
      static ResourceManager m_ResourceManager;

      /// <summary>
      /// Builds the manager on the first call, using the base name
      /// Jalnora.Elderen.Resolvers.Resources in the assembly of the calling instance's runtime
      /// type, and returns that same object on each later call. Because the field is static,
      /// whichever subclass calls first fixes the assembly; all subclasses shown here are declared
      /// in this one assembly.
      /// </summary>
      public ResourceManager GetResourceManager()
      {
         if (m_ResourceManager == null)
         {
            m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources" , this.GetType().Assembly);
         }
         return m_ResourceManager;
      }
   }

   #region Category/Behavior

   #region Category/Behavior/Table

   #region FORMSFLGxObjClass
   /// <summary>
   /// Rules for GxObjClass: a fixed default, and the property is never shown.
   /// </summary>
   internal sealed class FORMSFLGxObjClassResolver : FORMSFLResourceResolverBase,
        IDefaultResolver,
        IVisibleResolver
   {
      #region IDefaultResolver Members
      /// <summary>
      /// Sets the default to -1 as a boxed int and returns true to report that a default exists;
      /// the property bag is not read.
      /// </summary>
      public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
      {
         value = -1;
         return true;
      }
 
      #endregion

      #region IVisibleResolver Members

      /// <summary>
      /// Returns false for every bag, so the property is hidden in any context.
      /// </summary>
      public bool IsVisible(IPropertyBag propertyBag)
      {
         return false;
      }

      #endregion
      
      #region IResolver Members

      /// <summary>
      /// Returns null because neither method above reads another property.
      /// </summary>
      public string[] GetDependencies()
      {
         return null;
      }

      #endregion
   }
   #endregion

   #endregion
   #region Category/Behavior/Help

   #region FORMSFLHelpKeyword
   /// <summary>
   /// Hidden help-keyword property whose default comes from ResolverDefaults.HelpKeywordSFLId.
   /// </summary>
   internal sealed class FORMSFLHelpKeywordResolver : FORMSFLResourceResolverBase,
        IDefaultResolver,
        IVisibleResolver
   {

      #region IDefaultResolver Members
      public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
      {
         // The cast makes the boxed default an int, whatever the declared type of
         // HelpKeywordSFLId.
         value = (int)ResolverDefaults.HelpKeywordSFLId;
         return true;
      }

      #endregion


      #region IVisibleResolver Members

      /// <summary>
      /// Hidden in every context; the default is still supplied by GetDefaultValue.
      /// </summary>
      public bool IsVisible(IPropertyBag propertyBag)
      {
         return false;
      }

      #endregion


      #region IResolver Members

      public string[] GetDependencies()
      {
         return null;
      }

      #endregion
   }
   #endregion
   #endregion
   #region Category/Form

   #region FORMSFLFormType

   /// <summary>
   /// FormType gets only a visibility rule here and no default. Several resolvers below read it
   /// with TypedCompare and list it as a dependency.
   /// </summary>
   internal sealed class FORMSFLFormTypeResolver : FORMSFLResourceResolverBase, IVisibleResolver
   {
      #region IVisibleResolver Members

      public bool IsVisible(IPropertyBag propertyBag)
      {
         return false;
      }

      #endregion


      #region IResolver Members

      public string[] GetDependencies()
      {
         return null;
      }

      #endregion
   }
   #endregion
   #endregion
   #region Category/Grid

   #region FORMSFLName
   /// <summary>
   /// Name applies only when UserMode from context compares as 0 against SourceMode_SFL.
   /// </summary>
   internal sealed class FORMSFLNameResolver : FORMSFLResourceResolverBase, IApplyResolver
   {

      #region IApplyResolver Members

      public bool IsApplicable(IPropertyBag propertyBag)
      {
         if (TypedCompareFromContext(propertyBag, "UserMode", FormSourceMode.SourceMode_SFL) == 0)
            return true;

         return false;
      }

      #endregion
      #region IResolver Members

      public string[] GetDependencies()
      {
         return null;
      }

      #endregion
   }
   #endregion
   #region FORMSFLTag
   /// <summary>
   /// Applies only when UserMode compares as 0 against SourceMode_WW. The LineSelector, Redraw and
   /// Enabled resolvers use this same test.
   /// </summary>
   internal sealed class FORMSFLTagResolver : FORMSFLResourceResolverBase, IApplyResolver
   {
      #region IApplyResolver Members

      public bool IsApplicable(IPropertyBag propertyBag)
      {
         if (TypedCompareFromContext(propertyBag, "UserMode", FormSourceMode.SourceMode_WW) == 0)
            return true;

         return false;
      }

      #endregion
      #region IResolver Members

      public string[] GetDependencies()
      {
         return null;
      }

      #endregion
   }
   #endregion
   #region FORMSFLColumns

   /// <summary>
   /// Exact inverse of the Tag rule. It applies whenever UserMode does not compare as 0 against
   /// SourceMode_WW, so for any one bag exactly one of Columns and Tag applies.
   /// </summary>
   internal sealed class FORMSFLColumnsResolver : FORMSFLResourceResolverBase, IApplyResolver
   {
      #region IApplyResolver Members

      public bool IsApplicable(IPropertyBag propertyBag)
      {
         if (TypedCompareFromContext(propertyBag, "UserMode", FormSourceMode.SourceMode_WW) != 0)
            return true;

         return false;
      }

      #endregion
      #region IResolver Members

      public string[] GetDependencies()
      {
         return null;
      }

      #endregion
   }
   #endregion
   #region FORMSFLLineSelector

   /// <summary>
   /// Same WW-only applicability as the Tag resolver.
   /// </summary>
   internal sealed class FORMSFLLineSelectorResolver : FORMSFLResourceResolverBase, IApplyResolver
   {

      #region IApplyResolver Members

      public bool IsApplicable(IPropertyBag propertyBag)
      {
         if (TypedCompareFromContext(propertyBag, "UserMode", FormSourceMode.SourceMode_WW) == 0)
            return true;

         return false;
      }

      #endregion

      #region IResolver Members

      public string[] GetDependencies()
      {
         return null;
      }

      #endregion
   }
   #endregion
   #region FORMSFLRedraw

   /// <summary>
   /// Same WW-only applicability as the Tag resolver.
   /// </summary>
   internal sealed class FORMSFLRedrawResolver : FORMSFLResourceResolverBase, IApplyResolver
   {

      #region IApplyResolver Members

      public bool IsApplicable(IPropertyBag propertyBag)
      {
         if (TypedCompareFromContext(propertyBag, "UserMode", FormSourceMode.SourceMode_WW) == 0)
            return true;

         return false;
      }

      #endregion


      #region IResolver Members

      public string[] GetDependencies()
      {
         return null;
      }

      #endregion
   }
   #endregion
   #region FORMSFLControlBaseTable

   /// <summary>
   /// Applies in SourceMode_SFL unless GxObjClass compares as 0 against GxObjClassTable. The
   /// grid-order and unique resolvers repeat this exact pair of conditions.
   /// </summary>
   internal sealed class FORMSFLControlBaseTableResolver : FORMSFLResourceResolverBase,
      IApplyResolver
   {

      #region IApplyResolver Members

      public bool IsApplicable(IPropertyBag propertyBag)
      {
         // Both conditions must hold. The first reads UserMode from context; the second reads
         // GxObjClass from the bag itself, and that key is the one listed in m_dependencies.
         if ((TypedCompareFromContext(propertyBag, "UserMode", FormSourceMode.SourceMode_SFL) == 0) &&
            TypedCompare(propertyBag, "GxObjClass", GxObjClassTable) != 0)
            return true;

         return false;
      }

      #endregion

      #region IResolver Members
      /// <summary>
      /// Static array shared by all instances, and GetDependencies hands out this same array on
      /// each call, so changing its contents would change the answer for every instance.
      /// </summary>
      static string[] m_dependencies = { GxObjClassKey };

      public string[] GetDependencies()
      {
         return m_dependencies;
      }

      #endregion
   }
   #endregion
   #region FORMSFLPROP_SFL_GRID_ORDER


   /// <summary>
   /// Same SFL-mode and GxObjClass test as the ControlBaseTable resolver, with the same single
   /// dependency.
   /// </summary>
   internal sealed class FORMSFLPROP_SFL_GRID_ORDERResolver : FORMSFLResourceResolverBase,
	    IApplyResolver
   {

      #region IApplyResolver Members

      public bool IsApplicable(IPropertyBag propertyBag)
      {
         if ((TypedCompareFromContext(propertyBag, "UserMode", FormSourceMode.SourceMode_SFL) == 0) &&
            TypedCompare(propertyBag, "GxObjClass", GxObjClassTable) != 0)
            return true;

         return false;
      }

      #endregion

      #region IResolver Members
      /// <summary>
      /// Shared static dependency list, returned as the same instance on each call.
      /// </summary>
      static string[] m_dependencies = { GxObjClassKey };

      public string[] GetDependencies()
      {
         return m_dependencies;
      }
      #endregion
   }
   #endregion
   #region FORMSFLControlWhere

   /// <summary>
   /// Rules for a property that stays visible except for one kind of user control, and that applies
   /// in SFL mode under three alternative control setups.
   /// </summary>
   internal sealed class FORMSFLControlWhereResolver : FORMSFLResourceResolverBase,
	   IVisibleResolver, IApplyResolver
   {
      #region IVisibleResolver Members

      /// <summary>
      /// Hidden only when IsUserControlWithDynamicValuesKey compares as 0 against false and
      /// IsUserControlKey compares as 0 against true. For example, a user control without dynamic
      /// values is hidden, while a user control with dynamic values, or any non-user control, stays
      /// visible.
      /// </summary>
      public bool IsVisible(IPropertyBag propertyBag)
      {
         if ((TypedCompareFromContext(propertyBag, IsUserControlWithDynamicValuesKey, false) == 0) &&
            (TypedCompareFromContext(propertyBag, IsUserControlKey, true) == 0))
            return false;

         return true;
      }

      #endregion

      #region IApplyResolver Members
      /// <summary>
      /// Outside SourceMode_SFL it goes straight to false. Inside that mode, because &amp;&amp;
      /// binds tighter than ||, the result is true when any one of three branches holds. First,
      /// GxObjClass does not compare as 0 against GxObjClassTable. Second, the control type is
      /// DYNAMIC_COMBO or SDT_COMBO, or it is a user control with dynamic values, and
      /// DataSourceFromKey compares as 0 against AttributesKey. Third, the control is EDIT,
      /// DataSourceFromEditKey compares as 0 against AttributesKey, and either autocomplete is not
      /// AutocompleteEditType_None or the input type is not GxInputTypeTEXT.
      /// </summary>
      public bool IsApplicable(IPropertyBag propertyBag)
      {
         if (TypedCompareFromContext(propertyBag, UserModeKey, FormSourceMode.SourceMode_SFL) == 0) 
         {
            // Example: an EDIT control whose data source compares as 0 against AttributesKey, with
            // autocomplete None, input type TEXT and GxObjClass comparing as 0 against
            // GxObjClassTable, fails all three branches and gets false. Changing only its input
            // type away from TEXT makes the third branch, and the result, true.
            if (TypedCompare(propertyBag, GxObjClassKey, GxObjClassTable) != 0 || 
               (TypedCompareFromContext(propertyBag, ControlTypeKey, ControlType.DYNAMIC_COMBO) == 0 || 
               TypedCompareFromContext(propertyBag, ControlTypeKey, ControlType.SDT_COMBO) == 0 || 
               TypedCompareFromContext(propertyBag, IsUserControlWithDynamicValuesKey, true) == 0) && 
               TypedCompareFromContext(propertyBag, DataSourceFromKey, AttributesKey) == 0 || 
               (TypedCompareFromContext(propertyBag, ControlTypeKey, ControlType.EDIT) == 0 && 
               TypedCompareFromContext(propertyBag, DataSourceFromEditKey, AttributesKey) == 0 && 
               (TypedCompareFromContext(propertyBag, EditAutocompleteKey, AutocompleteEditType_None) != 0 || 
               TypedCompareFromContext(propertyBag, InputTypeKey, GxInputTypeTEXT) != 0))) 
               return true;
         }
         return false;
      }

      #endregion

      #region IResolver Members
      /// <summary>
      /// Shared static array naming AttIdKey and GxObjClassKey; each call returns this same
      /// instance.
      /// </summary>
      static string[] m_dependencies = { AttIdKey, GxObjClassKey };

      public string[] GetDependencies()
      {
         return m_dependencies;
      }

      #endregion
   }
   #endregion
   #region FORMSFLControlUnique

   /// <summary>
   /// Same SFL-mode and GxObjClass test as the ControlBaseTable resolver.
   /// </summary>
   internal sealed class FORMSFLControlUniqueResolver : FORMSFLResourceResolverBase, IApplyResolver
   {

      #region IApplyResolver Members

      public bool IsApplicable(IPropertyBag propertyBag)
      {
         if ((TypedCompareFromContext(propertyBag, "UserMode", FormSourceMode.SourceMode_SFL) == 0) &&
            TypedCompare(propertyBag, "GxObjClass", GxObjClassTable) != 0)
            return true;

         return false;
      }

      #endregion



      #region IResolver Members
      /// <summary>
      /// Shared static dependency list holding the GxObjClass key that IsApplicable reads with
      /// TypedCompare.
      /// </summary>
      static string[] m_dependencies = { GxObjClassKey };

      public string[] GetDependencies()
      {
         return m_dependencies;
      }

      #endregion
   }
   #endregion
   #region FORMSFLSdtColMember


   /// <summary>
   /// Applies when UserMode does not compare as 0 against SourceMode_WW and FormType does not
   /// compare as 0 against the string "Text". The SUBFILE_ORDER and HorizontalScroll resolvers use
   /// this same test.
   /// </summary>
   internal sealed class FORMSFLSdtColMemberResolver : FORMSFLResourceResolverBase,
	    IApplyResolver
   {

      #region IApplyResolver Members

      public bool IsApplicable(IPropertyBag propertyBag)
      {
         // FormType is read from the bag with TypedCompare, which is why it is listed in
         // m_dependencies. Because both parts must hold, a Text form type excludes this property
         // in any user mode.
         if (TypedCompareFromContext(propertyBag, "UserMode", FormSourceMode.SourceMode_WW) != 0 && 
            TypedCompare(propertyBag, "FormType", "Text") != 0)
            return true;

         return false;
      }

      #endregion



      #region IResolver Members
      /// <summary>
      /// Names the FormType property read by IsApplicable.
      /// </summary>
      static string[] m_dependencies = { "FormType" };

      public string[] GetDependencies()
      {
         return m_dependencies;
      }
      #endregion
   }
   #endregion
   #region FORMSFLFromDefault

   /// <summary>
   /// Hidden flag defaulting to false; the FromStyle resolver below behaves identically.
   /// </summary>
   internal sealed class FORMSFLFromDefaultResolver : FORMSFLResourceResolverBase,
	   
      IDefaultResolver, IVisibleResolver

   {

      #region IDefaultResolver Members

      /// <summary>
      /// Sets a boxed bool false and returns true to report that a default exists.
      /// </summary>
      public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
      {
         value = false;
         return true;
      }

      #endregion


      #region IVisibleResolver Members

      /// <summary>
      /// Hidden for every bag.
      /// </summary>
      public bool IsVisible(IPropertyBag propertyBag)
      {
         return false;
      }

      #endregion


      #region IResolver Members

      public string[] GetDependencies()
      {
         return null;
      }

      #endregion
   }

   #endregion
   #region FORMSFLFromStyle

   /// <summary>
   /// Same hidden, false-by-default behaviour as the FromDefault resolver.
   /// </summary>
   internal sealed class FORMSFLFromStyleResolver : FORMSFLResourceResolverBase,
	   IDefaultResolver, IVisibleResolver

   {

      #region IDefaultResolver Members

      /// <summary>
      /// Sets a boxed bool false and reports that a default exists.
      /// </summary>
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


      #region IResolver Members

      public string[] GetDependencies()
      {
         return null;
      }

      #endregion
   }

   #endregion
   #region FORMSFLLOADALL

   /// <summary>
   /// Two-choice string property, "NO" or "YES", defaulting to "NO" and applicable whenever
   /// UserMode does not compare as 0 against SourceMode_WW.
   /// </summary>
   internal sealed class FORMSFLLOADALLResolver : FORMSFLResourceResolverBase,
	   IDefaultResolver, IApplyResolver, IValuesResolver
   {
      /// <summary>
      /// Each ValuesItem pairs a stored value with its display label. This one static table backs
      /// GetValues, GetValueFromName and GetNameFromValue, so an entry added here shows up in the
      /// list and in both lookups.
      /// </summary>
      static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("NO","Load on request"),
			new ValuesItem("YES","Load all records")
		};
      #region IDefaultResolver Members

      /// <summary>
      /// The default is the value of the first table entry, and it needs to stay one of the values
      /// in m_values so it corresponds to a listed choice.
      /// </summary>
      public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
      {
         value = "NO";
         return true;
      }

      #endregion

      #region IApplyResolver Members

      public bool IsApplicable(IPropertyBag propertyBag)
      {
         if (TypedCompareFromContext(propertyBag, "UserMode", FormSourceMode.SourceMode_WW) != 0)
            return true;
         return false;
      }

      #endregion

      #region IValuesResolver Members

      /// <summary>
      /// Returns the static array itself without reading the bag, so the offered choices are the
      /// same in every context.
      /// </summary>
      public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
      {
         return m_values;
      }

      /// <summary>
      /// Delegates to the base GetValue with this resolver's table.
      /// </summary>
      public object GetValueFromName(string name)
      {
         return GetValue(m_values, name);
      }

      /// <summary>
      /// Delegates to the base GetName with this resolver's table.
      /// </summary>
      public string GetNameFromValue(object value)
      {
         return GetName(m_values, value);
      }

      /// <summary>
      /// Returns false, reporting that listed values cannot be combined for this property.
      /// </summary>
      public bool GetNonExclusiveValuesSupported()
      {
         return false;
      }

      #endregion
      #region IResolver Members

      public string[] GetDependencies()
      {
         return null;
      }

      #endregion
   }

   #endregion
   #region FORMSFLLOAD

   /// <summary>
   /// Yes/No string property defaulting to "YES", with the same non-WW applicability as LOADALL.
   /// </summary>
   internal sealed class FORMSFLLOADResolver : FORMSFLResourceResolverBase,
	     IDefaultResolver, IApplyResolver, IValuesResolver
   {
      /// <summary>
      /// "YES" is listed first here, and it is also the default.
      /// </summary>
      static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("YES","Yes"),
			new ValuesItem("NO","No")
		};
      #region IDefaultResolver Members

      /// <summary>
      /// Matches the first entry of m_values.
      /// </summary>
      public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
      {
         value = "YES";
         return true;
      }

      #endregion

      #region IApplyResolver Members

      public bool IsApplicable(IPropertyBag propertyBag)
      {
         if (TypedCompareFromContext(propertyBag, "UserMode", FormSourceMode.SourceMode_WW) != 0)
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
      #region IResolver Members

      public string[] GetDependencies()
      {
         return null;
      }

      #endregion
   }

   #endregion
   #region FORMSFLREFRESH
   /// <summary>
   /// Two-choice string property, "COND" or "ALL", defaulting to "COND" and applicable outside
   /// SourceMode_WW.
   /// </summary>
   internal sealed class FORMSFLREFRESHResolver : FORMSFLResourceResolverBase,
	     IDefaultResolver, IApplyResolver, IValuesResolver
   {
      static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("COND","Only when variables in conditions change"),
			new ValuesItem("ALL","When any variable changes")
		};

      #region IDefaultResolver Members

      /// <summary>
      /// Default is the first table entry, "COND".
      /// </summary>
      public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
      {
         value = "COND";
         return true;
      }

      #endregion

      #region IApplyResolver Members

      public bool IsApplicable(IPropertyBag propertyBag)
      {
         if (TypedCompareFromContext(propertyBag, "UserMode", FormSourceMode.SourceMode_WW) != 0)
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

      #region IResolver Members

      public string[] GetDependencies()
      {
         return null;
      }

      #endregion
   }

   #endregion
   #region FORMSFLWHENREFRESH
   /// <summary>
   /// Two-choice string property, "FOCUS" or "CHANGE", defaulting to "FOCUS" and applicable outside
   /// SourceMode_WW.
   /// </summary>
   internal sealed class FORMSFLWHENREFRESHResolver : FORMSFLResourceResolverBase,
	   IDefaultResolver, IApplyResolver, IValuesResolver
   {
      static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("FOCUS","When a grid receives focus"),
			new ValuesItem("CHANGE","While variables are being modified")
		};
      #region IDefaultResolver Members

      public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
      {
         // Default is the first table entry, "FOCUS".
         value = "FOCUS";
         return true;
      }

      #endregion

      #region IApplyResolver Members

      public bool IsApplicable(IPropertyBag propertyBag)
      {
         if (TypedCompareFromContext(propertyBag, "UserMode", FormSourceMode.SourceMode_WW) != 0)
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
      #region IResolver Members

      public string[] GetDependencies()
      {
         return null;
      }

      #endregion
   }

   #endregion
   #region FORMSFLSUBFILE_ORDER

   /// <summary>
   /// Three-choice string property defaulting to "UMPV". Unlike the other value-list resolvers in
   /// this group, it also requires FormType not to be Text, so it carries a FormType dependency.
   /// </summary>
   internal sealed class FORMSFLSUBFILE_ORDERResolver : FORMSFLResourceResolverBase,
	   IDefaultResolver, IApplyResolver, IValuesResolver
   {
      /// <summary>
      /// Three entries; the first, "UMPV", is the default, followed by "Y" and "N".
      /// </summary>
      static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("UMPV","Use Environment property value"),
			new ValuesItem("Y","Enabled"),
			new ValuesItem("N","Disabled")
		};
      #region IDefaultResolver Members

      public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
      {
         value = "UMPV";
         return true;
      }

      #endregion

      #region IApplyResolver Members

      public bool IsApplicable(IPropertyBag propertyBag)
      {
         // Same two-part test as the SdtColMember resolver: not WW mode and not a Text form type.
         if (TypedCompareFromContext(propertyBag, "UserMode", FormSourceMode.SourceMode_WW) != 0 &&
             TypedCompare(propertyBag, "FormType", "Text") != 0)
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
      #region IResolver Members
      /// <summary>
      /// Names the FormType property read with TypedCompare in IsApplicable.
      /// </summary>
      static string[] m_dependencies = { "FormType" };

      public string[] GetDependencies()
      {
         return m_dependencies;
      }

      #endregion
   }
   #endregion
   #region FORMSFLREFRESH_TOUT
   /// <summary>
   /// Carries only an applicability rule, true outside SourceMode_WW. It supplies no default,
   /// visibility rule or value list.
   /// </summary>
   internal sealed class FORMSFLREFRESH_TOUTResolver : FORMSFLResourceResolverBase,
	  IApplyResolver
   {

      #region IApplyResolver Members

      public bool IsApplicable(IPropertyBag propertyBag)
      {
         if (TypedCompareFromContext(propertyBag, "UserMode", FormSourceMode.SourceMode_WW) != 0)
            return true;
         return false;
      }

      #endregion


      #region IResolver Members

      public string[] GetDependencies()
      {
         return null;
      }

      #endregion
   }

   #endregion
   #region FORMSFLREFRESH_TOUT_TRIG

   /// <summary>
   /// Two-choice string property, "ALL" or "FOCUS", defaulting to "ALL" and applicable outside
   /// SourceMode_WW.
   /// </summary>
   internal sealed class FORMSFLREFRESH_TOUT_TRIGResolver : FORMSFLResourceResolverBase,
	   IDefaultResolver, IApplyResolver, IValuesResolver
   {
      static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("ALL","Always"),
			new ValuesItem("FOCUS","Only when the object has the focus")
		};
      #region IDefaultResolver Members

      public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
      {
         // Default is the first table entry, "ALL".
         value = "ALL";
         return true;
      }

      #endregion

      #region IApplyResolver Members

      public bool IsApplicable(IPropertyBag propertyBag)
      {
         if (TypedCompareFromContext(propertyBag, "UserMode", FormSourceMode.SourceMode_WW) != 0)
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
      #region IResolver Members

      public string[] GetDependencies()
      {
         return null;
      }

      #endregion
   }

   #endregion
   #region FORMSFLAutoGridResize

   /// <summary>
   /// WW-only applicability, the same test as the Tag resolver.
   /// </summary>
   internal sealed class FORMSFLEnabledResolver : FORMSFLResourceResolverBase, IApplyResolver
   {
      #region IApplyResolver Members

      public bool IsApplicable(IPropertyBag propertyBag)
      {
         if (TypedCompareFromContext(propertyBag, "UserMode", FormSourceMode.SourceMode_WW) == 0)
            return true;
         return false;
      }

      #endregion


      #region IResolver Members

      public string[] GetDependencies()
      {
         return null;
      }

      #endregion
   }
   #endregion
   #region FORMSFLGridInvisible

   /// <summary>
   /// Defaults to true. It applies in WW mode, and also in SFL mode when the idIsSDControl context
   /// value compares as 0 against true.
   /// </summary>
   internal sealed class FORMSFLvisibleResolver : FORMSFLResourceResolverBase,
	   IDefaultResolver, IApplyResolver
   {
      #region IDefaultResolver Members

      public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
      {
         value = true;
         return true;
      }

      #endregion
      #region IApplyResolver Members

      public bool IsApplicable(IPropertyBag propertyBag)
      {
         // The || short-circuits, so in WW mode the idIsSDControl lookup is skipped. Example: SFL
         // mode with idIsSDControl true gives true; SFL mode with it false gives false.
         if (TypedCompareFromContext(propertyBag, "UserMode", FormSourceMode.SourceMode_WW) == 0 ||
            (TypedCompareFromContext(propertyBag, "idIsSDControl", true) == 0 &&
             TypedCompareFromContext(propertyBag, "UserMode", FormSourceMode.SourceMode_SFL) == 0))
            return true;
         return false;
      }

      #endregion


      #region IResolver Members

      public string[] GetDependencies()
      {
         return null;
      }

      #endregion
   }
   #endregion       
   #region FORMSFLAutoResize

   /// <summary>
   /// Defaults to true and applies only when UserMode compares as 0 against SourceMode_SFL.
   /// </summary>
   internal sealed class FORMSFLAutoResizeResolver : FORMSFLResourceResolverBase,
	   IDefaultResolver, IApplyResolver
   {

      #region IDefaultResolver Members

      public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
      {
         value = true;
         return true;
      }

      #endregion

      #region IApplyResolver Members

      public bool IsApplicable(IPropertyBag propertyBag)
      {
         if (TypedCompareFromContext(propertyBag, "UserMode", FormSourceMode.SourceMode_SFL) == 0)
            return true;
         return false;
      }

      #endregion


      #region IResolver Members

      public string[] GetDependencies()
      {
         return null;
      }

      #endregion
   }

   #endregion
   #region FORMSFLHorizontalScroll

   /// <summary>
   /// Defaults to false and applies under the same non-WW, non-Text test as the SdtColMember
   /// resolver.
   /// </summary>
   internal sealed class FORMSFLHorizontalScrollResolver : FORMSFLResourceResolverBase,
	   IDefaultResolver, IApplyResolver
   {

      #region IDefaultResolver Members

      public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
      {
         value = false;
         return true;
      }

      #endregion

      #region IApplyResolver Members

      public bool IsApplicable(IPropertyBag propertyBag)
      {
         if (TypedCompareFromContext(propertyBag, "UserMode", FormSourceMode.SourceMode_WW) != 0 &&
            TypedCompare(propertyBag, "FormType", "Text") != 0)
            return true;
         return false;
      }

      #endregion


      #region IResolver Members
      /// <summary>
      /// Names the FormType property read in IsApplicable.
      /// </summary>
      static string[] m_dependencies = { "FormType" };

      public string[] GetDependencies()
      {
         return m_dependencies;
      }

      #endregion
   }
   #endregion
   #region FORMSFLBackColor

   /// <summary>
   /// Color property defaulting to the system Control color, with applicability decided by form
   /// type alone.
   /// </summary>
   internal sealed class FORMSFLBackColorResolver : FORMSFLResourceResolverBase,
	   IDefaultResolver, IVisibleResolver, IApplyResolver
   {

      #region IDefaultResolver Members

      public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
      {
         // ColorConverter turns the invariant name "Control" into the matching System.Drawing
         // system Color, boxed as the default; a new converter is created on each call.
         value = new System.Drawing.ColorConverter().ConvertFromInvariantString("Control");
         return true;
      }

      #endregion

      #region IVisibleResolver Members

      public bool IsVisible(IPropertyBag propertyBag)
      {
         if (TypedCompareFromContext(propertyBag, "AttType", GxAttType.GxBlobVariable) == 0 ||
            TypedCompareFromContext(propertyBag, "AttType", GxAttType.GxAudioAttribute) == 0)
            return false;
         if ((TypedCompareFromContext(propertyBag, "IsAbstractLayoutControl", true) == 0) &&
            (TypedCompareFromContext(propertyBag, "UserMode", FormSourceMode.SourceMode_SFL) == 0))
            return false;
         if (TypedCompareFromContext(propertyBag, "AttType", GxAttType.GxImageVariable) == 0)
            return false;
         if (TypedCompareFromContext(propertyBag, "AttType", GxAttType.GxImageAttribute) == 0)
            return false;
         if (TypedCompareFromContext(propertyBag, "AttType", GxAttType.GxThumbImageVariable) == 0)
            return false;
         if (TypedCompareFromContext(propertyBag, "AttType", GxAttType.GxThumbImageAttribute) == 0)
            return false;
         if (TypedCompareFromContext(propertyBag, "AttType", GxAttType.GxResizedImageAttribute) == 0)
            return false;//bug 3404
         if (TypedCompareFromContext(propertyBag, "AttType", GxAttType.GxResizedImageVariable) == 0)
            return false;//bug 3404

         return false;//bug 3404
      }
      #endregion
      #region IApplyResolver Members

      /// <summary>
      /// Only FormType is read here, and user mode is not consulted, so the property applies in any
      /// user mode whenever FormType does not compare as 0 against "Text".
      /// </summary>
      public bool IsApplicable(IPropertyBag propertyBag)
      {
         if (TypedCompare(propertyBag, "FormType", "Text") != 0) return true;
         return false;
      }

      #endregion


      #region IResolver Members
      /// <summary>
      /// Names AttIdKey and FormTypeKey; FormType is the key this resolver reads with TypedCompare.
      /// </summary>
      static string[] m_dependencies = { AttIdKey, FormTypeKey };

      public string[] GetDependencies()
      {
         return m_dependencies;
      }

      #endregion
   }


   #endregion
   #region FORMSFLForeColor

   /// <summary>
   /// Same shape as the BackColor resolver, but defaulting to the system WindowText color.
   /// </summary>
   internal sealed class FORMSFLForeColorResolver : FORMSFLResourceResolverBase,
	   IDefaultResolver, IVisibleResolver, IApplyResolver
   {

      #region IDefaultResolver Members
      public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
      {
         // ColorConverter maps the invariant name "WindowText" to the matching system Color.
         value = new System.Drawing.ColorConverter().ConvertFromInvariantString("WindowText");
         return true;
      }

      #endregion

      #region IVisibleResolver Members

      public bool IsVisible(IPropertyBag propertyBag)
      {
         if (TypedCompareFromContext(propertyBag, "AttType", GxAttType.GxBlobVariable) == 0 ||
            TypedCompareFromContext(propertyBag, "AttType", GxAttType.GxAudioAttribute) == 0)
            return false;
         if ((TypedCompareFromContext(propertyBag, "IsAbstractLayoutControl", true) == 0) &&
               (TypedCompareFromContext(propertyBag, "UserMode", FormSourceMode.SourceMode_SFL) == 0))
            return false;
         if (TypedCompareFromContext(propertyBag, "AttType", GxAttType.GxImageVariable) == 0)
            return false;
         if (TypedCompareFromContext(propertyBag, "AttType", GxAttType.GxImageAttribute) == 0)
            return false;
         if (TypedCompareFromContext(propertyBag, "AttType", GxAttType.GxThumbImageVariable) == 0)
            return false;
         if (TypedCompareFromContext(propertyBag, "AttType", GxAttType.GxThumbImageAttribute) == 0)
            return false;
         if (TypedCompareFromContext(propertyBag, "AttType", GxAttType.GxResizedImageAttribute) == 0)
            return false;//bug 3404
         if (TypedCompareFromContext(propertyBag, "AttType", GxAttType.GxResizedImageVariable) == 0)
            return false;//bug 3404

         return false;//bug 3404
      }
      #endregion
      #region IApplyResolver Members

      /// <summary>
      /// Form type alone decides applicability, as for BackColor.
      /// </summary>
      public bool IsApplicable(IPropertyBag propertyBag)
      {
         if (TypedCompare(propertyBag, "FormType", "Text") != 0) return true;
         return false;
      }

      #endregion


      #region IResolver Members
      /// <summary>
      /// Same dependency pair as the BackColor resolver.
      /// </summary>
      static string[] m_dependencies = { AttIdKey, FormTypeKey };

      public string[] GetDependencies()
      {
         return m_dependencies;
      }

      #endregion
   }

   #endregion
   #region FORMSFLFill

   /// <summary>
   /// Applies in SFL mode for non-Text forms; its default is chosen by control type.
   /// </summary>
   internal sealed class FORMSFLFillResolver : FORMSFLResourceResolverBase,
	   IDefaultResolver, IVisibleResolver, IApplyResolver
   {

      #region IDefaultResolver Members

      public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
      {
         // When ControlType from context compares as 0 against ControlType.COMBO, the default is
         // false and the method returns true.
         if(TypedCompareFromContext(propertyBag, "ControlType", ControlType.COMBO) == 0)
         {
            value = false;return true;
         }

         value = true;        	
         return false;
      }

      #endregion

      #region IVisibleResolver Members

      public bool IsVisible(IPropertyBag propertyBag)
      {
         if (TypedCompareFromContext(propertyBag, "AttType", GxAttType.GxBlobVariable) == 0 ||
            TypedCompareFromContext(propertyBag, "AttType", GxAttType.GxAudioAttribute) == 0)
            return false;
         if (TypedCompareFromContext(propertyBag, "AttType", GxAttType.GxImageVariable) == 0)
            return false;
         if (TypedCompareFromContext(propertyBag, "AttType", GxAttType.GxImageAttribute) == 0)
            return false;
         if (TypedCompareFromContext(propertyBag, "AttType", GxAttType.GxThumbImageVariable) == 0)
            return false;
         if (TypedCompareFromContext(propertyBag, "AttType", GxAttType.GxThumbImageAttribute) == 0)
            return false;
         if (TypedCompareFromContext(propertyBag, "AttType", GxAttType.GxResizedImageAttribute) == 0)
            return false;//bug 3404
         if (TypedCompareFromContext(propertyBag, "AttType", GxAttType.GxResizedImageVariable) == 0)
            return false;//bug 3404

         return false;//bug 3404
      }

      #endregion
      #region IApplyResolver Members

      /// <summary>
      /// Unlike BackColor and ForeColor, it also requires UserMode to compare as 0 against
      /// SourceMode_SFL; both parts must hold.
      /// </summary>
      public bool IsApplicable(IPropertyBag propertyBag)
      {
         if (TypedCompareFromContext(propertyBag, "UserMode", FormSourceMode.SourceMode_SFL) == 0 &&
                TypedCompare(propertyBag, "FormType", "Text") != 0) return true;
         return false;
      }

      #endregion


      #region IResolver Members
      /// <summary>
      /// FormType is read with TypedCompare in IsApplicable, so FormTypeKey is listed here together
      /// with AttIdKey.
      /// </summary>
      static string[] m_dependencies = { AttIdKey, FormTypeKey };

      public string[] GetDependencies()
      {
         return m_dependencies;
      }

      #endregion
   }

   #endregion
   #region FORMSFLBorderStyle

   /// <summary>
   /// Integer choice among 0, 1 and 2, labelled None, Single and 3D, defaulting to 1. It has a
   /// visibility rule but no applicability rule.
   /// </summary>
   internal sealed class FORMSFLBorderStyleResolver : FORMSFLResourceResolverBase,
	     IDefaultResolver,IVisibleResolver, IValuesResolver
   {
      /// <summary>
      /// Stored values are boxed ints, not strings, so the default and both lookups work with int
      /// values.
      /// </summary>
      static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem(0,"None"),
			new ValuesItem(1,"Single"),
			new ValuesItem(2,"3D")
		};
      
      #region IDefaultResolver Members

      public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
      {
         // 1 is the Single entry of m_values.
         value = 1;
         return true;
      }

      #endregion

      #region IVisibleResolver Members

      /// <summary>
      /// A Text form type hides the property before user mode is read; otherwise it is hidden in
      /// SFL mode. Example: a non-Text form whose UserMode does not compare as 0 against
      /// SourceMode_SFL is visible.
      /// </summary>
      public bool IsVisible(IPropertyBag propertyBag)
      {
         if (TypedCompare(propertyBag, "FormType", "Text") == 0) return false;
         if (TypedCompareFromContext(propertyBag, "UserMode", FormSourceMode.SourceMode_SFL) == 0)
            return false;
         return true;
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
      #region IResolver Members
      /// <summary>
      /// Names the FormType property read with TypedCompare in IsVisible.
      /// </summary>
      static string[] m_dependencies = { "FormType" };

      public string[] GetDependencies()
      {
         return m_dependencies;
      }

      #endregion
   }

   #endregion
   #region FORMSFLBorderWidth

   /// <summary>
   /// Integer width defaulting to 1 and applicable for any form type other than Text.
   /// </summary>
   internal sealed class FORMSFLBorderWidthResolver : FORMSFLResourceResolverBase,
	   IDefaultResolver, IVisibleResolver, IApplyResolver
   {

      #region IDefaultResolver Members

      public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
      {
         value = 1;
         return true;
      }

      #endregion


      #region IVisibleResolver Members

      public bool IsVisible(IPropertyBag propertyBag)
      {
         // BorderStyle is read from the bag with TypedCompare against 1, the Single value in the
         // BorderStyle resolver's table.
         if (TypedCompare(propertyBag, "BorderStyle", 1) != 0)	//checked=SINGLE
         {
            return false;
         }
         else
            return false;
      }

      #endregion
      #region IApplyResolver Members

      public bool IsApplicable(IPropertyBag propertyBag)
      {
         // Form type alone decides applicability; user mode is not read.
         if (TypedCompare(propertyBag, "FormType", "Text") != 0)
            return true;
         return false;
      }

      #endregion


      #region IResolver Members
      /// <summary>
      /// Lists BorderStyle, read in IsVisible, together with FormTypeKey, read in IsApplicable.
      /// </summary>
      static string[] m_dependencies = { "BorderStyle", FormTypeKey };

      public string[] GetDependencies()
      {
         return m_dependencies;
      }

      #endregion
   }

   #endregion
 
  #endregion
  #endregion
}
