/*
 * Holds one named parameter of a chatbot message as a Name/Value string pair that can be written
 * as XML, SOAP or JSON. SdtChatbotParameters_Parameter stores the two strings and marks each one
 * dirty when it is set, and ToJSON emits them under the keys Name and Value.
 * SdtChatbotParameters_Parameter_RESTInterface wraps an instance for REST data-contract
 * serialization. It forwards every read and write to that instance and trims trailing spaces from
 * the values it returns.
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
	[XmlRoot(ElementName="Parameter")]
	[XmlType(TypeName="Parameter" , Namespace="Chatbot" )]
	[System.ServiceModel.XmlSerializerFormat]
	[Serializable]
	public class SdtChatbotParameters_Parameter : GxUserType
	{
		/// <summary>
		/// Used by serializers. It starts both strings as empty rather than null.
		/// </summary>
		public SdtChatbotParameters_Parameter( )
		{
			/* Constructor for serialization */
			gxTv_SdtChatbotParameters_Parameter_Name = "";

			gxTv_SdtChatbotParameters_Parameter_Value = "";

		}

		/// <summary>
		/// Context constructor used by program code. initialize gives it the same empty-string
		/// defaults.
		/// </summary>
		public SdtChatbotParameters_Parameter(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Shared by all instances and created empty on first use. The Hashtable indexer returns
		/// null for any key that was never added.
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
		/// includeState is not consulted. Both properties are always written, empty strings
		/// included.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Name", gxTpr_Name, false);


			AddObjectProperty("Value", gxTpr_Value, false);

			return;
		}

		[SoapElement(ElementName="Name" )]
		[XmlElement(ElementName="Name")]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtChatbotParameters_Parameter_Name; 
			}
			// SetDirty records that Name changed, so assigning even the same text marks it.
			set {
				gxTv_SdtChatbotParameters_Parameter_Name = (string)(value);
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName="Value" )]
		[XmlElement(ElementName="Value")]
		public string gxTpr_Value
		{
			get {
				return gxTv_SdtChatbotParameters_Parameter_Value; 
			}
			set {
				gxTv_SdtChatbotParameters_Parameter_Value = (string)(value);
				SetDirty("Value");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		#region Declaration
		/// <summary>
		/// Static, so type metadata set through TypeInfo applies to every instance.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
		 
		 
		protected string gxTv_SdtChatbotParameters_Parameter_Name;
		protected string gxTv_SdtChatbotParameters_Parameter_Value;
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

		public void initialize( )
		{
			gxTv_SdtChatbotParameters_Parameter_Name = "";

			gxTv_SdtChatbotParameters_Parameter_Value = "";

		}

	}
	#region Rest interface
	[GxJsonSerialization("wrapped")]
	[DataContract(Name=@"Parameter", Namespace="Chatbot")]
	public class SdtChatbotParameters_Parameter_RESTInterface : GxGenericCollectionItem<SdtChatbotParameters_Parameter>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtChatbotParameters_Parameter_RESTInterface( ) : base()
		{	

		}

		public SdtChatbotParameters_Parameter_RESTInterface( SdtChatbotParameters_Parameter psdt ) : base(psdt)
		{	

		}

		#region Rest Properties
		[DataMember(Name="Name", Order=0)]
		public  string gxTpr_Name
		{
			// RTrim means a Name of "city  " is sent as "city". Writes pass through unchanged.
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Name);

			}
			set { 
				 sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name="Value", Order=1)]
		public  string gxTpr_Value
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Value);

			}
			set { 
				 sdt.gxTpr_Value = value;
			}
		}

		#endregion

		public SdtChatbotParameters_Parameter sdt
		{
			get { 
				return (SdtChatbotParameters_Parameter)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before the data contract serializer fills the members, so the property setters
		/// always have an object to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtChatbotParameters_Parameter() ;
			}
		}
	}
	#endregion
}
