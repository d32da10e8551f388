/*
 * Holds a list of strings under the element name text and maps it to JSON, XML/SOAP and REST
 * forms. Two properties share one backing list. One is for XML, which writes it as a text array of
 * Item elements. The other is for code and JSON, and it also maintains the null flag and dirty
 * marks. Both create the list lazily, so reading either one never yields null. The REST wrapper
 * and ShouldSerializeSdtJson treat the object as having content only when the list has at least
 * one entry.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace GeneXus.Programs.chatbot.dialogflow
{
   /// <summary>
   /// The XML names come from these attributes, in the Chatbot namespace; GxUserType supplies
   /// SetDirty, AddObjectProperty and context.
   /// </summary>
   [XmlRoot(ElementName="DialogflowResult.queryResult.fulfillmentMessagesItem.text" )]
   [XmlType(TypeName="DialogflowResult.queryResult.fulfillmentMessagesItem.text" , Namespace="Chatbot" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtDialogflowResult_queryResult_fulfillmentMessagesItem_text : GxUserType
   {
      /// <summary>
      /// This constructor skips initialize, so the null flag stays false and no context is stored.
      /// </summary>
      public SdtDialogflowResult_queryResult_fulfillmentMessagesItem_text( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context and marks Text as null through initialize.
      /// </summary>
      public SdtDialogflowResult_queryResult_fulfillmentMessagesItem_text(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      /// <summary>
      /// Static and shared by all instances; nothing here adds entries, so every lookup in JsonMap
      /// returns null.
      /// </summary>
      static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         // Delegates to the overload with includeState set to true.
         ToJSON(true) ;
      }

      public override void ToJSON(bool includeState)
      {
         // The list is written whenever the reference is set, even with zero entries. In contrast,
         // ShouldSerializeSdtJson and the REST getter require Count > 0.
         if ( gxTv_SdtDialogflowResult_queryResult_fulfillmentMessagesItem_text_Text != null )
         {
            AddObjectProperty("text", gxTv_SdtDialogflowResult_queryResult_fulfillmentMessagesItem_text_Text, false);
         }
         return;
      }

      /// <summary>
      /// XML view of the list.
      /// </summary>
      [SoapElement(ElementName="text" )]
      [XmlArray(ElementName="text"  )]
      [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
      public GxSimpleCollection<string> gxTpr_Text_GxSimpleCollection
      {
         // Creates an empty list when needed but, unlike gxTpr_Text, leaves the null flag and
         // dirty marks untouched, so a read through this property records no change.
         get {
            if ( gxTv_SdtDialogflowResult_queryResult_fulfillmentMessagesItem_text_Text == null )
            {
               gxTv_SdtDialogflowResult_queryResult_fulfillmentMessagesItem_text_Text = new GxSimpleCollection<string>();
            }
            return gxTv_SdtDialogflowResult_queryResult_fulfillmentMessagesItem_text_Text ;
         }

         // Clears the null flag but, unlike the gxTpr_Text setter, does not call SetDirty.
         set {
            gxTv_SdtDialogflowResult_queryResult_fulfillmentMessagesItem_text_Text_N = false;
            gxTv_SdtDialogflowResult_queryResult_fulfillmentMessagesItem_text_Text = value;
         }

      }

      /// <summary>
      /// Hidden from XML because gxTpr_Text_GxSimpleCollection already maps the same list to the
      /// text element. This is the member used by code, by ToJSON callers and by the REST wrapper.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<string> gxTpr_Text
      {
         // Creates the list if missing, clears the null flag and marks Text dirty. Items added
         // later through the returned list are covered by the mark set on this read.
         get {
            if ( gxTv_SdtDialogflowResult_queryResult_fulfillmentMessagesItem_text_Text == null )
            {
               gxTv_SdtDialogflowResult_queryResult_fulfillmentMessagesItem_text_Text = new GxSimpleCollection<string>();
            }
            gxTv_SdtDialogflowResult_queryResult_fulfillmentMessagesItem_text_Text_N = false;
            SetDirty("Text");
            return gxTv_SdtDialogflowResult_queryResult_fulfillmentMessagesItem_text_Text ;
         }

         set {
            gxTv_SdtDialogflowResult_queryResult_fulfillmentMessagesItem_text_Text_N = false;
            gxTv_SdtDialogflowResult_queryResult_fulfillmentMessagesItem_text_Text = value;
            SetDirty("Text");
         }

      }

      /// <summary>
      /// Drops the list, so the next read of either property starts from a new empty one.
      /// </summary>
      public void gxTv_SdtDialogflowResult_queryResult_fulfillmentMessagesItem_text_Text_SetNull( )
      {
         gxTv_SdtDialogflowResult_queryResult_fulfillmentMessagesItem_text_Text_N = true;
         gxTv_SdtDialogflowResult_queryResult_fulfillmentMessagesItem_text_Text = null;
         return  ;
      }

      /// <summary>
      /// Tests only the reference and ignores the _N flag.
      /// </summary>
      public bool gxTv_SdtDialogflowResult_queryResult_fulfillmentMessagesItem_text_Text_IsNull( )
      {
         if ( gxTv_SdtDialogflowResult_queryResult_fulfillmentMessagesItem_text_Text == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Example: a null list gives false, an empty list gives false, and a list holding one string
      /// gives true.
      /// </summary>
      public  bool ShouldSerializegxTpr_Text_GxSimpleCollection_Json( )
      {
               return (gxTv_SdtDialogflowResult_queryResult_fulfillmentMessagesItem_text_Text != null) && (gxTv_SdtDialogflowResult_queryResult_fulfillmentMessagesItem_text_Text.Count>0);
      }

      /// <summary>
      /// Content is decided by the list alone; the parent item's ShouldSerializegxTpr_Text_Json
      /// calls this.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return ShouldSerializegxTpr_Text_GxSimpleCollection_Json();
      }

      #region Static TypeProps
      [SoapIgnore]
      [XmlIgnore]
      static GXTypeInfo _typeProps;
      protected override GXTypeInfo TypeInfo
      {
         get { return _typeProps ; }
         set { _typeProps = value ; }
      }
      #endregion
      /// <summary>
      /// Marks Text as null; the list reference itself already starts as null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDialogflowResult_queryResult_fulfillmentMessagesItem_text_Text_N = true;
         return  ;
      }

      #region private variables

      /// <summary>
      /// True after initialize or SetNull; false after any assignment, and after any read through
      /// gxTpr_Text.
      /// </summary>
      protected bool gxTv_SdtDialogflowResult_queryResult_fulfillmentMessagesItem_text_Text_N;
      protected GxSimpleCollection<string> gxTv_SdtDialogflowResult_queryResult_fulfillmentMessagesItem_text_Text=null;
      #endregion
   }
   #region Rest interface
   /// <summary>
   /// REST view that keeps the text object in the Sdt property of GxGenericCollectionItem and
   /// delegates to it.
   /// </summary>
   [DataContract(Name = @"DialogflowResult.queryResult.fulfillmentMessagesItem.text", Namespace = "Chatbot")]
   [GxJsonSerialization("default")]
   public class SdtDialogflowResult_queryResult_fulfillmentMessagesItem_text_RESTInterface : GxGenericCollectionItem<SdtDialogflowResult_queryResult_fulfillmentMessagesItem_text>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDialogflowResult_queryResult_fulfillmentMessagesItem_text_RESTInterface( ) : base()
      {	
      }

      public SdtDialogflowResult_queryResult_fulfillmentMessagesItem_text_RESTInterface( SdtDialogflowResult_queryResult_fulfillmentMessagesItem_text psdt ) : base(psdt)
      {	
      }

      #region Rest Properties
      /// <summary>
      /// EmitDefaultValue=false drops the member when the getter returns null, that is, when the
      /// list is null or empty.
      /// </summary>
      [DataMember(Name="text", Order=0, EmitDefaultValue=false)]
      public  GxSimpleCollection<string> gxTpr_Text
      {
         get {
            // Returns the object's own list rather than a copy, so a caller's changes to it change
            // the wrapped object.
            if (sdt.ShouldSerializegxTpr_Text_GxSimpleCollection_Json()) return sdt.gxTpr_Text;
            else return null;
         }

         set {
            // A null value is stored as is, which leaves the list null with the null flag false.
            sdt.gxTpr_Text = value;
         }

      }

      #endregion

      public SdtDialogflowResult_queryResult_fulfillmentMessagesItem_text sdt
      {
         get {
            return (SdtDialogflowResult_queryResult_fulfillmentMessagesItem_text)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before members are filled in and creates a wrapped object, with no context, if none
      /// exists, so the setter above has a target.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDialogflowResult_queryResult_fulfillmentMessagesItem_text() ;
         }
      }
   }
   #endregion
}
