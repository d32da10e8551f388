/*
 * Models a history result holding a long Id, a short Total and an optional collection of
 * HistoryDataset.Item entries, together with a REST wrapper. Reading gxTpr_Items creates the
 * collection on demand, and a separate _N flag records when it was set or nulled. The wrapper
 * sends Id as a string and leaves Items out whenever the collection is null or empty.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security.Permissions;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.NormeTra {
	[XmlSerializerFormat]
	[XmlRoot(ElementName="HistoryDataset")]
	[XmlType(TypeName="HistoryDataset", Namespace="Jalnora.NormeTra")]
	[Serializable]
	public class SdtHistoryDataset : GxUserType
	{
		public SdtHistoryDataset( )
		{
			/* Constructor for serialization */
		}

		public SdtHistoryDataset(IGxContext context)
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
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return  ;
		}

		/// <summary>
		/// Items is added only when the field is non-null. Any earlier read of gxTpr_Items creates
		/// the collection, so an Items entry can be added with no elements.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTpr_Id, false);


			AddObjectProperty("Total", gxTpr_Total, false);

			if (gxTv_SdtHistoryDataset_Items != null)
			{
				AddObjectProperty("Items", gxTv_SdtHistoryDataset_Items, false);
			}
			return;
		}

		[SoapElement(ElementName="Id")]
		[XmlElement(ElementName="Id")]
		public long gxTpr_Id
		{
			get { 
				return gxTv_SdtHistoryDataset_Id; 
			}

			set { 
				gxTv_SdtHistoryDataset_Id = value;
				SetDirty("Id");
			}
		}

		[SoapElement(ElementName="Total")]
		[XmlElement(ElementName="Total")]
		public short gxTpr_Total
		{
			get { 
				return gxTv_SdtHistoryDataset_Total; 
			}

			set { 
				gxTv_SdtHistoryDataset_Total = value;
				SetDirty("Total");
			}
		}

		[SoapElement(ElementName="Items" )]
		[XmlArray(ElementName="Items"  )]
		[XmlArrayItemAttribute(ElementName="Item"  , IsNullable=false )]
		public GXBaseCollection<SdtHistoryDataset_Item> gxTpr_Items
		{
			// On first read this creates an empty collection bound to this object's context, so
			// callers never get null. It leaves _N as it was.
			get { 
				if ( gxTv_SdtHistoryDataset_Items == null )
				{
					gxTv_SdtHistoryDataset_Items = new GXBaseCollection<SdtHistoryDataset_Item>(context, "HistoryDataset.Item", "");
				}
				return gxTv_SdtHistoryDataset_Items; 
			}

			set { 
				gxTv_SdtHistoryDataset_Items_N = false;
				gxTv_SdtHistoryDataset_Items = value;
				SetDirty("Items");
			}
		}

		/// <summary>
		/// Sets the flag and drops the reference. The next gxTpr_Items read creates a fresh empty
		/// collection without clearing the flag.
		/// </summary>
		public void gxTv_SdtHistoryDataset_Items_SetNull()
		{
			gxTv_SdtHistoryDataset_Items_N = true;
			gxTv_SdtHistoryDataset_Items = null;
			return  ;
		}

		/// <summary>
		/// Checks the reference only, not _N.
		/// </summary>
		public bool gxTv_SdtHistoryDataset_Items_IsNull()
		{
			return (gxTv_SdtHistoryDataset_Items == null) ;
		}

		/// <summary>
		/// True only for a non-null collection with at least one entry; the REST wrapper uses this
		/// to omit Items.
		/// </summary>
		public bool ShouldSerializegxTpr_Items_GxSimpleCollection_Json()
		{
			return (gxTv_SdtHistoryDataset_Items != null && gxTv_SdtHistoryDataset_Items.Count > 0);
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// Marks Items as null at the start, while Id and Total keep their defaults of 0.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtHistoryDataset_Items_N = true;
			return  ;
		}



		protected long gxTv_SdtHistoryDataset_Id;
		protected short gxTv_SdtHistoryDataset_Total;
		protected bool gxTv_SdtHistoryDataset_Items_N;
		protected  GXBaseCollection<SdtHistoryDataset_Item>  gxTv_SdtHistoryDataset_Items=null ;
	}


	[DataContractAttribute(Name="HistoryDataset", Namespace="Jalnora.NormeTra")]
	[GxUnWrappedJson()]
	public class SdtHistoryDataset_RESTInterface : GxGenericCollectionItem<SdtHistoryDataset>, System.Web.SessionState.IRequiresSessionState
	{	
		public SdtHistoryDataset_RESTInterface():base()
		{	
		}

		public SdtHistoryDataset_RESTInterface(SdtHistoryDataset psdt):base(psdt)
		{	
		}


		[DataMemberAttribute(Name="Id", Order=0)]
		public  string gxTpr_Id
		{
			get {
				// Str formats Id with length 10 and no decimals, and LTrim strips the left
				// padding, so 42 becomes "42".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Id), 10, 0));
			}

			set {
				// Parses the text with "." as the decimal separator and casts the result to long,
				// so "42" sets Id to 42.
				sdt.gxTpr_Id = (long)(NumberUtil.Val(value, "."));
			}
		}

		[DataMemberAttribute(Name="Total", Order=1)]
		public  short gxTpr_Total
		{
			get {
				return sdt.gxTpr_Total;
			}

			set {
				sdt.gxTpr_Total = value;
			}
		}

		[DataMemberAttribute(Name="Items", Order=2, EmitDefaultValue=false )]
		public GxGenericCollection<SdtHistoryDataset_Item_RESTInterface> gxTpr_Items
		{
			get {
				// Returns null for a null or empty collection, which EmitDefaultValue=false then
				// omits. Otherwise the entries are exposed as SdtHistoryDataset_Item_RESTInterface
				// elements.
				if ( sdt.ShouldSerializegxTpr_Items_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtHistoryDataset_Item_RESTInterface>(sdt.gxTpr_Items);
				return null;
			}

			set {
				// Loads the incoming entries into the collection returned by gxTpr_Items, which
				// creates it first if needed.
				value.LoadCollection(sdt.gxTpr_Items);
			}
		}

		public SdtHistoryDataset sdt
		{
			get { 
				return (SdtHistoryDataset)Sdt;
			}

			set { 
				Sdt = value;
			}
		}
		
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Constructors are skipped during deserialization, so this creates a context-free
			// dataset before members are set.
			if ( sdt == null )
			{
				sdt = new SdtHistoryDataset() ;
			}
		}
	}
}
