/*
 * Models a sentiment result: a decimal score plus an optional nested SdtSentiment_error. The error
 * object is created on the first read of gxTpr_Error and tracked by an _N flag with SetNull and
 * IsNull helpers. ToJSON writes it only when its reference is set. The score appears to XML as
 * invariant-culture text, to code as a decimal, and to REST through SdtSentiment_RESTInterface as
 * a five-decimal string, all backed by one field.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GxClasses.Web;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.language.textanalytics
{
   [XmlRoot(ElementName="Sentiment")]
   [XmlType(TypeName="Sentiment" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtSentiment : GxUserType
   {
      public SdtSentiment( )
      {
      }

      public SdtSentiment( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Empty table shared by all instances; nothing here adds to it, so JsonMap returns null.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      public override void ToJSON(bool includeState)
      {
         // Checks the field rather than gxTpr_Error, so writing JSON does not create an empty
         // error object as a side effect.
         if ( gxTv_SdtSentiment_Error != null )
         {
            AddObjectProperty("error", gxTv_SdtSentiment_Error, false);
         }
         // The score is always written, zero included.
         AddObjectProperty("score", gxTpr_Score, false);
         return;
      }
      #endregion

      #region GxUnknownElement
      #endregion

      #region Properties

      [  SoapElement( ElementName = "error" )]
      [  XmlElement(ElementName="error")]
      public SdtSentiment_error gxTpr_Error
      {
         // Reading creates an error with empty code and message when none exists, clears the _N
         // flag and marks Error dirty. Even a plain read therefore makes the error part of later
         // JSON output.
         get {
            if ( gxTv_SdtSentiment_Error == null )
            {
               gxTv_SdtSentiment_Error = new SdtSentiment_error(context);
            }
            gxTv_SdtSentiment_Error_N = false;
            SetDirty("Error");
            return gxTv_SdtSentiment_Error ;
         }
         set {
            gxTv_SdtSentiment_Error_N = false;
            gxTv_SdtSentiment_Error = value;
            SetDirty("Error");
         }
      }

      /// <summary>
      /// Afterwards ToJSON skips the error, and IsNull returns true until the property is read or
      /// set again.
      /// </summary>
      public void gxTv_SdtSentiment_Error_SetNull()
      {
         gxTv_SdtSentiment_Error_N = true;
         gxTv_SdtSentiment_Error = null;
      }

      public bool gxTv_SdtSentiment_Error_IsNull()
      {
         return (gxTv_SdtSentiment_Error == null) ;
      }

      public bool ShouldSerializegxTpr_Error_Json()
      {
         return (gxTv_SdtSentiment_Error != null) && gxTv_SdtSentiment_Error.ShouldSerializeSdtJson()  ;
      }

      [  SoapElement( ElementName = "score" )]
      [  XmlElement( ElementName = "score"   )]
      public string gxTpr_Score_double
      {

         get {
            return Convert.ToString( gxTv_SdtSentiment_Score, CultureInfo.InvariantCulture);
         }

         // Parses the text with NumberUtil.Val and, unlike the decimal setter, does not call
         // SetDirty.
         set {
            gxTv_SdtSentiment_Score = NumberUtil.Val( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Score
      {
         get {
            return gxTv_SdtSentiment_Score ;
         }

         set {
            gxTv_SdtSentiment_Score = value;
            SetDirty("Score");
         }

      }

      #endregion

      #region Declaration

      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }


      #endregion

      #region Attributes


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
      /// Run only by the context constructor, it flags the error as null; the score keeps its
      /// default of zero.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSentiment_Error_N = true;
         return  ;
      }
      [NonSerialized]
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      protected bool gxTv_SdtSentiment_Error_N;
      protected decimal gxTv_SdtSentiment_Score;
      protected SdtSentiment_error gxTv_SdtSentiment_Error = null ;

      #endregion
   }
   #region Rest interface
   [DataContract(Name=@"Sentiment", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtSentiment_RESTInterface : GxGenericCollectionItem<SdtSentiment>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSentiment_RESTInterface( ) : base()
      {
      }

      public SdtSentiment_RESTInterface( SdtSentiment psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember( Name="error", Order=0, EmitDefaultValue=false)]
      public SdtSentiment_error_RESTInterface gxTpr_Error
      {
         get {
            // SdtSentiment_error always reports itself serializable, so the error member appears
            // exactly when sdt holds a reference. Otherwise the getter returns null and
            // EmitDefaultValue=false drops the member.
            if (sdt.ShouldSerializegxTpr_Error_Json())
               return new SdtSentiment_error_RESTInterface(sdt.gxTpr_Error) ;
            return null;
         }

         set {
            sdt.gxTpr_Error = value.sdt;
         }
      }

      [DataMember( Name="score", Order=1)]
      public String gxTpr_Score
      {

         get {
            // Formats the score to width 10 with 5 decimals before trimming leading spaces, so a
            // score of 1 is sent as "1.00000".
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Score, 10, 5));
         }

         set {
            sdt.gxTpr_Score = NumberUtil.Val( value, ".");
         }

      }

      #endregion

      #region Rest Sdts
      /// <summary>
      /// Creates the wrapped SdtSentiment before deserialization sets members, because the
      /// data-contract serializer does not call constructors.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSentiment() ;
         }
      }
      public SdtSentiment sdt
      {
         get {
            return (SdtSentiment)Sdt ;
         }

         set {
            Sdt = value ;
         }
      }

      #endregion
   }
   #endregion
}
