/*
 * Defines a record of two strings, source_text and target_text, that serializes under those names
 * as JSON, XML and SOAP elements. A REST wrapper exposes both as data members in that order. Both
 * fields start empty, every setter records a dirty mark, and ToJSON writes both fields on every
 * call. The wrapper stores nothing itself: reads and writes go straight to the wrapped record,
 * which is created on demand before data-contract deserialization fills it.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Reorg;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Builtin;
using GeneXus.Services;
using System.ServiceModel.Activation;
using System.Xml;


namespace GeneXus.AI.dravador.zprovider.tcn.core.api.machinetranslation
{
	[XmlRoot(ElementName = "TextTranslationResponse.data")]
	[XmlType(TypeName = "TextTranslationResponse.data", Namespace = "DravaDor")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtTextTranslationResponse_data : GxUserType
   {
		static System.Collections.Hashtable mapper;
		[SoapIgnore]
		[XmlIgnore]
		static GXTypeInfo _typeProps;
		/// <summary>
		/// Serializer constructor: sets both strings to empty but assigns no context and skips
		/// initialize.
		/// </summary>
		public SdtTextTranslationResponse_data( )
		{
			/* Constructor for serialization */
			gxTv_SdtTextTranslationResponse_data_Source_text = "";
			gxTv_SdtTextTranslationResponse_data_Target_text = "";

		}

		/// <summary>
		/// Keeps the context and clears both strings through initialize.
		/// </summary>
		public SdtTextTranslationResponse_data(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region JsonMap
		/// <summary>
		/// Looks a name up in a lazily created static table; an absent name returns null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}
		#endregion


		#region ToJSON

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// Emits both keys every time, including empty strings; includeState has no effect.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("source_text", gxTpr_Source_text, false);

			AddObjectProperty("target_text", gxTpr_Target_text, false);
		}
		#endregion

		#region Properties

		[SoapElement(ElementName = "source_text")]
		[XmlElement(ElementName = "source_text")]
		public string gxTpr_Source_text
		{
			get {
				return gxTv_SdtTextTranslationResponse_data_Source_text; 
			}
			set { 
				gxTv_SdtTextTranslationResponse_data_Source_text = value;
				SetDirty("Source_text");
			}
		}



		[SoapElement(ElementName = "target_text")]
		[XmlElement(ElementName = "target_text")]
		public string gxTpr_Target_text
		{
			get {
				return gxTv_SdtTextTranslationResponse_data_Target_text; 
			}
			set { 
				gxTv_SdtTextTranslationResponse_data_Target_text = value;
				SetDirty("Target_text");
			}
		}



		#endregion

		#region Initialization

		public void initialize()
		{
			gxTv_SdtTextTranslationResponse_data_Source_text = "";

			gxTv_SdtTextTranslationResponse_data_Target_text = "";

			return  ;
		}



		/// <summary>
		/// Always true, so a parent that checks it will serialize this record whenever the record
		/// exists.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion
		#region Declaration

		protected string gxTv_SdtTextTranslationResponse_data_Source_text;
		protected string gxTv_SdtTextTranslationResponse_data_Target_text;
		#endregion
		protected override GXTypeInfo TypeInfo
		{
			get{ return _typeProps; }
			set{ _typeProps=value; }
		}
	}
	#region Rest interface
	[DataContract(Name = @"TextTranslationResponse.data", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtTextTranslationResponse_data_RESTInterface : GxGenericCollectionItem<SdtTextTranslationResponse_data> , System.Web.SessionState.IRequiresSessionState
	{
		public SdtTextTranslationResponse_data_RESTInterface()
		{


		}
		public SdtTextTranslationResponse_data_RESTInterface(SdtTextTranslationResponse_data psdt)
		{
			sdt = psdt;
		}

		/// <summary>
		/// Order places source_text before target_text in data-contract output.
		/// </summary>
		[DataMember(Name="source_text", Order=0)]
		public  string gxTpr_Source_text
		{
			get { 
				return sdt.gxTpr_Source_text;

			}
			set { 
				sdt.gxTpr_Source_text = value;
			}
		}


		[DataMember(Name="target_text", Order=1)]
		public  string gxTpr_Target_text
		{
			get { 
				return sdt.gxTpr_Target_text;

			}
			set { 
				sdt.gxTpr_Target_text = value;
			}
		}



		public SdtTextTranslationResponse_data sdt
		{
			get { 
				return (SdtTextTranslationResponse_data)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization bypasses constructors, so this creates the wrapped record
		/// before either member setter runs.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if ( sdt == null )
			{
				sdt = new SdtTextTranslationResponse_data() ;
			}
		}
		#region Rest Properties
		#endregion
	}
	#endregion
}
