/*
 * Wraps a list of strings named text and exposes it to XML, SOAP and JSON serialization and to a
 * DataContract REST wrapper. Two public properties share one backing field.
 * gxTpr_Text_GxSimpleCollection is the view the XML and SOAP serializers see, while gxTpr_Text is
 * for code and clears the null flag and calls SetDirty on every access. Both create an empty list
 * on demand. JSON and REST output skip the list unless it holds at least one string, and the
 * enclosing message entry uses the same test to decide whether it is emitted at all.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.XML;
using GeneXus.Search;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using GeneXus.Http.Server;
namespace GeneXus.Programs.chatbot.flows.dialogflowflows {
	[XmlRoot(ElementName="DialogflowListIntents.intentsItem.messagesItem.text")]
	[XmlType(TypeName="DialogflowListIntents.intentsItem.messagesItem.text" , Namespace="Chatbot" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtDialogflowListIntents_intentsItem_messagesItem_text : GxUserType
	{
		public SdtDialogflowListIntents_intentsItem_messagesItem_text( )
		{
			/* Constructor for serialization */
		}

		/// <summary>
		/// Runs initialize, so the list starts flagged null; the parameterless constructor leaves
		/// the flag false.
		/// </summary>
		public SdtDialogflowListIntents_intentsItem_messagesItem_text(IGxContext context)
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
			// Writes the list whenever it exists, even when it is empty, whereas
			// ShouldSerializeSdtJson requires at least one string.
			if (gxTv_SdtDialogflowListIntents_intentsItem_messagesItem_text_Text != null)
			{
				AddObjectProperty("text", gxTv_SdtDialogflowListIntents_intentsItem_messagesItem_text_Text, false);
			}
			return;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Serializer view: XML writes a text element with one Item child per string. Its getter
		/// creates a missing list but neither clears the null flag nor calls SetDirty, so
		/// serializer reads leave the state flags alone.
		/// </summary>
		[SoapElement(ElementName="text")]
		[XmlArray(ElementName="text")]
		[XmlArrayItem(ElementName="Item" , IsNullable=false )]
		public GxSimpleCollection<string> gxTpr_Text_GxSimpleCollection
		{
			get { 
				if (gxTv_SdtDialogflowListIntents_intentsItem_messagesItem_text_Text == null)
				{
					gxTv_SdtDialogflowListIntents_intentsItem_messagesItem_text_Text = new GxSimpleCollection<string>();
				}
				return gxTv_SdtDialogflowListIntents_intentsItem_messagesItem_text_Text;
			}
			set {
				gxTv_SdtDialogflowListIntents_intentsItem_messagesItem_text_Text_N = false;
				gxTv_SdtDialogflowListIntents_intentsItem_messagesItem_text_Text = value;
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<string> gxTpr_Text
		{
			// Code view: any read creates the list if needed, clears the null flag and calls
			// SetDirty, so a caller that only inspects the list still marks it as changed.
			get { 
				if (gxTv_SdtDialogflowListIntents_intentsItem_messagesItem_text_Text == null)
				{
					gxTv_SdtDialogflowListIntents_intentsItem_messagesItem_text_Text = new GxSimpleCollection<string>();
				}
				gxTv_SdtDialogflowListIntents_intentsItem_messagesItem_text_Text_N = false;
				SetDirty("Text");
				return gxTv_SdtDialogflowListIntents_intentsItem_messagesItem_text_Text; 
			}
			set {
				gxTv_SdtDialogflowListIntents_intentsItem_messagesItem_text_Text_N = false;
				gxTv_SdtDialogflowListIntents_intentsItem_messagesItem_text_Text = value;
				SetDirty("Text");
			}
		}

		/// <summary>
		/// Removes the list and raises the null flag; both getters rebuild an empty list on their
		/// next read.
		/// </summary>
		public void gxTv_SdtDialogflowListIntents_intentsItem_messagesItem_text_Text_SetNull()
		{
			gxTv_SdtDialogflowListIntents_intentsItem_messagesItem_text_Text_N = true;
			gxTv_SdtDialogflowListIntents_intentsItem_messagesItem_text_Text = null;
		}

		public bool gxTv_SdtDialogflowListIntents_intentsItem_messagesItem_text_Text_IsNull()
		{
			return gxTv_SdtDialogflowListIntents_intentsItem_messagesItem_text_Text == null ;
		}
		/// <summary>
		/// Example: a null list or zero strings gives false and one string gives true; it reads the
		/// field, so the check creates no list.
		/// </summary>
		public bool ShouldSerializegxTpr_Text_GxSimpleCollection_Json()
		{
			return (gxTv_SdtDialogflowListIntents_intentsItem_messagesItem_text_Text != null && gxTv_SdtDialogflowListIntents_intentsItem_messagesItem_text_Text.Count > 0);
		}

		#endregion

		public override bool ShouldSerializeSdtJson()
		{
			return ShouldSerializegxTpr_Text_GxSimpleCollection_Json();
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
			gxTv_SdtDialogflowListIntents_intentsItem_messagesItem_text_Text_N = true;
			return  ;
		}

		#region Declaration
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;

		protected bool gxTv_SdtDialogflowListIntents_intentsItem_messagesItem_text_Text_N;
		protected GxSimpleCollection<string> gxTv_SdtDialogflowListIntents_intentsItem_messagesItem_text_Text = null;
		#endregion
	}
	#region Rest interface
	[GxJsonSerialization("default")]
	[DataContract(Name = @"DialogflowListIntents.intentsItem.messagesItem.text", Namespace = "Chatbot")]

	public class SdtDialogflowListIntents_intentsItem_messagesItem_text_RESTInterface : GxGenericCollectionItem<SdtDialogflowListIntents_intentsItem_messagesItem_text>, IRequiresSessionState
	{
		public SdtDialogflowListIntents_intentsItem_messagesItem_text_RESTInterface() : base()
		{
		}

		public SdtDialogflowListIntents_intentsItem_messagesItem_text_RESTInterface(SdtDialogflowListIntents_intentsItem_messagesItem_text psdt) : base(psdt)
		{
		}
		[DataMember(Name="text", Order=0, EmitDefaultValue=false)]
		public GxSimpleCollection<string> gxTpr_Text
		{
			// Only a non-empty list is fetched, through gxTpr_Text, so that read also marks the
			// wrapped object dirty. An empty list returns null and is omitted through
			// EmitDefaultValue=false.
			get {
				if (sdt.ShouldSerializegxTpr_Text_GxSimpleCollection_Json())
					return sdt.gxTpr_Text;
				return null;
			}
			set {
				// Assigns the incoming list without copying it, so the caller and this object
				// share the list.
				sdt.gxTpr_Text = value;
			}
		}


		#region  Sdt

		public SdtDialogflowListIntents_intentsItem_messagesItem_text sdt
		{
			get { 
				return (SdtDialogflowListIntents_intentsItem_messagesItem_text)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the wrapped object before DataContract member setters run, because
		/// deserialization does not call constructors; the new object has no context.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtDialogflowListIntents_intentsItem_messagesItem_text() ;
			}
		}
		#endregion
	}
	#endregion
}
