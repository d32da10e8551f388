/*
 * Holds one dataset entry as nine values, seven strings and two integers, and exposes it in two
 * ways. SdtKBObjectDataset_Item is the GxUserType that stores the values, serialises them through
 * XML/SOAP attributes and through ToJSON, and passes each assignment to SetDirty.
 * SdtKBObjectDataset_Item_RESTInterface wraps one instance for data-contract serialisation, and
 * every REST property reads and writes through that instance, so both views share one set of
 * fields. On the REST side strings are right-trimmed, and the two integers travel as text that is
 * parsed back on write.
 */
namespace Jalnora.NormeTra
{
   using System;
   using System.Collections;
   using System.Runtime.Serialization;
   using System.ServiceModel;
   using System.Web.SessionState;
   using System.Xml.Serialization;
   using GeneXus.Application;
   using GeneXus.Utils;

   [Serializable]
   [XmlType(TypeName = "KBObjectDataset.Item", Namespace = "Jalnora.NormeTra")]
   [XmlSerializerFormat]
   [XmlRoot(ElementName = "KBObjectDataset.Item")]
   public class SdtKBObjectDataset_Item : GxUserType
   {
      /// <summary>
      /// Shared by every instance and created on the first JsonMap call. Nothing in this class adds
      /// entries to it, so lookups find no mapping.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtKBObjectDataset_Item_Key;
      protected string gxTv_SdtKBObjectDataset_Item_Name;
      protected string gxTv_SdtKBObjectDataset_Item_Desc;
      protected string gxTv_SdtKBObjectDataset_Item_Kb;
      protected string gxTv_SdtKBObjectDataset_Item_Kbversion;
      protected int gxTv_SdtKBObjectDataset_Item_Versionid;
      protected string gxTv_SdtKBObjectDataset_Item_Objecttypename;
      protected int gxTv_SdtKBObjectDataset_Item_Objectid;
      protected string gxTv_SdtKBObjectDataset_Item_Objecticon;

      /// <summary>
      /// Leaves context unset. The seven string fields start as empty strings rather than null,
      /// while VersionId and ObjectId keep the int default of 0.
      /// </summary>
      public SdtKBObjectDataset_Item( )
      {
         gxTv_SdtKBObjectDataset_Item_Key = "";
         gxTv_SdtKBObjectDataset_Item_Name = "";
         gxTv_SdtKBObjectDataset_Item_Desc = "";
         gxTv_SdtKBObjectDataset_Item_Kb = "";
         gxTv_SdtKBObjectDataset_Item_Kbversion = "";
         gxTv_SdtKBObjectDataset_Item_Objecttypename = "";
         gxTv_SdtKBObjectDataset_Item_Objecticon = "";
      }

      /// <summary>
      /// Stores the context before initialize() runs, so the object is bound to it from the start.
      /// initialize() then gives the same empty-string state as the parameterless constructor.
      /// </summary>
      public SdtKBObjectDataset_Item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Translates a JSON property name through the static mapper. The Hashtable lookup yields
      /// null for any name that has no entry.
      /// </summary>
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
         // The parameterless form forwards with includeState set to true.
         ToJSON( true) ;
      }

      /// <summary>
      /// Writes the nine properties in a fixed order under JSON names whose casing differs from the
      /// C# names, so gxTpr_Kb becomes "KB" and gxTpr_Kbversion becomes "KBVersion". Values are
      /// read through the getters, which never call SetDirty.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Key", gxTpr_Key, false);
         AddObjectProperty("Name", gxTpr_Name, false);
         AddObjectProperty("Desc", gxTpr_Desc, false);
         AddObjectProperty("KB", gxTpr_Kb, false);
         AddObjectProperty("KBVersion", gxTpr_Kbversion, false);
         AddObjectProperty("VersionId", gxTpr_Versionid, false);
         AddObjectProperty("ObjectTypeName", gxTpr_Objecttypename, false);
         AddObjectProperty("ObjectId", gxTpr_Objectid, false);
         AddObjectProperty("ObjectIcon", gxTpr_Objecticon, false);
      }

      [XmlElement(ElementName = "Key")]
      [SoapElement(ElementName = "Key")]
      public string gxTpr_Key
      {
         get {
            return gxTv_SdtKBObjectDataset_Item_Key ;
         }
         set {
            gxTv_SdtKBObjectDataset_Item_Key = value;
            // Each setter stores the value first and then reports the change to SetDirty. The name
            // it passes follows the C# casing, for example "Kb" or "Versionid", rather than the
            // XML/JSON element name.
            SetDirty("Key");
         }
      }

      [XmlElement(ElementName = "Name")]
      [SoapElement(ElementName = "Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtKBObjectDataset_Item_Name ;
         }
         set {
            gxTv_SdtKBObjectDataset_Item_Name = value;
            SetDirty("Name");
         }
      }

      [XmlElement(ElementName = "Desc")]
      [SoapElement(ElementName = "Desc")]
      public string gxTpr_Desc
      {
         get {
            return gxTv_SdtKBObjectDataset_Item_Desc ;
         }
         set {
            gxTv_SdtKBObjectDataset_Item_Desc = value;
            SetDirty("Desc");
         }
      }

      [XmlElement(ElementName = "KB")]
      [SoapElement(ElementName = "KB")]
      public string gxTpr_Kb
      {
         get {
            return gxTv_SdtKBObjectDataset_Item_Kb ;
         }
         set {
            gxTv_SdtKBObjectDataset_Item_Kb = value;
            SetDirty("Kb");
         }
      }

      [XmlElement(ElementName = "KBVersion")]
      [SoapElement(ElementName = "KBVersion")]
      public string gxTpr_Kbversion
      {
         get {
            return gxTv_SdtKBObjectDataset_Item_Kbversion ;
         }
         set {
            gxTv_SdtKBObjectDataset_Item_Kbversion = value;
            SetDirty("Kbversion");
         }
      }

      /// <summary>
      /// Stored here as an int; the REST wrapper exposes it as a string.
      /// </summary>
      [XmlElement(ElementName = "VersionId")]
      [SoapElement(ElementName = "VersionId")]
      public int gxTpr_Versionid
      {
         get {
            return gxTv_SdtKBObjectDataset_Item_Versionid ;
         }
         set {
            gxTv_SdtKBObjectDataset_Item_Versionid = value;
            SetDirty("Versionid");
         }
      }

      [XmlElement(ElementName = "ObjectTypeName")]
      [SoapElement(ElementName = "ObjectTypeName")]
      public string gxTpr_Objecttypename
      {
         get {
            return gxTv_SdtKBObjectDataset_Item_Objecttypename ;
         }
         set {
            gxTv_SdtKBObjectDataset_Item_Objecttypename = value;
            SetDirty("Objecttypename");
         }
      }

      [XmlElement(ElementName = "ObjectId")]
      [SoapElement(ElementName = "ObjectId")]
      public int gxTpr_Objectid
      {
         get {
            return gxTv_SdtKBObjectDataset_Item_Objectid ;
         }
         set {
            gxTv_SdtKBObjectDataset_Item_Objectid = value;
            SetDirty("Objectid");
         }
      }

      [XmlElement(ElementName = "ObjectIcon")]
      [SoapElement(ElementName = "ObjectIcon")]
      public string gxTpr_Objecticon
      {
         get {
            return gxTv_SdtKBObjectDataset_Item_Objecticon ;
         }
         set {
            gxTv_SdtKBObjectDataset_Item_Objecticon = value;
            SetDirty("Objecticon");
         }
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      /// <summary>
      /// Resets only the seven strings to empty. VersionId and ObjectId are left as they are, so
      /// calling this on a used instance keeps their values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtKBObjectDataset_Item_Key = "";
         gxTv_SdtKBObjectDataset_Item_Name = "";
         gxTv_SdtKBObjectDataset_Item_Desc = "";
         gxTv_SdtKBObjectDataset_Item_Kb = "";
         gxTv_SdtKBObjectDataset_Item_Kbversion = "";
         gxTv_SdtKBObjectDataset_Item_Objecttypename = "";
         gxTv_SdtKBObjectDataset_Item_Objecticon = "";
      }
   }

   /// <summary>
   /// Data-contract facade over SdtKBObjectDataset_Item. Its DataMember Order values 0 to 8 give
   /// the same element order as ToJSON.
   /// </summary>
   [DataContract(Name = "KBObjectDataset.Item", Namespace = "Jalnora.NormeTra")]
   public class SdtKBObjectDataset_Item_RESTInterface : GxGenericCollectionItem<SdtKBObjectDataset_Item>, IRequiresSessionState
   {
      public SdtKBObjectDataset_Item_RESTInterface( )
      {
      }

      public SdtKBObjectDataset_Item_RESTInterface( SdtKBObjectDataset_Item psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// String getters return the stored text with trailing spaces removed by RTrim. Setters pass
      /// the value through unchanged, so the wrapped setter still calls SetDirty.
      /// </summary>
      [DataMember(Name = "Key", Order = 0)]
      public string gxTpr_Key
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Key) ;
         }
         set {
            sdt.gxTpr_Key = value;
         }
      }

      [DataMember(Name = "Name", Order = 1)]
      public string gxTpr_Name
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Name) ;
         }
         set {
            sdt.gxTpr_Name = value;
         }
      }

      [DataMember(Name = "Desc", Order = 2)]
      public string gxTpr_Desc
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Desc) ;
         }
         set {
            sdt.gxTpr_Desc = value;
         }
      }

      [DataMember(Name = "KB", Order = 3)]
      public string gxTpr_Kb
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Kb) ;
         }
         set {
            sdt.gxTpr_Kb = value;
         }
      }

      [DataMember(Name = "KBVersion", Order = 4)]
      public string gxTpr_Kbversion
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Kbversion) ;
         }
         set {
            sdt.gxTpr_Kbversion = value;
         }
      }

      [DataMember(Name = "VersionId", Order = 5)]
      public string gxTpr_Versionid
      {
         get {
            // StringUtil.Str formats the integer as a nine-character field with no decimals, and
            // LTrim then drops the leading padding. For example, 42 is sent as "42" and 0 as "0".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Versionid), 9, 0)) ;
         }
         set {
            // NumberUtil.Val parses the text with "." as the decimal separator, and the int cast
            // drops any fraction, so "12.7" stores 12.
            sdt.gxTpr_Versionid = (int)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember(Name = "ObjectTypeName", Order = 6)]
      public string gxTpr_Objecttypename
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Objecttypename) ;
         }
         set {
            sdt.gxTpr_Objecttypename = value;
         }
      }

      [DataMember(Name = "ObjectId", Order = 7)]
      public string gxTpr_Objectid
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Objectid), 9, 0)) ;
         }
         set {
            sdt.gxTpr_Objectid = (int)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember(Name = "ObjectIcon", Order = 8)]
      public string gxTpr_Objecticon
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Objecticon) ;
         }
         set {
            sdt.gxTpr_Objecticon = value;
         }
      }

      /// <summary>
      /// Typed view of the base Sdt reference. The cast expects the base to hold an
      /// SdtKBObjectDataset_Item, which the psdt constructor and checkSdt supply.
      /// </summary>
      public SdtKBObjectDataset_Item sdt
      {
         get {
            return (SdtKBObjectDataset_Item)Sdt ;
         }
         set {
            Sdt = value ;
         }
      }

      /// <summary>
      /// Runs before data-contract deserialisation fills the members. The serializer does not run
      /// constructors, so without this the first DataMember setter would dereference a null sdt.
      /// The fresh instance has empty strings and zero integers.
      /// </summary>
      [OnDeserializing]
      private void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtKBObjectDataset_Item() ;
         }
      }
   }
}
