/*
 * Holds one frame-pattern instance as four strings: adjusted start, adjusted end, start and end.
 * It offers three shapes: XML/SOAP via attributed properties, JSON via ToJSON, and a DataContract
 * REST shape via the second class. Every setter marks its field with SetDirty. The REST class
 * forwards each member to the wrapped object through sdt, so both always hold the same values.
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
   [XmlRoot(ElementName="VideoIndex.iVideo.insights.iFrPatt.iInst")]
   [XmlType(TypeName="VideoIndex.iVideo.insights.iFrPatt.iInst" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtVideoIndex_iVideo_insights_iFrPatt_iInst : GxUserType
   {
      
      /// <summary>
      /// Gives the four strings empty starting values directly. The context constructor reaches the
      /// same values through initialize.
      /// </summary>
      public SdtVideoIndex_iVideo_insights_iFrPatt_iInst( )
      {
         gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_iInst_Astart = "";
         gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_iInst_Aend = "";
         gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_iInst_Start = "";
         gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_iInst_End = "";
      }
      
      public SdtVideoIndex_iVideo_insights_iFrPatt_iInst( IGxContext context )
      {
         this.context = context;
         initialize();
      }
      
      public override string JsonMap( string value )
      {
         // Shared static map built on first use. Only the JSON names adjustedStart and adjustedEnd
         // are mapped, to Astart and Aend, and any other key, such as "end", returns null.
         if ( mapper == null )
         {
            mapper = new Hashtable();
            mapper["adjustedStart"] = "Astart";
            mapper["adjustedEnd"] = "Aend";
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
         // Writes every member on each call, including empty ones. JSON gets the long names, while
         // XML elements are named aStart and aEnd.
         AddObjectProperty("adjustedStart", gxTpr_Astart, false);

         AddObjectProperty("adjustedEnd", gxTpr_Aend, false);

         AddObjectProperty("start", gxTpr_Start, false);

         AddObjectProperty("end", gxTpr_End, false);

         return  ;
      }
      /// <summary>
      /// The short XML and SOAP element name aStart differs from the adjustedStart name used in
      /// JSON and REST.
      /// </summary>
      [XmlElement(ElementName="aStart")]
      [SoapElement(ElementName="aStart")]
      public string gxTpr_Astart
      {
         get {
            return gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_iInst_Astart ;
         }

         // Keeps the value unchanged, null allowed, and records Astart as dirty.
         set {
            gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_iInst_Astart = value;
            SetDirty("Astart");
         }

      }

      [XmlElement(ElementName="aEnd")]
      [SoapElement(ElementName="aEnd")]
      public string gxTpr_Aend
      {
         get {
            return gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_iInst_Aend ;
         }

         set {
            gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_iInst_Aend = value;
            SetDirty("Aend");
         }

      }

      [XmlElement(ElementName="start")]
      [SoapElement(ElementName="start")]
      public string gxTpr_Start
      {
         get {
            return gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_iInst_Start ;
         }

         set {
            gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_iInst_Start = value;
            SetDirty("Start");
         }

      }

      [XmlElement(ElementName="end")]
      [SoapElement(ElementName="end")]
      public string gxTpr_End
      {
         get {
            return gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_iInst_End ;
         }

         set {
            gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_iInst_End = value;
            SetDirty("End");
         }

      }

      public override bool ShouldSerializeSdtJson()
      {
         bool ret;
         ret = true;
         return ret;
      }
      /// <summary>
      /// Static storage, so type info assigned through any instance applies to the whole class.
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
      /// Empties all four strings, matching what the parameterless constructor sets.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_iInst_Astart = "";
         gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_iInst_Aend = "";
         gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_iInst_Start = "";
         gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_iInst_End = "";
         return  ;
      }

      private static Hashtable mapper;
      protected string gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_iInst_Astart ;
      protected string gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_iInst_Aend ;
      protected string gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_iInst_Start ;
      protected string gxTv_SdtVideoIndex_iVideo_insights_iFrPatt_iInst_End ;
      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps ;
   }
   /// <summary>
   /// DataContract wrapper whose members are named adjustedStart, adjustedEnd, start and end, in
   /// that order.
   /// </summary>
   [DataContract(Name=@"VideoIndex.iVideo.insights.iFrPatt.iInst", Namespace="DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtVideoIndex_iVideo_insights_iFrPatt_iInst_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_iVideo_insights_iFrPatt_iInst>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtVideoIndex_iVideo_insights_iFrPatt_iInst_RESTInterface( ) : base()
      {	
      }

      public SdtVideoIndex_iVideo_insights_iFrPatt_iInst_RESTInterface( SdtVideoIndex_iVideo_insights_iFrPatt_iInst psdt ) : base(psdt)
      {	
      }

      [DataMember( Name="adjustedStart", Order=0 )]

      public  string gxTpr_Astart
      {
         get { 
            // Reads and writes go straight to the wrapped object, so a write here triggers that
            // property's SetDirty call.
            return sdt.gxTpr_Astart ;
         }

         set { 
            sdt.gxTpr_Astart = value;
         }

      }

      [DataMember( Name="adjustedEnd", Order=1 )]

      public  string gxTpr_Aend
      {
         get { 
            return sdt.gxTpr_Aend ;
         }

         set { 
            sdt.gxTpr_Aend = value;
         }

      }

      [DataMember( Name="start", Order=2 )]

      public  string gxTpr_Start
      {
         get { 
            return sdt.gxTpr_Start ;
         }

         set { 
            sdt.gxTpr_Start = value;
         }

      }

      [DataMember( Name="end", Order=3 )]

      public  string gxTpr_End
      {
         get { 
            return sdt.gxTpr_End ;
         }

         set { 
            sdt.gxTpr_End = value;
         }

      }


      #pragma warning disable 1591
      /// <summary>
      /// Casts the object held by the base class, which must be a
      /// SdtVideoIndex_iVideo_insights_iFrPatt_iInst or the cast throws.
      /// </summary>
      public SdtVideoIndex_iVideo_insights_iFrPatt_iInst sdt
      {
         get { 
            return (SdtVideoIndex_iVideo_insights_iFrPatt_iInst)Sdt;
         }

         set { 
            Sdt = value;
         }

      }
      #pragma warning restore 1591
   
      /// <summary>
      /// DataContract deserialization creates the wrapper without running a constructor, so this
      /// builds the wrapped object before setters write through sdt. The object is built without a
      /// context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtVideoIndex_iVideo_insights_iFrPatt_iInst() ;
         }
      }
   }
}
