/*
 * Holds one tag's metrics from an iteration's performance results: an id and a name as strings,
 * plus five decimals for precision, recall, their standard deviations and average precision. In
 * the XML/SOAP class each decimal can be reached two ways. A string property carries the XML
 * element name and converts through invariant-culture text. A decimal property is hidden from XML
 * and is the one ToJSON and the REST wrapper use. The REST wrapper turns each decimal into fixed
 * five-decimal text and parses it back with a dot separator, always writing through the wrapped
 * instance's decimal properties. The constructors set only id and name, so the decimals start at
 * zero.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Xml;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training
{
	[XmlRoot(ElementName = "IterationPerformance.perTagPerformanceItem")]
	[XmlType(TypeName = "IterationPerformance.perTagPerformanceItem", Namespace = "DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtIterationPerformance_perTagPerformanceItem : GxUserType
	{
		/// <summary>
		/// This serialization constructor, like initialize, sets only the two strings. Every
		/// decimal keeps its default value of 0.
		/// </summary>
		public SdtIterationPerformance_perTagPerformanceItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtIterationPerformance_perTagPerformanceItem_Id = "";

			gxTv_SdtIterationPerformance_perTagPerformanceItem_Name = "";

		}

		/// <summary>
		/// Stores the context, then initialize empties id and name; the decimals are left as they
		/// are.
		/// </summary>
		public SdtIterationPerformance_perTagPerformanceItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// The table is static and never filled here, so JsonMap returns null for every key.
		/// </summary>
		static Hashtable mapper;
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
		/// includeState is ignored. The seven properties are always added in this fixed order, and
		/// the five metrics are passed as decimals, not as text.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("id", gxTpr_Id, false);
			AddObjectProperty("name", gxTpr_Name, false);
			AddObjectProperty("precision", gxTpr_Precision, false);
			AddObjectProperty("precisionStdDeviation", gxTpr_Precisionstddeviation, false);
			AddObjectProperty("recall", gxTpr_Recall, false);
			AddObjectProperty("recallStdDeviation", gxTpr_Recallstddeviation, false);
			AddObjectProperty("averagePrecision", gxTpr_Averageprecision, false);
		}


		#region Properties

		[XmlElement(ElementName = "id")]
		[SoapElement(ElementName = "id")]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtIterationPerformance_perTagPerformanceItem_Id; 
			}
			set { 
				gxTv_SdtIterationPerformance_perTagPerformanceItem_Id = value;
				SetDirty("Id");
			}
		}

		[XmlElement(ElementName = "name")]
		[SoapElement(ElementName = "name")]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtIterationPerformance_perTagPerformanceItem_Name; 
			}
			set { 
				gxTv_SdtIterationPerformance_perTagPerformanceItem_Name = value;
				SetDirty("Name");
			}
		}

		/// <summary>
		/// This is the XML view of precision. The getter formats with the invariant culture, so
		/// 0.875 becomes "0.875" even on a server whose culture uses a comma separator. The setter
		/// parses through NumberUtil.Val and writes the field directly, so unlike gxTpr_Precision
		/// it never calls SetDirty.
		/// </summary>
		[XmlElement(ElementName = "precision")]
		[SoapElement(ElementName = "precision")]
		public string gxTpr_Precision_double
		{
			get {
				return Convert.ToString( gxTv_SdtIterationPerformance_perTagPerformanceItem_Precision, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtIterationPerformance_perTagPerformanceItem_Precision =  NumberUtil.Val( value);
			}
		}

		/// <summary>
		/// It is hidden from XML and SOAP so that the "precision" element maps only to the string
		/// view above. ToJSON and the REST wrapper work through this decimal.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Precision
		{
			get {
				return gxTv_SdtIterationPerformance_perTagPerformanceItem_Precision; 
			}
			set { 
				gxTv_SdtIterationPerformance_perTagPerformanceItem_Precision = value;
				SetDirty("Precision");
			}
		}

		/// <summary>
		/// This uses the same string-over-decimal pairing as precision, for the precision standard
		/// deviation, and its setter also skips SetDirty.
		/// </summary>
		[XmlElement(ElementName = "precisionStdDeviation")]
		[SoapElement(ElementName = "precisionStdDeviation")]
		public string gxTpr_Precisionstddeviation_double
		{
			get {
				return Convert.ToString( gxTv_SdtIterationPerformance_perTagPerformanceItem_Precisionstddeviation, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtIterationPerformance_perTagPerformanceItem_Precisionstddeviation =  NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Precisionstddeviation
		{
			get {
				return gxTv_SdtIterationPerformance_perTagPerformanceItem_Precisionstddeviation; 
			}
			set { 
				gxTv_SdtIterationPerformance_perTagPerformanceItem_Precisionstddeviation = value;
				SetDirty("Precisionstddeviation");
			}
		}

		/// <summary>
		/// This uses the same pairing for recall: invariant-culture text out, NumberUtil.Val in,
		/// with no dirty marking.
		/// </summary>
		[XmlElement(ElementName = "recall")]
		[SoapElement(ElementName = "recall")]
		public string gxTpr_Recall_double
		{
			get {
				return Convert.ToString( gxTv_SdtIterationPerformance_perTagPerformanceItem_Recall, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtIterationPerformance_perTagPerformanceItem_Recall =  NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Recall
		{
			get {
				return gxTv_SdtIterationPerformance_perTagPerformanceItem_Recall; 
			}
			set { 
				gxTv_SdtIterationPerformance_perTagPerformanceItem_Recall = value;
				SetDirty("Recall");
			}
		}

		/// <summary>
		/// This uses the same pairing for the recall standard deviation.
		/// </summary>
		[XmlElement(ElementName = "recallStdDeviation")]
		[SoapElement(ElementName = "recallStdDeviation")]
		public string gxTpr_Recallstddeviation_double
		{
			get {
				return Convert.ToString( gxTv_SdtIterationPerformance_perTagPerformanceItem_Recallstddeviation, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtIterationPerformance_perTagPerformanceItem_Recallstddeviation =  NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Recallstddeviation
		{
			get {
				return gxTv_SdtIterationPerformance_perTagPerformanceItem_Recallstddeviation; 
			}
			set { 
				gxTv_SdtIterationPerformance_perTagPerformanceItem_Recallstddeviation = value;
				SetDirty("Recallstddeviation");
			}
		}

		/// <summary>
		/// This uses the same pairing for average precision, the last metric ToJSON writes.
		/// </summary>
		[XmlElement(ElementName = "averagePrecision")]
		[SoapElement(ElementName = "averagePrecision")]
		public string gxTpr_Averageprecision_double
		{
			get {
				return Convert.ToString( gxTv_SdtIterationPerformance_perTagPerformanceItem_Averageprecision, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtIterationPerformance_perTagPerformanceItem_Averageprecision =  NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Averageprecision
		{
			get {
				return gxTv_SdtIterationPerformance_perTagPerformanceItem_Averageprecision; 
			}
			set { 
				gxTv_SdtIterationPerformance_perTagPerformanceItem_Averageprecision = value;
				SetDirty("Averageprecision");
			}
		}
		#endregion

		public override bool ShouldSerializeSdtJson()
		{
			return true;;
		}

		#region Initialization

		public void initialize()
		{
			gxTv_SdtIterationPerformance_perTagPerformanceItem_Id = "";
			gxTv_SdtIterationPerformance_perTagPerformanceItem_Name = "";
			return  ;
		}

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

		#region Declaration

		protected string gxTv_SdtIterationPerformance_perTagPerformanceItem_Id;



		protected string gxTv_SdtIterationPerformance_perTagPerformanceItem_Name;



		/// <summary>
		/// This field is static, so the type info is shared by all instances of this class.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;



		/// <summary>
		/// These decimals have no initializer, and initialize does not touch them, so they stay 0
		/// until a setter assigns them.
		/// </summary>
		protected decimal gxTv_SdtIterationPerformance_perTagPerformanceItem_Precision;
		protected decimal gxTv_SdtIterationPerformance_perTagPerformanceItem_Precisionstddeviation;



		protected decimal gxTv_SdtIterationPerformance_perTagPerformanceItem_Recall;
		protected decimal gxTv_SdtIterationPerformance_perTagPerformanceItem_Recallstddeviation;



		protected decimal gxTv_SdtIterationPerformance_perTagPerformanceItem_Averageprecision;






		#endregion
	}
	#region Rest interface

	/// <summary>
	/// The JSON style here is "wrapped", where the other wrappers shown use "default".
	/// </summary>
	[GxJsonSerialization("wrapped")]
	[DataContract(Name = @"IterationPerformance.perTagPerformanceItem", Namespace = "DravaDor")]
	public class SdtIterationPerformance_perTagPerformanceItem_RESTInterface : GxGenericCollectionItem<SdtIterationPerformance_perTagPerformanceItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtIterationPerformance_perTagPerformanceItem_RESTInterface() : base()
		{	
		}

		public SdtIterationPerformance_perTagPerformanceItem_RESTInterface(SdtIterationPerformance_perTagPerformanceItem psdt) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name = "id", Order = 0)]

		public  string gxTpr_Id
		{
			get { 
				return sdt.gxTpr_Id;

			}
			set { 
				sdt.gxTpr_Id = value;
			}
		}

		[DataMember(Name = "name", Order = 1)]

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
		/// The getter renders the decimal with length 10 and 5 decimals, and LTrim strips the
		/// leading padding, so 0.875 reads as "0.87500". The setter parses with "." as the decimal
		/// separator and goes through the decimal property, so SetDirty runs, unlike the XML string
		/// setter.
		/// </summary>
		[DataMember(Name = "precision", Order = 2)]

		public  string gxTpr_Precision
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Precision, 10, 5));

			}
			set { 
				 sdt.gxTpr_Precision = NumberUtil.Val( value, ".");
			}
		}

		/// <summary>
		/// This uses the same width-10, five-decimal text and dot-separated parsing as precision.
		/// </summary>
		[DataMember(Name = "precisionStdDeviation", Order = 3)]

		public  string gxTpr_Precisionstddeviation
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Precisionstddeviation, 10, 5));

			}
			set { 
				 sdt.gxTpr_Precisionstddeviation = NumberUtil.Val( value, ".");
			}
		}

		/// <summary>
		/// Recall follows the same format: for example, 1 becomes "1.00000".
		/// </summary>
		[DataMember(Name = "recall", Order = 4)]

		public  string gxTpr_Recall
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Recall, 10, 5));

			}
			set { 
				 sdt.gxTpr_Recall = NumberUtil.Val( value, ".");
			}
		}

		/// <summary>
		/// This uses the same formatting and parsing for the recall standard deviation.
		/// </summary>
		[DataMember(Name = "recallStdDeviation", Order = 5)]

		public  string gxTpr_Recallstddeviation
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Recallstddeviation, 10, 5));

			}
			set { 
				 sdt.gxTpr_Recallstddeviation = NumberUtil.Val( value, ".");
			}
		}

		/// <summary>
		/// This uses the same formatting and parsing for average precision, the last member at
		/// Order 6.
		/// </summary>
		[DataMember(Name = "averagePrecision", Order = 6)]

		public  string gxTpr_Averageprecision
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Averageprecision, 10, 5));

			}
			set { 
				 sdt.gxTpr_Averageprecision = NumberUtil.Val( value, ".");
			}
		}

		#endregion

		/// <summary>
		/// This is a typed view of the base class's Sdt, and the cast expects the stored item to be
		/// this SDT type.
		/// </summary>
		public SdtIterationPerformance_perTagPerformanceItem sdt
		{
			get { 
				return (SdtIterationPerformance_perTagPerformanceItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// If no instance is set before deserialization fills members, this creates one with the
		/// parameterless constructor, so the setters above have a target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtIterationPerformance_perTagPerformanceItem() ;
			}
		}
	}
	#endregion
}
