/*
 * Exposes the five emotion scores of a wrapped emotion item (sadness, joy, fear, disgust, anger)
 * to data-contract serialization as strings, in the member order set by each DataMember. Each
 * getter reads the decimal from the wrapped object and formats it. Each setter parses the incoming
 * text and writes the number back, so the wrapper holds no values of its own. The wrapped object
 * is kept by the base class and reached through the typed sdt property, which checkSdt fills in
 * before deserialization starts.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Procedure;
namespace GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding
{
   [DataContractAttribute(Name="TextAnalysis.emotion.tarItem.emotion", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtTextAnalysis_emotion_tarItem_emotion_RESTInterface : GxGenericCollectionItem<SdtTextAnalysis_emotion_tarItem_emotion>, IRequiresSessionState
   {
      public SdtTextAnalysis_emotion_tarItem_emotion_RESTInterface( ) : base()
      {
      }

      public SdtTextAnalysis_emotion_tarItem_emotion_RESTInterface( SdtTextAnalysis_emotion_tarItem_emotion psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "sadness" , Order = 0 )]
      public  string gxTpr_Sadness
      {
         // Str formats the score with total length 10 and 5 decimals, and LTrim drops the leading
         // pad, so 0.5 is sent as "0.50000"; the other four getters work the same way.
         get { 
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Sadness, 10, 5)) ;
         }

         // Val parses with "." as the decimal separator, so "0.75" is read as 0.75; the other four
         // setters work the same way.
         set { 
            sdt.gxTpr_Sadness = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name = "joy" , Order = 1 )]
      public  string gxTpr_Joy
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Joy, 10, 5)) ;
         }

         set { 
            sdt.gxTpr_Joy = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name = "fear" , Order = 2 )]
      public  string gxTpr_Fear
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Fear, 10, 5)) ;
         }

         set { 
            sdt.gxTpr_Fear = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name = "disgust" , Order = 3 )]
      public  string gxTpr_Disgust
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Disgust, 10, 5)) ;
         }

         set { 
            sdt.gxTpr_Disgust = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name = "anger" , Order = 4 )]
      public  string gxTpr_Anger
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Anger, 10, 5)) ;
         }

         set { 
            sdt.gxTpr_Anger = NumberUtil.Val( value, ".");
         }

      }

      public GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_emotion_tarItem_emotion sdt
      {
         // Typed view of the base class Sdt object that all five score properties read and write.
         get { 
            return (GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_emotion_tarItem_emotion)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// The data contract serializer builds this object without running a constructor, so Sdt
      /// starts out null; creating an empty emotion item here gives the member setters a target.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_emotion_tarItem_emotion();
         }
      }
   }
}
