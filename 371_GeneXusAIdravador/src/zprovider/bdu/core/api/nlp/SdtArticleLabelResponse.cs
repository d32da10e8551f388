/*
 * Holds an article labeling result in SdtArticleLabelResponse, which serializes to JSON, XML and
 * SOAP. The result is a numeric log id, a list of scored tags, and an error code and message.
 * SdtArticleLabelResponse_RESTInterface wraps an instance for the data contract REST layer and
 * turns numbers into strings and the item list into a collection of item wrappers. Setters on the
 * inner type call SetDirty with the field name, and the wrapper reaches the inner object only
 * through its sdt property.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.bdu.core.api.nlp
{
	[XmlRoot(ElementName="ArticleLabelResponse")]
	[XmlType(TypeName="ArticleLabelResponse", Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtArticleLabelResponse : GxUserType
	{
		/// <summary>
		/// The parameterless path leaves context null and the items list unallocated. Only the
		/// context overload runs initialize.
		/// </summary>
		public SdtArticleLabelResponse( )
		{
			/* Constructor for serialization */
			gxTv_SdtArticleLabelResponse_Error_msg = "";
		}

		public SdtArticleLabelResponse(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Lazily creates the shared static table and returns the entry for the given name, or null
		/// when the table has none.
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
			return  ;
		}

		/// <summary>
		/// Writes properties in the order log_id, items, error_code, error_msg. Items is skipped
		/// while the list is null, so an unallocated list produces no items key rather than an
		/// empty array.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("log_id", gxTpr_Log_id, false);
			if (gxTv_SdtArticleLabelResponse_Items != null)
			{
				AddObjectProperty("items", gxTv_SdtArticleLabelResponse_Items, false);
			}
			AddObjectProperty("error_code", gxTpr_Error_code, false);
			AddObjectProperty("error_msg", gxTpr_Error_msg, false);
			return;
		}

		/// <summary>
		/// String view of the log id for XML and SOAP, using invariant culture so 12.5 is written
		/// as 12.5 and never with a comma. Its setter writes the field directly and does not mark
		/// it dirty.
		/// </summary>
		[SoapElement(ElementName="log_id")]
		[XmlElement(ElementName="log_id")]
		public string gxTpr_Log_id_double
		{
			get {
				return System.Convert.ToString(gxTv_SdtArticleLabelResponse_Log_id, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtArticleLabelResponse_Log_id = (decimal)(NumberUtil.Val(value));
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Log_id
		{
			get {
				return gxTv_SdtArticleLabelResponse_Log_id; }
			set {
				gxTv_SdtArticleLabelResponse_Log_id = value;
				SetDirty("Log_id");
			}
		}

		[SoapElement(ElementName="items" )]
		[XmlArray(ElementName="items"  )]
		[XmlArrayItemAttribute(IsNullable=false , ElementName="itemsItem" )]
		public GXBaseCollection<SdtArticleLabelResponse_itemsItem> gxTpr_Items
		{
			// Reading allocates an empty list on first access and marks Items dirty even when the
			// caller only reads. Merely touching this property therefore makes the list non-null
			// for ToJSON.
			get {
				if ( gxTv_SdtArticleLabelResponse_Items == null )
				{
					gxTv_SdtArticleLabelResponse_Items = new GXBaseCollection<SdtArticleLabelResponse_itemsItem>(context, "ArticleLabelResponse.itemsItem", "");
				}
				SetDirty("Items");
				return gxTv_SdtArticleLabelResponse_Items ;
			}
			set {
				// Clears the null flag so the assigned list counts as set.
				gxTv_SdtArticleLabelResponse_Items_N = false;
				gxTv_SdtArticleLabelResponse_Items = value;
				SetDirty("Items");
			}
		}

		/// <summary>
		/// Drops the list and raises the null flag, returning items to the state initialize leaves
		/// them in.
		/// </summary>
		public void gxTv_SdtArticleLabelResponse_Items_SetNull()
		{
			gxTv_SdtArticleLabelResponse_Items_N = true;
			gxTv_SdtArticleLabelResponse_Items = null;
		}

		public bool gxTv_SdtArticleLabelResponse_Items_IsNull()
		{
			return gxTv_SdtArticleLabelResponse_Items == null ;
		}
		/// <summary>
		/// The REST wrapper consults this so that it emits items only when at least one entry
		/// exists. An allocated but empty list counts as absent.
		/// </summary>
		public bool ShouldSerializegxTpr_Items_GxSimpleCollection_Json()
		{
			return gxTv_SdtArticleLabelResponse_Items != null && gxTv_SdtArticleLabelResponse_Items.Count > 0;
		}


		[SoapElement(ElementName="error_code")]
		[XmlElement(ElementName="error_code")]
		public long gxTpr_Error_code
		{
			get {
				return gxTv_SdtArticleLabelResponse_Error_code; }
			set {
				gxTv_SdtArticleLabelResponse_Error_code = value;
				SetDirty("Error_code");
			}
		}

		[SoapElement(ElementName="error_msg")]
		[XmlElement(ElementName="error_msg")]
		public string gxTpr_Error_msg
		{
			get {
				return gxTv_SdtArticleLabelResponse_Error_msg; }
			set {
				gxTv_SdtArticleLabelResponse_Error_msg = value;
				SetDirty("Error_msg");
			}
		}

		public override Boolean ShouldSerializeSdtJson()
		{
			return true;
		}

		#pragma warning disable CS1591
		protected override GXTypeInfo TypeInfo
		{
			get{ return _typeProps;}
			set{ _typeProps=value;}
		}
		#pragma warning restore CS1591

		public void initialize( )
		{
			gxTv_SdtArticleLabelResponse_Items_N=true;
			gxTv_SdtArticleLabelResponse_Error_msg = "";
			return  ;
		}

		#pragma warning disable CS1591
		private static Hashtable mapper;
		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;

		protected decimal gxTv_SdtArticleLabelResponse_Log_id;
		protected bool gxTv_SdtArticleLabelResponse_Items_N;
		protected long gxTv_SdtArticleLabelResponse_Error_code;
		protected string gxTv_SdtArticleLabelResponse_Error_msg;
		protected GXBaseCollection<SdtArticleLabelResponse_itemsItem> gxTv_SdtArticleLabelResponse_Items = null  ;

	}
	#pragma warning restore CS1591

	[DataContract(Name=@"ArticleLabelResponse", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtArticleLabelResponse_RESTInterface : GxGenericCollectionItem<SdtArticleLabelResponse>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtArticleLabelResponse_RESTInterface(): base()
		{
		}

		public SdtArticleLabelResponse_RESTInterface( SdtArticleLabelResponse psdt ): base(psdt)
		{
		}

		#pragma warning disable CS1591
		[DataMember( Name="log_id", Order=0 )]
		public string gxTpr_Log_id
		{
			get {
				// Uses the same length 10, five-decimal text as the other numeric fields, so a log
				// id of 42 reads as 42.00000.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Log_id), 10, 5)) ;
			}

			set {
				sdt.gxTpr_Log_id = NumberUtil.Val( value, ".");
			}
		}


		[DataMember( Name="items", Order=1, EmitDefaultValue=false )]
		public GxGenericCollection<SdtArticleLabelResponse_itemsItem_RESTInterface> gxTpr_Items
		{
			// Returns null for a missing or empty list, so EmitDefaultValue=false leaves the items
			// key out. The check reads the field through
			// ShouldSerializegxTpr_Items_GxSimpleCollection_Json, so an absent list is not
			// allocated just by serializing.
			get {
				if (sdt.ShouldSerializegxTpr_Items_GxSimpleCollection_Json())
					return  new GxGenericCollection<SdtArticleLabelResponse_itemsItem_RESTInterface>(sdt.gxTpr_Items) ;
				else
					return null ;

			}

			set {
				// Copies the incoming wrappers into the inner list, which the inner getter
				// allocates if needed.
				value.LoadCollection(sdt.gxTpr_Items);
			}
		}

		[DataMember( Name="error_code", Order=2 )]
		public string gxTpr_Error_code
		{
			get {
				// Uses zero decimals, so error code 4000 reads as 4000. The setter drops any
				// fraction through the long cast.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Error_code), 10, 0)) ;
			}

			set {
				sdt.gxTpr_Error_code = (long)(NumberUtil.Val( value, "."));
			}
		}


		[DataMember( Name="error_msg", Order=3 )]
		public string gxTpr_Error_msg
		{
			get {
				return sdt.gxTpr_Error_msg ;
			}

			set {
				sdt.gxTpr_Error_msg =  value;
			}
		}

		#pragma warning restore CS1591

		public SdtArticleLabelResponse sdt
		{
			get {
				return (SdtArticleLabelResponse)Sdt;
			}
			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// Ensures an inner object exists before the serializer calls the setters above.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtArticleLabelResponse() ;
			}
		}
	}
}
