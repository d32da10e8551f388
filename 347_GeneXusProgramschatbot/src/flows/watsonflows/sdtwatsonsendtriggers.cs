/*
 * Data type with a single "text" string, serialized to XML/SOAP through the attributes and to JSON
 * through ToJSON. The paired RESTInterface class wraps an instance so DataContract serialization
 * reads and writes the same field. Both constructors start the text as empty, so it is never null
 * unless assigned.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Xml;
using System.Xml;
namespace GeneXus.Programs.chatbot.flows.watsonflows
{
   [XmlRoot(ElementName="WatsonSendTriggers")]
   [XmlType(TypeName="WatsonSendTriggers" , Namespace="Chatbot" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtWatsonSendTriggers : GxUserType
   {
      /// <summary>
      /// Sets the text to empty so an instance created by a serializer never holds null.
      /// </summary>
      public SdtWatsonSendTriggers( )
      {
         /* Constructor for serialization */
         gxTv_SdtWatsonSendTriggers_Text = "";
      }

      public SdtWatsonSendTriggers(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="text")]
      [XmlElement(ElementName="text")]
      public string gxTpr_Text
      {
         get {
            return gxTv_SdtWatsonSendTriggers_Text ;
         }

         set {
            // Marks Text dirty on every assignment.
            gxTv_SdtWatsonSendTriggers_Text = value;
            SetDirty("Text");
         }

      }

      /// <summary>
      /// Always true, so this object is emitted even when the text is empty.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      /// <summary>
      /// The shared map is never filled, so every lookup returns null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// The text is written unconditionally. includeState is not used.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("text", gxTpr_Text, false);
         return  ;
      }

      protected override GXTypeInfo TypeInfo
      {
         get { return _typeProps ; }
         set { _typeProps = value ; }
      }

      public void initialize( )
      {
         gxTv_SdtWatsonSendTriggers_Text = "";
         return  ;
      }

      protected string gxTv_SdtWatsonSendTriggers_Text;
      private static System.Collections.Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
   }

   [DataContract(Name="WatsonSendTriggers", Namespace="Chatbot")]
   [GxJsonSerialization("default")]
   public class SdtWatsonSendTriggers_RESTInterface : GxGenericCollectionItem<SdtWatsonSendTriggers>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtWatsonSendTriggers_RESTInterface( ) : base()
      {
      }

      public SdtWatsonSendTriggers_RESTInterface( SdtWatsonSendTriggers psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Gives the wrapper an empty instance, because DataContract deserialization skips
      /// constructors.
      /// </summary>
      [OnDeserializing]
      private void checkSdt( StreamingContext ctx )
      {
         if ( (object)sdt == null )
         {
            sdt = new SdtWatsonSendTriggers() ;
         }
      }

      /// <summary>
      /// Always emitted, because EmitDefaultValue is left at its default.
      /// </summary>
      [DataMember( Name="text", Order=0 )]
      public string gxTpr_Text
      {
         get {
            return sdt.gxTpr_Text ;
         }

         set {
            sdt.gxTpr_Text = value;
         }

      }

      public SdtWatsonSendTriggers sdt
      {
         get {
            return (SdtWatsonSendTriggers)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

   }

}
