/*
 * Holds one label found in a video index summary: a decimal id, a name and a list of appearance
 * intervals. The model serializes to XML/SOAP through its attributed properties and to GeneXus
 * JSON through ToJSON. The wrapper class below exposes the same three values under the JSON names
 * for REST and forwards every read and write to the wrapped model. Typed setters call SetDirty,
 * and the appearances list is created on first read, so code that only reads it still leaves a
 * non-null, dirty list behind.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Mime;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Collections;
using GeneXus.Resources;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer
{
	[XmlType(TypeName =  "VideoIndex.sumIns.labelsItem" , Namespace = "DravaDor" )]
	[XmlRoot(ElementName = "VideoIndex.sumIns.labelsItem")]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtVideoIndex_sumIns_labelsItem : GxUserType
	{
		/// <summary>
		/// Shared by all instances and never filled, so JsonMap returns null for any name, for
		/// example "id" or "name".
		/// </summary>
		private static Hashtable mapper;

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;


		/// <summary>
		/// Skips initialize, so on this path the appearances null flag stays false until SetNull is
		/// called.
		/// </summary>
		public SdtVideoIndex_sumIns_labelsItem()
		{
				gxTv_SdtVideoIndex_sumIns_labelsItem_Name = "";

		}

		public SdtVideoIndex_sumIns_labelsItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper=new Hashtable();
			}
			return (String)mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Id and name are always emitted; appearances is emitted whenever the list object exists,
		/// including an empty one, and includeState changes nothing.
		/// </summary>
		public override  void ToJSON(bool includeState)
		{
			AddObjectProperty("id", gxTpr_Id, false);

			AddObjectProperty("name", gxTpr_Name, false);

			if (gxTv_SdtVideoIndex_sumIns_labelsItem_Appearances != null)
			{
				AddObjectProperty("appearances", gxTv_SdtVideoIndex_sumIns_labelsItem_Appearances, false);

			}
		}

		/// <summary>
		/// XML text form of the decimal id using the invariant culture. Its setter parses with
		/// NumberUtil.Val and does not call SetDirty, unlike gxTpr_Id.
		/// </summary>
		[XmlElement(ElementName="id")]
		[SoapElement(ElementName="id")]
		public string gxTpr_Id_double
		{
			get {
				return  System.Convert.ToString( gxTv_SdtVideoIndex_sumIns_labelsItem_Id, System.Globalization.CultureInfo.InvariantCulture );
			}
			set {
				gxTv_SdtVideoIndex_sumIns_labelsItem_Id = NumberUtil.Val( value);
			}
		}
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Id
		{
			get {
				return gxTv_SdtVideoIndex_sumIns_labelsItem_Id; 
			}
			set {
				gxTv_SdtVideoIndex_sumIns_labelsItem_Id = (decimal)(value);
				SetDirty("Id");
			}
		}

		[SoapElement (ElementName="name")]
		[XmlElement(ElementName="name")]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtVideoIndex_sumIns_labelsItem_Name; 
			}
			set {
				gxTv_SdtVideoIndex_sumIns_labelsItem_Name = (string)(value);
				SetDirty("Name");
			}
		}

		[XmlArray(ElementName = "appearances"), XmlArrayItem(ElementName = "iAppearances", IsNullable = false)]
		[SoapElement(ElementName="appearances")]
		public GXBaseCollection<SdtVideoIndex_sumIns_labelsItem_iAppearances> gxTpr_Appearances
		{
			// The first read creates the collection, typed by the item name
			// "VideoIndex.sumIns.labelsItem.iAppearances", and each read marks Appearances dirty.
			get {
				if ( gxTv_SdtVideoIndex_sumIns_labelsItem_Appearances == null )
				{
					gxTv_SdtVideoIndex_sumIns_labelsItem_Appearances = new GXBaseCollection<SdtVideoIndex_sumIns_labelsItem_iAppearances>( context, "VideoIndex.sumIns.labelsItem.iAppearances", "");
				}
				SetDirty("Appearances");
				return gxTv_SdtVideoIndex_sumIns_labelsItem_Appearances;
			}
			set {
				// Any assignment, null included, lowers the null flag.
				gxTv_SdtVideoIndex_sumIns_labelsItem_Appearances_N = false;
				gxTv_SdtVideoIndex_sumIns_labelsItem_Appearances = value;
				SetDirty("Appearances");
			}
		}

		public void gxTv_SdtVideoIndex_sumIns_labelsItem_Appearances_SetNull()
		{
			gxTv_SdtVideoIndex_sumIns_labelsItem_Appearances_N = true;
			gxTv_SdtVideoIndex_sumIns_labelsItem_Appearances = null;
		}

		/// <summary>
		/// Checks only the reference; the null flag is not consulted.
		/// </summary>
		public bool gxTv_SdtVideoIndex_sumIns_labelsItem_Appearances_IsNull()
		{
			return gxTv_SdtVideoIndex_sumIns_labelsItem_Appearances == null;
		}

		/// <summary>
		/// True only when the list exists and has at least one item; the REST getter relies on this
		/// to skip empty lists.
		/// </summary>
		public bool ShouldSerializegxTpr_Appearances_GxSimpleCollection_Json()
		{
			return gxTv_SdtVideoIndex_sumIns_labelsItem_Appearances != null && gxTv_SdtVideoIndex_sumIns_labelsItem_Appearances.Count > 0;
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		protected override GXTypeInfo TypeInfo
		{
			get{
				return _typeProps;
			}
			set{
				_typeProps = value;
			}
		}

		/// <summary>
		/// Resets the name and raises the appearances null flag; the id is left as it is.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtVideoIndex_sumIns_labelsItem_Name = "";
			 gxTv_SdtVideoIndex_sumIns_labelsItem_Appearances_N = true;
			return  ;
		}



		#region Private fields

		protected decimal gxTv_SdtVideoIndex_sumIns_labelsItem_Id;
		protected string gxTv_SdtVideoIndex_sumIns_labelsItem_Name =   "";
		protected GXBaseCollection<SdtVideoIndex_sumIns_labelsItem_iAppearances> gxTv_SdtVideoIndex_sumIns_labelsItem_Appearances = null;
		protected bool gxTv_SdtVideoIndex_sumIns_labelsItem_Appearances_N;

		#endregion
	}
	#region Rest interface
	/// <summary>
	/// REST view of one label; the wrapper keeps no state besides the wrapped model.
	/// </summary>
	[GxJsonSerialization("wrapped")]
	[DataContract(Name = @"VideoIndex.sumIns.labelsItem", Namespace = "DravaDor")]
	public class SdtVideoIndex_sumIns_labelsItem_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_sumIns_labelsItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtVideoIndex_sumIns_labelsItem_RESTInterface() : base()
		{
		}

		public SdtVideoIndex_sumIns_labelsItem_RESTInterface(SdtVideoIndex_sumIns_labelsItem psdt) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember( Name="id", Order=0)]
		public  string gxTpr_Id
		{
			get { 
				// The decimal id is rendered through StringUtil.Str with 10 and 5 and
				// left-trimmed, so it is written as text with a fractional part rather than as a
				// bare integer.
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Id, 10, 5));
			}
			set { 
				 sdt.gxTpr_Id = NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name="name", Order=1)]
		public  string gxTpr_Name
		{
			get { 
				return sdt.gxTpr_Name;
			}
			set { 
				 sdt.gxTpr_Name = value;
			}
		}

		[DataMember( Name="appearances" , Order=2 , EmitDefaultValue=false)]
		public GxGenericCollection<SdtVideoIndex_sumIns_labelsItem_iAppearances_RESTInterface> gxTpr_Appearances
		{
			// A null return for a missing or empty list, together with EmitDefaultValue=false,
			// removes appearances from the REST output.
			get { 
				if (sdt.ShouldSerializegxTpr_Appearances_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtVideoIndex_sumIns_labelsItem_iAppearances_RESTInterface>(sdt.gxTpr_Appearances);
				return null;
			}
			set { 
				// Loads the incoming items into the model's list, which the model getter creates
				// if it is absent.
				value.LoadCollection(sdt.gxTpr_Appearances);
			}
		}


		#endregion

		public SdtVideoIndex_sumIns_labelsItem sdt
		{
			get { 
				return (SdtVideoIndex_sumIns_labelsItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Ensures a model exists before deserialization writes through the forwarding setters.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtVideoIndex_sumIns_labelsItem() ;
			}
		}
	}
	#endregion
}
