/*
 * Holds one redirection rule of a user input: a Condition string and a RedirectTo string, both
 * empty after either constructor. Instances are the items of the parent user-input structure's
 * UserInputRedirection list. As in the parent, XML and SOAP use the property attributes, JSON is
 * built by ToJSON, and the REST wrapper forwards both properties to the wrapped instance. The
 * wrapper creates that instance if deserialization starts without one.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Search;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace GeneXus.Programs.chatbot.message
{
   /// <summary>
   /// The XML names nest the parent structure name. In the parent's XML, these items appear under
   /// UserInputRedirectionItem elements.
   /// </summary>
   [XmlRoot(ElementName="ChatbotStruct.FlowItem.UserInputItem.UserInputRedirectionItem")]
   [XmlType(TypeName="ChatbotStruct.FlowItem.UserInputItem.UserInputRedirectionItem" , Namespace="Chatbot" )]
   [Serializable]
[System.ServiceModel.XmlSerializerFormat]
   public class SdtChatbotStruct_FlowItem_UserInputItem_UserInputRedirectionItem : GxUserType
   {
      /// <summary>
      /// Used by serializers and the REST wrapper. It sets both strings to empty without storing a
      /// context.
      /// </summary>
      public SdtChatbotStruct_FlowItem_UserInputItem_UserInputRedirectionItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtChatbotStruct_FlowItem_UserInputItem_UserInputRedirectionItem_Condition = "";
         gxTv_SdtChatbotStruct_FlowItem_UserInputItem_UserInputRedirectionItem_Redirectto = "";
      }

      /// <summary>
      /// Stores the context and then calls initialize, which gives the same empty strings as the
      /// parameterless constructor.
      /// </summary>
      public SdtChatbotStruct_FlowItem_UserInputItem_UserInputRedirectionItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// A shared alias table, created empty on first use and never filled in this class, so every
      /// JsonMap lookup returns null.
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

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Both strings are written every time, empty ones included. The includeState flag is not
      /// read.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Condition", gxTpr_Condition, false);
         AddObjectProperty("RedirectTo", gxTpr_Redirectto, false);
         return;
      }

      [SoapElement(ElementName="Condition")]
      [XmlElement(ElementName="Condition")]
      public string gxTpr_Condition
      {
         get {
            return gxTv_SdtChatbotStruct_FlowItem_UserInputItem_UserInputRedirectionItem_Condition ;
         }

         // Each setter records the change through SetDirty, using the lowercase member name.
         set {
            gxTv_SdtChatbotStruct_FlowItem_UserInputItem_UserInputRedirectionItem_Condition = (string)(value);
            SetDirty("Condition");
         }

      }

      [SoapElement(ElementName="RedirectTo")]
      [XmlElement(ElementName="RedirectTo")]
      public string gxTpr_Redirectto
      {
         get {
            return gxTv_SdtChatbotStruct_FlowItem_UserInputItem_UserInputRedirectionItem_Redirectto ;
         }

         set {
            gxTv_SdtChatbotStruct_FlowItem_UserInputItem_UserInputRedirectionItem_Redirectto = (string)(value);
            SetDirty("Redirectto");
         }

      }

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

   #region GxPersistent

      /// <summary>
      /// Static backing field, so the type info is shared by every instance of this class.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }
         set {
            _typeProps = value;
         }
      }
      /// <summary>
      /// Resets both strings to empty. This is the only initialization the context constructor
      /// performs.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtChatbotStruct_FlowItem_UserInputItem_UserInputRedirectionItem_Condition = "";
         gxTv_SdtChatbotStruct_FlowItem_UserInputItem_UserInputRedirectionItem_Redirectto = "";
         return  ;
      }

      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;
      /// <summary>
      /// Backing fields. Only the properties call SetDirty, so writing these fields directly skips
      /// change tracking.
      /// </summary>
      protected string gxTv_SdtChatbotStruct_FlowItem_UserInputItem_UserInputRedirectionItem_Condition ;
      protected string gxTv_SdtChatbotStruct_FlowItem_UserInputItem_UserInputRedirectionItem_Redirectto ;
      #endregion
   }
   /// <summary>
   /// REST wrapper in which Order 0 and 1 place Condition before RedirectTo.
   /// </summary>
   [DataContract(Name="ChatbotStruct.FlowItem.UserInputItem.UserInputRedirectionItem", Namespace="Chatbot")]
   [GxJsonSerialization("wrapped")]
   public class SdtChatbotStruct_FlowItem_UserInputItem_UserInputRedirectionItem_RESTInterface : GxGenericCollectionItem<SdtChatbotStruct_FlowItem_UserInputItem_UserInputRedirectionItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtChatbotStruct_FlowItem_UserInputItem_UserInputRedirectionItem_RESTInterface( ) : base()
      {
      }

      public SdtChatbotStruct_FlowItem_UserInputItem_UserInputRedirectionItem_RESTInterface( SdtChatbotStruct_FlowItem_UserInputItem_UserInputRedirectionItem psdt ) : base(psdt)
      {
      }

      [DataMember( Name="Condition" , Order=0 )]
      public string gxTpr_Condition
      {
         get {
            return sdt.gxTpr_Condition ;
         }

         set {
            sdt.gxTpr_Condition = value;
         }

      }

      [DataMember( Name="RedirectTo" , Order=1 )]
      public string gxTpr_Redirectto
      {
         get {
            return sdt.gxTpr_Redirectto ;
         }

         set {
            sdt.gxTpr_Redirectto = value;
         }

      }

      /// <summary>
      /// Typed access to the base class's Sdt.
      /// </summary>
      public SdtChatbotStruct_FlowItem_UserInputItem_UserInputRedirectionItem sdt
      {
         get {
            return (SdtChatbotStruct_FlowItem_UserInputItem_UserInputRedirectionItem)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before DataContract sets any members, since that serializer bypasses constructors. It
      /// supplies an empty item so the forwarding setters have a target.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtChatbotStruct_FlowItem_UserInputItem_UserInputRedirectionItem() ;
         }
      }

   }
}
