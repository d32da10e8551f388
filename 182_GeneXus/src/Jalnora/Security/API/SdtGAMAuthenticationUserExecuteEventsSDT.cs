// Written from its callers (182 gamauthenticationuserexecuteevents.cs, 182 gamconnectasadministrator.cs, 182 gamexternalauthenticationinput.cs, 182 gamgxexternalauthenticationfromsdusingtoken.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "GAMAuthenticationUserExecuteEventsSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "GAMAuthenticationUserExecuteEventsSDT" )]
	[Serializable]
	public class SdtGAMAuthenticationUserExecuteEventsSDT : GxUserType
	{
		public SdtGAMAuthenticationUserExecuteEventsSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtGAMAuthenticationUserExecuteEventsSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Custominfo", gxTv_SdtGAMAuthenticationUserExecuteEventsSDT_Custominfo, false);
			AddObjectProperty("Isupdateroles", gxTv_SdtGAMAuthenticationUserExecuteEventsSDT_Isupdateroles, false);
			AddObjectProperty("Isusersavecustominfo", gxTv_SdtGAMAuthenticationUserExecuteEventsSDT_Isusersavecustominfo, false);
			AddObjectProperty("Userevent", gxTv_SdtGAMAuthenticationUserExecuteEventsSDT_Userevent, false);
		}

		[SoapElement(ElementName = "Custominfo" )]
		[XmlElement(ElementName = "Custominfo"   )]
		public string gxTpr_Custominfo
		{
			get {
				return gxTv_SdtGAMAuthenticationUserExecuteEventsSDT_Custominfo ;
			}
			set {
				gxTv_SdtGAMAuthenticationUserExecuteEventsSDT_Custominfo = value;
				SetDirty("Custominfo");
			}
		}

		[SoapElement(ElementName = "Isupdateroles" )]
		[XmlElement(ElementName = "Isupdateroles"   )]
		public bool gxTpr_Isupdateroles
		{
			get {
				return gxTv_SdtGAMAuthenticationUserExecuteEventsSDT_Isupdateroles ;
			}
			set {
				gxTv_SdtGAMAuthenticationUserExecuteEventsSDT_Isupdateroles = value;
				SetDirty("Isupdateroles");
			}
		}

		[SoapElement(ElementName = "Isusersavecustominfo" )]
		[XmlElement(ElementName = "Isusersavecustominfo"   )]
		public bool gxTpr_Isusersavecustominfo
		{
			get {
				return gxTv_SdtGAMAuthenticationUserExecuteEventsSDT_Isusersavecustominfo ;
			}
			set {
				gxTv_SdtGAMAuthenticationUserExecuteEventsSDT_Isusersavecustominfo = value;
				SetDirty("Isusersavecustominfo");
			}
		}

		[SoapElement(ElementName = "Userevent" )]
		[XmlElement(ElementName = "Userevent"   )]
		public string gxTpr_Userevent
		{
			get {
				return gxTv_SdtGAMAuthenticationUserExecuteEventsSDT_Userevent ;
			}
			set {
				gxTv_SdtGAMAuthenticationUserExecuteEventsSDT_Userevent = value;
				SetDirty("Userevent");
			}
		}

		public void initialize( )
		{
			gxTv_SdtGAMAuthenticationUserExecuteEventsSDT_Custominfo = "";
			gxTv_SdtGAMAuthenticationUserExecuteEventsSDT_Isupdateroles = false;
			gxTv_SdtGAMAuthenticationUserExecuteEventsSDT_Isusersavecustominfo = false;
			gxTv_SdtGAMAuthenticationUserExecuteEventsSDT_Userevent = "";
		}

		protected string gxTv_SdtGAMAuthenticationUserExecuteEventsSDT_Custominfo ;
		protected bool gxTv_SdtGAMAuthenticationUserExecuteEventsSDT_Isupdateroles ;
		protected bool gxTv_SdtGAMAuthenticationUserExecuteEventsSDT_Isusersavecustominfo ;
		protected string gxTv_SdtGAMAuthenticationUserExecuteEventsSDT_Userevent ;
	}
}
