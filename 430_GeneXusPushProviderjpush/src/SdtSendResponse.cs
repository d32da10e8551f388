/*
 * Holds the outcome of a JPush send: a JSON string stored as JSONSent, a success flag, and
 * optional success and error data. SdtSendResponse keeps the two nested results as references that
 * start null, and its getters create them on first read. ToJSON, the ShouldSerialize checks and
 * the REST wrapper read the fields directly, so an unset result is left out rather than created.
 * SdtSendResponse_RESTInterface wraps each nested result in its own REST wrapper and omits it when
 * absent.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
namespace GeneXus.PushProvider.jpush{
   [XmlRoot(ElementName="SendResponse")]
[XmlType(TypeName="SendResponse" , Namespace="JPush" )]
[Serializable]
 [XmlSerializerFormat]
public class SdtSendResponse : GxUserType
{
   private static Hashtable mapper;
/// <summary>
/// Only "error" is mapped, to "Errordata", matching the key ToJSON uses for the error object.
/// "SuccessData" and every other key give null.
/// </summary>
public override String JsonMap(String value)
{
if (mapper == null)
{
mapper = new Hashtable();
	mapper["error"] = "Errordata";
}
return (String) mapper[value];
}

   public override void ToJSON()
{
	ToJSON(true) ;
	return;
}

	/// <summary>
	/// JSONSent and Success are always written; each nested object is written only when its field
	/// is non-null.
	/// </summary>
	public override void ToJSON( bool includeState)
{
AddObjectProperty("JSONSent", gxTpr_Jsonsent, false);


AddObjectProperty("Success", gxTpr_Success, false);

		// Reads the field rather than gxTpr_Successdata, because the getter would create an empty
		// SdtResponseSuccess that would then be written.
		if (  (object)gxTv_SdtSendResponse_Successdata != null  )
		{
		AddObjectProperty("SuccessData", gxTv_SdtSendResponse_Successdata, false);
		}


		// Same rule for the error object, which is written under the key "error" rather than its
		// XML name ErrorData.
		if (  (object)gxTv_SdtSendResponse_Errordata != null  )
		{
		AddObjectProperty("error", gxTv_SdtSendResponse_Errordata, false);
		}
return  ;
}



		[SoapElement(ElementName="JSONSent" )]
		[XmlElement(ElementName="JSONSent"   )]
		public string gxTpr_Jsonsent
		{
			get {
				return gxTv_SdtSendResponse_Jsonsent ;
			}

			set {
				gxTv_SdtSendResponse_Jsonsent = (string) (value);
				SetDirty("Jsonsent");
			}

		}

		[SoapElement(ElementName="Success" )]
		[XmlElement(ElementName="Success"   )]
		public bool gxTpr_Success
		{
			get {
				return gxTv_SdtSendResponse_Success ;
			}

			set {
				gxTv_SdtSendResponse_Success = (bool) (value);
				SetDirty("Success");
			}

		}

		[SoapElement(ElementName="SuccessData" )]
		[XmlElement(ElementName="SuccessData"   )]
		public SdtResponseSuccess gxTpr_Successdata
		{
			get {
				// Creates the nested result with this object's context on first read. Merely
				// reading the property therefore makes it non-null, and it then appears in ToJSON
				// and in the REST output.
				if ( gxTv_SdtSendResponse_Successdata == null )
				{
					gxTv_SdtSendResponse_Successdata = new SdtResponseSuccess(context);
				}
				return gxTv_SdtSendResponse_Successdata ;
			}

			set {
				gxTv_SdtSendResponse_Successdata = value;
				SetDirty("Successdata");
			}

		}
		/// <summary>
		/// Clears the result and sets its _N flag. IsNull and ShouldSerializegxTpr_Successdata_Json
		/// then both report it as absent.
		/// </summary>
		public void gxTv_SdtSendResponse_Successdata_SetNull( )
		{
			gxTv_SdtSendResponse_Successdata_N = true;
			gxTv_SdtSendResponse_Successdata = null;
		}

		/// <summary>
		/// Checks only the field, not the _N flag.
		/// </summary>
		public bool gxTv_SdtSendResponse_Successdata_IsNull( )
		{
			return (gxTv_SdtSendResponse_Successdata==null) ;
		}

		public bool ShouldSerializegxTpr_Successdata_Json( )
		{
			return  gxTv_SdtSendResponse_Successdata != null ;
		}
		[SoapElement(ElementName="ErrorData" )]
		[XmlElement(ElementName="ErrorData"   )]
		public SdtResponseFail gxTpr_Errordata
		{
			get {
				if ( gxTv_SdtSendResponse_Errordata == null )
				{
					gxTv_SdtSendResponse_Errordata = new SdtResponseFail(context);
				}
				return gxTv_SdtSendResponse_Errordata ;
			}

			set {
				gxTv_SdtSendResponse_Errordata = value;
				SetDirty("Errordata");
			}

		}
		public void gxTv_SdtSendResponse_Errordata_SetNull( )
		{
			gxTv_SdtSendResponse_Errordata_N = true;
			gxTv_SdtSendResponse_Errordata = null;
		}

		public bool gxTv_SdtSendResponse_Errordata_IsNull( )
		{
			return (gxTv_SdtSendResponse_Errordata==null) ;
		}

		public bool ShouldSerializegxTpr_Errordata_Json( )
		{
			return  gxTv_SdtSendResponse_Errordata != null ;
		}








		public override bool ShouldSerializeSdtJson( )
		{
			return true ;
		}




	/// <summary>
	/// Sets only JSONSent. Success starts false, both results start null, and context is left
	/// unset.
	/// </summary>
	public SdtSendResponse( )
	{	
		/* Constructor for serialization */
		gxTv_SdtSendResponse_Jsonsent = "";

	}

	public SdtSendResponse (IGxContext context)
	{
		this.context = context;	
		initialize();
	}

	/// <summary>
	/// Marks both results as null through their _N flags; the fields themselves are already null
	/// from their initialisers.
	/// </summary>
	public void initialize( )
	{

		gxTv_SdtSendResponse_Jsonsent = "";

		gxTv_SdtSendResponse_Successdata_N = true;

		gxTv_SdtSendResponse_Errordata_N = true;

		return  ;
	}

		protected string gxTv_SdtSendResponse_Jsonsent ;
   protected bool gxTv_SdtSendResponse_Success ;
   protected bool gxTv_SdtSendResponse_Successdata_N ;
   protected bool gxTv_SdtSendResponse_Errordata_N ;
   protected SdtResponseSuccess gxTv_SdtSendResponse_Successdata=null ;
   protected SdtResponseFail gxTv_SdtSendResponse_Errordata=null ;



}
[DataContract(Name = @"SendResponse", Namespace = "JPush")]
[GxUnWrappedJson()]
public class SdtSendResponse_RESTInterface : GxGenericCollectionItem<SdtSendResponse>, System.Web.SessionState.IRequiresSessionState
{
	public SdtSendResponse_RESTInterface( ) : base()
	{	
	}

	public SdtSendResponse_RESTInterface( SdtSendResponse psdt ) : base(psdt)
	{	
	}


	[DataMember( Name = "JSONSent", Order = 0 )]
	public  string gxTpr_Jsonsent
	{
		get { 
			return sdt.gxTpr_Jsonsent;
		}
		set { 
			sdt.gxTpr_Jsonsent = value;
		}
	
	}

	[DataMember( Name = "Success", Order = 1 )]
	public  bool gxTpr_Success
	{
		get { 
			return sdt.gxTpr_Success;
		}
		set { 
			sdt.gxTpr_Success = value;
		}
	
	}

	/// <summary>
	/// With EmitDefaultValue=false, the member is dropped whenever the getter returns null, which
	/// happens when the field was never set or was cleared.
	/// </summary>
	[DataMember( Name = "SuccessData", Order = 2, EmitDefaultValue=false )]
	public  SdtResponseSuccess_RESTInterface gxTpr_Successdata
	{
		get { 
			if ( sdt.ShouldSerializegxTpr_Successdata_Json()) return new SdtResponseSuccess_RESTInterface(sdt.gxTpr_Successdata); else return null;
		}
		set { 
			 // Replaces the nested result with the object that the incoming wrapper holds.
			 sdt.gxTpr_Successdata = value.sdt;
		}
	
	}

	[DataMember( Name = "error", Order = 3, EmitDefaultValue=false )]
	public  SdtResponseFail_RESTInterface gxTpr_Errordata
	{
		get { 
			if ( sdt.ShouldSerializegxTpr_Errordata_Json()) return new SdtResponseFail_RESTInterface(sdt.gxTpr_Errordata); else return null;
		}
		set { 
			 sdt.gxTpr_Errordata = value.sdt;
		}
	
	}

	public SdtSendResponse sdt
	{
		get { 
			return (SdtSendResponse)Sdt;
		}
		set { 
			Sdt = value;
		}
	}

	/// <summary>
	/// Data-contract deserialization does not run constructors, so this hook creates the
	/// SdtSendResponse that the member setters forward to.
	/// </summary>
	[OnDeserializing]
	void checkSdt( StreamingContext ctx )
	{
		if ( sdt == null )
		{
			sdt = new SdtSendResponse() ;
		}
	}
}
}
