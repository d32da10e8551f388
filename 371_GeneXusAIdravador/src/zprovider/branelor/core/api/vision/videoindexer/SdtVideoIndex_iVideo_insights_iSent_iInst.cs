/*
 * Holds one time range of a sentiment entry as four strings: adjusted and raw start and end. It
 * writes them through the framework's JSON, XML and SOAP serializers, and a second class wraps it
 * for the REST data contract serializer. Setters record each change through SetDirty. JSON names
 * come from ToJSON, and JsonMap translates the two JSON names that differ from the property names.
 * XML uses short names of its own, so the same value is "adjustedStart" in JSON but "aStart" in
 * XML. The REST wrapper forwards every member unchanged.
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
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer
{
   [XmlType(TypeName =  "VideoIndex.iVideo.insights.iSent.iInst" , Namespace = "DravaDor" )]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   [XmlRoot(ElementName="VideoIndex.iVideo.insights.iSent.iInst")]
   public class SdtVideoIndex_iVideo_insights_iSent_iInst : GeneXus.Utils.GxUserType
   {
      /// <summary>
      /// Empty strings rather than null keep every value printable; this path skips SetDirty and
      /// leaves the context unset.
      /// </summary>
      public SdtVideoIndex_iVideo_insights_iSent_iInst( )
      {
         /* Constructor for serialization */
         gxTv_SdtVideoIndex_iVideo_insights_iSent_iInst_Astart = "";

         gxTv_SdtVideoIndex_iVideo_insights_iSent_iInst_Aend = "";

         gxTv_SdtVideoIndex_iVideo_insights_iSent_iInst_Start = "";

         gxTv_SdtVideoIndex_iVideo_insights_iSent_iInst_End = "";

      }

      /// <summary>
      /// Use this form when a context is available; initialize resets the same four fields to empty
      /// strings.
      /// </summary>
      public SdtVideoIndex_iVideo_insights_iSent_iInst( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      /// <summary>
      /// Static, so one table is built on first use and shared by every instance.
      /// </summary>
      private static Hashtable mapper;
      public override String JsonMap( String value )
      {
         // Keys are JSON names and values are property suffixes; any name not listed, such as
         // "start", yields null from the Hashtable.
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
         // All four properties are written on every call, empty strings included, in the order
         // adjusted start, adjusted end, start, end.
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
            return gxTv_SdtVideoIndex_iVideo_insights_iSent_iInst_Astart ;
         }

         set {
            gxTv_SdtVideoIndex_iVideo_insights_iSent_iInst_Astart = value;
            // Marks the field changed unconditionally, even when the new value equals the old one.
            SetDirty("Astart");
         }

      }

      [SoapElement(ElementName="aEnd")]
      [XmlElement(ElementName="aEnd")]
      public string gxTpr_Aend
      {
         get {
            return gxTv_SdtVideoIndex_iVideo_insights_iSent_iInst_Aend ;
         }

         set {
            gxTv_SdtVideoIndex_iVideo_insights_iSent_iInst_Aend = value;
            SetDirty("Aend");
         }

      }

      [SoapElement(ElementName="start")]
      [XmlElement(ElementName="start")]
      public string gxTpr_Start
      {
         get {
            return gxTv_SdtVideoIndex_iVideo_insights_iSent_iInst_Start ;
         }

         set {
            gxTv_SdtVideoIndex_iVideo_insights_iSent_iInst_Start = value;
            SetDirty("Start");
         }

      }

      [SoapElement(ElementName="end")]
      [XmlElement(ElementName="end")]
      public string gxTpr_End
      {
         get {
            return gxTv_SdtVideoIndex_iVideo_insights_iSent_iInst_End ;
         }

         set {
            gxTv_SdtVideoIndex_iVideo_insights_iSent_iInst_End = value;
            SetDirty("End");
         }

      }



      public override Boolean ShouldSerializeSdtJson( )
      {
         return true;
      }



      /// <summary>
      /// Static, so the type metadata set through TypeInfo is shared by all instances of this
      /// class.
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
         gxTv_SdtVideoIndex_iVideo_insights_iSent_iInst_Astart = "";
         gxTv_SdtVideoIndex_iVideo_insights_iSent_iInst_Aend = "";
         gxTv_SdtVideoIndex_iVideo_insights_iSent_iInst_Start = "";
         gxTv_SdtVideoIndex_iVideo_insights_iSent_iInst_End = "";
         return  ;
      }



      protected string gxTv_SdtVideoIndex_iVideo_insights_iSent_iInst_Astart;

      protected string gxTv_SdtVideoIndex_iVideo_insights_iSent_iInst_Aend;

      protected string gxTv_SdtVideoIndex_iVideo_insights_iSent_iInst_Start;

      protected string gxTv_SdtVideoIndex_iVideo_insights_iSent_iInst_End;

   }


   /// <summary>
   /// Holds no state of its own; each member delegates to the wrapped object in base.Sdt, so writes
   /// here land there and are marked dirty by its setters.
   /// </summary>
   [DataContractAttribute(Name="VideoIndex.iVideo.insights.iSent.iInst", Namespace="DravaDor")]
   [GeneXus.Utils.GxJsonSerialization("wrapped")]
   public class SdtVideoIndex_iVideo_insights_iSent_iInst_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_iVideo_insights_iSent_iInst>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtVideoIndex_iVideo_insights_iSent_iInst_RESTInterface() : base()
      {
      }

      public SdtVideoIndex_iVideo_insights_iSent_iInst_RESTInterface( SdtVideoIndex_iVideo_insights_iSent_iInst psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Member order 0 to 3 fixes the sequence of the four members in serialized REST output.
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

      public SdtVideoIndex_iVideo_insights_iSent_iInst sdt
      {
         get {
            return (SdtVideoIndex_iVideo_insights_iSent_iInst)base.Sdt;
         }

         set {
            base.Sdt = value;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Creates the wrapped object before the serializer assigns members, since constructors
         // are not run during data contract deserialization.
         if ( sdt == null )
         {
            sdt = new SdtVideoIndex_iVideo_insights_iSent_iInst() ;
         }
      }

   }

}
