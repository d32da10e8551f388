// Written from its callers (zcommon/http/CallApi.cs and its REST view SdtTokenBdu_RESTInterface.cs), as the records beside it are: the OAuth answer of the Baidu-style authorization service (its REST view, SdtTokenBdu_RESTInterface, names the members).
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zcommon.http
{
	[XmlRoot(ElementName = "TokenBdu")]
	[XmlType(TypeName = "TokenBdu", Namespace = "DravaDor")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtTokenBdu : GxUserType
	{
		public SdtTokenBdu( )
		{
			/* Constructor for serialization */
			gxTv_SdtTokenBdu_Refresh_token = "";

			gxTv_SdtTokenBdu_Scope = "";

			gxTv_SdtTokenBdu_Session_key = "";

			gxTv_SdtTokenBdu_Access_token = "";

			gxTv_SdtTokenBdu_Session_secret = "";

			gxTv_SdtTokenBdu_Error = "";

			gxTv_SdtTokenBdu_Error_description = "";

		}

		public SdtTokenBdu(IGxContext context)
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
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("refresh_token", gxTpr_Refresh_token, false);

			AddObjectProperty("expires_in", gxTpr_Expires_in, false);

			AddObjectProperty("scope", gxTpr_Scope, false);

			AddObjectProperty("session_key", gxTpr_Session_key, false);

			AddObjectProperty("access_token", gxTpr_Access_token, false);

			AddObjectProperty("session_secret", gxTpr_Session_secret, false);

			AddObjectProperty("error", gxTpr_Error, false);

			AddObjectProperty("error_description", gxTpr_Error_description, false);
		}

		[XmlElement(ElementName="refresh_token")]
		[SoapElement(ElementName="refresh_token")]
		public string gxTpr_Refresh_token
		{
			get { 
				return gxTv_SdtTokenBdu_Refresh_token; 
			}
			set { 
				gxTv_SdtTokenBdu_Refresh_token = value;
				SetDirty("Refresh_token");
			}
		}

		[XmlElement(ElementName="expires_in")]
		[SoapElement(ElementName="expires_in")]
		public decimal gxTpr_Expires_in
		{
			get { 
				return gxTv_SdtTokenBdu_Expires_in; 
			}
			set { 
				gxTv_SdtTokenBdu_Expires_in = value;
				SetDirty("Expires_in");
			}
		}

		[XmlElement(ElementName="scope")]
		[SoapElement(ElementName="scope")]
		public string gxTpr_Scope
		{
			get { 
				return gxTv_SdtTokenBdu_Scope; 
			}
			set { 
				gxTv_SdtTokenBdu_Scope = value;
				SetDirty("Scope");
			}
		}

		[XmlElement(ElementName="session_key")]
		[SoapElement(ElementName="session_key")]
		public string gxTpr_Session_key
		{
			get { 
				return gxTv_SdtTokenBdu_Session_key; 
			}
			set { 
				gxTv_SdtTokenBdu_Session_key = value;
				SetDirty("Session_key");
			}
		}

		[XmlElement(ElementName="access_token")]
		[SoapElement(ElementName="access_token")]
		public string gxTpr_Access_token
		{
			get { 
				return gxTv_SdtTokenBdu_Access_token; 
			}
			set { 
				gxTv_SdtTokenBdu_Access_token = value;
				SetDirty("Access_token");
			}
		}

		[XmlElement(ElementName="session_secret")]
		[SoapElement(ElementName="session_secret")]
		public string gxTpr_Session_secret
		{
			get { 
				return gxTv_SdtTokenBdu_Session_secret; 
			}
			set { 
				gxTv_SdtTokenBdu_Session_secret = value;
				SetDirty("Session_secret");
			}
		}

		[XmlElement(ElementName="error")]
		[SoapElement(ElementName="error")]
		public string gxTpr_Error
		{
			get { 
				return gxTv_SdtTokenBdu_Error; 
			}
			set { 
				gxTv_SdtTokenBdu_Error = value;
				SetDirty("Error");
			}
		}

		[XmlElement(ElementName="error_description")]
		[SoapElement(ElementName="error_description")]
		public string gxTpr_Error_description
		{
			get { 
				return gxTv_SdtTokenBdu_Error_description; 
			}
			set { 
				gxTv_SdtTokenBdu_Error_description = value;
				SetDirty("Error_description");
			}
		}

		public void initialize( )
		{
			gxTv_SdtTokenBdu_Refresh_token = "";

			gxTv_SdtTokenBdu_Scope = "";

			gxTv_SdtTokenBdu_Session_key = "";

			gxTv_SdtTokenBdu_Access_token = "";

			gxTv_SdtTokenBdu_Session_secret = "";

			gxTv_SdtTokenBdu_Error = "";

			gxTv_SdtTokenBdu_Error_description = "";

			return  ;
		}

		#region Declaration
		protected string gxTv_SdtTokenBdu_Refresh_token;
		protected decimal gxTv_SdtTokenBdu_Expires_in;
		protected string gxTv_SdtTokenBdu_Scope;
		protected string gxTv_SdtTokenBdu_Session_key;
		protected string gxTv_SdtTokenBdu_Access_token;
		protected string gxTv_SdtTokenBdu_Session_secret;
		protected string gxTv_SdtTokenBdu_Error;
		protected string gxTv_SdtTokenBdu_Error_description;
		#endregion

		#region GxStateInfo
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}
		#endregion
	}
}
