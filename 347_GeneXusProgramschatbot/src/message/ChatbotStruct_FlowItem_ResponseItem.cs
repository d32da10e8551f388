/*
 * Models one response of a chatbot flow item: a name, a condition, a type, a redirect target and
 * two string lists, the response messages and the response parameters.
 * SdtChatbotStruct_FlowItem_ResponseItem keeps the strings as plain fields and each list as a
 * collection created on first read, plus an _N flag that records whether the list was set to null.
 * Each list has two accessors: one for XML and SOAP serialization that does not mark changes, and
 * one for program code that marks the field dirty. The REST wrapper forwards to the wrapped object
 * and leaves out lists that are null or empty.
 */
using System ;
using System.Collections ;
using System.Web.Script.Serialization;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs.chatbot.message
{
	[XmlRoot(ElementName="ChatbotStruct.FlowItem.ResponseItem")]
	[XmlType(TypeName="ChatbotStruct.FlowItem.ResponseItem" , Namespace="Chatbot" )]
	[System.ServiceModel.XmlSerializerFormat]
	[Serializable]
	public class SdtChatbotStruct_FlowItem_ResponseItem : GxUserType
	{
		/// <summary>
		/// Serializer constructor. The strings start empty and the lists stay null. Their _N flags
		/// keep the bool default false, while initialize sets those flags to true.
		/// </summary>
		public SdtChatbotStruct_FlowItem_ResponseItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responsename = "";

			gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responsecondition = "";

			gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responsetype = "";

			gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Redirectto = "";

		}

		public SdtChatbotStruct_FlowItem_ResponseItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Shared by all instances and created empty on first use. Looking up a key that was never
		/// added returns null.
		/// </summary>
		private static Hashtable mapper;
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
			return;
		}

		/// <summary>
		/// includeState is ignored. Each list is written only when its field is non-null, so an
		/// untouched list is left out, but a list that was created and left empty is written.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ResponseName", gxTpr_Responsename, false);


			if (gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responsemessages != null)
			{
				AddObjectProperty("ResponseMessages", gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responsemessages, false);
			}
			if (gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responseparameters != null)
			{
				AddObjectProperty("ResponseParameters", gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responseparameters, false);
			}

			AddObjectProperty("ResponseCondition", gxTpr_Responsecondition, false);


			AddObjectProperty("ResponseType", gxTpr_Responsetype, false);


			AddObjectProperty("RedirectTo", gxTpr_Redirectto, false);

			return;
		}

		[SoapElement(ElementName="ResponseName" )]
		[XmlElement(ElementName="ResponseName")]
		public string gxTpr_Responsename
		{
			get {
				return gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responsename; 
			}
			set {
				gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responsename = (string)(value);
				SetDirty("Responsename");
			}
		}
		/// <summary>
		/// Accessor bound to the ResponseMessages XML array. Reading it creates the list if needed,
		/// but it neither clears the _N flag nor marks the field dirty, so serialization can read
		/// it without recording a change.
		/// </summary>
		[SoapElement(ElementName="ResponseMessages" )]
		[XmlArray(ElementName="ResponseMessages" )]
		[XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
		public GxSimpleCollection<string> gxTpr_Responsemessages_GxSimpleCollection
		{
			get {
				if (gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responsemessages == null)
				{
					gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responsemessages = new GxSimpleCollection<string>();
				}
				return gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responsemessages; 
			}
			set {
				gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responsemessages_N = false;
				gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responsemessages = value;
			}
		}
	
		/// <summary>
		/// Accessor for program code. Even a read creates the list when it is missing, clears the
		/// _N flag and calls SetDirty, so fetching the list to add items counts as a change.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<string> gxTpr_Responsemessages
		{
			get {
				if (gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responsemessages == null)
				{
					gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responsemessages = new GxSimpleCollection<string>();
				}
				gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responsemessages_N = false;
				SetDirty("Responsemessages");
				return gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responsemessages; 
			}
			set {
				gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responsemessages_N = false;
				gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responsemessages = value;
				SetDirty("Responsemessages");
			}
		}

		/// <summary>
		/// Sets the null flag and drops the list. The next read through either getter creates a
		/// fresh empty list.
		/// </summary>
		public void gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responsemessages_SetNull()
		{
			gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responsemessages_N = true;
			gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responsemessages = null;
		}

		/// <summary>
		/// Looks only at the field, not at the _N flag, so it returns false again once any getter
		/// has created the list.
		/// </summary>
		public bool gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responsemessages_IsNull()
		{
			return (gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responsemessages == null) ;
		}
		/// <summary>
		/// True only for a list that exists and has at least one item. The REST wrapper relies on
		/// this to leave out empty lists.
		/// </summary>
		public bool ShouldSerializegxTpr_Responsemessages_GxSimpleCollection_Json()
		{
			return (gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responsemessages != null && gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responsemessages.Count > 0);
		}
		/// <summary>
		/// Same pattern as ResponseMessages, applied to the ResponseParameters list.
		/// </summary>
		[SoapElement(ElementName="ResponseParameters" )]
		[XmlArray(ElementName="ResponseParameters")]
		[XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
		public GxSimpleCollection<string> gxTpr_Responseparameters_GxSimpleCollection
		{
			get {
				if (gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responseparameters == null)
				{
					gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responseparameters = new GxSimpleCollection<string>();
				}
				return gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responseparameters; 
			}
			set {
				gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responseparameters_N = false;
				gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responseparameters = value;
			}
		}
	
		/// <summary>
		/// Works like the ResponseMessages accessor: reading it marks the parameters list dirty and
		/// clears its _N flag.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<string> gxTpr_Responseparameters
		{
			get {
				if (gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responseparameters == null)
				{
					gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responseparameters = new GxSimpleCollection<string>();
				}
				gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responseparameters_N = false;
				SetDirty("Responseparameters");
				return gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responseparameters; 
			}
			set {
				gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responseparameters_N = false;
				gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responseparameters = value;
				SetDirty("Responseparameters");
			}
		}

		public void gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responseparameters_SetNull()
		{
			gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responseparameters_N = true;
			gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responseparameters = null;
		}

		public bool gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responseparameters_IsNull()
		{
			return (gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responseparameters == null) ;
		}
		public bool ShouldSerializegxTpr_Responseparameters_GxSimpleCollection_Json()
		{
			return (gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responseparameters != null && gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responseparameters.Count > 0);
		}
		[SoapElement(ElementName="ResponseCondition" )]
		[XmlElement(ElementName="ResponseCondition")]
		public string gxTpr_Responsecondition
		{
			get {
				return gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responsecondition; 
			}
			set {
				gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responsecondition = (string)(value);
				SetDirty("Responsecondition");
			}
		}
		[SoapElement(ElementName="ResponseType" )]
		[XmlElement(ElementName="ResponseType")]
		public string gxTpr_Responsetype
		{
			get {
				return gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responsetype; 
			}
			set {
				gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responsetype = (string)(value);
				SetDirty("Responsetype");
			}
		}

		[SoapElement(ElementName="RedirectTo" )]
		[XmlElement(ElementName="RedirectTo")]
		public string gxTpr_Redirectto
		{
			get {
				return gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Redirectto; 
			}
			set {
				gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Redirectto = (string)(value);
				SetDirty("Redirectto");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		#region Declaration
		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
		protected string gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responsename;
		 
		 
		/// <summary>
		/// The _N flags record an explicit null setting. They are separate from the field being
		/// null, which is also the case before first use.
		/// </summary>
		protected bool gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responsemessages_N;
		protected GxSimpleCollection<string> gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responsemessages = null;
		protected bool gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responseparameters_N;
		protected GxSimpleCollection<string> gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responseparameters = null;
		protected string gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responsecondition;
		 
		 
		 
		protected string gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responsetype;
		protected string gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Redirectto;
		#endregion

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
		/// Context-based reset: the strings become empty, both _N flags become true and the lists
		/// stay null until their first read.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responsename = "";

			gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responsemessages_N = true;
			gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responseparameters_N = true;
			gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responsecondition = "";






			gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Responsetype = "";

			gxTv_SdtChatbotStruct_FlowItem_ResponseItem_Redirectto = "";

		}

	}
	#region Rest interface
	/// <summary>
	/// Data-contract wrapper used for REST. Unlike the Parameter wrapper, its string getters return
	/// values untrimmed.
	/// </summary>
	[GxJsonSerialization("wrapped")]
	[DataContract(Name=@"ChatbotStruct.FlowItem.ResponseItem", Namespace="Chatbot")]
	public class SdtChatbotStruct_FlowItem_ResponseItem_RESTInterface : GxGenericCollectionItem<SdtChatbotStruct_FlowItem_ResponseItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtChatbotStruct_FlowItem_ResponseItem_RESTInterface( ) : base()
		{	

		}

		public SdtChatbotStruct_FlowItem_ResponseItem_RESTInterface( SdtChatbotStruct_FlowItem_ResponseItem psdt ) : base(psdt)
		{	

		}

		#region Rest Properties
		[DataMember(Name="ResponseName", Order=0)]
		public  string gxTpr_Responsename
		{
			get { 
				return sdt.gxTpr_Responsename;

			}
			set { 
				 sdt.gxTpr_Responsename = value;
			}
		}

		/// <summary>
		/// With EmitDefaultValue false, the null returned for a missing or empty list makes the
		/// serializer leave the member out: a response with zero messages has no ResponseMessages
		/// key. When there are items, the getter goes through the dirty-marking accessor.
		/// </summary>
		[DataMember(Name="ResponseMessages", Order=1, EmitDefaultValue=false)]
		public GxSimpleCollection<string> gxTpr_Responsemessages
		{
			get { 
				return sdt.ShouldSerializegxTpr_Responsemessages_GxSimpleCollection_Json()?sdt.gxTpr_Responsemessages:null;

			}
			// Writes use the dirty-marking setter, so a deserialized list is recorded as changed
			// and its _N flag is cleared.
			set { 
				sdt.gxTpr_Responsemessages = value;
			}
		}

		/// <summary>
		/// Same omission rule as ResponseMessages, applied to the parameters list.
		/// </summary>
		[DataMember(Name="ResponseParameters", Order=2, EmitDefaultValue=false)]
		public GxSimpleCollection<string> gxTpr_Responseparameters
		{
			get { 
				return sdt.ShouldSerializegxTpr_Responseparameters_GxSimpleCollection_Json()?sdt.gxTpr_Responseparameters:null;

			}
			set { 
				sdt.gxTpr_Responseparameters = value;
			}
		}

		[DataMember(Name="ResponseCondition", Order=3)]
		public  string gxTpr_Responsecondition
		{
			get { 
				return sdt.gxTpr_Responsecondition;

			}
			set { 
				 sdt.gxTpr_Responsecondition = value;
			}
		}

		[DataMember(Name="ResponseType", Order=4)]
		public  string gxTpr_Responsetype
		{
			get { 
				return sdt.gxTpr_Responsetype;

			}
			set { 
				 sdt.gxTpr_Responsetype = value;
			}
		}

		[DataMember(Name="RedirectTo", Order=5)]
		public  string gxTpr_Redirectto
		{
			get { 
				return sdt.gxTpr_Redirectto;

			}
			set { 
				 sdt.gxTpr_Redirectto = value;
			}
		}

		#endregion

		public SdtChatbotStruct_FlowItem_ResponseItem sdt
		{
			get { 
				return (SdtChatbotStruct_FlowItem_ResponseItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the wrapped object before the data contract serializer assigns members, since
		/// every setter writes into sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtChatbotStruct_FlowItem_ResponseItem() ;
			}
		}
	}
	#endregion
}
