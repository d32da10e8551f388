using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Data.ADO;
namespace GeneXus.AI.dravador.zprovider.ibm.core.api.speech.speechtotext
{
	[XmlRoot(ElementName="SpeechRecognitionResults.resItem.keywords_result")]
	[XmlType(TypeName="SpeechRecognitionResults.resItem.keywords_result" , Namespace="DravaDor" )]
	[Serializable]
	#if !NETCORE
 [System.ServiceModel.XmlSerializerFormat]
#else
	[XmlSerializerFormat]
#endif
	public class SdtSpeechRecognitionResults_resItem_keywords_result : GxUserType
	{
		public SdtSpeechRecognitionResults_resItem_keywords_result( )
		{
			/* Constructor for serialization */
		}

		public SdtSpeechRecognitionResults_resItem_keywords_result(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json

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

		public override void ToJSON(bool includeState)
		{
			if (gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_Colorado != null)
			{
				AddObjectProperty("colorado", gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_Colorado, false);
			}
			if (gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_Tornadoes != null)
			{
				AddObjectProperty("tornadoes", gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_Tornadoes, false);
			}
			return;
		}

		#endregion

		#region Properties

		[XmlArray(ElementName="colorado"), XmlArrayItemAttribute(ElementName="colItem", IsNullable=false )]
		[SoapElement(ElementName="colorado" )]
		public GXBaseCollection<SdtSpeechRecognitionResults_resItem_keywords_result_colItem> gxTpr_Colorado
		{
			get {
				if ( gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_Colorado == null )
				{
					gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_Colorado = new GXBaseCollection<SdtSpeechRecognitionResults_resItem_keywords_result_colItem>( context, "SpeechRecognitionResults.resItem.keywords_result.colItem", "");
				}
				SetDirty("Colorado");
				return gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_Colorado ;
			}
			set {
				gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_Colorado_N = false;
				gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_Colorado = value;
				SetDirty("Colorado");
			}
		}

		public void gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_Colorado_SetNull()
		{
			gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_Colorado_N = true;
			gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_Colorado = null;
		}

		public bool gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_Colorado_IsNull()
		{
			return (gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_Colorado==null) ;
		}
		public bool ShouldSerializegxTpr_Colorado_GxSimpleCollection_Json()
		{
			return (gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_Colorado!=null && gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_Colorado.Count>0) ;
		}


		[XmlArray(ElementName="tornadoes"), XmlArrayItemAttribute(ElementName="torItem", IsNullable=false )]
		[SoapElement(ElementName="tornadoes" )]
		public GXBaseCollection<SdtSpeechRecognitionResults_resItem_keywords_result_torItem> gxTpr_Tornadoes
		{
			get {
				if ( gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_Tornadoes == null )
				{
					gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_Tornadoes = new GXBaseCollection<SdtSpeechRecognitionResults_resItem_keywords_result_torItem>( context, "SpeechRecognitionResults.resItem.keywords_result.torItem", "");
				}
				SetDirty("Tornadoes");
				return gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_Tornadoes ;
			}
			set {
				gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_Tornadoes_N = false;
				gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_Tornadoes = value;
				SetDirty("Tornadoes");
			}
		}

		public void gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_Tornadoes_SetNull()
		{
			gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_Tornadoes_N = true;
			gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_Tornadoes = null;
		}

		public bool gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_Tornadoes_IsNull()
		{
			return (gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_Tornadoes==null) ;
		}
		public bool ShouldSerializegxTpr_Tornadoes_GxSimpleCollection_Json()
		{
			return (gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_Tornadoes!=null && gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_Tornadoes.Count>0) ;
		}

		#endregion

		#region Extensions

		public override bool ShouldSerializeSdtJson()
		{
			return (ShouldSerializegxTpr_Colorado_GxSimpleCollection_Json() || ShouldSerializegxTpr_Tornadoes_GxSimpleCollection_Json()) ;
		}

		#endregion
		#region Static type members, update info

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo
		{
			get	{ return _typeProps; }
			set { _typeProps = value; }
		}

		#endregion

		#region Initialization

		public void initialize( )
		{
			gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_Colorado_N = true;
			gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_Tornadoes_N = true;
		}
		#endregion

		#region Declaration

		protected bool gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_Colorado_N;
		protected GXBaseCollection<SdtSpeechRecognitionResults_resItem_keywords_result_colItem> gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_Colorado = null;
		protected bool gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_Tornadoes_N;
		protected GXBaseCollection<SdtSpeechRecognitionResults_resItem_keywords_result_torItem> gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_Tornadoes = null;
		#endregion
	}
	#region Rest interface
	[GxJsonSerialization("default")]
	[System.Runtime.Serialization.DataContract(Name="SpeechRecognitionResults.resItem.keywords_result", Namespace="DravaDor")]
	public class SdtSpeechRecognitionResults_resItem_keywords_result_RESTInterface : GxGenericCollectionItem<SdtSpeechRecognitionResults_resItem_keywords_result>,System.Web.SessionState.IRequiresSessionState
	{
		public SdtSpeechRecognitionResults_resItem_keywords_result_RESTInterface( ) : base()
		{	
		}

		public SdtSpeechRecognitionResults_resItem_keywords_result_RESTInterface( SdtSpeechRecognitionResults_resItem_keywords_result psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[System.Runtime.Serialization.DataMember(Name="colorado", Order=0, EmitDefaultValue=false)]
		public GxGenericCollection<SdtSpeechRecognitionResults_resItem_keywords_result_colItem_RESTInterface> gxTpr_Colorado
		{
			get {
				if (sdt.ShouldSerializegxTpr_Colorado_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtSpeechRecognitionResults_resItem_keywords_result_colItem_RESTInterface>(sdt.gxTpr_Colorado) ;
				return null;
			}
			set {
				value.LoadCollection(sdt.gxTpr_Colorado);
				
			}
		}

		[System.Runtime.Serialization.DataMember(Name="tornadoes", Order=1, EmitDefaultValue=false)]
		public GxGenericCollection<SdtSpeechRecognitionResults_resItem_keywords_result_torItem_RESTInterface> gxTpr_Tornadoes
		{
			get {
				if (sdt.ShouldSerializegxTpr_Tornadoes_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtSpeechRecognitionResults_resItem_keywords_result_torItem_RESTInterface>(sdt.gxTpr_Tornadoes) ;
				return null;
			}
			set {
				value.LoadCollection(sdt.gxTpr_Tornadoes);
				
			}
		}
		#endregion
		#region Rest delegated properties

		#endregion

		#region Rest instance data

		public SdtSpeechRecognitionResults_resItem_keywords_result sdt
		{
			get { 
				return (SdtSpeechRecognitionResults_resItem_keywords_result)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		#endregion
		#region initialization

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSpeechRecognitionResults_resItem_keywords_result() ;
			}
		}
		#endregion
	}
	#endregion
}
