/*
 * Data type for one entry of the examples array: a single "text" string. It serializes to XML/SOAP
 * through the attributes and to JSON through ToJSON. A paired RESTInterface class exposes the same
 * field for DataContract serialization. Both constructors start the text as an empty string, so it
 * is never null unless assigned.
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
   [XmlRoot(ElementName="WatsonListTriggers.examplesItem")]
   [XmlType(TypeName="WatsonListTriggers.examplesItem" , Namespace="Chatbot" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtWatsonListTriggers_examplesItem : GxUserType
   {
      /// <summary>
      /// Sets the text to empty so an item built by a serializer never holds null text.
      /// </summary>
      public SdtWatsonListTriggers_examplesItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtWatsonListTriggers_examplesItem_Text = "";
      }

      public SdtWatsonListTriggers_examplesItem(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="text")]
      [XmlElement(ElementName="text")]
      public string gxTpr_Text
      {
         get {
            return gxTv_SdtWatsonListTriggers_examplesItem_Text ;
         }

         set {
            // Each assignment marks Text dirty, even when the value is unchanged.
            gxTv_SdtWatsonListTriggers_examplesItem_Text = value;
            SetDirty("Text");
         }

      }

      /// <summary>
      /// Always true, so an item is emitted even when its text is empty.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      /// <summary>
      /// No keys are ever added to this shared map, so every lookup returns null.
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
      /// The text is always written, including an empty string. includeState is not used.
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
         gxTv_SdtWatsonListTriggers_examplesItem_Text = "";
         return  ;
      }

      protected string gxTv_SdtWatsonListTriggers_examplesItem_Text;
      private static System.Collections.Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
   }

   [DataContract(Name="WatsonListTriggers.examplesItem", Namespace="Chatbot")]
   [GxJsonSerialization("wrapped")]
   public class SdtWatsonListTriggers_examplesItem_RESTInterface : GxGenericCollectionItem<SdtWatsonListTriggers_examplesItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtWatsonListTriggers_examplesItem_RESTInterface( ) : base()
      {
      }

      public SdtWatsonListTriggers_examplesItem_RESTInterface( SdtWatsonListTriggers_examplesItem psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Supplies an empty item when the DataContract serializer skips constructors.
      /// </summary>
      [OnDeserializing]
      private void checkSdt( StreamingContext ctx )
      {
         if ( (object)sdt == null )
         {
            sdt = new SdtWatsonListTriggers_examplesItem() ;
         }
      }

      /// <summary>
      /// There is no EmitDefaultValue=false here, so text is always emitted, unlike the parent's
      /// optional members.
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

      /// <summary>
      /// Typed view of the base Sdt.
      /// </summary>
      public SdtWatsonListTriggers_examplesItem sdt
      {
         get {
            return (SdtWatsonListTriggers_examplesItem)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

   }

}
