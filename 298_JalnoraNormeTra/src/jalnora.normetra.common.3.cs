/*
 * Wraps objects from the Elderen.WebIdeProxy libraries as GeneXus user types, and defines lookup
 * tables (domains) that turn stored values into display labels and label names back into values.
 * Each Sdt class keeps one external object in a protected field and hands it out or takes it in
 * through ExternalInstance. Its gxTpr_ properties and methods read that object and put any nested
 * external object into a new Sdt wrapper built with the same context. Most wrappers create an
 * empty external object on first use when none was assigned, but SdtGxDVIndexPart and
 * SdtVersionInformation do not, so callers must set ExternalInstance before reading them. Each
 * gxdomain class keeps a value-to-description table used by getDescription and getValues, plus a
 * lazily built name-to-value table used by getValue.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Collections;
using System.Runtime.CompilerServices;

namespace Jalnora.NormeTra
{
   /// <summary>
   /// Read-only view over an Elderen.WebIdeProxy.Parts.DVPlatform, whose Name and Description pass
   /// straight through to the wrapped object.
   /// </summary>
   [System.SerializableAttribute()]
   public class SdtDVPlatform : GxUserType, GeneXus.Utils.IGxExternalObject
   {
      /// <summary>
      /// Shared by every SdtDVPlatform instance. It is created empty on the first JsonMap call and
      /// nothing in this class ever adds to it.
      /// </summary>
      private static System.Collections.Hashtable mapper;
      /// <summary>
      /// Null until ExternalInstance is assigned or one of the getters creates a fresh DVPlatform.
      /// </summary>
      protected Elderen.WebIdeProxy.Parts.DVPlatform DVPlatform_externalReference=null;
      public SdtDVPlatform( )
      {
      }

      /// <summary>
      /// Stores the context in the field inherited from GxUserType. Nested wrappers built by this
      /// class are given the same context.
      /// </summary>
      public SdtDVPlatform( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Returns null for every name, because the Hashtable indexer yields null for a missing key
      /// and the table is never filled. The creation check takes no lock.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)(mapper[value]) ;
      }

      public  string gxTpr_Name
      {
         get {
            // Lazy creation means a wrapper built with either constructor reads the Name of a new
            // default DVPlatform instead of throwing.
            if ( DVPlatform_externalReference == null )
            {
               DVPlatform_externalReference = new Elderen.WebIdeProxy.Parts.DVPlatform();
            }
            return DVPlatform_externalReference.Name ;
         }

      }

      public  string gxTpr_Description
      {
         get {
            if ( DVPlatform_externalReference == null )
            {
               DVPlatform_externalReference = new Elderen.WebIdeProxy.Parts.DVPlatform();
            }
            return DVPlatform_externalReference.Description ;
         }

      }

      /// <summary>
      /// Hands out the wrapped object itself, creating an empty one first if none is held, so the
      /// getter never returns null.
      /// </summary>
      public object ExternalInstance
      {
         get {
            if ( DVPlatform_externalReference == null )
            {
               DVPlatform_externalReference = new Elderen.WebIdeProxy.Parts.DVPlatform();
            }
            return DVPlatform_externalReference;
         }

         // The cast throws InvalidCastException for any object that is not a DVPlatform. Null is
         // accepted, and the next getter then replaces it with a new object.
         set {
            DVPlatform_externalReference = (Elderen.WebIdeProxy.Parts.DVPlatform)(value);
         }

      }

      /// <summary>
      /// Empty, although the context constructor calls it.
      /// </summary>
      public void initialize( )
      {
      }

   }

   /// <summary>
   /// Wraps Parts.GxQuerySQLSentencePart and exposes its Source text and its owner key, with the
   /// same lazy creation as SdtDVPlatform.
   /// </summary>
   [System.SerializableAttribute()]
   public class SdtGxQuerySQLSentencePart : GxUserType, GeneXus.Utils.IGxExternalObject
   {
      private static System.Collections.Hashtable mapper;
      protected Elderen.WebIdeProxy.Parts.GxQuerySQLSentencePart GxQuerySQLSentencePart_externalReference=null;
      public SdtGxQuerySQLSentencePart( )
      {
      }

      public SdtGxQuerySQLSentencePart( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)(mapper[value]) ;
      }

      public  string gxTpr_Source
      {
         get {
            if ( GxQuerySQLSentencePart_externalReference == null )
            {
               GxQuerySQLSentencePart_externalReference = new Elderen.WebIdeProxy.Parts.GxQuerySQLSentencePart();
            }
            return GxQuerySQLSentencePart_externalReference.Source ;
         }

      }

      /// <summary>
      /// Each read builds a new SdtGxEntityKey with this wrapper's context and points it at the
      /// OwnerKey reached through the GxKBObjectPart cast. Two reads therefore give two distinct
      /// wrapper objects.
      /// </summary>
      public SdtGxEntityKey gxTpr_Ownerkey
      {
         get {
            if ( GxQuerySQLSentencePart_externalReference == null )
            {
               GxQuerySQLSentencePart_externalReference = new Elderen.WebIdeProxy.Parts.GxQuerySQLSentencePart();
            }
            SdtGxEntityKey intValue;
            intValue = new SdtGxEntityKey(context);
            Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm0;
            externalParm0 = ((Elderen.WebIdeProxy.GxKBObjectPart)(GxQuerySQLSentencePart_externalReference)).OwnerKey;
            intValue.ExternalInstance = externalParm0;
            return intValue ;
         }

      }

      public object ExternalInstance
      {
         get {
            if ( GxQuerySQLSentencePart_externalReference == null )
            {
               GxQuerySQLSentencePart_externalReference = new Elderen.WebIdeProxy.Parts.GxQuerySQLSentencePart();
            }
            return GxQuerySQLSentencePart_externalReference;
         }

         // Throws InvalidCastException for anything other than a GxQuerySQLSentencePart. Null
         // resets the wrapper so the next getter creates a new part.
         set {
            GxQuerySQLSentencePart_externalReference = (Elderen.WebIdeProxy.Parts.GxQuerySQLSentencePart)(value);
         }

      }

      public void initialize( )
      {
      }

   }

   /// <summary>
   /// Lookup tables for a web panel's settings. domain maps a setting's value to its label, and
   /// domainMap maps the label with its spaces removed back to the value.
   /// </summary>
   public class gxdomainknowledgebasekbversions
   {
      private static System.Collections.Hashtable domain;
      private static System.Collections.Hashtable domainMap;

      /// <summary>
      /// "Versions" is assigned twice, and the Hashtable indexer replaces the first entry. domain
      /// therefore ends with 4 keys, and getDescription for "Versions" passes "Text" rather than
      /// "Form Caption".
      /// </summary>
      static gxdomainknowledgebasekbversions( )
      {
         domain = new System.Collections.Hashtable ();
         domain["versions.aspx"] = "Url";
         domain["Versions"] = "Form Caption";
         domain["Versions"] = "Text";
         domain["KBVersions"] = "Web Panel";
         domain["KnowledgeBaseKBVersions"] = "Id";
      }

      /// <summary>
      /// A null key becomes "" and any other key is trimmed, so " KBVersions " finds "Web Panel". A
      /// key with no entry falls to "" before context.GetMessage is called. The context is used
      /// without a null check.
      /// </summary>
      public static string getDescription( IGxContext context ,
                                           String key )
      {
         key = key == null ? "" : StringUtil.Trim( key);
         string value;
         value = domain[key] == null ? "" : (string)domain[key];
         return context.GetMessage( value, "");
      }

      /// <summary>
      /// Hashtable key order is undefined, so the keys (the values, not the labels) are copied into
      /// an ArrayList and sorted with the default comparer. A new collection is returned on each
      /// call.
      /// </summary>
      public static GeneXus.Utils.GxSimpleCollection<String> getValues( )
      {
         GeneXus.Utils.GxSimpleCollection<String> value = new GeneXus.Utils.GxSimpleCollection<String>();
         System.Collections.ArrayList tmp = new System.Collections.ArrayList(domain.Keys);
         tmp.Sort();
         foreach (String k in tmp) value.Add(k);
         return value;
      }

      /// <summary>
      /// Synchronized on a static method locks on the type, so only one thread builds domainMap. An
      /// unknown key returns null, and a null key throws ArgumentNullException from the Hashtable.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static String getValue( String key )
      {
         if (domainMap == null)
         {
            domainMap = new System.Collections.Hashtable ();

            // Unlike domain, this table has no overwrites: getValue("FormCaption") and
            // getValue("Text") both return "Versions".
            domainMap["Url"] = "versions.aspx";
            domainMap["FormCaption"] = "Versions";
            domainMap["Text"] = "Versions";
            domainMap["WebPanel"] = "KBVersions";
            domainMap["Id"] = "KnowledgeBaseKBVersions";
         }
         return (string)domainMap[key] ;
      }

   }

   /// <summary>
   /// Same two-table layout, holding the settings of a license page.
   /// </summary>
   public class gxdomainwestregiontreelicense
   {
      private static System.Collections.Hashtable domain;
      private static System.Collections.Hashtable domainMap;

      /// <summary>
      /// Hashtable keys are case-sensitive, so "LICENSE", "License" and "license" are separate
      /// entries. "License" is assigned twice and ends as "Form Caption", and "license" is assigned
      /// twice and ends as "Url", leaving 5 keys in all.
      /// </summary>
      static gxdomainwestregiontreelicense( )
      {
         domain = new System.Collections.Hashtable ();
         domain["WestRegionTreeLicense"] = "Id";
         domain["LICENSE"] = "Text";
         domain["License"] = "Page";
         domain["none"] = "Prefix";
         domain["license"] = "Web Panel";
         domain["license"] = "Url";
         domain["License"] = "Form Caption";
      }

      /// <summary>
      /// Example: getDescription(ctx, "license") passes "Url" to GetMessage, while "LICENSE" passes
      /// "Text". Case must match exactly, because only surrounding spaces are trimmed.
      /// </summary>
      public static string getDescription( IGxContext context ,
                                           String key )
      {
         key = key == null ? "" : StringUtil.Trim( key);
         string value;
         value = domain[key] == null ? "" : (string)domain[key];
         return context.GetMessage( value, "");
      }

      /// <summary>
      /// Lists the 5 distinct keys, sorted.
      /// </summary>
      public static GeneXus.Utils.GxSimpleCollection<String> getValues( )
      {
         GeneXus.Utils.GxSimpleCollection<String> value = new GeneXus.Utils.GxSimpleCollection<String>();
         System.Collections.ArrayList tmp = new System.Collections.ArrayList(domain.Keys);
         tmp.Sort();
         foreach (String k in tmp) value.Add(k);
         return value;
      }

      /// <summary>
      /// domainMap keeps all 7 names. getValue("Page") and getValue("FormCaption") both return
      /// "License", and getValue("WebPanel") and getValue("Url") both return "license".
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static String getValue( String key )
      {
         if (domainMap == null)
         {
            domainMap = new System.Collections.Hashtable ();

            domainMap["Id"] = "WestRegionTreeLicense";
            domainMap["Text"] = "LICENSE";
            domainMap["Page"] = "License";
            domainMap["Prefix"] = "none";
            domainMap["WebPanel"] = "license";
            domainMap["Url"] = "license";
            domainMap["FormCaption"] = "License";
         }
         return (string)domainMap[key] ;
      }

   }

   /// <summary>
   /// Wraps Parts.PridaNiaPart and exposes its Source, its References list and its owner key. Every
   /// member creates an empty part first if none is held.
   /// </summary>
   [System.SerializableAttribute()]
   public class SdtPridaNiaPart : GxUserType, GeneXus.Utils.IGxExternalObject
   {
      private static System.Collections.Hashtable mapper;
      protected Elderen.WebIdeProxy.Parts.PridaNiaPart PridaNiaPart_externalReference=null;
      public SdtPridaNiaPart( )
      {
      }

      public SdtPridaNiaPart( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)(mapper[value]) ;
      }

      public  string gxTpr_Source
      {
         get {
            if ( PridaNiaPart_externalReference == null )
            {
               PridaNiaPart_externalReference = new Elderen.WebIdeProxy.Parts.PridaNiaPart();
            }
            return PridaNiaPart_externalReference.Source ;
         }

      }

      /// <summary>
      /// Each read fetches References again, passes it through CollectionUtils.ConvertToInternal,
      /// and sets the result as the ExternalInstance of a new GXExternalCollection. That collection
      /// is tagged with the item type name "SdtSourceReference" and the namespace
      /// "Jalnora.NormeTra".
      /// </summary>
      public GXExternalCollection<SdtSourceReference> gxTpr_References
      {
         get {
            if ( PridaNiaPart_externalReference == null )
            {
               PridaNiaPart_externalReference = new Elderen.WebIdeProxy.Parts.PridaNiaPart();
            }
            GXExternalCollection<SdtSourceReference> intValue;
            intValue = new GXExternalCollection<SdtSourceReference>(context, "SdtSourceReference", "Jalnora.NormeTra");
            System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Helpers.SourceReference> externalParm1;
            externalParm1 = PridaNiaPart_externalReference.References;
            intValue.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Helpers.SourceReference>), externalParm1);
            return intValue ;
         }

      }

      /// <summary>
      /// OwnerKey is read directly on PridaNiaPart without the GxKBObjectPart cast used by the
      /// query part. A new SdtGxEntityKey is built on each read.
      /// </summary>
      public SdtGxEntityKey gxTpr_Ownerkey
      {
         get {
            if ( PridaNiaPart_externalReference == null )
            {
               PridaNiaPart_externalReference = new Elderen.WebIdeProxy.Parts.PridaNiaPart();
            }
            SdtGxEntityKey intValue;
            intValue = new SdtGxEntityKey(context);
            Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm2;
            externalParm2 = PridaNiaPart_externalReference.OwnerKey;
            intValue.ExternalInstance = externalParm2;
            return intValue ;
         }

      }

      public object ExternalInstance
      {
         get {
            if ( PridaNiaPart_externalReference == null )
            {
               PridaNiaPart_externalReference = new Elderen.WebIdeProxy.Parts.PridaNiaPart();
            }
            return PridaNiaPart_externalReference;
         }

         // Throws InvalidCastException for any other type. Null makes the next getter create a
         // fresh part.
         set {
            PridaNiaPart_externalReference = (Elderen.WebIdeProxy.Parts.PridaNiaPart)(value);
         }

      }

      public void initialize( )
      {
      }

   }

   /// <summary>
   /// Wraps Parts.GxDVIndexPart. No member here creates the external object, so ExternalInstance
   /// must be set before gxTpr_Indexes or gxTpr_Ownerkey is read, or a NullReferenceException
   /// follows.
   /// </summary>
   [System.SerializableAttribute()]
   public class SdtGxDVIndexPart : GxUserType, GeneXus.Utils.IGxExternalObject
   {
      private static System.Collections.Hashtable mapper;
      protected Elderen.WebIdeProxy.Parts.GxDVIndexPart GxDVIndexPart_externalReference=null;
      public SdtGxDVIndexPart( )
      {
      }

      public SdtGxDVIndexPart( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)(mapper[value]) ;
      }

      /// <summary>
      /// The index list is read from the held part and converted into a new collection of
      /// SdtGxDataViewIndex on every access.
      /// </summary>
      public GXExternalCollection<SdtGxDataViewIndex> gxTpr_Indexes
      {
         get {
            GXExternalCollection<SdtGxDataViewIndex> intValue;
            intValue = new GXExternalCollection<SdtGxDataViewIndex>(context, "SdtGxDataViewIndex", "Jalnora.NormeTra");
            System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Parts.GxDataViewIndex> externalParm3;
            externalParm3 = GxDVIndexPart_externalReference.Indexes;
            intValue.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Parts.GxDataViewIndex>), externalParm3);
            return intValue ;
         }

      }

      /// <summary>
      /// Reads OwnerKey through the GxKBObjectPart cast and puts it into a new SdtGxEntityKey
      /// sharing this context.
      /// </summary>
      public SdtGxEntityKey gxTpr_Ownerkey
      {
         get {
            SdtGxEntityKey intValue;
            intValue = new SdtGxEntityKey(context);
            Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm4;
            externalParm4 = ((Elderen.WebIdeProxy.GxKBObjectPart)(GxDVIndexPart_externalReference)).OwnerKey;
            intValue.ExternalInstance = externalParm4;
            return intValue ;
         }

      }

      /// <summary>
      /// The getter returns the stored reference as it is, which is null until something is
      /// assigned.
      /// </summary>
      public object ExternalInstance
      {
         get {
            return GxDVIndexPart_externalReference;
         }

         set {
            GxDVIndexPart_externalReference = (Elderen.WebIdeProxy.Parts.GxDVIndexPart)(value);
         }

      }

      public void initialize( )
      {
      }

   }

   /// <summary>
   /// Wraps Objects.GxPatternInstance. Besides its properties it offers get and getversion, which
   /// return new wrappers, and asgxkbobject, which gives a general object view.
   /// </summary>
   [System.SerializableAttribute()]
   public class SdtGxPatternInstance : GxUserType, GeneXus.Utils.IGxExternalObject
   {
      private static System.Collections.Hashtable mapper;
      protected Elderen.WebIdeProxy.Objects.GxPatternInstance GxPatternInstance_externalReference=null;
      public SdtGxPatternInstance( )
      {
      }

      public SdtGxPatternInstance( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)(mapper[value]) ;
      }

      /// <summary>
      /// Calls Get on this wrapper's object, creating an empty one if none is held. The model and
      /// key are unwrapped from their ExternalInstance first, so a null argument throws
      /// NullReferenceException before the call. The result goes into a new SdtGxPatternInstance,
      /// and this wrapper's own reference is left unchanged.
      /// </summary>
      public SdtGxPatternInstance get( SdtGxKBModel gxTp_model ,
                                       SdtGxEntityKey gxTp_key )
      {
         if ( GxPatternInstance_externalReference == null )
         {
            GxPatternInstance_externalReference = new Elderen.WebIdeProxy.Objects.GxPatternInstance();
         }
         SdtGxPatternInstance intValue;
         intValue = new SdtGxPatternInstance(context);
         Jalnora.Elderen.WebIdeProxy.Objects.GxPatternInstance externalParm5;
         Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm6;
         // Throws InvalidCastException if the model wrapper holds something other than a
         // GxKBModel. The same applies to the key below.
         externalParm6 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)gxTp_model.ExternalInstance;
         Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm7;
         externalParm7 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)gxTp_key.ExternalInstance;
         externalParm5 = GxPatternInstance_externalReference.Get(externalParm6, externalParm7);
         intValue.ExternalInstance = externalParm5;
         return intValue ;
      }

      /// <summary>
      /// Works like get but also passes gxTp_versionId unchanged to GetVersion. The returned
      /// wrapper is new, and the current one is not altered.
      /// </summary>
      public SdtGxPatternInstance getversion( SdtGxKBModel gxTp_model ,
                                              SdtGxEntityKey gxTp_key ,
                                              int gxTp_versionId )
      {
         if ( GxPatternInstance_externalReference == null )
         {
            GxPatternInstance_externalReference = new Elderen.WebIdeProxy.Objects.GxPatternInstance();
         }
         SdtGxPatternInstance intValue;
         intValue = new SdtGxPatternInstance(context);
         Jalnora.Elderen.WebIdeProxy.Objects.GxPatternInstance externalParm8;
         Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm9;
         externalParm9 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)gxTp_model.ExternalInstance;
         Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm10;
         externalParm10 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)gxTp_key.ExternalInstance;
         externalParm8 = GxPatternInstance_externalReference.GetVersion(externalParm9, externalParm10, gxTp_versionId);
         intValue.ExternalInstance = externalParm8;
         return intValue ;
      }

      /// <summary>
      /// Puts the result of asGxKBObject() into a new SdtGxKBObject with this context. A wrapper
      /// with no assigned instance converts a freshly created empty pattern instance.
      /// </summary>
      public SdtGxKBObject asgxkbobject( )
      {
         if ( GxPatternInstance_externalReference == null )
         {
            GxPatternInstance_externalReference = new Elderen.WebIdeProxy.Objects.GxPatternInstance();
         }
         SdtGxKBObject intValue;
         intValue = new SdtGxKBObject(context);
         Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm11;
         externalParm11 = GxPatternInstance_externalReference.asGxKBObject();
         intValue.ExternalInstance = externalParm11;
         return intValue ;
      }

      /// <summary>
      /// Each read puts the current Documentation part into a new SdtGxDocumentationPart.
      /// </summary>
      public SdtGxDocumentationPart gxTpr_Documentation
      {
         get {
            if ( GxPatternInstance_externalReference == null )
            {
               GxPatternInstance_externalReference = new Elderen.WebIdeProxy.Objects.GxPatternInstance();
            }
            SdtGxDocumentationPart intValue;
            intValue = new SdtGxDocumentationPart(context);
            Jalnora.Elderen.WebIdeProxy.Parts.GxDocumentationPart externalParm12;
            externalParm12 = GxPatternInstance_externalReference.Documentation;
            intValue.ExternalInstance = externalParm12;
            return intValue ;
         }

      }

      /// <summary>
      /// Wraps InstancePart in a new SdtGxPatternPart on every read.
      /// </summary>
      public SdtGxPatternPart gxTpr_Instancepart
      {
         get {
            if ( GxPatternInstance_externalReference == null )
            {
               GxPatternInstance_externalReference = new Elderen.WebIdeProxy.Objects.GxPatternInstance();
            }
            SdtGxPatternPart intValue;
            intValue = new SdtGxPatternPart(context);
            Jalnora.Elderen.WebIdeProxy.Parts.GxPatternPart externalParm13;
            externalParm13 = GxPatternInstance_externalReference.InstancePart;
            intValue.ExternalInstance = externalParm13;
            return intValue ;
         }

      }

      /// <summary>
      /// Properties and Definition are both read through the GxKBObject cast of the held instance,
      /// and each read gets a new wrapper.
      /// </summary>
      public SdtPrireNorObject gxTpr_Properties
      {
         get {
            if ( GxPatternInstance_externalReference == null )
            {
               GxPatternInstance_externalReference = new Elderen.WebIdeProxy.Objects.GxPatternInstance();
            }
            SdtPrireNorObject intValue;
            intValue = new SdtPrireNorObject(context);
            Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject externalParm14;
            externalParm14 = ((Elderen.WebIdeProxy.GxKBObject)(GxPatternInstance_externalReference)).Properties;
            intValue.ExternalInstance = externalParm14;
            return intValue ;
         }

      }

      public SdtPrireNorObjectDefinition gxTpr_Definition
      {
         get {
            if ( GxPatternInstance_externalReference == null )
            {
               GxPatternInstance_externalReference = new Elderen.WebIdeProxy.Objects.GxPatternInstance();
            }
            SdtPrireNorObjectDefinition intValue;
            intValue = new SdtPrireNorObjectDefinition(context);
            Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition externalParm15;
            externalParm15 = ((Elderen.WebIdeProxy.GxKBObject)(GxPatternInstance_externalReference)).Definition;
            intValue.ExternalInstance = externalParm15;
            return intValue ;
         }

      }

      public object ExternalInstance
      {
         get {
            if ( GxPatternInstance_externalReference == null )
            {
               GxPatternInstance_externalReference = new Elderen.WebIdeProxy.Objects.GxPatternInstance();
            }
            return GxPatternInstance_externalReference;
         }

         // Throws InvalidCastException unless the value is a GxPatternInstance. Null makes the
         // next member create an empty instance.
         set {
            GxPatternInstance_externalReference = (Elderen.WebIdeProxy.Objects.GxPatternInstance)(value);
         }

      }

      public void initialize( )
      {
      }

   }

   /// <summary>
   /// Two-value domain whose stored values and label names are spelled alike. getValue("LockModel")
   /// returns "LockModel", while getDescription for "LockModel" passes "Lock Mode" to GetMessage.
   /// </summary>
   public class gxdomaincollaborationmodel
   {
      /// <summary>
      /// Filled by a collection initializer during type initialization, before any static method
      /// runs. Because the initializer uses Add, a repeated key would throw instead of overwriting.
      /// </summary>
      private static System.Collections.Hashtable domain = new System.Collections.Hashtable ()
      {
         {"MergeModel", "Merge Mode" },
         {"LockModel", "Lock Mode" }
      };
      private static System.Collections.Hashtable domainMap;

      public static string getDescription( IGxContext context ,
                                           String key )
      {
         key = key == null ? "" : StringUtil.Trim( key);
         string value;
         value = domain[key] == null ? "" : (string)domain[key];
         return context.GetMessage( value, "");
      }

      /// <summary>
      /// Returns a new sorted collection, with "LockModel" before "MergeModel".
      /// </summary>
      public static GeneXus.Utils.GxSimpleCollection<String> getValues( )
      {
         GeneXus.Utils.GxSimpleCollection<String> value = new GeneXus.Utils.GxSimpleCollection<String>();
         System.Collections.ArrayList tmp = new System.Collections.ArrayList(domain.Keys);
         tmp.Sort();
         foreach (String k in tmp) value.Add(k);
         return value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      public static String getValue( String key )
      {
         if (domainMap == null)
         {
            domainMap = new System.Collections.Hashtable ();

            domainMap["MergeModel"] = "MergeModel";
            domainMap["LockModel"] = "LockModel";
         }
         return (string)domainMap[key] ;
      }

   }

   /// <summary>
   /// Stored values are identifier strings. getValue maps a command name to its identifier, and
   /// getDescription maps an identifier to its label.
   /// </summary>
   public class gxdomaingxcommandtype
   {
      private static System.Collections.Hashtable domain = new System.Collections.Hashtable ()
      {
         {"6743BB0E-2C35-4669-8FFA-3B362A5DF00B", "Open Document" },
         {"313A3E99-A2F8-4ddd-8F07-FB646FB3AEE1", "Save" },
         {"A6959368-E6A5-4ff0-961C-2B362821DFC8", "Compare Versions" }
      };
      private static System.Collections.Hashtable domainMap;

      /// <summary>
      /// Matching is exact and case-sensitive on the stored text, including the mixed letter cases
      /// inside the identifiers. Only surrounding spaces are trimmed, and an identifier with no
      /// entry gives "" to GetMessage.
      /// </summary>
      public static string getDescription( IGxContext context ,
                                           String key )
      {
         key = key == null ? "" : StringUtil.Trim( key);
         string value;
         value = domain[key] == null ? "" : (string)domain[key];
         return context.GetMessage( value, "");
      }

      public static GeneXus.Utils.GxSimpleCollection<String> getValues( )
      {
         GeneXus.Utils.GxSimpleCollection<String> value = new GeneXus.Utils.GxSimpleCollection<String>();
         System.Collections.ArrayList tmp = new System.Collections.ArrayList(domain.Keys);
         tmp.Sort();
         foreach (String k in tmp) value.Add(k);
         return value;
      }

      /// <summary>
      /// Only "OpenDocument", "Save" and "CompareVersions" resolve. Any other name returns null.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static String getValue( String key )
      {
         if (domainMap == null)
         {
            domainMap = new System.Collections.Hashtable ();

            domainMap["OpenDocument"] = "6743BB0E-2C35-4669-8FFA-3B362A5DF00B";
            domainMap["Save"] = "313A3E99-A2F8-4ddd-8F07-FB646FB3AEE1";
            domainMap["CompareVersions"] = "A6959368-E6A5-4ff0-961C-2B362821DFC8";
         }
         return (string)domainMap[key] ;
      }

   }

   /// <summary>
   /// Eight style class names. getValue maps each name to itself, and getDescription maps it to a
   /// label with spaces.
   /// </summary>
   public class gxdomainstyleknowledgebaseall
   {
      private static System.Collections.Hashtable domain = new System.Collections.Hashtable ()
      {
         {"KnowledgeBaseAllTitle", "Knowledge Base All Title" },
         {"KnowledgeBaseAllSearchbox", "Knowledge Base All Searchbox" },
         {"KnowledgeBaseAllHeaderText", "Knowledge Base All Header Text" },
         {"KnowledgeBaseAllPageNumber", "Knowledge Base All Page Number" },
         {"SectionKnowledgeBaseAllHeader", "Section Knowledge Base All Header" },
         {"KnowledgeBaseAllGrid", "Knowledge Base All Grid" },
         {"KnowledgeBaseAllPagingTable", "Knowledge Base All Paging Table" },
         {"KnowledgeBaseAllError", "Knowledge Base All Error" }
      };
      private static System.Collections.Hashtable domainMap;

      public static string getDescription( IGxContext context ,
                                           String key )
      {
         key = key == null ? "" : StringUtil.Trim( key);
         string value;
         value = domain[key] == null ? "" : (string)domain[key];
         return context.GetMessage( value, "");
      }

      public static GeneXus.Utils.GxSimpleCollection<String> getValues( )
      {
         GeneXus.Utils.GxSimpleCollection<String> value = new GeneXus.Utils.GxSimpleCollection<String>();
         System.Collections.ArrayList tmp = new System.Collections.ArrayList(domain.Keys);
         tmp.Sort();
         foreach (String k in tmp) value.Add(k);
         return value;
      }

      /// <summary>
      /// getValue("KnowledgeBaseAllGrid") returns the same text. Names outside the eight return
      /// null, and the table is built once under the type lock.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static String getValue( String key )
      {
         if (domainMap == null)
         {
            domainMap = new System.Collections.Hashtable ();

            domainMap["KnowledgeBaseAllTitle"] = "KnowledgeBaseAllTitle";
            domainMap["KnowledgeBaseAllSearchbox"] = "KnowledgeBaseAllSearchbox";
            domainMap["KnowledgeBaseAllHeaderText"] = "KnowledgeBaseAllHeaderText";
            domainMap["KnowledgeBaseAllPageNumber"] = "KnowledgeBaseAllPageNumber";
            domainMap["SectionKnowledgeBaseAllHeader"] = "SectionKnowledgeBaseAllHeader";
            domainMap["KnowledgeBaseAllGrid"] = "KnowledgeBaseAllGrid";
            domainMap["KnowledgeBaseAllPagingTable"] = "KnowledgeBaseAllPagingTable";
            domainMap["KnowledgeBaseAllError"] = "KnowledgeBaseAllError";
         }
         return (string)domainMap[key] ;
      }

   }

   /// <summary>
   /// Numeric status domain keyed by short, with entries for 0, 1, 3, 4 and 5 but none for 2.
   /// </summary>
   public class gxdomainstatus
   {
      /// <summary>
      /// Keys are boxed as short, so lookups must also box a short. A boxed int with the same
      /// number is not equal to a boxed short and would miss.
      /// </summary>
      private static System.Collections.Hashtable domain = new System.Collections.Hashtable ()
      {
         {(short)0, "Success" },
         {(short)1, "Failed" },
         {(short)3, "Forbiden" },
         {(short)4, "Duplicate" },
         {(short)5, "Invalid Name" }
      };
      private static System.Collections.Hashtable domainMap;

      /// <summary>
      /// The key parameter is a short, so it matches the stored keys. getDescription(ctx, 2) yields
      /// GetMessage of "". With a null context the raw label is returned, for example "Duplicate"
      /// for 4.
      /// </summary>
      public static string getDescription( IGxContext context ,
                                           short key )
      {
         string value;
         value = (string)domain[key] == null ? "" : (string)domain[key];
         if (context != null)
         {
            return context.GetMessage( value, "");
         }
         else
         {
            return value;
         }

      }

      /// <summary>
      /// Every key is a boxed short, so the sort is numeric and gives 0, 1, 3, 4, 5. The foreach
      /// then unboxes each key back to short.
      /// </summary>
      public static GeneXus.Utils.GxSimpleCollection<short> getValues( )
      {
         GeneXus.Utils.GxSimpleCollection<short> value = new GeneXus.Utils.GxSimpleCollection<short>();
         System.Collections.ArrayList tmp = new System.Collections.ArrayList(domain.Keys);
         tmp.Sort();
         foreach (short k in tmp) value.Add(k);
         return value;
      }

      /// <summary>
      /// For an unknown name, domainMap returns null and unboxing it to short throws
      /// NullReferenceException. Only the five names are valid, for example "InvalidName" gives 5.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static short getValue( String key )
      {
         if (domainMap == null)
         {
            domainMap = new System.Collections.Hashtable ();

            domainMap["Success"] = (short)0;
            domainMap["Failed"] = (short)1;
            domainMap["Forbiden"] = (short)3;
            domainMap["Duplicate"] = (short)4;
            domainMap["InvalidName"] = (short)5;
         }
         return (short)domainMap[key] ;
      }

   }

   /// <summary>
   /// Read-only wrapper over Elderen.WebIdeProxy.VersionInformation, exposing four counts and two
   /// lists. It has no lazy creation, so ExternalInstance must be assigned first or every property
   /// throws NullReferenceException.
   /// </summary>
   [System.SerializableAttribute()]
   public class SdtVersionInformation : GxUserType, GeneXus.Utils.IGxExternalObject
   {
      private static System.Collections.Hashtable mapper;
      protected Elderen.WebIdeProxy.VersionInformation VersionInformation_externalReference=null;
      public SdtVersionInformation( )
      {
      }

      public SdtVersionInformation( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)(mapper[value]) ;
      }

      /// <summary>
      /// Total object count read straight from the wrapped object on each access. The attribute,
      /// table and index counts below follow the same pattern.
      /// </summary>
      public  int gxTpr_Totalobjectcount
      {
         get {
            return VersionInformation_externalReference.TotalObjectCount ;
         }

      }

      public  int gxTpr_Attributecount
      {
         get {
            return VersionInformation_externalReference.AttributeCount ;
         }

      }

      public  int gxTpr_Tablecount
      {
         get {
            return VersionInformation_externalReference.TableCount ;
         }

      }

      public  int gxTpr_Indexcount
      {
         get {
            return VersionInformation_externalReference.IndexCount ;
         }

      }

      /// <summary>
      /// The per-type counts are read again and converted into a new collection of
      /// SdtObjTypeCountItem on every access.
      /// </summary>
      public GXExternalCollection<SdtObjTypeCountItem> gxTpr_Objecttypecount
      {
         get {
            GXExternalCollection<SdtObjTypeCountItem> intValue;
            intValue = new GXExternalCollection<SdtObjTypeCountItem>(context, "SdtObjTypeCountItem", "Jalnora.NormeTra");
            System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.ObjTypeCountItem> externalParm16;
            externalParm16 = VersionInformation_externalReference.ObjectTypeCount;
            intValue.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.ObjTypeCountItem>), externalParm16);
            return intValue ;
         }

      }

      /// <summary>
      /// Keys of unreferenced objects, returned as a new collection of SdtGxEntityKey built on each
      /// read.
      /// </summary>
      public GXExternalCollection<SdtGxEntityKey> gxTpr_Unreferencedobjects
      {
         get {
            GXExternalCollection<SdtGxEntityKey> intValue;
            intValue = new GXExternalCollection<SdtGxEntityKey>(context, "SdtGxEntityKey", "Jalnora.NormeTra");
            System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.GxEntityKey> externalParm17;
            externalParm17 = VersionInformation_externalReference.UnreferencedObjects;
            intValue.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.GxEntityKey>), externalParm17);
            return intValue ;
         }

      }

      /// <summary>
      /// Returns the stored reference unchanged, which is null until assigned. The setter throws
      /// InvalidCastException for any type other than VersionInformation.
      /// </summary>
      public object ExternalInstance
      {
         get {
            return VersionInformation_externalReference;
         }

         set {
            VersionInformation_externalReference = (Elderen.WebIdeProxy.VersionInformation)(value);
         }

      }

      public void initialize( )
      {
      }

   }

}
