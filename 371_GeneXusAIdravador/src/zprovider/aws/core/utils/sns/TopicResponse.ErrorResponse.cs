/*
 * Holds the error part of a topic response: an optional nested error object and a request id
 * string. The nested error follows the same lazy pattern as the parts of the enclosing response.
 * It is created with this object's context on first read, and a flag records an explicit null. The
 * request id is a plain string that starts empty.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Http.Client;
using GeneXus.Mime;
namespace GeneXus.AI.dravador.zprovider.aws.core.utils.sns
{
	[XmlType(TypeName =  "TopicResponse.ErrorResponse" , Namespace = "DravaDor" )]
	[XmlRoot(ElementName = "TopicResponse.ErrorResponse")]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtTopicResponse_ErrorResponse : GxUserType
	{
		public SdtTopicResponse_ErrorResponse( )
		{
			/* Constructor for serialization */
			gxTv_SdtTopicResponse_ErrorResponse_Requestid = "";

		}

		public SdtTopicResponse_ErrorResponse(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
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
			return;
		}

		/// <summary>
		/// Writes the nested error only when its field is non-null, checking the field so it is not
		/// created here; RequestId is always written, empty or not.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( gxTv_SdtTopicResponse_ErrorResponse_Error != null)
			{
				AddObjectProperty("Error", gxTv_SdtTopicResponse_ErrorResponse_Error, false);
			}
			AddObjectProperty("RequestId", gxTpr_Requestid, false);

			return;
		}
		#endregion

		#region Properties

		[ SoapElement( ElementName = "Error" )]
		[XmlElement( ElementName = "Error"   )]
		public  SdtTopicResponse_ErrorResponse_Error gxTpr_Error
		{
			// A read creates the error object if needed, clears the null flag and marks it dirty,
			// so ToJSON will then write it.
			get {
				if ( gxTv_SdtTopicResponse_ErrorResponse_Error == null )
				{
					gxTv_SdtTopicResponse_ErrorResponse_Error = new SdtTopicResponse_ErrorResponse_Error(context);
				}
				gxTv_SdtTopicResponse_ErrorResponse_Error_N = false;
				SetDirty("Error"); 
				return gxTv_SdtTopicResponse_ErrorResponse_Error; 
			}
			set {
				gxTv_SdtTopicResponse_ErrorResponse_Error_N = false;
				gxTv_SdtTopicResponse_ErrorResponse_Error = value;
				SetDirty("Error");
			}
		}
	
		public void gxTv_SdtTopicResponse_ErrorResponse_Error_SetNull()
		{

			gxTv_SdtTopicResponse_ErrorResponse_Error_N = true;
			gxTv_SdtTopicResponse_ErrorResponse_Error = null;
		}

		public bool gxTv_SdtTopicResponse_ErrorResponse_Error_IsNull()
		{
			return (gxTv_SdtTopicResponse_ErrorResponse_Error==null) ;
		}

		/// <summary>
		/// Requires a non-null error that itself reports it should be serialized.
		/// </summary>
		public bool ShouldSerializegxTpr_Error_Json()
		{
			return gxTv_SdtTopicResponse_ErrorResponse_Error!=null && gxTv_SdtTopicResponse_ErrorResponse_Error.ShouldSerializeSdtJson();
		}

		[ SoapElement( ElementName = "RequestId" )]
		[XmlElement( ElementName = "RequestId"   )]
		public string gxTpr_Requestid
		{
			get { 
				return gxTv_SdtTopicResponse_ErrorResponse_Requestid; 
			}
			set { 
				gxTv_SdtTopicResponse_ErrorResponse_Requestid = value;
				SetDirty("Requestid");
			}
		}

		#endregion

		#region Native Type for Json

		/// <summary>
		/// Always true, so the enclosing response's test for this part depends only on whether the
		/// field is non-null.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		#endregion

		#region Static type informations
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

		public void initialize( )
		{
			gxTv_SdtTopicResponse_ErrorResponse_Error_N = true;
			gxTv_SdtTopicResponse_ErrorResponse_Requestid = "";
			return  ;
		}
		#endregion

		#region Declaration
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		protected bool gxTv_SdtTopicResponse_ErrorResponse_Error_N;
		protected string gxTv_SdtTopicResponse_ErrorResponse_Requestid;

		protected SdtTopicResponse_ErrorResponse_Error gxTv_SdtTopicResponse_ErrorResponse_Error = null;
		#endregion
	}
}
