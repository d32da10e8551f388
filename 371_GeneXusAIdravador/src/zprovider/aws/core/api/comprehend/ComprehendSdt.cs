/*
 * Holds the error part of a key-phrases reply as a code and a message, and carries it through
 * three serializers: XmlSerializer/SOAP through the attributes on the main class, the GeneXus JSON
 * writer through ToJSON, and DataContract REST through a surrogate class. The surrogate wraps one
 * instance and forwards each property to it. The code travels under the JSON key "__type" but
 * under the XML element "code", so JsonMap, ToJSON and the REST DataMember have to keep the same
 * JSON name.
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
    [XmlRoot(ElementName="KeyPhrasesResponse.error")]
    [XmlType(TypeName="KeyPhrasesResponse.error" , Namespace="DravaDor" )]
    [Serializable]
    [XmlSerializerFormat]
    public class SdtKeyPhrasesResponse_error : GxUserType
    {
       /// <summary>
       /// Serves the serializers. It leaves context unset and does not run initialize, so it sets
       /// both strings itself to keep them non-null.
       /// </summary>
       public SdtKeyPhrasesResponse_error( )
       {
          /* Constructor for serialization */
          gxTv_SdtKeyPhrasesResponse_error_Code = "";
          gxTv_SdtKeyPhrasesResponse_error_Message = "";
       }

       /// <summary>
       /// Used when a GeneXus context is at hand; initialize then gives both strings their empty
       /// starting values.
       /// </summary>
       public SdtKeyPhrasesResponse_error( IGxContext context )
       {
          this.context = context;
          initialize();
       }

       #region Json
       /// <summary>
       /// Shared by every instance and built on the first JsonMap call. Its one entry maps the JSON
       /// key "__type" to the property name "Code". A Hashtable yields null for a missing key, so
       /// JsonMap("message") returns null.
       /// </summary>
       private static Hashtable mapper;
       public override string JsonMap( string value )
       {
          if ( mapper == null )
          {
             mapper = new Hashtable();
             mapper["__type"] = "Code" ;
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
          // Writes Code under "__type", the same key used by the mapper and by the REST
          // DataMember, so JSON written here reads back through the same name.
          AddObjectProperty("__type", gxTpr_Code, false);

          AddObjectProperty("message", gxTpr_Message, false);
          return;
       }
       #endregion

       #region Properties

       /// <summary>
       /// XML and SOAP name this element "code", not "__type" as JSON does.
       /// </summary>
       [SoapElement(ElementName="code" )]
       [XmlElement(ElementName="code"   )]
       public   string gxTpr_Code
       {
          get {
             return gxTv_SdtKeyPhrasesResponse_error_Code ;
          }

          set {
             gxTv_SdtKeyPhrasesResponse_error_Code = value;
             // Every assignment marks "Code" dirty, even when the value is unchanged; the Message
             // setter does the same under "Message".
             SetDirty("Code");
          }

       }

       [SoapElement(ElementName="message" )]
       [XmlElement(ElementName="message"   )]
       public   string gxTpr_Message
       {
          get {
             return gxTv_SdtKeyPhrasesResponse_error_Message ;
          }

          set {
             gxTv_SdtKeyPhrasesResponse_error_Message = value;
             SetDirty("Message");
          }

       }

       /// <summary>
       /// Always true, so a check based on this method fails only when the object itself is null.
       /// </summary>
       public override bool ShouldSerializeSdtJson( )
       {
          return true ;
       }

       #endregion

       /// <summary>
       /// Backed by a static field, so a value set through any instance is seen by every instance
       /// of this type.
       /// </summary>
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

      public void initialize( )
      {
            gxTv_SdtKeyPhrasesResponse_error_Code = "";
            gxTv_SdtKeyPhrasesResponse_error_Message = "";
            return  ;
      }
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps ;
      protected string gxTv_SdtKeyPhrasesResponse_error_Code ;
      protected string gxTv_SdtKeyPhrasesResponse_error_Message ;

   }

   #region Surrogate class
   /// <summary>
   /// DataContract surrogate. The wrapped object lives in the base class's Sdt, and each property
   /// reads or writes through it rather than keeping its own field.
   /// </summary>
   [DataContract(Name="KeyPhrasesResponse.error", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtKeyPhrasesResponse_error_RESTInterface : GxGenericCollectionItem<SdtKeyPhrasesResponse_error>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtKeyPhrasesResponse_error_RESTInterface( ) : base()
      {
      }

      public SdtKeyPhrasesResponse_error_RESTInterface( SdtKeyPhrasesResponse_error psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember( Name="__type", Order=0)]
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

      /// <summary>
      /// Typed view of the base class's Sdt; the cast expects the wrapped object to be a
      /// SdtKeyPhrasesResponse_error.
      /// </summary>
      public SdtKeyPhrasesResponse_error sdt
      {
         get { 
            return (SdtKeyPhrasesResponse_error)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before DataContract deserialization fills the members, so the setters above have an
      /// object to write into; without it the first setter would dereference a null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtKeyPhrasesResponse_error() ;
         }
      }
   }
   #endregion
}
