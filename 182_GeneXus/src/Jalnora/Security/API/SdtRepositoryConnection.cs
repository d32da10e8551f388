// Written from its callers (182 repositoryconnectionapi.cs, 182 repositoryconnectionbc.cs, 182 repositoryconnectionloader.cs, 182 importrepository.5.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "RepositoryConnection" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "RepositoryConnection" )]
	[Serializable]
	public class SdtRepositoryConnection : GxUserType
	{
		public SdtRepositoryConnection( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtRepositoryConnection( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("AddressList", gxTv_SdtRepositoryConnection_Addresslist, false);
			AddObjectProperty("Repconcha", gxTv_SdtRepositoryConnection_Repconcha, false);
			AddObjectProperty("Repconchadate", gxTv_SdtRepositoryConnection_Repconchadate, false);
			AddObjectProperty("Repconchaexpire", gxTv_SdtRepositoryConnection_Repconchaexpire, false);
			AddObjectProperty("Repconchasrv", gxTv_SdtRepositoryConnection_Repconchasrv, false);
			AddObjectProperty("Repconkey", gxTv_SdtRepositoryConnection_Repconkey, false);
			AddObjectProperty("Repconlng", gxTv_SdtRepositoryConnection_Repconlng, false);
			AddObjectProperty("Repconname", gxTv_SdtRepositoryConnection_Repconname, false);
			AddObjectProperty("Repconpwd", gxTv_SdtRepositoryConnection_Repconpwd, false);
			AddObjectProperty("Repconsrvspecify", gxTv_SdtRepositoryConnection_Repconsrvspecify, false);
			AddObjectProperty("Repcontype", gxTv_SdtRepositoryConnection_Repcontype, false);
			AddObjectProperty("Repconuser", gxTv_SdtRepositoryConnection_Repconuser, false);
			AddObjectProperty("Repid", gxTv_SdtRepositoryConnection_Repid, false);
		}

		[SoapElement(ElementName = "AddressList" )]
		[XmlArray(ElementName = "AddressList"  )]
		[XmlArrayItemAttribute(typeof( SdtRepositoryConnection_Address ), ElementName = "RepositoryConnection.Address" , IsNullable = false )]
		public GXBaseCollection<SdtRepositoryConnection_Address> gxTpr_Addresslist
		{
			get {
				return gxTv_SdtRepositoryConnection_Addresslist ;
			}
			set {
				gxTv_SdtRepositoryConnection_Addresslist = value;
				SetDirty("Addresslist");
			}
		}

		[SoapElement(ElementName = "Repconcha" )]
		[XmlElement(ElementName = "Repconcha"   )]
		public string gxTpr_Repconcha
		{
			get {
				return gxTv_SdtRepositoryConnection_Repconcha ;
			}
			set {
				gxTv_SdtRepositoryConnection_Repconcha = value;
				SetDirty("Repconcha");
			}
		}

		[SoapElement(ElementName = "Repconchadate" )]
		[XmlElement(ElementName = "Repconchadate"   )]
		public DateTime gxTpr_Repconchadate
		{
			get {
				return gxTv_SdtRepositoryConnection_Repconchadate ;
			}
			set {
				gxTv_SdtRepositoryConnection_Repconchadate = value;
				SetDirty("Repconchadate");
			}
		}

		[SoapElement(ElementName = "Repconchaexpire" )]
		[XmlElement(ElementName = "Repconchaexpire"   )]
		public int gxTpr_Repconchaexpire
		{
			get {
				return gxTv_SdtRepositoryConnection_Repconchaexpire ;
			}
			set {
				gxTv_SdtRepositoryConnection_Repconchaexpire = value;
				SetDirty("Repconchaexpire");
			}
		}

		[SoapElement(ElementName = "Repconchasrv" )]
		[XmlElement(ElementName = "Repconchasrv"   )]
		public string gxTpr_Repconchasrv
		{
			get {
				return gxTv_SdtRepositoryConnection_Repconchasrv ;
			}
			set {
				gxTv_SdtRepositoryConnection_Repconchasrv = value;
				SetDirty("Repconchasrv");
			}
		}

		[SoapElement(ElementName = "Repconkey" )]
		[XmlElement(ElementName = "Repconkey"   )]
		public string gxTpr_Repconkey
		{
			get {
				return gxTv_SdtRepositoryConnection_Repconkey ;
			}
			set {
				gxTv_SdtRepositoryConnection_Repconkey = value;
				SetDirty("Repconkey");
			}
		}

		[SoapElement(ElementName = "Repconlng" )]
		[XmlElement(ElementName = "Repconlng"   )]
		public string gxTpr_Repconlng
		{
			get {
				return gxTv_SdtRepositoryConnection_Repconlng ;
			}
			set {
				gxTv_SdtRepositoryConnection_Repconlng = value;
				SetDirty("Repconlng");
			}
		}

		[SoapElement(ElementName = "Repconname" )]
		[XmlElement(ElementName = "Repconname"   )]
		public string gxTpr_Repconname
		{
			get {
				return gxTv_SdtRepositoryConnection_Repconname ;
			}
			set {
				gxTv_SdtRepositoryConnection_Repconname = value;
				SetDirty("Repconname");
			}
		}

		[SoapElement(ElementName = "Repconpwd" )]
		[XmlElement(ElementName = "Repconpwd"   )]
		public string gxTpr_Repconpwd
		{
			get {
				return gxTv_SdtRepositoryConnection_Repconpwd ;
			}
			set {
				gxTv_SdtRepositoryConnection_Repconpwd = value;
				SetDirty("Repconpwd");
			}
		}

		[SoapElement(ElementName = "Repconsrvspecify" )]
		[XmlElement(ElementName = "Repconsrvspecify"   )]
		public bool gxTpr_Repconsrvspecify
		{
			get {
				return gxTv_SdtRepositoryConnection_Repconsrvspecify ;
			}
			set {
				gxTv_SdtRepositoryConnection_Repconsrvspecify = value;
				SetDirty("Repconsrvspecify");
			}
		}

		[SoapElement(ElementName = "Repcontype" )]
		[XmlElement(ElementName = "Repcontype"   )]
		public string gxTpr_Repcontype
		{
			get {
				return gxTv_SdtRepositoryConnection_Repcontype ;
			}
			set {
				gxTv_SdtRepositoryConnection_Repcontype = value;
				SetDirty("Repcontype");
			}
		}

		[SoapElement(ElementName = "Repconuser" )]
		[XmlElement(ElementName = "Repconuser"   )]
		public string gxTpr_Repconuser
		{
			get {
				return gxTv_SdtRepositoryConnection_Repconuser ;
			}
			set {
				gxTv_SdtRepositoryConnection_Repconuser = value;
				SetDirty("Repconuser");
			}
		}

		[SoapElement(ElementName = "Repid" )]
		[XmlElement(ElementName = "Repid"   )]
		public int gxTpr_Repid
		{
			get {
				return gxTv_SdtRepositoryConnection_Repid ;
			}
			set {
				gxTv_SdtRepositoryConnection_Repid = value;
				SetDirty("Repid");
			}
		}

		public void initialize( )
		{
			gxTv_SdtRepositoryConnection_Addresslist = new GXBaseCollection<SdtRepositoryConnection_Address>(context, "RepositoryConnection.Address", "GAM");
			gxTv_SdtRepositoryConnection_Repconcha = "";
			gxTv_SdtRepositoryConnection_Repconchadate = DateTime.MinValue;
			gxTv_SdtRepositoryConnection_Repconchaexpire = 0;
			gxTv_SdtRepositoryConnection_Repconchasrv = "";
			gxTv_SdtRepositoryConnection_Repconkey = "";
			gxTv_SdtRepositoryConnection_Repconlng = "";
			gxTv_SdtRepositoryConnection_Repconname = "";
			gxTv_SdtRepositoryConnection_Repconpwd = "";
			gxTv_SdtRepositoryConnection_Repconsrvspecify = false;
			gxTv_SdtRepositoryConnection_Repcontype = "";
			gxTv_SdtRepositoryConnection_Repconuser = "";
			gxTv_SdtRepositoryConnection_Repid = 0;
		}

		protected GXBaseCollection<SdtRepositoryConnection_Address> gxTv_SdtRepositoryConnection_Addresslist ;
		protected string gxTv_SdtRepositoryConnection_Repconcha ;
		protected DateTime gxTv_SdtRepositoryConnection_Repconchadate ;
		protected int gxTv_SdtRepositoryConnection_Repconchaexpire ;
		protected string gxTv_SdtRepositoryConnection_Repconchasrv ;
		protected string gxTv_SdtRepositoryConnection_Repconkey ;
		protected string gxTv_SdtRepositoryConnection_Repconlng ;
		protected string gxTv_SdtRepositoryConnection_Repconname ;
		protected string gxTv_SdtRepositoryConnection_Repconpwd ;
		protected bool gxTv_SdtRepositoryConnection_Repconsrvspecify ;
		protected string gxTv_SdtRepositoryConnection_Repcontype ;
		protected string gxTv_SdtRepositoryConnection_Repconuser ;
		protected int gxTv_SdtRepositoryConnection_Repid ;
	}
}
