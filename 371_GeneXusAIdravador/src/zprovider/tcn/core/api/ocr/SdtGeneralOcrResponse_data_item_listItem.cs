/*
 * Models one recognized entry of the reply's item list. Each entry has two strings, item and
 * itemstring, and two lazily created collections: itemcoord, whose entries carry x, y, width and
 * height, and words. Each member has XML mapping, JSON output and a DataContract REST wrapper.
 * Reading a collection property creates it and marks it dirty, so ToJSON and the ShouldSerialize
 * helpers check the backing fields directly. The two outputs treat empty collections differently:
 * ToJSON writes any collection that has been created, while the REST view leaves out ones that are
 * null or empty.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using System.ServiceModel;
namespace GeneXus.AI.dravador.zprovider.tcn.core.api.ocr
{
	[XmlRoot(ElementName="GeneralOcrResponse.data.item_listItem")]
	[XmlType(TypeName="GeneralOcrResponse.data.item_listItem" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtGeneralOcrResponse_data_item_listItem : GxUserType
	{
		/// <summary>
		/// The strings start empty, but the collection null flags stay false and the context stays
		/// null; the context constructor sets the flags through initialize.
		/// </summary>
		public SdtGeneralOcrResponse_data_item_listItem( )
		{
			gxTv_SdtGeneralOcrResponse_data_item_listItem_Item = "";
			gxTv_SdtGeneralOcrResponse_data_item_listItem_Itemstring = "";
		}

		public SdtGeneralOcrResponse_data_item_listItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		public override string JsonMap(string value)
		{
			if (mapper== null)
			{
				mapper= new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// item and itemstring are always written, empty or not. itemcoord and words are written
		/// only when their fields are non-null, so a collection that was created but left empty is
		/// still written.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("item", gxTpr_Item, false);

			AddObjectProperty("itemstring", gxTpr_Itemstring, false);

			if (gxTv_SdtGeneralOcrResponse_data_item_listItem_Itemcoord != null)
			{
				AddObjectProperty("itemcoord", gxTv_SdtGeneralOcrResponse_data_item_listItem_Itemcoord, false);
			}
			if (gxTv_SdtGeneralOcrResponse_data_item_listItem_Words != null)
			{
				AddObjectProperty("words", gxTv_SdtGeneralOcrResponse_data_item_listItem_Words, false);
			}
		}
		#endregion

		#region Properties
		[SoapElement(ElementName="item")]
		[XmlElement(ElementName="item")]
		public string gxTpr_Item
		{
			get {
				return gxTv_SdtGeneralOcrResponse_data_item_listItem_Item;
			}

			set {
				gxTv_SdtGeneralOcrResponse_data_item_listItem_Item = value;
				SetDirty("Item");
			}

		}

		[SoapElement(ElementName="itemstring")]
		[XmlElement(ElementName="itemstring")]
		public string gxTpr_Itemstring
		{
			get {
				return gxTv_SdtGeneralOcrResponse_data_item_listItem_Itemstring;
			}

			set {
				gxTv_SdtGeneralOcrResponse_data_item_listItem_Itemstring = value;
				SetDirty("Itemstring");
			}

		}

		[SoapElement(ElementName="itemcoord")]
		[XmlArray(ElementName="itemcoord")]
		[XmlArrayItem(ElementName="itemcoordItem" , IsNullable=false )]
		public GXBaseCollection<SdtGeneralOcrResponse_data_item_listItem_itemcoordItem> gxTpr_Itemcoord
		{
			// Creates the collection on first read, with the type name used for its entries, and
			// marks Itemcoord dirty even when nothing changes.
			get {
				if ( gxTv_SdtGeneralOcrResponse_data_item_listItem_Itemcoord == null )
				{
					gxTv_SdtGeneralOcrResponse_data_item_listItem_Itemcoord = new GXBaseCollection<SdtGeneralOcrResponse_data_item_listItem_itemcoordItem>( context, "GeneralOcrResponse.data.item_listItem.itemcoordItem", "");
				}
				SetDirty("Itemcoord");
				return gxTv_SdtGeneralOcrResponse_data_item_listItem_Itemcoord ;
			}

			set {
				gxTv_SdtGeneralOcrResponse_data_item_listItem_Itemcoord_N = false;
				gxTv_SdtGeneralOcrResponse_data_item_listItem_Itemcoord = value;
				SetDirty("Itemcoord");
			}

		}

		/// <summary>
		/// Drops the collection and sets the null flag; ToJSON and REST then both omit itemcoord
		/// until the getter recreates it.
		/// </summary>
		public void gxTv_SdtGeneralOcrResponse_data_item_listItem_Itemcoord_SetNull()
		{
			gxTv_SdtGeneralOcrResponse_data_item_listItem_Itemcoord_N = true;
			gxTv_SdtGeneralOcrResponse_data_item_listItem_Itemcoord = null;
		}

		/// <summary>
		/// Tests only the reference; the _N flag is not consulted.
		/// </summary>
		public bool gxTv_SdtGeneralOcrResponse_data_item_listItem_Itemcoord_IsNull()
		{
			return (gxTv_SdtGeneralOcrResponse_data_item_listItem_Itemcoord==null) ;
		}
		/// <summary>
		/// False for a null collection or one with zero entries. A created but empty itemcoord
		/// therefore gives false here, yet ToJSON still writes it.
		/// </summary>
		public bool ShouldSerializegxTpr_Itemcoord_GxSimpleCollection_Json()
		{
			return gxTv_SdtGeneralOcrResponse_data_item_listItem_Itemcoord != null && gxTv_SdtGeneralOcrResponse_data_item_listItem_Itemcoord.Count > 0;
		}

		[SoapElement(ElementName="words")]
		[XmlArray(ElementName="words")]
		[XmlArrayItem(ElementName="wordsItem" , IsNullable=false )]
		public GXBaseCollection<SdtGeneralOcrResponse_data_item_listItem_wordsItem> gxTpr_Words
		{
			// Same lazy creation as itemcoord: a read builds an empty words collection and marks
			// Words dirty.
			get {
				if ( gxTv_SdtGeneralOcrResponse_data_item_listItem_Words == null )
				{
					gxTv_SdtGeneralOcrResponse_data_item_listItem_Words = new GXBaseCollection<SdtGeneralOcrResponse_data_item_listItem_wordsItem>( context, "GeneralOcrResponse.data.item_listItem.wordsItem", "");
				}
				SetDirty("Words");
				return gxTv_SdtGeneralOcrResponse_data_item_listItem_Words ;
			}

			set {
				gxTv_SdtGeneralOcrResponse_data_item_listItem_Words_N = false;
				gxTv_SdtGeneralOcrResponse_data_item_listItem_Words = value;
				SetDirty("Words");
			}

		}

		public void gxTv_SdtGeneralOcrResponse_data_item_listItem_Words_SetNull()
		{
			gxTv_SdtGeneralOcrResponse_data_item_listItem_Words_N = true;
			gxTv_SdtGeneralOcrResponse_data_item_listItem_Words = null;
		}

		public bool gxTv_SdtGeneralOcrResponse_data_item_listItem_Words_IsNull()
		{
			return (gxTv_SdtGeneralOcrResponse_data_item_listItem_Words==null) ;
		}
		/// <summary>
		/// Same rule as for itemcoord: true only for one word entry or more.
		/// </summary>
		public bool ShouldSerializegxTpr_Words_GxSimpleCollection_Json()
		{
			return gxTv_SdtGeneralOcrResponse_data_item_listItem_Words != null && gxTv_SdtGeneralOcrResponse_data_item_listItem_Words.Count > 0;
		}


		#endregion

		#region Attributes
		/// <summary>
		/// Always true, unlike the data block, whose answer depends on its list.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		#endregion

		#region Initialization
		/// <summary>
		/// Resets both strings to empty and raises both collection null flags without touching the
		/// collection references.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtGeneralOcrResponse_data_item_listItem_Item = "" ;
			gxTv_SdtGeneralOcrResponse_data_item_listItem_Itemstring = "" ;
			gxTv_SdtGeneralOcrResponse_data_item_listItem_Itemcoord_N = true;
			gxTv_SdtGeneralOcrResponse_data_item_listItem_Words_N = true;
		}

		#endregion

		#region Declaration
		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}

			set { _typeProps = value; }
		}

		private static Hashtable mapper;
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		/// <summary>
		/// The backing fields are read directly by ToJSON and the ShouldSerialize helpers; the
		/// collection fields stay null until a getter or setter assigns them.
		/// </summary>
		protected string gxTv_SdtGeneralOcrResponse_data_item_listItem_Item  ;
		protected string gxTv_SdtGeneralOcrResponse_data_item_listItem_Itemstring  ;
		protected GXBaseCollection<SdtGeneralOcrResponse_data_item_listItem_itemcoordItem> gxTv_SdtGeneralOcrResponse_data_item_listItem_Itemcoord = null;
		protected GXBaseCollection<SdtGeneralOcrResponse_data_item_listItem_wordsItem> gxTv_SdtGeneralOcrResponse_data_item_listItem_Words = null;
		protected bool gxTv_SdtGeneralOcrResponse_data_item_listItem_Itemcoord_N ;
		protected bool gxTv_SdtGeneralOcrResponse_data_item_listItem_Words_N ;
		#endregion
	}
#region Rest interface
	/// <summary>
	/// This list entry is marked "wrapped", while the two outer REST types use "default".
	/// </summary>
	[GxJsonSerialization("wrapped")]
	[DataContract(Name="GeneralOcrResponse.data.item_listItem", Namespace="DravaDor")]
	public class SdtGeneralOcrResponse_data_item_listItem_RESTInterface : GxGenericCollectionItem<SdtGeneralOcrResponse_data_item_listItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGeneralOcrResponse_data_item_listItem_RESTInterface() : base()
		{
		}

		public SdtGeneralOcrResponse_data_item_listItem_RESTInterface(SdtGeneralOcrResponse_data_item_listItem psdt) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="item", Order=0)]
		public  string gxTpr_Item
		{
			get {
				return sdt.gxTpr_Item;
			}

			set {
				sdt.gxTpr_Item = (string)(value);
			}

		}

		[DataMember(Name="itemstring", Order=1)]
		public  string gxTpr_Itemstring
		{
			get {
				return sdt.gxTpr_Itemstring;
			}

			set {
				sdt.gxTpr_Itemstring = (string)(value);
			}

		}

		[DataMember(Name="itemcoord", Order=2, EmitDefaultValue=false)]
		public GxGenericCollection<SdtGeneralOcrResponse_data_item_listItem_itemcoordItem_RESTInterface> gxTpr_Itemcoord
		{
			// Returns null for a null or empty collection so that EmitDefaultValue=false drops
			// itemcoord from the REST output.
			get {
				if (sdt.ShouldSerializegxTpr_Itemcoord_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtGeneralOcrResponse_data_item_listItem_itemcoordItem_RESTInterface>(sdt.gxTpr_Itemcoord) ;
				return null;
			}

			set {
				// Feeds the incoming entries into the getter's collection, which is created on
				// demand; a null value is not accepted.
				value.LoadCollection(sdt.gxTpr_Itemcoord);
			}

		}

		[DataMember(Name="words", Order=3, EmitDefaultValue=false)]
		public GxGenericCollection<SdtGeneralOcrResponse_data_item_listItem_wordsItem_RESTInterface> gxTpr_Words
		{
			get {
				// Same rule as itemcoord: words appears only when at least one entry exists.
				if (sdt.ShouldSerializegxTpr_Words_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtGeneralOcrResponse_data_item_listItem_wordsItem_RESTInterface>(sdt.gxTpr_Words) ;
				return null;
			}

			set {
				value.LoadCollection(sdt.gxTpr_Words);
			}

		}


		#endregion
		/// <summary>
		/// Creates the wrapped entry because deserialization runs no constructor; the string and
		/// collection setters all forward to sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx)
		{
			if (sdt==null)
			{
				sdt = new SdtGeneralOcrResponse_data_item_listItem() ;
			}
		}
		public SdtGeneralOcrResponse_data_item_listItem sdt
		{
			get {
				return (SdtGeneralOcrResponse_data_item_listItem)Sdt;
			}

			set {
				Sdt = value;
			}

		}
	}
#endregion
}
