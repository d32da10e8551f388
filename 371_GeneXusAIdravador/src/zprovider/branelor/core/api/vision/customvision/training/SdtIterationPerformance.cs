/*
 * Holds the performance figures of one iteration: precision, recall, their standard deviations,
 * average precision, a per-tag collection and an optional error object. Three serializers share
 * these values. GeneXus JSON goes through ToJSON, XML and SOAP go through the attributed
 * properties, with numbers written as invariant-culture strings, and the DataContract REST wrapper
 * below reads and writes the same instance through its sdt property. The two nested members are
 * created lazily by their getters, so serializing code checks the backing fields or the
 * ShouldSerialize methods first to avoid creating empty ones.
 */
using System;
using System.Collections;
using System.Globalization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Web.SessionState;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training {
	/// <summary>
	/// XML root and type are both named IterationPerformance in the DravaDor namespace; the REST
	/// wrapper's DataContract uses the same name and namespace.
	/// </summary>
	[XmlRoot(ElementName="IterationPerformance")]
	[XmlType(TypeName="IterationPerformance" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtIterationPerformance : GxUserType
	{
		/// <summary>
		/// Leaves context unset and does not run initialize, so both _N flags keep their default of
		/// false.
		/// </summary>
		public SdtIterationPerformance()
		{
		}

		/// <summary>
		/// The context is stored before initialize runs, and lazily created nested objects receive
		/// this same context.
		/// </summary>
		public SdtIterationPerformance(IGxContext context)
		{
			this.context = context;
			initialize();
		}
		#region Json
		/// <summary>
		/// Shared by every instance; nothing in this class adds entries to it.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Because the map stays empty, the Hashtable indexer returns null for any key, so no JSON
		/// name is remapped here.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Delegates to the overload with includeState set to true.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Scalar figures are always emitted, so a zero precision still appears as 0. The nested
		/// members are added only when their backing field is set, and the field is read directly
		/// because the property getters would create an empty object.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (gxTv_SdtIterationPerformance_Pertagperformance != null)
			{
				AddObjectProperty("perTagPerformance", gxTv_SdtIterationPerformance_Pertagperformance, false);
			}
			AddObjectProperty("precision", gxTpr_Precision, false);


			AddObjectProperty("precisionStdDeviation", gxTpr_Precisionstddeviation, false);


			AddObjectProperty("recall", gxTpr_Recall, false);


			AddObjectProperty("recallStdDeviation", gxTpr_Recallstddeviation, false);


			AddObjectProperty("averagePrecision", gxTpr_Averageprecision, false);


			if (gxTv_SdtIterationPerformance_Error != null)
			{
				AddObjectProperty("error", gxTv_SdtIterationPerformance_Error, false);
			}
			return;
		}
		#endregion

		#region Properties

		/// <summary>
		/// Serialized as a perTagPerformance XML array whose elements are named
		/// perTagPerformanceItem.
		/// </summary>
		[XmlArray(ElementName="perTagPerformance"), XmlArrayItemAttribute(ElementName="perTagPerformanceItem" , IsNullable=false )]
		[SoapElement(ElementName="perTagPerformance")]
		public GXBaseCollection<SdtIterationPerformance_perTagPerformanceItem> gxTpr_Pertagperformance
		{
			get { 
				// On first read an empty collection is created with the context and item type
				// name. SetDirty then runs on every read, not just on writes.
				if ( gxTv_SdtIterationPerformance_Pertagperformance == null )
				{
					gxTv_SdtIterationPerformance_Pertagperformance = new GXBaseCollection<SdtIterationPerformance_perTagPerformanceItem>( context, "IterationPerformance.perTagPerformanceItem", "");
				}
				SetDirty("Pertagperformance");
				return gxTv_SdtIterationPerformance_Pertagperformance; 
			}
			set {
				// Assigning, even null, clears the null flag; IsNull checks only the field.
				gxTv_SdtIterationPerformance_Pertagperformance_N = false;
				gxTv_SdtIterationPerformance_Pertagperformance = value;
				SetDirty("Pertagperformance");
			}
		}

		/// <summary>
		/// Sets both the flag and the field, so the next getter call builds a fresh empty
		/// collection.
		/// </summary>
		public void gxTv_SdtIterationPerformance_Pertagperformance_SetNull()
		{
			gxTv_SdtIterationPerformance_Pertagperformance_N = true;
			gxTv_SdtIterationPerformance_Pertagperformance = null;
		}

		/// <summary>
		/// Reports whether the field is null and ignores the _N flag.
		/// </summary>
		public bool gxTv_SdtIterationPerformance_Pertagperformance_IsNull()
		{
			return gxTv_SdtIterationPerformance_Pertagperformance == null;
		}
		/// <summary>
		/// Used by the REST wrapper: both a null collection and an empty one count as nothing to
		/// send.
		/// </summary>
		public bool ShouldSerializegxTpr_Pertagperformance_GxSimpleCollection_Json()
		{
			return gxTv_SdtIterationPerformance_Pertagperformance!=null && gxTv_SdtIterationPerformance_Pertagperformance.Count > 0;
		}

		/// <summary>
		/// String form of precision for XML and SOAP, so the decimal is written with an invariant
		/// '.' separator whatever the thread culture is.
		/// </summary>
		[  XmlElement(ElementName="precision")]
		[SoapElement(ElementName="precision")]
		public string gxTpr_Precision_double
		{
			get {
				return Convert.ToString(gxTv_SdtIterationPerformance_Precision, CultureInfo.InvariantCulture) ;
			}
			set {
				// Parses through NumberUtil.Val and writes the field directly, so unlike the
				// decimal setter it does not call SetDirty.
				gxTv_SdtIterationPerformance_Precision = NumberUtil.Val( value);
			}
		}

		/// <summary>
		/// Hidden from XML and SOAP, which use the _double string property instead; this is the
		/// typed value that code and ToJSON use.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Precision
		{
			get { 
				return gxTv_SdtIterationPerformance_Precision;
			}
			set { 
				gxTv_SdtIterationPerformance_Precision = value;
				SetDirty("Precision");
			}
		}

		[  XmlElement(ElementName="precisionStdDeviation")]
		[SoapElement(ElementName="precisionStdDeviation")]
		public string gxTpr_Precisionstddeviation_double
		{
			get {
				return Convert.ToString(gxTv_SdtIterationPerformance_Precisionstddeviation, CultureInfo.InvariantCulture) ;
			}
			set {
				gxTv_SdtIterationPerformance_Precisionstddeviation = NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Precisionstddeviation
		{
			get { 
				return gxTv_SdtIterationPerformance_Precisionstddeviation;
			}
			set { 
				gxTv_SdtIterationPerformance_Precisionstddeviation = value;
				SetDirty("Precisionstddeviation");
			}
		}

		[  XmlElement(ElementName="recall")]
		[SoapElement(ElementName="recall")]
		public string gxTpr_Recall_double
		{
			get {
				return Convert.ToString(gxTv_SdtIterationPerformance_Recall, CultureInfo.InvariantCulture) ;
			}
			set {
				gxTv_SdtIterationPerformance_Recall = NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Recall
		{
			get { 
				return gxTv_SdtIterationPerformance_Recall;
			}
			set { 
				gxTv_SdtIterationPerformance_Recall = value;
				SetDirty("Recall");
			}
		}

		[  XmlElement(ElementName="recallStdDeviation")]
		[SoapElement(ElementName="recallStdDeviation")]
		public string gxTpr_Recallstddeviation_double
		{
			get {
				return Convert.ToString(gxTv_SdtIterationPerformance_Recallstddeviation, CultureInfo.InvariantCulture) ;
			}
			set {
				gxTv_SdtIterationPerformance_Recallstddeviation = NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Recallstddeviation
		{
			get { 
				return gxTv_SdtIterationPerformance_Recallstddeviation;
			}
			set { 
				gxTv_SdtIterationPerformance_Recallstddeviation = value;
				SetDirty("Recallstddeviation");
			}
		}

		[  XmlElement(ElementName="averagePrecision")]
		[SoapElement(ElementName="averagePrecision")]
		public string gxTpr_Averageprecision_double
		{
			get {
				return Convert.ToString(gxTv_SdtIterationPerformance_Averageprecision, CultureInfo.InvariantCulture) ;
			}
			set {
				gxTv_SdtIterationPerformance_Averageprecision = NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Averageprecision
		{
			get { 
				return gxTv_SdtIterationPerformance_Averageprecision;
			}
			set { 
				gxTv_SdtIterationPerformance_Averageprecision = value;
				SetDirty("Averageprecision");
			}
		}

		/// <summary>
		/// The getter creates a context-bound error object on first read and clears the null flag.
		/// Reading it therefore always returns a non-null object and marks it dirty.
		/// </summary>
		[  XmlElement(ElementName="error")]
		[SoapElement(ElementName="error")]
		public SdtIterationPerformance_error gxTpr_Error
		{
			get { 
				if ( gxTv_SdtIterationPerformance_Error == null )
				{
					gxTv_SdtIterationPerformance_Error = new SdtIterationPerformance_error(context);
				}
				gxTv_SdtIterationPerformance_Error_N = false;
				SetDirty("Error");
				return gxTv_SdtIterationPerformance_Error; 
			}
			set {
				gxTv_SdtIterationPerformance_Error_N = false;
				gxTv_SdtIterationPerformance_Error = value;
				SetDirty("Error");
			}
		}

		public void gxTv_SdtIterationPerformance_Error_SetNull()
		{
			gxTv_SdtIterationPerformance_Error_N = true;
			gxTv_SdtIterationPerformance_Error = null;
		}

		public bool gxTv_SdtIterationPerformance_Error_IsNull()
		{
			return gxTv_SdtIterationPerformance_Error == null;
		}
		/// <summary>
		/// Checks the field before asking the error object, so the check never triggers the lazy
		/// creation in gxTpr_Error.
		/// </summary>
		public bool ShouldSerializegxTpr_Error_Json()
		{
			return gxTv_SdtIterationPerformance_Error != null && gxTv_SdtIterationPerformance_Error.ShouldSerializeSdtJson();
		}

		#endregion

		#region Help methods

		/// <summary>
		/// Always true: the object itself is serialized even when every figure is zero.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion

		#region Initialization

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
		/// <summary>
		/// Marks both nested members as null until a setter or getter fills them; the decimal
		/// fields keep their default of 0.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtIterationPerformance_Pertagperformance_N=true;

			gxTv_SdtIterationPerformance_Error_N=true;



		}
		#endregion
		/// <summary>
		/// One type-info value shared by every instance through the TypeInfo override.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;

		#region Declaration

		/// <summary>
		/// Each _N flag records whether its nested member is null; the getters and setters clear
		/// it, and SetNull or initialize sets it.
		/// </summary>
		protected bool gxTv_SdtIterationPerformance_Pertagperformance_N;
		protected decimal gxTv_SdtIterationPerformance_Precision;
		protected decimal gxTv_SdtIterationPerformance_Precisionstddeviation;
		protected decimal gxTv_SdtIterationPerformance_Recall;
		protected decimal gxTv_SdtIterationPerformance_Recallstddeviation;
		protected decimal gxTv_SdtIterationPerformance_Averageprecision;
		protected bool gxTv_SdtIterationPerformance_Error_N;
		protected GXBaseCollection<SdtIterationPerformance_perTagPerformanceItem > gxTv_SdtIterationPerformance_Pertagperformance=null;
		protected SdtIterationPerformance_error gxTv_SdtIterationPerformance_Error=null;

		#endregion
	}
	/// <summary>
	/// DataContract view used for REST: each member reads or writes the wrapped
	/// SdtIterationPerformance, with Order fixing the output sequence 0 to 6.
	/// </summary>
	[DataContract(Name = @"IterationPerformance", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtIterationPerformance_RESTInterface : GxGenericCollectionItem<SdtIterationPerformance>, IRequiresSessionState
	{
		#region Declaration

		public SdtIterationPerformance_RESTInterface() : base()
		{	
		}

		public SdtIterationPerformance_RESTInterface( SdtIterationPerformance psdt ) : base(psdt)
		{	
		}
		#endregion

		#region Properties


		/// <summary>
		/// EmitDefaultValue=false together with a null getter result drops the member when the list
		/// is absent or empty.
		/// </summary>
		[DataMember(Name="perTagPerformance", EmitDefaultValue=false, Order=0)]
		public GxGenericCollection<SdtIterationPerformance_perTagPerformanceItem_RESTInterface> gxTpr_Pertagperformance
		{
			get { 
				 // The shared collection is wrapped only when it is non-empty; otherwise null is
				 // returned so the member is omitted.
				 if(sdt.ShouldSerializegxTpr_Pertagperformance_GxSimpleCollection_Json())
				 	return new GxGenericCollection<SdtIterationPerformance_perTagPerformanceItem_RESTInterface>(sdt.gxTpr_Pertagperformance);
				 else
				 	return null;
			}
			set {
				// Incoming items are loaded into the SDT's collection, which the getter creates
				// first if needed.
				value.LoadCollection(sdt.gxTpr_Pertagperformance);
			}
		}


		/// <summary>
		/// Numbers travel as strings here, unlike the decimal typed property on the SDT.
		/// </summary>
		[DataMember(Name="precision", Order=1)]
		public  string gxTpr_Precision
		{
			get { 
				// Formats to length 10 with 5 decimals, then trims the left padding; for example,
				// 0.85 becomes "0.85000".
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Precision, 10, 5));
			}
			set { 
				 // Parses with '.' as the decimal separator, so "0.85000" is read back as 0.85
				 // whatever the server culture is.
				 sdt.gxTpr_Precision =NumberUtil.Val( value, ".");

			}
		}


		[DataMember(Name="precisionStdDeviation", Order=2)]
		public  string gxTpr_Precisionstddeviation
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Precisionstddeviation, 10, 5));
			}
			set { 
				 sdt.gxTpr_Precisionstddeviation =NumberUtil.Val( value, ".");

			}
		}


		[DataMember(Name="recall", Order=3)]
		public  string gxTpr_Recall
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Recall, 10, 5));
			}
			set { 
				 sdt.gxTpr_Recall =NumberUtil.Val( value, ".");

			}
		}


		[DataMember(Name="recallStdDeviation", Order=4)]
		public  string gxTpr_Recallstddeviation
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Recallstddeviation, 10, 5));
			}
			set { 
				 sdt.gxTpr_Recallstddeviation =NumberUtil.Val( value, ".");

			}
		}


		[DataMember(Name="averagePrecision", Order=5)]
		public  string gxTpr_Averageprecision
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Averageprecision, 10, 5));
			}
			set { 
				 sdt.gxTpr_Averageprecision =NumberUtil.Val( value, ".");

			}
		}


		/// <summary>
		/// Omitted from output when the getter returns null.
		/// </summary>
		[DataMember(Name="error" , EmitDefaultValue=false,  Order=6)]
		public  SdtIterationPerformance_error_RESTInterface gxTpr_Error
		{
			get { 
				 // The check runs before gxTpr_Error is read, because reading that property would
				 // create an empty error object.
				 if(sdt.ShouldSerializegxTpr_Error_Json())
				 	return new SdtIterationPerformance_error_RESTInterface(sdt.gxTpr_Error);
				 else
				 	return null;
			}
			set { 
				// Stores the inner SDT of the incoming wrapper, which also clears the error null
				// flag.
				sdt.gxTpr_Error = value.sdt;
			}
		}

		#endregion

		#region Wrapper methods

		/// <summary>
		/// Typed access to the base class's Sdt; every member above reads and writes through it.
		/// </summary>
		public SdtIterationPerformance sdt
		{
			get { 
				return (SdtIterationPerformance)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are deserialized, so the property setters always have an SDT
		/// instance to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtIterationPerformance() ;
			}
		}
		#endregion
	}
}
