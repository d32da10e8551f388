// Written from its caller (723 agamoauth20getaccesstoken.aspx.cs, the answer of a remote access manager's
// token request): the member it sets, with the type it gives it, and its JSON form.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "GAMGAMRemoteTokenSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "GAMGAMRemoteTokenSDT" )]
	[Serializable]
	public class SdtGAMGAMRemoteTokenSDT : GxUserType
	{
		public SdtGAMGAMRemoteTokenSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtGAMGAMRemoteTokenSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Access_token", gxTv_SdtGAMGAMRemoteTokenSDT_Access_token, false);
		}

		[SoapElement(ElementName = "Access_token" )]
		[XmlElement(ElementName = "Access_token"   )]
		public string gxTpr_Access_token
		{
			get {
				return gxTv_SdtGAMGAMRemoteTokenSDT_Access_token ;
			}
			set {
				gxTv_SdtGAMGAMRemoteTokenSDT_Access_token = value;
				SetDirty("Access_token");
			}
		}

		public void initialize( )
		{
			gxTv_SdtGAMGAMRemoteTokenSDT_Access_token = "";
		}

		protected string gxTv_SdtGAMGAMRemoteTokenSDT_Access_token ;
	}
}
