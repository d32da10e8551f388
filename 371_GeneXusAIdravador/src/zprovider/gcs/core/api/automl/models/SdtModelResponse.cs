/*
 * Holds one model response with a name, creation and update times, a deployment state, a done
 * flag, and optional nested response and error objects. It can be written three ways: as JSON
 * through ToJSON, as XML or SOAP through the element attributes, and as REST data through
 * SdtModelResponse_RESTInterface, which forwards each property to the wrapped instance. The
 * getters create the nested objects on first read. ToJSON adds a nested object only when its
 * backing field is non-null. Every setter reports its property name to SetDirty. The parameterless
 * constructor serves serializers and leaves both null flags false, while the context constructor
 * calls initialize, which sets them true.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cryptography;
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Xml;
using System.Runtime.Serialization;
using System.Reflection;
using System.Collections;
using System.ServiceModel;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models
{
	[XmlRoot(ElementName="ModelResponse" )]
	[XmlType(TypeName="ModelResponse" , Namespace="DravaDor" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtModelResponse : GxUserType
	{
		public SdtModelResponse( )
		{
			/* Constructor for serialization */
			gxTv_SdtModelResponse_Name = "";

			gxTv_SdtModelResponse_Createtime = "";

			gxTv_SdtModelResponse_Updatetime = "";

			gxTv_SdtModelResponse_Deploymentstate = "";




		}

		public SdtModelResponse( IGxContext context )
		{
			this.context = context;
			initialize();
		}		

		#region Json
		/// <summary>
		/// The mapper table is static, so one table is shared by every SdtModelResponse. Nothing
		/// here fills it, so JsonMap returns null for any key, such as "name".
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; 
		}

		/// <summary>
		/// Delegates to the overload with includeState true, and that overload never reads the
		/// flag.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// The five scalar members are always written, even while they still hold the empty
			// strings or false set at construction.
			AddObjectProperty("name", gxTpr_Name, false);

			AddObjectProperty("createTime", gxTpr_Createtime, false);

			AddObjectProperty("updateTime", gxTpr_Updatetime, false);

			AddObjectProperty("deploymentState", gxTpr_Deploymentstate, false);

			AddObjectProperty("done", gxTpr_Done, false);

			// Reads the backing field and not the property, because the property getter would
			// create an empty nested object and mark it dirty. A null field therefore leaves
			// "response" out of the JSON.
			if (gxTv_SdtModelResponse_Response != null)
			{
				AddObjectProperty("response", gxTv_SdtModelResponse_Response, false);
			}
			if (gxTv_SdtModelResponse_Error != null)
			{
				AddObjectProperty("error", gxTv_SdtModelResponse_Error, false);
			}
			return;
		}

		#endregion

		#region Properties
		[SoapElement(ElementName="name" )]
		[XmlElement(ElementName="name")]
		public string gxTpr_Name
		{ 
			get { 
				return gxTv_SdtModelResponse_Name; 
			}
			set { 
				gxTv_SdtModelResponse_Name = value;
				SetDirty("Name");
			}
		}



		[SoapElement(ElementName="createTime" )]
		[XmlElement(ElementName="createTime")]
		public string gxTpr_Createtime
		{ 
			get { 
				return gxTv_SdtModelResponse_Createtime; 
			}
			set { 
				gxTv_SdtModelResponse_Createtime = value;
				SetDirty("Createtime");
			}
		}



		[SoapElement(ElementName="updateTime" )]
		[XmlElement(ElementName="updateTime")]
		public string gxTpr_Updatetime
		{ 
			get { 
				return gxTv_SdtModelResponse_Updatetime; 
			}
			set { 
				gxTv_SdtModelResponse_Updatetime = value;
				SetDirty("Updatetime");
			}
		}



		[SoapElement(ElementName="deploymentState" )]
		[XmlElement(ElementName="deploymentState")]
		public string gxTpr_Deploymentstate
		{ 
			get { 
				return gxTv_SdtModelResponse_Deploymentstate; 
			}
			set { 
				gxTv_SdtModelResponse_Deploymentstate = value;
				SetDirty("Deploymentstate");
			}
		}



		[SoapElement(ElementName="done" )]
		[XmlElement(ElementName="done")]
		public bool gxTpr_Done
		{ 
			get { 
				return gxTv_SdtModelResponse_Done; 
			}
			set { 
				gxTv_SdtModelResponse_Done = value;
				SetDirty("Done");
			}
		}



		[SoapElement(ElementName="response" )]
		[XmlElement(ElementName="response")]
		public SdtModelResponse_response gxTpr_Response
		{
			// Even a read counts as a change. A missing nested object is created with this
			// instance's context, the null flag is cleared and SetDirty runs, so later ToJSON
			// calls include the object.
			get {
				if ( gxTv_SdtModelResponse_Response == null )
				{
					gxTv_SdtModelResponse_Response = new SdtModelResponse_response(context);
				}
				gxTv_SdtModelResponse_Response_N = false;
				SetDirty("Response");
				return gxTv_SdtModelResponse_Response; 
			}
			set {
				gxTv_SdtModelResponse_Response_N = false;
				gxTv_SdtModelResponse_Response = value;
				SetDirty("Response");
			}
		}

		/// <summary>
		/// Sets the null flag and drops the reference. ToJSON and
		/// ShouldSerializegxTpr_Response_Json then skip the member until the getter or setter runs
		/// again.
		/// </summary>
		public void gxTv_SdtModelResponse_Response_SetNull()
		{
			gxTv_SdtModelResponse_Response_N = true;
			gxTv_SdtModelResponse_Response = null;
		}

		/// <summary>
		/// Tests the reference only; the _N flag is not consulted.
		/// </summary>
		public bool gxTv_SdtModelResponse_Response_IsNull()
		{
			return (gxTv_SdtModelResponse_Response==null) ;
		}
		/// <summary>
		/// The REST wrapper calls this. SdtModelResponse_response.ShouldSerializeSdtJson always
		/// returns true, so the check reduces to a non-null test.
		/// </summary>
		public bool ShouldSerializegxTpr_Response_Json()
		{
			return (gxTv_SdtModelResponse_Response != null) && (gxTv_SdtModelResponse_Response.ShouldSerializeSdtJson()) ;
		}



		[SoapElement(ElementName="error" )]
		[XmlElement(ElementName="error")]
		public SdtModelResponse_error gxTpr_Error
		{
			// Creates the object on first read and marks it dirty, the same way the response
			// getter does.
			get {
				if ( gxTv_SdtModelResponse_Error == null )
				{
					gxTv_SdtModelResponse_Error = new SdtModelResponse_error(context);
				}
				gxTv_SdtModelResponse_Error_N = false;
				SetDirty("Error");
				return gxTv_SdtModelResponse_Error; 
			}
			set {
				gxTv_SdtModelResponse_Error_N = false;
				gxTv_SdtModelResponse_Error = value;
				SetDirty("Error");
			}
		}

		public void gxTv_SdtModelResponse_Error_SetNull()
		{
			gxTv_SdtModelResponse_Error_N = true;
			gxTv_SdtModelResponse_Error = null;
		}

		public bool gxTv_SdtModelResponse_Error_IsNull()
		{
			return (gxTv_SdtModelResponse_Error==null) ;
		}
		public bool ShouldSerializegxTpr_Error_Json()
		{
			return (gxTv_SdtModelResponse_Error != null) && (gxTv_SdtModelResponse_Error.ShouldSerializeSdtJson()) ;
		}


		/// <summary>
		/// Always true, so any parent that checks it always serializes a non-null ModelResponse.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		#endregion

		#region Declaration
		/// <summary>
		/// Backed by a static field, so a value set through any instance is seen by all instances.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		/// <summary>
		/// The context constructor calls this. It empties the four strings and sets the null flags
		/// of both nested objects to true, which the parameterless constructor leaves false.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtModelResponse_Name = "";
			gxTv_SdtModelResponse_Createtime = "";
			gxTv_SdtModelResponse_Updatetime = "";
			gxTv_SdtModelResponse_Deploymentstate = "";
			gxTv_SdtModelResponse_Response_N=true;
			gxTv_SdtModelResponse_Error_N=true;
			return  ;
		}




		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		protected string gxTv_SdtModelResponse_Name;
		protected string gxTv_SdtModelResponse_Createtime;
		protected string gxTv_SdtModelResponse_Updatetime;
		protected string gxTv_SdtModelResponse_Deploymentstate;
		protected bool gxTv_SdtModelResponse_Done;
		protected bool gxTv_SdtModelResponse_Response_N;
		protected SdtModelResponse_response gxTv_SdtModelResponse_Response = null; 
		protected bool gxTv_SdtModelResponse_Error_N;
		protected SdtModelResponse_error gxTv_SdtModelResponse_Error = null; 
		#endregion
	}
	#region Rest interface
	/// <summary>
	/// Each property forwards to the wrapped SdtModelResponse through sdt. DataMember Order fixes
	/// the JSON member order from name (0) to error (6).
	/// </summary>
	[DataContract(Name="ModelResponse", Namespace = "DravaDor")]
	[GxJsonSerialization("default") ]
	public class SdtModelResponse_RESTInterface : GxGenericCollectionItem<SdtModelResponse> , System.Web.SessionState.IRequiresSessionState
	{
		public SdtModelResponse_RESTInterface( ): base()
		{	
		}

		public SdtModelResponse_RESTInterface( SdtModelResponse psdt ): base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember( Name = "name", Order = 0 )]
		public  string gxTpr_Name
		{
			get { 
				return sdt.gxTpr_Name;

			}
			set { 
				sdt.gxTpr_Name = value;
			}
		}

		[DataMember( Name = "createTime", Order = 1 )]
		public  string gxTpr_Createtime
		{
			get { 
				return sdt.gxTpr_Createtime;

			}
			set { 
				sdt.gxTpr_Createtime = value;
			}
		}

		[DataMember( Name = "updateTime", Order = 2 )]
		public  string gxTpr_Updatetime
		{
			get { 
				return sdt.gxTpr_Updatetime;

			}
			set { 
				sdt.gxTpr_Updatetime = value;
			}
		}

		[DataMember( Name = "deploymentState", Order = 3 )]
		public  string gxTpr_Deploymentstate
		{
			get { 
				return sdt.gxTpr_Deploymentstate;

			}
			set { 
				sdt.gxTpr_Deploymentstate = value;
			}
		}

		[DataMember( Name = "done", Order = 4 )]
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
		/// EmitDefaultValue false drops the member whenever the getter returns null. The getter
		/// checks ShouldSerialize first so that it does not trigger the lazy creation in
		/// sdt.gxTpr_Response. When it does wrap the object, reading that property still marks it
		/// dirty.
		/// </summary>
		[DataMember( Name = "response", Order = 5, EmitDefaultValue=false )]
		public SdtModelResponse_response_RESTInterface gxTpr_Response
		{
			get { 
				 if (sdt.ShouldSerializegxTpr_Response_Json()) return new SdtModelResponse_response_RESTInterface(sdt.gxTpr_Response); else return null; 

			}
			set { 
				sdt.gxTpr_Response = value.sdt;
			}
		}

		[DataMember( Name = "error", Order = 6, EmitDefaultValue=false )]
		public SdtModelResponse_error_RESTInterface gxTpr_Error
		{
			get { 
				 if (sdt.ShouldSerializegxTpr_Error_Json()) return new SdtModelResponse_error_RESTInterface(sdt.gxTpr_Error); else return null; 

			}
			set { 
				sdt.gxTpr_Error = value.sdt;
			}
		}

		#endregion
		/// <summary>
		/// Typed view of the base class's Sdt, cast on every access.
		/// </summary>
		public SdtModelResponse sdt
		{
			get { 
				return (SdtModelResponse)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before the data contract serializer fills the members, so the property setters
		/// above have an instance to write into. That instance comes from the parameterless
		/// constructor and has no context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtModelResponse() ;
			}
		}
	}
	#endregion
}
