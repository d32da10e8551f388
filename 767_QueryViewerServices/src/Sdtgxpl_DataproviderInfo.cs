/*
 * Defines the record that describes a data provider: an error text, a name, a namespace, an
 * optional output structure item, a collection flag, and lists of fields and parameters. It also
 * defines a REST wrapper that exposes the same values for data-contract JSON. Both share one
 * underlying object: the wrapper reads and writes through the class's properties. Property setters
 * report each change through SetDirty. The nested item and both lists are created only when first
 * read through a property. While they stay null, both the JSON writer and the wrapper leave them
 * out.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Http.Client.Auth.OAuth;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Security;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace QueryViewer.Services
{
   /// <summary>
   /// The XML root element and type are named gxpl_DataproviderInfo in the QueryViewerServices
   /// namespace, and the REST wrapper's data contract uses the same names.
   /// </summary>
   [XmlRoot(ElementName="gxpl_DataproviderInfo")]
   [XmlType(TypeName="gxpl_DataproviderInfo" , Namespace="QueryViewerServices" )]
   [Serializable]
   [XmlSerializerFormat]
   public class Sdtgxpl_DataproviderInfo : GxUserType
   {
      /// <summary>
      /// Used by serializers that need a no-argument constructor. It empties the three strings and
      /// sets the output-item null flag, but leaves context unset and does not touch the two list
      /// null flags that initialize sets.
      /// </summary>
      public Sdtgxpl_DataproviderInfo( )
      {
         /* Constructor for serialization */
         gxTv_Sdtgxpl_DataproviderInfo_Errdsc = "";

         gxTv_Sdtgxpl_DataproviderInfo_Name = "";

         gxTv_Sdtgxpl_DataproviderInfo_Namespace = "";

         gxTv_Sdtgxpl_DataproviderInfo_Outputsdt_N = true;

      }

      /// <summary>
      /// Stores the context before initialize runs, so that nested objects created later by the
      /// lazy getters receive this context.
      /// </summary>
      public Sdtgxpl_DataproviderInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// A static field, so one table is shared by every instance and is created on the first
      /// JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Looks the given name up in the shared table. A Hashtable gives null for an absent key, and
      /// this class puts no entries in it.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// Writes the properties in a fixed order. The output item and both lists are checked through
      /// their backing fields rather than their properties, because reading the property would
      /// create an empty object and add it to the output.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("ErrDsc", gxTpr_Errdsc, false);


         AddObjectProperty("Name", gxTpr_Name, false);


         AddObjectProperty("Namespace", gxTpr_Namespace, false);

         if ( gxTv_Sdtgxpl_DataproviderInfo_Outputsdt != null )
         {
            AddObjectProperty("OutputSDT", gxTv_Sdtgxpl_DataproviderInfo_Outputsdt, false);
         }

         AddObjectProperty("IsCollection", gxTpr_Iscollection, false);

         if ( gxTv_Sdtgxpl_DataproviderInfo_Fields != null )
         {
            AddObjectProperty("Fields", gxTv_Sdtgxpl_DataproviderInfo_Fields, false);
         }
         if ( gxTv_Sdtgxpl_DataproviderInfo_Parameters != null )
         {
            AddObjectProperty("Parameters", gxTv_Sdtgxpl_DataproviderInfo_Parameters, false);
         }
         return  ;
      }
      /// <summary>
      /// Each scalar setter stores the value and then calls SetDirty with the member name, so the
      /// base class can tell which members were assigned.
      /// </summary>
      [SoapElement(ElementName="ErrDsc")]
      [XmlElement(ElementName="ErrDsc")]
      public string gxTpr_Errdsc
      {
         get {
            return gxTv_Sdtgxpl_DataproviderInfo_Errdsc ;
         }

         set {
            gxTv_Sdtgxpl_DataproviderInfo_Errdsc = (string)(value);
            SetDirty("Errdsc");
         }

      }

      [SoapElement(ElementName="Name")]
      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_Sdtgxpl_DataproviderInfo_Name ;
         }

         set {
            gxTv_Sdtgxpl_DataproviderInfo_Name = (string)(value);
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName="Namespace")]
      [XmlElement(ElementName="Namespace")]
      public string gxTpr_Namespace
      {
         get {
            return gxTv_Sdtgxpl_DataproviderInfo_Namespace ;
         }

         set {
            gxTv_Sdtgxpl_DataproviderInfo_Namespace = (string)(value);
            SetDirty("Namespace");
         }

      }

      [SoapElement(ElementName="OutputSDT")]
      [XmlElement(ElementName="OutputSDT")]
      public Sdtgxpl_SDTItem gxTpr_Outputsdt
      {
         // The first read creates an empty item with this object's context and marks it dirty, so
         // just reading this property makes the item appear in later JSON output.
         get {
            if ( gxTv_Sdtgxpl_DataproviderInfo_Outputsdt == null )
            {
               gxTv_Sdtgxpl_DataproviderInfo_Outputsdt = new Sdtgxpl_SDTItem(context);
               SetDirty("Outputsdt");
            }
            return gxTv_Sdtgxpl_DataproviderInfo_Outputsdt ;
         }

         set {
            gxTv_Sdtgxpl_DataproviderInfo_Outputsdt = value;
            SetDirty("Outputsdt");
         }

      }
      /// <summary>
      /// Sets the null flag and drops the item. A later read of gxTpr_Outputsdt then creates a
      /// fresh empty item.
      /// </summary>
      public void gxTv_Sdtgxpl_DataproviderInfo_Outputsdt_SetNull( )
      {
         gxTv_Sdtgxpl_DataproviderInfo_Outputsdt_N = true;
         gxTv_Sdtgxpl_DataproviderInfo_Outputsdt = null;
      }

      public bool gxTv_Sdtgxpl_DataproviderInfo_Outputsdt_IsNull( )
      {
         if (gxTv_Sdtgxpl_DataproviderInfo_Outputsdt == null) {
            return true ;
         }
         return false ;
      }
      /// <summary>
      /// True only while an item is stored. The REST wrapper checks this before touching the
      /// property, so that it does not create an item.
      /// </summary>
      public bool ShouldSerializegxTpr_Outputsdt_Json( )
      {
         return (gxTv_Sdtgxpl_DataproviderInfo_Outputsdt!=null);
      }

      [SoapElement(ElementName="IsCollection")]
      [XmlElement(ElementName="IsCollection")]
      public bool gxTpr_Iscollection
      {
         get {
            return gxTv_Sdtgxpl_DataproviderInfo_Iscollection ;
         }

         set {
            gxTv_Sdtgxpl_DataproviderInfo_Iscollection = (bool)(value);
            SetDirty("Iscollection");
         }

      }

      /// <summary>
      /// This accessor is the one the XML serializer uses. Its getter creates the list when it is
      /// missing but neither clears the null flag nor marks it dirty, unlike gxTpr_Fields.
      /// </summary>
      [SoapElement(ElementName="Fields" )]
      [XmlArray(ElementName="Fields"  )]
      [XmlArrayItemAttribute( ElementName="Field" , IsNullable=false )]
      public GXBaseCollection<Sdtgxpl_Field> gxTpr_Fields_GXBaseCollection
      {
         get {
            if ( gxTv_Sdtgxpl_DataproviderInfo_Fields == null )
            {
               gxTv_Sdtgxpl_DataproviderInfo_Fields = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "");
            }
            return gxTv_Sdtgxpl_DataproviderInfo_Fields ;
         }

         set {
            gxTv_Sdtgxpl_DataproviderInfo_Fields_N = false;
            gxTv_Sdtgxpl_DataproviderInfo_Fields = value;
         }

      }

      /// <summary>
      /// This accessor is hidden from XML and SOAP. Every read clears the null flag and marks
      /// Fields dirty, even when the caller only inspects the list.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GXBaseCollection<Sdtgxpl_Field> gxTpr_Fields
      {
         get {
            if ( gxTv_Sdtgxpl_DataproviderInfo_Fields == null )
            {
               gxTv_Sdtgxpl_DataproviderInfo_Fields = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "");
            }
            gxTv_Sdtgxpl_DataproviderInfo_Fields_N = false;
            SetDirty("Fields");
            return gxTv_Sdtgxpl_DataproviderInfo_Fields ;
         }

         set {
            gxTv_Sdtgxpl_DataproviderInfo_Fields_N = false;
            gxTv_Sdtgxpl_DataproviderInfo_Fields = value;
            SetDirty("Fields");
         }

      }

      public void gxTv_Sdtgxpl_DataproviderInfo_Fields_SetNull( )
      {
         gxTv_Sdtgxpl_DataproviderInfo_Fields_N = true;
         gxTv_Sdtgxpl_DataproviderInfo_Fields = null;
      }

      public bool gxTv_Sdtgxpl_DataproviderInfo_Fields_IsNull( )
      {
         if (gxTv_Sdtgxpl_DataproviderInfo_Fields == null) {
            return true ;
         }
         return false ;
      }
      /// <summary>
      /// An empty list counts as absent, so a Fields list with zero entries is left out of the REST
      /// output just like a null one.
      /// </summary>
      public bool ShouldSerializegxTpr_Fields_GXBaseCollection_Json( )
      {
         return (gxTv_Sdtgxpl_DataproviderInfo_Fields!=null) && (gxTv_Sdtgxpl_DataproviderInfo_Fields.Count>0);
      }

      [SoapElement(ElementName="Parameters" )]
      [XmlArray(ElementName="Parameters"  )]
      [XmlArrayItemAttribute( ElementName="Parameter" , IsNullable=false )]
      public GXBaseCollection<Sdtgxpl_Parameter> gxTpr_Parameters_GXBaseCollection
      {
         get {
            if ( gxTv_Sdtgxpl_DataproviderInfo_Parameters == null )
            {
               gxTv_Sdtgxpl_DataproviderInfo_Parameters = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "");
            }
            return gxTv_Sdtgxpl_DataproviderInfo_Parameters ;
         }

         set {
            gxTv_Sdtgxpl_DataproviderInfo_Parameters_N = false;
            gxTv_Sdtgxpl_DataproviderInfo_Parameters = value;
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public GXBaseCollection<Sdtgxpl_Parameter> gxTpr_Parameters
      {
         get {
            if ( gxTv_Sdtgxpl_DataproviderInfo_Parameters == null )
            {
               gxTv_Sdtgxpl_DataproviderInfo_Parameters = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "");
            }
            gxTv_Sdtgxpl_DataproviderInfo_Parameters_N = false;
            SetDirty("Parameters");
            return gxTv_Sdtgxpl_DataproviderInfo_Parameters ;
         }

         set {
            gxTv_Sdtgxpl_DataproviderInfo_Parameters_N = false;
            gxTv_Sdtgxpl_DataproviderInfo_Parameters = value;
            SetDirty("Parameters");
         }

      }

      public void gxTv_Sdtgxpl_DataproviderInfo_Parameters_SetNull( )
      {
         gxTv_Sdtgxpl_DataproviderInfo_Parameters_N = true;
         gxTv_Sdtgxpl_DataproviderInfo_Parameters = null;
      }

      public bool gxTv_Sdtgxpl_DataproviderInfo_Parameters_IsNull( )
      {
         if (gxTv_Sdtgxpl_DataproviderInfo_Parameters == null) {
            return true ;
         }
         return false ;
      }
      public bool ShouldSerializegxTpr_Parameters_GXBaseCollection_Json( )
      {
         return (gxTv_Sdtgxpl_DataproviderInfo_Parameters!=null) && (gxTv_Sdtgxpl_DataproviderInfo_Parameters.Count>0);
      }

      /// <summary>
      /// Always true, so the object as a whole is always included when its JSON is written.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         bool ret ;
         ret = true;
         return ret ;
      }

      /// <summary>
      /// The backing store is static, so setting TypeInfo on any instance changes it for every
      /// instance of this class.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }

      /// <summary>
      /// Resets the strings to empty and sets all three null flags to true. The nested item and the
      /// lists stay as they are, and IsCollection keeps its value.
      /// </summary>
      public void initialize( )
      {
         gxTv_Sdtgxpl_DataproviderInfo_Errdsc = "";
         gxTv_Sdtgxpl_DataproviderInfo_Name = "";
         gxTv_Sdtgxpl_DataproviderInfo_Namespace = "";

         gxTv_Sdtgxpl_DataproviderInfo_Outputsdt_N = true;

         gxTv_Sdtgxpl_DataproviderInfo_Fields_N = true;
         gxTv_Sdtgxpl_DataproviderInfo_Parameters_N = true;
         return  ;
      }

      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;

      protected string gxTv_Sdtgxpl_DataproviderInfo_Errdsc ;

      protected string gxTv_Sdtgxpl_DataproviderInfo_Name ;

      protected string gxTv_Sdtgxpl_DataproviderInfo_Namespace ;

      /// <summary>
      /// The null flags are set by initialize and the SetNull methods, and cleared only by the list
      /// accessors. The IsNull methods do not read them: they test the object reference instead.
      /// </summary>
      protected bool gxTv_Sdtgxpl_DataproviderInfo_Outputsdt_N ;
      protected Sdtgxpl_SDTItem gxTv_Sdtgxpl_DataproviderInfo_Outputsdt  = null ;


      protected bool gxTv_Sdtgxpl_DataproviderInfo_Iscollection ;


      protected bool gxTv_Sdtgxpl_DataproviderInfo_Fields_N ;
      protected GXBaseCollection<Sdtgxpl_Field> gxTv_Sdtgxpl_DataproviderInfo_Fields  = null ;
      protected bool gxTv_Sdtgxpl_DataproviderInfo_Parameters_N ;
      protected GXBaseCollection<Sdtgxpl_Parameter> gxTv_Sdtgxpl_DataproviderInfo_Parameters  = null ;
   }

   /// <summary>
   /// Wraps an instance for data-contract JSON. Members are written in the Order values 0 to 6, and
   /// each property reads or writes the wrapped object.
   /// </summary>
   [DataContract(Name="gxpl_DataproviderInfo", Namespace="QueryViewerServices")]
   [GxJsonSerialization("default")]
   public class Sdtgxpl_DataproviderInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_DataproviderInfo>, System.Web.SessionState.IRequiresSessionState
   {
      public Sdtgxpl_DataproviderInfo_RESTInterface( ) : base()
      {
      }

      public Sdtgxpl_DataproviderInfo_RESTInterface( Sdtgxpl_DataproviderInfo psdt ) : base(psdt)
      {
      }

      [DataMember( Name="ErrDsc" , Order=0 )]
      public  string gxTpr_Errdsc
      {
         // Trailing blanks are trimmed on the way out only. Values set through the wrapper are
         // stored as given.
         get {
            return StringUtil.RTrim( sdt.gxTpr_Errdsc) ;
         }

         set {
            sdt.gxTpr_Errdsc = (string)(value);
         }

      }

      [DataMember( Name="Name" , Order=1 )]
      public  string gxTpr_Name
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Name) ;
         }

         set {
            sdt.gxTpr_Name = (string)(value);
         }

      }

      [DataMember( Name="Namespace" , Order=2 )]
      public  string gxTpr_Namespace
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Namespace) ;
         }

         set {
            sdt.gxTpr_Namespace = (string)(value);
         }

      }

      /// <summary>
      /// When the wrapped item is absent, the getter returns null, and EmitDefaultValue=false drops
      /// the member from the JSON instead of writing null.
      /// </summary>
      [DataMember( Name="OutputSDT" , Order=3 , EmitDefaultValue=false )]
      public  Sdtgxpl_SDTItem_RESTInterface gxTpr_Outputsdt
      {
         get {
            if (sdt.ShouldSerializegxTpr_Outputsdt_Json())
            {
               return new Sdtgxpl_SDTItem_RESTInterface(sdt.gxTpr_Outputsdt) ;
            }
            return null;
         }

         // Stores the item held inside the incoming wrapper, replacing whatever item was there
         // before.
         set {
            sdt.gxTpr_Outputsdt = value.sdt;
         }

      }

      [DataMember( Name="IsCollection" , Order=4 )]
      public bool gxTpr_Iscollection
      {
         get {
            return sdt.gxTpr_Iscollection ;
         }

         set {
            sdt.gxTpr_Iscollection = value;
         }

      }

      [DataMember( Name="Fields" , Order=5 , EmitDefaultValue=false )]
      public GxGenericCollection<Sdtgxpl_Field_RESTInterface> gxTpr_Fields
      {
         get {
            // Returns a wrapper view only when the list exists and has at least one entry.
            // Otherwise it returns null, so the member is omitted.
            if (sdt.ShouldSerializegxTpr_Fields_GXBaseCollection_Json())
            {
               return new GxGenericCollection<Sdtgxpl_Field_RESTInterface>(sdt.gxTpr_Fields) ;
            }
            return null;
         }

         // Loads the incoming entries into the wrapped object's own list. That list is reached
         // through gxTpr_Fields, which creates it if needed and marks it dirty.
         set {
            value.LoadCollection(sdt.gxTpr_Fields);
         }

      }

      [DataMember( Name="Parameters" , Order=6 , EmitDefaultValue=false )]
      public GxGenericCollection<Sdtgxpl_Parameter_RESTInterface> gxTpr_Parameters
      {
         get {
            if (sdt.ShouldSerializegxTpr_Parameters_GXBaseCollection_Json())
            {
               return new GxGenericCollection<Sdtgxpl_Parameter_RESTInterface>(sdt.gxTpr_Parameters) ;
            }
            return null;
         }

         set {
            value.LoadCollection(sdt.gxTpr_Parameters);
         }

      }


      /// <summary>
      /// Casts the base class's Sdt to this type. This assumes the stored object is always a
      /// Sdtgxpl_DataproviderInfo.
      /// </summary>
      public Sdtgxpl_DataproviderInfo sdt
      {
         get {
            return (Sdtgxpl_DataproviderInfo)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// The data-contract serializer does not run constructors. Before any member setter runs,
      /// this creates a wrapped object, so the setters above have a target. Because it uses the
      /// no-argument constructor, the new object has no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new Sdtgxpl_DataproviderInfo() ;
         }
      }
   }
}
