/*
 * Wraps SdtTranslateTextResponse_data for REST serialization, exposing its translation list as a
 * collection of item wrappers.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.translation
{
	[DataContract(Name = @"TranslateTextResponse.data", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtTranslateTextResponse_data_RESTInterface : GxGenericCollectionItem<SdtTranslateTextResponse_data>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTranslateTextResponse_data_RESTInterface( ) : base()
		{
		}

		public SdtTranslateTextResponse_data_RESTInterface( SdtTranslateTextResponse_data psdt ) : base(psdt)
		{
		}

		[DataMember(Name = "translations", Order = 0, EmitDefaultValue = false)]
		public GxGenericCollection<SdtTranslateTextResponse_data_translationsItem_RESTInterface> gxTpr_Translations
		{
			get {
				// Returns null, which omits "translations" from the output, when the list is
				// missing or empty.
				if ( sdt.ShouldSerializegxTpr_Translations_GxSimpleCollection_Json() )
					return new GxGenericCollection<SdtTranslateTextResponse_data_translationsItem_RESTInterface>(sdt.gxTpr_Translations);
				else
					return null ;
			}

			set {
				// Loads the incoming items into the list taken from sdt.gxTpr_Translations, whose
				// getter creates that list when it is missing.
				value.LoadCollection(sdt.gxTpr_Translations);
			}
		}

		public SdtTranslateTextResponse_data sdt
		{
			get {
				return (SdtTranslateTextResponse_data)Sdt;
			}

			set {
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Setters write through sdt, so a wrapped instance must exist before members are
			// assigned during deserialization.
			if ( sdt == null )
			{
				sdt = new SdtTranslateTextResponse_data() ;
			}
		}
	}
}
