/*
 * Models one translation of a unit as a language and a value string, and maps the pair to JSON,
 * XML/SOAP and a REST data contract. Both strings start empty, each setter records its field
 * through SetDirty, and ToJSON writes language first, then value. The REST wrapper forwards both
 * members to the model it holds and creates that model when deserialization starts without one.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Mail;
namespace GeneXus.AI.dravador.zprovider.sap.core.api.naturallanguageprocessing
{
	[XmlRoot(ElementName="TranslationResult.unitsItem.translationsItem")]
	[XmlType(TypeName="TranslationResult.unitsItem.translationsItem" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtTranslationResult_unitsItem_translationsItem : GxUserType
	{
		/// <summary>
		/// Both strings start empty rather than null.
		/// </summary>
		public SdtTranslationResult_unitsItem_translationsItem( )
		{
			gxTv_SdtTranslationResult_unitsItem_translationsItem_Language = "";
			gxTv_SdtTranslationResult_unitsItem_translationsItem_Value = "";
		}

		public SdtTranslationResult_unitsItem_translationsItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// Lazily creates the shared table; nothing here adds entries, so every lookup returns
		/// null.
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
		}

		/// <summary>
		/// Writes both fields through their getters whatever includeState is; an empty string is
		/// still written.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("language", gxTpr_Language, false);
			AddObjectProperty("value", gxTpr_Value, false);
		}
		#endregion

		[XmlElement(ElementName="language")]
		[SoapElement(ElementName="language")]
		public string gxTpr_Language
		{
			get {
				return gxTv_SdtTranslationResult_unitsItem_translationsItem_Language; 
			}
			set {
				gxTv_SdtTranslationResult_unitsItem_translationsItem_Language = (string)(value);
				SetDirty("Language");
			}
		}

		[XmlElement(ElementName="value")]
		[SoapElement(ElementName="value")]
		public string gxTpr_Value
		{
			get {
				return gxTv_SdtTranslationResult_unitsItem_translationsItem_Value; 
			}
			set {
				gxTv_SdtTranslationResult_unitsItem_translationsItem_Value = (string)(value);
				SetDirty("Value");
			}
		}

		/// <summary>
		/// Always true, so an item with two empty strings is still serialized.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}



		#region Declaration
		protected string gxTv_SdtTranslationResult_unitsItem_translationsItem_Language;
		protected string gxTv_SdtTranslationResult_unitsItem_translationsItem_Value;
		/// <summary>
		/// Static, so one type-info value is shared by every instance through the TypeInfo
		/// property.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;

		#endregion

		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps ;
			}
			set {
				 _typeProps = value ;
			}
		}

		/// <summary>
		/// Resets both strings to empty without marking them dirty; the context constructor calls
		/// it.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtTranslationResult_unitsItem_translationsItem_Language = "";
			gxTv_SdtTranslationResult_unitsItem_translationsItem_Value = "";
		}
	}

	#region Rest interface
	[GxJsonSerialization("wrapped")]
	[DataContract(Name=@"TranslationResult.unitsItem.translationsItem", Namespace="DravaDor")]
	public class SdtTranslationResult_unitsItem_translationsItem_RESTInterface : GxGenericCollectionItem<SdtTranslationResult_unitsItem_translationsItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTranslationResult_unitsItem_translationsItem_RESTInterface() : base()
		{	
		}

		public SdtTranslationResult_unitsItem_translationsItem_RESTInterface(SdtTranslationResult_unitsItem_translationsItem psdt) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// Order 0 and 1 keep language before value, the same order ToJSON uses.
		/// </summary>
		[DataMember(Name="language", Order=0)]
		public  string gxTpr_Language 
		{
			get { 
				return sdt.gxTpr_Language;

			}
			set { 
				 sdt.gxTpr_Language = (string)(value);
			}
		}

		[DataMember(Name="value", Order=1)]
		public  string gxTpr_Value 
		{
			get { 
				return sdt.gxTpr_Value;

			}
			set { 
				 sdt.gxTpr_Value = (string)(value);
			}
		}

		#endregion

		/// <summary>
		/// Typed view of the base class Sdt slot; the cast assumes the slot holds this model type.
		/// </summary>
		public SdtTranslationResult_unitsItem_translationsItem sdt
		{
			get { 
				return (SdtTranslationResult_unitsItem_translationsItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before DataContract deserialization assigns members without calling a constructor.
		/// It attaches a fresh model so the forwarding setters do not dereference null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTranslationResult_unitsItem_translationsItem() ;
			}
		}
	}
	#endregion
}
