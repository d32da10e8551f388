// Written from its callers (110 GAMSession.cs, 110 GAMSessionLoginRetry.cs, 182 gamsessionapi.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "SessionSDT.LoginRetry" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "SessionSDT.LoginRetry" )]
	[Serializable]
	public class SdtSessionSDT_LoginRetry : GxUserType
	{
		public SdtSessionSDT_LoginRetry( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSessionSDT_LoginRetry( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Number", gxTv_SdtSessionSDT_LoginRetry_Number, false);
			AddObjectProperty("UserLogin", gxTv_SdtSessionSDT_LoginRetry_Userlogin, false);
		}

		[SoapElement(ElementName = "Number" )]
		[XmlElement(ElementName = "Number"   )]
		public short gxTpr_Number
		{
			get {
				return gxTv_SdtSessionSDT_LoginRetry_Number ;
			}
			set {
				gxTv_SdtSessionSDT_LoginRetry_Number = value;
				SetDirty("Number");
			}
		}

		[SoapElement(ElementName = "UserLogin" )]
		[XmlElement(ElementName = "UserLogin"   )]
		public string gxTpr_Userlogin
		{
			get {
				return gxTv_SdtSessionSDT_LoginRetry_Userlogin ;
			}
			set {
				gxTv_SdtSessionSDT_LoginRetry_Userlogin = value;
				SetDirty("Userlogin");
			}
		}

		public void initialize( )
		{
			gxTv_SdtSessionSDT_LoginRetry_Number = 0;
			gxTv_SdtSessionSDT_LoginRetry_Userlogin = "";
		}

		protected short gxTv_SdtSessionSDT_LoginRetry_Number ;
		protected string gxTv_SdtSessionSDT_LoginRetry_Userlogin ;
	}
}
