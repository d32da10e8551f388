// Written from its callers (182 authenticationtypeloader.cs, 182 gamauthenticationtypeapi.cs, 182 gamauthenticationtypeapi.cs, 182 importrepository.5.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "AuthenticationType" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "AuthenticationType" )]
	[Serializable]
	public class SdtAuthenticationType : GxUserType
	{
		public SdtAuthenticationType( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtAuthenticationType( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Auttypedsc", gxTv_SdtAuthenticationType_Auttypedsc, false);
			AddObjectProperty("Auttypefunc", gxTv_SdtAuthenticationType_Auttypefunc, false);
			AddObjectProperty("Auttypeisena", gxTv_SdtAuthenticationType_Auttypeisena, false);
			AddObjectProperty("Auttypename", gxTv_SdtAuthenticationType_Auttypename, false);
			AddObjectProperty("Auttypetype", gxTv_SdtAuthenticationType_Auttypetype, false);
			AddObjectProperty("Lng", gxTv_SdtAuthenticationType_Lng, false);
			AddObjectProperty("Prop", gxTv_SdtAuthenticationType_Prop, false);
			AddObjectProperty("Repid", gxTv_SdtAuthenticationType_Repid, false);
		}

		[SoapElement(ElementName = "Auttypedsc" )]
		[XmlElement(ElementName = "Auttypedsc"   )]
		public string gxTpr_Auttypedsc
		{
			get {
				return gxTv_SdtAuthenticationType_Auttypedsc ;
			}
			set {
				gxTv_SdtAuthenticationType_Auttypedsc = value;
				SetDirty("Auttypedsc");
			}
		}

		[SoapElement(ElementName = "Auttypefunc" )]
		[XmlElement(ElementName = "Auttypefunc"   )]
		public string gxTpr_Auttypefunc
		{
			get {
				return gxTv_SdtAuthenticationType_Auttypefunc ;
			}
			set {
				gxTv_SdtAuthenticationType_Auttypefunc = value;
				SetDirty("Auttypefunc");
			}
		}

		[SoapElement(ElementName = "Auttypeisena" )]
		[XmlElement(ElementName = "Auttypeisena"   )]
		public bool gxTpr_Auttypeisena
		{
			get {
				return gxTv_SdtAuthenticationType_Auttypeisena ;
			}
			set {
				gxTv_SdtAuthenticationType_Auttypeisena = value;
				SetDirty("Auttypeisena");
			}
		}

		[SoapElement(ElementName = "Auttypename" )]
		[XmlElement(ElementName = "Auttypename"   )]
		public string gxTpr_Auttypename
		{
			get {
				return gxTv_SdtAuthenticationType_Auttypename ;
			}
			set {
				gxTv_SdtAuthenticationType_Auttypename = value;
				SetDirty("Auttypename");
			}
		}

		[SoapElement(ElementName = "Auttypetype" )]
		[XmlElement(ElementName = "Auttypetype"   )]
		public string gxTpr_Auttypetype
		{
			get {
				return gxTv_SdtAuthenticationType_Auttypetype ;
			}
			set {
				gxTv_SdtAuthenticationType_Auttypetype = value;
				SetDirty("Auttypetype");
			}
		}

		[SoapElement(ElementName = "Lng" )]
		[XmlArray(ElementName = "Lng"  )]
		[XmlArrayItemAttribute(typeof( SdtAuthenticationType_Language ), ElementName = "AuthenticationType.Language" , IsNullable = false )]
		public GXBaseCollection<SdtAuthenticationType_Language> gxTpr_Lng
		{
			get {
				return gxTv_SdtAuthenticationType_Lng ;
			}
			set {
				gxTv_SdtAuthenticationType_Lng = value;
				SetDirty("Lng");
			}
		}

		[SoapElement(ElementName = "Prop" )]
		[XmlArray(ElementName = "Prop"  )]
		[XmlArrayItemAttribute(typeof( SdtAuthenticationType_Property ), ElementName = "AuthenticationType.Property" , IsNullable = false )]
		public GXBaseCollection<SdtAuthenticationType_Property> gxTpr_Prop
		{
			get {
				return gxTv_SdtAuthenticationType_Prop ;
			}
			set {
				gxTv_SdtAuthenticationType_Prop = value;
				SetDirty("Prop");
			}
		}

		[SoapElement(ElementName = "Repid" )]
		[XmlElement(ElementName = "Repid"   )]
		public int gxTpr_Repid
		{
			get {
				return gxTv_SdtAuthenticationType_Repid ;
			}
			set {
				gxTv_SdtAuthenticationType_Repid = value;
				SetDirty("Repid");
			}
		}

		[SoapElement(ElementName = "Auttypecredate" )]
		[XmlElement(ElementName = "Auttypecredate"   )]
		public DateTime gxTpr_Auttypecredate
		{
			get {
				return gxTv_SdtAuthenticationType_Auttypecredate ;
			}
			set {
				gxTv_SdtAuthenticationType_Auttypecredate = value;
				SetDirty("Auttypecredate");
			}
		}

		[SoapElement(ElementName = "Auttypecreuser" )]
		[XmlElement(ElementName = "Auttypecreuser"   )]
		public string gxTpr_Auttypecreuser
		{
			get {
				return gxTv_SdtAuthenticationType_Auttypecreuser ;
			}
			set {
				gxTv_SdtAuthenticationType_Auttypecreuser = value;
				SetDirty("Auttypecreuser");
			}
		}

		[SoapElement(ElementName = "Auttypeupddate" )]
		[XmlElement(ElementName = "Auttypeupddate"   )]
		public DateTime gxTpr_Auttypeupddate
		{
			get {
				return gxTv_SdtAuthenticationType_Auttypeupddate ;
			}
			set {
				gxTv_SdtAuthenticationType_Auttypeupddate = value;
				SetDirty("Auttypeupddate");
			}
		}

		[SoapElement(ElementName = "Auttypeupduser" )]
		[XmlElement(ElementName = "Auttypeupduser"   )]
		public string gxTpr_Auttypeupduser
		{
			get {
				return gxTv_SdtAuthenticationType_Auttypeupduser ;
			}
			set {
				gxTv_SdtAuthenticationType_Auttypeupduser = value;
				SetDirty("Auttypeupduser");
			}
		}

		public void initialize( )
		{
			gxTv_SdtAuthenticationType_Auttypedsc = "";
			gxTv_SdtAuthenticationType_Auttypefunc = "";
			gxTv_SdtAuthenticationType_Auttypeisena = false;
			gxTv_SdtAuthenticationType_Auttypename = "";
			gxTv_SdtAuthenticationType_Auttypetype = "";
			gxTv_SdtAuthenticationType_Lng = new GXBaseCollection<SdtAuthenticationType_Language>(context, "AuthenticationType.Language", "GAM");
			gxTv_SdtAuthenticationType_Prop = new GXBaseCollection<SdtAuthenticationType_Property>(context, "AuthenticationType.Property", "GAM");
			gxTv_SdtAuthenticationType_Repid = 0;
			gxTv_SdtAuthenticationType_Auttypecredate = DateTime.MinValue;
			gxTv_SdtAuthenticationType_Auttypecreuser = "";
			gxTv_SdtAuthenticationType_Auttypeupddate = DateTime.MinValue;
			gxTv_SdtAuthenticationType_Auttypeupduser = "";
		}

		protected string gxTv_SdtAuthenticationType_Auttypedsc ;
		protected string gxTv_SdtAuthenticationType_Auttypefunc ;
		protected bool gxTv_SdtAuthenticationType_Auttypeisena ;
		protected string gxTv_SdtAuthenticationType_Auttypename ;
		protected string gxTv_SdtAuthenticationType_Auttypetype ;
		protected GXBaseCollection<SdtAuthenticationType_Language> gxTv_SdtAuthenticationType_Lng ;
		protected GXBaseCollection<SdtAuthenticationType_Property> gxTv_SdtAuthenticationType_Prop ;
		protected int gxTv_SdtAuthenticationType_Repid ;
		protected DateTime gxTv_SdtAuthenticationType_Auttypecredate ;
		protected string gxTv_SdtAuthenticationType_Auttypecreuser ;
		protected DateTime gxTv_SdtAuthenticationType_Auttypeupddate ;
		protected string gxTv_SdtAuthenticationType_Auttypeupduser ;
	}
}
