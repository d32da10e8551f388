/*
 * Describes one chatbot flow: its name, a conversational object, trigger messages, collections of
 * user-input and response items, and an action string. SdtChatbotStruct keeps these in its Flow
 * collection. The same data is reachable four ways: XML/SOAP through the attributed properties,
 * the GeneXus JSON writer through ToJSON, program code through the gxTpr_ properties that record
 * changes with SetDirty, and REST through SdtChatbotStruct_FlowItem_RESTInterface. The REST
 * wrapper forwards every member to the wrapped item. Collection fields stay null until a getter
 * creates them, and each has an _N flag set by initialize or SetNull and cleared by a setter.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Reflection;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Messages;
using Newtonsoft.Json;
using System.Xml;
using System.Web.Services.Protocols;

namespace GeneXus.Programs.chatbot.message {
	[XmlRoot(ElementName="ChatbotStruct.FlowItem")]
   	[XmlSerializerFormat]
	[XmlType(TypeName="ChatbotStruct.FlowItem" , Namespace="Chatbot" )]
   	[Serializable]
	public class SdtChatbotStruct_FlowItem : GxUserType
	{
		static Hashtable mapper;
		[XmlIgnore][SoapIgnore]static GXTypeInfo _typeProps;
		/// <summary>
		/// Gives the three strings empty values so a fresh item serializes empty strings rather
		/// than null. The collection _N flags stay false because initialize is not run.
		/// </summary>
		public SdtChatbotStruct_FlowItem( )
		{
			gxTv_SdtChatbotStruct_FlowItem_Flowname ="";
			gxTv_SdtChatbotStruct_FlowItem_Conversationalobject ="";
			gxTv_SdtChatbotStruct_FlowItem_Action ="";
		}

		/// <summary>
		/// Stores the context, which the UserInput and Response getters pass to the collections
		/// they create, and then runs initialize.
		/// </summary>
		public SdtChatbotStruct_FlowItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Same lookup as in SdtChatbotStruct, but on this class's own static table.
		/// </summary>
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
		/// Writes members in the fixed order FlowName, ConversationalObject, TriggerMessages,
		/// UserInput, Response, Action. The two leading strings and Action are always written; each
		/// collection is written only when its field is non-null. An item whose collections were
		/// never read emits just the three strings, while one whose lists were read but left empty
		/// emits empty lists.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("FlowName", gxTpr_Flowname, false);
			AddObjectProperty("ConversationalObject", gxTpr_Conversationalobject, false);
			if ( gxTv_SdtChatbotStruct_FlowItem_Triggermessages != null )
			{
				AddObjectProperty("TriggerMessages", gxTv_SdtChatbotStruct_FlowItem_Triggermessages, false);
			}
			if ( gxTv_SdtChatbotStruct_FlowItem_Userinput != null )
			{
				AddObjectProperty("UserInput", gxTv_SdtChatbotStruct_FlowItem_Userinput, false);
			}
			if ( gxTv_SdtChatbotStruct_FlowItem_Response != null )
			{
				AddObjectProperty("Response", gxTv_SdtChatbotStruct_FlowItem_Response, false);
			}
			AddObjectProperty("Action", gxTpr_Action, false);
		}

		/// <summary>
		/// Plain string property: setting it marks Flowname dirty, and reading it has no side
		/// effect; ConversationalObject and Action follow the same pattern.
		/// </summary>
		[SoapElement(ElementName="FlowName" )]
		[XmlElement(ElementName="FlowName"   )]
		public string gxTpr_Flowname
		{
			get {
				return gxTv_SdtChatbotStruct_FlowItem_Flowname; 
			}
			set {
				gxTv_SdtChatbotStruct_FlowItem_Flowname = value;
				SetDirty("Flowname");
			}
		}

		[SoapElement(ElementName="ConversationalObject" )]
		[XmlElement(ElementName="ConversationalObject"   )]
		public string gxTpr_Conversationalobject
		{
			get {
				return gxTv_SdtChatbotStruct_FlowItem_Conversationalobject; 
			}
			set {
				gxTv_SdtChatbotStruct_FlowItem_Conversationalobject = value;
				SetDirty("Conversationalobject");
			}
		}

		/// <summary>
		/// XML/SOAP form of the trigger list. It creates the list on read without touching the _N
		/// flag or the dirty state, so serializing leaves the item unchanged.
		/// </summary>
		[SoapElement(ElementName="TriggerMessages" )]
		[XmlArray(ElementName="TriggerMessages")]
		[XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
		public GxSimpleCollection<string> gxTpr_Triggermessages_GxSimpleCollection
		{
			get { 
				if ( gxTv_SdtChatbotStruct_FlowItem_Triggermessages == null )
				{
					gxTv_SdtChatbotStruct_FlowItem_Triggermessages = new GxSimpleCollection<string>();
				}
				return gxTv_SdtChatbotStruct_FlowItem_Triggermessages; 
			}
			set { 
				gxTv_SdtChatbotStruct_FlowItem_Triggermessages_N = false;
				gxTv_SdtChatbotStruct_FlowItem_Triggermessages=value;
			}
		}

		/// <summary>
		/// Code-facing form of the same list. Every read clears the null flag and marks
		/// Triggermessages dirty, because the list it hands out can be changed without passing
		/// through the setter.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<string> gxTpr_Triggermessages
		{
			get { 
				if ( gxTv_SdtChatbotStruct_FlowItem_Triggermessages == null )
				{
					gxTv_SdtChatbotStruct_FlowItem_Triggermessages = new GxSimpleCollection<string>();
				}
				gxTv_SdtChatbotStruct_FlowItem_Triggermessages_N = false;
				SetDirty("Triggermessages");
				return gxTv_SdtChatbotStruct_FlowItem_Triggermessages; 
			}
			set { 
				gxTv_SdtChatbotStruct_FlowItem_Triggermessages_N = false;
				gxTv_SdtChatbotStruct_FlowItem_Triggermessages=value;
				SetDirty("Triggermessages");
			}
		}

		/// <summary>
		/// After this call, IsNull returns true until any getter runs, at which point an empty list
		/// is created.
		/// </summary>
		public void gxTv_SdtChatbotStruct_FlowItem_Triggermessages_SetNull()
		{
			gxTv_SdtChatbotStruct_FlowItem_Triggermessages_N = true;
			gxTv_SdtChatbotStruct_FlowItem_Triggermessages = null;
		}

		public bool gxTv_SdtChatbotStruct_FlowItem_Triggermessages_IsNull()
		{
			return gxTv_SdtChatbotStruct_FlowItem_Triggermessages == null;
		}
		/// <summary>
		/// Example: a list holding one message gives true. A null field or a list of zero messages
		/// gives false, and the REST wrapper then emits nothing for TriggerMessages.
		/// </summary>
		public bool ShouldSerializegxTpr_Triggermessages_GxSimpleCollection_Json()
		{
			return (gxTv_SdtChatbotStruct_FlowItem_Triggermessages!=null && gxTv_SdtChatbotStruct_FlowItem_Triggermessages.Count>0);
		}

		protected bool gxTv_SdtChatbotStruct_FlowItem_Triggermessages_N;

		/// <summary>
		/// Created on first read with the context and the type name
		/// ChatbotStruct.FlowItem.UserInputItem. The getter marks Userinput dirty but leaves its _N
		/// flag as it was.
		/// </summary>
		[SoapElement(ElementName="UserInput" )]
		[XmlArray(ElementName="UserInput")]
		[XmlArrayItemAttribute(ElementName="UserInputItem" , IsNullable=false )]
		public GXBaseCollection<SdtChatbotStruct_FlowItem_UserInputItem> gxTpr_Userinput
		{
			get {
				if ( gxTv_SdtChatbotStruct_FlowItem_Userinput == null )
				{
					gxTv_SdtChatbotStruct_FlowItem_Userinput = new GXBaseCollection<SdtChatbotStruct_FlowItem_UserInputItem>( context, "ChatbotStruct.FlowItem.UserInputItem", "");
				}
				SetDirty("Userinput");
				return gxTv_SdtChatbotStruct_FlowItem_Userinput;
			}
			set {
				gxTv_SdtChatbotStruct_FlowItem_Userinput_N = false;
				gxTv_SdtChatbotStruct_FlowItem_Userinput = value;
				SetDirty("Userinput");
			}
		}

		public void gxTv_SdtChatbotStruct_FlowItem_Userinput_SetNull()
		{
			gxTv_SdtChatbotStruct_FlowItem_Userinput_N = true;
			gxTv_SdtChatbotStruct_FlowItem_Userinput = null;
		}

		public bool gxTv_SdtChatbotStruct_FlowItem_Userinput_IsNull()
		{
			return gxTv_SdtChatbotStruct_FlowItem_Userinput == null;
		}
		public bool ShouldSerializegxTpr_Userinput_GxSimpleCollection_Json()
		{
			return (gxTv_SdtChatbotStruct_FlowItem_Userinput!=null && gxTv_SdtChatbotStruct_FlowItem_Userinput.Count>0);
		}

		protected bool gxTv_SdtChatbotStruct_FlowItem_Userinput_N;

		/// <summary>
		/// Same lazy creation as UserInput, with ResponseItem as the element type; both setters
		/// clear the _N flag and mark the field dirty.
		/// </summary>
		[SoapElement(ElementName="Response" )]
		[XmlArray(ElementName="Response")]
		[XmlArrayItemAttribute(ElementName="ResponseItem" , IsNullable=false )]
		public GXBaseCollection<SdtChatbotStruct_FlowItem_ResponseItem> gxTpr_Response
		{
			get {
				if ( gxTv_SdtChatbotStruct_FlowItem_Response == null )
				{
					gxTv_SdtChatbotStruct_FlowItem_Response = new GXBaseCollection<SdtChatbotStruct_FlowItem_ResponseItem>( context, "ChatbotStruct.FlowItem.ResponseItem", "");
				}
				SetDirty("Response");
				return gxTv_SdtChatbotStruct_FlowItem_Response;
			}
			set {
				gxTv_SdtChatbotStruct_FlowItem_Response_N = false;
				gxTv_SdtChatbotStruct_FlowItem_Response = value;
				SetDirty("Response");
			}
		}

		public void gxTv_SdtChatbotStruct_FlowItem_Response_SetNull()
		{
			gxTv_SdtChatbotStruct_FlowItem_Response_N = true;
			gxTv_SdtChatbotStruct_FlowItem_Response = null;
		}

		public bool gxTv_SdtChatbotStruct_FlowItem_Response_IsNull()
		{
			return gxTv_SdtChatbotStruct_FlowItem_Response == null;
		}
		public bool ShouldSerializegxTpr_Response_GxSimpleCollection_Json()
		{
			return (gxTv_SdtChatbotStruct_FlowItem_Response!=null && gxTv_SdtChatbotStruct_FlowItem_Response.Count>0);
		}

		protected bool gxTv_SdtChatbotStruct_FlowItem_Response_N;

		[SoapElement(ElementName="Action" )]
		[XmlElement(ElementName="Action"   )]
		public string gxTpr_Action
		{
			get {
				return gxTv_SdtChatbotStruct_FlowItem_Action; 
			}
			set {
				gxTv_SdtChatbotStruct_FlowItem_Action = value;
				SetDirty("Action");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		#region Json
		protected GxSimpleCollection<string> gxTv_SdtChatbotStruct_FlowItem_Triggermessages=null ;
		protected GXBaseCollection<SdtChatbotStruct_FlowItem_UserInputItem> gxTv_SdtChatbotStruct_FlowItem_Userinput=null ;
		protected GXBaseCollection<SdtChatbotStruct_FlowItem_ResponseItem> gxTv_SdtChatbotStruct_FlowItem_Response=null ;
		protected string gxTv_SdtChatbotStruct_FlowItem_Flowname ;
		protected string gxTv_SdtChatbotStruct_FlowItem_Conversationalobject ;
		protected string gxTv_SdtChatbotStruct_FlowItem_Action ;

		/// <summary>
		/// Static backing shared by all flow items.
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

		/// <summary>
		/// Resets the strings and sets all three collection null flags. The collection fields
		/// themselves are not touched, so an instance whose lists were already created keeps them.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtChatbotStruct_FlowItem_Flowname = "";
			gxTv_SdtChatbotStruct_FlowItem_Conversationalobject = "";
			gxTv_SdtChatbotStruct_FlowItem_Triggermessages_N=true;
			gxTv_SdtChatbotStruct_FlowItem_Userinput_N=true;
			gxTv_SdtChatbotStruct_FlowItem_Response_N=true;
			gxTv_SdtChatbotStruct_FlowItem_Action = "";
			return  ;
		}
		#endregion Json
	}
	/// <summary>
	/// REST view of one flow item; SdtChatbotStruct_RESTInterface uses this type for the entries of
	/// its Flow member.
	/// </summary>
	[DataContractAttribute( Name="ChatbotStruct.FlowItem", Namespace="Chatbot")]
	[GxJsonSerialization("wrapped")]
	public class SdtChatbotStruct_FlowItem_RESTInterface : GxGenericCollectionItem<SdtChatbotStruct_FlowItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtChatbotStruct_FlowItem_RESTInterface( ) : base()
		{	
		}

		public SdtChatbotStruct_FlowItem_RESTInterface( SdtChatbotStruct_FlowItem psdt ) : base(psdt)
		{	
		}

		/// <summary>
		/// No EmitDefaultValue setting is given for the string members, so FlowName,
		/// ConversationalObject and Action are written even when empty or null.
		/// </summary>
		[DataMember(Name="FlowName", Order=0)]
		public string gxTpr_Flowname
		{
			get { 
				return sdt.gxTpr_Flowname;

			}
			set { 
				 sdt.gxTpr_Flowname = value;
			}
		}

		[DataMember(Name="ConversationalObject", Order=1)]
		public string gxTpr_Conversationalobject
		{
			get { 
				return sdt.gxTpr_Conversationalobject;

			}
			set { 
				 sdt.gxTpr_Conversationalobject = value;
			}
		}

		/// <summary>
		/// Returns the list only when it has entries. Reading it goes through
		/// gxTpr_Triggermessages, which marks the wrapped item dirty.
		/// </summary>
		[DataMember(Name="TriggerMessages", Order=2, EmitDefaultValue=false)]
		public GxSimpleCollection<string> gxTpr_Triggermessages
		{
			get {
				if (sdt.ShouldSerializegxTpr_Triggermessages_GxSimpleCollection_Json()) return sdt.gxTpr_Triggermessages;
				else return null;
			}
			set {
				sdt.gxTpr_Triggermessages = value;
			}
		}

		/// <summary>
		/// Builds a new wrapper collection over the item's UserInput entries on each read, or
		/// returns null for an empty or missing collection.
		/// </summary>
		[DataMember(Name="UserInput", Order=3, EmitDefaultValue=false)]
		public GxGenericCollection<SdtChatbotStruct_FlowItem_UserInputItem_RESTInterface> gxTpr_Userinput
		{
			get {
				if (sdt.ShouldSerializegxTpr_Userinput_GxSimpleCollection_Json()) return new GxGenericCollection<SdtChatbotStruct_FlowItem_UserInputItem_RESTInterface>(sdt.gxTpr_Userinput); 
				else return null;
			}
			set {
				// Loads the incoming entries into the wrapped item's UserInput collection, which
				// its getter creates if needed.
				value.LoadCollection(sdt.gxTpr_Userinput);
			}
		}

		[DataMember(Name="Response", Order=4, EmitDefaultValue=false)]
		public GxGenericCollection<SdtChatbotStruct_FlowItem_ResponseItem_RESTInterface> gxTpr_Response
		{
			get {
				if (sdt.ShouldSerializegxTpr_Response_GxSimpleCollection_Json()) return new GxGenericCollection<SdtChatbotStruct_FlowItem_ResponseItem_RESTInterface>(sdt.gxTpr_Response); 
				else return null;
			}
			set {
				// Same loading as UserInput, into the Response collection.
				value.LoadCollection(sdt.gxTpr_Response);
			}
		}

		[DataMember(Name="Action", Order=5)]
		public string gxTpr_Action
		{
			get { 
				return sdt.gxTpr_Action;

			}
			set { 
				 sdt.gxTpr_Action = value;
			}
		}


		#region Json
		public SdtChatbotStruct_FlowItem sdt
		{
			get { 
				return (SdtChatbotStruct_FlowItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are read during data-contract deserialization, which skips
		/// constructors. The setters above therefore find an item built by the parameterless
		/// constructor with empty strings.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtChatbotStruct_FlowItem() ;
			}
		}
		#endregion Json
	}
}
