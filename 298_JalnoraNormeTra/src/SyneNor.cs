/*
 * Wraps objects from the web IDE proxy and continuous-integration libraries as GeneXus user types,
 * and defines static lookup tables of named constants. Each Sdt class holds one reference to an
 * external object and exposes its members as gxTpr_ properties. All of them except the
 * structure-item wrapper create a default external object on first access when none has been
 * assigned. The project and server-modules setters write through to the external object, then call
 * SetDirty with the property name. Each gxdomain class keeps two static tables: domain, filled by
 * the static constructor and mapping each stored value to a description, and domainMap, filled on
 * the first getValue call and mapping a name to a value; getDescription goes from value to
 * description through the context's message lookup, getValues lists the stored values sorted, and
 * getValue goes from name to value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
	/// <summary>
	/// Never creates its own external item, so ExternalInstance must be assigned before
	/// gxTpr_Attribute, gxTpr_Level or gxTpr_Type is read; otherwise the read throws
	/// NullReferenceException.
	/// </summary>
	[Serializable]
    public class SdtGxStructureItem : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
	{
      /// <summary>
      /// Shared by all instances; JsonMap creates it empty, and nothing in this class adds entries
      /// to it.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Starts null and changes only through the ExternalInstance setter.
      /// </summary>
      protected Jalnora.Elderen.WebIdeProxy.Parts.GxStructureItem GxStructureItem_externalReference = null ;
      public SdtGxStructureItem( )
      {
      }

      /// <summary>
      /// Stores the context in the inherited context field, which gxTpr_Attribute and gxTpr_Level
      /// pass on to the wrappers they build; initialize adds nothing.
      /// </summary>
      public SdtGxStructureItem( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      /// <summary>
      /// Returns mapper[value]; the table is only ever created empty here, so the result is null
      /// for any name.
      /// </summary>
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value] ;
      }

      public SdtGxTransactionAttribute gxTpr_Attribute
      {
         get {
            // A new wrapper is built on every read, so two reads return two distinct wrapper
            // objects, each set to whatever the external item's Attribute holds at that moment.
            SdtGxTransactionAttribute attribute = new SdtGxTransactionAttribute( context);
			Jalnora.Elderen.WebIdeProxy.Parts.GxTransactionAttribute externalParm0 = GxStructureItem_externalReference.Attribute;
            attribute.ExternalInstance = externalParm0;
            return attribute ;
         }
      }

      public SdtGxTransactionLevel gxTpr_Level
      {
         get {
            // As with gxTpr_Attribute, each read builds a fresh wrapper with this object's context
            // around the item's current Level.
            SdtGxTransactionLevel level = new SdtGxTransactionLevel( context);
			Jalnora.Elderen.WebIdeProxy.Parts.GxTransactionLevel externalParm1 = GxStructureItem_externalReference.Level;
            level.ExternalInstance = externalParm1;
            return level ;
         }
      }

      public int gxTpr_Type
      {
         get {
            // Passes the external item's integer Type through unchanged; no domain lookup is
            // applied.
            return GxStructureItem_externalReference.Type;
         }
      }

      /// <summary>
      /// The getter can return null here. The setter casts, so an object of another type throws
      /// InvalidCastException, while null is accepted and clears the reference.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            return GxStructureItem_externalReference;
         }
         set {
            GxStructureItem_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxStructureItem)value;
         }
      }

      public void initialize( )
      {
  }
	}
	/// <summary>
	/// Domain with two stored values. getValue("Name") returns "ViewDocumentation", and
	/// getDescription(ctx, "ViewDocumentation") returns the context's message for "Name".
	/// </summary>
	public class gxdomaingampermissionviewdocumentation
	{
	   /// <summary>
	   /// Filled once by the static constructor before the class is first used, and only read
	   /// afterwards.
	   /// </summary>
	   private static Hashtable domain = new Hashtable();
	   static gxdomaingampermissionviewdocumentation ()
	   {
	   domain[(object)("ViewDocumentation")] = (string)("Name");
	   domain[(object)("D77EDC2B-9E25-43ea-B50A-97CAC511FDD0")] = (string)("GUID");
	   }
	   /// <summary>
	   /// Stays null until the first getValue call builds it.
	   /// </summary>
	   private static Hashtable domainMap;
	   public static string getDescription( IGxContext context ,
	                                        String key )
	   {
	      string value;
	      // A null key becomes "" and any other key is trimmed, so " ViewDocumentation " still
	      // finds "Name". A key not in the table yields "" rather than null.
	      value = (String)(domain[(object)((key == null) ? "" : StringUtil.Trim( key))]==null?"":domain[(object)((key == null) ? "" : StringUtil.Trim( key))]) ;
	      // context must not be null here. The description text is passed as the message key with
	      // an empty second argument, so the caller gets whatever the context's message lookup
	      // returns for that text.
	      return context.GetMessage( value, "");
	   }

	   public static GxSimpleCollection<string> getValues( )
	   {
	      GxSimpleCollection<string> value = new GxSimpleCollection<string>() ;
	      // Copies the keys of domain, which are the stored values, and sorts them, because
	      // Hashtable enumeration order is unspecified.
	      ArrayList sortedValues = new ArrayList(domain.Keys);
	      sortedValues.Sort();
	      foreach (string sKey in sortedValues)
	      {
	         value.Add(sKey);
	      }
	      return value ;
	   }

	   /// <summary>
	   /// Synchronized on a static method locks on the type, so concurrent first calls build
	   /// domainMap only once. Names match exactly and are not trimmed, an unknown name returns
	   /// null, and a null key makes the Hashtable indexer throw ArgumentNullException.
	   /// </summary>
	   [MethodImpl(MethodImplOptions.Synchronized)]
	   public static string getValue( string key )
	   {
	      if ( domainMap == null)
	      {
	         domainMap = new Hashtable();
             domainMap["Name"] = "ViewDocumentation";
	         domainMap["GUID"] = "D77EDC2B-9E25-43ea-B50A-97CAC511FDD0";
	      }
	      return (string)domainMap[key] ;
	   }

	}
	/// <summary>
	/// Same layout as the domain classes above. Its getValue table holds seven names, and several
	/// share a value: "Text", "Page" and "FormCaption" all give "Server Log".
	/// </summary>
	public class gxdomainwestregiontreeconfigurationserverlogs
	{
	   private static Hashtable domain = new Hashtable();
	   static gxdomainwestregiontreeconfigurationserverlogs ()
	   {
	   domain[(object)("WestRegionTreeServerLogs")] = (string)("Id");
	   domain[(object)("Server Log")] = (string)("Text");
	   domain[(object)("Server Log")] = (string)("Page");
	   domain[(object)("Configuration")] = (string)("Prefix");
	   domain[(object)("serverlog")] = (string)("Web Panel");
	   domain[(object)("serverlog")] = (string)("Url");
	   domain[(object)("Server Log")] = (string)("Form Caption");
	   }
	   private static Hashtable domainMap;
	   public static string getDescription( IGxContext context ,
	                                        String key )
	   {
	      string value;
	      // For example, "WestRegionTreeServerLogs" looks up "Id" and "Configuration" looks up
	      // "Prefix"; a missing key gives "" before the message lookup.
	      value = (String)(domain[(object)((key == null) ? "" : StringUtil.Trim( key))]==null?"":domain[(object)((key == null) ? "" : StringUtil.Trim( key))]) ;
	      return context.GetMessage( value, "");
	   }

	   public static GxSimpleCollection<string> getValues( )
	   {
	      GxSimpleCollection<string> value = new GxSimpleCollection<string>() ;
	      ArrayList sortedValues = new ArrayList(domain.Keys);
	      // Hashtable keys are distinct, so each stored value appears once in the sorted list.
	      sortedValues.Sort();
	      foreach (string sKey in sortedValues)
	      {
	         value.Add(sKey);
	      }
	      return value ;
	   }

	   /// <summary>
	   /// getValue("Url") and getValue("WebPanel") both return "serverlog"; a name with extra
	   /// spaces such as "Url " returns null, because no trimming happens here.
	   /// </summary>
	   [MethodImpl(MethodImplOptions.Synchronized)]
	   public static string getValue( string key )
	   {
	      if ( domainMap == null)
	      {
	         domainMap = new Hashtable();
	         domainMap["Id"] = "WestRegionTreeServerLogs";
	         domainMap["Text"] = "Server Log";
	         domainMap["Page"] = "Server Log";
	         domainMap["Prefix"] = "Configuration";
	         domainMap["WebPanel"] = "serverlog";
	         domainMap["Url"] = "serverlog";
	         domainMap["FormCaption"] = "Server Log";
	      }
	      return (string)domainMap[key] ;
	   }

	}
	/// <summary>
	/// Read-only wrapper over a property definition. Each getter creates a default external
	/// definition when none is held, so reads never see a null reference, but they then report the
	/// values of a newly constructed definition.
	/// </summary>
	[Serializable]
    public class SdtGxPropertyDefinition : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
	{
      private static Hashtable mapper;
      /// <summary>
      /// The first read of any property creates this object and keeps it, so later reads see the
      /// same object until ExternalInstance is replaced.
      /// </summary>
      protected Jalnora.Elderen.WebIdeProxy.PrireNor.GxPropertyDefinition GxPropertyDefinition_externalReference = null ;
      public SdtGxPropertyDefinition( )
      {
      }

      /// <summary>
      /// Stores the context in the inherited field; the external definition stays null until a
      /// property or ExternalInstance is touched.
      /// </summary>
      public SdtGxPropertyDefinition( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      /// <summary>
      /// The mapper is created empty and never filled here, so every name maps to null.
      /// </summary>
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value] ;
      }

      public string gxTpr_Editor
      {
         get {
            // Lazy creation guard; the same check opens every getter in this class.
            if (GxPropertyDefinition_externalReference == null )
            {
               GxPropertyDefinition_externalReference = new Jalnora.Elderen.WebIdeProxy.PrireNor.GxPropertyDefinition();
            }
            return GxPropertyDefinition_externalReference.Editor ;
         }
      }

      public string gxTpr_Category
      {
         get {
            if (GxPropertyDefinition_externalReference == null )
            {
               GxPropertyDefinition_externalReference = new Jalnora.Elderen.WebIdeProxy.PrireNor.GxPropertyDefinition();
            }
            return GxPropertyDefinition_externalReference.Category ;
         }
      }

      /// <summary>
      /// Returns the definition's Type as a string, unlike the integer Type of the structure-item
      /// wrapper.
      /// </summary>
      public string gxTpr_Type
      {
         get {
            if (GxPropertyDefinition_externalReference == null )
            {
               GxPropertyDefinition_externalReference = new Jalnora.Elderen.WebIdeProxy.PrireNor.GxPropertyDefinition();
            }
            return GxPropertyDefinition_externalReference.Type ;
         }
      }

      public string gxTpr_Displayname
      {
         get {
            if (GxPropertyDefinition_externalReference == null )
            {
               GxPropertyDefinition_externalReference = new Jalnora.Elderen.WebIdeProxy.PrireNor.GxPropertyDefinition();
            }
            return GxPropertyDefinition_externalReference.DisplayName ;
         }
      }

      public string gxTpr_Name
      {
         get {
            if (GxPropertyDefinition_externalReference == null )
            {
               GxPropertyDefinition_externalReference = new Jalnora.Elderen.WebIdeProxy.PrireNor.GxPropertyDefinition();
            }
            return GxPropertyDefinition_externalReference.Name ;
         }
      }

      /// <summary>
      /// The getter never returns null because it creates a definition when needed. Setting null
      /// clears the reference, and the next access creates a fresh one.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if (GxPropertyDefinition_externalReference == null )
            {
               GxPropertyDefinition_externalReference = new Jalnora.Elderen.WebIdeProxy.PrireNor.GxPropertyDefinition();
            }
            return GxPropertyDefinition_externalReference;
         }
         set {
            GxPropertyDefinition_externalReference = (Jalnora.Elderen.WebIdeProxy.PrireNor.GxPropertyDefinition)value;
         }
      }

      /// <summary>
      /// Adds nothing after construction; the external definition is created lazily instead.
      /// </summary>
      public void initialize( )
      {
  }
	}
	/// <summary>
	/// Domain whose stored values are short codes 1 to 3, each with a description; getValue maps
	/// the three names to those codes.
	/// </summary>
	public class gxdomainactiontype
	{
	   private static Hashtable domain = new Hashtable();
	   static gxdomainactiontype ()
	   {
	   // Keys are boxed as short, and lookups must box a short too; a boxed int 1 is a different
	   // Hashtable key from a boxed short 1.
	   domain[(object)((short)1)] = (string)("Open Object");
	   domain[(object)((short)2)] = (string)("Open Doc In Kb");
	   domain[(object)((short)3)] = (string)("Open Doc In Documentation");
	   }
	   private static Hashtable domainMap;
	   public static string getDescription( IGxContext context ,
	                                        short key )
	   {
	      string value;
	      // The short parameter is boxed as short, so getDescription(ctx, 2) finds "Open Doc In
	      // Kb", while 4 finds nothing and yields "".
	      value = (String)(domain[(object)(key)]==null?"":domain[(object)(key)]) ;
	      // Unlike the string domains, this method accepts a null context and then returns the raw
	      // description without a message lookup.
	      return (context != null) ? context.GetMessage( value, "") : value;
	   }

	   public static GxSimpleCollection<short> getValues( )
	   {
	      GxSimpleCollection<short> value = new GxSimpleCollection<short>() ;
	      ArrayList sortedValues = new ArrayList(domain.Keys);
	      // Boxed shorts sort numerically, so the list is 1, 2, 3.
	      sortedValues.Sort();
	      // Each key is unboxed as short, which works because the static constructor stores every
	      // key as short.
	      foreach (short sKey in sortedValues)
	      {
	         value.Add(sKey);
	      }
	      return value ;
	   }

	   [MethodImpl(MethodImplOptions.Synchronized)]
	   public static short getValue( string key )
	   {
	      if ( domainMap == null)
	      {
	         domainMap = new Hashtable();
	         domainMap["OpenObject"] = (short)(1);
	         domainMap["OpenDocInKb"] = (short)(2);
	         domainMap["OpenDocInDocumentation"] = (short)(3);
	      }
	      // getValue("OpenDocInDocumentation") returns 3. An unknown name gives null from the
	      // table, and unboxing null to short throws NullReferenceException, so callers must pass
	      // one of the three names.
	      return (short)domainMap[key] ;
	   }

	}
	/// <summary>
	/// Stored values are short flag identifiers, while the getValue names are longer.
	/// getValue("ContinuousIntegrationDisableProvider") returns "DisableCIProvider", and
	/// getDescription(ctx, "DisableCIProvider") looks up "Continuous Integration Disable Provider".
	/// Only "ContinuousIntegrationAllowProjectDetail" is both a name and a value.
	/// </summary>
	public class gxdomaincontinuousintegrationflags
	{
	   private static Hashtable domain = new Hashtable();
	   static gxdomaincontinuousintegrationflags ()
	   {
	   domain[(object)("ContinuousIntegrationAllowProjectDetail")] = (string)("Continuous Integration Allow Project Detail");
	   domain[(object)("DisableCIProvider")] = (string)("Continuous Integration Disable Provider");
	   domain[(object)("DisableExternalLinks")] = (string)("Continuous Integration Disable External Links");
	   domain[(object)("DisplayDevMenu")] = (string)("Continuous Integration Display Dev Menu");
	   }
	   private static Hashtable domainMap;
	   public static string getDescription( IGxContext context ,
	                                        String key )
	   {
	      string value;
	      // Trimming lets " DisplayDevMenu " match; a name rather than a stored value, such as
	      // "ContinuousIntegrationDisplayDevMenu", finds nothing and yields "".
	      value = (String)(domain[(object)((key == null) ? "" : StringUtil.Trim( key))]==null?"":domain[(object)((key == null) ? "" : StringUtil.Trim( key))]) ;
	      return context.GetMessage( value, "");
	   }

	   public static GxSimpleCollection<string> getValues( )
	   {
	      GxSimpleCollection<string> value = new GxSimpleCollection<string>() ;
	      ArrayList sortedValues = new ArrayList(domain.Keys);
	      // The default comparer orders strings with the current culture, giving
	      // ContinuousIntegrationAllowProjectDetail, DisableCIProvider, DisableExternalLinks,
	      // DisplayDevMenu.
	      sortedValues.Sort();
	      foreach (string sKey in sortedValues)
	      {
	         value.Add(sKey);
	      }
	      return value ;
	   }

	   [MethodImpl(MethodImplOptions.Synchronized)]
	   public static string getValue( string key )
	   {
	      if ( domainMap == null)
	      {
	         domainMap = new Hashtable();
	         domainMap["ContinuousIntegrationAllowProjectDetail"] = "ContinuousIntegrationAllowProjectDetail";
	         domainMap["ContinuousIntegrationDisableProvider"] = "DisableCIProvider";
	         domainMap["ContinuousIntegrationDisableExternalLinks"] = "DisableExternalLinks";
	         domainMap["ContinuousIntegrationDisplayDevMenu"] = "DisplayDevMenu";
	      }
	      return (string)domainMap[key] ;
	   }

	}
	/// <summary>
	/// Wraps a continuous-integration project. Every member creates a default Project when none is
	/// held, and each property setter writes through, then records the property name with SetDirty;
	/// setting gxTpr_Version records "Version".
	/// </summary>
	[Serializable]
    public class SdtProjectEO : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
	{
      private static Hashtable mapper;
      protected EldeRen.ContinuousIntegration.Common.Entities.Project ProjectEO_externalReference = null ;
      public SdtProjectEO( )
      {
      }

      public SdtProjectEO( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value] ;
      }

      /// <summary>
      /// The text comes from Project.GetJSON; on a wrapper with no assigned project, it is produced
      /// from a newly created default Project.
      /// </summary>
      public string getjson( )
      {
         if (ProjectEO_externalReference == null )
         {
            ProjectEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.Project();
         }
         string json = "";
         json = ProjectEO_externalReference.GetJSON();
         return json ;
      }

      /// <summary>
      /// Passes through the project's own GetProperties string.
      /// </summary>
      public string getproperties( )
      {
         if (ProjectEO_externalReference == null )
         {
            ProjectEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.Project();
         }
         string properties = "";
         properties = ProjectEO_externalReference.GetProperties();
         return properties ;
      }

      /// <summary>
      /// Hands the string to Project.SetProperties. Unlike the property setters, it calls no
      /// SetDirty, so changes made this way are not marked dirty by this wrapper.
      /// </summary>
      public void setproperties( string gxTp_items )
      {
         if (ProjectEO_externalReference == null )
         {
            ProjectEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.Project();
         }
         ProjectEO_externalReference.SetProperties( gxTp_items);
         return  ;
      }

      public string gxTpr_Internalname
      {
         get {
            if (ProjectEO_externalReference == null )
            {
               ProjectEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.Project();
            }
            return ProjectEO_externalReference.InternalName ;
         }

         set {
            if (ProjectEO_externalReference == null )
            {
               ProjectEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.Project();
            }
            ProjectEO_externalReference.InternalName = value;
            // Marks the field dirty only after the value is stored, using the property name
            // without its gxTpr_ prefix.
            SetDirty("Internalname");
         }

      }

      public string gxTpr_Friendlyname
      {
         get {
            if (ProjectEO_externalReference == null )
            {
               ProjectEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.Project();
            }
            return ProjectEO_externalReference.FriendlyName ;
         }

         set {
            if (ProjectEO_externalReference == null )
            {
               ProjectEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.Project();
            }
            ProjectEO_externalReference.FriendlyName = value;
            SetDirty("Friendlyname");
         }

      }

      public string gxTpr_Knowledgebase
      {
         get {
            if (ProjectEO_externalReference == null )
            {
               ProjectEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.Project();
            }
            return ProjectEO_externalReference.KnowledgeBase ;
         }

         set {
            if (ProjectEO_externalReference == null )
            {
               ProjectEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.Project();
            }
            ProjectEO_externalReference.KnowledgeBase = value;
            SetDirty("Knowledgebase");
         }

      }

      public string gxTpr_Version
      {
         get {
            if (ProjectEO_externalReference == null )
            {
               ProjectEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.Project();
            }
            return ProjectEO_externalReference.Version ;
         }

         set {
            if (ProjectEO_externalReference == null )
            {
               ProjectEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.Project();
            }
            ProjectEO_externalReference.Version = value;
            SetDirty("Version");
         }

      }

      public string gxTpr_Environment
      {
         get {
            if (ProjectEO_externalReference == null )
            {
               ProjectEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.Project();
            }
            return ProjectEO_externalReference.Environment ;
         }

         set {
            if (ProjectEO_externalReference == null )
            {
               ProjectEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.Project();
            }
            ProjectEO_externalReference.Environment = value;
            SetDirty("Environment");
         }

      }

      public string gxTpr_Schedule
      {
         get {
            if (ProjectEO_externalReference == null )
            {
               ProjectEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.Project();
            }
            return ProjectEO_externalReference.Schedule ;
         }

         set {
            if (ProjectEO_externalReference == null )
            {
               ProjectEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.Project();
            }
            ProjectEO_externalReference.Schedule = value;
            SetDirty("Schedule");
         }

      }

      /// <summary>
      /// The getter never returns null. The setter casts, so a non-Project object throws
      /// InvalidCastException, while null makes the next access create a new default project.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if (ProjectEO_externalReference == null )
            {
               ProjectEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.Project();
            }
            return ProjectEO_externalReference;
         }
         set {
            ProjectEO_externalReference = (EldeRen.ContinuousIntegration.Common.Entities.Project)value;
         }
      }

      public void initialize( )
      {
  }
	}
	/// <summary>
	/// Domain of eight style class names. getValue maps each name to the identical string, and
	/// getDescription gives the spaced text; "KnowledgeBaseRecentlyUsedGrid" gives "Knowledge Base
	/// Recently Used Grid".
	/// </summary>
	public class gxdomainstyleknowledgebaserecentlyused
	{
	   private static Hashtable domain = new Hashtable();
	   static gxdomainstyleknowledgebaserecentlyused ()
	   {
	   domain[(object)("KnowledgeBaseRecentlyUsedTitle")] = (string)("Knowledge Base Recently Used Title");
	   domain[(object)("KnowledgeBaseRecentlyUsedSearchbox")] = (string)("Knowledge Base Recently Used Searchbox");
	   domain[(object)("KnowledgeBaseRecentlyUsedHeaderText")] = (string)("Knowledge Base Recently Used Header Text");
	   domain[(object)("KnowledgeBaseRecentlyUsedPageNumber")] = (string)("Knowledge Base Recently Used Page Number");
	   domain[(object)("KnowledgeBaseRecentlyUsedPagingTable")] = (string)("Knowledge Base Recently Used Paging Table");
	   domain[(object)("KnowledgeBaseRecentlyUsedGrid")] = (string)("Knowledge Base Recently Used Grid");
	   domain[(object)("KnowledgeBaseRecentlyUsedError")] = (string)("Knowledge Base Recently Used Error");
	   domain[(object)("SectionKnowledgeBaseRecentlyUsedHeader")] = (string)("Section Knowledge Base Recently Changed Header");
	   }
	   private static Hashtable domainMap;
	   public static string getDescription( IGxContext context ,
	                                        String key )
	   {
	      string value;
	      // A null key becomes "", which is not a key of the table, so the result is the message
	      // for "".
	      value = (String)(domain[(object)((key == null) ? "" : StringUtil.Trim( key))]==null?"":domain[(object)((key == null) ? "" : StringUtil.Trim( key))]) ;
	      return context.GetMessage( value, "");
	   }

	   public static GxSimpleCollection<string> getValues( )
	   {
	      GxSimpleCollection<string> value = new GxSimpleCollection<string>() ;
	      ArrayList sortedValues = new ArrayList(domain.Keys);
	      // "SectionKnowledgeBaseRecentlyUsedHeader" sorts last because the other seven start with
	      // "K".
	      sortedValues.Sort();
	      foreach (string sKey in sortedValues)
	      {
	         value.Add(sKey);
	      }
	      return value ;
	   }

	   [MethodImpl(MethodImplOptions.Synchronized)]
	   public static string getValue( string key )
	   {
	      if ( domainMap == null)
	      {
	         domainMap = new Hashtable();
	         domainMap["KnowledgeBaseRecentlyUsedTitle"] = "KnowledgeBaseRecentlyUsedTitle";
	         domainMap["KnowledgeBaseRecentlyUsedSearchbox"] = "KnowledgeBaseRecentlyUsedSearchbox";
	         domainMap["KnowledgeBaseRecentlyUsedHeaderText"] = "KnowledgeBaseRecentlyUsedHeaderText";
	         domainMap["KnowledgeBaseRecentlyUsedPageNumber"] = "KnowledgeBaseRecentlyUsedPageNumber";
	         domainMap["KnowledgeBaseRecentlyUsedPagingTable"] = "KnowledgeBaseRecentlyUsedPagingTable";
	         domainMap["KnowledgeBaseRecentlyUsedGrid"] = "KnowledgeBaseRecentlyUsedGrid";
	         domainMap["KnowledgeBaseRecentlyUsedError"] = "KnowledgeBaseRecentlyUsedError";
	         domainMap["SectionKnowledgeBaseRecentlyUsedHeader"] = "SectionKnowledgeBaseRecentlyUsedHeader";
	      }
	      return (string)domainMap[key] ;
	   }

	}
	/// <summary>
	/// Wraps the server-module registry and creates a default one on first use. It offers lookup by
	/// identifier and read and write access to the module list.
	/// </summary>
	[Serializable]
    public class SdtServerModules : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
	{
      private static Hashtable mapper;
      protected Jalnora.Elderen.WebIdeProxy.Services.ServerModules ServerModules_externalReference = null ;
      public SdtServerModules( )
      {
      }

      public SdtServerModules( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value] ;
      }

      /// <summary>
      /// gxTp_id must be a boxed System.Guid: unboxing throws InvalidCastException for any other
      /// type and NullReferenceException for null. The bool result and the module come straight
      /// from ServerModules.TryGetModule, and the module is handed out as Object.
      /// </summary>
      public bool trygetmodule( Object gxTp_id ,
                                out Object gxTp_module )
      {
         // An out parameter must be assigned before a normal return; this placeholder is replaced
         // by the module whenever TryGetModule returns.
         gxTp_module = new Object();
         if (ServerModules_externalReference == null )
         {
            ServerModules_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ServerModules();
         }
         bool value = false;
         Jalnora.Elderen.WebIdeProxy.Services.ServerModule externalParm0;
         value = ServerModules_externalReference.TryGetModule( (System.Guid)gxTp_id, out externalParm0);
         gxTp_module = externalParm0;
         return value ;
      }

      public GXExternalCollection<SdtServerModule> gxTpr_Modules
      {
         get {
            if (ServerModules_externalReference == null )
            {
               ServerModules_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ServerModules();
            }
            // A new collection wrapper is created on each read. Its ExternalInstance is set to the
            // registry's Modules list after conversion with CollectionUtils.ConvertToInternal.
            GXExternalCollection<SdtServerModule> externalParm1 = new GXExternalCollection<SdtServerModule>(context, "SdtServerModule", "Jalnora.NormeTra");
			System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Services.ServerModule> externalParm2 = ServerModules_externalReference.Modules;
			externalParm1.ExternalInstance = (System.Collections.IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Services.ServerModule>), externalParm2);
            return externalParm1 ;
         }

         set {
            if (ServerModules_externalReference == null )
            {
               ServerModules_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ServerModules();
            }
			GXExternalCollection<SdtServerModule> externalParm3 = value;
			// value must not be null, because its ExternalInstance is read. The contents are
			// converted back to a List of ServerModule, stored in the registry, and the field is
			// then marked dirty as "Modules".
			System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Services.ServerModule> externalParm4 = (System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Services.ServerModule>)CollectionUtils.ConvertToExternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Services.ServerModule>), externalParm3.ExternalInstance);
            ServerModules_externalReference.Modules = externalParm4;
            SetDirty("Modules");
         }

      }

      /// <summary>
      /// The getter never returns null. The setter accepts only a ServerModules object or null;
      /// null makes the next access create a new registry.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if (ServerModules_externalReference == null )
            {
               ServerModules_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ServerModules();
            }
            return ServerModules_externalReference;
         }
         set {
            ServerModules_externalReference = (Jalnora.Elderen.WebIdeProxy.Services.ServerModules)value;
         }
      }

      public void initialize( )
      {
  }
	}
	/// <summary>
	/// Repository defaults. getValue("NameSpace") returns "Jalnora.NormeTra" and
	/// getValue("ConnectionUserName") returns "dorvelia". getValues lists these stored values,
	/// sorted.
	/// </summary>
	public class gxdomaingamknowledgebaserepository
	{
	   /// <summary>
	   /// Stored value to description. getDescription(ctx, "Knowledge Base") looks up
	   /// "Description", and getDescription(ctx, "Jalnora.NormeTra") looks up "Name Space".
	   /// </summary>
	   private static Hashtable domain = new Hashtable();
	   static gxdomaingamknowledgebaserepository ()
	   {
	   domain[(object)("Jalnora.NormeTra")] = (string)("Name Space");
	   domain[(object)("Knowledge Base")] = (string)("Description");
	   domain[(object)("admin")] = (string)("Administrator User Name");
	   domain[(object)("<ADMIN_PASSWORD>")] = (string)("Administrator User Password");
	   domain[(object)("dorvelia")] = (string)("Connection User Name");
	   }
	   private static Hashtable domainMap;
	   public static string getDescription( IGxContext context ,
	                                        String key )
	   {
	      string value;
	      value = (String)(domain[(object)((key == null) ? "" : StringUtil.Trim( key))]==null?"":domain[(object)((key == null) ? "" : StringUtil.Trim( key))]) ;
	      // Requires a non-null context, like the other string domains.
	      return context.GetMessage( value, "");
	   }

	   public static GxSimpleCollection<string> getValues( )
	   {
	      GxSimpleCollection<string> value = new GxSimpleCollection<string>() ;
	      ArrayList sortedValues = new ArrayList(domain.Keys);
	      sortedValues.Sort();
	      foreach (string sKey in sortedValues)
	      {
	         value.Add(sKey);
	      }
	      return value ;
	   }

	   [MethodImpl(MethodImplOptions.Synchronized)]
	   public static string getValue( string key )
	   {
	      if ( domainMap == null)
	      {
	         domainMap = new Hashtable();
	         domainMap["NameSpace"] = "Jalnora.NormeTra";
	         domainMap["Description"] = "Knowledge Base";
	         domainMap["AdministratorUserName"] = "admin";
	         domainMap["AdministratorUserPassword"] = "<ADMIN_PASSWORD>";
	         domainMap["ConnectionUserName"] = "dorvelia";
	      }
	      // The Hashtable compares names case-sensitively, so "namespace" returns null while
	      // "NameSpace" returns the stored value.
	      return (string)domainMap[key] ;
	   }

	}
	/// <summary>
	/// Domain with two stored values. getValue("Name") returns "ManageLocks", and
	/// getDescription(ctx, "ManageLocks") looks up "Manage Locks".
	/// </summary>
	public class gxdomaingampermissionmanagelocks
	{
	   private static Hashtable domain = new Hashtable();
	   static gxdomaingampermissionmanagelocks ()
	   {
	   domain[(object)("ManageLocks")] = (string)("Manage Locks");
	   domain[(object)("d1857cbc-72b0-4422-893f-6a527fcb687f")] = (string)("GUID");
	   }
	   private static Hashtable domainMap;
	   public static string getDescription( IGxContext context ,
	                                        String key )
	   {
	      string value;
	      // The identifier string stored as the second key looks up "GUID"; any other text yields
	      // "".
	      value = (String)(domain[(object)((key == null) ? "" : StringUtil.Trim( key))]==null?"":domain[(object)((key == null) ? "" : StringUtil.Trim( key))]) ;
	      return context.GetMessage( value, "");
	   }

	   public static GxSimpleCollection<string> getValues( )
	   {
	      GxSimpleCollection<string> value = new GxSimpleCollection<string>() ;
	      ArrayList sortedValues = new ArrayList(domain.Keys);
	      sortedValues.Sort();
	      foreach (string sKey in sortedValues)
	      {
	         value.Add(sKey);
	      }
	      return value ;
	   }

	   [MethodImpl(MethodImplOptions.Synchronized)]
	   public static string getValue( string key )
	   {
	      if ( domainMap == null)
	      {
	         domainMap = new Hashtable();
	         domainMap["Name"] = "ManageLocks";
	         domainMap["GUID"] = "d1857cbc-72b0-4422-893f-6a527fcb687f";
	      }
	      // getValue("GUID") returns the same identifier string that the static constructor uses
	      // as a key; names are case-sensitive, so "guid" returns null.
	      return (string)domainMap[key] ;
	   }

	}
}
