/*
 * Holds the alert fields of an iOS push notification in the JPush namespace and serializes them to
 * JSON, XML/SOAP or a REST data contract. SdtIOSAlertKeys keeps each value in a protected field.
 * Its property setters report changes through SetDirty, and ToJSON writes the fields under
 * hyphenated keys such as "title-loc-key". The two string-list fields start as null and become
 * empty lists the first time one of their getters is read. SdtIOSAlertKeys_RESTInterface wraps one
 * instance, trims trailing spaces from its strings and returns a list only when the list holds at
 * least one item.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace GeneXus.PushProvider.jpush
{
   /// <summary>
   /// String fields start as empty strings and the two list fields start as null. Each list has an
   /// _N flag beside it: initialize and the SetNull methods set it to true, and the setters and the
   /// code-facing getters set it to false.
   /// </summary>
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   [XmlRoot(ElementName="IOSAlertKeys")]
   [XmlType(TypeName="IOSAlertKeys" , Namespace="JPush" )]
   public class SdtIOSAlertKeys : GxUserType
   {
      /// <summary>
      /// Does not call initialize, so the list fields stay null and both _N flags keep their
      /// default value of false.
      /// </summary>
      public SdtIOSAlertKeys( )
      {
         gxTv_SdtIOSAlertKeys_Title = "";
         gxTv_SdtIOSAlertKeys_Body = "";
         gxTv_SdtIOSAlertKeys_Subtitle = "";
         gxTv_SdtIOSAlertKeys_Titlelockey = "";
         gxTv_SdtIOSAlertKeys_Actionlockey = "";
         gxTv_SdtIOSAlertKeys_Lokkey = "";
         gxTv_SdtIOSAlertKeys_Launchimage = "";
         gxTv_SdtIOSAlertKeys_Threadid = "";
      }

      /// <summary>
      /// Stores the context and then calls initialize. Unlike the parameterless constructor, this
      /// path also sets both _N flags to true.
      /// </summary>
      public SdtIOSAlertKeys( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Translates a JSON key into a property name; for example "title-loc-key" gives
      /// "Titlelockey". The table is static, is filled on the first call and is shared by all
      /// instances. A key that is not in the table returns null, because the Hashtable indexer
      /// yields null for a missing key.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
            mapper["title"] = "Title";
            mapper["body"] = "Body";
            mapper["title-loc-key"] = "Titlelockey";
            mapper["title-loc-args"] = "Titlelocargs";
            mapper["action-loc-key"] = "Actionlockey";
            mapper["loc-key"] = "Lokkey";
            mapper["loc-args"] = "Locargs";
            mapper["launch-image"] = "Launchimage";
         }
         return (string)mapper[value];
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// Writes the properties in a fixed order. Every string is written even when it is empty, but
      /// each list is written only when its field is non-null. Because the list getters create an
      /// empty list on first read, just reading gxTpr_Titlelocargs makes the next call emit
      /// "title-loc-args" as an empty list.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("title", gxTpr_Title, false);
         AddObjectProperty("body", gxTpr_Body, false);
         AddObjectProperty("Subtitle", gxTpr_Subtitle, false);
         AddObjectProperty("title-loc-key", gxTpr_Titlelockey, false);

         if ( gxTv_SdtIOSAlertKeys_Titlelocargs != null)
         {
            AddObjectProperty("title-loc-args", gxTv_SdtIOSAlertKeys_Titlelocargs, false);
         }
         AddObjectProperty("action-loc-key", gxTpr_Actionlockey, false);
         AddObjectProperty("loc-key", gxTpr_Lokkey, false);

         if ( gxTv_SdtIOSAlertKeys_Locargs != null)
         {
            AddObjectProperty("loc-args", gxTv_SdtIOSAlertKeys_Locargs, false);
         }
         AddObjectProperty("launch-image", gxTpr_Launchimage, false);
         AddObjectProperty("ThreadId", gxTpr_Threadid, false);
         return  ;
      }

      /// <summary>
      /// Every string property follows this pattern: the getter returns the field as is, and the
      /// setter stores the value and passes the property name to SetDirty.
      /// </summary>
      [SoapElement(ElementName="Title")]
      [XmlElement(ElementName="Title")]
      public string gxTpr_Title
      {
         get {
            return gxTv_SdtIOSAlertKeys_Title ;
         }

         set {
            gxTv_SdtIOSAlertKeys_Title = value;
            SetDirty("Title");
         }

      }

      [SoapElement(ElementName="Body")]
      [XmlElement(ElementName="Body")]
      public string gxTpr_Body
      {
         get {
            return gxTv_SdtIOSAlertKeys_Body ;
         }

         set {
            gxTv_SdtIOSAlertKeys_Body = value;
            SetDirty("Body");
         }

      }

      [SoapElement(ElementName="Subtitle")]
      [XmlElement(ElementName="Subtitle")]
      public string gxTpr_Subtitle
      {
         get {
            return gxTv_SdtIOSAlertKeys_Subtitle ;
         }

         set {
            gxTv_SdtIOSAlertKeys_Subtitle = value;
            SetDirty("Subtitle");
         }

      }

      [SoapElement(ElementName="TitleLocKey")]
      [XmlElement(ElementName="TitleLocKey")]
      public string gxTpr_Titlelockey
      {
         get {
            return gxTv_SdtIOSAlertKeys_Titlelockey ;
         }

         set {
            gxTv_SdtIOSAlertKeys_Titlelockey = value;
            SetDirty("Titlelockey");
         }

      }

      /// <summary>
      /// XML and SOAP form of the title argument list, with each entry written as an "Item"
      /// element. Its getter creates an empty list when the field is null but does not change the
      /// _N flag. Its setter clears the flag but does not call SetDirty, unlike gxTpr_Titlelocargs.
      /// </summary>
      [XmlArray(ElementName="TitleLocArgs"), SoapElement(ElementName="TitleLocArgs"), XmlArrayItemAttribute(ElementName="Item"    , IsNullable=false)]
      public GxSimpleCollection<string> gxTpr_Titlelocargs_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtIOSAlertKeys_Titlelocargs == null )
            {
               gxTv_SdtIOSAlertKeys_Titlelocargs = new GxSimpleCollection<string>();
            }
            return gxTv_SdtIOSAlertKeys_Titlelocargs ;
         }

         set {
            gxTv_SdtIOSAlertKeys_Titlelocargs_N = false;
            gxTv_SdtIOSAlertKeys_Titlelocargs = value;
         }

      }

      /// <summary>
      /// Form used from code, hidden from XML and SOAP. Reading it creates an empty list if needed
      /// and clears the _N flag, so a read on its own makes the list count as present.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public GxSimpleCollection<string> gxTpr_Titlelocargs
      {
         get {
            if ( gxTv_SdtIOSAlertKeys_Titlelocargs == null )
            {
               gxTv_SdtIOSAlertKeys_Titlelocargs = new GxSimpleCollection<string>();
            }
            gxTv_SdtIOSAlertKeys_Titlelocargs_N = false;
            return gxTv_SdtIOSAlertKeys_Titlelocargs ;
         }
         set {
            gxTv_SdtIOSAlertKeys_Titlelocargs_N = false;
            gxTv_SdtIOSAlertKeys_Titlelocargs = value;
            SetDirty("Titlelocargs");
         }
      }

      /// <summary>
      /// Marks the list as explicitly null and drops it. ToJSON then omits "title-loc-args" until a
      /// getter or setter supplies a list again.
      /// </summary>
      public void gxTv_SdtIOSAlertKeys_Titlelocargs_SetNull()
      {
         gxTv_SdtIOSAlertKeys_Titlelocargs_N = true;
         gxTv_SdtIOSAlertKeys_Titlelocargs = null;
      }

      /// <summary>
      /// Tests the field rather than the _N flag, so it returns true on a fresh instance from
      /// either constructor until a getter or setter runs.
      /// </summary>
      public bool gxTv_SdtIOSAlertKeys_Titlelocargs_IsNull()
      {
         return (gxTv_SdtIOSAlertKeys_Titlelocargs==null) ;
      }

      /// <summary>
      /// Used by the REST wrapper. It is true only for a non-null list with at least one item, so
      /// an empty list is treated the same as null.
      /// </summary>
      public bool ShouldSerializegxTpr_Titlelocargs_GxSimpleCollection_Json()
      {
         return gxTv_SdtIOSAlertKeys_Titlelocargs!=null && gxTv_SdtIOSAlertKeys_Titlelocargs.Count>0 ;
      }

      [SoapElement(ElementName="ActionLocKey")]
      [XmlElement(ElementName="ActionLocKey")]
      public string gxTpr_Actionlockey
      {
         get {
            return gxTv_SdtIOSAlertKeys_Actionlockey ;
         }

         set {
            gxTv_SdtIOSAlertKeys_Actionlockey = value;
            SetDirty("Actionlockey");
         }

      }

      [SoapElement(ElementName="LokKey")]
      [XmlElement(ElementName="LokKey")]
      public string gxTpr_Lokkey
      {
         get {
            return gxTv_SdtIOSAlertKeys_Lokkey ;
         }

         set {
            gxTv_SdtIOSAlertKeys_Lokkey = value;
            SetDirty("Lokkey");
         }

      }

      /// <summary>
      /// XML and SOAP form of the localization argument list. It behaves like the title argument
      /// pair: it creates an empty list on read without touching the _N flag and does not call
      /// SetDirty on write.
      /// </summary>
      [SoapElement(ElementName="LocArgs"), XmlArrayItemAttribute(ElementName="Item"    , IsNullable=false), XmlArray(ElementName="LocArgs")]
      public GxSimpleCollection<string> gxTpr_Locargs_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtIOSAlertKeys_Locargs == null )
            {
               gxTv_SdtIOSAlertKeys_Locargs = new GxSimpleCollection<string>();
            }
            return gxTv_SdtIOSAlertKeys_Locargs ;
         }

         set {
            gxTv_SdtIOSAlertKeys_Locargs_N = false;
            gxTv_SdtIOSAlertKeys_Locargs = value;
         }

      }

      /// <summary>
      /// Code-facing form; reading it creates the list if needed and clears the _N flag, and
      /// writing it marks "Locargs" dirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<string> gxTpr_Locargs
      {
         get {
            if ( gxTv_SdtIOSAlertKeys_Locargs == null )
            {
               gxTv_SdtIOSAlertKeys_Locargs = new GxSimpleCollection<string>();
            }
            gxTv_SdtIOSAlertKeys_Locargs_N = false;
            return gxTv_SdtIOSAlertKeys_Locargs ;
         }
         set {
            gxTv_SdtIOSAlertKeys_Locargs_N = false;
            gxTv_SdtIOSAlertKeys_Locargs = value;
            SetDirty("Locargs");
         }
      }

      /// <summary>
      /// Drops the list and sets its _N flag, so ToJSON leaves "loc-args" out.
      /// </summary>
      public void gxTv_SdtIOSAlertKeys_Locargs_SetNull()
      {
         gxTv_SdtIOSAlertKeys_Locargs_N = true;
         gxTv_SdtIOSAlertKeys_Locargs = null;
      }

      /// <summary>
      /// Tests the field, not the _N flag.
      /// </summary>
      public bool gxTv_SdtIOSAlertKeys_Locargs_IsNull()
      {
         return (gxTv_SdtIOSAlertKeys_Locargs==null) ;
      }

      /// <summary>
      /// True only when the list exists and has items; an empty list counts as absent in REST
      /// output.
      /// </summary>
      public bool ShouldSerializegxTpr_Locargs_GxSimpleCollection_Json()
      {
         return gxTv_SdtIOSAlertKeys_Locargs!=null && gxTv_SdtIOSAlertKeys_Locargs.Count>0 ;
      }

      [SoapElement(ElementName="LaunchImage")]
      [XmlElement(ElementName="LaunchImage")]
      public string gxTpr_Launchimage
      {
         get {
            return gxTv_SdtIOSAlertKeys_Launchimage ;
         }

         set {
            gxTv_SdtIOSAlertKeys_Launchimage = value;
            SetDirty("Launchimage");
         }

      }

      [SoapElement(ElementName="ThreadId")]
      [XmlElement(ElementName="ThreadId")]
      public string gxTpr_Threadid
      {
         get {
            return gxTv_SdtIOSAlertKeys_Threadid ;
         }

         set {
            gxTv_SdtIOSAlertKeys_Threadid = value;
            SetDirty("Threadid");
         }

      }

      /// <summary>
      /// Always returns true, so the object is serialized even when every field is empty.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      /// <summary>
      /// Resets every string to empty and marks both lists as null through their _N flags. The list
      /// fields themselves are not cleared, so calling this on a used instance leaves any existing
      /// lists in place.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtIOSAlertKeys_Title = "";
         gxTv_SdtIOSAlertKeys_Body = "";
         gxTv_SdtIOSAlertKeys_Subtitle = "";
         gxTv_SdtIOSAlertKeys_Titlelockey = "";
         gxTv_SdtIOSAlertKeys_Titlelocargs_N = true;
         gxTv_SdtIOSAlertKeys_Actionlockey = "";
         gxTv_SdtIOSAlertKeys_Lokkey = "";
         gxTv_SdtIOSAlertKeys_Locargs_N = true;
         gxTv_SdtIOSAlertKeys_Launchimage = "";
         gxTv_SdtIOSAlertKeys_Threadid = "";
         return  ;
      }

      /// <summary>
      /// Shared by all instances and built lazily by JsonMap.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtIOSAlertKeys_Title;
      protected string gxTv_SdtIOSAlertKeys_Body;
      protected string gxTv_SdtIOSAlertKeys_Subtitle;
      protected string gxTv_SdtIOSAlertKeys_Titlelockey;
      protected GxSimpleCollection<string> gxTv_SdtIOSAlertKeys_Titlelocargs = null;
      protected bool gxTv_SdtIOSAlertKeys_Titlelocargs_N;
      protected string gxTv_SdtIOSAlertKeys_Actionlockey;
      protected string gxTv_SdtIOSAlertKeys_Lokkey;
      protected GxSimpleCollection<string> gxTv_SdtIOSAlertKeys_Locargs = null;
      protected bool gxTv_SdtIOSAlertKeys_Locargs_N;
      protected string gxTv_SdtIOSAlertKeys_Launchimage;
      protected string gxTv_SdtIOSAlertKeys_Threadid;
   }

   /// <summary>
   /// Data-contract view over one SdtIOSAlertKeys, reading and writing straight through to the
   /// wrapped instance. The DataMember names match the ToJSON keys, and Order fixes their sequence.
   /// </summary>
   [DataContract(Name="IOSAlertKeys", Namespace="JPush")]
   [GxUnWrappedJson()]
   public class SdtIOSAlertKeys_RESTInterface : GxGenericCollectionItem<SdtIOSAlertKeys>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtIOSAlertKeys_RESTInterface( ) : base()
      {
      }

      public SdtIOSAlertKeys_RESTInterface( SdtIOSAlertKeys psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Every string getter here removes trailing spaces; for example "Hi  " becomes "Hi". Every
      /// setter stores the incoming value unchanged.
      /// </summary>
      [DataMember(Name="title", Order=0)]
      public  string gxTpr_Title
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Title) ;
         }

         set {
            sdt.gxTpr_Title = (string)(value);
         }

      }

      [DataMember(Name="body", Order=1)]
      public  string gxTpr_Body
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Body) ;
         }

         set {
            sdt.gxTpr_Body = (string)(value);
         }

      }

      [DataMember(Name="Subtitle", Order=2)]
      public  string gxTpr_Subtitle
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Subtitle) ;
         }

         set {
            sdt.gxTpr_Subtitle = (string)(value);
         }

      }

      [DataMember(Name="title-loc-key", Order=3)]
      public  string gxTpr_Titlelockey
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Titlelockey) ;
         }

         set {
            sdt.gxTpr_Titlelockey = (string)(value);
         }

      }

      /// <summary>
      /// Returns null for a null or empty list, so EmitDefaultValue=false leaves "title-loc-args"
      /// out. The setter goes through gxTpr_Titlelocargs, which clears the _N flag and marks the
      /// field dirty.
      /// </summary>
      [DataMember(Name="title-loc-args", Order=4, EmitDefaultValue=false)]
      public  GxSimpleCollection<string> gxTpr_Titlelocargs
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Titlelocargs_GxSimpleCollection_Json() )
               return sdt.gxTpr_Titlelocargs ;
            else
               return null ;
         }

         set {
            sdt.gxTpr_Titlelocargs = value;
         }

      }

      [DataMember(Name="action-loc-key", Order=5)]
      public  string gxTpr_Actionlockey
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Actionlockey) ;
         }

         set {
            sdt.gxTpr_Actionlockey = (string)(value);
         }

      }

      [DataMember(Name="loc-key", Order=6)]
      public  string gxTpr_Lokkey
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Lokkey) ;
         }

         set {
            sdt.gxTpr_Lokkey = (string)(value);
         }

      }

      /// <summary>
      /// Same rule as the title arguments: an empty or missing list yields null and is left out,
      /// and writes go through the code-facing property.
      /// </summary>
      [DataMember(Name="loc-args", Order=7, EmitDefaultValue=false)]
      public  GxSimpleCollection<string> gxTpr_Locargs
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Locargs_GxSimpleCollection_Json() )
               return sdt.gxTpr_Locargs ;
            else
               return null ;
         }

         set {
            sdt.gxTpr_Locargs = value;
         }

      }

      [DataMember(Name="launch-image", Order=8)]
      public  string gxTpr_Launchimage
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Launchimage) ;
         }

         set {
            sdt.gxTpr_Launchimage = (string)(value);
         }

      }

      [DataMember(Name="ThreadId", Order=9)]
      public  string gxTpr_Threadid
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Threadid) ;
         }

         set {
            sdt.gxTpr_Threadid = (string)(value);
         }

      }

      /// <summary>
      /// Typed access to the base Sdt, cast to SdtIOSAlertKeys.
      /// </summary>
      public SdtIOSAlertKeys sdt
      {
         get {
            return (SdtIOSAlertKeys)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before members are filled during data-contract deserialization, which does not call
      /// constructors. This gives every setter above a wrapped instance to write to. The instance
      /// comes from the parameterless constructor, so its _N flags stay false.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtIOSAlertKeys() ;
         }
      }

   }

}
