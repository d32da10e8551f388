/*
 * Stores the time range of one visual content moderation instance as four strings: the adjusted
 * and raw start and end. The framework can write it as JSON, XML or SOAP. A companion class
 * exposes the same four members to the REST data contract serializer by delegating to a wrapped
 * instance. Property setters mark changes with SetDirty, while both constructors only reset the
 * fields to empty strings. JSON uses "adjustedStart" and "adjustedEnd" where XML and SOAP use
 * "aStart" and "aEnd", and JsonMap maps the JSON pair back to the property suffixes.
 */
using System;
using System.Collections;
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
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer
{
   [System.Xml.Serialization.XmlType(TypeName =  "VideoIndex.iVideo.insights.iVisContMod.iInst" , Namespace = "DravaDor" )]
   [Serializable]
   [System.Xml.Serialization.XmlRoot(ElementName="VideoIndex.iVideo.insights.iVisContMod.iInst")]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtVideoIndex_iVideo_insights_iVisContMod_iInst : GeneXus.Utils.GxUserType
   {
      /// <summary>
      /// Fields start as empty strings, no context is attached and nothing is marked dirty.
      /// </summary>
      public SdtVideoIndex_iVideo_insights_iVisContMod_iInst( )
      {
         /* Constructor for serialization */
         gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_iInst_Astart = "";

         gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_iInst_Aend = "";

         gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_iInst_Start = "";

         gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_iInst_End = "";

      }

      /// <summary>
      /// initialize repeats the empty-string reset after the context is stored.
      /// </summary>
      public SdtVideoIndex_iVideo_insights_iVisContMod_iInst( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      private static Hashtable mapper;
      /// <summary>
      /// The table is static, filled on the first call and reused by every instance; "start" and
      /// "end" are not keys, so looking them up returns null.
      /// </summary>
      public override String JsonMap( String value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
            mapper["adjustedStart"] = "Astart" ;
            mapper["adjustedEnd"] = "Aend" ;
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
         // Writes all four fields on every call, empty strings included, in the order adjusted
         // start, adjusted end, start, end.
         AddObjectProperty("adjustedStart", gxTpr_Astart, false);


         AddObjectProperty("adjustedEnd", gxTpr_Aend, false);


         AddObjectProperty("start", gxTpr_Start, false);


         AddObjectProperty("end", gxTpr_End, false);
         return  ;
      }



      [SoapElement(ElementName="aStart")]
      [XmlElement(ElementName="aStart")]
      public string gxTpr_Astart
      {
         get {
            return gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_iInst_Astart ;
         }

         set {
            gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_iInst_Astart = value;
            // Each setter marks only its own field, under the same suffix that JsonMap returns for
            // the JSON name.
            SetDirty("Astart");
         }

      }

      [SoapElement(ElementName="aEnd")]
      [XmlElement(ElementName="aEnd")]
      public string gxTpr_Aend
      {
         get {
            return gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_iInst_Aend ;
         }

         set {
            gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_iInst_Aend = value;
            SetDirty("Aend");
         }

      }

      [SoapElement(ElementName="start")]
      [XmlElement(ElementName="start")]
      public string gxTpr_Start
      {
         get {
            return gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_iInst_Start ;
         }

         set {
            gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_iInst_Start = value;
            SetDirty("Start");
         }

      }

      [SoapElement(ElementName="end")]
      [XmlElement(ElementName="end")]
      public string gxTpr_End
      {
         get {
            return gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_iInst_End ;
         }

         set {
            gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_iInst_End = value;
            SetDirty("End");
         }

      }



      public override Boolean ShouldSerializeSdtJson( )
      {
         return true;
      }



      /// <summary>
      /// Static backing for TypeInfo, so a value assigned through any instance is seen by all.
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
         gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_iInst_Astart = "";
         gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_iInst_Aend = "";
         gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_iInst_Start = "";
         gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_iInst_End = "";
         return  ;
      }



      protected string gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_iInst_Astart;

      protected string gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_iInst_Aend;

      protected string gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_iInst_Start;

      protected string gxTv_SdtVideoIndex_iVideo_insights_iVisContMod_iInst_End;

   }


   /// <summary>
   /// Holds no state of its own; each member reads and writes the wrapped object in base.Sdt, so
   /// changes made here are marked dirty there.
   /// </summary>
   [DataContract(Name = @"VideoIndex.iVideo.insights.iVisContMod.iInst", Namespace = "DravaDor")]
   [GeneXus.Utils.GxJsonSerialization("wrapped")]
   public class SdtVideoIndex_iVideo_insights_iVisContMod_iInst_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_iVideo_insights_iVisContMod_iInst>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtVideoIndex_iVideo_insights_iVisContMod_iInst_RESTInterface() : base()
      {
      }

      public SdtVideoIndex_iVideo_insights_iVisContMod_iInst_RESTInterface( SdtVideoIndex_iVideo_insights_iVisContMod_iInst psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Order values 0 to 3 fix the member sequence in the serialized REST payload.
      /// </summary>
      [DataMember(Name="adjustedStart", Order=0)]

      public  string gxTpr_Astart
      {
         get {
            return sdt.gxTpr_Astart ;
         }

         set {
            sdt.gxTpr_Astart = value;
         }

      }

      [DataMember(Name="adjustedEnd", Order=1)]

      public  string gxTpr_Aend
      {
         get {
            return sdt.gxTpr_Aend ;
         }

         set {
            sdt.gxTpr_Aend = value;
         }

      }

      [DataMember(Name="start", Order=2)]

      public  string gxTpr_Start
      {
         get {
            return sdt.gxTpr_Start ;
         }

         set {
            sdt.gxTpr_Start = value;
         }

      }

      [DataMember(Name="end", Order=3)]

      public  string gxTpr_End
      {
         get {
            return sdt.gxTpr_End ;
         }

         set {
            sdt.gxTpr_End = value;
         }

      }

      public SdtVideoIndex_iVideo_insights_iVisContMod_iInst sdt
      {
         get {
            // Casts the object stored in the base item to this element type.
            return (SdtVideoIndex_iVideo_insights_iVisContMod_iInst)base.Sdt;
         }

         set {
            base.Sdt = value;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Ensures the wrapped object exists before member setters run, because data contract
         // deserialization does not call the constructor.
         if ( sdt == null )
         {
            sdt = new SdtVideoIndex_iVideo_insights_iVisContMod_iInst() ;
         }
      }

   }

}
