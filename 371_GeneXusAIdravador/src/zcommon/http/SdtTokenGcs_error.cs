// Written from its callers (zcommon/http/CallApi.cs), as the records beside it are: the error of a failed token request to the Google-style authorization service.
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zcommon.http
{
	[XmlRoot(ElementName = "TokenGcs.error")]
	[XmlType(TypeName = "TokenGcs.error", Namespace = "DravaDor")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtTokenGcs_error : GxUserType
	{
		public SdtTokenGcs_error( )
		{
			/* Constructor for serialization */
			gxTv_SdtTokenGcs_error_Status = "";

			gxTv_SdtTokenGcs_error_Message = "";

		}

		public SdtTokenGcs_error(IGxContext context)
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
			AddObjectProperty("code", gxTpr_Code, false);

			AddObjectProperty("status", gxTpr_Status, false);

			AddObjectProperty("message", gxTpr_Message, false);
		}

		[XmlElement(ElementName="code")]
		[SoapElement(ElementName="code")]
		public short gxTpr_Code
		{
			get { 
				return gxTv_SdtTokenGcs_error_Code; 
			}
			set { 
				gxTv_SdtTokenGcs_error_Code = value;
				SetDirty("Code");
			}
		}

		[XmlElement(ElementName="status")]
		[SoapElement(ElementName="status")]
		public string gxTpr_Status
		{
			get { 
				return gxTv_SdtTokenGcs_error_Status; 
			}
			set { 
				gxTv_SdtTokenGcs_error_Status = value;
				SetDirty("Status");
			}
		}

		[XmlElement(ElementName="message")]
		[SoapElement(ElementName="message")]
		public string gxTpr_Message
		{
			get { 
				return gxTv_SdtTokenGcs_error_Message; 
			}
			set { 
				gxTv_SdtTokenGcs_error_Message = value;
				SetDirty("Message");
			}
		}

		public void initialize( )
		{
			gxTv_SdtTokenGcs_error_Status = "";

			gxTv_SdtTokenGcs_error_Message = "";

			return  ;
		}

		#region Declaration
		protected short gxTv_SdtTokenGcs_error_Code;
		protected string gxTv_SdtTokenGcs_error_Status;
		protected string gxTv_SdtTokenGcs_error_Message;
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
