/*
 * Holds one visual content moderation result: an id, an adult score, a racy score and an optional
 * list of time instances. It serializes them as JSON, XML and SOAP, and through a REST wrapper.
 * Each number is stored once as a decimal but exposed twice: decimal properties for code, which
 * mark the field dirty, and string "_double" properties for XML and SOAP, which use invariant
 * culture. The instance list is created lazily on first read and tracked with a separate null
 * flag. It is left out of REST output when absent or empty. The REST wrapper turns the numbers
 * into five-decimal strings and builds wrapper items for the list.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.Serialization;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Reflection;
using System.Xml;
using GeneXus.Search;
using GeneXus.Http.Client;
using GeneXus.Resources;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer
{
   [XmlType(TypeName =  "VideoIndex.iVideo.insights.iVisContMod" , Namespace = "DravaDor" )]
   [Serializable]
   [XmlRoot(ElementName="VideoIndex.iVideo.insights.iVisContMod")]
   [System.ServiceModel.XmlSerializerFormat]
   [GxJsonName("visualContentModeration")]
   public class SdtVideoIndex_iVideo_insights_iVisContMod : GeneXus.Utils.GxUserType
   {
      /// <summary>
      /// This path skips initialize, so the null flag for instances keeps its default of false and
      /// the context is left unset.
      /// </summary>
      public SdtVideoIndex_iVideo_insights_iVisContMod( )
      {
         /* Constructor for serialization */
      }

      public SdtVideoIndex_iVideo_insights_iVisContMod( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      private static Hashtable mapper;
      public override String JsonMap( String value )
      {
         if (mapper == null)
         {
            // No names are added, so every lookup on this table returns null.
            mapper = new Hashtable();
         }
         return (String)mapper[value];
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return;
      }

      public override void ToJSON(bool includeState)
      {
         // The decimal values are passed as numbers here, not as the invariant-culture strings
         // used for XML.
         AddObjectProperty("id", gxTpr_Id, false);

         AddObjectProperty("adultScore", gxTpr_Adultscore, false);

         AddObjectProperty("racyScore", gxTpr_Racyscore, false);

         // Reads the field directly rather than the property, so writing JSON neither creates an
         // empty list nor marks it dirty; a null list is omitted while an empty one is still
         // written.
         if (gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_Instances != null)
         {
            AddObjectProperty("instances", gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_Instances, false);
         }
         return  ;
      }

      [SoapElement(ElementName="id")]
      [XmlElement(ElementName="id")]
      public string gxTpr_Id_double
      {
         get {
            // Invariant culture keeps "." as the separator on any machine, so 0.25 becomes "0.25"
            // even where the locale uses a comma.
            return System.Convert.ToString(gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_Id, CultureInfo.InvariantCulture);
        }

         set {
            // Assigns the field directly, so XML or SOAP loading does not call SetDirty, unlike
            // the decimal setter below.
            gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_Id = NumberUtil.Val( value);
         }

      }

      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Id
      {
         get {
            return gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_Id ;
         }

         set {
            gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_Id = (decimal)(value);
            SetDirty("Id");
         }

      }

      [SoapElement(ElementName="adultScore")]
      [XmlElement(ElementName="adultScore")]
      public string gxTpr_Adultscore_double
      {
         get {
            return System.Convert.ToString(gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_Adultscore, CultureInfo.InvariantCulture);
        }

         set {
            gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_Adultscore = NumberUtil.Val( value);
         }

      }

      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Adultscore
      {
         get {
            return gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_Adultscore ;
         }

         set {
            gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_Adultscore = (decimal)(value);
            SetDirty("Adultscore");
         }

      }

      [SoapElement(ElementName="racyScore")]
      [XmlElement(ElementName="racyScore")]
      public string gxTpr_Racyscore_double
      {
         get {
            return System.Convert.ToString(gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_Racyscore, CultureInfo.InvariantCulture);
        }

         set {
            gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_Racyscore = NumberUtil.Val( value);
         }

      }

      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Racyscore
      {
         get {
            return gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_Racyscore ;
         }

         set {
            gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_Racyscore = (decimal)(value);
            SetDirty("Racyscore");
         }

      }

      [SoapElement(ElementName="instances")]
      [XmlArray(ElementName="instances")]

      [XmlArrayItemAttribute(ElementName="iInst", IsNullable=false)]
      public GXBaseCollection<SdtVideoIndex_iVideo_insights_iVisContMod_iInst> gxTpr_Instances
      {
         get {
            // The first read builds an empty collection bound to the current context and the item
            // type name, so callers can add items without a null check.
            if ( gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_Instances == null )
            {
               gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_Instances = new GXBaseCollection<SdtVideoIndex_iVideo_insights_iVisContMod_iInst>( context, "VideoIndex.iVideo.insights.iVisContMod.iInst", "");
            }
            // Runs on every read, so even inspecting the list marks it changed.
            SetDirty("Instances");
            return gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_Instances ;
         }

         set {
            // Clears the null flag whatever value is assigned, null included.
            gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_Instances_N = false;
            gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_Instances = value;
            SetDirty("Instances");
         }


      }




      public void gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_Instances_SetNull()
      {
         // Sets the flag and drops the list; a later read of gxTpr_Instances builds a new empty
         // one.
         gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_Instances_N = true;
         gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_Instances = null;
      }

      public bool gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_Instances_IsNull()
      {
         // Tests only the reference and ignores the null flag, so after any read of
         // gxTpr_Instances this returns false.
         return gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_Instances == null;
      }
      public bool ShouldSerializegxTpr_Instances_GxSimpleCollection_Json( )
      {
         // The REST wrapper uses this to decide whether to emit instances; a list with zero items
         // counts the same as no list.
         return ( gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_Instances != null ) && ( gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_Instances.Count > 0 ) ;
      }



      public override Boolean ShouldSerializeSdtJson( )
      {
         return true;
      }



      /// <summary>
      /// Static, so the metadata set through TypeInfo is shared by all instances.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps ;
      protected override GXTypeInfo TypeInfo
      {
         get{
            return _typeProps ;
         }

         set{
            _typeProps = value ;
         }

      }



      public void initialize( )
      {
         // Only the null flag is set; the numbers stay at zero and the list stays null until first
         // read.
         gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_Instances_N = true;
         return  ;
      }





      protected decimal gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_Id;

      protected decimal gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_Adultscore;

      protected decimal gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_Racyscore;

      /// <summary>
      /// Set to true by initialize and by SetNull; set to false by the property setter.
      /// </summary>
      protected  bool gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_Instances_N;
      protected GXBaseCollection<SdtVideoIndex_iVideo_insights_iVisContMod_iInst> gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_Instances=null ;

   }

   #region Rest interface
   [GeneXus.Utils.GxJsonSerialization("wrapped")]
   [GxJsonName("visualContentModeration")]
   [DataContract(Name = @"VideoIndex.iVideo.insights.iVisContMod", Namespace = "DravaDor")]
   public class SdtVideoIndex_iVideo_insights_iVisContMod_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_iVideo_insights_iVisContMod>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtVideoIndex_iVideo_insights_iVisContMod_RESTInterface() : base()
      {
      }

      public SdtVideoIndex_iVideo_insights_iVisContMod_RESTInterface( SdtVideoIndex_iVideo_insights_iVisContMod psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember(Name="id", Order=0)]

      public  string gxTpr_Id
      {
         get {
            // Width 10 with 5 decimals and leading spaces trimmed, so an id of 3 is sent as
            // "3.00000".
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Id, 10, 5)) ;
         }

         set {
            // Parses with "." as the decimal separator, matching what the getter produces.
            sdt.gxTpr_Id =  NumberUtil.Val( value, ".");
         }

      }

      [DataMember(Name="adultScore", Order=1)]
      public string gxTpr_Adultscore
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Adultscore, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Adultscore =  NumberUtil.Val( value, ".");
         }

      }

      [DataMember(Name="racyScore", Order=2)]
      public string gxTpr_Racyscore
      {
         get {
            // A racy score of 0.5 is sent as "0.50000" by the same formatting as the id.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Racyscore, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Racyscore =  NumberUtil.Val( value, ".");
         }

      }

      [DataMember(Name="instances", Order=3, EmitDefaultValue=false)]
      public GxGenericCollection<SdtVideoIndex_iVideo_insights_iVisContMod_iInst_RESTInterface> gxTpr_Instances
      {
         get {
            // Returns null when the list is null or empty, and EmitDefaultValue=false then omits
            // "instances". When the list is emitted, reading it through the wrapped getter marks
            // it dirty.
            if (sdt.ShouldSerializegxTpr_Instances_GxSimpleCollection_Json()) {
               return new GxGenericCollection<SdtVideoIndex_iVideo_insights_iVisContMod_iInst_RESTInterface>(sdt.gxTpr_Instances);
            }
            else {
               return null ;
            }
         }

         set {
            // Loads the incoming items into the list returned by the wrapped object's getter,
            // which builds that list first if it is null.
            value.LoadCollection(sdt.gxTpr_Instances);
         }

      }

      #endregion

      public SdtVideoIndex_iVideo_insights_iVisContMod sdt
      {
         get {
            return (SdtVideoIndex_iVideo_insights_iVisContMod)base.Sdt;
         }

         set {
            base.Sdt = value;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Gives the serializer an object to fill, since data contract deserialization bypasses
         // constructors.
         if ( sdt == null )
         {
            sdt = new SdtVideoIndex_iVideo_insights_iVisContMod() ;
         }
      }
   }
   #endregion
}
