/*
 * Represents one translation entry with its translated text and model name. Both strings start
 * empty under either constructor and both are always written to JSON. The item also always reports
 * itself as serializable, so every entry in a list appears in the output even when its fields are
 * blank.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.translation
{
	[XmlRoot(ElementName="TranslateTextResponse.data.translationsItem")]
	[XmlType(TypeName="TranslateTextResponse.data.translationsItem", Namespace="DravaDor")]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtTranslateTextResponse_data_translationsItem : GxUserType
	{
		/// <summary>
		/// Sets the strings directly because this constructor does not call initialize, so neither
		/// field starts as null.
		/// </summary>
		public SdtTranslateTextResponse_data_translationsItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtTranslateTextResponse_data_translationsItem_Translatedtext = "";
			gxTv_SdtTranslateTextResponse_data_translationsItem_Model = "";
		}

		public SdtTranslateTextResponse_data_translationsItem(IGxContext context)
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
			// No entries are added to mapper here, so any name maps to null.
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// There are no null or empty checks, so an entry with blank fields still emits both
			// keys with empty strings.
			AddObjectProperty("translatedText", gxTpr_Translatedtext, false);
			AddObjectProperty("model", gxTpr_Model, false);
			return;
		}

		[SoapElement(ElementName="translatedText")]
		[XmlElement(ElementName="translatedText")]
		public string gxTpr_Translatedtext
		{
			get {
				// Reads do not mark the field dirty; only the setter calls SetDirty.
				return gxTv_SdtTranslateTextResponse_data_translationsItem_Translatedtext; ;
			}

			set {
				gxTv_SdtTranslateTextResponse_data_translationsItem_Translatedtext = value;
				SetDirty("Translatedtext");
			}

		}

		[SoapElement(ElementName="model")]
		[XmlElement(ElementName="model")]
		public string gxTpr_Model
		{
			get {
				return gxTv_SdtTranslateTextResponse_data_translationsItem_Model; ;
			}

			set {
				gxTv_SdtTranslateTextResponse_data_translationsItem_Model = value;
				SetDirty("Model");
			}

		}

		public override bool ShouldSerializeSdtJson()
		{
			// Unconditionally true, so a list with at least one item is serialized even if every
			// item is blank.
			return true  ;
		}

		#endregion
		#region Overwrites
		#endregion
		#region Static type variables
		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps = null;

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
		#endregion
		#region Initialization
		public void initialize()
		{
			gxTv_SdtTranslateTextResponse_data_translationsItem_Translatedtext = "";
			gxTv_SdtTranslateTextResponse_data_translationsItem_Model = "";
			return  ;
		}

		#endregion
		#region Declaration
		protected string gxTv_SdtTranslateTextResponse_data_translationsItem_Translatedtext;
		protected string gxTv_SdtTranslateTextResponse_data_translationsItem_Model;
		#endregion
	}
}
