/*
 * Holds the two tag lists of a JPush device update, tags to add and tags to remove, and serializes
 * them to JSON, XML/SOAP or a REST data contract under the JSON name "tags". Each list has an
 * XML/SOAP property and a code property. Both create an empty list on first read, but only the
 * code property's setter calls SetDirty. ShouldSerializeSdtJson reports whether either list has
 * items, and SdtJPushDeviceData uses it to decide whether to emit tags at all.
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
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   [XmlRoot(ElementName="JPushDeviceData.Tags")]
   [GxJsonName("tags")]
   [XmlType(TypeName="JPushDeviceData.Tags" , Namespace="JPush" )]
   public class SdtJPushDeviceData_Tags : GxUserType
   {
      /// <summary>
      /// Leaves both lists null and both _N flags false. The context constructor sets the flags to
      /// true through initialize.
      /// </summary>
      public SdtJPushDeviceData_Tags( )
      {
      }

      public SdtJPushDeviceData_Tags( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Translates "add" or "remove" into a property name using a static table filled on the first
      /// call. Any other key returns null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
            mapper["add"] = "Add";
            mapper["remove"] = "Remove";
         }
         return (string)mapper[value];
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// Each list is written only when its field is non-null, so a list created by a getter is
      /// written even when empty. With both fields null, the object writes no properties.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         if ( gxTv_SdtJPushDeviceData_Tags_Add != null)
         {
            AddObjectProperty("add", gxTv_SdtJPushDeviceData_Tags_Add, false);
         }

         if ( gxTv_SdtJPushDeviceData_Tags_Remove != null)
         {
            AddObjectProperty("remove", gxTv_SdtJPushDeviceData_Tags_Remove, false);
         }
         return  ;
      }

      /// <summary>
      /// XML and SOAP form, with each tag written as an "Item" element. Reading creates an empty
      /// list without changing the _N flag. Writing clears the flag but does not call SetDirty.
      /// </summary>
      [XmlArray(ElementName="Add"), SoapElement(ElementName="Add"), XmlArrayItemAttribute(ElementName="Item"    , IsNullable=false)]
      public GxSimpleCollection<string> gxTpr_Add_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtJPushDeviceData_Tags_Add == null )
            {
               gxTv_SdtJPushDeviceData_Tags_Add = new GxSimpleCollection<string>();
            }
            return gxTv_SdtJPushDeviceData_Tags_Add ;
         }

         set {
            gxTv_SdtJPushDeviceData_Tags_Add_N = false;
            gxTv_SdtJPushDeviceData_Tags_Add = value;
         }

      }

      /// <summary>
      /// Code-facing form. Reading creates the list if needed and clears the _N flag, and writing
      /// also marks "Add" dirty.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public GxSimpleCollection<string> gxTpr_Add
      {
         get {
            if ( gxTv_SdtJPushDeviceData_Tags_Add == null )
            {
               gxTv_SdtJPushDeviceData_Tags_Add = new GxSimpleCollection<string>();
            }
            gxTv_SdtJPushDeviceData_Tags_Add_N = false;
            return gxTv_SdtJPushDeviceData_Tags_Add ;
         }
         set {
            gxTv_SdtJPushDeviceData_Tags_Add_N = false;
            gxTv_SdtJPushDeviceData_Tags_Add = value;
            SetDirty("Add");
         }
      }

      /// <summary>
      /// Drops the list and sets its _N flag, so ToJSON stops writing "add".
      /// </summary>
      public void gxTv_SdtJPushDeviceData_Tags_Add_SetNull()
      {
         gxTv_SdtJPushDeviceData_Tags_Add_N = true;
         gxTv_SdtJPushDeviceData_Tags_Add = null;
      }

      /// <summary>
      /// Tests the field rather than the _N flag.
      /// </summary>
      public bool gxTv_SdtJPushDeviceData_Tags_Add_IsNull()
      {
         return (gxTv_SdtJPushDeviceData_Tags_Add==null) ;
      }

      /// <summary>
      /// True only for a list with at least one item; an empty list counts as absent.
      /// </summary>
      public bool ShouldSerializegxTpr_Add_GxSimpleCollection_Json()
      {
         return gxTv_SdtJPushDeviceData_Tags_Add!=null && gxTv_SdtJPushDeviceData_Tags_Add.Count>0 ;
      }

      /// <summary>
      /// XML and SOAP form of the removal list, with the same read and write behaviour as the add
      /// list.
      /// </summary>
      [SoapElement(ElementName="Remove"), XmlArrayItemAttribute(ElementName="Item"    , IsNullable=false), XmlArray(ElementName="Remove")]
      public GxSimpleCollection<string> gxTpr_Remove_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtJPushDeviceData_Tags_Remove == null )
            {
               gxTv_SdtJPushDeviceData_Tags_Remove = new GxSimpleCollection<string>();
            }
            return gxTv_SdtJPushDeviceData_Tags_Remove ;
         }

         set {
            gxTv_SdtJPushDeviceData_Tags_Remove_N = false;
            gxTv_SdtJPushDeviceData_Tags_Remove = value;
         }

      }

      /// <summary>
      /// Code-facing form. Reading clears the _N flag, and writing marks "Remove" dirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<string> gxTpr_Remove
      {
         get {
            if ( gxTv_SdtJPushDeviceData_Tags_Remove == null )
            {
               gxTv_SdtJPushDeviceData_Tags_Remove = new GxSimpleCollection<string>();
            }
            gxTv_SdtJPushDeviceData_Tags_Remove_N = false;
            return gxTv_SdtJPushDeviceData_Tags_Remove ;
         }
         set {
            gxTv_SdtJPushDeviceData_Tags_Remove_N = false;
            gxTv_SdtJPushDeviceData_Tags_Remove = value;
            SetDirty("Remove");
         }
      }

      /// <summary>
      /// Drops the list and sets its _N flag, so ToJSON stops writing "remove".
      /// </summary>
      public void gxTv_SdtJPushDeviceData_Tags_Remove_SetNull()
      {
         gxTv_SdtJPushDeviceData_Tags_Remove_N = true;
         gxTv_SdtJPushDeviceData_Tags_Remove = null;
      }

      /// <summary>
      /// Tests the field rather than the _N flag.
      /// </summary>
      public bool gxTv_SdtJPushDeviceData_Tags_Remove_IsNull()
      {
         return (gxTv_SdtJPushDeviceData_Tags_Remove==null) ;
      }

      /// <summary>
      /// True only when the removal list exists and is not empty.
      /// </summary>
      public bool ShouldSerializegxTpr_Remove_GxSimpleCollection_Json()
      {
         return gxTv_SdtJPushDeviceData_Tags_Remove!=null && gxTv_SdtJPushDeviceData_Tags_Remove.Count>0 ;
      }

      /// <summary>
      /// Unlike the other types in this namespace, this can return false. For example, add = []
      /// with remove = ["old"] gives true, while two empty lists give false, and the parent then
      /// omits "tags".
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return ShouldSerializegxTpr_Add_GxSimpleCollection_Json() || ShouldSerializegxTpr_Remove_GxSimpleCollection_Json();
      }

      /// <summary>
      /// Marks both lists as null through their flags without clearing the list fields.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtJPushDeviceData_Tags_Add_N = true;
         gxTv_SdtJPushDeviceData_Tags_Remove_N = true;
         return  ;
      }

      private static Hashtable mapper;
      protected GxSimpleCollection<string> gxTv_SdtJPushDeviceData_Tags_Add = null;
      protected bool gxTv_SdtJPushDeviceData_Tags_Add_N;
      protected GxSimpleCollection<string> gxTv_SdtJPushDeviceData_Tags_Remove = null;
      protected bool gxTv_SdtJPushDeviceData_Tags_Remove_N;
   }

   /// <summary>
   /// Data-contract view over one tags object, also named "tags" in JSON. Reads and writes go
   /// straight through to the wrapped instance.
   /// </summary>
   [DataContract(Name="JPushDeviceData.Tags", Namespace="JPush")]
   [GxUnWrappedJson(), GxJsonName("tags")]
   public class SdtJPushDeviceData_Tags_RESTInterface : GxGenericCollectionItem<SdtJPushDeviceData_Tags>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtJPushDeviceData_Tags_RESTInterface( ) : base()
      {
      }

      public SdtJPushDeviceData_Tags_RESTInterface( SdtJPushDeviceData_Tags psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Returns null for a missing or empty list so EmitDefaultValue=false drops "add". The setter
      /// goes through gxTpr_Add, which marks the field dirty.
      /// </summary>
      [DataMember(Name="add", Order=0, EmitDefaultValue=false)]
      public  GxSimpleCollection<string> gxTpr_Add
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Add_GxSimpleCollection_Json() )
               return sdt.gxTpr_Add ;
            else
               return null ;
         }

         set {
            sdt.gxTpr_Add = value;
         }

      }

      /// <summary>
      /// Same rule for "remove": an empty list yields null and is left out.
      /// </summary>
      [DataMember(Name="remove", Order=1, EmitDefaultValue=false)]
      public  GxSimpleCollection<string> gxTpr_Remove
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Remove_GxSimpleCollection_Json() )
               return sdt.gxTpr_Remove ;
            else
               return null ;
         }

         set {
            sdt.gxTpr_Remove = value;
         }

      }

      /// <summary>
      /// Typed access to the base Sdt, cast to SdtJPushDeviceData_Tags.
      /// </summary>
      public SdtJPushDeviceData_Tags sdt
      {
         get {
            return (SdtJPushDeviceData_Tags)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Creates the wrapped instance before deserialization calls the setters, since data-contract
      /// deserialization does not run constructors.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtJPushDeviceData_Tags() ;
         }
      }

   }

}
