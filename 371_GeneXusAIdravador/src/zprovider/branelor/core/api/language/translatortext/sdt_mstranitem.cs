/*
 * Models one item of a translation response: the detected source language, a collection of
 * translations, and the source text, all optional. Each member is built lazily by its property
 * getter and is tracked by an _N flag and by the base type's dirty marks. ShouldSerializeSdtJson
 * reports true when at least one member would serialize. The REST wrapper calls the per-member
 * checks before reading a property, so it does not create empty members. ToJSON, by contrast,
 * tests only whether each backing field is non-null.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Xml;
using GeneXus.Mail;
using GeneXus.WebControls;
using GeneXus.Http;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.language.translatortext
{
   [XmlSerializerFormat]
	[XmlRoot(ElementName="MSTranItem")]
	[XmlType(TypeName="MSTranItem" , Namespace="DravaDor" )]
	[Serializable]
	public class SdtMSTranslation_MSTranItem : GxUserType
	{
		public SdtMSTranslation_MSTranItem(  )
		{
			/* Constructor for serialization */
		}

		/// <summary>
		/// Only this constructor stores the context and runs initialize, which sets all three _N
		/// flags. The lazy getters pass this context on to the members they create.
		/// </summary>
		public SdtMSTranslation_MSTranItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)(mapper[value]);
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Only non-null fields are written here. A translations collection created by an earlier
		/// read is therefore emitted even when empty, while the REST wrapper omits it.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( gxTv_SdtMSTranslation_MSTranItem_Detectedlanguage != null )
			{
				AddObjectProperty("detectedLanguage", gxTv_SdtMSTranslation_MSTranItem_Detectedlanguage, false);
			}
			if ( gxTv_SdtMSTranslation_MSTranItem_Translations != null )
			{
				AddObjectProperty("translations", gxTv_SdtMSTranslation_MSTranItem_Translations, false);
			}
			if ( gxTv_SdtMSTranslation_MSTranItem_Sourcetext != null )
			{
				AddObjectProperty("sourceText", gxTv_SdtMSTranslation_MSTranItem_Sourcetext, false);
			}
			return;
		}

		[  SoapElement( ElementName = "detectedLanguage" )]
		[  XmlElement( ElementName = "detectedLanguage"   )]
		public SdtMSTranslation_MSTranItem_detectedLanguage gxTpr_Detectedlanguage
		{
			get { 
				if ( gxTv_SdtMSTranslation_MSTranItem_Detectedlanguage == null )
				{
					gxTv_SdtMSTranslation_MSTranItem_Detectedlanguage = new SdtMSTranslation_MSTranItem_detectedLanguage(context);
				}
				gxTv_SdtMSTranslation_MSTranItem_Detectedlanguage_N = false;
				SetDirty("Detectedlanguage");
				return gxTv_SdtMSTranslation_MSTranItem_Detectedlanguage; 
			}
			set { 
				gxTv_SdtMSTranslation_MSTranItem_Detectedlanguage_N = false;
				gxTv_SdtMSTranslation_MSTranItem_Detectedlanguage = value;
				SetDirty("Detectedlanguage");
			}
		}
	
		public void gxTv_SdtMSTranslation_MSTranItem_Detectedlanguage_SetNull()
		{
			gxTv_SdtMSTranslation_MSTranItem_Detectedlanguage_N = true;
			gxTv_SdtMSTranslation_MSTranItem_Detectedlanguage = null;
		}

		public bool gxTv_SdtMSTranslation_MSTranItem_Detectedlanguage_IsNull()
		{
			return (gxTv_SdtMSTranslation_MSTranItem_Detectedlanguage==null) ;
		}
		/// <summary>
		/// The nested detectedLanguage type always answers true to ShouldSerializeSdtJson, so this
		/// is true exactly when the field is non-null.
		/// </summary>
		public bool ShouldSerializegxTpr_Detectedlanguage_Json()
		{
			return (gxTv_SdtMSTranslation_MSTranItem_Detectedlanguage != null) && (gxTv_SdtMSTranslation_MSTranItem_Detectedlanguage.ShouldSerializeSdtJson()) ;
		}

		/// <summary>
		/// Unlike the other two members, the getter creates the collection, typed by the name
		/// MSTranslation.MSTranItem.tranItem, without clearing the _N flag. Only the setter clears
		/// it.
		/// </summary>
		[  SoapElement( ElementName = "translations" )]
		[  XmlArray( ElementName = "translations"  )]
		[  XmlArrayItem( ElementName= "tranItem" , IsNullable=false )]
		public GXBaseCollection<SdtMSTranslation_MSTranItem_tranItem> gxTpr_Translations
		{
			get { 
				if ( gxTv_SdtMSTranslation_MSTranItem_Translations == null )
				{
					gxTv_SdtMSTranslation_MSTranItem_Translations = new GXBaseCollection<SdtMSTranslation_MSTranItem_tranItem>( context, "MSTranslation.MSTranItem.tranItem", "");
				}
				SetDirty("Translations");
				return gxTv_SdtMSTranslation_MSTranItem_Translations; 
			}
			set {
				gxTv_SdtMSTranslation_MSTranItem_Translations_N = false;
				gxTv_SdtMSTranslation_MSTranItem_Translations = value;
				SetDirty("Translations");
			}
		}
	
		public void gxTv_SdtMSTranslation_MSTranItem_Translations_SetNull()
		{
			gxTv_SdtMSTranslation_MSTranItem_Translations_N = true;
			gxTv_SdtMSTranslation_MSTranItem_Translations = null;
		}

		public bool gxTv_SdtMSTranslation_MSTranItem_Translations_IsNull()
		{
			return (gxTv_SdtMSTranslation_MSTranItem_Translations==null) ;
		}
		/// <summary>
		/// Requires at least one element, not just a non-null collection. A collection with Count 0
		/// gives false; one with Count 2 gives true.
		/// </summary>
		public bool ShouldSerializegxTpr_Translations_GxSimpleCollection_Json()
		{
			return (gxTv_SdtMSTranslation_MSTranItem_Translations != null) && (gxTv_SdtMSTranslation_MSTranItem_Translations.Count > 0) ;
		}

		[  SoapElement( ElementName = "sourceText" )]
		[  XmlElement( ElementName = "sourceText"   )]
		public SdtMSTranslation_MSTranItem_sourceText gxTpr_Sourcetext
		{
			get { 
				if ( gxTv_SdtMSTranslation_MSTranItem_Sourcetext == null )
				{
					gxTv_SdtMSTranslation_MSTranItem_Sourcetext = new SdtMSTranslation_MSTranItem_sourceText(context);
				}
				gxTv_SdtMSTranslation_MSTranItem_Sourcetext_N = false;
				SetDirty("Sourcetext");
				return gxTv_SdtMSTranslation_MSTranItem_Sourcetext; 
			}
			set { 
				gxTv_SdtMSTranslation_MSTranItem_Sourcetext_N = false;
				gxTv_SdtMSTranslation_MSTranItem_Sourcetext = value;
				SetDirty("Sourcetext");
			}
		}
	
		public void gxTv_SdtMSTranslation_MSTranItem_Sourcetext_SetNull()
		{
			gxTv_SdtMSTranslation_MSTranItem_Sourcetext_N = true;
			gxTv_SdtMSTranslation_MSTranItem_Sourcetext = null;
		}

		public bool gxTv_SdtMSTranslation_MSTranItem_Sourcetext_IsNull()
		{
			return (gxTv_SdtMSTranslation_MSTranItem_Sourcetext==null) ;
		}
		public bool ShouldSerializegxTpr_Sourcetext_Json()
		{
			return (gxTv_SdtMSTranslation_MSTranItem_Sourcetext != null) && (gxTv_SdtMSTranslation_MSTranItem_Sourcetext.ShouldSerializeSdtJson()) ;
		}

		/// <summary>
		/// Checks the members in order and stops at the first one that would serialize. For
		/// example, an item holding only two translations returns true at the second check. An item
		/// whose three fields are all null returns false.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
	 		if ( ShouldSerializegxTpr_Detectedlanguage_Json() )
			{
				return true;
			}
			if ( ShouldSerializegxTpr_Translations_GxSimpleCollection_Json() )
			{
				return true;
			}

	 		if ( ShouldSerializegxTpr_Sourcetext_Json() )
			{
				return true;
			}
			return false;
		}

		#region GeneXus methods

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

		/// <summary>
		/// Marks all three members as explicitly null. The fields themselves are already null from
		/// their initializers.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtMSTranslation_MSTranItem_Detectedlanguage_N = true;
			gxTv_SdtMSTranslation_MSTranItem_Translations_N = true;
			gxTv_SdtMSTranslation_MSTranItem_Sourcetext_N = true;
			return  ;
		}

		#region Declaration

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// Each _N flag pairs with the field declared after it. The IsNull methods ignore the flags
		/// and test only the references.
		/// </summary>
		protected bool gxTv_SdtMSTranslation_MSTranItem_Detectedlanguage_N;
		protected SdtMSTranslation_MSTranItem_detectedLanguage gxTv_SdtMSTranslation_MSTranItem_Detectedlanguage = null;
		protected bool gxTv_SdtMSTranslation_MSTranItem_Translations_N;
		protected GXBaseCollection<SdtMSTranslation_MSTranItem_tranItem> gxTv_SdtMSTranslation_MSTranItem_Translations = null;
		protected bool gxTv_SdtMSTranslation_MSTranItem_Sourcetext_N;
		protected SdtMSTranslation_MSTranItem_sourceText gxTv_SdtMSTranslation_MSTranItem_Sourcetext = null;
		#endregion
	}

	/// <summary>
	/// REST wrapper whose getters return null for any member the SDT would not serialize.
	/// EmitDefaultValue=false then leaves those members out of the output.
	/// </summary>
	[DataContract(Name = @"MSTranItem", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtMSTranslation_MSTranItem_RESTInterface : GxGenericCollectionItem<SdtMSTranslation_MSTranItem>, IRequiresSessionState
	{
		public SdtMSTranslation_MSTranItem_RESTInterface(  ) : base()
		{	
		}

		public SdtMSTranslation_MSTranItem_RESTInterface( SdtMSTranslation_MSTranItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="detectedLanguage", Order=0, EmitDefaultValue=false)]
		public SdtMSTranslation_MSTranItem_detectedLanguage_RESTInterface gxTpr_Detectedlanguage
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Detectedlanguage_Json())
					return new SdtMSTranslation_MSTranItem_detectedLanguage_RESTInterface(sdt.gxTpr_Detectedlanguage) ;
				return null;
			}

			set { 
				sdt.gxTpr_Detectedlanguage = (SdtMSTranslation_MSTranItem_detectedLanguage) value.sdt;
			}

		}

		/// <summary>
		/// The getter wraps the SDT collection in a collection of tranItem REST wrappers. The
		/// setter hands the SDT's own collection to LoadCollection on the incoming value, reaching
		/// it through the lazy getter so that it exists first.
		/// </summary>
		[DataMember(Name="translations", Order=1, EmitDefaultValue=false)]
		public GxGenericCollection<SdtMSTranslation_MSTranItem_tranItem_RESTInterface> gxTpr_Translations
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Translations_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtMSTranslation_MSTranItem_tranItem_RESTInterface>(sdt.gxTpr_Translations) ;
				return null;
			}

			set { 
				value.LoadCollection(sdt.gxTpr_Translations);
			}

		}

		[DataMember(Name="sourceText", Order=2, EmitDefaultValue=false)]
		public SdtMSTranslation_MSTranItem_sourceText_RESTInterface gxTpr_Sourcetext
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Sourcetext_Json())
					return new SdtMSTranslation_MSTranItem_sourceText_RESTInterface(sdt.gxTpr_Sourcetext) ;
				return null;
			}

			// Assigns through the SDT setter, so the _N flag is cleared and Sourcetext is marked
			// dirty.
			set { 
				sdt.gxTpr_Sourcetext = (SdtMSTranslation_MSTranItem_sourceText) value.sdt;
			}

		}


		#endregion

		public SdtMSTranslation_MSTranItem sdt
		{
			get { 
				return (SdtMSTranslation_MSTranItem)Sdt;
			}

			set { 
				Sdt = value;
			}

		}

		/// <summary>
		/// DataContract deserialization skips constructors, so the wrapped object is created here
		/// before the member setters above use sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtMSTranslation_MSTranItem() ;
			}
		}

	}
}
