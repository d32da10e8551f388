// Written from its callers (182 agamapi.6.cs, 182 securitypolicyapi.cs, 182 importrepository.5.cs, 182 importrepository.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "SecurityPolicy" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "SecurityPolicy" )]
	[Serializable]
	public class SdtSecurityPolicy : GxUserType
	{
		public SdtSecurityPolicy( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSecurityPolicy( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Lng", gxTv_SdtSecurityPolicy_Lng, false);
			AddObjectProperty("Prop", gxTv_SdtSecurityPolicy_Prop, false);
			AddObjectProperty("Repid", gxTv_SdtSecurityPolicy_Repid, false);
			AddObjectProperty("Secpolactsesperuser", gxTv_SdtSecurityPolicy_Secpolactsesperuser, false);
			AddObjectProperty("Secpolamocharnumericpwd", gxTv_SdtSecurityPolicy_Secpolamocharnumericpwd, false);
			AddObjectProperty("Secpolamocharspecialpwd", gxTv_SdtSecurityPolicy_Secpolamocharspecialpwd, false);
			AddObjectProperty("Secpolamocharuppercasepwd", gxTv_SdtSecurityPolicy_Secpolamocharuppercasepwd, false);
			AddObjectProperty("Secpolamohispwd", gxTv_SdtSecurityPolicy_Secpolamohispwd, false);
			AddObjectProperty("Secpolfrecminchangepwd", gxTv_SdtSecurityPolicy_Secpolfrecminchangepwd, false);
			AddObjectProperty("Secpolguid", gxTv_SdtSecurityPolicy_Secpolguid, false);
			AddObjectProperty("Secpolid", gxTv_SdtSecurityPolicy_Secpolid, false);
			AddObjectProperty("Secpolminlenpwd", gxTv_SdtSecurityPolicy_Secpolminlenpwd, false);
			AddObjectProperty("Secpolname", gxTv_SdtSecurityPolicy_Secpolname, false);
			AddObjectProperty("Secpoloauthtokenexpire", gxTv_SdtSecurityPolicy_Secpoloauthtokenexpire, false);
			AddObjectProperty("Secpoloauthtokenmaxrenew", gxTv_SdtSecurityPolicy_Secpoloauthtokenmaxrenew, false);
			AddObjectProperty("Secpolperchgpwd", gxTv_SdtSecurityPolicy_Secpolperchgpwd, false);
			AddObjectProperty("Secpolsestimeout", gxTv_SdtSecurityPolicy_Secpolsestimeout, false);
		}

		[SoapElement(ElementName = "Lng" )]
		[XmlArray(ElementName = "Lng"  )]
		[XmlArrayItemAttribute(typeof( SdtSecurityPolicy_Language ), ElementName = "SecurityPolicy.Language" , IsNullable = false )]
		public GXBaseCollection<SdtSecurityPolicy_Language> gxTpr_Lng
		{
			get {
				return gxTv_SdtSecurityPolicy_Lng ;
			}
			set {
				gxTv_SdtSecurityPolicy_Lng = value;
				SetDirty("Lng");
			}
		}

		[SoapElement(ElementName = "Prop" )]
		[XmlArray(ElementName = "Prop"  )]
		[XmlArrayItemAttribute(typeof( SdtSecurityPolicy_Property ), ElementName = "SecurityPolicy.Property" , IsNullable = false )]
		public GXBaseCollection<SdtSecurityPolicy_Property> gxTpr_Prop
		{
			get {
				return gxTv_SdtSecurityPolicy_Prop ;
			}
			set {
				gxTv_SdtSecurityPolicy_Prop = value;
				SetDirty("Prop");
			}
		}

		[SoapElement(ElementName = "Repid" )]
		[XmlElement(ElementName = "Repid"   )]
		public int gxTpr_Repid
		{
			get {
				return gxTv_SdtSecurityPolicy_Repid ;
			}
			set {
				gxTv_SdtSecurityPolicy_Repid = value;
				SetDirty("Repid");
			}
		}

		[SoapElement(ElementName = "Secpolactsesperuser" )]
		[XmlElement(ElementName = "Secpolactsesperuser"   )]
		public short gxTpr_Secpolactsesperuser
		{
			get {
				return gxTv_SdtSecurityPolicy_Secpolactsesperuser ;
			}
			set {
				gxTv_SdtSecurityPolicy_Secpolactsesperuser = value;
				SetDirty("Secpolactsesperuser");
			}
		}

		[SoapElement(ElementName = "Secpolamocharnumericpwd" )]
		[XmlElement(ElementName = "Secpolamocharnumericpwd"   )]
		public short gxTpr_Secpolamocharnumericpwd
		{
			get {
				return gxTv_SdtSecurityPolicy_Secpolamocharnumericpwd ;
			}
			set {
				gxTv_SdtSecurityPolicy_Secpolamocharnumericpwd = value;
				SetDirty("Secpolamocharnumericpwd");
			}
		}

		[SoapElement(ElementName = "Secpolamocharspecialpwd" )]
		[XmlElement(ElementName = "Secpolamocharspecialpwd"   )]
		public short gxTpr_Secpolamocharspecialpwd
		{
			get {
				return gxTv_SdtSecurityPolicy_Secpolamocharspecialpwd ;
			}
			set {
				gxTv_SdtSecurityPolicy_Secpolamocharspecialpwd = value;
				SetDirty("Secpolamocharspecialpwd");
			}
		}

		[SoapElement(ElementName = "Secpolamocharuppercasepwd" )]
		[XmlElement(ElementName = "Secpolamocharuppercasepwd"   )]
		public short gxTpr_Secpolamocharuppercasepwd
		{
			get {
				return gxTv_SdtSecurityPolicy_Secpolamocharuppercasepwd ;
			}
			set {
				gxTv_SdtSecurityPolicy_Secpolamocharuppercasepwd = value;
				SetDirty("Secpolamocharuppercasepwd");
			}
		}

		[SoapElement(ElementName = "Secpolamohispwd" )]
		[XmlElement(ElementName = "Secpolamohispwd"   )]
		public short gxTpr_Secpolamohispwd
		{
			get {
				return gxTv_SdtSecurityPolicy_Secpolamohispwd ;
			}
			set {
				gxTv_SdtSecurityPolicy_Secpolamohispwd = value;
				SetDirty("Secpolamohispwd");
			}
		}

		[SoapElement(ElementName = "Secpolfrecminchangepwd" )]
		[XmlElement(ElementName = "Secpolfrecminchangepwd"   )]
		public short gxTpr_Secpolfrecminchangepwd
		{
			get {
				return gxTv_SdtSecurityPolicy_Secpolfrecminchangepwd ;
			}
			set {
				gxTv_SdtSecurityPolicy_Secpolfrecminchangepwd = value;
				SetDirty("Secpolfrecminchangepwd");
			}
		}

		[SoapElement(ElementName = "Secpolguid" )]
		[XmlElement(ElementName = "Secpolguid"   )]
		public string gxTpr_Secpolguid
		{
			get {
				return gxTv_SdtSecurityPolicy_Secpolguid ;
			}
			set {
				gxTv_SdtSecurityPolicy_Secpolguid = value;
				SetDirty("Secpolguid");
			}
		}

		[SoapElement(ElementName = "Secpolid" )]
		[XmlElement(ElementName = "Secpolid"   )]
		public int gxTpr_Secpolid
		{
			get {
				return gxTv_SdtSecurityPolicy_Secpolid ;
			}
			set {
				gxTv_SdtSecurityPolicy_Secpolid = value;
				SetDirty("Secpolid");
			}
		}

		[SoapElement(ElementName = "Secpolminlenpwd" )]
		[XmlElement(ElementName = "Secpolminlenpwd"   )]
		public short gxTpr_Secpolminlenpwd
		{
			get {
				return gxTv_SdtSecurityPolicy_Secpolminlenpwd ;
			}
			set {
				gxTv_SdtSecurityPolicy_Secpolminlenpwd = value;
				SetDirty("Secpolminlenpwd");
			}
		}

		[SoapElement(ElementName = "Secpolname" )]
		[XmlElement(ElementName = "Secpolname"   )]
		public string gxTpr_Secpolname
		{
			get {
				return gxTv_SdtSecurityPolicy_Secpolname ;
			}
			set {
				gxTv_SdtSecurityPolicy_Secpolname = value;
				SetDirty("Secpolname");
			}
		}

		[SoapElement(ElementName = "Secpoloauthtokenexpire" )]
		[XmlElement(ElementName = "Secpoloauthtokenexpire"   )]
		public int gxTpr_Secpoloauthtokenexpire
		{
			get {
				return gxTv_SdtSecurityPolicy_Secpoloauthtokenexpire ;
			}
			set {
				gxTv_SdtSecurityPolicy_Secpoloauthtokenexpire = value;
				SetDirty("Secpoloauthtokenexpire");
			}
		}

		[SoapElement(ElementName = "Secpoloauthtokenmaxrenew" )]
		[XmlElement(ElementName = "Secpoloauthtokenmaxrenew"   )]
		public short gxTpr_Secpoloauthtokenmaxrenew
		{
			get {
				return gxTv_SdtSecurityPolicy_Secpoloauthtokenmaxrenew ;
			}
			set {
				gxTv_SdtSecurityPolicy_Secpoloauthtokenmaxrenew = value;
				SetDirty("Secpoloauthtokenmaxrenew");
			}
		}

		[SoapElement(ElementName = "Secpolperchgpwd" )]
		[XmlElement(ElementName = "Secpolperchgpwd"   )]
		public short gxTpr_Secpolperchgpwd
		{
			get {
				return gxTv_SdtSecurityPolicy_Secpolperchgpwd ;
			}
			set {
				gxTv_SdtSecurityPolicy_Secpolperchgpwd = value;
				SetDirty("Secpolperchgpwd");
			}
		}

		[SoapElement(ElementName = "Secpolsestimeout" )]
		[XmlElement(ElementName = "Secpolsestimeout"   )]
		public short gxTpr_Secpolsestimeout
		{
			get {
				return gxTv_SdtSecurityPolicy_Secpolsestimeout ;
			}
			set {
				gxTv_SdtSecurityPolicy_Secpolsestimeout = value;
				SetDirty("Secpolsestimeout");
			}
		}

		public void initialize( )
		{
			gxTv_SdtSecurityPolicy_Lng = new GXBaseCollection<SdtSecurityPolicy_Language>(context, "SecurityPolicy.Language", "GAM");
			gxTv_SdtSecurityPolicy_Prop = new GXBaseCollection<SdtSecurityPolicy_Property>(context, "SecurityPolicy.Property", "GAM");
			gxTv_SdtSecurityPolicy_Repid = 0;
			gxTv_SdtSecurityPolicy_Secpolactsesperuser = 0;
			gxTv_SdtSecurityPolicy_Secpolamocharnumericpwd = 0;
			gxTv_SdtSecurityPolicy_Secpolamocharspecialpwd = 0;
			gxTv_SdtSecurityPolicy_Secpolamocharuppercasepwd = 0;
			gxTv_SdtSecurityPolicy_Secpolamohispwd = 0;
			gxTv_SdtSecurityPolicy_Secpolfrecminchangepwd = 0;
			gxTv_SdtSecurityPolicy_Secpolguid = "";
			gxTv_SdtSecurityPolicy_Secpolid = 0;
			gxTv_SdtSecurityPolicy_Secpolminlenpwd = 0;
			gxTv_SdtSecurityPolicy_Secpolname = "";
			gxTv_SdtSecurityPolicy_Secpoloauthtokenexpire = 0;
			gxTv_SdtSecurityPolicy_Secpoloauthtokenmaxrenew = 0;
			gxTv_SdtSecurityPolicy_Secpolperchgpwd = 0;
			gxTv_SdtSecurityPolicy_Secpolsestimeout = 0;
		}

		protected GXBaseCollection<SdtSecurityPolicy_Language> gxTv_SdtSecurityPolicy_Lng ;
		protected GXBaseCollection<SdtSecurityPolicy_Property> gxTv_SdtSecurityPolicy_Prop ;
		protected int gxTv_SdtSecurityPolicy_Repid ;
		protected short gxTv_SdtSecurityPolicy_Secpolactsesperuser ;
		protected short gxTv_SdtSecurityPolicy_Secpolamocharnumericpwd ;
		protected short gxTv_SdtSecurityPolicy_Secpolamocharspecialpwd ;
		protected short gxTv_SdtSecurityPolicy_Secpolamocharuppercasepwd ;
		protected short gxTv_SdtSecurityPolicy_Secpolamohispwd ;
		protected short gxTv_SdtSecurityPolicy_Secpolfrecminchangepwd ;
		protected string gxTv_SdtSecurityPolicy_Secpolguid ;
		protected int gxTv_SdtSecurityPolicy_Secpolid ;
		protected short gxTv_SdtSecurityPolicy_Secpolminlenpwd ;
		protected string gxTv_SdtSecurityPolicy_Secpolname ;
		protected int gxTv_SdtSecurityPolicy_Secpoloauthtokenexpire ;
		protected short gxTv_SdtSecurityPolicy_Secpoloauthtokenmaxrenew ;
		protected short gxTv_SdtSecurityPolicy_Secpolperchgpwd ;
		protected short gxTv_SdtSecurityPolicy_Secpolsestimeout ;

		// Read and written by 162's JalnoraSecuritySecurityPolicySdt.cs (typed as it converts them).
		[SoapElement(ElementName = "SecPolCreDate" )]
		[XmlElement(ElementName = "SecPolCreDate"   )]
		public DateTime gxTpr_Secpolcredate
		{
			get {
				return gxTv_SdtSecurityPolicy_Secpolcredate ;
			}
			set {
				gxTv_SdtSecurityPolicy_Secpolcredate = value;
				SetDirty("Secpolcredate");
			}
		}

		[SoapElement(ElementName = "SecPolCreUser" )]
		[XmlElement(ElementName = "SecPolCreUser"   )]
		public string gxTpr_Secpolcreuser
		{
			get {
				return gxTv_SdtSecurityPolicy_Secpolcreuser ;
			}
			set {
				gxTv_SdtSecurityPolicy_Secpolcreuser = value;
				SetDirty("Secpolcreuser");
			}
		}

		[SoapElement(ElementName = "SecPolDsc" )]
		[XmlElement(ElementName = "SecPolDsc"   )]
		public string gxTpr_Secpoldsc
		{
			get {
				return gxTv_SdtSecurityPolicy_Secpoldsc ;
			}
			set {
				gxTv_SdtSecurityPolicy_Secpoldsc = value;
				SetDirty("Secpoldsc");
			}
		}

		[SoapElement(ElementName = "SecPolOauthGrantExpire" )]
		[XmlElement(ElementName = "SecPolOauthGrantExpire"   )]
		public int gxTpr_Secpoloauthgrantexpire
		{
			get {
				return gxTv_SdtSecurityPolicy_Secpoloauthgrantexpire ;
			}
			set {
				gxTv_SdtSecurityPolicy_Secpoloauthgrantexpire = value;
				SetDirty("Secpoloauthgrantexpire");
			}
		}

		[SoapElement(ElementName = "SecPolUpdDate" )]
		[XmlElement(ElementName = "SecPolUpdDate"   )]
		public DateTime gxTpr_Secpolupddate
		{
			get {
				return gxTv_SdtSecurityPolicy_Secpolupddate ;
			}
			set {
				gxTv_SdtSecurityPolicy_Secpolupddate = value;
				SetDirty("Secpolupddate");
			}
		}

		[SoapElement(ElementName = "SecPolUpdUser" )]
		[XmlElement(ElementName = "SecPolUpdUser"   )]
		public string gxTpr_Secpolupduser
		{
			get {
				return gxTv_SdtSecurityPolicy_Secpolupduser ;
			}
			set {
				gxTv_SdtSecurityPolicy_Secpolupduser = value;
				SetDirty("Secpolupduser");
			}
		}
		protected DateTime gxTv_SdtSecurityPolicy_Secpolcredate ;
		protected string gxTv_SdtSecurityPolicy_Secpolcreuser = "" ;
		protected string gxTv_SdtSecurityPolicy_Secpoldsc = "" ;
		protected int gxTv_SdtSecurityPolicy_Secpoloauthgrantexpire ;
		protected DateTime gxTv_SdtSecurityPolicy_Secpolupddate ;
		protected string gxTv_SdtSecurityPolicy_Secpolupduser = "" ;
	}
}
