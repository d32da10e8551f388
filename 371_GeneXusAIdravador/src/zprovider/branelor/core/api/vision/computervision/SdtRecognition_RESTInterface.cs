/*
 * Holds a recognition result: language, text angle, orientation, a list of regions and an optional
 * error object. SdtRecognition stores these, marks changes with SetDirty and writes JSON, XML and
 * SOAP; the angle is a decimal with a string twin for XML, and the regions list and error object
 * are created on first access through their getters. SdtRecognition_RESTInterface wraps one record
 * for the REST layer, turning the angle into formatted text and wrapping regions and error in
 * their own REST types, which are left out when empty or absent.
 */
using System;
using System.Collections;
using System.Web.Services;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Reflection;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Security;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision
{
   [XmlRoot(ElementName="Recognition")]
   [XmlType(TypeName="Recognition" , Namespace="DravaDor" )]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtRecognition : GxUserType
   {
      /// <summary>
      /// Sets no context and leaves regions and error null with both null flags at false; the
      /// context constructor marks both as null through initialize.
      /// </summary>
      public SdtRecognition( )
      {
         /* Constructor for serialization */
            gxTv_SdtRecognition_Language = "";
            gxTv_SdtRecognition_Orientation = "";
      }

      public SdtRecognition(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      static Hashtable mapper;
      public override string JsonMap(string value)
      {
         if (mapper == null)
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
      /// Scalars are always written; regions and error only when their fields are non-null. Reading
      /// the fields directly means writing JSON creates nothing, and an empty regions list is still
      /// written here, unlike in the REST wrapper.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("language", gxTpr_Language, false);

         AddObjectProperty("textAngle", gxTpr_Textangle, false);

         AddObjectProperty("orientation", gxTpr_Orientation, false);
         if (gxTv_SdtRecognition_Regions != null)
         {
            AddObjectProperty("regions", gxTv_SdtRecognition_Regions, false);
         }
         if (gxTv_SdtRecognition_Error != null)
         {
            AddObjectProperty("error", gxTv_SdtRecognition_Error, false);
         }
      }

      [SoapElement(ElementName="language")]
      [XmlElement(ElementName="language")]
      public string gxTpr_Language
      {
         get {
            return gxTv_SdtRecognition_Language ;
         }

         set {
            gxTv_SdtRecognition_Language = value;
            SetDirty("Language");
         }

      }

      /// <summary>
      /// XML and SOAP text of the angle in invariant culture, so 12.5 gives "12.5"; the setter
      /// skips SetDirty.
      /// </summary>
      [SoapElement(ElementName="textAngle")]
      [XmlElement(ElementName="textAngle")]
      public string gxTpr_Textangle_double
      {
         get {
            return Convert.ToString( gxTv_SdtRecognition_Textangle, System.Globalization.CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtRecognition_Textangle =  NumberUtil.Val( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Textangle
      {
         get {
            return gxTv_SdtRecognition_Textangle ;
         }

         set {
            gxTv_SdtRecognition_Textangle = value;
            SetDirty("Textangle");
         }

      }

      [SoapElement(ElementName="orientation")]
      [XmlElement(ElementName="orientation")]
      public string gxTpr_Orientation
      {
         get {
            return gxTv_SdtRecognition_Orientation ;
         }

         set {
            gxTv_SdtRecognition_Orientation = value;
            SetDirty("Orientation");
         }

      }


      #nullable disable
      /// <summary>
      /// Each region becomes a regionsItem element. The getter creates the list with this record's
      /// context and the item type name on first use and calls SetDirty on every read, but leaves
      /// the null flag unchanged; the setter clears it.
      /// </summary>
      [SoapElement(ElementName="regions")]
      [XmlArray(ElementName="regions")]
      [XmlArrayItemAttribute(ElementName="regionsItem"  , IsNullable=false )]

      public GXBaseCollection<SdtRecognition_regionsItem> gxTpr_Regions
      {
         get {
            if ( gxTv_SdtRecognition_Regions == null )
            {
               gxTv_SdtRecognition_Regions = new GXBaseCollection<SdtRecognition_regionsItem>( context, "Recognition.regionsItem", "");
            }
            SetDirty("Regions");
            return gxTv_SdtRecognition_Regions ;
         }

         set {
            gxTv_SdtRecognition_Regions_N = false;
            gxTv_SdtRecognition_Regions = value;
            SetDirty("Regions");
         }

      }

      /// <summary>
      /// Marks regions as deliberately null and drops the list, so ToJSON omits it.
      /// </summary>
      public void gxTv_SdtRecognition_Regions_SetNull()
      {
         gxTv_SdtRecognition_Regions_N = true;
         gxTv_SdtRecognition_Regions = null;
      }

      /// <summary>
      /// Checks the reference only, so any call to the regions getter makes it false.
      /// </summary>
      public bool gxTv_SdtRecognition_Regions_IsNull()
      {
         return (gxTv_SdtRecognition_Regions == null) ;
      }
      #nullable enable

      /// <summary>
      /// True only for a non-null list with at least one region; the REST wrapper emits regions
      /// only then.
      /// </summary>
      public bool ShouldSerializegxTpr_Regions_GxSimpleCollection_Json()
      {
         return gxTv_SdtRecognition_Regions != null && (gxTv_SdtRecognition_Regions as IGxCollection).Count > 0 ;
      }

      /// <summary>
      /// When no error object exists the getter builds one with this record's context, clears the
      /// null flag and marks dirty, so a mere read makes an error member appear in later ToJSON
      /// output.
      /// </summary>
      [SoapElement(ElementName="error")]
      [XmlElement(ElementName="error")]
      public SdtRecognition_error gxTpr_Error
      {
         get {
            if ( gxTv_SdtRecognition_Error == null )
            {
               gxTv_SdtRecognition_Error = new SdtRecognition_error(context);
            }
            gxTv_SdtRecognition_Error_N = false;
            SetDirty("Error");
            return gxTv_SdtRecognition_Error ;
         }

         set {
            gxTv_SdtRecognition_Error_N = false;
            gxTv_SdtRecognition_Error = value;
            SetDirty("Error");
         }

      }

      public void gxTv_SdtRecognition_Error_SetNull()
      {
         gxTv_SdtRecognition_Error_N = true;
         gxTv_SdtRecognition_Error = null;
      }

      public bool gxTv_SdtRecognition_Error_IsNull()
      {
         return (gxTv_SdtRecognition_Error == null) ;
      }

      /// <summary>
      /// Needs an error object and then defers to that object's own check.
      /// </summary>
      public bool ShouldSerializegxTpr_Error_Json()
      {
         return (gxTv_SdtRecognition_Error!=null && gxTv_SdtRecognition_Error.ShouldSerializeSdtJson()) ;
      }

      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      #nullable disable
      /// <summary>
      /// Static backing field, shared by every instance of this class.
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

      [NonSerializedAttribute]
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps ;

      protected string gxTv_SdtRecognition_Language  ;
      protected decimal gxTv_SdtRecognition_Textangle  ;
      protected string gxTv_SdtRecognition_Orientation  ;
      /// <summary>
      /// True when regions are meant to be null; no getter clears it, only the setter does.
      /// </summary>
      protected bool gxTv_SdtRecognition_Regions_N  ;
      protected bool gxTv_SdtRecognition_Error_N  ;
      protected GXBaseCollection<SdtRecognition_regionsItem>? gxTv_SdtRecognition_Regions = null ;
      protected SdtRecognition_error? gxTv_SdtRecognition_Error = null ;

      /// <summary>
      /// Resets the strings and marks regions and error as null; textAngle keeps its value.
      /// </summary>
      public void initialize( )
      {
            gxTv_SdtRecognition_Language = "";
            gxTv_SdtRecognition_Orientation = "";
            gxTv_SdtRecognition_Regions_N = true;
            gxTv_SdtRecognition_Error_N = true;
      }
   }

   #nullable disable
   [DataContract(Name=@"Recognition", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtRecognition_RESTInterface : GxGenericCollectionItem<SdtRecognition>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtRecognition_RESTInterface( ) : base()
      {
      }

      public SdtRecognition_RESTInterface( SdtRecognition psdt ) : base(psdt)
      {
      }

      #nullable enable
      [DataMember(Name="language", Order=0)]
      #nullable disable
      public  string gxTpr_Language
      {
         get {
            return sdt.gxTpr_Language ;
         }

         set {
            sdt.gxTpr_Language = value;
         }

      }

      #nullable enable
      /// <summary>
      /// Length-10, five-decimal formatting with leading spaces trimmed, so 12.5 is sent as
      /// "12.50000"; input is parsed with "." as the decimal separator.
      /// </summary>
      [DataMember(Name="textAngle", Order=1)]
      #nullable disable
      public  string gxTpr_Textangle
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Textangle, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Textangle = NumberUtil.Val( value, ".");
         }

      }

      #nullable enable
      [DataMember(Name="orientation", Order=2)]
      #nullable disable
      public  string gxTpr_Orientation
      {
         get {
            return sdt.gxTpr_Orientation ;
         }

         set {
            sdt.gxTpr_Orientation = value;
         }

      }

      #nullable enable
      /// <summary>
      /// Builds a new REST collection around the record's regions on each read, or null when there
      /// are none so the member is dropped. The setter loads the incoming items into the record's
      /// list, created through gxTpr_Regions, and needs a non-null value.
      /// </summary>
      [DataMember(Name="regions", Order=3, EmitDefaultValue=false)]
      #nullable disable
      public GxGenericCollection<SdtRecognition_regionsItem_RESTInterface> gxTpr_Regions
      {
         get {
            if (sdt.ShouldSerializegxTpr_Regions_GxSimpleCollection_Json())
              return new GxGenericCollection<SdtRecognition_regionsItem_RESTInterface>(sdt.gxTpr_Regions);
            else
              return null;
         }

         set {
            value.LoadCollection(sdt.gxTpr_Regions);
         }

      }

      #nullable enable
      /// <summary>
      /// Checking ShouldSerializegxTpr_Error_Json first keeps the lazy error getter from creating
      /// an empty error during output. The setter stores the incoming wrapper's record and needs a
      /// non-null value.
      /// </summary>
      [DataMember(Name="error", Order=4, EmitDefaultValue=false)]
      #nullable disable
      public SdtRecognition_error_RESTInterface gxTpr_Error
      {
         get {
            if (sdt.ShouldSerializegxTpr_Error_Json())
              return new SdtRecognition_error_RESTInterface(sdt.gxTpr_Error);
            else
              return null;
         }

         set {
            sdt.gxTpr_Error = value.sdt;
         }

      }


      /// <summary>
      /// Typed view of the base Sdt that every member above forwards to.
      /// </summary>
      public SdtRecognition sdt
      {
         get {
            return (SdtRecognition)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// Attaches a fresh record before deserialization sets members, so the forwarding setters
      /// have a target.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtRecognition() ;
         }
      }
   }
   #nullable restore
}
