/*
 * Models one target of the emotion analysis, a text plus a nested emotion-score object, with a
 * REST wrapper for DataContract serialization. The text is a plain string field. The nested object
 * starts null and is created on the first read of gxTpr_Emotion, which also clears the _N flag
 * that SetNull raises. ToJSON and the REST getter both skip the nested object while it is null, so
 * a target whose scores were never touched is written with its text alone. The REST wrapper reads
 * and writes through the wrapped item, and its OnDeserializing hook creates that item before any
 * member is set.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
using System.Xml.Schema ;
using System.Web.Services;
using System.Reflection;
using GeneXus.Utils ;
using GeneXus.Http.Server ;
using GeneXus.Application ;
using GeneXus.Http.Client ;
using GeneXus.Http ;
using GeneXus.Data ;
using GeneXus.XML ;
using GeneXus.Data.NTier ;
using GeneXus.Data.NTier.ADO ;
using GeneXus.Security ;
using GeneXus.Web.Security ;
namespace GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding
{
	[XmlRoot(ElementName="TextAnalysis.emotion.tarItem")]
	[XmlType(TypeName="TextAnalysis.emotion.tarItem" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtTextAnalysis_emotion_tarItem : GxUserType
	{
		private static Hashtable mapper;
		/// <summary>
		/// The text starts empty, not null. The nested emotion object stays null here, as it does
		/// in initialize.
		/// </summary>
		public SdtTextAnalysis_emotion_tarItem( )
		{
			gxTv_SdtTextAnalysis_emotion_tarItem_Text = "";
		}

		public SdtTextAnalysis_emotion_tarItem( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// Text is always written, even when empty. Emotion is read from the field so that
			// serializing does not create it through the getter.
			AddObjectProperty("text", gxTpr_Text, false);
			if ( gxTv_SdtTextAnalysis_emotion_tarItem_Emotion != null )
			{
				AddObjectProperty("emotion", gxTv_SdtTextAnalysis_emotion_tarItem_Emotion, false);
			}
			return;
		}
		[SoapElement(ElementName="text")]
		[XmlElement(ElementName="text")]
		public string gxTpr_Text
		{
			get {
				return gxTv_SdtTextAnalysis_emotion_tarItem_Text; }
			set {
				gxTv_SdtTextAnalysis_emotion_tarItem_Text = value;
				SetDirty("Text");
			}
		}
		[SoapElement(ElementName="emotion")]
		[XmlElement(ElementName="emotion")]
		public GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_emotion_tarItem_emotion gxTpr_Emotion
		{
			// Creating the child passes this item's context, so the child runs its own initialize.
			// Any read clears _N and marks Emotion dirty, so merely reading the property makes the
			// child count as set.
			get {
				if ( gxTv_SdtTextAnalysis_emotion_tarItem_Emotion == null )
				{
					gxTv_SdtTextAnalysis_emotion_tarItem_Emotion = new GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_emotion_tarItem_emotion(context);
				}
				gxTv_SdtTextAnalysis_emotion_tarItem_Emotion_N = false;
				SetDirty("Emotion");
				return gxTv_SdtTextAnalysis_emotion_tarItem_Emotion; }
			set {
				gxTv_SdtTextAnalysis_emotion_tarItem_Emotion_N = false;
				gxTv_SdtTextAnalysis_emotion_tarItem_Emotion = value;
				SetDirty("Emotion");
			}
		}

		/// <summary>
		/// Setting _N and dropping the reference undoes the getter's lazy creation. The next read
		/// builds a fresh child with all scores at 0.
		/// </summary>
		public void gxTv_SdtTextAnalysis_emotion_tarItem_Emotion_SetNull()
		{
			gxTv_SdtTextAnalysis_emotion_tarItem_Emotion_N = true;
			gxTv_SdtTextAnalysis_emotion_tarItem_Emotion = null;
		}

		public bool gxTv_SdtTextAnalysis_emotion_tarItem_Emotion_IsNull()
		{
			return (gxTv_SdtTextAnalysis_emotion_tarItem_Emotion==null) ;
		}
		/// <summary>
		/// True when the child exists and agrees to serialize. The child's ShouldSerializeSdtJson
		/// returns true, so in practice this is a non-null check.
		/// </summary>
		public bool ShouldSerializegxTpr_Emotion_Json()
		{
			return  (gxTv_SdtTextAnalysis_emotion_tarItem_Emotion!=null && gxTv_SdtTextAnalysis_emotion_tarItem_Emotion.ShouldSerializeSdtJson())  ;
		}

		/// <summary>
		/// Always true, so a target is written even with empty text and no emotion object.
		/// </summary>
		public override bool ShouldSerializeSdtJson(){
			return true;
		}
		protected override GXTypeInfo TypeInfo
		{
			get{
				return _typeProps;
			}
			set{
				_typeProps=value;
			}
		}

		/// <summary>
		/// Runs only through the context constructor. The parameterless constructor sets the text
		/// but leaves _N at false.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtTextAnalysis_emotion_tarItem_Text = "";
			gxTv_SdtTextAnalysis_emotion_tarItem_Emotion_N = true;
			return  ;
		}

		#region Declaration
		#region Properties
		[SoapIgnore] [XmlIgnore]
		static GXTypeInfo _typeProps;
		protected string gxTv_SdtTextAnalysis_emotion_tarItem_Text ;
		protected bool gxTv_SdtTextAnalysis_emotion_tarItem_Emotion_N ;
		protected GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_emotion_tarItem_emotion gxTv_SdtTextAnalysis_emotion_tarItem_Emotion = null ;
		#endregion
		#endregion
	}


	#region Rest interface
	[DataContract(Name=@"TextAnalysis.emotion.tarItem", Namespace="DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtTextAnalysis_emotion_tarItem_RESTInterface : GxGenericCollectionItem<SdtTextAnalysis_emotion_tarItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTextAnalysis_emotion_tarItem_RESTInterface() : base()
		{

		}
		public SdtTextAnalysis_emotion_tarItem_RESTInterface( SdtTextAnalysis_emotion_tarItem psdt ) : base(psdt)
		{

		}

		[DataMember(Name="text", Order=0)]
		public  string gxTpr_Text
		{
			get {
				return sdt.gxTpr_Text;
			}
			set{
				sdt.gxTpr_Text = value;
			}

		}
		/// <summary>
		/// Returns a wrapper around the child only when the check above passes, so with
		/// EmitDefaultValue=false a null child is omitted. The setter stores the incoming wrapper's
		/// inner object by reference, sharing it rather than copying it.
		/// </summary>
		[DataMember(Name="emotion", Order=1, EmitDefaultValue=false)]
		public GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_emotion_tarItem_emotion_RESTInterface gxTpr_Emotion
		{
			get {
				if (sdt.ShouldSerializegxTpr_Emotion_Json()) return  new GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_emotion_tarItem_emotion_RESTInterface(sdt.gxTpr_Emotion) ; else return null;
			}
			set{
				sdt.gxTpr_Emotion = value.sdt;
			}

		}

		public SdtTextAnalysis_emotion_tarItem sdt
		{
			get { 
				return (SdtTextAnalysis_emotion_tarItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Deserialization skips the constructors, so this creates the wrapped item before the text
		/// and emotion setters write through it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTextAnalysis_emotion_tarItem() ;
			}
		}
	}
	#endregion
}
