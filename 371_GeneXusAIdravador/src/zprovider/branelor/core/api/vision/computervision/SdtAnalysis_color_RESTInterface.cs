/*
 * Holds the colour results of an image analysis: foreground and background dominant colours, a
 * list of dominant colours, an accent colour and a black-and-white flag. SdtAnalysis_color carries
 * the values and writes them to XML and SOAP through its attributed properties and to JSON through
 * ToJSON. Every setter except the XML-only list property records the change with SetDirty.
 * SdtAnalysis_color_RESTInterface wraps one such record for the data-contract REST layer,
 * forwarding each member to it and leaving out an empty colour list.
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
   /// <summary>
   /// Data record for colour analysis. The field names "Analysis.color" and "DravaDor" are part of
   /// the XML and SOAP contract, so renaming them breaks existing clients.
   /// </summary>
   [XmlRoot(ElementName="Analysis.color")]
   [XmlType(TypeName="Analysis.color" , Namespace="DravaDor" )]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtAnalysis_color : GxUserType
   {
      /// <summary>
      /// Sets no context and leaves the colour list null with its null flag at false; the context
      /// constructor instead runs initialize, which marks the list as null.
      /// </summary>
      public SdtAnalysis_color( )
      {
         /* Constructor for serialization */
            gxTv_SdtAnalysis_color_Dominantcolorforeground = "";
            gxTv_SdtAnalysis_color_Dominantcolorbackground = "";
            gxTv_SdtAnalysis_color_Accentcolor = "";
      }

      public SdtAnalysis_color(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      /// <summary>
      /// Static, so one table serves every instance; it is created on the first JsonMap call.
      /// </summary>
      static Hashtable mapper;
      /// <summary>
      /// Hashtable yields null for an absent key, and this class never adds keys, so every lookup
      /// returns null.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Passes includeState as true, though the overload below never reads that flag.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Adds members in a fixed order. dominantColors is read through the field rather than the
      /// gxTpr_Dominantcolors getter, so writing JSON neither creates a list nor marks the record
      /// dirty; a null list is left out while an empty one is written.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("dominantColorForeground", gxTpr_Dominantcolorforeground, false);

         AddObjectProperty("dominantColorBackground", gxTpr_Dominantcolorbackground, false);
         if (gxTv_SdtAnalysis_color_Dominantcolors != null)
         {
            AddObjectProperty("dominantColors", gxTv_SdtAnalysis_color_Dominantcolors, false);
         }

         AddObjectProperty("accentColor", gxTpr_Accentcolor, false);

         AddObjectProperty("isBWImg", gxTpr_Isbwimg, false);
      }

      [SoapElement(ElementName="dominantColorForeground")]
      [XmlElement(ElementName="dominantColorForeground")]
      public string gxTpr_Dominantcolorforeground
      {
         get {
            return gxTv_SdtAnalysis_color_Dominantcolorforeground ;
         }

         set {
            gxTv_SdtAnalysis_color_Dominantcolorforeground = value;
            SetDirty("Dominantcolorforeground");
         }

      }

      [SoapElement(ElementName="dominantColorBackground")]
      [XmlElement(ElementName="dominantColorBackground")]
      public string gxTpr_Dominantcolorbackground
      {
         get {
            return gxTv_SdtAnalysis_color_Dominantcolorbackground ;
         }

         set {
            gxTv_SdtAnalysis_color_Dominantcolorbackground = value;
            SetDirty("Dominantcolorbackground");
         }

      }


      #nullable disable
      /// <summary>
      /// XML and SOAP form of the list, one Item element per entry. Its getter creates an empty
      /// list on demand but neither marks the record dirty nor clears the null flag; its setter
      /// clears the flag without calling SetDirty.
      /// </summary>
      [SoapElement(ElementName="dominantColors")]
      [XmlArray(ElementName="dominantColors")]
      [XmlArrayItemAttribute(ElementName="Item"  , IsNullable=false )]

      public GxSimpleCollection<string> gxTpr_Dominantcolors_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtAnalysis_color_Dominantcolors == null )
            {
               gxTv_SdtAnalysis_color_Dominantcolors = new GxSimpleCollection<string>();
            }
            return gxTv_SdtAnalysis_color_Dominantcolors ;
         }

         set {
            gxTv_SdtAnalysis_color_Dominantcolors_N = false;
            gxTv_SdtAnalysis_color_Dominantcolors = value;
         }

      }

      /// <summary>
      /// Form used by code, hidden from XML and SOAP. A read counts as a change: it creates the
      /// list if needed, clears the null flag and calls SetDirty, since the caller receives the
      /// live list and may add to it.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<string> gxTpr_Dominantcolors
      {
         get {
            if ( gxTv_SdtAnalysis_color_Dominantcolors == null )
            {
               gxTv_SdtAnalysis_color_Dominantcolors = new GxSimpleCollection<string>();
            }
            gxTv_SdtAnalysis_color_Dominantcolors_N = false;
            SetDirty("Dominantcolors");
            return gxTv_SdtAnalysis_color_Dominantcolors ;
         }

         set {
            gxTv_SdtAnalysis_color_Dominantcolors_N = false;
            gxTv_SdtAnalysis_color_Dominantcolors = value;
            SetDirty("Dominantcolors");
         }

      }

      /// <summary>
      /// Marks the list as deliberately null and drops it, so ToJSON omits dominantColors.
      /// </summary>
      public void gxTv_SdtAnalysis_color_Dominantcolors_SetNull()
      {
         gxTv_SdtAnalysis_color_Dominantcolors_N = true;
         gxTv_SdtAnalysis_color_Dominantcolors = null;
      }

      /// <summary>
      /// Tests only the reference, not the null flag, so it turns false once either list getter has
      /// created an empty list.
      /// </summary>
      public bool gxTv_SdtAnalysis_color_Dominantcolors_IsNull()
      {
         return (gxTv_SdtAnalysis_color_Dominantcolors == null) ;
      }
      #nullable enable

      /// <summary>
      /// Null and zero entries both give false; only a list with at least one colour makes the REST
      /// wrapper emit the member.
      /// </summary>
      public bool ShouldSerializegxTpr_Dominantcolors_GxSimpleCollection_Json()
      {
         return gxTv_SdtAnalysis_color_Dominantcolors != null && (gxTv_SdtAnalysis_color_Dominantcolors as IGxCollection).Count > 0 ;
      }

      [SoapElement(ElementName="accentColor")]
      [XmlElement(ElementName="accentColor")]
      public string gxTpr_Accentcolor
      {
         get {
            return gxTv_SdtAnalysis_color_Accentcolor ;
         }

         set {
            gxTv_SdtAnalysis_color_Accentcolor = value;
            SetDirty("Accentcolor");
         }

      }

      [SoapElement(ElementName="isBWImg")]
      [XmlElement(ElementName="isBWImg")]
      public bool gxTpr_Isbwimg
      {
         get {
            return gxTv_SdtAnalysis_color_Isbwimg ;
         }

         set {
            gxTv_SdtAnalysis_color_Isbwimg = value;
            SetDirty("Isbwimg");
         }

      }

      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      #nullable disable
      /// <summary>
      /// Backed by a static field, so setting it through one instance changes it for every instance
      /// of this class.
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

      protected string gxTv_SdtAnalysis_color_Dominantcolorforeground  ;
      protected string gxTv_SdtAnalysis_color_Dominantcolorbackground  ;
      /// <summary>
      /// True when the list is meant to be null; set by initialize and SetNull, cleared by each
      /// list setter and by the gxTpr_Dominantcolors getter.
      /// </summary>
      protected bool gxTv_SdtAnalysis_color_Dominantcolors_N  ;
      protected string gxTv_SdtAnalysis_color_Accentcolor  ;
      protected bool gxTv_SdtAnalysis_color_Isbwimg  ;
      protected GxSimpleCollection<string>? gxTv_SdtAnalysis_color_Dominantcolors = null ;

      /// <summary>
      /// Touches neither isBWImg nor the list reference, only the strings and the null flag.
      /// </summary>
      public void initialize( )
      {
            gxTv_SdtAnalysis_color_Dominantcolorforeground = "";
            gxTv_SdtAnalysis_color_Dominantcolorbackground = "";
            gxTv_SdtAnalysis_color_Dominantcolors_N = true;
            gxTv_SdtAnalysis_color_Accentcolor = "";
      }
   }

   #nullable disable
   /// <summary>
   /// Order fixes the REST member sequence from dominantColorForeground (0) to isBWImg (4).
   /// </summary>
   [DataContract(Name=@"Analysis.color", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtAnalysis_color_RESTInterface : GxGenericCollectionItem<SdtAnalysis_color>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAnalysis_color_RESTInterface( ) : base()
      {
      }

      public SdtAnalysis_color_RESTInterface( SdtAnalysis_color psdt ) : base(psdt)
      {
      }

      #nullable enable
      [DataMember(Name="dominantColorForeground", Order=0)]
      #nullable disable
      public  string gxTpr_Dominantcolorforeground
      {
         get {
            return sdt.gxTpr_Dominantcolorforeground ;
         }

         set {
            sdt.gxTpr_Dominantcolorforeground = value;
         }

      }

      #nullable enable
      [DataMember(Name="dominantColorBackground", Order=1)]
      #nullable disable
      public  string gxTpr_Dominantcolorbackground
      {
         get {
            return sdt.gxTpr_Dominantcolorbackground ;
         }

         set {
            sdt.gxTpr_Dominantcolorbackground = value;
         }

      }

      #nullable enable
      /// <summary>
      /// Returns the list only when it has entries, else null, which EmitDefaultValue=false drops;
      /// a record holding an empty list yields JSON without dominantColors. The setter goes through
      /// gxTpr_Dominantcolors, so it marks the record dirty.
      /// </summary>
      [DataMember(Name="dominantColors", Order=2, EmitDefaultValue=false)]
      #nullable disable
      public GxSimpleCollection<string> gxTpr_Dominantcolors
      {
         get {
            if (sdt.ShouldSerializegxTpr_Dominantcolors_GxSimpleCollection_Json())
              return sdt.gxTpr_Dominantcolors;
            else
              return null;
         }

         set {
            sdt.gxTpr_Dominantcolors = value;
         }

      }

      #nullable enable
      [DataMember(Name="accentColor", Order=3)]
      #nullable disable
      public  string gxTpr_Accentcolor
      {
         get {
            return sdt.gxTpr_Accentcolor ;
         }

         set {
            sdt.gxTpr_Accentcolor = value;
         }

      }

      #nullable enable
      [DataMember(Name="isBWImg", Order=4)]
      #nullable disable
      public  bool gxTpr_Isbwimg
      {
         get {
            return sdt.gxTpr_Isbwimg ;
         }

         set {
            sdt.gxTpr_Isbwimg = value;
         }

      }


      /// <summary>
      /// Typed view of the base Sdt, the record every member above forwards to.
      /// </summary>
      public SdtAnalysis_color sdt
      {
         get {
            return (SdtAnalysis_color)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// Runs before members are filled in during deserialization; if no record is attached yet it
      /// attaches one from the parameterless constructor, giving the forwarding setters a target.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAnalysis_color() ;
         }
      }
   }
   #nullable restore
}
