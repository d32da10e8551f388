/*
 * Models a response that may carry any of four optional nested parts: an error response, a topic
 * result, response metadata and a subscribe result. Each part follows the same pattern: a field
 * that stays null until first read or written, a flag marking an explicit null, and a lazily
 * creating getter. Each also has SetNull/IsNull helpers and a ShouldSerialize test combining
 * non-null with the part's own ShouldSerializeSdtJson. The response reports itself as serializable
 * only if at least one part passes its test. The REST wrapper emits a part only under the same
 * test, so absent parts are left out entirely.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Http.Client;
using GeneXus.Mime;
namespace GeneXus.AI.dravador.zprovider.aws.core.utils.sns
{
	[XmlRoot(ElementName = "TopicResponse")]
	[XmlType(TypeName =  "TopicResponse" , Namespace = "DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtTopicResponse : GxUserType
	{
		/// <summary>
		/// Leaves context unset and the four null flags at their default false; only the context
		/// constructor runs initialize, which sets them to true.
		/// </summary>
		public SdtTopicResponse( )
		{
			/* Constructor for serialization */
		}

		public SdtTopicResponse(IGxContext context)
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
		/// Reads the fields rather than the properties, so absent parts are skipped without being
		/// created. Each present part is written whole, whatever its own ShouldSerializeSdtJson
		/// says.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( gxTv_SdtTopicResponse_Errorresponse != null)
			{
				AddObjectProperty("ErrorResponse", gxTv_SdtTopicResponse_Errorresponse, false);
			}
			if ( gxTv_SdtTopicResponse_Topicresult != null)
			{
				AddObjectProperty("TopicResult", gxTv_SdtTopicResponse_Topicresult, false);
			}
			if ( gxTv_SdtTopicResponse_Responsemetadata != null)
			{
				AddObjectProperty("ResponseMetadata", gxTv_SdtTopicResponse_Responsemetadata, false);
			}
			if ( gxTv_SdtTopicResponse_Subscriberesult != null)
			{
				AddObjectProperty("SubscribeResult", gxTv_SdtTopicResponse_Subscriberesult, false);
			}
			return;
		}
		#endregion

		#region Properties

		[ SoapElement( ElementName = "ErrorResponse" )]
		[XmlElement( ElementName = "ErrorResponse"   )]
		public  SdtTopicResponse_ErrorResponse gxTpr_Errorresponse
		{
			// A read materializes the part: a missing one is created with this object's context,
			// the null flag is cleared and the field is marked dirty. Even a read-only check
			// through this property therefore makes the part count as present afterwards.
			get {
				if ( gxTv_SdtTopicResponse_Errorresponse == null )
				{
					gxTv_SdtTopicResponse_Errorresponse = new SdtTopicResponse_ErrorResponse(context);
				}
				gxTv_SdtTopicResponse_Errorresponse_N = false;
				SetDirty("Errorresponse"); 
				return gxTv_SdtTopicResponse_Errorresponse; 
			}
			set {
				gxTv_SdtTopicResponse_Errorresponse_N = false;
				gxTv_SdtTopicResponse_Errorresponse = value;
				SetDirty("Errorresponse");
			}
		}
	
		/// <summary>
		/// Sets the flag before dropping the reference; the next read of the property creates a new
		/// empty part and clears the flag again.
		/// </summary>
		public void gxTv_SdtTopicResponse_Errorresponse_SetNull()
		{

			gxTv_SdtTopicResponse_Errorresponse_N = true;
			gxTv_SdtTopicResponse_Errorresponse = null;
		}

		public bool gxTv_SdtTopicResponse_Errorresponse_IsNull()
		{
			return (gxTv_SdtTopicResponse_Errorresponse==null) ;
		}

		/// <summary>
		/// The part counts as present only when its field is non-null and the part itself wants to
		/// be serialized; a part that answers false is treated like a missing one.
		/// </summary>
		public bool ShouldSerializegxTpr_Errorresponse_Json()
		{
			return gxTv_SdtTopicResponse_Errorresponse!=null && gxTv_SdtTopicResponse_Errorresponse.ShouldSerializeSdtJson();
		}

		[ SoapElement( ElementName = "TopicResult" )]
		[XmlElement( ElementName = "TopicResult"   )]
		public  SdtTopicResponse_TopicResult gxTpr_Topicresult
		{
			get {
				if ( gxTv_SdtTopicResponse_Topicresult == null )
				{
					gxTv_SdtTopicResponse_Topicresult = new SdtTopicResponse_TopicResult(context);
				}
				gxTv_SdtTopicResponse_Topicresult_N = false;
				SetDirty("Topicresult"); 
				return gxTv_SdtTopicResponse_Topicresult; 
			}
			set {
				gxTv_SdtTopicResponse_Topicresult_N = false;
				gxTv_SdtTopicResponse_Topicresult = value;
				SetDirty("Topicresult");
			}
		}
	
		public void gxTv_SdtTopicResponse_Topicresult_SetNull()
		{

			gxTv_SdtTopicResponse_Topicresult_N = true;
			gxTv_SdtTopicResponse_Topicresult = null;
		}

		public bool gxTv_SdtTopicResponse_Topicresult_IsNull()
		{
			return (gxTv_SdtTopicResponse_Topicresult==null) ;
		}

		public bool ShouldSerializegxTpr_Topicresult_Json()
		{
			return gxTv_SdtTopicResponse_Topicresult!=null && gxTv_SdtTopicResponse_Topicresult.ShouldSerializeSdtJson();
		}

		[ SoapElement( ElementName = "ResponseMetadata" )]
		[XmlElement( ElementName = "ResponseMetadata"   )]
		public  SdtTopicResponse_ResponseMetadata gxTpr_Responsemetadata
		{
			get {
				if ( gxTv_SdtTopicResponse_Responsemetadata == null )
				{
					gxTv_SdtTopicResponse_Responsemetadata = new SdtTopicResponse_ResponseMetadata(context);
				}
				gxTv_SdtTopicResponse_Responsemetadata_N = false;
				SetDirty("Responsemetadata"); 
				return gxTv_SdtTopicResponse_Responsemetadata; 
			}
			set {
				gxTv_SdtTopicResponse_Responsemetadata_N = false;
				gxTv_SdtTopicResponse_Responsemetadata = value;
				SetDirty("Responsemetadata");
			}
		}
	
		public void gxTv_SdtTopicResponse_Responsemetadata_SetNull()
		{

			gxTv_SdtTopicResponse_Responsemetadata_N = true;
			gxTv_SdtTopicResponse_Responsemetadata = null;
		}

		public bool gxTv_SdtTopicResponse_Responsemetadata_IsNull()
		{
			return (gxTv_SdtTopicResponse_Responsemetadata==null) ;
		}

		public bool ShouldSerializegxTpr_Responsemetadata_Json()
		{
			return gxTv_SdtTopicResponse_Responsemetadata!=null && gxTv_SdtTopicResponse_Responsemetadata.ShouldSerializeSdtJson();
		}

		[ SoapElement( ElementName = "SubscribeResult" )]
		[XmlElement( ElementName = "SubscribeResult"   )]
		public  SdtTopicResponse_SubscribeResult gxTpr_Subscriberesult
		{
			get {
				if ( gxTv_SdtTopicResponse_Subscriberesult == null )
				{
					gxTv_SdtTopicResponse_Subscriberesult = new SdtTopicResponse_SubscribeResult(context);
				}
				gxTv_SdtTopicResponse_Subscriberesult_N = false;
				SetDirty("Subscriberesult"); 
				return gxTv_SdtTopicResponse_Subscriberesult; 
			}
			set {
				gxTv_SdtTopicResponse_Subscriberesult_N = false;
				gxTv_SdtTopicResponse_Subscriberesult = value;
				SetDirty("Subscriberesult");
			}
		}
	
		public void gxTv_SdtTopicResponse_Subscriberesult_SetNull()
		{

			gxTv_SdtTopicResponse_Subscriberesult_N = true;
			gxTv_SdtTopicResponse_Subscriberesult = null;
		}

		public bool gxTv_SdtTopicResponse_Subscriberesult_IsNull()
		{
			return (gxTv_SdtTopicResponse_Subscriberesult==null) ;
		}

		public bool ShouldSerializegxTpr_Subscriberesult_Json()
		{
			return gxTv_SdtTopicResponse_Subscriberesult!=null && gxTv_SdtTopicResponse_Subscriberesult.ShouldSerializeSdtJson();
		}

		#endregion

		#region Native Type for Json

		/// <summary>
		/// True when any one of the four parts passes its test. For example, a response whose only
		/// non-null field is ErrorResponse returns true, because ErrorResponse always answers true.
		/// With all four fields null it returns false.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			{
				if (ShouldSerializegxTpr_Errorresponse_Json() ||
				ShouldSerializegxTpr_Topicresult_Json() ||
				ShouldSerializegxTpr_Responsemetadata_Json() ||
				ShouldSerializegxTpr_Subscriberesult_Json()) {
				return true;
				}
				return false;
			}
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

		/// <summary>
		/// Marks every part as explicitly null; the part fields already start as null from their
		/// declarations.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtTopicResponse_Errorresponse_N = true;
			gxTv_SdtTopicResponse_Topicresult_N = true;
			gxTv_SdtTopicResponse_Responsemetadata_N = true;
			gxTv_SdtTopicResponse_Subscriberesult_N = true;
			return  ;
		}
		#endregion

		#region Declaration

		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;

		/// <summary>
		/// One flag per part, where true means explicitly null. Only initialize and the SetNull
		/// methods set them, and any property get or set clears them.
		/// </summary>
		protected bool gxTv_SdtTopicResponse_Errorresponse_N;
		protected bool gxTv_SdtTopicResponse_Topicresult_N;
		protected bool gxTv_SdtTopicResponse_Responsemetadata_N;
		protected bool gxTv_SdtTopicResponse_Subscriberesult_N;
		protected SdtTopicResponse_ErrorResponse gxTv_SdtTopicResponse_Errorresponse = null;
		protected SdtTopicResponse_TopicResult gxTv_SdtTopicResponse_Topicresult = null;
		protected SdtTopicResponse_ResponseMetadata gxTv_SdtTopicResponse_Responsemetadata = null;
		protected SdtTopicResponse_SubscribeResult gxTv_SdtTopicResponse_Subscriberesult = null;
		#endregion
	}
	#region Rest interface
	[ GxJsonSerialization("default"), DataContract(Name="TopicResponse", Namespace = "DravaDor")]
	public class SdtTopicResponse_RESTInterface : GxGenericCollectionItem<SdtTopicResponse>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTopicResponse_RESTInterface( ) : base()
		{	
		}

		public SdtTopicResponse_RESTInterface( SdtTopicResponse psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// EmitDefaultValue=false drops the member when the getter returns null, which is how
		/// absent parts vanish from REST output.
		/// </summary>
		[DataMember( Name = "ErrorResponse", Order = 0, EmitDefaultValue=false )]
		public  SdtTopicResponse_ErrorResponse_RESTInterface gxTpr_Errorresponse
		{
			get { 
				// The test comes first because reading sdt.gxTpr_Errorresponse would otherwise
				// create an empty part just by serializing.
				if (sdt.ShouldSerializegxTpr_Errorresponse_Json())
					return new SdtTopicResponse_ErrorResponse_RESTInterface(sdt.gxTpr_Errorresponse);
				return null;
			}
			// Takes the part out of the incoming wrapper and assigns it, which also clears the
			// null flag.
			set { 
				sdt.gxTpr_Errorresponse = value.sdt;
			}
		}

		[DataMember( Name = "TopicResult", Order = 1, EmitDefaultValue=false )]
		public  SdtTopicResponse_TopicResult_RESTInterface gxTpr_Topicresult
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Topicresult_Json())
					return new SdtTopicResponse_TopicResult_RESTInterface(sdt.gxTpr_Topicresult);
				return null;
			}
			set { 
				sdt.gxTpr_Topicresult = value.sdt;
			}
		}

		[DataMember( Name = "ResponseMetadata", Order = 2, EmitDefaultValue=false )]
		public  SdtTopicResponse_ResponseMetadata_RESTInterface gxTpr_Responsemetadata
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Responsemetadata_Json())
					return new SdtTopicResponse_ResponseMetadata_RESTInterface(sdt.gxTpr_Responsemetadata);
				return null;
			}
			set { 
				sdt.gxTpr_Responsemetadata = value.sdt;
			}
		}

		[DataMember( Name = "SubscribeResult", Order = 3, EmitDefaultValue=false )]
		public  SdtTopicResponse_SubscribeResult_RESTInterface gxTpr_Subscriberesult
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Subscriberesult_Json())
					return new SdtTopicResponse_SubscribeResult_RESTInterface(sdt.gxTpr_Subscriberesult);
				return null;
			}
			set { 
				sdt.gxTpr_Subscriberesult = value.sdt;
			}
		}


		#endregion

		public SdtTopicResponse sdt
        {
			get { 
				return (SdtTopicResponse)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the backing response before members are assigned, since each member setter
		/// writes into it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTopicResponse() ;
			}
		}
	}
	#endregion
}
