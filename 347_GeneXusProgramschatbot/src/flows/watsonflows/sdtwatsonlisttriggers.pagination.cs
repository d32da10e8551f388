/*
 * Data type for the pagination object of a trigger listing, holding a single "refresh_url" string.
 * It serializes to XML/SOAP through the attributes and to JSON through ToJSON. The paired
 * RESTInterface class exposes the same field for DataContract serialization. Because
 * ShouldSerializeSdtJson always returns true, a parent that holds this object emits it whenever it
 * exists, even with an empty URL.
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
   [XmlRoot(ElementName="WatsonListTriggers.pagination")]
   [XmlType(TypeName="WatsonListTriggers.pagination" , Namespace="Chatbot" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtWatsonListTriggers_pagination : GxUserType
   {
      /// <summary>
      /// Starts the URL as empty so a serializer-built instance never holds null.
      /// </summary>
      public SdtWatsonListTriggers_pagination( )
      {
         /* Constructor for serialization */
         gxTv_SdtWatsonListTriggers_pagination_Refresh_url = "";
      }

      public SdtWatsonListTriggers_pagination(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="refresh_url")]
      [XmlElement(ElementName="refresh_url")]
      public string gxTpr_Refresh_url
      {
         get {
            return gxTv_SdtWatsonListTriggers_pagination_Refresh_url ;
         }

         set {
            // Marks the field dirty on every assignment.
            gxTv_SdtWatsonListTriggers_pagination_Refresh_url = value;
            SetDirty("Refresh_url");
         }

      }

      /// <summary>
      /// Always true, which is why the parent's pagination check only depends on whether this
      /// object exists.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      /// <summary>
      /// The map is shared by every instance and never filled, so every lookup returns null.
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
      /// refresh_url is always written, including an empty string. includeState is not used.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("refresh_url", gxTpr_Refresh_url, false);
         return  ;
      }

      protected override GXTypeInfo TypeInfo
      {
         get { return _typeProps ; }
         set { _typeProps = value ; }
      }

      public void initialize( )
      {
         gxTv_SdtWatsonListTriggers_pagination_Refresh_url = "";
         return  ;
      }

      protected string gxTv_SdtWatsonListTriggers_pagination_Refresh_url;
      private static System.Collections.Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
   }

   [DataContract(Name="WatsonListTriggers.pagination", Namespace="Chatbot")]
   [GxJsonSerialization("default")]
   public class SdtWatsonListTriggers_pagination_RESTInterface : GxGenericCollectionItem<SdtWatsonListTriggers_pagination>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtWatsonListTriggers_pagination_RESTInterface( ) : base()
      {
      }

      public SdtWatsonListTriggers_pagination_RESTInterface( SdtWatsonListTriggers_pagination psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Supplies an empty instance, because DataContract deserialization does not run
      /// constructors.
      /// </summary>
      [OnDeserializing]
      private void checkSdt( StreamingContext ctx )
      {
         if ( (object)sdt == null )
         {
            sdt = new SdtWatsonListTriggers_pagination() ;
         }
      }

      /// <summary>
      /// Always emitted, because EmitDefaultValue is left at its default.
      /// </summary>
      [DataMember( Name="refresh_url", Order=0 )]
      public string gxTpr_Refresh_url
      {
         get {
            return sdt.gxTpr_Refresh_url ;
         }

         set {
            sdt.gxTpr_Refresh_url = value;
         }

      }

      /// <summary>
      /// Typed view of the base Sdt.
      /// </summary>
      public SdtWatsonListTriggers_pagination sdt
      {
         get {
            return (SdtWatsonListTriggers_pagination)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

   }

}
