// Written from its callers (182 importrepository.3.cs, 182 importrepository.5.cs, 182 importrepository.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "UserMemAppRole" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "UserMemAppRole" )]
	[Serializable]
	public class SdtUserMemAppRole : GxUserType
	{
		public SdtUserMemAppRole( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtUserMemAppRole( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Prop", gxTv_SdtUserMemAppRole_Prop, false);
			AddObjectProperty("Rest", gxTv_SdtUserMemAppRole_Rest, false);
		}

		[SoapElement(ElementName = "Prop" )]
		[XmlArray(ElementName = "Prop"  )]
		[XmlArrayItemAttribute(typeof( SdtUserMemAppRole_Property ), ElementName = "UserMemAppRole.Property" , IsNullable = false )]
		public GXBaseCollection<SdtUserMemAppRole_Property> gxTpr_Prop
		{
			get {
				return gxTv_SdtUserMemAppRole_Prop ;
			}
			set {
				gxTv_SdtUserMemAppRole_Prop = value;
				SetDirty("Prop");
			}
		}

		[SoapElement(ElementName = "Rest" )]
		[XmlArray(ElementName = "Rest"  )]
		[XmlArrayItemAttribute(typeof( SdtUserMemAppRole_Rest ), ElementName = "UserMemAppRole.Rest" , IsNullable = false )]
		public GXBaseCollection<SdtUserMemAppRole_Rest> gxTpr_Rest
		{
			get {
				return gxTv_SdtUserMemAppRole_Rest ;
			}
			set {
				gxTv_SdtUserMemAppRole_Rest = value;
				SetDirty("Rest");
			}
		}

		public void initialize( )
		{
			gxTv_SdtUserMemAppRole_Prop = new GXBaseCollection<SdtUserMemAppRole_Property>(context, "UserMemAppRole.Property", "GAM");
			gxTv_SdtUserMemAppRole_Rest = new GXBaseCollection<SdtUserMemAppRole_Rest>(context, "UserMemAppRole.Rest", "GAM");
		}

		protected GXBaseCollection<SdtUserMemAppRole_Property> gxTv_SdtUserMemAppRole_Prop ;
		protected GXBaseCollection<SdtUserMemAppRole_Rest> gxTv_SdtUserMemAppRole_Rest ;

		// Read and written by 162's SdtUserMemAppRole_RESTInterface.cs (typed as it converts them).
		[SoapElement(ElementName = "RepId" )]
		[XmlElement(ElementName = "RepId"   )]
		public int gxTpr_Repid
		{
			get {
				return gxTv_SdtUserMemAppRole_Repid ;
			}
			set {
				gxTv_SdtUserMemAppRole_Repid = value;
				SetDirty("Repid");
			}
		}

		[SoapElement(ElementName = "UserGUID" )]
		[XmlElement(ElementName = "UserGUID"   )]
		public string gxTpr_Userguid
		{
			get {
				return gxTv_SdtUserMemAppRole_Userguid ;
			}
			set {
				gxTv_SdtUserMemAppRole_Userguid = value;
				SetDirty("Userguid");
			}
		}

		[SoapElement(ElementName = "UserMemAppRoleAppId" )]
		[XmlElement(ElementName = "UserMemAppRoleAppId"   )]
		public long gxTpr_Usermemapproleappid
		{
			get {
				return gxTv_SdtUserMemAppRole_Usermemapproleappid ;
			}
			set {
				gxTv_SdtUserMemAppRole_Usermemapproleappid = value;
				SetDirty("Usermemapproleappid");
			}
		}

		[SoapElement(ElementName = "UserMemAppRoleCreDate" )]
		[XmlElement(ElementName = "UserMemAppRoleCreDate"   )]
		public DateTime gxTpr_Usermemapprolecredate
		{
			get {
				return gxTv_SdtUserMemAppRole_Usermemapprolecredate ;
			}
			set {
				gxTv_SdtUserMemAppRole_Usermemapprolecredate = value;
				SetDirty("Usermemapprolecredate");
			}
		}

		[SoapElement(ElementName = "UserMemAppRoleCreUser" )]
		[XmlElement(ElementName = "UserMemAppRoleCreUser"   )]
		public string gxTpr_Usermemapprolecreuser
		{
			get {
				return gxTv_SdtUserMemAppRole_Usermemapprolecreuser ;
			}
			set {
				gxTv_SdtUserMemAppRole_Usermemapprolecreuser = value;
				SetDirty("Usermemapprolecreuser");
			}
		}

		[SoapElement(ElementName = "UserMemAppRoleRoleDsc" )]
		[XmlElement(ElementName = "UserMemAppRoleRoleDsc"   )]
		public string gxTpr_Usermemapproleroledsc
		{
			get {
				return gxTv_SdtUserMemAppRole_Usermemapproleroledsc ;
			}
			set {
				gxTv_SdtUserMemAppRole_Usermemapproleroledsc = value;
				SetDirty("Usermemapproleroledsc");
			}
		}

		[SoapElement(ElementName = "UserMemAppRoleRoleExtId" )]
		[XmlElement(ElementName = "UserMemAppRoleRoleExtId"   )]
		public string gxTpr_Usermemapproleroleextid
		{
			get {
				return gxTv_SdtUserMemAppRole_Usermemapproleroleextid ;
			}
			set {
				gxTv_SdtUserMemAppRole_Usermemapproleroleextid = value;
				SetDirty("Usermemapproleroleextid");
			}
		}

		[SoapElement(ElementName = "UserMemAppRoleRoleGUID" )]
		[XmlElement(ElementName = "UserMemAppRoleRoleGUID"   )]
		public string gxTpr_Usermemapproleroleguid
		{
			get {
				return gxTv_SdtUserMemAppRole_Usermemapproleroleguid ;
			}
			set {
				gxTv_SdtUserMemAppRole_Usermemapproleroleguid = value;
				SetDirty("Usermemapproleroleguid");
			}
		}

		[SoapElement(ElementName = "UserMemAppRoleRoleId" )]
		[XmlElement(ElementName = "UserMemAppRoleRoleId"   )]
		public long gxTpr_Usermemapproleroleid
		{
			get {
				return gxTv_SdtUserMemAppRole_Usermemapproleroleid ;
			}
			set {
				gxTv_SdtUserMemAppRole_Usermemapproleroleid = value;
				SetDirty("Usermemapproleroleid");
			}
		}

		[SoapElement(ElementName = "UserMemAppRoleRoleName" )]
		[XmlElement(ElementName = "UserMemAppRoleRoleName"   )]
		public string gxTpr_Usermemapprolerolename
		{
			get {
				return gxTv_SdtUserMemAppRole_Usermemapprolerolename ;
			}
			set {
				gxTv_SdtUserMemAppRole_Usermemapprolerolename = value;
				SetDirty("Usermemapprolerolename");
			}
		}

		[SoapElement(ElementName = "UserMemAppRoleRoleSecPolId" )]
		[XmlElement(ElementName = "UserMemAppRoleRoleSecPolId"   )]
		public int gxTpr_Usermemapprolerolesecpolid
		{
			get {
				return gxTv_SdtUserMemAppRole_Usermemapprolerolesecpolid ;
			}
			set {
				gxTv_SdtUserMemAppRole_Usermemapprolerolesecpolid = value;
				SetDirty("Usermemapprolerolesecpolid");
			}
		}

		[SoapElement(ElementName = "UserMemAppRoleUpdDate" )]
		[XmlElement(ElementName = "UserMemAppRoleUpdDate"   )]
		public DateTime gxTpr_Usermemapproleupddate
		{
			get {
				return gxTv_SdtUserMemAppRole_Usermemapproleupddate ;
			}
			set {
				gxTv_SdtUserMemAppRole_Usermemapproleupddate = value;
				SetDirty("Usermemapproleupddate");
			}
		}

		[SoapElement(ElementName = "UserMemAppRoleUpdUser" )]
		[XmlElement(ElementName = "UserMemAppRoleUpdUser"   )]
		public string gxTpr_Usermemapproleupduser
		{
			get {
				return gxTv_SdtUserMemAppRole_Usermemapproleupduser ;
			}
			set {
				gxTv_SdtUserMemAppRole_Usermemapproleupduser = value;
				SetDirty("Usermemapproleupduser");
			}
		}
		protected int gxTv_SdtUserMemAppRole_Repid ;
		protected string gxTv_SdtUserMemAppRole_Userguid = "" ;
		protected long gxTv_SdtUserMemAppRole_Usermemapproleappid ;
		protected DateTime gxTv_SdtUserMemAppRole_Usermemapprolecredate ;
		protected string gxTv_SdtUserMemAppRole_Usermemapprolecreuser = "" ;
		protected string gxTv_SdtUserMemAppRole_Usermemapproleroledsc = "" ;
		protected string gxTv_SdtUserMemAppRole_Usermemapproleroleextid = "" ;
		protected string gxTv_SdtUserMemAppRole_Usermemapproleroleguid = "" ;
		protected long gxTv_SdtUserMemAppRole_Usermemapproleroleid ;
		protected string gxTv_SdtUserMemAppRole_Usermemapprolerolename = "" ;
		protected int gxTv_SdtUserMemAppRole_Usermemapprolerolesecpolid ;
		protected DateTime gxTv_SdtUserMemAppRole_Usermemapproleupddate ;
		protected string gxTv_SdtUserMemAppRole_Usermemapproleupduser = "" ;
	}
}
