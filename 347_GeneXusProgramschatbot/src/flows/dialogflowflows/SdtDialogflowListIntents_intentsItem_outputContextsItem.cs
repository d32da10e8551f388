/*
 * Carries a name string and a decimal lifespan count, serialized to XML, SOAP and JSON and through
 * a DataContract REST wrapper. Code uses the decimal through gxTpr_Lifespancount. XML and SOAP use
 * gxTpr_Lifespancount_double, a culture-invariant string. The REST wrapper formats the same value
 * its own way, so the XML and REST text forms of one number can differ. This type always reports
 * itself serializable and always writes both members.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml;
using GeneXus.Encryption;
using GeneXus.XML;
using GeneXus.Search;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using GeneXus.Http.Server;
namespace GeneXus.Programs.chatbot.flows.dialogflowflows {
	[XmlRoot(ElementName="DialogflowListIntents.intentsItem.outputContextsItem")]
	[XmlType(TypeName="DialogflowListIntents.intentsItem.outputContextsItem" , Namespace="Chatbot" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtDialogflowListIntents_intentsItem_outputContextsItem : GxUserType
	{
		/// <summary>
		/// Sets the name directly because this constructor does not run initialize, so the name
		/// starts as an empty string rather than null.
		/// </summary>
		public SdtDialogflowListIntents_intentsItem_outputContextsItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtDialogflowListIntents_intentsItem_outputContextsItem_Name = "";

		}

		public SdtDialogflowListIntents_intentsItem_outputContextsItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// Creates the table lazily; a key that is not in the table yields null.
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
			// Writes both members unconditionally, so an untouched instance emits an empty name
			// and a lifespan count of zero.
			AddObjectProperty("name", gxTpr_Name, false);
			AddObjectProperty("lifespanCount", gxTpr_Lifespancount, false);
			return;
		}

		#endregion

		#region Properties
		[SoapElement(ElementName="name")]
		[XmlElement(ElementName="name")]
		public string gxTpr_Name
		{
			get { 
				return gxTv_SdtDialogflowListIntents_intentsItem_outputContextsItem_Name; 
			}
			set { 
				gxTv_SdtDialogflowListIntents_intentsItem_outputContextsItem_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName="lifespanCount")]
		[XmlElement(ElementName="lifespanCount")]
		public string gxTpr_Lifespancount_double
		{
			get { 
				// InvariantCulture keeps '.' as the separator, so 2.5 becomes "2.5" whatever the
				// thread culture is. The setter parses through NumberUtil.Val and, unlike
				// gxTpr_Lifespancount, does not call SetDirty.
				return Convert.ToString(gxTv_SdtDialogflowListIntents_intentsItem_outputContextsItem_Lifespancount, CultureInfo.InvariantCulture);
			}
			set { 
				gxTv_SdtDialogflowListIntents_intentsItem_outputContextsItem_Lifespancount =  NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Lifespancount
		{
			get { 
				return gxTv_SdtDialogflowListIntents_intentsItem_outputContextsItem_Lifespancount; 
			}
			set { 
				gxTv_SdtDialogflowListIntents_intentsItem_outputContextsItem_Lifespancount = value;
				SetDirty("Lifespancount");
			}
		}

		#endregion

		/// <summary>
		/// Always true, so this entry is emitted even when both of its members are at their
		/// defaults.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// Static backing, shared by every instance of this class.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}
			set {
				_typeProps = value;
			}
		}

		public void initialize( )
		{
			gxTv_SdtDialogflowListIntents_intentsItem_outputContextsItem_Name = "";
			return  ;
		}

		#region Declaration
		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;

		protected string gxTv_SdtDialogflowListIntents_intentsItem_outputContextsItem_Name;
		protected decimal gxTv_SdtDialogflowListIntents_intentsItem_outputContextsItem_Lifespancount;
		#endregion
	}
	#region Rest interface
	[GxJsonSerialization("wrapped")]
	[DataContract(Name = @"DialogflowListIntents.intentsItem.outputContextsItem", Namespace = "Chatbot")]

	public class SdtDialogflowListIntents_intentsItem_outputContextsItem_RESTInterface : GxGenericCollectionItem<SdtDialogflowListIntents_intentsItem_outputContextsItem>, IRequiresSessionState
	{
		public SdtDialogflowListIntents_intentsItem_outputContextsItem_RESTInterface() : base()
		{
		}

		public SdtDialogflowListIntents_intentsItem_outputContextsItem_RESTInterface(SdtDialogflowListIntents_intentsItem_outputContextsItem psdt) : base(psdt)
		{
		}
		/// <summary>
		/// No EmitDefaultValue setting, so name is written even when it is null or empty.
		/// </summary>
		[DataMember(Name="name", Order=0)]
		public string gxTpr_Name
		{
			get {
				return sdt.gxTpr_Name;
			}
			set {
				sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name="lifespanCount", Order=1)]
		public string gxTpr_Lifespancount
		{
			get {
				// Formats the decimal with StringUtil.Str using length 10 and 5 decimals, then
				// LTrim removes the leading padding. The setter parses with '.' as the decimal
				// separator.
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Lifespancount, 10, 5));
			}
			set {
				sdt.gxTpr_Lifespancount = NumberUtil.Val( value, ".");
			}
		}


		#region  Sdt

		public SdtDialogflowListIntents_intentsItem_outputContextsItem sdt
		{
			get { 
				return (SdtDialogflowListIntents_intentsItem_outputContextsItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the wrapped object before DataContract member setters run; its parameterless
		/// constructor already sets name to an empty string.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtDialogflowListIntents_intentsItem_outputContextsItem() ;
			}
		}
		#endregion
	}
	#endregion
}
