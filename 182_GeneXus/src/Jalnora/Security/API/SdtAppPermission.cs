// Written from its callers (182 applicationpermissionapi.cs, 182 applicationsaveasinternal.cs, 182 gamobjects.impl.cs, 182 importrepository.5.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "AppPermission" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "AppPermission" )]
	[Serializable]
	public class SdtAppPermission : GxUserType
	{
		public SdtAppPermission( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtAppPermission( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("AppId", gxTv_SdtAppPermission_Appid, false);
			AddObjectProperty("Appprmcurenvid", gxTv_SdtAppPermission_Appprmcurenvid, false);
			AddObjectProperty("AppPrmCurEnvOrder", gxTv_SdtAppPermission_Appprmcurenvorder, false);
			AddObjectProperty("Appprmdeftype", gxTv_SdtAppPermission_Appprmdeftype, false);
			AddObjectProperty("Appprmdsc", gxTv_SdtAppPermission_Appprmdsc, false);
			AddObjectProperty("AppPrmGUID", gxTv_SdtAppPermission_Appprmguid, false);
			AddObjectProperty("Appprmisgxauto", gxTv_SdtAppPermission_Appprmisgxauto, false);
			AddObjectProperty("AppPrmName", gxTv_SdtAppPermission_Appprmname, false);
			AddObjectProperty("AppPrmPgmName", gxTv_SdtAppPermission_Appprmpgmname, false);
			AddObjectProperty("Appprmpgmpar", gxTv_SdtAppPermission_Appprmpgmpar, false);
			AddObjectProperty("AppPrmTokenTypeGUID", gxTv_SdtAppPermission_Appprmtokentypeguid, false);
			AddObjectProperty("AppPrmCreDate", gxTv_SdtAppPermission_Appprmcredate, false);
			AddObjectProperty("AppPrmCreUser", gxTv_SdtAppPermission_Appprmcreuser, false);
			AddObjectProperty("AppPrmUpdDate", gxTv_SdtAppPermission_Appprmupddate, false);
			AddObjectProperty("AppPrmUpdUser", gxTv_SdtAppPermission_Appprmupduser, false);
			AddObjectProperty("Lng", gxTv_SdtAppPermission_Lng, false);
			AddObjectProperty("Prop", gxTv_SdtAppPermission_Prop, false);
			AddObjectProperty("RepId", gxTv_SdtAppPermission_Repid, false);
		}

		[SoapElement(ElementName = "AppId" )]
		[XmlElement(ElementName = "AppId"   )]
		public long gxTpr_Appid
		{
			get {
				return gxTv_SdtAppPermission_Appid ;
			}
			set {
				gxTv_SdtAppPermission_Appid = value;
				SetDirty("Appid");
			}
		}

		[SoapElement(ElementName = "Appprmcurenvid" )]
		[XmlElement(ElementName = "Appprmcurenvid"   )]
		public long gxTpr_Appprmcurenvid
		{
			get {
				return gxTv_SdtAppPermission_Appprmcurenvid ;
			}
			set {
				gxTv_SdtAppPermission_Appprmcurenvid = value;
				SetDirty("Appprmcurenvid");
			}
		}

		[SoapElement(ElementName = "AppPrmCurEnvOrder" )]
		[XmlElement(ElementName = "AppPrmCurEnvOrder"   )]
		public int gxTpr_Appprmcurenvorder
		{
			get {
				return gxTv_SdtAppPermission_Appprmcurenvorder ;
			}
			set {
				gxTv_SdtAppPermission_Appprmcurenvorder = value;
				SetDirty("Appprmcurenvorder");
			}
		}

		[SoapElement(ElementName = "Appprmdeftype" )]
		[XmlElement(ElementName = "Appprmdeftype"   )]
		public string gxTpr_Appprmdeftype
		{
			get {
				return gxTv_SdtAppPermission_Appprmdeftype ;
			}
			set {
				gxTv_SdtAppPermission_Appprmdeftype = value;
				SetDirty("Appprmdeftype");
			}
		}

		[SoapElement(ElementName = "Appprmdsc" )]
		[XmlElement(ElementName = "Appprmdsc"   )]
		public string gxTpr_Appprmdsc
		{
			get {
				return gxTv_SdtAppPermission_Appprmdsc ;
			}
			set {
				gxTv_SdtAppPermission_Appprmdsc = value;
				SetDirty("Appprmdsc");
			}
		}

		[SoapElement(ElementName = "AppPrmGUID" )]
		[XmlElement(ElementName = "AppPrmGUID"   )]
		public string gxTpr_Appprmguid
		{
			get {
				return gxTv_SdtAppPermission_Appprmguid ;
			}
			set {
				gxTv_SdtAppPermission_Appprmguid = value;
				SetDirty("Appprmguid");
			}
		}

		[SoapElement(ElementName = "Appprmisgxauto" )]
		[XmlElement(ElementName = "Appprmisgxauto"   )]
		public bool gxTpr_Appprmisgxauto
		{
			get {
				return gxTv_SdtAppPermission_Appprmisgxauto ;
			}
			set {
				gxTv_SdtAppPermission_Appprmisgxauto = value;
				SetDirty("Appprmisgxauto");
			}
		}

		[SoapElement(ElementName = "AppPrmName" )]
		[XmlElement(ElementName = "AppPrmName"   )]
		public string gxTpr_Appprmname
		{
			get {
				return gxTv_SdtAppPermission_Appprmname ;
			}
			set {
				gxTv_SdtAppPermission_Appprmname = value;
				SetDirty("Appprmname");
			}
		}

		[SoapElement(ElementName = "AppPrmPgmName" )]
		[XmlElement(ElementName = "AppPrmPgmName"   )]
		public string gxTpr_Appprmpgmname
		{
			get {
				return gxTv_SdtAppPermission_Appprmpgmname ;
			}
			set {
				gxTv_SdtAppPermission_Appprmpgmname = value;
				SetDirty("Appprmpgmname");
			}
		}

		[SoapElement(ElementName = "Appprmpgmpar" )]
		[XmlElement(ElementName = "Appprmpgmpar"   )]
		public string gxTpr_Appprmpgmpar
		{
			get {
				return gxTv_SdtAppPermission_Appprmpgmpar ;
			}
			set {
				gxTv_SdtAppPermission_Appprmpgmpar = value;
				SetDirty("Appprmpgmpar");
			}
		}

		[SoapElement(ElementName = "AppPrmTokenTypeGUID" )]
		[XmlElement(ElementName = "AppPrmTokenTypeGUID"   )]
		public string gxTpr_Appprmtokentypeguid
		{
			get {
				return gxTv_SdtAppPermission_Appprmtokentypeguid ;
			}
			set {
				gxTv_SdtAppPermission_Appprmtokentypeguid = value;
				SetDirty("Appprmtokentypeguid");
			}
		}

		[SoapElement(ElementName = "AppPrmCreDate" )]
		[XmlElement(ElementName = "AppPrmCreDate"   )]
		public DateTime gxTpr_Appprmcredate
		{
			get {
				return gxTv_SdtAppPermission_Appprmcredate ;
			}
			set {
				gxTv_SdtAppPermission_Appprmcredate = value;
				SetDirty("Appprmcredate");
			}
		}

		[SoapElement(ElementName = "AppPrmCreUser" )]
		[XmlElement(ElementName = "AppPrmCreUser"   )]
		public string gxTpr_Appprmcreuser
		{
			get {
				return gxTv_SdtAppPermission_Appprmcreuser ;
			}
			set {
				gxTv_SdtAppPermission_Appprmcreuser = value;
				SetDirty("Appprmcreuser");
			}
		}

		[SoapElement(ElementName = "AppPrmUpdUser" )]
		[XmlElement(ElementName = "AppPrmUpdUser"   )]
		public string gxTpr_Appprmupduser
		{
			get {
				return gxTv_SdtAppPermission_Appprmupduser ;
			}
			set {
				gxTv_SdtAppPermission_Appprmupduser = value;
				SetDirty("Appprmupduser");
			}
		}

		[SoapElement(ElementName = "AppPrmUpdDate" )]
		[XmlElement(ElementName = "AppPrmUpdDate"   )]
		public DateTime gxTpr_Appprmupddate
		{
			get {
				return gxTv_SdtAppPermission_Appprmupddate ;
			}
			set {
				gxTv_SdtAppPermission_Appprmupddate = value;
				SetDirty("Appprmupddate");
			}
		}

		[SoapElement(ElementName = "Lng" )]
		[XmlArray(ElementName = "Lng"  )]
		[XmlArrayItemAttribute(typeof( SdtAppPermission_Language ), ElementName = "AppPermission.Language" , IsNullable = false )]
		public GXBaseCollection<SdtAppPermission_Language> gxTpr_Lng
		{
			get {
				return gxTv_SdtAppPermission_Lng ;
			}
			set {
				gxTv_SdtAppPermission_Lng = value;
				SetDirty("Lng");
			}
		}

		[SoapElement(ElementName = "Prop" )]
		[XmlArray(ElementName = "Prop"  )]
		[XmlArrayItemAttribute(typeof( SdtAppPermission_Property ), ElementName = "AppPermission.Property" , IsNullable = false )]
		public GXBaseCollection<SdtAppPermission_Property> gxTpr_Prop
		{
			get {
				return gxTv_SdtAppPermission_Prop ;
			}
			set {
				gxTv_SdtAppPermission_Prop = value;
				SetDirty("Prop");
			}
		}

		[SoapElement(ElementName = "RepId" )]
		[XmlElement(ElementName = "RepId"   )]
		public int gxTpr_Repid
		{
			get {
				return gxTv_SdtAppPermission_Repid ;
			}
			set {
				gxTv_SdtAppPermission_Repid = value;
				SetDirty("Repid");
			}
		}

		public void initialize( )
		{
			gxTv_SdtAppPermission_Appid = 0;
			gxTv_SdtAppPermission_Appprmcurenvid = 0;
			gxTv_SdtAppPermission_Appprmcurenvorder = 0;
			gxTv_SdtAppPermission_Appprmdeftype = "";
			gxTv_SdtAppPermission_Appprmdsc = "";
			gxTv_SdtAppPermission_Appprmguid = "";
			gxTv_SdtAppPermission_Appprmisgxauto = false;
			gxTv_SdtAppPermission_Appprmname = "";
			gxTv_SdtAppPermission_Appprmpgmname = "";
			gxTv_SdtAppPermission_Appprmpgmpar = "";
			gxTv_SdtAppPermission_Appprmtokentypeguid = "";
			gxTv_SdtAppPermission_Appprmcredate = DateTime.MinValue;
			gxTv_SdtAppPermission_Appprmcreuser = "";
			gxTv_SdtAppPermission_Appprmupddate = DateTime.MinValue;
			gxTv_SdtAppPermission_Appprmupduser = "";
			gxTv_SdtAppPermission_Lng = new GXBaseCollection<SdtAppPermission_Language>(context, "AppPermission.Language", "GAM");
			gxTv_SdtAppPermission_Prop = new GXBaseCollection<SdtAppPermission_Property>(context, "AppPermission.Property", "GAM");
			gxTv_SdtAppPermission_Repid = 0;
		}

		protected long gxTv_SdtAppPermission_Appid ;
		protected long gxTv_SdtAppPermission_Appprmcurenvid ;
		protected int gxTv_SdtAppPermission_Appprmcurenvorder ;
		protected string gxTv_SdtAppPermission_Appprmdeftype ;
		protected string gxTv_SdtAppPermission_Appprmdsc ;
		protected string gxTv_SdtAppPermission_Appprmguid ;
		protected bool gxTv_SdtAppPermission_Appprmisgxauto ;
		protected string gxTv_SdtAppPermission_Appprmname ;
		protected string gxTv_SdtAppPermission_Appprmpgmname ;
		protected string gxTv_SdtAppPermission_Appprmpgmpar ;
		protected string gxTv_SdtAppPermission_Appprmtokentypeguid ;
		protected DateTime gxTv_SdtAppPermission_Appprmcredate ;
		protected string gxTv_SdtAppPermission_Appprmcreuser ;
		protected DateTime gxTv_SdtAppPermission_Appprmupddate ;
		protected string gxTv_SdtAppPermission_Appprmupduser ;
		protected GXBaseCollection<SdtAppPermission_Language> gxTv_SdtAppPermission_Lng ;
		protected GXBaseCollection<SdtAppPermission_Property> gxTv_SdtAppPermission_Prop ;
		protected int gxTv_SdtAppPermission_Repid ;
	}
}
