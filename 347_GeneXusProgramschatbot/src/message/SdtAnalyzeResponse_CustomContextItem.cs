/*
 * Defines a key/value item for the analyze response: a user type with XML and SOAP attributes,
 * plus a separate data-contract wrapper for REST. The user type keeps Key and Value in protected
 * fields, records each change through SetDirty, and writes both into JSON through
 * AddObjectProperty. The REST wrapper forwards its two members to the wrapped item and creates one
 * before deserialization if none exists.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using GeneXus;
using GeneXus.Application;
using System.Reflection;

using GeneXus.Utils;
namespace GeneXus.Programs.chatbot.message {
   [XmlRoot(ElementName="AnalyzeResponse.CustomContextItem")]
   [XmlType(TypeName="AnalyzeResponse.CustomContextItem" , Namespace="Chatbot" )]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtAnalyzeResponse_CustomContextItem : GxUserType
   {
      /// <summary>
      /// Both fields start as empty strings rather than null, the same values initialize sets in
      /// the context constructor.
      /// </summary>
      public SdtAnalyzeResponse_CustomContextItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtAnalyzeResponse_CustomContextItem_Key = "";
         gxTv_SdtAnalyzeResponse_CustomContextItem_Value = "";
      }

      /// <summary>
      /// Stores the context and then sets both fields to empty strings through initialize.
      /// </summary>
      public SdtAnalyzeResponse_CustomContextItem(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      /// <summary>
      /// The map is static, so all instances share it, and it is created empty on first use. This
      /// class adds no entries, so JsonMap returns null for any name while the map stays empty.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      public override void ToJSON()
      {
         // Delegates to the overload with includeState set to true.
         ToJSON(true) ;
      }

      public override void ToJSON(bool includeState)
      {
         // Writes Key and then Value, reading through the public getters, so JSON output follows
         // that order.
         AddObjectProperty("Key", gxTpr_Key, false);
         AddObjectProperty("Value", gxTpr_Value, false);
         return  ;
      }

      [SoapElement(ElementName="Key")]
      [XmlElement(ElementName="Key")]
      public  string gxTpr_Key
      {
         get {
            return gxTv_SdtAnalyzeResponse_CustomContextItem_Key ;
         }

         set {
            gxTv_SdtAnalyzeResponse_CustomContextItem_Key = value;
            // SetDirty records the property name. Writes made through the REST wrapper's setters
            // go through here too, so they are marked as well.
            SetDirty("Key");
         }

      }

      [SoapElement(ElementName="Value")]
      [XmlElement(ElementName="Value")]
      public  string gxTpr_Value
      {
         get {
            return gxTv_SdtAnalyzeResponse_CustomContextItem_Value ;
         }

         set {
            gxTv_SdtAnalyzeResponse_CustomContextItem_Value = value;
            SetDirty("Value");
         }

      }

      /// <summary>
      /// Always true, so this item is included in JSON whatever its field values are.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }



      /// <summary>
      /// Backed by a static field, so one type info is shared by every instance of this class.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get
         {
            return _typeProps;
         }
         set
         {
            _typeProps = value;
         }
      }

      public void initialize( )
      {
         gxTv_SdtAnalyzeResponse_CustomContextItem_Key = "";
         gxTv_SdtAnalyzeResponse_CustomContextItem_Value = "";
         return  ;
      }

      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;


      protected string gxTv_SdtAnalyzeResponse_CustomContextItem_Key ;
      protected string gxTv_SdtAnalyzeResponse_CustomContextItem_Value ;

   }

   /// <summary>
   /// Uses the "wrapped" JSON style, unlike the context wrapper, which uses "default".
   /// </summary>
   [DataContract(Name = @"AnalyzeResponse.CustomContextItem", Namespace = "Chatbot")]
   [GxJsonSerialization("wrapped")]
   public class SdtAnalyzeResponse_CustomContextItem_RESTInterface : GxGenericCollectionItem<SdtAnalyzeResponse_CustomContextItem>,System.Web.SessionState.IRequiresSessionState
   {
      public SdtAnalyzeResponse_CustomContextItem_RESTInterface( ) : base()
      {	
      }

      public SdtAnalyzeResponse_CustomContextItem_RESTInterface( SdtAnalyzeResponse_CustomContextItem psdt ) : base(psdt)
      {	
      }

      [DataMember( Name = "Key" , Order = 0 )]
      public  string gxTpr_Key
      { 
         get { 
            return sdt.gxTpr_Key;

         }
         set { 
            sdt.gxTpr_Key = value;
         }
      }

      [DataMember( Name = "Value" , Order = 1 )]
      public  string gxTpr_Value
      { 
         get { 
            return sdt.gxTpr_Value;

         }
         set { 
            sdt.gxTpr_Value = value;
         }
      }


      public SdtAnalyzeResponse_CustomContextItem sdt
      {
         get { 
            return (SdtAnalyzeResponse_CustomContextItem)Sdt;
         }
         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Creates an empty item before the member setters run, so Key and Value have an object to
      /// write into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAnalyzeResponse_CustomContextItem() ;
         }
      }

   }
}
