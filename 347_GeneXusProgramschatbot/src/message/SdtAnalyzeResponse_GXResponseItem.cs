/*
 * Defines a response item with output text, an image, and a geospatial point, for XML, SOAP and
 * JSON serialization, plus a REST data-contract wrapper over it. The image is held as a primary
 * path plus a second _GXI string. Setters store values and record the changed property through
 * SetDirty. ToJSON writes all four stored fields, including the _GXI field that the wrapper does
 * not expose as its own member. The wrapper's image getter prefers the primary path and falls back
 * to _GXI, and the wrapper moves the geopoint as text in both directions.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using GeneXus;
using GeneXus.Application;
using System.Reflection;

using GeneXus.Utils;
namespace GeneXus.Programs.chatbot.message {
   [XmlRoot(ElementName="AnalyzeResponse.GXResponseItem")]
   [XmlType(TypeName="AnalyzeResponse.GXResponseItem" , Namespace="Chatbot" )]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtAnalyzeResponse_GXResponseItem : GxUserType
   {
      /// <summary>
      /// The geopoint starts as a Geospatial built from an empty string, not null. This gives the
      /// REST getter's ToString an object to call on a new item.
      /// </summary>
      public SdtAnalyzeResponse_GXResponseItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtAnalyzeResponse_GXResponseItem_Gxoutput = "";
         gxTv_SdtAnalyzeResponse_GXResponseItem_Gxresponseimage = "";
         gxTv_SdtAnalyzeResponse_GXResponseItem_Gxresponseimage_gxi = "";
         gxTv_SdtAnalyzeResponse_GXResponseItem_Gxresponsegeopoint = new GeneXus.Utils.Geospatial("");
      }

      /// <summary>
      /// Applies the same defaults as the parameterless constructor, through initialize, after
      /// storing the context.
      /// </summary>
      public SdtAnalyzeResponse_GXResponseItem(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// Both image fields are written, so a JSON consumer gets the primary path and the _GXI value
      /// side by side. The geopoint is passed as the Geospatial object itself, not as a string.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("GXOutput", gxTpr_Gxoutput, false);
         AddObjectProperty("GXResponseImage", gxTpr_Gxresponseimage, false);

         AddObjectProperty("GXResponseImage_GXI", gxTpr_Gxresponseimage_gxi, false);

         AddObjectProperty("GXResponseGeoPoint", gxTpr_Gxresponsegeopoint, false);
         return  ;
      }

      [SoapElement(ElementName="GXOutput")]
      [XmlElement(ElementName="GXOutput")]
      public  string gxTpr_Gxoutput
      {
         get {
            return gxTv_SdtAnalyzeResponse_GXResponseItem_Gxoutput ;
         }

         set {
            gxTv_SdtAnalyzeResponse_GXResponseItem_Gxoutput = value;
            SetDirty("Gxoutput");
         }

      }

      [SoapElement(ElementName="GXResponseImage")]
      [XmlElement(ElementName="GXResponseImage"), GxUpload()]
      public  string gxTpr_Gxresponseimage
      {
         get {
            return gxTv_SdtAnalyzeResponse_GXResponseItem_Gxresponseimage ;
         }

         set {
            gxTv_SdtAnalyzeResponse_GXResponseItem_Gxresponseimage = value;
            // The dirty name uses the property's casing, "Gxresponseimage", not the element name
            // "GXResponseImage".
            SetDirty("Gxresponseimage");
         }

      }

      [SoapElement(ElementName="GXResponseImage_GXI")]
      [XmlElement(ElementName="GXResponseImage_GXI")]
      public  string gxTpr_Gxresponseimage_gxi
      {
         get {
            return gxTv_SdtAnalyzeResponse_GXResponseItem_Gxresponseimage_gxi ;
         }

         set {
            gxTv_SdtAnalyzeResponse_GXResponseItem_Gxresponseimage_gxi = value;
            SetDirty("Gxresponseimage_gxi");
         }

      }

      [SoapElement(ElementName="GXResponseGeoPoint")]
      [XmlElement(ElementName="GXResponseGeoPoint")]
      public GeneXus.Utils.Geospatial gxTpr_Gxresponsegeopoint
      {
         get {
            return gxTv_SdtAnalyzeResponse_GXResponseItem_Gxresponsegeopoint ;
         }

         set {
            gxTv_SdtAnalyzeResponse_GXResponseItem_Gxresponsegeopoint = value;
            SetDirty("Gxresponsegeopoint");
         }

      }


      /// <summary>
      /// Always true, so this item is included in JSON whatever its field values are.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }



      /// <summary>
      /// Backed by a static field, so one type info is shared by every instance of this class.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get
         {
            return _typeProps;
         }
         set
         {
            _typeProps = value;
         }
      }

      /// <summary>
      /// Resets every field. The geopoint gets a new empty Geospatial rather than having the old
      /// object cleared.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtAnalyzeResponse_GXResponseItem_Gxoutput = "";
         gxTv_SdtAnalyzeResponse_GXResponseItem_Gxresponseimage = "";
         gxTv_SdtAnalyzeResponse_GXResponseItem_Gxresponseimage_gxi = "";
         gxTv_SdtAnalyzeResponse_GXResponseItem_Gxresponsegeopoint = new GeneXus.Utils.Geospatial("");
         return  ;
      }

      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;


      protected string gxTv_SdtAnalyzeResponse_GXResponseItem_Gxoutput ;
      protected string gxTv_SdtAnalyzeResponse_GXResponseItem_Gxresponseimage_gxi ;
      protected string gxTv_SdtAnalyzeResponse_GXResponseItem_Gxresponseimage ;
      protected GeneXus.Utils.Geospatial gxTv_SdtAnalyzeResponse_GXResponseItem_Gxresponsegeopoint ;

   }

   /// <summary>
   /// Exposes three members. The _GXI value is reachable only as the fallback inside the image
   /// getter, and no wrapper setter writes it.
   /// </summary>
   [DataContract(Name = @"AnalyzeResponse.GXResponseItem", Namespace = "Chatbot")]
   [GxJsonSerialization("wrapped")]
   public class SdtAnalyzeResponse_GXResponseItem_RESTInterface : GxGenericCollectionItem<SdtAnalyzeResponse_GXResponseItem>,System.Web.SessionState.IRequiresSessionState
   {
      public SdtAnalyzeResponse_GXResponseItem_RESTInterface( ) : base()
      {	
      }

      public SdtAnalyzeResponse_GXResponseItem_RESTInterface( SdtAnalyzeResponse_GXResponseItem psdt ) : base(psdt)
      {	
      }

      [DataMember( Name = "GXOutput" , Order = 0 )]
      public  string gxTpr_Gxoutput
      { 
         get { 
            return sdt.gxTpr_Gxoutput;

         }
         set { 
            sdt.gxTpr_Gxoutput = value;
         }
      }

      [DataMember( Name = "GXResponseImage" , Order = 1 )]
      [GxUpload()]
      public  string gxTpr_Gxresponseimage
      { 
         get { 
            // Blankness is tested after trimming trailing spaces, but RelativePath gets the
            // untrimmed field. An all-space primary value falls back to the trimmed _GXI string.
            // The setter writes only the primary field.
            return (!string.IsNullOrEmpty(StringUtil.RTrim( sdt.gxTpr_Gxresponseimage)) ? PathUtil.RelativePath( sdt.gxTpr_Gxresponseimage) : StringUtil.RTrim( sdt.gxTpr_Gxresponseimage_gxi));

         }
         set { 
            sdt.gxTpr_Gxresponseimage = value;
         }
      }

      [DataMember( Name = "GXResponseGeoPoint" , Order = 2 )]
      public  string gxTpr_Gxresponsegeopoint
      { 
         get { 
            return sdt.gxTpr_Gxresponsegeopoint.ToString();

         }
         set { 
            // Each write replaces the stored point with a new Geospatial built from the text,
            // instead of changing the existing object.
            sdt.gxTpr_Gxresponsegeopoint = new GeneXus.Utils.Geospatial(value);
         }
      }


      /// <summary>
      /// Typed view of the base class's Sdt slot that the three properties above go through. The
      /// cast throws if Sdt holds an object of another type.
      /// </summary>
      public SdtAnalyzeResponse_GXResponseItem sdt
      {
         get { 
            return (SdtAnalyzeResponse_GXResponseItem)Sdt;
         }
         set { 
            Sdt = value;
         }
      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Creates an empty item before member setters run. Its geopoint is already a Geospatial,
         // so the getter's ToString works on it.
         if ( sdt == null )
         {
            sdt = new SdtAnalyzeResponse_GXResponseItem() ;
         }
      }

   }
}
