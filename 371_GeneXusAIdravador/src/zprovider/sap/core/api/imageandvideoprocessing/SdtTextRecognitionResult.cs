/*
 * Models a text recognition result: an identifier, a collection of per-image predictions, a
 * processing time, a status and an optional error object, with XML, SOAP and JSON bindings. The
 * getters create the predictions collection and the error object on first read. Each of those two
 * has an _N flag plus SetNull and IsNull helpers, and IsNull tests only the reference. ToJSON
 * builds the processedTime text by hand and skips null children. The REST wrapper class instead
 * decides what to emit through the ShouldSerialize methods and converts the time through
 * DateTimeUtil.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using System.Collections;
using System.Runtime.Serialization;

namespace GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing
{
	[XmlRoot(ElementName="TextRecognitionResult")]
	[XmlType(TypeName="TextRecognitionResult", Namespace="DravaDor")]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtTextRecognitionResult : GxUserType
	{
		/// <summary>
		/// Leaves both _N flags at false and context unset. The context constructor differs: it
		/// calls initialize, which sets both flags to true.
		/// </summary>
		public SdtTextRecognitionResult( )
		{
			/* Constructor for serialization */
			gxTv_SdtTextRecognitionResult_Id = "";

			gxTv_SdtTextRecognitionResult_Proctime = (DateTime)(DateTime.MinValue);

			gxTv_SdtTextRecognitionResult_Status = "";

		}

		public SdtTextRecognitionResult(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Translates the JSON names predictions and processedTime to the internal short names Pred
		/// and Proctime. Any other key is absent from the table and yields null.
		/// </summary>
		static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["predictions"] = "Pred";
				mapper["processedTime"] = "Proctime";
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// Predictions and error are written only when their fields are non-null. A collection that
		/// exists but is empty is therefore still written, unlike the REST view, which also
		/// requires at least one item.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("id", gxTpr_Id, false);


			if (gxTv_SdtTextRecognitionResult_Pred != null)
			{
				AddObjectProperty("predictions", gxTv_SdtTextRecognitionResult_Pred, false);
			}

			// The time and the two strings used to build it are instance fields, so each ToJSON
			// call overwrites them.
			datetime_STZ = gxTpr_Proctime;
			sDateCnv = "";
			// Each part is formatted with no decimals and left-padded with zeros to its width. A
			// month of 3 gives "3" of length 1, so one "0" is taken from "00", giving "03". A year
			// of 1 becomes "0001". The result has the form yyyy-MM-ddTHH:mm:ss, with no fraction
			// or zone suffix.
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4 - StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2 - StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2 - StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "T";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2 - StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2 - StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2 - StringUtil.Len( sNumToPad)) + sNumToPad;
			AddObjectProperty("processedTime", sDateCnv, false);


			AddObjectProperty("status", gxTpr_Status, false);


			if (gxTv_SdtTextRecognitionResult_Error != null)
			{
				AddObjectProperty("error", gxTv_SdtTextRecognitionResult_Error, false);
			}
			return;
		}





		[SoapElement(ElementName="id")]
		[XmlElement(ElementName="id")]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtTextRecognitionResult_Id; 
			}
			set {
				gxTv_SdtTextRecognitionResult_Id = value;
				SetDirty("Id");
			}
		}



		[SoapElement(ElementName="pred")]
		[XmlArray(ElementName="pred")]
		[XmlArrayItem(ElementName="iPred", IsNullable=false)]
		public GXBaseCollection<SdtTextRecognitionResult_iPred> gxTpr_Pred
		{
			// Creates an empty collection on first read, so this getter never returns null. It
			// marks Pred dirty on every read, not only on writes, and leaves the _N flag
			// unchanged.
			get {
				if ( gxTv_SdtTextRecognitionResult_Pred == null )
				{
					gxTv_SdtTextRecognitionResult_Pred = new GXBaseCollection<SdtTextRecognitionResult_iPred>( context, "TextRecognitionResult.iPred", "");
				}
				SetDirty("Pred");
				return gxTv_SdtTextRecognitionResult_Pred;
			}
			set {
				gxTv_SdtTextRecognitionResult_Pred_N = false;
				gxTv_SdtTextRecognitionResult_Pred = value;
				SetDirty("Pred");
			}
		}

		public void gxTv_SdtTextRecognitionResult_Pred_SetNull()
		{
			gxTv_SdtTextRecognitionResult_Pred_N = true;
			gxTv_SdtTextRecognitionResult_Pred = null;
		}

		public bool gxTv_SdtTextRecognitionResult_Pred_IsNull()
		{
			return (gxTv_SdtTextRecognitionResult_Pred==null) ;
		}
		/// <summary>
		/// Used by the REST view: predictions are emitted only when the collection exists and holds
		/// at least one item.
		/// </summary>
		public bool ShouldSerializegxTpr_Pred_GxSimpleCollection_Json()
		{
			return gxTv_SdtTextRecognitionResult_Pred != null && gxTv_SdtTextRecognitionResult_Pred.Count > 0 ;
		}



		/// <summary>
		/// XML form of the processing time, where DateTime.MinValue is written as null. The setter
		/// parses the text but does not call SetDirty, unlike gxTpr_Proctime.
		/// </summary>
		[SoapElement(ElementName="procTime")]
		[XmlElement(ElementName="procTime", IsNullable=true)]
		public string gxTpr_Proctime_Nullable
		{
			get {
				if (gxTv_SdtTextRecognitionResult_Proctime == DateTime.MinValue)
					return null;
				else 
					return new GxDatetimeString(gxTv_SdtTextRecognitionResult_Proctime).value ;
			}
			set {
				gxTv_SdtTextRecognitionResult_Proctime = DateTimeUtil.CToD2(value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public  DateTime gxTpr_Proctime
		{
			get {
				return gxTv_SdtTextRecognitionResult_Proctime;
			}
			set {
				gxTv_SdtTextRecognitionResult_Proctime = value;
				SetDirty("Proctime");
			}
		}



		[SoapElement(ElementName="status")]
		[XmlElement(ElementName="status")]
		public string gxTpr_Status
		{
			get {
				return gxTv_SdtTextRecognitionResult_Status; 
			}
			set {
				gxTv_SdtTextRecognitionResult_Status = value;
				SetDirty("Status");
			}
		}



		[SoapElement(ElementName="error")]
		[XmlElement(ElementName="error")]
		public SdtTextRecognitionResult_error gxTpr_Error
		{
			// Creates an error object bound to this context on first read and clears the _N flag.
			// Merely reading it therefore makes the error count as present for ToJSON and
			// ShouldSerializegxTpr_Error_Json.
			get {
				if ( gxTv_SdtTextRecognitionResult_Error == null )
				{
					gxTv_SdtTextRecognitionResult_Error = new SdtTextRecognitionResult_error(context);
				}
				gxTv_SdtTextRecognitionResult_Error_N = false;
				SetDirty("Error");
				return gxTv_SdtTextRecognitionResult_Error;
			}
			set {
				gxTv_SdtTextRecognitionResult_Error_N = false;
				gxTv_SdtTextRecognitionResult_Error = value;
				SetDirty("Error");
			}
		}


		public void gxTv_SdtTextRecognitionResult_Error_SetNull()
		{
			gxTv_SdtTextRecognitionResult_Error_N = true;
			gxTv_SdtTextRecognitionResult_Error = null;
		}

		public bool gxTv_SdtTextRecognitionResult_Error_IsNull()
		{
			return (gxTv_SdtTextRecognitionResult_Error==null);
		}
		/// <summary>
		/// The error is emitted only when it exists and its own ShouldSerializeSdtJson returns
		/// true.
		/// </summary>
		public bool ShouldSerializegxTpr_Error_Json()
		{
			return gxTv_SdtTextRecognitionResult_Error != null && gxTv_SdtTextRecognitionResult_Error.ShouldSerializeSdtJson() ;
		}
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		#region Generic XML serialization methods
		protected override GeneXus.Utils.GXTypeInfo TypeInfo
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

		/// <summary>
		/// Resets every field, including the scratch strings used by ToJSON. It sets the Pred and
		/// Error _N flags to true but does not clear the Pred and Error references themselves.
		/// </summary>
		public  void initialize( )
		{
			gxTv_SdtTextRecognitionResult_Id = "";

			gxTv_SdtTextRecognitionResult_Pred_N = true;
			gxTv_SdtTextRecognitionResult_Proctime = (DateTime)(DateTime.MinValue);

			gxTv_SdtTextRecognitionResult_Status = "";

			gxTv_SdtTextRecognitionResult_Error_N = true;
			datetime_STZ = (DateTime)(DateTime.MinValue);
			sDateCnv = "";
			sNumToPad = "";
			return  ;
		}




		[SoapIgnore]
		[XmlIgnore]
		static GXTypeInfo _typeProps;
		protected string sDateCnv;
		protected string sNumToPad;
		protected DateTime datetime_STZ;

		protected string gxTv_SdtTextRecognitionResult_Id;
		protected bool gxTv_SdtTextRecognitionResult_Pred_N;
		protected GXBaseCollection<SdtTextRecognitionResult_iPred> gxTv_SdtTextRecognitionResult_Pred=null ;
		protected DateTime gxTv_SdtTextRecognitionResult_Proctime;

		protected string gxTv_SdtTextRecognitionResult_Status;
		protected bool gxTv_SdtTextRecognitionResult_Error_N;
		protected SdtTextRecognitionResult_error gxTv_SdtTextRecognitionResult_Error=null ;
	}

	[DataContract(Name=@"TextRecognitionResult", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtTextRecognitionResult_RESTInterface : GxGenericCollectionItem<SdtTextRecognitionResult>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTextRecognitionResult_RESTInterface( ) : base()
		{	
		}

		public SdtTextRecognitionResult_RESTInterface( SdtTextRecognitionResult psdt ) : base(psdt)
		{	
		}

		[DataMember( Name = "id", Order = 0 )]
		public string gxTpr_Id
		{
			get { 
				return sdt.gxTpr_Id;
			}
			set { 
				sdt.gxTpr_Id = value;
			}
		}

		/// <summary>
		/// Returns null for a missing or empty collection, so EmitDefaultValue=false drops the
		/// member. The setter loads the incoming items through LoadCollection into the collection
		/// returned by gxTpr_Pred, which creates it if needed.
		/// </summary>
		[DataMember( Name = "predictions", Order = 1, EmitDefaultValue=false )]
		public GxGenericCollection<SdtTextRecognitionResult_iPred_RESTInterface> gxTpr_Pred
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Pred_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtTextRecognitionResult_iPred_RESTInterface>(sdt.gxTpr_Pred);
				else
					return null;
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Pred);
			}

		}

		/// <summary>
		/// Converts through DateTimeUtil with the context, a different path from the hand-built
		/// string in ToJSON.
		/// </summary>
		[DataMember( Name = "processedTime", Order = 2 )]
		public string gxTpr_Proctime
		{ 
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Proctime, context);
			} 
			set { 
				sdt.gxTpr_Proctime = DateTimeUtil.CToT2( value, context);
			}

		}

		[DataMember( Name = "status", Order = 3 )]
		public string gxTpr_Status
		{
			get { 
				return sdt.gxTpr_Status;
			}
			set { 
				sdt.gxTpr_Status = value;
			}
		}

		[DataMember( Name = "error", Order = 4, EmitDefaultValue=false )]
		public SdtTextRecognitionResult_error_RESTInterface gxTpr_Error
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Error_Json())
					return new SdtTextRecognitionResult_error_RESTInterface(sdt.gxTpr_Error);
				else
					return null;
			}
			// Takes the object wrapped by the incoming REST value as the error itself.
			set { 
				sdt.gxTpr_Error = value.sdt;
			}
		}

		public SdtTextRecognitionResult sdt
		{
			get { 
				return (SdtTextRecognitionResult)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the wrapped result before deserialization sets members, because constructors are
		/// skipped and every member here goes through sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTextRecognitionResult() ;
			}
		}
	}
}
