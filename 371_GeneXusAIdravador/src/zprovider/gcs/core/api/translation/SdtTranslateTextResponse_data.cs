/*
 * Holds the list of translation items inside a translation reply. The list is created lazily by
 * its getter and is serialized to JSON only when it holds at least one item. That rule in turn
 * decides whether the parent reply emits its data part at all.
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
	[XmlRoot(ElementName="TranslateTextResponse.data")]
	[XmlType(TypeName="TranslateTextResponse.data", Namespace="DravaDor")]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtTranslateTextResponse_data : GxUserType
	{
		public SdtTranslateTextResponse_data( )
		{
			/* Constructor for serialization */
		}

		/// <summary>
		/// Runs initialize, which sets the list's null flag; the parameterless constructor leaves
		/// that flag false.
		/// </summary>
		public SdtTranslateTextResponse_data(IGxContext context)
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
			if (gxTv_SdtTranslateTextResponse_data_Translations != null)
			{
				AddObjectProperty("translations", gxTv_SdtTranslateTextResponse_data_Translations, false);
			}
			return;
		}

		[SoapElement(ElementName="translations")]
		[XmlArray(ElementName="translations")]
		[XmlArrayItemAttribute(ElementName="translationsItem", IsNullable=false)]
		public GXBaseCollection<SdtTranslateTextResponse_data_translationsItem> gxTpr_Translations
		{
			get {
				if (gxTv_SdtTranslateTextResponse_data_Translations == null)
				{
					// The item type name passed here is the same name the item class declares in
					// its XmlType attribute.
					gxTv_SdtTranslateTextResponse_data_Translations = new GXBaseCollection<SdtTranslateTextResponse_data_translationsItem>(context, "TranslateTextResponse.data.translationsItem", "");
				}
				// Unlike the setter, the getter leaves the _N flag unchanged while still marking
				// the list dirty.
				SetDirty("Translations");
				return gxTv_SdtTranslateTextResponse_data_Translations; ;
			}

			set {
				gxTv_SdtTranslateTextResponse_data_Translations_N = false;
				gxTv_SdtTranslateTextResponse_data_Translations = value;
				SetDirty("Translations");
			}

		}

		public void gxTv_SdtTranslateTextResponse_data_Translations_SetNull()
		{
			gxTv_SdtTranslateTextResponse_data_Translations_N = true;
			gxTv_SdtTranslateTextResponse_data_Translations = null;
			return;
		}

		public bool gxTv_SdtTranslateTextResponse_data_Translations_IsNull()
		{
			// Tests the reference only, so after any read of gxTpr_Translations this returns
			// false.
			return (gxTv_SdtTranslateTextResponse_data_Translations==null) ;
		}

		public bool ShouldSerializegxTpr_Translations_GxSimpleCollection_Json()
		{
			// An empty list counts as nothing to serialize. Example: with zero translations this
			// returns false, ShouldSerializeSdtJson returns false, and the parent's
			// ShouldSerializegxTpr_Data_Json then drops the data part.
			return (gxTv_SdtTranslateTextResponse_data_Translations!=null && gxTv_SdtTranslateTextResponse_data_Translations.Count > 0) ;
		}

		public override bool ShouldSerializeSdtJson()
		{
			return ShouldSerializegxTpr_Translations_GxSimpleCollection_Json()  ;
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
			gxTv_SdtTranslateTextResponse_data_Translations_N = true;
			return  ;
		}

		#endregion
		#region Declaration
		protected bool gxTv_SdtTranslateTextResponse_data_Translations_N;
		protected GXBaseCollection<SdtTranslateTextResponse_data_translationsItem> gxTv_SdtTranslateTextResponse_data_Translations=null ;
		#endregion
	}
}
