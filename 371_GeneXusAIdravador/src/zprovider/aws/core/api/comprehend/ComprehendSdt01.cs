/*
 * Models a sentiment reply as a label, an optional score block of four decimals and an optional
 * error with code and message. Each part is a GeneXus user type paired with a REST surrogate that
 * wraps it. The main object owns its two nested parts: reading either property creates it on
 * demand, a SetNull method drops it, and ToJSON and the surrogate emit a part only while its field
 * is non-null. Scores are stored as decimal and turned into text in two ways: invariant-culture
 * strings for XML/SOAP and fixed five-decimal strings for REST.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Application;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.comprehend
{
   #region Surrogate class
   /// <summary>
   /// Wraps a SdtSentimentResponse for DataContract serialization, with members ordered Sentiment,
   /// SentimentScore, error.
   /// </summary>
   [DataContract(Name="SentimentResponse", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtSentimentResponse_RESTInterface : GxGenericCollectionItem<SdtSentimentResponse>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSentimentResponse_RESTInterface( ) : base()
      {
      }

      public SdtSentimentResponse_RESTInterface( SdtSentimentResponse psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember( Name="Sentiment", Order=0)]
      public  string gxTpr_Sentiment
      {
         get { 
            return sdt.gxTpr_Sentiment;

         }

         set { 
            sdt.gxTpr_Sentiment = value;
         }

      }

      /// <summary>
      /// The getter can return null, and EmitDefaultValue=false then leaves SentimentScore out of
      /// REST output entirely.
      /// </summary>
      [DataMember( Name="SentimentScore", Order=1, EmitDefaultValue=false)]
      public  SdtSentimentResponse_SentimentScore_RESTInterface gxTpr_Sentimentscore
      {
         get { 
            // Builds a fresh surrogate around the current score on every read. The score's
            // ShouldSerializeSdtJson always returns true, so null comes back only when the score
            // field is null.
            if (sdt.ShouldSerializegxTpr_Sentimentscore_Json()) return 
            new SdtSentimentResponse_SentimentScore_RESTInterface(sdt.gxTpr_Sentimentscore); 
            else return null;

         }

         // Keeps only the wrapped score of the incoming surrogate, not the surrogate object
         // itself.
         set { 
            sdt.gxTpr_Sentimentscore = value.sdt;
         }

      }

      [DataMember( Name="error", Order=2, EmitDefaultValue=false)]
      public  SdtSentimentResponse_error_RESTInterface gxTpr_Error
      {
         get { 
            // Same rule as the score: a null error field gives null, and the member is then
            // omitted.
            if (sdt.ShouldSerializegxTpr_Error_Json()) return 
            new SdtSentimentResponse_error_RESTInterface(sdt.gxTpr_Error); 
            else return null;

         }

         set { 
            sdt.gxTpr_Error = value.sdt;
         }

      }

      #endregion

      public SdtSentimentResponse sdt
      {
         get { 
            return (SdtSentimentResponse)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// Gives the setters a SdtSentimentResponse to write into before DataContract deserialization
      /// assigns the members.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSentimentResponse() ;
         }
      }
   }
   #endregion

   [XmlRoot(ElementName="SentimentResponse")]
   [XmlType(TypeName="SentimentResponse" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtSentimentResponse : GxUserType
   {
       /// <summary>
       /// Sets only Sentiment. Without initialize, both _N flags keep their default false even
       /// though both parts are null.
       /// </summary>
       public SdtSentimentResponse( )
       {
          /* Constructor for serialization */
          gxTv_SdtSentimentResponse_Sentiment = "";
       }

       public SdtSentimentResponse( IGxContext context )
       {
          this.context = context;
          initialize();
       }

       #region Json
       /// <summary>
       /// Built empty on first use and never filled, so JsonMap returns null for every key.
       /// </summary>
       private static Hashtable mapper;
       public override string JsonMap( string value )
       {
          if ( mapper == null )
          {
             mapper = new Hashtable();
          }
          return (string)mapper[value];
       }

       public override void ToJSON( )
       {
          ToJSON(true) ;
          return;
       }

       public override void ToJSON(bool includeState)
       {
          // Sentiment is always written. The two parts are added only when their fields are
          // non-null, and they are read as fields so that writing JSON never creates them.
          AddObjectProperty("Sentiment", gxTpr_Sentiment, false);

          if (gxTv_SdtSentimentResponse_Sentimentscore != null)
          {
             AddObjectProperty("SentimentScore", gxTv_SdtSentimentResponse_Sentimentscore, false);
          }
          if (gxTv_SdtSentimentResponse_Error != null)
          {
             AddObjectProperty("error", gxTv_SdtSentimentResponse_Error, false);
          }
          return;
       }
       #endregion

       #region Properties

       [SoapElement(ElementName="Sentiment" )]
       [XmlElement(ElementName="Sentiment"   )]
       public   string gxTpr_Sentiment
       {
          get {
             return gxTv_SdtSentimentResponse_Sentiment ;
          }

          set {
             gxTv_SdtSentimentResponse_Sentiment = value;
             SetDirty("Sentiment");
          }

       }

       [SoapElement(ElementName="SentimentScore" )]
       [XmlElement(ElementName="SentimentScore"   )]
       public  SdtSentimentResponse_SentimentScore gxTpr_Sentimentscore
       { 
          // Reading creates an empty score bound to this context when none exists, clears the _N
          // flag and marks it dirty. A plain read therefore makes SentimentScore appear in later
          // JSON and REST output.
          get { 
             if ( gxTv_SdtSentimentResponse_Sentimentscore == null )
             {
                gxTv_SdtSentimentResponse_Sentimentscore = new SdtSentimentResponse_SentimentScore(context);
             }
             gxTv_SdtSentimentResponse_Sentimentscore_N = false;
             SetDirty("Sentimentscore");
             return gxTv_SdtSentimentResponse_Sentimentscore ;
          }

          // Assigning null here leaves the _N flag false while the field is null;
          // gxTv_SdtSentimentResponse_Sentimentscore_SetNull is the call that sets both together.
          set { 
             gxTv_SdtSentimentResponse_Sentimentscore_N = false;
             gxTv_SdtSentimentResponse_Sentimentscore = value;
             SetDirty("Sentimentscore");
          }

       }

       /// <summary>
       /// Apart from initialize, this is the only path that sets the flag back to true.
       /// </summary>
       public void gxTv_SdtSentimentResponse_Sentimentscore_SetNull()
       {
          gxTv_SdtSentimentResponse_Sentimentscore_N = true;
          gxTv_SdtSentimentResponse_Sentimentscore = null;
       }

       /// <summary>
       /// Looks only at the field, not at the _N flag.
       /// </summary>
       public bool gxTv_SdtSentimentResponse_Sentimentscore_IsNull()
       {
          return (gxTv_SdtSentimentResponse_Sentimentscore == null) ;
       }
       /// <summary>
       /// Called by the REST surrogate to decide whether to emit the score.
       /// </summary>
       public bool ShouldSerializegxTpr_Sentimentscore_Json()
       {
          return gxTv_SdtSentimentResponse_Sentimentscore != null && gxTv_SdtSentimentResponse_Sentimentscore.ShouldSerializeSdtJson() ;
       }

       [SoapElement(ElementName="error" )]
       [XmlElement(ElementName="error"   )]
       public  SdtSentimentResponse_error gxTpr_Error
       { 
          // Like the score getter, reading creates an empty error object, clears its flag and
          // marks it dirty, so the error then shows up in JSON with empty code and message.
          get { 
             if ( gxTv_SdtSentimentResponse_Error == null )
             {
                gxTv_SdtSentimentResponse_Error = new SdtSentimentResponse_error(context);
             }
             gxTv_SdtSentimentResponse_Error_N = false;
             SetDirty("Error");
             return gxTv_SdtSentimentResponse_Error ;
          }

          set { 
             gxTv_SdtSentimentResponse_Error_N = false;
             gxTv_SdtSentimentResponse_Error = value;
             SetDirty("Error");
          }

       }

       public void gxTv_SdtSentimentResponse_Error_SetNull()
       {
          gxTv_SdtSentimentResponse_Error_N = true;
          gxTv_SdtSentimentResponse_Error = null;
       }

       public bool gxTv_SdtSentimentResponse_Error_IsNull()
       {
          return (gxTv_SdtSentimentResponse_Error == null) ;
       }
       public bool ShouldSerializegxTpr_Error_Json()
       {
          return gxTv_SdtSentimentResponse_Error != null && gxTv_SdtSentimentResponse_Error.ShouldSerializeSdtJson() ;
       }

       /// <summary>
       /// Always true, so the reply counts as worth serializing even with an empty Sentiment and
       /// both parts null.
       /// </summary>
       public override bool ShouldSerializeSdtJson( )
       {
          return true ;
       }

       #endregion

       [XmlIgnore]
       [SoapIgnore]
       protected override GXTypeInfo TypeInfo {
          get {
             return _typeProps ;
          }

          set {
             _typeProps = value ;
          }
       }

      /// <summary>
      /// Sets both _N flags to true to match the null fields. Only the constructor that takes a
      /// context calls it.
      /// </summary>
      public void initialize( )
      {
            gxTv_SdtSentimentResponse_Sentiment = "";
            gxTv_SdtSentimentResponse_Sentimentscore_N = true;
            gxTv_SdtSentimentResponse_Error_N = true;
            return  ;
      }
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps ;
      /// <summary>
      /// These flags track null state separately from the fields. Getters and setters set them to
      /// false; only SetNull and initialize set them to true.
      /// </summary>
      protected bool gxTv_SdtSentimentResponse_Sentimentscore_N ;
      protected bool gxTv_SdtSentimentResponse_Error_N ;
      protected string gxTv_SdtSentimentResponse_Sentiment ;
      protected SdtSentimentResponse_SentimentScore gxTv_SdtSentimentResponse_Sentimentscore=null ;
      protected SdtSentimentResponse_error gxTv_SdtSentimentResponse_Error=null ;

   }

   /// <summary>
   /// Four sentiment scores (Mixed, Negative, Neutral, Positive), each kept as a decimal with a
   /// string twin for XML/SOAP.
   /// </summary>
   [XmlRoot(ElementName="SentimentResponse.SentimentScore")]
   [XmlType(TypeName="SentimentResponse.SentimentScore" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtSentimentResponse_SentimentScore : GxUserType
   {
       /// <summary>
       /// Leaves all four decimals at their default of 0.
       /// </summary>
       public SdtSentimentResponse_SentimentScore( )
       {
          /* Constructor for serialization */
       }

       public SdtSentimentResponse_SentimentScore( IGxContext context )
       {
          this.context = context;
          initialize();
       }

       #region Json
       private static Hashtable mapper;
       public override string JsonMap( string value )
       {
          if ( mapper == null )
          {
             mapper = new Hashtable();
          }
          return (string)mapper[value];
       }

       public override void ToJSON( )
       {
          ToJSON(true) ;
          return;
       }

       /// <summary>
       /// All four scores are written every time, zeros included.
       /// </summary>
       public override void ToJSON(bool includeState)
       {
          AddObjectProperty("Mixed", gxTpr_Mixed, false);

          AddObjectProperty("Negative", gxTpr_Negative, false);

          AddObjectProperty("Neutral", gxTpr_Neutral, false);

          AddObjectProperty("Positive", gxTpr_Positive, false);
          return;
       }
       #endregion

       #region Properties

       /// <summary>
       /// XmlSerializer and SOAP use this string in place of the decimal, which is marked
       /// XmlIgnore. The getter formats with the invariant culture, so 0.25 gives "0.25" whatever
       /// the thread culture. The setter parses with NumberUtil.Val and, unlike the decimal setter,
       /// does not call SetDirty.
       /// </summary>
       [SoapElement(ElementName="Mixed" )]
       [XmlElement(ElementName="Mixed"   )]
       public string gxTpr_Mixed_double
       {
          get {
             return Convert.ToString(gxTv_SdtSentimentResponse_SentimentScore_Mixed, System.Globalization.CultureInfo.InvariantCulture);
          }

          set { 
             gxTv_SdtSentimentResponse_SentimentScore_Mixed = NumberUtil.Val( value);
          }

       }

       /// <summary>
       /// Decimal value used by code and by ToJSON; its setter marks "Mixed" dirty.
       /// </summary>
       [SoapIgnore]
       [XmlIgnore]
       public decimal gxTpr_Mixed
       {
          get {
             return gxTv_SdtSentimentResponse_SentimentScore_Mixed ;
          }

          set {
             gxTv_SdtSentimentResponse_SentimentScore_Mixed = value;
             SetDirty("Mixed");
          }

       }

       /// <summary>
       /// Follows the Mixed pattern: invariant-culture text for XML/SOAP, parsed back with
       /// NumberUtil.Val and no SetDirty. Neutral and Positive below work the same way.
       /// </summary>
       [SoapElement(ElementName="Negative" )]
       [XmlElement(ElementName="Negative"   )]
       public string gxTpr_Negative_double
       {
          get {
             return Convert.ToString(gxTv_SdtSentimentResponse_SentimentScore_Negative, System.Globalization.CultureInfo.InvariantCulture);
          }

          set { 
             gxTv_SdtSentimentResponse_SentimentScore_Negative = NumberUtil.Val( value);
          }

       }

       [SoapIgnore]
       [XmlIgnore]
       public decimal gxTpr_Negative
       {
          get {
             return gxTv_SdtSentimentResponse_SentimentScore_Negative ;
          }

          set {
             gxTv_SdtSentimentResponse_SentimentScore_Negative = value;
             SetDirty("Negative");
          }

       }

       [SoapElement(ElementName="Neutral" )]
       [XmlElement(ElementName="Neutral"   )]
       public string gxTpr_Neutral_double
       {
          get {
             return Convert.ToString(gxTv_SdtSentimentResponse_SentimentScore_Neutral, System.Globalization.CultureInfo.InvariantCulture);
          }

          set { 
             gxTv_SdtSentimentResponse_SentimentScore_Neutral = NumberUtil.Val( value);
          }

       }

       [SoapIgnore]
       [XmlIgnore]
       public decimal gxTpr_Neutral
       {
          get {
             return gxTv_SdtSentimentResponse_SentimentScore_Neutral ;
          }

          set {
             gxTv_SdtSentimentResponse_SentimentScore_Neutral = value;
             SetDirty("Neutral");
          }

       }

       [SoapElement(ElementName="Positive" )]
       [XmlElement(ElementName="Positive"   )]
       public string gxTpr_Positive_double
       {
          get {
             return Convert.ToString(gxTv_SdtSentimentResponse_SentimentScore_Positive, System.Globalization.CultureInfo.InvariantCulture);
          }

          set { 
             gxTv_SdtSentimentResponse_SentimentScore_Positive = NumberUtil.Val( value);
          }

       }

       [SoapIgnore]
       [XmlIgnore]
       public decimal gxTpr_Positive
       {
          get {
             return gxTv_SdtSentimentResponse_SentimentScore_Positive ;
          }

          set {
             gxTv_SdtSentimentResponse_SentimentScore_Positive = value;
             SetDirty("Positive");
          }

       }

       /// <summary>
       /// Always true, so a non-null score is always emitted by its parent.
       /// </summary>
       public override bool ShouldSerializeSdtJson( )
       {
          return true ;
       }

       #endregion

       [XmlIgnore]
       [SoapIgnore]
       protected override GXTypeInfo TypeInfo {
          get {
             return _typeProps ;
          }

          set {
             _typeProps = value ;
          }
       }

      /// <summary>
      /// Has nothing to set: the decimals already start at 0 and this type has no strings or nested
      /// parts.
      /// </summary>
      public void initialize( )
      {
            return  ;
      }
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps ;
      protected decimal gxTv_SdtSentimentResponse_SentimentScore_Mixed ;
      protected decimal gxTv_SdtSentimentResponse_SentimentScore_Negative ;
      protected decimal gxTv_SdtSentimentResponse_SentimentScore_Neutral ;
      protected decimal gxTv_SdtSentimentResponse_SentimentScore_Positive ;

   }

   #region Surrogate class
   /// <summary>
   /// Surrogate that exposes each score to REST as a string, not as a number.
   /// </summary>
   [DataContract(Name="SentimentResponse.SentimentScore", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtSentimentResponse_SentimentScore_RESTInterface : GxGenericCollectionItem<SdtSentimentResponse_SentimentScore>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSentimentResponse_SentimentScore_RESTInterface( ) : base()
      {
      }

      public SdtSentimentResponse_SentimentScore_RESTInterface( SdtSentimentResponse_SentimentScore psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember( Name="Mixed", Order=0)]
      public  string gxTpr_Mixed
      {
         get { 
            // Formats with StringUtil.Str to width 10 with 5 decimals, then LTrim strips the left
            // padding, so 0.25 travels as "0.25000". The other three scores use the same format.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Mixed, 10, 5));

         }

         set { 
            // Parses with "." as the decimal separator, matching the text the getter produces.
            sdt.gxTpr_Mixed = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name="Negative", Order=1)]
      public  string gxTpr_Negative
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Negative, 10, 5));

         }

         set { 
            sdt.gxTpr_Negative = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name="Neutral", Order=2)]
      public  string gxTpr_Neutral
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Neutral, 10, 5));

         }

         set { 
            sdt.gxTpr_Neutral = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name="Positive", Order=3)]
      public  string gxTpr_Positive
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Positive, 10, 5));

         }

         set { 
            sdt.gxTpr_Positive = NumberUtil.Val( value, ".");
         }

      }

      #endregion

      public SdtSentimentResponse_SentimentScore sdt
      {
         get { 
            return (SdtSentimentResponse_SentimentScore)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// Supplies an empty score object before DataContract deserialization runs the setters.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSentimentResponse_SentimentScore() ;
         }
      }
   }
   #endregion

   /// <summary>
   /// Same shape as the key-phrases error, but here the code uses the name "code" in JSON, XML and
   /// REST alike, and the mapper has no entries.
   /// </summary>
   [XmlRoot(ElementName="SentimentResponse.error")]
   [XmlType(TypeName="SentimentResponse.error" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtSentimentResponse_error : GxUserType
   {
       public SdtSentimentResponse_error( )
       {
          /* Constructor for serialization */
          gxTv_SdtSentimentResponse_error_Code = "";
          gxTv_SdtSentimentResponse_error_Message = "";
       }

       public SdtSentimentResponse_error( IGxContext context )
       {
          this.context = context;
          initialize();
       }

       #region Json
       private static Hashtable mapper;
       public override string JsonMap( string value )
       {
          if ( mapper == null )
          {
             mapper = new Hashtable();
          }
          return (string)mapper[value];
       }

       public override void ToJSON( )
       {
          ToJSON(true) ;
          return;
       }

       public override void ToJSON(bool includeState)
       {
          // JSON key "code" here, where SdtKeyPhrasesResponse_error writes "__type".
          AddObjectProperty("code", gxTpr_Code, false);

          AddObjectProperty("message", gxTpr_Message, false);
          return;
       }
       #endregion

       #region Properties

       [SoapElement(ElementName="code" )]
       [XmlElement(ElementName="code"   )]
       public   string gxTpr_Code
       {
          get {
             return gxTv_SdtSentimentResponse_error_Code ;
          }

          set {
             gxTv_SdtSentimentResponse_error_Code = value;
             SetDirty("Code");
          }

       }

       [SoapElement(ElementName="message" )]
       [XmlElement(ElementName="message"   )]
       public   string gxTpr_Message
       {
          get {
             return gxTv_SdtSentimentResponse_error_Message ;
          }

          set {
             gxTv_SdtSentimentResponse_error_Message = value;
             SetDirty("Message");
          }

       }

       public override bool ShouldSerializeSdtJson( )
       {
          return true ;
       }

       #endregion

       [XmlIgnore]
       [SoapIgnore]
       protected override GXTypeInfo TypeInfo {
          get {
             return _typeProps ;
          }

          set {
             _typeProps = value ;
          }
       }

      /// <summary>
      /// Resets both strings to empty; only the constructor that takes a context calls it.
      /// </summary>
      public void initialize( )
      {
            gxTv_SdtSentimentResponse_error_Code = "";
            gxTv_SdtSentimentResponse_error_Message = "";
            return  ;
      }
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps ;
      protected string gxTv_SdtSentimentResponse_error_Code ;
      protected string gxTv_SdtSentimentResponse_error_Message ;

   }

   #region Surrogate class
   [DataContract(Name="SentimentResponse.error", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtSentimentResponse_error_RESTInterface : GxGenericCollectionItem<SdtSentimentResponse_error>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSentimentResponse_error_RESTInterface( ) : base()
      {
      }

      public SdtSentimentResponse_error_RESTInterface( SdtSentimentResponse_error psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      /// <summary>
      /// REST name "code", in line with this type's JSON and XML names.
      /// </summary>
      [DataMember( Name="code", Order=0)]
      public  string gxTpr_Code
      {
         get { 
            return sdt.gxTpr_Code;

         }

         set { 
            sdt.gxTpr_Code = value;
         }

      }

      [DataMember( Name="message", Order=1)]
      public  string gxTpr_Message
      {
         get { 
            return sdt.gxTpr_Message;

         }

         set { 
            sdt.gxTpr_Message = value;
         }

      }

      #endregion

      public SdtSentimentResponse_error sdt
      {
         get { 
            return (SdtSentimentResponse_error)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// Gives the setters an error object to write into before DataContract deserialization
      /// assigns code and message.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSentimentResponse_error() ;
         }
      }
   }
   #endregion
}
