/*
 * Models the error object of a prediction response: a short numeric code, message and status
 * strings, and a list of detail entries. ToJSON writes code, message and status on every call, and
 * writes details only once that list object exists. A companion REST wrapper exposes the same four
 * values as data-contract members in the order code, message, status, details. It forwards each
 * read and write to a wrapped SdtPredictResponse_error and leaves details out of the output when
 * the list is null or empty.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Http.Client;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models {
	[XmlRoot(ElementName="PredictResponse.error")]
	[Serializable]
	[XmlType(TypeName="PredictResponse.error", Namespace="DravaDor")]
	[XmlSerializerFormat]
	public class SdtPredictResponse_error : GxUserType
	{
		/// <summary>
		/// Only ever created empty, so JsonMap returns null for every key it is given.
		/// </summary>
		private static Hashtable mapper;
		public SdtPredictResponse_error()
		{
			// Starting the strings at "" makes their getters return an empty string rather than
			// null; code starts at 0 and details starts null.
			gxTv_SdtPredictResponse_error_Message = "";
			gxTv_SdtPredictResponse_error_Status = "";
		}

		public SdtPredictResponse_error( IGxContext context ):base()
		{
			this.context = context;
			// initialize repeats the empty strings and also sets the details null flag, which the
			// parameterless constructor leaves false.
			initialize();
		}

		public override string JsonMap( string value )
		{
			if (mapper == null) {
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}
		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("code", gxTpr_Code, false);

			AddObjectProperty("message", gxTpr_Message, false);

			AddObjectProperty("status", gxTpr_Status, false);
			// A details list that exists but has no items is still written, as an empty array.
			if (gxTv_SdtPredictResponse_error_Details != null)
			{
				AddObjectProperty("details", gxTv_SdtPredictResponse_error_Details, false);
			}
		}

		[SoapElement(ElementName="code")]
		[XmlElement(ElementName="code")]
		public short gxTpr_Code
		{
			get {
				return gxTv_SdtPredictResponse_error_Code;
			}
			set {
				gxTv_SdtPredictResponse_error_Code = value;
				SetDirty("Code");
			}
		}

		[SoapElement(ElementName="message")]
		[XmlElement(ElementName="message")]
		public string gxTpr_Message
		{
			get {
				return gxTv_SdtPredictResponse_error_Message;
			}
			set {
				gxTv_SdtPredictResponse_error_Message = value;
				SetDirty("Message");
			}
		}

		[SoapElement(ElementName="status")]
		[XmlElement(ElementName="status")]
		public string gxTpr_Status
		{
			get {
				return gxTv_SdtPredictResponse_error_Status;
			}
			set {
				gxTv_SdtPredictResponse_error_Status = value;
				SetDirty("Status");
			}
		}

		[SoapElement(ElementName="details")]
		[XmlArray(ElementName="details")]
		[XmlArrayItem(ElementName="detailsItem", IsNullable=false)]
		public GXBaseCollection<SdtPredictResponse_error_detailsItem> gxTpr_Details
		{
			get {
				// Creates the list on first read, so every read, including one made only for
				// inspection, leaves a non-null list behind and calls SetDirty.
				if ( gxTv_SdtPredictResponse_error_Details == null )
				{
					gxTv_SdtPredictResponse_error_Details = new GXBaseCollection<SdtPredictResponse_error_detailsItem>( context, "PredictResponse.error.detailsItem", "");
				}
				SetDirty("Details");
				return gxTv_SdtPredictResponse_error_Details;
			}
			set {
				gxTv_SdtPredictResponse_error_Details_N = false;
				gxTv_SdtPredictResponse_error_Details = value;
				SetDirty("Details");
			}
		}

		public void gxTv_SdtPredictResponse_error_Details_SetNull()
		{
			// Resets both the flag and the field, so the next getter call creates a fresh, empty
			// list.
			gxTv_SdtPredictResponse_error_Details_N = true;
			gxTv_SdtPredictResponse_error_Details = null;
		}

		public bool gxTv_SdtPredictResponse_error_Details_IsNull()
		{
			return gxTv_SdtPredictResponse_error_Details == null;
		}
		/// <summary>
		/// The REST wrapper uses this to decide whether to emit details; null and empty both give
		/// false.
		/// </summary>
		public bool ShouldSerializegxTpr_Details_GxSimpleCollection_Json()
		{
			return gxTv_SdtPredictResponse_error_Details != null && gxTv_SdtPredictResponse_error_Details.Count > 0;
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		/// <summary>
		/// Declared as a short, so the code can only hold values from -32768 to 32767.
		/// </summary>
		protected short gxTv_SdtPredictResponse_error_Code;
		protected string gxTv_SdtPredictResponse_error_Message;
		protected string gxTv_SdtPredictResponse_error_Status;
		protected bool gxTv_SdtPredictResponse_error_Details_N;
		protected GXBaseCollection<SdtPredictResponse_error_detailsItem> gxTv_SdtPredictResponse_error_Details=null;

		#region Initialization

		public void initialize()
		{
			gxTv_SdtPredictResponse_error_Message = "";
			gxTv_SdtPredictResponse_error_Status = "";
			gxTv_SdtPredictResponse_error_Details_N = true;
			return  ;
		}
		#endregion
	}

	#region Rest interface
	/// <summary>
	/// Data-contract view of SdtPredictResponse_error used for REST serialization. Each member
	/// reads or writes the instance kept in the base class's Sdt property.
	/// </summary>
	[DataContract(Name=@"PredictResponse.error", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtPredictResponse_error_RESTInterface : GxGenericCollectionItem<SdtPredictResponse_error>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtPredictResponse_error_RESTInterface() : base()
		{
		}

		public SdtPredictResponse_error_RESTInterface( SdtPredictResponse_error psdt ) : base(psdt)
		{
		}
		#region Rest Properties
		[DataMember(Name=@"code", Order=0)]
		public  short gxTpr_Code
		{
			get { 
				return sdt.gxTpr_Code; 
			}
			set { 
				sdt.gxTpr_Code = (short)(value);
			}
		}

		[DataMember(Name=@"message", Order=1)]
		public  string gxTpr_Message
		{
			get { 
				return sdt.gxTpr_Message; 
			}
			set { 
				sdt.gxTpr_Message = (string)(value);
			}
		}

		[DataMember(Name=@"status", Order=2)]
		public  string gxTpr_Status
		{
			get { 
				return sdt.gxTpr_Status; 
			}
			set { 
				sdt.gxTpr_Status = (string)(value);
			}
		}

		[DataMember(Name=@"details", Order=3, EmitDefaultValue=false)]
		public GxGenericCollection<SdtPredictResponse_error_detailsItem_RESTInterface> gxTpr_Details
		{
			get {
				// Returns null when the list is null or empty; with EmitDefaultValue=false the
				// member is then omitted. Otherwise it wraps the list returned by gxTpr_Details.
				return sdt.ShouldSerializegxTpr_Details_GxSimpleCollection_Json()? new GxGenericCollection<SdtPredictResponse_error_detailsItem_RESTInterface>(sdt.gxTpr_Details) : null;
			}
			set {
				// Copies the incoming items into the wrapped object's list, which gxTpr_Details
				// first creates if it is null.
				value.LoadCollection(sdt.gxTpr_Details);
			}
		}


		#endregion

		public SdtPredictResponse_error sdt
		{
			get { 
				return (SdtPredictResponse_error)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The data-contract serializer does not run constructors. This hook therefore creates a
		/// wrapped object before any member setter runs, since those setters all go through sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtPredictResponse_error() ;
			}
		}
}
	#endregion
}
