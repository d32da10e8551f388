/*
 * Models the system state the assistant returns with a response: a stack of dialog nodes, turn and
 * request counters, the branch exit fields and an initialized flag. SdtWatsonSystem serializes to
 * XML through its property attributes and to JSON through ToJSON, and each setter records the
 * change with SetDirty. Stack entries are SdtWatsonSystem_dialog_stackItem objects, each holding
 * one node name. Each type has a REST wrapper whose data contract members read and write the
 * wrapped instance. The system wrapper converts the stack to and from a collection of item
 * wrappers and leaves it out when empty.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Reflection;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;
using System.Security;
using System.ServiceModel;
using GeneXus.Services;
namespace GeneXus.Programs.chatbot.watson {
	[XmlRoot(ElementName="WatsonSystem")]
	[XmlType(TypeName="WatsonSystem" , Namespace="Chatbot" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtWatsonSystem : GxUserType
	{
		/// <summary>
		/// Serializer constructor: only the two strings are set. The counters start at 0,
		/// Initialized at false, and the stack stays null with its null flag false.
		/// </summary>
		public SdtWatsonSystem( )
		{
			/* Constructor for serialization */
			gxTv_SdtWatsonSystem_Branch_exited = "";

			gxTv_SdtWatsonSystem_Branch_exited_reason = "";
		}

		/// <summary>
		/// With a context, initialize also marks the stack as null through the flag; the context is
		/// needed later when the stack is created lazily.
		/// </summary>
		public SdtWatsonSystem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return  ;
		}

		public override void ToJSON(bool includeState)
		{
			// The stack is emitted only once it exists. The scalar members below are always
			// emitted, with counters as 0 and strings as empty when never set.
			if ( gxTv_SdtWatsonSystem_Dialog_stack != null )
			{
				AddObjectProperty("dialog_stack", gxTv_SdtWatsonSystem_Dialog_stack, false);
			}


			AddObjectProperty("dialog_turn_counter", gxTpr_Dialog_turn_counter, false);


			AddObjectProperty("dialog_request_counter", gxTpr_Dialog_request_counter, false);


			AddObjectProperty("branch_exited", gxTpr_Branch_exited, false);


			AddObjectProperty("branch_exited_reason", gxTpr_Branch_exited_reason, false);


			AddObjectProperty("initialized", gxTpr_Initialized, false);
			return  ;
		}



		[SoapElement(ElementName="dialog_stack" )]
		[XmlArray(ElementName="dialog_stack"  )]
		[XmlArrayItemAttribute(ElementName="dialog_stackItem"  , IsNullable=false )]
		public GXBaseCollection<SdtWatsonSystem_dialog_stackItem> gxTpr_Dialog_stack
		{
			// Each read creates the collection if it is missing, passing the context and the item
			// type name, and marks Dialog_stack dirty even when nothing changes. Unlike the
			// setter, the getter does not clear the null flag.
			get {
				if ( gxTv_SdtWatsonSystem_Dialog_stack == null )
				{
					gxTv_SdtWatsonSystem_Dialog_stack = new GXBaseCollection<SdtWatsonSystem_dialog_stackItem>( context, "WatsonSystem.dialog_stackItem", "");
				}
				SetDirty("Dialog_stack");
				return gxTv_SdtWatsonSystem_Dialog_stack;
			}
			set {
				gxTv_SdtWatsonSystem_Dialog_stack_N = false;
				gxTv_SdtWatsonSystem_Dialog_stack = value;
				SetDirty("Dialog_stack");
			}
		}

		/// <summary>
		/// Clears both the reference and the flag, so the stack is dropped from JSON and is
		/// recreated empty on the next read.
		/// </summary>
		public void gxTv_SdtWatsonSystem_Dialog_stack_SetNull()
		{
			gxTv_SdtWatsonSystem_Dialog_stack_N = true;
			gxTv_SdtWatsonSystem_Dialog_stack = null;
		}

		public bool gxTv_SdtWatsonSystem_Dialog_stack_IsNull()
		{
			// Tests only the reference, so after any read through the getter this returns false
			// even for an empty stack.
			return(gxTv_SdtWatsonSystem_Dialog_stack==null);
		}

		public bool ShouldSerializegxTpr_Dialog_stack_GxSimpleCollection_Json()
		{
			// True only for an existing, non-empty stack; the REST wrapper uses this to decide
			// whether to emit dialog_stack.
			return (gxTv_SdtWatsonSystem_Dialog_stack!=null && gxTv_SdtWatsonSystem_Dialog_stack.Count>0);
		}

		[SoapElement(ElementName="dialog_turn_counter" )]
		[XmlElement(ElementName="dialog_turn_counter"   )]
		public short gxTpr_Dialog_turn_counter
		{
			get {
				return gxTv_SdtWatsonSystem_Dialog_turn_counter ;
			}
			set {
				// A short holds values up to 32767, so wider counts must be narrowed by the caller
				// before they reach this setter.
				gxTv_SdtWatsonSystem_Dialog_turn_counter = value;
				SetDirty("Dialog_turn_counter");
			}
		}



		[SoapElement(ElementName="dialog_request_counter" )]
		[XmlElement(ElementName="dialog_request_counter"   )]
		public short gxTpr_Dialog_request_counter
		{
			get {
				return gxTv_SdtWatsonSystem_Dialog_request_counter ;
			}
			set {
				gxTv_SdtWatsonSystem_Dialog_request_counter = value;
				SetDirty("Dialog_request_counter");
			}
		}




		[SoapElement(ElementName="branch_exited" )]
		[XmlElement(ElementName="branch_exited"   )]
		public string gxTpr_Branch_exited
		{
			get {
				return gxTv_SdtWatsonSystem_Branch_exited ;
			}
			set {
				gxTv_SdtWatsonSystem_Branch_exited = value;
				SetDirty("Branch_exited");
			}
		}




		[SoapElement(ElementName="branch_exited_reason" )]
		[XmlElement(ElementName="branch_exited_reason"   )]
		public string gxTpr_Branch_exited_reason
		{
			get {
				return gxTv_SdtWatsonSystem_Branch_exited_reason ;
			}
			set {
				gxTv_SdtWatsonSystem_Branch_exited_reason = value;
				SetDirty("Branch_exited_reason");
			}
		}




		[SoapElement(ElementName="initialized" )]
		[XmlElement(ElementName="initialized"   )]
		public bool gxTpr_Initialized
		{
			get {
				return gxTv_SdtWatsonSystem_Initialized ;
			}
			set {
				gxTv_SdtWatsonSystem_Initialized = value;
				SetDirty("Initialized");
			}
		}








		override public bool ShouldSerializeSdtJson()
		{
			return (true);
		}

		#region Class TypeInfo
		override protected GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
		#endregion

		/// <summary>
		/// Counters and Initialized are not touched here, so they keep their default values of 0
		/// and false.
		/// </summary>
		public void initialize( )
		{


			gxTv_SdtWatsonSystem_Dialog_stack_N = true;

			gxTv_SdtWatsonSystem_Branch_exited = "";

			gxTv_SdtWatsonSystem_Branch_exited_reason = "";
		}


		protected bool gxTv_SdtWatsonSystem_Dialog_stack_N;

		protected short gxTv_SdtWatsonSystem_Dialog_turn_counter;

		protected short gxTv_SdtWatsonSystem_Dialog_request_counter;

		protected string gxTv_SdtWatsonSystem_Branch_exited;

		protected string gxTv_SdtWatsonSystem_Branch_exited_reason;

		protected bool gxTv_SdtWatsonSystem_Initialized;

		protected GXBaseCollection<SdtWatsonSystem_dialog_stackItem> gxTv_SdtWatsonSystem_Dialog_stack = null ;
	}
	[DataContract(Name=@"WatsonSystem", Namespace="Chatbot")]
	[GxJsonSerialization("default")]
	public class SdtWatsonSystem_RESTInterface : GxGenericCollectionItem<SdtWatsonSystem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWatsonSystem_RESTInterface( ) : base()
		{
		}

		public SdtWatsonSystem_RESTInterface( SdtWatsonSystem psdt ) : base(psdt)
		{
		}


		[DataMember(Name="dialog_stack", Order=0, EmitDefaultValue=false)]
		public GxGenericCollection<SdtWatsonSystem_dialog_stackItem_RESTInterface> gxTpr_Dialog_stack
		{
			get { 
				// Wraps the current stack in a new collection of item wrappers on each read;
				// returning null for a missing or empty stack lets EmitDefaultValue=false omit the
				// member.
				if (sdt.ShouldSerializegxTpr_Dialog_stack_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtWatsonSystem_dialog_stackItem_RESTInterface>( sdt.gxTpr_Dialog_stack);
				else return null;

			}
			set { 
				// Loads the incoming wrapper collection into the stack obtained through the
				// getter, which creates the stack when missing and marks it dirty.
				value.LoadCollection(sdt.gxTpr_Dialog_stack);
			}
		}


		[DataMember(Name="dialog_turn_counter", Order=1)]
		public short gxTpr_Dialog_turn_counter
		{
			get { 
				return sdt.gxTpr_Dialog_turn_counter;

			}
			set { 
				sdt.gxTpr_Dialog_turn_counter = (short)(value);
			}
		}


		[DataMember(Name="dialog_request_counter", Order=2)]
		public short gxTpr_Dialog_request_counter
		{
			get { 
				return sdt.gxTpr_Dialog_request_counter;

			}
			set { 
				sdt.gxTpr_Dialog_request_counter = (short)(value);
			}
		}


		[DataMember(Name="branch_exited", Order=3)]
		public string gxTpr_Branch_exited
		{
			get { 
				return sdt.gxTpr_Branch_exited;

			}
			set { 
				sdt.gxTpr_Branch_exited = value;
			}
		}


		[DataMember(Name="branch_exited_reason", Order=4)]
		public string gxTpr_Branch_exited_reason
		{
			get { 
				return sdt.gxTpr_Branch_exited_reason;

			}
			set { 
				sdt.gxTpr_Branch_exited_reason = value;
			}
		}


		[DataMember(Name="initialized", Order=5)]
		public bool gxTpr_Initialized
		{
			get { 
				return sdt.gxTpr_Initialized;

			}
			set { 
				sdt.gxTpr_Initialized = value;
			}
		}


		#region Wrapper methods

		public SdtWatsonSystem sdt
		{
			get { 
				return (SdtWatsonSystem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Data contract deserialization skips constructors, so the wrapped state object is
			// created here before the setters use it.
			if ( sdt == null )
			{
				sdt = new SdtWatsonSystem() ;
			}
		}
		#endregion
	}
	/// <summary>
	/// One entry of the dialog stack, holding a single node name; its XML type name matches the one
	/// the parent passes when it creates the stack collection.
	/// </summary>
	[XmlRoot(ElementName="WatsonSystem.dialog_stackItem")]
	[XmlType(TypeName="WatsonSystem.dialog_stackItem" , Namespace="Chatbot" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtWatsonSystem_dialog_stackItem : GxUserType
	{
		public SdtWatsonSystem_dialog_stackItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtWatsonSystem_dialog_stackItem_Dialog_node = "";
		}

		public SdtWatsonSystem_dialog_stackItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			// The table is created lazily and is never filled in this class, so every key maps to
			// null.
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return  ;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("dialog_node", gxTpr_Dialog_node, false);
			return  ;
		}



		[SoapElement(ElementName="dialog_node" )]
		[XmlElement(ElementName="dialog_node"   )]
		public string gxTpr_Dialog_node
		{
			get {
				return gxTv_SdtWatsonSystem_dialog_stackItem_Dialog_node ;
			}
			set {
				gxTv_SdtWatsonSystem_dialog_stackItem_Dialog_node = value;
				// Marks the node name as changed so that dirty tracking in the base type sees the
				// update.
				SetDirty("Dialog_node");
			}
		}





		override public bool ShouldSerializeSdtJson()
		{
			return (true);
		}

		#region Class TypeInfo
		override protected GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
		#endregion

		public void initialize( )
		{


			gxTv_SdtWatsonSystem_dialog_stackItem_Dialog_node = "";
		}


		protected string gxTv_SdtWatsonSystem_dialog_stackItem_Dialog_node;
	}
	/// <summary>
	/// Unlike the other wrappers in these files, this item wrapper sets its JSON serialization mode
	/// to wrapped rather than default.
	/// </summary>
	[DataContract(Name=@"WatsonSystem.dialog_stackItem", Namespace="Chatbot")]
	[GxJsonSerialization("wrapped")]
	public class SdtWatsonSystem_dialog_stackItem_RESTInterface : GxGenericCollectionItem<SdtWatsonSystem_dialog_stackItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWatsonSystem_dialog_stackItem_RESTInterface( ) : base()
		{
		}

		public SdtWatsonSystem_dialog_stackItem_RESTInterface( SdtWatsonSystem_dialog_stackItem psdt ) : base(psdt)
		{
		}


		[DataMember(Name="dialog_node", Order=0)]
		public string gxTpr_Dialog_node
		{
			get { 
				return sdt.gxTpr_Dialog_node;

			}
			set { 
				sdt.gxTpr_Dialog_node = value;
			}
		}


		#region Wrapper methods

		public SdtWatsonSystem_dialog_stackItem sdt
		{
			get { 
				return (SdtWatsonSystem_dialog_stackItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Creates the wrapped item before the deserialized members are set, because data
			// contract deserialization runs no constructor.
			if ( sdt == null )
			{
				sdt = new SdtWatsonSystem_dialog_stackItem() ;
			}
		}
		#endregion
	}
}
