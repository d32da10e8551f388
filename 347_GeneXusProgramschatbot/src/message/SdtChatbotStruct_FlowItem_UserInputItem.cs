/*
 * Holds one user-input step of a chatbot flow item: a name, a short position, a validator string,
 * an optional list of redirection items, an optional list of ask-message strings and a
 * clean-context flag. The same state is exposed three ways: XML and SOAP through the attributes on
 * the gxTpr_ properties, JSON through ToJSON and AddObjectProperty, and DataContract REST through
 * the wrapper class below, which forwards each of its six properties to the wrapped instance.
 * Setters record changes with SetDirty. Both collections are created lazily on first read, so
 * reading them changes what ToJSON later emits.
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
   /// The XmlRoot and XmlType names use the dotted structure name in the Chatbot namespace, and
   /// incoming XML has to match them.
   /// </summary>
   [XmlRoot(ElementName="ChatbotStruct.FlowItem.UserInputItem")]
   [XmlType(TypeName="ChatbotStruct.FlowItem.UserInputItem" , Namespace="Chatbot" )]
   [Serializable]
[System.ServiceModel.XmlSerializerFormat]
   public class SdtChatbotStruct_FlowItem_UserInputItem : GxUserType
   {
      /// <summary>
      /// Parameterless constructor used by serializers and the REST wrapper. It sets the two
      /// strings to empty but does not call initialize, so no context is stored and both _N null
      /// flags keep their default of false.
      /// </summary>
      public SdtChatbotStruct_FlowItem_UserInputItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputname = "";
         gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputvalidator = "";
      }

      /// <summary>
      /// The context is stored before initialize runs because the redirection getter later passes
      /// it to the collection it creates.
      /// </summary>
      public SdtChatbotStruct_FlowItem_UserInputItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Shared by all instances and created on the first JsonMap call. Nothing in this class adds
      /// entries to it.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Looks up a JSON name alias. Because the table stays empty, the Hashtable indexer returns
      /// null for every key.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// Delegates to the overload below, always with includeState set to true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Scalars are written unconditionally, and the two collections only when their fields are
      /// non-null. The includeState flag is not read here. The collection getters create empty
      /// lists, so a prior read of either property makes it appear here as an empty list.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("UserInputName", gxTpr_Userinputname, false);
         AddObjectProperty("UserInputPosition", gxTpr_Userinputposition, false);
         AddObjectProperty("UserInputValidator", gxTpr_Userinputvalidator, false);
         // Tests the field rather than the property, so this check does not allocate an empty
         // collection.
         if ( gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputredirection != null) 
         {
            AddObjectProperty("UserInputRedirection", gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputredirection, false);
         }
         if ( gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputaskmessages != null) 
         {
            AddObjectProperty("UserInputAskMessages", gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputaskmessages, false);
         }
         AddObjectProperty("CleanContextValue", gxTpr_Cleancontextvalue, false);
         return;
      }

      [SoapElement(ElementName="UserInputName")]
      [XmlElement(ElementName="UserInputName")]
      public string gxTpr_Userinputname
      {
         get {
            return gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputname ;
         }

         set {
            gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputname = (string)(value);
            SetDirty("Userinputname");
         }

      }

      /// <summary>
      /// Stored as a 16-bit short, so a position must lie between -32768 and 32767.
      /// </summary>
      [SoapElement(ElementName="UserInputPosition")]
      [XmlElement(ElementName="UserInputPosition")]
      public short gxTpr_Userinputposition
      {
         get {
            return gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputposition ;
         }

         set {
            gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputposition = (short)(value);
            SetDirty("Userinputposition");
         }

      }

      [SoapElement(ElementName="UserInputValidator")]
      [XmlElement(ElementName="UserInputValidator")]
      public string gxTpr_Userinputvalidator
      {
         get {
            return gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputvalidator ;
         }

         set {
            gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputvalidator = (string)(value);
            SetDirty("Userinputvalidator");
         }

      }

      /// <summary>
      /// XML shape: a UserInputRedirection element wrapping UserInputRedirectionItem children, with
      /// null items not allowed.
      /// </summary>
      [SoapElement(ElementName="UserInputRedirection" )]
      [XmlArray(ElementName="UserInputRedirection"  )]
      [XmlArrayItemAttribute(ElementName="UserInputRedirectionItem" , IsNullable=false )]
      public GXBaseCollection<SdtChatbotStruct_FlowItem_UserInputItem_UserInputRedirectionItem> gxTpr_Userinputredirection
      {
         // When the field is null, a read creates an empty collection bound to the stored context.
         // Every read also calls SetDirty, so even a plain read is recorded as a change.
         get {
            if ( gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputredirection == null )
            {
               gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputredirection = new GXBaseCollection<SdtChatbotStruct_FlowItem_UserInputItem_UserInputRedirectionItem>( context, "ChatbotStruct.FlowItem.UserInputItem.UserInputRedirectionItem", "");
            }
            SetDirty("Userinputredirection");
            return gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputredirection ;
         }

         set {
            // The null flag is cleared for any assigned value, including null.
            gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputredirection_N = false;
            gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputredirection = value;
            SetDirty("Userinputredirection");
         }

      }

      /// <summary>
      /// Sets the null flag and drops the reference, so ToJSON omits the list until the getter
      /// recreates it.
      /// </summary>
      public void gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputredirection_SetNull()
      {
         gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputredirection_N = true;
         gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputredirection = null;
      }

      /// <summary>
      /// Tests the reference only and does not consult the _N flag. Once the getter has run, this
      /// returns false even for an empty list.
      /// </summary>
      public bool gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputredirection_IsNull()
      {
         return (gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputredirection==null) ;
      }

      /// <summary>
      /// True only for a non-null list with at least one item. The REST wrapper relies on this:
      /// with Count 0 it returns false, and the member is left out.
      /// </summary>
      public bool ShouldSerializegxTpr_Userinputredirection_GxSimpleCollection_Json()
      {
         return gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputredirection != null && gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputredirection.Count > 0;
      }

      /// <summary>
      /// XML-facing view of the ask messages, serialized as UserInputAskMessages with Item
      /// children. It shares its field with gxTpr_Userinputaskmessages. Unlike that property, its
      /// getter does not clear the null flag and neither accessor calls SetDirty.
      /// </summary>
      [SoapElement(ElementName="UserInputAskMessages" )]
      [XmlArray(ElementName="UserInputAskMessages"  )]
      [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
      public GxSimpleCollection<string> gxTpr_Userinputaskmessages_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputaskmessages == null )
            {
               gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputaskmessages = new GxSimpleCollection<string>();
            }
            return gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputaskmessages ;
         }

         set {
            gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputaskmessages_N = false;
            gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputaskmessages = value;
         }

      }

      /// <summary>
      /// Program-facing view of the same list, hidden from XML and SOAP. Its getter creates the
      /// list if needed, clears the null flag and marks the member dirty.
      /// </summary>
      [XmlIgnore]
[SoapIgnore]
      public GxSimpleCollection<string> gxTpr_Userinputaskmessages
      {
         get {
            if ( gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputaskmessages == null )
            {
               gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputaskmessages = new GxSimpleCollection<string>();
            }
            gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputaskmessages_N=false;
            SetDirty("Userinputaskmessages");
            return gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputaskmessages ;
         }

         set {
            gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputaskmessages_N = false;
            gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputaskmessages = value;
            SetDirty("Userinputaskmessages");
         }

      }

      /// <summary>
      /// Same reset as for redirections: the flag is set and the reference dropped, so ToJSON
      /// leaves the messages out.
      /// </summary>
      public void gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputaskmessages_SetNull()
      {
         gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputaskmessages_N = true;
         gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputaskmessages = null;
      }

      public bool gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputaskmessages_IsNull()
      {
         return (gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputaskmessages==null) ;
      }

      /// <summary>
      /// Same rule as for redirections: the list must be non-null and its Count above zero.
      /// </summary>
      public bool ShouldSerializegxTpr_Userinputaskmessages_GxSimpleCollection_Json()
      {
         return gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputaskmessages != null && gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputaskmessages.Count > 0;
      }

      [SoapElement(ElementName="CleanContextValue")]
      [XmlElement(ElementName="CleanContextValue")]
      public bool gxTpr_Cleancontextvalue
      {
         get {
            return gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Cleancontextvalue ;
         }

         set {
            gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Cleancontextvalue = (bool)(value);
            SetDirty("Cleancontextvalue");
         }

      }

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

   #region GxPersistent

      /// <summary>
      /// Backed by a static field, so type information set through any instance is shared by all
      /// instances of this class.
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
      /// Resets the strings to empty and marks both collections as null through their _N flags.
      /// Position and the clean-context flag are not touched and keep their defaults of 0 and false
      /// after construction.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputname = "";
         gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputvalidator = "";
         gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputredirection_N = true;
         gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputaskmessages_N = true;
         return  ;
      }

      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;
      /// <summary>
      /// Protected backing fields, read directly by ToJSON and the null checks. Writing them
      /// directly skips the SetDirty calls in the properties.
      /// </summary>
      protected string gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputname ;
      protected short gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputposition ;
      protected string gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputvalidator ;
      /// <summary>
      /// The _N flags record an explicit null state for the two collections. The serialization
      /// checks in this class test the references instead.
      /// </summary>
      protected bool gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputredirection_N ;
      protected GXBaseCollection<SdtChatbotStruct_FlowItem_UserInputItem_UserInputRedirectionItem> gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputredirection = null ;
      protected bool gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputaskmessages_N ;
      protected GxSimpleCollection<string> gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Userinputaskmessages = null ;
      protected bool gxTv_SdtChatbotStruct_FlowItem_UserInputItem_Cleancontextvalue ;
      #endregion
   }
   /// <summary>
   /// REST wrapper: each property forwards to the wrapped sdt, and the DataMember Order values 0 to
   /// 5 fix the member order of the output.
   /// </summary>
   [DataContract(Name="ChatbotStruct.FlowItem.UserInputItem", Namespace="Chatbot")]
   [GxJsonSerialization("wrapped")]
   public class SdtChatbotStruct_FlowItem_UserInputItem_RESTInterface : GxGenericCollectionItem<SdtChatbotStruct_FlowItem_UserInputItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtChatbotStruct_FlowItem_UserInputItem_RESTInterface( ) : base()
      {
      }

      public SdtChatbotStruct_FlowItem_UserInputItem_RESTInterface( SdtChatbotStruct_FlowItem_UserInputItem psdt ) : base(psdt)
      {
      }

      [DataMember( Name="UserInputName" , Order=0 )]
      public string gxTpr_Userinputname
      {
         get {
            return sdt.gxTpr_Userinputname ;
         }

         set {
            sdt.gxTpr_Userinputname = value;
         }

      }

      [DataMember( Name="UserInputPosition" , Order=1 )]
      public short gxTpr_Userinputposition
      {
         get {
            return sdt.gxTpr_Userinputposition ;
         }

         set {
            sdt.gxTpr_Userinputposition = value;
         }

      }

      [DataMember( Name="UserInputValidator" , Order=2 )]
      public string gxTpr_Userinputvalidator
      {
         get {
            return sdt.gxTpr_Userinputvalidator ;
         }

         set {
            sdt.gxTpr_Userinputvalidator = value;
         }

      }

      /// <summary>
      /// EmitDefaultValue=false together with the null return below means an absent or empty
      /// redirection list is omitted from the output.
      /// </summary>
      [DataMember( Name="UserInputRedirection" , Order=3 , EmitDefaultValue=false )]
      public GxGenericCollection<SdtChatbotStruct_FlowItem_UserInputItem_UserInputRedirectionItem_RESTInterface> gxTpr_Userinputredirection
      {
         get {
            // Each read wraps the item list in a new REST collection.
            if (sdt.ShouldSerializegxTpr_Userinputredirection_GxSimpleCollection_Json())
               return new GxGenericCollection<SdtChatbotStruct_FlowItem_UserInputItem_UserInputRedirectionItem_RESTInterface>(sdt.gxTpr_Userinputredirection);
            return null;
         }

         set {
            // On input, the incoming collection loads its items into the sdt's list. The sdt
            // getter creates that list first if it is null and marks it dirty.
            value.LoadCollection(sdt.gxTpr_Userinputredirection);
         }

      }

      [DataMember( Name="UserInputAskMessages" , Order=4 , EmitDefaultValue=false )]
      public GxSimpleCollection<string> gxTpr_Userinputaskmessages
      {
         get {
            // When the list has items, the sdt's own list is returned, not a copy.
            if (sdt.ShouldSerializegxTpr_Userinputaskmessages_GxSimpleCollection_Json())
               return sdt.gxTpr_Userinputaskmessages;
            return null;
         }

         set {
            sdt.gxTpr_Userinputaskmessages = value;
         }

      }

      [DataMember( Name="CleanContextValue" , Order=5 )]
      public bool gxTpr_Cleancontextvalue
      {
         get {
            return sdt.gxTpr_Cleancontextvalue ;
         }

         set {
            sdt.gxTpr_Cleancontextvalue = value;
         }

      }

      /// <summary>
      /// Typed view of the base class's Sdt. The cast expects the base to hold this structure type.
      /// </summary>
      public SdtChatbotStruct_FlowItem_UserInputItem sdt
      {
         get {
            return (SdtChatbotStruct_FlowItem_UserInputItem)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so this hook creates an empty
      /// structure, without a context, before members are set. Without it, the forwarding setters
      /// would have no sdt to write to.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtChatbotStruct_FlowItem_UserInputItem() ;
         }
      }

   }
}
