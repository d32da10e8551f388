/*
 * Carries an error code and message for a synthesis result and serializes them to XML, SOAP and
 * JSON. The procedures fill it from their own input checks or from a failed HTTP response. The
 * REST wrapper below passes both fields straight through to DataContract serialization, with no
 * trimming or conversion.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Collections;
using System.Xml;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.speech.speechservice
{
   [XmlRoot(ElementName="SynthetizedText.error")]
   [XmlType(TypeName =  "SynthetizedText.error" , Namespace = "DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtSynthetizedText_error : GxUserType
   {
      /// <summary>
      /// Created empty on first use, and nothing here adds entries, so JsonMap returns null for any
      /// name.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Static, so every instance shares the same type metadata through the TypeInfo override.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps ;
      /// <summary>
      /// Used by serializers: it gives both strings empty values without a context and without
      /// calling initialize.
      /// </summary>
      public SdtSynthetizedText_error( )
      {
         /* Constructor for serialization */
         gxTv_SdtSynthetizedText_error_Code = "";
         gxTv_SdtSynthetizedText_error_Message = "";
      }

      /// <summary>
      /// Stores the caller's context, which the error object uses when created from the parent's
      /// gxTpr_Error getter.
      /// </summary>
      public SdtSynthetizedText_error( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      protected string gxTv_SdtSynthetizedText_error_Code ;
      protected string gxTv_SdtSynthetizedText_error_Message ;

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// includeState is ignored. Code and message are always written, even when they are empty
      /// strings.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("code", gxTpr_Code, false);
         AddObjectProperty("message", gxTpr_Message, false);
         return;
      }

      [XmlElement(ElementName="code")]
      [SoapElement(ElementName="code")]
      public string gxTpr_Code
      {
         get {
            return gxTv_SdtSynthetizedText_error_Code ;
         }

         set {
            // SetDirty records which member changed; the same pattern is used for Message below.
            gxTv_SdtSynthetizedText_error_Code = value;
            SetDirty("Code");
         }

      }

      [XmlElement(ElementName="message")]
      [SoapElement(ElementName="message")]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtSynthetizedText_error_Message ;
         }

         set {
            gxTv_SdtSynthetizedText_error_Message = value;
            SetDirty("Message");
         }

      }

      /// <summary>
      /// Always true, so the parent's ShouldSerializegxTpr_Error_Json depends only on whether an
      /// error object exists.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      #region GXVarInternals

      protected override GXTypeInfo TypeInfo
      {
         get
         {
            return _typeProps ;
         }

         set
         {
            _typeProps = value;
         }
      }

      #endregion GXVarInternals

      public void initialize( )
      {
         gxTv_SdtSynthetizedText_error_Code = "" ;
         gxTv_SdtSynthetizedText_error_Message = "" ;
         return  ;
      }

   }

   [DataContract(Name = @"SynthetizedText.error", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtSynthetizedText_error_RESTInterface : GxGenericCollectionItem<SdtSynthetizedText_error>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSynthetizedText_error_RESTInterface( ) : base()
      {
      }

      public SdtSynthetizedText_error_RESTInterface( SdtSynthetizedText_error psdt ) : base(psdt)
      {
      }

      [DataMember(Name="code", Order=0)]
      public String gxTpr_Code
      {
         get {
            // Passes the inner value through unchanged, unlike the parent's audio member, which
            // trims and rewrites paths.
            return sdt.gxTpr_Code ;
         }

         set {
            sdt.gxTpr_Code = value;
         }
      }

      [DataMember(Name="message", Order=1)]
      public String gxTpr_Message
      {
         get {
            return sdt.gxTpr_Message ;
         }

         set {
            sdt.gxTpr_Message = value;
         }
      }

      public SdtSynthetizedText_error sdt
      {
         get {
            return (SdtSynthetizedText_error)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization skips constructors, so this creates a blank inner object
      /// before code and message are assigned.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSynthetizedText_error() ;
         }
      }
   }
}
