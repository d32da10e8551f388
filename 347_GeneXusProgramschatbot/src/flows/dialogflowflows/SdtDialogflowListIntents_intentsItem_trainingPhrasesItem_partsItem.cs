/*
 * Holds a single text string, with XML, SOAP, JSON and DataContract REST forms. Both constructors
 * start the text as an empty string, so it is null only if someone assigns null. ToJSON and the
 * REST wrapper always write the text, and ShouldSerializeSdtJson is always true, so even an empty
 * part is emitted.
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
	[XmlRoot(ElementName="DialogflowListIntents.intentsItem.trainingPhrasesItem.partsItem")]
	[XmlType(TypeName="DialogflowListIntents.intentsItem.trainingPhrasesItem.partsItem" , Namespace="Chatbot" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_partsItem : GxUserType
	{
		/// <summary>
		/// Sets the text directly because this constructor does not run initialize; checkSdt in the
		/// REST wrapper also goes through this constructor.
		/// </summary>
		public SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_partsItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_partsItem_Text = "";

		}

		public SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_partsItem(IGxContext context)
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
			// Writes text unconditionally, including an empty string.
			AddObjectProperty("text", gxTpr_Text, false);
			return;
		}

		#endregion

		#region Properties
		[XmlElement(ElementName="text")]
		[SoapElement(ElementName="text")]
		public string gxTpr_Text
		{
			get { 
				return gxTv_SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_partsItem_Text; 
			}
			set { 
				gxTv_SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_partsItem_Text = value;
				SetDirty("Text");
			}
		}

		#endregion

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
			gxTv_SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_partsItem_Text = "";
			return  ;
		}

		#region Declaration
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;

		protected string gxTv_SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_partsItem_Text;
		#endregion
	}
	#region Rest interface
	[GxJsonSerialization("wrapped")]
	[DataContract(Name = @"DialogflowListIntents.intentsItem.trainingPhrasesItem.partsItem", Namespace = "Chatbot")]

	public class SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_partsItem_RESTInterface : GxGenericCollectionItem<SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_partsItem>, IRequiresSessionState
	{
		public SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_partsItem_RESTInterface() : base()
		{
		}

		public SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_partsItem_RESTInterface(SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_partsItem psdt) : base(psdt)
		{
		}
		/// <summary>
		/// No EmitDefaultValue setting, so text is written even when it is null or empty.
		/// </summary>
		[DataMember(Name="text", Order=0)]
		public string gxTpr_Text
		{
			get {
				return sdt.gxTpr_Text;
			}
			set {
				sdt.gxTpr_Text = value;
			}
		}


		#region  Sdt

		public SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_partsItem sdt
		{
			get { 
				return (SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_partsItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the wrapped object, with text already empty, before DataContract member setters
		/// run.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_partsItem() ;
			}
		}
		#endregion
	}
	#endregion
}
