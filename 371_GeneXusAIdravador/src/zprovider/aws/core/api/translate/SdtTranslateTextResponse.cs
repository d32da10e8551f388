/*
 * Holds the result of a translation call: source and target language codes, the translated text
 * and an optional error part. It converts these to JSON, XML/SOAP and a REST data contract.
 * Setters record changed fields through SetDirty. The error part is created on its first read and
 * is written to JSON only once it exists. SdtTranslateTextResponse_RESTInterface wraps an instance
 * and forwards each DataMember to it, so REST serialization reads and writes the same fields.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Messaging.Common;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.translate
{
   [XmlRoot(ElementName="TranslateTextResponse")]
   [XmlType(TypeName="TranslateTextResponse" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtTranslateTextResponse : GxUserType
   {
      /// <summary>
      /// Parameterless form for serializers: it sets the strings to empty but leaves context unset
      /// and does not call initialize.
      /// </summary>
      public SdtTranslateTextResponse( )
      {
         /* Constructor for serialization */
         gxTv_SdtTranslateTextResponse_Sourcelanguagecode = "";
         gxTv_SdtTranslateTextResponse_Targetlanguagecode = "";
         gxTv_SdtTranslateTextResponse_Translatedtext = "";
      }

      /// <summary>
      /// Keeps the context, which gxTpr_Error later passes to the error object it creates.
      /// </summary>
      public SdtTranslateTextResponse(IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// mapper is static and shared by all instances; nothing is ever added to it, so JsonMap
      /// returns null for every name.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap(string value)
      {
         if (mapper == null)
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

      /// <summary>
      /// The three strings are always written, even when empty; the error part is written only when
      /// the field is non-null, which holds once gxTpr_Error has been read or assigned.
      /// includeState is not used.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("SourceLanguageCode", gxTpr_Sourcelanguagecode, false);


         AddObjectProperty("TargetLanguageCode", gxTpr_Targetlanguagecode, false);


         AddObjectProperty("TranslatedText", gxTpr_Translatedtext, false);

         if ( gxTv_SdtTranslateTextResponse_Error != null )
         {
            AddObjectProperty("error", gxTv_SdtTranslateTextResponse_Error, false);
         }
         return;
      }
      #endregion

      #region Properties

      [  SoapElement( ElementName = "SourceLanguageCode" )]
      [  XmlElement( ElementName = "SourceLanguageCode"   )]
      public string gxTpr_Sourcelanguagecode
      {
         get {
            return gxTv_SdtTranslateTextResponse_Sourcelanguagecode ;
         }

         set {
            gxTv_SdtTranslateTextResponse_Sourcelanguagecode = value;
            SetDirty("Sourcelanguagecode");
         }

      }

      [  XmlElement( ElementName = "TargetLanguageCode"   )]
      [  SoapElement( ElementName = "TargetLanguageCode" )]
      public string gxTpr_Targetlanguagecode
      {
         get {
            return gxTv_SdtTranslateTextResponse_Targetlanguagecode ;
         }

         set {
            gxTv_SdtTranslateTextResponse_Targetlanguagecode = value;
            SetDirty("Targetlanguagecode");
         }

      }

      [  SoapElement( ElementName = "TranslatedText" )]
      [  XmlElement( ElementName = "TranslatedText"   )]
      public string gxTpr_Translatedtext
      {
         get {
            return gxTv_SdtTranslateTextResponse_Translatedtext ;
         }

         set {
            gxTv_SdtTranslateTextResponse_Translatedtext = value;
            SetDirty("Translatedtext");
         }

      }

      [  SoapElement( ElementName = "error" )]
      [  XmlElement( ElementName = "error"   )]
      public SdtTranslateTextResponse_error gxTpr_Error
      {
         // Even a read creates the error object if it is missing, clears the null flag and marks
         // Error dirty, so after any read ToJSON includes an error part.
         get {
            if ( gxTv_SdtTranslateTextResponse_Error == null )
            {
               gxTv_SdtTranslateTextResponse_Error = new SdtTranslateTextResponse_error(context);
            }
            gxTv_SdtTranslateTextResponse_Error_N = false;
            SetDirty("Error");
            return gxTv_SdtTranslateTextResponse_Error ;
         }

         set {
            gxTv_SdtTranslateTextResponse_Error_N = false;
            gxTv_SdtTranslateTextResponse_Error = value;
            SetDirty("Error");
         }

      }

   /// <summary>
   /// Sets the null flag and drops the object; a later read of gxTpr_Error creates a new empty one.
   /// </summary>
   public void gxTv_SdtTranslateTextResponse_Error_SetNull()
   {
      gxTv_SdtTranslateTextResponse_Error_N = true;
      gxTv_SdtTranslateTextResponse_Error = null;
   }

   /// <summary>
   /// Checks only the reference, not the _N flag.
   /// </summary>
   public bool gxTv_SdtTranslateTextResponse_Error_IsNull()
   {
      return (gxTv_SdtTranslateTextResponse_Error==null) ;
   }
   /// <summary>
   /// The nested ShouldSerializeSdtJson always returns true, so this is true exactly when an error
   /// object exists.
   /// </summary>
   public bool ShouldSerializegxTpr_Error_Json()
   {
      return gxTv_SdtTranslateTextResponse_Error!=null && gxTv_SdtTranslateTextResponse_Error.ShouldSerializeSdtJson() ;
   }


      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }


      #endregion

      #region Initialization

      /// <summary>
      /// _typeProps is static, so a value set through one instance is seen by every instance.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get
         {
            return _typeProps;
         }

         set
         {
            _typeProps=value;
         }
      }
      /// <summary>
      /// Error_N starts true, marking the error part as null until gxTpr_Error is read or set.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTranslateTextResponse_Sourcelanguagecode = "";
         gxTv_SdtTranslateTextResponse_Targetlanguagecode = "";
         gxTv_SdtTranslateTextResponse_Translatedtext = "";
         gxTv_SdtTranslateTextResponse_Error_N = true;
      }

      [XmlIgnore]
      [System.Xml.Serialization.SoapIgnore]
      private static GXTypeInfo _typeProps;
      [XmlIgnore]
      [System.Xml.Serialization.SoapIgnore]
      protected string gxTv_SdtTranslateTextResponse_Sourcelanguagecode;
      [XmlIgnore]
      [System.Xml.Serialization.SoapIgnore]
      protected string gxTv_SdtTranslateTextResponse_Targetlanguagecode;
      [XmlIgnore]
      [System.Xml.Serialization.SoapIgnore]
      protected string gxTv_SdtTranslateTextResponse_Translatedtext;
      [XmlIgnore]
      [System.Xml.Serialization.SoapIgnore]
      protected bool gxTv_SdtTranslateTextResponse_Error_N;
      [XmlIgnore]
      [System.Xml.Serialization.SoapIgnore]
      protected SdtTranslateTextResponse_error gxTv_SdtTranslateTextResponse_Error=null  ;
      #endregion
   }
   #region Rest interface
   [GxJsonSerialization("default")]
   [DataContract(Name="TranslateTextResponse", Namespace="DravaDor")]
   public class SdtTranslateTextResponse_RESTInterface : GxGenericCollectionItem<SdtTranslateTextResponse>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTranslateTextResponse_RESTInterface()
         : base()
      {
      }

      public SdtTranslateTextResponse_RESTInterface( SdtTranslateTextResponse psdt )
         : base(psdt)
      {
      }


      [DataMember( Name = "SourceLanguageCode", Order = 0 , EmitDefaultValue = true)]
      public  string gxTpr_Sourcelanguagecode
      {
         get {
            return sdt.gxTpr_Sourcelanguagecode ;
         }

         set {
            sdt.gxTpr_Sourcelanguagecode = value;
         }

      }

      [DataMember( Name = "TargetLanguageCode", Order = 1 , EmitDefaultValue = true)]
      public  string gxTpr_Targetlanguagecode
      {
         get {
            return sdt.gxTpr_Targetlanguagecode ;
         }

         set {
            sdt.gxTpr_Targetlanguagecode = value;
         }

      }

      [DataMember( Name = "TranslatedText", Order = 2 , EmitDefaultValue = true)]
      public  string gxTpr_Translatedtext
      {
         get {
            return sdt.gxTpr_Translatedtext ;
         }

         set {
            sdt.gxTpr_Translatedtext = value;
         }

      }

      /// <summary>
      /// EmitDefaultValue false, combined with the null return below, leaves error out of the REST
      /// output when no error object exists.
      /// </summary>
      [DataMember( Name = "error", Order = 3 , EmitDefaultValue = false)]
      public SdtTranslateTextResponse_error_RESTInterface gxTpr_Error
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Error_Json())
            return new SdtTranslateTextResponse_error_RESTInterface(sdt.gxTpr_Error) ;
            return null;
         }

         // Stores the wrapped object from value directly, so the REST wrapper and the response
         // share one error instance.
         set {
            sdt.gxTpr_Error = value.sdt;
         }

      }


      public SdtTranslateTextResponse sdt
      {
         get {
            return  (SdtTranslateTextResponse)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before members are deserialized, so the forwarding setters have an instance to write
      /// into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTranslateTextResponse() ;
         }
      }
   }
   #endregion
}
