// Written from its callers (110 GAMSessionLog.cs, 110 GAMSessionLogLoginRetry.cs, 182 repositorygetsessionlogsorderby.cs, 182 sessionloggetchildrenbytoken.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "SessionLogLoginRetrySDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "SessionLogLoginRetrySDT" )]
	[Serializable]
	public class SdtSessionLogLoginRetrySDT : GxUserType
	{
		public SdtSessionLogLoginRetrySDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSessionLogLoginRetrySDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Number", gxTv_SdtSessionLogLoginRetrySDT_Number, false);
			AddObjectProperty("UserLogin", gxTv_SdtSessionLogLoginRetrySDT_Userlogin, false);
		}

		[SoapElement(ElementName = "Number" )]
		[XmlElement(ElementName = "Number"   )]
		public short gxTpr_Number
		{
			get {
				return gxTv_SdtSessionLogLoginRetrySDT_Number ;
			}
			set {
				gxTv_SdtSessionLogLoginRetrySDT_Number = value;
				SetDirty("Number");
			}
		}

		[SoapElement(ElementName = "UserLogin" )]
		[XmlElement(ElementName = "UserLogin"   )]
		public string gxTpr_Userlogin
		{
			get {
				return gxTv_SdtSessionLogLoginRetrySDT_Userlogin ;
			}
			set {
				gxTv_SdtSessionLogLoginRetrySDT_Userlogin = value;
				SetDirty("Userlogin");
			}
		}

		public void initialize( )
		{
			gxTv_SdtSessionLogLoginRetrySDT_Number = 0;
			gxTv_SdtSessionLogLoginRetrySDT_Userlogin = "";
		}

		protected short gxTv_SdtSessionLogLoginRetrySDT_Number ;
		protected string gxTv_SdtSessionLogLoginRetrySDT_Userlogin ;
	}
}
