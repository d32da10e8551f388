/*
 * Holds the error part of a Translation as two strings, code and message, both starting empty. The
 * translate procedure writes its validation codes or the HTTP status here, and tests whether
 * message is blank to decide when to stop. SdtTranslation_error_RESTInterface exposes the same two
 * values for data-contract serialization.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.language.translatortext {
   [XmlSerializerFormat]
   [XmlRoot(ElementName="Translation.error")]
   [XmlType(TypeName="Translation.error", Namespace="DravaDor")]
   [Serializable]
   public class SdtTranslation_error : GxUserType
   {
      public SdtTranslation_error( )
      {
         gxTv_SdtTranslation_error_Code = "";
         gxTv_SdtTranslation_error_Message = "";
      }

      public SdtTranslation_error(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      private static System.Collections.Hashtable mapper;
      /// <summary>
      /// The table is never filled, so every lookup returns null and the JSON names are matched to
      /// the properties directly.
      /// </summary>
      public override String JsonMap(String value)
      {
         if (mapper == null)
         {
            mapper = new System.Collections.Hashtable();
         }
         return (String)mapper[value];
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Both fields are always written, even when they are empty.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("code", gxTpr_Code, false);
         AddObjectProperty("message", gxTpr_Message, false);
         return  ;
      }

      [SoapElement(ElementName="code")]
      [XmlElement(ElementName="code")]
      public string gxTpr_Code
      {
         get {
            return gxTv_SdtTranslation_error_Code ;
         }

         set {
            gxTv_SdtTranslation_error_Code = value;
            SetDirty("Code");
         }

      }

      [SoapElement(ElementName="message")]
      [XmlElement(ElementName="message")]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtTranslation_error_Message ;
         }

         set {
            gxTv_SdtTranslation_error_Message = value;
            SetDirty("Message");
         }

      }

      /// <summary>
      /// Always true, so an error object is serialized even with an empty code and message.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      override protected GeneXus.Utils.GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value;
         }

      }

      /// <summary>
      /// Resets both strings to empty. The context constructor relies on this, while the
      /// parameterless constructor sets the same values itself.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTranslation_error_Code = "";
         gxTv_SdtTranslation_error_Message = "";
         return  ;
      }

      [XmlIgnore]
      [SoapIgnore]
      static GeneXus.Utils.GXTypeInfo _typeProps ;
      protected string gxTv_SdtTranslation_error_Code ;
      protected string gxTv_SdtTranslation_error_Message ;
   }

   [DataContract(Name=@"Translation.error", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtTranslation_error_RESTInterface : GxGenericCollectionItem<SdtTranslation_error>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTranslation_error_RESTInterface( ) : base()
      {
      }

      public SdtTranslation_error_RESTInterface( SdtTranslation_error psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Code and message pass straight through to the wrapped object, in the order code, message.
      /// </summary>
      [DataMember(Name="code", Order=0)]
      public string gxTpr_Code
      {
         get {
            return sdt.gxTpr_Code ;
         }

         set {
            sdt.gxTpr_Code = value;
         }

      }

      [DataMember(Name="message", Order=1)]
      public string gxTpr_Message
      {
         get {
            return sdt.gxTpr_Message ;
         }

         set {
            sdt.gxTpr_Message = value;
         }

      }

      public SdtTranslation_error sdt
      {
         get {
            return (SdtTranslation_error)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Makes sure a wrapped error exists before deserialization writes into it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTranslation_error() ;
         }
      }

   }

}
