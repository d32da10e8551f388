/*
 * Exposes a sentiment entry to the REST data contract serializer by wrapping the sentiment object
 * held in the base collection item and forwarding each member to it. Numeric members travel as
 * left-trimmed decimal strings and are parsed back with "." as the separator. The instances list
 * is turned into wrapper items of its own. An instance is created just before deserialization so
 * the setters have a target.
 */
using System.Runtime.Serialization;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Http.Client;
using GeneXus.Resources;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer
{
   #region Rest interface
   [GeneXus.Utils.GxJsonSerialization("wrapped")]
   [GxJsonName("sentiments")]
   [DataContract(Name = @"VideoIndex.iVideo.insights.iSent", Namespace = "DravaDor")]
   public class SdtVideoIndex_iVideo_insights_iSent_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_iVideo_insights_iSent>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtVideoIndex_iVideo_insights_iSent_RESTInterface() : base()
      {
      }

      public SdtVideoIndex_iVideo_insights_iSent_RESTInterface( SdtVideoIndex_iVideo_insights_iSent psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember(Name="id", Order=0)]

      public  string gxTpr_Id
      {
         get {
            // Formats to a width of 10 with 5 decimals and strips the leading padding, so an id of
            // 0.5 goes out as "0.50000".
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Id, 10, 5)) ;
         }

         set {
            // Parses with "." as the decimal separator, the same separator the getter writes.
            sdt.gxTpr_Id = NumberUtil.Val( value, ".");
         }

      }

      [DataMember(Name="averageScore", Order=1)]
      public string gxTpr_Avgscore
      {
         get {
            // Same format as the id: width 10, 5 decimals, leading spaces removed.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Avgscore, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Avgscore = NumberUtil.Val( value, ".");
         }

      }

      [DataMember(Name="sentimentType", Order=2)]

      public  string gxTpr_Senttype
      {
         get {
            return sdt.gxTpr_Senttype ;
         }

         set {
            sdt.gxTpr_Senttype = value;
         }

      }

      [DataMember(Name="instances", Order=3, EmitDefaultValue=false)]
      public GxGenericCollection<SdtVideoIndex_iVideo_insights_iSent_iInst_RESTInterface> gxTpr_Instances
      {
         get {
            // A null or empty list gives null here, and EmitDefaultValue=false then drops
            // "instances" from the output entirely.
            if (sdt.ShouldSerializegxTpr_Instances_GxSimpleCollection_Json()) {
               return new GxGenericCollection<SdtVideoIndex_iVideo_insights_iSent_iInst_RESTInterface>(sdt.gxTpr_Instances);
            }
            else {
               return null ;
            }
         }

         set {
            // Copies the incoming items into the wrapped object's own list instead of replacing
            // that list.
            value.LoadCollection(sdt.gxTpr_Instances);
         }

      }

      #endregion

      public SdtVideoIndex_iVideo_insights_iSent sdt
      {
         get {
            // The wrapper keeps no copy; every member reads and writes the object stored in the
            // base item.
            return (SdtVideoIndex_iVideo_insights_iSent)base.Sdt;
         }

         set {
            base.Sdt = value;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Data contract deserialization does not run constructors, so without this the property
         // setters would dereference a null object.
         if ( sdt == null )
         {
            sdt = new SdtVideoIndex_iVideo_insights_iSent() ;
         }
      }
   }
   #endregion
}
