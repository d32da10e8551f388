// Written from its callers (182 applicationmenuoptionapi.cs (the audit members its Display reads), appmenuoptionbc.cs, 182 applicationsaveasinternal.cs, 182 importrepository.5.cs, 182 importrepository.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "AppMenuOption" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "AppMenuOption" )]
	[Serializable]
	public class SdtAppMenuOption : GxUserType
	{
		public SdtAppMenuOption( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtAppMenuOption( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Appid", gxTv_SdtAppMenuOption_Appid, false);
			AddObjectProperty("Appmnuid", gxTv_SdtAppMenuOption_Appmnuid, false);
			AddObjectProperty("Appmnuoptcredate", gxTv_SdtAppMenuOption_Appmnuoptcredate, false);
			AddObjectProperty("Appmnuoptcreuser", gxTv_SdtAppMenuOption_Appmnuoptcreuser, false);
			AddObjectProperty("Appmnuoptupddate", gxTv_SdtAppMenuOption_Appmnuoptupddate, false);
			AddObjectProperty("Appmnuoptupduser", gxTv_SdtAppMenuOption_Appmnuoptupduser, false);
			AddObjectProperty("Appmnuoptdsc", gxTv_SdtAppMenuOption_Appmnuoptdsc, false);
			AddObjectProperty("Appmnuoptguid", gxTv_SdtAppMenuOption_Appmnuoptguid, false);
			AddObjectProperty("Appmnuoptid", gxTv_SdtAppMenuOption_Appmnuoptid, false);
			AddObjectProperty("Appmnuoptname", gxTv_SdtAppMenuOption_Appmnuoptname, false);
			AddObjectProperty("Appmnuoptorder", gxTv_SdtAppMenuOption_Appmnuoptorder, false);
			AddObjectProperty("Appmnuoptrelappid", gxTv_SdtAppMenuOption_Appmnuoptrelappid, false);
			AddObjectProperty("Appmnuoptrelmnuid", gxTv_SdtAppMenuOption_Appmnuoptrelmnuid, false);
			AddObjectProperty("Appmnuoptrelprmguid", gxTv_SdtAppMenuOption_Appmnuoptrelprmguid, false);
			AddObjectProperty("Appmnuoptrelprmpar", gxTv_SdtAppMenuOption_Appmnuoptrelprmpar, false);
			AddObjectProperty("Appmnuoptresource", gxTv_SdtAppMenuOption_Appmnuoptresource, false);
			AddObjectProperty("Appmnuopttype", gxTv_SdtAppMenuOption_Appmnuopttype, false);
			AddObjectProperty("Lng", gxTv_SdtAppMenuOption_Lng, false);
			AddObjectProperty("Prop", gxTv_SdtAppMenuOption_Prop, false);
			AddObjectProperty("Repid", gxTv_SdtAppMenuOption_Repid, false);
		}

		[SoapElement(ElementName = "Appid" )]
		[XmlElement(ElementName = "Appid"   )]
		public long gxTpr_Appid
		{
			get {
				return gxTv_SdtAppMenuOption_Appid ;
			}
			set {
				gxTv_SdtAppMenuOption_Appid = value;
				SetDirty("Appid");
			}
		}

		[SoapElement(ElementName = "Appmnuid" )]
		[XmlElement(ElementName = "Appmnuid"   )]
		public long gxTpr_Appmnuid
		{
			get {
				return gxTv_SdtAppMenuOption_Appmnuid ;
			}
			set {
				gxTv_SdtAppMenuOption_Appmnuid = value;
				SetDirty("Appmnuid");
			}
		}

		[SoapElement(ElementName = "Appmnuoptcredate" )]
		[XmlElement(ElementName = "Appmnuoptcredate"   )]
		public DateTime gxTpr_Appmnuoptcredate
		{
			get {
				return gxTv_SdtAppMenuOption_Appmnuoptcredate ;
			}
			set {
				gxTv_SdtAppMenuOption_Appmnuoptcredate = value;
				SetDirty("Appmnuoptcredate");
			}
		}

		[SoapElement(ElementName = "Appmnuoptcreuser" )]
		[XmlElement(ElementName = "Appmnuoptcreuser"   )]
		public string gxTpr_Appmnuoptcreuser
		{
			get {
				return gxTv_SdtAppMenuOption_Appmnuoptcreuser ;
			}
			set {
				gxTv_SdtAppMenuOption_Appmnuoptcreuser = value;
				SetDirty("Appmnuoptcreuser");
			}
		}

		[SoapElement(ElementName = "Appmnuoptupddate" )]
		[XmlElement(ElementName = "Appmnuoptupddate"   )]
		public DateTime gxTpr_Appmnuoptupddate
		{
			get {
				return gxTv_SdtAppMenuOption_Appmnuoptupddate ;
			}
			set {
				gxTv_SdtAppMenuOption_Appmnuoptupddate = value;
				SetDirty("Appmnuoptupddate");
			}
		}

		[SoapElement(ElementName = "Appmnuoptupduser" )]
		[XmlElement(ElementName = "Appmnuoptupduser"   )]
		public string gxTpr_Appmnuoptupduser
		{
			get {
				return gxTv_SdtAppMenuOption_Appmnuoptupduser ;
			}
			set {
				gxTv_SdtAppMenuOption_Appmnuoptupduser = value;
				SetDirty("Appmnuoptupduser");
			}
		}

		[SoapElement(ElementName = "Appmnuoptdsc" )]
		[XmlElement(ElementName = "Appmnuoptdsc"   )]
		public string gxTpr_Appmnuoptdsc
		{
			get {
				return gxTv_SdtAppMenuOption_Appmnuoptdsc ;
			}
			set {
				gxTv_SdtAppMenuOption_Appmnuoptdsc = value;
				SetDirty("Appmnuoptdsc");
			}
		}

		[SoapElement(ElementName = "Appmnuoptguid" )]
		[XmlElement(ElementName = "Appmnuoptguid"   )]
		public string gxTpr_Appmnuoptguid
		{
			get {
				return gxTv_SdtAppMenuOption_Appmnuoptguid ;
			}
			set {
				gxTv_SdtAppMenuOption_Appmnuoptguid = value;
				SetDirty("Appmnuoptguid");
			}
		}

		[SoapElement(ElementName = "Appmnuoptid" )]
		[XmlElement(ElementName = "Appmnuoptid"   )]
		public long gxTpr_Appmnuoptid
		{
			get {
				return gxTv_SdtAppMenuOption_Appmnuoptid ;
			}
			set {
				gxTv_SdtAppMenuOption_Appmnuoptid = value;
				SetDirty("Appmnuoptid");
			}
		}

		[SoapElement(ElementName = "Appmnuoptname" )]
		[XmlElement(ElementName = "Appmnuoptname"   )]
		public string gxTpr_Appmnuoptname
		{
			get {
				return gxTv_SdtAppMenuOption_Appmnuoptname ;
			}
			set {
				gxTv_SdtAppMenuOption_Appmnuoptname = value;
				SetDirty("Appmnuoptname");
			}
		}

		[SoapElement(ElementName = "Appmnuoptorder" )]
		[XmlElement(ElementName = "Appmnuoptorder"   )]
		public int gxTpr_Appmnuoptorder
		{
			get {
				return gxTv_SdtAppMenuOption_Appmnuoptorder ;
			}
			set {
				gxTv_SdtAppMenuOption_Appmnuoptorder = value;
				SetDirty("Appmnuoptorder");
			}
		}

		[SoapElement(ElementName = "Appmnuoptrelappid" )]
		[XmlElement(ElementName = "Appmnuoptrelappid"   )]
		public long gxTpr_Appmnuoptrelappid
		{
			get {
				return gxTv_SdtAppMenuOption_Appmnuoptrelappid ;
			}
			set {
				gxTv_SdtAppMenuOption_Appmnuoptrelappid = value;
				SetDirty("Appmnuoptrelappid");
			}
		}

		[SoapElement(ElementName = "Appmnuoptrelmnuid" )]
		[XmlElement(ElementName = "Appmnuoptrelmnuid"   )]
		public long gxTpr_Appmnuoptrelmnuid
		{
			get {
				return gxTv_SdtAppMenuOption_Appmnuoptrelmnuid ;
			}
			set {
				gxTv_SdtAppMenuOption_Appmnuoptrelmnuid = value;
				SetDirty("Appmnuoptrelmnuid");
			}
		}

		[SoapElement(ElementName = "Appmnuoptrelprmguid" )]
		[XmlElement(ElementName = "Appmnuoptrelprmguid"   )]
		public string gxTpr_Appmnuoptrelprmguid
		{
			get {
				return gxTv_SdtAppMenuOption_Appmnuoptrelprmguid ;
			}
			set {
				gxTv_SdtAppMenuOption_Appmnuoptrelprmguid = value;
				SetDirty("Appmnuoptrelprmguid");
			}
		}

		[SoapElement(ElementName = "Appmnuoptrelprmpar" )]
		[XmlElement(ElementName = "Appmnuoptrelprmpar"   )]
		public string gxTpr_Appmnuoptrelprmpar
		{
			get {
				return gxTv_SdtAppMenuOption_Appmnuoptrelprmpar ;
			}
			set {
				gxTv_SdtAppMenuOption_Appmnuoptrelprmpar = value;
				SetDirty("Appmnuoptrelprmpar");
			}
		}

		[SoapElement(ElementName = "Appmnuoptresource" )]
		[XmlElement(ElementName = "Appmnuoptresource"   )]
		public string gxTpr_Appmnuoptresource
		{
			get {
				return gxTv_SdtAppMenuOption_Appmnuoptresource ;
			}
			set {
				gxTv_SdtAppMenuOption_Appmnuoptresource = value;
				SetDirty("Appmnuoptresource");
			}
		}

		[SoapElement(ElementName = "Appmnuopttype" )]
		[XmlElement(ElementName = "Appmnuopttype"   )]
		public string gxTpr_Appmnuopttype
		{
			get {
				return gxTv_SdtAppMenuOption_Appmnuopttype ;
			}
			set {
				gxTv_SdtAppMenuOption_Appmnuopttype = value;
				SetDirty("Appmnuopttype");
			}
		}

		[SoapElement(ElementName = "Lng" )]
		[XmlArray(ElementName = "Lng"  )]
		[XmlArrayItemAttribute(typeof( SdtAppMenuOption_Language ), ElementName = "AppMenuOption.Language" , IsNullable = false )]
		public GXBaseCollection<SdtAppMenuOption_Language> gxTpr_Lng
		{
			get {
				return gxTv_SdtAppMenuOption_Lng ;
			}
			set {
				gxTv_SdtAppMenuOption_Lng = value;
				SetDirty("Lng");
			}
		}

		[SoapElement(ElementName = "Prop" )]
		[XmlArray(ElementName = "Prop"  )]
		[XmlArrayItemAttribute(typeof( SdtAppMenuOption_Property ), ElementName = "AppMenuOption.Property" , IsNullable = false )]
		public GXBaseCollection<SdtAppMenuOption_Property> gxTpr_Prop
		{
			get {
				return gxTv_SdtAppMenuOption_Prop ;
			}
			set {
				gxTv_SdtAppMenuOption_Prop = value;
				SetDirty("Prop");
			}
		}

		[SoapElement(ElementName = "Repid" )]
		[XmlElement(ElementName = "Repid"   )]
		public int gxTpr_Repid
		{
			get {
				return gxTv_SdtAppMenuOption_Repid ;
			}
			set {
				gxTv_SdtAppMenuOption_Repid = value;
				SetDirty("Repid");
			}
		}

		public void initialize( )
		{
			gxTv_SdtAppMenuOption_Appid = 0;
			gxTv_SdtAppMenuOption_Appmnuid = 0;
			gxTv_SdtAppMenuOption_Appmnuoptcredate = DateTime.MinValue;
			gxTv_SdtAppMenuOption_Appmnuoptcreuser = "";
			gxTv_SdtAppMenuOption_Appmnuoptupddate = DateTime.MinValue;
			gxTv_SdtAppMenuOption_Appmnuoptupduser = "";
			gxTv_SdtAppMenuOption_Appmnuoptdsc = "";
			gxTv_SdtAppMenuOption_Appmnuoptguid = "";
			gxTv_SdtAppMenuOption_Appmnuoptid = 0;
			gxTv_SdtAppMenuOption_Appmnuoptname = "";
			gxTv_SdtAppMenuOption_Appmnuoptorder = 0;
			gxTv_SdtAppMenuOption_Appmnuoptrelappid = 0;
			gxTv_SdtAppMenuOption_Appmnuoptrelmnuid = 0;
			gxTv_SdtAppMenuOption_Appmnuoptrelprmguid = "";
			gxTv_SdtAppMenuOption_Appmnuoptrelprmpar = "";
			gxTv_SdtAppMenuOption_Appmnuoptresource = "";
			gxTv_SdtAppMenuOption_Appmnuopttype = "";
			gxTv_SdtAppMenuOption_Lng = new GXBaseCollection<SdtAppMenuOption_Language>(context, "AppMenuOption.Language", "GAM");
			gxTv_SdtAppMenuOption_Prop = new GXBaseCollection<SdtAppMenuOption_Property>(context, "AppMenuOption.Property", "GAM");
			gxTv_SdtAppMenuOption_Repid = 0;
		}

		protected long gxTv_SdtAppMenuOption_Appid ;
		protected long gxTv_SdtAppMenuOption_Appmnuid ;
		protected DateTime gxTv_SdtAppMenuOption_Appmnuoptcredate ;
		protected string gxTv_SdtAppMenuOption_Appmnuoptcreuser ;
		protected DateTime gxTv_SdtAppMenuOption_Appmnuoptupddate ;
		protected string gxTv_SdtAppMenuOption_Appmnuoptupduser ;
		protected string gxTv_SdtAppMenuOption_Appmnuoptdsc ;
		protected string gxTv_SdtAppMenuOption_Appmnuoptguid ;
		protected long gxTv_SdtAppMenuOption_Appmnuoptid ;
		protected string gxTv_SdtAppMenuOption_Appmnuoptname ;
		protected int gxTv_SdtAppMenuOption_Appmnuoptorder ;
		protected long gxTv_SdtAppMenuOption_Appmnuoptrelappid ;
		protected long gxTv_SdtAppMenuOption_Appmnuoptrelmnuid ;
		protected string gxTv_SdtAppMenuOption_Appmnuoptrelprmguid ;
		protected string gxTv_SdtAppMenuOption_Appmnuoptrelprmpar ;
		protected string gxTv_SdtAppMenuOption_Appmnuoptresource ;
		protected string gxTv_SdtAppMenuOption_Appmnuopttype ;
		protected GXBaseCollection<SdtAppMenuOption_Language> gxTv_SdtAppMenuOption_Lng ;
		protected GXBaseCollection<SdtAppMenuOption_Property> gxTv_SdtAppMenuOption_Prop ;
		protected int gxTv_SdtAppMenuOption_Repid ;
	}
}
