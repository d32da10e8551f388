/*
 * Defines the upload-video result type: an Id string plus an optional nested error holding a code
 * and a message, serializable to XML or SOAP and to JSON. Each data class has a REST wrapper that
 * exposes the same properties for DataContract serialization by delegating to the wrapped object.
 * The error code is named "code" in XML but "ErrorType" in JSON, and the error's JsonMap links
 * that JSON name back to Code. The error object is created lazily, and whether it exists decides
 * whether "error" appears in the output.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System.Xml.Serialization;
using System.Reflection;
using GeneXus.Procedure;
using System.Runtime.Serialization;
using String = GeneXus.Utils.StringUtil;
using System.ServiceModel;
using GeneXus.Data.NTier;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName = "UploadVideo")]
	[XmlType(TypeName = "UploadVideo" , Namespace = "DravaDor" )]
	[Serializable]
	public class SdtUploadVideo : GxUserType
	{
		/// <summary>
		/// Parameterless constructor for serializers; it sets no context and leaves the error null.
		/// </summary>
		public SdtUploadVideo( )
		{
			/* Constructor for serialization */
			gxTv_SdtUploadVideo_Id = "";
		}

		public SdtUploadVideo(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		private static Hashtable mapper;
		/// <summary>
		/// The map is never filled, so every lookup returns null, meaning that no JSON name is
		/// renamed.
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
		/// Id is always written; "error" is written only once an error object exists.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTpr_Id, false);


			if (gxTv_SdtUploadVideo_Error != null)
			{
				AddObjectProperty("error", gxTv_SdtUploadVideo_Error, false);
			}
			return;
		}

		[SoapElement(ElementName = "Id")]
		[XmlElement(ElementName = "Id")]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtUploadVideo_Id; 
			}
			set {
				gxTv_SdtUploadVideo_Id = value;
				SetDirty("Id");
			}
		}

		[SoapElement(ElementName = "error")]
		[XmlElement(ElementName = "error")]
		public SdtUploadVideo_error gxTpr_Error
		{
			// Reading the property creates an empty error if none exists and marks it dirty and
			// non-null, so even a read makes later JSON output include "error".
			get {
				if ( gxTv_SdtUploadVideo_Error == null )
				{
					gxTv_SdtUploadVideo_Error = new SdtUploadVideo_error(context);
				}
				gxTv_SdtUploadVideo_Error_N = false;
				SetDirty("Error");
				return gxTv_SdtUploadVideo_Error; 
			}
			set {
				gxTv_SdtUploadVideo_Error_N = false;
				gxTv_SdtUploadVideo_Error = value;
				SetDirty("Error");
			}
		}

		/// <summary>
		/// Sets the null flag and drops the object, so ToJSON and the REST wrapper omit "error"
		/// again.
		/// </summary>
		public void gxTv_SdtUploadVideo_Error_SetNull()
		{
			gxTv_SdtUploadVideo_Error_N = true;
			gxTv_SdtUploadVideo_Error = null;
		}

		/// <summary>
		/// Checks only the field, not the _N flag.
		/// </summary>
		public bool gxTv_SdtUploadVideo_Error_IsNull()
		{
			return gxTv_SdtUploadVideo_Error == null;
		}

		/// <summary>
		/// Decides whether the REST wrapper emits "error"; because the error type's
		/// ShouldSerializeSdtJson always returns true, this comes down to a non-null check.
		/// </summary>
		public bool ShouldSerializegxTpr_Error_Json()
		{
			return gxTv_SdtUploadVideo_Error != null && gxTv_SdtUploadVideo_Error.ShouldSerializeSdtJson();
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// The backing field is static, so all instances share one type-info object.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;

		protected string gxTv_SdtUploadVideo_Id ;
		protected bool gxTv_SdtUploadVideo_Error_N ;

		protected SdtUploadVideo_error gxTv_SdtUploadVideo_Error=null ;

		/// <summary>
		/// Starts with an empty Id and no error, with the null flag set.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtUploadVideo_Id = "";
			gxTv_SdtUploadVideo_Error_N = true;
		}

	}
	#region REST Interface

	/// <summary>
	/// DataContract view of SdtUploadVideo; every property reads and writes the wrapped sdt.
	/// </summary>
	[GxJsonSerialization("default")]
	[System.Runtime.Serialization.DataContract(Name = @"UploadVideo", Namespace = "DravaDor")]
	public class SdtUploadVideo_RESTInterface : GxGenericCollectionItem<SdtUploadVideo> , System.Web.SessionState.IRequiresSessionState
	{
		public SdtUploadVideo_RESTInterface() : base()
		{
		}

		public SdtUploadVideo_RESTInterface( SdtUploadVideo psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name = @"Id", Order = 0)]

		public  string gxTpr_Id
		{
			get { 
				return sdt.gxTpr_Id;

			}
			set { 
				 sdt.gxTpr_Id = value;

			}
		}

		/// <summary>
		/// Returning null here, together with EmitDefaultValue=false, drops "error" from the output
		/// instead of emitting an empty object.
		/// </summary>
		[DataMember(Name = @"error", Order = 1, EmitDefaultValue=false)]

		public  GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtUploadVideo_error_RESTInterface gxTpr_Error
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Error_Json())
					return new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtUploadVideo_error_RESTInterface(sdt.gxTpr_Error);
				else
					return null;
			}
			// Expects a non-null value, since its sdt is read without a check.
			set { 
				 sdt.gxTpr_Error = value.sdt;

			}
		}

		#endregion

		#region Surrogate methods
		public GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtUploadVideo sdt
		{
			get { 
				return (GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtUploadVideo)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// DataContract deserialization does not run constructors, so this ensures a target object
		/// exists before any property setter touches sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtUploadVideo() ;
			}
		}
		#endregion
	}
	#endregion
	/// <summary>
	/// Error details carried inside UploadVideo: a code and a message, both empty strings by
	/// default.
	/// </summary>
	[XmlSerializerFormat]
	[XmlRoot(ElementName = "UploadVideo.error")]
	[XmlType(TypeName = "UploadVideo.error" , Namespace = "DravaDor" )]
	[Serializable]
	public class SdtUploadVideo_error : GxUserType
	{
		public SdtUploadVideo_error( )
		{
			/* Constructor for serialization */
			gxTv_SdtUploadVideo_error_Code = "";
			gxTv_SdtUploadVideo_error_Message = "";
		}

		public SdtUploadVideo_error(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		private static Hashtable mapper;
		/// <summary>
		/// Maps the JSON name ErrorType to the Code property, matching the name that ToJSON writes.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["ErrorType"] = "Code";

			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// JSON uses "ErrorType" and "message", whereas the XML attributes use "code" and
		/// "message".
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ErrorType", gxTpr_Code, false);


			AddObjectProperty("message", gxTpr_Message, false);
			return;
		}

		[SoapElement(ElementName = "code")]
		[XmlElement(ElementName = "code")]
		public string gxTpr_Code
		{
			get {
				return gxTv_SdtUploadVideo_error_Code; 
			}
			set {
				gxTv_SdtUploadVideo_error_Code = value;
				SetDirty("Code");
			}
		}

		[SoapElement(ElementName = "message")]
		[XmlElement(ElementName = "message")]
		public string gxTpr_Message
		{
			get {
				return gxTv_SdtUploadVideo_error_Message; 
			}
			set {
				gxTv_SdtUploadVideo_error_Message = value;
				SetDirty("Message");
			}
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
		private static GXTypeInfo _typeProps;

		protected string gxTv_SdtUploadVideo_error_Code ;
		protected string gxTv_SdtUploadVideo_error_Message ;

		public void initialize()
		{
			gxTv_SdtUploadVideo_error_Code = "";
			gxTv_SdtUploadVideo_error_Message = "";
		}

	}
	#region REST Interface

	/// <summary>
	/// DataContract view of the error; its member names match the JSON names used by ToJSON.
	/// </summary>
	[GxJsonSerialization("default")]
	[System.Runtime.Serialization.DataContract(Name = @"UploadVideo.error", Namespace = "DravaDor")]
	public class SdtUploadVideo_error_RESTInterface : GxGenericCollectionItem<SdtUploadVideo_error> , System.Web.SessionState.IRequiresSessionState
	{
		public SdtUploadVideo_error_RESTInterface() : base()
		{
		}

		public SdtUploadVideo_error_RESTInterface( SdtUploadVideo_error psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		/// <summary>
		/// Serialized as "ErrorType" so that REST output agrees with the type's own JSON form.
		/// </summary>
		[DataMember(Name = @"ErrorType", Order = 0)]

		public  string gxTpr_Code
		{
			get { 
				return sdt.gxTpr_Code;

			}
			set { 
				 sdt.gxTpr_Code = value;

			}
		}

		[DataMember(Name = @"message", Order = 1)]

		public  string gxTpr_Message
		{
			get { 
				return sdt.gxTpr_Message;

			}
			set { 
				 sdt.gxTpr_Message = value;

			}
		}

		#endregion

		#region Surrogate methods
		public GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtUploadVideo_error sdt
		{
			get { 
				return (GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtUploadVideo_error)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// Creates an empty error before deserialization fills it, for the same reason as the
		/// UploadVideo wrapper.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtUploadVideo_error() ;
			}
		}
		#endregion
	}
	#endregion
}
