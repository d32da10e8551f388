/*
 * Defines the data shapes for a domain-listing dataset and a document-info record, plus REST
 * wrappers that expose them, and one more type, through data-contract JSON. Each Sdt class keeps
 * its values in protected fields behind gxTpr_ properties whose setters call SetDirty with a
 * member name, and its ToJSON writes those members in a fixed order through AddObjectProperty.
 * Each _RESTInterface class wraps one instance held in the inherited Sdt slot. On read it turns
 * numbers into left-trimmed strings and right-trims strings, and on write it parses or assigns the
 * value back. Before data-contract deserialization fills a wrapper, checkSdt supplies an empty SDT
 * as the target, and the dataset's Items list is created lazily and dropped from REST output when
 * empty.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Xml;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace Jalnora.NormeTra
{
   /// <summary>
   /// Holds a numeric Id, a short Total and a list of DomainsDataset.Item entries, and maps to the
   /// XML root element DomainsDataset in the Jalnora.NormeTra namespace.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="DomainsDataset")]
   [XmlType(TypeName="DomainsDataset" , Namespace="Jalnora.NormeTra" )]
   [Serializable]
   public class SdtDomainsDataset : GxUserType
   {
      /// <summary>
      /// Unlike the context constructor, this one neither assigns context nor calls initialize, so
      /// the Items null flag keeps its default of false.
      /// </summary>
      public SdtDomainsDataset( )
      {
      }

      /// <summary>
      /// The context is stored before initialize runs, and the Items getter later passes this same
      /// context to the collection it creates.
      /// </summary>
      public SdtDomainsDataset( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Static, so one table is shared by every SdtDomainsDataset; the code here only creates it
      /// empty and never adds entries.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Because the table is empty and a Hashtable lookup of a missing key yields null, this
      /// returns null for any name passed in.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      /// <summary>
      /// Same output as the overload, called with includeState set to true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Writes Id, then Total, then Items. It reads the Items field rather than gxTpr_Items, so
      /// serializing never creates an empty collection. A null list leaves the Items key out, but
      /// an empty non-null list is still written.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Id", gxTpr_Id, false);

         AddObjectProperty("Total", gxTpr_Total, false);

         if ( gxTv_SdtDomainsDataset_Items != null )
         {
            AddObjectProperty("Items", gxTv_SdtDomainsDataset_Items, false);
         }
         return;
      }

      /// <summary>
      /// Stored as a 64-bit value; the setter flags the member "Id" as dirty after assigning.
      /// </summary>
      [  SoapElement( ElementName = "Id" )]
      [  XmlElement( ElementName = "Id"   )]
      public long gxTpr_Id
      {
         get {
            return gxTv_SdtDomainsDataset_Id ;
         }

         set {
            gxTv_SdtDomainsDataset_Id = value;
            SetDirty("Id");
         }

      }

      /// <summary>
      /// A short, so it holds only -32768 to 32767; wider counts must be narrowed by the caller
      /// before assignment.
      /// </summary>
      [  SoapElement( ElementName = "Total" )]
      [  XmlElement( ElementName = "Total"   )]
      public short gxTpr_Total
      {
         get {
            return gxTv_SdtDomainsDataset_Total ;
         }

         set {
            gxTv_SdtDomainsDataset_Total = value;
            SetDirty("Total");
         }

      }

      /// <summary>
      /// In XML the list appears as an Items element with one Item child per entry, and null
      /// entries are not written as nil elements.
      /// </summary>
      [  SoapElement( ElementName = "Items" )]
      [  XmlArray( ElementName = "Items"   )]
      [  XmlArrayItemAttribute( ElementName= "Item" , IsNullable=false )]
      public GXBaseCollection<SdtDomainsDataset_Item> gxTpr_Items
      {
         // Creates the collection on first read with the item type name "DomainsDataset.Item".
         // After that it is non-null until SetNull or a null assignment. This read does not clear
         // the Items null flag.
         get {
            if ( gxTv_SdtDomainsDataset_Items == null )
            {
               gxTv_SdtDomainsDataset_Items = new GXBaseCollection<SdtDomainsDataset_Item>(context, "DomainsDataset.Item", "");
            }
            return gxTv_SdtDomainsDataset_Items;
         }

         // Clears the null flag even when value is null; in that case the next read builds a fresh
         // empty collection.
         set {
            gxTv_SdtDomainsDataset_Items_N = false;
            gxTv_SdtDomainsDataset_Items = value;
            SetDirty("Items");
         }

      }

      /// <summary>
      /// Drops the list and raises the null flag without calling SetDirty, so the change is not
      /// recorded as a dirty member.
      /// </summary>
      public void gxTv_SdtDomainsDataset_Items_SetNull( )
      {
         gxTv_SdtDomainsDataset_Items_N = true;
         gxTv_SdtDomainsDataset_Items = null;
         return  ;
      }

      /// <summary>
      /// Tests only the reference, not the null flag, so any read of gxTpr_Items in between makes
      /// this return false.
      /// </summary>
      public bool gxTv_SdtDomainsDataset_Items_IsNull( )
      {
         if ( gxTv_SdtDomainsDataset_Items == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// True only for a non-null list with at least one entry. The REST wrapper uses this test to
      /// decide whether Items is emitted at all.
      /// </summary>
      public bool ShouldSerializegxTpr_Items_GxSimpleCollection_Json( )
      {
         if ( gxTv_SdtDomainsDataset_Items!=null && gxTv_SdtDomainsDataset_Items.Count > 0 )
         {
            return true ;
         }
         return false ;
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      /// <summary>
      /// Runs only from the context constructor and sets the Items null flag to true; the other
      /// fields keep their defaults of 0 and null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDomainsDataset_Items_N = true;
         return  ;
      }

      protected long gxTv_SdtDomainsDataset_Id ;
      protected short gxTv_SdtDomainsDataset_Total ;
      /// <summary>
      /// Set by initialize and SetNull and cleared by the Items setter; the IsNull check does not
      /// read it.
      /// </summary>
      protected bool gxTv_SdtDomainsDataset_Items_N ;
      protected GXBaseCollection<SdtDomainsDataset_Item> gxTv_SdtDomainsDataset_Items=null ;
   }

   /// <summary>
   /// One entry of the dataset list, made of nine string members and two int members, with XML type
   /// name DomainsDataset.Item.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="DomainsDataset.Item")]
   [XmlType(TypeName="DomainsDataset.Item" , Namespace="Jalnora.NormeTra" )]
   [Serializable]
   public class SdtDomainsDataset_Item : GxUserType
   {
      /// <summary>
      /// Sets every string to "" so the getters return empty text rather than null until a caller
      /// assigns null; VersionId and ObjectId keep the int default 0.
      /// </summary>
      public SdtDomainsDataset_Item( )
      {
         gxTv_SdtDomainsDataset_Item_Key = "";

         gxTv_SdtDomainsDataset_Item_Name = "";

         gxTv_SdtDomainsDataset_Item_Desc = "";

         gxTv_SdtDomainsDataset_Item_Type = "";

         gxTv_SdtDomainsDataset_Item_Kb = "";

         gxTv_SdtDomainsDataset_Item_Kbversion = "";

         gxTv_SdtDomainsDataset_Item_Objecttypename = "";

         gxTv_SdtDomainsDataset_Item_Objecticon = "";

         gxTv_SdtDomainsDataset_Item_Objectmodule = "";

      }

      /// <summary>
      /// initialize repeats the same "" assignments, so both constructors leave the strings in the
      /// same state.
      /// </summary>
      public SdtDomainsDataset_Item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Writes all eleven members in declaration order. Every member is emitted even when empty,
      /// so a fresh item produces "" for the strings and 0 for the two numbers.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Key", gxTpr_Key, false);

         AddObjectProperty("Name", gxTpr_Name, false);

         AddObjectProperty("Desc", gxTpr_Desc, false);

         AddObjectProperty("Type", gxTpr_Type, false);

         AddObjectProperty("KB", gxTpr_Kb, false);

         AddObjectProperty("KBVersion", gxTpr_Kbversion, false);

         AddObjectProperty("VersionId", gxTpr_Versionid, false);

         AddObjectProperty("ObjectTypeName", gxTpr_Objecttypename, false);

         AddObjectProperty("ObjectId", gxTpr_Objectid, false);

         AddObjectProperty("ObjectIcon", gxTpr_Objecticon, false);

         AddObjectProperty("ObjectModule", gxTpr_Objectmodule, false);
         return;
      }

      [  SoapElement( ElementName = "Key" )]
      [  XmlElement( ElementName = "Key"   )]
      public string gxTpr_Key
      {
         get {
            return gxTv_SdtDomainsDataset_Item_Key ;
         }

         set {
            gxTv_SdtDomainsDataset_Item_Key = value;
            SetDirty("Key");
         }

      }

      [  SoapElement( ElementName = "Name" )]
      [  XmlElement( ElementName = "Name"   )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtDomainsDataset_Item_Name ;
         }

         set {
            gxTv_SdtDomainsDataset_Item_Name = value;
            SetDirty("Name");
         }

      }

      [  SoapElement( ElementName = "Desc" )]
      [  XmlElement( ElementName = "Desc"   )]
      public string gxTpr_Desc
      {
         get {
            return gxTv_SdtDomainsDataset_Item_Desc ;
         }

         set {
            gxTv_SdtDomainsDataset_Item_Desc = value;
            SetDirty("Desc");
         }

      }

      [  SoapElement( ElementName = "Type" )]
      [  XmlElement( ElementName = "Type"   )]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtDomainsDataset_Item_Type ;
         }

         set {
            gxTv_SdtDomainsDataset_Item_Type = value;
            SetDirty("Type");
         }

      }

      /// <summary>
      /// The XML and JSON name is "KB", but the dirty flag is recorded as "Kb"; code that checks
      /// dirty members must use the latter.
      /// </summary>
      [  SoapElement( ElementName = "KB" )]
      [  XmlElement( ElementName = "KB"   )]
      public string gxTpr_Kb
      {
         get {
            return gxTv_SdtDomainsDataset_Item_Kb ;
         }

         set {
            gxTv_SdtDomainsDataset_Item_Kb = value;
            SetDirty("Kb");
         }

      }

      /// <summary>
      /// The serialized name is "KBVersion", while SetDirty records "Kbversion".
      /// </summary>
      [  SoapElement( ElementName = "KBVersion" )]
      [  XmlElement( ElementName = "KBVersion"   )]
      public string gxTpr_Kbversion
      {
         get {
            return gxTv_SdtDomainsDataset_Item_Kbversion ;
         }

         set {
            gxTv_SdtDomainsDataset_Item_Kbversion = value;
            SetDirty("Kbversion");
         }

      }

      /// <summary>
      /// Plain int member; the REST wrapper exposes it as a string of at most nine digits.
      /// </summary>
      [  SoapElement( ElementName = "VersionId" )]
      [  XmlElement( ElementName = "VersionId"   )]
      public int gxTpr_Versionid
      {
         get {
            return gxTv_SdtDomainsDataset_Item_Versionid ;
         }

         set {
            gxTv_SdtDomainsDataset_Item_Versionid = value;
            SetDirty("Versionid");
         }

      }

      [  SoapElement( ElementName = "ObjectTypeName" )]
      [  XmlElement( ElementName = "ObjectTypeName"   )]
      public string gxTpr_Objecttypename
      {
         get {
            return gxTv_SdtDomainsDataset_Item_Objecttypename ;
         }

         set {
            gxTv_SdtDomainsDataset_Item_Objecttypename = value;
            SetDirty("Objecttypename");
         }

      }

      [  SoapElement( ElementName = "ObjectId" )]
      [  XmlElement( ElementName = "ObjectId"   )]
      public int gxTpr_Objectid
      {
         get {
            return gxTv_SdtDomainsDataset_Item_Objectid ;
         }

         set {
            gxTv_SdtDomainsDataset_Item_Objectid = value;
            SetDirty("Objectid");
         }

      }

      [  SoapElement( ElementName = "ObjectIcon" )]
      [  XmlElement( ElementName = "ObjectIcon"   )]
      public string gxTpr_Objecticon
      {
         get {
            return gxTv_SdtDomainsDataset_Item_Objecticon ;
         }

         set {
            gxTv_SdtDomainsDataset_Item_Objecticon = value;
            SetDirty("Objecticon");
         }

      }

      [  SoapElement( ElementName = "ObjectModule" )]
      [  XmlElement( ElementName = "ObjectModule"   )]
      public string gxTpr_Objectmodule
      {
         get {
            return gxTv_SdtDomainsDataset_Item_Objectmodule ;
         }

         set {
            gxTv_SdtDomainsDataset_Item_Objectmodule = value;
            SetDirty("Objectmodule");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      /// <summary>
      /// Restores every string member to "", but leaves VersionId and ObjectId as they are.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDomainsDataset_Item_Key = "";
         gxTv_SdtDomainsDataset_Item_Name = "";
         gxTv_SdtDomainsDataset_Item_Desc = "";
         gxTv_SdtDomainsDataset_Item_Type = "";
         gxTv_SdtDomainsDataset_Item_Kb = "";
         gxTv_SdtDomainsDataset_Item_Kbversion = "";
         gxTv_SdtDomainsDataset_Item_Objecttypename = "";
         gxTv_SdtDomainsDataset_Item_Objecticon = "";
         gxTv_SdtDomainsDataset_Item_Objectmodule = "";
         return  ;
      }

      protected string gxTv_SdtDomainsDataset_Item_Key ;
      protected string gxTv_SdtDomainsDataset_Item_Name ;
      protected string gxTv_SdtDomainsDataset_Item_Desc ;
      protected string gxTv_SdtDomainsDataset_Item_Type ;
      protected string gxTv_SdtDomainsDataset_Item_Kb ;
      protected string gxTv_SdtDomainsDataset_Item_Kbversion ;
      protected int gxTv_SdtDomainsDataset_Item_Versionid ;
      protected string gxTv_SdtDomainsDataset_Item_Objecttypename ;
      protected int gxTv_SdtDomainsDataset_Item_Objectid ;
      protected string gxTv_SdtDomainsDataset_Item_Objecticon ;
      protected string gxTv_SdtDomainsDataset_Item_Objectmodule ;
   }

   /// <summary>
   /// Data-contract view of SdtDomainsDataset. IRequiresSessionState is the ASP.NET marker asking
   /// for read and write session access when the type is used by a handler.
   /// </summary>
   [DataContract(Name = @"DomainsDataset", Namespace = "Jalnora.NormeTra")]
   [GxUnWrappedJson()]
   public class SdtDomainsDataset_RESTInterface : GxGenericCollectionItem<SdtDomainsDataset>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDomainsDataset_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Wraps the given instance through the base class, so property writes here change that SDT.
      /// </summary>
      public SdtDomainsDataset_RESTInterface( SdtDomainsDataset psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Sent as text. Str formats the long to a 10-character field with no decimals and LTrim
      /// removes the left padding, so an Id of 42 is emitted as "42".
      /// </summary>
      [DataMember( Name = "Id" , Order = 0 )]

      public string gxTpr_Id
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Id), 10, 0));
         }

         // Parses with "." as the decimal separator; the cast to long drops any fraction, so
         // "12.9" stores 12.
         set {
            sdt.gxTpr_Id = (long)(NumberUtil.Val( value, "."));
         }

      }

      /// <summary>
      /// Unlike Id, Total is emitted as a number and assigned straight through.
      /// </summary>
      [DataMember( Name = "Total" , Order = 1 )]

      public short gxTpr_Total
      {
         get {
            return sdt.gxTpr_Total ;
         }

         set {
            sdt.gxTpr_Total = (short)(value);
         }

      }

      /// <summary>
      /// The getter returns null for a null or empty list, and EmitDefaultValue=false then leaves
      /// Items out of the JSON entirely.
      /// </summary>
      [DataMember( Name = "Items" , Order = 2 , EmitDefaultValue=false )]
      public GxGenericCollection<SdtDomainsDataset_Item_RESTInterface> gxTpr_Items
      {
         get {
            // Builds a new wrapper collection over the current items on each read.
            if (sdt.ShouldSerializegxTpr_Items_GxSimpleCollection_Json())
               return new GxGenericCollection<SdtDomainsDataset_Item_RESTInterface>(sdt.gxTpr_Items);
            else
               return null;
         }

         // Copies incoming entries into the SDT's list; reading gxTpr_Items first creates that
         // list if it does not exist yet.
         set {
            value.LoadCollection(sdt.gxTpr_Items);
         }

      }


      /// <summary>
      /// Typed access to the inherited Sdt slot; every property above reads and writes through it.
      /// </summary>
      public SdtDomainsDataset sdt
      {
         get {
            return (SdtDomainsDataset)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// The data-contract serializer does not run constructors, so without this step sdt would
      /// still be null when the first member setter runs. The new SDT comes from the parameterless
      /// constructor and so carries no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDomainsDataset();
         }
      }


   }

   /// <summary>
   /// Data-contract view of one dataset item. Unlike the top-level wrappers it has no
   /// GxUnWrappedJson attribute.
   /// </summary>
   [DataContract(Name = @"DomainsDataset.Item", Namespace = "Jalnora.NormeTra")]
   public class SdtDomainsDataset_Item_RESTInterface : GxGenericCollectionItem<SdtDomainsDataset_Item>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDomainsDataset_Item_RESTInterface( ) : base()
      {
      }

      public SdtDomainsDataset_Item_RESTInterface( SdtDomainsDataset_Item psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Every string member here is right-trimmed on read and stored unchanged on write, so "abc
      /// " is sent as "abc" while an incoming trailing space is kept.
      /// </summary>
      [DataMember( Name = "Key" , Order = 0 )]

      public string gxTpr_Key
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Key);
         }

         set {
            sdt.gxTpr_Key = (string)(value);
         }

      }

      [DataMember( Name = "Name" , Order = 1 )]

      public string gxTpr_Name
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Name);
         }

         set {
            sdt.gxTpr_Name = (string)(value);
         }

      }

      [DataMember( Name = "Desc" , Order = 2 )]

      public string gxTpr_Desc
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Desc);
         }

         set {
            sdt.gxTpr_Desc = (string)(value);
         }

      }

      [DataMember( Name = "Type" , Order = 3 )]

      public string gxTpr_Type
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Type);
         }

         set {
            sdt.gxTpr_Type = (string)(value);
         }

      }

      [DataMember( Name = "KB" , Order = 4 )]

      public string gxTpr_Kb
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Kb);
         }

         set {
            sdt.gxTpr_Kb = (string)(value);
         }

      }

      [DataMember( Name = "KBVersion" , Order = 5 )]

      public string gxTpr_Kbversion
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Kbversion);
         }

         set {
            sdt.gxTpr_Kbversion = (string)(value);
         }

      }

      /// <summary>
      /// Formatted to a 9-character field and left-trimmed, for example 7 gives "7"; the setter
      /// parses with "." and truncates to int.
      /// </summary>
      [DataMember( Name = "VersionId" , Order = 6 )]

      public string gxTpr_Versionid
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Versionid), 9, 0));
         }

         set {
            sdt.gxTpr_Versionid = (int)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "ObjectTypeName" , Order = 7 )]

      public string gxTpr_Objecttypename
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Objecttypename);
         }

         set {
            sdt.gxTpr_Objecttypename = (string)(value);
         }

      }

      /// <summary>
      /// Same conversion as VersionId: 9-character formatting on read, parse and truncate on write.
      /// </summary>
      [DataMember( Name = "ObjectId" , Order = 8 )]

      public string gxTpr_Objectid
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Objectid), 9, 0));
         }

         set {
            sdt.gxTpr_Objectid = (int)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "ObjectIcon" , Order = 9 )]

      public string gxTpr_Objecticon
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Objecticon);
         }

         set {
            sdt.gxTpr_Objecticon = (string)(value);
         }

      }

      [DataMember( Name = "ObjectModule" , Order = 10 )]

      public string gxTpr_Objectmodule
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Objectmodule);
         }

         set {
            sdt.gxTpr_Objectmodule = (string)(value);
         }

      }


      public SdtDomainsDataset_Item sdt
      {
         get {
            return (SdtDomainsDataset_Item)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Supplies an empty item before deserialization assigns members, for the same reason as in
      /// the dataset wrapper.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDomainsDataset_Item();
         }
      }


   }

   /// <summary>
   /// Data-contract view of SdtDefaultsSDT with lowercase member names in Order 0 to 10. Every
   /// member is a string that is right-trimmed on read and assigned unchanged on write.
   /// </summary>
   [DataContract(Name = @"DefaultsSDT", Namespace = "Jalnora.NormeTra")]
   [GxUnWrappedJson()]
   public class SdtDefaultsSDT_RESTInterface : GxGenericCollectionItem<SdtDefaultsSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDefaultsSDT_RESTInterface( ) : base()
      {
      }

      public SdtDefaultsSDT_RESTInterface( SdtDefaultsSDT psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "url" , Order = 0 )]

      public string gxTpr_Url
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Url);
         }

         set {
            sdt.gxTpr_Url = (string)(value);
         }

      }

      [DataMember( Name = "serverurl" , Order = 1 )]

      public string gxTpr_Serverurl
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Serverurl);
         }

         set {
            sdt.gxTpr_Serverurl = (string)(value);
         }

      }

      [DataMember( Name = "folder" , Order = 2 )]

      public string gxTpr_Folder
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Folder);
         }

         set {
            sdt.gxTpr_Folder = (string)(value);
         }

      }

      [DataMember( Name = "credentials" , Order = 3 )]

      public string gxTpr_Credentials
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Credentials);
         }

         set {
            sdt.gxTpr_Credentials = (string)(value);
         }

      }

      [DataMember( Name = "genexus" , Order = 4 )]

      public string gxTpr_Genexus
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Genexus);
         }

         set {
            sdt.gxTpr_Genexus = (string)(value);
         }

      }

      [DataMember( Name = "msbuild" , Order = 5 )]

      public string gxTpr_Msbuild
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Msbuild);
         }

         set {
            sdt.gxTpr_Msbuild = (string)(value);
         }

      }

      [DataMember( Name = "sqlserver" , Order = 6 )]

      public string gxTpr_Sqlserver
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Sqlserver);
         }

         set {
            sdt.gxTpr_Sqlserver = (string)(value);
         }

      }

      [DataMember( Name = "sqlservercredentials" , Order = 7 )]

      public string gxTpr_Sqlservercredentials
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Sqlservercredentials);
         }

         set {
            sdt.gxTpr_Sqlservercredentials = (string)(value);
         }

      }

      [DataMember( Name = "forcerebuild" , Order = 8 )]

      public string gxTpr_Forcerebuild
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Forcerebuild);
         }

         set {
            sdt.gxTpr_Forcerebuild = (string)(value);
         }

      }

      [DataMember( Name = "runtests" , Order = 9 )]

      public string gxTpr_Runtests
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Runtests);
         }

         set {
            sdt.gxTpr_Runtests = (string)(value);
         }

      }

      [DataMember( Name = "deploytocloud" , Order = 10 )]

      public string gxTpr_Deploytocloud
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Deploytocloud);
         }

         set {
            sdt.gxTpr_Deploytocloud = (string)(value);
         }

      }


      /// <summary>
      /// Typed access to the inherited Sdt slot, cast to SdtDefaultsSDT.
      /// </summary>
      public SdtDefaultsSDT sdt
      {
         get {
            return (SdtDefaultsSDT)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Creates an empty SdtDefaultsSDT so the setters above have a target during deserialization.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDefaultsSDT();
         }
      }


   }

   /// <summary>
   /// Data-contract view of SdtDocumentInfo, using the same lowercase user and lastModification
   /// names as the XML form.
   /// </summary>
   [DataContract(Name = @"DocumentInfo", Namespace = "Jalnora.NormeTra")]
   [GxUnWrappedJson()]
   public class SdtDocumentInfo_RESTInterface : GxGenericCollectionItem<SdtDocumentInfo>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDocumentInfo_RESTInterface( ) : base()
      {
      }

      public SdtDocumentInfo_RESTInterface( SdtDocumentInfo psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Passed through as a JSON boolean rather than converted to text.
      /// </summary>
      [DataMember( Name = "IsEmpty" , Order = 0 )]

      public bool gxTpr_Isempty
      {
         get {
            return sdt.gxTpr_Isempty ;
         }

         set {
            sdt.gxTpr_Isempty = value;
         }

      }

      [DataMember( Name = "user" , Order = 1 )]

      public string gxTpr_User
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_User);
         }

         set {
            sdt.gxTpr_User = (string)(value);
         }

      }

      /// <summary>
      /// Kept as a string, so no date parsing or formatting happens here beyond the right trim.
      /// </summary>
      [DataMember( Name = "lastModification" , Order = 2 )]

      public string gxTpr_Lastmodification
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Lastmodification);
         }

         set {
            sdt.gxTpr_Lastmodification = (string)(value);
         }

      }

      [DataMember( Name = "Text" , Order = 3 )]

      public string gxTpr_Text
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Text);
         }

         set {
            sdt.gxTpr_Text = (string)(value);
         }

      }


      public SdtDocumentInfo sdt
      {
         get {
            return (SdtDocumentInfo)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Creates an empty SdtDocumentInfo before members are assigned, because the serializer skips
      /// constructors.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDocumentInfo();
         }
      }


   }

   /// <summary>
   /// Holds an empty flag, a user, a last-modification value and a text body, with XML type name
   /// DocumentInfo.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="DocumentInfo")]
   [XmlType(TypeName="DocumentInfo" , Namespace="Jalnora.NormeTra" )]
   [Serializable]
   public class SdtDocumentInfo : GxUserType
   {
      /// <summary>
      /// Sets the three strings to ""; the flag keeps the bool default of false.
      /// </summary>
      public SdtDocumentInfo( )
      {
         gxTv_SdtDocumentInfo_User = "";
         gxTv_SdtDocumentInfo_Lastmodification = "";
         gxTv_SdtDocumentInfo_Text = "";
      }

      public SdtDocumentInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Writes IsEmpty, user, lastModification and Text in that order, matching the REST member
      /// order.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("IsEmpty", gxTpr_Isempty, false);

         AddObjectProperty("user", gxTpr_User, false);

         AddObjectProperty("lastModification", gxTpr_Lastmodification, false);

         AddObjectProperty("Text", gxTpr_Text, false);
         return;
      }

      [  XmlElement( ElementName = "IsEmpty"   )]
      [  SoapElement( ElementName = "IsEmpty" )]
      public bool gxTpr_Isempty
      {
         get {
            return gxTv_SdtDocumentInfo_Isempty ;
         }

         set {
            gxTv_SdtDocumentInfo_Isempty = value;
            SetDirty("Isempty");
         }

      }

      /// <summary>
      /// The element name is lowercase "user", while the dirty flag is recorded as "User".
      /// </summary>
      [  XmlElement( ElementName = "user"   )]
      [  SoapElement( ElementName = "user" )]
      public string gxTpr_User
      {
         get {
            return gxTv_SdtDocumentInfo_User ;
         }

         set {
            gxTv_SdtDocumentInfo_User = value;
            SetDirty("User");
         }

      }

      /// <summary>
      /// SetDirty records "Lastmodification", which does not match the lowercase-initial element
      /// name.
      /// </summary>
      [  XmlElement( ElementName = "lastModification"   )]
      [  SoapElement( ElementName = "lastModification" )]
      public string gxTpr_Lastmodification
      {
         get {
            return gxTv_SdtDocumentInfo_Lastmodification ;
         }

         set {
            gxTv_SdtDocumentInfo_Lastmodification = value;
            SetDirty("Lastmodification");
         }

      }

      [  XmlElement( ElementName = "Text"   )]
      [  SoapElement( ElementName = "Text" )]
      public string gxTpr_Text
      {
         get {
            return gxTv_SdtDocumentInfo_Text ;
         }

         set {
            gxTv_SdtDocumentInfo_Text = value;
            SetDirty("Text");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      /// <summary>
      /// Resets the strings to "" but leaves the IsEmpty flag unchanged.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDocumentInfo_User = "";
         gxTv_SdtDocumentInfo_Lastmodification = "";
         gxTv_SdtDocumentInfo_Text = "";
         return  ;
      }

      protected bool gxTv_SdtDocumentInfo_Isempty ;
      protected string gxTv_SdtDocumentInfo_User ;
      protected string gxTv_SdtDocumentInfo_Lastmodification ;
      protected string gxTv_SdtDocumentInfo_Text ;
   }

}
