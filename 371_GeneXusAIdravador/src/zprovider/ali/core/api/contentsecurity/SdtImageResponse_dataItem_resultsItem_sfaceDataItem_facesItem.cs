/*
 * Holds one matched-face entry (detail, id, name and a decimal rate) for the faces list of the
 * enclosing face-data node. It offers the same three routes as that node: XML/SOAP through
 * attribute-named properties, GeneXus JSON through ToJSON, and a REST data contract through the
 * RESTInterface wrapper. Strings default to empty in both constructors. The rate travels as
 * invariant-culture text in XML and as a trimmed fixed-format string in REST.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;

namespace GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity
{
	[XmlRoot(ElementName = "ImageResponse.dataItem.resultsItem.sfaceDataItem.facesItem")]
	[XmlType(TypeName = "ImageResponse.dataItem.resultsItem.sfaceDataItem.facesItem", Namespace = "DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtImageResponse_dataItem_resultsItem_sfaceDataItem_facesItem : GxUserType
	{
		/// <summary>
		/// Created empty on the first JsonMap call and never filled here, so JsonMap returns null
		/// for any key.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Static, so TypeInfo is shared by all instances of this class.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
		protected string gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_facesItem_Detail;
		protected string gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_facesItem_Id;
		protected string gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_facesItem_Name;
		/// <summary>
		/// The only numeric member; it defaults to 0 and has both a string and a decimal accessor
		/// below.
		/// </summary>
		protected decimal gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_facesItem_Rate;

		public SdtImageResponse_dataItem_resultsItem_sfaceDataItem_facesItem()
			: base()
		{
			gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_facesItem_Detail = "";
			gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_facesItem_Id = "";
			gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_facesItem_Name = "";

		}

		/// <summary>
		/// Keeps the context for the base type and runs initialize, which sets the same empty
		/// strings as the parameterless constructor.
		/// </summary>
		public SdtImageResponse_dataItem_resultsItem_sfaceDataItem_facesItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}


		public override string JsonMap(string value)
		{
			if (mapper == null)
				mapper = new Hashtable();
			return (string)mapper[value]; ;
		}

		 public override void ToJSON()
		 {
			  ToJSON(true) ;
		 }
		/// <summary>
		/// includeState is not read; all four values are written every time, empty strings
		/// included, under their lowercase JSON names.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("detail", gxTpr_Detail, false);
			AddObjectProperty("id", gxTpr_Id, false);
			AddObjectProperty("name", gxTpr_Name, false);
			AddObjectProperty("rate", gxTpr_Rate, false);
			return;
		}




		[SoapElement(ElementName="detail" )]
		[XmlElement(ElementName="detail"  )]
		public string gxTpr_Detail
		{
			get {
				return gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_facesItem_Detail; 
			}
			set {
				gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_facesItem_Detail = value;
				SetDirty("Detail");
			}
		}




		[SoapElement(ElementName="id" )]
		[XmlElement(ElementName="id"  )]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_facesItem_Id; 
			}
			set {
				gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_facesItem_Id = value;
				SetDirty("Id");
			}
		}




		[SoapElement(ElementName="name" )]
		[XmlElement(ElementName="name"  )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_facesItem_Name; 
			}
			set {
				gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_facesItem_Name = value;
				SetDirty("Name");
			}
		}




		/// <summary>
		/// XML/SOAP text form of Rate. Output uses the invariant culture, so 0.95 is "0.95" under
		/// any locale. The setter parses with NumberUtil.Val and skips SetDirty, which only the
		/// decimal setter calls.
		/// </summary>
		[SoapElement(ElementName="rate" )]
		[XmlElement(ElementName="rate"  )]
		public string gxTpr_Rate_double
		{
			get {
				return Convert.ToString( gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_facesItem_Rate, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_facesItem_Rate = NumberUtil.Val( value);
			}

		}

		/// <summary>
		/// Hidden from XML so Rate is serialized only once, through the string form above.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Rate
		{
			get {
				return gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_facesItem_Rate; 
			}
			set {
				gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_facesItem_Rate = value;
				SetDirty("Rate");
			}
		}




		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps ;
			}
			set
			{
				_typeProps = value;
			}
		}

		/// <summary>
		/// Resets only the three strings and leaves Rate as it is.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_facesItem_Detail = "";
			gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_facesItem_Id = "";
			gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_facesItem_Name = "";
			return  ;
		}
	}
	/// <summary>
	/// REST wrapper whose members all pass through sdt; its DataContract name matches the XmlType
	/// name of the wrapped class.
	/// </summary>
	[DataContract(Name = @"ImageResponse.dataItem.resultsItem.sfaceDataItem.facesItem", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtImageResponse_dataItem_resultsItem_sfaceDataItem_facesItem_RESTInterface : GxGenericCollectionItem<SdtImageResponse_dataItem_resultsItem_sfaceDataItem_facesItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtImageResponse_dataItem_resultsItem_sfaceDataItem_facesItem_RESTInterface( ) : base()
		{	
		}

		public SdtImageResponse_dataItem_resultsItem_sfaceDataItem_facesItem_RESTInterface( SdtImageResponse_dataItem_resultsItem_sfaceDataItem_facesItem psdt ) : base(psdt)
		{	
		}

		#region Wrapper

		[DataMember(Name="detail", Order=0)]
		public  string gxTpr_Detail
		{
			get { 
				return sdt.gxTpr_Detail;
			}
			set { 
				 sdt.gxTpr_Detail = value;
			}
		}

		[DataMember(Name="id", Order=1)]
		public  string gxTpr_Id
		{
			get { 
				return sdt.gxTpr_Id;
			}
			set { 
				 sdt.gxTpr_Id = value;
			}
		}

		[DataMember(Name="name", Order=2)]
		public  string gxTpr_Name
		{
			get { 
				return sdt.gxTpr_Name;
			}
			set { 
				 sdt.gxTpr_Name = value;
			}
		}

		/// <summary>
		/// The outgoing rate is formatted by StringUtil.Str with 10 and 5 as size arguments and
		/// then left-trimmed. Incoming text is parsed with "." as the decimal separator and stored
		/// through gxTpr_Rate, which marks Rate dirty.
		/// </summary>
		[DataMember(Name="rate", Order=3)]
		public  string gxTpr_Rate
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Rate, 10, 5));
			}
			set { 
				 sdt.gxTpr_Rate = (decimal)(NumberUtil.Val( value, "."));
			}
		}


		#region  Expose the internal instance

		/// <summary>
		/// Typed view of the inherited Sdt slot; the cast assumes the slot holds this class.
		/// </summary>
		public SdtImageResponse_dataItem_resultsItem_sfaceDataItem_facesItem sdt
		{
			get { 
				return (SdtImageResponse_dataItem_resultsItem_sfaceDataItem_facesItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization skips constructors, so this creates the wrapped instance
		/// before any member setter runs.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtImageResponse_dataItem_resultsItem_sfaceDataItem_facesItem() ;
			}
		}
		#endregion
		#endregion
	}
}
