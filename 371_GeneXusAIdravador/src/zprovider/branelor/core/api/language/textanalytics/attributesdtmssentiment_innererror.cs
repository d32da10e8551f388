/*
 * Describes the inner error of a sentiment response as a code and a message. The properties carry
 * XML and SOAP names, ToJSON writes both values, and SdtMSSentiment_innerError_RESTInterface
 * presents the same pair to REST by forwarding to its wrapped sdt. SdtMSSentiment creates an
 * instance of this type on the first read of its gxTpr_Innererror property. It then calls
 * ShouldSerializeSdtJson here to decide whether to emit that instance.
 */
using System;
using System.Collections;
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
   [XmlRoot(ElementName="MSSentiment.innerError")]
   [XmlType(TypeName="MSSentiment.innerError" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtMSSentiment_innerError : GxUserType
   {
      public SdtMSSentiment_innerError( )
      {
         gxTv_SdtMSSentiment_innerError_Code = "";
         gxTv_SdtMSSentiment_innerError_Message = "";
      }

      public SdtMSSentiment_innerError( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Private and static, so all instances share it; it starts empty and stays empty here, which
      /// makes JsonMap return null.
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

      /// <summary>
      /// Emits code, then message, without any condition.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("code", gxTpr_Code, false);
         AddObjectProperty("message", gxTpr_Message, false);
         return;
      }
      #endregion

      #region GxUnknownElement
      #endregion

      #region Properties

      [  SoapElement( ElementName = "code" )]
      [  XmlElement( ElementName = "code"   )]
      public string gxTpr_Code
      {
         get {
            return gxTv_SdtMSSentiment_innerError_Code ;
         }

         // Each setter stores the value first and then calls SetDirty with the property name, so
         // the change is recorded even when the value is the same as before.
         set {
            gxTv_SdtMSSentiment_innerError_Code = value;
            SetDirty("Code");
         }

      }

      [  SoapElement( ElementName = "message" )]
      [  XmlElement( ElementName = "message"   )]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtMSSentiment_innerError_Message ;
         }

         set {
            gxTv_SdtMSSentiment_innerError_Message = value;
            SetDirty("Message");
         }

      }

      #endregion

      #region Declaration

      /// <summary>
      /// Fixed at true, so SdtMSSentiment.ShouldSerializegxTpr_Innererror_Json depends only on
      /// whether the reference is set.
      /// </summary>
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
      /// Sets both strings to empty; the context constructor calls this after storing context.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtMSSentiment_innerError_Code = "";
         gxTv_SdtMSSentiment_innerError_Message = "";
         return  ;
      }
      [NonSerialized]
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      protected string gxTv_SdtMSSentiment_innerError_Code;
      protected string gxTv_SdtMSSentiment_innerError_Message;

      #endregion
   }
   #region Rest interface
   /// <summary>
   /// Wrapper that lets the data-contract serializer read and write an inner error; it keeps no
   /// state besides sdt.
   /// </summary>
   [DataContract(Name=@"MSSentiment.innerError", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtMSSentiment_innerError_RESTInterface : GxGenericCollectionItem<SdtMSSentiment_innerError>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtMSSentiment_innerError_RESTInterface( ) : base()
      {
      }

      public SdtMSSentiment_innerError_RESTInterface( SdtMSSentiment_innerError psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember( Name="code", Order=0)]
      public string gxTpr_Code
      {
         get {
            return sdt.gxTpr_Code;
         }

         set {
            sdt.gxTpr_Code = (string)(value);
         }

      }

      [DataMember( Name="message", Order=1)]
      public string gxTpr_Message
      {
         get {
            return sdt.gxTpr_Message;
         }

         set {
            sdt.gxTpr_Message = (string)(value);
         }

      }

      #endregion

      #region Rest Sdts
      /// <summary>
      /// Runs before members are read in. Constructors are not invoked during data-contract
      /// deserialization, so without this hook the setters would find sdt null.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtMSSentiment_innerError() ;
         }
      }
      /// <summary>
      /// Typed access to the base class's Sdt: the getter casts, and the setter stores.
      /// </summary>
      public SdtMSSentiment_innerError sdt
      {
         get {
            return (SdtMSSentiment_innerError)Sdt ;
         }

         set {
            Sdt = value ;
         }
      }

      #endregion
   }
   #endregion
}
