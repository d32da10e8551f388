/*
 * Holds an error as a code string and a message string, and exposes it both as a directly
 * serializable object and through a REST wrapper. The inner class keeps both values in protected
 * fields and reports each change through SetDirty. ToJSON writes them as the lowercase properties
 * "code" and "message". The wrapper reads and writes through the instance it wraps, and creates
 * one before data-contract deserialization if none is set.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision
{
   [XmlRoot(ElementName="Recognition.error")]
   [XmlType(TypeName="Recognition.error" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtRecognition_error : GxUserType
   {
      /// <summary>
      /// The parameterless constructor used by serializers leaves the context unset and only clears
      /// the two strings. Code and message therefore start as empty strings rather than null.
      /// </summary>
      public SdtRecognition_error( )
      {
         /* Constructor for serialization */
         gxTv_SdtRecognition_error_Code = "";
         gxTv_SdtRecognition_error_Message = "";
      }

      /// <summary>
      /// Stores the caller's context and then runs initialize, which resets both strings to empty.
      /// </summary>
      public SdtRecognition_error(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      private static Hashtable mapper;
      /// <summary>
      /// The static table is shared by every instance and is created empty on first use. Nothing in
      /// this class adds entries, so every lookup returns null.
      /// </summary>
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
      }

      /// <summary>
      /// includeState is not read, so both ToJSON overloads produce the same two properties.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("code", gxTpr_Code, false);
         AddObjectProperty("message", gxTpr_Message, false);
         return  ;
      }

      [SoapElement(ElementName="code" )]
      [XmlElement(ElementName="code"   )]
      public string gxTpr_Code
      {
         get {
            return gxTv_SdtRecognition_error_Code ;
         }

         // Records the member name "Code" through SetDirty; the message setter does the same with
         // "Message".
         set {
            gxTv_SdtRecognition_error_Code = value;
            SetDirty("Code");
         }

      }

      [SoapElement(ElementName="message" )]
      [XmlElement(ElementName="message"   )]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtRecognition_error_Message ;
         }

         set {
            gxTv_SdtRecognition_error_Message = value;
            SetDirty("Message");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      /// <summary>
      /// TypeInfo is backed by a static field, so a value set through any instance is seen by all
      /// instances of this type.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get{
            return _typeProps ;
         }

         set{
            _typeProps = value ;
         }

      }

      public void initialize( )
      {
         gxTv_SdtRecognition_error_Code = "";
         gxTv_SdtRecognition_error_Message = "";
         return  ;
      }

      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      protected string gxTv_SdtRecognition_error_Code ;
      protected string gxTv_SdtRecognition_error_Message ;
   }

   /// <summary>
   /// Data-contract view of the same error, with code at order 0 and message at order 1, both
   /// forwarded to the wrapped instance.
   /// </summary>
   [DataContract(Name="Recognition.error", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtRecognition_error_RESTInterface : GxGenericCollectionItem<SdtRecognition_error>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtRecognition_error_RESTInterface( ) : base()
      {
      }

      public SdtRecognition_error_RESTInterface( SdtRecognition_error psdt ) : base(psdt)
      {
      }

      [DataMember(Name="code", Order=0)]
      public  string gxTpr_Code
      {
         get {
            return sdt.gxTpr_Code ;
         }

         set {
            sdt.gxTpr_Code = value;
         }

      }

      [DataMember(Name="message", Order=1)]
      public  string gxTpr_Message
      {
         get {
            return sdt.gxTpr_Message ;
         }

         set {
            sdt.gxTpr_Message = value;
         }

      }

      public SdtRecognition_error sdt
      {
         get {
            return (SdtRecognition_error)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before data-contract members are filled. Without it, a wrapper built by the
      /// parameterless constructor could have no instance for the code and message setters to write
      /// into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtRecognition_error() ;
         }
      }

   }

}
