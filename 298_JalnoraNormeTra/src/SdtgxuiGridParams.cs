/*
 * Carries the paging, sorting, text-query and filter settings for a grid request as a serializable
 * data object, with one private field per value and a property that reads it. Every setter except
 * the XML-facing filter list calls SetDirty with the property name. ToJSON writes the values under
 * fixed JSON keys, and XML and SOAP element names come from the attributes.
 * SdtgxuiGridParams_RESTInterface wraps an instance for data-contract REST traffic. It turns the
 * two numbers into strings, right-trims the text values, and leaves out the filter list when it is
 * empty.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization.Json;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using System.Xml.Serialization;
namespace Jalnora.NormeTra
{
	[XmlRoot(ElementName = "gxuiGridParams")]
	[XmlType(TypeName = "gxuiGridParams" , Namespace = "Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtgxuiGridParams : GxUserType
	{
		/// <summary>
		/// Created empty on the first JsonMap call. Being private, only this class could fill it,
		/// and no member does, so JsonMap returns null for any key.
		/// </summary>
		private static Hashtable mapper;
        protected long gxTv_SdtgxuiGridParams_Start;
        protected long gxTv_SdtgxuiGridParams_Limit;
        protected string gxTv_SdtgxuiGridParams_Sort;
        protected string gxTv_SdtgxuiGridParams_Dir;
        protected string gxTv_SdtgxuiGridParams_Query;
		/// <summary>
		/// Null flag for Filters. It is set by initialize and SetNull, and cleared by both setters
		/// and by the gxTpr_Filters getter. Filters_IsNull checks the reference, not this flag.
		/// </summary>
		protected bool gxTv_SdtgxuiGridParams_Filters_N;
		/// <summary>
		/// Stays null until a Filters getter or setter runs, which lets ToJSON and ShouldSerialize
		/// tell an untouched list from an empty one.
		/// </summary>
		protected GXBaseCollection<SdtgxuiFilter> gxTv_SdtgxuiGridParams_Filters=null ;
		/// <summary>
		/// Used by the REST wrapper's checkSdt. It leaves context unset and Filters_N false, unlike
		/// the context constructor.
		/// </summary>
		public SdtgxuiGridParams()
		{
			gxTv_SdtgxuiGridParams_Sort = "";
			gxTv_SdtgxuiGridParams_Dir = "";
			gxTv_SdtgxuiGridParams_Query = "";
		}

		/// <summary>
		/// The stored context is later handed to the collection that the Filters getters create on
		/// demand.
		/// </summary>
		public SdtgxuiGridParams(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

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
			return;
		}

		/// <summary>
		/// includeState is not used. The five scalars are written in order, and "filters" is added
		/// only when the field is already non-null; reading gxTpr_Filters here would create an
		/// empty list and always emit the key.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("start", gxTpr_Start, false);

			AddObjectProperty("limit", gxTpr_Limit, false);

			AddObjectProperty("sort", gxTpr_Sort, false);

			AddObjectProperty("dir", gxTpr_Dir, false);

			AddObjectProperty("query", gxTpr_Query, false);
			if (gxTv_SdtgxuiGridParams_Filters != null)
			{
				AddObjectProperty("filters", gxTv_SdtgxuiGridParams_Filters, false);
			}
			return;
		}

		[  XmlElement(ElementName="start")]
		[  SoapElement(ElementName="start")]
		public long gxTpr_Start
		{
			get {
				return gxTv_SdtgxuiGridParams_Start; 
			}
			set {
				gxTv_SdtgxuiGridParams_Start = value;
				SetDirty("Start");
			}
		}

		[  XmlElement(ElementName="limit")]
		[  SoapElement(ElementName="limit")]
		public long gxTpr_Limit
		{
			get {
				return gxTv_SdtgxuiGridParams_Limit; 
			}
			set {
				gxTv_SdtgxuiGridParams_Limit = value;
				SetDirty("Limit");
			}
		}

		[  XmlElement(ElementName="sort")]
		[  SoapElement(ElementName="sort")]
		public string gxTpr_Sort
		{
			get {
				return gxTv_SdtgxuiGridParams_Sort; 
			}
			set {
				gxTv_SdtgxuiGridParams_Sort = value;
				SetDirty("Sort");
			}
		}

		[  XmlElement(ElementName="dir")]
		[  SoapElement(ElementName="dir")]
		public string gxTpr_Dir
		{
			get {
				return gxTv_SdtgxuiGridParams_Dir; 
			}
			set {
				gxTv_SdtgxuiGridParams_Dir = value;
				SetDirty("Dir");
			}
		}

		[  XmlElement(ElementName="query")]
		[  SoapElement(ElementName="query")]
		public string gxTpr_Query
		{
			get {
				return gxTv_SdtgxuiGridParams_Query; 
			}
			set {
				gxTv_SdtgxuiGridParams_Query = value;
				SetDirty("Query");
			}
		}

		/// <summary>
		/// XML view of the list. Its getter creates the list but leaves Filters_N unchanged, and
		/// its setter does not call SetDirty, unlike gxTpr_Filters.
		/// </summary>
		[  XmlArray(ElementName="filters")]
		[  XmlArrayItem(ElementName="Item", IsNullable=false )]
		[  SoapElement(ElementName="filters" )]
		public GXBaseCollection<SdtgxuiFilter> gxTpr_Filters_GXBaseCollection
		{
			get {
				if ( gxTv_SdtgxuiGridParams_Filters == null )
				{
					gxTv_SdtgxuiGridParams_Filters = new GXBaseCollection<SdtgxuiFilter>( context, "gxuiFilter", "");
				}
				return gxTv_SdtgxuiGridParams_Filters;
			}
			set {
				gxTv_SdtgxuiGridParams_Filters_N = false;
				gxTv_SdtgxuiGridParams_Filters = value;
			}
		}

		/// <summary>
		/// Code-facing view. Reading it creates the list if needed and marks it non-null, so even a
		/// read clears Filters_N.
		/// </summary>
		[  SoapIgnore]
		[  XmlIgnore]
		public GXBaseCollection<SdtgxuiFilter> gxTpr_Filters
		{
			get {
				if ( gxTv_SdtgxuiGridParams_Filters == null )
				{
					gxTv_SdtgxuiGridParams_Filters = new GXBaseCollection<SdtgxuiFilter>( context, "gxuiFilter", "");
				}
				gxTv_SdtgxuiGridParams_Filters_N = false;
				return gxTv_SdtgxuiGridParams_Filters;
			}
			set {
				gxTv_SdtgxuiGridParams_Filters_N = false;
				gxTv_SdtgxuiGridParams_Filters = value;
				SetDirty("Filters");
			}

		}
		/// <summary>
		/// Drops the list. The next getter call creates a fresh empty one.
		/// </summary>
		public void gxTv_SdtgxuiGridParams_Filters_SetNull()
		{
			gxTv_SdtgxuiGridParams_Filters_N = true;
			gxTv_SdtgxuiGridParams_Filters = null;
		}

		public bool gxTv_SdtgxuiGridParams_Filters_IsNull()
		{
			return (gxTv_SdtgxuiGridParams_Filters==null) ;
		}
		/// <summary>
		/// True only for a non-null list with at least one item. For example, a list created by a
		/// getter and never filled gives false, so REST output leaves out "filters".
		/// </summary>
		public bool ShouldSerializegxTpr_Filters_GXBaseCollection_Json()
		{
			return (gxTv_SdtgxuiGridParams_Filters != null) && (gxTv_SdtgxuiGridParams_Filters.Count > 0) ;

		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}


		/// <summary>
		/// Start and Limit are not touched and stay at 0 from field defaults.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtgxuiGridParams_Sort = "";
			gxTv_SdtgxuiGridParams_Dir = "";
			gxTv_SdtgxuiGridParams_Query = "";
			gxTv_SdtgxuiGridParams_Filters_N = true;
		}
	}
	[DataContract(Name = @"gxuiGridParams", Namespace = "Jalnora.NormeTra")]
	[GxUnWrappedJson()]
	public class SdtgxuiGridParams_RESTInterface : GxGenericCollectionItem<SdtgxuiGridParams>, IRequiresSessionState
    {	
		public SdtgxuiGridParams_RESTInterface() : base()
		{	
		}

		public SdtgxuiGridParams_RESTInterface( SdtgxuiGridParams psdt ) : base(psdt)
		{	
		}
        [DataMember(Name="start", Order=0)]
        public  string gxTpr_Start
		{
			get { 
				// Formatted with StringUtil.Str at length 10 and no decimals, then left-trimmed so
				// no leading padding reaches the client.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Start), 10, 0));
			}
			set { 
                // Parsed with "." as the decimal separator; the cast to long drops any fraction,
                // so "12.9" stores 12.
                sdt.gxTpr_Start = (long)NumberUtil.Val( value, ".");
			}
		}

        [DataMember(Name="limit", Order=1)]
        public  string gxTpr_Limit
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Limit), 10, 0));
			}
			set { 
                sdt.gxTpr_Limit = (long)NumberUtil.Val( value, ".");
			}
		}

        [DataMember(Name="sort", Order=2)]
        public  string gxTpr_Sort
		{
			get { 
				// Text goes out right-trimmed but is stored exactly as received.
				return StringUtil.RTrim( sdt.gxTpr_Sort);
			}
			set { 
                sdt.gxTpr_Sort = value;
			}
		}

        [DataMember(Name="dir", Order=3)]
        public  string gxTpr_Dir
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Dir);
			}
			set { 
                sdt.gxTpr_Dir = value;
			}
		}

        [DataMember(Name="query", Order=4)]
        public  string gxTpr_Query
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Query);
			}
			set { 
                sdt.gxTpr_Query = value;
			}
		}

        /// <summary>
        /// A null getter result together with EmitDefaultValue=false removes the key, so an empty
        /// or unset list is not sent.
        /// </summary>
        [DataMember(Name="filters", Order=5, EmitDefaultValue=false)]
		public GxGenericCollection<SdtgxuiFilter_RESTInterface> gxTpr_Filters
		{
			get {
                if (sdt.ShouldSerializegxTpr_Filters_GXBaseCollection_Json())
                    return new GxGenericCollection<SdtgxuiFilter_RESTInterface>(sdt.gxTpr_Filters);
                else
                    return null;
			}
			set {
                // Loads the items into sdt.gxTpr_Filters, which creates the list if needed and
                // clears Filters_N.
                value.LoadCollection(sdt.gxTpr_Filters);
			}
		}

		/// <summary>
		/// Typed view of the base class's Sdt, which holds the wrapped instance.
		/// </summary>
		public SdtgxuiGridParams sdt
		{
			get { 
				return (SdtgxuiGridParams)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The data-contract serializer does not run constructors, so sdt can be null here. One is
		/// created before the member setters write into it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtgxuiGridParams() ;
			}
		}
	}
}
