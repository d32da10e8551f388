// Written from its callers (zcommon/http/CallApi.cs), as the records beside it are: a token an authorization service gave, kept (encrypted) in the token file under its key until it expires, with the code and message of a failed request.
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zcommon.http
{
	[XmlRoot(ElementName = "TokenData")]
	[XmlType(TypeName = "TokenData", Namespace = "DravaDor")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtTokenData : GxUserType
	{
		public SdtTokenData( )
		{
			/* Constructor for serialization */
			gxTv_SdtTokenData_Key = "";

			gxTv_SdtTokenData_Value = "";

			gxTv_SdtTokenData_Expiration = DateTime.MinValue;

			gxTv_SdtTokenData_Code = "";

			gxTv_SdtTokenData_Message = "";

		}

		public SdtTokenData(IGxContext context)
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
			AddObjectProperty("key", gxTpr_Key, false);

			AddObjectProperty("value", gxTpr_Value, false);

			AddObjectProperty("expiration", gxTpr_Expiration, false);

			AddObjectProperty("code", gxTpr_Code, false);

			AddObjectProperty("message", gxTpr_Message, false);
		}

		[XmlElement(ElementName="key")]
		[SoapElement(ElementName="key")]
		public string gxTpr_Key
		{
			get { 
				return gxTv_SdtTokenData_Key; 
			}
			set { 
				gxTv_SdtTokenData_Key = value;
				SetDirty("Key");
			}
		}

		[XmlElement(ElementName="value")]
		[SoapElement(ElementName="value")]
		public string gxTpr_Value
		{
			get { 
				return gxTv_SdtTokenData_Value; 
			}
			set { 
				gxTv_SdtTokenData_Value = value;
				SetDirty("Value");
			}
		}

		[XmlElement(ElementName="expiration")]
		[SoapElement(ElementName="expiration")]
		public DateTime gxTpr_Expiration
		{
			get { 
				return gxTv_SdtTokenData_Expiration; 
			}
			set { 
				gxTv_SdtTokenData_Expiration = value;
				SetDirty("Expiration");
			}
		}

		[XmlElement(ElementName="code")]
		[SoapElement(ElementName="code")]
		public string gxTpr_Code
		{
			get { 
				return gxTv_SdtTokenData_Code; 
			}
			set { 
				gxTv_SdtTokenData_Code = value;
				SetDirty("Code");
			}
		}

		[XmlElement(ElementName="message")]
		[SoapElement(ElementName="message")]
		public string gxTpr_Message
		{
			get { 
				return gxTv_SdtTokenData_Message; 
			}
			set { 
				gxTv_SdtTokenData_Message = value;
				SetDirty("Message");
			}
		}

		public void initialize( )
		{
			gxTv_SdtTokenData_Key = "";

			gxTv_SdtTokenData_Value = "";

			gxTv_SdtTokenData_Expiration = DateTime.MinValue;

			gxTv_SdtTokenData_Code = "";

			gxTv_SdtTokenData_Message = "";

			return  ;
		}

		#region Declaration
		protected string gxTv_SdtTokenData_Key;
		protected string gxTv_SdtTokenData_Value;
		protected DateTime gxTv_SdtTokenData_Expiration;
		protected string gxTv_SdtTokenData_Code;
		protected string gxTv_SdtTokenData_Message;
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
