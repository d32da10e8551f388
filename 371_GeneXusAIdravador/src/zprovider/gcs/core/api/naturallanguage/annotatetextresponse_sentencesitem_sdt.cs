/*
 * Models one sentence of a language-analysis response as two child objects, its text and its
 * sentiment, each created on first read through its getter. ToJSON writes whichever children are
 * non-null, and ShouldSerializeSdtJson reports whether either child has something to send.
 * SdtAnnotateTextResponse_sentencesItem_RESTInterface wraps one item for DataContract
 * serialization. It returns null for children that should not be sent and creates the item before
 * deserialization fills it.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System.ServiceModel;
using System.Xml;
using System.Runtime.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage
{
   [XmlType(TypeName =  "AnnotateTextResponse.sentencesItem" , Namespace =  "DravaDor" )]
   [XmlRoot(ElementName = "AnnotateTextResponse.sentencesItem")]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtAnnotateTextResponse_sentencesItem : GxUserType
   {
      private static Hashtable mapper;

      [System.Xml.Serialization.XmlIgnore()]
      [SoapIgnore()]
      private static GXTypeInfo _typeProps;

      /// <summary>
      /// Leaves both _N flags false and does not assign context, unlike the context constructor,
      /// which runs initialize.
      /// </summary>
      public SdtAnnotateTextResponse_sentencesItem( )
      {
         /* Constructor for serialization */
      }

      public SdtAnnotateTextResponse_sentencesItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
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
      /// Children are added only when non-null, so an item whose getters were never read adds no
      /// members; includeState is ignored.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         if ( gxTv_SdtAnnotateTextResponse_sentencesItem_Text != null )
         {
            AddObjectProperty("text", gxTv_SdtAnnotateTextResponse_sentencesItem_Text, false);
         }
         if ( gxTv_SdtAnnotateTextResponse_sentencesItem_Sentiment != null )
         {
            AddObjectProperty("sentiment", gxTv_SdtAnnotateTextResponse_sentencesItem_Sentiment, false);
         }
      }

      [SoapElement(ElementName = "text")]
      [XmlElement(ElementName = "text")]
      public SdtAnnotateTextResponse_sentencesItem_text gxTpr_Text
      {
         // Reading makes the text object exist, clears its _N flag and calls SetDirty("Text").
         // Even an inspection read therefore changes what ToJSON and
         // ShouldSerializegxTpr_Text_Json report afterwards.
         get {
            if ( gxTv_SdtAnnotateTextResponse_sentencesItem_Text == null )
            {
               gxTv_SdtAnnotateTextResponse_sentencesItem_Text = new SdtAnnotateTextResponse_sentencesItem_text(context);
            }
            gxTv_SdtAnnotateTextResponse_sentencesItem_Text_N = false;
            SetDirty("Text");
            return gxTv_SdtAnnotateTextResponse_sentencesItem_Text ;
         }
         set {
            gxTv_SdtAnnotateTextResponse_sentencesItem_Text_N = false;
            gxTv_SdtAnnotateTextResponse_sentencesItem_Text = value;
            SetDirty("Text");
         }
      }

      /// <summary>
      /// Sets the flag and nulls the field; a later read of gxTpr_Text creates a new empty text
      /// object.
      /// </summary>
      public void gxTv_SdtAnnotateTextResponse_sentencesItem_Text_SetNull()
      {
         gxTv_SdtAnnotateTextResponse_sentencesItem_Text_N = true;
         gxTv_SdtAnnotateTextResponse_sentencesItem_Text = null;
      }

      public bool gxTv_SdtAnnotateTextResponse_sentencesItem_Text_IsNull()
      {
         if (gxTv_SdtAnnotateTextResponse_sentencesItem_Text == null)
         {
            return true ;
         }
         return false ;
      }
      /// <summary>
      /// The text type's ShouldSerializeSdtJson is always true, so this reduces to whether the text
      /// object exists.
      /// </summary>
      public bool ShouldSerializegxTpr_Text_Json()
      {
         if ( gxTv_SdtAnnotateTextResponse_sentencesItem_Text != null && gxTv_SdtAnnotateTextResponse_sentencesItem_Text.ShouldSerializeSdtJson())
         {
           return true;
         }
         return false;
      }

      [SoapElement(ElementName = "sentiment")]
      [XmlElement(ElementName = "sentiment")]
      public SdtAnnotateTextResponse_sentencesItem_sentiment gxTpr_Sentiment
      {
         get {
            if ( gxTv_SdtAnnotateTextResponse_sentencesItem_Sentiment == null )
            {
               gxTv_SdtAnnotateTextResponse_sentencesItem_Sentiment = new SdtAnnotateTextResponse_sentencesItem_sentiment(context);
            }
            gxTv_SdtAnnotateTextResponse_sentencesItem_Sentiment_N = false;
            SetDirty("Sentiment");
            return gxTv_SdtAnnotateTextResponse_sentencesItem_Sentiment ;
         }
         set {
            gxTv_SdtAnnotateTextResponse_sentencesItem_Sentiment_N = false;
            gxTv_SdtAnnotateTextResponse_sentencesItem_Sentiment = value;
            SetDirty("Sentiment");
         }
      }

      public void gxTv_SdtAnnotateTextResponse_sentencesItem_Sentiment_SetNull()
      {
         gxTv_SdtAnnotateTextResponse_sentencesItem_Sentiment_N = true;
         gxTv_SdtAnnotateTextResponse_sentencesItem_Sentiment = null;
      }

      public bool gxTv_SdtAnnotateTextResponse_sentencesItem_Sentiment_IsNull()
      {
         if (gxTv_SdtAnnotateTextResponse_sentencesItem_Sentiment == null)
         {
            return true ;
         }
         return false ;
      }
      /// <summary>
      /// Same shape as the text check, but the result rests on the sentiment type's own
      /// ShouldSerializeSdtJson.
      /// </summary>
      public bool ShouldSerializegxTpr_Sentiment_Json()
      {
         if ( gxTv_SdtAnnotateTextResponse_sentencesItem_Sentiment != null && gxTv_SdtAnnotateTextResponse_sentencesItem_Sentiment.ShouldSerializeSdtJson())
         {
           return true;
         }
         return false;
      }

      /// <summary>
      /// True when either child would be sent; because the text check only needs a non-null text,
      /// an item whose gxTpr_Text was ever read counts as worth sending.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return (
         ShouldSerializegxTpr_Text_Json() ||
         ShouldSerializegxTpr_Sentiment_Json()
         );
      }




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
      /// Sets flags only; both child fields are already null from their initializers.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtAnnotateTextResponse_sentencesItem_Text_N = true;
         gxTv_SdtAnnotateTextResponse_sentencesItem_Sentiment_N = true;
      }

      protected bool gxTv_SdtAnnotateTextResponse_sentencesItem_Text_N;

      protected bool gxTv_SdtAnnotateTextResponse_sentencesItem_Sentiment_N;

      protected SdtAnnotateTextResponse_sentencesItem_text gxTv_SdtAnnotateTextResponse_sentencesItem_Text=null ;
      protected SdtAnnotateTextResponse_sentencesItem_sentiment gxTv_SdtAnnotateTextResponse_sentencesItem_Sentiment=null ;





   }
   #region Rest interface
   /// <summary>
   /// Wrapper exposing one sentence item, held by the base class, to DataContract serialization;
   /// its members use the item's checks to decide what to send.
   /// </summary>
   [GxJsonSerialization("wrapped")]
   [DataContract(Name = @"AnnotateTextResponse.sentencesItem", Namespace = "DravaDor")]
   public class SdtAnnotateTextResponse_sentencesItem_RESTInterface : GxGenericCollectionItem<SdtAnnotateTextResponse_sentencesItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAnnotateTextResponse_sentencesItem_RESTInterface( ) : base()
      {
      }

      public SdtAnnotateTextResponse_sentencesItem_RESTInterface( SdtAnnotateTextResponse_sentencesItem psdt ) : base(psdt)
      {
      }


      /// <summary>
      /// EmitDefaultValue=false drops this member whenever the getter returns null.
      /// </summary>
      [DataMember(Name = "text", Order = 0, EmitDefaultValue=false)]
      public SdtAnnotateTextResponse_sentencesItem_text_RESTInterface gxTpr_Text
      {
         get {
            // The check requires a non-null text, so the gxTpr_Text read that follows never has to
            // create one.
            if (sdt.ShouldSerializegxTpr_Text_Json()) return new SdtAnnotateTextResponse_sentencesItem_text_RESTInterface(sdt.gxTpr_Text) ; else return null;
         }

         // Replaces the item's text with the object inside the incoming wrapper, going through the
         // item's setter and its SetDirty("Text") call.
         set {
            sdt.gxTpr_Text = value.sdt;
         }

      }

      [DataMember(Name = "sentiment", Order = 1, EmitDefaultValue=false)]
      public SdtAnnotateTextResponse_sentencesItem_sentiment_RESTInterface gxTpr_Sentiment
      {
         get {
            if (sdt.ShouldSerializegxTpr_Sentiment_Json()) return new SdtAnnotateTextResponse_sentencesItem_sentiment_RESTInterface(sdt.gxTpr_Sentiment) ; else return null;
         }

         set {
            sdt.gxTpr_Sentiment = value.sdt;
         }

      }

      /// <summary>
      /// Typed view of the base class's Sdt value.
      /// </summary>
      public SdtAnnotateTextResponse_sentencesItem sdt
      {
         get {
            return (SdtAnnotateTextResponse_sentencesItem)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// DataContract deserialization skips constructors, so this hook creates an empty item before
      /// the text and sentiment setters run. It uses the parameterless constructor, which does not
      /// assign context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAnnotateTextResponse_sentencesItem() ;
         }
      }

   }
   #endregion
}
