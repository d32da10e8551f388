/*
 * Holds one result entry of an image response and converts it between its in-memory form, XML/SOAP
 * and JSON. SdtImageResponse_dataItem_resultsItem keeps label, rate, scene and suggestion as plain
 * values. It also holds an ocrData string list, three object collections and a nested tagData
 * object. Each of these optional members has a backing field that stays null until a getter
 * creates it, plus an _N flag that records an explicit null. ToJSON and the XML attributes work
 * from these fields, while SdtImageResponse_dataItem_resultsItem_RESTInterface wraps an instance
 * for DataContract JSON and returns null for empty or absent members so they are left out.
 */
using System;
using System.Collections;
using System.Globalization;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web.Services.Protocols;
using System.Web.Services;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Http;
using System.Xml;
using System.Web.SessionState;
using GxClasses.Web;

namespace GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity
{
   /// <summary>
   /// The XML root and type carry the dotted name ImageResponse.dataItem.resultsItem in namespace
   /// DravaDor, so XML read into this type has to use that element name.
   /// </summary>
   [XmlRoot(ElementName="ImageResponse.dataItem.resultsItem")]
   [XmlType(TypeName="ImageResponse.dataItem.resultsItem", Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat( )]
   public class SdtImageResponse_dataItem_resultsItem : GxUserType
   {
      /// <summary>
      /// Serializer constructor: it sets the three strings to empty but leaves context unset and
      /// does not call initialize, so every _N flag keeps its default of false, unlike with the
      /// context constructor.
      /// </summary>
      public SdtImageResponse_dataItem_resultsItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtImageResponse_dataItem_resultsItem_Label = "";

         gxTv_SdtImageResponse_dataItem_resultsItem_Scene = "";
         gxTv_SdtImageResponse_dataItem_resultsItem_Suggestion = "";
      }

      /// <summary>
      /// Stores the context that the lazily created collections and tagData are built with, then
      /// calls initialize so the _N flags start as true.
      /// </summary>
      public SdtImageResponse_dataItem_resultsItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Static, so one table is shared by every instance; JsonMap creates it empty on first use
      /// and nothing here adds entries.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Static too, so type info set through TypeInfo on any instance is seen by all of them.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;
      /// <summary>
      /// Looks the name up in the empty mapper, so any non-null key yields null; a null key makes
      /// the Hashtable indexer throw.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Writes label, rate, scene and suggestion every time; ocrData, ocrLocations, tagData,
      /// sfaceData and logoData are added only when their backing field is non-null, and an empty
      /// but existing collection still counts as present here.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("label", gxTpr_Label, false);

         // Tests the field instead of gxTpr_Ocrdata because that getter would create an empty list
         // and mark the member dirty just by being read.
         if ( gxTv_SdtImageResponse_dataItem_resultsItem_Ocrdata != null )
         {
            AddObjectProperty("ocrData", gxTv_SdtImageResponse_dataItem_resultsItem_Ocrdata, false);
         }
         if ( gxTv_SdtImageResponse_dataItem_resultsItem_Ocrlocations != null )
         {
            AddObjectProperty("ocrLocations", gxTv_SdtImageResponse_dataItem_resultsItem_Ocrlocations, false);
         }
         AddObjectProperty("rate", gxTpr_Rate, false);

         AddObjectProperty("scene", gxTpr_Scene, false);

         AddObjectProperty("suggestion", gxTpr_Suggestion, false);

         if ( gxTv_SdtImageResponse_dataItem_resultsItem_Tagdata != null )
         {
            AddObjectProperty("tagData", gxTv_SdtImageResponse_dataItem_resultsItem_Tagdata, false);
         }
         if ( gxTv_SdtImageResponse_dataItem_resultsItem_Sfacedata != null )
         {
            AddObjectProperty("sfaceData", gxTv_SdtImageResponse_dataItem_resultsItem_Sfacedata, false);
         }
         if ( gxTv_SdtImageResponse_dataItem_resultsItem_Logodata != null )
         {
            AddObjectProperty("logoData", gxTv_SdtImageResponse_dataItem_resultsItem_Logodata, false);
         }
      }

      [SoapElement(ElementName="label")]
      [XmlElement(ElementName="label")]
      public string gxTpr_Label
      {
         get {
            return gxTv_SdtImageResponse_dataItem_resultsItem_Label ;
         }
         set {
            gxTv_SdtImageResponse_dataItem_resultsItem_Label = value;
            SetDirty("Label");
         }
      }




      /// <summary>
      /// XML/SOAP view of ocrData with items named Item: the getter creates an empty list when
      /// absent without touching the _N flag or calling SetDirty, and the setter clears the flag
      /// but does not mark the member dirty, unlike gxTpr_Ocrdata below.
      /// </summary>
      [SoapElement(ElementName="ocrData" )]
      [XmlArray(ElementName="ocrData"  )]
      [XmlArrayItem(ElementName="Item" , IsNullable=false )]
      public GxSimpleCollection<string> gxTpr_Ocrdata_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtImageResponse_dataItem_resultsItem_Ocrdata == null )
            {
               gxTv_SdtImageResponse_dataItem_resultsItem_Ocrdata = new GxSimpleCollection<string>();
            }
            return gxTv_SdtImageResponse_dataItem_resultsItem_Ocrdata ;
         }
         set {
            gxTv_SdtImageResponse_dataItem_resultsItem_Ocrdata_N = false;
            gxTv_SdtImageResponse_dataItem_resultsItem_Ocrdata = value;
         }

      }

      /// <summary>
      /// Code-facing view: every read, not only a write, clears the _N flag and marks Ocrdata
      /// dirty, creating a missing list first.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<string> gxTpr_Ocrdata
      {
         get {
            if ( gxTv_SdtImageResponse_dataItem_resultsItem_Ocrdata == null )
            {
               gxTv_SdtImageResponse_dataItem_resultsItem_Ocrdata = new GxSimpleCollection<string>();
            }
            gxTv_SdtImageResponse_dataItem_resultsItem_Ocrdata_N = false;
            SetDirty("Ocrdata");
            return gxTv_SdtImageResponse_dataItem_resultsItem_Ocrdata ;
         }
         set {
            gxTv_SdtImageResponse_dataItem_resultsItem_Ocrdata_N = false;
            gxTv_SdtImageResponse_dataItem_resultsItem_Ocrdata = value;
            SetDirty("Ocrdata");
         }

      }

      /// <summary>
      /// Sets the _N flag and drops the list so the member is recorded as explicitly null; a later
      /// read through either property creates a new empty list.
      /// </summary>
      public void gxTv_SdtImageResponse_dataItem_resultsItem_Ocrdata_SetNull( )
      {
         gxTv_SdtImageResponse_dataItem_resultsItem_Ocrdata_N = true;
         gxTv_SdtImageResponse_dataItem_resultsItem_Ocrdata = null;
      }

      /// <summary>
      /// Checks only the field, not the _N flag, so a list that was never created also counts as
      /// null.
      /// </summary>
      public bool gxTv_SdtImageResponse_dataItem_resultsItem_Ocrdata_IsNull( )
      {
         return (gxTv_SdtImageResponse_dataItem_resultsItem_Ocrdata==null) ;
      }

      /// <summary>
      /// True only for a non-null list with at least one item; an empty list gives false, so the
      /// REST wrapper returns null and omits it, while ToJSON still writes it as an empty array.
      /// </summary>
      public bool ShouldSerializegxTpr_Ocrdata_GxSimpleCollection_Json()
      {
         return gxTv_SdtImageResponse_dataItem_resultsItem_Ocrdata != null && gxTv_SdtImageResponse_dataItem_resultsItem_Ocrdata.Count > 0;
      }
      /// <summary>
      /// The getter creates the collection on first use with this instance's context and the item
      /// type name, and marks the member dirty on every read, but it leaves the _N flag unchanged;
      /// only the setter clears it.
      /// </summary>
      [XmlArray(ElementName="ocrLocations" )]
      [XmlArrayItem(ElementName="ocrLocationsItem" , IsNullable=false )]
      [SoapElement(ElementName="ocrLocations" )]
      public GXBaseCollection<SdtImageResponse_dataItem_resultsItem_ocrLocationsItem> gxTpr_Ocrlocations
      {
         get {
            if ( gxTv_SdtImageResponse_dataItem_resultsItem_Ocrlocations == null )
            {
               gxTv_SdtImageResponse_dataItem_resultsItem_Ocrlocations = new GXBaseCollection<SdtImageResponse_dataItem_resultsItem_ocrLocationsItem>( context, "ImageResponse.dataItem.resultsItem.ocrLocationsItem", "");
            }
            SetDirty("Ocrlocations");
            return gxTv_SdtImageResponse_dataItem_resultsItem_Ocrlocations ;
         }
         set {
            gxTv_SdtImageResponse_dataItem_resultsItem_Ocrlocations_N = false;
            gxTv_SdtImageResponse_dataItem_resultsItem_Ocrlocations = value;
            SetDirty("Ocrlocations");
         }

      }

      /// <summary>
      /// Same null handling as for ocrData: the flag is set and the field dropped.
      /// </summary>
      public void gxTv_SdtImageResponse_dataItem_resultsItem_Ocrlocations_SetNull( )
      {
         gxTv_SdtImageResponse_dataItem_resultsItem_Ocrlocations_N = true;
         gxTv_SdtImageResponse_dataItem_resultsItem_Ocrlocations = null;
      }

      public bool gxTv_SdtImageResponse_dataItem_resultsItem_Ocrlocations_IsNull( )
      {
         return (gxTv_SdtImageResponse_dataItem_resultsItem_Ocrlocations==null) ;
      }

      /// <summary>
      /// Same rule as for ocrData: a collection with 0 items gives false and is treated as absent
      /// by the REST wrapper.
      /// </summary>
      public bool ShouldSerializegxTpr_Ocrlocations_GxSimpleCollection_Json()
      {
         return gxTv_SdtImageResponse_dataItem_resultsItem_Ocrlocations != null && gxTv_SdtImageResponse_dataItem_resultsItem_Ocrlocations.Count > 0;
      }



      /// <summary>
      /// XML text form of rate, written with the invariant culture so the separator is always a
      /// dot, e.g. 0.85 becomes "0.85" on any locale; the setter parses through NumberUtil.Val and,
      /// unlike gxTpr_Rate, does not call SetDirty.
      /// </summary>
      [SoapElement(ElementName="rate" )]
      [XmlElement(ElementName="rate"   )]
      public string gxTpr_Rate_double
      {
         get {
            return Convert.ToString( gxTv_SdtImageResponse_dataItem_resultsItem_Rate, CultureInfo.InvariantCulture);
         }
         set {
            gxTv_SdtImageResponse_dataItem_resultsItem_Rate =  NumberUtil.Val( value);
         }
      }
      /// <summary>
      /// Decimal value used by code and by ToJSON; this is the rate setter that marks Rate dirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]

      public decimal gxTpr_Rate
      {
         get {
            return gxTv_SdtImageResponse_dataItem_resultsItem_Rate ;
         }
         set {
            gxTv_SdtImageResponse_dataItem_resultsItem_Rate = value;
            SetDirty("Rate");
         }

      }


      [XmlElement(ElementName="scene"   )]
      [SoapElement(ElementName="scene" )]
      public string gxTpr_Scene
      {
         get {
            return gxTv_SdtImageResponse_dataItem_resultsItem_Scene ;
         }
         set {
            gxTv_SdtImageResponse_dataItem_resultsItem_Scene = value;
            SetDirty("Scene");
         }
      }




      [SoapElement(ElementName="suggestion")]
      [XmlElement(ElementName="suggestion")]
      public string gxTpr_Suggestion
      {
         get {
            return gxTv_SdtImageResponse_dataItem_resultsItem_Suggestion ;
         }
         set {
            gxTv_SdtImageResponse_dataItem_resultsItem_Suggestion = value;
            SetDirty("Suggestion");
         }
      }


      /// <summary>
      /// The getter builds a nested object with this instance's context when absent, then clears
      /// the _N flag and marks Tagdata dirty on every read.
      /// </summary>
      [SoapElement(ElementName="tagData"   )]
      [XmlElement(ElementName="tagData"   )]
      public SdtImageResponse_dataItem_resultsItem_tagData gxTpr_Tagdata
      {
         get {
            if ( gxTv_SdtImageResponse_dataItem_resultsItem_Tagdata == null )
            {
               gxTv_SdtImageResponse_dataItem_resultsItem_Tagdata = new SdtImageResponse_dataItem_resultsItem_tagData(context);
            }
            gxTv_SdtImageResponse_dataItem_resultsItem_Tagdata_N = false;
            SetDirty("Tagdata");
            return gxTv_SdtImageResponse_dataItem_resultsItem_Tagdata ;
         }
         set {
            gxTv_SdtImageResponse_dataItem_resultsItem_Tagdata_N = false;
            gxTv_SdtImageResponse_dataItem_resultsItem_Tagdata = value;
            SetDirty("Tagdata");
         }

      }

      public void gxTv_SdtImageResponse_dataItem_resultsItem_Tagdata_SetNull( )
      {
         gxTv_SdtImageResponse_dataItem_resultsItem_Tagdata_N = true;
         gxTv_SdtImageResponse_dataItem_resultsItem_Tagdata = null;
      }

      public bool gxTv_SdtImageResponse_dataItem_resultsItem_Tagdata_IsNull( )
      {
         return (gxTv_SdtImageResponse_dataItem_resultsItem_Tagdata==null) ;
      }

      /// <summary>
      /// Needs a non-null tagData and then defers to its own ShouldSerializeSdtJson, so whether the
      /// REST wrapper emits it is decided by the nested type.
      /// </summary>
      public bool ShouldSerializegxTpr_Tagdata_Json()
      {
         return (gxTv_SdtImageResponse_dataItem_resultsItem_Tagdata != null) && (gxTv_SdtImageResponse_dataItem_resultsItem_Tagdata.ShouldSerializeSdtJson()) ;
      }



      /// <summary>
      /// Same lazy creation, dirty marking on read and untouched _N flag on read as ocrLocations,
      /// with items named sfaceDataItem.
      /// </summary>
      [XmlArray(ElementName="sfaceData"   )]
      [XmlArrayItem(ElementName="sfaceDataItem" , IsNullable=false )]
      [SoapElement(ElementName="sfaceData"   )]
      public GXBaseCollection<SdtImageResponse_dataItem_resultsItem_sfaceDataItem> gxTpr_Sfacedata
      {
         get {
            if ( gxTv_SdtImageResponse_dataItem_resultsItem_Sfacedata == null )
            {
               gxTv_SdtImageResponse_dataItem_resultsItem_Sfacedata = new GXBaseCollection<SdtImageResponse_dataItem_resultsItem_sfaceDataItem>( context, "ImageResponse.dataItem.resultsItem.sfaceDataItem", "");
            }
            SetDirty("Sfacedata");
            return gxTv_SdtImageResponse_dataItem_resultsItem_Sfacedata ;
         }
         set {
            gxTv_SdtImageResponse_dataItem_resultsItem_Sfacedata_N = false;
            gxTv_SdtImageResponse_dataItem_resultsItem_Sfacedata = value;
            SetDirty("Sfacedata");
         }

      }

      public void gxTv_SdtImageResponse_dataItem_resultsItem_Sfacedata_SetNull( )
      {
         gxTv_SdtImageResponse_dataItem_resultsItem_Sfacedata_N = true;
         gxTv_SdtImageResponse_dataItem_resultsItem_Sfacedata = null;
      }

      public bool gxTv_SdtImageResponse_dataItem_resultsItem_Sfacedata_IsNull( )
      {
         return (gxTv_SdtImageResponse_dataItem_resultsItem_Sfacedata==null) ;
      }

      public bool ShouldSerializegxTpr_Sfacedata_GxSimpleCollection_Json()
      {
         return gxTv_SdtImageResponse_dataItem_resultsItem_Sfacedata != null && gxTv_SdtImageResponse_dataItem_resultsItem_Sfacedata.Count > 0;
      }
      /// <summary>
      /// Handled the same way as sfaceData, with items named logoDataItem.
      /// </summary>
      [XmlArray(ElementName="logoData"   )]
      [XmlArrayItem(ElementName="logoDataItem" , IsNullable=false )]
      [SoapElement(ElementName="logoData"   )]
      public GXBaseCollection<SdtImageResponse_dataItem_resultsItem_logoDataItem> gxTpr_Logodata
      {
         get {
            if ( gxTv_SdtImageResponse_dataItem_resultsItem_Logodata == null )
            {
               gxTv_SdtImageResponse_dataItem_resultsItem_Logodata = new GXBaseCollection<SdtImageResponse_dataItem_resultsItem_logoDataItem>( context, "ImageResponse.dataItem.resultsItem.logoDataItem", "");
            }
            SetDirty("Logodata");
            return gxTv_SdtImageResponse_dataItem_resultsItem_Logodata ;
         }
         set {
            gxTv_SdtImageResponse_dataItem_resultsItem_Logodata_N = false;
            gxTv_SdtImageResponse_dataItem_resultsItem_Logodata = value;
            SetDirty("Logodata");
         }

      }

      public void gxTv_SdtImageResponse_dataItem_resultsItem_Logodata_SetNull( )
      {
         gxTv_SdtImageResponse_dataItem_resultsItem_Logodata_N = true;
         gxTv_SdtImageResponse_dataItem_resultsItem_Logodata = null;
      }

      public bool gxTv_SdtImageResponse_dataItem_resultsItem_Logodata_IsNull( )
      {
         return (gxTv_SdtImageResponse_dataItem_resultsItem_Logodata==null) ;
      }

      public bool ShouldSerializegxTpr_Logodata_GxSimpleCollection_Json()
      {
         return gxTv_SdtImageResponse_dataItem_resultsItem_Logodata != null && gxTv_SdtImageResponse_dataItem_resultsItem_Logodata.Count > 0;
      }

      /// <summary>
      /// Always true for this type, so an instance is never judged empty as a whole, whatever its
      /// members hold.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }


      /// <summary>
      /// Optional members start null and only their getters create them; each paired _N flag is set
      /// true by initialize and SetNull and false by the setters that clear it.
      /// </summary>
      protected GxSimpleCollection<string> gxTv_SdtImageResponse_dataItem_resultsItem_Ocrdata=null ;
      protected GXBaseCollection<SdtImageResponse_dataItem_resultsItem_ocrLocationsItem> gxTv_SdtImageResponse_dataItem_resultsItem_Ocrlocations=null ;
      protected SdtImageResponse_dataItem_resultsItem_tagData gxTv_SdtImageResponse_dataItem_resultsItem_Tagdata=null ;
      protected GXBaseCollection<SdtImageResponse_dataItem_resultsItem_sfaceDataItem> gxTv_SdtImageResponse_dataItem_resultsItem_Sfacedata=null ;
      protected GXBaseCollection<SdtImageResponse_dataItem_resultsItem_logoDataItem> gxTv_SdtImageResponse_dataItem_resultsItem_Logodata=null ;
      protected string gxTv_SdtImageResponse_dataItem_resultsItem_Label ;
      protected bool gxTv_SdtImageResponse_dataItem_resultsItem_Ocrdata_N ;
      protected bool gxTv_SdtImageResponse_dataItem_resultsItem_Ocrlocations_N ;
      protected decimal gxTv_SdtImageResponse_dataItem_resultsItem_Rate ;
      protected string gxTv_SdtImageResponse_dataItem_resultsItem_Scene ;
      protected string gxTv_SdtImageResponse_dataItem_resultsItem_Suggestion ;
      protected bool gxTv_SdtImageResponse_dataItem_resultsItem_Tagdata_N ;
      protected bool gxTv_SdtImageResponse_dataItem_resultsItem_Sfacedata_N ;
      protected bool gxTv_SdtImageResponse_dataItem_resultsItem_Logodata_N ;


      /// <summary>
      /// Reads and writes the static _typeProps, so a value set through one instance applies to all
      /// instances.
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
      /// Run by the context constructor: it resets the strings to empty and sets every _N flag to
      /// true, while the collections and tagData stay null until read and rate keeps its default of
      /// 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtImageResponse_dataItem_resultsItem_Label = "";
         gxTv_SdtImageResponse_dataItem_resultsItem_Ocrdata_N = true;
         gxTv_SdtImageResponse_dataItem_resultsItem_Ocrlocations_N = true;
         gxTv_SdtImageResponse_dataItem_resultsItem_Scene = "";
         gxTv_SdtImageResponse_dataItem_resultsItem_Suggestion = "";
         gxTv_SdtImageResponse_dataItem_resultsItem_Tagdata_N = true;
         gxTv_SdtImageResponse_dataItem_resultsItem_Sfacedata_N = true;
         gxTv_SdtImageResponse_dataItem_resultsItem_Logodata_N = true;
         return  ;
      }
   }

   /// <summary>
   /// DataContract wrapper for REST JSON: members are emitted in Order 0 to 8, and those marked
   /// EmitDefaultValue=false disappear whenever their getter returns null.
   /// </summary>
   [DataContract(Name = @"ImageResponse.dataItem.resultsItem", Namespace = "DravaDor")]
   [GxJsonSerialization( "wrapped" )]
   public class SdtImageResponse_dataItem_resultsItem_RESTInterface : GxGenericCollectionItem<SdtImageResponse_dataItem_resultsItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtImageResponse_dataItem_resultsItem_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Wraps the given instance, so reads and writes pass straight through to it.
      /// </summary>
      public SdtImageResponse_dataItem_resultsItem_RESTInterface( SdtImageResponse_dataItem_resultsItem psdt ) : base(psdt)
      {
      }



      [DataMember(Name="label", Order=0)]

      public  string gxTpr_Label
      {
         get {
            return sdt.gxTpr_Label ;
         }
         set {
            sdt.gxTpr_Label= value;
         }
      }



      /// <summary>
      /// Returns the inner list only when it has items and otherwise null, which keeps ocrData out
      /// of the output; reading it through sdt.gxTpr_Ocrdata also marks the inner member dirty.
      /// </summary>
      [DataMember(Name="ocrData", Order=1, EmitDefaultValue=false)]

      public GxSimpleCollection<string> gxTpr_Ocrdata
      {
         get {
            if (sdt.ShouldSerializegxTpr_Ocrdata_GxSimpleCollection_Json()){ return sdt.gxTpr_Ocrdata;}else{ return null;}
         }
         set {
            sdt.gxTpr_Ocrdata= value;
         }
      }
      /// <summary>
      /// Each read builds a new GxGenericCollection over the inner ocrLocations, or returns null
      /// when that collection is absent or empty; the setter passes the inner collection, created
      /// on demand by its getter, to value.LoadCollection instead of replacing it.
      /// </summary>
      [DataMember(Name="ocrLocations", Order=2, EmitDefaultValue=false)]
      public GxGenericCollection<SdtImageResponse_dataItem_resultsItem_ocrLocationsItem_RESTInterface> gxTpr_Ocrlocations
      {
         get {
            if (sdt.ShouldSerializegxTpr_Ocrlocations_GxSimpleCollection_Json()){ return new GxGenericCollection<SdtImageResponse_dataItem_resultsItem_ocrLocationsItem_RESTInterface>(sdt.gxTpr_Ocrlocations);}else{ return null;}
         }
         set {
            value.LoadCollection(sdt.gxTpr_Ocrlocations);
         }

      }

      /// <summary>
      /// REST text form of rate: it is formatted by StringUtil.Str with length 10 and 5 decimals
      /// and then left-trimmed, a different path from the invariant-culture text used for XML, and
      /// the setter parses with a dot as the decimal separator.
      /// </summary>
      [DataMember(Name="rate", Order=3)]

      public  string gxTpr_Rate
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Rate, 10, 5)) ;
         }
         set {
            sdt.gxTpr_Rate= NumberUtil.Val( value, ".");
         }
      }



      [DataMember(Name="scene", Order=4)]

      public  string gxTpr_Scene
      {
         get {
            return sdt.gxTpr_Scene ;
         }
         set {
            sdt.gxTpr_Scene= value;
         }
      }

      [DataMember(Name="suggestion", Order=5)]

      public  string gxTpr_Suggestion
      {
         get {
            return sdt.gxTpr_Suggestion ;
         }
         set {
            sdt.gxTpr_Suggestion= value;
         }
      }


      /// <summary>
      /// Wrapped in a new REST object only when ShouldSerializegxTpr_Tagdata_Json allows it; the
      /// setter stores the wrapped value.sdt directly.
      /// </summary>
      [DataMember(Name="tagData", Order=6, EmitDefaultValue=false)]
      public SdtImageResponse_dataItem_resultsItem_tagData_RESTInterface gxTpr_Tagdata
      {
         get {
            if (sdt.ShouldSerializegxTpr_Tagdata_Json()){ return new SdtImageResponse_dataItem_resultsItem_tagData_RESTInterface(sdt.gxTpr_Tagdata);}else{ return null;}
         }
         set {
            sdt.gxTpr_Tagdata = value.sdt;
         }
      }



      /// <summary>
      /// Same pattern as ocrLocations: a fresh wrapper per read, null when absent or empty, and
      /// LoadCollection on write.
      /// </summary>
      [DataMember(Name="sfaceData", Order=7, EmitDefaultValue=false)]

      public GxGenericCollection<SdtImageResponse_dataItem_resultsItem_sfaceDataItem_RESTInterface> gxTpr_Sfacedata
      {
         get {
            if (sdt.ShouldSerializegxTpr_Sfacedata_GxSimpleCollection_Json()){ return new GxGenericCollection<SdtImageResponse_dataItem_resultsItem_sfaceDataItem_RESTInterface>(sdt.gxTpr_Sfacedata);}else{ return null;}
         }
         set {
            value.LoadCollection(sdt.gxTpr_Sfacedata);
         }

      }
      /// <summary>
      /// Same pattern again for logoData.
      /// </summary>
      [DataMember(Name="logoData", Order=8, EmitDefaultValue=false)]
      public GxGenericCollection<SdtImageResponse_dataItem_resultsItem_logoDataItem_RESTInterface> gxTpr_Logodata
      {
         get {
            if (sdt.ShouldSerializegxTpr_Logodata_GxSimpleCollection_Json()){ return new GxGenericCollection<SdtImageResponse_dataItem_resultsItem_logoDataItem_RESTInterface>(sdt.gxTpr_Logodata);}else{ return null;}
         }
         set {
            value.LoadCollection(sdt.gxTpr_Logodata);
         }

      }
      /// <summary>
      /// Typed view of the base Sdt object; every member above reads and writes through it.
      /// </summary>
      public SdtImageResponse_dataItem_resultsItem sdt
      {
         get {
            return (SdtImageResponse_dataItem_resultsItem)Sdt ;
         }
         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so an inner instance is supplied
      /// before members are set; it comes from the parameterless constructor, so context stays
      /// unset and initialize is not called.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtImageResponse_dataItem_resultsItem() ;
         }
      }

   }

}
