using System;
using System.Collections;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Storage;
using System.Xml.Serialization;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl
{
	/// <summary>
	/// The state of a long-running AutoML operation: name, metadata, done flag, response and
	/// error. Written from its callers (models/create, deploy, delete, dataset/delete,
	/// operations/get, utils/getModelId, wrap/custom/train, deploy, delete), in the style of
	/// videointelligence's OperationResult.
	/// </summary>
	[XmlRoot(ElementName="OperationResponse")]
	[XmlType(TypeName="OperationResponse" , Namespace="DravaDor" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtOperationResponse : GxUserType
	{
		/// <summary>
		/// Only Name is set here. The null flags of metadata, response and error stay false until
		/// initialize runs through the context constructor.
		/// </summary>
		public SdtOperationResponse( )
		{
			gxTv_SdtOperationResponse_Name = "";
		}

		public SdtOperationResponse(IGxContext context)
		{
			this.context = context;	
			initialize();
		}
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
		/// Name and done are always written, even when empty or false. The three nested objects are
		/// written only when their reference is non-null.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("name", gxTpr_Name, false);


			if ( gxTv_SdtOperationResponse_Metadata != null )
			{
				AddObjectProperty("metadata", gxTv_SdtOperationResponse_Metadata, false);
			}
			AddObjectProperty("done", gxTpr_Done, false);


			if ( gxTv_SdtOperationResponse_Response != null )
			{
				AddObjectProperty("response", gxTv_SdtOperationResponse_Response, false);
			}

			if ( gxTv_SdtOperationResponse_Error != null )
			{
				AddObjectProperty("error", gxTv_SdtOperationResponse_Error, false);
			}
		}

		[SoapElement(ElementName="name")]
		[XmlElement(ElementName="name")]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtOperationResponse_Name; }
			set {
				gxTv_SdtOperationResponse_Name = (string)(value);
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName="metadata")]
		[XmlElement(ElementName="metadata")]
		public SdtOperationResponse_metadata gxTpr_Metadata
		{
			// The getter creates the object on demand and marks it dirty. Merely reading Metadata
			// therefore makes it appear in ToJSON from then on. Use the IsNull method to test
			// without this side effect.
			get {
				if ( gxTv_SdtOperationResponse_Metadata == null )
				{
					gxTv_SdtOperationResponse_Metadata = new SdtOperationResponse_metadata(context);
				}
				gxTv_SdtOperationResponse_Metadata_N = false;
				SetDirty("Metadata");
				return gxTv_SdtOperationResponse_Metadata; }
			set {
				gxTv_SdtOperationResponse_Metadata_N = false;
				gxTv_SdtOperationResponse_Metadata = value;
				SetDirty("Metadata");
			}
		}

		public void gxTv_SdtOperationResponse_Metadata_SetNull()
		{
			gxTv_SdtOperationResponse_Metadata_N = true;
			gxTv_SdtOperationResponse_Metadata = null;
		}

		public bool gxTv_SdtOperationResponse_Metadata_IsNull()
		{
			return (gxTv_SdtOperationResponse_Metadata == null) ;
		}
		/// <summary>
		/// This also asks the child whether it has anything to send. SdtOperationResponse_metadata
		/// always answers true, so for metadata only the null check matters.
		/// </summary>
		public bool ShouldSerializegxTpr_Metadata_Json()
		{
			if ((gxTv_SdtOperationResponse_Metadata == null) || (!gxTv_SdtOperationResponse_Metadata.ShouldSerializeSdtJson()))
			{
				return false;
			}
			return true;
		}

		[SoapElement(ElementName="done")]
		[XmlElement(ElementName="done")]
		public bool gxTpr_Done
		{
			get {
				return gxTv_SdtOperationResponse_Done; }
			set {
				gxTv_SdtOperationResponse_Done = value;
				SetDirty("Done");
			}
		}

		[SoapElement(ElementName="response")]
		[XmlElement(ElementName="response")]
		public SdtOperationResponse_response gxTpr_Response
		{
			// The getter has the same create-on-read side effect as Metadata.
			get {
				if ( gxTv_SdtOperationResponse_Response == null )
				{
					gxTv_SdtOperationResponse_Response = new SdtOperationResponse_response(context);
				}
				gxTv_SdtOperationResponse_Response_N = false;
				SetDirty("Response");
				return gxTv_SdtOperationResponse_Response; }
			set {
				gxTv_SdtOperationResponse_Response_N = false;
				gxTv_SdtOperationResponse_Response = value;
				SetDirty("Response");
			}
		}

		public void gxTv_SdtOperationResponse_Response_SetNull()
		{
			gxTv_SdtOperationResponse_Response_N = true;
			gxTv_SdtOperationResponse_Response = null;
		}

		public bool gxTv_SdtOperationResponse_Response_IsNull()
		{
			return (gxTv_SdtOperationResponse_Response == null) ;
		}
		/// <summary>
		/// The response counts as absent when it is null or when it reports nothing to serialize.
		/// </summary>
		public bool ShouldSerializegxTpr_Response_Json()
		{
			if ((gxTv_SdtOperationResponse_Response == null) || (!gxTv_SdtOperationResponse_Response.ShouldSerializeSdtJson()))
			{
				return false;
			}
			return true;
		}

		[SoapElement(ElementName="error")]
		[XmlElement(ElementName="error")]
		public SdtOperationResponse_error gxTpr_Error
		{
			// The getter has the same create-on-read side effect. Check
			// gxTv_SdtOperationResponse_Error_IsNull to see whether an error really arrived.
			get {
				if ( gxTv_SdtOperationResponse_Error == null )
				{
					gxTv_SdtOperationResponse_Error = new SdtOperationResponse_error(context);
				}
				gxTv_SdtOperationResponse_Error_N = false;
				SetDirty("Error");
				return gxTv_SdtOperationResponse_Error; }
			set {
				gxTv_SdtOperationResponse_Error_N = false;
				gxTv_SdtOperationResponse_Error = value;
				SetDirty("Error");
			}
		}

		public void gxTv_SdtOperationResponse_Error_SetNull()
		{
			gxTv_SdtOperationResponse_Error_N = true;
			gxTv_SdtOperationResponse_Error = null;
		}

		public bool gxTv_SdtOperationResponse_Error_IsNull()
		{
			return (gxTv_SdtOperationResponse_Error == null) ;
		}
		public bool ShouldSerializegxTpr_Error_Json()
		{
			if ((gxTv_SdtOperationResponse_Error == null) || (!gxTv_SdtOperationResponse_Error.ShouldSerializeSdtJson()))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// The operation itself is always serialized, because name and done are always present.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		[SoapIgnore]
		[XmlIgnore]
		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps ;
			}
			set
			{
				_typeProps = value ;
			}
		}

		/// <summary>
		/// After this, name is "" and all three nested objects are flagged null.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtOperationResponse_Name = "";
			gxTv_SdtOperationResponse_Metadata_N=true;
			gxTv_SdtOperationResponse_Response_N=true;
			gxTv_SdtOperationResponse_Error_N=true;
			return  ;
		}
		[SoapIgnore]
		[XmlIgnore]
		static private GXTypeInfo _typeProps ;
		protected string gxTv_SdtOperationResponse_Name;

		protected bool gxTv_SdtOperationResponse_Metadata_N;

		protected bool gxTv_SdtOperationResponse_Done ;
		protected bool gxTv_SdtOperationResponse_Response_N;

		protected bool gxTv_SdtOperationResponse_Error_N;
		protected SdtOperationResponse_metadata gxTv_SdtOperationResponse_Metadata = null ;
		protected SdtOperationResponse_response gxTv_SdtOperationResponse_Response = null ;
		protected SdtOperationResponse_error gxTv_SdtOperationResponse_Error = null ;
	}

	#region Rest interface
	/// <summary>
	/// REST/JSON view over SdtOperationResponse. Every member passes through to the wrapped sdt.
	/// </summary>
	[GxJsonSerialization("default")]
	[DataContract(Name = @"OperationResponse", Namespace = "DravaDor")]
	public class SdtOperationResponse_RESTInterface : GxGenericCollectionItem<SdtOperationResponse>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtOperationResponse_RESTInterface( ) : base()
		{	
		}

		public SdtOperationResponse_RESTInterface( SdtOperationResponse psdt ) : base(psdt)
		{	
		}

		#region Json
		[DataMember(Name = @"name", Order = 0)]
		public String gxTpr_Name
		{
			get { 
				return sdt.gxTpr_Name;

			}
			set { 
				 sdt.gxTpr_Name = value;
			}
		}

		/// <summary>
		/// Null is returned when ShouldSerializegxTpr_Metadata_Json is false, so
		/// EmitDefaultValue=false drops the key.
		/// </summary>
		[DataMember(Name = @"metadata", Order = 1, EmitDefaultValue=false)]
		public SdtOperationResponse_metadata_RESTInterface gxTpr_Metadata
		{
			get { 
				// The check runs before gxTpr_Metadata is read, so the lazy getter never creates
				// an empty object just for serialization.
				if (sdt.ShouldSerializegxTpr_Metadata_Json())
					return new SdtOperationResponse_metadata_RESTInterface(sdt.gxTpr_Metadata); 
				else
					return null;

			}
			set { 
				 // The incoming wrapper's inner object is stored by reference.
				 sdt.gxTpr_Metadata = value.sdt;
			}
		}

		[DataMember(Name = @"done", Order = 2)]
		public bool gxTpr_Done
		{
			get { 
				return sdt.gxTpr_Done;

			}
			set { 
				 sdt.gxTpr_Done = value;
			}
		}

		/// <summary>
		/// The response is omitted unless it exists and has content, using the same pattern as
		/// metadata.
		/// </summary>
		[DataMember(Name = @"response", Order = 3, EmitDefaultValue=false)]
		public SdtOperationResponse_response_RESTInterface gxTpr_Response
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Response_Json())
					return new SdtOperationResponse_response_RESTInterface(sdt.gxTpr_Response); 
				else
					return null;

			}
			set { 
				 sdt.gxTpr_Response = value.sdt;
			}
		}

		/// <summary>
		/// The error is omitted unless it exists and has content.
		/// </summary>
		[DataMember(Name = @"error", Order = 4, EmitDefaultValue=false)]
		public SdtOperationResponse_error_RESTInterface gxTpr_Error
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Error_Json())
					return new SdtOperationResponse_error_RESTInterface(sdt.gxTpr_Error); 
				else
					return null;

			}
			set { 
				 sdt.gxTpr_Error = value.sdt;
			}
		}
		#endregion

		#region Sdt
		public SdtOperationResponse sdt
		{
			get { 
				return (SdtOperationResponse)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// This creates the wrapped object before DataContract deserialization sets members,
		/// because constructors are skipped.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtOperationResponse() ;
			}
		}
		#endregion
	}
	#endregion
}
