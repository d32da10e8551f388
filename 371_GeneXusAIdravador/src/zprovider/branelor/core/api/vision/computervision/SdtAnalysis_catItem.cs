/*
 * Holds one category entry, made of a name, a score and an optional detail object, and serializes
 * it to XML/SOAP through attributes and to JSON through ToJSON. SdtAnalysis_catItem_RESTInterface
 * wraps it for DataContract REST output. Tracked setters call SetDirty with the property name, and
 * the detail reference is paired with an _N flag that initialize and SetNull set and that the
 * detail getter and setter clear. The score is kept as a decimal and exposed as text in two forms,
 * one for XML and one for REST.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
using System.Web.SessionState;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision
{
	[XmlRoot(ElementName = @"Analysis.catItem")]
	[XmlType(TypeName = @"Analysis.catItem" , Namespace = @"DravaDor")]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtAnalysis_catItem : GxUserType
	{
		private static Hashtable mapper;
		public SdtAnalysis_catItem()
		{
			/* Constructor for serialization */
			gxTv_SdtAnalysis_catItem_Name = "";
		}

		public SdtAnalysis_catItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// The static map is created lazily on first call and nothing in this class adds entries to
		/// it, so every lookup returns null.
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
			return;
		}

		/// <summary>
		/// includeState is not read; name and score are always added, while detail is added only
		/// once its field is non-null.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("name", gxTpr_Name, false);

			AddObjectProperty("score", gxTpr_Score, false);
			if (gxTv_SdtAnalysis_catItem_Detail != null)
			{
				AddObjectProperty("detail", gxTv_SdtAnalysis_catItem_Detail, false);
			}
			return;
		}

		[SoapElement(ElementName="name")]
		[XmlElement(ElementName="name")]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtAnalysis_catItem_Name;
			}

			set {
				gxTv_SdtAnalysis_catItem_Name = (string)(value);
				SetDirty("Name");
			}
		}

		[XmlElement(ElementName="score")]
		[SoapElement(ElementName="score")]
		public string gxTpr_Score_double
		{
			// Invariant culture keeps the separator a dot, e.g. 0.5m becomes "0.5" even on a
			// server whose culture uses a comma.
			get {
				return Convert.ToString(gxTv_SdtAnalysis_catItem_Score, System.Globalization.CultureInfo.InvariantCulture);
			}

			// Unlike gxTpr_Score this setter does not call SetDirty, so a value arriving through
			// the XML string form leaves Score unmarked.
			set {
				gxTv_SdtAnalysis_catItem_Score = (decimal)(NumberUtil.Val( value));
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Score
		{
			get {
				return gxTv_SdtAnalysis_catItem_Score;
			}

			set {
				gxTv_SdtAnalysis_catItem_Score = (decimal)(value);
				SetDirty("Score");
			}
		}

		[SoapElement(ElementName="detail")]
		[XmlElement(ElementName="detail")]
		public SdtAnalysis_catItem_detail gxTpr_Detail
		{
			// Reading this property has side effects: it creates an empty detail when none exists,
			// clears the null flag and marks Detail dirty, after which ToJSON will include that
			// detail.
			get {
				if (gxTv_SdtAnalysis_catItem_Detail == null)
				{
					gxTv_SdtAnalysis_catItem_Detail = new SdtAnalysis_catItem_detail(context);
				}
				gxTv_SdtAnalysis_catItem_Detail_N = false;
				SetDirty("Detail");
				return gxTv_SdtAnalysis_catItem_Detail;
			}

			set {
				gxTv_SdtAnalysis_catItem_Detail_N = false;
				gxTv_SdtAnalysis_catItem_Detail = value;
				SetDirty("Detail");
			}
		}

		public void gxTv_SdtAnalysis_catItem_Detail_SetNull()
		{
			gxTv_SdtAnalysis_catItem_Detail_N = true;
			gxTv_SdtAnalysis_catItem_Detail = null;
		}

		/// <summary>
		/// Checks the reference only, not the _N flag, so after the getter has created a detail
		/// this reports false even if that detail holds nothing.
		/// </summary>
		public bool gxTv_SdtAnalysis_catItem_Detail_IsNull()
		{
			if (gxTv_SdtAnalysis_catItem_Detail == null)
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// A detail is emitted only when it exists and its own ShouldSerializeSdtJson agrees, which
		/// in SdtAnalysis_catItem_detail means at least one of its two collections has items.
		/// </summary>
		public bool ShouldSerializegxTpr_Detail_Json()
		{
			return ((gxTv_SdtAnalysis_catItem_Detail != null) && ((SdtAnalysis_catItem_detail)gxTv_SdtAnalysis_catItem_Detail).ShouldSerializeSdtJson());
		}

		/// <summary>
		/// Always true, so a category item is never left out on its own account.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}

		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}

			set {
				_typeProps = value;
			}
		}

		#region Declaration
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		protected string gxTv_SdtAnalysis_catItem_Name;

		protected decimal gxTv_SdtAnalysis_catItem_Score;
		protected bool gxTv_SdtAnalysis_catItem_Detail_N;
		protected SdtAnalysis_catItem_detail gxTv_SdtAnalysis_catItem_Detail =  null ;

		#endregion

		#region Initialization
		public void initialize( )
		{
			gxTv_SdtAnalysis_catItem_Name = "";

			gxTv_SdtAnalysis_catItem_Detail_N = true;
		}
		#endregion
	}

	[DataContract(Name = @"Analysis.catItem", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtAnalysis_catItem_RESTInterface : GxGenericCollectionItem<SdtAnalysis_catItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnalysis_catItem_RESTInterface()
		{
		}

		public SdtAnalysis_catItem_RESTInterface(SdtAnalysis_catItem psdt) : base(psdt)
		{
		}

		[DataMember(Name="name", Order=0)]
		public string gxTpr_Name
		{
			get {
				return sdt.gxTpr_Name;			
			}

			set {
				sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name="score", Order=1)]
		public string gxTpr_Score
		{
			get {
				// Formats the score with StringUtil.Str at length 10 and 5 decimals, then strips
				// the leading padding before it goes out as a JSON string.
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Score, 10, 5));
			}

			set {
				// Passes "." to NumberUtil.Val as the decimal separator, independent of the server
				// culture.
				sdt.gxTpr_Score = (decimal)(NumberUtil.Val(value, "."));
			}
		}

		[DataMember(Name="detail", Order=2, EmitDefaultValue=false)]
		public SdtAnalysis_catItem_detail_RESTInterface gxTpr_Detail
		{
			get {
				if (sdt.ShouldSerializegxTpr_Detail_Json())  
					return new SdtAnalysis_catItem_detail_RESTInterface(sdt.gxTpr_Detail);  
				else
					return null;			
			}

			set {
				sdt.gxTpr_Detail = value.sdt;
			}
		}

		public SdtAnalysis_catItem sdt
		{
			get {
				return (SdtAnalysis_catItem)Sdt;
			}

			set {
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtAnalysis_catItem() ;
			}
		}
	}
}
