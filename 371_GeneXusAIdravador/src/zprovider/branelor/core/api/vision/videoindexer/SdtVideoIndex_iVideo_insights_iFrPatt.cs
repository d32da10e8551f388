/*
 * Holds one frame-pattern record: a decimal id, a pattern-type string and an optional collection
 * of SdtVideoIndex_iVideo_insights_iFrPatt_iInst items. The record is tagged with the JSON name
 * framePatterns. It serializes as XML/SOAP through attributed properties, as JSON through ToJSON,
 * and as a DataContract REST shape through the second class, which reads and writes the wrapped
 * object through sdt. Setters mark fields with SetDirty. The instances list is built lazily and
 * tracked by a separate null flag.
 */
using System;
using System.ServiceModel;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web.Services.Protocols;
using System.Xml;
using System.Web.Script.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer
{
   [XmlRoot(ElementName="VideoIndex.iVideo.insights.iFrPatt")]
   [XmlType(TypeName="VideoIndex.iVideo.insights.iFrPatt" , Namespace="DravaDor" )]
   [GxJsonName("framePatterns")]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtVideoIndex_iVideo_insights_iFrPatt : GxUserType
   {
      
      /// <summary>
      /// Sets only the pattern type. The instances null flag keeps its default of false here, while
      /// initialize, run only by the context constructor, sets it to true.
      /// </summary>
      public SdtVideoIndex_iVideo_insights_iFrPatt( )
      {
         gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_Patterntype = "";
      }
      
      public SdtVideoIndex_iVideo_insights_iFrPatt( IGxContext context )
      {
         this.context = context;
         initialize();
      }
      
      public override string JsonMap( string value )
      {
         // A static map, built once and left empty, so every key lookup returns null.
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }
      
      public override void ToJSON( )
      {
         ToJSON(true) ;
         return;
      }

      public override void ToJSON(bool includeState)
      {
         // Id and pattern type are always written. The instances list is written only when its
         // backing field is set.
         AddObjectProperty("id", gxTpr_Id, false);

         AddObjectProperty("patternType", gxTpr_Patterntype, false);

         // Testing the field instead of calling gxTpr_Instances avoids creating an empty list and
         // marking it dirty just to write JSON.
         if (gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_Instances != null)
         {
            AddObjectProperty("instances", gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_Instances, false);
         }
         return  ;
      }
      /// <summary>
      /// String form of the id for XML and SOAP. The invariant culture gives a dot separator on
      /// every locale, so 7.25 is written as "7.25". The setter parses with NumberUtil.Val and does
      /// not call SetDirty, unlike gxTpr_Id.
      /// </summary>
      [XmlElement(ElementName="id")]
      [SoapElement(ElementName="id")]
      public string gxTpr_Id_double
      {
         get {
            return Convert.ToString( gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_Id, System.Globalization.CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_Id = NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// Hidden from XML and SOAP, so the id appears there only through the string property above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Id
      {
         get {
            return gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_Id ;
         }

         set {
            gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_Id = value;
            SetDirty("Id");
         }

      }

      [XmlElement(ElementName="patternType")]
      [SoapElement(ElementName="patternType")]
      public string gxTpr_Patterntype
      {
         get {
            return gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_Patterntype ;
         }

         set {
            gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_Patterntype = value;
            SetDirty("Patterntype");
         }

      }

      [XmlArray(ElementName="instances")]
      [XmlArrayItem(ElementName="iInst", IsNullable=false)]
      [SoapElement(ElementName="instances" )]
      public GXBaseCollection<SdtVideoIndex_iVideo_insights_iFrPatt_iInst> gxTpr_Instances
      {
         get {
            // A null field is replaced by a new empty collection bound to this object's context.
            // Each read also marks Instances dirty, and the null flag is not changed.
            if ( gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_Instances == null )
            {
               gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_Instances = new GXBaseCollection<SdtVideoIndex_iVideo_insights_iFrPatt_iInst>( context, "VideoIndex.iVideo.insights.iFrPatt.iInst", "");
            }
            SetDirty("Instances");
            return gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_Instances ;
         }

         set {
            // The null flag is cleared on any assignment, even of null.
            gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_Instances_N = false;
            gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_Instances = value;
            SetDirty("Instances");
         }

      }

      public void gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_Instances_SetNull( )
      {
         // After this call IsNull is true, but the next read of gxTpr_Instances creates a fresh
         // empty collection again.
         gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_Instances_N = true;
         gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_Instances = null;
         return  ;
      }

      public bool gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_Instances_IsNull( )
      {
         // Looks only at the field, never at the _N flag.
         return (gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_Instances==null) ;
      }

      public bool ShouldSerializegxTpr_Instances_GxSimpleCollection_Json()
      {
         // True only for a non-null list with at least one item. With zero items, the REST member
         // returns null and is dropped.
         return (gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_Instances != null) && (gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_Instances.Count > 0);
      }

      public override bool ShouldSerializeSdtJson()
      {
         bool ret;
         ret = true;
         return ret;
      }
      /// <summary>
      /// Static backing field, shared across all instances of this class.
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
      public void initialize( )
      {
         gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_Patterntype = "";
         gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_Instances_N = true;
         return  ;
      }

      private static Hashtable mapper;
      protected decimal gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_Id ;
      protected string gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_Patterntype ;
      protected bool gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_Instances_N  ;
      
      protected GXBaseCollection<SdtVideoIndex_iVideo_insights_iFrPatt_iInst> gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_Instances=null  ;
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps ;
   }
   /// <summary>
   /// REST wrapper, tagged with the same framePatterns JSON name as the data class. Its members are
   /// id, patternType and instances, in that order.
   /// </summary>
   [DataContract(Name=@"VideoIndex.iVideo.insights.iFrPatt", Namespace="DravaDor")]
   [GxJsonName("framePatterns")]
   [GxJsonSerialization("wrapped")]
   public class SdtVideoIndex_iVideo_insights_iFrPatt_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_iVideo_insights_iFrPatt>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtVideoIndex_iVideo_insights_iFrPatt_RESTInterface( ) : base()
      {	
      }

      public SdtVideoIndex_iVideo_insights_iFrPatt_RESTInterface( SdtVideoIndex_iVideo_insights_iFrPatt psdt ) : base(psdt)
      {	
      }

      [DataMember( Name="id", Order=0 , EmitDefaultValue=true )]

      public  string gxTpr_Id
      {
         get { 
            // Width 10 with 5 decimals, then the left padding is trimmed, so an id of 12 becomes
            // "12.00000".
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Id, 10, 5)) ;
         }

         set { 
            // An explicit dot separator matches the string the getter produces.
            sdt.gxTpr_Id = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name="patternType", Order=1 , EmitDefaultValue=true )]

      public  string gxTpr_Patterntype
      {
         get { 
            return sdt.gxTpr_Patterntype ;
         }

         set { 
            // Writes through to the wrapped object, so the change is marked dirty there.
            sdt.gxTpr_Patterntype = value;
         }

      }

      [DataMember( Name="instances", Order=2 , EmitDefaultValue=false )]

      public GxGenericCollection<SdtVideoIndex_iVideo_insights_iFrPatt_iInst_RESTInterface> gxTpr_Instances
      { 
         get {
            // A null or empty list returns null, which EmitDefaultValue=false omits. Otherwise a
            // new GxGenericCollection is built from the items on every read.
            if ( sdt.ShouldSerializegxTpr_Instances_GxSimpleCollection_Json() )
            return new GxGenericCollection<SdtVideoIndex_iVideo_insights_iFrPatt_iInst_RESTInterface>(sdt.gxTpr_Instances) ;
            else
            return null;
         }

         set {
            // Incoming items are loaded into the wrapped object's collection. Reading
            // sdt.gxTpr_Instances creates that collection first if it is null.
            value.LoadCollection(sdt.gxTpr_Instances);
         }

      }


      #pragma warning disable 1591
      public SdtVideoIndex_iVideo_insights_iFrPatt sdt
      {
         get { 
            return (SdtVideoIndex_iVideo_insights_iFrPatt)Sdt;
         }

         set { 
            Sdt = value;
         }

      }
      #pragma warning restore 1591
   
      /// <summary>
      /// Constructors are not run by DataContract deserialization, so this makes sure sdt exists
      /// before the setters use it. The new object has no context, so a collection it creates later
      /// receives a null context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtVideoIndex_iVideo_insights_iFrPatt() ;
         }
      }
   }
}
