using GeneXus.Utils;
using GeneXus.Application;
using System;
using System.Xml.Serialization;
namespace GeneXus.Programs.chatbot.dialogflow
{
	/// <summary>
	/// Data record for the answer of the token endpoint to a signed (JWT) token request: the access
	/// token and the seconds it lasts.
	/// </summary>
	[XmlRoot(ElementName="JWTResponse")]
	[XmlType(TypeName="JWTResponse" , Namespace="Chatbot" )]
	[Serializable]
	public class SdtJWTResponse : GxUserType
	{
		public SdtJWTResponse(  )
		{
			gxTv_SdtJWTResponse_Access_token = "";
		}

		public SdtJWTResponse( IGxContext context )
		{
			this.context = context;
			gxTv_SdtJWTResponse_Access_token = "";
		}

		[XmlElement(ElementName="access_token")]
		public string gxTpr_Access_token
		{
			get {
				return gxTv_SdtJWTResponse_Access_token;
			}
			set {
				gxTv_SdtJWTResponse_Access_token = value;
				SetDirty("Access_token");
			}
		}

		[XmlElement(ElementName="expires_in")]
		public decimal gxTpr_Expires_in
		{
			get {
				return gxTv_SdtJWTResponse_Expires_in;
			}
			set {
				gxTv_SdtJWTResponse_Expires_in = value;
				SetDirty("Expires_in");
			}
		}

		protected string gxTv_SdtJWTResponse_Access_token;
		protected decimal gxTv_SdtJWTResponse_Expires_in;
	}
}
