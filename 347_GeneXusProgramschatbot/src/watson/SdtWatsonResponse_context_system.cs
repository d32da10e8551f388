/*
 * Models the system part of a conversation context as a serializable GeneXus user type. It holds
 * two short counters, two strings, a collection of dialog stack items and a nested output-map
 * object. Values come in through typed properties that report each change with SetDirty, and go
 * out through ToJSON, which writes six keys in a fixed order. JsonMap translates the JSON key
 * _node_output_map to the member name G0node_output_map. The companion RESTInterface class wraps
 * an instance for data-contract serialization, forwards every member to the wrapped object, and
 * creates that object before deserialization fills it.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.chatbot.watson {
[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	[System.Xml.Serialization.XmlType(TypeName="WatsonResponse.context.system" , Namespace="Chatbot" )]
	[System.Xml.Serialization.XmlRoot(ElementName="WatsonResponse.context.system")]
	public class SdtWatsonResponse_context_system : GeneXus.Utils.GxUserType
	{
		/// <summary>
		/// Shared by all instances and built on the first JsonMap call; it holds one entry, so any
		/// other key maps to null.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		 		protected short gxTv_SdtWatsonResponse_context_system_Dialog_turn_counter;
		 		protected short gxTv_SdtWatsonResponse_context_system_Dialog_request_counter;
		 		protected String gxTv_SdtWatsonResponse_context_system_Branch_exited;
		 		protected String gxTv_SdtWatsonResponse_context_system_Branch_exited_reason;
		 		/// <summary>
		 		/// Starts null and is created on the first read of gxTpr_Dialog_stack; SetNull
		 		/// returns it to null.
		 		/// </summary>
		 		protected GXBaseCollection<SdtWatsonResponse_context_system_dialog_stackItem> gxTv_SdtWatsonResponse_context_system_Dialog_stack=null ;
		 		protected SdtWatsonResponse_context_system_G0node_output_map gxTv_SdtWatsonResponse_context_system_G0node_output_map=null ;
		/// <summary>
		/// Parameterless constructor used when no context is available, for example by checkSdt in
		/// the REST wrapper; it empties both strings and leaves the counters at zero and the two
		/// object fields null.
		/// </summary>
		public SdtWatsonResponse_context_system( )
		{
			gxTv_SdtWatsonResponse_context_system_Branch_exited = "";
			gxTv_SdtWatsonResponse_context_system_Branch_exited_reason = "";
		}

		/// <summary>
		/// Stores the context first, so that later lazy creation of the collection and the output
		/// map can pass it on, then applies the same empty-string defaults through initialize.
		/// </summary>
		public SdtWatsonResponse_context_system( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// Returns the member name for a JSON key: _node_output_map yields G0node_output_map, while
		/// a key such as dialog_turn_counter is not in the table, so the Hashtable indexer returns
		/// null.
		/// </summary>
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
				mapper["_node_output_map"] = "G0node_output_map";
			}
			return (String)mapper[value]; ;
		}

		/// <summary>
		/// Forwards to ToJSON(true); the overload never reads includeState, so both calls produce
		/// the same output.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// The two object members pass the raw fields rather than the properties, so
			// serializing does not create an empty collection or output map through the lazy
			// getters; the scalar members go through their getters.
			AddObjectProperty("dialog_stack", gxTv_SdtWatsonResponse_context_system_Dialog_stack, false);

			AddObjectProperty("dialog_turn_counter", gxTpr_Dialog_turn_counter, false);


			AddObjectProperty("dialog_request_counter", gxTpr_Dialog_request_counter, false);


			AddObjectProperty("_node_output_map", gxTv_SdtWatsonResponse_context_system_G0node_output_map, false);


			AddObjectProperty("branch_exited", gxTpr_Branch_exited, false);


			AddObjectProperty("branch_exited_reason", gxTpr_Branch_exited_reason, false);
			return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="dialog_stack" )]
		[XmlArray(ElementName="dialog_stack"  )]
		[XmlArrayItemAttribute(ElementName="dialog_stackItem"  , IsNullable=false )]
		public GXBaseCollection<SdtWatsonResponse_context_system_dialog_stackItem> gxTpr_Dialog_stack
		{
			get {
				// Creates an empty collection bound to this context on first read, so callers can
				// add items without a null check.
				if ( gxTv_SdtWatsonResponse_context_system_Dialog_stack == null )
				{
					gxTv_SdtWatsonResponse_context_system_Dialog_stack = new GXBaseCollection<SdtWatsonResponse_context_system_dialog_stackItem>( context, "WatsonResponse.context.system.dialog_stackItem", "") ;
				}
				return gxTv_SdtWatsonResponse_context_system_Dialog_stack ;
			}

			set {
				if ( gxTv_SdtWatsonResponse_context_system_Dialog_stack == null )
				{
					gxTv_SdtWatsonResponse_context_system_Dialog_stack = new GXBaseCollection<SdtWatsonResponse_context_system_dialog_stackItem>( context, "WatsonResponse.context.system.dialog_stackItem", "") ;
				}
				gxTv_SdtWatsonResponse_context_system_Dialog_stack = value;
				SetDirty("Dialog_stack");
			}
		}

		/// <summary>
		/// Clears the collection so IsNull reports true; the next read of gxTpr_Dialog_stack builds
		/// a new empty one, and this method does not call SetDirty.
		/// </summary>
		public void gxTv_SdtWatsonResponse_context_system_Dialog_stack_SetNull()
		{
			gxTv_SdtWatsonResponse_context_system_Dialog_stack = null;
			return  ;
		}

		public bool gxTv_SdtWatsonResponse_context_system_Dialog_stack_IsNull()
		{
			// Checks the field directly, because reading the property would create the collection
			// and always give false.
			if ( gxTv_SdtWatsonResponse_context_system_Dialog_stack == null )
			{
				return true ;
			}
			return false ;
		}

		[SoapElement(ElementName="dialog_turn_counter" )]
		[XmlElement(ElementName="dialog_turn_counter"   )]
		public short gxTpr_Dialog_turn_counter
		{
			get {
				return gxTv_SdtWatsonResponse_context_system_Dialog_turn_counter ;
			}

			// Stores the value and passes the member name to SetDirty, the same pattern every
			// scalar setter in these types follows.
			set {
				gxTv_SdtWatsonResponse_context_system_Dialog_turn_counter = (short)(value);
				SetDirty("Dialog_turn_counter");
			}
		}

		[SoapElement(ElementName="dialog_request_counter" )]
		[XmlElement(ElementName="dialog_request_counter"   )]
		public short gxTpr_Dialog_request_counter
		{
			get {
				return gxTv_SdtWatsonResponse_context_system_Dialog_request_counter ;
			}

			set {
				gxTv_SdtWatsonResponse_context_system_Dialog_request_counter = (short)(value);
				SetDirty("Dialog_request_counter");
			}
		}

		[SoapElement(ElementName="G0node_output_map" )]
		[XmlElement(ElementName="G0node_output_map"  )]
		public SdtWatsonResponse_context_system_G0node_output_map gxTpr_G0node_output_map
		{
			get {
				// Like the dialog stack, a null field is replaced on read by a new output map
				// bound to this context.
				if ( gxTv_SdtWatsonResponse_context_system_G0node_output_map == null )
				{
					gxTv_SdtWatsonResponse_context_system_G0node_output_map = new SdtWatsonResponse_context_system_G0node_output_map(context);
				}
				return gxTv_SdtWatsonResponse_context_system_G0node_output_map ;
			}

			set {
				// Unlike the collection setter, this assigns null as given; the next read then
				// creates a fresh map.
				gxTv_SdtWatsonResponse_context_system_G0node_output_map = value;
				SetDirty("G0node_output_map");
			}
		}

		public void gxTv_SdtWatsonResponse_context_system_G0node_output_map_SetNull()
		{
			gxTv_SdtWatsonResponse_context_system_G0node_output_map = null;
			return  ;
		}

		public bool gxTv_SdtWatsonResponse_context_system_G0node_output_map_IsNull()
		{
			if ( gxTv_SdtWatsonResponse_context_system_G0node_output_map == null )
			{
				return true ;
			}
			return false ;
		}

		[SoapElement(ElementName="branch_exited" )]
		[XmlElement(ElementName="branch_exited"  )]
		public String gxTpr_Branch_exited
		{
			get {
				return gxTv_SdtWatsonResponse_context_system_Branch_exited ;
			}

			set {
				gxTv_SdtWatsonResponse_context_system_Branch_exited = (String)(value);
				SetDirty("Branch_exited");
			}
		}

		[SoapElement(ElementName="branch_exited_reason" )]
		[XmlElement(ElementName="branch_exited_reason"  )]
		public String gxTpr_Branch_exited_reason
		{
			get {
				return gxTv_SdtWatsonResponse_context_system_Branch_exited_reason ;
			}

			set {
				gxTv_SdtWatsonResponse_context_system_Branch_exited_reason = (String)(value);
				SetDirty("Branch_exited_reason");
			}
		}
		#endregion

		/// <summary>
		/// Resets only the two strings; the counters, the collection and the output map keep their
		/// current values.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtWatsonResponse_context_system_Branch_exited = "" ;
			gxTv_SdtWatsonResponse_context_system_Branch_exited_reason = "" ;
			return  ;
		}

	}
	#region Rest interface
	/// <summary>
	/// Data-contract view of the type: each DataMember forwards to the wrapped sdt, and Order 0 to
	/// 5 fixes the same member sequence that ToJSON writes.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="WatsonResponse.context.system", Namespace ="Chatbot")]
	public class SdtWatsonResponse_context_system_RESTInterface : GxGenericCollectionItem<SdtWatsonResponse_context_system>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWatsonResponse_context_system_RESTInterface( ) : base()
		{	
		}

		public SdtWatsonResponse_context_system_RESTInterface( SdtWatsonResponse_context_system psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="dialog_stack", Order=0)]
		public GxGenericCollection<SdtWatsonResponse_context_system_dialog_stackItem_RESTInterface> gxTpr_Dialog_stack
		{
			get {
				// Each read builds a new wrapper over the same underlying collection, which the
				// getter on sdt creates if it is missing.
				return new GxGenericCollection<SdtWatsonResponse_context_system_dialog_stackItem_RESTInterface>(sdt.gxTpr_Dialog_stack);
			}
			set { 
				// Loads the incoming items into the wrapped object's existing collection through
				// LoadCollection instead of replacing the collection object.
				value.LoadCollection(sdt.gxTpr_Dialog_stack);
			}
		}

		[DataMember(Name="dialog_turn_counter", Order=1)]
		public  Nullable< short >  gxTpr_Dialog_turn_counter
		{
			get { 
				return sdt.gxTpr_Dialog_turn_counter;
			}
			set { 
				// Nullable so that a missing or null JSON value is accepted: null becomes 0, and a
				// value of 7 stays 7.
				sdt.gxTpr_Dialog_turn_counter = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember(Name="dialog_request_counter", Order=2)]
		public  Nullable< short >  gxTpr_Dialog_request_counter
		{
			get { 
				return sdt.gxTpr_Dialog_request_counter;
			}
			set { 
				sdt.gxTpr_Dialog_request_counter = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember(Name="G0node_output_map", Order=3)]
		public SdtWatsonResponse_context_system_G0node_output_map_RESTInterface gxTpr_G0node_output_map
		{
			get {
				// Wraps the current output map, which the getter on sdt creates if the field is
				// null.
				return new SdtWatsonResponse_context_system_G0node_output_map_RESTInterface(sdt.gxTpr_G0node_output_map); 
			}
			set {
				// Takes the inner object of the incoming wrapper, so the wrapper itself must not
				// be null.
				sdt.gxTpr_G0node_output_map = value.sdt; 
			}
		}

		[DataMember(Name="branch_exited", Order=4)]
		public  String gxTpr_Branch_exited
		{
			get { 
				return sdt.gxTpr_Branch_exited;
			}
			set { 
				sdt.gxTpr_Branch_exited = (String)(value);
			}
		}

		[DataMember(Name="branch_exited_reason", Order=5)]
		public  String gxTpr_Branch_exited_reason
		{
			get { 
				return sdt.gxTpr_Branch_exited_reason;
			}
			set { 
				sdt.gxTpr_Branch_exited_reason = (String)(value);
			}
		}
		#endregion

		public SdtWatsonResponse_context_system sdt
		{
			get { 
				return (SdtWatsonResponse_context_system)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization does not run constructors, so this creates the wrapped
		/// object before the properties above are set; without it every setter would reach a null
		/// sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if (sdt == null)
			{
				sdt = new SdtWatsonResponse_context_system() ;
			}
		}
	}
	#endregion
}
