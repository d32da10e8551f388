/*
 * Holds one message item whose only member is a nested text object, and maps it to JSON, XML/SOAP
 * and data-contract REST forms. The nested object is created on first read of gxTpr_Text, and that
 * read also clears the null flag and marks Text dirty through GxUserType. ToJSON writes the text
 * member whenever the reference is set. The REST wrapper writes it only when the nested object
 * reports that it has content. The wrapper holds an instance of the item class and reads and
 * writes every member through it.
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
   /// The XML element and type names come from these attributes, in the Chatbot namespace;
   /// AddObjectProperty, SetDirty and context come from GxUserType.
   /// </summary>
   [XmlRoot(ElementName="DialogflowResult.queryResult.fulfillmentMessagesItem" )]
   [XmlType(TypeName="DialogflowResult.queryResult.fulfillmentMessagesItem" , Namespace="Chatbot" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtDialogflowResult_queryResult_fulfillmentMessagesItem : GxUserType
   {
      /// <summary>
      /// This constructor skips initialize, so the null flag keeps the bool default of false and no
      /// context is stored.
      /// </summary>
      public SdtDialogflowResult_queryResult_fulfillmentMessagesItem( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// The stored context is passed on when the nested text object is created lazily; initialize
      /// then marks Text as null.
      /// </summary>
      public SdtDialogflowResult_queryResult_fulfillmentMessagesItem(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      /// <summary>
      /// Static, so one table is shared by every instance; nothing in this class adds entries, so
      /// each lookup in JsonMap returns null.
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
         // Only the reference is checked here. A text object created just by reading gxTpr_Text is
         // written even when its list is empty, whereas the REST path requires
         // ShouldSerializegxTpr_Text_Json.
         if ( gxTv_SdtDialogflowResult_queryResult_fulfillmentMessagesItem_Text != null )
         {
            AddObjectProperty("text", gxTv_SdtDialogflowResult_queryResult_fulfillmentMessagesItem_Text, false);
         }
         return;
      }

      [SoapElement(ElementName="text" )]
      [XmlElement(ElementName="text"   )]
      public SdtDialogflowResult_queryResult_fulfillmentMessagesItem_text gxTpr_Text
      {
         // The getter never returns null because it builds the child with this instance's context
         // when needed; it also clears the null flag and calls SetDirty, so a plain read counts as
         // a change.
         get {
            if ( gxTv_SdtDialogflowResult_queryResult_fulfillmentMessagesItem_Text == null )
            {
               gxTv_SdtDialogflowResult_queryResult_fulfillmentMessagesItem_Text = new SdtDialogflowResult_queryResult_fulfillmentMessagesItem_text(context);
            }
            gxTv_SdtDialogflowResult_queryResult_fulfillmentMessagesItem_Text_N = false;
            SetDirty("Text");
            return gxTv_SdtDialogflowResult_queryResult_fulfillmentMessagesItem_Text ;
         }

         // Clears the null flag whatever is assigned, including null; IsNull below looks only at
         // the reference.
         set {
            gxTv_SdtDialogflowResult_queryResult_fulfillmentMessagesItem_Text_N = false;
            gxTv_SdtDialogflowResult_queryResult_fulfillmentMessagesItem_Text = value;
            SetDirty("Text");
         }

      }

      /// <summary>
      /// Drops the reference, so the next read of gxTpr_Text builds a fresh, empty text object.
      /// </summary>
      public void gxTv_SdtDialogflowResult_queryResult_fulfillmentMessagesItem_Text_SetNull( )
      {
         gxTv_SdtDialogflowResult_queryResult_fulfillmentMessagesItem_Text_N = true;
         gxTv_SdtDialogflowResult_queryResult_fulfillmentMessagesItem_Text = null;
         return  ;
      }

      /// <summary>
      /// Tests only the reference; the _N flag is not consulted.
      /// </summary>
      public bool gxTv_SdtDialogflowResult_queryResult_fulfillmentMessagesItem_Text_IsNull( )
      {
         if ( gxTv_SdtDialogflowResult_queryResult_fulfillmentMessagesItem_Text == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Requires a child that exists and reports content itself; for the text type that means a
      /// list with at least one entry.
      /// </summary>
      public  bool ShouldSerializegxTpr_Text_Json( )
      {
               return (gxTv_SdtDialogflowResult_queryResult_fulfillmentMessagesItem_Text != null) && ( gxTv_SdtDialogflowResult_queryResult_fulfillmentMessagesItem_Text.ShouldSerializeSdtJson());
      }

      /// <summary>
      /// The item counts as content exactly when its text member does.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return ShouldSerializegxTpr_Text_Json();
      }

      #region Static TypeProps
      /// <summary>
      /// Static, so one value is shared by every instance of this class.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      static GXTypeInfo _typeProps;
      protected override GXTypeInfo TypeInfo
      {
         get { return _typeProps ; }
         set { _typeProps = value ; }
      }
      #endregion
      public void initialize( )
      {
         gxTv_SdtDialogflowResult_queryResult_fulfillmentMessagesItem_Text_N = true;
         return  ;
      }

      #region private variables

      /// <summary>
      /// True after initialize or SetNull; false after any read or assignment through gxTpr_Text.
      /// </summary>
      protected bool gxTv_SdtDialogflowResult_queryResult_fulfillmentMessagesItem_Text_N;
      protected SdtDialogflowResult_queryResult_fulfillmentMessagesItem_text gxTv_SdtDialogflowResult_queryResult_fulfillmentMessagesItem_Text=null;
      #endregion
   }
   #region Rest interface
   /// <summary>
   /// REST view that keeps the item in the Sdt property of GxGenericCollectionItem and delegates
   /// every member to it.
   /// </summary>
   [DataContract(Name = @"DialogflowResult.queryResult.fulfillmentMessagesItem", Namespace = "Chatbot")]
   [GxJsonSerialization("wrapped")]
   public class SdtDialogflowResult_queryResult_fulfillmentMessagesItem_RESTInterface : GxGenericCollectionItem<SdtDialogflowResult_queryResult_fulfillmentMessagesItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDialogflowResult_queryResult_fulfillmentMessagesItem_RESTInterface( ) : base()
      {	
      }

      public SdtDialogflowResult_queryResult_fulfillmentMessagesItem_RESTInterface( SdtDialogflowResult_queryResult_fulfillmentMessagesItem psdt ) : base(psdt)
      {	
      }

      #region Rest Properties
      /// <summary>
      /// EmitDefaultValue=false omits the member when the getter returns null. For example, a text
      /// whose list is empty gives null, so no text member appears.
      /// </summary>
      [DataMember(Name="text", Order=0, EmitDefaultValue=false)]
      public  SdtDialogflowResult_queryResult_fulfillmentMessagesItem_text_RESTInterface gxTpr_Text
      {
         get {
            // Each read builds a new wrapper around the same child. The prior check proves the
            // child is non-null, so the getter creates nothing here, but it still marks Text
            // dirty.
            if (sdt.ShouldSerializegxTpr_Text_Json()) return new SdtDialogflowResult_queryResult_fulfillmentMessagesItem_text_RESTInterface( sdt.gxTpr_Text) ;
            else return null;
         }

         set {
            // The setter reads value.sdt, so a null value throws a NullReferenceException.
            sdt.gxTpr_Text = value.sdt;
         }

      }

      #endregion

      public SdtDialogflowResult_queryResult_fulfillmentMessagesItem sdt
      {
         get {
            return (SdtDialogflowResult_queryResult_fulfillmentMessagesItem)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before members are filled in during deserialization and gives the setters a target.
      /// The instance comes from the parameterless constructor, so it has no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDialogflowResult_queryResult_fulfillmentMessagesItem() ;
         }
      }
   }
   #endregion
}
