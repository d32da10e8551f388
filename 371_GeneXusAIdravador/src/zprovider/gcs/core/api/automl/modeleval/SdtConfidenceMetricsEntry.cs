/*
 * Holds one entry of evaluation metrics: ten decimal scores and four counts that are kept as
 * strings. The decimals reach XML and SOAP through string properties that format and parse them
 * independently of culture. Typed decimal properties, hidden from XML, record each change with
 * SetDirty. ToJSON writes all fourteen values under camel-case names, and JsonMap translates two
 * of those names back to property names. The REST wrapper class exposes the same fields through a
 * data contract, rewriting decimals as fixed five-decimal strings and passing the counts through
 * unchanged.
 */
using System;
using System.Collections;
using System.Globalization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Programs;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.modeleval
{
	[XmlType(TypeName = "ConfMetEntry", Namespace = "DravaDor")]
	[XmlRoot(ElementName = "ConfMetEntry")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtConfidenceMetricsEntry : GxUserType
	{
		/// <summary>
		/// Used by serializers; it leaves the decimals at zero and sets the four counts to empty
		/// strings, the same state initialize gives the context constructor, so the counts are
		/// never null right after construction.
		/// </summary>
		public SdtConfidenceMetricsEntry()
		{
			/* Constructor for serialization */
			gxTv_SdtConfidenceMetricsEntry_Truepositivecount = "";
			gxTv_SdtConfidenceMetricsEntry_Falsepositivecount = "";
			gxTv_SdtConfidenceMetricsEntry_Falsenegativecount = "";
			gxTv_SdtConfidenceMetricsEntry_Truenegativecount = "";
		}

		/// <summary>
		/// Keeps the context for the base type, then resets the counts through initialize.
		/// </summary>
		public SdtConfidenceMetricsEntry(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Static, so it is built on the first JsonMap call and then shared by every instance.
		/// </summary>
		static Hashtable mapper;
		/// <summary>
		/// Only confidenceThreshold and positionThreshold have entries, so any other name, such as
		/// recall, makes the Hashtable indexer return null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["confidenceThreshold"] = "Confthres";
				mapper["positionThreshold"] = "Positionthres";
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Delegates with includeState set to true; the overload below never reads that flag.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true);
		}

		/// <summary>
		/// Adds every field unconditionally and in declaration order, so zero decimals and empty
		/// count strings still appear in the output.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("confidenceThreshold", gxTpr_Confthres, false);
			AddObjectProperty("positionThreshold", gxTpr_Positionthres, false);
			AddObjectProperty("recall", gxTpr_Recall, false);
			AddObjectProperty("precision", gxTpr_Precision, false);
			AddObjectProperty("falsePositiveRate", gxTpr_Falsepositiverate, false);
			AddObjectProperty("f1Score", gxTpr_F1score, false);
			AddObjectProperty("recallAt1", gxTpr_Recallat1, false);
			AddObjectProperty("precisionAt1", gxTpr_Precisionat1, false);
			AddObjectProperty("falsePositiveRateAt1", gxTpr_Falsepositiverateat1, false);
			AddObjectProperty("f1ScoreAt1", gxTpr_F1scoreat1, false);
			AddObjectProperty("truePositiveCount", gxTpr_Truepositivecount, false);
			AddObjectProperty("falsePositiveCount", gxTpr_Falsepositivecount, false);
			AddObjectProperty("falseNegativeCount", gxTpr_Falsenegativecount, false);
			AddObjectProperty("trueNegativeCount", gxTpr_Truenegativecount, false);
		}

		/// <summary>
		/// XML and SOAP form of Confthres: the invariant culture keeps the dot as decimal separator
		/// on any server locale, so 0.25m is written as 0.25. The setter parses with NumberUtil.Val
		/// and, unlike the decimal property, does not call SetDirty.
		/// </summary>
		[SoapElement(ElementName = "confThres")]
		[XmlElement(ElementName = "confThres")]
		public string gxTpr_Confthres_double
		{
			get {
				return Convert.ToString(gxTv_SdtConfidenceMetricsEntry_Confthres, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtConfidenceMetricsEntry_Confthres = NumberUtil.Val(value);
			}
		}

		/// <summary>
		/// Hidden from XML so the element is written only once, through the string property above;
		/// each assignment here is flagged with SetDirty under the name Confthres.
		/// </summary>
		[SoapIgnore]
    [XmlIgnore]
		public decimal gxTpr_Confthres
		{ 
			get { 
				return gxTv_SdtConfidenceMetricsEntry_Confthres; 
			}
			set { 
				gxTv_SdtConfidenceMetricsEntry_Confthres = value;
				SetDirty("Confthres");
			}
		}
		/// <summary>
		/// Same string conversion pattern as confThres; every remaining decimal metric repeats it
		/// with its own element name.
		/// </summary>
		[SoapElement(ElementName = "positionThres")]
		[XmlElement(ElementName = "positionThres")]
		public string gxTpr_Positionthres_double
		{
			get {
        return Convert.ToString(gxTv_SdtConfidenceMetricsEntry_Positionthres, CultureInfo.InvariantCulture);
			}
			set {
        gxTv_SdtConfidenceMetricsEntry_Positionthres = NumberUtil.Val(value);
			}
		}

		[SoapIgnore]
    [XmlIgnore]
		public decimal gxTpr_Positionthres
		{ 
			get { 
				return gxTv_SdtConfidenceMetricsEntry_Positionthres; 
			}
			set { 
				gxTv_SdtConfidenceMetricsEntry_Positionthres = value;
				SetDirty("Positionthres");
			}
		}
		[SoapElement(ElementName = "recall")]
		[XmlElement(ElementName = "recall")]
		public string gxTpr_Recall_double
		{
			get {
        return Convert.ToString(gxTv_SdtConfidenceMetricsEntry_Recall, CultureInfo.InvariantCulture);
			}
			set {
        gxTv_SdtConfidenceMetricsEntry_Recall = NumberUtil.Val(value);
			}
		}

		[SoapIgnore]
    [XmlIgnore]
		public decimal gxTpr_Recall
		{ 
			get { 
				return gxTv_SdtConfidenceMetricsEntry_Recall; 
			}
			set { 
				gxTv_SdtConfidenceMetricsEntry_Recall = value;
				SetDirty("Recall");
			}
		}
		[SoapElement(ElementName = "precision")]
		[XmlElement(ElementName = "precision")]
		public string gxTpr_Precision_double
		{
			get {
        return Convert.ToString(gxTv_SdtConfidenceMetricsEntry_Precision, CultureInfo.InvariantCulture);
			}
			set {
        gxTv_SdtConfidenceMetricsEntry_Precision = NumberUtil.Val(value);
			}
		}

		[SoapIgnore]
    [XmlIgnore]
		public decimal gxTpr_Precision
		{ 
			get { 
				return gxTv_SdtConfidenceMetricsEntry_Precision; 
			}
			set { 
				gxTv_SdtConfidenceMetricsEntry_Precision = value;
				SetDirty("Precision");
			}
		}
		[SoapElement(ElementName = "falsePositiveRate")]
		[XmlElement(ElementName = "falsePositiveRate")]
		public string gxTpr_Falsepositiverate_double
		{
			get {
        return Convert.ToString(gxTv_SdtConfidenceMetricsEntry_Falsepositiverate, CultureInfo.InvariantCulture);
			}
			set {
        gxTv_SdtConfidenceMetricsEntry_Falsepositiverate = NumberUtil.Val(value);
			}
		}

		[SoapIgnore]
    [XmlIgnore]
		public decimal gxTpr_Falsepositiverate
		{ 
			get { 
				return gxTv_SdtConfidenceMetricsEntry_Falsepositiverate; 
			}
			set { 
				gxTv_SdtConfidenceMetricsEntry_Falsepositiverate = value;
				SetDirty("Falsepositiverate");
			}
		}
		[SoapElement(ElementName = "f1Score")]
		[XmlElement(ElementName = "f1Score")]
		public string gxTpr_F1score_double
		{
			get {
        return Convert.ToString(gxTv_SdtConfidenceMetricsEntry_F1score, CultureInfo.InvariantCulture);
			}
			set {
        gxTv_SdtConfidenceMetricsEntry_F1score = NumberUtil.Val(value);
			}
		}

		[SoapIgnore]
    [XmlIgnore]
		public decimal gxTpr_F1score
		{ 
			get { 
				return gxTv_SdtConfidenceMetricsEntry_F1score; 
			}
			set { 
				gxTv_SdtConfidenceMetricsEntry_F1score = value;
				SetDirty("F1score");
			}
		}
		/// <summary>
		/// The At1 metrics use the same pairing of a string property with a decimal property; only
		/// the element names and dirty names change.
		/// </summary>
		[SoapElement(ElementName = "recallAt1")]
		[XmlElement(ElementName = "recallAt1")]
		public string gxTpr_Recallat1_double
		{
			get {
				return Convert.ToString(gxTv_SdtConfidenceMetricsEntry_Recallat1, CultureInfo.InvariantCulture);
			}
			set {
        gxTv_SdtConfidenceMetricsEntry_Recallat1 = NumberUtil.Val(value);
			}
		}

		[SoapIgnore]
    [XmlIgnore]
		public decimal gxTpr_Recallat1
		{ 
			get { 
				return gxTv_SdtConfidenceMetricsEntry_Recallat1; 
			}
			set { 
				gxTv_SdtConfidenceMetricsEntry_Recallat1 = value;
				SetDirty("Recallat1");
			}
		}
		[SoapElement(ElementName = "precisionAt1")]
		[XmlElement(ElementName = "precisionAt1")]
		public string gxTpr_Precisionat1_double
		{
			get {
				return Convert.ToString(gxTv_SdtConfidenceMetricsEntry_Precisionat1, CultureInfo.InvariantCulture);
			}
			set {
        gxTv_SdtConfidenceMetricsEntry_Precisionat1 = NumberUtil.Val(value);
			}
		}

		[SoapIgnore]
    [XmlIgnore]
		public decimal gxTpr_Precisionat1
		{ 
			get { 
				return gxTv_SdtConfidenceMetricsEntry_Precisionat1; 
			}
			set { 
				gxTv_SdtConfidenceMetricsEntry_Precisionat1 = value;
				SetDirty("Precisionat1");
			}
		}
		[SoapElement(ElementName = "falsePositiveRateAt1")]
		[XmlElement(ElementName = "falsePositiveRateAt1")]
		public string gxTpr_Falsepositiverateat1_double
		{
			get {
				return Convert.ToString(gxTv_SdtConfidenceMetricsEntry_Falsepositiverateat1, CultureInfo.InvariantCulture);
			}
			set {
        gxTv_SdtConfidenceMetricsEntry_Falsepositiverateat1 = NumberUtil.Val(value);
			}
		}

		[SoapIgnore]
    [XmlIgnore]
		public decimal gxTpr_Falsepositiverateat1
		{ 
			get { 
				return gxTv_SdtConfidenceMetricsEntry_Falsepositiverateat1; 
			}
			set { 
				gxTv_SdtConfidenceMetricsEntry_Falsepositiverateat1 = value;
				SetDirty("Falsepositiverateat1");
			}
		}
		[SoapElement(ElementName = "f1ScoreAt1")]
		[XmlElement(ElementName = "f1ScoreAt1")]
		public string gxTpr_F1scoreat1_double
		{
			get {
				return Convert.ToString(gxTv_SdtConfidenceMetricsEntry_F1scoreat1, CultureInfo.InvariantCulture);
			}
			set {
        gxTv_SdtConfidenceMetricsEntry_F1scoreat1 = NumberUtil.Val(value);
			}
		}

		[SoapIgnore]
    [XmlIgnore]
		public decimal gxTpr_F1scoreat1
		{ 
			get { 
				return gxTv_SdtConfidenceMetricsEntry_F1scoreat1; 
			}
			set { 
				gxTv_SdtConfidenceMetricsEntry_F1scoreat1 = value;
				SetDirty("F1scoreat1");
			}
		}
		/// <summary>
		/// The counts are stored and serialized as text with no numeric conversion, so whatever
		/// string is assigned is written back verbatim.
		/// </summary>
		[SoapElement(ElementName = "truePositiveCount")]
		[XmlElement(ElementName = "truePositiveCount")]
		public string gxTpr_Truepositivecount
		{ 
			get { 
				return gxTv_SdtConfidenceMetricsEntry_Truepositivecount; 
			}
			set { 
				gxTv_SdtConfidenceMetricsEntry_Truepositivecount = value;
				SetDirty("Truepositivecount");
			}
		}
		[SoapElement(ElementName = "falsePositiveCount")]
		[XmlElement(ElementName = "falsePositiveCount")]
		public string gxTpr_Falsepositivecount
		{ 
			get { 
				return gxTv_SdtConfidenceMetricsEntry_Falsepositivecount; 
			}
			set { 
				gxTv_SdtConfidenceMetricsEntry_Falsepositivecount = value;
				SetDirty("Falsepositivecount");
			}
		}
		[SoapElement(ElementName = "falseNegativeCount")]
		[XmlElement(ElementName = "falseNegativeCount")]
		public string gxTpr_Falsenegativecount
		{ 
			get { 
				return gxTv_SdtConfidenceMetricsEntry_Falsenegativecount; 
			}
			set { 
				gxTv_SdtConfidenceMetricsEntry_Falsenegativecount = value;
				SetDirty("Falsenegativecount");
			}
		}
		[SoapElement(ElementName = "trueNegativeCount")]
		[XmlElement(ElementName = "trueNegativeCount")]
		public string gxTpr_Truenegativecount
		{ 
			get { 
				return gxTv_SdtConfidenceMetricsEntry_Truenegativecount; 
			}
			set { 
				gxTv_SdtConfidenceMetricsEntry_Truenegativecount = value;
				SetDirty("Truenegativecount");
			}
		}
		/// <summary>
		/// Returns true unconditionally, so an entry is serialized even when every metric is zero
		/// and every count is empty.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Static type members metadata
		/// <summary>
		/// Static, so the metadata assigned through TypeInfo is shared by all instances rather than
		/// held per object.
		/// </summary>
		[XmlIgnore]
    [SoapIgnore]
		private static GXTypeInfo _typeProps;

		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}
		#endregion Static type members metadata

		/// <summary>
		/// Resets only the four string counts; the decimal fields keep their current values.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtConfidenceMetricsEntry_Truepositivecount = "";
			gxTv_SdtConfidenceMetricsEntry_Falsepositivecount = "";
			gxTv_SdtConfidenceMetricsEntry_Falsenegativecount = "";
			gxTv_SdtConfidenceMetricsEntry_Truenegativecount = "";
		}
		/// <summary>
		/// Backing fields: the decimals default to zero, and the properties above are the only
		/// members that change them after construction.
		/// </summary>
		protected decimal gxTv_SdtConfidenceMetricsEntry_Confthres;
		protected decimal gxTv_SdtConfidenceMetricsEntry_Positionthres;
		protected decimal gxTv_SdtConfidenceMetricsEntry_Recall;
		protected decimal gxTv_SdtConfidenceMetricsEntry_Precision;
		protected decimal gxTv_SdtConfidenceMetricsEntry_Falsepositiverate;
		protected decimal gxTv_SdtConfidenceMetricsEntry_F1score;
		protected decimal gxTv_SdtConfidenceMetricsEntry_Recallat1;
		protected decimal gxTv_SdtConfidenceMetricsEntry_Precisionat1;
		protected decimal gxTv_SdtConfidenceMetricsEntry_Falsepositiverateat1;
		protected decimal gxTv_SdtConfidenceMetricsEntry_F1scoreat1;
		protected string gxTv_SdtConfidenceMetricsEntry_Truepositivecount;
		protected string gxTv_SdtConfidenceMetricsEntry_Falsepositivecount;
		protected string gxTv_SdtConfidenceMetricsEntry_Falsenegativecount;
		protected string gxTv_SdtConfidenceMetricsEntry_Truenegativecount;
	}

	#region Rest interface
	/// <summary>
	/// Data contract wrapper whose members read and write through the entry returned by sdt, so a
	/// change made through REST lands in that entry.
	/// </summary>
	[GxJsonSerialization("default")]
	[DataContract(Name = @"ConfMetEntry", Namespace = "DravaDor")]
	public class SdtConfidenceMetricsEntry_RESTInterface : GxGenericCollectionItem<SdtConfidenceMetricsEntry>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtConfidenceMetricsEntry_RESTInterface(): base()
		{	
		}

		/// <summary>
		/// Wraps the given entry, which the sdt property then exposes to the members below.
		/// </summary>
		public SdtConfidenceMetricsEntry_RESTInterface(SdtConfidenceMetricsEntry psdt) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// The getter formats with StringUtil.Str to five decimals in a width of ten, and LTrim
		/// removes the left padding, so 0.5 comes out as 0.50000. The setter parses with a dot as
		/// separator and goes through the typed property, so the change is marked dirty.
		/// </summary>
		[DataMember(Name = @"confidenceThreshold", Order = 0)]
		public string gxTpr_Confthres
		{
			get { 
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Confthres, 10, 5));				
			}
			set { 
				 sdt.gxTpr_Confthres = NumberUtil.Val( value, ".");
			}
		}

		/// <summary>
		/// Each remaining decimal member repeats this format-and-parse pair, with its own data
		/// member order.
		/// </summary>
		[DataMember(Name = @"positionThreshold", Order = 1)]
		public string gxTpr_Positionthres
		{
			get { 
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Positionthres, 10, 5));				
			}
			set { 
				 sdt.gxTpr_Positionthres = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name = @"recall", Order = 2)]
		public string gxTpr_Recall
		{
			get { 
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Recall, 10, 5));				
			}
			set { 
				 sdt.gxTpr_Recall = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name = @"precision", Order = 3)]
		public string gxTpr_Precision
		{
			get { 
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Precision, 10, 5));				
			}
			set { 
				 sdt.gxTpr_Precision = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name = @"falsePositiveRate", Order = 4)]
		public string gxTpr_Falsepositiverate
		{
			get { 
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Falsepositiverate, 10, 5));				
			}
			set { 
				 sdt.gxTpr_Falsepositiverate = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name = @"f1Score", Order = 5)]
		public string gxTpr_F1score
		{
			get { 
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_F1score, 10, 5));				
			}
			set { 
				 sdt.gxTpr_F1score = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name = @"recallAt1", Order = 6)]
		public string gxTpr_Recallat1
		{
			get { 
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Recallat1, 10, 5));				
			}
			set { 
				 sdt.gxTpr_Recallat1 = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name = @"precisionAt1", Order = 7)]
		public string gxTpr_Precisionat1
		{
			get { 
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Precisionat1, 10, 5));				
			}
			set { 
				 sdt.gxTpr_Precisionat1 = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name = @"falsePositiveRateAt1", Order = 8)]
		public string gxTpr_Falsepositiverateat1
		{
			get { 
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Falsepositiverateat1, 10, 5));				
			}
			set { 
				 sdt.gxTpr_Falsepositiverateat1 = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name = @"f1ScoreAt1", Order = 9)]
		public string gxTpr_F1scoreat1
		{
			get { 
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_F1scoreat1, 10, 5));				
			}
			set { 
				 sdt.gxTpr_F1scoreat1 = NumberUtil.Val( value, ".");
			}
		}

		/// <summary>
		/// Counts pass straight through as strings in both directions.
		/// </summary>
		[DataMember(Name = @"truePositiveCount", Order = 10)]
		public string gxTpr_Truepositivecount
		{
			get { 
				return sdt.gxTpr_Truepositivecount;
			}
			set { 
				sdt.gxTpr_Truepositivecount = value;
			}
		}

		[DataMember(Name = @"falsePositiveCount", Order = 11)]
		public string gxTpr_Falsepositivecount
		{
			get { 
				return sdt.gxTpr_Falsepositivecount;
			}
			set { 
				sdt.gxTpr_Falsepositivecount = value;
			}
		}

		[DataMember(Name = @"falseNegativeCount", Order = 12)]
		public string gxTpr_Falsenegativecount
		{
			get { 
				return sdt.gxTpr_Falsenegativecount;
			}
			set { 
				sdt.gxTpr_Falsenegativecount = value;
			}
		}

		[DataMember(Name = @"trueNegativeCount", Order = 13)]
		public string gxTpr_Truenegativecount
		{
			get { 
				return sdt.gxTpr_Truenegativecount;
			}
			set { 
				sdt.gxTpr_Truenegativecount = value;
			}
		}
		#endregion

		/// <summary>
		/// Typed view of the base Sdt; the cast requires the wrapped object to be a
		/// SdtConfidenceMetricsEntry.
		/// </summary>
		public SdtConfidenceMetricsEntry sdt
		{
			get { 
				return (SdtConfidenceMetricsEntry)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The data contract serializer does not run constructors, so this hook creates an empty
		/// entry before members are filled; without it the setters above would dereference a null
		/// sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtConfidenceMetricsEntry() ;
			}
		}
	}
	#endregion
}
