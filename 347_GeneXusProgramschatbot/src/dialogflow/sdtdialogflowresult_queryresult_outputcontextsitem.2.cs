/*
 * Holds one output-context entry: a name string, a decimal lifespanCount and a lazily created
 * nested parameters object. XML/SOAP use the annotated properties directly. The REST wrapper
 * converts lifespanCount to and from text, and exposes parameters only when that child reports
 * something to serialize. Reading gxTpr_Parameters has side effects, so the wrapper checks
 * presence before reading it.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs.chatbot.dialogflow
{
	[XmlRoot(ElementName="DialogflowResult.queryResult.outputContextsItem")]
	[XmlType(TypeName="DialogflowResult.queryResult.outputContextsItem" , Namespace="Chatbot" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtDialogflowResult_queryResult_outputContextsItem : GxUserType
	{
		/// <summary>
		/// Leaves Name null and Parameters_N false; only the context constructor runs initialize.
		/// </summary>
		public SdtDialogflowResult_queryResult_outputContextsItem(  )
		{
		}

		/// <summary>
		/// Through initialize, Name becomes "" while Lifespancount stays 0 and Parameters_N stays
		/// false.
		/// </summary>
		public SdtDialogflowResult_queryResult_outputContextsItem( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// mapper is private and never filled, so every lookup returns null.
		/// </summary>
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

		public override void ToJSON(bool includeState)
		{
			return  ;
		}

		[SoapElement(ElementName="name")]
		[XmlElement(ElementName="name"  )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Name ;
			}

			set {
				gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Name = value;
				SetDirty("Name");
			}
		}

		/// <summary>
		/// Stored as a decimal; the REST wrapper exposes it as text.
		/// </summary>
		[SoapElement(ElementName="lifespanCount")]
		[XmlElement(ElementName="lifespanCount"  )]
		public decimal gxTpr_Lifespancount
		{
			get {
				return gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Lifespancount ;
			}

			set {
				gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Lifespancount = value;
				SetDirty("Lifespancount");
			}
		}

		[SoapElement(ElementName="parameters")]
		[XmlElement(ElementName="parameters"  )]
		public SdtDialogflowResult_queryResult_outputContextsItem_parameters gxTpr_Parameters
		{
			// A read creates the parameters child with this context if it is missing, clears
			// Parameters_N and marks it dirty. After that, IsNull returns false.
			get {
				if ( gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Parameters == null )
				{
					gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Parameters = new SdtDialogflowResult_queryResult_outputContextsItem_parameters(context);
				}
				gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Parameters_N = false;
				SetDirty("Parameters");
				return gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Parameters ;
			}

			set {
				gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Parameters_N = false;
				gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Parameters = value;
				SetDirty("Parameters");
			}
		}

		/// <summary>
		/// Sets the flag and drops the reference; a later getter read recreates an empty child.
		/// </summary>
		public void gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Parameters_SetNull()
		{
			gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Parameters_N = true;
			gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Parameters = null;
			return  ;
		}

		public bool gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Parameters_IsNull()
		{
			if (gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Parameters == null)
			{
				return true ;
			}
			return false ;
		}
		/// <summary>
		/// Returns false without a child, otherwise delegates to the child's
		/// ShouldSerializeSdtJson. That method always returns true for the parameters type, so the
		/// result here amounts to whether a child exists.
		/// </summary>
		public bool ShouldSerializegxTpr_Parameters_Json()
		{
			if ( gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Parameters == null )
			{
				return false;
			}


			return gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Parameters.ShouldSerializeSdtJson();
		}
		#endregion

		#region Extensions

		#endregion

		/// <summary>
		/// Always true, whether or not name, lifespanCount or parameters are set.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}


		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps ;
			}
			set
			{
				_typeProps = value;
			}
		}

		#region Initialization

		public void initialize()
		{
			gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Name = "";
			return  ;
		}
		#endregion

		#region Declaration
		private static Hashtable mapper;
		[XmlIgnore][SoapIgnore]
		private static GXTypeInfo _typeProps;
		protected string gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Name;
		protected decimal gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Lifespancount;
		protected bool gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Parameters_N;
		protected SdtDialogflowResult_queryResult_outputContextsItem_parameters gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Parameters=null;
		#endregion
	}
	#region Rest interface
	/// <summary>
	/// This wrapper uses the "wrapped" JSON serialization setting, while the other wrappers in
	/// these files use "default".
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute( Name="DialogflowResult.queryResult.outputContextsItem", Namespace="Chatbot")]
	[GeneXus.Utils.GxJsonSerialization("wrapped")]
	public class SdtDialogflowResult_queryResult_outputContextsItem_RESTInterface : GxGenericCollectionItem<SdtDialogflowResult_queryResult_outputContextsItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDialogflowResult_queryResult_outputContextsItem_RESTInterface( ) : base()
		{
		}

		public SdtDialogflowResult_queryResult_outputContextsItem_RESTInterface( SdtDialogflowResult_queryResult_outputContextsItem psdt ) : base(psdt)
		{
		}
	
		#region Rest Properties
		[System.Runtime.Serialization.DataMemberAttribute(Name="name", Order=0)]
		public  string gxTpr_Name
		{
			get {
				return sdt.gxTpr_Name ;
			}

			set {
				sdt.gxTpr_Name = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="lifespanCount", Order=1)]
		public  string gxTpr_Lifespancount
		{
			get {
				// Converts the decimal to text with StringUtil.Str, using the arguments 10 and 5,
				// and then strips leading blanks with LTrim. The setter parses the text back with
				// NumberUtil.Val, passing "." as the separator argument.
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Lifespancount, 10, 5)) ;
			}
		
			set {
				sdt.gxTpr_Lifespancount = NumberUtil.Val( value, ".") ;
			}
		}

		/// <summary>
		/// EmitDefaultValue=false drops "parameters" whenever the getter returns null, which
		/// happens when no child exists.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="parameters", Order=2, EmitDefaultValue=false)]
		public  SdtDialogflowResult_queryResult_outputContextsItem_parameters_RESTInterface gxTpr_Parameters
		{
			get {
				// Checking ShouldSerialize first keeps this read from creating a child through the
				// sdt getter.
				if (sdt.ShouldSerializegxTpr_Parameters_Json()) return new SdtDialogflowResult_queryResult_outputContextsItem_parameters_RESTInterface(sdt.gxTpr_Parameters) ; else return null;
			}
		
			set {
				// Takes the instance held by the incoming wrapper and assigns it directly, so both
				// objects share that parameters instance.
				sdt.gxTpr_Parameters = (chatbot.dialogflow.SdtDialogflowResult_queryResult_outputContextsItem_parameters) value.sdt;
			}
		}

		#endregion

		#region Rest Properties
		public SdtDialogflowResult_queryResult_outputContextsItem sdt
		{
			get {
				return (SdtDialogflowResult_queryResult_outputContextsItem)Sdt ;
			}

			set {
				Sdt =  value ;
			}
		}

		/// <summary>
		/// Creates the wrapped instance before members are set, because the data-contract
		/// serializer skips constructors. This instance keeps a null Name until the input or a
		/// setter supplies one.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDialogflowResult_queryResult_outputContextsItem() ;
			}
		}
		#endregion
	}
	#endregion
}
