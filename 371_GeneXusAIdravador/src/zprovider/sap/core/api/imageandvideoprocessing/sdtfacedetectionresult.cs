/*
 * Holds a face-detection result: an id, a lazily created list of prediction items, a processed
 * time, a status text and an optional error object. It renders that result as XML or SOAP through
 * attributes and as JSON through ToJSON. ToJSON writes id, status and processedTime every time. It
 * writes predictions and error only when those objects exist, and it builds the time text by hand.
 * Setters call SetDirty, and the _N flags record whether a nested value was explicitly cleared.
 * The REST wrapper below exposes an instance to data-contract JSON. It drops empty predictions and
 * absent errors, and it converts the time through the request context.
 */
using System;
using System.ServiceModel;
using System.Collections;
using System.Runtime.Serialization;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;


namespace GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing
{
	[XmlRoot(ElementName="FaceDetectionResult")]
	[XmlType(TypeName =  "FaceDetectionResult" , Namespace = "DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtFaceDetectionResult : GxUserType
	{
		/// <summary>
		/// Leaves context unset, and unlike initialize it leaves both _N flags false. Predictions
		/// and Error stay null until a getter or setter touches them.
		/// </summary>
		public SdtFaceDetectionResult( )
		{
			/* Constructor for serialization */
			gxTv_SdtFaceDetectionResult_Id = "";
			gxTv_SdtFaceDetectionResult_Processedtime = (DateTime)(DateTime.MinValue);

			gxTv_SdtFaceDetectionResult_Status = "";
		}

		/// <summary>
		/// The context is stored before initialize so that the lazy getters can hand it to the
		/// collections and error objects they create.
		/// </summary>
		public SdtFaceDetectionResult(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// Static and shared by every instance; nothing here adds entries, so JsonMap returns null
		/// for every key.
		/// </summary>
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
		}

		public override void ToJSON(bool includeState)
		{

			AddObjectProperty("id", gxTpr_Id, false);


			// Reads the field, not gxTpr_Predictions, because the getter would create an empty
			// collection and mark it dirty just by being read.
			if (gxTv_SdtFaceDetectionResult_Predictions != null)
			{
				AddObjectProperty("predictions", gxTv_SdtFaceDetectionResult_Predictions, false);
			}
			// Each part is padded on the left with zeros to a fixed width. For example, year 987
			// gives "987", Len 3, Substring("0000",1,1) = "0", so the result is "0987". An unset
			// time (DateTime.MinValue) comes out as "0001-01-01T00:00:00", with no fraction or
			// zone.
			datetime_STZ = gxTpr_Processedtime;
			sDateCnv = "";
			// Str with zero decimals followed by Trim leaves just the digits of the number.
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( ("0000"), 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( ("00"), 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( ("00"), 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "T";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( ("00"), 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( ("00"), 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( ("00"), 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			AddObjectProperty("processedTime", sDateCnv, false);


			AddObjectProperty("status", gxTpr_Status, false);


			// Same reason as for predictions: the getter would create an empty error object.
			if (gxTv_SdtFaceDetectionResult_Error != null)
			{
				AddObjectProperty("error", gxTv_SdtFaceDetectionResult_Error, false);
			}
		}
		#endregion

		#region Properties

		[XmlElement(ElementName="id")]
		[SoapElement(ElementName="id")]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtFaceDetectionResult_Id; 
			}
			set { 
				gxTv_SdtFaceDetectionResult_Id = (string)(value);
				SetDirty("Id");
			}
		}

		[XmlArrayItem(ElementName="predictionsItem", IsNullable=false )]
		[XmlArray(ElementName="predictions")]
		[SoapElement(ElementName="predictions")]
		public GXBaseCollection<SdtFaceDetectionResult_predictionsItem> gxTpr_Predictions
		{
			// The first read creates an empty collection bound to this context. Every read calls
			// SetDirty, even one that only inspects, but the getter does not clear the _N flag.
			get {
				if (gxTv_SdtFaceDetectionResult_Predictions == null)
				{
					gxTv_SdtFaceDetectionResult_Predictions = new GXBaseCollection<SdtFaceDetectionResult_predictionsItem>(context, "FaceDetectionResult.predictionsItem", "");
				}
				SetDirty("Predictions");
				return gxTv_SdtFaceDetectionResult_Predictions;
			}
			set {
				gxTv_SdtFaceDetectionResult_Predictions_N = false;
				gxTv_SdtFaceDetectionResult_Predictions = value;
				SetDirty("Predictions");
			}
		}

		/// <summary>
		/// Sets the flag and drops the list; the next getter call creates a fresh empty collection.
		/// </summary>
		public void gxTv_SdtFaceDetectionResult_Predictions_SetNull()
		{
			gxTv_SdtFaceDetectionResult_Predictions_N = true;
			gxTv_SdtFaceDetectionResult_Predictions = null;
		}

		public bool gxTv_SdtFaceDetectionResult_Predictions_IsNull()
		{
			return (gxTv_SdtFaceDetectionResult_Predictions == null);
		}
	
		/// <summary>
		/// True only when there is at least one item; the REST wrapper uses this so that an empty
		/// list is omitted rather than sent as [].
		/// </summary>
		public bool ShouldSerializegxTpr_Predictions_GxSimpleCollection_Json()
		{
			return gxTv_SdtFaceDetectionResult_Predictions != null && gxTv_SdtFaceDetectionResult_Predictions.Count > 0;
		}


		/// <summary>
		/// String form for XML only. DateTime.MinValue maps to null, so an unset time is written as
		/// a nil element. The setter parses the text with CToD2 and, unlike gxTpr_Processedtime,
		/// does not call SetDirty.
		/// </summary>
		[XmlElement(ElementName="processedTime", IsNullable=true)]
		[SoapElement(ElementName="processedTime" )]
		public string gxTpr_Processedtime_Nullable
		{
			get {
				if ( gxTv_SdtFaceDetectionResult_Processedtime == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtFaceDetectionResult_Processedtime).value ;
			}
			set {
				gxTv_SdtFaceDetectionResult_Processedtime = DateTimeUtil.CToD2(value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Processedtime
		{
			get {
				return gxTv_SdtFaceDetectionResult_Processedtime; 
			}
			set { 
				gxTv_SdtFaceDetectionResult_Processedtime = value;
				SetDirty("Processedtime");
			}
		}

		[XmlElement(ElementName="status")]
		[SoapElement(ElementName="status")]
		public string gxTpr_Status
		{
			get {
				return gxTv_SdtFaceDetectionResult_Status; 
			}
			set { 
				gxTv_SdtFaceDetectionResult_Status = (string)(value);
				SetDirty("Status");
			}
		}

		[XmlElement(ElementName="error")]
		[SoapElement(ElementName="error")]
		public SdtFaceDetectionResult_error gxTpr_Error
		{
			// Creates the error with this instance's context on first read. Every read clears the
			// _N flag and marks the field dirty, so reading it counts as setting it.
			get {
				if ( gxTv_SdtFaceDetectionResult_Error == null )
				{
					gxTv_SdtFaceDetectionResult_Error = new SdtFaceDetectionResult_error(context);
				}
				gxTv_SdtFaceDetectionResult_Error_N = false;
				SetDirty("Error");
				return gxTv_SdtFaceDetectionResult_Error; 
			}
			set {
				gxTv_SdtFaceDetectionResult_Error_N = false;
				gxTv_SdtFaceDetectionResult_Error = value;
				SetDirty("Error");
			}
		}

		public void gxTv_SdtFaceDetectionResult_Error_SetNull()
		{
			gxTv_SdtFaceDetectionResult_Error_N = true;
			gxTv_SdtFaceDetectionResult_Error = null;
		}

		public bool gxTv_SdtFaceDetectionResult_Error_IsNull()
		{
			return (gxTv_SdtFaceDetectionResult_Error == null);
		}
		/// <summary>
		/// The error is emitted only when it exists and its own ShouldSerializeSdtJson agrees.
		/// </summary>
		public bool ShouldSerializegxTpr_Error_Json()
		{
			return gxTv_SdtFaceDetectionResult_Error != null && gxTv_SdtFaceDetectionResult_Error.ShouldSerializeSdtJson();
		}

		/// <summary>
		/// Always true, so this object is never skipped when it is nested inside another.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			bool ret = true; 
			return ret;
		}

		/// <summary>
		/// The backing field is static, so a value set through one instance is seen by all of them.
		/// </summary>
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

		#region Initialization

		/// <summary>
		/// Marks both nested values as cleared, leaves the list and error null, and resets the
		/// scratch fields used by ToJSON.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtFaceDetectionResult_Id = "";

			gxTv_SdtFaceDetectionResult_Predictions_N = true;
			gxTv_SdtFaceDetectionResult_Processedtime = (DateTime)(DateTime.MinValue);

			gxTv_SdtFaceDetectionResult_Status = "";

			gxTv_SdtFaceDetectionResult_Error_N = true;

			datetime_STZ = (DateTime)(DateTime.MinValue);
			sDateCnv = "";
			sNumToPad = "";

		}

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;

		#endregion

		#region Declaration

		/// <summary>
		/// Scratch buffers for ToJSON's date formatting; each call overwrites them before use, so
		/// no value carries over between calls.
		/// </summary>
		protected string sDateCnv;
		protected string sNumToPad;
		protected DateTime datetime_STZ;

		protected string gxTv_SdtFaceDetectionResult_Id;
		protected bool gxTv_SdtFaceDetectionResult_Predictions_N;
		protected DateTime gxTv_SdtFaceDetectionResult_Processedtime;
		protected string gxTv_SdtFaceDetectionResult_Status;
		protected bool gxTv_SdtFaceDetectionResult_Error_N;

		protected GXBaseCollection<SdtFaceDetectionResult_predictionsItem> gxTv_SdtFaceDetectionResult_Predictions=null ;
		protected SdtFaceDetectionResult_error gxTv_SdtFaceDetectionResult_Error=null ;
		#endregion
	}

	#region REST Interface


	/// <summary>
	/// Data-contract face of SdtFaceDetectionResult; every property forwards to the wrapped sdt.
	/// </summary>
	[DataContract(Name="FaceDetectionResult", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtFaceDetectionResult_RESTInterface : GxGenericCollectionItem<SdtFaceDetectionResult>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtFaceDetectionResult_RESTInterface( ) : base()
		{	
		}

		public SdtFaceDetectionResult_RESTInterface( SdtFaceDetectionResult psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="id", Order=0)]
		public  string gxTpr_Id
		{
			get { 
					return sdt.gxTpr_Id;
				}
				set { 
					sdt.gxTpr_Id = value;
				}
		}

		[DataMember(Name="predictions", Order=1, EmitDefaultValue=false)]
		public GxGenericCollection<SdtFaceDetectionResult_predictionsItem_RESTInterface> gxTpr_Predictions
		{
			// A new wrapper collection is built over the items on each read. Null is returned when
			// there are no items, and EmitDefaultValue=false then leaves "predictions" out of the
			// output.
			get { 
				if (sdt.ShouldSerializegxTpr_Predictions_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtFaceDetectionResult_predictionsItem_RESTInterface>(sdt.gxTpr_Predictions);
				else
					return null;
			}
			set { 
				// Reading sdt.gxTpr_Predictions creates the target list if needed, and the
				// incoming items are loaded into it.
				value.LoadCollection(sdt.gxTpr_Predictions);
			}
		}

		[DataMember(Name="processedTime", Order=2)]
		public  string gxTpr_Processedtime
		{
			get { 
					// Both directions convert through the request context with TToC2 and CToT2,
					// not through the hand-built format that ToJSON uses.
					return DateTimeUtil.TToC2( sdt.gxTpr_Processedtime, context);
				}
				set { 
					sdt.gxTpr_Processedtime = DateTimeUtil.CToT2( value, context);
				}
		}

		[DataMember(Name="status", Order=3)]
		public  string gxTpr_Status
		{
			get { 
					return sdt.gxTpr_Status;
				}
				set { 
					sdt.gxTpr_Status = value;
				}
		}

		[DataMember(Name="error", Order=4, EmitDefaultValue=false)]
		public SdtFaceDetectionResult_error_RESTInterface gxTpr_Error
		{
			// Returns null unless ShouldSerializegxTpr_Error_Json is true, so an absent error
			// produces no "error" member.
			get { 
				if (sdt.ShouldSerializegxTpr_Error_Json())
					return new SdtFaceDetectionResult_error_RESTInterface(sdt.gxTpr_Error);
				else
					return null;
			}
			set { 
				// Replaces the wrapped error with the incoming wrapper's object; the getter's lazy
				// creation is not involved.
				sdt.gxTpr_Error = value.sdt;
			}
		}
		#endregion

		#region Sdt

		public SdtFaceDetectionResult sdt
		{
			get { 
				return (SdtFaceDetectionResult)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Supplies the wrapped object before member setters run, because data-contract
		/// deserialization skips constructors.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtFaceDetectionResult() ;
			}
		}

		#endregion
	}
	#endregion
}
