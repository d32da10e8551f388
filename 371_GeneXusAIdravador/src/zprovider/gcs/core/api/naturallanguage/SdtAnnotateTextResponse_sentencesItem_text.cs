/*
 * Holds the text part of one sentence in a language-analysis response: a string content and a
 * decimal begin offset. XML/SOAP serialization reads and writes both through their element
 * attributes, and ToJSON writes them to JSON. For XML the begin offset goes through a string twin
 * property, while code and ToJSON use the decimal property.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System.ServiceModel;
using System.Xml;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage
{
   [XmlType(TypeName =  "AnnotateTextResponse.sentencesItem.text" , Namespace =  "DravaDor" )]
   [XmlRoot(ElementName = "AnnotateTextResponse.sentencesItem.text")]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtAnnotateTextResponse_sentencesItem_text : GxUserType
   {
      private static Hashtable mapper;

      [System.Xml.Serialization.XmlIgnore()]
      [SoapIgnore()]
      private static GXTypeInfo _typeProps;

      /// <summary>
      /// Serializer constructor: it does not assign context and only clears content, so beginOffset
      /// starts at zero.
      /// </summary>
      public SdtAnnotateTextResponse_sentencesItem_text( )
      {
         /* Constructor for serialization */
         gxTv_SdtAnnotateTextResponse_sentencesItem_text_Content = "";
      }

      public SdtAnnotateTextResponse_sentencesItem_text( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         // The static map is created empty on first use and nothing here adds to it, so every
         // lookup returns null.
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// includeState is not used; both members are added on every call, whether or not they were
      /// ever set.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("content", gxTpr_Content, false);

         AddObjectProperty("beginOffset", gxTpr_Beginoffset, false);
      }

      [SoapElement(ElementName = "content")]
      [XmlElement(ElementName = "content")]
      public string gxTpr_Content
      {
         get {
            return gxTv_SdtAnnotateTextResponse_sentencesItem_text_Content ;
         }
         set {
            gxTv_SdtAnnotateTextResponse_sentencesItem_text_Content = value;
            SetDirty("Content");
         }
      }

      [SoapElement(ElementName = "beginOffset")]
      [XmlElement(ElementName = "beginOffset")]
      public string gxTpr_Beginoffset_double
      {
         get {
            // Invariant culture keeps a dot as the decimal separator, so 12.5 becomes "12.5" even
            // where the current culture would write "12,5".
            return Convert.ToString( gxTv_SdtAnnotateTextResponse_sentencesItem_text_Beginoffset, CultureInfo.InvariantCulture);
         }
         // Unlike the gxTpr_Beginoffset setter, this path does not call SetDirty.
         set {
            gxTv_SdtAnnotateTextResponse_sentencesItem_text_Beginoffset = NumberUtil.Val( value);
         }

      }
      /// <summary>
      /// Hidden from XML so the beginOffset element is written once, by the string property above;
      /// code works with this decimal form.
      /// </summary>
      [SoapIgnore()]
      [XmlIgnore()]
      public decimal gxTpr_Beginoffset
      {
         get {
            return gxTv_SdtAnnotateTextResponse_sentencesItem_text_Beginoffset ;
         }
         set {
            gxTv_SdtAnnotateTextResponse_sentencesItem_text_Beginoffset = value;
            SetDirty("Beginoffset");
         }
      }

      /// <summary>
      /// Always true, so the sentence item's text check reduces to whether this object exists.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }




      /// <summary>
      /// Backed by a static field, so a value set through any instance is seen by all of them.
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

      public void initialize( )
      {
         gxTv_SdtAnnotateTextResponse_sentencesItem_text_Content = "";
      }

      protected decimal gxTv_SdtAnnotateTextResponse_sentencesItem_text_Beginoffset ;
      protected string gxTv_SdtAnnotateTextResponse_sentencesItem_text_Content ;

   }
}
