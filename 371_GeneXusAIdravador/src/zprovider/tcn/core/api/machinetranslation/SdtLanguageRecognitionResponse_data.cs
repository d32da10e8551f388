/*
 * Defines the nested data part of a language recognition reply, which holds a single lang string,
 * plus a REST wrapper that passes lang through to the wrapped record unchanged. The record starts
 * with lang empty and writes lang to JSON on every ToJSON call. It always reports itself as
 * serializable, so its parent emits it whenever it exists.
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
	[XmlRoot(ElementName = "LanguageRecognitionResponse.data")]
	[XmlType(TypeName = "LanguageRecognitionResponse.data", Namespace = "DravaDor")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtLanguageRecognitionResponse_data : GxUserType
   {
		static System.Collections.Hashtable mapper;
		[SoapIgnore]
		[XmlIgnore]
		static GXTypeInfo _typeProps;
		public SdtLanguageRecognitionResponse_data( )
		{
			/* Constructor for serialization */
			gxTv_SdtLanguageRecognitionResponse_data_Lang = "";

		}

		/// <summary>
		/// Used by the parent's lazy data getter: it stores the context and resets lang through
		/// initialize.
		/// </summary>
		public SdtLanguageRecognitionResponse_data(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region JsonMap
		/// <summary>
		/// Looks a name up in a static table shared by all instances and created on the first
		/// lookup; a name without an entry gives null.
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
		/// Writes lang even when it is empty; includeState is ignored.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("lang", gxTpr_Lang, false);
		}
		#endregion

		#region Properties

		[SoapElement(ElementName = "lang")]
		[XmlElement(ElementName = "lang")]
		public string gxTpr_Lang
		{
			get {
				return gxTv_SdtLanguageRecognitionResponse_data_Lang; 
			}
			set { 
				gxTv_SdtLanguageRecognitionResponse_data_Lang = value;
				SetDirty("Lang");
			}
		}



		#endregion

		#region Initialization

		public void initialize()
		{
			gxTv_SdtLanguageRecognitionResponse_data_Lang = "";

			return  ;
		}



		/// <summary>
		/// Always true, so the parent's ShouldSerializegxTpr_Data_Json reduces to a non-null check.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion
		#region Declaration

		protected string gxTv_SdtLanguageRecognitionResponse_data_Lang;
		#endregion
		protected override GXTypeInfo TypeInfo
		{
			get{ return _typeProps; }
			set{ _typeProps=value; }
		}
	}
	#region Rest interface
	[DataContract(Name = @"LanguageRecognitionResponse.data", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtLanguageRecognitionResponse_data_RESTInterface : GxGenericCollectionItem<SdtLanguageRecognitionResponse_data> , System.Web.SessionState.IRequiresSessionState
	{
		public SdtLanguageRecognitionResponse_data_RESTInterface()
		{


		}
		public SdtLanguageRecognitionResponse_data_RESTInterface(SdtLanguageRecognitionResponse_data psdt)
		{
			sdt = psdt;
		}

		[DataMember(Name="lang", Order=0)]
		public  string gxTpr_Lang
		{
			get { 
				return sdt.gxTpr_Lang;

			}
			set { 
				sdt.gxTpr_Lang = value;
			}
		}



		public SdtLanguageRecognitionResponse_data sdt
		{
			get { 
				return (SdtLanguageRecognitionResponse_data)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before any data-contract member is set. It creates the record, since
		/// deserialization skips constructors and the lang setter would otherwise have no target.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if ( sdt == null )
			{
				sdt = new SdtLanguageRecognitionResponse_data() ;
			}
		}
		#region Rest Properties
		#endregion
	}
	#endregion
}
