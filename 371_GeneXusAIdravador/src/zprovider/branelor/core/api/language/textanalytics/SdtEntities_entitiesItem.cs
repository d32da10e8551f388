/*
 * Represents one entity item: a name, a Wikipedia language, id and url, a Bing id, and a lazily
 * created list of match items. The string fields start as empty strings in both constructors,
 * while matches follows a null-flag and lazy-creation pattern. ShouldSerializeSdtJson always
 * returns true, so every item is emitted. ToJSON writes all string fields even when empty, but
 * writes matches only when its backing field is non-null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Application;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.language.textanalytics
{
	[XmlRoot(ElementName = "Entities.entitiesItem")]
	[XmlType(TypeName = "Entities.entitiesItem", Namespace = "DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtEntities_entitiesItem : GxUserType
	{
		/// <summary>
		/// Sets the strings to "" but leaves context null and the matches _N flag false, because
		/// initialize is not called.
		/// </summary>
		public SdtEntities_entitiesItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtEntities_entitiesItem_Name = "";

			gxTv_SdtEntities_entitiesItem_Wikipedialanguage = "";

			gxTv_SdtEntities_entitiesItem_Wikipediaid = "";

			gxTv_SdtEntities_entitiesItem_Wikipediaurl = "";

			gxTv_SdtEntities_entitiesItem_Bingid = "";

		}

		/// <summary>
		/// initialize also sets the matches _N flag to true, which the parameterless constructor
		/// does not do.
		/// </summary>
		public SdtEntities_entitiesItem(IGxContext context)
		{
			this.context = context;    
			initialize();
		}

		[SoapElement(ElementName = "name" )]
		[XmlElement(ElementName="name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtEntities_entitiesItem_Name; 
			}
			set {
				// Each setter marks its member dirty under the property's name, e.g. "Name".
				gxTv_SdtEntities_entitiesItem_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName = "matches" )]
		[XmlArray(ElementName="matches"  )]
		[XmlArrayItemAttribute(ElementName="matchesItem" , IsNullable=false )]
		public GXBaseCollection<SdtEntities_entitiesItem_matchesItem> gxTpr_Matches
		{
			// Creates an empty list typed "Entities.entitiesItem.matchesItem" on first read, and
			// marks the member dirty on every read without clearing _N.
			get {
				if ( gxTv_SdtEntities_entitiesItem_Matches == null )
				{
					gxTv_SdtEntities_entitiesItem_Matches = new GXBaseCollection<SdtEntities_entitiesItem_matchesItem>( context, "Entities.entitiesItem.matchesItem", "");
					
				}
				SetDirty("Matches");
				return gxTv_SdtEntities_entitiesItem_Matches ;
			}
			set {
				gxTv_SdtEntities_entitiesItem_Matches_N = false;
				gxTv_SdtEntities_entitiesItem_Matches = value;
				SetDirty("Matches");
			}
		}

		/// <summary>
		/// The next getter read recreates an empty list.
		/// </summary>
		public void gxTv_SdtEntities_entitiesItem_Matches_SetNull()
		{
			gxTv_SdtEntities_entitiesItem_Matches_N = true;
			gxTv_SdtEntities_entitiesItem_Matches = null;
		}

		public bool gxTv_SdtEntities_entitiesItem_Matches_IsNull()
		{
			// Checks the field, not the _N flag.
			if (gxTv_SdtEntities_entitiesItem_Matches == null)
			{
				return true;
			}
			return false;
		}

		public bool ShouldSerializegxTpr_Matches_GxSimpleCollection_Json()
		{
			// An empty list counts as absent.
			return gxTv_SdtEntities_entitiesItem_Matches != null && gxTv_SdtEntities_entitiesItem_Matches.Count>0;
		}

		[SoapElement(ElementName = "wikipediaLanguage" )]
		[XmlElement(ElementName="wikipediaLanguage"   )]
		public string gxTpr_Wikipedialanguage
		{
			get {
				return gxTv_SdtEntities_entitiesItem_Wikipedialanguage; 
			}
			set {
				gxTv_SdtEntities_entitiesItem_Wikipedialanguage = value;
				SetDirty("Wikipedialanguage");
			}
		}

		[SoapElement(ElementName = "wikipediaId" )]
		[XmlElement(ElementName="wikipediaId"   )]
		public string gxTpr_Wikipediaid
		{
			get {
				return gxTv_SdtEntities_entitiesItem_Wikipediaid; 
			}
			set {
				gxTv_SdtEntities_entitiesItem_Wikipediaid = value;
				SetDirty("Wikipediaid");
			}
		}

		[SoapElement(ElementName = "wikipediaUrl" )]
		[XmlElement(ElementName="wikipediaUrl"   )]
		public string gxTpr_Wikipediaurl
		{
			get {
				return gxTv_SdtEntities_entitiesItem_Wikipediaurl; 
			}
			set {
				gxTv_SdtEntities_entitiesItem_Wikipediaurl = value;
				SetDirty("Wikipediaurl");
			}
		}

		[SoapElement(ElementName = "bingId" )]
		[XmlElement(ElementName="bingId"   )]
		public string gxTpr_Bingid
		{
			get {
				return gxTv_SdtEntities_entitiesItem_Bingid; 
			}
			set {
				gxTv_SdtEntities_entitiesItem_Bingid = value;
				SetDirty("Bingid");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			// Always true, so an item whose strings are all empty is still serialized.
			return true;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// includeState is not used; properties are written in a fixed order: name, matches,
		/// wikipediaLanguage, wikipediaId, wikipediaUrl, bingId.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("name", gxTpr_Name, false);


			// A non-null but empty list is still written here, unlike the Count check used by
			// ShouldSerializegxTpr_Matches_GxSimpleCollection_Json.
			if ( gxTv_SdtEntities_entitiesItem_Matches != null )
			{
				AddObjectProperty("matches", gxTv_SdtEntities_entitiesItem_Matches, false);
			}
			AddObjectProperty("wikipediaLanguage", gxTpr_Wikipedialanguage, false);


			AddObjectProperty("wikipediaId", gxTpr_Wikipediaid, false);


			AddObjectProperty("wikipediaUrl", gxTpr_Wikipediaurl, false);


			AddObjectProperty("bingId", gxTpr_Bingid, false);


			return;
		}
		#region Json
		/// <summary>
		/// Static and empty; nothing in this class fills it, so JsonMap returns null for every key.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		#endregion

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// Static backing, so the value is shared by every instance.
		/// </summary>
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

		public void initialize()
		{
			gxTv_SdtEntities_entitiesItem_Name = "";
			// Only the flag is set; an existing list in the field is kept.
			gxTv_SdtEntities_entitiesItem_Matches_N = true;
			gxTv_SdtEntities_entitiesItem_Wikipedialanguage = "";
			gxTv_SdtEntities_entitiesItem_Wikipediaid = "";
			gxTv_SdtEntities_entitiesItem_Wikipediaurl = "";
			gxTv_SdtEntities_entitiesItem_Bingid = "";
			return  ;
		}

		#region Declaration
		protected string gxTv_SdtEntities_entitiesItem_Name;
		protected bool gxTv_SdtEntities_entitiesItem_Matches_N;
		protected string gxTv_SdtEntities_entitiesItem_Wikipedialanguage;
		protected string gxTv_SdtEntities_entitiesItem_Wikipediaid;
		protected string gxTv_SdtEntities_entitiesItem_Wikipediaurl;
		protected string gxTv_SdtEntities_entitiesItem_Bingid;
		protected GXBaseCollection<SdtEntities_entitiesItem_matchesItem> gxTv_SdtEntities_entitiesItem_Matches=null ;
		#endregion
	}
}
