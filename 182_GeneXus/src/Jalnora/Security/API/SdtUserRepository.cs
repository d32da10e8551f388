// Written from its callers (182 agamapi.repositoryanonymoususer.cs, 182 gamauthenticationprocessexternalroles.cs, 182 gamlogindevice.cs, 182 userrepositorybc.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "UserRepository" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "UserRepository" )]
	[Serializable]
	public class SdtUserRepository : GxUserType
	{
		public SdtUserRepository( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtUserRepository( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Repid", gxTv_SdtUserRepository_Repid, false);
			AddObjectProperty("Userguid", gxTv_SdtUserRepository_Userguid, false);
			AddObjectProperty("Userrepmainroleid", gxTv_SdtUserRepository_Userrepmainroleid, false);
			AddObjectProperty("Userrepqstuserid", gxTv_SdtUserRepository_Userrepqstuserid, false);
			AddObjectProperty("Userreprecpwdans", gxTv_SdtUserRepository_Userreprecpwdans, false);
			AddObjectProperty("Userrepsecpolid", gxTv_SdtUserRepository_Userrepsecpolid, false);
		}

		[SoapElement(ElementName = "Repid" )]
		[XmlElement(ElementName = "Repid"   )]
		public int gxTpr_Repid
		{
			get {
				return gxTv_SdtUserRepository_Repid ;
			}
			set {
				gxTv_SdtUserRepository_Repid = value;
				SetDirty("Repid");
			}
		}

		[SoapElement(ElementName = "Userguid" )]
		[XmlElement(ElementName = "Userguid"   )]
		public string gxTpr_Userguid
		{
			get {
				return gxTv_SdtUserRepository_Userguid ;
			}
			set {
				gxTv_SdtUserRepository_Userguid = value;
				SetDirty("Userguid");
			}
		}

		[SoapElement(ElementName = "Userrepmainroleid" )]
		[XmlElement(ElementName = "Userrepmainroleid"   )]
		public long gxTpr_Userrepmainroleid
		{
			get {
				return gxTv_SdtUserRepository_Userrepmainroleid ;
			}
			set {
				gxTv_SdtUserRepository_Userrepmainroleid = value;
				SetDirty("Userrepmainroleid");
			}
		}

		[SoapElement(ElementName = "Userrepqstuserid" )]
		[XmlElement(ElementName = "Userrepqstuserid"   )]
		public int gxTpr_Userrepqstuserid
		{
			get {
				return gxTv_SdtUserRepository_Userrepqstuserid ;
			}
			set {
				gxTv_SdtUserRepository_Userrepqstuserid = value;
				SetDirty("Userrepqstuserid");
			}
		}

		[SoapElement(ElementName = "Userreprecpwdans" )]
		[XmlElement(ElementName = "Userreprecpwdans"   )]
		public string gxTpr_Userreprecpwdans
		{
			get {
				return gxTv_SdtUserRepository_Userreprecpwdans ;
			}
			set {
				gxTv_SdtUserRepository_Userreprecpwdans = value;
				SetDirty("Userreprecpwdans");
			}
		}

		[SoapElement(ElementName = "Userrepsecpolid" )]
		[XmlElement(ElementName = "Userrepsecpolid"   )]
		public int gxTpr_Userrepsecpolid
		{
			get {
				return gxTv_SdtUserRepository_Userrepsecpolid ;
			}
			set {
				gxTv_SdtUserRepository_Userrepsecpolid = value;
				SetDirty("Userrepsecpolid");
			}
		}

		public void initialize( )
		{
			gxTv_SdtUserRepository_Repid = 0;
			gxTv_SdtUserRepository_Userguid = "";
			gxTv_SdtUserRepository_Userrepmainroleid = 0;
			gxTv_SdtUserRepository_Userrepqstuserid = 0;
			gxTv_SdtUserRepository_Userreprecpwdans = "";
			gxTv_SdtUserRepository_Userrepsecpolid = 0;
		}

		protected int gxTv_SdtUserRepository_Repid ;
		protected string gxTv_SdtUserRepository_Userguid ;
		protected long gxTv_SdtUserRepository_Userrepmainroleid ;
		protected int gxTv_SdtUserRepository_Userrepqstuserid ;
		protected string gxTv_SdtUserRepository_Userreprecpwdans ;
		protected int gxTv_SdtUserRepository_Userrepsecpolid ;

		// Read and written by 162's SdtUserRepository_RESTInterface.cs (typed as it converts them).
		[SoapElement(ElementName = "UserRepCreDate" )]
		[XmlElement(ElementName = "UserRepCreDate"   )]
		public DateTime gxTpr_Userrepcredate
		{
			get {
				return gxTv_SdtUserRepository_Userrepcredate ;
			}
			set {
				gxTv_SdtUserRepository_Userrepcredate = value;
				SetDirty("Userrepcredate");
			}
		}

		[SoapElement(ElementName = "UserRepCreUser" )]
		[XmlElement(ElementName = "UserRepCreUser"   )]
		public string gxTpr_Userrepcreuser
		{
			get {
				return gxTv_SdtUserRepository_Userrepcreuser ;
			}
			set {
				gxTv_SdtUserRepository_Userrepcreuser = value;
				SetDirty("Userrepcreuser");
			}
		}

		[SoapElement(ElementName = "UserRepUpdDate" )]
		[XmlElement(ElementName = "UserRepUpdDate"   )]
		public DateTime gxTpr_Userrepupddate
		{
			get {
				return gxTv_SdtUserRepository_Userrepupddate ;
			}
			set {
				gxTv_SdtUserRepository_Userrepupddate = value;
				SetDirty("Userrepupddate");
			}
		}

		[SoapElement(ElementName = "UserRepUpdUser" )]
		[XmlElement(ElementName = "UserRepUpdUser"   )]
		public string gxTpr_Userrepupduser
		{
			get {
				return gxTv_SdtUserRepository_Userrepupduser ;
			}
			set {
				gxTv_SdtUserRepository_Userrepupduser = value;
				SetDirty("Userrepupduser");
			}
		}
		protected DateTime gxTv_SdtUserRepository_Userrepcredate ;
		protected string gxTv_SdtUserRepository_Userrepcreuser = "" ;
		protected DateTime gxTv_SdtUserRepository_Userrepupddate ;
		protected string gxTv_SdtUserRepository_Userrepupduser = "" ;
	}
}
