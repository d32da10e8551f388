/*
 * Holds one entry whose only member is a nested text object, and exposes it to XML, SOAP and JSON
 * serialization and to a DataContract REST wrapper. The property getter creates the nested object
 * on demand. A read alone is enough to make the object exist, clear its null flag and mark it
 * dirty. The entry is emitted as JSON only when the nested object exists and its own string list
 * is non-empty. The REST wrapper reaches the entry through sdt and wraps the nested object in its
 * own REST type on each read.
 */
using System;
using System.Collections;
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
	[XmlRoot(ElementName="DialogflowListIntents.intentsItem.messagesItem")]
	[XmlType(TypeName="DialogflowListIntents.intentsItem.messagesItem" , Namespace="Chatbot" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtDialogflowListIntents_intentsItem_messagesItem : GxUserType
	{
		public SdtDialogflowListIntents_intentsItem_messagesItem( )
		{
			/* Constructor for serialization */
		}

		/// <summary>
		/// Runs initialize, so Text starts flagged null; the parameterless constructor above skips
		/// this and leaves the flag at its default false.
		/// </summary>
		public SdtDialogflowListIntents_intentsItem_messagesItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// Creates the table lazily on the first call; a key that is not in the table yields null
		/// from the Hashtable indexer.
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
			// Reads the field rather than the property, so an entry whose Text was never read or
			// set writes no text member and creates nothing.
			if (gxTv_SdtDialogflowListIntents_intentsItem_messagesItem_Text != null)
			{
				AddObjectProperty("text", gxTv_SdtDialogflowListIntents_intentsItem_messagesItem_Text, false);
			}
			return;
		}

		#endregion

		#region Properties
		[XmlElement(ElementName="text")]
		[SoapElement(ElementName="text")]
		public SdtDialogflowListIntents_intentsItem_messagesItem_text gxTpr_Text
		{
			// Creates the nested object with this entry's context when it is absent, then clears
			// the null flag and calls SetDirty, so even a read-only access changes state and makes
			// the next ToJSON emit it.
			get { 
				if (gxTv_SdtDialogflowListIntents_intentsItem_messagesItem_Text == null)
				{
					gxTv_SdtDialogflowListIntents_intentsItem_messagesItem_Text = new SdtDialogflowListIntents_intentsItem_messagesItem_text(context);					
				}
				gxTv_SdtDialogflowListIntents_intentsItem_messagesItem_Text_N = false;
				SetDirty("Text");
				return gxTv_SdtDialogflowListIntents_intentsItem_messagesItem_Text; 
			}
			set {
				gxTv_SdtDialogflowListIntents_intentsItem_messagesItem_Text_N = false;
				gxTv_SdtDialogflowListIntents_intentsItem_messagesItem_Text = value;
				SetDirty("Text");
			}
		}

		/// <summary>
		/// Drops the nested object and raises the null flag; the next read of gxTpr_Text builds a
		/// fresh empty one.
		/// </summary>
		public void gxTv_SdtDialogflowListIntents_intentsItem_messagesItem_Text_SetNull()
		{
			gxTv_SdtDialogflowListIntents_intentsItem_messagesItem_Text_N = true;
			gxTv_SdtDialogflowListIntents_intentsItem_messagesItem_Text = null;
		}

		public bool gxTv_SdtDialogflowListIntents_intentsItem_messagesItem_Text_IsNull()
		{
			return gxTv_SdtDialogflowListIntents_intentsItem_messagesItem_Text == null ;
		}

		/// <summary>
		/// True only when the nested object exists and holds at least one string; it reads the
		/// field so that the check itself never creates the object.
		/// </summary>
		public bool ShouldSerializegxTpr_Text_Json()
		{
			return gxTv_SdtDialogflowListIntents_intentsItem_messagesItem_Text != null && gxTv_SdtDialogflowListIntents_intentsItem_messagesItem_Text.ShouldSerializeSdtJson();
		}

		#endregion

		public override bool ShouldSerializeSdtJson()
		{
			return ShouldSerializegxTpr_Text_Json();
		}

		/// <summary>
		/// Backed by a static field, so every instance of this class shares one value.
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
			gxTv_SdtDialogflowListIntents_intentsItem_messagesItem_Text_N = true;
			return  ;
		}

		#region Declaration
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;

		protected bool gxTv_SdtDialogflowListIntents_intentsItem_messagesItem_Text_N;
		protected SdtDialogflowListIntents_intentsItem_messagesItem_text gxTv_SdtDialogflowListIntents_intentsItem_messagesItem_Text = null;
		#endregion
	}
	#region Rest interface
	[GxJsonSerialization("wrapped")]
	[DataContract(Name = @"DialogflowListIntents.intentsItem.messagesItem", Namespace = "Chatbot")]

	public class SdtDialogflowListIntents_intentsItem_messagesItem_RESTInterface : GxGenericCollectionItem<SdtDialogflowListIntents_intentsItem_messagesItem>, IRequiresSessionState
	{
		public SdtDialogflowListIntents_intentsItem_messagesItem_RESTInterface() : base()
		{
		}

		public SdtDialogflowListIntents_intentsItem_messagesItem_RESTInterface(SdtDialogflowListIntents_intentsItem_messagesItem psdt) : base(psdt)
		{
		}
		/// <summary>
		/// Returns null when there is nothing to emit, and EmitDefaultValue=false then leaves text
		/// out of the output; otherwise it builds a new wrapper around the live nested object on
		/// each read.
		/// </summary>
		[DataMember(Name="text", Order=0, EmitDefaultValue=false)]
		public SdtDialogflowListIntents_intentsItem_messagesItem_text_RESTInterface gxTpr_Text
		{
			get {
				if (sdt.ShouldSerializegxTpr_Text_Json())
					return new SdtDialogflowListIntents_intentsItem_messagesItem_text_RESTInterface(sdt.gxTpr_Text);
				return null;
			}
			set {
				// Stores the wrapper's underlying object itself, so the entry and the incoming
				// wrapper share it from then on.
				sdt.gxTpr_Text = value.sdt;
			}
		}


		#region  Sdt

		public SdtDialogflowListIntents_intentsItem_messagesItem sdt
		{
			get { 
				return (SdtDialogflowListIntents_intentsItem_messagesItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, so this callback creates the
		/// wrapped object before the member setters write through sdt; that object is built without
		/// a context.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtDialogflowListIntents_intentsItem_messagesItem() ;
			}
		}
		#endregion
	}
	#endregion
}
