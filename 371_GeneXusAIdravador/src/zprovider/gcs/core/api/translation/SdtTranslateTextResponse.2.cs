/*
 * Holds the REST wrapper for one translation item, plus the translation reply's error part and its
 * REST wrapper. The item wrapper forwards translatedText and model to the model object kept by its
 * base class. The error model keeps message and status as strings that start empty, and it always
 * reports that it has content. Its wrapper forwards both fields unchanged. Both wrappers create an
 * empty model in an OnDeserializing hook, because DataContract deserialization skips constructors
 * and the setters need a target.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Web.Services.Protocols;
using System.Xml;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System.Web.SessionState;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.translation
{
   /// <summary>
   /// REST wrapper for one translation. Its members set no EmitDefaultValue, so translatedText and
   /// model are always written, in Order 0 and then 1.
   /// </summary>
   [DataContract(Name = @"TranslateTextResponse.data.translationsItem", Namespace = "DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtTranslateTextResponse_data_translationsItem_RESTInterface : GxGenericCollectionItem<SdtTranslateTextResponse_data_translationsItem>, IRequiresSessionState
   {
      public SdtTranslateTextResponse_data_translationsItem_RESTInterface( ) : base()
      {
      }

      public SdtTranslateTextResponse_data_translationsItem_RESTInterface( SdtTranslateTextResponse_data_translationsItem psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember(Name="translatedText", Order=0)]
      public  string gxTpr_Translatedtext
      {
         get { 
            return sdt.gxTpr_Translatedtext;
         }

         set { 
            sdt.gxTpr_Translatedtext = value;
         }

      }

      [DataMember(Name="model", Order=1)]
      public  string gxTpr_Model
      {
         get { 
            return sdt.gxTpr_Model;
         }

         set { 
            sdt.gxTpr_Model = value;
         }

      }

      #endregion

      /// <summary>
      /// Typed view of the base class's Sdt slot, cast to the translation item model.
      /// </summary>
      public SdtTranslateTextResponse_data_translationsItem sdt
      {
         get { 
            return (SdtTranslateTextResponse_data_translationsItem)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// Supplies an empty translation item before member setters run, since the serializer does
      /// not call the constructor.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTranslateTextResponse_data_translationsItem() ;
         }
      }
   }

   /// <summary>
   /// Error part of the translation reply, with message and status strings.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="TranslateTextResponse.error")]
   [XmlType(TypeName="TranslateTextResponse.error" , Namespace="DravaDor" )]
   [Serializable]
   public class SdtTranslateTextResponse_error : GxUserType
   {
      /// <summary>
      /// Parameterless form sets both strings to empty directly; these are the same values
      /// initialize assigns in the context form.
      /// </summary>
      public SdtTranslateTextResponse_error(  )
      {
         gxTv_SdtTranslateTextResponse_error_Message = "";
         gxTv_SdtTranslateTextResponse_error_Status = "";
      }

      public SdtTranslateTextResponse_error( IGxContext context )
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
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// Both strings are always written, even when empty.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("message", gxTpr_Message, false);

         AddObjectProperty("status", gxTpr_Status, false);
         return;
      }
      #endregion

      #region Properties

      [SoapElement(ElementName="message")]
      [XmlElement(ElementName="message")]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtTranslateTextResponse_error_Message ;
         }

         set {
            gxTv_SdtTranslateTextResponse_error_Message = value;
            SetDirty("Message");
         }

      }

      [SoapElement(ElementName="status")]
      [XmlElement(ElementName="status")]
      public string gxTpr_Status
      {
         get {
            return gxTv_SdtTranslateTextResponse_error_Status ;
         }

         set {
            gxTv_SdtTranslateTextResponse_error_Status = value;
            SetDirty("Status");
         }

      }




      /// <summary>
      /// Always true, so an existing error object is emitted even when both strings are empty.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      #endregion

      /// <summary>
      /// Backed by a static field, so one value is shared by every instance of this class.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get {
              return _typeProps;
         }

         set {
             _typeProps = value;
         }

      }

      public void initialize( )
      {
         gxTv_SdtTranslateTextResponse_error_Message = "";
         gxTv_SdtTranslateTextResponse_error_Status = "";
         return  ;
      }

      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      protected string gxTv_SdtTranslateTextResponse_error_Message;
      protected string gxTv_SdtTranslateTextResponse_error_Status;
   }

   /// <summary>
   /// REST wrapper that passes message and status straight through to the wrapped error model.
   /// </summary>
   [DataContract(Name = @"TranslateTextResponse.error", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtTranslateTextResponse_error_RESTInterface : GxGenericCollectionItem<SdtTranslateTextResponse_error>, IRequiresSessionState
   {
      public SdtTranslateTextResponse_error_RESTInterface( ) : base()
      {
      }

      public SdtTranslateTextResponse_error_RESTInterface( SdtTranslateTextResponse_error psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember(Name="message", Order=0)]
      public  string gxTpr_Message
      {
         get { 
            return sdt.gxTpr_Message;
         }

         set { 
            sdt.gxTpr_Message = value;
         }

      }

      [DataMember(Name="status", Order=1)]
      public  string gxTpr_Status
      {
         get { 
            return sdt.gxTpr_Status;
         }

         set { 
            sdt.gxTpr_Status = value;
         }

      }

      #endregion

      public SdtTranslateTextResponse_error sdt
      {
         get { 
            return (SdtTranslateTextResponse_error)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// Supplies an empty error model before member setters run during DataContract
      /// deserialization.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTranslateTextResponse_error() ;
         }
      }
   }
}
