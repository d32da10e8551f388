/*
 * Models the system block of a Watson request context: a dialog stack of node items, two short
 * counters, the exited branch and its reason, and an optional conversation id. Null flags track
 * which optional parts were set. conversation_id is written only after its setter runs. ToJSON
 * writes dialog_stack whenever the list exists, while the REST wrapper writes it only when it
 * holds items. The wrapper forwards each DataMember to the wrapped SDT, and its checkSdt hook
 * supplies an SDT before deserialized values are assigned.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace GeneXus.Programs.chatbot.watson {
   [Serializable]
	[XmlSerializerFormat]
	[XmlRoot(ElementName="WatsonBasicRequest.context.system")]
	[XmlType(TypeName="WatsonBasicRequest.context.system", Namespace="Chatbot" )]
	public class SdtWatsonBasicRequest_context_system : GxUserType
	{
		private static Hashtable mapper;

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;

		/// <summary>
		/// Leaves Dialog_stack_N at its default false, whereas initialize sets it true;
		/// Conversation_id_N starts true either way, so a fresh instance has no conversation id to
		/// write.
		/// </summary>
		public SdtWatsonBasicRequest_context_system( )
		{
			gxTv_SdtWatsonBasicRequest_context_system_Branch_exited = "";
			gxTv_SdtWatsonBasicRequest_context_system_Branch_exited_reason = "";
			gxTv_SdtWatsonBasicRequest_context_system_Conversation_id = "";
			gxTv_SdtWatsonBasicRequest_context_system_Conversation_id_N=true;
		}

		public SdtWatsonBasicRequest_context_system(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}

			return (String) mapper[value];

		}
		 public override void ToJSON()
		{
			ToJSON(true) ;
		}
		 /// <summary>
		 /// Counters and branch strings are written unconditionally; e.g. a fresh instance yields
		 /// dialog_turn_counter 0, dialog_request_counter 0, branch_exited "" and
		 /// branch_exited_reason "", with no dialog_stack and no conversation_id.
		 /// </summary>
		 public override void ToJSON(bool includeState)
		{
			// An existing but empty stack is still written here, unlike the REST path, which needs
			// Count>0.
			if ( gxTv_SdtWatsonBasicRequest_context_system_Dialog_stack != null)
			{
				AddObjectProperty("dialog_stack", gxTv_SdtWatsonBasicRequest_context_system_Dialog_stack, false);
			}
			AddObjectProperty("dialog_turn_counter", gxTpr_Dialog_turn_counter, false);

			AddObjectProperty("dialog_request_counter", gxTpr_Dialog_request_counter, false);

			AddObjectProperty("branch_exited", gxTpr_Branch_exited, false);

			AddObjectProperty("branch_exited_reason", gxTpr_Branch_exited_reason, false);

			if (ShouldSerializegxTpr_Conversation_id_Json())
			{
				AddObjectProperty("conversation_id", gxTpr_Conversation_id, false);
			}

		}

		[SoapElement(ElementName="dialog_stack" )]
		[XmlArray(ElementName="dialog_stack"  )]
		[XmlArrayItemAttribute(ElementName="dialog_stackItem" , IsNullable=false )]
		public GXBaseCollection<SdtWatsonBasicRequest_context_system_dialog_stackItem> gxTpr_Dialog_stack
		{
			// Creates the collection on first read, tagged with the item type name and this
			// instance's context, and marks it dirty; unlike the setter, it leaves the null flag
			// unchanged.
			get { 
				if ( gxTv_SdtWatsonBasicRequest_context_system_Dialog_stack == null )
				{
					gxTv_SdtWatsonBasicRequest_context_system_Dialog_stack = new GXBaseCollection<SdtWatsonBasicRequest_context_system_dialog_stackItem>( context, "WatsonBasicRequest.context.system.dialog_stackItem", "");
				}
				SetDirty("Dialog_stack");
				return gxTv_SdtWatsonBasicRequest_context_system_Dialog_stack;
			}
			set { 
				gxTv_SdtWatsonBasicRequest_context_system_Dialog_stack_N = false;
				gxTv_SdtWatsonBasicRequest_context_system_Dialog_stack = value;
				SetDirty("Dialog_stack");
			}
		}
		public void gxTv_SdtWatsonBasicRequest_context_system_Dialog_stack_SetNull()
		{
			gxTv_SdtWatsonBasicRequest_context_system_Dialog_stack_N = true;
			gxTv_SdtWatsonBasicRequest_context_system_Dialog_stack = null;
		}
		public bool gxTv_SdtWatsonBasicRequest_context_system_Dialog_stack_IsNull()
		{
			return (gxTv_SdtWatsonBasicRequest_context_system_Dialog_stack==null) ;
		}
		public bool ShouldSerializegxTpr_Dialog_stack_GxSimpleCollection_Json()
		{
			// Empty and missing stacks are treated alike, so the REST wrapper omits both.
			return ((gxTv_SdtWatsonBasicRequest_context_system_Dialog_stack!=null) && (gxTv_SdtWatsonBasicRequest_context_system_Dialog_stack.Count>0)) ;
		}

		/// <summary>
		/// Stored as short, so values stay within -32768 to 32767.
		/// </summary>
		[SoapElement(ElementName="dialog_turn_counter" )]
		[XmlElement(ElementName="dialog_turn_counter"  )]
		public short gxTpr_Dialog_turn_counter
		{
			get { 
				return gxTv_SdtWatsonBasicRequest_context_system_Dialog_turn_counter ;
			}
			set { 
				gxTv_SdtWatsonBasicRequest_context_system_Dialog_turn_counter = value;
				SetDirty("Dialog_turn_counter");
			}
		}

		[SoapElement(ElementName="dialog_request_counter" )]
		[XmlElement(ElementName="dialog_request_counter"  )]
		public short gxTpr_Dialog_request_counter
		{
			get { 
				return gxTv_SdtWatsonBasicRequest_context_system_Dialog_request_counter ;
			}
			set { 
				gxTv_SdtWatsonBasicRequest_context_system_Dialog_request_counter = value;
				SetDirty("Dialog_request_counter");
			}
		}

		[SoapElement(ElementName="branch_exited" )]
		[XmlElement(ElementName="branch_exited"  )]
		public string gxTpr_Branch_exited
		{
			get { 
				return gxTv_SdtWatsonBasicRequest_context_system_Branch_exited ;
			}
			set { 
				gxTv_SdtWatsonBasicRequest_context_system_Branch_exited = value;
				SetDirty("Branch_exited");
			}
		}

		[SoapElement(ElementName="branch_exited_reason" )]
		[XmlElement(ElementName="branch_exited_reason"  )]
		public string gxTpr_Branch_exited_reason
		{
			get { 
				return gxTv_SdtWatsonBasicRequest_context_system_Branch_exited_reason ;
			}
			set { 
				gxTv_SdtWatsonBasicRequest_context_system_Branch_exited_reason = value;
				SetDirty("Branch_exited_reason");
			}
		}

		[SoapElement(ElementName="conversation_id" )]
		[XmlElement(ElementName="conversation_id"  )]
		public string gxTpr_Conversation_id
		{
			get { 
				return gxTv_SdtWatsonBasicRequest_context_system_Conversation_id ;
			}
			// Any assignment, including "" or null, clears the null flag, so conversation_id is
			// serialized from then on; the getter leaves the flag as it is.
			set { 
				gxTv_SdtWatsonBasicRequest_context_system_Conversation_id_N = false;
				gxTv_SdtWatsonBasicRequest_context_system_Conversation_id = value;
				SetDirty("Conversation_id");
			}
		}
		/// <summary>
		/// True only after the setter has run since construction or initialize.
		/// </summary>
		public bool ShouldSerializegxTpr_Conversation_id_Json()
		{
		      return !gxTv_SdtWatsonBasicRequest_context_system_Conversation_id_N ;
		}
		/// <summary>
		/// Always true, so the parent context serializes system whenever the child object exists.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}

		protected override GXTypeInfo TypeInfo
		{
			get{
				return _typeProps;
			}

			set{
				_typeProps = value;
			}
		}

		/// <summary>
		/// Resets the strings to "" and raises both null flags, but leaves the counters and the
		/// stack reference untouched.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtWatsonBasicRequest_context_system_Dialog_stack_N = true;
			gxTv_SdtWatsonBasicRequest_context_system_Branch_exited = "";
			gxTv_SdtWatsonBasicRequest_context_system_Branch_exited_reason = "";
			gxTv_SdtWatsonBasicRequest_context_system_Conversation_id = "";
			gxTv_SdtWatsonBasicRequest_context_system_Conversation_id_N = true;
			return  ;
		}

		protected GXBaseCollection<SdtWatsonBasicRequest_context_system_dialog_stackItem> gxTv_SdtWatsonBasicRequest_context_system_Dialog_stack = null; 
		protected bool gxTv_SdtWatsonBasicRequest_context_system_Dialog_stack_N ;
		protected short gxTv_SdtWatsonBasicRequest_context_system_Dialog_turn_counter ;
		protected short gxTv_SdtWatsonBasicRequest_context_system_Dialog_request_counter ;
		protected string gxTv_SdtWatsonBasicRequest_context_system_Branch_exited ;
		protected string gxTv_SdtWatsonBasicRequest_context_system_Branch_exited_reason ;
		protected string gxTv_SdtWatsonBasicRequest_context_system_Conversation_id ;
		protected bool gxTv_SdtWatsonBasicRequest_context_system_Conversation_id_N ;
	}

	[DataContract(Name = @"WatsonBasicRequest.context.system", Namespace = "Chatbot")]
	[GxJsonSerialization("default")]
	public class SdtWatsonBasicRequest_context_system_RESTInterface : GxGenericCollectionItem<SdtWatsonBasicRequest_context_system>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWatsonBasicRequest_context_system_RESTInterface( ) : base()
		{	
		}

		public SdtWatsonBasicRequest_context_system_RESTInterface( SdtWatsonBasicRequest_context_system psdt ) : base(psdt)
		{	
		}

		#region Json

		[DataMember(Name="dialog_stack", Order=0, EmitDefaultValue=false)]
		public GxGenericCollection<SdtWatsonBasicRequest_context_system_dialog_stackItem_RESTInterface> gxTpr_Dialog_stack
		{
			get {
				// Wraps the SDT's collection in a new REST collection only when it has items;
				// otherwise null lets EmitDefaultValue=false drop the member.
				if (sdt.ShouldSerializegxTpr_Dialog_stack_GxSimpleCollection_Json()) return new GxGenericCollection<SdtWatsonBasicRequest_context_system_dialog_stackItem_RESTInterface>(sdt.gxTpr_Dialog_stack); else return null;
			
			}
			set {
				// Passes the SDT's stack, which the getter creates on demand, to
				// value.LoadCollection, so value must be non-null.
				value.LoadCollection(sdt.gxTpr_Dialog_stack);
			}
		
		}

		/// <summary>
		/// These members lack EmitDefaultValue=false, so both counters and both branch strings are
		/// emitted even at 0 or empty.
		/// </summary>
		[DataMember(Name="dialog_turn_counter", Order=1)]
		public short gxTpr_Dialog_turn_counter
		{
			get { 
				return sdt.gxTpr_Dialog_turn_counter;

			}
			set { 
				sdt.gxTpr_Dialog_turn_counter = value;
			}
		
		}

		[DataMember(Name="dialog_request_counter", Order=2)]
		public short gxTpr_Dialog_request_counter
		{
			get { 
				return sdt.gxTpr_Dialog_request_counter;

			}
			set { 
				sdt.gxTpr_Dialog_request_counter = value;
			}
		
		}

		[DataMember(Name="branch_exited", Order=3)]
		public  string gxTpr_Branch_exited
		{
			get { 
				return sdt.gxTpr_Branch_exited;

			}
			set { 
				sdt.gxTpr_Branch_exited = value;
			}
		
		}

		[DataMember(Name="branch_exited_reason", Order=4)]
		public  string gxTpr_Branch_exited_reason
		{
			get { 
				return sdt.gxTpr_Branch_exited_reason;

			}
			set { 
				sdt.gxTpr_Branch_exited_reason = value;
			}
		
		}

		[DataMember(Name="conversation_id", Order=5, EmitDefaultValue=false)]
		public  string gxTpr_Conversation_id
		{
			get { 
				// Returns null while the flag is set so the member is omitted; an explicitly
				// assigned "" is still sent.
				if (sdt.ShouldSerializegxTpr_Conversation_id_Json()) return sdt.gxTpr_Conversation_id; else return null;

			}
			set { 
				sdt.gxTpr_Conversation_id = value;
			}
		
		}


		#endregion




		public SdtWatsonBasicRequest_context_system sdt
		{
			get { 
				return (SdtWatsonBasicRequest_context_system)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are read because data-contract deserialization skips constructors;
		/// the SDT is built without a context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWatsonBasicRequest_context_system() ;
			}
		}

	}
}
