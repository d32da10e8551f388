/*
 * Models one translated unit: a source value string plus a collection of per-language translation
 * items, with JSON, XML/SOAP and REST mappings. The value is always written to JSON, while
 * translations are written only when the backing collection exists. The REST wrapper goes further
 * and drops an empty list. Reading the translations property creates the collection and marks it
 * dirty, so the serializers check the field or the ShouldSerialize helper before touching the
 * property.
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
	[XmlRoot(ElementName="TranslationResult.unitsItem")]
	[XmlType(TypeName="TranslationResult.unitsItem" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtTranslationResult_unitsItem : GxUserType
	{
		/// <summary>
		/// Only the value is set here; the translations collection and its _N flag stay at their
		/// defaults until a getter, setter or initialize touches them.
		/// </summary>
		public SdtTranslationResult_unitsItem( )
		{
			gxTv_SdtTranslationResult_unitsItem_Value = "";
		}

		/// <summary>
		/// Attaches the context first, so a collection created later by the lazy getter is built
		/// with it.
		/// </summary>
		public SdtTranslationResult_unitsItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// Lazily creates the shared table; nothing here adds entries, so each lookup returns null.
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
		/// The value goes through its getter, while translations is read from the field so an
		/// unused collection is not created just to be serialized. An existing but empty collection
		/// is still written.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("value", gxTpr_Value, false);
			if (gxTv_SdtTranslationResult_unitsItem_Translations != null)
			{
				AddObjectProperty("translations", gxTv_SdtTranslationResult_unitsItem_Translations, false);
			}
		}
		#endregion

		[XmlElement(ElementName="value")]
		[SoapElement(ElementName="value")]
		public string gxTpr_Value
		{
			get {
				return gxTv_SdtTranslationResult_unitsItem_Value; 
			}
			set {
				gxTv_SdtTranslationResult_unitsItem_Value = (string)(value);
				SetDirty("Value");
			}
		}

		/// <summary>
		/// Lazy getter: on the first read it creates the collection with this instance's context
		/// and the item type name, and it marks Translations dirty on each read. The setter clears
		/// the _N flag.
		/// </summary>
		[XmlArray(ElementName="translations")]
		[XmlArrayItem(ElementName="translationsItem", IsNullable=false )]
		[SoapElement(ElementName="translations")]
		public GXBaseCollection<SdtTranslationResult_unitsItem_translationsItem> gxTpr_Translations
		{
			get {
				if ( gxTv_SdtTranslationResult_unitsItem_Translations == null )
				{
					gxTv_SdtTranslationResult_unitsItem_Translations = new GXBaseCollection<SdtTranslationResult_unitsItem_translationsItem>( context, "TranslationResult.unitsItem.translationsItem", "");
				}
				SetDirty("Translations");
				return gxTv_SdtTranslationResult_unitsItem_Translations; 
			}
			set {
				gxTv_SdtTranslationResult_unitsItem_Translations_N = false;
				gxTv_SdtTranslationResult_unitsItem_Translations = value;
				SetDirty("Translations");
			}
		}

		/// <summary>
		/// Flags translations as explicitly null and drops the collection; the next read of
		/// gxTpr_Translations creates a new, empty one.
		/// </summary>
		public void gxTv_SdtTranslationResult_unitsItem_Translations_SetNull()
		{
			gxTv_SdtTranslationResult_unitsItem_Translations_N = true;
			gxTv_SdtTranslationResult_unitsItem_Translations = null;
		}

		public bool gxTv_SdtTranslationResult_unitsItem_Translations_IsNull()
		{
			return gxTv_SdtTranslationResult_unitsItem_Translations == null;
		}

		/// <summary>
		/// True for a non-null collection with at least one item; for example, a unit whose
		/// collection was read but never filled returns false.
		/// </summary>
		public bool ShouldSerializegxTpr_Translations_GxSimpleCollection_Json()
		{
			return gxTv_SdtTranslationResult_unitsItem_Translations != null && gxTv_SdtTranslationResult_unitsItem_Translations.Count > 0 ;
		}

		/// <summary>
		/// Always true, so a unit with an empty value and no translations is still emitted as an
		/// item.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}



		#region Declaration
		protected string gxTv_SdtTranslationResult_unitsItem_Value;
		protected bool gxTv_SdtTranslationResult_unitsItem_Translations_N;
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;

		   protected GXBaseCollection<SdtTranslationResult_unitsItem_translationsItem>  gxTv_SdtTranslationResult_unitsItem_Translations=null ;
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
		/// Empties the value and flags translations as null without allocating a collection.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtTranslationResult_unitsItem_Value = "";
			gxTv_SdtTranslationResult_unitsItem_Translations_N = true;
		}
	}

	#region Rest interface
	[GxJsonSerialization("wrapped")]
	[DataContract(Name=@"TranslationResult.unitsItem", Namespace="DravaDor")]
	public class SdtTranslationResult_unitsItem_RESTInterface : GxGenericCollectionItem<SdtTranslationResult_unitsItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTranslationResult_unitsItem_RESTInterface() : base()
		{	
		}

		public SdtTranslationResult_unitsItem_RESTInterface(SdtTranslationResult_unitsItem psdt) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="value", Order=0)]
		public  string gxTpr_Value 
		{
			get { 
				return sdt.gxTpr_Value;

			}
			set { 
				 sdt.gxTpr_Value = (string)(value);
			}
		}

		/// <summary>
		/// Checks before reading sdt.gxTpr_Translations so that serialization does not create an
		/// empty list. A null result is then omitted because EmitDefaultValue is false.
		/// </summary>
		[DataMember(Name="translations", Order=1 , EmitDefaultValue=false)]
		public GxGenericCollection<SdtTranslationResult_unitsItem_translationsItem_RESTInterface> gxTpr_Translations
		{
			get { 
				if(sdt.ShouldSerializegxTpr_Translations_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtTranslationResult_unitsItem_translationsItem_RESTInterface>(sdt.gxTpr_Translations);
				else
					return null;
			}
			// Loads the incoming items into the model collection, which the model getter creates
			// if it is missing.
			set { 
				value.LoadCollection(sdt.gxTpr_Translations);
			}
		}

		#endregion

		public SdtTranslationResult_unitsItem sdt
		{
			get { 
				return (SdtTranslationResult_unitsItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not call constructors, so a fresh model is attached
		/// here before the forwarding setters run.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTranslationResult_unitsItem() ;
			}
		}
	}
	#endregion
}
