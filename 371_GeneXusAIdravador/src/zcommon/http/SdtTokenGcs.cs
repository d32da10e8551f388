// Written from its callers (zcommon/http/CallApi.cs), as the records beside it are: the OAuth answer of the Google-style authorization service.
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zcommon.http
{
	[XmlRoot(ElementName = "TokenGcs")]
	[XmlType(TypeName = "TokenGcs", Namespace = "DravaDor")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtTokenGcs : GxUserType
	{
		public SdtTokenGcs( )
		{
			/* Constructor for serialization */
			gxTv_SdtTokenGcs_Access_token = "";

			gxTv_SdtTokenGcs_Token_type = "";

			gxTv_SdtTokenGcs_Error = new SdtTokenGcs_error();

		}

		public SdtTokenGcs(IGxContext context)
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
			AddObjectProperty("access_token", gxTpr_Access_token, false);

			AddObjectProperty("expires_in", gxTpr_Expires_in, false);

			AddObjectProperty("token_type", gxTpr_Token_type, false);

			AddObjectProperty("error", gxTpr_Error, false);
		}

		[XmlElement(ElementName="access_token")]
		[SoapElement(ElementName="access_token")]
		public string gxTpr_Access_token
		{
			get { 
				return gxTv_SdtTokenGcs_Access_token; 
			}
			set { 
				gxTv_SdtTokenGcs_Access_token = value;
				SetDirty("Access_token");
			}
		}

		[XmlElement(ElementName="expires_in")]
		[SoapElement(ElementName="expires_in")]
		public decimal gxTpr_Expires_in
		{
			get { 
				return gxTv_SdtTokenGcs_Expires_in; 
			}
			set { 
				gxTv_SdtTokenGcs_Expires_in = value;
				SetDirty("Expires_in");
			}
		}

		[XmlElement(ElementName="token_type")]
		[SoapElement(ElementName="token_type")]
		public string gxTpr_Token_type
		{
			get { 
				return gxTv_SdtTokenGcs_Token_type; 
			}
			set { 
				gxTv_SdtTokenGcs_Token_type = value;
				SetDirty("Token_type");
			}
		}

		[XmlElement(ElementName="error")]
		[SoapElement(ElementName="error")]
		public SdtTokenGcs_error gxTpr_Error
		{
			get { 
				return gxTv_SdtTokenGcs_Error; 
			}
			set { 
				gxTv_SdtTokenGcs_Error = value;
				SetDirty("Error");
			}
		}

		public void initialize( )
		{
			gxTv_SdtTokenGcs_Access_token = "";

			gxTv_SdtTokenGcs_Token_type = "";

			gxTv_SdtTokenGcs_Error = new SdtTokenGcs_error();

			return  ;
		}

		#region Declaration
		protected string gxTv_SdtTokenGcs_Access_token;
		protected decimal gxTv_SdtTokenGcs_Expires_in;
		protected string gxTv_SdtTokenGcs_Token_type;
		protected SdtTokenGcs_error gxTv_SdtTokenGcs_Error;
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
