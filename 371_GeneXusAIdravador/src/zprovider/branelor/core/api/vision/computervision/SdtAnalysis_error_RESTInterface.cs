/*
 * Carries an error code and message from an image analysis. SdtAnalysis_error stores both strings,
 * marks each change with SetDirty, and writes them to JSON, XML and SOAP.
 * SdtAnalysis_error_RESTInterface wraps one such record for the data-contract REST layer and
 * forwards each member to it. The wrapper needs a record attached before members are set, which
 * checkSdt provides during deserialization.
 */
using System;
using System.Collections;
using System.Web.Services;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Reflection;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Security;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision
{
   [XmlRoot(ElementName="Analysis.error")]
   [XmlType(TypeName="Analysis.error" , Namespace="DravaDor" )]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtAnalysis_error : GxUserType
   {
      public SdtAnalysis_error( )
      {
         /* Constructor for serialization */
            gxTv_SdtAnalysis_error_Code = "";
            gxTv_SdtAnalysis_error_Message = "";
      }

      public SdtAnalysis_error(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      static Hashtable mapper;
      /// <summary>
      /// mapper stays empty within this class, so every name maps to null.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Both members are always written; they start as empty strings, never null, so an unset code
      /// still appears as an empty value.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("code", gxTpr_Code, false);

         AddObjectProperty("message", gxTpr_Message, false);
      }

      [SoapElement(ElementName="code")]
      [XmlElement(ElementName="code")]
      public string gxTpr_Code
      {
         get {
            return gxTv_SdtAnalysis_error_Code ;
         }

         set {
            gxTv_SdtAnalysis_error_Code = value;
            SetDirty("Code");
         }

      }

      [SoapElement(ElementName="message")]
      [XmlElement(ElementName="message")]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtAnalysis_error_Message ;
         }

         set {
            gxTv_SdtAnalysis_error_Message = value;
            SetDirty("Message");
         }

      }

      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      #nullable disable
      /// <summary>
      /// Static backing field: one value shared by every instance of this class.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }

      [NonSerializedAttribute]
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps ;

      protected string gxTv_SdtAnalysis_error_Code  ;
      protected string gxTv_SdtAnalysis_error_Message  ;

      /// <summary>
      /// Called by the context constructor; resets both strings to empty.
      /// </summary>
      public void initialize( )
      {
            gxTv_SdtAnalysis_error_Code = "";
            gxTv_SdtAnalysis_error_Message = "";
      }
   }

   #nullable disable
   /// <summary>
   /// REST members appear as code then message, as fixed by Order.
   /// </summary>
   [DataContract(Name=@"Analysis.error", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtAnalysis_error_RESTInterface : GxGenericCollectionItem<SdtAnalysis_error>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAnalysis_error_RESTInterface( ) : base()
      {
      }

      public SdtAnalysis_error_RESTInterface( SdtAnalysis_error psdt ) : base(psdt)
      {
      }

      #nullable enable
      [DataMember(Name="code", Order=0)]
      #nullable disable
      public  string gxTpr_Code
      {
         get {
            return sdt.gxTpr_Code ;
         }

         set {
            sdt.gxTpr_Code = value;
         }

      }

      #nullable enable
      [DataMember(Name="message", Order=1)]
      #nullable disable
      public  string gxTpr_Message
      {
         get {
            return sdt.gxTpr_Message ;
         }

         set {
            sdt.gxTpr_Message = value;
         }

      }


      /// <summary>
      /// Typed view of the base Sdt that both members forward to.
      /// </summary>
      public SdtAnalysis_error sdt
      {
         get {
            return (SdtAnalysis_error)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// Attaches a fresh record before deserialization sets members, since the forwarding setters
      /// would otherwise reach a null record.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAnalysis_error() ;
         }
      }
   }
   #nullable restore
}
